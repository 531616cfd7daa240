/*
 * Builds the master page's notification panel and breadcrumb trail as HTML strings, then injects
 * each into the page through a label whose caption is a script that sets innerHTML. S122 walks the
 * notification-action domain twice. The first pass loads each action's list from the session or
 * fetches it, records per-action counts and builds the summary links. The second pass reuses those
 * counts to build each action's hidden detail panel. S132 renders the breadcrumb from the "Bread"
 * session object; both routines reset returnInSub on entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Utils;
using System.Web;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class masterpage : GeneXus.Http.GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		protected void S122( )
		{
			 /* 'DEFINE NOTIFICAÇÕES' Routine */
			returnInSub = false;
			// This limit is passed to pcfe027 for every notification description in the second
			// pass.
			AV69MaxCharsNotificacao = 130;
			AV24ContadorNot = 1;
			AV23ConteudoNotificacao = "";
			// The panel markup is accumulated in AV23ConteudoNotificacao and only sent to the
			// client at the end, after quote escaping.
			AV23ConteudoNotificacao += "<span class=\"notif sub_2\">Notificaciones</span>";
			AV23ConteudoNotificacao += "<div id=\"bloco_principal\" class=\"notif\">";
			((GeneXus.Utils.GXBaseList<SdtSDTCountNotificacoes_SDTCountNotificacoesItem>)AV112SDTCountNotificacoes).Clear();
			// GeneXus collections are 1-based, so the cursor runs from 1 to Count inclusive.
			AV165GXV6 = 1;
			AV164GXV5 = gxdomainacaonotificacao.getValues();
			while ( AV165GXV6 <= AV164GXV5.Count )
			{
				AV68AcaoNotificacao = AV164GXV5.GetNumeric(AV165GXV6);
				AV42ClasseNotificacao = "sub";
				// The action number is formatted to width 2 and left untrimmed in the session key;
				// the same expression is used in the second pass so both passes read the same key.
				AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
				((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV76SDTNotificacoes).Clear();
				// A missing or empty session value deserializes to an empty list, which the next
				// check treats as not cached.
				AV76SDTNotificacoes.FromXml(AV13WebSession.Get(AV111NomSessao), (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "SDTNotificacoes", "");
				// An empty list is treated as a cache miss, so an action with no notifications is
				// fetched again on every call.
				if ( ((System.Collections.Generic.List<SdtSDTNotificacoes_SDTNotificacoesItem>)(AV76SDTNotificacoes)).Count == 0 )
				{
					((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV125AuxSDTNotificacoes).Clear();
					((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV76SDTNotificacoes).Clear();
					// dpnotificacoes returns through an out parameter, so the temporary carries
					// AV125AuxSDTNotificacoes in and the result back out.
					GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = AV125AuxSDTNotificacoes;
					new dpnotificacoes(context ).execute(  AV68AcaoNotificacao,  AV9VariaveisGlobais, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44) ;
					AV125AuxSDTNotificacoes = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44;
					// Whatever S172 leaves in AV76SDTNotificacoes is what gets cached and counted
					// below.
					S172 ();
					// If S172 sets returnInSub, the routine exits before the captions are updated,
					// so the client keeps its previous panel.
					if (returnInSub) return;
					try
					{
						AV13WebSession.Set(AV111NomSessao, AV76SDTNotificacoes.ToXml(false, true, "SDTNotificacoes", ""));
					}
					catch ( System.Exception e )
					{
						// A serialization failure only records the message; the fetch timestamp
						// below is still written.
						AV123AuxErrorDsc = e.Message;
					}
					GXt_dtime43 = AV110Now;
					new pnuc140(context ).execute( out  GXt_dtime43) ;
					AV110Now = GXt_dtime43;
					// The session keeps the time of the latest fetch under "buscaNotificacao",
					// formatted as date and time with "/" and ":" separators.
					AV13WebSession.Set("buscaNotificacao", context.localUtil.TToC( AV110Now, 8, 5, 0, 3, "/", ":", " "));
				}
				AV41Count = ((System.Collections.Generic.List<SdtSDTNotificacoes_SDTNotificacoesItem>)(AV76SDTNotificacoes)).Count;
				// A new item per action holds its count and action number in
				// AV112SDTCountNotificacoes, which the second pass searches when the session list
				// is empty.
				AV113SDTCountNotificacoes_Item = new SdtSDTCountNotificacoes_SDTCountNotificacoesItem(context);
				AV113SDTCountNotificacoes_Item.gxTpr_Countnot = AV41Count;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV113SDTCountNotificacoes_Item", AV113SDTCountNotificacoes_Item);
				AV113SDTCountNotificacoes_Item.gxTpr_Notacao = AV68AcaoNotificacao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "AV113SDTCountNotificacoes_Item", AV113SDTCountNotificacoes_Item);
				AV112SDTCountNotificacoes.Add(AV113SDTCountNotificacoes_Item, 0);
				AV67auxNumeric = (short)(AV68AcaoNotificacao);
				// Action values index the count array 1-based: action 1 goes to slot 0, so every
				// domain value must fall within the array bounds.
				AV72AcaoNotificacaoCount[AV67auxNumeric-1] = AV41Count;
				if ( ( 0 == AV41Count ) )
				{
					// A zero count marks the summary entry inactive, and the onclick handler is
					// omitted below, so the entry does nothing when clicked.
					AV42ClasseNotificacao = AV42ClasseNotificacao + " inativo inactive";
				}
				else
				{
					// The total adds to whatever AV74QtdNotificacoes already holds; it drives the
					// badge at the end of the routine.
					AV74QtdNotificacoes = (long)(AV74QtdNotificacoes+AV41Count);
					AssignAttri("", true, "AV74QtdNotificacoes", StringUtil.LTrimStr( (decimal)(AV74QtdNotificacoes), 10, 0));
					// The hidden field carries a signed token of the total formatted with picture
					// ZZZZZZZZZ9, tying the client value to the server value.
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDNOTIFICACOES_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV74QtdNotificacoes), "ZZZZZZZZZ9"), context));
				}
				AV23ConteudoNotificacao += "<a class=\"notif Hyperlink link_geral link_notacao\" href=\"javascript:void(0);\" onclick=\"";
				if ( !( 0 == AV41Count ) )
				{
					AV23ConteudoNotificacao += "linkNotAcao(this);";
				}
				// The link id and data-acao use the trimmed action number, so action 3 yields id
				// "link_not_3", which the detail panel id below extends.
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\" id=\"link_not_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)) + "\" data-acao=\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)) + "\">";
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<div class=\"notif " + AV42ClasseNotificacao + "\">";
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t\t<span class=\"notif dsc_notificacao dsc\">" + gxdomainacaonotificacao.getDescription(context,AV68AcaoNotificacao) + "</span>";
				if ( AV41Count >= 1 )
				{
					// The count bubble appears only for counts of one or more.
					AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<div class=\"notif num_sub\"> <span class=\"notif\">" + StringUtil.Trim( StringUtil.Str( (decimal)(AV41Count), 10, 0)) + "</span></div>";
				}
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t\t<i id=\"chevron_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)) + "\" class=\"ico ico-arrow-chevron-right icon-link-sm notif floatRight\"></i>";
				AV23ConteudoNotificacao += "\t</div>";
				AV23ConteudoNotificacao += "</a>";
				AV165GXV6 = (int)(AV165GXV6+1);
			}
			AV23ConteudoNotificacao += "</div>";
			AV23ConteudoNotificacao += "<div class=\"notif not_sombra\" id=\"not_sombra\" onclick=\"closeNotificaciones();\"></div>";
			// The %1 placeholder is filled with the action description at the confirm prompt
			// below.
			AV71auxVarchar = "¿Desea marcar todas las notificaciones del &quot;%1&quot; como leídas?";
			AV167GXV8 = 1;
			AV166GXV7 = gxdomainacaonotificacao.getValues();
			while ( AV167GXV8 <= AV166GXV7.Count )
			{
				AV68AcaoNotificacao = AV166GXV7.GetNumeric(AV167GXV8);
				AV67auxNumeric = (short)(AV68AcaoNotificacao);
				AV42ClasseNotificacao = "";
				// The counts come from the first pass, so the first loop must run before this one.
				if ( AV72AcaoNotificacaoCount[AV67auxNumeric-1] == 0 )
				{
					AV42ClasseNotificacao = " inativo inactive";
				}
				// The id suffix "_notificacoes" pairs each hidden panel with its summary link, for
				// example "link_not_3_notificacoes".
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "<div id=\"link_not_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)) + "_notificacoes\" class=\"notif not_oculta\">";
				AV23ConteudoNotificacao += "\t<div class=\"notif sub_2\" style=\"padding-bottom:0px;\">";
				AV23ConteudoNotificacao += "\t\t<a class=\"ico ico-arrow-chevron-left icon-link-sm notif bcontexto\" href=\"javascript:void(0);\" onclick=\"closeNotificaciones();\"><span style=\"left:0px;\">Volver</span></a>";
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t\t<a class=\"ico ico-eye icon-link-sm notif btn_lida bcontexto" + AV42ClasseNotificacao + "\" href=\"javascript:void(0);\" onclick=\"";
				if ( AV72AcaoNotificacaoCount[AV67auxNumeric-1] > 0 )
				{
					// The confirm prompt uses single quotes. These are later escaped along with
					// the rest of the panel, so they come back intact once the script literal is
					// decoded.
					AV23ConteudoNotificacao = AV23ConteudoNotificacao + "if (confirm('" + StringUtil.Format( AV71auxVarchar, gxdomainacaonotificacao.getDescription(context,AV68AcaoNotificacao), "", "", "", "", "", "", "", "") + "')) {";
					AV23ConteudoNotificacao += "\tcloseNotificaciones();";
					// Confirming raises the server event EACAONOTIFICACAOLIDAS_MPAGE; with a zero
					// count the button gets an empty onclick.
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
				AV111NomSessao = "SDTNotificacoes" + StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0);
				((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV76SDTNotificacoes).Clear();
				AV76SDTNotificacoes.FromXml(AV13WebSession.Get(AV111NomSessao), (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "SDTNotificacoes", "");
				// The session is re-read because the list object was reused by the first pass. If
				// it is still empty, the count recorded earlier decides whether to fetch again.
				if ( 0 == ((System.Collections.Generic.List<SdtSDTNotificacoes_SDTNotificacoesItem>)(AV76SDTNotificacoes)).Count )
				{
					AV168GXV9 = 1;
					while ( AV168GXV9 <= ((System.Collections.Generic.List<SdtSDTCountNotificacoes_SDTCountNotificacoesItem>)(AV112SDTCountNotificacoes)).Count )
					{
						AV113SDTCountNotificacoes_Item = ((SdtSDTCountNotificacoes_SDTCountNotificacoesItem)((SdtSDTCountNotificacoes_SDTCountNotificacoesItem)AV112SDTCountNotificacoes.Item(AV168GXV9)));
						// The search stops at the first item whose action matches;
						// AV114CountNotificacao keeps its previous value when none matches.
						if ( AV113SDTCountNotificacoes_Item.gxTpr_Notacao == AV68AcaoNotificacao )
						{
							AV114CountNotificacao = AV113SDTCountNotificacoes_Item.gxTpr_Countnot;
							AssignAttri("", true, "AV114CountNotificacao", StringUtil.LTrimStr( (decimal)(AV114CountNotificacao), 10, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vCOUNTNOTIFICACAO_MPAGE", GetSecureSignedToken( "gxmpage_", context.localUtil.Format( (decimal)(AV114CountNotificacao), "ZZZZZZZZZ9"), context));
							break;
						}
						AV168GXV9 = (int)(AV168GXV9+1);
					}
					// A refetch happens here only when the first pass found notifications but the
					// session list is empty.
					if ( AV114CountNotificacao > 0 )
					{
						((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV125AuxSDTNotificacoes).Clear();
						((GeneXus.Utils.GXBaseList<SdtSDTNotificacoes_SDTNotificacoesItem>)AV76SDTNotificacoes).Clear();
						GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 = AV125AuxSDTNotificacoes;
						new dpnotificacoes(context ).execute(  AV68AcaoNotificacao,  AV9VariaveisGlobais, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44) ;
						AV125AuxSDTNotificacoes = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44;
						S172 ();
						if (returnInSub) return;
						try
						{
							// Unlike the first pass, the timestamp is inside the try, so a
							// serialization failure also skips updating "buscaNotificacao".
							AV13WebSession.Set(AV111NomSessao, AV76SDTNotificacoes.ToXml(false, true, "SDTNotificacoes", ""));
							GXt_dtime43 = AV110Now;
							new pnuc140(context ).execute( out  GXt_dtime43) ;
							AV110Now = GXt_dtime43;
							AV13WebSession.Set("buscaNotificacao", context.localUtil.TToC( AV110Now, 8, 5, 0, 3, "/", ":", " "));
						}
						catch ( System.Exception e )
						{
							AV123AuxErrorDsc = e.Message;
						}
					}
				}
				if ( 0 != ((System.Collections.Generic.List<SdtSDTNotificacoes_SDTNotificacoesItem>)(AV76SDTNotificacoes)).Count )
				{
					AV169GXV10 = 1;
					while ( AV169GXV10 <= ((System.Collections.Generic.List<SdtSDTNotificacoes_SDTNotificacoesItem>)(AV76SDTNotificacoes)).Count )
					{
						AV77SDTNotificacoesItem = ((SdtSDTNotificacoes_SDTNotificacoesItem)((SdtSDTNotificacoes_SDTNotificacoesItem)AV76SDTNotificacoes.Item(AV169GXV10)));
						AV122AuxNotDescricao = AV77SDTNotificacoesItem.gxTpr_Notdescricao;
						// pcfe027 receives the description and the 130 limit and returns a text
						// list; only its first entry is shown.
						new pcfe027(context ).execute( AV122AuxNotDescricao, AV69MaxCharsNotificacao, out  AV33linhas, out  AV34textos) ;
						AV42ClasseNotificacao = "sub";
						GXKey = Crypto.GetSiteKey( );
						// The page name plus the URL-encoded sequential number gets a 6-character
						// checksum appended, and the whole value is encrypted with the site key
						// into the query string.
						GXEncryptionTmp = "pelnora031.aspx"+UrlEncode(StringUtil.LTrimStr(AV77SDTNotificacoesItem.gxTpr_Notsequencial,10,0));
						AV23ConteudoNotificacao = AV23ConteudoNotificacao + "<a class=\"notif " + AV42ClasseNotificacao + "\" href=\"" + formatLink("pelnora031.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">";
						AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<p class=\"notif dt_notificacao\">" + context.localUtil.TToC( AV77SDTNotificacoesItem.gxTpr_Notdatahora, 8, 5, 0, 3, "/", ":", " ") + "</p>";
						// The text is HTML-encoded and backslashes become &#92;, so they survive
						// when the panel is embedded in a JavaScript string literal.
						AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\t<p class=\"notif dsc_notificacao not\">" + HttpUtility.HtmlEncode( StringUtil.Trim( (String)(AV34textos.Item(1)))).Replace( "\\", "&#92;");
						// An ellipsis marks a description that produced more than one text entry.
						if ( AV34textos.Count > 1 )
						{
							AV23ConteudoNotificacao += "...";
						}
						AV23ConteudoNotificacao += "</p>";
						AV23ConteudoNotificacao += "\t<div class=\"ico ico-eye icon-link-sm notif btn_lida not bcontexto\" onclick=\"";
						// The client control telaNotSequencial receives the sequential number
						// before ENOTIFICACAOLIDA_MPAGE fires, so the server event knows which
						// notification to mark.
						AV23ConteudoNotificacao = AV23ConteudoNotificacao + "\tgx.fn.setControlValue(telaNotSequencial, " + StringUtil.Trim( StringUtil.Str( (decimal)(AV77SDTNotificacoesItem.gxTpr_Notsequencial), 10, 0)) + ", null);";
						AV23ConteudoNotificacao += "\tcloseNotificaciones();";
						AV23ConteudoNotificacao += "\tgx.evt.execEvt('',true,'ENOTIFICACAOLIDA_MPAGE.',this);";
						// Returning false cancels the click's default action, so the surrounding
						// anchor does not navigate when the read button is pressed.
						AV23ConteudoNotificacao += "return false;";
						AV23ConteudoNotificacao += "\"><span class=\"notif\">Marcar como leída</span></div>";
						AV23ConteudoNotificacao += "</a>";
						AV169GXV10 = (int)(AV169GXV10+1);
					}
				}
				else
				{
					// Reached when the list is still empty after any refetch.
					AV23ConteudoNotificacao += "<span class=\"notif sub_2\">";
					AV23ConteudoNotificacao += "\t<p class=\"notif dsc_notificacao not\">Ninguna notificación</p>";
					AV23ConteudoNotificacao += "</span>";
				}
				GXKey = Crypto.GetSiteKey( );
				// The "see all" link for one action passes its number through the same
				// checksum-and-encrypt scheme as the item links.
				GXEncryptionTmp = "pelnora018.aspx"+UrlEncode(StringUtil.LTrimStr(AV68AcaoNotificacao,2,0));
				AV23ConteudoNotificacao = AV23ConteudoNotificacao + "<a href=\"" + formatLink("pelnora018.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">";
				AV23ConteudoNotificacao += "\t<span class=\"notif sub_3\">Ver todas</span>";
				AV23ConteudoNotificacao += "</a>";
				AV23ConteudoNotificacao += "</div>";
				AV167GXV8 = (int)(AV167GXV8+1);
			}
			AV100EmptyNotAcao = 0;
			GXKey = Crypto.GetSiteKey( );
			// The final link passes action 0 to pelnora018 using the same encryption.
			GXEncryptionTmp = "pelnora018.aspx"+UrlEncode(StringUtil.LTrimStr(AV100EmptyNotAcao,2,0));
			AV23ConteudoNotificacao = AV23ConteudoNotificacao + "<a href=\"" + formatLink("pelnora018.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">";
			AV23ConteudoNotificacao += "\t<span class=\"notif sub_3\">Ver todas las notificaciones</span>";
			AV23ConteudoNotificacao += "</a>";
			// The badge is shown with the total only when it is at least 1; otherwise it is
			// hidden.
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
			// Every single quote becomes \' so the whole panel can sit inside the single-quoted
			// innerHTML literal below.
			AV23ConteudoNotificacao = StringUtil.StringReplace( AV23ConteudoNotificacao, "'", "\\'");
			// The caption is a script, so the panel is replaced on the client each time this
			// caption is assigned.
			lblTxbhtmlnotificacao_Caption = "<script> document.getElementById('" + divConteudo_notificacoes_Internalname + "').innerHTML = '" + AV23ConteudoNotificacao + "'; </script>";
			AssignProp("", true, lblTxbhtmlnotificacao_Internalname, "Caption", lblTxbhtmlnotificacao_Caption, true);
		}

		protected void S132( )
		{
			 /* 'DEFINE BREAD' Routine */
			returnInSub = false;
			((GeneXus.Utils.GxUserType)AV32SdtBread).FromXml(AV13WebSession.Get("Bread"), (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "", "");
			// A blank current-screen name falls through to a trail holding only a bold "Inicio".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SdtBread.gxTpr_Nometelaatual)) )
			{
				AV31HTMLBRead = "<div class=\"texto_bread\">";
				AV31HTMLBRead += "<a class=\"Hyperlink link_painel\" href=\"";
				// The home link target depends on the Isdorraviaweb flag: pelnora130.aspx when
				// false, hweb006.aspx when true.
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
				// The previous screens nest, so each is checked only when the one before it is
				// non-blank; a blank entry ends the trail there, at most five entries deep.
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
				// The current screen closes the trail in bold and without a link.
				AV31HTMLBRead = AV31HTMLBRead + "<div class=\"texto_bread negrito\">" + AV32SdtBread.gxTpr_Nometelaatual + "</div><div class=\"flecha_bread\"></div>";
			}
			else
			{
				AV31HTMLBRead = "<div class=\"texto_bread negrito\">Inicio</div><div class=\"flecha_bread\"></div>";
			}
			// The breadcrumb is written into the fixed element CONTEUDO_BREAD_MPAGE by a script
			// caption, like the notification panel.
			lblTxbhtmlbread_Caption = "<script> document.getElementById('CONTEUDO_BREAD_MPAGE').innerHTML = '" + AV31HTMLBRead + "'; </script>";
			AssignProp("", true, lblTxbhtmlbread_Internalname, "Caption", lblTxbhtmlbread_Caption, true);
		}
	}

}
