/*
 * Exposes an AnexosPOP object to GeneXus code, and only its file name can be read. The object is
 * created on the first access and can be replaced through ExternalInstance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MigrateAnexosPOP: wraps Migrate.Util.AnexosPOP; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtMigrateAnexosPOP : GxUserType, IGxExternalObject
   {
      public SdtMigrateAnexosPOP( )
      {
      }

      public SdtMigrateAnexosPOP( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns null for every name, because the static map is never filled.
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
      /// Read-only and fetched from the wrapped object on each read. On a fresh wrapper this first
      /// creates the object.
      /// </summary>
      public string gxTpr_Nomearquivo
      {
         get {
            return Instance.NomeArquivo ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Util.AnexosPOP();
            }
            return externalReference ;
         }

         // A value of another type makes the cast throw. Setting null makes the next read create a
         // new object.
         set {
            externalReference = (global::Migrate.Util.AnexosPOP)(value);
         }

      }

      global::Migrate.Util.AnexosPOP Instance
      {
         get {
            return (global::Migrate.Util.AnexosPOP)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Util.AnexosPOP externalReference=null ;
      private static Hashtable mapper ;
   }

}
