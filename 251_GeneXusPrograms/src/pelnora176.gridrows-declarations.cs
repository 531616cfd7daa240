/*
 * Renders one row of the data grid and fills the page's combo boxes with their items. sendrow_912
 * picks the row's CSS class from the background style and writes raw table markup when the
 * container is wrapped. It adds each edit and combo column to a new row, appends the row to the
 * container, and then advances the shared row counter nGXsfl_91_idx and its padded text form
 * sGXsfl_91_idx. init_web_controls loads the filter combos, the per-row combos and the page-size
 * combo, and snaps each bound variable to a value the combo accepts. The per-row combos are named
 * from the current row suffix, so that suffix must already be set when either method runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pelnora176 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_912( )
      {
         // Pads the row index to four digits, for example 7 becomes "0007". This suffix keeps the
         // control names of each row apart and is written into the row's gxrow attribute.
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
         // Control internal names are rebuilt for this suffix before any column below uses them.
         SubsflControlProps_912( ) ;
         WBHP0( ) ;
         // The fresh row object collects every column added below and is appended to the container
         // only near the end of the method.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Background styles 0 to 3 set the backstyle, the backcolor and the suffix added to the
         // class name. When subGrddados_Class is empty, Linesclass is left as it was.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrddados_Backstyle = 0;
            subGrddados_Backcolor = subGrddados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Uniform";
            }
         }
         else if ( subGrddados_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrddados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
            subGrddados_Backcolor = 0;
         }
         else if ( subGrddados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrddados_Backstyle = 1;
            // Report style alternates by parity: row 2 gets the "Even" suffix and row 3 gets
            // "Odd". The backcolor is 0 in both cases.
            if ( ((int)((nGXsfl_91_idx) % (2))) == 0 )
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Even";
               }
            }
            else
            {
               subGrddados_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
         }
         // The opening tr tag, with the line class and the padded row index, is written only when
         // the container reports wrapped mode.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_91_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         // The onfocus handler carries the row suffix and grid number 91, so client events can
         // tell which row fired. The same TempTags value feeds the onchange and onblur tags of the
         // next column.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ROClassString = "Attribute";
         // The first column is an edit field whose enabled flag comes from edtavAlterar_Enabled.
         // Its blur handler reports control number 92.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAlterar_Internalname,(String)AV5Alterar,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,92);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavAlterar_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAlterar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)2,(short)91,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The email column passes 0 where the other columns pass an Enabled field, and it
         // attaches no focus or change handlers.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridblkemail_Internalname,(String)AV34gridBlkEmail,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridblkemail_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         // TempTags is rebuilt for the date column with control number 94, so the earlier column's
         // handler does not leak into this one.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_91_idx+"',91)\"";
         ROClassString = "Attribute";
         // The date column gets the raw text from TToC and a display string formatted as "99/99/99
         // 99:99:99". Its onchange and onblur run client date validation in DMY order before the
         // generic event.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridblkfecharegistro_Internalname,context.localUtil.TToC( AV50gridBlkFechaRegistro, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV50gridBlkFechaRegistro, "99/99/99 99:99:99"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+""+";gx.evt.onblur(this,94);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridblkfecharegistro_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavGridblkfecharegistro_Enabled,(short)0,(String)"text",(String)"",(short)129,(String)"px",(short)17,(String)"px",(short)17,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         // In an Ajax callback the shared combo is filled only while it is still empty, and it is
         // renamed for this row's suffix. Existing items are not added a second time.
         if ( ( cmbavGridblktipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDBLKTIPO_" + sGXsfl_91_idx;
            cmbavGridblktipo.Name = GXCCtl;
            cmbavGridblktipo.WebTags = "";
            cmbavGridblktipo.addItem("1", "Undetermined", 0);
            cmbavGridblktipo.addItem("2", "Permanent", 0);
            cmbavGridblktipo.addItem("3", "Transient", 0);
            if ( cmbavGridblktipo.ItemCount > 0 )
            {
               // The short is written as a one-digit string, checked against the items, parsed
               // back and rounded to even. For example, 2 becomes "2", matches an item, and
               // returns as 2.
               AV35gridBlkTipo = (short)(Math.Round(NumberUtil.Val( cmbavGridblktipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35gridBlkTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The combo column receives its current value as a trimmed one-digit string with data
         // type "int".
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridblktipo,(String)cmbavGridblktipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV35gridBlkTipo), 1, 0)),(short)1,(String)cmbavGridblktipo_Jsonclick,(short)0,"'',false,''","int","",(short)-1,(short)0,(short)0,(short)0,(short)112,"px",(short)0,"px","","Attribute","","","","",(bool)true,(short)1});
         // CurrentValue is set after the column is added, and the item list is then sent to the
         // client as the "Values" property. The last argument is false while bGXsfl_91_Refreshing
         // is set.
         cmbavGridblktipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35gridBlkTipo), 1, 0));
         AssignProp("", false, cmbavGridblktipo_Internalname, "Values", (String)(cmbavGridblktipo.ToJavascriptSource()), !bGXsfl_91_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         // Estado follows the same fill-once-per-callback pattern, using the string values "B" and
         // "D".
         if ( ( cmbavGridblkestado.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDBLKESTADO_" + sGXsfl_91_idx;
            cmbavGridblkestado.Name = GXCCtl;
            cmbavGridblkestado.WebTags = "";
            cmbavGridblkestado.addItem("B", "Bloqueado", 0);
            cmbavGridblkestado.addItem("D", "Desbloqueado", 0);
            if ( cmbavGridblkestado.ItemCount > 0 )
            {
               AV36gridBlkEstado = cmbavGridblkestado.getValidValue(AV36gridBlkEstado);
            }
         }
         // Estado is the only combo given an inline style, a text colour built from its ForeColor.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridblkestado,(String)cmbavGridblkestado_Internalname,StringUtil.RTrim( AV36gridBlkEstado),(short)1,(String)cmbavGridblkestado_Jsonclick,(short)0,"'',false,''","svchar","",(short)-1,(short)0,(short)0,(short)0,(short)112,"px",(short)0,"px","color:"+context.BuildHTMLColor( cmbavGridblkestado.ForeColor)+";","Attribute","","","","",(bool)true,(short)1});
         cmbavGridblkestado.CurrentValue = StringUtil.RTrim( AV36gridBlkEstado);
         AssignProp("", false, cmbavGridblkestado_Internalname, "Values", (String)(cmbavGridblkestado.ToJavascriptSource()), !bGXsfl_91_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         // The whitelist combo repeats the pattern with the values "S" and "N".
         if ( ( cmbavGridblkwhitelist.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vGRIDBLKWHITELIST_" + sGXsfl_91_idx;
            cmbavGridblkwhitelist.Name = GXCCtl;
            cmbavGridblkwhitelist.WebTags = "";
            cmbavGridblkwhitelist.addItem("S", "Sí", 0);
            cmbavGridblkwhitelist.addItem("N", "No", 0);
            if ( cmbavGridblkwhitelist.ItemCount > 0 )
            {
               AV47gridBlkWhiteList = cmbavGridblkwhitelist.getValidValue(AV47gridBlkWhiteList);
            }
         }
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridblkwhitelist,(String)cmbavGridblkwhitelist_Internalname,StringUtil.RTrim( AV47gridBlkWhiteList),(short)1,(String)cmbavGridblkwhitelist_Jsonclick,(short)0,"'',false,''","svchar","",(short)-1,(short)0,(short)0,(short)0,(short)67,"px",(short)0,"px","","Attribute","","","","",(bool)true,(short)1});
         cmbavGridblkwhitelist.CurrentValue = StringUtil.RTrim( AV47gridBlkWhiteList);
         AssignProp("", false, cmbavGridblkwhitelist_Internalname, "Values", (String)(cmbavGridblkwhitelist.ToJavascriptSource()), !bGXsfl_91_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The count column's raw value comes from NToC with up to 10 digits and a "," separator.
         // Its display uses the mask "ZZZZZZZZZ9", which blanks leading zeros but keeps one digit:
         // 42 shows as "42" and 0 shows as "0". The tags request a numeric keypad.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridblkcantbloqueos_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37gridBlkCantBloqueos), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37gridBlkCantBloqueos), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridblkcantbloqueos_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)86,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The last column binds AV44Hist with enabled passed as 0.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHist_Internalname,(String)AV44Hist,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavHist_Jsonclick,(short)0,"Attribute","",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)2,(short)91,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         // Integrity hashes for the row are emitted before the row joins the container.
         send_integrity_lvl_hashesHP2( ) ;
         GrddadosContainer.AddRow(GrddadosRow);
         // This call only loads the site key into GXKey.
         sendsecurityrow_912( ) ;
         // On the last page the counter wraps to 1 once the next index would pass the records per
         // page. With 10 per page, index 10 moves to 1; otherwise it moves to 11. The padded text
         // and the control names are refreshed so the next call uses the new suffix.
         nGXsfl_91_idx = (((subGrddados_Islastpage==1)&&(nGXsfl_91_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_91_idx+1);
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
         SubsflControlProps_912( ) ;
      }

      protected void sendsecurityrow_912( )
      {
         // GXKey is overwritten with the site key on every row.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Fills each combo with its items and snaps the bound variables to a value the combo
      /// accepts. For the filter and page-size combos it also pushes that value to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         // Unlike the grid combos, the filter combos begin with a blank item ("0" for tipo, "" for
         // estado and whitelist). That gives an unset variable a matching entry.
         cmbavFilblktipo.Name = "vFILBLKTIPO";
         cmbavFilblktipo.WebTags = "";
         // Str of 0 with width 1, once trimmed, yields "0", which matches the default of a short.
         cmbavFilblktipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavFilblktipo.addItem("1", "Undetermined", 0);
         cmbavFilblktipo.addItem("2", "Permanent", 0);
         cmbavFilblktipo.addItem("3", "Transient", 0);
         if ( cmbavFilblktipo.ItemCount > 0 )
         {
            // Same round trip as the grid tipo value: written as one digit, checked against the
            // items, then parsed and rounded back.
            AV31filBlkTipo = (short)(Math.Round(NumberUtil.Val( cmbavFilblktipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31filBlkTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // AssignAttri sends the snapped filter value to the client. The grid variables further
            // down are snapped but not assigned this way.
            AssignAttri("", false, "AV31filBlkTipo", StringUtil.Str( (decimal)(AV31filBlkTipo), 1, 0));
         }
         cmbavFilblkestado.Name = "vFILBLKESTADO";
         cmbavFilblkestado.WebTags = "";
         cmbavFilblkestado.addItem("", "", 0);
         cmbavFilblkestado.addItem("B", "Bloqueado", 0);
         cmbavFilblkestado.addItem("D", "Desbloqueado", 0);
         if ( cmbavFilblkestado.ItemCount > 0 )
         {
            // Estado is a string, so getValidValue is applied to it directly, with no numeric
            // conversion.
            AV32filBlkEstado = cmbavFilblkestado.getValidValue(AV32filBlkEstado);
            AssignAttri("", false, "AV32filBlkEstado", AV32filBlkEstado);
         }
         cmbavFilblkwhitelist.Name = "vFILBLKWHITELIST";
         cmbavFilblkwhitelist.WebTags = "";
         cmbavFilblkwhitelist.addItem("", "", 0);
         cmbavFilblkwhitelist.addItem("S", "Sí", 0);
         cmbavFilblkwhitelist.addItem("N", "No", 0);
         if ( cmbavFilblkwhitelist.ItemCount > 0 )
         {
            AV48FilBlkWhiteList = cmbavFilblkwhitelist.getValidValue(AV48FilBlkWhiteList);
            AssignAttri("", false, "AV48FilBlkWhiteList", AV48FilBlkWhiteList);
         }
         // Grid combos take the current row suffix in their names. This makes the value of
         // sGXsfl_91_idx at call time part of the result.
         GXCCtl = "vGRIDBLKTIPO_" + sGXsfl_91_idx;
         cmbavGridblktipo.Name = GXCCtl;
         cmbavGridblktipo.WebTags = "";
         // These items match the ones sendrow_912 adds during Ajax callbacks, so both paths offer
         // the same choices.
         cmbavGridblktipo.addItem("1", "Undetermined", 0);
         cmbavGridblktipo.addItem("2", "Permanent", 0);
         cmbavGridblktipo.addItem("3", "Transient", 0);
         if ( cmbavGridblktipo.ItemCount > 0 )
         {
            AV35gridBlkTipo = (short)(Math.Round(NumberUtil.Val( cmbavGridblktipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35gridBlkTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vGRIDBLKESTADO_" + sGXsfl_91_idx;
         cmbavGridblkestado.Name = GXCCtl;
         cmbavGridblkestado.WebTags = "";
         cmbavGridblkestado.addItem("B", "Bloqueado", 0);
         cmbavGridblkestado.addItem("D", "Desbloqueado", 0);
         if ( cmbavGridblkestado.ItemCount > 0 )
         {
            AV36gridBlkEstado = cmbavGridblkestado.getValidValue(AV36gridBlkEstado);
         }
         GXCCtl = "vGRIDBLKWHITELIST_" + sGXsfl_91_idx;
         cmbavGridblkwhitelist.Name = GXCCtl;
         cmbavGridblkwhitelist.WebTags = "";
         cmbavGridblkwhitelist.addItem("S", "Sí", 0);
         cmbavGridblkwhitelist.addItem("N", "No", 0);
         if ( cmbavGridblkwhitelist.ItemCount > 0 )
         {
            AV47gridBlkWhiteList = cmbavGridblkwhitelist.getValidValue(AV47gridBlkWhiteList);
         }
         // The page-size combo offers a fixed set of 5 to 100 rows.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // AV14Mostrando2 is written with width 3, which fits the largest choice, 100, before
            // it is checked and parsed back.
            AV14Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         }
         // No items are added to this combo here, so the block below runs only if the combo
         // already holds items.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The current page is written with width 4 for the check. After parsing it back, it is
            // assigned to the client as left-trimmed text.
            AV19PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
      }

   }
}
