/*
 * Renders the rows of grid 17 of a web page and sets up its combo boxes. Each row control's
 * internal name is its base name plus the 4-digit zero-padded row index, so nGXsfl_17_idx and
 * sGXsfl_17_idx must be set before SubsflControlProps_172 runs. sendrow_172 styles one row and
 * adds its edit and combo cells to Grid1Container. It then writes a hashed hidden field for that
 * row through sendsecurityrow_172 and moves the index on to the next row. init_web_controls fills
 * the combo boxes with fixed item lists and forces each bound value to one of those items.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class pelnora011 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds every row control's internal name from sGXsfl_17_idx, e.g. index string "0003"
      /// gives "EMPCODIGO_0003". It must run after each change of the index string, or the cells
      /// would be named after a different row.
      /// </summary>
      protected void SubsflControlProps_172( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_17_idx ;
         edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_17_idx ;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_17_idx ;
         edtCerSequencial_Internalname = "CERSEQUENCIAL_"+sGXsfl_17_idx ;
         cmbCerAtivoInativo_Internalname = "CERATIVOINATIVO_"+sGXsfl_17_idx ;
         edtCerID_Internalname = "CERID_"+sGXsfl_17_idx ;
         edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML_"+sGXsfl_17_idx ;
         edtavCerissuername_Internalname = "vCERISSUERNAME_"+sGXsfl_17_idx ;
         edtCerRequerenteDoc_Internalname = "CERREQUERENTEDOC_"+sGXsfl_17_idx ;
         cmbCerType_Internalname = "CERTYPE_"+sGXsfl_17_idx ;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_17_fel_idx and writes the same fields as
      /// SubsflControlProps_172, so whichever of the two ran last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_172( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_17_fel_idx ;
         edtavAtivdesativ_Internalname = "vATIVDESATIV_"+sGXsfl_17_fel_idx ;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_17_fel_idx ;
         edtCerSequencial_Internalname = "CERSEQUENCIAL_"+sGXsfl_17_fel_idx ;
         cmbCerAtivoInativo_Internalname = "CERATIVOINATIVO_"+sGXsfl_17_fel_idx ;
         edtCerID_Internalname = "CERID_"+sGXsfl_17_fel_idx ;
         edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML_"+sGXsfl_17_fel_idx ;
         edtavCerissuername_Internalname = "vCERISSUERNAME_"+sGXsfl_17_fel_idx ;
         edtCerRequerenteDoc_Internalname = "CERREQUERENTEDOC_"+sGXsfl_17_fel_idx ;
         cmbCerType_Internalname = "CERTYPE_"+sGXsfl_17_fel_idx ;
      }

      protected void sendrow_172( )
      {
         // Pads the numeric index to four digits, e.g. 7 becomes "0007", so names and the gxrow
         // attribute have a fixed width.
         sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_17_idx), 4, 0), 4, "0");
         SubsflControlProps_172( ) ;
         WB1V0( ) ;
         // A row is emitted only when Rows is 0 or the index is within the records per page.
         // Otherwise nothing is written and the index is not advanced.
         if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_17_idx <= subGrid1_fnc_Recordsperpage( ) * 1 ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // The back color style picks the line class. Style 0 uses Class+"Odd", style 1 uses
            // Class+"Uniform" with Allbackcolor, and style 2 uses Class+"Odd" with back style 1.
            // When subGrid1_Class is empty, Linesclass keeps whatever value it already had.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd" ;
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0 ;
               subGrid1_Backcolor = subGrid1_Allbackcolor ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform" ;
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd" ;
               }
               subGrid1_Backcolor = 0 ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1 ;
               // Style 3 alternates by index parity, e.g. index 4 gets Class+"Even" and index 5
               // gets Class+"Odd"; the back color is 0 either way.
               if ( ( nGXsfl_17_idx % 2 ) == 0 )
               {
                  subGrid1_Backcolor = 0 ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even" ;
                  }
               }
               else
               {
                  subGrid1_Backcolor = 0 ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd" ;
                  }
               }
            }
            // Raw tr and td markup is written only when the container reports wrapped mode 1;
            // otherwise only the cell properties are added to Grid1Row. The gxrow attribute
            // carries the padded row index.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_17_idx+"\">") ;
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The first cell, holding the Excluir edit, is rendered but hidden with
               // display:none.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
            }
            ROClassString = "" ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavExcluir_Internalname,(String)AV6Excluir,"",(String)" onchange=\""+";gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtavExcluir_Jsonclick,(short)0,"","",(String)ROClassString,"","",(short)0,(int)edtavExcluir_Enabled,(short)1,"text","",(short)17,"px",(short)20,"px",(short)500,(short)0,(short)1,(short)17,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            // The onfocus handler passes the padded row index and grid number 17, so the client
            // event can tell which row the focus came from.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 19,'',false,'"+sGXsfl_17_idx+"',17)\"" ;
            ROClassString = "" ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAtivdesativ_Internalname,(String)AV5AtivDesativ,"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,19);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtavAtivdesativ_Jsonclick,(short)0,"","",(String)ROClassString,"","",(short)-1,(int)edtavAtivdesativ_Enabled,(short)1,"text","",(short)17,"px",(short)20,"px",(short)200,(short)0,(short)1,(short)17,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The EmpCodigo and CerSequencial cells are hidden but still rendered. Each value
               // is sent both raw and formatted with the "ZZZZZZZZZ9" picture, which trims leading
               // zeros.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute" ;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtEmpCodigo_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)122,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)17,(short)1,(short)-1,(short)0,(bool)true,"Codigo","end",(bool)false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
            }
            ROClassString = "Attribute" ;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCerSequencial_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A173CerSequencial), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A173CerSequencial), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtCerSequencial_Jsonclick,(short)0,"Attribute","",(String)ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)146,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)17,(short)1,(short)-1,(short)0,(bool)true,"Codigo","end",(bool)false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            // In an Ajax call the row combo may have no items. It is then renamed for this row and
            // given the same two items as in init_web_controls. The bound value is forced to a
            // valid item before the cell is added.
            if ( ( cmbCerAtivoInativo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CERATIVOINATIVO_" + sGXsfl_17_idx ;
               cmbCerAtivoInativo.Name = GXCCtl ;
               cmbCerAtivoInativo.WebTags = "" ;
               cmbCerAtivoInativo.addItem("A", "Activo", 0);
               cmbCerAtivoInativo.addItem("I", "Inactivo", 0);
               if ( cmbCerAtivoInativo.ItemCount > 0 )
               {
                  A180CerAtivoInativo = cmbCerAtivoInativo.getValidValue(A180CerAtivoInativo);
                  n180CerAtivoInativo = false;
               }
            }
            /* ComboBox */
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCerAtivoInativo,(String)cmbCerAtivoInativo_Internalname,StringUtil.RTrim( A180CerAtivoInativo),(short)1,(String)cmbCerAtivoInativo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","svchar","",(short)-1,(short)0,(short)0,(short)0,(short)50,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
            // Sets the combo's current value and sends its "Values" list to the client. The last
            // argument is false while bGXsfl_17_Refreshing is true.
            cmbCerAtivoInativo.CurrentValue = StringUtil.RTrim( A180CerAtivoInativo);
            AssignProp("", false, cmbCerAtivoInativo_Internalname, "Values", (String)(cmbCerAtivoInativo.ToJavascriptSource()), !bGXsfl_17_Refreshing);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            ROClassString = "" ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCerID_Internalname,(String)A174CerID,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtCerID_Jsonclick,(short)0,"","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(short)500,(short)0,(short)0,(short)17,(short)0,(short)-1,(short)-1,(bool)true,"IxdavelPadrao","start",(bool)true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_17_idx+"',17)\"" ;
            // The read-only class for DiasRestantesHtml comes from edtavDiasrestanteshtml_Class,
            // and the same value is passed as both the raw and the formatted cell text.
            ROClassString = edtavDiasrestanteshtml_Class ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDiasrestanteshtml_Internalname,(String)AV41DiasRestantesHtml,(String)AV41DiasRestantesHtml,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,24);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtavDiasrestanteshtml_Jsonclick,(short)0,(String)edtavDiasrestanteshtml_Class,"",(String)ROClassString,(String)edtavDiasrestanteshtml_Columnclass,"",(short)-1,(int)edtavDiasrestanteshtml_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)17,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","start",(bool)false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_17_idx+"',17)\"" ;
            ROClassString = "" ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCerissuername_Internalname,(String)AV50CerIssuerName,"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,25);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtavCerissuername_Jsonclick,(short)0,"","",(String)ROClassString,"","",(short)-1,(int)edtavCerissuername_Enabled,(short)0,"text","",(short)570,"px",(short)17,"px",(short)2000,(short)0,(short)0,(short)17,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
            }
            ROClassString = "" ;
            /* Single line edit */
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCerRequerenteDoc_Internalname,(String)A1602CerRequerenteDoc,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",(String)edtCerRequerenteDoc_Jsonclick,(short)0,"","",(String)ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)17,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
            }
            // CerType is held as a short, but combo values are strings. The value is formatted
            // with Str(…,2,0), trimmed, checked by getValidValue, then parsed back with Val and
            // rounded, e.g. 2 → "2" → 2.
            if ( ( cmbCerType.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CERTYPE_" + sGXsfl_17_idx ;
               cmbCerType.Name = GXCCtl ;
               cmbCerType.WebTags = "" ;
               cmbCerType.addItem("1", "DorraVia", 0);
               cmbCerType.addItem("2", "Ixdavel", 0);
               if ( cmbCerType.ItemCount > 0 )
               {
                  A175CerType = (short)(Math.Round(NumberUtil.Val( cmbCerType.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A175CerType), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  n175CerType = false;
               }
            }
            /* ComboBox */
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCerType,(String)cmbCerType_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A175CerType), 2, 0)),(short)1,(String)cmbCerType_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)129,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
            // Uses the same two-digit trimmed text, so the selected item matches the item keys "1"
            // and "2".
            cmbCerType.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A175CerType), 2, 0));
            AssignProp("", false, cmbCerType_Internalname, "Values", (String)(cmbCerType.ToJavascriptSource()), !bGXsfl_17_Refreshing);
            // The order matters: integrity hashes, then AddRow, then the row's hidden hash field.
            // These run while sGXsfl_17_idx still names the emitted row, before the index moves
            // on.
            send_integrity_lvl_hashes1V2( ) ;
            Grid1Container.AddRow(Grid1Row);
            sendsecurityrow_172( ) ;
            // On the last page, an index whose next value would pass the records per page wraps to
            // 1; otherwise it grows by one. For example, with 10 per page, index 10 on the last
            // page becomes 1. Names are then rebuilt for the next row.
            nGXsfl_17_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_17_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_17_idx+1);
            sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_17_idx), 4, 0), 4, "0");
            SubsflControlProps_172( ) ;
         }
         /* End function sendrow_172 */
      }

      /// <summary>
      /// Builds the row's integrity field. The salt and the formatted CerSequencial,
      /// CerAtivoInativo and CerRequerenteDoc values are serialized and hashed with the site key.
      /// The result is written to the hidden field "hsh_17_" plus the row index.
      /// </summary>
      protected void sendsecurityrow_172( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         // The salt includes the row index and "PELNORA011", so identical values in two rows still
         // give different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_17_"+sGXsfl_17_idx+"PELNORA011");
         // Values are formatted the same way the cells show them; any change to the formats must
         // be matched wherever the hash is checked again.
         forbiddenHiddens.Add("CerSequencial", context.localUtil.Format( (decimal)(A173CerSequencial), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("CerAtivoInativo", StringUtil.RTrim( context.localUtil.Format( A180CerAtivoInativo, "")));
         forbiddenHiddens.Add("CerRequerenteDoc", StringUtil.RTrim( context.localUtil.Format( A1602CerRequerenteDoc, "")));
         GxWebStd.gx_hidden_field( context, "hsh"+"_17_"+sGXsfl_17_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values as JSON for each row sent.
         GXUtil.WriteLogInfo("pelnora011:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets up every combo on the page. The two row combos get fixed items and names built from
      /// the current sGXsfl_17_idx, so the index must point at the wanted row first.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "CERATIVOINATIVO_" + sGXsfl_17_idx ;
         cmbCerAtivoInativo.Name = GXCCtl ;
         cmbCerAtivoInativo.WebTags = "" ;
         cmbCerAtivoInativo.addItem("A", "Activo", 0);
         cmbCerAtivoInativo.addItem("I", "Inactivo", 0);
         if ( cmbCerAtivoInativo.ItemCount > 0 )
         {
            // Replaces the status value with a valid item from getValidValue and clears the null
            // flag, so the field counts as set from here on.
            A180CerAtivoInativo = cmbCerAtivoInativo.getValidValue(A180CerAtivoInativo);
            n180CerAtivoInativo = false;
         }
         GXCCtl = "CERTYPE_" + sGXsfl_17_idx ;
         cmbCerType.Name = GXCCtl ;
         cmbCerType.WebTags = "" ;
         cmbCerType.addItem("1", "DorraVia", 0);
         cmbCerType.addItem("2", "Ixdavel", 0);
         if ( cmbCerType.ItemCount > 0 )
         {
            // Applies the same round trip to CerType as in sendrow_172: format to text, validate
            // against items "1" and "2", then parse and round back to a short.
            A175CerType = (short)(Math.Round(NumberUtil.Val( cmbCerType.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A175CerType), 2, 0))), "."), 18, MidpointRounding.ToEven));
            n175CerType = false;
         }
         // The page-size combo offers 5, 10, 15, 20, 50 and 100. AV29Mostrando2 is checked through
         // a three-digit format, then sent to the client with AssignAttri.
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
            AV29Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV29Mostrando2", StringUtil.LTrimStr( (decimal)(AV29Mostrando2), 3, 0));
         }
         // No items are added to the current-page combo here, so its validation runs only if the
         // combo already holds items when this method is called. AV32PagAtual is formatted with
         // four digits.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         }
      }

   }
}
