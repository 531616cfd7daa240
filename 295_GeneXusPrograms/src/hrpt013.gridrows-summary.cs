/*
 * Renders one row of the Grid4 grid, showing the summary item of AV15SDTRPT001.gxTpr_Resumo at
 * position AV78GXV8. sendrow_2525 first turns nGXsfl_252_idx into a four-digit suffix, then picks
 * the row's class and back color from subGrid4_Backcolorstyle. It then adds label and value pairs
 * for six item fields, filling both comboboxes only on Ajax calls that find them empty. It nests
 * Grid1, Grid2 and Grid3 in the row and records their row counts and data in hidden fields named
 * with the suffix. The shared fields TempTags, GXCCtl and ROClassString are overwritten per
 * control, and sendrow_252530 runs last.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using GeneXus.Configuration;
namespace GeneXus.Programs
{
	public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Neither nGXsfl_252_idx nor AV78GXV8 is assigned here, so both must already point at the
		/// row to render when this is called.
		/// </summary>
		protected void sendrow_2525( )
		{
			// Pads the row index to four characters, for example nGXsfl_252_idx 7 gives "7" and
			// then "0007". This suffix names the row's combo controls and hidden fields, such as
			// nRC_GXsfl_285_0007.
			sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
			// Runs after the suffix is computed and before any control is added, so both helpers
			// see this row's sGXsfl_252_idx.
			SubsflControlProps_2525( ) ;
			WB9B0( ) ;
			/* Grid4 Row start */
			Grid4Row = GXWebRow.GetNew(context,Grid4Container);
			// Only the four styles 0 to 3 are handled. Any other value of subGrid4_Backcolorstyle
			// leaves subGrid4_Backstyle, subGrid4_Backcolor and subGrid4_Linesclass as they were
			// before this row.
			if ( subGrid4_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid4_Backstyle = 0;
				// With an empty subGrid4_Class the lines class is not reassigned, so it keeps
				// whatever value it already held; the same holds in every branch below.
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Odd";
				}
			}
			else if ( subGrid4_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid4_Backstyle = 0;
				// Every row gets the one color held in subGrid4_Allbackcolor.
				subGrid4_Backcolor = subGrid4_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Uniform";
				}
			}
			else if ( subGrid4_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid4_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
				{
					subGrid4_Linesclass = subGrid4_Class+"Odd";
				}
				// Header style sets the fixed value 0xFFFFFF on every row, unlike Report style
				// below, which alternates.
				subGrid4_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid4_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid4_Backstyle = 1;
				// Alternates on the parity of nGXsfl_252_idx. Index 2 gives color 0x0 and class
				// suffix Even; index 3 gives 0xFFFFFF and suffix Odd.
				if ( ((int)((nGXsfl_252_idx) % (2))) == 0 )
				{
					subGrid4_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
					{
						subGrid4_Linesclass = subGrid4_Class+"Even";
					}
				}
				else
				{
					subGrid4_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid4_Class, "") != 0 )
					{
						subGrid4_Linesclass = subGrid4_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row is written straight to the response as a tr whose data-gxrow
			// holds the padded suffix, for example 0007. Otherwise the row exists only through
			// Grid4Row.
			if ( Grid4Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrid4_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_252_idx+"\">") ;
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock8_Internalname,(String)"ResTipCFE",(String)"",(String)"",lblTextblock8_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			// Cells and rows opened through AddColumnProperties are closed explicitly only in
			// wrapped mode. The same check repeats after every cell and row below, and the open
			// and close calls must stay paired.
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			// TempTags is rebuilt before each input control, so its onfocus handler carries this
			// row's suffix and the grid number 252. The number before the suffix differs per
			// control and is repeated in that control's onblur handler.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 257,'',false,'"+sGXsfl_252_idx+"',252)\"";
			/* ComboBox */
			if ( ( cmbavCtlrestipcfe.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// Reached only on an Ajax call when the combo has no items. The name gets the row
				// suffix, for example CTLRESTIPCFE_0007, so each row's combo posts under its own
				// name.
				GXCCtl = "CTLRESTIPCFE_" + sGXsfl_252_idx ;
				cmbavCtlrestipcfe.Name = GXCCtl;
				cmbavCtlrestipcfe.WebTags = "";
				// The 42 entries pair a code string with a caption. They are not in numeric order,
				// since 181 and 182 come before 121, and this order is the order shown in the
				// list.
				cmbavCtlrestipcfe.addItem("101", "e-Ticket", 0);
				cmbavCtlrestipcfe.addItem("102", "Nota de Cr\u00e9dito de e-Ticket", 0);
				cmbavCtlrestipcfe.addItem("103", "Nota de D\u00e9bito de e-Ticket", 0);
				cmbavCtlrestipcfe.addItem("111", "e-Factura", 0);
				cmbavCtlrestipcfe.addItem("112", "Nota de Cr\u00e9dito de e-Factura", 0);
				cmbavCtlrestipcfe.addItem("113", "Nota de D\u00e9bito de e-Factura", 0);
				cmbavCtlrestipcfe.addItem("151", "e-Boleta De Entrada", 0);
				cmbavCtlrestipcfe.addItem("152", "Nota de Cr\u00e9dito de e-Boleta de Entrada", 0);
				cmbavCtlrestipcfe.addItem("153", "Nota de D\u00e9bito e-Boleta de Entrada", 0);
				cmbavCtlrestipcfe.addItem("181", "e-Remito", 0);
				cmbavCtlrestipcfe.addItem("182", "e-Resguardo", 0);
				cmbavCtlrestipcfe.addItem("121", "e-Factura de Exportaci\u00f3n", 0);
				cmbavCtlrestipcfe.addItem("122", "Nota de Cr\u00e9dito de e-Factura de Exportaci\u00f3n", 0);
				cmbavCtlrestipcfe.addItem("123", "Nota de D\u00e9bito de e-Factura de Exportaci\u00f3n", 0);
				cmbavCtlrestipcfe.addItem("124", "e-Remito de Exportaci\u00f3n", 0);
				cmbavCtlrestipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("132", "Nota de Cr\u00e9dito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("133", "Nota de D\u00e9bito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("142", "Nota de Cr\u00e9dito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("143", "Nota de D\u00e9bito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavCtlrestipcfe.addItem("201", "e-Ticket en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("202", "Nota de Cr\u00e9dito de e-Ticket en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("203", "Nota de D\u00e9bito de e-Ticket en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("211", "e-Factura en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("212", "Nota de Cr\u00e9dito de e-Factura en contingencia", 0);
				cmbavCtlrestipcfe.addItem("213", "Nota de D\u00e9bito de e-Factura en contingencia", 0);
				cmbavCtlrestipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
				cmbavCtlrestipcfe.addItem("252", "Nota de Cr\u00e9dito e-Boleta de Entrada en contingencia", 0);
				cmbavCtlrestipcfe.addItem("253", "Nota de D\u00e9bito e-Boleta de Entrada en contingencia", 0);
				cmbavCtlrestipcfe.addItem("281", "e-Remito en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("221", "e-Factura de Exportaci\u00f3n en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("222", "Nota de Cr\u00e9dito de e-Factura de Exportaci\u00f3n Conting\u00eancia", 0);
				cmbavCtlrestipcfe.addItem("223", "Nota de D\u00e9bito de e-Factura de Exportaci\u00f3n Conting\u00eancia", 0);
				cmbavCtlrestipcfe.addItem("224", "e-Remito de Exportaci\u00f3n en Contingencia", 0);
				cmbavCtlrestipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavCtlrestipcfe.addItem("232", "Nota de Cr\u00e9dito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavCtlrestipcfe.addItem("233", "Nota de D\u00e9bito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavCtlrestipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavCtlrestipcfe.addItem("242", "Nota de Cr\u00e9dito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavCtlrestipcfe.addItem("243", "Nota de D\u00e9bito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				if ( cmbavCtlrestipcfe.ItemCount > 0 )
				{
					// Runs only when AV78GXV8 is between 1 and Count and the item's Restipcfe is
					// 0. With Count 3, index 3 passes and index 4 does not. The text "0" goes
					// through getValidValue, is parsed with '.' as the decimal point, rounded half
					// to even and stored back as a short. The item's code thus becomes whatever
					// getValidValue yields for "0".
					if ( ( AV78GXV8 > 0 ) && ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV78GXV8 ) && (0==((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe) )
					{
						((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe = (short)(Math.Round(NumberUtil.Val( cmbavCtlrestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe), 3, 0))), "."), 18, MidpointRounding.ToEven));
					}
				}
			}
			// Renders the combo with the item's code, written by Str in three positions and
			// trimmed, so 111 becomes "111". The onchange and onblur handlers are appended to this
			// control's TempTags.
			Grid4Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlrestipcfe,(String)cmbavCtlrestipcfe_Internalname,(String)StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe), 3, 0)),(short)1,(String)cmbavCtlrestipcfe_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)1,cmbavCtlrestipcfe.Enabled,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,257);\"",(String)"",(bool)(true),(short)1});
			// CurrentValue is set after the control is added to the row. AssignProp then sends the
			// item list to the client; its last argument is false while bGXsfl_252_Refreshing is
			// true.
			cmbavCtlrestipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe), 3, 0));
			AssignProp("", false, cmbavCtlrestipcfe_Internalname, "Values", cmbavCtlrestipcfe.ToJavascriptSource(), !bGXsfl_252_Refreshing);
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock9_Internalname,(String)"ResCantDocsUtil",(String)"",(String)"",lblTextblock9_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 262,'',false,'"+sGXsfl_252_idx+"',252)\"";
			// Reset before each edit field because ROClassString is a shared field.
			ROClassString = "Attribute";
			// The count is passed twice. NToC gives a plain ten-digit value, and Format with
			// picture ZZZZZZZZZ9 suppresses leading zeros but keeps one digit, so after LTrim 0
			// shows as "0" and 1234 as "1234". Both branches of the Enabled test use the same
			// picture, so the shown text does not depend on edtavCtlrescantdocsutil_Enabled. The
			// browser checks for an integer on change and on blur.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlrescantdocsutil_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsutil), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlrescantdocsutil_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsutil), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsutil), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,262);\"","'"+""+"'"+",false,"+"''","","","","",edtavCtlrescantdocsutil_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlrescantdocsutil_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)(true),"","end",(bool)(false),""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock10_Internalname,(String)"ResCantDocsMay_topeUI",(String)"",(String)"",lblTextblock10_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 267,'',false,'"+sGXsfl_252_idx+"',252)\"";
			ROClassString = "Attribute";
			// Same layout as the ResCantDocsUtil field, bound to Rescantdocsmay_topeui with
			// handler number 267 in both onfocus and onblur.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlrescantdocsmay_topeui_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsmay_topeui), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlrescantdocsmay_topeui_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsmay_topeui), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsmay_topeui), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,267);\"","'"+""+"'"+",false,"+"''","","","","",edtavCtlrescantdocsmay_topeui_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlrescantdocsmay_topeui_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)(true),"","end",(bool)(false),""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock11_Internalname,(String)"ResCantDocsAnulados",(String)"",(String)"",lblTextblock11_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 272,'',false,'"+sGXsfl_252_idx+"',252)\"";
			ROClassString = "Attribute";
			// Same layout again, bound to Rescantdocsanulados with handler number 272.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlrescantdocsanulados_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsanulados), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlrescantdocsanulados_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsanulados), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsanulados), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,272);\"","'"+""+"'"+",false,"+"''","","","","",edtavCtlrescantdocsanulados_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlrescantdocsanulados_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)(true),"","end",(bool)(false),""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock12_Internalname,(String)"ResCantDocsEmi",(String)"",(String)"",lblTextblock12_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 277,'',false,'"+sGXsfl_252_idx+"',252)\"";
			ROClassString = "Attribute";
			// Same layout again, bound to Rescantdocsemi with handler number 277.
			Grid4Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlrescantdocsemi_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsemi), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlrescantdocsemi_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsemi), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Rescantdocsemi), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,277);\"","'"+""+"'"+",false,"+"''","","","","",edtavCtlrescantdocsemi_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlrescantdocsemi_Enabled,(short)0,"text","1",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)(true),"","end",(bool)(false),""});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			Grid4Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock13_Internalname,(String)"ResXmlOrden",(String)"",(String)"",lblTextblock13_Jsonclick,(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 282,'',false,'"+sGXsfl_252_idx+"',252)\"";
			/* ComboBox */
			if ( ( cmbavCtlresxmlorden.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				// Same lazy fill as the first combo, this time for Resxmlorden, with 42 codes from
				// 1 to 42 in ascending order. GXCCtl is overwritten with this combo's name for the
				// row.
				GXCCtl = "CTLRESXMLORDEN_" + sGXsfl_252_idx ;
				cmbavCtlresxmlorden.Name = GXCCtl;
				cmbavCtlresxmlorden.WebTags = "";
				cmbavCtlresxmlorden.addItem("1", "Rsmn_Tck", 0);
				cmbavCtlresxmlorden.addItem("2", "Rsmn_Tck_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("3", "Rsmn_Tck_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("4", "Rsmn_Tck_Cont", 0);
				cmbavCtlresxmlorden.addItem("5", "Rsmn_Tck_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("6", "Rsmn_Tck_Cont_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("7", "Rsmn_Tck_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("8", "Rsmn_Tck_Nota_Credito_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("9", "Rsmn_Tck_Nota_Debito_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("10", "Rsmn_Tck_CtaAj_Cont", 0);
				cmbavCtlresxmlorden.addItem("11", "Rsmn_Tck_CtaAj_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("12", "Rsmn_Tck_CtaAj_Cont_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("13", "Rsmn_Fac", 0);
				cmbavCtlresxmlorden.addItem("14", "Rsmn_Fac_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("15", "Rsmn_Fac_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("16", "Rsmn_Fac_Cont", 0);
				cmbavCtlresxmlorden.addItem("17", "Rsmn_Fac_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("18", "Rsmn_Fac_Cont_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("19", "Rsmn_Fac_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("20", "Rsmn_Fac_Nota_Credito_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("21", "Rsmn_Fac_Nota_Debito_CtaAj", 0);
				cmbavCtlresxmlorden.addItem("22", "Rsmn_Fac_CtaAj_Cont", 0);
				cmbavCtlresxmlorden.addItem("23", "Rsmn_Fac_CtaAj_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("24", "Rsmn_Fac_CtaAj_Cont_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("25", "Rsmn_Fac_Exp", 0);
				cmbavCtlresxmlorden.addItem("26", "Rsmn_Fac_Exp_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("27", "Rsmn_Fac_Exp_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("28", "Rsmn_Fac_Exp_Cont", 0);
				cmbavCtlresxmlorden.addItem("29", "Rsmn_Fac_Exp_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("30", "Rsmn_Fac_Exp_Cont_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("31", "Rsmn_Rem", 0);
				cmbavCtlresxmlorden.addItem("32", "Rsmn_Rem_Cont", 0);
				cmbavCtlresxmlorden.addItem("33", "Rsmn_Rem_Exp", 0);
				cmbavCtlresxmlorden.addItem("34", "Rsmn_Rem_Exp_Cont", 0);
				cmbavCtlresxmlorden.addItem("35", "Rsmn_Resg", 0);
				cmbavCtlresxmlorden.addItem("36", "Rsmn_Resg_Cont", 0);
				cmbavCtlresxmlorden.addItem("37", "Rsmn_Bol", 0);
				cmbavCtlresxmlorden.addItem("38", "Rsmn_Bol_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("39", "Rsmn_Bol_Nota_Debito", 0);
				cmbavCtlresxmlorden.addItem("40", "Rsmn_Bol_Cont", 0);
				cmbavCtlresxmlorden.addItem("41", "Rsmn_Bol_Cont_Nota_Credito", 0);
				cmbavCtlresxmlorden.addItem("42", "Rsmn_Bol_Cont_Nota_Debito", 0);
				if ( cmbavCtlresxmlorden.ItemCount > 0 )
				{
					// Same zero-code handling as for Restipcfe, except that the code is formatted
					// by Str in four positions rather than three.
					if ( ( AV78GXV8 > 0 ) && ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV78GXV8 ) && (0==((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden) )
					{
						((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden = (short)(Math.Round(NumberUtil.Val( cmbavCtlresxmlorden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden), 4, 0))), "."), 18, MidpointRounding.ToEven));
					}
				}
			}
			// The value is Str with four positions, trimmed, so code 42 is passed as "42". It must
			// match an item value in the list for the combo to show it selected.
			Grid4Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlresxmlorden,(String)cmbavCtlresxmlorden_Internalname,(String)StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden), 4, 0)),(short)1,(String)cmbavCtlresxmlorden_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)1,cmbavCtlresxmlorden.Enabled,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,282);\"",(String)"",(bool)(true),(short)1});
			cmbavCtlresxmlorden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden), 4, 0));
			// As with the first combo, the item list is sent to the client after CurrentValue is
			// set.
			AssignProp("", false, cmbavCtlresxmlorden_Internalname, "Values", cmbavCtlresxmlorden.ToJavascriptSource(), !bGXsfl_252_Refreshing);
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Subfile cell */
			Grid4Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"Grid1Container"});
			// Each Grid4 row hosts its own Grid1. An Ajax call gets a new GXWebGrid for this row,
			// while a full page reuses the existing container after Clear, so rows from the
			// previous Grid4 row do not carry over.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container = new GXWebGrid( context);
			}
			else
			{
				Grid1Container.Clear();
			}
			// The nested grid takes the page's nGXWrapped setting before StartGridControl285 and
			// RF9B8 run, in that order, to start and fill it.
			Grid1Container.SetWrapped(nGXWrapped);
			StartGridControl285( ) ;
			RF9B8( ) ;
			// The stored count is one less than the final nGXsfl_285_idx; if the index ends at 5,
			// 4 is stored.
			nRC_GXsfl_285 = (int)(nGXsfl_285_idx-1);
			// GXCCtl is reused as a hidden field name keyed by the outer row, for example
			// nRC_GXsfl_285_0007, so each Grid4 row keeps its own nested count. The value is
			// written in eight positions.
			GXCCtl = "nRC_GXsfl_285_" + sGXsfl_252_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_285), 8, 0, ",", "")));
			// Wrapped mode only closes the table. Otherwise the grid's data goes out in fields
			// suffixed with the outer row. A non-Ajax render gets the full JavaScript source, and
			// an Ajax call attaches the grid to Grid4Row.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>");
			}
			else
			{
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid1ContainerData" + "_"+sGXsfl_252_idx, Grid1Container.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					Grid4Row.AddGrid("Grid1", Grid1Container);
				}
				// Ajax and SPA requests write the values field through gx_hidden_field. A plain
				// page gets a literal input tag named Grid1ContainerDataV_ plus the suffix, with
				// the value inside single quotes.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV" + "_"+sGXsfl_252_idx, Grid1Container.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV_"+sGXsfl_252_idx+"\""+" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
				}
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Subfile cell */
			Grid4Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"Grid2Container"});
			// Same nested-grid sequence for Grid2: a new or cleared container,
			// StartGridControl305, then RF9B7.
			if ( isAjaxCallMode( ) )
			{
				Grid2Container = new GXWebGrid( context);
			}
			else
			{
				Grid2Container.Clear();
			}
			Grid2Container.SetWrapped(nGXWrapped);
			StartGridControl305( ) ;
			RF9B7( ) ;
			// Count and hidden field follow the Grid1 rule, using nGXsfl_305_idx and names such as
			// nRC_GXsfl_305_0007.
			nRC_GXsfl_305 = (int)(nGXsfl_305_idx-1);
			GXCCtl = "nRC_GXsfl_305_" + sGXsfl_252_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_305), 8, 0, ",", "")));
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>");
			}
			else
			{
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid2ContainerData" + "_"+sGXsfl_252_idx, Grid2Container.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					Grid4Row.AddGrid("Grid2", Grid2Container);
				}
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV" + "_"+sGXsfl_252_idx, Grid2Container.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid2ContainerDataV_"+sGXsfl_252_idx+"\""+" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
				}
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			/* Div Control */
			Grid4Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Subfile cell */
			Grid4Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"Grid3Container"});
			// Same nested-grid sequence for Grid3: a new or cleared container,
			// StartGridControl312, then RF9B6.
			if ( isAjaxCallMode( ) )
			{
				Grid3Container = new GXWebGrid( context);
			}
			else
			{
				Grid3Container.Clear();
			}
			Grid3Container.SetWrapped(nGXWrapped);
			StartGridControl312( ) ;
			RF9B6( ) ;
			// As above, the count is one less than the final nGXsfl_312_idx and is stored under
			// nRC_GXsfl_312_ plus the outer row suffix.
			nRC_GXsfl_312 = (int)(nGXsfl_312_idx-1);
			GXCCtl = "nRC_GXsfl_312_" + sGXsfl_252_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_312), 8, 0, ",", "")));
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>");
			}
			else
			{
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid3ContainerData" + "_"+sGXsfl_252_idx, Grid3Container.ToJavascriptSource());
				}
				if ( isAjaxCallMode( ) )
				{
					Grid4Row.AddGrid("Grid3", Grid3Container);
				}
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "Grid3ContainerDataV" + "_"+sGXsfl_252_idx, Grid3Container.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid3ContainerDataV_"+sGXsfl_252_idx+"\""+" value='"+Grid3Container.GridValuesHidden()+"'/>") ;
				}
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("cell");
			}
			if ( Grid4Container.GetWrapped() == 1 )
			{
				Grid4Container.CloseTag("row");
			}
			/* Div Control */
			Grid4Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrid4_Linesclass,(String)""});
			// Called only after every cell, row and nested grid of this Grid4 row has been added.
			sendrow_252530( ) ;
		}
	}
}
