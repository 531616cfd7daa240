using System;
using System.Net.Mail;

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Text;

using OpenPop.Mime;
using OpenPop.Mime.Header;

namespace Migrate.Util.Mail
{
    #region Entidades Migrate

    /// <summary>
    /// Classe de entidade: MigrateMail
    /// </summary>
    public class MigrateMail : IDisposable
    {
        #region Declaração de Variáveis

        protected Boolean disposed;

        #endregion

        #region Metodos Construtores
        /// <summary>
        /// Construtor padrão da Classe
        /// </summary>
        public MigrateMail()
        { }
        #endregion
        #region Propriedades
        /// <summary>
        /// Email de Origem
        /// </summary>
        public MailAddress _from { get; set; }
        /// <summary>
        /// Email do Remetente
        /// </summary>
        public String EmailFrom { get; private set; }
        /// <summary>
        /// Nome do Remetente
        /// </summary>
        public String NameFrom { get; private set; }
        /// <summary>
        /// Assunto do Email
        /// </summary>
        public String Subject { get; set; }
        /// <summary>
        /// Data do Envio da Mensagem Formatada
        /// </summary>
        public DateTime DateSent { get; set; }
        /// <summary>
        /// Mensagem do e-mail em texto
        /// </summary>
        public String BodyText { get; set; }
        /// <summary>
        /// Mensagem do e-mail em html
        /// </summary>
        public String BodyHTML { get; set; }
        /// <summary>
        /// Lista de destinatários do e-mail
        /// </summary>
        public List<MailAddress> To { get; private set; } = new List<MailAddress>();
        /// <summary>
        /// Lista com destinatários do e-mail de cópia
        /// </summary>
        public List<MailAddress> CC { get; private set; } = new List<MailAddress>();
        /// <summary>
        /// Lista com destinatários do e-mail de cópia oculta
        /// </summary>
        public List<MailAddress> BCC { get; private set; } = new List<MailAddress>();
        /// <summary>
        /// Encoding do e-mail
        /// </summary>
        public String Encoding
        {
            get
            {
                // WebName is the registered name, so the default UTF8 reads back as "utf-8".
                return _encoding.WebName;
            }
            set
            {
                // GetEncoding throws for an unknown name, leaving _encoding unchanged.
                _encoding = System.Text.Encoding.GetEncoding(value);
            }
        }

        /// <summary>
        /// New messages are sent with High priority unless the caller changes it.
        /// </summary>
        public MailPriority Priority { get; set; } = MailPriority.High;
        public Boolean ReadConfirmation { get; set; }
        public String SendConfirmationTo { get; set; }
        public List<MigrateMailAttachment> Attachments { get; set; } = new List<MigrateMailAttachment>();

        public Encoding _encoding { get; set; } = System.Text.Encoding.UTF8;

        /// <summary>
        /// Define o remetente do e-mail
        /// </summary>
        /// <param name="email">Email do remetente</param>
        /// <param name="displayName">Nome de exibição do remetente</param>
        public void SetFrom(String email, String displayName)
        {
            this.EmailFrom = email;
            this.NameFrom = displayName;

            // A null or empty name uses the one-argument constructor. EmailFrom and NameFrom are
            // assigned first, so if MailAddress throws they keep the new values while _from keeps
            // the previous one.
            if (!String.IsNullOrEmpty(this.NameFrom))
                this._from = new MailAddress(this.EmailFrom, this.NameFrom);
            else
                this._from = new MailAddress(this.EmailFrom);
        }
        /// <summary>
        /// Adicionar destinatário do e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="displayName">Nome de Exibição</param>
        public void AddTo(String email, String displayName)
        {
            this.AddMailAddress(this.To, email, displayName);
        }
        /// <summary>
        /// Adicionar mais de um destinatário ao e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        public void AddToEmail(String email)
        {
            // Takes no display name; the string may still hold several addresses separated by ';'
            // or ','.
            this.AddMailAddress(this.To, email, null);
        }
        /// <summary>
        /// Retorna o destinatário do e-mail
        /// </summary>
        /// <param name="index">Índice do endereço</param>
        public List<String> GetTo(int index)
        {
            return this.GetMailAddress(this.To, index);
        }
        public int CountTo()
        {
            return this.CountMailList(this.To);
        }
        public void ClearTo()
        {
            this.ClearMailList(this.To);
        }
        /// <summary>
        /// Adicionar destinatário do e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="displayName">Nome de Exibição</param>
        public void AddCC(String email, String displayName)
        {
            this.AddMailAddress(this.CC, email, displayName);
        }
        /// <summary>
        /// Adicionar mais de um destinatário ao e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        public void AddCCEmail(String email)
        {
            this.AddMailAddress(this.CC, email, null);
        }
        /// <summary>
        /// Retrona o destinatário da cópia do e-mail
        /// </summary>
        /// <param name="index">Índice</param>
        public List<String> GetCC(int index)
        {
            return this.GetMailAddress(this.CC, index);
        }
        public int CountCC()
        {
            return this.CountMailList(this.CC);
        }
        public void ClearCC()
        {
            this.ClearMailList(this.CC);
        }
        /// <summary>
        /// Adicionar destinatário do e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="displayName">Nome de Exibição</param>
        public void AddBCC(String email, String displayName)
        {
            this.AddMailAddress(this.BCC, email, displayName);
        }
        /// <summary>
        /// Adicionar mais de um destinatário ao e-mail
        /// </summary>
        /// <param name="email">E-mail</param>
        public void AddBCCEmail(String email)
        {
            this.AddMailAddress(this.BCC, email, null);
        }
        /// <summary>
        /// Retorna o destinatário da cópia oculta do e-mail
        /// </summary>
        /// <param name="index">Índice</param>
        public List<String> GetBCC(int index)
        {
            return this.GetMailAddress(this.BCC, index);
        }
        public int CountBCC()
        {
            return this.CountMailList(this.BCC);
        }
        public void ClearBCC()
        {
            this.ClearMailList(this.BCC);
        }
        /// <summary>
        /// Retorna o endereço de email da lista.
        /// </summary>
        /// <param name="mailList"></param>
        /// <param name="index"></param>
        /// <returns>Retorna o endereço e o nome de exibição do email ou uma lista vazia.</returns>
        private List<String> GetMailAddress(List<MailAddress> mailList, int index)
        {
            // The index is 1-based: 1 returns mailList[0]. Zero, negatives or values past Count
            // return an empty list instead of throwing; with two addresses, index 2 gives the
            // second and index 3 gives an empty list.
            if (index > 0 && index <= mailList.Count)
            {
                // The returned list holds the address at position 0 and the display name at
                // position 1.
                return new System.Collections.Generic.List<string>()
                {
                    mailList[index - 1].Address
                    ,mailList[index - 1].DisplayName
                };
            }

            return new System.Collections.Generic.List<string>();
        }

        private void AddMailAddress(List<MailAddress> mailList, String email, String displayName)
        {
            foreach (String e in email.Split(new Char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                mailList.Add(new MailAddress(e.Trim(), (String.IsNullOrEmpty(displayName)) ? null : displayName));
        }

        private int CountMailList(List<MailAddress> mailList)
        {
            return mailList.Count;
        }

        private void ClearMailList(List<MailAddress> mailList)
        {
            mailList.Clear();
        }
        #endregion
        #region Destructor

        /// <summary>
        /// Metodo Disponse
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destrutor da Instancia
        /// </summary>
        ~MigrateMail()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Método Protegido de Dispose
        /// </summary>
        /// <param name="disposing">Indica se está no processo de Dispose</param>
        protected void Dispose(Boolean disposing)
        {
            // The disposed flag makes repeated Dispose calls do nothing.
            if (!this.disposed)
            {
                // Attachments are disposed only from an explicit Dispose; on the finalizer path
                // they are left to their own cleanup.
                if (disposing)
                {
                    if (this.Attachments != null)
                    {
                        if (this.Attachments.Count > 0)
                        {
                            foreach (MigrateMailAttachment att in this.Attachments)
                            {
                                att.Dispose();
                            }
                        }
                    }
                    // After disposal Attachments is null, so any later use of this property must
                    // check for null.
                    this.Attachments = null;
                }

                this.disposed = true;
            }
        }

        #endregion

    }

    #endregion
}
