/*
 * Drives an embeddable web component that shows a paged grid of CFE records, with filter fields
 * and several batch-action controls declared below. A caller builds it with or without a shared
 * context, can set a prefix, and then calls execute, which runs webExecute. webExecute creates the
 * controls once, lets INITWEB read the request's first parameter to choose among plain rendering,
 * an ajax call, a dynamic component or a new grid row, and then, unless in ajax call mode, runs
 * PAEV2, sets the start-up visibility and enabled state of its controls, and runs WSEV2. The
 * fields sPrefix, GxWebError and nDynComponent carry the outcome of each step into the next.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Security;
using System;
using GeneXus.XML;
using System.Net;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores into it and marks
		/// the component as the main object of the request.
		/// </summary>
		public alnoren( )
		{
			context = new GxContext();
			// The stores have to be loaded into the new context before the next line can fetch
			// "Default" from it.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The Blank theme is set only when no prefix is present. At construction time sPrefix
			// has not been assigned, so this test normally passes.
			if (StringUtil.Len(sPrefix) == 0) {context.SetDefaultTheme("Blank");}
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context and marks the component as not main.
		/// It does not load data stores, so it relies on "Default" already being present in that
		/// context.
		/// </summary>
		public alnoren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body. webExecute ends by calling cleanup, which is where teardown happens in this
		/// component.
		/// </summary>
		public void release( )
		{
		}
		/// <summary>
		/// Public entry point. It only forwards to executePrivate, so a caller that uses execute
		/// and a caller that uses webExecute directly run the same request path.
		/// </summary>
		public void execute( )
		{
			executePrivate( ) ;
		}

		void executePrivate( )
		{
			// isStatic is cleared before webExecute runs, so the request is handled as a dynamic
			// execution.
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// An empty prefix makes the component act as top level. INITWEB reads request parameters
		/// and webExecute validates the SPA request only in that case, so a host must set the
		/// prefix before execution begins.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the eight combo boxes and the one checkbox. webExecute calls this only while
		/// initialized is zero and before initialize, and code later in webExecute sets Enabled on
		/// cmbavCfetipo and cmbavCfestatus, so these objects must exist first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavFilcfetipo = new GXCombobox();
			cmbavFilcfestatus = new GXCombobox();
			cmbavFildatemiass = new GXCombobox();
			chkavIscfeselecionado = new GXCheckbox();
			cmbavCfetipo = new GXCombobox();
			cmbavCfestatus = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
			cmbavNovocfestatus = new GXCombobox();
		}

		/// <summary>
		/// Sets the theme and properties, then, only for a top-level component whose parameters
		/// have not been read (nGotPars is zero), reads the first request parameter to decide how
		/// the request is served. Each failed ajax validation sets GxWebError to 1 and returns, and
		/// webExecute then skips rendering and output.
		/// </summary>
		protected void INITWEB( )
		{
			if (StringUtil.Len(sPrefix) == 0) {context.SetDefaultTheme("Blank");}
			initialize_properties( ) ;
			if (StringUtil.Len(sPrefix) == 0)
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// The raw value is kept before decryption so that, when it turns out not to be
					// a known command, it can be restored and treated as an ordinary parameter.
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// "dyncall": switches to ajax call mode, validates, and passes the next
					// parameter to dyncall. Because call mode is set, webExecute renders nothing
					// afterwards.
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
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						// "dyncomponent": switches to event mode and validates before reading two
						// more parameters, the component prefix first and then the subfile prefix,
						// in that order.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Records that the component was created dynamically. webExecute throws
						// when it reaches its non-ajax rendering path with this still zero.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// The component is prepared with both prefixes, started, and then drawn
						// between the ajax start and end component markers, so the drawn output is
						// wrapped as one component in the response.
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// "gxajaxEvt": event mode is set and validated, and the next parameter
						// then becomes the working first parameter.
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
						// "gxfullajaxEvt": differs from the branch above only in that it validates
						// without switching to event mode.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcfe") == 0 )
					{
						// New grid row request: reads four parameters in a fixed order, namely the
						// row count, the row index as a number, the same index as a string (the
						// initial form is "0001"), and the prefix. The prefix is overwritten from
						// the request before validation.
						nRC_GXsfl_85 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_85_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_85_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Builds the requested row, then returns. Call mode is set, so webExecute
						// does no further rendering.
						gxnrGrdcfe_newrow( ) ;
						return  ;
					}
					else
					{
						// Any other value is checked as a non-ajax request. If it passes, the
						// undecrypted original is restored, because it is a real parameter rather
						// than a command.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
			if (StringUtil.Len(sPrefix) == 0)
			{
				// For a top-level component, the current URL is pushed onto the context only when
				// local storage is not supported.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}
		/// <summary>
		/// Main request pipeline. It finishes with cleanup on every path except the WebException
		/// thrown when a non-ajax request did not come through a dynamic component.
		/// </summary>
		public override void webExecute()
		{
			// One-time setup. createObjects runs before initialize so that the controls exist
			// before anything that configures them.
			if ( initialized == 0 )
			{
				createObjects();
				initialize( ) ;
			}
			INITWEB( ) ;
			// Ajax call modes (dyncall, new grid row) skip all of the following and go straight to
			// cleanup.
			if ( ! isAjaxCallMode( ) )
			{
				if (StringUtil.Len(sPrefix) == 0) {ValidateSpaRequest();}
				// PAEV2 runs first. If it sets GxWebError or switches to call mode, the property
				// setup and WSEV2 are skipped.
				PAEV2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV87Pgmname = "ALNOREN";
					context.Gx_err = 0;
					// For each helper control, the field is set to 0 and the same value is pushed
					// into the ajax response under the control's internal name, so the server and
					// the client agree. Str(value, 5, 0) pads to width 5 and LTrim then strips the
					// padding, so 0 goes from "    0" to "0".
					lblJsconfirm_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblJsconfirm_Visible), 5, 0)));
					bttCambiarstatusjs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarstatusjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarstatusjs_Visible), 5, 0)));
					bttCambiarfechajs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarfechajs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarfechajs_Visible), 5, 0)));
					bttAssinarjs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttAssinarjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttAssinarjs_Visible), 5, 0)));
					bttCambiarfechaemissjs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarfechaemissjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarfechaemissjs_Visible), 5, 0)));
					bttDesbloquearjs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloquearjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttDesbloquearjs_Visible), 5, 0)));
					bttDesvincularjs_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesvincularjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttDesvincularjs_Visible), 5, 0)));
					tblTab_cfs_bloq_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTab_cfs_bloq_Visible), 5, 0)));
					lblJstopo_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJstopo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblJstopo_Visible), 5, 0)));
					// Fields left read-only at start-up follow the same pattern, this time using
					// the "Enabled" property.
					edtavCodigonomesucursal_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0)));
					// These grid column fields and the two grid combos are disabled only in server
					// state. Unlike the standalone fields around them, no property assignment is
					// sent to the client here.
					edtavGridcfetipo_Enabled = 0;
					edtavGridcfeserie_Enabled = 0;
					edtavGridcfenumero_Enabled = 0;
					edtavGridcfedatemiss_Enabled = 0;
					edtavGridcfedatassinatura_Enabled = 0;
					edtavGridcfercprazsocial_Enabled = 0;
					edtavCfetotmntpagargrid_Enabled = 0;
					edtavGridcfestatus_Enabled = 0;
					cmbavCfetipo.Enabled = 0;
					cmbavCfestatus.Enabled = 0;
					edtavTotalregistors_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
					edtavTotalpaginas_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
					edtavCountgenerado_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountgenerado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountgenerado_Enabled), 5, 0)));
					edtavCountenviado_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountenviado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountenviado_Enabled), 5, 0)));
					// WSEV2 runs only after every visibility and enabled flag above has been set.
					WSEV2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// Outside ajax mode, a component that was not created through the
						// "dyncomponent" path stops with a WebException instead of rendering.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For ajax requests with no error, output is re-enabled and the response is either
				// the JSON payload or a redirect, depending on context.wjLoc.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// The value is RTrimmed before the IsNullOrEmpty test, so a location made only
					// of trailing blanks counts as empty and produces the JSON response.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							// On the redirect path, output is disabled first. Headers are then
							// rendered, the redirect to wjLoc is issued, and the pending ajax
							// commands are dispatched.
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

		#region "Declaration"
		/// <summary>
		/// INITWEB reads request parameters only while this is zero.
		/// </summary>
		short nGotPars ;
		/// <summary>
		/// Set to 1 when an ajax validation fails in INITWEB. Any non-zero value makes webExecute
		/// skip WSEV2 and the response output.
		/// </summary>
		short GxWebError ;
		/// <summary>
		/// Set to 1 only by the "dyncomponent" branch of INITWEB. When it is zero, the non-ajax
		/// rendering path throws.
		/// </summary>
		short nDynComponent ;
		/// <summary>
		/// State for grid 85: the row count and row index are read from a new-row request. The
		/// index is also kept as a four-character string, starting at 1 and "0001".
		/// </summary>
		short nRC_GXsfl_85 ;
		short nGXsfl_85_idx=1 ;
		short nGXsfl_85_Refreshing=0 ;
		short nGXsfl_85_fel_idx=1 ;
		string sGXsfl_85_idx="0001" ;
		string sGXsfl_85_fel_idx="0001" ;
		/// <summary>
		/// Container, current row and current column objects used to build the Grdcfe grid.
		/// </summary>
		GXWebGrid GrdcfeContainer;
		GXWebRow GrdcfeRow;
		GXWebColumn GrdcfeColumn;
		GXWebForm Form;
		SdtSDT_CFE_Manutencao_CFE AV32SDT_CFE_Manutencao_CFE ;
		SdtSDTChavesCFE_SDTChavesCFEItem AV63SDTChavesCFE_Item ;
		/// <summary>
		/// While this is zero, webExecute runs createObjects and initialize before INITWEB.
		/// </summary>
		private short initialized ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		short subGrdcfe_Backcolorstyle ;
		short subGrdcfe_Titlebackstyle ;
		short AV58CFETipo ;
		short AV59CFEStatus ;
		short subGrdcfe_Allowselection ;
		short subGrdcfe_Allowhovering ;
		short subGrdcfe_Allowcollapsing ;
		short subGrdcfe_Collapsed ;
		short nDraw ;
		short nDoneStart ;
		short nDonePA ;
		short AV8FilCFETipo ;
		short AV13FilCFEStatus ;
		short AV12FilDatEmiAss ;
		short AV34Mostrando2 ;
		short AV46NovoCFEStatus ;
		short AV7acessoCFE ;
		short GXt_int1 ;
		short GXt_int2 ;
		short GXt_int3 ;
		short AV77tpComprovante ;
		short AV41AuxPagAtual ;
		short AV52CFEAnuladoOrAutorizado ;
		short AV54CountStatusAlterado ;
		short AV67CFEDifAssinado ;
		short AV68CountAssinado ;
		short AV74CFEsDesbloqueados ;
		short AV45dias ;
		short subGrdcfe_Backstyle ;
		short GRDCFE_nEOF ;
		/// <summary>
		/// Visibility and enabled flags use 0 for hidden or disabled. webExecute sets these to 0 at
		/// start-up and mirrors most of them to the client.
		/// </summary>
		private int lblJsconfirm_Visible ;
		private int bttCambiarstatusjs_Visible ;
		private int bttCambiarfechajs_Visible ;
		private int bttAssinarjs_Visible ;
		private int bttCambiarfechaemissjs_Visible ;
		private int bttDesbloquearjs_Visible ;
		private int bttDesvincularjs_Visible ;
		private int tblTab_cfs_bloq_Visible ;
		private int lblJstopo_Visible ;
		private int edtavCodigonomesucursal_Enabled ;
		private int edtavGridcfetipo_Enabled ;
		private int edtavGridcfeserie_Enabled ;
		private int edtavGridcfenumero_Enabled ;
		private int edtavGridcfedatemiss_Enabled ;
		private int edtavGridcfedatassinatura_Enabled ;
		private int edtavGridcfercprazsocial_Enabled ;
		private int edtavCfetotmntpagargrid_Enabled ;
		private int edtavGridcfestatus_Enabled ;
		private int edtavTotalregistors_Enabled ;
		private int edtavTotalpaginas_Enabled ;
		private int edtavCountgenerado_Enabled ;
		private int edtavCountenviado_Enabled ;
		private int subGrdcfe_Titlebackcolor ;
		private int subGrdcfe_Allbackcolor ;
		private int subGrdcfe_Width ;
		private int AV22gridCFENumero ;
		private int subGrdcfe_Selectioncolor ;
		private int subGrdcfe_Hoveringcolor ;
		private int subGrdcfe_Islastpage ;
		private int AV10FilCFENumeroInicial ;
		private int AV11FilCFENumeroFinal ;
		private int AV89GXV2 ;
		private int AV90GXV3 ;
		private int AV91GXV4 ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int bttDesbloqcfes_Enabled ;
		private int idxLst ;
		private int subGrdcfe_Backcolor ;
		private int edtavGridcfetipo_Visible ;
		private int edtavGridcfeserie_Visible ;
		private int edtavGridcfenumero_Visible ;
		private int edtavGridcfedatemiss_Visible ;
		private int edtavGridcfedatassinatura_Visible ;
		private int edtavGridcfercprazsocial_Visible ;
		private int edtavCfetotmntpagargrid_Visible ;
		private int edtavGridcfestatus_Visible ;
		private int edtavTotalregistors_Backcolor ;
		private int edtavTotalpaginas_Backcolor ;
		private long AV38TotalCFE ;
		private long AV36PagAtual ;
		private long AV37TotalPaginas ;
		private long AV69CountGenerado ;
		private long AV70CountEnviado ;
		private long AV42i ;
		private long AV40resto ;
		private long AV17FaixaNumeros ;
		private long GXt_int7 ;
		private long GRDCFE_nFirstRecordOnPage ;
		/// <summary>
		/// gxfirstwebparm holds the decrypted first request parameter, and the _bkp field holds the
		/// undecrypted original that INITWEB restores for non-command values.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV60BtnHTML ;
		/// <summary>
		/// Empty for a top-level component. It is also overwritten by the prefix parameter of a
		/// new-row request.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Component and subfile prefixes read, in that order, from a "dyncomponent" request and
		/// passed to componentprepare.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Set to "ALNOREN" by webExecute before WSEV2 runs.
		/// </summary>
		private string AV87Pgmname ;
		private DateTime AV16AtualDateTime ;
		private DateTime AV65DateTime ;
		private DateTime GXt_dtime5 ;
		private DateTime GXt_dtime9 ;
		/// <summary>
		/// Internal names are used as the control ids in ajax_rsp_assign_prop, so each one must
		/// match the id the client knows the control by.
		/// </summary>
		private string lblJsconfirm_Internalname ;
		private string bttCambiarstatusjs_Internalname ;
		private string bttCambiarfechajs_Internalname ;
		private string bttAssinarjs_Internalname ;
		private string bttCambiarfechaemissjs_Internalname ;
		private string bttDesbloquearjs_Internalname ;
		private string bttDesvincularjs_Internalname ;
		private string tblTab_cfs_bloq_Internalname ;
		private string lblJstopo_Internalname ;
		private string edtavCodigonomesucursal_Internalname ;
		private string edtavTotalregistors_Internalname ;
		private string edtavTotalpaginas_Internalname ;
		private string edtavCountgenerado_Internalname ;
		private string edtavCountenviado_Internalname ;
		private string AV20GridCFETipo ;
		private string AV21GridCFESerie ;
		private string AV33GridCFERcpRazSocial ;
		private string AV18CFETotMntPagarGrid ;
		private string AV26GridCFEStatus ;
		private string AV5CodigoNomeSucursal ;
		private string AV9FilCFESerie ;
		private string AV35TotalRegistors ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string AV79auxTexto ;
		private string GXKey ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV43AuxCFERcpRazSocialGrid ;
		private string AV55auxMsg ;
		private string AV53auxVarchar ;
		private string divDivtitulo_Internalname ;
		private string lblTxbtitulo_Internalname ;
		private string lblTxbtitulo_Caption ;
		private string lblTxbtitulo_Jsonclick ;
		private string divSection5_Internalname ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxtmensagem2_Internalname ;
		private string lblTxtmensagem2_Caption ;
		private string lblTxtmensagem2_Jsonclick ;
		private string sStyleString ;
		private string subGrdcfe_Internalname ;
		private string subGrdcfe_Class ;
		private string subGrdcfe_Linesclass ;
		private string divSection3_Internalname ;
		private string lblJsconfirm_Caption ;
		private string lblJsconfirm_Jsonclick ;
		private string lblJsconfirm2_Internalname ;
		private string lblJsconfirm2_Caption ;
		private string lblJsconfirm2_Jsonclick ;
		private string lblJsconfirm3_Internalname ;
		private string lblJsconfirm3_Caption ;
		private string lblJsconfirm3_Jsonclick ;
		private string lblJsconfirm4_Internalname ;
		private string lblJsconfirm4_Caption ;
		private string lblJsconfirm4_Jsonclick ;
		private string lblJsconfirm5_Internalname ;
		private string lblJsconfirm5_Caption ;
		private string lblJsconfirm5_Jsonclick ;
		private string lblJsconfirm6_Internalname ;
		private string lblJsconfirm6_Caption ;
		private string lblJsconfirm6_Jsonclick ;
		private string lblJstopo_Caption ;
		private string lblJstopo_Jsonclick ;
		private string chkavIscfeselecionado_Internalname ;
		private string TempTags ;
		private string edtavGridcfetipo_Internalname ;
		private string edtavGridcfeserie_Internalname ;
		private string edtavGridcfenumero_Internalname ;
		private string edtavGridcfedatemiss_Internalname ;
		private string edtavGridcfedatassinatura_Internalname ;
		private string edtavGridcfercprazsocial_Internalname ;
		private string edtavCfetotmntpagargrid_Internalname ;
		private string edtavGridcfestatus_Internalname ;
		private string cmbavCfetipo_Internalname ;
		private string cmbavCfestatus_Internalname ;
		private string GXCCtl ;
		private string ClassString ;
		private string StyleString ;
		private string cmbavFilcfetipo_Internalname ;
		private string edtavFilcfeserie_Internalname ;
		private string edtavFilcfenumeroinicial_Internalname ;
		private string edtavFilcfenumerofinal_Internalname ;
		private string cmbavFilcfestatus_Internalname ;
		private string cmbavFildatemiass_Internalname ;
		private string edtavFildateinicial_Internalname ;
		private string edtavFildatefinal_Internalname ;
		private string bttCambiarstatusjs_Jsonclick ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavPagatual_Internalname ;
		private string bttCambiarfechajs_Jsonclick ;
		private string bttAssinarjs_Jsonclick ;
		private string bttCambiarfechaemissjs_Jsonclick ;
		private string bttDesbloquearjs_Jsonclick ;
		private string bttDesvincularjs_Jsonclick ;
		private string GXEncryptionTmp ;
		private string cmbavNovocfestatus_Internalname ;
		private string edtavNovadatefirma_Internalname ;
		private string edtavNovadateemiss_Internalname ;
		private string lblTxtbtnnovoestado_Caption ;
		private string lblTxtbtnnovoestado_Internalname ;
		private string lblTxtbtncambiarfechafrima_Caption ;
		private string lblTxtbtncambiarfechafrima_Internalname ;
		private string lblTxtbtnassinar_Caption ;
		private string lblTxtbtnassinar_Internalname ;
		private string lblTxtbtndesbloquear_Caption ;
		private string lblTxtbtndesbloquear_Internalname ;
		private string lblTxtbtndesvincular_Caption ;
		private string lblTxtbtndesvincular_Internalname ;
		private string lblTxtbtncambiarfechaemiss_Caption ;
		private string lblTxtbtncambiarfechaemiss_Internalname ;
		private string lblTxtajudanovoestado_Caption ;
		private string lblTxtajudanovoestado_Internalname ;
		private string lblTxtajudafechafirma_Caption ;
		private string lblTxtajudafechafirma_Internalname ;
		private string lblTxtajudaassinar_Caption ;
		private string lblTxtajudaassinar_Internalname ;
		private string lblTxtajudadesbloquear_Caption ;
		private string lblTxtajudadesbloquear_Internalname ;
		private string lblTxtajudadesvlote_Caption ;
		private string lblTxtajudadesvlote_Internalname ;
		private string lblTxtajudafechaemiss_Caption ;
		private string lblTxtajudafechaemiss_Internalname ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_ultimo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string bttDesbloqcfes_Internalname ;
		private string bttDesbloqcfes_Class ;
		private string GXt_char4 ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string edtavCountgenerado_Jsonclick ;
		private string edtavCountenviado_Jsonclick ;
		private string bttDesbloqcfes_Jsonclick ;
		private string tblTable7_Internalname ;
		private string divSection7_Internalname ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string tblTable5_Internalname ;
		private string divSection6_Internalname ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string cmbavNovocfestatus_Jsonclick ;
		private string lblTxtbtnnovoestado_Jsonclick ;
		private string lblTxtajudanovoestado_Jsonclick ;
		private string lblTxtbtnassinar_Jsonclick ;
		private string lblTxtajudaassinar_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string edtavNovadatefirma_Jsonclick ;
		private string lblTxtbtncambiarfechafrima_Jsonclick ;
		private string lblTxtajudafechafirma_Jsonclick ;
		private string lblTxtbtndesbloquear_Jsonclick ;
		private string lblTxtajudadesbloquear_Jsonclick ;
		private string lblTextblock19_Internalname ;
		private string lblTextblock19_Jsonclick ;
		private string edtavNovadateemiss_Jsonclick ;
		private string lblTxtbtncambiarfechaemiss_Jsonclick ;
		private string lblTxtajudafechaemiss_Jsonclick ;
		private string lblTxtbtndesvincular_Jsonclick ;
		private string lblTxtajudadesvlote_Jsonclick ;
		private string tblTable6_Internalname ;
		private string divSection4_Internalname ;
		private string divSection1_Internalname ;
		private string tblTable1_Internalname ;
		private string bttBtn_primeiro_Jsonclick ;
		private string bttBtn_anterior_Jsonclick ;
		private string bttBtn_proximo_Jsonclick ;
		private string bttBtn_ultimo_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string cmbavPagatual_Jsonclick ;
		private string edtavTotalpaginas_Jsonclick ;
		private string tblTbl_pag_aux_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string cmbavMostrando2_Jsonclick ;
		private string edtavTotalregistors_Jsonclick ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock666_Jsonclick ;
		private string tblTable2_Internalname ;
		private string divSection2_Internalname ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavFilcfetipo_Jsonclick ;
		private string edtavFilcfeserie_Jsonclick ;
		private string edtavFilcfenumeroinicial_Jsonclick ;
		private string edtavFilcfenumerofinal_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string cmbavFilcfestatus_Jsonclick ;
		private string cmbavFildatemiass_Jsonclick ;
		private string edtavFildateinicial_Jsonclick ;
		private string edtavFildatefinal_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavCodigonomesucursal_Jsonclick ;
		private string ROClassString ;
		private string edtavGridcfetipo_Jsonclick ;
		private string edtavGridcfeserie_Jsonclick ;
		private string edtavGridcfenumero_Jsonclick ;
		private string edtavGridcfedatemiss_Jsonclick ;
		private string edtavGridcfedatassinatura_Jsonclick ;
		private string edtavGridcfercprazsocial_Jsonclick ;
		private string edtavCfetotmntpagargrid_Jsonclick ;
		private string edtavGridcfestatus_Jsonclick ;
		private string cmbavCfetipo_Jsonclick ;
		private string cmbavCfestatus_Jsonclick ;
		private DateTime AV23GridCFEDatEmiss ;
		private DateTime AV24GridCFEDatAssinatura ;
		private DateTime AV14FilDateInicial ;
		private DateTime AV15FilDateFinal ;
		private DateTime AV47NovaDateFirma ;
		private DateTime AV84NovaDateEmiss ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV19isCFESelecionado ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV49isTemCFESelecionado ;
		private bool AV61isMarcar ;
		private bool AV29isDataFirma ;
		private bool AV30isDataEmissao ;
		private string AV73Mensagem ;
		/// <summary>
		/// Control objects created by createObjects. Their Internalname and Jsonclick strings are
		/// declared separately above.
		/// </summary>
		private GXCombobox cmbavFilcfetipo ;
		private GXCombobox cmbavFilcfestatus ;
		private GXCombobox cmbavFildatemiass ;
		private GXCheckbox chkavIscfeselecionado ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavCfestatus ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private GXCombobox cmbavNovocfestatus ;
		/// <summary>
		/// The "Default" data store. Both constructors fetch it from the context they end up using.
		/// </summary>
		private IGxDataStore dsDefault ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// The ObjectCollection attribute records the element type of an otherwise untyped
		/// IGxCollection. This one holds double values.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV88GXV1 ;
		/// <summary>
		/// These three collections share the SdtSDT_CFE_Manutencao_CFE element type, so items can
		/// be moved between them without conversion.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDT_CFE_Manutencao_CFE ))]
		private IGxCollection AV81Count_SDT_CFE_Manutencao ;
		[ObjectCollection(ItemType=typeof( SdtSDT_CFE_Manutencao_CFE ))]
		private IGxCollection AV27SDT_CFE_Manutencao ;
		[ObjectCollection(ItemType=typeof( SdtSDT_CFE_Manutencao_CFE ))]
		private IGxCollection GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 ;
		/// <summary>
		/// These three collections hold SdtSDTCountCFE_SDTCountCFEItem elements.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private IGxCollection AV71GeradoSDTCountCFE ;
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private IGxCollection AV72EnviadoSDTCountCFE ;
		[ObjectCollection(ItemType=typeof( SdtSDTCountCFE_SDTCountCFEItem ))]
		private IGxCollection GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 ;
		/// <summary>
		/// Holds SdtSDTChavesCFE_SDTChavesCFEItem elements, the same type as the single
		/// AV63SDTChavesCFE_Item field declared above.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTChavesCFE_SDTChavesCFEItem ))]
		private IGxCollection AV62SDTChavesCFE ;
		private SdtVariaveisGlobais AV6VariaveisGlobais ;
		#endregion
	}
}
