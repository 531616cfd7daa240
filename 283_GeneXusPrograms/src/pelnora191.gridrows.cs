/*
 * Renders one row of the Grddados grid on a web page each time the row method runs. It formats the
 * current row's variables into a GXWebRow and adds that row to GrddadosContainer. The values
 * include AV57ReqGUID, AV18EmpCodigo, two combo boxes, numeric and date-time fields and several
 * text fields. The shared counter nGXsfl_70_idx becomes a four-digit, zero-padded suffix used in
 * control names, event tags and the gxrow attribute, and it is advanced only after a row has been
 * added. When the container is wrapped, raw tr and td HTML is written before the cells. The two
 * combo boxes are filled from fixed item lists only during Ajax calls, and only while they are
 * still empty.
 */
using System;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
using System.Data.SqlClient;
using Object = System.Object;

namespace GeneXus.Programs
{
	public partial class pelnora191 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the row at position nGXsfl_70_idx and, if that position is inside the current
		/// page, adds it to GrddadosContainer and moves the index on. Callers set the variables
		/// shown in the row beforehand, because each column reads them directly.
		/// </summary>
		protected void sendrow_702( )
		{
			// Derives the row suffix from the index. For example, index 7 becomes "7" and is
			// left-padded with zeros to "0007". Index 123 becomes "0123".
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
			// Runs after the suffix is set, so anything it derives from sGXsfl_70_idx sees this
			// row's value.
			SubsflControlProps_702( ) ;
			// Called before the page-size check, so it runs even when the row itself is then
			// skipped.
			WBIQ0( ) ;
			// A subGrddados_Rows of 0 means no page limit. Otherwise the index must not exceed the
			// records per page. For example, with 10 per page, index 11 is skipped, and the index
			// is not advanced, because the increment sits inside this block.
			if ( subGrddados_Rows == 0 || ( ( nGXsfl_70_idx <= subGrddados_fnc_Recordsperpage( ) ) ) )
			{
				// Each call takes a fresh row object from the container. All columns below are
				// attached to it before it is added.
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				// Chooses the row's background style and line CSS class from
				// subGrddados_Backcolorstyle. A value outside 0 to 3 matches no branch, so
				// subGrddados_Backstyle, subGrddados_Backcolor and subGrddados_Linesclass keep
				// whatever the previous row left in them.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrddados_Backstyle = 0;
					// With an empty subGrddados_Class, Linesclass is not touched and carries over
					// from the previous row. The same holds in every branch below.
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrddados_Backstyle = 0;
					// Only the uniform style copies a shared colour, subGrddados_Allbackcolor,
					// into every row.
					subGrddados_Backcolor = subGrddados_Allbackcolor;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Uniform";
					}
				}
				else if ( subGrddados_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrddados_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
					// Header style clears the row colour after setting Backstyle to 1, so rows
					// rely on the class alone.
					subGrddados_Backcolor = 0;
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrddados_Backstyle = 1;
					// Report style alternates by index parity. Index 2 gets class suffix "Even",
					// and index 3 gets "Odd". Backcolor is 0 either way, so only the class
					// differs.
					if ( ((int)((nGXsfl_70_idx) % (2))) == 0 )
					{
						// Both parity branches clear the colour, so alternation comes only from
						// the CSS class name.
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
				// In wrapped mode the row's HTML is written directly. The gxrow attribute carries
				// the padded suffix, for example gxrow="0007".
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Class is subGrddados_Linesclass as computed above, for example the grid
					// class plus "Odd".
					context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_70_idx+"\">") ;
				}
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The first two cells are written with display:none, so the GUID and company
					// columns are in the row but not visible in wrapped mode.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+"display:none;"+"\">") ;
				}
				// ROClassString is a shared field reset before each column. This column uses
				// "Attribute", and the others below use an empty string.
				ROClassString = "Attribute";
				// The GUID is passed as text through ToString for both the raw and the displayed
				// value, so the two are identical.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqguid_Internalname,(String)AV57ReqGUID.ToString(),(String)AV57ReqGUID.ToString(),(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavReqguid_Jsonclick,(short)0,"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavReqguid_Enabled,(short)0,(String)"text",(String)"",(short)262,(String)"px",(short)17,(String)"px",(short)36,(short)0,(short)0,(short)70,(short)1,(short)0,(short)0,(bool)true,(String)"",(String)"",(bool)false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the hidden cell for the company code, right-aligned like the other
					// numeric columns.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
				}
				ROClassString = "";
				// The raw value is AV18EmpCodigo converted to text with 10 digits and no decimals,
				// then left-trimmed. The shown value uses picture "ZZZZZZZZZ9", so 42 appears as
				// "42" without leading zeros. The input tags ask the browser for numeric entry and
				// validate an integer on change.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavEmpcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV18EmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV18EmpCodigo), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEmpcodigo_Jsonclick,(short)0,"",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEmpcodigo_Enabled,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the visible cell for the request-type combo box.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// TempTags is shared and rebuilt before each focusable column. It embeds the row
				// suffix, so the client focus handler knows which row the control belongs to.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_70_idx+"',70)\"";
				// The request-type list is filled only in Ajax mode and only while it has no
				// items. Outside Ajax mode, or once items exist, the list is left as it is.
				if ( ( cmbavReqtipo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// Each row gets its own control name from the suffix, for example
					// "vREQTIPO_0007".
					GXCCtl = "vREQTIPO_" + sGXsfl_70_idx;
					cmbavReqtipo.Name = GXCCtl;
					cmbavReqtipo.WebTags = "";
					// Item codes are strings in two ranges, 1 to 33 and 100 to 146. The selected
					// value is later compared with these codes as text.
					cmbavReqtipo.addItem("1", "Envío", 0);
					cmbavReqtipo.addItem("2", "Consulta", 0);
					cmbavReqtipo.addItem("3", "Anulación", 0);
					cmbavReqtipo.addItem("4", "Consulta Recibidos", 0);
					cmbavReqtipo.addItem("5", "Descarga Recibidos", 0);
					cmbavReqtipo.addItem("6", "Aceptación Recibidos", 0);
					cmbavReqtipo.addItem("7", "Consulta de Datos Generales", 0);
					cmbavReqtipo.addItem("8", "Validación CFE", 0);
					cmbavReqtipo.addItem("9", "Impresión del Socio", 0);
					cmbavReqtipo.addItem("10", "Consulta RUT", 0);
					cmbavReqtipo.addItem("11", "Consulta Reporte Diario", 0);
					cmbavReqtipo.addItem("12", "Registro Empresa", 0);
					cmbavReqtipo.addItem("13", "Registro CAE", 0);
					cmbavReqtipo.addItem("14", "Consulta de Notificaciones", 0);
					cmbavReqtipo.addItem("15", "Impresión", 0);
					cmbavReqtipo.addItem("16", "Emisión PDE", 0);
					cmbavReqtipo.addItem("17", "Impresión PDE", 0);
					cmbavReqtipo.addItem("18", "Sincronización PDE", 0);
					cmbavReqtipo.addItem("19", "Impresión Factura", 0);
					cmbavReqtipo.addItem("20", "Sincronización InHouse", 0);
					cmbavReqtipo.addItem("21", "Consulta de Socio", 0);
					cmbavReqtipo.addItem("22", "Sincronización DorraVia Web", 0);
					cmbavReqtipo.addItem("23", "Solicitación de Licencia", 0);
					cmbavReqtipo.addItem("24", "Busca Datos Nube", 0);
					cmbavReqtipo.addItem("25", "Migración de empresa", 0);
					cmbavReqtipo.addItem("26", "Actualiza tarea PDE", 0);
					cmbavReqtipo.addItem("27", "Crea notificación", 0);
					cmbavReqtipo.addItem("28", "Descarga Emitidos", 0);
					cmbavReqtipo.addItem("29", "Consulta de Ítem", 0);
					cmbavReqtipo.addItem("30", "Validación de la clave WL", 0);
					cmbavReqtipo.addItem("31", "Recebimento", 0);
					cmbavReqtipo.addItem("32", "Ativacao Dorravia Mail", 0);
					cmbavReqtipo.addItem("33", "Importacao XML", 0);
					cmbavReqtipo.addItem("100", "API_AnulaEmitido", 0);
					cmbavReqtipo.addItem("101", "API_BuscaEmitidos", 0);
					cmbavReqtipo.addItem("102", "API_CalculaMontosItem", 0);
					cmbavReqtipo.addItem("103", "API_CalcularMontosTotales", 0);
					cmbavReqtipo.addItem("104", "API_DatosGeneralesDigitacion", 0);
					cmbavReqtipo.addItem("105", "API_DetallesEmitido", 0);
					cmbavReqtipo.addItem("106", "API_DetallesItemEmpresa", 0);
					cmbavReqtipo.addItem("107", "API_DetallesPlantillaEmpresa", 0);
					cmbavReqtipo.addItem("108", "API_DetallesReceptorEmpresa", 0);
					cmbavReqtipo.addItem("109", "API_DetallesUsuario", 0);
					cmbavReqtipo.addItem("110", "API_DocumentosReferenciar", 0);
					cmbavReqtipo.addItem("111", "API_Emision", 0);
					cmbavReqtipo.addItem("112", "API_Empresas", 0);
					cmbavReqtipo.addItem("113", "API_EnviaEmailEmitido", 0);
					cmbavReqtipo.addItem("114", "API_EstadosCFE", 0);
					cmbavReqtipo.addItem("115", "API_IndicadoresAgenteResponsable", 0);
					cmbavReqtipo.addItem("116", "API_IndicadoresFacturacion", 0);
					cmbavReqtipo.addItem("117", "API_ItemsEmpresa", 0);
					cmbavReqtipo.addItem("118", "API_Login", 0);
					cmbavReqtipo.addItem("119", "API_Monedas", 0);
					cmbavReqtipo.addItem("120", "API_Paises", 0);
					cmbavReqtipo.addItem("121", "API_PlantillasEmpresa", 0);
					cmbavReqtipo.addItem("122", "API_ReceptoresEmpresa", 0);
					cmbavReqtipo.addItem("123", "API_RecuperarContrasena", 0);
					cmbavReqtipo.addItem("124", "API_RepImpEmitido", 0);
					cmbavReqtipo.addItem("125", "API_SeleccionarEmpresa", 0);
					cmbavReqtipo.addItem("126", "API_TipoDocumento", 0);
					cmbavReqtipo.addItem("127", "API_TiposCFE", 0);
					cmbavReqtipo.addItem("128", "API_TiposFiltroFecha", 0);
					cmbavReqtipo.addItem("129", "API_TopEmitidos", 0);
					cmbavReqtipo.addItem("130", "API_TopEmpresasUsuario", 0);
					cmbavReqtipo.addItem("131", "API_WhiteLabel", 0);
					cmbavReqtipo.addItem("132", "API_DetallesNotificacion", 0);
					cmbavReqtipo.addItem("133", "API_Notificaciones", 0);
					cmbavReqtipo.addItem("134", "API_NotificacionesPendientes", 0);
					cmbavReqtipo.addItem("135", "API_ReciboElectronico", 0);
					cmbavReqtipo.addItem("136", "API_SobreDorraVia", 0);
					cmbavReqtipo.addItem("137", "API_Propietarios Empresa", 0);
					cmbavReqtipo.addItem("138", "API_DetallesPropietario Empresa", 0);
					cmbavReqtipo.addItem("139", "API_Detalles Moneda", 0);
					cmbavReqtipo.addItem("140", "API_Busca Tipo CAE", 0);
					cmbavReqtipo.addItem("141", "API_NotaCreditoDebito", 0);
					cmbavReqtipo.addItem("142", "Consulta Certificado", 0);
					cmbavReqtipo.addItem("143", "Intercambio Sobre", 0);
					cmbavReqtipo.addItem("144", "Intercambio Respuesta Sobre", 0);
					cmbavReqtipo.addItem("145", "Intercambio Respuesta CFE", 0);
					cmbavReqtipo.addItem("146", "Intercambio Anulacion CFE", 0);
					// This guard holds right after the items above are added. The code below then
					// runs against the filled list.
					if ( cmbavReqtipo.ItemCount > 0 )
					{
						// Normalises AV63ReqTipo through the list. The value is written as text up
						// to 3 wide, which is enough for 146, and passed through getValidValue.
						// The result is parsed back, rounded to even and cast to short. For
						// example, 12 goes through as "12" and comes back as 12.
						AV63ReqTipo = (short)(Math.Round(NumberUtil.Val( cmbavReqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63ReqTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
					}
				}
				/* ComboBox */
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavReqtipo,(String)cmbavReqtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV63ReqTipo), 3, 0)),(short)1,(String)cmbavReqtipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbavReqtipo.Enabled,(short)0,(short)0,(short)252,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,73);\"",(String)"",(bool)true,(short)0});
				// Uses the same trimmed text as the column value above, so the selected entry
				// matches an item code such as "12" without padding.
				cmbavReqtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV63ReqTipo), 3, 0));
				// Publishes the combo's items as JavaScript source. The last argument is true
				// except while bGXsfl_70_Refreshing is set.
				AssignProp("", false, cmbavReqtipo_Internalname, "Values", (String)(cmbavReqtipo.ToJavascriptSource()), !bGXsfl_70_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the HTTP-method combo box.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the method combo in this row, built the same way as for the
				// request-type combo.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_70_idx+"',70)\"";
				// Same fill-once rule as the request-type combo, with four items coded "1" to "4".
				if ( ( cmbavMetodo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// Per-row name, for example "vMETODO_0007".
					GXCCtl = "vMETODO_" + sGXsfl_70_idx;
					cmbavMetodo.Name = GXCCtl;
					cmbavMetodo.WebTags = "";
					cmbavMetodo.addItem("1", "GET", 0);
					cmbavMetodo.addItem("2", "POST", 0);
					cmbavMetodo.addItem("3", "PUT", 0);
					cmbavMetodo.addItem("4", "DELETE", 0);
					// Holds once the four items above are in place, so AV79Metodo is then
					// normalised.
					if ( cmbavMetodo.ItemCount > 0 )
					{
						// AV79Metodo is normalised through the list as text up to 2 wide. Code 4,
						// the widest, is "4".
						AV79Metodo = (short)(Math.Round(NumberUtil.Val( cmbavMetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV79Metodo), 2, 0))), "."), 18, MidpointRounding.ToEven));
					}
				}
				/* ComboBox */
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavMetodo,(String)cmbavMetodo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV79Metodo), 2, 0)),(short)1,(String)cmbavMetodo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbavMetodo.Enabled,(short)0,(short)0,(short)70,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,74);\"",(String)"",(bool)true,(short)0});
				// Keeps the selected value in the same unpadded text form as the item codes.
				cmbavMetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV79Metodo), 2, 0));
				// Sends the method list to the client, with the same refresh flag as the
				// request-type combo.
				AssignProp("", false, cmbavMetodo_Internalname, "Values", (String)(cmbavMetodo.ToJavascriptSource()), !bGXsfl_70_Refreshing);
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens a left-aligned cell for the text identifier.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the identifier cell in this row.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// The identifier is shown as plain text with a tooltip from
				// edtavIdentificador_Tooltiptext. The displayed value passed here is empty, unlike
				// the numeric columns, and no click event is attached.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIdentificador_Internalname,(String)AV40Identificador,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,75);\"",(String)"'',false,''",(String)"",(String)"",(String)edtavIdentificador_Tooltiptext,(String)"",(String)edtavIdentificador_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavIdentificador_Enabled,(short)0,(String)"text",(String)"",(short)900,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the inbound kB value.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the inbound kB cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// The kB value is written as text with 18 digits and 2 decimals, and displayed
				// with picture "ZZZZZZZZZZZZZZ9.99", so 1.5 shows as "1.50". The click event name
				// ends in the row suffix, so a click is raised for this row only. The client
				// validates a decimal with 2 places on change and on blur.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqkbentrada_Internalname,StringUtil.LTrim( StringUtil.NToC( AV58ReqKBEntrada, 18, 2, ",", "")),StringUtil.LTrim( ((edtavReqkbentrada_Enabled!=0) ? context.localUtil.Format( AV58ReqKBEntrada, "ZZZZZZZZZZZZZZ9.99") : context.localUtil.Format( AV58ReqKBEntrada, "ZZZZZZZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,76);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQKBENTRADA.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqkbentrada_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqkbentrada_Enabled,(short)0,(String)"text",(String)"",(short)136,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the outbound kB value.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the outbound kB cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// Same layout, picture and per-row click event as the inbound kB column, but for
				// AV59ReqKBSaida.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqkbsaida_Internalname,StringUtil.LTrim( StringUtil.NToC( AV59ReqKBSaida, 18, 2, ",", "")),StringUtil.LTrim( ((edtavReqkbsaida_Enabled!=0) ? context.localUtil.Format( AV59ReqKBSaida, "ZZZZZZZZZZZZZZ9.99") : context.localUtil.Format( AV59ReqKBSaida, "ZZZZZZZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQKBSAIDA.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqkbsaida_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqkbsaida_Enabled,(short)0,(String)"text",(String)"",(short)136,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the entry date-time.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the entry date-time cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// The entry timestamp is shown with picture "99/99/99 99:99:99.999", down to
				// milliseconds. The client validator checks it in day-month-year order with a
				// 24-hour clock.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqdtahraentrada_Internalname,context.localUtil.TToC( AV54ReqDtaHraEntrada, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( AV54ReqDtaHraEntrada, "99/99/99 99:99:99.999"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onblur(this,78);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQDTAHRAENTRADA.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqdtahraentrada_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqdtahraentrada_Enabled,(short)0,(String)"text",(String)"",(short)157,(String)"px",(short)17,(String)"px",(short)21,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the exit date-time.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the exit date-time cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// Mirrors the entry timestamp column, using AV55ReqDtaHraSaida and its own click
				// event.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqdtahrasaida_Internalname,context.localUtil.TToC( AV55ReqDtaHraSaida, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( AV55ReqDtaHraSaida, "99/99/99 99:99:99.999"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onblur(this,79);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQDTAHRASAIDA.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqdtahrasaida_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqdtahrasaida_Enabled,(short)0,(String)"text",(String)"",(short)157,(String)"px",(short)17,(String)"px",(short)21,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the processing time.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the processing-time cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// The raw value keeps 2 decimals across 23 digits. The displayed picture has
				// thousands groups and no decimal places, so the shown text and the raw value can
				// differ in form.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqtmpprocessamento_Internalname,StringUtil.LTrim( StringUtil.NToC( AV64ReqTmpProcessamento, 23, 2, ",", "")),StringUtil.LTrim( ((edtavReqtmpprocessamento_Enabled!=0) ? context.localUtil.Format( AV64ReqTmpProcessamento, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9") : context.localUtil.Format( AV64ReqTmpProcessamento, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,80);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQTMPPROCESSAMENTO.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqtmpprocessamento_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqtmpprocessamento_Enabled,(short)0,(String)"text",(String)"",(short)171,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the document count.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the document-count cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// The document count is an integer field 18 digits wide. Numeric input hints and
				// integer validation run on change and on blur.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqqtddocumentos_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60ReqQtdDocumentos), 18, 0, ",", "")),StringUtil.LTrim( ((edtavReqqtddocumentos_Enabled!=0) ? context.localUtil.Format( (decimal)(AV60ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV60ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,81);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQQTDDOCUMENTOS.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqqtddocumentos_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqqtddocumentos_Enabled,(short)0,(String)"text",(String)"1",(short)136,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens a left-aligned cell for the server text.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the server cell.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// Server text is up to 100 characters, with a click event tied to this row's
				// suffix.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqservidor_Internalname,(String)AV62ReqServidor,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,82);\"",(String)"'"+""+"'"+",false,"+"'"+"EVREQSERVIDOR.CLICK."+sGXsfl_70_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReqservidor_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReqservidor_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the first download field.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the first download field.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// This download field has a narrow width of 18 and a length of 1000, and no click
				// event.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownloadxmlentrada_Internalname,(String)AV16DownloadXMLEntrada,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,83);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavDownloadxmlentrada_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavDownloadxmlentrada_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)2,(short)70,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// Opens the cell for the second download field.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				// Focus script for the second download field.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_70_idx+"',70)\"";
				ROClassString = "";
				// Same settings as the previous download field, but for AV17DownloadXMLSaida.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownloadxmlsaida_Internalname,(String)AV17DownloadXMLSaida,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,84);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavDownloadxmlsaida_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavDownloadxmlsaida_Enabled,(short)0,(String)"text",(String)"",(short)18,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)2,(short)70,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
				// Runs after every column is attached and before the row is added to the
				// container.
				send_integrity_lvl_hashesIQ2( ) ;
				// The row becomes part of the grid only here. Rows skipped by the page check never
				// reach this call.
				GrddadosContainer.AddRow(GrddadosRow);
				// Runs after the row has been added, while nGXsfl_70_idx still points at this row.
				sendsecurityrow_702( ) ;
				// Advances the index for the next call. On the last page, once the next index
				// would pass the page size, it wraps to 1. For example, with 10 per page: index 10
				// on the last page becomes 1, while index 10 elsewhere becomes 11, and the next
				// call then skips that row unless subGrddados_Rows is 0.
				nGXsfl_70_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_70_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_70_idx+1);
				// Recomputes the suffix from the new index, for example 11 becomes "0011".
				sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
				// Keeps the row control properties in step with the advanced index after the call
				// returns.
				SubsflControlProps_702( ) ;
			}
			/* End function sendrow_702 */
		}

	}
}
