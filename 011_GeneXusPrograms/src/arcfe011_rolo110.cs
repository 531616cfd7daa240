/*
 * Prints the addendum section of a report page and, when the company record asks for it, a footer
 * with partner details, continuing on the caller's line and page counters. The addendum text is
 * split into entries by pcfe070, each entry is wrapped into rows of 55 by pcfe027, and each row is
 * drawn between two vertical border lines. An optional image is prepared by pcfe124 and drawn at
 * one of four fixed heights. Every block first reserves its height through HU60, which ends the
 * page and starts a new one when the block would not fit. After that the block's height is added
 * to Gx_line.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Printer;
using GeneXus.Db;
using GeneXus.Reorg;
using com.genexus.distributed;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Drawing;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class arcfe011_rolo110 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds and owns its own context, so IsMain makes cleanup wait
		/// for the printer and close connections.
		/// </summary>
		public arcfe011_rolo110()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context and printer, so cleanup leaves the printer and
		/// connections open for the caller.
		/// </summary>
		public arcfe011_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref arguments are copied into fields, and the updated line, page and output values
		/// are written back afterwards, so the caller keeps drawing from where this procedure
		/// stopped.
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
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  ref int aP1_Gx_line ,
								  ref int aP2_Gx_page )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread with a copy of the submit
		/// configuration, so the call returns before the drawing finishes.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   ref int aP1_Gx_line ,
								   ref int aP2_Gx_page ,
								   ref string aP3_Gx_out )
		{
			arcfe011_rolo110 objarcfe011_rolo110;
			objarcfe011_rolo110 = new arcfe011_rolo110();
			objarcfe011_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			objarcfe011_rolo110.Gx_line = aP1_Gx_line;
			objarcfe011_rolo110.Gx_page = aP2_Gx_page;
			objarcfe011_rolo110.Gx_out = aP3_Gx_out;
			objarcfe011_rolo110.context.SetSubmitInitialConfig(context);
			objarcfe011_rolo110.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objarcfe011_rolo110);
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log before being rethrown,
		/// because no caller is waiting to catch them.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((arcfe011_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw(e);
			}
		}

		private void executePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			// Fallback page size of 60 lines (66 minus the bottom margin of 6), used until the
			// printer's own values replace it on the following lines.
			P_lines = (int)(66-M_bot);
			try
			{
			setContextReportHandler();
			P_lines = getPrinter().getPageLines();
			lineHeight = getPrinter().getLineHeight();
			M_top = getPrinter().getM_top();
			M_bot = getPrinter().getM_bot();
			AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
			GXt_objcol_char1 = AV9AdendaAux;
			// Splits the raw addendum field into a collection of separate entries.
			new pcfe070(context ).execute(  AV124SDTCFE001.gxTpr_Cfeadenda, out  GXt_objcol_char1) ;
			AV9AdendaAux = GXt_objcol_char1;
			AV10AdendaImagem = AV124SDTCFE001.gxTpr_Cfeadendaimagen;
			// The whole addendum block, including its header and closing line, is skipped when
			// there are no entries and the image field is blank or only spaces.
			if ( ( AV9AdendaAux.Count > 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem)) )
			{
				HU60( false, 20) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
				HU60( false, 22) ;
				/* Draw Rectangle */
				getPrinter().GxDrawRect(4, Gx_line, 389, Gx_line+22, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("ADENDA", 69, Gx_line, 324, Gx_line+21, 1, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+22);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AdendaImagem)) )
				{
					// Temporary image path: the temp directory, then "Adenda", then the time
					// without colons, then a random integer from 0 to 10000, so repeated runs are
					// unlikely to reuse a file name.
					AV108Nome = AV129SDTRepImpresa.gxTpr_Tempdiretorio+"Adenda"+StringUtil.StringReplace( Gx_time, ":", "")+StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
					// pcfe124 receives 300 and returns the height it produced in
					// AV137TamanhoImagemAdenda, along with an error code.
					new pcfe124(context ).execute(  AV10AdendaImagem,  300,  ref  AV108Nome, out  AV137TamanhoImagemAdenda, out  AV152ErrorCode, out  AV65ErrorDsc) ;
					if ( AV152ErrorCode == 0 )
					{
						AV73imgAdenda = AV108Nome;
						AV178Imgadenda_GXI = GXDbFile.PathToUrl( AV108Nome);
						// Only the heights 300, 200, 100 and 50 are drawn; any other returned
						// height, or a nonzero error code, draws no image and leaves Gx_line
						// unchanged.
						if ( AV137TamanhoImagemAdenda == 300 )
						{
							HU60( false, 300) ;
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+300, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+300, 1, 0, 0, 0, 0);
							/* Draw Bitmap */
							getPrinter().GxDrawBitMap(AV73imgAdenda, 5, Gx_line, 390, Gx_line+300);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+300);
						}
						else if ( AV137TamanhoImagemAdenda == 200 )
						{
							HU60( false, 200) ;
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+200, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+200, 1, 0, 0, 0, 0);
							/* Draw Bitmap */
							getPrinter().GxDrawBitMap(AV73imgAdenda, 5, Gx_line, 390, Gx_line+200);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+200);
						}
						else if ( AV137TamanhoImagemAdenda == 100 )
						{
							HU60( false, 100) ;
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+100, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+100, 1, 0, 0, 0, 0);
							/* Draw Bitmap */
							getPrinter().GxDrawBitMap(AV73imgAdenda, 5, Gx_line, 390, Gx_line+100);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+100);
						}
						else if ( AV137TamanhoImagemAdenda == 50 )
						{
							HU60( false, 50) ;
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+50, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+50, 1, 0, 0, 0, 0);
							/* Draw Bitmap */
							getPrinter().GxDrawBitMap(AV73imgAdenda, 5, Gx_line, 390, Gx_line+50);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+50);
						}
					}
				}
				AV179GXV1 = 1;
				// The collection is 1-based, so the index runs from 1 to Count inclusive.
				while ( AV179GXV1 <= AV9AdendaAux.Count )
				{
					AV8Adenda = AV9AdendaAux.GetString(AV179GXV1);
					AV154AuxAdenda = AV8Adenda;
					AV155isNegrito = false;
					AV156isSublinhado = false;
					// A nonzero position from StringSearch counts as found. The [N] marker is
					// checked first, so an entry that contains both markers is treated as [N]; in
					// that case only the [N] and [/N] tags are removed and the [S] tags stay in
					// the text.
					if ( ( StringUtil.StringSearch( AV154AuxAdenda, "[N]", 0) != 0 ) )
					{
						AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[N]", "");
						AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/N]", "");
						AV155isNegrito = true;
					}
					else if ( ( StringUtil.StringSearch( AV154AuxAdenda, "[S]", 0) != 0 ) )
					{
						AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[S]", "");
						AV8Adenda = StringUtil.StringReplace( AV8Adenda, "[/S]", "");
						AV156isSublinhado = true;
					}
					// Wraps the entry into rows of up to 55 characters; AV90linhas returns the row
					// count and AV140textos returns the rows.
					new pcfe027(context ).execute(  AV8Adenda,  55, out  AV90linhas, out  AV140textos) ;
					AV72i = 0;
					while ( AV72i < AV90linhas )
					{
						// The counter is incremented before the read because the row collection is
						// 1-based.
						AV72i = (short)(AV72i+1);
						AV8Adenda = ((string)AV140textos.Item(AV72i));
						// Newlines left in a wrapped row are turned into spaces so that each row
						// prints on a single line.
						AV8Adenda = AV8Adenda.Replace("\n", " ");
						if ( AV155isNegrito )
						{
							HU60( false, 18) ;
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+18, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+18, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 392, Gx_line+18, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+18);
						}
						else if ( AV156isSublinhado )
						{
							HU60( false, 18) ;
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line, 4, Gx_line+18, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line, 388, Gx_line+18, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 10, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line, 392, Gx_line+17, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+18);
						}
						else
						{
							// Plain rows take 19 units instead of 18. The border lines and text
							// are shifted down by 1 so that a gap is left above each row.
							HU60( false, 19) ;
							/* Draw Line */
							getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0);
							/* Draw Line */
							getPrinter().GxDrawLine(388, Gx_line+1, 388, Gx_line+19, 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8Adenda, "")), 7, Gx_line+1, 392, Gx_line+18, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
						}
					}
					AV179GXV1 = (int)(AV179GXV1+1);
				}
				// The closing row draws the side borders down to Gx_line+7 and two horizontal
				// lines at that height, leaving a gap from x 165 to 228 for the label.
				HU60( false, 11) ;
				/* Draw Line */
				getPrinter().GxDrawLine(5, Gx_line+7, 165, Gx_line+7, 1, 0, 0, 0, 0);
				/* Draw Line */
				getPrinter().GxDrawLine(388, Gx_line+1, 388, Gx_line+7, 1, 0, 0, 0, 0);
				/* Draw Line */
				getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+7, 1, 0, 0, 0, 0);
				/* Draw Line */
				getPrinter().GxDrawLine(228, Gx_line+7, 388, Gx_line+7, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("FIN ADENDA", 167, Gx_line+1, 225, Gx_line+11, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+11);
			}
			// The partner footer is printed only when the company's flag is exactly "S".
			if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro, "S") == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				// When the subroutine signals an early exit, cleanup runs here and the return
				// skips the final HU60 call.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A zero-height reservation reserves no space. It starts a new page only if Gx_line is
			// already past P_lines, and it always passes the current page number to the printer.
			HU60( false, 0) ;
			}
			catch( ProcessInterruptedException e )
			{
			}
			finally
			{
			}
			// A ProcessInterruptedException only stops the drawing; cleanup still runs after it.
			cleanup();
		}

		/// <summary>
		/// Prints a fixed two-line credit of 31 units and then three company fields in order:
		/// software, site and email. Each field is passed to S121 through AV57EmpImpDadosParceiro.
		/// </summary>
		protected void S111( )
		{
			HU60( false, 31) ;
			getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText("Generado por:", 59, Gx_line, 389, Gx_line+15, 2, 0, 0, 1);
			getPrinter().GxDrawText("Dorravia - www.billing-vendor.example", 59, Gx_line+15, 389, Gx_line+30, 2, 0, 0, 1);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+31);
			AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV57EmpImpDadosParceiro = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Wraps AV57EmpImpDadosParceiro into rows of 55 and prints each row as a 17-unit line. An
		/// empty result prints nothing.
		/// </summary>
		protected void S121( )
		{
			new pcfe027(context ).execute(  AV57EmpImpDadosParceiro,  55, out  AV90linhas, out  AV140textos) ;
			AV89linhaAux = 1;
			while ( AV90linhas >= AV89linhaAux )
			{
				AV51DadosParceiroItens = ((string)AV140textos.Item(AV89linhaAux));
				AV89linhaAux = (short)(AV89linhaAux+1);
				HU60( false, 17) ;
				getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51DadosParceiroItens, "")), 4, Gx_line, 389, Gx_line+17, 2, 0, 0, 1);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+17);
			}
		}

		/// <summary>
		/// Reserves Inc units of height before a block is drawn. When Gx_line+Inc reaches P_lines,
		/// the current page is ended (only if Gx_page is above 0), Gx_page is increased, and a new
		/// page starts at M_top*lineHeight. For example, with P_lines 800, Gx_line 790 and Inc 20,
		/// the sum 810 forces a new page. With bFoot set, the method returns right after ending the
		/// page and does not start another one.
		/// </summary>
		protected void HU60( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
			{
				if ( Gx_line+Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = (int)(0);
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				else
				{
					// This branch is reached only while pending ToSkip lines remain and the block
					// still fits. Each pass uses up one skip line by moving down one unit.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections and the printer belong to the context, so they are released only when this
		/// instance created that context itself.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				waitPrinterEnd();
			}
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
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV9AdendaAux = new GxSimpleCollection<string>();
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			AV10AdendaImagem = "";
			AV108Nome = "";
			Gx_time = "";
			AV65ErrorDsc = "";
			AV73imgAdenda = "";
			AV178Imgadenda_GXI = "";
			AV73imgAdenda = "";
			AV8Adenda = "";
			AV154AuxAdenda = "";
			AV140textos = new GxSimpleCollection<string>();
			AV57EmpImpDadosParceiro = "";
			AV51DadosParceiroItens = "";
			// Gx_time takes the current local time at initialization, and executePrivate later
			// uses it in the temporary image file name.
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV137TamanhoImagemAdenda ;
		private short AV152ErrorCode ;
		private short AV90linhas ;
		private short AV72i ;
		private short AV89linhaAux ;
		/// <summary>
		/// Current vertical drawing position on the page, in the same units as P_lines. Every drawn
		/// block adds its height to this value.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Usable page height. The page is full when Gx_line plus a block height reaches this
		/// value.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending blank lines that HU60 uses up before reserving space for a block.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int AV179GXV1 ;
		private string Gx_time ;
		private bool AV155isNegrito ;
		private bool AV156isSublinhado ;
		/// <summary>
		/// Checked after each subroutine call to stop the remaining steps early.
		/// </summary>
		private bool returnInSub ;
		private string AV10AdendaImagem ;
		private string AV108Nome ;
		private string AV65ErrorDsc ;
		private string AV178Imgadenda_GXI ;
		private string AV8Adenda ;
		private string AV154AuxAdenda ;
		private string AV57EmpImpDadosParceiro ;
		private string AV51DadosParceiroItens ;
		private string AV73imgAdenda ;
		private string Imgadenda ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> AV9AdendaAux ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> AV140textos ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}
}
