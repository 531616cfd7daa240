/*
 * Renders one row of the item grid numbered 563 and prepares per-row control names for the
 * subtotal grid numbered 586. sendrow_56314 picks the row's CSS line class and back style,
 * optionally writes raw table markup, then adds six edit columns bound to page variables to a
 * fresh grid row. After the row is added it writes a hidden per-row hash over the sequence value
 * and advances the shared row index. The SubsflControlProps_5866 variants only rebuild internal
 * control names from a row index. Everything is passed through shared fields: index strings,
 * internal names and styling values.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class renvivel031 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends one grid row from the current page variables; it relies on
      /// nGXsfl_563_idx and sGXsfl_563_idx already pointing at the row being written.
      /// </summary>
      protected void sendrow_56314( )
      {
         // Paired with the same call at the end, so control names match the current row index
         // before any column is added.
         SubsflControlProps_56314( ) ;
         WB6L0( ) ;
         GriditehtmlRow = GXWebRow.GetNew(context,GriditehtmlContainer);
         // Only back-color styles 0 to 3 are handled; any other value leaves the styling fields as
         // the previous row set them. Likewise the line class is only changed when a base class is
         // set, so an empty class keeps the old value.
         if ( subGriditehtml_Backcolorstyle == 0 )
         {
            subGriditehtml_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGriditehtml_Class, "") != 0 )
            {
               subGriditehtml_Linesclass = subGriditehtml_Class+"Odd";
            }
         }
         else if ( subGriditehtml_Backcolorstyle == 1 )
         {
            subGriditehtml_Backstyle = 0 ;
            // Uniform style paints every row with the grid-wide color.
            subGriditehtml_Backcolor = subGriditehtml_Allbackcolor ;
            if ( StringUtil.StrCmp(subGriditehtml_Class, "") != 0 )
            {
               subGriditehtml_Linesclass = subGriditehtml_Class+"Uniform";
            }
         }
         else if ( subGriditehtml_Backcolorstyle == 2 )
         {
            // Style 2 keeps the "Odd" suffix on every row and clears the color.
            subGriditehtml_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGriditehtml_Class, "") != 0 )
            {
               subGriditehtml_Linesclass = subGriditehtml_Class+"Odd";
            }
            subGriditehtml_Backcolor = 0 ;
         }
         else if ( subGriditehtml_Backcolorstyle == 3 )
         {
            subGriditehtml_Backstyle = 1 ;
            // Alternating style decides by row index: index 2 gives "Even", index 3 gives "Odd";
            // both branches zero the back color.
            if ( ((int)(nGXsfl_563_idx) % (2)) == 0 )
            {
               subGriditehtml_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGriditehtml_Class, "") != 0 )
               {
                  subGriditehtml_Linesclass = subGriditehtml_Class+"Even";
               }
            }
            else
            {
               subGriditehtml_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGriditehtml_Class, "") != 0 )
               {
                  subGriditehtml_Linesclass = subGriditehtml_Class+"Odd";
               }
            }
         }
         // Raw row markup is written only when the container is wrapped; gxrow carries the padded
         // index, for example "0003".
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGriditehtml_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_563_idx+"\">") ;
         }
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\">") ;
         }
         // The focus handler is attached only when the control is both enabled and visible; 564
         // identifies this control and 563 the grid, so the client can locate the row.
         TempTags = " " + ((edtavItemdelhtml_Enabled!=0)&&(edtavItemdelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 564,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         ROClassString = "";
         // Delete column: the click event name ends in the row index, for example
         // "EVITEMDELHTML.CLICK.0003", so the raised event identifies its row.
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavItemdelhtml_Internalname,(string)AV194ItemDelHTML,(string)AV194ItemDelHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavItemdelhtml_Enabled!=0)&&(edtavItemdelhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,564);\"" : " ")),(string)"'',false,'"+"EVITEMDELHTML.CLICK."+sGXsfl_563_idx+"'"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavItemdelhtml_Jsonclick,(short)5,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavItemdelhtml_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)563,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            // The sequence cell is emitted hidden with display:none, yet its value is still sent
            // and covered by the security hash.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+"style=\"display:none;\">") ;
         }
         TempTags = " " + ((edtavAuxcfeiteseq_Enabled!=0)&&(edtavAuxcfeiteseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 565,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         // Unlike the other columns, the sequence column uses the "Attribute" read-only class.
         ROClassString = "Attribute";
         // The raw value is the number as text with three digits and no decimals, and the
         // displayed value uses the ZZ9 picture; leading padding is trimmed only when the field is
         // enabled. The client validates input as an integer with '.' as separator.
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavAuxcfeiteseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV203auxCFEIteSeq), 3, 0, ",", "")),((edtavAuxcfeiteseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV203auxCFEIteSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV203auxCFEIteSeq), "ZZ9")),(string)(TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavAuxcfeiteseq_Enabled!=0)&&(edtavAuxcfeiteseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,565);\"" : " ")),(string)"'',false,''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavAuxcfeiteseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavAuxcfeiteseq_Enabled,(short)0,(string)"number",(string)"1",(short)88,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)563,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\">") ;
         }
         // Item name column; it and the next three share the same layout (570px wide text) and
         // differ only in bound variable and focus id 566 to 569.
         TempTags = " " + ((edtavCfeitenomehtml_Enabled!=0)&&(edtavCfeitenomehtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 566,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         ROClassString = "";
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCfeitenomehtml_Internalname,(string)AV195CFEIteNomeHTML,(string)AV195CFEIteNomeHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfeitenomehtml_Enabled!=0)&&(edtavCfeitenomehtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,566);\"" : " ")),(string)"'',false,''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitenomehtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitenomehtml_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)563,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\">") ;
         }
         // Quantity column, focus id 567.
         TempTags = " " + ((edtavCfeitequantidadehtml_Enabled!=0)&&(edtavCfeitequantidadehtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 567,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         ROClassString = "";
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCfeitequantidadehtml_Internalname,(string)AV196CFEIteQuantidadeHTML,(string)AV196CFEIteQuantidadeHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfeitequantidadehtml_Enabled!=0)&&(edtavCfeitequantidadehtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,567);\"" : " ")),(string)"'',false,''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitequantidadehtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitequantidadehtml_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)563,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\">") ;
         }
         // Unit value column, focus id 568.
         TempTags = " " + ((edtavCfeitevalunitariohtml_Enabled!=0)&&(edtavCfeitevalunitariohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 568,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         ROClassString = "";
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCfeitevalunitariohtml_Internalname,(string)AV197CFEIteValUnitarioHTML,(string)AV197CFEIteValUnitarioHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfeitevalunitariohtml_Enabled!=0)&&(edtavCfeitevalunitariohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,568);\"" : " ")),(string)"'',false,''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitevalunitariohtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitevalunitariohtml_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)563,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GriditehtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\">") ;
         }
         // Item value column, focus id 569.
         TempTags = " " + ((edtavCfeitevalitemhtml_Enabled!=0)&&(edtavCfeitevalitemhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 569,'',false,'"+sGXsfl_563_idx+"',563)\"" : " ");
         ROClassString = "";
         GriditehtmlRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtavCfeitevalitemhtml_Internalname,(string)AV198CFEIteValItemHTML,(string)AV198CFEIteValItemHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfeitevalitemhtml_Enabled!=0)&&(edtavCfeitevalitemhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,569);\"" : " ")),(string)"'',false,''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavCfeitevalitemhtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfeitevalitemhtml_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)563,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         send_integrity_lvl_hashes6L14( ) ;
         // The row is only added to the container after all its columns are set.
         GriditehtmlContainer.AddRow(GriditehtmlRow);
         // Must run before the index advances below, because the hash field name and salt use the
         // current row index.
         sendsecurityrow_56314( ) ;
         // Moves to the next row index, wrapping to 1 on the last page once it passes the page
         // size: with 10 records per page, index 10 becomes 1, otherwise index n becomes n+1.
         nGXsfl_563_idx = ((subGriditehtml_Islastpage==1)&&(nGXsfl_563_idx+1>subGriditehtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_563_idx+1);
         // Pads the index to four digits, so 3 becomes "0003"; this string is used in control
         // names and hash field names.
         sGXsfl_563_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_563_idx), 4, 0), 4, "0");
         // Refreshes control names for the new index so the next row starts consistent.
         SubsflControlProps_56314( ) ;
      }

      /// <summary>
      /// Writes a hidden field named hsh_563_&lt;index&gt; holding a keyed hash of the row's
      /// protected values, so a changed sequence value can be detected when the page is posted
      /// back.
      /// </summary>
      protected void sendsecurityrow_56314( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt combines grid, row index and page name, so the same sequence in two rows
         // yields different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_563_"+sGXsfl_563_idx+"RENVIVEL031");
         // Formatted with the same ZZ9 picture used for display, so the hashed text matches what
         // the row shows.
         forbiddenHiddens.Add("auxCFEIteSeq", context.localUtil.Format( (decimal)(AV203auxCFEIteSeq), "ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_563_"+sGXsfl_563_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed property set as JSON at info level.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets per-row internal names for the subtotal grid from the normal row index, for example
      /// "vSUBTODELHTML_0002".
      /// </summary>
      protected void SubsflControlProps_5866( )
      {
         edtavSubtodelhtml_Internalname = "vSUBTODELHTML_"+sGXsfl_586_idx;
         edtavHtmlcfesubtotseq_Internalname = "vHTMLCFESUBTOTSEQ_"+sGXsfl_586_idx;
         edtavCfesubtotnrohtml_Internalname = "vCFESUBTOTNROHTML_"+sGXsfl_586_idx;
         edtavCfesubtotdeschtml_Internalname = "vCFESUBTOTDESCHTML_"+sGXsfl_586_idx;
         edtavCfesubtotvalhtml_Internalname = "vCFESUBTOTVALHTML_"+sGXsfl_586_idx;
      }

      /// <summary>
      /// Same names built from the fel index; both methods write the same fields, so whichever ran
      /// last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_5866( )
      {
         edtavSubtodelhtml_Internalname = "vSUBTODELHTML_"+sGXsfl_586_fel_idx;
         edtavHtmlcfesubtotseq_Internalname = "vHTMLCFESUBTOTSEQ_"+sGXsfl_586_fel_idx;
         edtavCfesubtotnrohtml_Internalname = "vCFESUBTOTNROHTML_"+sGXsfl_586_fel_idx;
         edtavCfesubtotdeschtml_Internalname = "vCFESUBTOTDESCHTML_"+sGXsfl_586_fel_idx;
         edtavCfesubtotvalhtml_Internalname = "vCFESUBTOTVALHTML_"+sGXsfl_586_fel_idx;
      }

   }

}
