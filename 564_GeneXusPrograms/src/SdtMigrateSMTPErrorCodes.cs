/*
 * Exposes the members of the enum Migrate.Util.Mail.MigrateSMTPErrorCodes as ints. GeneXus code
 * can then compare them with SdtMigrateSMTP.gxTpr_Errorcode. Each getter casts a fixed enum
 * member, so the results never depend on the instance or on ExternalInstance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateSMTPErrorCodes: the codes of the enum
   /// Migrate.Util.Mail.MigrateSMTPErrorCodes, as numbers.
   /// </summary>
   [Serializable]
   public class SdtMigrateSMTPErrorCodes : GxUserType, IGxExternalObject
   {
      public SdtMigrateSMTPErrorCodes( )
      {
      }

      public SdtMigrateSMTPErrorCodes( IGxContext context )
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
      /// Converts the enum member to its underlying int value. The same value comes back for every
      /// instance.
      /// </summary>
      public int gxTpr_Dnshost
      {
         get {
            return (int)(global::Migrate.Util.Mail.MigrateSMTPErrorCodes.DnsHost) ;
         }

      }

      public int gxTpr_Invalidhost
      {
         get {
            return (int)(global::Migrate.Util.Mail.MigrateSMTPErrorCodes.InvalidHost) ;
         }

      }

      public int gxTpr_Connectiontimeout
      {
         get {
            return (int)(global::Migrate.Util.Mail.MigrateSMTPErrorCodes.ConnectionTimeout) ;
         }

      }

      public int gxTpr_Communicationfailed
      {
         get {
            return (int)(global::Migrate.Util.Mail.MigrateSMTPErrorCodes.CommunicationFailed) ;
         }

      }

      public int gxTpr_Unespectedresponse
      {
         get {
            return (int)(global::Migrate.Util.Mail.MigrateSMTPErrorCodes.UnespectedResponse) ;
         }

      }

      /// <summary>
      /// Unlike the other wrappers, nothing is created here. The getter boxes the enum field, which
      /// starts as the enum's default zero value. The setter unboxes, so null throws
      /// NullReferenceException and a boxed value of another type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Util.Mail.MigrateSMTPErrorCodes)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// An enum field, so it has a value even when never set.
      /// </summary>
      protected global::Migrate.Util.Mail.MigrateSMTPErrorCodes externalReference ;
      private static Hashtable mapper ;
   }

}
