/*
 * Renders one row of the grid numbered 66 into the page output, keeping per-row state in fields
 * shared with the rest of the partial class. The row index lives in two forms, nGXsfl_66_idx and
 * its zero-padded text sGXsfl_66_idx, and both are set before each call to SubsflControlProps_662.
 * A CSS line class and background are picked from the grid's colour-style mode, and raw <tr>/<td>
 * tags are written only when the container reports itself wrapped. Each control's value and client
 * handlers are then added as column properties. Finally the row is added to the container and the
 * index advances, wrapping to 1 on the last page.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dralevex : GXDataArea,
                        System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each call emits exactly one row and leaves the index fields pointing at the next row. The
      /// style fields (Backstyle, Backcolor, Linesclass), TempTags and ROClassString carry over
      /// from the previous call wherever a branch does not overwrite them.
      /// </summary>
      protected void sendrow_662( )
      {
         // Turns the numeric index into four-digit text, e.g. 7 gives "0007". This text appears in
         // the gxrow attribute, in the focus handlers, in the per-row combobox name and in the
         // click event names, so every piece of the row carries the same index.
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
         // Called only after both index fields agree for this row. The same call is repeated at
         // the end, once the index has advanced.
         SubsflControlProps_662( ) ;
         WBIJ0( ) ;
         /* Grid Row */
         GrddadosRow = GXWebRow.GetNew(context, GrddadosContainer);
         // Backcolorstyle selects one of four modes, 0 to 3. Any other value matches no branch, so
         // the previous row's Backstyle, Backcolor and Linesclass stay in effect.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style for Grid */
            subGrddados_Backstyle = 0;
            // An empty grid class leaves Linesclass untouched. A class of "Grid" gives "GridOdd"
            // here.
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style for Grid */
            subGrddados_Backstyle = 0;
            // Uniform mode copies the grid-wide colour, so every row gets the same background.
            subGrddados_Backcolor = subGrddados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Uniform";
            }
         }
         else if ( subGrddados_Backcolorstyle == 2 )
         {
            /* Header style for Grid */
            subGrddados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
            // Header mode clears the background colour after choosing the "Odd" suffix.
            subGrddados_Backcolor = (int)(0x0) ;
         }
         else if ( subGrddados_Backcolorstyle == 3 )
         {
            /* Report style for Grid */
            subGrddados_Backstyle = 1;
            // Report mode alternates by index parity: row 2 gets the "Even" suffix and row 3 gets
            // "Odd". Both branches set the same colour, so only the class differs between rows.
            if ( ((int)((nGXsfl_66_idx) % (2))) == 0 )
            {
               subGrddados_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Even";
               }
            }
            else
            {
               subGrddados_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
         }
         // When the container is not wrapped, no HTML text is written in this method, and the row
         // reaches the page only through the column properties and AddRow. The gxrow attribute
         // carries the padded index, e.g. gxrow="0003".
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_66_idx+"\">") ;
         }
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // Each column's <td> is opened only in wrapped mode, mirroring the <tr> above.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         // Each column gets its own number, 67 to 77, which is reused in its onblur handler. Each
         // handler also gets the padded row index and the grid number 66.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_66_idx + "',66)\"";
         // ROClassString is reset before every edit column. The year column below passes
         // AV13gridAno as raw text from NToC(…,4,0) and as display text from the "ZZZ9" picture,
         // e.g. 2024 gives "2024" for both. On change and on blur it runs gx.num.valid_integer
         // before the generic handler.
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridano_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13gridAno), 4, 0, ",", "")),StringUtil.LTrim( ((edtavGridano_Enabled!=0) ? context.localUtil.Format( (decimal)(AV13gridAno), "ZZZ9") : context.localUtil.Format( (decimal)(AV13gridAno), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,67);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridano_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridano_Enabled,(short)0,"text","1",(short)38,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,true,"Year","end",false,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         // The month combobox is numbered 68. Its focus tag is built before the list is possibly
         // filled, so it is ready for the column call.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_66_idx + "',66)\"";
         /* ComboBox */
         if ( ( cmbavGridmes.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The combobox is renamed per row, e.g. "vGRIDMES_0003". This happens only during Ajax
            // calls and only when the list is empty.
            GXCCtl = "vGRIDMES_" + sGXsfl_66_idx;
            cmbavGridmes.Name = GXCCtl;
            cmbavGridmes.WebTags = "";
            // Item values are the texts "1" to "12", matching the two-digit text form of
            // AV14gridMes used below.
            cmbavGridmes.addItem("1", "Enero", 0);
            cmbavGridmes.addItem("2", "Febrero", 0);
            cmbavGridmes.addItem("3", "Marzo", 0);
            cmbavGridmes.addItem("4", "Abril", 0);
            cmbavGridmes.addItem("5", "Mayo", 0);
            cmbavGridmes.addItem("6", "Junio", 0);
            cmbavGridmes.addItem("7", "Julio", 0);
            cmbavGridmes.addItem("8", "Agosto", 0);
            cmbavGridmes.addItem("9", "Septiembre", 0);
            cmbavGridmes.addItem("10", "Octubre", 0);
            cmbavGridmes.addItem("11", "Noviembre", 0);
            cmbavGridmes.addItem("12", "Diciembre", 0);
            // This is always true right after twelve items are added.
            if ( cmbavGridmes.ItemCount > 0 )
            {
               // Converts the month to trimmed text (e.g. 3 gives "3") and passes it through
               // getValidValue. It then parses the result with Val and rounds half-to-even back
               // into a short.
               AV14gridMes = (short)(Math.Round(NumberUtil.Val( cmbavGridmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridMes), 2, 0))), "."), 18, MidpointRounding.ToEven));
               // Sends the normalised month to the client under the combobox's internal name.
               AssignAttri("", false, cmbavGridmes_Internalname, StringUtil.LTrimStr( (decimal)(AV14gridMes), 2, 0));
            }
         }
         // The selected value passed to the column is the same trimmed month text, e.g. "3".
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridmes,(string)cmbavGridmes_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridMes), 2, 0)),(short)1,(string)cmbavGridmes_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbavGridmes.Enabled,(short)0,(short)0,(short)98,"px",(short)0,"px","","Attribute","","",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,68);\"","",true,(short)1});
         // CurrentValue is set after the column is added, so it keeps the combobox's state in step
         // with AV14gridMes for later use.
         cmbavGridmes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridMes), 2, 0));
         // Pushes the item list as JavaScript source. The last argument is false while the grid is
         // refreshing.
         AssignProp("", false, cmbavGridmes_Internalname, "Values", cmbavGridmes.ToJavascriptSource(), !bGXsfl_66_Refreshing);
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The partner column passes AV16gridParceiro unchanged as its value, with a 40-character
         // limit and a 200px width.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridparceiro_Internalname,(string)AV16gridParceiro,"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,69);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridparceiro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridparceiro_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,true,"ChaveParceiro","start",true,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The partner-key column uses the same layout as the previous column but a 290px width.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridchaveparceiro_Internalname,(string)AV38gridChaveParceiro,"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,70);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridchaveparceiro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridchaveparceiro_Enabled,(short)0,"text","",(short)290,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,true,"ChaveParceiro","start",true,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // RUC text is right-trimmed before being sent, and the field is limited to 12 characters.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 71,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridruc_Internalname,StringUtil.RTrim( AV18gridRUC),"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,71);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavGridruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,true,"","start",true,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // From this column on, the Visible flag is used twice. It adds display:none to the
            // wrapped <td>, and it is passed into the column properties, so a hidden column stays
            // hidden in both rendering modes.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+(edtavGridqtdemitido_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // The quantity column validates integers like the year column. Its "ZZZZZZZZZ9" picture
         // allows up to ten digits, e.g. 1500 gives "1500".
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridqtdemitido_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17gridQtdEmitido), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridqtdemitido_Enabled!=0) ? context.localUtil.Format( (decimal)(AV17gridQtdEmitido), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV17gridQtdEmitido), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,72);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridqtdemitido_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGridqtdemitido_Visible,edtavGridqtdemitido_Enabled,(short)0,"text","1",(short)86,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,true,"","end",false,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+(edtavGridqtdrecebido_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // The received-quantity column uses the same ten-digit integer formatting as the column
         // before it.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridqtdrecebido_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39gridQtdRecebido), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridqtdrecebido_Enabled!=0) ? context.localUtil.Format( (decimal)(AV39gridQtdRecebido), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV39gridQtdRecebido), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,73);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridqtdrecebido_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGridqtdrecebido_Visible,edtavGridqtdrecebido_Enabled,(short)0,"text","1",(short)94,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,true,"","end",false,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+(edtavGridtotal_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // The total column formats AV47gridTotal with the same ten-digit integer picture.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridtotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47gridTotal), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridtotal_Enabled!=0) ? context.localUtil.Format( (decimal)(AV47gridTotal), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV47gridTotal), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,74);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridtotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGridtotal_Visible,edtavGridtotal_Enabled,(short)0,"text","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)0,true,"","end",false,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavGridstrtipodorravia_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // This text column passes AV19gridStrTipoDorravia unchanged, with a 40-character limit.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridstrtipodorravia_Internalname,(string)AV19gridStrTipoDorravia,"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,75);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavGridstrtipodorravia_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGridstrtipodorravia_Visible,edtavGridstrtipodorravia_Enabled,(short)0,"text","",(short)150,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,true,"","start",true,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+(edtavBtninformaciones_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // The information column is numbered 76 and rendered as a small 17px-wide clickable
         // field.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 76,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         // The link is cleared and sent to the client on every row before the column is added, so
         // no link from an earlier row carries over.
         edtavBtninformaciones_Link = "";
         AssignProp("", false, edtavBtninformaciones_Internalname, "Link", edtavBtninformaciones_Link, !bGXsfl_66_Refreshing);
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtninformaciones_Internalname,(string)AV60btnInformaciones,"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,76);\"","'"+""+"'"+",false,"+"'"+"EVBTNINFORMACIONES.CLICK."+sGXsfl_66_idx+"'",edtavBtninformaciones_Link,"","","",edtavBtninformaciones_Jsonclick,(short)5,"Attribute","",ROClassString,"","",edtavBtninformaciones_Visible,edtavBtninformaciones_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(short)5000,(short)0,(short)1,(short)66,(short)1,(short)-1,(short)-1,true,"","center",true,""});
         /* Div Control */
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+(edtavBtninformacionesexcel_Visible==0 ? "display:none;" : "")+"\">") ;
         }
         // The Excel column follows the same pattern, raising "EVBTNINFORMACIONESEXCEL.CLICK."
         // plus the row index. No link is assigned to it.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 77,'',false,'" + sGXsfl_66_idx + "',66)\"";
         ROClassString = "Attribute";
         /* Single line edit */
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtninformacionesexcel_Internalname,(string)AV63btnInformacionesExcel,"",TempTags+" onchange="+"\""+";gx.evt.onchange(this, event)\" "+" onblur="+"\""+";gx.evt.onblur(this,77);\"","'"+""+"'"+",false,"+"'"+"EVBTNINFORMACIONESEXCEL.CLICK."+sGXsfl_66_idx+"'","","","","",edtavBtninformacionesexcel_Jsonclick,(short)5,"Attribute","",ROClassString,"","",edtavBtninformacionesexcel_Visible,edtavBtninformacionesexcel_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(short)5000,(short)0,(short)1,(short)66,(short)1,(short)-1,(short)-1,true,"","start",true,""});
         // Runs after all columns are set and before the row is handed to the container.
         send_integrity_lvl_hashesIJ2( ) ;
         // The row is added only after every column property is filled in.
         GrddadosContainer.AddRow(GrddadosRow);
         // On the last page, the index wraps to 1 once the next value would pass the page size.
         // For example, with 10 records per page, index 10 goes to 1 and index 9 goes to 10.
         // Otherwise it simply adds 1.
         nGXsfl_66_idx = (((subGrddados_Islastpage==1)&&(nGXsfl_66_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_66_idx+1));
         // Rebuilds the padded text from the new index, e.g. 10 gives "0010", so both forms agree
         // again before the final call below.
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
         SubsflControlProps_662( ) ;
      }

   }

}
