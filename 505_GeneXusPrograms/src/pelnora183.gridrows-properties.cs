/*
 * Prepares the web panel captioned "Lista de Tareas con Error": it assigns control ids, sets
 * default control state and starts grid 137, whose rows carry a selection checkbox, company code,
 * row sequence, RUT, status, execution timestamp, error text and a retry cell.
 * initialize_properties first sets the theme, then calls init_default_properties so every control
 * has its id, and then fills in captions, classes, widths and enabled and visible flags.
 * StartGridControl137 reads those fields to open the grid in one of two ways. When the container
 * is wrapped, it writes the table and header row as HTML. Otherwise it describes the grid and its
 * columns as properties for the client to render.
 */
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora183 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Branches on GrddadosContainer.GetWrapped(). A value of 1 emits the opening div, the table
      /// and one header row of eight th cells. Any other value adds the grid and eight column
      /// descriptors to the container instead. The header order and the column order are the same,
      /// so a column added or moved in one branch must be changed in the other too.
      /// </summary>
      protected void StartGridControl137( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 137 matches the number in the method name. The div is only
            // opened here, so whatever renders the rows must close it.
            context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"137\">") ;
            sStyleString = "";
            // Uses the literal 100, not subGrddados_Width. LTrimStr(100, 10, 0) yields "100", so
            // the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title style and the header cell class. Backcolorstyle 0 sets
            // Titlebackstyle 0 and the suffix "Title". Backcolorstyle 1 sets Titlebackstyle 1,
            // copies Allbackcolor into Titlebackcolor and uses "UniformTitle". Any other value
            // sets Titlebackstyle 1 with "Title". With the defaults (Class "Grid selectAll
            // tab_master", Backcolorstyle 0), Linesclass becomes "Grid selectAll tab_masterTitle".
            // If Class is empty, Linesclass keeps its earlier value.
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
            // Each header cell is written in two pieces: the align value, then the pixel width,
            // the Linesclass class and an inline style. This first cell has no align value and an
            // empty caption, and it sits over the selection checkbox column.
            context.WriteHtmlText( "<th align=") ;
            context.WriteHtmlText( "\""+""+"\""+"  width="+StringUtil.LTrimStr( 30, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            // Numeric columns align to "end" and text columns to "start". LTrimStr(122, 4, 0)
            // gives "122", so the cell width becomes "122px".
            context.WriteHtmlText( "\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 122, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Codigo de la sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            // The sequence column header is hidden with display:none. This agrees with
            // edtavFilsequencial_Visible = 0 in initialize_properties, so that column is present
            // in the markup but not shown.
            context.WriteHtmlText( "\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 102, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Sequencial da fila") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            context.WriteHtmlText( "\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            context.WriteHtmlText( "\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 112, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Status") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            context.WriteHtmlText( "\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 129, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Fecha de ejecución") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            // The error text column is by far the widest, at 570px. The other columns range from
            // 17px to 129px.
            context.WriteHtmlText( "\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Error") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=") ;
            context.WriteHtmlText( "\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Reintentar") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In wrapped mode the container only needs its name, because the header has already
            // been written as HTML above.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            // subGrddados_Header is set to "" in initialize_properties, so unless something
            // changes it, an empty header is sent.
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            // NToC(0, 4, 0, ".", "") formats zero in a field of width 4, and LTrim strips the
            // padding. The result is "0" for both cell padding and cell spacing.
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            // Backcolorstyle is formatted with one digit and Width with nine, so the client gets
            // "0" and "100" from the defaults.
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column gets a fresh GXWebColumn built for the current ajax mode. The field
            // GrddadosColumn is reused for every column, which works only because each one is
            // passed to AddColumnProperties before the field is overwritten.
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            // The checkbox column sends only its encoded boolean value. Unlike the other columns,
            // it sends no Enabled flag.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV39isSelecionado)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            // Integer variables are formatted with ten digits and no decimals, then left-trimmed.
            // Their Enabled flags use five digits, so an Enabled value of 1 is sent as "1".
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmpCodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15FilSequencial), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFilsequencial_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            // RTrim strips trailing blanks from the RUT before it is encoded.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV14FilRuc)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFilruc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            // The status value is sent as it is. Its Enabled flag comes from the combo's own
            // Enabled property rather than a separate field.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV16FilStatus));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavFilstatus.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            // TToC formats the execution timestamp as a 10-character date and an 8-character time.
            // The date uses "/", the time uses ":", and the two parts are joined by a space.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV13FilFchHorEjecucion, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFilfchhorejecucion_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV12FilErrDesc));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFilerrdesc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = (GeneXus.WebControls.GXWebColumn)(GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( )));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV28Reenviar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReenviar_Enabled), 5, 0, ".", "")));
            // Of the eight columns, only the retry column also sends a click handler, taken from
            // edtavReenviar_Jsonclick.
            GrddadosColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReenviar_Jsonclick));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // Selection, hover and collapse settings are sent last, as trimmed numeric strings.
            // The flags use width 1 and the colours width 9.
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
      /// Gives each control field its client id. Controls bound to variables get a "v" prefix on
      /// the upper-case variable name, while labels, tables, sections and buttons keep their own
      /// upper-case names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection4_Internalname = "SECTION4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavFiltrofilruc_Internalname = "vFILTROFILRUC";
         edtavFiltroempcodigo_Internalname = "vFILTROEMPCODIGO";
         cmbavFiltrofilstatus_Internalname = "vFILTROFILSTATUS";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavFiltrofechainicial_Internalname = "vFILTROFECHAINICIAL";
         edtavFiltrofechafinal_Internalname = "vFILTROFECHAFINAL";
         cmbavFiltrofiltipotarefa_Internalname = "vFILTROFILTIPOTAREFA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavFiltrofilemailenvio_Internalname = "vFILTROFILEMAILENVIO";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnreprocessarselecionados_Internalname = "BTNREPROCESSARSELECIONADOS";
         chkavIsselecionado_Internalname = "vISSELECIONADO";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavFilsequencial_Internalname = "vFILSEQUENCIAL";
         edtavFilruc_Internalname = "vFILRUC";
         cmbavFilstatus_Internalname = "vFILSTATUS";
         edtavFilfchhorejecucion_Internalname = "vFILFCHHOREJECUCION";
         edtavFilerrdesc_Internalname = "vFILERRDESC";
         edtavReenviar_Internalname = "vREENVIAR";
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
         divSection5_Internalname = "SECTION5";
         chkavIsfirst_Internalname = "vISFIRST";
         Form.Internalname = "FORM" ;
         // "GRDDADOS" is used as the table id and name in the wrapped branch of
         // StartGridControl137. It must be set before that method runs.
         subGrddados_Internalname = "GRDDADOS" ;
      }

      /// <summary>
      /// Establishes the starting state of the panel. Because init_default_properties runs first,
      /// every control id exists before any flag, class or caption is assigned to it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // Selection and collapsing start disabled. These values are sent as "0" to the client in
         // the non-wrapped grid branch.
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         chkavIsfirst.Caption = "";
         // Every grid column starts enabled. Their Visible fields are set to -1, except the
         // sequence column, which is set to 0.
         edtavReenviar_Visible = -1;
         edtavReenviar_Enabled = 1;
         edtavFilerrdesc_Jsonclick = "";
         edtavFilerrdesc_Visible = -1;
         edtavFilerrdesc_Enabled = 1;
         edtavFilfchhorejecucion_Jsonclick = "";
         edtavFilfchhorejecucion_Visible = -1;
         edtavFilfchhorejecucion_Enabled = 1;
         cmbavFilstatus_Jsonclick = "";
         cmbavFilstatus.Visible = -1;
         cmbavFilstatus.Enabled = 1;
         edtavFilruc_Jsonclick = "";
         edtavFilruc_Visible = -1;
         edtavFilruc_Enabled = 1;
         edtavFilsequencial_Jsonclick = "";
         // A Visible value of 0 here matches the display:none style on the sequence column header.
         edtavFilsequencial_Visible = 0;
         edtavFilsequencial_Enabled = 1;
         edtavEmpcodigo_Jsonclick = "";
         edtavEmpcodigo_Visible = -1;
         edtavEmpcodigo_Enabled = 1;
         chkavIsselecionado.Visible = -1;
         chkavIsselecionado.Enabled = 1;
         // This class string is the base of the header class built in StartGridControl137 ("Title"
         // or "UniformTitle" is appended). It is the same string the grid sends as its "Class"
         // property.
         subGrddados_Class = "Grid selectAll tab_master";
         edtavFiltrofilemailenvio_Jsonclick = "";
         cmbavFiltrofiltipotarefa_Jsonclick = "";
         edtavFiltrofechafinal_Jsonclick = "";
         edtavFiltrofechainicial_Jsonclick = "";
         cmbavFiltrofilstatus_Jsonclick = "";
         edtavFiltroempcodigo_Jsonclick = "";
         edtavFiltrofilruc_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // All four pagination buttons start enabled. First and previous start with the
         // "paginacao_inativa" class, and next and last with "paginacao_ativa".
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         // This width is sent only in the non-wrapped branch as "Width". The wrapped branch writes
         // its own 100% width.
         subGrddados_Width = 100;
         // A value of 0 takes the first branch of the title-style choice in StartGridControl137,
         // which sets Titlebackstyle 0 and the "Title" suffix.
         subGrddados_Backcolorstyle = 0;
         chkavIsfirst.Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         edtavReenviar_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         // Sets the form caption, which is the only text here that names what the panel shows.
         Form.Caption = "Lista de Tareas con Error";
      }

      /// <summary>
      /// Returns false unconditionally, so this panel reports that it does not support single-page
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }
   }

}
