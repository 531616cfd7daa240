/*
 * Builds one row of Grid1 in a web component. It first picks the row's back style, back color and
 * CSS line class from subGrid1_Backcolorstyle and, in alternating mode, the parity of
 * nGXsfl_9_idx. It then adds nested row, cell, div and table column properties to a fresh
 * Grid1Row, holding labels and fields for name, a details link, description, sequence, unit value
 * and the start of a quantity section. Control ids get "_" plus sGXsfl_9_idx appended, so that
 * field must hold the current row's index before this runs; building continues in sendrow_9230.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class renvivel013 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the current row's controls into Grid1Row. The row style fields it sets are instance
      /// state, so they keep their previous values whenever a branch below does not assign them.
      /// </summary>
      protected void sendrow_92( )
      {
         this . SubsflControlProps_92 ();
         this . WB2G0 ();
         // A new row object is taken for each call, so every AddColumnProperties call below goes
         // to this row only.
         this.Grid1Row = GXWebRow.GetNew(context, this.Grid1Container);
         // An empty subGrid1_Class leaves subGrid1_Linesclass unchanged in every branch, and a
         // style outside 0 to 3 changes none of the three style fields.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            subGrid1_Backstyle = 0;
            // Uniform mode copies one shared color, subGrid1_Allbackcolor, to every row.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            // Back style 1 with the same color and "Odd" suffix on every row.
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            subGrid1_Backstyle = 1;
            // Alternating mode: with class "Grid", index 4 gives back color 0x0 and class
            // "GridEven", while index 3 gives 0xFFFFFF and "GridOdd".
            if ( ( nGXsfl_9_idx % (2) ) == 0 )
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // In wrapped mode the row's opening tag is written directly, carrying the line class and
         // the row index in data-gxrow. The CloseTag calls below only run in that mode.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_9_idx+"\">") ;
         }
         // The outer row gets the line class computed above, so the style choice reaches the
         // client in both modes.
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", subGrid1_Linesclass, "");
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         // The div and table ids get the row suffix so that each rendered row has its own element
         // ids.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), divSection12_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "bloco_dados", "start", "top", "", "", "div");
         Grid1Row.AddColumnProperties("table", -1, this.isAjaxCallMode(), tblTable2_Internalname+"_"+sGXsfl_9_idx, (short)1, "tab_bloco_dados", "", "", "", "start", "", (short)0, (short)1, (short)0, "", (short)100, "", "px", "%", "");
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), lblTextblock11_Internalname, "Nombre", "", "", lblTextblock11_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0);
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), divSection2_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
         // Disabled or hidden fields get no focus handler. Otherwise the handler carries the row
         // index, so the client knows which row's field took focus.
         TempTags = " " + ((edtavCfeitenome_Enabled==0) || (edtavCfeitenome_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'"+sGXsfl_9_idx+"',9)\"");
         ROClassString = "Detalhes";
         // The change handler is always attached. The blur handler is added only when the field is
         // both enabled and visible, otherwise a single space is used.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), edtavCfeitenome_Internalname, AV14CFEIteNome, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(!((edtavCfeitenome_Enabled==0) || (edtavCfeitenome_Visible==0)) ? " onblur=\";gx.evt.onblur(this,18);\"" : " "), "'"+sPrefix+"',false,''", "", "", "", "", edtavCfeitenome_Jsonclick, (short)0, "Detalhes", "", ROClassString, "", "", (short)1, edtavCfeitenome_Enabled, (short)0, "text", "", (short)45, "chr", (short)1, "row", (short)80, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)(-1), true, "", "start", true, "");
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), "start", "top", "div");
         // Ends the cell holding the name field before the details label's cell opens.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         // The click argument puts the row index after the event name, so the raised event can
         // tell which row's link was clicked.
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), lblTextblock3_Internalname, "Ver más detalles del ítem", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"',false,'"+sPrefix+"E\\'MAIS DETALHES\\'."+sGXsfl_9_idx+"'", "", "NoClass", (short)5, "", (short)1, (short)1, (short)0, (short)0);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         // The name and details cells belong to one table row, so it is closed only after both.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), lblTextblock4_Internalname, "Descripción", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0);
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), divSection6_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
         // Focus and blur handlers follow the same enabled and visible rule as the name field,
         // here with event id 25.
         TempTags = " " + ((edtavCfeitedescricao_Enabled==0) || (edtavCfeitedescricao_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'"+sGXsfl_9_idx+"',9)\"");
         ClassString = "Detalhes elementBreakLine";
         StyleString = "";
         ClassString = "Detalhes elementBreakLine";
         StyleString = "";
         // The description is added as a text area with the class and style strings set just
         // above.
         Grid1Row.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode(), edtavCfeitedescricao_Internalname, AV11CFEIteDescricao, "", "" + TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(!((edtavCfeitedescricao_Enabled==0) || (edtavCfeitedescricao_Visible==0)) ? " onblur=\";gx.evt.onblur(this,25);\"" : " "), (short)1, (short)1, edtavCfeitedescricao_Enabled, (short)0, (short)100, "%", (short)2, "row", (short)1, StyleString, ClassString, "", "", "1000", (short)1, (short)0, "", "", (short)0, true, "", "'"+sPrefix+"',false,''", (short)0, "");
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), "start", "top", "div");
         // Unlike the other fields here, the sequence field passes its own visibility flag to the
         // edit control rather than a fixed 1.
         TempTags = " " + ((edtavCfeiteseq_Enabled==0) || (edtavCfeiteseq_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_9_idx+"',9)\"");
         ROClassString = "Attribute";
         // The value is converted twice: NToC with length 3 and no decimals gives the raw value,
         // and the "ZZ9" picture gives the displayed text. For a value of 7, both become "7" after
         // LTrim. The handlers check for an integer before raising change or blur.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), edtavCfeiteseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26CFEIteSeq), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26CFEIteSeq), "ZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+(!((edtavCfeiteseq_Enabled==0) || (edtavCfeiteseq_Visible==0)) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,26);\"" : " "), "'"+sPrefix+"',false,''", "", "", "", "", edtavCfeiteseq_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", edtavCfeiteseq_Visible, edtavCfeiteseq_Enabled, (short)0, "text", "1", (short)3, "chr", (short)1, "row", (short)3, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)0, true, "", "end", false, "");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         // An empty row is added and, in wrapped mode, closed at once, placing a blank row between
         // the description block and the unit value block.
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", "", "");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         Grid1Row.AddColumnProperties("row", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), lblTextblock7_Internalname, "Valor unitario", "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0);
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), divSection7_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
         // Unit value handlers use event id 32 and follow the same enabled and visible rule.
         TempTags = " " + ((edtavCfeitevalunitario_Enabled==0) || (edtavCfeitevalunitario_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'"+sGXsfl_9_idx+"',9)\"");
         ROClassString = "Detalhes";
         // Unlike the sequence, the unit value is passed to the edit control as it is held, with
         // no numeric formatting.
         Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), edtavCfeitevalunitario_Internalname, AV17CFEIteValUnitario, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(!((edtavCfeitevalunitario_Enabled==0) || (edtavCfeitevalunitario_Visible==0)) ? " onblur=\";gx.evt.onblur(this,32);\"" : " "), "'"+sPrefix+"',false,''", "", "", "", "", edtavCfeitevalunitario_Jsonclick, (short)0, "Detalhes", "", ROClassString, "", "", (short)1, edtavCfeitevalunitario_Enabled, (short)0, "text", "", (short)40, "chr", (short)1, "row", (short)40, (short)0, (short)0, (short)9, (short)1, (short)(-1), (short)(-1), true, "", "start", true, "");
         Grid1Row.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), "start", "top", "div");
         // Ends the unit value cell before the quantity cell is added in the same row.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("cell");
         }
         Grid1Row.AddColumnProperties("cell", -1, this.isAjaxCallMode(), "", "", "");
         Grid1Row.AddColumnProperties("label", 1, this.isAjaxCallMode(), lblTextblock5_Internalname, "Cantidad", "", "", lblTextblock5_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0);
         // Opens the quantity section's div, which is left open at the end of this method.
         Grid1Row.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), divSection8_Internalname+"_"+sGXsfl_9_idx, (short)1, (short)0, "px", (short)0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
         // Called last, after this method has added its own columns, so row building continues
         // from the open quantity section.
         sendrow_9230( ) ;
      }
   }

}
