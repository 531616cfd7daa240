/*
 * Maps scope keys to the scope strings for mail-account OAuth. Google entries turn short keys into
 * full scope URLs, while Microsoft entries map to themselves, both bare and with the
 * outlook.office.com prefix. The static constructor fills the table once, and getDescription looks
 * a trimmed key up.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// OAuth scopes of the mail accounts: Google scopes under short keys (pnuc531), Microsoft scopes
   /// under their own names (pnuc710).
   /// </summary>
   public class gxdomainoauthscopelist
   {
      /// <summary>
      /// String keys with the default comparer, so lookups are case-sensitive: "mail.read" would
      /// not find "Mail.Read".
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomainoauthscopelist()
      {
         domain["userInfo"] = "https://www.googleapis.com/auth/userinfo.email";
         domain["profileGoogle"] = "https://www.googleapis.com/auth/userinfo.profile";
         domain["modify"] = "https://www.googleapis.com/auth/gmail.modify";
         domain["send"] = "https://www.googleapis.com/auth/gmail.send";
         domain["readyonly"] = "https://www.googleapis.com/auth/gmail.readonly";
         domain["profile"] = "profile";
         domain["openid"] = "openid";
         domain["offline_access"] = "offline_access";
         domain["IMAP.AccessAsUser.All"] = "IMAP.AccessAsUser.All";
         domain["POP.AccessAsUser.All"] = "POP.AccessAsUser.All";
         domain["SMTP.Send"] = "SMTP.Send";
         domain["User.Read"] = "User.Read";
         domain["Mail.ReadWrite"] = "Mail.ReadWrite";
         domain["Mail.Read"] = "Mail.Read";
         domain["Mail.ReadBasic"] = "Mail.ReadBasic";
         domain["Mail.Send"] = "Mail.Send";
         domain["https://outlook.office.com/IMAP.AccessAsUser.All"] = "https://outlook.office.com/IMAP.AccessAsUser.All";
         domain["https://outlook.office.com/POP.AccessAsUser.All"] = "https://outlook.office.com/POP.AccessAsUser.All";
         domain["https://outlook.office.com/SMTP.Send"] = "https://outlook.office.com/SMTP.Send";
         domain["https://outlook.office.com/User.Read"] = "https://outlook.office.com/User.Read";
      }

      /// <summary>
      /// For example, " send " is trimmed to "send" and returns the gmail.send URL, while
      /// "User.Read" returns itself.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

   }

}
