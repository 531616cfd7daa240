/*
 * A list page that reads a collection of SdtSDTSoluciones_item records, pages it, and renders the
 * page as nested HTML tables around the grid Grddados and a pagination bar. S122 runs first in the
 * flow: it checks the session's global variables, shows or hides the sócio filter, and applies the
 * user's rights. Those rights can end the request, redirect it, or hide the new button and the
 * edit and delete grid columns. S162, with S172, counts the items, works out the page total, fills
 * the page combo, and sets the Class and Enabled fields of the navigation buttons. The wb_table*
 * methods write the opening and closing markup in a fixed chain, and they read the visibility,
 * class and enabled fields that the routines set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class pelnora174 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes the pagination state from the current collection and pushes each changed value
      /// to the client. It sets the item count, calls S172 for the page total, fills the combo of
      /// selectable pages around AV30PagAtual, sets the total-records text, and sets the four
      /// navigation buttons. AV30PagAtual must already hold the wanted page when this runs, because
      /// the combo window and the button states are both derived from it.
      /// </summary>
      protected void S162( )
      {
         /* 'CARREGAPAGINAS' Routine */
         returnInSub = false;
         // The count comes straight from the list's Count, so an empty collection gives 0, and
         // S172 then turns that into zero pages.
         AV38TotalItems = ((System.Collections.Generic.List<SdtSDTSoluciones_item>)AV14count_SDTSoluciones).Count;
         // Each published numeric value is sent as left-trimmed text. The gxhash_ hidden field
         // written after it carries a signed token of the same value, formatted with the same
         // picture.
         this.AssignAttri("", false, "AV38TotalItems", StringUtil.LTrimStr( (decimal)(AV38TotalItems), 18, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALITEMS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38TotalItems), "ZZZZZZZZZZZZZZZZZ9"), context));
         // S172 needs AV38TotalItems set just above. The returnInSub check follows the routine
         // convention, where a callee that ends the request also ends its caller.
         S172 ();
         if (returnInSub) return;
         // With no pages, the combo is disabled and offered only "0", and the current page is
         // forced to 0 to match.
         if ( AV39TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV39TotalPaginas = 0;
            this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV30PagAtual = 0;
            this.AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 18, 0));
         }
         else if ( AV39TotalPaginas == 1 )
         {
            // A single page has nothing to choose between, so the combo is disabled, holds only
            // "1", and the current page is pinned to 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV30PagAtual = 1;
            this.AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 18, 0));
            AV39TotalPaginas = 1;
            this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // With two or more pages the combo is enabled, and it lists a window of up to eleven
            // page numbers centred on the current page.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV9AuxPagAtual = AV30PagAtual;
            // The window runs from five below to five above the current page. For example, with
            // AV30PagAtual 3 and 20 pages, i goes from -2 to 8, and only 1 to 8 are added. The
            // counter is a short, so the window arithmetic is narrowed to that range.
            AV21i = (short)(AV30PagAtual-5);
            while ( AV21i <= AV30PagAtual+5 )
            {
               // This clips the window to real pages, so numbers below 1 or above AV39TotalPaginas
               // are skipped and never appear in the combo.
               if ( ( AV21i > 0 ) && ( AV21i <= AV39TotalPaginas ) )
               {
                  // The item value is the number formatted to 18 digits and the shown text to 4
                  // digits, both trimmed, so page 7 becomes value "7" with text "7".
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV21i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV21i), 4, 0)), 0);
               }
               AV21i = (short)(AV21i+1);
            }
            // The saved page number is put back and sent to the client again once the combo items
            // exist.
            AV30PagAtual = AV9AuxPagAtual;
            this.AssignAttri("", false, "AV30PagAtual", StringUtil.LTrimStr( (decimal)(AV30PagAtual), 18, 0));
         }
         // The picture suppresses leading zeros and Trim removes the padding, so 42 items gives
         // "42" and 0 items gives "0". This overwrites the "0" that S172 sets for an empty list.
         AV40TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV38TotalItems), "ZZZZZZZZZZZZZZZZZ9"));
         this.AssignAttri("", false, "AV40TotalRegistors", AV40TotalRegistors);
         // On page 1, first and previous are always inactive, and next and last are active only
         // when a second page exists. Each button gets the class paginacao_inativa or
         // paginacao_ativa together with the matching Enabled flag.
         if ( AV30PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            // Pages greater than 1 means there is a page after page 1 to move to.
            if ( AV39TotalPaginas > 1 )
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
            // On the last page of several, the backward buttons are active and the forward buttons
            // are inactive.
            if ( AV30PagAtual == AV39TotalPaginas )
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
               // Any page strictly between the first and the last enables all four buttons.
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
      }

      /// <summary>
      /// Computes AV39TotalPaginas as the ceiling of AV38TotalItems divided by the page size
      /// AV25Mostrando2. Every change is published together with a new signed token, so the token
      /// always matches the last value sent.
      /// </summary>
      protected void S172( )
      {
         /* 'CALCPAGINAS' Routine */
         returnInSub = false;
         // An empty list skips the division entirely and gives the text "0" and zero pages.
         if ( 0 == AV38TotalItems )
         {
            AV40TotalRegistors = "0";
            this.AssignAttri("", false, "AV40TotalRegistors", AV40TotalRegistors);
            AV39TotalPaginas = 0;
            this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // The page total is reset to 0 and published before the real value is computed, so the
            // client sees 0 and then the result.
            AV32resto = 0;
            AV39TotalPaginas = 0;
            this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            // The page size must be non-zero here, or the division throws. For 23 items at 10 per
            // page, this gives Trunc(2.3) = 2 pages.
            AV39TotalPaginas = (long)(NumberUtil.Trunc( (decimal)(AV38TotalItems/ (decimal)(AV25Mostrando2)), 0));
            this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            // A non-zero remainder means a partial last page. For 23 items at 10 per page, the
            // remainder is 3, so the total becomes 3. For 20 items it is 0 and stays at 2.
            AV32resto = (int)(AV38TotalItems%AV25Mostrando2);
            if ( AV32resto > 0 )
            {
               AV39TotalPaginas = (long)(AV39TotalPaginas+1);
               this.AssignAttri("", false, "AV39TotalPaginas", StringUtil.LTrimStr( (decimal)(AV39TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
         }
      }

      /// <summary>
      /// Checks that the session may use this page, works out the sócio filter, and applies the
      /// four rights from pnuc002 for AV45Pgmname. Every early exit ends the request with empty
      /// return parameters and sets returnInSub, so the caller stops too.
      /// </summary>
      protected void S122( )
      {
         /* 'TRATAPARCEIROSOCIO' Routine */
         returnInSub = false;
         // Only a Tipodorravia of 2 lets the routine go on; any other value ends the request here.
         if ( ! ( AV41VariaveisGlobais.gxTpr_Tipodorravia == 2 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // The sócio filter and its label start out hidden, and only the branch for user types
         // other than "P" and "N" shows them again.
         dynavFiltrosocsequencial.Visible = 0;
         AssignProp("", false, dynavFiltrosocsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFiltrosocsequencial.Visible), 5, 0), true);
         lblTxbsociolbl_Visible = 0;
         AssignProp("", false, lblTxbsociolbl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociolbl_Visible), 5, 0), true);
         // A user of type "P" is tied to one sócio. Cursor 1 is opened with the user's partner key
         // to look that sócio up.
         if ( StringUtil.StrCmp(AV41VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H00HN3 */
            pr_default.execute(1, new Object[] {AV41VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // The loop stops when the cursor reports status 101, and the break means only the
            // first row is used. If no row comes back, both sequencial variables keep the values
            // they already had.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1575SocClaveSocio = H00HN3_A1575SocClaveSocio[0];
               A1574SocSequencial = H00HN3_A1574SocSequencial[0];
               AV18filtroSocSequencial = A1574SocSequencial;
               this.AssignAttri("", false, "AV18filtroSocSequencial", StringUtil.LTrimStr( (decimal)(AV18filtroSocSequencial), 10, 0));
               AV11auxSocSequencial = A1574SocSequencial;
               this.AssignAttri("", false, "AV11auxSocSequencial", StringUtil.LTrimStr( (decimal)(AV11auxSocSequencial), 10, 0));
               // Only the auxiliary copy gets a signed hash field; the filter value itself is sent
               // as a plain attribute.
               GxWebStd.gx_hidden_field( context, "gxhash_vAUXSOCSEQUENCIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11auxSocSequencial), "ZZZZZZZZZ9"), context));
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if ( true ) break;
            }
            // The cursor is closed after both an early break and a run to the end of the rows.
            pr_default.close(1);
            // The sócio found above is checked for an active extension. If it is not active, the
            // request is ended just as for a wrong Tipodorravia.
            new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio(  AV18filtroSocSequencial,  2, out  AV22isAtiva) ;
            if ( ! AV22isAtiva )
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
            // Type "N" users are refused outright. Every other non-"P" type may choose a sócio
            // through the visible filter.
            if ( StringUtil.StrCmp(AV41VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
            {
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
            // The filter is shown again only on this path, which lets these users pick any sócio.
            dynavFiltrosocsequencial.Visible = 1;
            AssignProp("", false, dynavFiltrosocsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFiltrosocsequencial.Visible), 5, 0), true);
            lblTxbsociolbl_Visible = 1;
            AssignProp("", false, lblTxbsociolbl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociolbl_Visible), 5, 0), true);
         }
         // The four out values are rights flags for this program, and the checks below treat 0 as
         // "not allowed".
         new GeneXus.Programs.pnuc002(context ).execute(  AV45Pgmname, out  AV27ObjUsrConsultar, out  AV29ObjUsrIncluir, out  AV26ObjUsrAlterar, out  AV28ObjUsrExcluir) ;
         // Without the consult right the user is sent to pelnora004. The target gets an encrypted,
         // checksummed query string built from 1 and the program name. Processing of this routine
         // still continues after the redirect is queued.
         if ( 0 == AV27ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV45Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Without the include right, the button for new entries is hidden. The render method
         // reads bttBtnnovo_Visible when it writes that button.
         if ( 0 == AV29ObjUsrIncluir )
         {
            bttBtnnovo_Visible = 0;
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         // These two only set the column visibility fields and push nothing to the client here, so
         // they take effect when the grid rows are rendered.
         if ( 0 == AV26ObjUsrAlterar )
         {
            edtavAlterar_Visible = 0;
         }
         if ( 0 == AV28ObjUsrExcluir )
         {
            edtavExcluir_Visible = 0;
         }
      }

      /// <summary>
      /// Opens the outermost table, writes the message label and the title, and then hands off to
      /// table 2. With wbgen false no markup is written, but the call chain is still walked so each
      /// later step runs.
      /// </summary>
      protected void wb_table1_2_HN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // The first row holds the message label and the title section; the second row opens
            // the cell that table 2 fills.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:38px")+"\">") ;
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA174.htm");
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, lblTitulo_Caption, "", "", lblTitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA174.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:54px;width:100%")+"\">") ;
            wb_table2_10_HN2( true) ;
         }
         else
         {
            // The inner table is reached even when nothing is written, which keeps the chain of
            // start and end calls intact.
            wb_table2_10_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Called when table 2 is finished. It closes that cell, writes the row with the search and
      /// new buttons, and then opens the cell for the grid table.
      /// </summary>
      protected void wb_table2_10_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
            // TempTags holds the focus handler written into the button's markup. ClassString and
            // StyleString are shared scratch fields that are reset before each control.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'"+""+"',false,'"+""+"',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // "Buscar" raises the EENTER event, and setGridEvt passes 41, the same number as the
            // grid's own suffix.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 41, 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA174.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'"+""+"',false,'"+""+"',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            // "Nueva Solución" raises 'INCLUIR' and is shown only when bttBtnnovo_Visible is still
            // set after S122.
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 41, 2, 0)+",null);", "Nueva Solución", bttBtnnovo_Jsonclick, 5, "Nueva Solución", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'INCLUIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA174.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:233px;width:100%")+"\">") ;
            wb_table3_38_HN2( true) ;
         }
         else
         {
            wb_table3_38_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid table's cell and the whole outer table, then finishes the chain at table
      /// 1's end method.
      /// </summary>
      protected void wb_table3_38_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_HN2e( true) ;
         }
         else
         {
            wb_table1_2_HN2e( false) ;
         }
      }

      /// <summary>
      /// Opens the grid table and starts grid 41. The part that finishes the grid runs only once
      /// the grid has signalled its end through wbEnd.
      /// </summary>
      protected void wb_table3_38_HN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The wrapped flag chosen here also decides, further down, how the grid's closing
            // markup is written.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl41( ) ;
         }
         // wbEnd equals 41 only when the grid has finished. Until then, table 4 is called with
         // false, so the pagination bar is not written before the grid is done.
         if ( wbEnd == 41 )
         {
            wbEnd = 0;
            // The row index points one past the last written row. For example, an index of 6
            // records 5 rows.
            nRC_GXsfl_41 = (int)(nGXsfl_41_idx-1);
            // A wrapped grid only needs its table and div closed. Otherwise the grid is sent as
            // data for the client to build.
            if ( GrddadosContainer.GetWrapped()==1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               // An empty container div is written, and the grid object is registered in the Ajax
               // response under the name _Grddados.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", (Object)(GrddadosContainer), subGrddados_Internalname);
               // The full grid definition goes into a hidden field only on a normal full page
               // load.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // Grid values go through the hidden-field helper on Ajax or SPA requests. On normal
               // loads they are written as a literal input, with the values inside single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table4_47_HN2( true) ;
         }
         else
         {
            wb_table4_47_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the pagination bar's table, then closes the grid table through table 3's end
      /// method.
      /// </summary>
      protected void wb_table4_47_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_38_HN2e( true) ;
         }
         else
         {
            wb_table3_38_HN2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width table for the pagination bar and its section div, then opens table 5
      /// inside it.
      /// </summary>
      protected void wb_table4_47_HN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_51_HN2( true) ;
         }
         else
         {
            wb_table5_51_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the section div and table 5's markup, then continues the closing chain at table 4.
      /// </summary>
      protected void wb_table5_51_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_47_HN2e( true) ;
         }
         else
         {
            wb_table4_47_HN2e( false) ;
         }
      }

      /// <summary>
      /// Opens table 5. Its first cell holds a section for the page totals, which table 6 fills.
      /// </summary>
      protected void wb_table5_51_HN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_55_HN2( true) ;
         }
         else
         {
            wb_table6_55_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After table 6, the totals section is closed and a second cell opens the section for the
      /// page buttons, which table 7 fills.
      /// </summary>
      protected void wb_table6_55_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_76_HN2( true) ;
         }
         else
         {
            wb_table7_76_HN2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the page-list section and table 5's row, then continues closing at table 5's end
      /// method.
      /// </summary>
      protected void wb_table7_76_HN2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_51_HN2e( true) ;
         }
         else
         {
            wb_table5_51_HN2e( false) ;
         }
      }

      /// <summary>
      /// Opens the table holding the navigation buttons. The first cell holds "Primero" and
      /// "Atrás", and the next cell is passed to table 8.
      /// </summary>
      protected void wb_table7_76_HN2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'"+""+"',false,'"+""+"',0)\"";
            // The class and enabled values come from the fields S162 sets, so on page 1 these
            // buttons are rendered with paginacao_inativa and disabled.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // "Primero" raises 'PRIMEIRO' and "Atrás" raises 'ANTERIOR'. Both use the Enabled
            // flags from S162 instead of a fixed value.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 41, 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA174.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'"+""+"',false,'"+""+"',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 41, 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA174.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The rest of the button row is written by table 8.
            wb_table8_82_HN2( true) ;
         }
         else
         {
            wb_table8_82_HN2( false) ;
         }
      }

   }
}
