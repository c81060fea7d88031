/*
 * Maps the ConsultarLoteDpsResponse XML document onto plain classes that XmlSerializer fills on
 * read and walks on write. The root holds an environment string and one LoteDpsInfo, which holds
 * the processing time, the Situacao text and an optional array of ErroConsultarLoteDps built from
 * the Erro children of Erros. Every leaf is a string, so nothing here parses, converts or checks
 * values. A missing element simply leaves its property null.
 */
using System.Xml.Serialization;

namespace nfse_allalor_rtc
{
/// <summary>
/// Root element with no namespace: XmlSerializer throws InvalidOperationException when the incoming
/// root has another name or carries a namespace.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("ConsultarLoteDpsResponse")]
public class ConsultarLoteDpsResponse
{
    private string tipoAmbienteField;

    /// <summary>
    /// Null when the LoteDps element is absent, so reading Situacao or Erros needs a null check on
    /// LoteDps first.
    /// </summary>
    private LoteDpsInfo loteDpsField;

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

    [System.Xml.Serialization.XmlElementAttribute("LoteDps")]
    public LoteDpsInfo LoteDps
    {
        get
        {
            return this.loteDpsField;
        }
        set
        {
            this.loteDpsField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("LoteDpsInfo")]
public class LoteDpsInfo
{
    /// <summary>
    /// Kept as raw text with no DateTime conversion, so a malformed value still deserializes and
    /// only fails where a caller parses it.
    /// </summary>
    private string dataHoraProcessamentoField;

    private string situacaoField;

    private ErroConsultarLoteDps[] errosField;

    [System.Xml.Serialization.XmlElementAttribute("DataHoraProcessamento")]
    public string DataHoraProcessamento
    {
        get
        {
            return this.dataHoraProcessamentoField;
        }
        set
        {
            this.dataHoraProcessamentoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Situacao")]
    public string Situacao
    {
        get
        {
            return this.situacaoField;
        }
        set
        {
            this.situacaoField = value;
        }
    }

    /// <summary>
    /// &lt;Erros&gt;&lt;Erro&gt;…&lt;/Erro&gt;&lt;Erro&gt;…&lt;/Erro&gt;&lt;/Erros&gt; becomes an
    /// array of length 2. A missing Erros element leaves the property null, while an empty
    /// &lt;Erros/&gt; gives an empty array, so callers must test for both. On output a null array
    /// omits Erros, and IsNullable=false keeps null items from being written as nil elements.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute("Erros")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Erro", IsNullable=false)]
    public ErroConsultarLoteDps[] Erros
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
}

/// <summary>
/// One Erro item. Codigo and Descricao are read independently, so either one is null when its
/// element is missing.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ErroConsultarLoteDps")]
public class ErroConsultarLoteDps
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
}
