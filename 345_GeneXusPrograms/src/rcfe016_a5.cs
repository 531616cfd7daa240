/*
 * Lays out the lower block of a printed document in two side-by-side columns: references or
 * payment means on the left (x 6 to 276) and a list of labelled totals on the right (x 280 to
 * 550). S161 first builds the totals list from the document data. The loop in executePrivate then
 * prints one left-hand item per row and calls S121 to draw the next total beside it, rewinding the
 * print position so both share one row. Most height tallies advance outside the AV458IsPrint
 * checks, so a call with printing off still returns row counts. Page breaks go through HVC0,
 * rcfe011_a5 and rcfe003_a5.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using System.Threading;
using System.Drawing.Printing;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every working value lives in an instance field rather than a parameter. The S-routines read
	/// and write the same counters, flags and print position (Gx_line, Gx_OldLine, AV230linhas,
	/// AV454ITotales), so the order in which they are called decides what ends up on the page.
	/// </summary>
	public class rcfe016_a5 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: builds a fresh context and loads its data stores. IsMain is
		/// true, so cleanup closes this context's connections when the run ends.
		/// </summary>
		public rcfe016_a5( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Constructor used when called from another program: it shares the caller's context.
		/// IsMain is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public rcfe016_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The ref arguments carry the page position in and out (new-page
		/// flag, used line units, Gx_line, Gx_page, output target), so the caller can continue
		/// drawing where this run stopped. The two out values return the height used by totals rows
		/// and by reference/payment rows.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
						     bool aP1_isCFEEntrada ,
						     bool aP2_isPreVisualizacao ,
						     string aP3_TamanhoFonte ,
						     bool aP4_isNegrito ,
						     ref bool aP5_IsNovaPagina ,
						     ref decimal aP6_linhas ,
						     ref int aP7_Gx_line ,
						     ref int aP8_Gx_page ,
						     ref string aP9_Gx_out ,
						     bool aP10_IsPrint ,
						     out decimal aP11_LinhasTotales ,
						     out decimal aP12_LinhasReferencias )
		{
			// Inputs are copied into fields before initialize runs. Initialize does not touch
			// these fields, so the caller's values survive it.
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV448TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV449IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV458IsPrint = aP10_IsPrint;
			// Both tallies start at zero on every call; the S-routines only ever add to them.
			this.AV463LinhasTotales = 0 ;
			this.AV464LinhasReferencias = 0 ;
			// Initialize also replaces the totals collection with an empty one, so S161 always
			// fills it from scratch.
			initialize();
			executePrivate();
			// Position state is copied back so the caller's next drawing starts below what this
			// run drew.
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV449IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV463LinhasTotales;
			aP12_LinhasReferencias=this.AV464LinhasReferencias;
		}

		/// <summary>
		/// Same run as execute, but the signature has no out for the reference tally. That tally is
		/// kept in the aP12_LinhasReferencias field and is also the return value.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   string aP3_TamanhoFonte ,
								   bool aP4_isNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref string aP9_Gx_out ,
								   bool aP10_IsPrint ,
								   out decimal aP11_LinhasTotales )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV448TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV449IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV458IsPrint = aP10_IsPrint;
			this.AV463LinhasTotales = 0 ;
			this.AV464LinhasReferencias = 0 ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV449IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV463LinhasTotales;
			// This assignment targets the private field of the same name, because no such
			// parameter exists in this overload.
			aP12_LinhasReferencias=this.AV464LinhasReferencias;
			return AV464LinhasReferencias ;
		}

		/// <summary>
		/// Runs the layout on a thread-pool worker. A new instance is built with the parameterless
		/// constructor, so it owns its context, and the inputs are copied onto it.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   string aP3_TamanhoFonte ,
								   bool aP4_isNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref string aP9_Gx_out ,
								   bool aP10_IsPrint ,
								   out decimal aP11_LinhasTotales ,
								   out decimal aP12_LinhasReferencias )
		{
			rcfe016_a5 objrcfe016_a5;
			objrcfe016_a5 = new rcfe016_a5();
			objrcfe016_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe016_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
			objrcfe016_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe016_a5.AV448TamanhoFonte = aP3_TamanhoFonte;
			objrcfe016_a5.AV144isNegrito = aP4_isNegrito;
			objrcfe016_a5.AV449IsNovaPagina = aP5_IsNovaPagina;
			objrcfe016_a5.AV230linhas = aP6_linhas;
			objrcfe016_a5.Gx_line = aP7_Gx_line;
			objrcfe016_a5.Gx_page = aP8_Gx_page;
			objrcfe016_a5.Gx_out = aP9_Gx_out;
			objrcfe016_a5.AV458IsPrint = aP10_IsPrint;
			objrcfe016_a5.AV463LinhasTotales = 0 ;
			objrcfe016_a5.AV464LinhasReferencias = 0 ;
			// The worker's own context takes its starting configuration from this instance's
			// context before initialize runs on it.
			objrcfe016_a5.context.SetSubmitInitialConfig(context);
			objrcfe016_a5.initialize();
			// QueueUserWorkItem returns at once. The worker instance is passed as the state object
			// and runs executePrivate through executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe016_a5);
			// These write-backs read this instance's fields. The queued instance keeps its own
			// results on that object.
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV449IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV463LinhasTotales;
			aP12_LinhasReferencias=this.AV464LinhasReferencias;
		}

		/// <summary>
		/// Wrapper for the thread-pool path: any exception is logged to the event log under
		/// "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe016_a5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main layout run. It reads the printer geometry, builds the totals list (S161), then
		/// loops over max(left items, totals) rows. Each pass prints a reference, a payment line or
		/// nothing on the left, and one total on the right.
		/// </summary>
		private void executePrivate( )
		{
			// Fallback geometry: 66 minus a bottom margin of 6 gives 60 page lines. These values
			// are replaced below once the printer can be queried.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			/* Using cursors: */
			try
			{
				// The report handler must be set up before getPrinter is used for the page metrics
				// that follow.
				setContextReportHandler();
			P_lines = (int)(getPrinter().getPageLines());
			lineHeight = getPrinter().getLineHeight();
			M_top = getPrinter().getM_top();
			M_bot = getPrinter().getM_bot();
			// The document data sits under gxTpr_Sdtcfe001. Its type, currency code and two
			// company "S"/"N" settings steer how S161 orders the totals.
			AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
			AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
			AV434EmpImpFonte = AV448TamanhoFonte;
			AV76CFETotTipMoeda = AV285SDTCFE001.gxTpr_Cfetottipmoeda;
			AV480EmpImpSubTotTopoA5 = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5;
			AV481EmpImpDescRecAcimaNetoA5 = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5;
			// The tallies are cleared again here, so executeSubmit's worker also starts from zero.
			AV463LinhasTotales = 0;
			AV464LinhasReferencias = 0;
			// pnuc010 turns the document type into a set of flags. Only isRemito, isExportacion
			// and isResguardo are read later in this class.
			new pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
			// The reference header is printed once. S111 and S131 clear this flag after drawing
			// it.
			AV141isImprimeCabReferencia = true;
			// RefCount counts references consumed. S161, called next, must run before the counts
			// below, because AV452QtdTotais is read from the list it fills.
			AV273RefCount = 0;
			/* Execute user subroutine: S161 */
			S161 ();
			// Each S-routine call is followed by this check. When returnInSub is set, the run
			// cleans up and stops at once.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Fixed captions for the reference and payment blocks. They are assigned here rather
			// than in initialize, which leaves them empty.
			AV226LblTituloReferencias = "REFERENCIAS";
			AV224LblTipoReferencia = "TIPO";
			AV221LblSerieReferencia = "SERIE";
			AV208LblNumeroReferencia = "NUMERO";
			AV186LblDataReferencia = "FECHA";
			AV222LblSerieReferenciaIng = "";
			AV209LblNumeroReferenciaIng = "";
			AV187LblDataReferenciaIng = "";
			AV217LblReferenciasGlobais = "Referencias Globales";
			AV487LblMediosPagos = "MEDIOS DE PAGO";
			AV498isImpMedPago = false;
			// Payment means are listed only when the company setting is "S". Otherwise
			// AV490QtdMedioPago stays 0 and the payment branch of the loop never runs.
			if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
			{
				AV498isImpMedPago = true;
			}
			AV490QtdMedioPago = 0;
			if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
			{
				AV490QtdMedioPago = (short)(AV285SDTCFE001.gxTpr_Meiopag.Count);
			}
			// Left-column items (references plus payments) and right-column totals are counted
			// separately, because both columns advance together row by row.
			AV451QtdReferencias = (short)(AV285SDTCFE001.gxTpr_Refer.Count);
			AV452QtdTotais = (short)(AV296SDTTotaisRepImpressa.Count);
			// The loop must cover the longer column. Example: 3 references + 2 payments = 5
			// against 7 totals gives 7 rows; 6 references + 4 payments = 10 against 7 totals gives
			// 10 rows.
			if ( AV451QtdReferencias + AV490QtdMedioPago > AV452QtdTotais )
			{
				AV453QtdLinhas = (short)(AV451QtdReferencias+AV490QtdMedioPago);
			}
			else
			{
				AV453QtdLinhas = AV452QtdTotais;
			}
			// The row counter starts at 1. The totals index and the payment index start at 0
			// because S121 and the payment branch increment before reading.
			AV123i = 1;
			AV454ITotales = 0;
			AV491IndexMedioPago = 0;
			while ( AV123i <= AV453QtdLinhas )
			{
				// Per-row flags. IsImprimiuTotales means this row's total is already drawn.
				// IsNoSKIP tells S121 to rewind to the row's top. ISImpReferecias means the left
				// column had content.
				AV455IsImprimiuTotales = false;
				AV456IsNoSKIP = false;
				AV462ISImpReferecias = false;
				// References fill the first rows. RefCount moves in step with the row counter, so
				// reference N lands on row N. References beyond 40 are not printed, and those rows
				// fall through to the payment branch.
				if ( AV451QtdReferencias >= AV123i && AV273RefCount < 40 )
				{
					AV273RefCount = (short)(AV273RefCount+1);
					AV290SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV285SDTCFE001.gxTpr_Refer.Item(AV273RefCount));
					// An indicator of 1 selects the free-text layout, where the reason text is
					// wrapped over several rows. Any other value gets the tabular
					// type/series/number/date row.
					if ( AV290SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
					{
						// The global-reference header (S111) is drawn before the first such row. A
						// later page overflow calls S111 directly, regardless of this flag.
						if ( AV141isImprimeCabReferencia )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// pcfe027 receives the upper-cased reason text and 40. It returns a line
						// count and a list of text pieces, which the loop below reads by 1-based
						// index.
						new pcfe027(context ).execute(  StringUtil.Upper( AV290SDTCFE001_Refer.gxTpr_Cferefmotivo), 40, out  AV450linhasAux, out  AV362textos) ;
						AV243N = 1;
						while ( AV243N <= AV450linhasAux )
						{
							AV361TextoMotivo = ((string)AV362textos.Item(AV243N));
							// Each text row adds 1.5 units to both the running line total and the
							// reference tally, whether or not anything is printed.
							AV230linhas = (decimal)(AV230linhas+1.5m);
							AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
							if ( AV458IsPrint )
							{
								// HVC0 with an increment of 0 only syncs the page state before the
								// called report piece runs.
								HVC0( false, 0) ;
								// rcfe011_a5 gets 1.5, the height this row just added. When it
								// reports AV494IsVaiCaber false, the header is repeated through
								// S111 and another 1.5 is counted.
								new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  1.5m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
								if ( ! AV494IsVaiCaber )
								{
									/* Execute user subroutine: S111 */
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
									AV230linhas = (decimal)(AV230linhas+1.5m);
								}
								// Draws one 15-unit text row between the left borders at x 6 and x
								// 276.
								HVC0( false, 15) ;
								getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361TextoMotivo, "")), 11, Gx_line+1, 269, Gx_line+15, 1, 0, 0, 0) ;
								// The row's top is kept in Gx_OldLine, so S121 can rewind to it
								// and draw the matching total on the same row.
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
							}
							// Each wrapped text row gets its own total beside it.
							// IsImprimiuTotales is set so the row's fallback S121 call after the
							// branch is skipped.
							AV457QtdVezesImpressao = 1;
							AV455IsImprimiuTotales = true;
							AV456IsNoSKIP = true;
							AV460IsContar = false;
							/* Execute user subroutine: S121 */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							AV243N = (short)(AV243N+1);
						}
						// Once all text rows are drawn, a 1-unit rule closes the block. It adds
						// 0.1 to both tallies, only when printing.
						if ( AV458IsPrint )
						{
							AV230linhas = (decimal)(AV230linhas+0.1m);
							AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
							HVC0( false, 1) ;
							getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					else
					{
						// The tabular-reference header (S131) with its column captions precedes
						// the first non-global reference.
						if ( AV141isImprimeCabReferencia )
						{
							/* Execute user subroutine: S131 */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// The type code is turned into a description by pnuc105 (given the code
						// and 21) and upper-cased for the first column.
						AV71CFERefTipo = AV290SDTCFE001_Refer.gxTpr_Cfereftipdoc;
						GXt_char1 = AV28auxVarchar;
						new pnuc105(context ).execute(  AV71CFERefTipo, 21, out  GXt_char1) ;
						AV28auxVarchar = GXt_char1;
						AV70CFERefTipDoc = StringUtil.Upper( AV28auxVarchar);
						AV69CFERefSerie = AV290SDTCFE001_Refer.gxTpr_Cferefserie;
						AV68CFERefNro = AV290SDTCFE001_Refer.gxTpr_Cferefnro;
						AV66CFERefData = AV290SDTCFE001_Refer.gxTpr_Cferefdata;
						// Unlike the global branch, this row's total comes from the fallback S121
						// call after the branch, because IsImprimiuTotales stays false.
						AV457QtdVezesImpressao = 1;
						AV230linhas = (decimal)(AV230linhas+1.5m);
						AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
						AV455IsImprimiuTotales = false;
						if ( AV458IsPrint )
						{
							HVC0( false, 0) ;
							new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  1.5m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
							if ( ! AV494IsVaiCaber )
							{
								// When totals are still pending (ITotales not past QtdTotais), the
								// totals header is marked unprinted, so S121 redraws it on the new
								// page.
								if ( ! ( AV452QtdTotais < AV454ITotales ) )
								{
									AV459IsImpCabecalhoTotal = false;
								}
								/* Execute user subroutine: S131 */
								S131 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								AV230linhas = (decimal)(AV230linhas+1.5m);
							}
							// The row top is recorded below. These flags make the fallback S121
							// rewind there and leave the line total alone, since this row already
							// counted its height.
							AV456IsNoSKIP = true;
							AV460IsContar = false;
							AV455IsImprimiuTotales = false;
							HVC0( false, 15) ;
							// Cell grid: vertical rules at x 6, 133, 167, 215 and 276, plus a
							// bottom rule at the row's 14th unit.
							getPrinter().GxDrawLine(167, Gx_line, 167, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(215, Gx_line, 215, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line+14, 276, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(133, Gx_line, 133, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+14, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							// The date uses the 99/99/9999 picture and the series is upper-cased
							// through "@!". The number uses ZZZZZZ9, so leading zeros are blanked
							// and LTrim drops the padding.
							getPrinter().GxDrawText(context.localUtil.Format( AV66CFERefData, "99/99/9999"), 216, Gx_line, 271, Gx_line+14, 1, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV69CFERefSerie, "@!")), 143, Gx_line, 157, Gx_line+14, 1, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV70CFERefTipDoc, "")), 7, Gx_line, 132, Gx_line+14, 1, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68CFERefNro), "ZZZZZZ9")), 169, Gx_line, 214, Gx_line+14, 1, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
					// AV500IsImprimindoReferencias stays true for the rest of the run. The headers
					// use it to decide whether to close the totals column before a page change.
					AV462ISImpReferecias = true;
					AV500IsImprimindoReferencias = true;
				}
				else if ( AV498isImpMedPago )
				{
					// The payment index advances on every row that reaches this branch, including
					// rows where no payment is left. The guard below stops it reading past the
					// list.
					AV491IndexMedioPago = (short)(AV491IndexMedioPago+1);
					if ( AV490QtdMedioPago >= AV491IndexMedioPago && 0 != AV490QtdMedioPago )
					{
						AV462ISImpReferecias = true;
						// The first payment goes through S171, which draws the "MEDIOS DE PAGO"
						// header. Later payments are printed one per row by S181.
						if ( AV491IndexMedioPago == 1 )
						{
							AV492SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV285SDTCFE001.gxTpr_Meiopag.Item(AV491IndexMedioPago));
							AV493CFEMeioPagDescricao = AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
							/* Execute user subroutine: S171 */
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							/* Execute user subroutine: S181 */
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// ImpAtual 1 tells S151 it was called from the left-column side, so it may
						// draw the closing rule under the payment list.
						AV496ImpAtual = 1;
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				// The fallback total for rows whose branch drew none. It also covers rows with no
				// left item once references and payments are exhausted.
				if ( ! AV455IsImprimiuTotales )
				{
					AV457QtdVezesImpressao = 1;
					// IsContar makes S121 add the total's height to AV230linhas only when nothing
					// on the left already accounted for this row.
					if ( ! AV462ISImpReferecias )
					{
						AV460IsContar = true;
					}
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV123i = (short)(AV123i+1);
			}
			// A final zero-increment HVC0 leaves the printer's page number in step with Gx_page
			// before returning.
			HVC0( false, 0) ;
			}
			catch( ProcessInterruptedException e )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// 'CABECALHO': header for the global-reference block, 40 units high in two shaded bands
		/// (title and subtitle). It counts 4 units and prints one total beside it.
		/// </summary>
		protected void S111( )
		{
			/* 'CABECALHO' Routine */
			AV230linhas = (decimal)(AV230linhas+4m);
			AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4m);
			// Header drawing happens only when printing. The tallies above and the S121 call below
			// also run on a counting pass, so the totals index advances identically.
			if ( AV458IsPrint )
			{
				HVC0( false, 0) ;
				new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
				// Before a page change in the middle of a run with totals still pending, a rule at
				// x 280 to 550 closes the right column on the old page. It counts 4.5 units.
				if ( ! AV494IsVaiCaber )
				{
					if ( ( AV454ITotales < AV452QtdTotais ) && AV500IsImprimindoReferencias )
					{
						HVC0( false, 1) ;
						getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						AV230linhas = (decimal)(AV230linhas+4.5m);
					}
				}
				HVC0( false, 0) ;
				// rcfe003_a5 may start a new page. In that case the header's 4 units are counted
				// again for the fresh page.
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				if ( AV449IsNovaPagina )
				{
					AV230linhas = (decimal)(AV230linhas+4m);
				}
				// Clearing this flag makes the next S121 call draw the "TOTALES" header again, so
				// the totals column restarts under this header.
				AV459IsImpCabecalhoTotal = false;
				HVC0( false, 40) ;
				// The lower band (y+25 to y+40) holds the subtitle and the upper band (y to y+25)
				// the title. Gx_line then moves down by the full 40.
				getPrinter().GxDrawRect(6, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226LblTituloReferencias, "")), 14, Gx_line, 267, Gx_line+25, 257, 0, 0, 1) ;
				getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV217LblReferenciasGlobais, "")), 15, Gx_line+25, 266, Gx_line+40, 1, 0, 0, 2) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+40);
			}
			// The total drawn next starts at the header's top (IsNoSKIP rewinds to Gx_OldLine), so
			// the header and a total share the same 40-unit band.
			AV457QtdVezesImpressao = 1;
			AV456IsNoSKIP = true;
			AV460IsContar = false;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// Cleared only after the header and its total are done. The main loop then skips the
			// header for later global references.
			AV141isImprimeCabReferencia = false;
		}

		/// <summary>
		/// 'CABECALHO22': header for the tabular-reference block, with a title band and a caption
		/// row for type, series, number and date. It mirrors S111 in counting and page handling.
		/// </summary>
		protected void S131( )
		{
			/* 'CABECALHO22' Routine */
			AV457QtdVezesImpressao = 1;
			// Both tallies gain 4 before any drawing, so a counting pass still reserves the
			// header's height.
			AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4m);
			AV230linhas = (decimal)(AV230linhas+4m);
			if ( AV458IsPrint )
			{
				HVC0( false, 0) ;
				new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
				if ( ! AV494IsVaiCaber )
				{
					if ( ( AV454ITotales < AV452QtdTotais ) && AV500IsImprimindoReferencias )
					{
						HVC0( false, 1) ;
						getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						AV230linhas = (decimal)(AV230linhas+4.5m);
					}
				}
				HVC0( false, 0) ;
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Here the totals header is reset only when a new page starts. S111 resets it
				// every time.
				if ( AV449IsNovaPagina )
				{
					AV459IsImpCabecalhoTotal = false;
					AV230linhas = (decimal)(AV230linhas+4m);
				}
				// Reserves 40 units for the two shaded bands. The vertical rules at x 133, 167 and
				// 215 appear only in the caption band, matching the data rows' grid.
				HVC0( false, 40) ;
				getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxDrawRect(6, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(167, Gx_line+25, 167, Gx_line+40, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(133, Gx_line+25, 133, Gx_line+40, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(215, Gx_line+25, 215, Gx_line+40, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV226LblTituloReferencias, "")), 14, Gx_line, 267, Gx_line+25, 1, 0, 0, 1) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186LblDataReferencia, "")), 228, Gx_line+25, 258, Gx_line+39, 1, 0, 0, 1) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblNumeroReferencia, "")), 171, Gx_line+25, 211, Gx_line+39, 1, 0, 0, 1) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221LblSerieReferencia, "")), 135, Gx_line+25, 165, Gx_line+39, 1, 0, 0, 1) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV224LblTipoReferencia, "")), 43, Gx_line+26, 96, Gx_line+40, 257, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+40);
			}
			// IsImprimiuTotales is set here, but the main loop clears it again after this routine
			// returns. The first data row still gets its own total.
			AV456IsNoSKIP = true;
			AV460IsContar = false;
			AV455IsImprimiuTotales = true;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// Cleared at the end, so a header reprinted on a page overflow does not reopen the
			// block.
			AV141isImprimeCabReferencia = false;
		}

		/// <summary>
		/// 'TOTALES': prints the next total on the right. It pre-increments AV454ITotales and does
		/// nothing once the index passes the list's end.
		/// </summary>
		protected void S121( )
		{
			/* 'TOTALES' Routine */
			AV454ITotales = (short)(AV454ITotales+1);
			// Guard against running past the list. Example: with 5 totals, calls 1 to 5 print
			// items 1 to 5, and a 6th call only moves the index to 6.
			if ( ! ( AV452QtdTotais < AV454ITotales ) )
			{
				// Every caller in this class sets AV457QtdVezesImpressao to 1, so this loop body
				// runs once per call.
				while ( AV457QtdVezesImpressao > 0 )
				{
					// The totals tally always grows by 1.5 per total, while AV230linhas grows only
					// when IsContar says the left column did not already account for the row.
					AV463LinhasTotales = (decimal)(AV463LinhasTotales+1.5m);
					// Rewind to the top of the left row just drawn. Example: a left row from 300
					// to 315 leaves Gx_line at 315; rewinding to 300 draws the total over 300 to
					// 315, and Gx_line ends at 315 again.
					if ( AV456IsNoSKIP && AV458IsPrint )
					{
						Gx_line = Gx_OldLine;
						AV456IsNoSKIP = false;
					}
					if ( AV296SDTTotaisRepImpressa.Count != 0 )
					{
						// The totals header is drawn before the first total and again after any
						// new page, while AV449IsNovaPagina is still true from the last rcfe003_a5
						// call.
						if ( ! AV459IsImpCabecalhoTotal || AV449IsNovaPagina )
						{
							AV459IsImpCabecalhoTotal = true;
							/* Execute user subroutine: S141 */
							S141 ();
							if (returnInSub) return;
						}
						AV271QuantidadeTotais = 0;
						// Items are read by 1-based index. The guard above keeps ITotales between
						// 1 and the list count.
						AV297SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV296SDTTotaisRepImpressa.Item(AV454ITotales));
						AV368TextoTotal = AV297SDTTotaisRepImpressaItem.gxTpr_Textototal;
						// A currency prefix is added when the item has one. For example, prefix
						// "$" with 1234.5 gives "$ 1,234.50" (separators follow local settings
						// after the picture, and Trim strips the padding).
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla)) )
						{
							AV426ValorTotalStr = AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla+" "+StringUtil.Trim( context.localUtil.Format( AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						}
						else
						{
							// The value is left blank for payment-means captions and for zero
							// values. This makes the first row of a split pair (stored with value
							// 0) show only its label.
							if ( ( StringUtil.StrCmp(AV297SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO") == 0 ) || ( StringUtil.StrCmp(AV297SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO/Payment Methods") == 0 ) || (0==AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal) )
							{
								AV426ValorTotalStr = "";
							}
							else
							{
								AV426ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
							}
						}
						// Bold rows use Impact and non-bold rows use Inconsolata. Only the
						// non-bold path checks remaining page room through rcfe018_a5.
						if ( AV297SDTTotaisRepImpressaItem.gxTpr_Negrito )
						{
							// Counted before printing so a counting pass gives the same height.
							if ( AV460IsContar )
							{
								AV230linhas = (decimal)(AV230linhas+1.5m);
							}
							if ( AV458IsPrint )
							{
								HVC0( false, 0) ;
								// A 0.1 room check. If it reports no room, a rule closes the
								// totals column on the current page before rcfe003_a5 handles the
								// page change.
								new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
								if ( ! AV494IsVaiCaber )
								{
									AV230linhas = (decimal)(AV230linhas+0.1m);
									HVC0( false, 1) ;
									getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+1);
								}
								HVC0( false, 0) ;
								new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
								// After a page change the totals header is redrawn at the top. Its
								// row is counted again when IsContar is set.
								if ( AV449IsNovaPagina )
								{
									/* Execute user subroutine: S141 */
									S141 ();
									if (returnInSub) return;
									if ( AV460IsContar )
									{
										AV230linhas = (decimal)(AV230linhas+1.5m);
									}
								}
								// Draws the 15-unit total row: borders at x 280 and 550, value
								// right-aligned between x 398 and 548, and label left-aligned from
								// x 282.
								HVC0( false, 15) ;
								getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(550, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV426ValorTotalStr, "")), 398, Gx_line, 548, Gx_line+14, 2, 0, 0, 0) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV368TextoTotal, "")), 282, Gx_line, 518, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
								// ImpAtual 2 tells S151 it is being called from the totals side,
								// so any rule it draws under the payment list is placed without
								// taking vertical space.
								AV496ImpAtual = 2;
								/* Execute user subroutine: S151 */
								S151 ();
								if (returnInSub) return;
							}
							AV271QuantidadeTotais = (int)(AV271QuantidadeTotais+1);
						}
						else
						{
							// Same counting rule as the bold path: the row's height goes into
							// AV230linhas only when the left column was empty.
							if ( AV460IsContar )
							{
								AV230linhas = (decimal)(AV230linhas+1.5m);
							}
							if ( AV458IsPrint )
							{
								HVC0( false, 0) ;
								new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
								if ( ! AV494IsVaiCaber )
								{
									AV230linhas = (decimal)(AV230linhas+0.1m);
									HVC0( false, 1) ;
									getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+1);
								}
								HVC0( false, 0) ;
								new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
								if ( AV449IsNovaPagina )
								{
									/* Execute user subroutine: S141 */
									S141 ();
									if (returnInSub) return;
									if ( AV460IsContar )
									{
										AV230linhas = (decimal)(AV230linhas+1.5m);
									}
								}
								HVC0( false, 15) ;
								getPrinter().GxDrawLine(550, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV426ValorTotalStr, "")), 398, Gx_line, 548, Gx_line+14, 2, 0, 0, 0) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV368TextoTotal, "")), 282, Gx_line, 519, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
								AV496ImpAtual = 2;
								/* Execute user subroutine: S151 */
								S151 ();
								if (returnInSub) return;
								// rcfe018_a5 computes the page's usable line total from the
								// current AV230linhas. Convert.ToInt16 rounds it to a whole count.
								GXt_decimal2 = AV485TotalLinhas;
								new rcfe018_a5(context ).execute( ref  AV295SDTRepImpresa, false, AV448TamanhoFonte, AV230linhas, 0m, false, out  GXt_decimal2, ref  Gx_page) ;
								AV485TotalLinhas = Convert.ToInt16(GXt_decimal2);
								// If one more 1.5-unit row would reach that total, the column is
								// closed with a rule now. Example: total 40 and 38.5 used gives
								// 38.5 + 1.5 = 40 >= 40.
								if ( AV230linhas+1.5m >= AV485TotalLinhas )
								{
									AV463LinhasTotales = (decimal)(AV463LinhasTotales+0.1m);
									AV230linhas = (decimal)(AV230linhas+0.1m);
									if ( AV458IsPrint )
									{
										HVC0( false, 1) ;
										getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+1);
									}
								}
							}
							AV271QuantidadeTotais = (int)(AV271QuantidadeTotais+1);
						}
					}
					// The index only advances between passes inside this loop, so the
					// pre-increment at the top is not repeated.
					AV457QtdVezesImpressao = (short)(AV457QtdVezesImpressao-1);
					if ( AV457QtdVezesImpressao != 0 )
					{
						AV454ITotales = (short)(AV454ITotales+1);
					}
				}
				// Inside the guard, ITotales can be at most QtdTotais, so this test holds only for
				// the last total. It adds the rule under the whole totals column.
				if ( ! ( AV454ITotales < AV452QtdTotais ) )
				{
					AV463LinhasTotales = (decimal)(AV463LinhasTotales+0.1m);
					AV230linhas = (decimal)(AV230linhas+0.1m);
					if ( AV458IsPrint )
					{
						HVC0( false, 1) ;
						getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
					}
				}
			}
		}

		/// <summary>
		/// 'TOTAISFGU': builds the ordered totals list (AV296SDTTotaisRepImpressa) used by S121.
		/// Any label plus value longer than AV479QtdCarc characters is split into a label row
		/// (value 0) and a value row (empty label).
		/// </summary>
		protected void S161( )
		{
			/* 'TOTAISFGU' Routine */
			AV479QtdCarc = 48;
			// Scans every item's retention/perception entries. Codes beginning with "2181" set
			// isTemCFiscal; other entries marked "R" set isTemRetencao; all remaining entries set
			// isTemPercepcao.
			if ( ! AV149isResguardo )
			{
				AV150isTemCFiscal = false;
				AV152isTemRetencao = false;
				AV151isTemPercepcao = false;
				AV509GXV1 = 1;
				while ( AV509GXV1 <= AV285SDTCFE001.gxTpr_Itens.Count )
				{
					AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV509GXV1));
					AV510GXV2 = 1;
					while ( AV510GXV2 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV510GXV2));
						if ( StringUtil.StringSearch( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV150isTemCFiscal = true;
						}
						else
						{
							if ( StringUtil.StrCmp(AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
							{
								AV152isTemRetencao = true;
							}
							else
							{
								AV151isTemPercepcao = true;
							}
						}
						AV510GXV2 = (int)(AV510GXV2+1);
					}
					AV509GXV1 = (int)(AV509GXV1+1);
				}
			}
			else
			{
				// The same scan as above, for the isResguardo case.
				AV150isTemCFiscal = false;
				AV152isTemRetencao = false;
				AV151isTemPercepcao = false;
				AV511GXV3 = 1;
				while ( AV511GXV3 <= AV285SDTCFE001.gxTpr_Itens.Count )
				{
					AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV511GXV3));
					AV512GXV4 = 1;
					while ( AV512GXV4 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV512GXV4));
						if ( StringUtil.StringSearch( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV150isTemCFiscal = true;
						}
						else
						{
							if ( StringUtil.StrCmp(AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
							{
								AV152isTemRetencao = true;
							}
							else
							{
								AV151isTemPercepcao = true;
							}
						}
						AV512GXV4 = (int)(AV512GXV4+1);
					}
					AV511GXV3 = (int)(AV511GXV3+1);
				}
			}
			// Only for isResguardo documents: document-level retention/perception rows whose code
			// does not start with "2181" become totals here. Those that do start with it are
			// listed later, before the fiscal-credit total.
			if ( AV149isResguardo )
			{
				AV513GXV5 = 1;
				while ( AV513GXV5 <= AV285SDTCFE001.gxTpr_Retperc.Count )
				{
					AV291SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV285SDTCFE001.gxTpr_Retperc.Item(AV513GXV5));
					if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) != 0 )
					{
						AV27auxTextoTotal = "";
						AV514GXV6 = 1;
						// Finds the first non-blank description among item entries with the same
						// code. The inner break ends the entry loop and the outer break ends the
						// item loop as soon as one is found.
						while ( AV514GXV6 <= AV285SDTCFE001.gxTpr_Itens.Count )
						{
							AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV514GXV6));
							AV515GXV7 = 1;
							while ( AV515GXV7 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
							{
								AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV515GXV7));
								if ( StringUtil.StrCmp(AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
									{
										AV27auxTextoTotal = AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
										break;
									}
								}
								AV515GXV7 = (int)(AV515GXV7+1);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
							{
								break;
							}
							AV514GXV6 = (int)(AV514GXV6+1);
						}
						// The length test combines the trimmed formatted value with the
						// description found, which may be empty.
						AV478Varchar = context.localUtil.Format( AV291SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV27auxTextoTotal);
						// With a description the label is that description, and a split marks its
						// label row with Isquebralinha. Without one, the code itself becomes the
						// label and no such mark is set.
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
						{
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV297SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						else
						{
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
					}
					AV513GXV5 = (int)(AV513GXV5+1);
				}
			}
			// Fixed captions for the totals block. The two IVA amount labels carry their rates in
			// the text.
			AV165LblCabTotais = "TOTALES";
			AV171LblCFETotMntIVABasica = "NETO IVA T BÁSICA";
			AV166LblCFETotIVABasica = "IMPORTE IVA T BÁSICA(22%)";
			AV172LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA";
			AV167LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA(10%)";
			AV173LblCFETotMntIVAOutra = "NETO IVA OTRA TASA";
			AV168LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA";
			AV170LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO";
			AV176LblCFETotMntNaoGravado = "MONTO NO GRAVADO";
			AV174LblCFETotMntIVASuspenso = "IVA SUSPENSO";
			AV178LblCFETotMntTotal = "MONTO TOTAL";
			AV175LblCFETotMntNaoFaturavel = "NO FACTURABLE";
			AV477LblCFETotMntImpPercebido = "MONTO PERCIBIDO";
			// The retained-amount caption depends on which kinds were found in the item scan. If
			// neither retention nor perception was found it keeps the empty value from initialize.
			if ( AV152isTemRetencao && AV151isTemPercepcao )
			{
				AV179LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO";
			}
			else if ( AV152isTemRetencao && ! AV151isTemPercepcao )
			{
				AV179LblCFETotMntTotRetido = "RETENCIÓN";
			}
			else if ( ! AV152isTemRetencao && AV151isTemPercepcao )
			{
				AV179LblCFETotMntTotRetido = "PERCEPCIÓN";
			}
			AV169LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL";
			AV177LblCFETotMntPagar = "TOTAL A PAGAR";
			// pcfe125 turns the document's currency code into the prefix used on bold and selected
			// totals.
			GXt_char1 = AV299SiglaMoeda;
			new pcfe125(context ).execute(  AV76CFETotTipMoeda, out  GXt_char1) ;
			AV299SiglaMoeda = GXt_char1;
			// No totals are built for type 181, nor when the document is at once isRemito,
			// isExportacion and of operation type 2. The list then stays empty and only
			// left-column items print.
			if ( ( AV73CFETipo != 181 ) && ( ( ! AV148isRemito ) || ( ! AV137isExportacion ) || ( AV285SDTCFE001.gxTpr_Cfetpooperacion != 2 ) ) )
			{
				// Company setting "S" puts the subtotals first. The matching "N" case adds them
				// after the discounts further down.
				if ( StringUtil.StrCmp(AV480EmpImpSubTotTopoA5, "S") == 0 )
				{
					// Sorted by CFESubTotOrdem before listing, in both placements.
					AV285SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV516GXV8 = 1;
					while ( AV516GXV8 <= AV285SDTCFE001.gxTpr_Subtot.Count )
					{
						AV292SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV285SDTCFE001.gxTpr_Subtot.Item(AV516GXV8));
						AV478Varchar = context.localUtil.Format( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						AV516GXV8 = (int)(AV516GXV8+1);
					}
				}
				// These flags are set only when discounts are listed next to each tax section
				// (setting "S"). Each records whether a discount with that section's indicator
				// exists.
				AV468isTemIVABasica = false;
				AV469isTemIVAMinima = false;
				AV470isTemIVAOutra = false;
				AV471isTemMntExportacao = false;
				AV472isTemNaoGravado = false;
				AV475isTemimpPercebido = false;
				AV473isTemIVASuspenso = false;
				AV474isTemNaoFaturavel = false;
				if ( StringUtil.StrCmp(AV481EmpImpDescRecAcimaNetoA5, "S") == 0 )
				{
					AV517GXV9 = 1;
					while ( AV517GXV9 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV517GXV9));
						// Indicator-to-section mapping: 3 basic, 2 minimum, 4 other rate, 10
						// export, 1/13/14/15 not taxed, 11 perceived, 12 suspended, 6/7 not
						// invoiceable. Each flag triggers a discount listing just before its
						// section's amount.
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							AV468isTemIVABasica = true;
						}
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV469isTemIVAMinima = true;
						}
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV470isTemIVAOutra = true;
						}
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV471isTemMntExportacao = true;
						}
						if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
						{
							AV472isTemNaoGravado = true;
						}
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV475isTemimpPercebido = true;
						}
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV473isTemIVASuspenso = true;
						}
						if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
						{
							AV474isTemNaoFaturavel = true;
						}
						AV517GXV9 = (int)(AV517GXV9+1);
					}
				}
				// Discounts for a section are listed before that section's amounts. Each goes
				// through the same 48-character split rule, with its description trimmed and
				// upper-cased as the label.
				if ( AV468isTemIVABasica )
				{
					AV518GXV10 = 1;
					while ( AV518GXV10 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV518GXV10));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV518GXV10 = (int)(AV518GXV10+1);
					}
				}
				// Zero amounts produce no row. The same skip-if-zero test guards every fixed
				// amount row below.
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntivabasica) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV171LblCFETotMntIVABasica);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV171LblCFETotMntIVABasica;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV171LblCFETotMntIVABasica;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// The IVA amount row follows the net row, again with the split rule.
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotivabasica) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV166LblCFETotIVABasica);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV166LblCFETotIVABasica;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivabasica;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV166LblCFETotIVABasica;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivabasica;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Same discount listing as for the basic section, for indicator 2.
				if ( AV469isTemIVAMinima )
				{
					AV519GXV11 = 1;
					while ( AV519GXV11 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV519GXV11));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV519GXV11 = (int)(AV519GXV11+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntivaminima) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV172LblCFETotMntIVAMinima);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotMntIVAMinima;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotMntIVAMinima;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotivaminima) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV167LblCFETotIVAMinima);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV167LblCFETotIVAMinima;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaminima;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV167LblCFETotIVAMinima;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaminima;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Discounts with indicator 4 precede the other-rate amounts.
				if ( AV470isTemIVAOutra )
				{
					AV520GXV12 = 1;
					while ( AV520GXV12 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV520GXV12));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV520GXV12 = (int)(AV520GXV12+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntivaoutra) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV173LblCFETotMntIVAOutra);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotMntIVAOutra;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotMntIVAOutra;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotivaoutra) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV168LblCFETotIVAOutra);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV168LblCFETotIVAOutra;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaoutra;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV168LblCFETotIVAOutra;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotivaoutra;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Discounts with indicator 10 precede the export amount.
				if ( AV471isTemMntExportacao )
				{
					AV521GXV13 = 1;
					while ( AV521GXV13 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV521GXV13));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV521GXV13 = (int)(AV521GXV13+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntexportacao) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntexportacao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV170LblCFETotMntExportacao);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV170LblCFETotMntExportacao;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV170LblCFETotMntExportacao;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Any of indicators 1, 13, 14 or 15 groups a discount under the not-taxed amount.
				if ( AV472isTemNaoGravado )
				{
					AV522GXV14 = 1;
					while ( AV522GXV14 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV522GXV14));
						if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV522GXV14 = (int)(AV522GXV14+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntnaogravado) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntnaogravado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV176LblCFETotMntNaoGravado);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntNaoGravado;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntNaoGravado;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Discounts with indicator 11 precede the perceived amount.
				if ( AV475isTemimpPercebido )
				{
					AV523GXV15 = 1;
					while ( AV523GXV15 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV523GXV15));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV523GXV15 = (int)(AV523GXV15+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntimppercebido) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntimppercebido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV477LblCFETotMntImpPercebido);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV477LblCFETotMntImpPercebido;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV477LblCFETotMntImpPercebido;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// Discounts with indicator 12 precede the suspended amount.
				if ( AV473isTemIVASuspenso )
				{
					AV524GXV16 = 1;
					while ( AV524GXV16 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV524GXV16));
						if ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV524GXV16 = (int)(AV524GXV16+1);
					}
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso) )
				{
					AV478Varchar = context.localUtil.Format( AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV174LblCFETotMntIVASuspenso);
					if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotMntIVASuspenso;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotMntIVASuspenso;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
				// With setting "N" every discount is listed here in document order after the tax
				// sections. A value other than "S" or "N" lists no discount rows at all.
				if ( StringUtil.StrCmp(AV481EmpImpDescRecAcimaNetoA5, "N") == 0 )
				{
					AV525GXV17 = 1;
					while ( AV525GXV17 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV525GXV17));
						AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
						if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						AV525GXV17 = (int)(AV525GXV17+1);
					}
				}
				// The "N" placement of subtotals, after the discounts and before the total.
				if ( StringUtil.StrCmp(AV480EmpImpSubTotTopoA5, "N") == 0 )
				{
					AV285SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV526GXV18 = 1;
					while ( AV526GXV18 <= AV285SDTCFE001.gxTpr_Subtot.Count )
					{
						AV292SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV285SDTCFE001.gxTpr_Subtot.Item(AV526GXV18));
						AV478Varchar = context.localUtil.Format( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV85ContTamTotais = (int)(AV85ContTamTotais+1);
							AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
						}
						AV526GXV18 = (int)(AV526GXV18+1);
					}
				}
				// With company setting "N" and total equal to amount to pay (say both 100), only
				// MONTO TOTAL prints, in bold with the currency prefix. If the amount to pay is
				// 90, both rows print, and TOTAL A PAGAR carries the bold and prefix.
				if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5, "N") == 0 )
				{
					if ( AV285SDTCFE001.gxTpr_Cfetotmnttotal == AV285SDTCFE001.gxTpr_Cfetotmntpagar )
					{
						AV142isImprimeMontoTotal = false;
					}
					else
					{
						AV142isImprimeMontoTotal = true;
					}
				}
				else
				{
					AV142isImprimeMontoTotal = true;
				}
				// Type 182 documents get neither the total row nor the amount-to-pay row.
				if ( ! ( AV73CFETipo == 182 ) )
				{
					AV85ContTamTotais = (int)(AV85ContTamTotais+1);
					AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntTotal;
					AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmnttotal;
					// When the amount-to-pay row is omitted, the total row takes its bold and
					// currency prefix.
					if ( ! AV142isImprimeMontoTotal )
					{
						AV297SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
					}
					AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
				}
				// The not-invoiceable discounts follow the total. This flag is only set on the
				// setting "S" path.
				if ( AV474isTemNaoFaturavel )
				{
					AV527GXV19 = 1;
					while ( AV527GXV19 <= AV285SDTCFE001.gxTpr_Descadi.Count )
					{
						AV286SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV285SDTCFE001.gxTpr_Descadi.Item(AV527GXV19));
						if ( ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
						{
							AV478Varchar = context.localUtil.Format( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV85ContTamTotais = (int)(AV85ContTamTotais+1);
								AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV286SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
							}
						}
						AV527GXV19 = (int)(AV527GXV19+1);
					}
				}
				// The not-invoiceable, retained and fiscal-credit rows are never split, whatever
				// their length.
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntnaofaturavel) )
				{
					AV85ContTamTotais = (int)(AV85ContTamTotais+1);
					AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV175LblCFETotMntNaoFaturavel;
					AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
					AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
				}
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmnttotretido) )
				{
					AV85ContTamTotais = (int)(AV85ContTamTotais+1);
					AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntTotRetido;
					AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmnttotretido;
					// For type 182, where no bold total is printed, the retained row carries the
					// currency prefix.
					if ( AV73CFETipo == 182 )
					{
						AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
					}
					AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
				}
				// The fiscal-credit block appears only when its amount is non-zero. For
				// isResguardo documents it first lists each "2181" retention/perception row, then
				// the credit total.
				if ( ! (0==AV285SDTCFE001.gxTpr_Cfetotmntcreditofiscal) )
				{
					if ( AV149isResguardo )
					{
						AV528GXV20 = 1;
						while ( AV528GXV20 <= AV285SDTCFE001.gxTpr_Retperc.Count )
						{
							AV291SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV285SDTCFE001.gxTpr_Retperc.Item(AV528GXV20));
							// Mirror of the earlier isResguardo loop, but it keeps only codes that
							// start with "2181".
							if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) == 0 )
							{
								AV27auxTextoTotal = "";
								AV529GXV21 = 1;
								while ( AV529GXV21 <= AV285SDTCFE001.gxTpr_Itens.Count )
								{
									AV287SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV285SDTCFE001.gxTpr_Itens.Item(AV529GXV21));
									AV530GXV22 = 1;
									while ( AV530GXV22 <= AV287SDTCFE001_Itens.gxTpr_Itensretperc.Count )
									{
										AV289SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV287SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV530GXV22));
										if ( StringUtil.StrCmp(AV291SDTCFE001_RetPer.gxTpr_Retperccodigo, AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
										{
											if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
											{
												AV27auxTextoTotal = AV289SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
												break;
											}
										}
										AV530GXV22 = (int)(AV530GXV22+1);
									}
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
									{
										break;
									}
									AV529GXV21 = (int)(AV529GXV21+1);
								}
								AV478Varchar = context.localUtil.Format( AV291SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								AV478Varchar = StringUtil.Trim( AV478Varchar) + StringUtil.Trim( AV27auxTextoTotal);
								// A split happens only when a description was found and the
								// combined text exceeds 48 characters. Its label row is marked
								// with Isquebralinha.
								if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) ) && ( StringUtil.Len( AV478Varchar) > AV479QtdCarc ) )
								{
									if ( StringUtil.Len( AV478Varchar) > AV479QtdCarc )
									{
										AV85ContTamTotais = (int)(AV85ContTamTotais+1);
										AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
										AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
										AV297SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
										AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
										AV85ContTamTotais = (int)(AV85ContTamTotais+1);
										AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
										AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
										AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV85ContTamTotais = (int)(AV85ContTamTotais+1);
										AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
										AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
										AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
									}
								}
								else
								{
									// Single-row case: the description when one exists, otherwise
									// the raw code as label.
									if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV27auxTextoTotal)) )
									{
										AV85ContTamTotais = (int)(AV85ContTamTotais+1);
										AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV27auxTextoTotal;
										AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
										AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV85ContTamTotais = (int)(AV85ContTamTotais+1);
										AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV291SDTCFE001_RetPer.gxTpr_Retperccodigo;
										AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001_RetPer.gxTpr_Retpercval;
										AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
									}
								}
							}
							AV528GXV20 = (int)(AV528GXV20+1);
						}
					}
					AV85ContTamTotais = (int)(AV85ContTamTotais+1);
					AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV169LblCFETotMntCreditoFiscal;
					AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
					// The currency prefix appears on the credit total only for isResguardo
					// documents.
					if ( AV149isResguardo )
					{
						AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
					}
					AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
				}
				// The amount-to-pay row closes the list in bold with the currency prefix, unless
				// S161 decided above to fold it into the total row.
				if ( ! ( AV73CFETipo == 182 ) )
				{
					if ( AV142isImprimeMontoTotal )
					{
						AV85ContTamTotais = (int)(AV85ContTamTotais+1);
						AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV297SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntPagar;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV285SDTCFE001.gxTpr_Cfetotmntpagar;
						AV297SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV297SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV299SiglaMoeda;
						AV296SDTTotaisRepImpressa.Add(AV297SDTTotaisRepImpressaItem, 0);
					}
				}
			}
		}

		/// <summary>
		/// 'CABEC.TOTALES': shaded 25-unit "TOTALES" bar over the right column. It counts 2.5 units
		/// in the totals tally always, and in AV230linhas only when IsContar is set.
		/// </summary>
		protected void S141( )
		{
			/* 'CABEC.TOTALES' Routine */
			AV463LinhasTotales = (decimal)(AV463LinhasTotales+2.5m);
			if ( AV460IsContar )
			{
				AV230linhas = (decimal)(AV230linhas+2.5m);
			}
			// rcfe003_a5 runs first, so a page change happens before the bar is drawn and the bar
			// opens the new page.
			if ( AV458IsPrint )
			{
				HVC0( false, 0) ;
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HVC0( false, 25) ;
				getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabTotais, "")), 300, Gx_line, 530, Gx_line+25, 257, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
		}

		/// <summary>
		/// 'PAG1OB1': opens the payment-means block, choosing between a full 40-unit header that
		/// carries the first payment and a compact 15-unit caption bar followed by the payment row
		/// from S181.
		/// </summary>
		protected void S171( )
		{
			/* 'PAG1OB1' Routine */
			AV457QtdVezesImpressao = 1;
			// Payment rows never add the total's height to AV230linhas, since the payment row
			// itself is counted.
			AV460IsContar = false;
			// Full header when the totals are already past their end, when there are no totals, or
			// when this is the first payment and there were no references.
			if ( ( AV454ITotales > AV452QtdTotais ) || ( AV452QtdTotais == 0 ) || ( ( AV451QtdReferencias == 0 ) && ( AV491IndexMedioPago == 1 ) ) )
			{
				// A one-time blank 15-unit spacer separates payments from what preceded them.
				// AV501IsEspaco keeps it from repeating.
				if ( ( AV454ITotales >= AV452QtdTotais ) && ( ! AV501IsEspaco ) )
				{
					AV501IsEspaco = true;
					AV230linhas = (decimal)(AV230linhas+1.5m);
					AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
					if ( AV458IsPrint )
					{
						HVC0( false, 15) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
					}
				}
				// IsNoSKIP is cleared before the header, so the total drawn after it is not pulled
				// back to an earlier row top.
				AV456IsNoSKIP = false;
				AV230linhas = (decimal)(AV230linhas+4.0m);
				AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+4.0m);
				if ( AV458IsPrint )
				{
					HVC0( false, 0) ;
					// If rcfe003_a5 starts a new page, the header's 4 units are counted again for
					// that page.
					new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV449IsNovaPagina )
					{
						AV230linhas = (decimal)(AV230linhas+4.0m);
					}
					// Upper band: shaded title. Lower band: the first payment's description
					// between side borders. Both fit in 40 units.
					HVC0( false, 40) ;
					getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(276, Gx_line+25, 276, Gx_line+40, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 11, Gx_line, 271, Gx_line+25, 1, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line+25, 268, Gx_line+39, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+40);
				}
				// A total is drawn beside the header band, starting at the header's top.
				AV457QtdVezesImpressao = 1;
				AV455IsImprimiuTotales = true;
				AV456IsNoSKIP = true;
				AV460IsContar = false;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				// Compact path, taken while totals are still pending beside the references.
				AV456IsNoSKIP = true;
				// Before the first payment: a one-time spacer row with a total beside it, then a
				// room check sized by AV502LinhasEspaco.
				if ( ( AV491IndexMedioPago == 1 ) && ( ! AV501IsEspaco ) )
				{
					AV501IsEspaco = true;
					AV230linhas = (decimal)(AV230linhas+1.5m);
					AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
					if ( AV458IsPrint )
					{
						HVC0( false, 15) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
					}
					AV457QtdVezesImpressao = 1;
					AV455IsImprimiuTotales = true;
					AV456IsNoSKIP = true;
					AV460IsContar = false;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
					if ( AV458IsPrint )
					{
						// AV502LinhasEspaco starts at 0 on a new instance and this path runs at
						// most once because of AV501IsEspaco, so the check passes 4.
						AV502LinhasEspaco = (short)(AV502LinhasEspaco+4);
						HVC0( false, 0) ;
						new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV502LinhasEspaco, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
						// When the check reports no room, the page-break flag is set and
						// LinhasEspaco+1 (5) units are counted for the break.
						if ( ! AV494IsVaiCaber )
						{
							AV499IsQuebraPagina = true;
							AV230linhas = (decimal)(AV230linhas+(AV502LinhasEspaco+1));
						}
						else
						{
							AV499IsQuebraPagina = false;
						}
						AV456IsNoSKIP = false;
					}
				}
				// The caption bar counts 1.5 units.
				AV230linhas = (decimal)(AV230linhas+1.5m);
				AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
				if ( AV458IsPrint )
				{
					HVC0( false, 0) ;
					new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
					// Before a page change, the totals column gets its closing rule once, and only
					// while totals remain. AV503IsLinhaFinalTotal stops a second rule.
					if ( ! AV494IsVaiCaber )
					{
						if ( ( AV454ITotales <= AV452QtdTotais ) && ( ! AV503IsLinhaFinalTotal ) )
						{
							AV503IsLinhaFinalTotal = true;
							AV230linhas = (decimal)(AV230linhas+0.1m);
							HVC0( false, 1) ;
							getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					HVC0( false, 0) ;
					new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV449IsNovaPagina )
					{
						AV230linhas = (decimal)(AV230linhas+1.5m);
					}
					// The compact shaded "MEDIOS DE PAGO" bar spans the left column.
					HVC0( false, 15) ;
					getPrinter().GxDrawRect(6, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV487LblMediosPagos, "")), 10, Gx_line, 270, Gx_line+15, 1, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15);
					// After a page break with totals still pending, a matching "TOTALES" bar is
					// drawn on the right at the same row (rewound to Gx_OldLine) instead of the
					// next total.
					if ( ( AV452QtdTotais > AV454ITotales ) && ( AV499IsQuebraPagina ) )
					{
						Gx_line = (int)(Gx_OldLine);
						HVC0( false, 15) ;
						getPrinter().GxDrawRect(280, Gx_line, 550, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabTotais, "")), 341, Gx_line, 488, Gx_line+15, 1, 0, 0, 1) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
					}
					else
					{
						// Otherwise, while totals remain, the next total is drawn beside the
						// caption bar.
						if ( ! ( AV452QtdTotais < AV454ITotales ) )
						{
							AV457QtdVezesImpressao = 1;
							AV455IsImprimiuTotales = true;
							AV456IsNoSKIP = true;
							AV460IsContar = false;
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
						}
					}
				}
				AV457QtdVezesImpressao = 1;
				// The first payment row is printed by S181 while totals are not past their end or
				// after a page break. The break flag is cleared first so it does not carry over.
				if ( ( AV454ITotales <= AV452QtdTotais ) || ( AV499IsQuebraPagina ) )
				{
					AV455IsImprimiuTotales = false;
					AV456IsNoSKIP = false;
					AV460IsContar = true;
					AV499IsQuebraPagina = false;
					/* Execute user subroutine: S181 */
					S181 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// 'IMPRIMEMEIOPAGOS': prints the payment at AV491IndexMedioPago as a 15-unit bordered row.
		/// On a page change it hands over to S171 to repeat the payment header.
		/// </summary>
		protected void S181( )
		{
			/* 'IMPRIMEMEIOPAGOS' Routine */
			AV492SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV285SDTCFE001.gxTpr_Meiopag.Item(AV491IndexMedioPago));
			AV493CFEMeioPagDescricao = AV492SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
			// Counted before printing, so a counting pass includes every payment row.
			AV230linhas = (decimal)(AV230linhas+1.5m);
			AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+1.5m);
			if ( AV458IsPrint )
			{
				HVC0( false, 0) ;
				new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  0.1m, false, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV494IsVaiCaber) ;
				// Before a page change the payment column is closed with a rule. While totals
				// remain, a second rule at the same height closes the totals column, using a
				// rewind to Gx_OldLine.
				if ( ! AV494IsVaiCaber )
				{
					AV230linhas = (decimal)(AV230linhas+0.1m);
					HVC0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					if ( AV454ITotales < AV452QtdTotais )
					{
						Gx_line = (int)(Gx_OldLine);
						HVC0( false, 1) ;
						getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
					}
				}
				HVC0( false, 0) ;
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV448TamanhoFonte, AV144isNegrito, ref  AV449IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// On a new page S171 reopens the block with the break flag set. Its compact path
				// calls back into this routine, and the recursion ends once rcfe003_a5 reports no
				// new page.
				if ( AV449IsNovaPagina )
				{
					AV230linhas = (decimal)(AV230linhas+1.5m);
					AV499IsQuebraPagina = true;
					/* Execute user subroutine: S171 */
					S171 ();
					if (returnInSub) return;
				}
				else
				{
					// Normal case: the description is drawn between borders at x 6 and x 276.
					HVC0( false, 15) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(276, Gx_line, 276, Gx_line+15, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV493CFEMeioPagDescricao, "")), 8, Gx_line, 268, Gx_line+14, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15);
					// These flags make the main loop's fallback S121 draw the next total beside
					// this row without adding its height again.
					AV455IsImprimiuTotales = false;
					AV456IsNoSKIP = true;
					AV460IsContar = false;
				}
			}
		}

		/// <summary>
		/// 'IMPRIMELIMPAPAGOS': draws, at most once per run (AV495IsImpLFimMPagos), the rule
		/// closing the payment-means list. The timing depends on which side called it.
		/// </summary>
		protected void S151( )
		{
			/* 'IMPRIMELIMPAPAGOS' Routine */
			if ( AV496ImpAtual == 1 )
			{
				// From the left side (ImpAtual 1): only after the last payment, when printing, and
				// once all totals have been used.
				if ( ( AV490QtdMedioPago == AV491IndexMedioPago ) && ( AV458IsPrint ) && ( AV454ITotales >= AV452QtdTotais ) && ( ! AV495IsImpLFimMPagos ) )
				{
					AV230linhas = (decimal)(AV230linhas+0.1m);
					AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
					AV495IsImpLFimMPagos = true;
					HVC0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
				}
			}
			else
			{
				// From the totals side (ImpAtual 2): once the payment index has reached the last
				// payment, so a list that ends while totals continue still gets closed.
				if ( ( ! AV495IsImpLFimMPagos ) && ( AV458IsPrint ) && ( AV491IndexMedioPago >= AV490QtdMedioPago ) && ( 0 != AV490QtdMedioPago ) )
				{
					AV230linhas = (decimal)(AV230linhas+0.1m);
					AV464LinhasReferencias = (decimal)(AV464LinhasReferencias+0.1m);
					AV495IsImpLFimMPagos = true;
					HVC0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 276, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					// The rewind means this rule takes no vertical space. The next total drawn
					// over it begins at the same height.
					Gx_line = (int)(Gx_OldLine);
				}
			}
		}

		/// <summary>
		/// Page-overflow handler called before every drawn band with the band's height. If the band
		/// would cross P_lines, it ends the current page (when one is open) and starts the next one
		/// below the top margin.
		/// </summary>
		protected void HVC0( bool bFoot ,
							 int Inc )
		{
			// Example: if P_lines were 800, Gx_line 790 and Inc 15, then 805 > 800 triggers a new
			// page. With Inc 0 it only breaks when Gx_line is already past the limit.
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// Page 0 means no page has been started yet, so nothing is ended before the
					// first page.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						// Every call in this class passes false, so the early return for footers
						// is not taken here.
						if ( bFoot )
						{
							return  ;
						}
					}
					// The new page starts at the top margin: M_top lines of lineHeight each.
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(lineHeight*M_top));
					getPrinter().GxStartPage() ;
					break;
				}
				// Pending skipped lines are consumed one unit at a time while they still fit on
				// the page.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Keeps the printer's notion of the current page equal to Gx_page after any break.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Ends the run. Connections are closed only by an instance that owns its context (IsMain),
		/// so a caller sharing the context keeps them.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working values before each run. The once-only flags used by the payment and
		/// closing-rule logic are not reset here; they start false because a new instance's fields
		/// do.
		/// </summary>
		public override void initialize( )
		{
			// A placeholder document object. executePrivate replaces it with the one from
			// AV295SDTRepImpresa.
			AV285SDTCFE001 = new SdtSDTCFE001(context);
			AV434EmpImpFonte = "P";
			AV76CFETotTipMoeda = "";
			AV480EmpImpSubTotTopoA5 = "N";
			AV481EmpImpDescRecAcimaNetoA5 = "N";
			AV226LblTituloReferencias = "";
			AV224LblTipoReferencia = "";
			AV221LblSerieReferencia = "";
			AV208LblNumeroReferencia = "";
			AV186LblDataReferencia = "";
			AV222LblSerieReferenciaIng = "";
			AV209LblNumeroReferenciaIng = "";
			AV187LblDataReferenciaIng = "";
			AV217LblReferenciasGlobais = "";
			AV487LblMediosPagos = "";
			// A new, empty totals list on every run, so S161's rows never pile up across calls on
			// the same instance.
			AV296SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
			AV290SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			AV362textos = new GxSimpleCollection<string>();
			AV361TextoMotivo = "";
			AV28auxVarchar = "";
			AV70CFERefTipDoc = "";
			AV69CFERefSerie = "";
			AV66CFERefData = DateTime.MinValue;
			AV492SDTCFE001_MediosPagos = new SdtSDTCFE001_MeioPagItem(context);
			AV493CFEMeioPagDescricao = "";
			AV297SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
			AV368TextoTotal = "";
			AV426ValorTotalStr = "";
			AV287SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV289SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV291SDTCFE001_RetPer = new SdtSDTCFE001_RetPercItem(context);
			AV27auxTextoTotal = "";
			AV478Varchar = "";
			AV165LblCabTotais = "";
			AV171LblCFETotMntIVABasica = "";
			AV166LblCFETotIVABasica = "";
			AV172LblCFETotMntIVAMinima = "";
			AV167LblCFETotIVAMinima = "";
			AV173LblCFETotMntIVAOutra = "";
			AV168LblCFETotIVAOutra = "";
			AV170LblCFETotMntExportacao = "";
			AV176LblCFETotMntNaoGravado = "";
			AV174LblCFETotMntIVASuspenso = "";
			AV178LblCFETotMntTotal = "";
			AV175LblCFETotMntNaoFaturavel = "";
			AV477LblCFETotMntImpPercebido = "";
			AV179LblCFETotMntTotRetido = "";
			AV169LblCFETotMntCreditoFiscal = "";
			AV177LblCFETotMntPagar = "";
			AV299SiglaMoeda = "";
			GXt_char1 = "";
			AV292SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV286SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The document type code. 181 and 182 change which totals S161 builds.
		/// </summary>
		private short AV73CFETipo ;
		/// <summary>
		/// Number of references consumed, capped at 40 by the main loop.
		/// </summary>
		private short AV273RefCount ;
		private short AV490QtdMedioPago ;
		private short AV451QtdReferencias ;
		/// <summary>
		/// Count of rows in the totals list, fixed once S161 has run.
		/// </summary>
		private short AV452QtdTotais ;
		/// <summary>
		/// Number of loop rows: the larger of (references + payments) and the totals count.
		/// </summary>
		private short AV453QtdLinhas ;
		private short AV123i ;
		/// <summary>
		/// 1-based index of the last total handed to S121. Values past AV452QtdTotais mean the
		/// column is finished.
		/// </summary>
		private short AV454ITotales ;
		/// <summary>
		/// 1-based index of the current payment row. It can run past the list; the main loop's
		/// guard stops the reads.
		/// </summary>
		private short AV491IndexMedioPago ;
		private short AV450linhasAux ;
		private short AV243N ;
		/// <summary>
		/// How many totals one S121 call prints. Always set to 1 before each call.
		/// </summary>
		private short AV457QtdVezesImpressao ;
		private short AV71CFERefTipo ;
		/// <summary>
		/// Tells S151 whether it was called from the payment side (1) or the totals side (2).
		/// </summary>
		private short AV496ImpAtual ;
		private short AV485TotalLinhas ;
		/// <summary>
		/// Character limit (48) above which a totals row is split in two.
		/// </summary>
		private short AV479QtdCarc ;
		/// <summary>
		/// Extra line units used in S171's room check before the first payment.
		/// </summary>
		private short AV502LinhasEspaco ;
		/// <summary>
		/// Current vertical print position on the page, in the same units as P_lines.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Usable page height from the printer; HVC0 starts a new page when a band would cross it.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		/// <summary>
		/// Top of the last drawn band. S121, S171, S181 and S151 rewind to it to draw on the same
		/// row.
		/// </summary>
		private int Gx_OldLine ;
		private int AV68CFERefNro ;
		private int AV509GXV1 ;
		private int AV510GXV2 ;
		private int AV511GXV3 ;
		private int AV512GXV4 ;
		private int AV513GXV5 ;
		private int AV514GXV6 ;
		private int AV515GXV7 ;
		private int AV516GXV8 ;
		private int AV517GXV9 ;
		private int AV518GXV10 ;
		private int AV519GXV11 ;
		private int AV520GXV12 ;
		private int AV521GXV13 ;
		private int AV522GXV14 ;
		private int AV523GXV15 ;
		private int AV524GXV16 ;
		private int AV525GXV17 ;
		private int AV526GXV18 ;
		private int AV527GXV19 ;
		private int AV528GXV20 ;
		private int AV529GXV21 ;
		private int AV530GXV22 ;
		private long AV271QuantidadeTotais ;
		private long AV85ContTamTotais ;
		/// <summary>
		/// Running height in line units, shared with the caller by ref. Rows add 1.5, headers 4,
		/// rules 0.1.
		/// </summary>
		private decimal AV230linhas ;
		/// <summary>
		/// Height used by reference and payment rows, returned to the caller.
		/// </summary>
		private decimal AV464LinhasReferencias ;
		/// <summary>
		/// Height used by totals rows and their headers, returned to the caller.
		/// </summary>
		private decimal AV463LinhasTotales ;
		private decimal GXt_decimal2 ;
		private string AV448TamanhoFonte ;
		private string GXt_char1 ;
		private string AV434EmpImpFonte ;
		private string AV76CFETotTipMoeda ;
		private string AV480EmpImpSubTotTopoA5 ;
		private string AV481EmpImpDescRecAcimaNetoA5 ;
		private string AV226LblTituloReferencias ;
		private string AV224LblTipoReferencia ;
		private string AV221LblSerieReferencia ;
		private string AV208LblNumeroReferencia ;
		private string AV186LblDataReferencia ;
		private string AV222LblSerieReferenciaIng ;
		private string AV209LblNumeroReferenciaIng ;
		private string AV187LblDataReferenciaIng ;
		private string AV217LblReferenciasGlobais ;
		private string AV487LblMediosPagos ;
		private string AV361TextoMotivo ;
		private string AV28auxVarchar ;
		private string AV70CFERefTipDoc ;
		private string AV69CFERefSerie ;
		private string AV493CFEMeioPagDescricao ;
		private string AV368TextoTotal ;
		private string AV426ValorTotalStr ;
		private string AV27auxTextoTotal ;
		private string AV478Varchar ;
		private string AV165LblCabTotais ;
		private string AV171LblCFETotMntIVABasica ;
		private string AV166LblCFETotIVABasica ;
		private string AV172LblCFETotMntIVAMinima ;
		private string AV167LblCFETotIVAMinima ;
		private string AV173LblCFETotMntIVAOutra ;
		private string AV168LblCFETotIVAOutra ;
		private string AV170LblCFETotMntExportacao ;
		private string AV176LblCFETotMntNaoGravado ;
		private string AV174LblCFETotMntIVASuspenso ;
		private string AV178LblCFETotMntTotal ;
		private string AV175LblCFETotMntNaoFaturavel ;
		private string AV477LblCFETotMntImpPercebido ;
		private string AV179LblCFETotMntTotRetido ;
		private string AV169LblCFETotMntCreditoFiscal ;
		private string AV177LblCFETotMntPagar ;
		private string AV299SiglaMoeda ;
		private DateTime AV66CFERefData ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		/// <summary>
		/// True after a called report piece started a new page. S121 reads it to redraw the totals
		/// header.
		/// </summary>
		private bool AV449IsNovaPagina ;
		/// <summary>
		/// When false, nothing is drawn, but the tallies still advance for measuring.
		/// </summary>
		private bool AV458IsPrint ;
		private bool AV138isFactura ;
		private bool AV153isTicket ;
		private bool AV148isRemito ;
		private bool AV149isResguardo ;
		private bool AV137isExportacion ;
		private bool AV133isCuentaAjena ;
		private bool AV131isBoleta ;
		private bool AV141isImprimeCabReferencia ;
		/// <summary>
		/// Checked after every S-routine call to stop the run early.
		/// </summary>
		private bool returnInSub ;
		private bool AV498isImpMedPago ;
		private bool AV455IsImprimiuTotales ;
		/// <summary>
		/// Asks S121 to rewind to Gx_OldLine before drawing, so the total sits beside the left row
		/// just drawn. S121 clears it after use.
		/// </summary>
		private bool AV456IsNoSKIP ;
		private bool AV462ISImpReferecias ;
		/// <summary>
		/// Out flag from rcfe011_a5. False triggers a header repeat or a closing rule before the
		/// page change.
		/// </summary>
		private bool AV494IsVaiCaber ;
		/// <summary>
		/// When true, S121 and S141 add their height to AV230linhas because no left item covered
		/// the row.
		/// </summary>
		private bool AV460IsContar ;
		/// <summary>
		/// True once the "TOTALES" header is on the current page. Cleared when a header or page
		/// change needs it redrawn.
		/// </summary>
		private bool AV459IsImpCabecalhoTotal ;
		private bool AV500IsImprimindoReferencias ;
		private bool AV150isTemCFiscal ;
		private bool AV152isTemRetencao ;
		private bool AV151isTemPercepcao ;
		private bool AV468isTemIVABasica ;
		private bool AV469isTemIVAMinima ;
		private bool AV470isTemIVAOutra ;
		private bool AV471isTemMntExportacao ;
		private bool AV472isTemNaoGravado ;
		private bool AV475isTemimpPercebido ;
		private bool AV473isTemIVASuspenso ;
		private bool AV474isTemNaoFaturavel ;
		private bool AV142isImprimeMontoTotal ;
		/// <summary>
		/// Once-only flags of the payment block: spacer drawn, page break pending, totals closing
		/// rule drawn, payment closing rule drawn.
		/// </summary>
		private bool AV501IsEspaco ;
		private bool AV499IsQuebraPagina ;
		private bool AV503IsLinhaFinalTotal ;
		private bool AV495IsImpLFimMPagos ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private decimal aP11_LinhasTotales ;
		private decimal aP12_LinhasReferencias ;
		private GxSimpleCollection<string> AV362textos ;
		/// <summary>
		/// Ordered totals list built by S161 and read by index in S121.
		/// </summary>
		private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV296SDTTotaisRepImpressa ;
		private SdtSDTCFE001 AV285SDTCFE001 ;
		private SdtSDTCFE001_RetPercItem AV291SDTCFE001_RetPer ;
		private SdtSDTCFE001_ItensItem AV287SDTCFE001_Itens ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV289SDTCFE001_Itens_RetPerc ;
		private SdtSDTCFE001_SubTotItem AV292SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV286SDTCFE001_DescAdi ;
		private SdtSDTCFE001_MeioPagItem AV492SDTCFE001_MediosPagos ;
		private SdtSDTCFE001_ReferItem AV290SDTCFE001_Refer ;
		/// <summary>
		/// The whole print request passed by the caller, including document data and company
		/// settings. It is handed by ref to each called report piece.
		/// </summary>
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV297SDTTotaisRepImpressaItem ;
	}

}
