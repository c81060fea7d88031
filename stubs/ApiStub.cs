// Replacement for the provider's REST API (RecepcionarDps, ConsultarLoteDps/{protocolo},
// ConsultarNfseDps/{id}, header ApiKey), which can't be reached here. It is not the real service:
// a small HttpListener on 127.0.0.1 that keeps its batches and NFS-e in memory.
// Usage: mono ApiStub.exe <porta> <apiKey> [atrasoMs]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace ApiStub
{
    /// <summary>
    /// Serves the three routes from a single-threaded loop that handles one request at a time, and
    /// keeps batches and issued NFS-e only in process memory, so all of them are lost when the
    /// process exits. A received DPS is not processed on its own schedule. Each request with a
    /// valid ApiKey first runs Processa, which settles every pending batch older than atrasoMs, so
    /// a batch's status changes only when a later authorized request arrives. Validation checks
    /// just seven required fields. A second batch whose Id already produced an NFS-e ends as
    /// PROCESSADO_COM_ERROS with code E200.
    /// </summary>
    class Lote
    {
        public string Protocolo, Id, TipoAmbiente, Situacao = "AGUARDANDO_PROCESSAMENTO", DataHoraProcessamento;
        public DateTime Recebimento;
        public XmlDocument Dps;
        public List<string[]> Erros = new List<string[]>();
    }

    class Nfse
    {
        public string Numero, Chave, DhProc, TipoAmbiente;
        public XmlDocument Dps;
    }

    class Program
    {
        const string NS = "http://www.sped.fazenda.gov.br/nfse";

        static string chave;
        static int atraso;
        static int ultimoProtocolo, ultimaNfse;
        static readonly List<Lote> lotes = new List<Lote>();
        static readonly Dictionary<string, Nfse> nfsePorId = new Dictionary<string, Nfse>();

        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("uso: ApiStub.exe <porta> <apiKey> [atrasoMs]");
                Environment.Exit(2);
            }
            chave = args[1];
            atraso = args.Length > 2 ? int.Parse(args[2]) : 0;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("ApiStub ouvindo em http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int status = 200;
                string corpo;
                try
                {
                    corpo = Atende(ctx.Request, ref status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    corpo = Mensagem(ex.Message);
                }
                byte[] bt = Encoding.UTF8.GetBytes(corpo);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/xml";
                ctx.Response.ContentLength64 = bt.Length;
                ctx.Response.OutputStream.Write(bt, 0, bt.Length);
                ctx.Response.Close();
            }
        }

        static string Atende(HttpListenerRequest req, ref int status)
        {
            if (req.Headers["ApiKey"] != chave)
            {
                status = 401;
                return Mensagem("ApiKey inválida ou ausente");
            }
            Processa();
            string caminho = req.Url.AbsolutePath;
            int barra = caminho.LastIndexOf('/');
            string chaveRota = caminho.Substring(barra + 1);
            string rota = caminho.Substring(0, barra);
            if (req.HttpMethod == "POST" && chaveRota == "RecepcionarDps")
            {
                string xml;
                using (StreamReader leitor = new StreamReader(req.InputStream, Encoding.UTF8))
                    xml = leitor.ReadToEnd();
                return Recepciona(xml, ref status);
            }
            if (req.HttpMethod == "GET" && rota.EndsWith("/ConsultarLoteDps"))
                return ConsultaLote(Uri.UnescapeDataString(chaveRota), ref status);
            if (req.HttpMethod == "GET" && rota.EndsWith("/ConsultarNfseDps"))
                return ConsultaNfse(Uri.UnescapeDataString(chaveRota), ref status);
            status = 404;
            return Mensagem("Recurso não encontrado: " + req.HttpMethod + " " + caminho);
        }

        static string Recepciona(string xml, ref int status)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                status = 400;
                return Mensagem("XML mal formado: " + ex.Message);
            }
            XmlNamespaceManager ns = Ns(doc);
            List<string[]> erros = new List<string[]>();
            string[,] obrigatorios = {
                { "/n:DPS/n:infDPS/@Id", "Id do infDPS" }, { "/n:DPS/n:infDPS/n:serie", "serie" },
                { "/n:DPS/n:infDPS/n:nDPS", "nDPS" }, { "/n:DPS/n:infDPS/n:dCompet", "dCompet" },
                { "/n:DPS/n:infDPS/n:prest/n:CNPJ|/n:DPS/n:infDPS/n:prest/n:CPF", "CNPJ ou CPF do prestador" },
                { "/n:DPS/n:infDPS/n:serv/n:cServ/n:cTribNac", "cServ/cTribNac" },
                { "/n:DPS/n:infDPS/n:valores/n:vServPrest/n:vServ", "vServ" } };
            for (int i = 0; i < obrigatorios.GetLength(0); i++)
            {
                if (string.IsNullOrWhiteSpace(Valor(doc, ns, obrigatorios[i, 0])))
                    erros.Add(new[] { "E" + (100 + i), "Campo obrigatório não informado: " + obrigatorios[i, 1] });
            }
            if (erros.Count > 0)
            {
                StringBuilder sb = new StringBuilder("<RecepcionarDpsResponse><Erros>");
                foreach (string[] erro in erros)
                    sb.Append(Erro(erro));
                return sb.Append("</Erros></RecepcionarDpsResponse>").ToString();
            }
            Lote lote = new Lote();
            lote.Protocolo = (++ultimoProtocolo).ToString("D15");
            lote.Id = Valor(doc, ns, "/n:DPS/n:infDPS/@Id");
            lote.TipoAmbiente = Valor(doc, ns, "/n:DPS/n:infDPS/n:tpAmb");
            lote.Recebimento = DateTime.Now;
            lote.Dps = doc;
            lotes.Add(lote);
            return "<RecepcionarDpsResponse><TipoAmbiente>" + lote.TipoAmbiente + "</TipoAmbiente><DataHoraRecebimento>" +
                   Data(lote.Recebimento) + "</DataHoraRecebimento><Protocolo>" + lote.Protocolo + "</Protocolo></RecepcionarDpsResponse>";
        }

        // Processes, in order of reception, every batch whose delay has passed.
        static void Processa()
        {
            foreach (Lote lote in lotes)
            {
                if (lote.Situacao != "AGUARDANDO_PROCESSAMENTO" || (DateTime.Now - lote.Recebimento).TotalMilliseconds < atraso)
                    continue;
                lote.DataHoraProcessamento = Data(DateTime.Now);
                Nfse existente;
                if (nfsePorId.TryGetValue(lote.Id, out existente))
                {
                    lote.Situacao = "PROCESSADO_COM_ERROS";
                    lote.Erros.Add(new[] { "E200", "A DPS " + lote.Id + " já gerou a NFS-e " + existente.Numero + " (chave " + existente.Chave + ")" });
                    continue;
                }
                Nfse nfse = new Nfse();
                nfse.Numero = (++ultimaNfse).ToString();
                nfse.DhProc = lote.DataHoraProcessamento;
                nfse.TipoAmbiente = lote.TipoAmbiente;
                nfse.Dps = lote.Dps;
                nfse.Chave = ChaveAcesso(lote.Dps, nfse.Numero);
                nfsePorId[lote.Id] = nfse;
                lote.Situacao = "PROCESSADO_COM_SUCESSO";
            }
        }

        // 50 digits: municipality (7), generating environment (1), registration type (1),
        // provider CNPJ/CPF (14), NFS-e number (13), year and month of competence (4),
        // numeric code from the DPS number (9) and a modulo 11 check digit.
        static string ChaveAcesso(XmlDocument dps, string numero)
        {
            XmlNamespaceManager ns = Ns(dps);
            string cnpj = Valor(dps, ns, "/n:DPS/n:infDPS/n:prest/n:CNPJ");
            string inscricao = string.IsNullOrEmpty(cnpj) ? "1" + Valor(dps, ns, "/n:DPS/n:infDPS/n:prest/n:CPF").PadLeft(14, '0') : "2" + cnpj.PadLeft(14, '0');
            string competencia = Valor(dps, ns, "/n:DPS/n:infDPS/n:dCompet");
            string nDps = Valor(dps, ns, "/n:DPS/n:infDPS/n:nDPS").PadLeft(9, '0');
            string chave = Valor(dps, ns, "/n:DPS/n:infDPS/n:cLocEmi").PadLeft(7, '0') + "2" + inscricao + numero.PadLeft(13, '0') +
                           competencia.Substring(2, 2) + competencia.Substring(5, 2) + nDps.Substring(nDps.Length - 9);
            int soma = 0, peso = 2;
            for (int i = chave.Length - 1; i >= 0; i--)
            {
                soma += (chave[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - soma % 11;
            return chave + (dv >= 10 ? 0 : dv);
        }

        static string ConsultaLote(string protocolo, ref int status)
        {
            Lote lote = lotes.Find(l => l.Protocolo == protocolo);
            if (lote == null)
            {
                status = 404;
                return Mensagem("Protocolo " + protocolo + " não encontrado");
            }
            StringBuilder sb = new StringBuilder("<ConsultarLoteDpsResponse><TipoAmbiente>" + lote.TipoAmbiente + "</TipoAmbiente><LoteDps>");
            if (lote.DataHoraProcessamento != null)
                sb.Append("<DataHoraProcessamento>" + lote.DataHoraProcessamento + "</DataHoraProcessamento>");
            sb.Append("<Situacao>" + lote.Situacao + "</Situacao>");
            if (lote.Erros.Count > 0)
            {
                sb.Append("<Erros>");
                foreach (string[] erro in lote.Erros)
                    sb.Append(Erro(erro));
                sb.Append("</Erros>");
            }
            return sb.Append("</LoteDps></ConsultarLoteDpsResponse>").ToString();
        }

        static string ConsultaNfse(string id, ref int status)
        {
            Nfse nfse;
            if (!nfsePorId.TryGetValue(id, out nfse))
            {
                status = 404;
                return Mensagem("Nenhuma NFS-e gerada para a DPS " + id);
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<ConsultarNfseDpsResponse><TipoAmbiente>" + nfse.TipoAmbiente + "</TipoAmbiente><StatusProcessamento>PROCESSADO_COM_SUCESSO</StatusProcessamento><ChaveAcesso>" +
                        nfse.Chave + "</ChaveAcesso><NFSe xmlns=\"" + NS + "\" versao=\"1.00\"><infNFSe Id=\"NFS" + nfse.Chave + "\"><nNFSe>" + nfse.Numero +
                        "</nNFSe><dhProc>" + nfse.DhProc + "</dhProc></infNFSe></NFSe></ConsultarNfseDpsResponse>");
            doc.DocumentElement.LastChild.FirstChild.AppendChild(doc.ImportNode(nfse.Dps.DocumentElement, true));
            return doc.OuterXml;
        }

        static XmlNamespaceManager Ns(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("n", NS);
            return ns;
        }

        static string Valor(XmlDocument doc, XmlNamespaceManager ns, string xpath)
        {
            XmlNode no = doc.SelectSingleNode(xpath, ns);
            return no == null ? "" : no.InnerText.Trim();
        }

        static string Data(DateTime dt)
        {
            return dt.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        static string Erro(string[] erro)
        {
            return "<Erro><Codigo>" + erro[0] + "</Codigo><Descricao>" + System.Security.SecurityElement.Escape(erro[1]) + "</Descricao></Erro>";
        }

        static string Mensagem(string texto)
        {
            return "<Erro><Mensagem>" + System.Security.SecurityElement.Escape(texto) + "</Mensagem></Erro>";
        }
    }
}
