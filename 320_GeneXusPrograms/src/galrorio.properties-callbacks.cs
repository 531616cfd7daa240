/*
 * Backs a general-parameters web form and answers its server callbacks. StandaloneModalInsert
 * copies each i-prefixed initial value into the matching A-prefixed attribute and echoes it to the
 * browser through the AJAX context. define_styles and include_jscripts register the stylesheets
 * and scripts the page needs. initialize_properties runs init_default_properties first, which
 * binds each control field to its HTML id, and then sets captions, colours and Visible/Enabled
 * flags. The XC_* methods run a procedure, in three cases only when a guard holds, and then write
 * a small bracketed array to the web response.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using System.Xml.Xsl;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.XML;
using System;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each attribute is set from its i-prefixed counterpart and then sent to the client, so
		/// the browser form shows the same values the server holds. Numeric attributes are
		/// formatted with StringUtil.Str(value, length, decimals) and usually left-trimmed, while
		/// string attributes such as the ambient and flag fields are sent unchanged. The assign and
		/// send steps stay paired so the client never shows an attribute the server did not just
		/// set.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1837ParDiaLimiteActivaciones = i1837ParDiaLimiteActivaciones;
			// LTrim removes the leading padding Str adds to reach the width of 4. Only the digits,
			// for example "15", reach the client.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
			A1836ParDiaLimiteInactivaciones = i1836ParDiaLimiteInactivaciones;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
			A1781ParMostraComunGCP = i1781ParMostraComunGCP;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
			A1780ParIntervaloConsultaLicencia = i1780ParIntervaloConsultaLicencia;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
			A1764ParSincNubeIntentos = i1764ParSincNubeIntentos;
			// Width 18 with no decimals leaves room for the largest counter value this attribute
			// can hold before it is trimmed.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrim( StringUtil.Str( (decimal)(A1764ParSincNubeIntentos), 18, 0)));
			A1763ParTipoDorraVia = i1763ParTipoDorraVia;
			// Clearing the n-flag marks the attribute as holding a value rather than null. Only
			// four attributes in this method have their flag reset: 1763, 1649, 1510 and 1324.
			n1763ParTipoDorraVia = false;
			// Single-digit code fields are sent with width 1 and no LTrim, because a value from 0
			// to 9 fills the whole width and there is no padding to strip.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
			A1679ParVersaoSincInHouse = i1679ParVersaoSincInHouse;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrim( StringUtil.Str( (decimal)(A1679ParVersaoSincInHouse), 18, 0)));
			A1657ParSolicitaLicensaBMS = i1657ParSolicitaLicensaBMS;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
			A1656ParValToleranciaMontos = i1656ParValToleranciaMontos;
			// Str with width 4 and 2 decimals renders a tolerance of 1.5 as "1.50". This is one of
			// only two attributes here formatted with decimal places.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
			A1655ParNovosRecursosPELNORA130 = i1655ParNovosRecursosPELNORA130;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
			A1651ParUtiPelnora130 = i1651ParUtiPelnora130;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
			A1650ParQtdRangoAnular = i1650ParQtdRangoAnular;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
			A1649ParFormatoV19 = i1649ParFormatoV19;
			n1649ParFormatoV19 = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
			A1637ParAlgoritmoFirma = i1637ParAlgoritmoFirma;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			A1612ParTipoActualizacionConector = i1612ParTipoActualizacionConector;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			A1595ParActualizarCorreoIntervalo = i1595ParActualizarCorreoIntervalo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
			A1594ParActualizarCorreoReceptor = i1594ParActualizarCorreoReceptor;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
			A1589ParAmbienteProducao = i1589ParAmbienteProducao;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
			A1588ParAmbienteHomologacao = i1588ParAmbienteHomologacao;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
			A1587ParAmbienteTesting = i1587ParAmbienteTesting;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
			A1561ParValidacaoSincOffline = i1561ParValidacaoSincOffline;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
			A1510ParLogRequisicoes = i1510ParLogRequisicoes;
			n1510ParLogRequisicoes = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
			A1324ParVerDatabase = i1324ParVerDatabase;
			n1324ParVerDatabase = false;
			// Width 10 with 2 decimals, so a database version of 3.25 reaches the client as "3.25"
			// after trimming.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1324ParVerDatabase", StringUtil.LTrim( StringUtil.Str( A1324ParVerDatabase, 10, 2)));
			A996ParWebSincronizar = i996ParWebSincronizar;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
			A994ParWebTipo = i994ParWebTipo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
			A506ParSegurancaLDAP = i506ParSegurancaLDAP;
			// Sent with width 1 like the other single-digit codes, so it reaches the client
			// unpadded.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
			A1319ParRutDGITestes = i1319ParRutDGITestes;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
		}

		/// <summary>
		/// Adds the calendar stylesheet, then the current theme's stylesheet with a
		/// cache-invalidation token as its query string. After that it adds every script URL the
		/// form has collected in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The theme file name is built from context.GetTheme(), so the sheet follows whatever
			// theme initialize_properties or later code set.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Walks the collection with a 1-based index up to and including Count. An empty
			// collection adds no scripts. idxLst is a class field, so the loop resets it to 1
			// before starting.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is right-trimmed before use, so stored names with trailing spaces
				// still resolve. Every script gets the same fixed query suffix.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201991716594080", true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Registers the message file, the shared runtime script and the page's own script, in that
		/// order. The page script is added last so the two libraries are already listed ahead of
		/// it.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ));
			// The runtime script's query string comes from the build number the context returns
			// for the given argument, so a new build changes the URL the browser requests.
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 126726));
			context.AddJavascriptSource("galrorio.js", "?201991716594081");
		}

		/// <summary>
		/// Assigns the id string each control uses in the rendered HTML and in AJAX attribute
		/// assignments. initialize_properties and other code read these fields, so this method must
		/// run before them.
		/// </summary>
		protected void init_default_properties( )
		{
			// Label fields have the lbl prefix, edit fields edt, combos cmb, checkboxes chk,
			// buttons btt and tables tbl. The assigned ids are mostly the upper-cased remainder of
			// the field name.
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblockpardirarquivos_Internalname = "TEXTBLOCKPARDIRARQUIVOS";
			edtParDirArquivos_Internalname = "PARDIRARQUIVOS";
			lblTxtparwebtipo_Internalname = "TXTPARWEBTIPO";
			cmbParWebTipo_Internalname = "PARWEBTIPO";
			lblTxtajudaparwebtipo_Internalname = "TXTAJUDAPARWEBTIPO";
			lblTxteditarws_Internalname = "TXTEDITARWS";
			lblTextblockparfus_Internalname = "TEXTBLOCKPARFUS";
			cmbParFusoHorario_Internalname = "PARFUSOHORARIO";
			lblTxtajudafusohorario_Internalname = "TXTAJUDAFUSOHORARIO";
			lblTextblockparfus4_Internalname = "TEXTBLOCKPARFUS4";
			edtParExpLimite_Internalname = "PAREXPLIMITE";
			lblTxbparlogrequisicoes2_Internalname = "TXBPARLOGREQUISICOES2";
			edtParQtdDocRequisicao_Internalname = "PARQTDDOCREQUISICAO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtParQtdRangoAnular_Internalname = "PARQTDRANGOANULAR";
			lblTxtajudaqtdanulacao_Internalname = "TXTAJUDAQTDANULACAO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			cmbParValidacaoSincOffline_Internalname = "PARVALIDACAOSINCOFFLINE";
			lblTxbparlogrequisicoes3_Internalname = "TXBPARLOGREQUISICOES3";
			cmbParIntCBD_Internalname = "PARINTCBD";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			// The id assigned here does not follow the field name. Anything that looks this combo
			// up by id must use this string.
			cmbParNovosRecursosPELNORA130_Internalname = "PARNOVOSRECURSOSHNUC130";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			chkParAmbienteTesting_Internalname = "PARAMBIENTETESTING";
			chkParAmbienteProducao_Internalname = "PARAMBIENTEPRODUCAO";
			chkParAmbienteHomologacao_Internalname = "PARAMBIENTEHOMOLOGACAO";
			lblTxbparlogrequisicoes_Internalname = "TXBPARLOGREQUISICOES";
			cmbParLogRequisicoes_Internalname = "PARLOGREQUISICOES";
			lblTxbparmostracomungcp_Internalname = "TXBPARMOSTRACOMUNGCP";
			cmbParMostraComunGCP_Internalname = "PARMOSTRACOMUNGCP";
			lblTxbconfcobranza_Internalname = "TXBCONFCOBRANZA";
			lblTxbparintervaloconsultalicencia_Internalname = "TXBPARINTERVALOCONSULTALICENCIA";
			edtParIntervaloConsultaLicencia_Internalname = "PARINTERVALOCONSULTALICENCIA";
			lblTxbdiasaux_Internalname = "TXBDIASAUX";
			lblTxtajudaintconsulta_Internalname = "TXTAJUDAINTCONSULTA";
			lblTxbpardialimiteinactivaciones_Internalname = "TXBPARDIALIMITEINACTIVACIONES";
			edtParDiaLimiteInactivaciones_Internalname = "PARDIALIMITEINACTIVACIONES";
			lblTxbajudadiainactvacion_Internalname = "TXBAJUDADIAINACTVACION";
			lblTxbpardialimiteactivaciones_Internalname = "TXBPARDIALIMITEACTIVACIONES";
			edtParDiaLimiteActivaciones_Internalname = "PARDIALIMITEACTIVACIONES";
			lblTxbajudadiaactvacion_Internalname = "TXBAJUDADIAACTVACION";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTxtcontrolemgt_Internalname = "TXTCONTROLEMGT";
			lblTextblockparrutdgi_Internalname = "TEXTBLOCKPARRUTDGI";
			edtParRutDGI_Internalname = "PARRUTDGI";
			lblTextblockparrutdgitestes_Internalname = "TEXTBLOCKPARRUTDGITESTES";
			edtParRutDGITestes_Internalname = "PARRUTDGITESTES";
			lblTextblockparformatov19_Internalname = "TEXTBLOCKPARFORMATOV19";
			cmbParFormatoV19_Internalname = "PARFORMATOV19";
			lblTextblockparalgoritmofirma_Internalname = "TEXTBLOCKPARALGORITMOFIRMA";
			cmbParAlgoritmoFirma_Internalname = "PARALGORITMOFIRMA";
			lblTextblockparfus5_Internalname = "TEXTBLOCKPARFUS5";
			edtParUICotizacion_Internalname = "PARUICOTIZACION";
			lblTxbparvaltoleranciamontos_Internalname = "TXBPARVALTOLERANCIAMONTOS";
			edtParValToleranciaMontos_Internalname = "PARVALTOLERANCIAMONTOS";
			lblTxtajudavalmontos_Internalname = "TXTAJUDAVALMONTOS";
			lblTxbparstatusdgi_Internalname = "TXBPARSTATUSDGI";
			cmbParStatusDGI_Internalname = "PARSTATUSDGI";
			lblTxtajudacomunicacao_Internalname = "TXTAJUDACOMUNICACAO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblockparfus6_Internalname = "TEXTBLOCKPARFUS6";
			cmbParTipoActualizacionConector_Internalname = "PARTIPOACTUALIZACIONCONECTOR";
			lblTextblockparfus7_Internalname = "TEXTBLOCKPARFUS7";
			edtParFchHorActualizacionConector_Internalname = "PARFCHHORACTUALIZACIONCONECTOR";
			// This id differs from the one above only by the leading "v". The two controls share a
			// name stem but are separate page elements.
			edtavParfchhoractualizacionconector_Internalname = "vPARFCHHORACTUALIZACIONCONECTOR";
			lblTxbautomatico_Internalname = "TXBAUTOMATICO";
			lblTxbeditar_Internalname = "TXBEDITAR";
			tblTbfchatualizacaoconector_Internalname = "TBFCHATUALIZACAOCONECTOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbParActualizarCorreoReceptor_Internalname = "PARACTUALIZARCORREORECEPTOR";
			edtParActualizarCorreoIntervalo_Internalname = "PARACTUALIZARCORREOINTERVALO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTxtajudaatucorreo_Internalname = "TXTAJUDAATUCORREO";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblockparfus3_Internalname = "TEXTBLOCKPARFUS3";
			edtavVersao_Internalname = "vVERSAO";
			lblTxtparverconector_Internalname = "TXTPARVERCONECTOR";
			edtParVerConector_Internalname = "PARVERCONECTOR";
			lblTxtparverconector2_Internalname = "TXTPARVERCONECTOR2";
			edtParFchHorActualizacionVersion_Internalname = "PARFCHHORACTUALIZACIONVERSION";
			lblTextblockparfchhorsncdgirucemisores_Internalname = "TEXTBLOCKPARFCHHORSNCDGIRUCEMISORES";
			edtParFchHorSncDGIRucEmisores_Internalname = "PARFCHHORSNCDGIRUCEMISORES";
			lblTextblockparsincnubefchhorault_Internalname = "TEXTBLOCKPARSINCNUBEFCHHORAULT";
			edtParSincNubeFchHoraUlt_Internalname = "PARSINCNUBEFCHHORAULT";
			lblTxbparlogrequisicoes4_Internalname = "TXBPARLOGREQUISICOES4";
			edtParVerXSD_Internalname = "PARVERXSD";
			lblTxbjavascript_Internalname = "TXBJAVASCRIPT";
			bttBtn_enter_Internalname = "BTN_ENTER";
			edtParCodigo_Internalname = "PARCODIGO";
			tblTblconteudo_Internalname = "TBLCONTEUDO";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			// The form itself gets the id "FORM", which other ids on the page must not reuse.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the default theme, binds the control ids, then sets the form's header, colours and
		/// caption and each control's initial flags. Visible and Enabled use 1 for on and 0 for
		/// off. Fields showing codes, versions and timestamps start with Enabled 0 and appear
		/// read-only, while editable parameters start at 1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( );
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is white, so the form background starts white and the text colour 0 starts
			// black.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Parámetros Generales";
			lblTxbeditar_Visible = 1;
			lblTxbautomatico_Visible = 1;
			edtavParfchhoractualizacionconector_Jsonclick = "";
			edtavParfchhoractualizacionconector_Class = "Attribute";
			// This variable-backed timestamp starts read-only but visible, matching the
			// attribute-backed timestamp beside it.
			edtavParfchhoractualizacionconector_Enabled = 0;
			edtavParfchhoractualizacionconector_Visible = 1;
			edtParFchHorActualizacionConector_Jsonclick = "";
			edtParFchHorActualizacionConector_Enabled = 0;
			edtParFchHorActualizacionConector_Visible = 1;
			tblTbfchatualizacaoconector_Visible = 1;
			edtParCodigo_Jsonclick = "";
			// The key field is shown but not editable, so the record key on this form cannot be
			// changed from the page.
			edtParCodigo_Enabled = 0;
			edtParCodigo_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			lblTxbjavascript_Caption = "txbJavaScript";
			edtParVerXSD_Jsonclick = "";
			edtParVerXSD_Enabled = 0;
			edtParSincNubeFchHoraUlt_Jsonclick = "";
			edtParSincNubeFchHoraUlt_Enabled = 0;
			edtParSincNubeFchHoraUlt_Visible = 1;
			lblTextblockparsincnubefchhorault_Visible = 1;
			edtParFchHorSncDGIRucEmisores_Jsonclick = "";
			edtParFchHorSncDGIRucEmisores_Enabled = 0;
			edtParFchHorActualizacionVersion_Jsonclick = "";
			edtParFchHorActualizacionVersion_Enabled = 0;
			edtParVerConector_Jsonclick = "";
			edtParVerConector_Enabled = 0;
			edtavVersao_Jsonclick = "";
			edtavVersao_Enabled = 0;
			lblTxtajudaatucorreo_Caption = "txtAjudaAtuCorreo";
			edtParActualizarCorreoIntervalo_Jsonclick = "";
			edtParActualizarCorreoIntervalo_Enabled = 1;
			cmbParActualizarCorreoReceptor_Jsonclick = "";
			// Combo boxes keep Enabled and BackColor on the control object itself. Edit fields and
			// labels use separate _Enabled, _Visible and _Class fields instead, so code that
			// toggles state must use the form matching the control type.
			cmbParActualizarCorreoReceptor.Enabled = 1;
			rowRowfechaatualizacaoconector_Class = "";
			cmbParTipoActualizacionConector_Jsonclick = "";
			cmbParTipoActualizacionConector.Enabled = 1;
			rowRowtipoatualizacaoconector_Class = "";
			lblTxtajudacomunicacao_Caption = "txtAjudaComunicacao";
			cmbParStatusDGI_Jsonclick = "";
			cmbParStatusDGI.Enabled = 1;
			cmbParStatusDGI_Class = "";
			// The status and algorithm combos, and later the three ambient checkboxes, get an
			// explicit white background alongside being enabled.
			cmbParStatusDGI.BackColor = (int)(0xFFFFFF);
			lblTxtajudavalmontos_Caption = "txtAjudaValMontos";
			edtParValToleranciaMontos_Jsonclick = "";
			edtParValToleranciaMontos_Class = "Attribute";
			edtParValToleranciaMontos_Enabled = 1;
			edtParUICotizacion_Jsonclick = "";
			// Several edit fields get the CSS class "Teste" instead of "Attribute", so they render
			// with a different style than the other inputs.
			edtParUICotizacion_Class = "Teste";
			edtParUICotizacion_Enabled = 1;
			cmbParAlgoritmoFirma_Jsonclick = "";
			cmbParAlgoritmoFirma.Enabled = 1;
			cmbParAlgoritmoFirma_Class = "";
			cmbParAlgoritmoFirma.BackColor = (int)(0xFFFFFF);
			cmbParFormatoV19_Jsonclick = "";
			cmbParFormatoV19.Enabled = 1;
			cmbParFormatoV19_Class = "Attribute";
			edtParRutDGITestes_Jsonclick = "";
			edtParRutDGITestes_Class = "Teste";
			edtParRutDGITestes_Enabled = 1;
			edtParRutDGI_Jsonclick = "";
			edtParRutDGI_Class = "Teste";
			edtParRutDGI_Enabled = 1;
			lblTxtcontrolemgt_Caption = "txtControleMgt";
			rowRowconfcobranza4_Class = "";
			lblTxbajudadiaactvacion_Caption = "TxbAjudaDiaActvacion";
			lblTxbajudadiaactvacion_Visible = 1;
			edtParDiaLimiteActivaciones_Jsonclick = "";
			edtParDiaLimiteActivaciones_Enabled = 1;
			edtParDiaLimiteActivaciones_Visible = 1;
			lblTxbpardialimiteactivaciones_Visible = 1;
			rowRowconfcobranza3_Class = "";
			lblTxbajudadiainactvacion_Caption = "TxbAjudaDiaInactvacion";
			lblTxbajudadiainactvacion_Visible = 1;
			edtParDiaLimiteInactivaciones_Jsonclick = "";
			edtParDiaLimiteInactivaciones_Enabled = 1;
			edtParDiaLimiteInactivaciones_Visible = 1;
			lblTxbpardialimiteinactivaciones_Visible = 1;
			rowRowconfcobranza2_Class = "";
			lblTxtajudaintconsulta_Caption = "txtAjudaIntConsulta";
			lblTxtajudaintconsulta_Visible = 1;
			lblTxbdiasaux_Visible = 1;
			edtParIntervaloConsultaLicencia_Jsonclick = "";
			edtParIntervaloConsultaLicencia_Class = "Teste";
			edtParIntervaloConsultaLicencia_Enabled = 1;
			edtParIntervaloConsultaLicencia_Visible = 1;
			lblTxbparintervaloconsultalicencia_Visible = 1;
			rowRowconfcobranza1_Class = "";
			// The collection-settings title label and the licence, activation and inactivation
			// fields below all start visible. Their row classes start empty.
			lblTxbconfcobranza_Visible = 1;
			rowRowtitconfcobranza_Class = "";
			cmbParMostraComunGCP_Jsonclick = "";
			cmbParMostraComunGCP.Enabled = 1;
			cmbParMostraComunGCP.Visible = 1;
			lblTxbparmostracomungcp_Visible = 1;
			cmbParLogRequisicoes_Jsonclick = "";
			cmbParLogRequisicoes.Enabled = 1;
			cmbParLogRequisicoes.Visible = 1;
			lblTxbparlogrequisicoes_Visible = 1;
			chkParAmbienteHomologacao.BackColor = (int)(0xFFFFFF);
			chkParAmbienteHomologacao.Enabled = 1;
			chkParAmbienteProducao.BackColor = (int)(0xFFFFFF);
			chkParAmbienteProducao.Enabled = 1;
			chkParAmbienteTesting.BackColor = (int)(0xFFFFFF);
			chkParAmbienteTesting.Enabled = 1;
			cmbParNovosRecursosPELNORA130_Jsonclick = "";
			cmbParNovosRecursosPELNORA130.Enabled = 1;
			cmbParIntCBD_Jsonclick = "";
			cmbParIntCBD.Enabled = 1;
			cmbParValidacaoSincOffline_Jsonclick = "";
			cmbParValidacaoSincOffline.Enabled = 1;
			lblTxtajudaqtdanulacao_Caption = "txtAjudaQtdAnulacao";
			edtParQtdRangoAnular_Jsonclick = "";
			edtParQtdRangoAnular_Enabled = 1;
			edtParQtdDocRequisicao_Jsonclick = "";
			edtParQtdDocRequisicao_Enabled = 1;
			edtParExpLimite_Jsonclick = "";
			edtParExpLimite_Enabled = 1;
			lblTxtajudafusohorario_Caption = "txtAjudaFusoHorario";
			cmbParFusoHorario_Jsonclick = "";
			cmbParFusoHorario.Enabled = 1;
			lblTxteditarws_Visible = 1;
			lblTxtajudaparwebtipo_Caption = "txtAjudaParWebTipo";
			cmbParWebTipo_Jsonclick = "";
			cmbParWebTipo.Enabled = 1;
			edtParDirArquivos_Jsonclick = "";
			edtParDirArquivos_Enabled = 1;
			bttBtnvoltar_Visible = 1;
			lblTxttitulo_Caption = "txtTitulo";
			// The message div starts with background 0x000000, which is black.
			divTxtmensagem_Backcolor = (int)(0x000000);
		}

		protected void dynload_actions( )
		{
		}


		/// <summary>
		/// Calls pnuc009 with true and 0 passed by reference and receives AV21Versao as an out
		/// value. It then sends that value to the client as an attribute assignment and also writes
		/// it into the response body. The body reads [["&lt;value&gt;"],101], with the value
		/// JavaScript-escaped.
		/// </summary>
		protected void XC_59_0G31( )
		{
			/* Start For Action. */
			GXt_boolean1 = true;
			// Both ref arguments are reset before every call, so values left in these shared
			// fields by earlier calls do not carry over.
			GXt_decimal3 = (decimal)(0);
			new pnuc009(context ).execute(ref  GXt_boolean1, out  AV21Versao, ref  GXt_decimal3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Versao", AV21Versao);
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			// EncodeJSConstant escapes the version text so quotes or backslashes inside it cannot
			// end the quoted string early.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( AV21Versao)+"\"");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}

		/// <summary>
		/// Runs pnuc198 with no arguments. Writing an empty string leaves the inner array empty, so
		/// the body is [[],101].
		/// </summary>
		protected void XC_60_0G31( )
		{
			/* Start For Action. */
			new pnuc198(context ).execute();
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}

		/// <summary>
		/// The parameter hides the class field of the same name, so the caller's value decides the
		/// branch. pnuc113 runs only when that value is 3, for example not when it is 1 or 2. The
		/// response body is [[],101] in every case.
		/// </summary>
		protected void XC_61_0G31( short A994ParWebTipo )
		{
			/* Start For Action. */
			if ( A994ParWebTipo == 3 )
			{
			   new pnuc113(context ).execute();
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}

		/// <summary>
		/// O225ParRutDGI holds the value before editing and A225ParRutDGI the current one. pnuc052
		/// runs only when the two differ and Gx_mode is not "INS", so creating a record never
		/// triggers it. It receives 0, a Spanish text naming the old and new values, AV43Pgmname
		/// and 0.
		/// </summary>
		protected void XC_62_0G31( )
		{
			/* Start For Action. */
			if ( ( StringUtil.StrCmp(O225ParRutDGI, A225ParRutDGI) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				// For example, a change from "A" to "B" produces a text ending in "de A para B",
				// built by plain concatenation.
				new pnuc052(context ).execute(  0, "El RUT de la DGI fue cambiado en los parámetros generales de "+O225ParRutDGI+" para "+A225ParRutDGI, AV43Pgmname,  0);
				// AV43Pgmname, which was passed to pnuc052, is sent back to the client only on
				// this branch.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}

		/// <summary>
		/// Same guard and call as the RUT callback, applied to the files-directory parameter: it
		/// fires only when the directory changed and the mode is not insert. The body is [[],101]
		/// either way.
		/// </summary>
		protected void XC_63_0G31( )
		{
			/* Start For Action. */
			if ( ( StringUtil.StrCmp(O246ParDirArquivos, A246ParDirArquivos) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				new pnuc052(context ).execute(  0, "El directorio de los archivos en los parámetros generales fue cambiado de "+O246ParDirArquivos+" para "+A246ParDirArquivos, AV43Pgmname,  0);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}

		/// <summary>
		/// Same pattern for the LDAP authentication method. O503ParMetodoAuthLDAP and
		/// A503ParMetodoAuthLDAP are compared with StrCmp, so any textual difference counts as a
		/// change.
		/// </summary>
		protected void XC_64_0G31( )
		{
			/* Start For Action. */
			if ( ( StringUtil.StrCmp(O503ParMetodoAuthLDAP, A503ParMetodoAuthLDAP) != 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				new pnuc052(context ).execute(  0, "El método de autenticación LDAP en los parámetros generales fue cambiado de "+O503ParMetodoAuthLDAP+" para "+A503ParMetodoAuthLDAP, AV43Pgmname,  0);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			}
			// Headers are set after the procedure call, so the response is the same whether or not
			// pnuc052 ran.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("["+"[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			bool enableOutput = false;
			context.GX_webresponse.AddString(","+"101");
			context.GX_webresponse.AddString("]");
		}
	}
}
