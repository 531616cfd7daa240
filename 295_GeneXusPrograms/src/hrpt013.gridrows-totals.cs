/*
 * Builds the HTML markup for one row of the Fsgrestotais grid of the hrpt013 page, which shows a
 * day's totals: a sequence number, an HTML edit that raises a row-scoped event, the issue date, a
 * DGI branch code and several monetary totals, each paired with a Spanish label. sendrow_772 first
 * derives the padded row index and the row's line class and background from the grid's back-colour
 * style. It then records rows, cells, labels and edits on a new GXWebRow. When the container
 * reports itself wrapped, it also writes the opening tr and the closing cell and row tags. It
 * finishes by calling sendrow_77230.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Renders the current row, identified by nGXsfl_77_idx, into FsgrestotaisRow; it reads and
      /// overwrites shared page fields (sGXsfl_77_idx, the subFsgrestotais_* style fields,
      /// TempTags, ROClassString), so it is not reentrant for two rows at once.
      /// </summary>
      protected void sendrow_772( )
      {
         // The numeric index is turned into a four-character zero-padded suffix: nGXsfl_77_idx = 7
         // gives LTrimStr "7", then PadL gives "0007". Every onfocus tag, the div id and the event
         // name below embed this string, so it must be set before anything else in the row.
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         // Called only after sGXsfl_77_idx has been refreshed for this row, and before the row
         // object is created and populated.
         SubsflControlProps_772( ) ;
         WB9B0( ) ;
         // A fresh GXWebRow is taken from the container for every call, so properties added below
         // belong to this row only.
         FsgrestotaisRow = GXWebRow.GetNew(context,FsgrestotaisContainer);
         // Chooses background and line class by subFsgrestotais_Backcolorstyle; a value outside 0
         // to 3 matches no branch, leaving Backstyle, Backcolor and Linesclass as they were for
         // the previous row.
         if ( subFsgrestotais_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subFsgrestotais_Backstyle = 0;
            // With an empty grid class, Linesclass is not reassigned here or in the branches below
            // and keeps whatever value it already had.
            if ( StringUtil.StrCmp(subFsgrestotais_Class, "") != 0 )
            {
               subFsgrestotais_Linesclass = subFsgrestotais_Class+"Odd";
            }
         }
         else if ( subFsgrestotais_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subFsgrestotais_Backstyle = 0;
            // Uniform style gives every row the same colour, taken from
            // subFsgrestotais_Allbackcolor.
            subFsgrestotais_Backcolor = subFsgrestotais_Allbackcolor;
            if ( StringUtil.StrCmp(subFsgrestotais_Class, "") != 0 )
            {
               subFsgrestotais_Linesclass = subFsgrestotais_Class+"Uniform";
            }
         }
         else if ( subFsgrestotais_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subFsgrestotais_Backstyle = 1;
            if ( StringUtil.StrCmp(subFsgrestotais_Class, "") != 0 )
            {
               subFsgrestotais_Linesclass = subFsgrestotais_Class+"Odd";
            }
            // Header style sets Backstyle 1 with a fixed white background and the "Odd" suffix for
            // every row.
            subFsgrestotais_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subFsgrestotais_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subFsgrestotais_Backstyle = 1;
            // Report style alternates by index parity: index 4 gives 4 % 2 == 0, black background
            // and class "GridEven" for a grid class "Grid"; index 5 gives white and "GridOdd".
            if ( ((int)((nGXsfl_77_idx) % (2))) == 0 )
            {
               subFsgrestotais_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subFsgrestotais_Class, "") != 0 )
               {
                  subFsgrestotais_Linesclass = subFsgrestotais_Class+"Even";
               }
            }
            else
            {
               subFsgrestotais_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subFsgrestotais_Class, "") != 0 )
               {
                  subFsgrestotais_Linesclass = subFsgrestotais_Class+"Odd";
               }
            }
         }
         // Only in wrapped mode is the opening tr written straight to the response, carrying the
         // line class and the padded index in data-gxrow; the matching closes are the CloseTag
         // calls guarded by the same check.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subFsgrestotais_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_77_idx+"\">") ;
         }
         /* Table start */
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subFsgrestotais_Linesclass,(String)""});
         // First cell of the first row; it holds the sequence edit and the div that groups the
         // delete control, the heading label and the date.
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_77_idx+"',77)\"";
         // ROClassString is a shared field read by the next AddColumnProperties call, so it is
         // reassigned right before each edit, just like TempTags.
         ROClassString = "Attribute";
         // Sequence edit: the raw value uses NToC with 3 digits and no decimals, and the display
         // uses picture "ZZ9", so 5 shows as "5" after LTrim. Both branches of the Enabled test
         // use the same picture, so the enabled state does not change the text. The client checks
         // integers on change and blur.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43ResTotSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavRestotseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV43ResTotSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV43ResTotSeq), "ZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,80);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavRestotseq_Visible,edtavRestotseq_Enabled,(short)0,"text","1",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(true),"","end",false,""});
         // The div id adds "_" and the padded index to the internal name, e.g. "_0007", so the div
         // gets a different id in each row.
         FsgrestotaisRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divDivtittotaisdia_Internalname+"_"+sGXsfl_77_idx),(short)1,(short)0,"px",(short)0,"px",(String)"box_chamada_detalhes",(String)"start",(String)"top",(String)"",(String)"",(String)"div"});
         /* Subfile cell */
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_77_idx+"',77)\"";
         // This edit uses class "a floatLeft" both as its style and as its read-only class.
         ROClassString = "a floatLeft";
         // The HTML edit shows AV60ResTotExcluirHTML as both value and formatted text. Its event
         // string names 'RESTOTEXCLUIR' followed by "." and the padded index, so the raised event
         // carries this row's index.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotexcluirhtml_Internalname,(String)AV60ResTotExcluirHTML,(String)AV60ResTotExcluirHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,82);\"","'"+""+"'"+",false,"+"'"+"E\\'RESTOTEXCLUIR\\'."+sGXsfl_77_idx+"'"+"","","","","","",edtavRestotexcluirhtml_Jsonclick,(short)5,"a floatLeft","",ROClassString,"","",(short)1,edtavRestotexcluirhtml_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)(0x200000),(short)0,(short)1,(short)77,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",false,""});
         // Static heading "Totales del día" placed inside the same div, between the HTML edit and
         // the date edit.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxttittotaisdia_Internalname,(String)"Totales del día",(String)"",(String)"",lblTxttittotaisdia_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock floatLeft",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste floatLeft dataEditarTotalReporte";
         // The date is formatted with picture "99/99/99" for both value and display, giving 8
         // characters; the client validator checks it in day-month-year order on change and blur.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotdtaemissao_Internalname,context.localUtil.Format(AV44ResTotDtaEmissao, "99/99/99"),context.localUtil.Format( AV44ResTotDtaEmissao, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,84);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotdtaemissao_Jsonclick,(short)0,"Teste floatLeft dataEditarTotalReporte","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)8,"chr",(short)1,"row",(short)8,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"","end",false,""});
         // Closes the div opened at 85; the div_start and div_end entries must stay paired, or the
         // cell's markup is left unbalanced.
         FsgrestotaisRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(String)"start",(String)"top",(String)"div"});
         // Every CloseTag in this method is guarded by the wrapped check; outside wrapped mode,
         // cells and rows are only recorded on FsgrestotaisRow.
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Empty cell, opened and immediately closed, used as a spacer before the branch-code
         // label.
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Label for the branch code sits in its own cell, and the edit follows in the next cell.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxtdgisucursal_Internalname,(String)"Código de la sucursal de la DGI",(String)"",(String)"",lblTxtdgisucursal_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Branch code edit: NToC with width 4 and no decimals for the value, picture "ZZZ9" for
         // display, so 12 shows as "12"; integer validation runs on change and blur.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotcoddgisucur_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45ResTotCodDGISucur), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45ResTotCodDGISucur), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,89);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotcoddgisucur_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            // Ends the first row; the next row reuses the same line class, so all rows emitted for
            // one index share the class computed above.
            FsgrestotaisContainer.CloseTag("row");
         }
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subFsgrestotais_Linesclass,(String)""});
         /* Subfile cell */
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The second row alternates label and value cells: two label/edit pairs with an empty
         // cell between them.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxtmntnogrv_Internalname,(String)"Monto No Gravado",(String)"",(String)"",lblTxtmntnogrv_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Monetary edit: NToC gives the raw value with width 22 and 2 decimals. Picture
         // "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" gives the display: 1234.5 keeps two decimals and is grouped by
         // thousands, and LTrim strips the blanked leading Z positions. The client validates with
         // "." as decimal and "," as thousands separators. It has class "ValorNegativo".
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotmntnogrv_Internalname,StringUtil.LTrim( StringUtil.NToC( AV46ResTotMntNoGrv, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV46ResTotMntNoGrv, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,94);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotmntnogrv_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         // Spacer cell between the first and second label/edit pair of this row.
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxtimpperc_Internalname,(String)"Monto Impuesto Percibido",(String)"",(String)"",lblTxtimpperc_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Same width, decimals, picture and client validation as the amount at 137, applied to
         // AV48ResTotMntImpPerc.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotmntimpperc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV48ResTotMntImpPerc, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV48ResTotMntImpPerc, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,99);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotmntimpperc_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            // Ends the second row, before the third row of totals.
            FsgrestotaisContainer.CloseTag("row");
         }
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subFsgrestotais_Linesclass,(String)""});
         /* Subfile cell */
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The third row repeats the pattern of the second: label, amount, spacer, label, amount.
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxttotivataxminima_Internalname,(String)"Monto IVA Tasa Mínima",(String)"",(String)"",lblTxttotivataxminima_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Amount for the label above, formatted and validated like the other 22-digit, 2-decimal
         // totals.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRestotmntivatasamin_Internalname,StringUtil.LTrim( StringUtil.NToC( AV50ResTotMntIVATasaMin, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV50ResTotMntIVATasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,104);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavRestotmntivatasamin_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Spacer cell before the label "Subtotal gravado Tasa Mínima (10%)".
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         FsgrestotaisRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxtmntivatasamin_Internalname,(String)"Subtotal gravado Tasa Mínima (10%)",(String)"",(String)"",lblTxtmntivatasamin_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'"+sGXsfl_77_idx+"',77)\"";
         ROClassString = "Teste";
         // Bound to AV53ResMntIVATasaMin, not the AV50 variable used at 178, though both fields
         // follow the same format and validation.
         FsgrestotaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavResmntivatasamin_Internalname,StringUtil.LTrim( StringUtil.NToC( AV53ResMntIVATasaMin, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV53ResMntIVATasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,109);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavResmntivatasamin_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)1,(short)1,(short)0,"text","",(short)22,"chr",(short)1,"row",(short)22,(short)0,(short)0,(short)77,(short)1,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            FsgrestotaisContainer.CloseTag("cell");
         }
         if ( FsgrestotaisContainer.GetWrapped() == 1 )
         {
            // Ends the third row; a fourth row and its first cell are then opened and left open
            // when control passes to sendrow_77230.
            FsgrestotaisContainer.CloseTag("row");
         }
         // The fourth row reuses the same line class as the earlier rows for this index.
         FsgrestotaisRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subFsgrestotais_Linesclass,(String)""});
         /* Subfile cell */
         FsgrestotaisRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Add the row to the subfile table. */
         sendrow_77230( ) ;
      }
   }
}
