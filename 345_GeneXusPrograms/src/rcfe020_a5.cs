/*
 * Lays out the addenda block of a printed document, or, when printing is off, only counts the
 * space it would take. Callers pass the report's running state by reference (accumulated line
 * count, Gx_line, Gx_page, Gx_out, new-page flag); each entry point copies it into fields, runs
 * executePrivate and copies it back, together with whether any addenda was laid out and the
 * addenda line total. executePrivate loads the addenda strings through S111, prints the header
 * through S121, splits each string with pcfe027 and lays out each piece with S141. When rcfe011_a5
 * reports that a block will not fit, S131 fills the remaining space in 10-unit steps, calls
 * rcfe003_a5 and reprints the header, while HVE0 ends and starts printer pages as Gx_line
 * advances.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
namespace GeneXus.Programs
{
	public class rcfe020_a5 : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context and sets IsMain, so cleanup also closes connections.
		/// </summary>
		public rcfe020_a5( )
		{
			context = new GxContext( );
			IsMain = true;
			context.SetDefaultTheme("Blank");
			DataStoreUtil.LoadDataStores( context);
		}

		/// <summary>
		/// Nested use inside a caller's report: shares its context and leaves its connections open.
		/// </summary>
		public rcfe020_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: the ref parameters carry the caller's page and line state in and back
		/// out, so the addenda continues on the caller's current page. Both out values start at
		/// false and 0 before each run.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_isCFEEntrada ,
							 bool aP2_isPreVisualizacao ,
							 String aP3_TamanhoFonte ,
							 bool aP4_pIsNegrito ,
							 ref bool aP5_IsNovaPagina ,
							 ref decimal aP6_linhas ,
							 ref int aP7_Gx_line ,
							 ref int aP8_Gx_page ,
							 ref String aP9_Gx_out ,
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
			initialize();
			executePrivate();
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
		/// Same as execute, but also returns the addenda line total.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   String aP3_TamanhoFonte ,
								   bool aP4_pIsNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref String aP9_Gx_out ,
								   out bool aP10_IsImpAdenda ,
								   bool aP11_IsPrint )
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
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
			aP5_IsNovaPagina=this.AV450IsNovaPagina;
			aP6_linhas=this.AV231linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV456IsImpAdenda;
			aP12_LinhasAdenda=this.AV457LinhasAdenda;
			return AV457LinhasAdenda ;
		}

		/// <summary>
		/// Runs the layout on a new instance through Submit, which hands that instance to
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   bool aP1_isCFEEntrada ,
								   bool aP2_isPreVisualizacao ,
								   String aP3_TamanhoFonte ,
								   bool aP4_pIsNegrito ,
								   ref bool aP5_IsNovaPagina ,
								   ref decimal aP6_linhas ,
								   ref int aP7_Gx_line ,
								   ref int aP8_Gx_page ,
								   ref String aP9_Gx_out ,
								   out bool aP10_IsImpAdenda ,
								   bool aP11_IsPrint ,
								   out decimal aP12_LinhasAdenda )
		{
			rcfe020_a5 objrcfe020_a5;
			objrcfe020_a5 = new rcfe020_a5();
			objrcfe020_a5.AV296SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe020_a5.AV133isCFEEntrada = aP1_isCFEEntrada;
			objrcfe020_a5.AV146isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe020_a5.AV449TamanhoFonte = aP3_TamanhoFonte;
			objrcfe020_a5.AV455pIsNegrito = aP4_pIsNegrito;
			objrcfe020_a5.AV450IsNovaPagina = aP5_IsNovaPagina;
			objrcfe020_a5.AV231linhas = aP6_linhas;
			objrcfe020_a5.Gx_line = aP7_Gx_line;
			objrcfe020_a5.Gx_page = aP8_Gx_page;
			objrcfe020_a5.Gx_out = aP9_Gx_out;
			objrcfe020_a5.AV456IsImpAdenda = false ;
			objrcfe020_a5.AV458IsPrint = aP11_IsPrint;
			objrcfe020_a5.AV457LinhasAdenda = 0 ;
			objrcfe020_a5.context.SetSubmitInitialConfig(context);
			objrcfe020_a5.initialize();
			Submit( executePrivateCatch,objrcfe020_a5);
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
		/// Exceptions from the submitted run are logged under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcfe020_a5)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fallback page size before the printer is queried: 66 minus 6 gives a P_lines of 60;
			// the printer values below then overwrite all four settings.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-(M_bot));
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = (int)(getPrinter().getLineHeight());
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				AV457LinhasAdenda = 0;
				AV456IsImpAdenda = false;
				AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
				AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
				AV435EmpImpFonte = AV449TamanhoFonte;
				new GeneXus.Programs.pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
				// "N" allows 95 characters per addenda line; any other value allows 55.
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
				// The header label is stored uppercased before S121 draws it.
				AV165LblCabAdenda = "adenda";
				AV165LblCabAdenda = StringUtil.Upper( AV165LblCabAdenda);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV144isImprimindoAdenda = true;
				AV248NroLinhasAdenda = 0;
				// When the addenda list is empty nothing is printed or counted, so IsImpAdenda
				// stays false and LinhasAdenda stays 0.
				if ( ! ( AV10AdendaCollection.Count < 1 ) )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// GxSimpleCollection is 1-based, so the index runs from 1 to Count inclusive.
					AV468GXV1 = 1;
					while ( AV468GXV1 <= AV10AdendaCollection.Count )
					{
						AV9Adenda = AV10AdendaCollection.GetString(AV468GXV1);
						// pcfe027 receives the string and the chosen width and returns the pieces
						// iterated below.
						new GeneXus.Programs.pcfe027(context ).execute(  AV9Adenda,  AV238MaxCaracterLinhaItem, out  AV235linhasQuebraAdenda, out  AV364textosAdenda) ;
						AV469GXV2 = 1;
						while ( AV469GXV2 <= AV364textosAdenda.Count )
						{
							AV9Adenda = ((string)AV364textosAdenda.Item(AV469GXV2));
							// Strips CRLF pairs from each piece before it is measured and drawn.
							AV9Adenda = AV9Adenda.Replace("\r\n", "");
							// A highlighted addenda ("S") counts 2 lines per piece, otherwise 1.5;
							// S141 uses this value both for the fit check and for the totals.
							if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
							{
								AV451QtdLinhas = 2;
							}
							else
							{
								AV451QtdLinhas = 1.5m;
							}
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV469GXV2 = (int)(AV469GXV2+1);
						}
						AV468GXV1 = (int)(AV468GXV1+1);
					}
				}
				// Once anything was laid out, 0.1 is added for the closing rule. When printing,
				// that rule is drawn unless the page recorded by S141 at its last break equals the
				// current page.
				if ( AV456IsImpAdenda )
				{
					AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+0.1m);
					if ( AV458IsPrint )
					{
						if ( AV459PageLinFinal != Gx_page )
						{
							AV231linhas = (decimal)(AV231linhas+0.1m);
							HVE0( false, 1) ;
							getPrinter().GxDrawLine(6, Gx_line, 549, Gx_line, 1, 0, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
				}
				// This final zero-height call only checks pagination and syncs the printer's page
				// number.
				HVE0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			// Also reached after an interrupted print, because that exception is swallowed above.
			cleanup();
		}

		/// <summary>
		/// Loads the addenda strings: pcfe128 derives text from the raw CfeAdenda, the raw text is
		/// used when that result is blank, and pcfe070 turns it into the list.
		/// </summary>
		protected void S111( )
		{
			AV325TamanhoImagemAdenda = 0;
			AV12AdendaImagemFilename = "";
			AV10AdendaCollection.Clear();
			AV26AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV135isErrImpColunasAdenda = false;
			AV141isImprimeAdendaEmColunas = false;
			AV36CFEAdenda = AV286SDTCFE001.gxTpr_Cfeadenda;
			GXt_char1 = "";
			new GeneXus.Programs.pcfe128(context ).execute( AV286SDTCFE001.gxTpr_Cfeadenda, out  AV19AuxCFEAdenda, out  GXt_char1) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19AuxCFEAdenda)) )
			{
				AV19AuxCFEAdenda = AV286SDTCFE001.gxTpr_Cfeadenda;
			}
			GXt_objcol_char2 = AV10AdendaCollection;
			new GeneXus.Programs.pcfe070(context ).execute( AV19AuxCFEAdenda, out  GXt_objcol_char2) ;
			AV10AdendaCollection = GXt_objcol_char2;
		}

		/// <summary>
		/// Counts and prints the addenda header. It is counted as 4.5 + 1 = 5.5 lines in
		/// LinhasAdenda whether or not printing is on, and each repeat through S131 adds another
		/// 5.5. When printing, rcfe011_a5 is asked whether 5.5 lines fit; if so the header is drawn
		/// as a 30-unit band after a 10-unit gap, with linhas raised by 4, otherwise S131 handles
		/// the break.
		/// </summary>
		protected void S121( )
		{
			AV451QtdLinhas = 4.5m;
			AV451QtdLinhas = (decimal)(AV451QtdLinhas+1);
			AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
			if ( AV458IsPrint )
			{
				HVE0( false, 0) ;
				new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber ) ;
				if ( AV452IsVaiCaber )
				{
					AV231linhas = (decimal)(AV231linhas+4);
					HVE0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
					HVE0( false, 30) ;
					getPrinter().GxDrawRect(6, Gx_line, 549, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The label is drawn inside the band between x 214 and 387, starting 2 units
					// below its top.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV165LblCabAdenda, "")), 214, Gx_line+2, 387, Gx_line+27, 257, 0, 0, 1);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+30);
				}
				else
				{
					S131 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Handles a block that does not fit. It keeps asking rcfe011_a5 for one more line and
		/// advances 10 units while that fits, so the loop runs at least once and stops at the first
		/// refusal. It then calls rcfe003_a5, reprints the header through S121 and, if AV9Adenda
		/// holds a piece, draws it. S121 and S131 call each other until rcfe011_a5 reports that the
		/// header fits.
		/// </summary>
		protected void S131( )
		{
			AV452IsVaiCaber = true;
			while ( ( AV452IsVaiCaber ) )
			{
				AV451QtdLinhas = 1;
				HVE0( false, 0) ;
				new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber ) ;
				if ( AV452IsVaiCaber )
				{
					AV231linhas = (decimal)(AV231linhas+1);
					HVE0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
				}
			}
			AV231linhas = (decimal)(AV231linhas+73);
			HVE0( false, 0) ;
			new GeneXus.Programs.rcfe003_a5(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out ) ;
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			// This is blank on the first header call from executePrivate, because AV9Adenda is
			// still empty then. From S141 it holds the piece that did not fit, which is drawn here
			// after the break.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9Adenda)) )
			{
				AV456IsImpAdenda = true;
				AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
				AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
				// Highlighted rows are 20 units tall with 14-point text, other rows 15 units with
				// 8-point text; the two vertical lines at the edges form the sides of the box.
				if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					HVE0( false, 20) ;
					getPrinter().GxDrawLine(548, Gx_line, 548, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 8, Gx_line, 548, Gx_line+20, 0, 0, 0, 0);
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

		/// <summary>
		/// Lays out one addenda piece of AV451QtdLinhas lines. With printing off it only marks the
		/// addenda as present and adds to LinhasAdenda, leaving linhas and the page untouched. With
		/// printing on it asks rcfe011_a5 whether the piece fits; if so it draws it the same way
		/// S131 does, otherwise it records the page, closes the box with a horizontal rule and
		/// hands over to S131, which prints the piece after the break.
		/// </summary>
		protected void S141( )
		{
			if ( AV458IsPrint )
			{
				HVE0( false, 0) ;
				new GeneXus.Programs.rcfe011_a5(context ).execute( ref  AV296SDTRepImpresa,  AV451QtdLinhas,  AV453IsItemVazio,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV449TamanhoFonte,  AV145isNegrito, ref  AV450IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV452IsVaiCaber ) ;
				if ( ! AV452IsVaiCaber )
				{
					AV231linhas = (decimal)(AV231linhas+0.1m);
					// Remembers where the closing rule went, so executePrivate does not draw a
					// second one on the same page.
					AV459PageLinFinal = (short)(Gx_page);
					HVE0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 549, Gx_line, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					S131 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
				else
				{
					AV456IsImpAdenda = true;
					AV231linhas = (decimal)(AV231linhas+AV451QtdLinhas);
					AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
					if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
					{
						HVE0( false, 20) ;
						getPrinter().GxDrawLine(548, Gx_line, 548, Gx_line+20, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0);
						getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9Adenda, "")), 8, Gx_line, 548, Gx_line+20, 0, 0, 0, 0);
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
				AV456IsImpAdenda = true;
				AV457LinhasAdenda = (decimal)(AV457LinhasAdenda+AV451QtdLinhas);
			}
		}

		/// <summary>
		/// Makes room for Inc units before drawing. While lines remain to skip, or Gx_line + Inc
		/// would pass P_lines, it checks whether the block reaches the page end. If so, it closes
		/// the current page when Gx_page &gt; 0, starts a new page with Gx_line at M_top *
		/// lineHeight, and stops; otherwise it consumes one skipped line. Example: with P_lines 60,
		/// Gx_line 50 and Inc 15, 65 &gt; 60 ends the page and Gx_line restarts at the top margin.
		/// With Gx_page 0, page 1 is started without ending one.
		/// </summary>
		protected void HVE0( bool bFoot ,
									 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// A footer call stops right after closing the page, without starting the
						// next one.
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
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Keeps the printer's page number in step with Gx_page after every call.
			getPrinter().setPage(Gx_page);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field before each run, so values from an earlier execute on the
		/// same instance are not reused; the collections are recreated empty.
		/// </summary>
		public override void initialize( )
		{
			AV286SDTCFE001 = new SdtSDTCFE001(context);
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
			AV10AdendaCollection = new GxSimpleCollection<string>();
			AV9Adenda = "";
			AV364textosAdenda = new GxSimpleCollection<string>();
			AV12AdendaImagemFilename = "";
			AV26AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV36CFEAdenda = "";
			AV19AuxCFEAdenda = "";
			GXt_char1 = "";
			GXt_objcol_char2 = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private short AV74CFETipo ;
		private short AV238MaxCaracterLinhaItem ;
		private short AV118EsqAmbiente ;
		private short AV107EmpResAno ;
		private short AV248NroLinhasAdenda ;
		private short AV235linhasQuebraAdenda ;
		/// <summary>
		/// The page on which S141 last drew a closing rule before a break.
		/// </summary>
		private short AV459PageLinFinal ;
		private short AV325TamanhoImagemAdenda ;
		/// <summary>
		/// Current vertical position on the page, compared against P_lines in HVE0 and shared with
		/// callers through aP7_Gx_line.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV468GXV1 ;
		private int AV469GXV2 ;
		private int Gx_OldLine ;
		private long AV108EmpResNumero ;
		/// <summary>
		/// Running line count shared with callers, raised by fixed amounts (4, 1, 73, 0.1, or the
		/// piece size) as blocks are laid out.
		/// </summary>
		private decimal AV231linhas ;
		/// <summary>
		/// Addenda lines counted by this procedure alone, returned as aP12_LinhasAdenda.
		/// </summary>
		private decimal AV457LinhasAdenda ;
		private decimal AV451QtdLinhas ;
		private string GXt_char1 ;
		private bool AV133isCFEEntrada ;
		private bool AV146isPreVisualizacao ;
		private bool AV455pIsNegrito ;
		private bool AV450IsNovaPagina ;
		private bool AV458IsPrint ;
		private bool AV456IsImpAdenda ;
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
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private bool aP10_IsImpAdenda ;
		private decimal aP12_LinhasAdenda ;
		private GxSimpleCollection<string> AV10AdendaCollection ;
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		private GxSimpleCollection<string> AV364textosAdenda ;
		private SdtSDTDatosAdenda AV26AuxSDTDatosAdenda ;
		private SdtSDTCFE001 AV286SDTCFE001 ;
		private SdtSDTRepImpresa AV296SDTRepImpresa ;
	}

}
