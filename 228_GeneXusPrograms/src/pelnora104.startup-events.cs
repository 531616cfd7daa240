/*
 * Runs the start-up phase of a web page that filters received CFE documents for export and lists
 * them in the GRDCFERECEBIDOS grid. STRUPBO0 first runs the Start routine E21BO2 and only then, on
 * a POST, reads the posted values, so posted filters replace the defaults that Start has just set.
 * It validates each numeric and date-time input and sends the grid back to its first record when
 * any filter differs from its GXH_ value. E21BO2 checks export access, builds the breadcrumb, sets
 * the default dates, prepares the pelnora128 component and loads the export limits. E11BO2 uses
 * the months limit in AV110ParPerArqExportacao to check or shorten the date range.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Ctrl;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Model;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora104 : GXDataArea, IRequiresSessionState
   {
      protected void STRUPBO0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 only while the Start routine runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0;
         E21BO2( ) ;
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_98 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_98"), ",", "."));
            // The grid's paging position and end-of-data flag come back from the hidden fields the
            // previous render wrote. The comparisons at the end of the POST branch may zero the
            // first-record value.
            GRDCFERECEBIDOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDCFERECEBIDOS_nFirstRecordOnPage"), ",", "."));
            GRDCFERECEBIDOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDCFERECEBIDOS_nEOF"), ",", "."));
            // W0186 is the prefix of the embedded component and holds the name of the component
            // loaded on the previous render. It is compared with the current one later to decide
            // whether that component counts as just created.
            OldWebcomp1 = cgiGet( "W0186");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
            {
               // Rebuilds the previously loaded component by name and restores its state from the
               // W0186 prefix when no component is set yet.
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0186", "");
            }
            subGrdcferecebidos_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDCFERECEBIDOS_Rows"), ",", "."));
            // The rows-per-page value is written back as a hidden field so that the next postback
            // can read it again.
            GxWebStd.gx_hidden_field( context, "GRDCFERECEBIDOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            cmbavEnttipo.Name = cmbavEnttipo_Internalname;
            cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
            // A non-numeric posted value gives whatever NumberUtil.Val returns for it, truncated
            // to a short.
            AV92EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
            AssignAttri("", false, "AV92EntTipo", StringUtil.LTrimStr( (decimal)(AV92EntTipo), 3, 0));
            AV93EntSerie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
            AssignAttri("", false, "AV93EntSerie", AV93EntSerie);
            // The accepted range 0 to 9999999 matches the seven-digit display format. For example,
            // 12345678 fails the check, queues the GXM_badnum message, moves focus to the field,
            // sets wbErr and stores 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
               GX_FocusControl = edtavEntnumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV94EntNumero = 0;
               AssignAttri("", false, "AV94EntNumero", StringUtil.LTrimStr( (decimal)(AV94EntNumero), 7, 0));
            }
            else
            {
               AV94EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
               AssignAttri("", false, "AV94EntNumero", StringUtil.LTrimStr( (decimal)(AV94EntNumero), 7, 0));
            }
            AV89EntRutEmi = cgiGet( edtavEntrutemi_Internalname);
            AssignAttri("", false, "AV89EntRutEmi", AV89EntRutEmi);
            AV95EntEmiRazSocial = cgiGet( edtavEntemirazsocial_Internalname);
            AssignAttri("", false, "AV95EntEmiRazSocial", AV95EntEmiRazSocial);
            cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
            cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
            AV88FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
            AssignAttri("", false, "AV88FilDatEmiAss", StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0));
            cmbavFiltrodata.Name = cmbavFiltrodata_Internalname;
            cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
            AV35FiltroData = (short)(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."));
            AssignAttri("", false, "AV35FiltroData", StringUtil.Str( (decimal)(AV35FiltroData), 1, 0));
            // VCDateTime returns 0 when the posted text is not a valid date-time. The variable
            // then becomes DateTime.MinValue, and the field is still echoed back to the client.
            if ( context.localUtil.VCDateTime( cgiGet( edtavDataini_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Ini"}), 1, "vDATAINI");
               GX_FocusControl = edtavDataini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26DataIni = DateTime.MinValue;
               AssignAttri("", false, "AV26DataIni", context.localUtil.TToC( AV26DataIni, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV26DataIni = context.localUtil.CToT( cgiGet( edtavDataini_Internalname));
               AssignAttri("", false, "AV26DataIni", context.localUtil.TToC( AV26DataIni, 8, 5, 0, 3, "/", ":", " "));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavDatafim_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
               GX_FocusControl = edtavDatafim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25DataFim = DateTime.MinValue;
               AssignAttri("", false, "AV25DataFim", context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV25DataFim = context.localUtil.CToT( cgiGet( edtavDatafim_Internalname));
               AssignAttri("", false, "AV25DataFim", context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "));
            }
            // The end-of-day limit is a form field, so it is reparsed and checked on every POST
            // like the user-entered dates.
            if ( context.localUtil.VCDateTime( cgiGet( edtavToday2359_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Today2359"}), 1, "vTODAY2359");
               GX_FocusControl = edtavToday2359_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV101Today2359 = DateTime.MinValue;
               AssignAttri("", false, "AV101Today2359", context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV101Today2359 = context.localUtil.CToT( cgiGet( edtavToday2359_Internalname));
               AssignAttri("", false, "AV101Today2359", context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "));
            }
            // Both export checkboxes are read as booleans from the posted text.
            AV105isExportaXML = StringUtil.StrToBool( cgiGet( chkavIsexportaxml_Internalname));
            AssignAttri("", false, "AV105isExportaXML", AV105isExportaXML);
            AV106isExportaRepImp = StringUtil.StrToBool( cgiGet( chkavIsexportarepimp_Internalname));
            AssignAttri("", false, "AV106isExportaRepImp", AV106isExportaRepImp);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV49Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 4, 0));
            AV79TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV79TotalRegistros", AV79TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV55PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
            // Total pages must fit the four-digit format of 0 to 9999. Outside that range it is
            // zeroed and flagged as an error, in the same way as the document number.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV77TotalPaginas = 0;
               AssignAttri("", false, "AV77TotalPaginas", StringUtil.LTrimStr( (decimal)(AV77TotalPaginas), 4, 0));
            }
            else
            {
               AV77TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV77TotalPaginas", StringUtil.LTrimStr( (decimal)(AV77TotalPaginas), 4, 0));
            }
            GXKey = Crypto.GetSiteKey( );
            /* Check if conditions changed and reset current page numbers */
            if ( context.localUtil.CToN( cgiGet( "GXH_vENTTIPO"), ",", ".") != Convert.ToDecimal( AV92EntTipo ) )
            {
               // Each GXH_ field holds the filter value from the previous render. Any difference
               // restarts paging at record 0, so if page 3 began at record 100 and the series
               // changes, the grid shows its first page again.
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vENTSERIE"), AV93EntSerie) != 0 )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vENTNUMERO"), ",", ".") != Convert.ToDecimal( AV94EntNumero ) )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vENTRUTEMI"), AV89EntRutEmi) != 0 )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vENTEMIRAZSOCIAL"), AV95EntEmiRazSocial) != 0 )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILDATEMIASS"), ",", ".") != Convert.ToDecimal( AV88FilDatEmiAss ) )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vFILTRODATA"), ",", ".") != Convert.ToDecimal( AV35FiltroData ) )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            // The date comparisons use the full date-time, so a change in the time part alone also
            // resets paging.
            if ( context.localUtil.CToT( cgiGet( "GXH_vDATAINI")) != AV26DataIni )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToT( cgiGet( "GXH_vDATAFIM")) != AV25DataFim )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToT( cgiGet( "GXH_vTODAY2359")) != AV101Today2359 )
            {
               GRDCFERECEBIDOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A request that is not a POST reads no posted values and only runs the dynamic-load
            // actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event. The returnInSub check lets a subroutine inside it end the event
      /// early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21BO2 ();
         if (returnInSub) return;
      }

      protected void E21BO2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three integer temporaries receive outputs of pnuc002 that this page does not use.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         // pnuc002 is called with this screen's name and returns the access flag tested just
         // below.
         new pnuc002(context ).execute(  "EXPORTACIÓN DE CFE RECIBIDOS", out  AV100TemAcessoExportacao, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // A zero access flag sends the user to pelnora004 with the screen name and disables the
         // form. The rest of the Start routine still runs in this request.
         if ( ( ( AV100TemAcessoExportacao == 0 )) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The link parameters are 1 and the screen name, each URL-encoded and separated by a
            // comma. A six-character checksum is added before the whole string is encrypted with
            // the site key.
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim("EXPORTACIÓN DE CFE RECIBIDOS"));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 with option 2 fills the global-variables structure. Its company code is passed
         // to the component below, and its RUC is shown on the page.
         new pnuc004(context ).execute(  2, ref  AV80VariaveisGlobais) ;
         AV30EmpCodigo = AV80VariaveisGlobais.gxTpr_Codigoempresa;
         AV31EmpRuc = AV80VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV31EmpRuc", AV31EmpRuc);
         // A signed token of the RUC is written as a hidden field, so a changed RUC value can be
         // detected when the page posts back.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31EmpRuc, "")), context));
         // The breadcrumb holds the current screen plus two earlier screens with their links. Each
         // change is pushed to the client, and the whole structure is stored in the session as XML
         // under "Bread".
         AV61SDTBRead.gxTpr_Nometelaatual = AV113Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTBRead", AV61SDTBRead);
         AV61SDTBRead.gxTpr_Nometelaanterior2 = "Exportación de Documentos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTBRead", AV61SDTBRead);
         AV61SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora101.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTBRead", AV61SDTBRead);
         AV61SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTBRead", AV61SDTBRead);
         AV61SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61SDTBRead", AV61SDTBRead);
         AV81WebSession.Set("Bread", AV61SDTBRead.ToXml(false, true, "", ""));
         lblTxtcabecalho_Caption = AV113Pgmdesc;
         AssignProp("", false, lblTxtcabecalho_Internalname, "Caption", lblTxtcabecalho_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         // Default range: if today is day 10, DataFim is day 10 at 00:00 and DataIni is day 3 at
         // 00:00. These values hold only when no POST overwrites them.
         AV25DataFim = DateTimeUtil.ResetTime( Gx_date ) ;
         AssignAttri("", false, "AV25DataFim", context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "));
         AV26DataIni = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( Gx_date, -7) );
         AssignAttri("", false, "AV26DataIni", context.localUtil.TToC( AV26DataIni, 8, 5, 0, 3, "/", ":", " "));
         // The page size starts at 50 rows.
         AV49Mostrando2 = 50;
         AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 4, 0));
         AV101Today2359 = DateTimeUtil.ResetTime( Gx_date ) ;
         AssignAttri("", false, "AV101Today2359", context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "));
         // 86399 seconds is one second short of a day, so the limit becomes 23:59:59 today.
         AV101Today2359 = DateTimeUtil.TAdd( AV101Today2359, 86399);
         AssignAttri("", false, "AV101Today2359", context.localUtil.TToC( AV101Today2359, 8, 5, 0, 3, "/", ":", " "));
         // The help icon markup is shared by two labels.
         lblTxtajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Serán exportados todos los documentos XML de acuerdo con los filtros informados</span></i>";
         AssignProp("", false, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
         lblTxtajuda2_Caption = lblTxtajuda_Caption;
         AssignProp("", false, lblTxtajuda2_Internalname, "Caption", lblTxtajuda2_Caption, true);
         AV105isExportaXML = true;
         AssignAttri("", false, "AV105isExportaXML", AV105isExportaXML);
         // The injected script defines REAGENDAR and REENVIARLINK, which raise the server events
         // of the same names through gx.evt.execEvt.
         lblJs_Caption = "<script>function REAGENDAR() { gx.evt.execEvt('',false,'E\\'REAGENDAR\\'.',this);} function REENVIARLINK() { gx.evt.execEvt('',false,'E\\'REENVIARLINK\\'.',this);}</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // The pelnora128 component is created only when a different component, or none, is currently
         // loaded. This prevents rebuilding it on each Start.
         if ( ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA128")) != 0 ) )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora128", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "PELNORA128";
            WebComp_Webcomp1_Component = "PELNORA128";
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            // The component is marked as just created when its name differs from the one posted in
            // W0186, which includes the first visit, when W0186 is empty.
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // The component is prepared with prefix W0186, the company code and the constant 11,
            // and then bound.
            WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0186",(String)"",(long)AV30EmpCodigo,(short)(11)});
            WebComp_Webcomp1.componentbind(new Object[] {(String)"",(String)""});
         }
         /* Using cursor H00BO4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2284ParPerArqExportacao = H00BO4_A2284ParPerArqExportacao[0];
            n2284ParPerArqExportacao = H00BO4_n2284ParPerArqExportacao[0];
            A2283ParMaxArqExportacao = H00BO4_A2283ParMaxArqExportacao[0];
            n2283ParMaxArqExportacao = H00BO4_n2283ParMaxArqExportacao[0];
            AV110ParPerArqExportacao = A2284ParPerArqExportacao;
            AssignAttri("", false, "AV110ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(AV110ParPerArqExportacao), 4, 0));
            // Both limits are signed into hidden fields so that values posted back for them can be
            // checked.
            GxWebStd.gx_hidden_field( context, "gxhash_vPARPERARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV110ParPerArqExportacao), "ZZZ9"), context));
            AV111ParMaxArqExportacao = A2283ParMaxArqExportacao;
            AssignAttri("", false, "AV111ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(AV111ParMaxArqExportacao), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARMAXARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV111ParMaxArqExportacao), "ZZZZZZZZZ9"), context));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // The cursor is closed whether the loop ended by break or by reaching the end of the
         // data.
         pr_default.close(2);
      }

      protected void E11BO2( )
      {
         returnInSub = false;
         // When date filter option 4 is chosen and the end date falls before the start date, only
         // the error message is shown and neither date changes.
         if ( ( AV35FiltroData == 4 ) && ( AV25DataFim < AV26DataIni ) )
         {
            GXt_char4 = "";
            new pnuc037(context).execute(  "Ingresar una fecha de inicio menor o igual a la fecha final",  2,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // The earliest start allowed is the end date minus the months limit, at midnight. With
            // a limit of 3 and an end date in month 7, that earliest start falls in month 4. A
            // start in month 2 is earlier, so the end date becomes the start plus 3 months, which
            // is month 5.
            AV109auxDataIni = DateTimeUtil.ResetTime( DateTimeUtil.AddMth( AV25DataFim, -AV110ParPerArqExportacao) );
            if ( AV109auxDataIni > AV26DataIni )
            {
               GXt_char4 = "";
               new pnuc037(context).execute(  "¡El período máximo permitido es de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV110ParPerArqExportacao), 4, 0)) + " meses. Filtros de fecha ajustados!",  2,  "", out  GXt_char4) ;
               lblTxtmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // Only the end date is moved; the start date the user chose is kept.
               AV25DataFim = DateTimeUtil.AddMth( AV26DataIni, (int)(AV110ParPerArqExportacao));
               AssignAttri("", false, "AV25DataFim", context.localUtil.TToC( AV25DataFim, 8, 5, 0, 3, "/", ":", " "));
               // Scrolls the page to the top so that the adjustment message is visible.
               lblJs_Caption = "<script>window.scrollTo(0,0);</script>";
               AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            }
            else
            {
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               // A valid range clears any earlier message and triggers an Ajax refresh of the
               // page.
               context.DoAjaxRefresh();
            }
         }
         // Sets the current-page combo to AV55PagAtual and sends its value list back to the
         // client, whichever branch ran above.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }
   }

}
