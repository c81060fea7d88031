/*
 * Runs each entry point the host calls on the plug-in, mostly against the stub from Ambiente:
 * version and URLs, sending a batch with or without waiting, queries by protocolo and by RPS, the
 * range query, and building a cancellation event. Sending and querying also leave files under
 * lotes and controle in the working folder, which the tests read back.
 */
using System.IO;
using System.Xml;
using nfsecomum;
using nfsetipos;
using plugins;
using Xunit;
using Eventos = nfse_nacional_eventos.nfse_nacional_eventos_v1_00;
using static tests.Ambiente;

namespace tests
{
    // One test for each job the host calls.
    public class TrabalhosTests
    {
        [Fact]
        public void Versao_informa_a_versao_do_plugin()
        {
            IPluginSolucao plugin = new plugin_allalor_rtc();
            string versao = "";
            plugin.Versao(ref versao);
            Assert.Equal("1", versao);
        }

        [Fact]
        public void RetornaURLs_informa_producao_e_homologacao()
        {
            IPluginSolucao plugin = new plugin_allalor_rtc();
            string producao = "", homologacao = "";
            plugin.RetornaURLs(ref producao, ref homologacao);
            Assert.Equal("https://iss.allalor.com.br/api-nacional", producao);
            Assert.Equal("https://demoiss.allalor.com.br/api-nacional", homologacao);
        }

        [Fact]
        public void EnviarLoteRps_devolve_o_protocolo_e_grava_os_arquivos_de_controle()
        {
            using (Ambiente a = new Ambiente())
            {
                XmlDocument r = a.Envia(Lote());
                Assert.Equal("15", Valor(r, "NumeroLote"));
                // The stub's first protocolo is 1, padded to fifteen digits.
                Assert.Equal("000000000000001", Valor(r, "Protocolo"));
                Assert.NotNull(Valor(r, "DataRecebimento"));
                // The lotes file is named after the RPS number, series and type (42.A.1) and holds
                // the DPS id and the protocolo; the controle file named after the protocolo holds
                // the same two lines.
                Assert.Equal(ID + "\n000000000000001\n", a.Arquivo("lotes/" + CNPJ + "/42.A.1"));
                Assert.Equal(ID + "\n000000000000001\n", a.Arquivo("controle/" + CNPJ + "/000000000000001"));

                // The API takes one DPS a request: a batch of two RPS is refused, not cut to one.
                BeltaroEnviarLoteRpsEnvio dois = Lote();
                // A second RPS, renumbered 43, is taken from another copy of the sample.
                dois.EnviarLoteRpsEnvio.LoteRps.ListaRps = new[] { dois.EnviarLoteRpsEnvio.LoteRps.ListaRps[0], Lote(altera: x => x.Replace("<Numero>42</Numero>", "<Numero>43</Numero>")).EnviarLoteRpsEnvio.LoteRps.ListaRps[0] };
                dois.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = 2;
                r = a.Envia(dois);
                // The two-RPS batch is refused as E999, and no lotes file for RPS 43 is written.
                Assert.Equal("E999", Valor(r, "Codigo"));
                Assert.Null(Valor(r, "Protocolo"));
                Assert.False(File.Exists(Path.Combine("lotes", CNPJ, "43.A.1")));
            }
        }

        [Fact]
        public void EnviarLoteRpsSincrono_consulta_o_lote_ate_a_NFSe_sair()
        {
            using (Ambiente a = new Ambiente(atraso: 400))
            {
                string r = "";
                // Up to 10 queries 200 apart outlast the stub's 400 delay, so the reply carries
                // Situacao 4 and the NFS-e.
                a.Plugin.BeltaroEnviarLoteRpsSincrono(Lote(), a.Url, null, 10, 200, ref r);
                XmlDocument d = Xml(r);
                Assert.Equal("4", Valor(d, "Situacao"));
                Assert.Equal("1", Valor(d, "InfNfse/Numero"));
            }
        }

        [Fact]
        public void ConsultarLoteRps_devolve_a_NFSe_do_protocolo()
        {
            using (Ambiente a = new Ambiente())
            {
                a.Envia(Lote());
                XmlDocument d = a.ConsultaLote("000000000000001");
                Assert.Equal("4", Valor(d, "Situacao"));
                Assert.Equal("1", Valor(d, "ListaNfse/InfNfse/Numero"));
                Assert.Equal("42", Valor(d, "IdentificacaoRps/Numero"));
                string chave = Valor(d, "CodigoVerificacao");
                // The verification code is checked against a fixed prefix followed by ten digits.
                Assert.Matches("^3550308221122233300018100000000000012612[0-9]{10}$", chave);
                // The controle file named after NFS-e number 1 stores that code.
                Assert.Equal(chave + "\n", a.Arquivo("controle/" + CNPJ + "/1"));
            }
        }

        [Fact]
        public void ConsultarNfseRps_devolve_a_NFSe_do_RPS()
        {
            using (Ambiente a = new Ambiente())
            {
                a.Envia(Lote());
                XmlDocument d = a.ConsultaRps();
                Assert.Equal("ConsultarNfseRpsResposta", d.DocumentElement.LocalName);
                Assert.Equal("1", Valor(d, "CompNfse/InfNfse/Numero"));
                Assert.Equal("A", Valor(d, "IdentificacaoRps/Serie"));
            }
        }

        [Fact]
        public void ConsultarNfse_por_faixa_responde_operacao_nao_implementada()
        {
            IPluginSolucao plugin = new plugin_allalor_rtc();
            string r = "";
            // No stub runs in this test; the reply is still a ConsultarNfseFaixaResposta saying
            // the operation is not implemented.
            plugin.BeltaroConsultarNfse(Le<BeltaroConsultarNfseEnvio>("consultar-nfse.xml"), "http://127.0.0.1:1/", null, ref r);
            XmlDocument d = Xml(r);
            Assert.Equal("ConsultarNfseFaixaResposta", d.DocumentElement.LocalName);
            Assert.Equal("http://www.abrasf.org.br/nfse.xsd", d.DocumentElement.NamespaceURI);
            Assert.Contains("ConsultarNfseFaixa não implementada", Valor(d, "MensagemRetorno/Mensagem"));
        }

        [Fact]
        public void ConverteCancelarNfseEnvio_monta_o_evento_de_cancelamento()
        {
            const string chave = "35503082211222333000181000000000000126120000000427";
            // The event is built from cancelar.xml and the given access key alone, without any
            // request.
            Eventos.TCEvento evento = new plugin_allalor_rtc().ConverteCancelarNfseEnvio(Le<BeltaroCancelarNfseEnvio>("cancelar.xml"), chave);
            Eventos.TCInfPedReg pedido = evento.infEvento.pedRegEvento.infPedReg;
            // Both Ids are a three-letter prefix, the access key and the suffix 101101001.
            Assert.Equal("EVT" + chave + "101101001", evento.infEvento.Id);
            Assert.Equal("PRE" + chave + "101101001", pedido.Id);
            Assert.Equal(chave, pedido.chNFSe);
            // The CNPJ goes into the choice Item, with ItemElementName telling which choice it is.
            Assert.Equal(CNPJ, pedido.Item);
            Assert.Equal(Eventos.ItemChoiceType.CNPJ, pedido.ItemElementName);
            Assert.Equal(Eventos.TSTipoAmbiente.Item2, pedido.tpAmb);
            Eventos.TE101101 cancelamento = (Eventos.TE101101)pedido.Item1;
            // cMotivo Item1 comes with the reason text from the sample.
            Assert.Equal(Eventos.TSCodJustCanc.Item1, cancelamento.cMotivo);
            Assert.Equal("1 - Erro na Emissão", cancelamento.xMotivo);
        }
    }
}
