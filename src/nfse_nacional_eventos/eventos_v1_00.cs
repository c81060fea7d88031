/*
 * Maps an NFS-e event onto classes for XmlSerializer, nested as evento (TCEvento, the only
 * XmlRoot) > infEvento > pedRegEvento > infPedReg, whose Item1 carries a TE101101 under element
 * e101101. Every type sits in one XML namespace, so all elements are written qualified with it.
 * Enum members carry XmlEnum texts, and those texts, not the member names, are what the serializer
 * writes and expects when reading. Program.cs builds this tree through ConverteCancelarNfseEnvio
 * and serializes it from TCEvento, so renaming an element or attribute here changes that output
 * directly.
 */
namespace nfse_nacional_eventos.nfse_nacional_eventos_v1_00 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    [System.Xml.Serialization.XmlRootAttribute("evento", Namespace="http://www.sped.fazenda.gov.br/nfse", IsNullable=false)]
    public class TCEvento {
        
        /// <summary>
        /// A null infEventoField leaves infEvento out of the output, since XmlSerializer writes no
        /// element for a null reference unless IsNullable is set.
        /// </summary>
        private TCInfEvento infEventoField;
        
        /// <summary>
        /// Written as the versao attribute of evento rather than as a child element; null leaves
        /// the attribute out.
        /// </summary>
        private string versaoField;
        
        /// <remarks/>
        public TCInfEvento infEvento {
            get {
                return this.infEventoField;
            }
            set {
                this.infEventoField = value;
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
    public class TCInfEvento {
        
        private string verAplicField;
        
        /// <summary>
        /// TSAmbGeradorEvt has a single member, so even an unset ambGer holds it and the element
        /// ambGer is written as "2" on every serialization; reading any other text fails.
        /// </summary>
        private TSAmbGeradorEvt ambGerField;
        
        /// <summary>
        /// nSeqEvento, dhProc and nDFe are plain strings, so their text goes out exactly as set; a
        /// number or timestamp must already be formatted by the caller, and a null one is omitted.
        /// </summary>
        private string nSeqEventoField;
        
        private string dhProcField;
        
        private string nDFeField;
        
        /// <summary>
        /// Nested request; the pedRegEvento element appears only while this is non-null.
        /// </summary>
        private TCPedRegEvt pedRegEventoField;
        
        /// <summary>
        /// Serialized as the Id attribute of infEvento with XML data type ID, not as an element.
        /// </summary>
        private string idField;
        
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
        public TSAmbGeradorEvt ambGer {
            get {
                return this.ambGerField;
            }
            set {
                this.ambGerField = value;
            }
        }
        
        /// <remarks/>
        public string nSeqEvento {
            get {
                return this.nSeqEventoField;
            }
            set {
                this.nSeqEventoField = value;
            }
        }
        
        /// <remarks/>
        public string dhProc {
            get {
                return this.dhProcField;
            }
            set {
                this.dhProcField = value;
            }
        }
        
        /// <remarks/>
        public string nDFe {
            get {
                return this.nDFeField;
            }
            set {
                this.nDFeField = value;
            }
        }
        
        /// <remarks/>
        public TCPedRegEvt pedRegEvento {
            get {
                return this.pedRegEventoField;
            }
            set {
                this.pedRegEventoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TCPedRegEvt {
        
        /// <summary>
        /// Same shape as TCEvento one level down: one child element plus a versao attribute, each
        /// omitted when null.
        /// </summary>
        private TCInfPedReg infPedRegField;
        
        private string versaoField;
        
        /// <remarks/>
        public TCInfPedReg infPedReg {
            get {
                return this.infPedRegField;
            }
            set {
                this.infPedRegField = value;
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
    public class TCInfPedReg {
        
        /// <summary>
        /// A value type, so tpAmb is written on every serialization; left unset it is Item1 and
        /// appears as "1", and Item2 gives "2".
        /// </summary>
        private TSTipoAmbiente tpAmbField;
        
        private string verAplicField;
        
        /// <summary>
        /// dhEvento is a string, so nothing here converts a DateTime; the caller supplies the
        /// finished text.
        /// </summary>
        private string dhEventoField;
        
        /// <summary>
        /// One author number written under CNPJAutor or CPFAutor; both choices are strings, so the
        /// type cannot decide and only ItemElementName does.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// Defaults to CNPJ, so a CPF left with the default selector is written as CNPJAutor; when
        /// reading, the serializer sets it from the element it found.
        /// </summary>
        private ItemChoiceType itemElementNameField;
        
        /// <summary>
        /// chNFSe and nPedRegEvento pass through as text with no length or digit check here.
        /// </summary>
        private string chNFSeField;
        
        private string nPedRegEventoField;
        
        /// <summary>
        /// Declared as object, but TE101101 is the only type listed, under element e101101; null
        /// omits it, and an object of any other type makes serialization throw.
        /// </summary>
        private object item1Field;
        
        /// <summary>
        /// The Id attribute of infPedReg, separate from the Id of TCInfEvento; nothing here ties
        /// the two values together.
        /// </summary>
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
        public string verAplic {
            get {
                return this.verAplicField;
            }
            set {
                this.verAplicField = value;
            }
        }
        
        /// <remarks/>
        public string dhEvento {
            get {
                return this.dhEventoField;
            }
            set {
                this.dhEventoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CNPJAutor", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CPFAutor", typeof(string))]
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
        /// XmlIgnore keeps the selector itself out of the XML; it only names the element for Item.
        /// </summary>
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
        public string chNFSe {
            get {
                return this.chNFSeField;
            }
            set {
                this.chNFSeField = value;
            }
        }
        
        /// <remarks/>
        public string nPedRegEvento {
            get {
                return this.nPedRegEventoField;
            }
            set {
                this.nPedRegEventoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("e101101", typeof(TE101101))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public class TE101101 {
        
        /// <summary>
        /// TE101101XDesc has one member, so xDesc is written as "Cancelamento de NFS-e" whatever
        /// the caller does.
        /// </summary>
        private TE101101XDesc xDescField;
        
        /// <summary>
        /// Unset gives Item1, written as "1"; only "1" and "2" can be written, and other text in
        /// incoming XML makes deserialization fail.
        /// </summary>
        private TSCodJustCanc cMotivoField;
        
        /// <summary>
        /// Free text alongside cMotivo; null omits xMotivo while cMotivo is still written.
        /// </summary>
        private string xMotivoField;
        
        /// <remarks/>
        public TE101101XDesc xDesc {
            get {
                return this.xDescField;
            }
            set {
                this.xDescField = value;
            }
        }
        
        /// <remarks/>
        public TSCodJustCanc cMotivo {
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
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSAmbGeradorEvt {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        SefinNacional,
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
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CNPJAutor")]
        CNPJ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CPFAutor")]
        CPF,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TE101101XDesc {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cancelamento de NFS-e")]
        CancelamentodeNFSe,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public enum TSCodJustCanc {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
