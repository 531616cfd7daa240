/*
 * Builds the rows of the Grid1 list of received CFE documents and handles the page's paging,
 * navigation, bulk-response, sync and filter events. E22EQ2 walks the AV94SDTCFERecebido
 * collection and turns each item into grid variables: description texts, back colours, column CSS
 * classes and HTML button markup built from the AV8auxBotoesHTML template. It then sends the row
 * only if it falls on the current page. The loop shares page-level fields such as AV57gridCount,
 * AV69LinkDownloadEE and the row variables, and the other event handlers read them later. Each
 * change to a client-visible variable is followed by an ajax_rsp_assign_attri call so the Ajax
 * response carries the new value to the browser.
 */
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Notifications;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class norvatonew : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Grid load event: one pass over the received-CFE collection, where each item fills the
		/// row variables and each item on the current page is emitted with sendrow_1772; every
		/// item, shown or not, advances GRID1_nCurrentRecord so paging offsets stay correct.
		/// </summary>
		private void E22EQ2( )
		{
			/* Grid1_Load */
			new GeneXus.Programs.pdbg001(context ).execute(  AV125Pgmname,  "Grid1.Load",  "") ;
			// Passes the whole collection, serialized to XML with root SDTCFERecebido in namespace
			// KB_DorraViaUY, to pdbg001 together with the program name.
			new GeneXus.Programs.pdbg001(context ).execute(  AV125Pgmname,  "&SDTCFERecebido",  AV94SDTCFERecebido.ToXml(false, true, "SDTCFERecebido", "KB_DorraViaUY")) ;
			AV122CountLoad = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122CountLoad", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122CountLoad), 4, 0)));
			// AV128GXV1 is a 1-based index into the collection; an empty collection skips the loop
			// and sends no rows.
			AV128GXV1 = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV128GXV1), 8, 0)));
			while ( AV128GXV1 <= AV94SDTCFERecebido.Count )
			{
				AV97SDTCFERecebido_Item = ((SdtSDTCFERecebido_CFERecebido)AV94SDTCFERecebido.Item(AV128GXV1));
				AV108auxEntEstadoGrid = AV97SDTCFERecebido_Item.gxTpr_Entestado;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108auxEntEstadoGrid", StringUtil.LTrim( StringUtil.Str( (decimal)(AV108auxEntEstadoGrid), 4, 0)));
				// The numeric state is shown through its domain description rather than its raw
				// code.
				AV41EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,AV108auxEntEstadoGrid);
				AV57gridCount = (short)(AV57gridCount+1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57gridCount), 4, 0)));
				// The row number is zero-padded to four digits so the client event name carries
				// the row: AV57gridCount 7 gives Str "   7", Trim "7", PadL "0007", firing
				// E'CONFIRMAR'.0007; the reject link below uses the same suffix.
				AV23btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'."+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV57gridCount), 4, 0)), 4, "0")+"',this);";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23btnConfirmarLink", AV23btnConfirmarLink);
				AV27btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'."+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV57gridCount), 4, 0)), 4, "0")+"',this);";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27btnRejeitarLink", AV27btnRejeitarLink);
				// The marked selections are re-read from the AV81StrSDTCamposMarcados XML on each
				// item, so the match further down always uses the current string content.
				AV79SDTEnt001Selecionadas.FromXml(AV81StrSDTCamposMarcados, "");
				AV109auxEntEstSobre = AV97SDTCFERecebido_Item.gxTpr_Entestsobre;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV109auxEntEstSobre", AV109auxEntEstSobre);
				AV48ENTStatusAcuseDGIGrid = gxdomainstatusacusedgi.getDescription(context,AV109auxEntEstSobre);
				AV106auxEntEstado = AV97SDTCFERecebido_Item.gxTpr_Entestado;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106auxEntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106auxEntEstado), 2, 0)));
				AV107auxEntEstRespuesta = AV97SDTCFERecebido_Item.gxTpr_Entestrespuesta;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107auxEntEstRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV107auxEntEstRespuesta), 2, 0)));
				// When Entestado is 6 the response column shows "CFE " followed by the state
				// description instead of the response-state description.
				if ( AV97SDTCFERecebido_Item.gxTpr_Entestado == 6 )
				{
					AV50ENTStatusRespuestaGrid = "CFE "+gxdomainstatuscferecebido.getDescription(context,AV106auxEntEstado);
				}
				else
				{
					AV50ENTStatusRespuestaGrid = gxdomainstatusrespuesta.getDescription(context,AV107auxEntEstRespuesta);
				}
				AV19auxENTTipo = AV97SDTCFERecebido_Item.gxTpr_Enttipo;
				AV52ENTTipoGrid = gxdomaintpcomprovante.getDescription(context,AV19auxENTTipo);
				AV114EntSerieGrid = AV97SDTCFERecebido_Item.gxTpr_Entserie;
				AV115EntNumeroGrid = AV97SDTCFERecebido_Item.gxTpr_Entnumero;
				AV116EntFchEmisGrid = AV97SDTCFERecebido_Item.gxTpr_Entfchemis;
				AV117EntRutEmiGrid = AV97SDTCFERecebido_Item.gxTpr_Entrutemi;
				AV118EntEmiRazSocialGrid = AV97SDTCFERecebido_Item.gxTpr_Entemirazsocial;
				AV119EntNSUGrid = AV97SDTCFERecebido_Item.gxTpr_Entnsu;
				AV118EntEmiRazSocialGrid = AV97SDTCFERecebido_Item.gxTpr_Entemirazsocial;
				AV59idBtnCheck = "check";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59idBtnCheck", AV59idBtnCheck);
				AV60idBtnX = "x";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60idBtnX", AV60idBtnX);
				// Buttons are disabled when the response state is anything but 3, the Entestsobre
				// code is "BS" or "NR", or Entestado is 6; any single condition is enough.
				if ( ( AV97SDTCFERecebido_Item.gxTpr_Entestrespuesta != 3 ) || ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 ) || ( AV97SDTCFERecebido_Item.gxTpr_Entestado == 6 ) || ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 ) )
				{
					// Disabled rows get a light grey (245,245,245); the class suffix " inactive",
					// the void links and the "indisponible" captions together keep both actions
					// from firing.
					AV31Cor = (int)(GXUtil.RGB(245, 245, 245));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Cor), 10, 0)));
					AV59idBtnCheck += " inactive";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59idBtnCheck", AV59idBtnCheck);
					AV60idBtnX += " inactive";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60idBtnX", AV60idBtnX);
					AV23btnConfirmarLink = "javascript:void(0);";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23btnConfirmarLink", AV23btnConfirmarLink);
					AV27btnRejeitarLink = "javascript:void(0);";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27btnRejeitarLink", AV27btnRejeitarLink);
					AV28captionBtnCheck = "Confirmar indisponible";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28captionBtnCheck", AV28captionBtnCheck);
					AV29captionBtnX = "Rechazar indisponible";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29captionBtnX", AV29captionBtnX);
				}
				else
				{
					// Enabled rows get white and keep the E'CONFIRMAR'/E'REJEITAR' links built
					// above.
					AV31Cor = (int)(GXUtil.RGB(255, 255, 255));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Cor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Cor), 10, 0)));
					AV28captionBtnCheck = "Confirmar";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28captionBtnCheck", AV28captionBtnCheck);
					AV29captionBtnX = "Rechazar";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29captionBtnX", AV29captionBtnX);
				}
				// One colour value is copied to every grid column, so the whole row shares the
				// enabled or disabled look.
				edtavAcoeshtml_Backcolor = (int)(AV31Cor);
				edtavEntstatusrespuestagrid_Backcolor = (int)(AV31Cor);
				edtavEntstatusacusedgigrid_Backcolor = (int)(AV31Cor);
				edtavEnttipogrid_Backcolor = (int)(AV31Cor);
				edtavEntseriegrid_Backcolor = (int)(AV31Cor);
				edtavEntnumerogrid_Backcolor = (int)(AV31Cor);
				edtavEntfchemisgrid_Backcolor = (int)(AV31Cor);
				edtavEntrutemigrid_Backcolor = (int)(AV31Cor);
				edtavEntemirazsocialgrid_Backcolor = (int)(AV31Cor);
				edtavTotmntpagar_Backcolor = (int)(AV31Cor);
				edtavEntnsugrid_Backcolor = (int)(AV31Cor);
				edtavAcoes_Backcolor = (int)(AV31Cor);
				// Only Entestado values 6, 5 and 1 set the state column class; for any other value
				// the class keeps what it held for the previous row.
				if ( AV97SDTCFERecebido_Item.gxTpr_Entestado == 6 )
				{
					edtavEntestadogrid_Columnclass = "statusInativo";
				}
				else if ( AV97SDTCFERecebido_Item.gxTpr_Entestado == 5 )
				{
					edtavEntestadogrid_Columnclass = "statusConfirmado";
				}
				else if ( AV97SDTCFERecebido_Item.gxTpr_Entestado == 1 )
				{
					edtavEntestadogrid_Columnclass = "";
				}
				// Response state 6, 2 and 1 map to their own classes and every other value clears
				// the class.
				if ( AV97SDTCFERecebido_Item.gxTpr_Entestrespuesta == 6 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
				}
				else if ( AV97SDTCFERecebido_Item.gxTpr_Entestrespuesta == 2 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
				}
				else if ( AV97SDTCFERecebido_Item.gxTpr_Entestrespuesta == 1 )
				{
					edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
				}
				else
				{
					edtavEntstatusrespuestagrid_Columnclass = "";
				}
				// Codes "BS", "AS" and "NR" set the acknowledgement column class; any other code
				// leaves the class from the previous row.
				if ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
				}
				else if ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "AS") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
				}
				else if ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
				{
					edtavEntstatusacusedgigrid_Columnclass = "";
				}
				// The selection lookup runs only for enabled rows, detected by the absence of
				// "inactive" in the check button class.
				if ( StringUtil.StringSearch( AV59idBtnCheck, "inactive", 1) == 0 )
				{
					AV129GXV2 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV129GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV129GXV2), 8, 0)));
					while ( AV129GXV2 <= AV79SDTEnt001Selecionadas.Count )
					{
						AV30CFE = ((SdtSDTENT001Selecionadas_CFE)AV79SDTEnt001Selecionadas.Item(AV129GXV2));
						// A selection matches the row only when branch code, number, emitter id,
						// series and type are all equal.
						if ( ( AV30CFE.gxTpr_Entcoddgisucursal == AV97SDTCFERecebido_Item.gxTpr_Entcoddgisucursal ) && ( AV30CFE.gxTpr_Entnumero == AV97SDTCFERecebido_Item.gxTpr_Entnumero ) && ( StringUtil.StrCmp(AV30CFE.gxTpr_Entrucemi, AV97SDTCFERecebido_Item.gxTpr_Entrutemi) == 0 ) && ( StringUtil.StrCmp(AV30CFE.gxTpr_Entserie, AV97SDTCFERecebido_Item.gxTpr_Entserie) == 0 ) && ( AV30CFE.gxTpr_Enttipo == AV97SDTCFERecebido_Item.gxTpr_Enttipo ) )
						{
							// A "C" user status highlights the confirm button and any other status
							// highlights the reject button; the break stops at the first match, so
							// a duplicate entry cannot add " active" twice.
							if ( StringUtil.StrCmp(AV30CFE.gxTpr_Statusaceptacionusuario, "C") == 0 )
							{
								AV59idBtnCheck += " active";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59idBtnCheck", AV59idBtnCheck);
							}
							else
							{
								AV60idBtnX += " active";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60idBtnX", AV60idBtnX);
							}
							if (true) break;
						}
						AV129GXV2 = (int)(AV129GXV2+1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV129GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV129GXV2), 8, 0)));
					}
				}
				// Per-row key for element ids, e.g. emitter "R1", series "A", number 42 gives
				// "R1_A_42"; the number is formatted to 7 digits and trimmed.
				AV21auxVarchar = StringUtil.Trim( AV97SDTCFERecebido_Item.gxTpr_Entrutemi) + "_" + StringUtil.Trim( AV97SDTCFERecebido_Item.gxTpr_Entserie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV97SDTCFERecebido_Item.gxTpr_Entnumero), 7, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21auxVarchar", AV21auxVarchar);
				// The template is filled with link, CSS class, element id and caption; the
				// remaining slots are passed empty.
				AV22btnConfirmarHTML = StringUtil.Format( AV8auxBotoesHTML, AV23btnConfirmarLink, AV59idBtnCheck, "check_"+AV21auxVarchar, AV28captionBtnCheck, "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22btnConfirmarHTML", AV22btnConfirmarHTML);
				AV26btnRejeitarHTML = StringUtil.Format( AV8auxBotoesHTML, AV27btnRejeitarLink, AV60idBtnX, "x_"+AV21auxVarchar, AV29captionBtnX, "", "", "", "", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26btnRejeitarHTML", AV26btnRejeitarHTML);
				// Confirm and reject markup are joined into the actions cell.
				AV7AcoesHTML = AV22btnConfirmarHTML + AV26btnRejeitarHTML;
				// A fresh key object per row holds company code, table name "ent1" and the
				// document key fields; it is serialized to JSON and used as the print link
				// parameter.
				AV78SDTChavesTabela = new SdtSDTChavesTabela(context);
				AV78SDTChavesTabela.gxTpr_Empcodigo = AV85VariaveisGlobais.gxTpr_Codigoempresa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTChavesTabela", AV78SDTChavesTabela);
				AV78SDTChavesTabela.gxTpr_Tabela = "ent1";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTChavesTabela", AV78SDTChavesTabela);
				AV78SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV97SDTCFERecebido_Item.gxTpr_Empruc;
				AV78SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV97SDTCFERecebido_Item.gxTpr_Entrutemi;
				AV78SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV97SDTCFERecebido_Item.gxTpr_Enttipo;
				AV78SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV97SDTCFERecebido_Item.gxTpr_Entserie;
				AV78SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV97SDTCFERecebido_Item.gxTpr_Entnumero;
				// For "NR" the print button is rendered inactive with a void link.
				if ( StringUtil.StrCmp(AV97SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
				{
					AV25btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_"+AV21auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25btnImprimirHTML", AV25btnImprimirHTML);
				}
				else
				{
					// Link parameters are URL-encoded after the page name, a 6-character checksum
					// is appended, and the result is encrypted with the site key and placed after
					// "?".
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "renvivel016.aspx"+UrlEncode(StringUtil.RTrim(((GeneXus.Utils.GxUserType)(AV78SDTChavesTabela)).ToJSonString(false)));
					// A closing quote and target="_blank" are appended to the link argument so
					// that, inside a double-quoted attribute of the template, the print page opens
					// in a new window.
					AV25btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, formatLink("renvivel016.aspx") + "?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\" target=\"_blank", "print", "imprimir_"+AV21auxVarchar, "Imprimir Documento", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25btnImprimirHTML", AV25btnImprimirHTML);
				}
				// AV130GXLvl368 records whether the H00EQ5 cursor returned any row for this
				// document.
				AV130GXLvl368 = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV130GXLvl368", StringUtil.Str( (decimal)(AV130GXLvl368), 1, 0));
				/* Using cursor H00EQ5 */
				pr_default.execute(3, new Object[] {n193RepCodigo, A193RepCodigo, A156EmpRuc, AV97SDTCFERecebido_Item.gxTpr_Enttipo, AV97SDTCFERecebido_Item.gxTpr_Entserie, AV97SDTCFERecebido_Item.gxTpr_Entnumero});
				 
				// Status 101 ends the cursor; each row copies its columns and their null flags
				// into the A/n fields.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A933RepEmpRuc = H00EQ5_A933RepEmpRuc[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A933RepEmpRuc", A933RepEmpRuc);
					n933RepEmpRuc = H00EQ5_n933RepEmpRuc[0];
					A199RepCFENumFim = H00EQ5_A199RepCFENumFim[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199RepCFENumFim", StringUtil.LTrim( StringUtil.Str( (decimal)(A199RepCFENumFim), 7, 0)));
					n199RepCFENumFim = H00EQ5_n199RepCFENumFim[0];
					A198RepCFENumIni = H00EQ5_A198RepCFENumIni[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198RepCFENumIni", StringUtil.LTrim( StringUtil.Str( (decimal)(A198RepCFENumIni), 7, 0)));
					n198RepCFENumIni = H00EQ5_n198RepCFENumIni[0];
					A200RepCFESerie = H00EQ5_A200RepCFESerie[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200RepCFESerie", A200RepCFESerie);
					n200RepCFESerie = H00EQ5_n200RepCFESerie[0];
					A201RepTipCFE = H00EQ5_A201RepTipCFE[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A201RepTipCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A201RepTipCFE), 3, 0)));
					n201RepTipCFE = H00EQ5_n201RepTipCFE[0];
					// Marks that at least one row was found; with several rows, the link built
					// from the last one is kept.
					AV130GXLvl368 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV130GXLvl368", StringUtil.Str( (decimal)(AV130GXLvl368), 1, 0));
					GXKey = Crypto.GetSiteKey( );
					// The download link carries only A193RepCodigo and goes through the same
					// checksum and encryption as the print link.
					GXEncryptionTmp = "renvivel062.aspx"+UrlEncode(""+A193RepCodigo);
					AV69LinkDownloadEE = formatLink("renvivel062.aspx") + "?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69LinkDownloadEE", AV69LinkDownloadEE);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Clearing the link when nothing was found keeps the previous item's link from
				// carrying over, since AV69LinkDownloadEE is a page field.
				if ( AV130GXLvl368 == 0 )
				{
					AV69LinkDownloadEE = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69LinkDownloadEE", AV69LinkDownloadEE);
				}
				// An empty or blank link produces an inactive download button; otherwise the
				// encrypted link is used.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69LinkDownloadEE)) )
				{
					AV24btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_"+AV21auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24btnDownloadHTML", AV24btnDownloadHTML);
				}
				else
				{
					AV24btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, AV69LinkDownloadEE, "download", "baixar_"+AV21auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24btnDownloadHTML", AV24btnDownloadHTML);
				}
				// The second actions cell holds the print and download buttons.
				AV6Acoes = AV25btnImprimirHTML + AV24btnDownloadHTML;
				if ( ( wbStart != -1 ) )
				{
					wbStart = 177;
				}
				// The row is sent when on the last page, when paging is off (Rows 0), or when its
				// index is in the page window, e.g. first record 20 with 10 per page sends records
				// 20 to 29.
				if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
				{
					sendrow_1772( ) ;
				}
				GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
				AV128GXV1 = (int)(AV128GXV1+1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV128GXV1), 8, 0)));
			}
			/* End function Grid1_Load */
		}

		/// <summary>
		/// Moves the grid to its first page, then takes the rows-per-page from AV70Mostrando2 and
		/// refreshes the page.
		/// </summary>
		protected void E11EQ2( )
		{
			subgrid1_firstpage( ) ;
			subGrid1_Rows = AV70Mostrando2;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Jumps to the page number in AV75PagAtual, truncated to int; no explicit refresh follows
		/// here.
		/// </summary>
		protected void E12EQ2( )
		{
			/* 'GotoPage' Routine */
			subgrid1_gotopage( (int)(AV75PagAtual)) ;
		}

		/// <summary>
		/// Each paging handler moves the grid first and then requests an Ajax refresh so the new
		/// page is drawn.
		/// </summary>
		protected void E13EQ2( )
		{
			/* 'FirstPage' Routine */
			subgrid1_firstpage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E14EQ2( )
		{
			/* 'PreviousPage' Routine */
			subgrid1_previouspage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E15EQ2( )
		{
			/* 'NextPage' Routine */
			subgrid1_nextpage( ) ;
			context.DoAjaxRefresh();
		}

		protected void E16EQ2( )
		{
			/* 'LastPage' Routine */
			subgrid1_lastpage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Redirects to hent002.aspx with five comma-separated URL-encoded values taken from the
		/// row variables (emitter id, type, series, number, AV120EntFrmValidaGrid), checksummed and
		/// encrypted with the site key.
		/// </summary>
		protected void E23EQ2( )
		{
			/* 'EnviarEmail' Routine */
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hent002.aspx"+UrlEncode(StringUtil.RTrim(AV117EntRutEmiGrid)) + "," + UrlEncode(""+AV19auxENTTipo) + "," + UrlEncode(StringUtil.RTrim(AV114EntSerieGrid)) + "," + UrlEncode(""+AV115EntNumeroGrid) + "," + UrlEncode(StringUtil.RTrim(AV120EntFrmValidaGrid));
			context.wjLoc = formatLink("hent002.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			// Together with wjLoc this makes the response navigate the browser to the built link.
			context.wjLocDisableFrm = 1;
			/* End function 'EnviarEmail' Routine */
		}

		/// <summary>
		/// Calls pnuc152 with the company code, mode 2 and AV37EmpSucStatus by reference; a nonzero
		/// AV53ErrorCode shows AV54ErrorDsc through pnuc037, otherwise the page moves on to
		/// hent022.aspx only if at least one CFE is marked.
		/// </summary>
		protected void E17EQ2( )
		{
			/* 'ResponderMasivo.Click' Routine */
			new GeneXus.Programs.pnuc152(context ).execute(  AV36EmpCodigo, ref  AV37EmpSucStatus,  2, out  AV53ErrorCode, out  AV54ErrorDsc) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37EmpSucStatus", StringUtil.Str( (decimal)(AV37EmpSucStatus), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53ErrorCode", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53ErrorCode), 3, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ErrorDsc", AV54ErrorDsc);
			if ( 0 != AV53ErrorCode )
			{
				GXt_char2 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  AV54ErrorDsc,  3,  "", out  GXt_char2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ErrorDsc", AV54ErrorDsc);
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				// The marked selection is parsed again from its XML string so the count reflects
				// the user's current marks.
				AV79SDTEnt001Selecionadas.FromXml(AV81StrSDTCamposMarcados, "");
				if ( AV79SDTEnt001Selecionadas.Count > 0 )
				{
					context.wjLoc = formatLink("hent022.aspx");
					context.wjLocDisableFrm = 1;
				}
				else
				{
					GXt_char2 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "¡Seleccione los CFE que desea responder!",  2,  "", out  GXt_char2) ;
					lblTxtmsg_Caption = GXt_char2;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				}
			}
			/*  Sending Event outputs  */
			/* End function 'ResponderMasivo.Click' Routine */
		}

		/// <summary>
		/// Opens hent019.aspx in a 600 by 400 window without autoresize when AV74ObjUsrIncluir is
		/// nonzero; otherwise builds a permission message naming the text pnuc021 returns for the
		/// program name.
		/// </summary>
		protected void E18EQ2( )
		{
			/* 'Sincronizar' Routine */
			if ( AV74ObjUsrIncluir != 0 )
			{
				AV87Window.Url = formatLink("hent019.aspx") ;
				AV87Window.SetReturnParms(new Object[] {});
				AV87Window.Autoresize = 0;
				AV87Window.Width = 600;
				AV87Window.Height = 400;
				context.NewWindow(AV87Window);
				context.DoAjaxRefresh();
			}
			else
			{
				GXt_char3 = "";
				new GeneXus.Programs.pnuc021(context ).execute(  AV125Pgmname, out  GXt_char3) ;
				GXt_char2 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+GXt_char3+"\"", out  GXt_char2) ;
				lblTxtmsg_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			/*  Sending Event outputs  */
			/* End function 'Sincronizar' Routine */
		}

		/// <summary>
		/// Validates the filter and leaves the result in AV65isFiltroErrado. The S122 subroutine
		/// supplies AV67isPeriodoDtaInvalido and AV68isPeriodoExcede, and the first failing check
		/// in order (invalid range, over 6 months, missing date) sets the message.
		/// </summary>
		protected void E19EQ2( )
		{
			/* Aplicarfiltros_Click Routine */
			AV65isFiltroErrado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
			/* Execute user subroutine: 'VERIFICAR PERIODO' */
			S122 ();
			// Stops the handler when the subroutine requested an early return.
			if (returnInSub) return;
			if ( AV67isPeriodoDtaInvalido )
			{
				GXt_char3 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "El rango de fechas informado no es válido.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV65isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
			}
			else if ( AV68isPeriodoExcede )
			{
				GXt_char3 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "El rango de fechas no puede ser mayor que 6 meses.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
				AV65isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
			}
			else if ( ( (DateTime.MinValue==AV33DataInicial) || (DateTime.MinValue==AV32DataFinal) ) && ! AV64isFiltroChavesCFE )
			{
				// A missing start or end date (DateTime.MinValue) is an error only when
				// AV64isFiltroChavesCFE is false, so filtering by CFE keys works without dates.
				AV65isFiltroErrado = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
				GXt_char3 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "Es necesario informar un rango de fechas válido para hacer el filtro.",  3,  "", out  GXt_char3) ;
				lblTxtmsg_Caption = GXt_char3;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			else
			{
				// Reached only when every check passes, leaving the filter marked valid.
				AV65isFiltroErrado = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65isFiltroErrado", AV65isFiltroErrado);
			}
			/*  Sending Event outputs  */
			/* End function 'Aplicarfiltros_Click' Routine */
		}
	}
}
