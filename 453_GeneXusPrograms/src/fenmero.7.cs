/*
 * Fills each row of a paged grid of documents and keeps the grid's paging controls in step with
 * the browser. E700A2 fills one row. It picks a shade from A480CFEProcessamento and builds two
 * encrypted links, one to renvivel016.aspx and one to renvivel022.aspx. From A29CFEStatus,
 * A1327CFEEnvIntentos and a pnuc011 lookup it chooses the status class, the print and export
 * buttons, the status text and the total, then calls sendrow_5222. E710A2 runs once per refresh:
 * it shows an optional message, sets the page size, calls S132 and S142, and then rebuilds the
 * page-number combo and the first, previous, next and last buttons from the grid's page count. The
 * remaining handlers move the grid to another page or delegate to S152. Each changed value is also
 * pushed to the client through ajax_rsp_assign_attri or ajax_rsp_assign_prop so the browser sees
 * the same state.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.MSSQL;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Localization;
using MSExcel;
using System.Xml.Serialization;
using System.Security.Claims;
namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fills the current grid row from the record fields (A-prefixed) and then emits it. Every
		/// cell variable must be set before sendrow_5222 at the end, which is why the row is sent
		/// last.
		/// </summary>
		private void E700A2( )
		{
			// Rows with A480CFEProcessamento equal to 2 get a light grey background; every other
			// value gets white.
			if ( A480CFEProcessamento == 2 )
			{
				AV91Cor = GXUtil.RGB( 245, 245, 245);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91Cor), 10, 0)));
			}
			else
			{
				AV91Cor = GXUtil.RGB( 255, 255, 255);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91Cor), 10, 0)));
			}
			// The same colour goes to all eight visible cells so the whole row is shaded evenly.
			edtavCfestatusgrid_Backcolor = (int)(AV91Cor);
			edtCFENumero_Backcolor = (int)(AV91Cor);
			edtCFESerie_Backcolor = (int)(AV91Cor);
			edtavCfetipogrid_Backcolor = (int)(AV91Cor);
			edtCFERcpRazSocial_Backcolor = (int)(AV91Cor);
			edtCFEDatEmiss_Backcolor = (int)(AV91Cor);
			edtavTotmntpagar_Backcolor = (int)(AV91Cor);
			edtavAcoes_Backcolor = (int)(AV91Cor);
			// A fresh key object is created for each row so no key values from the previous row
			// carry into this row's PDF link.
			AV137SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV137SDTChavesTabela.gxTpr_Empcodigo = A1EmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV137SDTChavesTabela", AV137SDTChavesTabela);
			AV137SDTChavesTabela.gxTpr_Tabela = "cfe1";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV137SDTChavesTabela", AV137SDTChavesTabela);
			AV137SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = A26CFEtipo;
			AV137SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = A27CFESerie;
			AV137SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = A28CFENumero;
			// The query text is the page name plus the URL-encoded JSON of the keys, followed by a
			// checksum of that text from Crypto.CheckSum with argument 6, all encrypted with the
			// site key. Only the encrypted result goes after the '?'.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(AV137SDTChavesTabela.ToJSonString(false)));
			AV31LinkPDF = formatLink("renvivel016.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31LinkPDF", AV31LinkPDF);
			// The link is later placed inside href="%1" of the button template, so this suffix
			// closes the href value and adds a target attribute. The PDF link therefore opens in a
			// new window, while the XML link gets no such suffix.
			AV31LinkPDF += "\" target=\"_blank";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31LinkPDF", AV31LinkPDF);
			GXKey = Crypto.GetSiteKey( );
			// Unlike the PDF link, the XML link passes the four keys as comma-separated
			// URL-encoded values rather than as JSON. It is encrypted and checksummed the same
			// way.
			GXEncryptionTmp = "renvivel022.aspx"+UrlEncode(""+A1EmpCodigo)+","+UrlEncode(""+A26CFEtipo)+","+UrlEncode(StringUtil.RTrim(A27CFESerie))+","+UrlEncode(""+A28CFENumero);
			AV30LinkXML = formatLink("renvivel022.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30LinkXML", AV30LinkXML);
			// In this template %1 is the href, %2 is appended to the icon class (for example
			// "print inactive"), and %3 is the label. The extra empty arguments passed to
			// StringUtil.Format fill no placeholder.
			AV153BaseBtnGridHTML = "<a class=\"ico icon-link-sm ico-%2 link_geral bcontexto bcontexto-left\" style=\"z-index:auto\" href=\"%1\"><span style=\"width:130px;\">%3</span></a>";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV153BaseBtnGridHTML", AV153BaseBtnGridHTML);
			// For status 3 or 8 both buttons point to javascript:void(0) and carry the inactive
			// style, so nothing can be printed or exported.
			if ( ( A29CFEStatus == 3 ) || ( A29CFEStatus == 8 ) )
			{
				AV145CFEStatusClass = "a statusRejeitado";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
				AV89btnExportarHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89btnExportarHTML", AV89btnExportarHTML);
			}
			else if ( A29CFEStatus == 5 )
			{
				// Only in this branch and the 4-or-2 branch do the buttons use the real PDF and
				// XML links.
				AV145CFEStatusClass = "a statusConfirmado";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, AV31LinkPDF, "print", "Imprimir Documento", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
				AV89btnExportarHTML = StringUtil.Format( AV153BaseBtnGridHTML, AV30LinkXML, "download", "Exportar Documento", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89btnExportarHTML", AV89btnExportarHTML);
			}
			else if ( ( A29CFEStatus == 4 ) || ( A29CFEStatus == 2 ) )
			{
				// For status 4 or 2 the column class depends on the attempt count: 25 or more
				// gives the alert class, and anything lower gives an empty class. The buttons stay
				// active either way.
				if ( A1327CFEEnvIntentos >= 25 )
				{
					AV145CFEStatusClass = "a statusAlerta";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				}
				else
				{
					AV145CFEStatusClass = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				}
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, AV31LinkPDF, "print", "Imprimir Documento", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
				AV89btnExportarHTML = StringUtil.Format( AV153BaseBtnGridHTML, AV30LinkXML, "download", "Exportar Documento", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89btnExportarHTML", AV89btnExportarHTML);
			}
			else if ( A29CFEStatus == 6 )
			{
				// For status 6 both buttons are inactive, the same as for status 3 and 8, but with
				// a different column class.
				AV145CFEStatusClass = "a statusInativo";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
				AV89btnExportarHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89btnExportarHTML", AV89btnExportarHTML);
			}
			else
			{
				// Any status not handled above (for example 1, 7 or 9) uses the same attempt-count
				// rule for the class, but both buttons are inactive.
				if ( A1327CFEEnvIntentos >= 25 )
				{
					AV145CFEStatusClass = "a statusAlerta";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				}
				else
				{
					AV145CFEStatusClass = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV145CFEStatusClass", AV145CFEStatusClass);
				}
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
				AV89btnExportarHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "download inactive", "Exportar Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89btnExportarHTML", AV89btnExportarHTML);
			}
			// This must run after the status chain because it overrides that chain's result. When
			// pnuc011 reports AV107isContingencia for this A26CFEtipo, the print button is made
			// inactive even if status 5 had enabled it. The export button keeps whatever the
			// status chain set.
			new pnuc011(context ).execute( A26CFEtipo, out  AV107isContingencia) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107isContingencia", AV107isContingencia);
			if ( AV107isContingencia )
			{
				AV88btnImprimirHTML = StringUtil.Format( AV153BaseBtnGridHTML, "javascript:void(0);", "print inactive", "Imprimir Documento no disponible", "", "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88btnImprimirHTML", AV88btnImprimirHTML);
			}
			// The actions cell is simply the print button HTML followed by the export button HTML.
			AV7Acoes = AV88btnImprimirHTML+AV89btnExportarHTML;
			AV32CFETipoGrid = gxdomaintpcomprovante.getDescription(context,A26CFEtipo);
			// The status column takes the class chosen above, so an empty class leaves the cell
			// unstyled.
			edtavCfestatusgrid_Columnclass = AV145CFEStatusClass;
			// This blocked-message text only survives for statuses that the chain starting at the
			// status-1 test does not handle, because that chain overwrites AV33CFEStatusGrid. For
			// example, status 8 with 30 attempts keeps the blocked text, while status 4 with 30
			// attempts shows the "waiting" text instead.
			if ( A1327CFEEnvIntentos >= 25 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Ese CFE esta bloqueado y necesita de interación</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else
			{
				AV33CFEStatusGrid = gxdomainstatuscfe.getDescription(context,A29CFEStatus);
			}
			// For A26CFEtipo 182 the amount shown is A72CFETotMntTotRetido plus
			// A1189CFETotMntCreditoFiscal, for example 100.50 + 20.00 = 120.50. That amount uses a
			// picture with no group separators and is joined to A57CFETotTipMoeda without a space.
			if ( A26CFEtipo == 182 )
			{
				AV171totalResguardo = A72CFETotMntTotRetido+A1189CFETotMntCreditoFiscal;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV171totalResguardo", StringUtil.LTrim( StringUtil.Str( AV171totalResguardo, 18, 2)));
				AV131TotMntPagar = A57CFETotTipMoeda + context.localUtil.Format( AV171totalResguardo, "ZZZZZZZZZZZZZZ9.99");
			}
			else
			{
				// For every other type, A74CFETotMntPagar is shown after the currency and a space,
				// using a picture with group separators.
				AV131TotMntPagar = A57CFETotTipMoeda + " " + context.localUtil.Format( A74CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
			}
			// Each handled status replaces the status cell with a small block holding an
			// explanatory line plus the status description from gxdomainstatuscfe. Statuses not
			// listed here keep the value set by the attempt-count test above.
			if ( A29CFEStatus == 1 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Importado en la base de datos</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else if ( A29CFEStatus == 2 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Firmado, no enviado para DGI</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else if ( A29CFEStatus == 3 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Rechazado por DorraVia</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else if ( A29CFEStatus == 4 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Enviado para DGI, esperando respuesta</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else if ( A29CFEStatus == 5 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>Autorizado por DGI</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			else if ( A29CFEStatus == 6 )
			{
				// For status 6 the wording depends on A1443CFETpoAnulacao: "D" and "U" each get
				// their own text, and any other value, blank included, gets the generic one.
				if ( StringUtil.StrCmp(A1443CFETpoAnulacao, "D") == 0 )
				{
					AV33CFEStatusGrid = "";
					AV33CFEStatusGrid += "<div class=\"bcontexto\">";
					AV33CFEStatusGrid += "	<span>Anulación debido a rechazo de DGI</span>";
					AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
					AV33CFEStatusGrid += "</div>";
				}
				else
				{
					if ( StringUtil.StrCmp(A1443CFETpoAnulacao, "U") == 0 )
					{
						AV33CFEStatusGrid = "";
						AV33CFEStatusGrid += "<div class=\"bcontexto\">";
						AV33CFEStatusGrid += "	<span>Anulado por el usuario</span>";
						AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
						AV33CFEStatusGrid += "</div>";
					}
					else
					{
						AV33CFEStatusGrid = "";
						AV33CFEStatusGrid += "<div class=\"bcontexto\">";
						AV33CFEStatusGrid += "	<span>Anulado</span>";
						AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
						AV33CFEStatusGrid += "</div>";
					}
				}
			}
			else if ( A29CFEStatus == 9 )
			{
				AV33CFEStatusGrid = "";
				AV33CFEStatusGrid += "<div class=\"bcontexto\">";
				AV33CFEStatusGrid += "	<span>En digitación, es posible emitir o anular el comprobante</span>";
				AV33CFEStatusGrid = AV33CFEStatusGrid + "	<span>"+gxdomainstatuscfe.getDescription(context,A29CFEStatus)+"</span>";
				AV33CFEStatusGrid += "</div>";
			}
			// The row counter is advanced only after the row has been sent, so
			// GRID1_nCurrentRecord counts rows that were emitted.
			sendrow_5222( ) ;
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}

		/// <summary>
		/// Refresh handler that recomputes the message, the page size and the paging controls. It
		/// stops early if S132 or S142 sets returnInSub, and in that case the paging controls are
		/// left as they were.
		/// </summary>
		protected void E710A2( )
		{
			// Once gx_refresh_fired is set, later calls return at once, so the refresh work runs
			// at most once while the flag stays true.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			GXt_char2 = AV90auxHTML;
			// pnuc038 is called with an empty input and returns HTML. The label caption changes
			// only when that HTML is not blank after right-trimming; otherwise the previous
			// caption stays.
			new pnuc038(context ).execute( "", out  GXt_char2) ;
			AV90auxHTML = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90auxHTML", AV90auxHTML);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90auxHTML)) )
			{
				lblTxtmensagem_Caption = AV90auxHTML;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
			}
			// The page size must be applied before subGrid1_Pagecount is read below, otherwise the
			// page count would reflect the old row count.
			subGrid1_Rows = AV12Mostrando2;
			S132 ();
			if ( returnInSub )
			{
				 returnInSub = true;
				if (true) return;
			}
			S142 ();
			if ( returnInSub )
			{
				 returnInSub = true;
				if (true) return;
			}
			// The combo is cleared first so the page numbers from the previous refresh do not pile
			// up.
			cmbavPagatual.removeAllItems();
			AV9TotalPaginas = subGrid1_Pagecount();
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9TotalPaginas), 8, 0)));
			// With no pages the combo is disabled and offers only "0", and both the current page
			// and the total are reported as 0.
			if ( subGrid1_Pagecount() == 0 )
			{
				cmbavPagatual.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				cmbavPagatual.addItem("0", "0", 0);
				AV9TotalPaginas = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9TotalPaginas), 8, 0)));
				AV10PagAtual = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0)));
			}
			else if ( subGrid1_Pagecount() == 1 )
			{
				// With exactly one page the combo is disabled and offers only "1".
				cmbavPagatual.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				cmbavPagatual.addItem("1", "1", 0);
				AV10PagAtual = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0)));
				AV9TotalPaginas = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9TotalPaginas), 8, 0)));
			}
			else
			{
				cmbavPagatual.Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				// With more than one page the combo lists a window of up to 11 pages around the
				// current one, clipped to the range 1 to the page count. For example, page 3 of 20
				// loops i from -2 to 8 and lists 1 to 8, while page 18 of 20 lists 13 to 20.
				AV35i = (int)(subGrid1_Currentpage()-5);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35i), 8, 0)));
				while ( AV35i <= subGrid1_Currentpage()+5 )
				{
					if ( ( AV35i > 0 ) && ( AV35i <= subGrid1_Pagecount() ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV35i), 8, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV35i), 8, 0)), 0);
					}
					AV35i = (int)(AV35i+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35i), 8, 0)));
				}
				AV10PagAtual = subGrid1_Currentpage();
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0)));
			}
			// The total record count is sent as trimmed text, not as a number.
			AV14TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_Recordcount()), 10, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14TotalRegistors", AV14TotalRegistors);
			// On page 1, first and previous are disabled. Next and last are enabled only when more
			// than one page exists, so a single-page grid has all four buttons disabled.
			if ( subGrid1_Currentpage() == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
				bttBtn_primeiro_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
				bttBtn_anterior_Class = "paginacao_inativa";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
				bttBtn_anterior_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
				if ( subGrid1_Pagecount() > 1 )
				{
					bttBtn_proximo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
				else
				{
					bttBtn_proximo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
			}
			else
			{
				// On the last page only first and previous are enabled. On any middle page all
				// four buttons are enabled.
				if ( subGrid1_Currentpage() == subGrid1_Pagecount() )
				{
					bttBtn_primeiro_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
					bttBtn_primeiro_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
					bttBtn_anterior_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
					bttBtn_anterior_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
					bttBtn_proximo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
				else
				{
					bttBtn_primeiro_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
					bttBtn_primeiro_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
					bttBtn_anterior_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
					bttBtn_anterior_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
					bttBtn_proximo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
			}
		}

		/// <summary>
		/// Returns to the first page, applies the row count from AV12Mostrando2, and asks the
		/// client to refresh, which runs the refresh handler again.
		/// </summary>
		protected void E110A2( )
		{
			subgrid1_firstpage( ) ;
			subGrid1_Rows = AV12Mostrando2;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Jumps to the page selected in the combo (AV10PagAtual). Unlike the button handlers
		/// below, it makes no explicit DoAjaxRefresh call.
		/// </summary>
		protected void E120A2( )
		{
			subgrid1_gotopage( AV10PagAtual) ;
		}

		/// <summary>
		/// Each of the next four handlers moves the grid one step (first, previous, next or last)
		/// and then requests a refresh so the rows and paging buttons are redrawn.
		/// </summary>
		protected void E130A2( )
		{
			subgrid1_firstpage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E140A2( )
		{
			subgrid1_previouspage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E150A2( )
		{
			subgrid1_nextpage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E160A2( )
		{
			subgrid1_lastpage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Delegates to S152. The returnInSub test is the last step, so the handler ends the same
		/// way whether or not the flag is set.
		/// </summary>
		protected void E170A2( )
		{
			S152 ();
			if ( returnInSub )
			{
				 returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Same body as E170A2: runs S152 and returns.
		/// </summary>
		protected void E720A2( )
		{
			S152 ();
			if ( returnInSub )
			{
				 returnInSub = true;
				if (true) return;
			}
		}
	}
}
