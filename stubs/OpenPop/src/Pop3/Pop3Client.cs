// Stand-in for OpenPop.NET's OpenPop.Pop3.Pop3Client (no registry serves OpenPop): the members that
// Migrate.Util and Migrate.Library call, handed on to MailKit's POP3 client. Message numbers start at 1.
using System;
using System.IO;
using System.Net.Sockets;
using MailKit.Security;
using OpenPop.Common.Logging;
using OpenPop.Pop3.Exceptions;

namespace OpenPop.Pop3
{
    public enum AuthenticationMethod { UsernameAndPassword, Apop, Auto, CramMd5 }

    public class Pop3Client : IDisposable
    {
        private readonly MailKit.Net.Pop3.Pop3Client client = new MailKit.Net.Pop3.Pop3Client();

        public bool Connected { get { return client.IsConnected; } }

        public void Connect(string hostname, int port, bool useSsl)
        {
            try
            {
                client.Connect(hostname, port, useSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.HostNotFound || ex.SocketErrorCode == SocketError.NoData)
            {
                Log.Error(ex);
                throw new PopServerNotFoundException("Server not found", ex);
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is MailKit.ProtocolException)
            {
                Log.Error(ex);
                throw new PopServerNotAvailableException("Server not available", ex);
            }
        }

        public void Authenticate(string username, string password, AuthenticationMethod authenticationMethod)
        {
            try
            {
                if (authenticationMethod == AuthenticationMethod.CramMd5)
                {
                    client.Authenticate(new SaslMechanismCramMd5(username, password));
                    return;
                }
                // OpenPop throws NotSupportedException when Apop is asked of a server without
                // APOP; this stub makes no such check and leaves the choice to MailKit.
                if (authenticationMethod != AuthenticationMethod.Auto)
                    client.AuthenticationMechanisms.Clear();
                if (authenticationMethod == AuthenticationMethod.UsernameAndPassword)
                    client.Capabilities &= ~MailKit.Net.Pop3.Pop3Capabilities.Apop;
                client.Authenticate(username, password);
            }
            catch (Exception ex) when (ex is AuthenticationException || ex is MailKit.Net.Pop3.Pop3CommandException)
            {
                Log.Error(ex);
                // RFC 2449 response code [IN-USE]: the mailbox is locked by another session.
                if (ex.Message.IndexOf("IN-USE", StringComparison.OrdinalIgnoreCase) >= 0 || ex.Message.IndexOf("lock", StringComparison.OrdinalIgnoreCase) >= 0)
                    throw new PopServerLockedException(ex.Message, ex);
                throw new InvalidLoginException(ex.Message, ex);
            }
        }

        public int GetMessageCount()
        {
            return client.GetMessageCount();
        }

        public OpenPop.Mime.Message GetMessage(int messageNumber)
        {
            using (Stream stream = client.GetStream(messageNumber - 1))
            using (MemoryStream bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return new OpenPop.Mime.Message(bytes.ToArray());
            }
        }

        /// <summary>Marks the message; the server removes it when Disconnect ends the session (QUIT).</summary>
        public void DeleteMessage(int messageNumber)
        {
            client.DeleteMessage(messageNumber - 1);
        }

        public void Disconnect()
        {
            client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
