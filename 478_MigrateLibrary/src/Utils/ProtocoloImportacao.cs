/*
 * Produces a random 15-digit positive number from a cryptographic generator, retrying until it
 * gets one.
 */
using Migrate.Library.Utils;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Migrate.Library.Utils
{
    public static class ProtocoloImportacao
    {
        public static long GerarProtocoloImportacao()
        {

            long protocolo = 0;
            var gerador = new RNGCryptoServiceProvider();
            byte[] bytes = new byte[8];
            gerador.GetBytes(bytes);

            // The minus sign is stripped, so -123456789012345678 gives 123456789012345; a value
            // with fewer than 15 digits, or zero, triggers another try.
            string protocoloString = BitConverter.ToInt64(bytes, 0).ToString().Replace("-", "");

            if (protocoloString.Length >= 15)
            {
                protocolo = Convert.ToInt64(protocoloString.Substring(0, 15));
            }

            if (protocolo == 0)
            {
                return GerarProtocoloImportacao();
            }

            return protocolo;
        }
    }
}
