/*
 * Gives GeneXus code two calls on a GxCrypt object: one turns a message and key into a Base64
 * string, and the other turns a Base64 message and key back into string content. The object is
 * reached only through the MigrateCrypt alias, and it is created on first use through
 * ExternalInstance.
 */
extern alias MigrateCrypt;
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateGxCrypt: wraps Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt;
   /// each member hands on to it. That assembly is referenced under the alias MigrateCrypt, as its
   /// namespace Migrate.DorraVia would clash with the class Migrate.DorraVia of the assembly
   /// Migrate.
   /// </summary>
   [Serializable]
   public class SdtMigrateGxCrypt : GxUserType, IGxExternalObject
   {
      public SdtMigrateGxCrypt( )
      {
      }

      public SdtMigrateGxCrypt( IGxContext context )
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
      /// The message and key pass through unchanged. This class adds no encoding, checks or error
      /// handling, so any exception from GxCrypt reaches the caller.
      /// </summary>
      public string gxencryptstringtobase64string( string gxTp_msg ,
                                                   string gxTp_key )
      {
         return Instance.GxEncryptStringToBase64String(gxTp_msg, gxTp_key) ;
      }

      /// <summary>
      /// Uses the same GxCrypt instance as the encrypt call; the arguments and result pass through
      /// unchanged.
      /// </summary>
      public string gxdecryptbase64tostringcontent( string gxTp_msg ,
                                                    string gxTp_key )
      {
         return Instance.GxDecryptBase64ToStringContent(gxTp_msg, gxTp_key) ;
      }

      /// <summary>
      /// Created on first read and then reused. The setter casts, so only a GxCrypt from the
      /// aliased assembly is accepted; any other type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new MigrateCrypt::Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt();
            }
            return externalReference ;
         }

         set {
            externalReference = (MigrateCrypt::Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt)(value);
         }

      }

      MigrateCrypt::Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt Instance
      {
         get {
            return (MigrateCrypt::Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Typed through the alias so the name resolves in the MigrateCrypt assembly.
      /// </summary>
      protected MigrateCrypt::Migrate.DorraVia.Conector.Uruguai.Crypt.GxCrypt externalReference=null ;
      private static Hashtable mapper ;
   }

}
