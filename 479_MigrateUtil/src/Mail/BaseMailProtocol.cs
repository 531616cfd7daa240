using System;

using OpenPop.Mime;
using OpenPop.Mime.Header;
using OpenPop.Common.Logging;

namespace Migrate.Util.Mail
{
    /// <summary>
    /// Classe de entidade: BaseMailProtocol
    /// </summary>
    public abstract class BaseMailProtocol : IDisposable
    {
        #region Declaração de Variáveis

        protected Boolean disposed;

        #endregion

        #region Propriedades
        /// <summary>
        /// Indica que Existe Conexão.
        /// </summary>
        public Boolean Connected;
        /// <summary>
        /// Url do Servidor de Email
        /// </summary>
        public String Host;
        /// <summary>
        /// Porta do Servidor
        /// </summary>
        public int Port;
        /// <summary>
        /// Indica que a conexão será feita com SSL
        /// </summary>
        public Boolean SSL;
        /// <summary>
        /// Tempo Limite da Conexão
        /// </summary>
        public int TimeoutMS;

        /// <summary>
        /// Login do Usuario Email
        /// </summary>
        public String User;
        /// <summary>
        /// Senha do Usuario Email
        /// </summary>
        public String UserPassword;
        /// <summary>
        /// Dominio do Usuário Email
        /// </summary>
        public String UserDomain;
        /// <summary>
        ///  Código da Mensagem de Erro
        /// </summary>
        public int ErrorCode;
        /// <summary>
        /// Descricao do Erro Bruto
        /// </summary>
        public String ErrorDsc;
        /// <summary>
        /// Armazena a última exceção ocorrida.
        /// </summary>
        public Exception LastException;

        #endregion

        #region Metodos Abstratos
        /// <summary>
        /// Tenta efetuar a Conexão ao Provedor.
        /// </summary>
        /// <returns>Retorna True, se a operação foi concluída com Sucesso.</returns>
        protected abstract Boolean AttemptConnect();

        /// <summary>
        /// Tenta efetuar o teste da Conexão ao Provedor.
        /// </summary>
        /// <returns>Retorna True, se a operação foi concluída com Sucesso.</returns>
        public abstract Boolean TestConnection();

        #endregion

        #region Metodos

        /// <summary>
        /// Efetua a Conexão ao Provedor.
        /// </summary>
        /// <returns>Retorna True, se a operação foi concluída com Sucesso.</returns>
        public virtual Boolean Connect()
        {
            // Connected always reflects the latest attempt, so a failed reconnect sets it back to
            // False even if an earlier call succeeded.
            this.Connected = this.AttemptConnect();

            return this.Connected;
        }

        /// <summary>
        /// Método SetError
        /// </summary>
        /// <param name="code">Código do Erro</param>
        protected void SetError(int code)
        {
            this.ErrorCode = code;
            // The description is reset so a message from an earlier error never stays paired with
            // the new code.
            this.ErrorDsc = "";
        }
        /// <summary>
        /// Método SetError
        /// </summary>
        /// <param name="code">Código do Erro</param>
        /// <param name="dsc">Descrição do Erro</param>
        protected void SetError(int code, String dsc)
        {
            this.ErrorCode = code;
            this.ErrorDsc = dsc;
        }

        /// <summary>
        /// Retorna o Texto de Exception
        /// </summary>
        /// <returns>Retorna o Texto de Exception</returns>
        public virtual String GetLastException()
        {
            // Returns an empty string instead of null when no exception was stored, so the result
            // can be logged or concatenated directly.
            if (this.LastException == null)
                return "";
            else
                return this.LastException.ToString();
        }


        #endregion

        #region Destructor

        /// <summary>
        /// Finalizador da Classe
        /// </summary>
        public virtual void Close()
        {
            // Close and Dispose share one path, so after Close the instance is treated as
            // disposed.
            this.Dispose();
        }

        /// <summary>
        /// Metodo Disponse
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Once the managed path has run, the finalizer is suppressed so Dispose(false) is not
            // called a second time for this instance.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Destrutor da Instancia
        /// </summary>
        ~BaseMailProtocol()
        {
            // The finalizer passes False; overrides must not touch other managed objects in that
            // path, since they may already be finalized.
            this.Dispose(false);
        }

        /// <summary>
        /// Método Protegido de Dispose
        /// </summary>
        /// <param name="disposing">Indica se está no processo de Dispose</param>
        protected virtual void Dispose(Boolean disposing)
        {
        }

        #endregion
    }
}
