/*
 * Decodes a base64 image, scales it down to a maximum width, picks a height band and saves it
 * centred on a canvas of that width and band height. The caller's file name, with the image's
 * extension added, names the saved file. The chosen band, an error code and an error description
 * are returned through ref and out parameters. The execute methods copy inputs into fields, call
 * initialize to create the image helpers, run executePrivate, then copy the fields back out. A
 * decode failure gives code 113 with text from pcfe025. A failed save or an exception gives code
 * 101.
 */
using System;
using System.Threading;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class pcfe124 : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context and loads the data stores; IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public pcfe124( )
      {
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open for the caller.
      /// </summary>
      public pcfe124( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ImageBase64 ,
                           short aP1_MaxLargura ,
                           ref string aP2_Filename ,
                           out short aP3_TamanhoImagemAdenda ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV11ImageBase64 = aP0_ImageBase64;
         this.AV10MaxLargura = aP1_MaxLargura;
         this.AV12Filename = aP2_Filename;
         this.AV15TamanhoImagemAdenda = 0 ;
         this.AV19ErrorCode = 0 ;
         this.AV18ErrorDsc = "" ;
         // initialize must run before executePrivate, because it creates GxImage and the other
         // helpers that executePrivate uses.
         initialize();
         executePrivate();
         aP2_Filename=this.AV12Filename;
         aP3_TamanhoImagemAdenda=this.AV15TamanhoImagemAdenda;
         aP4_ErrorCode=this.AV19ErrorCode;
         aP5_ErrorDsc=this.AV18ErrorDsc;
      }

      public string executeUdp( string aP0_ImageBase64 ,
                                short aP1_MaxLargura ,
                                ref string aP2_Filename ,
                                out short aP3_TamanhoImagemAdenda ,
                                out short aP4_ErrorCode )
      {
         this.AV11ImageBase64 = aP0_ImageBase64;
         this.AV10MaxLargura = aP1_MaxLargura;
         this.AV12Filename = aP2_Filename;
         this.AV15TamanhoImagemAdenda = 0 ;
         this.AV19ErrorCode = 0 ;
         this.AV18ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_Filename=this.AV12Filename;
         aP3_TamanhoImagemAdenda=this.AV15TamanhoImagemAdenda;
         aP4_ErrorCode=this.AV19ErrorCode;
         aP5_ErrorDsc=this.AV18ErrorDsc;
         return AV18ErrorDsc ;
      }

      public void executeSubmit( string aP0_ImageBase64 ,
                                 short aP1_MaxLargura ,
                                 ref string aP2_Filename ,
                                 out short aP3_TamanhoImagemAdenda ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         pcfe124 objpcfe124;
         // A fresh instance holds the inputs so that the queued work does not use this object's
         // fields.
         objpcfe124 = new pcfe124();
         objpcfe124.AV11ImageBase64 = aP0_ImageBase64;
         objpcfe124.AV10MaxLargura = aP1_MaxLargura;
         objpcfe124.AV12Filename = aP2_Filename;
         objpcfe124.AV15TamanhoImagemAdenda = 0 ;
         objpcfe124.AV19ErrorCode = 0 ;
         objpcfe124.AV18ErrorDsc = "" ;
         objpcfe124.context.SetSubmitInitialConfig(context);
         objpcfe124.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs
         // executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe124);
         aP2_Filename=this.AV12Filename;
         aP3_TamanhoImagemAdenda=this.AV15TamanhoImagemAdenda;
         aP4_ErrorCode=this.AV19ErrorCode;
         aP5_ErrorDsc=this.AV18ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe124)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" before it is rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Error outputs are reset so that each run starts from success.
         AV19ErrorCode = 0 ;
         AV18ErrorDsc = "" ;
         try
         {
            if ( GxImage.loadbase64(AV11ImageBase64) )
            {
               // For example, "logo" with an extension of png becomes "logo.png". If decoding
               // fails, the name is left unchanged.
               AV12Filename = AV12Filename + "." + GxImage.gxTpr_Extension;
               // Only shrinks the image; one no wider than the maximum keeps its size here. The
               // resize call gets the maximum width, a height of 0 and the proportional type.
               if ( GxImage.gxTpr_Width > AV10MaxLargura )
               {
                  GxImage.resize((int)(AV10MaxLargura), 0, GxImageResizeTypes.gxTpr_Proportional);
               }
               // The band comes from the height after any resize. For example, a height of 250
               // gives 200, and a height of 99 gives 50.
               if ( GxImage.gxTpr_Height >= 300 )
               {
                  AV15TamanhoImagemAdenda = 300;
               }
               else if ( GxImage.gxTpr_Height >= 200 )
               {
                  AV15TamanhoImagemAdenda = 200;
               }
               else if ( GxImage.gxTpr_Height >= 100 )
               {
                  AV15TamanhoImagemAdenda = 100;
               }
               else
               {
                  AV15TamanhoImagemAdenda = 50;
               }
               // The canvas is the maximum width by the band height, with the image placed at the
               // middle centre and saved to the extended file name.
               AV9isSuccess = GxImage.canvassizeandsave((int)(AV10MaxLargura), (int)(AV15TamanhoImagemAdenda), GxImagePosition.gxTpr_Middlecenter, AV12Filename);
               // A false result is reported with code 101, as for an exception, and leaves the
               // height band still set.
               if ( AV9isSuccess )
               {
                  AV19ErrorCode = 0 ;
                  AV18ErrorDsc = "" ;
               }
               else
               {
                  AV19ErrorCode = 101 ;
                  AV18ErrorDsc = "The image could not be saved to " + AV12Filename;
               }
            }
            else
            {
               // The description is looked up by passing code 113 and 0L to pcfe025, using
               // GXt_char1 as the temporary out value.
               AV19ErrorCode = 113 ;
               GXt_char1 = AV18ErrorDsc;
               new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char1) ;
               AV18ErrorDsc = GXt_char1;
            }
         }
         catch ( Exception e )
         {
            // The description holds the exception's full text. Any band already chosen stays in
            // the output.
            AV18ErrorDsc = e.ToString();
            AV19ErrorCode = 101 ;
         }
         finally
         {
            // Runs after success, a decode failure or an exception, so the image helper is always
            // released.
            GxImage.dispose();
         }
         // Runs after the image work; it ends with exitApplication.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GxImage = new SdtGxImage(context);
         GxImageResizeTypes = new SdtGxImageResizeTypes(context);
         GxImagePosition = new SdtGxImagePosition(context);
         GXt_char1 = "";
         // Clears the context's error value before a run.
         context.Gx_err = 0;
      }

      private short AV10MaxLargura ;
      private short AV19ErrorCode ;
      /// <summary>
      /// Height band of 300, 200, 100 or 50, returned as aP3_TamanhoImagemAdenda; it stays 0 when
      /// decoding fails.
      /// </summary>
      private short AV15TamanhoImagemAdenda ;
      private string GXt_char1 ;
      private bool AV9isSuccess ;
      private string AV11ImageBase64 ;
      private string AV12Filename ;
      private string AV18ErrorDsc ;
      private SdtGxImage GxImage ;
      private string aP2_Filename ;
      private short aP3_TamanhoImagemAdenda ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private SdtGxImageResizeTypes GxImageResizeTypes ;
      private SdtGxImagePosition GxImagePosition ;
   }

}
