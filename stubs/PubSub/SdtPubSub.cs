using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Stand-in for the external object PubSub, the publisher that hands the usage records of the
   /// billing service (BMS Core) to its topics. No library here publishes them and the billing
   /// service can't be had, so every message is refused: the result is never the 200 that
   /// pubsub001 counts as sent, and pubsub001's own error path logs it.
   /// </summary>
   [Serializable]
   public class SdtPubSub : GxUserType, IGxExternalObject
   {
      public SdtPubSub( )
      {
      }

      public SdtPubSub( IGxContext context )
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

      public SdtObjectResult publishmessage( string gxTp_topic ,
                                             string gxTp_message ,
                                             int gxTp_timeOut )
      {
         SdtObjectResult result = new SdtObjectResult(context);
         result.gxTpr_Code = 503;
         result.gxTpr_Content = "No publisher for the topic " + gxTp_topic + " here: the message was not published";
         return result ;
      }

      public Object ExternalInstance
      {
         get {
            return this ;
         }

         set {
         }

      }

      public void initialize( )
      {
      }

      private static Hashtable mapper;
   }

}
