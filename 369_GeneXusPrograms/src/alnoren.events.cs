/*
 * Event handlers for a GeneXus web page that lists CFE records for maintenance. E27EV2 sets up the
 * page: it checks access, sets the breadcrumb and the default filters, prunes and fills the
 * combos, and writes the confirm scripts, action buttons and help tooltips as label captions.
 * E11EV2 resets paging to page 1, runs S112, and pushes the paging combo and both list SDTs to the
 * Ajax response unless S112 sets returnInSub. E28EV2 walks AV27SDT_CFE_Manutencao, marks a row as
 * selected when its type, series and number match an entry in AV62SDTChavesCFE, formats the grid
 * fields, and emits one grid row per item. It then clears the collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class alnoren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets up the page. Most steps follow the same pattern: assign a caption or attribute
		/// field, then call AssignProp or AssignAttri so the Ajax response carries the new value to
		/// the client.
		/// </summary>
		protected void E27EV2( )
		{
			returnInSub = false;
			lblJspadding_Caption = "<script>$(document).ready(function () {$('.conteudo_box_meio').css('padding', '10px')})</script>";
			AssignProp("", false, lblJspadding_Internalname, "Caption", lblJspadding_Caption, true);
			// The three GXt_int temporaries receive the extra out values from pnuc002, and none of
			// them is read again in this method.
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_int3 = 0;
			// The page opens only when pnuc002 grants access for "PELNORA088". A zero result sends
			// the user to pelnora004.aspx with the value 1 and this program's name.
			new pnuc002(context).execute("PELNORA088", out AV7acessoCFE, out GXt_int1, out GXt_int2, out GXt_int3);
			if ( AV7acessoCFE == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The parameters are joined with commas, a 6-character checksum is appended, and
				// the whole string is encrypted with the site key. pelnora004 must read them back in
				// this order.
				GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr( (decimal)(1), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV87Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			GXt_char4 = "";
			// pnuc037 receives the Spanish message, the number 4 and an empty string, and returns
			// the text through the GXt_char4 temporary, which becomes the top message caption.
			new pnuc037(context).execute("Esa pantalla es para realizar cambios en CFE ya emitidos.", 4, "", out GXt_char4);
			lblTxtmensagem_Caption = GXt_char4;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			new pnuc004(context).execute(2, ref AV6VariaveisGlobais);
			// Each breadcrumb property change is followed by an Ajax assignment of the whole SDT.
			// The finished SDT is then stored in the web session as XML under the key "Bread".
			AV85SDTBRead.gxTpr_Nometelaatual = AV88Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTBRead", AV85SDTBRead);
			AV85SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTBRead", AV85SDTBRead);
			AV85SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTBRead", AV85SDTBRead);
			AV85SDTBRead.gxTpr_Nometelaanterior2 = "Mantenimiento";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTBRead", AV85SDTBRead);
			AV85SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora088.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV85SDTBRead", AV85SDTBRead);
			AV86WebSession.Set("Bread", AV85SDTBRead.ToXml(false, true, "", ""));
			// Str pads the code to width 10, so code 15 and name " norte " give "        15 -
			// NORTE".
			AV5CodigoNomeSucursal = StringUtil.Str( (decimal)(AV6VariaveisGlobais.gxTpr_Codigoempresa), 10, 0) + " - " + StringUtil.Trim( StringUtil.Upper( AV6VariaveisGlobais.gxTpr_Nomeempresa));
			AssignAttri("", false, "AV5CodigoNomeSucursal", AV5CodigoNomeSucursal);
			AV12FilDatEmiAss = 2;
			AssignAttri("", false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
			// pnuc140 supplies the current date-time. The start and end filters both take its date
			// part, so the default range covers only the current day.
			GXt_dtime5 = AV16AtualDateTime;
			new pnuc140(context).execute(out GXt_dtime5);
			AV16AtualDateTime = GXt_dtime5;
			AV14FilDateInicial = context.localUtil.YMDToD( DateTimeUtil.Year( AV16AtualDateTime), DateTimeUtil.Month( AV16AtualDateTime), DateTimeUtil.Day( AV16AtualDateTime));
			AssignAttri("", false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
			AV15FilDateFinal = context.localUtil.YMDToD( DateTimeUtil.Year( AV16AtualDateTime), DateTimeUtil.Month( AV16AtualDateTime), DateTimeUtil.Day( AV16AtualDateTime));
			AssignAttri("", false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
			// Status values 7, 8 and 9 are removed from both the filter combo and the new-status
			// combo. Neither filtering nor assignment can use them from this page.
			cmbavFilcfestatus.removeItem(StringUtil.Str( (decimal)(7), 1, 0));
			cmbavFilcfestatus.removeItem(StringUtil.Str( (decimal)(8), 1, 0));
			cmbavFilcfestatus.removeItem(StringUtil.Str( (decimal)(9), 1, 0));
			cmbavNovocfestatus.removeItem(StringUtil.Str( (decimal)(7), 1, 0));
			cmbavNovocfestatus.removeItem(StringUtil.Str( (decimal)(8), 1, 0));
			cmbavNovocfestatus.removeItem(StringUtil.Str( (decimal)(9), 1, 0));
			lblTxtmensagem2_Caption = "";
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			// Each script defines a JavaScript function that asks for confirmation. On OK it fires
			// the named server event through gx.evt.execEvt, and it always scrolls to the top. The
			// buttons built below call these functions through javascript: links.
			lblJsconfirm_Caption = "<script>function cambiarEstado() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'CAMBIARSTATUS\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm_Internalname, "Caption", lblJsconfirm_Caption, true);
			lblJsconfirm2_Caption = "<script>function cambiarFecha() { decisao = confirm('¿Desea cambiar Fecha de firma del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'CAMBIARFECHA\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm2_Internalname, "Caption", lblJsconfirm2_Caption, true);
			lblJsconfirm3_Caption = "<script>function firmar() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'ASSINAR\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm3_Internalname, "Caption", lblJsconfirm3_Caption, true);
			lblJsconfirm4_Caption = "<script>function desbloquear() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'DESBL0QUEAR\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm4_Internalname, "Caption", lblJsconfirm4_Caption, true);
			lblJsconfirm5_Caption = "<script>function desvincular() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'DESVINCULAR\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm5_Internalname, "Caption", lblJsconfirm5_Caption, true);
			lblJsconfirm6_Caption = "<script>function cambiarFechaEmiss() { decisao = confirm('¿Desea cambiar Fecha de emisión del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'CAMBIARFECHAEMISS\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm6_Internalname, "Caption", lblJsconfirm6_Caption, true);
			// The template is reassigned before every Format call because Format overwrites
			// AV60BtnHTML. %1 becomes the href and %2 the label, so this call yields an anchor to
			// "javascript:cambiarEstado();" labelled "Cambiar Estado".
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarEstado();", "Cambiar Estado", "", "", "", "", "", "", "");
			lblTxtbtnnovoestado_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtnnovoestado_Internalname, "Caption", lblTxtbtnnovoestado_Caption, true);
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarFecha();", "Cambiar Fecha de Firma", "", "", "", "", "", "", "");
			lblTxtbtncambiarfechafrima_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtncambiarfechafrima_Internalname, "Caption", lblTxtbtncambiarfechafrima_Caption, true);
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:firmar();", "Firmar CFE Nuevamente", "", "", "", "", "", "", "");
			lblTxtbtnassinar_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtnassinar_Internalname, "Caption", lblTxtbtnassinar_Caption, true);
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:desbloquear();", "Desbloquear CFE", "", "", "", "", "", "", "");
			lblTxtbtndesbloquear_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtndesbloquear_Internalname, "Caption", lblTxtbtndesbloquear_Caption, true);
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:desvincular();", "Desvincular CFE del Lote", "", "", "", "", "", "", "");
			lblTxtbtndesvincular_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtndesvincular_Internalname, "Caption", lblTxtbtndesvincular_Caption, true);
			AV60BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV60BtnHTML = StringUtil.Format( AV60BtnHTML, "javascript:cambiarFechaEmiss();", "Cambiar Fecha de Emisión", "", "", "", "", "", "", "");
			lblTxtbtncambiarfechaemiss_Caption = AV60BtnHTML;
			AssignProp("", false, lblTxtbtncambiarfechaemiss_Internalname, "Caption", lblTxtbtncambiarfechaemiss_Caption, true);
			// The help tooltips are icon elements with a hidden span. Their text describes what
			// each button does to all selected records.
			lblTxtajudanovoestado_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el estado de todos los CFE seleccionados para el nuevo estado informado.</span></i>";
			AssignProp("", false, lblTxtajudanovoestado_Internalname, "Caption", lblTxtajudanovoestado_Caption, true);
			lblTxtajudafechafirma_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará la Fecha de Firma de todos los CFE seleccionados para la nueva fecha informada. Esa fecha es utilizada exclusivamente para generación del reporte diario.</span></i>";
			AssignProp("", false, lblTxtajudafechafirma_Internalname, "Caption", lblTxtajudafechafirma_Caption, true);
			lblTxtajudaassinar_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, el estado de todos los CFE seleccionados será cambiado para IMPORTADO. Además, la aplicación dejará el CFE listo para que sea firmado nuevamente. Así, después de realizar el proceso, recomendamos ingresar en los detalles del CFE en la pantalla de Inicio y poner un clic en “Actualizar estado”. Así la aplicación firmará nuevamente el CFE.</span></i>";
			AssignProp("", false, lblTxtajudaassinar_Internalname, "Caption", lblTxtajudaassinar_Caption, true);
			lblTxtajudadesbloquear_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, todos los CFE seleccionados serán desbloqueados. Así, serán procesados nuevamente por la aplicación (enviados o consulta en la DGI).</span></i>";
			AssignProp("", false, lblTxtajudadesbloquear_Internalname, "Caption", lblTxtajudadesbloquear_Caption, true);
			lblTxtajudadesvlote_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón, todos los CFE seleccionados serán desvinculados de sus lotes (caso tengan). Así la aplicación generará un nuevo lote para el CFE. Recomendamos utilizar esa opción caso el lote tenga estado de ERROR en la DGI.</span></i>";
			AssignProp("", false, lblTxtajudadesvlote_Internalname, "Caption", lblTxtajudadesvlote_Caption, true);
			lblTxtajudafechaemiss_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará la Fecha de Emisión de todos los CFE seleccionados para la nueva fecha informada.</span></i>";
			AssignProp("", false, lblTxtajudafechaemiss_Internalname, "Caption", lblTxtajudafechaemiss_Caption, true);
			// The type combo is rebuilt from scratch: first a blank item with key "0", then one
			// item per value of the tpcomprovante domain. The key is the trimmed number, so 101
			// becomes "101", and the label comes from pnuc105 called with 29.
			cmbavFilcfetipo.removeAllItems();
			cmbavFilcfetipo.addItem("0", "", 0);
			AV90GXV2 = 1;
			AV89GXV1 = gxdomaintpcomprovante.getValues();
			// The loop index is 1-based and runs up to and including Count, which matches
			// GetNumeric's indexing here.
			while ( AV90GXV2 <= AV89GXV1.Count )
			{
				AV77tpComprovante = AV89GXV1.GetNumeric(AV90GXV2);
				GXt_char4 = AV79auxTexto;
				new pnuc105(context).execute(AV77tpComprovante, 29, out GXt_char4);
				AV79auxTexto = GXt_char4;
				cmbavFilcfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV77tpComprovante), 3, 0)), StringUtil.Trim( AV79auxTexto), 0);
				AV90GXV2 = (int)(AV90GXV2+1);
			}
			lblTxbtitulo_Caption = "Mantenimiento de CFE";
			AssignProp("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption, true);
			// AV34Mostrando2 defaults to 10. LTrimStr with length 3 allows values up to 999.
			AV34Mostrando2 = 10;
			AssignAttri("", false, "AV34Mostrando2", StringUtil.LTrimStr( (decimal)(AV34Mostrando2), 3, 0));
		}

		/// <summary>
		/// Before S112 runs, the current page is set to 1. If S112 sets returnInSub, the method
		/// stops without updating the page combo or sending the SDTs.
		/// </summary>
		protected void E11EV2( )
		{
			returnInSub = false;
			AV36PagAtual = 1;
			AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
			S112 ();
			if ( returnInSub )
			{
				return;
			}
			// The page combo shows the trimmed page number, "1" here, and its value list is
			// re-sent because the combo is re-rendered client-side.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
		}

		/// <summary>
		/// Loads the grid from AV27SDT_CFE_Manutencao. The AV grid fields are shared state: each
		/// one is overwritten per item right before sendrow_852, so the order assign-then-send
		/// matters.
		/// </summary>
		private void E28EV2( )
		{
			returnInSub = false;
			AV91GXV3 = 1;
			while ( AV91GXV3 <= AV27SDT_CFE_Manutencao.Count )
			{
				AV32SDT_CFE_Manutencao_CFE = AV27SDT_CFE_Manutencao.Item(AV91GXV3);
				// The selection checkbox is re-enabled for every row.
				chkavIscfeselecionado.Enabled = 1;
				// The key search sets the flag to false after each non-match and breaks on the
				// first match, so the flag ends true only if some entry matches. The match needs
				// equal type, an exact StrCmp on series, and equal number. If AV62SDTChavesCFE is
				// empty, the loop body never runs and the flag keeps its previous value.
				AV92GXV4 = 1;
				while ( AV92GXV4 <= AV62SDTChavesCFE.Count )
				{
					AV63SDTChavesCFE_Item = AV62SDTChavesCFE.Item(AV92GXV4);
					if ( ( AV63SDTChavesCFE_Item.gxTpr_Cfetipo == AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV63SDTChavesCFE_Item.gxTpr_Cfeserie, AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfeserie) == 0 ) && ( AV63SDTChavesCFE_Item.gxTpr_Cfenumero == AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfenumero ) )
					{
						AV19isCFESelecionado = true;
						break;
					}
					AV19isCFESelecionado = false;
					AV92GXV4 = (int)(AV92GXV4+1);
				}
				GXt_char4 = AV20GridCFETipo;
				new pnuc105(context).execute(AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo, 29, out GXt_char4);
				AV20GridCFETipo = GXt_char4;
				AV21GridCFESerie = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfeserie;
				AV22gridCFENumero = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfenumero;
				AV23GridCFEDatEmiss = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfedatemiss;
				AV24GridCFEDatAssinatura = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfedatassinatura;
				// The amount uses a picture with zero suppression and two decimals, so 1234567.5
				// is shown as 1,234,567.50 padded with leading spaces.
				AV18CFETotMntPagarGrid = context.localUtil.Format( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetotmnttotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				AV26GridCFEStatus = gxdomainstatuscfe.getDescription(context, AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfestatus);
				AV58CFETipo = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfetipo;
				AV59CFEStatus = AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfestatus;
				// Names longer than 50 trimmed characters are cut to 47 and get "...", for 50 in
				// total. For example, a 60-character name shows 47 characters plus the ellipsis.
				// The full name goes in the first span of a bcontexto div, and both texts are
				// HTML-encoded before insertion.
				if ( StringUtil.Len( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial)) > 50 )
				{
					AV43AuxCFERcpRazSocialGrid = StringUtil.Substring( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial), 1, 47);
					AV43AuxCFERcpRazSocialGrid += "...";
					AV33GridCFERcpRazSocial = "<div class=\"bcontexto\">";
					AV33GridCFERcpRazSocial = AV33GridCFERcpRazSocial + "\t<span>" + System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial)) + "</span>";
					AV33GridCFERcpRazSocial = AV33GridCFERcpRazSocial + "\t<span>" + System.Web.HttpUtility.HtmlEncode( AV43AuxCFERcpRazSocialGrid) + "</span>";
					AV33GridCFERcpRazSocial += "</div>";
				}
				else
				{
					// Short names are only trimmed and HTML-encoded, with no tooltip wrapper.
					AV33GridCFERcpRazSocial = System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV32SDT_CFE_Manutencao_CFE.gxTpr_Cfercprazsocial));
				}
				// wbStart is set to 85 before each row unless it is -1, in which case it stays -1.
				if ( wbStart != -1 )
				{
					wbStart = 85;
				}
				// The row is emitted from the AV fields assigned above, and then its security row
				// is sent.
				sendrow_852( ) ;
				sendsecurityrow_852( ) ;
				AV91GXV3 = (int)(AV91GXV3+1);
			}
			// The collection is emptied once all rows are sent, and the empty collection is pushed
			// to the client.
			AV27SDT_CFE_Manutencao.Clear();
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0));
			cmbavCfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
		}
	}
}
