/*
 * Draws an optional "mandante" block at the current printer position, then hands the same page
 * state to rcfe003_a5 to continue the report. ExecutePrivate reads the SdtSDTCFE001 held in the
 * SdtSDTRepImpresa argument and sets type flags through pnuc010. S111 fills the labels and values,
 * but only when isCuentaAjena is set and Cfemndencriptar is "N". When any mandante field is
 * present, the block's box height depends on the length of the razón social: 20, 35 or 50 units.
 * Gx_line, Gx_page, Gx_out, the running linhas count and IsNovaPagina pass in by ref and go back
 * out the same way, so the caller keeps printing on the same page and line.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace GeneXus.Programs {
	public class rcfe009_a5 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores; IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public rcfe009_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context; IsMain = false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public rcfe009_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets the working variables with initialize, and
		/// draws with ExecutePrivate. It then copies the ref values back so the caller resumes at
		/// the updated line and page. initialize does not touch the fields assigned here, so this
		/// order is safe.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_isCFEEntrada ,
							 bool aP2_isPreVisualizacao ,
							 String aP3_TamanhoFonte ,
							 bool aP4_isNegrito ,
							 ref bool aP5_IsNovaPagina ,
							 ref decimal aP6_linhas ,
							 ref int aP7_Gx_line ,
							 ref int aP8_Gx_page ,
							 ref String aP9_Gx_out )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV448IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// This overload has no output-stream parameter, so the private aP9_Gx_out field is passed
		/// in its place. The Gx_out value left after the run is returned.
		/// </summary>
		public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isCFEEntrada ,
								  bool aP2_isPreVisualizacao ,
								  String aP3_TamanhoFonte ,
								  bool aP4_isNegrito ,
								  ref bool aP5_IsNovaPagina ,
								  ref decimal aP6_linhas ,
								  ref int aP7_Gx_line ,
								  ref int aP8_Gx_page )
		{
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Same copy-in and copy-back as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   String aP3_TamanhoFonte ,
								   bool aP4_isNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref String aP9_Gx_out )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV448IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			// Fallback page geometry before a printer exists: a 66-line page minus a 6-line bottom
			// margin gives P_lines = 60.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-(M_bot));
			try
			{
				// Once the report handler is set, the printer's real page lines, line height and
				// margins replace the fallbacks.
				setContextReportHandler();
				P_lines = (int)((int)(getPrinter().getPageLines()));
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)((int)(getPrinter().getM_top()));
				M_bot = (int)((int)(getPrinter().getM_bot()));
				AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
				AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
				GXt_char1 = AV450CFESecretoProfesional;
				new pcfe145(context ).execute(  AV285SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
				AV450CFESecretoProfesional = GXt_char1;
				// pnuc010 turns CFETipo into seven flags; in this procedure only isCuentaAjena
				// steers the output.
				new pnuc010(context ).execute(  AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
				// S111 must run before the drawing below, because it fills AV56, AV54, AV55, AV58
				// and the label texts.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( AV133isCuentaAjena )
				{
					// The mandante counts as present when razón social, document number or country
					// code is non-blank after a right trim, or when the document type is nonzero.
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndrazsocial), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndnrodocumento), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndcodpais), "") != 0 ) || ( AV285SDTCFE001.gxTpr_Cfemndtipdoc != 0 ) )
					{
						AV451isTemMandante = true;
					}
					else
					{
						AV451isTemMandante = false;
					}
					// Same "N" condition S111 used to fill the values. When Cfemndencriptar is
					// anything else, nothing is drawn here and the values keep the empty strings
					// set by initialize.
					if ( ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) && AV451isTemMandante )
					{
						// Line breaks are removed so the length checks below count only text that
						// lands on one printed row.
						AV56CFEMndRazSocial = StringUtil.StringReplace( AV56CFEMndRazSocial, "\r\n", "");
						AV56CFEMndRazSocial = StringUtil.StringReplace( AV56CFEMndRazSocial, "\r", "");
						AV56CFEMndRazSocial = StringUtil.StringReplace( AV56CFEMndRazSocial, "\n", "");
						// Up to 37 characters, everything fits one 20-unit row: country label and
						// code, document type and number, mandante label and name. For example, a
						// 30-character name takes this branch and adds 2 to linhas.
						if ( StringUtil.Len( AV56CFEMndRazSocial) <= 37 )
						{
							// Reserves 20 units; if they don't fit under P_lines, HV90 ends the
							// page and starts a new one before the box is drawn.
							HV90( false, 20) ;
							getPrinter().GxDrawRect(6, (float)(Gx_line+5), 549, (float)(Gx_line+20), 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxDrawLine(302, (float)(Gx_line+5), 302, (float)(Gx_line+20), 1, 0, 0, 0, 0);
							getPrinter().GxDrawLine(95, (float)(Gx_line+5), 95, (float)(Gx_line+20), 1, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, (float)(Gx_line+5), 92, (float)(Gx_line+20), 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEMndRazSocial, "")), 424, (float)(Gx_line+5), 534, (float)(Gx_line+19), 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV413TxtMandante, "")), 305, (float)(Gx_line+5), 420, (float)(Gx_line+19), 0, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, (float)(Gx_line+5), 195, (float)(Gx_line+19), 0, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, (float)(Gx_line+5), 68, (float)(Gx_line+20), 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, (float)(Gx_line+5), 302, (float)(Gx_line+19), 0, 0, 0, 0);
							// Each branch advances Gx_line by its box height and linhas by a tenth
							// of it: 20 to 2, 35 to 3.5, 50 to 5.
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
							AV230linhas = (decimal)(AV230linhas+2);
						}
						else
						{
							// Names of 38 to 75 characters: the first row keeps country and
							// document. The name moves to a second row, after the TxtMandante2
							// label, and a horizontal line at +20 separates the rows.
							if ( ( StringUtil.Len( AV56CFEMndRazSocial) > 37 ) && ( StringUtil.Len( AV56CFEMndRazSocial) <= 75 ) )
							{
								HV90( false, 35) ;
								getPrinter().GxDrawRect(6, (float)(Gx_line+5), 549, (float)(Gx_line+35), 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
								getPrinter().GxDrawLine(6, (float)(Gx_line+20), 549, (float)(Gx_line+20), 1, 0, 0, 0, 0);
								getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, (float)(Gx_line+5), 92, (float)(Gx_line+20), 0, 0, 0, 0);
								getPrinter().GxDrawLine(95, (float)(Gx_line+5), 95, (float)(Gx_line+20), 1, 0, 0, 0, 0);
								getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, (float)(Gx_line+5), 195, (float)(Gx_line+19), 0, 0, 0, 0);
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV56CFEMndRazSocial, "")), 123, (float)(Gx_line+21), 543, (float)(Gx_line+35), 0, 0, 0, 0);
								getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV414TxtMandante2, "")), 9, (float)(Gx_line+21), 124, (float)(Gx_line+35), 0, 0, 0, 0);
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, (float)(Gx_line+5), 302, (float)(Gx_line+19), 0, 0, 0, 0);
								getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, (float)(Gx_line+4), 68, (float)(Gx_line+19), 0, 0, 0, 0);
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+35);
								AV230linhas = (decimal)(AV230linhas+3.5m);
							}
							else
							{
								if ( StringUtil.Len( AV56CFEMndRazSocial) > 75 )
								{
									// pcfe027 splits the name at a width of 75, returning the
									// piece count in AV449linhasAux and the pieces in AV362textos,
									// which Item reads from 1. Only two rows are drawn, so when
									// the count is 3 the third piece is appended to the second
									// row.
									new pcfe027(context ).execute(  AV56CFEMndRazSocial,  75, out  AV449linhasAux, out  AV362textos) ;
									AV272RazSocMandanteVetor[0] = (String)(AV362textos.Item(1));
									AV272RazSocMandanteVetor[1] = (String)(AV362textos.Item(2));
									if ( AV449linhasAux == 3 )
									{
										AV272RazSocMandanteVetor[1] += (String)(AV362textos.Item(3));
									}
									HV90( false, 50) ;
									getPrinter().GxDrawRect(6, (float)(Gx_line+4), 549, (float)(Gx_line+49), 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
									getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV54CFEMndCodPais, "")), 72, (float)(Gx_line+5), 92, (float)(Gx_line+20), 0, 0, 0, 1);
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV58CFEMndTipDocDsc, "")), 97, (float)(Gx_line+5), 195, (float)(Gx_line+19), 0, 0, 0, 1);
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55CFEMndNroDocumento, "")), 197, (float)(Gx_line+5), 302, (float)(Gx_line+19), 256, 0, 0, 1);
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV414TxtMandante2, "")), 9, (float)(Gx_line+20), 124, (float)(Gx_line+32), 0, 0, 0, 0);
									getPrinter().GxDrawLine(95, (float)(Gx_line+4), 95, (float)(Gx_line+19), 1, 0, 0, 0, 0);
									getPrinter().GxDrawLine(6, (float)(Gx_line+19), 549, (float)(Gx_line+19), 1, 0, 0, 0, 0);
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272RazSocMandanteVetor[1], "")), 9, (float)(Gx_line+33), 543, (float)(Gx_line+47), 0, 0, 0, 0);
									// The first piece sits beside the TxtMandante2 label at +21;
									// the second row, drawn above, starts at the left edge at +33.
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272RazSocMandanteVetor[0], "")), 123, (float)(Gx_line+21), 543, (float)(Gx_line+35), 0, 0, 0, 0);
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPais, "")), 8, (float)(Gx_line+4), 68, (float)(Gx_line+19), 0, 0, 0, 1);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+50);
									AV230linhas = (decimal)(AV230linhas+5);
								}
							}
						}
					}
				}
				// With Inc 0, HV90 starts a new page only when Gx_line already exceeds P_lines or
				// skips are pending, then syncs the printer's page number. This runs both before
				// and after rcfe003_a5, which continues the report with the same ref state.
				HV90( false, 0) ;
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HV90( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Reached after normal completion or after a ProcessInterruptedException, which the
			// catch swallows; either way cursors are closed and the app exits.
			cleanup();
		}

		/// <summary>
		/// Fills the fixed labels, then, under the same isCuentaAjena and "N" test as the drawing
		/// code, copies the mandante fields. It always sets returnInSub to false before doing
		/// anything else.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV213LblPais = "PAÍS:";
			AV193LblMandante = "MANDANTE:";
			if ( AV133isCuentaAjena && ( StringUtil.StrCmp(AV285SDTCFE001.gxTpr_Cfemndencriptar, "N") == 0 ) )
			{
				AV54CFEMndCodPais = AV285SDTCFE001.gxTpr_Cfemndcodpais;
				// Types 1, 2, 3 and 6 use the domain description as it is, and type 5 uppercases
				// it. Type 4 prefers the CFE's own free-text description, uppercased, and falls
				// back to the uppercased domain text. Each result gets ": " appended. Any other
				// type leaves AV58 as it was.
				if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 1 )
				{
					AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)1) + ": ";
				}
				else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 2 )
				{
					AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)2) + ": ";
				}
				else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 3 )
				{
					AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)3) + ": ";
				}
				else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 5 )
				{
					AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)5) + ": ";
					AV58CFEMndTipDocDsc = StringUtil.Upper( AV58CFEMndTipDocDsc);
				}
				else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 6 )
				{
					AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)6) + ": ";
				}
				else if ( AV285SDTCFE001.gxTpr_Cfemndtipdoc == 4 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV285SDTCFE001.gxTpr_Cfemndtipdocdsc), "") != 0 )
					{
						AV58CFEMndTipDocDsc = StringUtil.Upper( AV285SDTCFE001.gxTpr_Cfemndtipdocdsc) + ": ";
					}
					else
					{
						AV58CFEMndTipDocDsc = gxdomaintipdocumentomandante.getDescription(context,(short)4) + ": ";
						AV58CFEMndTipDocDsc = StringUtil.Upper( AV58CFEMndTipDocDsc);
					}
				}
				AV55CFEMndNroDocumento = AV285SDTCFE001.gxTpr_Cfemndnrodocumento;
				AV56CFEMndRazSocial = AV285SDTCFE001.gxTpr_Cfemndrazsocial;
				AV413TxtMandante = AV193LblMandante;
				// Both layouts take the same name and label, but through separate variables: AV413
				// for the one-row box, AV414 for the two-row boxes.
				AV57CFEMndRazSocial2 = AV285SDTCFE001.gxTpr_Cfemndrazsocial;
				AV414TxtMandante2 = AV193LblMandante;
			}
		}

		/// <summary>
		/// Ensures Inc units fit before P_lines. While skips are pending and room remains, it
		/// consumes one per unit line. When Inc does not fit, it ends the current page if one
		/// exists, sets Gx_line to M_top*lineHeight, increments Gx_page and starts a page. Example:
		/// P_lines 60, Gx_line 50, Inc 20 gives 70 &gt; 60, so a new page begins. With bFoot true,
		/// it returns right after GxEndPage, without starting a page or calling setPage.
		/// </summary>
		protected void HV90( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line + ( Inc ) > P_lines ) ) )
			{
				if ( ( Gx_line + ( Inc ) < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					// With Gx_page still 0 no page is open, so nothing is ended before the first
					// GxStartPage.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes cursors on every run, closes database connections only when this instance owns
		/// the context (IsMain), then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working strings to empty, AV450 to "0" and the name-row array to two empty
		/// entries; the loop runs for GX_I = 1 and 2, covering indexes 0 and 1.
		/// </summary>
		public override void initialize( )
		{
			AV285SDTCFE001 = new SdtSDTCFE001(context);
			AV450CFESecretoProfesional = "0";
			GXt_char1 = "";
			AV56CFEMndRazSocial = "";
			AV54CFEMndCodPais = "";
			AV413TxtMandante = "";
			AV58CFEMndTipDocDsc = "";
			AV213LblPais = "";
			AV55CFEMndNroDocumento = "";
			AV414TxtMandante2 = "";
			AV362textos = new GxSimpleCollection<string>();
			AV272RazSocMandanteVetor = new String[] {"",""} ;
			GX_I = 1;
			while ( ( GX_I <= 2 ) )
			{
				AV272RazSocMandanteVetor[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV193LblMandante = "";
			AV57CFEMndRazSocial2 = "";
		}

		private short AV73CFETipo ;
		private short AV449linhasAux ;
		/// <summary>
		/// Page margins in lines; HV90 multiplies M_top by lineHeight to get the first usable
		/// position of a page.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Last usable position on a page; HV90 breaks the page when Gx_line + Inc would pass it.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending unit lines that HV90 consumes one at a time while room remains; reset to 0 on a
		/// page break.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		/// <summary>
		/// Running count shared with the caller and rcfe003_a5, growing by a tenth of each box's
		/// height.
		/// </summary>
		private decimal AV230linhas ;
		private String GXt_char1 ;
		private String AV54CFEMndCodPais ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV448IsNovaPagina ;
		private bool AV138isFactura ;
		private bool AV153isTicket ;
		private bool AV148isRemito ;
		private bool AV149isResguardo ;
		private bool AV137isExportacion ;
		private bool AV133isCuentaAjena ;
		private bool AV131isBoleta ;
		private bool returnInSub ;
		private bool AV451isTemMandante ;
		private String AV447TamanhoFonte ;
		private String AV450CFESecretoProfesional ;
		private String AV56CFEMndRazSocial ;
		private String AV413TxtMandante ;
		private String AV58CFEMndTipDocDsc ;
		private String AV213LblPais ;
		private String AV55CFEMndNroDocumento ;
		private String AV414TxtMandante2 ;
		/// <summary>
		/// Two rows of a long razón social split by pcfe027: index 0 for the first row, index 1 for
		/// the second, plus any third piece.
		/// </summary>
		private String[] AV272RazSocMandanteVetor ;
		private String AV193LblMandante ;
		private String AV57CFEMndRazSocial2 ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		/// <summary>
		/// Private mirrors of the ref parameters; only aP9_Gx_out is read, by executeUdp.
		/// </summary>
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private String aP9_Gx_out ;
		private SdtSDTCFE001 AV285SDTCFE001 ;
		private GxSimpleCollection<String> AV362textos ;
	}

}
