/*
 * Renders the rows of two three-column grids on the renvivel014 page one at a time, and builds the
 * per-row control names for those grids and for a third, eight-control grid. Each sendrow method
 * turns its numeric row counter into a four-digit suffix, renames the row's controls with that
 * suffix, picks the row's CSS class from the grid's back-colour style, optionally writes raw table
 * markup, adds three edit cells and then moves the counter on. The methods share class fields and
 * never take parameters: row counters and suffixes, control internal names, ROClassString and
 * TempTags, and GXKey. Each grid's SubsflControlProps method must run after its suffix changes,
 * because the cells read the internal names it sets.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.Management;
using GeneXus.XML;
using System.Web.Services;
using System.Web.SessionState ;
namespace GeneXus.Programs
{
   public partial class renvivel014 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds one row to the grid numbered 30, using the current values of AV21CFEIteSubDescSeq,
      /// AV22CFEIteSubDescTipo and AV23CFEIteSubDescValor, then advances nGXsfl_30_idx so the next
      /// call renders the next row.
      /// </summary>
      protected void sendrow_303( )
      {
         // Turns the counter into a zero-padded four-character suffix, so row 7 becomes "0007";
         // the control names and the gxrow attribute are built from this string.
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         // Must follow the suffix update, otherwise the cells below would be given the previous
         // row's control names.
         SubsflControlProps_303( ) ;
         WB2H0( ) ;
         GrditesubdescRow = GXWebRow.GetNew(context,GrditesubdescContainer);
         // Back-colour style 0 and 2 always use the Odd class, 1 uses Uniform with the shared back
         // colour, and 3 alternates by row. Any other value, or an empty base class, leaves the
         // class and colour from the previous call unchanged.
         if ( subGrditesubdesc_Backcolorstyle == 0 )
         {
            subGrditesubdesc_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrditesubdesc_Class, "") != 0 )
            {
               subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Odd";
            }
         }
         else if ( subGrditesubdesc_Backcolorstyle == 1 )
         {
            subGrditesubdesc_Backstyle = 0;
            subGrditesubdesc_Backcolor = subGrditesubdesc_Allbackcolor;
            if ( StringUtil.StrCmp(subGrditesubdesc_Class, "") != 0 )
            {
               subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Uniform";
            }
         }
         else if ( subGrditesubdesc_Backcolorstyle == 2 )
         {
            subGrditesubdesc_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrditesubdesc_Class, "") != 0 )
            {
               subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Odd";
            }
            subGrditesubdesc_Backcolor = 0;
         }
         else if ( subGrditesubdesc_Backcolorstyle == 3 )
         {
            subGrditesubdesc_Backstyle = 1;
            // Style 3 alternates by counter parity: row 4 gets the Even class and row 5 gets Odd;
            // the back colour is 0 in both cases.
            if ( ((int)((nGXsfl_30_idx) % (2))) == 0 )
            {
               subGrditesubdesc_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditesubdesc_Class, "") != 0 )
               {
                  subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Even";
               }
            }
            else
            {
               subGrditesubdesc_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditesubdesc_Class, "") != 0 )
               {
                  subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container reports wrapped mode; otherwise
         // the row is carried only by GrditesubdescRow.
         if ( GrditesubdescContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrditesubdesc_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_30_idx+"\">") ;
         }
         if ( GrditesubdescContainer.GetWrapped() == 1 )
         {
            // In wrapped mode the cell holding the sequence column is styled display:none, so that
            // column is not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // The sequence is passed twice: as plain text from NToC with length 2 and no decimals,
         // and as text formatted with picture "Z9". Both are left-trimmed, so a value of 5 is sent
         // as "5". Unlike the next two cells, no focus or blur handlers are attached.
         GrditesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubdescseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CFEIteSubDescSeq), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21CFEIteSubDescSeq), "Z9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubdescseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCfeitesubdescseq_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)30,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( GrditesubdescContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_30_idx+"',30)\"";
         // ROClassString is shared and reassigned before each cell, because the first cell set it
         // to "Attribute".
         ROClassString = "";
         // The type cell holds one digit (picture "9"). TempTags embeds the current row suffix and
         // grid number 30 in its onfocus handler, so TempTags must be rebuilt after the suffix
         // changes.
         GrditesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubdesctipo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CFEIteSubDescTipo), 1, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22CFEIteSubDescTipo), "9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,32);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubdesctipo_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavCfeitesubdesctipo_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)30,(short)0,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( GrditesubdescContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_30_idx+"',30)\"";
         // Reset again so the value cell does not inherit a class from an earlier cell.
         ROClassString = "";
         // The value is shown as a decimal of length 22 with two decimals, using the thousands
         // picture, and the browser checks it with valid_decimal using '.' and ',' as separators.
         GrditesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubdescvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV23CFEIteSubDescValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV23CFEIteSubDescValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,33);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubdescvalor_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavCfeitesubdescvalor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)30,(short)0,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // Called before the row is added to the container, so it runs while the current row's
         // names and values are still in place.
         send_integrity_lvl_hashes2H3( ) ;
         GrditesubdescContainer.AddRow(GrditesubdescRow);
         sendsecurityrow_303( ) ;
         // The counter goes back to 1 only on the last page, once the next index would pass the
         // records-per-page count; with 10 per page, row 10 moves to 1. On other pages it keeps
         // counting up.
         nGXsfl_30_idx = ((subGrditesubdesc_Islastpage==1)&&(nGXsfl_30_idx+1>subGrditesubdesc_Recordsperpage( )) ? 1 : nGXsfl_30_idx+1);
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         // Renames the controls for the row that the next call will render.
         SubsflControlProps_303( ) ;
         /* End function sendrow_303 */
      }

      /// <summary>
      /// Only reloads GXKey from Crypto.GetSiteKey after each grid-30 row is added.
      /// </summary>
      protected void sendsecurityrow_303( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Builds the three grid-42 control names by appending the current four-digit suffix, so row
      /// "0003" of the sequence column is named "vCFEITESUBADISEQ_0003".
      /// </summary>
      protected void SubsflControlProps_424( )
      {
         edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_"+sGXsfl_42_idx;
         edtavCfeitesubaditipo_Internalname = "vCFEITESUBADITIPO_"+sGXsfl_42_idx;
         edtavCfeitesubadivalor_Internalname = "vCFEITESUBADIVALOR_"+sGXsfl_42_idx;
      }

      /// <summary>
      /// Builds the same three names as SubsflControlProps_424, but takes the suffix from
      /// sGXsfl_42_fel_idx. The shared name fields therefore hold whichever suffix was set most
      /// recently.
      /// </summary>
      protected void SubsflControlProps_fel_424( )
      {
         edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_"+sGXsfl_42_fel_idx;
         edtavCfeitesubaditipo_Internalname = "vCFEITESUBADITIPO_"+sGXsfl_42_fel_idx;
         edtavCfeitesubadivalor_Internalname = "vCFEITESUBADIVALOR_"+sGXsfl_42_fel_idx;
      }

      /// <summary>
      /// Grid 42 follows the same steps as sendrow_303, using its own counter, container, style
      /// fields and the values AV24CFEIteSubAdiSeq, AV25CFEIteSubAdiTipo and AV26CFEIteSubAdiValor.
      /// </summary>
      protected void sendrow_424( )
      {
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         SubsflControlProps_424( ) ;
         WB2H0( ) ;
         GrditesubadiRow = GXWebRow.GetNew(context,GrditesubadiContainer);
         // Uses the same style mapping as grid 30: 0 and 2 use Odd, 1 uses Uniform, 3 alternates,
         // and other values keep the previous class.
         if ( subGrditesubadi_Backcolorstyle == 0 )
         {
            subGrditesubadi_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrditesubadi_Class, "") != 0 )
            {
               subGrditesubadi_Linesclass = subGrditesubadi_Class+"Odd";
            }
         }
         else if ( subGrditesubadi_Backcolorstyle == 1 )
         {
            subGrditesubadi_Backstyle = 0;
            subGrditesubadi_Backcolor = subGrditesubadi_Allbackcolor;
            if ( StringUtil.StrCmp(subGrditesubadi_Class, "") != 0 )
            {
               subGrditesubadi_Linesclass = subGrditesubadi_Class+"Uniform";
            }
         }
         else if ( subGrditesubadi_Backcolorstyle == 2 )
         {
            subGrditesubadi_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrditesubadi_Class, "") != 0 )
            {
               subGrditesubadi_Linesclass = subGrditesubadi_Class+"Odd";
            }
            subGrditesubadi_Backcolor = 0;
         }
         else if ( subGrditesubadi_Backcolorstyle == 3 )
         {
            subGrditesubadi_Backstyle = 1;
            // Parity of nGXsfl_42_idx picks the class: 6 gives Even and 7 gives Odd.
            if ( ((int)((nGXsfl_42_idx) % (2))) == 0 )
            {
               subGrditesubadi_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditesubadi_Class, "") != 0 )
               {
                  subGrditesubadi_Linesclass = subGrditesubadi_Class+"Even";
               }
            }
            else
            {
               subGrditesubadi_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrditesubadi_Class, "") != 0 )
               {
                  subGrditesubadi_Linesclass = subGrditesubadi_Class+"Odd";
               }
            }
         }
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrditesubadi_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_42_idx+"\">") ;
         }
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            // As in grid 30, the sequence cell is hidden when the grid is written in wrapped mode.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         // The sequence cell carries grid number 42 and, like grid 30, has no focus or blur
         // handler.
         GrditesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24CFEIteSubAdiSeq), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24CFEIteSubAdiSeq), "Z9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubadiseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCfeitesubadiseq_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)42,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+sGXsfl_42_idx+"',42)\"";
         ROClassString = "";
         GrditesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubaditipo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CFEIteSubAdiTipo), 1, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25CFEIteSubAdiTipo), "9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,44);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubaditipo_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavCfeitesubaditipo_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)42,(short)0,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'"+sGXsfl_42_idx+"',42)\"";
         ROClassString = "";
         // The value cell uses the same length-22, two-decimal format and validation as grid 30's
         // value column.
         GrditesubadiRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitesubadivalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV26CFEIteSubAdiValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV26CFEIteSubAdiValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,45);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeitesubadivalor_Jsonclick,(short)0,"","",ROClassString,"","",(short)(-1),edtavCfeitesubadivalor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)42,(short)0,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         // As in grid 30, this runs before the row is added, while the current row's names and
         // values are still in place.
         send_integrity_lvl_hashes2H4( ) ;
         GrditesubadiContainer.AddRow(GrditesubadiRow);
         sendsecurityrow_424( ) ;
         // Uses the same last-page wrap rule as grid 30, applied to grid 42's own counter and page
         // size.
         nGXsfl_42_idx = ((subGrditesubadi_Islastpage==1)&&(nGXsfl_42_idx+1>subGrditesubadi_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         // Renames grid 42's controls for the row that will be rendered next.
         SubsflControlProps_424( ) ;
         /* End function sendrow_424 */
      }

      /// <summary>
      /// Reloads GXKey after each grid-42 row, exactly as sendsecurityrow_303 does.
      /// </summary>
      protected void sendsecurityrow_424( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Names the eight controls of grid 55 from the current suffix. Seven of them are edit fields
      /// and one, cmbavCfeiteretperc, is a combo.
      /// </summary>
      protected void SubsflControlProps_555( )
      {
         edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_"+sGXsfl_55_idx;
         cmbavCfeiteretperc_Internalname = "vCFEITERETPERC_"+sGXsfl_55_idx;
         edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO_"+sGXsfl_55_idx;
         edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO_"+sGXsfl_55_idx;
         edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL_"+sGXsfl_55_idx;
         edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA_"+sGXsfl_55_idx;
         edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO_"+sGXsfl_55_idx;
         edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO_"+sGXsfl_55_idx;
      }

      /// <summary>
      /// Names the same eight grid-55 controls from sGXsfl_55_fel_idx instead of sGXsfl_55_idx. It
      /// overwrites the same fields, so the last method called determines which suffix later code
      /// sees.
      /// </summary>
      protected void SubsflControlProps_fel_555( )
      {
         edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_"+sGXsfl_55_fel_idx;
         cmbavCfeiteretperc_Internalname = "vCFEITERETPERC_"+sGXsfl_55_fel_idx;
         edtavCfeiteretperccodigo_Internalname = "vCFEITERETPERCCODIGO_"+sGXsfl_55_fel_idx;
         edtavCfeiteretpercdescricao_Internalname = "vCFEITERETPERCDESCRICAO_"+sGXsfl_55_fel_idx;
         edtavCfeiteretpercinfoadicional_Internalname = "vCFEITERETPERCINFOADICIONAL_"+sGXsfl_55_fel_idx;
         edtavCfeiteretperctaxa_Internalname = "vCFEITERETPERCTAXA_"+sGXsfl_55_fel_idx;
         edtavCfeiteretpercvalsujretencao_Internalname = "vCFEITERETPERCVALSUJRETENCAO_"+sGXsfl_55_fel_idx;
         edtavCfeiteretpercvalretencao_Internalname = "vCFEITERETPERCVALRETENCAO_"+sGXsfl_55_fel_idx;
      }

   }

}
