/*
 * Renders the advanced-filter table of the renvivel058 page into the HTTP response: 42 checkboxes
 * in three columns and one clear-filters button. The single method writes raw table markup through
 * context.WriteHtmlText and hands each control to a GxWebStd helper. Each checkbox reads one
 * boolean page variable, so the box is drawn ticked when that variable is true. The shared fields
 * TempTags, ClassString and StyleString serve as scratch buffers and are reset before every
 * control. Both branches end by calling wb_table6_107_AB2e with the same flag the method received,
 * whether or not any markup was written.
 */
using GeneXus.Mime;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Gif;
using GeneXus.IO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class renvivel058 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the filter table only when wbgen is true. With false it writes nothing and goes
      /// straight to the closing call in the else branch, so the caller decides whether this region
      /// is emitted while the trailing routine runs either way.
      /// </summary>
      protected void wb_table6_107_AB2( bool wbgen )
      {
         // Every piece of markup below sits inside this branch, so a false flag leaves the
         // response untouched by this method.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is a field that other table writers may also use, so it is cleared
            // first. The width is then built with LTrimStr(100, 10, 0), which formats 100 with no
            // decimals and trims leading spaces. The result is " width: 100%;", so the table fills
            // its container.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // Opens the table with tblTblfilavancado_Internalname as both its id and its name, the
            // padding10 CSS class and the width style built above. The matching closing tags are
            // written by hand near the end, so any early return added between here and there would
            // leave the table open.
            GxWebStd.gx_table_start( context, tblTblfilavancado_Internalname, tblTblfilavancado_Internalname, "", "padding10", 0, "", "", 1, 0, sStyleString, "", "", 0);
            // Rows and cells are written as literal tags. Each of the first thirteen rows holds
            // three checkbox cells, and the fourth column is filled either by an empty cell or by
            // the button cell, which keeps every row four columns wide.
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // TempTags holds the client event wiring for the next control. Here the onfocus
            // handler gets control number 110 and the value of sGXsfl_262_idx at render time,
            // concatenated into the attribute text.
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 110,'',false,'" + sGXsfl_262_idx + "',0)\"";
            // ClassString and StyleString are reset before every control because they are shared
            // fields. Skipping a reset would carry the previous control's class or style into this
            // one.
            ClassString = "Attribute";
            StyleString = "";
            // Draws the checkbox bound to AV96cfe_101. BoolToStr turns the boolean into text that
            // is compared with the checked value "true", so the box renders ticked exactly when
            // the variable is true. The onclick handler toggles between 'true' and 'false' and
            // then raises onchange. Number 110 is the same in onfocus, onclick and onblur, and all
            // three must change together.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_101_Internalname, StringUtil.BoolToStr( AV96cfe_101), "", "", 1, 1, "true", " e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(110, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,110);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 112,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Every following checkbox repeats the pattern above with its own control name,
            // variable, literal label and event number. Within a row the event number rises by 2
            // from cell to cell, here 110, 112 and 114.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_142_Internalname, StringUtil.BoolToStr( AV97cfe_142), "", "", 1, 1, "true", " N. C. de e-Factura Venta Cta. Aj.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(112, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,112);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 114,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The label is a literal argument with a leading space that separates it from the box,
            // and it is written as given.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_222_Internalname, StringUtil.BoolToStr( AV98cfe_222), "", "", 1, 1, "true", " N. C. de e-Factura de Exp. Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(114, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,114);\"");
            context.WriteHtmlText( "</td>") ;
            // This empty cell keeps the fourth column present in the row, matching the column the
            // button cell occupies further down.
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Between rows the event number jumps by 4 instead of 2, so this row starts at 118
            // after the previous row ended at 114.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 118,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The AV prefix numbers run one by one in reading order, left to right and then top to
            // bottom: AV96, AV97 and AV98 in the first row, then AV99 here. The cfe suffix of each
            // variable matches the suffix of its chkav control name, so a variable and its control
            // are paired by that suffix.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_102_Internalname, StringUtil.BoolToStr( AV99cfe_102), "", "", 1, 1, "true", " Nota de Crédito de e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(118, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,118);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 120,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_143_Internalname, StringUtil.BoolToStr( AV100cfe_143), "", "", 1, 1, "true", " N. D. de e-Factura Venta Cta. Aj.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(120, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,120);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_223_Internalname, StringUtil.BoolToStr( AV101cfe_223), "", "", 1, 1, "true", " N. D. de e-Factura de Exp. Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(122, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,122);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Third row, event numbers 126, 128 and 130. The layout follows the same
            // three-checkbox, one-empty-cell scheme.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 126,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Bound to AV102cfe_103. The value written here only sets the initial ticked state
            // when the page is rendered.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_103_Internalname, StringUtil.BoolToStr( AV102cfe_103), "", "", 1, 1, "true", " Nota de Débito de e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(126, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,126);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 128,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_151_Internalname, StringUtil.BoolToStr( AV103cfe_151), "", "", 1, 1, "true", " e-Boleta de Entrada", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(128, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,128);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 130,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_224_Internalname, StringUtil.BoolToStr( AV104cfe_224), "", "", 1, 1, "true", " e-Remito de Exportación en Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(130, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,130);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Fourth row, event numbers 134 to 138. The same 4-step jump from the previous row's
            // 130 holds.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 134,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Worked count: rows 1 to 12 hold 36 checkboxes, and rows 13 and 14 add 6 more, for
            // 42. That matches the variables AV96 through AV137, since 137 − 96 + 1 = 42.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_111_Internalname, StringUtil.BoolToStr( AV105cfe_111), "", "", 1, 1, "true", " e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(134, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,134);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 136,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_152_Internalname, StringUtil.BoolToStr( AV106cfe_152), "", "", 1, 1, "true", " Nota de Crédito e-Boleta de Entrada", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(136, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,136);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 138,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_231_Internalname, StringUtil.BoolToStr( AV107cfe_231), "", "", 1, 1, "true", " e-Ticket Venta Cta. Aj. Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(138, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,138);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Fifth row, event numbers 142, 144 and 146.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 142,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_112_Internalname, StringUtil.BoolToStr( AV108cfe_112), "", "", 1, 1, "true", " Nota de Crédito de e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(142, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,142);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 144,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_153_Internalname, StringUtil.BoolToStr( AV109cfe_153), "", "", 1, 1, "true", " Nota de Débito e-Boleta de Entrada", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(144, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,144);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 146,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_232_Internalname, StringUtil.BoolToStr( AV110cfe_232), "", "", 1, 1, "true", " N. C. e-Ticket Venta Cta. Aj. Cnt", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(146, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,146);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Sixth row, event numbers 150, 152 and 154.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 150,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_113_Internalname, StringUtil.BoolToStr( AV111cfe_113), "", "", 1, 1, "true", " Nota de Débito de e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(150, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,150);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 152,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_181_Internalname, StringUtil.BoolToStr( AV112cfe_181), "", "", 1, 1, "true", " e-Remito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(152, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,152);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 154,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_233_Internalname, StringUtil.BoolToStr( AV113cfe_233), "", "", 1, 1, "true", " N. D. e-Ticket Venta Cta. Aj. Cnt", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(154, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,154);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Seventh row, event numbers 158, 160 and 162.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 158,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_121_Internalname, StringUtil.BoolToStr( AV114cfe_121), "", "", 1, 1, "true", " e-Factura de Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(158, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,158);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 160,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_182_Internalname, StringUtil.BoolToStr( AV115cfe_182), "", "", 1, 1, "true", " e-Resguardo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(160, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,160);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 162,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_241_Internalname, StringUtil.BoolToStr( AV116cfe_241), "", "", 1, 1, "true", " e-Factura Venta Cta. Aj. Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(162, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,162);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Eighth row, event numbers 166, 168 and 170.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 166,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_122_Internalname, StringUtil.BoolToStr( AV117cfe_122), "", "", 1, 1, "true", " N. C. de e-Factura de Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(166, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,166);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 168,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_201_Internalname, StringUtil.BoolToStr( AV118cfe_201), "", "", 1, 1, "true", " e-Ticket en Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(168, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,168);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 170,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_242_Internalname, StringUtil.BoolToStr( AV119cfe_242), "", "", 1, 1, "true", " N. C. e-Factura Ven. Cta. Aj. Cnt", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(170, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,170);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Ninth row, event numbers 174, 176 and 178.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 174,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_123_Internalname, StringUtil.BoolToStr( AV120cfe_123), "", "", 1, 1, "true", " N. D. de e-Factura de Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(174, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,174);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 176,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_202_Internalname, StringUtil.BoolToStr( AV121cfe_202), "", "", 1, 1, "true", " N. C. de e-Ticket en Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(176, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,176);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 178,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_243_Internalname, StringUtil.BoolToStr( AV122cfe_243), "", "", 1, 1, "true", " N. D. e-Factura Ven. Cta. Aj. Cnt", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(178, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,178);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Tenth row, event numbers 182, 184 and 186.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 182,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_124_Internalname, StringUtil.BoolToStr( AV123cfe_124), "", "", 1, 1, "true", " e-Remito de Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(182, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,182);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 184,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // As everywhere else, the label is passed through exactly as written in this literal.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_203_Internalname, StringUtil.BoolToStr( AV124cfe_203), "", "", 1, 1, "true", " N. D. de e-Ticket en Contingência", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(184, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,184);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 186,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_251_Internalname, StringUtil.BoolToStr( AV125cfe_251), "", "", 1, 1, "true", " e-Boleta en contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(186, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,186);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Eleventh row, event numbers 190, 192 and 194.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 190,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_131_Internalname, StringUtil.BoolToStr( AV126cfe_131), "", "", 1, 1, "true", " e-Ticket Venta por Cuenta Ajena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(190, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,190);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 192,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_211_Internalname, StringUtil.BoolToStr( AV127cfe_211), "", "", 1, 1, "true", " e-Factura en Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(192, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,192);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 194,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_252_Internalname, StringUtil.BoolToStr( AV128cfe_252), "", "", 1, 1, "true", " Nota de Crédito de e-Boleta en contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(194, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,194);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Twelfth row, event numbers 198, 200 and 202. It is the last row that ends with an
            // empty fourth cell.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 198,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_132_Internalname, StringUtil.BoolToStr( AV129cfe_132), "", "", 1, 1, "true", " N. C. de e-Ticket Venta Cta. Aj.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(198, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,198);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 200,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_212_Internalname, StringUtil.BoolToStr( AV130cfe_212), "", "", 1, 1, "true", " N. C. de e-Factura en Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(200, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,200);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 202,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_253_Internalname, StringUtil.BoolToStr( AV131cfe_253), "", "", 1, 1, "true", " Nota de Débito de e-Boleta en contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(202, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,202);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Thirteenth row, event numbers 206, 208 and 210. Its fourth cell holds the button
            // instead of an empty cell.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 206,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_133_Internalname, StringUtil.BoolToStr( AV132cfe_133), "", "", 1, 1, "true", " N. D. de e-Ticket Venta Cta. Aj.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(206, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,206);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 208,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_213_Internalname, StringUtil.BoolToStr( AV133cfe_213), "", "", 1, 1, "true", " N. D. de e-Factura en Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(208, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,208);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 210,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_281_Internalname, StringUtil.BoolToStr( AV134cfe_281), "", "", 1, 1, "true", " e-Remito en Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(210, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,210);\"");
            context.WriteHtmlText( "</td>") ;
            // The button cell has rowspan 2, so it also covers the fourth column of the next row.
            // For that reason the final row writes only three cells and no empty trailer. The
            // centering style lists vendor-prefixed text-align values and passes them through
            // CSSHelper.Prettify before they go into the style attribute.
            context.WriteHtmlText( "<td data-align=\"center\" rowspan=\"2\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\">") ;
            // The button's onfocus passes an empty string where every checkbox passes
            // sGXsfl_262_idx, so its focus event carries no row value. Its event number 212 falls
            // between the thirteenth row's 210 and the last row's 215.
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 212,'',false,'',0)\"";
            // The button uses the btn-secundario class rather than the Attribute class shared by
            // all the checkboxes.
            ClassString = "btn-secundario";
            StyleString = "";
            // A click runs gx.evt.setGridEvt with the grid number formatted by Str(262, 3, 0),
            // which yields "262" in a three-character field. The client event name e42ab1_client
            // is passed in the event argument. The caption "Limpar Filtros" is passed twice, and
            // bttButton1_Jsonclick supplies the stored click script for this control.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(262), 3, 0) + ",null);", "Limpar Filtros", bttButton1_Jsonclick, 7, "Limpar Filtros", "", StyleString, ClassString, 1, 1, "standard", "'',false,"+"'"+"e42ab1_client"+"'", TempTags, "", 2, "HLP_RENVIVEL058.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Final row, event numbers 215, 217 and 219. Only three cells are written, because the
            // button cell above spans into this row's fourth column.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 215,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Bound to AV135cfe_141, the 40th variable in reading order. Its control suffix breaks
            // from the AV numbering, as it does for every box, so pair each variable with its
            // control by the cfe suffix rather than by position.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_141_Internalname, StringUtil.BoolToStr( AV135cfe_141), "", "", 1, 1, "true", " e-Factura Venta por Cuenta Ajena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(215, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,215);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 217,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_221_Internalname, StringUtil.BoolToStr( AV136cfe_221), "", "", 1, 1, "true", " e-Factura de Exportación en Cont.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(217, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,217);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "  + "onfocus=\"gx.evt.onfocus(this, 219,'',false,'" + sGXsfl_262_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Bound to AV137cfe_282, the last of the 42 variables. Adding a checkbox means adding
            // a cell and, if the three-column pattern is kept, possibly a new row or a change to
            // the button's rowspan.
            GxWebStd.gx_checkbox_ctrl( context, chkavCfe_282_Internalname, StringUtil.BoolToStr( AV137cfe_282), "", "", 1, 1, "true", " e-Resguardo en Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(219, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,219);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The body and the table are closed here, after the last row. The closing call below
            // therefore runs only after the whole table has been written.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Passes true, matching the branch that wrote the markup, so the closing routine runs
            // right after the table ends.
            wb_table6_107_AB2e( true) ;
         }
         else
         {
            // With wbgen false nothing above is written, but the same closing routine is still
            // called, this time with false.
            wb_table6_107_AB2e( false) ;
         }
      }
   }
}
