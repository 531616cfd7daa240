/*
 * Prints the adenda block of a CFE report, or only counts the report lines it would take when
 * aP11_IsPrint is false. execute copies the caller's page cursor (Gx_line, Gx_page, Gx_out and the
 * running linhas count) into fields and copies the updated values back, so the next section
 * continues from where this one stopped. S111 turns the CFE's adenda text into a collection. If
 * that collection has entries, S121 draws a header box, pcfe027 splits each entry into lines, and
 * S141 prints them one at a time. Before drawing, rcfe011_a5 returns AV452IsVaiCaber, which the
 * code treats as "still fits". When it is false, S131 pads the page, calls rcfe003_a5, and
 * reprints the header and the pending line. HVE0 does the physical page breaks.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Printer;
namespace GeneXus.Programs
{
	public class rcfe020_a5 : GXProcedure
	{
		public rcfe020_a5( )
		{
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		public rcfe020_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                          bool aP1_isCFEEntrada ,
                          bool aP2_isPreVisualizacao ,
                          string aP3_TamanhoFonte ,
                          bool aP4_pIsNegrito ,
                          ref bool aP5_IsNovaPagina ,
                          ref decimal aP6_linhas ,
                          ref int aP7_Gx_line ,
                          ref int aP8_Gx_page ,
                          ref string aP9_Gx_out ,
                          out bool aP10_IsImpAdenda ,
                          bool aP11_IsPrint ,
                          out decimal aP12_LinhasAdenda )
		{
			// All ref parameters are loaded into fields before the run and written back after it,
			// so the caller sees the cursor and line count moved by this section. IsImpAdenda and
			// LinhasAdenda always start at false and 0.
			this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV133isCFEEntrada = aP1_isCFEEntrada;
			this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV449TamanhoFonte = aP3_TamanhoFonte;
			this.AV455pIsNegrito = aP4_pIsNegrito;
			this.AV450IsNovaPagina = aP5_IsNovaPagina;
			this.AV231linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV456IsImpAdenda = false ;
			this.AV458IsPrint = aP11_IsPrint;
			this.AV457LinhasAdenda = 0 ;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
			aP5_IsNovaPagina=this.AV450IsNovaPagina;
			aP6_linhas=this.AV231linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV456IsImpAdenda;
			aP12_LinhasAdenda=this.AV457LinhasAdenda;
		}

		/// <summary>
		/// Returns the adenda line total, which the caller can use to size the block. With
		/// aP11_IsPrint false nothing is drawn and only this total is accumulated.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
                                bool aP4_pIsNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page ,
                                ref string aP9_Gx_out ,
                                out bool aP10_IsImpAdenda ,
                                bool aP11_IsPrint )
		{
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_pIsNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, out aP10_IsImpAdenda, aP11_IsPrint, out aP12_LinhasAdenda);
			return AV457LinhasAdenda ;
		}

		/// <summary>
		/// Same field loading and copy-back as execute, but the work runs through SubmitImpl.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
                                bool aP4_pIsNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page ,
                                ref string aP9_Gx_out ,
                                out bool aP10_IsImpAdenda ,
                                bool aP11_IsPrint ,
                                out decimal aP12_LinhasAdenda )
		{
			this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV133isCFEEntrada = aP1_isCFEEntrada;
			this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV449TamanhoFonte = aP3_TamanhoFonte;
			this.AV455pIsNegrito = aP4_pIsNegrito;
			this.AV450IsNovaPagina = aP5_IsNovaPagina;
			this.AV231linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV456IsImpAdenda = false ;
			this.AV458IsPrint = aP11_IsPrint;
			this.AV457LinhasAdenda = 0 ;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
			aP5_IsNovaPagina=this.AV450IsNovaPagina;
			aP6_linhas=this.AV231linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV456IsImpAdenda;
			aP12_LinhasAdenda=this.AV457LinhasAdenda;
		}

		protected override void ExecutePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			// 66 minus the 6-line bottom margin is only a starting value; the printer's own page
			// lines replace it once the report handler is set.
			P_lines = (int)(66-M_bot);
			try
			{
				try
				{
					setContextReportHandler();
					P_lines = getPrinter().getPageLines();
					lineHeight = getPrinter().getLineHeight();
					M_top = getPrinter().getM_top();
					M_bot = getPrinter().getM_bot();
					AV457LinhasAdenda = 0 ;
					AV456IsImpAdenda = false ;
					AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
					AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
					AV435EmpImpFonte = AV449TamanhoFonte;
					// pcfe025-style out flags classify the CFE type. Only their assignment happens
					// in this procedure.
					new pnuc010(context ).execute( AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
					// A value of "N" allows 95 characters per line. Any other value, including
					// "S", allows 55. The split by pcfe027 below uses this width.
					if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "N") == 0 )
					{
						AV238MaxCaracterLinhaItem = 95;
					}
					else
					{
						AV238MaxCaracterLinhaItem = 55;
					}
					AV118EsqAmbiente = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
					AV108EmpResNumero = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
					AV107EmpResAno = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
					AV254ParEndDorraviaWeb = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
					AV99EmpImpColCodigo = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
					AV103EmpImpIndFaturacao = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
					AV101EmpImpDesRecItens = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
					AV104EmpImpParceiro = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
					AV105EmpImpParSoftware = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
					AV106EmpImpSitio = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
					AV102EmpImpEmail = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
					AV435EmpImpFonte = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
					// The header label is upper-cased once here and drawn by S121 on every page
					// the block starts or continues on.
					AV165LblCabAdenda = "adenda";
					AV165LblCabAdenda = StringUtil.Upper( AV165LblCabAdenda);
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Every subroutine clears returnInSub on entry. A true value after any call
					// ends the run through cleanup.
					AV144isImprimindoAdenda = true;
					AV248NroLinhasAdenda = 0;
					// With an empty collection, no header is drawn and LinhasAdenda stays 0.
					if ( AV10AdendaCollection.Count >= 1 )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV466GXV1 = 1;
						while ( AV466GXV1 <= AV10AdendaCollection.Count )
						{
							AV9Adenda = ((string)AV10AdendaCollection.Item(AV466GXV1));
							// Each adenda entry is split into a sub-collection of lines no wider
							// than AV238MaxCaracterLinhaItem, and each line becomes AV9Adenda for
							// S141 and S131.
							new pcfe027(context ).execute(  AV9Adenda,  AV238MaxCaracterLinhaItem, out  AV235linhasQuebraAdenda, out  AV364textosAdenda) ;
							AV467GXV2 = 1;
							while ( AV467GXV2 <= AV364textosAdenda.Count )
							{
								AV9Adenda = ((string)AV364textosAdenda.Item(AV467GXV2));
								// Embedded CRLF pairs are removed so each split line is drawn as a
								// single text row.
								AV9Adenda = StringUtil.StringReplace( AV9Adenda, "\r\n", "");
								// Only "S" gives 2 line units per row. Any other value gives 4.5,
								// even though the width choice above tests "N", so a value such as
								// "X" gets 55 characters and 4.5 units.
								if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									AV451QtdLinhas = 2;
								}
								else
								{
									AV451QtdLinhas = (decimal)(4.5);
								}
								/* Execute user subroutine: S141 */
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								AV467GXV2 = (int)(AV467GXV2+1);
							}
							AV466GXV1 = (int)(AV466GXV1+1);
						}
					}
					if ( AV456IsImpAdenda )
					{
						// The extra 0.1 is added to the total whether or not anything is printed,
						// as long as at least one line was counted.
						AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+0.1m);
						// The closing rule under the block is skipped only when the current page
						// is the one S141 recorded, where a closing line was already drawn before
						// the overflow. If no overflow happened, AV459PageLinFinal is still 0 and
						// the rule is drawn.
						if ( ( AV458IsPrint ) && ( AV459PageLinFinal != Gx_page ) )
						{
							AV231linhas = (decimal)(AV231linhas+0.1m);
							HVE0( false, 1) ;
							getPrinter().GxDrawLine(6, Gx_line, 549, Gx_line, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					// Inc 0 normally moves no line and just hands the current page number to the
					// printer.
					HVE0( false, 0) ;
				}
				catch( ProcessInterruptedException )
				{
				}
			}
			finally
			{
			}
			cleanup();
		}

		protected void S111( )
		{
			// Resets the adenda state for this run. The collection is cleared before pcfe070
			// refills it.
			returnInSub = false;
			AV325TamanhoImagemAdenda = 0;
			AV12AdendaImagemFilename = "";
			AV10AdendaCollection.Clear();
			AV26AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV135isErrImpColunasAdenda = false;
			AV141isImprimeAdendaEmColunas = false;
			AV36CFEAdenda = AV286SDTCFE001.gxTpr_Cfeadenda;
			GXt_char1 = "";
			// pcfe128 receives the raw adenda text. If its first output is blank, the raw text is
			// used unchanged.
			new pcfe128(context ).execute(  AV286SDTCFE001.gxTpr_Cfeadenda, out  AV19AuxCFEAdenda, out  GXt_char1) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19AuxCFEAdenda)) )
			{
				AV19AuxCFEAdenda = AV286SDTCFE001.gxTpr_Cfeadenda;
			}
			GXt_objcol_char2 = AV10AdendaCollection;
			new pcfe070(context ).execute(  AV19AuxCFEAdenda, out  GXt_objcol_char2) ;
			AV10AdendaCollection = GXt_objcol_char2;
		}

		protected void S121( )
		{
			returnInSub = false;
			// The header always costs 4.5 + 1 = 5.5 line units, and they are added to LinhasAdenda
			// even in count-only mode.
			AV451QtdLinhas = (decimal)(4.5);
			AV451QtdLinhas = (decimal)(AV451QtdLinhas+1);
			AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
			if ( AV458IsPrint )
			{
				HVE0( false, 0) ;
				// rcfe011_a5 gets the 5.5 units and may move the page state through its ref
				// arguments. Its AV452IsVaiCaber result decides between drawing the header here
				// and overflowing to S131.
				new rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber) ;
				if ( AV452IsVaiCaber )
				{
					// The header takes 40 vertical units: a 10-unit gap, then a 30-unit light-grey
					// box from x 6 to 549 with the label in Impact 14. Each HVE0 call before a
					// move lets a page break happen first.
					AV231linhas = (decimal)(AV231linhas+4);
					HVE0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
					HVE0( false, 30) ;
					getPrinter().GxDrawRect(6, Gx_line, 549, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabAdenda, "")), 214, Gx_line+2, 387, Gx_line+27, 257, 0, 0, 1);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+30);
				}
				else
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S141( )
		{
			returnInSub = false;
			if ( AV458IsPrint )
			{
				HVE0( false, 0) ;
				// The fit check uses AV451QtdLinhas as set by the caller's loop: 2 for highlighted
				// adenda, 4.5 otherwise.
				new rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber) ;
				if ( ! AV452IsVaiCaber )
				{
					// On overflow, the current page number is stored before the bottom rule is
					// drawn. ExecutePrivate compares against it so the same page does not get a
					// second closing line.
					AV231linhas = (decimal)(AV231linhas+0.1m);
					AV459PageLinFinal = (short)(Gx_page);
					HVE0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 549, Gx_line, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
				else
				{
					// Both the caller's running linhas and this block's LinhasAdenda grow by the
					// same 2 or 4.5 units.
					AV456IsImpAdenda = true;
					AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
					AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
					if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
					{
						// Highlighted rows are 20 units tall in Inconsolata 14, with side borders
						// at x 6 and 548. Plain rows below are 15 units tall in size 8, with
						// borders at 6 and 549.
						HVE0( false, 20) ;
						getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 8, Gx_line, 548, Gx_line+20, 0, 0, 0, 0);
						getPrinter().GxDrawLine(548, Gx_line, 548, Gx_line+20, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+20);
					}
					else
					{
						HVE0( false, 15) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(549, Gx_line, 549, Gx_line+15, 1, 0, 0, 0, 0);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 7, Gx_line, 547, Gx_line+14, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
					}
				}
			}
			else
			{
				// Count-only mode marks the adenda as present and adds the row's units to the
				// total without touching the page cursor or linhas.
				AV456IsImpAdenda = true;
				AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			// Starting at true forces at least one check. Each true result adds a 10-unit blank
			// row and one to linhas, and the loop stops at the first false.
			AV452IsVaiCaber = true;
			while ( AV452IsVaiCaber )
			{
				AV451QtdLinhas = 1;
				HVE0( false, 0) ;
				new rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber) ;
				if ( AV452IsVaiCaber )
				{
					AV231linhas = (decimal)(AV231linhas+1);
					HVE0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
				}
			}
			// After padding, linhas grows by a fixed 73 before rcfe003_a5 receives the page state
			// by reference.
			AV231linhas = (decimal)(AV231linhas+73);
			HVE0( false, 0) ;
			new rcfe003_a5(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// A blank AV9Adenda, for example when S131 is reached from the header overflow in
			// S121, only redraws the header. Otherwise the pending line is printed with the same
			// sizes as in S141.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9Adenda)) )
			{
				// The row units are recomputed because S121 left AV451QtdLinhas at 5.5.
				AV451QtdLinhas = ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 ) ? 2 : (decimal)(4.5);
				AV456IsImpAdenda = true;
				AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
				AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
				if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					HVE0( false, 20) ;
					getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 8, Gx_line, 548, Gx_line+20, 0, 0, 0, 0);
					getPrinter().GxDrawLine(548, Gx_line, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
				else
				{
					HVE0( false, 15) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(549, Gx_line, 549, Gx_line+15, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 7, Gx_line, 547, Gx_line+14, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15);
				}
			}
		}

		protected void HVE0( bool bFoot ,
                           int Inc )
		{
			// Loops while lines are still queued in ToSkip or the next Inc units would pass
			// P_lines. A queued skip that still fits is consumed one line at a time. Otherwise the
			// code breaks the page, which also happens when Gx_line + Inc equals P_lines exactly.
			while ( (ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					// On page 0 no page is open yet, so the first break only starts page 1. With
					// bFoot true it returns after ending the page without starting a new one.
					// Every caller here passes false.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page starts below the top margin. With P_lines 800, Gx_line 790 and
					// Inc 20, 810 > 800 ends the page, and Gx_line becomes M_top * lineHeight on
					// the next page.
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
			}
			// Runs on every call, so the printer is told the current page even when no break
			// happened.
			getPrinter().setPage(Gx_page);
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a run that created its own context closes the connections; a nested run leaves
			// them to the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV286SDTCFE001 = new SdtSDTCFE001(context);
			// These defaults hold until ExecutePrivate overwrites them from the company data in
			// AV296SDTRepImpresa.
			AV435EmpImpFonte = "P";
			AV254ParEndDorraviaWeb = "";
			AV99EmpImpColCodigo = "N";
			AV103EmpImpIndFaturacao = "N";
			AV101EmpImpDesRecItens = "N";
			AV104EmpImpParceiro = "N";
			AV105EmpImpParSoftware = "";
			AV106EmpImpSitio = "";
			AV102EmpImpEmail = "";
			AV165LblCabAdenda = "";
			// The collections are created here so that S111 can clear and refill them without a
			// null check.
			AV10AdendaCollection = new GxSimpleCollection<string>();
			AV9Adenda = "";
			AV364textosAdenda = new GxSimpleCollection<string>();
			AV12AdendaImagemFilename = "";
			AV26AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV36CFEAdenda = "";
			AV19AuxCFEAdenda = "";
			GXt_char1 = "";
			GXt_objcol_char2 = new GxSimpleCollection<string>();
		}

		private short AV74CFETipo ;
		private short AV238MaxCaracterLinhaItem ;
		private short AV118EsqAmbiente ;
		private short AV107EmpResAno ;
		private short AV248NroLinhasAdenda ;
		private short AV235linhasQuebraAdenda ;
		/// <summary>
		/// Page number where S141 last drew a closing rule before overflowing; 0 means no overflow
		/// has happened.
		/// </summary>
		private short AV459PageLinFinal ;
		private short AV325TamanhoImagemAdenda ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV466GXV1 ;
		private int AV467GXV2 ;
		private int Gx_OldLine ;
		private long AV108EmpResNumero ;
		/// <summary>
		/// The caller's running line count, in the same units passed to rcfe011_a5 (2, 4.5, 5.5,
		/// 0.1, 1, 73).
		/// </summary>
		private decimal AV231linhas ;
		/// <summary>
		/// This block's own total, returned through aP12_LinhasAdenda and executeUdp.
		/// </summary>
		private decimal AV457LinhasAdenda ;
		private decimal AV451QtdLinhas ;
		private string GXt_char1 ;
		private bool AV133isCFEEntrada ;
		private bool AV146isPreVisualizacao ;
		private bool AV455pIsNegrito ;
		private bool AV450IsNovaPagina ;
		private bool AV456IsImpAdenda ;
		private bool AV458IsPrint ;
		private bool AV139isFactura ;
		private bool AV154isTicket ;
		private bool AV149isRemito ;
		private bool AV150isResguardo ;
		private bool AV138isExportacion ;
		private bool AV134isCuentaAjena ;
		private bool AV132isBoleta ;
		private bool returnInSub ;
		private bool AV144isImprimindoAdenda ;
		private bool AV135isErrImpColunasAdenda ;
		private bool AV141isImprimeAdendaEmColunas ;
		private bool AV453IsItemVazio ;
		private bool AV145isNegrito ;
		/// <summary>
		/// Set by rcfe011_a5 and read as "the next rows fit on the current page".
		/// </summary>
		private bool AV452IsVaiCaber ;
		private string AV36CFEAdenda ;
		private string AV19AuxCFEAdenda ;
		private string AV449TamanhoFonte ;
		private string AV435EmpImpFonte ;
		private string AV254ParEndDorraviaWeb ;
		private string AV99EmpImpColCodigo ;
		private string AV103EmpImpIndFaturacao ;
		private string AV101EmpImpDesRecItens ;
		private string AV104EmpImpParceiro ;
		private string AV105EmpImpParSoftware ;
		private string AV106EmpImpSitio ;
		private string AV102EmpImpEmail ;
		private string AV165LblCabAdenda ;
		private string AV9Adenda ;
		private string AV12AdendaImagemFilename ;
		private SdtSDTRepImpresa AV296SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV286SDTCFE001 ;
		private GxSimpleCollection<string> AV10AdendaCollection ;
		private GxSimpleCollection<string> AV364textosAdenda ;
		private SdtSDTDatosAdenda AV26AuxSDTDatosAdenda ;
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		private bool aP10_IsImpAdenda ;
		private decimal aP12_LinhasAdenda ;
	}

}
