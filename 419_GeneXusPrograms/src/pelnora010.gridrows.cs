/*
 * Renders one data row of the Grddados web grid and advances the grid's row counter for the next
 * call. The row number is turned into a four-digit suffix that makes each row's control names and
 * event names distinct, and a CSS line class is chosen from the grid's background style. Each cell
 * is then added to a new GXWebRow: four hidden checkboxes, clickable action cells, numeric and
 * text fields, three comboboxes and a date. When the container is wrapped, raw `<tr>`/`<td>`
 * markup is also written. The method shares state with the rest of the class through
 * nGXsfl_85_idx/sGXsfl_85_idx, the control objects reused for every row, and the scratch strings
 * ClassString, StyleString, ROClassString, TempTags and GXCCtl, which each cell sets again before
 * use.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at the current nGXsfl_85_idx and leaves the index pointing at the next
		/// row. Integrity hashes and security data are sent around the AddRow call, so these steps
		/// must stay in their present order relative to it.
		/// </summary>
		protected void sendrow_852( )
		{
			// Builds the zero-padded row suffix, for example index 7 gives "7", which is padded to
			// "0007". That suffix goes into control names such as "vISLIBERAR_0007", into the
			// gxrow attribute and into per-row event names.
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
			// Runs with the freshly padded suffix already in sGXsfl_85_idx. The same call is
			// repeated at the end, after the index moves on.
			SubsflControlProps_852( ) ;
			WB0H0( ) ;
			// A fresh row object for GrddadosContainer; every AddColumnProperties call below fills
			// it, and it is only attached to the grid by AddRow near the end.
			GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
			// Backcolorstyle picks the line styling. Style 0 uses the Odd class, style 1 uses the
			// Uniform class and copies Allbackcolor, style 2 uses Odd with Backstyle 1 and colour
			// 0, and style 3 alternates Even/Odd by row parity. Any other value leaves Linesclass,
			// Backstyle and Backcolor as the previous row left them.
			if ( subGrddados_Backcolorstyle == 0 )
			{
				subGrddados_Backstyle = 0;
				// With an empty grid class, Linesclass is not changed here and keeps its earlier
				// value.
				if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
				{
					subGrddados_Linesclass = subGrddados_Class+"Odd";
				}
			}
			else if ( subGrddados_Backcolorstyle == 1 )
			{
				subGrddados_Backstyle = 0;
				// The uniform style copies the grid-wide colour onto this row.
				subGrddados_Backcolor = subGrddados_Allbackcolor;
				if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
				{
					subGrddados_Linesclass = subGrddados_Class+"Uniform";
				}
			}
			else if ( subGrddados_Backcolorstyle == 2 )
			{
				subGrddados_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
				{
					subGrddados_Linesclass = subGrddados_Class+"Odd";
				}
				subGrddados_Backcolor = 0;
			}
			else if ( subGrddados_Backcolorstyle == 3 )
			{
				subGrddados_Backstyle = 1;
				// Parity of the numeric index decides the class: index 4 gives class+"Even", index
				// 7 gives class+"Odd". Both branches set colour 0, so only the class name differs
				// between them.
				if ( ((int)((nGXsfl_85_idx) % (2))) == 0 )
				{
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
			// Only in wrapped mode is raw HTML written here. When the container is not wrapped, no
			// markup is written, and the column properties added to GrddadosRow carry each cell.
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The tr carries the chosen line class and the padded row suffix in gxrow, for
				// example gxrow="0007".
				context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\""+" style=\"\""+" gxrow=\""+sGXsfl_85_idx+"\">") ;
			}
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The first four cells (the checkboxes) are written with display:none, so they are
				// hidden in wrapped mode.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
			}
			// ClassString and StyleString are shared scratch fields, so they are reset before each
			// checkbox uses them.
			ClassString = "Attribute";
			StyleString = "";
			// The single chkavIsliberar object is reused for every row; only its Name is changed
			// to the row-specific "vISLIBERAR_" plus suffix before its properties are added.
			GXCCtl = "vISLIBERAR_" + sGXsfl_85_idx;
			chkavIsliberar.Name = GXCCtl;
			chkavIsliberar.WebTags = "";
			chkavIsliberar.Caption = "";
			chkavIsliberar.CheckedValue = "false";
			// The flag passes through its string form and back, and is then passed as a string
			// into the checkbox properties.
			AV160isLiberar = StringUtil.StrToBool( StringUtil.BoolToStr( AV160isLiberar));
			// The checkbox cell gets the internal name, the current flag as text, the control's
			// Enabled state and the shared class and style strings.
			GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIsliberar_Internalname,StringUtil.BoolToStr( AV160isLiberar),(string)"",(string)"",(short)0,chkavIsliberar.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			// Same per-row naming pattern as the first checkbox, for the bloquear flag.
			GXCCtl = "vISBLOQUEAR_" + sGXsfl_85_idx;
			chkavIsbloquear.Name = GXCCtl;
			chkavIsbloquear.WebTags = "";
			chkavIsbloquear.Caption = "";
			chkavIsbloquear.CheckedValue = "false";
			AV161isBloquear = StringUtil.StrToBool( StringUtil.BoolToStr( AV161isBloquear));
			GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIsbloquear_Internalname,StringUtil.BoolToStr( AV161isBloquear),(string)"",(string)"",(short)0,chkavIsbloquear.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			// Same per-row naming pattern, for the inativar flag.
			GXCCtl = "vISINATIVAR_" + sGXsfl_85_idx;
			chkavIsinativar.Name = GXCCtl;
			chkavIsinativar.WebTags = "";
			chkavIsinativar.Caption = "";
			chkavIsinativar.CheckedValue = "false";
			AV162isInativar = StringUtil.StrToBool( StringUtil.BoolToStr( AV162isInativar));
			GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIsinativar_Internalname,StringUtil.BoolToStr( AV162isInativar),(string)"",(string)"",(short)0,chkavIsinativar.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\"display:none;\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			// Same per-row naming pattern, for the licenciar flag.
			GXCCtl = "vISLICENCIAR_" + sGXsfl_85_idx;
			chkavIslicenciar.Name = GXCCtl;
			chkavIslicenciar.WebTags = "";
			chkavIslicenciar.Caption = "";
			chkavIslicenciar.CheckedValue = "false";
			AV163isLicenciar = StringUtil.StrToBool( StringUtil.BoolToStr( AV163isLicenciar));
			GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIslicenciar_Internalname,StringUtil.BoolToStr( AV163isLicenciar),(string)"",(string)"",(short)0,chkavIslicenciar.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The action cell is hidden with display:none when edtavBtnliberar_Visible is 0.
				// The same field is passed as the cell's visibility argument below.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+(edtavBtnliberar_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			// The onfocus hook passes control number 90, the row suffix and grid number 85. Each
			// following cell uses its own number, matching the number in its onblur handler.
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The click event string "EVBTNLIBERAR.CLICK." plus the row suffix ties a click to
			// this specific row. The value is shown both as the value and as the formatted text.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnliberar_Internalname,AV31BtnLiberar,AV31BtnLiberar,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,90);\"","'"+""+"'"+",false,"+"'"+"EVBTNLIBERAR.CLICK."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavBtnliberar_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavBtnliberar_Visible,edtavBtnliberar_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+(edtavBtnbloquear_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// Same pattern for the bloquear action, controlled by its own Visible and Enabled
			// fields.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnbloquear_Internalname,AV33BtnBloquear,AV33BtnBloquear,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,91);\"","'"+""+"'"+",false,"+"'"+"EVBTNBLOQUEAR.CLICK."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavBtnbloquear_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavBtnbloquear_Visible,edtavBtnbloquear_Enabled,(short)0,"text","",(short)16,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+(edtavBtnonoff_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// Same pattern for the on/off action cell.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnonoff_Internalname,AV32BtnOnOff,AV32BtnOnOff,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,92);\"","'"+""+"'"+",false,"+"'"+"EVBTNONOFF.CLICK."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavBtnonoff_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavBtnonoff_Visible,edtavBtnonoff_Enabled,(short)0,"text","",(short)16,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// Unlike the three action cells above, this td has no visibility-based style.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The licenciamento cell passes a fixed -1 where the other action cells pass their
			// Visible field, and it raises its own per-row click event.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnlicenciamento_Internalname,AV110BtnLicenciamento,AV110BtnLicenciamento,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,93);\"","'"+""+"'"+",false,"+"'"+"EVBTNLICENCIAMENTO.CLICK."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavBtnlicenciamento_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavBtnlicenciamento_Enabled,(short)0,"text","",(short)16,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The company code is shown with picture ZZZZZZZZZ9 and leading blanks trimmed, for
			// example 42 is formatted as eight blanks then "42", and LTrim leaves "42". Input is
			// limited client-side to integers, and clicking raises the E'TROCAEMPRESA' event with
			// the row suffix.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpcodigogrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87EmpCodigoGrid), 10, 0, ",", "")),StringUtil.LTrim( ((edtavEmpcodigogrid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV87EmpCodigoGrid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV87EmpCodigoGrid), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"","'"+""+"'"+",false,"+"'"+"E\\'TROCAEMPRESA\\'."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavEmpcodigogrid_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavEmpcodigogrid_Enabled,(short)0,"text","1",(short)60,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_85_idx+"',85)\"";
			// The status combobox is only given its items and per-row name when it has none and
			// the request is an Ajax call. Otherwise the existing items and name are used
			// unchanged.
			if ( ( cmbavEmpsucstatusgrid.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vEMPSUCSTATUSGRID_" + sGXsfl_85_idx;
				cmbavEmpsucstatusgrid.Name = GXCCtl;
				cmbavEmpsucstatusgrid.WebTags = "";
				// The status options are 1 Liberada, 2 Bloqueada and 3 Inactiva.
				cmbavEmpsucstatusgrid.addItem("1", "Liberada", 0);
				cmbavEmpsucstatusgrid.addItem("2", "Bloqueada", 0);
				cmbavEmpsucstatusgrid.addItem("3", "Inactiva", 0);
				if ( cmbavEmpsucstatusgrid.ItemCount > 0 )
				{
					// The current status is formatted as one character, checked with
					// getValidValue, then parsed back and rounded to a short. For example, a
					// status of 2 gives "2", which is in the list and parses back to 2.
					AV88EmpSucStatusGrid = (short)(Math.Round(NumberUtil.Val( cmbavEmpsucstatusgrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			// The combobox cell is added with the status as trimmed text and the control's Enabled
			// state.
			GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavEmpsucstatusgrid,(string)cmbavEmpsucstatusgrid_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0)),(short)1,(string)cmbavEmpsucstatusgrid_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''",(string)"int",(string)"",(short)-1,cmbavEmpsucstatusgrid.Enabled,(short)0,(short)0,(short)91,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,95);\"",(string)"",(bool)true,(short)1});
			// CurrentValue is set to the same one-character text after the cell is added.
			// AssignProp then sends the item list as JavaScript, with its last argument true only
			// when the grid is not refreshing.
			cmbavEmpsucstatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EmpSucStatusGrid), 1, 0));
			AssignProp("", false, cmbavEmpsucstatusgrid_Internalname, "Values", cmbavEmpsucstatusgrid.ToJavascriptSource(), !bGXsfl_85_Refreshing);
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The RUC value is right-trimmed and shown with a tooltip. This cell raises no click
			// event.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmprucgrid_Internalname,StringUtil.RTrim( AV89EmpRUCGrid),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,96);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)edtavEmprucgrid_Tooltiptext,(string)"",(string)edtavEmprucgrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavEmprucgrid_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"RUC",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The commercial-name cell raises the same E'TROCAEMPRESA' per-row event as the
			// company code cell.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpnomcomercialgrid_Internalname,(string)AV81EmpNomComercialGrid,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,97);\"","'"+""+"'"+",false,"+"'"+"E\\'TROCAEMPRESA\\'."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)edtavEmpnomcomercialgrid_Tooltiptext,(string)"",(string)edtavEmpnomcomercialgrid_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavEmpnomcomercialgrid_Enabled,(short)0,"text","",(short)220,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The branch code uses picture ZZZ9, for example 7 is formatted as three blanks then
			// "7", and LTrim leaves "7". Client-side handlers accept only integers.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpcoddgisucursalgrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90EmpCodDGISucursalGrid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavEmpcoddgisucursalgrid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV90EmpCodDGISucursalGrid), "ZZZ9") : context.localUtil.Format( (decimal)(AV90EmpCodDGISucursalGrid), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,98);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavEmpcoddgisucursalgrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavEmpcoddgisucursalgrid_Enabled,(short)0,"text","1",(short)60,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"DGISucursal",(string)"end",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The partner-key cell is hidden when edtavEmpchaveparceirogrid_Visible is 0, and
				// that field is also passed as its visibility.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+(edtavEmpchaveparceirogrid_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpchaveparceirogrid_Internalname,AV91EmpChaveParceiroGrid,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,99);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)edtavEmpchaveparceirogrid_Tooltiptext,(string)"",(string)edtavEmpchaveparceirogrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavEmpchaveparceirogrid_Visible,edtavEmpchaveparceirogrid_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 100,'',false,'"+sGXsfl_85_idx+"',85)\"";
			// The read-only class comes from edtavStatuslicencahtml_Class, not the fixed
			// "Attribute" used by most cells. That class is also passed as the cell's main class.
			ROClassString = edtavStatuslicencahtml_Class;
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavStatuslicencahtml_Internalname,AV119StatusLicencaHTML,AV119StatusLicencaHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,100);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavStatuslicencahtml_Jsonclick,(short)0,(string)edtavStatuslicencahtml_Class,(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavStatuslicencahtml_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"display:none;\">") ;
			}
			// The S/N combobox follows the same fill-only-when-empty-in-Ajax rule. Its value is a
			// string, so getValidValue is applied to it directly without parsing.
			if ( ( cmbavEmpwlativogrid.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vEMPWLATIVOGRID_" + sGXsfl_85_idx;
				cmbavEmpwlativogrid.Name = GXCCtl;
				cmbavEmpwlativogrid.WebTags = "";
				cmbavEmpwlativogrid.addItem("S", "Sí", 0);
				cmbavEmpwlativogrid.addItem("N", "No", 0);
				if ( cmbavEmpwlativogrid.ItemCount > 0 )
				{
					AV92EmpWLAtivoGrid = cmbavEmpwlativogrid.getValidValue(AV92EmpWLAtivoGrid);
				}
			}
			// This hidden combobox gets only an onchange handler and no onfocus/onblur TempTags.
			// It is passed 0 in the visibility position.
			GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavEmpwlativogrid,(string)cmbavEmpwlativogrid_Internalname,StringUtil.RTrim( AV92EmpWLAtivoGrid),(short)1,(string)cmbavEmpwlativogrid_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","svchar",(string)"",(short)0,cmbavEmpwlativogrid.Enabled,(short)0,(short)0,(short)68,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)" onchange=\";gx.evt.onchange(this, event)\" ",(string)"",(bool)true,(short)1});
			cmbavEmpwlativogrid.CurrentValue = StringUtil.RTrim( AV92EmpWLAtivoGrid);
			// The item list is sent to the client the same way as for the status combobox.
			AssignProp("", false, cmbavEmpwlativogrid_Internalname, "Values", cmbavEmpwlativogrid.ToJavascriptSource(), !bGXsfl_85_Refreshing);
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 102,'',false,'"+sGXsfl_85_idx+"',85)\"";
			// As with the licence status cell, the read-only class comes from a per-control class
			// field, edtavDiasrestanteshtml_Class.
			ROClassString = edtavDiasrestanteshtml_Class;
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDiasrestanteshtml_Internalname,AV74DiasRestantesHtml,AV74DiasRestantesHtml,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,102);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDiasrestanteshtml_Jsonclick,(short)0,(string)edtavDiasrestanteshtml_Class,(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavDiasrestanteshtml_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The commercial-model cell is hidden in wrapped mode when its Visible field is 0.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+(edtavEmpmodcomercial_Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpmodcomercial_Internalname,(string)AV113EmpModComercial,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,103);\"","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavEmpmodcomercial_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",edtavEmpmodcomercial_Visible,edtavEmpmodcomercial_Enabled,(short)0,"text","",(short)290,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The environment combobox's td is hidden when cmbavAuxempambiente.Visible is 0,
				// and that Visible value is also passed into the combobox properties.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+(cmbavAuxempambiente.Visible==0 ? "display:none;" : "")+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_85_idx+"',85)\"";
			if ( ( cmbavAuxempambiente.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vAUXEMPAMBIENTE_" + sGXsfl_85_idx;
				cmbavAuxempambiente.Name = GXCCtl;
				cmbavAuxempambiente.WebTags = "";
				// The environment options are 1 Testing, 2 Homologación and 3 Producción. Only the
				// first call that finds the list empty in Ajax mode fills them.
				cmbavAuxempambiente.addItem("1", "Testing", 0);
				cmbavAuxempambiente.addItem("2", "Homologación", 0);
				cmbavAuxempambiente.addItem("3", "Producción", 0);
				if ( cmbavAuxempambiente.ItemCount > 0 )
				{
					// The value is validated through its one-character text and parsed back to a
					// short, as with the status combobox.
					AV165auxEmpAmbiente = (short)(Math.Round(NumberUtil.Val( cmbavAuxempambiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxempambiente,(string)cmbavAuxempambiente_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0)),(short)1,(string)cmbavAuxempambiente_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int",(string)"",cmbavAuxempambiente.Visible,(short)1,(short)0,(short)0,(short)178,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,104);\"",(string)"",(bool)true,(short)1});
			cmbavAuxempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV165auxEmpAmbiente), 1, 0));
			AssignProp("", false, cmbavAuxempambiente_Internalname, "Values", cmbavAuxempambiente.ToJavascriptSource(), !bGXsfl_85_Refreshing);
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 105,'',false,'"+sGXsfl_85_idx+"',85)\"";
			ROClassString = "Attribute";
			// The history cell raises the per-row "EVPOPUPHISTORICO.CLICK." event when clicked.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavPopuphistorico_Internalname,AV148PopUpHistorico,AV148PopUpHistorico,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,105);\"","'"+""+"'"+",false,"+"'"+"EVPOPUPHISTORICO.CLICK."+sGXsfl_85_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavPopuphistorico_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavPopuphistorico_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",2097152,(short)0,(short)1,(short)85,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The remaining cells are written hidden and added with visibility 0 and only an
				// onchange handler.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpnomsucursalgrid_Internalname,(string)AV97EmpNomSucursalGrid,"",(string)" onchange=\";gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavEmpnomsucursalgrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,edtavEmpnomsucursalgrid_Enabled,(short)0,"text","",(short)248,"px",(short)17,"px",(short)34,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
			}
			// The licence-environment combobox uses the same three options and the same
			// fill-and-validate steps as the environment combobox above.
			if ( ( cmbavAmbientelicenca.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vAMBIENTELICENCA_" + sGXsfl_85_idx;
				cmbavAmbientelicenca.Name = GXCCtl;
				cmbavAmbientelicenca.WebTags = "";
				cmbavAmbientelicenca.addItem("1", "Testing", 0);
				cmbavAmbientelicenca.addItem("2", "Homologación", 0);
				cmbavAmbientelicenca.addItem("3", "Producción", 0);
				if ( cmbavAmbientelicenca.ItemCount > 0 )
				{
					AV47AmbienteLicenca = (short)(Math.Round(NumberUtil.Val( cmbavAmbientelicenca.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAmbientelicenca,(string)cmbavAmbientelicenca_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0)),(short)1,(string)cmbavAmbientelicenca_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int",(string)"",(short)0,cmbavAmbientelicenca.Enabled,(short)0,(short)0,(short)112,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)" onchange=\";gx.evt.onchange(this, event)\" ",(string)"",(bool)true,(short)1});
			cmbavAmbientelicenca.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV47AmbienteLicenca), 1, 0));
			AssignProp("", false, cmbavAmbientelicenca_Internalname, "Values", cmbavAmbientelicenca.ToJavascriptSource(), !bGXsfl_85_Refreshing);
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			// The company-name cell is hidden and uses the same wide text layout as the other
			// hidden text fields.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmprazsocialgrid_Internalname,(string)AV98EmpRazSocialGrid,"",(string)" onchange=\";gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavEmprazsocialgrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,edtavEmprazsocialgrid_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			// The expiry date is sent as text built by TToC with "/", ":" and " " separators, and
			// displayed with picture 99/99/9999 99:99. Its onchange handler validates it
			// client-side as a DMY date before the change event fires.
			GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCerfchvencimiento_Internalname,context.localUtil.TToC( AV71CerFchVencimiento, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV71CerFchVencimiento, "99/99/9999 99:99"),(string)" onchange=\"gx.date.valid_date(this, 10,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavCerfchvencimiento_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,edtavCerfchvencimiento_Enabled,(short)0,"text","",(short)126,"px",(short)17,"px",(short)16,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			// Integrity hashes for this row are sent before the row is attached to the container.
			send_integrity_lvl_hashes0H2( ) ;
			// The row is attached only after every cell has been added; cells added after this
			// point would not be part of this row.
			GrddadosContainer.AddRow(GrddadosRow);
			// Security data for the row follows AddRow.
			sendsecurityrow_852( ) ;
			// The index moves to the next row. On the last page, once idx+1 exceeds records per
			// page, it wraps to 1. For example, with 10 records per page on the last page, index
			// 10 becomes 1 and index 9 becomes 10. On other pages, 10 simply becomes 11.
			nGXsfl_85_idx = (short)(((subGrddados_Islastpage==1)&&(nGXsfl_85_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_85_idx+1);
			// The suffix is re-padded from the new index so the next call starts with a matching
			// string, for example index 11 gives "0011".
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
			// Control properties are refreshed with the new suffix, leaving the shared controls
			// ready for the next row.
			SubsflControlProps_852( ) ;
			/* End function sendrow_852 */
		}

	}
}
