/*
 * Builds two pieces of master-page HTML and sends them to the browser as script captions: a
 * notification panel grouped by the values of the gxdomainacaonotificacao domain, and a breadcrumb
 * trail. S122 reads each category's notification list from the web session as XML. When the
 * session holds none, it fetches the list through dpnotificacoes and caches it back. It records
 * per-category counts in AV112SDTCountNotificacoes and AV72AcaoNotificacaoCount, and a second pass
 * over the same categories reuses those counts to build each category's hidden detail list. S132
 * rebuilds the breadcrumb from the session's "Bread" XML, and both methods end by assigning a
 * script that writes their HTML into a page element through innerHTML.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// returnInSub is cleared first so that an early exit signalled by S172 is the only way out
      /// before the captions are assigned; when that happens, neither the badge nor the panel
      /// caption is updated on this call.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // Each notification's description is passed to pcfe027 with this 130-character limit
         // further down, and only the first piece it returns is displayed.
         AV69MaxCharsNotificacao = 130;
         AV24ContadorNot = 1;
         AV23ConteudoNotificacao = "";
         AV23ConteudoNotificacao += "<span class=\"notif sub_2\">Notificaciones</span>";
         AV23ConteudoNotificacao += "<div id=\"bloco_principal\" class=\"notif\">";
         // The count list is rebuilt on every call; the second loop looks up each category's count
         // in it.
         AV112SDTCountNotificacoes.Clear() ;
         AV167GXV6 = 1;
         // Categories are the values of the gxdomainacaonotificacao domain, walked with a 1-based
         // index.
         AV166GXV5 = gxdomainacaonotificacao.getValues();
         while ( AV167GXV6 <= AV166GXV5.Count )
         {
            AV68AcaoNotificacao = AV166GXV5.GetNumeric(AV167GXV6);
            AV42ClasseNotificacao = "sub";
            // Session key per category, built with StringUtil.Str to width 2 and not trimmed,
            // unlike the trimmed value used in element ids below; the second loop builds the same
            // key the same way, so both must stay in step.
            AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
            AV76SDTNotificacoes.Clear() ;
            AV76SDTNotificacoes.FromXml(AV13WebSession.Get(AV111NomSessao), null, "SDTNotificacoes", "");
            // When the list read from the session has no items, it is fetched again; a non-empty
            // cached list is reused without calling dpnotificacoes.
            if ( AV76SDTNotificacoes.Count == 0 )
            {
               AV125AuxSDTNotificacoes.Clear() ;
               AV76SDTNotificacoes.Clear() ;
               GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = AV125AuxSDTNotificacoes;
               // dpnotificacoes fills the auxiliary collection for this category using
               // AV9VariaveisGlobais; S172 runs next and can end this method early through
               // returnInSub.
               new dpnotificacoes(context ).execute(  AV68AcaoNotificacao,  AV9VariaveisGlobais, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44) ;
               AV125AuxSDTNotificacoes = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44;
               S172 ();
               if (returnInSub) return;
               // Saving to the session is best-effort: a failure is only kept in AV123AuxErrorDsc
               // and rendering goes on with the in-memory list, which the second loop will then
               // see as not cached.
               try
               {
                  AV13WebSession.Set(AV111NomSessao, AV76SDTNotificacoes.ToXml(false, true, "SDTNotificacoes", ""));
               }
               catch ( Exception e )
               {
                  AV123AuxErrorDsc = e.Message;
               }
               GXt_dtime43 = AV110Now;
               // pnuc140 supplies a timestamp, stored as text under "buscaNotificacao" each time a
               // category is fetched here.
               new pnuc140(context ).execute( out  GXt_dtime43) ;
               AV110Now = GXt_dtime43;
               AV13WebSession.Set("buscaNotificacao", context.localUtil.TToC( AV110Now, 8, 5, 0, 3, "/", ":", " "));
            }
            // Counted after any fetch, so the count covers both a cached list and one just loaded.
            AV41Count = AV76SDTNotificacoes.Count;
            AV113SDTCountNotificacoes_Item = new SdtSDTCountNotificacoes_SDTCountNotificacoesItem(context);
            AV113SDTCountNotificacoes_Item.gxTpr_Countnot = AV41Count;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV113SDTCountNotificacoes_Item", AV113SDTCountNotificacoes_Item);
            AV113SDTCountNotificacoes_Item.gxTpr_Notacao = AV68AcaoNotificacao;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV113SDTCountNotificacoes_Item", AV113SDTCountNotificacoes_Item);
            AV112SDTCountNotificacoes.Add(AV113SDTCountNotificacoes_Item, 0);
            AV67auxNumeric = AV68AcaoNotificacao;
            // The array is indexed by category value minus one, so category values must start at 1
            // and fit the array size; category 3 lands in slot 2. The second loop reads these
            // slots instead of recounting.
            AV72AcaoNotificacaoCount[AV67auxNumeric-1] = AV41Count;
            // Zero-count categories get the inactive classes and, below, no onclick handler, so
            // they cannot open their detail list.
            if ( 0 == AV41Count )
            {
               AV42ClasseNotificacao += " inativo inactive";
            }
            else
            {
               // Nonzero counts add to the badge total, which is also written with a signed hash
               // token into a hidden field.
               AV74QtdNotificacoes = (long)(AV74QtdNotificacoes+AV41Count);
               AssignAttri("", true, "AV74QtdNotificacoes", StringUtil.LTrimStr( (decimal)(AV74QtdNotificacoes), 10, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vQTDNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV74QtdNotificacoes), "ZZZZZZZZZ9"), context));
            }
            AV23ConteudoNotificacao += "<a class=\"notif Hyperlink link_geral link_notacao\" href=\"javascript:void(0);\" onclick=\"";
            if ( 0 != AV41Count )
            {
               AV23ConteudoNotificacao += "linkNotAcao(this);";
            }
            // The id link_not_N ties this entry to the hidden detail block link_not_N_notificacoes
            // built in the second loop; for category 3 the ids are link_not_3 and
            // link_not_3_notificacoes.
            AV23ConteudoNotificacao += "\" id=\"link_not_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0))+"\" data-acao=\""+StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0))+"\">";
            AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<div class=\"notif " + AV42ClasseNotificacao + "\">";
            AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t\t<span class=\"notif dsc_notificacao dsc\">" + gxdomainacaonotificacao.getDescription(context,AV68AcaoNotificacao) + "</span>";
            // The count bubble appears only when the category has at least one notification.
            if ( AV41Count >= 1 )
            {
               AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<div class=\"notif num_sub\"> <span class=\"notif\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV41Count), 10, 0)) + "</span></div>";
            }
            AV23ConteudoNotificacao += "\t</div>";
            AV23ConteudoNotificacao += "</a>";
            AV167GXV6 = (int)(AV167GXV6+1);
         }
         AV23ConteudoNotificacao += "</div>";
         // Shadow overlay behind the panel; clicking it calls closeNotificaciones().
         AV23ConteudoNotificacao += "<div class=\"notif not_sombra\" id=\"not_sombra\" onclick=\"closeNotificaciones();\"></div>";
         // %1 is filled with the category description at 113. The quotes are written as &quot;
         // because the text ends up inside a double-quoted onclick attribute.
         AV71auxVarchar = "¿Desea marcar todas las notificaciones del &quot;%1&quot; como leídas?";
         // Second pass over the same domain values, appending one hidden detail block per category
         // after the summary entries.
         AV169GXV8 = 1;
         AV168GXV7 = gxdomainacaonotificacao.getValues();
         while ( AV169GXV8 <= AV168GXV7.Count )
         {
            AV68AcaoNotificacao = AV168GXV7.GetNumeric(AV169GXV8);
            AV67auxNumeric = AV68AcaoNotificacao;
            AV42ClasseNotificacao = "";
            // Uses the count stored in the first pass, not the session list, to choose the
            // inactive styling.
            if ( AV72AcaoNotificacaoCount[AV67auxNumeric-1] == 0 )
            {
               AV42ClasseNotificacao = " inativo inactive";
            }
            AV23ConteudoNotificacao = AV23ConteudoNotificacao + "<div id=\"link_not_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)) + "_notificacoes\" class=\"notif not_oculta\">";
            AV23ConteudoNotificacao += "\t<div class=\"notif sub_2\" style=\"padding-bottom:0px;\">";
            AV23ConteudoNotificacao += "\t\t<a class=\"ico ico-arrow-chevron-left icon-link-sm notif bcontexto\" href=\"javascript:void(0);\" onclick=\"closeNotificaciones();\"><span style=\"left:0px;\">Volver</span></a>";
            AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t\t<a class=\"ico ico-eye icon-link-sm notif btn_lida bcontexto" + AV42ClasseNotificacao + "\" href=\"javascript:void(0);\" onclick=\"";
            // The confirm text is wrapped in single quotes here; these become \' when all quotes
            // are escaped at the end, and turn back into plain quotes once the outer JavaScript
            // string is parsed.
            if ( AV72AcaoNotificacaoCount[AV67auxNumeric-1] > 0 )
            {
               AV23ConteudoNotificacao = AV23ConteudoNotificacao + "if (confirm('" + StringUtil.Format( AV71auxVarchar,gxdomainacaonotificacao.getDescription(context,AV68AcaoNotificacao),"","","","","","","","") + "')) {";
               AV23ConteudoNotificacao += "\tcloseNotificaciones();";
               AV23ConteudoNotificacao += "\tgx.evt.execEvt('',false,'EACAONOTIFICACAOLIDAS_MPAGE.',this);";
               AV23ConteudoNotificacao += "}";
            }
            AV23ConteudoNotificacao += "\"><span class=\"notif\">";
            if ( AV72AcaoNotificacaoCount[AV67auxNumeric-1] > 0 )
            {
               AV23ConteudoNotificacao += "Marcar todas como leídas";
            }
            else
            {
               AV23ConteudoNotificacao += "Marcar todas como leídas inactivo";
            }
            AV23ConteudoNotificacao += "</span></a>";
            AV23ConteudoNotificacao += "\t</div>";
            // Reread from the session because AV76SDTNotificacoes still holds whichever category
            // the first loop handled last.
            AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
            AV76SDTNotificacoes.Clear() ;
            AV76SDTNotificacoes.FromXml(AV13WebSession.Get(AV111NomSessao), null, "SDTNotificacoes", "");
            // The list can be empty here yet have a nonzero count when saving it to the session
            // failed in the first loop; it is then fetched again, and the timestamp is refreshed
            // only if this save succeeds.
            if ( AV76SDTNotificacoes.Count == 0 )
            {
               // Linear search of the count list for this category, stopping at the first match.
               AV170GXV9 = 1;
               while ( AV170GXV9 <= AV112SDTCountNotificacoes.Count )
               {
                  AV113SDTCountNotificacoes_Item = ((SdtSDTCountNotificacoes_SDTCountNotificacoesItem)AV112SDTCountNotificacoes.Item(AV170GXV9));
                  if ( AV113SDTCountNotificacoes_Item.gxTpr_Notacao == AV68AcaoNotificacao )
                  {
                     AV114CountNotificacao = AV113SDTCountNotificacoes_Item.gxTpr_Countnot;
                     AssignAttri("", true, "AV114CountNotificacao", StringUtil.LTrimStr( (decimal)(AV114CountNotificacao), 10, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTNOTIFICACAO_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV114CountNotificacao), "ZZZZZZZZZ9"), context));
                     if (true) break;
                  }
                  AV170GXV9 = (int)(AV170GXV9+1);
               }
               // With a count of zero nothing is fetched and the block shows "Ninguna
               // notificación".
               if ( AV114CountNotificacao > 0 )
               {
                  AV125AuxSDTNotificacoes.Clear() ;
                  AV76SDTNotificacoes.Clear() ;
                  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = AV125AuxSDTNotificacoes;
                  new dpnotificacoes(context ).execute(  AV68AcaoNotificacao,  AV9VariaveisGlobais, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44) ;
                  AV125AuxSDTNotificacoes = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44;
                  S172 ();
                  if (returnInSub) return;
                  try
                  {
                     AV13WebSession.Set(AV111NomSessao, AV76SDTNotificacoes.ToXml(false, true, "SDTNotificacoes", ""));
                     GXt_dtime43 = AV110Now;
                     new pnuc140(context ).execute( out  GXt_dtime43) ;
                     AV110Now = GXt_dtime43;
                     AV13WebSession.Set("buscaNotificacao", context.localUtil.TToC( AV110Now, 8, 5, 0, 3, "/", ":", " "));
                  }
                  catch ( Exception e )
                  {
                     AV123AuxErrorDsc = e.Message;
                  }
               }
            }
            if ( AV76SDTNotificacoes.Count != 0 )
            {
               AV171GXV10 = 1;
               while ( AV171GXV10 <= AV76SDTNotificacoes.Count )
               {
                  AV77SDTNotificacoesItem = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV76SDTNotificacoes.Item(AV171GXV10));
                  AV122AuxNotDescricao = AV77SDTNotificacoesItem.gxTpr_Notdescricao;
                  // pcfe027 takes the description and the 130-character limit and returns a count
                  // and a list of text pieces.
                  new pcfe027(context ).execute(  AV122AuxNotDescricao,  AV69MaxCharsNotificacao, out  AV33linhas, out  AV34textos) ;
                  AV42ClasseNotificacao = "sub";
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora031.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV77SDTNotificacoesItem.gxTpr_Notsequencial),10,0));
                  // Link parameters are encrypted with the site key, together with a 6-character
                  // checksum of the plain text. For notification 42 the plain text is
                  // "pelnora031.aspx42" followed by its checksum.
                  AV23ConteudoNotificacao += "<a class=\"notif "+AV42ClasseNotificacao+"\" href=\""+formatLink("pelnora031.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) ,GXKey)+"\">";
                  AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<p class=\"notif dt_notificacao\">" + context.localUtil.TToC( AV77SDTNotificacoesItem.gxTpr_Notdatahora, 8, 5, 0, 3, "/", ":", " ") + "</p>";
                  // Only the first piece is shown, HTML-encoded; an ellipsis follows when pcfe027
                  // returned more than one piece.
                  AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<p class=\"notif dsc_notificacao not\">" + System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( ((string)AV34textos.Item(1))));
                  if ( AV34textos.Count > 1 )
                  {
                     AV23ConteudoNotificacao += "...";
                  }
                  AV23ConteudoNotificacao += "</p>";
                  AV23ConteudoNotificacao += "\t<div class=\"ico ico-eye icon-link-sm notif btn_lida not bcontexto\" onclick=\"";
                  // The sequence number is written into the telaNotSequencial control before
                  // ENOTIFICACAOLIDA_MPAGE is raised, so the value is in place when that event
                  // runs; the order of these calls matters.
                  AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\tgx.fn.setControlValue(telaNotSequencial, " + StringUtil.Trim( StringUtil.Str( (decimal)(AV77SDTNotificacoesItem.gxTpr_Notsequencial), 10, 0)) + ", null);";
                  AV23ConteudoNotificacao += "\tcloseNotificaciones();";
                  AV23ConteudoNotificacao += "\tgx.evt.execEvt('',true,'ENOTIFICACAOLIDA_MPAGE.',this);";
                  // This div sits inside the anchor to pelnora031. Returning false keeps a click on
                  // "Marcar como leída" from also following that link.
                  AV23ConteudoNotificacao += "return false;";
                  AV23ConteudoNotificacao += "\"><span class=\"notif\">Marcar como leída</span></div>";
                  AV23ConteudoNotificacao += "</a>";
                  AV171GXV10 = (int)(AV171GXV10+1);
               }
            }
            else
            {
               // Shown when the category's list is still empty after the reload attempt.
               AV23ConteudoNotificacao += "<span class=\"notif sub_2\">";
               AV23ConteudoNotificacao += "\t<p class=\"notif dsc_notificacao not\">Ninguna notificación</p>";
               AV23ConteudoNotificacao += "</span>";
            }
            GXKey = Crypto.GetSiteKey( );
            // Per-category "Ver todas" link: pelnora018 receives the category value, trimmed, in
            // the encrypted query string.
            GXEncryptionTmp = "pelnora018.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV68AcaoNotificacao),2,0));
            AV23ConteudoNotificacao += "<a href=\""+formatLink("pelnora018.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) ,GXKey)+"\">";
            AV23ConteudoNotificacao += "\t<span class=\"notif sub_3\">Ver todas</span>";
            AV23ConteudoNotificacao += "</a>";
            AV23ConteudoNotificacao += "</div>";
            AV169GXV8 = (int)(AV169GXV8+1);
         }
         // Value 0 is passed to pelnora018 for the link to every notification; category values
         // start at 1, so 0 does not match any category.
         AV100EmptyNotAcao = 0;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora018.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV100EmptyNotAcao),2,0));
         AV23ConteudoNotificacao += "<a href=\""+formatLink("pelnora018.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) ,GXKey)+"\">";
         AV23ConteudoNotificacao += "\t<span class=\"notif sub_3\">Ver todas las notificaciones</span>";
         AV23ConteudoNotificacao += "</a>";
         // The badge label shows the total only when it is at least 1; otherwise it is hidden.
         if ( AV74QtdNotificacoes >= 1 )
         {
            lblQtdnotificacoes_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV74QtdNotificacoes), 10, 0));
            AssignProp("", true, lblQtdnotificacoes_Internalname, "Caption", lblQtdnotificacoes_Caption, true);
            lblQtdnotificacoes_Visible = 1;
            AssignProp("", true, lblQtdnotificacoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblQtdnotificacoes_Visible), 5, 0), true);
         }
         else
         {
            lblQtdnotificacoes_Visible = 0;
            AssignProp("", true, lblQtdnotificacoes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblQtdnotificacoes_Visible), 5, 0), true);
         }
         // Every single quote is escaped because the HTML is placed inside a single-quoted
         // JavaScript string below; x('a') becomes x(\'a\') in the script source and x('a') again
         // once the script runs.
         AV23ConteudoNotificacao = StringUtil.StringReplace( AV23ConteudoNotificacao, "'", "\\\'");
         // The panel HTML reaches the browser as a script in a label caption that sets the
         // innerHTML of the notification container.
         lblTxbhtmlnotificacao_Caption = "<script> document.getElementById('" + divConteudo_notificacoes_Internalname + "').innerHTML = '" + AV23ConteudoNotificacao + "'; </script>";
         AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
      }

      /// <summary>
      /// Builds the breadcrumb as an "Inicio" link, up to five previous screens, then the current
      /// screen in bold, all read from the session's "Bread" entry.
      /// </summary>
      protected void S132( )
      {
         returnInSub = false;
         AV32SdtBread.FromXml(AV13WebSession.Get("Bread"), null, "", "");
         // Without a current screen name, only a bold "Inicio" is shown.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaatual)) )
         {
            AV31HTMLBRead = "<div class=\"texto_bread\">";
            AV31HTMLBRead += "<a class=\"Hyperlink link_painel\" href=\"";
            // The home target depends on the Isdorraviaweb flag: hweb006 when it is set,
            // pelnora130 otherwise.
            if ( ! AV9VariaveisGlobais.gxTpr_Isdorraviaweb )
            {
               AV31HTMLBRead += formatLink("pelnora130.aspx") ;
            }
            else
            {
               AV31HTMLBRead += formatLink("hweb006.aspx") ;
            }
            AV31HTMLBRead += "\">Inicio</a>";
            AV31HTMLBRead += "</div>";
            AV31HTMLBRead += "<div class=\"flecha_bread\">";
            AV31HTMLBRead += "</div>";
            // Previous screens are nested, so level k is shown only if levels 1 to k-1 all have
            // names; with levels 1 and 3 filled, only level 1 appears.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaanterior1)) )
            {
               AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread\"><a class=\"Hyperlink link_painel\" href=\"" + AV32SdtBread.gxTpr_Linktelaanterior1 + "\">" + AV32SdtBread.gxTpr_Nometelaanterior1 + "</a></div><div class=\"flecha_bread\"></div>";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaanterior2)) )
               {
                  AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread\"><a class=\"Hyperlink link_painel\" href=\"" + AV32SdtBread.gxTpr_Linktelaanterior2 + "\">" + AV32SdtBread.gxTpr_Nometelaanterior2 + "</a></div><div class=\"flecha_bread\"></div>";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaanterior3)) )
                  {
                     AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread\"><a class=\"Hyperlink link_painel\" href=\"" + AV32SdtBread.gxTpr_Linktelaanterior3 + "\">" + AV32SdtBread.gxTpr_Nometelaanterior3 + "</a></div><div class=\"flecha_bread\"></div>";
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaanterior4)) )
                     {
                        AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread\"><a class=\"Hyperlink link_painel\" href=\"" + AV32SdtBread.gxTpr_Linktelaanterior4 + "\">" + AV32SdtBread.gxTpr_Nometelaanterior4 + "</a></div><div class=\"flecha_bread\"></div>";
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaanterior5)) )
                        {
                           AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread\"><a class=\"Hyperlink link_painel\" href=\"" + AV32SdtBread.gxTpr_Linktelaanterior5 + "\">" + AV32SdtBread.gxTpr_Nometelaanterior5 + "</a></div><div class=\"flecha_bread\"></div>";
                        }
                     }
                  }
               }
            }
            // The current screen always comes last, in bold and without a link.
            AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread negrito\">" + AV32SdtBread.gxTpr_Nometelaatual + "</div><div class=\"flecha_bread\"></div>";
         }
         else
         {
            AV31HTMLBRead = "<div class=\"texto_bread negrito\">Inicio</div><div class=\"flecha_bread\"></div>";
         }
         // Delivered like the notification panel, through a script caption, here filling the
         // element CONTEUDO_BREAD_MPAGE.
         lblTxbhtmlbread_Caption = "<script> document.getElementById('CONTEUDO_BREAD_MPAGE').innerHTML = '" + AV31HTMLBRead + "'; </script>";
         AssignProp("", true, lblTxbhtmlbread_Internalname, "Caption", lblTxbhtmlbread_Caption, true);
      }
   }

}
