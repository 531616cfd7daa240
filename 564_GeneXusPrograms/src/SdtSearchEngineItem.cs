/*
 * Wraps an external SearchEngineItem object and forwards two write-only members, Index and
 * JsonObject, to it. The wrapped object is created on first access through ExternalInstance. The
 * private Instance property casts that same reference, so using a setter before anything else
 * creates the object. ExternalInstance can also be replaced from outside, and later setters then
 * write to the supplied object.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object SearchEngineItem: wraps Migrate.Core.SearchEngine.SearchEngineItem; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtSearchEngineItem : GxUserType, IGxExternalObject
   {
      public SdtSearchEngineItem( )
      {
      }

      public SdtSearchEngineItem( IGxContext context )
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
      /// Write-only: there is no getter, so the value lives only in the wrapped object and cannot
      /// be read back through this class.
      /// </summary>
      public string gxTpr_Index
      {
         set {
            Instance.Index = value;
            SetDirty("Index");
         }

      }

      public string gxTpr_Jsonobject
      {
         set {
            Instance.JsonObject = value;
            SetDirty("Jsonobject");
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Core.SearchEngine.SearchEngineItem();
            }
            return externalReference ;
         }

         set {
            // The cast throws InvalidCastException for an object of another type. Null is
            // accepted, and the next read then builds a new wrapped object.
            externalReference = (global::Migrate.Core.SearchEngine.SearchEngineItem)(value);
         }

      }

      global::Migrate.Core.SearchEngine.SearchEngineItem Instance
      {
         get {
            return (global::Migrate.Core.SearchEngine.SearchEngineItem)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Core.SearchEngine.SearchEngineItem externalReference=null ;
      private static Hashtable mapper ;
   }

}
