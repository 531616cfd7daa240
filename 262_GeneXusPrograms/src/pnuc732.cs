/*
 * Builds an HTML img tag whose width and height fit a logo inside a maximum box and then shrink it
 * to 75%. execute copies its arguments into fields, resets the output, calls initialize and
 * ExecutePrivate, then returns the tag through the out parameter. ExecutePrivate reads the image's
 * pixel size, picks one of four scaling cases, formats the tag, and ends by calling cleanup.
 * executeUdp wraps execute as a return value, and executeSubmit hands the same fields to
 * SubmitImpl instead.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc732 : GXProcedure
   {
      public pnuc732( )
      {
         // A standalone run gets its own context and data stores, which cleanup later closes
         // because IsMain is true.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc732( IGxContext context )
      {
         // A caller-supplied context is shared, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imgLogo ,
                           string aP1_Caminho ,
                           short aP2_maxWidth ,
                           short aP3_maxHeight ,
                           out string aP4_imgLogoURL )
      {
         this.AV8imgLogo = aP0_imgLogo;
         this.AV16Caminho = aP1_Caminho;
         this.AV9maxWidth = aP2_maxWidth;
         this.AV10maxHeight = aP3_maxHeight;
         // Reset first so a blank logo yields an empty string.
         this.AV11imgLogoURL = "" ;
         initialize();
         ExecutePrivate();
         aP4_imgLogoURL=this.AV11imgLogoURL;
      }

      public string executeUdp( string aP0_imgLogo ,
                                string aP1_Caminho ,
                                short aP2_maxWidth ,
                                short aP3_maxHeight )
      {
         // The out target is the aP4_imgLogoURL field, and the returned AV11imgLogoURL holds the
         // same value.
         execute(aP0_imgLogo, aP1_Caminho, aP2_maxWidth, aP3_maxHeight, out aP4_imgLogoURL);
         return AV11imgLogoURL ;
      }

      public void executeSubmit( string aP0_imgLogo ,
                                 string aP1_Caminho ,
                                 short aP2_maxWidth ,
                                 short aP3_maxHeight ,
                                 out string aP4_imgLogoURL )
      {
         this.AV8imgLogo = aP0_imgLogo;
         this.AV16Caminho = aP1_Caminho;
         this.AV9maxWidth = aP2_maxWidth;
         this.AV10maxHeight = aP3_maxHeight;
         this.AV11imgLogoURL = "" ;
         SubmitImpl();
         aP4_imgLogoURL=this.AV11imgLogoURL;
      }

      protected override void ExecutePrivate( )
      {
         // initialize clears AV17Imglogo_GXI, so after execute this test depends only on
         // AV8imgLogo having non-blank text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8imgLogo)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Imglogo_GXI)) )
         {
            // Pixel sizes are cast to short, so they must fit in that range.
            AV12originalWidth = (short)(GxImageUtil.GetImageWidth( AV8imgLogo));
            AV13originalHeight = (short)(GxImageUtil.GetImageHeight( AV8imgLogo));
            AV14newWidth = 0;
            AV15newHeight = 0;
            // When both sides are too big, the width is scaled first and, if the height still
            // exceeds its limit, the width is rescaled to fit the height. For 800x600 in 400x200:
            // height 600*400/800 = 300 > 200, so width becomes 400*200/300 = 266 (the cast
            // truncates), height 200, and 75% gives 199x150.
            if ( AV12originalWidth > AV9maxWidth && AV13originalHeight > AV10maxHeight )
            {
               // The product is computed as int before the decimal division, so it does not
               // overflow short.
               AV15newHeight = (short)((decimal)((AV13originalHeight*AV9maxWidth)/ (decimal)(AV12originalWidth)));
               AV14newWidth = AV9maxWidth;
               if ( AV15newHeight > AV10maxHeight )
               {
                  AV14newWidth = (short)((decimal)((AV14newWidth*AV10maxHeight)/ (decimal)(AV15newHeight)));
                  AV15newHeight = AV10maxHeight;
               }
               AV14newWidth = (short)((decimal)(AV14newWidth)*(0.75m));
               AV15newHeight = (short)((decimal)(AV15newHeight)*(0.75m));
            }
            else if ( AV12originalWidth > AV9maxWidth )
            {
               // Only the width exceeds its limit: 1000x300 in 500x400 gives height
               // 300*500/1000*0.75 = 112 and width 375.
               AV15newHeight = (short)((decimal)((AV13originalHeight*AV9maxWidth)/ (decimal)(AV12originalWidth))*(0.75m));
               AV14newWidth = (short)((decimal)(AV9maxWidth)*(0.75m));
            }
            else if ( AV13originalHeight > AV10maxHeight )
            {
               AV14newWidth = (short)((decimal)((AV12originalWidth*AV10maxHeight)/ (decimal)(AV13originalHeight))*(0.75m));
               AV15newHeight = (short)((decimal)(AV10maxHeight)*(0.75m));
            }
            else
            {
               // The image already fits, so only the 75% reduction applies.
               AV15newHeight = (short)((decimal)(AV13originalHeight)*(0.75m));
               AV14newWidth = (short)((decimal)(AV12originalWidth)*(0.75m));
            }
            // The src is AV16Caminho, not the AV8imgLogo value that was measured; sizes are
            // formatted with four digits and no decimals.
            AV11imgLogoURL = "<img src=\"" + AV16Caminho + "\" width=\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14newWidth), 4, 0)) + "\" height=\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15newHeight), 4, 0)) + "\">";
         }
         else
         {
            AV11imgLogoURL = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11imgLogoURL = "" ;
         AV17Imglogo_GXI = "" ;
      }

      private short AV9maxWidth ;
      private short AV10maxHeight ;
      private short AV12originalWidth ;
      private short AV13originalHeight ;
      private short AV14newWidth ;
      private short AV15newHeight ;
      private string AV16Caminho ;
      private string AV11imgLogoURL ;
      private string AV17Imglogo_GXI ;
      private string AV8imgLogo ;
      private string aP4_imgLogoURL ;
   }

}
