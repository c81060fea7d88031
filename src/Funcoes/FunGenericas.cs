using System;
using System.IO;
using nfsetipos;

namespace Funcoes
{
    public static class FunGenericas
    {
        // API key of the provider, the "chave" line of configurador\<cnpj>.ini.
        public static string BuscaChaveConfigurador(string cnpj)
        {
            return BuscaComplementosConfigurador(cnpj, "chave");
        }

        // Value of a "nome=valor" line of the provider's settings file configurador\<cnpj>.ini in
        // the working folder. A missing file or name gives "".
        public static string BuscaComplementosConfigurador(string cnpj, string nome)
        {
            string arquivo = Path.Combine("configurador", cnpj + ".ini");
            if (!File.Exists(arquivo))
                return "";
            foreach (string linha in File.ReadAllLines(arquivo))
            {
                int igual = linha.IndexOf('=');
                if (igual > 0 && linha.Substring(0, igual).Trim() == nome)
                    return linha.Substring(igual + 1).Trim();
            }
            return "";
        }

        // Value of the field nome in the envelope's complement of the RPS numero/serie/tipo.
        // An absent complement or field gives "".
        public static string BuscaCampoComplementoRps(BeltaroEnviarLoteRpsEnvio envio, string nome, string numero, string serie, sbyte tipo)
        {
            if (envio.ComplementoLote == null || envio.ComplementoLote.ComplementoRps == null)
                return "";
            foreach (tcComplementoRps complemento in envio.ComplementoLote.ComplementoRps)
            {
                tcIdentificacaoRps id = complemento.IdentificacaoRps;
                if (id == null || complemento.Campo == null || id.Numero != numero || id.Serie != serie || id.Tipo != tipo)
                    continue;
                foreach (tcCampoComplemento campo in complemento.Campo)
                {
                    if (campo.Nome == nome)
                        return campo.Valor ?? "";
                }
            }
            return "";
        }
    }
}
