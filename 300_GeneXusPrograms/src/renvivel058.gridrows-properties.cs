/*
 * Opens the two field-selection grids of a web page and gives each page control its fixed internal
 * name. Each StartGridControl method checks the container's wrapped mode. When it is 1, the method
 * writes the table opening and a static header row straight into the response. For any other
 * value, it records the grid settings and its three columns as named properties on the container
 * instead. The header path works out a title CSS class and back style from the grid's back-color
 * style and base class, and puts a bulk-action link in one header cell. Both grid methods pass the
 * grid internal names to gx_table_start, and init_default_properties sets those names at its end.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Begins the Grddisponivel grid. Either it writes raw HTML (wrapped mode 1) or it fills
      /// container properties. Only the first path produces visible markup in this method.
      /// </summary>
      protected void StartGridControl262( )
      {
         // GetWrapped() equal to 1 selects the direct-HTML path. Any other value, including 0,
         // takes the property path in the else branch.
         if ( GrddisponivelContainer.GetWrapped() == 1 )
         {
            // The div opened here carries grid id 262 and is not closed anywhere in this method.
            // Its matching close must come from a later step of rendering.
            context.WriteHtmlText( "<div id=\""+"GrddisponivelContainerDivS"+"\" data-gxgridid=\"262\">") ;
            // sStyleString is a shared field, so it is cleared before being built. Without this,
            // text from an earlier control's style would carry into this table.
            sStyleString = "";
            // LTrimStr(100, 10, 0) formats 100 with no decimals and trims the padding, so the
            // style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The grid internal name serves as both id and name of the table. The class is fixed
            // at "a tab_master", and the computed style string is passed in.
            GxWebStd.gx_table_start( context, subGrddisponivel_Internalname, subGrddisponivel_Internalname, "", "a tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Static Header Row */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row styling. For example, with Class "Grid", a back-color style of
            // 1 gives "GridUniformTitle", while 0 or any other value gives "GridTitle". If Class
            // is empty, Linesclass is not touched and keeps whatever value it already had.
            if ( subGrddisponivel_Backcolorstyle == 0 )
            {
               // With no back-color style, the title gets back style 0. Every non-zero style sets
               // it to 1.
               subGrddisponivel_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddisponivel_Class) > 0 )
               {
                  subGrddisponivel_Linesclass = subGrddisponivel_Class+"Title";
               }
            }
            else
            {
               // Every non-zero back-color style gives the title back style 1. Only style 1 also
               // changes the title color and class suffix.
               subGrddisponivel_Titlebackstyle = 1;
               if ( subGrddisponivel_Backcolorstyle == 1 )
               {
                  // In uniform mode the title reuses the color applied to all rows, so header and
                  // body share one background.
                  subGrddisponivel_Titlebackcolor = subGrddisponivel_Allbackcolor;
                  if ( StringUtil.Len( subGrddisponivel_Class) > 0 )
                  {
                     subGrddisponivel_Linesclass = subGrddisponivel_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddisponivel_Class) > 0 )
                  {
                     subGrddisponivel_Linesclass = subGrddisponivel_Class+"Title";
                  }
               }
            }
            // First header cell, visible and 570px wide. It uses the derived title class so that
            // it matches the chosen back-color style.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddisponivel_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "Campos Disponibles") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The name header is hidden with display:none but still written. This keeps three
            // header cells, lined up with the three columns the grid defines.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddisponivel_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "Campo Disponivel Nome") ;
            context.WriteHtmlTextNl( "</th>") ;
            // A narrow 20px centered cell that holds the bulk-action link instead of a text title.
            context.WriteHtmlText( "<th align=\""+"center"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px"+" class=\""+subGrddisponivel_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            // SendWebValue writes this anchor markup. The href fires the EXPORTARTODOS event
            // through gx.evt.execEvt. The onclick returns the result of confirm, so declining the
            // prompt returns false and cancels the link.
            context.SendWebValue( "<a class=\"ico ico-arrow-right-circle icon-link-sm bcontexto\" id=\"gridbtn_right_all\" href=\"javascript:gx.evt.execEvt('E\\'EXPORTARTODOS\\'.',this);\" onclick=\"return confirm('¿Desea realmente exportar todos los campos?');\"><span id=\"span_texto_exportar\">Exportar todos</span></a>") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // The grid name is set in both branches, so the container is identified whichever path
            // runs.
            GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
         }
         else
         {
            // Property path. Instead of writing markup, the grid's header, class, spacing, styling
            // and size are stored as named properties on the container.
            GrddisponivelContainer.AddObjectProperty("GridName", "Grddisponivel");
            GrddisponivelContainer.AddObjectProperty("Header", subGrddisponivel_Header);
            GrddisponivelContainer.AddObjectProperty("Class", "a tab_master");
            // Numbers are turned into text with NToC(value, length, decimals, ".", "") and then
            // left-trimmed. For example, 0 with length 4 and no decimals ends up as "0".
            GrddisponivelContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // The back-color style is formatted with length 1, so it is expected to be a single
            // digit, like the 0/1 test in the header branch.
            GrddisponivelContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Backcolorstyle), 1, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Sortable), 1, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Width), 9, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("CmpContext", "");
            GrddisponivelContainer.AddObjectProperty("InMasterPage", "false");
            // Each column is a fresh GXWebColumn holding its encoded value and enabled flag, and
            // it is appended with AddColumnProperties. The order of appends (field, name, button
            // HTML) matches the order of the header cells.
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The current field value is passed through ValueEncode before it is stored as the
            // column value.
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV10CampoDisponivel));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampodisponivel_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV11CampoDisponivelNome));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampodisponivelnome_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
            // The third column carries the per-row button HTML, which sits under the export-all
            // header cell.
            GrddisponivelColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddisponivelColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8BtnDisponivelHTML));
            GrddisponivelColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtndisponivelhtml_Enabled), 5, 0, ".", "")));
            GrddisponivelContainer.AddColumnProperties(GrddisponivelColumn);
            // The selection, hover and collapse settings are recorded after the columns. Color
            // values get length 9 and flags get length 1.
            GrddisponivelContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Selectedindex), 4, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Allowselection), 1, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Selectioncolor), 9, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Allowhovering), 1, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Hoveringcolor), 9, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Allowcollapsing), 1, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddisponivel_Collapsed), 1, 0, ".", "")));
         }
      }
      /// <summary>
      /// Mirror of StartGridControl262 for the Grdexportado grid, with grid id 267. The column
      /// order is reversed: the button column first, the hidden name second and the visible field
      /// last.
      /// </summary>
      protected void StartGridControl267( )
      {
         // The same wrapped-mode test as the other grid. A value of 1 writes HTML, and anything
         // else records properties.
         if ( GrdexportadoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdexportadoContainerDivS"+"\" data-gxgridid=\"267\">") ;
            // The shared style field is cleared again, so nothing left from the first grid's width
            // string carries over.
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdexportado_Internalname, subGrdexportado_Internalname, "", "a tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Static Header Row */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The same title-class rule as the other grid, applied to this grid's own Class and
            // colors. An empty Class leaves Linesclass unchanged.
            if ( subGrdexportado_Backcolorstyle == 0 )
            {
               subGrdexportado_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdexportado_Class) > 0 )
               {
                  subGrdexportado_Linesclass = subGrdexportado_Class+"Title";
               }
            }
            else
            {
               subGrdexportado_Titlebackstyle = 1;
               if ( subGrdexportado_Backcolorstyle == 1 )
               {
                  // Uniform style copies this grid's all-rows back color into its title.
                  subGrdexportado_Titlebackcolor = subGrdexportado_Allbackcolor;
                  if ( StringUtil.Len( subGrdexportado_Class) > 0 )
                  {
                     subGrdexportado_Linesclass = subGrdexportado_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdexportado_Class) > 0 )
                  {
                     subGrdexportado_Linesclass = subGrdexportado_Class+"Title";
                  }
               }
            }
            // The first cell here is the narrow action cell, the reverse of the other grid where
            // it comes last.
            context.WriteHtmlText( "<th align=\""+"center"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px"+" class=\""+subGrdexportado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            // This anchor fires EXCLUIRTODOS and asks for confirmation first. A false return from
            // confirm stops the event.
            context.SendWebValue( "<a class=\"ico ico-x-circle icon-link-sm bcontexto\" id=\"gridbtn_del_all\" href=\"javascript:gx.evt.execEvt('E\\'EXCLUIRTODOS\\'.',this);\" onclick=\"return confirm('¿Desea realmente eliminar todos los campos?');\"><span id=\"span_texto_excluir\">Eliminar todos</span></a>") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The hidden name header is still written, so the header keeps three cells for three
            // columns.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrdexportado_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "Campo Exportado Nome") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The visible title cell sits last and is 570px wide, like the visible cell in the
            // other grid.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrdexportado_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
            context.SendWebValue( "Campos a Exportar") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // The grid name is recorded in the HTML path too, matching the else branch.
            GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
         }
         else
         {
            GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
            GrdexportadoContainer.AddObjectProperty("Header", subGrdexportado_Header);
            GrdexportadoContainer.AddObjectProperty("Class", "a tab_master");
            GrdexportadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Backcolorstyle), 1, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Sortable), 1, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Width), 9, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("CmpContext", "");
            GrdexportadoContainer.AddObjectProperty("InMasterPage", "false");
            // The columns are appended as button HTML, name, then field. This matches the header
            // order above, and any change to one order has to be mirrored in the other.
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV9BtnExportadoHTML));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnexportadohtml_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The exported field name goes into the column that sits under the hidden header cell.
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV13CampoExportadoNome));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampoexportadonome_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
            GrdexportadoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdexportadoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV12CampoExportado));
            GrdexportadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCampoexportado_Enabled), 5, 0, ".", "")));
            GrdexportadoContainer.AddColumnProperties(GrdexportadoColumn);
            // The trailing behavior properties follow the same formatting widths as the first
            // grid's container.
            GrdexportadoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Selectedindex), 4, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Allowselection), 1, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Selectioncolor), 9, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Allowhovering), 1, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Hoveringcolor), 9, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Allowcollapsing), 1, 0, ".", "")));
            GrdexportadoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Collapsed), 1, 0, ".", "")));
         }
      }
      /// <summary>
      /// Gives each page control a fixed name string. The name fields read elsewhere, such as the
      /// grid names used by gx_table_start, are empty until this runs.
      /// </summary>
      protected void init_default_properties( )
      {
         // Labels, divs, tables and buttons get their control name in upper case.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitle_Internalname = "TXTTITLE";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtfiltros_Internalname = "TXTFILTROS";
         divDivtitfiltros_Internalname = "DIVTITFILTROS";
         // Controls bound to variables (fields named cmbav, edtav or chkav) get names starting
         // with "v" followed by the variable name in upper case.
         cmbavFildatemiass_Internalname = "vFILDATEMIASS";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDatainicial_Internalname = "vDATAINICIAL";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavDatafinal_Internalname = "vDATAFINAL";
         tblTable5_Internalname = "TABLE5";
         tblTable6_Internalname = "TABLE6";
         lblTxtbtn_Internalname = "TXTBTN";
         divDivaba1_Internalname = "DIVABA1";
         lblTxtbtn2_Internalname = "TXTBTN2";
         divDivaba2_Internalname = "DIVABA2";
         divDivtdtantfz_Internalname = "DIVTDTANTFZ";
         edtavSfilavanzado_Internalname = "vSFILAVANZADO";
         cellCellabas_Internalname = "CELLABAS";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         // Checkbox names are built from the variable names in upper case. Each name must stay
         // unique, because two controls with the same name would collide.
         chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         chkavFiltro_tpcomprovante_normal_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
         chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
         chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
         chkavFiltro_tpcomprovante_normal_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
         chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
         chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
         tblTabelatipo_Internalname = "TABELATIPO";
         divFiltrobasico_Internalname = "FILTROBASICO";
         // The vCFE_ checkbox names are assigned in an interleaved numeric order. BUTTON1 sits
         // among them before the last three boxes.
         chkavCfe_101_Internalname = "vCFE_101";
         chkavCfe_142_Internalname = "vCFE_142";
         chkavCfe_222_Internalname = "vCFE_222";
         chkavCfe_102_Internalname = "vCFE_102";
         chkavCfe_143_Internalname = "vCFE_143";
         chkavCfe_223_Internalname = "vCFE_223";
         chkavCfe_103_Internalname = "vCFE_103";
         chkavCfe_151_Internalname = "vCFE_151";
         chkavCfe_224_Internalname = "vCFE_224";
         chkavCfe_111_Internalname = "vCFE_111";
         chkavCfe_152_Internalname = "vCFE_152";
         chkavCfe_231_Internalname = "vCFE_231";
         chkavCfe_112_Internalname = "vCFE_112";
         chkavCfe_153_Internalname = "vCFE_153";
         chkavCfe_232_Internalname = "vCFE_232";
         chkavCfe_113_Internalname = "vCFE_113";
         chkavCfe_181_Internalname = "vCFE_181";
         chkavCfe_233_Internalname = "vCFE_233";
         chkavCfe_121_Internalname = "vCFE_121";
         chkavCfe_182_Internalname = "vCFE_182";
         chkavCfe_241_Internalname = "vCFE_241";
         chkavCfe_122_Internalname = "vCFE_122";
         chkavCfe_201_Internalname = "vCFE_201";
         chkavCfe_242_Internalname = "vCFE_242";
         chkavCfe_123_Internalname = "vCFE_123";
         chkavCfe_202_Internalname = "vCFE_202";
         chkavCfe_243_Internalname = "vCFE_243";
         chkavCfe_124_Internalname = "vCFE_124";
         chkavCfe_203_Internalname = "vCFE_203";
         chkavCfe_251_Internalname = "vCFE_251";
         chkavCfe_131_Internalname = "vCFE_131";
         chkavCfe_211_Internalname = "vCFE_211";
         chkavCfe_252_Internalname = "vCFE_252";
         chkavCfe_132_Internalname = "vCFE_132";
         chkavCfe_212_Internalname = "vCFE_212";
         chkavCfe_253_Internalname = "vCFE_253";
         chkavCfe_133_Internalname = "vCFE_133";
         chkavCfe_213_Internalname = "vCFE_213";
         chkavCfe_281_Internalname = "vCFE_281";
         bttButton1_Internalname = "BUTTON1";
         chkavCfe_141_Internalname = "vCFE_141";
         chkavCfe_221_Internalname = "vCFE_221";
         chkavCfe_282_Internalname = "vCFE_282";
         tblTblfilavancado_Internalname = "TBLFILAVANCADO";
         divFiltroavancado_Internalname = "FILTROAVANCADO";
         cellCelltipos_Internalname = "CELLTIPOS";
         lblTxtstatus_Internalname = "TXTSTATUS";
         divDivtitstatus_Internalname = "DIVTITSTATUS";
         lblTxtstatus2_Internalname = "TXTSTATUS2";
         divDivtitstatus2_Internalname = "DIVTITSTATUS2";
         // The status checkboxes are numbered with a suffix (_1, _2, _3), and each group has its
         // own table name.
         chkavStatusacusedgi_1_Internalname = "vSTATUSACUSEDGI_1";
         chkavStatusacusedgi_2_Internalname = "vSTATUSACUSEDGI_2";
         tblTable2_Internalname = "TABLE2";
         chkavStatusrespuesta_1_Internalname = "vSTATUSRESPUESTA_1";
         chkavStatusrespuesta_2_Internalname = "vSTATUSRESPUESTA_2";
         chkavStatusrespuesta_3_Internalname = "vSTATUSRESPUESTA_3";
         tblTable3_Internalname = "TABLE3";
         bttBtnenter2_Internalname = "BTNENTER2";
         tblTable1_Internalname = "TABLE1";
         lblTxtcamposdisponiveis_Internalname = "TXTCAMPOSDISPONIVEIS";
         divDivtitcamposdisponiveis_Internalname = "DIVTITCAMPOSDISPONIVEIS";
         lblTxtcamposexportar_Internalname = "TXTCAMPOSEXPORTAR";
         divDivtitcamposexportar_Internalname = "DIVTITCAMPOSEXPORTAR";
         // These six names belong to the variables that feed the grid columns in the two
         // StartGridControl methods.
         edtavCampodisponivel_Internalname = "vCAMPODISPONIVEL";
         edtavCampodisponivelnome_Internalname = "vCAMPODISPONIVELNOME";
         edtavBtndisponivelhtml_Internalname = "vBTNDISPONIVELHTML";
         edtavBtnexportadohtml_Internalname = "vBTNEXPORTADOHTML";
         edtavCampoexportadonome_Internalname = "vCAMPOEXPORTADONOME";
         edtavCampoexportado_Internalname = "vCAMPOEXPORTADO";
         bttBtnenter_Internalname = "BTNENTER";
         tblTblcampos_Internalname = "TBLCAMPOS";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTblcontainer_Internalname = "TBLCONTAINER";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxthtml_Internalname = "TXTHTML";
         lblTxtexcluirtodos_Internalname = "TXTEXCLUIRTODOS";
         lblTxtexportartodos_Internalname = "TXTEXPORTARTODOS";
         // The form object receives its name here as well, through its Internalname property.
         Form.Internalname = "FORM";
         // The grid names are assigned last. StartGridControl262 and StartGridControl267 pass them
         // to gx_table_start as the table id and name.
         subGrddisponivel_Internalname = "GRDDISPONIVEL";
         subGrdexportado_Internalname = "GRDEXPORTADO";
      }
   }
}
