/*
 * Certificate helpers built around the local machine's personal (My) store. Certificates load from
 * PFX bytes, or from Base64, with a password, and the key is marked exportable and persisted. Find
 * looks up by serial number, then narrows by issuer distinguished name. Install adds a certificate
 * only when the current Windows user is in the Administrators role.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security.Cryptography;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public static class x509
    {
        public static X509Certificate2 FromBase64 (string base64, string pw)
        {
            return FromBytes(System.Convert.FromBase64String(base64), pw);
        }

        public static X509Certificate2 FromBytes(byte[] bytes, string pw)
        {
            // PersistKeySet keeps the private key in the key store after the object is disposed,
            // and Exportable allows the key to be exported again.
            return new System.Security.Cryptography.X509Certificates.X509Certificate2(bytes, pw, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
        }

        public static X509Store GetDefaultStore()
        {
            return new X509Store(StoreName.My, StoreLocation.LocalMachine);
        }

        public static X509Certificate2 Find(string issuer, string serial)
        {
            var store = GetDefaultStore();
            store.Open(OpenFlags.ReadOnly);

            X509Certificate2 returnCertificate = null;

            // The false argument lets expired or untrusted certificates match as well. The first
            // certificate that passes the issuer filter is returned, and null is returned when
            // either filter finds nothing.
            var collection = store.Certificates.Find(X509FindType.FindBySerialNumber, serial, false);
            if (collection != null && collection.Count > 0)
            {
                collection = collection.Find(X509FindType.FindByIssuerDistinguishedName, issuer, false);
                if (collection.Count == 0) return null;

                returnCertificate = collection[0];
            }

            store.Close();
            return returnCertificate;
        }

        public static bool Install(X509Certificate2 certificate)
        {
            // Writing to the LocalMachine store needs elevation, so a non-administrator gets false
            // without any attempt.
            if (!IsUserAdministrator()) {
                return false;
            }

            var store = GetDefaultStore();
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.Add(certificate);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                store.Close();
            }
        }

        public static bool IsUserAdministrator()
        {
            try
            {
                WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
                WindowsPrincipal windowsPrincipal = new WindowsPrincipal(windowsIdentity);
                return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
