/*
 * Maps the ConsultarNfseDpsResponse XML document onto plain classes for XmlSerializer, alongside a
 * separately rooted PedRegEvento. The root carries status strings, an optional Erros list and one
 * NFSe element. From NFSe the data runs through InfNFSe to EmitNFSe with EnderNacNFSe, to
 * ValoresNFSe and to an embedded DPS, whose InfDPS branches into PrestDPS, TomaDPS, ServDPS and
 * ValoresDPS. The root and its error type sit in no namespace, while NFSe, the types under it and
 * PedRegEvento share one declared namespace. All leaf values are strings that nothing here
 * converts or checks.
 */
using System.Xml.Serialization;

namespace nfse_allalor_rtc
{
/// <summary>
/// Root element with no namespace; XmlSerializer throws InvalidOperationException when the incoming
/// root has another name or namespace. Like every class in this file, it relies on the implicit
/// public parameterless constructor, which XmlSerializer needs to create instances.
/// DebuggerStepThrough makes the debugger step over the accessors.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("ConsultarNfseDpsResponse")]
public class ConsultarNfseDpsResponse
{

    /// <summary>
    /// Environment value kept as text and never converted to a number, so compare it as a string.
    /// </summary>
    private string tipoAmbienteField;

    /// <summary>
    /// Status stored exactly as sent; an unexpected value is accepted without error, so callers
    /// decide which values mean success.
    /// </summary>
    private string statusProcessamentoField;

    /// <summary>
    /// Text rather than a number, so a key such as "0012" keeps the leading zeros that integer
    /// parsing would drop. Keys longer than the 19 digits a long can hold also fit.
    /// </summary>
    private string chaveAcessoField;

    private ErroConsultarNfseDps[] errosField;

    private NFSe nfseField;

    [System.Xml.Serialization.XmlElementAttribute("TipoAmbiente")]
    public string TipoAmbiente
    {
        get
        {
            return this.tipoAmbienteField;
        }
        set
        {
            this.tipoAmbienteField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("StatusProcessamento")]
    public string StatusProcessamento
    {
        get
        {
            return this.statusProcessamentoField;
        }
        set
        {
            this.statusProcessamentoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ChaveAcesso")]
    public string ChaveAcesso
    {
        get
        {
            return this.chaveAcessoField;
        }
        set
        {
            this.chaveAcessoField = value;
        }
    }

    /// <summary>
    /// An absent Erros element leaves this null, while &lt;Erros/&gt; gives an empty array, so
    /// check both before looping. When writing, a null array omits Erros, and IsNullable=false
    /// stops null entries from being emitted as nil items.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute("Erros")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Erro", IsNullable=false)]
    public ErroConsultarNfseDps[] Erros
    {
        get
        {
            return this.errosField;
        }
        set
        {
            this.errosField = value;
        }
    }

    /// <summary>
    /// Only this element switches into the shared namespace. An unqualified &lt;NFSe&gt; under the
    /// root does not match, so XmlSerializer skips it as an unknown element and the property stays
    /// null without any exception. The namespace here must stay equal to the one on the NFSe
    /// XmlType.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("NFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
    public NFSe NFSe
    {
        get
        {
            return this.nfseField;
        }
        set
        {
            this.nfseField = value;
        }
    }
}

/// <summary>
/// One Erro item, with the same two fields as the error types of the other responses but its own
/// XmlType name. Codigo and Descricao are each null when their element is missing.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ErroConsultarNfseDps")]
public class ErroConsultarNfseDps
{
    private string codigoField;

    private string descricaoField;

    [System.Xml.Serialization.XmlElementAttribute("Codigo")]
    public string Codigo
    {
        get
        {
            return this.codigoField;
        }
        set
        {
            this.codigoField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("Descricao")]
    public string Descricao
    {
        get
        {
            return this.descricaoField;
        }
        set
        {
            this.descricaoField = value;
        }
    }
}

/// <summary>
/// Wrapper for the NFSe element: one versao attribute and one infNFSe child, both in the shared
/// namespace. InfNFSe is null when infNFSe is absent, so every path into the document starts with a
/// null check here.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("NFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class NFSe
{
    private string versaoField;

    private InfNFSe infNFSeField;

    /// <summary>
    /// Written as an attribute of the NFSe element, not as a child element. A null value omits the
    /// attribute on output.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("versao")]
    public string Versao
    {
        get
        {
            return this.versaoField;
        }
        set
        {
            this.versaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("infNFSe")]
    public InfNFSe InfNFSe
    {
        get
        {
            return this.infNFSeField;
        }
        set
        {
            this.infNFSeField = value;
        }
    }
}

/// <summary>
/// Content of infNFSe: header strings, then the emit, valores and DPS subtrees. XmlSerializer
/// writes these elements in the order the properties are declared, so moving a property changes the
/// element order of the serialized output.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("InfNFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class InfNFSe
{

    /// <summary>
    /// Backs the Id attribute rather than an element. XML names are case-sensitive, so an incoming
    /// id or ID attribute would leave this null.
    /// </summary>
    private string idField;

    private string xLocEmiField;

    private string xLocPrestacaoField;

    /// <summary>
    /// Kept as text, so a number such as "000123" survives a round trip with its leading zeros.
    /// </summary>
    private string nNFSeField;

    private string cLocIncidField;

    private string xLocIncidField;

    private string xTribNacField;

    private string verAplicField;

    private string ambGerField;

    private string tpEmisField;

    /// <summary>
    /// A string, so "100" and "0100" count as different values here; comparisons must use the exact
    /// text the response carries.
    /// </summary>
    private string cStatField;

    /// <summary>
    /// Date and time kept as raw text. No format is enforced, so any offset or fraction in the
    /// value has to be handled by whoever parses it.
    /// </summary>
    private string dhProcField;

    private string nDFSeField;

    /// <summary>
    /// The emit, valores and DPS subtrees are each null when their element is absent. For example,
    /// reading Valores.VLiq needs a null check on Valores first.
    /// </summary>
    private EmitNFSe emitField;

    private ValoresNFSe valoresField;

    private DPS dpsField;

    [System.Xml.Serialization.XmlAttributeAttribute("Id")]
    public string Id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xLocEmi")]
    public string XLocEmi
    {
        get
        {
            return this.xLocEmiField;
        }
        set
        {
            this.xLocEmiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xLocPrestacao")]
    public string XLocPrestacao
    {
        get
        {
            return this.xLocPrestacaoField;
        }
        set
        {
            this.xLocPrestacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("nNFSe")]
    public string NNFSe
    {
        get
        {
            return this.nNFSeField;
        }
        set
        {
            this.nNFSeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cLocIncid")]
    public string CLocIncid
    {
        get
        {
            return this.cLocIncidField;
        }
        set
        {
            this.cLocIncidField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xLocIncid")]
    public string XLocIncid
    {
        get
        {
            return this.xLocIncidField;
        }
        set
        {
            this.xLocIncidField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xTribNac")]
    public string XTribNac
    {
        get
        {
            return this.xTribNacField;
        }
        set
        {
            this.xTribNacField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("verAplic")]
    public string VerAplic
    {
        get
        {
            return this.verAplicField;
        }
        set
        {
            this.verAplicField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ambGer")]
    public string AmbGer
    {
        get
        {
            return this.ambGerField;
        }
        set
        {
            this.ambGerField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tpEmis")]
    public string TpEmis
    {
        get
        {
            return this.tpEmisField;
        }
        set
        {
            this.tpEmisField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cStat")]
    public string CStat
    {
        get
        {
            return this.cStatField;
        }
        set
        {
            this.cStatField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("dhProc")]
    public string DhProc
    {
        get
        {
            return this.dhProcField;
        }
        set
        {
            this.dhProcField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("nDFSe")]
    public string NDFSe
    {
        get
        {
            return this.nDFSeField;
        }
        set
        {
            this.nDFSeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("emit")]
    public EmitNFSe Emit
    {
        get
        {
            return this.emitField;
        }
        set
        {
            this.emitField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("valores")]
    public ValoresNFSe Valores
    {
        get
        {
            return this.valoresField;
        }
        set
        {
            this.valoresField = value;
        }
    }

    /// <summary>
    /// The DPS element nested inside infNFSe, mapped to the same DPS class. It is null when the
    /// element is missing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("DPS")]
    public DPS DPS
    {
        get
        {
            return this.dpsField;
        }
        set
        {
            this.dpsField = value;
        }
    }
}

/// <summary>
/// Same shape as NFSe: a versao attribute plus a single infDPS child, both in the shared namespace.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("DPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class DPS
{
    private string versaoField;

    private InfDPS infDPSField;

    [System.Xml.Serialization.XmlAttributeAttribute("versao")]
    public string Versao
    {
        get
        {
            return this.versaoField;
        }
        set
        {
            this.versaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("infDPS")]
    public InfDPS InfDPS
    {
        get
        {
            return this.infDPSField;
        }
        set
        {
            this.infDPSField = value;
        }
    }
}

/// <summary>
/// Content of infDPS: identifying strings first, then the prest, toma, serv and valores subtrees.
/// Each subtree is null when its element is absent, so a path like Serv.CServ.CTribNac needs a null
/// check at every step.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("InfDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class InfDPS
{
    /// <summary>
    /// Filled from the Id attribute of infDPS. It is separate from InfNFSe.Id, and nothing here
    /// links or compares the two.
    /// </summary>
    private string idField;

    private string tpAmbField;

    /// <summary>
    /// dhEmi and dCompet stay text. A malformed date deserializes without error and only fails
    /// where a caller parses it.
    /// </summary>
    private string dhEmiField;

    private string verAplicField;

    /// <summary>
    /// serie and nDPS are strings, so a value like "00001" keeps its zeros exactly as sent.
    /// </summary>
    private string serieField;

    private string nDPSField;

    private string dCompetField;

    private string tpEmitField;

    private string cLocEmiField;

    private PrestDPS prestField;

    private TomaDPS tomaField;

    private ServDPS servField;

    private ValoresDPS valoresField;

    [System.Xml.Serialization.XmlAttributeAttribute("Id")]
    public string Id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tpAmb")]
    public string TpAmb
    {
        get
        {
            return this.tpAmbField;
        }
        set
        {
            this.tpAmbField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("dhEmi")]
    public string DhEmi
    {
        get
        {
            return this.dhEmiField;
        }
        set
        {
            this.dhEmiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("verAplic")]
    public string VerAplic
    {
        get
        {
            return this.verAplicField;
        }
        set
        {
            this.verAplicField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("serie")]
    public string Serie
    {
        get
        {
            return this.serieField;
        }
        set
        {
            this.serieField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("nDPS")]
    public string NDPS
    {
        get
        {
            return this.nDPSField;
        }
        set
        {
            this.nDPSField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("dCompet")]
    public string DCompet
    {
        get
        {
            return this.dCompetField;
        }
        set
        {
            this.dCompetField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tpEmit")]
    public string TpEmit
    {
        get
        {
            return this.tpEmitField;
        }
        set
        {
            this.tpEmitField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cLocEmi")]
    public string CLocEmi
    {
        get
        {
            return this.cLocEmiField;
        }
        set
        {
            this.cLocEmiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("prest")]
    public PrestDPS Prest
    {
        get
        {
            return this.prestField;
        }
        set
        {
            this.prestField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("toma")]
    public TomaDPS Toma
    {
        get
        {
            return this.tomaField;
        }
        set
        {
            this.tomaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("serv")]
    public ServDPS Serv
    {
        get
        {
            return this.servField;
        }
        set
        {
            this.servField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("valores")]
    public ValoresDPS Valores
    {
        get
        {
            return this.valoresField;
        }
        set
        {
            this.valoresField = value;
        }
    }
}

/// <summary>
/// Block under prest: a CNPJ string and a nested regTrib element. RegTrib stays null when regTrib
/// is absent.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("PrestDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class PrestDPS
{
    /// <summary>
    /// Kept as text, so a value starting with 0 keeps all its digits, and any punctuation in it is
    /// stored as is.
    /// </summary>
    private string cnpjField;

    private RegTribDPS regTribField;

    [System.Xml.Serialization.XmlElementAttribute("CNPJ")]
    public string CNPJ
    {
        get
        {
            return this.cnpjField;
        }
        set
        {
            this.cnpjField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("regTrib")]
    public RegTribDPS RegTrib
    {
        get
        {
            return this.regTribField;
        }
        set
        {
            this.regTribField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("RegTribDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class RegTribDPS
{
    /// <summary>
    /// opSimpNac and regEspTrib are raw strings, not enums, so an unfamiliar code deserializes
    /// without error.
    /// </summary>
    private string opSimpNacField;

    private string regEspTribField;

    [System.Xml.Serialization.XmlElementAttribute("opSimpNac")]
    public string OpSimpNac
    {
        get
        {
            return this.opSimpNacField;
        }
        set
        {
            this.opSimpNacField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("regEspTrib")]
    public string RegEspTrib
    {
        get
        {
            return this.regEspTribField;
        }
        set
        {
            this.regEspTribField = value;
        }
    }
}

/// <summary>
/// Block under toma with CNPJ, xNome and an end address. The CNPJ element name also appears in
/// PrestDPS and EmitNFSe, but each class holds its own copy.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TomaDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class TomaDPS
{

    private string cnpjField;

    private string xNomeField;

    private EndDPS endField;

    [System.Xml.Serialization.XmlElementAttribute("CNPJ")]
    public string CNPJ
    {
        get
        {
            return this.cnpjField;
        }
        set
        {
            this.cnpjField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xNome")]
    public string XNome
    {
        get
        {
            return this.xNomeField;
        }
        set
        {
            this.xNomeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("end")]
    public EndDPS End
    {
        get
        {
            return this.endField;
        }
        set
        {
            this.endField = value;
        }
    }
}

/// <summary>
/// Address under toma: cMun and CEP sit in the nested endNac element, while xLgr, nro and xBairro
/// are direct children. EnderNacNFSe has all of these as siblings, so the two address types are not
/// interchangeable.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("EndDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class EndDPS
{
    private EndNacDPS endNacField;

    private string xLgrField;

    private string nroField;

    private string xBairroField;

    [System.Xml.Serialization.XmlElementAttribute("endNac")]
    public EndNacDPS EndNac
    {
        get
        {
            return this.endNacField;
        }
        set
        {
            this.endNacField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xLgr")]
    public string XLgr
    {
        get
        {
            return this.xLgrField;
        }
        set
        {
            this.xLgrField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("nro")]
    public string Nro
    {
        get
        {
            return this.nroField;
        }
        set
        {
            this.nroField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xBairro")]
    public string XBairro
    {
        get
        {
            return this.xBairroField;
        }
        set
        {
            this.xBairroField = value;
        }
    }
}

/// <summary>
/// Holds cMun and CEP from endNac. Both are unreachable, and EndNac is null, whenever endNac is
/// missing, even if end itself is present.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("EndNacDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class EndNacDPS
{
    private string cMunField;

    private string cepField;

    [System.Xml.Serialization.XmlElementAttribute("cMun")]
    public string CMun
    {
        get
        {
            return this.cMunField;
        }
        set
        {
            this.cMunField = value;
        }
    }

    /// <summary>
    /// Kept as text, so a code beginning with 0 keeps its full length.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("CEP")]
    public string CEP
    {
        get
        {
            return this.cepField;
        }
        set
        {
            this.cepField = value;
        }
    }
}

/// <summary>
/// Block under serv with two optional children, locPrest and cServ, each null when absent.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ServDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class ServDPS
{
    private LocPrestDPS locPrestField;

    private CServDPS cServField;

    [System.Xml.Serialization.XmlElementAttribute("locPrest")]
    public LocPrestDPS LocPrest
    {
        get
        {
            return this.locPrestField;
        }
        set
        {
            this.locPrestField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cServ")]
    public CServDPS CServ
    {
        get
        {
            return this.cServField;
        }
        set
        {
            this.cServField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("LocPrestDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class LocPrestDPS
{
    /// <summary>
    /// The only field of locPrest. InfNFSe.XLocPrestacao is a separate string, and nothing here
    /// keeps the two in step.
    /// </summary>
    private string cLocPrestacaoField;

    [System.Xml.Serialization.XmlElementAttribute("cLocPrestacao")]
    public string CLocPrestacao
    {
        get
        {
            return this.cLocPrestacaoField;
        }
        set
        {
            this.cLocPrestacaoField = value;
        }
    }
}

/// <summary>
/// cTribNac and xDescServ are raw strings. xDescServ is carried with no length or content check.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("CServDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class CServDPS
{
    private string cTribNacField;

    private string xDescServField;

    [System.Xml.Serialization.XmlElementAttribute("cTribNac")]
    public string CTribNac
    {
        get
        {
            return this.cTribNacField;
        }
        set
        {
            this.cTribNacField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xDescServ")]
    public string XDescServ
    {
        get
        {
            return this.xDescServField;
        }
        set
        {
            this.xDescServField = value;
        }
    }
}

/// <summary>
/// Amount data of the DPS: vServPrest wraps vServ, and trib wraps tribMun and totTrib.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ValoresDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class ValoresDPS
{
    private VServPrestDPS vServPrestField;

    private TribDPS tribField;

    [System.Xml.Serialization.XmlElementAttribute("vServPrest")]
    public VServPrestDPS VServPrest
    {
        get
        {
            return this.vServPrestField;
        }
        set
        {
            this.vServPrestField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("trib")]
    public TribDPS Trib
    {
        get
        {
            return this.tribField;
        }
        set
        {
            this.tribField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("VServPrestDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class VServPrestDPS
{
    /// <summary>
    /// The amount stays text. If it uses a dot as the decimal mark, parse it with
    /// CultureInfo.InvariantCulture; under a culture whose decimal mark is a comma, "1500.00" would
    /// be read as 150000.
    /// </summary>
    private string vServField;

    [System.Xml.Serialization.XmlElementAttribute("vServ")]
    public string VServ
    {
        get
        {
            return this.vServField;
        }
        set
        {
            this.vServField = value;
        }
    }
}

/// <summary>
/// Groups tribMun and totTrib; either one is null when its element is missing.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TribDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class TribDPS
{
    private TribMunDPS tribMunField;

    private TotTribDPS totTribField;

    [System.Xml.Serialization.XmlElementAttribute("tribMun")]
    public TribMunDPS TribMun
    {
        get
        {
            return this.tribMunField;
        }
        set
        {
            this.tribMunField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("totTrib")]
    public TotTribDPS TotTrib
    {
        get
        {
            return this.totTribField;
        }
        set
        {
            this.totTribField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TribMunDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class TribMunDPS
{
    /// <summary>
    /// tribISSQN and tpRetISSQN are codes kept as text, and nothing checks them against each other.
    /// </summary>
    private string tribISSQNField;

    private string tpRetISSQNField;

    [System.Xml.Serialization.XmlElementAttribute("tribISSQN")]
    public string TribISSQN
    {
        get
        {
            return this.tribISSQNField;
        }
        set
        {
            this.tribISSQNField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tpRetISSQN")]
    public string TpRetISSQN
    {
        get
        {
            return this.tpRetISSQNField;
        }
        set
        {
            this.tpRetISSQNField = value;
        }
    }
}

/// <summary>
/// Single-field block whose only value is indTotTrib, stored as text.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("TotTribDPS", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class TotTribDPS
{

    private string indTotTribField;

    [System.Xml.Serialization.XmlElementAttribute("indTotTrib")]
    public string IndTotTrib
    {
        get
        {
            return this.indTotTribField;
        }
        set
        {
            this.indTotTribField = value;
        }
    }
}

/// <summary>
/// Block under emit: CNPJ, xNome and an enderNac address. Unlike TomaDPS, its address type is the
/// flat EnderNacNFSe.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("EmitNFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class EmitNFSe
{
    private string cnpjField;

    private string xNomeField;

    private EnderNacNFSe enderNacField;

    [System.Xml.Serialization.XmlElementAttribute("CNPJ")]
    public string CNPJ
    {
        get
        {
            return this.cnpjField;
        }
        set
        {
            this.cnpjField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xNome")]
    public string XNome
    {
        get
        {
            return this.xNomeField;
        }
        set
        {
            this.xNomeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("enderNac")]
    public EnderNacNFSe EnderNac
    {
        get
        {
            return this.enderNacField;
        }
        set
        {
            this.enderNacField = value;
        }
    }
}

/// <summary>
/// Flat address: xLgr, nro, xBairro, cMun, UF and CEP are siblings. In the toma address, cMun and
/// CEP sit inside endNac instead.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("EnderNacNFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class EnderNacNFSe
{
    private string xLgrField;

    private string nroField;

    private string xBairroField;

    private string cMunField;

    private string ufField;

    private string cepField;

    [System.Xml.Serialization.XmlElementAttribute("xLgr")]
    public string XLgr
    {
        get
        {
            return this.xLgrField;
        }
        set
        {
            this.xLgrField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("nro")]
    public string Nro
    {
        get
        {
            return this.nroField;
        }
        set
        {
            this.nroField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xBairro")]
    public string XBairro
    {
        get
        {
            return this.xBairroField;
        }
        set
        {
            this.xBairroField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cMun")]
    public string CMun
    {
        get
        {
            return this.cMunField;
        }
        set
        {
            this.cMunField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("UF")]
    public string UF
    {
        get
        {
            return this.ufField;
        }
        set
        {
            this.ufField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CEP")]
    public string CEP
    {
        get
        {
            return this.cepField;
        }
        set
        {
            this.cepField = value;
        }
    }
}

/// <summary>
/// Four amounts kept as text. Nothing here computes one from another or checks that vLiq agrees
/// with vBC and vTotalRet, so any such check belongs to the caller.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ValoresNFSe", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class ValoresNFSe
{
    private string vCalcDRField;

    private string vBCField;

    private string vTotalRetField;

    private string vLiqField;

    [System.Xml.Serialization.XmlElementAttribute("vCalcDR")]
    public string VCalcDR
    {
        get
        {
            return this.vCalcDRField;
        }
        set
        {
            this.vCalcDRField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("vBC")]
    public string VBC
    {
        get
        {
            return this.vBCField;
        }
        set
        {
            this.vBCField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("vTotalRet")]
    public string VTotalRet
    {
        get
        {
            return this.vTotalRetField;
        }
        set
        {
            this.vTotalRetField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("vLiq")]
    public string VLiq
    {
        get
        {
            return this.vLiqField;
        }
        set
        {
            this.vLiqField = value;
        }
    }
}

/// <summary>
/// Separate root element pedRegEvento in the shared namespace. No property of
/// ConsultarNfseDpsResponse refers to it, so reading or writing it needs its own XmlSerializer
/// built for PedRegEvento.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("pedRegEvento", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class PedRegEvento
{
    private string versaoField;

    private InfPedReg infPedRegField;

    /// <summary>
    /// Written as the versao attribute of pedRegEvento; it is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute("versao")]
    public string Versao
    {
        get
        {
            return this.versaoField;
        }
        set
        {
            this.versaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("infPedReg")]
    public InfPedReg InfPedReg
    {
        get
        {
            return this.infPedRegField;
        }
        set
        {
            this.infPedRegField = value;
        }
    }
}

/// <summary>
/// Content of infPedReg: the Id attribute, header strings, the chNFSe reference and one e101101
/// block. Declaration order sets the element order on output.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("InfPedReg", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class InfPedReg
{
    private string idField;

    private string tpAmbField;

    private string verAplicField;

    /// <summary>
    /// Event time as raw text; whoever fills it chooses the format, and nothing here checks it.
    /// </summary>
    private string dhEventoField;

    private string cnpjAutorField;

    /// <summary>
    /// Kept as text like ChaveAcesso, so every digit, including leading zeros, is carried exactly.
    /// </summary>
    private string chNFSeField;

    private E101101 e101101Field;

    [System.Xml.Serialization.XmlAttributeAttribute("Id")]
    public string Id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tpAmb")]
    public string TpAmb
    {
        get
        {
            return this.tpAmbField;
        }
        set
        {
            this.tpAmbField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("verAplic")]
    public string VerAplic
    {
        get
        {
            return this.verAplicField;
        }
        set
        {
            this.verAplicField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("dhEvento")]
    public string DhEvento
    {
        get
        {
            return this.dhEventoField;
        }
        set
        {
            this.dhEventoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CNPJAutor")]
    public string CNPJAutor
    {
        get
        {
            return this.cnpjAutorField;
        }
        set
        {
            this.cnpjAutorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("chNFSe")]
    public string ChNFSe
    {
        get
        {
            return this.chNFSeField;
        }
        set
        {
            this.chNFSeField = value;
        }
    }

    /// <summary>
    /// A null E101101 leaves the e101101 element out of the written document entirely.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("e101101")]
    public E101101 E101101
    {
        get
        {
            return this.e101101Field;
        }
        set
        {
            this.e101101Field = value;
        }
    }
}

/// <summary>
/// Block written as the e101101 element. Its XmlType name is lower case while the class name starts
/// with E; because XML names are case-sensitive, the lower-case name is the one that appears in the
/// document.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("e101101", Namespace="http://www.sped.fazenda.gov.br/nfse")]
public class E101101
{

    /// <summary>
    /// xDesc, cMotivo and xMotivo are plain strings, and each one is written only when it is not
    /// null.
    /// </summary>
    private string xDescField;

    private string cMotivoField;

    private string xMotivoField;

    [System.Xml.Serialization.XmlElementAttribute("xDesc")]
    public string XDesc
    {
        get
        {
            return this.xDescField;
        }
        set
        {
            this.xDescField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("cMotivo")]
    public string CMotivo
    {
        get
        {
            return this.cMotivoField;
        }
        set
        {
            this.cMotivoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("xMotivo")]
    public string XMotivo
    {
        get
        {
            return this.xMotivoField;
        }
        set
        {
            this.xMotivoField = value;
        }
    }
}
}
