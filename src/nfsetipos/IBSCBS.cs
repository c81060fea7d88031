/*
 * Maps the IBSCBS block of an ABRASF message onto classes for XmlSerializer, as a tree under
 * tcIBSCBS. dest and imovel each carry their own address types, and valores splits into a list of
 * tcDocumentos and the trib > gIBSCBS group. Every type uses the ABRASF namespace. Where the XML
 * offers alternative elements, a class stores one Item plus an XmlIgnore ItemElementName, and the
 * serializer takes the element name from the latter, so the two must be set together. Null strings
 * and references are omitted, while decimals, being value types, are written every time, as 0 when
 * unset.
 */
namespace nfsetipos {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIBSCBS {
        
        /// <summary>
        /// finNFSe, indFinal, cIndOp and tpOper are strings copied to and from the XML text
        /// unchanged; no code here checks their values, and each null one is simply left out of the
        /// output.
        /// </summary>
        private string finNFSeField;
        
        private string indFinalField;
        
        private string cIndOpField;
        
        private string tpOperField;
        
        /// <summary>
        /// Null omits gRefNFSe; when set, each entry of its refNFSe array becomes its own element.
        /// </summary>
        private tcGRefNFSe gRefNFSeField;
        
        /// <summary>
        /// tpEnteGov and indDest follow the same string rule as the fields above: text passes
        /// through as set and null means no element.
        /// </summary>
        private string tpEnteGovField;
        
        private string indDestField;
        
        /// <summary>
        /// dest, imovel and valores are independent optional groups; any of them may be null
        /// without affecting the others.
        /// </summary>
        private tcDest destField;
        
        /// <summary>
        /// imovel uses address types of its own, tcImovelEnd and tcImovelEndExt, so objects built
        /// for dest's address cannot be reused here.
        /// </summary>
        private tcImovel imovelField;
        
        /// <summary>
        /// valores is the path to both the documentos list and the gIBSCBS group; null omits both
        /// at once.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcGRefNFSe {
        
        /// <summary>
        /// XmlElement on an array flattens it: an array of two keys becomes two sibling refNFSe
        /// elements with no wrapper, and null or an empty array writes none. On reading, the
        /// serializer builds the array from however many refNFSe elements appear.
        /// </summary>
        private string[] refNFSeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("refNFSe")]
        public string[] refNFSe {
            get {
                return this.refNFSeField;
            }
            set {
                this.refNFSeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDest {
        
        /// <summary>
        /// One identifier written under whichever of CNPJ, CPF, NIF or cNaoNIF ItemElementName
        /// names; all four are strings, so the value's type cannot pick the element and only the
        /// selector does.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// XmlSerializer matches the values of this enum against those four element names, and
        /// creating a serializer for tcDest fails if any of them has no match.
        /// </summary>
        private nfse_nacional_DPS_v1_00.tcTipoDocumentoIdentificacao itemElementNameField;
        
        /// <summary>
        /// xNome, fone and email are unchecked strings; each null one is omitted.
        /// </summary>
        private string xNomeField;
        
        /// <summary>
        /// The nested address; its own choice between endExt and endNac lives in tcDestEnd.
        /// </summary>
        private tcDestEnd endField;
        
        private string foneField;
        
        /// <summary>
        /// email, like fone, is not validated; the text goes out with only the escaping
        /// XmlSerializer applies to special characters.
        /// </summary>
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("cNaoNIF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the selector out of the output; when reading, the serializer fills it
        /// from the element it met, so it tells which identifier kind arrived.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public nfse_nacional_DPS_v1_00.tcTipoDocumentoIdentificacao ItemElementName {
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDestEnd {
        
        /// <summary>
        /// Holds a tcEndExt or a tcEndNac. The element name comes from ItemElementName, and a value
        /// that does not fit the object's type, such as a tcEndNac with the default endExt still
        /// set, makes serialization throw.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// tcEndChoice has no XmlEnum texts, so its member names are matched directly against the
        /// element names endExt and endNac; renaming a member breaks that match.
        /// </summary>
        private tcEndChoice itemElementNameField;
        
        /// <summary>
        /// xLgr, nro, xCpl and xBairro sit beside the choice, so they are written whichever address
        /// type Item holds; a null one is omitted.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcEndNac {
        
        /// <summary>
        /// cMun and CEP are strings, so leading zeros survive a round trip that a numeric type
        /// would drop; a value starting with 0 is written exactly as stored.
        /// </summary>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcEndExt {
        
        /// <summary>
        /// All four fields are optional strings with no format check; this type is reached through
        /// tcDestEnd.Item when ItemElementName is endExt.
        /// </summary>
        private string cPaisField;
        
        /// <summary>
        /// cEndPost is kept as text, so letters or leading zeros in it survive unchanged.
        /// </summary>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcImovel {
        
        /// <summary>
        /// inscImobFisc, cCIB and end are plain siblings, not a choice, so any mix of the three,
        /// including none, is written as set.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcImovelEnd {
        
        /// <summary>
        /// CEP and endExt are siblings rather than a choice, so nothing here stops both or neither
        /// from being written, unlike tcDestEnd, which routes its alternatives through Item.
        /// </summary>
        private string cepField;
        
        /// <summary>
        /// tcImovelEndExt is a separate type from tcEndExt and lacks cPais, so an object of one
        /// cannot be assigned to the other.
        /// </summary>
        private tcImovelEndExt endExtField;
        
        /// <summary>
        /// xLgr, xCpl and xBairro are written whether or not endExt is set; null ones are omitted.
        /// </summary>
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcImovelEndExt {
        
        private string cEndPostField;
        
        /// <summary>
        /// These strings share their names with the last three fields of tcEndExt, but values must
        /// be copied field by field between the two types.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcValores {
        
        /// <summary>
        /// gReeRepRes and trib are independent; a null one omits only its own element, and with
        /// both null valores is written as an empty element.
        /// </summary>
        private tcGReeRepRes gReeRepResField;
        
        /// <summary>
        /// trib is the second branch of valores and holds nothing but gIBSCBS.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcGReeRepRes {
        
        /// <summary>
        /// XmlElement on the list drops the wrapper: three tcDocumentos give three sibling
        /// documentos elements. When reading, the serializer appends to this list and creates it
        /// first if it is null.
        /// </summary>
        private System.Collections.Generic.List<tcDocumentos> documentosField;
        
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDocumentos {
        
        /// <summary>
        /// Holds a tcDFeNacional, tcDocFiscalOutro or tcDocOutro. ItemElementName defaults to
        /// dFeNacional, so a tcDocOutro stored without changing the selector fails to serialize;
        /// set the two together.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Member names of tcDocumentosChoiceType equal the element names, so no XmlEnum is needed;
        /// they must stay in step with the XmlElement names on Item.
        /// </summary>
        private tcDocumentosChoiceType itemElementNameField;
        
        /// <summary>
        /// Null omits fornec; its identifier uses the same four-way choice as tcDest.
        /// </summary>
        private tcFornec fornecField;
        
        /// <summary>
        /// dtEmiDoc and dtCompDoc are strings, so the caller formats the dates; the serializer
        /// neither parses nor reformats them.
        /// </summary>
        private string dtEmiDocField;
        
        /// <summary>
        /// dtCompDoc is independent of dtEmiDoc; nothing here compares the two.
        /// </summary>
        private string dtCompDocField;
        
        /// <summary>
        /// tpReeRepRes and xTpReeRepRes are passed through unchanged and omitted when null.
        /// </summary>
        private string tpReeRepResField;
        
        private string xTpReeRepResField;
        
        /// <summary>
        /// A decimal with no Specified companion, so vlrReeRepRes is always written: 0 when unset,
        /// otherwise in invariant culture with its scale kept, so 150.50m becomes 150.50 and never
        /// 150,50.
        /// </summary>
        private decimal vlrReeRepResField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dFeNacional", typeof(tcDFeNacional))]
        [System.Xml.Serialization.XmlElementAttribute("docFiscalOutro", typeof(tcDocFiscalOutro))]
        [System.Xml.Serialization.XmlElementAttribute("docOutro", typeof(tcDocOutro))]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDFeNacional {
        
        /// <summary>
        /// tipoChaveDFe, xTipoChaveDFe and chaveDFe are unchecked strings; holding chaveDFe as a
        /// string keeps every digit and leading zero of a long key.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDocFiscalOutro {
        
        /// <summary>
        /// cMunDocFiscal, nDocFiscal and xDocFiscal pass through unchanged; each null one is
        /// omitted.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDocOutro {
        
        /// <summary>
        /// nDoc and xDoc are the whole content of the docOutro choice; with both null the element
        /// is written empty.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcFornec {
        
        /// <summary>
        /// Same four-way string choice as tcDest.Item: CNPJ, CPF, NIF or cNaoNIF, picked only by
        /// ItemElementName.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// Shares its enum type with tcDest, so both classes break together if that enum's values
        /// stop matching the four element names.
        /// </summary>
        private nfse_nacional_DPS_v1_00.tcTipoDocumentoIdentificacao itemElementNameField;
        
        /// <summary>
        /// xNome sits outside the choice and is written next to whichever identifier element is
        /// chosen.
        /// </summary>
        private string xNomeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NIF", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("cNaoNIF", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Excluded from the XML; on reading it records which identifier element was found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public nfse_nacional_DPS_v1_00.tcTipoDocumentoIdentificacao ItemElementName {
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcTrib {
        
        /// <summary>
        /// trib only wraps gIBSCBS; a non-null trib with gIBSCBS null is written as an empty trib
        /// element.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcGIBSCBS {
        
        /// <summary>
        /// CST, cClassTrib and cCredPres are strings carried as given; no code here checks them
        /// against each other.
        /// </summary>
        private string cstField;
        
        private string cClassTribField;
        
        private string cCredPresField;
        
        /// <summary>
        /// gTribRegular and gDif are optional and independent; each is omitted while null.
        /// </summary>
        private tcGTribRegular gTribRegularField;
        
        /// <summary>
        /// Once this reference is non-null, all three decimals of tcGDif appear in the output, even
        /// the ones left at 0.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcGTribRegular {
        
        /// <summary>
        /// CSTReg and cClassTribReg are both optional strings; nothing requires them to be set
        /// together.
        /// </summary>
        private string cstRegField;
        
        /// <summary>
        /// cClassTribReg is stored as text, so no numeric rounding or padding applies to it.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcGDif {
        
        /// <summary>
        /// Three decimals, each written on every serialization: a tcGDif created to carry only
        /// pDifCBS = 1.5m still writes pDifUF and pDifMun as 0. Keeping gDif null in tcGIBSCBS is
        /// the way to leave the group out.
        /// </summary>
        private decimal pDifUFField;
        
        private decimal pDifMunField;
        
        /// <summary>
        /// pDifCBS, like the two fields above, has no default attribute, so 0 is written rather
        /// than omitted.
        /// </summary>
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
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public enum tcEndChoice {
        
        /// <remarks/>
        endExt,
        
        /// <remarks/>
        endNac,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public enum tcDocumentosChoiceType {
        
        /// <remarks/>
        dFeNacional,
        
        /// <remarks/>
        docFiscalOutro,
        
        /// <remarks/>
        docOutro,
    }
}
