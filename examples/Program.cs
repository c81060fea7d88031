// Does the host program's part, and no more: reads the request envelope from an XML file, calls
// the plug-in through IPluginSolucao with the API's URL and no certificate, and prints resposta.
using System;
using System.IO;
using System.Xml.Serialization;
using nfsecomum;
using nfsetipos;
using plugins;

namespace exemplo
{
    class Program
    {
        /// <summary>
        /// Builds a new XmlSerializer for T on each call and reads the whole file into one object;
        /// the using block closes the reader even when Deserialize throws on XML that does not fit
        /// T.
        /// </summary>
        static T Le<T>(string arquivo)
        {
            using (StreamReader leitor = new StreamReader(arquivo))
                return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }

        /// <summary>
        /// Returns 2 for a missing or unknown command and 0 otherwise; a missing argument after the
        /// command throws IndexOutOfRangeException, and non-numeric tentativas or intervalo throw
        /// FormatException from int.Parse, neither caught here.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: exemplo versao | enviar <url> <xml> | enviar-sincrono <url> <xml> <tentativas> <intervalo>\n" +
                                        "       | consultar-lote <url> <xml> | consultar-rps <url> <xml> | consultar-nfse <url> <xml> | cancelar <xml> <chaveAcesso>");
                return 2;
            }
            // Kept as the concrete type because cancelar calls ConverteCancelarNfseEnvio, which
            // IPluginSolucao lacks; every other command goes through plugin.
            plugin_allalor_rtc solucao = new plugin_allalor_rtc();
            IPluginSolucao plugin = solucao;
            // Starts empty so the final WriteLine has text on every path that reaches it.
            string resposta = "";
            switch (args[0])
            {
                case "versao":
                    string producao = "", homologacao = "";
                    plugin.Versao(ref resposta);
                    plugin.RetornaURLs(ref producao, ref homologacao);
                    // Joins the three values into three labelled lines, one per value.
                    resposta = "versao: " + resposta + "\nproducao: " + producao + "\nhomologacao: " + homologacao;
                    break;
                case "enviar":
                    plugin.BeltaroEnviarLoteRps(Le<BeltaroEnviarLoteRpsEnvio>(args[2]), args[1], null, ref resposta);
                    break;
                case "enviar-sincrono":
                    plugin.BeltaroEnviarLoteRpsSincrono(Le<BeltaroEnviarLoteRpsEnvio>(args[2]), args[1], null, int.Parse(args[3]), int.Parse(args[4]), ref resposta);
                    break;
                case "consultar-lote":
                    plugin.BeltaroConsultarLoteRps(Le<BeltaroConsultarLoteRpsEnvio>(args[2]), args[1], null, ref resposta);
                    break;
                case "consultar-rps":
                    plugin.BeltaroConsultarNfseRps(Le<BeltaroConsultarNfseRpsEnvio>(args[2]), args[1], null, ref resposta);
                    break;
                case "consultar-nfse":
                    plugin.BeltaroConsultarNfse(Le<BeltaroConsultarNfseEnvio>(args[2]), args[1], null, ref resposta);
                    break;
                case "cancelar":
                    StringWriter texto = new StringWriter();
                    // Here args[1] is the XML file and args[2] the chaveAcesso, unlike the other
                    // commands where args[1] is the URL; the converted TCEvento is serialized and
                    // printed as the reply.
                    new XmlSerializer(typeof(nfse_nacional_eventos.nfse_nacional_eventos_v1_00.TCEvento)).Serialize(texto, solucao.ConverteCancelarNfseEnvio(Le<BeltaroCancelarNfseEnvio>(args[1]), args[2]));
                    resposta = texto.ToString();
                    break;
                default:
                    Console.Error.WriteLine("comando desconhecido: " + args[0]);
                    return 2;
            }
            Console.WriteLine(resposta);
            return 0;
        }
    }
}
