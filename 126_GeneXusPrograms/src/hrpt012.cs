/*
 * Serves a web page for editing one daily report held as an SDTRPT001 record. On start it checks
 * edit rights, builds breadcrumb links and loads the record from the web session key
 * REPORTE_DIARIO_EDIT, or from prpt009 if that key is blank, and then caches it under that key. On
 * each POST, STRUP9A0 restores the three embedded web components and reads and range-checks the
 * posted fields before any event runs. RF9A2 then rebuilds the summary grid and starts the
 * components. Enter runs S122 and saves the record with prpt010, makes extra calls when the status
 * moves to or from 3, then calls prpt002 and on success redirects to hrpt002 and drops the cached
 * record.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Programs;
using System;
using System.Web.SessionState;
using GeneXus.Cryptography;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class hrpt012 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Brings each combo-bound variable back into line with its combo's items, but only when the
      /// combo has items, so an empty combo leaves the variable untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavRptstatus.ItemCount > 0 )
         {
            // The status is turned into a one-character string (3 becomes "3"), passed through
            // getValidValue, and parsed back to a short with "." as the decimal separator.
            AV19RptStatus = (short)(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19RptStatus), 1, 0))), "."));
            AssignAttri("", false, "AV19RptStatus", StringUtil.Str( (decimal)(AV19RptStatus), 1, 0));
         }
         if ( cmbavInicialrptstatus.ItemCount > 0 )
         {
            AV45InicialRptStatus = (short)(NumberUtil.Val( cmbavInicialrptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0))), "."));
            AssignAttri("", false, "AV45InicialRptStatus", StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0));
         }
      }

      /// <summary>
      /// Sends the integrity hashes before RF9A2 builds the page. The footer hashes follow only in
      /// full-Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF9A2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the same values as before_start_formulas. The first three control changes are pushed
      /// to the client through AssignProp, while the grid-column flags are only stored in fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV53Pgmdesc = "Editar Reporte Diario";
         AV52Pgmname = "HRPT012";
         context.Gx_err = 0;
         // Hides the initial-status combo. It stays on the form so that STRUP9A0 can read the
         // status the page started with back from the POST.
         cmbavInicialrptstatus.Visible = 0;
         AssignProp("", false, cmbavInicialrptstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInicialrptstatus.Visible), 5, 0), true);
         edtavRptrucemi_Enabled = 0;
         AssignProp("", false, edtavRptrucemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptrucemi_Enabled), 5, 0), true);
         edtavRptqtdcomprovantes_Enabled = 0;
         AssignProp("", false, edtavRptqtdcomprovantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptqtdcomprovantes_Enabled), 5, 0), true);
         edtavIresumo_Enabled = 0;
         cmbavRestipcfe.Enabled = 0;
         edtavEditarresumohtml_Enabled = 0;
         edtavExcluirresumohtml_Enabled = 0;
         edtavRestipcfestr_Enabled = 0;
         edtavRescantdocsutil_Enabled = 0;
         edtavRescantdocsmay_topeui_Enabled = 0;
         edtavRescantdocsanulados_Enabled = 0;
         edtavRescantdocsemi_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the summary grid (control 55). It first runs the Refresh event E149A2, then sets
      /// the grid properties, starts the embedded components and finally runs E159A2 and WB9A0 to
      /// render.
      /// </summary>
      protected void RF9A2( )
      {
         // Only Ajax calls clear the existing rows. A full page render starts with an empty
         // container.
         if ( IsAjaxCallMode( ) )
         {
            /* Grid Records */
            GrdrptresumoContainer.ClearRows();
         }
         wbStart = 55;
         E149A2 ();
         nGXsfl_55_idx = 1;
         // The row suffix is the index zero-padded to four characters, so index 1 becomes "0001".
         // CheckSecurityRow9A55 uses this suffix to find each row's hash field.
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         SubsflControlProps_552( ) ;
         bGXsfl_55_Refreshing = true;
         GrdrptresumoContainer.AddObjectProperty("GridName", "Grdrptresumo");
         GrdrptresumoContainer.AddObjectProperty("CmpContext", "");
         GrdrptresumoContainer.AddObjectProperty("InMasterPage", "false");
         GrdrptresumoContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdrptresumoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdrptresumoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdrptresumoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrptresumo_Backcolorstyle), 1, 0, ".", "")));
         GrdrptresumoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrptresumo_Width), 9, 0, ".", "")));
         // subGrdrptresumo_fnc_Recordsperpage returns -1, so the page size set here is -1.
         GrdrptresumoContainer.PageSize = (int)(subGrdrptresumo_fnc_Recordsperpage( ));
         if ( subGrdrptresumo_Islastpage != 0 )
         {
            // With record count -1 and records per page -1 from the functions below, the first
            // record on the last page works out to -1 - (-1) = 0.
            GRDRPTRESUMO_nFirstRecordOnPage = (long)(subGrdrptresumo_fnc_Recordcount( )-subGrdrptresumo_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDRPTRESUMO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDRPTRESUMO_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdrptresumoContainer.AddObjectProperty("GRDRPTRESUMO_nFirstRecordOnPage", GRDRPTRESUMO_nFirstRecordOnPage);
         }
         // Each component starts only if no redirect or user return is pending and its program
         // name is not blank. The check is repeated before each one, so a redirect raised by an
         // earlier step skips the steps after it.
         if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wc_totais_Component) != 0 )
            {
               WebComp_Wc_totais.componentstart();
            }
         }
         if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wc_utilizados_Component) != 0 )
            {
               WebComp_Wc_utilizados.componentstart();
            }
         }
         if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wc_anulados_Component) != 0 )
            {
               WebComp_Wc_anulados.componentstart();
            }
         }
         // The flag is raised only while the combos are corrected and lowered right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The grid's closing event and the WB9A0 render are skipped when a redirect is pending.
         if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
         {
            SubsflControlProps_552( ) ;
            E159A2 ();
            wbEnd = 55;
            WB9A0( ) ;
         }
         bGXsfl_55_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes9A2( )
      {
      }

      /// <summary>
      /// Checks that the posted summary index and CFE type for one grid row were not changed. It
      /// rebuilds the salted string from the current values and compares it with the encrypted hash
      /// posted as hsh_55_&lt;row&gt;. For row "0001" the salt is "hsh_55_0001HRPT012".
      /// </summary>
      protected void CheckSecurityRow9A55( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_55_"+sGXChecksfl_idx+"HRPT012");
         // The values are formatted with the same pictures used when the hash was made: "ZZZ9" for
         // the index and "ZZ9" for the type. Any other formatting would make the comparison fail.
         forbiddenHiddens.Add("iResumo", context.localUtil.Format( (decimal)(AV34iResumo), "ZZZ9"));
         forbiddenHiddens.Add("ResTipCFE", context.localUtil.Format( (decimal)(AV23ResTipCFE), "ZZ9"));
         hsh = cgiGet( "hsh_55_"+sGXChecksfl_idx);
         // On a mismatch the values are logged, GxWebError is set and a bare 403 page is written,
         // with the status code set on the response.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
         {
            GXUtil.WriteLogError("hrpt012:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = ((403).ToString());
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + ((403).ToString()));
         }
      }

      /// <summary>
      /// The paging functions do not count anything. Each one returns -1.
      /// </summary>
      protected int subGrdrptresumo_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdrptresumo_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdrptresumo_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdrptresumo_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets the program name and description, resets the error code, hides the initial-status
      /// combo and disables the read-only fields before the Start event runs.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV53Pgmdesc = "Editar Reporte Diario";
         AV52Pgmname = "HRPT012";
         context.Gx_err = 0;
         cmbavInicialrptstatus.Visible = 0;
         AssignProp("", false, cmbavInicialrptstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInicialrptstatus.Visible), 5, 0), true);
         edtavRptrucemi_Enabled = 0;
         AssignProp("", false, edtavRptrucemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptrucemi_Enabled), 5, 0), true);
         edtavRptqtdcomprovantes_Enabled = 0;
         AssignProp("", false, edtavRptqtdcomprovantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRptqtdcomprovantes_Enabled), 5, 0), true);
         edtavIresumo_Enabled = 0;
         cmbavRestipcfe.Enabled = 0;
         edtavEditarresumohtml_Enabled = 0;
         edtavExcluirresumohtml_Enabled = 0;
         edtavRestipcfestr_Enabled = 0;
         edtavRescantdocsutil_Enabled = 0;
         edtavRescantdocsmay_topeui_Enabled = 0;
         edtavRescantdocsanulados_Enabled = 0;
         edtavRescantdocsemi_Enabled = 0;
      }

      /// <summary>
      /// Runs before any event. It applies the start formulas and runs Start (E139A2) with
      /// wbGlbDoneStart at 0 and then 1. On a POST it restores the posted state; on any other
      /// method it calls dynload_actions instead.
      /// </summary>
      protected void STRUP9A0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E139A2 ();
         /* Read saved values. */
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Number of grid rows posted back, parsed with "," as the thousands separator and "."
            // as the decimal separator.
            nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
            OldWc_totais = cgiGet( "W0068");
            // A component is rebuilt from the posted program name (hidden fields W0068, W0072 and
            // W0074) only if none is set yet and that name is not blank. Its saved state is then
            // restored under the same prefix.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wc_totais_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWc_totais)) )
            {
               WebComp_Wc_totais = getWebComponent(GetType(), "GeneXus.Programs", OldWc_totais, new Object[] {context} );
               WebComp_Wc_totais.ComponentInit();
               WebComp_Wc_totais.Name = "OldWc_totais";
               WebComp_Wc_totais_Component = OldWc_totais;
               WebComp_Wc_totais.componentrestorestate("W0068", "");
            }
            OldWc_utilizados = cgiGet( "W0072");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wc_utilizados_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWc_utilizados)) )
            {
               WebComp_Wc_utilizados = getWebComponent(GetType(), "GeneXus.Programs", OldWc_utilizados, new Object[] {context} );
               WebComp_Wc_utilizados.ComponentInit();
               WebComp_Wc_utilizados.Name = "OldWc_utilizados";
               WebComp_Wc_utilizados_Component = OldWc_utilizados;
               WebComp_Wc_utilizados.componentrestorestate("W0072", "");
            }
            OldWc_anulados = cgiGet( "W0074");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wc_anulados_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWc_anulados)) )
            {
               WebComp_Wc_anulados = getWebComponent(GetType(), "GeneXus.Programs", OldWc_anulados, new Object[] {context} );
               WebComp_Wc_anulados.ComponentInit();
               WebComp_Wc_anulados.Name = "OldWc_anulados";
               WebComp_Wc_anulados_Component = OldWc_anulados;
               WebComp_Wc_anulados.componentrestorestate("W0074", "");
            }
            /* Read variables values. */
            AV9RptRucEmi = cgiGet( edtavRptrucemi_Internalname);
            AssignAttri("", false, "AV9RptRucEmi", AV9RptRucEmi);
            // Each invalid value adds a message, moves focus to its field, sets wbErr and stores a
            // reset value (DateTime.MinValue or 0), so later code never sees an unparsed value.
            if ( context.localUtil.VCDate( cgiGet( edtavRptdtaassinatura_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Rpt Dta Assinatura"}), 1, "vRPTDTAASSINATURA");
               GX_FocusControl = edtavRptdtaassinatura_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV8RptDtaAssinatura = DateTime.MinValue;
               AssignAttri("", false, "AV8RptDtaAssinatura", context.localUtil.Format(AV8RptDtaAssinatura, "99/99/9999"));
            }
            else
            {
               AV8RptDtaAssinatura = context.localUtil.CToD( cgiGet( edtavRptdtaassinatura_Internalname), 2);
               AssignAttri("", false, "AV8RptDtaAssinatura", context.localUtil.Format(AV8RptDtaAssinatura, "99/99/9999"));
            }
            // The sequence must be between 0 and 99999 inclusive. For example, 100000 is rejected
            // and the sequence is stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavRptseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRptseq_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRPTSEQ");
               GX_FocusControl = edtavRptseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10RptSeq = 0;
               AssignAttri("", false, "AV10RptSeq", StringUtil.LTrimStr( (decimal)(AV10RptSeq), 5, 0));
            }
            else
            {
               AV10RptSeq = (int)(context.localUtil.CToN( cgiGet( edtavRptseq_Internalname), ",", "."));
               AssignAttri("", false, "AV10RptSeq", StringUtil.LTrimStr( (decimal)(AV10RptSeq), 5, 0));
            }
            // The receipt count must be between 0 and 9999999999, which is why it is held in a
            // long.
            if ( ( context.localUtil.CToN( cgiGet( edtavRptqtdcomprovantes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRptqtdcomprovantes_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRPTQTDCOMPROVANTES");
               GX_FocusControl = edtavRptqtdcomprovantes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17RptQtdComprovantes = 0;
               AssignAttri("", false, "AV17RptQtdComprovantes", StringUtil.LTrimStr( (decimal)(AV17RptQtdComprovantes), 10, 0));
            }
            else
            {
               AV17RptQtdComprovantes = (long)(context.localUtil.CToN( cgiGet( edtavRptqtdcomprovantes_Internalname), ",", "."));
               AssignAttri("", false, "AV17RptQtdComprovantes", StringUtil.LTrimStr( (decimal)(AV17RptQtdComprovantes), 10, 0));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavRpttmstassreporte_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Rpt Tmst Ass Reporte"}), 1, "vRPTTMSTASSREPORTE");
               GX_FocusControl = edtavRpttmstassreporte_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18RptTmstAssReporte = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV18RptTmstAssReporte", context.localUtil.TToC( AV18RptTmstAssReporte, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV18RptTmstAssReporte = context.localUtil.CToT( cgiGet( edtavRpttmstassreporte_Internalname));
               AssignAttri("", false, "AV18RptTmstAssReporte", context.localUtil.TToC( AV18RptTmstAssReporte, 8, 5, 0, 3, "/", ":", " "));
            }
            // The status values are parsed without a range check. fix_multi_value_controls later
            // passes them through the combos' valid values.
            cmbavRptstatus.Name = cmbavRptstatus_Internalname;
            cmbavRptstatus.CurrentValue = cgiGet( cmbavRptstatus_Internalname);
            AV19RptStatus = (short)(NumberUtil.Val( cgiGet( cmbavRptstatus_Internalname), "."));
            AssignAttri("", false, "AV19RptStatus", StringUtil.Str( (decimal)(AV19RptStatus), 1, 0));
            cmbavInicialrptstatus.Name = cmbavInicialrptstatus_Internalname;
            cmbavInicialrptstatus.CurrentValue = cgiGet( cmbavInicialrptstatus_Internalname);
            // AV45InicialRptStatus is taken from the hidden combo. E119A2 compares it with the
            // edited status to choose which extra calls to make.
            AV45InicialRptStatus = (short)(NumberUtil.Val( cgiGet( cmbavInicialrptstatus_Internalname), "."));
            AssignAttri("", false, "AV45InicialRptStatus", StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0));
            /* Read allowed controls state. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs E139A2, which STRUP9A0 also calls, so Start's lookups and session writes run each
      /// time either path is taken.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E139A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It checks rights, reads the company RUC from AV40VariaveisGlobais, builds the
      /// breadcrumb, loads the report record and copies its fields into the screen variables.
      /// </summary>
      protected void E139A2( )
      {
         /* Start Routine */
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // Only the third output, AV13ObjUsrAlterar, is kept. The other outputs go into
         // temporaries that are discarded.
         new pnuc002(context ).execute(  AV52Pgmname, out  GXt_int1, out  GXt_int2, out  AV13ObjUsrAlterar, out  GXt_int3) ;
         // Users without edit rights on HRPT012 are sent to pelnora004 with mode 2 and this program's
         // name. The rest of Start still runs in this request.
         if ( AV13ObjUsrAlterar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The link's parameters are URL-encoded, joined by commas and followed by a
            // 6-character checksum. The whole string is then encrypted with the site key so the
            // target can check it.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.Str(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV52Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         new pnuc004(context ).execute(  2, ref  AV40VariaveisGlobais) ;
         AV39EmpRuc = AV40VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV39EmpRuc", AV39EmpRuc);
         lblTxttitulo_Caption = AV53Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         AV15SdtBread = new SdtSDTBread(context);
         AV15SdtBread.gxTpr_Nometelaatual = AV53Pgmdesc;
         // Each breadcrumb property change is sent to the Ajax response at once, so the client
         // copy matches after every step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior1 = "Reportes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior2 = "Lista de reportes diarios";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior2 = formatLink("hrpt001.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior3 = "Reporte Diario";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         GXKey = Crypto.GetSiteKey( );
         // The link back to the report uses the page's own parameters, AV5pRptRucEmi,
         // AV6pRptDtaAssinatura and AV7pRptSeq, not the values in the loaded record.
         GXEncryptionTmp = "hrpt002.aspx"+UrlEncode(StringUtil.RTrim(AV5pRptRucEmi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6pRptDtaAssinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV7pRptSeq,5,0));
         AV15SdtBread.gxTpr_Linktelaanterior3 = formatLink("hrpt002.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         // The finished breadcrumb is stored in the session as XML under "Bread".
         AV16WebSession.Set("Bread", AV15SdtBread.ToXml(false, true, "SDTBread", ""));
         // A non-blank cached record takes priority over the stored one, so unsaved edits survive
         // round trips until E119A2 saves them and removes the key.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16WebSession.Get("REPORTE_DIARIO_EDIT")), "") != 0 )
         {
            AV20SDTRPT001.FromXml(AV16WebSession.Get("REPORTE_DIARIO_EDIT"), null, "SDTRPT001", "");
         }
         else
         {
            new prpt009(context ).execute(  AV5pRptRucEmi,  AV6pRptDtaAssinatura,  AV7pRptSeq, out  AV20SDTRPT001) ;
            AV16WebSession.Set("REPORTE_DIARIO_EDIT", AV20SDTRPT001.ToXml(false, true, "SDTRPT001", ""));
         }
         AV9RptRucEmi = AV20SDTRPT001.gxTpr_Rptrucemi;
         AssignAttri("", false, "AV9RptRucEmi", AV9RptRucEmi);
         AV8RptDtaAssinatura = AV20SDTRPT001.gxTpr_Rptdtaassinatura;
         AssignAttri("", false, "AV8RptDtaAssinatura", context.localUtil.Format(AV8RptDtaAssinatura, "99/99/9999"));
         AV10RptSeq = AV20SDTRPT001.gxTpr_Rptseq;
         AssignAttri("", false, "AV10RptSeq", StringUtil.LTrimStr( (decimal)(AV10RptSeq), 5, 0));
         AV17RptQtdComprovantes = AV20SDTRPT001.gxTpr_Rptqtdcomprovantes;
         AssignAttri("", false, "AV17RptQtdComprovantes", StringUtil.LTrimStr( (decimal)(AV17RptQtdComprovantes), 10, 0));
         AV18RptTmstAssReporte = AV20SDTRPT001.gxTpr_Rpttmstassreporte;
         AssignAttri("", false, "AV18RptTmstAssReporte", context.localUtil.TToC( AV18RptTmstAssReporte, 8, 5, 0, 3, "/", ":", " "));
         AV19RptStatus = AV20SDTRPT001.gxTpr_Rptstatus;
         AssignAttri("", false, "AV19RptStatus", StringUtil.Str( (decimal)(AV19RptStatus), 1, 0));
         // The generation/import date is copied without sending it to the client. E119A2 reads it
         // from the record itself.
         AV49RptDtaGenerImpor = AV20SDTRPT001.gxTpr_Rptdtagenerimpor;
         lblTxbtooltipqtdcomprovantes_Caption = "<span>El número de comprobantes se calcula automáticamente por DorraVia.</span>";
         AssignProp("", false, lblTxbtooltipqtdcomprovantes_Internalname, "Caption", lblTxbtooltipqtdcomprovantes_Caption, true);
         edtavExcluirresumohtml_Jsonclick = "confirm('¿Desea realmente eliminar este resumen del reporte diario?')";
         // S112 is called last, after every screen variable has been filled from the record.
         S112 ();
         if (returnInSub) return;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E119A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event. Every step after S122 works on the session-cached record AV20SDTRPT001, not
      /// on the posted fields.
      /// </summary>
      protected void E119A2( )
      {
         /* Enter Routine */
         S122 ();
         if (returnInSub) return;
         // When prpt010 reports an error, the message is formatted by pnuc037 with mode 3 and
         // shown in the message label, and the cache is kept.
         new prpt010(context ).execute(  AV5pRptRucEmi,  AV6pRptDtaAssinatura,  AV7pRptSeq,  AV20SDTRPT001, out  AV37isError, out  AV38ErrorDsc) ;
         if ( AV37isError )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV38ErrorDsc,  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // The cache is dropped once the save succeeds, so the next Start loads fresh data
            // through prpt009.
            AV16WebSession.Remove("REPORTE_DIARIO_EDIT");
            AV47TpComprovante = 0;
            // Status changes are handled by comparing the status the page started with and the
            // saved status. For example, 3 to 1 takes the first branch, 1 to 3 takes the second,
            // and 3 to 3 or 1 to 2 takes neither.
            if ( AV45InicialRptStatus == 3 )
            {
               if ( AV20SDTRPT001.gxTpr_Rptstatus != 3 )
               {
                  GXt_dtime5 = AV48DataHoje;
                  // The date comes from pnuc140. Its month and year are passed to pnuc402 with
                  // last argument 1, and the date itself is passed to prpt016.
                  new pnuc140(context ).execute( out  GXt_dtime5) ;
                  AV48DataHoje = GXt_dtime5;
                  AV46Month = (short)(DateTimeUtil.Month( AV48DataHoje));
                  new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV48DataHoje)),  AV46Month,  AV5pRptRucEmi,  0,  "P",  AV47TpComprovante,  1) ;
                  new prpt016(context ).execute(  AV5pRptRucEmi,  AV6pRptDtaAssinatura,  AV7pRptSeq,  AV48DataHoje) ;
               }
            }
            else
            {
               if ( AV20SDTRPT001.gxTpr_Rptstatus == 3 )
               {
                  // This branch uses the month and year of the record's generation/import date and
                  // passes 2 as the last argument to pnuc402.
                  AV46Month = (short)(DateTimeUtil.Month( AV20SDTRPT001.gxTpr_Rptdtagenerimpor));
                  new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV20SDTRPT001.gxTpr_Rptdtagenerimpor)),  AV46Month,  AV5pRptRucEmi,  0,  "P",  AV47TpComprovante,  2) ;
               }
            }
            // prpt002 runs after either status branch. An error code of 0 or 100 counts as
            // success.
            new prpt002(context ).execute(  AV39EmpRuc,  AV20SDTRPT001.gxTpr_Rptrucemi,  AV20SDTRPT001.gxTpr_Rptdtaassinatura,  AV20SDTRPT001.gxTpr_Rptseq, out  AV41XML, out  AV42ErrorCode, out  AV38ErrorDsc) ;
            if ( ( AV42ErrorCode == 0 ) || ( AV42ErrorCode == 100 ) )
            {
               // On success the description is stored under "Msg_Retorno_Sucesso", and the page
               // redirects to hrpt002 with the key taken from the saved record.
               AV16WebSession.Set("Msg_Retorno_Sucesso", AV38ErrorDsc);
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "hrpt002.aspx"+UrlEncode(StringUtil.RTrim(AV20SDTRPT001.gxTpr_Rptrucemi)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20SDTRPT001.gxTpr_Rptdtaassinatura)) + "," + UrlEncode(StringUtil.LTrimStr(AV20SDTRPT001.gxTpr_Rptseq,5,0));
               CallWebObject(formatLink("hrpt002.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  AV38ErrorDsc,  3,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Refresh event. The gx_refresh_fired flag lets it run only once even if called several
      /// times. A non-blank text from pnuc038 replaces the message label; a blank one leaves the
      /// label as it is.
      /// </summary>
      protected void E149A2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         GXt_char4 = AV43auxLongvarchar;
         // GXt_char4 is loaded with the current value first, but pnuc038 returns its result
         // through an out parameter, so only its output is used.
         new pnuc038(context ).execute(  "", out  GXt_char4) ;
         AV43auxLongvarchar = GXt_char4;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43auxLongvarchar)) )
         {
            lblTxtmensagem_Caption = AV43auxLongvarchar;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

   }

}
