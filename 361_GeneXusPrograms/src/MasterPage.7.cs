/*
 * Runs the server-side request cycle for the masterpage web component. A constructor binds the
 * instance to a GxContext and to its "Logs" and "Default" data stores. execute then goes through
 * ExecutePrivate, which clears isStatic and calls webExecute. webExecute creates the combobox and
 * checkbox objects, runs initialize and initialize_properties, and, outside Ajax call mode, calls
 * PA042. If GxWebError is still 0 after that, it sets AV159Pgmname, hides a fixed set of controls,
 * and calls WS042 and then WE042. cleanup runs after all of this whichever branch was taken, and
 * the long field list holds the control state and working variables that the class's methods
 * share.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using Path = System.IO.Path;
namespace GeneXus.Programs {
   public partial class masterpage : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds a new GxContext of its own and sets IsMain to true, unlike
      /// the constructor that receives a context.
      /// </summary>
      public masterpage( )
      {
         context = new GxContext( );
         // Data stores are loaded into the new context before the two GetDataStore lookups below,
         // so those lookups read from a context that has just been filled.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for use under an existing context: the caller's context is stored as given and
      /// IsMain is false. LoadDataStores is not called here, so the "Logs" and "Default" stores are
      /// taken from whatever the passed context already holds.
      /// </summary>
      public masterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it adds nothing to ExecutePrivate and simply forwards to it.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute runs, so the whole request cycle sees it as
         // false.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five GXCombobox objects and the GXCheckbox. webExecute calls this first,
      /// because later lines such as cmbavTelaacaonotificacao.Visible and chkavIsfirst.Visible
      /// dereference these fields and would throw a NullReferenceException if they were still null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavNovacombo = new GXCombobox();
         cmbavTelaacaonotificacao = new GXCombobox();
         cmbavDataempambiente = new GXCombobox();
         cmbavDataempsucstatus = new GXCombobox();
         cmbavDatausrtipo = new GXCombobox();
         chkavIsfirst = new GXCheckbox();
      }

      /// <summary>
      /// Thin wrapper: its only step is initialize_properties, and webExecute calls it after
      /// createObjects and initialize.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// The order of steps is fixed: createObjects, initialize and INITWEB always run first, and
      /// cleanup always runs last. Everything between them depends on the Ajax call mode and on
      /// GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB();
         // In Ajax call mode the whole block is skipped, and only the object setup above and
         // cleanup below run for the request.
         if ( ! isAjaxCallMode( ) )
         {
            PA042( ) ;
            // GxWebError is read after PA042, so any nonzero value left by that call skips the
            // program name assignment, the hiding of controls, WS042 and WE042.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               /* GeneXus formulas */
               AV159Pgmname = "MasterPage";
               // Each control below is hidden in two steps. First its Visible value is set to 0.
               // Then AssignProp sends the "Visible" property under the control's internal name,
               // with the value formatted by LTrimStr using length 5 and 0 decimals, so 0 is sent
               // as the text "0". Removing only the AssignProp line changes the server-side value
               // but does not send it.
               cmbavTelaacaonotificacao.Visible = 0;
               AssignProp("", true, cmbavTelaacaonotificacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTelaacaonotificacao.Visible), 5, 0), true);
               // For plain edits, labels, tables and buttons the visibility lives in separate int
               // fields such as edtavTelanotsequencial_Visible. Comboboxes and checkboxes use
               // their own Visible property instead, as at the lines for cmbavTelaacaonotificacao
               // and chkavIsfirst.
               edtavTelanotsequencial_Visible = 0;
               AssignProp("", true, edtavTelanotsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelanotsequencial_Visible), 5, 0), true);
               lblJs_Visible = 0;
               AssignProp("", true, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
               edtavDatahoraatual_Visible = 0;
               AssignProp("", true, edtavDatahoraatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoraatual_Visible), 5, 0), true);
               tblTableauxcombo_Visible = 0;
               AssignProp("", true, tblTableauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableauxcombo_Visible), 5, 0), true);
               bttBtnauxcombo_Visible = 0;
               AssignProp("", true, bttBtnauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnauxcombo_Visible), 5, 0), true);
               bttBtnsair_Visible = 0;
               AssignProp("", true, bttBtnsair_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsair_Visible), 5, 0), true);
               bttOpenext_Visible = 0;
               AssignProp("", true, bttOpenext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOpenext_Visible), 5, 0), true);
               edtavExtwlcolor_Visible = 0;
               AssignProp("", true, edtavExtwlcolor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtwlcolor_Visible), 5, 0), true);
               // chkavIsfirst is the last control hidden before WS042, so all ten hidden controls
               // already have Visible set to 0 when WS042 runs.
               chkavIsfirst.Visible = 0;
               AssignProp("", true, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
               // WS042 runs only after every visibility value above has been assigned, so it sees
               // the hidden state and not the default one.
               WS042( ) ;
               // Ajax call mode is tested again at this point, so WE042 is skipped if
               // isAjaxCallMode reports true after WS042, even though the outer tests passed.
               if ( ! isAjaxCallMode( ) )
               {
                  WE042( ) ;
               }
            }
         }
         // Runs on both paths, Ajax and non-Ajax, as the final step of webExecute.
         cleanup();
      }

      /// <summary>
      /// Forwards to the object that getDataAreaObject returns, so header output comes from that
      /// object and not from this class.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         getDataAreaObject().RenderHtmlHeaders();
      }

      /// <summary>
      /// Like RenderHtmlHeaders, this hands the opening of the form to the data area object
      /// returned by getDataAreaObject.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         getDataAreaObject().RenderHtmlOpenForm();
      }

      protected void send_integrity_footer_hashes( )
      {
         // The only effect here is to store the site key from Crypto.GetSiteKey in the GXKey
         // field, which is shared with the rest of the class; the method computes no hashes
         // itself.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// nRcdExists_ and nIsMod_ fields come in pairs with the suffixes 5, 4 and 3, one pair per
      /// suffix.
      /// </summary>
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Checked by webExecute after PA042: 0 lets the page pass continue, and any other value
      /// stops it before the controls are hidden.
      /// </summary>
      private short GxWebError ;
      private short AV56TemAcessoPELNORA070 ;
      private short AV84TemAcessoPELNORA092 ;
      private short AV57TemAcessoPELNORA073 ;
      private short AV98TemAcessoPELNORA037 ;
      private short AV97TemAcessoPELNORA045 ;
      private short AV79TemAcessoPELNORA029 ;
      private short wbEnd ;
      private short wbStart ;
      private short AV70telaAcaoNotificacao ;
      private short nDonePA ;
      private short AV132DATAEMPAMBIENTE ;
      private short AV137DATAEMPSUCSTATUS ;
      private short AV133DATAEMPCODDGISucursal ;
      private short AV64TemAcessoDorraViaWeb ;
      private short AV86TemAcessoFENMERO ;
      private short AV55TemAcessoDigitacao ;
      /// <summary>
      /// GXt_-prefixed fields such as GXt_int5 through GXt_int41, GXt_char2, GXt_boolean1 and
      /// GXt_dtime43 are declared separately from the AV-prefixed variables and are used as they
      /// stand.
      /// </summary>
      private short GXt_int5 ;
      private short GXt_int4 ;
      private short GXt_int3 ;
      private short AV53TemAcessoPELNORA033 ;
      private short GXt_int6 ;
      private short GXt_int7 ;
      private short GXt_int8 ;
      private short AV52TemAcessoHRPT001 ;
      private short GXt_int9 ;
      private short GXt_int10 ;
      private short GXt_int11 ;
      private short AV63TemAcessoRENVIVEL026 ;
      private short GXt_int12 ;
      private short GXt_int13 ;
      private short GXt_int14 ;
      private short AV60TemAcessoRENVIVEL054 ;
      private short GXt_int15 ;
      private short GXt_int16 ;
      private short GXt_int17 ;
      private short AV54TemAcessoNORVATO ;
      private short GXt_int18 ;
      private short GXt_int19 ;
      private short GXt_int20 ;
      private short GXt_int21 ;
      private short GXt_int22 ;
      private short GXt_int23 ;
      private short GXt_int24 ;
      private short GXt_int25 ;
      private short GXt_int26 ;
      private short AV80TemAcessoPELNORA075 ;
      private short GXt_int27 ;
      private short GXt_int28 ;
      private short GXt_int29 ;
      private short GXt_int30 ;
      private short GXt_int31 ;
      private short GXt_int32 ;
      private short GXt_int33 ;
      private short GXt_int34 ;
      private short GXt_int35 ;
      private short GXt_int36 ;
      private short GXt_int37 ;
      private short GXt_int38 ;
      private short AV51CFETipo ;
      private short AV117Ano ;
      private short AV78TemAcessoNotificacoes ;
      private short GXt_int41 ;
      private short GXt_int40 ;
      private short GXt_int39 ;
      private short AV109Diff ;
      private short AV68AcaoNotificacao ;
      private short AV99ute ;
      private short AV100EmptyNotAcao ;
      private short AV69MaxCharsNotificacao ;
      private short AV24ContadorNot ;
      private short AV67auxNumeric ;
      private short AV33linhas ;
      private short AV171GXLvl1049 ;
      private short AV172GXLvl1061 ;
      private short nGotPars ;
      private short nGXWrapped ;
      /// <summary>
      /// Visibility flags for controls that have no Visible property of their own; webExecute sets
      /// the first eight of these to 0, meaning hidden, before calling WS042.
      /// </summary>
      private int edtavTelanotsequencial_Visible ;
      private int lblJs_Visible ;
      private int edtavDatahoraatual_Visible ;
      private int tblTableauxcombo_Visible ;
      private int bttBtnauxcombo_Visible ;
      private int bttBtnsair_Visible ;
      private int bttOpenext_Visible ;
      private int edtavExtwlcolor_Visible ;
      /// <summary>
      /// These four visibility flags, from divAvisohomologacao_Visible to divDivmobile_Visible, are
      /// not set in webExecute.
      /// </summary>
      private int divAvisohomologacao_Visible ;
      private int lblTxtajuda_Visible ;
      private int lblQtdnotificacoes_Visible ;
      private int divDivmobile_Visible ;
      private int AV161GXV2 ;
      private int AV163GXV4 ;
      private int AV165GXV6 ;
      private int AV167GXV8 ;
      private int AV168GXV9 ;
      private int AV169GXV10 ;
      private int AV170GXV11 ;
      private int AV173GXV12 ;
      private int AV174GXV13 ;
      /// <summary>
      /// idxLst is an int index field shared across the class's methods.
      /// </summary>
      private int idxLst ;
      private long AV74QtdNotificacoes ;
      private long AV114CountNotificacao ;
      private long AV150SocSequencial ;
      private long A1574SocSequencial ;
      private long AV151ExtSeq ;
      private long AV73telaNotSequencial ;
      private long AV134DATAEMPCODIGO ;
      private long AV127EmpCodigo ;
      private long AV41Count ;
      /// <summary>
      /// An array of long values, in contrast to the scalar long fields around it.
      /// </summary>
      private long[] AV72AcaoNotificacaoCount ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private decimal AV82NumeroVersao ;
      /// <summary>
      /// Set to "MasterPage" in webExecute only when PA042 leaves GxWebError at 0 and the request
      /// is not in Ajax call mode.
      /// </summary>
      private string AV159Pgmname ;
      /// <summary>
      /// The _Internalname strings are the names AssignProp uses to address each control. For
      /// example, cmbavTelaacaonotificacao_Internalname is the target when the "Visible" property
      /// of that combobox is sent as "0".
      /// </summary>
      private string cmbavTelaacaonotificacao_Internalname ;
      private string edtavTelanotsequencial_Internalname ;
      private string lblJs_Internalname ;
      private string edtavDatahoraatual_Internalname ;
      private string tblTableauxcombo_Internalname ;
      private string bttBtnauxcombo_Internalname ;
      private string bttBtnsair_Internalname ;
      private string bttOpenext_Internalname ;
      private string edtavExtwlcolor_Internalname ;
      private string chkavIsfirst_Internalname ;
      /// <summary>
      /// Filled by send_integrity_footer_hashes with the value of Crypto.GetSiteKey.
      /// </summary>
      private string GXKey ;
      private string sPrefix ;
      private string divAvisohomologacao_Internalname ;
      private string divDivtudo_Internalname ;
      private string divDivtudo_Class ;
      private string divDivtudocabecalho_Internalname ;
      private string divDados_user_logado_Internalname ;
      private string lblDiviconebemvindo_Internalname ;
      /// <summary>
      /// Controls that accept a click carry a _Jsonclick string field next to their internal name,
      /// and some also have a _Caption field. For example, lblTxbboasvindas has all three.
      /// </summary>
      private string lblDiviconebemvindo_Jsonclick ;
      private string lblTxbboasvindas_Internalname ;
      private string lblTxbboasvindas_Caption ;
      private string lblTxbboasvindas_Jsonclick ;
      private string divMenusuperior_Internalname ;
      private string lblExtensions_Internalname ;
      private string lblExtensions_Caption ;
      private string lblExtensions_Jsonclick ;
      private string lblNews_Internalname ;
      private string lblNews_Caption ;
      private string lblNews_Jsonclick ;
      private string lblCt_inicio_Internalname ;
      private string lblCt_inicio_Jsonclick ;
      private string lblTxtajuda_Internalname ;
      private string lblTxtajuda_Caption ;
      private string lblTxtajuda_Jsonclick ;
      private string lblCt_sair_Internalname ;
      private string lblCt_sair_Jsonclick ;
      private string lblLogocomlink_Internalname ;
      private string lblLogocomlink_Caption ;
      private string lblLogocomlink_Jsonclick ;
      private string divMenu_config_Internalname ;
      private string lblTxbhtmlempresasacess_Internalname ;
      private string lblTxbhtmlempresasacess_Caption ;
      private string lblTxbhtmlempresasacess_Jsonclick ;
      private string divSelecaoempresas_Internalname ;
      private string TempTags ;
      private string cmbavNovacombo_Internalname ;
      private string cmbavNovacombo_Jsonclick ;
      private string lblIcobellnotif_Internalname ;
      private string lblIcobellnotif_Jsonclick ;
      private string lblQtdnotificacoes_Internalname ;
      private string lblQtdnotificacoes_Caption ;
      private string lblQtdnotificacoes_Jsonclick ;
      private string divConteudo_notificacoes_Internalname ;
      private string lblIcocogconfig_Internalname ;
      private string lblIcocogconfig_Jsonclick ;
      private string divConteudo_configuracoes_Internalname ;
      private string divSidebar_wrapper_Internalname ;
      private string divMenu_master_wrapper_Internalname ;
      private string divMenu_master_Internalname ;
      private string divSandwich_menu_Internalname ;
      private string lblTxbmenusandwich_Internalname ;
      private string lblTxbmenusandwich_Caption ;
      private string lblTxbmenusandwich_Jsonclick ;
      private string divMenu_principal_Internalname ;
      private string lblTxbinicio_Internalname ;
      private string lblTxbinicio_Caption ;
      private string lblTxbinicio_Jsonclick ;
      private string lblTxbemitircfe_Internalname ;
      private string lblTxbemitircfe_Caption ;
      private string lblTxbemitircfe_Jsonclick ;
      private string lblTxbconsultarcfe_Internalname ;
      private string lblTxbconsultarcfe_Caption ;
      private string lblTxbconsultarcfe_Jsonclick ;
      private string lblTxbreporte_Internalname ;
      private string lblTxbreporte_Caption ;
      private string lblTxbreporte_Jsonclick ;
      private string lblTxbcfesrecebidos_Internalname ;
      private string lblTxbcfesrecebidos_Caption ;
      private string lblTxbcfesrecebidos_Jsonclick ;
      private string lblTxbpaineldecontrole_Internalname ;
      private string lblTxbpaineldecontrole_Caption ;
      private string lblTxbpaineldecontrole_Jsonclick ;
      private string divDivmobile_Internalname ;
      private string lblTxbmenumobile_Internalname ;
      private string lblTxbmenumobile_Caption ;
      private string lblTxbmenumobile_Jsonclick ;
      private string lblTxbboasvindas2_Internalname ;
      private string lblTxbboasvindas2_Caption ;
      private string lblTxbboasvindas2_Jsonclick ;
      private string lblTxbprivacidadrodape_Internalname ;
      private string lblTxbprivacidadrodape_Caption ;
      private string lblTxbprivacidadrodape_Jsonclick ;
      private string lblTextversao_Internalname ;
      private string lblTextversao_Jsonclick ;
      private string lblTextversao2_Internalname ;
      private string lblTextversao2_Caption ;
      private string lblTextversao2_Jsonclick ;
      private string divBread_Internalname ;
      private string divConteudo_bread_Internalname ;
      private string divSection1_Internalname ;
      private string lblTxbhtmlnotificacao_Internalname ;
      private string lblTxbhtmlnotificacao_Caption ;
      private string lblTxbhtmlnotificacao_Jsonclick ;
      private string lblTxbhtmlbread_Internalname ;
      private string lblTxbhtmlbread_Caption ;
      private string lblTxbhtmlbread_Jsonclick ;
      private string lblTxbhtmlconfiguracoes_Internalname ;
      private string lblTxbhtmlconfiguracoes_Caption ;
      private string lblTxbhtmlconfiguracoes_Jsonclick ;
      private string lblTxbjsbrowser_Internalname ;
      private string lblTxbjsbrowser_Caption ;
      private string lblTxbjsbrowser_Jsonclick ;
      private string divSection_Internalname ;
      private string divDivvariaveisocultas_Internalname ;
      private string cmbavTelaacaonotificacao_Jsonclick ;
      private string edtavTelanotsequencial_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string edtavDatahoraatual_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnauxcombo_Jsonclick ;
      private string bttBtnsair_Jsonclick ;
      private string lblJsext_Internalname ;
      private string lblJsext_Caption ;
      private string lblJsext_Jsonclick ;
      private string bttOpenext_Jsonclick ;
      private string edtavExtwlcolor_Jsonclick ;
      private string lblTxbgoogleanalytics_Internalname ;
      private string lblTxbgoogleanalytics_Caption ;
      private string lblTxbgoogleanalytics_Jsonclick ;
      /// <summary>
      /// sEvt, EvtGridId, EvtRowId and sEvtType are string fields grouped together, and
      /// GX_FocusControl follows them.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GX_FocusControl ;
      private string cmbavDataempambiente_Internalname ;
      private string edtavDataempcoddgisucursal_Internalname ;
      private string edtavDataempcodigo_Internalname ;
      private string edtavDataempnomsucursal_Internalname ;
      private string edtavDataemprazsocial_Internalname ;
      private string cmbavDataempsucstatus_Internalname ;
      /// <summary>
      /// AV138DATARUC is declared as a string, while the related DATAEMP fields above it are short
      /// or long numbers.
      /// </summary>
      private string AV138DATARUC ;
      private string edtavDataruc_Internalname ;
      private string cmbavDatausrtipo_Internalname ;
      private string GXEncryptionTmp ;
      private string GXt_char2 ;
      private string sStyleString ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavDataempambiente_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavDataempcoddgisucursal_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavDataempcodigo_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavDataempnomsucursal_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavDataemprazsocial_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavDataempsucstatus_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavDataruc_Jsonclick ;
      private string cmbavDatausrtipo_Jsonclick ;
      private string tblTable1_Internalname ;
      private string sDynURL ;
      private DateTime AV116DataHoraAtual ;
      private DateTime AV108NotDateTime ;
      private DateTime AV110Now ;
      private DateTime GXt_dtime43 ;
      /// <summary>
      /// Flags kept as bool, in contrast to the short-typed fields whose names begin with
      /// TemAcesso.
      /// </summary>
      private bool AV146isNuvem ;
      private bool wbLoad ;
      private bool AV158isFirst ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool toggleJsOutput ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool AV145isSemAcessoEmpresa ;
      private bool AV154isHabilitada ;
      /// <summary>
      /// The AV string fields from here down to AV122AuxNotDescricao are a second group of string
      /// variables, declared apart from the control-name strings above.
      /// </summary>
      private string AV50ModeloMenuHTML ;
      private string AV96WhiteLabelHTML ;
      private string AV23ConteudoNotificacao ;
      private string AV31HTMLBRead ;
      private string AV58HtmlPadraoConfiguracoes ;
      private string AV35HtmlConfiguracoes ;
      private string AV142UsrPrefJSON ;
      private string AV81VersaoStr ;
      private string AV59LinkLogo ;
      private string A1575SocClaveSocio ;
      private string AV140NovaCombo ;
      private string AV157ExtWLColor ;
      private string AV141DATAUSRTIPO ;
      private string AV135DATAEMPNOMSUCURSAL ;
      private string AV136DATAEMPRAZSOCIAL ;
      private string AV66SisObjNome ;
      private string AV17URLAtual ;
      private string AV39ClasseInicio ;
      private string AV45ClasseEmitirCFE ;
      private string AV46ClasseConsultaCFE ;
      private string AV47ClasseReportes ;
      private string AV48ClasseCFEsRecebidos ;
      private string AV44ClassePainelControle ;
      private string AV65ClasseImportarXML ;
      private string AV49ScriptName ;
      private string AV61labelReporte ;
      private string AV62linkReporte ;
      private string AV95ImgLogoURL ;
      private string AV119ImgIconURL ;
      private string AV129WLbLinkAjuda ;
      private string AV118TextVarchar ;
      private string AV147URLNews ;
      private string AV148URLPrivacidad ;
      private string AV111NomSessao ;
      private string AV105Parametros ;
      private string AV104UrlCompleta ;
      private string AV42ClasseNotificacao ;
      private string AV123AuxErrorDsc ;
      private string AV71auxVarchar ;
      private string AV122AuxNotDescricao ;
      private string A508EmpChaveParceiro ;
      /// <summary>
      /// Form is declared here, but neither constructor nor createObjects assigns it.
      /// </summary>
      private GXWebForm Form ;
      private GXWindow AV12Window ;
      /// <summary>
      /// Both data store handles are set in each constructor, from the new context or from the
      /// caller's context.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects together with the other four comboboxes and chkavIsfirst.
      /// </summary>
      private GXCombobox cmbavNovacombo ;
      /// <summary>
      /// Contholder1 is not among the objects that createObjects creates.
      /// </summary>
      private GXDataAreaControl Contholder1 ;
      private GXCombobox cmbavTelaacaonotificacao ;
      private GXCombobox cmbavDataempambiente ;
      private GXCombobox cmbavDataempsucstatus ;
      private GXCombobox cmbavDatausrtipo ;
      private GXCheckbox chkavIsfirst ;
      /// <summary>
      /// Request, session and global-variable objects are held as fields, so the class's methods
      /// share them rather than passing them as arguments.
      /// </summary>
      private GxHttpRequest AV5HttpRequest ;
      private IGxSession AV13WebSession ;
      private SdtVariaveisGlobais AV9VariaveisGlobais ;
      /// <summary>
      /// Extension data is stored both as a collection and as single items in
      /// AV153SDTDatosExtension and AV155SDTCollectionDatosExtensionItem.
      /// </summary>
      private GXBaseCollection<extensoes.SdtSDTCollectionDatosExtension_Item> AV152SDTCollectionDatosExtension ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV125AuxSDTNotificacoes ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV76SDTNotificacoes ;
      /// <summary>
      /// Two collections of long, each named by ExtSeq, alongside the single long AV151ExtSeq.
      /// </summary>
      private GxSimpleCollection<long> AV156AllExtSeqCollection ;
      private GxSimpleCollection<long> AV149ExtSeqCollection ;
      /// <summary>
      /// pr_default is declared as an IDataStoreProvider; it is separate from the dsDefault and
      /// dsLogs handles that the constructors assign.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays with the same H0004n_ prefix are declared next to each other with one element type
      /// per field name. For example, H00043 has a long, a string and a long array, and H00044 has
      /// a string and a long array.
      /// </summary>
      private long[] H00042_A491UsrCodigo ;
      private long[] H00042_A1EmpCodigo ;
      private long[] H00043_A169ProCodigo ;
      private string[] H00043_A508EmpChaveParceiro ;
      private long[] H00043_A1EmpCodigo ;
      /// <summary>
      /// A collection of SdtVariaveisGlobais_EmpresasItem, with AV144empresa as a single item of
      /// the same type.
      /// </summary>
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV143VG_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV144empresa ;
      private string[] H00044_A1575SocClaveSocio ;
      private long[] H00044_A1574SocSequencial ;
      private extensoes.SdtSDTDatosExtension AV153SDTDatosExtension ;
      private extensoes.SdtSDTCollectionDatosExtension_Item AV155SDTCollectionDatosExtensionItem ;
      private SdtSDTWhiteLabel AV94SDTWhiteLabel ;
      private SdtSDTWhiteLabel GXt_SdtSDTWhiteLabel42 ;
      /// <summary>
      /// AV160GXV1, AV162GXV3, AV164GXV5 and AV166GXV7 are collections of short, while the
      /// even-numbered GXV fields are ints declared earlier.
      /// </summary>
      private GxSimpleCollection<short> AV160GXV1 ;
      private GxSimpleCollection<short> AV162GXV3 ;
      /// <summary>
      /// The notification-count collection and its single item AV113SDTCountNotificacoes_Item use
      /// the same SdtSDTCountNotificacoes_SDTCountNotificacoesItem item type.
      /// </summary>
      private GXBaseCollection<SdtSDTCountNotificacoes_SDTCountNotificacoesItem> AV112SDTCountNotificacoes ;
      private GxSimpleCollection<short> AV164GXV5 ;
      private SdtSDTCountNotificacoes_SDTCountNotificacoesItem AV113SDTCountNotificacoes_Item ;
      private GxSimpleCollection<short> AV166GXV7 ;
      /// <summary>
      /// Three notification collections share the SdtSDTNotificacoes_SDTNotificacoesItem item type:
      /// this one, AV76SDTNotificacoes and AV125AuxSDTNotificacoes. AV77SDTNotificacoesItem and
      /// AV124AuxSDTNotificacoesItem hold single items of that type.
      /// </summary>
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 ;
      private SdtSDTNotificacoes_SDTNotificacoesItem AV77SDTNotificacoesItem ;
      /// <summary>
      /// AV34textos is a collection of strings, and AV32SdtBread holds an SdtSDTBread object.
      /// </summary>
      private GxSimpleCollection<string> AV34textos ;
      private SdtSDTBread AV32SdtBread ;
      private SdtSDTNotificacoes_SDTNotificacoesItem AV124AuxSDTNotificacoesItem ;
      /// <summary>
      /// Two msglist fields, BackMsgLst and LclMsgLst, declared last in the class.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
