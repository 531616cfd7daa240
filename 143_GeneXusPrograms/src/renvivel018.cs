/*
 * Builds the five grids of a web page (Grdcfes, Griderros, Grid3, Grid2 and Grid1) and sets the
 * page's starting state. Each RF method follows the same order. On an Ajax call it first clears
 * the grid's rows. It then runs the shared Refresh event E17312, resets the grid's row index to 1
 * and writes the container properties. If no redirect or user return is pending, it runs that
 * grid's own event and WB310. Grid2 and Grid1 append the current Grid3 row index to their own row
 * index. Every paging function returns -1. before_start_formulas records the time, names the
 * program, hides one checkbox and table 5, and makes the grid cell controls read-only.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Patterns;
using GeneXus.Data.Service;
using GeneXus.Deploy.AzureFunctions;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Base64;
using GeneXus.Data.ADO;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
/// <summary>
/// renvivel018
/// </summary>
	public partial class renvivel018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the Grdcfes grid, whose control number is 33.
		/// </summary>
		protected void RF312( )
		{
			// On an Ajax call the rows already held by the container are cleared first, so the
			// rows written during this refresh replace them.
			if ( this.isAjaxCallMode( ) )
			{
				GrdcfesContainer.ClearRows();
			}
			// wbStart and wbEnd are set to this grid's number, 33, around the call to WB310, the
			// same number used in the grid's row index fields.
			wbStart = 33;
			/* Execute user event: Refresh */
			E17312 ();
			nGXsfl_33_idx = 1;
			// The index is turned into a fixed-width string: 1 becomes "1" through LTrimStr, and
			// PadL pads it to four characters with "0", giving "0001".
			sGXsfl_33_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_33_idx), 4, 0), 4, "0");
			// Runs after the index string is set, so it works with row "0001".
			SubsflControlProps_332( ) ;
			bGXsfl_33_Refreshing = true;
			GrdcfesContainer.AddObjectProperty("GridName", "Grdcfes");
			GrdcfesContainer.AddObjectProperty("CmpContext", "");
			GrdcfesContainer.AddObjectProperty("InMasterPage", "false");
			GrdcfesContainer.AddObjectProperty("Class", "Grid tab_master");
			// NToC formats 1 with width 4 and no decimals, and LTrim strips the leading padding,
			// so the property value is "1".
			GrdcfesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdcfesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdcfesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfes_Backcolorstyle), 1, 0, ".", "")));
			GrdcfesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfes_Width), 9, 0, ".", "")));
			// subGrdcfes_fnc_Recordsperpage returns -1, so PageSize is set to -1.
			GrdcfesContainer.PageSize = (int)(subGrdcfes_fnc_Recordsperpage( ));
			// When the last-page flag is nonzero, the first record on the page is Recordcount
			// minus Recordsperpage, which is -1 - (-1) = 0. That value is written both to a hidden
			// form field and to the container.
			if ( subGrdcfes_Islastpage != 0 )
			{
				GRDCFES_nFirstRecordOnPage = (long)(subGrdcfes_fnc_Recordcount( )-subGrdcfes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDCFES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcfesContainer.AddObjectProperty("GRDCFES_nFirstRecordOnPage", GRDCFES_nFirstRecordOnPage);
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is
			// cleared right after it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// The grid's load event and WB310 are skipped when the context will redirect or
			// nUserReturn is 1.
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_332( ) ;
				E18312 ();
				wbEnd = 33;
				WB310( ) ;
			}
			bGXsfl_33_Refreshing = true;
		}

		/// <summary>
		/// The body is empty, so calling this method has no effect.
		/// </summary>
		protected void send_integrity_lvl_hashes312( )
		{
		}

		/// <summary>
		/// Stores the site key from Crypto.GetSiteKey in GXKey and does nothing with the row index
		/// argument.
		/// </summary>
		protected void CheckSecurityRow3133( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes the Griderros grid, number 46, in the same order as RF312, and runs E19314 as
		/// its grid event.
		/// </summary>
		protected void RF314( )
		{
			if ( this.isAjaxCallMode( ) )
			{
				GriderrosContainer.ClearRows();
			}
			wbStart = 46;
			/* Execute user event: Refresh */
			E17312 ();
			nGXsfl_46_idx = 1;
			sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
			SubsflControlProps_464( ) ;
			bGXsfl_46_Refreshing = true;
			GriderrosContainer.AddObjectProperty("GridName", "Griderros");
			GriderrosContainer.AddObjectProperty("CmpContext", "");
			GriderrosContainer.AddObjectProperty("InMasterPage", "false");
			GriderrosContainer.AddObjectProperty("Class", "Grid tab_master");
			GriderrosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GriderrosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GriderrosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderros_Backcolorstyle), 1, 0, ".", "")));
			GriderrosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderros_Width), 9, 0, ".", "")));
			GriderrosContainer.PageSize = (int)(subGriderros_fnc_Recordsperpage( ));
			// This last-page step reads and writes the Grdcfes values, not the Griderros ones, and
			// gives the same first-record value of 0 as in RF312.
			if ( subGrdcfes_Islastpage != 0 )
			{
				GRDCFES_nFirstRecordOnPage = (long)(subGrdcfes_fnc_Recordcount( )-subGrdcfes_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDCFES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFES_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcfesContainer.AddObjectProperty("GRDCFES_nFirstRecordOnPage", GRDCFES_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_464( ) ;
				E19314 ();
				wbEnd = 46;
				WB310( ) ;
			}
			bGXsfl_46_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes314( )
		{
		}

		protected void CheckSecurityRow3146( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes Grid3, number 83. It has no last-page step and also sends Borderwidth and
		/// Rules properties. E13315 is its grid event.
		/// </summary>
		protected void RF315( )
		{
			if ( this.isAjaxCallMode( ) )
			{
				Grid3Container.ClearRows();
			}
			wbStart = 83;
			/* Execute user event: Refresh */
			E17312 ();
			nGXsfl_83_idx = 1;
			sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
			SubsflControlProps_835( ) ;
			bGXsfl_83_Refreshing = true;
			Grid3Container.AddObjectProperty("GridName", "Grid3");
			Grid3Container.AddObjectProperty("CmpContext", "");
			Grid3Container.AddObjectProperty("InMasterPage", "false");
			Grid3Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid3Container.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			Grid3Container.AddObjectProperty("Class", "FreeStyleGrid");
			Grid3Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid3Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Backcolorstyle), 1, 0, ".", "")));
			// Borderwidth was sent as 0 two lines earlier and is now sent again with the value
			// from subGrid3_Borderwidth.
			Grid3Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid3_Borderwidth), 4, 0, ".", "")));
			Grid3Container.PageSize = (int)(subGrid3_fnc_Recordsperpage( ));
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_835( ) ;
				E13315 ();
				wbEnd = 83;
				WB310( ) ;
			}
			bGXsfl_83_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes315( )
		{
		}

		protected void CheckSecurityRow3183( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes Grid2, number 136, and runs E15316 as its grid event.
		/// </summary>
		protected void RF316( )
		{
			if ( this.isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			wbStart = 136;
			/* Execute user event: Refresh */
			E17312 ();
			nGXsfl_136_idx = 1;
			// The Grid3 row index is appended to Grid2's own index. For example, "0001" plus a
			// Grid3 index of "0003" gives "00010003", which ties each Grid2 row id to a Grid3 row.
			sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_136_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
			SubsflControlProps_1366( ) ;
			bGXsfl_136_Refreshing = true;
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", "Grid");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			Grid2Container.PageSize = (int)(subGrid2_fnc_Recordsperpage( ));
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_1366( ) ;
				E15316 ();
				wbEnd = 136;
				WB310( ) ;
			}
			// The refreshing flag is set to true at the end, as it is in every RF method here.
			bGXsfl_136_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes316( )
		{
		}

		protected void CheckSecurityRow31136( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Refreshes Grid1, number 131, in the same order as RF316, and runs E14317 as its grid
		/// event.
		/// </summary>
		protected void RF317( )
		{
			if ( this.isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 131;
			/* Execute user event: Refresh */
			E17312 ();
			nGXsfl_131_idx = 1;
			// Like Grid2, the row id is Grid1's four-digit index followed by the current Grid3 row
			// index.
			sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0") + sGXsfl_83_idx;
			SubsflControlProps_1317( ) ;
			bGXsfl_131_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.PageSize = (int)(subGrid1_fnc_Recordsperpage( ));
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_1317( ) ;
				E14317 ();
				wbEnd = 131;
				WB310( ) ;
			}
			bGXsfl_131_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes317( )
		{
		}

		protected void CheckSecurityRow31131( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// This and the other paging functions for all five grids return the constant -1. The RF
		/// methods use Recordsperpage for PageSize, and Grdcfes uses Recordcount in the
		/// first-record calculation.
		/// </summary>
		protected int subGrdcfes_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrdcfes_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrdcfes_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrdcfes_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGriderros_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGriderros_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGriderros_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGriderros_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGrid3_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrid3_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrid3_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid3_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGrid2_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGrid1_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Sets values before the page starts. The current time goes into Gx_time, and the program
		/// description and name go into AV124Pgmdesc and AV122Pgmname. The remaining steps hide or
		/// disable controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_time = context.localUtil.Time( ) ;
			AV124Pgmdesc = "Importación y Envío Manual";
			AV122Pgmname = "RENVIVEL018";
			chkavSecondstart.Visible = 0;
			// Each AssignProp call sends the changed property to the client, formatted with
			// LTrimStr, so Visible goes out as "0".
			AssignProp("", false, chkavSecondstart_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavSecondstart.Visible), 5, 0), true);
			tblTable5_Visible = 0;
			AssignProp("", false, tblTable5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTable5_Visible), 5, 0), true);
			chkavSecondstart.Enabled = 0;
			AssignProp("", false, chkavSecondstart_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavSecondstart.Enabled), 5, 0), true);
			// Zero Enabled flags make the grid cell controls and log fields read-only. The edt
			// fields are plain ints with no AssignProp call here.
			cmbavGridcfetipo.Enabled = 0;
			edtavGridcfeserie_Enabled = 0;
			edtavGridcfenumero_Enabled = 0;
			cmbavGridcfestatus.Enabled = 0;
			edtavGridcfemsgcod_Enabled = 0;
			edtavGridcfemsgdsc_Enabled = 0;
			edtavGridbtnhtml_Enabled = 0;
			edtavLogerrcodigo_Enabled = 0;
			edtavLogerrdescricao_Enabled = 0;
			edtavLogcfenro_Enabled = 0;
			edtavLogcfeserie_Enabled = 0;
			edtavLogcfetipostr_Enabled = 0;
			// Runs after all the Enabled and Visible changes, so it works with their final values.
			fix_multi_value_controls( ) ;
		}

	}
}
