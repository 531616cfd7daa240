/*
 * Runs the server-side events of a web page that edits a PDE record. It toggles the record's state
 * between 1 and 2 and derives a display status, a style class and an action caption from it. It
 * builds an HTML summary of the PDE's functions. It keeps a list of linked branches as JSON in the
 * web session. The add and remove grid handlers first reload that list from session (S132), change
 * it, then save it back (S122). Saving also rebuilds the add combo (S152), so the combo offers
 * only branches not yet listed, drawn by a query chosen from the user type. The remaining methods
 * redirect to pelnora080 with an encrypted key or write the page's outer table HTML in paired open
 * and close steps.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Swaps AV21PdeEstado between 2 and 1, so a click on the state control flips it each time;
      /// any other value is left as is, but S112 still recomputes the display. Each change is sent
      /// to the browser with ajax_rsp_assign_attri so the client copy stays in step with the server
      /// value.
      /// </summary>
      protected void E129Q2( )
      {
         if ( AV21PdeEstado == 2 )
         {
            AV21PdeEstado = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)));
         }
         else if ( AV21PdeEstado == 1 )
         {
            AV21PdeEstado = 2;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)));
         }
         // S112 runs after the swap because the status, class and caption it derives depend on the
         // new AV21PdeEstado.
         S112 ();
         if (returnInSub) return;
      }

      protected void E139Q2( )
      {
         /* 'GridAdicionar' Routine */
         S132 ();
         // If a subroutine has flagged an early exit, the handler stops before any list change or
         // session write.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Zero means no branch was picked. It is also the value of the placeholder item that S152
         // adds when nothing is left to offer, so choosing that placeholder ends here with the
         // message set as the label caption.
         if ( 0L == AV31gridEmpAdicionar )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute( ((String)("Por favor, seleccione una sucursal para " + "agregar")), 2, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            return  ;
         }
         else
         {
            AV38isVinculada = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
            // Takes the number of grid rows the browser posted back, parsed with "," and "." as
            // the number separators. The loop below walks those posted rows, not the session
            // collection, to detect a duplicate.
            nRC_GXsfl_131 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
            nGXsfl_131_fel_idx = 0;
            while ( nGXsfl_131_fel_idx < nRC_GXsfl_131 )
            {
               // Advances the row index by one. On the last page, once the next index would pass
               // the page size, it goes back to 1. For example, with 10 rows per page and index
               // 10, the next value 11 is above 10, so it becomes 1.
               nGXsfl_131_fel_idx = (short)(((subGrdempresas_Islastpage==1)&&((short)((nGXsfl_131_fel_idx+1)))>subGrdempresas_Recordsperpage( ) ? 1 : (short)(nGXsfl_131_fel_idx+1)));
               // Builds the four-digit, zero-padded row suffix (7 becomes "0007").
               // SubsflControlProps_fel_1312 uses it to name that row's controls so the cgiGet
               // calls read this row's posted values.
               sGXsfl_131_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1312( ) ;
               AV30gridExcluir = cgiGet( edtavGridexcluir_Internalname);
               // The posted code must lie between 0 and 9999999999. Outside that range, a
               // bad-number message is queued, focus moves to the field, wbErr is set, and the row
               // counts as code 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDEMPCODIGO");
                  GX_FocusControl = edtavGridempcodigo_Internalname;
                  wbErr = true;
                  AV28gridEmpCodigo = 0;
               }
               else
               {
                  AV28gridEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavGridempcodigo_Internalname), ",", "."));
               }
               AV74gridEmpNomSucursal = cgiGet( edtavGridempnomsucursal_Internalname);
               // Any posted row whose code equals the chosen branch marks it as already linked.
               // The flag only ever turns on inside this loop.
               if ( AV28gridEmpCodigo == AV31gridEmpAdicionar )
               {
                  AV38isVinculada = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
               }
            }
            // When no rows were posted, control names are pointed at row 1 so later references to
            // grid controls resolve to the first row.
            if ( nGXsfl_131_fel_idx == 0 )
            {
               nGXsfl_131_idx = 1;
               sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
               SubsflControlProps_1312( ) ;
            }
            nGXsfl_131_fel_idx = 1;
            // Only an unlisted branch is added, with its code set and an empty branch name. S122
            // then writes the list to session and rebuilds the combo, so the added branch leaves
            // the choices.
            if ( ! AV38isVinculada )
            {
               AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
               AV35SDTEmpUsuario.gxTpr_Empcodigo = AV31gridEmpAdicionar;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               AV35SDTEmpUsuario.gxTpr_Empnomsucursal = "";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTEmpUsuario", AV35SDTEmpUsuario);
               AV34SDTEmpUsuarioCollection.Add(AV35SDTEmpUsuario, 0);
               S122 ();
               if (returnInSub) return;
            }
            else
            {
               // The chosen branch already appears in the grid, so the list stays unchanged and
               // only the message label is updated.
               GXt_char1 = "";
               new pnuc037(context ).execute( ((String)("¡Empresa ya agregada!")), 2, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
            }
            return  ;
         }
      }

      /// <summary>
      /// Removes the first element whose code equals AV28gridEmpCodigo, which holds the clicked
      /// row's code, from the list reloaded from session. The scan is 1-based and stops at the
      /// first match, so later equal codes remain. The list is then saved, and the whole page is
      /// refreshed so the grid redraws from the shortened list.
      /// </summary>
      protected void E189Q2( )
      {
         /* 'GridExcluir' Routine */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV89GXV5 = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89GXV5), 8, 0)));
         while ( AV89GXV5 <= AV34SDTEmpUsuarioCollection.Count )
         {
            AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV89GXV5));
            if ( AV35SDTEmpUsuario.gxTpr_Empcodigo == AV28gridEmpCodigo )
            {
               // IndexOf finds the matched element's position, which RemoveItem then deletes. The
               // break right after keeps the loop from reading past the removed element.
               AV34SDTEmpUsuarioCollection.RemoveItem(AV34SDTEmpUsuarioCollection.IndexOf(AV35SDTEmpUsuario));
               break;
            }
            AV89GXV5 = (int)(AV89GXV5+1);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV89GXV5), 8, 0)));
         }
         // Saving happens even when no element matched; in that case the unchanged list is written
         // back and the combo is rebuilt.
         S122 ();
         if (returnInSub) return;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Replaces the collection with the JSON stored under AV36SessionName. Both grid handlers
      /// call this first so their edits apply to the session copy from earlier requests.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADGRID' Routine */
         AV34SDTEmpUsuarioCollection.FromJSonString(AV13WebSession.Get(AV36SessionName));
      }

      /// <summary>
      /// Serialises the collection back under the same session key, then calls S152 so the combo
      /// reflects the list just saved: added branches drop out and removed ones come back.
      /// </summary>
      protected void S122( )
      {
         /* 'SAVEGRID' Routine */
         AV13WebSession.Set(AV36SessionName, AV34SDTEmpUsuarioCollection.ToJSonString(false));
         S152 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Gets a display status from pnuc131, which takes the state, MAC address, IP, last
      /// communication time and maximum sync value. The status is then mapped to a description, a
      /// style class and an action caption. Status 3 gives "alerta" with no caption, and 2 gives
      /// "bloqueado" with a "Liberar PDE" check icon. Statuses 4 and 1 give "offline" and "ativo",
      /// both with the "Bloqueado PDE" icon. Any other status keeps the previous class and caption.
      /// </summary>
      protected void S112( )
      {
         /* 'COLORSTATUS' Routine */
         AV24BtnModeloHTML = "<i class=\"ico ico-%1 icon-link-sm bcontexto ml5\"><span>%2</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24BtnModeloHTML", AV24BtnModeloHTML);
         GXt_int3 = AV51StatusPDEExibicao;
         // The result goes through the temporary GXt_int3 and is copied into AV51StatusPDEExibicao
         // only after the call's input values are re-sent to the client.
         new pnuc131(context ).execute(  AV21PdeEstado,  AV19PdeMacAddress,  AV20PdeIP,  AV27PdeFchHorComunicacion,  AV16PdeMaxSincronizacion, out  GXt_int3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PdeEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PdeEstado), 2, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19PdeMacAddress", AV19PdeMacAddress);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20PdeIP", AV20PdeIP);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27PdeFchHorComunicacion", context.localUtil.TToC( AV27PdeFchHorComunicacion, 8, 8, 0, 3, "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16PdeMaxSincronizacion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16PdeMaxSincronizacion), 18, 0)));
         AV51StatusPDEExibicao = GXt_int3;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51StatusPDEExibicao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51StatusPDEExibicao), 2, 0)));
         // The status number is turned into display text through the status domain's description
         // lookup.
         AV22PdeEstadoDsc = (String)gxdomainstatuspdeexibicao.getDescription(context,(short)AV51StatusPDEExibicao);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22PdeEstadoDsc", AV22PdeEstadoDsc);
         if ( AV51StatusPDEExibicao == 3 )
         {
            AV23PdeEstadoClasse = "alerta";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption);
         }
         else if ( AV51StatusPDEExibicao == 2 )
         {
            AV23PdeEstadoClasse = "bloqueado";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "check", "Liberar PDE", "", "", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption);
         }
         else if ( AV51StatusPDEExibicao == 4 )
         {
            AV23PdeEstadoClasse = "offline";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "block-h", "Bloqueado PDE", "", "", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption);
         }
         else if ( AV51StatusPDEExibicao == 1 )
         {
            AV23PdeEstadoClasse = "ativo";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23PdeEstadoClasse", AV23PdeEstadoClasse);
            lblTxthtmlestado_Caption = StringUtil.Format( AV24BtnModeloHTML, "block-h", "Bloqueado PDE", "", "", "", "", "", "", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption);
         }
         // The state field's class combines fixed classes with the chosen one. For example, status
         // 2 gives "floatLeft campo_pde bloqueado".
         edtavPdeestadodsc_Class = "floatLeft campo_pde "+AV23PdeEstadoClasse;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeestadodsc_Internalname, "Class", edtavPdeestadodsc_Class);
         // In "DLT" mode the action caption is cleared whatever the status, so no release or block
         // action is offered.
         if ( StringUtil.StrCmp(AV17Modo, "DLT") == 0 )
         {
            lblTxthtmlestado_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmlestado_Internalname, "Caption", lblTxthtmlestado_Caption);
         }
      }

      /// <summary>
      /// Clears the add combo and refills it with branches not yet in the session list. The query
      /// depends on the user type: "A" uses a query with no parameters, "P" filters by the partner
      /// key, and any other type filters by the logged-in user. Each fetched branch is checked
      /// against every list element by a linear scan.
      /// </summary>
      protected void S152( )
      {
         /* 'LOADEMPRESA' Routine */
         cmbavGridempadicionar.removeAllItems();
         if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Using cursor H009Q5 */
            pr_default.execute(3);
            // The read loop ends when the cursor reports status 101, which each of the three loops
            // uses as the end of the rows.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpCodigo = H009Q5_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = H009Q5_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               AV38isVinculada = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
               AV91GXV6 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91GXV6), 8, 0)));
               while ( AV91GXV6 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV91GXV6));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                  }
                  AV91GXV6 = (int)(AV91GXV6+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91GXV6), 8, 0)));
               }
               if ( ! AV38isVinculada )
               {
                  // The item value is the branch code as trimmed text (code 42 becomes "42") and
                  // its label is the branch name. E139Q2 reads this value back as
                  // AV31gridEmpAdicionar.
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               }
               pr_default.readNext(3);
            }
            // Each cursor is closed after its loop, before the combo's item count is checked.
            pr_default.close(3);
         }
         else if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            /* Using cursor H009Q6 */
            pr_default.execute(4, new Object[] {AV10VariaveisGlobais.gxTpr_Usrchaveparceiro});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A508EmpChaveParceiro = H009Q6_A508EmpChaveParceiro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508EmpChaveParceiro", A508EmpChaveParceiro);
               A1EmpCodigo = H009Q6_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = H009Q6_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A563EmpNomSucursal = H009Q6_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               AV38isVinculada = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
               AV93GXV7 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93GXV7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93GXV7), 8, 0)));
               while ( AV93GXV7 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV93GXV7));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                  }
                  AV93GXV7 = (int)(AV93GXV7+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93GXV7", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93GXV7), 8, 0)));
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
            while ( (pr_default.getStatus(5) != 101) )
            {
               A491UsrCodigo = H009Q7_A491UsrCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491UsrCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A491UsrCodigo), 10, 0)));
               A1EmpCodigo = H009Q7_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               A563EmpNomSucursal = H009Q7_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               A563EmpNomSucursal = H009Q7_A563EmpNomSucursal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
               AV38isVinculada = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
               AV95GXV8 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95GXV8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95GXV8), 8, 0)));
               while ( AV95GXV8 <= AV34SDTEmpUsuarioCollection.Count )
               {
                  AV35SDTEmpUsuario = ((SdtSDTEmpUsuario)AV34SDTEmpUsuarioCollection.Item(AV95GXV8));
                  if ( A1EmpCodigo == AV35SDTEmpUsuario.gxTpr_Empcodigo )
                  {
                     AV38isVinculada = true;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38isVinculada", AV38isVinculada);
                  }
                  AV95GXV8 = (int)(AV95GXV8+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95GXV8", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95GXV8), 8, 0)));
               }
               if ( ! AV38isVinculada )
               {
                  cmbavGridempadicionar.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // When every fetched branch is already listed, the combo gets a single placeholder with
         // value "0" and is disabled. E139Q2 treats that zero as "no selection".
         if ( cmbavGridempadicionar.ItemCount == 0 )
         {
            cmbavGridempadicionar.addItem("0", "Ya esta vinculado para todas las sucursales", 0);
            cmbavGridempadicionar.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGridempadicionar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGridempadicionar.Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Hides and disables the emit and print checkboxes. It then appends an HTML block to
      /// whatever AV57PdeHTML already holds and shows the full string in lblTxtfuncaohtml. The
      /// block has a descriptive sentence followed by one icon per enabled function.
      /// </summary>
      protected void S142( )
      {
         /* 'ADDFUNCIONALIDADE' Routine */
         chkavPdefuncionemitir.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavPdefuncionemitir_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavPdefuncionemitir.Visible), 5, 0)));
         chkavPdefuncionemitir.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavPdefuncionemitir_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavPdefuncionemitir.Enabled), 5, 0)));
         chkavPdefuncionimprimir.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavPdefuncionimprimir_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavPdefuncionimprimir.Visible), 5, 0)));
         chkavPdefuncionimprimir.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavPdefuncionimprimir_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavPdefuncionimprimir.Enabled), 5, 0)));
         lblTxthtml_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         AV57PdeHTML += "\t<div class=\"lista_icon_funcion_pde floatLeft bcontexto\">";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         AV57PdeHTML += "\t\t<span style=\"width:115px;\">";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         // With both flags set, the single combined sentence is used. With only one set, the
         // matching "solo" sentence is used. With neither, the span stays empty and no icon
         // follows.
         if ( AV56PdeFuncionEmitir && AV55PdeFuncionImprimir )
         {
            AV57PdeHTML += "Este PDE hace la emisión y impresión de comprobantes";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         else
         {
            if ( AV56PdeFuncionEmitir )
            {
               AV57PdeHTML += "Este PDE hace solo emisión de comprobantes";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
            }
            if ( AV55PdeFuncionImprimir )
            {
               AV57PdeHTML += "Este PDE hace solo impresión de comprobantes";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
            }
         }
         AV57PdeHTML += "\t\t</span>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         // Icons are added per flag, independently of the sentence branch above. With both flags
         // set, the file icon comes first and the print icon second.
         if ( AV56PdeFuncionEmitir )
         {
            AV57PdeHTML += "\t<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> ";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         if ( AV55PdeFuncionImprimir )
         {
            AV57PdeHTML += "\t<i class=\"ico ico-print icon_funcion_pde\"></i> ";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         }
         AV57PdeHTML += "\t</div>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57PdeHTML", AV57PdeHTML);
         lblTxtfuncaohtml_Caption = AV57PdeHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtfuncaohtml_Internalname, "Caption", lblTxtfuncaohtml_Caption);
      }

      /// <summary>
      /// Redirects to pelnora080.aspx carrying AV14PdeCodigo. The URL-encoded text gets a
      /// six-character checksum appended, is encrypted with the site key by Encrypt64, and is
      /// placed after "?". Setting wjLoc makes the client navigate there, and wjLocDisableFrm is
      /// set to 1 with it.
      /// </summary>
      protected void E149Q2( )
      {
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora080.aspx"+UrlEncode(""+AV14PdeCodigo);
         context.wjLoc = formatLink("pelnora080.aspx") + "?" + GeneXus.Encryption.Crypto.Encrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// With wbgen true, opens the outer table at full width and writes the title row. It then
      /// opens the content row and div and hands off to wb_table2_11_9Q2. With false, nothing is
      /// written here, but the nested call still receives false.
      /// </summary>
      protected void wb_table1_3_9Q2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Builds "width: 100%;" for the outer table's style.
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTblprincipal_Internalname, tblTblprincipal_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA078.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:312px")+"\">") ;
            GxWebStd.gx_div_start( context, divDivconteudo_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
            wb_table2_11_9Q2( true) ;
         }
         else
         {
            wb_table2_11_9Q2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes what wb_table1_3_9Q2 opened (the content div, cell and row) and writes the footer
      /// row with the back button and the "Arriba" link. It then closes the table and calls
      /// wb_table1_3_9Q2e, so the tags are closed in the reverse order they were opened.
      /// </summary>
      protected void wb_table2_11_9Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The button's click script sets grid 131 as the event context; Str(131, 3, 0) yields
            // "131". It then fires the ECANCEL event under the "Volver" caption.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(131), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA078.htm");
            // The "Arriba" label is wrapped in a link to the #MAINFORM anchor so it scrolls back
            // to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_PELNORA078.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_9Q2e( true) ;
         }
         else
         {
            wb_table1_3_9Q2e( false) ;
         }
      }
   }
}
