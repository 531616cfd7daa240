/*
 * Renders one row of the "Gridfila" grid of a web page. The method checks whether the row still
 * fits on the current page and picks the row's CSS class from the grid's background style. It then
 * adds one column after another to a new row object: a checkbox, several edit fields, two combo
 * boxes, two date-time fields and a hidden code column. Finally it appends the row to the grid
 * container and advances the shared row counter and its zero-padded string form. Each call relies
 * on `nGXsfl_127_idx` and `sGXsfl_127_idx` being in step. Both are used in the client event
 * handlers and control names for the row being built.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class pelnora119 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds the row at the current index `nGXsfl_127_idx` and leaves the counter pointing at
		/// the next row. The values shown come from the `AV...` fields, so these must be loaded for
		/// the current record before the call.
		/// </summary>
		protected void sendrow_1272( )
		{
			// Runs before any column is added, with the current index, and again at the end after
			// the index has moved. That keeps the per-row control settings matched to the row
			// being rendered.
			SubsflControlProps_1272( ) ;
			WBD40( ) ;
			// A zero `subGridfila_Rows` lets every row through. Otherwise a row is emitted only
			// while the index is within the page size. For example, with 10 records per page,
			// index 10 is rendered and index 11 is skipped entirely.
			if ( ( subGridfila_Rows * 1 == 0 ) || ( nGXsfl_127_idx <= subGridfila_Recordsperpage( ) ) )
			{
				GridfilaRow = GXWebRow.GetNew(context,GridfilaContainer);
				// The background style (0 to 3) decides the line class suffix and back color. With
				// class "Grid", style 0 gives "GridOdd" and style 1 gives "GridUniform".
				if ( subGridfila_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGridfila_Backstyle = 0;
					// When the grid class is empty, `subGridfila_Linesclass` is not reassigned, so
					// it keeps whatever value it already had.
					if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
					{
						subGridfila_Linesclass = subGridfila_Class+"Odd";
					}
				}
				else if ( subGridfila_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGridfila_Backstyle = 0;
					// Uniform style copies one shared color to every row instead of varying it per
					// line.
					subGridfila_Backcolor = subGridfila_Allbackcolor;
					if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
					{
						subGridfila_Linesclass = subGridfila_Class+"Uniform";
					}
				}
				else if ( subGridfila_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGridfila_Backstyle = 1;
					if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
					{
						subGridfila_Linesclass = subGridfila_Class+"Odd";
					}
					// Header style resets the back color to zero and uses the same "Odd" class on
					// every row.
					subGridfila_Backcolor = (int)(0x0);
				}
				else if ( subGridfila_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGridfila_Backstyle = 1;
					// Report style alternates by index parity. Index 2 gets the "Even" suffix and
					// index 3 gets "Odd". Both branches set the back color to zero, so only the
					// class differs.
					if ( ((int)((nGXsfl_127_idx) % (2))) == 0 )
					{
						subGridfila_Backcolor = (int)(0x0);
						if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
						{
							subGridfila_Linesclass = subGridfila_Class+"Even";
						}
					}
					else
					{
						subGridfila_Backcolor = (int)(0x0);
						if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
						{
							subGridfila_Linesclass = subGridfila_Class+"Odd";
						}
					}
				}
				// Raw `<tr>`/`<td>` markup is written only when the container is wrapped. The row
				// carries its padded index in the `gxrow` attribute.
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGridfila_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_127_idx+"\">") ;
				}
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
				}
				// The focus handler is attached only when the checkbox is both enabled and
				// visible; otherwise the tag text is a single space. The number passed to
				// `gx.evt.onfocus` differs per column, running from 128 to 137 across the columns
				// below.
				TempTags = " " + ((chkavGrdselecionado.Enabled!=0)&&(chkavGrdselecionado.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 128,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				/* Check box */
				ClassString = "";
				StyleString = "";
				// The boolean is sent as text via `BoolToStr`. The click handler toggles between
				// the literals 'true' and 'false', matching the "true" checked value passed in the
				// same array.
				GridfilaRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavGrdselecionado_Internalname,StringUtil.BoolToStr( AV21GrdSelecionado),"","",(short)-1,chkavGrdselecionado.Enabled,"true","",StyleString,ClassString,"",TempTags+((chkavGrdselecionado.Enabled!=0)&&(chkavGrdselecionado.Visible!=0) ? " onclick=\"gx.fn.checkboxClick(128, this, 'true', 'false');gx.evt.onchange(this);\" " : " ")+((chkavGrdselecionado.Enabled!=0)&&(chkavGrdselecionado.Visible!=0) ? " onblur=\";gx.evt.onblur(this,128);\"" : " ")});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdfilsequencial_Enabled!=0)&&(edtavGrdfilsequencial_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 129,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// The value is passed twice: unformatted via `NToC` (10 digits, no decimals) and
				// formatted with picture "ZZZZZZZZZ9", which suppresses leading zeros. For
				// example, 42 becomes "42". The blur handler validates integer input.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdfilsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( AV6GrdFilSequencial, 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV6GrdFilSequencial, "ZZZZZZZZZ9")),TempTags+((edtavGrdfilsequencial_Enabled!=0)&&(edtavGrdfilsequencial_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdfilsequencial_Enabled!=0)&&(edtavGrdfilsequencial_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,129);\"" : " "),"'',false,''","","","","",edtavGrdfilsequencial_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdfilsequencial_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)0,true,"","right"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 130,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// The company text is passed with empty formatted-value slots, unlike the numeric
				// columns. It is the only column here with "RazaoSocial" in that trailing
				// argument.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdempresa_Internalname,(String)AV16GrdEmpresa,"","",TempTags+((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onblur=\";gx.evt.onblur(this,130);\"" : " "),"'',false,''","","","","",edtavGrdempresa_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdempresa_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)-1,true,"RazaoSocial","left"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 131,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcfetipo_str_Internalname,(String)AV22GrdCFEtipo_Str,"","",TempTags+((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,131);\"" : " "),"'',false,''","","","","",edtavGrdcfetipo_str_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdcfetipo_str_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)-1,true,"","left"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdcfeserie_Enabled!=0)&&(edtavGrdcfeserie_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// Picture "@!" upper-cases the displayed series. The client blur handler
				// upper-cases typed input too, so both sides agree. The length argument is 2.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcfeserie_Internalname,(String)AV9GrdCFESerie,StringUtil.RTrim( context.localUtil.Format( AV9GrdCFESerie, "@!")),TempTags+((edtavGrdcfeserie_Enabled!=0)&&(edtavGrdcfeserie_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcfeserie_Enabled!=0)&&(edtavGrdcfeserie_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,132);\"" : " "),"'',false,''","","","","",edtavGrdcfeserie_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdcfeserie_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)-1,true,"","left"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdcfenumero_Enabled!=0)&&(edtavGrdcfenumero_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// Same pattern as the first numeric column, but with 7 digits and picture
				// "ZZZZZZ9".
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( AV8GrdCFENumero, 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV8GrdCFENumero, "ZZZZZZ9")),TempTags+((edtavGrdcfenumero_Enabled!=0)&&(edtavGrdcfenumero_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcfenumero_Enabled!=0)&&(edtavGrdcfenumero_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,133);\"" : " "),"'',false,''","","","","",edtavGrdcfenumero_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdcfenumero_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)0,true,"","right"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((cmbavGrdfilstatus.Enabled!=0)&&(cmbavGrdfilstatus.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 134,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				/* ComboBox */
				GXCCtl = "vGRDFILSTATUS_" + sGXsfl_127_idx;
				cmbavGrdfilstatus.Name = GXCCtl;
				cmbavGrdfilstatus.WebTags = "";
				cmbavGrdfilstatus.addItem("N", "No procesado", 0);
				cmbavGrdfilstatus.addItem("E", "En proceso", 0);
				cmbavGrdfilstatus.addItem("C", "Completado", 0);
				cmbavGrdfilstatus.addItem("R", "Error", 0);
				if ( cmbavGrdfilstatus.ItemCount > 0 )
				{
					// Normalises the status through `getValidValue` before it is rendered and
					// stored as the current value.
					AV12GrdFilStatus = cmbavGrdfilstatus.getValidValue(AV12GrdFilStatus);
				}
				// The combo box column uses the "svchar" data type, and its value is right-trimmed
				// to match `CurrentValue` below.
				GridfilaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdfilstatus,(String)cmbavGrdfilstatus_Internalname,StringUtil.RTrim( AV12GrdFilStatus),(short)1,(String)cmbavGrdfilstatus_Jsonclick,(short)0,"'',false,''","svchar","",(short)-1,cmbavGrdfilstatus.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","", subGridfila_Linesclass,"",TempTags+((cmbavGrdfilstatus.Enabled!=0)&&(cmbavGrdfilstatus.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavGrdfilstatus.Enabled!=0)&&(cmbavGrdfilstatus.Visible!=0) ? " onblur=\";gx.evt.onblur(this,134);\"" : " "),"",true});
				cmbavGrdfilstatus.CurrentValue = StringUtil.RTrim( AV12GrdFilStatus);
				// Sends the combo's value list to the client as JavaScript source, so AJAX
				// responses carry the same options as the HTML render.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdfilstatus_Internalname, "Values", (String)(cmbavGrdfilstatus.ToJavascriptSource()));
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((cmbavGrdfiltipotarefa.Enabled!=0)&&(cmbavGrdfiltipotarefa.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				/* ComboBox */
				GXCCtl = "vGRDFILTIPOTAREFA_" + sGXsfl_127_idx;
				cmbavGrdfiltipotarefa.Name = GXCCtl;
				cmbavGrdfiltipotarefa.WebTags = "";
				cmbavGrdfiltipotarefa.addItem("1", "Envío de notificaciones", 0);
				cmbavGrdfiltipotarefa.addItem("2", "Comunicación entre empresas", 0);
				cmbavGrdfiltipotarefa.addItem("3", "Impresión del CFE", 0);
				cmbavGrdfiltipotarefa.addItem("4", "Envío de la anulación", 0);
				cmbavGrdfiltipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
				cmbavGrdfiltipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
				cmbavGrdfiltipotarefa.addItem("7", "Envío del acuse de recibo", 0);
				cmbavGrdfiltipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
				cmbavGrdfiltipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
				cmbavGrdfiltipotarefa.addItem("10", "Importación de Reporte Diario", 0);
				cmbavGrdfiltipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
				cmbavGrdfiltipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
				if ( cmbavGrdfiltipotarefa.ItemCount > 0 )
				{
					// The task type makes a round trip to validate it. The short is formatted with
					// `Str` (width 4, no decimals) and trimmed, checked by `getValidValue`, then
					// parsed back with `Val`. For example, 3 becomes "3" and is checked against
					// the keys "1" to "12".
					AV11GrdFilTipoTarefa = (short)(NumberUtil.Val( cmbavGrdfiltipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11GrdFilTipoTarefa), 4, 0))), "."));
				}
				// Declared as type "int", unlike the status combo. The value passed is the same
				// trimmed string used for `CurrentValue`.
				GridfilaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdfiltipotarefa,(String)cmbavGrdfiltipotarefa_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV11GrdFilTipoTarefa), 4, 0)),(short)1,(String)cmbavGrdfiltipotarefa_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavGrdfiltipotarefa.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","", subGridfila_Linesclass,"",TempTags+((cmbavGrdfiltipotarefa.Enabled!=0)&&(cmbavGrdfiltipotarefa.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavGrdfiltipotarefa.Enabled!=0)&&(cmbavGrdfiltipotarefa.Visible!=0) ? " onblur=\";gx.evt.onblur(this,135);\"" : " "),"",true});
				cmbavGrdfiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11GrdFilTipoTarefa), 4, 0));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdfiltipotarefa_Internalname, "Values", (String)(cmbavGrdfiltipotarefa.ToJavascriptSource()));
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdfilfchhorcreacion_Enabled!=0)&&(edtavGrdfilfchhorcreacion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 136,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// Both value slots use picture "99/99/99 99:99:99". On blur the client validates
				// the date in DMY order with the 'spa' language before firing the generic blur
				// event.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdfilfchhorcreacion_Internalname,context.localUtil.Format(AV14GrdFilFchHorCreacion, "99/99/99 99:99:99"),context.localUtil.Format( AV14GrdFilFchHorCreacion, "99/99/99 99:99:99"),TempTags+((edtavGrdfilfchhorcreacion_Enabled!=0)&&(edtavGrdfilfchhorcreacion_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdfilfchhorcreacion_Enabled!=0)&&(edtavGrdfilfchhorcreacion_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,136);\"" : " "),"'',false,''","","","","",edtavGrdfilfchhorcreacion_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdfilfchhorcreacion_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)0,true,"","right"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavGrdfilfchhorejecucion_Enabled!=0)&&(edtavGrdfilfchhorejecucion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 137,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
				ROClassString = subGridfila_Linesclass;
				// Same handling as the creation timestamp column, applied to the execution
				// timestamp.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdfilfchhorejecucion_Internalname,context.localUtil.Format(AV15GrdFilFchHorEjecucion, "99/99/99 99:99:99"),context.localUtil.Format( AV15GrdFilFchHorEjecucion, "99/99/99 99:99:99"),TempTags+((edtavGrdfilfchhorejecucion_Enabled!=0)&&(edtavGrdfilfchhorejecucion_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdfilfchhorejecucion_Enabled!=0)&&(edtavGrdfilfchhorejecucion_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,137);\"" : " "),"'',false,''","","","","",edtavGrdfilfchhorejecucion_Jsonclick,(short)0,subGridfila_Linesclass,"",ROClassString,"",(short)-1,edtavGrdfilfchhorejecucion_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)0,true,"","right"});
				if ( GridfilaContainer.GetWrapped() == 1 )
				{
					// This cell is hidden with `display:none` but is still added to the row, so
					// the company code travels with each row without being shown.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" style=\"display:none;\">") ;
				}
				ROClassString = "Attribute";
				// The hidden code column uses the fixed class "Attribute" instead of the line
				// class and has no focus, change or blur tags. Its formatted text is left-trimmed
				// only when the control is enabled.
				GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( AV5GrdEmpCodigo, 10, 0, ",", "")),(edtavGrdempcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV5GrdEmpCodigo, "ZZZZZZZZZ9")) : context.localUtil.Format( AV5GrdEmpCodigo, "ZZZZZZZZZ9"),"","'',false,''","","","","",edtavGrdempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"",(short)0,edtavGrdempcodigo_Enabled,(short)0,"text","",(short)122,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)127,(short)1,(short)-1,(short)0,true,"","right"});
				// The row goes into the container only after every column has been added. The
				// column order above is the order the cells appear in.
				GridfilaContainer.AddRow(GridfilaRow);
				// Advances the index for the next call. On the last page, going past the page size
				// wraps it back to 1. With 10 per page and index 10, the next value is 1 on the
				// last page and 11 otherwise.
				nGXsfl_127_idx = (short)(((subGridfila_Islastpage==1)&&(nGXsfl_127_idx+1>subGridfila_Recordsperpage( )) ? 1 : nGXsfl_127_idx+1));
				// Keeps the string form in step with the number, padded to four digits. For
				// example, 7 becomes "0007", which is the suffix used in control names and
				// `gxrow`.
				sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
				// Recomputes the per-row control settings for the new index, so the next row
				// starts with matching state.
				SubsflControlProps_1272( ) ;
			}
		}

	}
}
