/*
 * Defines plain data classes that System.Xml.Serialization.XmlSerializer maps to and from XML, all
 * in one XML namespace, with no logic beyond a backing field behind each property. Classes marked
 * XmlRoot can be the top element of a document: the Beltaro wrappers, the Envio classes they hold,
 * EnviarLoteRpsResposta and ListaMensagemRetorno. A lot runs down from BeltaroEnviarLoteRpsEnvio
 * through EnviarLoteRpsEnvio and tcLoteRps into an array of tcDeclaracaoPrestacaoServico, whose
 * inner object carries service values, parties and amounts, while tcComplementoLote adds
 * name-value fields per RPS beside the lot. Leaf types such as tcCpfCnpj, tcIdentificacaoRps,
 * tcEndereco and tcContato are reused at several points in the tree, so a change to one alters
 * every place it appears. The two enums at the end never become elements; they tell the serializer
 * which element name a choice member is written under, and record that name when reading.
 */
namespace nfsetipos {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class BeltaroEnviarLoteRpsEnvio {
        
        /// <summary>
        /// Backing text for Ambiente, written verbatim; a null value makes the serializer leave the
        /// Ambiente element out instead of writing an empty one.
        /// </summary>
        private string ambienteField;
        
        /// <summary>
        /// The nested EnviarLoteRpsEnvio is itself an XmlRoot class, so it can be serialized alone
        /// or, through this field, as a child element of this wrapper.
        /// </summary>
        private EnviarLoteRpsEnvio enviarLoteRpsEnvioField;
        
        /// <summary>
        /// Lives beside the lot rather than inside it; when null, no ComplementoLote element is
        /// written and the lot goes out without complements.
        /// </summary>
        private tcComplementoLote complementoLoteField;
        
        /// <remarks/>
        public string Ambiente {
            get {
                return this.ambienteField;
            }
            set {
                this.ambienteField = value;
            }
        }
        
        /// <remarks/>
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio {
            get {
                // Returns the stored reference as is; no child object is created on demand, so
                // code walking this tree must check each level for null before going deeper.
                return this.enviarLoteRpsEnvioField;
            }
            set {
                this.enviarLoteRpsEnvioField = value;
            }
        }
        
        /// <remarks/>
        public tcComplementoLote ComplementoLote {
            get {
                return this.complementoLoteField;
            }
            set {
                this.complementoLoteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class EnviarLoteRpsEnvio {
        
        /// <summary>
        /// Only child of EnviarLoteRpsEnvio; if it is null the EnviarLoteRpsEnvio element is still
        /// written, but with nothing inside it.
        /// </summary>
        private tcLoteRps loteRpsField;
        
        /// <remarks/>
        public tcLoteRps LoteRps {
            get {
                return this.loteRpsField;
            }
            set {
                this.loteRpsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcLoteRps {
        
        /// <summary>
        /// NumeroLote is text rather than a number, so leading zeros a caller supplies, as in 007,
        /// survive serialization unchanged.
        /// </summary>
        private string numeroLoteField;
        
        /// <summary>
        /// Identifies the lot through the shared tcCpfCnpj choice type; which element name the
        /// identifier gets depends on ItemElementName there, not on this field.
        /// </summary>
        private tcCpfCnpj cpfCnpjField;
        
        /// <summary>
        /// An int with no Specified companion, so the serializer always writes QuantidadeRps, as 0
        /// if never set; nothing in this class derives it from ListaRps, so the caller sets both,
        /// e.g. 3 beside a three-entry array.
        /// </summary>
        private int quantidadeRpsField;
        
        /// <summary>
        /// Each array entry becomes one Rps element inside a single ListaRps wrapper element, in
        /// array order; a null array omits ListaRps entirely.
        /// </summary>
        private tcDeclaracaoPrestacaoServico[] listaRpsField;
        
        /// <remarks/>
        public string NumeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
        
        /// <remarks/>
        public int QuantidadeRps {
            get {
                return this.quantidadeRpsField;
            }
            set {
                this.quantidadeRpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Rps", IsNullable=false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps {
            get {
                // Hands back the same array instance the setter stored, so changes made through it
                // change what this object will serialize.
                return this.listaRpsField;
            }
            set {
                // Stores the caller's array reference without copying, so entries edited in that
                // array afterwards still appear when the lot is serialized.
                this.listaRpsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDeclaracaoPrestacaoServico {
        
        /// <summary>
        /// Sole child of tcDeclaracaoPrestacaoServico; a null here writes an empty Rps element with
        /// no declaration data inside.
        /// </summary>
        private tcInfDeclaracaoPrestacaoServico infDeclaracaoPrestacaoServicoField;
        
        /// <remarks/>
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico {
            get {
                return this.infDeclaracaoPrestacaoServicoField;
            }
            set {
                this.infDeclaracaoPrestacaoServicoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfDeclaracaoPrestacaoServico {
        
        /// <summary>
        /// Reference fields like this one are omitted from the XML when null; the serializer writes
        /// child elements in the order these members are declared, so moving a property moves its
        /// element.
        /// </summary>
        private tcInfRps rpsField;
        
        /// <summary>
        /// A DateTime value type: if never assigned it stays DateTime.MinValue and, given the date
        /// DataType on its property, is written as 0001-01-01.
        /// </summary>
        private System.DateTime competenciaField;
        
        /// <summary>
        /// Service description and amounts; null omits the whole Servico element including its
        /// Valores block.
        /// </summary>
        private tcDadosServico servicoField;
        
        /// <summary>
        /// Uses the same tcIdentificacaoPrestador type that ConsultarLoteRpsEnvio and
        /// ConsultarNfseRpsEnvio use, so the prestador is written in one shape everywhere.
        /// </summary>
        private tcIdentificacaoPrestador prestadorField;
        
        /// <summary>
        /// Tomador data; null omits the Tomador element, its identification, address and contact
        /// together.
        /// </summary>
        private tcDadosTomador tomadorField;
        
        /// <summary>
        /// Optional party: leaving it null omits the Intermediario element, while setting it writes
        /// its identification and RazaoSocial.
        /// </summary>
        private tcDadosIntermediario intermediarioField;
        
        /// <summary>
        /// sbyte accepts only -128 to 127, so larger codes cannot be assigned; as a value type
        /// without a Specified flag it is always written, as 0 when unset.
        /// </summary>
        private sbyte regimeEspecialTributacaoField;
        
        /// <summary>
        /// Written as the sbyte's decimal text, such as 1 or 2, not as true or false, because the
        /// field is numeric rather than bool.
        /// </summary>
        private sbyte optanteSimplesNacionalField;
        
        /// <summary>
        /// Null omits the IBSCBS element; the element name is the property name exactly as spelled,
        /// upper case included.
        /// </summary>
        private tcIBSCBS ibscbsField;
        
        /// <remarks/>
        public tcInfRps Rps {
            get {
                return this.rpsField;
            }
            set {
                this.rpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Competencia {
            // Because of DataType date the serializer writes only the calendar part: a value
            // holding 14:30 comes out without the time, and reading it back yields 00:00.
            get {
                return this.competenciaField;
            }
            set {
                // Stores the full DateTime with its time and Kind; trimming to a date happens only
                // when the object is serialized.
                this.competenciaField = value;
            }
        }
        
        /// <remarks/>
        public tcDadosServico Servico {
            get {
                return this.servicoField;
            }
            set {
                this.servicoField = value;
            }
        }
        
        /// <remarks/>
        public tcIdentificacaoPrestador Prestador {
            get {
                return this.prestadorField;
            }
            set {
                this.prestadorField = value;
            }
        }
        
        /// <remarks/>
        public tcDadosTomador Tomador {
            get {
                return this.tomadorField;
            }
            set {
                this.tomadorField = value;
            }
        }
        
        /// <remarks/>
        public tcDadosIntermediario Intermediario {
            get {
                return this.intermediarioField;
            }
            set {
                this.intermediarioField = value;
            }
        }
        
        /// <remarks/>
        public sbyte RegimeEspecialTributacao {
            get {
                return this.regimeEspecialTributacaoField;
            }
            set {
                this.regimeEspecialTributacaoField = value;
            }
        }
        
        /// <remarks/>
        public sbyte OptanteSimplesNacional {
            get {
                return this.optanteSimplesNacionalField;
            }
            set {
                this.optanteSimplesNacionalField = value;
            }
        }
        
        /// <remarks/>
        public tcIBSCBS IBSCBS {
            get {
                return this.ibscbsField;
            }
            set {
                this.ibscbsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfRps {
        
        /// <summary>
        /// Identification of this RPS; the same tcIdentificacaoRps type is reused for
        /// RpsSubstituido below and for ComplementoRps and ConsultarNfseRpsEnvio.
        /// </summary>
        private tcIdentificacaoRps identificacaoRpsField;
        
        /// <summary>
        /// Also serialized with the date DataType, so any time of day is discarded here too;
        /// DateTime.MinValue if never set.
        /// </summary>
        private System.DateTime dataEmissaoField;
        
        /// <summary>
        /// Null omits RpsSubstituido; setting it writes a second tcIdentificacaoRps block after
        /// DataEmissao, in declaration order.
        /// </summary>
        private tcIdentificacaoRps rpsSubstituidoField;
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps {
            get {
                return this.identificacaoRpsField;
            }
            set {
                this.identificacaoRpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataEmissao {
            get {
                return this.dataEmissaoField;
            }
            set {
                this.dataEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public tcIdentificacaoRps RpsSubstituido {
            get {
                return this.rpsSubstituidoField;
            }
            set {
                this.rpsSubstituidoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoRps {
        
        /// <summary>
        /// Kept as text, so a number such as 0042 keeps all four characters instead of becoming 42.
        /// </summary>
        private string numeroField;
        
        /// <summary>
        /// Serie as text; null leaves the element out rather than writing it empty.
        /// </summary>
        private string serieField;
        
        /// <summary>
        /// Tipo is a value type and is always written; an unset instance writes 0.
        /// </summary>
        private sbyte tipoField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        /// <remarks/>
        public sbyte Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosServico {
        
        /// <summary>
        /// Holds the ten decimal amounts; null omits Valores while the rest of Servico is still
        /// written.
        /// </summary>
        private tcValoresDeclaracaoServico valoresField;
        
        /// <summary>
        /// sbyte flag, limited to -128..127 and always written, 0 when unset.
        /// </summary>
        private sbyte issRetidoField;
        
        /// <summary>
        /// Kept as text, so zero-padded or punctuated codes keep their exact characters.
        /// </summary>
        private string itemListaServicoField;
        
        /// <summary>
        /// Null omits the element; no trimming or padding is applied to the value.
        /// </summary>
        private string codigoTributacaoMunicipioField;
        
        /// <summary>
        /// Text field written verbatim when set.
        /// </summary>
        private string codigoNbsField;
        
        /// <summary>
        /// Free text: the serializer escapes characters like &amp; and &lt; itself, so callers
        /// assign plain text, not pre-escaped XML.
        /// </summary>
        private string discriminacaoField;
        
        /// <summary>
        /// An int, so a code with leading zeros loses them when written, and 0 is written when it
        /// was never set; tcEndereco.CodigoMunicipio has the same type.
        /// </summary>
        private int codigoMunicipioField;
        
        /// <summary>
        /// Always written as a number; the sbyte range limits it to -128..127.
        /// </summary>
        private sbyte exigibilidadeISSField;
        
        /// <summary>
        /// CST as text, written exactly as assigned.
        /// </summary>
        private string cstField;
        
        /// <summary>
        /// The property keeps its lower-case spelling tpRetPisCofins, and the serializer uses that
        /// exact case-sensitive name for the element, so renaming the property renames the element.
        /// </summary>
        private string tpRetPisCofinsField;
        
        /// <summary>
        /// Lower-case name carried into the element name as spelled; null omits it.
        /// </summary>
        private string chNFSubstituidaField;
        
        /// <summary>
        /// Like the other string fields after CST, null leaves this element out of the XML.
        /// </summary>
        private string cMotivoField;
        
        /// <summary>
        /// Text written verbatim; null omits the motivoSubst element.
        /// </summary>
        private string motivoSubstField;
        
        /// <remarks/>
        public tcValoresDeclaracaoServico Valores {
            get {
                return this.valoresField;
            }
            set {
                this.valoresField = value;
            }
        }
        
        /// <remarks/>
        public sbyte IssRetido {
            get {
                return this.issRetidoField;
            }
            set {
                this.issRetidoField = value;
            }
        }
        
        /// <remarks/>
        public string ItemListaServico {
            get {
                return this.itemListaServicoField;
            }
            set {
                this.itemListaServicoField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoTributacaoMunicipio {
            get {
                return this.codigoTributacaoMunicipioField;
            }
            set {
                this.codigoTributacaoMunicipioField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoNbs {
            get {
                return this.codigoNbsField;
            }
            set {
                this.codigoNbsField = value;
            }
        }
        
        /// <remarks/>
        public string Discriminacao {
            get {
                return this.discriminacaoField;
            }
            set {
                this.discriminacaoField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipio {
            get {
                return this.codigoMunicipioField;
            }
            set {
                this.codigoMunicipioField = value;
            }
        }
        
        /// <remarks/>
        public sbyte ExigibilidadeISS {
            get {
                return this.exigibilidadeISSField;
            }
            set {
                this.exigibilidadeISSField = value;
            }
        }
        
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
        public string tpRetPisCofins {
            get {
                return this.tpRetPisCofinsField;
            }
            set {
                this.tpRetPisCofinsField = value;
            }
        }
        
        /// <remarks/>
        public string chNFSubstituida {
            get {
                return this.chNFSubstituidaField;
            }
            set {
                this.chNFSubstituidaField = value;
            }
        }
        
        /// <remarks/>
        public string cMotivo {
            get {
                return this.cMotivoField;
            }
            set {
                this.cMotivoField = value;
            }
        }
        
        /// <remarks/>
        public string motivoSubst {
            get {
                return this.motivoSubstField;
            }
            set {
                this.motivoSubstField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcValoresDeclaracaoServico {
        
        /// <summary>
        /// Decimals are written in invariant form with a dot separator and keep the scale they were
        /// built with: 100m is written as 100, 100.00m as 100.00.
        /// </summary>
        private decimal valorServicosField;
        
        /// <summary>
        /// Each of the ten amounts is a value type with no Specified partner, so each is always
        /// written, as 0 when the caller did not assign it.
        /// </summary>
        private decimal valorPisField;
        
        private decimal valorCofinsField;
        
        private decimal valorInssField;
        
        private decimal valorIrField;
        
        private decimal valorCsllField;
        
        /// <summary>
        /// Nothing here computes ValorIss from ValorServicos and Aliquota; whatever the caller
        /// stores is written as is.
        /// </summary>
        private decimal valorIssField;
        
        /// <summary>
        /// Stored as given, with no conversion between fraction and percentage: 0.05m is written as
        /// 0.05 and 5m as 5.
        /// </summary>
        private decimal aliquotaField;
        
        /// <summary>
        /// Discount amount written as is; no relation to ValorServicos is checked here.
        /// </summary>
        private decimal descontoIncondicionadoField;
        
        /// <summary>
        /// Written even when zero, since the field is a non-nullable decimal.
        /// </summary>
        private decimal descontoCondicionadoField;
        
        /// <remarks/>
        public decimal ValorServicos {
            get {
                return this.valorServicosField;
            }
            set {
                this.valorServicosField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorPis {
            get {
                return this.valorPisField;
            }
            set {
                this.valorPisField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorCofins {
            get {
                return this.valorCofinsField;
            }
            set {
                this.valorCofinsField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorInss {
            get {
                return this.valorInssField;
            }
            set {
                this.valorInssField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorIr {
            get {
                return this.valorIrField;
            }
            set {
                this.valorIrField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorCsll {
            get {
                return this.valorCsllField;
            }
            set {
                this.valorCsllField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorIss {
            get {
                return this.valorIssField;
            }
            set {
                this.valorIssField = value;
            }
        }
        
        /// <remarks/>
        public decimal Aliquota {
            get {
                return this.aliquotaField;
            }
            set {
                this.aliquotaField = value;
            }
        }
        
        /// <remarks/>
        public decimal DescontoIncondicionado {
            get {
                return this.descontoIncondicionadoField;
            }
            set {
                this.descontoIncondicionadoField = value;
            }
        }
        
        /// <remarks/>
        public decimal DescontoCondicionado {
            get {
                return this.descontoCondicionadoField;
            }
            set {
                this.descontoCondicionadoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcCpfCnpj {
        
        /// <summary>
        /// Holds only the identifier text; whether it is written as Cnpj or Cpf is decided by
        /// itemElementNameField, never by the text's content.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// The enum default is Cnpj (value 0), so an instance whose ItemElementName is never set
        /// writes its Item under a Cnpj element whatever the text is.
        /// </summary>
        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                // After reading XML this holds the text of whichever of Cnpj or Cpf was present;
                // ItemElementName tells which one it was.
                return this.itemField;
            }
            set {
                // Setting Item leaves ItemElementName untouched; set both together, e.g.
                // ItemElementName = Cpf and Item = "123" gives a Cpf element with text 123.
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps ItemElementName out of the XML; the serializer uses it through the
        /// XmlChoiceIdentifier on Item to name the element when writing and fills it from the
        /// element found when reading.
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoPrestador {
        
        /// <summary>
        /// Shared choice type; its ItemElementName must be set for the right element name to
        /// appear.
        /// </summary>
        private tcCpfCnpj cpfCnpjField;
        
        /// <summary>
        /// Null leaves InscricaoMunicipal out; text is written without trimming.
        /// </summary>
        private string inscricaoMunicipalField;
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosTomador {
        
        /// <summary>
        /// Null omits IdentificacaoTomador while RazaoSocial, Endereco and Contato can still be
        /// written.
        /// </summary>
        private tcIdentificacaoTomador identificacaoTomadorField;
        
        /// <summary>
        /// Name text, escaped by the serializer as needed.
        /// </summary>
        private string razaoSocialField;
        
        /// <summary>
        /// Reuses tcEndereco, the same class tcDadosPrestador.Endereco uses, so a change to that
        /// class changes both parties' XML.
        /// </summary>
        private tcEndereco enderecoField;
        
        /// <summary>
        /// Contact data; null omits the Contato element.
        /// </summary>
        private tcContato contatoField;
        
        /// <remarks/>
        public tcIdentificacaoTomador IdentificacaoTomador {
            get {
                return this.identificacaoTomadorField;
            }
            set {
                this.identificacaoTomadorField = value;
            }
        }
        
        /// <remarks/>
        public string RazaoSocial {
            get {
                return this.razaoSocialField;
            }
            set {
                this.razaoSocialField = value;
            }
        }
        
        /// <remarks/>
        public tcEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        /// <remarks/>
        public tcContato Contato {
            get {
                return this.contatoField;
            }
            set {
                this.contatoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoTomador {
        
        /// <summary>
        /// Same shape as tcIdentificacaoPrestador and tcIdentificacaoIntermediario but a separate
        /// class, so edits to one do not carry over to the others.
        /// </summary>
        private tcCpfCnpj cpfCnpjField;
        
        /// <summary>
        /// Optional text; null omits the element.
        /// </summary>
        private string inscricaoMunicipalField;
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcEndereco {
        
        /// <summary>
        /// The property Endereco inside tcEndereco yields an Endereco element nested inside the
        /// owner's Endereco element, e.g. Tomador, Endereco, then Endereco again.
        /// </summary>
        private string enderecoField;
        
        /// <summary>
        /// Numero as text, so values that are not purely numeric can be stored.
        /// </summary>
        private string numeroField;
        
        /// <summary>
        /// Optional text; null omits Complemento.
        /// </summary>
        private string complementoField;
        
        /// <summary>
        /// Text written verbatim when set.
        /// </summary>
        private string bairroField;
        
        /// <summary>
        /// An int: written as 0 when unset and without leading zeros, unlike CodigoPais just below,
        /// which is text.
        /// </summary>
        private int codigoMunicipioField;
        
        /// <summary>
        /// Uf as text; no length or case check is made here.
        /// </summary>
        private string ufField;
        
        /// <summary>
        /// Stored as text, so leading zeros in the code are kept exactly as assigned.
        /// </summary>
        private string codigoPaisField;
        
        /// <summary>
        /// Text, so leading zeros and any separator the caller includes are written exactly as
        /// given.
        /// </summary>
        private string cepField;
        
        /// <remarks/>
        public string Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        /// <remarks/>
        public string Bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        /// <remarks/>
        public int CodigoMunicipio {
            get {
                return this.codigoMunicipioField;
            }
            set {
                this.codigoMunicipioField = value;
            }
        }
        
        /// <remarks/>
        public string Uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoPais {
            get {
                return this.codigoPaisField;
            }
            set {
                this.codigoPaisField = value;
            }
        }
        
        /// <remarks/>
        public string Cep {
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
    public class tcContato {
        
        /// <summary>
        /// Telefone text written verbatim; null omits the element.
        /// </summary>
        private string telefoneField;
        
        /// <summary>
        /// Email text; the serializer escapes it but checks nothing about its format.
        /// </summary>
        private string emailField;
        
        /// <remarks/>
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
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
    public class tcDadosIntermediario {
        
        /// <summary>
        /// Null omits IdentificacaoIntermediario; RazaoSocial can still be written alone.
        /// </summary>
        private tcIdentificacaoIntermediario identificacaoIntermediarioField;
        
        /// <summary>
        /// Name of the intermediary as text.
        /// </summary>
        private string razaoSocialField;
        
        /// <remarks/>
        public tcIdentificacaoIntermediario IdentificacaoIntermediario {
            get {
                return this.identificacaoIntermediarioField;
            }
            set {
                this.identificacaoIntermediarioField = value;
            }
        }
        
        /// <remarks/>
        public string RazaoSocial {
            get {
                return this.razaoSocialField;
            }
            set {
                this.razaoSocialField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoIntermediario {
        
        /// <summary>
        /// Third copy of the CpfCnpj plus InscricaoMunicipal shape, kept as its own class.
        /// </summary>
        private tcCpfCnpj cpfCnpjField;
        
        /// <summary>
        /// Optional text; null omits the element.
        /// </summary>
        private string inscricaoMunicipalField;
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
        
        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return this.inscricaoMunicipalField;
            }
            set {
                this.inscricaoMunicipalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcComplementoLote {
        
        /// <summary>
        /// Prestador data written inside ComplementoLote, separate from the Prestador
        /// identification inside each declaration.
        /// </summary>
        private tcDadosPrestador dadosPrestadorField;
        
        /// <summary>
        /// Written as repeated ComplementoRps elements directly inside ComplementoLote with no
        /// wrapper, one per entry in order; a null or empty array writes none.
        /// </summary>
        private tcComplementoRps[] complementoRpsField;
        
        /// <remarks/>
        public tcDadosPrestador DadosPrestador {
            get {
                return this.dadosPrestadorField;
            }
            set {
                this.dadosPrestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComplementoRps")]
        public tcComplementoRps[] ComplementoRps {
            get {
                return this.complementoRpsField;
            }
            set {
                // Stores the caller's array reference, so later edits to that array show up in the
                // serialized output.
                this.complementoRpsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcDadosPrestador {
        
        /// <summary>
        /// Same tcIdentificacaoPrestador type that tcInfDeclaracaoPrestacaoServico.Prestador uses.
        /// </summary>
        private tcIdentificacaoPrestador identificacaoPrestadorField;
        
        /// <summary>
        /// Name text; null omits RazaoSocial.
        /// </summary>
        private string razaoSocialField;
        
        /// <summary>
        /// Shared tcEndereco, producing the nested Endereco-within-Endereco layout.
        /// </summary>
        private tcEndereco enderecoField;
        
        /// <summary>
        /// Shared tcContato; null omits Contato.
        /// </summary>
        private tcContato contatoField;
        
        /// <remarks/>
        public tcIdentificacaoPrestador IdentificacaoPrestador {
            get {
                return this.identificacaoPrestadorField;
            }
            set {
                this.identificacaoPrestadorField = value;
            }
        }
        
        /// <remarks/>
        public string RazaoSocial {
            get {
                return this.razaoSocialField;
            }
            set {
                this.razaoSocialField = value;
            }
        }
        
        /// <remarks/>
        public tcEndereco Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        /// <remarks/>
        public tcContato Contato {
            get {
                return this.contatoField;
            }
            set {
                this.contatoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcComplementoRps {
        
        /// <summary>
        /// Uses the same tcIdentificacaoRps type as tcInfRps.IdentificacaoRps, so Numero, Serie and
        /// Tipo are written here in the same form.
        /// </summary>
        private tcIdentificacaoRps identificacaoRpsField;
        
        /// <summary>
        /// Each entry becomes its own Campo element directly under ComplementoRps, with no wrapper,
        /// in array order.
        /// </summary>
        private tcCampoComplemento[] campoField;
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps {
            get {
                return this.identificacaoRpsField;
            }
            set {
                this.identificacaoRpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Campo")]
        public tcCampoComplemento[] Campo {
            get {
                return this.campoField;
            }
            set {
                // Array reference stored as passed; no copy, no null check.
                this.campoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcCampoComplemento {
        
        /// <summary>
        /// With XmlAttribute, Nome is written as an attribute on the Campo element, and a null Nome
        /// leaves the attribute off.
        /// </summary>
        private string nomeField;
        
        /// <summary>
        /// With XmlText, Valor becomes the element's text: Nome "a" with Valor "b" writes a Campo
        /// element with attribute Nome="a" and content b.
        /// </summary>
        private string valorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class EnviarLoteRpsResposta {
        
        /// <summary>
        /// Mixed list: each entry's runtime type must match the element it is paired with, DateTime
        /// for DataRecebimento, ListaMensagemRetorno for that element, string for NumeroLote and
        /// Protocolo.
        /// </summary>
        private object[] itemsField;
        
        /// <summary>
        /// Parallel to itemsField: entry i names the element for Items[i], so both arrays need
        /// equal length and matching order, e.g. Items {a date, "77"} with names {DataRecebimento,
        /// Protocolo}.
        /// </summary>
        private ItemsChoiceType3[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataRecebimento", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("NumeroLote", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Protocolo", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                // When read from XML, entries keep document order; NumeroLote and Protocolo are
                // both strings, so only ItemsElementName tells them apart.
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps ItemsElementName from being an element of its own; the serializer fills
        /// it alongside Items while reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class ListaMensagemRetorno {
        
        /// <summary>
        /// Written as repeated MensagemRetorno elements directly under ListaMensagemRetorno, one
        /// per entry, with no extra wrapper.
        /// </summary>
        private tcMensagemRetorno[] mensagemRetornoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno {
            get {
                return this.mensagemRetornoField;
            }
            set {
                // Stores the array reference as given.
                this.mensagemRetornoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcMensagemRetorno {
        
        /// <summary>
        /// Codigo as text, so codes with letters or leading zeros are kept exactly.
        /// </summary>
        private string codigoField;
        
        /// <summary>
        /// Message text; null when the element was absent from the XML read.
        /// </summary>
        private string mensagemField;
        
        /// <summary>
        /// After reading, stays null if the XML had no Correcao element, so code using it must
        /// handle null.
        /// </summary>
        private string correcaoField;
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public string Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        /// <remarks/>
        public string Correcao {
            get {
                return this.correcaoField;
            }
            set {
                this.correcaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class BeltaroConsultarLoteRpsEnvio {
        
        /// <summary>
        /// Only member of this wrapper; unlike the send and cancel wrappers it has no Ambiente
        /// field.
        /// </summary>
        private ConsultarLoteRpsEnvio consultarLoteRpsEnvioField;
        
        /// <remarks/>
        public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio {
            get {
                return this.consultarLoteRpsEnvioField;
            }
            set {
                this.consultarLoteRpsEnvioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class ConsultarLoteRpsEnvio {
        
        /// <summary>
        /// Identifies the prestador with the shared tcIdentificacaoPrestador type.
        /// </summary>
        private tcIdentificacaoPrestador prestadorField;
        
        /// <summary>
        /// Text, the same type as the Protocolo item held in EnviarLoteRpsResposta.Items.
        /// </summary>
        private string protocoloField;
        
        /// <remarks/>
        public tcIdentificacaoPrestador Prestador {
            get {
                return this.prestadorField;
            }
            set {
                this.prestadorField = value;
            }
        }
        
        /// <remarks/>
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class BeltaroConsultarNfseRpsEnvio {
        
        /// <summary>
        /// Only member of the wrapper; null writes an empty root element.
        /// </summary>
        private ConsultarNfseRpsEnvio consultarNfseRpsEnvioField;
        
        /// <remarks/>
        public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio {
            get {
                return this.consultarNfseRpsEnvioField;
            }
            set {
                this.consultarNfseRpsEnvioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class ConsultarNfseRpsEnvio {
        
        /// <summary>
        /// Same tcIdentificacaoRps type used in tcInfRps, so Numero, Serie and Tipo are written
        /// identically.
        /// </summary>
        private tcIdentificacaoRps identificacaoRpsField;
        
        /// <summary>
        /// Written after IdentificacaoRps, following declaration order.
        /// </summary>
        private tcIdentificacaoPrestador prestadorField;
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps {
            get {
                return this.identificacaoRpsField;
            }
            set {
                this.identificacaoRpsField = value;
            }
        }
        
        /// <remarks/>
        public tcIdentificacaoPrestador Prestador {
            get {
                return this.prestadorField;
            }
            set {
                this.prestadorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class BeltaroConsultarNfseEnvio {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class BeltaroCancelarNfseEnvio {
        
        /// <summary>
        /// Written first inside the wrapper, before CancelarNfseEnvio; null omits it.
        /// </summary>
        private string ambienteField;
        
        /// <summary>
        /// The nested CancelarNfseEnvio is also an XmlRoot class and can be serialized on its own.
        /// </summary>
        private CancelarNfseEnvio cancelarNfseEnvioField;
        
        /// <remarks/>
        public string Ambiente {
            get {
                return this.ambienteField;
            }
            set {
                this.ambienteField = value;
            }
        }
        
        /// <remarks/>
        public CancelarNfseEnvio CancelarNfseEnvio {
            get {
                return this.cancelarNfseEnvioField;
            }
            set {
                this.cancelarNfseEnvioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public class CancelarNfseEnvio {
        
        /// <summary>
        /// Null writes CancelarNfseEnvio with no Pedido inside.
        /// </summary>
        private tcPedidoCancelamento pedidoField;
        
        /// <remarks/>
        public tcPedidoCancelamento Pedido {
            get {
                return this.pedidoField;
            }
            set {
                this.pedidoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcPedidoCancelamento {
        
        /// <summary>
        /// Single child; null leaves an empty Pedido element.
        /// </summary>
        private tcInfPedidoCancelamento infPedidoCancelamentoField;
        
        /// <remarks/>
        public tcInfPedidoCancelamento InfPedidoCancelamento {
            get {
                return this.infPedidoCancelamentoField;
            }
            set {
                this.infPedidoCancelamentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcInfPedidoCancelamento {
        
        /// <summary>
        /// Identifies the NFS-e only through tcCpfCnpj, the sole member of tcIdentificacaoNfse.
        /// </summary>
        private tcIdentificacaoNfse identificacaoNfseField;
        
        /// <summary>
        /// An sbyte value type, always written and limited to -128..127; 0 is written when unset.
        /// </summary>
        private sbyte codigoCancelamentoField;
        
        /// <remarks/>
        public tcIdentificacaoNfse IdentificacaoNfse {
            get {
                return this.identificacaoNfseField;
            }
            set {
                this.identificacaoNfseField = value;
            }
        }
        
        /// <remarks/>
        public sbyte CodigoCancelamento {
            get {
                return this.codigoCancelamentoField;
            }
            set {
                this.codigoCancelamentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public class tcIdentificacaoNfse {
        
        /// <summary>
        /// Only member of tcIdentificacaoNfse; its ItemElementName default of Cnpj applies if never
        /// set.
        /// </summary>
        private tcCpfCnpj cpfCnpjField;
        
        /// <remarks/>
        public tcCpfCnpj CpfCnpj {
            get {
                return this.cpfCnpjField;
            }
            set {
                this.cpfCnpjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Cnpj,
        
        /// <remarks/>
        Cpf,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        DataRecebimento,
        
        /// <remarks/>
        ListaMensagemRetorno,
        
        /// <remarks/>
        NumeroLote,
        
        /// <remarks/>
        Protocolo,
    }
}
