/*
 * Renders one row of the Grddados grid of import records. A row index held in nGXsfl_60_idx is
 * formatted into a four-digit suffix in sGXsfl_60_idx, and every per-row control name and client
 * event string is built from that suffix. The row's CSS line class is chosen from the grid's
 * back-color style. Each column is then added to a GXWebRow: a status combo box, a check box,
 * hidden ID, bucket and key fields, and text fields for the timestamp, parties, subject, document
 * data, status text, attachments and download link. The finished row is added to
 * GrddadosContainer, and the index then moves on, wrapping to 1 at the end of the last page, so
 * the next call writes the following row.
 */
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the row at the current nGXsfl_60_idx and leaves the index pointing at the next
		/// row. The suffix and per-row control properties must be current before the first column
		/// is built, because every control name below depends on them.
		/// </summary>
		protected void sendrow_602( )
		{
			// Builds the four-character row suffix. LTrimStr turns the index into its digits with
			// no padding, and PadL fills it to four places with zeros, so index 7 becomes "0007"
			// and index 123 becomes "0123".
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
			// Called right after the suffix is rebuilt, so whatever it derives from sGXsfl_60_idx
			// matches the row about to be written.
			SubsflControlProps_602( ) ;
			WBHV0( ) ;
         // A new row object is taken from the container for this row; columns are added to it
         // below, and it only joins the container at the end of the method.
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Chooses the row's look from the back-color style. Style 0 uses no back color and the
         // "Odd" class, style 1 uses Allbackcolor and the "Uniform" class, style 2 uses the "Odd"
         // class with color 0, and style 3 alternates by index parity. When subGrddados_Class is
         // empty the line class is not reassigned, so it keeps the value it had from an earlier
         // row.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            subGrddados_Backstyle = 0;
            // In uniform mode every row takes the one shared color from subGrddados_Allbackcolor.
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
            // Parity of the row index drives the alternation: with style 3, row 4 gets
            // Class+"Even" and row 5 gets Class+"Odd", and both set the back color to 0.
            if ( ((int)((nGXsfl_60_idx) % (2))) == 0 )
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
         // Raw table markup is written only when the container reports wrapped mode 1; otherwise
         // the row exists only as the column properties added to GrddadosRow.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\" style=\""+""+"\"") ;
            // The gxrow attribute carries the padded suffix, for example gxrow="0003", which ties
            // the HTML row to the controls named with the same suffix.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_60_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // This first cell is hidden with display:none, so the status combo is present in the
            // row but not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // The status items are loaded only when the combo is still empty and the request is an
         // Ajax call. Once loaded, the check fails on later rows, so the four items are not added
         // again.
         if ( ( cmbavImportstatus.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The combo is renamed per row, so row 3's combo becomes "vIMPORTSTATUS_0003" and each
            // row posts its own value.
            GXCCtl = "vIMPORTSTATUS_" + sGXsfl_60_idx ;
            cmbavImportstatus.Name = GXCCtl;
            cmbavImportstatus.WebTags = "";
            cmbavImportstatus.addItem("1", "Pendiente", 0);
            cmbavImportstatus.addItem("2", "Importado", 0);
            cmbavImportstatus.addItem("3", "No importado", 0);
            cmbavImportstatus.addItem("4", "Error de importación", 0);
            if ( cmbavImportstatus.ItemCount > 0 )
            {
               // Normalizes AV17ImportStatus against the item list. The value is formatted as a
               // one-digit string, passed through getValidValue, parsed back with Val and rounded
               // to a short. For example, a status of 2 becomes "2", matches an item, and comes
               // back as 2.
               AV17ImportStatus = (short)(Math.Round(NumberUtil.Val( cmbavImportstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17ImportStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Adds the combo column with the status as a one-digit string and a width of 168 px. Its
         // onchange hook sends the change to the client event handler.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbavImportstatus),(string)(cmbavImportstatus_Internalname),(string)(StringUtil.Trim( StringUtil.Str( (decimal)(AV17ImportStatus), 1, 0))),(short)(1),(string)(cmbavImportstatus_Jsonclick),(short)(0),(string)("'',false,''"),(string)("int"),(string)(""),(short)(0),(short)(cmbavImportstatus.Enabled),(short)(0),(short)(0),(short)(168),(string)("px"),(short)(0),(string)("px"),(string)(""),(string)("Attribute"),(string)(""),(string)(""),(string)(" onchange=\";gx.evt.onchange(this, event)\" "),(string)(""),(bool)(true),(short)(1)});
         // CurrentValue is set to the same one-digit string used in the column, so the selected
         // item and the rendered value agree.
         cmbavImportstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17ImportStatus), 1, 0));
         // Pushes the combo's item list to the client as JavaScript source. The last argument is
         // the negation of bGXsfl_60_Refreshing, so it depends on whether the grid is being
         // refreshed.
         AssignProp("", false, cmbavImportstatus_Internalname, "Values", cmbavImportstatus.ToJavascriptSource(), !bGXsfl_60_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         // Focus hook for the check box cell. It passes control number 62, the row suffix and grid
         // 60, so the client knows which row's control got focus.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ClassString = "";
         StyleString = "";
         // The check box name also carries the row suffix, for example "vISCHECKITEM_0003",
         // keeping each row's check state separate on post.
         GXCCtl = "vISCHECKITEM_" + sGXsfl_60_idx ;
         chkavIscheckitem.Name = GXCCtl;
         chkavIscheckitem.WebTags = "";
         chkavIscheckitem.Caption = "";
         chkavIscheckitem.CheckedValue="false";
         // Round-trips the flag through its string form, so the stored bool matches what BoolToStr
         // will send in the column below.
         AV58isCheckItem = StringUtil.StrToBool( StringUtil.BoolToStr( AV58isCheckItem));
         // The onclick handler switches the box between the strings 'true' and 'false' and then
         // fires onchange. The onblur handler reports control 62.
         GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)(chkavIscheckitem_Internalname),(string)(StringUtil.BoolToStr( AV58isCheckItem)),(string)(""),(string)(""),(short)(-1),(short)(chkavIscheckitem.Enabled),(string)("true"),(string)(""),(string)(StyleString),(string)(ClassString),(string)(""),(string)(""),(string)(TempTags+" onclick=\"gx.fn.checkboxClick(62, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,62);\"")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The MailID cell is hidden, so the identifier travels with the row without being
            // displayed.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // MailID is rendered with ToString for both the value and the display text. This column
         // gets no focus tags, so only its onchange hook is wired.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavMailid_Internalname),(string)(AV20MailID.ToString()),(string)(AV20MailID.ToString()),(string)(" onchange=\";gx.evt.onchange(this, event)\" "),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavMailid_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(0),(short)(edtavMailid_Enabled),(short)(0),(string)("text"),(string)(""),(short)(262),(string)("px"),(short)(17),(string)("px"),(short)(36),(short)(0),(short)(0),(short)(60),(short)(1),(short)(0),(short)(0),(bool)(true),(string)(""),(string)(""),(bool)(false),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         // The import timestamp is sent as text from TToC and displayed through the "99/99/99
         // 99:99:99" picture. On the client, change and blur both run gx.date.valid_date with DMY
         // order before the normal event hooks, so badly typed dates are caught in the browser.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavImportdatetime_Internalname),(string)(context.localUtil.TToC( AV16ImportDateTime, 10, 8, 0, 3, "/", ":", " ")),(string)(context.localUtil.Format( AV16ImportDateTime, "99/99/99 99:99:99")),(string)(TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,64);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavImportdatetime_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavImportdatetime_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(17),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(0),(bool)(true),(string)(""),(string)("end"),(bool)(false),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // Bucket name and, next, object key sit in hidden start-aligned cells; like MailID,
            // they have onchange hooks but no focus tags.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavBucketname_Internalname),(string)(AV7BucketName),(string)(""),(string)(" onchange=\";gx.evt.onchange(this, event)\" "),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavBucketname_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(0),(short)(edtavBucketname_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(100),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavObjectkey_Internalname),(string)(AV22ObjectKey),(string)(""),(string)(" onchange=\";gx.evt.onchange(this, event)\" "),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavObjectkey_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(0),(short)(edtavObjectkey_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(200),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         // Sender, receiver and subject follow one pattern, each with its own control number (67,
         // 68, 69) in the focus and blur hooks, so client events identify the column as well as
         // the row.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavSender_Internalname),(string)(AV34Sender),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,67);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavSender_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavSender_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(200),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavReceiver_Internalname),(string)(AV30Receiver),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,68);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavReceiver_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavReceiver_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(200),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavSubject_Internalname),(string)(AV35Subject),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,69);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavSubject_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavSubject_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(200),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         // The RUC value is right-trimmed before it is sent, so trailing padding does not reach
         // the browser.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavRuc_Internalname),(string)(StringUtil.RTrim( AV31RUC)),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,70);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavRuc_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavRuc_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(12),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavCfetipostr_Internalname),(string)(AV11CFETipoStr),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,71);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavCfetipostr_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavCfetipostr_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(50),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         // The series is displayed through the "@!" picture and right-trimmed. The client also
         // upper-cases the typed text on change and on blur, so what the user sees stays in
         // capitals.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavCfeserie_Internalname),(string)(AV9CFESerie),StringUtil.RTrim( context.localUtil.Format( AV9CFESerie, "@!")),(string)(TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,72);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavCfeserie_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavCfeserie_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(2),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         // The number is sent as text from NToC, left-trimmed, and displayed through "ZZZZZZ9",
         // which blanks leading zeros; after LTrim, 1234 shows as "1234". Both outcomes of the
         // Enabled test use the same picture. The input is marked numeric with pattern [0-9]*, and
         // valid_integer runs on change and blur.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavCfenumero_Internalname),(string)(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CFENumero), 7, 0, ",", ""))),StringUtil.LTrim( ((edtavCfenumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV8CFENumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV8CFENumero), "ZZZZZZ9"))),(string)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,73);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavCfenumero_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavCfenumero_Enabled),(short)(0),(string)("text"),(string)("1"),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(7),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(0),(bool)(true),(string)(""),(string)("end"),(bool)(false),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         // Origin text and, next, status text are plain start-aligned fields, using control
         // numbers 74 and 75 in their client hooks.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavOriginstr_Internalname),(string)(AV28OriginStr),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,74);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavOriginstr_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavOriginstr_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(40),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavImportstatusstr_Internalname),(string)(AV18ImportStatusStr),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,75);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavImportstatusstr_Jsonclick),(short)(0),(string)("Attribute"),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavImportstatusstr_Enabled),(short)(0),(string)("text"),(string)(""),(short)(0),(string)("px"),(short)(17),(string)("px"),(short)(40),(short)(0),(short)(0),(short)(60),(short)(1),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "";
         // The attachments column is the only one here whose event string names a server event,
         // "EVATTACHMENTS.CLICK." plus the suffix, for example "EVATTACHMENTS.CLICK.0003", so a
         // click is routed to the handler with the row it came from.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavAttachments_Internalname),(string)(AV6attachments),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,76);\""),(string)("'',false,'"+"EVATTACHMENTS.CLICK."+sGXsfl_60_idx+"'"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavAttachments_Jsonclick),(short)(5),(string)(""),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavAttachments_Enabled),(short)(0),(string)("text"),(string)(""),(short)(17),(string)("px"),(short)(20),(string)("px"),(short)(500),(short)(0),(short)(1),(short)(60),(short)(0),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_60_idx+"',60)\"";
         ROClassString = "";
         // The download column is built like attachments but carries no server event, so it only
         // reports change and blur for control 77.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtavDownloademail_Internalname),(string)(AV12downloadEmail),(string)(""),(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,77);\""),(string)("'',false,''"),(string)(""),(string)(""),(string)(""),(string)(""),(string)(edtavDownloademail_Jsonclick),(short)(0),(string)(""),(string)(""),(string)(ROClassString),(string)(""),(string)(""),(short)(-1),(short)(edtavDownloademail_Enabled),(short)(0),(string)("text"),(string)(""),(short)(17),(string)("px"),(short)(20),(string)("px"),(short)(500),(short)(0),(short)(1),(short)(60),(short)(0),(short)(-1),(short)(-1),(bool)(true),(string)(""),(string)("start"),(bool)(true),(string)("")});
         // Integrity hashes are emitted after every column is set and before the row joins the
         // container, so they cover the values written above.
         send_integrity_lvl_hashesHV2( ) ;
         // The row is added to the container only now, after every column has been attached.
         GrddadosContainer.AddRow(GrddadosRow);
         // The security row is sent after AddRow, while the index still points at the row just
         // written.
         sendsecurityrow_602( ) ;
         // Advances the row index. On the last page, if the next index would pass the
         // records-per-page count, it wraps to 1. With 10 records per page, row 10 on the last
         // page goes to 1; row 10 on an earlier page goes to 11.
         nGXsfl_60_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_60_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_60_idx+1);
         // The suffix and per-row control properties are rebuilt from the new index, so the next
         // call, or any code that runs after this one, sees the next row's names rather than this
         // row's.
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_602( ) ;
         /* End function sendrow_602 */
      }
   }
}
