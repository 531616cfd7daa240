/*
 * Reading side of the MailKit mail flow. ReadEmails takes a whitelist, a limit and a directory,
 * and also reports an error message.
 */
using Migrate.Core.Common;
using System.Collections.Generic;

namespace Migrate.Core.Email.Interfaces.MailKit
{
    public interface IEmailReader
    {
        OperationResult ReadEmails(IList<string> extensionsWhitelist, int limit, string directory, out string errorMessage);

        bool TestConnection();
    }
}
