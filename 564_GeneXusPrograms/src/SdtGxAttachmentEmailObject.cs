/*
 * Exposes an email attachment's file name, type, subtype and base64 content from an inner object,
 * and only the base64 content is writable. ExternalInstance creates that inner object on first use
 * or accepts one from outside, and every property reaches it through the private Instance cast.
 * Writing the content stores it on the inner object and records the change by name through
 * SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxAttachmentEmailObject: wraps
   /// Migrate.Library.Models.GxAttachmentEmailObject; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxAttachmentEmailObject : GxUserType, IGxExternalObject
   {
      public SdtGxAttachmentEmailObject( )
      {
      }

      public SdtGxAttachmentEmailObject( IGxContext context )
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

      public string gxTpr_Filename
      {
         get {
            return Instance.FileName ;
         }

      }

      public string gxTpr_Filetype
      {
         get {
            return Instance.FileType ;
         }

      }

      public string gxTpr_Filesubtype
      {
         get {
            return Instance.FileSubType ;
         }

      }

      public string gxTpr_Filebase64
      {
         get {
            return Instance.FileBase64 ;
         }

         // The value is stored on the inner object before SetDirty runs. If the store throws, no
         // dirty mark is recorded.
         set {
            Instance.FileBase64 = value;
            SetDirty("Filebase64");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Models.GxAttachmentEmailObject();
            }
            return externalReference ;
         }

         // A null value resets the reference, so the next get builds a fresh inner object. An
         // object of any other type fails the cast.
         set {
            externalReference = (global::Migrate.Library.Models.GxAttachmentEmailObject)(value);
         }

      }

      global::Migrate.Library.Models.GxAttachmentEmailObject Instance
      {
         get {
            return (global::Migrate.Library.Models.GxAttachmentEmailObject)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Models.GxAttachmentEmailObject externalReference=null ;
      private static Hashtable mapper ;
   }

}
