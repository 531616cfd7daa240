/*
 * Adapts an external storage client to GeneXus. Access key, secret key, region and bucket pass
 * straight through to one client created on first use. downloads3objectasstring forwards an object
 * key to that client and returns the text it gives back. Set the properties before downloading,
 * because the call uses whatever the shared client holds at that time.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using Migrate.AWS.Genexus;
namespace GeneXus.Programs.amazonaws
{
   [Serializable]
   public class SdtSimpleStorageService : GxUserType, IGxExternalObject
   {
      public SdtSimpleStorageService( )
      {
      }

      public SdtSimpleStorageService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the static table lazily. Nothing adds entries here, so any lookup returns null.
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
      /// Returns the client's string for the key, overwriting the empty initial value. An exception
      /// from the client propagates to the caller; interfaces3 catches it there.
      /// </summary>
      public string downloads3objectasstring( string gxTp_ObjectKey )
      {
         // Creates the client lazily so that either constructor yields a usable wrapper without
         // initialize having to build it.
         if ( AmazonAWS_SimpleStorageService_externalReference == null )
         {
            AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
         }
         string gxTp_result = "" ;
         gxTp_result = AmazonAWS_SimpleStorageService_externalReference.DownloadS3ObjectAsString(gxTp_ObjectKey);
         return gxTp_result ;
      }

      public string gxTpr_Accesskey
      {
         get {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            return  AmazonAWS_SimpleStorageService_externalReference.AccessKey;
         }

         set {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            AmazonAWS_SimpleStorageService_externalReference.AccessKey = value;
            // The client value is written before SetDirty flags the property name.
            SetDirty("Accesskey");
         }

      }

      /// <summary>
      /// The bucket lives on the client, so changing it after a download affects only later calls
      /// through this wrapper.
      /// </summary>
      public string gxTpr_Bucket
      {
         get {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            return  AmazonAWS_SimpleStorageService_externalReference.Bucket;
         }

         set {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            AmazonAWS_SimpleStorageService_externalReference.Bucket = value;
            SetDirty("Bucket");
         }

      }

      public string gxTpr_Region
      {
         get {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            return  AmazonAWS_SimpleStorageService_externalReference.Region;
         }

         set {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            AmazonAWS_SimpleStorageService_externalReference.Region = value;
            SetDirty("Region");
         }

      }

      /// <summary>
      /// The secret key is held only on the client object, not in a field of this wrapper.
      /// </summary>
      public string gxTpr_Secretkey
      {
         get {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            return  AmazonAWS_SimpleStorageService_externalReference.SecretKey;
         }

         set {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            AmazonAWS_SimpleStorageService_externalReference.SecretKey = value;
            SetDirty("Secretkey");
         }

      }

      public object ExternalInstance
      {
         get {
            if ( AmazonAWS_SimpleStorageService_externalReference == null )
            {
               AmazonAWS_SimpleStorageService_externalReference = new Migrate.AWS.Genexus.SimpleStorageService();
            }
            return AmazonAWS_SimpleStorageService_externalReference ;
         }

         // Replacement drops all earlier settings. A wrong type throws InvalidCastException, and
         // null is replaced by a fresh, unconfigured client on the next access.
         set {
            AmazonAWS_SimpleStorageService_externalReference = (Migrate.AWS.Genexus.SimpleStorageService)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Migrate.AWS.Genexus.SimpleStorageService AmazonAWS_SimpleStorageService_externalReference=null ;
      private static Hashtable mapper ;

   }

}
