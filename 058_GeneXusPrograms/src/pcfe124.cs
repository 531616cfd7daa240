/*
 * Turns a base64 image into a saved image file whose width is the given maximum and whose height
 * is one of four fixed sizes. Callers use execute or executeSubmit, which load the inputs into
 * fields, run ExecutePrivate and copy the results back out. ExecutePrivate loads the image and
 * resizes it when it is too wide. It then picks the canvas height, saves the file under the
 * caller's name plus the image's extension, and reports the outcome through an error code and
 * description. The image object is disposed on every path.
 */
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe124 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, so IsMain is true and cleanup also
		/// closes that context's connections.
		/// </summary>
		public pcfe124( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open for the caller.
		/// </summary>
		public pcfe124( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously. aP2_Filename goes in as a base name and comes back with the image
		/// extension appended whenever the load succeeds, even if the later save fails.
		/// </summary>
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
			initialize();
			ExecutePrivate();
			aP2_Filename=this.AV12Filename;
			aP3_TamanhoImagemAdenda=this.AV15TamanhoImagemAdenda;
			aP4_ErrorCode=this.AV19ErrorCode;
			aP5_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is also the return value.
		/// </summary>
		public string executeUdp( string aP0_ImageBase64 ,
                                short aP1_MaxLargura ,
                                ref string aP2_Filename ,
                                out short aP3_TamanhoImagemAdenda ,
                                out short aP4_ErrorCode )
		{
			execute(aP0_ImageBase64, aP1_MaxLargura, ref aP2_Filename, out aP3_TamanhoImagemAdenda, out aP4_ErrorCode, out aP5_ErrorDsc);
			return AV18ErrorDsc ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize and ExecutePrivate itself; it hands off to
		/// SubmitImpl and then copies whatever the fields hold when that returns.
		/// </summary>
		public void executeSubmit( string aP0_ImageBase64 ,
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
			SubmitImpl();
			aP2_Filename=this.AV12Filename;
			aP3_TamanhoImagemAdenda=this.AV15TamanhoImagemAdenda;
			aP4_ErrorCode=this.AV19ErrorCode;
			aP5_ErrorDsc=this.AV18ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV19ErrorCode = 0;
			AV18ErrorDsc = "";
			try
			{
				// If the base64 text is not a loadable image, the procedure goes to the branch
				// that sets code 113.
				AV9isSuccess = GxImage.loadbase64(AV11ImageBase64);
				if ( AV9isSuccess )
				{
					AV12Filename = AV12Filename + "." + GxImage.gxTpr_Extension;
					// Shrinks only. An image already narrower than the maximum keeps its size, and
					// a height of 0 with the proportional type lets the height follow the width.
					if ( AV10MaxLargura < GxImage.gxTpr_Width )
					{
						GxImage.resize( (int)(AV10MaxLargura), 0,GxImageResizeTypes.gxTpr_Proportional);
					}
					// Buckets the height after resizing, so the chosen size is at most the image
					// height, except below 100. For example, a height of 250 gives 200, and 80
					// gives 50.
					if ( GxImage.gxTpr_Height >= 300 )
					{
						AV15TamanhoImagemAdenda = 300;
					}
					else
					{
						if ( GxImage.gxTpr_Height >= 200 )
						{
							AV15TamanhoImagemAdenda = 200;
						}
						else
						{
							if ( GxImage.gxTpr_Height >= 100 )
							{
								AV15TamanhoImagemAdenda = 100;
							}
							else
							{
								AV15TamanhoImagemAdenda = 50;
							}
						}
					}
					// Saves onto a canvas that is always MaxLargura wide and as tall as the chosen
					// bucket, with the image placed centred.
					AV9isSuccess = GxImage.canvassizeandsave( (int)(AV10MaxLargura), (int)(AV15TamanhoImagemAdenda),GxImagePosition.gxTpr_Middlecenter, AV12Filename);
					// A failed save is reported as code 101, so the caller does not take the
					// returned file name as written.
					if ( AV9isSuccess )
					{
						AV19ErrorCode = 0;
						AV18ErrorDsc = "";
					}
					else
					{
						AV19ErrorCode = 101;
						AV18ErrorDsc = "The image could not be saved to " + AV12Filename;
					}
				}
				else
				{
					AV19ErrorCode = 113;
					GXt_char1 = AV18ErrorDsc;
					// The text for code 113 comes from pcfe025 rather than being written here.
					new pcfe025(context ).execute(  AV19ErrorCode,  0,out  GXt_char1) ;
					AV18ErrorDsc = GXt_char1;
				}
			}
			catch ( Exception e )
			{
				// Any exception is also reported as 101, with the full exception text as the
				// description.
				AV18ErrorDsc = e.ToString();
				AV19ErrorCode = 101;
			}
			finally
			{
				// Runs whether the save succeeded, failed or threw, so the image is released
				// before cleanup.
				GxImage.dispose();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only by an instance that created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18ErrorDsc = "";
			// The image and the resize and position helper objects are created here. execute
			// depends on this call running before ExecutePrivate.
			GxImage = new SdtGxImage(context);
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			GxImagePosition = new SdtGxImagePosition(context);
			GXt_char1 = "";
		}

		private short AV10MaxLargura ;
		private short AV15TamanhoImagemAdenda ;
		private short AV19ErrorCode ;
		private string GXt_char1 ;
		private bool AV9isSuccess ;
		private string AV11ImageBase64 ;
		private string AV12Filename ;
		private string AV18ErrorDsc ;
		private string aP2_Filename ;
		private SdtGxImage GxImage ;
		private SdtGxImageResizeTypes GxImageResizeTypes ;
		private SdtGxImagePosition GxImagePosition ;
		private short aP3_TamanhoImagemAdenda ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
	}

}
