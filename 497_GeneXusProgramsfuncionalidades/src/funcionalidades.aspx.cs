/*
 * Serves the web form for one functionality record, with three child grids for empresas,
 * sucursales and usuarios. webExecute drives each request. On first use it builds the combo boxes
 * and initialises, then INITENV and INITTRN read the first URL parameter and decide the request
 * kind. A dyncall or new-row request is answered at once and ends there. Any other valid request
 * finishes setup, and unless it is in ajax call mode, a master page is built around this data area
 * to render it. Draw, when no redirect is pending, sets buttons, enablement and caption, draws the
 * controls, and then clamps the combo-bound A-prefixed fields to valid items.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Security;
using System;
using System.Web.UI;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs.funcionalidades
{
   public partial class funcionalidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private short Z2017FuncTipo ;
      private short Z2020FuncEntidade ;
      private short nRcdDeleted_262 ;
      private short nRcdExists_262 ;
      private short nIsMod_262 ;
      private short nRcdDeleted_263 ;
      private short nRcdExists_263 ;
      private short nIsMod_263 ;
      private short nRcdDeleted_264 ;
      private short nRcdExists_264 ;
      private short nIsMod_264 ;
      /// <summary>
      /// Error flag for the request: INITTRN sets it to 1 whenever an ajax validity check fails,
      /// and webExecute then skips master page rendering and goes straight to cleanup.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is zero.
      /// </summary>
      private short initialized ;
      private short A2017FuncTipo ;
      private short A2020FuncEntidade ;
      private short subGridfuncionalidades_empresas_Backcolorstyle ;
      private short subGridfuncionalidades_empresas_Allowselection ;
      private short subGridfuncionalidades_empresas_Allowhovering ;
      private short subGridfuncionalidades_empresas_Allowcollapsing ;
      private short subGridfuncionalidades_empresas_Collapsed ;
      private short nBlankRcdCount262 ;
      private short RcdFound262 ;
      private short nBlankRcdUsr262 ;
      private short subGridfuncionalidades_sucursales_Backcolorstyle ;
      private short subGridfuncionalidades_sucursales_Allowselection ;
      private short subGridfuncionalidades_sucursales_Allowhovering ;
      private short subGridfuncionalidades_sucursales_Allowcollapsing ;
      private short subGridfuncionalidades_sucursales_Collapsed ;
      private short nBlankRcdCount263 ;
      private short RcdFound263 ;
      private short nBlankRcdUsr263 ;
      private short subGridfuncionalidades_usuarios_Backcolorstyle ;
      private short subGridfuncionalidades_usuarios_Allowselection ;
      private short subGridfuncionalidades_usuarios_Allowhovering ;
      private short subGridfuncionalidades_usuarios_Allowcollapsing ;
      private short subGridfuncionalidades_usuarios_Collapsed ;
      private short nBlankRcdCount264 ;
      private short RcdFound264 ;
      private short nBlankRcdUsr264 ;
      private short GX_JID ;
      private short RcdFound261 ;
      private short nIsDirty_261 ;
      private short Gx_BScreen ;
      private short nIsDirty_262 ;
      private short nIsDirty_263 ;
      private short nIsDirty_264 ;
      private short subGridfuncionalidades_empresas_Backstyle ;
      private short subGridfuncionalidades_sucursales_Backstyle ;
      private short subGridfuncionalidades_usuarios_Backstyle ;
      private short gxajaxcallmode ;
      private short ZZ2017FuncTipo ;
      private short ZZ2020FuncEntidade ;
      /// <summary>
      /// Row count for the empresas grid, parsed from the first parameter after the
      /// gxajaxNewRow_Gridfuncionalidades_empresas marker; the 84 and 92 counterparts do the same
      /// for the sucursales and usuarios grids.
      /// </summary>
      private int nRC_GXsfl_76 ;
      private int nRC_GXsfl_84 ;
      private int nRC_GXsfl_92 ;
      private int trnEnded ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edtFuncNombre_Enabled ;
      private int edtFuncDesc_Enabled ;
      private int edtFuncParametros_Enabled ;
      private int edtFuncRUC_Enabled ;
      private int subGridfuncionalidades_empresas_Selectedindex ;
      private int subGridfuncionalidades_empresas_Selectioncolor ;
      private int subGridfuncionalidades_empresas_Hoveringcolor ;
      private int fRowAdded ;
      private int edtFuncEmpCodigo_Enabled ;
      private int subGridfuncionalidades_sucursales_Selectedindex ;
      private int subGridfuncionalidades_sucursales_Selectioncolor ;
      private int subGridfuncionalidades_sucursales_Hoveringcolor ;
      private int edtFuncUsrCodigo_Enabled ;
      private int subGridfuncionalidades_usuarios_Selectedindex ;
      private int subGridfuncionalidades_usuarios_Selectioncolor ;
      private int subGridfuncionalidades_usuarios_Hoveringcolor ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int subGridfuncionalidades_empresas_Backcolor ;
      private int subGridfuncionalidades_empresas_Allbackcolor ;
      private int subGridfuncionalidades_sucursales_Backcolor ;
      private int subGridfuncionalidades_sucursales_Allbackcolor ;
      private int subGridfuncionalidades_usuarios_Backcolor ;
      private int subGridfuncionalidades_usuarios_Allbackcolor ;
      private int defedtFuncUsrCodigo_Enabled ;
      private int defedtFuncEmpCodigo_Enabled ;
      private int defedtFuncRUC_Enabled ;
      private int idxLst ;
      private long Z2023FuncEmpCodigo ;
      private long Z2024FuncUsrCodigo ;
      private long A2023FuncEmpCodigo ;
      private long A2024FuncUsrCodigo ;
      private long GRIDFUNCIONALIDADES_EMPRESAS_nFirstRecordOnPage ;
      private long GRIDFUNCIONALIDADES_SUCURSALES_nFirstRecordOnPage ;
      private long GRIDFUNCIONALIDADES_USUARIOS_nFirstRecordOnPage ;
      /// <summary>
      /// Current row index of the empresas grid; it starts at 1 and a new-row request overwrites it
      /// with the parsed second parameter.
      /// </summary>
      private int nGXsfl_76_idx=1 ;
      private int nGXsfl_84_idx=1 ;
      private int nGXsfl_92_idx=1 ;
      /// <summary>
      /// String form of the row index; it starts as "0001", and a new-row request replaces it with
      /// the third parameter exactly as sent, without deriving it from the numeric index.
      /// </summary>
      private string sGXsfl_76_idx="0001" ;
      private string sGXsfl_84_idx="0001" ;
      private string sGXsfl_92_idx="0001" ;
      private string sGXsfl_76_fel_idx="0001" ;
      private string sGXsfl_84_fel_idx="0001" ;
      private string sGXsfl_92_fel_idx="0001" ;
      private bool bGXsfl_76_Refreshing=false ;
      private bool bGXsfl_84_Refreshing=false ;
      private bool bGXsfl_92_Refreshing=false ;
      private string sPrefix ;
      private string Z2022FuncRUC ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first URL parameter after DecryptAjaxCall, and later the next parameter for the
      /// ajax event modes.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw copy of the first parameter taken before decryption, so the plain-request branch of
      /// INITTRN can put the undecrypted value back.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set from the fourth parameter of a grid new-row request, before that request is answered.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Filled from Crypto.GetSiteKey in INITTRN, and only for requests that pass the dispatch
      /// without returning early.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string cmbFuncTipo_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblockfunctipo_Internalname ;
      private string lblTextblockfunctipo_Jsonclick ;
      private string cmbFuncTipo_Jsonclick ;
      private string lblTextblockfuncnombre_Internalname ;
      private string lblTextblockfuncnombre_Jsonclick ;
      private string edtFuncNombre_Internalname ;
      private string edtFuncNombre_Jsonclick ;
      private string lblTextblockfuncdesc_Internalname ;
      private string lblTextblockfuncdesc_Jsonclick ;
      private string edtFuncDesc_Internalname ;
      private string lblTextblockfuncestado_Internalname ;
      private string lblTextblockfuncestado_Jsonclick ;
      private string cmbFuncEstado_Internalname ;
      private string cmbFuncEstado_Jsonclick ;
      private string lblTextblockfuncentidade_Internalname ;
      private string lblTextblockfuncentidade_Jsonclick ;
      private string cmbFuncEntidade_Internalname ;
      private string cmbFuncEntidade_Jsonclick ;
      private string lblTextblockfuncactivotodos_Internalname ;
      private string lblTextblockfuncactivotodos_Jsonclick ;
      private string cmbFuncActivoTodos_Internalname ;
      private string cmbFuncActivoTodos_Jsonclick ;
      private string lblTextblockfuncparametros_Internalname ;
      private string lblTextblockfuncparametros_Jsonclick ;
      private string edtFuncParametros_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTitleempresas_Internalname ;
      private string lblTitleempresas_Jsonclick ;
      private string subGridfuncionalidades_empresas_Header ;
      private string A2022FuncRUC ;
      private string sMode262 ;
      private string edtFuncRUC_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTitlesucursales_Internalname ;
      private string lblTitlesucursales_Jsonclick ;
      private string subGridfuncionalidades_sucursales_Header ;
      private string sMode263 ;
      private string edtFuncEmpCodigo_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTitleusuarios_Internalname ;
      private string lblTitleusuarios_Jsonclick ;
      private string subGridfuncionalidades_usuarios_Header ;
      private string sMode264 ;
      private string edtFuncUsrCodigo_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string sMode261 ;
      private string subGridfuncionalidades_empresas_Class ;
      private string subGridfuncionalidades_empresas_Linesclass ;
      private string ROClassString ;
      private string edtFuncRUC_Jsonclick ;
      private string subGridfuncionalidades_sucursales_Class ;
      private string subGridfuncionalidades_sucursales_Linesclass ;
      private string edtFuncEmpCodigo_Jsonclick ;
      private string subGridfuncionalidades_usuarios_Class ;
      private string subGridfuncionalidades_usuarios_Linesclass ;
      private string edtFuncUsrCodigo_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGridfuncionalidades_empresas_Internalname ;
      private string subGridfuncionalidades_sucursales_Internalname ;
      private string subGridfuncionalidades_usuarios_Internalname ;
      /// <summary>
      /// INITTRN resets this to false at the start of every request.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n2038FuncParametros ;
      private string A2038FuncParametros ;
      private string Z2038FuncParametros ;
      private string ZZ2038FuncParametros ;
      private string Z2039FuncNombre ;
      private string Z2018FuncDesc ;
      private string Z2019FuncEstado ;
      private string Z2021FuncActivoTodos ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string A2039FuncNombre ;
      private string A2018FuncDesc ;
      private string ZZ2039FuncNombre ;
      private string ZZ2018FuncDesc ;
      private string ZZ2019FuncEstado ;
      private string ZZ2021FuncActivoTodos ;
      private GXWebGrid Gridfuncionalidades_empresasContainer ;
      private GXWebGrid Gridfuncionalidades_sucursalesContainer ;
      private GXWebGrid Gridfuncionalidades_usuariosContainer ;
      private GXWebRow Gridfuncionalidades_empresasRow ;
      private GXWebRow Gridfuncionalidades_sucursalesRow ;
      private GXWebRow Gridfuncionalidades_usuariosRow ;
      private GXWebColumn Gridfuncionalidades_empresasColumn ;
      private GXWebColumn Gridfuncionalidades_sucursalesColumn ;
      private GXWebColumn Gridfuncionalidades_usuariosColumn ;
      /// <summary>
      /// The "Default" data store, looked up from the context by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects; fix_multi_value_controls only clamps a bound value when its
      /// combo has at least one item.
      /// </summary>
      private GXCombobox cmbFuncTipo ;
      private GXCombobox cmbFuncEstado ;
      private GXCombobox cmbFuncEntidade ;
      private GXCombobox cmbFuncActivoTodos ;
      private IDataStoreProvider pr_default ;
      private short[] T002R10_A2017FuncTipo ;
      private string[] T002R10_A2039FuncNombre ;
      private string[] T002R10_A2018FuncDesc ;
      private string[] T002R10_A2019FuncEstado ;
      private short[] T002R10_A2020FuncEntidade ;
      private string[] T002R10_A2021FuncActivoTodos ;
      private string[] T002R10_A2038FuncParametros ;
      private bool[] T002R10_n2038FuncParametros ;
      private short[] T002R11_A2017FuncTipo ;
      private short[] T002R9_A2017FuncTipo ;
      private string[] T002R9_A2039FuncNombre ;
      private string[] T002R9_A2018FuncDesc ;
      private string[] T002R9_A2019FuncEstado ;
      private short[] T002R9_A2020FuncEntidade ;
      private string[] T002R9_A2021FuncActivoTodos ;
      private string[] T002R9_A2038FuncParametros ;
      private bool[] T002R9_n2038FuncParametros ;
      private short[] T002R12_A2017FuncTipo ;
      private short[] T002R13_A2017FuncTipo ;
      private short[] T002R8_A2017FuncTipo ;
      private string[] T002R8_A2039FuncNombre ;
      private string[] T002R8_A2018FuncDesc ;
      private string[] T002R8_A2019FuncEstado ;
      private short[] T002R8_A2020FuncEntidade ;
      private string[] T002R8_A2021FuncActivoTodos ;
      private string[] T002R8_A2038FuncParametros ;
      private bool[] T002R8_n2038FuncParametros ;
      private short[] T002R17_A2017FuncTipo ;
      private short[] T002R18_A2017FuncTipo ;
      private string[] T002R18_A2022FuncRUC ;
      private short[] T002R19_A2017FuncTipo ;
      private string[] T002R19_A2022FuncRUC ;
      private short[] T002R7_A2017FuncTipo ;
      private string[] T002R7_A2022FuncRUC ;
      private short[] T002R6_A2017FuncTipo ;
      private string[] T002R6_A2022FuncRUC ;
      private short[] T002R22_A2017FuncTipo ;
      private string[] T002R22_A2022FuncRUC ;
      private short[] T002R23_A2017FuncTipo ;
      private long[] T002R23_A2023FuncEmpCodigo ;
      private short[] T002R24_A2017FuncTipo ;
      private long[] T002R24_A2023FuncEmpCodigo ;
      private short[] T002R5_A2017FuncTipo ;
      private long[] T002R5_A2023FuncEmpCodigo ;
      private short[] T002R4_A2017FuncTipo ;
      private long[] T002R4_A2023FuncEmpCodigo ;
      private short[] T002R27_A2017FuncTipo ;
      private long[] T002R27_A2023FuncEmpCodigo ;
      private short[] T002R28_A2017FuncTipo ;
      private long[] T002R28_A2024FuncUsrCodigo ;
      private short[] T002R29_A2017FuncTipo ;
      private long[] T002R29_A2024FuncUsrCodigo ;
      private short[] T002R3_A2017FuncTipo ;
      private long[] T002R3_A2024FuncUsrCodigo ;
      private short[] T002R2_A2017FuncTipo ;
      private long[] T002R2_A2024FuncUsrCodigo ;
      private short[] T002R32_A2017FuncTipo ;
      private long[] T002R32_A2024FuncUsrCodigo ;
      private GXWebForm Form ;

      /// <summary>
      /// Does nothing except return early when GxWebError is already set, so both paths leave the
      /// state unchanged.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads and dispatches on the request parameters, then prepares the shared page state for
      /// requests that are not answered here.
      /// </summary>
      protected void INITTRN( )
      {
         // Properties are initialised first, so the internal control names, such as
         // cmbFuncTipo_Internalname used for focus below, are already set.
         initialize_properties( ) ;
         entryPointCalled = false;
         // GetNextPar returns successive parameters, so every later GetNextPar call in this method
         // reads the parameter after the one before it.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // A dyncall request switches to ajax call mode, passes the next parameter to dyncall and
         // returns, skipping the rest of setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridfuncionalidades_empresas") == 0 )
         {
            // NumberUtil.Val parses using "." as the decimal separator and the result is cast to
            // int; for example "12" gives 12.
            nRC_GXsfl_76 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_76_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_76_idx = GetNextPar( );
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridfuncionalidades_empresas_newrow( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridfuncionalidades_sucursales") == 0 )
         {
            nRC_GXsfl_84 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_84_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_84_idx = GetNextPar( );
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridfuncionalidades_sucursales_newrow( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridfuncionalidades_usuarios") == 0 )
         {
            nRC_GXsfl_92 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_92_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_92_idx = GetNextPar( );
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridfuncionalidades_usuarios_newrow( ) ;
            return  ;
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Common setup runs only for plain requests and the two event modes, because every other
         // branch has returned by this point.
         GXKey = Crypto.GetSiteKey( );
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // The page meta items are added only for full page loads, not for SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Funcionalidades del sistema", 0) ;
         }
         // Resets the redirect location, user return code and handled flag in the context before
         // any event runs in this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the FuncTipo combo, and AssignAttri passes that choice on to the
         // client side.
         GX_FocusControl = cmbFuncTipo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("Blank");
         // When local storage is not supported, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Entry-point constructor: it creates its own context, loads all data stores into it, and
      /// marks this object as main.
      /// </summary>
      public funcionalidades( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, does not load data stores itself, and
      /// marks this object as not main.
      /// </summary>
      public funcionalidades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page through executePrivate, which clears isStatic before calling webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes; webExecute calls this only while initialized is zero, and
      /// always before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbFuncTipo = new GXCombobox();
         cmbFuncEstado = new GXCombobox();
         cmbFuncEntidade = new GXCombobox();
         cmbFuncActivoTodos = new GXCombobox();
      }

      /// <summary>
      /// Order matters here: objects and initialisation come first, then INITENV and INITTRN, then
      /// master page rendering, and cleanup runs last on every path, including errors and early
      /// returns.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Requests put in ajax call mode by INITTRN (dyncall and grid new-row) skip the master
         // page here, because INITTRN has already answered them.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HttpContext, and is then given this object as its data area.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an error-free ajax request is answered with the
            // context's JSON response, or with a redirect to context.wjLoc followed by any pending
            // ajax commands.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// For each combo that has items, replaces the bound value with the combo's valid value and
      /// sends it to the client. A combo with no items leaves its value untouched. Numeric values
      /// are formatted before the lookup: for FuncTipo 5, Str(5, 3, 0) gives "  5", Trim gives "5",
      /// and getValidValue's result is parsed back with Val. FuncEntidade uses width 2 instead of
      /// 3.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbFuncTipo.ItemCount > 0 )
         {
            A2017FuncTipo = (short)(NumberUtil.Val( cmbFuncTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2017FuncTipo), 3, 0))), "."));
            // LTrimStr formats the value without leading spaces before it is sent to the client.
            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
         }
         if ( cmbFuncEstado.ItemCount > 0 )
         {
            A2019FuncEstado = cmbFuncEstado.getValidValue(A2019FuncEstado);
            AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
         }
         if ( cmbFuncEntidade.ItemCount > 0 )
         {
            A2020FuncEntidade = (short)(NumberUtil.Val( cmbFuncEntidade.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0))), "."));
            AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
         }
         if ( cmbFuncActivoTodos.ItemCount > 0 )
         {
            A2021FuncActivoTodos = cmbFuncActivoTodos.getValidValue(A2021FuncActivoTodos);
            AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
         }
      }

      /// <summary>
      /// Output is disabled for ajax requests, and nothing is drawn when gx_redirect reports a
      /// redirect.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Buttons and enablement are set before DrawControls, so the controls render with
            // those states already applied.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            // Runs after DrawControls so that the combo-bound values end up clamped to the items
            // the combos hold once they are drawn.
            fix_multi_value_controls( ) ;
         }
      }
   }

}
