/*
 * Runs the startup, refresh and event handling of a web page that lists declarations in a paged
 * grid, filtered by month, year and sequence. Startup hides the action buttons and four hidden
 * parameter inputs, runs the start routine, and on POST reads each posted control back into its AV
 * field with a range check. It then checks a keyed hash over the page total and answers 403 if the
 * hash does not match. Grid rows get links to injected script functions, which copy a row's keys
 * into the hidden inputs and raise server events. The paging events move AV35PagAtual and ask for
 * an Ajax refresh, while E17HE2 and E18HE2 redirect to hext002.aspx with an encrypted query.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Encryption;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hext001 : GXDataArea
   {
      /// <summary>
      /// Sets the initial visibility and enabled state. Every change made on the server is mirrored
      /// to the client through AssignProp, with the number written as trimmed text, so a value of 0
      /// is sent as "0".
      /// </summary>
      protected void before_start_formulas( )
      {
         AV78Pgmdesc = "Declaración de Proveedores";
         AV77Pgmname = "HEXT001";
         bttButtondelete_Visible = 0;
         AssignProp("", false, bttButtondelete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtondelete_Visible), 5, 0), true);
         bttButtonupdate_Visible = 0;
         AssignProp("", false, bttButtonupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtonupdate_Visible), 5, 0), true);
         bttButtoncopy_Visible = 0;
         AssignProp("", false, bttButtoncopy_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButtoncopy_Visible), 5, 0), true);
         // The four parameter inputs (year, month, sequence, RUC) are hidden but still posted. The
         // injected script writes a row's keys into them, and STRUPHE0 reads them back on POST.
         edtavParyear_Visible = 0;
         AssignProp("", false, edtavParyear_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParyear_Visible), 5, 0), true);
         cmbavParmonth.Visible = 0;
         AssignProp("", false, cmbavParmonth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavParmonth.Visible), 5, 0), true);
         edtavParseq_Visible = 0;
         AssignProp("", false, edtavParseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParseq_Visible), 5, 0), true);
         edtavParruc_Visible = 0;
         AssignProp("", false, edtavParruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParruc_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavBaixarxml_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
         /* End function before_start_formulas */
      }

      /// <summary>
      /// Request entry for startup. The start routine runs before any posted value is read, so on
      /// POST the posted values overwrite whatever the routine set for the same variables.
      /// </summary>
      protected void STRUPHE0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is held at 0 only while the start routine runs and is set to 1 as soon
         // as it returns.
         context.wbGlbDoneStart = 0;
         E21HE2( ) ;
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid's row count and record count come from hidden fields. The cast to int drops
            // any fraction that Math.Round at 18 decimals keeps.
            nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            cmbavFiltromes.Name = cmbavFiltromes_Internalname;
            cmbavFiltromes.CurrentValue = cgiGet( cmbavFiltromes_Internalname);
            AV22filtroMes = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltromes_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22filtroMes", StringUtil.LTrimStr( (decimal)(AV22filtroMes), 2, 0));
            // Each numeric input follows the same pattern. A value outside its range (0 to 9999
            // here) adds a bad-number message, moves focus to the control, sets wbErr and stores
            // 0. Otherwise the value is cast, so 2023.7 becomes 2023 because the decimal-to-short
            // cast drops the fraction.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROANO");
               GX_FocusControl = edtavFiltroano_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19filtroAno = 0;
               AssignAttri("", false, "AV19filtroAno", StringUtil.LTrimStr( (decimal)(AV19filtroAno), 4, 0));
            }
            else
            {
               AV19filtroAno = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroano_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV19filtroAno", StringUtil.LTrimStr( (decimal)(AV19filtroAno), 4, 0));
            }
            // The sequence filter accepts only 0 to 99, matching the two-digit width used when it
            // is echoed back.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROSEQ");
               GX_FocusControl = edtavFiltroseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23filtroSeq = 0;
               AssignAttri("", false, "AV23filtroSeq", StringUtil.LTrimStr( (decimal)(AV23filtroSeq), 2, 0));
            }
            else
            {
               AV23filtroSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV23filtroSeq", StringUtil.LTrimStr( (decimal)(AV23filtroSeq), 2, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV30Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
            // The total-records text is taken as posted, with no range check, because it is a
            // string field.
            AV49TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV49TotalRegistors", AV49TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV35PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
            // The page total is range-checked against 18 digits. The upper bound
            // 999999999999999999 still fits in a long.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48TotalPaginas = 0;
               AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
               // A signed token of the page total is written back as a hidden field. The total is
               // formatted with the 18-position mask, for example 12 is formatted as "12" with no
               // leading zeros or padding.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV48TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            // The hidden sequence parameter allows 0 to 9999, a wider range than the 0 to 99
            // allowed for the sequence filter.
            if ( ( context.localUtil.CToN( cgiGet( edtavParseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavParseq_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARSEQ");
               GX_FocusControl = edtavParseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV68parSeq = 0;
               AssignAttri("", false, "AV68parSeq", StringUtil.LTrimStr( (decimal)(AV68parSeq), 4, 0));
            }
            else
            {
               AV68parSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavParseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV68parSeq", StringUtil.LTrimStr( (decimal)(AV68parSeq), 4, 0));
            }
            // The hidden RUC parameter is copied as posted text, with no check.
            AV69parRUC = cgiGet( edtavParruc_Internalname);
            AssignAttri("", false, "AV69parRUC", AV69parRUC);
            if ( ( context.localUtil.CToN( cgiGet( edtavParyear_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavParyear_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPARYEAR");
               GX_FocusControl = edtavParyear_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV70parYear = 0;
               AssignAttri("", false, "AV70parYear", StringUtil.LTrimStr( (decimal)(AV70parYear), 4, 0));
            }
            else
            {
               AV70parYear = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavParyear_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV70parYear", StringUtil.LTrimStr( (decimal)(AV70parYear), 4, 0));
            }
            cmbavParmonth.Name = cmbavParmonth_Internalname;
            cmbavParmonth.CurrentValue = cgiGet( cmbavParmonth_Internalname);
            AV71parMonth = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavParmonth_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV71parMonth", StringUtil.LTrimStr( (decimal)(AV71parMonth), 2, 0));
            // The integrity check combines the site key, a salt fixed to this page and the
            // formatted page total, then compares the result with the posted "hsh" value.
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"HEXT001");
            // The page total is read again without a range check, so the hashed string comes from
            // the raw posted value. This holds even when the earlier check set AV48TotalPaginas to
            // 0.
            AV48TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
            hsh = cgiGet( "hsh");
            // If the hash does not match, the failure is logged with the checked values, status
            // 403 and a short HTML body are written, and the method returns without doing anything
            // more.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("hext001:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code "+403.ToString());
               return  ;
            }
         }
         else
         {
            // Requests that are not POST take the dynamic-load path instead of reading posted
            // values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own, without the surrounding startup steps.
      /// </summary>
      protected void GXStart( )
      {
         E21HE2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Calls four sub-routines in a fixed order. Any of them can set returnInSub, which ends the
      /// chain before the later ones and before the script is injected.
      /// </summary>
      protected void E21HE2( )
      {
         /* Start Routine */
         returnInSub = false;
         S112( ) ;
         if (returnInSub) return;
         S122( ) ;
         if (returnInSub) return;
         S132( ) ;
         if (returnInSub) return;
         S142( ) ;
         if (returnInSub) return;
         // Defines three client functions that write seq, year, month and RUC into the hidden
         // inputs vPARSEQ, vPARYEAR, vPARMONTH and vPARRUC and then raise the matching server
         // event. The delete function does this only after the user accepts a confirm dialog. The
         // grid links built in E23HE2 call these functions.
         lblJs2_Caption = "<script>function UPDDECPROV(seq, ano, mes, ruc){document.getElementById('vPARSEQ').value = seq;document.getElementById('vPARYEAR').value = ano;document.getElementById('vPARMONTH').value = mes;document.getElementById('vPARRUC').value = ruc;gx.evt.execEvt('',false,'E\\'UPDDECPROV\\'.',this);}; function COPDECPROV(seq, ano, mes, ruc){document.getElementById('vPARSEQ').value = seq;document.getElementById('vPARYEAR').value = ano;document.getElementById('vPARMONTH').value = mes;document.getElementById('vPARRUC').value = ruc;gx.evt.execEvt('',false,'E\\'COPDECPROV\\'.',this);}; function DLTDECPROV(seq, ano, mes, ruc){let ok = confirm('Deseja exluir?'); if(ok){document.getElementById('vPARSEQ').value = seq;document.getElementById('vPARYEAR').value = ano;document.getElementById('vPARMONTH').value = mes;document.getElementById('vPARRUC').value = ruc; gx.evt.execEvt('',false,'E\\'DLTDECPROV\\'.',this)};}</script>";
         AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
      }

      /// <summary>
      /// Refresh routine. The gx_refresh_fired flag makes it run once per request, and a second
      /// call returns at once.
      /// </summary>
      protected void E22HE2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         S152( ) ;
         if (returnInSub) return;
         S162( ) ;
         if (returnInSub) return;
         // After the two sub-routines, the page combo is set to the current page number as text
         // and its value list is sent to the client. Both collections are then added to the Ajax
         // response.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Grid load. It walks AV58SDTDeclaracion by a 1-based index up to Count, fills the row
      /// variables from each item, and sends one row plus its security row per item.
      /// </summary>
      private void E23HE2( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         AV75GXV1 = 1;
         while ( AV75GXV1 <= AV58SDTDeclaracion.Count )
         {
            AV27item = ((SdtSDTDeclaracion_item)AV58SDTDeclaracion.Item(AV75GXV1));
            // The four row keys become quoted JavaScript arguments, for example sequence 3, year
            // 2023, month 7 and RUC "X" give '3','2023','7','X'; any RUC character other than an
            // ASCII letter or digit is written as a \uXXXX escape.
            AV72auxPar = "'" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27item.gxTpr_Decsec), 2, 0)) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27item.gxTpr_Decano), 4, 0)) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27item.gxTpr_Decmes), 2, 0)) + "','" + EscapeJsArg( AV27item.gxTpr_Decruc) + "'";
            // All three links share the same argument list and differ only in icon, label and the
            // script function they call.
            AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:UPDDECPROV(" + StringUtil.Trim( AV72auxPar) + ")\"><span>Editar</span></a>";
            AV18Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:DLTDECPROV(" + StringUtil.Trim( AV72auxPar) + ")\"><span>Eliminar</span></a>";
            AV59Copiar = "<a class=\"ico ico-documents-text icon-link-sm bcontexto\" href=\"javascript:COPDECPROV(" + StringUtil.Trim( AV72auxPar) + ")\"><span>Copiar</span></a>";
            AV38ruc = AV27item.gxTpr_Decruc;
            // The month number is turned into its text through the month domain description.
            AV56mesStr = (String)(gxdomainmonth.getDescription(context,AV27item.gxTpr_Decmes));
            AV6ano = AV27item.gxTpr_Decano;
            // An item whose XML timestamp is DateTime.MinValue shows "No generado". Any other
            // timestamp is formatted with the date-and-time mask.
            AV57dataAssStr = (DateTime.MinValue==AV27item.gxTpr_Decfechahoraxml ? "No generado" : context.localUtil.Format( AV27item.gxTpr_Decfechahoraxml, "99/99/9999 99:99"));
            // The software and RUC counts are narrowed to short and int for the grid columns.
            // Sequence and informed zone are narrowed to short.
            AV36qtdSoft = (short)(AV27item.gxTpr_Deccantsoft);
            AV74gridQtdRut = (int)(AV27item.gxTpr_Deccantruc);
            AV41seq = (short)(AV27item.gxTpr_Decsec);
            AV73gridDecZonaInformada = (short)(AV27item.gxTpr_Deczonainformada);
            sendrow_352( ) ;
            sendsecurityrow_352( ) ;
            AV75GXV1 = (int)(AV75GXV1+1);
         }
         // The collection is emptied once its rows are sent, so a second load in the same request
         // would send no rows unless the collection is filled again.
         AV58SDTDeclaracion.Clear();
      }

      private static string EscapeJsArg( string value )
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         foreach ( char c in value ?? "" )
         {
            if ( ( c >= '0' && c <= '9' ) || ( c >= 'A' && c <= 'Z' ) || ( c >= 'a' && c <= 'z' ) )
               sb.Append(c);
            else
               sb.Append("\\u").Append(((int)c).ToString("x4"));
         }
         return sb.ToString();
      }

      /// <summary>
      /// The Enter action runs E24HE2, which goes back to page 1 and refreshes.
      /// </summary>
      public void GXEnter( )
      {
         E24HE2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets page 1, requests an Ajax refresh, then syncs the page combo and sends both
      /// collections. The handlers below repeat this tail and differ only in how they set
      /// AV35PagAtual.
      /// </summary>
      protected void E24HE2( )
      {
         returnInSub = false;
         AV35PagAtual = 1;
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Jumps to the last page by copying the page total that was checked on POST.
      /// </summary>
      protected void E16HE2( )
      {
         returnInSub = false;
         AV35PagAtual = AV48TotalPaginas;
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Sets page 1 before refreshing.
      /// </summary>
      protected void E13HE2( )
      {
         returnInSub = false;
         AV35PagAtual = 1;
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Moves back one page and refreshes.
      /// </summary>
      protected void E14HE2( )
      {
         returnInSub = false;
         AV35PagAtual = (long)(AV35PagAtual-1);
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Moves forward one page and refreshes.
      /// </summary>
      protected void E15HE2( )
      {
         returnInSub = false;
         AV35PagAtual = (long)(AV35PagAtual+1);
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Sets page 1 before refreshing.
      /// </summary>
      protected void E11HE2( )
      {
         returnInSub = false;
         AV35PagAtual = 1;
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Refreshes without changing the current page.
      /// </summary>
      protected void E12HE2( )
      {
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      /// <summary>
      /// Starts a new entry. S172 runs first and can end the handler through returnInSub. After
      /// that, hext002.aspx is opened in "INS" mode with an empty JSON argument.
      /// </summary>
      protected void E17HE2( )
      {
         /* 'Novo' Routine */
         returnInSub = false;
         S172( ) ;
         if (returnInSub) return;
         AV60Modo = "INS";
         AV67JSON = "";
         GXKey = Crypto.GetSiteKey( );
         // The query is the target name followed by the URL-encoded mode and JSON joined by a
         // comma. A checksum of that string is appended, and the result is encrypted with the site
         // key, so the parameters travel only in encrypted form.
         GXEncryptionTmp = "hext002.aspx"+UrlEncode(StringUtil.RTrim(AV60Modo)) + "," + UrlEncode(StringUtil.RTrim(AV67JSON));
         CallWebObject(formatLink("hext002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // Sets the flag that disables the form after the redirect has been requested.
         context.wjLocDisableFrm = (short)(1);
      }

      /// <summary>
      /// Edit handler. It packs the sequence, RUC, year and month that the injected script posted
      /// into the hidden inputs into a new object, and each property assignment is echoed to the
      /// Ajax response.
      /// </summary>
      protected void E18HE2( )
      {
         returnInSub = false;
         S172( ) ;
         if (returnInSub) return;
         AV60Modo = "UPD";
         AV62SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV62SDTDeclaracionProvedores.gxTpr_Seq = AV68parSeq;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ruc = AV69parRUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ano = AV70parYear;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Mes = AV71parMonth;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         // The object is serialized to JSON and passed as the second argument, with mode "UPD",
         // using the same encrypted-link scheme as E17HE2.
         AV65paramsJSON = AV62SDTDeclaracionProvedores.ToJSonString(false, true);
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hext002.aspx"+UrlEncode(StringUtil.RTrim(AV60Modo)) + "," + UrlEncode(StringUtil.RTrim(AV65paramsJSON));
         CallWebObject(formatLink("hext002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = (short)(1);
      }
   }
}
