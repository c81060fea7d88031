/*
 * Builds canned ABRASF error replies, as plain strings, for operations a provider does not offer.
 */
namespace nfsecomum
{
    public static class Rotinas
    {
        // ABRASF reply <operacao>Resposta with one message saying that the provider does not
        // implement the operation.
        public static string OperacaoNaoImplementada(string operacao)
        {
            // operacao goes raw into both tag names, so it must be a valid XML name; only its copy
            // inside Mensagem passes through SecurityElement.Escape.
            return "<" + operacao + "Resposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" +
                   "<ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Operação " +
                   System.Security.SecurityElement.Escape(operacao) + " não implementada por este provedor</Mensagem>" +
                   "<Correcao>Utilize as operações disponíveis para este provedor</Correcao></MensagemRetorno></ListaMensagemRetorno>" +
                   "</" + operacao + "Resposta>";
        }
    }
}
