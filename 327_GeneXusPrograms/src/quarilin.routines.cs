namespace GeneXus.Programs
{
   using System;
#if NETCORE
   using System.Runtime.Loader;
#endif
   using GeneXus.Db;
#if !NETCORE
   using System.Web;
   using System.Web.SessionState;
   using System.Runtime.Caching;
#endif
   using System.Security;
   using GeneXus;
   using GeneXus.Encryption;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private static string JsStringLiteralText( string value )
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         foreach ( char c in (value ?? "") )
         {
            if ( char.IsLetterOrDigit(c) || c == ' ' )
            {
               sb.Append(c);
            }
            else
            {
               sb.Append("\\u").Append(((int)c).ToString("x4"));
            }
         }
         return sb.ToString();
      }
      private void S162( )
      {
         /* 'CARREGARDETALHES' Routine */
         AV53BtnModeloHTMLFont14 = "<a class=\"ico ico-%2 icon-link-sm bcontexto\" href=\"%1\" style=\"margin:0 2px;font-size:14px;\"><span>%3</span></a>";
         AV124BtnModeloHTMLFont12 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:12px");
         AV19BtnModeloHTMLFont16 = StringUtil.StringReplace( AV53BtnModeloHTMLFont14, "font-size:14px", "font-size:16px");
         AV33SDT_QUARILIN = new SdtSDT_QUARILIN(context);
         AV33SDT_QUARILIN.FromJSonString(AV16WebSession.Get("ListaPDE"), null);
         AV112ContadorCorte = 0;
         AV116stringHtmlPDE = "";
         AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
         AV114LimiteCorte = 20;
         AV113QtdRestanteSDT = (long)(AV33SDT_QUARILIN.gxTpr_Itens.Count);
         if ( AV113QtdRestanteSDT < (decimal)(AV114LimiteCorte) )
         {
            AV114LimiteCorte = (short)(AV113QtdRestanteSDT);
         }
         AV111CtrlIndexSDT = (long)(AV111CtrlIndexSDT+AV114LimiteCorte);
         AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
         AV120CountStatusPdeOrdem = 0;
         AV152GXV4 = 1;
         while ( AV152GXV4 <= AV33SDT_QUARILIN.gxTpr_Itens.Count )
         {
            AV34SDT_QUARILIN_Item = ((SdtSDT_QUARILIN_Item)AV33SDT_QUARILIN.gxTpr_Itens.Item(AV152GXV4));
            AV112ContadorCorte = (short)(AV112ContadorCorte+1);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao))) )
            {
               AV34SDT_QUARILIN_Item.gxTpr_Pdeversao = "Indisponible";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_QUARILIN_Item", AV34SDT_QUARILIN_Item);
            }
            if ( ! ( 0 == DateTimeUtil.Day( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion) ) )
            {
               AV64PdeFchHorComunicacionStr = context.localUtil.Format( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorcomunicacion, "99/99/99 99:99:99");
            }
            else
            {
               AV64PdeFchHorComunicacionStr = "Indisponible";
            }
            if ( ! ( 0 == DateTimeUtil.Day( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorsincoffline) ) )
            {
               AV63PdeFchHorSincOfflineStr = context.localUtil.Format( AV34SDT_QUARILIN_Item.gxTpr_Pdefchhorsincoffline, "99/99/99 99:99:99");
            }
            else
            {
               AV63PdeFchHorSincOfflineStr = "Indisponible";
            }
            if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc, gxdomainstatuspdeordem.getDescription(context,AV37StatusPDEOrdem)) == 0 ) || ( 0 == AV37StatusPDEOrdem ) )
            {
               AV120CountStatusPdeOrdem = (short)(AV120CountStatusPdeOrdem+1);
               AV16WebSession.Remove("Session_EmpresasPDE_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0)));
               AV84htmlPDE.append("<div class=\"bloco_pde "+System.Net.WebUtility.HtmlEncode( AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse)+"\" style=\"width:370px;\">");
               AV84htmlPDE.append("<table class=\"tab_nopadding\" style=\"min-height:45px;\">");
               AV84htmlPDE.append("	<tr>");
               AV84htmlPDE.append("		<td>");
               if ( StringUtil.Len( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo)) <= 15 )
               {
                  AV84htmlPDE.append("	<div class=\"titulo_pde\">");
                  AV84htmlPDE.append("<span>"+"PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+System.Net.WebUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo))+"</span>");
               }
               if ( StringUtil.Len( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo)) > 15 )
               {
                  AV57auxApodo = StringUtil.Substring( "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo), 1, 21);
                  AV84htmlPDE.append("<div class=\"titulo_pde bcontexto\">");
                  AV84htmlPDE.append("<span>"+System.Net.WebUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo))+"</span>");
                  AV84htmlPDE.append("<span>"+System.Net.WebUtility.HtmlEncode( AV57auxApodo)+"...</span>");
               }
               AV84htmlPDE.append("	</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("		<td align=\"center\">");
               AV84htmlPDE.append("	<div class=\"campo_pde\" style=\"min-width:80px;\">");
               AV84htmlPDE.append("		<span class=\"campo_pde "+System.Net.WebUtility.HtmlEncode( AV34SDT_QUARILIN_Item.gxTpr_Pdeestadoclasse)+"\">"+System.Net.WebUtility.HtmlEncode( AV34SDT_QUARILIN_Item.gxTpr_Pdeestadodsc)+"</span>");
               if ( ( AV34SDT_QUARILIN_Item.gxTpr_Pdeestado == 2 ) && ( 0 != AV10ObjUsrAlterar ) )
               {
                  AV84htmlPDE.append("&nbsp;&nbsp;");
                  AV84htmlPDE.append("<span>");
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora081.aspx" + UrlEncode(StringUtil.RTrim(""+AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo)) + "," + UrlEncode(StringUtil.RTrim("1"));
                  AV86BotaoHTML = StringUtil.Format( AV53BtnModeloHTMLFont14, formatLink("pelnora081.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey)+"\" onclick=\"return confirm('¿Desea realmente liberar el PDE: PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo), 10, 0))+" - "+JsStringLiteralText( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo))+"?');", "check", "Liberar PDE", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
                  AV84htmlPDE.append("</span>");
               }
               AV84htmlPDE.append("	</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("		<td style=\"width: 41px\">");
               AV84htmlPDE.append("	<div class=\"lista_icon_funcion_pde bcontexto bcontexto-left\" style=\"min-width:40px;\">");
               AV84htmlPDE.append("		<span>");
               if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace la emisión y impresión de comprobantes");
               }
               else if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "E") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace solo emisión de comprobantes");
               }
               else if ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "I") == 0 )
               {
                  AV84htmlPDE.append("Este PDE hace solo impresión de comprobantes");
               }
               AV84htmlPDE.append("		</span>");
               if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "E") == 0 ) || ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 ) )
               {
                  AV84htmlPDE.append("	<i class=\"ico ico-file-arrow-right-o icon_funcion_pde\"></i> ");
               }
               if ( ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "I") == 0 ) || ( StringUtil.StrCmp(AV34SDT_QUARILIN_Item.gxTpr_Pdefuncion, "EI") == 0 ) )
               {
                  AV84htmlPDE.append("	<i class=\"ico ico-print icon_funcion_pde\"></i> ");
               }
               AV84htmlPDE.append("	</div>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("</tr>");
               AV84htmlPDE.append("</table>");
               AV84htmlPDE.append("	<table>");
               AV84htmlPDE.append("		<tr>");
               AV84htmlPDE.append("			<td rowspan=\"6\" style=\"width:78px;position:relative;\">");
               AV84htmlPDE.append("				<i class=\"ico ico-pdv icon-5x\" style=\"color:#006198;\"></i>");
               if ( AV34SDT_QUARILIN_Item.gxTpr_Pdeisshowcheck )
               {
                  AV84htmlPDE.append("			<i class=\"ico ico-check-circle icon-2x\" style=\"color:#3A9806;position:absolute;top:50%;right:-4px;z-index:2;\"></i>");
               }
               AV84htmlPDE.append("			</td>");
               AV84htmlPDE.append("			<td></td>");
               AV84htmlPDE.append("			<td>");
               AV84htmlPDE.append("</td>");
               AV84htmlPDE.append("		</tr>");
               AV84htmlPDE.append("		<tr>");
               AV84htmlPDE.append("			<td><span class=\"rotulo_campo_pde\">Versión instalada:</span></td>");
               AV84htmlPDE.append("			<td><span class=\"campo_pde\">"+System.Net.WebUtility.HtmlEncode( StringUtil.Trim( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao))+"</span>");
               AV84htmlPDE.append("&nbsp;");
               GXt_boolean1 = AV98isPdeDesatualizado;
               new GeneXus.Programs.pnuc315(context ).execute( AV34SDT_QUARILIN_Item.gxTpr_Pdeversao, ref  GXt_boolean1) ;
               AV98isPdeDesatualizado = GXt_boolean1;
               if ( ( 0 == AV83ParmEmpCodigo ) && ( AV98isPdeDesatualizado ) && ! AV94isInicioUpdPDE && ( ( AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao == 1 ) || ( AV34SDT_QUARILIN_Item.gxTpr_Statuspdeexibicao == 4 ) ) )
               {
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
               AV84htmlPDE.append("		</tr>");
               AV84htmlPDE.append("		<tr>");
               AV84htmlPDE.append("			<td><span class=\"rotulo_campo_pde\">Ultima comunicación:</span></td>");
               AV84htmlPDE.append("			<td><span class=\"campo_pde\">"+StringUtil.Trim( AV64PdeFchHorComunicacionStr)+"</span></td>");
               AV84htmlPDE.append("		</tr>");
               AV84htmlPDE.append("		<tr>");
               AV84htmlPDE.append("			<td><span class=\"rotulo_campo_pde\">Última sincronización offline:</span></td>");
               AV84htmlPDE.append("			<td><span class=\"campo_pde\">"+StringUtil.Trim( AV63PdeFchHorSincOfflineStr)+"</span></td>");
               AV84htmlPDE.append("		</tr>");
               AV84htmlPDE.append("		<tr class=\"row_buttons_pde\">");
               AV84htmlPDE.append("			<td><span class=\"rotulo_campo_pde\">Acciones:</span></td>");
               AV84htmlPDE.append("			<td>");
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora079.aspx" + UrlEncode(StringUtil.RTrim(""+AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo)) + "," + UrlEncode(StringUtil.RTrim(AV34SDT_QUARILIN_Item.gxTpr_Pdeapodo));
               AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora079.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), "documents", "Visualizar CFE del PDE", "", "", "", "", "", "");
               AV84htmlPDE.append(AV86BotaoHTML);
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora080.aspx" + UrlEncode(StringUtil.RTrim(""+AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo));
               AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora080.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), "download", "Bajar instalador del PDE", "", "", "", "", "", "");
               AV84htmlPDE.append(AV86BotaoHTML);
               if ( 0 != AV10ObjUsrAlterar )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora078.aspx" + UrlEncode(StringUtil.RTrim(""+AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.RTrim(""+AV83ParmEmpCodigo));
                  AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora078.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), "pencil", "Editar PDE", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
               }
               if ( 0 != AV11ObjUsrExcluir )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora078.aspx" + UrlEncode(StringUtil.RTrim(""+AV34SDT_QUARILIN_Item.gxTpr_Pdecodigo)) + "," + UrlEncode(StringUtil.RTrim("DLT")) + "," + UrlEncode(StringUtil.RTrim(""+AV83ParmEmpCodigo));
                  AV86BotaoHTML = StringUtil.Format( AV19BtnModeloHTMLFont16, formatLink("pelnora078.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), "file-x", "Desvincular PDE de la empresa", "", "", "", "", "", "");
                  AV84htmlPDE.append(AV86BotaoHTML);
               }
               AV84htmlPDE.append("			</td>");
               AV84htmlPDE.append("		</tr>");
               AV84htmlPDE.append("	</table>");
               AV84htmlPDE.append("</div>");
            }
            if ( AV112ContadorCorte == AV114LimiteCorte )
            {
               break;
            }
            AV152GXV4 = (int)(AV152GXV4+1);
         }
         AV121isNaoAchouPDEStatusOrdem = false;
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
            if ( AV120CountStatusPdeOrdem < 20 )
            {
               AV121isNaoAchouPDEStatusOrdem = true;
               lblTxtmensagem_Caption = "";
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         AV116stringHtmlPDE = AV84htmlPDE.tostring();
         AssignAttri("", false, "AV116stringHtmlPDE", AV116stringHtmlPDE);
         AV115CountWhile = 1;
         while ( AV115CountWhile <= AV114LimiteCorte )
         {
            AV33SDT_QUARILIN.gxTpr_Itens.RemoveItem(1);
            AV115CountWhile = (short)(AV115CountWhile+1);
         }
         AV113QtdRestanteSDT = (long)(AV33SDT_QUARILIN.gxTpr_Itens.Count);
         if ( ( 0 != AV113QtdRestanteSDT ) && ! AV121isNaoAchouPDEStatusOrdem )
         {
            bttBtnmaspde_Visible = 1;
            AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
         }
         else
         {
            bttBtnmaspde_Visible = 0;
            AssignProp("", false, bttBtnmaspde_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnmaspde_Visible), 5, 0), true);
         }
         AV16WebSession.Set("ListaPDE", AV33SDT_QUARILIN.ToJSonString(false, true));
      }

      private void S152( )
      {
         /* 'RECARREGARFILTROS' Routine */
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
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Statuspdeordem = AV37StatusPDEOrdem;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrotipoversao = AV73FiltroTipoVersao;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeversao = AV54PdeVersao;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipodata = AV30TipoData;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltroini = AV28DataFiltroIni;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Datafiltrofim = AV29DataFiltroFim;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Tipobuscasocio = AV126TipoBuscaSocio;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Filtrochaveparceiro = AV71FiltroChaveParceiro;
            AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Socclavesocio = AV125SocClaveSocio;
            AV16WebSession.Set("SDTFiltrosGestionPDE", AV130SDTFiltrosGestionPDE.ToJSonString(false, true));
         }
      }

      private void S132( )
      {
         /* 'CARREGARDADOS' Routine */
         if ( ! AV129isVeioDaMesmaTela )
         {
            AV129isVeioDaMesmaTela = true;
            AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
            if ( 0 == AV83ParmEmpCodigo )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16WebSession.Get("SDTFiltrosGestionPDE"))) )
               {
                  S172 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      private void S172( )
      {
         /* 'RECARREGARFILTROSTELA' Routine */
         AV130SDTFiltrosGestionPDE.FromJSonString(AV16WebSession.Get("SDTFiltrosGestionPDE"), null);
         AV65FiltroEmpCodigo = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcodigo;
         AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
         AV68FilTroEmpNomSucursal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Apodosucursal;
         AssignAttri("", false, "AV68FilTroEmpNomSucursal", AV68FilTroEmpNomSucursal);
         AV69FiltroEmpRUC = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empruc;
         AssignAttri("", false, "AV69FiltroEmpRUC", AV69FiltroEmpRUC);
         AV70FiltroEmpCodDGISucursal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Empcoddgisucursal;
         AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
         AV79PdeCodigoIni = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigoini;
         AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
         AV72PdeCodigoFinal = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdecodigofin;
         AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
         AV26PdeApodo = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Pdeapodo;
         AssignAttri("", false, "AV26PdeApodo", AV26PdeApodo);
         AV37StatusPDEOrdem = AV130SDTFiltrosGestionPDE.gxTpr_Filtros.gxTpr_Statuspdeordem;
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
