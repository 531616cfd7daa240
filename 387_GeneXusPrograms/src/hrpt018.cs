/*
 * Serves a web page that lists report records, one page at a time. Each record carries an issuer
 * value, a signing date, error text, a last execution time and an attempt count, and the list is
 * filtered by a RUC text and a start and end date. STRUPIP0 runs the Start event, then on a POST
 * reads and checks the form values and a signed hash over the page count, answering 403 when the
 * hash does not match. S112 loads the data: it asks for the full matching set to get the total,
 * then fetches only the current page at the chosen page size. The refresh event E21IP2 reloads the
 * data, writes the grid rows and rebuilds the page selector and the four navigation buttons, and
 * the click handlers change AV24PagAtual before asking for that refresh.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class hrpt018 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Startup for each request: the Start event runs first, and only then, on a POST, are the
      /// saved form values read back into the page variables. Any check that fails sets wbErr and
      /// puts a message on the field, and a bad hash ends the request early with a 403 page.
      /// </summary>
      protected void STRUPIP0( )
      {
         before_start_formulas( ) ;
         // The flag is 0 while the Start event runs and 1 afterwards, so anything that checks it
         // can tell whether startup is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E19IP2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_45 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_45"), ",", "."));
            // Row totals come from the client as numbers with "," and "." as separators, parsed
            // the same way as the grid row count above.
            subGrddados_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."));
            AV13filRUC = cgiGet( edtavFilruc_Internalname);
            AssignAttri("", false, "AV13filRUC", AV13filRUC);
            // VCDate returns 0 when the posted text is not a valid date in format mode 2. The
            // field then gets an error message, takes focus and is set to DateTime.MinValue rather
            // than keeping the bad text.
            if ( context.localUtil.VCDate( cgiGet( edtavDatinicio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Inicio"}), 1, "vDATINICIO");
               GX_FocusControl = edtavDatinicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10DatInicio = DateTime.MinValue;
               AssignAttri("", false, "AV10DatInicio", context.localUtil.Format(AV10DatInicio, "99/99/9999"));
            }
            else
            {
               // When the date is valid, it is parsed with the same mode 2 that was used to check
               // it and sent back to the client in 99/99/9999 form.
               AV10DatInicio = context.localUtil.CToD( cgiGet( edtavDatinicio_Internalname), 2);
               AssignAttri("", false, "AV10DatInicio", context.localUtil.Format(AV10DatInicio, "99/99/9999"));
            }
            // The end date is checked the same way as the start date: an invalid value becomes
            // DateTime.MinValue and is flagged on vDATFIM.
            if ( context.localUtil.VCDate( cgiGet( edtavDatfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Fim"}), 1, "vDATFIM");
               GX_FocusControl = edtavDatfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9DatFim = DateTime.MinValue;
               AssignAttri("", false, "AV9DatFim", context.localUtil.Format(AV9DatFim, "99/99/9999"));
            }
            else
            {
               AV9DatFim = context.localUtil.CToD( cgiGet( edtavDatfim_Internalname), 2);
               AssignAttri("", false, "AV9DatFim", context.localUtil.Format(AV9DatFim, "99/99/9999"));
            }
            // The page-size combo is restored from the post, and its value becomes AV18Mostrando2,
            // which S112 passes on as the number of rows per page.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // NumberUtil.Val parses with "." as the decimal point, and the result is cast to
            // short.
            AV18Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV18Mostrando2", StringUtil.LTrimStr( (decimal)(AV18Mostrando2), 3, 0));
            AV33TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV33TotalRegistors", AV33TotalRegistors);
            // The current page comes back from the page combo. If it is 0 here, S112 later treats
            // it as page 1.
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV24PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
            // The page count is accepted only within 0 to 9999999999. A value outside that range
            // is reported as a bad number and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32TotalPaginas = 0;
               AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
               // The page count is written back with a signed token over its ZZZZZZZZZ9 form, so
               // the next post can be checked against it.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"), context));
            }
            else
            {
               AV32TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"), context));
            }
            AV37auxMsg = cgiGet( edtavAuxmsg_Internalname);
            AssignAttri("", false, "AV37auxMsg", AV37auxMsg);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            // The property set starts with a fixed salt entry, and TotalPaginas is added after it.
            // Its string form is what the posted hsh value must match.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshHRPT018");
            // The page count is read again here without the range check above, and this value is
            // the one folded into the hash.
            AV32TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"));
            hsh = cgiGet( "hsh") ;
            // The hash is checked with the site key. If it does not match, the request is logged
            // with the JSON of the checked values, GxWebError is set to 1, a plain 403 page is
            // written and the method returns before any further processing.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("hrpt018:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
            else
            {
            }
         }
         else
         {
            // A request that is not a POST reads no saved values and only runs the dynamic-load
            // actions.
            dynload_actions( ) ;
            /* No data req. */
         }
      }

      /// <summary>
      /// Entry point for the Start event when it is called on its own, outside STRUPIP0.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E19IP2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It loads the global variables, may redirect the user, sets the page title
      /// from AV39Pgmdesc and then does the first data load through S112.
      /// </summary>
      protected void E19IP2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills AV34VariaveisGlobais using mode 2, and its Usrtipo field decides the redirect
         // below.
         new pnuc004(context ).execute(  2, ref  AV34VariaveisGlobais) ;
         // The redirect happens only when both are true: the pnuc308 check returns false and the
         // user type is not "A".
         if ( ! ( new pnuc308(context).executeUdp( ) ) && ( StringUtil.StrCmp(AV34VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The link parameters (1 and the program name) are URL-encoded, joined by a comma,
            // given a 6-character checksum and encrypted with the site key before they are added
            // to the query string.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV38Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            // Disables the form, so this page is not processed further once the redirect has been
            // issued.
            context.wjLocDisableFrm = 1;
         }
         lblTxttitulo_Caption = AV39Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the grid data. With filter 'RUC', start date 'D1' and end date 'D2', the first call
      /// returns every match, and its Count becomes AV41TotalOmissos. When that count is not zero,
      /// the collection is replaced by just one page from a second call.
      /// </summary>
      protected void S112( )
      {
         /* 'CARREGAOMISSOS' Routine */
         returnInSub = false;
         AV29SDTReportesOmissos = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "");
         GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1 = AV29SDTReportesOmissos;
         new dp_buscaomissoscount(context ).execute(  AV13filRUC,  AV10DatInicio,  AV9DatFim, out  GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1) ;
         AV29SDTReportesOmissos = GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1;
         // AV41TotalOmissos holds the size of the full result, not of one page. E21IP2 shows it as
         // the record total.
         AV41TotalOmissos = AV29SDTReportesOmissos.Count;
         // When nothing matches, AV29SDTReportesOmissos stays as the empty result of the count
         // call, and the current page is left unchanged.
         if ( AV29SDTReportesOmissos.Count != 0 )
         {
            // A fresh collection is created so the page fetch does not add to the full result
            // loaded above.
            AV29SDTReportesOmissos = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "");
            // Page 0 means no page has been chosen yet, so the fetch starts at page 1.
            if ( (0==AV24PagAtual) )
            {
               AV24PagAtual = 1;
               AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
            }
            GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1 = AV29SDTReportesOmissos;
            // The chosen page size and the current page are passed as the paging arguments.
            new dp_buscaomissos(context ).execute(  AV13filRUC,  AV10DatInicio,  AV9DatFim,  AV18Mostrando2,  AV24PagAtual, out  GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1) ;
            AV29SDTReportesOmissos = GXt_objcol_SdtSDTReportesOmissos_SDTReportesOmissosItem1;
         }
      }

      /// <summary>
      /// Entry point for the Enter event.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11IP2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The Enter event asks for a refresh, so E21IP2 reloads the data with the posted filters,
      /// and then it pushes the current item, the page combo and the collection to the client.
      /// </summary>
      protected void E11IP2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }

      private void E20IP2( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Refresh event. It reloads data, shows any pending message, writes the grid rows, rebuilds
      /// the page selector and sets the navigation buttons.
      /// </summary>
      protected void E21IP2( )
      {
         // Once gx_refresh_fired is set, later calls return at once, so several refresh requests
         // in one pass do only one reload.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         // A pending message is turned into the label caption through pnuc037 and then cleared, so
         // it shows on one refresh only.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37auxMsg)) )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  AV37auxMsg,  1,  "", out  GXt_char2) ;
            lblTxtmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            AV37auxMsg = "";
            AssignAttri("", false, "AV37auxMsg", AV37auxMsg);
         }
         if ( AV29SDTReportesOmissos.Count != 0 )
         {
            // The collection is walked by index from 1 to Count, and each item becomes one grid
            // row.
            AV40GXV1 = 1;
            while ( AV40GXV1 <= AV29SDTReportesOmissos.Count )
            {
               AV30SDTReportesOmissosItem = ((SdtSDTReportesOmissos_SDTReportesOmissosItem)AV29SDTReportesOmissos.Item(AV40GXV1));
               AV23OmiRptRucEmi = AV30SDTReportesOmissosItem.gxTpr_Omirptrucemi;
               AssignAttri("", false, edtavOmirptrucemi_Internalname, AV23OmiRptRucEmi);
               // The issuer value and signing date of each row are signed with a token keyed by
               // the row index sGXsfl_45_idx, so changes to them on the client can be detected.
               GxWebStd.gx_hidden_field( context, "gxhash_vOMIRPTRUCEMI_"+sGXsfl_45_idx, GetSecureSignedToken( sGXsfl_45_idx, StringUtil.RTrim( context.localUtil.Format( AV23OmiRptRucEmi, "")), context));
               AV19OmiRptDtaAssinatura = AV30SDTReportesOmissosItem.gxTpr_Omirptdtaassinatura;
               // The signing date is shown in the short 99/99/99 form, and the last execution time
               // is shown as date plus time through TToC.
               AssignAttri("", false, edtavOmirptdtaassinatura_Internalname, context.localUtil.Format(AV19OmiRptDtaAssinatura, "99/99/99"));
               GxWebStd.gx_hidden_field( context, "gxhash_vOMIRPTDTAASSINATURA_"+sGXsfl_45_idx, GetSecureSignedToken( sGXsfl_45_idx, AV19OmiRptDtaAssinatura, context));
               AV21OmiRptErro = AV30SDTReportesOmissosItem.gxTpr_Omirpterro;
               AssignAttri("", false, edtavOmirpterro_Internalname, AV21OmiRptErro);
               AV20OmiRptDtaHoraUltimaExecucao = AV30SDTReportesOmissosItem.gxTpr_Omirptdtahoraultimaexecucao;
               AssignAttri("", false, edtavOmirptdtahoraultimaexecucao_Internalname, context.localUtil.TToC( AV20OmiRptDtaHoraUltimaExecucao, 8, 5, 0, 3, "/", ":", " "));
               AV22OmiRptIntentos = AV30SDTReportesOmissosItem.gxTpr_Omirptintentos;
               AssignAttri("", false, edtavOmirptintentos_Internalname, StringUtil.LTrimStr( (decimal)(AV22OmiRptIntentos), 10, 0));
               // Every row gets the same HTML for a refresh icon with the text "Reprocessar" in
               // its action column.
               AV11Editar = "<i class=\"ico ico-refresh-2 icon-link-sm bcontexto\"><span>Reprocessar</span></i>" ;
               AssignAttri("", false, edtavEditar_Internalname, AV11Editar);
               sendrow_452( ) ;
               // In full Ajax mode the row is also sent as an Ajax load for grid 45, except while
               // that grid is already refreshing.
               if ( isFullAjaxMode( ) && ! bGXsfl_45_Refreshing )
               {
                  context.DoAjaxLoad(45, GrddadosRow);
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
         }
         // The page combo is emptied and filled again on every refresh. The page-count branches
         // below read AV32TotalPaginas after S122 has run.
         cmbavPagatual.removeAllItems();
         S122 ();
         if (returnInSub) return;
         // With no pages, the combo is disabled and holds only "0", and the current page is forced
         // to 0.
         if ( AV32TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV32TotalPaginas = 0;
            AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"), context));
            AV24PagAtual = 0;
            AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         }
         else
         {
            // With one page, the combo is disabled and holds only "1", and both the current page
            // and the page count are set to 1.
            if ( AV32TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV24PagAtual = 1;
               AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
               AV32TotalPaginas = 1;
               AssignAttri("", false, "AV32TotalPaginas", StringUtil.LTrimStr( (decimal)(AV32TotalPaginas), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32TotalPaginas), "ZZZZZZZZZ9"), context));
            }
            else
            {
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               // With several pages, the combo lists a window of up to eleven pages around the
               // current one, kept within 1 to AV32TotalPaginas. For example, page 3 of 20 gives 1
               // to 8, and page 18 of 20 gives 13 to 20.
               AV8AuxPagAtual = AV24PagAtual;
               AV14i = (short)(AV24PagAtual-5);
               while ( AV14i <= AV24PagAtual+5 )
               {
                  if ( ( AV14i > 0 ) && ( AV14i <= AV32TotalPaginas ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV14i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV14i), 4, 0)), 0);
                  }
                  AV14i = (short)(AV14i+1);
               }
               // The page saved before the loop is written back and sent to the client.
               AV24PagAtual = AV8AuxPagAtual;
               AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
            }
         }
         // The record total shown is the count of all matching reports, formatted to up to 9
         // digits.
         AV33TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV41TotalOmissos), 9, 0));
         AssignAttri("", false, "AV33TotalRegistors", AV33TotalRegistors);
         // On page 1, first and previous are inactive, and next and last become active only when
         // more than one page exists.
         if ( AV24PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV32TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else
         {
            // On the last page, first and previous are active and next and last are inactive. With
            // zero pages, AV24PagAtual was set to 0 above, so it equals AV32TotalPaginas and this
            // branch is taken.
            if ( AV24PagAtual == AV32TotalPaginas )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               // Any page between the first and the last enables all four navigation buttons.
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         // The refreshed item, the page combo with its current value and the collection are pushed
         // to the client at the end.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }

      /// <summary>
      /// Changing the page size returns to page 1 before the refresh, so the new size is applied
      /// from the start of the result.
      /// </summary>
      protected void E12IP2( )
      {
         /* Mostrando2_Click Routine */
         returnInSub = false;
         AV24PagAtual = 1;
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }

      /// <summary>
      /// Choosing a page in the combo does not change AV24PagAtual here, because the refresh uses
      /// the page value posted from the combo.
      /// </summary>
      protected void E13IP2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }

      /// <summary>
      /// The first-page button sets the page to 1 and asks for a refresh.
      /// </summary>
      protected void E14IP2( )
      {
         /* Btn_primeiro_Click Routine */
         returnInSub = false;
         AV24PagAtual = 1;
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }

      /// <summary>
      /// The previous-page button subtracts 1 with no lower bound in this method. E21IP2 disables
      /// this button on page 1, so it is not offered there.
      /// </summary>
      protected void E15IP2( )
      {
         /* Btn_anterior_Click Routine */
         returnInSub = false;
         AV24PagAtual = (short)(AV24PagAtual-1);
         AssignAttri("", false, "AV24PagAtual", StringUtil.LTrimStr( (decimal)(AV24PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTReportesOmissosItem", AV30SDTReportesOmissosItem);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29SDTReportesOmissos", AV29SDTReportesOmissos);
      }
   }

}
