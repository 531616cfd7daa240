/*
 * Wraps the list object that SdtGxRedis.list returns for one key and exposes its length, read
 * through the wrapped GxRedisList.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRedisList: wraps the Migrate.Redis.GxRedisList of one key that the
   /// connection hands out; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRedisList : GxUserType, IGxExternalObject
   {
      public SdtGxRedisList( )
      {
      }

      public SdtGxRedisList( IGxContext context )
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
      /// The length comes back as a long from the underlying Length call each time; it is not
      /// cached.
      /// </summary>
      public long length( )
      {
         return Instance.Length() ;
      }

      /// <summary>
      /// The getter creates nothing. Until SdtGxRedis.list or another caller assigns an instance,
      /// it returns null and length throws NullReferenceException. Assigning an object of another
      /// type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Redis.GxRedisList)(value);
         }

      }

      global::Migrate.Redis.GxRedisList Instance
      {
         get {
            return (global::Migrate.Redis.GxRedisList)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Redis.GxRedisList externalReference=null ;
      private static Hashtable mapper ;
   }

}
