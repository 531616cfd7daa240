/*
 * Builds the closing part and body wrapper of the web page whose description is "Validación del
 * CFE", and writes the hidden form fields the client needs on the next round trip.
 * RenderHtmlCloseForm calls SendCloseFormHiddens first, so grid row counts, record values, boolean
 * flags, label captions and serialized structured variables all land inside the form before it is
 * closed. Some values get a companion "gxhash_" field holding a token from GetSecureSignedToken.
 * GetSelfLink encodes AV350HashCFE into an encrypted query string, RenderHtmlContent wraps WE6L2
 * output in a container div, and WB6L0 starts page output, adding headers and the opening form
 * only when nGXWrapped is 1.
 */
using GeneXus;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Programs.cfedigital.general;
using GeneXus.Programs.cadastros;
using GeneXus.Programs.cfedigital.parametros;
using GeneXus.Programs.Common;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes every hidden value the page round-trips through the form. It reads the class's
		/// AV, A, subGrid and lbl fields as they stand when called and changes none of them, so any
		/// field updated later in the request is not reflected in the emitted HTML.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Sends the current row count of each grid (nRC_GXsfl_ plus a number) as an integer of
			// at most 8 digits with no decimals; LTrim drops leading blanks from the fixed-width
			// text, so a count of 12 is sent as "12".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_545", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_545), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_570", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_570), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_593", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_593), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_599", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_599), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_620", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_620), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_629", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_629), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_653", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_653), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_660", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_660), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_683", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_683), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_692", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_692), 8, 0, ",", "")));
			// PaisDescricao is sent as is, while PaisCodigo is RTrimmed so trailing blanks from a
			// fixed-length value are not posted back.
			GxWebStd.gx_hidden_field( context, "PAISDESCRICAO", A875PaisDescricao);
			GxWebStd.gx_hidden_field( context, "PAISCODIGO", StringUtil.RTrim( A874PaisCodigo));
			// EmpCodigo is sent as an integer of up to 10 digits, using the same NToC and LTrim
			// formatting as the grid counts.
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV96EmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vHASHCFE", AV350HashCFE);
			// A value with a "gxhash_" companion is sent together with a token that
			// GetSecureSignedToken computes over its text; here that text is the hash formatted
			// and right-trimmed, so the token depends on the trimmed form. Values sent without a
			// companion, such as vERROVALIDAMSGHTML, carry no token.
			GxWebStd.gx_hidden_field( context, "gxhash_vHASHCFE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV350HashCFE, "")), context));
			GxWebStd.gx_hidden_field( context, "vBTNGRAVARHTML", AV109BtnGravarHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vBTNGRAVARHTML", GetSecureSignedToken( "", AV109BtnGravarHTML, context));
			GxWebStd.gx_hidden_field( context, "vEMPIMPTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV265EmpImpTipo), 1, 0, ",", "")));
			// EmpImpTipo is sent as a single digit, and its token is computed over the value
			// formatted with picture "9", so the plain field and the signed text share the same
			// one-digit form.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPIMPTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV265EmpImpTipo), "9"), context));
			// Structured variables use one of two paths: during an Ajax request they are assigned
			// as response attributes with ajax_rsp_assign_sdt_attri, otherwise they are written as
			// hidden SDT fields. Both branches use the same name, so the client sees the same key
			// whichever path runs.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG017SAIDA", AV102SDTDig017Saida);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG017SAIDA", AV102SDTDig017Saida);
			}
			GxWebStd.gx_hidden_field( context, "vERROVALIDAMSGHTML", AV105ErroValidaMsgHTML);
			GxWebStd.gx_hidden_field( context, "vBTNEXCLUIRHTML", AV191BtnExcluirHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vBTNEXCLUIRHTML", GetSecureSignedToken( "", AV191BtnExcluirHTML, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG029ENTRADA", AV153SDTDIG029Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG029ENTRADA", AV153SDTDIG029Entrada);
			}
			GxWebStd.gx_hidden_field( context, "vAUXLAPISHTML", AV97AuxLapisHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUXLAPISHTML", GetSecureSignedToken( "", AV97AuxLapisHTML, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG001SAIDA", AV99SDTDig001Saida);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG001SAIDA", AV99SDTDig001Saida);
			}
			// SDTDig001Saida, unlike most structured variables here, also gets a signed token,
			// computed over the whole structured value rather than a formatted string.
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTDIG001SAIDA", GetSecureSignedToken( "", AV99SDTDig001Saida, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG017ENTRADA", AV101SDTDig017Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG017ENTRADA", AV101SDTDig017Entrada);
			}
			// Boolean flags go through gx_boolean_hidden_field instead of being converted to text
			// here.
			GxWebStd.gx_boolean_hidden_field( context, "vISERRORDESCONTOS", AV385isErrorDescontos);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG024ENTRADA", AV138SDTDIG024Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG024ENTRADA", AV138SDTDIG024Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG027ENTRADA", AV235SDTDIG027Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG027ENTRADA", AV235SDTDIG027Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG031ENTRADA", AV192SDTDIG031Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG031ENTRADA", AV192SDTDIG031Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG032ENTRADA", AV201SDTDIG032Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG032ENTRADA", AV201SDTDIG032Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG018ENTRADA", AV111SDTDig018Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG018ENTRADA", AV111SDTDig018Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV213VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV213VariaveisGlobais);
			}
			GxWebStd.gx_hidden_field( context, "vPARFORMATOV21", AV373ParFormatoV21);
			GxWebStd.gx_hidden_field( context, "gxhash_vPARFORMATOV21", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV373ParFormatoV21, "")), context));
			// The three document-kind flags isBoleta, isTicket and isFactura are each sent with
			// their own signed token.
			GxWebStd.gx_boolean_hidden_field( context, "vISBOLETA", AV323isBoleta);
			GxWebStd.gx_hidden_field( context, "gxhash_vISBOLETA", GetSecureSignedToken( "", AV323isBoleta, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISTICKET", AV260isTicket);
			GxWebStd.gx_hidden_field( context, "gxhash_vISTICKET", GetSecureSignedToken( "", AV260isTicket, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISFACTURA", AV259isFactura);
			GxWebStd.gx_hidden_field( context, "gxhash_vISFACTURA", GetSecureSignedToken( "", AV259isFactura, context));
			GxWebStd.gx_hidden_field( context, "vERROVALIDAMSGHTMLINFOADICIONALEMISSOR", AV336ErroValidaMsgHTMLInfoAdicionalEmissor);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG038SAIDA", AV248SDTDIG038Saida);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG038SAIDA", AV248SDTDIG038Saida);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTDIG038SAIDA", GetSecureSignedToken( "", AV248SDTDIG038Saida, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG020ENTRADA", AV112SDTDig020Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG020ENTRADA", AV112SDTDig020Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG019ENTRADA", AV116SDTDig019Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG019ENTRADA", AV116SDTDig019Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG021ENTRADA", AV118SDTDIG021Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG021ENTRADA", AV118SDTDIG021Entrada);
			}
			// Both IVA tax totals are sent as integers of at most 2 digits with no decimals, so a
			// value of 22 is written as "22".
			GxWebStd.gx_hidden_field( context, "vCFETOTIVATAXBASICA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55CFETotIVATaxBasica), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCFETOTIVATAXMINIMA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54CFETotIVATaxMinima), 2, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG025ENTRADA", AV140SDTDig025Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG025ENTRADA", AV140SDTDig025Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG028ENTRADA", AV163SDTDIG028Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG028ENTRADA", AV163SDTDIG028Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG028ENTRADA_DESCADI", AV165SDTDIG028Entrada_DescAdi);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG028ENTRADA_DESCADI", AV165SDTDIG028Entrada_DescAdi);
			}
			GxWebStd.gx_boolean_hidden_field( context, "vISERROINDFAT", AV379isErroIndFat);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG026ENTRADA", AV172SDTDIG026Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG026ENTRADA", AV172SDTDIG026Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG026ENTRADA_MEIOPAG", AV173SDTDIG026Entrada_MeioPag);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG026ENTRADA_MEIOPAG", AV173SDTDIG026Entrada_MeioPag);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG030ENTRADA", AV187SDTDIG030Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG030ENTRADA", AV187SDTDIG030Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG030ENTRADA_REFER", AV188SDTDIG030Entrada_Refer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG030ENTRADA_REFER", AV188SDTDIG030Entrada_Refer);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFETOTAIS", AV225SDTCFETotais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFETOTAIS", AV225SDTCFETotais);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG022ENTRADA", AV127SDTDig022Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG022ENTRADA", AV127SDTDig022Entrada);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDADOSCODIGOBARRA", AV315SDTDadosCodigoBarra);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDADOSCODIGOBARRA", AV315SDTDadosCodigoBarra);
			}
			GxWebStd.gx_boolean_hidden_field( context, "vCARREGADADOSCODBARRA", AV313CarregaDadosCodBarra);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG044ENTRADA", AV332SDTDIG044Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG044ENTRADA", AV332SDTDIG044Entrada);
			}
			// Each grid's Recordcount is sent as an integer of at most 5 digits, narrower than the
			// 8-digit nRC_GXsfl_ row counts above.
			GxWebStd.gx_hidden_field( context, "subGridretperc_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGriditehtml_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridsubtohtml_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridsubtoedit_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGriddescadihtml_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGriddescadiedit_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridmeipghtml_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridmeipgedit_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridreferhtml_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGridreferedit_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Recordcount), 5, 0, ",", "")));
			// Label captions are RTrimmed and sent under the control name plus "_Caption".
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARRETEN_Caption", StringUtil.RTrim( lblTxthtmlgravarreten_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARSUBTO_Caption", StringUtil.RTrim( lblTxthtmlgravarsubto_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARDESCO_Caption", StringUtil.RTrim( lblTxthtmlgravardesco_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARMEIPG_Caption", StringUtil.RTrim( lblTxthtmlgravarmeipg_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARREFER_Caption", StringUtil.RTrim( lblTxthtmlgravarrefer_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARRETEN_Caption", StringUtil.RTrim( lblTxthtmlgravarreten_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARSUBTO_Caption", StringUtil.RTrim( lblTxthtmlgravarsubto_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARDESCO_Caption", StringUtil.RTrim( lblTxthtmlgravardesco_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARMEIPG_Caption", StringUtil.RTrim( lblTxthtmlgravarmeipg_Caption));
			GxWebStd.gx_hidden_field( context, "TXTHTMLGRAVARREFER_Caption", StringUtil.RTrim( lblTxthtmlgravarrefer_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXBMENSAGEM_Caption", StringUtil.RTrim( lblTxbmensagem_Caption));
		}

		/// <summary>
		/// Closes the form in a fixed order: page hidden fields, focus control, Ajax encryption
		/// key, security token for sPrefix, component objects, server commands and state are all
		/// written before the closing form tag, and scripts after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Must run before the closing tag is written, since these hidden fields only belong to
			// the form while it is still open.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// Nothing written after this line is part of the posted form, so any new hidden field
			// has to be sent above it.
			context.WriteHtmlTextNl( "</form>") ;
			// Scripts are included only after the form is closed.
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Caches whether this is an Ajax call as 1 or 0 in gxajaxcallmode.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			// The body wrapper is produced only for a full, non-Ajax render with GxWebError at 0;
			// otherwise this method writes nothing.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The div class joins "gx-ct-body" with the form's class plus "-fx", falling back
				// to "Form" when the trimmed class is empty. For example, an empty Form.Class
				// gives "gx-ct-body Form-fx", and a class of "Main" gives "gx-ct-body Main-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				// WE6L2 writes the page body between the opening and closing div tags.
				WE6L2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event handling is delegated entirely to EVT6L2.
			EVT6L2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, so the page declares no Enter event.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Loads the site key into GXKey and builds the plain parameter string in
			// GXEncryptionTmp from the page name followed by the URL-encoded, right-trimmed
			// AV350HashCFE. Both are shared fields and are overwritten on each call.
			GXKey = Crypto.GetSiteKey( ); GXEncryptionTmp = "renvivel031.aspx"+UrlEncode(StringUtil.RTrim(AV350HashCFE));
			// Appends a 6-character checksum of the plain string, encrypts the result with the
			// site key, and places it after "?". For a hash "ABC  ", the plain text is
			// "renvivel031.aspxABC" followed by its checksum, and only the encrypted form appears
			// in the link.
			return formatLink("renvivel031.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			// Returns the fixed program name "RENVIVEL031".
			return "RENVIVEL031" ;
		}

		public override string GetPgmdesc( )
		{
			return "Validación del CFE" ;
		}

		/// <summary>
		/// Starts writing the page. Its work depends on whether the request is Ajax, on wbLoad and
		/// on nGXWrapped.
		/// </summary>
		protected void WB6L0( )
		{
			// During an Ajax request, output is switched off before any markup below is generated.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// The message list, the top label and the headers are written only while wbLoad is
			// false; in both branches wb_table1_3_6L2 still runs, taking true when wbLoad is false
			// and false when it is true.
			if ( ! wbLoad )
			{
				// Headers and the opening form are rendered here only when nGXWrapped is 1; for
				// any other value this method does not emit them.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// Renders the top message label using its current caption and the help reference
				// "HLP_RENVIVEL031.htm".
				GxWebStd.gx_label_ctrl( context, lblTxbmensagemtopo_Internalname, lblTxbmensagemtopo_Caption, "", "", lblTxbmensagemtopo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL031.htm");
				wb_table1_3_6L2( true) ;
			}
			else
			{
				// With wbLoad already true, only the table call runs, taking false, and no
				// headers, message list or label are written.
				wb_table1_3_6L2( false) ;
			}
		}
	}
}
