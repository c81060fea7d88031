/*
 * Sends a rewritten copy of the sample batch through the plug-in, fetches from the stub the DPS it
 * received, and checks how RPS fields, settings and added elements were mapped into DPS groups.
 * Each test edits the sample with plain string Replace calls, so the edits depend on the exact
 * text of enviar.xml.
 */
using System.Xml;
using Xunit;
using static tests.Ambiente;

namespace tests
{
    // The DPS that the conversion of the batch produces, read back as the stub received it.
    public class ConversaoDpsTests
    {
        const string COMPLEMENTO = "<ComplementoRps><IdentificacaoRps><Numero>42</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps>";

        /// <summary>
        /// Stops early if no Protocolo came back, since DpsRecebida would then ask for a DPS the
        /// stub never received.
        /// </summary>
        static XmlDocument EnviaELe(Ambiente a, string extraRps = "", System.Func<string, string> altera = null)
        {
            XmlDocument r = a.Envia(Lote(extraRps, altera));
            Assert.NotNull(Valor(r, "Protocolo"));
            return a.DpsRecebida();
        }

        [Fact]
        public void Optante_MEEPP_com_retencao_tomador_estrangeiro_suspensao_e_PisCofins_calculado()
        {
            using (Ambiente a = new Ambiente())
            {
                // These settings show up in the DPS: regApTribSN 2 is copied, nProcesso comes out
                // upper-cased, and naoEnviarInscricaoMunicipalPrestador=sim drops prest/IM.
                a.Configura("regApTribSN=2\ncalculaPisCofins=sim\nnaoEnviarInscricaoMunicipalPrestador=sim\nnProcesso=proc-77\n");
                XmlDocument d = EnviaELe(a,
                    "<Intermediario><IdentificacaoIntermediario><CpfCnpj><Cnpj>99888777000166</Cnpj></CpfCnpj><InscricaoMunicipal>555</InscricaoMunicipal></IdentificacaoIntermediario><RazaoSocial>Intermediadora</RazaoSocial></Intermediario>",
                    x => x.Replace("<OptanteSimplesNacional>2", "<OptanteSimplesNacional>1").Replace("<IssRetido>2", "<IssRetido>1")
                          .Replace("<ExigibilidadeISS>1", "<ExigibilidadeISS>6").Replace("<Uf>SP</Uf>\n                <Cep>1310100", "<Uf>EX</Uf><CodigoPais>249</CodigoPais><Cep>1310100")
                          .Replace("<ValorIss>", "<ValorPis>10</ValorPis><ValorCofins>20</ValorCofins><ValorInss>1</ValorInss><ValorIr>2</ValorIr><ValorCsll>3</ValorCsll><ValorIss>")
                          .Replace("<ExigibilidadeISS>", "<CST>05</CST><tpRetPisCofins>1</tpRetPisCofins><ExigibilidadeISS>")
                          .Replace("<Campo Nome=\"CodigoNBS\">", "<Campo Nome=\"tpImunidadeISS\">3</Campo><Campo Nome=\"cidadeExterior\">Nova York</Campo><Campo Nome=\"CodigoNBS\">"));

                Assert.Equal(CNPJ, Valor(d, "prest/CNPJ"));
                Assert.Null(Valor(d, "prest/IM"));
                // OptanteSimplesNacional 1 with RegimeEspecialTributacao 0 gives opSimpNac 3; in
                // the MEI test regime 5 gives 2, and the non-optant gets 1.
                Assert.Equal("3", Valor(d, "regTrib/opSimpNac"));
                Assert.Equal("2", Valor(d, "regTrib/regApTribSN"));
                // The tomador's document goes to NIF, not CPF, because the address was made
                // foreign; the next test gets toma/CPF from the same sample.
                Assert.Equal("12345678909", Valor(d, "toma/NIF"));
                Assert.Equal("249", Valor(d, "toma/endExt/cPais"));
                Assert.Equal("Nova York", Valor(d, "toma/endExt/xCidade"));
                // cEndPost is the fixed text EXTERIOR rather than the CEP from the RPS.
                Assert.Equal("EXTERIOR", Valor(d, "toma/endExt/cEndPost"));
                Assert.Equal("99888777000166", Valor(d, "interm/CNPJ"));
                Assert.NotNull(Valor(d, "interm/end"));

                // IssRetido 1 maps to tpRetISSQN 2, while IssRetido 2 in the next test maps to 1.
                Assert.Equal("2", Valor(d, "tribMun/tpRetISSQN"));
                // pAliq is sent for this optant with retention but is absent for the non-optant
                // and for the MEI.
                Assert.Equal("5.00", Valor(d, "tribMun/pAliq"));
                Assert.Equal("3", Valor(d, "tribMun/tpImunidade"));
                // ExigibilidadeISS 6 yields a suspension group with tpSusp 1 and the configured
                // process number.
                Assert.Equal("1", Valor(d, "exigSusp/tpSusp"));
                Assert.Equal("PROC-77", Valor(d, "exigSusp/nProcesso"));

                Assert.Equal("05", Valor(d, "piscofins/CST"));
                // With calculaPisCofins=sim the given ValorPis 10 and ValorCofins 20 are replaced
                // by the plug-in's own figures, 6.50 and 30.00.
                Assert.Equal("6.50", Valor(d, "piscofins/vPis"));
                Assert.Equal("30.00", Valor(d, "piscofins/vCofins"));
                Assert.Equal("1", Valor(d, "piscofins/tpRetPisCofins"));
                // ValorInss 1 becomes vRetCP 1.
                Assert.Equal("1", Valor(d, "tribFed/vRetCP"));
                Assert.Equal("36.00", Valor(d, "vTotTrib/vTotTribFed"));
                Assert.Equal("50.00", Valor(d, "vTotTrib/vTotTribMun"));
            }
        }

        [Fact]
        public void Nao_optante_sem_retencao_com_PisCofins_informado()
        {
            using (Ambiente a = new Ambiente())
            {
                // No calculaPisCofins setting here, so the given PIS and COFINS values are meant
                // to pass through; regime and exigibilidade are both set to 3.
                XmlDocument d = EnviaELe(a, "", x => x.Replace("<RegimeEspecialTributacao>0", "<RegimeEspecialTributacao>3").Replace("<ExigibilidadeISS>1", "<ExigibilidadeISS>3")
                                                     .Replace("<ValorIss>", "<ValorPis>6.60</ValorPis><ValorCofins>30.40</ValorCofins><ValorIss>")
                                                     .Replace("<ExigibilidadeISS>", "<tpRetPisCofins>2</tpRetPisCofins><ExigibilidadeISS>"));

                Assert.Equal("12345678", Valor(d, "prest/IM"));
                Assert.Equal("1", Valor(d, "regTrib/opSimpNac"));
                Assert.Null(Valor(d, "regTrib/regApTribSN"));
                // RegimeEspecialTributacao 3 maps to regEspTrib 6.
                Assert.Equal("6", Valor(d, "regTrib/regEspTrib"));
                Assert.Equal("12345678909", Valor(d, "toma/CPF"));
                // The sample's CEP 1310100 is left-padded with zeros to eight digits.
                Assert.Equal("01310100", Valor(d, "toma/endNac/CEP"));
                Assert.Equal("1010100", Valor(d, "cServ/cNBS"));
                // ExigibilidadeISS 3 gives tribISSQN 4, and no exigSusp group is built.
                Assert.Equal("4", Valor(d, "tribMun/tribISSQN"));
                Assert.Equal("1", Valor(d, "tribMun/tpRetISSQN"));
                Assert.Null(Valor(d, "tribMun/pAliq"));
                Assert.Null(Valor(d, "exigSusp"));
                // With no CST in the RPS, 01 is sent, and 6.60 and 30.40 pass through unchanged.
                Assert.Equal("01", Valor(d, "piscofins/CST"));
                Assert.Equal("6.60", Valor(d, "piscofins/vPis"));
                Assert.Equal("30.40", Valor(d, "piscofins/vCofins"));
                Assert.Equal("2", Valor(d, "piscofins/tpRetPisCofins"));
                // This DPS carries indTotTrib 0 instead of the vTotTrib values of the first test.
                Assert.Equal("0", Valor(d, "totTrib/indTotTrib"));
            }
        }

        [Fact]
        public void MEI_com_retencao_nao_envia_aliquota()
        {
            using (Ambiente a = new Ambiente())
            {
                XmlDocument d = EnviaELe(a, "", x => x.Replace("<OptanteSimplesNacional>2", "<OptanteSimplesNacional>1")
                                                     .Replace("<RegimeEspecialTributacao>0", "<RegimeEspecialTributacao>5").Replace("<IssRetido>2", "<IssRetido>1"));

                Assert.Equal("2", Valor(d, "regTrib/opSimpNac"));
                Assert.Null(Valor(d, "regTrib/regApTribSN"));
                // Regime 5 comes out as regEspTrib 0, and no regApTribSN is sent without that
                // setting.
                Assert.Equal("0", Valor(d, "regTrib/regEspTrib"));
                Assert.Equal("2", Valor(d, "tribMun/tpRetISSQN"));
                Assert.Null(Valor(d, "tribMun/pAliq"));
                Assert.Equal("0.00", Valor(d, "vTotTrib/vTotTribFed"));
            }
        }

        [Fact]
        public void Grupo_IBSCBS_e_copiado_para_a_DPS()
        {
            using (Ambiente a = new Ambiente())
            {
                // The IBSCBS group appended to the RPS is carried into the DPS; the checks below
                // look at padding, repeated elements and nested groups.
                XmlDocument d = EnviaELe(a, "<IBSCBS><finNFSe>0</finNFSe><indFinal>1</indFinal><cIndOp>100301</cIndOp><indDest>1</indDest>" +
                    "<gRefNFSe><refNFSe>REF1</refNFSe><refNFSe>REF2</refNFSe></gRefNFSe>" +
                    "<dest><CNPJ>99888777000166</CNPJ><xNome>Destinatario</xNome><end><endNac><cMun>3550308</cMun><CEP>1310100</CEP></endNac><xLgr>Rua A</xLgr></end><email>d@example.com</email></dest>" +
                    "<imovel><cCIB>CIB9</cCIB><end><CEP>2020</CEP><xLgr>Rua B</xLgr><endExt><xCidade>Lisboa</xCidade></endExt></end></imovel>" +
                    "<valores><gReeRepRes><documentos><dFeNacional><tipoChaveDFe>1</tipoChaveDFe><chaveDFe>CHV</chaveDFe></dFeNacional>" +
                    "<fornec><CPF>12345678909</CPF><xNome>Fornecedor</xNome></fornec><dtEmiDoc>2026-12-01</dtEmiDoc><vlrReeRepRes>10.50</vlrReeRepRes></documentos>" +
                    "<documentos><docOutro><nDoc>7</nDoc><xDoc>Recibo</xDoc></docOutro><fornec><NIF>X1</NIF></fornec></documentos></gReeRepRes>" +
                    "<trib><gIBSCBS><CST>000</CST><cClassTrib>000001</cClassTrib><gDif><pDifUF>1.5</pDifUF></gDif></gIBSCBS></trib></valores></IBSCBS>");

                XmlElement ibs = (XmlElement)d.GetElementsByTagName("IBSCBS")[0];
                Assert.Equal("100301", Valor(ibs, "cIndOp"));
                // Both refNFSe entries survive, not only the first.
                Assert.Equal(2, ibs.GetElementsByTagName("refNFSe").Count);
                Assert.Equal("99888777000166", Valor(ibs, "dest/CNPJ"));
                // CEPs inside IBSCBS are padded too: 1310100 becomes 01310100 and 2020 becomes
                // 00002020.
                Assert.Equal("01310100", Valor(ibs, "dest/endNac/CEP"));
                Assert.Equal("Rua A", Valor(ibs, "dest/xLgr"));
                Assert.Equal("d@example.com", Valor(ibs, "dest/email"));
                Assert.Equal("00002020", Valor(ibs, "imovel/CEP"));
                Assert.Equal("Lisboa", Valor(ibs, "imovel/endExt/xCidade"));
                Assert.Equal("CHV", Valor(ibs, "documentos/dFeNacional/chaveDFe"));
                Assert.Equal("12345678909", Valor(ibs, "documentos/fornec/CPF"));
                Assert.Equal("10.50", Valor(ibs, "documentos/vlrReeRepRes"));
                // Valor only reaches the first documentos, so the second is picked by index to
                // check its docOutro.
                Assert.Equal("Recibo", Valor((XmlElement)ibs.GetElementsByTagName("documentos")[1], "docOutro/xDoc"));
                // The first fornec has a CPF, so this descendant search can only find the second
                // fornec's NIF.
                Assert.Equal("X1", Valor(ibs, "NIF"));
                Assert.Equal("1.5", Valor(ibs, "gIBSCBS/gDif/pDifUF"));
            }
        }
    }
}
