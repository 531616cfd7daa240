namespace GeneXus.Programs
{
    public partial class pelnora010 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        private short AV16TotalPaginas;
        private short AV88EmpSucStatusGrid;
        private short AV90EmpCodDGISucursalGrid;
        private short AV165auxEmpAmbiente;
        private short AV47AmbienteLicenca;
        private short AV39EmpSucStatus;
        private short AV41StatusSolLicenca;
        private short AV125TipoBuscaSocio;
        private short AV23Mostrando2;
        private short AV14PagAtual;
        private long AV87EmpCodigoGrid;
        private long AV115FilEmpModComercial;
        private string GXKey;

        private string AV167Pgmname;
        private string lblJs3_Internalname;
        private string lblJs3_Caption;
        private string AV89EmpRUCGrid;
        private string cmbavEmpsucstatus_Internalname;
        private string cmbavStatussollicenca_Internalname;
        private string cmbavTipobuscasocio_Internalname;
        private string dynavSocclavesocio_Internalname;
        private string cmbavFilempmodcomercial_Internalname;
        private string cmbavMostrando2_Internalname;
        private string cmbavPagatual_Internalname;
        private string GXEncryptionTmp;
        private bool returnInSub;
        private string AV97EmpNomSucursalGrid;
        private string AV98EmpRazSocialGrid;
        private string AV128SocClaveSocio;
        private string AV164url;
        private GeneXus.Application.GXWindow AV21Window;
        private GeneXus.WebControls.GXCombobox cmbavEmpsucstatus;
        private GeneXus.WebControls.GXCombobox cmbavStatussollicenca;
        private GeneXus.WebControls.GXCombobox cmbavTipobuscasocio;
        private GeneXus.WebControls.GXCombobox dynavSocclavesocio;
        private GeneXus.WebControls.GXCombobox cmbavFilempmodcomercial;
        private GeneXus.WebControls.GXCombobox cmbavEmpsucstatusgrid;
        private GeneXus.WebControls.GXCombobox cmbavAuxempambiente;
        private GeneXus.WebControls.GXCombobox cmbavAmbientelicenca;
        private GeneXus.WebControls.GXCombobox cmbavMostrando2;
        private GeneXus.WebControls.GXCombobox cmbavPagatual;
        private SdtSDTFiltrosGestionDeEmpresas AV136SDTFiltrosGestionDeEmpresas;
        private GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> AV129SDTTNUC007;

        protected void E150H2()
        {
            returnInSub = false;
            if ( AV14PagAtual < AV16TotalPaginas )
            {
               AV14PagAtual = (short)(AV14PagAtual+1);
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
               context.DoAjaxRefresh();
            }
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

        protected void E160H2()
        {
            returnInSub = false;
            AV14PagAtual = AV16TotalPaginas;
            AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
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

        protected void E170H2()
        {
            returnInSub = false;
            CallWebObject(formatLink("pelnora020.aspx") );
            context.wjLocDisableFrm = 1;
        }

        protected void E250H2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora030.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV167Pgmname));
            CallWebObject(formatLink("pelnora030.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
        }

        protected void E260H2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora032.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV97EmpNomSucursalGrid)) + "," + UrlEncode(StringUtil.RTrim(AV89EmpRUCGrid)) + "," + UrlEncode(StringUtil.RTrim(AV98EmpRazSocialGrid)) + "," + UrlEncode(StringUtil.LTrimStr(AV90EmpCodDGISucursalGrid,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV88EmpSucStatusGrid,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV47AmbienteLicenca,1,0));
            CallWebObject(formatLink("pelnora032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
        }

        protected void E180H2()
        {
            returnInSub = false;
            S142();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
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

        protected void E270H2()
        {
            returnInSub = false;
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora138.aspx"+UrlEncode(StringUtil.LTrimStr(AV87EmpCodigoGrid,10,0));
            AV21Window.Url = formatLink("pelnora138.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV21Window.SetReturnParms(new object[] {"AV87EmpCodigoGrid"});
            AV21Window.Width = 1100;
            AV21Window.Height = 400;
            AV21Window.Autoresize = 0;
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

        protected void E280H2()
        {
            returnInSub = false;
            if ( ! ( StringUtil.Contains( StringUtil.Trim( StringUtil.Lower( AV164url)), "devhost-test")) )
            {
               lblJs3_Caption = "<script>alert(\"You should not use that\")</script>";
               AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
            }
            else
            {
               new pnuc726(context ).execute(  AV87EmpCodigoGrid,  AV165auxEmpAmbiente) ;
               lblJs3_Caption = "<script>gx.evt.execEvt('', false, \'E\\'BUSCAREMPRESAS\\'.\', this)</script>";
               AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
            }
        }

    }
}
