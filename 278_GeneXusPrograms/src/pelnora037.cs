using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pelnora037 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void STRUP5O0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the start routine runs and set to 1 after it, so that code
         // which checks it can tell whether start has finished.
         context.wbGlbDoneStart = 0;
         E185O2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries posted values. A GET instead loads the dynamic actions with the
         // defaults set by the start routine.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Numeric hidden fields are parsed with ',' and '.' as separators and rounded half to
            // even before the cast. For example, "2.5" becomes 2.
            nRC_GXsfl_66 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The row count is written back, so the next post sends the same page size.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            cmbavFilreptipo.Name = cmbavFilreptipo_Internalname;
            cmbavFilreptipo.CurrentValue = cgiGet( cmbavFilreptipo_Internalname);
            AV23FilRepTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilreptipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
            // A date-time that does not parse adds an error, moves focus to the field and sets the
            // value to MinValue. The load routine treats MinValue as "not informed".
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilinirepfchhora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Ini Rep Fch Hora"}), 1, "vFILINIREPFCHHORA");
               GX_FocusControl = edtavFilinirepfchhora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33FilIniRepFchHora = DateTime.MinValue;
               AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV33FilIniRepFchHora = context.localUtil.CToT( cgiGet( edtavFilinirepfchhora_Internalname));
               AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilfinrepfchhora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Fin Rep Fch Hora"}), 1, "vFILFINREPFCHHORA");
               GX_FocusControl = edtavFilfinrepfchhora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34FilFinRepFchHora = DateTime.MinValue;
               AssignAttri("", false, "AV34FilFinRepFchHora", context.localUtil.TToC( AV34FilFinRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV34FilFinRepFchHora = context.localUtil.CToT( cgiGet( edtavFilfinrepfchhora_Internalname));
               AssignAttri("", false, "AV34FilFinRepFchHora", context.localUtil.TToC( AV34FilFinRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            cmbavFilreptipcfe.Name = cmbavFilreptipcfe_Internalname;
            cmbavFilreptipcfe.CurrentValue = cgiGet( cmbavFilreptipcfe_Internalname);
            AV28FilRepTipCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilreptipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28FilRepTipCFE", StringUtil.LTrimStr( (decimal)(AV28FilRepTipCFE), 3, 0));
            AV27FilRepCFESerie = StringUtil.Upper( cgiGet( edtavFilrepcfeserie_Internalname));
            AssignAttri("", false, "AV27FilRepCFESerie", AV27FilRepCFESerie);
            // Record numbers are limited to 0 through 9999999, which is 7 digits. A value out of
            // range is reported and replaced by 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREPCFENUMINI");
               GX_FocusControl = edtavFilrepcfenumini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25FilRepCFENumIni = 0;
               AssignAttri("", false, "AV25FilRepCFENumIni", StringUtil.LTrimStr( (decimal)(AV25FilRepCFENumIni), 7, 0));
            }
            else
            {
               AV25FilRepCFENumIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV25FilRepCFENumIni", StringUtil.LTrimStr( (decimal)(AV25FilRepCFENumIni), 7, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREPCFENUMFIM");
               GX_FocusControl = edtavFilrepcfenumfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26FilRepCFENumFim = 0;
               AssignAttri("", false, "AV26FilRepCFENumFim", StringUtil.LTrimStr( (decimal)(AV26FilRepCFENumFim), 7, 0));
            }
            else
            {
               AV26FilRepCFENumFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV26FilRepCFENumFim", StringUtil.LTrimStr( (decimal)(AV26FilRepCFENumFim), 7, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
            // The checks here allow up to 16 digits for the record total and 18 digits for the
            // page total, matching the display formats.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") > Convert.ToDecimal( 9999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALREGISTROS");
               GX_FocusControl = edtavTotalregistros_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7TotalRegistros = 0;
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV7TotalRegistros = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            }
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30TotalPaginas = 0;
               AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV30TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            /* Check if any hidden field has been changed */
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA037");
            // Reads the two totals again, not the values checked above, so the tamper check hashes
            // exactly what was posted. This holds even when the range check above reset the value
            // to 0.
            AV7TotalRegistros = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalRegistros", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"));
            AV30TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"));
            hsh = cgiGet( "hsh");
            // The hash from the "hsh" field must match the salted text of the two total fields. If
            // either total was changed in the browser, the request is logged and answered with
            // 403, and no other step of this request runs.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("pelnora037:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E185O2 ();
         if (returnInSub) return;
      }

      protected void E185O2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_int1 = (short)(0) ;
         GXt_int2 = (short)(0) ;
         GXt_int3 = (short)(0) ;
         // Only the viewing permission is used, and the other three outputs are discarded. A user
         // without it is sent to pelnora004 with the value 1 and this program's name, and the form is
         // disabled.
         new pnuc002(context ).execute(  AV49Pgmname, out  AV14ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( AV14ObjUsrConsultar == false )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV49Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         new pnuc004(context ).execute(  2,  ref AV13VariaveisGlobais) ;
         lblTxttitulo_Caption = AV50Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // The grid row count is read at start and kept as the number of lines.
         AV31LinhasGrid = (short)(subGrddados_Rows);
         AV11SDTBRead.gxTpr_Nometelaatual = AV50Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         // The breadcrumb is stored in the session as XML, for use by other pages.
         AV10WebSession.Set("Bread", AV11SDTBRead.ToXml(false, true, "", ""));
         // Types 1, 5, 6, 14 and 15 are removed from the type filter. The default becomes 2, so
         // the first load always uses an option that is still offered.
         cmbavFilreptipo.removeItem(StringUtil.Str( 1, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.Str( 5, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.Str( 6, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.LTrimStr( 14, 2, 0));
         cmbavFilreptipo.removeItem(StringUtil.LTrimStr( 15, 2, 0));
         AV23FilRepTipo = 2;
         AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
         S112 ();
         if (returnInSub) return;
         // 50 is the starting value of the "showing" selector.
         AV6Mostrando2 = 50;
         AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      protected void S122( )
      {
         /* 'CARREGAR' Routine */
         returnInSub = false;
         // The period is computed before the checks, but it is used only once both dates are set
         // and in order. 86400 seconds is 24 hours, so exactly 24 hours is still accepted.
         AV45Periodo = DateTimeUtil.TDiff( AV34FilFinRepFchHora, AV33FilIniRepFchHora);
         // The first failing check sets the message and nothing is queried. MinValue here means
         // the date was empty or failed to parse.
         if ( AV33FilIniRepFchHora == DateTime.MinValue )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha inicial debe ser informada!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV34FilFinRepFchHora == DateTime.MinValue )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Fecha final debe ser informada.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV33FilIniRepFchHora > AV34FilFinRepFchHora )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha inicial debe ser mayor que la fecha final!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV34FilFinRepFchHora < AV33FilIniRepFchHora )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha final debe ser mayor que la fecha inicial!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV45Periodo > 86400 )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Intervalo de fechas no puede ser superior a 24 horas.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV46CodigoEmpresa = AV13VariaveisGlobais.gxTpr_Codigoempresa;
            AssignAttri("", false, "AV46CodigoEmpresa", StringUtil.LTrimStr( (decimal)(AV46CodigoEmpresa), 16, 0));
            AV47RucEmpresa = AV13VariaveisGlobais.gxTpr_Rucempresa;
            AssignAttri("", false, "AV47RucEmpresa", AV47RucEmpresa);
            // The total is reset before the query, so it reflects only this search. Its hash is
            // refreshed at once to stay in step with the hidden field.
            AV7TotalRegistros = 0;
            AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            // Builds the dynamic query from the filters. The int array belongs to the query
            // builder and must be kept in step with the order of the objects above.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV25FilRepCFENumIni ,
                                                 AV26FilRepCFENumFim ,
                                                 AV27FilRepCFESerie ,
                                                 AV28FilRepTipCFE ,
                                                 A198RepCFENumIni ,
                                                 A199RepCFENumFim ,
                                                 A200RepCFESerie ,
                                                 A201RepTipCFE ,
                                                 A1EmpCodigo ,
                                                 AV46CodigoEmpresa ,
                                                 A933RepEmpRuc ,
                                                 AV47RucEmpresa ,
                                                 AV23FilRepTipo ,
                                                 AV34FilFinRepFchHora ,
                                                 A194RepTipo ,
                                                 A1130RepFchHora ,
                                                 AV33FilIniRepFchHora } ,
                                                 new int[]{
                                                 3, 3, 2, 3, 10, 3, 10, 10, 2, 10, 4, 10, 4, 10, 2, 8, 2, 8, 10, 8
                                                 }
            });
            /* Using cursor H005O2 */
            pr_default.execute(0, new Object[] {AV23FilRepTipo, AV34FilFinRepFchHora, AV46CodigoEmpresa, AV47RucEmpresa, AV33FilIniRepFchHora, AV25FilRepCFENumIni, AV26FilRepCFENumFim, AV27FilRepCFESerie, AV28FilRepTipCFE});
            // Reads until the cursor status is 101, which ends the loop at the end of the result
            // set; every row is counted, but only rows on the current page are sent to the grid.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A201RepTipCFE = H005O2_A201RepTipCFE[0];
               n201RepTipCFE = H005O2_n201RepTipCFE[0];
               A200RepCFESerie = H005O2_A200RepCFESerie[0];
               n200RepCFESerie = H005O2_n200RepCFESerie[0];
               A199RepCFENumFim = H005O2_A199RepCFENumFim[0];
               n199RepCFENumFim = H005O2_n199RepCFENumFim[0];
               A198RepCFENumIni = H005O2_A198RepCFENumIni[0];
               n198RepCFENumIni = H005O2_n198RepCFENumIni[0];
               A933RepEmpRuc = H005O2_A933RepEmpRuc[0];
               n933RepEmpRuc = H005O2_n933RepEmpRuc[0];
               A1EmpCodigo = H005O2_A1EmpCodigo[0];
               n1EmpCodigo = H005O2_n1EmpCodigo[0];
               A194RepTipo = H005O2_A194RepTipo[0];
               A1130RepFchHora = H005O2_A1130RepFchHora[0];
               n1130RepFchHora = H005O2_n1130RepFchHora[0];
               A1318RepNomeCompleto = H005O2_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = H005O2_n1318RepNomeCompleto[0];
               A193RepCodigo = H005O2_A193RepCodigo[0];
               AV37GEmpCodigo = A1EmpCodigo;
               AV38GRepTipo = A194RepTipo;
               AV39GRepFchHora = A1130RepFchHora;
               AV40GRepNomeCompleto = A1318RepNomeCompleto;
               AV42GRepCFENumIni = A198RepCFENumIni;
               AV41GRepCFENumFim = A199RepCFENumFim;
               AV43GRepCFESerie = A200RepCFESerie;
               AV44GRepTipCFE = A201RepTipCFE;
               GXKey = Crypto.GetSiteKey( );
               // The download link carries the record code and record type in an encrypted query
               // string with a checksum, so the target page can reject edited parameters.
               GXEncryptionTmp = "pelnora118.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A193RepCodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A194RepTipo),2,0));
               AV22BaixarArquivo = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("pelnora118.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Exportar Documento</span></a>";
               // The total counts every matching row, on any page, and its signed hash field is
               // reissued on each step so that the next post passes the tamper check.
               AV7TotalRegistros = (long)(AV7TotalRegistros+1);
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
               // A row is sent when the grid shows its last page, when paging is off (zero rows),
               // or when the current record index falls in the window that starts at
               // GRDDADOS_nFirstRecordOnPage. For example, with the first record at 50 and 50
               // records per page, indexes 50 to 99 are sent.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_662( ) ;
                  sendsecurityrow_662( ) ;
               }
               // EOF stays 0 only while paging is on and the index has reached the end of the
               // current window, which means more records lie beyond this page. Otherwise it is
               // set to 1.
               GRDDADOS_nEOF = (short)((((subGrddados_Rows!=0)&&(GRDDADOS_nCurrentRecord>=GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ))) ? 0 : 1));
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
      }

      public void GXEnter( )
      {
         E115O2 ();
         if (returnInSub) return;
      }

      protected void E115O2( )
      {
         returnInSub = false;
         /* Enter Routine */
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // Clearing the message before the refresh ensures that an error from an earlier search
         // does not stay on the page after this one.
         context.DoAjaxRefresh();
         // Keeps the combos in step with the current page and the last row's type values.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavGreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0));
         cmbavGreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0));
      }

   }

}
