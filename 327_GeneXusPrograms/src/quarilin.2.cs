/*
 * Event handlers for a web page that lists PDE records, plus two helper routines. The load routine
 * E139P2 validates the date range, resolves a set of company codes, fetches the matching items
 * through dp_pde_quarilin and classifies each one through pnuc131. It then optionally filters the
 * items by the chosen status, sorts them, stores them as JSON in the web session and calls S162 to
 * build the HTML. AV117isJaExecutouLoad guards that load. E179P2 sets it so a refresh that only
 * shows more items does not reload, and E189P2 clears it so the next refresh runs the full load
 * again. S122 must run before the fetch, and S142 shows the partner-key input that matches the
 * branch logic in the load routine.
 */
using GeneXus.Core;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.GxSdt;
using GeneXus.GxWebCommon;
using GeneXus.Http;
using GeneXus.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.VT;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Window;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the list only while AV117isJaExecutouLoad is false. Each UI change is pushed to
      /// the client through AssignProp or AssignAttri so Ajax responses carry the new values.
      /// </summary>
      protected void E139P2( )
      {
         /* Load Routine */
         returnInSub = false;
         if ( ! AV117isJaExecutouLoad )
         {
            // Button template in which %1 is the link target, %2 the icon suffix and %3 the text.
            // The 12px and 16px variants below are derived from it by replacing its font-size
            // declaration, so that declaration must stay exactly "font-size:14px" for the
            // replacements to take effect.
            AV53BtnModeloHTMLFont14 = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\" style=\"margin:0 2px;font-size:14px;\"><span>%3</span></a>";
            AV124BtnModeloHTMLFont12 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:12px");
            AV19BtnModeloHTMLFont16 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:16px");
            AV13TodosPdeHTML = "";
            // Drops any cached company list in the session before a fresh load.
            AV16WebSession.Remove("Session_EmpresasPDE_0");
            AV31IsLoad = true;
            // Compares dates only, with times reset. The check is skipped when the end date is
            // empty (DateTime.MinValue). For example, start 10 and end 5 of the same month fails
            // the check, but any start date with an empty end date passes.
            if ( ( DateTimeUtil.ResetTime ( AV28DataFiltroIni ) > DateTimeUtil.ResetTime ( AV29DataFiltroFim ) ) && ! (DateTime.MinValue==AV29DataFiltroFim) )
            {
               GXt_char2 = "";
               // pnuc037 formats the message text with level code 2 and returns the caption
               // through the out temporary.
               new pnuc037(context ).execute(  "Fecha inicial no puede ser mayor que la fecha final",  2,  "",  out  GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV31IsLoad = false;
            }
            if ( AV31IsLoad )
            {
               // Runs the 'VALIDAACAO' routine first so AV94isInicioUpdPDE is set before items are
               // loaded, and stops if that routine asked to return.
               S122 ();
               if (returnInSub) return;
               AV74EmpCodigoCollection.Clear();
               // An explicit company code parameter bypasses all partner and branch filters and
               // becomes the only code in the collection.
               if ( ! (0L==AV83ParmEmpCodigo) )
               {
                  AV74EmpCodigoCollection.Add(AV83ParmEmpCodigo, 0);
               }
               else
               {
                  // For user type "P" the free-text partner key is always used. For other users
                  // the search type decides: 2 uses the free-text key and 1 uses the selected
                  // partner. If no branch applies, AV127AuxFiltroChaveParceiro is left unchanged
                  // here.
                  if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
                  {
                     AV127AuxFiltroChaveParceiro = AV71FiltroChaveParceiro;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  else if ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV71FiltroChaveParceiro)) && ( AV126TipoBuscaSocio == 2 ) )
                  {
                     AV127AuxFiltroChaveParceiro = AV71FiltroChaveParceiro;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  else if ( ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV125SocClaveSocio)) && ( AV126TipoBuscaSocio == 1 ) )
                  {
                     AV127AuxFiltroChaveParceiro = AV125SocClaveSocio;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  AV78SDT_Sucursais_PELNORA007 = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127AuxFiltroChaveParceiro)) )
                  {
                     // The data provider fills an out collection through the GXt_ temporary, and
                     // the result is copied back into AV135SDT_Sucursais_do_Parceiro.
                     AV135SDT_Sucursais_do_Parceiro = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
                     GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3 = AV135SDT_Sucursais_do_Parceiro;
                     new dp_sucursais_do_parceiro(context ).execute(  StringUtil.Trim( AV127AuxFiltroChaveParceiro), out  GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3) ;
                     AV135SDT_Sucursais_do_Parceiro = GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3;
                     // Gathers the company code of every branch of the partner into
                     // AV133AuxEmpCodigoCollection. If the partner has no branches the auxiliary
                     // collection stays as it was after the Clear.
                     if ( AV135SDT_Sucursais_do_Parceiro.Count > 0 )
                     {
                        AV133AuxEmpCodigoCollection.Clear();
                        AV149GXV1 = 1;
                        while ( AV149GXV1 <= AV135SDT_Sucursais_do_Parceiro.Count )
                        {
                           AV136SDT_Sucursais_do_Parceiro_Item = ((SdtSDT_Sucursais_PELNORA007_Sucursal)AV135SDT_Sucursais_do_Parceiro.Item(AV149GXV1));
                           AV133AuxEmpCodigoCollection.Add(AV136SDT_Sucursais_do_Parceiro_Item.gxTpr_Empcodigo, 0);
                           AV149GXV1 = (int)(AV149GXV1+1);
                        }
                     }
                     GXt_objcol_int4 = AV74EmpCodigoCollection;
                     // pnuc393 combines the auxiliary codes with the company, RUC, DGI branch code
                     // and branch name filters and returns the final company code collection.
                     new pnuc393(context ).execute(  AV133AuxEmpCodigoCollection,  AV65FiltroEmpCodigo,  AV69FiltroEmpRUC,  AV70FiltroEmpCodDGISucursal,  AV68FilTroEmpNomSucursal, out  GXt_objcol_int4) ;
                     AV74EmpCodigoCollection = GXt_objcol_int4;
                  }
                  else
                  {
                     // Same call as the partner branch, but it receives
                     // AV133AuxEmpCodigoCollection without it being refilled here.
                     GXt_objcol_int4 = AV74EmpCodigoCollection;
                     new pnuc393(context ).execute(  AV133AuxEmpCodigoCollection,  AV65FiltroEmpCodigo,  AV69FiltroEmpRUC,  AV70FiltroEmpCodDGISucursal,  AV68FilTroEmpNomSucursal, out  GXt_objcol_int4) ;
                     AV74EmpCodigoCollection = GXt_objcol_int4;
                  }
                  // Empties the temporary collections so their contents do not carry over to the
                  // next load.
                  AV135SDT_Sucursais_do_Parceiro.Clear();
                  AV133AuxEmpCodigoCollection.Clear();
               }
               // With no company codes the fetch is skipped and the "no point found" block in the
               // else branch is shown.
               if ( ! (0==AV74EmpCodigoCollection.Count) )
               {
                  // Version filter values 1 and 2 compare against the connector version parameter
                  // AV46ParVerConector. Any other value uses AV54PdeVersao.
                  if ( ( AV73FiltroTipoVersao == 1 ) || ( AV73FiltroTipoVersao == 2 ) )
                  {
                     AV81AuxPdeVersao = AV46ParVerConector;
                  }
                  else
                  {
                     AV81AuxPdeVersao = AV54PdeVersao;
                  }
                  AV33SDT_QUARILIN = new SdtSDT_QUARILIN(context);
                  GXt_dtime5 = DateTimeUtil.ResetTime( AV28DataFiltroIni ) ;
                  GXt_dtime6 = DateTimeUtil.ResetTime( AV29DataFiltroFim ) ;
                  // Fetches the items for the resolved companies, with the date filters passed as
                  // date-only values plus the date type and version filters.
                  new dp_pde_quarilin(context ).execute(  AV74EmpCodigoCollection,  AV26PdeApodo,  AV79PdeCodigoIni,  AV72PdeCodigoFinal,  GXt_dtime5,  GXt_dtime6,  AV30TipoData,  AV81AuxPdeVersao,  AV73FiltroTipoVersao, out  AV33SDT_QUARILIN) ;
                  if ( AV33SDT_QUARILIN.gxTpr_Itens.Count > 0 )
                  {
                     AV150GXV2 = 1;
                     while ( AV150GXV2 <= AV33SDT_QUARILIN.gxTpr_Itens.Count )
                     {
                        AV34SDT_QUARILIN_Item = ((SdtSDT_QUARILIN_Item)AV33SDT_QUARILIN.gxTpr_Itens.Item(AV150GXV2));
                        GXt_int7 = AV40auxStatusPDEExibicao;
                        // pnuc131 derives a display status from the item's state, MAC address, IP,
                        // last communication time and maximum sync value.
                        new pnuc131(context ).execute(  AV34SDT_QUARILIN_Item.gxTpr_Pdeestado,  AV34SDT_QUARILIN_Item.gxTpr_Pdemacaddress,  AV34SDT_QUARILIN_Item.gxTpr_Pdeip,  AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion,  AV34SDT_QUARILIN_Item.gxTpr_Pdemaxsincronizacion, out  GXt_int7) ;
                        AV40auxStatusPDEExibicao = GXt_int7;
                        // Maps display status to sort order, CSS class and check visibility: 1
                        // gives order 1, "ativo" and a visible check; 4 gives order 2 and
                        // "offline"; 2 gives order 3 and "bloqueado"; 3 gives order 4 and
                        // "alerta". Any other status leaves those fields as the data provider
                        // returned them.
                        if ( AV40auxStatusPDEExibicao == 1 )
                        {
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao = 1;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem = 1;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV42auxStatusPDEOrdem = AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem;
                           // The description comes from the order domain and not from the display
                           // status, so the status filter below matches on order descriptions.
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc = gxdomainstatuspdeordem.getDescription(context,AV42auxStatusPDEOrdem);
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse = "ativo";
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                        }
                        else if ( AV40auxStatusPDEExibicao == 4 )
                        {
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao = 4;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem = 2;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV42auxStatusPDEOrdem = AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem;
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc = gxdomainstatuspdeordem.getDescription(context,AV42auxStatusPDEOrdem);
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse = "offline";
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                        }
                        else if ( AV40auxStatusPDEExibicao == 2 )
                        {
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao = 2;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem = 3;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV42auxStatusPDEOrdem = AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem;
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc = gxdomainstatuspdeordem.getDescription(context,AV42auxStatusPDEOrdem);
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse = "bloqueado";
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                        }
                        else if ( AV40auxStatusPDEExibicao == 3 )
                        {
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao = 3;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem = 4;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV42auxStatusPDEOrdem = AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem;
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc = gxdomainstatuspdeordem.getDescription(context,AV42auxStatusPDEOrdem);
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse = "alerta";
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck = false;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                        }
                        AV150GXV2 = (int)(AV150GXV2+1);
                     }
                  }
                  // A non-zero status filter keeps only items whose description text equals the
                  // domain description of the chosen order. For example, AV37StatusPDEOrdem = 3
                  // keeps the items that pnuc131 rated status 2.
                  if ( AV37StatusPDEOrdem != 0 )
                  {
                     AV122AuxSDT_QUARILIN = new SdtSDT_QUARILIN(context);
                     AV151GXV3 = 1;
                     while ( AV151GXV3 <= AV33SDT_QUARILIN.gxTpr_Itens.Count )
                     {
                        AV34SDT_QUARILIN_Item = ((SdtSDT_QUARILIN_Item)AV33SDT_QUARILIN.gxTpr_Itens.Item(AV151GXV3));
                        if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc, gxdomainstatuspdeordem.getDescription(context,AV37StatusPDEOrdem)) == 0 )
                        {
                           AV122AuxSDT_QUARILIN.gxTpr_Itens.Add(AV34SDT_QUARILIN_Item, 0);
                        }
                        AV151GXV3 = (int)(AV151GXV3+1);
                     }
                     // The filtered collection then replaces the full one.
                     AV33SDT_QUARILIN.gxTpr_Itens.Clear();
                     AV33SDT_QUARILIN = AV122AuxSDT_QUARILIN;
                  }
                  // Resets the HTML builder before either the empty message or S162 writes to it.
                  AV84htmlPDE.setempty();
                  if ( 0 == AV33SDT_QUARILIN.gxTpr_Itens.Count )
                  {
                     AV84htmlPDE.append("<div class=\"bloco_sem_pde\"><span>Ningún punto de emisión encontrado</span></div>");
                     AV116stringHtmlPDE = AV84htmlPDE.tostring();
                     AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
                     bttBtnmaspde_Visible = 0;
                     AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
                     lblTxtmensagem_Caption = "";
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
                  else
                  {
                     // Sorts by status order first, then by communication time. In GeneXus sort
                     // syntax the bracketed key is descending.
                     AV33SDT_QUARILIN.gxTpr_Itens.Sort("StatusPDEOrdem,[PdeFchHorComunicacion]");
                     // Stores the full sorted list in the session under "ListaPDE" as JSON, so
                     // later requests can read it without fetching again.
                     AV16WebSession.Set("ListaPDE", (AV33SDT_QUARILIN).ToJSonString(false, true));
                     AV109QtdRetSDT = (long)(AV33SDT_QUARILIN.gxTpr_Itens.Count);
                     AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
                     // Only 20 items are rendered at first. For example, 35 results produce the
                     // message "Fueron encontrados 35 PDE…" at level 4 and show the "show more"
                     // button. Exactly 20 results hide the button.
                     if ( AV109QtdRetSDT > 20 )
                     {
                        AV119msgretqtd = "Fueron encontrados " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109QtdRetSDT), 10, 0)) + " PDE pero, solamente 20 fueron cargados en la pantalla. Ponga un clic en botón \"Mostrar más\" para exhibir más PDE o informe otro filtro.";
                        GXt_char2 = "";
                        new pnuc037(context ).execute(  AV119msgretqtd,  4,  "",  out  GXt_char2) ;
                        lblTxtmensagem_Caption = GXt_char2;
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        bttBtnmaspde_Visible = 1;
                        AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
                     }
                     else
                     {
                        lblTxtmensagem_Caption = "";
                        AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                        bttBtnmaspde_Visible = 0;
                        AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
                     }
                     /* Execute user subroutine: 'MONTADORHTMLPDE' */
                     S162 ();
                     // S162 ('MONTADORHTMLPDE') runs only when there are items, after the session
                     // copy and the counter AV109QtdRetSDT are set.
                     if (returnInSub) return;
                  }
               }
               else
               {
                  AV84htmlPDE.append("<div class=\"bloco_sem_pde\"><span>Ningún punto de emisión encontrado</span></div>");
                  AV116stringHtmlPDE = AV84htmlPDE.tostring();
                  AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
                  bttBtnmaspde_Visible = 0;
                  AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
                  lblTxtmensagem_Caption = "";
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            // Runs whenever the load guard is open, including after a date error, so the label
            // then shows whatever AV116stringHtmlPDE already holds.
            lblTxtpontos_Caption = AV116stringHtmlPDE;
            AssignProp("", false, lblTxtpontos_Internalname, "Caption", lblTxtpontos_Caption, true);
         }
      }

      /// <summary>
      /// Opens the new-record page only when AV9ObjUsrIncluir is non-zero; a zero value does
      /// nothing.
      /// </summary>
      protected void E149P2( )
      {
         /* 'Btnnewpde_Click' Routine */
         returnInSub = false;
         if ( 0 == AV9ObjUsrIncluir )
         {
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            // The parameters 0, "INS" and the company code are URL-encoded and joined with commas.
            // A 6-character checksum is appended, and the whole string is encrypted with the site
            // key into the query string.
            GXEncryptionTmp = "pelnora078.aspx" + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr(AV83ParmEmpCodigo,10,0));
            CallWebObject(formatLink("pelnora078.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Marks one record for update. Nothing happens when AV87FunJsPdeCodigo is 0.
      /// </summary>
      protected void E159P2( )
      {
         /* 'Update' Routine */
         returnInSub = false;
         if ( ! (0L==AV87FunJsPdeCodigo) )
         {
            // Loads the record, sets its update flag and saves it. The data stores are committed
            // only when the save succeeds, so a failed save shows no message and commits nothing.
            AV90TNUC026.Load(AV87FunJsPdeCodigo);
            AV90TNUC026.gxTpr_Pdeatualizar = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90TNUC026", AV90TNUC026);
            AV90TNUC026.Save();
            if ( AV90TNUC026.Success() )
            {
               context.CommitDataStores("quarilin",pr_default);
               AV91mensagem = "El PDE " + StringUtil.Trim( StringUtil.Str( (decimal)(AV87FunJsPdeCodigo), 10, 0)) + " debe actualizar en la próxima comunicación con DorraVia. Para eso esté seguro que el conector está “Online” y comunicando correctamente con DorraVia";
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV91mensagem,  1,  "",  out  GXt_char2) ;
               lblTxtmsgupdpde_Caption = GXt_char2;
               AssignProp("", false, lblTxtmsgupdpde_Internalname, "Caption", lblTxtmsgupdpde_Caption, true);
               // Injects a script that scrolls the window near the top so the confirmation message
               // is visible after the Ajax refresh.
               lblScrolltopjs_Caption = "<script>window.scrollTo(0, 10);</script>";
               AssignProp("", false, lblScrolltopjs_Internalname, "Caption", lblScrolltopjs_Caption, true);
               context.DoAjaxRefresh();
            }
         }
      }

      /// <summary>
      /// Opens a fixed 650x400 popup, without auto-resize, that shows AV97ErrorDsc. The description
      /// travels in the encrypted, checksummed query string and is listed as a return parameter.
      /// </summary>
      protected void E169P2( )
      {
         /* 'LogErro' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora127.aspx" + UrlEncode(StringUtil.RTrim(AV97ErrorDsc));
         AV96Window.Url = formatLink("pelnora127.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         AV96Window.SetReturnParms(new Object[] {"AV97ErrorDsc"});
         AV96Window.Height = 400;
         AV96Window.Width = 650;
         AV96Window.Autoresize = 0;
         context.NewWindow(AV96Window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Setting AV117isJaExecutouLoad first keeps the load routine from rebuilding the list during
      /// this refresh.
      /// </summary>
      protected void E179P2( )
      {
         /* 'CarregaMaisPDE' Routine */
         returnInSub = false;
         AV117isJaExecutouLoad = true;
         AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
         // When the render counter AV111CtrlIndexSDT already equals the total count, no more HTML
         // is built and the current HTML is sent again.
         if ( AV109QtdRetSDT == AV111CtrlIndexSDT )
         {
         }
         else
         {
            /* Execute user subroutine: 'MONTADORHTMLPDE' */
            S162 ();
            if (returnInSub) return;
         }
         // Copies the HTML into a hidden attribute and injects a script calling carregaMaisPDE(),
         // so the client-side function can append the new items.
         AV118hiddenAuxHtml = AV116stringHtmlPDE;
         AssignAttri("", false, "AV118hiddenAuxHtml", AV118hiddenAuxHtml);
         lblTxbexecutajs_Caption = "<script> carregaMaisPDE(); </script>";
         AssignProp("", false, lblTxbexecutajs_Internalname, "Caption", lblTxbexecutajs_Caption, true);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Clears the update message and both "already executed" flags, so the next refresh performs
      /// a full reload.
      /// </summary>
      protected void E189P2( )
      {
         /* 'CarregaPdeGlobal' Routine */
         returnInSub = false;
         lblTxtmsgupdpde_Caption = "";
         AssignProp("", false, lblTxtmsgupdpde_Internalname, "Caption", lblTxtmsgupdpde_Caption, true);
         AV117isJaExecutouLoad = false;
         AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
         AV131isJaExecutouRefresh = false;
         AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Shows the input that matches the search type, matching the branches in the load routine: 1
      /// shows the partner dropdown, 2 shows the free-text key, and any other value hides both.
      /// </summary>
      protected void S142( )
      {
         /* 'AJUSTATIPOBUSCASOCIO' Routine */
         returnInSub = false;
         if ( AV126TipoBuscaSocio == 1 )
         {
            edtavFiltrochaveparceiro_Visible = 0;
            AssignProp("", false, edtavFiltrochaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrochaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 1;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
         }
         else if ( AV126TipoBuscaSocio == 2 )
         {
            edtavFiltrochaveparceiro_Visible = 1;
            AssignProp("", false, edtavFiltrochaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrochaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
         }
         else
         {
            edtavFiltrochaveparceiro_Visible = 0;
            AssignProp("", false, edtavFiltrochaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFiltrochaveparceiro_Visible), 5, 0), true);
            dynavSocclavesocio.Visible = 0;
            AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets AV94isInicioUpdPDE to true, then to false when the date returned by pnuc140 is
      /// earlier than the connector update timestamp AV92ParFchHorActualizacionConector.
      /// </summary>
      protected void S122( )
      {
         /* 'VALIDAACAO' Routine */
         returnInSub = false;
         GXt_dtime6 = AV93ValDate;
         GXt_dtime5 = GXt_dtime6;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         GXt_dtime6 = GXt_dtime5;
         AV93ValDate = GXt_dtime6;
         AV94isInicioUpdPDE = true;
         AssignAttri("", false, "AV94isInicioUpdPDE", AV94isInicioUpdPDE);
         // The signed hidden token is written again after each assignment so the hash sent to the
         // client matches the flag's final value.
         GxWebStd.gx_hidden_field( context, "gxhash_vISINICIOUPDPDE", GetSecureSignedToken( "", AV94isInicioUpdPDE, context));
         if ( AV93ValDate < AV92ParFchHorActualizacionConector )
         {
            AV94isInicioUpdPDE = false;
            AssignAttri("", false, "AV94isInicioUpdPDE", AV94isInicioUpdPDE);
            GxWebStd.gx_hidden_field( context, "gxhash_vISINICIOUPDPDE", GetSecureSignedToken( "", AV94isInicioUpdPDE, context));
         }
      }

   }

}
