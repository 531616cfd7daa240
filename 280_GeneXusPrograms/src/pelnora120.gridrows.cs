/*
 * Renders one row of the Grdcfe grid into its container. It checks that the current row index
 * still fits on the page, then picks a CSS line class from the grid's back-color style. It then
 * adds each column's properties to a new GXWebRow: a selection checkbox, editable variable
 * columns, read-only attribute columns, and hidden combo boxes. When the container is wrapped, it
 * also writes raw table markup before each cell. The shared row index nGXsfl_104_idx and its
 * four-digit text form sGXsfl_104_idx suffix every control name and event string. The method
 * advances both at the end, so consecutive calls fill consecutive rows.
 */
using System;
using System.Web;
using System.Transactions;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Reorganization;
using GeneXus.Artech.Notifications;
using GeneXus.Data.NTier;
using GeneXus.Data.NTierAdapters;
using GeneXus.WebControls;
using GeneXus.Storage;
using GeneXus.Management;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends a single grid row from the values currently held in the A* attribute
      /// fields and the AV* variables, which must already hold this row's record. It returns
      /// nothing; its effects are the row added to GrdcfeContainer, some raw HTML written to the
      /// context, and the advanced row index.
      /// </summary>
      protected void sendrow_1042( )
      {
         // Runs before the page-size guard, so per-row control setup happens for the current index
         // even when the row ends up not being rendered.
         SubsflControlProps_1042( ) ;
         // Also runs unconditionally, ahead of the guard below.
         WBD60( ) ;
         // A Rows value of zero means no page limit, so every row is rendered. Otherwise only
         // indexes up to the page size pass. For example, with 10 records per page, index 10 is
         // rendered and index 11 is skipped entirely, including the index advance at the end.
         if ( ( subGrdcfe_Rows == 0 ) || ( nGXsfl_104_idx <= subGrdcfe_fnc_Recordsperpage( ) ) )
         {
            // A fresh row object is created for each call; all AddColumnProperties calls below
            // target it until it is handed to the container.
            GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
            // Chooses a background mode and line class suffix from the style code 0 to 3. When
            // subGrdcfe_Class is empty, no branch touches subGrdcfe_Linesclass, so it keeps
            // whatever value it had before. Style codes outside 0 to 3 leave both the back style
            // and the line class unchanged.
            if ( subGrdcfe_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrdcfe_Backstyle = 0;
               // Only a non-empty base class gets a suffix; for example, base "Grid" yields
               // "GridOdd" for every row in this mode.
               if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
               {
                  subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
               }
            }
            else if ( subGrdcfe_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrdcfe_Backstyle = 0;
               // Uniform mode copies the grid-wide colour onto each row, so all rows share one
               // background.
               subGrdcfe_Backcolor = subGrdcfe_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
               {
                  subGrdcfe_Linesclass = subGrdcfe_Class+"Uniform";
               }
            }
            else if ( subGrdcfe_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrdcfe_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
               {
                  subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
               }
               // Header mode clears the explicit row colour and relies on the "Odd" line class for
               // styling.
               subGrdcfe_Backcolor = 0;
            }
            else if ( subGrdcfe_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrdcfe_Backstyle = 1;
               // Report mode alternates classes by row parity. The colour is zero in both
               // branches, so only the suffix differs. For example, index 2 gives "Even" and index
               // 3 gives "Odd".
               if ( (int)((nGXsfl_104_idx) % (2)) == 0 )
               {
                  subGrdcfe_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
                  {
                     subGrdcfe_Linesclass = subGrdcfe_Class+"Even";
                  }
               }
               else
               {
                  subGrdcfe_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
                  {
                     subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
                  }
               }
            }
            // Raw markup is written only in wrapped mode; otherwise the cell layout comes solely
            // from the column properties added to the row object.
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the padded row index, for example "0003", tying the
               // table row to the controls whose names share that suffix.
               context.WriteHtmlText( "<tr "+" class=\""+subGrdcfe_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_104_idx+"\">") ;
            }
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
            }
            // The focus handler is attached only when the checkbox is both enabled and visible.
            // The numbers 105 and 104 passed to the client script identify this column and the
            // grid, and they match the values used by the click and blur handlers below.
            TempTags = " " + ((chkavIscfeselecionado.Enabled!=0&&chkavIscfeselecionado.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 105,'',false,'" + sGXsfl_104_idx + "',104)\"" : " ");
            ClassString = "";
            StyleString = "";
            // Each row gets its own checkbox name by appending the padded index, for example
            // "vISCFESELECIONADO_0003", so posted values can be matched back to their row.
            GXCCtl = "vISCFESELECIONADO_" + sGXsfl_104_idx ;
            chkavIscfeselecionado.Name = GXCCtl;
            chkavIscfeselecionado.WebTags = "";
            chkavIscfeselecionado.Caption = "";
            chkavIscfeselecionado.CheckedValue = "false";
            // Round-trips the boolean through its string form, so the value written below is
            // exactly what StrToBool produces from BoolToStr.
            AV21isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV21isCFESelecionado));
            // The click handler toggles between the strings 'true' and 'false' and then fires
            // onchange. Blur is attached only under the same enabled-and-visible condition used
            // for focus.
            GrdcfeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(System.String)(chkavIscfeselecionado_Internalname),StringUtil.BoolToStr( AV21isCFESelecionado),(System.String)"",(System.String)"",(short)-1,chkavIscfeselecionado.Enabled,(System.String)"true",(System.String)"",(System.String)StyleString,(System.String)ClassString,(System.String)"",(System.String)"",TempTags+" onclick=\"gx.fn.checkboxClick(105, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavIscfeselecionado.Enabled!=0)&&(chkavIscfeselecionado.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,105);\"" : " ")});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // A read-only attribute column with enabled flag 0, so it gets no focus or change
            // handlers. The raw value is the number as text with no thousands separator, for
            // example 42 becomes "42", and the formatted value uses the ten-digit picture. The
            // click event string ends with the row index, routing a click to the DETALHESEMAIL
            // event for this specific row.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtFilSequencial_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A846FilSequencial), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A846FilSequencial), "ZZZZZZZZZ9"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtFilSequencial_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"number",(System.String)"1",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)10,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)0,(bool)true,(System.String)"Codigo",(System.String)"right",(bool)false,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            // Same focus pattern as the checkbox, here for column 107. Each editable variable
            // column below repeats it with its own column number, 108, 109 and 110.
            TempTags = " " + ((edtavGrdempresa_Enabled!=0&&edtavGrdempresa_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 107,'',false,'" + sGXsfl_104_idx + "',104)\"" : " ");
            ROClassString = "";
            // Unlike the attribute columns, this variable column passes its runtime enabled flag
            // and carries onchange and onblur handlers, so the user's edits raise client events.
            // The value is passed as-is with no separate formatted text.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtavGrdempresa_Internalname),(System.String)(AV62GrdEmpresa),(System.String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGrdempresa_Enabled!=0&&edtavGrdempresa_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,107);\"" : " "),(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtavGrdempresa_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)edtavGrdempresa_Enabled,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)100,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavGrdfiltipotarefa_Enabled!=0&&edtavGrdfiltipotarefa_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 108,'',false,'" + sGXsfl_104_idx + "',104)\"" : " ");
            ROClassString = "";
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtavGrdfiltipotarefa_Internalname),(System.String)(AV98GrdFilTipoTarefa),(System.String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGrdfiltipotarefa_Enabled!=0&&edtavGrdfiltipotarefa_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,108);\"" : " "),(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtavGrdfiltipotarefa_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)edtavGrdfiltipotarefa_Enabled,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)50,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavGrdfilstatus_Enabled!=0&&edtavGrdfilstatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 109,'',false,'" + sGXsfl_104_idx + "',104)\"" : " ");
            ROClassString = "";
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtavGrdfilstatus_Internalname),(System.String)(AV99GrdFilStatus),(System.String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGrdfilstatus_Enabled!=0&&edtavGrdfilstatus_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,109);\"" : " "),(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtavGrdfilstatus_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)edtavGrdfilstatus_Enabled,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)40,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            TempTags = " " + ((edtavGrdcfetipo_Enabled!=0&&edtavGrdcfetipo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 110,'',false,'" + sGXsfl_104_idx + "',104)\"" : " ");
            ROClassString = "";
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtavGrdcfetipo_Internalname),(System.String)(AV96GrdCFETipo),(System.String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGrdcfetipo_Enabled!=0&&edtavGrdcfetipo_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,110);\"" : " "),(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtavGrdcfetipo_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)edtavGrdcfetipo_Enabled,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)100,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // The series attribute supplies a raw value plus a right-trimmed formatted value, and
            // its column is read-only with the same per-row DETALHESEMAIL click routing.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtCFESerie_Internalname),(System.String)(A27CFESerie),StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtCFESerie_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)2,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"Serie",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // Numeric column with a seven-character width and picture; the raw text again has no
            // group separators.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtCFENumero_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")),context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtCFENumero_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"number",(System.String)"1",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)7,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)0,(bool)true,(System.String)"NroCFE",(System.String)"right",(bool)false,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // The creation timestamp is sent both as converted date-time text and as text
            // formatted with the two-digit date and time picture shown.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtFilFchHorCreacion_Internalname),context.localUtil.TToC( A1325FilFchHorCreacion, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A1325FilFchHorCreacion, "99/99/99 99:99:99"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtFilFchHorCreacion_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)17,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)0,(bool)true,(System.String)"",(System.String)"right",(bool)false,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtFilEnvIntentos_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A1567FilEnvIntentos), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A1567FilEnvIntentos), "ZZZZZZZZZ9"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHESEMAIL\\'."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtFilEnvIntentos_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"number",(System.String)"1",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)10,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)0,(bool)true,(System.String)"",(System.String)"right",(bool)false,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // This is the only visible column whose click is routed to the ENTER event instead of
            // DETALHESEMAIL, still suffixed with the row index.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtFilFchHorEjecucion_Internalname),context.localUtil.TToC( A1326FilFchHorEjecucion, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( A1326FilFchHorEjecucion, "99/99/99 99:99:99"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"'"+"EENTER."+sGXsfl_104_idx+"'",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtFilFchHorEjecucion_Jsonclick,(short)5,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)-1,(short)0,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)17,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)0,(bool)true,(System.String)"",(System.String)"right",(bool)false,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // From here on the cells are hidden with display:none; their values still travel
               // with the row.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            // The fixed item list is loaded only when the combo is still empty and the request is
            // an Ajax callback. Otherwise the existing items are kept, so rows after the first
            // reuse the same list.
            if ( ( cmbFilTipoTarefa.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "FILTIPOTAREFA_" + sGXsfl_104_idx ;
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
               cmbFilTipoTarefa.addItem("13", "Informe de CFE Recibidos", 0);
               cmbFilTipoTarefa.addItem("14", "Informe de CFE Bloqueados", 0);
               cmbFilTipoTarefa.addItem("15", "Informe de Emitidos con e-mail receptor no válido", 0);
               if ( cmbFilTipoTarefa.ItemCount > 0 )
               {
                  // Right after loading, the current numeric value is converted to trimmed text,
                  // for example 3 becomes "3". It is passed through getValidValue and parsed back
                  // to a short, so the stored value is aligned with the item list.
                  A847FilTipoTarefa = (short)(NumberUtil.Val( cmbFilTipoTarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0))), "."));
               }
            }
            // The combo is added with the trimmed text of the current value; its click is routed
            // to the FILTIPOTAREFA.CLICK event for this row.
            GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFilTipoTarefa,(System.String)cmbFilTipoTarefa_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0)),(short)1,(System.String)cmbFilTipoTarefa_Jsonclick,(short)5,(System.String)"'"+""+"'"+",false,"+"'"+"EFILTIPOTAREFA.CLICK."+sGXsfl_104_idx+"'",(System.String)"int",(System.String)"",(short)0,(short)0,(short)0,(short)0,(short)0,(System.String)"px",(short)0,(System.String)"px",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(bool)true});
            // The current value is set after the column is added, so the combo object reflects
            // this row's value when its items are serialized next.
            cmbFilTipoTarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0));
            // Publishes the combo's item list to the client; the last argument is true only when
            // the grid is not being refreshed.
            AssignProp("", false, cmbFilTipoTarefa_Internalname, "Values", cmbFilTipoTarefa.ToJavascriptSource(), !bGXsfl_104_Refreshing);
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
            }
            // Same lazy-load rule as above, applied to the status combo with its four string
            // codes.
            if ( ( cmbFilStatus.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "FILSTATUS_" + sGXsfl_104_idx ;
               cmbFilStatus.Name = GXCCtl;
               cmbFilStatus.WebTags = "";
               cmbFilStatus.addItem("N", "No procesado", 0);
               cmbFilStatus.addItem("E", "En proceso", 0);
               cmbFilStatus.addItem("C", "Completado", 0);
               cmbFilStatus.addItem("R", "Error", 0);
               if ( cmbFilStatus.ItemCount > 0 )
               {
                  // Status is already a string, so it goes through getValidValue directly without
                  // the number-to-text conversion the numeric combos need.
                  A848FilStatus = cmbFilStatus.getValidValue(A848FilStatus);
               }
            }
            // The status combo passes an empty event name, so clicking it raises no row event.
            GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFilStatus,(System.String)cmbFilStatus_Internalname,StringUtil.RTrim( A848FilStatus),(short)1,(System.String)cmbFilStatus_Jsonclick,(short)0,(System.String)"'"+""+"'"+",false,"+"''",(System.String)"svchar",(System.String)"",(short)0,(short)0,(short)0,(short)0,(short)0,(System.String)"px",(short)0,(System.String)"px",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(bool)true});
            cmbFilStatus.CurrentValue = StringUtil.RTrim( A848FilStatus);
            AssignProp("", false, cmbFilStatus_Internalname, "Values", cmbFilStatus.ToJavascriptSource(), !bGXsfl_104_Refreshing);
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            // Same lazy-load rule again for the document type combo, whose codes are three-digit
            // numbers and are not added in numeric order.
            if ( ( cmbCFEtipo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CFETIPO_" + sGXsfl_104_idx ;
               cmbCFEtipo.Name = GXCCtl;
               cmbCFEtipo.WebTags = "";
               cmbCFEtipo.addItem("101", "e-Ticket", 0);
               cmbCFEtipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
               cmbCFEtipo.addItem("103", "Nota de Débito de e-Ticket", 0);
               cmbCFEtipo.addItem("111", "e-Factura", 0);
               cmbCFEtipo.addItem("112", "Nota de Crédito de e-Factura", 0);
               cmbCFEtipo.addItem("113", "Nota de Débito de e-Factura", 0);
               cmbCFEtipo.addItem("151", "e-Boleta", 0);
               cmbCFEtipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
               cmbCFEtipo.addItem("153", "Nota de Débito de e-Boleta", 0);
               cmbCFEtipo.addItem("181", "e-Remito", 0);
               cmbCFEtipo.addItem("182", "e-Resguardo", 0);
               cmbCFEtipo.addItem("121", "e-Factura de Exportación", 0);
               cmbCFEtipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
               cmbCFEtipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
               cmbCFEtipo.addItem("124", "e-Remito de Exportación", 0);
               cmbCFEtipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
               cmbCFEtipo.addItem("201", "e-Ticket en Contingencia", 0);
               cmbCFEtipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
               cmbCFEtipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
               cmbCFEtipo.addItem("211", "e-Factura en Contingencia", 0);
               cmbCFEtipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
               cmbCFEtipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
               cmbCFEtipo.addItem("251", "e-Boleta en contingencia", 0);
               cmbCFEtipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
               cmbCFEtipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
               cmbCFEtipo.addItem("281", "e-Remito en Contingencia", 0);
               cmbCFEtipo.addItem("282", "e-Resguardo en Contingencia", 0);
               cmbCFEtipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
               cmbCFEtipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
               cmbCFEtipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
               cmbCFEtipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
               cmbCFEtipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbCFEtipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbCFEtipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbCFEtipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbCFEtipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbCFEtipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               if ( cmbCFEtipo.ItemCount > 0 )
               {
                  // Uses a width of 3 for the number-to-text step, matching the three-digit codes;
                  // for example 111 becomes "111" before validation.
                  A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
                  // Clears the null indicator, because the value has just been set through
                  // validation.
                  n26CFEtipo = false;
               }
            }
            // This combo also has an empty event name, so it raises no row event, like the status
            // combo.
            GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCFEtipo,(System.String)cmbCFEtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)),(short)1,(System.String)cmbCFEtipo_Jsonclick,(short)0,(System.String)"'"+""+"'"+",false,"+"''",(System.String)"int",(System.String)"",(short)0,(short)0,(short)0,(short)0,(short)0,(System.String)"px",(short)0,(System.String)"px",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(bool)true});
            cmbCFEtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0));
            AssignProp("", false, cmbCFEtipo_Internalname, "Values", cmbCFEtipo.ToJavascriptSource(), !bGXsfl_104_Refreshing);
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "";
            // A hidden read-only text column; the value is right-trimmed and no formatted text is
            // supplied.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtFilRuc_Internalname),StringUtil.RTrim( A948FilRuc),(System.String)"",(System.String)"",(System.String)"'"+""+"'"+",false,"+"''",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtFilRuc_Jsonclick,(short)0,(System.String)"",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)0,(short)0,(short)0,(System.String)"text",(System.String)"",(short)0,(System.String)"px",(short)17,(System.String)"px",(short)12,(short)0,(short)0,(short)104,(short)0,(short)-1,(short)-1,(bool)true,(System.String)"RUC",(System.String)"left",(bool)true,(System.String)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            /* Attribute/Variable Subfile 'Load' Routine.*/
            ROClassString = "Attribute";
            // The only column styled with the "Attribute" class, both as its normal and its
            // read-only class. It is hidden like the cells before it.
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(System.String)(edtEmpCodigo_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"),(System.String)"",(System.String)"'"+""+"'"+",false,"+"''",(System.String)"",(System.String)"",(System.String)"",(System.String)"",(System.String)edtEmpCodigo_Jsonclick,(short)0,(System.String)"Attribute",(System.String)"",(System.String)ROClassString,(System.String)"",(System.String)"",(short)0,(short)0,(short)0,(System.String)"number",(System.String)"1",(short)122,(System.String)"px",(short)17,(System.String)"px",(short)10,(short)0,(short)0,(short)104,(short)1,(short)-1,(short)0,(bool)true,(System.String)"Codigo",(System.String)"right",(bool)false,(System.String)""});
            // Integrity hashes for the row are emitted before the row is added to the container.
            send_integrity_lvl_hashesD62( ) ;
            // The row becomes part of the grid only here, after every column has been added to it.
            GrdcfeContainer.AddRow(GrdcfeRow);
            // Security data for the row is sent after the row has been added.
            sendsecurityrow_1042( ) ;
            // Moves to the next row index. On the last page, stepping past the page size wraps to
            // 1; otherwise the index simply increments. For example, with 10 per page, index 10 on
            // the last page becomes 1, while on an earlier page it becomes 11, and the next call's
            // guard then skips rendering unless Rows is zero.
            nGXsfl_104_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_104_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_104_idx+1));
            // Rebuilds the text index as four digits padded with zeros on the left, for example 7
            // becomes "0007", because control names and event strings use this form.
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
            // Called again so the per-row control setup follows the new index before the next row
            // is built.
            SubsflControlProps_1042( ) ;
         }
         /* End function sendrow_1042 */
      }

   }

}
