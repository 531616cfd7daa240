/*
 * Renders one row of the lote grid (grid 72) and then signs it. sendrow_722 picks the row's line
 * class from the grid's back-colour style, adds cells for a selection checkbox, numeric and
 * date-time fields, a status text, a hidden combo, a hidden token and an HTML button, and appends
 * the row to GrdloteContainer. It then calls sendsecurityrow_722, which writes a hidden hash over
 * that row's code and token. Only after that does it advance the shared row counter nGXsfl_72_idx
 * and its padded string form. Both methods read sGXsfl_72_idx as the current row, so the counter
 * must not move before the security row is sent.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Linq;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every cell of the current row from the AV* values already loaded for it, then moves
      /// the row counter on to the next slot.
      /// </summary>
      protected void sendrow_722( )
      {
         // Rebuilds the four-digit string form of the row index, so index 7 becomes "0007". This
         // string feeds the control names, the gxrow attribute and the hash field name for this
         // row.
         sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
         // Runs once the index string is current, and runs again at the end after the index
         // advances.
         SubsflControlProps_722( ) ;
         WBF00( ) ;
         // Starts an empty row tied to the container. The AddColumnProperties calls below fill it,
         // and it is appended only at the end, after the integrity hashes.
         GrdloteRow = GXWebRow.GetNew(context,GrdloteContainer);
         // The branches cover style values 0 to 3. For any other value, Backstyle, Backcolor and
         // Linesclass keep whatever the previous row left. When subGrdlote_Class is empty,
         // Linesclass is not touched in any branch.
         if ( subGrdlote_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdlote_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdlote_Class, "") != 0 )
            {
               subGrdlote_Linesclass = subGrdlote_Class+"Odd";
            }
         }
         else if ( subGrdlote_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdlote_Backstyle = 0;
            // In uniform style every row gets the same colour, taken from subGrdlote_Allbackcolor.
            subGrdlote_Backcolor = subGrdlote_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdlote_Class, "") != 0 )
            {
               subGrdlote_Linesclass = subGrdlote_Class+"Uniform";
            }
         }
         else if ( subGrdlote_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdlote_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdlote_Class, "") != 0 )
            {
               subGrdlote_Linesclass = subGrdlote_Class+"Odd";
            }
            // Header style clears the row colour to 0 after setting the line class.
            subGrdlote_Backcolor = 0;
         }
         else if ( subGrdlote_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdlote_Backstyle = 1;
            // Report style alternates on row parity: index 2 gets class+"Even" and index 3 gets
            // class+"Odd". The colour is 0 either way, so only the CSS class differs between rows.
            if ( ((int)((nGXsfl_72_idx) % (2))) == 0 )
            {
               subGrdlote_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdlote_Class, "") != 0 )
               {
                  subGrdlote_Linesclass = subGrdlote_Class+"Even";
               }
            }
            else
            {
               subGrdlote_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdlote_Class, "") != 0 )
               {
                  subGrdlote_Linesclass = subGrdlote_Class+"Odd";
               }
            }
         }
         // Raw tr/td markup is written straight to the response only when the container is wrapped
         // (value 1). Otherwise, only the column properties on the row object describe the cells.
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrdlote_Linesclass+"\" style=\""+""+"\"") ;
            // The gxrow attribute carries the padded index, for example gxrow="0003".
            context.WriteHtmlText( " gxrow=\""+sGXsfl_72_idx+"\">") ;
         }
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+""+"\">") ;
         }
         // Each cell's onfocus handler text embeds this row's padded index and the grid number 72.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ClassString = "";
         StyleString = "";
         // The checkbox object is shared by all rows and renamed per row, for example
         // "vISCFESELECIONADO_0003". This keeps each row's input name distinct.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_72_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         AV22isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV22isCFESelecionado));
         // The checkbox value is passed as the string form of the boolean, and the click handler
         // receives 'true' and 'false' as its checked and unchecked strings.
         GrdloteRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV22isCFESelecionado),(String)"",(String)"",(short)-1,chkavIscfeselecionado.Enabled,(String)"true",(String)"",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(73, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,73);\""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // The code is sent twice: once as a plain 10-digit number string and once formatted with
         // the picture "ZZZZZZZZZ9". Both ternary branches use the same picture, so the enabled
         // state does not change the display. After LTrim, a code of 42 shows as "42".
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55GridLotCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridlotcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV55GridLotCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV55GridLotCodigo), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,74);\"","'',false,''","","","","","",edtavGridlotcodigo_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotcodigo_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // Same layout as the code cell: an integer input with numeric validation on change and on
         // blur.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotidrespuesta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44GridLotIdRespuesta), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridlotidrespuesta_Enabled!=0) ? context.localUtil.Format( (decimal)(AV44GridLotIdRespuesta), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV44GridLotIdRespuesta), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,75);\"","'',false,''","","","","","",edtavGridlotidrespuesta_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotidrespuesta_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotidreceptor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45GridLotIdReceptor), 10, 0, ",", "")),StringUtil.LTrim( ((edtavGridlotidreceptor_Enabled!=0) ? context.localUtil.Format( (decimal)(AV45GridLotIdReceptor), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV45GridLotIdReceptor), "ZZZZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,76);\"","'',false,''","","","","","",edtavGridlotidreceptor_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotidreceptor_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // The creation date-time is sent as a TToC string and as text formatted with the picture
         // "99/99/99 99:99". The client validator checks it in DMY order.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotdtahoracriacao_Internalname,context.localUtil.TToC( AV46GridLotDtaHoraCriacao, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV46GridLotDtaHoraCriacao, "99/99/99 99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,77);\"","'',false,''","","","","","",edtavGridlotdtahoracriacao_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotdtahoracriacao_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // Same as the creation column, but the picture "99/99/99 99:99:99" includes seconds, and
         // the validator arguments differ to match.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotdtahoraconsulta_Internalname,context.localUtil.TToC( AV47GridLotDtaHoraConsulta, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV47GridLotDtaHoraConsulta, "99/99/99 99:99:99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,78);\"","'',false,''","","","","","",edtavGridlotdtahoraconsulta_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotdtahoraconsulta_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // The status text is left-aligned and passed as its own string, with an empty formatted
         // value.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlotsituacao_Internalname,(String)AV49GridLotSituacao,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,79);\"","'',false,''","","","","","",edtavGridlotsituacao_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavGridlotsituacao_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)72,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            // This cell is written with display:none, so the combo inside it is sent but not
            // shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\">") ;
         }
         /* ComboBox */
         if ( ( cmbavLotsituacao.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Items are added only when the shared combo is still empty and the request is an Ajax
            // call. Later rows reuse the same item list and only get a new name here.
            GXCCtl = "vLOTSITUACAO_" + sGXsfl_72_idx;
            cmbavLotsituacao.Name = GXCCtl;
            cmbavLotsituacao.WebTags = "";
            cmbavLotsituacao.addItem("1", "Recibido", 0);
            cmbavLotsituacao.addItem("2", "Sobre rechazado", 0);
            cmbavLotsituacao.addItem("3", "Archivo rechazado", 0);
            cmbavLotsituacao.addItem("4", "No enviado", 0);
            cmbavLotsituacao.addItem("5", "Consultado", 0);
            cmbavLotsituacao.addItem("6", "Enviado", 0);
            if ( cmbavLotsituacao.ItemCount > 0 )
            {
               // Re-reads the status through the combo's valid-value lookup. Its two-character
               // string, for example "3", is turned back into a short with banker's rounding.
               AV71LotSituacao = (short)(Math.Round(NumberUtil.Val( cmbavLotsituacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71LotSituacao), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The combo column receives the status as a trimmed string, so a status of 5 is sent as
         // "5".
         GrdloteRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLotsituacao,(String)cmbavLotsituacao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV71LotSituacao), 2, 0)),(short)1,(String)cmbavLotsituacao_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,cmbavLotsituacao.Enabled,(short)0,(short)0,(short)147,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         // Sets the current value after the column is added, so the Values pushed next reflect
         // this row's status.
         cmbavLotsituacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV71LotSituacao), 2, 0));
         // Sends the combo's item list to the client. The last argument is false while the grid is
         // refreshing.
         AssignProp("", false, cmbavLotsituacao_Internalname, "Values", (String)(cmbavLotsituacao.ToJavascriptSource()), !bGXsfl_72_Refreshing);
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "" ;
         // The token is hidden and placed in both the value and formatted slots. It has no focus
         // or blur handlers, unlike the visible cells.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridlottoken_Internalname,(String)AV48GridLotToken,(String)AV48GridLotToken," onchange=\";gx.evt.onchange(this, event)\" ","'',false,''","","","","","",edtavGridlottoken_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavGridlottoken_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(int)500000,(short)0,(short)1,(short)72,(short)0,(short)0,(short)-1,(bool)true,"","start",(bool)false,""});
         if ( GrdloteContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_72_idx+"',72)\"";
         ROClassString = "" ;
         // The button cell holds HTML content. Its event string ends in the row index, for example
         // 'EVBTNCFSLOTEHTML.CLICK.0003', so a click is tied to this row.
         GrdloteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncfslotehtml_Internalname,(String)AV50btnCfsLoteHTML,(String)AV50btnCfsLoteHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,82);\"","'',false,'EVBTNCFSLOTEHTML.CLICK."+sGXsfl_72_idx+"'","","","","","",edtavBtncfslotehtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavBtncfslotehtml_Enabled,(short)0,"text","",(short)25,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)72,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","center",(bool)false,""});
         send_integrity_lvl_hashesF02( ) ;
         // The row is appended only after every cell and the integrity hashes are in place.
         GrdloteContainer.AddRow(GrdloteRow);
         // Must run before the index advances, because it reads sGXsfl_72_idx to name and salt
         // this row's hash.
         sendsecurityrow_722( ) ;
         // On the last page the index wraps to 1 once it would pass the records-per-page count.
         // With 10 per page, index 10 goes to 1; otherwise it goes to 11. On other pages it always
         // increments.
         nGXsfl_72_idx = ((subGrdlote_Islastpage==1)&&(nGXsfl_72_idx+1>subGrdlote_fnc_Recordsperpage( )) ? 1 : nGXsfl_72_idx+1);
         // Recomputes the padded form for the new index so the next call starts from the right
         // names.
         sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
         SubsflControlProps_722( ) ;
      }

      /// <summary>
      /// Writes a hidden field named "hsh_72_" plus the row index. It holds an encrypted hash of a
      /// salt, the formatted code and the token, built with the site key. Because the salt includes
      /// the row index, the same values in another row give a different hash. The code is formatted
      /// with the same picture as its grid cell.
      /// </summary>
      protected void sendsecurityrow_722( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // For row 3 the salt is "hsh_72_0003ZALTAREX".
         forbiddenHiddens.Add("hshsalt", "hsh_72_"+sGXsfl_72_idx+"ZALTAREX");
         forbiddenHiddens.Add("GridLotCodigo", context.localUtil.Format( (decimal)(AV55GridLotCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridLotToken", AV48GridLotToken);
         GxWebStd.gx_hidden_field( context, "hsh_72_" + sGXsfl_72_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the JSON form of the hashed values, including the token, at info level.
         GXUtil.WriteLogInfo("zaltarex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
#pragma warning restore
