/*
 * Prints the block with the QR code, security code and footer texts for one electronic receipt
 * (CFE) onto a shared report page, then hands the updated page counters back to the caller.
 * `execute` copies the caller's line and page counters into fields, runs `executePrivate` and
 * copies them back, so several report procedures can draw onto the same pages in turn.
 * `executePrivate` reads the receipt and company data, calls `S111` to build the QR image and the
 * nine footer lines, optionally pads with blank lines via `rcfe011_folha`, and then draws. `HR50`
 * is called before each band to start a new page when the band would not fit.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Distributed;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class rcfe013_folha : GXProcedure
	{
		/// <summary>
		/// Largest number of URL characters placed on one footer line in ticket layout; it is set
		/// to 44 at the start of `executePrivate`.
		/// </summary>
		private short AV244MaxCharsURLComprobante ;
		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private short AV461EmpResMes ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV39CAENroIni ;
		private int AV38CAENroFim ;
		private int Gx_OldLine ;
		private long AV37CAEId ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Running height in lines that is passed in and out by reference. One unit matches 10
		/// layout units of `Gx_line`: a 10-unit padding row adds 1, and the 160-unit QR band adds
		/// 16.
		/// </summary>
		private decimal AV236linhas ;
		private decimal AV459QtdLinhas ;
		private decimal AV382TotalValor ;
		private string sImgUrl ;
		private string AV264QrCodeBase64 ;
		private string GXt_char1 ;
		private DateTime AV36CAEDtaVencimento ;
		private DateTime AV434VencimentoData ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV456IsFim ;
		private bool AV460IsCodBarras ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		private bool returnInSub ;
		private bool AV457IsVaiCaber ;
		private bool AV458IsItemVazio ;
		private bool AV462isPrecisaResolucao ;
		private bool GXt_boolean2 ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV40CAESerie ;
		private string AV259ParEndDorraviaWeb ;
		private string AV104EmpImpColCodigo ;
		private string AV108EmpImpIndFaturacao ;
		private string AV106EmpImpDesRecItens ;
		private string AV109EmpImpParceiro ;
		private string AV110EmpImpParSoftware ;
		private string AV111EmpImpSitio ;
		private string AV107EmpImpEmail ;
		private string AV132idQrCode ;
		/// <summary>
		/// URL form of the saved QR image path, used by the drawing code only when `AV135imgQrCode`
		/// is blank.
		/// </summary>
		private string A40000imgQrCode_GXI ;
		private string AV85CodSegEN ;
		private string AV282RodLinha01 ;
		private string AV283RodLinha02 ;
		private string AV288RodLinha07 ;
		private string AV284RodLinha03 ;
		private string AV286RodLinha05 ;
		private string AV285RodLinha04 ;
		private string AV287RodLinha06 ;
		private string AV289RodLinha08 ;
		private string AV290RodLinha09 ;
		private string AV421TxtOrientacaoComprovante1 ;
		private string AV128FraseIvaAlDia ;
		private string AV423TxtSerie ;
		private string AV383TxtAte ;
		private string AV422TxtOrientacaoComprovante2 ;
		private string AV242linkDGI ;
		private string AV250Nome ;
		private string AV280Resolucao ;
		private string AV463AuxEmpResMes ;
		private string AV426urldgi2 ;
		private string AV427urldgi3 ;
		private string AV304SerieCAE ;
		private string Imgqrcode ;
		private string AV135imgQrCode ;
		private SdtMigrateQRCodeUtil AV247MigrateQRCodeUtil ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;

		public rcfe013_folha( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public rcfe013_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the procedure synchronously. The by-reference arguments are copied into fields
		/// first and copied back after `executePrivate`, so the caller sees the page, line,
		/// line-count and new-page values as this procedure leaves them.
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
							 bool aP10_IsFim ,
							 bool aP11_IsCodBarras )
		{
			AV301SDTRepImpresa = aP0_SDTRepImpresa;
			AV138isCFEEntrada = aP1_isCFEEntrada;
			AV151isPreVisualizacao = aP2_isPreVisualizacao;
			AV454TamanhoFonte = aP3_TamanhoFonte;
			AV150isNegrito = aP4_isNegrito;
			AV455IsNovaPagina = aP5_IsNovaPagina;
			AV236linhas = aP6_linhas;
			Gx_line = aP7_Gx_line;
			Gx_page = aP8_Gx_page;
			Gx_out = aP9_Gx_out;
			AV456IsFim = aP10_IsFim;
			AV460IsCodBarras = aP11_IsCodBarras;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=AV301SDTRepImpresa;
			aP5_IsNovaPagina=AV455IsNovaPagina;
			aP6_linhas=AV236linhas;
			aP7_Gx_line=Gx_line;
			aP8_Gx_page=Gx_page;
			aP9_Gx_out=Gx_out;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a fresh instance that is set up from the
		/// same arguments; `SetSubmitInitialConfig` passes the caller's context settings to it.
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
								   bool aP10_IsFim ,
								   bool aP11_IsCodBarras )
		{
			rcfe013_folha objrcfe013_folha;
			objrcfe013_folha = new rcfe013_folha();
			objrcfe013_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe013_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe013_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe013_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe013_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe013_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe013_folha.AV236linhas = aP6_linhas;
			objrcfe013_folha.Gx_line = aP7_Gx_line;
			objrcfe013_folha.Gx_page = aP8_Gx_page;
			objrcfe013_folha.Gx_out = aP9_Gx_out;
			objrcfe013_folha.AV456IsFim = aP10_IsFim;
			objrcfe013_folha.AV460IsCodBarras = aP11_IsCodBarras;
			objrcfe013_folha.context.SetSubmitInitialConfig(context);
			objrcfe013_folha.initialize();
			// `PropagateCulture` wraps the callback so the worker thread runs under the current
			// culture; `executePrivateCatch` receives the new instance as its state object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe013_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point. It logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe013_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// These are fallback page metrics (66 − 6 = 60 usable lines); the printer values read
			// just after replace them once a report handler is set.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV244MaxCharsURLComprobante = (short)(44);
				if ( ( AV301SDTRepImpresa.gxTpr_Pageultqrcode != Gx_page ) || ( 0 == AV301SDTRepImpresa.gxTpr_Pageultqrcode ) )
				{
					AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
					AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
					AV440EmpImpFonte = AV454TamanhoFonte;
					// Sets the seven type flags (factura, ticket, remito, resguardo, exportación,
					// cuenta ajena, boleta) from the CFE type. `S111` uses them to pick the total
					// and the footer layout.
					new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
					AV36CAEDtaVencimento = AV291SDTCFE001.gxTpr_Caedtavencimento;
					AV37CAEId = AV291SDTCFE001.gxTpr_Caeid;
					AV40CAESerie = AV291SDTCFE001.gxTpr_Cfeserie;
					AV39CAENroIni = AV291SDTCFE001.gxTpr_Caenroini;
					AV38CAENroFim = AV291SDTCFE001.gxTpr_Caenrofim;
					AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
					AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
					AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
					AV461EmpResMes = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes;
					AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
					AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
					AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
					AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
					AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
					AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
					AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
					AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
					AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
					// `S111` must run before drawing, because it fills the QR image fields, the
					// security code text and `RodLinha01`–`09`.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Padding depends on the flags. If this is not the final call and there is no
					// barcode, blank rows are added for as long as `rcfe011_folha` reports another
					// line fits. If it is the final call, at most one row is tried. If a barcode
					// is present and this is not the final call, no padding is added.
					if ( ! AV456IsFim )
					{
						if ( ! AV460IsCodBarras )
						{
							AV457IsVaiCaber = true;
							while ( AV457IsVaiCaber )
							{
								// Each round asks `rcfe011_folha` about one line. When it answers
								// that the line fits, one 10-unit row is reserved (`linhas` + 1,
								// `Gx_line` + 10) and the loop asks again.
								AV459QtdLinhas = 1;
								HR50( false, 0) ;
								new rcfe011_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV459QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
								if ( AV457IsVaiCaber )
								{
									AV236linhas = (decimal)(AV236linhas+1);
									HR50( false, 10) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+10);
								}
							}
						}
					}
					else
					{
						AV459QtdLinhas = 1;
						HR50( false, 0) ;
						new rcfe011_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV459QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
						if ( AV457IsVaiCaber )
						{
							AV236linhas = (decimal)(AV236linhas+1);
							HR50( false, 10) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+10);
						}
					}
					// Reserves the 160-unit QR band. `HR50` may start a new page here, which is
					// why the page number is recorded only after this call.
					AV236linhas = AV236linhas + 16;
					HR50( false, 160) ;
					AV301SDTRepImpresa.gxTpr_Pageultqrcode = (short)(Gx_page);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The QR band is laid out in column x = 6–129: the image at offsets 0–123, the
					// caption at 123, the security code label at 132 and the six-character id at
					// 144.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV132idQrCode, "")), 6, Gx_line+144, 126, Gx_line+158, 1, 0, 0, 0);
					// Uses the local file name from `S111` when it is set; otherwise it uses the
					// URL form of the image path.
					sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV135imgQrCode)) ? A40000imgQrCode_GXI : AV135imgQrCode);
					getPrinter().GxDrawBitMap(sImgUrl, 6, Gx_line+0, 129, Gx_line+123) ;
					getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+123, 126, Gx_line+136, 257, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV85CodSegEN, "")), 6, Gx_line+132, 126, Gx_line+145, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line + 160;
					// On the final call the footer is drawn beside the QR code rather than below
					// it. `Gx_line` is moved back to the band's start, and the texts go in column
					// x = 141–376 at offsets 14 to 148, in steps of about 15 units.
					if ( AV456IsFim )
					{
						Gx_line = Gx_OldLine;
						HR50( false, 160) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV282RodLinha01, "")), 141, Gx_line+14, 376, Gx_line+28, 256, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV283RodLinha02, "")), 141, Gx_line+29, 376, Gx_line+45, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV288RodLinha07, "")), 141, Gx_line+104, 376, Gx_line+118, 256, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV284RodLinha03, "")), 141, Gx_line+44, 376, Gx_line+60, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV286RodLinha05, "")), 141, Gx_line+74, 376, Gx_line+90, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV285RodLinha04, "")), 141, Gx_line+59, 376, Gx_line+75, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV287RodLinha06, "")), 141, Gx_line+89, 376, Gx_line+105, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV289RodLinha08, "")), 141, Gx_line+119, 376, Gx_line+133, 256, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV290RodLinha09, "")), 141, Gx_line+134, 376, Gx_line+148, 256, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = Gx_line + 160;
					}
				}
				// This closing `HR50` with a height of 0 still settles any pending skip or page
				// overflow and calls `setPage`, even when the QR block was skipped.
				HR50( false, 0) ;
			}
			catch( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Builds everything the QR band and footer need: labels (in Spanish, or Spanish/English
		/// when the print format is 4), the QR content and image file, the resolution or
		/// issuer-date line, the CAE series text, and the placement of these into
		/// `RodLinha01`–`09`.
		/// </summary>
		protected void S111( )
		{
			/* 'CARREGARDADOSQRCODE' Routine */
			AV264QrCodeBase64 = "";
			AV421TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN:";
			AV128FraseIvaAlDia = "I.V.A. AL DÍA";
			AV423TxtSerie = StringUtil.Upper( "SERIE");
			AV383TxtAte = "AL";
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV421TxtOrientacaoComprovante1 = "PUEDE VERIFICAR COMPROBANTE EN/Voucher can";
				AV422TxtOrientacaoComprovante2 = "be checked at:";
				AV128FraseIvaAlDia = AV128FraseIvaAlDia + "/Up to date with VAT";
				AV423TxtSerie = AV423TxtSerie + "/Series";
				AV383TxtAte = AV383TxtAte + "/to";
				AV85CodSegEN = "Security code";
			}
			else
			{
				AV422TxtOrientacaoComprovante2 = "";
				AV85CodSegEN = "";
			}
			// The "I.V.A. AL DÍA" phrase is cleared only when the receipt is not a remito,
			// resguardo or boleta and its IVA-up-to-date field equals "N". Once empty, the footer
			// branches below move the following lines up by one.
			if ( ! AV154isRemito && ! AV155isResguardo && ! AV137isBoleta && ! ( AV154isRemito && AV143isExportacion ) && ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfeivaaldia, "N") == 0 ) )
			{
				AV128FraseIvaAlDia = "";
			}
			// Preview prints a fixed placeholder id and takes its image data from `pnuc155`. A
			// real print needs a non-blank hash; without one the base64 stays empty and no image
			// file is written.
			if ( AV151isPreVisualizacao )
			{
				AV132idQrCode = "XXXXXX";
				GXt_char1 = AV264QrCodeBase64;
				new pnuc155(context ).execute( out  GXt_char1) ;
				AV264QrCodeBase64 = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfehash)) )
				{
					// The printed id is the first six characters of the hash; GeneXus `Substring`
					// is 1-based.
					AV132idQrCode = StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfehash, 1, 6);
					// Choice of the amount that goes into the QR content: remito with exportación
					// uses the total amount, any other remito uses 0, resguardo uses the retained
					// total, and everything else uses the amount to pay.
					if ( AV154isRemito && AV143isExportacion )
					{
						AV382TotalValor = AV291SDTCFE001.gxTpr_Cfetotmnttotal;
					}
					else
					{
						if ( AV154isRemito )
						{
							AV382TotalValor = 0;
						}
						else
						{
							if ( AV155isResguardo )
							{
								AV382TotalValor = AV291SDTCFE001.gxTpr_Cfetotmnttotretido;
							}
							else
							{
								AV382TotalValor = AV291SDTCFE001.gxTpr_Cfetotmntpagar;
							}
						}
					}
					// Both branches build the same comma-separated query. Only the path differs:
					// environment value 3 selects the path without the "Prueba" suffix. The fields
					// are RUC, type (3 digits), series, number (7 digits), total with two
					// decimals, signature date as dd/mm/yyyy-style "99/99/9999", and hash, each
					// URL-encoded. For example, a total of 1234.5 becomes "1234.50".
					if ( AV123EsqAmbiente == 3 )
					{
						AV242linkDGI = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeempruc))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfetipo), 3, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeserie))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfenumero), 7, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV382TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfehash)));
					}
					else
					{
						AV242linkDGI = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe?" + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeempruc))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfetipo), 3, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeserie))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfenumero), 7, 0)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV382TotalValor, 18, 2)))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfedatassinatura, "99/99/9999"))) + "," + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfehash)));
					}
					AV264QrCodeBase64 = AV247MigrateQRCodeUtil.gerarqrcode(AV242linkDGI);
				}
			}
			// The base64 image is written under the report's temporary directory. The returned
			// name becomes both the local image path and, through `PathToUrl`, the fallback URL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264QrCodeBase64)) )
			{
				GXt_char1 = AV250Nome;
				new pnuc290(context ).execute(  AV301SDTRepImpresa.gxTpr_Tempdiretorio,  AV264QrCodeBase64, out  GXt_char1) ;
				AV250Nome = GXt_char1;
				AV135imgQrCode = AV250Nome;
				A40000imgQrCode_GXI = GXDbFile.PathToUrl( AV250Nome);
			}
			if ( ! AV138isCFEEntrada )
			{
				GXt_boolean2 = AV462isPrecisaResolucao;
				new pnuc338(context ).execute(  AV112EmpResAno,  AV461EmpResMes, out  GXt_boolean2) ;
				AV462isPrecisaResolucao = GXt_boolean2;
				if ( AV462isPrecisaResolucao )
				{
					AV280Resolucao = "RES. " + context.localUtil.Format( (decimal)(AV113EmpResNumero), "9999999999") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV112EmpResAno), 10, 0));
				}
				else
				{
					// Zero-pads months below 10. For example, month 3 with year 2021 gives "FECHA
					// EMISOR: 01/03/2021"; month 11 is used as `Str` returns it.
					if ( AV461EmpResMes < 10 )
					{
						AV463AuxEmpResMes = "0";
						AV463AuxEmpResMes += StringUtil.Trim( StringUtil.Str( (decimal)(AV461EmpResMes), 2, 0));
					}
					else
					{
						AV463AuxEmpResMes = StringUtil.Str( (decimal)(AV461EmpResMes), 2, 0);
					}
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV280Resolucao = "FECHA EMISOR/Issuer date: 01/" + AV463AuxEmpResMes + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV112EmpResAno), 4, 0));
					}
					else
					{
						AV280Resolucao = "FECHA EMISOR: 01/" + AV463AuxEmpResMes + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV112EmpResAno), 4, 0));
					}
				}
			}
			else
			{
				AV280Resolucao = "";
			}
			AV434VencimentoData = AV36CAEDtaVencimento;
			// In ticket layout the uppercased address is split into 44-character pieces: `urldgi2`
			// holds characters 1–44 and `urldgi3` holds the rest from character 45. For other
			// types `urldgi3` stays blank from `initialize`, so only the single-URL footer
			// branches apply.
			if ( AV159isTicket )
			{
				AV259ParEndDorraviaWeb = StringUtil.Upper( AV259ParEndDorraviaWeb);
				AV426urldgi2 = StringUtil.Substring( AV259ParEndDorraviaWeb, 1, AV244MaxCharsURLComprobante);
				AV427urldgi3 = StringUtil.Substring( AV259ParEndDorraviaWeb, AV244MaxCharsURLComprobante+1, AV244MaxCharsURLComprobante*2);
			}
			else
			{
				AV426urldgi2 = StringUtil.Upper( "http://www.dgi.gub.uy/");
			}
			// Example: series "A", range 1 to 1000 gives "SERIE A - 1 AL 1000". With format 4 it
			// gives "SERIE/Series A - 1 AL/to 1000".
			AV304SerieCAE = AV423TxtSerie + " " + StringUtil.Trim( AV40CAESerie) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39CAENroIni), 7, 0)) + " " + AV383TxtAte + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV38CAENroFim), 7, 0));
			AV282RodLinha01 = AV280Resolucao;
			AV283RodLinha02 = AV421TxtOrientacaoComprovante1;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV284RodLinha03 = AV422TxtOrientacaoComprovante2;
				AV285RodLinha04 = AV426urldgi2;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV427urldgi3)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
					{
						AV286RodLinha05 = AV128FraseIvaAlDia;
						// `Str(…, 11, 0)` is not trimmed, so the CAE number is right-aligned in 11
						// characters after "CAE Nº ".
						AV287RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV288RodLinha07 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV289RodLinha08;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV289RodLinha08 = GXt_char1;
						}
						else
						{
							AV289RodLinha08 = "";
						}
						AV290RodLinha09 = "";
					}
					else
					{
						AV286RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV287RodLinha06 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV288RodLinha07;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV288RodLinha07 = GXt_char1;
						}
						else
						{
							AV288RodLinha07 = "";
						}
						AV289RodLinha08 = "";
						AV290RodLinha09 = "";
					}
				}
				else
				{
					AV286RodLinha05 = AV427urldgi3;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
					{
						AV287RodLinha06 = AV128FraseIvaAlDia;
						AV288RodLinha07 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV289RodLinha08 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV290RodLinha09;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV290RodLinha09 = GXt_char1;
						}
						else
						{
							AV290RodLinha09 = "";
						}
					}
					else
					{
						AV287RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV288RodLinha07 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV289RodLinha08;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  true,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV289RodLinha08 = GXt_char1;
						}
						else
						{
							AV289RodLinha08 = "";
						}
						AV290RodLinha09 = "";
					}
				}
			}
			else
			{
				AV284RodLinha03 = AV426urldgi2;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV427urldgi3)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
					{
						AV285RodLinha04 = AV128FraseIvaAlDia;
						AV286RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV287RodLinha06 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV288RodLinha07;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV288RodLinha07 = GXt_char1;
						}
						else
						{
							AV288RodLinha07 = "";
						}
					}
					else
					{
						AV285RodLinha04 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV286RodLinha05 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV287RodLinha06;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV287RodLinha06 = GXt_char1;
						}
						else
						{
							AV287RodLinha06 = "";
						}
					}
				}
				else
				{
					AV285RodLinha04 = AV427urldgi3;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128FraseIvaAlDia)) )
					{
						AV286RodLinha05 = AV128FraseIvaAlDia;
						AV287RodLinha06 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV288RodLinha07 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV289RodLinha08;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV289RodLinha08 = GXt_char1;
						}
						else
						{
							AV289RodLinha08 = "";
						}
					}
					else
					{
						AV286RodLinha05 = "CAE Nº " + StringUtil.Str( (decimal)(AV37CAEId), 11, 0);
						AV287RodLinha06 = AV304SerieCAE;
						if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
						{
							GXt_char1 = AV288RodLinha07;
							new pnuc395(context ).execute(  AV291SDTCFE001.gxTpr_Caetipoespecial,  false,  AV291SDTCFE001.gxTpr_Caeccecodigo, out  GXt_char1) ;
							AV288RodLinha07 = GXt_char1;
						}
						else
						{
							AV288RodLinha07 = "";
						}
						AV289RodLinha08 = "";
					}
				}
				AV290RodLinha09 = "";
			}
		}

		/// <summary>
		/// Page-fit check before drawing a band of `Inc` layout units. If pending skips remain and
		/// the band still fits, it moves down one unit per skip. Once the band would reach or pass
		/// `P_lines`, it ends the current page (if one exists), starts the next page at
		/// `M_top*lineHeight` and stops. Example: `P_lines` 800, `Gx_line` 700, `Inc` 160 gives 860
		/// &gt; 800, so a new page begins.
		/// </summary>
		protected void HR50( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						// With `bFoot` set, the method returns right after ending the page,
						// without starting a new one or calling `setPage`.
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					break;
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Database connections are closed only when this instance created its own context (the
		/// parameterless constructor sets `IsMain`); otherwise the caller's context keeps them.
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
		/// Resets all text fields to "" so the `IsNullOrEmpty` tests in `S111` and the drawing code
		/// behave the same on each run. It also creates the QR helper that `S111` needs before
		/// `gerarqrcode` is called.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
			AV36CAEDtaVencimento = DateTime.MinValue;
			AV40CAESerie = "";
			AV259ParEndDorraviaWeb = "";
			AV104EmpImpColCodigo = "N";
			AV108EmpImpIndFaturacao = "N";
			AV106EmpImpDesRecItens = "N";
			AV109EmpImpParceiro = "N";
			AV110EmpImpParSoftware = "";
			AV111EmpImpSitio = "";
			AV107EmpImpEmail = "";
			AV132idQrCode = "";
			AV135imgQrCode = "";
			sImgUrl = "";
			AV135imgQrCode = "";
			A40000imgQrCode_GXI = "";
			AV85CodSegEN = "";
			AV282RodLinha01 = "";
			AV283RodLinha02 = "";
			AV288RodLinha07 = "";
			AV284RodLinha03 = "";
			AV286RodLinha05 = "";
			AV285RodLinha04 = "";
			AV287RodLinha06 = "";
			AV289RodLinha08 = "";
			AV290RodLinha09 = "";
			AV264QrCodeBase64 = "";
			AV421TxtOrientacaoComprovante1 = "";
			AV128FraseIvaAlDia = "";
			AV423TxtSerie = "";
			AV383TxtAte = "";
			AV422TxtOrientacaoComprovante2 = "";
			AV242linkDGI = "";
			AV247MigrateQRCodeUtil = new SdtMigrateQRCodeUtil(context);
			AV250Nome = "";
			AV280Resolucao = "";
			AV463AuxEmpResMes = "";
			AV434VencimentoData = DateTime.MinValue;
			AV426urldgi2 = "";
			AV427urldgi3 = "";
			AV304SerieCAE = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

}
