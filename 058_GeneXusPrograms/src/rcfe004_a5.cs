/*
 * Draws the header of a printed electronic fiscal document (CFE) through the GeneXus report
 * printer, then hands the same printer position to rcfe003_a5 to continue the page. ExecutePrivate
 * first runs four subroutines that fill shared fields. S141 copies emitter and document data, S111
 * picks the logo and wraps emitter text into up to eight lines, S131 builds the labels and the
 * buyer block, and S151 sets the third-party payment flag. It then draws a left band (logo and
 * emitter lines) and a stack of boxes in the right column. Before every block, HV00 starts a new
 * page if the block would pass the page end. Gx_line, Gx_page and the running line count
 * AV231linhas are taken in by ref and handed back, so the caller and rcfe003_a5 continue from
 * where this header stops.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Service;
using GeneXus.Storage;
using GeneXus.Office;
namespace GeneXus.Programs {
/// <summary>
/// rcfe004_a5
/// </summary>
public class rcfe004_a5 : GXProcedure
{
	/// <summary>
	/// Standalone entry point. It builds its own context and loads the data stores, and IsMain
	/// makes cleanup close the connections when the run ends.
	/// </summary>
	public rcfe004_a5( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Nested entry point. It reuses the caller's context, and IsMain is false, so cleanup leaves
	/// the caller's connections open.
	/// </summary>
	public rcfe004_a5( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Runs the header synchronously. The isCFEEntrada, preview, font and bold arguments are input
	/// only. The document SDT, new-page flag, line count, Gx_line, Gx_page and Gx_out come back
	/// through ref, so the caller sees the position where the header ended.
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
						ref string aP9_Gx_out )
	{
		this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
		this.AV133isCFEEntrada = aP1_isCFEEntrada;
		this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
		this.AV448TamanhoFonte = aP3_TamanhoFonte;
		this.AV145isNegrito = aP4_isNegrito;
		this.AV449IsNovaPagina = aP5_IsNovaPagina;
		this.AV231linhas = aP6_linhas;
		this.Gx_line = aP7_Gx_line;
		this.Gx_page = aP8_Gx_page;
		this.Gx_out = aP9_Gx_out;
		// initialize resets the working fields but not the ones copied from the arguments above,
		// so this copy-in order is kept.
		initialize();
		ExecutePrivate();
		// Copy-back of the values that the header and rcfe003_a5 advanced, such as Gx_line,
		// Gx_page and AV231linhas. Without it the caller would keep drawing over the header.
		aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
		aP5_IsNovaPagina=this.AV449IsNovaPagina;
		aP6_linhas=this.AV231linhas;
		aP7_Gx_line=this.Gx_line;
		aP8_Gx_page=this.Gx_page;
		aP9_Gx_out=this.Gx_out;
	}

	/// <summary>
	/// Variant that returns Gx_out as its value. It calls execute with the class field aP9_Gx_out
	/// as the output slot, then returns the Gx_out field that execute left.
	/// </summary>
	public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 bool aP1_isCFEEntrada ,
							 bool aP2_isPreVisualizacao ,
							 string aP3_TamanhoFonte ,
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
	/// Same argument copy-in and copy-back as execute, but the run goes through the base class
	/// SubmitImpl instead of calling initialize and ExecutePrivate directly.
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
							  ref string aP9_Gx_out )
	{
		this.AV296SDTRepImpresa = aP0_SDTRepImpresa;
		this.AV133isCFEEntrada = aP1_isCFEEntrada;
		this.AV146isPreVisualizacao = aP2_isPreVisualizacao;
		this.AV448TamanhoFonte = aP3_TamanhoFonte;
		this.AV145isNegrito = aP4_isNegrito;
		this.AV449IsNovaPagina = aP5_IsNovaPagina;
		this.AV231linhas = aP6_linhas;
		this.Gx_line = aP7_Gx_line;
		this.Gx_page = aP8_Gx_page;
		this.Gx_out = aP9_Gx_out;
		SubmitImpl();
		aP0_SDTRepImpresa=this.AV296SDTRepImpresa;
		aP5_IsNovaPagina=this.AV449IsNovaPagina;
		aP6_linhas=this.AV231linhas;
		aP7_Gx_line=this.Gx_line;
		aP8_Gx_page=this.Gx_page;
		aP9_Gx_out=this.Gx_out;
	}

	protected override void ExecutePrivate( )
	{
		// Fallback page geometry: top margin 0, bottom margin 6, and 66 - 6 = 60 usable lines. The
		// printer values read a few lines below replace these.
		M_top = 0;
		M_bot = 6;
		P_lines = (int)(66-M_bot);
		/* Output device settings */
		try
		{
			setContextReportHandler();
			// P_lines, lineHeight and the margins now come from the active printer. HV00 compares
			// Gx_line plus a block height against P_lines, so all block heights here are in the
			// same units as Gx_line.
			P_lines = (int)(getPrinter().getPageLines());
			lineHeight = getPrinter().getLineHeight();
			M_top = getPrinter().getM_top();
			M_bot = getPrinter().getM_bot();
			// S141 reads this CFE again. Later code relies on AV74CFETipo being set before pnuc010
			// classifies it.
			AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
			AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
			// The caller's font size replaces the company default here, but S141 later assigns the
			// company font setting to the same field.
			AV450EmpImpFonte = AV448TamanhoFonte;
			AV476EmpImpFormatoDecimales = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
			// Delivery-address lines are cleared so that only what S131 fills decides which
			// buyer-box layout is drawn further down.
			AV479QuadroComprador5 = "";
			AV480QuadroComprador6 = "";
			// Turns the CFE type into flags. This file reads isBoleta, isRemito and isResguardo to
			// decide which rows are printed.
			new pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
			// Produces the exoneration label and norm text that are printed near the end of the
			// header when the document is not an incoming one.
			new pnuc675(context ).execute(  AV286SDTCFE001.gxTpr_Caeseq,  AV286SDTCFE001.gxTpr_Caeespecial,  AV286SDTCFE001.gxTpr_Caetipoespecial,  AV286SDTCFE001.gxTpr_Cfeempcontriexonerado,  AV286SDTCFE001.gxTpr_Cfeempnormaexoneracion,  AV286SDTCFE001.gxTpr_Cfeimpformato,  AV286SDTCFE001.gxTpr_Caenormaexoneracion, out  AV472labelTela, out  AV47CFEEmpNormaExoneracion) ;
			// Subroutine order matters. S141 sets AV109EmpRuc and the type flags that S131 reads,
			// and S111 needs the CFE loaded before it builds the emitter lines. Each subroutine
			// clears returnInSub on entry, and a set flag ends the run through cleanup.
			S141 ();
			if (returnInSub) { cleanup(); return; }
			S111 ();
			if (returnInSub) { cleanup(); return; }
			S131 ();
			if (returnInSub) { cleanup(); return; }
			S151 ();
			if (returnInSub) { cleanup(); return; }
			// Adds a fixed 7 to the running line count for the header top. The blocks below add
			// their own amounts next to each Gx_line advance.
			AV231linhas = (decimal)(AV231linhas+7);
			// Builds the logo URL for a 200 by 70 area, which matches the 41..241 by +12..+82 box
			// the URL is drawn into below.
			new pnuc732(context ).execute(  AV129imgLogo,  AV245Nome,  200,  70, out  AV478imgLogoURL) ;
			// With emitter details the left band is 230 units high (logo, site line, then eight
			// 14-unit text rows). Without them it is 100 units with the logo alone.
			if (AV445isImprimirDadosEmissor)
			{
				// Reserves the whole 230-unit band, so the band is never split across pages.
				HV00( false, 230) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV478imgLogoURL, "")), 41, Gx_line+12, 241, Gx_line+82, 1, 1, 0, 1) ;
				// Vector slots 0 to 7 sit in 14-unit rows from +112 (slot 0) to +210..+224 (slot
				// 7). Slots 8 and 9 of the ten-slot array are never drawn, and S111 fills at most
				// eight.
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[7], "")), 6, Gx_line+210, 276, Gx_line+224, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[6], "")), 6, Gx_line+196, 276, Gx_line+210, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[5], "")), 6, Gx_line+182, 276, Gx_line+196, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[2], "")), 6, Gx_line+140, 276, Gx_line+154, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[1], "")), 6, Gx_line+126, 276, Gx_line+140, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[0], "")), 6, Gx_line+112, 276, Gx_line+126, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[4], "")), 6, Gx_line+168, 276, Gx_line+182, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV91dadosEmpresaVetor[3], "")), 6, Gx_line+154, 276, Gx_line+168, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				// The site line uses a smaller font just above the emitter rows, at +99..+112.
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV110EmpSite, "")), 6, Gx_line+99, 276, Gx_line+112, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+230);
			}
			else
			{
				HV00( false, 100) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV478imgLogoURL, "")), 33, Gx_line+17, 233, Gx_line+87, 1, 1, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+100);
			}
			// Moves Gx_line back to the top of the left band, so the right-column boxes start
			// level with the logo and print beside the band instead of below it.
			Gx_line = Gx_OldLine;
			// A 40-unit block of two stacked boxes at x 280..550: the emitter RUC text on top and
			// the upper-cased CFE type description below.
			HV00( false, 40) ;
			getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97EmissorRUC, "")), 279, Gx_line+1, 549, Gx_line+19, 1, 0, 0, 1) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFETipoDesc, "")), 279, Gx_line+20, 549, Gx_line+38, 1, 0, 0, 0) ;
			getPrinter().GxDrawRect(280, Gx_line+20, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+20, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+40);
			// The purchase-indicator row appears only for boleta-type documents whose indicator
			// equals 1, as a 15-unit bordered row that adds 1.5 to the line count.
			if ( AV132isBoleta )
			{
				if ( AV286SDTCFE001.gxTpr_Cfeindcomprame == 1 )
				{
					AV469CFEIndCompraMEDsc = gxdomainindcomprame.getDescription(context,(short)AV286SDTCFE001.gxTpr_Cfeindcomprame);
					HV00( false, 15) ;
					getPrinter().GxDrawLine(280, Gx_line+0, 280, Gx_line+15, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(550, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV469CFEIndCompraMEDsc, "")), 280, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 1) ;
					getPrinter().GxDrawLine(280, Gx_line+0, 550, Gx_line+0, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15);
					AV231linhas = (decimal)(AV231linhas+1.5m);
				}
			}
			// Any nonzero own-collection value adds a fixed "COBRANZA" row of 15 units (1.5
			// lines).
			if ( AV286SDTCFE001.gxTpr_Cfecobranzapropia != 0 )
			{
				AV454CFECobranzaPropiaDsc = "COBRANZA";
				HV00( false, 15) ;
				getPrinter().GxDrawLine(280, Gx_line+0, 280, Gx_line+15, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV454CFECobranzaPropiaDsc, "")), 280, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 1) ;
				getPrinter().GxDrawLine(280, Gx_line+0, 550, Gx_line+0, 1, 0, 0, 0, 0);
				getPrinter().GxDrawLine(550, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+15);
				AV231linhas = (decimal)(AV231linhas+1.5m);
			}
			// A 30-unit box whose top 15 units are a shaded label row (series/number, payment,
			// currency), with the values on the row below. The vertical rules at x 380 and 451
			// split the three columns.
			HV00( false, 30) ;
			getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
			getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV458SerieNro, "")), 280, Gx_line+15, 380, Gx_line+30, 1, 0, 0, 0) ;
			getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456lblSerieNumero, "")), 280, Gx_line+0, 380, Gx_line+15, 1, 0, 0, 1) ;
			// Only element 0 of the label arrays is used. S131 sets it to "MONEDA" or "MONEDA |
			// T.C".
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMoeda[0], "")), 453, Gx_line+0, 549, Gx_line+15, 1, 0, 0, 2) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV213LblPagamento[0], "")), 383, Gx_line+0, 448, Gx_line+15, 1, 0, 0, 2) ;
			getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV243Moneda, "")), 453, Gx_line+15, 549, Gx_line+30, 1, 0, 0, 0) ;
			getPrinter().GxDrawLine(451, Gx_line+0, 451, Gx_line+30, 1, 0, 0, 0, 0);
			getPrinter().GxDrawLine(380, Gx_line+0, 380, Gx_line+30, 1, 0, 0, 0, 0);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV122FormaPagamento, "")), 381, Gx_line+15, 451, Gx_line+30, 1, 0, 0, 0) ;
			getPrinter().GxDrawRect(280, Gx_line+15, 550, Gx_line+30, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+30);
			AV231linhas = (decimal)(AV231linhas+3);
			// The document's additional information is printed only when both the report's
			// v24-format flag and the company's print flag are "S".
			if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional, "S") == 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeinfadicional)) )
				{
					// pcfe027 wraps the text into lines of at most 40 characters. It returns the
					// line count and a collection that the loop reads from item 1.
					new pcfe027(context ).execute(  AV286SDTCFE001.gxTpr_Cfeinfadicional,  40, out  AV475linhasTexto, out  AV363textos) ;
					AV230linhaAux = 1;
					// Runs for items 1 through AV475linhasTexto inclusive. Each line takes 15
					// units and 1.5 line-count units, and a count of 0 skips the loop but still
					// draws the closing rule.
					while ( ! ( (AV475linhasTexto<AV230linhaAux) ) )
					{
						AV474CFEInfAdicional = ((string)AV363textos.Item(AV230linhaAux));
						AV231linhas = (decimal)(AV231linhas+1.5m);
						HV00( false, 15) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV474CFEInfAdicional, "")), 283, Gx_line+0, 548, Gx_line+15, 1, 0, 0, 1) ;
						getPrinter().GxDrawLine(280, Gx_line+0, 280, Gx_line+15, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(550, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
						AV230linhaAux = (short)(AV230linhaAux+1);
					}
					// A 5-unit closing rule under the additional-information lines, counted as
					// 0.5.
					HV00( false, 5) ;
					getPrinter().GxDrawLine(280, Gx_line, 550, Gx_line, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+5);
					AV231linhas = (decimal)(AV231linhas+.5m);
				}
			}
			// S151 sets this flag. It is never set for remito, resguardo or boleta documents.
			if ( AV464ImprimePagoTerceros )
			{
				HV00( false, 15) ;
				getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV463CfePagoTercerosDsc, "")), 279, Gx_line+0, 549, Gx_line+15, 1, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+15);
				AV231linhas = (decimal)(AV231linhas+1.5m);
			}
			// A blank 5-unit spacer between boxes. Each spacer adds 0.5 to the line count.
			HV00( false, 5) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+5);
			AV231linhas = (decimal)(AV231linhas+.5m);
			// A 30-unit date box: the issue date on the top row and the due date (or "-") on the
			// bottom row. Labels sit at the left, and the rule at x 380 divides label from value.
			HV00( false, 30) ;
			getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV459CFEDtaVencimentoSTR, "")), 434, Gx_line+15, 521, Gx_line+30, 1, 0, 0, 1) ;
			getPrinter().GxDrawText(context.localUtil.Format( AV96EmissaoData, "99/99/9999"), 436, Gx_line+0, 519, Gx_line+15, 1, 0, 0, 1) ;
			getPrinter().GxDrawText("VENCIMIENTO", 288, Gx_line+15, 357, Gx_line+30, 0, 0, 0, 0) ;
			getPrinter().GxDrawText("FECHA", 288, Gx_line+0, 322, Gx_line+15, 0, 0, 0, 0) ;
			getPrinter().GxDrawLine(380, Gx_line+0, 380, Gx_line+30, 1, 0, 0, 0, 0);
			getPrinter().GxDrawLine(280, Gx_line+15, 550, Gx_line+15, 1, 0, 0, 0, 0);
			getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+30, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+30);
			AV231linhas = (decimal)(AV231linhas+3);
			// The value-date row appears only for resguardo documents whose value date is set (not
			// DateTime.MinValue). It uses 20 units and 2 lines.
			if ( AV150isResguardo && ! ( DateTime.MinValue == AV286SDTCFE001.gxTpr_Cfefechavalor ) )
			{
				AV470CFEFechaValor = AV286SDTCFE001.gxTpr_Cfefechavalor;
				HV00( false, 20) ;
				getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+15, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxDrawLine(380, Gx_line+0, 380, Gx_line+16, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("FECHA VALOR", 288, Gx_line+0, 354, Gx_line+15, 0, 0, 0, 0) ;
				getPrinter().GxDrawText(context.localUtil.Format( AV470CFEFechaValor, "99/99/9999"), 436, Gx_line+0, 519, Gx_line+15, 1, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
				AV231linhas = (decimal)(AV231linhas+2);
			}
			HV00( false, 5) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+5);
			AV231linhas = (decimal)(AV231linhas+.5m);
			/* Execute user subroutine: 'IMPRIMIR.INFORMACAO.ADICIONAL.ORDEN.COMPRA' */
			S161 ();
			if (returnInSub) { cleanup(); return; }
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV479QuadroComprador5)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV480QuadroComprador6)) )
			{
				HV00( false, 140) ;
				getPrinter().GxDrawRect(280, Gx_line+40, 550, Gx_line+140, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV360TextoComprador, "")), 283, Gx_line+0, 546, Gx_line+22, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361textocomprador2, "")), 283, Gx_line+17, 546, Gx_line+39, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				// Below the title, the rows in order are the two business-name lines (+43, +59),
				// address/city (+75, +87), department/country or extra info (+100), then the
				// delivery lines at +113 and +126.
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV271QuadroComprador4, "")), 283, Gx_line+100, 546, Gx_line+114, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV270QuadroComprador3, "")), 283, Gx_line+87, 546, Gx_line+101, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV269QuadroComprador2, "")), 283, Gx_line+75, 546, Gx_line+89, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV268QuadroComprador1, "")), 283, Gx_line+59, 546, Gx_line+77, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267QuadroComprador, "")), 283, Gx_line+43, 546, Gx_line+61, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV480QuadroComprador6, "")), 283, Gx_line+126, 546, Gx_line+140, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV479QuadroComprador5, "")), 283, Gx_line+113, 546, Gx_line+127, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+140);
				AV231linhas = (decimal)(AV231linhas+14);
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV479QuadroComprador5)) )
			{
				HV00( false, 128) ;
				getPrinter().GxDrawRect(280, Gx_line+40, 550, Gx_line+127, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV479QuadroComprador5, "")), 283, Gx_line+113, 546, Gx_line+127, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267QuadroComprador, "")), 283, Gx_line+43, 546, Gx_line+61, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV268QuadroComprador1, "")), 283, Gx_line+59, 546, Gx_line+77, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV269QuadroComprador2, "")), 283, Gx_line+75, 546, Gx_line+89, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV270QuadroComprador3, "")), 283, Gx_line+87, 546, Gx_line+101, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV271QuadroComprador4, "")), 283, Gx_line+100, 546, Gx_line+114, 1, 0, 0, 0) ;
				getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV360TextoComprador, "")), 283, Gx_line+0, 546, Gx_line+22, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361textocomprador2, "")), 283, Gx_line+17, 546, Gx_line+39, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+128);
				AV231linhas = (decimal)(AV231linhas+12.8m);
			}
			else
			{
				HV00( false, 120) ;
				getPrinter().GxDrawRect(280, Gx_line+40, 550, Gx_line+120, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV269QuadroComprador2, "")), 283, Gx_line+75, 546, Gx_line+89, 1, 0, 0, 0) ;
				getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV267QuadroComprador, "")), 283, Gx_line+43, 546, Gx_line+61, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV268QuadroComprador1, "")), 283, Gx_line+59, 546, Gx_line+77, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV270QuadroComprador3, "")), 283, Gx_line+87, 546, Gx_line+101, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV271QuadroComprador4, "")), 283, Gx_line+100, 546, Gx_line+114, 1, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV361textocomprador2, "")), 283, Gx_line+17, 546, Gx_line+39, 1, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV360TextoComprador, "")), 283, Gx_line+0, 546, Gx_line+22, 1, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+120);
				AV231linhas = (decimal)(AV231linhas+8);
			}
			HV00( false, 5) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+5);
			AV231linhas = (decimal)(AV231linhas+.5m);
			// The exoneration block is printed only for outgoing documents with a non-empty label
			// from pnuc675. It is full width (x 6..550) and 40 units tall either way, adding 4
			// lines.
			if ( ! AV133isCFEEntrada )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV472labelTela)) )
				{
					AV184lblContriExonerado = AV472labelTela;
					// With a norm text, the label takes the top 25 units and the norm goes
					// underneath. Without one, the label alone is placed in the box.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47CFEEmpNormaExoneracion)) )
					{
						HV00( false, 40) ;
						getPrinter().GxDrawRect(6, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado, "")), 17, Gx_line+0, 542, Gx_line+25, 1, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEEmpNormaExoneracion, "")), 17, Gx_line+19, 542, Gx_line+40, 1, 0, 0, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+40);
					}
					else
					{
						HV00( false, 40) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV184lblContriExonerado, "")), 16, Gx_line+7, 541, Gx_line+32, 1, 0, 0, 2) ;
						getPrinter().GxDrawRect(6, Gx_line+0, 550, Gx_line+40, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+40);
					}
					AV231linhas = (decimal)(AV231linhas+4);
				}
			}
			// Adds one line and a 10-unit gap before the body. The zero-height HV00 call then only
			// settles the page without reserving space.
			AV231linhas = (decimal)(AV231linhas+1);
			HV00( false, 10) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+10);
			HV00( false, 0) ;
			// rcfe003_a5 gets the same SDT and the same ref line, page and line-count state, so it
			// draws on this page from where the header stopped and returns the updated position
			// through the same references.
			new rcfe003_a5(context ).execute( ref  AV296SDTRepImpresa,  AV133isCFEEntrada,  AV146isPreVisualizacao,  AV448TamanhoFonte,  AV145isNegrito, ref  AV449IsNovaPagina, ref  AV231linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			HV00( false, 0) ;
		}
		catch ( GeneXus.Printer.ProcessInterruptedException e )
		{
		}
		finally
		{
		}
		// A ProcessInterruptedException from the printer is caught and ignored above, so cleanup
		// still runs on that path.
		cleanup();
	}

	/// <summary>
	/// Chooses the logo file and builds the emitter text lines. When the origin is 0 or 4, only the
	/// company logo is used, and only for outgoing documents: a stored file name first, otherwise
	/// base64 content that pnuc290 writes under the report temp directory and returns as a file
	/// name. Other origins first try the document's own logo fetched by pcfe178, then fall back to
	/// the company logo for outgoing documents.
	/// </summary>
	protected void S111( )
	{
		/* 'CARREGAR.LOGO' Routine */
		returnInSub = false;
		// Both logo fields start empty, so when no branch finds a logo the band prints an empty
		// URL.
		AV129imgLogo = "";
		AV484Imglogo_GXI = "";
		if ( ( AV286SDTCFE001.gxTpr_Cfeorigem == 4 ) || ( 0 == AV286SDTCFE001.gxTpr_Cfeorigem ) )
		{
			if ( ! AV133isCFEEntrada )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
				{
					AV245Nome = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
					AV129imgLogo = AV245Nome;
					AV484Imglogo_GXI = GXDbFile.PathToUrl( AV245Nome, context);
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
				{
					AV452AuxTempDiretorio = AV296SDTRepImpresa.gxTpr_Tempdiretorio;
					AV453AuxEmpRepImpLogoBase64 = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
					// GXt_char1 is the out slot for pnuc290, which returns the name of the file it
					// wrote. That name becomes the logo, and PathToUrl turns it into a URL.
					GXt_char1 = AV245Nome;
					new pnuc290(context ).execute(  AV452AuxTempDiretorio,  AV453AuxEmpRepImpLogoBase64, out  GXt_char1) ;
					AV245Nome = GXt_char1;
					AV129imgLogo = AV245Nome;
					AV484Imglogo_GXI = GXDbFile.PathToUrl( AV245Nome, context);
				}
			}
		}
		else
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfenomelogo)) )
			{
				GXt_char1 = AV477ReqArqBase64;
				// Asks pcfe178 for the document's named logo as base64, passing 15 and the company
				// code. An empty result falls through to the company logo below.
				new pcfe178(context ).execute(  AV286SDTCFE001.gxTpr_Cfenomelogo,  15,  AV286SDTCFE001.gxTpr_Empcodigo, out  GXt_char1) ;
				AV477ReqArqBase64 = GXt_char1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV477ReqArqBase64)) )
			{
				AV452AuxTempDiretorio = AV296SDTRepImpresa.gxTpr_Tempdiretorio;
				GXt_char1 = AV245Nome;
				new pnuc290(context ).execute(  AV452AuxTempDiretorio,  AV477ReqArqBase64, out  GXt_char1) ;
				AV245Nome = GXt_char1;
				AV129imgLogo = AV245Nome;
				AV484Imglogo_GXI = GXDbFile.PathToUrl( AV245Nome, context);
			}
			else if ( ! AV133isCFEEntrada )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
				{
					AV245Nome = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
					AV129imgLogo = AV245Nome;
					AV484Imglogo_GXI = GXDbFile.PathToUrl( AV245Nome, context);
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
				{
					AV452AuxTempDiretorio = AV296SDTRepImpresa.gxTpr_Tempdiretorio;
					AV453AuxEmpRepImpLogoBase64 = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
					GXt_char1 = AV245Nome;
					new pnuc290(context ).execute(  AV452AuxTempDiretorio,  AV453AuxEmpRepImpLogoBase64, out  GXt_char1) ;
					AV245Nome = GXt_char1;
					AV129imgLogo = AV245Nome;
					AV484Imglogo_GXI = GXDbFile.PathToUrl( AV245Nome, context);
				}
			}
		}
		// Emitter details are printed when the company flag is "S" or empty, or when the report
		// table is "ent1". Any other flag value leaves AV445isImprimirDadosEmissor unset here, and
		// the band is drawn logo-only.
		if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5, "S") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5)) || ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Tabela, "ent1") == 0 ) )
		{
			AV445isImprimirDadosEmissor = true;
			/* Execute user subroutine: 'IMPRIMIR.DADOS.EMISOR' */
			S121 ();
			if (returnInSub) return;
			AV462QtdCarEmpresa = (short)(StringUtil.Len(StringUtil.Trim( AV89dadosEmpresa)));
			AV460isMtsCarac = false;
			// Over 300 characters turns on truncation. The business name is then cut to 80
			// characters, the fiscal address to 40 and the email to 60.
			if ( AV462QtdCarEmpresa > 300 )
			{
				AV460isMtsCarac = true;
			}
			// The emitter text is rebuilt from scratch with the same pieces as S121, now applying
			// the truncation rules.
			AV89dadosEmpresa = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
			{
				AV110EmpSite = StringUtil.Substring( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
			}
			AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeeminomcomercial));
			// A " - " separator is added only when text already exists, it does not end with "|",
			// and the next piece does not start with "|". A "|" on either side suppresses the
			// dash.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " - ";
			}
			if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemirazsocial) > 80 ) )
			{
				AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 80);
				AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
				// Re-evaluates truncation for the following fields. Example: with the measured
				// total at 320 and a 150-character business name, 150 - 80 - 320 = -250, which is
				// not over 300, so the flag goes false and later fields are copied whole.
				if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemirazsocial) - 80 - AV462QtdCarEmpresa > 300 )
				{
					AV460isMtsCarac = true;
				}
				else
				{
					AV460isMtsCarac = false;
				}
			}
			else
			{
				AV89dadosEmpresa += StringUtil.Upper( AV286SDTCFE001.gxTpr_Cfeemirazsocial);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) )
				{
					AV89dadosEmpresa += " - ";
				}
				if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemidomfiscal) > 40 ) )
				{
					AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 40);
					AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
					if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemidomfiscal) - 40 - AV462QtdCarEmpresa > 300 )
					{
						AV460isMtsCarac = true;
					}
					else
					{
						AV460isMtsCarac = false;
					}
				}
				else
				{
					AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal));
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemicidade)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) )
				{
					AV89dadosEmpresa += " - ";
				}
				AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemicidade));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) )
				{
					AV89dadosEmpresa += " - ";
				}
				// "TELÉFONO: " is written whenever either phone is present, even if only the
				// second one is. The " / " separator appears only when both phones are non-empty.
				AV89dadosEmpresa = AV89dadosEmpresa + "TELÉFONO: " + StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
				{
					AV89dadosEmpresa += " / ";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
				{
					AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone2));
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemiemail)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) )
				{
					AV89dadosEmpresa += " - ";
				}
				// A truncated email is upper-cased, while an email under the limit, or any email
				// when truncation is off, is appended with its original case.
				if ( AV460isMtsCarac && ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemiemail) > 60 ) )
				{
					AV461Varchar = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 60);
					AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV461Varchar));
					if ( StringUtil.Len( AV286SDTCFE001.gxTpr_Cfeemiemail) - 60 - AV462QtdCarEmpresa > 300 )
					{
						AV460isMtsCarac = true;
					}
					else
					{
						AV460isMtsCarac = false;
					}
				}
				else
				{
					AV89dadosEmpresa += AV286SDTCFE001.gxTpr_Cfeemiemail;
				}
			}
			// pcfe070 turns the assembled string into a collection of strings. Each entry is then
			// wrapped at 40 characters and poured into the eight-slot vector.
			GXt_objcol_char2 = AV90DadosEmpresaAux;
			new pcfe070(context ).execute(  AV89dadosEmpresa, out  GXt_objcol_char2) ;
			AV90DadosEmpresaAux = GXt_objcol_char2;
			AV89dadosEmpresa = "";
			// AV233LinhasCabecalho is the next free 1-based slot, and AV485GXV1 walks the
			// collection from item 1 to Count.
			AV233LinhasCabecalho = 1;
			AV485GXV1 = 1;
			while ( AV485GXV1 <= AV90DadosEmpresaAux.Count )
			{
				AV89dadosEmpresa = ((string)AV90DadosEmpresaAux.Item(AV485GXV1));
				new pcfe027(context ).execute(  AV89dadosEmpresa,  40, out  AV264QtdLinhasCabecalho, out  AV363textos) ;
				AV230linhaAux = 1;
				while ( AV230linhaAux <= AV264QtdLinhasCabecalho )
				{
					// Past slot 8 the inner loop breaks. Later collection entries still run
					// pcfe027, but they break on their first line, so nothing beyond eight lines
					// is kept.
					if ( AV233LinhasCabecalho <= 8 )
					{
						AV91dadosEmpresaVetor[AV233LinhasCabecalho - 1] = ((string)AV363textos.Item(AV230linhaAux));
						AV233LinhasCabecalho = (short)(AV233LinhasCabecalho+1);
					}
					else
					{
						break;
					}
					AV230linhaAux = (short)(AV230linhaAux+1);
				}
				AV485GXV1 = (int)(AV485GXV1+1);
			}
			// The emitter's additional information is added under the same v24-format and company
			// "S" conditions, and only if a slot is left. Example: six lines used leaves the next
			// slot at 7, so at most two more wrapped lines fit.
			if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional, "S") == 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemiinfadicional)) )
				{
					if ( AV233LinhasCabecalho < 8 )
					{
						new pcfe027(context ).execute(  AV286SDTCFE001.gxTpr_Cfeemiinfadicional,  40, out  AV264QtdLinhasCabecalho, out  AV363textos) ;
						AV230linhaAux = 1;
						while ( AV230linhaAux <= AV264QtdLinhasCabecalho )
						{
							if ( AV233LinhasCabecalho <= 8 )
							{
								AV91dadosEmpresaVetor[AV233LinhasCabecalho - 1] = ((string)AV363textos.Item(AV230linhaAux));
								AV233LinhasCabecalho = (short)(AV233LinhasCabecalho+1);
							}
							else
							{
								break;
							}
							AV230linhaAux = (short)(AV230linhaAux+1);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Fills the header labels, the currency, payment form and due-date text, and the buyer block
	/// texts that ExecutePrivate draws in the right column. The buyer label is chosen by CFE type
	/// and receiver document type in a first-match chain.
	/// </summary>
	protected void S131( )
	{
		/* 'CARREGAR.DADOS.CABEC' Routine */
		returnInSub = false;
		AV456lblSerieNumero = "SERIE/NRO";
		AV213LblPagamento[0] = "PAGO";
		// The "T.C" suffix is shown in the label only when the exchange rate is nonzero and the
		// company has not set its quote-print flag to "N". The same test guards the rate text
		// below.
		if ( ( System.Convert.ToDecimal(0) == AV286SDTCFE001.gxTpr_Cfetottipcambio ) || ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 ) )
		{
			AV203LblMoeda[0] = "MONEDA";
		}
		else
		{
			AV203LblMoeda[0] = "MONEDA | T.C";
		}
		AV97EmissorRUC = "RUC Emisor: " + AV109EmpRuc;
		// A type of 0 leaves the description as it was (empty after initialize). It is upper-cased
		// either way.
		if ( ! ( 0 == AV74CFETipo ) )
		{
			GXt_char1 = AV75CFETipoDesc;
			new pnuc105(context ).execute(  AV74CFETipo,  26, out  GXt_char1) ;
			AV75CFETipoDesc = GXt_char1;
		}
		AV75CFETipoDesc = StringUtil.Upper( AV75CFETipoDesc);
		// The payment-form description is skipped when the form is 0 or the type is 181, 182 or
		// 124. A blank result becomes "-", so the payment cell is never empty.
		if ( ( AV286SDTCFE001.gxTpr_Cfefmapagamento != 0 ) && ( ( AV74CFETipo != 181 ) && ( AV74CFETipo != 182 ) && ( AV74CFETipo != 124 ) ) )
		{
			AV122FormaPagamento = gxdomainformapagamento.getDescription(context,(short)AV286SDTCFE001.gxTpr_Cfefmapagamento);
			AV122FormaPagamento = StringUtil.Trim( StringUtil.Upper( AV122FormaPagamento));
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV122FormaPagamento))) )
		{
			AV122FormaPagamento = "-";
		}
		AV77CFETotTipMoeda = AV286SDTCFE001.gxTpr_Cfetottipmoeda;
		if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 )
		{
			AV140isImpCotacao = false;
		}
		else
		{
			AV140isImpCotacao = true;
		}
		if ( ! ( System.Convert.ToDecimal(0) == AV286SDTCFE001.gxTpr_Cfetottipcambio ) && AV140isImpCotacao )
		{
			// The exchange rate is formatted as ZZZ9.999 behind " | ". When the company decimal
			// format is "P", the three replacements swap "," and "." using ";" as a temporary
			// mark, so " | 41.250" becomes " | 41,250".
			AV76CFETotTipCambioStr = " | " + StringUtil.Trim( context.localUtil.Format( AV286SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999"));
			if ( StringUtil.StrCmp(AV476EmpImpFormatoDecimales, "P") == 0 )
			{
				AV76CFETotTipCambioStr = StringUtil.StringReplace( AV76CFETotTipCambioStr, ",", ";");
				AV76CFETotTipCambioStr = StringUtil.StringReplace( AV76CFETotTipCambioStr, ".", ",");
				AV76CFETotTipCambioStr = StringUtil.StringReplace( AV76CFETotTipCambioStr, ";", ".");
			}
		}
		// Type 181 always shows "-". Other types show the currency code plus any rate text, and
		// "-" when both are empty.
		if ( ! ( AV74CFETipo == 181 ) )
		{
			AV243Moneda = AV77CFETotTipMoeda + AV76CFETotTipCambioStr;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV243Moneda)) )
			{
				AV243Moneda = "-";
			}
		}
		else
		{
			AV243Moneda = "-";
		}
		AV96EmissaoData = AV286SDTCFE001.gxTpr_Cfedatemiss;
		// A day value of 0 is taken as an empty due date and shown as "-". Otherwise the date is
		// formatted 99/99/9999 and trimmed.
		if ( 0 == DateTimeUtil.Day( AV286SDTCFE001.gxTpr_Cfedtavencimento) )
		{
			AV459CFEDtaVencimentoSTR = "-";
			AV459CFEDtaVencimentoSTR = StringUtil.Trim( AV459CFEDtaVencimentoSTR);
		}
		else
		{
			AV459CFEDtaVencimentoSTR = context.localUtil.Format( AV286SDTCFE001.gxTpr_Cfedtavencimento, "99/99/9999");
			AV459CFEDtaVencimentoSTR = StringUtil.Trim( AV459CFEDtaVencimentoSTR);
		}
		AV182LblComprador = "COMPRADOR:";
		AV212LblOutroComprador = "OTRO COMPRADOR:";
		AV211LblOutro = "OTRO:";
		AV220LblRUTComprador = "RUC COMPRADOR:";
		AV183LblConsumidorFinal = "CONSUMO FINAL:";
		AV221LblRutVendendor = "RUC VENDEDOR:";
		// First matching branch wins. Types 121 to 124, 181 and 182 with no receiver document get
		// "COMPRADOR:". Types 101 to 103 and 131 to 133 get "CONSUMO FINAL:" with or without the
		// number. The first group with receiver document type 4 gets "OTRO" labels or the stated
		// description, and types 3 and 5 to 7 get the domain description. Any other document
		// number falls back to a vendor label for boleta and a buyer RUC label otherwise.
		if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
		{
			AV360TextoComprador = AV182LblComprador;
			AV361textocomprador2 = "";
		}
		else if ( ( ( ( AV74CFETipo == 101 ) || ( AV74CFETipo == 102 ) || ( AV74CFETipo == 103 ) || ( AV74CFETipo == 131 ) || ( AV74CFETipo == 132 ) || ( AV74CFETipo == 133 ) ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
		{
			AV360TextoComprador = AV183LblConsumidorFinal;
			AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
		}
		else if ( ( ( ( AV74CFETipo == 101 ) || ( AV74CFETipo == 102 ) || ( AV74CFETipo == 103 ) || ( AV74CFETipo == 131 ) || ( AV74CFETipo == 132 ) || ( AV74CFETipo == 133 ) ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
		{
			AV360TextoComprador = AV183LblConsumidorFinal;
			AV361textocomprador2 = "";
		}
		else if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) ) && ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercptipdocdsc)) )
		{
			if ( AV74CFETipo == 182 )
			{
				AV360TextoComprador = AV211LblOutro;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
			else
			{
				AV360TextoComprador = AV212LblOutroComprador;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
		}
		else if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) ) && ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercptipdocdsc)) )
		{
			if ( AV74CFETipo == 182 )
			{
				AV360TextoComprador = AV286SDTCFE001.gxTpr_Cfercptipdocdsc;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
			else
			{
				AV360TextoComprador = AV286SDTCFE001.gxTpr_Cfercptipdocdsc + " " + AV182LblComprador;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
		}
		else if ( ( ( ( AV74CFETipo == 182 ) || ( AV74CFETipo == 181 ) || ( AV74CFETipo == 121 ) || ( AV74CFETipo == 122 ) || ( AV74CFETipo == 123 ) || ( AV74CFETipo == 124 ) ) ) && ( ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 3 ) || ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 5 ) || ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 6 ) || ( AV286SDTCFE001.gxTpr_Cfercptipdoc == 7 ) ) )
		{
			if ( AV74CFETipo == 182 )
			{
				AV360TextoComprador = gxdomaintipreceptor.getDescription(context,(short)AV286SDTCFE001.gxTpr_Cfercptipdoc);
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
			else
			{
				AV360TextoComprador = gxdomaintipreceptor.getDescription(context,(short)AV286SDTCFE001.gxTpr_Cfercptipdoc);
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
		}
		else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpnrodocumento)) )
		{
			if ( AV132isBoleta )
			{
				AV360TextoComprador = AV221LblRutVendendor;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
			else
			{
				AV360TextoComprador = AV220LblRUTComprador;
				AV361textocomprador2 = AV286SDTCFE001.gxTpr_Cfercpnrodocumento;
			}
		}
		// The business name is capped at 120 characters. Up to 60 fits on the second title line
		// alone. Longer names are wrapped at 60, with item 1 going to the upper row and item 2 to
		// the lower, and any third wrapped line is dropped.
		AV25auxQuadro = StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfercprazsocial, 1, 120);
		if ( StringUtil.Len( AV25auxQuadro) <= 60 )
		{
			AV268QuadroComprador1 = AV25auxQuadro;
		}
		else
		{
			new pcfe027(context ).execute(  AV25auxQuadro,  60, out  AV451linhasAux, out  AV363textos) ;
			AV267QuadroComprador = ((string)AV363textos.Item(1));
			AV268QuadroComprador1 = ((string)AV363textos.Item(2));
		}
		// When both address and city are present they are joined with " - " and wrapped at 40 into
		// rows 2 and 3. If either is missing the two are concatenated without a separator into row
		// 2.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcidade)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpendereco)) )
		{
			AV446auxLimiteCorte = 40;
			AV25auxQuadro = AV286SDTCFE001.gxTpr_Cfercpendereco + " - " + AV286SDTCFE001.gxTpr_Cfercpcidade;
			if ( StringUtil.Len( AV25auxQuadro) <= AV446auxLimiteCorte )
			{
				AV269QuadroComprador2 = AV286SDTCFE001.gxTpr_Cfercpendereco + " - " + AV286SDTCFE001.gxTpr_Cfercpcidade;
				AV270QuadroComprador3 = "";
			}
			else
			{
				new pcfe027(context ).execute(  AV25auxQuadro,  AV446auxLimiteCorte, out  AV451linhasAux, out  AV363textos) ;
				AV269QuadroComprador2 = ((string)AV363textos.Item(1));
				AV270QuadroComprador3 = ((string)AV363textos.Item(2));
			}
			AV446auxLimiteCorte = 0;
		}
		else
		{
			AV269QuadroComprador2 = AV286SDTCFE001.gxTpr_Cfercpendereco + AV286SDTCFE001.gxTpr_Cfercpcidade;
		}
		// Department and country go into row 4 when row 3 already holds address overflow,
		// otherwise into row 3. The " - " is used only when both are present.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270QuadroComprador3)) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpdepartamento)) )
			{
				AV271QuadroComprador4 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV286SDTCFE001.gxTpr_Cfercpcodpais;
			}
			else
			{
				AV271QuadroComprador4 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + AV286SDTCFE001.gxTpr_Cfercpcodpais;
			}
		}
		else
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpcodpais)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpdepartamento)) )
			{
				AV270QuadroComprador3 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV286SDTCFE001.gxTpr_Cfercpcodpais;
			}
			else
			{
				AV270QuadroComprador3 = AV286SDTCFE001.gxTpr_Cfercpdepartamento + AV286SDTCFE001.gxTpr_Cfercpcodpais;
			}
		}
		// The receiver's extra information, wrapped at 40, fills rows 3 and 4 when row 3 is free.
		// When only row 4 is free, the first two wrapped lines are joined into it. With both rows
		// used it is not shown.
		if ( ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Parformatov24, "S") == 0 ) && ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep, "S") == 0 ) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpinfoadicional)) )
			{
				new pcfe027(context ).execute(  AV286SDTCFE001.gxTpr_Cfercpinfoadicional,  40, out  AV264QtdLinhasCabecalho, out  AV363textos) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270QuadroComprador3)) )
				{
					AV270QuadroComprador3 = ((string)AV363textos.Item(1));
					AV271QuadroComprador4 = ((string)AV363textos.Item(2));
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV271QuadroComprador4)) )
				{
					AV271QuadroComprador4 = ((string)AV363textos.Item(1)) + " " + ((string)AV363textos.Item(2));
				}
			}
		}
		if ( StringUtil.StrCmp(AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega, "S") == 0 )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfercpenddstentrega)) )
			{
				new pcfe027(context ).execute(  StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfercpenddstentrega),  55, out  AV264QtdLinhasCabecalho, out  AV363textos) ;
				AV479QuadroComprador5 = StringUtil.Trim( ((string)AV363textos.Item(1)));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( ((string)AV363textos.Item(2))))) )
				{
					AV480QuadroComprador6 = StringUtil.Trim( ((string)AV363textos.Item(2)));
				}
			}
		}
	}

	/// <summary>
	/// Copies company settings and CFE identifiers into fields, builds the series/number text and
	/// recomputes the type flags with pnuc010. S131 depends on AV109EmpRuc and the flags set here.
	/// </summary>
	protected void S141( )
	{
		/* 'CARREGAR.DADOS.EMISOR' Routine */
		returnInSub = false;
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
		AV450EmpImpFonte = AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
		AV286SDTCFE001 = AV296SDTRepImpresa.gxTpr_Sdtcfe001;
		AV301TabelnorteRia = AV296SDTRepImpresa.gxTpr_Tabela;
		AV109EmpRuc = AV286SDTCFE001.gxTpr_Cfeempruc;
		AV98EmpCodigo = AV286SDTCFE001.gxTpr_Empcodigo;
		AV74CFETipo = AV286SDTCFE001.gxTpr_Cfetipo;
		AV73CFESerie = AV286SDTCFE001.gxTpr_Cfeserie;
		AV61CFENumero = AV286SDTCFE001.gxTpr_Cfenumero;
		// The number is formatted to width 7 and then trimmed. Example: series "A" and number 1234
		// give "A 1234".
		AV458SerieNro = StringUtil.Trim( AV73CFESerie) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61CFENumero), 7, 0));
		AV31CAEDtaVencimento = AV286SDTCFE001.gxTpr_Caedtavencimento;
		AV32CAEId = AV286SDTCFE001.gxTpr_Caeid;
		AV35CAESerie = AV286SDTCFE001.gxTpr_Cfeserie;
		AV34CAENroIni = AV286SDTCFE001.gxTpr_Caenroini;
		AV33CAENroFim = AV286SDTCFE001.gxTpr_Caenrofim;
		new pnuc010(context ).execute(  AV74CFETipo, out  AV139isFactura, out  AV154isTicket, out  AV149isRemito, out  AV150isResguardo, out  AV138isExportacion, out  AV134isCuentaAjena, out  AV132isBoleta) ;
		AV48CFEExpClaVenta = AV286SDTCFE001.gxTpr_Cfeexpclaventa;
	}

	/// <summary>
	/// Builds the untruncated emitter text in AV89dadosEmpresa. S111 uses its length only to decide
	/// truncation, then clears it and rebuilds. The separator and phone rules match those in S111.
	/// </summary>
	protected void S121( )
	{
		/* 'IMPRIMIR.DADOS.EMISOR' Routine */
		returnInSub = false;
		AV89dadosEmpresa = "";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
		{
			AV110EmpSite = StringUtil.Substring( AV296SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
		}
		AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeeminomcomercial));
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) )
		{
			AV89dadosEmpresa += " - ";
		}
		AV89dadosEmpresa += StringUtil.Upper( AV286SDTCFE001.gxTpr_Cfeemirazsocial);
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal)) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " - ";
			}
			AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemidomfiscal));
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemicidade)) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " - ";
			}
			AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemicidade));
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " - ";
			}
			AV89dadosEmpresa = AV89dadosEmpresa + "TELÉFONO: " + StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " / ";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemitelefone2)) )
			{
				AV89dadosEmpresa += StringUtil.Upper( StringUtil.Trim( AV286SDTCFE001.gxTpr_Cfeemitelefone2));
			}
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286SDTCFE001.gxTpr_Cfeemiemail)) )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89dadosEmpresa)) && ( StringUtil.StrCmp(StringUtil.Substring( AV89dadosEmpresa, StringUtil.Len( AV89dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV286SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) )
			{
				AV89dadosEmpresa += " - ";
			}
			AV89dadosEmpresa += AV286SDTCFE001.gxTpr_Cfeemiemail;
		}
	}

	/// <summary>
	/// Sets the third-party payment row only for documents that are not remito, resguardo or boleta
	/// and whose third-party payment value is nonzero. It clears the flag first so that other
	/// documents never show the row.
	/// </summary>
	protected void S151( )
	{
		/* 'IMPRIMIR.INFORMACAO.ADICIONAL.CABECERA' Routine */
		returnInSub = false;
		AV464ImprimePagoTerceros = false;
		if ( ! AV149isRemito && ! AV150isResguardo && ! AV132isBoleta )
		{
			if ( ! ( 0 == AV286SDTCFE001.gxTpr_Cfepagocuentaterceros ) )
			{
				AV463CfePagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
				AV464ImprimePagoTerceros = true;
			}
		}
	}

	/// <summary>
	/// For remitos marked with third-party goods, draws a shaded box in the right column naming the
	/// owner and the owner's document. It advances Gx_line and the line count itself, then adds a
	/// 5-unit spacer.
	/// </summary>
	protected void S161( )
	{
		/* 'IMPRIMIR.INFORMACION.ADICIONAL.ORDEN.COMPRA' Routine */
		returnInSub = false;
		if ( AV149isRemito )
		{
			AV60CFEMrcTerceiros = AV286SDTCFE001.gxTpr_Cfemrcterceiros;
			if ( AV60CFEMrcTerceiros )
			{
				AV66CFEPrmTipDocDsc = AV286SDTCFE001.gxTpr_Cfeprmtipdocdsc;
				AV65CFEPrmTipDoc = AV286SDTCFE001.gxTpr_Cfeprmtipdoc;
				AV64CFEPrmRznSoc = AV286SDTCFE001.gxTpr_Cfeprmrznsoc;
				AV63CFEPrmNumDoc = AV286SDTCFE001.gxTpr_Cfeprmnumdoc;
				AV62CFEPrmCodPais = AV286SDTCFE001.gxTpr_Cfeprmcodpais;
				AV465lblBienesTercero = "BIENES DE TERCEROS";
				// Document label by owner document type: 2 gives "RUT", 4 gives the stated
				// description or "OTROS", 5 gives "Pasaporte", and any other value takes the
				// domain description, with null replaced by an empty string.
				if ( AV65CFEPrmTipDoc == 2 )
				{
					AV215LblpropDocumento = "RUT";
				}
				else if ( AV65CFEPrmTipDoc == 4 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66CFEPrmTipDocDsc)) )
					{
						AV215LblpropDocumento = AV66CFEPrmTipDocDsc ?? "";
					}
					else
					{
						AV215LblpropDocumento = "OTROS";
					}
				}
				else if ( AV65CFEPrmTipDoc == 5 )
				{
					AV215LblpropDocumento = "Pasaporte";
				}
				else
				{
					AV215LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,(short)AV65CFEPrmTipDoc) ?? "";
				}
				// Line breaks are stripped from the owner name so it stays inside a single 15-unit
				// printed row.
				AV64CFEPrmRznSoc = AV64CFEPrmRznSoc.Replace( "\r\n", "").Replace( "\n", "").Replace( "\r", "");
				AV467StringAux = AV64CFEPrmRznSoc + " - " + StringUtil.Trim( AV215LblpropDocumento) + " " + StringUtil.Trim( AV63CFEPrmNumDoc) + " - " + AV62CFEPrmCodPais;
				// Up to 48 characters of "name - document number - country" fit on one row, giving
				// a 35-unit box and 3.5 lines. Longer text splits into the name (cut at 47
				// characters) and a second row with document and country, giving a 50-unit box and
				// 5 lines.
				if ( StringUtil.Len( AV467StringAux) <= 48 )
				{
					AV466BienesTercerosDsc1 = AV467StringAux;
					HV00( false, 35) ;
					getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+35, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465lblBienesTercero, "")), 280, Gx_line+1, 550, Gx_line+19, 1, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV466BienesTercerosDsc1, "")), 280, Gx_line+20, 550, Gx_line+35, 1, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+35);
					AV231linhas = (decimal)(AV231linhas+3.5m);
				}
				else
				{
					if ( StringUtil.Len( AV64CFEPrmRznSoc) < 47 )
					{
						AV466BienesTercerosDsc1 = AV64CFEPrmRznSoc;
					}
					else
					{
						AV466BienesTercerosDsc1 = StringUtil.Substring( AV64CFEPrmRznSoc, 1, 47);
					}
					AV468BienesTercerosDsc2 = StringUtil.Trim( AV215LblpropDocumento) + " " + StringUtil.Trim( AV63CFEPrmNumDoc) + " - " + AV62CFEPrmCodPais;
					HV00( false, 50) ;
					getPrinter().GxDrawRect(280, Gx_line+0, 550, Gx_line+50, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV465lblBienesTercero, "")), 280, Gx_line+1, 550, Gx_line+19, 1, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV466BienesTercerosDsc1, "")), 280, Gx_line+20, 550, Gx_line+35, 1, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468BienesTercerosDsc2, "")), 280, Gx_line+35, 550, Gx_line+50, 1, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+50);
					AV231linhas = (decimal)(AV231linhas+5);
				}
				HV00( false, 5) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+5);
				AV231linhas = (decimal)(AV231linhas+.5m);
			}
		}
	}

	/// <summary>
	/// Page-break guard called before each block with the block height Inc. If Gx_line + Inc passes
	/// P_lines, it ends the current page (when there is one), starts the next page and sets Gx_line
	/// to M_top * lineHeight. A block ending exactly at P_lines fits. Example: with P_lines 800,
	/// Gx_line 780 and Inc 40, 820 &gt; 800 starts a new page.
	/// </summary>
	protected void HV00( bool bFoot ,
								int Inc )
	{
		while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
		{
			if ( Gx_line + Inc >= P_lines )
			{
				// Gx_page 0 means no page has been started yet, so the first call only opens page
				// 1 and does not end a page. With bFoot set it would return right after ending the
				// page, but every call in this file passes false.
				if ( Gx_page > 0 )
				{
					Gx_line = (int)(P_lines);
					getPrinter().GxEndPage();
					if (bFoot)
					{
						return;
					}
				}
				ToSkip = 0;
				Gx_line = 0;
				Gx_page = (int)(Gx_page+1);
				Gx_line = (int)(Gx_line+M_top*lineHeight);
				getPrinter().GxStartPage();
				break;
			}
			else
			{
				// This branch runs only while ToSkip is positive and the block still fits. Each
				// pass moves Gx_line down one unit and uses up one skip.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
			}
			ToSkip = (int)(ToSkip-1);
		}
		// Tells the printer the current page number after every call, even when no break happened.
		getPrinter().setPage(Gx_page);
	}

	/// <summary>
	/// Closes cursors on every run. Only a standalone instance (IsMain) closes the database
	/// connections, so a nested call leaves the caller's connections open.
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
	/// Resets the working fields before each execute run, leaving the ones copied from the
	/// arguments untouched. Text fields start empty, the font defaults to "P", and several company
	/// print flags default to "N".
	/// </summary>
	public override void initialize( )
	{
		AV286SDTCFE001 = new SdtSDTCFE001(context);
		AV450EmpImpFonte = "P";
		AV476EmpImpFormatoDecimales = "";
		AV479QuadroComprador5 = "";
		AV480QuadroComprador6 = "";
		AV472labelTela = "";
		AV47CFEEmpNormaExoneracion = "";
		AV129imgLogo = "";
		AV245Nome = "";
		AV478imgLogoURL = "";
		// Ten emitter-line slots, all set to "". The 1-based GX_I loop writes index GX_I - 1.
		AV91dadosEmpresaVetor = new string[10] ;
		GX_I = 1;
		while ( GX_I <= 10 )
		{
			AV91dadosEmpresaVetor[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV110EmpSite = "";
		AV97EmissorRUC = "";
		AV75CFETipoDesc = "";
		AV469CFEIndCompraMEDsc = "";
		AV454CFECobranzaPropiaDsc = "";
		AV458SerieNro = "";
		AV456lblSerieNumero = "";
		// Two-element label arrays. Only element 0 is assigned and drawn.
		AV203LblMoeda = new string[2] ;
		GX_I = 1;
		while ( GX_I <= 2 )
		{
			AV203LblMoeda[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV213LblPagamento = new string[2] ;
		GX_I = 1;
		while ( GX_I <= 2 )
		{
			AV213LblPagamento[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV243Moneda = "";
		AV122FormaPagamento = "";
		AV363textos = new GxSimpleCollection<string>();
		AV474CFEInfAdicional = "";
		AV463CfePagoTercerosDsc = "";
		AV459CFEDtaVencimentoSTR = "";
		AV96EmissaoData = DateTime.MinValue;
		AV470CFEFechaValor = DateTime.MinValue;
		AV360TextoComprador = "";
		AV361textocomprador2 = "";
		AV271QuadroComprador4 = "";
		AV270QuadroComprador3 = "";
		AV269QuadroComprador2 = "";
		AV268QuadroComprador1 = "";
		AV267QuadroComprador = "";
		AV184lblContriExonerado = "";
		AV484Imglogo_GXI = "";
		AV452AuxTempDiretorio = "";
		AV453AuxEmpRepImpLogoBase64 = "";
		AV477ReqArqBase64 = "";
		AV89dadosEmpresa = "";
		AV461Varchar = "";
		AV90DadosEmpresaAux = new GxSimpleCollection<string>();
		GXt_objcol_char2 = new GxSimpleCollection<string>();
		AV109EmpRuc = "";
		GXt_char1 = "";
		AV77CFETotTipMoeda = "";
		AV76CFETotTipCambioStr = "";
		AV182LblComprador = "";
		AV212LblOutroComprador = "";
		AV211LblOutro = "";
		AV220LblRUTComprador = "";
		AV183LblConsumidorFinal = "";
		AV221LblRutVendendor = "";
		AV25auxQuadro = "";
		AV254ParEndDorraviaWeb = "";
		AV99EmpImpColCodigo = "N";
		AV103EmpImpIndFaturacao = "N";
		AV101EmpImpDesRecItens = "N";
		AV104EmpImpParceiro = "N";
		AV105EmpImpParSoftware = "";
		AV106EmpImpSitio = "";
		AV102EmpImpEmail = "";
		AV301TabelnorteRia = "";
		AV73CFESerie = "";
		AV31CAEDtaVencimento = DateTime.MinValue;
		AV35CAESerie = "";
		AV48CFEExpClaVenta = "";
		AV66CFEPrmTipDocDsc = "";
		AV64CFEPrmRznSoc = "";
		AV63CFEPrmNumDoc = "";
		AV62CFEPrmCodPais = "";
		AV465lblBienesTercero = "";
		AV215LblpropDocumento = "";
		AV467StringAux = "";
		AV466BienesTercerosDsc1 = "";
		AV468BienesTercerosDsc2 = "";
	}

	/// <summary>
	/// Top margin in lines. HV00 multiplies it by lineHeight to place the first row of a new page.
	/// </summary>
	private int M_top ;
	private int M_bot ;
	/// <summary>
	/// Usable page height in Gx_line units. HV00 breaks the page when a block would pass it.
	/// </summary>
	private int P_lines ;
	/// <summary>
	/// Units still to skip before drawing. HV00 uses it up one unit at a time and clears it on a
	/// page break.
	/// </summary>
	private int ToSkip ;
	private int PrtOffset ;
	/// <summary>
	/// Position before the last block advance. ExecutePrivate returns Gx_line to it to start the
	/// right column beside the logo band.
	/// </summary>
	private int Gx_OldLine ;
	private short AV74CFETipo ;
	private short AV475linhasTexto ;
	private short AV230linhaAux ;
	private short AV462QtdCarEmpresa ;
	private short AV233LinhasCabecalho ;
	private short AV264QtdLinhasCabecalho ;
	private short AV451linhasAux ;
	private short AV446auxLimiteCorte ;
	private short AV118EsqAmbiente ;
	private short AV107EmpResAno ;
	private short AV65CFEPrmTipDoc ;
	private int AV485GXV1 ;
	private int AV61CFENumero ;
	private int AV34CAENroIni ;
	private int AV33CAENroFim ;
	private int GX_I ;
	private long AV108EmpResNumero ;
	private long AV98EmpCodigo ;
	/// <summary>
	/// Running line count shared by ref with the caller and rcfe003_a5. It grows in half-line steps
	/// alongside each Gx_line advance.
	/// </summary>
	private long AV32CAEId ;
	private decimal AV231linhas ;
	private string AV448TamanhoFonte ;
	private string AV450EmpImpFonte ;
	private string AV476EmpImpFormatoDecimales ;
	private string AV479QuadroComprador5 ;
	private string AV480QuadroComprador6 ;
	private string AV472labelTela ;
	private string AV47CFEEmpNormaExoneracion ;
	private string AV245Nome ;
	private string AV478imgLogoURL ;
	private string AV110EmpSite ;
	private string AV97EmissorRUC ;
	private string AV75CFETipoDesc ;
	private string AV469CFEIndCompraMEDsc ;
	private string AV454CFECobranzaPropiaDsc ;
	private string AV458SerieNro ;
	private string AV456lblSerieNumero ;
	private string AV243Moneda ;
	private string AV122FormaPagamento ;
	private string AV474CFEInfAdicional ;
	private string AV463CfePagoTercerosDsc ;
	private string AV459CFEDtaVencimentoSTR ;
	private string AV360TextoComprador ;
	private string AV361textocomprador2 ;
	private string AV271QuadroComprador4 ;
	private string AV270QuadroComprador3 ;
	private string AV269QuadroComprador2 ;
	private string AV268QuadroComprador1 ;
	private string AV267QuadroComprador ;
	private string AV184lblContriExonerado ;
	private string AV461Varchar ;
	private string AV109EmpRuc ;
	private string GXt_char1 ;
	private string AV77CFETotTipMoeda ;
	private string AV76CFETotTipCambioStr ;
	private string AV182LblComprador ;
	private string AV212LblOutroComprador ;
	private string AV211LblOutro ;
	private string AV220LblRUTComprador ;
	private string AV183LblConsumidorFinal ;
	private string AV221LblRutVendendor ;
	private string AV25auxQuadro ;
	private string AV254ParEndDorraviaWeb ;
	private string AV99EmpImpColCodigo ;
	private string AV103EmpImpIndFaturacao ;
	private string AV101EmpImpDesRecItens ;
	private string AV104EmpImpParceiro ;
	private string AV105EmpImpParSoftware ;
	private string AV106EmpImpSitio ;
	private string AV102EmpImpEmail ;
	private string AV301TabelnorteRia ;
	private string AV73CFESerie ;
	private string AV35CAESerie ;
	private string AV48CFEExpClaVenta ;
	private string AV66CFEPrmTipDocDsc ;
	private string AV64CFEPrmRznSoc ;
	private string AV63CFEPrmNumDoc ;
	private string AV62CFEPrmCodPais ;
	private string AV465lblBienesTercero ;
	private string AV215LblpropDocumento ;
	private string AV467StringAux ;
	private string AV466BienesTercerosDsc1 ;
	private string AV468BienesTercerosDsc2 ;
	private DateTime AV96EmissaoData ;
	private DateTime AV470CFEFechaValor ;
	private DateTime AV31CAEDtaVencimento ;
	private bool AV133isCFEEntrada ;
	private bool AV146isPreVisualizacao ;
	private bool AV145isNegrito ;
	private bool AV449IsNovaPagina ;
	private bool AV139isFactura ;
	private bool AV154isTicket ;
	private bool AV149isRemito ;
	private bool AV150isResguardo ;
	private bool AV138isExportacion ;
	private bool AV134isCuentaAjena ;
	private bool AV132isBoleta ;
	/// <summary>
	/// Set by a subroutine to stop the run. Each subroutine clears it on entry, and ExecutePrivate
	/// checks it after each call.
	/// </summary>
	private bool returnInSub ;
	private bool AV445isImprimirDadosEmissor ;
	private bool AV464ImprimePagoTerceros ;
	/// <summary>
	/// Truncation switch for long emitter fields while S111 rebuilds the emitter text, recomputed
	/// after each truncated field.
	/// </summary>
	private bool AV460isMtsCarac ;
	private bool AV140isImpCotacao ;
	private bool AV60CFEMrcTerceiros ;
	private string AV453AuxEmpRepImpLogoBase64 ;
	private string AV477ReqArqBase64 ;
	private string AV89dadosEmpresa ;
	private string[] AV203LblMoeda ;
	private string[] AV213LblPagamento ;
	private string AV129imgLogo ;
	private string AV484Imglogo_GXI ;
	private string AV452AuxTempDiretorio ;
	/// <summary>
	/// Up to eight wrapped emitter lines for the left band, filled by S111 from slot 0.
	/// </summary>
	private string[] AV91dadosEmpresaVetor ;
	private GxSimpleCollection<string> AV363textos ;
	private GxSimpleCollection<string> AV90DadosEmpresaAux ;
	private GxSimpleCollection<string> GXt_objcol_char2 ;
	private SdtSDTRepImpresa AV296SDTRepImpresa ;
	private SdtSDTCFE001 AV286SDTCFE001 ;
	/// <summary>
	/// Class-level fields with the parameter names. executeUdp passes aP9_Gx_out from here as the
	/// output slot of execute.
	/// </summary>
	private SdtSDTRepImpresa aP0_SDTRepImpresa ;
	private bool aP5_IsNovaPagina ;
	private decimal aP6_linhas ;
	private int aP7_Gx_line ;
	private int aP8_Gx_page ;
	private string aP9_Gx_out ;
}
}
