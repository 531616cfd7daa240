/*
 * Renders one data row of a paged log grid on a GeneXus web form, as a partial part of the form
 * class. The single method reads per-row values held in form-level fields (a sequence number, a
 * type image, the origin, a date-time, an error text, a document number, series and type, an
 * object name and a log kind) and adds them as columns to a fresh row object in the grid
 * container. In wrapped mode it also writes the surrounding table-row and cell HTML directly. The
 * shared row counter and its zero-padded string drive control naming and row striping, and they
 * are advanced at the end so that the next call renders the next row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.WebControls;
using JWT;
using GeneXus.Security;

namespace GeneXus.Programs {
	public partial class pelnora029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one grid row from the current field values, appends it to GrddadosContainer and
      /// moves the shared row index forward. It reads and writes nGXsfl_77_idx and sGXsfl_77_idx,
      /// so each call depends on the index left by the previous call.
      /// </summary>
      protected void sendrow_772( )
      {
         // Turns the numeric row index into a four-character, zero-padded suffix. For example,
         // index 7 becomes "7" and then "0007". This suffix is used in the gxrow attribute and in
         // per-row control names.
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         // Runs after the suffix has been refreshed, so that it works with the current row's value
         // in the shared field rather than the previous one.
         SubsflControlProps_772( ) ;
         WB580( ) ;
         // A new row object is created on every call. The columns below are added to it in display
         // order, and it only joins the container when AddRow is called near the end.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Backcolorstyle picks one of four striping modes, 0 to 3. For any other value, none of
         // the branches run, and Backstyle, Backcolor and Linesclass keep whatever values they
         // already held.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            // A suffix is appended only when a base class is set. If subGrddados_Class is empty,
            // Linesclass is left unchanged by this branch.
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrddados_Backstyle = 0;
            // In uniform mode every row gets the same colour, copied from Allbackcolor.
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
            subGrddados_Backcolor = 0;
         }
         else if ( subGrddados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrddados_Backstyle = 1;
            // In report mode rows alternate by the parity of the index. Index 4 gives the "Even"
            // class and index 5 gives "Odd". Both branches set Backcolor to 0, so only the CSS
            // class differs between alternate rows.
            if ( ((int)((nGXsfl_77_idx) % (2))) == 0 )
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
         // In wrapped mode the method writes the row's HTML itself. The gxrow attribute carries
         // the padded index, for example "0003". Without wrapping, no raw tr or td tags are
         // written here, and the row object alone carries the content.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGrddados_Linesclass + "\" style=\"" + "" + "\"") ;
            context.WriteHtmlText( " gxrow=\"" + sGXsfl_77_idx + "\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none, so the sequence number travels with the
            // row without being shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The sequence column passes two strings. One is the raw value from NToC with 10 digits;
         // the other is the display text from the picture "ZZZZZZZZZ9", which drops leading zeros,
         // so 42 is shown as "42". The numeric inputmode, the digits-only pattern and the onchange
         // integer check keep typed input numeric.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50LogSequencial), 10, 0, ",", "")),StringUtil.LTrim( ((edtavLogsequencial_Enabled!=0) ? context.localUtil.Format( (decimal)(AV50LogSequencial), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV50LogSequencial), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtavLogsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavLogsequencial_Enabled,(short)0,(string)"text",(string)"1",(short)110,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The type column passes AV30TipoLogImg straight through as the cell value, centred in a
         // 17 by 17 px cell.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTipologimg_Internalname,(string)AV30TipoLogImg,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavTipologimg_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(short)150,(short)0,(short)1,(short)77,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"center",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"\">") ;
         }
         // Origin items are loaded only while the combo is empty and the request is an AJAX call.
         // The combo is renamed with the row suffix, for example "vLOGORIGEM_0003", so each row's
         // control posts under its own name.
         if ( cmbavLogorigem.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLOGORIGEM_" + sGXsfl_77_idx ;
            cmbavLogorigem.Name = GXCCtl;
            cmbavLogorigem.WebTags = "";
            // Item values run from "1" to "53". The number stored in AV36LogOrigem is matched
            // against these codes, and the Spanish text is only the label shown to the user.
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
            // After the items are loaded, the current origin is written as a two-wide number
            // string, trimmed, and passed through getValidValue. The result is parsed back with
            // "." as the decimal point and rounded half-to-even into the short.
            if ( cmbavLogorigem.ItemCount > 0 )
            {
               AV36LogOrigem = (short)(Math.Round(NumberUtil.Val( cmbavLogorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36LogOrigem), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The origin combobox column receives the trimmed code string as its selected value, for
         // example "12" for origin 12.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLogorigem,(string)cmbavLogorigem_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV36LogOrigem), 2, 0)),(short)1,(string)cmbavLogorigem_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)259,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
         // CurrentValue is kept in step with AV36LogOrigem, so the value sent to the client
         // matches the one used for the column above.
         cmbavLogorigem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36LogOrigem), 2, 0));
         // Sends the combo's item list as JavaScript under the "Values" property. The last
         // argument depends on bGXsfl_77_Refreshing.
         AssignProp("", false, cmbavLogorigem_Internalname, "Values", (string)(cmbavLogorigem.ToJavascriptSource()), !bGXsfl_77_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // TToC produces a 10-character date and an 8-character time, joined with "/" and ":"
         // separators. The display copy uses the picture "99/99/99 99:99:99".
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogdtahora_Internalname,context.localUtil.TToC( AV45LogDtaHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV45LogDtaHora, "99/99/99 99:99:99"),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavLogdtahora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)129,(string)"px",(short)17,(string)"px",(short)17,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The error description column is 570 px wide. The 5000 sits in the same array slot where
         // the other edit columns put their lengths (10, 7, 3, 2, 100), so it is this text's
         // length.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogerrdescricao_Internalname,(string)AV47LogErrDescricao,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavLogerrdescricao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)5000,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The document number column is limited to 7 digits. The picture "ZZZZZZ9" suppresses
         // leading zeros, so 305 is shown as "305", and zero is shown as "0".
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogcfenro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32LogCFENro), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32LogCFENro), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavLogcfenro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"1",(short)59,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The series column is formatted with the "@!" picture and then right-trimmed, in a 29 px
         // cell of length 2.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogcfeserie_Internalname,(string)AV33LogCfeSerie,StringUtil.RTrim( context.localUtil.Format( AV33LogCfeSerie, "@!")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavLogcfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)29,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"\">") ;
         }
         // The document-type combo follows the same load-once rule as the origin combo, with its
         // own row-suffixed name.
         if ( cmbavLogcfetipodescricao.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLOGCFETIPODESCRICAO_" + sGXsfl_77_idx ;
            cmbavLogcfetipodescricao.Name = GXCCtl;
            cmbavLogcfetipodescricao.WebTags = "";
            // The first item has the value 0 (formatted three wide and then trimmed to "0") and an
            // empty label. This gives a zero type a blank entry instead of no match.
            cmbavLogcfetipodescricao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            // The codes come in two families. The 2xx entries labelled "Contingencia" mirror the
            // 1xx entries with 100 added, for example 111 and 211, or 181 and 281.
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
               // The same normalisation as for the origin is used, but the code is written three
               // wide, so 111 round-trips as "111".
               AV31LogCFETipoDescricao = (short)(Math.Round(NumberUtil.Val( cmbavLogcfetipodescricao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31LogCFETipoDescricao), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // This combobox column passes 0 where the origin combo passed 259 for its width.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLogcfetipodescricao,(string)cmbavLogcfetipodescricao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV31LogCFETipoDescricao), 3, 0)),(short)1,(string)cmbavLogcfetipodescricao_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
         // The selected value is set from AV31LogCFETipoDescricao, so the description combo
         // reflects the stored type code.
         cmbavLogcfetipodescricao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31LogCFETipoDescricao), 3, 0));
         AssignProp("", false, cmbavLogcfetipodescricao_Internalname, "Values", (string)(cmbavLogcfetipodescricao.ToJavascriptSource()), !bGXsfl_77_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // This cell is hidden, so the raw type code is carried in the row alongside the
            // visible description combo.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The hidden type column uses NToC with 3 digits and the picture "ZZ9". For example, 5
         // becomes "5" and 101 stays "101". Its Enabled flag and onchange integer check match the
         // sequence column.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogcfetipo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35LogCfeTipo), 3, 0, ",", "")),StringUtil.LTrim( ((edtavLogcfetipo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV35LogCfeTipo), "ZZ9") : context.localUtil.Format( (decimal)(AV35LogCfeTipo), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtavLogcfetipo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavLogcfetipo_Enabled,(short)0,(string)"text",(string)"1",(short)73,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+"style=\"\">") ;
         }
         ROClassString = "Attribute";
         // The object name column uses the "@!" picture with a right-trim. It is 570 px wide, like
         // the error text, and has length 100.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLogobj_Internalname,(string)AV48LogObj,StringUtil.RTrim( context.localUtil.Format( AV48LogObj, "@!")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavLogobj_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The log-kind cell is hidden as well, while its combobox is still added to the row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+"style=\"display:none;\">") ;
         }
         // Only three kinds are loaded, with codes 1 to 3. They are loaded under the same
         // empty-and-AJAX condition, and the combo is named with the row suffix, for example
         // "vLOGTIPO_0003".
         if ( cmbavLogtipo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLOGTIPO_" + sGXsfl_77_idx ;
            cmbavLogtipo.Name = GXCCtl;
            cmbavLogtipo.WebTags = "";
            cmbavLogtipo.addItem("1", "Erro", 0);
            cmbavLogtipo.addItem("2", "Alerta", 0);
            cmbavLogtipo.addItem("3", "Mensagem", 0);
            if ( cmbavLogtipo.ItemCount > 0 )
            {
               // The kind is written one digit wide before validation, so codes of two or more
               // digits would not fit the width.
               AV51LogTipo = (short)(Math.Round(NumberUtil.Val( cmbavLogtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51LogTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Unlike the other two combos, this one passes its own Enabled value and an onchange
         // handler, so changes to the kind raise a client event.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLogtipo,(string)cmbavLogtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV51LogTipo), 1, 0)),(short)1,(string)cmbavLogtipo_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)0,(short)((GXCombobox)cmbavLogtipo).Enabled,(short)0,(short)0,(short)84,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)" onchange=\";gx.evt.onchange(this, event)\" ",(string)"",(bool)true,(short)1});
         cmbavLogtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51LogTipo), 1, 0));
         AssignProp("", false, cmbavLogtipo_Internalname, "Values", (string)(cmbavLogtipo.ToJavascriptSource()), !bGXsfl_77_Refreshing);
         // Runs after every column of the row has been added and before the row joins the
         // container.
         send_integrity_lvl_hashes582( ) ;
         // The row is appended only after all columns are set. The row object is not used again,
         // because the next call creates a new one.
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_772( ) ;
         // On the last page, once the next index would exceed the records per page, the index
         // wraps back to 1. For example, with 10 per page, index 10 goes back to 1, while index 9
         // goes to 10. On other pages the index simply keeps increasing.
         if ( (subGrddados_Islastpage==1)&&(nGXsfl_77_idx+1>subGrddados_fnc_Recordsperpage( )) )
         {
            nGXsfl_77_idx = 1;
         }
         else
         {
            nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
         }
         // The suffix and control properties are rebuilt for the new index. This way the shared
         // names already point at the next row before the following call, or any later code, uses
         // them.
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         SubsflControlProps_772( ) ;
         /* End function sendrow_772 */
      }

   }

}
