/*
 * Builds the combo-box data and default field state for the tnuc008 GeneXus web form.
 * InitializeNonKey0B26 resets every non-key attribute and its companion copies, pushing each value
 * to the page through AssignAttri. Three web-service combos are filled from cursors 30, 31 and 32,
 * each filtered by A497EsqAmbiente. Each combo has a pair of methods: the _data method loads codes
 * and descriptions into the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr, then the _html
 * method copies them into the combo control or the GXDLA method writes them out as a JSON-style
 * array. Because both paths share those two lists, each _data call must be consumed before the
 * next one runs.
 */
using System;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GxClasses.Web;
using GeneXus.XMLSerialize;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Technical;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class tnuc008 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void InitializeNonKey0B26( )
		{
			A187EsqVerCFE = 0;
			AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
			AV14OldEsqVerSobre = 0;
			AssignAttri("", false, "AV14OldEsqVerSobre", StringUtil.LTrimStr( AV14OldEsqVerSobre, 5, 2));
			AV15OldEsqVerCFE = 0;
			AssignAttri("", false, "AV15OldEsqVerCFE", StringUtil.LTrimStr( AV15OldEsqVerCFE, 3, 1));
			AV16OldEsqVerConsulta = 0;
			AssignAttri("", false, "AV16OldEsqVerConsulta", StringUtil.LTrimStr( AV16OldEsqVerConsulta, 5, 2));
			AV17OldEsqVerReporte = 0;
			AssignAttri("", false, "AV17OldEsqVerReporte", StringUtil.LTrimStr( AV17OldEsqVerReporte, 5, 1));
			A185EsqAtivoInativo = "";
			AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
			A450EsqDescricao = "";
			AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
			A497EsqAmbiente = 0;
			AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
			A186EsqVerSobre = 0;
			AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
			A188EsqVerConsulta = 0;
			AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
			A189EsqVerReporte = 0;
			AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
			A559EsqVerAnulacao = 0;
			AssignAttri("", false, "A559EsqVerAnulacao", StringUtil.LTrimStr( A559EsqVerAnulacao, 3, 1));
			A190EsqArquivoSobre = "";
			AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
			A191EsqArquivoReporte = "";
			AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
			A192EsqArquivoCFE = "";
			AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
			A489EsqArquivoCAE = "";
			AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
			A558EsqArquivoAnulacao = "";
			AssignAttri("", false, "A558EsqArquivoAnulacao", A558EsqArquivoAnulacao);
			A826EsqArquivoAceitacao = "";
			AssignAttri("", false, "A826EsqArquivoAceitacao", A826EsqArquivoAceitacao);
			A250EsqWsvCodigo = 0;
			AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
			A515EsqWsvDescricao = "";
			AssignAttri("", false, "A515EsqWsvDescricao", A515EsqWsvDescricao);
			A1181EsqWsvDireccion = "";
			// The null flag for the string attribute is cleared, so an empty A1181EsqWsvDireccion
			// counts as a real empty value and not as null.
			n1181EsqWsvDireccion = false;
			AssignAttri("", false, "A1181EsqWsvDireccion", A1181EsqWsvDireccion);
			A1177EsqDgiCnsWsvCodigo = 0;
			n1177EsqDgiCnsWsvCodigo = false;
			AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
			n1177EsqDgiCnsWsvCodigo = ((0==A1177EsqDgiCnsWsvCodigo) ? true : false);
			A1178EsqDgiCnsWsvDescricao = "";
			AssignAttri("", false, "A1178EsqDgiCnsWsvDescricao", A1178EsqDgiCnsWsvDescricao);
			A1182EsqDgiCnsWsvDireccion = "";
			n1182EsqDgiCnsWsvDireccion = false;
			AssignAttri("", false, "A1182EsqDgiCnsWsvDireccion", A1182EsqDgiCnsWsvDireccion);
			A465WsvAssAdmin = 0;
			n465WsvAssAdmin = false;
			AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
			n465WsvAssAdmin = ((0==A465WsvAssAdmin) ? true : false);
			A516WsvAssAdminDescricao = "";
			AssignAttri("", false, "A516WsvAssAdminDescricao", A516WsvAssAdminDescricao);
			A466WsvAssGestao = 0;
			n466WsvAssGestao = false;
			AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
			n466WsvAssGestao = ((0==A466WsvAssGestao) ? true : false);
			A517WsvAssGestaoDescricao = "";
			AssignAttri("", false, "A517WsvAssGestaoDescricao", A517WsvAssGestaoDescricao);
			A467WsvAssFirma = 0;
			n467WsvAssFirma = false;
			AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
			n467WsvAssFirma = ((0==A467WsvAssFirma) ? true : false);
			A518WsvAssFirmaDescricao = "";
			AssignAttri("", false, "A518WsvAssFirmaDescricao", A518WsvAssFirmaDescricao);
			A1366EsqDgiCnRWsvCodigo = 0;
			n1366EsqDgiCnRWsvCodigo = false;
			AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
			n1366EsqDgiCnRWsvCodigo = ((0==A1366EsqDgiCnRWsvCodigo) ? true : false);
			// From here on, each O-prefixed field takes the value that was just reset, so it
			// equals its A field (0 or empty). The A value is then sent to the client again.
			O189EsqVerReporte = A189EsqVerReporte;
			AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
			O188EsqVerConsulta = A188EsqVerConsulta;
			AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
			O187EsqVerCFE = A187EsqVerCFE;
			AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
			O186EsqVerSobre = A186EsqVerSobre;
			AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
			O185EsqAtivoInativo = A185EsqAtivoInativo;
			AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
			O450EsqDescricao = A450EsqDescricao;
			AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
			O497EsqAmbiente = A497EsqAmbiente;
			AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
			O190EsqArquivoSobre = A190EsqArquivoSobre;
			AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
			O191EsqArquivoReporte = A191EsqArquivoReporte;
			AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
			O192EsqArquivoCFE = A192EsqArquivoCFE;
			AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
			O489EsqArquivoCAE = A489EsqArquivoCAE;
			AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
			O250EsqWsvCodigo = A250EsqWsvCodigo;
			AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
			O465WsvAssAdmin = A465WsvAssAdmin;
			n465WsvAssAdmin = false;
			AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
			O466WsvAssGestao = A466WsvAssGestao;
			n466WsvAssGestao = false;
			AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
			O467WsvAssFirma = A467WsvAssFirma;
			n467WsvAssFirma = false;
			AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
			// The Z-prefixed fields are reset too, so no values from an earlier record are left in
			// them after initialization.
			Z187EsqVerCFE = 0;
			Z185EsqAtivoInativo = "";
			Z450EsqDescricao = "";
			Z497EsqAmbiente = 0;
			Z186EsqVerSobre = 0;
			Z188EsqVerConsulta = 0;
			Z189EsqVerReporte = 0;
			Z559EsqVerAnulacao = 0;
			Z190EsqArquivoSobre = "";
			Z191EsqArquivoReporte = "";
			Z192EsqArquivoCFE = "";
			Z489EsqArquivoCAE = "";
			Z558EsqArquivoAnulacao = "";
			Z826EsqArquivoAceitacao = "";
			Z250EsqWsvCodigo = 0;
			Z465WsvAssAdmin = 0;
			Z466WsvAssGestao = 0;
			Z467WsvAssFirma = 0;
			Z1177EsqDgiCnsWsvCodigo = 0;
			Z1366EsqDgiCnRWsvCodigo = 0;
		}

		/// <summary>
		/// Full initialization of this level currently consists only of the non-key reset.
		/// </summary>
		protected void InitAll0B26( )
		{
			InitializeNonKey0B26( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the theme stylesheet with a cache-invalidation query token. It then registers
		/// each script source listed in Form.Jscriptsrc, whose items are read with 1-based indexes
		/// from 1 through Count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672418103920", true, true);
			}
		}

		protected void include_jscripts( )
		{
			// The shared message script gets the runtime token, while the page script gets a fixed
			// query string. As a result, the page script's cache key changes only when that
			// literal changes.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tnuc008.js", "?202672418103920", false, true);
		}

		/// <summary>
		/// Gives each label, edit, combo, button and table the upper-case internal name used to
		/// identify it on the page. Other code refers to controls through these _Internalname
		/// fields, so renaming a value here changes the identifier the page sees.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblockesqdescricao_Internalname = "TEXTBLOCKESQDESCRICAO";
			edtEsqDescricao_Internalname = "ESQDESCRICAO";
			lblTextblockesqativoinativo_Internalname = "TEXTBLOCKESQATIVOINATIVO";
			cmbEsqAtivoInativo_Internalname = "ESQATIVOINATIVO";
			lblTextblockesqarquivosobre_Internalname = "TEXTBLOCKESQARQUIVOSOBRE";
			edtEsqArquivoSobre_Internalname = "ESQARQUIVOSOBRE";
			lblTextblockesqversobre_Internalname = "TEXTBLOCKESQVERSOBRE";
			edtEsqVerSobre_Internalname = "ESQVERSOBRE";
			lblTextblockesqarquivocfe_Internalname = "TEXTBLOCKESQARQUIVOCFE";
			edtEsqArquivoCFE_Internalname = "ESQARQUIVOCFE";
			lblTextblockesqversobre2_Internalname = "TEXTBLOCKESQVERSOBRE2";
			edtEsqVerCFE_Internalname = "ESQVERCFE";
			lblTextblockesqarquivoreporte_Internalname = "TEXTBLOCKESQARQUIVOREPORTE";
			edtEsqArquivoReporte_Internalname = "ESQARQUIVOREPORTE";
			lblTextblockesqverreporte_Internalname = "TEXTBLOCKESQVERREPORTE";
			edtEsqVerReporte_Internalname = "ESQVERREPORTE";
			lblTextblockesqarquivoreporte2_Internalname = "TEXTBLOCKESQARQUIVOREPORTE2";
			edtEsqArquivoCAE_Internalname = "ESQARQUIVOCAE";
			lblTextblockesqverconsulta_Internalname = "TEXTBLOCKESQVERCONSULTA";
			edtEsqVerConsulta_Internalname = "ESQVERCONSULTA";
			lblTextblockesqarquivoreporte3_Internalname = "TEXTBLOCKESQARQUIVOREPORTE3";
			edtEsqArquivoAnulacao_Internalname = "ESQARQUIVOANULACAO";
			lblTextblockesqverconsulta2_Internalname = "TEXTBLOCKESQVERCONSULTA2";
			edtEsqVerAnulacao_Internalname = "ESQVERANULACAO";
			lblTextblockesqarquivoreporte4_Internalname = "TEXTBLOCKESQARQUIVOREPORTE4";
			edtEsqArquivoAceitacao_Internalname = "ESQARQUIVOACEITACAO";
			lblTextblockwsvassfirma2_Internalname = "TEXTBLOCKWSVASSFIRMA2";
			cmbEsqAmbiente_Internalname = "ESQAMBIENTE";
			lblTextblockesqwsvcodigo_Internalname = "TEXTBLOCKESQWSVCODIGO";
			dynEsqWsvCodigo_Internalname = "ESQWSVCODIGO";
			lblTxtesqdgicnswsvcodigo_Internalname = "TXTESQDGICNSWSVCODIGO";
			dynEsqDgiCnsWsvCodigo_Internalname = "ESQDGICNSWSVCODIGO";
			lblTxtesqdgicnrwsvcodigo_Internalname = "TXTESQDGICNRWSVCODIGO";
			dynEsqDgiCnRWsvCodigo_Internalname = "ESQDGICNRWSVCODIGO";
			lblTextblockwsvassadmin_Internalname = "TEXTBLOCKWSVASSADMIN";
			dynWsvAssAdmin_Internalname = "WSVASSADMIN";
			lblTextblockwsvassadmin2_Internalname = "TEXTBLOCKWSVASSADMIN2";
			dynWsvAssGestao_Internalname = "WSVASSGESTAO";
			lblTextblockwsvassfirma_Internalname = "TEXTBLOCKWSVASSFIRMA";
			dynWsvAssFirma_Internalname = "WSVASSFIRMA";
			edtEsqCodigo_Internalname = "ESQCODIGO";
			bttButton1_Internalname = "BUTTON1";
			tblTable4_Internalname = "TABLE4";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// The theme is set and the internal names are assigned first, then form appearance and
		/// control state are set. Every edit and combo starts enabled except edtEsqCodigo, which is
		/// visible but has Enabled set to 0, so it cannot be edited.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB value for white.
			Form.Backcolor = 0xFFFFFF;
			Form.Caption = "Datos del esquema";
			bttBtnvoltar_Visible = 1;
			bttButton1_Enabled = 1;bttButton1_Visible = 1;
			edtEsqCodigo_Jsonclick = "";
			edtEsqCodigo_Enabled = 0;
			edtEsqCodigo_Visible = 1;
			dynWsvAssFirma_Jsonclick = "";
			dynWsvAssFirma.Enabled = 1;
			dynWsvAssGestao_Jsonclick = "";
			dynWsvAssGestao.Enabled = 1;
			dynWsvAssAdmin_Jsonclick = "";
			dynWsvAssAdmin.Enabled = 1;
			dynEsqDgiCnRWsvCodigo_Jsonclick = "";
			dynEsqDgiCnRWsvCodigo.Enabled = 1;
			dynEsqDgiCnsWsvCodigo_Jsonclick = "";
			dynEsqDgiCnsWsvCodigo.Enabled = 1;
			dynEsqWsvCodigo_Jsonclick = "";
			dynEsqWsvCodigo.Enabled = 1;
			cmbEsqAmbiente_Jsonclick = "";
			cmbEsqAmbiente.Enabled = 1;
			edtEsqArquivoAceitacao_Jsonclick = "";
			edtEsqArquivoAceitacao_Enabled = 1;
			edtEsqVerAnulacao_Jsonclick = "";
			edtEsqVerAnulacao_Enabled = 1;
			edtEsqArquivoAnulacao_Jsonclick = "";
			edtEsqArquivoAnulacao_Enabled = 1;
			edtEsqVerConsulta_Jsonclick = "";
			edtEsqVerConsulta_Enabled = 1;
			edtEsqArquivoCAE_Jsonclick = "";
			edtEsqArquivoCAE_Enabled = 1;
			edtEsqVerReporte_Jsonclick = "";
			edtEsqVerReporte_Enabled = 1;
			edtEsqArquivoReporte_Jsonclick = "";
			edtEsqArquivoReporte_Enabled = 1;
			edtEsqVerCFE_Jsonclick = "";
			edtEsqVerCFE_Enabled = 1;
			edtEsqArquivoCFE_Jsonclick = "";
			edtEsqArquivoCFE_Enabled = 1;
			edtEsqVerSobre_Jsonclick = "";
			edtEsqVerSobre_Enabled = 1;
			edtEsqArquivoSobre_Jsonclick = "";
			edtEsqArquivoSobre_Enabled = 1;
			cmbEsqAtivoInativo_Jsonclick = "";
			cmbEsqAtivoInativo.Enabled = 1;
			edtEsqDescricao_Jsonclick = "";
			edtEsqDescricao_Enabled = 1;
		}

		/// <summary>
		/// Refills the three web-service combos. All three are filtered by the current
		/// A497EsqAmbiente, so a new value for it only shows up in the lists after this runs again.
		/// </summary>
		protected void dynload_actions( )
		{
			GXAESQWSVCODIGO_html0B26( A497EsqAmbiente) ;
			GXAESQDGICNSWSVCODIGO_html0B26( A497EsqAmbiente) ;
			GXAESQDGICNRWSVCODIGO_html0B26( A497EsqAmbiente) ;
			/* End function dynload_actions */
		}

		/// <summary>
		/// Writes one combo's options to the response as a nested array of objects, each with a
		/// code "c" and a description "d". Non-Ajax responses get Cache-Control set to no-store.
		/// Example: with one cursor row of code 12 and description Alpha, the list holds the
		/// placeholder plus that row. The output is then "[[", the separator held in gxwrpcisep,
		/// {"c":"0","d":""}, then ,{"c":"12","d":"Alpha"}, and finally "]]".
		/// </summary>
		protected void GXDLAESQWSVCODIGO0B26( short A497EsqAmbiente )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAESQWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				// gxwrpcisep is written before each object and set to a comma after it. Every
				// object after the first is therefore preceded by a comma.
				AddString( gxwrpcisep + "{") ;
				// EncodeJSConstant escapes each code and description so it can be embedded inside
				// the quoted JavaScript string.
				AddString( "\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\"") ;
				AddString( ",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"") ;
				AddString( "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]");
		}

		/// <summary>
		/// Loads the options and copies them into the dynEsqWsvCodigo control. Each code string is
		/// parsed with Val using "." as the decimal separator, then re-formatted with Str to width
		/// 10 and no decimals, then trimmed. For example, "12" becomes 12, then "        12", then
		/// "12", and the placeholder "0" stays "0".
		/// </summary>
		protected void GXAESQWSVCODIGO_html0B26( short A497EsqAmbiente )
		{
			long gxdynajaxvalue;
			GXDLAESQWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			// The existing items are cleared unless gxdyncontrolsrefreshing is set and the request
			// is an Ajax request. Only in that one case are the new items added without first
			// calling removeAllItems.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynEsqWsvCodigo.removeAllItems();
			}
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				gxdynajaxvalue = (long)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
				dynEsqWsvCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Fills the shared code and description lists for dynEsqWsvCodigo. Both lists are cleared
		/// first, so any options from another combo are discarded. Index 1 in both lists is always
		/// a placeholder with code "0" and an empty description, so the combo always offers a zero
		/// or empty choice before the cursor rows.
		/// </summary>
		protected void GXDLAESQWSVCODIGO_data0B26( short A497EsqAmbiente )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("");
			/* Using cursor T000B32 */
			pr_default.execute(30, new Object[] {A497EsqAmbiente});
			// Rows are read one at a time with readNext until getStatus for cursor 30 returns 101.
			// The cursor is then closed so it can be opened again on the next call.
			while ( (pr_default.getStatus(30) != 101) )
			{
				// Codes are formatted with NToC to at most 10 digits, with no decimals and "." as
				// the separator, then left-trimmed. A code of 345 is stored as "345".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B32_A250EsqWsvCodigo[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(T000B32_A515EsqWsvDescricao[0]);
				pr_default.readNext(30);
			}
			pr_default.close(30);
		}

		/// <summary>
		/// Produces the same array output as GXDLAESQWSVCODIGO0B26, but takes its options from the
		/// list built for the DgiCns web-service code.
		/// </summary>
		protected void GXDLAESQDGICNSWSVCODIGO0B26( short A497EsqAmbiente )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAESQDGICNSWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				AddString( gxwrpcisep + "{") ;
				AddString( "\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\"") ;
				AddString( ",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"") ;
				AddString( "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]");
		}

		/// <summary>
		/// Refills dynEsqDgiCnsWsvCodigo. It uses the same clearing rule and code re-formatting as
		/// GXAESQWSVCODIGO_html0B26, but its options come from cursor 31.
		/// </summary>
		protected void GXAESQDGICNSWSVCODIGO_html0B26( short A497EsqAmbiente )
		{
			long gxdynajaxvalue;
			GXDLAESQDGICNSWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynEsqDgiCnsWsvCodigo.removeAllItems();
			}
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				gxdynajaxvalue = (long)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
				dynEsqDgiCnsWsvCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Builds the same placeholder-plus-rows lists from cursor 31, which is also filtered by
		/// A497EsqAmbiente. Codes come from A1177EsqDgiCnsWsvCodigo, and descriptions come from
		/// A1178EsqDgiCnsWsvDescricao.
		/// </summary>
		protected void GXDLAESQDGICNSWSVCODIGO_data0B26( short A497EsqAmbiente )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("");
			/* Using cursor T000B33 */
			pr_default.execute(31, new Object[] {A497EsqAmbiente});
			while ( (pr_default.getStatus(31) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B33_A1177EsqDgiCnsWsvCodigo[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(T000B33_A1178EsqDgiCnsWsvDescricao[0]);
				pr_default.readNext(31);
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Produces the same array output as the other GXDLA methods, using the options built for
		/// the DgiCnR web-service code.
		/// </summary>
		protected void GXDLAESQDGICNRWSVCODIGO0B26( short A497EsqAmbiente )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLAESQDGICNRWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				AddString( gxwrpcisep + "{") ;
				AddString( "\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\"") ;
				AddString( ",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"") ;
				AddString( "}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]");
		}

		/// <summary>
		/// Refills dynEsqDgiCnRWsvCodigo from cursor 32. It uses the same clearing rule as the
		/// other _html methods, and the same Val, Str and Trim round trip for each code.
		/// </summary>
		protected void GXAESQDGICNRWSVCODIGO_html0B26( short A497EsqAmbiente )
		{
			long gxdynajaxvalue;
			GXDLAESQDGICNRWSVCODIGO_data0B26( A497EsqAmbiente) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynEsqDgiCnRWsvCodigo.removeAllItems();
			}
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				gxdynajaxvalue = (long)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
				dynEsqDgiCnRWsvCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 10, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Loads the DgiCnR options from cursor 32, again filtered by A497EsqAmbiente. Each
		/// description is taken from the cursor's A268WsvDescricao column, which is stored
		/// alongside the code from A1366EsqDgiCnRWsvCodigo.
		/// </summary>
		protected void GXDLAESQDGICNRWSVCODIGO_data0B26( short A497EsqAmbiente )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("");
			/* Using cursor T000B34 */
			pr_default.execute(32, new Object[] {A497EsqAmbiente});
			// Reading continues until cursor 32 reports status 101. The cursor is then closed
			// before the lists are used by the caller.
			while ( (pr_default.getStatus(32) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000B34_A1366EsqDgiCnRWsvCodigo[0]), 10, 0, ".", "")));
				gxdynajaxctrldescr.Add(T000B34_A268WsvDescricao[0]);
				pr_default.readNext(32);
			}
			pr_default.close(32);
		}
	}

}
