/*
 * Draws one block of a printed document header: the emission date, currency and exchange rate
 * cells, an optional due date, then label/value rows for incoterms, purchase id and mandante data.
 * All values come from the SDTCFE001 member of the report record passed in. pcfe145 supplies a
 * secrecy code and pnuc010 supplies document-type flags, and both decide which rows appear. Each
 * band is drawn at Gx_line, which then moves down by the band's fixed height. HTV0 runs before
 * every band and starts a new page when the band would not fit. The line and page counters are
 * shared by reference with the caller, so drawing continues from the caller's position.
 */
using GeneXus.DataAccess;
using GeneXus.Reorg;
using GeneXus.Resorces;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using System;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class rcfe005_rolo110 : GXWinProcedure {
		/// <summary>
		/// Standalone constructor: owns a new context, so cleanup closes its connections.
		/// </summary>
		public rcfe005_rolo110( int hnd ,  com.genexus.ModelContext jContext ) :base( hnd , jContext )
		{
			IsMain = true;
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}
		public rcfe005_rolo110( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Reuses the caller's context; IsMain false leaves its connections open.
		/// </summary>
		public rcfe005_rolo110( Application.IGxContext context ) :base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}
		public rcfe005_rolo110( Application.IGxContext context ,
							int hnd,
				   com.genexus.ModelContext	jContext ) :base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Copies the ref arguments in, draws, then copies the updated counters and record back
		/// out.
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
		/// <summary>
		/// Like execute, but returns the output value; aP3_Gx_out here is the private field.
		/// </summary>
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
		/// Queues a separate instance on the thread pool and returns at once; the values written
		/// back are this instance's fields.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   ref int aP1_Gx_line ,
								   ref int aP2_Gx_page ,
								   ref string aP3_Gx_out )
		{
			rcfe005_rolo110 objrcfe005_rolo110;
			objrcfe005_rolo110 = new rcfe005_rolo110();
			objrcfe005_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe005_rolo110.Gx_line = aP1_Gx_line;
			objrcfe005_rolo110.Gx_page = aP2_Gx_page;
			objrcfe005_rolo110.Gx_out = aP3_Gx_out;
			objrcfe005_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe005_rolo110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe005_rolo110);
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Logs any exception from the worker run and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe005_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Fallback metrics for a 66-line page with a bottom margin of 6 (so P_lines is 60),
			// which the printer's own values replace once the handler is attached.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				// The report handler is attached before the printer is queried for page lines,
				// line height and margins.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				this.AV124SDTCFE001 = ((SdtSDTRepImpresa)AV129SDTRepImpresa).gxTpr_Sdtcfe001;
				// pcfe145 turns the document's professional-secrecy field into a code; a code of
				// "2" later suppresses the mandante rows.
				GXt_char1 = AV185CFESecretoProfesional;
				new GeneXus.Programs.pcfe145(context, remoteHandle, jContext ).execute(  AV124SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
				AV185CFESecretoProfesional = GXt_char1;
				// pnuc010 sets type flags from Cfetipo; of these, only isCuentaAjena is read in
				// this class.
				new GeneXus.Programs.pnuc010(context, remoteHandle, jContext ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
				/* Execute user subroutine: S111 */
				S111 ();
				// If a subroutine asked to stop early, clean up and leave.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// With an increment of 0, HTV0 only pages forward if a skip is pending or the line
				// already sits past P_lines; otherwise it just sets the printer's page.
				HTV0( false, 0) ;
			}
			catch (GeneXus.Printer.ProcessInterruptedException ) {
			}
			finally
			{
			}
			// A ProcessInterruptedException from printing is caught and ignored above, so cleanup
			// still runs.
			cleanup();
		}

		protected void S111( )
		{
			// DateTime.MinValue means no date, which prints as an empty cell; otherwise the date
			// uses the "99/99/9999" mask.
			if ( ! (DateTime.MinValue==AV124SDTCFE001.gxTpr_Cfedatemiss) )
			{
				AV180CFEDatEmissStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedatemiss, "99/99/9999");
			}
			else
			{
				AV180CFEDatEmissStr = "";
			}
			// With no exchange rate, or when the company's Empimpcotacao flag is "N", only the
			// currency is shown. Otherwise the rate is formatted "ZZZ9.999" and appended. For
			// example, currency "USD" with rate 39.5 prints "USD/39.500" under "MONEDA/TC ".
			if ( Convert.ToDecimal(0)==AV124SDTCFE001.gxTpr_Cfetottipcambio || StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N")==0 )
			{
				AV173lbMonTaxCambio = "MONEDA ";
				AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda;
			}
			else
			{
				AV173lbMonTaxCambio = "MONEDA/TC ";
				AV179CFETotTipCambioStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999");
				AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda + "/" + StringUtil.Trim( AV179CFETotTipCambioStr);
			}
			// A 20-unit band with two boxes (x 0–135 and 179–389). Vertical lines at 49 and 267
			// split each box into a label cell and a value cell.
			HTV0( false, 20) ;
			getPrinter().GxDrawRect(0, Gx_line, 135, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawLine(49, Gx_line, 49, Gx_line+20, 1, 0,0, 0, 0) ;
			getPrinter().GxDrawRect(179, Gx_line, 389, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxDrawLine(267, Gx_line, 267, Gx_line+20, 1, 0,0, 0, 0) ;
			getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText("FECHA", 5, Gx_line+1, 45, Gx_line+19, 1, 0, 0, 1) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV173lbMonTaxCambio, "")), 183, Gx_line+1, 263, Gx_line+20, 1, 0, 0, 1) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV180CFEDatEmissStr, "")), 52, Gx_line+1, 132, Gx_line+20, 1, 0, 0, 1) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174MoeTaxCambio, "")), 269, Gx_line, 387, Gx_line+19, 1, 0, 0, 1) ;
			// Gx_OldLine keeps where this band started; Gx_line moves below it.
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+20);
			// The due-date band is drawn only when that date is set, and it uses only the left
			// box.
			if ( ! (DateTime.MinValue==AV124SDTCFE001.gxTpr_Cfedtavencimento) )
			{
				AV175lbDatVen = "VTO ";
				AV178CFEDtaVencimentoStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedtavencimento, "99/99/9999");
				HTV0( false, 20) ;
				getPrinter().GxDrawRect(0, Gx_line, 135, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(49, Gx_line, 49, Gx_line+20, 1, 0,0, 0, 0) ;
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178CFEDtaVencimentoStr, "")), 52, Gx_line, 132, Gx_line+19, 1, 0, 0, 1) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV175lbDatVen, "")), 5, Gx_line, 45, Gx_line+19, 1, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			// isFirst makes S121 add one 20-unit gap before the first label/value row only,
			// however many rows follow.
			AV183isFirst = true;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeexpclaventa))) )
			{
				AV176IntermedioDsc = "INCOTERMS: ";
				AV177IntermedioValor = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeexpclaventa);
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
			}
			// When a nickname is present, it becomes the uppercased label for the purchase id.
			// Without one, the id is printed as "NUMERO INTERNO: " only if the id itself is not
			// empty.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompraapodo))) )
			{
				AV176IntermedioDsc = StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeidcompraapodo) + ": ";
				AV177IntermedioValor = AV124SDTCFE001.gxTpr_Cfeidcompra;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompra))) )
				{
					AV176IntermedioDsc = "NUMERO INTERNO: ";
					AV177IntermedioValor = AV124SDTCFE001.gxTpr_Cfeidcompra;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
			// Mandante rows are printed only for isCuentaAjena documents whose Cfemndencriptar is
			// "N" and whose secrecy code is not "2".
			if ( AV78isCuentaAjena && ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfemndencriptar, "N")==0 ) && ( StringUtil.StrCmp(AV185CFESecretoProfesional, "2")!=0 ) )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndrazsocial))) )
				{
					AV176IntermedioDsc = "MANDANTE: ";
					// Names longer than 35 characters are split by pcfe027. Its count output
					// AV90linhas is read as the number of entries in AV140textos, indexed from 1.
					if ( StringUtil.Len( AV124SDTCFE001.gxTpr_Cfemndrazsocial) > 35 )
					{
						new GeneXus.Programs.pcfe027(context, remoteHandle, jContext ).execute(  AV124SDTCFE001.gxTpr_Cfemndrazsocial, 35, out  AV90linhas, out  AV140textos) ;
						AV177IntermedioValor = ((string)AV140textos.Item(1));
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
						// The rest of the name starts just after the first piece. For a
						// 50-character name whose first piece is 30 characters, the start is 31
						// and the length is 20. That remainder is re-split at width 55.
						AV11auxNumeric = StringUtil.Len( ((string)AV140textos.Item(1))) + 1;
						AV184auxNumeric2 = StringUtil.Len( AV124SDTCFE001.gxTpr_Cfemndrazsocial) - StringUtil.Len( ((string)AV140textos.Item(1)));
						AV181auxCFEMndRazSocial = StringUtil.Substring( AV124SDTCFE001.gxTpr_Cfemndrazsocial, (int)(AV11auxNumeric), (int)(AV184auxNumeric2));
						new GeneXus.Programs.pcfe027(context, remoteHandle, jContext ).execute(  AV181auxCFEMndRazSocial, 55, out  AV90linhas, out  AV140textos) ;
						AV89linhaAux = 1;
						// Each remaining piece gets its own 19-unit row across x 0–385 with no
						// label, and the page is checked before every row.
						while ( AV90linhas >= AV89linhaAux )
						{
							AV177IntermedioValor = ((string)AV140textos.Item(AV89linhaAux));
							HTV0( false, 19) ;
							getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177IntermedioValor, "")), 0, Gx_line, 385, Gx_line+19, 0, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
							AV89linhaAux = (short)(AV89linhaAux+1);
						}
					}
					else
					{
						AV177IntermedioValor = AV124SDTCFE001.gxTpr_Cfemndrazsocial;
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
					}
				}
				// Document type 4 with a description uses that free text as the label. Any other
				// non-zero type uses the domain description. Type 0 prints no document row.
				if ( ( AV124SDTCFE001.gxTpr_Cfemndtipdoc == 4 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndtipdocdsc))) )
				{
					AV176IntermedioDsc = AV124SDTCFE001.gxTpr_Cfemndtipdocdsc + ": ";
					AV177IntermedioValor = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					if ( ( 0 != AV124SDTCFE001.gxTpr_Cfemndtipdoc ) )
					{
						AV176IntermedioDsc = gxdomaintipdocumentomandante.getDescription(context,AV124SDTCFE001.gxTpr_Cfemndtipdoc) + ": ";
						AV177IntermedioValor = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
					}
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndcodpais))) )
				{
					AV176IntermedioDsc = "PAÍS: ";
					AV177IntermedioValor = AV124SDTCFE001.gxTpr_Cfemndcodpais;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Prints one 19-unit row with the label at x 0–120 and the value at x 132–387. Both are
		/// then cleared so the next caller starts from empty strings.
		/// </summary>
		protected void S121( )
		{
			/* 'INTERMEDIO' Routine */
			if ( AV183isFirst )
			{
				AV183isFirst = false;
				HTV0( false, 20) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			HTV0( false, 19) ;
			getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV176IntermedioDsc, "")), 0, Gx_line, 120, Gx_line+19, 0, 0, 0, 1) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV177IntermedioValor, "")), 132, Gx_line, 387, Gx_line+19, 0, 0, 0, 1) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+19);
			AV176IntermedioDsc = "";
			AV177IntermedioValor = "";
		}

		/// <summary>
		/// Makes sure a band of height Inc fits before it is drawn. While skips are pending and the
		/// band still fits, each skip moves down one line. Otherwise the current page is ended (if
		/// one was started), the page number goes up, and drawing restarts at M_top*lineHeight. For
		/// example, with P_lines 60, Gx_line 50 and Inc 20, since 70 &gt; 60, a new page is
		/// started. When bFoot is true, the method returns right after ending the page.
		/// </summary>
		protected void HTV0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc < P_lines ) )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is always told the current page, whether or not a page break happened.
			getPrinter().setPage(Gx_page);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working values before each run. The secrecy code starts at "0", so it differs
		/// from "2" until pcfe145 sets it.
		/// </summary>
		public override void initialize( )
		{
			this.AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV185CFESecretoProfesional = "0";
			GXt_char1 = "";
			AV180CFEDatEmissStr = "";
			AV173lbMonTaxCambio = "";
			AV174MoeTaxCambio = "";
			AV179CFETotTipCambioStr = "";
			AV175lbDatVen = "";
			AV178CFEDtaVencimentoStr = "";
			AV176IntermedioDsc = "";
			AV177IntermedioValor = "";
			AV140textos = new GxSimpleCollection<string>();
			AV181auxCFEMndRazSocial = "";
			context.Gx_err = 0;
		}

		private short AV90linhas ;
		private short AV89linhaAux ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Lowest line a band may reach before HTV0 starts a new page.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending line skips that HTV0 uses up one line at a time.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private long AV11auxNumeric ;
		private long AV184auxNumeric2 ;
		private string GXt_char1 ;
		private bool AV80isFactura ;
		private bool AV86isTicket ;
		private bool AV84isRemito ;
		private bool AV85isResguardo ;
		private bool AV79isExportacion ;
		private bool AV78isCuentaAjena ;
		private bool AV157isBoleta ;
		private bool returnInSub ;
		private bool AV183isFirst ;
		private string AV185CFESecretoProfesional ;
		private string AV180CFEDatEmissStr ;
		private string AV173lbMonTaxCambio ;
		private string AV174MoeTaxCambio ;
		private string AV179CFETotTipCambioStr ;
		private string AV175lbDatVen ;
		private string AV178CFEDtaVencimentoStr ;
		private string AV176IntermedioDsc ;
		private string AV177IntermedioValor ;
		private string AV181auxCFEMndRazSocial ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> AV140textos ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}

}
