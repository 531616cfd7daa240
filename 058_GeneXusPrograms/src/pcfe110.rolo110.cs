/*
 * Draws a boxed section titled "ADENDA" on a printer that a caller has already opened, starting
 * from the caller's line and page and handing both back by reference. The content comes from the
 * SdtSDTCFE001 inside the shared report object. pcfe070 turns Cfeadenda into a list of strings,
 * and Cfeadendaimagen, when not blank, is passed through pcfe124 to produce a file that is drawn
 * in one of four heights. pcfe027 splits each string into rows, and each row is styled according
 * to an [N] or [S] tag and the company flag Empimpdestacaradenda. HU60 is called with each band's
 * height before the band is drawn, so a band that would run past the page end moves to a new page.
 * When there are no strings and no image, nothing is drawn.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class rcfe011_rolo110 : GXProcedure
	{
		public rcfe011_rolo110( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and printer, and cleanup leaves the connections
		/// open.
		/// </summary>
		public rcfe011_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ref values are copied in, and initialize resets the working variables but not
		/// Gx_line or Gx_page. The updated line and page are copied back so the caller continues
		/// below this section.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 ref int aP1_Gx_line ,
							 ref int aP2_Gx_page ,
							 ref string aP3_Gx_out )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  ref int aP1_Gx_line ,
								  ref int aP2_Gx_page )
		{
			// The field aP3_Gx_out is passed in as the output kind; the returned string is Gx_out
			// after execution.
			execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
			return Gx_out ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   ref int aP1_Gx_line ,
								   ref int aP2_Gx_page ,
								   ref string aP3_Gx_out )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			M_top = 0;
			// These defaults are overwritten below by the values the caller set on the printer, so
			// page breaks here match the caller's.
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				GXt_objcol_char1 = AV9AdendaAux;
				// The result goes into GXt_objcol_char1 as the out target and is then stored in
				// AV9AdendaAux.
				new pcfe070(context ).execute( AV124SDTCFE001.gxTpr_Cfeadenda, out  GXt_objcol_char1) ;
				AV9AdendaAux = GXt_objcol_char1;
				AV10AdendaImagem = AV124SDTCFE001.gxTpr_Cfeadendaimagen;
				// A flag of "S" gives taller rows and a split width of 39; any other value gives
				// 55.
				if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					AV92MaxCharsAdenda = 39;
				}
				else
				{
					AV92MaxCharsAdenda = 55;
				}
				// Either at least one string or a non-blank image is enough to draw the section.
				if ( (AV9AdendaAux.Count >= 1) || ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem))) ) )
				{
					// Reserves a 20-unit gap above the box, then a 27-unit header band with the
					// title inside a rectangle running from x 4 to x 389.
					HU60( false, 20) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					HU60( false, 27) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("ADENDA", 69, Gx_line+5, 324, Gx_line+26, 1, 0, 0, 0) ;
					getPrinter().GxDrawRect(4, Gx_line+5, 389, Gx_line+27, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+27);
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem))) )
					{
						// Builds the image file name from the report object's temp folder,
						// "Adenda", the time with colons removed, and a random number scaled by
						// 10000, so repeated calls tend to get different names.
						AV108Nome = AV129SDTRepImpresa.gxTpr_Tempdiretorio + "Adenda" + StringUtil.StringReplace( Gx_time, ":", "") + StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
						// AV108Nome is passed by reference, and its value afterwards is used as
						// the image path. Only sizes 300, 200, 100 and 50 are drawn; any other
						// size, or a nonzero error code, produces no image band and the text
						// follows directly.
						new pcfe124(context ).execute( AV10AdendaImagem, 366, ref  AV108Nome, out  AV137TamanhoImagemAdenda, out  AV152ErrorCode, out  AV65ErrorDsc) ;
						if ( 0 == AV152ErrorCode )
						{
							AV73imgAdenda = AV108Nome;
							AV176Imgadenda_GXI = GXDbFile.PathToUrl( AV108Nome, context);
							// Each size branch reserves a band of that height and draws side lines
							// at x 4 and x 389 that continue the header box. The image is placed
							// from x 5 to x 385, starting 2 units below the band top.
							if ( AV137TamanhoImagemAdenda == 300 )
							{
								HU60( false, 300) ;
								getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+300, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+300, 1, 0, 0, 0, 0) ;
								// Uses the local path unless it is blank, in which case the URL
								// form is used.
								sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV176Imgadenda_GXI : AV73imgAdenda);
								getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line+2, 385, Gx_line+300) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+300);
							}
							else if ( AV137TamanhoImagemAdenda == 200 )
							{
								HU60( false, 200) ;
								sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV176Imgadenda_GXI : AV73imgAdenda);
								getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line+2, 385, Gx_line+200) ;
								getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+200, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+200, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+200);
							}
							else if ( AV137TamanhoImagemAdenda == 100 )
							{
								HU60( false, 100) ;
								getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+100, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+100, 1, 0, 0, 0, 0) ;
								sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV176Imgadenda_GXI : AV73imgAdenda);
								getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line+2, 385, Gx_line+100) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+100);
							}
							else if ( AV137TamanhoImagemAdenda == 50 )
							{
								HU60( false, 50) ;
								sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73imgAdenda)) ? AV176Imgadenda_GXI : AV73imgAdenda);
								getPrinter().GxDrawBitMap(sImgUrl, 5, Gx_line+2, 385, Gx_line+50) ;
								getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+50, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+50, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+50);
							}
						}
					}
					// Collection items are read by index, from 1 through Count.
					AV177GXV1 = 1;
					while ( AV177GXV1 <= AV9AdendaAux.Count )
					{
						AV8Adenda = AV9AdendaAux.GetString(AV177GXV1);
						// The tag test runs on this untouched copy, while AV8Adenda has its tags
						// removed. [N] is checked first, so a string carrying both tags is drawn
						// in the [N] style and keeps its [S] markers.
						AV154AuxAdenda = AV8Adenda;
						AV155isNegrito = false;
						AV156isSublinhado = false;
						if ( StringUtil.StringSearch( AV154AuxAdenda, "[N]", 0) != 0 )
						{
							AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[N]", "");
							AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/N]", "");
							AV155isNegrito = true;
						}
						else if ( StringUtil.StringSearch( AV154AuxAdenda, "[S]", 0) != 0 )
						{
							AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[S]", "");
							AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/S]", "");
							AV156isSublinhado = true;
						}
						// pcfe027 receives the width limit and returns a row count and the row
						// texts. Because the loop increments AV72i before reading, items 1 through
						// AV90linhas are drawn.
						new pcfe027(context ).execute( AV8Adenda, AV92MaxCharsAdenda, out  AV90linhas, out  AV140textos) ;
						AV72i = 0;
						while ( AV72i < AV90linhas )
						{
							AV72i = (short)(AV72i+1);
							AV8Adenda = (string)(AV140textos.Item(AV72i));
							// Newlines are replaced with spaces so each piece draws on a single
							// row.
							AV8Adenda = StringUtil.StringReplace( AV8Adenda, "\n", " ");
							// Rows are 26 high when Empimpdestacaradenda is "S"; otherwise tagged
							// rows are 18 high and plain rows 19. Example: with P_lines 100 and
							// Gx_line 90, HU60(false, 18) sees 108 > 100, ends the page and
							// restarts Gx_line at M_top*lineHeight before the row is drawn.
							if ( AV155isNegrito )
							{
								if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									// [N] rows use Impact, at size 14 or 10 depending on the flag.
									HU60( false, 26) ;
									getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+3, 387, Gx_line+24, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+26, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+26, 1, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+26);
								}
								else
								{
									HU60( false, 18) ;
									getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+18, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+18, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 387, Gx_line+18, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+18);
								}
							}
							else if ( AV156isSublinhado )
							{
								if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									HU60( false, 26) ;
									// [S] rows use Inconsolata 10 and set one more attribute flag
									// than plain rows do.
									getPrinter().GxAttris("Inconsolata", 10, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+1, 387, Gx_line+18, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+26, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+26, 1, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+26);
								}
								else
								{
									HU60( false, 18) ;
									getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+18, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+18, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 10, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 387, Gx_line+17, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+18);
								}
							}
							else
							{
								// Plain rows use Inconsolata, at size 14 or 10 depending on the
								// flag.
								if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									HU60( false, 26) ;
									getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+3, 387, Gx_line+24, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+26, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+26, 1, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+26);
								}
								else
								{
									HU60( false, 19) ;
									getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+1, 387, Gx_line+18, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+19);
								}
							}
						}
						AV177GXV1 = (int)(AV177GXV1+1);
					}
					// The closing band is 11 high. It has two horizontal segments, at x 5–165 and
					// x 229–389, with "FIN ADENDA" between them, plus short side lines that close
					// the box.
					HU60( false, 11) ;
					getPrinter().GxDrawLine(5, Gx_line+7, 165, Gx_line+7, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("FIN ADENDA", 168, Gx_line+1, 226, Gx_line+11, 1, 0, 0, 1) ;
					getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+7, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+7, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(229, Gx_line+7, 389, Gx_line+7, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+11);
				}
				// With Inc 0, this breaks the page only if Gx_line already exceeds P_lines; it
				// also reports the page number to the printer.
				HU60( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// When this object is built with the caller's context, IsMain is false, so the
			// connections stay open.
			cleanup();
		}

		/// <summary>
		/// Applies the same page-break rule as the calling report. When Gx_line+Inc reaches
		/// P_lines, the current page ends (if Gx_page &gt; 0) and a new one starts with Gx_line at
		/// M_top*lineHeight; with bFoot true, it returns right after ending the page.
		/// </summary>
		protected void HU60( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working values and collections; Gx_time comes from the local clock and feeds
		/// into the image file name.
		/// </summary>
		public override void initialize( )
		{
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV9AdendaAux = new GxSimpleCollection<string>();
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			AV10AdendaImagem = "";
			AV108Nome = "";
			Gx_time = "";
			AV65ErrorDsc = "";
			AV73imgAdenda = "";
			AV176Imgadenda_GXI = "";
			AV73imgAdenda = "";
			sImgUrl = "";
			AV8Adenda = "";
			AV154AuxAdenda = "";
			AV140textos = new GxSimpleCollection<string>();
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
		}

		/// <summary>
		/// Split width passed to pcfe027: either 39 or 55.
		/// </summary>
		private short AV92MaxCharsAdenda ;
		/// <summary>
		/// Height code returned by pcfe124, which selects the image band to draw.
		/// </summary>
		private short AV137TamanhoImagemAdenda ;
		private short AV152ErrorCode ;
		private short AV90linhas ;
		private short AV72i ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int AV177GXV1 ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private string Gx_time ;
		private string sImgUrl ;
		private bool AV155isNegrito ;
		private bool AV156isSublinhado ;
		private string AV10AdendaImagem ;
		private string AV108Nome ;
		private string AV65ErrorDsc ;
		private string AV176Imgadenda_GXI ;
		private string AV8Adenda ;
		private string AV154AuxAdenda ;
		private string AV73imgAdenda ;
		private string Imgadenda ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private GxSimpleCollection<string> AV9AdendaAux ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		private GxSimpleCollection<string> AV140textos ;
	}

}
