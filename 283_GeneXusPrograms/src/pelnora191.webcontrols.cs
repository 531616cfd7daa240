/*
 * Sets up the page's selection controls: two request-type lists (one for filtering, one per grid
 * row), two HTTP-method lists, an identifier-kind list, a page-size list, a current-page list and
 * two boolean checkboxes. Each combo gets a control name, an empty WebTags value and its
 * value/caption pairs. Its bound variable is then passed through getValidValue and parsed back
 * into a number. For the filter and paging controls, AssignAttri then sends the result to the
 * client. The grid-row controls take their names from the current row index in sGXsfl_70_idx, and
 * their variables are not sent with AssignAttri here.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Services;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class pelnora191 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds every combo and checkbox in one pass and re-normalizes their bound variables.
		/// Because grid-row control names are built from sGXsfl_70_idx, the row index in effect at
		/// call time decides which row's controls are named.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control name is the identifier under which the filter request type is posted and
			// read back.
			cmbavFilreqtipo.Name = "vFILREQTIPO" ;
			cmbavFilreqtipo.WebTags = "" ;
			// The first entry pairs value "0" with an empty caption. Str(0,3,0) yields the value
			// right-aligned in a 3-character field, and Trim reduces it to "0".
			cmbavFilreqtipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", (short)(0));
			// The codes run from 1 to 33 and then jump to 100 through 146, so no code between 34
			// and 99 appears in this list.
			cmbavFilreqtipo.addItem("1", "Envío", (short)(0));
			cmbavFilreqtipo.addItem("2", "Consulta", (short)(0));
			cmbavFilreqtipo.addItem("3", "Anulación", (short)(0));
			cmbavFilreqtipo.addItem("4", "Consulta Recibidos", (short)(0));
			cmbavFilreqtipo.addItem("5", "Descarga Recibidos", (short)(0));
			cmbavFilreqtipo.addItem("6", "Aceptación Recibidos", (short)(0));
			cmbavFilreqtipo.addItem("7", "Consulta de Datos Generales", (short)(0));
			cmbavFilreqtipo.addItem("8", "Validación CFE", (short)(0));
			cmbavFilreqtipo.addItem("9", "Impresión del Socio", (short)(0));
			cmbavFilreqtipo.addItem("10", "Consulta RUT", (short)(0));
			cmbavFilreqtipo.addItem("11", "Consulta Reporte Diario", (short)(0));
			cmbavFilreqtipo.addItem("12", "Registro Empresa", (short)(0));
			cmbavFilreqtipo.addItem("13", "Registro CAE", (short)(0));
			cmbavFilreqtipo.addItem("14", "Consulta de Notificaciones", (short)(0));
			cmbavFilreqtipo.addItem("15", "Impresión", (short)(0));
			cmbavFilreqtipo.addItem("16", "Emisión PDE", (short)(0));
			cmbavFilreqtipo.addItem("17", "Impresión PDE", (short)(0));
			cmbavFilreqtipo.addItem("18", "Sincronización PDE", (short)(0));
			cmbavFilreqtipo.addItem("19", "Impresión Factura", (short)(0));
			cmbavFilreqtipo.addItem("20", "Sincronización InHouse", (short)(0));
			cmbavFilreqtipo.addItem("21", "Consulta de Socio", (short)(0));
			cmbavFilreqtipo.addItem("22", "Sincronización DorraVia Web", (short)(0));
			cmbavFilreqtipo.addItem("23", "Solicitación de Licencia", (short)(0));
			cmbavFilreqtipo.addItem("24", "Busca Datos Nube", (short)(0));
			cmbavFilreqtipo.addItem("25", "Migración de empresa", (short)(0));
			cmbavFilreqtipo.addItem("26", "Actualiza tarea PDE", (short)(0));
			cmbavFilreqtipo.addItem("27", "Crea notificación", (short)(0));
			cmbavFilreqtipo.addItem("28", "Descarga Emitidos", (short)(0));
			cmbavFilreqtipo.addItem("29", "Consulta de Ítem", (short)(0));
			cmbavFilreqtipo.addItem("30", "Validación de la clave WL", (short)(0));
			cmbavFilreqtipo.addItem("31", "Recebimento", (short)(0));
			cmbavFilreqtipo.addItem("32", "Ativacao Dorravia Mail", (short)(0));
			cmbavFilreqtipo.addItem("33", "Importacao XML", (short)(0));
			cmbavFilreqtipo.addItem("100", "API_AnulaEmitido", (short)(0));
			cmbavFilreqtipo.addItem("101", "API_BuscaEmitidos", (short)(0));
			cmbavFilreqtipo.addItem("102", "API_CalculaMontosItem", (short)(0));
			cmbavFilreqtipo.addItem("103", "API_CalcularMontosTotales", (short)(0));
			cmbavFilreqtipo.addItem("104", "API_DatosGeneralesDigitacion", (short)(0));
			cmbavFilreqtipo.addItem("105", "API_DetallesEmitido", (short)(0));
			cmbavFilreqtipo.addItem("106", "API_DetallesItemEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("107", "API_DetallesPlantillaEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("108", "API_DetallesReceptorEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("109", "API_DetallesUsuario", (short)(0));
			cmbavFilreqtipo.addItem("110", "API_DocumentosReferenciar", (short)(0));
			cmbavFilreqtipo.addItem("111", "API_Emision", (short)(0));
			cmbavFilreqtipo.addItem("112", "API_Empresas", (short)(0));
			cmbavFilreqtipo.addItem("113", "API_EnviaEmailEmitido", (short)(0));
			cmbavFilreqtipo.addItem("114", "API_EstadosCFE", (short)(0));
			cmbavFilreqtipo.addItem("115", "API_IndicadoresAgenteResponsable", (short)(0));
			cmbavFilreqtipo.addItem("116", "API_IndicadoresFacturacion", (short)(0));
			cmbavFilreqtipo.addItem("117", "API_ItemsEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("118", "API_Login", (short)(0));
			cmbavFilreqtipo.addItem("119", "API_Monedas", (short)(0));
			cmbavFilreqtipo.addItem("120", "API_Paises", (short)(0));
			cmbavFilreqtipo.addItem("121", "API_PlantillasEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("122", "API_ReceptoresEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("123", "API_RecuperarContrasena", (short)(0));
			cmbavFilreqtipo.addItem("124", "API_RepImpEmitido", (short)(0));
			cmbavFilreqtipo.addItem("125", "API_SeleccionarEmpresa", (short)(0));
			cmbavFilreqtipo.addItem("126", "API_TipoDocumento", (short)(0));
			cmbavFilreqtipo.addItem("127", "API_TiposCFE", (short)(0));
			cmbavFilreqtipo.addItem("128", "API_TiposFiltroFecha", (short)(0));
			cmbavFilreqtipo.addItem("129", "API_TopEmitidos", (short)(0));
			cmbavFilreqtipo.addItem("130", "API_TopEmpresasUsuario", (short)(0));
			cmbavFilreqtipo.addItem("131", "API_WhiteLabel", (short)(0));
			cmbavFilreqtipo.addItem("132", "API_DetallesNotificacion", (short)(0));
			cmbavFilreqtipo.addItem("133", "API_Notificaciones", (short)(0));
			cmbavFilreqtipo.addItem("134", "API_NotificacionesPendientes", (short)(0));
			cmbavFilreqtipo.addItem("135", "API_ReciboElectronico", (short)(0));
			cmbavFilreqtipo.addItem("136", "API_SobreDorraVia", (short)(0));
			cmbavFilreqtipo.addItem("137", "API_Propietarios Empresa", (short)(0));
			cmbavFilreqtipo.addItem("138", "API_DetallesPropietario Empresa", (short)(0));
			cmbavFilreqtipo.addItem("139", "API_Detalles Moneda", (short)(0));
			cmbavFilreqtipo.addItem("140", "API_Busca Tipo CAE", (short)(0));
			cmbavFilreqtipo.addItem("141", "API_NotaCreditoDebito", (short)(0));
			cmbavFilreqtipo.addItem("142", "Consulta Certificado", (short)(0));
			cmbavFilreqtipo.addItem("143", "Intercambio Sobre", (short)(0));
			cmbavFilreqtipo.addItem("144", "Intercambio Respuesta Sobre", (short)(0));
			cmbavFilreqtipo.addItem("145", "Intercambio Respuesta CFE", (short)(0));
			cmbavFilreqtipo.addItem("146", "Intercambio Anulacion CFE", (short)(0));
			// The list was just filled, so this guard passes here; it only matters if the list
			// were empty.
			if ( cmbavFilreqtipo.ItemCount > 0 )
			{
				// The current value is formatted with width 3, trimmed and passed to
				// getValidValue. The returned string is parsed with "." as decimal separator,
				// rounded to even at 18 decimals and cast to short. For example, 5 becomes "  5",
				// then "5", then 5 again if "5" is returned.
				AV36FilReqTipo = (short)(Math.Round(NumberUtil.Val( cmbavFilreqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36FilReqTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				// Sends the normalized filter type to the client as a left-trimmed 3-digit string,
				// so the browser holds the same value as the server.
				AssignAttri("", false, "AV36FilReqTipo", StringUtil.LTrimStr( (decimal)(AV36FilReqTipo), 3, 0));
			}
			cmbavMetodoapi.Name = "vMETODOAPI" ;
			cmbavMetodoapi.WebTags = "" ;
			// The method list uses width 2 for its blank "0" entry. That is enough for its codes,
			// which run from 1 to 4.
			cmbavMetodoapi.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", (short)(0));
			cmbavMetodoapi.addItem("1", "GET", (short)(0));
			cmbavMetodoapi.addItem("2", "POST", (short)(0));
			cmbavMetodoapi.addItem("3", "PUT", (short)(0));
			cmbavMetodoapi.addItem("4", "DELETE", (short)(0));
			if ( cmbavMetodoapi.ItemCount > 0 )
			{
				// Same normalization as the request-type filter, but with width 2. For example, 3
				// becomes " 3", then "3", then 3.
				AV78MetodoAPI = (short)(Math.Round(NumberUtil.Val( cmbavMetodoapi.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV78MetodoAPI), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV78MetodoAPI", StringUtil.LTrimStr( (decimal)(AV78MetodoAPI), 2, 0));
			}
			cmbavIndidentificador.Name = "vINDIDENTIFICADOR" ;
			cmbavIndidentificador.WebTags = "" ;
			// The identifier list formats its blank entry with width 4, although its listed codes
			// only go up to 4.
			cmbavIndidentificador.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", (short)(0));
			cmbavIndidentificador.addItem("1", "Código de Integración", (short)(0));
			cmbavIndidentificador.addItem("2", "RUC de la empresa", (short)(0));
			cmbavIndidentificador.addItem("3", "Código del PDE", (short)(0));
			cmbavIndidentificador.addItem("4", "Identificador InHouse", (short)(0));
			if ( cmbavIndidentificador.ItemCount > 0 )
			{
				// The value is formatted with width 4 before validation. For example, 2 becomes "
				// 2", then "2", then 2.
				AV42IndIdentificador = (short)(Math.Round(NumberUtil.Val( cmbavIndidentificador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42IndIdentificador), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV42IndIdentificador", StringUtil.LTrimStr( (decimal)(AV42IndIdentificador), 4, 0));
			}
			// The grid-row control name is the prefix plus the row index. If sGXsfl_70_idx held
			// "0001", the name would be "vREQTIPO_0001", so each row posts under its own name.
			GXCCtl = "vREQTIPO_" + sGXsfl_70_idx ;
			cmbavReqtipo.Name = GXCCtl ;
			cmbavReqtipo.WebTags = "" ;
			// Unlike the filter list, this per-row list has no blank "0" entry, so its codes start
			// at 1.
			cmbavReqtipo.addItem("1", "Envío", (short)(0));
			cmbavReqtipo.addItem("2", "Consulta", (short)(0));
			cmbavReqtipo.addItem("3", "Anulación", (short)(0));
			cmbavReqtipo.addItem("4", "Consulta Recibidos", (short)(0));
			cmbavReqtipo.addItem("5", "Descarga Recibidos", (short)(0));
			cmbavReqtipo.addItem("6", "Aceptación Recibidos", (short)(0));
			cmbavReqtipo.addItem("7", "Consulta de Datos Generales", (short)(0));
			cmbavReqtipo.addItem("8", "Validación CFE", (short)(0));
			cmbavReqtipo.addItem("9", "Impresión del Socio", (short)(0));
			cmbavReqtipo.addItem("10", "Consulta RUT", (short)(0));
			cmbavReqtipo.addItem("11", "Consulta Reporte Diario", (short)(0));
			cmbavReqtipo.addItem("12", "Registro Empresa", (short)(0));
			cmbavReqtipo.addItem("13", "Registro CAE", (short)(0));
			cmbavReqtipo.addItem("14", "Consulta de Notificaciones", (short)(0));
			cmbavReqtipo.addItem("15", "Impresión", (short)(0));
			cmbavReqtipo.addItem("16", "Emisión PDE", (short)(0));
			cmbavReqtipo.addItem("17", "Impresión PDE", (short)(0));
			cmbavReqtipo.addItem("18", "Sincronización PDE", (short)(0));
			cmbavReqtipo.addItem("19", "Impresión Factura", (short)(0));
			cmbavReqtipo.addItem("20", "Sincronización InHouse", (short)(0));
			cmbavReqtipo.addItem("21", "Consulta de Socio", (short)(0));
			cmbavReqtipo.addItem("22", "Sincronización DorraVia Web", (short)(0));
			cmbavReqtipo.addItem("23", "Solicitación de Licencia", (short)(0));
			cmbavReqtipo.addItem("24", "Busca Datos Nube", (short)(0));
			cmbavReqtipo.addItem("25", "Migración de empresa", (short)(0));
			cmbavReqtipo.addItem("26", "Actualiza tarea PDE", (short)(0));
			cmbavReqtipo.addItem("27", "Crea notificación", (short)(0));
			cmbavReqtipo.addItem("28", "Descarga Emitidos", (short)(0));
			cmbavReqtipo.addItem("29", "Consulta de Ítem", (short)(0));
			cmbavReqtipo.addItem("30", "Validación de la clave WL", (short)(0));
			cmbavReqtipo.addItem("31", "Recebimento", (short)(0));
			cmbavReqtipo.addItem("32", "Ativacao Dorravia Mail", (short)(0));
			cmbavReqtipo.addItem("33", "Importacao XML", (short)(0));
			// Codes 100 to 146 mirror the filter list, so a row's type and the filter use the same
			// code set.
			cmbavReqtipo.addItem("100", "API_AnulaEmitido", (short)(0));
			cmbavReqtipo.addItem("101", "API_BuscaEmitidos", (short)(0));
			cmbavReqtipo.addItem("102", "API_CalculaMontosItem", (short)(0));
			cmbavReqtipo.addItem("103", "API_CalcularMontosTotales", (short)(0));
			cmbavReqtipo.addItem("104", "API_DatosGeneralesDigitacion", (short)(0));
			cmbavReqtipo.addItem("105", "API_DetallesEmitido", (short)(0));
			cmbavReqtipo.addItem("106", "API_DetallesItemEmpresa", (short)(0));
			cmbavReqtipo.addItem("107", "API_DetallesPlantillaEmpresa", (short)(0));
			cmbavReqtipo.addItem("108", "API_DetallesReceptorEmpresa", (short)(0));
			cmbavReqtipo.addItem("109", "API_DetallesUsuario", (short)(0));
			cmbavReqtipo.addItem("110", "API_DocumentosReferenciar", (short)(0));
			cmbavReqtipo.addItem("111", "API_Emision", (short)(0));
			cmbavReqtipo.addItem("112", "API_Empresas", (short)(0));
			cmbavReqtipo.addItem("113", "API_EnviaEmailEmitido", (short)(0));
			cmbavReqtipo.addItem("114", "API_EstadosCFE", (short)(0));
			cmbavReqtipo.addItem("115", "API_IndicadoresAgenteResponsable", (short)(0));
			cmbavReqtipo.addItem("116", "API_IndicadoresFacturacion", (short)(0));
			cmbavReqtipo.addItem("117", "API_ItemsEmpresa", (short)(0));
			cmbavReqtipo.addItem("118", "API_Login", (short)(0));
			cmbavReqtipo.addItem("119", "API_Monedas", (short)(0));
			cmbavReqtipo.addItem("120", "API_Paises", (short)(0));
			cmbavReqtipo.addItem("121", "API_PlantillasEmpresa", (short)(0));
			cmbavReqtipo.addItem("122", "API_ReceptoresEmpresa", (short)(0));
			cmbavReqtipo.addItem("123", "API_RecuperarContrasena", (short)(0));
			cmbavReqtipo.addItem("124", "API_RepImpEmitido", (short)(0));
			cmbavReqtipo.addItem("125", "API_SeleccionarEmpresa", (short)(0));
			cmbavReqtipo.addItem("126", "API_TipoDocumento", (short)(0));
			cmbavReqtipo.addItem("127", "API_TiposCFE", (short)(0));
			cmbavReqtipo.addItem("128", "API_TiposFiltroFecha", (short)(0));
			cmbavReqtipo.addItem("129", "API_TopEmitidos", (short)(0));
			cmbavReqtipo.addItem("130", "API_TopEmpresasUsuario", (short)(0));
			cmbavReqtipo.addItem("131", "API_WhiteLabel", (short)(0));
			cmbavReqtipo.addItem("132", "API_DetallesNotificacion", (short)(0));
			cmbavReqtipo.addItem("133", "API_Notificaciones", (short)(0));
			cmbavReqtipo.addItem("134", "API_NotificacionesPendientes", (short)(0));
			cmbavReqtipo.addItem("135", "API_ReciboElectronico", (short)(0));
			cmbavReqtipo.addItem("136", "API_SobreDorraVia", (short)(0));
			cmbavReqtipo.addItem("137", "API_Propietarios Empresa", (short)(0));
			cmbavReqtipo.addItem("138", "API_DetallesPropietario Empresa", (short)(0));
			cmbavReqtipo.addItem("139", "API_Detalles Moneda", (short)(0));
			cmbavReqtipo.addItem("140", "API_Busca Tipo CAE", (short)(0));
			cmbavReqtipo.addItem("141", "API_NotaCreditoDebito", (short)(0));
			cmbavReqtipo.addItem("142", "Consulta Certificado", (short)(0));
			cmbavReqtipo.addItem("143", "Intercambio Sobre", (short)(0));
			cmbavReqtipo.addItem("144", "Intercambio Respuesta Sobre", (short)(0));
			cmbavReqtipo.addItem("145", "Intercambio Respuesta CFE", (short)(0));
			cmbavReqtipo.addItem("146", "Intercambio Anulacion CFE", (short)(0));
			// The list was just filled, so this guard passes here as well.
			if ( cmbavReqtipo.ItemCount > 0 )
			{
				// The row's type is normalized with the same width-3 formatting as the filter. No
				// AssignAttri follows, so the row value is not pushed to the client from here.
				AV63ReqTipo = (short)(Math.Round(NumberUtil.Val( cmbavReqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV63ReqTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// Named per row with the same index suffix as the request-type control, so both
			// controls of a row share the index.
			GXCCtl = "vMETODO_" + sGXsfl_70_idx ;
			cmbavMetodo.Name = GXCCtl ;
			cmbavMetodo.WebTags = "" ;
			// No blank entry is added, leaving only the four method codes 1 to 4.
			cmbavMetodo.addItem("1", "GET", (short)(0));
			cmbavMetodo.addItem("2", "POST", (short)(0));
			cmbavMetodo.addItem("3", "PUT", (short)(0));
			cmbavMetodo.addItem("4", "DELETE", (short)(0));
			if ( cmbavMetodo.ItemCount > 0 )
			{
				// Normalized with width 2 and, like the row type, not sent to the client here.
				AV79Metodo = (short)(Math.Round(NumberUtil.Val( cmbavMetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV79Metodo), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
			cmbavMostrando2.Name = "vMOSTRANDO2" ;
			cmbavMostrando2.WebTags = "" ;
			// Offers page sizes from 5 to 100. The value and caption of each entry are the same
			// number.
			cmbavMostrando2.addItem("5", "5", (short)(0));
			cmbavMostrando2.addItem("10", "10", (short)(0));
			cmbavMostrando2.addItem("15", "15", (short)(0));
			cmbavMostrando2.addItem("20", "20", (short)(0));
			cmbavMostrando2.addItem("50", "50", (short)(0));
			cmbavMostrando2.addItem("100", "100", (short)(0));
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 is enough for the largest size, 100, which formats as "100". For
				// example, 20 becomes " 20", then "20", then 20.
				AV49Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				// Sends the page size to the client as a left-trimmed 3-digit string.
				AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 3, 0));
			}
			// No items are added to this combo in this method. The block below therefore runs only
			// if the control already holds items when the method is called.
			cmbavPagatual.Name = "vPAGATUAL" ;
			cmbavPagatual.WebTags = "" ;
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// The current page is an int formatted with width 9, so page numbers up to
				// 999999999 fit the field before validation.
				AV52PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
				// Sends the current page to the client as a left-trimmed string of up to 9 digits.
				AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
			}
			// The checkbox gets an empty title caption and "false" as its CheckedValue.
			chkavIsrefresh.Name = "vISREFRESH" ;
			chkavIsrefresh.WebTags = "" ;
			chkavIsrefresh.Caption = "";
			// AssignProp sends the empty caption to the client as the TitleCaption property of the
			// control, addressed by its internal name.
			AssignProp("", false, chkavIsrefresh_Internalname, "TitleCaption", chkavIsrefresh.Caption, true);
			chkavIsrefresh.CheckedValue = "false" ;
			// Converts the flag to its string form and back, then sends the result to the client
			// with AssignAttri.
			AV45isRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isRefresh));
			AssignAttri("", false, "AV45isRefresh", AV45isRefresh);
			// The second checkbox is set up with the same steps as the first: name, empty tags and
			// caption, and CheckedValue "false".
			chkavIsentrou.Name = "vISENTROU" ;
			chkavIsentrou.WebTags = "" ;
			chkavIsentrou.Caption = "";
			// Sends the empty caption to the client under this checkbox's internal name.
			AssignProp("", false, chkavIsentrou_Internalname, "TitleCaption", chkavIsentrou.Caption, true);
			chkavIsentrou.CheckedValue = "false" ;
			// Same string round trip as the first flag before the value is sent to the client.
			AV43isEntrou = StringUtil.StrToBool( StringUtil.BoolToStr( AV43isEntrou));
			AssignAttri("", false, "AV43isEntrou", AV43isEntrou);
		}
	}
}
