/*
 * Wraps one Redis connection for generated programs. connect, close and the info and latency calls
 * go straight to the wrapped RedisConnection, which ExternalInstance creates on first read, and
 * the connection settings are exposed read-only. Per-key access goes through gxMth_string, list
 * and unsortedset. Each asks the connection for a key object and wraps it in a new
 * SdtGxRedisString, SdtGxRedisList or SdtGxRedisUnsortedSet that shares this context. Those key
 * wrappers do not create their own objects, so they must come from these factory methods.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRedis: wraps the connection Migrate.Redis.RedisConnection; each member
   /// hands on to it, and the keys it hands out come back wrapped in their own external objects.
   /// </summary>
   [Serializable]
   public class SdtGxRedis : GxUserType, IGxExternalObject
   {
      public SdtGxRedis( )
      {
      }

      public SdtGxRedis( IGxContext context )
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
      /// Success is reported only as a bool; getlastexception is the separate call that hands back
      /// the connection's GetLastException text.
      /// </summary>
      public bool connect( )
      {
         return Instance.Connect() ;
      }

      public void close( )
      {
         Instance.Close();
      }

      public string getlastexception( )
      {
         return Instance.GetLastException() ;
      }

      public string getallinfo( )
      {
         return Instance.GetAllInfo() ;
      }

      public string getsectioninfo( string gxTp_section )
      {
         return Instance.GetSectionInfo(gxTp_section) ;
      }

      public string getsingleinfo( string gxTp_section ,
                                   string gxTp_key )
      {
         return Instance.GetSingleInfo(gxTp_section, gxTp_key) ;
      }

      /// <summary>
      /// Whatever Latency returns is converted to decimal with an explicit cast before it reaches
      /// the caller.
      /// </summary>
      public decimal latency( )
      {
         return (decimal)(Instance.Latency()) ;
      }

      /// <summary>
      /// Builds a new collection on each call, pointed at the result of GetClientList. The element
      /// type name and namespace strings must match SdtGxRedisClientInfo in GeneXus.Programs.
      /// </summary>
      public GXExternalCollection<SdtGxRedisClientInfo> getclientlist( )
      {
         GXExternalCollection<SdtGxRedisClientInfo> externalCollection = new GXExternalCollection<SdtGxRedisClientInfo>( context, "SdtGxRedisClientInfo", "GeneXus.Programs");
         externalCollection.ExternalInstance = Instance.GetClientList();
         return externalCollection ;
      }

      /// <summary>
      /// No key check happens here: gxTp_key goes to Instance.String unchanged. The new wrapper's
      /// ExternalInstance is set before it is returned, so its members can be used at once.
      /// </summary>
      public SdtGxRedisString gxMth_string( string gxTp_key )
      {
         SdtGxRedisString externalObject = new SdtGxRedisString( context);
         externalObject.ExternalInstance = Instance.String(gxTp_key);
         return externalObject ;
      }

      public SdtGxRedisList list( string gxTp_key )
      {
         SdtGxRedisList externalObject = new SdtGxRedisList( context);
         externalObject.ExternalInstance = Instance.List(gxTp_key);
         return externalObject ;
      }

      public SdtGxRedisUnsortedSet unsortedset( string gxTp_key )
      {
         SdtGxRedisUnsortedSet externalObject = new SdtGxRedisUnsortedSet( context);
         externalObject.ExternalInstance = Instance.UnsortedSet(gxTp_key);
         return externalObject ;
      }

      /// <summary>
      /// These settings have getters only, so they cannot be changed through this wrapper. Each
      /// read goes to the wrapped connection, creating it first if needed.
      /// </summary>
      public string gxTpr_Redishost
      {
         get {
            return Instance.RedisHost ;
         }

      }

      public int gxTpr_Redisporta
      {
         get {
            return Instance.RedisPorta ;
         }

      }

      public int gxTpr_Redisnumerodatabase
      {
         get {
            return Instance.RedisNumeroDatabase ;
         }

      }

      public int gxTpr_Redisconnectiontimeout
      {
         get {
            return Instance.RedisConnectionTimeout ;
         }

      }

      public int gxTpr_Redisresponsetimeout
      {
         get {
            return Instance.RedisResponseTimeout ;
         }

      }

      public string gxTpr_Redisclientname
      {
         get {
            return Instance.RedisClientName ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Redis.RedisConnection();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Redis.RedisConnection)(value);
         }

      }

      global::Migrate.Redis.RedisConnection Instance
      {
         get {
            return (global::Migrate.Redis.RedisConnection)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Redis.RedisConnection externalReference=null ;
      private static Hashtable mapper ;
   }

}
