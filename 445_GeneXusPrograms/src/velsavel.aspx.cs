/*
 * Part of a web page class that refreshes four nested free-style grids and reads the page's filter
 * inputs on postback. The grids nest as Grdperiodo, then Grdempresas, then Grdsucursales, then
 * Grdcomprovantes. Each RF method clears its grid's rows on an Ajax call and builds its row-index
 * string by appending the parent grid's index. It then sets the container's display properties and
 * runs a user event and WBB30, unless a redirect is pending or nUserReturn is 1. STRUPB30 runs
 * before_start_formulas and the start event E13B32, then on POST reads posted values into the AV
 * fields and echoes them to the client through AssignAttri. All four RF methods write the shared
 * Grdcomprovantes first-record field, and they share the GXCCtl and GXKey fields.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the outermost grid, Grdperiodo, whose index string ends every inner grid's
		/// index. Unlike the three inner RF methods, it runs the user event E14B32 before resetting
		/// its row index.
		/// </summary>
		protected void RFB32( )
		{
			// On an Ajax call the grid is redrawn in place, so rows already held by the container
			// are cleared before new ones are added.
			if ( isAjaxCallMode( ) )
			{
				GrdperiodoContainer.ClearRows();
			}
			// 75 is this grid's number, matching the nGXsfl_75 and sGXsfl_75 fields and the wbEnd
			// value set before WBB30.
			wbStart = 75;
			/* Execute Start event if defined. */
			/* Execute user event: E14B32 */
			E14B32 ();
			nGXsfl_75_idx = 1;
			// The row index becomes a four-digit zero-padded string, so index 1 gives "0001". The
			// inner grids append this string after their own index.
			sGXsfl_75_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_75_idx), 4, 0), 4, "0");
			SubsflControlProps_752( ) ;
			bGXsfl_75_Refreshing = true;
			GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
			GrdperiodoContainer.AddObjectProperty("CmpContext", "");
			GrdperiodoContainer.AddObjectProperty("InMasterPage", "false");
			GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdperiodoContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			// The literal defaults above are followed by values taken from the subGrdperiodo
			// fields for several of the same property keys.
			GrdperiodoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Backcolorstyle), 1, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Borderwidth), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Width), 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Height), 9, 0, ".", "")));
			// subGrdperiodo_fnc_Recordsperpage returns -1, so PageSize is set to -1 here.
			GrdperiodoContainer.PageSize = subGrdperiodo_fnc_Recordsperpage( );
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				// Both subGrdcomprovantes functions return -1, so when the last-page flag is
				// nonzero the first record works out to -1 - (-1) = 0.
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				// Unlike the inner RF methods, this hidden field name carries no row-index suffix.
				GxWebStd.gx_hidden_field( context, "GRDCOMPROVANTES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs and is cleared right after
			// it returns.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The user event and WBB30 run only when no redirect is pending and nUserReturn is not
			// 1. Otherwise the method ends with only the properties set above.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// Control properties are set again for the current index right before the user
				// event runs.
				SubsflControlProps_752( ) ;
				/* Execute user event: E15B32 */
				E15B32 ();
				// wbEnd is set to the same grid number as wbStart before WBB30 is called.
				wbEnd = 75;
				WBB30( ) ;
			}
			bGXsfl_75_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesB32( )
		{
		}

		/// <summary>
		/// Sets GXKey to the site key, the same way the other CheckSecurityRow methods and the POST
		/// path of STRUPB30 do.
		/// </summary>
		protected void CheckSecurityRowB375( string sGXChecksfl_idx )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes Grdempresas, which sits inside each Grdperiodo row. It follows the RFB32 steps
		/// but has no start event and sets no Height property.
		/// </summary>
		protected void RFB311( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdempresasContainer.ClearRows();
			}
			wbStart = 85;
			nGXsfl_85_idx = 1;
			// The index is this grid's own padded number followed by the parent's. With both at 1
			// it becomes "0001"+"0001" = "00010001", so the same inner row number under different
			// outer rows yields different strings.
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0")+sGXsfl_75_idx;
			SubsflControlProps_8511( ) ;
			bGXsfl_85_Refreshing = true;
			GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			GrdempresasContainer.AddObjectProperty("CmpContext", "");
			GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
			GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdempresasContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Borderwidth), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
			GrdempresasContainer.PageSize = subGrdempresas_fnc_Recordsperpage( );
			// The hidden field name is suffixed with the current Grdperiodo index, for example
			// "GRDCOMPROVANTES_nFirstRecordOnPage_0001", so each outer row writes its own field.
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_75_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				// As in RFB32, the first record computes to -1 - (-1) = 0 whenever the last-page
				// flag is nonzero.
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The same redirect and nUserReturn guard as in RFB32 decides whether E16B311 and
			// WBB30 run.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_8511( ) ;
				/* Execute user event: E16B311 */
				E16B311 ();
				wbEnd = 85;
				WBB30( ) ;
			}
			bGXsfl_85_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesB311( )
		{
		}

		protected void CheckSecurityRowB385( string sGXChecksfl_idx )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes Grdsucursales inside each Grdempresas row, with the same sequence of steps as
		/// RFB311.
		/// </summary>
		protected void RFB313( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdsucursalesContainer.ClearRows();
			}
			wbStart = 123;
			nGXsfl_123_idx = 1;
			// The index chains three levels: "0001"+"00010001" = "000100010001", which is 12
			// characters when every level is at row 1.
			sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0")+sGXsfl_85_idx;
			SubsflControlProps_12313( ) ;
			bGXsfl_123_Refreshing = true;
			GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
			GrdsucursalesContainer.AddObjectProperty("CmpContext", "");
			GrdsucursalesContainer.AddObjectProperty("InMasterPage", "false");
			GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdsucursalesContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Backcolorstyle), 1, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Borderwidth), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Width), 9, 0, ".", "")));
			GrdsucursalesContainer.PageSize = subGrdsucursales_fnc_Recordsperpage( );
			// The suffix is the Grdempresas index, one nesting level up, rather than the
			// Grdperiodo index used in RFB311.
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_85_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_12313( ) ;
				/* Execute user event: E17B313 */
				E17B313 ();
				wbEnd = 123;
				WBB30( ) ;
			}
			bGXsfl_123_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesB313( )
		{
		}

		protected void CheckSecurityRowB3123( string sGXChecksfl_idx )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes the innermost grid, Grdcomprovantes, whose first-record field all four RF
		/// methods write. It uses the class "Grid tab_master" and sets no Borderwidth or Height.
		/// </summary>
		protected void RFB314( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcomprovantesContainer.ClearRows();
			}
			wbStart = 154;
			nGXsfl_154_idx = 1;
			// Four levels chained give a 16-character index, for example "0001000100010001" when
			// every level is at row 1.
			sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0")+sGXsfl_123_idx;
			SubsflControlProps_15414( ) ;
			bGXsfl_154_Refreshing = true;
			GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
			GrdcomprovantesContainer.AddObjectProperty("CmpContext", "");
			GrdcomprovantesContainer.AddObjectProperty("InMasterPage", "false");
			GrdcomprovantesContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdcomprovantesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Backcolorstyle), 1, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Width), 9, 0, ".", "")));
			GrdcomprovantesContainer.PageSize = subGrdcomprovantes_fnc_Recordsperpage( );
			// The suffix is the Grdsucursales index, so the field name identifies the parent
			// branch row.
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_123_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_15414( ) ;
				/* Execute user event: E18B314 */
				E18B314 ();
				wbEnd = 154;
				WBB30( ) ;
			}
			bGXsfl_154_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesB314( )
		{
		}

		protected void CheckSecurityRowB3154( string sGXChecksfl_idx )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
		}

		/// <summary>
		/// All sixteen paging functions below return -1 for every grid. The RF methods take
		/// PageSize and the first-record offset from them.
		/// </summary>
		protected int subGrdperiodo_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdperiodo_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdperiodo_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdperiodo_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrdempresas_fnc_Pagecount( )
		{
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

		protected int subGrdsucursales_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdsucursales_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdsucursales_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdsucursales_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrdcomprovantes_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdcomprovantes_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdcomprovantes_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdcomprovantes_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Runs first in STRUPB30 on each request. It sets the program name and description and
		/// resets Gx_err to 0 before any event runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV80Pgmdesc = "Informe de Volumen";
			AV79Pgmname = "VELSAVEL";
			context.Gx_err = 0;
			// Hides chkavIsnuvem and makes the listed grid and total fields read-only by setting
			// their Enabled value to 0.
			chkavIsnuvem.Visible = 0;
			edtavPeriodo_Enabled = 0;
			edtavEmprucgrid_Enabled = 0;
			edtavTotalrecemi_Enabled = 0;
			edtavTotalrecebidos_Enabled = 0;
			edtavTotalrepdiario_Enabled = 0;
			edtavEmpcoddgisucursal_Enabled = 0;
			edtavEmpnomsucursal_Enabled = 0;
			edtavTotal_Enabled = 0;
			edtavVisualizar_Enabled = 0;
			edtavVisualizar2_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			GXVvSOCCLAVESOCIO_htmlB32( ) ;
		}

		/// <summary>
		/// Starts a request: formulas first, then the start event E13B32, then either reads the
		/// posted form or, for any other method, runs dynload_actions.
		/// </summary>
		protected void STRUPB30( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 only while E13B32 runs and is set to 1 as soon as it returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E13B32 */
			E13B32 ();
			context.wbGlbDoneStart = 1;
			// StrCmp returns 0 only on an exact match, so posted values are read only when the
			// request method is exactly "POST".
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_75 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_75"), ",", "."));
				/* Read variables values. */
				cmbavYear.Name = cmbavYear_Internalname ;
				// Each combo first gets its internal name and posted value, and then the AV field
				// is parsed from the same input.
				cmbavYear.CurrentValue = cgiGet( cmbavYear_Internalname);
				// NumberUtil.Val parses the posted text with "." as the decimal point, and the
				// result is cast to short.
				AV40Year = (short)(NumberUtil.Val( cgiGet( cmbavYear_Internalname), "."));
				// AssignAttri echoes the parsed value back to the client as trimmed text.
				AssignAttri("", false, "AV40Year", StringUtil.LTrimStr( (decimal)(AV40Year), 4, 0));
				cmbavMonth.Name = cmbavMonth_Internalname ;
				cmbavMonth.CurrentValue = cgiGet( cmbavMonth_Internalname);
				AV19Month = (short)(NumberUtil.Val( cgiGet( cmbavMonth_Internalname), "."));
				// The month is echoed with width 2, so a month of 7 is sent as "7" after LTrimStr
				// removes the padding.
				AssignAttri("", false, "AV19Month", StringUtil.LTrimStr( (decimal)(AV19Month), 2, 0));
				cmbavContabilizarepdiario.Name = cmbavContabilizarepdiario_Internalname ;
				cmbavContabilizarepdiario.CurrentValue = cgiGet( cmbavContabilizarepdiario_Internalname);
				// AV67ContabilizaRepDiario keeps the raw posted string, unlike the numeric combos
				// around it.
				AV67ContabilizaRepDiario = cgiGet( cmbavContabilizarepdiario_Internalname);
				AssignAttri("", false, "AV67ContabilizaRepDiario", AV67ContabilizaRepDiario);
				cmbavRelatorioempcodigo.Name = cmbavRelatorioempcodigo_Internalname ;
				cmbavRelatorioempcodigo.CurrentValue = cgiGet( cmbavRelatorioempcodigo_Internalname);
				// The company code is parsed into a long and echoed with width 10.
				AV26RelatorioEmpCodigo = (long)(NumberUtil.Val( cgiGet( cmbavRelatorioempcodigo_Internalname), "."));
				AssignAttri("", false, "AV26RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
				AV41TelaEmpRuc = cgiGet( edtavTelaempruc_Internalname);
				AssignAttri("", false, "AV41TelaEmpRuc", AV41TelaEmpRuc);
				cmbavTipobuscasocio.Name = cmbavTipobuscasocio_Internalname ;
				cmbavTipobuscasocio.CurrentValue = cgiGet( cmbavTipobuscasocio_Internalname);
				AV64TipoBuscaSocio = (short)(NumberUtil.Val( cgiGet( cmbavTipobuscasocio_Internalname), "."));
				// AV64TipoBuscaSocio is echoed with StringUtil.Str at width 1, not LTrimStr, so a
				// one-digit value comes out as a single character.
				AssignAttri("", false, "AV64TipoBuscaSocio", StringUtil.Str( (decimal)(AV64TipoBuscaSocio), 1, 0));
				AV43ChaveParceiro = cgiGet( edtavChaveparceiro_Internalname);
				AssignAttri("", false, "AV43ChaveParceiro", AV43ChaveParceiro);
				dynavSocclavesocio.Name = dynavSocclavesocio_Internalname ;
				dynavSocclavesocio.CurrentValue = cgiGet( dynavSocclavesocio_Internalname);
				// The dynamic combo's value is kept as the posted string, with no numeric parsing.
				AV65SocClaveSocio = cgiGet( dynavSocclavesocio_Internalname);
				AssignAttri("", false, "AV65SocClaveSocio", AV65SocClaveSocio);
				cmbavFilempmodcomercial.Name = cmbavFilempmodcomercial_Internalname ;
				cmbavFilempmodcomercial.CurrentValue = cgiGet( cmbavFilempmodcomercial_Internalname);
				// Parsed into a long and echoed with width 10, the same way as
				// AV26RelatorioEmpCodigo.
				AV59FilEmpModComercial = (long)(NumberUtil.Val( cgiGet( cmbavFilempmodcomercial_Internalname), "."));
				AssignAttri("", false, "AV59FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV59FilEmpModComercial), 10, 0));
				// On the POST path, GXKey is loaded with the site key only after every variable
				// has been read.
				GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
			}
			else
			{
				// Requests other than POST skip reading the form and run dynload_actions instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event E13B32, without the formulas or form reading that STRUPB30
		/// performs.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E13B32 */
			E13B32 ();
			if (returnInSub) return;
		}

	}
}
