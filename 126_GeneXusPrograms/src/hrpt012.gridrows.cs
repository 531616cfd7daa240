/*
 * Builds one row of the Grdrptresumo grid from the page's current AV fields and appends it to
 * GrdrptresumoContainer. It first picks the row's CSS class and background from
 * subGrdrptresumo_Backcolorstyle. It then adds nine columns in a fixed order: a hidden integer, a
 * hidden combo of document-type codes, two HTML action cells, a clickable description and four
 * integer counts. When the container reports wrapped output, opening <tr> and <td> tags are
 * written straight to the response ahead of the matching columns. The row counter nGXsfl_55_idx
 * and its padded text form sGXsfl_55_idx are shared state: each call reads them to tag events and
 * control names, then advances them for the next call.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class hrpt012 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The caller sets the row's AV fields before calling. The method reads them and does not
        /// change them, except that the combo validation below can rewrite AV23ResTipCFE. It also
        /// changes subGrdrptresumo_Backstyle, Backcolor and Linesclass, as well as TempTags,
        /// ROClassString, GXCCtl and both index fields, and these keep their new values on the
        /// instance after the call.
        /// </summary>
        protected void sendrow_552()
        {
            // Runs with the index as it stands on entry, which is the index of the row being
            // built. It is called again at the end, after the index has moved on.
            SubsflControlProps_552();
            WB9A0();
            // A new row object is taken for this container on every call. The AddColumnProperties
            // calls fill it, and AddRow attaches it near the end.
            GrdrptresumoRow         = GXWebRow.GetNew(context, GrdrptresumoContainer);
            // Styles 0 and 2 give every row the "Odd" suffix, style 1 uses "Uniform" with one
            // shared colour, and style 3 alternates by index. Any other style value leaves
            // Backstyle, Backcolor and Linesclass as the previous row set them.
            if ( subGrdrptresumo_Backcolorstyle == 0 )
            {
               subGrdrptresumo_Backstyle = 0;
               // With an empty base class no suffix is applied, and Linesclass keeps whatever
               // value it already had, possibly from an earlier row.
               if ( ( StringUtil.StrCmp(subGrdrptresumo_Class, "") != 0 ) )
               {
                  subGrdrptresumo_Linesclass = subGrdrptresumo_Class+"Odd";
               }
            }
            else if ( subGrdrptresumo_Backcolorstyle == 1 )
            {
               subGrdrptresumo_Backstyle = 0;
               // Uniform style copies the single colour held in subGrdrptresumo_Allbackcolor onto
               // every row.
               subGrdrptresumo_Backcolor = subGrdrptresumo_Allbackcolor;
               if ( ( StringUtil.StrCmp(subGrdrptresumo_Class, "") != 0 ) )
               {
                  subGrdrptresumo_Linesclass = subGrdrptresumo_Class+"Uniform";
               }
            }
            else if ( subGrdrptresumo_Backcolorstyle == 2 )
            {
               subGrdrptresumo_Backstyle = 1;
               if ( ( StringUtil.StrCmp(subGrdrptresumo_Class, "") != 0 ) )
               {
                  subGrdrptresumo_Linesclass = subGrdrptresumo_Class+"Odd";
               }
               // Backstyle 1 is paired with a background colour of 0, here and in both branches of
               // style 3.
               subGrdrptresumo_Backcolor = 0;
            }
            else if ( subGrdrptresumo_Backcolorstyle == 3 )
            {
               subGrdrptresumo_Backstyle = 1;
               // Even or odd comes from the row index. With index 4 the class becomes base+"Even",
               // and with index 5 it becomes base+"Odd". Both branches set the same colour 0, so
               // only the class differs.
               if ( ((int)((nGXsfl_55_idx) % (2))) == 0 )
               {
                  subGrdrptresumo_Backcolor = 0;
                  if ( ( StringUtil.StrCmp(subGrdrptresumo_Class, "") != 0 ) )
                  {
                     subGrdrptresumo_Linesclass = subGrdrptresumo_Class+"Even";
                  }
               }
               else
               {
                  subGrdrptresumo_Backcolor = 0;
                  if ( ( StringUtil.StrCmp(subGrdrptresumo_Class, "") != 0 ) )
                  {
                     subGrdrptresumo_Linesclass = subGrdrptresumo_Class+"Odd";
                  }
               }
            }
            // The class chosen above must be settled before this point, because it is written into
            // the <tr> tag. In non-wrapped output no tag is written here.
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the 4-character padded index, so row 3 gives
               // gxrow="0003". This matches the index embedded in this row's event strings.
               context.WriteHtmlText( "<tr "+" class=\""+subGrdrptresumo_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_55_idx+"\">") ;
            }
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               // The first column's cell is written with display:none, so in wrapped output the
               // iResumo value goes out with the row but is not shown. The combo cell below is
               // hidden the same way.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavIresumo_Enabled!=0&&edtavIresumo_Visible!=0)&&(edtavIresumo_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            // TempTags, built just above, holds an onfocus handler only when the field is both
            // enabled and visible, and a blank otherwise. The same test decides whether the onblur
            // handler is added in the call below. ROClassString is shared by every column and is
            // set again before each one.
            ROClassString = "Attribute";
            // The raw value is the number as plain text, 4 digits wide. The displayed value uses
            // the "ZZZ9" picture and is left-trimmed only when the field is enabled, so a disabled
            // field keeps any leading padding. Both onchange and onblur run integer validation
            // with '.' as the separator before the generic event handler.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIresumo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34iResumo), 4, 0, ",", "")),((edtavIresumo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34iResumo), "ZZZ9")) : context.localUtil.Format( (decimal)(AV34iResumo), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavIresumo_Enabled!=0&&edtavIresumo_Visible!=0)&&(edtavIresumo_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,56);\"" : " "),"'',false,''","","","","",edtavIresumo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavIresumo_Enabled,(short)0,"number","1",(short)38,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* ComboBox */
            TempTags = " " + ((cmbavRestipcfe.Enabled!=0&&cmbavRestipcfe.Visible!=0)&&(cmbavRestipcfe.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            // The combo's list is filled here only when it is empty and the request is an Ajax
            // call. Later rows in the same request therefore skip the adds, and a full page
            // request does not fill the list here.
            if ( ( cmbavRestipcfe.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // The control name gets the padded row index as a suffix, for example
               // "vRESTIPCFE_0003" for row 3, so each row's combo has its own name.
               GXCCtl = "vRESTIPCFE_" + sGXsfl_55_idx ;
               cmbavRestipcfe.Name = GXCCtl;
               cmbavRestipcfe.WebTags = "";
               // Each item pairs a three-digit code with its description. The codes are not in
               // numeric order, and the list keeps the order in which the items are added.
               cmbavRestipcfe.addItem("101", "e-Ticket", 0);
               cmbavRestipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
               cmbavRestipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
               cmbavRestipcfe.addItem("111", "e-Factura", 0);
               cmbavRestipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
               cmbavRestipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
               cmbavRestipcfe.addItem("151", "e-Boleta", 0);
               cmbavRestipcfe.addItem("152", "Nota de Crédito de e-Boleta", 0);
               cmbavRestipcfe.addItem("153", "Nota de Débito de e-Boleta", 0);
               cmbavRestipcfe.addItem("181", "e-Remito", 0);
               cmbavRestipcfe.addItem("182", "e-Resguardo", 0);
               cmbavRestipcfe.addItem("121", "e-Factura de Exportación", 0);
               cmbavRestipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
               cmbavRestipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
               cmbavRestipcfe.addItem("124", "e-Remito de Exportación", 0);
               cmbavRestipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavRestipcfe.addItem("201", "e-Ticket en Contingencia", 0);
               cmbavRestipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
               cmbavRestipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
               cmbavRestipcfe.addItem("211", "e-Factura en Contingencia", 0);
               cmbavRestipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
               cmbavRestipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
               cmbavRestipcfe.addItem("251", "e-Boleta en contingencia", 0);
               cmbavRestipcfe.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
               cmbavRestipcfe.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
               cmbavRestipcfe.addItem("281", "e-Remito en Contingencia", 0);
               cmbavRestipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
               cmbavRestipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
               cmbavRestipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
               cmbavRestipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
               cmbavRestipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
               cmbavRestipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavRestipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavRestipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavRestipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavRestipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavRestipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               // This is always true right after the adds above. The check keeps validation from
               // running against an empty list.
               if ( cmbavRestipcfe.ItemCount > 0 )
               {
                  // The current value is turned into a trimmed string 3 wide, passed through the
                  // combo's getValidValue, and parsed back into a short. AV23ResTipCFE therefore
                  // ends up holding whatever the combo returns for that code.
                  AV23ResTipCFE = (short)(NumberUtil.Val( cmbavRestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23ResTipCFE), 3, 0))), "."));
               }
            }
            // The combo column receives the list object itself plus the code as a trimmed string,
            // and is 476 px wide.
            GrdrptresumoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavRestipcfe,(String)cmbavRestipcfe_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV23ResTipCFE), 3, 0)),(short)1,(String)cmbavRestipcfe_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavRestipcfe.Enabled,(short)0,(short)0,(short)476,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavRestipcfe.Enabled!=0&&cmbavRestipcfe.Visible!=0)&&(cmbavRestipcfe.Enabled!=0) ? " onblur=\";gx.evt.onblur(this,57);\"" : " "),"",(bool)true});
            // CurrentValue is set after the column was added, using the same text form of
            // AV23ResTipCFE that was passed to the column.
            cmbavRestipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23ResTipCFE), 3, 0));
            // Pushes the combo's item list as its "Values" property. The last argument is the
            // negation of bGXsfl_55_Refreshing, so it differs between a grid refresh and other
            // calls.
            AssignProp("", false, cmbavRestipcfe_Internalname, "Values", cmbavRestipcfe.ToJavascriptSource(), !bGXsfl_55_Refreshing);
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               // From here on the cells have no display:none, so the remaining seven columns are
               // visible in wrapped output.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavEditarresumohtml_Enabled!=0&&edtavEditarresumohtml_Visible!=0)&&(edtavEditarresumohtml_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // The value and the formatted value are the same HTML string from
            // AV31EditarResumoHtml, shown with the "GeneXus\Html" format in a 16x16 px cell.
            // Clicking it raises 'EDITARRESUMO' tagged with this row's padded index, which tells
            // the handler which row was clicked.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditarresumohtml_Internalname,(String)AV31EditarResumoHtml,(String)AV31EditarResumoHtml,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEditarresumohtml_Enabled!=0&&edtavEditarresumohtml_Visible!=0)&&(edtavEditarresumohtml_Enabled!=0) ? " onblur=\";gx.evt.onblur(this,58);\"" : " "),"'',false,'E\\'EDITARRESUMO\\'."+sGXsfl_55_idx+"'","","","","",edtavEditarresumohtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavEditarresumohtml_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)2097152,(short)0,(short)1,(short)55,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavExcluirresumohtml_Enabled!=0&&edtavExcluirresumohtml_Visible!=0)&&(edtavExcluirresumohtml_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // Uses the same layout as the edit cell. The content comes from AV32ExcluirResumoHtml,
            // and a click raises 'EXCLUIRRESUMO' with the row index.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavExcluirresumohtml_Internalname,(String)AV32ExcluirResumoHtml,(String)AV32ExcluirResumoHtml,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavExcluirresumohtml_Enabled!=0&&edtavExcluirresumohtml_Visible!=0)&&(edtavExcluirresumohtml_Enabled!=0) ? " onblur=\";gx.evt.onblur(this,59);\"" : " "),"'',false,'E\\'EXCLUIRRESUMO\\'."+sGXsfl_55_idx+"'","","","","",edtavExcluirresumohtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavExcluirresumohtml_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)2097152,(short)0,(short)1,(short)55,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavRestipcfestr_Enabled!=0&&edtavRestipcfestr_Visible!=0)&&(edtavRestipcfestr_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // The description column raises 'MOSTRARESUMO' for this row when clicked. Its value and
            // its formatted value are both taken from AV44ResTipCFEStr.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestipcfestr_Internalname,(String)AV44ResTipCFEStr,(String)AV44ResTipCFEStr,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRestipcfestr_Enabled!=0&&edtavRestipcfestr_Visible!=0)&&(edtavRestipcfestr_Enabled!=0) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"'',false,'E\\'MOSTRARESUMO\\'."+sGXsfl_55_idx+"'","","","","",edtavRestipcfestr_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavRestipcfestr_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavRescantdocsutil_Enabled!=0&&edtavRescantdocsutil_Visible!=0)&&(edtavRescantdocsutil_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // The four count columns share one pattern: a 10-digit plain value, a "ZZZZZZZZZ9"
            // display value that is left-trimmed only when enabled, and integer validation on
            // change and blur. They differ only in the source field, the control properties and
            // the number passed to the focus and blur handlers.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRescantdocsutil_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24ResCantDocsUtil), 10, 0, ",", "")),((edtavRescantdocsutil_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24ResCantDocsUtil), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV24ResCantDocsUtil), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavRescantdocsutil_Enabled!=0&&edtavRescantdocsutil_Visible!=0)&&(edtavRescantdocsutil_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,61);\"" : " "),"'',false,''","","","","",edtavRescantdocsutil_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavRescantdocsutil_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavRescantdocsmay_topeui_Enabled!=0&&edtavRescantdocsmay_topeui_Visible!=0)&&(edtavRescantdocsmay_topeui_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // Same pattern as the column above, fed from AV25ResCantDocsMay_topeUI.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRescantdocsmay_topeui_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25ResCantDocsMay_topeUI), 10, 0, ",", "")),((edtavRescantdocsmay_topeui_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25ResCantDocsMay_topeUI), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV25ResCantDocsMay_topeUI), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavRescantdocsmay_topeui_Enabled!=0&&edtavRescantdocsmay_topeui_Visible!=0)&&(edtavRescantdocsmay_topeui_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,62);\"" : " "),"'',false,''","","","","",edtavRescantdocsmay_topeui_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavRescantdocsmay_topeui_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavRescantdocsanulados_Enabled!=0&&edtavRescantdocsanulados_Visible!=0)&&(edtavRescantdocsanulados_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // Same pattern, fed from AV26ResCantDocsAnulados.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRescantdocsanulados_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26ResCantDocsAnulados), 10, 0, ",", "")),((edtavRescantdocsanulados_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26ResCantDocsAnulados), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV26ResCantDocsAnulados), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavRescantdocsanulados_Enabled!=0&&edtavRescantdocsanulados_Visible!=0)&&(edtavRescantdocsanulados_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,63);\"" : " "),"'',false,''","","","","",edtavRescantdocsanulados_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavRescantdocsanulados_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdrptresumoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavRescantdocsemi_Enabled!=0&&edtavRescantdocsemi_Visible!=0)&&(edtavRescantdocsemi_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'',false,'" + sGXsfl_55_idx + "',55)\"" : " ");
            ROClassString = "";
            // Last column of the row, fed from AV27ResCantDocsEmi with the same 10-digit format.
            GrdrptresumoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRescantdocsemi_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27ResCantDocsEmi), 10, 0, ",", "")),((edtavRescantdocsemi_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27ResCantDocsEmi), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV27ResCantDocsEmi), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavRescantdocsemi_Enabled!=0&&edtavRescantdocsemi_Visible!=0)&&(edtavRescantdocsemi_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,64);\"" : " "),"'',false,''","","","","",edtavRescantdocsemi_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavRescantdocsemi_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)55,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            // Called once all nine columns are in place and before the row is attached to the
            // container.
            send_integrity_lvl_hashes9A2( ) ;
            // The filled row is attached here after all its columns, so the order of the calls
            // above is the column order of the row.
            GrdrptresumoContainer.AddRow(GrdrptresumoRow);
            // Runs after AddRow, while the index still points at the row just sent.
            sendsecurityrow_552( ) ;
            // The index normally grows by one. On the last page, when the next value would pass
            // the records-per-page count, it wraps to 1. With 10 records per page on the last
            // page, index 10 becomes 1, while index 7 becomes 8.
            nGXsfl_55_idx = (short)(((subGrdrptresumo_Islastpage==1)&&(nGXsfl_55_idx+1>subGrdrptresumo_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1));
            // The text form is zero-padded on the left to 4 characters, so index 1 gives "0001"
            // and index 12 gives "0012". Later calls use it in names, gxrow and event strings.
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            // Called after both index fields are updated, so it works with the next row's index.
            SubsflControlProps_552( ) ;
            /* End function sendrow_552 */
         }
   }
}
