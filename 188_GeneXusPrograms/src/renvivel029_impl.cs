/*
 * Event handlers for a web form page, written as part of a partial class. E616J2 runs at most once
 * per request. It reads session entries whose keys end in AV247HashCFE and copies any non-blank
 * ones into screen variables and editable flags, removing most of them as it goes. It then calls a
 * chain of subroutines, each of which can end the handler early through returnInSub, and pushes
 * the resulting values to the client. E126J2 reopens this page with the hash carried in an
 * encrypted query string, and E626J2 emits one grid row per output item.
 */
using System;
using System.Drawing.Imaging;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region Event handling

		protected void E616J2( )
		{
			// Once gx_refresh_fired is set, a second call in the same request returns at once, so
			// the session entries are not read twice and the subroutines do not run again.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// Every subroutine call below is followed by a check of returnInSub. If a subroutine
			// sets it, the handler stops there and skips everything after it, including the final
			// pushes of values to the client.
			returnInSub = false;
			// Each session key is suffixed with AV247HashCFE, so two hash values in one session
			// read and remove separate entries.
			AV257SessionRENVIVEL055 = "RENVIVEL055_Importar_e_Referenciar_"+AV247HashCFE;
			AV250SessionDig008Saida = "Digitacao_SDTDIG008Saida_"+AV247HashCFE;
			// When this entry is present, a reload script is placed in a label caption and both
			// keys are removed, so the next request does not take this branch again. An event call
			// is also queued for the client.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV257SessionRENVIVEL055))) )
			{
				lblJsreload_Caption = "<script>location.reload()</script>";
				AssignProp( "", false, lblJsreload_Internalname, "Caption", lblJsreload_Caption, true);
				AV5WebSession.Remove(AV257SessionRENVIVEL055);
				AV5WebSession.Remove(AV250SessionDig008Saida);
				lblJs_Caption = "<script>gx.evt.execEvt('',false,'E\\'NEXT\\'.',this);</script>";
				AssignProp( "", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			}
			// IMESI is zeroed only when the item total is exactly zero and the duplicate flag is
			// not the exact string "true".
			if ( ( AV123ValorTotalItens == Convert.ToDecimal( 0 )) && ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") != 0 ) )
			{
				AV136IMESI = 0;
				AssignAttri( "", false, "AV136IMESI", StringUtil.LTrimStr( AV136IMESI, 18, 2));
			}
			// GXt_char3 serves as the out argument, and its value is copied back into
			// AV162auxLongvarchar.
			GXt_char3 = AV162auxLongvarchar;
			new pnuc038(context ).execute(  AV247HashCFE, out  GXt_char3) ;
			AV162auxLongvarchar = GXt_char3;
			// A string holding only spaces counts as empty, so the message captions keep their
			// values in that case.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV162auxLongvarchar))) )
			{
				lblTxtmensagem_Caption = AV162auxLongvarchar;
				AssignProp( "", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
				AssignProp( "", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
				lblTxtmensagemrcp_Caption = "";
				AssignProp( "", false, lblTxtmensagemrcp_Internalname, "Caption", lblTxtmensagemrcp_Caption, true);
				lblTxtmensagemitem_Caption = "";
				AssignProp( "", false, lblTxtmensagemitem_Internalname, "Caption", lblTxtmensagemitem_Caption, true);
			}
			// Each of the next four blocks follows one pattern: a non-blank session value is
			// copied into a field, its editable flag is set, and the entry is removed so it
			// applies only once.
			AV268SessionMandante = "Mandante_Digitacao_"+AV247HashCFE;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV268SessionMandante))) )
			{
				AV183CFEMndRazSocial = AV5WebSession.Get(AV268SessionMandante);
				AssignAttri( "", false, "AV183CFEMndRazSocial", AV183CFEMndRazSocial);
				AV184editavelMnd = true;
				AssignAttri( "", false, "AV184editavelMnd", AV184editavelMnd);
				AV5WebSession.Remove(AV268SessionMandante);
			}
			AV269SessionReceptor = "Receptor_Digitacao_"+AV247HashCFE;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV269SessionReceptor))) )
			{
				AV44CFERcpRazSocial = AV5WebSession.Get(AV269SessionReceptor);
				AssignAttri( "", false, "AV44CFERcpRazSocial", AV44CFERcpRazSocial);
				AV121editavelRcp = true;
				AssignAttri( "", false, "AV121editavelRcp", AV121editavelRcp);
				AV5WebSession.Remove(AV269SessionReceptor);
			}
			AV270SessionItemDigitacao = "Item_Digitacao_"+AV247HashCFE;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV270SessionItemDigitacao))) )
			{
				AV18CFEIteNome = AV5WebSession.Get(AV270SessionItemDigitacao);
				AssignAttri( "", false, "AV18CFEIteNome", AV18CFEIteNome);
				// The value is split at its first "-". For "12-AB", the separator position is 3,
				// the code is Substring(1,2) = "12", which parses to 12, and the name is
				// Substring(4, 5-3) = "AB".
				AV61posSeparador = (short)(StringUtil.StringSearch( AV18CFEIteNome, "-", 1));
				AV62CadIteCodigo = (long)(NumberUtil.Val( StringUtil.Substring( AV18CFEIteNome, 1, AV61posSeparador-1), "."));
				AssignAttri( "", false, "AV62CadIteCodigo", StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0));
				AV63CadIteNome = StringUtil.Substring( AV18CFEIteNome, AV61posSeparador+1, StringUtil.Len( AV18CFEIteNome)-AV61posSeparador);
				// If S152 sets returnInSub, the handler returns before AV122editavelItem is set
				// and before this session entry is removed, so the entry stays in the session.
				S152 ();
				if (returnInSub) return;
				AV122editavelItem = true;
				AssignAttri( "", false, "AV122editavelItem", AV122editavelItem);
				AV5WebSession.Remove(AV270SessionItemDigitacao);
			}
			AV259SessionProp_Dig = "Proprietario_Digitacao_"+AV247HashCFE;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5WebSession.Get(AV259SessionProp_Dig))) )
			{
				AV220CFEPrmRznSoc = AV5WebSession.Get(AV259SessionProp_Dig);
				AssignAttri( "", false, "AV220CFEPrmRznSoc", AV220CFEPrmRznSoc);
				AV222isPropEditavel = true;
				AssignAttri( "", false, "AV222isPropEditavel", AV222isPropEditavel);
				AV5WebSession.Remove(AV259SessionProp_Dig);
			}
			S162 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			// S172 is skipped while the duplicate flag is "true".
			if ( StringUtil.StrCmp(AV5WebSession.Get("SessionDuplicar"), "true") != 0 )
			{
				S172 ();
				if (returnInSub) return;
			}
			// These subroutines run whenever their flag is true, and that includes the case where
			// the matching session entry was consumed earlier in this handler.
			if ( AV184editavelMnd )
			{
				S182 ();
				if (returnInSub) return;
			}
			if ( AV121editavelRcp )
			{
				S192 ();
				if (returnInSub) return;
			}
			if ( AV222isPropEditavel )
			{
				S202 ();
				if (returnInSub) return;
			}
			// Any non-zero AV104IndexOf disables the item name field.
			if ( ! ( 0 == AV104IndexOf ) )
			{
				edtavCfeitenome_Enabled = 0;
				AssignProp( "", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
			}
			if ( AV122editavelItem )
			{
				divScticoneedititem_Visible = 1;
				AssignProp( "", false, divScticoneedititem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divScticoneedititem_Visible), 5, 0), true);
			}
			S212 ();
			if (returnInSub) return;
			// A non-blank operation type from the session overrides AV190CFEAnulacao. Unlike the
			// entries above, this one is not removed.
			AV260SessionTipOperacao = "TipOperacao_"+AV247HashCFE;
			AV211auxCFEAnulacao = AV5WebSession.Get(AV260SessionTipOperacao);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211auxCFEAnulacao)) )
			{
				AV190CFEAnulacao = AV211auxCFEAnulacao;
				AssignAttri( "", false, "AV190CFEAnulacao", AV190CFEAnulacao);
			}
			// The table and its label are always shown or hidden together, following
			// AV219CFEMrcTerceiros.
			if ( AV219CFEMrcTerceiros )
			{
				tblTblproprietario_Visible = 1;
				AssignProp( "", false, tblTblproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblproprietario_Visible), 5, 0), true);
				lblTxbrazaoprop_Visible = 1;
				AssignProp( "", false, lblTxbrazaoprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrazaoprop_Visible), 5, 0), true);
			}
			else
			{
				tblTblproprietario_Visible = 0;
				AssignProp( "", false, tblTblproprietario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblproprietario_Visible), 5, 0), true);
				lblTxbrazaoprop_Visible = 0;
				AssignProp( "", false, lblTxbrazaoprop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrazaoprop_Visible), 5, 0), true);
			}
			// The message is set only when AV230CFESecretoProfesional is not "0" and the addendum
			// text is non-blank. It overwrites any caption set earlier from AV162auxLongvarchar.
			if ( ( StringUtil.StrCmp(AV230CFESecretoProfesional, "0") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV295auxEmpPersonalizacionAdenda)) )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "Por favor, revise si las informaciones del secreto profesional están especificadas en la adenda.",  2,  "", out  GXt_char3) ;
				lblTxtmensagem_Caption = GXt_char3;
				AssignProp( "", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			S112 ();
			if (returnInSub) return;
			// After S112, the radio and combo values and the structured variables are sent to the
			// client. The combo value is formatted as a trimmed two-digit number, so 3 becomes
			// "3".
			radavCfeanulacao.CurrentValue = StringUtil.RTrim( AV190CFEAnulacao);
			AssignProp( "", false, radavCfeanulacao_Internalname, "Values", radavCfeanulacao.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66SDTDIG011Entrada", AV66SDTDIG011Entrada);
			cmbavCfeiteageresponsavel.CurrentValue = StringUtil.RTrim( AV14CFEiteAgeResponsavel);
			AssignProp( "", false, cmbavCfeiteageresponsavel_Internalname, "Values", cmbavCfeiteageresponsavel.ToJavascriptSource(), true);
			cmbavCfeiteindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
			AssignProp( "", false, cmbavCfeiteindfaturacao_Internalname, "Values", cmbavCfeiteindfaturacao.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64SDTDIG008Saida_Item", AV64SDTDIG008Saida_Item);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV125SDTDIG005Saida", AV125SDTDIG005Saida);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV75SDTDIG005Entrada", AV75SDTDIG005Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG008Saida", AV52SDTDIG008Saida);
		}

		protected void E126J2( )
		{
			returnInSub = false;
			// The target URL is the page name plus the URL-encoded hash, followed by a 6-character
			// checksum. The whole string is encrypted with the site key before it is appended as
			// the query string.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV247HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
			context.wjLocDisableFrm = 1;
		}

		private void E626J2( )
		{
			/* Grid_Load Routine */
			returnInSub = false;
			// The loop uses a 1-based index over Itens. On each pass it sets CurrentItem and
			// copies the item name into AV94AuxCFEIteNome before the row is sent.
			AV352GXV1 = 1;
			while ( AV352GXV1 <= AV52SDTDIG008Saida.gxTpr_Itens.Count )
			{
				AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem = AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1);
				AV94AuxCFEIteNome = ((SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.CurrentItem).gxTpr_Cfeitenome;
				// wbStart is set to 338 unless it holds -1, in which case -1 is kept.
				if ( ( wbStart != -1 ) )
				{
					wbStart = 338;
				}
				sendrow_3382( ) ;
				sendsecurityrow_3382( ) ;
				AV352GXV1 = (int)(AV352GXV1+1);
			}
		}

		#endregion
	}
}
