/*
 * Event handlers for a web page that edits one fiscal document (CFE), identified by AV17CFENumero,
 * AV18CFESerie, AV19CFEtipo and AV96EmpCodigo, with AV350HashCFE passed along when the page
 * navigates elsewhere. The save handlers copy screen data into an input structure, call a
 * processing program (pdig030 or pdig022), and read back a description in AV106ErroDsc. An empty
 * description runs S122 and resets the pencil and save captions; otherwise the text goes to
 * lblTxbmensagem_Caption. Most handlers copy that caption into the top message and re-send the
 * document-type combo and the SDTDig017 structures to the client. After each S routine, a set
 * returnInSub ends the handler early. The resume and detail buttons build an encrypted,
 * checksummed query string and either redirect or open a popup window.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WS;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the whole reference list from the posted grid rather than changing it in place:
		/// the Refer collection is cleared, then one item is added per posted row. Each field is
		/// validated as it is read.
		/// </summary>
		protected void E266L2( )
		{
			/* 'DoSaveRefer' Routine */
			returnInSub = false;
			AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Refer.Clear();
			// The row count comes from a posted hidden field rather than server state, so it
			// matches what the browser rendered; the text is parsed and rounded half-to-even to an
			// integer.
			nRC_GXsfl_692 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_692"), ",", "."), 18, MidpointRounding.ToEven));
			nGXsfl_692_fel_idx = 0;
			while ( nGXsfl_692_fel_idx < nRC_GXsfl_692 )
			{
				// The row index normally advances by one. When the grid is on its last page and
				// the next index would exceed the records per page, it is reset to 1 instead.
				nGXsfl_692_fel_idx = (short)(((subGridreferedit_Islastpage==1)&&(nGXsfl_692_fel_idx+1>subGridreferedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_692_fel_idx+1));
				// The index is zero-padded to four characters, so row 7 becomes "0007". This
				// suffix is set before the row's control names are used by the reads that follow.
				sGXsfl_692_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_692_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_69213( ) ;
				AV240ReferDel = cgiGet( edtavReferdel_Internalname);
				// The sequence must lie between 0 and 999. Out of range, an error is queued, focus
				// moves to the field, wbErr is set and 0 is used. The row is still added to the
				// collection.
				if ( ( context.localUtil.CToN( cgiGet( edtavCferefseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCferefseq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEREFSEQ");
					GX_FocusControl = edtavCferefseq_Internalname;
					wbErr = true;
					AV174CFERefSeq = 0;
				}
				else
				{
					AV174CFERefSeq = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCferefseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// VCDate returning 0 marks the posted text as an invalid date; the row then
				// carries DateTime.MinValue instead of failing.
				if ( context.localUtil.VCDate( cgiGet( edtavCferefdata_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"CFERef Data"}), 1, "vCFEREFDATA");
					GX_FocusControl = edtavCferefdata_Internalname;
					wbErr = true;
					AV94CFERefData = DateTime.MinValue;
				}
				else
				{
					AV94CFERefData = context.localUtil.CToD( cgiGet( edtavCferefdata_Internalname), 2);
				}
				cmbavCferefindglobal.Name = cmbavCferefindglobal_Internalname;
				cmbavCferefindglobal.CurrentValue = cgiGet( cmbavCferefindglobal_Internalname);
				// Combo values are parsed with a dot as the decimal separator and rounded to a
				// short, so a posted "1" yields 1.
				AV93CFERefIndGlobal = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCferefindglobal_Internalname), "."), 18, MidpointRounding.ToEven));
				AV95CFERefMotivo = cgiGet( edtavCferefmotivo_Internalname);
				// The referenced number accepts 0 through 9999999; anything else is reported like
				// the sequence and replaced by 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCferefnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCferefnro_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEREFNRO");
					GX_FocusControl = edtavCferefnro_Internalname;
					wbErr = true;
					AV90CFERefNro = 0;
				}
				else
				{
					AV90CFERefNro = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCferefnro_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				// The referenced series is stored upper-cased whatever case was typed.
				AV91CFERefSerie = StringUtil.Upper( cgiGet( edtavCferefserie_Internalname));
				cmbavCfereftipdoc.Name = cmbavCfereftipdoc_Internalname;
				cmbavCfereftipdoc.CurrentValue = cgiGet( cmbavCfereftipdoc_Internalname);
				AV92CFERefTipDoc = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfereftipdoc_Internalname), "."), 18, MidpointRounding.ToEven));
				// A security failure on any row returns at once. Items already added stay in the
				// collection, and pdig030 is not called.
				CheckSecurityRow6L692( sGXsfl_692_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// Each field assignment is followed by an Ajax push of the whole item, so the
				// client sees the item after every step.
				AV188SDTDIG030Entrada_Refer.gxTpr_Cferefdata = AV94CFERefData;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				AV188SDTDIG030Entrada_Refer.gxTpr_Cferefindglobal = AV93CFERefIndGlobal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				AV188SDTDIG030Entrada_Refer.gxTpr_Cferefmotivo = AV95CFERefMotivo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				AV188SDTDIG030Entrada_Refer.gxTpr_Cferefnro = AV90CFERefNro;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				AV188SDTDIG030Entrada_Refer.gxTpr_Cferefserie = AV91CFERefSerie;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				AV188SDTDIG030Entrada_Refer.gxTpr_Cfereftipdoc = AV92CFERefTipDoc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
				// A fresh item is created right after Add so the next row fills a new object
				// instead of changing the one already stored in the collection.
				AV187SDTDIG030Entrada.gxTpr_Dados.gxTpr_Refer.Add(AV188SDTDIG030Entrada_Refer, 0);
				AV188SDTDIG030Entrada_Refer = new SdtSDTDIG030Entrada_Dados_ReferItem(context);
			}
			// An index still at 0 means the loop never ran because no rows were posted. The main
			// grid's row index is then set back to 1 and its control names are rebuilt.
			if ( nGXsfl_692_fel_idx == 0 )
			{
				nGXsfl_692_idx = 1;
				sGXsfl_692_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_692_idx), 4, 0), 4, "0");
				SubsflControlProps_69213( ) ;
			}
			nGXsfl_692_fel_idx = 1;
			// pdig030 receives the full input, header plus every row, and reports failure only
			// through AV106ErroDsc; a blank or whitespace-only result counts as success.
			new GeneXus.Programs.pdig030(context).execute( AV187SDTDIG030Entrada, out AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				// If S122 sets returnInSub, the handler stops here, and the captions and Ajax
				// pushes below are skipped.
				S122 ();
				if (returnInSub) return;
				lblTxthtmlgravarrefer_Caption = "";
				AssignProp("", false, lblTxthtmlgravarrefer_Internalname, "Caption", lblTxthtmlgravarrefer_Caption, true);
				// AV97AuxLapisHTML is a format template; "refer" fills its first placeholder and
				// the other eight are empty.
				lblTxthtmllapisrefer_Caption = StringUtil.Format( AV97AuxLapisHTML, "refer", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisrefer_Internalname, "Caption", lblTxthtmllapisrefer_Caption, true);
			}
			else
			{
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// On success lblTxbmensagem_Caption is left unchanged here, so the top message repeats
			// whatever it already held; on failure it repeats the new error.
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV187SDTDIG030Entrada", AV187SDTDIG030Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV188SDTDIG030Entrada_Refer", AV188SDTDIG030Entrada_Refer);
			// The combo value is rebuilt from AV19CFEtipo as up to three digits, trimmed, so a
			// type of 101 is sent as "101".
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
		}

		/// <summary>
		/// Discards unsaved reference edits by running S122 again, then mirrors the message and
		/// re-sends the same client state as after a save.
		/// </summary>
		protected void E276L2( )
		{
			/* 'DoRestoreRefer' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
		}

		/// <summary>
		/// The query text is the target page name followed by the URL-encoded hash. A 6-character
		/// checksum of that text is appended, and the result is encrypted with the site key, so
		/// changing the hash in the URL breaks the checksum.
		/// </summary>
		protected void E286L2( )
		{
			/* 'DoBotaoResumeRefer' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			// Setting wjLocDisableFrm to 1 goes together with the CallWebObject redirect; every
			// redirecting handler here pairs the two.
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Same redirect to renvivel029 with the hash as the referral-summary button.
		/// </summary>
		protected void E296L2( )
		{
			/* 'DoBotaoResumeRetenc' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Same redirect to renvivel029 with the hash as the other summary buttons.
		/// </summary>
		protected void E306L2( )
		{
			/* 'DoBotaoResumeTotal' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Same redirect to renvivel029 with the hash as the other summary buttons.
		/// </summary>
		protected void E316L2( )
		{
			/* 'DoBotaoResumeMeiosPgto' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		protected void E326L2( )
		{
			/* 'DoBotaoResumeDescRegimeEspec' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			// This button goes to valvalia, unlike the other summary buttons, which all go to
			// renvivel029 with the same hash.
			GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			CallWebObject(formatLink("valvalia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Opens renvivel063 in a 900 by 600 popup without leaving the page. The query carries
		/// type, series, number and hash separated by commas, with type as up to 3 digits and
		/// number as up to 7.
		/// </summary>
		protected void E336L2( )
		{
			/* 'DoBotaoLinhasProd' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel063.aspx"+UrlEncode(StringUtil.LTrimStr(AV19CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV18CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV17CFENumero,7,0))+","+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			AV98Window.Url = formatLink("renvivel063.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV98Window.SetReturnParms(new Object[] {});
			AV98Window.Width = 900;
			AV98Window.Height = 600;
			AV98Window.Autoresize = 0;
			context.NewWindow(AV98Window);
			// After opening the popup, the payment-means save caption is cleared and the page is
			// refreshed through Ajax.
			lblTxthtmlgravarmeipg_Caption = "";
			AssignProp("", false, lblTxthtmlgravarmeipg_Internalname, "Caption", lblTxthtmlgravarmeipg_Caption, true);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Runs S312 first, then copies each total out of AV225SDTCFETotais into its own screen
		/// variable and sends it to the client. An early return from S312 leaves every displayed
		/// total unchanged.
		/// </summary>
		protected void E346L2( )
		{
			/* 'DoRefreshTotaisGrid' Routine */
			returnInSub = false;
			S312 ();
			if (returnInSub) return;
			AV49CFETotMntNaoGravado = AV225SDTCFETotais.gxTpr_Cfetotmntnaogravado;
			// Amounts are sent as text with up to 18 digits and 2 decimals, so 1500.5 is sent as
			// "1500.50".
			AssignAttri("", false, "AV49CFETotMntNaoGravado", StringUtil.LTrimStr( AV49CFETotMntNaoGravado, 18, 2));
			AV56CFETotMntExportacao = AV225SDTCFETotais.gxTpr_Cfetotmntexportacao;
			AssignAttri("", false, "AV56CFETotMntExportacao", StringUtil.LTrimStr( AV56CFETotMntExportacao, 18, 2));
			AV50CFETotMntImpPercebido = AV225SDTCFETotais.gxTpr_Cfetotmntimppercebido;
			AssignAttri("", false, "AV50CFETotMntImpPercebido", StringUtil.LTrimStr( AV50CFETotMntImpPercebido, 18, 2));
			AV51CFETotMntIVASuspenso = AV225SDTCFETotais.gxTpr_Cfetotmntivasuspenso;
			AssignAttri("", false, "AV51CFETotMntIVASuspenso", StringUtil.LTrimStr( AV51CFETotMntIVASuspenso, 18, 2));
			AV52CFETotMntIVAMinima = AV225SDTCFETotais.gxTpr_Cfetotmntivaminima;
			AssignAttri("", false, "AV52CFETotMntIVAMinima", StringUtil.LTrimStr( AV52CFETotMntIVAMinima, 18, 2));
			AV57CFETotMntIVABasica = AV225SDTCFETotais.gxTpr_Cfetotmntivabasica;
			AssignAttri("", false, "AV57CFETotMntIVABasica", StringUtil.LTrimStr( AV57CFETotMntIVABasica, 18, 2));
			AV53CFETotMntIVAOutra = AV225SDTCFETotais.gxTpr_Cfetotmntivaoutra;
			AssignAttri("", false, "AV53CFETotMntIVAOutra", StringUtil.LTrimStr( AV53CFETotMntIVAOutra, 18, 2));
			AV54CFETotIVATaxMinima = AV225SDTCFETotais.gxTpr_Cfetotivataxminima;
			// Tax rates go out as whole numbers of at most two digits, so a rate of 22 is sent as
			// "22".
			AssignAttri("", false, "AV54CFETotIVATaxMinima", StringUtil.LTrimStr( (decimal)(AV54CFETotIVATaxMinima), 2, 0));
			AV55CFETotIVATaxBasica = AV225SDTCFETotais.gxTpr_Cfetotivataxbasica;
			AssignAttri("", false, "AV55CFETotIVATaxBasica", StringUtil.LTrimStr( (decimal)(AV55CFETotIVATaxBasica), 2, 0));
			AV58CFETotIVAMinima = AV225SDTCFETotais.gxTpr_Cfetotivaminima;
			AssignAttri("", false, "AV58CFETotIVAMinima", StringUtil.LTrimStr( AV58CFETotIVAMinima, 18, 2));
			AV59CFETotIVABasica = AV225SDTCFETotais.gxTpr_Cfetotivabasica;
			AssignAttri("", false, "AV59CFETotIVABasica", StringUtil.LTrimStr( AV59CFETotIVABasica, 18, 2));
			AV60CFETotIVAOutra = AV225SDTCFETotais.gxTpr_Cfetotivaoutra;
			AssignAttri("", false, "AV60CFETotIVAOutra", StringUtil.LTrimStr( AV60CFETotIVAOutra, 18, 2));
			AV61CFETotMntTotal = AV225SDTCFETotais.gxTpr_Cfetotmnttotal;
			AssignAttri("", false, "AV61CFETotMntTotal", StringUtil.LTrimStr( AV61CFETotMntTotal, 18, 2));
			AV62CFETotMntTotRetido = AV225SDTCFETotais.gxTpr_Cfetotmnttotretido;
			AssignAttri("", false, "AV62CFETotMntTotRetido", StringUtil.LTrimStr( AV62CFETotMntTotRetido, 18, 2));
			AV299CFETotMntCreditoFiscal = AV225SDTCFETotais.gxTpr_Cfetotmntcreditofiscal;
			AssignAttri("", false, "AV299CFETotMntCreditoFiscal", StringUtil.LTrimStr( AV299CFETotMntCreditoFiscal, 18, 2));
			AV63CFETotMntNaoFaturavel = AV225SDTCFETotais.gxTpr_Cfetotmntnaofaturavel;
			AssignAttri("", false, "AV63CFETotMntNaoFaturavel", StringUtil.LTrimStr( AV63CFETotMntNaoFaturavel, 18, 2));
			AV64CFETotMntPagar = AV225SDTCFETotais.gxTpr_Cfetotmntpagar;
			AssignAttri("", false, "AV64CFETotMntPagar", StringUtil.LTrimStr( AV64CFETotMntPagar, 18, 2));
			// S302 runs only after all screen totals have been updated, and its early return still
			// skips the remaining Ajax pushes.
			S302 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV225SDTCFETotais", AV225SDTCFETotais);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV118SDTDIG021Entrada", AV118SDTDIG021Entrada);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
			cmbavCfetottipmoeda.CurrentValue = StringUtil.RTrim( AV47CFETotTipMoeda);
			AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Values", cmbavCfetottipmoeda.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Runs S312 before building the input, so the retention list copied below is whatever S312
		/// leaves in AV225SDTCFETotais.
		/// </summary>
		protected void E356L2( )
		{
			/* 'DoSaveRetenc' Routine */
			returnInSub = false;
			S312 ();
			if (returnInSub) return;
			AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Cfenumero = AV17CFENumero;
			AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Cfeserie = AV18CFESerie;
			AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Cfetipo = AV19CFEtipo;
			AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Empcodigo = AV96EmpCodigo;
			AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Retperc.Clear();
			// The totals collection is walked with a 1-based index up to Count inclusive. Each
			// entry is copied, code and value, into a new input item.
			AV409GXV14 = 1;
			while ( AV409GXV14 <= AV225SDTCFETotais.gxTpr_Retperc.Count )
			{
				AV301SDTCFETotais_RetPerc = ((SdtSDTCFETotais_RetPercItem)AV225SDTCFETotais.gxTpr_Retperc.Item(AV409GXV14));
				AV128SDTDig022Entrada_RetPerc = new SdtSDTDIG022Entrada_Dados_RetPercItem(context);
				AV128SDTDig022Entrada_RetPerc.gxTpr_Retperccodigo = AV301SDTCFETotais_RetPerc.gxTpr_Retperccodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128SDTDig022Entrada_RetPerc", AV128SDTDig022Entrada_RetPerc);
				AV128SDTDig022Entrada_RetPerc.gxTpr_Retpercval = AV301SDTCFETotais_RetPerc.gxTpr_Retpercval;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV128SDTDig022Entrada_RetPerc", AV128SDTDig022Entrada_RetPerc);
				AV127SDTDig022Entrada.gxTpr_Dados.gxTpr_Retperc.Add(AV128SDTDig022Entrada_RetPerc, 0);
				AV409GXV14 = (int)(AV409GXV14+1);
			}
			// pdig022 gets the header plus all copied retentions and reports failure only through
			// AV106ErroDsc, as pdig030 does for references.
			new GeneXus.Programs.pdig022(context).execute( AV127SDTDig022Entrada, out AV106ErroDsc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106ErroDsc)) )
			{
				S122 ();
				if (returnInSub) return;
				lblTxthtmlgravarreten_Caption = "";
				AssignProp("", false, lblTxthtmlgravarreten_Internalname, "Caption", lblTxthtmlgravarreten_Caption, true);
				// Same pencil template as for references, filled with "reten" instead of "refer".
				lblTxthtmllapisreten_Caption = StringUtil.Format( AV97AuxLapisHTML, "reten", "", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxthtmllapisreten_Internalname, "Caption", lblTxthtmllapisreten_Caption, true);
			}
			else
			{
				lblTxbmensagem_Caption = AV106ErroDsc;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
			AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV127SDTDig022Entrada", AV127SDTDig022Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV225SDTCFETotais", AV225SDTCFETotais);
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0));
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SDTDig017Entrada", AV101SDTDig017Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTDig017Saida", AV102SDTDig017Saida);
		}

		/// <summary>
		/// Stores AV102SDTDig017Saida as XML in the session under "SDTDig017Saida" before pcfe173
		/// runs. pcfe173 takes no input beyond the context and returns only an error flag.
		/// </summary>
		protected void E366L2( )
		{
			/* 'DoSaveUpd' Routine */
			returnInSub = false;
			AV382isError = false;
			AV11WebSession.Set("SDTDig017Saida", AV102SDTDig017Saida.ToXml(false, true, "", ""));
			new GeneXus.Programs.pcfe173(context ).execute( out  AV382isError) ;
			if ( AV382isError )
			{
				// The numeric code is turned into a description by pcfe025, then pnuc037 (with 3)
				// produces the caption text. The flag AV385isErrorDescontos is set and pushed to
				// the client, and the page does not navigate.
				AV380ErrorCode = 981;
				GXt_char3 = AV381ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV380ErrorCode,  0, out  GXt_char3) ;
				AV381ErrorDsc = GXt_char3;
				GXt_char3 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  AV381ErrorDsc,  3,  "", out  GXt_char3) ;
				lblTxbmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				lblTxbmensagemtopo_Caption = lblTxbmensagem_Caption;
				AssignProp("", false, lblTxbmensagemtopo_Internalname, "Caption", lblTxbmensagemtopo_Caption, true);
				AV385isErrorDescontos = true;
				AssignAttri("", false, "AV385isErrorDescontos", AV385isErrorDescontos);
			}
			else
			{
				// Session keys are suffixed with the document hash, so values for different
				// documents in one session do not overwrite each other. The emission date is
				// stored as text using date format 2 with "/" as separator.
				AV359SessionDigDataEmiss = "CFEDigitacao_DatEmiss"+AV350HashCFE;
				AV360SessionDigRcpRazSoc = "CFEDigitacao_RcpRazSocial"+AV350HashCFE;
				AV11WebSession.Set(AV359SessionDigDataEmiss, context.localUtil.DToC( AV24CFEDatEmiss, 2, "/"));
				AV11WebSession.Set(AV360SessionDigRcpRazSoc, AV39CFERcpRazSocial);
				// pcfe148 is called with company, emission date, type, series and number before
				// the validation messages are checked. It runs whether or not navigation follows.
				new GeneXus.Programs.pcfe148(context ).execute(  AV96EmpCodigo,  AV24CFEDatEmiss,  AV19CFEtipo,  AV18CFESerie,  AV17CFENumero) ;
				// Any validation message opens renvivel048 in a 600 by 400 window and the user stays
				// on this page; with none, the page moves on to renvivel032.
				if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Validamsg.Count > 0 )
				{
					GXKey = Crypto.GetSiteKey( );
					// The popup query carries company (up to 10 digits), type, series, number and
					// hash, comma-separated, then checksummed and encrypted like the redirects.
					GXEncryptionTmp = "renvivel048.aspx"+UrlEncode(StringUtil.LTrimStr(AV96EmpCodigo,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV19CFEtipo,3,0))+","+UrlEncode(StringUtil.RTrim(AV18CFESerie))+","+UrlEncode(StringUtil.LTrimStr(AV17CFENumero,7,0))+","+UrlEncode(StringUtil.RTrim(AV350HashCFE));
					AV98Window.Url = formatLink("renvivel048.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
					AV98Window.SetReturnParms(new Object[] {});
					AV98Window.Autoresize = 0;
					AV98Window.Width = 600;
					AV98Window.Height = 400;
					context.NewWindow(AV98Window);
					context.DoAjaxRefresh();
				}
				else
				{
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "renvivel032.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
					CallWebObject(formatLink("renvivel032.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
					context.wjLocDisableFrm = 1;
				}
			}
		}

		/// <summary>
		/// Runs S322 then S332 in that order. An early return from either leaves the country combo
		/// un-refreshed; otherwise the combo is re-sent with the current country code.
		/// </summary>
		protected void E376L2( )
		{
			/* 'DoCarregaMEIPG' Routine */
			returnInSub = false;
			S322 ();
			if (returnInSub) return;
			S332 ();
			if (returnInSub) return;
			cmbavCfemndcodpais.CurrentValue = StringUtil.RTrim( AV276CFEMndCodPais);
			AssignProp("", false, cmbavCfemndcodpais_Internalname, "Values", cmbavCfemndcodpais.ToJavascriptSource(), true);
		}

	}
}
