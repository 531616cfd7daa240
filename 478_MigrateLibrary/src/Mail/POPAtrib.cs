/*
 * Holds POP3 connection settings, a result code and description, and the fields of one fetched
 * message, plus a helper that makes attachment names usable as file names. AuthMethod exposes the
 * OpenPop authentication enum as an int so callers can store or pass it as a number.
 */
using OpenPop.Mime;
using System;
using System.Net.Sockets;

namespace Migrate.Library.Mail
{
    public class POPAtrib
    {
        public string ServerHost { get; set; }
        public int ServerPort { get; set; }
        public bool UseSSL { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Backing value for AuthMethod; starts at Auto.
        /// </summary>
        public OpenPop.Pop3.AuthenticationMethod authMethod = OpenPop.Pop3.AuthenticationMethod.Auto;
        public int ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public int NumAnexos { get; set; }
        /// <summary>
        /// Converts between the int and the enum: the getter returns the int of the current enum
        /// value, falling back to Auto's value for anything not listed; the setter accepts only the
        /// four listed values and ignores any other int, leaving the previous method in place.
        /// </summary>
        public int AuthMethod
        {
            get
            {
                switch (authMethod)
                {
                    case OpenPop.Pop3.AuthenticationMethod.Auto: return (int)OpenPop.Pop3.AuthenticationMethod.Auto;
                    case OpenPop.Pop3.AuthenticationMethod.CramMd5: return (int)OpenPop.Pop3.AuthenticationMethod.CramMd5;
                    case OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword: return (int)OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword;
                    case OpenPop.Pop3.AuthenticationMethod.Apop: return (int)OpenPop.Pop3.AuthenticationMethod.Apop;
                    default: return (int)OpenPop.Pop3.AuthenticationMethod.Auto;
                };
            }
            set
            {
                switch (value)
                {
                    case (int)OpenPop.Pop3.AuthenticationMethod.Auto: authMethod = OpenPop.Pop3.AuthenticationMethod.Auto; break;
                    case (int)OpenPop.Pop3.AuthenticationMethod.CramMd5: authMethod = OpenPop.Pop3.AuthenticationMethod.CramMd5; break;
                    case (int)OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword: authMethod = OpenPop.Pop3.AuthenticationMethod.UsernameAndPassword; break;
                    case (int)OpenPop.Pop3.AuthenticationMethod.Apop: authMethod = OpenPop.Pop3.AuthenticationMethod.Apop; break;
                };
            }
        }
        public string Address { get; set; }
        public string NameFrom { get; set; }
        public string Body { get; set; }
        public string Subject { get; set; }
        public DateTime Date { get; set; }

        /// <summary>
        /// Replaces spaces, percent signs, both quote kinds and the characters Windows forbids in
        /// file names with underscores, e.g. "my file:v2?.txt" becomes "my_file_v2_.txt". A null
        /// name throws.
        /// </summary>
        public string TreatmentFileName(string fileName)
        {
            string name = fileName.Replace(" ", "_");
            name = name.Replace(@"\", "_");
            name = name.Replace(@"/", "_");
            name = name.Replace(@"?", "_");
            name = name.Replace(@"%", "_");
            name = name.Replace(@"*", "_");
            name = name.Replace(@":", "_");
            name = name.Replace(@"|", "_");
            name = name.Replace(@"<", "_");
            name = name.Replace(@">", "_");
            name = name.Replace("\"", "_");
            name = name.Replace("\'", "_");
            return name;
        }
    }
}
