/*
 * Serves a web page for a record keyed by an email address, with a type combo, a block count and
 * registration and release dates, plus a grid of log rows that each hold a sequence, a type, a
 * description and a date. The constructors either build their own context or run inside a caller's
 * context. webExecute drives each request: on first use it creates the combo objects and
 * initializes, then INITENV and INITTRN read the first request parameter to route ajax calls, grid
 * new-row requests or a normal page load. When no error is flagged and no ajax call mode was set,
 * the master page renders this page and ajax requests get a JSON response or a redirect, and
 * cleanup always runs last. Field groups share an attribute number across prefixes, such as
 * A2069BlkTipo, Z2069BlkTipo and n2069BlkTipo, and methods exchange state through these fields
 * rather than through parameters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs.blacklistemails {
   public partial class blacklist : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates a fresh GxContext and loads its data stores before looking up
      /// the Default store from that same context, then marks the page as main and applies the
      /// Blank theme.
      /// </summary>
      public blacklist( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and marks the page as not main; unlike the
      /// parameterless constructor it neither loads data stores nor sets the theme, so the Default
      /// lookup depends on stores already present in that context.
      /// </summary>
      public blacklist( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = this.context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that forwards to executePrivate, which clears isStatic and then runs the full
      /// webExecute request cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates both combo controls; webExecute calls this before initialize, so the combos exist
      /// by the time fix_multi_value_controls and the drawing code use them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbBlkTipo = new GXCombobox();
         cmbBlkLogTipo = new GXCombobox();
      }

      /// <summary>
      /// Runs one request end to end, with INITTRN deciding whether the request is an ajax call, a
      /// grid row request or a page load, and any failure there reported through GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV does nothing beyond returning early when an error is already flagged; INITTRN
         // can set GxWebError and ajax call mode, which the following test reads.
         this.INITENV();
         this.INITTRN();
         // Skipped when INITTRN flagged an error or switched to ajax call mode, as the dyncall and
         // grid new-row branches do after handling the request themselves.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page is loaded by name and handed a new GxContext built from this
            // context's handle, data stores and HttpContext, so both objects work against the same
            // request and stores.
            this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // Registers this page as the master page's data area before the master page executes,
            // so the master renders this page's content inside its own layout.
            this.MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            this.MasterPageObj.webExecute();
            // For ajax requests that finished without error, output is re-enabled so the response
            // body can be written below.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending the accumulated JSON response is written; otherwise
               // headers are rendered, the client is sent to context.wjLoc and queued ajax
               // commands are dispatched.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path, including error and ajax call mode exits from the branches
         // above.
         cleanup();
      }

      /// <summary>
      /// Normalizes the type attribute against the combo's valid values, only when the combo has
      /// items: the number is formatted as a one-character string with no decimals, trimmed, passed
      /// through getValidValue and parsed back. For example, 3 becomes "3", and if the combo
      /// accepts "3" the attribute stays 3. The null flag is then cleared and the value is pushed
      /// to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbBlkTipo.ItemCount > 0 )
         {
            A2069BlkTipo = (short)(NumberUtil.Val( cmbBlkTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0))), "."));
            n2069BlkTipo = false;
            AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
         }
      }

      /// <summary>
      /// Renders the form unless a redirect is pending; ajax requests get output disabled first so
      /// nothing is written directly to the response.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Toolbar, enabled states and captions are set before DrawControls so the controls
            // render with them, and the combo is normalized after drawing.
            disable_std_buttons( ) ;
            enableDisable( );
            set_caption( );
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Position of the row being built in grid 66: the integer index and its four-digit string
      /// form start in step at 1 and "0001", and the grid new-row request in INITTRN overwrites
      /// both from request parameters.
      /// </summary>
      int nGXsfl_66_idx=1 ;
      String sGXsfl_66_idx="0001" ;
      String sGXsfl_66_fel_idx="0001" ;
      bool bGXsfl_66_Refreshing=false ;

      /// <summary>
      /// Attribute fields share an attribute number across their prefixes, for example 2069 for the
      /// type and 2073 for the log sequence, so a change to one attribute's type has to be repeated
      /// in every field that carries its number.
      /// </summary>
      private short Z2069BlkTipo ;
      private short Z2074BlkLogTipo ;
      private short nRcdDeleted_268 ;
      private short nRcdExists_268 ;
      private short nIsMod_268 ;
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A2069BlkTipo ;
      private short subGridblacklist_blacklistlogs_Backcolorstyle ;
      private short A2074BlkLogTipo ;
      private short subGridblacklist_blacklistlogs_Allowselection ;
      private short subGridblacklist_blacklistlogs_Allowhovering ;
      private short subGridblacklist_blacklistlogs_Allowcollapsing ;
      private short subGridblacklist_blacklistlogs_Collapsed ;
      private short nBlankRcdCount268 ;
      private short RcdFound268 ;
      private short nBlankRcdUsr268 ;
      private short GX_JID ;
      private short RcdFound267 ;
      private short nIsDirty_267 ;
      private short Gx_BScreen ;
      private short nIsDirty_268 ;
      private short subGridblacklist_blacklistlogs_Backstyle ;
      private short gxajaxcallmode ;
      private short ZZ2069BlkTipo ;
      /// <summary>
      /// Row count for grid 66, read from the first parameter of a grid new-row request.
      /// </summary>
      private int nRC_GXsfl_66 ;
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
      private int edtBlkEmail_Enabled ;
      private int edtBlkCantBloqueos_Enabled ;
      private int edtBlkFechaRegistro_Enabled ;
      private int edtBlkFechaLiberacion_Enabled ;
      private int edtBlkLogSeq_Enabled ;
      private int edtBlkLogDesc_Enabled ;
      private int edtBlkFechaLog_Enabled ;
      private int subGridblacklist_blacklistlogs_Selectedindex ;
      private int subGridblacklist_blacklistlogs_Selectioncolor ;
      private int subGridblacklist_blacklistlogs_Hoveringcolor ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int subGridblacklist_blacklistlogs_Backcolor ;
      private int subGridblacklist_blacklistlogs_Allbackcolor ;
      private int defedtBlkLogSeq_Enabled ;
      private int idxLst ;
      private long Z2070BlkCantBloqueos ;
      private long Z2073BlkLogSeq ;
      private long A2070BlkCantBloqueos ;
      private long A2073BlkLogSeq ;
      private long GRIDBLACKLIST_BLACKLISTLOGS_nFirstRecordOnPage ;
      private long ZZ2070BlkCantBloqueos ;
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String Gx_mode ;
      private String GXKey ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtBlkEmail_Internalname ;
      private String sStyleString ;
      private String tblTablemain_Internalname ;
      private String tblTabletoolbar_Internalname ;
      private String divSectiontoolbar_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String sImgUrl ;
      private String imgBtn_first_Internalname ;
      private String imgBtn_first_Jsonclick ;
      private String imgBtn_first_separator_Internalname ;
      private String imgBtn_first_separator_Jsonclick ;
      private String imgBtn_previous_Internalname ;
      private String imgBtn_previous_Jsonclick ;
      private String imgBtn_previous_separator_Internalname ;
      private String imgBtn_previous_separator_Jsonclick ;
      private String imgBtn_next_Internalname ;
      private String imgBtn_next_Jsonclick ;
      private String imgBtn_next_separator_Internalname ;
      private String imgBtn_next_separator_Jsonclick ;
      private String imgBtn_last_Internalname ;
      private String imgBtn_last_Jsonclick ;
      private String imgBtn_last_separator_Internalname ;
      private String imgBtn_last_separator_Jsonclick ;
      private String imgBtn_select_Internalname ;
      private String imgBtn_select_Jsonclick ;
      private String imgBtn_select_separator_Internalname ;
      private String imgBtn_select_separator_Jsonclick ;
      private String imgBtn_enter2_Internalname ;
      private String imgBtn_enter2_Jsonclick ;
      private String imgBtn_enter2_separator_Internalname ;
      private String imgBtn_enter2_separator_Jsonclick ;
      private String imgBtn_cancel2_Internalname ;
      private String imgBtn_cancel2_Jsonclick ;
      private String imgBtn_cancel2_separator_Internalname ;
      private String imgBtn_cancel2_separator_Jsonclick ;
      private String imgBtn_delete2_Internalname ;
      private String imgBtn_delete2_Jsonclick ;
      private String imgBtn_delete2_separator_Internalname ;
      private String imgBtn_delete2_separator_Jsonclick ;
      private String grpGroupdata_Internalname ;
      private String tblTable1_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblockblkemail_Internalname ;
      private String lblTextblockblkemail_Jsonclick ;
      private String edtBlkEmail_Jsonclick ;
      private String lblTextblockblktipo_Internalname ;
      private String lblTextblockblktipo_Jsonclick ;
      private String cmbBlkTipo_Internalname ;
      private String cmbBlkTipo_Jsonclick ;
      private String lblTextblockblkcantbloqueos_Internalname ;
      private String lblTextblockblkcantbloqueos_Jsonclick ;
      private String edtBlkCantBloqueos_Internalname ;
      private String edtBlkCantBloqueos_Jsonclick ;
      private String lblTextblockblkfecharegistro_Internalname ;
      private String lblTextblockblkfecharegistro_Jsonclick ;
      private String edtBlkFechaRegistro_Internalname ;
      private String edtBlkFechaRegistro_Jsonclick ;
      private String lblTextblockblkfechaliberacion_Internalname ;
      private String lblTextblockblkfechaliberacion_Jsonclick ;
      private String edtBlkFechaLiberacion_Internalname ;
      private String edtBlkFechaLiberacion_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTitleblacklistlogs_Internalname ;
      private String lblTitleblacklistlogs_Jsonclick ;
      private String subGridblacklist_blacklistlogs_Header ;
      private String sMode268 ;
      private String edtBlkLogSeq_Internalname ;
      private String bttBtn_enter_Internalname ;
      private String bttBtn_enter_Jsonclick ;
      private String bttBtn_cancel_Internalname ;
      private String bttBtn_cancel_Jsonclick ;
      private String bttBtn_delete_Internalname ;
      private String bttBtn_delete_Jsonclick ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String GXCCtl ;
      private String cmbBlkLogTipo_Internalname ;
      private String edtBlkLogDesc_Internalname ;
      private String edtBlkFechaLog_Internalname ;
      private String sMode267 ;
      private String subGridblacklist_blacklistlogs_Class ;
      private String subGridblacklist_blacklistlogs_Linesclass ;
      private String ROClassString ;
      private String edtBlkLogSeq_Jsonclick ;
      private String cmbBlkLogTipo_Jsonclick ;
      private String edtBlkLogDesc_Jsonclick ;
      private String edtBlkFechaLog_Jsonclick ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String subGridblacklist_blacklistlogs_Internalname ;
      private DateTime Z2071BlkFechaRegistro ;
      private DateTime Z2072BlkFechaLiberacion ;
      private DateTime Z2076BlkFechaLog ;
      private DateTime A2071BlkFechaRegistro ;
      private DateTime A2072BlkFechaLiberacion ;
      private DateTime A2076BlkFechaLog ;
      private DateTime ZZ2071BlkFechaRegistro ;
      private DateTime ZZ2072BlkFechaLiberacion ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n2069BlkTipo ;
      private bool n2070BlkCantBloqueos ;
      private bool n2072BlkFechaLiberacion ;
      private bool n2074BlkLogTipo ;
      private bool n2075BlkLogDesc ;
      private String A2075BlkLogDesc ;
      private String Z2075BlkLogDesc ;
      private String Z2068BlkEmail ;
      private String A2068BlkEmail ;
      private String ZZ2068BlkEmail ;
      private GXWebGrid Gridblacklist_blacklistlogsContainer ;
      private GXWebRow Gridblacklist_blacklistlogsRow ;
      private GXWebColumn Gridblacklist_blacklistlogsColumn ;
      /// <summary>
      /// Set by both constructors from the context's Default data store.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXCombobox cmbBlkTipo ;
      private GXCombobox cmbBlkLogTipo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Typed arrays grouped by a shared prefix; groups holding only attributes 2068 to 2072 match
      /// the email-keyed record, and groups that also include 2073 match the log rows.
      /// </summary>
      private String[] T002T6_A2068BlkEmail ;
      private short[] T002T6_A2069BlkTipo ;
      private bool[] T002T6_n2069BlkTipo ;
      private long[] T002T6_A2070BlkCantBloqueos ;
      private bool[] T002T6_n2070BlkCantBloqueos ;
      private DateTime[] T002T6_A2071BlkFechaRegistro ;
      private DateTime[] T002T6_A2072BlkFechaLiberacion ;
      private bool[] T002T6_n2072BlkFechaLiberacion ;
      private String[] T002T7_A2068BlkEmail ;
      private String[] T002T5_A2068BlkEmail ;
      private short[] T002T5_A2069BlkTipo ;
      private bool[] T002T5_n2069BlkTipo ;
      private long[] T002T5_A2070BlkCantBloqueos ;
      private bool[] T002T5_n2070BlkCantBloqueos ;
      private DateTime[] T002T5_A2071BlkFechaRegistro ;
      private DateTime[] T002T5_A2072BlkFechaLiberacion ;
      private bool[] T002T5_n2072BlkFechaLiberacion ;
      private String[] T002T8_A2068BlkEmail ;
      private String[] T002T9_A2068BlkEmail ;
      private String[] T002T4_A2068BlkEmail ;
      private short[] T002T4_A2069BlkTipo ;
      private bool[] T002T4_n2069BlkTipo ;
      private long[] T002T4_A2070BlkCantBloqueos ;
      private bool[] T002T4_n2070BlkCantBloqueos ;
      private DateTime[] T002T4_A2071BlkFechaRegistro ;
      private DateTime[] T002T4_A2072BlkFechaLiberacion ;
      private bool[] T002T4_n2072BlkFechaLiberacion ;
      private String[] T002T13_A2068BlkEmail ;
      private String[] T002T14_A2068BlkEmail ;
      private long[] T002T14_A2073BlkLogSeq ;
      private short[] T002T14_A2074BlkLogTipo ;
      private bool[] T002T14_n2074BlkLogTipo ;
      private String[] T002T14_A2075BlkLogDesc ;
      private bool[] T002T14_n2075BlkLogDesc ;
      private DateTime[] T002T14_A2076BlkFechaLog ;
      private String[] T002T15_A2068BlkEmail ;
      private long[] T002T15_A2073BlkLogSeq ;
      private String[] T002T3_A2068BlkEmail ;
      private long[] T002T3_A2073BlkLogSeq ;
      private short[] T002T3_A2074BlkLogTipo ;
      private bool[] T002T3_n2074BlkLogTipo ;
      private String[] T002T3_A2075BlkLogDesc ;
      private bool[] T002T3_n2075BlkLogDesc ;
      private DateTime[] T002T3_A2076BlkFechaLog ;
      private String[] T002T2_A2068BlkEmail ;
      private long[] T002T2_A2073BlkLogSeq ;
      private short[] T002T2_A2074BlkLogTipo ;
      private bool[] T002T2_n2074BlkLogTipo ;
      private String[] T002T2_A2075BlkLogDesc ;
      private bool[] T002T2_n2075BlkLogDesc ;
      private DateTime[] T002T2_A2076BlkFechaLog ;
      private String[] T002T19_A2068BlkEmail ;
      private long[] T002T19_A2073BlkLogSeq ;
      private GXWebForm Form ;
      /// <summary>
      /// Has no effect other than an early return when GxWebError is already set.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0) return  ;
      }

      /// <summary>
      /// Routes the request by its first parameter after setting up properties; the branches that
      /// handle the request themselves, and every branch that fails validation, return before the
      /// page-level setup further down.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept because DecryptAjaxCall replaces it; the normal
         // page-load branch restores the raw value.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Dynamic call: switches to ajax call mode and, if the call validates, passes the next
         // parameter to dyncall; both outcomes return, so no page setup runs for these requests.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( ));
            }
            else
            {
               GxWebError = 1;
            }
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax event: after validation the next parameter becomes gxfirstwebparm and control
            // falls through to the page setup below; a failed validation flags an error and
            // returns.
            setAjaxEventMode();
            if ( IsValidAjaxCall( true) )
            {
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               GxWebError = 1;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Same as the ajax event branch except that ajax event mode is not set.
            if ( IsValidAjaxCall( true) )
            {
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               GxWebError = 1;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridblacklist_blacklistlogs") == 0 )
         {
            // Grid new-row request: four parameters are read in a fixed order (row count, row
            // index, index string, mode), so the request must send them in that order. For example
            // "3", "4", "0004" gives nRC_GXsfl_66 = 3, nGXsfl_66_idx = 4 and sGXsfl_66_idx =
            // "0004".
            nRC_GXsfl_66 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_66_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_66_idx = GetNextPar( );
            Gx_mode = GetNextPar( );
            // Ajax call mode is set even when validation fails, so webExecute skips rendering in
            // both cases.
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               gxnrGridblacklist_blacklistlogs_newrow( ) ;
            }
            else
            {
               GxWebError = 1;
            }
            return  ;
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            // Restores the raw first parameter saved before DecryptAjaxCall.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Page-level setup that only the event and normal page-load branches reach starts here.
         GXKey = Crypto.GetSiteKey( );
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Generator and description meta entries are added only for full page requests, not SPA
         // requests.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            ((GXWebListControl)Form.Meta).addItem("description", "Black List", 0) ;
         }
         // Resets the redirect target and the return and handled flags, so webExecute's
         // WillRedirect check reflects only this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Puts initial focus on the email field and sends the focus target to the client.
         GX_FocusControl = edtBlkEmail_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         // Applies the theme on every request, which also covers pages built with the embedded
         // constructor, since that constructor does not set it.
         context.SetDefaultTheme("Blank");
         // Where local storage is not supported, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

   }

}
