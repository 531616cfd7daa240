/*
 * Builds one row of the Gridfila grid and sets the fixed internal names of the page's controls.
 * sendrow_1272 first refreshes the per-row control names through SubsflControlProps_1272 and calls
 * WBD50. Then, if the row fits on the current page, it picks a CSS line class from the grid's
 * background style and adds each column to a new GXWebRow in a fixed order. It appends the row to
 * GridfilaContainer and advances the shared row counter nGXsfl_127_idx and its padded text form
 * sGXsfl_127_idx. init_default_properties fills the *_Internalname fields with constant upper-case
 * names, and Form and the grid get their names there too.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pelnora119_new : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds one grid row from the current A* attribute values and AV* variables, then moves the
      /// row index on. Each call refreshes the control names before and after the row, so names
      /// built from sGXsfl_127_idx always carry the index of the row being written.
      /// </summary>
      protected void sendrow_1272( )
      {
         /* grid Row Start */
         SubsflControlProps_1272( ) ;
         // WBD50 runs on every call, before the paging check, so it runs even when no row is
         // emitted.
         WBD50( ) ;
         // A subGridfila_Rows of zero turns the page limit off. Otherwise the row is emitted only
         // while the index is within the page. With Recordsperpage 10, index 10 is emitted and
         // index 11 is skipped. The multiplications by 1 do not change either value.
         if ( ( subGridfila_Rows * 1 == 0 ) || ( nGXsfl_127_idx <= subGridfila_Recordsperpage( ) * 1 ) )
         {
            // Each emitted row gets a fresh GXWebRow tied to GridfilaContainer, and every
            // AddColumnProperties call below writes into it.
            this.GridfilaRow = GXWebRow.GetNew(context,this.GridfilaContainer);
            // The style codes 0 to 3 each set Backstyle and the line class. Any other code leaves
            // subGridfila_Backstyle, Backcolor and Linesclass as the previous row or call left
            // them.
            if ( subGridfila_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridfila_Backstyle = 0;
               // When subGridfila_Class is empty, Linesclass is not reassigned here, so it keeps
               // whatever value it already had.
               if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
               {
                  subGridfila_Linesclass = subGridfila_Class+"Odd";
               }
            }
            else if ( subGridfila_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridfila_Backstyle = 0;
               // The uniform style uses one colour for all rows, copied from
               // subGridfila_Allbackcolor.
               subGridfila_Backcolor = subGridfila_Allbackcolor;
               if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
               {
                  subGridfila_Linesclass = subGridfila_Class+"Uniform";
               }
            }
            else if ( subGridfila_Backcolorstyle == 2 )
            {
               /* Graphical alternate background/alternate style subfile background logic. */
               subGridfila_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
               {
                  subGridfila_Linesclass = subGridfila_Class+"Odd";
               }
               // The graphical alternate style clears the background colour and always uses the
               // Odd class, whatever the row index.
               subGridfila_Backcolor = 0;
            }
            else if ( subGridfila_Backcolorstyle == 3 )
            {
               /* Alternate background/alternate style subfile background logic. */
               subGridfila_Backstyle = 1;
               // Only style 3 alternates by row parity. Index 2 gets the "Even" suffix and index 3
               // gets "Odd". Both branches set the colour to 0, so only the class differs.
               if ( ( nGXsfl_127_idx % 2 ) == 0 )
               {
                  subGridfila_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
                  {
                     subGridfila_Linesclass = subGridfila_Class+"Even";
                  }
               }
               else
               {
                  subGridfila_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridfila_Class, "") != 0 )
                  {
                     subGridfila_Linesclass = subGridfila_Class+"Odd";
                  }
               }
            }
            /* Start of Columns property logic. */
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               // Raw HTML is written only when the container reports wrapped mode 1. The gxrow
               // attribute carries the zero-padded index, for example "0003".
               context.WriteHtmlText( "<tr "+" class=\""+subGridfila_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_127_idx+"\">") ;
            }
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               // This cell holds the selection checkbox and has empty alignment and style.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + ""+ "\"" + " style=\""+""+"\">") ;
            }
            /* Check box */
            ClassString = "";
            StyleString = "";
            // The checkbox value comes from AV21GrdSelecionado turned into text with BoolToStr.
            // StyleString and ClassString were cleared just above, so no style or class is carried
            // over.
            GridfilaRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavGrdselecionado_Internalname,StringUtil.BoolToStr( AV21GrdSelecionado),"","",(short)(-1),(short)(0),"true","",StyleString,ClassString,"",""});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The sequence number is passed twice: as plain digits from NToC (10 digits, no
            // decimals, with the leading blanks trimmed) and through the picture "ZZZZZZZZZ9".
            // With 42, the first gives "42" and the second pads it to ten characters. The column
            // uses the fixed "Attribute" class and not the row's line class.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFilSequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A846FilSequencial), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A846FilSequencial), "ZZZZZZZZZ9"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtFilSequencial_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)102,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)0,(bool)true,(String)"Codigo",(String)"right"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The series value is passed raw and also formatted with the "@!" picture, and that
            // formatted copy is right-trimmed.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFESerie_Internalname,(String)A27CFESerie,StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtCFESerie_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)29,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)(-1),(bool)true,(String)"Serie",(String)"left"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The CFE number follows the same pattern as the sequence with a 7-digit width. For
            // example, 123 gives "123" and a picture result of up to seven characters.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCFENumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")),context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtCFENumero_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)59,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)0,(bool)true,(String)"NroCFE",(String)"right"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left"+ "\"" + " style=\""+""+"\">") ;
            }
            // The focus handler is attached only when the company field is both enabled and
            // visible, and it passes the id 132 and the current row index. Otherwise TempTags is a
            // single space plus a space.
            TempTags = " " + ((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
            // Unlike the read-only attribute columns, this column takes the row's line class, so
            // it follows the Odd/Even/Uniform styling chosen above.
            ROClassString = subGridfila_Linesclass;
            // The onchange and onblur handlers depend on the same enabled-and-visible test.
            // Turning either flag off drops all three event hooks together.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdempresa_Internalname,(String)AV16GrdEmpresa,(String)"",(String)TempTags+((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdempresa_Enabled!=0)&&(edtavGrdempresa_Visible!=0) ? " onblur=\";gx.evt.onblur(this,132);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavGrdempresa_Jsonclick,(short)0,(String)subGridfila_Linesclass,(String)"",(String)ROClassString,(String)"",(short)(-1),(short)edtavGrdempresa_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)127,(short)0,(short)(-1),(short)(-1),(bool)true,(String)"RazaoSocial",(String)"left"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left"+ "\"" + " style=\""+""+"\">") ;
            }
            // The same event-hook pattern is used for the CFE type text variable, with id 133.
            TempTags = " " + ((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'" + sGXsfl_127_idx + "',127)\"" : " ");
            ROClassString = subGridfila_Linesclass;
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcfetipo_str_Internalname,(String)AV22GrdCFEtipo_Str,(String)"",(String)TempTags+((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcfetipo_str_Enabled!=0)&&(edtavGrdcfetipo_str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,133);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtavGrdcfetipo_str_Jsonclick,(short)0,(String)subGridfila_Linesclass,(String)"",(String)ROClassString,(String)"",(short)(-1),(short)edtavGrdcfetipo_str_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)127,(short)0,(short)(-1),(short)(-1),(bool)true,(String)"",(String)"left"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left"+ "\"" + " style=\""+""+"\">") ;
            }
            // The status combo items are loaded only for the first row and only during an Ajax
            // call. Later rows reuse the same cmbFilStatus object with the items it already holds.
            if ( ( nGXsfl_127_idx == 1 ) && ( isAjaxCallMode( ) ) )
            {
               // The combo name carries the row suffix, for example "FILSTATUS_0001" for the first
               // row.
               GXCCtl = "FILSTATUS_" + sGXsfl_127_idx;
               cmbFilStatus.Name = GXCCtl;
               cmbFilStatus.WebTags = "";
               cmbFilStatus.addItem("N", "No procesado", 0);
               cmbFilStatus.addItem("E", "En proceso", 0);
               cmbFilStatus.addItem("C", "Completado", 0);
               cmbFilStatus.addItem("R", "Error", 0);
               if ( cmbFilStatus.ItemCount > 0 )
               {
                  // Once items exist, the stored status is passed through the combo's
                  // getValidValue and the result is written back before it is shown.
                  A848FilStatus = cmbFilStatus.getValidValue(A848FilStatus);
               }
            }
            // The status column is added with the right-trimmed code, and the combo is passed as
            // "svchar" data.
            GridfilaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFilStatus,(String)cmbFilStatus_Internalname,StringUtil.RTrim( A848FilStatus),(short)1,(String)cmbFilStatus_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)198,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)(true)});
            // CurrentValue is set after the column is added, and the item list is then pushed into
            // the Ajax response under the "Values" property for the combo's internal name.
            cmbFilStatus.CurrentValue = StringUtil.RTrim( A848FilStatus);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFilStatus_Internalname, "Values", cmbFilStatus.ToJavascriptSource());
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            if ( ( nGXsfl_127_idx == 1 ) && ( isAjaxCallMode( ) ) )
            {
               GXCCtl = "FILTIPOTAREFA_" + sGXsfl_127_idx;
               cmbFilTipoTarefa.Name = GXCCtl;
               cmbFilTipoTarefa.WebTags = "";
               cmbFilTipoTarefa.addItem("1", "Envío de notificaciones", 0);
               cmbFilTipoTarefa.addItem("2", "Comunicación entre empresas", 0);
               cmbFilTipoTarefa.addItem("3", "Impresión del CFE", 0);
               cmbFilTipoTarefa.addItem("4", "Envío de la anulación", 0);
               cmbFilTipoTarefa.addItem("5", "Impresión Distribuida de CFE", 0);
               cmbFilTipoTarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
               cmbFilTipoTarefa.addItem("7", "Envío del acuse de recibo", 0);
               cmbFilTipoTarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
               cmbFilTipoTarefa.addItem("9", "Exportación de Reporte Diário", 0);
               cmbFilTipoTarefa.addItem("10", "Importación de Reporte Diario", 0);
               cmbFilTipoTarefa.addItem("11", "Exportación de CFE Recibidos", 0);
               cmbFilTipoTarefa.addItem("12", "Importación de CFE Recibidos", 0);
               if ( cmbFilTipoTarefa.ItemCount > 0 )
               {
                  // The task type is a short, so it goes out to text (Str with width 4, then
                  // trimmed), through getValidValue, and back with Val using "." as the decimal
                  // point. A stored 3 goes out as "3" and returns as 3.
                  A847FilTipoTarefa = (short)(NumberUtil.Val( cmbFilTipoTarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0))), "."));
               }
            }
            // The task type combo is declared as "int" data, but it receives the same trimmed text
            // form of the number.
            GridfilaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFilTipoTarefa,(String)cmbFilTipoTarefa_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0)),(short)1,(String)cmbFilTipoTarefa_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)258,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(bool)(true)});
            cmbFilTipoTarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0));
            // As with status, the task type item list is sent to the Ajax response after the
            // current value is set.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFilTipoTarefa_Internalname, "Values", cmbFilTipoTarefa.ToJavascriptSource());
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The creation timestamp is formatted with the "99/99/99 99:99:99" picture for both
            // the value and its display copy.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFilFchHorCreacion_Internalname,context.localUtil.Format(A1325FilFchHorCreacion, "99/99/99 99:99:99"),context.localUtil.Format( A1325FilFchHorCreacion, "99/99/99 99:99:99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtFilFchHorCreacion_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)136,(String)"px",(short)17,(String)"px",(short)17,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)0,(bool)true,(String)"",(String)"right"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The execution timestamp uses the same picture as the creation timestamp.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFilFchHorEjecucion_Internalname,context.localUtil.Format(A1326FilFchHorEjecucion, "99/99/99 99:99:99"),context.localUtil.Format( A1326FilFchHorEjecucion, "99/99/99 99:99:99"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtFilFchHorEjecucion_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)129,(String)"px",(short)17,(String)"px",(short)17,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)0,(bool)true,(String)"",(String)"right"});
            if ( GridfilaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right"+ "\"" + " style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The company code column uses the 10-digit pattern of the sequence column.
            GridfilaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"),(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtEmpCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(short)(-1),(short)(0),(short)(0),(String)"text",(String)"",(short)122,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)127,(short)1,(short)(-1),(short)0,(bool)true,(String)"Codigo",(String)"right"});
            // The row joins the container only after all columns are added, so the column order
            // above is the display order.
            GridfilaContainer.AddRow(GridfilaRow);
            // On the last page, moving past Recordsperpage wraps the index back to 1. With
            // Recordsperpage 10 and index 10 it becomes 1, and on other pages it becomes 11.
            nGXsfl_127_idx = (short)(((subGridfila_Islastpage==1)&&(nGXsfl_127_idx+1>subGridfila_Recordsperpage( ))) ? 1 : nGXsfl_127_idx+1);
            // The text index is left-padded with zeros to four characters, so 7 becomes "0007".
            // This matches the suffix used in the control names and the gxrow attribute.
            sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_127_idx), 4, 0)), 4, "0");
            // The control properties are refreshed again so the per-row names already match the
            // new index when the next row is written.
            SubsflControlProps_1272( ) ;
         }
         /* End function sendrow_1272 */
      }

      /// <summary>
      /// Gives every label, table, section, button, filter field and pagination control a constant
      /// upper-case internal name. Names starting with "v" belong to variable-bound fields.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbcabecalho1_Internalname = "TXBCABECALHO1";
         divSection1_Internalname = "SECTION1";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavFiltro_filsequencial_Internalname = "vFILTRO_FILSEQUENCIAL";
         cmbavFiltro_filtipotarefa_Internalname = "vFILTRO_FILTIPOTAREFA";
         cmbavFiltro_filstatus_Internalname = "vFILTRO_FILSTATUS";
         edtavFiltro_empruc_Internalname = "vFILTRO_EMPRUC";
         edtavFiltro_empcodigo_Internalname = "vFILTRO_EMPCODIGO";
         cmbavCombo_empcodigo_Internalname = "vCOMBO_EMPCODIGO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavFiltro_cfetipo_Internalname = "vFILTRO_CFETIPO";
         edtavFiltro_cfeserie_Internalname = "vFILTRO_CFESERIE";
         edtavFiltro_cfenumero_Internalname = "vFILTRO_CFENUMERO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavFiltro_tipodata_Internalname = "vFILTRO_TIPODATA";
         edtavFiltro_dataini_Internalname = "vFILTRO_DATAINI";
         edtavFiltro_datafim_Internalname = "vFILTRO_DATAFIM";
         tblTable3_Internalname = "TABLE3";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavUpdfilstatus_Internalname = "vUPDFILSTATUS";
         bttButton2_Internalname = "BUTTON2";
         tblTable2_Internalname = "TABLE2";
         divSection4_Internalname = "SECTION4";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection5_Internalname = "SECTION5";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable7_Internalname = "TABLE7";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable8_Internalname = "TABLE8";
         divSection3_Internalname = "SECTION3";
         tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO";
         divDivpaginacao_Internalname = "DIVPAGINACAO";
         tblTblconteudo_Internalname = "TBLCONTEUDO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         // div_Internalname is the only name set to an empty string.
         div_Internalname = "";
         Form.Internalname = "FORM";
         // The grid's own name is set last, after the form.
         subGridfila_Internalname = "GRIDFILA";
      }
   }
}
