/*
 * Turns the host's ABRASF-style RPS operations into calls to a national-layout DPS REST API. To
 * send, the single RPS in an EnviarLoteRpsEnvio is mapped field by field into a TCDPS, serialized
 * to XML and POSTed to RecepcionarDps, and the XML reply is converted back into an
 * EnviarLoteRpsResposta string. The send also writes small text files under lotes\<CPF/CNPJ> and
 * controle\<CPF/CNPJ>, holding the DPS Id on the first line and the protocol on the second. The
 * two query operations read those files, GET ConsultarNfseDps by Id, and fall back to
 * ConsultarLoteDps by protocol. Every HTTP call goes through Transmite, which reports HTTP
 * failures as a RespostaTransmite error instead of throwing, and each send and query entry point
 * writes an error XML into its ref resposta rather than letting an exception escape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using nfsetipos;
using nfse_allalor_rtc;
using nfse_nacional_DPS_v1_00;
using nfsecomum;
using Funcoes;
using DPS = nfse_nacional_DPS_v1_00;
using Eventos = nfse_nacional_eventos.nfse_nacional_eventos_v1_00;

namespace plugins
{
    /// <summary>
    /// Implements IPluginSolucao for this API. The methods shown share data only through the text
    /// files they write, which are resolved against the process's current directory, and through
    /// the process-wide ServicePointManager settings applied in Transmite. The API key is looked up
    /// again from the configurator, by CPF/CNPJ, in every operation.
    /// </summary>
    public class plugin_allalor_rtc : IPluginSolucao
    {
        /// <summary>
        /// Versao returns this value to the host. VERSAO below is written into the first log line
        /// of each operation, so a log shows which version label handled the call.
        /// </summary>
        private const string VERSAONOVA = "1";
        private const string VERSAO = "v1 03/02/2026";
        private const string NAMESPACE = "http://nfse.allalor.com.br/nfse.xsd";
        private const string CABECALHO = "<cabecalho versao=\"2.01\"><versaoDados>2.01</versaoDados></cabecalho>";
        private const string PLUGIN = "plugin_allalor_rtc";

        private string NumeroNfse;

        /// <summary>
        /// Sets the ref argument to the VERSAONOVA constant and reads nothing else.
        /// </summary>
        public void Versao(ref string versao)
        {
            versao = VERSAONOVA;
        }

        /// <summary>
        /// Both base URLs end without a slash. Every operation adds "/" when it is missing before
        /// appending the endpoint name, so a base ending in api-nacional becomes
        /// api-nacional/RecepcionarDps.
        /// </summary>
        public void RetornaURLs(ref string producao, ref string homologacao)
        {
            producao = "https://iss.allalor.com.br/api-nacional";
            homologacao = "https://demoiss.allalor.com.br/api-nacional";
        }

        /// <summary>
        /// Installed by Transmite as the global ServerCertificateValidationCallback, so it runs for
        /// every HTTPS connection the process opens after that point. It logs the server
        /// certificate's name and accepts the connection only when the TLS stack reported no policy
        /// errors, such as a name mismatch or an untrusted chain.
        /// </summary>
        static bool ValidaCertificado(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            Log.WriteLine("Validando certificado: " + certificate.GetName());
            // Any flag in sslPolicyErrors, alone or combined with others, makes this false and
            // aborts the request with a WebException, which Transmite turns into error code 500.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Send operation. It converts the batch to a DPS, validates that the XML is well formed,
        /// POSTs it and converts the reply. On success it also writes the lotes and controle files
        /// that BeltaroConsultarNfseRps and BeltaroConsultarLoteRps read later. The outcome is
        /// always returned through resposta. It holds an error list for an HTTP failure or any
        /// exception, the serialized EnviarLoteRpsResposta for a recognised reply, and stays
        /// unchanged when the reply parses but contains neither a Protocolo nor a
        /// RecepcionarDpsResponse element.
        /// </summary>
        public void BeltaroEnviarLoteRps(BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_allalor_rtc BeltaroEnviarLoteRps " + VERSAO);

            try
            {
                // Conversão do LoteRps para DPS
                TCDPS dpsConv = ConverteEnviarLoteRpsEnvio_DPS(envio, envio.EnviarLoteRpsEnvio);
                // Read from the request because the API reply carries no batch number.
                // ConverteEnviarLoteRpsResposta echoes this value as NumeroLote when the send
                // succeeds.
                string numeroLote = envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote;

                // Serializar DPS para enviar
                Stream st = new MemoryStream(500 * 1024);
                XmlSerializer xml = new XmlSerializer(typeof(TCDPS));
                // Writing leaves the stream position at the end of the XML, so the Seek below is
                // required: reading from the end would copy zero bytes into bt.
                xml.Serialize(st, dpsConv);
                st.Seek(0, SeekOrigin.Begin);
                // The buffer is sized from st.Length, which is the number of bytes written. The
                // 500 KB passed to the MemoryStream constructor is only its initial capacity and
                // does not limit the size.
                byte[] bt = new byte[st.Length];
                st.Read(bt, 0, (int)st.Length);
                string xmlSerializado = System.Text.Encoding.UTF8.GetString(bt);

                // Each Replace removes the exact text shown, the bare XML declaration and the
                // xsd/xsi namespace declarations. A declaration or namespace attribute written in
                // any other form is left in the body that is sent.
                xmlSerializado = xmlSerializado.Replace("<?xml version=\"1.0\"?>", "");
                xmlSerializado = xmlSerializado.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "");
                Log.WriteLine("ENVIO convertido\r\n" + xmlSerializado);

                // Validação via XML
                XmlDocument doc = new XmlDocument();
                // Used only as a well-formedness check before transmission. An XmlException thrown
                // here reaches the generic catch and becomes an E999 response, so nothing is sent.
                doc.LoadXml(xmlSerializado);

                // Transmissão
                string apiKey = FunGenericas.BuscaChaveConfigurador(envio.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.Item);
                if (!url.EndsWith("/"))
                {
                    url = url + "/";
                }
                string endpoint = url + "RecepcionarDps";

                // The serialized DPS is the POST body. ConsultarStatusPorProtocolo and
                // ConsultarNfsePorId use the same helper with GET and an empty body.
                RespostaTransmite retorno = Transmite(endpoint, certificado, "POST", apiKey, xmlSerializado);

                Log.WriteLine("RESPOSTA\r\n" + retorno.Resposta);

                // The error code is the HTTP status, or 500 when no response arrived, prefixed
                // with E. For example, a 400 reply becomes <Codigo>E400</Codigo>. The message
                // extracted from the reply body is escaped with SecurityElement.Escape so that
                // characters such as < or & cannot break the XML built here.
                if (retorno.TemErro)
                {
                    resposta = "<EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E" + retorno.Erro.Codigo + "</Codigo><Mensagem>" +
                               System.Security.SecurityElement.Escape(retorno.Erro.Mensagem) + "</Mensagem>" +
                               "<Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao></MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
                }
                else
                {
                    doc = new XmlDocument();
                    // A reply that is not XML throws at this point and ends up as an E999 response
                    // through the generic catch.
                    doc.LoadXml(retorno.Resposta);

                    // Without a namespace argument, GetElementsByTagName matches the qualified
                    // name exactly, so a prefixed Protocolo element would not be counted here.
                    XmlNodeList lnProtocolo = doc.GetElementsByTagName("Protocolo");

                    // The "*" namespace argument matches RecepcionarDpsResponse by local name in
                    // any namespace, so the check holds whatever namespace the API declares on the
                    // root.
                    XmlNodeList lnRespostaEmit = doc.GetElementsByTagName("RecepcionarDpsResponse", "*");

                    // When neither element is present, nothing below runs and resposta keeps the
                    // value the caller passed in.
                    if (lnRespostaEmit.Count > 0 || lnProtocolo.Count > 0)
                    {
                        // Converte a resposta para RespostaEmitDps
                        st = new MemoryStream(500 * 1024);
                        // The reply text is copied into a fresh stream and rewound before
                        // deserialization, because XmlSerializer reads from the current position.
                        bt = System.Text.Encoding.UTF8.GetBytes(retorno.Resposta);
                        st.Write(bt, 0, bt.Length);
                        st.Seek(0, SeekOrigin.Begin);
                        XmlSerializer xmlRespostaEmit = new XmlSerializer(typeof(RecepcionarDpsResponse));
                        RecepcionarDpsResponse respostaEmit = (RecepcionarDpsResponse)xmlRespostaEmit.Deserialize(st);

                        // Error entries in respostaEmit become a ListaMensagemRetorno, otherwise
                        // the reply becomes NumeroLote, DataRecebimento and Protocolo. See
                        // ConverteEnviarLoteRpsResposta.
                        EnviarLoteRpsResposta envLote = ConverteEnviarLoteRpsResposta(respostaEmit, numeroLote);

                        // Serializar resposta final
                        st = new MemoryStream(500 * 1024);
                        xml = new XmlSerializer(typeof(EnviarLoteRpsResposta));
                        xml.Serialize(st, envLote);
                        st.Seek(0, SeekOrigin.Begin);
                        bt = new byte[st.Length];
                        st.Read(bt, 0, (int)st.Length);
                        // resposta is set before the early return below, so a reply with Erros
                        // still reaches the host as a converted error list.
                        resposta = System.Text.Encoding.UTF8.GetString(bt);

                        // Sem protocolo (a API devolveu Erros) não há arquivos de controle a gravar
                        if (string.IsNullOrEmpty(respostaEmit.Protocolo)) return;

                        // The file name Numero.Serie.Tipo must match the name
                        // BeltaroConsultarNfseRps rebuilds from the query. That method trims
                        // trailing spaces before joining, so values saved with trailing blanks
                        // would not be found.
                        string nomeArquivo = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero + "."
                                           + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie + "."
                                           + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo;
                        // This is the same Id that SalvaArquivoConsultaRps_ChaveDPS already wrote
                        // during conversion. The overwrite below therefore keeps the first line
                        // unchanged and adds the protocol as the second line.
                        string idNfse = dpsConv.infDPS.Id;
                        string protocoloNfse = respostaEmit.Protocolo;

                        Log.WriteLine("ID nfse: " + idNfse);

                        // For example, CPF/CNPJ 11222333000144 and RPS number 42, series 1 give
                        // lotes\11222333000144\42.1.<Tipo text>. The path is relative, so it
                        // resolves against the process's current directory.
                        string caminhoLote = "lotes\\" + envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item + "\\" + nomeArquivo;
                        // The control file is named after the protocol returned by the API.
                        // BeltaroConsultarLoteRps reads its first line as the DPS Id when the host
                        // queries by protocol.
                        string caminhoConsulta = "controle\\" + envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item + "\\" + respostaEmit.Protocolo;

                        // StreamWriter does not create missing folders and throws
                        // DirectoryNotFoundException. Both directories are therefore created
                        // first, and CreateDirectory also builds any missing parent folders.
                        string diretorioLote = Path.GetDirectoryName(caminhoLote);
                        string diretorioConsulta = Path.GetDirectoryName(caminhoConsulta);

                        if (!Directory.Exists(diretorioLote)) Directory.CreateDirectory(diretorioLote);
                        if (!Directory.Exists(diretorioConsulta)) Directory.CreateDirectory(diretorioConsulta);

                        Log.WriteLine("Gravando arquivo pasta lotes: \n" + caminhoLote);
                        Log.WriteLine("Gravando arquivo pasta controle: \n" + caminhoConsulta);

                        // StreamWriter(path) truncates an existing file. This replaces the
                        // one-line file written before the send with the two lines
                        // BeltaroConsultarNfseRps reads: Id first, protocol second.
                        using (StreamWriter f = new StreamWriter(caminhoLote))
                        {
                            f.WriteLine(idNfse);
                            f.WriteLine(protocoloNfse);
                        }

                        // BeltaroConsultarLoteRps reads only the first line of this file. The
                        // protocol is written as well, so the layout matches the lotes file.
                        using (StreamWriter f = new StreamWriter(caminhoConsulta))
                        {
                            f.WriteLine(idNfse);
                            f.WriteLine(protocoloNfse);
                        }
                    }
                }
            }
            catch (TransmissaoException trex)
            {
                // The exception formats its own MensagemRetorno content, which is wrapped here in
                // the same EnviarLoteRpsResposta envelope used for the other error responses.
                Log.WriteLine("Erro de transmissão em BeltaroEnviarLoteRps: " + trex.Message);
                resposta = "<EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                    "<ListaMensagemRetorno>" + trex.ToXmlMensagemRetorno() + "</ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }
            catch (Exception ex)
            {
                // Covers conversion errors (such as a batch with more than one RPS), malformed
                // XML, unexpected replies and file I/O failures. All of them are reported with
                // code E999 and the escaped exception message.
                Log.WriteLine("Erro em BeltaroEnviarLoteRps: " + ex.Message);
                resposta = "<EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>" +
                    System.Security.SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>" + 
                    "</MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }
        }

        /// <summary>
        /// Sends the batch and then polls the batch status until it leaves Situacao 2. Polling
        /// stops after tentativas queries, with an intervalo-millisecond pause before each one. For
        /// example, tentativas 3 and intervalo 2000 means at most three queries and about six
        /// seconds of waiting. With tentativas 0 or less, the send reply is the final answer.
        /// </summary>
        public void BeltaroEnviarLoteRpsSincrono(BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, int tentativas, int intervalo, ref string resposta)
        {
            Log.WriteLine("plugin_allalor_rtc BeltaroEnviarLoteRpsSincrono " + VERSAO);
            // resposta now holds the send result. It is either an error list or the converted
            // EnviarLoteRpsResposta, whose Protocolo element is looked for below.
            BeltaroEnviarLoteRps(envio, url, certificado, ref resposta);
            try
            {
                // Sem protocolo (erro no envio) a resposta do envio é a final
                XmlDocument doc = new XmlDocument();
                // If the send left resposta unchanged and it is not XML, this throws. The catch
                // only logs the error, so the caller receives whatever resposta held.
                doc.LoadXml(resposta);
                XmlNodeList lnProtocolo = doc.GetElementsByTagName("Protocolo");
                if (lnProtocolo.Count == 0)
                    return;

                BeltaroConsultarLoteRpsEnvio consulta = new BeltaroConsultarLoteRpsEnvio();
                consulta.ConsultarLoteRpsEnvio = new ConsultarLoteRpsEnvio();
                consulta.ConsultarLoteRpsEnvio.Prestador = new tcIdentificacaoPrestador();
                // The provider CPF/CNPJ is taken from LoteRps, the same value the send used for
                // the controle folder, so BeltaroConsultarLoteRps opens the control file that was
                // just written.
                consulta.ConsultarLoteRpsEnvio.Prestador.CpfCnpj = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj;
                // Only the first Protocolo element is used. A successful EnviarLoteRpsResposta
                // contains exactly one.
                consulta.ConsultarLoteRpsEnvio.Protocolo = lnProtocolo[0].InnerText;

                // Consulta o lote até a Situacao deixar de ser 2 (não processado) ou acabarem as tentativas
                for (int i = 0; i < tentativas; i++)
                {
                    // The pause comes before each query, including the first, which gives the API
                    // time to process the DPS it just received.
                    System.Threading.Thread.Sleep(intervalo);
                    // Each iteration overwrites resposta. When the attempts run out, the caller
                    // receives the last query result, still with Situacao 2.
                    BeltaroConsultarLoteRps(consulta, url, certificado, ref resposta);
                    doc.LoadXml(resposta);
                    XmlNodeList lnSituacao = doc.GetElementsByTagName("Situacao");
                    // The loop continues only while the first Situacao element reads "2", which
                    // ConverteConsultarLoteDpsResposta produces for AGUARDANDO_PROCESSAMENTO. A
                    // missing Situacao or any other value ends polling.
                    if (lnSituacao.Count == 0 || lnSituacao[0].InnerText != "2")
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. resposta keeps the result of the last completed
                // call, from the send or from a query.
                Log.WriteLine("Erro em BeltaroEnviarLoteRpsSincrono: " + ex.Message);
            }
        }

        /// <summary>
        /// Batch query by protocol. It first tries to fetch the finished NFS-e through the DPS Id
        /// stored in controle\&lt;CPF/CNPJ&gt;\&lt;protocol&gt;, and reports Situacao 4 with a
        /// CompNfse when the API says PROCESSADO_COM_SUCESSO. Otherwise it asks ConsultarLoteDps
        /// for the protocol's status. Transmission failures are reported as Situacao 3.
        /// </summary>
        public void BeltaroConsultarLoteRps(BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_allalor_rtc BeltaroConsultarLoteRps " + VERSAO);
            try
            {
                string idNFSe = "";

                // Consultar a NFSe, seguindo tentativas
                // Ler o arquivo de controle para ver se existe algum registro dess e número RPS
                string caminhoConsulta = "controle\\" + envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item + "\\" + envio.ConsultarLoteRpsEnvio.Protocolo;
                Log.WriteLine("Diretorio Completo = " + caminhoConsulta);
                try
                {
                    // A missing control file throws FileNotFoundException, which is caught here.
                    // idNFSe then stays empty, the Id lookup is skipped and only the protocol
                    // query runs.
                    StreamReader f = new StreamReader(caminhoConsulta);
                    idNFSe = f.ReadLine();
                    f.Close();
                    Log.WriteLine("IdNfse = " + idNFSe);
                }
                catch (Exception ex)
                {
                    Log.WriteLine("Erro ao ler o arquivo em BeltaroConsultarLoteRps(): " + ex.Message);
                }

                // The API key is looked up with the same CPF/CNPJ used for the control folder.
                string apiKey = FunGenericas.BuscaChaveConfigurador(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item);

                // 1. Tentar consultar NFSe por ID
                ConsultarNfseDpsResponse respostaNfse = null;
                if (!string.IsNullOrEmpty(idNFSe))
                {
                    // ConsultarNfsePorId returns null on any failure, including HTTP errors, so a
                    // failed Id lookup falls through to the protocol query instead of ending the
                    // method.
                    respostaNfse = ConsultarNfsePorId(url, certificado, apiKey, envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, idNFSe);
                }

                // 2. Se retornou a NFSe, converte e retorna
                if (respostaNfse != null && respostaNfse.StatusProcessamento == "PROCESSADO_COM_SUCESSO")
                {
                    // The conversion builds a single CompNfse fragment from the number, access key
                    // and DPS identification. It is wrapped in ListaNfse with Situacao 4 below.
                    string respConv = ConverteConsultaNfseResposta(respostaNfse);
                    resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                               "<Situacao>4</Situacao>" +
                               "<ListaNfse>" + respConv + "</ListaNfse>" +
                               "</ConsultarLoteRpsResposta>";
                }
                else
                {
                    // 3. Fallback: consultar pelo protocolo para status
                    ConsultarLoteDpsResponse statusResp = ConsultarStatusPorProtocolo(url, certificado, apiKey, envio.ConsultarLoteRpsEnvio.Protocolo);
                    // Reached when there is no Id, the Id lookup failed, or the NFS-e status is
                    // not PROCESSADO_COM_SUCESSO. ConsultarStatusPorProtocolo throws
                    // TransmissaoException on an HTTP error, which the next catch reports with
                    // Situacao 3.
                    resposta = ConverteConsultarLoteDpsResposta(statusResp);
                }
            }
            catch (TransmissaoException trex)
            {
                Log.WriteLine("Erro de transmissão em BeltaroConsultarLoteRps: " + trex.Message);
                // Error responses from this method carry Situacao 3, the value
                // ConverteConsultarLoteDpsResposta uses for processing errors. A polling loop that
                // waits for a value other than 2 therefore stops on them.
                resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                    "<Situacao>3</Situacao><ListaMensagemRetorno>" + trex.ToXmlMensagemRetorno() + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
            }
            catch (Exception ex)
            {
                Log.WriteLine("Erro em BeltaroConsultarLoteRps: " + ex.Message);
                resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                    "<Situacao>3</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>" +
                    System.Security.SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>" +
                    "</MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
            }
        }

        /// <summary>
        /// Query by RPS identification. It rebuilds the lotes file name from the RPS number, series
        /// and type, reads the DPS Id and protocol stored there by the send, and then follows the
        /// same two steps as BeltaroConsultarLoteRps. The difference is that the protocol comes
        /// from the file instead of the request.
        /// </summary>
        public void BeltaroConsultarNfseRps(BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_allalor_rtc BeltaroConsultarNfseRps " + VERSAO);
            try
            {
                // Trailing spaces are trimmed from each part so that a padded request value still
                // matches the stored name. For example, number "42  ", series "1 " and a type
                // rendered as T give "42.1.T".
                string numRps = envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero.TrimEnd() + "."
                              + envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie.TrimEnd() + "."
                              + envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo.ToString().TrimEnd();

                string caminhoLote = "lotes\\" + envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item;
                Log.WriteLine("Diretorio Completo = " + caminhoLote + "\\" + numRps);

                string idNFSe = "";
                string protocolo = "";
                try
                {
                    // ReadLine returns null for a line the file does not have. A file still
                    // holding only the Id written before the send leaves protocolo null, and a
                    // missing file leaves both values empty after the catch.
                    StreamReader f = new StreamReader(caminhoLote + "\\" + numRps);
                    idNFSe = f.ReadLine();
                    protocolo = f.ReadLine();
                    f.Close();
                    Log.WriteLine("ID RPS = " + idNFSe);
                    Log.WriteLine("Protocolo RPS = " + protocolo);
                }
                catch (Exception ex)
                {
                    Log.WriteLine("Erro ao ler o arquivo em BeltaroConsultarNfseRps(): " + ex.Message);
                }

                string apiKey = FunGenericas.BuscaChaveConfigurador(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item);

                // 1. Consultar NFSe por ID
                ConsultarNfseDpsResponse respostaNfse = null;
                if (!string.IsNullOrEmpty(idNFSe))
                {
                    // Uses the same CPF/CNPJ as the lotes folder, which is also the folder where
                    // ConsultarNfsePorId writes its own controle file.
                    respostaNfse = ConsultarNfsePorId(url, certificado, apiKey, envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, idNFSe);
                }

                if (respostaNfse != null && respostaNfse.StatusProcessamento == "PROCESSADO_COM_SUCESSO")
                {
                    string respConv = ConverteConsultaNfseResposta(respostaNfse);
                    // On success the CompNfse fragment is placed directly inside
                    // ConsultarNfseRpsResposta, with no Situacao element, unlike the batch query.
                    resposta = "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" + respConv + "</ConsultarNfseRpsResposta>";
                }
                else
                {
                    ConsultarLoteDpsResponse statusResp = ConsultarStatusPorProtocolo(url, certificado, apiKey, protocolo);
                    // ConverteConsultarNfseRpsResposta turns a pending or failed status into a
                    // message list. A status that carries no errors and is not pending or failed
                    // yields a fixed E99 message.
                    resposta = ConverteConsultarNfseRpsResposta(statusResp);
                }
            }
            catch (TransmissaoException trex)
            {
                Log.WriteLine("Erro de transmissão em BeltaroConsultarNfseRps: " + trex.Message);
                resposta = "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                    "<ListaMensagemRetorno>" + trex.ToXmlMensagemRetorno() + "</ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }
            catch (Exception ex)
            {
                Log.WriteLine("Erro em BeltaroConsultarNfseRps: " + ex.Message);
                resposta = "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>" +
                    System.Security.SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }
        }

        public void BeltaroConsultarNfse(BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_allalor_rtc BeltaroConsultarNfse " + VERSAO);
            // Returns the host's standard not-implemented response for the "ConsultarNfseFaixa"
            // operation without contacting the API.
            resposta = Rotinas.OperacaoNaoImplementada("ConsultarNfseFaixa");
        }

        // Converte LoteRPS para DPS
        private TCDPS ConverteEnviarLoteRpsEnvio_DPS(BeltaroEnviarLoteRpsEnvio envio, EnviarLoteRpsEnvio orig)
        {
            // Ler arquivo do configurador
            string naoEnviarInscricaoMunicipalPrestador = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "naoEnviarInscricaoMunicipalPrestador");

            // Builds the TCDPS sent by BeltaroEnviarLoteRps. Values are taken from the RPS, from
            // ComplementoLote, and from lookups keyed by CPF/CNPJ. It throws before building
            // anything when the batch has more than one RPS, and it writes the first lotes file as
            // a side effect. For many optional fields the lookup order is: the RPS field first,
            // then the per-RPS complement (BuscaCampoComplementoRps), then the provider
            // configurator value trimmed and upper-cased. A field is set only when one of them is
            // non-empty.
            TCDPS TCDPS = new TCDPS();
            TCDPS.infDPS = new TCInfDPS();
            TCDPS.infDPS.valores = new TCInfoValores();
            TCDPS.infDPS.valores.trib = new TCInfoTributacao();
            TCDPS.infDPS.valores.trib.totTrib = new TCTribTotal();
            // The objects created above are replaced inside the loop. Only versao survives
            // unchanged if the loop body never runs, for example when QuantidadeRps is 0.
            TCDPS.versao = "1.00";

            DateTime dt = DateTime.Now;
            // The offset comes from the machine clock at conversion time, in the "zzz" form such
            // as "-03:00". It is appended to DataEmissao at dhEmi, so the emission time carries
            // the local offset of the machine running the plugin.
            string timeZone = dt.ToString("zzz");

            // The API receives one DPS per request, so a batch with more than one RPS is refused
            // before any file is written or anything is sent. QuantidadeRps must not exceed the
            // length of ListaRps, or the indexer throws.
            if (orig.LoteRps.ListaRps.Length > 1)
                throw new Exception("O lote deve conter um único RPS: a API recebe uma DPS por envio");
            // The loop bound is QuantidadeRps, while ListaRps has at most one element after the
            // check above, so in practice the body runs once with i equal to 0.
            for (int i = 0; i < orig.LoteRps.QuantidadeRps; i++)
            {
                tcInfRps rps = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps;
                tcInfDeclaracaoPrestacaoServico infDecPresServ = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                // The Id is always built from the first RPS of the batch (ListaRps[0]), which is
                // the only one. Its layout is "DPS" + provider municipality code +
                // "2" + provider CPF/CNPJ + series padded to 5 + number padded to 15. For example,
                // municipality 1234567, CNPJ 11222333000144, series "1" and number "42" give
                // "DPS1234567211222333000144" + "00001" + "000000000000042".
                TCDPS.infDPS.Id = "DPS" + envio.ComplementoLote.DadosPrestador.Endereco.CodigoMunicipio + "2" + orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Prestador.CpfCnpj.Item + orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie.PadLeft(5, '0') + orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero.PadLeft(15, '0');
                // Writes lotes\<CPF/CNPJ>\<Numero>.<Serie>.<Tipo> holding only the Id before
                // anything is sent. If the send fails, the file stays in this one-line form. A
                // successful send overwrites it with Id and protocol.
                SalvaArquivoConsultaRps_ChaveDPS(TCDPS.infDPS.Id, infDecPresServ.Prestador.CpfCnpj.Item, rps.IdentificacaoRps);
                // The comparison with "p" is exact and case-sensitive, so any other value,
                // including "P", selects Item2.
                TCDPS.infDPS.tpAmb = envio.Ambiente == "p" ? DPS.TSTipoAmbiente.Item1 : DPS.TSTipoAmbiente.Item2;

                TCInfDPS infDps = TCDPS.infDPS;
                // The custom format treats T as a literal, so the result looks like
                // yyyy-MM-ddTHH:mm:ss followed by the offset captured above, for example
                // ...T14:05:09-03:00.
                infDps.dhEmi = infDecPresServ.Rps.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss") + timeZone;
                TCDPS.infDPS.verAplic = "1";
                TCDPS.infDPS.serie = rps.IdentificacaoRps.Serie;
                // Series and number are sent as they appear in the RPS. Only the Id above pads
                // them, to 5 and 15 digits.
                TCDPS.infDPS.nDPS = rps.IdentificacaoRps.Numero;
                TCDPS.infDPS.dCompet = infDecPresServ.Competencia.ToString("yyyy-MM-dd");
                // tpEmit is fixed to Item1 here, and the Item1 comparisons further down read this
                // value back through its enum member name.
                TCDPS.infDPS.tpEmit = TSEmitenteDPS.Item1;
                // cLocEmi uses the municipality of the service, not the provider's address
                // municipality used in the Id.
                TCDPS.infDPS.cLocEmi = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Servico.CodigoMunicipio.ToString();

                // Substituição, caso informado
                if (infDecPresServ.Rps.RpsSubstituido != null)
                {
                    // The substitution group is created whenever RpsSubstituido is present. Its
                    // key and reason stay null unless one of the three lookups below yields a
                    // value.
                    TCDPS.infDPS.subst = new TCSubstituicao();
                    TCDPS.infDPS.subst.chSubstda = null;
                    TCDPS.infDPS.subst.xMotivo = null;

                    // The substitution key is read from ListaRps[0], which is the same RPS as rps
                    // because the batch holds a single RPS.
                    string chNFSubstituida = orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.chNFSubstituida;
                    // IsNullOrWhiteSpace treats a blank RPS field as missing, so a value of spaces
                    // moves on to the complement lookup.
                    if (string.IsNullOrWhiteSpace(chNFSubstituida))
                        chNFSubstituida = FunGenericas.BuscaCampoComplementoRps(envio, "chNFSubstituida", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    // Only this configurator fallback is trimmed and upper-cased. Values from the
                    // RPS field or the per-RPS complement are used as they are.
                    if (string.IsNullOrEmpty(chNFSubstituida))
                        chNFSubstituida = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "chNFSubstituida").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(chNFSubstituida)))
                        TCDPS.infDPS.subst.chSubstda = chNFSubstituida;

                    string codMotivoSubst = orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.cMotivo;
                    if (string.IsNullOrWhiteSpace(codMotivoSubst))
                        codMotivoSubst = FunGenericas.BuscaCampoComplementoRps(envio, "codMotivoSubst", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(codMotivoSubst))
                        codMotivoSubst = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "codMotivoSubst").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(codMotivoSubst)))
                    {
                        // Codes "1" to "5" map to Item01 to Item05. Any other non-empty text, such
                        // as "7" or "01", maps to Item99. When all lookups are empty, cMotivo is
                        // not assigned.
                        switch (codMotivoSubst)
                        {
                            case "1":
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item01;
                                break;
                            case "2":
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item02;
                                break;
                            case "3":
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item03;
                                break;
                            case "4":
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item04;
                                break;
                            case "5":
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item05;
                                break;
                            default:
                                TCDPS.infDPS.subst.cMotivo = TSCodJustSubst.Item99;
                                break;
                        }
                    }

                    // The free-text reason follows the same three-step lookup. Only a value from
                    // the configurator is upper-cased, so a reason typed in the RPS keeps its
                    // original case.
                    string motivoSubst = orig.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.motivoSubst;
                    if (string.IsNullOrWhiteSpace(motivoSubst))
                        motivoSubst = FunGenericas.BuscaCampoComplementoRps(envio, "motivoSubst", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(motivoSubst))
                        motivoSubst = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "motivoSubst").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(motivoSubst)))
                        TCDPS.infDPS.subst.xMotivo = motivoSubst;
                }

                // O prestador pode ser emitido pelo próprio ou intermediario, segundo a regra do tpEmit
                string tpEmitStr = TCDPS.infDPS.tpEmit.ToString();

                // The comparison is on the enum member name returned by ToString(), which is
                // "Item1" for the value set at tpEmit above.
                if (tpEmitStr.Equals("Item1"))  // Prestador
                {
                    // Declara prestador, segundo a regra do tpEmit
                    TCDPS.infDPS.prest = new TCInfoPrestador();
                    TCDPS.infDPS.prest.Item = infDecPresServ.Prestador.CpfCnpj.Item;
                    // The DPS choice element depends on which identifier the RPS carries: a Cnpj
                    // choice becomes CNPJ and every other choice becomes CPF.
                    TCDPS.infDPS.prest.ItemElementName = infDecPresServ.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? DPS.ItemChoiceType.CNPJ : DPS.ItemChoiceType.CPF;
                    TCDPS.infDPS.prest.CAEPF = null;
                    // Se o ambiente for "não enviar a im do prestador" tem que zerar (manter a tag vazia)
                    TCDPS.infDPS.prest.IM = naoEnviarInscricaoMunicipalPrestador.Equals("sim", StringComparison.OrdinalIgnoreCase) ? null : infDecPresServ.Prestador.InscricaoMunicipal;
                    // In this branch name, contact and address are cleared, so the prestador block
                    // carries only the identifier, IM and the tax regime set below.
                    TCDPS.infDPS.prest.xNome = null;
                    TCDPS.infDPS.prest.email = null;
                    TCDPS.infDPS.prest.fone = null;
                    TCDPS.infDPS.prest.end = null;
                }
                else              // Intermediario
                {
                    // Se entrar nesse bloco é pq o prestador está emitindo o documento pelo/utilizando o nome do intermediario
                    // O prestador não entra no documento e o intermediario entra com as informações do prestador
                    TCDPS.infDPS.prest = new TCInfoPrestador();
                    TCDPS.infDPS.prest.Item = infDecPresServ.Prestador.CpfCnpj.Item;
                    TCDPS.infDPS.prest.ItemElementName = infDecPresServ.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? DPS.ItemChoiceType.CNPJ : DPS.ItemChoiceType.CPF;
                    TCDPS.infDPS.prest.CAEPF = null;
                    TCDPS.infDPS.prest.IM = naoEnviarInscricaoMunicipalPrestador.Equals("sim", StringComparison.OrdinalIgnoreCase) ? null : infDecPresServ.Prestador.InscricaoMunicipal;
                    // This branch fills name, contact and address from ComplementoLote instead of
                    // the RPS.
                    TCDPS.infDPS.prest.xNome = envio.ComplementoLote.DadosPrestador.RazaoSocial;
                    TCDPS.infDPS.prest.email = envio.ComplementoLote.DadosPrestador.Contato.Email;
                    TCDPS.infDPS.prest.fone = envio.ComplementoLote.DadosPrestador.Contato.Telefone;
                    TCDPS.infDPS.prest.end = new TCEndereco();
                    TCDPS.infDPS.prest.end.xLgr = envio.ComplementoLote.DadosPrestador.Endereco.Endereco;
                    TCDPS.infDPS.prest.end.nro = envio.ComplementoLote.DadosPrestador.Endereco.Numero;
                    TCDPS.infDPS.prest.end.xCpl = envio.ComplementoLote.DadosPrestador.Endereco.Complemento;
                    TCDPS.infDPS.prest.end.xBairro = envio.ComplementoLote.DadosPrestador.Endereco.Bairro;
                    TCEnderNac enderNac = new TCEnderNac();
                    enderNac.cMun = envio.ComplementoLote.DadosPrestador.Endereco.CodigoMunicipio.ToString();
                    // Shorter CEPs are left-padded to 8 digits, for example "1234567" becomes
                    // "01234567". The same padding is applied to every CEP copied below.
                    enderNac.CEP = envio.ComplementoLote.DadosPrestador.Endereco.Cep.PadLeft(8, '0');
                    TCDPS.infDPS.prest.end.Item = enderNac;
                }

                // Declara RegimeTributario
                TCDPS.infDPS.prest.regTrib = new TCRegTrib();
                // With XmlSerializer, a false ...Specified flag omits the matching value element,
                // so regApTribSN is written only when the check further down sets the flag to
                // true.
                TCDPS.infDPS.prest.regTrib.regApTribSNSpecified = false;

                // Local code reused further on. 1 means not opting for Simples Nacional, 2 means
                // MEI and 3 means ME/EPP. It decides pAliq and whether totTrib carries amounts.
                sbyte regApTribSN = 0;
                // OptanteSimplesNacional 2 is treated as non-optant, regardless of the special
                // regime. Any other value counts as Simples and is split by
                // RegimeEspecialTributacao below.
                if (infDecPresServ.OptanteSimplesNacional.Equals((sbyte)2))   // Não
                {
                    TCDPS.infDPS.prest.regTrib.opSimpNac = TSOpSimpNac.NaoOptanteOptante;
                    regApTribSN = 1;
                }
                else if (infDecPresServ.RegimeEspecialTributacao == 5)  // MEI
                {
                    // RegimeEspecialTributacao 5 selects MEI only when the provider is not flagged
                    // as non-optant by the check above.
                    TCDPS.infDPS.prest.regTrib.opSimpNac = TSOpSimpNac.OptanteMEIanteMEI;
                    regApTribSN = 2;
                }
                else if (infDecPresServ.RegimeEspecialTributacao == 6)  // ME/EPP
                {
                    TCDPS.infDPS.prest.regTrib.opSimpNac = TSOpSimpNac.OptanteMEEPP;
                    regApTribSN = 3;
                }
                else
                {
                    // Every other regime of a Simples provider, for example 0 or 3, falls back to
                    // ME/EPP. OptanteSimplesNacional 1 with RegimeEspecialTributacao 0 therefore
                    // ends with opSimpNac ME/EPP and regApTribSN 3.
                    TCDPS.infDPS.prest.regTrib.opSimpNac = TSOpSimpNac.OptanteMEEPP;
                    regApTribSN = 3;
                }

                // The apportionment regime is flagged for output only for ME/EPP, that is
                // regApTribSN 3.
                if (regApTribSN.Equals((sbyte)3))    // ME/EPP
                    TCDPS.infDPS.prest.regTrib.regApTribSNSpecified = true;

                // Buscar configurador regApTribSN
                string regApTribSNConfigurador = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "regApTribSN").Trim().ToUpper();
                // The value is set in every case, but it reaches the XML only when
                // regApTribSNSpecified was set above. Configurator "2" or "3" selects Item2 or
                // Item3, and any other text, empty included, selects Item1.
                switch (regApTribSNConfigurador)
                {
                    case "1":
                        TCDPS.infDPS.prest.regTrib.regApTribSN = TSRegimeApuracaoSimpNac.Item1;      //Centralizado na matriz
                        break;
                    case "2":
                        TCDPS.infDPS.prest.regTrib.regApTribSN = TSRegimeApuracaoSimpNac.Item2;      //Próprio
                        break;
                    case "3":
                        TCDPS.infDPS.prest.regTrib.regApTribSN = TSRegimeApuracaoSimpNac.Item3;      //Definido em ato específico
                        break;
                    default:
                        TCDPS.infDPS.prest.regTrib.regApTribSN = TSRegimeApuracaoSimpNac.Item1;      //Centralizado na matriz
                        break;
                }

                // This maps the RPS special regime codes to the DPS codes, which are numbered
                // differently. For example, RPS 1 becomes Item3 and RPS 4 becomes Item1. MEI and
                // ME/EPP (5 and 6) are already expressed through opSimpNac, so they and any
                // unknown code become Item0.
                switch (infDecPresServ.RegimeEspecialTributacao)
                {
                    case 0: //"0-Nenhum":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item0;      //Nenhum
                            break;
                        }
                    case 1: //"1-Microempresa Municipal":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item3;      //Microempresa Municipal
                            break;
                        }
                    case 2: //"2-Estimativa":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item2;      //Estimativa
                            break;
                        }
                    case 3: //"3-Sociedade de Profissionais":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item6;      //Sociedade de Profissionais
                            break;
                        }
                    case 4: //"4-Cooperativa":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item1;      //Cooperativa 
                            break;
                        }
                    case 5: //"5-Microempreendedor Individual (MEI)":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item0;      //Nenhum
                            break;
                        }
                    case 6: //"6-Microempresário e Empresa de Pequeno Porte (ME/EPP)":
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item0;      //Nenhum
                            break;
                        }
                    default:
                        {
                            TCDPS.infDPS.prest.regTrib.regEspTrib = TSRegEspTrib.Item0;      //Nenhum
                            break;
                        }
                }

                // Declara tomador
                TCDPS.infDPS.toma = new TCInfoPessoa();
                // The tomador identifier is copied as it is. The element name is chosen from the
                // RPS choice type the same way as for the prestador, using the ItemChoiceType1
                // enumeration of this block.
                TCDPS.infDPS.toma.Item = infDecPresServ.Tomador.IdentificacaoTomador.CpfCnpj.Item;
                TCDPS.infDPS.toma.ItemElementName = infDecPresServ.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? DPS.ItemChoiceType1.CNPJ : DPS.ItemChoiceType1.CPF;
                // The CAEPF is looked up only from the complement and the configurator. The RPS
                // itself has no field for it here.
                string caepf = FunGenericas.BuscaCampoComplementoRps(envio, "CAEPF_Tomador", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                if (string.IsNullOrEmpty(caepf)) caepf = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "CAEPF_Tomador").Trim().ToUpper();
                if (!(string.IsNullOrEmpty(caepf))) TCDPS.infDPS.toma.CAEPF = caepf;
                TCDPS.infDPS.toma.IM = infDecPresServ.Tomador.IdentificacaoTomador.InscricaoMunicipal;
                TCDPS.infDPS.toma.xNome = infDecPresServ.Tomador.RazaoSocial;
                TCDPS.infDPS.toma.email = infDecPresServ.Tomador.Contato.Email;
                TCDPS.infDPS.toma.fone = infDecPresServ.Tomador.Contato.Telefone;
                // The address object is created before the branch, so both the national and the
                // foreign address are attached to the same TCEndereco.
                TCDPS.infDPS.toma.end = new TCEndereco();

                // The comparison with "EX" is exact and case-sensitive. Any other UF, including
                // "ex", is sent as a national address. A null Uf throws, and the send reports it
                // as E999.
                if (!(infDecPresServ.Tomador.Endereco.Uf.Equals("EX")))
                {
                    TCDPS.infDPS.toma.end.xLgr = infDecPresServ.Tomador.Endereco.Endereco;
                    TCDPS.infDPS.toma.end.nro = infDecPresServ.Tomador.Endereco.Numero;
                    TCDPS.infDPS.toma.end.xCpl = infDecPresServ.Tomador.Endereco.Complemento;
                    TCDPS.infDPS.toma.end.xBairro = infDecPresServ.Tomador.Endereco.Bairro;
                    TCEnderNac enderNacTom = new TCEnderNac();
                    enderNacTom.cMun = infDecPresServ.Tomador.Endereco.CodigoMunicipio.ToString();
                    enderNacTom.CEP = infDecPresServ.Tomador.Endereco.Cep.PadLeft(8, '0');
                    TCDPS.infDPS.toma.end.Item = enderNacTom;
                }
                else
                {
                    // For a foreign tomador, the RPS CpfCnpj value is sent under the NIF element
                    // instead of CNPJ/CPF.
                    TCEnderExt enderExtTom = new TCEnderExt();
                    TCDPS.infDPS.toma.Item = infDecPresServ.Tomador.IdentificacaoTomador.CpfCnpj.Item;
                    TCDPS.infDPS.toma.ItemElementName = DPS.ItemChoiceType1.NIF;
                    // cEndPost, xCidade and xEstProvReg start as "EXTERIOR" and are replaced only
                    // when the complement or configurator supplies a value. An unconfigured
                    // foreign tomador is therefore sent with those placeholders.
                    enderExtTom.cPais = infDecPresServ.Tomador.Endereco.CodigoPais.ToString();
                    //Recebe o país no campo Estado
                    enderExtTom.cEndPost = "EXTERIOR";
                    enderExtTom.xCidade = "EXTERIOR";
                    enderExtTom.xEstProvReg = "EXTERIOR";

                    string endPostExterior = FunGenericas.BuscaCampoComplementoRps(envio, "endPostExterior", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(endPostExterior)) endPostExterior = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "endPostExterior").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(endPostExterior))) enderExtTom.cEndPost = endPostExterior;

                    string cidadeExterior = FunGenericas.BuscaCampoComplementoRps(envio, "cidadeExterior", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(cidadeExterior))
                        cidadeExterior = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "cidadeExterior").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(cidadeExterior))) enderExtTom.xCidade = cidadeExterior;

                    string estProvExterior = FunGenericas.BuscaCampoComplementoRps(envio, "estProvExterior", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(estProvExterior)) estProvExterior = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "estProvExterior").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(estProvExterior))) enderExtTom.xEstProvReg = estProvExterior;
                    // Assigning the TCEnderExt to Item makes the serializer write the
                    // foreign-address element instead of the national one.
                    TCDPS.infDPS.toma.end.Item = enderExtTom;
                }

                // The intermediário is copied only when the RPS has one. Its contact fields and
                // address parts are cleared, so only identifier, IM and name carry data.
                if (infDecPresServ.Intermediario != null)
                {
                    TCDPS.infDPS.interm = new TCInfoPessoa();
                    TCDPS.infDPS.interm.Item = infDecPresServ.Intermediario.IdentificacaoIntermediario.CpfCnpj.Item;
                    TCDPS.infDPS.interm.ItemElementName = infDecPresServ.Intermediario.IdentificacaoIntermediario.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? DPS.ItemChoiceType1.CNPJ : DPS.ItemChoiceType1.CPF;
                    TCDPS.infDPS.interm.CAEPF = null;
                    TCDPS.infDPS.interm.IM = infDecPresServ.Intermediario.IdentificacaoIntermediario.InscricaoMunicipal;
                    TCDPS.infDPS.interm.xNome = infDecPresServ.Intermediario.RazaoSocial;
                    // The address object is created with every field null, so only the empty
                    // container reaches the serializer.
                    TCDPS.infDPS.interm.end = new TCEndereco();
                    TCDPS.infDPS.interm.end.xLgr = null;
                    TCDPS.infDPS.interm.end.nro = null;
                    TCDPS.infDPS.interm.end.xCpl = null;
                    TCDPS.infDPS.interm.end.xBairro = null;
                    TCDPS.infDPS.interm.fone = null;
                    TCDPS.infDPS.interm.email = null;
                }

                TCDPS.infDPS.serv = new TCServ();
                TCDPS.infDPS.serv.locPrest = new TCLocPrest();
                // The place of service is the service municipality, the same value used for
                // cLocEmi above.
                TCDPS.infDPS.serv.locPrest.cLocPrestacao = infDecPresServ.Servico.CodigoMunicipio.ToString();
                TCDPS.infDPS.serv.cServ = new TCCServ();
                // The RPS service list item is sent as the national tax code, and the municipal
                // tax code is passed through as given.
                TCDPS.infDPS.serv.cServ.cTribNac = infDecPresServ.Servico.ItemListaServico;
                TCDPS.infDPS.serv.cServ.cTribMun = infDecPresServ.Servico.CodigoTributacaoMunicipio;
                // The description is cut to its first 2000 characters. A 2500-character
                // Discriminacao keeps characters 0 to 1999, and a shorter one is sent whole. A
                // null Discriminacao throws.
                TCDPS.infDPS.serv.cServ.xDescServ = infDecPresServ.Servico.Discriminacao.Substring(0, Math.Min(2000, infDecPresServ.Servico.Discriminacao.Length));

                // Dots are removed from the NBS code, so "1.23.45" becomes "12345". The complement
                // value is set first so that a non-null CodigoNbs on the RPS, assigned next,
                // overrides it.
                string cNBS = FunGenericas.BuscaCampoComplementoRps(envio, "CodigoNBS", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                if (!string.IsNullOrEmpty(cNBS)) //buscar do complemento do rps
                    TCDPS.infDPS.serv.cServ.cNBS = cNBS.Replace(".", "");

                if (infDecPresServ.Servico.CodigoNbs != null) //buscar da rps criada pelo aplicativo
                    TCDPS.infDPS.serv.cServ.cNBS = infDecPresServ.Servico.CodigoNbs.Replace(".", "");

                // Follows the complement-then-configurator lookup. Only a non-empty result sets
                // cIntContrib.
                string codIntContrib = FunGenericas.BuscaCampoComplementoRps(envio, "codIntContrib", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                if (string.IsNullOrEmpty(codIntContrib)) codIntContrib = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "codIntContrib").Trim().ToUpper();
                if (!string.IsNullOrEmpty(codIntContrib)) TCDPS.infDPS.serv.cServ.cIntContrib = codIntContrib;

                // These optional service groups are never filled from the RPS and are cleared
                // explicitly, so they do not appear in the DPS.
                TCDPS.infDPS.serv.comExt = null;
                TCDPS.infDPS.serv.lsadppu = null;
                TCDPS.infDPS.serv.obra = null;
                TCDPS.infDPS.serv.atvEvento = null;
                TCDPS.infDPS.serv.explRod = null;
                TCDPS.infDPS.serv.infoCompl = null;

                // Replaces the TCInfoValores created before the loop. Everything under valores,
                // trib included, is rebuilt from here on.
                TCDPS.infDPS.valores = new TCInfoValores();
                TCDPS.infDPS.valores.vServPrest = new TCVServPrest();

                //Para o caso do Item 1 do TSEmitenteDPS (emitido pelo prestador)
                if (tpEmitStr.Equals("Item1"))
                {
                    // vReceb is left out when the provider issues the DPS itself (Item1). It is
                    // filled with the service value only in the other branch.
                    TCDPS.infDPS.valores.vServPrest.vReceb = null;
                }
                else
                {
                    // Decimal ToString uses the current culture. Replacing the comma gives the dot
                    // separator the API expects, so 1500,50 under a comma culture is sent as
                    // 1500.50. The same pattern is used for every amount below.
                    TCDPS.infDPS.valores.vServPrest.vReceb = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");
                }

                TCDPS.infDPS.valores.vServPrest.vServ = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");

                // The discount group is created only when at least one discount is positive. For
                // example, 10 unconditional and 0 conditional send vDescIncond only and leave
                // vDescCond null.
                if (infDecPresServ.Servico.Valores.DescontoIncondicionado > 0 || infDecPresServ.Servico.Valores.DescontoCondicionado > 0)
                {
                    TCDPS.infDPS.valores.vDescCondIncond = new TCVDescCondIncond();
                    TCDPS.infDPS.valores.vDescCondIncond.vDescIncond = (infDecPresServ.Servico.Valores.DescontoIncondicionado > 0) ? infDecPresServ.Servico.Valores.DescontoIncondicionado.ToString().Replace(",", ".") : null;
                    TCDPS.infDPS.valores.vDescCondIncond.vDescCond = (infDecPresServ.Servico.Valores.DescontoCondicionado > 0) ? infDecPresServ.Servico.Valores.DescontoCondicionado.ToString().Replace(",", ".") : null;
                }

                TCDPS.infDPS.valores.vDedRed = null;      // Deducoes não utilizadas

                // trib is rebuilt after valores was replaced, so the municipal and federal groups
                // below start from an empty TCInfoTributacao.
                TCDPS.infDPS.valores.trib = new TCInfoTributacao();

                //Tributacao Municipal

                TCDPS.infDPS.valores.trib.tribMun = new TCTribMunicipal();
                // Codes 1 to 5 map to the DPS tribISSQN values. Isenção (3) is sent as Item4, the
                // same value as não incidência (2). Codes 6 and 7, and any other code, leave
                // tribISSQN unassigned here; 6 and 7 are handled by the suspension block further
                // down.
                switch (infDecPresServ.Servico.ExigibilidadeISS)
                {
                    case 1: //ExigibilidadeISS.Exigivel:
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tribISSQN = TSTribISSQN.Item1;  //Operação tributável
                            break;
                        }
                    case 2: //ExigibilidadeISS.NaoIncidencia:
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tribISSQN = TSTribISSQN.Item4;  //Não incidência
                            break;
                        }
                    case 3: //ExigibilidadeISS.Isencao:
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tribISSQN = TSTribISSQN.Item4;  //Não incidência
                            break;
                        }
                    case 4: //ExigibilidadeISS.Exportacao:
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tribISSQN = TSTribISSQN.Item3;  //Exportação de serviço
                            break;
                        }
                    case 5: //ExigibilidadeISS.Imunidade:
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tribISSQN = TSTribISSQN.Item2;  //Imunidade
                            break;
                        }
                }

                // No municipal tax benefit group is sent.
                TCDPS.infDPS.valores.trib.tribMun.BM = null;

                // Only 1 (retained by the tomador) and 2 (not retained) are mapped. Any other
                // value leaves tpRetISSQN unassigned.
                switch (infDecPresServ.Servico.IssRetido)
                {
                    case 1: //"1 - Sim"
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tpRetISSQN = TSTipoRetISSQN.RetidoPeloTomador;
                            break;
                        }
                    case 2: //"2 - Não"
                        {
                            TCDPS.infDPS.valores.trib.tribMun.tpRetISSQN = TSTipoRetISSQN.NaoRetido;
                            break;
                        }
                }

                // pAliq is cleared first and set only in the combined case below.
                TCDPS.infDPS.valores.trib.tribMun.pAliq = null;
                // pAliq is sent only for ME/EPP (regApTribSN 3) with ISS retained by the tomador
                // or intermediário. For example, Aliquota 2.5 on an ME/EPP RPS with IssRetido 1
                // sends "2.5". A non-optant provider never sends it.
                if (regApTribSN == 3) // Caso seja do tipo ME/EPP deve ser informado o elemento pAliq
                    if ((TCDPS.infDPS.valores.trib.tribMun.tpRetISSQN).Equals(TSTipoRetISSQN.RetidoPeloTomador) || (TCDPS.infDPS.valores.trib.tribMun.tpRetISSQN).Equals(TSTipoRetISSQN.RetidoPeloIntermediario))    // Caso ISS seja Retido Pelo Tomador ou Intermediario é enviado o campo pAliq
                    {
                        TCDPS.infDPS.valores.trib.tribMun.pAliq = infDecPresServ.Servico.Valores.Aliquota.ToString().Replace(",", ".");
                    }

                // Tipo de Imunidade
                TCDPS.infDPS.valores.trib.tribMun.tpImunidadeSpecified = false;

                // Codes 6 and 7 are the suspended-exigibility cases: the imunidade flag is raised
                // and an exigSusp group is created for the process data.
                if (infDecPresServ.Servico.ExigibilidadeISS.Equals((sbyte)6) || infDecPresServ.Servico.ExigibilidadeISS.Equals((sbyte)7))
                {
                    // The flag is set before the lookup below, so when the lookup returns nothing
                    // the tpImunidade element is still written with whatever value it already
                    // holds.
                    TCDPS.infDPS.valores.trib.tribMun.tpImunidadeSpecified = true;
                    TCDPS.infDPS.valores.trib.tribMun.exigSusp = new TCExigSuspensa();

                    // Caso a imunidade do municipio seja igual a 1, deverá ser preenchida a imunidade especifica da tag <tpImunidade>
                    string tpImunidadeISS = FunGenericas.BuscaCampoComplementoRps(envio, "tpImunidadeISS", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    // The imunidade type follows the complement-then-configurator lookup.
                    if (string.IsNullOrEmpty(tpImunidadeISS)) tpImunidadeISS = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "tpImunidadeISS").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(tpImunidadeISS)))
                    {
                        // "0" to "5" map to Item0 to Item5. Any other non-empty text, such as "9",
                        // maps to Item0.
                        switch (tpImunidadeISS)
                        {
                            case "0":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item0;
                                break;
                            case "1":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item1;
                                break;
                            case "2":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item2;
                                break;
                            case "3":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item3;
                                break;
                            case "4":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item4;
                                break;
                            case "5":
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item5;
                                break;
                            default:
                                TCDPS.infDPS.valores.trib.tribMun.tpImunidade = TSTipoImunidadeISSQN.Item0;
                                break;
                        }
                    }

                     // Numero de processo, apenas caso seja ExigibilidadeISS 6 ou 7
                    TCDPS.infDPS.valores.trib.tribMun.exigSusp.nProcesso = null;

                    // Caso haja um número de processo, deve ser informado, senão, a tag não deve ser utilizada
                    string nProcesso = FunGenericas.BuscaCampoComplementoRps(envio, "nProcesso", rps.IdentificacaoRps.Numero, rps.IdentificacaoRps.Serie, rps.IdentificacaoRps.Tipo);
                    if (string.IsNullOrEmpty(nProcesso)) nProcesso = FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "nProcesso").Trim().ToUpper();
                    if (!(string.IsNullOrEmpty(nProcesso))) TCDPS.infDPS.valores.trib.tribMun.exigSusp.nProcesso = nProcesso;

                    // Code 6 becomes suspension by judicial decision (Item1) and code 7 suspension
                    // by administrative process (Item2). Only these two values can reach this
                    // switch because of the enclosing condition.
                    switch (infDecPresServ.Servico.ExigibilidadeISS)
                    {
                        case 6: //"6 - ExigibilidadeISS Exigivel - Suspenso por Decisão Judicial"
                            {
                                TCDPS.infDPS.valores.trib.tribMun.exigSusp.tpSusp = TSOpExigSuspensa.Item1;  //Suspensão por medida judicial
                                break;
                            }
                        case 7: //"7 - ExigibilidadeISS Exigivel - Suspenso por Processo Administrativo"
                            {
                                TCDPS.infDPS.valores.trib.tribMun.exigSusp.tpSusp = TSOpExigSuspensa.Item2;  //Suspensão por processo administrativo
                                break;
                            }
                    }
                }

                //Tributos Federais
                TCDPS.infDPS.valores.trib.tribFed = new TCTribFederal();
                
                // Each federal withholding is sent only when positive. A zero or negative value
                // leaves its element null, so it is omitted.
                if (infDecPresServ.Servico.Valores.ValorInss > 0)
                    TCDPS.infDPS.valores.trib.tribFed.vRetCP = infDecPresServ.Servico.Valores.ValorInss.ToString().Replace(",", ".");
                
                if (infDecPresServ.Servico.Valores.ValorIr > 0)
                    TCDPS.infDPS.valores.trib.tribFed.vRetIRRF = infDecPresServ.Servico.Valores.ValorIr.ToString().Replace(",", ".");
                
                if (infDecPresServ.Servico.Valores.ValorCsll > 0)
                    TCDPS.infDPS.valores.trib.tribFed.vRetCSLL = infDecPresServ.Servico.Valores.ValorCsll.ToString().Replace(",", ".");

                // Preenche apenas se IBSCBS estiver informado no XML de entrada
                if (infDecPresServ.IBSCBS != null)
                {
                    // infDPS.IBSCBS is created only when the RPS carries IBSCBS. The dest, imovel
                    // and valores blocks below check infDecPresServ.IBSCBS again, so they only run
                    // when this object exists.
                    TCDPS.infDPS.IBSCBS = new DPS.tcIBSCBS();
                    TCDPS.infDPS.IBSCBS.finNFSe = infDecPresServ.IBSCBS.finNFSe;
                    TCDPS.infDPS.IBSCBS.indFinal = infDecPresServ.IBSCBS.indFinal;
                    TCDPS.infDPS.IBSCBS.cIndOp = infDecPresServ.IBSCBS.cIndOp;
                    TCDPS.infDPS.IBSCBS.tpOper = infDecPresServ.IBSCBS.tpOper;

                    // Preenche apenas se gRefNFSe estiver informado no XML de entrada
                    if (infDecPresServ.IBSCBS.gRefNFSe != null)
                    {
                        // Each key is appended to the refNFSe list of the new group in the order
                        // the RPS lists them.
                        TCDPS.infDPS.IBSCBS.gRefNFSe = new DPS.tcGRefNFSe();
                        // A class atual utiliza de um vetor de strings, enquanto nesse Plugin é utilizado de um Lista de strings
                        // Essa lista deve ser criada para chamar a List.add  (caso utilize list da tipagem do nfse_nacional)
                        foreach (string chave in infDecPresServ.IBSCBS.gRefNFSe.refNFSe)
                        {
                            // The list is filled with Add rather than by assigning an array,
                            // because the DPS type holds the references as a List<string>.
                            TCDPS.infDPS.IBSCBS.gRefNFSe.refNFSe.Add(chave);
                        }
                    }
                    TCDPS.infDPS.IBSCBS.tpEnteGov = infDecPresServ.IBSCBS.tpEnteGov;
                    TCDPS.infDPS.IBSCBS.indDest = infDecPresServ.IBSCBS.indDest;
                }

                // Preenche apenas se dest estiver informado no XML de entrada
                if (infDecPresServ != null && infDecPresServ.IBSCBS != null && infDecPresServ.IBSCBS.dest != null)
                {
                    // dest is copied field by field because the RPS and DPS types are different
                    // classes. Identifier and name go first, and the address is converted below.
                    TCDPS.infDPS.IBSCBS.dest = new DPS.tcDest();
                    TCDPS.infDPS.IBSCBS.dest.Item = infDecPresServ.IBSCBS.dest.Item;
                    TCDPS.infDPS.IBSCBS.dest.ItemElementName = infDecPresServ.IBSCBS.dest.ItemElementName;
                    TCDPS.infDPS.IBSCBS.dest.xNome = infDecPresServ.IBSCBS.dest.xNome;

                    // Preenche apenas se end estiver informado no XML de entrada
                    if (infDecPresServ.IBSCBS.dest.end != null)
                    {
                        TCDPS.infDPS.IBSCBS.dest.end = new DPS.tcDestEnd();
                        // Item first receives the source object as it is. It is replaced by a
                        // DPS-typed copy only for the endExt and endNac choices, so any other
                        // choice keeps the source object.
                        TCDPS.infDPS.IBSCBS.dest.end.Item = infDecPresServ.IBSCBS.dest.end.Item;

                        // Como no DPS (nfse_nacional) o endNac ou endExt é do tipo da class implementada (tcDstEnd) é necesário acessar os atributos de endNac ou endExt
                        if (infDecPresServ.IBSCBS.dest.end.ItemElementName == nfsetipos.tcEndChoice.endExt)
                        {
                            // The cast follows from the choice element: endExt means Item holds an
                            // nfsetipos.tcEndExt, which is copied into the DPS class of the same
                            // shape.
                            nfsetipos.tcEndExt endExt = (nfsetipos.tcEndExt)infDecPresServ.IBSCBS.dest.end.Item;

                            // Cria tcEndExt do class DPS (nfse_nacional) e copia as informações para ele
                            DPS.tcEndExt endExtCopia = new DPS.tcEndExt
                            {
                                cPais = endExt.cPais,
                                cEndPost = endExt.cEndPost,
                                xCidade = endExt.xCidade,
                                xEstProvReg = endExt.xEstProvReg
                            };

                            // Item and ItemElementName are set together so the serializer writes
                            // the element that matches the object type.
                            TCDPS.infDPS.IBSCBS.dest.end.Item = endExtCopia;
                            TCDPS.infDPS.IBSCBS.dest.end.ItemElementName = DPS.tcEndChoice.endExt;
                        }
                        else if (infDecPresServ.IBSCBS.dest.end.ItemElementName == nfsetipos.tcEndChoice.endNac)
                        {
                            // The national address keeps the municipality code and pads the CEP to
                            // 8 digits, as done for the other addresses.
                            nfsetipos.tcEndNac endNac = (nfsetipos.tcEndNac)infDecPresServ.IBSCBS.dest.end.Item;

                            // Cria tcEndNac do class DPS (nfse_nacional) e copia as informações para ele
                            DPS.tcEndNac endNacCopia = new DPS.tcEndNac
                            {
                                cMun = endNac.cMun,
                                CEP = endNac.CEP.PadLeft(8, '0')
                            };

                            TCDPS.infDPS.IBSCBS.dest.end.Item = endNacCopia;
                            TCDPS.infDPS.IBSCBS.dest.end.ItemElementName = DPS.tcEndChoice.endNac;
                        }
                        // Street, number, complement and district are copied for every choice,
                        // after Item has been converted.
                        TCDPS.infDPS.IBSCBS.dest.end.xLgr = infDecPresServ.IBSCBS.dest.end.xLgr;
                        TCDPS.infDPS.IBSCBS.dest.end.nro = infDecPresServ.IBSCBS.dest.end.nro;
                        TCDPS.infDPS.IBSCBS.dest.end.xCpl = infDecPresServ.IBSCBS.dest.end.xCpl;
                        TCDPS.infDPS.IBSCBS.dest.end.xBairro = infDecPresServ.IBSCBS.dest.end.xBairro;
                    }
                    TCDPS.infDPS.IBSCBS.dest.fone = infDecPresServ.IBSCBS.dest.fone;
                    TCDPS.infDPS.IBSCBS.dest.email = infDecPresServ.IBSCBS.dest.email;
                }

                // Preenche caso imovel seja informado no XML de entrada
                if (infDecPresServ.IBSCBS != null && infDecPresServ.IBSCBS.imovel != null)
                {
                    // The imovel group is rebuilt with DPS types. It always has inscImobFisc and
                    // cCIB, and has an address only when the source has one.
                    nfsetipos.tcImovel sourceImovel = infDecPresServ.IBSCBS.imovel;

                    var imovelCopia = new DPS.tcImovel
                    {
                        inscImobFisc = sourceImovel.inscImobFisc,
                        cCIB = sourceImovel.cCIB,
                    };

                    // Without a source address, imovelCopia.end stays unassigned and no address
                    // goes into the group.
                    if (sourceImovel.end != null)
                    {
                        // The CEP is padded to 8 digits, so a source end with a null CEP throws
                        // here.
                        var enderecoCopia = new DPS.tcImovelEnd
                        {
                            CEP = sourceImovel.end.CEP.PadLeft(8, '0'),
                            xLgr = sourceImovel.end.xLgr,
                            xBairro = sourceImovel.end.xBairro,
                            xCpl = sourceImovel.end.xCpl,
                        };

                        // The foreign part of the imovel address is copied only when the source
                        // has one.
                        if (sourceImovel.end.endExt != null)
                        {
                            enderecoCopia.endExt = new DPS.tcImovelEndExt
                            {
                                cEndPost = sourceImovel.end.endExt.cEndPost,
                                xCidade = sourceImovel.end.endExt.xCidade,
                                xEstProvReg = sourceImovel.end.endExt.xEstProvReg,
                            };
                        }

                        imovelCopia.end = enderecoCopia;
                    }

                    // The group is attached after it is fully built, so a failure while copying
                    // leaves IBSCBS without an imovel.
                    TCDPS.infDPS.IBSCBS.imovel = imovelCopia;
                }

                // Preenche valores apenas se valores for informando no XML de entrada
                if (infDecPresServ.IBSCBS != null && infDecPresServ.IBSCBS.valores != null)
                {
                    // valores is created as soon as the RPS has IBSCBS valores, even if neither
                    // inner group is present.
                    TCDPS.infDPS.IBSCBS.valores = new DPS.tcValores();

                    // Preenche os gruposde reembolso / repasse
                    if (infDecPresServ.IBSCBS.valores.gReeRepRes != null)
                    {
                        // The reimbursement group is created only when the documentos list exists.
                        // Each source document then becomes one DPS document in the same order.
                        if (infDecPresServ.IBSCBS.valores.gReeRepRes.documentos != null)
                        {
                            TCDPS.infDPS.IBSCBS.valores.gReeRepRes = new DPS.tcGReeRepRes();

                            // The list is iterated with foreach. The document count in the DPS
                            // equals the count in the source list, and an empty list yields an
                            // empty group.
                            List<nfsetipos.tcDocumentos> lista = infDecPresServ.IBSCBS.valores.gReeRepRes.documentos;
                            foreach(nfsetipos.tcDocumentos item in lista)
                            {
                                // DPS.tcDocumentos é do tipo da class que estamos tratando (tcDocumentos), então é preciso criar uma nova
                                DPS.tcDocumentos documento = new DPS.tcDocumentos();

                                // O Item da class de origem varia de acordo com o tipo que foi informado, então para copiar o valor é preciso criar um dos tipos para cada IF
                                DPS.tcFornec forne = new DPS.tcFornec();

                                // The kind of document is decided by ItemElementName, which tells
                                // which nfsetipos class Item holds. Each branch casts to that
                                // class and copies it into the DPS class of the same name. A
                                // choice not listed leaves documento.Item unset.
                                if (item.ItemElementName == nfsetipos.tcDocumentosChoiceType.dFeNacional)
                                {
                                    // A dFeNacional entry carries the key type, its description
                                    // and the DFe key.
                                    nfsetipos.tcDFeNacional vo = (nfsetipos.tcDFeNacional) item.Item;
                                    DPS.tcDFeNacional copiaDoc = new DPS.tcDFeNacional
                                    {
                                        tipoChaveDFe = vo.tipoChaveDFe,
                                        xTipoChaveDFe = vo.xTipoChaveDFe,
                                        chaveDFe = vo.chaveDFe,
                                    };

                                    documento.Item = copiaDoc;
                                    documento.ItemElementName = DPS.tcDocumentosChoiceType.dFeNacional;
                                }
                                else if (item.ItemElementName == nfsetipos.tcDocumentosChoiceType.docFiscalOutro)
                                {
                                    nfsetipos.tcDocFiscalOutro vo = (nfsetipos.tcDocFiscalOutro)item.Item;
                                    DPS.tcDocFiscalOutro copiaDoc = new DPS.tcDocFiscalOutro
                                    {
                                        cMunDocFiscal = vo.cMunDocFiscal,
                                        nDocFiscal = vo.nDocFiscal,
                                        xDocFiscal = vo.xDocFiscal
                                    };

                                    documento.Item = copiaDoc;
                                    documento.ItemElementName = DPS.tcDocumentosChoiceType.docFiscalOutro;
                                }
                                else if (item.ItemElementName == nfsetipos.tcDocumentosChoiceType.docOutro)
                                {
                                    nfsetipos.tcDocOutro vo = (nfsetipos.tcDocOutro)item.Item;
                                    DPS.tcDocOutro copiaDoc = new DPS.tcDocOutro
                                    {
                                        nDoc = vo.nDoc,
                                        xDoc = vo.xDoc
                                    };

                                    documento.Item = copiaDoc;
                                    documento.ItemElementName = DPS.tcDocumentosChoiceType.docOutro;
                                }

                                // The supplier is copied for every document, so a source document
                                // with no fornec throws here.
                                forne.Item = item.fornec.Item;
                                forne.ItemElementName = item.fornec.ItemElementName;
                                forne.xNome = item.fornec.xNome;

                                documento.fornec = forne;
                                documento.dtEmiDoc = item.dtEmiDoc;
                                documento.dtCompDoc = item.dtCompDoc;
                                documento.tpReeRepRes = item.tpReeRepRes;
                                documento.vlrReeRepRes = item.vlrReeRepRes;
                                documento.xTpReeRepRes = item.xTpReeRepRes;

                                // The document is appended only after all its fields are set.
                                TCDPS.infDPS.IBSCBS.valores.gReeRepRes.documentos.Add(documento);
                            }
                        }
                    }

                    // Copia os valores para o DPS da class
                    if (infDecPresServ.IBSCBS.valores.trib != null)
                    {
                        // The tax group is copied only when gIBSCBS is present. A trib with no
                        // gIBSCBS adds nothing to valores.
                        if (infDecPresServ.IBSCBS.valores.trib.gIBSCBS != null)
                        {
                            nfsetipos.tcTrib vo = infDecPresServ.IBSCBS.valores.trib;

                            // gTribRegular and gDif are optional: each DPS subgroup is created
                            // only when its source is non-null, and is left null otherwise.
                            var copia = new DPS.tcTrib
                            {
                                gIBSCBS = new DPS.tcGIBSCBS
                                {
                                    CST = vo.gIBSCBS.CST,
                                    cClassTrib = vo.gIBSCBS.cClassTrib,
                                    cCredPres = vo.gIBSCBS.cCredPres,

                                    // gTribRegular com as tipagens para o DPS da API
                                    gTribRegular = vo.gIBSCBS.gTribRegular != null
                                        ? new DPS.tcGTribRegular
                                        {
                                            CSTReg = vo.gIBSCBS.gTribRegular.CSTReg,
                                            cClassTribReg = vo.gIBSCBS.gTribRegular.cClassTribReg
                                        }
                                        : null,

                                    gDif = vo.gIBSCBS.gDif != null
                                        ? new DPS.tcGDif
                                        {
                                            pDifUF = vo.gIBSCBS.gDif.pDifUF,
                                            pDifMun = vo.gIBSCBS.gDif.pDifMun,
                                            pDifCBS = vo.gIBSCBS.gDif.pDifCBS
                                        }
                                        : null,
                                }
                            };

                            // Append no IBSCBS do TCDPS (objeto do DPS)
                            TCDPS.infDPS.IBSCBS.valores.trib = copia;
                        }
                    }
                }

                // Tributos Federais PIS/COFINS
                if (infDecPresServ.Servico.Valores.ValorPis > 0 || infDecPresServ.Servico.Valores.ValorCofins > 0)
                {
                    // The PIS/COFINS group is created only when either value is positive, so an
                    // RPS with both at zero sends no piscofins element.
                    TCDPS.infDPS.valores.trib.tribFed.piscofins = new TCTribOutrosPisCofins();

                    // The CST is read as text. "00" to "09" map to Item00 to Item09, and any other
                    // value, including "1" without the leading zero or an empty string, maps to
                    // Item01.
                    string cstPisCofins = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Servico.CST;
                    switch (cstPisCofins)
                    {
                        case "00": //Aliquota Básica
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item00;
                            break;
                        case "01": //Aliquota diferenciada
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item01;
                            break;
                        case "02": //Aliquota por unidade
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item02;
                            break;
                        case "03": //Aliquota por Unidade de Medida
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item03;
                            break;
                        case "04": //Aliquota por ST
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item04;
                            break;
                        case "05": //Aliquota por ST por UM
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item05;
                            break;
                        case "06": //Aliquota Zero
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item06;
                            break;
                        case "07": //Operação Isenta
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item07;
                            break;
                        case "08": //Operação sem Incidencia
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item08;
                            break;
                        case "09": //Operacao Suspensiva
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item09;
                            break;
                        default:
                            TCDPS.infDPS.valores.trib.tribFed.piscofins.CST = TSTipoCST.Item01;
                            break;
                    }

                    // Only "1" selects enum value 1. Any other text selects 2, and a null
                    // tpRetPisCofins throws.
                    TCDPS.infDPS.valores.trib.tribFed.piscofins.tpRetPisCofins =
                        (TSTipoRetPISCofins)(infDecPresServ.Servico.tpRetPisCofins.Equals("1", StringComparison.OrdinalIgnoreCase) ? 1 : 2);
                    // Setting the Specified flag makes the serializer write tpRetPisCofins.
                    // Without it the value would be left out.
                    TCDPS.infDPS.valores.trib.tribFed.piscofins.tpRetPisCofinsSpecified = true;

                    // Verifica se o parâmetro do Configurador está sim (verdadeiro)
                    if (FunGenericas.BuscaComplementosConfigurador(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "calculaPisCofins").Equals("sim", StringComparison.OrdinalIgnoreCase))
                    {
                        // The base is always the full service value, and the rates are fixed at
                        // 0.65 and 3.00. The configurator value calculaPisCofins decides whether
                        // the amounts are computed here or copied from the RPS.
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vBCPisCofins = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.pAliqPis = "0.65";
                        // Example: a service value of 1000 gives 1000 × 0.65 / 100 = 6.5, sent as
                        // "6.50". For 333.33 the product 2.166645 is rounded by the format to
                        // "2.17".
                        var vPis = infDecPresServ.Servico.Valores.ValorServicos * 0.65m / 100m;
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vPis = vPis.ToString("#0.00").Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vBCPisCofins = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.pAliqCofins = "3.00";
                        // With the same 1000 service value, COFINS is 1000 × 3 / 100 = 30, sent as
                        // "30.00".
                        var vCofins = infDecPresServ.Servico.Valores.ValorServicos * 3.00m / 100m;
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vCofins = vCofins.ToString("#0.00").Replace(",", ".");
                    }
                    else
                    {
                        // In this branch the rates are still the fixed 0.65 and 3.00, but the
                        // amounts are the RPS ValorPis and ValorCofins, so they may not match
                        // those rates.
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vBCPisCofins = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.pAliqPis = "0.65";
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vPis = infDecPresServ.Servico.Valores.ValorPis.ToString().Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vBCPisCofins = infDecPresServ.Servico.Valores.ValorServicos.ToString().Replace(",", ".");
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.pAliqCofins = "3.00";
                        TCDPS.infDPS.valores.trib.tribFed.piscofins.vCofins = infDecPresServ.Servico.Valores.ValorCofins.ToString().Replace(",", ".");
                    }
                }
                 
                // Total dos tributos

                TCDPS.infDPS.valores.trib.totTrib = new TCTribTotal();

                // caso seja simples (ME/EPP ou MEI)
                if (regApTribSN == 2 || regApTribSN == 3)
                {
                    // For Simples providers (MEI or ME/EPP) the total tax is sent as amounts. The
                    // federal total is the sum of PIS, COFINS, INSS, IR and CSLL, the state total
                    // is fixed at zero, and the municipal total is the RPS ISS value.
                    TCTribTotalMonet totTrib = new TCTribTotalMonet();
                    // Example: PIS 6.5, COFINS 30, INSS 0, IR 15 and CSLL 10 add up to 61.5, sent
                    // as "61.50". "#0.00" always gives two decimals and at least one integer
                    // digit.
                    totTrib.vTotTribFed = (infDecPresServ.Servico.Valores.ValorPis + infDecPresServ.Servico.Valores.ValorCofins + infDecPresServ.Servico.Valores.ValorInss + infDecPresServ.Servico.Valores.ValorIr + infDecPresServ.Servico.Valores.ValorCsll).ToString("#0.00").Replace(",", ".");
                    totTrib.vTotTribEst = "0.00";
                    totTrib.vTotTribMun = infDecPresServ.Servico.Valores.ValorIss.ToString("#0.00").Replace(",", ".");
                    TCDPS.infDPS.valores.trib.totTrib.Item = totTrib;
                }
                else
                {
                    // Non-optant providers (regApTribSN 1) send only the indicator Item0 instead
                    // of amounts.
                    TCDPS.infDPS.valores.trib.totTrib.Item = TSTipoIndTotTrib.Item0;
                }
            } 
            // With a single RPS the returned object reflects that RPS. If the loop did not run, it
            // holds only versao and the empty objects created before the loop.
            return TCDPS;
        }

        // Converte RecepcionarDpsResponse para EnviarLoteRpsResposta
        private EnviarLoteRpsResposta ConverteEnviarLoteRpsResposta(RecepcionarDpsResponse orig, string numeroLote)
        {
            // Builds the reply in ABRASF form from the API reply. It holds either one
            // ListaMensagemRetorno or the three items NumeroLote, DataRecebimento and Protocolo,
            // with Items and ItemsElementName kept the same length and order.
            EnviarLoteRpsResposta retorno = new EnviarLoteRpsResposta();
            // Any non-empty Erros array makes the whole reply an error list, even if the API also
            // sent a protocol.
            if (orig.Erros != null && orig.Erros.Length > 0)
            {
                retorno.Items = new object[1];
                retorno.ItemsElementName = new nfsetipos.ItemsChoiceType3[1];
                retorno.ItemsElementName[0] = ItemsChoiceType3.ListaMensagemRetorno;

                ListaMensagemRetorno err = new ListaMensagemRetorno();
                // There is one MensagemRetorno per API error, in the same order. The API Descricao
                // becomes Mensagem, and Correcao is a fixed hint.
                err.MensagemRetorno = new nfsetipos.tcMensagemRetorno[orig.Erros.Length];
                for (int i = 0; i < orig.Erros.Length; i++)
                {
                    err.MensagemRetorno[i] = new nfsetipos.tcMensagemRetorno();
                    err.MensagemRetorno[i].Codigo = orig.Erros[i].Codigo;
                    err.MensagemRetorno[i].Mensagem = orig.Erros[i].Descricao;
                    err.MensagemRetorno[i].Correcao = "Verificar os dados informados";
                }
                retorno.Items[0] = err;
            }
            else
            {
                // Index 0 is the batch number, 1 the receipt time and 2 the protocol. The
                // ItemsElementName entry at each index tells the serializer which element that
                // item is.
                retorno.Items = new object[3];
                retorno.ItemsElementName = new nfsetipos.ItemsChoiceType3[3];
                retorno.ItemsElementName[0] = ItemsChoiceType3.NumeroLote;
                retorno.Items[0] = numeroLote;
                retorno.ItemsElementName[1] = ItemsChoiceType3.DataRecebimento;

                if (!string.IsNullOrEmpty(orig.DataHoraRecebimento))
                {
                    DateTime dt;
                    // TryParse uses the current culture and local time rules. An unparsable value
                    // or a missing one falls back to the moment of conversion, so DataRecebimento
                    // is always present.
                    if (DateTime.TryParse(orig.DataHoraRecebimento, out dt))
                    {
                        retorno.Items[1] = dt;
                    }
                    else
                    {
                        retorno.Items[1] = DateTime.Now;
                    }
                }
                else
                {
                    retorno.Items[1] = DateTime.Now;
                }

                retorno.ItemsElementName[2] = ItemsChoiceType3.Protocolo;
                // The protocol is copied even when empty. BeltaroEnviarLoteRps checks it
                // separately before writing the control files.
                retorno.Items[2] = orig.Protocolo;
            }
            return retorno;
        }

        // Para o cancelamento
        public Eventos.TCEvento ConverteCancelarNfseEnvio(BeltaroCancelarNfseEnvio orig, string chaveAcesso)
        {
            // One timestamp serves both dhProc and dhEvento, so the event's processing and
            // registration times are identical. The format is like dhEmi, with the machine's
            // current offset.
            string dhProc = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            Eventos.TCEvento retorno = new Eventos.TCEvento();

            retorno.infEvento = new Eventos.TCInfEvento();
            retorno.infEvento.pedRegEvento = new Eventos.TCPedRegEvt();
            retorno.infEvento.pedRegEvento.infPedReg = new Eventos.TCInfPedReg();
            // The event and the registration request both declare layout version 1.01, and both
            // carry application version 1.00.
            retorno.versao = "1.01";
            retorno.infEvento.ambGer = Eventos.TSAmbGeradorEvt.SefinNacional;
            retorno.infEvento.verAplic = "1.00";
            // The sequence is fixed at "001" here and is also placed in the event Id.
            retorno.infEvento.nSeqEvento = "001";
            retorno.infEvento.dhProc = dhProc;
            
            retorno.infEvento.pedRegEvento.versao = "1.01";
            // Unlike the DPS conversion, this comparison ignores case, so "P" also selects Item1.
            retorno.infEvento.pedRegEvento.infPedReg.tpAmb = orig.Ambiente.Equals("p", StringComparison.OrdinalIgnoreCase) ? Eventos.TSTipoAmbiente.Item1 : Eventos.TSTipoAmbiente.Item2;
            retorno.infEvento.nDFe = "0";
            // The Id is "EVT" + access key + event code 101101 + sequence. For an access key K it
            // reads EVT K 101101 001 with no separators. The request Id uses the "PRE" prefix with
            // the same tail.
            retorno.infEvento.Id = "EVT" + chaveAcesso + "101101" + retorno.infEvento.nSeqEvento;
            retorno.infEvento.pedRegEvento.infPedReg.Id = "PRE" + chaveAcesso + "101101" + "001";
            retorno.infEvento.pedRegEvento.infPedReg.chNFSe = chaveAcesso;
            retorno.infEvento.pedRegEvento.infPedReg.nPedRegEvento = "001"; //Tentativa do sistema - Sequencia do pedido de registro

            // The author of the request is identified by the CPF/CNPJ of the cancelled NFS-e, with
            // the element name chosen from its choice type.
            tcCpfCnpj cpfOuCnpj = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj;
            retorno.infEvento.pedRegEvento.infPedReg.Item = cpfOuCnpj.Item;
            retorno.infEvento.pedRegEvento.infPedReg.ItemElementName = cpfOuCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? Eventos.ItemChoiceType.CNPJ : Eventos.ItemChoiceType.CPF;

            retorno.infEvento.pedRegEvento.infPedReg.dhEvento = dhProc;
            retorno.infEvento.pedRegEvento.infPedReg.verAplic = "1.00";

            var evento101101 = new Eventos.TE101101();

            evento101101.xDesc = Eventos.TE101101XDesc.CancelamentodeNFSe;
            // Cancellation code 1 becomes reason Item1 with the text "1 - Erro na Emissão". Any
            // other code becomes Item2, "2 - Serviço não Prestado".
            evento101101.cMotivo = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento == 1 ? Eventos.TSCodJustCanc.Item1 : Eventos.TSCodJustCanc.Item2;
            evento101101.xMotivo = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento == 1 ? "1 - Erro na Emissão" : "2 - Serviço não Prestado";

            // The cancellation details go into Item1 of infPedReg, while Item holds the CPF/CNPJ.
            retorno.infEvento.pedRegEvento.infPedReg.Item1 = evento101101;

            return retorno;
        }

        // Consultar o status do processamento via Protocolo

        private ConsultarLoteDpsResponse ConsultarStatusPorProtocolo(string url, X509Certificate2 certificado, string apiKey, string protocolo)
        {
            // Same trailing-slash normalization as the send, so the protocol is appended as a path
            // segment: base + "ConsultarLoteDps/" + protocol.
            if (!url.EndsWith("/"))
            {
                url = url + "/";
            }
            string endpoint = url + "ConsultarLoteDps/" + protocolo;

            // GET with an empty body. Transmite returns a RespostaTransmite whose error fields are
            // filled instead of throwing.
            RespostaTransmite retorno = Transmite(endpoint, certificado, "GET", apiKey, "");

            Log.WriteLine("ConsultaLoteRPS resposta prestadora: " + retorno.Resposta);

            if (retorno.TemErro)
            {
                // Unlike ConsultarNfsePorId, this method lets the error escape, so callers report
                // it through their TransmissaoException catch.
                throw new TransmissaoException(retorno.Erro);
            }

            Stream st = new MemoryStream(500 * 1024);
            byte[] bt = System.Text.Encoding.UTF8.GetBytes(retorno.Resposta);
            st.Write(bt, 0, bt.Length);
            st.Seek(0, SeekOrigin.Begin);
            XmlSerializer xmlResposta = new XmlSerializer(typeof(ConsultarLoteDpsResponse));
            // Deserialization errors, such as a non-XML reply, are not caught here and reach the
            // caller's generic catch.
            ConsultarLoteDpsResponse resp = (ConsultarLoteDpsResponse)xmlResposta.Deserialize(st);

            return resp;
        }

        /// <summary>
        /// Builds the ConsultarLoteRpsResposta XML from the batch status. PROCESSADO_COM_SUCESSO
        /// becomes 4, PROCESSADO_COM_ERROS 3 and AGUARDANDO_PROCESSAMENTO 2. Anything else, or a
        /// missing LoteDps, stays 1. BeltaroEnviarLoteRpsSincrono keeps polling only while this
        /// method returns Situacao 2.
        /// </summary>
        private string ConverteConsultarLoteDpsResposta(ConsultarLoteDpsResponse resp)
        {
            string situacao = "1"; // 1 - Não recebido
            string mensagemErro = "";

            if (resp.LoteDps != null)
            {
                // The comparison is exact, so a status in different letter case or with spaces
                // leaves situacao at "1".
                string situacaoProcessamento = resp.LoteDps.Situacao; // AGUARDANDO_PROCESSAMENTO, PROCESSADO_COM_SUCESSO, PROCESSADO_COM_ERROS
                switch (situacaoProcessamento)
                {
                    case "PROCESSADO_COM_SUCESSO":
                        situacao = "4";
                        break;

                    case "PROCESSADO_COM_ERROS":
                        situacao = "3"; // 3 - Erro no Processamento
                        mensagemErro = "Lote processado com erros.";
                        break;

                    case "AGUARDANDO_PROCESSAMENTO":
                        situacao = "2"; // 2 - Não processado
                        mensagemErro = "Lote aguardando processamento. Aguarde e consulte novamente em breve.";
                        break;
                }

                // Se houver lista de erros geral do LoteDps, gera retorno com a seção mensagem
                if ((resp.LoteDps.Erros != null && resp.LoteDps.Erros.Length > 0) || situacao == "2" || situacao == "3")
                {
                    // Default code for a pending or failed batch that has no error entries. When
                    // entries exist, only the first one's code and description are reported, and
                    // the generic message text set above is replaced.
                    string codigo = "E99";
                    if (resp.LoteDps.Erros != null && resp.LoteDps.Erros.Length > 0)
                    {
                        codigo = resp.LoteDps.Erros[0].Codigo;
                        mensagemErro = resp.LoteDps.Erros[0].Descricao;
                    }
                    // Example: AGUARDANDO_PROCESSAMENTO with no errors gives Situacao 2 with code
                    // E99 and the "aguardando processamento" text. Only the message is escaped;
                    // the code goes in as received.
                    return "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                           "<Situacao>" + situacao + "</Situacao>" +
                           "<ListaMensagemRetorno><MensagemRetorno><Codigo>" + codigo + "</Codigo><Mensagem>" +
                           System.Security.SecurityElement.Escape(mensagemErro) + "</Mensagem></MensagemRetorno></ListaMensagemRetorno>" +
                           "</ConsultarLoteRpsResposta>";
                }
            }
            // Reached for a successful batch without errors, an unrecognised status, or a missing
            // LoteDps. The reply then carries only Situacao: 4 in the first case, 1 in the others.
            return "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                   "<Situacao>" + situacao + "</Situacao>" +
                   "</ConsultarLoteRpsResposta>";
        }

        /// <summary>
        /// Same status classification as ConverteConsultarLoteDpsResposta, but the output is
        /// ConsultarNfseRpsResposta, which has no Situacao element. Pending and failed batches, and
        /// batches with error entries, get a message list. Every other case, including
        /// PROCESSADO_COM_SUCESSO without errors and a missing LoteDps, gets the fixed E99
        /// "Resposta inválida do provedor" message.
        /// </summary>
        private string ConverteConsultarNfseRpsResposta(ConsultarLoteDpsResponse resp)
        {
            string situacao = "1"; // 1 - Não recebido
            string mensagemErro = "";

            if (resp.LoteDps != null)
            {
                string situacaoProcessamento = resp.LoteDps.Situacao; // AGUARDANDO_PROCESSAMENTO, PROCESSADO_COM_SUCESSO, PROCESSADO_COM_ERROS
                switch (situacaoProcessamento)
                {
                    case "PROCESSADO_COM_SUCESSO":
                        situacao = "4";
                        break;

                    case "PROCESSADO_COM_ERROS":
                        situacao = "3"; // 3 - Erro no Processamento
                        mensagemErro = "Lote processado com erros.";
                        break;

                    case "AGUARDANDO_PROCESSAMENTO":
                        situacao = "2"; // 2 - Não processado
                        mensagemErro = "Lote aguardando processamento. Aguarde e consulte novamente em breve.";
                        break;
                }

                // Se houver lista de erros geral do LoteDps, gera retorno com a seção mensagem
                if ((resp.LoteDps.Erros != null && resp.LoteDps.Erros.Length > 0) || situacao == "2" || situacao == "3")
                {
                    // As in the batch version, E99 is used unless the API sent error entries, and
                    // only the first entry is reported.
                    string codigo = "E99";
                    if (resp.LoteDps.Erros != null && resp.LoteDps.Erros.Length > 0)
                    {
                        codigo = resp.LoteDps.Erros[0].Codigo;
                        mensagemErro = resp.LoteDps.Erros[0].Descricao;
                    }
                    return "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                           "<ListaMensagemRetorno><MensagemRetorno><Codigo>" + codigo + "</Codigo><Mensagem>" +
                           System.Security.SecurityElement.Escape(mensagemErro) + "</Mensagem></MensagemRetorno></ListaMensagemRetorno>" +
                           "</ConsultarNfseRpsResposta>";
                }
            }
            return "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                   "<ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Resposta inválida do provedor</Mensagem></MensagemRetorno></ListaMensagemRetorno>" +
                   "</ConsultarNfseRpsResposta>";
        }

        /// <summary>
        /// GETs the NFS-e for a DPS Id and returns the deserialized reply, or null on any failure.
        /// Its own catch also handles the TransmissaoException thrown inside it, so callers always
        /// fall back to the protocol query. As a side effect it records the access key in a
        /// controle file named after the NFS-e number.
        /// </summary>
        private ConsultarNfseDpsResponse ConsultarNfsePorId(string url, X509Certificate2 certificado, string apiKey, string cnpjPrestador, string id)
        {
            try
            {
                if (!url.EndsWith("/"))
                {
                    url = url + "/";
                }
                // The DPS Id is appended as a path segment, giving base + "ConsultarNfseDps/" +
                // Id.
                string endpoint = url + "ConsultarNfseDps/" + id;

                RespostaTransmite retorno = Transmite(endpoint, certificado, "GET", apiKey, "");

                Log.WriteLine("Resposta consultarNfsePorId: \n" + retorno.Resposta);

                if (retorno.TemErro)
                {
                    // The catch at the end of this method catches this exception too, so the HTTP
                    // error only reaches the log and the method returns null.
                    throw new TransmissaoException(retorno.Erro);
                }

                XmlSerializer serializer = new XmlSerializer(typeof(ConsultarNfseDpsResponse));
                using (StringReader sreader = new StringReader(retorno.Resposta))
                {
                    // Deserializing from a StringReader avoids the byte round trip used elsewhere.
                    // A non-XML reply throws and leads to a null return.
                    ConsultarNfseDpsResponse resp = (ConsultarNfseDpsResponse)serializer.Deserialize(sreader);
                    
                    // Salva dados na pasta controle (como em beltaro_rtc) para evitar erro no fallback
                    if (resp.ChaveAcesso != null)
                    {
                        // The file is named after the NFS-e number and lies in the same controle
                        // folder as the protocol-named files from the send, so a number equal to a
                        // protocol would share its file. A null NFSe or InfNFSe throws here,
                        // outside the inner try, so the method returns null even though the reply
                        // was read.
                        string nomeArquivo = "controle\\" + cnpjPrestador + "\\" + resp.NFSe.InfNFSe.NNFSe; // Uso o número da NFSe no caminho de consulta, ja que é o que eu facilmente tenho aqui
                        Log.WriteLine("Diretorio Completo = " + nomeArquivo);
                        try
                        {
                            // Folder creation and file writing are inside their own try, so a disk
                            // error is only logged and the deserialized reply is still returned.
                            string diretorio = Path.GetDirectoryName(nomeArquivo);
                            if (!Directory.Exists(diretorio))
                            {
                                Directory.CreateDirectory(diretorio);
                            }

                            // An existing file is never rewritten: the first access key recorded
                            // for that NFS-e number is kept, and later calls only log the current
                            // content.
                            if (File.Exists(nomeArquivo))
                            {
                                using (StreamReader leitor = new StreamReader(nomeArquivo))
                                {
                                    string sArquivo = leitor.ReadToEnd();
                                    Log.WriteLine("Chave de acesso NFSe = " + sArquivo);
                                }
                            }
                            else
                            {
                                Log.WriteLine("Gravando arquivo pasta controle: " + nomeArquivo);
                                // The file holds just the access key on one line. StreamWriter
                                // creates it because the check above ruled out an existing file.
                                using (StreamWriter file = new StreamWriter(nomeArquivo))
                                {
                                    file.WriteLine(resp.ChaveAcesso);
                                }
                                Log.WriteLine("Chave de acesso gravada: " + resp.ChaveAcesso);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.WriteLine("ConsultarNfsePorId - Erro ao salvar o arquivo. Erro: " + ex.Message);
                        }
                    }
                    
                    return resp;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from HTTP, parsing or the path built from the reply, ends here and
                // returns null.
                Log.WriteLine("ERRO consultarNfsePorId(): " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds a CompNfse fragment by string concatenation from a successful NFS-e reply. Number
        /// and access key fill Numero and CodigoVerificacao, and the DPS number, series and tpEmit
        /// fill IdentificacaoRps. DhProc is used for both DataEmissao and Competencia, and Status
        /// is fixed at 1. Callers wrap the fragment in ListaNfse or in ConsultarNfseRpsResposta.
        /// </summary>
        private string ConverteConsultaNfseResposta(ConsultarNfseDpsResponse orig)
        {
            string resp = "<CompNfse>" +
                   "<Nfse>" +
                   "<InfNfse>" +
                   "<Numero>" + orig.NFSe.InfNFSe.NNFSe + "</Numero>" +
                   "<CodigoVerificacao>" + orig.ChaveAcesso + "</CodigoVerificacao>" +
                   "<DataEmissao>" + orig.NFSe.InfNFSe.DhProc + "</DataEmissao>" +
                   "<DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico>" +
                   "<Rps><IdentificacaoRps>" +
                   "<Numero>" + orig.NFSe.InfNFSe.DPS.InfDPS.NDPS + "</Numero>" +
                   "<Serie>" + orig.NFSe.InfNFSe.DPS.InfDPS.Serie + "</Serie>" +
                   "<Tipo>" + orig.NFSe.InfNFSe.DPS.InfDPS.TpEmit + "</Tipo>" +
                   "</IdentificacaoRps><DataEmissao>" + orig.NFSe.InfNFSe.DPS.InfDPS.DhEmi + "</DataEmissao> <Status>1</Status></Rps>" +
                   "<Competencia>" + orig.NFSe.InfNFSe.DhProc + "</Competencia>" +
                   "</InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico>" +
                   "</InfNfse></Nfse></CompNfse>";
            return resp;
        }

        /// <summary>
        /// Single HTTP helper for the API. It sends GET or POST with the ApiKey header, attaches
        /// the client certificate on HTTPS, and returns the reply body in Resposta. For an HTTP
        /// error or a connection failure it fills Erro instead of throwing. A method other than GET
        /// or POST sends nothing and returns the object unchanged.
        /// </summary>
        private RespostaTransmite Transmite(string url, X509Certificate2 certificado, string metodo, string apiKey, string xmlEnvio = "")
        {
            RespostaTransmite retorno = new RespostaTransmite();

            Log.WriteLine("Operacao: " + url);
            // Only the presence of the certificate and the API key is logged. The key itself is
            // masked as "****".
            Log.WriteLine("Transmite: \nURL: " + url + "; \nCertificado, " + (certificado != null) + "; \nMetodo: " + metodo + "; \nApiKey: " + (string.IsNullOrEmpty(apiKey) ? "" : "****") + ";");
            if (xmlEnvio != null && xmlEnvio != "")
                Log.WriteLine("\nXML: \n" + xmlEnvio + ";");

            // Corrige válida a exigencia do TLS como forma de protocolo (adicionado por segurança)
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // ServicePointManager settings are static, so TLS 1.2 and this callback apply to every
            // later HttpWebRequest in the process, not only to calls made by this plugin.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = ValidaCertificado;

            // WebRequest.Create throws UriFormatException for an invalid URL. That happens outside
            // the try below, so the exception propagates to the caller's generic catch.
            System.Net.HttpWebRequest httpWRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            try
            {
                // The client certificate is attached only for URLs starting with https,
                // case-insensitively, and only when one was passed.
                if (url.ToLower().StartsWith("https") && (certificado != null))
                {
                    httpWRequest.ClientCertificates.Add(certificado);
                }
                
                // Cabeçalho correto é ApiKey (não API-KEY)
                httpWRequest.Headers.Add("ApiKey", apiKey);
                // Method, headers and content type are set before the request stream or response
                // is requested, because HttpWebRequest does not accept header changes after that
                // point.
                httpWRequest.Method = metodo;

                if (metodo == "GET")
                {
                    // A GET has no body, so no ContentLength is set and GetResponse sends the
                    // request directly.
                    httpWRequest.Accept = "application/text/plain"; // Por padrão não existe uma resposta do tipo application/json, ela aceita o padrão application/text/plain
                    httpWRequest.ContentType = "application/xml";
                    // GetResponse throws WebException for non-success HTTP status codes, so this
                    // block only reads successful replies. Error bodies are read in the catch
                    // below.
                    using (System.Net.HttpWebResponse httpResponse = httpWRequest.GetResponse() as System.Net.HttpWebResponse)
                    {
                        if (httpWRequest.HaveResponse && httpResponse != null)
                        {
                            using (StreamReader leitor = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                retorno.Resposta = leitor.ReadToEnd();
                            }
                        }
                    }
                }
                else if (metodo == "POST")
                {
                    // The send reply is requested as XML, because BeltaroEnviarLoteRps parses it
                    // with XmlDocument and XmlSerializer.
                    httpWRequest.Accept = "application/xml"; // Segundo o Swagger ele deveria ser uma resposta do tipo application/json, mas ela aceita apenas application/xml na criação do DPS
                    httpWRequest.ContentType = "application/xml";
                    if (!string.IsNullOrEmpty(xmlEnvio))
                    {
                        System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                        byte[] bytesEnvio = encoding.GetBytes(xmlEnvio);
                        
                        // ContentLength is the byte count, not the character count. A body
                        // containing "São" counts 4 bytes for those 3 characters in UTF-8. It has
                        // to be set before GetRequestStream opens the stream.
                        httpWRequest.ContentLength = bytesEnvio.Length;
                        var postStream = httpWRequest.GetRequestStream();
                        postStream.Write(bytesEnvio, 0, bytesEnvio.Length);
                        postStream.Close();
                    }
                    else
                    {
                        // A POST with an empty body still declares a zero length, so the request
                        // is complete without opening the request stream.
                        httpWRequest.ContentLength = 0;
                    }
                    
                    using (System.Net.HttpWebResponse httpResponse = httpWRequest.GetResponse() as System.Net.HttpWebResponse)
                    {
                        if (httpWRequest.HaveResponse && httpResponse != null)
                        {
                            using (StreamReader leitor = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                retorno.Resposta = leitor.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (System.Net.WebException e)
            {
                // Only WebException is handled here. Other exceptions, such as an invalid header
                // value, propagate to the calling operation's catch.
                Log.WriteLine("ERRO Transmite: " + e.ToString());
                // When the server answered with an error status, e.Response holds that reply: its
                // status code becomes Erro.Codigo and its body is reduced to a readable message.
                if (e.Response != null)
                {
                    using (System.Net.HttpWebResponse httpResponse = (System.Net.HttpWebResponse)e.Response)
                    {
                        int httpStatusCode = (int)httpResponse.StatusCode;
                        Log.WriteLine("HTTP Status Code: " + httpStatusCode);
                        
                        using (StreamReader leitor = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            string erroResposta = leitor.ReadToEnd();
                            Log.WriteLine("Resposta de erro: " + erroResposta);
                            
                            // The raw HTTP status is stored, for example 422, and the send
                            // operation shows it as E422.
                            retorno.Erro.Codigo = httpStatusCode;
                            // The body is reduced to a readable message by ExtraiMensagemErro,
                            // which prefers known description tags and otherwise strips all
                            // markup.
                            retorno.Erro.Mensagem = ExtraiMensagemErro(erroResposta);
                            Log.WriteLine("Mensagem de erro: " + retorno.Erro.Mensagem);
                        }
                    }
                }
                else
                {
                    // No HTTP reply at all, as with DNS, connection, TLS or timeout failures, is
                    // reported as code 500 with the exception message.
                    retorno.Erro.Codigo = 500;
                    retorno.Erro.Mensagem = e.Message;
                }
            }
            // Resposta stays unset after an error. Callers check TemErro before using it.
            return retorno;
        }

        // Salva o ID do DPS no arquivo do RPS
        private void SalvaArquivoConsultaRps_ChaveDPS(string ID, string cnpj, nfsetipos.tcIdentificacaoRps rps)
        {
            // Troca o nome do arquivo para os dados correspondentes
            string nomeArquivo = "lotes\\" + cnpj;
            // The folder is relative to the current directory. It is created through its full path
            // because StreamWriter below cannot create missing folders.
            if (!Directory.Exists(nomeArquivo))
            {
                Directory.CreateDirectory(Path.GetFullPath(nomeArquivo));
            }
            // The name uses Numero.Serie.Tipo without trimming. BeltaroConsultarNfseRps trims each
            // part when it rebuilds the name, so the two match only when the stored values have no
            // trailing spaces.
            nomeArquivo = nomeArquivo + "\\" + rps.Numero + "." + rps.Serie + "." + rps.Tipo;
            // An existing file is truncated. Any earlier Id and protocol for the same RPS are
            // replaced by the new Id alone until the send rewrites the file with both lines.
            StreamWriter file = new StreamWriter(nomeArquivo);

            file.WriteLine(ID);
            file.Close();
        }

        /// <summary>
        /// Turns an HTTP error body into a short message. It returns the trimmed text of the first
        /// known description tag in the order listed, otherwise the body with all tags replaced by
        /// single spaces, and the body as received when that leaves nothing. For example,
        /// &lt;Erro&gt;&lt;Descricao&gt;CNPJ inválido&lt;/Descricao&gt;&lt;/Erro&gt; yields "CNPJ
        /// inválido".
        /// </summary>
        private string ExtraiMensagemErro(string respostaErro)
        {
            // A null or empty body is returned unchanged, so Erro.Mensagem can end up null or
            // empty.
            if (string.IsNullOrEmpty(respostaErro))
                return respostaErro;
            
            // Se a resposta for XML, tenta extrair a mensagem de tags comuns de erro
            string[] tagsErro = { "Descricao", "descricao", "Description", "Mensagem", "mensagem", "Message", "message" };
            // Tags are tried in array order, so a body with both Descricao and Message yields the
            // Descricao text. Matching is literal: a tag with attributes or a namespace prefix,
            // such as <ns:Message>, is not found here.
            foreach (string tag in tagsErro)
            {
                string tagAbertura = "<" + tag + ">";
                string tagFechamento = "</" + tag + ">";
                if (respostaErro.Contains(tagAbertura) && respostaErro.Contains(tagFechamento))
                {
                    // Only the first opening and first closing tag are used. When the closing tag
                    // appears before the first opening tag, fim is not greater than inicio and
                    // this tag is skipped.
                    int inicio = respostaErro.IndexOf(tagAbertura) + tagAbertura.Length;
                    int fim = respostaErro.IndexOf(tagFechamento);
                    if (fim > inicio)
                    {
                        string mensagemExtraida = respostaErro.Substring(inicio, fim - inicio).Trim();
                        // A tag found with only whitespace inside is skipped, and the next tag in
                        // the list is tried.
                        if (!string.IsNullOrEmpty(mensagemExtraida))
                        {
                            Log.WriteLine("ExtraiMensagemErro: extraída mensagem da tag <" + tag + ">: " + mensagemExtraida);
                            return mensagemExtraida;
                        }
                    }
                }
            }
            
            // Se não encontrou tags específicas, tenta limpar a resposta removendo tags XML
            string respostaLimpa = System.Text.RegularExpressions.Regex.Replace(respostaErro, @"<[^>]+>", " ").Trim();
            // Example: "<a>x</a><b>y</b>" first becomes " x  y ", trimming gives "x  y", and
            // collapsing whitespace gives "x y".
            respostaLimpa = System.Text.RegularExpressions.Regex.Replace(respostaLimpa, @"\s+", " ");
            
            if (!string.IsNullOrEmpty(respostaLimpa))
                return respostaLimpa;
                
            // Reached when the body consisted only of tags and whitespace, in which case the
            // original markup is returned as the message.
            return respostaErro;
        }
    }
}
