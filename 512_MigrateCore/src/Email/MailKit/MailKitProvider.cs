/*
 * Puts an email reader and an email sender behind one provider. Either may be left out by choosing
 * a constructor, and reading or sending through a null one returns a Fail result instead of
 * throwing.
 */
using Migrate.Core.Email.Interfaces;
using Migrate.Core.Email.Interfaces.MailKit;
using Migrate.Core.Common;
using System;
using System.Collections.Generic;

namespace Migrate.Core.Email.MailKit
{
    public class MailKitProvider : IEmailAPIProvider
    {
        private readonly IEmailReader _reader;
        private readonly IEmailSender _sender;
        
        public MailKitProvider(IEmailReader reader, IEmailSender sender)
        {
            _reader = reader;
            _sender = sender;
        }
        public MailKitProvider(IEmailReader reader)
        {
            _reader = reader;
        }
        public MailKitProvider(IEmailSender sender)
        {
            _sender = sender;
        }
        public OperationResult GetEmailMessages(IList<string> extensionsWhitelist, int limit, string directory, out string errorMessage)
        {
            if (_reader == null)
            {
                errorMessage = "Email reader is not initialized.";
                
                return OperationResult.Fail(errorMessage);
            }

            return _reader.ReadEmails(extensionsWhitelist, limit, directory, out errorMessage);
        }

        public OperationResult SendEmailMessage(EMailData email)
        {
            if (_sender == null)
                return OperationResult.Fail("Email sender is not initialized.");

            return _sender.Send(email);
        }

        /// <summary>
        /// Returns a new, empty UserData; the reader's and sender's UserData are not consulted.
        /// </summary>
        public UserData GetUserData()
        {
            return new UserData();
        }

        /// <summary>
        /// Exceptions from the reader, including a call on a null reader, become false plus a
        /// message. For "Connection refused" with inner exception "Timeout" the text is "Connection
        /// refused. Timeout", and with no inner exception it ends in ". ".
        /// </summary>
        public bool TestConnection(out string errorMessage)
        {
            errorMessage = "";

            try
            {
                return _reader.TestConnection();
            }
            catch (Exception e)
            {
                errorMessage = e.Message + ". " + e.InnerException?.Message;

                return false;
            }                
        }
    }
}
