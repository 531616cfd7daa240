/*
 * Builds the HTML cards for a paged list of PDE items kept in the web session, and saves and
 * restores the PDE filter values through the session. S162 reads the list from the "ListaPDE" key
 * and renders at most 20 items that pass the status filter. It then drops the items it visited
 * from the list and writes the shorter list back, so each call continues where the last one
 * stopped. S152 writes the filter variables into an SDTFiltrosGestionPDE object stored in the
 * session, and S172 reads them back field by field. S132 runs that restore only while
 * AV129isVeioDaMesmaTela is still false.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      protected void S162( )
      {
         // Renders the next batch of PDE cards and consumes that batch from the session list.
         // Example with 45 items and no status filter: the first call renders 20 and leaves 25,
         // the second renders 20 and leaves 5, and the third renders 5, empties the list and hides
         // the more button.
         returnInSub = false;
         // The %1, %2 and %3 placeholders are the link target, the icon suffix after "ico-" and
         // the label text. The two variants below change only the font size, so all three must
         // keep the literal "font-size:14px" for the replacements to match.
         AV53BtnModeloHTMLFont14 = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\" style=\"margin:0 2px;font-size:14px;\"><span>%3</span></a>";
         AV124BtnModeloHTMLFont12 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:12px");
         AV19BtnModeloHTMLFont16 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:16px");
         // The list is deserialized from the session on every call, so the session value is the
         // only state carried between batches.
         AV33SDT_QUARILIN = new SdtSDT_QUARILIN(context);
         ((GeneXus.Utils.GxUserType)(AV33SDT_QUARILIN)).FromJSonString( AV16WebSession.Get("ListaPDE"), null);
         AV112ContadorCorte = 0;
         AV116stringHtmlPDE = "";
         AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
         // The batch size is 20, or the whole remaining count when fewer items are left. With 7
         // items left the limit becomes 7, and with an empty list it becomes 0 and the loop below
         // never runs.
         AV114LimiteCorte = 20;
         AV113QtdRestanteSDT = AV33SDT_QUARILIN.gxTpr_Itens.Count;
         if ( AV113QtdRestanteSDT < AV114LimiteCorte )
         {
            AV114LimiteCorte = (short)(AV113QtdRestanteSDT);
         }
         // Advances the client-side position by the size of the batch, before it is known how many
         // items will actually be shown.
         AV111CtrlIndexSDT = (long)(AV111CtrlIndexSDT+AV114LimiteCorte);
         AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
         AV120CountStatusPdeOrdem = 0;
         AV152GXV4 = 1;
         // Walks the list from position 1, because the list is 1-based. The counter below
         // increases for every visited item, shown or not, so the loop stops after exactly
         // AV114LimiteCorte items.
         while ( AV152GXV4 <= AV33SDT_QUARILIN.gxTpr_Itens.Count )
         {
            AV34SDT_QUARILIN_Item = ((SdtSDT_QUARILIN_Item)AV33SDT_QUARILIN.gxTpr_Itens.Item(AV152GXV4));
            AV112ContadorCorte = (short)(AV112ContadorCorte+1);
            // A blank version is replaced with "Indisponible" before it is shown. The changed item
            // is also sent to the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao))) )
            {
               AV34SDT_QUARILIN_Item.gxTpr_Pdeversao = "Indisponible";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
            }
            // A day of 0 means the date is empty, so "Indisponible" is shown in place of a
            // formatted "99/99/99 99:99:99" value. The same check is applied to the offline sync
            // date.
            if ( 0 != DateTimeUtil.Day( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion) )
            {
               AV64PdeFchHorComunicacionStr = context.localUtil.Format( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion, "99/99/99 99:99:99");
            }
            else
            {
               AV64PdeFchHorComunicacionStr = "Indisponible";
            }
            if ( 0 != DateTimeUtil.Day( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorsincoffline) )
            {
               AV63PdeFchHorSincOfflineStr = context.localUtil.Format( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorsincoffline, "99/99/99 99:99:99");
            }
            else
            {
               AV63PdeFchHorSincOfflineStr = "Indisponible";
            }
            // An item is shown when its status description equals the description of the selected
            // status, or when the selected status is 0, meaning no filter. Items that fail the
            // check still count toward the batch limit.
            if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc, gxdomainstatuspdeordem.getDescription(context,(short)(AV37StatusPDEOrdem))) == 0 ) || ( 0 == AV37StatusPDEOrdem ) )
            {
               AV120CountStatusPdeOrdem = (long)(AV120CountStatusPdeOrdem+1);
               // Removes the per-PDE session entry for every item that is rendered.
               AV16WebSession.Remove("Session_EmpresasPDE_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0)));
               // The status CSS class is inserted unencoded into both the card div and the status
               // span below.
               AV84htmlPDE.append("<div class=\"bloco_pde "+AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse+"\" style=\"width:370px;\">");
               AV84htmlPDE.append("<table class=\"tab_nopadding\" style=\"min-height:45px;\">");
               AV84htmlPDE.append("\t<tr>");
               AV84htmlPDE.append("\t\t<td>");
               // Names of up to 15 characters are shown in full. Longer names get a "bcontexto"
               // title holding the full name and a second span with the first 21 characters of
               // "PDE<code> - <name>" plus "...".
               if ( StringUtil.Len( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo)) <= 15 )
               {
                  AV84htmlPDE.append("\t<div class=\"titulo_pde\">");
                  AV84htmlPDE.append("<span>"+"PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo))+"</span>");
               }
               if ( StringUtil.Len( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo)) > 15 )
               {
                  // Substring here is 1-based and takes 21 characters. For code 7 and a name
                  // "Sucursal Central Norte", the text kept is "PDE7 - Sucursal Centr".
                  AV57auxApodo = StringUtil.Substring( "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo), 1, 21);
                  AV84htmlPDE.append("<div class=\"titulo_pde bcontexto\">");
                  AV84htmlPDE.append("<span>"+System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo))+"</span>");
                  AV84htmlPDE.append("<span>"+System.Web.HttpUtility.HtmlEncode( AV57auxApodo)+"..."+"</span>");
               }
               AV84htmlPDE.append("\t</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("\t\t<td align=\"center\">");
               AV84htmlPDE.append("\t<div class=\"campo_pde\" style=\"min-width:80px;\">");
               AV84htmlPDE.append("\t\t<span class=\"campo_pde "+AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse+"\">"+AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc+"</span>");
               // The release link appears only for items whose state is 2, and only when the user
               // has the alter permission.
               if ( ( AV34SDT_QUARILIN_Item.gxTpr_Pdeestado == 2 ) && ( 0 != AV10ObjUsrAlterar ) )
               {
                  AV84htmlPDE.append("&nbsp;&nbsp;");
                  AV84htmlPDE.append("<span>");
                  GXKey = Crypto.GetSiteKey( );
                  // Each encrypted link follows the same pattern. The page name and its
                  // comma-separated parameters get a 6-character checksum, the result is encrypted
                  // with the site key, and it is appended after "?" to the page link.
                  GXEncryptionTmp = "pelnora081.aspx"+UrlEncode(StringUtil.LTrimStr(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(1,1,0));
                  // The first argument ends the template's href value and adds an onclick
                  // attribute. The template's own closing quote then ends the onclick. The name is
                  // JavaScript-escaped for the confirm() string and then HTML-encoded for the
                  // attribute.
                  AV86BotaoHTML = StringUtil.Format( AV53BtnModeloHTMLFont14, formatLink("pelnora081.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\" onclick=\"return confirm('¿Desea realmente liberar el PDE: PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+System.Web.HttpUtility.HtmlEncode( System.Web.HttpUtility.JavaScriptStringEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo)))+"?');", "check", "Liberar PDE", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
                  AV84htmlPDE.append("</span>");
               }
               AV84htmlPDE.append("\t</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("\t\t<td style=\"width: 41px\">");
               AV84htmlPDE.append("\t<div class=\"lista_icon_funcion_pde bcontexto bcontexto-left\" style=\"min-width:40px;\">");
               AV84htmlPDE.append("\t\t<span>");
               // "EI" gets the combined text, "E" the emission text and "I" the printing text. Any
               // other value gets no text. The icon checks below apply the same mapping, so "EI"
               // shows both icons.
               if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace la emisión y impresión de comprobantes");
               }
               else if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "E") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace solo emisión de comprobantes");
               }
               if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "I") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace solo impresión de comprobantes");
               }
               AV84htmlPDE.append("\t\t</span>");
               if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "E") == 0 ) || ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 ) )
               {
                  AV84htmlPDE.append("\t<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> ");
               }
               if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "I") == 0 ) || ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 ) )
               {
                  AV84htmlPDE.append("\t<i class=\"ico ico-print icon_funcion_pde\"></i> ");
               }
               AV84htmlPDE.append("\t</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("</tr>");
               AV84htmlPDE.append("</table>");
               AV84htmlPDE.append("\t<table>");
               AV84htmlPDE.append("\t\t<tr>");
               // The icon cell spans the six rows of the details table. The optional check icon is
               // positioned absolutely inside it.
               AV84htmlPDE.append("\t\t\t<td rowspan=\"6\" style=\"width:78px;position:relative;\">");
               AV84htmlPDE.append("\t\t\t\t<i class=\"ico ico-pdv icon-5x\" style=\"color:#006198;\"></i>");
               if ( AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck )
               {
                  AV84htmlPDE.append("\t\t\t<i class=\"ico ico-check-circle icon-2x\" style=\"color:#3A9806;position:absolute;top:50%;right:-4px;z-index:2;\"></i>");
               }
               AV84htmlPDE.append("\t\t\t</td>");
               AV84htmlPDE.append("\t\t\t<td></td>");
               AV84htmlPDE.append("\t\t\t<td>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("\t\t</tr>");
               AV84htmlPDE.append("\t\t<tr>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"rotulo_campo_pde\">Versión instalada:</span></td>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"campo_pde\">"+System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao))+"</span>");
               AV84htmlPDE.append("&nbsp;");
               // pnuc315 receives the version string and sets the boolean through the ref
               // parameter. The temporary copy is needed for passing by ref.
               GXt_boolean1 = AV98isPdeDesatualizado;
               new pnuc315(context ).execute( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao, ref  GXt_boolean1) ;
               AV98isPdeDesatualizado = GXt_boolean1;
               // The update control appears only when no company parameter is set, the version
               // flag is true, AV94isInicioUpdPDE is false and the display status is 1 or 4.
               if ( ( 0 == AV83ParmEmpCodigo ) && AV98isPdeDesatualizado && ! AV94isInicioUpdPDE && ( ( AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao == 1 ) || ( AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao == 4 ) ) )
               {
                  // When an update is already scheduled, an inactive icon with a void link is
                  // shown. Otherwise the link calls the page's atualizaPDE script with the PDE
                  // code.
                  if ( AV34SDT_QUARILIN_Item.gxTpr_Pdeatualizar )
                  {
                     AV86BotaoHTML = StringUtil.Format( AV124BtnModeloHTMLFont12, "javascript:void(0)", "refresh inactive", "Actualización de versión ya fue programada", "", "", "", "", "", "");
                     AV84htmlPDE.append(AV86BotaoHTML);
                  }
                  else
                  {
                     AV86BotaoHTML = StringUtil.Format( AV124BtnModeloHTMLFont12, "javascript:atualizaPDE("+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+")", "refresh", "Actualizar versión", "", "", "", "", "", "");
                     AV84htmlPDE.append(AV86BotaoHTML);
                  }
               }
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("\t\t</tr>");
               AV84htmlPDE.append("\t\t<tr>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"rotulo_campo_pde\">Ultima comunicación:</span></td>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"campo_pde\">"+StringUtil.Trim( AV64PdeFchHorComunicacionStr)+"</span></td>");
               AV84htmlPDE.append("\t\t</tr>");
               AV84htmlPDE.append("\t\t<tr>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"rotulo_campo_pde\">Última sincronización offline:</span></td>");
               AV84htmlPDE.append("\t\t\t<td><span class=\"campo_pde\">"+StringUtil.Trim( AV63PdeFchHorSincOfflineStr)+"</span></td>");
               AV84htmlPDE.append("\t\t</tr>");
               AV84htmlPDE.append("\t\t<tr class=\"row_buttons_pde\">");
               AV84htmlPDE.append("\t\t\t<td><span class=\"rotulo_campo_pde\">Acciones:</span></td>");
               AV84htmlPDE.append("\t\t\t<td>");
               GXKey = Crypto.GetSiteKey( );
               // The CFE link passes the code and the right-trimmed name, so changing the
               // parameter order here must match pelnora079.
               GXEncryptionTmp = "pelnora079.aspx"+UrlEncode(StringUtil.LTrimStr(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo));
               AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora079.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "documents", "Visualizar CFE del PDE", "", "", "", "", "", "");
               AV84htmlPDE.append(AV86BotaoHTML);
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora080.aspx"+UrlEncode(StringUtil.LTrimStr(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo,10,0));
               AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora080.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "download", "Bajar instalador del PDE", "", "", "", "", "", "");
               AV84htmlPDE.append(AV86BotaoHTML);
               // Edit and unlink links depend on separate permissions, AV10ObjUsrAlterar and
               // AV11ObjUsrExcluir, so either one can appear without the other.
               if ( 0 != AV10ObjUsrAlterar )
               {
                  GXKey = Crypto.GetSiteKey( );
                  // Edit and unlink both open pelnora078. "UPD" or "DLT" selects the mode, and the
                  // company parameter is passed through.
                  GXEncryptionTmp = "pelnora078.aspx"+UrlEncode(StringUtil.LTrimStr(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV83ParmEmpCodigo,10,0));
                  AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora078.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "pencil", "Editar PDE", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
               }
               if ( 0 != AV11ObjUsrExcluir )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora078.aspx"+UrlEncode(StringUtil.LTrimStr(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.LTrimStr(AV83ParmEmpCodigo,10,0));
                  AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora078.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), "file-x", "Desvincular PDE de la empresa", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
               }
               AV84htmlPDE.append("\t\t\t</td>");
               AV84htmlPDE.append("\t\t</tr>");
               AV84htmlPDE.append("\t</table>");
               AV84htmlPDE.append("</div>");
            }
            // This check sits after the filter block, so skipped items also end the loop once the
            // limit is reached.
            if ( AV112ContadorCorte == AV114LimiteCorte )
            {
               break;
            }
            AV152GXV4 = (int)(AV152GXV4+1);
         }
         AV121isNaoAchouPDEStatusOrdem = false;
         // Runs only when a status filter is active and nothing in this batch matched. It adds the
         // "no PDE found" block, hides the more button and clears the message label.
         if ( ( 0 == AV120CountStatusPdeOrdem ) && ( 0 != AV37StatusPDEOrdem ) )
         {
            AV121isNaoAchouPDEStatusOrdem = true;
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
            // At most 20 items are counted per batch, so fewer than 20 matches means a partial or
            // filtered batch. Setting the flag here keeps the more button hidden below even if
            // items remain.
            if ( AV120CountStatusPdeOrdem < 20 )
            {
               AV121isNaoAchouPDEStatusOrdem = true;
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         // The text is rebuilt from everything the buffer holds. This method appends to the buffer
         // but never clears it.
         AV116stringHtmlPDE = AV84htmlPDE.tostring();
         AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
         AV115CountWhile = 1;
         // Removes the first item AV114LimiteCorte times, which drops exactly the items the loop
         // visited, including skipped ones.
         while ( AV115CountWhile <= AV114LimiteCorte )
         {
            AV33SDT_QUARILIN.gxTpr_Itens.RemoveItem(1);
            AV115CountWhile = (short)(AV115CountWhile+1);
         }
         AV113QtdRestanteSDT = AV33SDT_QUARILIN.gxTpr_Itens.Count;
         // The more button is shown only when items remain and the flag was not set above. For
         // example, 25 remaining items after a full batch of 20 matches show it.
         if ( ( 0 != AV113QtdRestanteSDT ) && ( ! AV121isNaoAchouPDEStatusOrdem ) )
         {
            bttBtnmaspde_Visible = 1;
            AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
         }
         else
         {
            bttBtnmaspde_Visible = 0;
            AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
         }
         // Writing the shortened list back is what lets the next call render the following batch.
         AV16WebSession.Set("ListaPDE", AV33SDT_QUARILIN.ToJSonString(false, true));
      }

      protected void S152( )
      {
         // Saves the current filter values into the session so S172 can restore them later.
         // Nothing is saved when a company parameter is set.
         returnInSub = false;
         if ( 0 == AV83ParmEmpCodigo )
         {
            AV130SDTFiltrosGestionPDE = new SdtSDTFiltrosGestionPDE(context);
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcodigo = AV65FiltroEmpCodigo;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Apodosucursal = AV68FilTroEmpNomSucursal;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empruc = AV69FiltroEmpRUC;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcoddgisucursal = AV70FiltroEmpCodDGISucursal;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigoini = AV79PdeCodigoIni;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigofin = AV72PdeCodigoFinal;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeapodo = AV26PdeApodo;
            // The status filter saved here is the same value S162 compares each item's status
            // description against.
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Statuspdeordem = AV37StatusPDEOrdem;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrotipoversao = AV73FiltroTipoVersao;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeversao = AV54PdeVersao;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipodata = AV30TipoData;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltroini = AV28DataFiltroIni;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltrofim = AV29DataFiltroFim;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipobuscasocio = AV126TipoBuscaSocio;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrochaveparceiro = AV71FiltroChaveParceiro;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Socclavesocio = AV125SocClaveSocio;
            // The key name must match the one S132 checks and S172 reads.
            AV16WebSession.Set("SDTFiltrosGestionPDE", AV130SDTFiltrosGestionPDE.ToJSonString(false, true));
         }
      }

      protected void S132( )
      {
         // Restores the saved filters at most once. The flag is set before the restore, so later
         // calls do nothing while it stays true.
         returnInSub = false;
         if ( ! AV129isVeioDaMesmaTela )
         {
            AV129isVeioDaMesmaTela = true;
            AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
            // Writes a signed token for the new flag value into a hidden field, next to the value
            // that is sent to the client.
            GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV129isVeioDaMesmaTela, context));
            if ( 0 == AV83ParmEmpCodigo )
            {
               // Restores only when no company parameter is set and a non-blank filter value
               // exists in the session. This mirrors the condition under which S152 saves.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16WebSession.Get("SDTFiltrosGestionPDE"))) )
               {
                  S172 ();
                  // S172 always resets returnInSub to false, so this check returns only if that
                  // flag is changed elsewhere.
                  if (returnInSub) return;
               }
            }
         }
      }

      protected void S172( )
      {
         // Fills AV130SDTFiltrosGestionPDE from the session JSON. Then it copies each field into
         // its screen variable and sends the value to the client. The field list must stay in step
         // with S152, so a new filter needs adding in both places.
         returnInSub = false;
         ((GeneXus.Utils.GxUserType)(AV130SDTFiltrosGestionPDE)).FromJSonString( AV16WebSession.Get("SDTFiltrosGestionPDE"), null);
         AV65FiltroEmpCodigo = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcodigo;
         AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
         AV68FilTroEmpNomSucursal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Apodosucursal;
         AssignAttri("", false, "AV68FilTroEmpNomSucursal", AV68FilTroEmpNomSucursal);
         AV69FiltroEmpRUC = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empruc;
         AssignAttri("", false, "AV69FiltroEmpRUC", AV69FiltroEmpRUC);
         AV70FiltroEmpCodDGISucursal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcoddgisucursal;
         // Each value sent to the client uses its own width: code fields use 10 digits, the DGI
         // branch code 4, the status 2, the two type selectors 1, and the dates the "99/99/99"
         // format.
         AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
         AV79PdeCodigoIni = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigoini;
         AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
         AV72PdeCodigoFinal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigofin;
         AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
         AV26PdeApodo = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeapodo;
         AssignAttri("", false, "AV26PdeApodo", AV26PdeApodo);
         AV37StatusPDEOrdem = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Statuspdeordem;
         // Restoring the status filter changes which items S162 will show on its next run.
         AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
         AV73FiltroTipoVersao = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrotipoversao;
         AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
         AV54PdeVersao = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeversao;
         AssignAttri("", false, "AV54PdeVersao", AV54PdeVersao);
         AV30TipoData = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipodata;
         AssignAttri("", false, "AV30TipoData", AV30TipoData);
         AV28DataFiltroIni = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltroini;
         AssignAttri("", false, "AV28DataFiltroIni", context.localUtil.Format(AV28DataFiltroIni, "99/99/99"));
         AV29DataFiltroFim = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltrofim;
         AssignAttri("", false, "AV29DataFiltroFim", context.localUtil.Format(AV29DataFiltroFim, "99/99/99"));
         AV126TipoBuscaSocio = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipobuscasocio;
         AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
         AV71FiltroChaveParceiro = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrochaveparceiro;
         AssignAttri("", false, "AV71FiltroChaveParceiro", AV71FiltroChaveParceiro);
         AV125SocClaveSocio = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Socclavesocio;
         AssignAttri("", false, "AV125SocClaveSocio", AV125SocClaveSocio);
      }

   }

}
