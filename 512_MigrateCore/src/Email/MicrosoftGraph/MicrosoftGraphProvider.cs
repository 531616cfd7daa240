/*
 * Reads and sends mail for the signed-in user through Microsoft Graph, with the bearer token held
 * in AccessToken. Every operation builds a fresh GraphServiceClient through GetGraphClient and
 * blocks on the asynchronous Graph call until it finishes. Sending maps EMailData onto a sendMail
 * request, and reading returns the JSON of Inbox messages. The user data and the connection test
 * both read the /me resource.
 */
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Graph;
using Migrate.Core.Common;
using Migrate.Core.Email.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Migrate.Core.Email.MicrosoftGraph
{
    public class MicrosoftGraphProvider : IEmailAPIProvider
    {
        /// <summary>
        /// Must be set before any call, because GetGraphClient throws when it is null or empty.
        /// </summary>
        public string AccessToken { get; set; }

        private GraphServiceClient GetGraphClient()
        {
            if (string.IsNullOrEmpty(AccessToken))
                throw new Exception("Token de autenticação não informado.");

            try
            {
                return new GraphServiceClient(new TokenAuthenticationProvider(AccessToken)); ;
            }
            catch (Exception e)
            {
                // Any construction failure is rethrown with a Portuguese prefix and only the inner
                // message text, without the original exception attached.
                throw new Exception("Falha ao gerar o cliente para a API Graph: " + e.Message);
            }
        }

        // Implementação dos métodos da interface IEmailAPIProvider
        public OperationResult GetEmailMessages(IList<string> extensionsWhitelist, int limit, string directory, out string errorMessage)
        {
            errorMessage = "";

            try
            {
                var graphClient = GetGraphClient();
                // Only one request is sent. Top caps the page at limit, or at 10 when limit is 0
                // or less, so at most that many messages come back, and none are flagged or
                // deleted.
                var messages = graphClient.Me.MailFolders["Inbox"].Messages.GetAsync(requestConfiguration =>
                {
                    requestConfiguration.QueryParameters.Select = new[] { "hasAttachments", "subject", "receivedDateTime" };
                    // Only messages with attachments are listed, and Expand returns their
                    // attachments in the same response.
                    requestConfiguration.QueryParameters.Filter = "hasAttachments eq true";
                    requestConfiguration.QueryParameters.Expand = new[] { "attachments" };
                    requestConfiguration.QueryParameters.Top = limit > 0 ? limit : 10;
                }).ConfigureAwait(false).GetAwaiter().GetResult();

                // A null response serializes as JSON null.
                var mensagens = messages?.Value;

                return OperationResult.Ok(JsonSerializer.Serialize(mensagens));
            }
            catch (Exception e)
            {
                // The raw message goes to errorMessage, and a prefixed copy goes into the Fail
                // result.
                errorMessage = e.Message;
                return OperationResult.Fail("Erro ao obter mensagens: " + e.Message);
            }
        }

        private Microsoft.Graph.Models.BodyType GetGraphContentType(string contentType)
        {
            // ContentType must be non-null. "text" in any case gives Text, and every other value
            // gives Html.
            return contentType.ToLower() == "text" ? Microsoft.Graph.Models.BodyType.Text : Microsoft.Graph.Models.BodyType.Html;
        }

        private List<Microsoft.Graph.Models.Recipient> GetGraphRecipients(List<string> recipients)
        {
            // The recipient lists must be non-null, and an empty list gives no recipients.
            return recipients.Select(r => new Microsoft.Graph.Models.Recipient
            {
                EmailAddress = new Microsoft.Graph.Models.EmailAddress
                {
                    Address = r
                }
            }).ToList();
        }

        private List<Microsoft.Graph.Models.Recipient> GetGraphCcRecipients(List<string> ccRecipients)
        {
            return ccRecipients.Select(r => new Microsoft.Graph.Models.Recipient
            {
                EmailAddress = new Microsoft.Graph.Models.EmailAddress
                {
                    Address = r
                }
            }).ToList();
        }

        private List<Microsoft.Graph.Models.Attachment> GetGraphAttachments(List<string> attachments)
        {
            var graphAttachments = new List<Microsoft.Graph.Models.Attachment>();

            // Each entry is a file path: its name gives the attachment name and the file on disk
            // gives the bytes.
            foreach (var attachment in attachments.ToList())
            {
                var fileInfo = new FileInfo(attachment);

                // File.ReadAllBytes loads each file whole into memory, and a path that does not
                // exist throws, so the send stops before any request.
                graphAttachments.Add(new Microsoft.Graph.Models.FileAttachment
                {
                    Name = fileInfo.Name,
                    ContentBytes = File.ReadAllBytes(attachment) // Lê o conteúdo do arquivo
                });
            }

            return graphAttachments;
        }

        public OperationResult SendEmailMessage(EMailData email)
        {
            // Monta a mensagem de e-mail
            try
            {
                // The message is built before the client, so a bad attachment or null list fails
                // even when AccessToken is empty.
                var mensagem = new Microsoft.Graph.Me.SendMail.SendMailPostRequestBody
                {
                    Message = new Microsoft.Graph.Models.Message
                    {
                        Body = new Microsoft.Graph.Models.ItemBody
                        {
                            ContentType = GetGraphContentType(email.ContentType),
                            Content = email.Content
                        },
                        Subject = email.Subject,
                        ToRecipients = GetGraphRecipients(email.ToRecipients),
                        CcRecipients = GetGraphCcRecipients(email.CcRecipients),
                        Attachments = GetGraphAttachments(email.Attachments)
                    }
                };

                var graphClient = GetGraphClient();

                // Envia a mensagem
                graphClient.Me.SendMail.PostAsync(mensagem).ConfigureAwait(false).GetAwaiter().GetResult();

                return OperationResult.Ok();
            }
            catch (Exception)
            {
                // Exceptions pass through unchanged, so send failures reach the caller as
                // exceptions rather than as a Fail result.
                throw;
            }
        }

        public UserData GetUserData()
        {
            // Implementação para obter os dados do usuário autenticado via Graph API
            var graphClient = GetGraphClient();

            // Blocks until Graph returns the /me profile; DisplayName and Mail are copied as
            // given.
            var me =  graphClient.Me.GetAsync().ConfigureAwait(false).GetAwaiter().GetResult();

            return new UserData
            {
                Name = me.DisplayName,
                Email = me.Mail,
            };
        }

        public bool TestConnection(out string errorMessage)
        {
            errorMessage = "";

            // Implementação de teste simples da conexão ao Graph API
            var graphClient = GetGraphClient();

            // Unlike GetEmailMessages, failures here throw instead of filling errorMessage, which
            // always stays empty.
            var user = graphClient.Me.GetAsync().ConfigureAwait(false).GetAwaiter().GetResult();

            return user != null;
        }
    }
}
