/*
 * Runs the routines behind a web page that edits a PDE record: its linked branches, its status
 * display, a navigation event and a usage record, plus part of the page's HTML layout. The branch
 * collection AV34SDTEmpUsuarioCollection is shared state. S132 reads it from the web session as
 * JSON, S122 writes it back, and S152 reads it to decide which branches can still be offered for
 * linking. S112 and S142 turn status values and function flags into CSS classes and HTML captions,
 * and S162 looks up company data to build an SdtSDTConsumo that it passes to registraconsumo. The
 * wb_table routines write the page's table markup in matched open and close halves, each calling
 * the next in a fixed chain.
 */
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Replaces the in-memory branch collection with the JSON stored under AV36SessionName, so
      /// that S152 compares candidates against the list kept across requests rather than a stale
      /// copy.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADCOLLECTION' Routine */
         returnInSub = false;
         AV34SDTEmpUsuarioCollection.FromJSonString( AV13WebSession.Get(AV36SessionName), null);
      }

      /// <summary>
      /// Writes the collection to the session before rebuilding the combo, so the session and the
      /// "add branch" list both reflect the same set of linked branches.
      /// </summary>
      protected void S122( )
      {
         /* 'SAVECOLLECTION' Routine */
         returnInSub = false;
         AV13WebSession.Set(AV36SessionName, AV34SDTEmpUsuarioCollection.ToJSonString(false));
         S152( ) ;
         // Passes an early exit signalled by S152 on to the caller through the shared returnInSub
         // flag.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Gets a numeric display status from pnuc131, using the PDE state, MAC address, IP, last
      /// communication time and maximum sync value. It then sets the status description, a CSS
      /// class and the action-link caption from that code. A code outside 1 to 4 gets a
      /// description, but AV23PdeEstadoClasse and the caption keep whatever values they already
      /// held.
      /// </summary>
      protected void S112( )
      {
         /* 'MONTASTATUSPDE' Routine */
         returnInSub = false;
         // %1 takes the icon name and %2 the label; for example "check" and "Liberar PDE" give an
         // i element with class "ico ico-check ..." wrapping a span reading "Liberar PDE".
         AV24BtnModeloHTML = "<i class=\"ico ico-%1 icon-link-sm bcontexto ml5\"><span>%2</span></i>" ;
         // GXt_int3 carries the out parameter, because pnuc131 returns its result through out
         // rather than by return value.
         GXt_int3 = AV51StatusPDEExibicao;
         new pnuc131(context ).execute(  AV21PdeEstado,  AV19PdeMacAddress,  AV20PdeIP,  AV27PdeFchHorComunicacion,  AV16PdeMaxSincronizacion, out  GXt_int3) ;
         AV51StatusPDEExibicao = GXt_int3;
         AV22PdeEstadoDsc = gxdomainstatuspdeexibicao.getDescription(context,(short)AV51StatusPDEExibicao);
         AssignAttri("", false, "AV22PdeEstadoDsc", AV22PdeEstadoDsc);
         // Status 3 shows the alert class with no action link; status 2 offers the release link;
         // statuses 4 and 1 both offer the block link.
         if ( AV51StatusPDEExibicao == 3 )
         {
            AV23PdeEstadoClasse = "alerta";
            AssignAttri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = "";
            AssignProp("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption, true);
         }
         else if ( AV51StatusPDEExibicao == 2 )
         {
            AV23PdeEstadoClasse = "bloqueado";
            AssignAttri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "check", "Liberar PDE", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption, true);
         }
         else if ( AV51StatusPDEExibicao == 4 )
         {
            AV23PdeEstadoClasse = "offline";
            AssignAttri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "block-h", "Bloquear PDE", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption, true);
         }
         else if ( AV51StatusPDEExibicao == 1 )
         {
            AV23PdeEstadoClasse = "ativo";
            AssignAttri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "block-h", "Bloquear PDE", "", "", "", "", "", "", "");
            AssignProp("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption, true);
         }
         // The status class is appended to the base classes; for example, status 2 gives
         // "floatLeft campo_pde bloqueado".
         edtavPdeestadodsc_Class = "floatLeft campo_pde "+AV23PdeEstadoClasse;
         AssignProp("", false, edtavPdeestadodsc_Internalname, "Class", edtavPdeestadodsc_Class, true);
         // In delete mode the action link is cleared whatever the status, so no block or release
         // action is shown.
         if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
         {
            lblTxthtmlestado_Caption = "";
            AssignProp("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption, true);
         }
      }

      /// <summary>
      /// Fills the "add branch" combo with the branches the current user may see that are not
      /// already in the collection. User type "A" reads every branch, "P" reads branches whose
      /// partner key matches the user's, and any other type reads branches linked to the logged-in
      /// user. Each candidate is compared with every collection entry, so the work grows with both
      /// counts.
      /// </summary>
      protected void S152( )
      {
         /* 'CARREGARSUCURSAIS' Routine */
         returnInSub = false;
         // Clears the combo first; S122 calls this routine again after each save, and stale or
         // duplicate items would otherwise remain.
         cmbavGridempadicionar.removeAllItems();
         if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H009Q5 */
            pr_default.execute(3);
            // Status 101 marks the end of the cursor's rows, so the loop runs once per returned
            // branch.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpCodigo = H009Q5_A1EmpCodigo[0];
               n1EmpCodigo = H009Q5_n1EmpCodigo[0];
               A563EmpNomSucursal = H009Q5_A563EmpNomSucursal[0];
               // The flag is reset for each branch so one match cannot carry over to the next row.
               AV38isVinculada = false;
               AV106GXV6 = 1;
               // The 1-based scan does not stop at a match; the flag only ever turns true, so the
               // result is the same as stopping early.
               while ( AV106GXV6 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV106GXV6));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                  }
                  AV106GXV6 = (int)(AV106GXV6+1);
               }
               if ( ! AV38isVinculada )
               {
                  // The item value is the branch code as text: Str pads it to width 10 and Trim
                  // strips the padding, so code 7 becomes "7".
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H009Q6 */
            pr_default.execute(4, new Object[] {AV10VariaveisGlobais.gxTpr_Usrchaveparceiro});
            // Same filtering as the "A" branch, but limited to branches carrying the user's
            // partner key.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A508EmpChaveParceiro = H009Q6_A508EmpChaveParceiro[0];
               A1EmpCodigo = H009Q6_A1EmpCodigo[0];
               n1EmpCodigo = H009Q6_n1EmpCodigo[0];
               A563EmpNomSucursal = H009Q6_A563EmpNomSucursal[0];
               A563EmpNomSucursal = H009Q6_A563EmpNomSucursal[0];
               AV38isVinculada = false;
               AV108GXV7 = 1;
               while ( AV108GXV7 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV108GXV7));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                  }
                  AV108GXV7 = (int)(AV108GXV7+1);
               }
               if ( ! AV38isVinculada )
               {
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         else
         {
            /* Using cursor H009Q7 */
            pr_default.execute(5, new Object[] {AV10VariaveisGlobais.gxTpr_Usuariologado});
            // Same filtering again, over the branches linked to the logged-in user.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A491UsrCodigo = H009Q7_A491UsrCodigo[0];
               A1EmpCodigo = H009Q7_A1EmpCodigo[0];
               n1EmpCodigo = H009Q7_n1EmpCodigo[0];
               A563EmpNomSucursal = H009Q7_A563EmpNomSucursal[0];
               A563EmpNomSucursal = H009Q7_A563EmpNomSucursal[0];
               AV38isVinculada = false;
               AV110GXV8 = 1;
               while ( AV110GXV8 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV110GXV8));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                  }
                  AV110GXV8 = (int)(AV110GXV8+1);
               }
               if ( ! AV38isVinculada )
               {
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // When every candidate is already linked, a single placeholder with value "0" is shown
         // and the combo is disabled, so the user cannot add a branch.
         if ( cmbavGridempadicionar.ItemCount == 0 )
         {
            cmbavGridempadicionar.addItem("0", "Ya esta vinculado para todas las sucursales", 0);
            cmbavGridempadicionar.Enabled = 0;
            AssignProp("", false, cmbavGridempadicionar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavGridempadicionar.Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Hides and disables both function checkboxes and clears the lblTxthtml caption. It then
      /// builds a read-only HTML summary of what this PDE does from the emit and print flags. The
      /// text is appended to the current value of AV57PdeHTML, so any content it already holds ends
      /// up in the caption.
      /// </summary>
      protected void S142( )
      {
         /* 'MONTAHTMLFUNCOES' Routine */
         returnInSub = false;
         chkavPdefuncionemitir.Visible = 0;
         AssignProp("", false, chkavPdefuncionemitir_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavPdefuncionemitir.Visible), 5, 0), true);
         chkavPdefuncionemitir.Enabled = 0;
         AssignProp("", false, chkavPdefuncionemitir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPdefuncionemitir.Enabled), 5, 0), true);
         chkavPdefuncionimprimir.Visible = 0;
         AssignProp("", false, chkavPdefuncionimprimir_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavPdefuncionimprimir.Visible), 5, 0), true);
         chkavPdefuncionimprimir.Enabled = 0;
         AssignProp("", false, chkavPdefuncionimprimir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPdefuncionimprimir.Enabled), 5, 0), true);
         lblTxthtml_Caption = "";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         AV57PdeHTML += "\t<div class=\"lista_icon_funcion_pde floatLeft bcontexto\">" ;
         AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         AV57PdeHTML += "\t\t<span style=\"width:115px;\">" ;
         AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         // Both flags give the combined sentence. Otherwise each flag adds its own "solo"
         // sentence. With neither flag set, the span stays empty.
         if ( AV56PdeFuncionEmitir && AV55PdeFuncionImprimir )
         {
            AV57PdeHTML += "Este PDE hace la emisión y impresión de comprobantes" ;
            AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         else
         {
            if ( AV56PdeFuncionEmitir )
            {
               AV57PdeHTML += "Este PDE hace solo emisión de comprobantes" ;
               AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
            }
            if ( AV55PdeFuncionImprimir )
            {
               AV57PdeHTML += "Este PDE hace solo impresión de comprobantes" ;
               AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
            }
         }
         AV57PdeHTML += "\t\t</span>" ;
         AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         // The icons are added one per flag, independently of the sentence chosen above, so both
         // flags show both icons.
         if ( AV56PdeFuncionEmitir )
         {
            AV57PdeHTML += "\t<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> " ;
            AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         if ( AV55PdeFuncionImprimir )
         {
            AV57PdeHTML += "\t<i class=\"ico ico-print icon_funcion_pde\"></i> " ;
            AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         AV57PdeHTML += "\t</div>" ;
         AssignAttri("", false, "AV57PdeHTML", AV57PdeHTML);
         // The built markup becomes the caption of the functions label, so it is rendered as HTML
         // on the page.
         lblTxtfuncaohtml_Caption = AV57PdeHTML;
         AssignProp("", false, lblTxtfuncaohtml_Internalname, "Caption", lblTxtfuncaohtml_Caption, true);
      }

      /// <summary>
      /// Opens pelnora080 for the current PDE. The query is the page name followed by the
      /// URL-encoded PDE code. A 6-character checksum of that text is appended, and the whole is
      /// encrypted with the site key before being put after "?".
      /// </summary>
      protected void E189Q2( )
      {
         /* 'KpiPDEClientes' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora080.aspx"+UrlEncode(StringUtil.LTrimStr(AV14PdeCodigo,10,0));
         CallWebObject(formatLink("pelnora080.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Collects the codes of the branches linked to the PDE, then picks one branch to bill. The
      /// loop stops at the first branch whose record has a non-empty partner key. If none does, the
      /// values come from the last branch whose lookup returned a row, and if no lookup returned
      /// one, the branch code stays 0 and the key stays empty. It then reads that branch's RUC and
      /// business name and passes a usage record for it to registraconsumo.
      /// </summary>
      protected void S162( )
      {
         /* 'PREPARACONSUMO' Routine */
         returnInSub = false;
         /* Using cursor H009Q8 */
         pr_default.execute(6, new Object[] {AV14PdeCodigo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1069PdeCodigo = H009Q8_A1069PdeCodigo[0];
            A1EmpCodigo = H009Q8_A1EmpCodigo[0];
            n1EmpCodigo = H009Q8_n1EmpCodigo[0];
            // Each branch code from the PDE's link rows is appended in cursor order, which sets
            // the order in which branches are tried below.
            AV88CollectionEmpCodigo.Add(A1EmpCodigo, 0);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // These defaults are what the usage record receives when no linked branch yields a row.
         AV85EmpChaveParceiro = "";
         AV11EmpCodigo = 0;
         AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
         AV112GXV9 = 1;
         while ( AV112GXV9 <= AV88CollectionEmpCodigo.Count )
         {
            AV89auxEmpCodigo = AV88CollectionEmpCodigo.GetNumeric(AV112GXV9);
            AssignAttri("", false, "AV89auxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV89auxEmpCodigo), 10, 0));
            /* Using cursor H009Q9 */
            pr_default.execute(7, new Object[] {AV89auxEmpCodigo});
            // Only the first row for each branch code is read; the break makes the loop act as a
            // single fetch.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A508EmpChaveParceiro = H009Q9_A508EmpChaveParceiro[0];
               A1285EmpSucStatus = H009Q9_A1285EmpSucStatus[0];
               A1EmpCodigo = H009Q9_A1EmpCodigo[0];
               n1EmpCodigo = H009Q9_n1EmpCodigo[0];
               A1285EmpSucStatus = H009Q9_A1285EmpSucStatus[0];
               AV85EmpChaveParceiro = A508EmpChaveParceiro;
               AV11EmpCodigo = A1EmpCodigo;
               AssignAttri("", false, "AV11EmpCodigo", StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0));
               if (true) break;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
            // A branch with a partner key ends the search; otherwise the next branch code is
            // tried, and its row overwrites the previous values.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85EmpChaveParceiro)) )
            {
               if (true) break;
            }
            AV112GXV9 = (int)(AV112GXV9+1);
         }
         /* Using cursor H009Q10 */
         pr_default.execute(8, new Object[] {AV11EmpCodigo});
         // Only the first row for the chosen branch is used. If none is found, AV84RUC and
         // AV91EmpRazSocial keep the values they already held.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A244CerRepCodigo = H009Q10_A244CerRepCodigo[0];
            n244CerRepCodigo = H009Q10_n244CerRepCodigo[0];
            A245CerRepTipo = H009Q10_A245CerRepTipo[0];
            n245CerRepTipo = H009Q10_n245CerRepTipo[0];
            A1EmpCodigo = H009Q10_A1EmpCodigo[0];
            n1EmpCodigo = H009Q10_n1EmpCodigo[0];
            A156EmpRuc = H009Q10_A156EmpRuc[0];
            A810EmpRazSocial = H009Q10_A810EmpRazSocial[0];
            A1EmpCodigo = H009Q10_A1EmpCodigo[0];
            n1EmpCodigo = H009Q10_n1EmpCodigo[0];
            A810EmpRazSocial = H009Q10_A810EmpRazSocial[0];
            AV84RUC = A156EmpRuc;
            AV91EmpRazSocial = A810EmpRazSocial;
            if (true) break;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         AV83BMSCoreItemProdutoIdExterno = "conector";
         // The hash input is the fixed product id followed by the trimmed RUC; for example, RUC
         // "123" gives "conector123". pnuc046 computes the hash that is stored on the record.
         AV82keyHash = StringUtil.Trim( AV83BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV84RUC);
         new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV82keyHash), out  AV81ConsumoHash) ;
         AV80SDTConsumo = new SdtSDTConsumo(context);
         AV80SDTConsumo.gxTpr_Hash = AV81ConsumoHash;
         // Each field change is pushed to the client copy of AV80SDTConsumo; the record sent to
         // the client after the last push is the complete one.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Itemprodutoidexterno = AV83BMSCoreItemProdutoIdExterno;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Unidademedidaidexterno = "ativacao";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Clientefinal = (short)(AV11EmpCodigo);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         // One activation unit, marked to be charged, is recorded for the chosen branch.
         AV80SDTConsumo.gxTpr_Quantidade = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Cobrarrequisicao = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Chaveparceiro = AV85EmpChaveParceiro;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Documento = AV84RUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         AV80SDTConsumo.gxTpr_Nome = AV91EmpRazSocial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SDTConsumo", AV80SDTConsumo);
         // The record is passed by reference together with the program name, and registraconsumo
         // reports through AV87isGravou whether it was saved.
         new registraconsumo(context ).execute( ref  AV80SDTConsumo, AV92Pgmname, out  AV87isGravou) ;
      }

      /// <summary>
      /// Opens the page's main table: a full-width table with a title row, then a 312px-high
      /// content cell whose content div is left open for wb_table2_11_9Q2 to fill. When wbgen is
      /// false nothing is written, but the nested routine is still called so the chain of table
      /// routines runs to the end.
      /// </summary>
      protected void wb_table1_3_9Q2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Round(100, 0) formatted with LTrimStr gives "100", so the style becomes " width:
            // 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Round( 100, 0), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTblprincipal_Internalname, tblTblprincipal_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div Table */
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA078.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:312px")+"\">") ;
            /*  Div Table */
            GxWebStd.gx_div_start( context, divDivconteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            this.wb_table2_11_9Q2( true) ;
         }
         else
         {
            this.wb_table2_11_9Q2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes what wb_table1_3_9Q2 opened: the content div and its cell. It then writes the
      /// footer row with the back button and the link to the top of the form, closes the table, and
      /// hands over to wb_table1_3_9Q2e. Because each half depends on the other for balanced
      /// markup, the open and close routines must stay paired.
      /// </summary>
      protected void wb_table2_11_9Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div Table */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 164,'',false,'',0)\"";
            // The back button raises the ECANCEL event through the grid event handler, and its
            // label and tooltip are both "Volver".
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(150), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA078.htm");
            // The "Arriba" label sits inside an anchor to #MAINFORM, so clicking it scrolls back
            // to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA078.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            this.wb_table1_3_9Q2e( true) ;
         }
         else
         {
            this.wb_table1_3_9Q2e( false) ;
         }
         return  ;
      }
   }
}
