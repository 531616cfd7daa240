/*
 * Holds one mail attachment on a Migrate.Util.Mail.MigrateMailAttachment object. Callers load it
 * from a file path or from string content with a file name, and can check gxTpr_Loaded afterwards.
 * The object is created on first use. Items of this type are added to SdtMigrateMail's attachment
 * collection, which passes their underlying objects to the mail.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateMailAttachment: wraps Migrate.Util.Mail.MigrateMailAttachment;
   /// each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateMailAttachment : GxUserType, IGxExternalObject
   {
      public SdtMigrateMailAttachment( )
      {
      }

      public SdtMigrateMailAttachment( IGxContext context )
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
      /// Forwards the path unchanged; the outcome is read through gxTpr_Loaded on the same
      /// instance.
      /// </summary>
      public void loadfile( string gxTp_filePath )
      {
         Instance.LoadFile(gxTp_filePath);
      }

      /// <summary>
      /// The content and the name go through as given.
      /// </summary>
      public void loadstring( string gxTp_fileContent ,
                              string gxTp_fileName )
      {
         Instance.LoadString(gxTp_fileContent, gxTp_fileName);
      }

      /// <summary>
      /// Read-only, taken from the wrapped object at each read.
      /// </summary>
      public bool gxTpr_Loaded
      {
         get {
            return Instance.Loaded ;
         }

      }

      /// <summary>
      /// The first read creates an empty attachment. The setter casts, and another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.Mail.MigrateMailAttachment();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Util.Mail.MigrateMailAttachment)(value);
         }

      }

      global::Migrate.Util.Mail.MigrateMailAttachment Instance
      {
         get {
            return (global::Migrate.Util.Mail.MigrateMailAttachment)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.Mail.MigrateMailAttachment externalReference=null ;
      private static Hashtable mapper ;
   }

}
