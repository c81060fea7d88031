using System;
using System.Security;

namespace nfse_allalor_rtc
{
    /// <summary>
    /// Modelo para representar a resposta de uma transmissão de NFSe
    /// </summary>
    public class RespostaTransmite
    {
        private ErroTransmite _erro;
        private string _resposta;
        
        /// <summary>
        /// Dados do erro ocorrido na transmissão.
        /// </summary>
        public ErroTransmite Erro
        {
          get { return _erro; }
          set { _erro = value; }
        }
        
        /// <summary>
        /// Conteúdo da resposta da transmissão.
        /// </summary>
        public string Resposta
        {
          get { return _resposta; }
          set { _resposta = value; }
        }
        
        public RespostaTransmite()
        {
          // Starting with an empty error object lets callers set Erro.Codigo without a null check.
          this.Erro = new ErroTransmite();
        }
        
        /// <summary>
        /// Verifica se a resposta contém erro de transmissão
        /// </summary>
        public bool TemErro
        {
            // Only a positive code counts as an error. The constructor always sets an
            // ErroTransmite with Codigo 0, so a fresh response reports no error, and zero or
            // negative codes are treated as success.
            get { return Erro != null && Erro.Codigo > 0; }
        }
    }
    
    /// <summary>
    /// Modelo para representar erro de transmissão de NFSe
    /// </summary>
    public class ErroTransmite
    {
        private int _codigo;
        private string _mensagem;
        
        /// <summary>
        /// Código do erro
        /// </summary>
        public int Codigo
        {
          get { return _codigo; }
          set { _codigo = value; }
        }
        
        /// <summary>
        /// Mensagem do erro
        /// </summary>
        public string Mensagem
        {
          get { return _mensagem; }
          set { _mensagem = value; }
        }
    }
    
    /// <summary>
    /// Exceção personalizada para erros de transmissão de NFSe
    /// </summary>
    public class TransmissaoException : Exception
    {
        private ErroTransmite _erro;
        
        /// <summary>
        /// Dados do erro de transmissão
        /// </summary>
        public ErroTransmite Erro
        {
          get { return _erro; }
          private set { _erro = value; }
        }
        
        /// <summary>
        /// Construtor da exceção
        /// </summary>
        /// <param name="erro">Dados do erro de transmissão</param>
        public TransmissaoException(ErroTransmite erro) 
            : base(erro != null ? erro.Mensagem : "Erro de transmissão desconhecido")
        {
            Erro = erro;
        }
        
        /// <summary>
        /// Converte a exceção para formato XML de mensagem de retorno
        /// </summary>
        /// <returns>String XML com a mensagem de retorno</returns>
        public string ToXmlMensagemRetorno()
        {
            string codigo = Erro != null ? Erro.Codigo.ToString() : "999";
            // Both a null Erro and a null Mensagem fall back to the default text, so the escape
            // call always receives a string.
            string mensagemOriginal = (Erro != null && Erro.Mensagem != null) ? 
                               Erro.Mensagem : "Erro desconhecido";
            
            // Codigo is prefixed with "E", so Erro.Codigo 12 becomes "E12" and a missing Erro
            // becomes "E999". The message text is escaped so characters such as < or & cannot
            // break the XML; the code and the fixed Correcao text are concatenated without
            // escaping.
            return "<MensagemRetorno>" +
                   "<Codigo>E" + codigo + "</Codigo>" +
                   "<Mensagem>" + System.Security.SecurityElement.Escape(mensagemOriginal) + "</Mensagem>" +
                   "<Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>" +
                   "</MensagemRetorno>";
        }
    }
}
