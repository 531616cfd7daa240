/*
 * Renders the rows of two grids on one web page: grid 586 shows subtotal text columns, and grid
 * 592 shows subtotal sequence, number, description and value columns. Each sendrow method follows
 * the same steps. It names the controls for the current row index, picks the row's CSS class and
 * back style, and writes raw table markup when the container is wrapped. It then adds one column
 * per cell, adds the row to its container and emits a per-row hash field. Last, it advances the
 * shared row counter and its padded string, and renames the controls for the next row. TempTags,
 * ROClassString, GXKey and forbiddenHiddens are shared fields that each step overwrites before
 * use.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one row of grid 586 from the current values of AV132, AV237, AV134, AV133 and
      /// AV135. On entry, nGXsfl_586_idx must hold this row's index, because the control names,
      /// event strings and hash field all embed it. On exit, the counter points at the next row.
      /// </summary>
      protected void sendrow_5866( )
      {
         // Control internal names must carry this row's padded index before any cell below reads
         // them. For example, with index 4, the delete control's name ends in "_0004".
         SubsflControlProps_5866( ) ;
         WB6L0( ) ;
         GridsubtohtmlRow = GXWebRow.GetNew(context,GridsubtohtmlContainer);
         // Backcolorstyle selects the row styling. 0 gives no back style and the "Odd" class. 1
         // copies Allbackcolor and uses "Uniform". 2 sets back style 1 with color 0 and "Odd". 3
         // alternates by index parity, so row 4 gets "Even" and row 5 gets "Odd". When the base
         // class is empty, Linesclass keeps whatever value it held from an earlier row.
         if ( subGridsubtohtml_Backcolorstyle == 0 )
         {
            subGridsubtohtml_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsubtohtml_Class, "") != 0 )
            {
               subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Odd";
            }
         }
         else if ( subGridsubtohtml_Backcolorstyle == 1 )
         {
            subGridsubtohtml_Backstyle = 0;
            subGridsubtohtml_Backcolor = subGridsubtohtml_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsubtohtml_Class, "") != 0 )
            {
               subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Uniform";
            }
         }
         else if ( subGridsubtohtml_Backcolorstyle == 2 )
         {
            subGridsubtohtml_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsubtohtml_Class, "") != 0 )
            {
               subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Odd";
            }
            subGridsubtohtml_Backcolor = 0;
         }
         else if ( subGridsubtohtml_Backcolorstyle == 3 )
         {
            subGridsubtohtml_Backstyle = 1;
            if ( ( nGXsfl_586_idx % 2 ) == 0 )
            {
               subGridsubtohtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsubtohtml_Class, "") != 0 )
               {
                  subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Even";
               }
            }
            else
            {
               subGridsubtohtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsubtohtml_Class, "") != 0 )
               {
                  subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Odd";
               }
            }
         }
         // Raw HTML is written only for a wrapped container. The gxrow attribute carries the
         // padded index, so row 12 is tagged gxrow="0012".
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridsubtohtml_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_586_idx+"\">") ;
         }
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The focus handler is attached only when the control is both enabled and visible.
         // Otherwise TempTags is just a space. The handler receives the row's padded index and the
         // grid number 586.
         TempTags = " " + (((edtavSubtodelhtml_Enabled!=0)&&(edtavSubtodelhtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 587,'',false,'"+sGXsfl_586_idx+"',586)\"" : " ");
         ROClassString = "x bcontexto";
         // The delete cell's click event name ends in the row index, for example
         // 'EVSUBTODELHTML.CLICK.0003' for row 3, so a click can be traced back to its row.
         GridsubtohtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSubtodelhtml_Internalname,(string)AV132SubtoDelHTML,(string)AV132SubtoDelHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavSubtodelhtml_Enabled!=0)&&(edtavSubtodelhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,587);\"" : " "),(string)"'',false,'EVSUBTODELHTML.CLICK."+sGXsfl_586_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavSubtodelhtml_Jsonclick,(short)5,(string)"x bcontexto",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavSubtodelhtml_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)586,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            // This cell is hidden with display:none, but the sequence control is still rendered
            // into the row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         TempTags = " " + (((edtavHtmlcfesubtotseq_Enabled!=0)&&(edtavHtmlcfesubtotseq_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 588,'',false,'"+sGXsfl_586_idx+"',586)\"" : " ");
         ROClassString = "Attribute";
         // The sequence is sent twice: once as a plain number string (3 digits, no decimals) and
         // once through the "ZZ9" picture. The picture output is left-trimmed only while the
         // control is enabled. Onchange and onblur run integer validation before the generic
         // event.
         GridsubtohtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHtmlcfesubtotseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV237HTMLCFESubTotSeq), 3, 0, ",", "")),(edtavHtmlcfesubtotseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV237HTMLCFESubTotSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV237HTMLCFESubTotSeq), "ZZ9"),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHtmlcfesubtotseq_Enabled!=0)&&(edtavHtmlcfesubtotseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,588);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavHtmlcfesubtotseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavHtmlcfesubtotseq_Enabled,(short)0,(string)"number",(string)"1",(short)128,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)586,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + (((edtavCfesubtotnrohtml_Enabled!=0)&&(edtavCfesubtotnrohtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 589,'',false,'"+sGXsfl_586_idx+"',586)\"" : " ");
         ROClassString = "";
         // This is a text cell whose value and display value are the same string,
         // AV134CFESubTotNroHTML. Blur handling is added only when the control is enabled and
         // visible.
         GridsubtohtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotnrohtml_Internalname,(string)AV134CFESubTotNroHTML,(string)AV134CFESubTotNroHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfesubtotnrohtml_Enabled!=0)&&(edtavCfesubtotnrohtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,589);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotnrohtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotnrohtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)586,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + (((edtavCfesubtotdeschtml_Enabled!=0)&&(edtavCfesubtotdeschtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 590,'',false,'"+sGXsfl_586_idx+"',586)\"" : " ");
         ROClassString = "";
         // This text cell follows the same pattern as the previous one, using
         // AV133CFESubTotDescHTML.
         GridsubtohtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotdeschtml_Internalname,(string)AV133CFESubTotDescHTML,(string)AV133CFESubTotDescHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfesubtotdeschtml_Enabled!=0)&&(edtavCfesubtotdeschtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,590);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotdeschtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotdeschtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)586,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GridsubtohtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + (((edtavCfesubtotvalhtml_Enabled!=0)&&(edtavCfesubtotvalhtml_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 591,'',false,'"+sGXsfl_586_idx+"',586)\"" : " ");
         ROClassString = "";
         // This text cell follows the same pattern, using AV135CFESubTotValHTML.
         GridsubtohtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotvalhtml_Internalname,(string)AV135CFESubTotValHTML,(string)AV135CFESubTotValHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfesubtotvalhtml_Enabled!=0)&&(edtavCfesubtotvalhtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,591);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotvalhtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotvalhtml_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)586,(short)0,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         send_integrity_lvl_hashes6L6( ) ;
         // The row is added only after all five columns have been attached.
         GridsubtohtmlContainer.AddRow(GridsubtohtmlRow);
         // The hash field is emitted before the counter advances, so its name and salt use this
         // row's index and not the next one.
         sendsecurityrow_5866( ) ;
         // Normally the counter moves up by one. On the last page, once the next index would
         // exceed records per page, it wraps to 1. For example, with 10 per page and the counter
         // at 10, it becomes 1; on an earlier page it becomes 11.
         nGXsfl_586_idx = (((subGridsubtohtml_Islastpage==1)&&(nGXsfl_586_idx+1>subGridsubtohtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_586_idx+1));
         // The counter is left-padded to four digits, so 11 becomes "0011". Every control name and
         // event string uses this padded form.
         sGXsfl_586_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_586_idx), 4, 0), 4, "0");
         // Renaming the controls here means the next sendrow call, or any other code that reads
         // these names, sees the advanced index.
         SubsflControlProps_5866( ) ;
      }

      /// <summary>
      /// Writes a hidden field named hsh_586_&lt;index&gt;, holding an encrypted hash of this row's
      /// sequence value. The property set mixes in a salt built from the grid number, the row index
      /// and the program name, so equal sequences on different rows produce different input to the
      /// hash.
      /// </summary>
      protected void sendsecurityrow_5866( )
      {
         // The site key is fetched again for every row and stored in the shared GXKey field.
         GXKey = Crypto.GetSiteKey( );
         // A new property set is created for each row, so entries from an earlier row never carry
         // over.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_586_"+sGXsfl_586_idx+"RENVIVEL031");
         // The sequence is formatted with the same "ZZ9" picture used for the cell's display
         // value.
         forbiddenHiddens.Add("HTMLCFESubTotSeq", context.localUtil.Format( (decimal)(AV237HTMLCFESubTotSeq), "ZZ9"));
         // The field name repeats the salt prefix without the program name, for example
         // "hsh_586_0007" for row 7.
         GxWebStd.gx_hidden_field( context, "hsh"+"_586_"+sGXsfl_586_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs at info level the exact values that went into the hash, as JSON.
         GeneXus.Utils.GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names the five editable controls of grid 592 using the row counter's padded string. For
      /// example, row 3 gives "vSUBTOTDEL_0003" style names such as "vCFESUBTOTSEQ_0003".
      /// </summary>
      protected void SubsflControlProps_5927( )
      {
         edtavSubtodel_Internalname = "vSUBTODEL_"+sGXsfl_592_idx;
         edtavCfesubtotseq_Internalname = "vCFESUBTOTSEQ_"+sGXsfl_592_idx;
         edtavCfesubtotnumero_Internalname = "vCFESUBTOTNUMERO_"+sGXsfl_592_idx;
         edtavCfesubtotdescricao_Internalname = "vCFESUBTOTDESCRICAO_"+sGXsfl_592_idx;
         edtavCfesubtotvalor_Internalname = "vCFESUBTOTVALOR_"+sGXsfl_592_idx;
      }

      /// <summary>
      /// This variant builds the same five names from sGXsfl_592_fel_idx instead of sGXsfl_592_idx,
      /// so it can name controls for an index other than the current row counter.
      /// </summary>
      protected void SubsflControlProps_fel_5927( )
      {
         edtavSubtodel_Internalname = "vSUBTODEL_"+sGXsfl_592_fel_idx;
         edtavCfesubtotseq_Internalname = "vCFESUBTOTSEQ_"+sGXsfl_592_fel_idx;
         edtavCfesubtotnumero_Internalname = "vCFESUBTOTNUMERO_"+sGXsfl_592_fel_idx;
         edtavCfesubtotdescricao_Internalname = "vCFESUBTOTDESCRICAO_"+sGXsfl_592_fel_idx;
         edtavCfesubtotvalor_Internalname = "vCFESUBTOTVALOR_"+sGXsfl_592_fel_idx;
      }

      /// <summary>
      /// Builds one row of grid 592 the same way sendrow_5866 builds grid 586. It requires
      /// nGXsfl_592_idx to hold this row's index on entry, and leaves it pointing at the next row.
      /// </summary>
      protected void sendrow_5927( )
      {
         SubsflControlProps_5927( ) ;
         WB6L0( ) ;
         GridsubtoeditRow = GXWebRow.GetNew(context,GridsubtoeditContainer);
         // This uses the same four-way style choice as grid 586. Style 3 gives "Even" to even
         // indices and "Odd" to odd ones, and an empty base class leaves Linesclass unchanged.
         if ( subGridsubtoedit_Backcolorstyle == 0 )
         {
            subGridsubtoedit_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
            {
               subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
            }
         }
         else if ( subGridsubtoedit_Backcolorstyle == 1 )
         {
            subGridsubtoedit_Backstyle = 0;
            subGridsubtoedit_Backcolor = subGridsubtoedit_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
            {
               subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Uniform";
            }
         }
         else if ( subGridsubtoedit_Backcolorstyle == 2 )
         {
            subGridsubtoedit_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
            {
               subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
            }
            subGridsubtoedit_Backcolor = 0;
         }
         else if ( subGridsubtoedit_Backcolorstyle == 3 )
         {
            subGridsubtoedit_Backstyle = 1;
            if ( ( nGXsfl_592_idx % 2 ) == 0 )
            {
               subGridsubtoedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
               {
                  subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Even";
               }
            }
            else
            {
               subGridsubtoedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsubtoedit_Class, "") != 0 )
               {
                  subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Odd";
               }
            }
         }
         // The row tag is written only when the container is wrapped, with gxrow set to the padded
         // index.
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridsubtoedit_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_592_idx+"\">") ;
         }
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The focus handler is added only for an enabled, visible control. It passes the row's
         // padded index and grid number 592.
         TempTags = " " + (((edtavSubtodel_Enabled!=0)&&(edtavSubtodel_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 593,'',false,'"+sGXsfl_592_idx+"',592)\"" : " ");
         ROClassString = "x bcontexto";
         // The delete cell's click event embeds the row index, for example 'EVSUBTODEL.CLICK.0005'
         // for row 5.
         GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSubtodel_Internalname,(string)AV236SubtoDel,(string)AV236SubtoDel,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavSubtodel_Enabled!=0)&&(edtavSubtodel_Visible!=0) ? " onblur=\";gx.evt.onblur(this,593);\"" : " "),(string)"'',false,'EVSUBTODEL.CLICK."+sGXsfl_592_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavSubtodel_Jsonclick,(short)5,(string)"x bcontexto",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavSubtodel_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)592,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"left",(bool)false,(string)""});
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            // The sequence cell is hidden with display:none, but its value is still sent.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         TempTags = " " + (((edtavCfesubtotseq_Enabled!=0)&&(edtavCfesubtotseq_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 594,'',false,'"+sGXsfl_592_idx+"',592)\"" : " ");
         ROClassString = "Attribute";
         // The sequence is sent as a 3-digit number string and as its "ZZ9" display form, which is
         // trimmed only while enabled. Both change and blur run integer validation first.
         GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV137CFESubTotSeq), 3, 0, ",", "")),(edtavCfesubtotseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCfesubtotseq_Enabled!=0)&&(edtavCfesubtotseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,594);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCfesubtotseq_Enabled,(short)0,(string)"number",(string)"1",(short)94,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)592,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         // The numero cell and the two cells after it use the "Teste" class for both the cell and
         // the read-only style.
         TempTags = " " + (((edtavCfesubtotnumero_Enabled!=0)&&(edtavCfesubtotnumero_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 595,'',false,'"+sGXsfl_592_idx+"',592)\"" : " ");
         ROClassString = "Teste";
         // Numero is a two-digit integer. Its display value goes through "Z9" and is always
         // left-trimmed, so 5 is shown without a leading space.
         GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotnumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78CFESubTotNumero), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV78CFESubTotNumero), "Z9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCfesubtotnumero_Enabled!=0)&&(edtavCfesubtotnumero_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,595);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotnumero_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotnumero_Enabled,(short)1,(string)"number",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)592,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + (((edtavCfesubtotdescricao_Enabled!=0)&&(edtavCfesubtotdescricao_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 596,'',false,'"+sGXsfl_592_idx+"',592)\"" : " ");
         ROClassString = "Teste";
         // Unlike the text cells of grid 586, this description cell passes an empty string as its
         // second value, and it is the only cell here whose last flag but one is true. Its length
         // argument is 40.
         GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotdescricao_Internalname,(string)AV79CFESubTotDescricao,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfesubtotdescricao_Enabled!=0)&&(edtavCfesubtotdescricao_Visible!=0) ? " onblur=\";gx.evt.onblur(this,596);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotdescricao_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotdescricao_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)592,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridsubtoeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + (((edtavCfesubtotvalor_Enabled!=0)&&(edtavCfesubtotvalor_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 597,'',false,'"+sGXsfl_592_idx+"',592)\"" : " ");
         ROClassString = "Teste";
         // The value is sent as a 22-character number with 2 decimals and displayed through the
         // grouped picture "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99" after a left trim. Change and blur run the
         // client's two-decimal validation before the generic event.
         GridsubtoeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfesubtotvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV81CFESubTotValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV81CFESubTotValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCfesubtotvalor_Enabled!=0)&&(edtavCfesubtotvalor_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,597);\"" : " "),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavCfesubtotvalor_Jsonclick,(short)0,(string)"Teste",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCfesubtotvalor_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)22,(short)0,(short)0,(short)592,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         send_integrity_lvl_hashes6L7( ) ;
         // The row is added only after all five columns have been attached.
         GridsubtoeditContainer.AddRow(GridsubtoeditRow);
         // The hash field must be written while nGXsfl_592_idx still refers to this row.
         sendsecurityrow_5927( ) ;
         // The counter wraps to 1 only on the last page, when the next index would pass records
         // per page. Otherwise it increments, so with 8 per page, index 8 on the last page goes to
         // 1.
         nGXsfl_592_idx = (((subGridsubtoedit_Islastpage==1)&&(nGXsfl_592_idx+1>subGridsubtoedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_592_idx+1));
         // The counter is padded to four digits, so 9 becomes "0009".
         sGXsfl_592_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_592_idx), 4, 0), 4, "0");
         SubsflControlProps_5927( ) ;
      }

      /// <summary>
      /// Writes the hidden hash field hsh_592_&lt;index&gt; for the editable grid. The hash covers
      /// the row salt and the "ZZ9"-formatted CFESubTotSeq value, using the site key.
      /// </summary>
      protected void sendsecurityrow_5927( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the padded row index and the program name, for example
         // "hsh_592_0002RENVIVEL031" for row 2.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_592_"+sGXsfl_592_idx+"RENVIVEL031");
         // This value must use the same "ZZ9" picture as the sequence cell's display text.
         forbiddenHiddens.Add("CFESubTotSeq", context.localUtil.Format( (decimal)(AV137CFESubTotSeq), "ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_592_"+sGXsfl_592_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the hashed properties as JSON at info level, once for each row rendered.
         GeneXus.Utils.GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
