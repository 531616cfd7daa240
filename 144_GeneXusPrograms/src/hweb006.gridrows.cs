/*
 * Builds one row of the Grid1 subfile and emits it, either as raw table HTML when the container is
 * wrapped or as column property sets added to a GXWebRow. sendrow_4032 reads and advances the
 * shared row counter nGXsfl_403_idx and its four-digit string form sGXsfl_403_idx, which also
 * suffix control names, event strings and the gxrow attribute. The order matters: per-row control
 * properties are set first, then the line class and back colour are chosen, then each column is
 * added in display order, then the row is appended and secured, and only then does the counter
 * move on. Three comboboxes get their fixed item lists here when they are empty during an Ajax
 * call. Scratch fields such as GXCCtl, TempTags and ROClassString are reused across columns.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
    /// <summary>
    /// Summary description for hweb006
    /// </summary>
    public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Emits the row at the current nGXsfl_403_idx. If paging rules exclude that index, it does
        /// nothing apart from the two calls before the guard, and the counter is not advanced.
        /// </summary>
        protected void sendrow_4032() {
            // Runs before anything reads the row's control properties so they match the current
            // index. The same call is repeated at the end once the index has advanced.
            SubsflControlProps_4032() ;
            WB9J0( ) ;
            // A Rows value of zero lifts the page limit. Otherwise only indexes from 1 to the
            // records-per-page count are emitted. Example: with 10 records per page, index 11
            // fails this test and no row is built.
            if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_403_idx <= subGrid1_fnc_Recordsperpage( ) ) )
            {
               // A fresh row object for each call. Every AddColumnProperties below writes into it,
               // and AddRow near the end hands it to the container.
               Grid1Row = GXWebRow.GetNew(context,Grid1Container);
               // Selects the line CSS class and back colour by style 0 to 3. Any other style value
               // leaves subGrid1_Backstyle, subGrid1_Backcolor and subGrid1_Linesclass as the
               // previous row left them.
               if ( subGrid1_Backcolorstyle == 0 )
               {
                  /* None style subfile background logic. */
                  subGrid1_Backstyle = 0;
                  // When subGrid1_Class is empty, subGrid1_Linesclass keeps whatever value it
                  // already had, so no suffix such as "Odd" is applied.
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
               else if ( subGrid1_Backcolorstyle == 1 )
               {
                  /* Uniform style subfile background logic. */
                  subGrid1_Backstyle = 0;
                  // The uniform style gives every row the same colour, taken from
                  // subGrid1_Allbackcolor.
                  subGrid1_Backcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Uniform";
                  }
               }
               else if ( subGrid1_Backcolorstyle == 2 )
               {
                  /* Header style subfile background logic. */
                  subGrid1_Backstyle = 1;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
                  // The header style forces the back colour to 0 after the class is chosen, so
                  // rows do not alternate colour.
                  subGrid1_Backcolor = 0;
               }
               else if ( subGrid1_Backcolorstyle == 3 )
               {
                  /* Report style subfile background logic. */
                  subGrid1_Backstyle = 1;
                  // The report style alternates classes by index parity, while the back colour
                  // stays 0 on both branches. Example: index 2 gives class + "Even" and index 3
                  // gives class + "Odd".
                  if ( ((int)((nGXsfl_403_idx) % (2))) == 0 )
                  {
                     subGrid1_Backcolor = 0;
                     if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Even";
                     }
                  }
                  else
                  {
                     subGrid1_Backcolor = 0;
                     if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Odd";
                     }
                  }
               }
               // A wrapped value of 1 means the server writes the table markup itself. In that
               // case each cell below is preceded by a literal td tag; otherwise only the column
               // properties carry the row.
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<tr ") ;
                  // gxrow carries the zero-padded string index, for example "0003" for the third
                  // row, and the class attribute uses the line class chosen above.
                  context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_403_idx+"\">") ;
               }
               /* Subfile cell */
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  // Opens a hidden cell (display:none) for the type combobox.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
               }
               // Fills the type combobox only when it has no items and the request is an Ajax
               // call. The name gets the padded row suffix, for example "WEBCFETIPO_0003", so each
               // row's control is distinct.
               if ( cmbWebCFETipo.ItemCount == 0 && isAjaxCallMode( ) )
               {
                  GXCCtl = "WEBCFETIPO_" + sGXsfl_403_idx ;
                  cmbWebCFETipo.Name = GXCCtl;
                  cmbWebCFETipo.WebTags = "";
                  cmbWebCFETipo.addItem("101", "e-Ticket", 0);
                  cmbWebCFETipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
                  cmbWebCFETipo.addItem("103", "Nota de Débito de e-Ticket", 0);
                  cmbWebCFETipo.addItem("111", "e-Factura", 0);
                  cmbWebCFETipo.addItem("112", "Nota de Crédito de e-Factura", 0);
                  cmbWebCFETipo.addItem("113", "Nota de Débito de e-Factura", 0);
                  cmbWebCFETipo.addItem("151", "e-Boleta", 0);
                  cmbWebCFETipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
                  cmbWebCFETipo.addItem("153", "Nota de Débito de e-Boleta", 0);
                  cmbWebCFETipo.addItem("181", "e-Remito", 0);
                  cmbWebCFETipo.addItem("182", "e-Resguardo", 0);
                  cmbWebCFETipo.addItem("121", "e-Factura de Exportación", 0);
                  cmbWebCFETipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
                  cmbWebCFETipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
                  cmbWebCFETipo.addItem("124", "e-Remito de Exportación", 0);
                  cmbWebCFETipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
                  cmbWebCFETipo.addItem("201", "e-Ticket en Contingencia", 0);
                  cmbWebCFETipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
                  cmbWebCFETipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
                  cmbWebCFETipo.addItem("211", "e-Factura en Contingencia", 0);
                  cmbWebCFETipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
                  cmbWebCFETipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
                  cmbWebCFETipo.addItem("251", "e-Boleta en contingencia", 0);
                  cmbWebCFETipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
                  cmbWebCFETipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
                  cmbWebCFETipo.addItem("281", "e-Remito en Contingencia", 0);
                  cmbWebCFETipo.addItem("282", "e-Resguardo en Contingencia", 0);
                  cmbWebCFETipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
                  cmbWebCFETipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
                  cmbWebCFETipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
                  cmbWebCFETipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
                  cmbWebCFETipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
                  cmbWebCFETipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
                  cmbWebCFETipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
                  cmbWebCFETipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
                  cmbWebCFETipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
                  cmbWebCFETipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
                  // After the items are added, the current A1029WebCFETipo is turned into a
                  // trimmed three-character string, passed through getValidValue against the
                  // combo's items, and parsed back to a short with NumberUtil.Val using "." as the
                  // decimal separator.
                  if ( cmbWebCFETipo.ItemCount > 0 )
                  {
                     A1029WebCFETipo = (short)(NumberUtil.Val( cmbWebCFETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1029WebCFETipo), 3, 0))), "."));
                  }
               }
               /* ComboBox */
               Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbWebCFETipo,(String)cmbWebCFETipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1029WebCFETipo), 3, 0)),(short)1,(String)cmbWebCFETipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)476,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true});
               // Uses the same trimmed three-digit string that was passed as the column value, so
               // the combo's selection and the rendered value agree.
               cmbWebCFETipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1029WebCFETipo), 3, 0));
               // Publishes the combo's item list as JavaScript source under its internal name. The
               // last argument is the negation of bGXsfl_403_Refreshing.
               AssignProp("", false, cmbWebCFETipo_Internalname, "Values", cmbWebCFETipo.ToJavascriptSource(), !bGXsfl_403_Refreshing);
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  // The cell colour comes from edtavCfetipogrid_Backcolor, through
                  // context.BuildHTMLColor.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCfetipogrid_Backcolor)+">") ;
               }
               /* Subfile cell */
               TempTags = " " + ((edtavCfetipogrid_Enabled!=0)&&(edtavCfetipogrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 405,'',false,'" + sGXsfl_403_idx + "',403)\"" : " ");
               ROClassString = "";
               // TempTags, set just above, holds an onfocus handler with the row index only when
               // the field is both enabled and visible; otherwise it is a blank. The onblur
               // handler follows the same rule. The click event string ends in the padded row
               // index, and the inline background-color style is left out when the back colour is
               // -1.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfetipogrid_Internalname,(String)AV19CFETipoGrid,"","" + TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfetipogrid_Enabled!=0)&&(edtavCfetipogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,405);\"" : " "),"'',false,'EVCFETIPOGRID.CLICK."+sGXsfl_403_idx+"'","","","","",edtavCfetipogrid_Jsonclick,(short)5,"",(edtavCfetipogrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavCfetipogrid_Backcolor) + ";",ROClassString,"","",(short)-1,(short)(edtavCfetipogrid_Enabled),(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtWebCFESerie_Backcolor)+">") ;
               }
               /* Subfile cell */
               ROClassString = "";
               // Serie is shown through the "@!" picture and then right-trimmed. Its click event,
               // 'DETALHES' suffixed with the row index, is shared with the next four columns, so
               // clicking any of them raises the same row event.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWebCFESerie_Internalname,(String)A1030WebCFESerie,StringUtil.RTrim( context.localUtil.Format( A1030WebCFESerie, "@!")),"","'',false,'E\\'DETALHES\\'."+sGXsfl_403_idx+"'","","","","",edtWebCFESerie_Jsonclick,(short)5,"",(edtWebCFESerie_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtWebCFESerie_Backcolor) + ";",ROClassString,"","",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)30,(String)"px",(short)11,(String)"px",(short)2,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)-1,(bool)true,(String)"Serie",(String)"left",(bool)true,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtWebCFENumero_Backcolor)+">") ;
               }
               /* Subfile cell */
               ROClassString = "";
               // Two forms are passed: the raw value from NToC with 7 positions and 0 decimals,
               // left-trimmed, and the display form from the "ZZZZZZ9" picture. The column is
               // typed "number" and right-aligned.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWebCFENumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1031WebCFENumero), 7, 0, ",", "")),context.localUtil.Format( (decimal)(A1031WebCFENumero), "ZZZZZZ9"),"","'',false,'E\\'DETALHES\\'."+sGXsfl_403_idx+"'","","","","",edtWebCFENumero_Jsonclick,(short)5,"",(edtWebCFENumero_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtWebCFENumero_Backcolor) + ";",ROClassString,"","",(short)-1,(short)0,(short)0,(String)"number",(String)"1",(short)50,(String)"px",(short)11,(String)"px",(short)7,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)0,(bool)true,(String)"NroCFE",(String)"right",(bool)false,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtWebCFEFchEmision_Backcolor)+">") ;
               }
               /* Subfile cell */
               ROClassString = "";
               // The emission date uses the "99/99/9999" picture for both the value and the
               // displayed text.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWebCFEFchEmision_Internalname,context.localUtil.Format(A1035WebCFEFchEmision, "99/99/9999"),context.localUtil.Format( A1035WebCFEFchEmision, "99/99/9999"),"","'',false,'E\\'DETALHES\\'."+sGXsfl_403_idx+"'","","","","",edtWebCFEFchEmision_Jsonclick,(short)5,"",(edtWebCFEFchEmision_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtWebCFEFchEmision_Backcolor) + ";",ROClassString,"","",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)70,(String)"px",(short)11,(String)"px",(short)10,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)0,(bool)true,(String)"Data",(String)"right",(bool)false,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtWebCFERcpRazSocial_Backcolor)+">") ;
               }
               /* Subfile cell */
               ROClassString = "";
               // The name column passes the raw string as its value and an empty formatted text.
               // It carries the same row-suffixed 'DETALHES' click event as the columns before it.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWebCFERcpRazSocial_Internalname,(String)A1033WebCFERcpRazSocial,"","","'',false,'E\\'DETALHES\\'."+sGXsfl_403_idx+"'","","","","",edtWebCFERcpRazSocial_Jsonclick,(short)5,"",(edtWebCFERcpRazSocial_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtWebCFERcpRazSocial_Backcolor) + ";",ROClassString,"","",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)-1,(bool)true,(String)"RazaoSocial",(String)"left",(bool)true,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtWebCFETotMntPagar_Backcolor)+">") ;
               }
               /* Subfile cell */
               ROClassString = "";
               // The amount goes out as a left-trimmed NToC string of 22 positions with 2
               // decimals, alongside a display form from the "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" picture.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWebCFETotMntPagar_Internalname,StringUtil.LTrim( StringUtil.NToC( A1034WebCFETotMntPagar, 22, 2, ",", "")),context.localUtil.Format( A1034WebCFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"),"","'',false,'E\\'DETALHES\\'."+sGXsfl_403_idx+"'","","","","",edtWebCFETotMntPagar_Jsonclick,(short)5,"",(edtWebCFETotMntPagar_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtWebCFETotMntPagar_Backcolor) + ";",ROClassString,"","",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)22,(short)0,(short)0,(short)403,(short)0,(short)-1,(short)0,(bool)true,(String)"Valor",(String)"right",(bool)false,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  // The status cell's colour comes from edtavCfestatusgrid_Backcolor, through
                  // context.BuildHTMLColor.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCfestatusgrid_Backcolor)+">") ;
               }
               /* Subfile cell */
               TempTags = " " + ((edtavCfestatusgrid_Enabled!=0)&&(edtavCfestatusgrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 411,'',false,'" + sGXsfl_403_idx + "',403)\"" : " ");
               ROClassString = "";
               // Built like the type column, with focus and blur handlers only when enabled and
               // visible. It differs in also passing edtavCfestatusgrid_Columnclass as the column
               // class and in raising its own row-suffixed CLICK event.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfestatusgrid_Internalname,(String)AV17CFEStatusGrid,"","" + TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfestatusgrid_Enabled!=0)&&(edtavCfestatusgrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,411);\"" : " "),"'',false,'EVCFESTATUSGRID.CLICK."+sGXsfl_403_idx+"'","","","","",edtavCfestatusgrid_Jsonclick,(short)5,"",(edtavCfestatusgrid_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavCfestatusgrid_Backcolor) + ";",ROClassString,edtavCfestatusgrid_Columnclass,"",(short)-1,(short)(edtavCfestatusgrid_Enabled),(short)0,(String)"text",(String)"",(short)120,(String)"px",(short)11,(String)"px",(short)25,(short)0,(short)2,(short)403,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
               }
               /* Subfile cell */
               TempTags = " " + ((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 412,'',false,'" + sGXsfl_403_idx + "',403)\"" : " ");
               ROClassString = "";
               // The actions column passes an empty click event, so clicking it raises no row
               // event. Its focus and blur handlers follow the same enabled-and-visible rule as
               // the other editable columns.
               Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV6Acoes,"","" + TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onblur=\";gx.evt.onblur(this,412);\"" : " "),"'',false,''","","","","",edtavAcoes_Jsonclick,(short)0,"",(edtavAcoes_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoes_Backcolor) + ";",ROClassString,"","",(short)-1,(short)(edtavAcoes_Enabled),(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)403,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  // Opens a hidden cell for the state combobox.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
               }
               // Follows the same fill-once-in-Ajax pattern as the type combo, with a
               // two-character string for the state value and a row-suffixed name.
               if ( cmbWebCFEEstado.ItemCount == 0 && isAjaxCallMode( ) )
               {
                  GXCCtl = "WEBCFEESTADO_" + sGXsfl_403_idx ;
                  cmbWebCFEEstado.Name = GXCCtl;
                  cmbWebCFEEstado.WebTags = "";
                  cmbWebCFEEstado.addItem("1", "Importado", 0);
                  cmbWebCFEEstado.addItem("2", "Firmado", 0);
                  cmbWebCFEEstado.addItem("3", "Rechazado", 0);
                  cmbWebCFEEstado.addItem("4", "Enviado DGI", 0);
                  cmbWebCFEEstado.addItem("5", "Autorizado", 0);
                  cmbWebCFEEstado.addItem("6", "Anulado", 0);
                  cmbWebCFEEstado.addItem("7", "Aceptado", 0);
                  cmbWebCFEEstado.addItem("8", "Rechazado por la DGI", 0);
                  cmbWebCFEEstado.addItem("9", "En digitación", 0);
                  if ( cmbWebCFEEstado.ItemCount > 0 )
                  {
                     // Turns the state into a two-character string, passes it through
                     // getValidValue and parses it back to a short.
                     A1036WebCFEEstado = (short)(NumberUtil.Val( cmbWebCFEEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1036WebCFEEstado), 2, 0))), "."));
                     // Clears n1036WebCFEEstado once the value has been validated.
                     n1036WebCFEEstado = false;
                  }
               }
               /* ComboBox */
               Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbWebCFEEstado,(String)cmbWebCFEEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1036WebCFEEstado), 2, 0)),(short)1,(String)cmbWebCFEEstado_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)168,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true});
               cmbWebCFEEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1036WebCFEEstado), 2, 0));
               // Publishes the state combo's item list in the same way as the type combo.
               AssignProp("", false, cmbWebCFEEstado_Internalname, "Values", cmbWebCFEEstado.ToJavascriptSource(), !bGXsfl_403_Refreshing);
               if ( Grid1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+"display:none;"+"\">") ;
               }
               // Same pattern again for the processing combobox, whose value is rendered in a
               // single character. Its validated value likewise clears n1057WebCFEProcesamiento.
               if ( cmbWebCFEProcesamiento.ItemCount == 0 && isAjaxCallMode( ) )
               {
                  GXCCtl = "WEBCFEPROCESAMIENTO_" + sGXsfl_403_idx ;
                  cmbWebCFEProcesamiento.Name = GXCCtl;
                  cmbWebCFEProcesamiento.WebTags = "";
                  cmbWebCFEProcesamiento.addItem("1", "Pendente", 0);
                  cmbWebCFEProcesamiento.addItem("2", "Processado", 0);
                  if ( cmbWebCFEProcesamiento.ItemCount > 0 )
                  {
                     A1057WebCFEProcesamiento = (short)(NumberUtil.Val( cmbWebCFEProcesamiento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1057WebCFEProcesamiento), 1, 0))), "."));
                     n1057WebCFEProcesamiento = false;
                  }
               }
               /* ComboBox */
               Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbWebCFEProcesamiento,(String)cmbWebCFEProcesamiento_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1057WebCFEProcesamiento), 1, 0)),(short)1,(String)cmbWebCFEProcesamiento_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)0,(short)0,(short)0,(short)98,(String)"px",(short)0,(String)"px",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(bool)true});
               // Keeps the combo's current value in step with the one-character string passed as
               // the column value.
               cmbWebCFEProcesamiento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1057WebCFEProcesamiento), 1, 0));
               AssignProp("", false, cmbWebCFEProcesamiento_Internalname, "Values", cmbWebCFEProcesamiento.ToJavascriptSource(), !bGXsfl_403_Refreshing);
               // Computes the row's integrity hashes while the row is still being built, before it
               // is added to the container.
               send_integrity_lvl_hashes9J2( ) ;
               /* End of Columns property logic. */
               Grid1Container.AddRow(Grid1Row);
               // Runs after AddRow and before the index moves on, so it works on the row just
               // added.
               sendsecurityrow_4032( ) ;
               // Advances the counter. On the last page it wraps back to 1 once the page is full.
               // Example: with 10 per page on the last page, index 10 becomes 1; on any other page
               // it becomes 11, which the guard at the top rejects on the next call when Rows is
               // non-zero.
               nGXsfl_403_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_403_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_403_idx+1);
               // Left-pads the index to four digits, for example 7 becomes "0007". This is the
               // suffix used in names, events and gxrow.
               sGXsfl_403_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_403_idx), 4, 0), 4, "0");
               // Refreshes the per-row control properties for the new index, so the next call and
               // any code after this one see the advanced row.
               SubsflControlProps_4032( ) ;
            }
         }
   }
}
