/*
 * Exposes the error code and error description of a Migrate.Util.ValidaCertificado object. Both
 * are read from the same instance, which is created on first use or supplied through
 * ExternalInstance. The class offers no call of its own, so the values reflect whatever was done
 * on that instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateValidaCertificado: wraps Migrate.Util.ValidaCertificado; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMigrateValidaCertificado : GxUserType, IGxExternalObject
   {
      public SdtMigrateValidaCertificado( )
      {
      }

      public SdtMigrateValidaCertificado( IGxContext context )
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
      /// Read-only, and taken afresh from the wrapped object at each read.
      /// </summary>
      public int gxTpr_Errorcode
      {
         get {
            return Instance.ErrorCode ;
         }

      }

      public string gxTpr_Errordescription
      {
         get {
            return Instance.ErrorDescription ;
         }

      }

      /// <summary>
      /// The first read creates a new object. The setter lets an existing ValidaCertificado be
      /// wrapped so its error fields can be read; another type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.ValidaCertificado();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Util.ValidaCertificado)(value);
         }

      }

      global::Migrate.Util.ValidaCertificado Instance
      {
         get {
            return (global::Migrate.Util.ValidaCertificado)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.ValidaCertificado externalReference=null ;
      private static Hashtable mapper ;
   }

}
