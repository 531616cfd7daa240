/*
 * Exposes XML sanitizing. xml passes its input to the static GxSanitize.Xml and returns the
 * result, so it neither needs nor uses the wrapped instance that ExternalInstance creates on
 * demand.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxSanitize: wraps Migrate.Library.GeneXus.GxSanitize; each member hands
   /// on to it.
   /// </summary>
   [Serializable]
   public class SdtGxSanitize : GxUserType, IGxExternalObject
   {
      public SdtGxSanitize( )
      {
      }

      public SdtGxSanitize( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The shared mapper never receives entries in this class, so every lookup yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Because the call is static, the result does not depend on which SdtGxSanitize is used or
      /// what its ExternalInstance holds.
      /// </summary>
      public string xml( string gxTp_xml )
      {
         return global::Migrate.Library.GeneXus.GxSanitize.Xml(gxTp_xml) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxSanitize();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxSanitize)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxSanitize externalReference=null ;
      private static Hashtable mapper ;
   }

}
