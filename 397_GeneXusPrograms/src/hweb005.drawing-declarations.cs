/*
 * Builds the markup and client-side settings for two free-style grids on the page, one for
 * branches (Grdsucursales) and one for companies (Grdempresas), and fills in the page's default
 * control names, captions and flags. Each grid start method has two paths. When the container is
 * wrapped, it writes an opening div and table straight to the response. Otherwise it loads
 * grid-level and per-column properties into the container object. initialize_properties assigns
 * the internal names first, then the captions, enabled/visible flags, widths and grid settings.
 * Those are the same fields the two grid start methods later read.
 */
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class hweb005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts the Grdsucursales grid, id 64. When GetWrapped() is 1, it emits HTML directly and
		/// records only the grid name. In every other case it records the full set of grid and
		/// column properties on GrdsucursalesContainer. The columns are positional, so their order
		/// must stay in step with the row rendering that uses the same container.
		/// </summary>
		protected void StartGridControl64( )
		{
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				// Opens a div whose id is the container name plus a trailing S, and tags it with
				// data-gxgridid 64. This lets the browser-side grid code find this grid among the
				// others on the page.
				context.WriteHtmlText( "<div id=\""+"GrdsucursalesContainerDivS\" data-gxgridid=\"64\">") ;
				sStyleString = "";
				// LTrimStr(100, 10, 0) yields "100", so the style string becomes " width: 100%;".
				// The grid therefore always takes the full width of its parent, whatever
				// subGrdsucursales_Width holds.
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// The table gets subGrdsucursales_Internalname ("GRDSUCURSALES", set in
				// init_default_properties) as both its id and name, and the FreeStyleGrid class.
				GxWebStd.gx_table_start( context, subGrdsucursales_Internalname, subGrdsucursales_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
			}
			else
			{
				GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
				GrdsucursalesContainer.AddObjectProperty("Header", subGrdsucursales_Header);
				// Each numeric property is formatted with NToC to a fixed number of digits and no
				// decimals, then left-trimmed. For example, 0 with 4 digits becomes "0" and 100
				// with 9 digits becomes "100".
				GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdsucursalesContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				// Borderwidth and Width are added a second time here, now from the grid fields.
				// Their defaults in initialize_properties are 0 and 100, the same fixed values as
				// above, so both entries agree unless those fields are changed.
				GrdsucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Backcolorstyle), 1, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Borderwidth), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Width), 9, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("CmpContext", "");
				GrdsucursalesContainer.AddObjectProperty("InMasterPage", "false");
				// From here on, every GetNew followed by AddColumnProperties appends one column
				// entry. Entries with no properties keep their place in the sequence. Removing or
				// reordering any of them shifts every later column.
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// This column shows the branch label, whose caption defaults to "Sucursal" in
				// initialize_properties.
				GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock2_Caption);
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The branch code is formatted as an integer of up to 4 digits with no decimals,
				// then left-trimmed and value-encoded. For example, 7 becomes "7".
				GrdsucursalesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37EmpCodDGISucursal), 4, 0, ".", ""))));
				// Enabled is written as a number; edtavEmpcoddgisucursal_Enabled defaults to 1, so
				// the field starts editable.
				GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcoddgisucursal_Enabled), 5, 0, ".", "")));
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// This label column carries lblTextblock3_Caption, which defaults to "Razón
				// social".
				GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock3_Caption);
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The company name string goes through ValueEncode as is, with no trimming, unlike
				// the RTrim applied to the RUT in the companies grid.
				GrdsucursalesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV39EmpRazSocial));
				GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmprazsocial_Enabled), 5, 0, ".", "")));
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// This label column carries lblTextblock4_Caption, which defaults to "Total".
				GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock4_Caption);
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The total is formatted with up to 18 integer digits and 0 decimals before
				// encoding, so the grid receives it as a whole-number string.
				GrdsucursalesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41Total), 18, 0, ".", ""))));
				GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotal_Enabled), 5, 0, ".", "")));
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// Both Visualizar columns also send a Visible flag as well as Enabled. Both flags
				// default to 1, so the columns start shown and active.
				GrdsucursalesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV44Visualizar));
				GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar_Enabled), 5, 0, ".", "")));
				GrdsucursalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar_Visible), 5, 0, ".", "")));
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV45Visualizar2));
				GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar2_Enabled), 5, 0, ".", "")));
				GrdsucursalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar2_Visible), 5, 0, ".", "")));
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// This last labelled column carries the header text "Cantidad de Comprobantes"
				// from lblTxtcabecalho2_Caption.
				GrdsucursalesColumn.AddObjectProperty("Value", lblTxtcabecalho2_Caption);
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
				// Selection, hover and collapse settings go to the client as numbers. Index and
				// colors use up to 4 and 9 digits, and the on/off switches use 1 digit.
				// Allowcollapsing defaults to 0, so collapsing starts off.
				GrdsucursalesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Selectedindex), 4, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowselection), 1, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Selectioncolor), 9, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowhovering), 1, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Hoveringcolor), 9, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowcollapsing), 1, 0, ".", "")));
				GrdsucursalesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts the Grdempresas grid, id 52, with the same wrapped/unwrapped split as the
		/// branches grid but far fewer columns. Its only data column is the company RUT, preceded
		/// by its label.
		/// </summary>
		protected void StartGridControl52( )
		{
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				// The data-gxgridid value 52 is what separates this grid's client-side container
				// from grid 64 on the same page.
				context.WriteHtmlText( "<div id=\""+"GrdempresasContainerDivS\" data-gxgridid=\"52\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// The table id comes from subGrdempresas_Internalname, "GRDEMPRESAS", and the
				// table uses the FreeStyleGrid class and full width, like the branches grid.
				GxWebStd.gx_table_start( context, subGrdempresas_Internalname, subGrdempresas_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			}
			else
			{
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
				GrdempresasContainer.AddObjectProperty("Header", subGrdempresas_Header);
				// As in the branches grid, fixed Borderwidth and Width values come first, and the
				// field-based ones follow with matching defaults of 0 and 100.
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
				GrdempresasContainer.AddObjectProperty("CmpContext", "");
				GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
				// Columns are appended positionally; the empty entries keep their slots so that
				// the label and RUT land at the positions the row rendering expects.
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The label column shows lblTextblock1_Caption, which initialize_properties sets
				// to "RUT".
				GrdempresasColumn.AddObjectProperty("Value", lblTextblock1_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The RUT is right-trimmed before value-encoding, so trailing spaces from a
				// fixed-length value are not sent to the client.
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV36EmpRucGrid)));
				// edtavEmprucgrid_Enabled defaults to 0, so the RUT column starts read-only.
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmprucgrid_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				// Grid-level selection, hover and collapse settings use the same digit widths as
				// the branches grid.
				GrdempresasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectedindex), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowselection), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectioncolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowhovering), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Hoveringcolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowcollapsing), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Maps each control field to the uppercase name used as its HTML id and in client
		/// requests. Variable-bound controls carry a "v" prefix, for example vYEAR or vPERIODO,
		/// while labels, buttons, sections and tables use their plain names. Both grid start
		/// methods depend on the grid names assigned here, so this must run before any grid is
		/// started.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitle_Internalname = "TXTTITLE";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTxtano_Internalname = "TXTANO";
			cmbavYear_Internalname = "vYEAR";
			lblTxtmes_Internalname = "TXTMES";
			cmbavMonth_Internalname = "vMONTH";
			lblTxtempresa_Internalname = "TXTEMPRESA";
			cmbavRelatorioempcodigo_Internalname = "vRELATORIOEMPCODIGO";
			bttBtnenter_Internalname = "BTNENTER";
			bttBtngeraexcel_Internalname = "BTNGERAEXCEL";
			lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
			divSection3_Internalname = "SECTION3";
			edtavPeriodo_Internalname = "vPERIODO";
			divSection4_Internalname = "SECTION4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavEmprucgrid_Internalname = "vEMPRUCGRID";
			divSection9_Internalname = "SECTION9";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL";
			divSection10_Internalname = "SECTION10";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL";
			divSection11_Internalname = "SECTION11";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavTotal_Internalname = "vTOTAL";
			divSection12_Internalname = "SECTION12";
			edtavVisualizar_Internalname = "vVISUALIZAR";
			edtavVisualizar2_Internalname = "vVISUALIZAR2";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavCfetipo_Internalname = "vCFETIPO";
			edtavCantidad_Internalname = "vCANTIDAD";
			tblTblqtd_Internalname = "TBLQTD";
			tblTable5_Internalname = "TABLE5";
			tblTable4_Internalname = "TABLE4";
			tblTable3_Internalname = "TABLE3";
			tblTblconsdados_Internalname = "TBLCONSDADOS";
			tblTable1_Internalname = "TABLE1";
			tblTabconteudogeral_Internalname = "TABCONTEUDOGERAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
			// The form itself is named FORM. The four grid names follow, including the two started
			// in this file.
			Form.Internalname = "FORM";
			subGrdcomprovantes_Internalname = "GRDCOMPROVANTES";
			subGrdsucursales_Internalname = "GRDSUCURSALES";
			subGrdempresas_Internalname = "GRDEMPRESAS";
			subGrdperiodo_Internalname = "GRDPERIODO";
		}

		/// <summary>
		/// Always returns false, for every request, as this page's answer to the base class's SPA
		/// support query.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Sets the "Blank" theme, assigns all internal names, and then the default captions, flags
		/// and sizes. Names come before the other defaults because controls and grids are
		/// identified by those names.
		/// </summary>
		public override void initialize_properties()
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
         // Collapsing is turned off for all four grids; the grid start methods later send these 0
         // values to the client.
         subGrdempresas_Allowcollapsing = 0;
         lblTextblock1_Caption = "RUT";
         subGrdsucursales_Allowcollapsing = 0;
         lblTxtcabecalho2_Caption = "Cantidad de Comprobantes";
         lblTextblock4_Caption = "Total";
         lblTextblock3_Caption = "Razón social";
         lblTextblock2_Caption = "Sucursal";
         subGrdcomprovantes_Allowcollapsing = 0;
         subGrdcomprovantes_Allowselection = 0;
         subGrdcomprovantes_Header = "";
         subGrdperiodo_Allowcollapsing = 0;
         edtavPeriodo_Jsonclick = "";
         // The period and RUT inputs start with Enabled 0, while every input in the branches grid
         // starts at 1. Display-only grids and editable columns therefore differ from the first
         // render.
         edtavPeriodo_Enabled = 0;
         subGrdperiodo_Class = "FreeStyleGrid";
         edtavEmprucgrid_Jsonclick = "";
         edtavEmprucgrid_Enabled = 0;
         subGrdempresas_Class = "FreeStyleGrid";
         edtavVisualizar2_Jsonclick = "";
         edtavVisualizar2_Enabled = 1;
         edtavVisualizar2_Visible = 1;
         edtavVisualizar_Jsonclick = "";
         edtavVisualizar_Enabled = 1;
         edtavVisualizar_Visible = 1;
         edtavTotal_Jsonclick = "";
         edtavTotal_Enabled = 1;
         edtavEmprazsocial_Jsonclick = "";
         edtavEmprazsocial_Enabled = 1;
         edtavEmpcoddgisucursal_Jsonclick = "";
         edtavEmpcoddgisucursal_Enabled = 1;
         subGrdsucursales_Class = "FreeStyleGrid";
         edtavCantidad_Jsonclick = "";
         edtavCantidad_Fontbold = 0;
         cmbavCfetipo_Jsonclick = "";
         // The CFE type combo starts disabled and not bold. The quantity field's bold flag also
         // starts at 0.
         cmbavCfetipo.Enabled = 0;
         cmbavCfetipo.FontBold = 0;
         // The receipts grid uses the "Grid tab_master" class and width 300, while the other three
         // grids use FreeStyleGrid and width 100.
         subGrdcomprovantes_Class = "Grid tab_master";
         cmbavRelatorioempcodigo_Jsonclick = "";
         cmbavMonth_Jsonclick = "";
         cmbavYear_Jsonclick = "";
         lblTxtmensagem_Caption = "";
         // Both result tables start visible (1); other code in the class may change these flags
         // when the page state changes.
         tblTblqtd_Visible = 1;
         tblTblconsdados_Visible = 1;
         lblTxttitle_Caption = "txtTitle";
         subGrdcomprovantes_Width = 300;
         subGrdcomprovantes_Backcolorstyle = 0;
         subGrdsucursales_Width = 100;
         subGrdsucursales_Borderwidth = 0;
         subGrdsucursales_Backcolorstyle = 0;
         subGrdempresas_Width = 100;
         subGrdempresas_Borderwidth = 0;
         subGrdempresas_Backcolorstyle = 0;
         // Only the period grid sets a default height, 100; all four grids start with border width
         // 0 and back color style 0.
         subGrdperiodo_Height = 100;
         subGrdperiodo_Width = 100;
         subGrdperiodo_Borderwidth = 0;
         subGrdperiodo_Backcolorstyle = 0;
         lblTxtiframedownload_Caption = "txtIframeDownload";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white, so the form background starts white with text
         // color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Informe de Volumen";
		}
	}
}
