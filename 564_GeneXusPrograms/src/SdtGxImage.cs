/*
 * Lets program code load an image from a file or a base64 string, resize it, change its canvas
 * size and save it to a file. It can also read the image's width, height and extension, convert it
 * back to base64 and release it. All methods act on the one inner image held through
 * ExternalInstance, so a load must come first for later size changes or reads to see that image.
 * Methods returning bool pass the inner object's result through unchanged, and dispose hands on to
 * the inner object's Dispose.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxImage: wraps Migrate.Library.GeneXus.GxImage; each member hands on to
   /// it.
   /// </summary>
   [Serializable]
   public class SdtGxImage : GxUserType, IGxExternalObject
   {
      public SdtGxImage( )
      {
      }

      public SdtGxImage( IGxContext context )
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

      public bool loadfile( string gxTp_filename )
      {
         return Instance.LoadFromFile(gxTp_filename) ;
      }

      public bool loadbase64( string gxTp_base64 )
      {
         return Instance.LoadFromBase64(gxTp_base64) ;
      }

      public string tobase64( )
      {
         return Instance.ToBase64() ;
      }

      /// <summary>
      /// The three ints go through as given. The resize type is a plain int code here, the same
      /// type that SdtGxImageResizeTypes exposes.
      /// </summary>
      public bool resize( int gxTp_width ,
                          int gxTp_height ,
                          int gxTp_resizeType )
      {
         return Instance.Resize(gxTp_width, gxTp_height, gxTp_resizeType) ;
      }

      public bool canvassizeandsave( int gxTp_width ,
                                     int gxTp_height ,
                                     int gxTp_pivotPosition ,
                                     string gxTp_filename )
      {
         return Instance.CanvasSizeAndSave(gxTp_width, gxTp_height, gxTp_pivotPosition, gxTp_filename) ;
      }

      /// <summary>
      /// externalReference is left in place after this call, so later calls on this wrapper go to
      /// the same inner object.
      /// </summary>
      public void dispose( )
      {
         Instance.Dispose();
      }

      public int gxTpr_Width
      {
         get {
            return Instance.Width ;
         }

      }

      public int gxTpr_Height
      {
         get {
            return Instance.Height ;
         }

      }

      public string gxTpr_Extension
      {
         get {
            return Instance.Extension ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.GxImage();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.GxImage)(value);
         }

      }

      global::Migrate.Library.GeneXus.GxImage Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.GxImage)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.GxImage externalReference=null ;
      private static Hashtable mapper ;
   }

}
