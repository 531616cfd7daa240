/*
 * Drives an SMTP session on a Migrate.Util.Mail.MigrateSMTP object. Callers set the host, port,
 * SSL, timeout and credentials through write-only properties, then call connect or testconnection,
 * send each SdtMigrateMail, and finally close. On failure they can read getlastexception and
 * gxTpr_Errorcode, whose numbers SdtMigrateSMTPErrorCodes names.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateSMTP: wraps Migrate.Util.Mail.MigrateSMTP; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtMigrateSMTP : GxUserType, IGxExternalObject
   {
      public SdtMigrateSMTP( )
      {
      }

      public SdtMigrateSMTP( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The boolean result comes straight from the wrapped object.
      /// </summary>
      public bool connect( )
      {
         return Instance.Connect() ;
      }

      public bool testconnection( )
      {
         return Instance.TestConnection() ;
      }

      /// <summary>
      /// Passes the mail's ExternalInstance rather than its Instance, so attachments added through
      /// SdtMigrateMail.gxTpr_Attachments are copied onto the mail first. A null gxTp_mail throws
      /// NullReferenceException.
      /// </summary>
      public bool send( SdtMigrateMail gxTp_mail )
      {
         return Instance.Send((global::Migrate.Util.Mail.MigrateMail)(gxTp_mail.ExternalInstance)) ;
      }

      /// <summary>
      /// Returned as given by the wrapped object, after a failed call on the same instance.
      /// </summary>
      public string getlastexception( )
      {
         return Instance.GetLastException() ;
      }

      public void close( )
      {
         Instance.Close();
      }

      /// <summary>
      /// The write-only setters hand the value on, then call SetDirty with the member name.
      /// </summary>
      public string gxTpr_Host
      {
         set {
            Instance.Host = value;
            SetDirty("Host");
         }

      }

      public int gxTpr_Port
      {
         set {
            Instance.Port = value;
            SetDirty("Port");
         }

      }

      public bool gxTpr_Ssl
      {
         set {
            Instance.SSL = value;
            SetDirty("Ssl");
         }

      }

      public int gxTpr_Timeoutms
      {
         set {
            Instance.TimeoutMS = value;
            SetDirty("Timeoutms");
         }

      }

      public string gxTpr_User
      {
         set {
            Instance.User = value;
            SetDirty("User");
         }

      }

      public string gxTpr_Userpassword
      {
         set {
            Instance.UserPassword = value;
            SetDirty("Userpassword");
         }

      }

      /// <summary>
      /// Read-only, taken from the wrapped object at each read. It can be compared with the values
      /// of SdtMigrateSMTPErrorCodes.
      /// </summary>
      public int gxTpr_Errorcode
      {
         get {
            return Instance.ErrorCode ;
         }

      }

      /// <summary>
      /// Created on first read and kept, so connect, send and close all act on the same session
      /// object. The setter casts, and another type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.Mail.MigrateSMTP();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Util.Mail.MigrateSMTP)(value);
         }

      }

      global::Migrate.Util.Mail.MigrateSMTP Instance
      {
         get {
            return (global::Migrate.Util.Mail.MigrateSMTP)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.Mail.MigrateSMTP externalReference=null ;
      private static Hashtable mapper ;
   }

}
