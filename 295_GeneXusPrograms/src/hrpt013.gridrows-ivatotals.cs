/*
 * Writes one stretch of a row in the Fsgrestotais grid that shows tax totals. Each figure is
 * written as a label cell followed by a cell holding a numeric edit box. In the first three layout
 * rows, a blank cell separates the two label/edit pairs. Cells and rows are closed only when
 * FsgrestotaisContainer.GetWrapped() returns 1, and each close is followed at once by the next
 * open. TempTags and ROClassString are shared fields, rewritten before every edit. The method ends
 * by calling sendrow_77260, leaving the last layout row open for the cells written there.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Security.Claims;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hrpt013 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts directly with a label, so the cell that label sits in must already be open when
      /// this runs. It ends with the retained-amount edit cell closed and no new cell or row
      /// opened. The fields are written in a fixed order: basic-rate total and subtotal, other-rate
      /// total and subtotal, suspended amount and exports, then the retained amount.
      /// </summary>
      protected void sendrow_77230 ( )
      {
         // Caption for the basic-rate IVA total. The label's id and click script come from fields
         // that this method reads but never assigns.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxttotivataxbasica_Internalname,(string)"Monto IVA Tasa Básica",(string)"",(string)"",(string)lblTxttotivataxbasica_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         // A close tag is written only in wrapped mode. The cell opened on the next line follows
         // in either mode, so opens and closes stay paired whatever GetWrapped() returns.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // The focus handler gets the current row index sGXsfl_77_idx, so the client event is tied
         // to this grid row. The same 114 appears again in this edit's blur handler, so the two
         // must be changed together.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_77_idx+"',77)\"";
         // Reset before every edit because it is a shared field. The edit reads the field through
         // its argument list, not a literal, so a stale value would leak in from another edit if
         // this line were dropped.
         ROClassString = "Teste";
         // The value is sent twice. NToC gives a length of 22 with 2 decimals for the raw value,
         // and Format applies the picture for display. Because the picture's Z positions drop
         // leading zeros and it ends in 9.99, zero shows as 0.00 with the locale's separators. On
         // the client, valid_decimal runs before the change and blur events, so the entry is
         // checked before either event fires.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRestotmntivatasabas_Internalname,StringUtil.LTrim( StringUtil.NToC( AV51ResTotMntIVATasaBas, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV51ResTotMntIVATasaBas, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,114);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRestotmntivatasabas_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Blank spacer cell between the basic-rate total and its subtotal. It is opened here,
         // closed below when wrapped, and then the cell for the subtotal label opens.
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // The 22% is part of the caption text only. Nothing here computes or checks a rate
         // against AV54ResMntIVATasaBas.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmntivatasabas_Internalname,(string)"Subtotal gravado Tasa Básica (22%)",(string)"",(string)"",(string)lblTxtmntivatasabas_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // Handler number 119 is used in both the focus and blur scripts of the subtotal edit, in
         // the same way 114 is used for the total.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Same argument layout as the total edit above, bound to AV54ResMntIVATasaBas. Keeping
         // the 22-digit length and two decimals consistent with the picture avoids display and raw
         // values disagreeing.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResmntivatasabas_Internalname,StringUtil.LTrim( StringUtil.NToC( AV54ResMntIVATasaBas, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV54ResMntIVATasaBas, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,119);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavResmntivatasabas_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // The last cell is closed first and then the row, only when wrapped. This order keeps
         // nesting valid before the next layout row opens.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("row");
         }
         // Every new layout row in this method uses subFsgrestotais_Linesclass as its class, so
         // they all share one style.
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subFsgrestotais_Linesclass,(string)""});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // The second layout row repeats the pattern for the other IVA rate: label, edit, spacer,
         // label, edit.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxttotivaoutra_Internalname,(string)"Monto IVA Otra Tasa",(string)"",(string)"",(string)lblTxttotivaoutra_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // Handler number 124 is paired with this edit's blur script below.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 124,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV52ResTotMntIVAOtra. Apart from the internal name, value and handler number,
         // the arguments match the basic-rate total edit.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRestotmntivaotra_Internalname,StringUtil.LTrim( StringUtil.NToC( AV52ResTotMntIVAOtra, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV52ResTotMntIVAOtra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,124);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRestotmntivaotra_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // The spacer cell again separates the total pair from the subtotal pair in this row.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // Unlike the basic-rate subtotal, this caption names no percentage.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtivaotra_Internalname,(string)"Subtotal gravado IVA Otra Tasa",(string)"",(string)"",(string)lblTxtivaotra_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 129,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV55ResMntIVAOtra with handler number 129, which is also used in its focus
         // handler above.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResmntivaotra_Internalname,StringUtil.LTrim( StringUtil.NToC( AV55ResMntIVAOtra, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV55ResMntIVAOtra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,129);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavResmntivaotra_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Ends the other-rate row, with the same close order as the first row: cell, then row.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("row");
         }
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subFsgrestotais_Linesclass,(string)""});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // The third layout row pairs the suspended IVA amount with the exports amount, split by a
         // spacer cell.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxttotmntivasuspenso_Internalname,(string)"Monto IVA Suspenso",(string)"",(string)"",(string)lblTxttotmntivasuspenso_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 134,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV49ResTotMntIVAenSusp with handler number 134. The formatting and client
         // checks are the same as for the edits above.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRestotmntivaensusp_Internalname,StringUtil.LTrim( StringUtil.NToC( AV49ResTotMntIVAenSusp, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV49ResTotMntIVAenSusp, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,134);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRestotmntivaensusp_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         // Caption for the exports figure, which shares this layout row with the suspended amount.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmntexpyasim_Internalname,(string)"Monto Exportación y Asimiladas",(string)"",(string)"",(string)lblTxtmntexpyasim_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 139,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV47ResTotMntExpyAsim with handler number 139, which is the same in its focus
         // and blur scripts.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRestotmntexpyasim_Internalname,StringUtil.LTrim( StringUtil.NToC( AV47ResTotMntExpyAsim, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV47ResTotMntExpyAsim, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,139);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRestotmntexpyasim_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Closes the third row before the fourth opens. Without this close, the retained amount
         // would be nested in the wrong row in wrapped mode.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("row");
         }
         // The fourth layout row holds only the retained/perceived pair in this method, with no
         // spacer or second pair after it.
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)subFsgrestotais_Linesclass,(string)""});
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(string)lblTxtmntretenido_Internalname,(string)"Monto Retenido/Percibido",(string)"",(string)"",(string)lblTxtmntretenido_Jsonclick,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"TextBlock",(short)0,(string)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(string)"",(string)"",(string)""});
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 144,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV59ResTotMntRetenido with handler number 144. The cell is closed below, but
         // the row is not.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRestotmntretenido_Internalname,StringUtil.LTrim( StringUtil.NToC( AV59ResTotMntRetenido, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV59ResTotMntRetenido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,144);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRestotmntretenido_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Continues the same output. The row opened above is not closed here, so writing any
         // further cells and closing the row is left to sendrow_77260.
         sendrow_77260( ) ;
      }
   }
}
