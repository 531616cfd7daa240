/*
 * Writes one row of the Gridreferhtml grid (grid 676) into the HTML response and keeps each row's
 * control names tied to a row index. sendrow_67612 picks a CSS class for the row from the
 * background-color style, opens the table cells when the container is wrapped, adds eight edit
 * columns from the row's values, adds the row to the container, writes a hashed hidden field, and
 * then advances the index. nGXsfl_676_idx and its four-digit zero-padded string form
 * sGXsfl_676_idx are shared state: the string goes into control names, events and hidden-field
 * names, so it must be recomputed whenever the number changes. The two 685 helpers rebuild control
 * names for a second grid, one from its row index and one from a separate fel index.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Notifications;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the current row from the AV values already loaded and leaves the index pointing at
      /// the next row, so each call emits exactly one row.
      /// </summary>
      protected void sendrow_67612( )
      {
         // Runs before any column is built, and again at the end once the index has moved on.
         SubsflControlProps_67612( ) ;
         WB6L0( ) ;
         // A fresh row object is taken from the container on each call and is only attached to it
         // further down.
         GridreferhtmlRow = GXWebRow.GetNew(context,GridreferhtmlContainer);
         // Only styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row set them.
         if ( subGridreferhtml_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridreferhtml_Backstyle = 0;
            // With an empty class the line class is not touched, so it keeps whatever value it
            // already had; with class "Grid" it becomes "GridOdd".
            if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
            {
               subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
            }
         }
         else if ( subGridreferhtml_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridreferhtml_Backstyle = 0;
            // Uniform style gives every row the same colour, copied from the all-rows colour.
            subGridreferhtml_Backcolor = subGridreferhtml_Allbackcolor;
            if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
            {
               subGridreferhtml_Linesclass = subGridreferhtml_Class+"Uniform";
            }
         }
         else if ( subGridreferhtml_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridreferhtml_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
            {
               subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
            }
            // Header style clears the row colour, so only the line class distinguishes the rows.
            subGridreferhtml_Backcolor = 0;
         }
         else if ( subGridreferhtml_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridreferhtml_Backstyle = 1;
            // Report style alternates on the numeric index: index 2 gives "GridEven" and index 3
            // gives "GridOdd" for class "Grid". Both branches set colour 0, so only the class
            // differs.
            if ( ((int)((nGXsfl_676_idx) % (2))) == 0 )
            {
               subGridreferhtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
               {
                  subGridreferhtml_Linesclass = subGridreferhtml_Class+"Even";
               }
            }
            else
            {
               subGridreferhtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridreferhtml_Class, "") != 0 )
               {
                  subGridreferhtml_Linesclass = subGridreferhtml_Class+"Odd";
               }
            }
         }
         /* Start of Columns property logic. */
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            // The row tag is written only for a wrapped container; gxrow carries the padded index,
            // such as "0003", which matches the suffix on the row's control names.
            context.WriteHtmlText( "<tr "+" class=\""+subGridreferhtml_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_676_idx+"\">") ;
         }
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none, so the sequence column is sent with the
            // row but not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">")  ;
         }
         // The focus handler is attached only when the control is both enabled and visible;
         // otherwise TempTags is just blanks.
         TempTags = " " + ((edtavHtmlcferefseq_Enabled!=0&&edtavHtmlcferefseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 677,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "Attribute";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHtmlcferefseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV241HTMLCFERefSeq), 3, 0, ",", "")),((edtavHtmlcferefseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavHtmlcferefseq_Enabled!=0&&edtavHtmlcferefseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,677);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavHtmlcferefseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHtmlcferefseq_Enabled,(short)0,(String)"number",(String)"1",(short)103,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)676,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         // Each column repeats the same pattern: the onfocus text depends on the enabled and
         // visible flags, and the number in it matches the one in that column's onblur.
         TempTags = " " + ((edtavReferdelhtml_Enabled!=0&&edtavReferdelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 678,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "x bcontexto";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReferdelhtml_Internalname,(String)AV183ReferDelHTML,(String)AV183ReferDelHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavReferdelhtml_Enabled!=0&&edtavReferdelhtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,678);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVREFERDELHTML.CLICK."+sGXsfl_676_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavReferdelhtml_Jsonclick,(short)5,(String)"x bcontexto",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReferdelhtml_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCferefdatahtml_Enabled!=0&&edtavCferefdatahtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 679,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         // The remaining columns pass an empty read-only class instead of "Attribute" or "x
         // bcontexto".
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefdatahtml_Internalname,(String)AV180CFERefDataHTML,(String)AV180CFERefDataHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCferefdatahtml_Enabled!=0&&edtavCferefdatahtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,679);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefdatahtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefdatahtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCferefindglobalhtml_Enabled!=0&&edtavCferefindglobalhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 680,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefindglobalhtml_Internalname,(String)AV175CFERefIndGlobalHTML,(String)AV175CFERefIndGlobalHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCferefindglobalhtml_Enabled!=0&&edtavCferefindglobalhtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,680);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefindglobalhtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefindglobalhtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCferefmotivohtml_Enabled!=0&&edtavCferefmotivohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 681,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefmotivohtml_Internalname,(String)AV179CFERefMotivoHTML,(String)AV179CFERefMotivoHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCferefmotivohtml_Enabled!=0&&edtavCferefmotivohtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,681);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefmotivohtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefmotivohtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCferefnrohtml_Enabled!=0&&edtavCferefnrohtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 682,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefnrohtml_Internalname,(String)AV178CFERefNroHTML,(String)AV178CFERefNroHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCferefnrohtml_Enabled!=0&&edtavCferefnrohtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,682);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefnrohtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefnrohtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCferefseriehtml_Enabled!=0&&edtavCferefseriehtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 683,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCferefseriehtml_Internalname,(String)AV177CFERefSerieHTML,(String)AV177CFERefSerieHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCferefseriehtml_Enabled!=0&&edtavCferefseriehtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,683);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCferefseriehtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCferefseriehtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         // The last column of the row; after it no more cells are written for this row.
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">")  ;
         }
         TempTags = " " + ((edtavCfereftipdochtml_Enabled!=0&&edtavCfereftipdochtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 684,'',false,'"+sGXsfl_676_idx+"',676)\"" : " ");
         ROClassString = "";
         /* Single line edit */
         GridreferhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfereftipdochtml_Internalname,(String)AV176CFERefTipDocHTML,(String)AV176CFERefTipDocHTML,(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCfereftipdochtml_Enabled!=0&&edtavCfereftipdochtml_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,684);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfereftipdochtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfereftipdochtml_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)676,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false,(String)""});
         /* End of Columns property logic. */
         send_integrity_lvl_hashes6L12( ) ;
         // The row is added only after all eight columns have been set on it.
         GridreferhtmlContainer.AddRow(GridreferhtmlRow);
         // Runs after AddRow but before the index moves, so the hidden field's name and salt carry
         // this row's index.
         sendsecurityrow_67612( ) ;
         // Advances the index, wrapping back to 1 only on the last page when the next index would
         // pass the page size. With 10 records per page, index 10 on the last page becomes 1; on
         // any other page it becomes 11.
         nGXsfl_676_idx = (((subGridreferhtml_Islastpage==1)&&(nGXsfl_676_idx+1>subGridreferhtml_fnc_Recordsperpage( )) ) ? 1 : nGXsfl_676_idx+1);
         // Rebuilds the string form to match, e.g. 11 becomes "0011".
         sGXsfl_676_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_676_idx), 4, 0), 4, "0");
         // Refreshes the control names so they carry the next row's suffix.
         SubsflControlProps_67612( ) ;
         /* End function sendrow_67612 */
      }

      /// <summary>
      /// Writes a per-row hidden field holding an encrypted hash of the row's protected values,
      /// keyed with the site key. For index "0003" the field is named "hsh_676_0003" and the salt
      /// entry is "hsh_676_0003RENVIVEL031", so each row's hash differs even when the values are
      /// equal.
      /// </summary>
      protected void sendsecurityrow_67612( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_676_" + sGXsfl_676_idx+"RENVIVEL031");
         // The sequence value is formatted with the same ZZ9 picture used for its column.
         forbiddenHiddens.Add("HTMLCFERefSeq", context.localUtil.Format( (decimal)(AV241HTMLCFERefSeq), "ZZ9"));
         // The hash is computed over the text form of the whole property set, salt included.
         GxWebStd.gx_hidden_field( context, "hsh"+"_676_" + sGXsfl_676_idx, GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
         // Logs the property set as JSON for each row sent.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets the second grid's control names from its row index; for index "0002" the first
      /// becomes "vREFERDEL_0002". Two of the eight are combo boxes rather than edits.
      /// </summary>
      protected void SubsflControlProps_68513( )
      {
         edtavReferdel_Internalname = "vREFERDEL_"+sGXsfl_685_idx;
         edtavCferefseq_Internalname = "vCFEREFSEQ_"+sGXsfl_685_idx;
         edtavCferefdata_Internalname = "vCFEREFDATA_"+sGXsfl_685_idx;
         cmbavCferefindglobal_Internalname = "vCFEREFINDGLOBAL_"+sGXsfl_685_idx;
         edtavCferefmotivo_Internalname = "vCFEREFMOTIVO_"+sGXsfl_685_idx;
         edtavCferefnro_Internalname = "vCFEREFNRO_"+sGXsfl_685_idx;
         edtavCferefserie_Internalname = "vCFEREFSERIE_"+sGXsfl_685_idx;
         cmbavCfereftipdoc_Internalname = "vCFEREFTIPDOC_"+sGXsfl_685_idx;
      }

      /// <summary>
      /// Sets the same eight name fields as the method above but from the fel index, so whichever
      /// of the two runs last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_68513( )
      {
         edtavReferdel_Internalname = "vREFERDEL_"+sGXsfl_685_fel_idx;
         edtavCferefseq_Internalname = "vCFEREFSEQ_"+sGXsfl_685_fel_idx;
         edtavCferefdata_Internalname = "vCFEREFDATA_"+sGXsfl_685_fel_idx;
         cmbavCferefindglobal_Internalname = "vCFEREFINDGLOBAL_"+sGXsfl_685_fel_idx;
         edtavCferefmotivo_Internalname = "vCFEREFMOTIVO_"+sGXsfl_685_fel_idx;
         edtavCferefnro_Internalname = "vCFEREFNRO_"+sGXsfl_685_fel_idx;
         edtavCferefserie_Internalname = "vCFEREFSERIE_"+sGXsfl_685_fel_idx;
         cmbavCfereftipdoc_Internalname = "vCFEREFTIPDOC_"+sGXsfl_685_fel_idx;
      }
   }
}
