/*
 * Reads back the values a posted form carries for this grid page, including every filter, paging
 * value and state flag. Each numeric and date input is checked, and each accepted or reset value
 * is mirrored to the client through AssignAttri. The one method first runs the stand-alone
 * formulas and the start event, and only on a POST does it read each control by its internal name.
 * A bad number or date adds a message, moves focus to that control, sets wbErr and zeroes the
 * variable. It ends by building a salted list from TotalPaginas and EmpCodigo and checking it
 * against the posted "hsh", answering 403 on a mismatch.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the AV fields from the request before the rest of the page logic uses them. The
      /// order is fixed: stand-alone formulas first, then the start event, and only then are posted
      /// values read. As a result, on a POST the posted values overwrite whatever the formulas or
      /// start event put into the same fields. On a non-POST request no posted field is read at
      /// all, and control passes to dynload_actions.
      /// </summary>
      protected void STRUPEH0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E79EH2 runs and is set to 1 right after it returns. Code
         // that reads the flag can therefore tell whether the start event is still in progress.
         // Both assignments must stay around the call, or that state reads wrong.
         context.wbGlbDoneStart = 0 ;
         E79EH2 ();
         context.wbGlbDoneStart = 1 ;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid's posted row count and record count are parsed with CToN, using the two
            // separator characters given, and then cast to int. The cast truncates toward zero, so
            // a parsed 12.9 becomes 12. Neither value gets a range check or an error message here.
            nRC_GXsfl_826 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_826"), ",", "."));
            subGrid1_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."));
            // The dynamic-script label caption is taken straight from its posted value. It is not
            // validated, trimmed or case-changed.
            lblTxbjavascriptdinamico_Caption = cgiGet( "TXBJAVASCRIPTDINAMICO_Caption");
            // Each document-type checkbox is read with StrToBool and echoed with AssignAttri, so
            // the client copy of the variable matches the server value after the request. Every
            // type flag that follows uses this same read-then-echo pair.
            AV69filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname));
            AssignAttri("", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
            AV54filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname));
            AssignAttri("", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
            AV61filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname));
            AssignAttri("", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
            AV66filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname));
            AssignAttri("", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
            AV132filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname));
            AssignAttri("", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
            // The Normal, Contingencia, Exportacion and CuentaAjena groups each have a base flag
            // plus NC and ND flags, and all of them are read independently. A cleared base flag
            // does not clear its NC or ND flag here, so each of the three keeps exactly what was
            // posted.
            AV96filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
            AssignAttri("", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
            AV276filtro_TpComprovante_Normal_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
            AssignAttri("", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
            AV277filtro_TpComprovante_Normal_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
            AssignAttri("", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
            AV50filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
            AssignAttri("", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
            AV270filtro_TpComprovante_Contingencia_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
            AssignAttri("", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
            AV271filtro_TpComprovante_Contingencia_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
            AssignAttri("", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
            AV74filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
            AssignAttri("", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
            AV274filtro_TpComprovante_Exportacion_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
            AssignAttri("", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
            AV275filtro_TpComprovante_Exportacion_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
            AssignAttri("", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
            AV52filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
            AssignAttri("", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
            AV272filtro_TpComprovante_CuentaAjena_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
            AssignAttri("", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
            AV273filtro_TpComprovante_CuentaAjena_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
            AssignAttri("", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
            // The series text is upper-cased as it is read, so a posted "ab" is stored and echoed
            // as "AB". Any later use of AV197 sees only the upper-case form.
            AV197filtro_CFESerie = StringUtil.Upper( cgiGet( edtavFiltro_cfeserie_Internalname));
            AssignAttri("", false, "AV197filtro_CFESerie", AV197filtro_CFESerie);
            // Range check for the start number. The posted text is parsed, and anything below 0 or
            // above 9999999 (seven digits) is rejected. The same parse is repeated inside each
            // branch, so the check and the stored value always come from the same posted text.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               // The GXM_badnum message is tied to the variable name vFILTRO_CFENUMEROINICIAL,
               // which points the error at this input. Every numeric validation in this method
               // passes the same severity argument, 1.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMEROINICIAL");
               // Focus moves to the failing control. If several fields fail, each failure
               // overwrites GX_FocusControl, so focus ends on the last failing field in reading
               // order.
               GX_FocusControl = edtavFiltro_cfenumeroinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr records that an input failed. This method sets it but never clears it, so
               // one bad field leaves it true however many later fields pass.
               wbErr = true;
               // On rejection the variable is reset to 0 and echoed as "0" through LTrimStr with 7
               // digits and no decimals. For example, posting 12345678 leaves AV198 at 0, not
               // clamped to 9999999.
               AV198filtro_CFENumeroInicial = 0;
               AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
            }
            else
            {
               // An accepted value is cast to int, which truncates the fraction. An in-range entry
               // parsed as 15.6 is stored and echoed as 15, not rounded to 16.
               AV198filtro_CFENumeroInicial = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_Internalname), ",", "."));
               AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
            }
            // The end number follows the same 0..9999999 rule as the start number. Nothing here
            // compares the two, so an end number below the start number passes this method
            // unchanged.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMEROFIM");
               GX_FocusControl = edtavFiltro_cfenumerofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV199filtro_CFENumeroFim = 0;
               AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
            }
            else
            {
               AV199filtro_CFENumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_Internalname), ",", "."));
               AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
            }
            // The reference number allows up to 18 digits (999999999999999999), which fits in a
            // long. The LTrimStr width of 18 used in both branches matches that bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMREFERENCIA");
               GX_FocusControl = edtavFiltro_cfenumreferencia_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV200filtro_CFENumReferencia = 0;
               AssignAttri("", false, "AV200filtro_CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
            }
            else
            {
               // The cast to long truncates any fraction, as the int casts do. For example, a
               // parsed 1000.99 is stored as 1000.
               AV200filtro_CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_Internalname), ",", "."));
               AssignAttri("", false, "AV200filtro_CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
            }
            // The FilDatEmiAss radio value must be a single digit from 0 to 9. Its echo uses
            // StringUtil.Str with length 1 instead of LTrimStr, so the client receives a
            // one-character value.
            if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS");
               GX_FocusControl = radavFildatemiass_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34FilDatEmiAss = 0;
               AssignAttri("", false, "AV34FilDatEmiAss", StringUtil.Str( (decimal)(AV34FilDatEmiAss), 1, 0));
            }
            else
            {
               // The 0..9 bound checked just above keeps the parsed value far inside short range
               // before the cast.
               AV34FilDatEmiAss = (short)(context.localUtil.CToN( cgiGet( radavFildatemiass_Internalname), ",", "."));
               AssignAttri("", false, "AV34FilDatEmiAss", StringUtil.Str( (decimal)(AV34FilDatEmiAss), 1, 0));
            }
            // StatusEmitidos is a plain boolean, unlike the status checkboxes that follow. Each of
            // those yields a numeric status code instead of true or false.
            AV268filtro_StatusEmitidos = StringUtil.StrToBool( cgiGet( chkavFiltro_statusemitidos_Internalname));
            AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
            // Each status checkbox maps to a code. If the posted text equals the code's digit, the
            // result is that number; any other text, including an empty or missing post, gives 0.
            // For this control, "2" gives 2 and anything else gives 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE2");
               GX_FocusControl = chkavFiltro_statuscfe2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV42filtro_StatusCFE2 = 0;
               AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
            }
            else
            {
               // The stored short is either the checkbox's own code or 0. Later code can therefore
               // test or combine the specific code directly instead of a boolean.
               AV42filtro_StatusCFE2 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_Internalname), "2") == 0 ? 2 : 0);
               AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
            }
            // Same mapping for code 4: a posted "4" stores 4, and any other text stores 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE4");
               GX_FocusControl = chkavFiltro_statuscfe4_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44filtro_StatusCFE4 = 0;
               AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
            }
            else
            {
               // Stores 4 or 0 and echoes it as a one-character string through Str with length 1.
               AV44filtro_StatusCFE4 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_Internalname), "4") == 0 ? 4 : 0);
               AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
            }
            // Code 5 for this checkbox: a posted "5" stores 5, and anything else, including an
            // absent post, stores 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE5");
               GX_FocusControl = chkavFiltro_statuscfe5_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV45filtro_StatusCFE5 = 0;
               AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
            }
            else
            {
               AV45filtro_StatusCFE5 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_Internalname), "5") == 0 ? 5 : 0);
               AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
            }
            // Code 6 for this checkbox, with the same mapping and the same single-digit echo as
            // the codes before it.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE6");
               GX_FocusControl = chkavFiltro_statuscfe6_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46filtro_StatusCFE6 = 0;
               AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
            }
            else
            {
               AV46filtro_StatusCFE6 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_Internalname), "6") == 0 ? 6 : 0);
               AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
            }
            // StatusPendentes is read as a plain boolean and sits between the code-6 and code-9
            // checkboxes. Its value does not affect how the neighbouring codes are read.
            AV269filtro_StatusPendentes = StringUtil.StrToBool( cgiGet( chkavFiltro_statuspendentes_Internalname));
            AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
            // Code 9 for this checkbox. The order in which the checkboxes are read (2, 4, 5, 6, 9,
            // 3, 1) does not matter, because no status variable depends on another.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE9");
               GX_FocusControl = chkavFiltro_statuscfe9_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48filtro_StatusCFE9 = 0;
               AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
            }
            else
            {
               AV48filtro_StatusCFE9 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_Internalname), "9") == 0 ? 9 : 0);
               AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
            }
            // Code 3 for this checkbox: a posted "3" stores 3, otherwise 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE3");
               GX_FocusControl = chkavFiltro_statuscfe3_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV43filtro_StatusCFE3 = 0;
               AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
            }
            else
            {
               AV43filtro_StatusCFE3 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_Internalname), "3") == 0 ? 3 : 0);
               AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
            }
            // Code 1 closes the first set of status checkboxes. Together, the seven variables hold
            // the codes 2, 4, 5, 6, 9, 3 and 1 for whichever boxes were posted with their digit.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE1");
               GX_FocusControl = chkavFiltro_statuscfe1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41filtro_StatusCFE1 = 0;
               AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
            }
            else
            {
               AV41filtro_StatusCFE1 = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_Internalname), "1") == 0 ? 1 : 0);
               AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
            }
            // NecessitaInteracao is the last boolean of the first filter set. From here the same
            // filters repeat with the _MF suffix. Those are read from separate controls into
            // separate AV variables, so the two sets never share or copy values.
            AV35Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
            AssignAttri("", false, "AV35Filtro_NecessitaInteracao", AV35Filtro_NecessitaInteracao);
            // The _MF type flags mirror the first set and add two more types, reciboEletronico and
            // PagoCuentaTer, which have no counterpart in the first set.
            AV309filtro_tpComprovante_eticket_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_mf_Internalname));
            AssignAttri("", false, "AV309filtro_tpComprovante_eticket_Tela_MF", AV309filtro_tpComprovante_eticket_Tela_MF);
            AV306filtro_TpComprovante_eFactura_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_mf_Internalname));
            AssignAttri("", false, "AV306filtro_TpComprovante_eFactura_Tela_MF", AV306filtro_TpComprovante_eFactura_Tela_MF);
            AV307filtro_TpComprovante_eRemito_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_mf_Internalname));
            AssignAttri("", false, "AV307filtro_TpComprovante_eRemito_Tela_MF", AV307filtro_TpComprovante_eRemito_Tela_MF);
            AV308filtro_TpComprovante_eResguardo_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_mf_Internalname));
            AssignAttri("", false, "AV308filtro_TpComprovante_eResguardo_Tela_MF", AV308filtro_TpComprovante_eResguardo_Tela_MF);
            AV305filtro_tpComprovante_eBoleta_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_mf_Internalname));
            AssignAttri("", false, "AV305filtro_tpComprovante_eBoleta_Tela_MF", AV305filtro_tpComprovante_eBoleta_Tela_MF);
            // reciboEletronico and PagoCuentaTer are read and echoed in the same way as the other
            // _MF type flags.
            AV354filtro_tpComprovante_reciboEletronico_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_reciboeletronico_tela_mf_Internalname));
            AssignAttri("", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
            AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_pagocuentater_tela_mf_Internalname));
            AssignAttri("", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
            // The _MF Normal, Contingencia, Exportacion and CuentaAjena groups again have a base
            // flag plus independent NC and ND flags.
            AV315filtro_TpComprovante_Normal_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_mf_Internalname));
            AssignAttri("", false, "AV315filtro_TpComprovante_Normal_Tela_MF", AV315filtro_TpComprovante_Normal_Tela_MF);
            AV313filtro_TpComprovante_Normal_NC_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_mf_Internalname));
            AssignAttri("", false, "AV313filtro_TpComprovante_Normal_NC_Tela_MF", AV313filtro_TpComprovante_Normal_NC_Tela_MF);
            AV314filtro_TpComprovante_Normal_ND_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_mf_Internalname));
            AssignAttri("", false, "AV314filtro_TpComprovante_Normal_ND_Tela_MF", AV314filtro_TpComprovante_Normal_ND_Tela_MF);
            AV301filtro_TpComprovante_Contingencia_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_mf_Internalname));
            AssignAttri("", false, "AV301filtro_TpComprovante_Contingencia_Tela_MF", AV301filtro_TpComprovante_Contingencia_Tela_MF);
            AV299filtro_TpComprovante_Contingencia_NC_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_mf_Internalname));
            AssignAttri("", false, "AV299filtro_TpComprovante_Contingencia_NC_Tela_MF", AV299filtro_TpComprovante_Contingencia_NC_Tela_MF);
            AV300filtro_TpComprovante_Contingencia_ND_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_mf_Internalname));
            AssignAttri("", false, "AV300filtro_TpComprovante_Contingencia_ND_Tela_MF", AV300filtro_TpComprovante_Contingencia_ND_Tela_MF);
            AV312filtro_TpComprovante_Exportacion_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_mf_Internalname));
            AssignAttri("", false, "AV312filtro_TpComprovante_Exportacion_Tela_MF", AV312filtro_TpComprovante_Exportacion_Tela_MF);
            AV310filtro_TpComprovante_Exportacion_NC_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_mf_Internalname));
            AssignAttri("", false, "AV310filtro_TpComprovante_Exportacion_NC_Tela_MF", AV310filtro_TpComprovante_Exportacion_NC_Tela_MF);
            AV311filtro_TpComprovante_Exportacion_ND_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_mf_Internalname));
            AssignAttri("", false, "AV311filtro_TpComprovante_Exportacion_ND_Tela_MF", AV311filtro_TpComprovante_Exportacion_ND_Tela_MF);
            AV304filtro_TpComprovante_CuentaAjena_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_mf_Internalname));
            AssignAttri("", false, "AV304filtro_TpComprovante_CuentaAjena_Tela_MF", AV304filtro_TpComprovante_CuentaAjena_Tela_MF);
            AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf_Internalname));
            AssignAttri("", false, "AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF", AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF);
            AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf_Internalname));
            AssignAttri("", false, "AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF", AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF);
            // The _MF series is upper-cased on read, the same as AV197 in the first set.
            AV287filtro_CFESerie_MF = StringUtil.Upper( cgiGet( edtavFiltro_cfeserie_mf_Internalname));
            AssignAttri("", false, "AV287filtro_CFESerie_MF", AV287filtro_CFESerie_MF);
            // The _MF start number is bounded to 0..9999999 and rejected values become 0, exactly
            // as in the first set. The error message names vFILTRO_CFENUMEROINICIAL_MF, so the
            // error is shown against the _MF control.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_mf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_mf_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMEROINICIAL_MF");
               GX_FocusControl = edtavFiltro_cfenumeroinicial_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV285filtro_CFENumeroInicial_MF = 0;
               AssignAttri("", false, "AV285filtro_CFENumeroInicial_MF", StringUtil.LTrimStr( (decimal)(AV285filtro_CFENumeroInicial_MF), 7, 0));
            }
            else
            {
               AV285filtro_CFENumeroInicial_MF = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumeroinicial_mf_Internalname), ",", "."));
               AssignAttri("", false, "AV285filtro_CFENumeroInicial_MF", StringUtil.LTrimStr( (decimal)(AV285filtro_CFENumeroInicial_MF), 7, 0));
            }
            // The _MF end number uses the same bounds. As in the first set, it is not compared
            // with the _MF start number.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_mf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_mf_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMEROFIM_MF");
               GX_FocusControl = edtavFiltro_cfenumerofim_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV284filtro_CFENumeroFim_MF = 0;
               AssignAttri("", false, "AV284filtro_CFENumeroFim_MF", StringUtil.LTrimStr( (decimal)(AV284filtro_CFENumeroFim_MF), 7, 0));
            }
            else
            {
               AV284filtro_CFENumeroFim_MF = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumerofim_mf_Internalname), ",", "."));
               AssignAttri("", false, "AV284filtro_CFENumeroFim_MF", StringUtil.LTrimStr( (decimal)(AV284filtro_CFENumeroFim_MF), 7, 0));
            }
            // The _MF reference number allows 18 digits, is stored as a long and is echoed with
            // width 18.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_mf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_mf_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMREFERENCIA_MF");
               GX_FocusControl = edtavFiltro_cfenumreferencia_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV286filtro_CFENumReferencia_MF = 0;
               AssignAttri("", false, "AV286filtro_CFENumReferencia_MF", StringUtil.LTrimStr( (decimal)(AV286filtro_CFENumReferencia_MF), 18, 0));
            }
            else
            {
               AV286filtro_CFENumReferencia_MF = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumreferencia_mf_Internalname), ",", "."));
               AssignAttri("", false, "AV286filtro_CFENumReferencia_MF", StringUtil.LTrimStr( (decimal)(AV286filtro_CFENumReferencia_MF), 18, 0));
            }
            // StatusEmitidos_MF is a plain boolean, like its counterpart in the first set.
            AV297filtro_StatusEmitidos_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_statusemitidos_mf_Internalname));
            AssignAttri("", false, "AV297filtro_StatusEmitidos_MF", AV297filtro_StatusEmitidos_MF);
            // The _MF status checkboxes reuse the digit-to-code mapping. A posted "2" here stores
            // 2 in AV290, independent of AV42.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_mf_Internalname), "2") == 0 ? 2 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_mf_Internalname), "2") == 0 ? 2 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE2_MF");
               GX_FocusControl = chkavFiltro_statuscfe2_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV290filtro_StatusCFE2_MF = 0;
               AssignAttri("", false, "AV290filtro_StatusCFE2_MF", StringUtil.Str( (decimal)(AV290filtro_StatusCFE2_MF), 1, 0));
            }
            else
            {
               AV290filtro_StatusCFE2_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe2_mf_Internalname), "2") == 0 ? 2 : 0);
               AssignAttri("", false, "AV290filtro_StatusCFE2_MF", StringUtil.Str( (decimal)(AV290filtro_StatusCFE2_MF), 1, 0));
            }
            // Code 4 for the _MF set.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_mf_Internalname), "4") == 0 ? 4 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_mf_Internalname), "4") == 0 ? 4 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE4_MF");
               GX_FocusControl = chkavFiltro_statuscfe4_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV292filtro_StatusCFE4_MF = 0;
               AssignAttri("", false, "AV292filtro_StatusCFE4_MF", StringUtil.Str( (decimal)(AV292filtro_StatusCFE4_MF), 1, 0));
            }
            else
            {
               AV292filtro_StatusCFE4_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe4_mf_Internalname), "4") == 0 ? 4 : 0);
               AssignAttri("", false, "AV292filtro_StatusCFE4_MF", StringUtil.Str( (decimal)(AV292filtro_StatusCFE4_MF), 1, 0));
            }
            // Code 5 for the _MF set.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_mf_Internalname), "5") == 0 ? 5 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_mf_Internalname), "5") == 0 ? 5 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE5_MF");
               GX_FocusControl = chkavFiltro_statuscfe5_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV293filtro_StatusCFE5_MF = 0;
               AssignAttri("", false, "AV293filtro_StatusCFE5_MF", StringUtil.Str( (decimal)(AV293filtro_StatusCFE5_MF), 1, 0));
            }
            else
            {
               AV293filtro_StatusCFE5_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe5_mf_Internalname), "5") == 0 ? 5 : 0);
               AssignAttri("", false, "AV293filtro_StatusCFE5_MF", StringUtil.Str( (decimal)(AV293filtro_StatusCFE5_MF), 1, 0));
            }
            // Code 6 for the _MF set.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_mf_Internalname), "6") == 0 ? 6 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_mf_Internalname), "6") == 0 ? 6 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE6_MF");
               GX_FocusControl = chkavFiltro_statuscfe6_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV294filtro_StatusCFE6_MF = 0;
               AssignAttri("", false, "AV294filtro_StatusCFE6_MF", StringUtil.Str( (decimal)(AV294filtro_StatusCFE6_MF), 1, 0));
            }
            else
            {
               AV294filtro_StatusCFE6_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe6_mf_Internalname), "6") == 0 ? 6 : 0);
               AssignAttri("", false, "AV294filtro_StatusCFE6_MF", StringUtil.Str( (decimal)(AV294filtro_StatusCFE6_MF), 1, 0));
            }
            // StatusPendentes_MF is read as a plain boolean.
            AV298filtro_StatusPendentes_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_statuspendentes_mf_Internalname));
            AssignAttri("", false, "AV298filtro_StatusPendentes_MF", AV298filtro_StatusPendentes_MF);
            // Code 9 for the _MF set.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_mf_Internalname), "9") == 0 ? 9 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_mf_Internalname), "9") == 0 ? 9 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE9_MF");
               GX_FocusControl = chkavFiltro_statuscfe9_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV296filtro_StatusCFE9_MF = 0;
               AssignAttri("", false, "AV296filtro_StatusCFE9_MF", StringUtil.Str( (decimal)(AV296filtro_StatusCFE9_MF), 1, 0));
            }
            else
            {
               AV296filtro_StatusCFE9_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe9_mf_Internalname), "9") == 0 ? 9 : 0);
               AssignAttri("", false, "AV296filtro_StatusCFE9_MF", StringUtil.Str( (decimal)(AV296filtro_StatusCFE9_MF), 1, 0));
            }
            // Code 3 for the _MF set.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_mf_Internalname), "3") == 0 ? 3 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_mf_Internalname), "3") == 0 ? 3 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE3_MF");
               GX_FocusControl = chkavFiltro_statuscfe3_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV291filtro_StatusCFE3_MF = 0;
               AssignAttri("", false, "AV291filtro_StatusCFE3_MF", StringUtil.Str( (decimal)(AV291filtro_StatusCFE3_MF), 1, 0));
            }
            else
            {
               AV291filtro_StatusCFE3_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe3_mf_Internalname), "3") == 0 ? 3 : 0);
               AssignAttri("", false, "AV291filtro_StatusCFE3_MF", StringUtil.Str( (decimal)(AV291filtro_StatusCFE3_MF), 1, 0));
            }
            // Code 1 for the _MF set, which completes the same seven codes the first set uses.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_mf_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_mf_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSCFE1_MF");
               GX_FocusControl = chkavFiltro_statuscfe1_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV289filtro_StatusCFE1_MF = 0;
               AssignAttri("", false, "AV289filtro_StatusCFE1_MF", StringUtil.Str( (decimal)(AV289filtro_StatusCFE1_MF), 1, 0));
            }
            else
            {
               AV289filtro_StatusCFE1_MF = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statuscfe1_mf_Internalname), "1") == 0 ? 1 : 0);
               AssignAttri("", false, "AV289filtro_StatusCFE1_MF", StringUtil.Str( (decimal)(AV289filtro_StatusCFE1_MF), 1, 0));
            }
            // NecessitaInteracao_MF is the last boolean of the _MF filter set.
            AV288Filtro_NecessitaInteracao_MF = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_mf_Internalname));
            AssignAttri("", false, "AV288Filtro_NecessitaInteracao_MF", AV288Filtro_NecessitaInteracao_MF);
            // The acuse status checkboxes use the codes 7, 5, 1, 2, 3 and 4, checked against 0..99
            // instead of 0..9. Each is echoed through LTrimStr with width 2. For example, a posted
            // "7" stores 7 and echoes "7".
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviadosememail_Internalname), "7") == 0 ? 7 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviadosememail_Internalname), "7") == 0 ? 7 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSENAOENVIADOSEMEMAIL");
               GX_FocusControl = chkavFiltro_statusacusenaoenviadosememail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV142filtro_StatusAcuseNaoEnviadoSemEmail = 0;
               AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
            }
            else
            {
               AV142filtro_StatusAcuseNaoEnviadoSemEmail = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviadosememail_Internalname), "7") == 0 ? 7 : 0);
               AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
            }
            // Code 5 for the unsent-acuse checkbox. Any text other than "5" stores 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviado_Internalname), "5") == 0 ? 5 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviado_Internalname), "5") == 0 ? 5 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSENAOENVIADO");
               GX_FocusControl = chkavFiltro_statusacusenaoenviado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV38filtro_StatusAcuseNaoEnviado = 0;
               AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0));
            }
            else
            {
               AV38filtro_StatusAcuseNaoEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacusenaoenviado_Internalname), "5") == 0 ? 5 : 0);
               AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0));
            }
            // Code 1 for the sent-acuse checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseenviado_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseenviado_Internalname), "1") == 0 ? 1 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSEENVIADO");
               GX_FocusControl = chkavFiltro_statusacuseenviado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37filtro_StatusAcuseEnviado = 0;
               AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
            }
            else
            {
               AV37filtro_StatusAcuseEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseenviado_Internalname), "1") == 0 ? 1 : 0);
               AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
            }
            // Code 2 for the acuse-received checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserecebidoporreceptor_Internalname), "2") == 0 ? 2 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserecebidoporreceptor_Internalname), "2") == 0 ? 2 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSERECEBIDOPORRECEPTOR");
               GX_FocusControl = chkavFiltro_statusacuserecebidoporreceptor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39filtro_StatusAcuseRecebidoPorReceptor = 0;
               AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
            }
            else
            {
               AV39filtro_StatusAcuseRecebidoPorReceptor = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserecebidoporreceptor_Internalname), "2") == 0 ? 2 : 0);
               AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
            }
            // Code 3 for the confirmed-acuse checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseconfirmado_Internalname), "3") == 0 ? 3 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseconfirmado_Internalname), "3") == 0 ? 3 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSECONFIRMADO");
               GX_FocusControl = chkavFiltro_statusacuseconfirmado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36filtro_StatusAcuseConfirmado = 0;
               AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0));
            }
            else
            {
               AV36filtro_StatusAcuseConfirmado = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuseconfirmado_Internalname), "3") == 0 ? 3 : 0);
               AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0));
            }
            // Code 4 for the rejected-acuse checkbox, the last of the six acuse codes.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserejeitado_Internalname), "4") == 0 ? 4 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserejeitado_Internalname), "4") == 0 ? 4 : 0) > 99 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_STATUSACUSEREJEITADO");
               GX_FocusControl = chkavFiltro_statusacuserejeitado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40filtro_StatusAcuseRejeitado = 0;
               AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0));
            }
            else
            {
               AV40filtro_StatusAcuseRejeitado = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_statusacuserejeitado_Internalname), "4") == 0 ? 4 : 0);
               AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0));
            }
            // The TipInt checkboxes map to the codes 1 through 6, are checked against 0..9 and are
            // echoed through Str with length 1. A posted "1" here stores 1, and anything else
            // stores 0.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintwebservice_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintwebservice_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTWEBSERVICE");
               GX_FocusControl = chkavFiltro_tipintwebservice_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV211filtro_TipIntWebService = 0;
               AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
            }
            else
            {
               AV211filtro_TipIntWebService = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintwebservice_Internalname), "1") == 0 ? 1 : 0);
               AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
            }
            // Code 2 for this TipInt checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintcbd_Internalname), "2") == 0 ? 2 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintcbd_Internalname), "2") == 0 ? 2 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTCBD");
               GX_FocusControl = chkavFiltro_tipintcbd_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV219filtro_TipIntCBD = 0;
               AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
            }
            else
            {
               AV219filtro_TipIntCBD = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintcbd_Internalname), "2") == 0 ? 2 : 0);
               AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
            }
            // Code 3 for this TipInt checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintdigitacao_Internalname), "3") == 0 ? 3 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintdigitacao_Internalname), "3") == 0 ? 3 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTDIGITACAO");
               GX_FocusControl = chkavFiltro_tipintdigitacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV214filtro_TipIntDigitacao = 0;
               AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
            }
            else
            {
               AV214filtro_TipIntDigitacao = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintdigitacao_Internalname), "3") == 0 ? 3 : 0);
               AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
            }
            // Code 4 for this TipInt checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintemissaooffline_Internalname), "4") == 0 ? 4 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintemissaooffline_Internalname), "4") == 0 ? 4 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTEMISSAOOFFLINE");
               GX_FocusControl = chkavFiltro_tipintemissaooffline_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV215filtro_TipIntEmissaoOffline = 0;
               AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
            }
            else
            {
               AV215filtro_TipIntEmissaoOffline = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintemissaooffline_Internalname), "4") == 0 ? 4 : 0);
               AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
            }
            // Code 5 for this TipInt checkbox.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintimportado_Internalname), "5") == 0 ? 5 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintimportado_Internalname), "5") == 0 ? 5 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTIMPORTADO");
               GX_FocusControl = chkavFiltro_tipintimportado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV216filtro_TipIntImportado = 0;
               AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
            }
            else
            {
               AV216filtro_TipIntImportado = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintimportado_Internalname), "5") == 0 ? 5 : 0);
               AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
            }
            // Code 6 for this TipInt checkbox, which completes the six TipInt codes.
            if ( ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintmobile_Internalname), "6") == 0 ? 6 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavFiltro_tipintmobile_Internalname), "6") == 0 ? 6 : 0) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_TIPINTMOBILE");
               GX_FocusControl = chkavFiltro_tipintmobile_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV348filtro_TipIntMobile = 0;
               AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
            }
            else
            {
               AV348filtro_TipIntMobile = (short)(StringUtil.StrCmp(cgiGet( chkavFiltro_tipintmobile_Internalname), "6") == 0 ? 6 : 0);
               AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
            }
            // The _MF radio value is bounded to 0..9, like FilDatEmiAss. Rejected input becomes 0
            // and is echoed as one character.
            if ( ( context.localUtil.CToN( cgiGet( radavFildatemiass_mf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildatemiass_mf_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATEMIASS_MF");
               GX_FocusControl = radavFildatemiass_mf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV283FilDatEmiAss_MF = 0;
               AssignAttri("", false, "AV283FilDatEmiAss_MF", StringUtil.Str( (decimal)(AV283FilDatEmiAss_MF), 1, 0));
            }
            else
            {
               AV283FilDatEmiAss_MF = (short)(context.localUtil.CToN( cgiGet( radavFildatemiass_mf_Internalname), ",", "."));
               AssignAttri("", false, "AV283FilDatEmiAss_MF", StringUtil.Str( (decimal)(AV283FilDatEmiAss_MF), 1, 0));
            }
            // filData accepts 0..9999 and is stored as a short. Its echo uses LTrimStr with width
            // 4, so a posted 30 comes back as "30".
            if ( ( context.localUtil.CToN( cgiGet( radavFildata_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( radavFildata_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILDATA");
               GX_FocusControl = radavFildata_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV282filData = 0;
               AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
            }
            else
            {
               AV282filData = (short)(context.localUtil.CToN( cgiGet( radavFildata_Internalname), ",", "."));
               AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
            }
            // VCDate returns 0 when the posted text cannot be read as a date under format code 2.
            // The error message is built with the field label "filtro_Data Inicial" as its
            // argument.
            if ( context.localUtil.VCDate( cgiGet( edtavFiltro_datainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"filtro_Data Inicial"}), 1, "vFILTRO_DATAINICIAL");
               GX_FocusControl = edtavFiltro_datainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected date becomes DateTime.MinValue, and that value is what gets formatted
               // and echoed.
               AV201filtro_DataInicial = DateTime.MinValue;
               AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
            }
            else
            {
               // The accepted date is converted with CToD using the same format code 2 as the
               // check, so the value that was validated is the value stored.
               AV201filtro_DataInicial = context.localUtil.CToD( cgiGet( edtavFiltro_datainicial_Internalname), 2);
               // The echo uses the picture "99/99/9999", so the client receives the date as a
               // two-two-four digit string.
               AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
            }
            // The final date is checked and reset in the same way. No check here requires the
            // final date to be on or after the initial date.
            if ( context.localUtil.VCDate( cgiGet( edtavFiltro_datafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"filtro_Data Final"}), 1, "vFILTRO_DATAFINAL");
               GX_FocusControl = edtavFiltro_datafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV202filtro_DataFinal = DateTime.MinValue;
               AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
            }
            else
            {
               AV202filtro_DataFinal = context.localUtil.CToD( cgiGet( edtavFiltro_datafinal_Internalname), 2);
               AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
            }
            // The document number and currency are stored as raw posted text. Unlike the series
            // fields, they are not upper-cased or validated.
            AV205filtro_CFERcpNroDocumento = cgiGet( edtavFiltro_cfercpnrodocumento_Internalname);
            AssignAttri("", false, "AV205filtro_CFERcpNroDocumento", AV205filtro_CFERcpNroDocumento);
            AV210filtro_CFETotTipMoeda = cgiGet( edtavFiltro_cfetottipmoeda_Internalname);
            AssignAttri("", false, "AV210filtro_CFETotTipMoeda", AV210filtro_CFETotTipMoeda);
            // The filter's issuer code is bounded to 0..9999999999 (ten digits) and stored as a
            // long. It is a separate variable from AV14CFEPdeCodigo, which is read further down.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfepdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfepdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFEPDECODIGO");
               GX_FocusControl = edtavFiltro_cfepdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV206filtro_CFEPdeCodigo = 0;
               AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
            }
            else
            {
               AV206filtro_CFEPdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_cfepdecodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
            }
            // The business name is kept as raw posted text.
            AV204filtro_CFERcpRazSocial = cgiGet( edtavFiltro_cfercprazsocial_Internalname);
            AssignAttri("", false, "AV204filtro_CFERcpRazSocial", AV204filtro_CFERcpRazSocial);
            // Amount bounds allow negatives down to -99999999999999.99 and positives up to
            // 999999999999999.99. The fraction is kept, and the echo shows two decimals through
            // LTrimStr with width 18.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridinicial_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridinicial_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFETOTMNTGRIDINICIAL");
               GX_FocusControl = edtavFiltro_cfetotmntgridinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV208filtro_CFETotMntGridInicial = 0;
               AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
            }
            else
            {
               // There is no integer cast here, so the stored decimal keeps whatever fraction CToN
               // parsed.
               AV208filtro_CFETotMntGridInicial = context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridinicial_Internalname), ",", ".");
               AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
            }
            // CFEPdeApodo is plain text, read between the two amount fields. Its position has no
            // effect on them.
            AV13CFEPdeApodo = cgiGet( edtavCfepdeapodo_Internalname);
            AssignAttri("", false, "AV13CFEPdeApodo", AV13CFEPdeApodo);
            // The upper amount limit uses the same bounds and the same reset to 0 as the lower
            // limit. The two amounts are not compared with each other.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridfinal_Internalname), ",", ".") < -99999999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridfinal_Internalname), ",", ".") > 999999999999999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFETOTMNTGRIDFINAL");
               GX_FocusControl = edtavFiltro_cfetotmntgridfinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV209filtro_CFETotMntGridFinal = 0;
               AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
            }
            else
            {
               AV209filtro_CFETotMntGridFinal = context.localUtil.CToN( cgiGet( edtavFiltro_cfetotmntgridfinal_Internalname), ",", ".");
               AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
            }
            // The combo keeps the posted text as its current selection. The variable is then
            // parsed with NumberUtil.Val, using "." as the decimal point, and truncated to a
            // short. No range check or error message applies to this combo.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV108Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV108Mostrando2", StringUtil.LTrimStr( (decimal)(AV108Mostrando2), 3, 0));
            // The total-record text is stored as posted, not parsed into a number.
            AV191TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV191TotalRegistros", AV191TotalRegistros);
            // The current page is handled like the other combo: the posted selection is kept, then
            // parsed and cast to int. It is echoed with width 8 and has no range check.
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV114PagAtual = (int)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
            // TotalPaginas must be within 0..99999999. Both branches also write the hidden field
            // gxhash_vTOTALPAGINAS, whose signed token is computed from the value formatted with
            // "ZZZZZZZ9", so the token always follows the stored value.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV118TotalPaginas = 0;
               AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
               // On rejection the token is signed over 0, since AV118 has just been reset.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            }
            else
            {
               AV118TotalPaginas = (int)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            }
            // EmpCodigo must be within 0..9999999999. Like TotalPaginas, both branches refresh its
            // hidden field gxhash_vEMPCODIGO, signed over the value formatted with "ZZZZZZZZZ9".
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30EmpCodigo = 0;
               AssignAttri("", false, "AV30EmpCodigo", StringUtil.LTrimStr( (decimal)(AV30EmpCodigo), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
            }
            else
            {
               AV30EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV30EmpCodigo", StringUtil.LTrimStr( (decimal)(AV30EmpCodigo), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
            }
            // This issuer code has the same ten-digit bounds but no hash field, unlike EmpCodigo.
            // It is also independent of the filter variable AV206.
            if ( ( context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEPDECODIGO");
               GX_FocusControl = edtavCfepdecodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14CFEPdeCodigo = 0;
               AssignAttri("", false, "AV14CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV14CFEPdeCodigo), 10, 0));
            }
            else
            {
               AV14CFEPdeCodigo = (long)(context.localUtil.CToN( cgiGet( edtavCfepdecodigo_Internalname), ",", "."));
               AssignAttri("", false, "AV14CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV14CFEPdeCodigo), 10, 0));
            }
            // TotalCFE accepts up to 18 digits into a long and is echoed with width 18.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalcfe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalcfe_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALCFE");
               GX_FocusControl = edtavTotalcfe_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV231TotalCFE = 0;
               AssignAttri("", false, "AV231TotalCFE", StringUtil.LTrimStr( (decimal)(AV231TotalCFE), 18, 0));
            }
            else
            {
               AV231TotalCFE = (long)(context.localUtil.CToN( cgiGet( edtavTotalcfe_Internalname), ",", "."));
               AssignAttri("", false, "AV231TotalCFE", StringUtil.LTrimStr( (decimal)(AV231TotalCFE), 18, 0));
            }
            // This run of state flags is read with StrToBool and echoed, without validation. They
            // include the date-range shortcuts: current day, one week, two weeks, last 30 days and
            // custom.
            AV246isPodeUtilizarSP = StringUtil.StrToBool( cgiGet( chkavIspodeutilizarsp_Internalname));
            AssignAttri("", false, "AV246isPodeUtilizarSP", AV246isPodeUtilizarSP);
            AV247isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
            AssignAttri("", false, "AV247isNuvem", AV247isNuvem);
            AV248isRemoveuData = StringUtil.StrToBool( cgiGet( chkavIsremoveudata_Internalname));
            AssignAttri("", false, "AV248isRemoveuData", AV248isRemoveuData);
            AV251isExecRefresh = StringUtil.StrToBool( cgiGet( chkavIsexecrefresh_Internalname));
            AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
            AV278isUtiNovRecursos = StringUtil.StrToBool( cgiGet( chkavIsutinovrecursos_Internalname));
            AssignAttri("", false, "AV278isUtiNovRecursos", AV278isUtiNovRecursos);
            AV150isFiltrando = StringUtil.StrToBool( cgiGet( chkavIsfiltrando_Internalname));
            AssignAttri("", false, "AV150isFiltrando", AV150isFiltrando);
            AV279isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV279isFirst", AV279isFirst);
            AV244isDocumentosRecentes = StringUtil.StrToBool( cgiGet( chkavIsdocumentosrecentes_Internalname));
            AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
            AV262isDiaEnCurso = StringUtil.StrToBool( cgiGet( chkavIsdiaencurso_Internalname));
            AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
            AV263isUnaSemana = StringUtil.StrToBool( cgiGet( chkavIsunasemana_Internalname));
            AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
            AV264isDosSemanas = StringUtil.StrToBool( cgiGet( chkavIsdossemanas_Internalname));
            AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
            AV265isUltimos30Dias = StringUtil.StrToBool( cgiGet( chkavIsultimos30dias_Internalname));
            AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
            AV266isPersonalizado = StringUtil.StrToBool( cgiGet( chkavIspersonalizado_Internalname));
            AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
            // The month combo is read like the other combos: the selection is kept, parsed with
            // NumberUtil.Val and truncated to a short, and echoed with width 2.
            cmbavDatemonth.Name = cmbavDatemonth_Internalname;
            cmbavDatemonth.CurrentValue = cgiGet( cmbavDatemonth_Internalname);
            AV336DateMonth = (short)(NumberUtil.Val( cgiGet( cmbavDatemonth_Internalname), "."));
            AssignAttri("", false, "AV336DateMonth", StringUtil.LTrimStr( (decimal)(AV336DateMonth), 2, 0));
            // The year is bounded to 0..9999, and the day below to 0..99. Neither check looks at
            // the month, so a day such as 31 passes regardless of the month selected.
            if ( ( context.localUtil.CToN( cgiGet( edtavDateyear_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDateyear_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDATEYEAR");
               GX_FocusControl = edtavDateyear_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV337DateYear = 0;
               AssignAttri("", false, "AV337DateYear", StringUtil.LTrimStr( (decimal)(AV337DateYear), 4, 0));
            }
            else
            {
               AV337DateYear = (short)(context.localUtil.CToN( cgiGet( edtavDateyear_Internalname), ",", "."));
               AssignAttri("", false, "AV337DateYear", StringUtil.LTrimStr( (decimal)(AV337DateYear), 4, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavDateday_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDateday_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDATEDAY");
               GX_FocusControl = edtavDateday_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV338DateDay = 0;
               AssignAttri("", false, "AV338DateDay", StringUtil.LTrimStr( (decimal)(AV338DateDay), 2, 0));
            }
            else
            {
               AV338DateDay = (short)(context.localUtil.CToN( cgiGet( edtavDateday_Internalname), ",", "."));
               AssignAttri("", false, "AV338DateDay", StringUtil.LTrimStr( (decimal)(AV338DateDay), 2, 0));
            }
            // The last two booleans read from the post; the integrity check follows.
            AV333isFilEstandar = StringUtil.StrToBool( cgiGet( chkavIsfilestandar_Internalname));
            AssignAttri("", false, "AV333isFilEstandar", AV333isFilEstandar);
            AV345isRemoveFilUltEnv = StringUtil.StrToBool( cgiGet( chkavIsremovefilultenv_Internalname));
            AssignAttri("", false, "AV345isRemoveFilUltEnv", AV345isRemoveFilUltEnv);
            // The site key from Crypto.GetSiteKey is the secret passed to CheckEncryptedHash
            // below.
            GXKey = Crypto.GetSiteKey( );
            // This collection is rebuilt on every POST and starts with a fixed salt entry. Its
            // ToString output is the text checked against the posted hsh, so its entries and their
            // order decide what the check accepts.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA130");
            // The value for the hash is re-read from the raw post, using the same parse and int
            // cast. It replaces AV118 and rewrites its echo and token field.
            AV118TotalPaginas = (int)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
            // The entry uses the same "ZZZZZZZ9" picture as the token field. That way the hash
            // input and the signed token see identically formatted text.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"));
            // EmpCodigo is re-read the same way for the hash and replaces the value set above,
            // along with its echo and token field.
            AV30EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
            AssignAttri("", false, "AV30EmpCodigo", StringUtil.LTrimStr( (decimal)(AV30EmpCodigo), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"), context));
            // EmpCodigo is added after TotalPaginas, using the "ZZZZZZZZZ9" picture. With the
            // salt, that gives three entries in this order.
            forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV30EmpCodigo), "ZZZZZZZZZ9"));
            // The posted hash is read last, just before the comparison.
            hsh = cgiGet( "hsh");
            // CheckEncryptedHash compares the collection's text with the posted hsh under the site
            // key. Only on a mismatch is the error path below taken; the values read above stay
            // assigned either way.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // The error log includes the JSON form of the compared values, which shows exactly
               // which TotalPaginas and EmpCodigo produced the mismatch.
               GXUtil.WriteLogError("pelnora130:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // GxWebError is set to 1. The status description and the status code are both set
               // to 403, and then a minimal HTML body is written to the response.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code 403");
            }
         }
         else
         {
            // For any method other than POST, none of the fields above is read, and
            // dynload_actions handles the request.
            dynload_actions( ) ;
         }
      }
   }
}
