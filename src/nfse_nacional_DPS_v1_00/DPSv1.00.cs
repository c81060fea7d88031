namespace nfse_nacional_DPS_v1_00 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfDPS {
        
        private TSTipoAmbiente tpAmbField;
        
        private string dhEmiField;
        
        private string verAplicField;
        
        private string serieField;
        
        private string nDPSField;
        
        private string dCompetField;
        
        private TSEmitenteDPS tpEmitField;
        
        private string cLocEmiField;
        
        private TCSubstituicao substField;
        
        private TCInfoPrestador prestField;
        
        private TCInfoPessoa tomaField;
        
        private TCInfoPessoa intermField;
        
        private TCServ servField;
        
        private TCInfoValores valoresField;
        
        private tcIBSCBS ibsCbsField;
        
        private string idField;
        
        /// <remarks/>
        public TSTipoAmbiente tpAmb {
            get {
                return this.tpAmbField;
            }
            set {
                this.tpAmbField = value;
            }
        }
        
        /// <remarks/>
        public string dhEmi {
            get {
                return this.dhEmiField;
            }
            set {
                this.dhEmiField = value;
            }
        }
        
        /// <remarks/>
        public string verAplic {
            get {
                return this.verAplicField;
            }
            set {
                this.verAplicField = value;
            }
        }
        
        /// <remarks/>
        public string serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        /// <remarks/>
        public string nDPS {
            get {
                return this.nDPSField;
            }
            set {
                this.nDPSField = value;
            }
        }
        
        /// <remarks/>
        public string dCompet {
            get {
                return this.dCompetField;
            }
            set {
                this.dCompetField = value;
            }
        }
        
        /// <remarks/>
        public TSEmitenteDPS tpEmit {
            get {
                return this.tpEmitField;
            }
            set {
                this.tpEmitField = value;
            }
        }
        
        /// <remarks/>
        public string cLocEmi {
            get {
                return this.cLocEmiField;
            }
            set {
                this.cLocEmiField = value;
            }
        }
        
        /// <remarks/>
        public TCSubstituicao subst {
            get {
                return this.substField;
            }
            set {
                this.substField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoPrestador prest {
            get {
                return this.prestField;
            }
            set {
                this.prestField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoPessoa toma {
            get {
                return this.tomaField;
            }
            set {
                this.tomaField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoPessoa interm {
            get {
                return this.intermField;
            }
            set {
                this.intermField = value;
            }
        }
        
        /// <remarks/>
        public TCServ serv {
            get {
                return this.servField;
            }
            set {
                this.servField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoValores valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
        
        /// <remarks/>
        public tcIBSCBS IBSCBS {
            get {
                return this.ibsCbsField;
            }
            set {
                this.ibsCbsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class tcIBSCBS {
        
        private string finNFSeField;
        
        private string indFinalField;
        
        private string cIndOpField;
        
        private string tpOperField;
        
        private tcGRefNFSe gRefNFSeField;
        
        private string tpEnteGovField;
        
        private string indDestField;
        
        private tcDest destField;
        
        private tcImovel imovelField;
        
        private tcValores valoresField;
        
        /// <remarks/>
        public string finNFSe {
            get {
                return this.finNFSeField;
            }
            set {
                this.finNFSeField = value;
            }
        }
        
        /// <remarks/>
        public string indFinal {
            get {
                return this.indFinalField;
            }
            set {
                this.indFinalField = value;
            }
        }
        
        /// <remarks/>
        public string cIndOp {
            get {
                return this.cIndOpField;
            }
            set {
                this.cIndOpField = value;
            }
        }
        
        /// <remarks/>
        public string tpOper {
            get {
                return this.tpOperField;
            }
            set {
                this.tpOperField = value;
            }
        }
        
        /// <remarks/>
        public tcGRefNFSe gRefNFSe {
            get {
                return this.gRefNFSeField;
            }
            set {
                this.gRefNFSeField = value;
            }
        }
        
        /// <remarks/>
        public string tpEnteGov {
            get {
                return this.tpEnteGovField;
            }
            set {
                this.tpEnteGovField = value;
            }
        }
        
        /// <remarks/>
        public string indDest {
            get {
                return this.indDestField;
            }
            set {
                this.indDestField = value;
            }
        }
        
        /// <remarks/>
        public tcDest dest {
            get {
                return this.destField;
            }
            set {
                this.destField = value;
            }
        }
        
        /// <remarks/>
        public tcImovel imovel {
            get {
                return this.imovelField;
            }
            set {
                this.imovelField = value;
            }
        }
        
        /// <remarks/>
        public tcValores valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcGRefNFSe {
        
        private System.Collections.Generic.List<string> refNFSeField;

        public tcGRefNFSe() {
            this.refNFSeField = new System.Collections.Generic.List<string>();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("refNFSe")]
        public System.Collections.Generic.List<string> refNFSe {
            get {
                return this.refNFSeField;
            }
            set {
                this.refNFSeField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcDest {
        
        private string itemField;
        
        private tcTipoDocumentoIdentificacao itemElementNameField;
        
        private string xNomeField;
        
        private tcDestEnd endField;
        
        private string foneField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("cNaoNIF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]        
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public tcTipoDocumentoIdentificacao ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string xNome {
            get {
                return this.xNomeField;
            }
            set {
                this.xNomeField = value;
            }
        }
        
        /// <remarks/>
        public tcDestEnd end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        public string fone {
            get {
                return this.foneField;
            }
            set {
                this.foneField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcEndNac {
        
        private string cMunField;
        
        private string cepField;
        
        /// <remarks/>
        public string cMun {
            get {
                return this.cMunField;
            }
            set {
                this.cMunField = value;
            }
        }
        
        /// <remarks/>
        public string CEP {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcEndExt {
        
        private string cPaisField;
        
        private string cEndPostField;
        
        private string xCidadeField;
        
        private string xEstProvRegField;
        
        /// <remarks/>
        public string cPais {
            get {
                return this.cPaisField;
            }
            set {
                this.cPaisField = value;
            }
        }
        
        /// <remarks/>
        public string cEndPost {
            get {
                return this.cEndPostField;
            }
            set {
                this.cEndPostField = value;
            }
        }
        
        /// <remarks/>
        public string xCidade {
            get {
                return this.xCidadeField;
            }
            set {
                this.xCidadeField = value;
            }
        }
        
        /// <remarks/>
        public string xEstProvReg {
            get {
                return this.xEstProvRegField;
            }
            set {
                this.xEstProvRegField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcImovelEndExt {
        
        private string cEndPostField;
        
        private string xCidadeField;
        
        private string xEstProvRegField;
        
        /// <remarks/>
        public string cEndPost {
            get {
                return this.cEndPostField;
            }
            set {
                this.cEndPostField = value;
            }
        }
        
        /// <remarks/>
        public string xCidade {
            get {
                return this.xCidadeField;
            }
            set {
                this.xCidadeField = value;
            }
        }
        
        /// <remarks/>
        public string xEstProvReg {
            get {
                return this.xEstProvRegField;
            }
            set {
                this.xEstProvRegField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcImovel {
        
        private string inscImobFiscField;
        
        private string cCIBField;
        
        private tcImovelEnd endField;
        
        /// <remarks/>
        public string inscImobFisc {
            get {
                return this.inscImobFiscField;
            }
            set {
                this.inscImobFiscField = value;
            }
        }
        
        /// <remarks/>
        public string cCIB {
            get {
                return this.cCIBField;
            }
            set {
                this.cCIBField = value;
            }
        }
        
        /// <remarks/>
        public tcImovelEnd end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcValores {
        
        private tcGReeRepRes gReeRepResField;
        
        private tcTrib tribField;
        
        /// <remarks/>
        public tcGReeRepRes gReeRepRes {
            get {
                return this.gReeRepResField;
            }
            set {
                this.gReeRepResField = value;
            }
        }
        
        /// <remarks/>
        public tcTrib trib {
            get {
                return this.tribField;
            }
            set {
                this.tribField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcGReeRepRes {
        
        private System.Collections.Generic.List<tcDocumentos> documentosField;

        public tcGReeRepRes() {
            this.documentosField = new System.Collections.Generic.List<tcDocumentos>();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("documentos")]
        public System.Collections.Generic.List<tcDocumentos> documentos {
            get {
                return this.documentosField;
            }
            set {
                this.documentosField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcDocumentos {
        
        private object itemField;
        
        private tcDocumentosChoiceType itemElementNameField;
        
        private tcFornec fornecField;
        
        private string dtEmiDocField;
        
        private string dtCompDocField;
        
        private string tpReeRepResField;
        
        private string xTpReeRepResField;
        
        private decimal vlrReeRepResField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("docOutro", typeof(tcDocOutro))]
        [System.Xml.Serialization.XmlElementAttribute("dFeNacional", typeof(tcDFeNacional))]
        [System.Xml.Serialization.XmlElementAttribute("docFiscalOutro", typeof(tcDocFiscalOutro))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]        
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public tcDocumentosChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public tcFornec fornec {
            get {
                return this.fornecField;
            }
            set {
                this.fornecField = value;
            }
        }
        
        /// <remarks/>
        public string dtEmiDoc {
            get {
                return this.dtEmiDocField;
            }
            set {
                this.dtEmiDocField = value;
            }
        }
        
        /// <remarks/>
        public string dtCompDoc {
            get {
                return this.dtCompDocField;
            }
            set {
                this.dtCompDocField = value;
            }
        }
        
        /// <remarks/>
        public string tpReeRepRes {
            get {
                return this.tpReeRepResField;
            }
            set {
                this.tpReeRepResField = value;
            }
        }
        
        /// <remarks/>
        public string xTpReeRepRes {
            get {
                return this.xTpReeRepResField;
            }
            set {
                this.xTpReeRepResField = value;
            }
        }
        
        /// <remarks/>
        public decimal vlrReeRepRes {
            get {
                return this.vlrReeRepResField;
            }
            set {
                this.vlrReeRepResField = value;
            }
        }
    }

    /// <remarks/>
    public class tcDFeNacional {
        
        private string tipoChaveDFeField;
        
        private string xTipoChaveDFeField;
        
        private string chaveDFeField;
        
        /// <remarks/>
        public string tipoChaveDFe {
            get {
                return this.tipoChaveDFeField;
            }
            set {
                this.tipoChaveDFeField = value;
            }
        }
        
        /// <remarks/>
        public string xTipoChaveDFe {
            get {
                return this.xTipoChaveDFeField;
            }
            set {
                this.xTipoChaveDFeField = value;
            }
        }
        
        /// <remarks/>
        public string chaveDFe {
            get {
                return this.chaveDFeField;
            }
            set {
                this.chaveDFeField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcDocFiscalOutro {
        
        private string cMunDocFiscalField;
        
        private string nDocFiscalField;
        
        private string xDocFiscalField;
        
        /// <remarks/>
        public string cMunDocFiscal {
            get {
                return this.cMunDocFiscalField;
            }
            set {
                this.cMunDocFiscalField = value;
            }
        }
        
        /// <remarks/>
        public string nDocFiscal {
            get {
                return this.nDocFiscalField;
            }
            set {
                this.nDocFiscalField = value;
            }
        }
        
        /// <remarks/>
        public string xDocFiscal {
            get {
                return this.xDocFiscalField;
            }
            set {
                this.xDocFiscalField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcDocOutro {
        
        private string nDocField;
        
        private string xDocField;
        
        /// <remarks/>
        public string nDoc {
            get {
                return this.nDocField;
            }
            set {
                this.nDocField = value;
            }
        }
        
        /// <remarks/>
        public string xDoc {
            get {
                return this.xDocField;
            }
            set {
                this.xDocField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcFornec {
        
        private string itemField;
        
        private tcTipoDocumentoIdentificacao itemElementNameField;
        
        private string xNomeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cNaoNIF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]        
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public tcTipoDocumentoIdentificacao ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string xNome {
            get {
                return this.xNomeField;
            }
            set {
                this.xNomeField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcTrib {
        
        private tcGIBSCBS gIBSCBSField;
        
        /// <remarks/>
        public tcGIBSCBS gIBSCBS {
            get {
                return this.gIBSCBSField;
            }
            set {
                this.gIBSCBSField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcGIBSCBS {
        
        private string cstField;
        
        private string cClassTribField;

        private string cCredPresField;

        private tcGTribRegular gTribRegularField;

        private tcGDif gDifField;

        /// <remarks/>
        public string CST {
            get {
                return this.cstField;
            }
            set {
                this.cstField = value;
            }
        }
        
        /// <remarks/>
        public string cClassTrib {
            get {
                return this.cClassTribField;
            }
            set {
                this.cClassTribField = value;
            }
        }

        /// <remarks/>
        public string cCredPres {
            get {
                return this.cCredPresField;
            }
            set {
                this.cCredPresField = value;
            }
        }

        /// <remarks/>
        public tcGTribRegular gTribRegular {
            get {
                return this.gTribRegularField;
            }
            set {
                this.gTribRegularField = value;
            }
        }

        /// <remarks/>
        public tcGDif gDif {
            get {
                return this.gDifField;
            }
            set {
                this.gDifField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcGTribRegular {
        
        private string cstRegField;
        
        private string cClassTribRegField;
        
        /// <remarks/>
        public string CSTReg {
            get {
                return this.cstRegField;
            }
            set {
                this.cstRegField = value;
            }
        }
        
        /// <remarks/>
        public string cClassTribReg {
            get {
                return this.cClassTribRegField;
            }
            set {
                this.cClassTribRegField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcGDif {
        
        private decimal pDifUFField;
        
        private decimal pDifMunField;
        
        private decimal pDifCBSField;
        
        /// <remarks/>
        public decimal pDifUF {
            get {
                return this.pDifUFField;
            }
            set {
                this.pDifUFField = value;
            }
        }
        
        /// <remarks/>
        public decimal pDifMun {
            get {
                return this.pDifMunField;
            }
            set {
                this.pDifMunField = value;
            }
        }
        
        /// <remarks/>
        public decimal pDifCBS {
            get {
                return this.pDifCBSField;
            }
            set {
                this.pDifCBSField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCSubstituicao {
        
        private string chSubstdaField;
        
        private TSCodJustSubst cMotivoField;
        
        private string xMotivoField;
        
        /// <remarks/>
        public string chSubstda {
            get {
                return this.chSubstdaField;
            }
            set {
                this.chSubstdaField = value;
            }
        }
        
        /// <remarks/>
        public TSCodJustSubst cMotivo {
            get {
                return this.cMotivoField;
            }
            set {
                this.cMotivoField = value;
            }
        }
        
        /// <remarks/>
        public string xMotivo {
            get {
                return this.xMotivoField;
            }
            set {
                this.xMotivoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class X509DataType {
        
        private byte[] x509CertificateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] X509Certificate {
            get {
                return this.x509CertificateField;
            }
            set {
                this.x509CertificateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class TransformType {
        
        private string[] xPathField;
        
        private TTransformURI algorithmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XPath")]
        public string[] XPath {
            get {
                return this.xPathField;
            }
            set {
                this.xPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TTransformURI Algorithm {
            get {
                return this.algorithmField;
            }
            set {
                this.algorithmField = value;
            }
        }
    }
}
