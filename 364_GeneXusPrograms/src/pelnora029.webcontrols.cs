/*
 * Configures the web controls of a page that lists log entries. The page-level controls are three
 * checkboxes, two code combos and the page-size and page-number combos. Grid 77 has per-row combos
 * for origin, document type and log type. Each control gets its name and, for a combo, its fixed
 * value/label list. The bound variable is then normalised against that control. Page-level
 * variables are then sent to the client with AssignAttri, while the row variables are only
 * normalised locally. Row control names are built from sGXsfl_77_idx, so that index must hold the
 * current row before this runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class pelnora029 : GeneXus.Http.GXDataArea , IRequiresSessionState
   {
      /// <summary>
      /// Fills combos with addItem on every call, and resets checkbox variables, so the order
      /// inside matters: each combo's items are added before its variable is checked against them.
      /// </summary>
      protected void init_web_controls( )
      {
         // The vFIL prefix sets these names apart from the per-row controls further down, whose
         // names end in a row index.
         chkavFillogtipoerro.Name = "vFILLOGTIPOERRO" ;
         chkavFillogtipoerro.WebTags = "" ;
         chkavFillogtipoerro.Caption = "" ;
         // Pushes the empty caption to the client-side TitleCaption property, so the checkbox
         // renders with no title text.
         AssignProp("", false, chkavFillogtipoerro_Internalname, "TitleCaption", chkavFillogtipoerro.Caption, true);
         // CheckedValue is "0" here, while the variable below only keeps the value 1, so the
         // checked value and the kept value are not the same string.
         chkavFillogtipoerro.CheckedValue = "0" ;
         // Formats the variable as one digit, trims it and compares it with "1": 1 becomes "1" and
         // stays 1, while 0, 5 or any other value becomes 0, so the variable only ever holds 0 or
         // 1 afterwards.
         AV26FilLogTipoErro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26FilLogTipoErro), 1, 0, ".", "")), "1")==0 ? 1 : 0) ;
         // Sends the normalised value to the client, so the browser state matches the 0-or-1 value
         // just computed.
         AssignAttri("", false, "AV26FilLogTipoErro", StringUtil.Str( (decimal)(AV26FilLogTipoErro), 1, 0));
         chkavFillogtipoalerta.Name = "vFILLOGTIPOALERTA" ;
         chkavFillogtipoalerta.WebTags = "" ;
         chkavFillogtipoalerta.Caption = "" ;
         AssignProp("", false, chkavFillogtipoalerta_Internalname, "TitleCaption", chkavFillogtipoalerta.Caption, true);
         chkavFillogtipoalerta.CheckedValue = "0" ;
         // Same rule as the first checkbox but keyed on "2": 2 stays 2 and anything else, 1
         // included, becomes 0. The kept value 2 matches the code for the second entry of the
         // per-row log type combo.
         AV28FilLogTipoAlerta = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FilLogTipoAlerta), 1, 0, ".", "")), "2")==0 ? 2 : 0) ;
         AssignAttri("", false, "AV28FilLogTipoAlerta", StringUtil.Str( (decimal)(AV28FilLogTipoAlerta), 1, 0));
         // The origin filter combo lists codes 1 to 53, all of which fit the two-digit width used
         // when the variable is formatted below.
         cmbavFillogorigem.Name = "vFILLOGORIGEM" ;
         cmbavFillogorigem.WebTags = "" ;
         // Str(0, 2, 0) gives " 0" and Trim gives "0", so the first entry has value "0" and an
         // empty label, ahead of the real codes.
         cmbavFillogorigem.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         // The value strings are the numbers the variable holds, and the second argument is the
         // label shown. The same 53 codes and labels appear again in the per-row origin combo, so
         // a new origin code has to go into both lists.
         cmbavFillogorigem.addItem("1", "Firma", 0);
         cmbavFillogorigem.addItem("2", "Envío", 0);
         cmbavFillogorigem.addItem("3", "Consulta", 0);
         cmbavFillogorigem.addItem("4", "Envío Reporte Diario", 0);
         cmbavFillogorigem.addItem("5", "Registro de la CAE", 0);
         cmbavFillogorigem.addItem("6", "Envío para el Receptor", 0);
         cmbavFillogorigem.addItem("7", "Acuse de Recibo", 0);
         cmbavFillogorigem.addItem("8", "Impresión de Documentos", 0);
         cmbavFillogorigem.addItem("9", "Validación de Datos", 0);
         cmbavFillogorigem.addItem("10", "Schema", 0);
         cmbavFillogorigem.addItem("11", "Envío de la Aceptacion", 0);
         cmbavFillogorigem.addItem("12", "Digitación", 0);
         cmbavFillogorigem.addItem("13", "General", 0);
         cmbavFillogorigem.addItem("14", "Conector de banco de datos", 0);
         cmbavFillogorigem.addItem("15", "Importación Manual", 0);
         cmbavFillogorigem.addItem("16", "Entrada", 0);
         cmbavFillogorigem.addItem("17", "Anulación", 0);
         cmbavFillogorigem.addItem("18", "Consulta CFE Recibidos", 0);
         cmbavFillogorigem.addItem("19", "Sincronización con el DorraVia Web", 0);
         cmbavFillogorigem.addItem("20", "Exportación de Sobre", 0);
         cmbavFillogorigem.addItem("21", "Sincronización con el PDE", 0);
         cmbavFillogorigem.addItem("22", "Envio PDE", 0);
         cmbavFillogorigem.addItem("23", "Impresión del Socio", 0);
         cmbavFillogorigem.addItem("24", "Validación del CFE", 0);
         cmbavFillogorigem.addItem("25", "Repositorio", 0);
         cmbavFillogorigem.addItem("26", "Consulta RUT", 0);
         cmbavFillogorigem.addItem("27", "Importación de Sobre", 0);
         cmbavFillogorigem.addItem("28", "Confirmación del CFE Recibido", 0);
         cmbavFillogorigem.addItem("29", "Consulta Reporte Diário", 0);
         cmbavFillogorigem.addItem("30", "Registro de Empresa", 0);
         cmbavFillogorigem.addItem("31", "Exportación de Reporte Diário", 0);
         cmbavFillogorigem.addItem("32", "Importación de Reporte Diario", 0);
         cmbavFillogorigem.addItem("33", "Exportación de CFE Recibidos", 0);
         cmbavFillogorigem.addItem("34", "Importación de CFE Recibidos", 0);
         cmbavFillogorigem.addItem("35", "Consulta de Notificaciones", 0);
         cmbavFillogorigem.addItem("36", "Registro CAE", 0);
         cmbavFillogorigem.addItem("37", "Impresión", 0);
         cmbavFillogorigem.addItem("38", "Log de Llamadas", 0);
         cmbavFillogorigem.addItem("39", "Cola de tareas", 0);
         cmbavFillogorigem.addItem("40", "Emisión OFFLINE", 0);
         cmbavFillogorigem.addItem("41", "Stored Procedure", 0);
         cmbavFillogorigem.addItem("42", "Sincronizacion In House", 0);
         cmbavFillogorigem.addItem("43", "Solicitación de Licencia", 0);
         cmbavFillogorigem.addItem("44", "Google Storage", 0);
         cmbavFillogorigem.addItem("45", "Migración InHouse", 0);
         cmbavFillogorigem.addItem("46", "Comunicación con la DGI", 0);
         cmbavFillogorigem.addItem("47", "Genera Informes Gestion", 0);
         cmbavFillogorigem.addItem("48", "Envía Informes de Gestión", 0);
         cmbavFillogorigem.addItem("49", "DorraVia Mail", 0);
         cmbavFillogorigem.addItem("50", "Banco Central del Uruguay", 0);
         cmbavFillogorigem.addItem("51", "BlackList Emails", 0);
         cmbavFillogorigem.addItem("52", "Intecambio entre Proveedores", 0);
         cmbavFillogorigem.addItem("53", "Elastic Search", 0);
         // Items were added just above, so for this combo the guard is always true. It matters
         // only for a combo that may have no items.
         if ( cmbavFillogorigem.ItemCount > 0 )
         {
            // Formats the current code as two digits, trims it and passes it through the combo's
            // getValidValue, then parses the result with Val and rounds. Example: 7 becomes " 7",
            // then "7", then 7.0, then 7. Rounding an integer to 18 decimals changes nothing, and
            // the cast gives back a short.
            AV54FilLogOrigem = (short)(Math.Round(NumberUtil.Val( cmbavFillogorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV54FilLogOrigem), 2, 0))), "."), 18, MidpointRounding.ToEven));
            // Sends the origin filter value to the client, trimmed and two digits wide.
            AssignAttri("", false, "AV54FilLogOrigem", StringUtil.LTrimStr( (decimal)(AV54FilLogOrigem), 2, 0));
         }
         // Third checkbox, set up the same way as the two above.
         chkavFillogtipomensagem.Name = "vFILLOGTIPOMENSAGEM" ;
         chkavFillogtipomensagem.WebTags = "" ;
         chkavFillogtipomensagem.Caption = "" ;
         AssignProp("", false, chkavFillogtipomensagem_Internalname, "TitleCaption", chkavFillogtipomensagem.Caption, true);
         chkavFillogtipomensagem.CheckedValue = "0" ;
         // Keyed on "3": 3 stays 3 and any other value becomes 0. Together with the rules for 1
         // and 2, each checkbox variable holds either its own code or 0.
         AV29FilLogTipoMensagem = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29FilLogTipoMensagem), 1, 0, ".", "")), "3")==0 ? 3 : 0) ;
         AssignAttri("", false, "AV29FilLogTipoMensagem", StringUtil.Str( (decimal)(AV29FilLogTipoMensagem), 1, 0));
         // The document-type filter combo uses three-digit codes from 101 to 282, so it is
         // formatted with width 3 below.
         cmbavFillogtipodoc.Name = "vFILLOGTIPODOC" ;
         cmbavFillogtipodoc.WebTags = "" ;
         // Str(0, 3, 0) gives "  0", trimmed to "0": again a leading entry with value 0 and an
         // empty label.
         cmbavFillogtipodoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         // Codes are added in display order, not numeric order: the 18x codes come before the 12x
         // codes, and the 2xx block repeats the 1xx layout with 100 added. The per-row
         // document-type combo carries the same list.
         cmbavFillogtipodoc.addItem("101", "e-Ticket", 0);
         cmbavFillogtipodoc.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavFillogtipodoc.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavFillogtipodoc.addItem("111", "e-Factura", 0);
         cmbavFillogtipodoc.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavFillogtipodoc.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavFillogtipodoc.addItem("151", "e-Boleta De Entrada", 0);
         cmbavFillogtipodoc.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavFillogtipodoc.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavFillogtipodoc.addItem("181", "e-Remito", 0);
         cmbavFillogtipodoc.addItem("182", "e-Resguardo", 0);
         // Inserted after 182, so the dropdown shows this group after the 18x entries.
         cmbavFillogtipodoc.addItem("121", "e-Factura de Exportación", 0);
         cmbavFillogtipodoc.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavFillogtipodoc.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavFillogtipodoc.addItem("124", "e-Remito de Exportación", 0);
         cmbavFillogtipodoc.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFillogtipodoc.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavFillogtipodoc.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavFillogtipodoc.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavFillogtipodoc.addItem("211", "e-Factura en Contingencia", 0);
         cmbavFillogtipodoc.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavFillogtipodoc.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavFillogtipodoc.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavFillogtipodoc.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavFillogtipodoc.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavFillogtipodoc.addItem("281", "e-Remito en Contingencia", 0);
         cmbavFillogtipodoc.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavFillogtipodoc.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavFillogtipodoc.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavFillogtipodoc.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavFillogtipodoc.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavFillogtipodoc.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFillogtipodoc.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFillogtipodoc.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFillogtipodoc.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFillogtipodoc.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFillogtipodoc.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         // Always true here, since items were just added.
         if ( cmbavFillogtipodoc.ItemCount > 0 )
         {
            // Same normalisation as the origin filter but three digits wide. Example: 111 becomes
            // "111", passes through getValidValue, and Val and the cast give back 111.
            AV57FilLogTipoDoc = (short)(Math.Round(NumberUtil.Val( cmbavFillogtipodoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57FilLogTipoDoc), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV57FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV57FilLogTipoDoc), 3, 0));
         }
         // The row control name joins the fixed prefix and the grid row index, for example
         // "vLOGORIGEM_" followed by the index, so each rendered row gets its own control name.
         // GXCCtl is reused for every row control below.
         GXCCtl = "vLOGORIGEM_" + sGXsfl_77_idx ;
         cmbavLogorigem.Name = GXCCtl ;
         cmbavLogorigem.WebTags = "" ;
         // Unlike the origin filter, this row combo has no leading "0" entry with an empty label.
         // Its list starts at code 1 and otherwise matches the filter list up to 53.
         cmbavLogorigem.addItem("1", "Firma", 0);
         cmbavLogorigem.addItem("2", "Envío", 0);
         cmbavLogorigem.addItem("3", "Consulta", 0);
         cmbavLogorigem.addItem("4", "Envío Reporte Diario", 0);
         cmbavLogorigem.addItem("5", "Registro de la CAE", 0);
         cmbavLogorigem.addItem("6", "Envío para el Receptor", 0);
         cmbavLogorigem.addItem("7", "Acuse de Recibo", 0);
         cmbavLogorigem.addItem("8", "Impresión de Documentos", 0);
         cmbavLogorigem.addItem("9", "Validación de Datos", 0);
         cmbavLogorigem.addItem("10", "Schema", 0);
         cmbavLogorigem.addItem("11", "Envío de la Aceptacion", 0);
         cmbavLogorigem.addItem("12", "Digitación", 0);
         cmbavLogorigem.addItem("13", "General", 0);
         cmbavLogorigem.addItem("14", "Conector de banco de datos", 0);
         cmbavLogorigem.addItem("15", "Importación Manual", 0);
         cmbavLogorigem.addItem("16", "Entrada", 0);
         cmbavLogorigem.addItem("17", "Anulación", 0);
         cmbavLogorigem.addItem("18", "Consulta CFE Recibidos", 0);
         cmbavLogorigem.addItem("19", "Sincronización con el DorraVia Web", 0);
         cmbavLogorigem.addItem("20", "Exportación de Sobre", 0);
         cmbavLogorigem.addItem("21", "Sincronización con el PDE", 0);
         cmbavLogorigem.addItem("22", "Envio PDE", 0);
         cmbavLogorigem.addItem("23", "Impresión del Socio", 0);
         cmbavLogorigem.addItem("24", "Validación del CFE", 0);
         cmbavLogorigem.addItem("25", "Repositorio", 0);
         cmbavLogorigem.addItem("26", "Consulta RUT", 0);
         cmbavLogorigem.addItem("27", "Importación de Sobre", 0);
         cmbavLogorigem.addItem("28", "Confirmación del CFE Recibido", 0);
         cmbavLogorigem.addItem("29", "Consulta Reporte Diário", 0);
         cmbavLogorigem.addItem("30", "Registro de Empresa", 0);
         cmbavLogorigem.addItem("31", "Exportación de Reporte Diário", 0);
         cmbavLogorigem.addItem("32", "Importación de Reporte Diario", 0);
         cmbavLogorigem.addItem("33", "Exportación de CFE Recibidos", 0);
         cmbavLogorigem.addItem("34", "Importación de CFE Recibidos", 0);
         cmbavLogorigem.addItem("35", "Consulta de Notificaciones", 0);
         cmbavLogorigem.addItem("36", "Registro CAE", 0);
         cmbavLogorigem.addItem("37", "Impresión", 0);
         cmbavLogorigem.addItem("38", "Log de Llamadas", 0);
         cmbavLogorigem.addItem("39", "Cola de tareas", 0);
         cmbavLogorigem.addItem("40", "Emisión OFFLINE", 0);
         cmbavLogorigem.addItem("41", "Stored Procedure", 0);
         cmbavLogorigem.addItem("42", "Sincronizacion In House", 0);
         cmbavLogorigem.addItem("43", "Solicitación de Licencia", 0);
         cmbavLogorigem.addItem("44", "Google Storage", 0);
         cmbavLogorigem.addItem("45", "Migración InHouse", 0);
         cmbavLogorigem.addItem("46", "Comunicación con la DGI", 0);
         cmbavLogorigem.addItem("47", "Genera Informes Gestion", 0);
         cmbavLogorigem.addItem("48", "Envía Informes de Gestión", 0);
         cmbavLogorigem.addItem("49", "DorraVia Mail", 0);
         cmbavLogorigem.addItem("50", "Banco Central del Uruguay", 0);
         cmbavLogorigem.addItem("51", "BlackList Emails", 0);
         cmbavLogorigem.addItem("52", "Intecambio entre Proveedores", 0);
         cmbavLogorigem.addItem("53", "Elastic Search", 0);
         // Always true after the 53 items above.
         if ( cmbavLogorigem.ItemCount > 0 )
         {
            // Normalises the row's origin code the same way as the filter, two digits wide. No
            // AssignAttri follows, so the value stays on the server for the current row.
            AV36LogOrigem = (short)(Math.Round(NumberUtil.Val( cmbavLogorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36LogOrigem), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // Row document-type combo, named per row like the origin combo above.
         GXCCtl = "vLOGCFETIPODESCRICAO_" + sGXsfl_77_idx ;
         cmbavLogcfetipodescricao.Name = GXCCtl ;
         cmbavLogcfetipodescricao.WebTags = "" ;
         // This row combo keeps the leading "0" entry with an empty label, so a row with document
         // type 0 can still show an empty choice.
         cmbavLogcfetipodescricao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         cmbavLogcfetipodescricao.addItem("101", "e-Ticket", 0);
         cmbavLogcfetipodescricao.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavLogcfetipodescricao.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavLogcfetipodescricao.addItem("111", "e-Factura", 0);
         cmbavLogcfetipodescricao.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavLogcfetipodescricao.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavLogcfetipodescricao.addItem("151", "e-Boleta De Entrada", 0);
         cmbavLogcfetipodescricao.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavLogcfetipodescricao.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavLogcfetipodescricao.addItem("181", "e-Remito", 0);
         cmbavLogcfetipodescricao.addItem("182", "e-Resguardo", 0);
         cmbavLogcfetipodescricao.addItem("121", "e-Factura de Exportación", 0);
         cmbavLogcfetipodescricao.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavLogcfetipodescricao.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavLogcfetipodescricao.addItem("124", "e-Remito de Exportación", 0);
         cmbavLogcfetipodescricao.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavLogcfetipodescricao.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("211", "e-Factura en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavLogcfetipodescricao.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavLogcfetipodescricao.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavLogcfetipodescricao.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavLogcfetipodescricao.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavLogcfetipodescricao.addItem("281", "e-Remito en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavLogcfetipodescricao.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavLogcfetipodescricao.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavLogcfetipodescricao.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavLogcfetipodescricao.ItemCount > 0 )
         {
            // Three-digit normalisation of the row's document type, local to the server like the
            // other row values.
            AV31LogCFETipoDescricao = (short)(Math.Round(NumberUtil.Val( cmbavLogcfetipodescricao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31LogCFETipoDescricao), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // Row log-type combo, named per row.
         GXCCtl = "vLOGTIPO_" + sGXsfl_77_idx ;
         cmbavLogtipo.Name = GXCCtl ;
         cmbavLogtipo.WebTags = "" ;
         // Codes 1, 2 and 3 are the same values the three page-level checkboxes keep when set, so
         // checkbox values and row log types use one numbering.
         cmbavLogtipo.addItem("1", "Erro", 0);
         cmbavLogtipo.addItem("2", "Alerta", 0);
         cmbavLogtipo.addItem("3", "Mensagem", 0);
         if ( cmbavLogtipo.ItemCount > 0 )
         {
            // One digit is enough for codes 1 to 3. A value of 10 or more would not fit that width
            // before it reaches getValidValue.
            AV51LogTipo = (short)(Math.Round(NumberUtil.Val( cmbavLogtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51LogTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // Page-size combo, with values equal to their labels.
         cmbavMostrando2.Name = "vMOSTRANDO2" ;
         cmbavMostrando2.WebTags = "" ;
         // Sizes 5, 10, 15, 20, 50 and 100. The largest needs three digits, hence the width 3
         // below.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Normalises the chosen page size. Example: 20 becomes " 20", then "20", then 20.
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         // Current-page combo. No items are added to it in this method.
         cmbavPagatual.Name = "vPAGATUAL" ;
         cmbavPagatual.WebTags = "" ;
         // Because nothing is added above, this block runs only if items were already put into the
         // combo before this call. Otherwise AV12PagAtual is left as it is and not sent to the
         // client.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Page numbers are an int formatted nine digits wide, so values up to 999,999,999 pass
            // through the same round trip without losing digits.
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
      }
   }
}
