/*
 * Maps the RecepcionarDpsResponse XML document onto objects for XmlSerializer. The root holds
 * TipoAmbiente, DataHoraRecebimento and Protocolo as strings, plus an optional array of
 * ErroRecepcionarDps built from the Erro children of Erros. No value is parsed or validated, and
 * an absent element leaves its property null.
 */
using System.Xml.Serialization;

namespace nfse_allalor_rtc
{
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("RecepcionarDpsResponse")]
public class RecepcionarDpsResponse
{
    private string tipoAmbienteField;

    private string dataHoraRecebimentoField;

    /// <summary>
    /// Kept exactly as received, so a value made of digits keeps any leading zeros.
    /// </summary>
    private string protocoloField;

    private ErroRecepcionarDps[] errosField;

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
    [System.Xml.Serialization.XmlElementAttribute("DataHoraRecebimento")]
    public string DataHoraRecebimento
    {
        get
        {
            return this.dataHoraRecebimentoField;
        }
        set
        {
            this.dataHoraRecebimentoField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("Protocolo")]
    public string Protocolo
    {
        get
        {
            return this.protocoloField;
        }
        set
        {
            this.protocoloField = value;
        }
    }
    /// <summary>
    /// A missing Erros element leaves this null, while &lt;Erros/&gt; yields an empty array, so
    /// test both. IsNullable=false keeps null entries from being written as nil items.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute("Erros")]
    [System.Xml.Serialization.XmlArrayItemAttribute("Erro", IsNullable=false)]
    public ErroRecepcionarDps[] Erros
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
/// One Erro item; Codigo and Descricao are each null when their element is missing.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("ErroRecepcionarDps")]
public class ErroRecepcionarDps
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
