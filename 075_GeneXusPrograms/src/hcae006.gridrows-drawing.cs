/*
 * Renders part of a web panel's HTML: two nested tables of numeric inputs and labels, the header
 * and rows of the Grdsucursais grid, and the names and combo items of its controls. The table
 * methods pass control along one chain: wb_table3_25_B02 calls wb_table5_30_B02, which calls
 * wb_table5_30_B02e, which calls wb_table3_25_B02e, and a false flag travels the same chain
 * without writing anything. sendrow_842 builds one grid row from the shared row index fields and
 * writes a hash field for that row. It then advances the index so the next call names its controls
 * correctly. getresponse drives a wrapped render through PAB02, WSB02 and WEB02 and swaps the
 * message list while it runs, and setparameters reads three positional parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class hcae006 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Opens the outer table, writes its first cell with an integer edit, and starts the second
      /// cell whose content comes from wb_table5_30_B02. With wbgen false nothing is written, but
      /// the call still goes down the chain so wb_table3_25_B02e is reached either way.
      /// </summary>
      protected void wb_table3_25_B02( bool wbgen )
      {
         if ( wbgen )
         {
            // Reset so that no style left by an earlier table leaks into this one.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcfenumeroserie_Internalname, tblTblcfenumeroserie_Internalname, "", "floatLeft", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The focus handler embeds sGXsfl_84_idx, the current grid row index string, so that
            // field must already be set when this runs.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_84_idx+"',0)\"";
            // The value goes in twice: once as plain integer text and once formatted with picture
            // ZZZZZZ9, which suppresses leading zeros over up to 7 digits, so 42 shows as "42".
            // The browser checks the input as an integer on both change and blur.
            GxWebStd.gx_single_line_edit( context, edtavEmpcaenroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12EmpCAENroIni), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV12EmpCAENroIni), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,28);\"", "'',false,''", "", "", "", "", edtavEmpcaenroini_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpcaenroini_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "end", false, "", "HLP_HCAE006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_30_B02( true) ;
         }
         else
         {
            wb_table5_30_B02( false) ;
         }
      }

      /// <summary>
      /// Continues the outer table after the nested one closes: it ends the shared cell, writes two
      /// more cells of labels, closes the outer row and table, and hands on to wb_table3_25_B02e.
      /// </summary>
      protected void wb_table5_30_B02e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='padding_top_10'>") ;
            // The div's visibility and CSS class come from fields, so other code can hide or
            // restyle this block without touching the label inside it.
            GxWebStd.gx_div_start( context, divDivautomatico_Internalname, divDivautomatico_Visible, 0, "px", 0, "px", divDivautomatico_Class, "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, lblTextblock3_Caption, "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock3_Visible, 1, 0, (short)1, "HLP_HCAE006.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='padding_top_10'>") ;
            context.WriteHtmlText( "&nbsp;") ;
            // The doubled backslashes become \' in the emitted script, so clicking this label
            // raises the server event 'SETANROMANUALAUTOMATICO'.
            GxWebStd.gx_label_ctrl( context, lblTxbeditar_Internalname, lblTxbeditar_Caption, "", "", lblTxbeditar_Jsonclick, "'',false,'E\\'SETANROMANUALAUTOMATICO\\'.'", "", "TextBlock", 5, "", lblTxbeditar_Visible, 1, 0, (short)0, "HLP_HCAE006.htm");
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTxtajuda_Internalname, lblTxtajuda_Caption, "", "", lblTxtajuda_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtajuda_Visible, 1, 0, (short)2, "HLP_HCAE006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            // This closes tblTblcfenumeroserie opened in wb_table3_25_B02, because Table10 was
            // already closed in wb_table5_30_B02.
            context.WriteHtmlText( "</table>") ;
            wb_table3_25_B02e( true) ;
         }
         else
         {
            wb_table3_25_B02e( false) ;
         }
      }

      /// <summary>
      /// Writes the nested Table10 inside the outer table's second cell: a label and a 10-digit
      /// integer edit. After closing this table it calls wb_table5_30_B02e, which finishes the
      /// enclosing cell.
      /// </summary>
      protected void wb_table5_30_B02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSctcfenumero_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtproxnro_Internalname, "Próx. nro a utilizar", "", "", lblTxtproxnro_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtproxnro_Visible, 1, 0, (short)1, "HLP_HCAE006.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='padding_top_10'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_84_idx+"',0)\"";
            // Picture ZZZZZZZZZ9 allows up to 10 digits without leading zeros, matching the NToC
            // length of 10 used for the raw value.
            GxWebStd.gx_single_line_edit( context, edtavEmpproxnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57EmpProxNro), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV57EmpProxNro), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,36);\"", "'',false,''", "", "", "", "", edtavEmpproxnro_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmpproxnro_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "end", false, "", "HLP_HCAE006.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_30_B02e( true) ;
         }
         else
         {
            wb_table5_30_B02e( false) ;
         }
      }

      /// <summary>
      /// Receives the panel's call parameters by position: index 0 and 1 as long integers, index 2
      /// as a string. createObjects and initialize run first so the fields exist before they are
      /// assigned. Convert.ToInt64 throws on text that isn't a number.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV9CAESeq = Convert.ToInt64(getParm(obj,0));
         // Publishes the value to the client state as left-trimmed text, so 123 is sent as "123".
         AssignAttri("", false, "AV9CAESeq", StringUtil.LTrimStr( (decimal)(AV9CAESeq), 10, 0));
         // Writes a signed token of the formatted value into a hidden field. AV21Modo gets the
         // same treatment below, while AV17FxaCodigo gets no such field.
         GxWebStd.gx_hidden_field( context, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CAESeq), "ZZZZZZZZZ9"), context));
         AV17FxaCodigo = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV17FxaCodigo", StringUtil.LTrimStr( (decimal)(AV17FxaCodigo), 10, 0));
         AV21Modo = (string)(((object)getParm(obj,2)));
         AssignAttri("", false, "AV21Modo", AV21Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21Modo, "")), context));
      }

      /// <summary>
      /// Renders the panel into the current response as embedded content. The caller's message list
      /// is stored, a local one is used during the PAB02, WSB02 and WEB02 steps, and it is restored
      /// only after cleanup. The HTML goes to the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // With nGXWrapped at 1, include_jscripts adds none of its scripts during this render.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAB02( ) ;
         WSB02( ) ;
         WEB02( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache token, then every script listed in Form.Jscriptsrc.
      /// The list is 1-based, so the loop runs while idxLst is at most Count, and an empty list
      /// adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         int idxLst = 1;
         while ( ( idxLst <= Form.Jscriptsrc.Count ) )
         {
            // RTrim strips trailing blanks from the stored script name before it is used as a
            // source path.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417265451", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message and panel scripts only when the panel is not wrapped, because a wrapped
      /// render sets nGXWrapped to 1 in getresponse.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("hcae006.js", "?202672417265451", false, true);
         }
         /* End function include_jscripts */
      }

      /// <summary>
      /// Gives the grid's two controls row-specific names by appending the padded row index, so
      /// index "0003" yields "vEXCLUIR_0003" and "vEMPCODIGO_0003".
      /// </summary>
      protected void SubsflControlProps_842( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_84_idx;
         dynavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_84_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_842, but keyed by sGXsfl_84_fel_idx instead of the
      /// current row index.
      /// </summary>
      protected void SubsflControlProps_fel_842( )
      {
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_84_fel_idx;
         dynavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_84_fel_idx;
      }

      /// <summary>
      /// Emits one grid row for the current index: it picks the row class, adds the delete edit and
      /// the combo column, appends the row to the container, writes the row's hash field, and then
      /// advances the index to the next row.
      /// </summary>
      protected void sendrow_842( )
      {
         // Pads the index to four digits, so 7 becomes "0007", and the control names are rebuilt
         // from it.
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
         SubsflControlProps_842( ) ;
         WBB00( ) ;
         GrdsucursaisRow = GXWebRow.GetNew(context,GrdsucursaisContainer);
         // Chooses the row look from Backcolorstyle. 0 gives class+"Odd" with no back color, 1
         // uses the uniform color and class+"Uniform", and 2 gives class+"Odd" with back color 0.
         // 3 alternates by index parity, so with class "Grid" row 2 gets "GridEven" and row 3 gets
         // "GridOdd". An empty class leaves Linesclass as the previous row set it.
         if ( subGrdsucursais_Backcolorstyle == 0 )
         {
            subGrdsucursais_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdsucursais_Class, "") != 0 )
            {
               subGrdsucursais_Linesclass = subGrdsucursais_Class+"Odd";
            }
         }
         else if ( subGrdsucursais_Backcolorstyle == 1 )
         {
            subGrdsucursais_Backstyle = 0;
            subGrdsucursais_Backcolor = subGrdsucursais_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdsucursais_Class, "") != 0 )
            {
               subGrdsucursais_Linesclass = subGrdsucursais_Class+"Uniform";
            }
         }
         else if ( subGrdsucursais_Backcolorstyle == 2 )
         {
            subGrdsucursais_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdsucursais_Class, "") != 0 )
            {
               subGrdsucursais_Linesclass = subGrdsucursais_Class+"Odd";
            }
            subGrdsucursais_Backcolor = 0;
         }
         else if ( subGrdsucursais_Backcolorstyle == 3 )
         {
            subGrdsucursais_Backstyle = 1;
            if ( ((int)((nGXsfl_84_idx) % (2))) == 0 )
            {
               subGrdsucursais_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsucursais_Class, "") != 0 )
               {
                  subGrdsucursais_Linesclass = subGrdsucursais_Class+"Even";
               }
            }
            else
            {
               subGrdsucursais_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsucursais_Class, "") != 0 )
               {
                  subGrdsucursais_Linesclass = subGrdsucursais_Class+"Odd";
               }
            }
         }
         // Raw tr/td markup is written only for a wrapped container. Otherwise the row exists only
         // as the properties added to GrdsucursaisRow.
         if ( GrdsucursaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrdsucursais_Linesclass+"\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_84_idx+"\">") ;
         }
         if ( GrdsucursaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_84_idx+"',84)\"";
         ROClassString = "Attribute";
         // First column: a 16px edit holding AV15Excluir. Its click raises 'REMOVEREMPRESA' with
         // the row index appended, so the server event can tell which row was clicked.
         GrdsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExcluir_Internalname,(string)AV15Excluir,(string)AV15Excluir,(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,85);\"",(string)"'',false,'"+"E\\'REMOVEREMPRESA\\'."+sGXsfl_84_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavExcluir_Jsonclick,(short)5,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,edtavExcluir_Enabled,(short)0,(string)"text",(string)"",(short)16,(string)"px",(short)16,(string)"px",(int)2097152,(short)0,(short)1,(short)84,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
         // Called with AV8CAERuc before the combo column is added to the row.
         GXVvEMPCODIGO_htmlB02( AV8CAERuc) ;
         if ( GrdsucursaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_84_idx+"',84)\"";
         // In an AJAX call where the combo has no items, it is renamed to the row-specific name so
         // that its client id matches this row.
         if ( ( dynavEmpcodigo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vEMPCODIGO_" + sGXsfl_84_idx;
            dynavEmpcodigo.Name = GXCCtl;
            dynavEmpcodigo.WebTags = "";
         }
         GrdsucursaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {dynavEmpcodigo,(string)dynavEmpcodigo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV14EmpCodigo), 10, 0)),(short)1,(string)dynavEmpcodigo_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,dynavEmpcodigo.Enabled,(short)0,(short)0,(short)266,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,86);\"",(string)"",(bool)true,(short)1});
         // The combo's current value is the trimmed 10-digit text of AV14EmpCodigo, and its item
         // list is then pushed to the client.
         dynavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14EmpCodigo), 10, 0));
         AssignProp("", false, dynavEmpcodigo_Internalname, "Values", (string)(dynavEmpcodigo.ToJavascriptSource()), !bGXsfl_84_Refreshing);
         send_integrity_lvl_hashesB02( ) ;
         // The row is added before its hash field is written. Both use the same sGXsfl_84_idx,
         // which is only advanced afterwards.
         GrdsucursaisContainer.AddRow(GrdsucursaisRow);
         sendsecurityrow_842( ) ;
         // Moves to the next index, but wraps to 1 on the last page once the next index would pass
         // the records per page. With 10 per page, index 10 becomes 1 there and 11 elsewhere. The
         // names are then rebuilt for the next row.
         nGXsfl_84_idx = ((subGrdsucursais_Islastpage==1)&&(nGXsfl_84_idx+1>subGrdsucursais_fnc_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1);
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
         SubsflControlProps_842( ) ;
         /* End function sendrow_842 */
      }

      /// <summary>
      /// Builds a property set of a per-row salt ("hsh_84_" + index + "HCAE006") and the formatted
      /// EmpCodigo. It hashes that set with the site key into a hidden field named "hsh_84_" +
      /// index, so row "0003" writes hsh_84_0003. The same values are also logged as JSON.
      /// </summary>
      protected void sendsecurityrow_842( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_84_"+sGXsfl_84_idx+"HCAE006");
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV14EmpCodigo), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_84_"+sGXsfl_84_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("hcae006:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets up the controls before drawing. The emission-type combo gets five items: value 0 with
      /// an empty caption, then 1 to 4. The add combo gets its fixed name, and the row combo gets a
      /// name for the current row index.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTipoemissao.Name = "vTIPOEMISSAO";
         cmbavTipoemissao.WebTags = "";
         cmbavTipoemissao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavTipoemissao.addItem("1", "Digitación", 0);
         cmbavTipoemissao.addItem("2", "Web Service", 0);
         cmbavTipoemissao.addItem("3", "Conector", 0);
         cmbavTipoemissao.addItem("4", "Base de datos", 0);
         // Five items were just added, so this branch runs here. The current value is passed
         // through getValidValue, parsed, and rounded half-to-even back into a short.
         if ( cmbavTipoemissao.ItemCount > 0 )
         {
            AV67tipoEmissao = (short)(Math.Round(NumberUtil.Val( cmbavTipoemissao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV67tipoEmissao", StringUtil.Str( (decimal)(AV67tipoEmissao), 1, 0));
         }
         dynavAddempcodigo.Name = "vADDEMPCODIGO";
         dynavAddempcodigo.WebTags = "";
         GXCCtl = "vEMPCODIGO_" + sGXsfl_84_idx;
         dynavEmpcodigo.Name = GXCCtl;
         dynavEmpcodigo.WebTags = "";
      }

      /// <summary>
      /// Starts the grid. When wrapped, it writes the container div, a table at 100% width and a
      /// header row with a 16px empty column and a 266px "Apodo de la sucursal" column, matching
      /// the two columns sendrow_842 adds. Otherwise the same layout goes into container properties
      /// and two column descriptors in the same order.
      /// </summary>
      protected void StartGridControl84( )
      {
         if ( GrdsucursaisContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdsucursaisContainer"+"DivS\" data-gxgridid=\"84\">") ;
            sStyleString = "";
            // Produces " width: 100%;" as the table's inline style.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrdsucursais_Internalname, subGrdsucursais_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Title class rule: style 0 gives class+"Title", and style 1 gives
            // class+"UniformTitle" with the uniform back color. Any other style gives
            // class+"Title" with title back style 1.
            if ( subGrdsucursais_Backcolorstyle == 0 )
            {
               subGrdsucursais_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdsucursais_Class) > 0 )
               {
                  subGrdsucursais_Linesclass = subGrdsucursais_Class+"Title";
               }
            }
            else
            {
               subGrdsucursais_Titlebackstyle = 1;
               if ( subGrdsucursais_Backcolorstyle == 1 )
               {
                  subGrdsucursais_Titlebackcolor = subGrdsucursais_Allbackcolor;
                  if ( StringUtil.Len( subGrdsucursais_Class) > 0 )
                  {
                     subGrdsucursais_Linesclass = subGrdsucursais_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdsucursais_Class) > 0 )
                  {
                     subGrdsucursais_Linesclass = subGrdsucursais_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px class=\""+subGrdsucursais_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(266), 4, 0)+"px class=\""+subGrdsucursais_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Apodo de la sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrdsucursaisContainer.AddObjectProperty("GridName", "Grdsucursais");
         }
         else
         {
            GrdsucursaisContainer.AddObjectProperty("GridName", "Grdsucursais");
            GrdsucursaisContainer.AddObjectProperty("Header", subGrdsucursais_Header);
            GrdsucursaisContainer.AddObjectProperty("Class", "Grid tab_master");
            GrdsucursaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Backcolorstyle), 1, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Width), 9, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("CmpContext", "");
            GrdsucursaisContainer.AddObjectProperty("InMasterPage", "false");
            // Column descriptors must be added in the same order as the row cells in sendrow_842:
            // the delete edit first, then the combo.
            GrdsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV15Excluir));
            GrdsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrdsucursaisContainer.AddColumnProperties(GrdsucursaisColumn);
            GrdsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursaisColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EmpCodigo), 10, 0, ".", ""))));
            GrdsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavEmpcodigo.Enabled), 5, 0, ".", "")));
            GrdsucursaisContainer.AddColumnProperties(GrdsucursaisColumn);
            GrdsucursaisContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Selectedindex), 4, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Allowselection), 1, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Selectioncolor), 9, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Allowhovering), 1, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Hoveringcolor), 9, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Allowcollapsing), 1, 0, ".", "")));
            GrdsucursaisContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursais_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Maps each control field to its HTML id. vEXCLUIR and vEMPCODIGO are only base names, which
      /// SubsflControlProps_842 replaces with row-suffixed names while the grid is drawn.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem2_Internalname = "TXBMENSAGEM2";
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection2_Internalname = "SECTION2";
         lblTxtinfocae_Internalname = "TXTINFOCAE";
         edtavEmpcaeproxnumutilizar_Internalname = "vEMPCAEPROXNUMUTILIZAR";
         lblTxtcaenroini_Internalname = "TXTCAENROINI";
         edtavEmpcaenroini_Internalname = "vEMPCAENROINI";
         lblTxtproxnro_Internalname = "TXTPROXNRO";
         divSctcfenumero_Internalname = "SCTCFENUMERO";
         edtavEmpproxnro_Internalname = "vEMPPROXNRO";
         tblTable10_Internalname = "TABLE10";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         divDivautomatico_Internalname = "DIVAUTOMATICO";
         lblTxbeditar_Internalname = "TXBEDITAR";
         lblTxtajuda_Internalname = "TXTAJUDA";
         tblTblcfenumeroserie_Internalname = "TBLCFENUMEROSERIE";
         lblTxtcaenrofim_Internalname = "TXTCAENROFIM";
         edtavEmpcaenrofim_Internalname = "vEMPCAENROFIM";
         lblTxtfxaapelido_Internalname = "TXTFXAAPELIDO";
         edtavFxaapelido_Internalname = "vFXAAPELIDO";
         lblTxtexoneracion_Internalname = "TXTEXONERACION";
         edtavCaenormaexoneracion_Internalname = "vCAENORMAEXONERACION";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavTipoemissao_Internalname = "vTIPOEMISSAO";
         lblTxbajuda_Internalname = "TXBAJUDA";
         lblTxbsucfaixas_Internalname = "TXBSUCFAIXAS";
         lblTxbaddsucursal_Internalname = "TXBADDSUCURSAL";
         divDivbtnaddempresa_Internalname = "DIVBTNADDEMPRESA";
         dynavAddempcodigo_Internalname = "vADDEMPCODIGO";
         bttBtnaddempresa_Internalname = "BTNADDEMPRESA";
         divDivbtnaddempresa3_Internalname = "DIVBTNADDEMPRESA3";
         tblTbladdsucursal_Internalname = "TBLADDSUCURSAL";
         divSection1_Internalname = "SECTION1";
         edtavExcluir_Internalname = "vEXCLUIR";
         dynavEmpcodigo_Internalname = "vEMPCODIGO";
         lblTxtbutton_Internalname = "TXTBUTTON";
         divSection3_Internalname = "SECTION3";
         bttButton1_Internalname = "BUTTON1";
         tblTable1_Internalname = "TABLE1";
         tblBblayout2_Internalname = "BBLAYOUT2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxtjs_Internalname = "TXTJS";
         lblTxttopo_Internalname = "TXTTOPO";
         Form.Internalname = "FORM";
         subGrdsucursais_Internalname = "GRDSUCURSAIS";
      }
   }
}
