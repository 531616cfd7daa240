/*
 * Renders one row of a paged grid as an HTML table row or Ajax row object, and writes a per-row
 * hashed hidden field that carries the row's sequence number. sendrow_65310 builds the four-digit
 * row suffix, chooses the line CSS class from the grid's back-color style and adds one hidden cell
 * plus five text cells. It then adds the row to its container, writes the security hash and
 * advances the shared row index. The two 660 helpers rebuild that grid's control names from either
 * sGXsfl_660_idx or sGXsfl_660_fel_idx. ROClassString, TempTags and the index fields are shared
 * class fields that each step overwrites.
 */
using GeneXus.Mime;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
using System.Net.Mail;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_65310( )
      {
         // Turns the numeric row index into a zero-padded four-character suffix, so 7 becomes
         // "0007". The gxrow attribute, the focus handlers and the hash field name of this row all
         // use that suffix.
         sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
         SubsflControlProps_65310( ) ;
         WB6L0( ) ;
         // Creates a fresh row object; each AddColumnProperties call below fills it, and it is
         // appended to the container only after all cells are added.
         GridmeipghtmlRow = GXWebRow.GetNew(context, GridmeipghtmlContainer);
         // Only style values 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row set them.
         if ( subGridmeipghtml_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridmeipghtml_Backstyle = 0;
            // The class suffix is added only when a base class is set; with an empty class
            // Linesclass keeps whatever value it already had.
            if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
            {
               subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
            }
         }
         else if ( subGridmeipghtml_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridmeipghtml_Backstyle = 0;
            // Uniform style copies the grid's single all-rows color onto every line.
            subGridmeipghtml_Backcolor = subGridmeipghtml_Allbackcolor;
            if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
            {
               subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Uniform";
            }
         }
         else if ( subGridmeipghtml_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridmeipghtml_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
            {
               subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
            }
            // Header style clears the row color and leaves the styling to the Odd class.
            subGridmeipghtml_Backcolor = 0;
         }
         else if ( subGridmeipghtml_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridmeipghtml_Backstyle = 1;
            // Report style alternates classes by index parity: index 4 gets "Even" and index 5
            // gets "Odd". Backcolor is 0 in both branches.
            if ( ((int)((nGXsfl_653_idx) % (2))) == 0 )
            {
               subGridmeipghtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
               {
                  subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Even";
               }
            }
            else
            {
               subGridmeipghtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridmeipghtml_Class, "") != 0 )
               {
                  subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Odd";
               }
            }
         }
         // The raw tr and td markup is written only for a wrapped container; otherwise the cells
         // reach the client only through the row object.
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridmeipghtml_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_653_idx+"\">") ;
         }
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none and holds the sequence number, which is
            // formatted with the "ZZ9" picture, so at most three digits show.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHtmlcfemeiopagseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV234HTMLCFEMeioPagSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavHtmlcfemeiopagseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,\'.\');"+";gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHtmlcfemeiopagseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavHtmlcfemeiopagseq_Enabled,(short)0,"text","1",(short)136,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)653,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         // Opens the cell for the first of five HTML-text columns; each one repeats the pattern of
         // td, focus tag, class and column properties.
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 655,\'\',false,\'"+sGXsfl_653_idx+"\',653)\"";
         // This cell gets its own class, and its event string "EVMEIOPAGDELHTML.CLICK." plus the
         // row suffix ties a click to this specific row.
         ROClassString = "x bcontexto";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMeiopagdelhtml_Internalname,AV166MeioPagDelHTML,AV166MeioPagDelHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,655);\"","'"+""+"'"+",false,"+"'"+"EVMEIOPAGDELHTML.CLICK."+sGXsfl_653_idx+"'","","","","",edtavMeiopagdelhtml_Jsonclick,(short)5,"x bcontexto","",ROClassString,"","",(short)-1,(int)edtavMeiopagdelhtml_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(int)0x200000,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 656,\'\',false,\'"+sGXsfl_653_idx+"\',653)\"";
         // ROClassString is a shared field, so it is reset before every cell; otherwise the
         // previous cell's class would carry over.
         ROClassString = "Attribute";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagcodigohtml_Internalname,AV159CFEMeioPagCodigoHTML,AV159CFEMeioPagCodigoHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,656);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagcodigohtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCfemeiopagcodigohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)0x200000,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 657,\'\',false,\'"+sGXsfl_653_idx+"\',653)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagdescricaohtml_Internalname,AV160CFEMeioPagDescricaoHTML,AV160CFEMeioPagDescricaoHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,657);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagdescricaohtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCfemeiopagdescricaohtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)0x200000,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 658,\'\',false,\'"+sGXsfl_653_idx+"\',653)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagordemhtml_Internalname,AV161CFEMeioPagOrdemHTML,AV161CFEMeioPagOrdemHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,658);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagordemhtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCfemeiopagordemhtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)0x200000,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 659,\'\',false,\'"+sGXsfl_653_idx+"\',653)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GridmeipghtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagvalorhtml_Internalname,AV162CFEMeioPagValorHTML,AV162CFEMeioPagValorHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,659);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfemeiopagvalorhtml_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavCfemeiopagvalorhtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)0x200000,(short)0,(short)1,(short)653,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         // Integrity hashes are sent before the row is added to the container.
         send_integrity_lvl_hashes6L10( ) ;
         GridmeipghtmlContainer.AddRow(GridmeipghtmlRow);
         // Must run before the index advances on the next line, because the hash field name and
         // salt use the current row's suffix.
         sendsecurityrow_65310( ) ;
         // On the last page the index wraps back to 1 once it would pass the page size. For
         // example, with 10 records per page, index 10 becomes 1; in all other cases the index
         // just increases by one.
         nGXsfl_653_idx = ((subGridmeipghtml_Islastpage==1)&&(nGXsfl_653_idx+1>subGridmeipghtml_fnc_Recordsperpage( )) ? 1 : nGXsfl_653_idx+1);
         sGXsfl_653_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_653_idx), 4, 0), 4, "0");
         // Recomputes the suffix and control names so the next row starts from the advanced index.
         SubsflControlProps_65310( ) ;
         /* End function sendrow_65310 */
      }

      protected void sendsecurityrow_65310( )
      {
         // The site key is the secret that the row hash is computed with.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt combines the grid number, the row suffix and the program name, so each row of
         // each grid gets a distinct hash input.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_653_"+sGXsfl_653_idx+"RENVIVEL031");
         // Uses the same "ZZ9" picture as the hidden cell, so the hashed text matches the rendered
         // text.
         forbiddenHiddens.Add("HTMLCFEMeioPagSeq", context.localUtil.Format( (decimal)(AV234HTMLCFEMeioPagSeq), "ZZ9"));
         // Writes the encrypted hash into a hidden field named "hsh_653_" plus the suffix, for
         // example "hsh_653_0007".
         GxWebStd.gx_hidden_field( context, "hsh"+"_653_"+sGXsfl_653_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed property set as JSON for each row sent.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SubsflControlProps_66011( )
      {
         // Each control name is a fixed prefix plus the grid 660 row suffix, so repeated rows get
         // unique names such as "vCFEMEIOPAGSEQ_0003".
         edtavMeiopagdel_Internalname = "vMEIOPAGDEL_"+sGXsfl_660_idx;
         edtavCfemeiopagseq_Internalname = "vCFEMEIOPAGSEQ_"+sGXsfl_660_idx;
         edtavCfemeiopagcodigo_Internalname = "vCFEMEIOPAGCODIGO_"+sGXsfl_660_idx;
         edtavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO_"+sGXsfl_660_idx;
         edtavCfemeiopagordem_Internalname = "vCFEMEIOPAGORDEM_"+sGXsfl_660_idx;
         edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR_"+sGXsfl_660_idx;
      }

      protected void SubsflControlProps_fel_66011( )
      {
         // This sets the same six names as SubsflControlProps_66011, but builds them from the
         // separate sGXsfl_660_fel_idx counter instead of sGXsfl_660_idx.
         edtavMeiopagdel_Internalname = "vMEIOPAGDEL_"+sGXsfl_660_fel_idx;
         edtavCfemeiopagseq_Internalname = "vCFEMEIOPAGSEQ_"+sGXsfl_660_fel_idx;
         edtavCfemeiopagcodigo_Internalname = "vCFEMEIOPAGCODIGO_"+sGXsfl_660_fel_idx;
         edtavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO_"+sGXsfl_660_fel_idx;
         edtavCfemeiopagordem_Internalname = "vCFEMEIOPAGORDEM_"+sGXsfl_660_fel_idx;
         edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR_"+sGXsfl_660_fel_idx;
      }
   }

}
