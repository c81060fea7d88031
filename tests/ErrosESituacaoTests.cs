/*
 * Checks how failures reach the host: transmission and API errors come back as Codigo and Mensagem
 * elements whose codes start with E, and the batch status read from the stub becomes Situacao 2, 3
 * or 4. Each case is provoked from outside the plug-in: a wrong key, an unused port, a local
 * listener answering plain text, a rejected DPS, deleted controle files or a long stub delay.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using nfse_allalor_rtc;
using Xunit;
using static tests.Ambiente;

namespace tests
{
    // Transmission errors, API errors and the mapping of the batch status to the host's Situacao.
    public class ErrosESituacaoTests
    {
        [Fact]
        public void Chave_de_API_errada_servidor_fora_e_resposta_que_nao_e_XML()
        {
            using (Ambiente a = new Ambiente())
            {
                a.Configura("", "errada");
                XmlDocument d = a.Envia(Lote());
                Assert.Equal("E401", Valor(d, "Codigo"));
                Assert.Equal("ApiKey inválida ou ausente", Valor(d, "Mensagem"));

                // A port just freed has no listener, so the request cannot connect and comes back
                // as E500.
                d = a.Envia(Lote(), "http://127.0.0.1:" + PortaLivre() + "/api");
                Assert.Equal("E500", Valor(d, "Codigo"));

                // A one-shot HttpListener answers the single request with text that is not XML,
                // reported as E999.
                HttpListener servidor = new HttpListener();
                int porta = PortaLivre();
                servidor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                servidor.Start();
                servidor.BeginGetContext(ar =>
                {
                    HttpListenerResponse resp = servidor.EndGetContext(ar).Response;
                    byte[] corpo = Encoding.UTF8.GetBytes("isto não é XML");
                    resp.OutputStream.Write(corpo, 0, corpo.Length);
                    resp.Close();
                }, null);
                d = a.Envia(Lote(), "http://127.0.0.1:" + porta + "/api");
                servidor.Close();
                Assert.Equal("E999", Valor(d, "Codigo"));
            }
        }

        [Fact]
        public void Erros_da_API_viram_ListaMensagemRetorno_e_o_envio_sincrono_nao_consulta()
        {
            using (Ambiente a = new Ambiente())
            {
                string r = "";
                // Removing ItemListaServico makes the API reject the DPS with E105 about cTribNac.
                // The synchronous call then returns the EnviarLoteRpsResposta without querying the
                // batch, and no controle folder is created.
                a.Plugin.BeltaroEnviarLoteRpsSincrono(Lote("", x => x.Replace("<ItemListaServico>010101</ItemListaServico>", "")), a.Url, null, 3, 10, ref r);
                XmlDocument d = Xml(r);
                Assert.Equal("EnviarLoteRpsResposta", d.DocumentElement.LocalName);
                Assert.Equal("E105", Valor(d, "ListaMensagemRetorno/Codigo"));
                Assert.Contains("cTribNac", Valor(d, "ListaMensagemRetorno/Mensagem"));
                Assert.Equal("Verificar os dados informados", Valor(d, "ListaMensagemRetorno/Correcao"));
                Assert.Null(Valor(d, "Protocolo"));
                // The lotes file still records the DPS id, but no protocolo line follows since
                // none was issued.
                Assert.Equal(ID + "\n", a.Arquivo("lotes/" + CNPJ + "/42.A.1"));
                Assert.False(Directory.Exists("controle"));
            }
        }

        [Fact]
        public void Situacao_do_lote_pelo_protocolo_quando_nao_ha_NFSe_pelo_Id()
        {
            using (Ambiente a = new Ambiente())
            {
                a.Envia(Lote());
                a.Envia(Lote());
                // With both controle files gone, the plug-in has to find the batch status from the
                // protocolo.
                File.Delete("controle/" + CNPJ + "/000000000000001");
                File.Delete("controle/" + CNPJ + "/000000000000002");

                XmlDocument d = a.ConsultaLote("000000000000001");
                // The first batch issued an NFS-e, so Situacao is 4 with no error list.
                Assert.Equal("4", Valor(d, "Situacao"));
                Assert.Null(Valor(d, "ListaMensagemRetorno"));

                // The second, identical batch was refused because the DPS had already produced
                // NFS-e 1: Situacao 3 with E200.
                d = a.ConsultaLote("000000000000002");
                Assert.Equal("3", Valor(d, "Situacao"));
                Assert.Equal("E200", Valor(d, "Codigo"));
                Assert.Contains("já gerou a NFS-e 1", Valor(d, "Mensagem"));

                // An unknown protocolo also gives Situacao 3, with E404.
                d = a.ConsultaLote("999");
                Assert.Equal("3", Valor(d, "Situacao"));
                Assert.Equal("E404", Valor(d, "Codigo"));
            }
        }

        [Fact]
        public void Lote_aguardando_processamento_da_Situacao_2_e_esgota_as_tentativas()
        {
            using (Ambiente a = new Ambiente(atraso: 60000))
            {
                string r = "";
                // With the stub's 60000 delay, two tries 10 apart end while the batch is still
                // pending, so the reply is a ConsultarLoteRpsResposta with Situacao 2.
                a.Plugin.BeltaroEnviarLoteRpsSincrono(Lote(), a.Url, null, 2, 10, ref r);
                XmlDocument d = Xml(r);
                Assert.Equal("ConsultarLoteRpsResposta", d.DocumentElement.LocalName);
                Assert.Equal("2", Valor(d, "Situacao"));
                Assert.Contains("aguardando processamento", Valor(d, "Mensagem"));

                d = a.ConsultaRps();
                Assert.Equal("ConsultarNfseRpsResposta", d.DocumentElement.LocalName);
                Assert.Contains("aguardando processamento", Valor(d, "Mensagem"));
            }
        }

        [Fact]
        public void TransmissaoException_gera_MensagemRetorno_com_codigo_E_e_texto_escapado()
        {
            // A null error gives E999 with a generic message and correction.
            Assert.Equal("<MensagemRetorno><Codigo>E999</Codigo><Mensagem>Erro desconhecido</Mensagem>" +
                         "<Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao></MensagemRetorno>",
                         new TransmissaoException(null).ToXmlMensagemRetorno());
            ErroTransmite erro = new ErroTransmite();
            erro.Codigo = 404;
            erro.Mensagem = "a < b & c";
            // The numeric Codigo 404 becomes E404, and the message is XML-escaped.
            Assert.Contains("<Codigo>E404</Codigo><Mensagem>a &lt; b &amp; c</Mensagem>", new TransmissaoException(erro).ToXmlMensagemRetorno());
        }
    }
}
