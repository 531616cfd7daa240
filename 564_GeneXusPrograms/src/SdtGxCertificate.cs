/*
 * Wraps a certificate object so program code can load a certificate from a file or from a base64
 * string, each with a password, and then read its details. Both load methods hand their arguments
 * on unchanged and return nothing, so success or failure shows only through the inner object's own
 * behaviour. gxTpr_Properties builds a SdtGxCertificateProperties wrapper around the inner
 * object's current Properties value. That wrapper is how the distinguished name, the issuer and
 * the other fields become reachable.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxCertificate: wraps Migrate.Library.GeneXus.Certification.GxCertificate;
   /// each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxCertificate : GxUserType, IGxExternalObject
   {
      public SdtGxCertificate( )
      {
      }

      public SdtGxCertificate( IGxContext context )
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

      public void loadfromfilewithpassword( string gxTp_filename ,
                                            string gxTp_password )
      {
         Instance.LoadFromFileWithPassword(gxTp_filename, gxTp_password);
      }

      public void loadfrombase64withpassword( string gxTp_base64 ,
                                              string gxTp_password )
      {
         Instance.LoadFromBase64WithPassword(gxTp_base64, gxTp_password);
      }

      /// <summary>
      /// A new wrapper is made on every read and is not cached. It shares this object's context and
      /// points at whatever Instance.Properties returns at that moment.
      /// </summary>
      public SdtGxCertificateProperties gxTpr_Properties
      {
         get {
            SdtGxCertificateProperties externalProperties = new SdtGxCertificateProperties(context);
            externalProperties.ExternalInstance = Instance.Properties;
            return externalProperties ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.Certification.GxCertificate();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.Certification.GxCertificate)(value);
         }

      }

      global::Migrate.Library.GeneXus.Certification.GxCertificate Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.Certification.GxCertificate)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.Certification.GxCertificate externalReference=null ;
      private static Hashtable mapper ;
   }

}
