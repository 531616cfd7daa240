/*
 * Renders rows for two grids on a web page: one lists available fields and the other lists
 * exported fields. For each grid, a sendrow method does four things. It pads the current row
 * index, chooses a line CSS class and background from the grid's back-color style, and adds three
 * edit columns to a new row. It then appends the row to its container and writes a hidden,
 * key-hashed value for the row's hidden name column. Fields such as TempTags, ROClassString, GXKey
 * and forbiddenHiddens are shared members of the partial class, so each call overwrites them. The
 * security step must run before the row index advances, because the hash's field name and salt
 * both embed the index of the row just sent.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class renvivel026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits one row of the available-fields grid (id 281) from the current values of
      /// AV28CampoDisponivel, AV33CampoDisponivelNome and AV29BtnDisponivelHTML, then moves
      /// nGXsfl_281_idx on for the next call.
      /// </summary>
      protected void sendrow_2812( )
      {
         // Pads the numeric index to four digits, e.g. 7 becomes "0007"; this string appears in
         // the gxrow attribute, the focus handlers and the hash field name below.
         sGXsfl_281_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_281_idx), 4, 0), 4, "0");
         SubsflControlProps_2812( ) ;
         WB5N0( ) ;
         GrddisponivelRow = GXWebRow.GetNew(context,GrddisponivelContainer);
         // Style 0 uses the Odd class with no background; 1 uses Uniform with Allbackcolor; 2 uses
         // Odd with Backstyle 1; 3 alternates Even and Odd by index parity. Any other style value,
         // or an empty Class, leaves the previous Linesclass in place.
         if ( subGrddisponivel_Backcolorstyle == 0 )
         {
            subGrddisponivel_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddisponivel_Class, "") != 0 )
            {
               subGrddisponivel_Linesclass = subGrddisponivel_Class+"Odd";
            }
         }
         else if ( subGrddisponivel_Backcolorstyle == 1 )
         {
            subGrddisponivel_Backstyle = 0;
            subGrddisponivel_Backcolor = subGrddisponivel_Allbackcolor;
            if ( StringUtil.StrCmp(subGrddisponivel_Class, "") != 0 )
            {
               subGrddisponivel_Linesclass = subGrddisponivel_Class+"Uniform";
            }
         }
         else if ( subGrddisponivel_Backcolorstyle == 2 )
         {
            subGrddisponivel_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrddisponivel_Class, "") != 0 )
            {
               subGrddisponivel_Linesclass = subGrddisponivel_Class+"Odd";
            }
            subGrddisponivel_Backcolor = 0;
         }
         else if ( subGrddisponivel_Backcolorstyle == 3 )
         {
            subGrddisponivel_Backstyle = 1;
            // Index parity picks the class: row 4 gets Class+"Even" and row 5 gets Class+"Odd";
            // the background is 0 in both branches.
            if ( ((int)((nGXsfl_281_idx) % (2))) == 0 )
            {
               subGrddisponivel_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddisponivel_Class, "") != 0 )
               {
                  subGrddisponivel_Linesclass = subGrddisponivel_Class+"Even";
               }
            }
            else
            {
               subGrddisponivel_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrddisponivel_Class, "") != 0 )
               {
                  subGrddisponivel_Linesclass = subGrddisponivel_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container reports wrapped mode 1;
         // otherwise the row is described solely through AddColumnProperties.
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrddisponivel_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_281_idx+"\">") ;
         }
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         // The focus handler carries control number 282, this row's padded index and grid number
         // 281, so the client can tell which row's cell gained focus.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 282,'',false,'"+sGXsfl_281_idx+"',281)\"";
         ROClassString = "";
         GrddisponivelRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCampodisponivel_Internalname,AV28CampoDisponivel,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,282);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCampodisponivel_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCampodisponivel_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)281,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            // This cell is hidden with display:none, so the name column travels with the row
            // without being shown.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\""+" style=\"display:none;\">") ;
         }
         // The hidden name column gets the Attribute class and no focus or blur tags, only an
         // onchange handler.
         ROClassString = "Attribute";
         GrddisponivelRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCampodisponivelnome_Internalname,AV33CampoDisponivelNome,"",""+" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCampodisponivelnome_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCampodisponivelnome_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)281,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"center"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 284,'',false,'"+sGXsfl_281_idx+"',281)\"";
         ROClassString = "";
         // The button column's event string is 'EXPORTARCAMPO' followed by the padded row index,
         // which ties a click to this specific row.
         GrddisponivelRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtndisponivelhtml_Internalname,(String)AV29BtnDisponivelHTML,(String)AV29BtnDisponivelHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,284);\"",(String)"'',false,'"+"E\\'EXPORTARCAMPO\\'."+sGXsfl_281_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavBtndisponivelhtml_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavBtndisponivelhtml_Enabled,(short)0,(String)"text",(String)"",(short)20,(String)"px",(short)20,(String)"px",(int)2097152,(short)0,(short)1,(short)281,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"center",(bool)false,(String)""});
         send_integrity_lvl_hashes5N2( ) ;
         /* Load Extended row values. */
         GrddisponivelContainer.AddRow(GrddisponivelRow);
         // Runs after AddRow but before the index advances, so the hash is keyed to the same index
         // as the row just added.
         sendsecurityrow_2812( ) ;
         // Wraps to 1 only on the last page once the next index would pass records per page; e.g.
         // with 10 per page, index 10 becomes 1, otherwise it becomes 11.
         nGXsfl_281_idx = ((subGrddisponivel_Islastpage==1)&&(nGXsfl_281_idx+1>subGrddisponivel_fnc_Recordsperpage( )) ? 1 : nGXsfl_281_idx+1);
         // Recomputes the padded string for the advanced index so the shared names are ready for
         // the next row.
         sGXsfl_281_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_281_idx), 4, 0), 4, "0");
         SubsflControlProps_2812( ) ;
         /* End function sendrow_2812 */
      }

      /// <summary>
      /// Builds a property set from a salt and the trimmed, formatted hidden name value. The salt
      /// is made of the grid number, the row index and the page name, e.g.
      /// "hsh_281_0007RENVIVEL026". The set is hashed with the site key into a hidden field named
      /// like "hsh_281_0007".
      /// </summary>
      protected void sendsecurityrow_2812( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_"+"281_"+sGXsfl_281_idx+"RENVIVEL026");
         forbiddenHiddens.Add("CampoDisponivelNome", StringUtil.RTrim( context.localUtil.Format( AV33CampoDisponivelNome, "")));
         GxWebStd.gx_hidden_field( context, "hsh_"+"281_"+sGXsfl_281_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The log line carries the same values in JSON form, including the plain name value.
         GXUtil.WriteLogInfo("renvivel026:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names the three exported-grid controls with the current padded index as suffix, e.g.
      /// "0003" gives "vCAMPOEXPORTADO_0003".
      /// </summary>
      protected void SubsflControlProps_2863( )
      {
         edtavBtnexportadohtml_Internalname = "vBTNEXPORTADOHTML_"+sGXsfl_286_idx;
         edtavCampoexportadonome_Internalname = "vCAMPOEXPORTADONOME_"+sGXsfl_286_idx;
         edtavCampoexportado_Internalname = "vCAMPOEXPORTADO_"+sGXsfl_286_idx;
      }

      /// <summary>
      /// Same naming, but suffixed with sGXsfl_286_fel_idx instead of the regular row index.
      /// </summary>
      protected void SubsflControlProps_fel_2863( )
      {
         edtavBtnexportadohtml_Internalname = "vBTNEXPORTADOHTML_"+sGXsfl_286_fel_idx;
         edtavCampoexportadonome_Internalname = "vCAMPOEXPORTADONOME_"+sGXsfl_286_fel_idx;
         edtavCampoexportado_Internalname = "vCAMPOEXPORTADO_"+sGXsfl_286_fel_idx;
      }

      /// <summary>
      /// Mirrors sendrow_2812 for the exported-fields grid (id 286), with the columns in reverse
      /// order: the button first, then the hidden name, then the field value.
      /// </summary>
      protected void sendrow_2863( )
      {
         // Same four-digit padding as the other grid, e.g. 12 becomes "0012". The padded index
         // then feeds the control names set on the next line.
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         SubsflControlProps_2863( ) ;
         WB5N0( ) ;
         GrdexportadoRow = GXWebRow.GetNew(context,GrdexportadoContainer);
         if ( subGrdexportado_Backcolorstyle == 0 )
         {
            subGrdexportado_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdexportado_Class, "") != 0 )
            {
               subGrdexportado_Linesclass = subGrdexportado_Class+"Odd";
            }
         }
         else if ( subGrdexportado_Backcolorstyle == 1 )
         {
            subGrdexportado_Backstyle = 0;
            subGrdexportado_Backcolor = subGrdexportado_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdexportado_Class, "") != 0 )
            {
               subGrdexportado_Linesclass = subGrdexportado_Class+"Uniform";
            }
         }
         else if ( subGrdexportado_Backcolorstyle == 2 )
         {
            subGrdexportado_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdexportado_Class, "") != 0 )
            {
               subGrdexportado_Linesclass = subGrdexportado_Class+"Odd";
            }
            subGrdexportado_Backcolor = 0;
         }
         else if ( subGrdexportado_Backcolorstyle == 3 )
         {
            subGrdexportado_Backstyle = 1;
            // Even indexes get Class+"Even" and odd ones Class+"Odd"; both branches set the
            // background to 0.
            if ( ((int)((nGXsfl_286_idx) % (2))) == 0 )
            {
               subGrdexportado_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdexportado_Class, "") != 0 )
               {
                  subGrdexportado_Linesclass = subGrdexportado_Class+"Even";
               }
            }
            else
            {
               subGrdexportado_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdexportado_Class, "") != 0 )
               {
                  subGrdexportado_Linesclass = subGrdexportado_Class+"Odd";
               }
            }
         }
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdexportado_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_286_idx+"\">") ;
         }
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"center"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 287,'',false,'"+sGXsfl_286_idx+"',286)\"";
         ROClassString = "";
         // The button's event string is 'EXCLUIRCAMPO' plus the padded row index, so each click
         // targets the row it was rendered in.
         GrdexportadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnexportadohtml_Internalname,(String)AV30BtnExportadoHTML,(String)AV30BtnExportadoHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,287);\"",(String)"'',false,'"+"E\\'EXCLUIRCAMPO\\'."+sGXsfl_286_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavBtnexportadohtml_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavBtnexportadohtml_Enabled,(short)0,(String)"text",(String)"",(short)20,(String)"px",(short)20,(String)"px",(int)2097152,(short)0,(short)1,(short)286,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"center",(bool)false,(String)""});
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\""+" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // Hidden name column: it has the Attribute class and no focus tags, like the matching
         // column in the other grid.
         GrdexportadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCampoexportadonome_Internalname,AV32CampoExportadoNome,"",""+" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCampoexportadonome_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCampoexportadonome_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\""+"start"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 289,'',false,'"+sGXsfl_286_idx+"',286)\"";
         ROClassString = "";
         // The visible value column uses control number 289 in its focus and blur handlers.
         GrdexportadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCampoexportado_Internalname,AV31CampoExportado,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,289);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCampoexportado_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCampoexportado_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)286,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         send_integrity_lvl_hashes5N3( ) ;
         /* Load Extended row values. */
         GrdexportadoContainer.AddRow(GrdexportadoRow);
         // Must stay before the index update below, since the hash field name is built from
         // sGXsfl_286_idx.
         sendsecurityrow_2863( ) ;
         // Same wrap rule as the other grid: on the last page, passing records per page resets the
         // index to 1.
         nGXsfl_286_idx = ((subGrdexportado_Islastpage==1)&&(nGXsfl_286_idx+1>subGrdexportado_fnc_Recordsperpage( )) ? 1 : nGXsfl_286_idx+1);
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         SubsflControlProps_2863( ) ;
         /* End function sendrow_2863 */
      }

      /// <summary>
      /// Hashes the salt "hsh_286_" plus the index and page name, together with the trimmed
      /// CampoExportadoNome, using the site key. The result goes into the hidden field of the same
      /// row.
      /// </summary>
      protected void sendsecurityrow_2863( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_"+"286_"+sGXsfl_286_idx+"RENVIVEL026");
         // Only the hidden name value is hashed; the visible field and button values are not part
         // of this set.
         forbiddenHiddens.Add("CampoExportadoNome", StringUtil.RTrim( context.localUtil.Format( AV32CampoExportadoNome, "")));
         GxWebStd.gx_hidden_field( context, "hsh_"+"286_"+sGXsfl_286_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("renvivel026:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
