/*
 * Renders a web page whose outer grid repeats a block per row and holds, inside each block, an
 * inner grid of document-type and quantity rows. getresponse swaps in a local message list, turns
 * wrapped output on, runs the page's processing steps in a fixed order, then undoes both. Every
 * control in both grids gets a per-row internal name built from a row-index suffix. In that suffix
 * the inner grid's 4-digit counter is followed by the outer row's suffix, so inner controls stay
 * distinct across outer rows. sendrow_9410 writes one inner row and then advances the shared
 * counter and names for the next row.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Artech.Classes;
namespace GeneXus.Programs
{
    public partial class hweb005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        public override string getresponse(string sGXDynURL)
        {
            // Properties are initialized before the message list is swapped, so any messages
            // raised during that setup go to the caller's list.
            initialize_properties();
            // The caller's message list is kept in BackMsgLst and put back at the end. Messages
            // from this page collect in LclMsgLst in between.
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            sDynURL = sGXDynURL;
            nGotPars = 1;
            nGXWrapped = 1;
            context.SetWrapped(true);
            // These three calls run in this order while wrapped mode is on, and cleanup runs after
            // them before wrapped mode is switched off.
            PA9M2( ) ;
            WS9M2( ) ;
            WE9M2( ) ;
            cleanup();
            context.SetWrapped(false);
            context.GX_msglist = BackMsgLst;
            // The page output is written through the context, so the returned string is always
            // empty.
            return "";
        }

        public void responsestatic(string sGXDynURL)
        {
        }

        protected void define_styles( )
        {
            // The theme stylesheet URL carries the cache-invalidation token as its query, so a new
            // token makes browsers fetch it again.
            AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
            // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 up to and
            // including Count. When Count is 0, nothing is added.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417472238", true, true);
               idxLst = (int)(idxLst+1);
            }
         }

      protected void include_jscripts( )
      {
         // Each script gets a query string: the message file uses the cache token, gxdec.js uses
         // the build number, and the page's own script uses a fixed value.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("hweb005.js", "?202672417472239", false, true);
      }

      protected void SubsflControlProps_9410( )
      {
         // Names the inner-row controls from sGXsfl_94_idx. It must be called again whenever that
         // suffix changes, or controls will carry the previous row's name.
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_94_idx;
         edtavCantidad_Internalname = "vCANTIDAD_"+sGXsfl_94_idx;
      }

      protected void SubsflControlProps_fel_9410( )
      {
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_94_fel_idx;
         edtavCantidad_Internalname = "vCANTIDAD_"+sGXsfl_94_fel_idx;
      }

      protected void sendrow_9410( )
      {
         // Builds the inner row suffix by zero-padding the counter to 4 digits and appending the
         // outer suffix. For example, counter 3 with outer suffix S gives "0003"+S, so the combo
         // becomes "vCFETIPO_0003"+S.
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0") + sGXsfl_64_idx;
         SubsflControlProps_9410( ) ;
         WB9M0( ) ;
         GrdcomprovantesRow = GXWebRow.GetNew(context, GrdcomprovantesContainer);
         // Picks the row style from Backcolorstyle. Style 0 gives the class plus "Odd". Style 1
         // uses a uniform class and Allbackcolor. Style 2 gives "Odd" with back style 1. Style 3
         // alternates by counter parity: counter 4 gives "Even" and counter 5 gives "Odd". If
         // Class is empty, Linesclass keeps whatever value it had before.
         if ( subGrdcomprovantes_Backcolorstyle == 0 )
         {
            subGrdcomprovantes_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
            }
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 1 )
         {
            subGrdcomprovantes_Backstyle = 0;
            subGrdcomprovantes_Backcolor = subGrdcomprovantes_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Uniform";
            }
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 2 )
         {
            subGrdcomprovantes_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
            {
               subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
            }
            subGrdcomprovantes_Backcolor = 0;
         }
         else if ( subGrdcomprovantes_Backcolorstyle == 3 )
         {
            subGrdcomprovantes_Backstyle = 1;
            if ( ((int)((nGXsfl_94_idx) % (2))) == 0 )
            {
               subGrdcomprovantes_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
               {
                  subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Even";
               }
            }
            else
            {
               subGrdcomprovantes_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdcomprovantes_Class, "") != 0 )
               {
                  subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Odd";
               }
            }
         }
         // The row and cell tags are written directly only when the container is in wrapped mode
         // 1.
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdcomprovantes_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_94_idx+"\">") ;
         }
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
         }
         /* Combobox */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_94_idx+"',94)\"";
         // The combo is filled only when it has no items and the request is an Ajax call. It holds
         // value/label pairs of document-type codes; in any other case the existing items are
         // reused.
         if ( ( cmbavCfetipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vCFETIPO_" + sGXsfl_94_idx;
            cmbavCfetipo.Name = GXCCtl;
            cmbavCfetipo.WebTags = "";
            cmbavCfetipo.addItem("101", "e-Ticket", 0);
            cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavCfetipo.addItem("111", "e-Factura", 0);
            cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavCfetipo.addItem("151", "e-Boleta De Entrada", 0);
            cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
            cmbavCfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
            cmbavCfetipo.addItem("181", "e-Remito", 0);
            cmbavCfetipo.addItem("182", "e-Resguardo", 0);
            cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
            cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
            cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavCfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
            cmbavCfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
            cmbavCfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
            cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
            cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavCfetipo.ItemCount > 0 )
            {
               // Formats the current value as a trimmed number of up to 3 digits. The result of
               // getValidValue is parsed back and rounded half-to-even into a short, so
               // AV42CFETipo ends up matching the combo's list.
               AV42CFETipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         /* ComboBox */
         GrdcomprovantesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)(cmbavCfetipo),(string)cmbavCfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETipo), 3, 0)),(short)1,(string)cmbavCfetipo_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)-1,cmbavCfetipo.Enabled,(short)0,(short)0,(short)476,(string)"px",(short)0,(string)"px",(string)(cmbavCfetipo.FontBold==1 ? "font-weight:bold;" : "font-weight:normal;"),(string)"",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\""+";gx.evt.onblur(this,95);\"",(string)"",false,(short)0});
         // Sets the combo's selection to the same 3-digit text used for the column. AssignProp
         // then sends the item list to the client; its last argument is false while the grid is
         // refreshing.
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFETipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", (string)(cmbavCfetipo.ToJavascriptSource()), !bGXsfl_94_Refreshing);
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
         }
         /* Single line edit */
         ROClassString = "";
         // The quantity cell carries two forms of AV43Cantidad: a 10-digit raw value, and a
         // display form using picture "ZZZZZZZZZ9", which drops leading zeros but keeps one digit.
         // For example, 42 shows as "42" and 0 shows as "0". The input is marked numeric, and the
         // cell is aligned to the end.
         GrdcomprovantesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43Cantidad), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43Cantidad), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCantidad_Jsonclick,(short)0,(string)"",(string)(edtavCantidad_Fontbold==1 ? "font-weight:bold;" : "font-weight:normal;"),(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"1",(short)80,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)94,(short)0,(short)-1,(short)0,(bool)false,(string)"",(string)"end",(bool)false,(string)""});
         send_integrity_lvl_hashes9M10( ) ;
         // The row is added to the container only after every column has been set.
         GrdcomprovantesContainer.AddRow(GrdcomprovantesRow);
         sendsecurityrow_9410( ) ;
         // Moves the counter to the next row. When this is the last page and the next index would
         // be past the records per page, it wraps to 1. For example, with 10 per page on the last
         // page, index 10 becomes 1; otherwise 10 becomes 11.
         nGXsfl_94_idx = ((subGrdcomprovantes_Islastpage==1)&&(nGXsfl_94_idx+1>subGrdcomprovantes_fnc_Recordsperpage( )) ? 1 : nGXsfl_94_idx+1);
         // The suffix and control names are rebuilt at once, so they already point at the next row
         // when sendrow_9410 returns.
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0") + sGXsfl_64_idx;
         SubsflControlProps_9410( ) ;
         /* End function sendrow_9410 */
      }

      protected void sendsecurityrow_9410( )
      {
         // Stores the site key from Crypto in GXKey for the row just added.
         GXKey = Crypto.GetSiteKey();
      }

      protected void SubsflControlProps_649( )
      {
         // Names the outer-row controls from sGXsfl_64_idx. This includes the inner grid itself,
         // so each outer row gets its own GRDCOMPROVANTES instance.
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_64_idx;
         edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL_"+sGXsfl_64_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_64_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_64_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_64_idx;
         edtavTotal_Internalname = "vTOTAL_"+sGXsfl_64_idx;
         edtavVisualizar_Internalname = "vVISUALIZAR_"+sGXsfl_64_idx;
         edtavVisualizar2_Internalname = "vVISUALIZAR2_"+sGXsfl_64_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_64_idx;
         subGrdcomprovantes_Internalname = "GRDCOMPROVANTES_"+sGXsfl_64_idx;
      }

      protected void SubsflControlProps_fel_649( )
      {
         // Same names as SubsflControlProps_649, but built from sGXsfl_64_fel_idx instead of the
         // current outer row suffix.
         lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_64_fel_idx;
         edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL_"+sGXsfl_64_fel_idx;
         lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_64_fel_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_64_fel_idx;
         lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_64_fel_idx;
         edtavTotal_Internalname = "vTOTAL_"+sGXsfl_64_fel_idx;
         edtavVisualizar_Internalname = "vVISUALIZAR_"+sGXsfl_64_fel_idx;
         edtavVisualizar2_Internalname = "vVISUALIZAR2_"+sGXsfl_64_fel_idx;
         lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_64_fel_idx;
         subGrdcomprovantes_Internalname = "GRDCOMPROVANTES_"+sGXsfl_64_fel_idx;
      }

   }
}
