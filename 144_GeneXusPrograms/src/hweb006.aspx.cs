/*
 * Reads one postback of a document-search page into the page's variables and decides whether its
 * grid must go back to the first record. STRUP9J0 runs the stand-alone formulas and the start
 * event first. On a POST it then reads the hidden grid paging fields and every filter control,
 * validating and storing each one. Finally it compares each filter with the copy kept in its
 * hidden GXH_ field. On any other request method it only calls dynload_actions.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class hweb006 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start-up step for each request; every later read depends on the start event and the
      /// formulas having run first. Invalid input does not stop processing: the method records a
      /// message, moves focus, sets wbErr and stores a zero or empty default, then carries on with
      /// the next field.
      /// </summary>
      protected void STRUP9J0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The global start flag is held at 0 while E599J2 runs and raised to 1 right after, so
         // code that checks wbGlbDoneStart can tell whether it runs inside the start event or
         // after it.
         context.wbGlbDoneStart = 0 ;
         E599J2 ();
         context.wbGlbDoneStart = 1 ;
         // StrCmp returns 0 only on an exact match, so the posted fields are read only when the
         // method is literally "POST"; a GET falls through to dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Grid state travels in hidden fields between requests; each is parsed as a number
            // with CToN and narrowed by a cast, with no range check, unlike the visible fields
            // below.
            nRC_GXsfl_403 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_403"), ",", ".")) ;
            // GRID1_nFirstRecordOnPage is read here from the last request, but the GXH_
            // comparisons at the end may reset it to 0 when a filter has changed.
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", ".")) ;
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", ".")) ;
            // The visible row count of Grid1 comes from the posted GRID1_Rows field, not from a
            // constant.
            subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", ".")) ;
            // Each document-type checkbox is turned into a bool by StrToBool, and the new value is
            // passed on through AssignAttri. The eleven checkboxes all follow this same two-line
            // pattern with no validation.
            AV56filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
            AssignAttri("", false, "AV56filtro_TpComprovante_eTicket_Tela", AV56filtro_TpComprovante_eTicket_Tela);
            AV43filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
            AssignAttri("", false, "AV43filtro_TpComprovante_eFactura_Tela", AV43filtro_TpComprovante_eFactura_Tela);
            AV48filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
            AssignAttri("", false, "AV48filtro_TpComprovante_eRemito_Tela", AV48filtro_TpComprovante_eRemito_Tela);
            AV53filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
            AssignAttri("", false, "AV53filtro_TpComprovante_eResguardo_Tela", AV53filtro_TpComprovante_eResguardo_Tela);
            AV133filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
            AssignAttri("", false, "AV133filtro_tpComprovante_eBoleta_Tela", AV133filtro_tpComprovante_eBoleta_Tela);
            AV73filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
            AssignAttri("", false, "AV73filtro_TpComprovante_Normal_Tela", AV73filtro_TpComprovante_Normal_Tela);
            AV41filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
            AssignAttri("", false, "AV41filtro_TpComprovante_Contingencia_Tela", AV41filtro_TpComprovante_Contingencia_Tela);
            AV75filtro_TpComprovante_NotaCredito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_notacredito_tela_Internalname));
            AssignAttri("", false, "AV75filtro_TpComprovante_NotaCredito_Tela", AV75filtro_TpComprovante_NotaCredito_Tela);
            AV77filtro_TpComprovante_NotaDebito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_notadebito_tela_Internalname));
            AssignAttri("", false, "AV77filtro_TpComprovante_NotaDebito_Tela", AV77filtro_TpComprovante_NotaDebito_Tela);
            AV59filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
            AssignAttri("", false, "AV59filtro_TpComprovante_Exportacion_Tela", AV59filtro_TpComprovante_Exportacion_Tela);
            AV118filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
            AssignAttri("", false, "AV118filtro_TpComprovante_CuentaAjena_Tela", AV118filtro_TpComprovante_CuentaAjena_Tela);
            // The series is uppercased before it is stored, so the later comparison against
            // GXH_vCFESERIE is made on the uppercased value; typing "a" stores "A".
            AV16CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
            AssignAttri("", false, "AV16CfeSerie", AV16CfeSerie);
            // The start number must lie in 0 to 9999999, seven digits. A posted 10000000 takes
            // this branch and is replaced by 0, while 9999999 is accepted as is.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               // Error path shared by the checked fields: queue the GXM_badnum message against the
               // field's variable name, move focus to the control, set wbErr, and store 0 so later
               // code sees a defined value.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The value 0 is echoed back through AssignAttri formatted as seven digits with no
               // decimals, the same format used on the success path.
               AV13CfeNumero = 0;
               AssignAttri("", false, "AV13CfeNumero", StringUtil.LTrimStr( (decimal)(AV13CfeNumero), 7, 0));
            }
            else
            {
               // The posted text is parsed a second time here; the parsed decimal is cast to int,
               // which is safe because the check above held it to seven digits.
               AV13CfeNumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
               AssignAttri("", false, "AV13CfeNumero", StringUtil.LTrimStr( (decimal)(AV13CfeNumero), 7, 0));
            }
            // The end number follows the same 0 to 9999999 rule as the start number; no check is
            // made here that the end is not below the start.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
               GX_FocusControl = edtavCfenumerofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14CfeNumeroFim = 0;
               AssignAttri("", false, "AV14CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV14CfeNumeroFim), 7, 0));
            }
            else
            {
               AV14CfeNumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."));
               AssignAttri("", false, "AV14CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV14CfeNumeroFim), 7, 0));
            }
            // VCDate with format 2 returns 0 when the text is not a valid date in that format;
            // such a date is rejected with GXM_faildate, naming the field "Data Ini".
            if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected date becomes DateTime.MinValue and is echoed in the "99/99/99"
               // two-digit form used for the valid case.
               AV24DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
            }
            else
            {
               // The valid path parses the same posted text again with CToD in date format 2.
               AV24DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
               AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
            }
            // The end date is validated exactly like the start date, with the label "Data Fim" in
            // the message; the two dates are not compared with each other.
            if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
            }
            else
            {
               AV23DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
               AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
            }
            // A status checkbox is mapped to its own digit when its posted value is the matching
            // string and to 0 otherwise, and the result is range checked against 0 to 9. For
            // checkbox 1, a posted "1" gives 1, and an empty or other value gives 0.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE1");
               GX_FocusControl = chkavFiltro_statuscfe1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31filtro_StatusCFE1 = 0;
               AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
            }
            else
            {
               // The same mapping is repeated to store the value as a short; it is echoed as a
               // one-digit string by StringUtil.Str.
               AV31filtro_StatusCFE1 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0));
               AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
            }
            // Checkbox 2 uses the digit 2: a posted "2" stores 2, anything else stores 0.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE2");
               GX_FocusControl = chkavFiltro_statuscfe2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32filtro_StatusCFE2 = 0;
               AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
            }
            else
            {
               AV32filtro_StatusCFE2 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0));
               AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
            }
            // Checkbox 3 uses the digit 3 in the same way.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE3");
               GX_FocusControl = chkavFiltro_statuscfe3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33filtro_StatusCFE3 = 0;
               AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
            }
            else
            {
               AV33filtro_StatusCFE3 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0));
               AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
            }
            // Checkbox 4 uses the digit 4 in the same way.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE4");
               GX_FocusControl = chkavFiltro_statuscfe4_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34filtro_StatusCFE4 = 0;
               AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
            }
            else
            {
               AV34filtro_StatusCFE4 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0));
               AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
            }
            // Checkbox 5 uses the digit 5 in the same way.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE5");
               GX_FocusControl = chkavFiltro_statuscfe5_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35filtro_StatusCFE5 = 0;
               AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
            }
            else
            {
               AV35filtro_StatusCFE5 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0));
               AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
            }
            // Checkbox 6 uses the digit 6 in the same way.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE6");
               GX_FocusControl = chkavFiltro_statuscfe6_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36filtro_StatusCFE6 = 0;
               AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
            }
            else
            {
               AV36filtro_StatusCFE6 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0));
               AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
            }
            // Checkbox 9 uses the digit 9; there are no checkboxes for 7 or 8 among these status
            // filters.
            if ( ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) >= 0 ) || ! ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) <= 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE9");
               GX_FocusControl = chkavFiltro_statuscfe9_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39filtro_StatusCFE9 = 0;
               AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
            }
            else
            {
               AV39filtro_StatusCFE9 = (short)((StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0));
               AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
            }
            // This flag is read like the document-type checkboxes, but it has no GXH_ counterpart
            // below, so changing it alone never resets the grid to the first record.
            AV128Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
            AssignAttri("", false, "AV128Filtro_NecessitaInteracao", AV128Filtro_NecessitaInteracao);
            // The amount must lie between -99999999999999.99 and 999999999999999.99; a value
            // outside takes the error path and becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
               GX_FocusControl = edtavCfetotmntpagar_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The amount is echoed with LTrimStr as up to 18 characters with 2 decimals, in
               // both branches.
               AV130CFETotMntPagar = 0;
               AssignAttri("", false, "AV130CFETotMntPagar", StringUtil.LTrimStr( AV130CFETotMntPagar, 18, 2));
            }
            else
            {
               // The amount keeps its full decimal value from CToN; no cast is applied, unlike the
               // integer fields.
               AV130CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
               AssignAttri("", false, "AV130CFETotMntPagar", StringUtil.LTrimStr( AV130CFETotMntPagar, 18, 2));
            }
            // The final amount uses the same bounds and 18,2 format as the first amount; the two
            // bounds are not compared with each other.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
               GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV129CFETotMntPagarFinal = 0;
               AssignAttri("", false, "AV129CFETotMntPagarFinal", StringUtil.LTrimStr( AV129CFETotMntPagarFinal, 18, 2));
            }
            else
            {
               AV129CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
               AssignAttri("", false, "AV129CFETotMntPagarFinal", StringUtil.LTrimStr( AV129CFETotMntPagarFinal, 18, 2));
            }
            // The currency text is stored exactly as posted, without trimming or case change.
            AV131CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
            AssignAttri("", false, "AV131CFETotTipMoeda", AV131CFETotTipMoeda);
            // The combo's Name and CurrentValue are set from the post before the numeric value is
            // taken, so the control and the variable hold the same selection.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // NumberUtil.Val with "." parses the selected option and the result is cast to short
            // with no range check, unlike the edit fields.
            AV86Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV86Mostrando2", StringUtil.LTrimStr( (decimal)(AV86Mostrando2), 3, 0));
            // The total-records text is stored as posted, with no numeric parsing.
            AV100TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV100TotalRegistors", AV100TotalRegistors);
            // The current-page combo is handled like the one above: control first, then the short
            // value, echoed with up to 4 digits.
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV92PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
            // Total pages must lie in 0 to 9999, which matches the four-digit format used when
            // echoing it.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV99TotalPaginas = 0;
               AssignAttri("", false, "AV99TotalPaginas", StringUtil.LTrimStr( (decimal)(AV99TotalPaginas), 4, 0));
            }
            else
            {
               AV99TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV99TotalPaginas", StringUtil.LTrimStr( (decimal)(AV99TotalPaginas), 4, 0));
            }
            // The company code allows 0 to 9999999999, ten digits, so it is held in a long; a
            // value of 10000000000 is rejected and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28EmpCodigo = 0;
               AssignAttri("", false, "AV28EmpCodigo", StringUtil.LTrimStr( (decimal)(AV28EmpCodigo), 10, 0));
            }
            else
            {
               AV28EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV28EmpCodigo", StringUtil.LTrimStr( (decimal)(AV28EmpCodigo), 10, 0));
            }
            // The site key is loaded into GXKey after all fields are read and before the change
            // checks.
            GXKey = Crypto.GetSiteKey( );
            // Each GXH_ hidden field holds the value a filter had when the page was last sent. If
            // the newly read value differs, the grid restarts at record 0, so a narrower filter
            // never opens on a page number that no longer exists.
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ETICKET_TELA")) != AV56filtro_TpComprovante_eTicket_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EFACTURA_TELA")) != AV43filtro_TpComprovante_eFactura_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EREMITO_TELA")) != AV48filtro_TpComprovante_eRemito_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA")) != AV53filtro_TpComprovante_eResguardo_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EBOLETA_TELA")) != AV133filtro_tpComprovante_eBoleta_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NORMAL_TELA")) != AV73filtro_TpComprovante_Normal_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA")) != AV41filtro_TpComprovante_Contingencia_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA")) != AV75filtro_TpComprovante_NotaCredito_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA")) != AV77filtro_TpComprovante_NotaDebito_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA")) != AV59filtro_TpComprovante_Exportacion_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrToBool( cgiGet( "GXH_vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA")) != AV118filtro_TpComprovante_CuentaAjena_Tela )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // The series check is a plain string compare against the uppercased series, so a
            // change only in letter case does not reset paging.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV16CfeSerie) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals. A number that failed validation above is
            // now 0, so it differs from a stored non-zero value and the grid is reset.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != Convert.ToDecimal( AV13CfeNumero) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMEROFIM"), ",", ".") != Convert.ToDecimal( AV14CfeNumeroFim) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Dates are compared after CToD parses the hidden text with format 2; a rejected date
            // stored as MinValue differs from a real stored date.
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2) != AV24DataIni )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2) != AV23DataFim )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // A status filter's stored value is 0 or its digit. Ticking checkbox 1 turns 0 into 1,
            // which differs, so the grid starts over.
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE1"), ",", ".") != Convert.ToDecimal( AV31filtro_StatusCFE1) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE2"), ",", ".") != Convert.ToDecimal( AV32filtro_StatusCFE2) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE3"), ",", ".") != Convert.ToDecimal( AV33filtro_StatusCFE3) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE4"), ",", ".") != Convert.ToDecimal( AV34filtro_StatusCFE4) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE5"), ",", ".") != Convert.ToDecimal( AV35filtro_StatusCFE5) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE6"), ",", ".") != Convert.ToDecimal( AV36filtro_StatusCFE6) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRO_STATUSCFE9"), ",", ".") != Convert.ToDecimal( AV39filtro_StatusCFE9) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // The company code is the last filter checked. The amounts, currency, interaction flag
            // and paging combos have no such check, so changing them leaves the first-record
            // position as read from the post.
            if ( context.localUtil.CToN( cgiGet( "GXH_vEMPCODIGO"), ",", ".") != Convert.ToDecimal( AV28EmpCodigo) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // For a request that is not a POST, no form values are read; only dynload_actions runs
            // after the start event.
            dynload_actions( ) ;
         }
      }
   }
}
