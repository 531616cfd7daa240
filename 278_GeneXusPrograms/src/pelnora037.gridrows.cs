/*
 * Renders one row of the Grddados grid for this page, either as raw table HTML or as column
 * properties on a row object. sendrow_662 pads the row index, refreshes the per-row control
 * properties, and, if paging allows, picks the row's style class. It then adds one column per
 * control, filling the two combo boxes on first use in Ajax mode, and appends the row to
 * GrddadosContainer. The values shown come from the AV fields as they stand at call time, and
 * nGXsfl_66_idx/sGXsfl_66_idx carry the row position from one call to the next.
 * sendsecurityrow_662 then sets GXKey, and the index is advanced for the next row.
 */
using System;
using System.Drawing;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web;
namespace GeneXus.Programs
{
	public partial class pelnora037 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Emits the current row and leaves the index pointing at the next one, so repeated calls
      /// walk the grid one row at a time using the shared index fields.
      /// </summary>
      protected void sendrow_662( )
      {
         // Builds the four-digit, zero-padded form of the row index, which later becomes the row's
         // gxrow attribute and the suffix of the combo names. For example, index 7 gives "0007".
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0") ;
         // Runs once the padded index string is current for this row, and again at the end after
         // the index moves on.
         SubsflControlProps_662( ) ;
         // Runs before the paging check, so it happens even for a row that is then skipped.
         WB5O0( ) ;
         // Zero rows means paging is off and every call emits a row. Otherwise only indexes up to
         // the page size are emitted: with 10 records per page, index 11 produces no row.
         if ( ( subGrddados_Rows == 0 ) || ( nGXsfl_66_idx <= subGrddados_fnc_Recordsperpage( ) ) )
         {
            // Creates a fresh row object bound to the grid container, and every column below is
            // attached to it.
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // Only styles 0 to 3 are handled. These style fields are class fields, so for any
            // other value the back style, colour and class keep whatever they held from before.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddados_Backstyle = 0;
               // With an empty base class, Linesclass is left unchanged from earlier rows instead
               // of being set to an empty value.
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               // Uniform style gives every row the same colour, taken from Allbackcolor.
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
               // Header style clears the back colour after choosing the Odd class.
               subGrddados_Backcolor = 0;
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddados_Backstyle = 1;
               // Report style alternates by index parity; the colour is 0 either way, so only the
               // class differs. Index 2 gets "Even" and index 3 gets "Odd".
               if ( ((int)((nGXsfl_66_idx) % (2))) == 0 )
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
            // When the container is wrapped, the row's HTML is written directly to the response;
            // otherwise only the column properties below describe the row.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
               // The gxrow attribute carries the padded index, for example "0003".
               context.WriteHtmlText( " gxrow=\""+sGXsfl_66_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The first cell is written with display:none, so the company-code column is hidden
               // in wrapped output.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Company code column. The value is sent without grouping, and the display text uses
            // the picture ZZZZZZZZZ9 with leading spaces trimmed, so 42 shows as "42". The
            // onchange handler checks the input as an integer before the generic change event
            // runs.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGempcodigo_Internalname,
               StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37GEmpCodigo), 10, 0, ",", "")),
               StringUtil.LTrim( ((edtavGempcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV37GEmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV37GEmpCodigo), "ZZZZZZZZZ9"))),
               " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavGempcodigo_Enabled,(short)0,"text","1",
               (short)108,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,true,"","end",false,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // Opens the cell for the type combo box, aligned to the end.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
            }
            // The list is built only when it is still empty and the request is an Ajax call. Once
            // items exist, ItemCount is above zero and later rows skip the refill.
            if ( ( cmbavGreptipo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // The combo's name takes the row suffix, for example "vGREPTIPO_0003", so each
               // row's control is told apart.
               GXCCtl = "vGREPTIPO_" + sGXsfl_66_idx;
               cmbavGreptipo.Name = GXCCtl;
               cmbavGreptipo.WebTags = "";
               cmbavGreptipo.addItem("1", "CAE", 0);
               cmbavGreptipo.addItem("2", "CFE", 0);
               cmbavGreptipo.addItem("3", "Sobre", 0);
               cmbavGreptipo.addItem("4", "CFE Entre Empresas", 0);
               cmbavGreptipo.addItem("5", "Certificado", 0);
               cmbavGreptipo.addItem("6", "Logo", 0);
               cmbavGreptipo.addItem("7", "Reporte Diario", 0);
               cmbavGreptipo.addItem("8", "Acuse de Recibo", 0);
               cmbavGreptipo.addItem("9", "Aceptación", 0);
               cmbavGreptipo.addItem("10", "Acuse Anulación", 0);
               cmbavGreptipo.addItem("11", "Consulta", 0);
               cmbavGreptipo.addItem("12", "ACKSobre Entre Empresas", 0);
               cmbavGreptipo.addItem("13", "CFE Entre Empresas Recibido", 0);
               cmbavGreptipo.addItem("14", "Logotipo del DorraVia Web", 0);
               cmbavGreptipo.addItem("15", "Logotipo de la representación impresa", 0);
               cmbavGreptipo.addItem("16", "Anulación", 0);
               cmbavGreptipo.addItem("17", "Consulta de Emisores en DGI", 0);
               cmbavGreptipo.addItem("18", "Validación", 0);
               cmbavGreptipo.addItem("19", "Representación Impresa del Socio", 0);
               cmbavGreptipo.addItem("20", "Consulta de estado del CFE en la DGI", 0);
               cmbavGreptipo.addItem("21", "Consulta de RUT en la DGI", 0);
               cmbavGreptipo.addItem("22", "Logotipo de la aplicación", 0);
               cmbavGreptipo.addItem("23", "Imagen del encabezado de la aplicación", 0);
               cmbavGreptipo.addItem("24", "Consulta CFE Recibido", 0);
               cmbavGreptipo.addItem("25", "Icon de la aplicación", 0);
               cmbavGreptipo.addItem("26", "Consulta estado reporte diario", 0);
               cmbavGreptipo.addItem("27", "Envío reporte diario", 0);
               cmbavGreptipo.addItem("28", "Intercambio", 0);
               // Brings AV38GRepTipo in line with the new list. The value is turned into text of
               // width 2, passed through getValidValue, parsed back, rounded half-to-even and cast
               // to short.
               if ( cmbavGreptipo.ItemCount > 0 )
               {
                  AV38GRepTipo = (short)(Math.Round(NumberUtil.Val( cmbavGreptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
            /* ComboBox */
            GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGreptipo,(string)cmbavGreptipo_Internalname,
               StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0)),
               (short)1,(string)cmbavGreptipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","","","","","",true,(short)0});
            // The selection is the trimmed two-character text of the value, so 7 becomes "7" and
            // 12 stays "12".
            cmbavGreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0));
            // Sends the item list to the client under the Values property. The last argument is
            // false while the grid is refreshing.
            AssignProp("", false, cmbavGreptipo_Internalname, "Values", (string)(cmbavGreptipo.ToJavascriptSource()), !bGXsfl_66_Refreshing);
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // Opens the date-time cell, aligned to the end.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "";
            // Date-time column. The value text uses "/" and ":" separators and a space between
            // date and time, and the display text uses the picture 99/99/99 99:99:99.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrepfchhora_Internalname,
               context.localUtil.TToC( AV39GRepFchHora, 10, 8, 0, 3, "/", ":", " "),
               context.localUtil.Format( AV39GRepFchHora, "99/99/99 99:99:99"),
               "",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGrepfchhora_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",
               (short)105,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)0,true,"","end",false,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // Opens the full-name cell, aligned to the start.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "";
            // Name column. The "@!" picture gives upper-case display text, and RTrim drops
            // trailing spaces from it.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrepnomecompleto_Internalname,
               AV40GRepNomeCompleto,
               StringUtil.RTrim( context.localUtil.Format( AV40GRepNomeCompleto, "@!")),
               "",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGrepnomecompleto_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",
               (short)0,"px",(short)17,"px",(short)120,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)-1,true,"","start",true,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "";
            // Initial-number column. Up to 7 digits are sent without grouping, and the picture
            // ZZZZZZ9 suppresses leading zeros, so 15 shows as "15".
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrepcfenumini_Internalname,
               StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42GRepCFENumIni), 7, 0, ",", "")),
               StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42GRepCFENumIni), "ZZZZZZ9")),
               " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGrepcfenumini_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",
               (short)50,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)0,true,"","end",false,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "";
            // Final-number column, formatted exactly like the initial-number column.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrepcfenumfim_Internalname,
               StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41GRepCFENumFim), 7, 0, ",", "")),
               StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41GRepCFENumFim), "ZZZZZZ9")),
               " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGrepcfenumfim_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",
               (short)50,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)0,true,"","end",false,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "";
            // Series column, upper-cased for display by the "@!" picture and right-trimmed.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrepcfeserie_Internalname,
               AV43GRepCFESerie,
               StringUtil.RTrim( context.localUtil.Format( AV43GRepCFESerie, "@!")),
               "",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavGrepcfeserie_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",
               (short)30,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)66,(short)0,(short)-1,(short)-1,true,"","start",true,""});
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
            }
            // Same lazy, Ajax-only fill as the first combo, but with three-digit codes. Items are
            // added in the order shown.
            if ( ( cmbavGreptipcfe.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // The row suffix keeps this combo's name unique per row, for example
               // "vGREPTIPCFE_0003".
               GXCCtl = "vGREPTIPCFE_" + sGXsfl_66_idx;
               cmbavGreptipcfe.Name = GXCCtl;
               cmbavGreptipcfe.WebTags = "";
               cmbavGreptipcfe.addItem("101", "e-Ticket", 0);
               cmbavGreptipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
               cmbavGreptipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
               cmbavGreptipcfe.addItem("111", "e-Factura", 0);
               cmbavGreptipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
               cmbavGreptipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
               cmbavGreptipcfe.addItem("151", "e-Boleta De Entrada", 0);
               cmbavGreptipcfe.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
               cmbavGreptipcfe.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
               cmbavGreptipcfe.addItem("181", "e-Remito", 0);
               cmbavGreptipcfe.addItem("182", "e-Resguardo", 0);
               cmbavGreptipcfe.addItem("121", "e-Factura de Exportación", 0);
               cmbavGreptipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
               cmbavGreptipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
               cmbavGreptipcfe.addItem("124", "e-Remito de Exportación", 0);
               cmbavGreptipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavGreptipcfe.addItem("201", "e-Ticket en Contingencia", 0);
               cmbavGreptipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
               cmbavGreptipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
               cmbavGreptipcfe.addItem("211", "e-Factura en Contingencia", 0);
               cmbavGreptipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
               cmbavGreptipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
               cmbavGreptipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
               cmbavGreptipcfe.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
               cmbavGreptipcfe.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
               cmbavGreptipcfe.addItem("281", "e-Remito en Contingencia", 0);
               cmbavGreptipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
               cmbavGreptipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
               cmbavGreptipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
               cmbavGreptipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
               cmbavGreptipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
               cmbavGreptipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavGreptipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavGreptipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavGreptipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavGreptipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavGreptipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               if ( cmbavGreptipcfe.ItemCount > 0 )
               {
                  // Snaps AV44GRepTipCFE to the list in the same way as the first combo, but using
                  // a width of 3: 111 goes through as "111".
                  AV44GRepTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavGreptipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
            /* ComboBox */
            GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGreptipcfe,(string)cmbavGreptipcfe_Internalname,
               StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0)),
               (short)1,(string)cmbavGreptipcfe_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","","","","","",true,(short)0});
            // The selection is set from the value's trimmed three-character text.
            cmbavGreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0));
            // Sends this combo's items to the client, with the same refresh rule as the first
            // combo.
            AssignProp("", false, cmbavGreptipcfe_Internalname, "Values", (string)(cmbavGreptipcfe.ToJavascriptSource()), !bGXsfl_66_Refreshing);
            /* Subfile cell */
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // Opens the download cell, aligned to the start.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Download column. The raw value is passed with an empty display text, and the control
            // uses the "Attribute" class.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBaixararquivo_Internalname,
               AV22BaixarArquivo,
               "",
               "",
               "'"+""+"'"+",false,"+"'"+""+"'",
               "","","","",
               edtavBaixararquivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",
               (short)18,"px",(short)17,"px",(short)1000,(short)0,(short)2,(short)66,(short)1,(short)-1,(short)-1,true,"","start",true,""});
            // Integrity hashes for the row's values are sent before the row is added to the
            // container.
            send_integrity_lvl_hashes5O2( ) ;
            // The row joins the container only after all its columns are set.
            GrddadosContainer.AddRow(GrddadosRow);
            // Runs once per emitted row, after the row is added.
            sendsecurityrow_662( ) ;
            // On the last page, once the next index would pass the page size, the index goes back
            // to 1. With 10 per page on the last page, index 10 becomes 1; in every other case it
            // just goes up by one, so 10 becomes 11.
            nGXsfl_66_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_66_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_66_idx+1);
            // Recomputes the padded index so it matches the advanced value.
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0") ;
            // Refreshes the control properties for the next row's suffix, so the next call and
            // other code see the new index.
            SubsflControlProps_662( ) ;
         }
         /* End function sendrow_662 */
      }

      /// <summary>
      /// Called after each emitted row. Its only effect is to load the site key into the shared
      /// GXKey field.
      /// </summary>
      protected void sendsecurityrow_662( )
      {
         // GXKey is overwritten on every call with the value returned by Crypto.GetSiteKey.
         GXKey = Crypto.GetSiteKey( ) ;
      }
	}
}
