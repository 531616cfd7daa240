/*
 * Drives a web component that shows a read-only grid of summary totals (amounts, VAT rates and
 * retained or credited values) for a report keyed by RUC, signature date, sequence number and CFE
 * type. `execute` stores the four keys and the totals collection in `AV` fields, then runs
 * `webExecute`. `webExecute` creates objects, initializes, and lets `INITWEB` route the request by
 * its first parameter: dynamic calls, component rendering, Ajax events, grid new-row requests or
 * grid refreshes. On a normal pass it calls `PA3R2`, locks every edit field, calls `WS3R2`, writes
 * any Ajax response and finally cleans up. The `A` fields hold values read back from the request
 * during a grid refresh, and `sPrefix` decides whether the component dispatches its own request
 * parameters.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class hrpt005 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: it builds its own context and loads the data stores into it
		/// before fetching "Logs" and "Default". It sets `IsMain` to true, and applies the "Blank"
		/// theme only while no component prefix is set.
		/// </summary>
		public hrpt005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Blank", false);
			}
		}

		/// <summary>
		/// Constructor for running inside a caller's context. It does not load data stores itself,
		/// so the "Logs" and "Default" stores must already be available from the given context.
		/// `IsMain` is false here.
		/// </summary>
		public hrpt005( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the arguments in the `AV` fields in parameter order before running, because the
		/// rendering path reads those fields rather than the arguments.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
							 DateTime aP1_RptDtaAssinatura ,
							 int aP2_RptSeq ,
							 short aP3_ResTipCFE ,
							 GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem> aP4_SDTRPT001ResumoTotaisCollection )
		{
			this.AV5RptRucEmi = aP0_RptRucEmi;
			this.AV6RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV7RptSeq = aP2_RptSeq;
			this.AV8ResTipCFE = aP3_ResTipCFE;
			this.AV9SDTRPT001ResumoTotaisCollection = aP4_SDTRPT001ResumoTotaisCollection;
			ExecutePrivate();
		}

		/// <summary>
		/// Clears `isStatic` before the web pipeline runs, so every `execute` call goes through the
		/// full `webExecute` sequence.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Setting a non-empty prefix makes `INITWEB` skip its request-parameter dispatch, and
		/// makes `webExecute` skip the SPA request check.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Routes the incoming request by its first parameter, and only for a top-level component
		/// (empty prefix) that has not yet received parameters. Every branch that fails
		/// `IsValidAjaxCall` sets `GxWebError` to 1, which later stops `webExecute` from drawing
		/// anything.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "RptRucEmi");
					// Keeps the raw value so the final else branch can restore it when the
					// decrypted value is not one of the recognized commands.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					toggleJsOutput = isJsOutputEnabled( );
					// A "dyncall" request is answered by `dyncall` with the next parameter, and
					// then returns before the URL push at the end of this method.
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
					// A "dyncomponent" request rebuilds the component from the request: prefixes
					// first, then the four keys in order, each echoed to the client, then the
					// totals collection from the next parameter.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( IsValidAjaxCall( true) )
						{
							// Setting `nDynComponent` to 1 is what later keeps `webExecute` from
							// throwing the "WebComponent is not allowed to run" exception on a
							// non-Ajax pass.
							nDynComponent = 1;
							sCompPrefix = GetPar( "sCompPrefix");
							sSFPrefix = GetPar( "sSFPrefix");
							AV5RptRucEmi = GetPar( "RptRucEmi");
							AssignAttri(sPrefix, false, "AV5RptRucEmi", AV5RptRucEmi);
							AV6RptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "RptDtaAssinatura"));
							// The date is echoed in "99/99/9999" form, matching the picture used
							// elsewhere for this value.
							AssignAttri(sPrefix, false, "AV6RptDtaAssinatura", context.localUtil.Format(AV6RptDtaAssinatura, "99/99/9999"));
							// `NumberUtil.Val` parses with "." as the decimal separator, and the
							// cast to int then truncates toward zero. For example, "12.9" becomes
							// 12. A value beyond the int range makes the decimal-to-int cast throw
							// `OverflowException`.
							AV7RptSeq = (int)(NumberUtil.Val( GetPar( "RptSeq"), "."));
							AssignAttri(sPrefix, false, "AV7RptSeq", StringUtil.LTrimStr( (decimal)(AV7RptSeq), 5, 0));
							AV8ResTipCFE = (short)(NumberUtil.Val( GetPar( "ResTipCFE"), "."));
							AssignAttri(sPrefix, false, "AV8ResTipCFE", StringUtil.LTrimStr( (decimal)(AV8ResTipCFE), 3, 0));
							ajax_req_read_hidden_sdt(GetNextPar( ), AV9SDTRPT001ResumoTotaisCollection);
							setjustcreated();
							// Passes the prefixes and the five values in the same order as the
							// `execute` parameters. The drawing is wrapped between
							// `ajax_rspStartCmp` and `ajax_rspEndCmp` so the output is tied to
							// this prefix.
							componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV5RptRucEmi,(DateTime)AV6RptDtaAssinatura,(int)AV7RptSeq,(short)AV8ResTipCFE,(GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem>)AV9SDTRPT001ResumoTotaisCollection});
							componentstart();
							context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
							componentdraw();
							context.httpAjaxContext.ajax_rspEndCmp();
						}
						else
						{
							GxWebError = 1;
						}
						return  ;
					}
					// For Ajax event requests, a valid call re-reads the first parameter and then
					// falls through to the URL push below. Only the "gxajaxEvt" branch switches to
					// event mode first.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( IsValidAjaxCall( true) )
						{
							gxfirstwebparm = GetFirstPar( "RptRucEmi");
						}
						else
						{
							GxWebError = 1;
							return  ;
						}
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						if ( IsValidAjaxCall( true) )
						{
							gxfirstwebparm = GetFirstPar( "RptRucEmi");
						}
						else
						{
							GxWebError = 1;
							return  ;
						}
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
					{
						// The grid new-row and grid refresh requests each do their whole job in
						// their invoke method, then return.
						gxnrGrid1_newrow_invoke();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
					{
						gxgrGrid1_refresh_invoke();
						return  ;
					}
					else if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					else
					{
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// The current URL is pushed only for a top-level component when local storage is
				// not supported.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Reads the grid's row count, the numeric row index, the string row index and the prefix
		/// before validating. The new row is built only when the call is valid.
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			nRC_GXsfl_9 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_9"), "."));
			nGXsfl_9_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_9_idx"), "."));
			sGXsfl_9_idx = GetPar( "sGXsfl_9_idx");
			sPrefix = GetPar( "sPrefix");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGrid1_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
			}
		}

		/// <summary>
		/// Rebuilds the full refresh state from the request. The hidden totals collection is read
		/// first, through `GetNextPar`, before any named parameters.
		/// </summary>
		protected void gxgrGrid1_refresh_invoke( )
		{
			ajax_req_read_hidden_sdt(GetNextPar( ), AV9SDTRPT001ResumoTotaisCollection);
			// `A388RptRucEmi` and `AV5RptRucEmi` come from the same request parameter, so they
			// start out equal. The same holds for the date, the sequence and the CFE-type pairs
			// below.
			A388RptRucEmi = GetPar( "RptRucEmi");
			AV5RptRucEmi = GetPar( "RptRucEmi");
			A389RptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "RptDtaAssinatura"));
			AV6RptDtaAssinatura = context.localUtil.ParseDateParm( GetPar( "RptDtaAssinatura"));
			A390RptSeq = (int)(NumberUtil.Val( GetPar( "RptSeq"), "."));
			AV7RptSeq = (int)(NumberUtil.Val( GetPar( "RptSeq"), "."));
			A394ResTipCFE = (short)(NumberUtil.Val( GetPar( "ResTipCFE"), "."));
			AV8ResTipCFE = (short)(NumberUtil.Val( GetPar( "ResTipCFE"), "."));
			A400ResTotDtaEmissao = context.localUtil.ParseDateParm( GetPar( "ResTotDtaEmissao"));
			// The short casts throw `OverflowException` for values outside -32768..32767. For
			// example, "7" becomes 7, but "40000" fails.
			A399ResTotSeq = (short)(NumberUtil.Val( GetPar( "ResTotSeq"), "."));
			A401ResTotCodDGISucur = (short)(NumberUtil.Val( GetPar( "ResTotCodDGISucur"), "."));
			// The money fields keep the full decimal value that `Val` returns, without truncation.
			A402ResTotMntNoGrv = NumberUtil.Val( GetPar( "ResTotMntNoGrv"), ".");
			A403ResTotMntExpyAsim = NumberUtil.Val( GetPar( "ResTotMntExpyAsim"), ".");
			A404ResTotMntImpPerc = NumberUtil.Val( GetPar( "ResTotMntImpPerc"), ".");
			A405ResTotMntIVAenSusp = NumberUtil.Val( GetPar( "ResTotMntIVAenSusp"), ".");
			A406ResTotMntIVATasaMin = NumberUtil.Val( GetPar( "ResTotMntIVATasaMin"), ".");
			A407ResTotMntIVATasaBas = NumberUtil.Val( GetPar( "ResTotMntIVATasaBas"), ".");
			A408ResTotMntIVAOtra = NumberUtil.Val( GetPar( "ResTotMntIVAOtra"), ".");
			A409ResMntIVATasaMin = NumberUtil.Val( GetPar( "ResMntIVATasaMin"), ".");
			A410ResMntIVATasaBas = NumberUtil.Val( GetPar( "ResMntIVATasaBas"), ".");
			A411ResMntIVAOtra = NumberUtil.Val( GetPar( "ResMntIVAOtra"), ".");
			A412ResIVATasaMin = (short)(NumberUtil.Val( GetPar( "ResIVATasaMin"), "."));
			A413ResIVATasaBas = (short)(NumberUtil.Val( GetPar( "ResIVATasaBas"), "."));
			A414ResTotMntTotal = NumberUtil.Val( GetPar( "ResTotMntTotal"), ".");
			A415ResTotMntRetenido = NumberUtil.Val( GetPar( "ResTotMntRetenido"), ".");
			A1200ResTotMntCreditoFiscal = NumberUtil.Val( GetPar( "ResTotMntCreditoFiscal"), ".");
			A1635ResPagosCtaTerceros = (short)(NumberUtil.Val( GetPar( "ResPagosCtaTerceros"), "."));
			sPrefix = GetPar( "sPrefix");
			// Default properties are reset only after every parameter, including the prefix, has
			// been read, and before the validity check.
			init_default_properties( ) ;
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				// All request values go to the refresh in one call. After it, the site key is
				// loaded, the integrity hashes are sent, and the JSON response is appended.
				gxgrGrid1_refresh( AV9SDTRPT001ResumoTotaisCollection, A388RptRucEmi, AV5RptRucEmi, A389RptDtaAssinatura, AV6RptDtaAssinatura, A390RptSeq, AV7RptSeq, A394ResTipCFE, AV8ResTipCFE, A400ResTotDtaEmissao, A399ResTotSeq, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros, sPrefix) ;
				GXKey = Crypto.GetSiteKey( );
				send_integrity_footer_hashes( ) ;
				GXKey = Crypto.GetSiteKey( );
				AddString( context.getJSONResponse( )) ;
			}
			else
			{
				GxWebError = 1;
			}
		}

		/// <summary>
		/// The call order matters: `INITWEB` needs the objects and initialization done first. If
		/// `INITWEB` switched to Ajax call mode, the dispatched handler has already answered and
		/// the whole rendering block is skipped.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					ValidateSpaRequest();
				}
				// If `PA3R2` or `INITWEB` left `GxWebError` set, or entered Ajax call mode, the
				// caption, the field locks and `WS3R2` are all skipped.
				PA3R2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// Help-tooltip markup that tells the user the total is the sum of ten listed
					// amounts, namely the non-taxed, export, perceived tax, suspended VAT and the
					// per-rate VAT and subtotal amounts.
					lblTxtrestotmnttotalajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto ml5\"><span style=\"width:250px;\">El monto total es la suma de los valores Monto No Gravado + Monto Exportación y Asimiladas + Monto Impuesto Percibido + Monto IVA Suspenso + Monto IVA Tasa Mínima + Monto IVA Tasa Básica + Monto IVA Otra Tasa + Subtotal gravado Tasa Mínima (10%) + Subtotal gravado Tasa Básica (22%) + Subtotal gravado IVA Otra Tasa.</span></i>";
					// All fifteen edit fields are disabled before `WS3R2` runs, so the grid shows
					// the totals as read-only values.
					edtavRestotcoddgisucur_Enabled = 0;
					edtavPagocuentatercerosdsc_Enabled = 0;
					edtavRestotmntnogrv_Enabled = 0;
					edtavRestotmntimpperc_Enabled = 0;
					edtavRestotmntivatasamin_Enabled = 0;
					edtavResmntivatasamin_Enabled = 0;
					edtavRestotmntivatasabas_Enabled = 0;
					edtavResmntivatasabas_Enabled = 0;
					edtavRestotmntivaotra_Enabled = 0;
					edtavResmntivaotra_Enabled = 0;
					edtavRestotmntivaensusp_Enabled = 0;
					edtavRestotmntexpyasim_Enabled = 0;
					edtavRestotmntretenido_Enabled = 0;
					edtavRestotmntcreditofiscal_Enabled = 0;
					edtavRestotmnttotal_Enabled = 0;
					WS3R2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// A non-Ajax request that did not come through the "dyncomponent" branch
						// leaves `nDynComponent` at 0 and ends with a `WebException` here.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For an error-free Ajax request, the output is re-enabled, and then either a
				// pending redirect is carried out or the collected JSON response is appended.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( context.WillRedirect( ) )
					{
						// During a redirect the output is turned off again, so only the headers,
						// the redirect and the dispatched Ajax commands reach the client.
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
					else
					{
						AddString( context.getJSONResponse( )) ;
					}
				}
			}
			// Cleanup runs on every path that does not throw, including the Ajax call mode and
			// error paths.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the page headers from the form's meta and meta-equiv collections. The
			// redirect path uses it before handing the location to `context.Redirect`.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// The `AV5`..`AV9` fields hold the current key values and totals collection, set either by
		/// `execute` or by the "dyncomponent" and refresh branches.
		/// </summary>
		private short AV8ResTipCFE ;
		private short wcpOAV8ResTipCFE ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// `INITWEB` only dispatches request parameters while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 1 marks a failed validity check. `webExecute` renders and answers only while this stays
		/// 0.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Stays 0 unless the "dyncomponent" branch ran, and `webExecute` throws on a non-Ajax pass
		/// when it is still 0.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// The `A` fields take the record values that the grid refresh request sends back, one per
		/// named parameter in `gxgrGrid1_refresh_invoke`.
		/// </summary>
		private short A394ResTipCFE ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A1635ResPagosCtaTerceros ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short AV13ResTotCodDGISucur ;
		private short nDonePA ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Borderwidth ;
		private short AV11ResTotSeq ;
		private short AV24ResIVATasaMin ;
		private short AV25ResIVATasaBas ;
		private short AV31ResPagosCtaTerceros ;
		private short subGrid1_Backstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short GRID1_nEOF ;
		private int AV7RptSeq ;
		private int wcpOAV7RptSeq ;
		private int nRC_GXsfl_9 ;
		private int subGrid1_Recordcount ;
		private int A390RptSeq ;
		/// <summary>
		/// 0 disables the matching edit field, and `webExecute` sets all fifteen to 0 before
		/// `WS3R2`.
		/// </summary>
		private int edtavRestotcoddgisucur_Enabled ;
		private int edtavPagocuentatercerosdsc_Enabled ;
		private int edtavRestotmntnogrv_Enabled ;
		private int edtavRestotmntimpperc_Enabled ;
		private int edtavRestotmntivatasamin_Enabled ;
		private int edtavResmntivatasamin_Enabled ;
		private int edtavRestotmntivatasabas_Enabled ;
		private int edtavResmntivatasabas_Enabled ;
		private int edtavRestotmntivaotra_Enabled ;
		private int edtavResmntivaotra_Enabled ;
		private int edtavRestotmntivaensusp_Enabled ;
		private int edtavRestotmntexpyasim_Enabled ;
		private int edtavRestotmntretenido_Enabled ;
		private int edtavRestotmntcreditofiscal_Enabled ;
		private int edtavRestotmnttotal_Enabled ;
		private int subGrid1_Islastpage ;
		private int subGrid1_Width ;
		private int AV32GXV1 ;
		private int divDivpagocuenta2_Visible ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		/// <summary>
		/// Record position counters for Grid1 paging.
		/// </summary>
		private long GRID1_nCurrentRecord ;
		private long GRID1_nFirstRecordOnPage ;
		private decimal A402ResTotMntNoGrv ;
		private decimal A403ResTotMntExpyAsim ;
		private decimal A404ResTotMntImpPerc ;
		private decimal A405ResTotMntIVAenSusp ;
		private decimal A406ResTotMntIVATasaMin ;
		private decimal A407ResTotMntIVATasaBas ;
		private decimal A408ResTotMntIVAOtra ;
		private decimal A409ResMntIVATasaMin ;
		private decimal A410ResMntIVATasaBas ;
		private decimal A411ResMntIVAOtra ;
		private decimal A414ResTotMntTotal ;
		private decimal A415ResTotMntRetenido ;
		private decimal A1200ResTotMntCreditoFiscal ;
		private decimal AV14ResTotMntNoGrv ;
		private decimal AV16ResTotMntImpPerc ;
		private decimal AV18ResTotMntIVATasaMin ;
		private decimal AV21ResMntIVATasaMin ;
		private decimal AV19ResTotMntIVATasaBas ;
		private decimal AV22ResMntIVATasaBas ;
		private decimal AV20ResTotMntIVAOtra ;
		private decimal AV23ResMntIVAOtra ;
		private decimal AV17ResTotMntIVAenSusp ;
		private decimal AV15ResTotMntExpyAsim ;
		private decimal AV27ResTotMntRetenido ;
		private decimal AV28ResTotMntCreditoFiscal ;
		private decimal AV26ResTotMntTotal ;
		private string AV5RptRucEmi ;
		private string wcpOAV5RptRucEmi ;
		/// <summary>
		/// The first request parameter after decryption, compared against the command names in
		/// `INITWEB`.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Empty for a top-level component. A non-empty value, from `SetPrefix` or the request,
		/// turns off the self-dispatch in `INITWEB`.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string A388RptRucEmi ;
		private string GXKey ;
		private string lblTxtrestotmnttotalajuda_Caption ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavRestotcoddgisucur_Internalname ;
		private string edtavPagocuentatercerosdsc_Internalname ;
		private string edtavRestotmntnogrv_Internalname ;
		private string edtavRestotmntimpperc_Internalname ;
		private string edtavRestotmntivatasamin_Internalname ;
		private string edtavResmntivatasamin_Internalname ;
		private string edtavRestotmntivatasabas_Internalname ;
		private string edtavResmntivatasabas_Internalname ;
		private string edtavRestotmntivaotra_Internalname ;
		private string edtavResmntivaotra_Internalname ;
		private string edtavRestotmntivaensusp_Internalname ;
		private string edtavRestotmntexpyasim_Internalname ;
		private string edtavRestotmntretenido_Internalname ;
		private string edtavRestotmntcreditofiscal_Internalname ;
		private string edtavRestotmnttotal_Internalname ;
		private string GXDecQS ;
		private string lblTxbcabecalho2_Caption ;
		private string divDivpagocuenta2_Internalname ;
		private string tblTable1_Internalname ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string sCtrlAV5RptRucEmi ;
		private string sCtrlAV6RptDtaAssinatura ;
		private string sCtrlAV7RptSeq ;
		private string sCtrlAV8ResTipCFE ;
		private string sCtrlAV9SDTRPT001ResumoTotaisCollection ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTxtrestotmntnogrv_Internalname ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTxtresmntivatasamin_Internalname ;
		private string lblTxtrestotmntivatasabas_Internalname ;
		private string lblTxtresmntivatasabas_Internalname ;
		private string lblTxtrestotmntivaotra_Internalname ;
		private string lblTextblock13_Internalname ;
		private string lblTxtrestotmntivaensusp_Internalname ;
		private string lblTextblock5_Internalname ;
		private string lblTxtrestotmntretenido_Internalname ;
		private string lblTxtrestotmntcreditofiscal_Internalname ;
		private string lblTxtrestotmnttotal_Internalname ;
		private string lblTxtrestotmnttotalajuda_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string lblTextblock3_Jsonclick ;
		private string TempTags ;
		private string ROClassString ;
		private string edtavRestotcoddgisucur_Jsonclick ;
		private string edtavPagocuentatercerosdsc_Jsonclick ;
		private string lblTxtrestotmntnogrv_Jsonclick ;
		private string divDivrestotmntnogrv_Internalname ;
		private string edtavRestotmntnogrv_Jsonclick ;
		private string lblTextblock6_Jsonclick ;
		private string edtavRestotmntimpperc_Jsonclick ;
		private string lblTextblock8_Jsonclick ;
		private string edtavRestotmntivatasamin_Jsonclick ;
		private string lblTxtresmntivatasamin_Jsonclick ;
		private string divDivresmntivatasamin_Internalname ;
		private string edtavResmntivatasamin_Jsonclick ;
		private string lblTxtrestotmntivatasabas_Jsonclick ;
		private string divDivrestotmntivatasabas_Internalname ;
		private string edtavRestotmntivatasabas_Jsonclick ;
		private string lblTxtresmntivatasabas_Jsonclick ;
		private string divDivresmntivatasabas_Internalname ;
		private string edtavResmntivatasabas_Jsonclick ;
		private string lblTxtrestotmntivaotra_Jsonclick ;
		private string divDivrestotmntivaotra_Internalname ;
		private string edtavRestotmntivaotra_Jsonclick ;
		private string lblTextblock13_Jsonclick ;
		private string edtavResmntivaotra_Jsonclick ;
		private string lblTxtrestotmntivaensusp_Jsonclick ;
		private string divDivrestotmntivaensusp_Internalname ;
		private string edtavRestotmntivaensusp_Jsonclick ;
		private string lblTextblock5_Jsonclick ;
		private string divSection3_Internalname ;
		private string edtavRestotmntexpyasim_Jsonclick ;
		private string lblTxtrestotmntretenido_Jsonclick ;
		private string divDivrestotmntretenido_Internalname ;
		private string edtavRestotmntretenido_Jsonclick ;
		private string lblTxtrestotmntcreditofiscal_Jsonclick ;
		private string divDivrestotmntcreditofiscal_Internalname ;
		private string edtavRestotmntcreditofiscal_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTxtrestotmnttotal_Jsonclick ;
		private string lblTxtrestotmnttotalajuda_Jsonclick ;
		private string divDivrestotmnttotal_Internalname ;
		private string edtavRestotmnttotal_Jsonclick ;
		private string subGrid1_Header ;
		private string lblTextblock3_Caption ;
		private string lblTxtrestotmntnogrv_Caption ;
		private string lblTextblock6_Caption ;
		private string lblTextblock8_Caption ;
		private string lblTxtresmntivatasamin_Caption ;
		private string lblTxtrestotmntivatasabas_Caption ;
		private string lblTxtresmntivatasabas_Caption ;
		private string lblTxtrestotmntivaotra_Caption ;
		private string lblTextblock13_Caption ;
		private string lblTxtrestotmntivaensusp_Caption ;
		private string lblTextblock5_Caption ;
		private string lblTxtrestotmntretenido_Caption ;
		private string lblTxtrestotmntcreditofiscal_Caption ;
		private string lblTxtrestotmnttotal_Caption ;
		private DateTime AV6RptDtaAssinatura ;
		private DateTime wcpOAV6RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime AV12ResTotDtaEmissao ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private string AV30PagoCuentaTercerosDsc ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The totals collection passed to `execute`, or read back from a hidden request value in
		/// the "dyncomponent" and refresh branches.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001_ResumoItem_TotaisItem> AV9SDTRPT001ResumoTotaisCollection ;
		private SdtSDTRPT001_ResumoItem_TotaisItem AV10SDTRPT001ResumoTotais ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One array per `A` field with the same name suffix, covering the same set of values the
		/// refresh request carries.
		/// </summary>
		private short[] H003R2_A394ResTipCFE ;
		private int[] H003R2_A390RptSeq ;
		private DateTime[] H003R2_A389RptDtaAssinatura ;
		private string[] H003R2_A388RptRucEmi ;
		private DateTime[] H003R2_A400ResTotDtaEmissao ;
		private short[] H003R2_A399ResTotSeq ;
		private short[] H003R2_A401ResTotCodDGISucur ;
		private decimal[] H003R2_A402ResTotMntNoGrv ;
		private decimal[] H003R2_A403ResTotMntExpyAsim ;
		private decimal[] H003R2_A404ResTotMntImpPerc ;
		private decimal[] H003R2_A405ResTotMntIVAenSusp ;
		private decimal[] H003R2_A406ResTotMntIVATasaMin ;
		private decimal[] H003R2_A407ResTotMntIVATasaBas ;
		private decimal[] H003R2_A408ResTotMntIVAOtra ;
		private decimal[] H003R2_A409ResMntIVATasaMin ;
		private decimal[] H003R2_A410ResMntIVATasaBas ;
		private decimal[] H003R2_A411ResMntIVAOtra ;
		private short[] H003R2_A412ResIVATasaMin ;
		private short[] H003R2_A413ResIVATasaBas ;
		private decimal[] H003R2_A414ResTotMntTotal ;
		private decimal[] H003R2_A415ResTotMntRetenido ;
		private decimal[] H003R2_A1200ResTotMntCreditoFiscal ;
		private short[] H003R2_A1635ResPagosCtaTerceros ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Grid1 row index and its string form, which starts as the four-digit "0001" for index 1.
		/// The new-row request overwrites both from separate parameters.
		/// </summary>
		private int nGXsfl_9_idx=1 ;
		private string sGXsfl_9_idx="0001" ;
		private string sGXsfl_9_fel_idx="0001" ;
		private bool bGXsfl_9_Refreshing=false ;
	}
}
