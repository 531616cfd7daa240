/*
 * Sets up the server side of the "Puntos de emisión" web form. It names each control, fills the
 * fixed combo boxes, gives controls and variables their starting values, declares what each field
 * validator sends and receives, allocates the database buffers, and releases resources on cleanup.
 * initialize creates every working variable, collection and buffer array, then wires the buffers
 * to the data store for the partner and connector-settings queries. initialize_properties runs
 * init_default_properties first, then sets captions, visibility and click handlers.
 * init_web_controls fills the combos and pushes the bound variables to the client. Those same
 * variables travel in and out of the validators declared in InitializeDynEvents.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills each combo box with code/label pairs, then passes its bound variable through
		/// getValidValue. The result is sent to the client with AssignAttri, so browser and server
		/// start from the same value. The three checkboxes only get a name, an empty caption and a
		/// checked value before their flag is sent the same way.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavStatuspdeordem.Name = "vSTATUSPDEORDEM";
			cmbavStatuspdeordem.WebTags = "";
			// The first item is the blank choice. Its key is 0 formatted two wide (" 0") and
			// trimmed to "0", with an empty label.
			cmbavStatuspdeordem.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavStatuspdeordem.addItem("1", "Online", 0);
			cmbavStatuspdeordem.addItem("2", "Offline", 0);
			cmbavStatuspdeordem.addItem("3", "Bloqueado", 0);
			cmbavStatuspdeordem.addItem("4", "No instalado", 0);
			if ( cmbavStatuspdeordem.ItemCount > 0 )
			{
				// Numeric combos take a round trip. The short is formatted as text, passed to
				// getValidValue, and parsed back with Val using "." as the decimal point. For
				// example, 3 becomes "3", stays "3" and returns as 3, which then becomes the
				// selected item.
				AV37StatusPDEOrdem = (short)(NumberUtil.Val( cmbavStatuspdeordem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37StatusPDEOrdem), 2, 0))), "."));
				// LTrimStr drops the leading space that the two-wide format adds, so a value like
				// 4 is sent as "4".
				AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
			}
			cmbavFiltrotipoversao.Name = "vFILTROTIPOVERSAO";
			cmbavFiltrotipoversao.WebTags = "";
			// No items are added to this combo in this method, so the block runs only if the combo
			// already holds items when the method is called.
			if ( cmbavFiltrotipoversao.ItemCount > 0 )
			{
				AV73FiltroTipoVersao = (short)(NumberUtil.Val( cmbavFiltrotipoversao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0))), "."));
				// This value uses a one-character format, so only single-digit codes keep their
				// full text.
				AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
			}
			cmbavTipodata.Name = "vTIPODATA";
			cmbavTipodata.WebTags = "";
			// The text combo's blank choice has an empty key. Its variable is validated directly
			// as a string, with no numeric conversion.
			cmbavTipodata.addItem("", "", 0);
			cmbavTipodata.addItem("R", "Registro", 0);
			cmbavTipodata.addItem("C", "Comunicación", 0);
			cmbavTipodata.addItem("S", "Sincronización", 0);
			if ( cmbavTipodata.ItemCount > 0 )
			{
				AV30TipoData = cmbavTipodata.getValidValue(AV30TipoData);
				AssignAttri("", false, "AV30TipoData", AV30TipoData);
			}
			cmbavTipobuscasocio.Name = "vTIPOBUSCASOCIO";
			cmbavTipobuscasocio.WebTags = "";
			// Same blank-item pattern as the status combo, but formatted one wide, because search
			// types are single digits.
			cmbavTipobuscasocio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavTipobuscasocio.addItem("1", "Nombre", 0);
			cmbavTipobuscasocio.addItem("2", "Clave de Socio", 0);
			if ( cmbavTipobuscasocio.ItemCount > 0 )
			{
				AV126TipoBuscaSocio = (short)(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0))), "."));
				AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
			}
			// The partner combo only gets a name here. It is a dynamic control, and no items are
			// added to it in this method.
			dynavSocclavesocio.Name = "vSOCCLAVESOCIO";
			dynavSocclavesocio.WebTags = "";
			chkavIsjaexecutouload.Name = "vISJAEXECUTOULOAD";
			chkavIsjaexecutouload.WebTags = "";
			chkavIsjaexecutouload.Caption = "";
			AssignProp("", false, chkavIsjaexecutouload_Internalname, "TitleCaption", chkavIsjaexecutouload.Caption, true);
			// The checked value is set to the text "false". The flag's own value is converted to a
			// string and back before it is sent to the client.
			chkavIsjaexecutouload.CheckedValue = "false";
			AV117isJaExecutouLoad = StringUtil.StrToBool( StringUtil.BoolToStr( AV117isJaExecutouLoad));
			AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
			chkavIsjaexecutourefresh.Name = "vISJAEXECUTOUREFRESH";
			chkavIsjaexecutourefresh.WebTags = "";
			chkavIsjaexecutourefresh.Caption = "";
			AssignProp("", false, chkavIsjaexecutourefresh_Internalname, "TitleCaption", chkavIsjaexecutourefresh.Caption, true);
			chkavIsjaexecutourefresh.CheckedValue = "false";
			AV131isJaExecutouRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV131isJaExecutouRefresh));
			AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
			chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
			chkavIsveiodamesmatela.WebTags = "";
			chkavIsveiodamesmatela.Caption = "";
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
			chkavIsveiodamesmatela.CheckedValue = "false";
			AV129isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV129isVeioDaMesmaTela));
			AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
		}

		/// <summary>
		/// Maps each control field to the internal name used as its identifier on the page.
		/// Controls bound to variables use "v" plus the upper-case variable name, such as
		/// vSOCCLAVESOCIO. That is the same name the validator metadata uses in its fld entries, so
		/// the two must stay in step.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagematualizacao_Internalname = "TXTMENSAGEMATUALIZACAO";
			lblTxtmensagemconector_Internalname = "TXTMENSAGEMCONECTOR";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtmsgupdpde_Internalname = "TXTMSGUPDPDE";
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtavFiltroempcodigo_Internalname = "vFILTROEMPCODIGO";
			edtavFiltroempnomsucursal_Internalname = "vFILTROEMPNOMSUCURSAL";
			edtavFiltroempruc_Internalname = "vFILTROEMPRUC";
			edtavFiltroempcoddgisucursal_Internalname = "vFILTROEMPCODDGISUCURSAL";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavPdecodigoini_Internalname = "vPDECODIGOINI";
			edtavPdecodigofinal_Internalname = "vPDECODIGOFINAL";
			edtavPdeapodo_Internalname = "vPDEAPODO";
			cmbavStatuspdeordem_Internalname = "vSTATUSPDEORDEM";
			cmbavFiltrotipoversao_Internalname = "vFILTROTIPOVERSAO";
			edtavPdeversao_Internalname = "vPDEVERSAO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTxbsociodesc_Internalname = "TXBSOCIODESC";
			cmbavTipodata_Internalname = "vTIPODATA";
			edtavDatafiltroini_Internalname = "vDATAFILTROINI";
			edtavDatafiltrofim_Internalname = "vDATAFILTROFIM";
			cmbavTipobuscasocio_Internalname = "vTIPOBUSCASOCIO";
			edtavFiltrochaveparceiro_Internalname = "vFILTROCHAVEPARCEIRO";
			dynavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
			tblTable2_Internalname = "TABLE2";
			edtavParverconector_Internalname = "vPARVERCONECTOR";
			edtavFunjspdecodigo_Internalname = "vFUNJSPDECODIGO";
			bttButton1_Internalname = "BUTTON1";
			edtavParfchhoractualizacionconector_Internalname = "vPARFCHHORACTUALIZACIONCONECTOR";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnadicionar_Internalname = "BTNADICIONAR";
			bttBtnactualizacionpde_Internalname = "BTNACTUALIZACIONPDE";
			bttAttbdxarquivos_Internalname = "ATTBDXARQUIVOS";
			lblTxtpontos_Internalname = "TXTPONTOS";
			divDivconteudo_Internalname = "DIVCONTEUDO";
			bttBtnmaspde_Internalname = "BTNMASPDE";
			tblTblprincipal_Internalname = "TBLPRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			divDivbtnrodape_Internalname = "DIVBTNRODAPE";
			lblTxbfuncjs_Internalname = "TXBFUNCJS";
			lblScrolltopjs_Internalname = "SCROLLTOPJS";
			edtavQtdretsdt_Internalname = "vQTDRETSDT";
			edtavCtrlindexsdt_Internalname = "vCTRLINDEXSDT";
			chkavIsjaexecutouload_Internalname = "vISJAEXECUTOULOAD";
			chkavIsjaexecutourefresh_Internalname = "vISJAEXECUTOUREFRESH";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			lblTxbjsmaispde_Internalname = "TXBJSMAISPDE";
			edtavHiddenauxhtml_Internalname = "vHIDDENAUXHTML";
			lblTxbexecutajs_Internalname = "TXBEXECUTAJS";
			// The form itself takes the fixed name FORM.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Applies the Blank theme and assigns internal names before any other property is touched.
		/// Then it makes the buttons, labels and hidden helpers visible and enabled, clears click
		/// scripts and row classes, and puts placeholder text in the JavaScript-holder labels.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties();
			chkavIsveiodamesmatela.Caption = "";
			chkavIsjaexecutourefresh.Caption = "";
			chkavIsjaexecutouload.Caption = "";
			dynavSocclavesocio_Jsonclick = "";
			edtavFiltrochaveparceiro_Jsonclick = "";
			cmbavTipobuscasocio_Jsonclick = "";
			edtavDatafiltrofim_Jsonclick = "";
			edtavDatafiltroini_Jsonclick = "";
			cmbavTipodata_Jsonclick = "";
			lblTxbsociodesc_Visible = 1;
			edtavPdeversao_Jsonclick = "";
			cmbavFiltrotipoversao_Jsonclick = "";
			cmbavStatuspdeordem_Jsonclick = "";
			edtavPdeapodo_Jsonclick = "";
			edtavPdecodigofinal_Jsonclick = "";
			edtavPdecodigoini_Jsonclick = "";
			edtavFiltroempcoddgisucursal_Jsonclick = "";
			edtavFiltroempruc_Jsonclick = "";
			edtavFiltroempnomsucursal_Jsonclick = "";
			edtavFiltroempcodigo_Jsonclick = "";
			rowRowfiladminfield_Class = "";
			rowRowfiladmincab_Class = "";
			bttBtnmaspde_Visible = 1;
			bttAttbdxarquivos_Visible = 1;
			bttBtnactualizacionpde_Visible = 1;
			bttBtnadicionar_Visible = 1;
			edtavParfchhoractualizacionconector_Jsonclick = "";
			edtavFunjspdecodigo_Jsonclick = "";
			edtavParverconector_Jsonclick = "";
			rowRowcamposaux_Class = "";
			// Labels such as this one start with their own control name as caption. Message labels
			// start empty.
			lblTxtpontos_Caption = "txtPontos";
			edtavPdeversao_Visible = 1;
			dynavSocclavesocio.Visible = 1;
			edtavFiltrochaveparceiro_Visible = 1;
			cmbavTipobuscasocio.Visible = 1;
			edtavParverconector_Visible = 1;
			lblTxttitulo_Caption = "txtTitulo";
			lblTxbexecutajs_Caption = "TxbExecutaJS";
			edtavHiddenauxhtml_Visible = 1;
			lblTxbjsmaispde_Caption = "TxbJSMaisPDE";
			chkavIsveiodamesmatela.Enabled = 1;
			chkavIsveiodamesmatela.Visible = 1;
			chkavIsjaexecutourefresh.Enabled = 1;
			chkavIsjaexecutourefresh.Visible = 1;
			chkavIsjaexecutouload.Enabled = 1;
			chkavIsjaexecutouload.Visible = 1;
			edtavCtrlindexsdt_Jsonclick = "";
			edtavCtrlindexsdt_Visible = 1;
			edtavQtdretsdt_Jsonclick = "";
			edtavQtdretsdt_Visible = 1;
			lblScrolltopjs_Caption = "ScrollTopJS";
			lblTxbfuncjs_Caption = "TxbFuncJS";
			lblTxtmsgupdpde_Caption = "";
			lblTxtmensagem_Caption = "";
			lblTxtmensagemconector_Caption = "";
			lblTxtmensagematualizacao_Caption = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// Sets the form background to white as a 24-bit RGB value, with text color 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Puntos de emisión";
		}

		/// <summary>
		/// Reports to the base class that this page does not support single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers client metadata for four field validators: status, start date, end date and
		/// connector update timestamp. Each validator is registered in two calls. The first string
		/// opens an object with the handler name and iparms, and the second starts with ",oparms"
		/// and closes the brace, so the two parts only make sense joined in this order. Every
		/// validator sends and receives the same five values: the partner combo, the partner key
		/// variable, and the three page-state flags.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_STATUSPDEORDEM","{handler:'Validv_Statuspdeordem',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_STATUSPDEORDEM",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_DATAFILTROINI","{handler:'Validv_Datafiltroini',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_DATAFILTROINI",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_DATAFILTROFIM","{handler:'Validv_Datafiltrofim',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_DATAFILTROFIM",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_PARFCHHORACTUALIZACIONCONECTOR","{handler:'Validv_Parfchhoractualizacionconector',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_PARFCHHORACTUALIZACIONCONECTOR",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:''},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:''},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:''},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
		}

		/// <summary>
		/// Writes any pending output, then runs the cursor-closing step. Database connections are
		/// closed only when IsMain is true.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// This method has no body, so cleanup closes no cursors through it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field a starting value: empty strings, DateTime.MinValue for dates, false
		/// for flags, new objects and collections. Later code can then read any of them without a
		/// null check. At the end it creates the data store and hides the helper controls.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// Holds hidden values that are excluded from change checks. It starts empty.
			forbiddenHiddens = new GXProperties();
			AV129isVeioDaMesmaTela = false;
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagematualizacao_Jsonclick = "";
			lblTxtmensagemconector_Jsonclick = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxtmsgupdpde_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbfuncjs_Jsonclick = "";
			lblScrolltopjs_Jsonclick = "";
			AV131isJaExecutouRefresh = false;
			lblTxbjsmaispde_Jsonclick = "";
			AV118hiddenAuxHtml = "";
			lblTxbexecutajs_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			// These two string collections receive the codes and descriptions of dynamic combo
			// items produced through AJAX.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			AV125SocClaveSocio = "";
			scmdbuf = "";
			// Each buffer is a one-element array that the data store fills with the current row.
			// The H009P2 arrays take the partner sequence number, key and name.
			H009P2_A1574SocSequencial = new long[1] ;
			H009P2_A1575SocClaveSocio = new string[] {""} ;
			H009P2_A1577SocRazaoSocial = new string[] {""} ;
			AV30TipoData = "";
			AV147Pgmdesc = "";
			AV146Pgmname = "";
			AV68FilTroEmpNomSucursal = "";
			AV69FiltroEmpRUC = "";
			AV26PdeApodo = "";
			AV54PdeVersao = "";
			// DateTime.MinValue stands for an empty date in the filter and timestamp variables.
			AV28DataFiltroIni = DateTime.MinValue;
			AV29DataFiltroFim = DateTime.MinValue;
			AV71FiltroChaveParceiro = "";
			AV46ParVerConector = "";
			AV92ParFchHorActualizacionConector = DateTime.MinValue;
			hsh = "";
			// The display state starts at 1. Most other scalar variables here start empty,
			// MinValue or false.
			AV25PdeEstadoExibicao = 1;
			AV5VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV77ChaveParceiro = "";
			AV15SDTBRead = new SdtSDTBread(context);
			// Takes the web session from the context, so session values are read and written
			// through this object.
			AV16WebSession = context.GetSession();
			// The H009P3 arrays hold one settings row. Each column array has a companion bool
			// array with an n prefix, listed next to it in the data store registration.
			H009P3_A224ParCodigo = new long[1] ;
			H009P3_A1843ParVerHASHNovoSimplificado = new string[] {""} ;
			H009P3_n1843ParVerHASHNovoSimplificado = new bool[] {false} ;
			H009P3_A1842ParVerHASHNovo = new string[] {""} ;
			H009P3_n1842ParVerHASHNovo = new bool[] {false} ;
			H009P3_A1085ParVerHASH = new string[] {""} ;
			H009P3_n1085ParVerHASH = new bool[] {false} ;
			H009P3_A1084ParVerConector = new string[] {""} ;
			H009P3_n1084ParVerConector = new bool[] {false} ;
			H009P3_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
			H009P3_n1611ParFchHorActualizacionConector = new bool[] {false} ;
			A1843ParVerHASHNovoSimplificado = "";
			A1842ParVerHASHNovo = "";
			A1085ParVerHASH = "";
			A1084ParVerConector = "";
			// The attribute copies of the settings columns start empty, so a settings row that is
			// never read leaves blanks rather than nulls.
			A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			AV142ParVerhashSimplificado = "";
			AV143ParVerHASHNovo = "";
			AV47ParVerHASH = "";
			AV139ZIP = "";
			AV141AuxHashBanco = "";
			AV101AuxYear = "";
			AV102AuxMonth = "";
			AV104AuxDay = "";
			AV105AuxHour = "";
			AV106AuxMinute = "";
			AV108AuxSecond = "";
			AV99AuxMsg = "";
			AV20auxHTML = "";
			AV53BtnModeloHTMLFont14 = "";
			AV124BtnModeloHTMLFont12 = "";
			AV19BtnModeloHTMLFont16 = "";
			AV13TodosPdeHTML = "";
			AV74EmpCodigoCollection = new GxSimpleCollection<long>();
			AV127AuxFiltroChaveParceiro = "";
			// The branch collections are built with the element name "Sucursal". This includes the
			// temporary GXt_ collection used to receive a returned list.
			AV78SDT_Sucursais_PELNORA007 = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			AV135SDT_Sucursais_do_Parceiro = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			GXt_objcol_SdtSDT_Sucursais_PELNORA007_Sucursal3 = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			AV133AuxEmpCodigoCollection = new GxSimpleCollection<long>();
			AV136SDT_Sucursais_do_Parceiro_Item = new SdtSDT_Sucursais_PELNORA007_Sucursal(context);
			GXt_objcol_int4 = new GxSimpleCollection<long>();
			AV81AuxPdeVersao = "";
			// Two separate SDT_QUARILIN instances are created, the main one and an auxiliary one,
			// along with a single reusable item object.
			AV33SDT_QUARILIN = new SdtSDT_QUARILIN(context);
			AV34SDT_QUARILIN_Item = new SdtSDT_QUARILIN_Item(context);
			AV122AuxSDT_QUARILIN = new SdtSDT_QUARILIN(context);
			// The string builder accumulates the generated HTML for the emission points.
			AV84htmlPDE = new SdtGxStrBuilder( context);
			AV116stringHtmlPDE = "";
			AV119msgretqtd = "";
			AV90TNUC026 = new SdtTNUC026(context);
			AV91mensagem = "";
			AV97ErrorDsc = "";
			// A window object is created in advance for popup use.
			AV96Window = new GXWindow();
			AV93ValDate = DateTime.MinValue;
			GXt_dtime6 = (DateTime)(DateTime.MinValue);
			GXt_dtime5 = (DateTime)(DateTime.MinValue);
			AV64PdeFchHorComunicacionStr = "";
			AV63PdeFchHorSincOfflineStr = "";
			AV57auxApodo = "";
			AV86BotaoHTML = "";
			AV130SDTFiltrosGestionPDE = new SdtSDTFiltrosGestionPDE(context);
			AV51HtmlMsg = "";
			AV50HtmlDetalhes = "";
			AV48newParVerHASH = "";
			AV49newParVerConector = "";
			AV52BaseMensagem = "";
			GXt_char2 = "";
			sStyleString = "";
			lblTxttitulo_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			bttBtnadicionar_Jsonclick = "";
			bttBtnactualizacionpde_Jsonclick = "";
			lblTxtpontos_Jsonclick = "";
			bttBtnmaspde_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxbsociodesc_Jsonclick = "";
			// Separate message lists are kept: BackMsgLst and LclMsgLst.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The order of the buffer groups must match the cursor order in quarilin__default. The
			// first group serves the partner lookup and the second serves the connector settings
			// read. Reordering either side puts rows into the wrong arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.quarilin__default(),
				new Object[][] {
					new Object[] {
						H009P2_A1574SocSequencial, H009P2_A1575SocClaveSocio, H009P2_A1577SocRazaoSocial
					}
					, new Object[] {
						H009P3_A224ParCodigo, H009P3_A1843ParVerHASHNovoSimplificado, H009P3_n1843ParVerHASHNovoSimplificado, H009P3_A1842ParVerHASHNovo, H009P3_n1842ParVerHASHNovo, H009P3_A1085ParVerHASH, H009P3_n1085ParVerHASH, H009P3_A1084ParVerConector, H009P3_n1084ParVerConector, H009P3_A1611ParFchHorActualizacionConector,
						H009P3_n1611ParFchHorActualizacionConector
					}
				}
			);
			// The program description equals the form caption, and the program name is the
			// upper-case class name.
			AV147Pgmdesc = "Puntos de emisión";
			AV146Pgmname = "QUARILIN";
			/* GeneXus formulas. */
			AV147Pgmdesc = "Puntos de emisión";
			AV146Pgmname = "QUARILIN";
			// Clears the context error code, so error checks made after initialization start from
			// zero.
			context.Gx_err = 0;
			/* Output device settings */
			edtavHiddenauxhtml_Visible = 0;
			edtavQtdretsdt_Visible = 0;
			edtavCtrlindexsdt_Visible = 0;
			// The three flag checkboxes are hidden and disabled here, yet InitializeDynEvents
			// lists them as validator inputs and outputs. initialize_properties sets the same
			// properties back to 1, so whichever of the two methods runs later decides their final
			// state.
			chkavIsjaexecutouload.Visible = 0;
			chkavIsjaexecutourefresh.Visible = 0;
			chkavIsveiodamesmatela.Visible = 0;
			chkavIsjaexecutouload.Enabled = 0;
			chkavIsjaexecutourefresh.Enabled = 0;
			chkavIsveiodamesmatela.Enabled = 0;
		}
	}

}
