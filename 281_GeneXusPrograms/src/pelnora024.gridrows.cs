/*
 * Renders one row of the Grddados grid and then writes a hidden integrity hash for that row.
 * sendrow_432 turns the row index into a four-digit suffix and refreshes the per-row control
 * names. If the row fits on the page, it picks a line class, writes optional wrapped table markup,
 * and fills a GXWebRow with three editable text cells, read-only attribute cells and two combo
 * boxes. After GrddadosContainer takes the row, sendsecurityrow_432 hashes the row's key values
 * with the site key, and the index then moves on to the next row. All state is passed through
 * instance fields, so the A-prefixed attributes must hold the current record before each call.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class pelnora024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Runs once per record. It reads the attribute fields as they stand and, when the row is
        /// sent, leaves nGXsfl_43_idx and sGXsfl_43_idx pointing at the next row slot.
        /// </summary>
        protected void sendrow_432( )
        {
            // Index 7 becomes "0007". This suffix goes into control names, onfocus handlers, the
            // gxrow attribute and the hash field name, so it must be set before
            // SubsflControlProps_432 runs.
            this.sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(this.nGXsfl_43_idx), 4, 0), 4, "0");
            this.SubsflControlProps_432( ) ;
            this.WB480( ) ;
            // A Rows value of 0 means no page limit, so every row is sent. Otherwise only indexes
            // up to one page are sent: with 10 per page, index 11 is skipped, and the index is not
            // advanced either.
            if ( ( this.subGrddados_Rows == 0 ) || ( this.nGXsfl_43_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
            {
               this.GrddadosRow = GXWebRow.GetNew(this.context,this.GrddadosContainer);
               // Style 0 gives no background and the "Odd" class. Style 1 copies Allbackcolor and
               // uses "Uniform". Style 2 sets backstyle 1 with color 0 and "Odd". Style 3
               // alternates the class by index parity. Any other style leaves the line class and
               // colors unchanged.
               if ( subGrddados_Backcolorstyle == 0 )
               {
                  this.subGrddados_Backstyle = 0;
                  // The suffix is added only when a base class is set. With an empty class,
                  // Linesclass keeps whatever value it had from an earlier row.
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
               else if ( ( subGrddados_Backcolorstyle == 1 ) )
               {
                  this.subGrddados_Backstyle = 0;
                  subGrddados_Backcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Uniform";
                  }
               }
               else if ( subGrddados_Backcolorstyle == 2 )
               {
                  subGrddados_Backstyle = 1;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
                  subGrddados_Backcolor = 0;
               }
               else if ( subGrddados_Backcolorstyle == 3 )
               {
                  subGrddados_Backstyle = 1;
                  // Parity of the one-based index picks the class: index 4 gets class+"Even" and
                  // index 5 gets class+"Odd". Both branches set the same background color of 0.
                  if ( nGXsfl_43_idx % 2 == 0 )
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
               // In wrapped mode the row is written as raw table markup. This opens a tr tagged
               // with the line class and the padded row index, and the cells below add their own
               // td openings.
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<tr ") ;
                  context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_43_idx+"\">") ;
               }
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
               }
               // The onfocus call passes the row suffix and grid 43, so the client knows which
               // row's control got focus. The control numbers 44, 45 and 46 differ for each of the
               // three editable columns.
               TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+sGXsfl_43_idx+"',43)\"";
               ROClassString = "";
               // Editable text cell whose enabled state comes from edtavEditar_Enabled. The two
               // 17px values set its width and height.
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEditar_Internalname,(String)AV11Editar,(String)"",(String)(TempTags+" "+"onchange=\";gx.evt.onchange(this, event)\""+" "+" onblur=\";gx.evt.onblur(this,44);\""),(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEditar_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEditar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)1,(short)43,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
               }
               TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 45,'',false,'"+sGXsfl_43_idx+"',43)\"";
               ROClassString = "";
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAbrirwsdl_Internalname,(String)AV33AbrirWSDL,(String)"",(String)(TempTags+" "+"onchange=\";gx.evt.onchange(this, event)\""+" "+" onblur=\";gx.evt.onblur(this,45);\""),(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavAbrirwsdl_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAbrirwsdl_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)1,(short)43,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
               }
               TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 46,'',false,'"+sGXsfl_43_idx+"',43)\"";
               ROClassString = "";
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTestaconexao_Internalname,(String)AV34TestaConexao,(String)"",(String)(TempTags+" "+"onchange=\";gx.evt.onchange(this, event)\""+" "+" onblur=\";gx.evt.onblur(this,46);\""),(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTestaconexao_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavTestaconexao_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(short)500,(short)0,(short)1,(short)43,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
               }
               ROClassString = "";
               // Read-only code cell (enabled 0). The value is NToC with 10 digits and no
               // separator, and the display text uses mask "ZZZZZZZZZ9", so 42 shows as "42" after
               // LTrim. The numeric inputmode and pattern hint digits-only input.
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWsvCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A214WsvCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A214WsvCodigo), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtWsvCodigo_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)15,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)43,(short)0,(short)-1,(short)0,(bool)true,(String)"Codigo",(String)"end",(bool)false,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
               }
               // The item list is built only when the combo is empty and the request is an Ajax
               // call, and the combo is named per row, for example "WSVTIPO_0003". Value 8 is
               // added before value 7, so list order is not numeric order.
               if ( cmbWsvTipo.ItemCount == 0 && this.isAjaxCallMode( ) )
               {
                  GXCCtl = "WSVTIPO_" + sGXsfl_43_idx;
                  cmbWsvTipo.Name = GXCCtl;
                  cmbWsvTipo.WebTags = "";
                  cmbWsvTipo.addItem("1", "DGI", 0);
                  cmbWsvTipo.addItem("2", "DorraVia", 0);
                  cmbWsvTipo.addItem("3", "Deloitte", 0);
                  cmbWsvTipo.addItem("4", "Comunicación Entre Empresas", 0);
                  cmbWsvTipo.addItem("5", "BMS", 0);
                  cmbWsvTipo.addItem("6", "DorraVia Migrate", 0);
                  cmbWsvTipo.addItem("8", "BCU", 0);
                  cmbWsvTipo.addItem("7", "Otro", 0);
                  if ( cmbWsvTipo.ItemCount > 0 )
                  {
                     // The current type is written as one digit, passed through getValidValue
                     // against the list, and parsed back to a short. Clearing n872WsvTipo then
                     // marks the type as not null.
                     A872WsvTipo = (short)(Math.Round(NumberUtil.Val( cmbWsvTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A872WsvTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
                     n872WsvTipo = false;
                  }
               }
               GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbWsvTipo,(String)cmbWsvTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A872WsvTipo), 1, 0)),(short)1,(String)cmbWsvTipo_Jsonclick,(short)0,"'"+""+"'"+",false"+",'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)90,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
               // CurrentValue is set to the same one-digit text used for the cell. AssignProp then
               // sends the item list to the client, using the negated refresh flag as its last
               // argument.
               cmbWsvTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A872WsvTipo), 1, 0));
               AssignProp("", false, cmbWsvTipo_Internalname, "Values", (String)(cmbWsvTipo.ToJavascriptSource()), !bGXsfl_43_Refreshing);
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
               }
               ROClassString = "";
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWsvDescricao_Internalname,(String)A268WsvDescricao,(String)"",(String)"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtWsvDescricao_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)140,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)43,(short)0,(short)-1,(short)-1,(bool)true,(String)"Descricao",(String)"start",(bool)true,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" "+" style=\""+""+"\">") ;
               }
               ROClassString = "";
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWsvDireccion_Internalname,(String)A1000WsvDireccion,(String)"",(String)"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtWsvDireccion_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)300,(short)0,(short)0,(short)43,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
               }
               ROClassString = "";
               // Read-only timeout cell, using the same pattern as the code cell but with 18
               // digits and an 18-character mask.
               GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtWsvTimeOut_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A2595WsvTimeOut), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A2595WsvTimeOut), "ZZZZZZZZZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtWsvTimeOut_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)43,(short)0,(short)-1,(short)0,(bool)true,(String)"Timeout",(String)"end",(bool)false,(String)""});
               if ( this.GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" "+" style=\""+""+"\">") ;
               }
               // Same fill-and-validate pattern as the type combo, named for example
               // "WSVAMBIENTE_0003". Unlike the type combo, no null flag is cleared here.
               if ( cmbWsvAmbiente.ItemCount == 0 && this.isAjaxCallMode( ) )
               {
                  GXCCtl = "WSVAMBIENTE_" + sGXsfl_43_idx;
                  cmbWsvAmbiente.Name = GXCCtl;
                  cmbWsvAmbiente.WebTags = "";
                  cmbWsvAmbiente.addItem("1", "Testing", 0);
                  cmbWsvAmbiente.addItem("2", "Homologación", 0);
                  cmbWsvAmbiente.addItem("3", "Producción", 0);
                  if ( cmbWsvAmbiente.ItemCount > 0 )
                  {
                     A215WsvAmbiente = (short)(Math.Round(NumberUtil.Val( cmbWsvAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A215WsvAmbiente), 1, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
               GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbWsvAmbiente,(String)cmbWsvAmbiente_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A215WsvAmbiente), 1, 0)),(short)1,(String)cmbWsvAmbiente_Jsonclick,(short)0,"'"+""+"'"+",false"+",'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)85,"px",(short)0,"px","","","","","","",(bool)true,(short)0});
               cmbWsvAmbiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A215WsvAmbiente), 1, 0));
               AssignProp("", false, cmbWsvAmbiente_Internalname, "Values", (String)(cmbWsvAmbiente.ToJavascriptSource()), !bGXsfl_43_Refreshing);
               // Order matters here. The integrity hashes and the security hash both use the
               // current row suffix, so they must run before the index is advanced below.
               send_integrity_lvl_hashes482( ) ;
               GrddadosContainer.AddRow(GrddadosRow);
               sendsecurityrow_432( ) ;
               // On the last page, an index that would go past the page size wraps to 1. For
               // example, with 10 per page index 10 becomes 1 on the last page and 11 otherwise.
               nGXsfl_43_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_43_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_43_idx+1);
               sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
               // Recomputing the suffix and control names now prepares them for the next
               // sendrow_432 call.
               SubsflControlProps_432( ) ;
            }
            /* End function sendrow_432 */
         
         }
         
         /// <summary>
         /// Writes one hidden hash field per row covering the code, type and address values.
         /// Description and timeout are left out of the hash.
         /// </summary>
         protected void sendsecurityrow_432( )
         {
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            // The salt joins the grid prefix, the row suffix and the program name, for example
            // "hsh_43_0002PELNORA024". A hash from one row or page therefore does not match another.
            forbiddenHiddens.Add("hshsalt", "hsh_43_" + sGXsfl_43_idx + "PELNORA024");
            // Values use the same masks as the displayed cells, so the code is formatted like the
            // code cell. The type uses mask "9" (one digit), and the address is right-trimmed.
            forbiddenHiddens.Add("WsvCodigo", context.localUtil.Format( (decimal)(A214WsvCodigo), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("WsvTipo", context.localUtil.Format( (decimal)(A872WsvTipo), "9"));
            forbiddenHiddens.Add("WsvDireccion", StringUtil.RTrim( context.localUtil.Format( A1000WsvDireccion, "")));
            // The hidden field is named "hsh_43_" plus the row suffix, for example "hsh_43_0002".
            // It holds the property string hashed with the site key.
            GxWebStd.gx_hidden_field( context, "hsh_43_" + sGXsfl_43_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            // Logs the hashed property set as JSON each time a row is sent.
            GXUtil.WriteLogInfo("pelnora024:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         }
    }
}
