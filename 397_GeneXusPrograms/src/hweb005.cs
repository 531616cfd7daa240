/*
 * Builds the server side of a report page with four nested grids: Grdperiodo, Grdempresas,
 * Grdsucursales and Grdcomprovantes. Each grid's row id is its own padded row number followed by
 * its parent grid's row id. STRUP9M0 runs first: it applies the before-start formulas, fires the
 * start event and, on a POST, reads the outer grid's row count and the year, month and company
 * combo values into their variables. Refresh and the gxgr..._refresh handlers reset a grid and
 * call its RF9M routine. The gxnr..._newrow handlers answer Ajax requests for more rows. They
 * share the per-grid index counters, the nRC_ row counts, GXCCtl and GXKey.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls.GxGrid;
namespace GeneXus.Programs
{
	public partial class hweb005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ajax handler that emits the outer grid's rows, from the current index up to
		/// nRC_GXsfl_42, then writes the whole container back to the client as JSON.
		/// </summary>
		protected void gxnrGrdperiodo_newrow( )
		{
			// Sets the response headers before any row output is produced.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Called before the loop and again after each index change, so the row-level work
			// always sees the current sGXsfl_42_idx suffix.
			SubsflControlProps_422( ) ;
			// The loop ends when the index passes nRC_GXsfl_42, the row count that STRUP9M0 reads
			// from the POST.
			while ( ( 1 != 0 ) && (nGXsfl_42_idx <= nRC_GXsfl_42) )
			{
				sendrow_422( ) ;
				sendsecurityrow_422( ) ;
				// The index normally advances by one. It wraps back to 1 only when the last-page
				// flag is 1 and the next index would exceed the page size.
				nGXsfl_42_idx = ((subGrdperiodo_Islastpage==1)&&(nGXsfl_42_idx+1>subGrdperiodo_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
				// Turns the index into a four-digit, zero-padded row id; for example, index 7
				// becomes "0007". This outer grid adds no parent suffix.
				sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
				SubsflControlProps_422( ) ;
			}
			// Serializes the filled container to JSON and appends it to the response, so the
			// client receives every row from this pass together.
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdperiodoContainer)) ;
		}

		/// <summary>
		/// Same row loop as the outer grid's handler, for the second-level grid bounded by
		/// nRC_GXsfl_52.
		/// </summary>
		protected void gxnrGrdempresas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_528( ) ;
			while ( ( 1 != 0 ) && (nGXsfl_52_idx <= nRC_GXsfl_52) )
			{
				sendrow_528( ) ;
				sendsecurityrow_528( ) ;
				nGXsfl_52_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_52_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_52_idx+1);
				// The child row id is the padded local index followed by the parent's id. Row 3
				// under outer row 12 becomes "0003" + "0012" = "00030012", which keeps control
				// names unique across nested rows.
				sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0") + sGXsfl_42_idx;
				SubsflControlProps_528( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdempresasContainer)) ;
		}

		/// <summary>
		/// Third-level row loop, bounded by nRC_GXsfl_64.
		/// </summary>
		protected void gxnrGrdsucursales_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_649( ) ;
			while ( ( 1 != 0 ) && (nGXsfl_64_idx <= nRC_GXsfl_64) )
			{
				sendrow_649( ) ;
				sendsecurityrow_649( ) ;
				nGXsfl_64_idx = ((subGrdsucursales_Islastpage==1)&&(nGXsfl_64_idx+1>subGrdsucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
				// Adds one more level to the id chain. Row 1 under "00030012" becomes
				// "000100030012".
				sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0") + sGXsfl_52_idx;
				SubsflControlProps_649( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdsucursalesContainer)) ;
		}

		/// <summary>
		/// Innermost row loop, bounded by nRC_GXsfl_94.
		/// </summary>
		protected void gxnrGrdcomprovantes_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_9410( ) ;
			while ( ( 1 != 0 ) && (nGXsfl_94_idx <= nRC_GXsfl_94) )
			{
				sendrow_9410( ) ;
				sendsecurityrow_9410( ) ;
				nGXsfl_94_idx = ((subGrdcomprovantes_Islastpage==1)&&(nGXsfl_94_idx+1>subGrdcomprovantes_fnc_Recordsperpage( )) ? 1 : nGXsfl_94_idx+1);
				// Its id carries the whole chain, so each of its row ids is 16 characters long:
				// four digits for each of the four levels.
				sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0") + sGXsfl_64_idx;
				SubsflControlProps_9410( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcomprovantesContainer)) ;
		}

		/// <summary>
		/// Refresh entry for the innermost grid. It re-applies the formulas, resets the record
		/// counter to 0 and rebuilds the grid through RF9M10.
		/// </summary>
		protected void gxgrGrdcomprovantes_refresh( SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV38SDTTotCFESucursal ,
													SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV35SDTTotCFEEmpresa ,
													long AV10EmpCodigo )
		{
			// Runs first so the disabled-control flags are set before the grid is rebuilt.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDCOMPROVANTES_nCurrentRecord = 0;
			RF9M10( ) ;
		}

		/// <summary>
		/// Refresh entry for the third-level grid. It follows the same reset-and-rebuild order and
		/// finishes in RF9M9.
		/// </summary>
		protected void gxgrGrdsucursales_refresh( string AV44Visualizar ,
												  string AV45Visualizar2 ,
												  SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV35SDTTotCFEEmpresa ,
												  SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV38SDTTotCFESucursal ,
												  long AV10EmpCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDSUCURSALES_nCurrentRecord = 0;
			RF9M9( ) ;
		}

		/// <summary>
		/// Refresh entry for the second-level grid. It follows the same order and finishes in
		/// RF9M8.
		/// </summary>
		protected void gxgrGrdempresas_refresh( SdtSDTTotCFE_AnosItem_MesesItem AV33SDTTotCFEMes ,
												SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV35SDTTotCFEEmpresa ,
												SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV38SDTTotCFESucursal ,
												long AV10EmpCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDEMPRESAS_nCurrentRecord = 0;
			RF9M8( ) ;
		}

		/// <summary>
		/// Refresh entry for the outer grid. It follows the same order and finishes in RF9M2.
		/// </summary>
		protected void gxgrGrdperiodo_refresh( SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV35SDTTotCFEEmpresa ,
											   SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV38SDTTotCFESucursal ,
											   long AV10EmpCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDPERIODO_nCurrentRecord = 0;
			RF9M2( ) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Runs only on Ajax requests: it reloads the dynamic combo actions, then re-applies the
		/// before-start formulas, which also normalize the combo values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Snaps each combo-bound variable to a value the combo accepts and pushes the result to
		/// the client. Each combo is skipped when it has no items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavYear.ItemCount > 0 )
			{
				// The year is formatted to a width of 4, passed through getValidValue and parsed
				// back to a short. Month and company follow with widths 2 and 10.
				AV19Year = (short)(NumberUtil.Val( cmbavYear.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19Year), 4, 0))), "."));
				// AssignAttri sends the normalized value to the client under the variable's name.
				AssignAttri("", false, "AV19Year", StringUtil.LTrimStr( (decimal)(AV19Year), 4, 0));
			}
			if ( cmbavMonth.ItemCount > 0 )
			{
				AV18Month = (short)(NumberUtil.Val( cmbavMonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18Month), 2, 0))), "."));
				AssignAttri("", false, "AV18Month", StringUtil.LTrimStr( (decimal)(AV18Month), 2, 0));
			}
			if ( cmbavRelatorioempcodigo.ItemCount > 0 )
			{
				AV26RelatorioEmpCodigo = (long)(NumberUtil.Val( cmbavRelatorioempcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26RelatorioEmpCodigo), 10, 0))), "."));
				AssignAttri("", false, "AV26RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
			}
		}

		/// <summary>
		/// Public refresh: it rebuilds from the outer grid down and sends the footer hashes only in
		/// full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF9M2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program description and name, and disables the display-only fields of the grid
		/// rows and the CFE type combo. The same assignments appear in before_start_formulas, which
		/// also normalizes the combos.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV47Pgmdesc = "Informe de Volumen";
			AV46Pgmname = "HWEB005";
			edtavPeriodo_Enabled = 0;
			edtavEmprucgrid_Enabled = 0;
			edtavEmpcoddgisucursal_Enabled = 0;
			edtavEmprazsocial_Enabled = 0;
			edtavTotal_Enabled = 0;
			edtavVisualizar_Enabled = 0;
			edtavVisualizar2_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
		}

		/// <summary>
		/// Rebuilds the outer grid. It clears old rows on Ajax calls, resets the index to 1, sets
		/// the container properties and then runs the grid's load event and WB9M0.
		/// </summary>
		protected void RF9M2( )
		{
			if ( isAjaxCallMode( ) )
			{
				// Without clearing, rows from an earlier Ajax pass would stay in the container.
				GrdperiodoContainer.ClearRows();
			}
			// The grid id 42 marks the start of the section that WB9M0 writes. wbEnd is set to the
			// same id before that call.
			wbStart = 42;
			nGXsfl_42_idx = 1;
			sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
			SubsflControlProps_422( ) ;
			bGXsfl_42_Refreshing = true;
			GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
			GrdperiodoContainer.AddObjectProperty("CmpContext", "");
			GrdperiodoContainer.AddObjectProperty("InMasterPage", "false");
			GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( 100, 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( 100, 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdperiodoContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdperiodoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Backcolorstyle), 1, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Borderwidth), 4, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Width), 9, 0, ".", "")));
			GrdperiodoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Height), 9, 0, ".", "")));
			// The page size comes from the fixed-value helper below.
			GrdperiodoContainer.PageSize = subGrdperiodo_fnc_Recordsperpage( );
			// Records the innermost grid's first record only when its last-page flag is set. With
			// both helpers returning -1, the result is -1 - (-1) = 0.
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				// The outer grid uses the plain hidden-field name. The nested routines add the
				// parent row id to the name through GXCCtl.
				GxWebStd.gx_hidden_field( context, "GRDCOMPROVANTES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			// The flag is true only while the combo values are being normalized during a grid
			// refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The load event and the writing step are skipped when the request will redirect or
			// nUserReturn is 1.
			if ( ( 1 != 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_422( ) ;
				// Runs the outer grid's load event before WB9M0 writes the section.
				E149M2 ();
				wbEnd = 42;
				WB9M0( ) ;
			}
			bGXsfl_42_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9M2( )
		{
		}

		/// <summary>
		/// Row security check for the outer grid. It only loads the site key into GXKey.
		/// </summary>
		protected void CheckSecurityRow9M42( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Rebuilds the second-level grid. Its row id starts as "0001" plus the current outer row
		/// id.
		/// </summary>
		protected void RF9M8( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdempresasContainer.ClearRows();
			}
			wbStart = 52;
			nGXsfl_52_idx = 1;
			sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0") + sGXsfl_42_idx;
			SubsflControlProps_528( ) ;
			bGXsfl_52_Refreshing = true;
			GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			GrdempresasContainer.AddObjectProperty("CmpContext", "");
			GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
			GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( 100, 9, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdempresasContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Borderwidth), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
			GrdempresasContainer.PageSize = subGrdempresas_fnc_Recordsperpage( );
			// The hidden-field name carries the outer row id, so each outer row keeps its own
			// value. Under outer row "0002" the name ends in "_0002".
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_42_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( 1 != 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_528( ) ;
				// Runs the second-level grid's load event for this refresh.
				E159M8 ();
				wbEnd = 52;
				WB9M0( ) ;
			}
			bGXsfl_52_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9M8( )
		{
		}

		/// <summary>
		/// Row security check for the second-level grid. It only loads the site key into GXKey.
		/// </summary>
		protected void CheckSecurityRow9M52( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Rebuilds the third-level grid. Its row id is "0001" plus the current second-level row
		/// id.
		/// </summary>
		protected void RF9M9( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdsucursalesContainer.ClearRows();
			}
			wbStart = 64;
			nGXsfl_64_idx = 1;
			sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0") + sGXsfl_52_idx;
			SubsflControlProps_649( ) ;
			bGXsfl_64_Refreshing = true;
			GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
			GrdsucursalesContainer.AddObjectProperty("CmpContext", "");
			GrdsucursalesContainer.AddObjectProperty("InMasterPage", "false");
			GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( 100, 9, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdsucursalesContainer.AddObjectProperty("Class", "FreeStyleGrid");
			GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Backcolorstyle), 1, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Borderwidth), 4, 0, ".", "")));
			GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Width), 9, 0, ".", "")));
			GrdsucursalesContainer.PageSize = subGrdsucursales_fnc_Recordsperpage( );
			// The hidden-field name uses the second-level row id, so values stay separate for each
			// parent row.
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_52_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( 1 != 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_649( ) ;
				// Runs the third-level grid's load event.
				E169M9 ();
				wbEnd = 64;
				WB9M0( ) ;
			}
			bGXsfl_64_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9M9( )
		{
		}

		/// <summary>
		/// Row security check for the third-level grid. It only loads the site key into GXKey.
		/// </summary>
		protected void CheckSecurityRow9M64( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Rebuilds the innermost grid, which carries the "Grid tab_master" class. It sets fewer
		/// container properties than the free-style grids above it.
		/// </summary>
		protected void RF9M10( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcomprovantesContainer.ClearRows();
			}
			wbStart = 94;
			nGXsfl_94_idx = 1;
			sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0") + sGXsfl_64_idx;
			SubsflControlProps_9410( ) ;
			bGXsfl_94_Refreshing = true;
			GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
			GrdcomprovantesContainer.AddObjectProperty("CmpContext", "");
			GrdcomprovantesContainer.AddObjectProperty("InMasterPage", "false");
			GrdcomprovantesContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdcomprovantesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Backcolorstyle), 1, 0, ".", "")));
			GrdcomprovantesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Width), 9, 0, ".", "")));
			GrdcomprovantesContainer.PageSize = subGrdcomprovantes_fnc_Recordsperpage( );
			// The hidden-field name uses the third-level row id as its suffix.
			GXCCtl = "GRDCOMPROVANTES_nFirstRecordOnPage_" + sGXsfl_64_idx;
			if ( subGrdcomprovantes_Islastpage != 0 )
			{
				GRDCOMPROVANTES_nFirstRecordOnPage = (long)(subGrdcomprovantes_fnc_Recordcount( )-subGrdcomprovantes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCOMPROVANTES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("GRDCOMPROVANTES_nFirstRecordOnPage", GRDCOMPROVANTES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( 1 != 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_9410( ) ;
				// Runs the innermost grid's load event.
				E179M10 ();
				wbEnd = 94;
				WB9M0( ) ;
			}
			bGXsfl_94_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9M10( )
		{
		}

		/// <summary>
		/// Row security check for the innermost grid. It only loads the site key into GXKey.
		/// </summary>
		protected void CheckSecurityRow9M94( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// All sixteen paging helpers in this block return the fixed value -1. They feed PageSize,
		/// the newrow wrap test and the first-record arithmetic above.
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
		/// Same assignments as initialize_formulas, followed by normalizing the combos. STRUP9M0
		/// and clear_multi_value_controls both call it before any value is read or sent.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV47Pgmdesc = "Informe de Volumen";
			AV46Pgmname = "HWEB005";
			edtavPeriodo_Enabled = 0;
			edtavEmprucgrid_Enabled = 0;
			edtavEmpcoddgisucursal_Enabled = 0;
			edtavEmprazsocial_Enabled = 0;
			edtavTotal_Enabled = 0;
			edtavVisualizar_Enabled = 0;
			edtavVisualizar2_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Startup sequence: formulas first, then the start event, then reading posted values on a
		/// POST or loading the dynamic actions on a GET.
		/// </summary>
		protected void STRUP9M0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the start event runs and 1 afterwards, so code that runs
			// afterwards can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E139M2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The posted row count sets the upper bound of the outer grid's newrow loop.
				nRC_GXsfl_42 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_42"), ",", "."));
				subGrdperiodo_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrdperiodo_Recordcount"), ",", "."));
				/* Read variables values. */
				cmbavYear.Name = cmbavYear_Internalname;
				// Each combo receives its posted value as CurrentValue, and the same text is
				// parsed into the bound variable. A non-numeric value is handled however
				// NumberUtil.Val handles it.
				cmbavYear.CurrentValue = cgiGet( cmbavYear_Internalname);
				AV19Year = (short)(NumberUtil.Val( cgiGet( cmbavYear_Internalname), "."));
				AssignAttri("", false, "AV19Year", StringUtil.LTrimStr( (decimal)(AV19Year), 4, 0));
				cmbavMonth.Name = cmbavMonth_Internalname;
				cmbavMonth.CurrentValue = cgiGet( cmbavMonth_Internalname);
				AV18Month = (short)(NumberUtil.Val( cgiGet( cmbavMonth_Internalname), "."));
				AssignAttri("", false, "AV18Month", StringUtil.LTrimStr( (decimal)(AV18Month), 2, 0));
				cmbavRelatorioempcodigo.Name = cmbavRelatorioempcodigo_Internalname;
				cmbavRelatorioempcodigo.CurrentValue = cgiGet( cmbavRelatorioempcodigo_Internalname);
				AV26RelatorioEmpCodigo = (long)(NumberUtil.Val( cgiGet( cmbavRelatorioempcodigo_Internalname), "."));
				AssignAttri("", false, "AV26RelatorioEmpCodigo", StringUtil.LTrimStr( (decimal)(AV26RelatorioEmpCodigo), 10, 0));
				// The site key is loaded only on a POST; a GET loads the dynamic actions instead.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event. When returnInSub is set, the method returns right after it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E139M2 */
			E139M2 ();
			if (returnInSub) return;
		}
	}
}
