/*
 * Reads a mailbox either over POP3 through an OpenPop client or, when UseOAuth2Google is set,
 * through the Gmail REST API with Password sent as a bearer token. Connect returns the message
 * count. GetMessage loads one message into mensagem and copies its sender, date, subject and body
 * into inherited fields, and the attachment methods then write that message's attachments to disk.
 * Failures in the mailbox methods are caught and reported through ErrorCode and ErrorDescription
 * instead of being thrown. The classes after POPMail are the saved-attachment record and the
 * shapes of the Gmail JSON replies.
 */
using OpenPop.Pop3;
using OpenPop.Pop3.Exceptions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Migrate.Library.Mail
{
	public class POPMail : POPAtrib
	{
		/// <summary>
		/// Message loaded by the last GetMessage call. SaveAttachments, GetAttachments and
		/// GetSomeAttachments read it, so GetMessage must run first or they fail on null.
		/// </summary>
		private OpenPop.Mime.Message mensagem;

		/// <summary>
		/// One client per instance, reused by each Connect, which first closes any session still
		/// open.
		/// </summary>
		private OpenPop.Pop3.Pop3Client pop = new OpenPop.Pop3.Pop3Client();

		/// <summary>
		/// Checked by ConnectGoogle, which clears the Gmail state through DisconnectGoogle when it
		/// is set.
		/// </summary>
		private bool IsConnected
		{
			get;
			set;
		}


		/// <summary>
		/// Ids from the last Gmail listing. GetMessageGoogle and DeleteMessageGoogle read position
		/// i - 1, so their i is one-based like a POP3 message number.
		/// </summary>
		private List<ResultMessage> Messages
		{
			get;
			set;
		}

		/// <summary>
		/// Sends Connect, Disconnect, GetMessage and DeleteMessage to their Google variants.
		/// </summary>
		public bool UseOAuth2Google { get; set; }

		/// <summary>
		/// A return of 0 means either an empty mailbox or a failure; only ErrorCode, reset to 0
		/// here, tells the two apart.
		/// </summary>
		public int Connect()
		{
            ErrorCode = 0;
            ErrorDescription = "";
            if (UseOAuth2Google)
                return ConnectGoogle();
            try
            {
                if (this.pop.Connected)
                {
                    this.pop.Disconnect();
                }
                this.pop.Connect(ServerHost, ServerPort, this.UseSSL);
                this.pop.Authenticate(UserName,Password, authMethod);
                return this.pop.GetMessageCount();
            }
            catch (InvalidLoginException)
            {
                // Codes used here: 997 rejected credentials, 995 host not found, 996 mailbox
                // locked, 999 anything else.
                ErrorCode = 997;
                ErrorDescription = "Nome do usuário ou senha inválido";               
                return 0;
            }
            catch (PopServerNotFoundException)
            {
                ErrorCode = 995;
                ErrorDescription = "Servidor não encontrado";
                return 0;            
            }
            catch (PopServerLockedException)
            {
                ErrorCode = 996;
                ErrorDescription = "Caixa de entrada bloqueada. Ela pode estar em uso ou em manutenção.";
                return 0;
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
                return 0;
            }
		}

		/// <summary>
		/// Leaves ErrorCode untouched on success, so an earlier error stays visible; a failure sets
		/// 999.
		/// </summary>
		public void Disconnect()
		{
            if (UseOAuth2Google)
            {
                DisconnectGoogle();
                return;
            }
            try
            {
                if (this.pop.Connected)
                {
                    this.pop.Disconnect();
                }
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
                
            }
			
		}

		/// <summary>
		/// i is the POP3 message number handed to OpenPop. On failure ErrorCode becomes 999, and
		/// any fields not yet reached keep their previous values.
		/// </summary>
		public void GetMessage(int i)
		{
            ErrorCode = 0;
            ErrorDescription = "";
            if (UseOAuth2Google)
            {
                GetMessageGoogle(i);
                return;
            }
            try
            {
                this.mensagem = this.pop.GetMessage(i);
                this.Address = this.mensagem.Headers.From.Address;
                this.NameFrom = this.mensagem.Headers.From.DisplayName;
                this.Date = this.mensagem.Headers.DateSent;
                // Decodes the root part's bytes with its declared encoding; a root with no body,
                // such as a multipart container, gives an empty string.
                this.Body = this.mensagem.MessagePart.BodyEncoding.GetString(this.mensagem.MessagePart.Body ?? new byte[0]);

                this.Subject = this.mensagem.Headers.Subject;
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
                
            }
		}

		/// <summary>
		/// Marks message i for deletion; under POP3 the server removes it only when the session
		/// ends through Disconnect. ErrorCode is not reset here.
		/// </summary>
		public void DeleteMessage(int i)
		{
            if (UseOAuth2Google)
            {
                DeleteMessageGoogle(i);
                return;
            }
            try
            {
                this.pop.DeleteMessage(i);
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
            }
		}

		/// <summary>
		/// Writes every attachment of the loaded message into directory, with no filters. directory
		/// must not be empty, because its last character is read; a path not ending in / or \ gets
		/// a backslash added, so C:\mail becomes C:\mail\.
		/// </summary>
		public void SaveAttachments(string directory)
		{
			List<OpenPop.Mime.MessagePart> list = this.mensagem.FindAllAttachments();
			int count = list.Count;
			if (count > 0)
			{
				string value = directory.Substring(directory.Length - 1);
				if (value != "/" && value != "\\")
				{
					directory += "\\";
				}
				foreach (OpenPop.Mime.MessagePart current in list)
				{
					// GetFileName keeps only the last path segment of the treated name, so the
					// file lands directly in directory.
					string text = System.IO.Path.GetFileName(this.TreatmentFileName(current.FileName));
					string nameArquivo = directory + text;
					System.IO.FileInfo fileOutTPArquivo = new System.IO.FileInfo(nameArquivo);
					current.Save(fileOutTPArquivo);
				}
			}
		}

		/// <summary>
		/// Same as GetSomeAttachments with no extension filter and no size limit.
		/// </summary>
		public List<AnexosPOP> GetAttachments(string directory)
		{
			return this.GetSomeAttachments(directory, null, 0L);
		}

        /// <summary>
        /// NumAnexos gets the total attachment count before filtering, while the returned list
        /// holds only the saved files, with consecutive IdAnexo values. For example, with three
        /// attachments where the second exceeds bytesLimit, the first and third are saved with ids
        /// 0 and 1.
        /// </summary>
        public List<AnexosPOP> GetSomeAttachments(string directory, List<string> extensionWhitelist, long bytesLimit)
        {
            var attachments = this.mensagem.FindAllAttachments();
            NumAnexos = attachments.Count;

            if (NumAnexos > 0)
            {
                string lastChar = directory.Substring(directory.Length - 1);
                if (lastChar != "/" && lastChar != @"\")
                    directory += @"\";

                List<AnexosPOP> Anexos = new List<AnexosPOP>();
                int idantiga = 0;

                foreach (var current in attachments)
                {
                    // Apply size filter
                    if (bytesLimit > 0 && current.Body.Length > bytesLimit)
                        continue;

                    string text = System.IO.Path.GetFileName(TreatmentFileName(current.FileName));
                    string fileOutTPArquivo = directory + text;

                    // Apply extension filter
                    if (extensionWhitelist != null && extensionWhitelist.Count > 0)
                    {
                        bool isPermitted = false;
                        // Matching ignores case, and whitelist entries are written without a dot,
                        // so "pdf" matches report.PDF. A file with no extension gives an empty
                        // string and is skipped whenever a whitelist is set.
                        string fileExtension = System.IO.Path.GetExtension(fileOutTPArquivo)?.ToLower();

                        foreach (string allowed in extensionWhitelist)
                        {
                            if (("." + allowed.ToLower()) == fileExtension)
                            {
                                isPermitted = true;
                                break;
                            }
                        }

                        if (!isPermitted)
                            continue; // skip this attachment
                    }

                    AnexosPOP anexo = new AnexosPOP
                    {
                        IdAnexo = idantiga,
                        NomeArquivo = fileOutTPArquivo
                    };

                    System.IO.FileInfo fileOutput = new System.IO.FileInfo(fileOutTPArquivo);
                    current.Save(fileOutput);
                    Anexos.Add(anexo);
                    idantiga++;
                }

                return Anexos;
            }

            return new List<AnexosPOP>();
        }

        #region GOOGLE API


        /// <summary>
        /// Lists the unread inbox messages and stores their ids in Messages; only the page returned
        /// by this single request is kept. Password must hold an OAuth2 access token. When
        /// resultSizeEstimate is 0 it returns 0 without replacing Messages.
        /// </summary>
        public int ConnectGoogle()
        {
            try
            {
                //Verify if there is an open connection and try to close it
                if (IsConnected)
                {
                    DisconnectGoogle();
                }

                //search for messages
                string url = "https://www.googleapis.com/gmail/v1/users/" + UserName + "/messages?labelIds=INBOX&labelIds=UNREAD";

                //token
                string access_token = Password;

                //result list
                string res_messages = SendRequest(url, "GET", "", access_token);

                //deserialize the list of mails
                ResultMessages listMail = ResultMessages.FromJson(res_messages);

                //return the quantity of mails
                if (listMail.resultSizeEstimate == 0)
                    return 0;

                this.Messages = listMail?.messages ?? new List<ResultMessage>();
                return listMail.messages.Count;
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                // Records the full exception text with its stack, while the other handlers keep
                // only the message.
                ErrorDescription = "Erro genérico: " + ex.ToString();
                
                return 0;
            }
        }

        public void DisconnectGoogle()
        {
            this.IsConnected = false;
            this.Messages = new List<ResultMessage>();
        }

        /// <summary>
        /// Fetches the message in raw format, decodes it, fills the same fields as GetMessage, and
        /// then marks it as read.
        /// </summary>
        public void GetMessageGoogle(int i)
        {
            try
            {
                //use the i as index to get the id
                string messageId = this.Messages[i - 1].id;

                //url
                string url = "https://www.googleapis.com/gmail/v1/users/" + UserName + "/messages/" + messageId + "?format=raw";

                //token
                string access_token = Password;

                //get the message
                string res_message = SendRequest(url, "GET", "", access_token);

                //deserialize
                Mail mail = Mail.FromJson(res_message);

                //convert base64 mail in body
                StringBuilder sbmail = new StringBuilder(mail.raw).Replace('-', '+').Replace('_', '/');
                // Gmail sends raw as base64url; the replacements of - and _ above restore the
                // standard alphabet that Convert.FromBase64String expects.
                byte[] rawBytes = Convert.FromBase64String(sbmail.ToString());

                //Set up the message
                this.mensagem = new OpenPop.Mime.Message(rawBytes);

                this.Address = this.mensagem.Headers.From.Address;
                this.NameFrom = this.mensagem.Headers.From.DisplayName;
                this.Date = this.mensagem.Headers.DateSent;
                this.Body = this.mensagem.MessagePart.BodyEncoding.GetString(this.mensagem.MessagePart.Body ?? new byte[0]);

                this.Subject = this.mensagem.Headers.Subject;

                //Mark as read
                url = "https://www.googleapis.com/gmail/v1/users/" + UserName + "/messages/" + messageId + "/modify";
                // The UNREAD label is removed only after parsing succeeds, so a message that fails
                // to load stays in the unread listing for the next ConnectGoogle.
                string body = "{\"removeLabelIds\": [\"UNREAD\"]}";
                string resModifyMessage = SendRequest(url, "POST", body, access_token);
            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
                
            }
        }

        /// <summary>
        /// Sends an HTTP DELETE for the id at position i - 1. Messages is not updated, so the
        /// remaining messages keep their positions until the next ConnectGoogle.
        /// </summary>
        public void DeleteMessageGoogle(int i)
        {
            try
            {
                //use the i as the index to access the messages id
                string messageId = this.Messages[i - 1].id;

                //request url
                string url = "https://www.googleapis.com/gmail/v1/users/" + UserName + "/messages/" + messageId;

                //token
                string access_token = Password;

                //deletes the mail
                string resDelete = SendRequest(url, "DELETE", "", access_token);

            }
            catch (System.Exception ex)
            {
                ErrorCode = 999;
                ErrorDescription = "Erro genérico: " + ex.Message;
            }
        }

        /// <summary>
        /// Sends one authorized request and returns the response body as text. A body is written
        /// only when it is non-empty, so GET and DELETE send none. An error status makes
        /// GetResponse throw a WebException, which the calling method turns into ErrorCode 999.
        /// </summary>
        private string SendRequest(string url, string method, string body, string token)
        {
            HttpWebRequest HttpWReq = (HttpWebRequest)WebRequest.Create(url);

            HttpWReq.ContentType = "application/json";
            HttpWReq.Method = method;
            HttpWReq.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + token);

            if (!string.IsNullOrEmpty(body))
            {
                using (var streamWriter = new System.IO.StreamWriter(HttpWReq.GetRequestStream()))
                {
                    streamWriter.Write(body);
                }
            }

            HttpWebResponse HttpWResp = (HttpWebResponse)HttpWReq.GetResponse();

            using (var reader = new System.IO.StreamReader(HttpWResp.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }



        #endregion
	}

	/// <summary>
	/// One saved attachment: its position among the saved files and the full path it was written
	/// to.
	/// </summary>
	public class AnexosPOP
	{
		public int IdAnexo { get; set; }

		public string NomeArquivo { get; set; }
	}

	/// <summary>
	/// Shape of the Gmail listing reply; messages stays null when the reply has no such field.
	/// </summary>
	public class ResultMessages
	{
		public int resultSizeEstimate { get; set; }

		public List<ResultMessage> messages { get; set; }

		public static ResultMessages FromJson(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<ResultMessages>(json);
		}
	}

	public class ResultMessage
	{
		public string id { get; set; }

		public string threadId { get; set; }
	}

	public class Mail
	{
		/// <summary>
		/// Whole message as base64url text, returned by Gmail for format=raw.
		/// </summary>
		public string raw { get; set; }

		public static Mail FromJson(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<Mail>(json);
		}
	}
}
