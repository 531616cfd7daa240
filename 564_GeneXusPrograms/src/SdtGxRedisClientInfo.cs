/*
 * Exposes one Redis client entry, as listed by SdtGxRedis.getclientlist, through read-only
 * properties. Each property returns the matching property of the wrapped GxRedisClientInfo.
 * Nothing is cached here: every read goes back to the underlying object.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRedisClientInfo: wraps Migrate.Redis.GxRedisClientInfo; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRedisClientInfo : GxUserType, IGxExternalObject
   {
      public SdtGxRedisClientInfo( )
      {
      }

      public SdtGxRedisClientInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is shared by every instance. Nothing in this class adds entries, so every name maps
      /// to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public string gxTpr_Address
      {
         get {
            return Instance.Address ;
         }

      }

      public int gxTpr_Ageseconds
      {
         get {
            return Instance.AgeSeconds ;
         }

      }

      public int gxTpr_Clienttype
      {
         get {
            return Instance.ClientType ;
         }

      }

      public int gxTpr_Database
      {
         get {
            return Instance.Database ;
         }

      }

      /// <summary>
      /// Both a numeric Flags, as a long, and the text FlagsRaw are exposed. They are separate
      /// reads of the underlying object and neither is derived from the other here.
      /// </summary>
      public long gxTpr_Flags
      {
         get {
            return Instance.Flags ;
         }

      }

      public string gxTpr_Flagsraw
      {
         get {
            return Instance.FlagsRaw ;
         }

      }

      public string gxTpr_Host
      {
         get {
            return Instance.Host ;
         }

      }

      public long gxTpr_Id
      {
         get {
            return Instance.Id ;
         }

      }

      public int gxTpr_Idleseconds
      {
         get {
            return Instance.IdleSeconds ;
         }

      }

      public string gxTpr_Lastcommand
      {
         get {
            return Instance.LastCommand ;
         }

      }

      public string gxTpr_Name
      {
         get {
            return Instance.Name ;
         }

      }

      public int gxTpr_Patternsubscriptioncount
      {
         get {
            return Instance.PatternSubscriptionCount ;
         }

      }

      public int gxTpr_Port
      {
         get {
            return Instance.Port ;
         }

      }

      public int gxTpr_Subscriptioncount
      {
         get {
            return Instance.SubscriptionCount ;
         }

      }

      public int gxTpr_Transactioncommandlength
      {
         get {
            return Instance.TransactionCommandLength ;
         }

      }

      /// <summary>
      /// A wrapper built without an assigned instance creates an empty GxRedisClientInfo on first
      /// read. Its properties then return whatever that new object holds rather than throwing.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Redis.GxRedisClientInfo();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Redis.GxRedisClientInfo)(value);
         }

      }

      /// <summary>
      /// Every property getter reads through this cast of ExternalInstance, so assigning a new
      /// instance changes all later reads.
      /// </summary>
      global::Migrate.Redis.GxRedisClientInfo Instance
      {
         get {
            return (global::Migrate.Redis.GxRedisClientInfo)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Redis.GxRedisClientInfo externalReference=null ;
      private static Hashtable mapper ;
   }

}
