/*
 * Forwards one call, gerarqrcode, to a Migrate.Library.QRCode.QRCodeUtil object. The call takes a
 * text and returns the string that GerarQRCode produces. The object is created on first use
 * through ExternalInstance and kept.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateQRCodeUtil: wraps Migrate.Library.QRCode.QRCodeUtil; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateQRCodeUtil : GxUserType, IGxExternalObject
   {
      public SdtMigrateQRCodeUtil( )
      {
      }

      public SdtMigrateQRCodeUtil( IGxContext context )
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
      /// The text goes through unchanged, and the returned string is handed back as is.
      /// </summary>
      public string gerarqrcode( string gxTp_text )
      {
         return Instance.GerarQRCode(gxTp_text) ;
      }

      /// <summary>
      /// The first read creates the object, and later reads reuse it. The setter casts, and another
      /// type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.QRCode.QRCodeUtil();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.QRCode.QRCodeUtil)(value);
         }

      }

      global::Migrate.Library.QRCode.QRCodeUtil Instance
      {
         get {
            return (global::Migrate.Library.QRCode.QRCodeUtil)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.QRCode.QRCodeUtil externalReference=null ;
      private static Hashtable mapper ;
   }

}
