/*
 * Backs a web page that lists blacklisted e-mail addresses with filters, paging and per-row
 * actions. STRUPHP0 runs the start event E22HP2. On a POST it then reads every posted control back
 * into its AV variable and checks the signed hash of the hidden page count. E23HP2 turns the size
 * of AV40countSDTEmailsBlackList into a page count, a page combo and navigation-button states.
 * E24HP2 emits one grid row per item of AV33SDTEmailsBlackList, and E11HP2 toggles the status of
 * the address that the injected page script has written into the AV41id field.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Controller;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
namespace GeneXus.Programs {
   public partial class pelnora176 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event with wbGlbDoneStart held at 0, then sets the flag to 1. A POST
      /// re-reads the filter, paging and id controls and echoes each value to the client with
      /// AssignAttri. Any other request method only calls dynload_actions.
      /// </summary>
      protected void STRUPHP0( )
      {
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E22HP2 */
         E22HP2 ();
         context.wbGlbDoneStart = 1;
         if ((GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0))
         {
            /* Read saved SDTs. */
            /* Read variables values. */
            nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_91"), ",", "."));
            subGrddados_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."));
            AV30filBlkEmail = cgiGet( edtavFilblkemail_Internalname);
            AssignAttri("", false, "AV30filBlkEmail", AV30filBlkEmail);
            cmbavFilblktipo.Name = cmbavFilblktipo_Internalname;
            cmbavFilblktipo.CurrentValue = cgiGet( cmbavFilblktipo_Internalname);
            // The combo keeps the raw posted string as CurrentValue, while the variable gets the
            // parsed number cast to short.
            AV31filBlkTipo = (short)(NumberUtil.Val( cgiGet( cmbavFilblktipo_Internalname), "."));
            AssignAttri("", false, "AV31filBlkTipo", StringUtil.Str( (decimal)(AV31filBlkTipo), 1, 0));
            cmbavFilblkestado.Name = cmbavFilblkestado_Internalname;
            cmbavFilblkestado.CurrentValue = cgiGet( cmbavFilblkestado_Internalname);
            AV32filBlkEstado = cgiGet( cmbavFilblkestado_Internalname);
            AssignAttri("", false, "AV32filBlkEstado", AV32filBlkEstado);
            cmbavFilblkwhitelist.Name = cmbavFilblkwhitelist_Internalname;
            cmbavFilblkwhitelist.CurrentValue = cgiGet( cmbavFilblkwhitelist_Internalname);
            AV48FilBlkWhiteList = cgiGet( cmbavFilblkwhitelist_Internalname);
            AssignAttri("", false, "AV48FilBlkWhiteList", AV48FilBlkWhiteList);
            // VCDateTime returns 0 when the posted text is not a valid date-time. In that case an
            // error is queued against the vFILTROINIBLKFECHAREGISTRO control, focus moves to the
            // field, wbErr is set and the variable becomes DateTime.MinValue instead of keeping
            // its previous value.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFiltroiniblkfecharegistro_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"filtro Ini Blk Fecha Registro"}), 1, "vFILTROINIBLKFECHAREGISTRO");
               GX_FocusControl = edtavFiltroiniblkfecharegistro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV51filtroIniBlkFechaRegistro = DateTime.MinValue ;
               AssignAttri("", false, "AV51filtroIniBlkFechaRegistro", context.localUtil.TToC( AV51filtroIniBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               // A valid entry is converted with CToT and echoed back in the same eight-digit date
               // and time layout used in the error branch.
               AV51filtroIniBlkFechaRegistro = context.localUtil.CToT( cgiGet( edtavFiltroiniblkfecharegistro_Internalname));
               AssignAttri("", false, "AV51filtroIniBlkFechaRegistro", context.localUtil.TToC( AV51filtroIniBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "));
            }
            // The end-date filter gets the same validation: an unparsable value sets wbErr and
            // stores DateTime.MinValue.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFiltrofinblkfecharegistro_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"filtro Fin Blk Fecha Registro"}), 1, "vFILTROFINBLKFECHAREGISTRO");
               GX_FocusControl = edtavFiltrofinblkfecharegistro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV52filtroFinBlkFechaRegistro = DateTime.MinValue ;
               AssignAttri("", false, "AV52filtroFinBlkFechaRegistro", context.localUtil.TToC( AV52filtroFinBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV52filtroFinBlkFechaRegistro = context.localUtil.CToT( cgiGet( edtavFiltrofinblkfecharegistro_Internalname));
               AssignAttri("", false, "AV52filtroFinBlkFechaRegistro", context.localUtil.TToC( AV52filtroFinBlkFechaRegistro, 8, 8, 0, 3, "/", ":", " "));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // The rows-per-page combo is parsed to short. E23HP2 later uses this value as the
            // divisor for the page count.
            AV14Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
            AV23TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV23TotalRegistors", AV23TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV19PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            // The posted total page count is accepted only from 0 to 9999, the range of the
            // four-digit ZZZ9 picture. Outside that range an error is queued, wbErr is set and the
            // value becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV22TotalPaginas = 0 ;
               AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
               // Writes a signed token of the formatted page count into a hidden field, so the
               // value that comes back on the next post can be verified.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV22TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
            }
            // The hidden id field carries the e-mail address chosen by the page script's
            // changeStatus or openHist functions.
            AV41id = cgiGet( edtavId_Internalname);
            AssignAttri("", false, "AV41id", AV41id);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA176");
            // The page count is read again straight from the post, so the hash comparison below
            // covers the value exactly as it was submitted.
            AV22TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
            // The value must be formatted with the same ZZZ9 picture used when the token was
            // written. Otherwise an unchanged value would not match the hash.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch the failing properties are logged as JSON, GxWebError is set to 1, and
            // a 403 status with a small HTML body is written. The method then returns.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora176:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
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

      /// <summary>
      /// Runs the same start event as STRUPHP0. When E22HP2 sets returnInSub, the method stops at
      /// once.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E22HP2 */
         E22HP2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. The page is only usable when the global settings report Tipodorravia 2;
      /// otherwise it returns with no parameters, disables the form and sets returnInSub so callers
      /// stop.
      /// </summary>
      protected void E22HP2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Calls pnuc004 with 2 to fill AV27VariaveisGlobais by reference. The Tipodorravia check
         // below and the logged-in user used by E11HP2 both come from this object.
         new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV27VariaveisGlobais) ;
         if ( ! ( AV27VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            returnInSub = true;
            if (true) return;
         }
         // Past the gate, the page title is taken from AV53Pgmdesc and the message label is
         // cleared.
         lblTxttitulo_Caption = AV53Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // Builds a breadcrumb with the current screen and one previous entry linking to
         // pelnora020.aspx. After each change the structure is pushed to the Ajax response, and
         // the result is stored as XML under the session key "Bread".
         AV21SDTBRead.gxTpr_Nometelaatual = AV53Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV21SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV21SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21SDTBRead", AV21SDTBRead);
         AV28WebSession.Set("Bread", AV21SDTBRead.ToXml(false, true, "", ""));
         // Defaults the page size to 10 rows. This value is the divisor in E23HP2's page count.
         AV14Mostrando2 = 10;
         AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         // Removes the session entry SDTPerUsuario when the page starts.
         AV28WebSession.Remove("SDTPerUsuario");
      }

      /// <summary>
      /// Refresh event. Once gx_refresh_fired is true, later calls do nothing. It calls S112 and
      /// stops if S112 sets returnInSub, then derives the record total, page count, page combo,
      /// button states and client script.
      /// </summary>
      protected void E23HP2( )
      {
         if ( gx_refresh_fired )
         {
         }
         else
         {
            gx_refresh_fired = true;
            returnInSub = false;
            S112 ();
            if (returnInSub) return;
            // An empty list gives a record total of "0" and 0 pages.
            if ( AV40countSDTEmailsBlackList.Count == 0 )
            {
               AV23TotalRegistors = "0";
               AssignAttri("", false, "AV23TotalRegistors", AV23TotalRegistors);
               AV22TotalPaginas = 0 ;
               AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV39resto = 0;
               AV22TotalPaginas = 0 ;
               AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
               // A page size of 0 skips the division, leaving 0 pages and avoiding a divide by
               // zero.
               if ( AV14Mostrando2 != 0 )
               {
                  // The page count is rounded up by truncating and adding one page for any
                  // remainder. For example, 23 items at 10 per page give Trunc(2.3) = 2 with
                  // remainder 3, so 3 pages.
                  AV22TotalPaginas = (short)(NumberUtil.Trunc( (decimal)(AV40countSDTEmailsBlackList.Count/ (decimal)(AV14Mostrando2)), 0));
                  AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
                  AV39resto = (short)(AV40countSDTEmailsBlackList.Count%AV14Mostrando2);
                  if ( AV39resto > 0 )
                  {
                     AV22TotalPaginas = (short)(AV22TotalPaginas+1);
                     AssignAttri("", false, "AV22TotalPaginas", StringUtil.LTrimStr( (decimal)(AV22TotalPaginas), 4, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22TotalPaginas), "ZZZ9"), context));
                  }
               }
            }
            // The record total is stored as trimmed text of up to ten digits.
            AV23TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV40countSDTEmailsBlackList.Count), 10, 0));
            AssignAttri("", false, "AV23TotalRegistors", AV23TotalRegistors);
            // The page combo is rebuilt from scratch on every refresh.
            cmbavPagatual.removeAllItems();
            // With no pages the combo is disabled, holds only "0", and the current page is set to
            // 0.
            if ( AV22TotalPaginas == 0 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("0", "0", 0);
               AV19PagAtual = 0;
               AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
               AV19PagAtual = 0;
               AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            }
            else if ( AV22TotalPaginas == 1 )
            {
               // With exactly one page the combo is disabled, holds only "1", and the current page
               // is forced to 1.
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV19PagAtual = 1;
               AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
               AV19PagAtual = 1;
               AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            }
            else
            {
               // With several pages a current page of 0 is first promoted to 1. The combo is then
               // enabled and filled with a window of up to eleven pages centred on the current
               // one.
               if ( AV19PagAtual == 0 )
               {
                  AV19PagAtual = 1;
                  AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
               }
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               // The window runs from the current page minus 5 to plus 5, keeping only numbers
               // from 1 to TotalPaginas. For example, page 7 of 20 lists 2 to 12, and page 2 of 20
               // lists 1 to 7.
               AV12i = (short)(AV19PagAtual-5);
               while ( AV12i <= AV19PagAtual + 5 )
               {
                  if ( ( AV12i > 0 ) && ( AV12i <= AV22TotalPaginas ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV12i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV12i), 4, 0)), 0);
                  }
                  AV12i = (short)(AV12i+1);
               }
            }
            // On page 1 the first and previous buttons are inactive, and next and last become
            // active only when more than one page exists.
            if ( AV19PagAtual == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               if ( AV22TotalPaginas > 1 )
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
               // On the last page, first and previous are active while next and last are inactive.
               // With no records both values are 0, so this branch applies.
               if ( AV19PagAtual == AV22TotalPaginas )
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
                  // Any other current page makes all four navigation buttons active.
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
            // Injects two page functions. Both write the chosen id into the edtavId field, which
            // STRUPHP0 reads into AV41id on the post. changeStatus asks for confirmation and then
            // fires the ALTSTATUS event; openHist fires OPENHIST without asking.
            lblJs_Caption = "<script>"+"function changeStatus(id) { "+"isAltStatus = confirm('"+"¿Desea cambier el estado?')"+"; if (isAltStatus){"+"document.getElementById('"+edtavId_Internalname+"').value = id ;"+"gx.evt.execEvt('',false,'E\\'ALTSTATUS\\'.',this);"+" }}"+"</script>"+"<script>"+"function openHist(id) { "+"document.getElementById('"+edtavId_Internalname+"').value = id ;"+"gx.evt.execEvt('',false,'E\\'OPENHIST\\'.',this);"+" }"+"</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            // The combo's current value is set only after its items exist. The items are then sent
            // to the client as a JavaScript source.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
            // Pushes the list structure to the Ajax response so the client holds its current
            // content.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTEmailsBlackList", AV33SDTEmailsBlackList);
         }
      }

      /// <summary>
      /// Grid load: walks the list with a 1-based index, copies each item's fields into the grid
      /// variables, and builds the status and history HTML. It then sends the row followed by its
      /// security row.
      /// </summary>
      private void E24HP2( )
      {
         /* Grid91_Load Routine */
         returnInSub = false;
         AV54GXV1 = 1;
         while ( AV54GXV1 <= AV33SDTEmailsBlackList.Count )
         {
            AV38item = ((GeneXus.Programs.blacklistemails.SdtSDTEmailsBlackList_item)AV33SDTEmailsBlackList.Item(AV54GXV1));
            AV34gridBlkEmail = AV38item.gxTpr_Blkemail;
            AV35gridBlkTipo = AV38item.gxTpr_Blktipo;
            AV36gridBlkEstado = AV38item.gxTpr_Blkestado;
            AV47gridBlkWhiteList = AV38item.gxTpr_Blkwhitelist;
            AV37gridBlkCantBloqueos = AV38item.gxTpr_Blkcantbloqueos;
            AV50gridBlkFechaRegistro = AV38item.gxTpr_Blkfecharegistro;
            // The address is encoded by JsAttributeString and wrapped in single quotes. This makes
            // it a JavaScript string argument inside an href attribute.
            AV43auxBlkEmail = "'"+JsAttributeString( AV38item.gxTpr_Blkemail)+"'";
            // Whitelisted items ("S") get an inactive icon with no link, and their status combo is
            // drawn grey. The status cannot be changed from this grid.
            if ( StringUtil.StrCmp(AV38item.gxTpr_Blkwhitelist, "S") == 0 )
            {
               AV5Alterar = "<i class=\"ico ico-power-off icon-link-sm bcontexto inactive\" href=\"\"><span>Email esta en la white list</span></i>";
               cmbavGridblkestado.ForeColor = GXUtil.RGB( 198, 198, 198);
            }
            else
            {
               // The %1 placeholder in the icon class becomes "on" when the status is "D" and
               // "off" for any other status. The link calls changeStatus with the encoded address.
               AV5Alterar = "<a class=\"ico ico-power-off icon-link-sm icon-%1 bcontexto\" href=\"javascript:changeStatus("+StringUtil.Trim( AV43auxBlkEmail)+")\"><span>Status</span></a>";
               if ( StringUtil.StrCmp(AV36gridBlkEstado, "D") == 0 )
               {
                  AV5Alterar = StringUtil.Format( AV5Alterar, "on", "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV5Alterar = StringUtil.Format( AV5Alterar, "off", "", "", "", "", "", "", "", "");
               }
               cmbavGridblkestado.ForeColor = GXUtil.RGB( 0, 0, 0);
            }
            // The history link passes the same encoded address to openHist.
            AV44Hist = "<a class=\"ico ico-file-text icon-link-sm bcontexto\" href=\"javascript:openHist("+StringUtil.Trim( AV43auxBlkEmail)+")\"><span>Histórico</span></a>";
            if ( wbStart != -1 )
            {
               wbStart = 91;
            }
            // Each item emits its visible row first and its security row second.
            sendrow_912( ) ;
            sendsecurityrow_912( ) ;
            AV54GXV1 = (int)(AV54GXV1+1);
         }
         // After the loop the grid combos take the values of the last item. An empty list leaves
         // them at whatever the grid variables already held.
         cmbavGridblktipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35gridBlkTipo), 1, 0));
         cmbavGridblkestado.CurrentValue = StringUtil.RTrim( AV36gridBlkEstado);
         cmbavGridblkwhitelist.CurrentValue = StringUtil.RTrim( AV47gridBlkWhiteList);
         /* End function Grid91_Load */
      }

      /// <summary>
      /// Makes a value safe to place inside a quoted javascript: href. Null becomes an empty
      /// string.
      /// </summary>
      private static string JsAttributeString( string value )
      {
         string js = System.Web.HttpUtility.JavaScriptStringEncode( value ?? "").Replace("%", "\\u0025");
         return System.Web.HttpUtility.HtmlAttributeEncode( js);
      }

      /// <summary>
      /// Status toggle for the address in AV41id, trimmed. The new status is read back after the
      /// change, so the log entry names the resulting state. That state is described through the
      /// domain of blocked and unblocked values. pnuc052 records the entry with the logged-in user
      /// from AV27VariaveisGlobais and AV55Pgmname.
      /// </summary>
      protected void E11HP2( )
      {
         /* Altstatus_Click Routine */
         returnInSub = false;
         new GeneXus.Programs.blacklistemails.interfacebd(context ).gxep_alterastatus(  StringUtil.Trim( AV41id)) ;
         new GeneXus.Programs.blacklistemails.interfacebd(context ).gxep_retornastatus(  StringUtil.Trim( AV41id), out  AV46BlkEstado) ;
         new GeneXus.Programs.pnuc052(context ).execute(  AV27VariaveisGlobais.gxTpr_Usuariologado,  "Se modificó el estado del correo electrónico \""+StringUtil.Trim( AV41id)+"\" para \""+StringUtil.Trim( gxdomainbloqueadodesbloqueado.getDescription(context,AV46BlkEstado))+"\" en la BlackList",  AV55Pgmname,  0) ;
      }

   }
}
