/*
 * Writes the BlackList transaction's form as HTML through the context, in one pass: a main table
 * whose rows hold the toolbar, a two-column table of the address fields, the grid of the address's
 * logs and the bottom buttons. DrawField and DrawFieldEnd bracket each field so that the caller
 * writes the control between them, and DrawToolbarButton wraps each image button with its event.
 * The log grid is filled only outside insert mode, by scanning level 268 with the mode switched to
 * UPD and restored afterwards; each row read is added through AddRow2T268.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs.blacklistemails {
   /// <summary>
   /// The form of the BlackList transaction, which no part holds: a view in its plainest working form
   /// of the controls that the transaction's pieces read and set, in their order: the toolbar, the
   /// address and its block fields, the grid of its logs (rows drawn by SendRow2T268) and the buttons.
   /// Captions are the attributes' descriptions where the pieces give one, else the controls' names.
   /// </summary>
   public partial class blacklist
   {
      /// <summary>
      /// The order of calls is the order of the HTML, so each table, row or cell opened here must
      /// be closed later in this method or by DrawFieldEnd.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         // The log grid's table below reuses this full-width style, because sStyleString is not
         // changed in between.
         sStyleString = " width: 100%;";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         /* Toolbar: each image button fires its standard event */
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
         // Only Enter and Delete take their own Enabled flags; the other toolbar buttons are
         // always drawn enabled, and each button takes its visibility from its own field.
         DrawToolbarButton( imgBtn_first_Internalname, "BTN_FIRST", imgBtn_first_Jsonclick, imgBtn_first_Visible, 1, "EFIRST.");
         DrawToolbarButton( imgBtn_previous_Internalname, "BTN_PREVIOUS", imgBtn_previous_Jsonclick, imgBtn_previous_Visible, 1, "EPREVIOUS.");
         DrawToolbarButton( imgBtn_next_Internalname, "BTN_NEXT", imgBtn_next_Jsonclick, imgBtn_next_Visible, 1, "ENEXT.");
         DrawToolbarButton( imgBtn_last_Internalname, "BTN_LAST", imgBtn_last_Jsonclick, imgBtn_last_Visible, 1, "ELAST.");
         DrawToolbarButton( imgBtn_select_Internalname, "BTN_SELECT", imgBtn_select_Jsonclick, imgBtn_select_Visible, 1, "ESELECT.");
         DrawToolbarButton( imgBtn_enter2_Internalname, "BTN_ENTER2", imgBtn_enter2_Jsonclick, imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "EENTER.");
         DrawToolbarButton( imgBtn_cancel2_Internalname, "BTN_CANCEL2", imgBtn_cancel2_Jsonclick, imgBtn_cancel2_Visible, 1, "ECANCEL.");
         DrawToolbarButton( imgBtn_delete2_Internalname, "BTN_DELETE2", imgBtn_delete2_Jsonclick, imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "EDELETE.");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* The address and its block */
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         DrawField( lblTextblockblkemail_Internalname, "BlkEmail", lblTextblockblkemail_Jsonclick);
         // The address edit uses the email input type and edtBlkEmail_Enabled; like every field
         // here, its onchange passes the change to the client's event handler.
         GxWebStd.gx_single_line_edit( context, edtBlkEmail_Internalname, A2068BlkEmail, StringUtil.RTrim( context.localUtil.Format( A2068BlkEmail, "")), " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtBlkEmail_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBlkEmail_Enabled, 0, "email", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_BlackListEmails.BlackList.htm");
         DrawFieldEnd( );
         DrawField( lblTextblockblktipo_Internalname, "BlkTipo", lblTextblockblktipo_Jsonclick);
         // The block type is sent as its integer trimmed to one digit, so 3 is sent as "3".
         // CurrentValue is then set to the same string so the combo keeps that entry selected.
         GxWebStd.gx_combobox_ctrl1( context, cmbBlkTipo, cmbBlkTipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0)), 1, cmbBlkTipo_Jsonclick, 0, "'',false,''", "int", "", 1, cmbBlkTipo.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", " onchange=\"gx.evt.onchange(this, event)\" ", "", true, (short)(1), "HLP_BlackListEmails.BlackList.htm");
         cmbBlkTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
         DrawFieldEnd( );
         DrawField( lblTextblockblkcantbloqueos_Internalname, "BlkCantBloqueos", lblTextblockblkcantbloqueos_Jsonclick);
         // The block count is posted as plain digits (1234 as "1234") and shown with the picture
         // ZZZZZZZZZ9, which blanks leading zeros across ten places; on change the client checks
         // it as an integer.
         GxWebStd.gx_single_line_edit( context, edtBlkCantBloqueos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2070BlkCantBloqueos), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A2070BlkCantBloqueos), "ZZZZZZZZZ9")), " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtBlkCantBloqueos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBlkCantBloqueos_Enabled, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BlackListEmails.BlackList.htm");
         DrawFieldEnd( );
         DrawField( lblTextblockblkfecharegistro_Internalname, "Data de quando o e-mail foi registrado na tabela", lblTextblockblkfecharegistro_Jsonclick);
         // Each date-time is converted as an 8-character date and a 5-character time joined by a
         // space, which matches the 14-character picture 99/99/99 99:99 and the field width of 14.
         GxWebStd.gx_single_line_edit( context, edtBlkFechaRegistro_Internalname, context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( A2071BlkFechaRegistro, "99/99/99 99:99"), " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtBlkFechaRegistro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBlkFechaRegistro_Enabled, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BlackListEmails.BlackList.htm");
         DrawFieldEnd( );
         DrawField( lblTextblockblkfechaliberacion_Internalname, "Data que o e-mail será liberado para um novo teste de envio", lblTextblockblkfechaliberacion_Jsonclick);
         GxWebStd.gx_single_line_edit( context, edtBlkFechaLiberacion_Internalname, context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( A2072BlkFechaLiberacion, "99/99/99 99:99"), " onchange=\"gx.evt.onchange(this, event)\" ", "'',false,''", "", "", "", "", edtBlkFechaLiberacion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBlkFechaLiberacion_Enabled, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BlackListEmails.BlackList.htm");
         DrawFieldEnd( );
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* The address's logs: the rows that stand, each drawn by SendRow2T268 */
         GxWebStd.gx_label_ctrl( context, lblTitleblacklistlogs_Internalname, "BlackListLogs", "", "", lblTitleblacklistlogs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_BlackListEmails.BlackList.htm");
         // The log grid is drawn wrapped, as a plain HTML table, so its rows are written straight
         // into the page.
         Gridblacklist_blacklistlogsContainer.SetWrapped(1);
         // The container's id and data-gxgridid 66 match the grid number used in nGXsfl_66_idx.
         context.WriteHtmlText( "<div id=\"Gridblacklist_blacklistlogsContainerDiv\" data-gxgridid=\"66\">") ;
         GxWebStd.gx_table_start( context, subGridblacklist_blacklistlogs_Internalname, subGridblacklist_blacklistlogs_Internalname, "", subGridblacklist_blacklistlogs_Class, 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr>") ;
         // Four column titles are written in the grid's class with Title appended.
         foreach ( string title in new string[] {"BlkLogSeq", "BlkLogTipo", "BlkLogDesc", "Data que o log foi gravado"} )
         {
            context.WriteHtmlText( "<th class=\""+subGridblacklist_blacklistlogs_Class+"Title\">") ;
            context.SendWebValue( title) ;
            context.WriteHtmlTextNl( "</th>") ;
         }
         context.WriteHtmlTextNl( "</tr>") ;
         // The row index restarts at 0 before any row is added.
         nGXsfl_66_idx = 0;
         // In insert mode the address has no logs yet, so only the header row is written.
         if ( ! IsIns( ) )
         {
            // The form's mode is saved and set to UPD while the logs are read, and it is put back
            // after the scan; without that restore the header would stay in update mode.
            sMode268 = Gx_mode;
            Gx_mode = "UPD";
            ScanStart2T268( ) ;
            // RcdFound268 stays non-zero while the scan has a row. Each pass resets the level's
            // properties, loads the row by its key, adds it and moves on, and ScanEnd2T268 closes
            // the scan.
            while ( RcdFound268 != 0 )
            {
               init_level_properties268( ) ;
               getByPrimaryKey2T268( ) ;
               AddRow2T268( ) ;
               ScanNext2T268( ) ;
            }
            ScanEnd2T268( ) ;
            Gx_mode = sMode268;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         /* Buttons */
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "BTN_ENTER", bttBtn_enter_Jsonclick, 5, "BTN_ENTER", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_BlackListEmails.BlackList.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "BTN_CANCEL", bttBtn_cancel_Jsonclick, 1, "BTN_CANCEL", "", "", "BtnCancel", bttBtn_cancel_Visible, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_BlackListEmails.BlackList.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "BTN_DELETE", bttBtn_delete_Jsonclick, 5, "BTN_DELETE", "", "", "BtnDelete", bttBtn_delete_Visible, bttBtn_delete_Enabled, "standard", "'',false,'EDELETE.'", "", "", context.GetButtonType( ), "HLP_BlackListEmails.BlackList.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>A toolbar button that fires its event.</summary>
      protected void DrawToolbarButton( string name ,
                                        string caption ,
                                        string jsonclick ,
                                        int visible ,
                                        int enabled ,
                                        string eventName )
      {
         // The event name goes inside the click spec, so EFIRST. becomes '',false,'EFIRST.'; the
         // caption is also used as the button's text.
         GxWebStd.gx_button_ctrl( context, name, "", caption, jsonclick, 5, caption, "", "", "BtnToolbar", visible, enabled, "standard", "'',false,'"+eventName+"'", "", "", context.GetButtonType( ), "HLP_BlackListEmails.BlackList.htm");
      }

      /// <summary>A row of the form: the field's caption, then the cell of its control.</summary>
      protected void DrawField( string label ,
                                string caption ,
                                string jsonclick )
      {
         // Opens the row and the caption cell, then leaves the control's cell open; the caller
         // writes the control and must call DrawFieldEnd to close the cell and the row.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_BlackListEmails.BlackList.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void DrawFieldEnd( )
      {
         // Closes the cell and row that the matching DrawField call opened.
         context.WriteHtmlText( "</td></tr>") ;
      }

   }

}
