/*
 * Keeps a list of branch codes with effective dates as XML in the web session under
 * "CodigosSucursal", and draws the page around it. The session copy is the state shared between
 * requests: each handler reads it into a fresh collection, changes it, and writes it back. E184B2
 * checks a new or edited code and date through pnuc387, then updates or appends an entry; E194B2
 * marks an entry Excluir instead of removing it; E234B8 builds grid rows from the entries not so
 * marked. E244B4 fills the users grid from database cursors chosen by user type, and the wb_table
 * methods write nested HTML tables as a chain of open and close calls.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Saves the code and date typed in the form. In edit mode it changes the date of the entry
      /// whose sequential equals AV177seq; otherwise it appends a new entry. The session list is
      /// written back only when pnuc387 returns no error text. On error the list is left unchanged,
      /// and the message is shown with a script that scrolls the page to the top.
      /// </summary>
      protected void E184B2( )
      {
         returnInSub = false;
         // A non-blank AV112pEmpRuc selects the inputs ending in 1, a blank one those ending in 2.
         // The same test decides below which pair is cleared, so the value checked is the value
         // that gets reset.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            AV163newEmpSucFechaVigencia = AV183newEmpSucFechaVigencia1;
         }
         else
         {
            AV163newEmpSucFechaVigencia = AV184newEmpSucFechaVigencia2;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            AV162newEmpCodDGISucursal = AV186newEmpCodDGISucursal1;
         }
         else
         {
            AV162newEmpCodDGISucursal = AV185newEmpCodDGISucursal2;
         }
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // The list is rebuilt from the session XML on every call, so changes made in a request
         // only last if they are written back with Set.
         AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         // GXt_char2 receives the out parameter and is then copied to AV169ErrorDescricao; empty
         // or blank text means the checks passed.
         GXt_char2 = AV169ErrorDescricao;
         new GeneXus.Programs.pnuc387(context ).execute(  AV44EmpRuc,  AV162newEmpCodDGISucursal,  AV163newEmpSucFechaVigencia,  AV168SDTTNUC007CodigosSucursal,  AV176isEdit, out  GXt_char2) ;
         AV169ErrorDescricao = GXt_char2;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV169ErrorDescricao)) )
         {
            // Edit mode exists only when AV176isEdit is exactly "1"; any other value, including
            // "0", appends instead.
            if ( StringUtil.StrCmp(AV176isEdit, "1") == 0 )
            {
               // Collection positions start at 1, so the loop runs from 1 to Count inclusive.
               AV241GXV27 = 1;
               while ( AV241GXV27 <= AV168SDTTNUC007CodigosSucursal.Count )
               {
                  AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV241GXV27));
                  // Only the first entry with a matching sequential is updated. If none matches,
                  // the list is still sorted and saved, with no entry changed.
                  if ( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial == AV177seq )
                  {
                     AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV163newEmpSucFechaVigencia;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
                     break;
                  }
                  AV241GXV27 = (int)(AV241GXV27+1);
               }
               // Sorting before the save keeps the session copy ordered by effective date, the
               // order that E234B8 later shows in the grid.
               AV168SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
               AV23WebSession.Set("CodigosSucursal", AV168SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
               // Clears the code and date inputs of the pair chosen at the start and enables the
               // code field again, so the form is empty for the next entry.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
               {
                  AV186newEmpCodDGISucursal1 = 0;
                  AssignAttri("", false, "AV186newEmpCodDGISucursal1", StringUtil.LTrimStr( (decimal)(AV186newEmpCodDGISucursal1), 4, 0));
                  edtavNewempcoddgisucursal1_Class = "Teste";
                  AssignProp("", false, edtavNewempcoddgisucursal1_Internalname, "Class", edtavNewempcoddgisucursal1_Class, true);
                  edtavNewempcoddgisucursal1_Enabled = 1;
                  AssignProp("", false, edtavNewempcoddgisucursal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal1_Enabled), 5, 0), true);
                  AV183newEmpSucFechaVigencia1 = DateTime.MinValue;
                  AssignAttri("", false, "AV183newEmpSucFechaVigencia1", context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"));
               }
               else
               {
                  AV185newEmpCodDGISucursal2 = 0;
                  AssignAttri("", false, "AV185newEmpCodDGISucursal2", StringUtil.LTrimStr( (decimal)(AV185newEmpCodDGISucursal2), 4, 0));
                  edtavNewempcoddgisucursal2_Class = "Teste";
                  AssignProp("", false, edtavNewempcoddgisucursal2_Internalname, "Class", edtavNewempcoddgisucursal2_Class, true);
                  edtavNewempcoddgisucursal2_Enabled = 1;
                  AssignProp("", false, edtavNewempcoddgisucursal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal2_Enabled), 5, 0), true);
                  AV184newEmpSucFechaVigencia2 = DateTime.MinValue;
                  AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
               }
               // Restoring this caption and setting AV176isEdit to "0" returns the form to add
               // mode, so the next save appends unless edit mode is entered again.
               bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
               AssignProp("", false, bttBtnnewcoddgisuc_Internalname, "Caption", bttBtnnewcoddgisuc_Caption, true);
               AV176isEdit = "0";
               AssignAttri("", false, "AV176isEdit", AV176isEdit);
               context.DoAjaxRefresh();
            }
            else
            {
               // The list loaded before the pnuc387 call is replaced here by a second read of the
               // same session key.
               AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
               AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
               AV171SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
               if ( AV168SDTTNUC007CodigosSucursal.Count > 0 )
               {
                  // After this sort, Item(1) is the first entry in date order, and the test below
                  // compares the new date against that entry alone.
                  AV168SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
                  // DateTimeUtil.ResetTime drops the time part, so only the day counts. The new
                  // entry gets Novovigenciaatual only when its day is later than the first entry's
                  // day and the first entry does not already carry the flag.
                  if ( ( DateTimeUtil.ResetTime ( AV163newEmpSucFechaVigencia ) > DateTimeUtil.ResetTime ( ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsucfechavigencia ) ) && ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Novovigenciaatual )
                  {
                     AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
                  }
               }
               else
               {
                  // When the list is empty, the first entry added always gets the
                  // Novovigenciaatual flag.
                  AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
               }
               // The entry takes its Empcodigo from AV12TNUC007, its code from
               // AV162newEmpCodDGISucursal and its date from AV163newEmpSucFechaVigencia, the
               // values picked at the start.
               AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV12TNUC007.gxTpr_Empcodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
               AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV162newEmpCodDGISucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
               AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV163newEmpSucFechaVigencia;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
               // The list is sorted again after the Add, so where the entry is inserted does not
               // change the saved order.
               AV168SDTTNUC007CodigosSucursal.Add(AV171SDTTNUC007CodigosSucursal_Item, 0);
               AV168SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
               AV23WebSession.Set("CodigosSucursal", AV168SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
               // AV162newEmpCodDGISucursal is cleared as well as the chosen input, so a later call
               // that skips the selection step cannot reuse the old code.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
               {
                  AV162newEmpCodDGISucursal = 0;
                  AV186newEmpCodDGISucursal1 = 0;
                  AssignAttri("", false, "AV186newEmpCodDGISucursal1", StringUtil.LTrimStr( (decimal)(AV186newEmpCodDGISucursal1), 4, 0));
                  AV183newEmpSucFechaVigencia1 = DateTime.MinValue;
                  AssignAttri("", false, "AV183newEmpSucFechaVigencia1", context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"));
               }
               else
               {
                  AV162newEmpCodDGISucursal = 0;
                  AV185newEmpCodDGISucursal2 = 0;
                  AssignAttri("", false, "AV185newEmpCodDGISucursal2", StringUtil.LTrimStr( (decimal)(AV185newEmpCodDGISucursal2), 4, 0));
                  AV184newEmpSucFechaVigencia2 = DateTime.MinValue;
                  AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
               }
               context.DoAjaxRefresh();
            }
         }
         else
         {
            // The error text goes into the message label. The session list is not written on this
            // path.
            lblTxbmensagem_Caption = AV169ErrorDescricao;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
            AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
         }
         /*  Sending Event outputs  */
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         // These outputs are sent on every path, including the error path, so the client always
         // receives the current list, AV12TNUC007 and the certificate type.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // Str with length 2 pads a one-digit number and Trim removes the padding; a type of 3
         // becomes "3", matching the value text of the combo.
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Marks for deletion the first entry whose code equals the number in AV173id. The entry
      /// stays in the list with Excluir set, and the list is saved back to the session. When
      /// nothing matches, no input is reset and the session is left unchanged.
      /// </summary>
      protected void E194B2( )
      {
         returnInSub = false;
         AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         AV242GXV28 = 1;
         while ( AV242GXV28 <= AV168SDTTNUC007CodigosSucursal.Count )
         {
            AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV242GXV28));
            AV172isAtualiza = false;
            // AV173id is trimmed and parsed with "." as the decimal point, then compared as a
            // decimal with the entry's code; " 12 " parses to 12 and matches an entry whose code
            // is 12.
            if ( Convert.ToDecimal( AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi ) == NumberUtil.Val( StringUtil.Trim( AV173id), ".") )
            {
               AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV171SDTTNUC007CodigosSucursal_Item", AV171SDTTNUC007CodigosSucursal_Item);
               AV172isAtualiza = true;
               break;
            }
            AV242GXV28 = (int)(AV242GXV28+1);
         }
         // AV172isAtualiza is true only if the loop stopped at a match. That also means the list
         // has at least one entry, so Item(1) below exists.
         if ( AV172isAtualiza )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
            {
               AV186newEmpCodDGISucursal1 = 0;
               AssignAttri("", false, "AV186newEmpCodDGISucursal1", StringUtil.LTrimStr( (decimal)(AV186newEmpCodDGISucursal1), 4, 0));
               edtavNewempcoddgisucursal1_Class = "Teste";
               AssignProp("", false, edtavNewempcoddgisucursal1_Internalname, "Class", edtavNewempcoddgisucursal1_Class, true);
               edtavNewempcoddgisucursal1_Enabled = 1;
               AssignProp("", false, edtavNewempcoddgisucursal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal1_Enabled), 5, 0), true);
               AV183newEmpSucFechaVigencia1 = DateTime.MinValue;
               AssignAttri("", false, "AV183newEmpSucFechaVigencia1", context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"));
            }
            else
            {
               AV185newEmpCodDGISucursal2 = 0;
               AssignAttri("", false, "AV185newEmpCodDGISucursal2", StringUtil.LTrimStr( (decimal)(AV185newEmpCodDGISucursal2), 4, 0));
               edtavNewempcoddgisucursal2_Class = "Teste";
               AssignProp("", false, edtavNewempcoddgisucursal2_Internalname, "Class", edtavNewempcoddgisucursal2_Class, true);
               edtavNewempcoddgisucursal2_Enabled = 1;
               AssignProp("", false, edtavNewempcoddgisucursal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal2_Enabled), 5, 0), true);
               AV184newEmpSucFechaVigencia2 = DateTime.MinValue;
               AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
            }
            // A deletion also leaves edit mode, so a save after it appends instead of changing the
            // entry chosen earlier.
            AV176isEdit = "0";
            AssignAttri("", false, "AV176isEdit", AV176isEdit);
            // The list is not re-sorted here, so this takes the code of the first entry in stored
            // order that is not marked Excluir, falling back to the first entry if all are marked.
            AV45EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
            AV242GXV28 = 1;
            while ( AV242GXV28 <= AV168SDTTNUC007CodigosSucursal.Count )
            {
               if ( ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV242GXV28)).gxTpr_Excluir )
               {
                  AV45EmpCodDGISucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV242GXV28)).gxTpr_Empsuccoddgi;
                  break;
               }
               AV242GXV28 = (int)(AV242GXV28+1);
            }
            // The code left in AV45EmpCodDGISucursal after the search is sent to the client as a
            // trimmed four-digit number.
            AssignAttri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV45EmpCodDGISucursal), 4, 0));
            // The saved XML still contains the marked entry, so later reads see it with Excluir
            // set, and E234B8 leaves it out of the grid.
            AV23WebSession.Set("CodigosSucursal", AV168SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
            context.DoAjaxRefresh();
         }
         /*  Sending Event outputs  */
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Fills the users grid. For user type "A", cursor 9 first adds rows whose delete icon is
      /// inactive and labelled as not deletable, then cursor 10, filtered by AV49EmpCodigo, adds
      /// rows with an active delete icon. Any other type reads only cursor 11, filtered by the
      /// partner key of the global variables, also with an active delete icon.
      /// </summary>
      private void E244B4( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H004B13 */
            pr_default.execute(9);
            // In each pass the current row is read from index 0 of the cursor's buffers, and
            // readNext at the end of the pass moves to the next row.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A1404UsrTipo = H004B13_A1404UsrTipo[0];
               A24UsrNome = H004B13_A24UsrNome[0];
               A491UsrCodigo = H004B13_A491UsrCodigo[0];
               AV16UsuNome = A24UsrNome;
               AV24UsrCodigo = A491UsrCodigo;
               AV17Excluir_Usu = "<i class=\"ico ico-file-x icon-link-sm inactive bcontexto\"><span>No se puede eliminar este usuario</span></i>";
               // A wbStart of -1 is left as it is; any other value is set to 511 before each row
               // is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 511;
               }
               // sendrow_5114 and then sendsecurityrow_5114 run once for each row read, with
               // AV16UsuNome, AV24UsrCodigo and AV17Excluir_Usu already set.
               sendrow_5114( ) ;
               sendsecurityrow_5114( ) ;
               pr_default.readNext(9);
            }
            // Cursor 9 is closed before cursor 10 is executed, so the two reads run one after the
            // other and do not overlap.
            pr_default.close(9);
            /* Using cursor H004B14 */
            pr_default.execute(10, new Object[] {AV49EmpCodigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1EmpCodigo = H004B14_A1EmpCodigo[0];
               A1404UsrTipo = H004B14_A1404UsrTipo[0];
               A24UsrNome = H004B14_A24UsrNome[0];
               A491UsrCodigo = H004B14_A491UsrCodigo[0];
               A1404UsrTipo = H004B14_A1404UsrTipo[0];
               A24UsrNome = H004B14_A24UsrNome[0];
               AV16UsuNome = A24UsrNome;
               AV24UsrCodigo = A491UsrCodigo;
               AV17Excluir_Usu = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar usuario</span></i>";
               if ( wbStart != -1 )
               {
                  wbStart = 511;
               }
               sendrow_5114( ) ;
               sendsecurityrow_5114( ) ;
               pr_default.readNext(10);
            }
            pr_default.close(10);
         }
         else
         {
            /* Using cursor H004B15 */
            pr_default.execute(11, new Object[] {AV54VariaveisGlobais.gxTpr_Usrchaveparceiro});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A1404UsrTipo = H004B15_A1404UsrTipo[0];
               A1405UsrChaveParceiro = H004B15_A1405UsrChaveParceiro[0];
               n1405UsrChaveParceiro = H004B15_n1405UsrChaveParceiro[0];
               A24UsrNome = H004B15_A24UsrNome[0];
               A491UsrCodigo = H004B15_A491UsrCodigo[0];
               AV16UsuNome = A24UsrNome;
               AV24UsrCodigo = A491UsrCodigo;
               AV17Excluir_Usu = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar usuario</span></i>";
               if ( wbStart != -1 )
               {
                  wbStart = 511;
               }
               sendrow_5114( ) ;
               sendsecurityrow_5114( ) ;
               pr_default.readNext(11);
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Builds one grid row for each session entry not marked Excluir, in the list's stored order.
      /// Each row carries the sequential, code and date, plus delete and edit links built from the
      /// entry's own values.
      /// </summary>
      private void E234B8( )
      {
         /* Gridsucursaiscodigos_Load Routine */
         returnInSub = false;
         AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         AV229GXV21 = 1;
         while ( AV229GXV21 <= AV168SDTTNUC007CodigosSucursal.Count )
         {
            AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV229GXV21));
            // Entries marked by E194B2 are skipped here but still count in the loop, so later
            // entries are shown as usual.
            if ( ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
            {
               AV167EmpSucSequencial = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial;
               AV165gridEmpCodDGISucursal = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
               AV164gridEmpSucFechaVigencia = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
               // The code is written with Str(…, 4, 0) and trimmed, so code 7 gives the link
               // delCod(7).
               AV166delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + ")\"><span>Eliminar</span></a>";
               // The link passes code, sequential and date; with code 7 and sequential 3 it reads
               // editDta(7,3,'…'). This date uses the format "99/99/99", while the form inputs use
               // "99/99/9999".
               AV174edit = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:editDta(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial), 10, 0)) + ",'" + context.localUtil.Format(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, "99/99/99") + "')\"><span>ct_Editar</span></a>";
               if ( wbStart != -1 )
               {
                  // A wbStart of -1 is left as it is; any other value is set to 353 before the row
                  // is sent.
                  wbStart = 353;
               }
               sendrow_3538( ) ;
               sendsecurityrow_3538( ) ;
            }
            AV229GXV21 = (int)(AV229GXV21+1);
         }
         // Only the collection is sent back; this method does not write to the session.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
      }

      /// <summary>
      /// Opens the outer table, writes the title row, and opens the second row's cell and content
      /// div, then passes to wb_table2_11_4B2. With wbgen false nothing is written, but the call
      /// chain still runs so the nested sections are visited in the same order.
      /// </summary>
      protected void wb_table1_3_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTudo_hnu026_Internalname, tblTudo_hnu026_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulonovaempresa_Internalname, lblTxttitulonovaempresa_Caption, "", "", lblTxttitulonovaempresa_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_11_4B2( true) ;
         }
         else
         {
            wb_table2_11_4B2( false) ;
         }
      }

      /// <summary>
      /// Writes the closing div, cell, row, body and table tags that match what wb_table1_3_4B2
      /// left open, then calls wb_table1_3_4B2e, passing wbgen on unchanged.
      /// </summary>
      protected void wb_table2_11_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_4B2e( true) ;
         }
         else
         {
            wb_table1_3_4B2e( false) ;
         }
      }

      /// <summary>
      /// Opens the content table, writes a full-width row of wizard step labels, and opens a
      /// two-column cell for the section drawn by wb_table3_22_4B2.
      /// </summary>
      protected void wb_table2_11_4B2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTableconteudo_pelnora026_Internalname, tblTableconteudo_pelnora026_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            GxWebStd.gx_div_start( context, divDivwizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard full-width", "start", "top", "", "", "div");
            // Steps 1 and 5 take their caption and class from fields, steps 2 and 3 take their
            // visibility from fields, and step 6 has a fixed caption but a class from a field; the
            // page can change those properties while other text stays fixed.
            GxWebStd.gx_label_ctrl( context, lblWizardpasso1_Internalname, lblWizardpasso1_Caption, "", "", lblWizardpasso1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblWizardpasso1_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso2_Internalname, "2. Certificado", "", "", lblWizardpasso2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblWizardpasso2_Class, 0, "", lblWizardpasso2_Visible, 1, 0, (short)(0), "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso3_Internalname, "3. Servidor de e-mail ", "", "", lblWizardpasso3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "wizard-step future-step", 0, "", lblWizardpasso3_Visible, 1, 0, (short)(0), "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso5_Internalname, lblWizardpasso5_Caption, "", "", lblWizardpasso5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblWizardpasso5_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
            GxWebStd.gx_label_ctrl( context, lblWizardpasso6_Internalname, "Final", "", "", lblWizardpasso6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblWizardpasso6_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table3_22_4B2( true) ;
         }
         else
         {
            wb_table3_22_4B2( false) ;
         }
      }

      /// <summary>
      /// Ends the wb_table3_22_4B2 section's cell and row, writes an empty two-column row, then
      /// opens a new cell and starts wb_table4_368_4B2. Each closing method from here on starts the
      /// next section instead of returning upward.
      /// </summary>
      protected void wb_table3_22_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table4_368_4B2( true) ;
         }
         else
         {
            wb_table4_368_4B2( false) ;
         }
      }

      /// <summary>
      /// Ends the previous section's cell and row, then opens a top-aligned two-column cell for
      /// wb_table5_382_4B2.
      /// </summary>
      protected void wb_table4_368_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            wb_table5_382_4B2( true) ;
         }
         else
         {
            wb_table5_382_4B2( false) ;
         }
      }

      /// <summary>
      /// Ends the previous section's cell and row, then opens a top-aligned cell for
      /// wb_table6_429_4B2.
      /// </summary>
      protected void wb_table5_382_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            wb_table6_429_4B2( true) ;
         }
         else
         {
            wb_table6_429_4B2( false) ;
         }
      }

      /// <summary>
      /// Ends the previous section's cell and row, then opens a top-aligned cell for
      /// wb_table7_490_4B2.
      /// </summary>
      protected void wb_table6_429_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            wb_table7_490_4B2( true) ;
         }
         else
         {
            wb_table7_490_4B2( false) ;
         }
      }

      /// <summary>
      /// Ends the previous section's cell and row, then opens a plain two-column cell, without the
      /// vertical-align style, for wb_table8_517_4B2.
      /// </summary>
      protected void wb_table7_490_4B2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table8_517_4B2( true) ;
         }
         else
         {
            wb_table8_517_4B2( false) ;
         }
      }

   }
}
