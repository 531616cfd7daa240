/*
 * Sends an HTML, UTF-8 e-mail described by settable properties and reports the outcome through
 * ErrorCode and ErrorDescription rather than by throwing. Send picks one of two mail stacks by
 * port. Port 465 goes through System.Web.Mail and CDO configuration fields. Every other port goes
 * through System.Net.Mail.SmtpClient. TestConnection only checks that a TCP connection to a host
 * and port can be opened. The nested Anexo and Anexos types carry attachment file paths, which
 * Send reads in both paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.Mail;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
 
namespace Migrate.Util
{
    public class SMTPMail
    {

        /// <summary>
        /// Message and server settings start as null; Send hands them to the mail classes
        /// unchanged, and To and CC may each hold several addresses separated by ';'.
        /// </summary>
        private string _ServerHost = null, _UserName = null, _UserPassword = null, _SenderName = null, _SenderAddress = null, _Subject = null, _Body = null, _To = null, _CC = null;
        /// <summary>
        /// A null collection means the message goes without attachments; Send checks for null
        /// before looping.
        /// </summary>
        private Anexos _Attachments;
        private string _ErrorDescription;
        private int _ServerPort;
        private int _ErrorCode;
        /// <summary>
        /// _Autentication decides whether credentials are sent at all; _UseSSL only affects the
        /// SmtpClient path, because the port-465 path always turns SSL on.
        /// </summary>
        private bool _Autentication, _UseSSL, _readConfirmation;
        /// <summary>
        /// Only the constructor assigns this, to an empty string, which makes Send address the
        /// read-receipt request to the sender.
        /// </summary>
        private string _sendConfirmationTo;
        /// <summary>
        /// Milliseconds given to SmtpClient.Timeout in the non-465 path; the constructor does not
        /// set it, so it stays 0 until a caller assigns it.
        /// </summary>
        private int _TimeOut;

        #region Contrutores

        /// <summary>
        /// Defaults to port 25 with no SSL, no authentication, no read receipt and a clear error
        /// state.
        /// </summary>
        public SMTPMail()
        {
            this._UseSSL = false;
            this._Autentication = false;
            this._ServerPort = 25;
            this._ErrorDescription = "";
            this._ErrorCode = 0;
            this._readConfirmation = false;
            this._sendConfirmationTo = "";
        }

        #endregion

        #region Properties
        public string ServerHost
        {
            get { return this._ServerHost; }
            set { this._ServerHost = value; }
        }

        public int ServerPort
        {
            get { return this._ServerPort; }
            set { this._ServerPort = value; }
        }

        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }

        public string UserPassword
        {
            get { return this._UserPassword; }
            set { this._UserPassword = value; }
        }

        public bool Authentication
        {
            get { return this._Autentication; }
            set { this._Autentication = value; }
        }

        public string SenderName
        {
            get { return this._SenderName; }
            set { this._SenderName = value; }
        }

        public string SenderAddress
        {
            get { return this._SenderAddress; }
            set { this._SenderAddress = value; }
        }

        public bool UseSSL
        {
            get { return this._UseSSL; }
            set { this._UseSSL = value; }
        }

        public string Subject
        {
            get { return this._Subject; }
            set { this._Subject = value; }
        }

        public string Body
        {
            get { return this._Body; }
            set { this._Body = value; }
        }

        public string To
        {
            get { return this._To; }
            set { this._To = value; }
        }

        public string CC
        {
            get { return this._CC; }
            set { this._CC = value; }
        }

        public Anexos Attachments
        {
            get { return this._Attachments; }
            set { this._Attachments = value; }
        }

        /// <summary>
        /// After Send, 0 means success and 996 to 999 or a socket error code tell which catch
        /// handled the failure; TestConnection sets it on failure but never resets it on success.
        /// </summary>
        public int ErrorCode
        {
            get { return this._ErrorCode; }
            set { this._ErrorCode = value; }
        }

        public string ErrorDescription
        {
            get { return this._ErrorDescription; }
            set { this._ErrorDescription = value; }
        }

        public bool ReadConfirmation
        {
            get { return this._readConfirmation; }
            set { this._readConfirmation = value; }
        }

        public int TimeOut
        {
            get { return this._TimeOut; }
            set { this._TimeOut = value; }
        }
      
        #endregion

        #region Methods

        /// <summary>
        /// Never lets an exception escape. The error fields are cleared first so that stale values
        /// from an earlier call cannot be mistaken for this call's result.
        /// </summary>
        public void Send()
        {
            this.ErrorCode = 0;
            this.ErrorDescription = "";

            try
            {
                // Port 465 alone uses System.Web.Mail. The CDO fields below carry server, port,
                // SSL and basic authentication there, UseSSL is ignored, and SenderName is never
                // applied in this path.
                if (ServerPort == 465)
                {
                    const string CdoSmtpserver = "http://schemas.microsoft.com/cdo/configuration/smtpserver";
                    const string CdoSmtpserverport = "http://schemas.microsoft.com/cdo/configuration/smtpserverport";
                    const string CdoSendusing = "http://schemas.microsoft.com/cdo/configuration/sendusing";
                    const string CdoSmtpusessl = "http://schemas.microsoft.com/cdo/configuration/smtpusessl";
                    const string CdoSmtpauthenticate = "http://schemas.microsoft.com/cdo/configuration/smtpauthenticate";
                    const string CdoSendusername = "http://schemas.microsoft.com/cdo/configuration/sendusername";
                    const string CdoSendpassword = "http://schemas.microsoft.com/cdo/configuration/sendpassword";

                    System.Web.Mail.MailMessage oMail = new System.Web.Mail.MailMessage();

                    // Método de Envio baseado em configuração
                    oMail.Fields[CdoSmtpserver] = ServerHost;
                    oMail.Fields[CdoSmtpserverport] = ServerPort;
                    oMail.Fields[CdoSendusing] = 2; // cdoSendUsingPort
                    oMail.Fields[CdoSmtpusessl] = true;

                    if (Authentication)
                    {
                        oMail.Fields[CdoSmtpauthenticate] = 1; // cdoBasic
                        oMail.Fields[CdoSendusername] = UserName;
                        oMail.Fields[CdoSendpassword] = UserPassword;
                    }

                    // Only the bare sender address is used here; To and CC go through as the raw
                    // strings, ';' separators included.
                    oMail.From = SenderAddress;
                    oMail.To = To;
                    oMail.Cc = CC;

                    // Each attachment is added by file path, so the files must still exist when
                    // Send runs.
                    if (Attachments != null)
                        foreach (Anexo anexo in Attachments)
                        {
                            MailAttachment oAttachment = new MailAttachment(anexo.Arquivo);
                            oMail.Attachments.Add(oAttachment);
                        }

                    oMail.Subject = Subject;
                    oMail.Body = Body;
                    oMail.BodyEncoding = System.Text.Encoding.UTF8;
                    oMail.BodyFormat = MailFormat.Html;

                    // Failures from this path that are not SMTP or socket exceptions end in the
                    // generic 999 branch below.
                    SmtpMail.Send(oMail);
                }
                else
                {
                    System.Net.Mail.MailMessage oMail = new System.Net.Mail.MailMessage();
                    // Host and port come straight from the fields; a null host or an out-of-range
                    // port makes the constructor throw, which the generic catch reports as 999.
                    SmtpClient oSmtp = new System.Net.Mail.SmtpClient(this._ServerHost, this._ServerPort);

                    // When Authentication is off, no credentials are sent: Mono has no Windows
                    // logon credentials to offer (UseDefaultCredentials throws there).
                    if (_Autentication)
                        oSmtp.Credentials = (new NetworkCredential(this._UserName, this._UserPassword));

                    oSmtp.EnableSsl = this._UseSSL;
                    // A null or malformed sender address throws here, before anything is sent, and
                    // is reported as 999.
                    oMail.From = new System.Net.Mail.MailAddress(this._SenderAddress, this._SenderName);

                    // For a list split on ';', every non-empty part is added, so "a@x;b@x;" and
                    // "a@x;b@x" both add two addresses. A single address without ';' is added whole.
                    if (this._To != null)
                    {
                        ArrayList _ListTo = new ArrayList();
                        _ListTo.AddRange(this._To.Split(';'));
                        // In the loop, the trimmed text is used only to skip blank parts; each
                        // part is added untrimmed, so "a@x; b@x" adds " b@x" with its space.
                        if (_ListTo.Count <= 1)
                            oMail.To.Add(this._To);
                        else
                            for (int i = 0; i < _ListTo.Count; i++)
                                if (_ListTo[i].ToString().Trim() != "")
                                    oMail.To.Add(_ListTo[i].ToString());
                    }

                    // CC follows the same ';' rule as To.
                    if (this._CC != null)
                    {
                        ArrayList _ListCc = new ArrayList();
                        _ListCc.AddRange(this._CC.Split(';'));
                        if (_ListCc.Count <= 1)
                            oMail.CC.Add(this._CC);
                        else
                            for (int i = 0; i < _ListCc.Count; i++)
                                if (_ListCc[i].ToString().Trim() != "")
                                    oMail.CC.Add(_ListCc[i].ToString());
                    }

                    // Attachment opens the file by path, so a missing file fails the whole send.
                    if (this._Attachments != null)
                    {
                        foreach (Anexo anexo in this._Attachments)
                        {
                            Attachment oAttachment = new System.Net.Mail.Attachment(anexo.Arquivo);
                            oMail.Attachments.Add(oAttachment);
                        }
                    }

                    oMail.Subject = this._Subject;
                    oMail.Body = this._Body;
                    oMail.BodyEncoding = System.Text.Encoding.UTF8;
                    // Every message in this path goes out with High priority, and the server is
                    // asked for a delivery notice only on failure.
                    oMail.Priority = System.Net.Mail.MailPriority.High;
                    oMail.IsBodyHtml = true;

                    oMail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

                    if (this._readConfirmation)
                    {
                        MailAddress sendCopyTo;
                        // With the default empty _sendConfirmationTo, a sender of "a@x" produces
                        // the header value "<a@x>".
                        if (this._sendConfirmationTo == "")
                            sendCopyTo = new System.Net.Mail.MailAddress(oMail.From.Address);
                        else
                            sendCopyTo = new System.Net.Mail.MailAddress(this._sendConfirmationTo);

                        oMail.Headers.Add("Disposition-Notification-To", string.Format("<{0}>", sendCopyTo));
                    }

                    oSmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    oSmtp.Timeout = this._TimeOut;
                    oSmtp.Send(oMail);
                    oMail.Dispose();
                }


            }
            catch (SmtpFailedRecipientsException _SmtpFRec)
            {
                _ErrorCode = 996;
                _ErrorDescription = "Não foi possível entregar a mensagem aos destinatários  [" + _SmtpFRec.StatusCode.ToString() + "] [" + _SmtpFRec.FailedRecipient + "] [" + _SmtpFRec.Message + "]";
            }
            catch (SmtpFailedRecipientException _SmtpFRec)
            {
                _ErrorCode = 997;
                _ErrorDescription = "Não foi possível entregar a mensagem ao destinatário [" + _SmtpFRec.StatusCode.ToString() + "] [" + _SmtpFRec.FailedRecipient + "] [" + _SmtpFRec.Message + "]";
            }
            catch (SmtpException _SmtpEx)
            {
                _ErrorCode = 998;
                _ErrorDescription = "Erro no envio do e-mail [" + _SmtpEx.StatusCode.ToString() + " - " + _SmtpEx.Message + "]";
            }
            catch (SocketException _SocketEx)
            {
                // The socket's own error code is copied here, so any ErrorCode outside 0 and
                // 996–999 comes from this branch.
                _ErrorCode = _SocketEx.ErrorCode;
                _ErrorDescription = "Erro de conexão ao servidor [" + _SocketEx.Message + "]";
            }
            catch (Exception _Ex)
            {
                _ErrorCode = 999;
                _ErrorDescription = "Erro Genérico - " + _Ex.Message;
            }
        }

        /// <summary>
        /// Opens the TesteEmail form modally and blocks the caller until it closes.
        /// </summary>
        public void ShowTestDialog()
        {
            Migrate.Util.TesteEmail teste = new TesteEmail();
            teste.ShowDialog();
        }

        /// <summary>
        /// A null host passes the empty-string check and makes TcpClient throw, which lands in the
        /// generic branch as 999; an empty host or a port of 0 or less returns false without trying
        /// to connect.
        /// </summary>
        public bool TestConnection(string pServerHost, int pServerPort)
        {
            bool rs;

            if (pServerHost != "" && pServerPort > 0)
            {
                try
                {
                    TcpClient vTestServer = new TcpClient(pServerHost, pServerPort);
                    rs = vTestServer.Connected;
                }
                catch (SocketException sockEx)
                {
                    _ErrorCode = sockEx.ErrorCode;
                    _ErrorDescription = sockEx.Message;
                    rs = false;
                }
                catch (Exception _Ex)
                {
                    this._ErrorCode = 999;
                    _ErrorDescription = _Ex.Message;
                    rs = false;
                }
            }
            else
            {
                _ErrorCode = 999;
                _ErrorDescription = "Servidor e Porta não foram informados!";
                return false;
            }

            return rs;
        }
        #endregion

        #region Classes

        /// <summary>
        /// Holds one attachment as a file path; nothing checks the path until the object is added
        /// to Anexos.
        /// </summary>
        public class Anexo
        {
            public string Arquivo { get; set; }
            
            public Anexo()
            {
            }

            public Anexo(string caminhoArquivo)
            {
                this.Arquivo = caminhoArquivo;
            }
        }

        /// <summary>
        /// The explicit IEnumerable implementation returns the collection itself, so the
        /// enumeration position lives in the shared index field.
        /// </summary>
        public class Anexos : CollectionBase, System.Collections.IEnumerable, System.Collections.IEnumerator
        {
            int index = -1;

            public Anexos()
            {
                this.index = -1;
            }

            /// <summary>
            /// Rejects a null item or a path whose file does not exist at the moment of adding,
            /// throwing a plain Exception in either case.
            /// </summary>
            public new void Add(Anexo anexo)
            {
                if (anexo == null)
                    throw new Exception("Anexo está vazio");

                System.IO.FileInfo f = new System.IO.FileInfo(anexo.Arquivo);

                if (!f.Exists)
                    throw new Exception("Arquivo não existe");

                this.List.Add(anexo);
            }

            public void Remove(Anexo anexo)
            {
                this.List.Remove(anexo);
            }

            public Anexo this[int index]
            {
                get { return (Anexo)this.List[index]; }
                set { this.List[index] = value; }
            }

            #region Implementação da Interface IEnumerable

            /// <summary>
            /// Returns this instance, without resetting index, as its own enumerator.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this;
            }

            public object Current
            {
                get
                {
                    // Retorna o elemento na posição index
                    return this.List[this.index];
                }
            }

            /// <summary>
            /// Starting from -1, the first call moves to item 0; it returns false once index
            /// reaches Count.
            /// </summary>
            public bool MoveNext()
            {
                // Avançar para próximo anexo
                this.index++;
                return (this.index < this.List.Count);
            }

            public void Reset()
            {
                // Retorna o enumerador para o início do array
                this.index = -1;
            }

            #endregion

            public void Save(Anexos collection)
            {
            }
        }

        #endregion
    }
}
