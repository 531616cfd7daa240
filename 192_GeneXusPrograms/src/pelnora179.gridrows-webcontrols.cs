/*
 * Prepares the record list page's grid 60 and its input controls. `sendsecurityrow_602` hashes a
 * row's ImportStatus, MailID and ObjectKey into a per-row hidden field. `init_web_controls` fills
 * the filter, row status, page-size and page combos and coerces their bound variables to valid
 * items. `StartGridControl60` emits the grid header, either as direct HTML table markup or as
 * container and column properties. `init_default_properties` assigns the fixed internal names
 * those routines refer to. The row index in sGXsfl_60_idx is shared state: it suffixes both the
 * row control names and the hidden hash field, so it must point at the current row when the row
 * routines run.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora179 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts a salt entry and three row values into a property list, hashes the list's string form
      /// with the site key, and writes the hash as a hidden field. The salt includes the row index,
      /// so two rows with equal values still get different hashes. Example: with sGXsfl_60_idx
      /// "0003", the field is named "hsh_60_0003" and the salt is "hsh_60_0003PELNORA179".
      /// </summary>
      protected void sendsecurityrow_602( )
      {
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_60_"+sGXsfl_60_idx+"PELNORA179");
         // The picture "9" gives a single digit, which holds the status codes 1 to 4 offered by
         // the row combo.
         forbiddenHiddens.Add("ImportStatus", context.localUtil.Format( (decimal)(AV17ImportStatus), "9"));
         forbiddenHiddens.Add("MailID", AV20MailID.ToString());
         // Formatting with an empty picture and then right-trimming keeps trailing blanks of the
         // key out of the hashed text.
         forbiddenHiddens.Add("ObjectKey", StringUtil.RTrim( context.localUtil.Format( AV22ObjectKey, "")));
         GxWebStd.gx_hidden_field( context, "hsh"+"_60_"+sGXsfl_60_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the JSON of the same property list, so the log shows the plain values that went
         // into the hash, not the hash itself.
         GeneXus.Utils.GXUtil.WriteLogInfo("pelnora179:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the page's combo boxes and the row checkbox, then aligns each bound variable with an
      /// item that the combo accepts. The row status combo and the checkbox are named with the
      /// current row suffix, so this depends on sGXsfl_60_idx.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavFilimportstatus.Name = "vFILIMPORTSTATUS";
         cmbavFilimportstatus.WebTags = "";
         // The first filter item has value "0" and an empty caption and serves as the no-filter
         // choice. The per-row status combo below has no such entry, only codes 1 to 4.
         cmbavFilimportstatus.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavFilimportstatus.addItem("1", "Pendiente", 0);
         cmbavFilimportstatus.addItem("2", "Importado", 0);
         cmbavFilimportstatus.addItem("3", "No importado", 0);
         cmbavFilimportstatus.addItem("4", "Error de importación", 0);
         // The ItemCount check is always true here, because five items were just added.
         if ( cmbavFilimportstatus.ItemCount > 0 )
         {
            // The value round-trips through the combo. The short is turned into a one-character
            // string, checked with getValidValue, and parsed back with Val, with banker's rounding
            // to a short. For example, 2 becomes "2" and, being an item, comes back as 2.
            AV50filImportStatus = (short)(Math.Round(NumberUtil.Val( cmbavFilimportstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Sends the possibly adjusted filter value to the client. The per-row status at the
            // block below is coerced the same way but is not assigned back.
            AssignAttri("", false, "AV50filImportStatus", StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0));
         }
         // Row controls carry the row suffix, e.g. "vIMPORTSTATUS_0001", so each grid line posts
         // its own field. The base internal name from init_default_properties has no suffix.
         GXCCtl = "vIMPORTSTATUS_" + sGXsfl_60_idx;
         cmbavImportstatus.Name = GXCCtl;
         cmbavImportstatus.WebTags = "";
         cmbavImportstatus.addItem("1", "Pendiente", 0);
         cmbavImportstatus.addItem("2", "Importado", 0);
         cmbavImportstatus.addItem("3", "No importado", 0);
         cmbavImportstatus.addItem("4", "Error de importación", 0);
         if ( cmbavImportstatus.ItemCount > 0 )
         {
            AV17ImportStatus = (short)(Math.Round(NumberUtil.Val( cmbavImportstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17ImportStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vISCHECKITEM_" + sGXsfl_60_idx;
         chkavIscheckitem.Name = GXCCtl;
         chkavIscheckitem.WebTags = "";
         chkavIscheckitem.Caption = "";
         chkavIscheckitem.CheckedValue = "false";
         AV58isCheckItem = StringUtil.StrToBool( StringUtil.BoolToStr( AV58isCheckItem));
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         // The page-size choices run from 5 to 100.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Width 3 in Str covers the longest item, "100". A width of 2 would not fit the value
            // 100.
            AV21Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            // LTrimStr strips the left padding that Str adds, so "5" and not "  5" is sent to the
            // client.
            AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to vPAGATUAL in this method, so this coercion runs only if the combo
         // already holds entries when the method is called. Width 4 allows page numbers up to
         // 9999.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV29PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Starts grid 60 in one of two ways. In wrapped mode it writes the table opening and a
      /// header row of th cells straight to the response. In the other mode it records grid-level
      /// settings and one column object per row field on GrddadosContainer. The table id comes from
      /// subGrddados_Internalname, which is set in init_default_properties.
      /// </summary>
      protected void StartGridControl60( )
      {
         // GetWrapped() equal to 1 selects the direct HTML path. Any other value builds the
         // property set instead.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"S"+"\" data-gxgridid=\"60\">") ;
            sStyleString = "";
            // Builds " width: 100%;" as the table's inline style.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header CSS class from the back-color style. Style 0 gives Class+"Title"
            // with no title back style. Style 1 gives Class+"UniformTitle" and copies the all-rows
            // back color to the title. Any other style gives Class+"Title" with title back style
            // 1. When subGrddados_Class is empty, Linesclass keeps its previous value.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            // The 17 header cells follow the same order as the 17 columns registered in the else
            // branch, so a column added or moved in one place must be matched in the other. The
            // cells for Import Status, Mail ID, Bucket Name and Object Key are rendered but hidden
            // with display:none.
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(168), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Import Status") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This 17px cell with an empty caption heads the row checkbox column, which is the
            // second column in the else branch.
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(262), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Mail ID") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The import date column uses nowrap so the date and time stay on one line.
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Fecha de importación") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Bucket Name") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Object Key") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Remitente") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Receptor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Asunto") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Nro") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Origen") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The two final 17px empty headers line up with the attachments and download-email
            // columns, the last two registered in the else branch.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In wrapped mode only the grid name is recorded. Column properties are registered
            // only in the other branch.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // Records the grid's layout settings as strings on the container instead of writing
            // markup.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            // Numbers are converted with NToC using "." as the decimal point and then
            // left-trimmed, so 0 at width 4 becomes "0".
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column follows the same steps: a new GXWebColumn, its encoded Value, its
            // Enabled flag, then AddColumnProperties. The order of these calls fixes the column
            // order that must match the header cells above.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The status is written as a single digit, matching the one-digit picture used in the
            // row hash.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17ImportStatus), 1, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavImportstatus.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The checkbox value is the string form of the boolean from BoolToStr.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV58isCheckItem)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscheckitem.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV20MailID.ToString()));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMailid_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The import date-time is formatted with "/" between date parts, ":" between time
            // parts and a space between date and time.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV16ImportDateTime, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImportdatetime_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV7BucketName));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBucketname_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV22ObjectKey));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavObjectkey_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV34Sender));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSender_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30Receiver));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReceiver_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV35Subject));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubject_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The RUC is right-trimmed before encoding, so trailing padding does not reach the
            // client.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV31RUC)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRuc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV11CFETipoStr));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetipostr_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV9CFESerie));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeserie_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The document number is written with up to seven integer digits and no decimals.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CFENumero), 7, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumero_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV28OriginStr));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavOriginstr_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18ImportStatusStr));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImportstatusstr_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV6attachments));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAttachments_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV12downloadEmail));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownloademail_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The selection, hover and collapse settings are added after all columns and read the
            // subGrddados fields as they stand at call time.
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Assigns the fixed internal names that other routines use as element ids, such as the
      /// "GRDDADOS" table id used by StartGridControl60. Row controls get their base name here
      /// without the row suffix; init_web_controls sets their per-row Name, for example
      /// "vISCHECKITEM" versus "vISCHECKITEM_0002".
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavFildatetime_Internalname = "vFILDATETIME";
         edtavFindatetime_Internalname = "vFINDATETIME";
         // This matches the Name given to the filter combo in init_web_controls, which has no row
         // suffix because the filter appears once per page.
         cmbavFilimportstatus_Internalname = "vFILIMPORTSTATUS";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavFilsender_Internalname = "vFILSENDER";
         edtavFilreceiver_Internalname = "vFILRECEIVER";
         edtavFilsubject_Internalname = "vFILSUBJECT";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttReprocessar_Internalname = "REPROCESSAR";
         // This is the base of the per-row names built in init_web_controls. Changing it here
         // without changing the "vIMPORTSTATUS_" prefix there would leave the two out of step.
         cmbavImportstatus_Internalname = "vIMPORTSTATUS";
         chkavIscheckitem_Internalname = "vISCHECKITEM";
         edtavMailid_Internalname = "vMAILID";
         edtavImportdatetime_Internalname = "vIMPORTDATETIME";
         edtavBucketname_Internalname = "vBUCKETNAME";
         edtavObjectkey_Internalname = "vOBJECTKEY";
         edtavSender_Internalname = "vSENDER";
         edtavReceiver_Internalname = "vRECEIVER";
         edtavSubject_Internalname = "vSUBJECT";
         edtavRuc_Internalname = "vRUC";
         edtavCfetipostr_Internalname = "vCFETIPOSTR";
         edtavCfeserie_Internalname = "vCFESERIE";
         edtavCfenumero_Internalname = "vCFENUMERO";
         edtavOriginstr_Internalname = "vORIGINSTR";
         edtavImportstatusstr_Internalname = "vIMPORTSTATUSSTR";
         edtavAttachments_Internalname = "vATTACHMENTS";
         edtavDownloademail_Internalname = "vDOWNLOADEMAIL";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable6_Internalname = "TABLE6";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable1_Internalname = "TABLE1";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
         Form.Internalname = "FORM";
         // The grid's internal name becomes the id of the table opened in the wrapped path of
         // StartGridControl60.
         subGrddados_Internalname = "GRDDADOS";
      }
   }
}
