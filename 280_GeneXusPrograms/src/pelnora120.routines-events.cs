/*
 * Handles server events and subroutines for a queue-task browsing page. The main event reads the
 * posted rows of grid 104, keeps the selected rows whose status may move to the chosen new status,
 * and passes them with the logged user's email to pnuc262. Other routines open pelnora121 with an
 * encrypted key, fill the company combo by RUC, and build a deduplicated RUC list of the partner's
 * companies in the web session. That list is later read back to validate the RUC filter, and the
 * typed date and company filters are turned into query bounds and flags. The wb_table methods
 * write the page's outer HTML table. They nest by calling the next table's writer and the matching
 * "e" closing method.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Security;
using GeneXus.Messaging;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class pelnora120 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E19D62( )
      {
         /* Enter Routine */
         AV93Count = 0;
         // Counts every checked row, eligible or not. AV93Count counts only the checked rows whose
         // status change is not allowed, so the two counters decide which message is shown at the
         // end.
         AV42CountSelecionados = 0;
         AV91SDT_PNUC081_Filas = new GeneXus.Utils.GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
         // With no new status chosen, no grid row is read and nothing is updated; only the message
         // label is set.
         if ( StringUtil.Len( StringUtil.RTrim( AV60UpdFilStatus)) == 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Es necesario seleccionar un nuevo estado para las tareas de la cola.",  3, "",  out GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // The row count comes from the posted hidden field, so the loop covers the rows the
            // browser rendered.
            nRC_GXsfl_104 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_104"), ",", "."));
            nGXsfl_104_fel_idx = 0;
            while ( nGXsfl_104_fel_idx < nRC_GXsfl_104 )
            {
               // The index normally rises by one. On the last page it wraps back to 1 once it
               // passes the page size.
               nGXsfl_104_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_104_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_104_fel_idx+1);
               // The index is padded to four digits, e.g. 7 becomes "0007". This is done before
               // SubsflControlProps_fel_1042 and the cgiGet calls that read this row's controls.
               sGXsfl_104_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1042( ) ;
               AV21isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
               A846FilSequencial = (long)(context.localUtil.CToN( cgiGet( edtFilSequencial_Internalname), ",", "."));
               AV62GrdEmpresa = cgiGet( edtavGrdempresa_Internalname);
               AV98GrdFilTipoTarefa = cgiGet( edtavGrdfiltipotarefa_Internalname);
               AV99GrdFilStatus = cgiGet( edtavGrdfilstatus_Internalname);
               AV96GrdCFETipo = cgiGet( edtavGrdcfetipo_Internalname);
               A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
               n27CFESerie = false;
               A28CFENumero = (int)(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."));
               n28CFENumero = false;
               A1325FilFchHorCreacion = context.localUtil.CToT( cgiGet( edtFilFchHorCreacion_Internalname));
               n1325FilFchHorCreacion = false;
               A1567FilEnvIntentos = (long)(context.localUtil.CToN( cgiGet( edtFilEnvIntentos_Internalname), ",", "."));
               n1567FilEnvIntentos = false;
               A1326FilFchHorEjecucion = context.localUtil.CToT( cgiGet( edtFilFchHorEjecucion_Internalname));
               n1326FilFchHorEjecucion = false;
               cmbFilTipoTarefa.Name = cmbFilTipoTarefa_Internalname;
               cmbFilTipoTarefa.CurrentValue = cgiGet( cmbFilTipoTarefa_Internalname);
               A847FilTipoTarefa = (short)(NumberUtil.Val( cgiGet( cmbFilTipoTarefa_Internalname), "."));
               cmbFilStatus.Name = cmbFilStatus_Internalname;
               cmbFilStatus.CurrentValue = cgiGet( cmbFilStatus_Internalname);
               A848FilStatus = cgiGet( cmbFilStatus_Internalname);
               cmbCFEtipo.Name = cmbCFEtipo_Internalname;
               cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
               A26CFEtipo = (short)(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."));
               n26CFEtipo = false;
               A948FilRuc = cgiGet( edtFilRuc_Internalname);
               n948FilRuc = false;
               A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
               // If the row check sets GxWebError, the whole event stops here. The rows collected
               // so far are never sent to pnuc262, and no message is set.
               CheckSecurityRowD6104( sGXsfl_104_fel_idx) ;
               if ( GxWebError != 0)
               {
                  return  ;
               }
               if ( AV21isCFESelecionado )
               {
                  AV42CountSelecionados = (long)(AV42CountSelecionados+1);
                  // && binds tighter than ||, so exactly three transitions qualify: N to C, C to
                  // N, and R to N. Any other pairing of current and new status adds to AV93Count
                  // instead.
                  if ( ( StringUtil.StrCmp(A848FilStatus, "N") == 0 ) && ( StringUtil.StrCmp(AV60UpdFilStatus, "C") == 0 ) || ( StringUtil.StrCmp(A848FilStatus, "C") == 0 ) && ( StringUtil.StrCmp(AV60UpdFilStatus, "N") == 0 ) || ( StringUtil.StrCmp(A848FilStatus, "R") == 0 ) && ( StringUtil.StrCmp(AV60UpdFilStatus, "N") == 0 ) )
                  {
                     // Only the sequence, company code and current status of the row are carried
                     // to pnuc262.
                     AV92Fila = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
                     AV92Fila.gxTpr_Filsequencial = A846FilSequencial;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92Fila", AV92Fila);
                     AV92Fila.gxTpr_Empcodigo = A1EmpCodigo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92Fila", AV92Fila);
                     AV92Fila.gxTpr_Filstatus = A848FilStatus;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV92Fila", AV92Fila);
                     AV91SDT_PNUC081_Filas.Add(AV92Fila, 0);
                  }
                  else
                  {
                     AV93Count = (short)(AV93Count+1);
                  }
               }
            }
            // When no rows were posted the loop never ran, so the regular grid index is reset to
            // row 1 and its control names are refreshed.
            if ( nGXsfl_104_fel_idx == 0 )
            {
               nGXsfl_104_idx = 1;
               sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
               SubsflControlProps_1042( ) ;
            }
            nGXsfl_104_fel_idx = 1;
            // Nothing was checked, so the user is asked to select at least one task.
            if ( 0 == AV42CountSelecionados )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  "Es necesario seleccionar al menos una tarea de la cola para ejecutar esa acción.",  3, "",  out GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               // Rows were checked, but none had an allowed transition, so nothing is sent for
               // update.
               if ( 0 == AV91SDT_PNUC081_Filas.Count )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Es necesario seleccionar tareas que ya fueran ejecutadas por DorraVia para que sea posible cambiar su estado.",  3, "",  out GXt_char1) ;
                  lblTxtmensagem_Caption = GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
               else
               {
                  /* Execute user subroutine: 'USUARIO DO COMBO' */
                  S162 ();
                  // S162 fills AV95UsrEmail. If it set returnInSub, the update call is skipped.
                  if (returnInSub) return;
                  // Only the eligible rows are updated. Any ineligible ones are left as they are
                  // and reported by the warning below.
                  new pnuc262(context ).execute(  AV91SDT_PNUC081_Filas,  AV60UpdFilStatus,  AV36VariaveisGlobais.gxTpr_Usuariologado,  AV95UsrEmail) ;
                  // A nonzero AV93Count means some checked rows were skipped. The message then
                  // differs from the full success case, although the eligible rows were still
                  // sent.
                  if ( 0 == AV93Count )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "¡Tareas cambiadas con éxito!",  1, "",  out GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
                  else
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "No fue posible cambiar el estado de todas las tareas, hay tareas que aún no fueran ejecutadas por DorraVia.",  2, "",  out GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
               }
            }
         }
      }

      protected void E24D62( )
      {
         /* 'Abrir' Routine */
         /* Object Property */
         GXKey = Crypto.GetSiteKey( );
         // The target page, company code and sequence are joined into one string with a checksum
         // and encrypted with the site key. This means pelnora121 gets its parameters only in that
         // tamper-checked form. E20D62 builds the same string.
         GXEncryptionTmp = "pelnora121.aspx"+UrlEncode(""+A1EmpCodigo)+","+UrlEncode(""+A846FilSequencial);
         // Navigates the current window. Setting wjLocDisableFrm afterwards marks the form as
         // disabled while the redirect happens.
         CallWebObject(formatLink("pelnora121.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Rebuilds the company combo from scratch, so earlier entries never pile up.
      /// </summary>
      protected void S112( )
      {
         /* 'USUARIO EMPRESAS POR RUC' Routine */
         cmbavCombo_empcodigo.removeAllItems();
         // The first entry has value "0" and empty text, so a blank choice means company code
         // zero. The filter code treats zero as "no company".
         cmbavCombo_empcodigo.addItem("0", "", 0);
         // With a blank RUC filter the combo holds only the empty entry.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Filtro_EmpRUC)) )
         {
            /* Using cursor H00D66 */
            pr_default.execute(4, new Object[] {AV51Filtro_EmpRUC});
            // Reads rows from cursor 4 until status 101 ends the loop. Each branch name is added
            // with its company code as the item value, e.g. code 42 gives the value "42".
            while ( (pr_default.getStatus(4) != 101) )
            {
               A156EmpRuc = H00D66_A156EmpRuc[0];
               A563EmpNomSucursal = H00D66_A563EmpNomSucursal[0];
               A1EmpCodigo = H00D66_A1EmpCodigo[0];
               cmbavCombo_empcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Checks the RUC filter against the list S122 stored in the session under
      /// "EmpresasParceiroPELNORA120". If that list was never stored for a partner, the check finds
      /// no match and flags an error.
      /// </summary>
      protected void S142( )
      {
         /* 'ISVALIDO RUC' Routine */
         AV68isRUTValido = false;
         AssignAttri("", false, "AV68isRUTValido", AV68isRUTValido);
         AV73SDTColEmpresas.Clear();
         // The collection is rebuilt from session XML, so only RUCs saved by an earlier S122 call
         // are considered.
         AV73SDTColEmpresas.FromXml(AV37WebSession.Get("EmpresasParceiroPELNORA120"), null, "SDTColEmpresas", "");
         AV113GXV1 = 1;
         // Collection items are indexed from 1 up to Count. The loop stops at the first RUC that
         // equals the filter exactly.
         while ( AV113GXV1 <= AV73SDTColEmpresas.Count )
         {
            AV77EstEmpresa = ((SdtSDTColEmpresas_Empresa)AV73SDTColEmpresas.Item(AV113GXV1));
            if ( StringUtil.StrCmp(AV77EstEmpresa.gxTpr_Empruc, AV51Filtro_EmpRUC) == 0 )
            {
               AV68isRUTValido = true;
               AssignAttri("", false, "AV68isRUTValido", AV68isRUTValido);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV113GXV1 = (int)(AV113GXV1+1);
         }
         // Non-partner users skip this restriction: their RUC filter is always accepted, whatever
         // the list holds.
         if ( ! AV67isParceiro )
         {
            AV68isRUTValido = true;
            AssignAttri("", false, "AV68isRUTValido", AV68isRUTValido);
         }
         // AV66isErroFiltros is always set to the opposite of AV68isRUTValido.
         if ( AV68isRUTValido )
         {
            AV66isErroFiltros = false;
            AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
         }
         else
         {
            AV66isErroFiltros = true;
            AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
         }
      }

      /// <summary>
      /// Collects the distinct RUCs of the companies returned by cursor 5 and saves them as XML in
      /// the web session for S142.
      /// </summary>
      protected void S122( )
      {
         /* 'USUARIO EMPRESAS POR PARCEIRO' Routine */
         AV73SDTColEmpresas.Clear();
         // The dynamic parameters pass AV67isParceiro and the user's partner key, so the query's
         // conditions depend on whether the user is a partner.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV67isParceiro ,
                                              A508EmpChaveParceiro ,
                                              AV36VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
                                              new int[]{
                                              10, 7, 7
                                              }
         });
         /* Using cursor H00D67 */
         pr_default.execute(5, new Object[] {AV36VariaveisGlobais.gxTpr_Usrchaveparceiro});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1EmpCodigo = H00D67_A1EmpCodigo[0];
            A508EmpChaveParceiro = H00D67_A508EmpChaveParceiro[0];
            A156EmpRuc = H00D67_A156EmpRuc[0];
            A156EmpRuc = H00D67_A156EmpRuc[0];
            // Linear search through what has been collected so far. A RUC is added only the first
            // time it appears, so companies sharing one RUC give a single entry.
            AV72isExisteColecao = false;
            AV115GXV2 = 1;
            while ( AV115GXV2 <= AV73SDTColEmpresas.Count )
            {
               AV77EstEmpresa = ((SdtSDTColEmpresas_Empresa)AV73SDTColEmpresas.Item(AV115GXV2));
               if ( StringUtil.StrCmp(AV77EstEmpresa.gxTpr_Empruc, A156EmpRuc) == 0 )
               {
                  AV72isExisteColecao = true;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV115GXV2 = (int)(AV115GXV2+1);
            }
            if ( ! AV72isExisteColecao )
            {
               AV77EstEmpresa = new SdtSDTColEmpresas_Empresa(context);
               AV77EstEmpresa.gxTpr_Empruc = A156EmpRuc;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV77EstEmpresa", AV77EstEmpresa);
               AV73SDTColEmpresas.Add(AV77EstEmpresa, 0);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // This overwrites the session entry on every call, so S142 always sees the latest list.
         AV37WebSession.Set("EmpresasParceiroPELNORA120", AV73SDTColEmpresas.ToXml(false, true, "SDTColEmpresas", ""));
      }

      /// <summary>
      /// Turns the date, RUC and company filters into the bounds and flags used by the queries.
      /// </summary>
      protected void S132( )
      {
         /* 'FILTRO EMPRESAS' Routine */
         AV81DataHorIni = DateTimeUtil.ResetTime( AV58Filtro_DataIni ) ;
         AssignAttri("", false, "AV81DataHorIni", context.localUtil.TToC( AV81DataHorIni, 8, 5, 0, 3, "/", ":", " "));
         AV82DataHorFim = DateTimeUtil.ResetTime( AV59Filtro_DataFim ) ;
         AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         // An empty end date stays at its reset value with no time added. Otherwise 82800 + 3540 +
         // 59 = 86399 seconds are added, e.g. an end date of the 10th gives 23:59:59 on the 10th,
         // so the whole last day is included.
         if ( ! (DateTime.MinValue==AV59Filtro_DataFim) )
         {
            AV82DataHorFim = DateTimeUtil.TAdd( AV82DataHorFim, 82800);
            AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
            AV82DataHorFim = DateTimeUtil.TAdd( AV82DataHorFim, 3540);
            AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
            AV82DataHorFim = DateTimeUtil.TAdd( AV82DataHorFim, 59);
            AssignAttri("", false, "AV82DataHorFim", context.localUtil.TToC( AV82DataHorFim, 8, 5, 0, 3, "/", ":", " "));
         }
         AV83isFiltraApenasEmpRuC = false;
         AssignAttri("", false, "AV83isFiltraApenasEmpRuC", AV83isFiltraApenasEmpRuC);
         AV84isFiltraApenasEmpCodigo = false;
         AssignAttri("", false, "AV84isFiltraApenasEmpCodigo", AV84isFiltraApenasEmpCodigo);
         AV85isFiltraRutXEmpCodigo = false;
         AssignAttri("", false, "AV85isFiltraRutXEmpCodigo", AV85isFiltraRutXEmpCodigo);
         // Zero means "no company filter". Only when both the combo and the typed code are zero
         // does the condition stay zero.
         if ( ( 0 == AV53Combo_EmpCodigo ) && ( 0 == AV52Filtro_EmpCodigo ) )
         {
            AV87CondEmpCodigo = 0;
            AssignAttri("", false, "AV87CondEmpCodigo", StringUtil.LTrimStr( (decimal)(AV87CondEmpCodigo), 10, 0));
         }
         else
         {
            // Partners choose their company from the combo; other users type the code. Only the
            // value matching the user's kind is used, even if the other one is set.
            if ( AV67isParceiro )
            {
               AV87CondEmpCodigo = AV53Combo_EmpCodigo;
               AssignAttri("", false, "AV87CondEmpCodigo", StringUtil.LTrimStr( (decimal)(AV87CondEmpCodigo), 10, 0));
            }
            else
            {
               AV87CondEmpCodigo = AV52Filtro_EmpCodigo;
               AssignAttri("", false, "AV87CondEmpCodigo", StringUtil.LTrimStr( (decimal)(AV87CondEmpCodigo), 10, 0));
            }
         }
         // The three checks below cannot overlap, so at most one flag becomes true: RUC only, code
         // only, or both. With neither filter given, all three stay false.
         if ( ( StringUtil.Len( StringUtil.RTrim( AV51Filtro_EmpRUC)) > 0 ) && ( 0 == AV87CondEmpCodigo ) )
         {
            AV83isFiltraApenasEmpRuC = true;
            AssignAttri("", false, "AV83isFiltraApenasEmpRuC", AV83isFiltraApenasEmpRuC);
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( AV51Filtro_EmpRUC)) == 0 ) && ( 0 != AV87CondEmpCodigo ) )
         {
            AV84isFiltraApenasEmpCodigo = true;
            AssignAttri("", false, "AV84isFiltraApenasEmpCodigo", AV84isFiltraApenasEmpCodigo);
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( AV51Filtro_EmpRUC)) > 0 ) && ( 0 != AV87CondEmpCodigo ) )
         {
            AV85isFiltraRutXEmpCodigo = true;
            AssignAttri("", false, "AV85isFiltraRutXEmpCodigo", AV85isFiltraRutXEmpCodigo);
         }
      }

      /// <summary>
      /// Builds the same encrypted pelnora121 link as E24D62, but opens it in a new 800 by 500
      /// window with autoresize off instead of replacing the current page.
      /// </summary>
      protected void E20D62( )
      {
         /* 'Abrir Relatorio' Routine */
         /* Object Property */
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora121.aspx"+UrlEncode(""+A1EmpCodigo)+","+UrlEncode(""+A846FilSequencial);
         AV86Window.Url = formatLink("pelnora121.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
         // An empty parameter array means nothing is returned from the opened window.
         AV86Window.SetReturnParms(new Object[] {});
         AV86Window.Width = 800;
         AV86Window.Height = 500;
         AV86Window.Autoresize = 0;
         context.NewWindow(AV86Window);
      }

      /// <summary>
      /// Looks up the email of the logged user for the call to pnuc262 in E19D62.
      /// </summary>
      protected void S162( )
      {
         /* 'USUARIO DO COMBO' Routine */
         /* Using cursor H00D68 */
         pr_default.execute(6, new Object[] {AV36VariaveisGlobais.gxTpr_Usuariologado});
         // Only the first matching row is used; the loop breaks right after it. If no row matches,
         // AV95UsrEmail keeps whatever value it had before.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A491UsrCodigo = H00D68_A491UsrCodigo[0];
            A486UsrEmail = H00D68_A486UsrEmail[0];
            AV95UsrEmail = A486UsrEmail;
            AssignAttri("", false, "AV95UsrEmail", AV95UsrEmail);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Opens the outermost table and writes the header label in its first row, then starts the
      /// second row's cell and hands over to wb_table2_10_D62.
      /// </summary>
      protected void wb_table1_3_D62( bool wbgen )
      {
         // When wbgen is false no HTML is written, but the nested writer is still called with
         // false.
         if ( wbgen )
         {
            sStyleString = "";
            // NumberUtil.Round(100, 0) formats as "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Round( 100, 0), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbltudo_Internalname, tblTbltudo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, lblTxtcabecalho_Caption, "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA120.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_D62( true) ;
         }
         else
         {
            wb_table2_10_D62( false) ;
         }
      }

      /// <summary>
      /// Runs after the second table is written. It writes the hidden download label into the same
      /// cell, closes that cell and row, and opens the row that holds table 3.
      /// </summary>
      protected void wb_table2_10_D62e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_label_ctrl( context, lblTxbiframedownload_Internalname, "", "", "", lblTxbiframedownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA120.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_176_D62( true) ;
         }
         else
         {
            wb_table3_176_D62( false) ;
         }
      }

      /// <summary>
      /// Closes the last cell, the body and the outer table opened in wb_table1_3_D62, and then
      /// calls wb_table1_3_D62e. That call happens whether or not HTML was written.
      /// </summary>
      protected void wb_table3_176_D62e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         if ( wbgen )
         {
            wb_table1_3_D62e( true) ;
         }
         else
         {
            wb_table1_3_D62e( false) ;
         }
      }

   }

}
