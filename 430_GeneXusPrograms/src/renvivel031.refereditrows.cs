/*
 * Renders one row of the reference-edit grid, indexed by the shared row counter nGXsfl_685_idx and
 * its four-digit text form sGXsfl_685_idx. sendrow_68513 picks the row's style class, then adds a
 * delete cell, a hidden sequence cell, a date, a normal/global combo, a reason, a number, a series
 * and a document-type combo, each fed from a page-level variable. It then adds the row to the grid
 * container and calls sendsecurityrow_68513, which writes an encrypted hash of the row's read-only
 * values into a hidden field. Only after that does the counter advance to the next row, wrapping
 * to 1 on a full last page.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;

   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per row; the index read here must already be set for this row, because every
      /// control tag, event name and hidden field below embeds sGXsfl_685_idx.
      /// </summary>
      protected void sendrow_68513( )
      {
         // Called again at the end after the index moves, so the two calls bracket the row with
         // its own index and the next one.
         SubsflControlProps_68513( ) ;
         WB6L0( ) ;
         // A fresh row object is taken from the container for every call; cells are appended to it
         // in column order and it is handed back to the container only near the end.
         GridrefereditRow = GXWebRow.GetNew(context,GridrefereditContainer);
         // Backcolorstyle picks the line class suffix: 0 and 2 always use "Odd", 1 uses "Uniform"
         // with the grid-wide back color, and 3 alternates by index parity. An empty class leaves
         // Linesclass unchanged from the previous row.
         if ( subGridreferedit_Backcolorstyle == 0 )
         {
            subGridreferedit_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridreferedit_Class, "") != 0 )
            {
               subGridreferedit_Linesclass = subGridreferedit_Class+"Odd";
            }
         }
         else if ( subGridreferedit_Backcolorstyle == 1 )
         {
            subGridreferedit_Backstyle = 0;
            subGridreferedit_Backcolor = subGridreferedit_Allbackcolor;
            if ( StringUtil.StrCmp(subGridreferedit_Class, "") != 0 )
            {
               subGridreferedit_Linesclass = subGridreferedit_Class+"Uniform";
            }
         }
         else if ( subGridreferedit_Backcolorstyle == 2 )
         {
            subGridreferedit_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridreferedit_Class, "") != 0 )
            {
               subGridreferedit_Linesclass = subGridreferedit_Class+"Odd";
            }
            subGridreferedit_Backcolor = 0;
         }
         else if ( subGridreferedit_Backcolorstyle == 3 )
         {
            subGridreferedit_Backstyle = 1;
            // Parity is taken from the numeric index, so row 2 gets "Even" and rows 1 and 3 get
            // "Odd"; the back color is 0 in both branches.
            if ( (nGXsfl_685_idx % 2 == 0) )
            {
               subGridreferedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridreferedit_Class, "") != 0 )
               {
                  subGridreferedit_Linesclass = subGridreferedit_Class+"Even";
               }
            }
            else
            {
               subGridreferedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridreferedit_Class, "") != 0 )
               {
                  subGridreferedit_Linesclass = subGridreferedit_Class+"Odd";
               }
            }
         }
         // Raw tr/td markup is only written when the container reports wrapped mode 1; otherwise
         // the cells exist only as the column properties added to the row object.
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridreferedit_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_685_idx+"\">") ;
         }
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         // The onfocus handler is only emitted when the control is both enabled and visible;
         // otherwise TempTags is just spaces. Each column passes its own number and the grid
         // number 685 along with the row index.
         TempTags = " " + ((edtavReferdel_Enabled!=0)&&(edtavReferdel_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 686,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "x bcontexto";
         // The delete cell shows AV240ReferDel and carries the row-specific click event name, e.g.
         // "EVREFERDEL.CLICK.0003" for row 3, so the click can be traced back to its row.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReferdel_Internalname,(String)AV240ReferDel,(String)AV240ReferDel,(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReferdel_Enabled!=0)&&(edtavReferdel_Visible!=0) ? " onblur=\";gx.evt.onblur(this,686);\"" : " "),(String)"'"+""+"',false,'"+"EVREFERDEL.CLICK."+sGXsfl_685_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavReferdel_Jsonclick,(short)5,(String)"x bcontexto",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReferdel_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)685,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            // The sequence cell is written with display:none, so the value travels with the row
            // without being shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"display:none;\">") ;
         }
         TempTags = " " + ((edtavCferefseq_Enabled!=0)&&(edtavCferefseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 687,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "Attribute";
         // The value sent is the number as up to 3 digits, while the shown text uses mask "ZZ9",
         // left-trimmed only when enabled; a sequence of 5 is shown as "5" when enabled and as the
         // padded mask output when not. The client checks for an integer on change and blur.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV174CFERefSeq), 3, 0, ",", "")),((edtavCferefseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV174CFERefSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV174CFERefSeq), "ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCferefseq_Enabled!=0)&&(edtavCferefseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,687);\"" : " "),(String)"'"+""+"',false,'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCferefseq_Enabled,(short)0,(String)"number",(String)"1",(short)69,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)685,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"\">") ;
         }
         TempTags = " " + ((edtavCferefdata_Enabled!=0)&&(edtavCferefdata_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 688,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "Teste";
         // The date is formatted with "99/99/9999" for both value and display, and the client
         // validates it as day-month-year on change and blur.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefdata_Internalname,context.localUtil.Format(AV94CFERefData, "99/99/9999"),context.localUtil.Format( AV94CFERefData, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavCferefdata_Enabled!=0)&&(edtavCferefdata_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,688);\"" : " "),(String)"'"+""+"',false,'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefdata_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefdata_Enabled,(short)1,(String)"text",(String)"",(short)70,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)685,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"\">") ;
         }
         TempTags = " " + ((cmbavCferefindglobal.Enabled!=0)&&(cmbavCferefindglobal.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 689,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         // The combo is renamed with the row index before use, so each row's select gets its own
         // name such as "vCFEREFINDGLOBAL_0003".
         GXCCtl = "vCFEREFINDGLOBAL_" + sGXsfl_685_idx;
         cmbavCferefindglobal.Name = GXCCtl;
         cmbavCferefindglobal.WebTags = "";
         // Unlike the document-type combo below, these two items are added on every call without
         // checking ItemCount.
         cmbavCferefindglobal.addItem("0", "0 - Normal", 0);
         cmbavCferefindglobal.addItem("1", "1 - Global", 0);
         if ( cmbavCferefindglobal.ItemCount > 0 )
         {
            // The variable is written back from getValidValue of its one-digit text, so it ends up
            // holding whatever value the combo returns for it.
            AV93CFERefIndGlobal = (short)(NumberUtil.Val( cmbavCferefindglobal.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0))), "."));
         }
         GridrefereditRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCferefindglobal,(String)cmbavCferefindglobal_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0)),(short)1,(String)cmbavCferefindglobal_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(int)cmbavCferefindglobal.Enabled,(short)1,(short)0,(short)119,"px",(short)0,"px","","Teste","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCferefindglobal.Enabled!=0)&&(cmbavCferefindglobal.Visible!=0) ? " onblur=\";gx.evt.onblur(this,689);\"" : " "),"",true});
         // CurrentValue is set after the cell is added, using the same trimmed one-digit text that
         // was passed as the cell value.
         cmbavCferefindglobal.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0));
         // Pushes the combo's item list to the client as a property of its internal name; the last
         // argument is the negation of the grid-refreshing flag.
         AssignProp("", false, cmbavCferefindglobal_Internalname, "Values", cmbavCferefindglobal.ToJavascriptSource(), !bGXsfl_685_Refreshing);
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"\">") ;
         }
         TempTags = " " + ((edtavCferefmotivo_Enabled!=0)&&(edtavCferefmotivo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 690,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "Teste";
         // The reason cell passes an empty string as its display text, unlike the other text
         // cells, and is the widest column at 570 px with a length of 90.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefmotivo_Internalname,AV95CFERefMotivo,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCferefmotivo_Enabled!=0)&&(edtavCferefmotivo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,690);\"" : " "),(String)"'"+""+"',false,'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefmotivo_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefmotivo_Enabled,(short)1,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)90,(short)0,(short)0,(short)685,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"\">") ;
         }
         TempTags = " " + ((edtavCferefnro_Enabled!=0)&&(edtavCferefnro_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 691,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "";
         // The document number is sent with up to 7 digits and shown with mask "ZZZZZZ9",
         // left-trimmed only when enabled, the same pattern as the sequence cell.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefnro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90CFERefNro), 7, 0, ",", "")),((edtavCferefnro_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV90CFERefNro), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV90CFERefNro), "ZZZZZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCferefnro_Enabled!=0)&&(edtavCferefnro_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,691);\"" : " "),(String)"'"+""+"',false,'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefnro_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefnro_Enabled,(short)0,(String)"number",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)685,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\"\">") ;
         }
         TempTags = " " + ((edtavCferefserie_Enabled!=0)&&(edtavCferefserie_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 692,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         ROClassString = "";
         // The series is shown upper-cased through mask "@!" and right-trimmed, and the client
         // upper-cases whatever is typed on change and blur.
         GridrefereditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefserie_Internalname,AV91CFERefSerie,StringUtil.RTrim( context.localUtil.Format( AV91CFERefSerie, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavCferefserie_Enabled!=0)&&(edtavCferefserie_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,692);\"" : " "),(String)"'"+""+"',false,'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefserie_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefserie_Enabled,(short)0,(String)"text",(String)"",(short)29,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)685,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"\">") ;
         }
         TempTags = " " + ((cmbavCfereftipdoc.Enabled!=0)&&(cmbavCfereftipdoc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 693,'',false,'"+sGXsfl_685_idx+"',685)\"" : " ");
         // The document-type items are only loaded when the combo is empty and the request is an
         // AJAX call; in any other case the combo keeps its existing name and items.
         if ( ( cmbavCfereftipdoc.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vCFEREFTIPDOC_" + sGXsfl_685_idx;
            cmbavCfereftipdoc.Name = GXCCtl;
            cmbavCfereftipdoc.WebTags = "";
            cmbavCfereftipdoc.addItem("101", "e-Ticket", 0);
            cmbavCfereftipdoc.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavCfereftipdoc.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavCfereftipdoc.addItem("111", "e-Factura", 0);
            cmbavCfereftipdoc.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavCfereftipdoc.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavCfereftipdoc.addItem("151", "e-Boleta", 0);
            cmbavCfereftipdoc.addItem("152", "Nota de Crédito de e-Boleta", 0);
            cmbavCfereftipdoc.addItem("153", "Nota de Débito de e-Boleta", 0);
            cmbavCfereftipdoc.addItem("181", "e-Remito", 0);
            cmbavCfereftipdoc.addItem("182", "e-Resguardo", 0);
            cmbavCfereftipdoc.addItem("121", "e-Factura de Exportación", 0);
            cmbavCfereftipdoc.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavCfereftipdoc.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavCfereftipdoc.addItem("124", "e-Remito de Exportación", 0);
            cmbavCfereftipdoc.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfereftipdoc.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavCfereftipdoc.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavCfereftipdoc.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavCfereftipdoc.addItem("211", "e-Factura en Contingencia", 0);
            cmbavCfereftipdoc.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavCfereftipdoc.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavCfereftipdoc.addItem("251", "e-Boleta en contingencia", 0);
            cmbavCfereftipdoc.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
            cmbavCfereftipdoc.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
            cmbavCfereftipdoc.addItem("281", "e-Remito en Contingencia", 0);
            cmbavCfereftipdoc.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavCfereftipdoc.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavCfereftipdoc.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavCfereftipdoc.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavCfereftipdoc.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavCfereftipdoc.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfereftipdoc.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfereftipdoc.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfereftipdoc.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfereftipdoc.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfereftipdoc.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavCfereftipdoc.ItemCount > 0 )
            {
               // As with the global flag, the variable is reset from the combo's getValidValue of
               // its three-digit text.
               AV92CFERefTipDoc = (short)(NumberUtil.Val( cmbavCfereftipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0))), "."));
            }
         }
         GridrefereditRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfereftipdoc,(String)cmbavCfereftipdoc_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0)),(short)1,(String)cmbavCfereftipdoc_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(int)cmbavCfereftipdoc.Enabled,(short)0,(short)0,(short)230,"px",(short)0,"px","","","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCfereftipdoc.Enabled!=0)&&(cmbavCfereftipdoc.Visible!=0) ? " onblur=\";gx.evt.onblur(this,693);\"" : " "),"",true});
         // The current value is the trimmed text of the code, e.g. 111 becomes "111".
         cmbavCfereftipdoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0));
         AssignProp("", false, cmbavCfereftipdoc_Internalname, "Values", cmbavCfereftipdoc.ToJavascriptSource(), !bGXsfl_685_Refreshing);
         // Integrity hashes are sent before the row is added, and the security row after it, all
         // while the index still refers to this row.
         send_integrity_lvl_hashes6L13( ) ;
         GridrefereditContainer.AddRow(GridrefereditRow);
         // Must run before the index advances: both the hash salt and the hidden field name use
         // sGXsfl_685_idx.
         sendsecurityrow_68513( ) ;
         // On the last page, once the next index would exceed the records-per-page count, it wraps
         // to 1; with 10 per page, row 10 wraps to 1 there but moves to 11 on any other page.
         nGXsfl_685_idx = ((subGridreferedit_Islastpage==1)&&(nGXsfl_685_idx+1>subGridreferedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_685_idx+1);
         // The text form is left-padded to four characters with zeros, so 7 becomes "0007".
         sGXsfl_685_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_685_idx), 4, 0), 4, "0");
         SubsflControlProps_68513( ) ;
         /* End function sendrow_68513 */
      }

      /// <summary>
      /// Builds a property set of this row's read-only values and stores an encrypted hash of it in
      /// a hidden field named "hsh_685_" plus the row index.
      /// </summary>
      protected void sendsecurityrow_68513( )
      {
         // The hash is keyed with the site key, so the stored value depends on both the row
         // content and that key.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt combines the grid number, the row index and the program name, so identical
         // values in two rows still give different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_685_"+sGXsfl_685_idx+"RENVIVEL031");
         // The same masks as the displayed cells are used ("ZZ9", "ZZZZZZ9", "@!"), so the hashed
         // text matches the formatting the row was rendered with.
         forbiddenHiddens.Add("CFERefSeq", context.localUtil.Format( (decimal)(AV174CFERefSeq), "ZZ9"));
         forbiddenHiddens.Add("CFERefNro", context.localUtil.Format( (decimal)(AV90CFERefNro), "ZZZZZZ9"));
         forbiddenHiddens.Add("CFERefSerie", StringUtil.RTrim( context.localUtil.Format( AV91CFERefSerie, "@!")));
         forbiddenHiddens.Add("CFERefTipDoc", context.localUtil.Format( (decimal)(AV92CFERefTipDoc), "ZZ9"));
         // The property set is turned into a string with ToString before hashing, so the order in
         // which the values were added above is part of what gets hashed.
         GxWebStd.gx_hidden_field( context, "hsh"+"_685_"+sGXsfl_685_idx, GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
         // The unencrypted values are also written to the log as JSON for each row.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
