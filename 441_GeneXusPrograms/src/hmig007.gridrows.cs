/*
 * Renders one row of the Grddados grid for the current subfile index nGXsfl_45_idx, using record
 * fields (A...), two combo boxes and screen variables (AV...) already loaded into shared fields by
 * other members of the class. The index is first turned into a four-digit suffix and control
 * properties are refreshed for it. When the row fits the page, a CSS line class is chosen from the
 * back-color style, each column is added to a GXWebRow (with raw <tr>/<td> markup when the
 * container is wrapped), and the row is appended to GrddadosContainer. Integrity and security data
 * are then sent, and the index advances, wrapping to 1 on the last page, ready for the next call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Write Grid Row
		/// </summary>
		protected void sendrow_452( )
		{
			// Builds the row suffix by left-padding the index to four digits with zeros, e.g.
			// index 7 gives "7" and then "0007"; this suffix goes into control names and the gxrow
			// attribute.
			sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
			// Called after the suffix is updated so that the control properties it sets match this
			// row's suffix.
			SubsflControlProps_452( ) ;
			WBGC0( ) ;
			// The row is produced only when there is no row limit (Rows is 0) or the index is
			// within the records per page; e.g. with 10 per page, index 11 renders nothing, and
			// the index is not advanced either, because the advance happens inside this block.
			if ( ( subGrddados_Rows == 0 ) || ( ( nGXsfl_45_idx <= subGrddados_fnc_Recordsperpage( ) ) ) )
			{
				// A fresh row object is created for each rendered row; columns are added to it
				// below and it is appended to the container at the end.
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				/* Calculate background color for main row */
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrddados_Backstyle = 0;
					// With no class set, Linesclass is not assigned here and keeps whatever value
					// it already held.
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						// Style 0 uses the "Odd" suffix for every row, so there is no alternation.
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrddados_Backstyle = 0;
					// Uniform style gives every row the same color taken from Allbackcolor.
					subGrddados_Backcolor = subGrddados_Allbackcolor;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						// Uniform style only changes the class suffix; it does not alternate
						// between rows.
						subGrddados_Linesclass = subGrddados_Class+"Uniform";
					}
				}
				else if ( subGrddados_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrddados_Backstyle = 1;
					// Header style uses the "Odd" suffix for every row, like style 0, but sets
					// Backstyle to 1.
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
					// Header style clears the per-row color after picking the class.
					subGrddados_Backcolor = 0;
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrddados_Backstyle = 1;
					// Report style alternates by index parity: index 2 gives "Even" and index 3
					// gives "Odd".
					if ( ((int)((nGXsfl_45_idx) % (2))) == 0 )
					{
						// The back color is 0 on both branches, so only the class differs between
						// even and odd rows.
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Even";
						}
					}
					else
					{
						subGrddados_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Odd";
						}
					}
				}
				// Wrapped mode writes the table markup directly; in non-wrapped mode only the
				// column properties below describe the row.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The row tag carries the chosen line class and an empty inline style.
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
					// The gxrow attribute holds the padded suffix, e.g. gxrow="0007".
					context.WriteHtmlText( " gxrow=\""+sGXsfl_45_idx+"\">") ;
				}
				/* Subfile cell */
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The first six cells (sequence, state, start, end, company name, type) are
					// written with display:none, so in wrapped mode these record fields stay
					// hidden.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// Sends the sequence as a numeric edit whose value is formatted with up to 10
				// integer digits and no decimals; e.g. 42 is sent as "42" after the left trim.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigSec_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1879MigSec), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1879MigSec), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigSec_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)165,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)0,(bool)true,(String)"Codigo",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the state combo box.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* ComboBox */
				if ( ( cmbMigEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// The combo is filled only during an Ajax call when it has no items; its name
					// then takes the row suffix, e.g. "MIGESTADO_0007".
					GXCCtl = "MIGESTADO_" + sGXsfl_45_idx;
					cmbMigEstado.Name = GXCCtl;
					cmbMigEstado.WebTags = "";
					// Four states are offered, with codes 1 to 4.
					cmbMigEstado.addItem("1", "Pendiente de migración", 0);
					cmbMigEstado.addItem("2", "Migración en proceso", 0);
					cmbMigEstado.addItem("3", "Migración finalizada con éxito", 0);
					cmbMigEstado.addItem("4", "Migración finalizada con error", 0);
					if ( cmbMigEstado.ItemCount > 0 )
					{
						// Normalizes the state by converting it to a one-digit string, passing it
						// through getValidValue and converting it back to a short.
						A1883MigEstado = (short)(NumberUtil.Val( cmbMigEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1883MigEstado), 1, 0))), "."));
					}
				}
				/* ComboBox */
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbMigEstado,(String)cmbMigEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1883MigEstado), 1, 0)),(short)1,(String)cmbMigEstado_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)238,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)0});
				// The selected value is set from the same one-digit string that was used for the
				// column.
				cmbMigEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1883MigEstado), 1, 0));
				// Pushes the combo's item list to the client as its Values property; the last
				// argument is false while the grid is refreshing.
				AssignProp("", false, cmbMigEstado_Internalname, "Values", (String)(cmbMigEstado.ToJavascriptSource()), !bGXsfl_45_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the start date-time.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// The start date-time is shown with the picture "99/99/9999 99:99:99.999", i.e.
				// day/month/year time with milliseconds.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigFechaInicio_Internalname,context.localUtil.TToC( A1884MigFechaInicio, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigFechaInicio_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)24,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"center",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the end date-time.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// Same formatting as the start date-time, applied to the end value.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigFechaFin_Internalname,context.localUtil.TToC( A1885MigFechaFin, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigFechaFin_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)24,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"center",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the company name.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// The company name is passed unformatted as the edit value.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigRazSocial_Internalname,A1889MigRazSocial,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigRazSocial_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"RazaoSocial",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the type combo box.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				/* ComboBox */
				if ( ( cmbMigTipo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// Same lazy filling as the state combo, under the name "MIGTIPO_" plus the row
					// suffix.
					GXCCtl = "MIGTIPO_" + sGXsfl_45_idx;
					cmbMigTipo.Name = GXCCtl;
					cmbMigTipo.WebTags = "";
					// Two type codes are offered, 1 and 2.
					cmbMigTipo.addItem("1", "Migrar nueva(s) empresa(s)", 0);
					cmbMigTipo.addItem("2", "Migrar más datos de empresa(s) ya migrada(s)", 0);
					if ( cmbMigTipo.ItemCount > 0 )
					{
						// Normalizes the type through getValidValue in the same way as the state.
						A1888MigTipo = (short)(NumberUtil.Val( cmbMigTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1888MigTipo), 1, 0))), "."));
					}
				}
				/* ComboBox */
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbMigTipo,(String)cmbMigTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1888MigTipo), 1, 0)),(short)1,(String)cmbMigTipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)0});
				// The combo's current value is kept in step with the normalized type.
				cmbMigTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1888MigTipo), 1, 0));
				// Sends the type combo's item list to the client, again suppressed while the grid
				// is refreshing.
				AssignProp("", false, cmbMigTipo_Internalname, "Values", (String)(cmbMigTipo.ToJavascriptSource()), !bGXsfl_45_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// From here on the cells have no display:none, so these columns are visible.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
				}
				// Builds the onfocus handler for this editable variable column; it passes the
				// control number 52, the row suffix and the grid number 45.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 52,'"+""+"',false,'"+sGXsfl_45_idx+"',45)\"";
				/* Single line edit */
				ROClassString = "";
				// Variable columns with handlers also get onchange and onblur events and pass
				// their own Enabled flag, so whether they can be edited is decided elsewhere.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridestado_Internalname,AV24gridEstado,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,52);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridestado_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridestado_Enabled,(short)0,(String)"text",(String)"",(short)15,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)2,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				// Same focus handler pattern, with control number 53.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 53,'"+""+"',false,'"+sGXsfl_45_idx+"',45)\"";
				/* Single line edit */
				ROClassString = "";
				// Sends the type text variable with the focus, change and blur handlers built
				// above.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigtipvarchar_Internalname,AV49GridMigTipVarChar,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,53);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigtipvarchar_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridmigtipvarchar_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// The identifier is right-trimmed before display, so fixed-length padding is not
				// sent.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigRuc_Internalname,StringUtil.RTrim( A1882MigRuc),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigRuc_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"RUC",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				// Focus handler for the company-name variable, with control number 55.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 55,'"+""+"',false,'"+sGXsfl_45_idx+"',45)\"";
				/* Single line edit */
				ROClassString = "";
				// The variable copy of the company name gets handlers and its own Enabled flag,
				// unlike the hidden record field above.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigrazsocial_Internalname,AV28gridMigRazSocial,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,55);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigrazsocial_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridmigrazsocial_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)1,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// The scheduled date-time uses the same date-time picture as the start and end
				// fields.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMigFechaProg_Internalname,context.localUtil.TToC( A1891MigFechaProg, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( A1891MigFechaProg, "99/99/9999 99:99:99.999"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMigFechaProg_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)24,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"start",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// The start and end variables are sent as plain text, with no event handlers
				// attached.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigfechainicio_Internalname,AV27gridMigFechaInicio,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigfechainicio_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
				}
				/* Single line edit */
				ROClassString = "";
				// Sends the end variable in the same way as the start variable.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmigfechafin_Internalname,AV26gridMigFechaFin,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmigfechafin_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
				}
				// Focus handler for the migration-time variable, with control number 59.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 59,'"+""+"',false,'"+sGXsfl_45_idx+"',45)\"";
				/* Single line edit */
				ROClassString = "";
				// Sends the migration-time variable with its handlers and Enabled flag.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridtiempomigracion_Internalname,AV29gridTiempoMigracion,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,59);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridtiempomigracion_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridtiempomigracion_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
				}
				// Focus handler for the details variable, with control number 60.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 60,'"+""+"',false,'"+sGXsfl_45_idx+"',45)\"";
				/* Single line edit */
				ROClassString = "";
				// Sends the details variable with its handlers and Enabled flag.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridmasdetalles_Internalname,AV25gridMasDetalles,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,60);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridmasdetalles_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridmasdetalles_Enabled,(short)0,(String)"text",(String)"",(short)15,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)2,(short)45,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
				// Integrity hashes are sent before the row is added to the container.
				send_integrity_lvl_hashesGC2( ) ;
				// Only rows that passed the page check are appended here.
				GrddadosContainer.AddRow(GrddadosRow);
				// Security data for the row is sent after the row has been appended.
				sendsecurityrow_452( ) ;
				// Advances the index, or wraps it to 1 when this is the last page and the next
				// index would exceed the records per page; e.g. with 10 per page, index 10 becomes
				// 1 on the last page and 11 otherwise.
				nGXsfl_45_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_45_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_45_idx+1);
				// Recomputes the suffix for the next index, e.g. 11 gives "0011".
				sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
				// Refreshes the control properties so that they match the new suffix before the
				// next row is rendered.
				SubsflControlProps_452( ) ;
			}
			/* End function sendrow_452 */
		}

	}
}
