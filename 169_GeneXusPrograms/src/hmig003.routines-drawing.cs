/*
 * Pagination, company selection and eligibility subroutines plus part of the HTML rendering for
 * the hmig003 web component; every change to a screen variable or control is mirrored to the page
 * through AssignAttri or AssignProp under sPrefix. S222 asks S252 for the list of eligible RUCs,
 * which first has S262 gather the RUCs already in the migration table; S222 then stores the
 * resulting company count as text in AV45TotalRegistors. S192 turns that text and the page size
 * AV41Mostrando2 into the page count, the page combo and the state of the four navigation buttons.
 * S152 reads the selected RUCs from the web session, and S172 asks pmig038 about each one and
 * builds an error message for those refused. Each subroutine clears returnInSub on entry, and a
 * caller checks it right after a nested call to stop early.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class hmig003 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the paging state from AV45TotalRegistors and AV41Mostrando2, so it must run after
      /// the count is refreshed (S222 does this). It sets the page count, fills and enables the
      /// cmbavPagatual combo, fixes the current page, and sets each button's CSS class and Enabled
      /// flag.
      /// </summary>
      protected void S192( )
      {
         // Cleared so a caller that tests returnInSub after this call does not stop because of a
         // value left by an earlier subroutine.
         returnInSub = false;
         // The record count is held as text, so it is parsed here with "." as the decimal mark and
         // rounded into a short; text that parses to 0 takes the empty branch below.
         AV9count = (short)(Math.Round(NumberUtil.Val( AV45TotalRegistors, "."), 18, MidpointRounding.ToEven));
         // With no records, the page count is zeroed and the text count is normalized to "0".
         if ( (0==AV9count) )
         {
            AV44TotalPaginas = 0;
            AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
            AV45TotalRegistors = "0";
            AssignAttri(sPrefix, false, "AV45TotalRegistors", AV45TotalRegistors);
         }
         else
         {
            AV43resto = 0;
            AV44TotalPaginas = 0;
            AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
            // A page size of 0 leaves the page count at 0, which avoids dividing by zero and makes
            // the code below treat the list as empty.
            if ( ! ( 0 == AV41Mostrando2 ) )
            {
               // Page count is the truncated quotient, plus one for a partial last page. Example:
               // 25 records with a page size of 10 gives trunc(2.5) = 2, the remainder 5 is above
               // 0, so 3 pages.
               AV44TotalPaginas = (short)(Math.Round(NumberUtil.Trunc( (decimal)(AV9count/ (decimal)(AV41Mostrando2)), 0), 18, MidpointRounding.ToEven));
               AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
               // The remainder decides whether a partial last page exists; an exact multiple such
               // as 20 of 10 stays at 2 pages.
               AV43resto = (short)(AV9count%AV41Mostrando2);
               if ( AV43resto > 0 )
               {
                  AV44TotalPaginas = (short)(AV44TotalPaginas+1);
                  AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
               }
            }
         }
         // Zero or one page leaves the combo disabled with a single fixed item and forces the
         // current page to match (0 or 1). More pages enable the combo and list a window of pages
         // around the current one.
         if ( AV44TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV44TotalPaginas = 0;
            AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
            AV42PagAtual = 0;
            AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         }
         else if ( AV44TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV42PagAtual = 1;
            AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
            AV44TotalPaginas = 1;
            AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
         }
         else
         {
            // A current page of 0, for example left over from an empty list, is moved to page 1
            // before the window is built.
            if ( 0 == AV42PagAtual )
            {
               AV42PagAtual = 1;
               AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Lists pages from current minus 5 to current plus 5, keeping only those from 1 to the
            // page count. Example: current page 3 of 10 gives candidates -2..8, so the items added
            // are 1..8.
            AV39i = (short)(AV42PagAtual-5);
            while ( AV39i <= AV42PagAtual + 5 )
            {
               if ( ( AV39i > 0 ) && ( AV39i <= AV44TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV39i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV39i), 4, 0)), 0);
               }
               AV39i = (short)(AV39i+1);
            }
         }
         // On the first page, the first and previous buttons are inactive; next and last are
         // active only when another page exists.
         if ( AV42PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV44TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else
         {
            // Reached only when the current page is not 1. A page count of 0 (where the current
            // page was set to 0 above) disables all four buttons.
            if ( AV44TotalPaginas == 0 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else if ( AV42PagAtual == AV44TotalPaginas )
            {
               // On the last page, only first and previous are active.
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               // Any other page count and current page: all four buttons are active.
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
      }

      /// <summary>
      /// Loads the selected RUCs from the session key "selected" (a JSON list) into
      /// AV49selectedEmpRuc. It sets AV16isEmpSelecionada when AV14gridEmpRuc is in that list and
      /// publishes how many are selected.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // The whole selection is replaced from the session on every call, so changes made to
         // AV49selectedEmpRuc elsewhere that are not saved back to "selected" are lost here.
         AV49selectedEmpRuc.FromJSonString(AV30websession.Get("selected"), null);
         AV16isEmpSelecionada = false;
         AV84GXV7 = 1;
         while ( AV84GXV7 <= AV49selectedEmpRuc.Count )
         {
            AV50itemEmpRuc = AV49selectedEmpRuc.GetString(AV84GXV7);
            AssignAttri(sPrefix, false, "AV50itemEmpRuc", AV50itemEmpRuc);
            // Exact string comparison; the loop stops at the first match. AV50itemEmpRuc keeps the
            // matched value, or the last item when there is no match.
            if ( StringUtil.StrCmp(AV50itemEmpRuc, AV14gridEmpRuc) == 0 )
            {
               AV16isEmpSelecionada = true;
               break;
            }
            AV84GXV7 = (int)(AV84GXV7+1);
         }
         // The count is the full list size, whether or not the grid RUC was found.
         AV54qtdSelecionadas = AV49selectedEmpRuc.Count;
         AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
      }

      /// <summary>
      /// Refreshes AV47SDTEmpresasMigracao for the chosen migration type and stores its size as
      /// text in AV45TotalRegistors, which S192 reads.
      /// </summary>
      protected void S222( )
      {
         returnInSub = false;
         AV47SDTEmpresasMigracao.Clear();
         // S252 fills AV6collectionEmpRuc with eligible RUCs that are not yet migrated. This list
         // is only passed to the type 1 data provider.
         S252( ) ;
         if (returnInSub) return;
         // Type 1 uses the provider that takes the eligible RUC list and the RUC filter; type 2
         // uses one that takes only the filter. Any other type leaves the list empty, so the count
         // is 0.
         if ( AV26tipoMigracao == 1 )
         {
            GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
            new dp_buscanovasempresasmigracaocount(context ).execute(  AV6collectionEmpRuc,  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
            AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         }
         if ( AV26tipoMigracao == 2 )
         {
            GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
            new dp_buscaempresasmigracaomasdatoscount(context ).execute(  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
            AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         }
         // Stored as text of length 9 with no decimals. S192 parses it back with NumberUtil.Val,
         // so this assignment must stay ahead of any S192 call that should see the new count.
         AV45TotalRegistors = StringUtil.Str( (decimal)(AV47SDTEmpresasMigracao.Count), 9, 0);
         AssignAttri(sPrefix, false, "AV45TotalRegistors", AV45TotalRegistors);
      }

      /// <summary>
      /// Builds AV6collectionEmpRuc: every EmpRuc read by cursor 6 that pnuc269 accepts, minus any
      /// RUC listed in AV52collectionMigradasEmpRuc.
      /// </summary>
      protected void S252( )
      {
         returnInSub = false;
         // S262 must run first because it fills the list of already migrated RUCs used below. It
         // also clears AV6collectionEmpRuc, which is cleared again on the next line before
         // refilling.
         S262( ) ;
         if (returnInSub) return;
         AV6collectionEmpRuc.Clear();
         /* Using cursor H00G78 */
         pr_default.execute(6);
         // Reads rows until the cursor status becomes 101, then closes the cursor; each row's
         // EmpRuc is taken from the first slot of the row buffer.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A156EmpRuc = H00G78_A156EmpRuc[0];
            // Only RUCs for which pnuc269 returns true are kept.
            if ( new pnuc269(context).executeUdp( A156EmpRuc) )
            {
               AV6collectionEmpRuc.Add(A156EmpRuc, 0);
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // The index moves forward only when nothing was removed, because RemoveItem shifts later
         // items down one place. Example: with [A, B, C] and A migrated, A is removed at index 1
         // and B is checked next at the same index.
         AV86GXV8 = 1;
         while ( AV86GXV8 <= AV6collectionEmpRuc.Count )
         {
            AV50itemEmpRuc = AV6collectionEmpRuc.GetString(AV86GXV8);
            AssignAttri(sPrefix, false, "AV50itemEmpRuc", AV50itemEmpRuc);
            bool removed = false;
            AV87GXV9 = 1;
            while ( AV87GXV9 <= AV52collectionMigradasEmpRuc.Count )
            {
               AV51itemMigEmpRuc = AV52collectionMigradasEmpRuc.GetString(AV87GXV9);
               if ( StringUtil.StrCmp(AV50itemEmpRuc, AV51itemMigEmpRuc) == 0 )
               {
                  // IndexOf finds the current item, since any earlier equal value would already
                  // have been removed by the same test.
                  AV6collectionEmpRuc.RemoveItem(AV6collectionEmpRuc.IndexOf(AV50itemEmpRuc));
                  removed = true;
                  break;
               }
               AV87GXV9 = (int)(AV87GXV9+1);
            }
            // After a removal the index stays put and the loop re-reads the item that moved into
            // this position.
            if ( ! removed )
            {
               AV86GXV8 = (int)(AV86GXV8+1);
            }
         }
      }

      /// <summary>
      /// Reads every row of cursor 7 and appends each MigRuc to AV52collectionMigradasEmpRuc,
      /// counting rows in AV35countMig.
      /// </summary>
      protected void S262( )
      {
         returnInSub = false;
         // AV52collectionMigradasEmpRuc is not cleared here, so RUCs from earlier calls stay in
         // it. S252 only needs a match, so repeated entries do not change its result.
         AV6collectionEmpRuc.Clear();
         AV35countMig = 0;
         /* Using cursor H00G79 */
         pr_default.execute(7);
         // The other columns are copied into their attributes for each row, but only MigRuc is
         // added to the list.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1904MigTodosDatosMigrados = H00G79_A1904MigTodosDatosMigrados[0];
            n1904MigTodosDatosMigrados = H00G79_n1904MigTodosDatosMigrados[0];
            A1883MigEstado = H00G79_A1883MigEstado[0];
            A1888MigTipo = H00G79_A1888MigTipo[0];
            A1879MigSec = H00G79_A1879MigSec[0];
            A1882MigRuc = H00G79_A1882MigRuc[0];
            // Second argument 0 is passed as in the other Add calls of this document.
            AV52collectionMigradasEmpRuc.Add(A1882MigRuc, 0);
            AV35countMig = (short)(AV35countMig+1);
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Checks each selected RUC with pmig038 and, when any are refused, puts a Spanish message
      /// listing them into AV66errorDsc. Otherwise AV66errorDsc is left empty. It works on
      /// AV49selectedEmpRuc as it stands, for example as loaded from the session by S152.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         AV66errorDsc = "";
         AssignAttri(sPrefix, false, "AV66errorDsc", AV66errorDsc);
         // The refused list is rebuilt from scratch on each call.
         AV64rucsNaoAutorizados.Clear();
         AV89GXV10 = 1;
         while ( AV89GXV10 <= AV49selectedEmpRuc.Count )
         {
            AV61auxRuc = AV49selectedEmpRuc.GetString(AV89GXV10);
            AV63SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
            AV63SDTPermissaoMigrar.gxTpr_Empruc = AV61auxRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTPermissaoMigrar", AV63SDTPermissaoMigrar);
            // Each RUC is sent as the XML of a new permission object, with 0 and 99 as the first
            // two arguments. AV66errorDsc is overwritten by this call's output, which is why it is
            // cleared again after the loop.
            new pmig038(context ).execute(  0,  99,  AV63SDTPermissaoMigrar.ToXml(false, true, "", ""), out  AV67isSucesso, out  AV68ErrorCode, out  AV66errorDsc, out  AV62XMLRetorno) ;
            AssignAttri(sPrefix, false, "AV66errorDsc", AV66errorDsc);
            AV69SDTMigracionRetorno.FromXml(AV62XMLRetorno, null, "", "");
            // A non-blank error description in the reply header marks the RUC as refused; the
            // returned error code and success flag are not tested here.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Errordsc)) )
            {
               AV64rucsNaoAutorizados.Add(AV61auxRuc, 0);
            }
            AV89GXV10 = (int)(AV89GXV10+1);
         }
         // Clears the last per-call error text left by pmig038 so only the summary below, or
         // nothing, is shown.
         AV66errorDsc = "";
         AssignAttri(sPrefix, false, "AV66errorDsc", AV66errorDsc);
         if ( AV64rucsNaoAutorizados.Count > 0 )
         {
            AV65rutsVarchar = "";
            AV90GXV11 = 1;
            while ( AV90GXV11 <= AV64rucsNaoAutorizados.Count )
            {
               AV61auxRuc = AV64rucsNaoAutorizados.GetString(AV90GXV11);
               // A separator goes before every RUC except the first. Example: refused RUCs A and B
               // give "A, B".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65rutsVarchar)) )
               {
                  AV65rutsVarchar += ", ";
               }
               AV65rutsVarchar += StringUtil.Trim( AV61auxRuc);
               AV90GXV11 = (int)(AV90GXV11+1);
            }
            // The joined RUCs are placed inside square brackets in the user-facing message.
            AV66errorDsc = "Los siguientes RUTs [" + StringUtil.Trim( AV65rutsVarchar) + "] no están permitidos migrar a la nube. Póngase en contacto con el soporte para obtener más información.";
            AssignAttri(sPrefix, false, "AV66errorDsc", AV66errorDsc);
         }
      }

      /// <summary>
      /// Starts the outer layout table at 100% width, writes the heading text row and two empty
      /// rows, then opens a cell and hands off to wb_table2_13_G72.
      /// </summary>
      protected void wb_table1_4_G72( bool wbgen )
      {
         // With wbgen false nothing is written, but wb_table2_13_G72 is still called with false so
         // the rendering chain keeps the same call order.
         if ( wbgen )
         {
            sStyleString = "";
            // The width is built from the constant 100 as a percentage style for the table.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Seleccione se desea migrar una nueva empresa o se desea migrar otros datos de una empresa ya migrada anteriormente. También es necesario elegir las empresas", "", "", lblTxbcabecalho2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_HMIG003.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The cell and row opened just above are left open here and are closed in
            // wb_table2_13_G72e.
            wb_table2_13_G72( true) ;
         }
         else
         {
            // The non-generating path also passes false down the chain.
            wb_table2_13_G72( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell and row that wb_table1_4_G72 left open, adds a right-aligned row with the
      /// select-all button and checkbox, then closes the outer table body and table before calling
      /// wb_table1_4_G72e.
      /// </summary>
      protected void wb_table2_13_G72e( bool wbgen )
      {
         if ( wbgen )
         {
            // These closing tags match the td and tr opened at the end of wb_table1_4_G72, so the
            // two methods must stay paired.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:21px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // The button raises grid event 34 through gx.evt.setGridEvt, and its server event is
            // 'SELECIONATODOS' under sPrefix. Its visibility follows bttSelecionatodos_Visible.
            GxWebStd.gx_button_ctrl( context, bttSelecionatodos_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(34), 2, 0)+",null);", "SELECIONATODOS", bttSelecionatodos_Jsonclick, 5, "SELECIONATODOS", "", StyleString, ClassString, bttSelecionatodos_Visible, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'SELECIONATODOS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HMIG003.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'"+sPrefix+"',false,'"+sGXsfl_34_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox shows AV58isSelectedAll and uses 'true' and 'false' as its checked and
            // unchecked values. A click toggles it and fires the change event for control 90.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsselectedall_Internalname, StringUtil.BoolToStr( AV58isSelectedAll), "", "", chkavIsselectedall.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(90, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,90);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Control returns to the outer table's end handler only after its markup has been
            // closed here.
            wb_table1_4_G72e( true) ;
         }
         else
         {
            wb_table1_4_G72e( false) ;
         }
         return  ;
      }
   }

}
