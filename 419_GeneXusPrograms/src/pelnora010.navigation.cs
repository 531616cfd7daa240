/*
 * Event handlers for a paged company grid: moving to the next or last page, opening other pages
 * with encrypted parameters, opening a popup, and running a procedure behind a URL check. The
 * paging handlers change AV14PagAtual against AV16TotalPaginas and ask for an Ajax refresh. Most
 * handlers then push the current combo values and two SDT variables back to the client, so the
 * refreshed form keeps its selections. The navigation handlers build a plain string of target name
 * plus comma-separated URL-encoded values, append a checksum and encrypt it with the site key.
 * returnInSub is the shared flag a subroutine sets to stop its caller.
 */
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    public partial class pelnora010 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Next page. It moves forward only while below the total, e.g. page 3 of 5 becomes 4, but
        /// page 5 of 5 stays 5 with no refresh.
        /// </summary>
        protected void E150H2()
        {
            returnInSub = false;
            if ( AV14PagAtual < AV16TotalPaginas )
            {
               AV14PagAtual = (short)(AV14PagAtual+1);
               // The value goes to the client as a left-trimmed string with 4 integer digits and
               // no decimals, the same width the page combo uses.
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
               context.DoAjaxRefresh();
            }
            // This runs even when the page did not change, so the combo always shows the current
            // page as a trimmed 4-digit string.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            // The SDT variables are sent again in the Ajax response, so the client does not lose
            // them across the refresh.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
            // These three combos only get CurrentValue here; no AssignProp follows for them in
            // this handler.
            cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
            cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
            cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
            // This combo's value is formatted with up to 10 digits, wider than the 1- and 4-digit
            // combos around it.
            cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
            AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
            cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
            AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
            cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
            AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
            cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
            // This dynamic combo holds a character value, so only its trailing padding is trimmed
            // instead of being number-formatted.
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Last page. It is set without any check, so a total of 0 makes the current page 0.
        /// </summary>
        protected void E160H2()
        {
            returnInSub = false;
            AV14PagAtual = AV16TotalPaginas;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
            // The refresh is requested before the control values below are pushed, as in the
            // next-page handler.
            context.DoAjaxRefresh();
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
            cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
            cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
            cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
            cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
            AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
            cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
            AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
            cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
            AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
            cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Opens the next page with no parameters, so nothing is encrypted or checksummed.
        /// </summary>
        protected void E170H2()
        {
            returnInSub = false;
            CallWebObject(formatLink("pelnora020.aspx") );
            // Set after CallWebObject, as in every navigation handler here.
            context.wjLocDisableFrm = 1;
        }

        protected void E250H2()
        {
            returnInSub = false;
            // The site key encrypts the query string; changing the key on one side makes the
            // values unreadable on the other.
            GXKey = Crypto.GetSiteKey( );
            // The target name is joined directly to the first value, e.g. code 125 and program
            // name X give "pelnora030.aspx125,X" before encryption.
            GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV167Pgmname));
            // CheckSum with 6 is taken over the plain string and appended before encryption, so
            // the checksum is inside the encrypted text.
            CallWebObject(formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
        }

        /// <summary>
        /// Passes seven grid values by position, so changing their order changes which value lands
        /// in which parameter.
        /// </summary>
        protected void E260H2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            // The widths are 10 digits for the code, 4 for the DGI branch code and 1 each for the
            // two status values; RTrim removes only trailing spaces from the text fields.
            GXEncryptionTmp = "pelnora032.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV97EmpNomSucursalGrid)) + "," + UrlEncode(StringUtil.RTrim(AV89EmpRUCGrid)) + "," + UrlEncode(StringUtil.RTrim(AV98EmpRazSocialGrid)) + "," + UrlEncode(StringUtil.LTrimStr(AV90EmpCodDGISucursalGrid,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV88EmpSucStatusGrid,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV47AmbienteLicenca,1,0));
            CallWebObject(formatLink("pelnora032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
        }

        /// <summary>
        /// Runs subroutine S142, then refreshes the grid and pushes the control values back.
        /// </summary>
        protected void E180H2()
        {
            returnInSub = false;
            S142();
            // If S142 set returnInSub, the handler leaves at once, with no refresh and no control
            // values sent. The flag stays true so that any caller stops as well.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            context.DoAjaxRefresh();
            // Here the filter SDT is sent before the page combo, while the paging handlers send
            // both SDTs after it.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
            cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
            cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
            cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
            cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
            AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
            cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
            AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
            cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
            AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
            cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Opens pelnora138 in a popup window for the selected grid row, with the code encrypted
        /// like the other links.
        /// </summary>
        protected void E270H2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora138.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0));
            AV21Window.Url = formatLink("pelnora138.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            // Names AV87EmpCodigoGrid as the variable that takes the value the popup returns.
            AV21Window.SetReturnParms(new object[] {"AV87EmpCodigoGrid"});
            // Fixed size of 1100 by 400, and Autoresize 0 keeps that size.
            AV21Window.Width = 1100;
            AV21Window.Height = 400;
            AV21Window.Autoresize = 0;
            // The window is queued before the refresh, so both reach the client in the same
            // response.
            context.NewWindow(AV21Window);
            context.DoAjaxRefresh();
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV136SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas);
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV129SDTTNUC007", AV129SDTTNUC007);
            cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
            cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
            cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
            cmbavFilempmodcomercial.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0));
            AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Values", cmbavFilempmodcomercial.ToJavascriptSource(), true);
            cmbavEmpsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
            AssignProp("", false, cmbavEmpsucstatus_Internalname, "Values", cmbavEmpsucstatus.ToJavascriptSource(), true);
            cmbavStatussollicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0));
            AssignProp("", false, cmbavStatussollicenca_Internalname, "Values", cmbavStatussollicenca.ToJavascriptSource(), true);
            cmbavTipobuscasocio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
            AssignProp("", false, cmbavTipobuscasocio_Internalname, "Values", cmbavTipobuscasocio.ToJavascriptSource(), true);
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", dynavSocclavesocio.ToJavascriptSource(), true);
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
        }

        /// <summary>
        /// Runs pnuc726 only when AV164url passes the check. The result of either branch reaches
        /// the client as script placed in the lblJs3 caption.
        /// </summary>
        protected void E280H2()
        {
            returnInSub = false;
            // The URL is lowered and trimmed first, so the check ignores case and surrounding
            // spaces.
            if ( ! ( StringUtil.Contains( StringUtil.Trim( StringUtil.Lower( AV164url)), "devhost-test")) )
            {
               // On a URL without the marker the caption becomes a script that shows an alert, and
               // pnuc726 is not called.
               lblJs3_Caption = "<script>alert(\"You should not use that\")</script>";
               AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
            }
            else
            {
               // Called with the grid code and AV165auxEmpAmbiente, and it finishes before the
               // caption below is set.
               new pnuc726(context ).execute(  AV87EmpCodigoGrid,  AV165auxEmpAmbiente) ;
               // The caption script raises the 'BUSCAREMPRESAS' event on the client once the label
               // updates. The escaped quotes must stay as they are for the script to parse.
               lblJs3_Caption = "<script>gx.evt.execEvt('', false, \'E\\'BUSCAREMPRESAS\\'.\', this)</script>";
               AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
            }
        }

    }
}
