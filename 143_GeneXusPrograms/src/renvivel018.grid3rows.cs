/*
 * Renders one row of grid 83 (Grid3) for the entry of AV6SDTEnvioCFERetorno.gxTpr_Listacfe at
 * index AV106GXV5. The row index nGXsfl_83_idx and the entry index AV106GXV5 must already point at
 * the current row. The method first picks the line CSS class and background from
 * subGrid3_Backcolorstyle. It then adds a stack of label/value sub-rows to Grid3Row: type combo,
 * series, number, status combo, message code, message description, printed representation, and the
 * label for the query date/time. From that point it hands off to sendrow_83530 for the rest of the
 * row. Closing tags are written only when Grid3Container reports wrapped mode.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Store;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Rest;
using GeneXus.WebSocket;
using System.Net.Security;
using System.Net.WebSockets;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Handlers;
using System.Security.Cryptography.X509Certificates;
using System.Web.SessionState;
namespace GeneXus.Programs {
				public partial class renvivel018 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void sendrow_835( )
			{
				// Builds the four-digit, zero-padded row suffix used in control names, focus
				// handlers and the data-gxrow attribute. For example, index 7 becomes "7" after
				// LTrimStr and then "0007" after PadL.
				sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
				// Per-row control setup and WB310 run before a fresh row object is taken from
				// Grid3Container, so everything added below goes into this new row.
				SubsflControlProps_835( ) ;
				WB310( ) ;
				Grid3Row = GXWebRow.GetNew(context,Grid3Container);
				// Chooses subGrid3_Backstyle, subGrid3_Backcolor and subGrid3_Linesclass from the
				// grid's background style (0 to 3). If the style is any other value, these fields
				// keep whatever they held from the previous row.
				if ( subGrid3_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid3_Backstyle = 0;
					// The class suffix is added only when a base class is set. With an empty base
					// class, subGrid3_Linesclass is left unchanged.
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Odd";
					}
				}
				else if ( subGrid3_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrid3_Backstyle = 0;
					// Uniform style gives every row the same color, copied from
					// subGrid3_Allbackcolor.
					subGrid3_Backcolor = subGrid3_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Uniform";
					}
				}
				else if ( subGrid3_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrid3_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Odd";
					}
					// Header style uses the "Odd" class and a fixed 0xFFFFFF color for every row,
					// whatever the index.
					subGrid3_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrid3_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrid3_Backstyle = 1;
					// Report style alternates by row index parity. Index 4 gives color 0x0 and
					// class suffix "Even". Index 5 gives 0xFFFFFF and "Odd".
					if ( (short)(nGXsfl_83_idx%2) == 0 )
					{
						subGrid3_Backcolor = (int)(0x0);
						if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
						{
							subGrid3_Linesclass = subGrid3_Class+"Even";
						}
					}
					else
					{
						subGrid3_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
						{
							subGrid3_Linesclass = subGrid3_Class+"Odd";
						}
					}
				}
				// In wrapped mode the opening table row is written straight to the response. It
				// carries the line class and the padded index, e.g. data-gxrow="0007".
				if ( Grid3Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr class=\""+subGrid3_Linesclass+"\" style=\""+""+"\" data-gxrow=\""+sGXsfl_83_idx+"\">") ;
				}
				/* Table start */
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				// Each field follows the same pattern: a sub-row and a cell holding a TextBlock
				// label, then a second cell holding the value control. Cells and sub-rows are
				// closed explicitly only in wrapped mode.
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				// Label for the document type sub-row; the literal "CFETipo" is passed as the
				// label text.
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock8_Internalname,"CFETipo","","",lblTextblock8_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 88,'',false,'" + sGXsfl_83_idx + "',83)\"";
				// The type combo is filled only when it is still empty and the request is an Ajax
				// call. Its name is then made row-specific, e.g. "CTLCFETIPO_0007". Otherwise the
				// combo's existing items are reused.
				if ( ( cmbavCtlcfetipo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "CTLCFETIPO_" + sGXsfl_83_idx;
					cmbavCtlcfetipo.Name = GXCCtl;
					cmbavCtlcfetipo.WebTags = "";
					// Code/description pairs for the document types. The codes are what the combo
					// stores; they are compared against the entry's Cfetipo rendered as text.
					cmbavCtlcfetipo.addItem("101", "e-Ticket", 0);
					cmbavCtlcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
					cmbavCtlcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
					cmbavCtlcfetipo.addItem("111", "e-Factura", 0);
					cmbavCtlcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
					cmbavCtlcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
					cmbavCtlcfetipo.addItem("151", "e-Boleta De Entrada", 0);
					cmbavCtlcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
					cmbavCtlcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
					cmbavCtlcfetipo.addItem("181", "e-Remito", 0);
					cmbavCtlcfetipo.addItem("182", "e-Resguardo", 0);
					cmbavCtlcfetipo.addItem("121", "e-Factura de Exportación", 0);
					cmbavCtlcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
					cmbavCtlcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
					cmbavCtlcfetipo.addItem("124", "e-Remito de Exportación", 0);
					cmbavCtlcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
					cmbavCtlcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
					cmbavCtlcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
					cmbavCtlcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
					cmbavCtlcfetipo.addItem("211", "e-Factura en Contingencia", 0);
					cmbavCtlcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
					cmbavCtlcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
					cmbavCtlcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
					cmbavCtlcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
					cmbavCtlcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
					cmbavCtlcfetipo.addItem("281", "e-Remito en Contingencia", 0);
					cmbavCtlcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
					cmbavCtlcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
					cmbavCtlcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
					cmbavCtlcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
					cmbavCtlcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
					cmbavCtlcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCtlcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCtlcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCtlcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbavCtlcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbavCtlcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					// This check is always true here, because items were just added. The nested
					// guards keep the index within 1..Count of the list before Item is used.
					if ( cmbavCtlcfetipo.ItemCount > 0 )
					{
						if ( AV106GXV5 > 0 )
						{
							if ( AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count >= AV106GXV5 )
							{
								// A zero type in the entry is replaced by whatever getValidValue
								// returns for "0", parsed back to a short. This step writes into
								// the shared AV6SDTEnvioCFERetorno data, not just into the
								// control.
								if ( AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfetipo == 0 )
								{
									AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfetipo = (short)(NumberUtil.Val( cmbavCtlcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfetipo), 3, 0))), "."));
								}
							}
						}
					}
				}
				/* ComboBox */
				Grid3Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCtlcfetipo,(String)cmbavCtlcfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfetipo), 3, 0)),(short)1,(String)cmbavCtlcfetipo_Jsonclick,(short)0,"'',false,''","int","",(short)1,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,88);\"","",(bool)true,(short)1});
				// CurrentValue uses the same text as the rendered value (Str with width 3 and no
				// decimals, trimmed). Type 111 becomes "111".
				cmbavCtlcfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfetipo), 3, 0));
				// Sends the combo's item list to the client as the "Values" property. The last
				// argument is false while grid 83 is refreshing.
				AssignProp("", false, cmbavCtlcfetipo_Internalname, "Values", (String)(cmbavCtlcfetipo.ToJavascriptSource()), !bGXsfl_83_Refreshing);
				// The value cell is closed before the sub-row, keeping tags nested in wrapped
				// mode.
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the series, using the same line class as the other sub-rows.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock9_Internalname,"CFESerie","","",lblTextblock9_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_83_idx + "',83)\"";
				ROClassString = "Attribute";
				// Series edit field. The display text goes through the "@!" picture, and the
				// client upper-cases the input on change and on blur. The numeric arguments 2 set
				// the field's size and length.
				Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfeserie_Internalname,(String)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfeserie,StringUtil.RTrim( context.localUtil.Format( ((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfeserie, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,93);\"","'',false,''","","","","",edtavCtlcfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)83,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the document number.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock10_Internalname,"CFENro","","",lblTextblock10_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 98,'',false,'" + sGXsfl_83_idx + "',83)\"";
				ROClassString = "Attribute";
				// Number edit field. NToC gives the raw value with 7 digits and no decimals; the
				// "ZZZZZZ9" picture gives the display text. Both are left-trimmed, so 1234 shows
				// as "1234" and 0 shows as "0". The browser checks input as an integer.
				Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfenro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfenro), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfenro), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,98);\"","'',false,''","","","","",edtavCtlcfenro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)1,(short)0,"text","1",(short)7,"chr",(short)1,"row",(short)7,(short)0,(short)0,(short)83,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the status.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock11_Internalname,"CFEStatus","","",lblTextblock11_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 103,'',false,'" + sGXsfl_83_idx + "',83)\"";
				// Same lazy fill as the type combo, named e.g. "CTLCFESTATUS_0007". The status
				// value is rendered with Str width 2, so 5 becomes "5" and selects "Autorizado".
				if ( ( cmbavCtlcfestatus.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "CTLCFESTATUS_" + sGXsfl_83_idx;
					cmbavCtlcfestatus.Name = GXCCtl;
					cmbavCtlcfestatus.WebTags = "";
					cmbavCtlcfestatus.addItem("1", "Importado", 0);
					cmbavCtlcfestatus.addItem("2", "Firmado", 0);
					cmbavCtlcfestatus.addItem("3", "Rechazado", 0);
					cmbavCtlcfestatus.addItem("4", "Enviado DGI", 0);
					cmbavCtlcfestatus.addItem("5", "Autorizado", 0);
					cmbavCtlcfestatus.addItem("6", "Anulado", 0);
					cmbavCtlcfestatus.addItem("7", "Aceptado", 0);
					cmbavCtlcfestatus.addItem("8", "Rechazado por la DGI", 0);
					cmbavCtlcfestatus.addItem("9", "En digitación", 0);
					if ( cmbavCtlcfestatus.ItemCount > 0 )
					{
						if ( AV106GXV5 > 0 )
						{
							if ( AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Count >= AV106GXV5 )
							{
								// A zero status is replaced by the parsed result of
								// getValidValue("0"), under the same index-bound guards as the
								// type.
								if ( AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfestatus == 0 )
								{
									AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfestatus = (short)(NumberUtil.Val( cmbavCtlcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfestatus), 2, 0))), "."));
								}
							}
						}
					}
				}
				/* ComboBox */
				Grid3Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCtlcfestatus,(String)cmbavCtlcfestatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfestatus), 2, 0)),(short)1,(String)cmbavCtlcfestatus_Jsonclick,(short)0,"'',false,''","int","",(short)1,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,103);\"","",(bool)true,(short)1});
				// Sets the selected status to the same trimmed text that was rendered.
				cmbavCtlcfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5).gxTpr_Cfestatus), 2, 0));
				// Pushes the status combo's items to the client. This is skipped while grid 83 is
				// refreshing, like the type combo.
				AssignProp("", false, cmbavCtlcfestatus_Internalname, "Values", (String)(cmbavCtlcfestatus.ToJavascriptSource()), !bGXsfl_83_Refreshing);
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the message code.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock12_Internalname,"CFEMsgCod","","",lblTextblock12_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 108,'',false,'" + sGXsfl_83_idx + "',83)\"";
				ROClassString = "Attribute";
				// Message code edit field, 3 digits with the "ZZ9" picture. Code 42 formats as "
				// 42" and is trimmed to "42". Input is validated as an integer on the client.
				Grid3Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfemsgcod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfemsgcod), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfemsgcod), "ZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,108);\"","'',false,''","","","","",edtavCtlcfemsgcod_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,(short)1,(short)0,"text","1",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)83,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the message description.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock13_Internalname,"CFEMsgDsc","","",lblTextblock13_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 113,'',false,'" + sGXsfl_83_idx + "',83)\"";
				// ClassString and StyleString are shared fields and are reset before each textarea
				// is added.
				ClassString = "Attribute";
				StyleString = "";
				// The message description goes into a textarea of 80 columns by 10 rows. It is
				// passed the string "5000" alongside the other settings.
				Grid3Row.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfemsgdsc_Internalname,(String)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cfemsgdsc,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,113);\"",(short)0,(short)1,(short)1,(short)0,(short)80,"chr",(short)10,"row",(short)1,StyleString,ClassString,"","","5000",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'',false,''",(short)0,""});
				/* End cell */
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// A new sub-row for the printed representation text.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock14_Internalname,"CFERepImpressa","","",lblTextblock14_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				/* Subfile cell */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 118,'',false,'" + sGXsfl_83_idx + "',83)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The printed representation also uses an 80×10 textarea, here passed "999999999"
				// in the same argument position.
				Grid3Row.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcferepimpressa_Internalname,(String)((SdtSDTEnvioCFERetorno_CFE)AV6SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV106GXV5)).gxTpr_Cferepimpressa,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,118);\"",(short)0,(short)1,(short)1,(short)0,(short)80,"chr",(short)10,"row",(short)1,StyleString,ClassString,"","","999999999",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'',false,''",(short)0,""});
				/* End cell */
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("row");
				}
				// Starts the last sub-row handled here: the query date/time label.
				Grid3Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid3_Linesclass,""});
				Grid3Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
				// Only the label is added. The value cell for this field is not created in this
				// method.
				Grid3Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock15_Internalname,"CFEFechaHoraConsulta","","",lblTextblock15_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
				// The label cell is closed before handing off, so sendrow_83530 starts with the
				// next cell of the same sub-row.
				if ( Grid3Container.GetWrapped() == 1 )
				{
					Grid3Container.CloseTag("cell");
				}
				// Continues building the same Grid3Row with the remaining fields. This call must
				// come last, because it relies on the row, the line class and the padded index
				// prepared above.
				sendrow_83530( ) ;
			}

		}

	}
