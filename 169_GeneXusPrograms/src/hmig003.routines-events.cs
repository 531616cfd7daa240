/*
 * Drives a paged, checkable grid of companies to migrate and turns the chosen companies into a
 * migration wizard structure. S112 builds the candidate RUC list from the migration cursor and
 * drops migration-type options that have no data. S122, S232 and S242 load the current page
 * through one of two data providers, chosen by AV26tipoMigracao, and cache it in the web session.
 * E19G72 and S202 keep the selected RUCs and their count in sync with the posted checkboxes, and
 * S162, S132, S212 and S142 push client scripts that align the header checkbox with
 * sessionStorage. S182 expands the selected RUCs into company and branch items; every routine
 * clears returnInSub on entry, and callers stop when a callee sets it.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Collections.Generic;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class hmig003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Select-all toggle for the current page: it reloads the page's companies, checks or
      /// unchecks every row, and adds or removes their RUCs in the selection kept in the session.
      /// </summary>
      protected void E19G72( )
      {
         /* 'BuscarEmpresas' Routine */
         returnInSub = false;
         // S202 first recomputes AV58isSelectedAll from the checkboxes actually posted, so the
         // flip below reverses the real page state; for example, with all 10 rows checked it
         // becomes true here, then false, and every row is unchecked.
         S202 ();
         if (returnInSub) return;
         AV56isInteractCheckbox = true;
         AssignAttri(sPrefix, false, "AV56isInteractCheckbox", AV56isInteractCheckbox);
         AV58isSelectedAll = !AV58isSelectedAll;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         // The cached page and the collection are emptied before the reload so no rows from an
         // earlier page or filter remain.
         AV30websession.Remove("empresasMigracao");
         AV47SDTEmpresasMigracao.Clear();
         // Type 1 passes AV6collectionEmpRuc, built by S112, to restrict the search; type 2 does
         // not take that list; any other value leaves the collection empty.
         if ( AV26tipoMigracao == 1 )
         {
            GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
            new dp_buscanovasempresasmigracao(context ).execute(  AV6collectionEmpRuc,  AV42PagAtual,  AV41Mostrando2,  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
            AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         }
         if ( AV26tipoMigracao == 2 )
         {
            GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
            new dp_buscaempresasmigracaomasdatos(context ).execute(  AV42PagAtual,  AV41Mostrando2,  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
            AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         }
         // The selection is restored from the session so choices made on other pages survive
         // paging.
         AV49selectedEmpRuc.FromJSonString(AV30websession.Get("selected"), null);
         AV74GXV3 = 1;
         while ( AV74GXV3 <= AV47SDTEmpresasMigracao.Count )
         {
            AV48itemEmp = ((SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem)AV47SDTEmpresasMigracao.Item(AV74GXV3));
            /* Object Property */
            chkavIsempselecionada.Enabled = 1;
            AV14gridEmpRuc = AV48itemEmp.gxTpr_Empruc;
            AV15gridRazaoSocial = AV48itemEmp.gxTpr_Emprazsocial;
            AV16isEmpSelecionada = AV58isSelectedAll;
            if ( AV16isEmpSelecionada )
            {
               // IndexOf returning 0 means the RUC is not yet in the list, so a RUC is added and
               // counted only once even if the toggle runs again.
               if ( AV49selectedEmpRuc.IndexOf(AV14gridEmpRuc)==0 )
               {
                  AV54qtdSelecionadas = (long)(AV54qtdSelecionadas+1);
                  AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
                  AV49selectedEmpRuc.Add(AV14gridEmpRuc, 0);
               }
            }
            else
            {
               // On deselect the counter drops by one for each row on the page.
               AV54qtdSelecionadas = (long)(AV54qtdSelecionadas-1);
               AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
               // The whole selection list is scanned and entries equal to the row's RUC are
               // removed.
               AV75GXV4 = 1;
               while ( AV75GXV4 <= AV49selectedEmpRuc.Count )
               {
                  AV50itemEmpRuc = AV49selectedEmpRuc.GetString(AV75GXV4);
                  AssignAttri(sPrefix, false, "AV50itemEmpRuc", AV50itemEmpRuc);
                  if ( StringUtil.StrCmp(AV50itemEmpRuc, AV14gridEmpRuc) == 0 )
                  {
                     AV49selectedEmpRuc.RemoveItem(AV49selectedEmpRuc.IndexOf(AV50itemEmpRuc));
                  }
                  AV75GXV4 = (int)(AV75GXV4+1);
               }
            }
            // The row is emitted with the values just set, together with its security row.
            sendrow_342( ) ;
            sendsecurityrow_342( ) ;
            AV74GXV3 = (int)(AV74GXV3+1);
         }
         S192 ();
         if (returnInSub) return;
         // Both the page and the updated selection are written back so the next request reads the
         // same state.
         AV30websession.Set("empresasMigracao", AV47SDTEmpresasMigracao.ToJSonString(false));
         AV30websession.Set("selected", AV49selectedEmpRuc.ToJSonString(false));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49selectedEmpRuc", (GxSimpleCollection<String>)(AV49selectedEmpRuc));
         // The page combo is re-sent with the current page as its value so the client keeps
         // showing it.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void S162( )
      {
         /* 'INICIAR_CHECKALL_SE_TODOS_SELECIONADOS' Routine */
         returnInSub = false;
         lblTxbjavascript_Caption = "<script> setTimeout(function() {  var todosSelecionados = window.sessionStorage.getItem(\"todosSelecionados\"); document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\").checked = todosSelecionados == \"sim\";}, 102); </script>";
         AssignProp(sPrefix, false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
      }

      /// <summary>
      /// Injects a script, run after 439 ms, that stores "nao" and disables the header checkbox
      /// when the grid body has no checkbox input.
      /// </summary>
      protected void S132( )
      {
         /* 'INICIAR_CHECKALL_COMO_FALSO' Routine */
         returnInSub = false;
         lblTxbjavascript_Caption = "<script> setTimeout(function() {  var cb = document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\"); window.sessionStorage.setItem(\"todosSelecionados\", \"nao\"); var temRegistros = document.querySelector(\"#W0016GridempresasContainerTbl > tbody > tr > td > label > input\"); cb.disabled = temRegistros == null || temRegistros == undefined;}, 439); </script>";
         AssignProp(sPrefix, false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
      }

      protected void S212( )
      {
         /* 'INICIAR_CHECKALL_COMO_FALSO2' Routine */
         returnInSub = false;
         lblTxbjavascript_Caption = "<script> setTimeout(function() {  document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\").checked = false; window.sessionStorage.setItem(\"todosSelecionados\", \"nao\");}, 102); </script>";
         AssignProp(sPrefix, false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
      }

      /// <summary>
      /// Resets the header checkbox, then derives its state on the client and recomputes the
      /// matching server flag through S202.
      /// </summary>
      protected void S142( )
      {
         /* 'SETAR_CHECKBOX_ALLL' Routine */
         returnInSub = false;
         S212 ();
         if (returnInSub) return;
         // The client compares the count of all row checkboxes with the count whose value
         // attribute is not "false". When they are equal, the header box is checked. The result is
         // stored as "sim" or "nao" and copied to the ISSELECTEDALL input.
         lblTxbjavascript_Caption = "<script> setTimeout(function() {  var listaCb = document.querySelectorAll(\"#W0016GridempresasContainerTbl > tbody > tr > td > label > input[type=\\\"checkbox\\\"]\"); var listaRut = document.querySelectorAll(\"#W0016GridempresasContainerTbl > tbody > tr > td > label > input[value][type=\\\"checkbox\\\"]:not([value=false])\"); document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\").checked = listaCb.length == listaRut.length; window.sessionStorage.setItem(\"todosSelecionados\", document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\").checked ? \"sim\" : \"nao\"); document.getElementById(\"W0016vISSELECTEDALL\").checked = document.getElementById(\"W0016GridempresasContainerTbl_checkAll1\").checked;}, 102); </script>";
         AssignProp(sPrefix, false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reads every posted grid row and sets AV58isSelectedAll when the number of checked rows
      /// equals the number of rows.
      /// </summary>
      protected void S202( )
      {
         /* 'CHECKBOX_SELECIONADOS_NA_PAG' Routine */
         returnInSub = false;
         AV9count = 0;
         AV59qtdRegPag = 0;
         // The row count comes from the hidden field nRC_GXsfl_34 posted by the client, rounded to
         // an integer.
         nRC_GXsfl_34 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_34"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_34_fel_idx = 0;
         while ( nGXsfl_34_fel_idx < nRC_GXsfl_34 )
         {
            // On the last page, an index past the records-per-page limit wraps back to 1.
            nGXsfl_34_fel_idx = ((subGridempresas_Islastpage==1)&&(nGXsfl_34_fel_idx+1>subGridempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_34_fel_idx+1);
            // Index 3 becomes "0003", the suffix SubsflControlProps_fel_342 uses to build that
            // row's control names.
            sGXsfl_34_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_342( ) ;
            AV16isEmpSelecionada = StringUtil.StrToBool( cgiGet( chkavIsempselecionada_Internalname));
            AV14gridEmpRuc = cgiGet( edtavGridempruc_Internalname);
            AV15gridRazaoSocial = cgiGet( edtavGridrazaosocial_Internalname);
            // If the row fails the security check, the routine returns with AV58isSelectedAll left
            // unchanged.
            CheckSecurityRowG734( sGXsfl_34_fel_idx) ;
            if (GxWebError != 0)
            {
               return  ;
            }
            AV59qtdRegPag = (short)(AV59qtdRegPag+1);
            if ( AV16isEmpSelecionada )
            {
               AV9count = (short)(AV9count+1);
            }
         }
         // When no rows were posted, the grid index is reset to the first row.
         if ( nGXsfl_34_fel_idx == 0 )
         {
            nGXsfl_34_idx = 1;
            sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
            SubsflControlProps_342( ) ;
         }
         nGXsfl_34_fel_idx = 1;
         // An empty page also satisfies 0 == 0 and counts as all selected; with 10 rows and 9
         // checked the flag becomes false.
         if ( AV59qtdRegPag == AV9count )
         {
            AV58isSelectedAll = true;
            AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         }
         else
         {
            AV58isSelectedAll = false;
            AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         }
      }

      /// <summary>
      /// Loads the company page for the chosen migration type, marking that the request did not
      /// come from a checkbox interaction.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGAR_EMPRESAS' Routine */
         returnInSub = false;
         AV56isInteractCheckbox = false;
         AssignAttri(sPrefix, false, "AV56isInteractCheckbox", AV56isInteractCheckbox);
         S222 ();
         if (returnInSub) return;
         // Types 1 and 2 each select their own loader, and any other value loads nothing.
         if ( AV26tipoMigracao == 1 )
         {
            S232 ();
            if (returnInSub) return;
         }
         if ( AV26tipoMigracao == 2 )
         {
            S242 ();
            if (returnInSub) return;
         }
         S192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fetches type-1 companies restricted to AV6collectionEmpRuc and caches the result in the
      /// session under empresasMigracao.
      /// </summary>
      protected void S232( )
      {
         /* 'BUSCAR_MIGRACOES_NAO_INICIADAS' Routine */
         returnInSub = false;
         AV47SDTEmpresasMigracao.Clear();
         GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
         new dp_buscanovasempresasmigracao(context ).execute(  AV6collectionEmpRuc,  AV42PagAtual,  AV41Mostrando2,  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
         AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         AV30websession.Set("empresasMigracao", AV47SDTEmpresasMigracao.ToJSonString(false));
      }

      /// <summary>
      /// Fetches type-2 companies for the current page and filter and caches them under the same
      /// session key as S232.
      /// </summary>
      protected void S242( )
      {
         /* 'BUSCAR_MIGRACOES_COM_DADOS_PENDENTES' Routine */
         returnInSub = false;
         AV47SDTEmpresasMigracao.Clear();
         GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = AV47SDTEmpresasMigracao;
         new dp_buscaempresasmigracaomasdatos(context ).execute(  AV42PagAtual,  AV41Mostrando2,  AV55filtroEmpRuc, out  GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3) ;
         AV47SDTEmpresasMigracao = GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3;
         AV30websession.Set("empresasMigracao", AV47SDTEmpresasMigracao.ToJSonString(false));
      }

      /// <summary>
      /// Prepares the migration-type combo. It gathers distinct migration RUCs, counts the
      /// companies that pass the pnuc269 check and the rows that still have pending data, and
      /// removes any type with nothing to show.
      /// </summary>
      protected void S112( )
      {
         /* 'LOAD_TIPOS_MIGRACAO' Routine */
         returnInSub = false;
         AV6collectionEmpRuc.Clear();
         /* Using cursor H00G73 */
         pr_default.execute(1);
         // Status 101 marks the end of the cursor.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1904MigTodosDatosMigrados = H00G73_A1904MigTodosDatosMigrados[0];
            n1904MigTodosDatosMigrados = H00G73_n1904MigTodosDatosMigrados[0];
            A1883MigEstado = H00G73_A1883MigEstado[0];
            A1882MigRuc = H00G73_A1882MigRuc[0];
            // With a non-empty list, the inner scan adds the RUC only when IndexOf reports it
            // absent, so each MigRuc appears once.
            if ( AV6collectionEmpRuc.Count > 0 )
            {
               AV78GXV5 = 1;
               while ( AV78GXV5 <= AV6collectionEmpRuc.Count )
               {
                  AV37EmpRuc = AV6collectionEmpRuc.GetString(AV78GXV5);
                  if ( ( StringUtil.StrCmp(AV37EmpRuc, A1882MigRuc) != 0 ) && ( AV6collectionEmpRuc.IndexOf(A1882MigRuc) == 0 ) )
                  {
                     AV6collectionEmpRuc.Add(A1882MigRuc, 0);
                  }
                  AV78GXV5 = (int)(AV78GXV5+1);
               }
            }
            else
            {
               AV6collectionEmpRuc.Add(A1882MigRuc, 0);
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         AV34countProd = 0;
         // The RUC collection is handed to cursor 2 as a dynamic parameter before it runs.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A156EmpRuc ,
                                              AV6collectionEmpRuc } ,
                                              new int[]{
                                              }
                                              });
         /* Using cursor H00G74 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = H00G74_A156EmpRuc[0];
            // Only companies for which pnuc269.executeUdp returns true are counted.
            if ( new pnuc269(context).executeUdp(  A156EmpRuc))
            {
               AV34countProd = (short)(AV34countProd+1);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // With no counted company, option 1 is removed and type 2 is forced.
         if ( 0 == AV34countProd )
         {
            cmbavTipomigracao.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
            AV26tipoMigracao = 2;
            AssignAttri(sPrefix, false, "AV26tipoMigracao", StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0));
         }
         AV36isNotMaisDados = false;
         AV80GXLvl399 = 0;
         /* Optimized group. */
         /* Using cursor H00G75 */
         pr_default.execute(3);
         // Cursor 3 is read only to learn whether any row exists, and AV80GXLvl399 records that.
         if ( (pr_default.getStatus(3) != 101) )
         {
            A1904MigTodosDatosMigrados = H00G75_A1904MigTodosDatosMigrados[0];
            n1904MigTodosDatosMigrados = H00G75_n1904MigTodosDatosMigrados[0];
            A1883MigEstado = H00G75_A1883MigEstado[0];
            A1882MigRuc = H00G75_A1882MigRuc[0];
            A1888MigTipo = H00G75_A1888MigTipo[0];
            A1879MigSec = H00G75_A1879MigSec[0];
            AV80GXLvl399 = 1;
         }
         pr_default.close(3);
         // With no such row, option 2 is removed and type 1 is forced.
         if ( AV80GXLvl399 == 0 )
         {
            cmbavTipomigracao.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
            AV26tipoMigracao = 1;
            AssignAttri(sPrefix, false, "AV26tipoMigracao", StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0));
            AV36isNotMaisDados = true;
         }
         /* End optimized group. */
         if ( (0==AV34countProd) && AV36isNotMaisDados )
         {
            AV30websession.Set("msgInfo", "¡No hay ninguna empresa con licencia de PRODUCCIÓN para migrar!");
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds AV21SDTWizardMigracion from the selected RUCs, adding one company item per RUC with
      /// its branches.
      /// </summary>
      protected void S182( )
      {
         /* 'VALIDAR_SELECAO' Routine */
         returnInSub = false;
         AV81GXV6 = 1;
         while ( AV81GXV6 <= AV49selectedEmpRuc.Count )
         {
            AV50itemEmpRuc = AV49selectedEmpRuc.GetString(AV81GXV6);
            AssignAttri(sPrefix, false, "AV50itemEmpRuc", AV50itemEmpRuc);
            AV22SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
            AV22SDTWizardMigracion_Empresa.gxTpr_Ruc = AV50itemEmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22SDTWizardMigracion_Empresa", AV22SDTWizardMigracion_Empresa);
            /* Using cursor H00G76 */
            pr_default.execute(4, new Object[] {AV50itemEmpRuc});
            // Only the first matching row is used to fill the company's business name.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A156EmpRuc = H00G76_A156EmpRuc[0];
               A810EmpRazSocial = H00G76_A810EmpRazSocial[0];
               AV22SDTWizardMigracion_Empresa.gxTpr_Razonsocial = A810EmpRazSocial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV22SDTWizardMigracion_Empresa", AV22SDTWizardMigracion_Empresa);
               if (true) break;
            }
            pr_default.close(4);
            // The company is added even when cursor 4 found no row, in which case it carries only
            // its RUC.
            AV21SDTWizardMigracion.gxTpr_Empresa.Add(AV22SDTWizardMigracion_Empresa, 0);
            /* Using cursor H00G77 */
            pr_default.execute(5, new Object[] {AV50itemEmpRuc});
            // Each row of cursor 5 becomes a branch item holding EmpCodigo and EmpChaveParceiro,
            // added under the current company.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A451EmpAmbiente = H00G77_A451EmpAmbiente[0];
               A156EmpRuc = H00G77_A156EmpRuc[0];
               A1EmpCodigo = H00G77_A1EmpCodigo[0];
               A508EmpChaveParceiro = H00G77_A508EmpChaveParceiro[0];
               A156EmpRuc = H00G77_A156EmpRuc[0];
               AV23SDTWizardMigracion_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
               AV23SDTWizardMigracion_Sucursales.gxTpr_Empcodigo = A1EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23SDTWizardMigracion_Sucursales", AV23SDTWizardMigracion_Sucursales);
               AV23SDTWizardMigracion_Sucursales.gxTpr_Chaveparceiro = A508EmpChaveParceiro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23SDTWizardMigracion_Sucursales", AV23SDTWizardMigracion_Sucursales);
               AV22SDTWizardMigracion_Empresa.gxTpr_Sucursales.Add(AV23SDTWizardMigracion_Sucursales, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            AV81GXV6 = (int)(AV81GXV6+1);
         }
      }

   }

}
