/*
 * Builds one row of grid 186 on this web page and writes it either as raw table markup or through
 * a row object, then signs the row and moves the row counter forward. sendrow_1868 sets control
 * names for the current index and picks the row style. It adds a delete edit, a hidden sequence
 * number, a three-item combo, code, description, extra info, a percentage rate and two monetary
 * amounts, then appends the row to the container. sendsecurityrow_1868 must run before the counter
 * moves, because the name of its hidden hash field uses the current index. The two
 * SubsflControlProps_1969 variants name the controls of grid 196 from either its normal index or
 * its "fel" index.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Runtime.CompilerServices;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using GeneXus.WebControls;
   public partial class renvivel049 : GXDataArea,
                                  System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends the row at nGXsfl_186_idx and leaves nGXsfl_186_idx, sGXsfl_186_idx and the control
      /// names pointing at the next row, so repeated calls walk the rows in order.
      /// </summary>
      protected void sendrow_1868( )
      {
         // The internal names of the controls carry the row suffix, so they are refreshed for the
         // current index before anything that reads them runs.
         this.SubsflControlProps_1868( ) ;
         this.WB7M0( ) ;
         GridcfeiteretpercRow = GXWebRow.GetNew(context,GridcfeiteretpercContainer);
         // Chooses the style from Backcolorstyle. 0 and 2 give the "Odd" class, 1 gives "Uniform"
         // with the shared background colour, and 3 alternates Odd and Even. Any other value
         // leaves Backstyle, Backcolor and Linesclass as the previous row set them.
         if ( subGridcfeiteretperc_Backcolorstyle == 0 )
         {
            subGridcfeiteretperc_Backstyle = 0 ;
            // When the base class is empty the lines class is not rebuilt and keeps whatever value
            // the last row left.
            if ( StringUtil.StrCmp(subGridcfeiteretperc_Class, "") != 0 )
            {
               subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Odd";
            }
         }
         else if ( subGridcfeiteretperc_Backcolorstyle == 1 )
         {
            subGridcfeiteretperc_Backstyle = 0 ;
            subGridcfeiteretperc_Backcolor = subGridcfeiteretperc_Allbackcolor ;
            if ( StringUtil.StrCmp(subGridcfeiteretperc_Class, "") != 0 )
            {
               subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Uniform";
            }
         }
         else if ( subGridcfeiteretperc_Backcolorstyle == 2 )
         {
            subGridcfeiteretperc_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGridcfeiteretperc_Class, "") != 0 )
            {
               subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Odd";
            }
            subGridcfeiteretperc_Backcolor = 0 ;
         }
         else if ( subGridcfeiteretperc_Backcolorstyle == 3 )
         {
            subGridcfeiteretperc_Backstyle = 1 ;
            // Alternates on the one-based row index. Row 1 gives 0 % 2 = 0 and the Odd class, row
            // 2 gives 1 and Even, and row 3 gives Odd again. Both branches set Backcolor to 0, so
            // only the class differs.
            if ( (int)((decimal)(nGXsfl_186_idx-1)/ (decimal)(1) % (decimal)(2))  == 0 )
            {
               subGridcfeiteretperc_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGridcfeiteretperc_Class, "") != 0 )
               {
                  subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Odd";
               }
            }
            else
            {
               subGridcfeiteretperc_Backcolor = 0 ;
               if ( StringUtil.StrCmp(subGridcfeiteretperc_Class, "") != 0 )
               {
                  subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Even";
               }
            }
         }
         // Raw tr and td markup is written only when the container reports GetWrapped() == 1;
         // otherwise no markup is written here for the cell.
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            // The gxrow attribute holds the zero-padded row suffix, for example "0003" for the
            // third row.
            context.WriteHtmlText( "<tr "+" class=\""+subGridcfeiteretperc_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_186_idx+"\">") ;
         }
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The onfocus handler is attached only when the control is both enabled and visible; if
         // either flag is 0, TempTags is just blanks. The same test decides whether the onblur
         // handler goes into the call below.
         TempTags = " " + ((!(((edtavIteretpercdelhtml_Enabled==0)) || ((edtavIteretpercdelhtml_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         ROClassString = "";
         // Delete cell: the edit shows the HTML held in AV84IteRetPercDelHTML. Its click event
         // name ends with the row suffix, so the event identifies which row was clicked.
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavIteretpercdelhtml_Internalname,(String)AV84IteRetPercDelHTML,(String)AV84IteRetPercDelHTML,(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((!(((edtavIteretpercdelhtml_Enabled==0)) || ((edtavIteretpercdelhtml_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,187);\"" : " "),(String)"'',false,'"+"EVITERETPERCDELHTML.CLICK."+sGXsfl_186_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavIteretpercdelhtml_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavIteretpercdelhtml_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)0x200000,(short)0,(short)1,(short)186,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            // The sequence cell is written with display:none, so the sequence stays in the row's
            // data without showing on screen.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretpercseq_Enabled==0)) || ((edtavCfeiteretpercseq_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         // The sequence is passed twice. The raw value comes from NToC with 2 digits and no
         // decimals; the display value uses the Z9 picture and is left-trimmed only while the edit
         // is enabled. Its onchange handler checks the input as an integer.
         ROClassString = "Attribute";
         /* Single line edit */
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretpercseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFEIteRetPercSeq), 2, 0, ",", "")),((edtavCfeiteretpercseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9")) : context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretpercseq_Enabled==0)) || ((edtavCfeiteretpercseq_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,188);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretpercseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCfeiteretpercseq_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((cmbavCfeiteretperc.Enabled==0)) || ((cmbavCfeiteretperc.Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         // The combo object is shared by all rows, so it is renamed per row ("vCFEITERETPERC_"
         // plus the suffix) and its three items are added again for every row before its value is
         // checked.
         GXCCtl = "vCFEITERETPERC_" + sGXsfl_186_idx;
         cmbavCfeiteretperc.Name = GXCCtl;
         cmbavCfeiteretperc.WebTags = "";
         cmbavCfeiteretperc.addItem("R", "Retención", 0);
         cmbavCfeiteretperc.addItem("P", "Percepción", 0);
         cmbavCfeiteretperc.addItem("C", "Crédito Fiscal", 0);
         if ( cmbavCfeiteretperc.ItemCount > 0 )
         {
            // The current value is passed through getValidValue against the R, P and C items just
            // added, before it is rendered and stored as CurrentValue.
            AV105CFEIteRetPerc = cmbavCfeiteretperc.getValidValue(AV105CFEIteRetPerc);
         }
         GridcfeiteretpercRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(Object)(cmbavCfeiteretperc),(String)cmbavCfeiteretperc_Internalname,StringUtil.RTrim( AV105CFEIteRetPerc),(short)1,(String)cmbavCfeiteretperc_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)-1,(int)cmbavCfeiteretperc.Enabled,(short)1,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Teste",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((!(((cmbavCfeiteretperc.Enabled==0)) || ((cmbavCfeiteretperc.Visible==0)))) ? " onblur=\";gx.evt.onblur(this,189);\"" : " "),(String)"",(bool)true});
         cmbavCfeiteretperc.CurrentValue = StringUtil.RTrim( AV105CFEIteRetPerc);
         // Sends the combo's item list to the Ajax response under its per-row internal name; the
         // last argument is the negation of the grid's refreshing flag.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeiteretperc_Internalname, "Values", (string)(cmbavCfeiteretperc.ToJavascriptSource()), !bGXsfl_186_Refreshing);
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The code, description and extra-info cells follow the same pattern: a text edit whose
         // onfocus and onblur handlers depend on that control's own Enabled and Visible flags.
         TempTags = " " + ((!(((edtavCfeiteretperccodigo_Enabled==0)) || ((edtavCfeiteretperccodigo_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         ROClassString = "Teste";
         // Code column: unlike the numeric columns, the formatted-value slot is empty and the raw
         // string in AV35CFEIteRetPercCodigo is the only value passed.
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretperccodigo_Internalname,(String)AV35CFEIteRetPercCodigo,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretperccodigo_Enabled==0)) || ((edtavCfeiteretperccodigo_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,190);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretperccodigo_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeiteretperccodigo_Enabled,(short)1,(String)"text",(String)"",(short)66,(String)"px",(short)1,(String)"row",(short)8,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretpercdescricao_Enabled==0)) || ((edtavCfeiteretpercdescricao_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 191,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         ROClassString = "Teste";
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretpercdescricao_Internalname,(String)AV103CFEIteRetPercDescricao,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretpercdescricao_Enabled==0)) || ((edtavCfeiteretpercdescricao_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,191);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretpercdescricao_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeiteretpercdescricao_Enabled,(short)1,(String)"text",(String)"",(short)200,(String)"px",(short)1,(String)"row",(short)40,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretpercinfoadicional_Enabled==0)) || ((edtavCfeiteretpercinfoadicional_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 192,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         ROClassString = "Teste";
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretpercinfoadicional_Internalname,(String)AV110CFEIteRetPercInfoAdicional,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretpercinfoadicional_Enabled==0)) || ((edtavCfeiteretpercinfoadicional_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,192);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretpercinfoadicional_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)1,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretperctaxa_Enabled==0)) || ((edtavCfeiteretperctaxa_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 193,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         // The rate is passed raw through NToC with 8 digits and 3 decimals and shown with the
         // picture "ZZ9.ZZZ%". The client-side decimal check is given 3 as its decimal count.
         ROClassString = "Teste";
         /* Single line edit */
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretperctaxa_Internalname,StringUtil.LTrim( StringUtil.NToC( AV36CFEIteRetPercTaxa, 8, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV36CFEIteRetPercTaxa, "ZZ9.ZZZ%")),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretperctaxa_Enabled==0)) || ((edtavCfeiteretperctaxa_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,193);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretperctaxa_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeiteretperctaxa_Enabled,(short)1,(String)"text",(String)"",(short)66,(String)"px",(short)1,(String)"row",(short)8,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretpercvalsujretencao_Enabled==0)) || ((edtavCfeiteretpercvalsujretencao_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 194,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         // The amount subject to retention is passed raw with 22 digits and 2 decimals and shown
         // with a grouped picture ending in 9.99. The client-side check is given 2 decimals.
         ROClassString = "Teste";
         /* Single line edit */
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretpercvalsujretencao_Internalname,StringUtil.LTrim( StringUtil.NToC( AV37CFEIteRetPercValSujRetencao, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV37CFEIteRetPercValSujRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretpercvalsujretencao_Enabled==0)) || ((edtavCfeiteretpercvalsujretencao_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,194);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretpercvalsujretencao_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeiteretpercvalsujretencao_Enabled,(short)1,(String)"text",(String)"",(short)164,(String)"px",(short)1,(String)"row",(short)22,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((!(((edtavCfeiteretpercvalretencao_Enabled==0)) || ((edtavCfeiteretpercvalretencao_Visible==0)))) ? " onfocus=\"gx.evt.onfocus(this, 195,'',false,'"+sGXsfl_186_idx+"',186)\"" : " ");
         // The retained amount uses the same 22-digit, 2-decimal layout and grouped picture as the
         // subject amount above.
         ROClassString = "Teste";
         /* Single line edit */
         GridcfeiteretpercRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfeiteretpercvalretencao_Internalname,StringUtil.LTrim( StringUtil.NToC( AV38CFEIteRetPercValRetencao, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV38CFEIteRetPercValRetencao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((!(((edtavCfeiteretpercvalretencao_Enabled==0)) || ((edtavCfeiteretpercvalretencao_Visible==0)))) ? " onblur=\";gx.evt.onblur(this,195);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeiteretpercvalretencao_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeiteretpercvalretencao_Enabled,(short)1,(String)"text",(String)"",(short)164,(String)"px",(short)1,(String)"row",(short)22,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         // Integrity hashes are written first, then the finished row is appended, then the
         // sequence hash is written. All three happen before the index moves, so each sees this
         // row's suffix.
         send_integrity_lvl_hashes7M8( ) ;
         GridcfeiteretpercContainer.AddRow(GridcfeiteretpercRow);
         this.sendsecurityrow_1868( ) ;
         // Advances the counter. On the last page it wraps to 1 once it would pass the
         // records-per-page count: with 10 per page, row 10 is followed by 1 there and by 11 on
         // any other page.
         nGXsfl_186_idx = (short)(((subGridcfeiteretperc_Islastpage==1)&&(nGXsfl_186_idx+1>subGridcfeiteretperc_Recordsperpage( )) ? 1 : nGXsfl_186_idx+1));
         // Rebuilds the suffix as four digits padded with zeros; for example, 7 becomes "0007".
         sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
         // Renames the controls for the new index, so the next call, or any code reading the names
         // afterwards, targets the next row.
         SubsflControlProps_1868( ) ;
         /* End function sendrow_1868 */
      }

      /// <summary>
      /// Writes a hidden field per row named "hsh_186_" plus the suffix. Its value is an encrypted
      /// hash, made with the site key, of a string that joins that name, the page name and the
      /// sequence formatted with Z9. The sequence is the only row value in the hashed string.
      /// </summary>
      protected void sendsecurityrow_1868( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh_186_" + sGXsfl_186_idx + "RENVIVEL049";
         // The sequence is formatted with the same Z9 picture used for its display value in
         // sendrow_1868.
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9");
         GxWebStd.gx_hidden_field( context, "hsh_186_"+sGXsfl_186_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         // Writes the same formatted sequence to the log, labelled with the page and field name.
         GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]CFEIteRetPercSeq:"+context.localUtil.Format( (decimal)(AV34CFEIteRetPercSeq), "Z9"));
      }

      /// <summary>
      /// Sets the internal names of the grid 196 controls from sGXsfl_196_idx; the sequence
      /// control's name is still taken from the grid 186 suffix.
      /// </summary>
      protected void SubsflControlProps_1969( )
      {
         edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_" + sGXsfl_186_idx;
         edtavCfeiteretperchtml_Internalname = "vCFEITERETPERCHTML_" + sGXsfl_196_idx;
         edtavCfeiteretperccodigohtml_Internalname = "vCFEITERETPERCCODIGOHTML_" + sGXsfl_196_idx;
         edtavCfeiteretpercdescricaohtml_Internalname = "vCFEITERETPERCDESCRICAOHTML_" + sGXsfl_196_idx;
         edtavCfeiteretpercinfoadicionalhtml_Internalname = "vCFEITERETPERCINFOADICIONALHTML_" + sGXsfl_196_idx;
         edtavCfeiteretperctaxahtml_Internalname = "vCFEITERETPERCTAXAHTML_" + sGXsfl_196_idx;
         edtavCfeiteretpercvalsujretencaohtml_Internalname = "vCFEITERETPERCVALSUJRETENCAOHTML_" + sGXsfl_196_idx;
         edtavCfeiteretpercvalretencaohtml_Internalname = "vCFEITERETPERCVALRETENCAOHTML_" + sGXsfl_196_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1969, except that the grid 196 names use
      /// sGXsfl_196_fel_idx instead of sGXsfl_196_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1969( )
      {
         edtavCfeiteretpercseq_Internalname = "vCFEITERETPERCSEQ_" + sGXsfl_186_idx;
         edtavCfeiteretperchtml_Internalname = "vCFEITERETPERCHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretperccodigohtml_Internalname = "vCFEITERETPERCCODIGOHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretpercdescricaohtml_Internalname = "vCFEITERETPERCDESCRICAOHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretpercinfoadicionalhtml_Internalname = "vCFEITERETPERCINFOADICIONALHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretperctaxahtml_Internalname = "vCFEITERETPERCTAXAHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretpercvalsujretencaohtml_Internalname = "vCFEITERETPERCVALSUJRETENCAOHTML_" + sGXsfl_196_fel_idx;
         edtavCfeiteretpercvalretencaohtml_Internalname = "vCFEITERETPERCVALRETENCAOHTML_" + sGXsfl_196_fel_idx;
      }
   }
}
