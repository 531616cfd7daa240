/*
 * Serves a web page, described in code as a database cleanup, that launches the cleanup for the
 * companies or branches stored in the web session and then follows its progress. Its left grid
 * lists each branch with a status image, a link and an elapsed time. Its right grid lists the
 * per-process status of the branch in focus. A request goes through INITWEB (URL parameter
 * dispatch), then STRUPC30 (start handler E14C32 and posted values), then EVTC32 (event dispatch),
 * then rendering through Refresh, RFC32 and RFC33. Each of these uses the refresh handler E15C32,
 * which calls pnuc365, pnuc366 and pnuc367. Hidden checkboxes, hidden fields and signed hidden
 * copies of the collections carry state between requests, and a timer control triggers repeated
 * refreshes until pnuc366 reports completion.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Webpanels;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus web panel data area. It implements IRequiresSessionState, so ASP.NET gives the
	/// handler read and write session access, which the session reads and writes in E14C32 and
	/// E15C32 need.
	/// </summary>
	public class miriria : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 8 or 16 just before WBC30 so that wb_table1_2_C32 knows which grid to close: 8
		/// for the company grid, 16 for the process grid. It is reset to 0 as soon as that closing
		/// step runs.
		/// </summary>
		private short wbEnd ;
		/// <summary>
		/// Records which grid is loading rows, 8 or 16, matching the data-gxgridid values written
		/// for the two grid containers.
		/// </summary>
		private short wbStart ;
		private short AV43CExTpoProcesso ;
		private short nDonePA ;
		private short subGrdempresas_Backcolorstyle ;
		private short subGrdprocessos_Backcolorstyle ;
		private short AV59AmbienteLicenca ;
		private short AV15CExStatus ;
		private short subGrdempresas_Titlebackstyle ;
		private short subGrdempresas_Allowselection ;
		private short subGrdempresas_Allowhovering ;
		private short subGrdempresas_Allowcollapsing ;
		private short subGrdempresas_Collapsed ;
		private short subGrdprocessos_Titlebackstyle ;
		private short subGrdprocessos_Allowselection ;
		private short subGrdprocessos_Allowhovering ;
		private short subGrdprocessos_Allowcollapsing ;
		private short subGrdprocessos_Collapsed ;
		/// <summary>
		/// Becomes 1 only in getresponse. In that mode WBC30 writes the HTML headers and opening
		/// form itself, both grids are written as literal HTML tables, and WEC32 closes the form.
		/// </summary>
		private short nGXWrapped ;
		private short subGrdempresas_Backstyle ;
		private short subGrdprocessos_Backstyle ;
		private short GRDEMPRESAS_nEOF ;
		private short GRDPROCESSOS_nEOF ;
		/// <summary>
		/// Count of company-grid rows last rendered, computed as row index minus one when the grid
		/// closes. It is sent as the hidden field nRC_GXsfl_8, read back by STRUPC30 on POST, and
		/// used as the upper bound of gxnrGrdempresas_newrow.
		/// </summary>
		private int nRC_GXsfl_8 ;
		private int nRC_GXsfl_16 ;
		/// <summary>
		/// Interval for the timer control, set to 2000 by initialize_properties. It is rendered as
		/// a control property and also posted back through the hidden TIMER1_Interval field, which
		/// STRUPC30 reads.
		/// </summary>
		private int Timer1_Interval ;
		private int divOcultos_Visible ;
		private int edtavAuxempcodigo_Visible ;
		private int edtavAuxempnomsucursal_Visible ;
		private int subGrdempresas_Islastpage ;
		private int subGrdprocessos_Islastpage ;
		private int bttButton1_Visible ;
		private int edtavEmpcodigo_Enabled ;
		private int edtavNomsuchtml_Enabled ;
		private int edtavTempoexecempresa_Enabled ;
		private int subGrdempresas_Width ;
		private int subGrdprocessos_Width ;
		private int AV67GXV1 ;
		private int bttBtnvoltar_Enabled ;
		private int AV68GXV2 ;
		private int AV69GXV3 ;
		private int AV71GXV4 ;
		private int AV73GXV5 ;
		private int subGrdempresas_Titlebackcolor ;
		private int subGrdempresas_Allbackcolor ;
		private int subGrdempresas_Selectedindex ;
		private int subGrdempresas_Selectioncolor ;
		private int subGrdempresas_Hoveringcolor ;
		private int subGrdprocessos_Titlebackcolor ;
		private int subGrdprocessos_Allbackcolor ;
		private int subGrdprocessos_Selectedindex ;
		private int subGrdprocessos_Selectioncolor ;
		private int subGrdprocessos_Hoveringcolor ;
		private int idxLst ;
		private int subGrdempresas_Backcolor ;
		private int subGrdprocessos_Backcolor ;
		private long AV55AuxEmpCodigo ;
		private long AV17EmpCodigo ;
		private long GRDEMPRESAS_nCurrentRecord ;
		private long GRDPROCESSOS_nCurrentRecord ;
		private long GRDEMPRESAS_nFirstRecordOnPage ;
		private long GRDPROCESSOS_nFirstRecordOnPage ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV70Pgmname ;
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divOcultos_Internalname ;
		private string TempTags ;
		private string edtavAuxempcodigo_Internalname ;
		private string edtavAuxempcodigo_Jsonclick ;
		private string edtavAuxempnomsucursal_Internalname ;
		private string edtavAuxempnomsucursal_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string chkavIsmostraprimeiraempresa_Internalname ;
		private string chkavIsgravoulogs_Internalname ;
		private string chkavIslimpezaconcluida_Internalname ;
		private string chkavIsexecutouonuc230_Internalname ;
		private string lblJs_Internalname ;
		private string lblJs_Caption ;
		private string lblJs_Jsonclick ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavImgstatusprocesso_Internalname ;
		private string cmbavCextpoprocesso_Internalname ;
		private string edtavTempoexeprocesso_Internalname ;
		private string edtavImgstatusempresa_Internalname ;
		private string edtavEmpcodigo_Internalname ;
		private string edtavNomsuchtml_Internalname ;
		private string edtavTempoexecempresa_Internalname ;
		private string bttButton1_Internalname ;
		private string subGrdempresas_Internalname ;
		private string lblTxtmsgprocessos_Caption ;
		private string lblTxtmsgprocessos_Internalname ;
		private string lblTxbprocempresa_Caption ;
		private string lblTxbprocempresa_Internalname ;
		private string bttBtnvoltar_Internalname ;
		private string Timer1_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string GXt_char1 ;
		private string tblTblcontainer_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string subGrdempresas_Class ;
		private string subGrdempresas_Linesclass ;
		private string subGrdempresas_Header ;
		private string cellTdprocessos_Internalname ;
		private string divDivprocessos_Internalname ;
		private string lblTxbprocempresa_Jsonclick ;
		private string subGrdprocessos_Internalname ;
		private string subGrdprocessos_Class ;
		private string subGrdprocessos_Linesclass ;
		private string subGrdprocessos_Header ;
		private string lblTxtmsgprocessos_Jsonclick ;
		private string bttBtnvoltar_Jsonclick ;
		private string bttButton1_Jsonclick ;
		private string sImgUrl ;
		private string ROClassString ;
		private string edtavEmpcodigo_Jsonclick ;
		private string edtavNomsuchtml_Jsonclick ;
		private string edtavTempoexecempresa_Jsonclick ;
		private string GXCCtl ;
		private string cmbavCextpoprocesso_Jsonclick ;
		private string edtavTempoexeprocesso_Jsonclick ;
		private bool entryPointCalled ;
		/// <summary>
		/// Becomes true on the first run of E15C32, right before pnuc365 submits the cleanup. It
		/// travels in a hidden checkbox and in the grid-refresh parameters, so later refreshes skip
		/// the submission.
		/// </summary>
		private bool AV52isExecutouONUC230 ;
		/// <summary>
		/// One-shot flag raised along with the submission. The next pass of E15C32 uses it to copy
		/// the first selected company into the detail fields, then clears it.
		/// </summary>
		private bool AV64isMostraPrimeiraEmpresa ;
		/// <summary>
		/// Raised once the completion logs are written in E15C32, so later timer refreshes after
		/// completion do not write them a second time.
		/// </summary>
		private bool AV62isGravouLogs ;
		/// <summary>
		/// Completion flag that pnuc366 returns on every refresh. True switches the page to its
		/// finished state: timer off, back button enabled, final message shown.
		/// </summary>
		private bool AV53isLimpezaConcluida ;
		private bool toggleJsOutput ;
		private bool Timer1_Enabled ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		/// <summary>
		/// Guard that lets E15C32 do its work once per page object, even though gxgr*_refresh and
		/// RFC32 both call it within one request.
		/// </summary>
		private bool gx_refresh_fired ;
		private bool AV54isTeveErro ;
		private bool AV40ImgStatusEmpresa_IsBlob ;
		private bool AV45ImgStatusProcesso_IsBlob ;
		/// <summary>
		/// HTML link built by S122 for each company row. Clicking it calls the client function
		/// selempresa that E14C32 defines.
		/// </summary>
		private string AV56NomSucHTML ;
		private string AV57AuxEmpNomSucursal ;
		private string AV44TempoExeProcesso ;
		private string AV41TempoExecEmpresa ;
		private string AV60AuxMsg ;
		private string AV19CExMsgErro ;
		private string AV72Imgstatusprocesso_GXI ;
		private string AV74Imgstatusempresa_GXI ;
		private string AV42EmpNomSucursal ;
		private string AV45ImgStatusProcesso ;
		private string AV40ImgStatusEmpresa ;
		/// <summary>
		/// Web session obtained in initialize. E14C32 reads the selected companies from it; E15C32
		/// reads AmbienteLicenca from it and writes MostrarDetalhesSuc to it.
		/// </summary>
		private IGxSession AV7WebSession ;
		private GXWebGrid GrdempresasContainer ;
		private GXWebGrid GrdprocessosContainer ;
		private GXWebRow GrdempresasRow ;
		private GXWebRow GrdprocessosRow ;
		private GXWebColumn GrdempresasColumn ;
		private GXWebColumn GrdprocessosColumn ;
		private GXUserControl ucTimer1 ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCextpoprocesso ;
		private GXCheckbox chkavIsmostraprimeiraempresa ;
		private GXCheckbox chkavIsgravoulogs ;
		private GXCheckbox chkavIslimpezaconcluida ;
		private GXCheckbox chkavIsexecutouonuc230 ;
		/// <summary>
		/// BackMsgLst saves the context message list while LclMsgLst replaces it, during
		/// getresponse and the grid-refresh handlers. Messages raised then go to the separate list,
		/// and the saved list is put back at the end.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Per-process items for the branch in focus, filled by pnuc367 from AV55AuxEmpCodigo. S112
		/// turns each item into one process-grid row.
		/// </summary>
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ;
		/// <summary>
		/// Per-branch items filled by pnuc366. S122 turns each item into a company-grid row, and
		/// E15C32 scans their status values for errors and logs.
		/// </summary>
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ;
		/// <summary>
		/// Selected companies. E14C32 loads them from session XML, and they are passed to pnuc365
		/// and pnuc366 and round-tripped as a signed hidden field.
		/// </summary>
		private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ;
		private GXWebForm Form ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV58ProcExclusao_Sucursal_aux ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV48SDTProcExclusaoItem ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV51ProcExclusao_Sucursal ;
		private SdtSDTEmpresasSelecionadas AV63AuxEmpresa ;
		/// <summary>
		/// 1-based index of the next company-grid row. Its padded twin sGXsfl_8_idx turns 3 into
		/// "0003", and SubsflControlProps_82 appends it to the row control names, for example
		/// vEMPCODIGO_0003.
		/// </summary>
		private int nGXsfl_8_idx=1 ;
		/// <summary>
		/// Same indexing for the process grid. SubsflControlProps_163 appends the padded form, for
		/// example "0002", to the process row control names.
		/// </summary>
		private int nGXsfl_16_idx=1 ;
		private string sGXsfl_8_idx="0001" ;
		private string sGXsfl_16_idx="0001" ;
		private string sGXsfl_8_fel_idx="0001" ;
		private string sGXsfl_16_fel_idx="0001" ;
		/// <summary>
		/// Set by RFC32 and RFC33 while their grid refreshes. sendrow_163 passes its negation as
		/// the last argument of the AssignProp that sends the combobox values.
		/// </summary>
		private bool bGXsfl_8_Refreshing=false ;
		private bool bGXsfl_16_Refreshing=false ;

		/// <summary>
		/// Standalone construction. It creates its own context and loads the data stores. Setting
		/// IsMain makes cleanup close the context connections at the end.
		/// </summary>
		public miriria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Construction inside a caller's context. IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public miriria( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// Delegates to executePrivate, which marks the page non-static and runs the full
			// webExecute request cycle.
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the combobox and the four checkbox wrappers. It must run before
		/// initialize_properties and init_web_controls, which set properties on these objects.
		/// </summary>
		protected override void createObjects()
		{
			cmbavCextpoprocesso = new GXCombobox();
			chkavIsmostraprimeiraempresa = new GXCheckbox();
			chkavIsgravoulogs = new GXCheckbox();
			chkavIslimpezaconcluida = new GXCheckbox();
			chkavIsexecutouonuc230 = new GXCheckbox();
		}

		/// <summary>
		/// Sets default properties, then, only while nGotPars is 0, reads the first URL parameter
		/// and dispatches the special Ajax requests. Every special branch validates the call with
		/// IsValidAjaxCall and sets GxWebError to 1 on failure. getresponse sets nGotPars to 1
		/// before it renders.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept so that a plain first parameter can be restored after the
				// decrypt attempt, as the final else branch does.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// Dynamic calls answer immediately through dyncall with the next parameter and
					// end the request there.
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
					// For Ajax events the real event parameter follows the marker, so the next
					// value replaces the marker.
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdempresas") == 0 )
				{
					// A new-row request carries three values in order: the row count, the first
					// index to send and the padded index string. For example, 6, 4 and "0004" make
					// gxnrGrdempresas_newrow send rows 4 to 6.
					nRC_GXsfl_8 = (int)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_8_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_8_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdempresas_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdempresas") == 0 )
				{
					// A grid refresh carries ten values in the fixed order of the
					// gxgrGrdempresas_refresh parameters. The three collections arrive serialized
					// and are read into the existing collection objects.
					AV52isExecutouONUC230 = StringUtil.StrToBool( GetNextPar( ));
					ajax_req_read_hidden_sdt(GetNextPar( ), AV6SDTEmpresasSelecionadasCollection);
					AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( GetNextPar( ));
					AV57AuxEmpNomSucursal = GetNextPar( );
					AV55AuxEmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV62isGravouLogs = StringUtil.StrToBool( GetNextPar( ));
					AV70Pgmname = GetNextPar( );
					ajax_req_read_hidden_sdt(GetNextPar( ), AV47SDTProcExclusao);
					ajax_req_read_hidden_sdt(GetNextPar( ), AV50SDTProcExclusao_Sucursal);
					AV53isLimpezaConcluida = StringUtil.StrToBool( GetNextPar( ));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The arguments share their names with the fields, and the refresh body reads
					// the fields, which the reads above have already set from the same request.
					gxgrGrdempresas_refresh( AV52isExecutouONUC230, AV6SDTEmpresasSelecionadasCollection, AV64isMostraPrimeiraEmpresa, AV57AuxEmpNomSucursal, AV55AuxEmpCodigo, AV62isGravouLogs, AV70Pgmname, AV47SDTProcExclusao, AV50SDTProcExclusao_Sucursal, AV53isLimpezaConcluida) ;
					GXKey = Crypto.GetSiteKey( ); send_integrity_footer_hashes( ); GXKey = Crypto.GetSiteKey( );
					// For a grid refresh the JSON response is the whole answer, and the method
					// returns before any page rendering.
					AddString( context.getJSONResponse( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdprocessos") == 0 )
				{
					// Same three-value protocol as the company grid, applied to the process grid's
					// counters and gxnrGrdprocessos_newrow.
					nRC_GXsfl_16 = (int)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_16_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_16_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdprocessos_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdprocessos") == 0 )
				{
					// Reads the same ten values in the same order as the company-grid refresh,
					// because both refresh handlers run the shared E15C32.
					AV52isExecutouONUC230 = StringUtil.StrToBool( GetNextPar( ));
					ajax_req_read_hidden_sdt(GetNextPar( ), AV6SDTEmpresasSelecionadasCollection);
					AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( GetNextPar( ));
					AV57AuxEmpNomSucursal = GetNextPar( );
					AV55AuxEmpCodigo = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV62isGravouLogs = StringUtil.StrToBool( GetNextPar( ));
					AV70Pgmname = GetNextPar( );
					ajax_req_read_hidden_sdt(GetNextPar( ), AV47SDTProcExclusao);
					ajax_req_read_hidden_sdt(GetNextPar( ), AV50SDTProcExclusao_Sucursal);
					AV53isLimpezaConcluida = StringUtil.StrToBool( GetNextPar( ));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxgrGrdprocessos_refresh( AV52isExecutouONUC230, AV6SDTEmpresasSelecionadasCollection, AV64isMostraPrimeiraEmpresa, AV57AuxEmpNomSucursal, AV55AuxEmpCodigo, AV62isGravouLogs, AV70Pgmname, AV47SDTProcExclusao, AV50SDTProcExclusao_Sucursal, AV53isLimpezaConcluida) ;
					GXKey = Crypto.GetSiteKey( ); send_integrity_footer_hashes( ); GXKey = Crypto.GetSiteKey( );
					AddString( context.getJSONResponse( )) ;
					return  ;
				}
				else
				{
					// Any other first value is an ordinary request parameter. After validation,
					// the undecrypted original is put back so later parameter reads see it
					// unchanged.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			if ( ! context.IsLocalStorageSupported( ) )
			{
				// Without local storage support, the current URL is recorded on the context
				// through PushCurrentUrl.
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Request cycle: one-time object setup, INITWEB dispatch, and then, for non-Ajax calls,
		/// the master page. The master page gets a context that shares this one's handle, data
		/// stores and HTTP context, with this object as its data area. cleanup runs on every path.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page class is resolved by name at run time through ClassLoader rather
				// than created directly.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Only error-free Ajax requests reach this branch. They end with either the JSON
				// response or, when a redirect is pending, the headers, the redirect and the Ajax
				// commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs the one-time PAC32 setup, then the start phase only for a normal request without
		/// errors. It returns 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAC32( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTC32( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, the optional BASE element, styles, scripts and the opening body and
		/// form. The form posts to miriria.aspx with the empty hidden _EventName, _EventGridId and
		/// _EventRowId fields, which client script fills and EVTC32 reads.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is only set by getresponse, so the BASE element appears only in wrapped
			// rendering.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added only when the page is not wrapped; in wrapped mode the
			// master page object is not involved in styling.
			if ( ! ( ( nGXWrapped == 1 ) ) )
			{
				MasterPageObj.master_styles();
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+"202212419273560", false, true);
			context.AddJavascriptSource("Timer/TimerRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
			// Only unwrapped pages get zero opacity in the body style.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is added only when Form.Background holds non-blank text;
			// initialize_properties sets it to empty.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background))) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			/* Form start */
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("miriria.aspx")+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Only reloads GXKey from the site key; no hash fields are written here.
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Writes the state the next POST needs. That state covers both grid row counts and the
		/// three collections, each with a gxhash_ token from GetSecureSignedToken over the same
		/// value. It also covers the program name and its token, and the two timer settings.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// These counts are read back by STRUPC30 and bound the new-row loops. The NToC call
			// uses 8 digits with no decimals, so the value is written as plain digits.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_8", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_8), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_16", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_16), 8, 0, ",", "")));
			// Ajax requests send the collection as an Ajax attribute update; full page requests
			// embed it as a hidden SDT value.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTEMPRESASSELECIONADASCOLLECTION", AV6SDTEmpresasSelecionadasCollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEMPRESASSELECIONADASCOLLECTION", AV6SDTEmpresasSelecionadasCollection);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTEMPRESASSELECIONADASCOLLECTION", GetSecureSignedToken( "", AV6SDTEmpresasSelecionadasCollection, context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV70Pgmname));
			// The program name is signed over its formatted, right-trimmed form, matching the
			// right-trimmed value written just above.
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70Pgmname, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPROCEXCLUSAO", AV47SDTProcExclusao);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPROCEXCLUSAO", AV47SDTProcExclusao);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPROCEXCLUSAO", GetSecureSignedToken( "", AV47SDTProcExclusao, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPROCEXCLUSAO_SUCURSAL", AV50SDTProcExclusao_Sucursal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPROCEXCLUSAO_SUCURSAL", AV50SDTProcExclusao_Sucursal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPROCEXCLUSAO_SUCURSAL", GetSecureSignedToken( "", AV50SDTProcExclusao_Sucursal, context));
			// The timer settings are posted back so that STRUPC30 can restore the interval and the
			// enabled state, which E15C32 turns off after completion.
			GxWebStd.gx_hidden_field( context, "TIMER1_Interval", StringUtil.LTrim( StringUtil.NToC( (decimal)(Timer1_Interval), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TIMER1_Enabled", StringUtil.BoolToStr( Timer1_Enabled));
		}

		/// <summary>
		/// Closing order: state hiddens and focus control, then the Ajax key, security token,
		/// component objects, server commands and state, then the closing form tag, and finally the
		/// page scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Content is rendered only outside Ajax call mode and without errors. It is wrapped in
			// a div whose class is Form.Class with "-fx", or "Form-fx" when the class is blank.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEC32( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event dispatch for the master page cycle; all event parsing happens in EVTC32.
			EVTC32( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// The page has no Enter event, which matches the data-HasEnter="false" attribute
			// written on the body.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("miriria.aspx")  ;
		}

		public override string GetPgmname( )
		{
			// Fixed program name. initialize_formulas and before_start_formulas assign the same
			// text to AV70Pgmname, which pnuc052 receives when logs are written.
			return "MIRIRIA" ;
		}

		public override string GetPgmdesc( )
		{
			return "Limpieza de la base de datos" ;
		}

		/// <summary>
		/// Layout writer that runs from every sendrow call and when a grid closes. Ajax requests
		/// first disable direct output. While wbLoad is false it writes the whole layout up to the
		/// grids; once wbLoad is true it only runs the grid-closing part selected by wbEnd.
		/// </summary>
		protected void WBC30( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// In wrapped mode the data area writes its own HTML headers and opening form,
				// because no master page does it.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// The first call of a request passes true, so the table layout, the grid headers
				// and the hidden section are written once. Later calls pass false and run only the
				// wbEnd checks.
				wb_table1_2_C32( true) ;
			}
			else
			{
				wb_table1_2_C32( false) ;
			}
		}

		/// <summary>
		/// Writes the OCULTOS section holding the auxiliary code and name fields, the four flag
		/// checkboxes and the JS label. In full Ajax mode it then repeats the grid-closing step
		/// chosen by wbEnd. It finally sets wbLoad so later WBC30 calls skip the layout.
		/// </summary>
		protected void wb_table1_2_C32e( bool wbgen )
		{
			if ( wbgen )
			{
				// The formulas set divOcultos_Visible to 0, so this section is not shown. STRUPC30
				// still reads its controls back on POST, which is how the flags and the selected
				// branch survive between requests.
				GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 100, "px", 100, "px", "Section", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_8_idx+"',0)\"";
				// The code field accepts integers only on the client through gx.num.valid_integer,
				// and shows them with picture ZZZZZZZZZ9, up to ten digits, which matches the
				// range check in STRUPC30.
				GxWebStd.gx_single_line_edit( context, edtavAuxempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55AuxEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55AuxEmpCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempcodigo_Visible, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MIRIRIA.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_8_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavAuxempnomsucursal_Internalname, AV57AuxEmpNomSucursal, StringUtil.RTrim( context.localUtil.Format( AV57AuxEmpNomSucursal, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempnomsucursal_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempnomsucursal_Visible, 1, 0, "text", "", 34, "chr", 1, "row", 34, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MIRIRIA.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_8_idx+"',0)\"";
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsmostraprimeiraempresa_Internalname, StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa), "", "", chkavIsmostraprimeiraempresa.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(33, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,33);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_8_idx+"',0)\"";
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsgravoulogs_Internalname, StringUtil.BoolToStr( AV62isGravouLogs), "", "", chkavIsgravoulogs.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(34, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,34);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_8_idx+"',0)\"";
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIslimpezaconcluida_Internalname, StringUtil.BoolToStr( AV53isLimpezaConcluida), "", "", chkavIslimpezaconcluida.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(35, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,35);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_8_idx+"',0)\"";
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsexecutouonuc230_Internalname, StringUtil.BoolToStr( AV52isExecutouONUC230), "", "", chkavIsexecutouonuc230.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(36, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\""+";gx.evt.onblur(this,36);\"");
				// The label caption set by E14C32 is a script element defining selempresa. The
				// label is written as HTML so that the script reaches the page.
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_MIRIRIA.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// Same grid-closing logic as in wb_table1_2_C32, but only in full Ajax mode. wbEnd is
			// cleared first, so the closing runs once per grid.
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdempresasContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrdempresasContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdempresas", GrdempresasContainer);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdempresasContainerData", GrdempresasContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV", GrdempresasContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdempresasContainerDataV"+"\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			if ( wbEnd == 16 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdprocessosContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrdprocessosContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdprocessos", GrdprocessosContainer);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdprocessosContainerData", GrdprocessosContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdprocessosContainerDataV", GrdprocessosContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdprocessosContainerDataV"+"\" value='"+GrdprocessosContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// From here on, WBC30 calls during this request no longer write the layout.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags, adds the meta items except on SPA requests, and clears the
		/// pending redirect, the user-return flag and the handled flag. It then runs the start
		/// phase in STRUPC30.
		/// </summary>
		protected void STARTC32( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Limpieza de la base de datos", 0) ;
			}
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			wbErr = false;
			STRUPC30( ) ;
		}

		protected void WSC32( )
		{
			// Start followed by event dispatch, the order getresponse needs before WEC32 renders.
			STARTC32( ) ;
			EVTC32( ) ;
		}

		/// <summary>
		/// Parses the posted _EventName only on POST, and only when no redirect is pending, the
		/// user did not return and STRUPC30 found no input error. The first character is the event
		/// kind: "M" is ignored, "E" is dispatched. Every recognised event sets wbHandled and calls
		/// the empty dynload_actions before its handler.
		/// </summary>
		protected void EVTC32( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// For "ETIMER1.ELAPSED." the kind is "E" and the rest is
						// "TIMER1.ELAPSED.". A trailing dot means a form-level event, and the dot
						// is stripped before the name is compared.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										// A plain refresh event runs no handler here; rendering
										// later refreshes the grids anyway.
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "TIMER1.ELAPSED") == 0 )
									{
										// A timer tick runs E11C32, which only asks for an Ajax
										// refresh. Repeated ticks are what bring the grids up to
										// date while the cleanup runs.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E11C32 */
										E11C32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DETALHESEMPRESA'") == 0 )
									{
										// This event is fired by the selempresa script after it
										// copies the clicked branch into the hidden fields. Its
										// handler E12C32 refreshes, and the refresh then shows
										// that branch.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E12C32 */
										E12C32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
									// A grid event ends in a four-digit row number.
									// "GRDEMPRESAS.LOAD.0003" splits into "0003" and
									// "GRDEMPRESAS.LOAD.", so row 3 is selected and the name is
									// compared after its trailing dot is removed.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "GRDPROCESSOS.LOAD") == 0 )
									{
										// The row number selects the row controls.
										// SubsflControlProps_163 renames them with the padded
										// index, so cgiGet reads that row's posted values.
										nGXsfl_16_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
										SubsflControlProps_163( ) ;
										AV45ImgStatusProcesso = cgiGet( edtavImgstatusprocesso_Internalname);
										cmbavCextpoprocesso.Name = cmbavCextpoprocesso_Internalname;
										cmbavCextpoprocesso.CurrentValue = cgiGet( cmbavCextpoprocesso_Internalname);
										AV43CExTpoProcesso = (short)(NumberUtil.Val( cgiGet( cmbavCextpoprocesso_Internalname), "."));
										AV44TempoExeProcesso = cgiGet( edtavTempoexeprocesso_Internalname);
										// CheckSecurityRowC316 only reloads GXKey. The GxWebError
										// test stops dispatch only if something earlier in the
										// request set an error.
										CheckSecurityRowC316( sGXsfl_16_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "GRDPROCESSOS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E13C33 */
												E13C33 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
									else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "GRDEMPRESAS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
									{
										// START, REFRESH, GRDEMPRESAS.LOAD and ENTER all arrive
										// with a row suffix and read the company row named by it
										// before dispatch.
										nGXsfl_8_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
										SubsflControlProps_82( ) ;
										AV40ImgStatusEmpresa = cgiGet( edtavImgstatusempresa_Internalname);
										AV17EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
										AV56NomSucHTML = cgiGet( edtavNomsuchtml_Internalname);
										AV41TempoExecEmpresa = cgiGet( edtavTempoexecempresa_Internalname);
										CheckSecurityRowC38( sGXsfl_8_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E14C32 */
												E14C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E15C32 */
												E15C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDEMPRESAS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: E16C32 */
												E16C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													// Enter runs no handler; clearing Rfr0gs is its only
													// effect besides the empty dynload_actions.
													Rfr0gs = false;
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Any non-"M" event is marked handled, even one that matched no branch
							// above.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, marks a refresh and renders both grids through Refresh. In
		/// wrapped mode it also closes the form, provided the refresh did not start a redirect.
		/// </summary>
		protected void WEC32( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// One-time setup per object, guarded by nDonePA. It loads the site key, the JavaScript
		/// output flag and the controls. On non-Ajax requests focus starts on the hidden auxiliary
		/// code field.
		/// </summary>
		protected void PAC32( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavAuxempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty; every event branch in EVTC32 calls it before its handler, so adding dynamic-load
		/// work here affects all events.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers a new-row request by sending rows from nGXsfl_8_idx up to nRC_GXsfl_8 with the
		/// current field values, then the grid JSON.
		/// </summary>
		protected void gxnrGrdempresas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_82( ) ;
			while ( nGXsfl_8_idx <= nRC_GXsfl_8 )
			{
				sendrow_82( ) ;
				sendsecurityrow_82( ) ;
				// Islastpage is never assigned in this class, so it stays 0 and the index simply
				// advances by one each pass.
				nGXsfl_8_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_8_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdempresasContainer));
		}

		protected void gxnrGrdprocessos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_163( ) ;
			while ( nGXsfl_16_idx <= nRC_GXsfl_16 )
			{
				sendrow_163( ) ;
				sendsecurityrow_163( ) ;
				nGXsfl_16_idx = ((subGrdprocessos_Islastpage==1)&&(nGXsfl_16_idx+1>subGrdprocessos_fnc_Recordsperpage( )) ? 1 : nGXsfl_16_idx+1);
				sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
				SubsflControlProps_163( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdprocessosContainer));
		}

		/// <summary>
		/// Ajax refresh of the company grid: resets the hidden controls through
		/// initialize_formulas, runs E15C32 with messages going to the local list, then reloads the
		/// grid in RFC32 and restores the saved message list.
		/// </summary>
		protected void gxgrGrdempresas_refresh( bool AV52isExecutouONUC230 ,
		                                        GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ,
		                                        bool AV64isMostraPrimeiraEmpresa ,
		                                        string AV57AuxEmpNomSucursal ,
		                                        long AV55AuxEmpCodigo ,
		                                        bool AV62isGravouLogs ,
		                                        string AV70Pgmname ,
		                                        GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ,
		                                        GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ,
		                                        bool AV53isLimpezaConcluida )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// E15C32 runs here before RFC32, so the call inside RFC32 returns at once through
			// gx_refresh_fired.
			E15C32 ();
			GRDEMPRESAS_nCurrentRecord = 0;
			RFC32( ) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same sequence for the process grid, ending in RFC33. RFC33 does not call E15C32 itself,
		/// so running it here first is what fills the process data.
		/// </summary>
		protected void gxgrGrdprocessos_refresh( bool AV52isExecutouONUC230 ,
		                                         GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ,
		                                         bool AV64isMostraPrimeiraEmpresa ,
		                                         string AV57AuxEmpNomSucursal ,
		                                         long AV55AuxEmpCodigo ,
		                                         bool AV62isGravouLogs ,
		                                         string AV70Pgmname ,
		                                         GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ,
		                                         GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ,
		                                         bool AV53isLimpezaConcluida )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			E15C32 ();
			GRDPROCESSOS_nCurrentRecord = 0;
			RFC33( ) ;
			context.GX_msglist = BackMsgLst;
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			// Only Ajax requests re-run the dynamic-load step and the start formulas that hide the
			// auxiliary controls.
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Converts each flag to its text form and back, which yields a plain true or false. For
		/// example false becomes "false" and then false again. AssignAttri then re-sends each flag
		/// to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa));
			AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
			AV62isGravouLogs = StringUtil.StrToBool( StringUtil.BoolToStr( AV62isGravouLogs));
			AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
			AV53isLimpezaConcluida = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isLimpezaConcluida));
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			AV52isExecutouONUC230 = StringUtil.StrToBool( StringUtil.BoolToStr( AV52isExecutouONUC230));
			AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
		}

		/// <summary>
		/// Renders both grids, companies first. RFC32 runs E15C32, which prepares the data used for
		/// both grids before RFC33 runs.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFC32( ) ;
			RFC33( ) ;
			// The footer step runs only in full Ajax mode and only reloads GXKey.
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Hides the auxiliary section, the four flag checkboxes, the two auxiliary fields and the
		/// Button1 button, and tells the client about each change. It makes the company-grid
		/// columns read-only. It matches before_start_formulas line for line.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV70Pgmname = "MIRIRIA";
			context.Gx_err = 0;
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			chkavIsexecutouonuc230.Visible = 0;
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsexecutouonuc230.Visible), 5, 0), true);
			chkavIslimpezaconcluida.Visible = 0;
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIslimpezaconcluida.Visible), 5, 0), true);
			edtavAuxempcodigo_Visible = 0;
			AssignProp("", false, edtavAuxempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempcodigo_Visible), 5, 0), true);
			edtavAuxempnomsucursal_Visible = 0;
			AssignProp("", false, edtavAuxempnomsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempnomsucursal_Visible), 5, 0), true);
			chkavIsgravoulogs.Visible = 0;
			AssignProp("", false, chkavIsgravoulogs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsgravoulogs.Visible), 5, 0), true);
			chkavIsmostraprimeiraempresa.Visible = 0;
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsmostraprimeiraempresa.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			// These three company-grid columns are display-only; sendrow_82 passes these values as
			// each cell's enabled state.
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
		}

		/// <summary>
		/// Reloads the company grid. In Ajax call mode it clears old rows first, then runs E15C32
		/// (guarded), resets the row index, sets the container properties and normalises the flags.
		/// Unless a redirect or user return is pending, it runs the load event and closes the grid
		/// through WBC30.
		/// </summary>
		protected void RFC32( )
		{
			if ( isAjaxCallMode( ) )
			{
				// Without clearing, an Ajax reload would add its rows after the rows already held
				// by the container.
				GrdempresasContainer.ClearRows();
			}
			wbStart = 8;
			// On its first run in a request this adds the company rows through S122 and the
			// process rows through S112; later calls return at once.
			E15C32 ();
			nGXsfl_8_idx = 1;
			// The padded index is rebuilt after every numeric change, because
			// SubsflControlProps_82 reads only the string form.
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			bGXsfl_8_Refreshing = true;
			GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			GrdempresasContainer.AddObjectProperty("CmpContext", "");
			GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
			GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
			GrdempresasContainer.PageSize = subGrdempresas_fnc_Recordsperpage( );
			// Skipped while Islastpage keeps its default 0. If it were set, the first record would
			// be the record count minus the page size, and both functions here return -1.
			if ( subGrdempresas_Islastpage != 0 )
			{
				GRDEMPRESAS_nFirstRecordOnPage = (long)(subGrdempresas_fnc_Recordcount( )-subGrdempresas_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDEMPRESAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDEMPRESAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("GRDEMPRESAS_nFirstRecordOnPage", GRDEMPRESAS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			// gxdyncontrolsrefreshing is true only while the flags are normalised and re-sent.
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_82( ) ;
				/* Execute user event: E16C32 */
				E16C32 ();
				// Tells wb_table1_2_C32 to close the company grid. That step turns the current row
				// index into nRC_GXsfl_8 and writes the layout between the two grids.
				wbEnd = 8;
				WBC30( ) ;
			}
			bGXsfl_8_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesC32( )
		{
		}

		protected void CheckSecurityRowC38( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Reloads the process grid the same way RFC32 reloads the company grid, without calling
		/// E15C32. Refresh reaches it after RFC32, and gxgrGrdprocessos_refresh runs E15C32 before
		/// calling it.
		/// </summary>
		protected void RFC33( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdprocessosContainer.ClearRows();
			}
			wbStart = 16;
			nGXsfl_16_idx = 1;
			sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
			SubsflControlProps_163( ) ;
			bGXsfl_16_Refreshing = true;
			GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
			GrdprocessosContainer.AddObjectProperty("CmpContext", "");
			GrdprocessosContainer.AddObjectProperty("InMasterPage", "false");
			GrdprocessosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdprocessosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Backcolorstyle), 1, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Width), 9, 0, ".", "")));
			GrdprocessosContainer.PageSize = subGrdprocessos_fnc_Recordsperpage( );
			if ( subGrdempresas_Islastpage != 0 )
			{
				GRDEMPRESAS_nFirstRecordOnPage = (long)(subGrdempresas_fnc_Recordcount( )-subGrdempresas_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDEMPRESAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDEMPRESAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("GRDEMPRESAS_nFirstRecordOnPage", GRDEMPRESAS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_163( ) ;
				/* Execute user event: E13C33 */
				E13C33 ();
				// Marks the process grid for closing; wb_table1_2_C32 then writes nRC_GXsfl_16,
				// the process message label, the buttons, the timer and the end of the table.
				wbEnd = 16;
				WBC30( ) ;
			}
			bGXsfl_16_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesC33( )
		{
		}

		protected void CheckSecurityRowC316( string sGXChecksfl_idx )
		{
			// Like CheckSecurityRowC38, it only reloads GXKey for the row index it receives.
			GXKey = Crypto.GetSiteKey( );
		}

		protected int subGrdempresas_fnc_Pagecount( )
		{
			// Every paging function of both grids returns -1, so the grids report no page count,
			// record count or page size.
			return -1 ;
		}

		protected int subGrdempresas_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdempresas_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdempresas_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrdprocessos_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdprocessos_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdprocessos_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdprocessos_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Same hiding and read-only settings as initialize_formulas. STRUPC30 runs it before the
		/// start handler, and clear_multi_value_controls runs it on Ajax requests.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			AV70Pgmname = "MIRIRIA";
			context.Gx_err = 0;
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			chkavIsexecutouonuc230.Visible = 0;
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsexecutouonuc230.Visible), 5, 0), true);
			chkavIslimpezaconcluida.Visible = 0;
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIslimpezaconcluida.Visible), 5, 0), true);
			edtavAuxempcodigo_Visible = 0;
			AssignProp("", false, edtavAuxempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempcodigo_Visible), 5, 0), true);
			edtavAuxempnomsucursal_Visible = 0;
			AssignProp("", false, edtavAuxempnomsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempnomsucursal_Visible), 5, 0), true);
			chkavIsgravoulogs.Visible = 0;
			AssignProp("", false, chkavIsgravoulogs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsgravoulogs.Visible), 5, 0), true);
			chkavIsmostraprimeiraempresa.Visible = 0;
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsmostraprimeiraempresa.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
		}

		/// <summary>
		/// Start phase: applies the formulas, runs E14C32 between the wbGlbDoneStart markers 0 and
		/// 1, and on POST reads back the row counts, the timer settings, the hidden fields and the
		/// selected company row. GET requests only run the empty dynload_actions.
		/// </summary>
		protected void STRUPC30( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			E14C32 ();
			context.wbGlbDoneStart = 1 ;
			/* Read Subfile selected row values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Counts arrive with "," as the decimal separator and "." as the thousands
				// separator, matching how SendCloseFormHiddens wrote them.
				nRC_GXsfl_8 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_8"), ",", "."));
				nRC_GXsfl_16 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_16"), ",", "."));
				Timer1_Interval = (int)(context.localUtil.CToN( cgiGet( "TIMER1_Interval"), ",", "."));
				Timer1_Enabled = StringUtil.StrToBool( cgiGet( "TIMER1_Enabled"));
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					// A code below 0 or above 9999999999 adds the bad-number message, moves focus
					// to the field and sets it to 0. It also sets wbErr, which makes EVTC32 skip
					// every event of this request. For example, a posted -5 ends as 0 with no
					// handler run.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUXEMPCODIGO");
					GX_FocusControl = edtavAuxempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55AuxEmpCodigo = 0;
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
				}
				else
				{
					AV55AuxEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
				}
				// The four flags and the selected branch name come back from the hidden OCULTOS
				// controls, so their values last across timer refreshes.
				AV57AuxEmpNomSucursal = cgiGet( edtavAuxempnomsucursal_Internalname);
				AssignAttri("", false, "AV57AuxEmpNomSucursal", AV57AuxEmpNomSucursal);
				AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( cgiGet( chkavIsmostraprimeiraempresa_Internalname));
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				AV62isGravouLogs = StringUtil.StrToBool( cgiGet( chkavIsgravoulogs_Internalname));
				AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
				AV53isLimpezaConcluida = StringUtil.StrToBool( cgiGet( chkavIslimpezaconcluida_Internalname));
				AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
				AV52isExecutouONUC230 = StringUtil.StrToBool( cgiGet( chkavIsexecutouonuc230_Internalname));
				AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
				// GRDEMPRESAS_ROW names the selected company row. Only a positive value reads that
				// row's image, code, link HTML and time.
				nGXsfl_8_idx = (int)(context.localUtil.CToN( cgiGet( subGrdempresas_Internalname+"_ROW"), ",", "."));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
				if ( nGXsfl_8_idx > 0 )
				{
					AV40ImgStatusEmpresa = cgiGet( edtavImgstatusempresa_Internalname);
					AV17EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
					AV56NomSucHTML = cgiGet( edtavNomsuchtml_Internalname);
					AV41TempoExecEmpresa = cgiGet( edtavTempoexecempresa_Internalname);
					CheckSecurityRowC38( sGXsfl_8_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// GET requests read nothing posted; their state comes from E14C32 and the
				// defaults.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E14C32 */
			E14C32 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the process message and defines the selempresa client function, which copies a
		/// branch code and name into the hidden fields and fires 'DETALHESEMPRESA'. It then loads
		/// the selected companies from the session XML under VELSADEXEmpresasSelecionadas.
		/// </summary>
		protected void E14C32( )
		{
			/* Start Routine */
			lblTxtmsgprocessos_Caption = "";
			AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
			// The element ids come from the internal names, vAUXEMPCODIGO and vAUXEMPNOMSUCURSAL,
			// so renaming those controls requires no change here.
			lblJs_Caption = "<script>function selempresa(succod, sucnom) { document.getElementById('"+edtavAuxempcodigo_Internalname+"').value= succod; document.getElementById('"+edtavAuxempnomsucursal_Internalname+"').value= sucnom; gx.evt.execEvt('',false,'E\\'DETALHESEMPRESA\\'.',this); } </script>";
			AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			AV6SDTEmpresasSelecionadasCollection.FromXml(AV7WebSession.Get("VELSADEXEmpresasSelecionadas"), null, "SDTEmpresasSelecionadasCollection", "");
		}

		/// <summary>
		/// Core refresh, done once per object through gx_refresh_fired. It submits the cleanup on
		/// first use and reads branch progress from pnuc366 and process details from pnuc367. It
		/// fills both grids through S112 and S122 and switches between running and finished
		/// messages using the completion flag.
		/// </summary>
		protected void E15C32( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// AV52isExecutouONUC230 is posted back in a hidden checkbox, so the submission through
			// pnuc365 happens on the first refresh only. Later timer refreshes skip this block.
			if ( ! AV52isExecutouONUC230 )
			{
				AV52isExecutouONUC230 = true;
				AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
				new pnuc365(context ).executeSubmit(  AV6SDTEmpresasSelecionadasCollection) ;
				AV64isMostraPrimeiraEmpresa = true;
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				// After the submission it asks for another Ajax refresh, so the page shows
				// progress without waiting for a timer tick.
				context.DoAjaxRefresh();
			}
			// Every refresh asks pnuc366 for the current branch list and the completion flag, and
			// sends the flag to the client's hidden checkbox.
			new pnuc366(context ).execute(  AV6SDTEmpresasSelecionadasCollection, out  AV50SDTProcExclusao_Sucursal, out  AV53isLimpezaConcluida) ;
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			// Right after submission no branch is in focus yet, so the first selected company
			// becomes the detail target. With an empty collection the loop never runs, and the
			// previous code and name stay.
			if ( AV64isMostraPrimeiraEmpresa )
			{
				AV64isMostraPrimeiraEmpresa = false;
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				AV67GXV1 = 1;
				while ( AV67GXV1 <= AV6SDTEmpresasSelecionadasCollection.Count )
				{
					AV63AuxEmpresa = ((SdtSDTEmpresasSelecionadas)AV6SDTEmpresasSelecionadasCollection.Item(AV67GXV1));
					AV55AuxEmpCodigo = AV63AuxEmpresa.gxTpr_Empcodigo;
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
					AV57AuxEmpNomSucursal = AV63AuxEmpresa.gxTpr_Empnomsucursal;
					AssignAttri("", false, "AV57AuxEmpNomSucursal", AV57AuxEmpNomSucursal);
					// Exits after the first item, so only position 1 of the collection is ever
					// used here.
					if (true) break;
				}
			}
			// The detail header reads "Detalles " plus the branch name; for a branch named Centro
			// it shows "Detalles Centro".
			lblTxbprocempresa_Caption = "Detalles "+AV57AuxEmpNomSucursal;
			AssignProp("", false, lblTxbprocempresa_Internalname, "Caption", lblTxbprocempresa_Caption, true);
			// pnuc367 returns the process items for the focused branch code. The JSON form is
			// stored in the session under MostrarDetalhesSuc on every refresh.
			new pnuc367(context ).execute(  AV55AuxEmpCodigo, out  AV47SDTProcExclusao) ;
			AV7WebSession.Set("MostrarDetalhesSuc", AV47SDTProcExclusao.ToJSonString(false));
			// Fills the process grid before the status checks, so the process rows reflect this
			// same pnuc367 call.
			S112( ) ;
			if (returnInSub) return;
			AV54isTeveErro = false;
			// Finished state: enables the back button, turns the timer off on the client, checks
			// every branch for status 3, writes logs once, and picks the final message.
			if ( AV53isLimpezaConcluida )
			{
				bttBtnvoltar_Enabled = 1;
				AssignProp("", false, bttBtnvoltar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Enabled), 5, 0), true);
				Timer1_Enabled = false;
				ucTimer1.SendProperty(context, "", false, Timer1_Internalname, "Enabled", StringUtil.BoolToStr( Timer1_Enabled));
				AV68GXV2 = 1;
				// Scans all branches; any branch with status 3 makes the final message the error
				// variant, even if the others are fine.
				while ( AV68GXV2 <= AV50SDTProcExclusao_Sucursal.Count )
				{
					AV58ProcExclusao_Sucursal_aux = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV68GXV2));
					if ( AV58ProcExclusao_Sucursal_aux.gxTpr_Cexstatus == 3 )
					{
						AV54isTeveErro = true;
					}
					AV68GXV2 = (int)(AV68GXV2+1);
				}
				// Logs are written only once. After this block AV62isGravouLogs is true and is
				// posted back, so later refreshes skip it.
				if ( ! AV62isGravouLogs )
				{
					AV69GXV3 = 1;
					while ( AV69GXV3 <= AV50SDTProcExclusao_Sucursal.Count )
					{
						AV58ProcExclusao_Sucursal_aux = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV69GXV3));
						// One log entry is written for each branch with status 2. The
						// AmbienteLicenca value is read from the session and converted to a
						// number; missing text is read by NumberUtil.Val.
						if ( AV58ProcExclusao_Sucursal_aux.gxTpr_Cexstatus == 2 )
						{
							AV59AmbienteLicenca = (short)(NumberUtil.Val( AV7WebSession.Get("AmbienteLicenca"), "."));
							GXt_char1 = AV60AuxMsg;
							// pcfe025 fills the message template from the arguments 239 and 0.
							// StringUtil.Format then puts the domain description of the
							// environment value into its first placeholder.
							new pcfe025(context ).execute(  239,  0, out  GXt_char1) ;
							AV60AuxMsg = GXt_char1;
							AV60AuxMsg = StringUtil.Format( AV60AuxMsg, gxdomainambientelicenca.getDescription(context,AV59AmbienteLicenca), "", "", "", "", "", "", "", "");
							// pnuc052 receives 0, the formatted text, the program name MIRIRIA and
							// the branch code of the item.
							new pnuc052(context ).execute(  0,  AV60AuxMsg,  AV70Pgmname,  AV58ProcExclusao_Sucursal_aux.gxTpr_Empcodigo) ;
							AV62isGravouLogs = true;
							AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
						}
						AV69GXV3 = (int)(AV69GXV3+1);
					}
				}
				// pnuc037 turns the text and a numeric code (4 for the error variant, 1 for
				// success) into the label caption shown at the top.
				if ( AV54isTeveErro )
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "¡Listo! Se generó problemas en algunos de los procesos. Clic en Empresa/Sucursal para mas informaciones.",  4,  "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				else
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  "¡Proceso realizado con éxito!",  1,  "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			else
			{
				GXt_char1 = "";
				// While the cleanup is still running, the waiting message is shown with code 2 and
				// the back button stays disabled until completion.
				new pnuc037(context ).execute(  "El proceso puede ser lento. No cierre esta pantalla o el explorador hasta la finalización de TODOS los procesos de limpieza. Si generar algún error, se generará al fin del proceso.",  2,  "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				bttBtnvoltar_Enabled = 0;
				AssignProp("", false, bttBtnvoltar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Enabled), 5, 0), true);
			}
			// Fills the company grid last, after all status and log handling.
			S122( ) ;
		}

		/// <summary>
		/// Handler for the branch-link event. It only requests a refresh; the refresh then reads
		/// the branch code posted by selempresa and loads that branch's processes.
		/// </summary>
		protected void E12C32( )
		{
			/* 'DetalhesEmpresa' Routine */
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Turns each process item into a process-grid row. It copies the type, status, error text
		/// and time into the row fields, picks the status image, and shows the error message when a
		/// process has status 3.
		/// </summary>
		protected void S112( )
		{
			/* 'PREENCHERPROCESSOS' Routine */
			lblTxtmsgprocessos_Caption = "";
			AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
			AV71GXV4 = 1;
			while ( AV71GXV4 <= AV47SDTProcExclusao.Count )
			{
				AV48SDTProcExclusaoItem = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV47SDTProcExclusao.Item(AV71GXV4));
				AV43CExTpoProcesso = AV48SDTProcExclusaoItem.gxTpr_Cextpoprocesso;
				AV15CExStatus = AV48SDTProcExclusaoItem.gxTpr_Cexstatus;
				AV19CExMsgErro = AV48SDTProcExclusaoItem.gxTpr_Cexmsgerro;
				AV44TempoExeProcesso = AV48SDTProcExclusaoItem.gxTpr_Tempostring;
				// Statuses 0, 1, 2, 4 and 3 each select their own theme image, stored both as a
				// path and as a URL. Any other status keeps the image fields of the previous row.
				if ( AV15CExStatus == 0 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( ));
					AV72Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( )));
				}
				else
				{
					if ( AV15CExStatus == 1 )
					{
						AV45ImgStatusProcesso = context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( ));
						AV72Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( )));
					}
					else
					{
						if ( AV15CExStatus == 2 )
						{
							AV45ImgStatusProcesso = context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( ));
							AV72Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( )));
						}
						else
						{
							if ( AV15CExStatus == 4 )
							{
								AV45ImgStatusProcesso = context.GetImagePath( "514c92e5-8c84-41b1-ae40-446bb44cf501", "", context.GetTheme( ));
								AV72Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "514c92e5-8c84-41b1-ae40-446bb44cf501", "", context.GetTheme( )));
							}
							else
							{
								if ( AV15CExStatus == 3 )
								{
									// Status 3 also sets the process message label through pnuc037
									// with code 3 and the item's error text. When several items
									// fail, the last one's message is the one shown.
									AV45ImgStatusProcesso = context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( ));
									AV72Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( )));
									GXt_char1 = "";
									new pnuc037(context ).execute(  "¡Ocurrió un error en el proceso de limpieza de los datos de la empresa/sucursal! Intente realizar el proceso nuevamente y caso ocurra error nuevamente entre en contacto con el administrador de la aplicación.",  3,  AV19CExMsgErro, out  GXt_char1) ;
									lblTxtmsgprocessos_Caption = GXt_char1;
									AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
								}
							}
						}
					}
				}
				// wbStart is set to the process grid, 16, before each row is sent.
				if ( wbStart != -1 )
				{
					wbStart = 16;
				}
				// sendrow_163 reads the shared fields just set and advances nGXsfl_16_idx for the
				// next item.
				sendrow_163( ) ;
				sendsecurityrow_163( ) ;
				AV71GXV4 = (int)(AV71GXV4+1);
			}
		}

		/// <summary>
		/// Turns each branch item into a company-grid row with a status image, code, clickable name
		/// and elapsed time.
		/// </summary>
		protected void S122( )
		{
			/* 'PREENCHEREMPRESAS' Routine */
			AV73GXV5 = 1;
			while ( AV73GXV5 <= AV50SDTProcExclusao_Sucursal.Count )
			{
				AV51ProcExclusao_Sucursal = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV73GXV5));
				// Statuses 0 to 3 select theme images. Other values, 4 included, keep the image
				// fields left by the previous row.
				if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 0 )
				{
					AV40ImgStatusEmpresa = context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( ));
					AV74Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( )));
				}
				else
				{
					if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 1 )
					{
						AV40ImgStatusEmpresa = context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( ));
						AV74Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( )));
					}
					else
					{
						if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 2 )
						{
							AV40ImgStatusEmpresa = context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( ));
							AV74Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( )));
						}
						else
						{
							if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 3 )
							{
								AV40ImgStatusEmpresa = context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( ));
								AV74Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( )));
							}
						}
					}
				}
				AV17EmpCodigo = AV51ProcExclusao_Sucursal.gxTpr_Empcodigo;
				AV42EmpNomSucursal = AV51ProcExclusao_Sucursal.gxTpr_Empnomsucursal;
				AV56NomSucHTML = "<a href=\"javascript:selempresa("+StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0))+",'"+HttpUtility.HtmlAttributeEncode( HttpUtility.JavaScriptStringEncode( AV42EmpNomSucursal))+"');\"><span>"+HttpUtility.HtmlEncode( AV42EmpNomSucursal)+"</span></a>";
				AV41TempoExecEmpresa = AV51ProcExclusao_Sucursal.gxTpr_Tempostring;
				if ( wbStart != -1 )
				{
					wbStart = 8;
				}
				sendrow_82( ) ;
				sendsecurityrow_82( ) ;
				AV73GXV5 = (int)(AV73GXV5+1);
			}
		}

		/// <summary>
		/// Timer tick handler. It only requests an Ajax refresh, and the refresh re-reads progress
		/// until E15C32 disables the timer.
		/// </summary>
		protected void E11C32( )
		{
			/* Timer1_Elapsed Routine */
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Company-grid load event. It only marks that grid as loading; the rows come from S122.
		/// </summary>
		private void E16C32( )
		{
			/* Grdempresas_Load Routine */
			if ( wbStart != -1 )
			{
				wbStart = 8;
			}
		}

		/// <summary>
		/// Process-grid load event. It only marks the process grid as loading; the rows come from
		/// S112.
		/// </summary>
		private void E13C33( )
		{
			/* Grdprocessos_Load Routine */
			if ( wbStart != -1 )
			{
				wbStart = 16;
			}
		}

		/// <summary>
		/// Writes the page table: a message row, then a 40% cell for the company grid and a 60%
		/// cell for the process grid. The rest of the table is written in the wbEnd 8 and 16
		/// closing steps, so the layout is split across several calls.
		/// </summary>
		protected void wb_table1_2_C32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTblcontainer_Internalname, tblTblcontainer_Internalname, "", "tab_cadastro tab_branca", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:5%")+"\" class='borderNone'>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_MIRIRIA.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40%")+"\">") ;
				// The grid takes the page's wrapped mode. Wrapped grids are written as HTML tables
				// with title rows; otherwise only container properties and column templates are
				// set for client rendering.
				GrdempresasContainer.SetWrapped(nGXWrapped);
				if ( GrdempresasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+"GrdempresasContainerDivS\" data-gxgridid=\"8\">") ;
					sStyleString = "";
					sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
					GxWebStd.gx_table_start( context, subGrdempresas_Internalname, subGrdempresas_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Title styling follows Backcolorstyle: 0 uses the class plus "Title", 1 uses
					// "UniformTitle" with the overall back color, and other values use "Title"
					// with a title back style.
					if ( subGrdempresas_Backcolorstyle == 0 )
					{
						subGrdempresas_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrdempresas_Class) > 0 )
						{
							subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
						}
					}
					else
					{
						subGrdempresas_Titlebackstyle = 1;
						if ( subGrdempresas_Backcolorstyle == 1 )
						{
							subGrdempresas_Titlebackcolor = subGrdempresas_Allbackcolor;
							if ( StringUtil.Len( subGrdempresas_Class) > 0 )
							{
								subGrdempresas_Linesclass = subGrdempresas_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrdempresas_Class) > 0 )
							{
								subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The code column is written with display:none, so the code travels in each
					// row without being shown.
					context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
					context.SendWebValue( "Emp Codigo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Empresa/Sucursal") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdempresas_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Tiempo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
				}
				else
				{
					// Non-wrapped grids describe four columns here, in the same order as the cells
					// added by sendrow_82.
					GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
					GrdempresasContainer.AddObjectProperty("Header", subGrdempresas_Header);
					GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
					GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("CmpContext", "");
					GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
					/* Subfile column */
					GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdempresasColumn.AddObjectProperty("Value", context.convertURL( AV40ImgStatusEmpresa));
					GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
					GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdempresasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EmpCodigo), 10, 0, ".", "")));
					GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
					GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
					GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdempresasColumn.AddObjectProperty("Value", AV56NomSucHTML);
					GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomsuchtml_Enabled), 5, 0, ".", "")));
					GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
					GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdempresasColumn.AddObjectProperty("Value", AV41TempoExecEmpresa);
					GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTempoexecempresa_Enabled), 5, 0, ".", "")));
					GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
					GrdempresasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectedindex), 4, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowselection), 1, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectioncolor), 9, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowhovering), 1, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Hoveringcolor), 9, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowcollapsing), 1, 0, ".", "")));
					GrdempresasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Collapsed), 1, 0, ".", "")));
				}
			}
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				// The row index points one past the last row sent; after five rows it is 6, so the
				// count becomes 5.
				nRC_GXsfl_8 = (int)(nGXsfl_8_idx-1);
				if ( GrdempresasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrdempresasContainerDiv"+"\" "+sStyleString+"></div>") ;
					// The grid is sent to the client as container data. Full page requests also
					// embed its JavaScript source, and all requests carry its hidden row values.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdempresas", GrdempresasContainer);
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdempresasContainerData", GrdempresasContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV", GrdempresasContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdempresasContainerDataV"+"\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				// The process cell and its DIVPROCESSOS section open only after the company grid
				// is closed, which is why this markup sits in the wbEnd 8 branch.
				context.WriteHtmlText( "<td id=\""+cellTdprocessos_Internalname+"\" data-align=\""+"right"+"\" "+" style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top;width:60%")+"\" class=''>") ;
				GxWebStd.gx_div_start( context, divDivprocessos_Internalname, 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbprocempresa_Internalname, lblTxbprocempresa_Caption, "", "", lblTxbprocempresa_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag displayBlock", 0, "", 1, 1, 0, "HLP_MIRIRIA.htm");
				GrdprocessosContainer.SetWrapped(nGXWrapped);
				if ( GrdprocessosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+"GrdprocessosContainerDivS\" data-gxgridid=\"16\">") ;
					sStyleString = "";
					// The wrapped process table is 80% wide, matching subGrdprocessos_Width from
					// initialize_properties.
					sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(80), 10, 0)+"%;";
					GxWebStd.gx_table_start( context, subGrdprocessos_Internalname, subGrdprocessos_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					if ( subGrdprocessos_Backcolorstyle == 0 )
					{
						subGrdprocessos_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
						{
							subGrdprocessos_Linesclass = subGrdprocessos_Class+"Title";
						}
					}
					else
					{
						subGrdprocessos_Titlebackstyle = 1;
						if ( subGrdprocessos_Backcolorstyle == 1 )
						{
							subGrdprocessos_Titlebackcolor = subGrdprocessos_Allbackcolor;
							if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
							{
								subGrdprocessos_Linesclass = subGrdprocessos_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
							{
								subGrdprocessos_Linesclass = subGrdprocessos_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(140), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Proceso") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"left"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
					context.SendWebValue( "Tiempo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
				}
				else
				{
					GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
					GrdprocessosContainer.AddObjectProperty("Header", subGrdprocessos_Header);
					GrdprocessosContainer.AddObjectProperty("Class", "Grid tab_master");
					GrdprocessosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Backcolorstyle), 1, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Width), 9, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("CmpContext", "");
					GrdprocessosContainer.AddObjectProperty("InMasterPage", "false");
					/* Subfile column */
					GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdprocessosColumn.AddObjectProperty("Value", context.convertURL( AV45ImgStatusProcesso));
					GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
					GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The process-type column carries the numeric type, up to two digits, which
					// the combobox shows as its text.
					GrdprocessosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43CExTpoProcesso), 2, 0, ".", "")));
					GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
					GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdprocessosColumn.AddObjectProperty("Value", AV44TempoExeProcesso);
					GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
					GrdprocessosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Selectedindex), 4, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowselection), 1, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Selectioncolor), 9, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowhovering), 1, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Hoveringcolor), 9, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowcollapsing), 1, 0, ".", "")));
					GrdprocessosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Collapsed), 1, 0, ".", "")));
				}
			}
			if ( wbEnd == 16 )
			{
				wbEnd = 0;
				// Same count rule as the company grid: index minus one gives nRC_GXsfl_16.
				nRC_GXsfl_16 = (int)(nGXsfl_16_idx-1);
				if ( GrdprocessosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrdprocessosContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdprocessos", GrdprocessosContainer);
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocessosContainerData", GrdprocessosContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocessosContainerDataV", GrdprocessosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdprocessosContainerDataV"+"\" value='"+GrdprocessosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmsgprocessos_Internalname, lblTxtmsgprocessos_Caption, "", "", lblTxtmsgprocessos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_MIRIRIA.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:59px")+"\">") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button's enabled state comes from bttBtnvoltar_Enabled, which E15C32
				// sets to 0 while the cleanup runs and to 1 when it is finished.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, bttBtnvoltar_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MIRIRIA.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// Button1 fires the same 'DETALHESEMPRESA' event as the branch links, but the
				// formulas set its visibility to 0.
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Detalhes Empresa", bttButton1_Jsonclick, 5, "Detalhes Empresa", "", StyleString, ClassString, bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMPRESA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MIRIRIA.htm");
				/* User Defined Control */
				ucTimer1.SetProperty("Interval", Timer1_Interval);
				ucTimer1.Render(context, "timer", Timer1_Internalname, "TIMER1Container");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Writes the hidden OCULTOS section after the table is closed.
				wb_table1_2_C32e( true) ;
			}
			else
			{
				wb_table1_2_C32e( false) ;
			}
		}

		/// <summary>
		/// Only creates and initialises the objects; the received parameters are not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page in wrapped mode. It marks parameters as taken, wraps the context and
		/// routes messages to the local list. It then runs setup, start, events and rendering in
		/// that order, cleans up, and restores the wrapped flag and the message list. It returns an
		/// empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAC32( ) ;
			WSC32( ) ;
			WEC32( ) ;
			/* Execute Cleanup */
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache token and then every script listed in
		/// Form.Jscriptsrc, walked from index 1 to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202212419273634", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script, this page's script and the timer renderer, each with a query
		/// string used as a cache token where one is given.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("miriria.js", "?"+"202212419273635", false, true);
			context.AddJavascriptSource("Timer/TimerRender.js", "", false, true);
		}

		/// <summary>
		/// Renames the four company row controls with the padded row index. It must run after every
		/// index change, because cgiGet and the row cells use these names.
		/// </summary>
		protected void SubsflControlProps_82( )
		{
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA_"+sGXsfl_8_idx;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_8_idx;
			edtavNomsuchtml_Internalname = "vNOMSUCHTML_"+sGXsfl_8_idx;
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA_"+sGXsfl_8_idx;
		}

		/// <summary>
		/// Same renaming, taken from sGXsfl_8_fel_idx instead of the normal row index.
		/// </summary>
		protected void SubsflControlProps_fel_82( )
		{
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA_"+sGXsfl_8_fel_idx;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_8_fel_idx;
			edtavNomsuchtml_Internalname = "vNOMSUCHTML_"+sGXsfl_8_fel_idx;
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA_"+sGXsfl_8_fel_idx;
		}

		/// <summary>
		/// Adds one company row from the shared fields: it styles the row, adds the image, hidden
		/// code, link HTML and time cells, stores the row in the container, then advances the index
		/// and renames the controls for the next row.
		/// </summary>
		protected void sendrow_82( )
		{
			SubsflControlProps_82( ) ;
			WBC30( ) ;
			GrdempresasRow = GXWebRow.GetNew(context,GrdempresasContainer);
			// Default Backcolorstyle is 0, which gives the class "Grid tab_masterOdd" to every
			// row.
			if ( subGrdempresas_Backcolorstyle == 0 )
			{
				/* None Style */
				subGrdempresas_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 1 )
			{
				/* Uniform Style */
				subGrdempresas_Backstyle = 0;
				subGrdempresas_Backcolor = subGrdempresas_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Uniform";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 2 )
			{
				/* Header Style */
				subGrdempresas_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
				subGrdempresas_Backcolor = (int)(0x0);
			}
			else if ( subGrdempresas_Backcolorstyle == 3 )
			{
				/* Individual Style */
				subGrdempresas_Backstyle = 1;
				// Individual style alternates by row index parity: row 2 gets the Even class, rows
				// 1 and 3 the Odd class.
				if ( ( nGXsfl_8_idx % 2 ) == 0 )
				{
					subGrdempresas_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Even";
					}
				}
				else
				{
					subGrdempresas_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row and cell tags are written directly as HTML; otherwise the
			// row exists only in the container.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGrdempresas_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_8_idx+"\">") ;
			}
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+""+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ClassString = "";
			StyleString = "";
			// The image counts as a blob when the path is set, or when both path and URL are
			// empty. sImgUrl uses the relative URL of the path when it is set, otherwise the
			// stored URL.
			AV40ImgStatusEmpresa_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa)) && String.IsNullOrEmpty(StringUtil.RTrim( AV74Imgstatusempresa_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa)));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa)) ? AV74Imgstatusempresa_GXI : context.PathToRelativeUrl( AV40ImgStatusEmpresa));
			GrdempresasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgstatusempresa_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)0,(String)"",(String)"",(short)0,(short)1,(short)17,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV40ImgStatusEmpresa_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+"right"+"\" "+"style=\""+"display:none;"+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "Attribute";
			// The code cell is read-only because edtavEmpcodigo_Enabled is 0, and it is formatted
			// with picture ZZZZZZZZZ9.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EmpCodigo), 10, 0, ",", "")),((edtavEmpcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17EmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV17EmpCodigo), "ZZZZZZZZZ9")),(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEmpcodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEmpcodigo_Enabled,(short)0,(String)"number",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)8,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+"left"+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			// The link cell uses the GeneXus\Html format with a 2097152 length, so the link HTML
			// from S122 is rendered as markup rather than as text.
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomsuchtml_Internalname,(String)AV56NomSucHTML,(String)AV56NomSucHTML,(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavNomsuchtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavNomsuchtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)8,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+"left"+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTempoexecempresa_Internalname,(String)AV41TempoExecEmpresa,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavTempoexecempresa_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavTempoexecempresa_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)8,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			send_integrity_lvl_hashesC32( ) ;
			GrdempresasContainer.AddRow(GrdempresasRow);
			sendsecurityrow_82( ) ;
			// Islastpage stays 0, so the index just grows by one, e.g. from 3 to 4 and "0004".
			nGXsfl_8_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_8_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			/* End function sendrow_82 */
		}

		protected void sendsecurityrow_82( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		protected void SubsflControlProps_163( )
		{
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO_"+sGXsfl_16_idx;
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO_"+sGXsfl_16_idx;
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO_"+sGXsfl_16_idx;
		}

		protected void SubsflControlProps_fel_163( )
		{
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO_"+sGXsfl_16_fel_idx;
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO_"+sGXsfl_16_fel_idx;
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO_"+sGXsfl_16_fel_idx;
		}

		/// <summary>
		/// Adds one process row with the same steps as sendrow_82: style, status image,
		/// process-type combobox and time cell, then advances nGXsfl_16_idx.
		/// </summary>
		protected void sendrow_163( )
		{
			SubsflControlProps_163( ) ;
			WBC30( ) ;
			GrdprocessosRow = GXWebRow.GetNew(context,GrdprocessosContainer);
			if ( subGrdprocessos_Backcolorstyle == 0 )
			{
				/* None Style */
				subGrdprocessos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
				}
			}
			else if ( subGrdprocessos_Backcolorstyle == 1 )
			{
				/* Uniform Style */
				subGrdprocessos_Backstyle = 0;
				subGrdprocessos_Backcolor = subGrdprocessos_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Uniform";
				}
			}
			else if ( subGrdprocessos_Backcolorstyle == 2 )
			{
				/* Header Style */
				subGrdprocessos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
				}
				subGrdprocessos_Backcolor = (int)(0x0);
			}
			else if ( subGrdprocessos_Backcolorstyle == 3 )
			{
				/* Individual Style */
				subGrdprocessos_Backstyle = 1;
				if ( ( nGXsfl_16_idx % 2 ) == 0 )
				{
					subGrdprocessos_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
					{
						subGrdprocessos_Linesclass = subGrdprocessos_Class+"Even";
					}
				}
				else
				{
					subGrdprocessos_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
					{
						subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
					}
				}
			}
			if ( GrdprocessosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGrdprocessos_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_16_idx+"\">") ;
			}
			if ( GrdprocessosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+""+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ClassString = "";
			StyleString = "";
			AV45ImgStatusProcesso_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso)) && String.IsNullOrEmpty(StringUtil.RTrim( AV72Imgstatusprocesso_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso)));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso)) ? AV72Imgstatusprocesso_GXI : context.PathToRelativeUrl( AV45ImgStatusProcesso));
			GrdprocessosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgstatusprocesso_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)0,(String)"",(String)"",(short)0,(short)1,(short)17,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV45ImgStatusProcesso_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			if ( GrdprocessosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+"right"+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			if ( ( cmbavCextpoprocesso.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// In Ajax call mode the combobox may have no items yet, so it is filled with the
				// same eight entries as init_web_controls before the row uses it.
				GXCCtl = "vCEXTPOPROCESSO_" + sGXsfl_16_idx;
				cmbavCextpoprocesso.Name = GXCCtl;
				cmbavCextpoprocesso.WebTags = "";
				cmbavCextpoprocesso.addItem("1", "CFE Emitidos", 0);
				cmbavCextpoprocesso.addItem("2", "CFE Recibidos", 0);
				cmbavCextpoprocesso.addItem("3", "Reportes Diarios", 0);
				cmbavCextpoprocesso.addItem("4", "CAE", 0);
				cmbavCextpoprocesso.addItem("5", "Logs", 0);
				cmbavCextpoprocesso.addItem("6", "Notificaciones", 0);
				cmbavCextpoprocesso.addItem("7", "Repositorio", 0);
				cmbavCextpoprocesso.addItem("8", "Otros datos", 0);
				if ( cmbavCextpoprocesso.ItemCount > 0 )
				{
					// getValidValue checks the current type against the combobox entries before
					// the value is shown.
					AV43CExTpoProcesso = (short)(NumberUtil.Val( cmbavCextpoprocesso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0))), "."));
				}
			}
			// The combobox is shared by all rows; its current value is set to this row's type and
			// its values are sent to the client per row.
			GrdprocessosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCextpoprocesso,(String)cmbavCextpoprocesso_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0)),(short)1,(String)cmbavCextpoprocesso_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)140,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)false});
			cmbavCextpoprocesso.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0));
			AssignProp("", false, cmbavCextpoprocesso_Internalname, "Values", (String)(cmbavCextpoprocesso.ToJavascriptSource()), !bGXsfl_16_Refreshing);
			if ( GrdprocessosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" "+"align=\""+"left"+"\" "+"style=\""+""+"\">") ;
			}
			/* Subfile cell */
			ROClassString = "";
			GrdprocessosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTempoexeprocesso_Internalname,(String)AV44TempoExeProcesso,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavTempoexeprocesso_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)16,(short)0,(short)-1,(short)-1,(bool)false,(String)"",(String)"left",(bool)true,(String)""});
			send_integrity_lvl_hashesC33( ) ;
			GrdprocessosContainer.AddRow(GrdprocessosRow);
			sendsecurityrow_163( ) ;
			nGXsfl_16_idx = ((subGrdprocessos_Islastpage==1)&&(nGXsfl_16_idx+1>subGrdprocessos_fnc_Recordsperpage( )) ? 1 : nGXsfl_16_idx+1);
			sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
			SubsflControlProps_163( ) ;
			/* End function sendrow_163 */
		}

		protected void sendsecurityrow_163( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Names the row combobox for the current index and loads its eight entries. It then names
		/// the four flag checkboxes, clears their captions, sets their checked value and re-sends
		/// each flag. PAC32 calls it once per object.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vCEXTPOPROCESSO_" + sGXsfl_16_idx;
			cmbavCextpoprocesso.Name = GXCCtl;
			cmbavCextpoprocesso.WebTags = "";
			cmbavCextpoprocesso.addItem("1", "CFE Emitidos", 0);
			cmbavCextpoprocesso.addItem("2", "CFE Recibidos", 0);
			cmbavCextpoprocesso.addItem("3", "Reportes Diarios", 0);
			cmbavCextpoprocesso.addItem("4", "CAE", 0);
			cmbavCextpoprocesso.addItem("5", "Logs", 0);
			cmbavCextpoprocesso.addItem("6", "Notificaciones", 0);
			cmbavCextpoprocesso.addItem("7", "Repositorio", 0);
			cmbavCextpoprocesso.addItem("8", "Otros datos", 0);
			if ( cmbavCextpoprocesso.ItemCount > 0 )
			{
				AV43CExTpoProcesso = (short)(NumberUtil.Val( cmbavCextpoprocesso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0))), "."));
			}
			chkavIsmostraprimeiraempresa.Name = "vISMOSTRAPRIMEIRAEMPRESA";
			chkavIsmostraprimeiraempresa.WebTags = "";
			chkavIsmostraprimeiraempresa.Caption = "";
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "TitleCaption", chkavIsmostraprimeiraempresa.Caption, true);
			// Each flag checkbox gets the CheckedValue "false" here, and the flag is then
			// normalised through its text form.
			chkavIsmostraprimeiraempresa.CheckedValue = "false";
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa));
			AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
			chkavIsgravoulogs.Name = "vISGRAVOULOGS";
			chkavIsgravoulogs.WebTags = "";
			chkavIsgravoulogs.Caption = "";
			AssignProp("", false, chkavIsgravoulogs_Internalname, "TitleCaption", chkavIsgravoulogs.Caption, true);
			chkavIsgravoulogs.CheckedValue = "false";
			AV62isGravouLogs = StringUtil.StrToBool( StringUtil.BoolToStr( AV62isGravouLogs));
			AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
			chkavIslimpezaconcluida.Name = "vISLIMPEZACONCLUIDA";
			chkavIslimpezaconcluida.WebTags = "";
			chkavIslimpezaconcluida.Caption = "";
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "TitleCaption", chkavIslimpezaconcluida.Caption, true);
			chkavIslimpezaconcluida.CheckedValue = "false";
			AV53isLimpezaConcluida = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isLimpezaConcluida));
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			chkavIsexecutouonuc230.Name = "vISEXECUTOUONUC230";
			chkavIsexecutouonuc230.WebTags = "";
			chkavIsexecutouonuc230.Caption = "";
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "TitleCaption", chkavIsexecutouonuc230.Caption, true);
			chkavIsexecutouonuc230.CheckedValue = "false";
			AV52isExecutouONUC230 = StringUtil.StrToBool( StringUtil.BoolToStr( AV52isExecutouONUC230));
			AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
		}

		/// <summary>
		/// Assigns the base internal names. The row controls get the bare names, and
		/// SubsflControlProps_82 and SubsflControlProps_163 later add the padded index.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			edtavNomsuchtml_Internalname = "vNOMSUCHTML";
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA";
			lblTxbprocempresa_Internalname = "TXBPROCEMPRESA";
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO";
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO";
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO";
			divDivprocessos_Internalname = "DIVPROCESSOS";
			cellTdprocessos_Internalname = "TDPROCESSOS";
			lblTxtmsgprocessos_Internalname = "TXTMSGPROCESSOS";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			bttButton1_Internalname = "BUTTON1";
			Timer1_Internalname = "TIMER1";
			tblTblcontainer_Internalname = "TBLCONTAINER";
			edtavAuxempcodigo_Internalname = "vAUXEMPCODIGO";
			edtavAuxempnomsucursal_Internalname = "vAUXEMPNOMSUCURSAL";
			chkavIsmostraprimeiraempresa_Internalname = "vISMOSTRAPRIMEIRAEMPRESA";
			chkavIsgravoulogs_Internalname = "vISGRAVOULOGS";
			chkavIslimpezaconcluida_Internalname = "vISLIMPEZACONCLUIDA";
			chkavIsexecutouonuc230_Internalname = "vISEXECUTOUONUC230";
			lblJs_Internalname = "JS";
			divOcultos_Internalname = "OCULTOS";
			Form.Internalname = "FORM";
			subGrdempresas_Internalname = "GRDEMPRESAS";
			subGrdprocessos_Internalname = "GRDPROCESSOS";
		}

		/// <summary>
		/// Default properties, run first in INITWEB and getresponse. The visibility values of 1 set
		/// here are later overridden to 0 by the formulas for the hidden controls and Button1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( ) ;
			chkavIsexecutouonuc230.Caption = "";
			chkavIslimpezaconcluida.Caption = "";
			chkavIsgravoulogs.Caption = "";
			chkavIsmostraprimeiraempresa.Caption = "";
			edtavTempoexeprocesso_Jsonclick = "";
			cmbavCextpoprocesso_Jsonclick = "";
			edtavTempoexecempresa_Jsonclick = "";
			edtavNomsuchtml_Jsonclick = "";
			edtavEmpcodigo_Jsonclick = "";
			// The timer starts enabled with interval 2000. E15C32 disables it once pnuc366 reports
			// completion.
			Timer1_Enabled = StringUtil.StrToBool( "True");
			bttButton1_Visible = 1;
			bttBtnvoltar_Enabled = 1;
			subGrdprocessos_Allowcollapsing = 0;
			subGrdprocessos_Allowselection = 0;
			subGrdprocessos_Header = "";
			// Both grids use the class "Grid tab_master", which sendrow_82 and sendrow_163 extend
			// with Odd, Even or Uniform.
			subGrdprocessos_Class = "Grid tab_master";
			subGrdempresas_Allowcollapsing = 0;
			subGrdempresas_Allowhovering = 0;
			subGrdempresas_Selectioncolor = (int)(0xdcdcdc);
			subGrdempresas_Allowselection = 1;
			edtavTempoexecempresa_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavEmpcodigo_Enabled = 0;
			subGrdempresas_Header = "";
			subGrdempresas_Class = "Grid tab_master";
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxbprocempresa_Caption = "TxbProcEmpresa";
			lblTxtmsgprocessos_Caption = "txtMsgProcessos";
			subGrdprocessos_Width = 80;
			subGrdprocessos_Backcolorstyle = 0;
			subGrdempresas_Width = 100;
			subGrdempresas_Backcolorstyle = 0;
			lblJs_Caption = "js";
			chkavIsexecutouonuc230.Visible = 1;
			chkavIslimpezaconcluida.Visible = 1;
			chkavIsgravoulogs.Visible = 1;
			chkavIsmostraprimeiraempresa.Visible = 1;
			edtavAuxempnomsucursal_Jsonclick = "";
			edtavAuxempnomsucursal_Visible = 1;
			edtavAuxempcodigo_Jsonclick = "";
			edtavAuxempcodigo_Visible = 1;
			divOcultos_Visible = 1;
			Timer1_Interval = 2000;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xffffff);
			Form.Caption = "Limpieza de la base de datos";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers client validation metadata for three row controls. Each handler lists the four
		/// flags, with their form field names, as both input and output parameters.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("NULL","{handler:'Validv_Tempoexecempresa',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]}");
			setEventMetadata("VALIDV_CEXTPOPROCESSO","{handler:'Validv_Cextpoprocesso',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]");
			setEventMetadata("VALIDV_CEXTPOPROCESSO",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Tempoexeprocesso',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:''},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:''},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:''},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:''}]}");
		}

		/// <summary>
		/// Flushes output and closes open cursors. Only a standalone instance (IsMain) closes the
		/// context connections.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the empty collections, grid containers, rows, columns and message lists, gets
		/// the web session, and clears all strings. It ends by applying the same formula values as
		/// initialize_formulas, without sending them to the client.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV6SDTEmpresasSelecionadasCollection = new GXBaseCollection<SdtSDTEmpresasSelecionadas>( context, "SDTEmpresasSelecionadas", "");
			AV57AuxEmpNomSucursal = "";
			AV70Pgmname = "";
			AV47SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV50SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			lblJs_Jsonclick = "";
			GrdempresasContainer = new GXWebGrid( context);
			sStyleString = "";
			GrdprocessosContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV45ImgStatusProcesso = "";
			AV44TempoExeProcesso = "";
			AV40ImgStatusEmpresa = "";
			AV56NomSucHTML = "";
			AV41TempoExecEmpresa = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The session is fetched once here and used by E14C32 and E15C32 throughout the
			// request.
			AV7WebSession = context.GetSession();
			AV63AuxEmpresa = new SdtSDTEmpresasSelecionadas(context);
			ucTimer1 = new GXUserControl();
			AV58ProcExclusao_Sucursal_aux = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV60AuxMsg = "";
			AV48SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV19CExMsgErro = "";
			AV72Imgstatusprocesso_GXI = "";
			GXt_char1 = "";
			AV51ProcExclusao_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV74Imgstatusempresa_GXI = "";
			AV42EmpNomSucursal = "";
			lblTxtmensagem_Jsonclick = "";
			subGrdempresas_Linesclass = "";
			GrdempresasColumn = new GXWebColumn();
			lblTxbprocempresa_Jsonclick = "";
			subGrdprocessos_Linesclass = "";
			GrdprocessosColumn = new GXWebColumn();
			lblTxtmsgprocessos_Jsonclick = "";
			bttBtnvoltar_Jsonclick = "";
			bttButton1_Jsonclick = "";
			GrdempresasRow = new GXWebRow();
			sImgUrl = "";
			ROClassString = "";
			GrdprocessosRow = new GXWebRow();
			GXCCtl = "";
			// The program name is set again here so it holds MIRIRIA even before the formulas run.
			AV70Pgmname = "MIRIRIA";
			/* GeneXus formulas. */
			AV70Pgmname = "MIRIRIA";
			context.Gx_err = 0;
			bttButton1_Visible = 0;
			chkavIsexecutouonuc230.Visible = 0;
			chkavIslimpezaconcluida.Visible = 0;
			edtavAuxempcodigo_Visible = 0;
			edtavAuxempnomsucursal_Visible = 0;
			chkavIsgravoulogs.Visible = 0;
			chkavIsmostraprimeiraempresa.Visible = 0;
			divOcultos_Visible = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
		}
	}
}
