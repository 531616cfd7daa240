/*
 * Renders rows for two five-column editable grids and assigns per-row control names for a third
 * grid. Each sendrow method turns the current numeric row index into a four-digit suffix and
 * renames that grid's controls with it. It then picks the row's CSS line class from the grid's
 * back-color style and writes raw `<tr>`/`<td>` markup only in wrapped mode. Next it adds the five
 * cell definitions, appends the row, and advances the index. The row methods share the index
 * fields, TempTags, ROClassString and GXKey, so rows must be produced one after another.
 */
using System;
namespace GeneXus.Programs {
   using System.Web.UI;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the row at position nGXsfl_183_idx of the Grdresutilizados grid. It assumes the
      /// caller has loaded AV29, AV41 and AV30–AV32 with this row's values. It leaves the index,
      /// suffix and control names pointing at the next row.
      /// </summary>
      protected void sendrow_1833( )
      {
         // Builds the suffix shared by every control in this row, for example index 7 becomes "7"
         // and is padded to "0007".
         sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
         // Must run before any cell is added, because each AddColumnProperties call reads the
         // internal names this sets, such as "vRESUTISEQ_0007".
         SubsflControlProps_1833( ) ;
         WB9B0( ) ;
         // A fresh row object is taken from the container for each call; cells are attached to it
         // and it is handed back to the container by AddRow below.
         GrdresutilizadosRow = GXWebRow.GetNew(context,GrdresutilizadosContainer);
         // Backcolorstyle chooses the row look. 0 gives no back style and the "Odd" class, 1 uses
         // Allbackcolor with "Uniform", 2 gives "Odd" with colour 0, and 3 alternates by index
         // parity. Any other value changes nothing. When Class is empty, Linesclass keeps whatever
         // value the previous row left in it.
         if ( subGrdresutilizados_Backcolorstyle == 0 )
         {
            subGrdresutilizados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdresutilizados_Class, "") != 0 )
            {
               subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Odd";
            }
         }
         else if ( subGrdresutilizados_Backcolorstyle == 1 )
         {
            subGrdresutilizados_Backstyle = 0;
            subGrdresutilizados_Backcolor = subGrdresutilizados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdresutilizados_Class, "") != 0 )
            {
               subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Uniform";
            }
         }
         else if ( subGrdresutilizados_Backcolorstyle == 2 )
         {
            subGrdresutilizados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdresutilizados_Class, "") != 0 )
            {
               subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Odd";
            }
            subGrdresutilizados_Backcolor = 0;
         }
         else if ( subGrdresutilizados_Backcolorstyle == 3 )
         {
            subGrdresutilizados_Backstyle = 1;
            // Parity of the row index picks the class. Index 4 gets Class+"Even" and index 5 gets
            // Class+"Odd". Because the index restarts at 1, the first row of a page is odd.
            if ( ( nGXsfl_183_idx % 2 ) == 0 )
            {
               subGrdresutilizados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdresutilizados_Class, "") != 0 )
               {
                  subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Even";
               }
            }
            else
            {
               subGrdresutilizados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdresutilizados_Class, "") != 0 )
               {
                  subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Odd";
               }
            }
         }
         // Raw HTML is written only when the container reports wrapped mode 1. In other modes the
         // row exists only as the column data added below, and the gxrow attribute is not emitted.
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGrdresutilizados_Linesclass + "\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_183_idx+"\">") ;
         }
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none, so the sequence value travels with the
            // row without being visible.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // The sequence cell uses the "Attribute" class and shows AV29ResUtiSeq with at most three
         // integer digits. Both branches of the Enabled test format with "ZZ9", so the enabled
         // state does not change the displayed text.
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResutiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29ResUtiSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavResutiseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV29ResUtiSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV29ResUtiSeq), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavResutiseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavResutiseq_Enabled,(short)0,"text","1",(short)68,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)183,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // TempTags holds the onfocus handler for the next cell, tagged with the padded row index
         // and grid number 183. It is rebuilt before every editable cell so each handler carries
         // its own control number.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 185,'',false,'" + sGXsfl_183_idx + "',183)\"";
         // The delete cell gets no read-only class. Its value is the HTML string in
         // AV41ResUtiExcluirHTML, and its event string 'RESUTIEXCLUIR' plus the row suffix ties a
         // click to this particular row.
         ROClassString = "";
         /* Subfile cell */
         GrdresutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResutiexcluirhtml_Internalname,(string)AV41ResUtiExcluirHTML,(string)AV41ResUtiExcluirHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,185);\"","'',false,'"+"E\\'RESUTIEXCLUIR\\'."+sGXsfl_183_idx+"'","","","","",edtavResutiexcluirhtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,(int)edtavResutiexcluirhtml_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)2097152,(short)0,(short)1,(short)183,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // The series cell forces upper case both in the browser, on change and on blur, and on
         // the server through the "@!" picture. A typed value and a reloaded value therefore look
         // the same.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 186,'',false,'" + sGXsfl_183_idx + "',183)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResutiserie_Internalname,AV30ResUtiSerie,StringUtil.RTrim( context.localUtil.Format( AV30ResUtiSerie, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,186);\"","'',false,''","","","","",edtavResutiserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","",(short)50,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)183,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // The start-number cell holds up to seven digits ("ZZZZZZ9"). The browser checks it with
         // gx.num.valid_integer on change and on blur before raising the grid event.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 187,'',false,'" + sGXsfl_183_idx + "',183)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResutinrode_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31ResUtiNroDe), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31ResUtiNroDe), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,187);\"","'',false,''","","","","",edtavResutinrode_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","1",(short)90,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)183,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdresutilizadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // The end-number cell mirrors the start-number cell, with its own control number 188 in
         // the focus and blur handlers.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 188,'',false,'" + sGXsfl_183_idx + "',183)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResutinroate_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32ResUtiNroAte), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32ResUtiNroAte), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,188);\"","'',false,''","","","","",edtavResutinroate_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","1",(short)90,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)183,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         // Runs while the index and control names still describe this row, before AddRow and
         // before the index is advanced.
         send_integrity_lvl_hashes9B3( ) ;
         GrdresutilizadosContainer.AddRow(GrdresutilizadosRow);
         // Only refreshes GXKey from the site key. It is called once per emitted row.
         sendsecurityrow_1833( ) ;
         // The index moves to the next row, and wraps to 1 only on the last page once it would
         // pass the page size. For example, with Islastpage=1 and 10 records per page, index 10
         // becomes 1. On any other page, index 10 becomes 11.
         nGXsfl_183_idx = ((subGrdresutilizados_Islastpage==1)&&(nGXsfl_183_idx+1>subGrdresutilizados_fnc_Recordsperpage( )) ? 1 : nGXsfl_183_idx+1);
         // The suffix and control names are recomputed at once, so anything run before the next
         // sendrow already sees the next row's names.
         sGXsfl_183_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_183_idx), 4, 0), 4, "0");
         SubsflControlProps_1833( ) ;
         /* End function sendrow_1833 */
      }
      /// <summary>
      /// Reloads GXKey with the site key from Crypto on each call; it does nothing with the row
      /// itself.
      /// </summary>
      protected void sendsecurityrow_1833( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Names the five controls of the Grdresanulados grid by appending the current padded index,
      /// so row 3 gets names such as "vRESANUSEQ_0003" and "vRESANUNROATE_0003".
      /// </summary>
      protected void SubsflControlProps_1924( )
      {
         edtavResanuseq_Internalname = "vRESANUSEQ_" + sGXsfl_192_idx;
         edtavResanuexcluirhtml_Internalname = "vRESANUEXCLUIRHTML_" + sGXsfl_192_idx;
         edtavResanuserie_Internalname = "vRESANUSERIE_" + sGXsfl_192_idx;
         edtavResanunrode_Internalname = "vRESANUNRODE_" + sGXsfl_192_idx;
         edtavResanunroate_Internalname = "vRESANUNROATE_" + sGXsfl_192_idx;
      }

      /// <summary>
      /// Builds the same five names as SubsflControlProps_1924 but reads sGXsfl_192_fel_idx. That
      /// field must be set before the call, or the names will carry a stale suffix.
      /// </summary>
      protected void SubsflControlProps_fel_1924( )
      {
         edtavResanuseq_Internalname = "vRESANUSEQ_" + sGXsfl_192_fel_idx;
         edtavResanuexcluirhtml_Internalname = "vRESANUEXCLUIRHTML_" + sGXsfl_192_fel_idx;
         edtavResanuserie_Internalname = "vRESANUSERIE_" + sGXsfl_192_fel_idx;
         edtavResanunrode_Internalname = "vRESANUNRODE_" + sGXsfl_192_fel_idx;
         edtavResanunroate_Internalname = "vRESANUNROATE_" + sGXsfl_192_fel_idx;
      }

      /// <summary>
      /// Emits the row at nGXsfl_192_idx of the Grdresanulados grid, following the same steps as
      /// sendrow_1833. It reads AV33–AV36 and AV40, raises 'RESANUEXCLUIR', uses control numbers
      /// 194–197, and makes the hidden sequence cell 74 px wide instead of 68.
      /// </summary>
      protected void sendrow_1924( )
      {
         // Example: index 12 gives the suffix "0012", which every control name and the gxrow
         // attribute of this row then carry.
         sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
         SubsflControlProps_1924( ) ;
         WB9B0( ) ;
         GrdresanuladosRow = GXWebRow.GetNew(context,GrdresanuladosContainer);
         // Uses the same four back-color styles as the other grid, read from this grid's own
         // fields. An unknown style value or an empty Class leaves the previous row's Linesclass
         // in place.
         if ( subGrdresanulados_Backcolorstyle == 0 )
         {
            subGrdresanulados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdresanulados_Class, "") != 0 )
            {
               subGrdresanulados_Linesclass = subGrdresanulados_Class+"Odd";
            }
         }
         else if ( subGrdresanulados_Backcolorstyle == 1 )
         {
            subGrdresanulados_Backstyle = 0;
            subGrdresanulados_Backcolor = subGrdresanulados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdresanulados_Class, "") != 0 )
            {
               subGrdresanulados_Linesclass = subGrdresanulados_Class+"Uniform";
            }
         }
         else if ( subGrdresanulados_Backcolorstyle == 2 )
         {
            subGrdresanulados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdresanulados_Class, "") != 0 )
            {
               subGrdresanulados_Linesclass = subGrdresanulados_Class+"Odd";
            }
            subGrdresanulados_Backcolor = 0;
         }
         else if ( subGrdresanulados_Backcolorstyle == 3 )
         {
            subGrdresanulados_Backstyle = 1;
            // Even indexes get Class+"Even" and odd ones Class+"Odd". The back colour is 0 either
            // way, so only the CSS class differs between rows.
            if ( ( nGXsfl_192_idx % 2 ) == 0 )
            {
               subGrdresanulados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdresanulados_Class, "") != 0 )
               {
                  subGrdresanulados_Linesclass = subGrdresanulados_Class+"Even";
               }
            }
            else
            {
               subGrdresanulados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdresanulados_Class, "") != 0 )
               {
                  subGrdresanulados_Linesclass = subGrdresanulados_Class+"Odd";
               }
            }
         }
         // The `<tr>` and `<td>` markup is written only in wrapped mode 1, matching the other
         // grid.
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGrdresanulados_Linesclass + "\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_192_idx+"\">") ;
         }
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // The sequence column is hidden and shows AV33ResAnuSeq with the "ZZ9" picture whichever
         // branch of the Enabled test is taken.
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresanuladosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResanuseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33ResAnuSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavResanuseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV33ResAnuSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV33ResAnuSeq), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavResanuseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavResanuseq_Enabled,(short)0,"text","1",(short)74,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)192,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // The focus handler passes control number 194 and grid 192 with the row suffix, so the
         // client can tell which row's delete cell took focus.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 194,'',false,'" + sGXsfl_192_idx + "',192)\"";
         // The delete cell's value is the HTML in AV40ResAnuExcluirHTML, and its event is
         // 'RESANUEXCLUIR' plus the row suffix.
         ROClassString = "";
         /* Subfile cell */
         GrdresanuladosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResanuexcluirhtml_Internalname,(string)AV40ResAnuExcluirHTML,(string)AV40ResAnuExcluirHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,194);\"","'',false,'"+"E\\'RESANUEXCLUIR\\'." + sGXsfl_192_idx+"'","","","","",edtavResanuexcluirhtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,(int)edtavResanuexcluirhtml_Enabled,(short)0,"text","",(short)16,"px",(short)16,"px",(int)2097152,(short)0,(short)1,(short)192,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // The series value is upper-cased in the browser on change and on blur and formatted with
         // "@!" on the server.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 195,'',false,'" + sGXsfl_192_idx + "',192)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresanuladosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResanuserie_Internalname,AV34ResAnuSerie,StringUtil.RTrim( context.localUtil.Format( AV34ResAnuSerie, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,195);\"","'',false,''","","","","",edtavResanuserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","",(short)50,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)192,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // The start number is limited to seven digits and is checked as an integer on the client
         // before the change or blur event fires.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 196,'',false,'" + sGXsfl_192_idx + "',192)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresanuladosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResanunrode_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35ResAnuNroDe), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35ResAnuNroDe), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,196);\"","'',false,''","","","","",edtavResanunrode_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","1",(short)90,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)192,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdresanuladosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         // The end number uses the same seven-digit limits and checks as the start number, with
         // control number 197.
         TempTags = " " + " " + "onfocus=\"gx.evt.onfocus(this, 197,'',false,'" + sGXsfl_192_idx + "',192)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdresanuladosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavResanunroate_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36ResAnuNroAte), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36ResAnuNroAte), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,197);\"","'',false,''","","","","",edtavResanunroate_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)1,(short)0,"text","1",(short)90,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)192,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         // Runs for this grid while the current row's names are still in place, before the row is
         // appended and the index moves.
         send_integrity_lvl_hashes9B4( ) ;
         GrdresanuladosContainer.AddRow(GrdresanuladosRow);
         sendsecurityrow_1924( ) ;
         // Same wrap rule as the other grid. On the last page, an index that would pass this
         // grid's records-per-page value goes back to 1; on any other page it simply grows by one.
         nGXsfl_192_idx = ((subGrdresanulados_Islastpage==1)&&(nGXsfl_192_idx+1>subGrdresanulados_fnc_Recordsperpage( )) ? 1 : nGXsfl_192_idx+1);
         sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
         SubsflControlProps_1924( ) ;
         /* End function sendrow_1924 */
      }
      /// <summary>
      /// Replaces GXKey with the site key from Crypto for each emitted row of this grid.
      /// </summary>
      protected void sendsecurityrow_1924( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Gives seventeen controls of grid 285, fifteen edit fields and two combos, their per-row
      /// names from sGXsfl_285_idx. These names start with "CTL" instead of "v", so row 1 gets
      /// names such as "CTLRESTOTSEQ_0001".
      /// </summary>
      protected void SubsflControlProps_2858( )
      {
         edtavCtlrestotseq_Internalname = "CTLRESTOTSEQ_" + sGXsfl_285_idx;
         edtavCtlrestotdtaemissao_Internalname = "CTLRESTOTDTAEMISSAO_" + sGXsfl_285_idx;
         edtavCtlrestotcoddgisucur_Internalname = "CTLRESTOTCODDGISUCUR_" + sGXsfl_285_idx;
         edtavCtlrestotmntnogrv_Internalname = "CTLRESTOTMNTNOGRV_" + sGXsfl_285_idx;
         edtavCtlrestotmntexpyasim_Internalname = "CTLRESTOTMNTEXPYASIM_" + sGXsfl_285_idx;
         edtavCtlrestotmntimpperc_Internalname = "CTLRESTOTMNTIMPPERC_" + sGXsfl_285_idx;
         edtavCtlrestotmntivaensusp_Internalname = "CTLRESTOTMNTIVAENSUSP_" + sGXsfl_285_idx;
         edtavCtlrestotmntivatasamin_Internalname = "CTLRESTOTMNTIVATASAMIN_" + sGXsfl_285_idx;
         edtavCtlrestotmntivatasabas_Internalname = "CTLRESTOTMNTIVATASABAS_" + sGXsfl_285_idx;
         edtavCtlrestotmntivaotra_Internalname = "CTLRESTOTMNTIVAOTRA_" + sGXsfl_285_idx;
         edtavCtlresmntivatasamin_Internalname = "CTLRESMNTIVATASAMIN_" + sGXsfl_285_idx;
         edtavCtlresmntivatasabas_Internalname = "CTLRESMNTIVATASABAS_" + sGXsfl_285_idx;
         edtavCtlresmntivaotra_Internalname = "CTLRESMNTIVAOTRA_" + sGXsfl_285_idx;
         cmbavCtlresivatasamin_Internalname = "CTLRESIVATASAMIN_" + sGXsfl_285_idx;
         cmbavCtlresivatasabas_Internalname = "CTLRESIVATASABAS_" + sGXsfl_285_idx;
         edtavCtlrestotmnttotal_Internalname = "CTLRESTOTMNTTOTAL_" + sGXsfl_285_idx;
         edtavCtlrestotmntretenido_Internalname = "CTLRESTOTMNTRETENIDO_" + sGXsfl_285_idx;
      }

   }

}
