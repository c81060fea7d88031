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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    [System.Xml.Serialization.XmlRootAttribute("DPS", Namespace="http://www.sped.fazenda.gov.br/nfse", IsNullable=false)]
    public class TCDPS {
        
        private TCInfDPS infDPSField;
        
        private string versaoField;
        
        /// <remarks/>
        public TCInfDPS infDPS {
            get {
                return this.infDPSField;
            }
            set {
                this.infDPSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao {
            get {
                return this.versaoField;
            }
            set {
                this.versaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoPrestador {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string caepfField;
        
        private string imField;
        
        private string xNomeField;
        
        private TCEndereco endField;
        
        private string foneField;
        
        private string emailField;
        
        private TCRegTrib regTribField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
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
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string CAEPF {
            get {
                return this.caepfField;
            }
            set {
                this.caepfField = value;
            }
        }
        
        /// <remarks/>
        public string IM {
            get {
                return this.imField;
            }
            set {
                this.imField = value;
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
        public TCEndereco end {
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
        
        /// <remarks/>
        public TCRegTrib regTrib {
            get {
                return this.regTribField;
            }
            set {
                this.regTribField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoPessoa {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private string caepfField;
        
        private string imField;
        
        private string xNomeField;
        
        private TCEndereco endField;
        
        private string foneField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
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
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string CAEPF {
            get {
                return this.caepfField;
            }
            set {
                this.caepfField = value;
            }
        }
        
        /// <remarks/>
        public string IM {
            get {
                return this.imField;
            }
            set {
                this.imField = value;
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
        public TCEndereco end {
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCEndereco {
        
        private object itemField;
        
        private string xLgrField;
        
        private string nroField;
        
        private string xCplField;
        
        private string xBairroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("endExt", typeof(TCEnderExt))]
        [System.Xml.Serialization.XmlElementAttribute("endNac", typeof(TCEnderNac))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public string xLgr {
            get {
                return this.xLgrField;
            }
            set {
                this.xLgrField = value;
            }
        }
        
        /// <remarks/>
        public string nro {
            get {
                return this.nroField;
            }
            set {
                this.nroField = value;
            }
        }
        
        /// <remarks/>
        public string xCpl {
            get {
                return this.xCplField;
            }
            set {
                this.xCplField = value;
            }
        }
        
        /// <remarks/>
        public string xBairro {
            get {
                return this.xBairroField;
            }
            set {
                this.xBairroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCEnderNac {
        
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCEnderExt {
        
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCRegTrib {
        
        private TSOpSimpNac opSimpNacField;
        
        private TSRegimeApuracaoSimpNac regApTribSNField;
        
        private bool regApTribSNSpecifiedField;
        
        private TSRegEspTrib regEspTribField;
        
        /// <remarks/>
        public TSOpSimpNac opSimpNac {
            get {
                return this.opSimpNacField;
            }
            set {
                this.opSimpNacField = value;
            }
        }
        
        /// <remarks/>
        public TSRegimeApuracaoSimpNac regApTribSN {
            get {
                return this.regApTribSNField;
            }
            set {
                this.regApTribSNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regApTribSNSpecified {
            get {
                return this.regApTribSNSpecifiedField;
            }
            set {
                this.regApTribSNSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public TSRegEspTrib regEspTrib {
            get {
                return this.regEspTribField;
            }
            set {
                this.regEspTribField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCServ {
        
        private TCLocPrest locPrestField;
        
        private TCCServ cServField;
        
        private TCComExterior comExtField;
        
        private TCLocacaoSublocacao lsadppuField;
        
        private TCInfoObra obraField;
        
        private TCAtvEvento atvEventoField;
        
        private TCExploracaoRodoviaria explRodField;
        
        private TCInfoCompl infoComplField;
        
        /// <remarks/>
        public TCLocPrest locPrest {
            get {
                return this.locPrestField;
            }
            set {
                this.locPrestField = value;
            }
        }
        
        /// <remarks/>
        public TCCServ cServ {
            get {
                return this.cServField;
            }
            set {
                this.cServField = value;
            }
        }
        
        /// <remarks/>
        public TCComExterior comExt {
            get {
                return this.comExtField;
            }
            set {
                this.comExtField = value;
            }
        }
        
        /// <remarks/>
        public TCLocacaoSublocacao lsadppu {
            get {
                return this.lsadppuField;
            }
            set {
                this.lsadppuField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoObra obra {
            get {
                return this.obraField;
            }
            set {
                this.obraField = value;
            }
        }
        
        /// <remarks/>
        public TCAtvEvento atvEvento {
            get {
                return this.atvEventoField;
            }
            set {
                this.atvEventoField = value;
            }
        }
        
        /// <remarks/>
        public TCExploracaoRodoviaria explRod {
            get {
                return this.explRodField;
            }
            set {
                this.explRodField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoCompl infoCompl {
            get {
                return this.infoComplField;
            }
            set {
                this.infoComplField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCLocPrest {
        
        private string cLocPrestacaoField;
        
        /// <remarks/>
        public string cLocPrestacao {
            get {
                return this.cLocPrestacaoField;
            }
            set {
                this.cLocPrestacaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCCServ {
        
        private string cTribNacField;
        
        private string cTribMunField;
        
        private string xDescServField;
        
        private string cNBSField;
        
        private string cIntContribField;
        
        /// <remarks/>
        public string cTribNac {
            get {
                return this.cTribNacField;
            }
            set {
                this.cTribNacField = value;
            }
        }
        
        /// <remarks/>
        public string cTribMun {
            get {
                return this.cTribMunField;
            }
            set {
                this.cTribMunField = value;
            }
        }
        
        /// <remarks/>
        public string xDescServ {
            get {
                return this.xDescServField;
            }
            set {
                this.xDescServField = value;
            }
        }
        
        /// <remarks/>
        public string cNBS {
            get {
                return this.cNBSField;
            }
            set {
                this.cNBSField = value;
            }
        }
        
        /// <remarks/>
        public string cIntContrib {
            get {
                return this.cIntContribField;
            }
            set {
                this.cIntContribField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCComExterior {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCLocacaoSublocacao {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoObra {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCAtvEvento {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCExploracaoRodoviaria {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoCompl {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoValores {
        
        private TCVServPrest vServPrestField;
        
        private TCVDescCondIncond vDescCondIncondField;
        
        private TCInfoDedRed vDedRedField;
        
        private TCInfoTributacao tribField;
        
        /// <remarks/>
        public TCVServPrest vServPrest {
            get {
                return this.vServPrestField;
            }
            set {
                this.vServPrestField = value;
            }
        }
        
        /// <remarks/>
        public TCVDescCondIncond vDescCondIncond {
            get {
                return this.vDescCondIncondField;
            }
            set {
                this.vDescCondIncondField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoDedRed vDedRed {
            get {
                return this.vDedRedField;
            }
            set {
                this.vDedRedField = value;
            }
        }
        
        /// <remarks/>
        public TCInfoTributacao trib {
            get {
                return this.tribField;
            }
            set {
                this.tribField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCVServPrest {
        
        private string vRecebField;
        
        private string vServField;
        
        /// <remarks/>
        public string vReceb {
            get {
                return this.vRecebField;
            }
            set {
                this.vRecebField = value;
            }
        }
        
        /// <remarks/>
        public string vServ {
            get {
                return this.vServField;
            }
            set {
                this.vServField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCVDescCondIncond {
        
        private string vDescIncondField;
        
        private string vDescCondField;
        
        /// <remarks/>
        public string vDescIncond {
            get {
                return this.vDescIncondField;
            }
            set {
                this.vDescIncondField = value;
            }
        }
        
        /// <remarks/>
        public string vDescCond {
            get {
                return this.vDescCondField;
            }
            set {
                this.vDescCondField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoDedRed {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCInfoTributacao {
        
        private TCTribMunicipal tribMunField;
        
        private TCTribFederal tribFedField;
        
        private TCTribTotal totTribField;
        
        /// <remarks/>
        public TCTribMunicipal tribMun {
            get {
                return this.tribMunField;
            }
            set {
                this.tribMunField = value;
            }
        }
        
        /// <remarks/>
        public TCTribFederal tribFed {
            get {
                return this.tribFedField;
            }
            set {
                this.tribFedField = value;
            }
        }
        
        /// <remarks/>
        public TCTribTotal totTrib {
            get {
                return this.totTribField;
            }
            set {
                this.totTribField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCTribMunicipal {
        
        private TSTribISSQN tribISSQNField;
        
        private TCBeneficioMunicipal bmField;
        
        private TCExigSuspensa exigSuspField;
        
        private TSTipoImunidadeISSQN tpImunidadeField;
        
        private bool tpImunidadeSpecifiedField;
        
        private string pAliqField;
        
        private TSTipoRetISSQN tpRetISSQNField;
        
        /// <remarks/>
        public TSTribISSQN tribISSQN {
            get {
                return this.tribISSQNField;
            }
            set {
                this.tribISSQNField = value;
            }
        }
        
        /// <remarks/>
        public TCBeneficioMunicipal BM {
            get {
                return this.bmField;
            }
            set {
                this.bmField = value;
            }
        }
        
        /// <remarks/>
        public TCExigSuspensa exigSusp {
            get {
                return this.exigSuspField;
            }
            set {
                this.exigSuspField = value;
            }
        }
        
        /// <remarks/>
        public TSTipoImunidadeISSQN tpImunidade {
            get {
                return this.tpImunidadeField;
            }
            set {
                this.tpImunidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpImunidadeSpecified {
            get {
                return this.tpImunidadeSpecifiedField;
            }
            set {
                this.tpImunidadeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string pAliq {
            get {
                return this.pAliqField;
            }
            set {
                this.pAliqField = value;
            }
        }
        
        /// <remarks/>
        public TSTipoRetISSQN tpRetISSQN {
            get {
                return this.tpRetISSQNField;
            }
            set {
                this.tpRetISSQNField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCBeneficioMunicipal {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCExigSuspensa {
        
        private TSOpExigSuspensa tpSuspField;
        
        private string nProcessoField;
        
        /// <remarks/>
        public TSOpExigSuspensa tpSusp {
            get {
                return this.tpSuspField;
            }
            set {
                this.tpSuspField = value;
            }
        }
        
        /// <remarks/>
        public string nProcesso {
            get {
                return this.nProcessoField;
            }
            set {
                this.nProcessoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCTribFederal {
        
        private TCTribOutrosPisCofins piscofinsField;
        
        private string vRetCPField;
        
        private string vRetIRRFField;
        
        private string vRetCSLLField;
        
        /// <remarks/>
        public TCTribOutrosPisCofins piscofins {
            get {
                return this.piscofinsField;
            }
            set {
                this.piscofinsField = value;
            }
        }
        
        /// <remarks/>
        public string vRetCP {
            get {
                return this.vRetCPField;
            }
            set {
                this.vRetCPField = value;
            }
        }
        
        /// <remarks/>
        public string vRetIRRF {
            get {
                return this.vRetIRRFField;
            }
            set {
                this.vRetIRRFField = value;
            }
        }
        
        /// <remarks/>
        public string vRetCSLL {
            get {
                return this.vRetCSLLField;
            }
            set {
                this.vRetCSLLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCTribOutrosPisCofins {
        
        private TSTipoCST cstField;
        
        private string vBCPisCofinsField;
        
        private string pAliqPisField;
        
        private string pAliqCofinsField;
        
        private string vPisField;
        
        private string vCofinsField;
        
        private TSTipoRetPISCofins tpRetPisCofinsField;
        
        private bool tpRetPisCofinsSpecifiedField;
        
        /// <remarks/>
        public TSTipoCST CST {
            get {
                return this.cstField;
            }
            set {
                this.cstField = value;
            }
        }
        
        /// <remarks/>
        public string vBCPisCofins {
            get {
                return this.vBCPisCofinsField;
            }
            set {
                this.vBCPisCofinsField = value;
            }
        }
        
        /// <remarks/>
        public string pAliqPis {
            get {
                return this.pAliqPisField;
            }
            set {
                this.pAliqPisField = value;
            }
        }
        
        /// <remarks/>
        public string pAliqCofins {
            get {
                return this.pAliqCofinsField;
            }
            set {
                this.pAliqCofinsField = value;
            }
        }
        
        /// <remarks/>
        public string vPis {
            get {
                return this.vPisField;
            }
            set {
                this.vPisField = value;
            }
        }
        
        /// <remarks/>
        public string vCofins {
            get {
                return this.vCofinsField;
            }
            set {
                this.vCofinsField = value;
            }
        }
        
        /// <remarks/>
        public TSTipoRetPISCofins tpRetPisCofins {
            get {
                return this.tpRetPisCofinsField;
            }
            set {
                this.tpRetPisCofinsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpRetPisCofinsSpecified {
            get {
                return this.tpRetPisCofinsSpecifiedField;
            }
            set {
                this.tpRetPisCofinsSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCTribTotal {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("indTotTrib", typeof(TSTipoIndTotTrib))]
        [System.Xml.Serialization.XmlElementAttribute("vTotTrib", typeof(TCTribTotalMonet))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCTribTotalMonet {
        
        private string vTotTribFedField;
        
        private string vTotTribEstField;
        
        private string vTotTribMunField;
        
        /// <remarks/>
        public string vTotTribFed {
            get {
                return this.vTotTribFedField;
            }
            set {
                this.vTotTribFedField = value;
            }
        }
        
        /// <remarks/>
        public string vTotTribEst {
            get {
                return this.vTotTribEstField;
            }
            set {
                this.vTotTribEstField = value;
            }
        }
        
        /// <remarks/>
        public string vTotTribMun {
            get {
                return this.vTotTribMunField;
            }
            set {
                this.vTotTribMunField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcDestEnd {
        
        private object itemField;
        
        private tcEndChoice itemElementNameField;
        
        private string xLgrField;
        
        private string nroField;
        
        private string xCplField;
        
        private string xBairroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("endExt", typeof(tcEndExt))]
        [System.Xml.Serialization.XmlElementAttribute("endNac", typeof(tcEndNac))]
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
        public tcEndChoice ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public string xLgr {
            get {
                return this.xLgrField;
            }
            set {
                this.xLgrField = value;
            }
        }
        
        /// <remarks/>
        public string nro {
            get {
                return this.nroField;
            }
            set {
                this.nroField = value;
            }
        }
        
        /// <remarks/>
        public string xCpl {
            get {
                return this.xCplField;
            }
            set {
                this.xCplField = value;
            }
        }
        
        /// <remarks/>
        public string xBairro {
            get {
                return this.xBairroField;
            }
            set {
                this.xBairroField = value;
            }
        }
    }
    
    /// <remarks/>
    public class tcImovelEnd {
        
        private string cepField;
        
        private tcImovelEndExt endExtField;
        
        private string xLgrField;
        
        private string xCplField;
        
        private string xBairroField;
        
        /// <remarks/>
        public string CEP {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        
        /// <remarks/>
        public tcImovelEndExt endExt {
            get {
                return this.endExtField;
            }
            set {
                this.endExtField = value;
            }
        }
        
        /// <remarks/>
        public string xLgr {
            get {
                return this.xLgrField;
            }
            set {
                this.xLgrField = value;
            }
        }
        
        /// <remarks/>
        public string xCpl {
            get {
                return this.xCplField;
            }
            set {
                this.xCplField = value;
            }
        }
        
        /// <remarks/>
        public string xBairro {
            get {
                return this.xBairroField;
            }
            set {
                this.xBairroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoAmbiente {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSEmitenteDPS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSCodJustSubst {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSOpSimpNac {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        NaoOptanteOptante,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        OptanteMEIanteMEI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        OptanteMEEPP,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSRegimeApuracaoSimpNac {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSRegEspTrib {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTribISSQN {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoRetISSQN {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        NaoRetido,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        RetidoPeloTomador,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        RetidoPeloIntermediario,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoImunidadeISSQN {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSOpExigSuspensa {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoCST {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoRetPISCofins {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSTipoIndTotTrib {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CNPJ,
        
        /// <remarks/>
        CPF,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CNPJ,
        
        /// <remarks/>
        CPF,
        
        /// <remarks/>
        NIF,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum tcEndChoice {
        
        /// <remarks/>
        endExt,
        
        /// <remarks/>
        endNac,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum tcTipoDocumentoIdentificacao {
        
        /// <remarks/>
        CNPJ,
        
        /// <remarks/>
        CPF,
        
        /// <remarks/>
        NIF,
        
        /// <remarks/>
        cNaoNIF,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum tcDocumentosChoiceType {
        
        /// <remarks/>
        dFeNacional,
        
        /// <remarks/>
        docFiscalOutro,
        
        /// <remarks/>
        docOutro,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public enum TTransformURI {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#enveloped-signature")]
        httpwwww3org200009xmldsigenvelopedsignature,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/TR/2001/REC-xml-c14n-20010315")]
        httpwwww3orgTR2001RECxmlc14n20010315,
    }
}
