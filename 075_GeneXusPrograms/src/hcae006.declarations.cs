/*
 * Holds the setup half of the hcae006 page, a GXDataArea captioned "Rango y Sucursales del CAE"
 * that keeps session state. initialize_properties gives controls their default captions, classes,
 * visibility and enabled flags. initialize allocates the page's variables, collections and row
 * buffers, binds four queries to pr_default and then overrides several control flags.
 * InitializeDynEvents tells the client, for each event, which handler runs and which variables and
 * control properties go in and come back. cleanup releases cursors and, when the page is the main
 * object, the context's connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class hcae006 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets design-time defaults for controls and the form. Several of these flags are set
		/// again by initialize with the opposite value: the next-number field, the Excluir column,
		/// the EmpCodigo combo and Button1 get 1 here and 0 there. Their final state therefore
		/// depends on which of the two methods runs last.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			// Collapsing and selection are both off, so GrdSucursais rows are shown as a plain
			// list without a selected-row state.
			subGrdsucursais_Allowcollapsing = 0;
			subGrdsucursais_Allowselection = 0;
			subGrdsucursais_Header = "";
			dynavEmpcodigo_Jsonclick = "";
			dynavEmpcodigo.Enabled = 1;
			edtavExcluir_Jsonclick = "";
			edtavExcluir_Enabled = 1;
			// This is the CSS class string applied to the GrdSucursais grid. The two class names
			// are separated by a space and both apply.
			subGrdsucursais_Class = "Grid tab_master";
			edtavEmpproxnro_Jsonclick = "";
			lblTxtproxnro_Visible = 1;
			lblTxtajuda_Visible = 1;
			lblTxbeditar_Visible = 1;
			lblTextblock3_Visible = 1;
			divDivautomatico_Visible = 1;
			edtavEmpcaenroini_Jsonclick = "";
			dynavAddempcodigo_Jsonclick = "";
			bttButton1_Visible = 1;
			lblTxtbutton_Visible = 1;
			lblTxbaddsucursal_Visible = 1;
			cmbavTipoemissao_Jsonclick = "";
			edtavCaenormaexoneracion_Jsonclick = "";
			rowRownormaexo_Class = "";
			edtavFxaapelido_Jsonclick = "";
			edtavEmpcaenrofim_Jsonclick = "";
			edtavEmpcaeproxnumutilizar_Jsonclick = "";
			edtavEmpcaeproxnumutilizar_Enabled = 1;
			edtavEmpcaeproxnumutilizar_Visible = 1;
			lblTxbajuda_Caption = "TxbAjuda";
			lblTxtbutton_Caption = "txtButton";
			lblTxtajuda_Caption = "txtAjuda";
			lblTextblock3_Caption = "Automático";
			lblTxbeditar_Caption = "Editar";
			divDivautomatico_Class = "ReadonlyDetalhes";
			// The next-number field and the automatic-mode div both start visible. The REFRESH,
			// REMOVEREMPRESA and SETANROMANUALAUTOMATICO events return these Visible properties,
			// so the server can switch them after load.
			edtavEmpproxnro_Visible = 1;
			tblTbladdsucursal_Visible = 1;
			edtavCaenormaexoneracion_Enabled = 1;
			cmbavTipoemissao.Enabled = 1;
			edtavFxaapelido_Enabled = 1;
			edtavEmpcaenrofim_Enabled = 1;
			edtavEmpcaenroini_Enabled = 1;
			lblTxtinfocae_Caption = "InfoCAE";
			lblTxttitulo_Caption = "txtTitulo";
			subGrdsucursais_Width = 100;
			subGrdsucursais_Backcolorstyle = 0;
			lblTxttopo_Caption = "txtTopo";
			lblTxtjs_Caption = "txtJs";
			lblTxbmensagem_Caption = "txbMensagem";
			lblTxbmensagem2_Caption = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Rango y Sucursales del CAE";
		}

		/// <summary>
		/// Returns false to tell the GXDataArea base that this page does not take part in SPA
		/// handling.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Each event is registered with two setEventMetadata calls under the same name. The first
		/// string opens the object with the handler and iparms, and the second starts with
		/// ",oparms" and closes it. The two strings only form a complete object when joined in this
		/// order. Every event here, including the validators, carries AV8CAERuc, dynavAddempcodigo
		/// and AV42AddEmpCodigo both in and out, so those values survive any round trip.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:\'Refresh\',iparms:[{av:\'GRDSUCURSAIS_nFirstRecordOnPage\',type:\'int\'},{av:\'GRDSUCURSAIS_nEOF\',type:\'int\'},{av:\'AV13EmpCAEProxNumUtilizar\',fld:\'vEMPCAEPROXNUMUTILIZAR\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV21Modo\',fld:\'vMODO\',pic:\'\',type:\'char\'},{av:\'AV44WebSessionName\',fld:\'vWEBSESSIONNAME\',pic:\'\',type:\'svchar\'},{av:\'AV47VariaveisGlobais\',fld:\'vVARIAVEISGLOBAIS\',pic:\'\'},{av:\'AV31TCAE001\',fld:\'vTCAE001\',pic:\'\'},{av:\'AV9CAESeq\',fld:\'vCAESEQ\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV77Pgmname\',fld:\'vPGMNAME\',pic:\'\',type:\'char\'},{av:\'AV65isRangoJaUtilizado\',fld:\'vISRANGOJAUTILIZADO\',pic:\'\',type:\'boolean\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("REFRESH",",oparms:[{av:\'lblTxbmensagem_Caption\',ctrl:\'TXBMENSAGEM\',prop:\'Caption\'},{av:\'AV57EmpProxNro\',fld:\'vEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'edtavEmpproxnro_Visible\',ctrl:\'vEMPPROXNRO\',prop:\'Visible\'},{av:\'divDivautomatico_Visible\',ctrl:\'DIVAUTOMATICO\',prop:\'Visible\'},{av:\'lblTxbeditar_Caption\',ctrl:\'TXBEDITAR\',prop:\'Caption\'},{av:\'lblTextblock3_Caption\',ctrl:\'TEXTBLOCK3\',prop:\'Caption\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			// The grid load handler E17B02 fills each row's Excluir text and EmpCodigo, and it
			// also returns AV38GridEmpCodigoCollection. Its inputs include the mode and the name
			// held in AV44WebSessionName.
			setEventMetadata("GRDSUCURSAIS.LOAD","{handler:\'E17B02\',iparms:[{av:\'AV21Modo\',fld:\'vMODO\',pic:\'\',type:\'char\'},{av:\'AV44WebSessionName\',fld:\'vWEBSESSIONNAME\',pic:\'\',type:\'svchar\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("GRDSUCURSAIS.LOAD",",oparms:[{av:\'AV15Excluir\',fld:\'vEXCLUIR\',pic:\'\',type:\'vchar\'},{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'dynavEmpcodigo\'},{av:\'AV14EmpCodigo\',fld:\'vEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			// 'GRAVAR' has the widest parameter set. Besides the form variables, it reads the CFE
			// attributes A446CFEEmpRuc, A26CFEtipo, A27CFESerie, A28CFENumero and A29CFEStatus,
			// which are the same columns the H00B05 buffers receive. It returns the whole range
			// (EmpCAENroIni, EmpCAENroFim, EmpCAEProxNumUtilizar, EmpCAEQtdNroDisponiveis), the
			// emission type and the txtJs caption.
			setEventMetadata("\'GRAVAR\'","{handler:\'E11B02\',iparms:[{av:\'cmbavTipoemissao\'},{av:\'AV67tipoEmissao\',fld:\'vTIPOEMISSAO\',pic:\'9\',type:\'int\'},{av:\'AV47VariaveisGlobais\',fld:\'vVARIAVEISGLOBAIS\',pic:\'\'},{av:\'AV21Modo\',fld:\'vMODO\',pic:\'\',type:\'char\'},{av:\'AV76tipoEmissaoControle\',fld:\'vTIPOEMISSAOCONTROLE\',pic:\'9\',type:\'int\'},{av:\'AV57EmpProxNro\',fld:\'vEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'A446CFEEmpRuc\',fld:\'CFEEMPRUC\',pic:\'\',type:\'char\'},{av:\'A26CFEtipo\',fld:\'CFETIPO\',pic:\'ZZ9\',type:\'int\'},{av:\'AV31TCAE001\',fld:\'vTCAE001\',pic:\'\'},{av:\'A27CFESerie\',fld:\'CFESERIE\',pic:\'@!\',type:\'svchar\'},{av:\'A28CFENumero\',fld:\'CFENUMERO\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'A29CFEStatus\',fld:\'CFESTATUS\',pic:\'Z9\',type:\'int\'},{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV13EmpCAEProxNumUtilizar\',fld:\'vEMPCAEPROXNUMUTILIZAR\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV11EmpCAENroFim\',fld:\'vEMPCAENROFIM\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV12EmpCAENroIni\',fld:\'vEMPCAENROINI\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV9CAESeq\',fld:\'vCAESEQ\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV17FxaCodigo\',fld:\'vFXACODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV16FxaApelido\',fld:\'vFXAAPELIDO\',pic:\'\',type:\'svchar\'},{av:\'AV77Pgmname\',fld:\'vPGMNAME\',pic:\'\',type:\'char\'},{av:\'AV65isRangoJaUtilizado\',fld:\'vISRANGOJAUTILIZADO\',pic:\'\',type:\'boolean\'},{av:\'AV75CAENormaExoneracion\',fld:\'vCAENORMAEXONERACION\',pic:\'\',type:\'svchar\'},{av:\'AV44WebSessionName\',fld:\'vWEBSESSIONNAME\',pic:\'\',type:\'svchar\'},{av:\'AV37SDTFaixas\',fld:\'vSDTFAIXAS\',pic:\'\'},{av:\'AV58auxEmpProxNro\',fld:\'vAUXEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("\'GRAVAR\'",",oparms:[{av:\'AV58auxEmpProxNro\',fld:\'vAUXEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV37SDTFaixas\',fld:\'vSDTFAIXAS\',pic:\'\'},{av:\'lblTxtjs_Caption\',ctrl:\'TXTJS\',prop:\'Caption\'},{av:\'lblTxbmensagem_Caption\',ctrl:\'TXBMENSAGEM\',prop:\'Caption\'},{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV17FxaCodigo\',fld:\'vFXACODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV16FxaApelido\',fld:\'vFXAAPELIDO\',pic:\'\',type:\'svchar\'},{av:\'AV11EmpCAENroFim\',fld:\'vEMPCAENROFIM\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV12EmpCAENroIni\',fld:\'vEMPCAENROINI\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV13EmpCAEProxNumUtilizar\',fld:\'vEMPCAEPROXNUMUTILIZAR\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV48EmpCAEQtdNroDisponiveis\',fld:\'vEMPCAEQTDNRODISPONIVEIS\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'cmbavTipoemissao\'},{av:\'AV67tipoEmissao\',fld:\'vTIPOEMISSAO\',pic:\'9\',type:\'int\'},{av:\'AV76tipoEmissaoControle\',fld:\'vTIPOEMISSAOCONTROLE\',pic:\'9\',type:\'int\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			setEventMetadata("\'ADDSUCURSAL\'","{handler:\'E12B02\',iparms:[{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV44WebSessionName\',fld:\'vWEBSESSIONNAME\',pic:\'\',type:\'svchar\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("\'ADDSUCURSAL\'",",oparms:[{av:\'lblTxbmensagem_Caption\',ctrl:\'TXBMENSAGEM\',prop:\'Caption\'},{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			// Like REFRESH, 'REMOVEREMPRESA' sends the grid paging state (nFirstRecordOnPage,
			// nEOF). It returns the same next-number visibility and caption properties that
			// REFRESH returns. AV66auxGridEmpCodigoCollection appears in no other event's
			// parameters.
			setEventMetadata("\'REMOVEREMPRESA\'","{handler:\'E18B02\',iparms:[{av:\'GRDSUCURSAIS_nFirstRecordOnPage\',type:\'int\'},{av:\'GRDSUCURSAIS_nEOF\',type:\'int\'},{av:\'AV13EmpCAEProxNumUtilizar\',fld:\'vEMPCAEPROXNUMUTILIZAR\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV21Modo\',fld:\'vMODO\',pic:\'\',type:\'char\'},{av:\'AV44WebSessionName\',fld:\'vWEBSESSIONNAME\',pic:\'\',type:\'svchar\'},{av:\'AV47VariaveisGlobais\',fld:\'vVARIAVEISGLOBAIS\',pic:\'\'},{av:\'AV31TCAE001\',fld:\'vTCAE001\',pic:\'\'},{av:\'AV9CAESeq\',fld:\'vCAESEQ\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV77Pgmname\',fld:\'vPGMNAME\',pic:\'\',type:\'char\'},{av:\'AV65isRangoJaUtilizado\',fld:\'vISRANGOJAUTILIZADO\',pic:\'\',type:\'boolean\'},{av:\'dynavEmpcodigo\'},{av:\'AV14EmpCodigo\',fld:\'vEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV66auxGridEmpCodigoCollection\',fld:\'vAUXGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("\'REMOVEREMPRESA\'",",oparms:[{av:\'AV38GridEmpCodigoCollection\',fld:\'vGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'AV66auxGridEmpCodigoCollection\',fld:\'vAUXGRIDEMPCODIGOCOLLECTION\',pic:\'\'},{av:\'lblTxbmensagem_Caption\',ctrl:\'TXBMENSAGEM\',prop:\'Caption\'},{av:\'AV57EmpProxNro\',fld:\'vEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'edtavEmpproxnro_Visible\',ctrl:\'vEMPPROXNRO\',prop:\'Visible\'},{av:\'divDivautomatico_Visible\',ctrl:\'DIVAUTOMATICO\',prop:\'Visible\'},{av:\'lblTxbeditar_Caption\',ctrl:\'TXBEDITAR\',prop:\'Caption\'},{av:\'lblTextblock3_Caption\',ctrl:\'TEXTBLOCK3\',prop:\'Caption\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			setEventMetadata("\'VOLTAR\'","{handler:\'E13B02\',iparms:[{av:\'AV9CAESeq\',fld:\'vCAESEQ\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'AV77Pgmname\',fld:\'vPGMNAME\',pic:\'\',type:\'char\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("\'VOLTAR\'",",oparms:[{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			// The manual or automatic toggle only needs AV13EmpCAEProxNumUtilizar as input. It
			// returns AV57EmpProxNro together with the Visible and Caption properties that switch
			// between the editable number and the automatic div.
			setEventMetadata("\'SETANROMANUALAUTOMATICO\'","{handler:\'E14B02\',iparms:[{av:\'AV13EmpCAEProxNumUtilizar\',fld:\'vEMPCAEPROXNUMUTILIZAR\',pic:\'ZZZZZZ9\',type:\'int\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("\'SETANROMANUALAUTOMATICO\'",",oparms:[{av:\'AV57EmpProxNro\',fld:\'vEMPPROXNRO\',pic:\'ZZZZZZZZZ9\',type:\'int\'},{av:\'edtavEmpproxnro_Visible\',ctrl:\'vEMPPROXNRO\',prop:\'Visible\'},{av:\'divDivautomatico_Visible\',ctrl:\'DIVAUTOMATICO\',prop:\'Visible\'},{av:\'lblTxbeditar_Caption\',ctrl:\'TXBEDITAR\',prop:\'Caption\'},{av:\'lblTextblock3_Caption\',ctrl:\'TEXTBLOCK3\',prop:\'Caption\'},{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			setEventMetadata("VALIDV_TIPOEMISSAO","{handler:\'Validv_Tipoemissao\',iparms:[{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("VALIDV_TIPOEMISSAO",",oparms:[{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			// This entry is registered under the event name "NULL" but names Validv_Empcodigo as
			// its handler. It passes only the three values shared by every event.
			setEventMetadata("NULL","{handler:\'Validv_Empcodigo\',iparms:[{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]");
			setEventMetadata("NULL",",oparms:[{av:\'AV8CAERuc\',fld:\'vCAERUC\',pic:\'\',type:\'char\'},{av:\'dynavAddempcodigo\'},{av:\'AV42AddEmpCodigo\',fld:\'vADDEMPCODIGO\',pic:\'ZZZZZZZZZ9\',type:\'int\'}]}");
			}
		/// <summary>
		/// Cursors are released on every call. Connections are closed only when IsMain is true, so
		/// a page invoked by another object leaves the context's connections open.
		/// </summary>
		public override void cleanup( )
		{
			   CloseCursors();
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
		}

		/// <summary>
		/// Gives each field a non-null starting value before any event runs, so later handlers can
		/// append to strings and collections without null checks.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV21Modo = "";
			AV47VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV31TCAE001 = new SdtTCAE001(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV8CAERuc = "";
			AV13EmpCAEProxNumUtilizar = 0;
			AV44WebSessionName = "";
			AV77Pgmname = "";
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			// AV38GridEmpCodigoCollection and AV66auxGridEmpCodigoCollection hold long company
			// codes. AV38 travels through the grid load, save, add and remove events.
			AV38GridEmpCodigoCollection = new GxSimpleCollection<long>();
			AV37SDTFaixas = new SdtSDTFaixas(context);
			AV66auxGridEmpCodigoCollection = new GxSimpleCollection<long>();
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxbmensagem2_Jsonclick = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxtjs_Jsonclick = "";
			lblTxttopo_Jsonclick = "";
			GrdsucursaisContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV15Excluir = "";
			GXDecQS = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// These one-element arrays are the output buffers for the queries bound in pr_default
			// below. Each query writes the columns of its current row into index 0 of its arrays.
			// H00B02 and H00B03 share EmpCodigo, EmpNomSucursal and EmpRuc, and only H00B02 adds
			// EmpSucStatus.
			H00B02_A1EmpCodigo = new long[1] ;
			H00B02_A563EmpNomSucursal = new string[] {""} ;
			H00B02_A156EmpRuc = new string[] {""} ;
			H00B02_A1285EmpSucStatus = new short[1] ;
			H00B03_A1EmpCodigo = new long[1] ;
			H00B03_A563EmpNomSucursal = new string[] {""} ;
			H00B03_A156EmpRuc = new string[] {""} ;
			AV78Pgmdesc = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV16FxaApelido = "";
			AV75CAENormaExoneracion = "";
			AV29SisObjNome = "";
			AV33TelaAnterior = "";
			AV28SDTBRead = new SdtSDTBread(context);
			// Takes the request's session object from the context. The page keeps session state
			// through IRequiresSessionState.
			AV34WebSession = context.GetSession();
			AV36SDTFaixasCollection = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV64html = "";
			AV79GXV1 = new GxSimpleCollection<short>();
			// H00B04 reads one EmpRuc with four boolean emission flags (BD, Conector, Digitacion,
			// WS). Each flag has its own single-slot buffer.
			H00B04_A156EmpRuc = new string[] {""} ;
			H00B04_A1933EmpEmisionBD = new bool[] {false} ;
			H00B04_A1932EmpEmisionConector = new bool[] {false} ;
			H00B04_A1930EmpEmisionDigitacion = new bool[] {false} ;
			H00B04_A1931EmpEmisionWS = new bool[] {false} ;
			A156EmpRuc = "";
			AV45AuxHTML = "";
			// H00B05 returns the CFE key columns plus EmpCodigo and CAESeq. These mirror the
			// A-prefixed attributes that the 'GRAVAR' event sends.
			H00B05_A1EmpCodigo = new long[1] ;
			H00B05_A30CAESeq = new long[1] ;
			H00B05_A29CFEStatus = new short[1] ;
			H00B05_A28CFENumero = new int[1] ;
			H00B05_A27CFESerie = new string[] {""} ;
			H00B05_A26CFEtipo = new short[1] ;
			H00B05_A446CFEEmpRuc = new string[] {""} ;
			AV60MsgErro = "";
			AV22MsgRetorno = "";
			AV62MsgLog = "";
			GXt_objcol_SdtSDTFaixas2 = new GXBaseCollection<SdtSDTFaixas>( context, "SDTFaixas", "");
			AV30space = "";
			GXt_char1 = "";
			lblTxttitulo_Jsonclick = "";
			lblTxtinfocae_Jsonclick = "";
			lblTxtcaenroini_Jsonclick = "";
			lblTxtcaenrofim_Jsonclick = "";
			lblTxtfxaapelido_Jsonclick = "";
			lblTxtexoneracion_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTxbajuda_Jsonclick = "";
			lblTxbsucfaixas_Jsonclick = "";
			lblTxbaddsucursal_Jsonclick = "";
			lblTxtbutton_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttBtnaddempresa_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTxbeditar_Jsonclick = "";
			lblTxtajuda_Jsonclick = "";
			lblTxtproxnro_Jsonclick = "";
			// Two separate message lists are kept, BackMsgLst and LclMsgLst, so messages can be
			// held in one while the other is in use.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			GrdsucursaisRow = new GXWebRow();
			subGrdsucursais_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GrdsucursaisColumn = new GXWebColumn();
			// Binds the query definitions in hcae006__default to their output buffers. The outer
			// array is positional, so entry 0 belongs to H00B02, entry 1 to H00B03, entry 2 to
			// H00B04 and entry 3 to H00B05. Inside each entry the buffers follow the query's
			// column order. Reordering either list would send column values into the wrong
			// variables.
			pr_default = new DataStoreProvider(context, new hcae006__default(),
				new Object[][ ] {
						new Object[] {
						H00B02_A1EmpCodigo, H00B02_A563EmpNomSucursal, H00B02_A156EmpRuc, H00B02_A1285EmpSucStatus
						}
						, new Object[] {
						H00B03_A1EmpCodigo, H00B03_A563EmpNomSucursal, H00B03_A156EmpRuc
						}
						, new Object[] {
						H00B04_A156EmpRuc, H00B04_A1933EmpEmisionBD, H00B04_A1932EmpEmisionConector, H00B04_A1930EmpEmisionDigitacion, H00B04_A1931EmpEmisionWS
						}
						, new Object[] {
						H00B05_A1EmpCodigo, H00B05_A30CAESeq, H00B05_A29CFEStatus, H00B05_A28CFENumero, H00B05_A27CFESerie, H00B05_A26CFEtipo, H00B05_A446CFEEmpRuc
						}
					}
			);
			AV78Pgmdesc = "Rango y Sucursales del CAE";
			AV77Pgmname = "HCAE006";
			/* GeneXus formulas. */
			AV78Pgmdesc = "Rango y Sucursales del CAE";
			// The program name HCAE006 is an input to REFRESH, GRAVAR, REMOVEREMPRESA and VOLTAR,
			// so it must be set before any of them fires.
			AV77Pgmname = "HCAE006";
			// These assignments run after the defaults and switch off controls that
			// initialize_properties turned on. The next-number field is hidden and read-only, and
			// Excluir and the EmpCodigo combo become display-only. Button1 is hidden.
			edtavEmpcaeproxnumutilizar_Visible = 0;
			// This fixed name is an input to the refresh, grid load, save, add and remove events.
			// Changing it here changes the value all of those handlers receive.
			AV44WebSessionName = "HCAE006_GridSucursais";
			bttButton1_Visible = 0;
			edtavEmpcaeproxnumutilizar_Enabled = 0;
			edtavExcluir_Enabled = 0;
			dynavEmpcodigo.Enabled = 0;
		}
	}

}
