/*
 * Adapts an external queue client to GeneXus. Properties for keys, region, queue URL, batch size
 * and visibility timeout pass straight through to one client created on first use. The methods
 * forward buffering, pulling, buffered reads and deletion to that client. Callers set the
 * properties first, because each call uses whatever the shared client holds at that moment.
 * Received messages come back as GeneXus collections of SdtQueueObject whose backing list is the
 * client's returned list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.amazonaws;
using Migrate.AWS.Genexus.Models;
using Migrate.AWS.Genexus;
namespace GeneXus.Programs.amazonaws
{
   [Serializable]
   public class SdtSimpleQueueService : GxUserType, IGxExternalObject
   {
      public SdtSimpleQueueService( )
      {
      }

      public SdtSimpleQueueService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the static table lazily. No entries are added here, so every lookup yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper =new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Forwards the limit unchanged. No range check is done here, so zero or negative values
      /// reach the client as given.
      /// </summary>
      public void startmessagebufferingservice( int gxTp_limit )
      {
         // Every member repeats this null check so that a wrapper built with either constructor
         // has a client before its first use; initialize does nothing.
         if ( AmazonAWS_SimpleQueueService_externalReference == null )
         {
            AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
         }
         AmazonAWS_SimpleQueueService_externalReference.StartMessageBufferingService(gxTp_limit);
      }

      public GXExternalCollection<SdtQueueObject> pullqueue( )
      {
         if ( AmazonAWS_SimpleQueueService_externalReference == null )
         {
            AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
         }
         // The collection is bound to the caller's context and given the wrapper type by its full
         // name and assembly name. It holds nothing until ExternalInstance is assigned below.
         GXExternalCollection<SdtQueueObject> externalCollection = new GXExternalCollection<SdtQueueObject>(context, "GeneXus.Programs.amazonaws.SdtQueueObject", "GeneXus.Programs");
         System.Collections.Generic.List<Migrate.AWS.Genexus.Models.QueueObject> externalParm11 =
         AmazonAWS_SimpleQueueService_externalReference.PullQueue();
         // The client's list becomes the collection's backing store after conversion through
         // CollectionUtils, so an empty list from the client gives an empty collection.
         externalCollection.ExternalInstance
         = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Migrate.AWS.Genexus.Models.QueueObject>),externalParm11) ;
         return externalCollection ;
      }

      /// <summary>
      /// Works like pullqueue, except that the amount is passed to the client's buffered read. For
      /// example, getbuffermessages(5) hands 5 to GetBufferMessages and wraps whatever list comes
      /// back.
      /// </summary>
      public GXExternalCollection<SdtQueueObject> getbuffermessages( int gxTp_amount )
      {
         if ( AmazonAWS_SimpleQueueService_externalReference == null )
         {
            AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
         }
         GXExternalCollection<SdtQueueObject> externalCollection = new GXExternalCollection<SdtQueueObject>(context, "GeneXus.Programs.amazonaws.SdtQueueObject", "GeneXus.Programs");
         System.Collections.Generic.List<Migrate.AWS.Genexus.Models.QueueObject> externalParm12 =
         AmazonAWS_SimpleQueueService_externalReference.GetBufferMessages(gxTp_amount);
         externalCollection.ExternalInstance
         = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Migrate.AWS.Genexus.Models.QueueObject>),externalParm12) ;
         return externalCollection ;
      }

      /// <summary>
      /// Returns the client's answer for the given receipt handle. False is only the starting
      /// value, and an exception from the client is not caught here; it reaches the caller.
      /// </summary>
      public bool deletemessage( string gxTp_receiptHandle )
      {
         if ( AmazonAWS_SimpleQueueService_externalReference == null )
         {
            AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
         }
         bool gxTp_result = false ;
         gxTp_result = AmazonAWS_SimpleQueueService_externalReference.DeleteMessage(gxTp_receiptHandle);
         return gxTp_result ;
      }

      public string gxTpr_Accesskey
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.AccessKey;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.AccessKey = value;
            // The client is updated before SetDirty runs, so a setter that throws on the client
            // side leaves no dirty mark.
            SetDirty("Accesskey");
         }

      }

      /// <summary>
      /// The batch size is kept only on the client, so reading it before any set returns the
      /// client's default.
      /// </summary>
      public int gxTpr_Maxnumberofmessages
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.MaxNumberOfMessages;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.MaxNumberOfMessages = (int)(value);
            SetDirty("Maxnumberofmessages");
         }

      }

      public string gxTpr_Queueurl
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.QueueUrl;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.QueueUrl = value;
            SetDirty("Queueurl");
         }

      }

      public string gxTpr_Region
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.Region;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.Region = value;
            SetDirty("Region");
         }

      }

      /// <summary>
      /// Credentials are held only on the client object, never in a field of this wrapper.
      /// </summary>
      public string gxTpr_Secretkey
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.SecretKey;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.SecretKey = value;
            SetDirty("Secretkey");
         }

      }

      /// <summary>
      /// The timeout is stored on the client as given, with no unit conversion or range check in
      /// this wrapper.
      /// </summary>
      public int gxTpr_Visibilitytimeout
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return  AmazonAWS_SimpleQueueService_externalReference.VisibilityTimeout;
         }

         set {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            AmazonAWS_SimpleQueueService_externalReference.VisibilityTimeout = (int)(value);
            SetDirty("Visibilitytimeout");
         }

      }

      public object ExternalInstance
      {
         get {
            if ( AmazonAWS_SimpleQueueService_externalReference == null )
            {
               AmazonAWS_SimpleQueueService_externalReference = new Migrate.AWS.Genexus.SimpleQueueService();
            }
            return AmazonAWS_SimpleQueueService_externalReference ;
         }

         // Replaces the client outright, which drops every property set earlier on the old one. A
         // non-matching type throws InvalidCastException, and null means the next member creates a
         // fresh, unconfigured client.
         set {
            AmazonAWS_SimpleQueueService_externalReference = (Migrate.AWS.Genexus.SimpleQueueService)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Migrate.AWS.Genexus.SimpleQueueService AmazonAWS_SimpleQueueService_externalReference=null ;
      private static Hashtable mapper ;

   }

}
