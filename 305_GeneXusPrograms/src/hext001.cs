/*
 * Runs a paged list page for declarations, with access checks, a page selector, navigation
 * buttons, and actions that view or remove one declaration. S112 sets the title, sets the page to
 * 1 and fills AV53VariaveisGlobais. S122 reads that object to decide whether the request may go
 * on, and which controls stay visible. S132 sets the page size AV30Mostrando2 to 10. S152 loads
 * the count list and one page of rows with that size. S162 then turns the count into
 * AV48TotalPaginas through S182 and sets the selector and buttons to match. Routines report an
 * early stop through the shared returnInSub flag, and the wb_table methods write the HTML as a
 * chain of open and close calls.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Xml;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class hext001 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Shows one declaration in mode DSP. It first removes the session keys listed in S172. It
      /// then copies the parameter fields AV68parSeq, AV69parRUC, AV70parYear and AV71parMonth into
      /// a new declaration object, serializes it to JSON and redirects to hext002 with the mode and
      /// the JSON.
      /// </summary>
      protected void E19HE2( )
      {
         returnInSub = false;
         S172 ();
         if (returnInSub) return;
         AV60Modo = "DSP";
         AV62SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV62SDTDeclaracionProvedores.gxTpr_Seq = AV68parSeq;
         // Each property change is followed by ajax_rsp_assign_sdt_attri, so the copy of
         // AV62SDTDeclaracionProvedores sent to the client matches the server object after every
         // step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ruc = AV69parRUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ano = AV70parYear;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Mes = AV71parMonth;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV65paramsJSON = AV62SDTDeclaracionProvedores.ToJSonString(false, true);
         GXKey = Crypto.GetSiteKey( );
         // The plain text is the page name, then the URL-encoded mode, a comma and the URL-encoded
         // JSON. A six-character checksum of that text is appended, and the whole string is
         // encrypted with the site key before it becomes the query string.
         GXEncryptionTmp = "hext002.aspx"+UrlEncode(StringUtil.RTrim(AV60Modo)) + "," + UrlEncode(StringUtil.RTrim(AV65paramsJSON));
         CallWebObject(formatLink("hext002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // wjLocDisableFrm is set after CallWebObject, as in every other redirect and early exit
         // in this class.
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Builds the same four-field declaration object as E19HE2, but passes it to pext001 with
      /// mode DLT. It then refreshes the page through Ajax instead of leaving it.
      /// </summary>
      protected void E20HE2( )
      {
         /* 'Remover' Routine */
         returnInSub = false;
         AV60Modo = "DLT";
         AV62SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
         AV62SDTDeclaracionProvedores.gxTpr_Seq = AV68parSeq;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ruc = AV69parRUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Ano = AV70parYear;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         AV62SDTDeclaracionProvedores.gxTpr_Mes = AV71parMonth;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTDeclaracionProvedores", AV62SDTDeclaracionProvedores);
         // The object goes by ref, so pext001 may replace it. The exception output AV63Exception
         // is not read in this routine.
         new pext001(context ).execute( ref  AV62SDTDeclaracionProvedores, AV60Modo, out  AV63Exception) ;
         // The mode is set back to INS after the call, so code that reads AV60Modo later in the
         // request sees insert mode, not DLT.
         AV60Modo = "INS";
         context.DoAjaxRefresh();
         // After the refresh request, the selector value, the count list and the row list are sent
         // to the client again, so the browser keeps the current page.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Count_SDTDeclaracion", AV13Count_SDTDeclaracion);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDeclaracion", AV58SDTDeclaracion);
      }

      protected void S122( )
      {
         /* 'SUPERVISOR DE SEGURIDAD' Routine */
         returnInSub = false;
         // Only a Tipodorravia of 2 may use this page. Any other value ends the request with empty
         // return parameters and sets returnInSub, so callers must check it and stop.
         if ( ! ( AV53VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Partner users (type P) must have extension 2 active for their partner record. The
         // cursor is opened with the partner key from the global object.
         if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H00HE2 */
            pr_default.execute(0, new Object[] {AV53VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // The loop ends when the cursor status reaches 101, and the break keeps only the first
            // row. With no row the loop body never runs, and AV54SocSequencial keeps whatever
            // value it had before.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1575SocClaveSocio = H00HE2_A1575SocClaveSocio[0];
               A1574SocSequencial = H00HE2_A1574SocSequencial[0];
               AV54SocSequencial = A1574SocSequencial;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // interfacebd returns in AV55isAtiva whether extension 2 is active for that partner
            // sequence. When it is not, the request ends the same way as the Tipodorravia check.
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio( AV54SocSequencial, 2,  out AV55isAtiva) ;
            if ( ! AV55isAtiva )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // Type N users are always turned away. Any type other than P or N goes straight on to
            // the permission lookup.
            if ( StringUtil.StrCmp(AV53VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
         }
         // Permissions are looked up by program name. A zero in the consult permission sends the
         // user to pelnora004 with code 1. A zero in the other permissions only hides the matching
         // controls.
         new pnuc002(context ).execute( AV77Pgmname, out  AV32ObjUsrConsultar, out  AV34ObjUsrIncluir, out  AV31ObjUsrAlterar, out  AV33ObjUsrExcluir) ;
         if ( AV32ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV77Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // This redirect does not set returnInSub or return, so the checks for the include,
            // change and delete permissions below still run.
            context.wjLocDisableFrm = 1;
         }
         if ( AV34ObjUsrIncluir == 0 )
         {
            bttBtnnovo_Visible = 0;
            // The new button is hidden both in the field used at render time and, through
            // AssignProp, on the client. The two grid action flags below change only the fields.
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         if ( AV31ObjUsrAlterar == 0 )
         {
            edtavAlterar_Visible = 0;
         }
         if ( AV33ObjUsrExcluir == 0 )
         {
            edtavExcluir_Visible = 0;
         }
      }

      /// <summary>
      /// Prepares the start state. The title caption comes from AV78Pgmdesc, and pnuc004 is called
      /// with 2 to fill AV53VariaveisGlobais by ref. S122 reads Tipodorravia, Usrtipo and
      /// Usrchaveparceiro from that object, and S152 reads Rucempresa from it, so it has to be
      /// filled first.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIAR VARIAVEIS' Routine */
         returnInSub = false;
         lblTitulo_Caption = AV78Pgmdesc;
         AssignProp("", false, lblTitulo_Internalname, "Caption", lblTitulo_Caption, true);
         AV35PagAtual = 1;
         AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         new pnuc004(context ).execute(  2, ref  AV53VariaveisGlobais) ;
      }

      /// <summary>
      /// Stores the breadcrumb in the web session under the key Bread, as XML. It holds the current
      /// screen name and one earlier step, "Panel de control", linked to pelnora020.
      /// </summary>
      protected void S132( )
      {
         /* 'PREENCHEBREAD' Routine */
         returnInSub = false;
         AV39SDTBRead.gxTpr_Nometelaatual = AV78Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTBRead", AV39SDTBRead);
         AV39SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTBRead", AV39SDTBRead);
         AV39SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTBRead", AV39SDTBRead);
         AV52WebSession.Set("Bread", AV39SDTBRead.ToXml(false, true, "", ""));
         // The page size must be set before S182 runs, because S182 divides the item count by it.
         // S152 passes the same value to dp_declaracion as the number of rows per page.
         AV30Mostrando2 = 10;
         AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
      }

      protected void S142( )
      {
         /* 'MENSAGEM' Routine */
         returnInSub = false;
         GXt_char1 = "";
         // pnuc038 is called with an empty string, and its output becomes the caption of the
         // message label drawn at the top of the page.
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         lblTxbmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
      }

      /// <summary>
      /// Sets up the paging controls from the count list filled by S152. The total is stored in
      /// AV47TotalItems and signed in a hidden field, S182 derives the page count, the selector is
      /// filled to match, and the four navigation buttons are enabled or disabled from the current
      /// page.
      /// </summary>
      protected void S162( )
      {
         /* 'ACOES_NO_GRID' Routine */
         returnInSub = false;
         AV47TotalItems = AV13Count_SDTDeclaracion.Count;
         AssignAttri("", false, "AV47TotalItems", StringUtil.LTrimStr( (decimal)(AV47TotalItems), 18, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALITEMS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47TotalItems), "ZZZZZZZZZZZZZZZZZ9"), context));
         S182 ();
         if (returnInSub) return;
         // With no pages the selector is disabled and shows a single item, 0, and the current page
         // becomes 0. S152 turns page 0 back into 1 before its next query.
         if ( AV48TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV48TotalPaginas = 0;
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV35PagAtual = 0;
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         }
         else if ( AV48TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV35PagAtual = 1;
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
            AV48TotalPaginas = 1;
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV9AuxPagAtual = (short)(AV35PagAtual);
            // With more than one page, the selector lists up to five pages on each side of the
            // current one, kept within 1 and the total. For example, page 3 of 20 gives i from -2
            // to 8, so items 1 to 8 are listed. Page 18 of 20 gives items 13 to 20.
            AV24i = (short)(AV35PagAtual-5);
            while ( AV24i <= AV35PagAtual+5 )
            {
               if ( ( AV24i > 0 ) && ( AV24i <= AV48TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 4, 0)), 0);
               }
               AV24i = (short)(AV24i+1);
            }
            // The page saved before the loop is written back and sent to the client, so the
            // selector keeps the current page selected.
            AV35PagAtual = AV9AuxPagAtual;
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         }
         // The Z picture blanks leading zeros, and Trim removes the padding, so 25 items give "25"
         // and 0 items give "0".
         AV49TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV47TotalItems), "ZZZZZZZZZZZZZZZZZ9"));
         AssignAttri("", false, "AV49TotalRegistors", AV49TotalRegistors);
         // On page 1, first and previous are off, and next and last are on only when there is more
         // than one page. When the page equals the total, only first and previous are on. On any
         // other page, all four are on. With no items, the page and total are both 0, so the
         // second branch runs.
         if ( AV35PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV48TotalPaginas > 1 )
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
         else if ( AV35PagAtual == AV48TotalPaginas )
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

      /// <summary>
      /// Computes AV48TotalPaginas as the item count divided by the page size, rounded up. For
      /// example, 25 items at 10 per page give Trunc(2.5) = 2, and the remainder of 5 adds one
      /// page, making 3. Exactly 20 items give 2 with no remainder.
      /// </summary>
      protected void S182( )
      {
         /* 'CALCULATOTALPAGINAS' Routine */
         returnInSub = false;
         if ( 0 == AV47TotalItems )
         {
            // With no items, the total is 0 and no division takes place.
            AV50TotalRegistros = "0";
            AV48TotalPaginas = 0;
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            AV37resto = 0;
            // Every change to the total is sent to the client with AssignAttri and signed again in
            // gxhash_vTOTALPAGINAS, so the hidden token always matches the latest value.
            AV48TotalPaginas = 0;
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV48TotalPaginas = (long)(NumberUtil.Trunc( AV47TotalItems/ (decimal)(AV30Mostrando2), 0));
            AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV37resto = (short)(AV47TotalItems%AV30Mostrando2);
            if ( AV37resto > 0 )
            {
               AV48TotalPaginas = (long)(AV48TotalPaginas+1);
               AssignAttri("", false, "AV48TotalPaginas", StringUtil.LTrimStr( (decimal)(AV48TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
         }
      }

      protected void S152( )
      {
         /* 'CONTADOR' Routine */
         returnInSub = false;
         // Page 0 is left by S162 when there were no items. It is raised to 1 so that the page
         // query always asks for a real page.
         if ( AV35PagAtual == 0 )
         {
            AV35PagAtual = 1;
            AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
         }
         GXt_objcol_SdtSDTDeclaracion_item2 = AV13Count_SDTDeclaracion;
         // The count query gets the company RUC from the global object and the filters
         // AV22filtroMes, AV19filtroAno and AV23filtroSeq. Its result comes back through the
         // temporary variable and is stored in AV13Count_SDTDeclaracion, whose Count S162 uses as
         // the total.
         new dp_count_declaracion(context ).execute( AV53VariaveisGlobais.gxTpr_Rucempresa, AV22filtroMes, AV19filtroAno, AV23filtroSeq, out GXt_objcol_SdtSDTDeclaracion_item2) ;
         AV13Count_SDTDeclaracion = GXt_objcol_SdtSDTDeclaracion_item2;
         // The paged rows are loaded only when the count query returns something. With no matches,
         // AV58SDTDeclaracion is emptied.
         if ( AV13Count_SDTDeclaracion.Count > 0 )
         {
            GXt_objcol_SdtSDTDeclaracion_item2 = AV58SDTDeclaracion;
            // The page query uses the same filters plus the current page and the page size, so at
            // most one page of rows is loaded into AV58SDTDeclaracion.
            new dp_declaracion(context ).execute( AV53VariaveisGlobais.gxTpr_Rucempresa, AV22filtroMes, AV19filtroAno, AV23filtroSeq, AV35PagAtual, AV30Mostrando2, out GXt_objcol_SdtSDTDeclaracion_item2) ;
            AV58SDTDeclaracion = GXt_objcol_SdtSDTDeclaracion_item2;
         }
         else
         {
            AV58SDTDeclaracion.Clear();
         }
      }

      /// <summary>
      /// Removes four session keys. E19HE2 calls this before it redirects to hext002.
      /// </summary>
      protected void S172( )
      {
         /* 'LIMPAR_SESSIONS' Routine */
         returnInSub = false;
         AV52WebSession.Remove("SDTDecProv");
         AV52WebSession.Remove("SDTDecProvClienteSoluciones");
         AV52WebSession.Remove("SDTProcessos");
         AV52WebSession.Remove("SDTProcessosClientes");
      }

      /// <summary>
      /// Opens the outer table and writes the message label and the title label. It then hands off
      /// to the inner table for the search area. With wbgen false, nothing is written and only the
      /// chain of calls continues. Each wb_table method has a matching method ending in e that
      /// closes what it opened and moves on to the next part.
      /// </summary>
      protected void wb_table1_2_HE2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message caption comes from S142, and the title caption from S112.
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_HEXT001.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, lblTitulo_Caption, "", "", lblTitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HEXT001.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_HE2( true) ;
         }
         else
         {
            wb_table2_10_HE2( false) ;
         }
      }

      /// <summary>
      /// Closes the search area and writes the Buscar button, which fires EENTER. It also writes
      /// the Nueva declaración button, which fires the INCLUIR event and takes its visibility from
      /// bttBtnnovo_Visible as set by S122. It then starts grid 35.
      /// </summary>
      protected void wb_table2_10_HE2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+","+"null"+");", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+","+"null"+");", "Nueva declaración", bttBtnnovo_Jsonclick, 5, "Nueva declaración", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'INCLUIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HEXT001.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl35( ) ;
         }
         // wbEnd reaches 35 once the grid rows are written. The row count is the next row index
         // minus one, and only then are the grid closed and the pagination table opened with true.
         if ( wbEnd == 35 )
         {
            wbEnd = 0;
            nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
            if ( GrddadosContainer.GetWrapped()==1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // The full grid definition goes into a hidden field only on a normal page load. The
               // row values go in a hidden field on Ajax or SPA requests, and otherwise in a raw
               // hidden input.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if (context.isAjaxRequest( ) || context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_48_HE2( true) ;
         }
         else
         {
            wb_table3_48_HE2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and body of the outer table, then ends the chain at the outer table
      /// close, which is not shown.
      /// </summary>
      protected void wb_table3_48_HE2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_HE2e( true) ;
         }
         else
         {
            wb_table1_2_HE2e( false) ;
         }
      }

      /// <summary>
      /// Opens a full-width table with a div of class paginacao, then calls the fourth table, whose
      /// content is not in this file.
      /// </summary>
      protected void wb_table3_48_HE2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_52_HE2( true) ;
         }
         else
         {
            wb_table4_52_HE2( false) ;
         }
      }

      /// <summary>
      /// Closes the paginacao div and the pagination table, then returns to the close of the table
      /// that holds the grid.
      /// </summary>
      protected void wb_table4_52_HE2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_48_HE2e( true) ;
         }
         else
         {
            wb_table3_48_HE2e( false) ;
         }
      }
   }

}
