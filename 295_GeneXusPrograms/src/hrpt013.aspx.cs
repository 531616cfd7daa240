/*
 * Edits one summary item of a daily report whose data sits in the web session as XML under
 * "REPORTE_DIARIO_EDIT"; AV13iResumo is the item's 1-based position in the report's Resumo
 * collection. The start routine checks the user's rights through pnuc002, builds a breadcrumb
 * trail, loads the session XML and copies the report header and the selected item's fields into
 * screen variables. The grid load routine writes one grid row per entry of the item's Totais
 * collection. The add and remove handlers change the Utilizados, Anulados or Totais collection of
 * the item in the in-memory report. Each of these handlers, and the save handler, runs S112 first
 * and stops if returnInSub is set after it. Saving reloads the session XML, writes the edited item
 * into it, stores it back with a success message and returns to the caller.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			/* Execute user event: E199B2 */
			E199B2 ();
			// When the start routine ended through an error return, returnInSub is true and
			// nothing else runs for this event.
			if (returnInSub) return;
		}

		protected void E199B2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The out parameters are reset before the call; only the fourth one,
			// AV12ObjUsrAlterar, is kept for the check below.
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_int3 = 0;
			new pnuc002(context ).execute(  AV116Pgmname, out  GXt_int1, out  GXt_int2, out  AV12ObjUsrAlterar, out  GXt_int3) ;
			// A value of 0 redirects to pelnora004 with the argument 2 and the program name, and
			// disables the form. The method has no return here, so the remaining steps still run.
			if ( 0 == AV12ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				// The query string is the target page plus its URL-encoded arguments. A
				// 6-character checksum is appended and the whole string is encrypted with the site
				// key, so the target page receives its arguments as one encrypted token.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(2),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV116Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			lblTxttitulo_Caption = AV117Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// Builds the breadcrumb levels in order. After each property is set, the whole object
			// is sent again to the Ajax response so the client copy stays current.
			AV22SdtBread.gxTpr_Nometelaatual = AV117Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Nometelaanterior1 = "Reportes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Nometelaanterior2 = "Lista de reportes diarios";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Linktelaanterior2 = formatLink("hrpt001.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Nometelaanterior3 = "Reporte Diario";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			GXKey = Crypto.GetSiteKey( );
			// Links back to the report screens carry the report key from the incoming parameters:
			// RUC, signature date and sequence. The sequence is written with up to 5 digits.
			GXEncryptionTmp = "hrpt002.aspx"+UrlEncode(StringUtil.RTrim(AV23pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27pRptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV28pRptSeq,5,0));
			AV22SdtBread.gxTpr_Linktelaanterior3 = formatLink("hrpt002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			AV22SdtBread.gxTpr_Nometelaanterior4 = "Editar Reporte Diario";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hrpt012.aspx"+UrlEncode(StringUtil.RTrim(AV23pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27pRptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV28pRptSeq,5,0));
			AV22SdtBread.gxTpr_Linktelaanterior4 = formatLink("hrpt012.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			// The finished breadcrumb is kept in session as XML under "Bread" for use by other
			// screens.
			AV14WebSession.Set("Bread", AV22SdtBread.ToXml(false, true, "", ""));
			// A missing, empty or blank-only session value counts as "not found" and takes the
			// error branch below.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14WebSession.Get("REPORTE_DIARIO_EDIT"))) ) )
			{
				AV15SDTRPT001.FromXml(AV14WebSession.Get("REPORTE_DIARIO_EDIT"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
				gx_BV252 = true;
				// Item is 1-based, so the index is valid while it does not exceed Count. For
				// example, with 3 items, index 3 loads the last item and index 4 goes to the error
				// branch.
				if ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV13iResumo )
				{
					AV5SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo)));
				}
				else
				{
					// Error return: the message goes into the session, the form is disabled,
					// control goes back to the caller, and returnInSub makes GXStart stop.
					AV14WebSession.Set("Msg_Retorno_Erro", "Resumen del reporte diario no encontrado");
					context.setWebReturnParms(new Object[] {});
					context.setWebReturnParmsMetadata(new Object[] {});
					context.wjLocDisableFrm = 1;
					context.nUserReturn = 1;
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV14WebSession.Set("Msg_Retorno_Erro", "Resumen del reporte diario no encontrado");
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			// These copies run only when the item was found, because both error branches return
			// first. The screen values are formatted as a 99/99/9999 date, a sequence of up to 5
			// digits, a 1-digit status, a type of up to 3 digits and counts of up to 10 digits.
			AV16RptRucEmi = AV15SDTRPT001.gxTpr_Rptrucemi;
			AssignAttri("", false, "AV16RptRucEmi", AV16RptRucEmi);
			AV17RptDtaAssinatura = AV15SDTRPT001.gxTpr_Rptdtaassinatura;
			AssignAttri("", false, "AV17RptDtaAssinatura", context.localUtil.Format(AV17RptDtaAssinatura, "99/99/9999"));
			AV18RptSeq = AV15SDTRPT001.gxTpr_Rptseq;
			AssignAttri("", false, "AV18RptSeq", StringUtil.LTrimStr( (decimal)(AV18RptSeq), 5, 0));
			AV21RptStatus = AV15SDTRPT001.gxTpr_Rptstatus;
			AssignAttri("", false, "AV21RptStatus", StringUtil.Str( (decimal)(AV21RptStatus), 1, 0));
			AV6ResTipCFE = AV5SDTRPT001Resumo.gxTpr_Restipcfe;
			AssignAttri("", false, "AV6ResTipCFE", StringUtil.LTrimStr( (decimal)(AV6ResTipCFE), 3, 0));
			AV7ResCantDocsUtil = AV5SDTRPT001Resumo.gxTpr_Rescantdocsutil;
			AssignAttri("", false, "AV7ResCantDocsUtil", StringUtil.LTrimStr( (decimal)(AV7ResCantDocsUtil), 10, 0));
			AV8ResCantDocsMay_topeUI = AV5SDTRPT001Resumo.gxTpr_Rescantdocsmay_topeui;
			AssignAttri("", false, "AV8ResCantDocsMay_topeUI", StringUtil.LTrimStr( (decimal)(AV8ResCantDocsMay_topeUI), 10, 0));
			AV9ResCantDocsAnulados = AV5SDTRPT001Resumo.gxTpr_Rescantdocsanulados;
			AssignAttri("", false, "AV9ResCantDocsAnulados", StringUtil.LTrimStr( (decimal)(AV9ResCantDocsAnulados), 10, 0));
			AV10ResCantDocsEmi = AV5SDTRPT001Resumo.gxTpr_Rescantdocsemi;
			AssignAttri("", false, "AV10ResCantDocsEmi", StringUtil.LTrimStr( (decimal)(AV10ResCantDocsEmi), 10, 0));
		}

		protected void E209B2( )
		{
			/* Load Routine */
			if ( gx_refresh_fired )
			{
				// The flag makes the routine run only once while it stays set. Later calls during
				// the same refresh return at once.
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char4 = "";
			// pnuc038 is called with an empty first argument. The text it returns becomes the
			// caption of the message label.
			new pnuc038(context ).execute(  "", out  GXt_char4) ;
			lblTxtmensagem_Caption = GXt_char4;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
		}

		public void GXEnter( )
		{
			/* Execute user event: E119B2 */
			E119B2 ();
			// If the save routine stopped early, for example because S112 set returnInSub, nothing
			// else runs.
			if (returnInSub) return;
		}

		protected void E119B2( )
		{
			/* 'DoSalvar' Routine */
			returnInSub = false;
			// If S112 sets returnInSub, the save stops before the session is read or written.
			S112 ();
			if (returnInSub) return;
			// Reloads the full report from the session, not from the in-memory copy. Only the
			// selected item is then replaced with the edited AV5SDTRPT001Resumo, by sending it
			// through XML into the collection entry.
			AV15SDTRPT001.FromXml(AV14WebSession.Get("REPORTE_DIARIO_EDIT"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
			gx_BV252 = true;
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).FromXml(AV5SDTRPT001Resumo.ToXml(false, true, "", ""), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
			// prpt011 derives a value from the item's CFE type, and that value is stored as the
			// item's Resxmlorden before the item is saved.
			GXt_int3 = 0;
			new prpt011(context ).execute(  ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Restipcfe, out  GXt_int3) ;
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Resxmlorden = GXt_int3;
			// The updated report is written back under the same session key. The success message
			// and the return to the caller follow.
			AV14WebSession.Set("REPORTE_DIARIO_EDIT", AV15SDTRPT001.ToXml(false, true, "", ""));
			AV14WebSession.Set("Msg_Retorno_Sucesso", "Resumen del reporte diario cambiado correctamente");
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		private void E219B2( )
		{
			/* Gridrtitulares_Load Routine */
			returnInSub = false;
			// Help tooltip for the total amount. It is HTML markup with the explanation in a 250px
			// span.
			lblTxtrestotmnttotalajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">" + "El monto total es la suma de los valores Monto No Gravado + Monto Exportación y Asimiladas + Monto Impuesto Percibido + Monto IVA Suspenso + Monto IVA Tasa Mínima + Monto IVA Tasa Básica + Monto IVA Otra Tasa + Subtotal gravado Tasa Mínima (10%) + Subtotal gravado Tasa Básica (22%) + Subtotal gravado IVA Otra Tasa." + "</span></i>";
			// Rebinds the edited item to the item at AV13iResumo in AV15SDTRPT001, so the grid
			// shows that collection's current contents.
			AV5SDTRPT001Resumo = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo)));
			// Walks Totais from position 1 to Count. Each pass copies one entry into the row
			// variables before sendrow_772 sends it, so the row variables hold the last entry when
			// the loop ends.
			AV120GXV48 = 1;
			while ( AV120GXV48 <= AV5SDTRPT001Resumo.gxTpr_Totais.Count )
			{
				AV61SDTRPT001ResumoTotais = ((SdtSDTRPT001_ResumoItem_TotaisItem)AV5SDTRPT001Resumo.gxTpr_Totais.Item(AV120GXV48));
				AV43ResTotSeq = AV61SDTRPT001ResumoTotais.gxTpr_Restotseq;
				AV44ResTotDtaEmissao = AV61SDTRPT001ResumoTotais.gxTpr_Restotdtaemissao;
				AV45ResTotCodDGISucur = AV61SDTRPT001ResumoTotais.gxTpr_Restotcoddgisucur;
				AV46ResTotMntNoGrv = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntnogrv;
				AV47ResTotMntExpyAsim = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntexpyasim;
				AV48ResTotMntImpPerc = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntimpperc;
				AV49ResTotMntIVAenSusp = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivaensusp;
				AV50ResTotMntIVATasaMin = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivatasamin;
				AV51ResTotMntIVATasaBas = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivatasabas;
				AV52ResTotMntIVAOtra = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntivaotra;
				AV53ResMntIVATasaMin = AV61SDTRPT001ResumoTotais.gxTpr_Resmntivatasamin;
				AV54ResMntIVATasaBas = AV61SDTRPT001ResumoTotais.gxTpr_Resmntivatasabas;
				AV55ResMntIVAOtra = AV61SDTRPT001ResumoTotais.gxTpr_Resmntivaotra;
				AV58ResTotMntTotal = AV61SDTRPT001ResumoTotais.gxTpr_Restotmnttotal;
				AV59ResTotMntRetenido = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntretenido;
				AV69ResTotMntCreditoFiscal = AV61SDTRPT001ResumoTotais.gxTpr_Restotmntcreditofiscal;
				// Any value other than 1, including 0 or an unset value, is shown as 0.
				if ( AV61SDTRPT001ResumoTotais.gxTpr_Respagosctaterceros == 1 )
				{
					AV70PagoCuentaTerceros = 1;
				}
				else
				{
					AV70PagoCuentaTerceros = 0;
				}
				AV60ResTotExcluirHTML = "<i class=\"ico ico-file-x icon-link-sm bcontexto\" style=\"top:0;left:0;\"><span>" + "Eliminar total" + "</span></i>";
				// A value of -1 is left as it is. Any other value is set to 77 before the row is
				// sent.
				if ( wbStart != -1 )
				{
					wbStart = 77;
				}
				/* Send the row data to the browser */
				sendrow_772( ) ;
				sendsecurityrow_772( ) ;
				AV120GXV48 = (int)(AV120GXV48+1);
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
			// The combo gets the flag of the last row sent. If Totais is empty, it keeps whatever
			// value AV70PagoCuentaTerceros already held.
			cmbavPagocuentaterceros.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV70PagoCuentaTerceros), 1, 0));
		}

		protected void E269B2( )
		{
			/* 'DoEliminarUtilizado' Routine */
			returnInSub = false;
			// Takes a copy of the sequence of the row whose delete action was triggered. The
			// search below matches on this copy.
			AV64auxResUtiSeq = AV29ResUtiSeq;
			S112 ();
			if (returnInSub) return;
			// Linear search. The counter keeps the 1-based position, and AV42iIndexOf keeps the
			// position of the first entry with a matching sequence, or stays 0 if none matches.
			// For example, sequences 1,2,5 with target 5 give position 3.
			AV62iCount = 0;
			AV42iIndexOf = 0;
			AV122GXV50 = 1;
			AV121GXV49 = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados;
			while ( AV122GXV50 <= AV121GXV49.Count )
			{
				AV38SDTRPT001ResumoUtilizados = ((SdtSDTRPT001_ResumoItem_UtilizadosItem)AV121GXV49.Item(AV122GXV50));
				AV62iCount = (short)(AV62iCount+1);
				if ( AV38SDTRPT001ResumoUtilizados.gxTpr_Resutiseq == AV64auxResUtiSeq )
				{
					AV42iIndexOf = AV62iCount;
					if (true) break;
				}
				AV122GXV50 = (int)(AV122GXV50+1);
			}
			// When no entry matches, nothing is removed, but the report and grid data are still
			// sent back.
			if ( 0 != AV42iIndexOf )
			{
				((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados.RemoveItem((int)(AV42iIndexOf));
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			// The grid row index is saved and then restored to the same value. The string form is
			// left-padded to 4 digits, so 7 becomes "0007", before SubsflControlProps_2525 runs.
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			// The edited item is sent again because the removal changed the collection it is bound
			// to.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}

		protected void E249B2( )
		{
			/* 'DoEliminarAnulado' Routine */
			returnInSub = false;
			// Same search and remove as for used entries, but it runs on Anulados and matches on
			// Resanuseq.
			AV66auxResAnuSeq = AV33ResAnuSeq;
			S112 ();
			if (returnInSub) return;
			AV62iCount = 0;
			AV42iIndexOf = 0;
			AV124GXV52 = 1;
			AV123GXV51 = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados;
			while ( AV124GXV52 <= AV123GXV51.Count )
			{
				AV37SDTRPT001ResumoAnulados = ((SdtSDTRPT001_ResumoItem_AnuladosItem)AV123GXV51.Item(AV124GXV52));
				AV62iCount = (short)(AV62iCount+1);
				if ( AV37SDTRPT001ResumoAnulados.gxTpr_Resanuseq == AV66auxResAnuSeq )
				{
					AV42iIndexOf = AV62iCount;
					if (true) break;
				}
				AV124GXV52 = (int)(AV124GXV52+1);
			}
			if ( 0 != AV42iIndexOf )
			{
				((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados.RemoveItem((int)(AV42iIndexOf));
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}

		protected void E229B2( )
		{
			/* 'DoEliminarTotale' Routine */
			returnInSub = false;
			// Same search and remove as for used entries, but it runs on Totais and matches on
			// Restotseq.
			AV67auxResTotSeq = AV43ResTotSeq;
			S112 ();
			if (returnInSub) return;
			AV62iCount = 0;
			AV42iIndexOf = 0;
			AV126GXV54 = 1;
			AV125GXV53 = ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais;
			while ( AV126GXV54 <= AV125GXV53.Count )
			{
				AV61SDTRPT001ResumoTotais = ((SdtSDTRPT001_ResumoItem_TotaisItem)AV125GXV53.Item(AV126GXV54));
				AV62iCount = (short)(AV62iCount+1);
				if ( AV61SDTRPT001ResumoTotais.gxTpr_Restotseq == AV67auxResTotSeq )
				{
					AV42iIndexOf = AV62iCount;
					if (true) break;
				}
				AV126GXV54 = (int)(AV126GXV54+1);
			}
			if ( 0 != AV42iIndexOf )
			{
				((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais.RemoveItem((int)(AV42iIndexOf));
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}

		protected void E129B2( )
		{
			/* 'DoIncluirUtilizado' Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			// The new sequence is the last entry's sequence plus one, not the highest one. For
			// example, sequences 2,9,4 give 5, so duplicates are possible if the entries are out
			// of order. An empty collection starts at 1.
			if ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados.Count > 0 )
			{
				AV42iIndexOf = (short)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados.Count);
				AV29ResUtiSeq = ((SdtSDTRPT001_ResumoItem_UtilizadosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados.Item((int)(AV42iIndexOf))).gxTpr_Resutiseq;
				AV29ResUtiSeq = (short)(AV29ResUtiSeq+1);
				AV42iIndexOf = 0;
			}
			else
			{
				// For an empty collection, the first entry gets sequence 1.
				AV29ResUtiSeq = 1;
			}
			// The new entry has only its sequence set. It is added to the item's Utilizados
			// collection, and the report and item are then sent back so the grid shows it.
			AV38SDTRPT001ResumoUtilizados = new SdtSDTRPT001_ResumoItem_UtilizadosItem(context);
			AV38SDTRPT001ResumoUtilizados.gxTpr_Resutiseq = AV29ResUtiSeq;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV38SDTRPT001ResumoUtilizados", AV38SDTRPT001ResumoUtilizados);
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Utilizados.Add(AV38SDTRPT001ResumoUtilizados, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}

		protected void E139B2( )
		{
			/* 'DoIncluirAnulado' Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			// Anulados uses the same numbering rule: the last entry's Resanuseq plus one, or 1
			// when the collection is empty.
			if ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados.Count > 0 )
			{
				AV42iIndexOf = (short)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados.Count);
				AV33ResAnuSeq = ((SdtSDTRPT001_ResumoItem_AnuladosItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados.Item((int)(AV42iIndexOf))).gxTpr_Resanuseq;
				AV33ResAnuSeq = (short)(AV33ResAnuSeq+1);
				AV42iIndexOf = 0;
			}
			else
			{
				AV33ResAnuSeq = 1;
			}
			AV37SDTRPT001ResumoAnulados = new SdtSDTRPT001_ResumoItem_AnuladosItem(context);
			AV37SDTRPT001ResumoAnulados.gxTpr_Resanuseq = AV33ResAnuSeq;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDTRPT001ResumoAnulados", AV37SDTRPT001ResumoAnulados);
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Anulados.Add(AV37SDTRPT001ResumoAnulados, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}

		protected void E149B2( )
		{
			/* 'DoIncluirTotal' Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			// Totais uses the same numbering rule: the last entry's Restotseq plus one, or 1 when
			// the collection is empty.
			if ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais.Count > 0 )
			{
				AV42iIndexOf = (short)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais.Count);
				AV43ResTotSeq = ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais.Item((int)(AV42iIndexOf))).gxTpr_Restotseq;
				AV43ResTotSeq = (short)(AV43ResTotSeq+1);
				AV42iIndexOf = 0;
			}
			else
			{
				AV43ResTotSeq = 1;
			}
			// The new total has only its sequence set. All its amounts keep the entry's starting
			// values until the user edits them.
			AV61SDTRPT001ResumoTotais = new SdtSDTRPT001_ResumoItem_TotaisItem(context);
			AV61SDTRPT001ResumoTotais.gxTpr_Restotseq = AV43ResTotSeq;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTRPT001ResumoTotais", AV61SDTRPT001ResumoTotais);
			((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item((int)(AV13iResumo))).gxTpr_Totais.Add(AV61SDTRPT001ResumoTotais, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTRPT001", AV15SDTRPT001);
			nGXsfl_252_bak_idx = nGXsfl_252_idx;
			nGXsfl_252_idx = (int)(nGXsfl_252_bak_idx);
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			SubsflControlProps_2525( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTRPT001Resumo", AV5SDTRPT001Resumo);
		}
	}
}
