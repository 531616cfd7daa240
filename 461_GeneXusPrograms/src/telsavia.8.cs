/*
 * Prepares one row of a paged request grid and the page's selection controls. sendsecurityrow_702
 * writes a hidden field holding a keyed hash of the current row's request values.
 * init_web_controls fills the filter, grid-row, page-size and page combos and two checkboxes, then
 * passes each bound variable back through its combo. Both methods read sGXsfl_70_idx, the current
 * row index, to build per-row names. Both also read AV53ReqTipo, so the hashed request type
 * depends on whether init_web_controls has already normalised it.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.GxChart;
using GeneXus.Web.Grid;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Utils.Html.Table;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Procedure;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Security;
using System.Web;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.Caching;
namespace GeneXus.Programs
{
	public partial class telsavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds a property list from the row's request GUID, company code, request type and
      /// document count, hashes its string form with the site key, and emits the result as a hidden
      /// field named for the current row. A row that differs in any of these values produces a
      /// different hash.
      /// </summary>
      protected void sendsecurityrow_702( )
      {
         // The site key is read on every call rather than cached in a field, so each row is hashed
         // with the key current at that moment.
         GXKey = Crypto.GetSiteKey();
         forbiddenHiddens = new GXProperties();
         // The salt joins "hsh", the grid number 70, the row index and the program name. Two rows
         // with identical values therefore still get distinct hashed strings; row index 0003, for
         // example, gives "hsh_70_0003TELSAVIA".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_70_"+sGXsfl_70_idx+"TELSAVIA");
         forbiddenHiddens.Add("ReqGUID", AV43ReqGUID.ToString());
         // Numbers are formatted with fixed pictures of 10, 3 and 18 positions before hashing, so
         // the hashed text depends on the picture as well as the value; changing a picture here
         // changes every row's hash.
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV38EmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("ReqTipo", context.localUtil.Format( (decimal)(AV53ReqTipo), "ZZ9"));
         forbiddenHiddens.Add("ReqQtdDocumentos", context.localUtil.Format( (decimal)(AV61ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9"));
         // The field name repeats the salt prefix without the program name, so each grid row gets
         // its own hidden hash field.
         GxWebStd.gx_hidden_field( context, "hsh"+"_70_"+sGXsfl_70_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Writes the same property list to the info log as JSON, once per row rendered.
         GXUtil.WriteLogInfo("telsavia:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets the control names and item lists for every combo and checkbox on the page. Each bound
      /// variable is then re-read through its control and, for the page-level controls, published
      /// to the client with AssignAttri. Row-level controls take their names from sGXsfl_70_idx, so
      /// that index must already point at the row being prepared.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name is the client-side variable name the control binds to, matching the variable
         // name passed to AssignAttri below.
         cmbavFilreqtipo.Name = "vFILREQTIPO";
         cmbavFilreqtipo.WebTags = "";
         // The first filter entry has value "0" (Str of 0 with width 3, trimmed) and empty text,
         // so the filter accepts 0 in addition to the request-type codes.
         cmbavFilreqtipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         cmbavFilreqtipo.addItem("1", "Envío", 0);
         cmbavFilreqtipo.addItem("2", "Consulta", 0);
         cmbavFilreqtipo.addItem("3", "Anulación", 0);
         cmbavFilreqtipo.addItem("4", "Consulta Recibidos", 0);
         cmbavFilreqtipo.addItem("5", "Descarga Recibidos", 0);
         cmbavFilreqtipo.addItem("6", "Aceptación Recibidos", 0);
         cmbavFilreqtipo.addItem("7", "Consulta de Datos Generales", 0);
         cmbavFilreqtipo.addItem("8", "Validación CFE", 0);
         cmbavFilreqtipo.addItem("9", "Impresión del Socio", 0);
         cmbavFilreqtipo.addItem("10", "Consulta RUT", 0);
         cmbavFilreqtipo.addItem("11", "Consulta Reporte Diario", 0);
         cmbavFilreqtipo.addItem("12", "Registro Empresa", 0);
         cmbavFilreqtipo.addItem("13", "Registro CAE", 0);
         cmbavFilreqtipo.addItem("14", "Consulta de Notificaciones", 0);
         cmbavFilreqtipo.addItem("15", "Impresión", 0);
         cmbavFilreqtipo.addItem("16", "Emisión PDE", 0);
         cmbavFilreqtipo.addItem("17", "Impresión PDE", 0);
         cmbavFilreqtipo.addItem("18", "Sincronización PDE", 0);
         cmbavFilreqtipo.addItem("19", "Impresión Factura", 0);
         cmbavFilreqtipo.addItem("20", "Sincronización InHouse", 0);
         cmbavFilreqtipo.addItem("21", "Consulta de Socio", 0);
         cmbavFilreqtipo.addItem("22", "Sincronización DorraVia Web", 0);
         cmbavFilreqtipo.addItem("23", "Solicitación de Licencia", 0);
         cmbavFilreqtipo.addItem("24", "Busca Datos Nube", 0);
         cmbavFilreqtipo.addItem("25", "Migración de empresa", 0);
         cmbavFilreqtipo.addItem("26", "Actualiza tarea PDE", 0);
         cmbavFilreqtipo.addItem("27", "Crea notificación", 0);
         cmbavFilreqtipo.addItem("28", "Descarga Emitidos", 0);
         cmbavFilreqtipo.addItem("29", "Consulta de Ítem", 0);
         cmbavFilreqtipo.addItem("30", "Validación de la clave WL", 0);
         // Codes jump from 30 to 100 and run to 141; values are strings that are parsed back into
         // a short, so every code must fit in three digits to survive the width-3 Str call below.
         cmbavFilreqtipo.addItem("100", "API_AnulaEmitido", 0);
         cmbavFilreqtipo.addItem("101", "API_BuscaEmitidos", 0);
         cmbavFilreqtipo.addItem("102", "API_CalculaMontosItem", 0);
         cmbavFilreqtipo.addItem("103", "API_CalcularMontosTotales", 0);
         cmbavFilreqtipo.addItem("104", "API_DatosGeneralesDigitacion", 0);
         cmbavFilreqtipo.addItem("105", "API_DetallesEmitido", 0);
         cmbavFilreqtipo.addItem("106", "API_DetallesItemEmpresa", 0);
         cmbavFilreqtipo.addItem("107", "API_DetallesPlantillaEmpresa", 0);
         cmbavFilreqtipo.addItem("108", "API_DetallesReceptorEmpresa", 0);
         cmbavFilreqtipo.addItem("109", "API_DetallesUsuario", 0);
         cmbavFilreqtipo.addItem("110", "API_DocumentosReferenciar", 0);
         cmbavFilreqtipo.addItem("111", "API_Emision", 0);
         cmbavFilreqtipo.addItem("112", "API_Empresas", 0);
         cmbavFilreqtipo.addItem("113", "API_EnviaEmailEmitido", 0);
         cmbavFilreqtipo.addItem("114", "API_EstadosCFE", 0);
         cmbavFilreqtipo.addItem("115", "API_IndicadoresAgenteResponsable", 0);
         cmbavFilreqtipo.addItem("116", "API_IndicadoresFacturacion", 0);
         cmbavFilreqtipo.addItem("117", "API_ItemsEmpresa", 0);
         cmbavFilreqtipo.addItem("118", "API_Login", 0);
         cmbavFilreqtipo.addItem("119", "API_Monedas", 0);
         cmbavFilreqtipo.addItem("120", "API_Paises", 0);
         cmbavFilreqtipo.addItem("121", "API_PlantillasEmpresa", 0);
         cmbavFilreqtipo.addItem("122", "API_ReceptoresEmpresa", 0);
         cmbavFilreqtipo.addItem("123", "API_RecuperarContrasena", 0);
         cmbavFilreqtipo.addItem("124", "API_RepImpEmitido", 0);
         cmbavFilreqtipo.addItem("125", "API_SeleccionarEmpresa", 0);
         cmbavFilreqtipo.addItem("126", "API_TipoDocumento", 0);
         cmbavFilreqtipo.addItem("127", "API_TiposCFE", 0);
         cmbavFilreqtipo.addItem("128", "API_TiposFiltroFecha", 0);
         cmbavFilreqtipo.addItem("129", "API_TopEmitidos", 0);
         cmbavFilreqtipo.addItem("130", "API_TopEmpresasUsuario", 0);
         cmbavFilreqtipo.addItem("131", "API_WhiteLabel", 0);
         cmbavFilreqtipo.addItem("132", "API_DetallesNotificacion", 0);
         cmbavFilreqtipo.addItem("133", "API_Notificaciones", 0);
         cmbavFilreqtipo.addItem("134", "API_NotificacionesPendientes", 0);
         cmbavFilreqtipo.addItem("135", "API_ReciboElectronico", 0);
         cmbavFilreqtipo.addItem("136", "API_SobreDorraVia", 0);
         cmbavFilreqtipo.addItem("137", "API_Propietarios Empresa", 0);
         cmbavFilreqtipo.addItem("138", "API_DetallesPropietario Empresa", 0);
         cmbavFilreqtipo.addItem("139", "API_Detalles Moneda", 0);
         cmbavFilreqtipo.addItem("140", "API_Busca Tipo CAE", 0);
         cmbavFilreqtipo.addItem("141", "API_NotaCreditoDebito", 0);
         // The count check skips normalisation only when the combo has no items, which cannot
         // happen here because items were just added.
         if ( cmbavFilreqtipo.ItemCount > 0 )
         {
            // The current value is turned into text, passed through getValidValue and parsed back.
            // For example, AV20FilReqTipo = 5 gives Str "  5", trimmed to "5", and Val of the
            // returned text yields 5 again.
            AV20FilReqTipo = (short)(NumberUtil.Val( cmbavFilreqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20FilReqTipo), 3, 0))), "."));
            // Publishes the normalised filter value to the client using the same trimmed width-3
            // text form.
            AssignAttri("", false, "AV20FilReqTipo", StringUtil.LTrimStr( (decimal)(AV20FilReqTipo), 3, 0));
         }
         cmbavMetodoapi.Name = "vMETODOAPI";
         cmbavMetodoapi.WebTags = "";
         // The API-method combos use width 2, enough for codes 0 to 4.
         cmbavMetodoapi.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavMetodoapi.addItem("1", "GET", 0);
         cmbavMetodoapi.addItem("2", "POST", 0);
         cmbavMetodoapi.addItem("3", "PUT", 0);
         cmbavMetodoapi.addItem("4", "DELETE", 0);
         if ( cmbavMetodoapi.ItemCount > 0 )
         {
            AV81MetodoAPI = (short)(NumberUtil.Val( cmbavMetodoapi.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81MetodoAPI), 2, 0))), "."));
            AssignAttri("", false, "AV81MetodoAPI", StringUtil.LTrimStr( (decimal)(AV81MetodoAPI), 2, 0));
         }
         cmbavIndidentificador.Name = "vINDIDENTIFICADOR";
         cmbavIndidentificador.WebTags = "";
         // The identifier-indicator combo uses width 4 for its codes 0 to 4, and like the other
         // filters starts with an empty-text 0 entry.
         cmbavIndidentificador.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
         cmbavIndidentificador.addItem("1", "Código de Integración", 0);
         cmbavIndidentificador.addItem("2", "RUC de la empresa", 0);
         cmbavIndidentificador.addItem("3", "Código del PDE", 0);
         cmbavIndidentificador.addItem("4", "Identificador InHouse", 0);
         if ( cmbavIndidentificador.ItemCount > 0 )
         {
            // Same text round trip as the request-type filter, with width 4 instead of 3.
            AV76IndIdentificador = (short)(NumberUtil.Val( cmbavIndidentificador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76IndIdentificador), 4, 0))), "."));
            AssignAttri("", false, "AV76IndIdentificador", StringUtil.LTrimStr( (decimal)(AV76IndIdentificador), 4, 0));
         }
         // The row combo's name is "vREQTIPO_" plus the row index, so each grid row renders its
         // own control; GXCCtl is reused as scratch for the next row control.
         GXCCtl = "vREQTIPO_" + sGXsfl_70_idx;
         cmbavReqtipo.Name = GXCCtl;
         cmbavReqtipo.WebTags = "";
         // Unlike the filter, the row list has no 0 entry. Its codes and texts must stay aligned
         // with the filter list above, or a filtered type would show a different label in the
         // grid.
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
         if ( cmbavReqtipo.ItemCount > 0 )
         {
            // The row value is normalised the same way but not passed to AssignAttri here, so only
            // the local variable changes.
            AV53ReqTipo = (short)(NumberUtil.Val( cmbavReqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53ReqTipo), 3, 0))), "."));
         }
         // Per-row method combo, named from the same row index as the request-type combo and
         // holding codes 1 to 4 without an empty entry.
         GXCCtl = "vMETODO_" + sGXsfl_70_idx;
         cmbavMetodo.Name = GXCCtl;
         cmbavMetodo.WebTags = "";
         cmbavMetodo.addItem("1", "GET", 0);
         cmbavMetodo.addItem("2", "POST", 0);
         cmbavMetodo.addItem("3", "PUT", 0);
         cmbavMetodo.addItem("4", "DELETE", 0);
         if ( cmbavMetodo.ItemCount > 0 )
         {
            AV82Metodo = (short)(NumberUtil.Val( cmbavMetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV82Metodo), 2, 0))), "."));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Page-size choices run from 5 to 100 with no 0 entry; the width-3 Str call below covers
         // the largest value, 100.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV24Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV24Mostrando2", StringUtil.LTrimStr( (decimal)(AV24Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to the current-page combo in this method, so this normalisation runs
         // only if the combo already holds items when the method is called.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Width 9 lets page numbers up to 999999999 keep their full text form through the
            // round trip.
            AV27PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 9, 0))), "."));
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
         }
         chkavIsrefresh.Name = "vISREFRESH";
         chkavIsrefresh.WebTags = "";
         chkavIsrefresh.Caption = "";
         // The empty caption is also pushed to the client as the TitleCaption property so the
         // rendered checkbox shows no title.
         AssignProp("", false, chkavIsrefresh_Internalname, "TitleCaption", chkavIsrefresh.Caption, true);
         // The checked value is the text "false", and the boolean is then rewritten from its own
         // string form before being published.
         chkavIsrefresh.CheckedValue = "false";
         // Converting the bool to text and back leaves the same bool value; AssignAttri then sends
         // it to the client.
         AV72isRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV72isRefresh));
         AssignAttri("", false, "AV72isRefresh", AV72isRefresh);
         chkavIsentrou.Name = "vISENTROU";
         chkavIsentrou.WebTags = "";
         chkavIsentrou.Caption = "";
         // The second checkbox is set up the same way as the first: empty caption pushed as
         // TitleCaption, checked value "false".
         AssignProp("", false, chkavIsentrou_Internalname, "TitleCaption", chkavIsentrou.Caption, true);
         chkavIsentrou.CheckedValue = "false";
         // Same bool-to-text-to-bool round trip as for AV72isRefresh, followed by publishing the
         // value to the client.
         AV73isEntrou = StringUtil.StrToBool( StringUtil.BoolToStr( AV73isEntrou));
         AssignAttri("", false, "AV73isEntrou", AV73isEntrou);
      }
	}
}
