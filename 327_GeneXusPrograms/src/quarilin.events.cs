/*
 * Builds and drives a web page that lists emission points (PDE) for one or more companies. The
 * load handler checks the date range and works out which company codes to query, either from the
 * company parameter or from a partner's branches narrowed by pnuc393. It then fetches items
 * through dp_pde_quarilin, maps each item's status through pnuc131, and can filter the items by a
 * chosen status order. The sorted list is stored in the session as JSON, and more than 20 items
 * shows a "show more" message and button. The other handlers open an insert form, flag a PDE for
 * update, open an error popup, load more items and reset the page. They share the
 * AV117isJaExecutouLoad gate, the generated HTML in AV116stringHtmlPDE, and the count
 * AV109QtdRetSDT that the "show more" handler compares against AV111CtrlIndexSDT.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E139P2( )
      {
         // The query runs only while this flag is false. E179P2 sets it to true so the refresh
         // after "show more" does not rebuild the list, and E189P2 sets it back to false.
         if ( ! AV117isJaExecutouLoad )
         {
            // Link template with placeholders: %1 is the href, %2 the icon class suffix and %3 the
            // span text. The 12px and 16px variants below are made by replacing the font-size text
            // in this template.
            AV53BtnModeloHTMLFont14 = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\" style=\"margin:0 2px;font-size:14px;\"><span>%3</span></a>";
            AV124BtnModeloHTMLFont12 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:12px");
            AV19BtnModeloHTMLFont16 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:16px");
            AV13TodosPdeHTML = "";
            // Drops the session entry before a new load so no stale value is left from an earlier
            // run.
            AV16WebSession.Remove("Session_EmpresasPDE_0");
            AV31IsLoad = true;
            // The range check applies only when an end date is set; an empty end date
            // (DateTime.MinValue) skips it. Example: a start of the 10th and an end of the 5th
            // shows the message and clears AV31IsLoad, so nothing is queried.
            if ( AV28DataFiltroIni > AV29DataFiltroFim && ! (DateTime.MinValue==AV29DataFiltroFim) )
            {
               GXt_char2 = "";
               // pnuc037 turns the message text into the label caption. The second argument is 2
               // here, 4 for the count message and 1 for the update message.
               new pnuc037(context ).execute(  "Fecha inicial no puede ser mayor que la fecha final",  2,  "",  out GXt_char2) ;
               lblTxtmensagem_Caption = GXt_char2;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               AV31IsLoad = false;
            }
            if ( AV31IsLoad )
            {
               /* Execute user subroutine: 'S122' */
               S122 ();
               // A subroutine can end the whole handler by setting returnInSub, so the handler
               // must return at once when it is set.
               if (returnInSub) return;
               AV74EmpCodigoCollection.Clear();
               // An explicit company parameter skips the partner and branch lookup and becomes the
               // only code queried.
               if ( AV83ParmEmpCodigo != 0 )
               {
                  AV74EmpCodigoCollection.Add(AV83ParmEmpCodigo, 0);
               }
               else
               {
                  // Users of type "P" always use the free-text partner key. Other users need a
                  // non-empty key that matches the search type: type 2 uses the free-text key and
                  // type 1 the dropdown value. When no branch applies, AV127AuxFiltroChaveParceiro
                  // keeps whatever value it already held.
                  if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
                  {
                     AV127AuxFiltroChaveParceiro = AV71FiltroChaveParceiro;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  else if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV71FiltroChaveParceiro)) && ( AV126TipoBuscaSocio == 2 ) )
                  {
                     AV127AuxFiltroChaveParceiro = AV71FiltroChaveParceiro;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  else if ( StringUtil.StrCmp(AV5VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV125SocClaveSocio)) && ( AV126TipoBuscaSocio == 1 ) )
                  {
                     AV127AuxFiltroChaveParceiro = AV125SocClaveSocio;
                     AssignAttri("", false, "AV127AuxFiltroChaveParceiro", AV127AuxFiltroChaveParceiro);
                  }
                  AV78SDT_Sucursais_PELNORA007 = new GeneXus.Utils.GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
                  // A partner key gives the candidate companies: every branch of the partner adds
                  // its company code to the auxiliary collection, which pnuc393 then narrows with
                  // the code, RUC, DGI branch code and branch name filters.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127AuxFiltroChaveParceiro)) )
                  {
                     AV135SDT_Sucursais_do_Parceiro = new GeneXus.Utils.GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
                     GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3 = AV135SDT_Sucursais_do_Parceiro;
                     new dp_sucursais_do_parceiro(context ).execute( StringUtil.Trim( AV127AuxFiltroChaveParceiro), out  GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3) ;
                     AV135SDT_Sucursais_do_Parceiro = GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3;
                     if ( AV135SDT_Sucursais_do_Parceiro.Count > 0 )
                     {
                        AV133AuxEmpCodigoCollection.Clear();
                        // GeneXus collections are 1-based, so the loop runs from 1 through Count
                        // inclusive.
                        AV149GXV1 = 1;
                        while ( AV149GXV1 <= AV135SDT_Sucursais_do_Parceiro.Count )
                        {
                           AV136SDT_Sucursais_do_Parceiro_Item = ((SdtSDT_Sucursais_PELNORA007_Sucursal)AV135SDT_Sucursais_do_Parceiro.Item(AV149GXV1));
                           AV133AuxEmpCodigoCollection.Add(AV136SDT_Sucursais_do_Parceiro_Item.gxTpr_Empcodigo, 0);
                           AV149GXV1 = (int)(AV149GXV1+1);
                        }
                     }
                     GXt_objcol_int4 = AV74EmpCodigoCollection;
                     new pnuc393(context ).execute(  AV133AuxEmpCodigoCollection,  AV65FiltroEmpCodigo,  AV69FiltroEmpRUC,  AV70FiltroEmpCodDGISucursal,  AV68FilTroEmpNomSucursal, out  GXt_objcol_int4) ;
                     AV74EmpCodigoCollection = GXt_objcol_int4;
                  }
                  else
                  {
                     // Makes the same pnuc393 call without a partner key. The auxiliary collection
                     // is not filled on this path before the call.
                     GXt_objcol_int4 = AV74EmpCodigoCollection;
                     new pnuc393(context ).execute(  AV133AuxEmpCodigoCollection,  AV65FiltroEmpCodigo,  AV69FiltroEmpRUC,  AV70FiltroEmpCodDGISucursal,  AV68FilTroEmpNomSucursal, out  GXt_objcol_int4) ;
                     AV74EmpCodigoCollection = GXt_objcol_int4;
                  }
                  // Empties both working collections after use so the next load starts from empty
                  // ones.
                  AV135SDT_Sucursais_do_Parceiro.Clear();
                  AV133AuxEmpCodigoCollection.Clear();
               }
               // With no company codes nothing is queried, and the else branch shows the "no
               // emission point found" block.
               if ( ! (0==AV74EmpCodigoCollection.Count) )
               {
                  // Version filter types 1 and 2 compare against the connector version parameter;
                  // any other type uses the PDE version value.
                  if ( ( AV73FiltroTipoVersao == 1 ) || ( AV73FiltroTipoVersao == 2 ) )
                  {
                     AV81AuxPdeVersao = AV46ParVerConector;
                  }
                  else
                  {
                     AV81AuxPdeVersao = AV54PdeVersao;
                  }
                  AV33SDT_QUARILIN = new SdtSDT_QUARILIN(context);
                  // Time is reset on both bounds, so the filter passes whole days to
                  // dp_pde_quarilin.
                  GXt_dtime5 = DateTimeUtil.ResetTime( AV28DataFiltroIni ) ;
                  GXt_dtime6 = DateTimeUtil.ResetTime( AV29DataFiltroFim ) ;
                  new dp_pde_quarilin(context ).execute(  AV74EmpCodigoCollection,  AV26PdeApodo,  AV79PdeCodigoIni,  AV72PdeCodigoFinal,  GXt_dtime5,  GXt_dtime6,  AV30TipoData,  AV81AuxPdeVersao,  AV73FiltroTipoVersao, out  AV33SDT_QUARILIN) ;
                  if ( AV33SDT_QUARILIN.gxTpr_Itens.Count > 0 )
                  {
                     AV150GXV2 = 1;
                     while ( AV150GXV2 <= AV33SDT_QUARILIN.gxTpr_Itens.Count )
                     {
                        AV34SDT_QUARILIN_Item = ((SdtSDT_QUARILIN_Item)AV33SDT_QUARILIN.gxTpr_Itens.Item(AV150GXV2));
                        GXt_int7 = AV40auxStatusPDEExibicao;
                        // pnuc131 returns a display status from state, MAC address, IP, last
                        // communication time and maximum sync. Only 1, 4, 2 and 3 are mapped
                        // below; any other value leaves the item's status, order, description,
                        // class and check flag as dp_pde_quarilin returned them.
                        new pnuc131(context ).execute(  AV34SDT_QUARILIN_Item.gxTpr_Pdeestado,  AV34SDT_QUARILIN_Item.gxTpr_Pdemacaddress,  AV34SDT_QUARILIN_Item.gxTpr_Pdeip,  AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion,  AV34SDT_QUARILIN_Item.gxTpr_Pdemaxsincronizacion, out  GXt_int7) ;
                        AV40auxStatusPDEExibicao = GXt_int7;
                        // Maps the pnuc131 result to a sort order, description, CSS class and
                        // check flag: 1 gives order 1 and "ativo", 4 gives order 2 and "offline",
                        // 2 gives order 3 and "bloqueado", and 3 gives order 4 and "alerta". Only
                        // status 1 shows the check box. Each assignment is also pushed to the
                        // client through the ajax response.
                        if ( AV40auxStatusPDEExibicao == 1 )
                        {
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao = 1;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem = 1;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
                           AV42auxStatusPDEOrdem = AV34SDT_QUARILIN_Item.gxTpr_Statuspdeordem;
                           // The description comes from the status order domain, and the status
                           // filter below matches on this description.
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
                  // A non-zero AV37StatusPDEOrdem keeps only items whose description equals that
                  // order's domain description. Example: with 3, only items whose description is
                  // that of order 3 remain, which after the mapping are those pnuc131 returned as
                  // 2. Unmapped items keep the description dp_pde_quarilin gave them.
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
                     // Clears the original list and then swaps in the filtered collection, so
                     // later code sees only the matching items.
                     AV33SDT_QUARILIN.gxTpr_Itens.Clear();
                     AV33SDT_QUARILIN = AV122AuxSDT_QUARILIN;
                  }
                  AV84htmlPDE = new SdtGxStrBuilder();
                  // The filter can leave no items even when the query found some, so this empty
                  // case is checked after filtering.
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
                     // Sorts by status order, then by last communication time. In GeneXus Sort
                     // syntax a bracketed key sorts descending.
                     AV33SDT_QUARILIN.gxTpr_Itens.Sort("StatusPDEOrdem,[PdeFchHorComunicacion]");
                     // The whole sorted list goes into the session under "ListaPDE", even though
                     // the page first shows only 20 items.
                     AV16WebSession.Set("ListaPDE", AV33SDT_QUARILIN.ToJSonString(false, true));
                     AV109QtdRetSDT = AV33SDT_QUARILIN.gxTpr_Itens.Count;
                     AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
                     // Example: 35 items produces "Fueron encontrados 35 PDE ..." and shows the
                     // "show more" button. Exactly 20 or fewer clears the message and hides the
                     // button.
                     if ( AV109QtdRetSDT > 20 )
                     {
                        AV119msgretqtd = "Fueron encontrados "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109QtdRetSDT), 10, 0))+" PDE pero, solamente 20 fueron cargados en la pantalla. Ponga un clic en botón \"Mostrar más\" para exhibir más PDE o informe otro filtro.";
                        GXt_char2 = "";
                        new pnuc037(context ).execute(  AV119msgretqtd,  4,  "",  out GXt_char2) ;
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
                     /* Execute user subroutine: 'S162' */
                     S162 ();
                     // S162 is reached only when at least one item remains, and its returnInSub
                     // signal ends the handler the same way as after S122.
                     if (returnInSub) return;
                  }
               }
               else
               {
                  // Produces the same output as the empty-list branch above, for when no company
                  // code was resolved.
                  AV84htmlPDE.append("<div class=\"bloco_sem_pde\"><span>Ningún punto de emisión encontrado</span></div>");
                  AV116stringHtmlPDE = AV84htmlPDE.tostring();
                  AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
                  bttBtnmaspde_Visible = 0;
                  AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
                  lblTxtmensagem_Caption = "";
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               }
            }
            // Runs on every gated load, including one where the date check failed; in that case
            // the label shows whatever HTML AV116stringHtmlPDE already held.
            lblTxtpontos_Caption = AV116stringHtmlPDE;
            AssignProp("", false, lblTxtpontos_Internalname, "Caption", lblTxtpontos_Caption, true);
         }
      }

      protected void E149P2( )
      {
         // Acts only when AV9ObjUsrIncluir is non-zero; otherwise the handler does nothing.
         if ( ! (0==AV9ObjUsrIncluir) )
         {
            GXKey = Crypto.GetSiteKey( );
            // Opens the insert form ("INS") for code 0 with the current company parameter. The
            // query string is checksummed and encrypted with the site key, so pelnora078 expects this
            // exact parameter order.
            GXEncryptionTmp = "pelnora078.aspx"+UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode("" +AV83ParmEmpCodigo);
            CallWebObject(formatLink("pelnora078.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // Set right after the redirect call so the current form is not submitted again while
            // the new page loads.
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E159P2( )
      {
         // A PDE code of zero means no PDE was chosen, so nothing is loaded or saved.
         if ( ! (0==AV87FunJsPdeCodigo) )
         {
            AV90TNUC026.Load(AV87FunJsPdeCodigo);
            // Loads the PDE row, sets its update flag and saves it. The commit and the message
            // happen only when Save succeeds; on failure nothing is committed and the caption
            // stays as it was.
            AV90TNUC026.gxTpr_Pdeatualizar = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV90TNUC026", AV90TNUC026);
            AV90TNUC026.Save();
            if ( AV90TNUC026.Success() )
            {
               context.CommitDataStores("quarilin",pr_default);
               AV91mensagem = "El PDE "+StringUtil.Trim( StringUtil.Str( (decimal)(AV87FunJsPdeCodigo), 10, 0))+" debe actualizar en la próxima comunicación con DorraVia. Para eso esté seguro que el conector está “Online” y comunicando correctamente con DorraVia";
               GXt_char2 = "";
               new pnuc037(context ).execute(  AV91mensagem,  1,  "",  out GXt_char2) ;
               lblTxtmsgupdpde_Caption = GXt_char2;
               AssignProp("", false, lblTxtmsgupdpde_Internalname, "Caption", lblTxtmsgupdpde_Caption, true);
               // Injects a script that scrolls the window back near the top so the update message
               // is visible.
               lblScrolltopjs_Caption = "<script>window.scrollTo(0, 10);</script>";
               AssignProp("", false, lblScrolltopjs_Internalname, "Caption", lblScrolltopjs_Caption, true);
               context.DoAjaxRefresh();
            }
         }
      }

      protected void E169P2( )
      {
         // Opens pelnora127 in a 650 by 400 popup with autoresize off. The error description
         // travels in the encrypted query string, and AV97ErrorDsc is registered as the value
         // returned when the popup closes.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora127.aspx"+UrlEncode(StringUtil.RTrim(AV97ErrorDsc));
         AV96Window.Url = formatLink("pelnora127.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV96Window.SetReturnParms(new Object[] {"AV97ErrorDsc"});
         AV96Window.Height = 400;
         AV96Window.Width = 650;
         AV96Window.Autoresize = 0;
         context.NewWindow(AV96Window);
         context.DoAjaxRefresh();
      }

      protected void E179P2( )
      {
         // Sets the load gate before the refresh so E139P2 does not rebuild the list and reset the
         // counters.
         AV117isJaExecutouLoad = true;
         AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
         // More items are added only while the loaded count differs from AV111CtrlIndexSDT.
         // Example: with 35 items and the index at 35, S162 is skipped.
         if ( AV109QtdRetSDT != AV111CtrlIndexSDT )
         {
            /* Execute user subroutine: 'S162' */
            S162 ();
            if (returnInSub) return;
         }
         // Copies the current HTML into a hidden attribute, then injects a call to carregaMaisPDE
         // so client script can work with it after the refresh.
         AV118hiddenAuxHtml = AV116stringHtmlPDE;
         AssignAttri("", false, "AV118hiddenAuxHtml", AV118hiddenAuxHtml);
         lblTxbexecutajs_Caption = "<script> carregaMaisPDE(); </script>";
         AssignProp("", false, lblTxbexecutajs_Internalname, "Caption", lblTxbexecutajs_Caption, true);
         context.DoAjaxRefresh();
      }

      protected void E189P2( )
      {
         // Clears the update message and both gates so the next refresh runs the full query again.
         lblTxtmsgupdpde_Caption = "";
         AssignProp("", false, lblTxtmsgupdpde_Internalname, "Caption", lblTxtmsgupdpde_Caption, true);
         AV117isJaExecutouLoad = false;
         AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
         AV131isJaExecutouRefresh = false;
         AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
         context.DoAjaxRefresh();
      }

      protected void S142( )
      {
         // Search type 1 shows the partner dropdown, type 2 shows the free-text partner key, and
         // any other value hides both.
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

      protected void S122( )
      {
         // Gets a date-time from pnuc140 through the shared temporaries. This runs before E139P2
         // reuses GXt_dtime5 and GXt_dtime6 for the query date bounds, so the two uses do not
         // overlap.
         GXt_dtime6 = AV93ValDate;
         GXt_dtime5 = GXt_dtime6;
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         GXt_dtime6 = GXt_dtime5;
         AV93ValDate = GXt_dtime6;
         // AV94isInicioUpdPDE starts true and becomes false only when the pnuc140 value is earlier
         // than AV92ParFchHorActualizacionConector; equal values leave it true.
         AV94isInicioUpdPDE = true;
         AssignAttri("", false, "AV94isInicioUpdPDE", AV94isInicioUpdPDE);
         if ( AV93ValDate < AV92ParFchHorActualizacionConector )
         {
            AV94isInicioUpdPDE = false;
            AssignAttri("", false, "AV94isInicioUpdPDE", AV94isInicioUpdPDE);
         }
      }

   }

}
