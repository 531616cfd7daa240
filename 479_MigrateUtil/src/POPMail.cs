/*
 * Wraps an OpenPop POP3 client so that callers use plain properties and integer error codes
 * instead of exceptions. Callers set the server and login properties and call Connect, which
 * returns the message count. They then call getMessage for one message, which fills the sender,
 * subject, date and body properties and keeps the parsed message in a field. The attachment
 * methods work on that kept message, so getMessage must run first. Every public method except the
 * attachment methods resets ErrorCode to 0 and ErrorDescription to empty, then turns any exception
 * into a code and a text.
 */
using System;
using System.IO;

using OpenPop.Pop3;
using OpenPop.Mime;

namespace Migrate.Util
{
	public class POPMail
	{
		private OpenPop.Pop3.Pop3Client pop = new OpenPop.Pop3.Pop3Client();
		private OpenPop.Mime.Message mensagem;
		/// <summary>
		/// Starts as Auto, so Authenticate uses that mode unless AuthMethod is set.
		/// </summary>
		private OpenPop.Pop3.AuthenticationMethod authMethod = OpenPop.Pop3.AuthenticationMethod.Auto;

		/// <summary>
		/// Servidor POP
		/// </summary>
		public String ServerHost {
			get;
			set;
		}

		/// <summary>
		/// Porta do servidor.
		/// </summary>
		public Int32 ServerPort {
			get;
			set;
		}

		/// <summary>
		/// Indica se deve usar SSL.
		/// </summary>
		public bool UseSSL {
			get;
			set;
		}

		/// <summary>
		/// Login do POP.
		/// </summary>
		public String UserName {
			get;
			set;
		}

		/// <summary>
		/// Método de autenticação.
		/// </summary>
		public int AuthMethod {
			// Maps the authentication mode to an integer: 0 username and password, 1 APOP, 3
			// CRAM-MD5, and 2 for Auto or any other mode.
			get {
				switch (authMethod)
				{
					case OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword:
						return 0;
					case OpenPop.Pop3.AuthenticationMethod.Apop:
						return 1;
					case OpenPop.Pop3.AuthenticationMethod.CramMd5:
						return 3;
					default:
						return 2;
				}
			}

			set {
				// Values other than 0 to 3 are ignored, so the previous mode stays in effect.
				switch (value)
				{
					case 0:
						authMethod = OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword;
						break;
					case 1:
						authMethod = OpenPop.Pop3.AuthenticationMethod.Apop;
						break;
					case 2:
						authMethod = OpenPop.Pop3.AuthenticationMethod.Auto;
						break;
					case 3:
						authMethod = OpenPop.Pop3.AuthenticationMethod.CramMd5;
						break;
				}
			}
		}

		/// <summary>
		/// Senha do POP.
		/// </summary>
		public String Password {
			get;
			set;
		}


		/// <summary>
		/// Código do erro ocorrido.
		/// </summary>
		public int ErrorCode { // 0 = sem erro
			get;
			set;
		}

		/// <summary>
		/// Descrição do erro ocorrido.
		/// </summary>
		public string ErrorDescription {
			get;
			set;
		}

		/// <summary>
		/// Número de anexos na mensagem.
		/// </summary>
		public int NumAnexos {
			get;
			set;
		}

		/// <summary>
		/// Endereço do originador da mensagem
		/// </summary>
		public string EmailFromAddress {
			get;
			set;
		}

		/// <summary>
		/// Nome do originador da mensagem
		/// </summary>
		public string EmailFromName {
			get;
			set;
		}

		/// <summary>
		/// Assunto da mensagem
		/// </summary>
		public string EmailSubject {
			get;
			set;
		}

		/// <summary>
		/// Data de envio da mensagem
		/// </summary>
		public DateTime EmailDateSent {
			get;
			set;
		}

		/// <summary>
		/// Texto da mensagem, formato TEXT
		/// </summary>
		public string EmailBodyText {
			get;
			set;
		}

		/// <summary>
		/// Texto da mensagem, formato HTML
		/// </summary>
		public string EmailBodyHTML {
			get;
			set;
		}

		#region public methods

		public POPMail () { }

		/// <summary>
		/// Returns the number of messages in the mailbox, or 0 on failure. An empty mailbox also
		/// returns 0, so callers tell the two apart by ErrorCode. Codes 994 to 997 mark known
		/// server and login failures, and 999 marks any other exception.
		/// </summary>
		public int Connect() {
			try {
				ErrorCode = 0;
				ErrorDescription = String.Empty;

				// An open session is closed first, so calling Connect again starts a new session.
				if (pop.Connected) {
					pop.Disconnect();
				}

				pop.Connect(ServerHost, ServerPort, UseSSL);
				pop.Authenticate(UserName, Password, authMethod);

				return pop.GetMessageCount();
			} catch (OpenPop.Pop3.Exceptions.PopServerNotAvailableException) {
				ErrorCode = 994;
				ErrorDescription = "Servidor no disponible";
				return 0;
			} catch (OpenPop.Pop3.Exceptions.PopServerNotFoundException) {
				ErrorCode = 995;
				ErrorDescription = "Servidor no encontrado";
				return 0;
			} catch (OpenPop.Pop3.Exceptions.PopServerLockedException) {
				ErrorCode = 996;
				ErrorDescription = "Caja de entrada cerrada. Ella puede estar en uso o mantenimiento.";
				return 0;
			} catch (OpenPop.Pop3.Exceptions.InvalidLoginException) {
				ErrorCode = 997;
				ErrorDescription = "Nombre de usuario o contraseña no válido";
				return 0;
			} catch (Exception ex) {
				ErrorCode = 999;
				ErrorDescription = "Falla general: " + ex.ToString();
				return 0;
			}
		}

		public void Disconnect() {
			try {
				ErrorCode = 0;
				ErrorDescription = String.Empty;

				if (pop.Connected) {
					pop.Disconnect();
				}
			} catch(Exception ex) {
				ErrorCode = 999;
				ErrorDescription = "Falla general: " + ex.ToString();
			}
		}

		public void getMessage(int i) {
			try {
				ErrorCode = 0;
				ErrorDescription = String.Empty;

				// The message number is passed straight to the client, so it follows the same
				// numbering as deleteMessage, starting at 1.
				mensagem = pop.GetMessage(i);

				EmailFromAddress = mensagem.Headers.From.Address;
				EmailFromName = mensagem.Headers.From.DisplayName;
				EmailSubject = mensagem.Headers.Subject;
				EmailDateSent = mensagem.Headers.DateSent;

				// The bodies are cleared before the parts are read, so a message without a text or
				// HTML part does not keep the previous message's bodies.
				EmailBodyText = null;
				EmailBodyHTML = null;
				readMessageParts(mensagem.MessagePart);
			} catch(Exception ex) {
				ErrorCode = 999;
				ErrorDescription = "Falla general: " + ex.ToString();
			}
		}

		/// <summary>
		/// Walks the MIME tree depth first. It stores a text/plain or text/html part and does not
		/// descend below it. If several parts share a type, the last one in traversal order
		/// overwrites the earlier ones.
		/// </summary>
		private void readMessageParts(OpenPop.Mime.MessagePart msgPart)
		{
			if(msgPart == null) {
				return;
			}

			if(msgPart.ContentType.MediaType == "text/plain")
			{
				EmailBodyText = msgPart.GetBodyAsText();
				return;
			} else if(msgPart.ContentType.MediaType == "text/html")
			{
				EmailBodyHTML = msgPart.GetBodyAsText();
				return;
			}

			if((msgPart.MessageParts != null) && (msgPart.MessageParts.Count > 0))
			{
				foreach (OpenPop.Mime.MessagePart messagePart in msgPart.MessageParts)
				{
					readMessageParts(messagePart);
				}
			}
		}

		/// <summary>
		/// Apaga a mensagem de número selecionado.
		/// </summary>
		/// <param name="i">Número da mensagem, começa em 1.</param>
		public void deleteMessage(int i) {
			try {
				ErrorCode = 0;
				ErrorDescription = String.Empty;

				pop.DeleteMessage(i);
			} catch (Exception ex) {
				ErrorCode = 999;
				ErrorDescription = "Falla general: " + ex.ToString();
			}
		}

		/// <summary>
		/// Salva os anexos da mensagem.
		/// </summary>
		/// <param name="directory">Diretório onde salvar os anexos.</param>
		public void saveAttachments(string directory) {
			this.getAttachments(directory);
		}

		/// <summary>
		/// Retorna todos os anexos da mensagem, em forma de lista.
		/// </summary>
		/// <returns>Lista de anexos.</returns>
		/// <param name="directory">Diretório onde salvar os anexos.</param>
		public System.Collections.Generic.List<AnexosPOP> getAttachments(string directory) {
			return getSomeAttachments(directory, null, 0);
		}

		/// <summary>
		/// Retorna todos anexos da mensagem, em forma de lista. Parametros para restringir a extensão dos arquivos e o tamanho dos anexos também podem ser usados.
		/// </summary>
		/// <returns>Lista filtrada de anexos.</returns>
		/// <param name="directory">Diretório onde salvar os anexos.</param>
		/// <param name="extensionWhitelist">Essa é uma lista de extensões que podem ser devolvidas nessa lista de anexos. Caso seja null ou com 0 elementos, sem filtro de extensão, tem o mesmo efeito que usar o getAttachments.</param>
		/// <param name="bytesLimit">Limite de bytes dos anexos permitidos. Anexos maiores que esse valor são automaticamente desconsiderados. Caso seja menor que 1, sem filtro de tamanho.</param>
		public System.Collections.Generic.List<AnexosPOP> getSomeAttachments(string directory, System.Collections.Generic.List<string> extensionWhitelist, long bytesLimit) {
			// Uses the message from the last getMessage call. NumAnexos counts every attachment
			// found, before any size or extension filter.
			var attachments = mensagem.FindAllAttachments();
			NumAnexos = attachments.Count;
			if(NumAnexos > 0) {
				// Takes the last character of the directory. A trailing backslash is added when it
				// is neither slash, so "C:\tmp" becomes "C:\tmp\".
				var processedDirectory = directory.Substring((directory.Length -1));
				if (processedDirectory != "/" && processedDirectory != "\\") { // se não termina em / nem \
					directory += "\\";
				}

				var anexos = new System.Collections.Generic.List<AnexosPOP>();
				int index = 0;

				foreach(MessagePart attachment in attachments) {
					// Filtrando por tamanho e extensão dos anexos.
					if (bytesLimit <= 0 || attachment.Body.Length <= bytesLimit) {
						// Spaces and any character that is invalid in a file name become
						// underscores, so "my file.pdf" is saved as "my_file.pdf".
						var name = attachment.FileName.Replace(" ", "_");

						foreach (char c in System.IO.Path.GetInvalidFileNameChars())
						{
							name = name.Replace(c, '_');
						}

						var filename = directory + name;
						int n = 1;
						// Names are compared ignoring case against files already saved in this
						// call. A second "a.pdf" becomes "a_1.pdf" and a third becomes "a_2.pdf",
						// with n counting up until a free name is found.
						while (anexos.Exists(a => string.Equals(a.NomeArquivo, filename, StringComparison.OrdinalIgnoreCase))) {
							filename = directory + Path.GetFileNameWithoutExtension(name) + "_" + n++ + Path.GetExtension(name);
						}
						// Whitelist entries are given without the dot and compared ignoring case,
						// so "pdf" matches "report.PDF". Attachments that do not match are skipped
						// and are not saved.
						if (extensionWhitelist != null && extensionWhitelist.Count>0) {
							bool found = false;
							var extension = System.IO.Path.GetExtension(filename)?.ToLower();
							foreach (string ext in extensionWhitelist) {
								if ("." + ext.ToLower() == extension) {
									found = true;
									break;
								}
							}
							if (!found) { 
								continue;
							}
						}
						// IdAnexo counts only the attachments that were saved, starting at 0, so
						// it can differ from the attachment's position in the message.
						var anexo = new AnexosPOP
						{
						  IdAnexo = index,
						  NomeArquivo = filename
						};

						var fileInfo = new FileInfo(filename);
						// Writes the attachment body to disk. A failure here is not caught and
						// reaches the caller.
						attachment.Save(fileInfo);
						anexos.Add(anexo);
						index += 1;
					}
				}

				return anexos;
			}

			return new System.Collections.Generic.List<AnexosPOP>();
		}
		#endregion
	}

	public class AnexosPOP
	{
		public int IdAnexo {
			get;
			set;
		}
		public string NomeArquivo {
			get;
			set;
		}
	}
}
