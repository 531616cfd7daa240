/*
 * Builds and validates the state of a GeneXus web panel at startup. The start event E190H2 always
 * runs first. It checks the user's permissions, may redirect to pelnora004.aspx, hides edit
 * buttons and saves a breadcrumb in the web session. On a POST, STRUP0H0 then reads every filter,
 * date, combo, paging and flag control from the request. Each number is range-checked and each
 * date is validated, the result is stored in its AV variable, and the value is echoed back with
 * AssignAttri. Finally a signed hash over protected hidden values is verified, and the request
 * gets a 403 if it fails; non-POST requests only load dynamic lists. The methods share
 * returnInSub, GXKey and wbErr.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.Search;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class pelnora010 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event, then parses posted values. wbErr is set by any failed number or date
      /// check and is never cleared here, so one bad field leaves it true.
      /// </summary>
      protected void STRUP0H0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while E190H2 runs and becomes 1 right after, so code called
         // from the start event can tell it is still inside it.
         context.wbGlbDoneStart = 0;
         E190H2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries control values to parse; any other method falls through to
         // dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Hidden counters are parsed with CToN and rounded half-to-even to 18 decimal places,
            // so the int cast truncates any fraction that remains (3.7 becomes 3).
            nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            // The text is parsed twice to test the range 0..9999999999, the largest 10-digit
            // value. A value outside it queues GXM_badnum for vFILTROCOD, moves focus, sets wbErr
            // and resets the variable to 0 instead of keeping the input.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltrocod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFiltrocod_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROCOD");
               GX_FocusControl = edtavFiltrocod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7FiltroCod = 0;
               // LTrimStr(value, 10, 0) formats the number to 10 digits with no decimals, matching
               // the range just checked.
               AssignAttri("", false, "AV7FiltroCod", StringUtil.LTrimStr( (decimal)(AV7FiltroCod), 10, 0));
            }
            else
            {
               AV7FiltroCod = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltrocod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7FiltroCod", StringUtil.LTrimStr( (decimal)(AV7FiltroCod), 10, 0));
            }
            // The description filter is upper-cased as it is read, so everything after this sees
            // only upper-case text.
            AV8FiltroDesc = StringUtil.Upper( cgiGet( edtavFiltrodesc_Internalname));
            AssignAttri("", false, "AV8FiltroDesc", AV8FiltroDesc);
            AV35EmpRUC = cgiGet( edtavEmpruc_Internalname);
            AssignAttri("", false, "AV35EmpRUC", AV35EmpRUC);
            // VCDate returns 0 when the text is not a valid date in format 2. The variable then
            // becomes DateTime.MinValue, and the message names the field by its label "Dta Ini".
            if ( context.localUtil.VCDate( cgiGet( edtavDtaini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dta Ini"}), 1, "vDTAINI");
               GX_FocusControl = edtavDtaini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV76DtaIni = DateTime.MinValue;
               // Dates are sent back formatted with the 99/99/9999 mask, including the MinValue
               // placeholder after a failure.
               AssignAttri("", false, "AV76DtaIni", context.localUtil.Format(AV76DtaIni, "99/99/9999"));
            }
            else
            {
               AV76DtaIni = context.localUtil.CToD( cgiGet( edtavDtaini_Internalname), 2);
               AssignAttri("", false, "AV76DtaIni", context.localUtil.Format(AV76DtaIni, "99/99/9999"));
            }
            // Same check-then-convert pattern as the start date: an invalid end date gives
            // MinValue and an error tied to vDTAFIM.
            if ( context.localUtil.VCDate( cgiGet( edtavDtafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"dta Fim"}), 1, "vDTAFIM");
               GX_FocusControl = edtavDtafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV77dtaFim = DateTime.MinValue;
               AssignAttri("", false, "AV77dtaFim", context.localUtil.Format(AV77dtaFim, "99/99/9999"));
            }
            else
            {
               AV77dtaFim = context.localUtil.CToD( cgiGet( edtavDtafim_Internalname), 2);
               AssignAttri("", false, "AV77dtaFim", context.localUtil.Format(AV77dtaFim, "99/99/9999"));
            }
            // For combos, the control's Name and CurrentValue are set from the request before the
            // numeric value is taken with NumberUtil.Val, so the control and the variable agree.
            cmbavEmpsucstatus.Name = cmbavEmpsucstatus_Internalname;
            cmbavEmpsucstatus.CurrentValue = cgiGet( cmbavEmpsucstatus_Internalname);
            AV39EmpSucStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpsucstatus_Internalname), "."), 18, MidpointRounding.ToEven));
            // Str(value, 1, 0) gives a one-character width, so this status is sent as a single
            // digit.
            AssignAttri("", false, "AV39EmpSucStatus", StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
            cmbavStatussollicenca.Name = cmbavStatussollicenca_Internalname;
            cmbavStatussollicenca.CurrentValue = cgiGet( cmbavStatussollicenca_Internalname);
            AV41StatusSolLicenca = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatussollicenca_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV41StatusSolLicenca", StringUtil.LTrimStr( (decimal)(AV41StatusSolLicenca), 4, 0));
            // The branch code allows 0..9999, which fits the short it is cast to; outside that
            // range it is reset to 0 with an error on vEMPCODDGISUCURSAL.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODDGISUCURSAL");
               GX_FocusControl = edtavEmpcoddgisucursal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36EmpCodDGISucursal = 0;
               AssignAttri("", false, "AV36EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV36EmpCodDGISucursal), 4, 0));
            }
            else
            {
               AV36EmpCodDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV36EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV36EmpCodDGISucursal), 4, 0));
            }
            // Request-date range start, validated like the other dates; failure sets MinValue and
            // targets vDTASOLINI.
            if ( context.localUtil.VCDate( cgiGet( edtavDtasolini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dta Sol Ini"}), 1, "vDTASOLINI");
               GX_FocusControl = edtavDtasolini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV116DtaSolIni = DateTime.MinValue;
               AssignAttri("", false, "AV116DtaSolIni", context.localUtil.Format(AV116DtaSolIni, "99/99/9999"));
            }
            else
            {
               AV116DtaSolIni = context.localUtil.CToD( cgiGet( edtavDtasolini_Internalname), 2);
               AssignAttri("", false, "AV116DtaSolIni", context.localUtil.Format(AV116DtaSolIni, "99/99/9999"));
            }
            // Request-date range end; an invalid entry marks vDTASOLFIM and leaves MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavDtasolfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dta Sol Fim"}), 1, "vDTASOLFIM");
               GX_FocusControl = edtavDtasolfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV117DtaSolFim = DateTime.MinValue;
               AssignAttri("", false, "AV117DtaSolFim", context.localUtil.Format(AV117DtaSolFim, "99/99/9999"));
            }
            else
            {
               AV117DtaSolFim = context.localUtil.CToD( cgiGet( edtavDtasolfim_Internalname), 2);
               AssignAttri("", false, "AV117DtaSolFim", context.localUtil.Format(AV117DtaSolFim, "99/99/9999"));
            }
            // Search-type combo parsed the same way as the other combos, then echoed with a
            // one-digit width.
            cmbavTipobuscasocio.Name = cmbavTipobuscasocio_Internalname;
            cmbavTipobuscasocio.CurrentValue = cgiGet( cmbavTipobuscasocio_Internalname);
            AV125TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipobuscasocio_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV125TipoBuscaSocio", StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
            AV37EmpChaveParceiro = cgiGet( edtavEmpchaveparceiro_Internalname);
            AssignAttri("", false, "AV37EmpChaveParceiro", AV37EmpChaveParceiro);
            // The dynamic combo keeps its selection as a raw string, with no numeric conversion.
            dynavSocclavesocio.Name = dynavSocclavesocio_Internalname;
            dynavSocclavesocio.CurrentValue = cgiGet( dynavSocclavesocio_Internalname);
            AV128SocClaveSocio = cgiGet( dynavSocclavesocio_Internalname);
            AssignAttri("", false, "AV128SocClaveSocio", AV128SocClaveSocio);
            cmbavFilempmodcomercial.Name = cmbavFilempmodcomercial_Internalname;
            cmbavFilempmodcomercial.CurrentValue = cgiGet( cmbavFilempmodcomercial_Internalname);
            // This combo's value is converted to long and echoed with up to 10 digits.
            AV115FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilempmodcomercial_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV115FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV115FilEmpModComercial), 10, 0));
            // First date of the licence-change filter range; invalid input gives MinValue and an
            // error on vFCHULTALTLICINI.
            if ( context.localUtil.VCDate( cgiGet( edtavFchultaltlicini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Ult Alt Lic Ini"}), 1, "vFCHULTALTLICINI");
               GX_FocusControl = edtavFchultaltlicini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV146FchUltAltLicIni = DateTime.MinValue;
               AssignAttri("", false, "AV146FchUltAltLicIni", context.localUtil.Format(AV146FchUltAltLicIni, "99/99/9999"));
            }
            else
            {
               AV146FchUltAltLicIni = context.localUtil.CToD( cgiGet( edtavFchultaltlicini_Internalname), 2);
               AssignAttri("", false, "AV146FchUltAltLicIni", context.localUtil.Format(AV146FchUltAltLicIni, "99/99/9999"));
            }
            // Last date of the licence-change filter range, checked the same way against
            // vFCHULTALTLICFIN.
            if ( context.localUtil.VCDate( cgiGet( edtavFchultaltlicfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Ult Alt Lic Fin"}), 1, "vFCHULTALTLICFIN");
               GX_FocusControl = edtavFchultaltlicfin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV147FchUltAltLicFin = DateTime.MinValue;
               AssignAttri("", false, "AV147FchUltAltLicFin", context.localUtil.Format(AV147FchUltAltLicFin, "99/99/9999"));
            }
            else
            {
               AV147FchUltAltLicFin = context.localUtil.CToD( cgiGet( edtavFchultaltlicfin_Internalname), 2);
               AssignAttri("", false, "AV147FchUltAltLicFin", context.localUtil.Format(AV147FchUltAltLicFin, "99/99/9999"));
            }
            // Paging controls: the rows-shown combo, the total-records text and the current-page
            // combo are read in this order.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV23Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
            AV26TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV26TotalRegistors", AV26TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV14PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
            // Besides the 0..9999 range check, both branches write the gxhash_vTOTALPAGINAS hidden
            // field, a signed token of the value formatted as ZZZ9 (for example 7 gives "   7").
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16TotalPaginas = 0;
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV16TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
            }
            // Accepts 0..9999999999, like the code filter; out-of-range input resets it to 0 and
            // flags vPONTEIROSDT.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPONTEIROSDT");
               GX_FocusControl = edtavPonteirosdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV135PonteiroSDT = 0;
               AssignAttri("", false, "AV135PonteiroSDT", StringUtil.LTrimStr( (decimal)(AV135PonteiroSDT), 10, 0));
            }
            else
            {
               AV135PonteiroSDT = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPonteirosdt_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV135PonteiroSDT", StringUtil.LTrimStr( (decimal)(AV135PonteiroSDT), 10, 0));
            }
            // Checkbox values are turned into booleans with StringUtil.StrToBool and echoed
            // unchanged.
            AV144isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
            AssignAttri("", false, "AV144isVeioDaMesmaTela", AV144isVeioDaMesmaTela);
            // The current page must be 0..9999 to fit the short; otherwise it is 0 and
            // vCURRENTPAGE gets the error.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV100CurrentPage = 0;
               AssignAttri("", false, "AV100CurrentPage", StringUtil.LTrimStr( (decimal)(AV100CurrentPage), 4, 0));
            }
            else
            {
               AV100CurrentPage = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV100CurrentPage", StringUtil.LTrimStr( (decimal)(AV100CurrentPage), 4, 0));
            }
            AV142isExecRefresh = StringUtil.StrToBool( cgiGet( chkavIsexecrefresh_Internalname));
            AssignAttri("", false, "AV142isExecRefresh", AV142isExecRefresh);
            // Record total accepted up to 9999999999 and stored as long; failure resets it to 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALREGISTROSSDT");
               GX_FocusControl = edtavTotalregistrossdt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV138TotalRegistrosSDT = 0;
               AssignAttri("", false, "AV138TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV138TotalRegistrosSDT), 10, 0));
            }
            else
            {
               AV138TotalRegistrosSDT = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalregistrossdt_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV138TotalRegistrosSDT", StringUtil.LTrimStr( (decimal)(AV138TotalRegistrosSDT), 10, 0));
            }
            AV134isVaiAoBanco = StringUtil.StrToBool( cgiGet( chkavIsvaiaobanco_Internalname));
            AssignAttri("", false, "AV134isVaiAoBanco", AV134isVaiAoBanco);
            // This flag is read through an edit control's internal name, not a checkbox's, but it
            // is converted with the same StrToBool call.
            AV150isFilPorData = StringUtil.StrToBool( cgiGet( edtavIsfilpordata_Internalname));
            AssignAttri("", false, "AV150isFilPorData", AV150isFilPorData);
            AV153isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
            AssignAttri("", false, "AV153isOnce", AV153isOnce);
            // Integrity check. A property set is built from a fixed salt plus each protected value
            // in its display format. CheckEncryptedHash compares its string form with the posted
            // "hsh" using the site key, so adding a key or changing a format changes the string
            // that is checked.
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA010");
            // TotalPaginas is read again here with no range check, and this value, formatted as
            // ZZZ9, is what goes into the hashed set.
            AV16TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch the whole property set is logged as JSON, GxWebError is set to 1 and
            // the response becomes a 403 with a minimal HTML body. The method then ends without
            // further processing.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora010:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // Non-POST path: only dynamic list loading runs after the start event.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry that runs the start event on its own. returnInSub, set by E190H2 or the subroutine
      /// it calls, ends the method early.
      /// </summary>
      protected void GXStart( )
      {
         E190H2 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// Start event: resolves this program's object name, loads the user's rights for it and
      /// applies them, builds the breadcrumb, refreshes the shared variables and then runs S112.
      /// </summary>
      protected void E190H2( )
      {
         // Cleared first so that only a return requested during this run, through S112, is seen by
         // the callers' returnInSub checks.
         returnInSub = false;
         // GXt_char1 is a temporary out target: pnuc021 maps the program name in AV167Pgmname to
         // the object name, which is then copied into AV30SisObjNome.
         GXt_char1 = AV30SisObjNome;
         new pnuc021(context ).execute(  AV167Pgmname, out  GXt_char1) ;
         AV30SisObjNome = GXt_char1;
         // pnuc002 returns four rights for the object, for consult, insert, alter and delete. Here
         // only consult and alter are tested, and a value of 0 means the right is absent.
         new pnuc002(context ).execute(  AV30SisObjNome, out  AV11ObjUsrConsultar, out  AV13ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
         if ( 0 == AV11ObjUsrConsultar )
         {
            // Without consult rights the user is sent to pelnora004.aspx. The parameters "1" and
            // the trimmed object name are joined by a comma, a 6-character checksum is appended,
            // and the text is encrypted with the site key. wjLocDisableFrm is set to 1, and
            // execution continues after the redirect is requested.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(1), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV30SisObjNome));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Without alter rights the release, block and on/off button columns are hidden by setting
         // their visibility to 0.
         if ( 0 == AV10ObjUsrAlterar )
         {
            edtavBtnliberar_Visible = 0;
            edtavBtnbloquear_Visible = 0;
            edtavBtnonoff_Visible = 0;
         }
         // Each breadcrumb field is pushed to the Ajax response right after it is set. The
         // finished SDT is then saved as XML in the web session under "Bread", where other panels
         // can read it.
         AV25SDTBRead.gxTpr_Nometelaatual = "Gestión de Empresas";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
         AV25SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
         AV25SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
         AV19WebSession.Set("Bread", AV25SDTBRead.ToXml(false, true, "", ""));
         // pnuc004 receives the constant 2 and updates AV18VariaveisGlobais by reference before
         // S112 runs.
         new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
         // S112 may set returnInSub, which stops the event here and propagates to the callers'
         // checks.
         S112 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

   }

}
