/*
 * Builds one row of the Grddados grid and hands it to GrddadosContainer. sendrow_702 first checks
 * that the current row index still fits on the page. It then derives the row's CSS line class from
 * the grid background style, adds fourteen cells as column properties on a new GXWebRow, and
 * advances the shared counter nGXsfl_70_idx and its padded text form sGXsfl_70_idx for the next
 * call. When the container is wrapped, raw tr and td HTML is also written straight to the
 * response. The scratch fields TempTags, ROClassString and GXCCtl are overwritten for each column,
 * so each column rebuilds them just before use.
 */
using System;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class telsavia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Takes no index argument: the row position comes from the shared nGXsfl_70_idx, and the
      /// method advances that counter at the end, so repeated calls write consecutive rows.
      /// </summary>
      protected void sendrow_702( )
      {
         // Runs before any cell is written and again at the very end, after the counter moves, so
         // whatever it derives from the current index matches the row being built.
         SubsflControlProps_702( ) ;
         // WBCF0 runs on every call, even when the paging check below then skips the row.
         WBCF0( ) ;
         // A row is produced only when paging is off (subGrddados_Rows is zero) or the index is
         // within one page. With 10 records per page, index 10 is written, while index 11 is
         // skipped and the counter is left unchanged.
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_70_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            // A new row object is created for each emitted row. All the AddColumnProperties calls
            // below target it, and it joins the container only through AddRow near the end.
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // The background style picks the suffix added to subGrddados_Class for the row's CSS
            // class: styles 0 and 2 use "Odd", style 1 uses "Uniform", and style 3 alternates by
            // parity. When subGrddados_Class is empty, subGrddados_Linesclass keeps whatever value
            // an earlier call left in it.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               // Uniform style gives every row the single grid-wide colour held in
               // subGrddados_Allbackcolor.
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
               // Header style clears the colour and sets back style 1, as report style does, but
               // gives every row the same "Odd" class.
               subGrddados_Backcolor = 0;
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddados_Backstyle = 1;
               // Report style alternates per row: index 4 gets the "Even" class and index 5 the
               // "Odd" class. The colour is set to 0 in both branches, so only the CSS class tells
               // the rows apart.
               if ( ((int)((nGXsfl_70_idx) % (2))) == 0 )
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
            // Raw tr markup is written only for a wrapped container. Its gxrow attribute carries
            // the four-character row index, for example "0007" for row 7.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_70_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The GUID and company-code cells are written with display:none, so their values go
               // out with the row but are not shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+"display:none;"+"\">") ;
            }
            // The onfocus handler is attached only when the field is both enabled and visible. Its
            // arguments are a per-column number (71 here, rising by one per column to 84), the
            // padded row index and the grid number 70. The same pattern repeats for every column
            // below.
            TempTags = " " + ((edtavReqguid_Enabled!=0)&&(edtavReqguid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            // ROClassString is "Attribute" only for the GUID cell. Every later column resets it to
            // an empty string, so this class does not carry over to the next column.
            ROClassString = "Attribute";
            // The GUID string is passed both as the stored value and as the displayed text.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqguid_Internalname,AV43ReqGUID.ToString(),AV43ReqGUID.ToString(),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReqguid_Enabled!=0)&&(edtavReqguid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,71);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavReqguid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavReqguid_Enabled,(short)0,"text","",(short)262,"px",(short)17,"px",(short)36,(short)0,(short)0,(short)70,(short)1,(short)0,(short)0,(bool)true,"","",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            TempTags = " " + ((edtavEmpcodigo_Enabled!=0)&&(edtavEmpcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The company code goes out as plain digits (at most 10, no decimals) for the value
            // and through the picture ZZZZZZZZZ9 for display. The display text is left-trimmed
            // only when the field is enabled, so a disabled field keeps the picture's padding: 42
            // shows as eight blanks followed by "42".
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EmpCodigo), 10, 0, ",", "")),((edtavEmpcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38EmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV38EmpCodigo), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEmpcodigo_Enabled!=0)&&(edtavEmpcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,72);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavEmpcodigo_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavEmpcodigo_Enabled,(short)0,"number","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((cmbavReqtipo.Enabled!=0)&&(cmbavReqtipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            // The item list is built only when the combo has no items and the request is an AJAX
            // callback; otherwise the existing items are reused. The control name gets the row
            // index appended, so row 3 uses vREQTIPO_0003 and each row's combo stays distinct.
            if ( cmbavReqtipo.ItemCount == 0 & isAjaxCallMode( ) )
            {
               GXCCtl = "vREQTIPO_" + sGXsfl_70_idx;
               cmbavReqtipo.Name = GXCCtl;
               cmbavReqtipo.WebTags = "";
               // The codes are not contiguous: they run from 1 to 30 and then from 100 to 141, so
               // codes such as 31 or 99 have no entry.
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
                  // After the fill, AV53ReqTipo is formatted, passed through getValidValue and
                  // parsed back, so the variable holds what the list accepts for its current code.
                  // The formatting is three digits wide, which fits the largest code, 141.
                  AV53ReqTipo = (short)(NumberUtil.Val( cmbavReqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53ReqTipo), 3, 0))), "."));
               }
            }
            GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavReqtipo,(String)cmbavReqtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV53ReqTipo), 3, 0)),(short)1,(String)cmbavReqtipo_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavReqtipo.Enabled,(short)0,(short)0,(short)252,"px",(short)0,"px","","","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavReqtipo.Enabled!=0)&&(cmbavReqtipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,73);\"" : " "),"",(bool)true});
            // CurrentValue is set after the column properties are added, so the selection matches
            // AV53ReqTipo. AssignProp then sends the item list as JavaScript source, and its final
            // flag is the negation of bGXsfl_70_Refreshing.
            cmbavReqtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV53ReqTipo), 3, 0));
            AssignProp("", false, cmbavReqtipo_Internalname, "Values", (String)(cmbavReqtipo.ToJavascriptSource()), !bGXsfl_70_Refreshing);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((cmbavMetodo.Enabled!=0)&&(cmbavMetodo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            // Uses the same lazy fill as the request-type combo, here with four HTTP verbs coded 1
            // to 4, so two-digit formatting is enough.
            if ( cmbavMetodo.ItemCount == 0 & isAjaxCallMode( ) )
            {
               GXCCtl = "vMETODO_" + sGXsfl_70_idx;
               cmbavMetodo.Name = GXCCtl;
               cmbavMetodo.WebTags = "";
               cmbavMetodo.addItem("1", "GET", 0);
               cmbavMetodo.addItem("2", "POST", 0);
               cmbavMetodo.addItem("3", "PUT", 0);
               cmbavMetodo.addItem("4", "DELETE", 0);
               if ( cmbavMetodo.ItemCount > 0 )
               {
                  // AV82Metodo is reparsed through the item list in the same way as the request
                  // type.
                  AV82Metodo = (short)(NumberUtil.Val( cmbavMetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV82Metodo), 2, 0))), "."));
               }
            }
            GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavMetodo,(String)cmbavMetodo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV82Metodo), 2, 0)),(short)1,(String)cmbavMetodo_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavMetodo.Enabled,(short)0,(short)0,(short)70,"px",(short)0,"px","","","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavMetodo.Enabled!=0)&&(cmbavMetodo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"",(bool)true});
            cmbavMetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82Metodo), 2, 0));
            AssignProp("", false, cmbavMetodo_Internalname, "Values", (String)(cmbavMetodo.ToJavascriptSource()), !bGXsfl_70_Refreshing);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavIdentificador_Enabled!=0)&&(edtavIdentificador_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The identifier is sent as-is with an empty formatted text and its own tooltip, and
            // it registers no click event. The size, time, count and server cells that follow each
            // register a click event whose name ends with the row index.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIdentificador_Internalname,AV78Identificador,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavIdentificador_Enabled!=0)&&(edtavIdentificador_Visible!=0) ? " onblur=\";gx.evt.onblur(this,75);\"" : " "),"'"+""+"'"+",false,"+"''","","",edtavIdentificador_Tooltiptext,"",edtavIdentificador_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavIdentificador_Enabled,(short)0,"text","",(short)900,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqkbentrada_Enabled!=0)&&(edtavReqkbentrada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The input size goes out with two decimals and is displayed through
            // ZZZZZZZZZZZZZZ9.99. On change and blur the client checks the text as a decimal with
            // two places. The event name ends with the row index, for example
            // EVREQKBENTRADA.CLICK.0003, so each row raises a distinct event.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqkbentrada_Internalname,StringUtil.LTrim( StringUtil.NToC( AV56ReqKBEntrada, 18, 2, ",", "")),((edtavReqkbentrada_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV56ReqKBEntrada, "ZZZZZZZZZZZZZZ9.99")) : context.localUtil.Format( AV56ReqKBEntrada, "ZZZZZZZZZZZZZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavReqkbentrada_Enabled!=0)&&(edtavReqkbentrada_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQKBENTRADA.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqkbentrada_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqkbentrada_Enabled,(short)0,"text","",(short)136,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqkbsaida_Enabled!=0)&&(edtavReqkbsaida_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The output size cell mirrors the input size cell: same width, picture and client
            // check, with its own row-suffixed click event.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqkbsaida_Internalname,StringUtil.LTrim( StringUtil.NToC( AV57ReqKBSaida, 18, 2, ",", "")),((edtavReqkbsaida_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV57ReqKBSaida, "ZZZZZZZZZZZZZZ9.99")) : context.localUtil.Format( AV57ReqKBSaida, "ZZZZZZZZZZZZZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavReqkbsaida_Enabled!=0)&&(edtavReqkbsaida_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQKBSAIDA.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqkbsaida_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqkbsaida_Enabled,(short)0,"text","",(short)136,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqdtahraentrada_Enabled!=0)&&(edtavReqdtahraentrada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The entry timestamp is converted to text with milliseconds and shown through the
            // picture 99/99/99 99:99:99.999. The client checks it as a day-month-year date.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqdtahraentrada_Internalname,context.localUtil.TToC( AV58ReqDtaHraEntrada, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( AV58ReqDtaHraEntrada, "99/99/99 99:99:99.999"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavReqdtahraentrada_Enabled!=0)&&(edtavReqdtahraentrada_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQDTAHRAENTRADA.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqdtahraentrada_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqdtahraentrada_Enabled,(short)0,"text","",(short)157,"px",(short)17,"px",(short)21,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqdtahrasaida_Enabled!=0)&&(edtavReqdtahrasaida_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The exit timestamp cell mirrors the entry timestamp cell, with its own click event.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqdtahrasaida_Internalname,context.localUtil.TToC( AV59ReqDtaHraSaida, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( AV59ReqDtaHraSaida, "99/99/99 99:99:99.999"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavReqdtahrasaida_Enabled!=0)&&(edtavReqdtahrasaida_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQDTAHRASAIDA.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqdtahrasaida_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqdtahrasaida_Enabled,(short)0,"text","",(short)157,"px",(short)17,"px",(short)21,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqtmpprocessamento_Enabled!=0)&&(edtavReqtmpprocessamento_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The processing time keeps two decimals in its value string, but its display picture
            // has only integer digits grouped in thousands, so the shown text has no fractional
            // part.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqtmpprocessamento_Internalname,StringUtil.LTrim( StringUtil.NToC( AV60ReqTmpProcessamento, 23, 2, ",", "")),((edtavReqtmpprocessamento_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( AV60ReqTmpProcessamento, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")) : context.localUtil.Format( AV60ReqTmpProcessamento, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavReqtmpprocessamento_Enabled!=0)&&(edtavReqtmpprocessamento_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQTMPPROCESSAMENTO.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqtmpprocessamento_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqtmpprocessamento_Enabled,(short)0,"text","",(short)171,"px",(short)17,"px",(short)23,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqqtddocumentos_Enabled!=0)&&(edtavReqqtddocumentos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The document count is an integer of up to 18 digits, which the client checks as an
            // integer on change and blur.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqqtddocumentos_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61ReqQtdDocumentos), 18, 0, ",", "")),((edtavReqqtddocumentos_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV61ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV61ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavReqqtddocumentos_Enabled!=0)&&(edtavReqqtddocumentos_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,81);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQQTDDOCUMENTOS.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqqtddocumentos_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqqtddocumentos_Enabled,(short)0,"number","1",(short)136,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavReqservidor_Enabled!=0)&&(edtavReqservidor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The server name is plain text, at most 100 characters, in a 570-pixel cell.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReqservidor_Internalname,AV62ReqServidor,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReqservidor_Enabled!=0)&&(edtavReqservidor_Visible!=0) ? " onblur=\";gx.evt.onblur(this,82);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREQSERVIDOR.CLICK."+sGXsfl_70_idx+"'","","","","",edtavReqservidor_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavReqservidor_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)70,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavDownloadxmlentrada_Enabled!=0)&&(edtavDownloadxmlentrada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            // The two download cells are 18 pixels wide with a length of 1000 and an empty
            // formatted text, so only the stored string is sent.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownloadxmlentrada_Internalname,(String)AV7DownloadXMLEntrada,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDownloadxmlentrada_Enabled!=0)&&(edtavDownloadxmlentrada_Visible!=0) ? " onblur=\";gx.evt.onblur(this,83);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavDownloadxmlentrada_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavDownloadxmlentrada_Enabled,(short)0,"text","",(short)18,"px",(short)17,"px",(short)1000,(short)0,(short)2,(short)70,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavDownloadxmlsaida_Enabled!=0)&&(edtavDownloadxmlsaida_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_70_idx+"',70)\"" : " ");
            ROClassString = "";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownloadxmlsaida_Internalname,(String)AV8DownloadXMLSaida,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDownloadxmlsaida_Enabled!=0)&&(edtavDownloadxmlsaida_Visible!=0) ? " onblur=\";gx.evt.onblur(this,84);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavDownloadxmlsaida_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavDownloadxmlsaida_Enabled,(short)0,"text","",(short)18,"px",(short)17,"px",(short)1000,(short)0,(short)2,(short)70,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            // Integrity hashes are emitted before the row joins the container and the row's
            // security data right after, both while the index still refers to this row.
            send_integrity_lvl_hashesCF2( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_702( ) ;
            // On the last page the counter wraps back to 1 once it passes the page size; on other
            // pages it only grows. With 10 records per page, index 10 becomes 1 on the last page
            // but 11 elsewhere, and the next call then skips index 11 unless paging is off.
            nGXsfl_70_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_70_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_70_idx+1);
            // The text index is the counter zero-padded to four characters, so 7 becomes "0007".
            // The next row uses it in its control names, event names and gxrow attribute.
            sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
            SubsflControlProps_702( ) ;
         }
      }
   }
}
