/*
 * Builds a disposable test environment: a fresh temporary folder made the process's current
 * directory, a settings file for the plug-in, and the API stub process listening on a free
 * loopback port. Tests call the plug-in's jobs through Envia, ConsultaLote and ConsultaRps, which
 * pass the plug-in's string reply back parsed as XML. DpsRecebida asks the stub directly for the
 * DPS it received, and Valor pulls element text out of any of these documents. The current
 * directory is process-wide state, so Dispose moves it back to the base directory before deleting
 * the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using System.Xml.Serialization;
using nfsecomum;
using nfsetipos;
using plugins;
using Xunit;

// The plug-in works in the current folder, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    // One test's working folder with the provider's settings file, and the API stub on a free port.
    public sealed class Ambiente : IDisposable
    {
        public const string CNPJ = "11222333000181";
        public const string CHAVE = "chave-teste";
        public const string ID = "DPS3550308211222333000181" + "0000A" + "000000000000042";

        public readonly IPluginSolucao Plugin = new plugin_allalor_rtc();
        public readonly string Url;
        readonly Process stub;
        readonly string pasta = Path.Combine(Path.GetTempPath(), "plugin_allalor_rtc_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// atraso is passed unchanged as the stub's third argument; tests that expect a batch still
        /// waiting for processing pass a large value.
        /// </summary>
        public Ambiente(int atraso = 0)
        {
            Directory.CreateDirectory(Path.Combine(pasta, "configurador"));
            // The plug-in writes its lotes and controle folders relative to the current directory,
            // which is why tests read them both through pasta and through relative paths.
            Directory.SetCurrentDirectory(pasta);
            // Every environment starts with a settings file holding only the default key; a test
            // can overwrite it later with Configura.
            Configura("");
            int porta = PortaLivre();
            Url = "http://127.0.0.1:" + porta + "/api-nacional";
            stub = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Base, "ApiStub.exe") + "\" " + porta + " " + CHAVE + " " + atraso)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading one line blocks the constructor until the stub prints something, which
            // serves as its ready signal.
            stub.StandardOutput.ReadLine();
        }

        static string Base { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// Rewrites the whole settings file, named after the CNPJ: a chave line first, then the
        /// given key=value lines. A wrong chave makes the stub answer E401, as one test shows.
        /// </summary>
        public void Configura(string linhas, string chave = CHAVE)
        {
            File.WriteAllText(Path.Combine(pasta, "configurador", CNPJ + ".ini"), "chave=" + chave + "\n" + linhas);
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused port, which is read and then released for
        /// the caller to use.
        /// </summary>
        public static int PortaLivre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>
        /// Reads a sample from the entradas folder next to the test binaries, lets altera rewrite
        /// the raw text, then deserializes it as T.
        /// </summary>
        public static T Le<T>(string arquivo, Func<string, string> altera = null)
        {
            string xml = File.ReadAllText(Path.Combine(Base, "entradas", arquivo));
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(altera == null ? xml : altera(xml)));
        }

        // The sample batch, with extra elements in its RPS and optional changes to its text.
        public static BeltaroEnviarLoteRpsEnvio Lote(string extraRps = "", Func<string, string> altera = null)
        {
            // The altera edits run first, then extraRps is inserted just before the closing
            // InfDeclaracaoPrestacaoServico tag, so added elements land at the end of the RPS
            // declaration.
            return Le<BeltaroEnviarLoteRpsEnvio>("enviar.xml", x => (altera == null ? x : altera(x)).Replace("</InfDeclaracaoPrestacaoServico>", extraRps + "</InfDeclaracaoPrestacaoServico>"));
        }

        public XmlDocument Envia(BeltaroEnviarLoteRpsEnvio envio, string url = null)
        {
            string r = "";
            // The plug-in reports both success and error by filling r; a null url falls back to
            // the stub.
            Plugin.BeltaroEnviarLoteRps(envio, url ?? Url, null, ref r);
            return Xml(r);
        }

        public XmlDocument ConsultaLote(string protocolo)
        {
            BeltaroConsultarLoteRpsEnvio envio = Le<BeltaroConsultarLoteRpsEnvio>("consultar-lote.xml");
            envio.ConsultarLoteRpsEnvio.Protocolo = protocolo;
            string r = "";
            Plugin.BeltaroConsultarLoteRps(envio, Url, null, ref r);
            return Xml(r);
        }

        public XmlDocument ConsultaRps()
        {
            string r = "";
            Plugin.BeltaroConsultarNfseRps(Le<BeltaroConsultarNfseRpsEnvio>("consultar-rps.xml"), Url, null, ref r);
            return Xml(r);
        }

        // The DPS as the stub received it, read back from the NFS-e that it issued.
        public XmlDocument DpsRecebida(string id = ID)
        {
            // Queries the stub with the same ApiKey header for the NFS-e issued from this DPS id.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url + "/ConsultarNfseDps/" + id);
            req.Headers.Add("ApiKey", CHAVE);
            using (WebResponse resp = req.GetResponse())
            using (StreamReader leitor = new StreamReader(resp.GetResponseStream()))
                return Xml(leitor.ReadToEnd());
        }

        public static XmlDocument Xml(string texto)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(texto);
            return doc;
        }

        // Text of the element found by descending through the first element of each name, or null.
        public static string Valor(XmlNode no, string caminho)
        {
            // Each name is searched among all descendants, not only children: "toma/endExt/cPais"
            // finds the first toma anywhere, then the first endExt inside it. Only the first match
            // of each name is ever seen.
            foreach (string nome in caminho.Split('/'))
            {
                // GetElementsByTagName is declared on XmlDocument and XmlElement but not on
                // XmlNode, hence the cast.
                XmlNodeList lista = no is XmlDocument ? ((XmlDocument)no).GetElementsByTagName(nome) : ((XmlElement)no).GetElementsByTagName(nome);
                if (lista.Count == 0) return null;
                no = lista[0];
            }
            return no.InnerText;
        }

        public string Arquivo(string caminho)
        {
            return File.ReadAllText(Path.Combine(pasta, caminho));
        }

        public void Dispose()
        {
            stub.Kill();
            stub.WaitForExit();
            // The current directory leaves the temporary folder before it is deleted, so later
            // tests don't run inside a removed folder.
            Directory.SetCurrentDirectory(Base);
            Directory.Delete(pasta, true);
        }
    }
}
