/*
 * Builds an HTML img tag for a logo whose width and height are scaled down to fit a maximum box
 * and then cut to three quarters of that size. The caller passes one value to measure and a
 * separate path for the src attribute. execute copies the arguments into fields, and
 * ExecutePrivate does the sizing and writes the tag into the output field. cleanup then closes
 * cursors and, for a standalone instance, the connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc732 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns a new context, so cleanup will also close that
		/// context's connections.
		/// </summary>
		public pnuc732( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc732( IGxContext context )
		{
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
			// The private field is the out target, and the same value is returned through
			// AV11imgLogoURL.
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
			// Inputs that are blank or only whitespace after a right trim give an empty string
			// instead of a tag.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8imgLogo)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Imglogo_GXI)) )
			{
				AV12originalWidth = (short)(GxImageUtil.GetImageWidth( AV8imgLogo));
				AV13originalHeight = (short)(GxImageUtil.GetImageHeight( AV8imgLogo));
				AV14newWidth = 0 ;
				AV15newHeight = 0 ;
				// When both sides are too large, the width is fitted first and the height limit is
				// applied second, which keeps the aspect ratio. Example: 800x400 into 200x200
				// gives height 400*200/800 = 100 and width 200; 100 fits, so after the 0.75 factor
				// the tag gets 150x75.
				if ( ( AV12originalWidth > AV9maxWidth ) && ( AV13originalHeight > AV10maxHeight ) )
				{
					AV15newHeight = (short)(AV13originalHeight*AV9maxWidth/ (decimal)(AV12originalWidth));
					AV14newWidth = AV9maxWidth;
					if ( AV15newHeight > AV10maxHeight )
					{
						AV14newWidth = (short)(AV14newWidth*AV10maxHeight/ (decimal)(AV15newHeight));
						AV15newHeight = AV10maxHeight;
					}
					// Every branch ends with the 0.75 factor, and the short casts truncate, so
					// 50*0.75 = 37.5 becomes 37.
					AV14newWidth = (short)(AV14newWidth*0.75m);
					AV15newHeight = (short)(AV15newHeight*0.75m);
				}
				else if ( AV12originalWidth > AV9maxWidth )
				{
					AV15newHeight = (short)(AV13originalHeight*AV9maxWidth/ (decimal)(AV12originalWidth)*0.75m);
					AV14newWidth = (short)(AV9maxWidth*0.75m);
				}
				else if ( AV13originalHeight > AV10maxHeight )
				{
					AV14newWidth = (short)(AV12originalWidth*AV10maxHeight/ (decimal)(AV13originalHeight)*0.75m);
					AV15newHeight = (short)(AV10maxHeight*0.75m);
				}
				else
				{
					// An image that already fits the box is not enlarged, only reduced by the same
					// factor: 100x50 becomes 75x37.
					AV15newHeight = (short)(AV13originalHeight*0.75m);
					AV14newWidth = (short)(AV12originalWidth*0.75m);
				}
				// Both sizes are formatted as whole numbers of at most four digits and trimmed
				// before they go into the attributes.
				AV11imgLogoURL = "<img src=\""+AV16Caminho+"\" width=\""+StringUtil.Trim( StringUtil.Str( (decimal)(AV14newWidth), 4, 0))+"\" height=\""+StringUtil.Trim( StringUtil.Str( (decimal)(AV15newHeight), 4, 0))+"\">";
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
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11imgLogoURL = "";
			AV17Imglogo_GXI = "";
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
