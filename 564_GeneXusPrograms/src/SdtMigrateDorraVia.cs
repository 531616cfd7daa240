using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateDorraVia: wraps Migrate.DorraVia; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateDorraVia : GxUserType, IGxExternalObject
   {
      public SdtMigrateDorraVia( )
      {
      }

      public SdtMigrateDorraVia( IGxContext context )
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

      public string gerarpinixdavel( string gxTp_path ,
                                     string gxTp_pin )
      {
         return Instance.gerarPinIxdavel(gxTp_path, gxTp_pin) ;
      }

      /// <summary>
      /// The same job under the name that one version of pdel009 calls: the PIN is ciphered with the
      /// Deloitte key file of pdel010, as the other versions do through gerarpinixdavel.
      /// </summary>
      public string gerarpindeloitte( string gxTp_path ,
                                      string gxTp_pin )
      {
         return Instance.gerarPinIxdavel(gxTp_path, gxTp_pin) ;
      }

      public string hmacsha1encode( string gxTp_path ,
                                    string gxTp_texto )
      {
         return Instance.HMACSHA1Encode(gxTp_path, gxTp_texto) ;
      }

      public string gxTpr_Pincifrado
      {
         get {
            return Instance.pinCifrado ;
         }

      }

      public string gxTpr_Hmacxmlauth
      {
         get {
            return Instance.hmacXMLAuth ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.DorraVia();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.DorraVia)(value);
         }

      }

      global::Migrate.DorraVia Instance
      {
         get {
            return (global::Migrate.DorraVia)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.DorraVia externalReference=null ;
      private static Hashtable mapper ;
   }

}
