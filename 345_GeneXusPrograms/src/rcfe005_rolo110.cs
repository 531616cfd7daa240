/*
 * Prints one section of a CFE report: a date box, a currency or currency/exchange-rate box, an
 * optional due-date box, and then free-text lines for INCOTERMS, the purchase identifier and, on
 * "cuenta ajena" documents, the mandante data. The caller passes in the report data plus the
 * current line, page and output by ref, so this section continues the caller's page and hands the
 * final position back. Each band first calls HTV0, which starts a new page when the band would not
 * fit, then draws and advances Gx_line by 20. Text longer than 57 characters is split by pcfe027
 * inside S121.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class rcfe005_rolo110 : GXProcedure {
		/// <summary>
		/// Standalone constructor: IsMain = true makes cleanup close the connections it opened.
		/// </summary>
		public rcfe005_rolo110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so the caller's printer and
		/// connections stay in use.
		/// </summary>
		public rcfe005_rolo110( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Line and page go in and out by ref, so the caller's next band starts where this section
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe005_rolo110);
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe005_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("Design", e);
				 throw e;
			}
		}

		private void executePrivate( )
		{
			// These defaults give a 66-line page minus a 6-line bottom margin, so P_lines = 60
			// until the printer's own values replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				GXt_char1 = AV185CFESecretoProfesional;
				new pcfe145(context ).execute(  AV124SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
				AV185CFESecretoProfesional = GXt_char1;
				// pnuc010 turns the CFE type into flags. Only AV78isCuentaAjena is read in this
				// file.
				new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// With a zero increment, HTV0 only breaks the page if Gx_line is already past
				// P_lines, and it always syncs the printer's page number.
				HTV0(false, 0);
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// cleanup also runs after a ProcessInterruptedException, because that exception is
			// caught and ignored above.
			cleanup();
		}

		protected void S111( )
		{
			/* 'IMPRIMIR FECHA' Routine */
			if ( ! (DateTime.MinValue==AV124SDTCFE001.gxTpr_Cfedatemiss) )
			{
				// DateTime.MinValue counts as "no date", and in that case an empty string is
				// printed.
				AV180CFEDatEmissStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedatemiss, "99/99/9999");
			}
			else
			{
				AV180CFEDatEmissStr = "";
			}
			// The rate is shown only when it is non-zero and the company's Empimpcotacao flag is
			// not "N". For example, currency "USD" with rate 41.5 formats "ZZZ9.999" to "41.500"
			// after trimming, giving "USD/41.500".
			if ( Convert.ToDecimal(0)==AV124SDTCFE001.gxTpr_Cfetottipcambio || StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 )
			{
				AV173lbMonTaxCambio = "MONEDA ";
				AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda;
			}
			else
			{
				AV173lbMonTaxCambio = "MONEDA/TC ";
				AV179CFETotTipCambioStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999");
				AV174MoeTaxCambio = AV124SDTCFE001.gxTpr_Cfetottipmoeda+"/"+StringUtil.Trim( AV179CFETotTipCambioStr);
			}
			HTV0(false, 20);
			// Left box spans x 0–135, with a divider at 49 between label and value. Right box
			// spans x 179–389, with a divider at 267.
			getPrinter().GxDrawRect(0, Gx_line, 135, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			getPrinter().GxDrawLine(49, Gx_line, 49, Gx_line+20, 1, 0, 0, 0, 0);
			getPrinter().GxDrawRect(179, Gx_line, 389, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			getPrinter().GxDrawLine(267, Gx_line, 267, Gx_line+20, 1, 0, 0, 0, 0);
			getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText("FECHA", 5, Gx_line+1, 45, Gx_line+19, 1, 0, 0, 1);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV173lbMonTaxCambio, "")), 183, Gx_line+1, 263, Gx_line+20, 1, 0, 0, 1);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV180CFEDatEmissStr, "")), 52, Gx_line+1, 132, Gx_line+20, 1, 0, 0, 1);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174MoeTaxCambio, "")), 269, Gx_line, 387, Gx_line+19, 1, 0, 0, 1);
			Gx_OldLine = Gx_line;
			// Gx_OldLine keeps the band's top, and Gx_line moves down 20 for the next band.
			Gx_line = (int)(Gx_line+20);
			if ( ! (DateTime.MinValue==AV124SDTCFE001.gxTpr_Cfedtavencimento) )
			{
				AV175lbDatVen = "VTO ";
				AV178CFEDtaVencimentoStr = context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfedtavencimento, "99/99/9999");
				HTV0(false, 20);
				getPrinter().GxDrawRect(0, Gx_line, 135, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxDrawLine(49, Gx_line, 49, Gx_line+20, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV178CFEDtaVencimentoStr, "")), 52, Gx_line, 132, Gx_line+19, 1, 0, 0, 1);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV175lbDatVen, "")), 5, Gx_line, 45, Gx_line+19, 1, 0, 0, 1);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			// A line holds 57 characters. Longer text is split at 50 (57 - 7) characters per
			// piece.
			AV187MaxCaracteresPorLinha = 57;
			AV189MaxCaracteresQuandoQuebraLinha = (short)(AV187MaxCaracteresPorLinha-7);
			/*  Dados Adicionais */
			/* IMPRIMIR ESPACIO */
			HTV0(false, 20);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+20);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeexpclaventa)) )
			{
				AV186TextoIntermedio = "INCOTERMS: "+StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeexpclaventa);
				HTV0(false, 20);
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompra)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfeidcompraapodo)) )
				{
					// The purchase nickname, upper-cased, becomes the label when present.
					// Otherwise "NUMERO INTERNO: " is used.
					AV188AuxTextoIntermedio = StringUtil.Trim( StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfeidcompraapodo))+": ";
				}
				else
				{
					AV188AuxTextoIntermedio = "NUMERO INTERNO: ";
				}
				AV188AuxTextoIntermedio += StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfeidcompra);
				// For example, "NUMERO INTERNO: " (16 characters) plus a 45-character id gives 61
				// > 57, so S121 prints it in pieces of up to 50 characters.
				if ( StringUtil.Len( AV188AuxTextoIntermedio) > AV187MaxCaracteresPorLinha )
				{
					/* Execute user subroutine: S121 */
					S121();
					if (returnInSub) return;
				}
				else
				{
					AV186TextoIntermedio = AV188AuxTextoIntermedio;
					HTV0(false, 20);
					getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
			}
			if ( AV78isCuentaAjena )
			{
				// Mandante data counts as present when any one of name, document number, country
				// or a non-zero document type is set.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndrazsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndcodpais)) || 0 != AV124SDTCFE001.gxTpr_Cfemndtipdoc )
				{
					AV190isTemMandante = true;
				}
				else
				{
					AV190isTemMandante = false;
				}
				// Mandante lines are printed only when Cfemndencriptar is exactly "N".
				if ( ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) && AV190isTemMandante )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndrazsocial)) )
					{
						AV188AuxTextoIntermedio = "MANDANTE: ";
						AV188AuxTextoIntermedio += StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndrazsocial);
						if ( StringUtil.Len( AV188AuxTextoIntermedio) > AV187MaxCaracteresPorLinha )
						{
							/* Execute user subroutine: S121 */
							S121();
							if (returnInSub) return;
						}
						else
						{
							AV186TextoIntermedio = AV188AuxTextoIntermedio;
							HTV0(false, 20);
							getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
					if ( 0 != AV124SDTCFE001.gxTpr_Cfemndtipdoc )
					{
						// Type 4 with its own description uses that description as the label. Any
						// other type takes its label from the gxdomaintipdocumentomandante domain.
						// The line reads "label: number - country".
						if ( AV124SDTCFE001.gxTpr_Cfemndtipdoc == 4 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfemndtipdocdsc)) )
						{
							AV186TextoIntermedio = StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndtipdocdsc)+": ";
							AV186TextoIntermedio += StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
						}
						else
						{
							AV186TextoIntermedio = gxdomaintipdocumentomandante.getDescription(context,AV124SDTCFE001.gxTpr_Cfemndtipdoc)+": ";
							AV186TextoIntermedio += StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndnrodocumento);
						}
						AV186TextoIntermedio += " - ";
						AV186TextoIntermedio += StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfemndcodpais);
						HTV0(false, 20);
						getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+20);
					}
				}
			}
		}

		/// <summary>
		/// The split lines come back in a collection read from index 1 up to AV90linhas. Each piece
		/// gets its own 20-unit band, so a page break can fall between pieces.
		/// </summary>
		protected void S121( )
		{
			/* 'SUB PARTIR LINHAS' Routine */
			new pcfe027(context ).execute(  AV188AuxTextoIntermedio,  AV189MaxCaracteresQuandoQuebraLinha, out  AV90linhas, out  AV140textos) ;
			AV186TextoIntermedio = (string)(AV140textos.Item(1));
			HTV0(false, 20);
			getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+20);
			AV89linhaAux = 2;
			while ( AV89linhaAux <= AV90linhas )
			{
				AV186TextoIntermedio = (string)(AV140textos.Item((int)(AV89linhaAux)));
				HTV0(false, 20);
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV186TextoIntermedio, "")), 0, Gx_line, 385, Gx_line+20, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
				AV89linhaAux = (short)(AV89linhaAux+1);
			}
			// The shared text field is cleared so later bands start from an empty string.
			AV186TextoIntermedio = "";
		}

		/// <summary>
		/// Makes room for a band of Inc units before drawing. If Gx_line + Inc passes P_lines, it
		/// ends the current page (only when Gx_page &gt; 0, i.e. a page has been started), moves to
		/// the next page, and sets Gx_line to M_top * lineHeight. For example, P_lines 60, Gx_line
		/// 50 and Inc 20 give 70 &gt; 60, so the band moves to a new page. With bFoot true it
		/// returns right after ending the page without starting a new one.
		/// </summary>
		protected void HTV0( bool bFoot ,
											int Inc )
		{
			while ( ToSkip > 0 || Gx_line+Inc > P_lines )
			{
				if ( Gx_line+Inc >= P_lines )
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
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					break;
				}
				PrtOffset = 0 ;
				// Each pending ToSkip step moves the line down by one unit until the count reaches
				// zero.
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is told the current page even when no break occurred.
			getPrinter().setPage(Gx_page) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			// The output of pcfe145 starts as "0" before that call overwrites it.
			AV185CFESecretoProfesional = "0";
			GXt_char1 = "";
			AV180CFEDatEmissStr = "";
			AV173lbMonTaxCambio = "";
			AV174MoeTaxCambio = "";
			AV179CFETotTipCambioStr = "";
			AV175lbDatVen = "";
			AV178CFEDtaVencimentoStr = "";
			AV186TextoIntermedio = "";
			AV188AuxTextoIntermedio = "";
			AV140textos = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private short AV187MaxCaracteresPorLinha ;
		private short AV189MaxCaracteresQuandoQuebraLinha ;
		private short AV90linhas ;
		private short AV89linhaAux ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private string GXt_char1 ;
		private bool AV80isFactura ;
		private bool AV86isTicket ;
		private bool AV84isRemito ;
		private bool AV85isResguardo ;
		private bool AV79isExportacion ;
		private bool AV78isCuentaAjena ;
		private bool AV157isBoleta ;
		private bool returnInSub ;
		private bool AV190isTemMandante ;
		private string AV185CFESecretoProfesional ;
		private string AV180CFEDatEmissStr ;
		private string AV173lbMonTaxCambio ;
		private string AV174MoeTaxCambio ;
		private string AV179CFETotTipCambioStr ;
		private string AV175lbDatVen ;
		private string AV178CFEDtaVencimentoStr ;
		private string AV186TextoIntermedio ;
		private string AV188AuxTextoIntermedio ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private GxSimpleCollection<string> AV140textos ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}

}
