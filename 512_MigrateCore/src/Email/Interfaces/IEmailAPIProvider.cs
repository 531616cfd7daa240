/*
 * Email contract for fetching messages under a whitelist, a limit and a directory, for sending,
 * for testing the connection and for reading user data. GetEmailMessages and TestConnection also
 * return an error message.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Email.Interfaces
{
    public interface IEmailAPIProvider
    {
        OperationResult GetEmailMessages(IList<string> extensionsWhitelist, int limit, string directory, out string errorMessage);
        OperationResult SendEmailMessage(EMailData email);
        bool TestConnection(out string errorMessage);
        UserData GetUserData();
    }
}
