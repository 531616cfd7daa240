/*
 * Drives a filter screen for a listing. On start it loads the company and the user's permissions
 * and decides which filters are visible. On Enter it checks the date period, saves every filter to
 * the session and moves on to the result page. E114W2 runs once through GXStart and picks a mode
 * from Isdorraviaweb: web mode hides the PDE and document-number filters, and the other mode
 * builds a suggestion script through S112. E144W2 runs through GXEnter and fills AV12DataIni and
 * AV13DataFim from the AV11FiltroData choice. Only when no check fails does it call S132 and
 * redirect. The routines share page fields and the returnInSub flag, which E134W2 sets so that
 * callers stop right after the call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Mime;
namespace GeneXus.Programs {
	public partial class pelnora033old : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Entry point for the start event, which simply delegates to E114W2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E114W2 */
         E114W2 ();
         // returnInSub is set only by E134W2 among the routines shown, and this check makes the
         // caller stop once a routine has ended the request.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: it loads session-wide values, resolves the object name and permissions,
      /// sets filter visibility by mode, records the breadcrumb and picks the default date filter.
      /// </summary>
      protected void E114W2( )
      {
         /* Start Routine */
         Form.Jscriptsrc.Add(".\\js\\suggest.js");
         // pnuc004 fills AV61VariaveisGlobais by reference with the value 2 as its first argument,
         // and every later branch in this routine reads mode and company data from that structure.
         new pnuc004(context ).execute(  2, ref  AV61VariaveisGlobais) ;
         AV78EmpCodigo = AV61VariaveisGlobais.gxTpr_Codigoempresa;
         // Each change to a screen variable is followed by a call like this one, which echoes its
         // new value as text into the AJAX response. Here the company code is formatted to at most
         // 10 digits and left-trimmed.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78EmpCodigo), 10, 0)));
         if ( AV61VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            // GXt_char1 is a scratch copy because the out argument is a local, and its result is
            // copied back into AV62SisObjNome afterwards.
            GXt_char1 = AV62SisObjNome;
            new pnuc115(context ).execute( out  GXt_char1) ;
            AV62SisObjNome = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62SisObjNome", AV62SisObjNome);
            // In web mode the emission-date filter is fixed at 1, and the combo is given the
            // ReadonlyDetalhes class so it is shown as not editable.
            AV70FilDatEmiAss = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70FilDatEmiAss", StringUtil.Str( (decimal)(AV70FilDatEmiAss), 1, 0));
            cmbavFildatemiass_Class = "ReadonlyDetalhes";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFildatemiass_Internalname, "Class", cmbavFildatemiass_Class);
         }
         else
         {
            GXt_char1 = AV62SisObjNome;
            // Outside web mode the object name is looked up from the program name AV87Pgmname
            // instead of from pnuc115.
            new pnuc021(context ).execute(  AV87Pgmname, out  GXt_char1) ;
            AV62SisObjNome = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62SisObjNome", AV62SisObjNome);
         }
         // pnuc002 returns four permission flags for the object name, each echoed as a single
         // digit. Of these, only the consult flag is tested in this routine.
         new pnuc002(context ).execute(  AV62SisObjNome, out  AV16ObjUsrConsultar, out  AV17ObjUsrIncluir, out  AV18ObjUsrAlterar, out  AV19ObjUsrExcluir) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62SisObjNome", AV62SisObjNome);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ObjUsrConsultar", StringUtil.Str( (decimal)(AV16ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ObjUsrIncluir", StringUtil.Str( (decimal)(AV17ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18ObjUsrAlterar", StringUtil.Str( (decimal)(AV18ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ObjUsrExcluir", StringUtil.Str( (decimal)(AV19ObjUsrExcluir), 1, 0));
         // Without consult permission the user is sent to pelnora004 with an encrypted, checksummed
         // query that carries 1 and the object name. The rest of this routine still runs, because
         // setting wjLoc does not return.
         if ( 0 == AV16ObjUsrConsultar )
         {
            // The plaintext begins with the target page name, so the page name is covered by both
            // the 6-character checksum and the payload encrypted with the site key.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV62SisObjNome));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // The message label is cleared on each start, so a message from an earlier request does
         // not remain on screen.
         lblTxtmensagem_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         if ( ! AV61VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            GXt_boolean2 = AV82isValidaNumRef;
            // pnuc260 decides from the company's RUC whether reference numbers apply. When it
            // returns false, the reference number field and its label are hidden.
            new pnuc260(context ).execute(  AV61VariaveisGlobais.gxTpr_Rucempresa, out  GXt_boolean2) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61VariaveisGlobais", AV61VariaveisGlobais);
            AV82isValidaNumRef = GXt_boolean2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82isValidaNumRef", AV82isValidaNumRef);
            if ( ! AV82isValidaNumRef )
            {
               edtavCfenumreferencia_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumreferencia_Visible), 5, 0)));
               lblTxbnroreferencia_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnroreferencia_Visible), 5, 0)));
            }
            // Builds the PDE suggestion list and its script. This runs only outside web mode,
            // which is the only mode where the PDE filter table stays visible.
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            // Web mode hides the PDE filter table and the document and reference number inputs,
            // and empties the dynamic script label, so no suggestion script is ever emitted in
            // this mode.
            tblTblfiltrospde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblfiltrospde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblfiltrospde_Visible), 5, 0)));
            lblTxbjavascriptdinamico_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption);
            lblTxbjavascriptdinamico_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbjavascriptdinamico_Visible), 5, 0)));
            lblTxbnumpde_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnumpde_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnumpde_Visible), 5, 0)));
            edtavCfenumreferencia_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumreferencia_Visible), 5, 0)));
            lblTxbnroreferencia_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnroreferencia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnroreferencia_Visible), 5, 0)));
            lblTxbnrodocumento_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbnrodocumento_Visible), 5, 0)));
            edtavCfercpnrodocumento_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfercpnrodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfercpnrodocumento_Visible), 5, 0)));
         }
         // Sets the visibility of the custom-period table. It runs before AV11FiltroData is set to
         // 1 below, so it sees whatever value the variable held before that assignment.
         S122 ();
         if (returnInSub) return;
         // The breadcrumb gets the current screen's description and is stored as XML under the
         // session key "Bread".
         AV14SDTBRead.gxTpr_Nometelaatual = AV88Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14SDTBRead", AV14SDTBRead);
         AV15WebSession.Set("Bread", AV14SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         // The default date filter is 1, which E144W2 turns into the last seven days when the user
         // presses Enter.
         AV11FiltroData = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11FiltroData", StringUtil.Str( (decimal)(AV11FiltroData), 1, 0));
      }

      /// <summary>
      /// Rebuilds the PDE suggestion list and its script outside web mode. In web mode it does
      /// nothing, matching the start routine, which never builds the list there.
      /// </summary>
      protected void E124W2( )
      {
         if ( ! AV61VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            S112 ();
            if (returnInSub) return;
         }
      }

      protected void S122( )
      {
         /* 'FILTROS' Routine */
         if ( AV11FiltroData == 4 )
         {
            // Table3 is shown only when the date filter is 4, the same value that E144W2 treats as
            // a user-entered period needing validation.
            tblTable3_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTable3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTable3_Visible), 5, 0)));
         }
         else
         {
            tblTable3_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTable3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTable3_Visible), 5, 0)));
         }
      }

      protected void E134W2( )
      {
         // Returns to the calling page with no return values. Setting returnInSub makes any caller
         // that checks it stop right after this routine.
         context.setWebReturnParms(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      public void GXEnter( )
      {
         /* Execute user event: E144W2 */
         E144W2 ();
         if (returnInSub) return;
      }

      protected void E144W2( )
      {
         /* Enter Routine */
         AV83isOcorreuErro = false;
         // The error flag is reset first, so a failure from an earlier Enter does not block saving
         // when the current input is valid.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isOcorreuErro", AV83isOcorreuErro);
         if ( AV11FiltroData == 1 )
         {
            // Option 1 is a week back from Gx_date. If Gx_date is day N, the period runs from N-7
            // to N, which is eight calendar days counting both ends.
            AV12DataIni = DateTimeUtil.DAdd( Gx_date, -7);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12DataIni", context.localUtil.Format(AV12DataIni, "99/99/9999"));
            AV13DataFim = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DataFim", context.localUtil.Format(AV13DataFim, "99/99/9999"));
         }
         else if ( AV11FiltroData == 2 )
         {
            // Option 2 works the same way with 14 days, giving N-14 to N.
            AV12DataIni = DateTimeUtil.DAdd( Gx_date, -14);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12DataIni", context.localUtil.Format(AV12DataIni, "99/99/9999"));
            AV13DataFim = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DataFim", context.localUtil.Format(AV13DataFim, "99/99/9999"));
         }
         else if ( AV11FiltroData == 5 )
         {
            // Option 5 limits the period to Gx_date alone. Any value other than 1, 2, 4 or 5
            // leaves both dates as they were and skips validation.
            AV12DataIni = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12DataIni", context.localUtil.Format(AV12DataIni, "99/99/9999"));
            AV13DataFim = Gx_date;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DataFim", context.localUtil.Format(AV13DataFim, "99/99/9999"));
         }
         else if ( AV11FiltroData == 4 )
         {
            // DateTime.MinValue stands for an empty date, so a missing start or end is rejected
            // before the dates are compared.
            if ( (DateTime.MinValue==AV12DataIni) || (DateTime.MinValue==AV13DataFim) )
            {
               GXt_char1 = "";
               // pnuc037 turns the message text into the caption shown in the message label. The
               // same call with the same text is used for an empty period and for a reversed one.
               new pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
               AV83isOcorreuErro = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isOcorreuErro", AV83isOcorreuErro);
            }
            else if ( AV13DataFim < AV12DataIni )
            {
               GXt_char1 = "";
               // This branch is reached when the end date is earlier than the start date. A period
               // where both dates are equal passes this check.
               new pnuc037(context ).execute(  "Informe un período válido de fechas.", 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
               AV83isOcorreuErro = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isOcorreuErro", AV83isOcorreuErro);
            }
            else if ( DateTimeUtil.DDiff(AV13DataFim, AV12DataIni) > 180 )
            {
               // The span is DDiff(end, start). A span of exactly 180 days is accepted and 181 is
               // rejected, because the test is strictly greater than 180.
               GXt_char1 = "";
               new pnuc037(context ).execute(  "No es permitido filtrar periodos de  fechas mayores de 6 meses.", 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
               AV83isOcorreuErro = true;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83isOcorreuErro", AV83isOcorreuErro);
            }
         }
         // The filters are saved and the page navigates only when no validation failed, so a
         // rejected period leaves the previous FENMEROFiltros session value in place.
         if ( ! AV83isOcorreuErro )
         {
            // The filters are serialized before the session flag is set and the page redirects, so
            // the target page can read both from the session.
            S132 ();
            if (returnInSub) return;
            // Sets "OrigemPELNORA033" to "S" in the session, marking that the next page was
            // reached from this screen.
            AV15WebSession.Set("OrigemPELNORA033", "S");
            if ( ! AV61VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               // Outside web mode the result page is fenmero.aspx, and in web mode it is
               // hweb006.aspx. Both disable the form on redirect.
               context.wjLoc = formatLink("fenmero.aspx");
               context.wjLocDisableFrm = 1;
            }
            else
            {
               context.wjLoc = formatLink("hweb006.aspx");
               context.wjLocDisableFrm = 1;
            }
         }
      }

      /// <summary>
      /// Copies every filter field into AV21SDTFiltros and stores it in the session as XML under
      /// "FENMEROFiltros". Isfiltrodata is always set to true, whether a preset or a custom period
      /// was chosen. Text filters are trimmed, and the document type fields are converted with
      /// Convert.ToBoolean.
      /// </summary>
      protected void S132( )
      {
         /* 'SALVAFILTROS' Routine */
         AV21SDTFiltros.gxTpr_Cfenumero = AV9CfeNumero;
         // After every field assignment, the whole AV21SDTFiltros structure is sent again to the
         // AJAX response, so the client copy always matches the latest server state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfenumerofim = AV31CfeNumeroFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfeserie = StringUtil.Trim( AV8CfeSerie);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfetipo = AV7CfeTipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfercprazsocial = StringUtil.Trim( AV6CFErcpRazSocial);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfercpnrodocumento = StringUtil.Trim( AV84CFERcpNroDocumento);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // For options 1, 2 and 5 these dates were just computed in E144W2. For option 4 they are
         // the validated user inputs, and for other values they are whatever the variables already
         // held.
         AV21SDTFiltros.gxTpr_Dataini = AV12DataIni;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Datafim = AV13DataFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Isfiltrodata = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // In web mode this is always 1, because E114W2 fixes the emission-date filter to that
         // value.
         AV21SDTFiltros.gxTpr_Fildatemiass = AV70FilDatEmiAss;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Pdecodigo = AV76PDECodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Pdeapodo = AV77PDEApodo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfetotmntpagar = AV73CFETotMntPagar;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfetotmntpagarfinal = AV74CFETotMntPagarFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfetottipmoeda = AV75CFETotTipMoeda;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfenumreferencia = AV81CFENumReferencia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // Each status filter is copied one-to-one from its own screen variable without any
         // conversion.
         AV21SDTFiltros.gxTpr_Statuscfe1 = AV22StatusCFE1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe2 = AV23StatusCFE2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe3 = AV24StatusCFE3;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe4 = AV25StatusCFE4;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe5 = AV26StatusCFE5;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe6 = AV27StatusCFE6;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Statuscfe9 = AV30StatusCFE9;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Necessitainteracao = AV69Filtro_NecessitaInteracao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacuseenviado = AV64StatusAcuseEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV65StatusAcuseRecebidoPorReceptor;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV66StatusAcuseConfirmado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV67StatusAcuseRejeitado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV68StatusAcuseNaoEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail = AV72StatusAcuseNaoEnviadoSemCorreo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // Convert.ToBoolean turns the ticket, factura, remito and resguardo screen values into
         // booleans. Converting a numeric value this way yields true for any nonzero value.
         AV21SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = Convert.ToBoolean(AV32TpeTicket);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = Convert.ToBoolean(AV33TpeFactura);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = Convert.ToBoolean(AV38TpeRemito);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = Convert.ToBoolean(AV39TpeResguardo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // The boleta flag and the flags that follow are assigned directly, with no conversion.
         AV21SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV71TpeBoleta;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV51TpNormal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV48TpContingencia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela = AV49TpNotaCredito;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela = AV50TpNotaDebito;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV52TpExportacion;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         AV21SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV63TpCuentaAjena;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTFiltros", AV21SDTFiltros);
         // The serialized XML uses the root name SDTFiltros, matching the session key the result
         // page is expected to read.
         AV15WebSession.Set("FENMEROFiltros", AV21SDTFiltros.ToXml(false, true, "SDTFiltros", "KB_DorraViaUY"));
      }

      /// <summary>
      /// Loads the company's PDE list and builds a script that attaches a local suggestion box to
      /// the PDE nickname input. The script reaches the page as the caption of the dynamic script
      /// label.
      /// </summary>
      protected void S112( )
      {
         /* 'POEMLISTADEPDES' Routine */
         new pnuc261(context ).execute(  AV78EmpCodigo, out  AV80ListaPDE) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80ListaPDE", AV80ListaPDE);
         // This hidden 400-pixel div with id SUGGESTPDE is the container that the suggestion
         // script fills.
         lblTxbjavascriptsuggest_Caption = "<div class=\"suggest_area\" id=\"SUGGESTPDE\" style=\"display: none; width: 400px;\"></div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptsuggest_Internalname, "Caption", lblTxbjavascriptsuggest_Caption);
         /* 'CARREGASCRIPREQUEST' */
         AV79LongVarchar = "<script>var startSuggest = function(){new Suggest.Local('"+edtavPdeapodo_Internalname+"', 'SUGGESTPDE', "+AV80ListaPDE+", {prefix: false, highlight: true});};window.addEventListener ? window.addEventListener(\"load\", startSuggest, false) : window.attachEvent(\"onload\", startSuggest);";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79LongVarchar", AV79LongVarchar);
         // While the label still holds its literal caption "TxbJavaScriptDinamico", the script
         // waits for the load event. Any other caption, such as a script from an earlier call
         // through E124W2, makes it also call startSuggest immediately.
         if ( StringUtil.StrCmp(lblTxbjavascriptdinamico_Caption, "TxbJavaScriptDinamico") != 0 )
         {
            AV79LongVarchar += "startSuggest();";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79LongVarchar", AV79LongVarchar);
         }
         AV79LongVarchar += "</script>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79LongVarchar", AV79LongVarchar);
         // Replacing the caption also changes the test above for later calls, so every run after
         // the first appends an immediate startSuggest call.
         lblTxbjavascriptdinamico_Caption = AV79LongVarchar;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascriptdinamico_Internalname, "Caption", lblTxbjavascriptdinamico_Caption);
      }

      /// <summary>
      /// Has no body, so no extra work runs here.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no actions on this screen.
      /// </summary>
      protected void E154W2( )
      {
         /* Load Routine */
      }
	}
}
