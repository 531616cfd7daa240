/*
 * Sends one EMailData message and reports the outcome as an OperationResult.
 */
using Migrate.Core.Common;

namespace Migrate.Core.Email.Interfaces.MailKit
{
    public interface IEmailSender
    {
        OperationResult Send(EMailData email);
    }
}
