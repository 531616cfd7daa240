/*
 * Renders one row of the Grddados grid from the current values of the row's screen variables. It
 * first builds the four-digit row suffix and calls SubsflControlProps_762 and WBIX0. It then picks
 * the row's CSS class from the background style and, when the container is wrapped, writes the raw
 * table markup. Each column is handed to a fresh GXWebRow through AddColumnProperties. The four
 * combo boxes are filled only when they are empty during an Ajax call. Finally it sends integrity
 * hashes, adds the row, sends the security row and advances the shared index nGXsfl_76_idx and its
 * string form sGXsfl_76_idx for the next call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Storage;
using GxClasses.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class pelnora196 : GXDataArea, IRequiresSessionState
   {
      protected void sendrow_762( )
      {
         // Turns the numeric row index into a zero-padded four-character suffix, for example 3
         // becomes "0003" and 12 becomes "0012". The suffix is used for the gxrow attribute and
         // for per-row control names below.
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         // Called after sGXsfl_76_idx holds the new suffix. The same two steps are repeated at the
         // end of the method once the index has moved on.
         SubsflControlProps_762( ) ;
         WBIX0( ) ;
         // A new row object is created for every call. All the AddColumnProperties calls below
         // fill it, and it only joins the grid at GrddadosContainer.AddRow near the end.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Only styles 0 to 3 are handled. For any other value Backstyle, Backcolor and Linesclass
         // keep whatever they held from the previous row or from earlier setup.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            // When subGrddados_Class is empty, Linesclass is not touched in this branch, so the
            // earlier value stays.
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrddados_Backstyle = 0;
            // Uniform style gives every row the same colour, copied from subGrddados_Allbackcolor.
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
            // Header style sets Backstyle 1 with colour 0 and uses the "Odd" class suffix for all
            // rows.
            subGrddados_Backcolor = 0;
         }
         else if ( subGrddados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrddados_Backstyle = 1;
            // Report style alternates on the parity of the row index. Row 2 gets Class+"Even" and
            // row 3 gets Class+"Odd", while the colour is 0 in both branches.
            if ( ((int)((nGXsfl_76_idx) % (2))) == 0 )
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
         // Raw HTML is written only when the container reports wrapped mode 1. Otherwise only the
         // row object carries the data. The tr carries the chosen class and the padded index, for
         // example gxrow="0003".
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_76_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The first cell, holding LogSequencial, is emitted with display:none, so the column
            // is hidden in wrapped output.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         // ROClassString is set to "Attribute" again before each edit column and passed in the
         // same argument list.
         ROClassString = "Attribute";
         // LogSequencial is sent both as a plain number (NToC, 10 digits, no decimals) and as text
         // formatted with picture "ZZZZZZZZZ9". Both branches of the Enabled test use the same
         // picture, so the text is the same either way. The attributes restrict client input to
         // digits.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogsequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33LogSequencial), 10, 0, ",", "")),StringUtil.LTrim( ((edtavLogsequencial_Enabled!=0) ? context.localUtil.Format( (decimal)(AV33LogSequencial), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV33LogSequencial), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavLogsequencial_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavLogsequencial_Enabled,(short)0,"text","1",(short)110,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The DownloadXML value is passed unchanged as both the stored value and the displayed
         // text, with no trimming or picture applied.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownloadxml_Internalname,AV59DownloadXML,AV59DownloadXML,"","'',false,''","","","","",edtavDownloadxml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)30,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)76,(short)1,(short)0,(short)-1,(bool)true,"XML","start",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The date-time is serialised with TToC using "/" and ":" separators for the value. The
         // displayed text uses the picture "99/99/99 99:99:99".
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogdtahora_Internalname,context.localUtil.TToC( AV27LogDtaHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV27LogDtaHora, "99/99/99 99:99:99"),"","'',false,''","","","","",edtavLogdtahora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)129,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Trailing blanks are removed with RTrim before the text is sent. No separate formatted
         // text is given.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLgintemiempruc_Internalname,StringUtil.RTrim( AV53LgIntEmiEmpRuc),"","","'',false,''","","","","",edtavLgintemiempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // Same handling as the previous column: the value is right-trimmed and the formatted-text
         // slot is left empty.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLgintrcpempruc_Internalname,StringUtil.RTrim( AV55LgIntRcpEmpRuc),"","","'',false,''","","","","",edtavLgintrcpempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The item list is built only when the combo is still empty and the request is an Ajax
         // call. The control name gets the row suffix, so row 3 uses "vLGINTTIPO_0003".
         if ( cmbavLginttipo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLGINTTIPO_" + sGXsfl_76_idx;
            cmbavLginttipo.Name = GXCCtl;
            cmbavLginttipo.WebTags = "";
            cmbavLginttipo.addItem("AA", "NOTIFICACIONANULACIONCFE", 0);
            cmbavLginttipo.addItem("EE", "SOBRE", 0);
            cmbavLginttipo.addItem("RC", "RESPUESTACFES", 0);
            cmbavLginttipo.addItem("RS", "RESPUESTASOBRE", 0);
            if ( cmbavLginttipo.ItemCount > 0 )
            {
               // After the four adds ItemCount is positive. getValidValue then brings
               // AV56LgIntTipo into line with the list before it is rendered.
               AV56LgIntTipo = cmbavLginttipo.getValidValue(AV56LgIntTipo);
            }
         }
         // The combo value is sent right-trimmed, matching the CurrentValue assigned next.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLginttipo,(String)cmbavLginttipo_Internalname,StringUtil.RTrim( AV56LgIntTipo),(short)1,(String)cmbavLginttipo_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(short)0,(short)0,(short)0,(short)196,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
         cmbavLginttipo.CurrentValue = StringUtil.RTrim( AV56LgIntTipo);
         // Pushes the combo's item list to the client as JavaScript source under the "Values"
         // property. The last argument is the negation of bGXsfl_76_Refreshing.
         AssignProp("", false, cmbavLginttipo_Internalname, "Values", (String)(cmbavLginttipo.ToJavascriptSource()), !bGXsfl_76_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // Same lazy fill as the previous combo, with ten single-letter keys, named with the row
         // suffix, for example "vLGINTACAOINTERCAMBIO_0003".
         if ( cmbavLgintacaointercambio.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLGINTACAOINTERCAMBIO_" + sGXsfl_76_idx;
            cmbavLgintacaointercambio.Name = GXCCtl;
            cmbavLgintacaointercambio.WebTags = "";
            cmbavLgintacaointercambio.addItem("E", "Envío", 0);
            cmbavLgintacaointercambio.addItem("R", "Recepción", 0);
            cmbavLgintacaointercambio.addItem("A", "Envío Entre Empresas", 0);
            cmbavLgintacaointercambio.addItem("B", "Envío Acuse de Anulación", 0);
            cmbavLgintacaointercambio.addItem("C", "Envío Acuse de Recibo", 0);
            cmbavLgintacaointercambio.addItem("D", "Envío Acuse del Comprovante", 0);
            cmbavLgintacaointercambio.addItem("F", "Recepción Entre Empresas", 0);
            cmbavLgintacaointercambio.addItem("G", "Recepción Acuse Anulación", 0);
            cmbavLgintacaointercambio.addItem("H", "Recepción Acuse de Recibo", 0);
            cmbavLgintacaointercambio.addItem("I", "Recepción Acuse del Comprovante", 0);
            if ( cmbavLgintacaointercambio.ItemCount > 0 )
            {
               // Runs the current AV52LgIntAcaoIntercambio value through getValidValue so the
               // rendered selection is one the list accepts.
               AV52LgIntAcaoIntercambio = cmbavLgintacaointercambio.getValidValue(AV52LgIntAcaoIntercambio);
            }
         }
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLgintacaointercambio,(String)cmbavLgintacaointercambio_Internalname,StringUtil.RTrim( AV52LgIntAcaoIntercambio),(short)1,(String)cmbavLgintacaointercambio_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(short)0,(short)0,(short)0,(short)245,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
         cmbavLgintacaointercambio.CurrentValue = StringUtil.RTrim( AV52LgIntAcaoIntercambio);
         AssignProp("", false, cmbavLgintacaointercambio_Internalname, "Values", (String)(cmbavLgintacaointercambio.ToJavascriptSource()), !bGXsfl_76_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The error description is sent as-is as the value with no formatted text, using the same
         // layout arguments as the other text columns.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogerrdescricao_Internalname,AV29LogErrDescricao,"","","'',false,''","","","","",edtavLogerrdescricao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(short)5000,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // LogCFENro is sent as a 7-digit integer and shown with picture "ZZZZZZ9", with the same
         // digit-only input attributes as LogSequencial. No onchange handler is attached here.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogcfenro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23LogCFENro), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23LogCFENro), "ZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtavLogcfenro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)59,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The series value is passed raw, while its displayed text goes through the "@!" picture
         // and RTrim.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogcfeserie_Internalname,AV24LogCfeSerie,StringUtil.RTrim( context.localUtil.Format( AV24LogCfeSerie, "@!")),"","'',false,''","","","","",edtavLogcfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)29,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         // Numeric combo keyed by strings. It starts with key "0" and empty text, followed by the
         // listed codes, and is named with the row suffix like the other combos.
         if ( cmbavLogcfetipodescricao.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLOGCFETIPODESCRICAO_" + sGXsfl_76_idx;
            cmbavLogcfetipodescricao.Name = GXCCtl;
            cmbavLogcfetipodescricao.WebTags = "";
            cmbavLogcfetipodescricao.addItem(((int)(0)).ToString(), "", 0);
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
               // Round trip between number and key string: the short value is turned into a
               // trimmed 3-digit string, checked with getValidValue, parsed back with Val and
               // rounded to even into a short. For example, 111 becomes "111", is validated, and
               // comes back as 111.
               AV26LogCFETipoDescricao = (short)(Math.Round(NumberUtil.Val( cmbavLogcfetipodescricao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26LogCFETipoDescricao), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The same trimmed Str(...,3,0) text is used for the rendered value and for CurrentValue,
         // so both match the item keys.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLogcfetipodescricao,(String)cmbavLogcfetipodescricao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV26LogCFETipoDescricao), 3, 0)),(short)1,(String)cmbavLogcfetipodescricao_Jsonclick,(short)0,"'',false,''","int","",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
         cmbavLogcfetipodescricao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26LogCFETipoDescricao), 3, 0));
         AssignProp("", false, cmbavLogcfetipodescricao_Internalname, "Values", (String)(cmbavLogcfetipodescricao.ToJavascriptSource()), !bGXsfl_76_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The LogCfeTipo cell is also emitted with display:none.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         // LogCfeTipo uses 3 digits and picture "ZZ9". Both branches of the Enabled test again
         // give the same text, and edtavLogcfetipo_Enabled is also passed into the column
         // arguments.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLogcfetipo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25LogCfeTipo), 3, 0, ",", "")),StringUtil.LTrim( ((edtavLogcfetipo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25LogCfeTipo), "ZZ9") : context.localUtil.Format( (decimal)(AV25LogCfeTipo), "ZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavLogcfetipo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavLogcfetipo_Enabled,(short)0,"text","1",(short)73,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The LogTipo combo cell is hidden as well.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         // Lazy fill of three items keyed "1" to "3", named with the row suffix, for example
         // "vLOGTIPO_0003".
         if ( cmbavLogtipo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vLOGTIPO_" + sGXsfl_76_idx;
            cmbavLogtipo.Name = GXCCtl;
            cmbavLogtipo.WebTags = "";
            cmbavLogtipo.addItem("1", "Erro", 0);
            cmbavLogtipo.addItem("2", "Alerta", 0);
            cmbavLogtipo.addItem("3", "Mensagem", 0);
            if ( cmbavLogtipo.ItemCount > 0 )
            {
               // Same number-to-key round trip with a single digit: 2 becomes "2", is validated,
               // and is parsed back to 2.
               AV34LogTipo = (short)(Math.Round(NumberUtil.Val( cmbavLogtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34LogTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Unlike the other combos, this one passes cmbavLogtipo.Enabled instead of a fixed 0 and
         // carries an onchange handler that raises the client change event.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLogtipo,(String)cmbavLogtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV34LogTipo), 1, 0)),(short)1,(String)cmbavLogtipo_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavLogtipo.Enabled,(short)0,(short)0,(short)84,"px",(short)0,"px","","Attribute","",""," onchange=\";gx.evt.onchange(this, event)\" ","",(bool)(true),(short)1});
         cmbavLogtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34LogTipo), 1, 0));
         AssignProp("", false, cmbavLogtipo_Internalname, "Values", (String)(cmbavLogtipo.ToJavascriptSource()), !bGXsfl_76_Refreshing);
         // Integrity hashes are sent before the row is added, and the security row is sent right
         // after AddRow. The order matches the row's lifecycle within this method.
         send_integrity_lvl_hashesIX2( ) ;
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_762( ) ;
         // Moves to the next row index. Only when this is the last page and the next index would
         // pass the records-per-page count does it wrap back to 1. With 10 records per page, index
         // 10 on the last page becomes 1, but on any other page it becomes 11.
         nGXsfl_76_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_76_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_76_idx+1);
         // Recomputes the padded suffix for the new index, for example 11 becomes "0011", and
         // refreshes the control properties so the next call starts consistent.
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_762( ) ;
      }
   }
}
