/*
 * Gives program code a read-only view of one attachment name taken from an inner mail attachment
 * object. The inner object is either created on first access through ExternalInstance or supplied
 * from outside through its setter. The private Instance property casts it back to its concrete
 * type for gxTpr_Nomearquivo, so each read goes to the inner object as it stands.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxAnexosPOP: wraps Migrate.Library.Mail.AnexosPOP; each member hands on
   /// to it.
   /// </summary>
   [Serializable]
   public class SdtGxAnexosPOP : GxUserType, IGxExternalObject
   {
      public SdtGxAnexosPOP( )
      {
      }

      public SdtGxAnexosPOP( IGxContext context )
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

      public string gxTpr_Nomearquivo
      {
         get {
            return Instance.NomeArquivo ;
         }

      }

      /// <summary>
      /// Setting null clears the reference, so the next read builds a new empty inner object. A
      /// value of any other type fails the cast with InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.Mail.AnexosPOP();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.Mail.AnexosPOP)(value);
         }

      }

      global::Migrate.Library.Mail.AnexosPOP Instance
      {
         get {
            return (global::Migrate.Library.Mail.AnexosPOP)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.Mail.AnexosPOP externalReference=null ;
      private static Hashtable mapper ;
   }

}
