/*
 * Builds one row of the Gridcferefer grid from the item of AV32SDTDIG002Saida.gxTpr_Cfes at
 * position AV59GXV1, then moves the shared row counter on to the next row. sendrow_822 picks the
 * row's CSS class from the grid's back-color style, writes raw <tr>/<td> markup only when the
 * container is wrapped, and adds one column per field to a new GXWebRow: a selection checkbox,
 * text edits and four combo boxes. A combo box is filled with its fixed code list only when it is
 * empty during an AJAX call, and a zero or blank item value may be replaced at that point. The
 * method relies on nGXsfl_82_idx and sGXsfl_82_idx staying in step with each other and with
 * SubsflControlProps_822, and on AV59GXV1 naming an existing item, since most item reads are not
 * range-checked.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   public partial class renvivel063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current grid row only while the row counter is within the page size, then
      /// advances the counter so the next call writes the next row. The caller is expected to set
      /// AV59GXV1 to the item that belongs to this row before each call.
      /// </summary>
      protected void sendrow_822( )
      {
         // Builds the four-digit, zero-padded text form of the row counter that is used in control
         // names and in the gxrow attribute. For example, nGXsfl_82_idx = 7 gives "7", which is
         // padded to "0007".
         sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
         // Runs before any column is added, so that whatever it derives from sGXsfl_82_idx matches
         // the row being written.
         SubsflControlProps_822( ) ;
         WBE20( ) ;
         // Rows past the page size are skipped entirely, and in that case the counter is not
         // advanced either. With 10 records per page, the call for row 11 writes nothing.
         if ( ( nGXsfl_82_idx <= subGridcferefer_fnc_Recordsperpage( ) ) )
         {
            /* Grid Row */
            GridcfereferRow = GXWebRow.GetNew(context,GridcfereferContainer);
            // Style 0 sets no back color, and the row takes the "Odd" class suffix only when a
            // base class is set. An empty subGridcferefer_Class leaves Linesclass at whatever
            // value it already held.
            if ( subGridcferefer_Backcolorstyle == 0 )
            {
               /* None style for records list. */
               subGridcferefer_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
               }
            }
            else if ( subGridcferefer_Backcolorstyle == 1 )
            {
               /* Uniform style for records list. */
               subGridcferefer_Backstyle = 0;
               // In the uniform style every row gets the same color, copied from the grid-wide
               // setting.
               subGridcferefer_Backcolor = subGridcferefer_Allbackcolor;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Uniform";
               }
            }
            else if ( subGridcferefer_Backcolorstyle == 2 )
            {
               /* Header style for records list. */
               subGridcferefer_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
               }
               // The header style clears the per-row color and reuses the "Odd" class for every
               // row.
               subGridcferefer_Backcolor = 0;
            }
            else if ( subGridcferefer_Backcolorstyle == 3 )
            {
               /* Individual odd/even style for records list. */
               subGridcferefer_Backstyle = 1;
               // The two branches differ only in the class suffix, since both set the color to 0.
               // With class "Grid", row 4 gets "GridEven" and row 3 gets "GridOdd".
               if ( nGXsfl_82_idx % 2 == 0 )
               {
                  subGridcferefer_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"Even";
                  }
               }
               else
               {
                  subGridcferefer_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
                  }
               }
            }
            // When the container is wrapped, the <tr> and <td> tags are written straight into the
            // response around each column. Otherwise the row exists only as the column properties
            // added to GridcfereferRow.
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the padded index, for example gxrow="0007", and the
               // class is the Linesclass value chosen above.
               context.WriteHtmlText( "<tr "+" class=\""+subGridcferefer_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_82_idx+"\">") ;
            }
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // Opens the cell for the selection checkbox.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" "+"style=\""+""+"\">") ;
            }
            // TempTags is a single shared string that is overwritten before each column that uses
            // it. Each value embeds the padded row index, so the focus handler is tied to this
            // row.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Check box */
            ClassString = "ml10";
            StyleString = "";
            // Gives the checkbox a per-row name, such as "CTLSELECIONADO1_0007" for row 7.
            GXCCtl = "CTLSELECIONADO1_" + sGXsfl_82_idx ;
            chkavCtlselecionado1.Name = GXCCtl;
            chkavCtlselecionado1.WebTags = "";
            chkavCtlselecionado1.Caption = "";
            chkavCtlselecionado1.CheckedValue = "false";
            // The checked state comes from the item's Selecionado flag, which is converted to text
            // with BoolToStr. The item is read at AV59GXV1 here without the range check that the
            // combo blocks apply.
            GridcfereferRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecionado1_Internalname,StringUtil.BoolToStr( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Selecionado),(String)"",(String)"",(short)-1,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onblur=\""+""+";gx.evt.onblur(this,83);\""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // This cell is hidden with display:none, but the company code column is still added
               // to the row below.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The company code is sent twice: once as plain digits from NToC with no decimals, and
            // once under the picture "ZZZZZZZZZ9", which pads on the left. LTrim removes that
            // padding, so 1234 shows as "1234". This column gets no TempTags, so no focus handler
            // is attached.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlempcodigo1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Empcodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlempcodigo1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Empcodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Empcodigo), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlempcodigo1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlempcodigo1_Enabled,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The reason column is also placed in a hidden cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The Motivo text is passed as it is stored, with no formatting picture applied.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlmotivo_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Motivo,(String)"",(String)" onchange=\""+""+";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlmotivo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlmotivo_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)90,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The cell is hidden only when the origin combo's Visible property is 0, which
               // keeps the <td> layout and the control visibility in agreement.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlorigemcomprovante.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* ComboBox */
            if ( ( cmbavCtlorigemcomprovante.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // The combo object is shared by all rows. It is named and filled only when it has
               // no items during an AJAX call, and later rows reuse the list it already holds.
               GXCCtl = "CTLORIGEMCOMPROVANTE_" + sGXsfl_82_idx ;
               cmbavCtlorigemcomprovante.Name = GXCCtl;
               cmbavCtlorigemcomprovante.WebTags = "";
               // The three origin codes are single letters, which are stored as they are in the
               // item's Origemcomprovante string.
               cmbavCtlorigemcomprovante.addItem("E", "Emitidos", 0);
               cmbavCtlorigemcomprovante.addItem("R", "Recibidos", 0);
               cmbavCtlorigemcomprovante.addItem("P", "Reporte Diarios", 0);
               if ( cmbavCtlorigemcomprovante.ItemCount > 0 )
               {
                  // A blank origin, meaning null, empty or only spaces after RTrim, is replaced by
                  // what getValidValue returns for it. The position test requires AV59GXV1 to be
                  // between 1 and the item count; for example, with 5 items, 6 fails.
                  if ( (AV59GXV1 > 0) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante)) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante = cmbavCtlorigemcomprovante.getValidValue(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante);
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlorigemcomprovante,(String)cmbavCtlorigemcomprovante_Internalname,StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante),(short)1,(String)cmbavCtlorigemcomprovante_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",cmbavCtlorigemcomprovante.Visible,cmbavCtlorigemcomprovante.Enabled,(short)0,(short)0,(short)133,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,86);\"","",(bool)true,(short)1});
            // CurrentValue is set again for each row because the combo object is shared, so it
            // must show this item's origin and not the previous row's.
            cmbavCtlorigemcomprovante.CurrentValue = StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante);
            // Sends the combo's value list to the client through AssignProp. The last argument is
            // the negation of bGXsfl_82_Refreshing, so the flag passed depends on whether the grid
            // is refreshing.
            AssignProp("", false, cmbavCtlorigemcomprovante_Internalname, "Values", (String)(cmbavCtlorigemcomprovante.ToJavascriptSource()), !bGXsfl_82_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The document-type cell is never hidden by this code, unlike the origin, response
               // and status cells.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* ComboBox */
            if ( ( cmbavCtlcfetipo1.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // Same lazy, once-only fill as the origin combo, with a per-row name such as
               // "CTLCFETIPO1_0007".
               GXCCtl = "CTLCFETIPO1_" + sGXsfl_82_idx ;
               cmbavCtlcfetipo1.Name = GXCCtl;
               cmbavCtlcfetipo1.WebTags = "";
               // The codes are strings in the combo, but the item field Cfetipo is a short. Values
               // are therefore turned into text with Str(value, 3, 0) and Trim, and are turned
               // back into numbers with Val.
               cmbavCtlcfetipo1.addItem("101", "e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("102", "Nota de Crédito de e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("103", "Nota de Débito de e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("111", "e-Factura", 0);
               cmbavCtlcfetipo1.addItem("112", "Nota de Crédito de e-Factura", 0);
               cmbavCtlcfetipo1.addItem("113", "Nota de Débito de e-Factura", 0);
               cmbavCtlcfetipo1.addItem("151", "e-Boleta De Entrada", 0);
               cmbavCtlcfetipo1.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
               cmbavCtlcfetipo1.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
               cmbavCtlcfetipo1.addItem("181", "e-Remito", 0);
               cmbavCtlcfetipo1.addItem("182", "e-Resguardo", 0);
               cmbavCtlcfetipo1.addItem("121", "e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("124", "e-Remito de Exportación", 0);
               cmbavCtlcfetipo1.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("201", "e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("211", "e-Factura en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
               cmbavCtlcfetipo1.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
               cmbavCtlcfetipo1.addItem("251", "e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("281", "e-Remito en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("282", "e-Resguardo en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("221", "e-Factura de Exportación en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
               cmbavCtlcfetipo1.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
               cmbavCtlcfetipo1.addItem("224", "e-Remito de Exportación en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               if ( cmbavCtlcfetipo1.ItemCount > 0 )
               {
                  // A zero type is replaced as follows: 0 becomes "0" through Str and Trim, goes
                  // through getValidValue, is parsed by Val, is rounded to even and is cast to
                  // short. The result is written back into the item itself, not just into the
                  // control.
                  if ( (AV59GXV1 > 0) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfetipo1,(String)cmbavCtlcfetipo1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo), 3, 0)),(short)1,(String)cmbavCtlcfetipo1_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbavCtlcfetipo1.Enabled,(short)0,(short)0,(short)476,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,87);\"","",(bool)true,(short)1});
            // As with the origin combo, the shared control's current value is reset to this row's
            // type, in the same three-digit trimmed text form used for rendering.
            cmbavCtlcfetipo1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo), 3, 0));
            AssignProp("", false, cmbavCtlcfetipo1_Internalname, "Values", (String)(cmbavCtlcfetipo1.ToJavascriptSource()), !bGXsfl_82_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The series is shown under the "@!" picture, which upper-cases it. The client
            // handlers also upper-case the input on change and on blur, so typed values match the
            // stored form.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfeserie_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfeserie,StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfeserie, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,88);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfeserie_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfeserie_Enabled,(short)0,(String)"text",(String)"",(short)29,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The number is rendered with NToC(7, 0) and the picture "ZZZZZZ9" and then
            // left-trimmed, so 42 shows as "42". On the client, valid_integer checks the input on
            // change and on blur.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfenumero1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfenumero), 7, 0, ",", "")),StringUtil.LTrim( ((edtavCtlcfenumero1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfenumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfenumero), "ZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,89);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfenumero1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfenumero1_Enabled,(short)0,(String)"text",(String)"1",(short)59,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The name text is passed as it is stored, and only the event handlers from TempTags
            // are attached.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfercprazsocial1_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfercprazsocial,(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,90);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfercprazsocial1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfercprazsocial1_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The issue date is formatted with the picture "99/99/9999". The client-side check
            // uses day-month-year order ('DMY') and the 'spa' language, and it runs on both change
            // and blur.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfedatemiss1_Internalname,context.localUtil.Format(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfedatemiss, "99/99/9999"),context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfedatemiss, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,91);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfedatemiss1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfedatemiss1_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // This cell is hidden when the response combo is not visible, in the same way as
               // the origin cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlentestrespuesta.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* ComboBox */
            if ( ( cmbavCtlentestrespuesta.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLENTESTRESPUESTA_" + sGXsfl_82_idx ;
               cmbavCtlentestrespuesta.Name = GXCCtl;
               cmbavCtlentestrespuesta.WebTags = "";
               cmbavCtlentestrespuesta.addItem("1", "Confirmado", 0);
               cmbavCtlentestrespuesta.addItem("2", "Rechazado", 0);
               cmbavCtlentestrespuesta.addItem("3", "No respondido", 0);
               if ( cmbavCtlentestrespuesta.ItemCount > 0 )
               {
                  // A zero response is replaced by the value getValidValue returns for "0", which
                  // is parsed back into a short. This happens only on the first fill, only in AJAX
                  // mode, and only for an in-range AV59GXV1.
                  if ( (AV59GXV1 > 0) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta = (short)(Math.Round(NumberUtil.Val( cmbavCtlentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlentestrespuesta,(String)cmbavCtlentestrespuesta_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta), 2, 0)),(short)1,(String)cmbavCtlentestrespuesta_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",cmbavCtlentestrespuesta.Visible,cmbavCtlentestrespuesta.Enabled,(short)0,(short)0,(short)119,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,92);\"","",(bool)true,(short)1});
            // Reset for each row so that the shared response combo shows this item's value as
            // two-digit trimmed text.
            cmbavCtlentestrespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta), 2, 0));
            AssignProp("", false, cmbavCtlentestrespuesta_Internalname, "Values", (String)(cmbavCtlentestrespuesta.ToJavascriptSource()), !bGXsfl_82_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlcfestatus1.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* ComboBox */
            if ( ( cmbavCtlcfestatus1.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLCFESTATUS1_" + sGXsfl_82_idx ;
               cmbavCtlcfestatus1.Name = GXCCtl;
               cmbavCtlcfestatus1.WebTags = "";
               cmbavCtlcfestatus1.addItem("1", "Importado", 0);
               cmbavCtlcfestatus1.addItem("2", "Firmado", 0);
               cmbavCtlcfestatus1.addItem("3", "Rechazado", 0);
               cmbavCtlcfestatus1.addItem("4", "Enviado DGI", 0);
               cmbavCtlcfestatus1.addItem("5", "Autorizado", 0);
               cmbavCtlcfestatus1.addItem("6", "Anulado", 0);
               cmbavCtlcfestatus1.addItem("7", "Aceptado", 0);
               cmbavCtlcfestatus1.addItem("8", "Rechazado por la DGI", 0);
               cmbavCtlcfestatus1.addItem("9", "En digitación", 0);
               if ( cmbavCtlcfestatus1.ItemCount > 0 )
               {
                  // The status follows the same zero-replacement rule as the type and response
                  // combos, using Str(value, 2, 0) for the text form.
                  if ( (AV59GXV1 > 0) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfestatus1,(String)cmbavCtlcfestatus1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus), 2, 0)),(short)1,(String)cmbavCtlcfestatus1_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",cmbavCtlcfestatus1.Visible,cmbavCtlcfestatus1.Enabled,(short)0,(short)0,(short)168,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,93);\"","",(bool)true,(short)1});
            cmbavCtlcfestatus1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus), 2, 0));
            AssignProp("", false, cmbavCtlcfestatus1_Internalname, "Values", (String)(cmbavCtlcfestatus1.ToJavascriptSource()), !bGXsfl_82_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_82_idx+"',82)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The total is rendered with two decimals, through NToC(22, 2) and the picture
            // "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99". LTrim drops the padding left by the unused Z positions,
            // and valid_decimal checks input on the client with two decimals.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfetotmntpagar1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetotmntpagar, 22, 2, ",", "")),StringUtil.LTrim( ((edtavCtlcfetotmntpagar1_Enabled!=0) ? context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,94);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfetotmntpagar1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfetotmntpagar1_Enabled,(short)0,(String)"text",(String)"",(short)164,(String)"px",(short)17,(String)"px",(short)22,(short)0,(short)0,(short)82,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            // Called after every column has been added and before the row is attached to the
            // container.
            send_integrity_lvl_hashesE22( ) ;
            // The row is attached to the container only after all of its columns are set.
            GridcfereferContainer.AddRow(GridcfereferRow);
            // Runs after the row has been added, and before the counter moves on.
            sendsecurityrow_822( ) ;
            // On the last page, the counter wraps to 1 once it passes the page size; otherwise it
            // simply increments. For example, with 10 per page, row 10 goes to 1 on the last page
            // and to 11 on other pages.
            nGXsfl_82_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_82_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_82_idx+1);
            // Recomputes the padded text from the new counter so that the two stay consistent, for
            // example 11 becomes "0011".
            sGXsfl_82_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_82_idx), 4, 0), 4, "0");
            // Called again after the counter changes, so the state it derives is ready for the
            // next row before sendrow_822 is called again.
            SubsflControlProps_822( ) ;
         }
         /* End function sendrow_822 */
      }

   }
}
