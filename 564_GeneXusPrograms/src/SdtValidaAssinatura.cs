/*
 * Exposes two validation calls that return the wrapped object's boolean result unchanged. The
 * wrapped object is created lazily on the first read of ExternalInstance. validarxml1 and
 * validarxmlx509 reach it through Instance, which casts ExternalInstance back to its type.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object ValidaAssinatura: wraps Migrate.Util.ValidaAssinatura; each member hands
   /// on to it.
   /// </summary>
   [Serializable]
   public class SdtValidaAssinatura : GxUserType, IGxExternalObject
   {
      public SdtValidaAssinatura( )
      {
      }

      public SdtValidaAssinatura( IGxContext context )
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

      public bool validarxml1( string gxTp_xml )
      {
         // validarxml1 forwards to validarXML with only the XML text; validarxmlx509 forwards to
         // validarXMLX509 with the second string as well.
         return Instance.validarXML(gxTp_xml) ;
      }

      public bool validarxmlx509( string gxTp_xml ,
                                  string gxTp_x509 )
      {
         return Instance.validarXMLX509(gxTp_xml, gxTp_x509) ;
      }

      public Object ExternalInstance
      {
         get {
            // A new object is made only while the reference is null, so repeated calls share one
            // instance.
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.ValidaAssinatura();
            }
            return externalReference ;
         }

         set {
            // Setting null makes the next read create a fresh object. An object of another type
            // makes this cast throw InvalidCastException.
            externalReference = (global::Migrate.Util.ValidaAssinatura)(value);
         }

      }

      global::Migrate.Util.ValidaAssinatura Instance
      {
         get {
            return (global::Migrate.Util.ValidaAssinatura)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.ValidaAssinatura externalReference=null ;
      private static Hashtable mapper ;
   }

}
