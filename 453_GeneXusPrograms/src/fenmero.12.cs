/*
 * Renders one row of Grid1 into the page's grid container, and only while the current row index
 * still fits on the page. It first chooses a CSS line class and background settings from the
 * grid's back-color style and the row parity. It then adds each column to a new row object:
 * editable variables, three combo boxes for type, status and processing, and read-only fields for
 * series, number, date and company name. When the container is wrapped it also writes raw
 * table-cell markup. Finally it advances the shared row counter and its zero-padded text form so
 * the next call works on the following row.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds and appends the row at nGXsfl_522_idx, then moves the index on. It reads and
		/// writes shared fields such as subGrid1_Linesclass, TempTags and ROClassString, so their
		/// values carry over from one call to the next. When the grid class is empty, the line
		/// class keeps whatever the previous row left in it.
		/// </summary>
		protected void sendrow_5222( )
		{
			// Runs with the index the caller left in nGXsfl_522_idx, before any column of this row
			// is built, and WB0A0 runs before the row object exists.
			SubsflControlProps_5222( ) ;
			WB0A0( ) ;
			// A zero row setting lets every call emit a row. Otherwise rows are emitted only up to
			// the per-page count: with 10 records per page, index 11 skips the whole body, so the
			// counter is not advanced either.
			if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_522_idx <= subGrid1_Recordsperpage( ) ) )
			{
				// A fresh row object is created for each call, and all column properties below are
				// attached to it before it is added to the container.
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// Style 0 sets no background style, and every row gets the "Odd" suffix on the
				// grid class, so all rows look the same.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					// Style 1 paints every row with the grid's single all-rows color and uses the
					// "Uniform" class suffix.
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					// Style 2 turns the background style on but forces the row color to 0 and
					// still uses the "Odd" suffix for every row.
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = 0;
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1;
					// Style 3 alternates by row index parity: index 4 gets class+"Even" and index
					// 5 gets class+"Odd". The back color is 0 in both branches, so only the class
					// differs.
					if ( ( nGXsfl_522_idx % 2 ) == 0 )
					{
						subGrid1_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = 0;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				// The raw row tag is written only in wrapped mode, and its gxrow attribute carries
				// the padded index, for example "0003".
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_522_idx+"\">") ;
				}
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The cell background comes from the column's own back color, independent of
					// the line class chosen above.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCfetipogrid_Backcolor)+">") ;
				}
				TempTags = " ";
				// The onfocus handler is attached only when the column is both enabled and
				// visible. In every other case TempTags is just blanks.
				TempTags = TempTags + (((edtavCfetipogrid_Enabled!=0)&&(edtavCfetipogrid_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 523,'',false,'"+sGXsfl_522_idx+"',522)\"" : " ");
				// The read-only class is the same line class, so disabled cells keep the row's
				// odd/even styling.
				ROClassString = subGrid1_Linesclass;
				// The type-grid variable becomes an edit column. Its click event name gets the row
				// suffix (e.g. "EVCFETIPOGRID.CLICK.0003"), so the event can tell which row was
				// clicked. onchange and onblur are added under the same enabled-and-visible rule
				// as onfocus.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfetipogrid_Internalname,(string)AV32CFETipoGrid,(String)"",(String)TempTags+((edtavCfetipogrid_Enabled!=0)&&(edtavCfetipogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavCfetipogrid_Enabled!=0)&&(edtavCfetipogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,523);\"" : " "),(String)"'',false,'EVCFETIPOGRID.CLICK."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfetipogrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtavCfetipogrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavCfetipogrid_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)edtavCfetipogrid_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The combo cells that follow are written with display:none, so in wrapped
					// mode these three columns are hidden in the page.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
				}
				/* ComboBox */
				if ( ( nGXsfl_522_idx == 1 ) && this.isAjaxCallMode( ) )
				{
					// Items are loaded only while rendering the first row of an Ajax call, and the
					// control is named with that row's suffix ("CFETIPO_0001"). Later rows reuse
					// the same combo object with its items already present.
					GXCCtl = "CFETIPO_" + sGXsfl_522_idx ;
					cmbCFEtipo.Name = GXCCtl ;
					cmbCFEtipo.WebTags = "" ;
					cmbCFEtipo.addItem("101", "e-Ticket", 0);
					cmbCFEtipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
					cmbCFEtipo.addItem("103", "Nota de Débito de e-Ticket", 0);
					cmbCFEtipo.addItem("111", "e-Factura", 0);
					cmbCFEtipo.addItem("112", "Nota de Crédito de e-Factura", 0);
					cmbCFEtipo.addItem("113", "Nota de Débito de e-Factura", 0);
					cmbCFEtipo.addItem("151", "e-Boleta", 0);
					cmbCFEtipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
					cmbCFEtipo.addItem("153", "Nota de Débito de e-Boleta", 0);
					cmbCFEtipo.addItem("181", "e-Remito", 0);
					cmbCFEtipo.addItem("182", "e-Resguardo", 0);
					cmbCFEtipo.addItem("121", "e-Factura de Exportación", 0);
					cmbCFEtipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
					cmbCFEtipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
					cmbCFEtipo.addItem("124", "e-Remito de Exportación", 0);
					cmbCFEtipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
					cmbCFEtipo.addItem("201", "e-Ticket en Contingencia", 0);
					cmbCFEtipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
					cmbCFEtipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
					cmbCFEtipo.addItem("211", "e-Factura en Contingencia", 0);
					cmbCFEtipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
					cmbCFEtipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
					cmbCFEtipo.addItem("251", "e-Boleta en contingencia", 0);
					cmbCFEtipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
					cmbCFEtipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
					cmbCFEtipo.addItem("281", "e-Remito en Contingencia", 0);
					cmbCFEtipo.addItem("282", "e-Resguardo en Contingencia", 0);
					cmbCFEtipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
					cmbCFEtipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
					cmbCFEtipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
					cmbCFEtipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
					cmbCFEtipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbCFEtipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbCFEtipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbCFEtipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbCFEtipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbCFEtipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					// Once items exist, A26CFEtipo is replaced by what getValidValue returns for
					// its 3-digit text (e.g. 111 -> "111"), parsed back to a short.
					if ( cmbCFEtipo.ItemCount > 0 )
					{
						A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
					}
				}
				// The combo column receives the trimmed code text as its value and a 475 px width.
				// The "Attribute" class is used here rather than the line class.
				Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbCFEtipo),(String)cmbCFEtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)),(short)1,(String)cmbCFEtipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)475,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)true});
				// CurrentValue is set after the column is added and is refreshed on every row,
				// because the same combo object serves all rows.
				cmbCFEtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0));
				// The combo's item list is sent in the Ajax response as its "Values" property on
				// every row, not only on the row where items were loaded.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCFEtipo_Internalname, "Values", (String)(cmbCFEtipo.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
				}
				/* ComboBox */
				if ( ( nGXsfl_522_idx == 1 ) && this.isAjaxCallMode( ) )
				{
					// The status combo follows the same first-row loading rule as the type combo,
					// with codes 1 to 9.
					GXCCtl = "CFESTATUS_" + sGXsfl_522_idx ;
					cmbCFEStatus.Name = GXCCtl ;
					cmbCFEStatus.WebTags = "" ;
					cmbCFEStatus.addItem("1", "Importado", 0);
					cmbCFEStatus.addItem("2", "Firmado", 0);
					cmbCFEStatus.addItem("3", "Rechazado", 0);
					cmbCFEStatus.addItem("4", "Enviado DGI", 0);
					cmbCFEStatus.addItem("5", "Autorizado", 0);
					cmbCFEStatus.addItem("6", "Anulado", 0);
					cmbCFEStatus.addItem("7", "Aceptado", 0);
					cmbCFEStatus.addItem("8", "Rechazado por la DGI", 0);
					cmbCFEStatus.addItem("9", "En digitación", 0);
					if ( cmbCFEStatus.ItemCount > 0 )
					{
						// Status is formatted with width 2 before validation, so "9" and a
						// two-digit value both fit the text form.
						A29CFEStatus = (short)(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."));
					}
				}
				// Unlike the other two combos, the status column takes the row's line class
				// instead of "Attribute", so it follows the odd/even styling.
				Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbCFEStatus),(String)cmbCFEStatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0)),(short)1,(String)cmbCFEStatus_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)167,(String)"px",(short)0,(String)"px",(String)"",(String)subGrid1_Linesclass,(String)"",(String)"",(String)"",(bool)true});
				cmbCFEStatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCFEStatus_Internalname, "Values", (String)(cmbCFEStatus.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
				}
				/* ComboBox */
				if ( ( nGXsfl_522_idx == 1 ) && this.isAjaxCallMode( ) )
				{
					// The processing combo has only two codes, 1 and 2, and uses the same
					// first-row Ajax loading rule.
					GXCCtl = "CFEPROCESSAMENTO_" + sGXsfl_522_idx ;
					cmbCFEProcessamento.Name = GXCCtl ;
					cmbCFEProcessamento.WebTags = "" ;
					cmbCFEProcessamento.addItem("1", "Pendente", 0);
					cmbCFEProcessamento.addItem("2", "Processado", 0);
					if ( cmbCFEProcessamento.ItemCount > 0 )
					{
						// A one-digit width is enough here because both item codes are single
						// digits.
						A480CFEProcessamento = (short)(NumberUtil.Val( cmbCFEProcessamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A480CFEProcessamento), 1, 0))), "."));
					}
				}
				// The processing column is 109 px wide and uses the "Attribute" class, like the
				// type combo.
				Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbCFEProcessamento),(String)cmbCFEProcessamento_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A480CFEProcessamento), 1, 0)),(short)1,(String)cmbCFEProcessamento_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)109,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)true});
				cmbCFEProcessamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A480CFEProcessamento), 1, 0));
				// This refreshes the processing item list in the response for the current row, as
				// with the other two combos.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbCFEProcessamento_Internalname, "Values", (String)(cmbCFEProcessamento.ToJavascriptSource()));
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// Each visible cell below opens with its column's own back color in wrapped
					// mode.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtCFESerie_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The series value is passed raw and also formatted with the "@!" picture. It is
				// read-only (enabled 0), and clicking it raises the row-suffixed 'DETALHES' event.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFESerie_Internalname,(string)A27CFESerie,StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")),(String)"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtCFESerie_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtCFESerie_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtCFESerie_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)-1,(bool)true,(String)"Serie",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtCFENumero_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The number is sent as up to 7 digits with no thousands separator and displayed
				// with "ZZZZZZ9": 42 becomes "42", not "0000042". The column is right aligned.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFENumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")),context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"),(String)"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtCFENumero_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtCFENumero_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtCFENumero_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)0,(bool)true,(String)"NroCFE",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtCFEDatEmiss_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The emission date uses the "99/99/9999" picture for both the value and the
				// displayed text, and it also raises 'DETALHES' on click.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFEDatEmiss_Internalname,context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"),context.localUtil.Format( A32CFEDatEmiss, "99/99/9999"),(String)"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtCFEDatEmiss_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtCFEDatEmiss_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtCFEDatEmiss_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)0,(bool)true,(String)"Data",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtCFERcpRazSocial_Backcolor)+">") ;
				}
				ROClassString = subGrid1_Linesclass;
				// The company name has no separate formatted text, allows up to 150 characters, is
				// read-only, and opens the same details event.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFERcpRazSocial_Internalname,(string)A51CFERcpRazSocial,(String)"",(String)"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtCFERcpRazSocial_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtCFERcpRazSocial_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtCFERcpRazSocial_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)-1,(bool)true,(String)"RazaoSocial",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
				}
				TempTags = " ";
				// The amount-to-pay variable follows the enabled-and-visible rule for its focus,
				// change and blur handlers.
				TempTags = TempTags + (((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 531,'',false,'"+sGXsfl_522_idx+"',522)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// Although the amount is an editable variable, clicking it raises the same
				// 'DETALHES' event as the read-only data columns.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTotmntpagar_Internalname,AV131TotMntPagar,(String)"",(String)TempTags+((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,531);\"" : " "),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTotmntpagar_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtavTotmntpagar_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)edtavTotmntpagar_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)522,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"right"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCfestatusgrid_Backcolor)+">") ;
				}
				TempTags = " ";
				// The status-grid variable gets focus handlers only when it is enabled and
				// visible, like the other variables.
				TempTags = TempTags + (((edtavCfestatusgrid_Enabled!=0)&&(edtavCfestatusgrid_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 532,'',false,'"+sGXsfl_522_idx+"',522)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// The status text is passed as both value and display text, in "Html" format. It
				// uses a dedicated column class and a 120 px width, and its click raises a
				// row-suffixed VCFESTATUSGRID event.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfestatusgrid_Internalname,(String)AV33CFEStatusGrid,(String)AV33CFEStatusGrid,(String)TempTags+((edtavCfestatusgrid_Enabled!=0)&&(edtavCfestatusgrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavCfestatusgrid_Enabled!=0)&&(edtavCfestatusgrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,532);\"" : " "),(String)"'',false,'EVCFESTATUSGRID.CLICK."+sGXsfl_522_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfestatusgrid_Jsonclick,(short)5,(String)subGrid1_Linesclass,(String)(((edtavCfestatusgrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavCfestatusgrid_Backcolor)+";")),(String)ROClassString,(String)edtavCfestatusgrid_Columnclass,(short)-1,(short)edtavCfestatusgrid_Enabled,(short)1,(String)"text",(String)"",(short)120,(String)"px",(short)11,(String)"px",(int)2097152,(short)0,(short)1,(short)522,(short)0,(short)0,(short)-1,(bool)true,(String)"Html",(String)"left"});
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
				}
				TempTags = " ";
				// The actions column builds its focus handler the same way, from its own enabled
				// and visible flags.
				TempTags = TempTags + (((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 533,'',false,'"+sGXsfl_522_idx+"',522)\"" : " ");
				ROClassString = subGrid1_Linesclass;
				// The actions variable has an empty click event string, so clicking the cell
				// raises no row event here. It is centered and allows up to 5000 characters.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV7Acoes,(String)"",(String)TempTags+((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onblur=\";gx.evt.onblur(this,533);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoes_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)(((edtavAcoes_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavAcoes_Backcolor)+";")),(String)ROClassString,(String)"",(short)-1,(short)edtavAcoes_Enabled,(short)1,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)522,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center"});
				// The row is appended only after all its columns are set, so the column order
				// above is the order of cells in the row.
				Grid1Container.AddRow(Grid1Row);
				// On the last page, stepping past the per-page count wraps the index back to 1.
				// With 10 per page, index 10 becomes 1 on the last page and 11 otherwise, and 11
				// then fails the check at the top on the next call.
				nGXsfl_522_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_522_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_522_idx+1);
				// The text index is the numeric index left-padded with zeros to four characters,
				// for example 7 -> "0007". This is the suffix used in the event names and control
				// names above.
				sGXsfl_522_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_522_idx), 4, 0), 4, "0");
				// Called again after the index moves, so whatever it prepares reflects the next
				// row before the following call.
				SubsflControlProps_5222( ) ;
			}
			/* End function sendrow_5222 */
		}
	}

}
