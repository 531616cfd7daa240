/*
 * Wraps the string value object that SdtGxRedis.gxMth_string returns for one key. get, set,
 * setexpireseconds, length and delete each call the matching method of the wrapped GxRedisString
 * and return its result unchanged.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRedisString: wraps the Migrate.Redis.GxRedisString of one key that the
   /// connection hands out; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRedisString : GxUserType, IGxExternalObject
   {
      public SdtGxRedisString( )
      {
      }

      public SdtGxRedisString( IGxContext context )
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

      public string get( )
      {
         return Instance.Get() ;
      }

      public bool set( string gxTp_value )
      {
         return Instance.Set(gxTp_value) ;
      }

      /// <summary>
      /// Stores the value and its expiry in seconds in one call to SetExpireSeconds; the bool
      /// result is passed back as is.
      /// </summary>
      public bool setexpireseconds( string gxTp_value ,
                                    int gxTp_seconds )
      {
         return Instance.SetExpireSeconds(gxTp_value, gxTp_seconds) ;
      }

      public long length( )
      {
         return Instance.Length() ;
      }

      /// <summary>
      /// Returns the bool from Delete unchanged.
      /// </summary>
      public bool delete( )
      {
         return Instance.Delete() ;
      }

      /// <summary>
      /// Nothing is created here, so an instance must be assigned first, as gxMth_string does. On
      /// an unassigned wrapper every method throws NullReferenceException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Redis.GxRedisString)(value);
         }

      }

      global::Migrate.Redis.GxRedisString Instance
      {
         get {
            return (global::Migrate.Redis.GxRedisString)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Redis.GxRedisString externalReference=null ;
      private static Hashtable mapper ;
   }

}
