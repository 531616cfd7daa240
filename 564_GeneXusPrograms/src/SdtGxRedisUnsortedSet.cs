/*
 * Wraps the set object that SdtGxRedis.unsortedset returns for one key. exists, add, contains and
 * remove each call the matching GxRedisUnsortedSet method and return its bool unchanged.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRedisUnsortedSet: wraps the Migrate.Redis.GxRedisUnsortedSet of one key
   /// that the connection hands out; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRedisUnsortedSet : GxUserType, IGxExternalObject
   {
      public SdtGxRedisUnsortedSet( )
      {
      }

      public SdtGxRedisUnsortedSet( IGxContext context )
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

      public bool exists( )
      {
         return Instance.Exists() ;
      }

      /// <summary>
      /// Each call handles one member string, so adding several values means calling add once per
      /// value.
      /// </summary>
      public bool add( string gxTp_value )
      {
         return Instance.Add(gxTp_value) ;
      }

      public bool contains( string gxTp_member )
      {
         return Instance.Contains(gxTp_member) ;
      }

      public bool remove( string gxTp_value )
      {
         return Instance.Remove(gxTp_value) ;
      }

      /// <summary>
      /// The getter returns only what was assigned and creates nothing. Members called before
      /// unsortedset assigns an instance throw NullReferenceException, and assigning an object of
      /// another type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Redis.GxRedisUnsortedSet)(value);
         }

      }

      global::Migrate.Redis.GxRedisUnsortedSet Instance
      {
         get {
            return (global::Migrate.Redis.GxRedisUnsortedSet)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Redis.GxRedisUnsortedSet externalReference=null ;
      private static Hashtable mapper ;
   }

}
