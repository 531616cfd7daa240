/*
 * Wraps one external queue message object so GeneXus code can read and write its receipt handle
 * and body as typed properties. Each accessor creates the wrapped object on first use, because
 * both constructors leave it null. Every setter writes to the wrapped object and then flags the
 * changed property by name through SetDirty.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using Migrate.AWS.Genexus.Models;
namespace GeneXus.Programs.amazonaws
{
   [Serializable]
   public class SdtQueueObject : GxUserType, IGxExternalObject
   {
      public SdtQueueObject( )
      {
      }

      public SdtQueueObject( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Builds the shared static table on first call. Nothing in this class adds entries, so any
      /// name looks up null, and the string cast passes that null through.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper =new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public string gxTpr_Receipthandle
      {
         get {
            // Reading before anything was set returns whatever a newly created external object
            // holds rather than throwing.
            if ( AmazonAWS_QueueObject_externalReference == null )
            {
               AmazonAWS_QueueObject_externalReference = new Migrate.AWS.Genexus.Models.QueueObject();
            }
            return AmazonAWS_QueueObject_externalReference.ReceiptHandle; ;
         }

         set {
            if ( AmazonAWS_QueueObject_externalReference == null )
            {
               AmazonAWS_QueueObject_externalReference = new Migrate.AWS.Genexus.Models.QueueObject();
            }
            AmazonAWS_QueueObject_externalReference.ReceiptHandle = value;
            SetDirty("Receipthandle");
         }

      }

      public string gxTpr_Body
      {
         get {
            if ( AmazonAWS_QueueObject_externalReference == null )
            {
               AmazonAWS_QueueObject_externalReference = new Migrate.AWS.Genexus.Models.QueueObject();
            }
            return AmazonAWS_QueueObject_externalReference.Body; ;
         }

         set {
            if ( AmazonAWS_QueueObject_externalReference == null )
            {
               AmazonAWS_QueueObject_externalReference = new Migrate.AWS.Genexus.Models.QueueObject();
            }
            AmazonAWS_QueueObject_externalReference.Body = value;
            SetDirty("Body");
         }

      }

      public object ExternalInstance
      {
         get {
            if ( AmazonAWS_QueueObject_externalReference == null )
            {
               AmazonAWS_QueueObject_externalReference = new Migrate.AWS.Genexus.Models.QueueObject();
            }
            return AmazonAWS_QueueObject_externalReference ;
         }

         // Replaces the wrapped object outright. A value of another type throws
         // InvalidCastException, and null makes the next accessor create a fresh, empty object.
         set {
            AmazonAWS_QueueObject_externalReference = (Migrate.AWS.Genexus.Models.QueueObject)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Migrate.AWS.Genexus.Models.QueueObject AmazonAWS_QueueObject_externalReference=null ;
      private static Hashtable mapper ;

   }

}
