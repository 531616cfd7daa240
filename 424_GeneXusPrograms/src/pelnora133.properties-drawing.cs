/*
 * Renders the daily report grid's header or client-side definition, assigns the internal names of
 * the panel's controls, and sets their starting property values. StartGridControl52 chooses its
 * path from GetWrapped(): in wrapped mode it writes the table opening and header row straight to
 * the response, otherwise it loads container settings and one column descriptor per grid column
 * into GrdrepdiarioContainer. initialize_properties calls init_default_properties and then sets
 * the defaults that StartGridControl52 later reads, such as the grid class, width, background
 * style and enabled flags. IsSpaSupported reports that the panel does not support
 * single-page-application mode.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Runtime.CompilerServices;
using System.Web.UI;

namespace GeneXus.Programs {
   public partial class pelnora133 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the grid start for grid 52, either as literal HTML header markup or as container and
      /// column properties, depending on the container's wrap mode.
      /// </summary>
      protected void StartGridControl52( )
      {
         // When wrapped, the header is written immediately as HTML; the else branch instead
         // records the same six columns as properties on the container.
         if ( GrdrepdiarioContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdrepdiarioContainerDivS"+"\" data-gxgridid=\"52\">") ;
            // The style string is reset first so nothing left from earlier rendering is appended;
            // LTrimStr(100, 10, 0) yields "100", giving " width: 100%;".
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdrepdiario_Internalname, subGrdrepdiario_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the title row style: Backcolorstyle 0 gives Titlebackstyle 0 and class suffix
            // "Title"; 1 copies Allbackcolor into Titlebackcolor and uses "UniformTitle"; any
            // other value uses "Title". With the default class "Grid selectAll tab_master" and
            // style 0, Linesclass becomes "Grid selectAll tab_masterTitle". If the class is empty,
            // Linesclass keeps whatever value it already had.
            if ( subGrdrepdiario_Backcolorstyle == 0 )
            {
               subGrdrepdiario_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdrepdiario_Class) > 0 )
               {
                  subGrdrepdiario_Linesclass = subGrdrepdiario_Class+"Title";
               }
            }
            else
            {
               subGrdrepdiario_Titlebackstyle = 1;
               if ( subGrdrepdiario_Backcolorstyle == 1 )
               {
                  subGrdrepdiario_Titlebackcolor = subGrdrepdiario_Allbackcolor;
                  if ( StringUtil.Len( subGrdrepdiario_Class) > 0 )
                  {
                     subGrdrepdiario_Linesclass = subGrdrepdiario_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdrepdiario_Class) > 0 )
                  {
                     subGrdrepdiario_Linesclass = subGrdrepdiario_Class+"Title";
                  }
               }
            }
            // The first header cell is blank and 20px wide; it sits over the first column, which
            // in the other branch carries the AV22isCFESelecionado check box value.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(20), 4, 0)+"px"+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "RUT del Emisor") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Unlike its neighbours, the "Estado" header has no fixed width and uses nowrap
            // instead.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Fecha del Resumen") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Secuencial del Reporte") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrdrepdiario_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Cantidad de CFE") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Only the header row is closed here; the table itself stays open for the rows that
            // follow.
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container is named whichever path runs.
            GrdrepdiarioContainer.AddObjectProperty("GridName", "Grdrepdiario");
         }
         else
         {
            GrdrepdiarioContainer.AddObjectProperty("GridName", "Grdrepdiario");
            // Container-level settings come from fields that initialize_properties sets, such as
            // the class, width and Backcolorstyle.
            GrdrepdiarioContainer.AddObjectProperty("Header", subGrdrepdiario_Header);
            GrdrepdiarioContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            // NToC pads 0 to a four-character field and LTrim strips the padding, so cell padding
            // and spacing are sent as "0".
            GrdrepdiarioContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Backcolorstyle), 1, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Width), 9, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("CmpContext", "");
            GrdrepdiarioContainer.AddObjectProperty("InMasterPage", "false");
            // Each column gets a fresh GXWebColumn with its value and enabled flag, then is added
            // to the container; the order of the six additions matches the order of the header
            // cells in the wrapped branch.
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The selection flag is sent as the string form of the boolean, value-encoded like
            // every other column value.
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV22isCFESelecionado)));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV33GridEmiRuc)));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridemiruc_Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The status is sent as a one-digit number, matching the width of the status combo's
            // value.
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34GridRptStatus), 1, 0, ".", ""))));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridrptstatus.Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The signature date is formatted with the "99/99/9999" picture before encoding.
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV35GridRptDtaAssinatura, "99/99/9999")));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptdtaassinatura_Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The report sequence is formatted to five digits and the receipt count below it to
            // ten, each left-trimmed so only the digits remain.
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36GridRptSeq), 5, 0, ".", ""))));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptseq_Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            GrdrepdiarioColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdrepdiarioColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37GridRptQtdComprovantes), 10, 0, ".", ""))));
            GrdrepdiarioColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptqtdcomprovantes_Enabled), 5, 0, ".", "")));
            GrdrepdiarioContainer.AddColumnProperties(GrdrepdiarioColumn);
            // Selection, hover and collapse settings are sent last; initialize_properties sets
            // Allowselection and Allowcollapsing to 0.
            GrdrepdiarioContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Selectedindex), 4, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Allowselection), 1, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Selectioncolor), 9, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Allowhovering), 1, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Hoveringcolor), 9, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Allowcollapsing), 1, 0, ".", "")));
            GrdrepdiarioContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Assigns the internal name of each control; these names identify the controls in rendered
      /// output, as when subGrdrepdiario_Internalname is passed as the table id to gx_table_start.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbtitulo_Internalname = "TXBTITULO";
         divDivtitulo_Internalname = "DIVTITULO";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavRutrazsocial_Internalname = "vRUTRAZSOCIAL";
         tblTable4_Internalname = "TABLE4";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         divSection2_Internalname = "SECTION2";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavFilrptstatus_Internalname = "vFILRPTSTATUS";
         edtavAuxfildateinicial_Internalname = "vAUXFILDATEINICIAL";
         edtavAuxfildatefinal_Internalname = "vAUXFILDATEFINAL";
         bttButton1_Internalname = "BUTTON1";
         tblTable2_Internalname = "TABLE2";
         // Names prefixed with "v" belong to variable-bound inputs such as the grid cell editors,
         // while labels, tables, sections and buttons use plain upper-case names.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
         edtavGridemiruc_Internalname = "vGRIDEMIRUC";
         cmbavGridrptstatus_Internalname = "vGRIDRPTSTATUS";
         edtavGridrptdtaassinatura_Internalname = "vGRIDRPTDTAASSINATURA";
         edtavGridrptseq_Internalname = "vGRIDRPTSEQ";
         edtavGridrptqtdcomprovantes_Internalname = "vGRIDRPTQTDCOMPROVANTES";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection4_Internalname = "SECTION4";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         tblTable6_Internalname = "TABLE6";
         divSection3_Internalname = "SECTION3";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         divSection6_Internalname = "SECTION6";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavNovorptstatus_Internalname = "vNOVORPTSTATUS";
         lblTxtbtnnovoestado_Internalname = "TXTBTNNOVOESTADO";
         lblTxtajudanovoestado_Internalname = "TXTAJUDANOVOESTADO";
         tblTable5_Internalname = "TABLE5";
         divSection5_Internalname = "SECTION5";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divSection7_Internalname = "SECTION7";
         lblJsconfirm_Internalname = "JSCONFIRM";
         bttNovoestado_Internalname = "NOVOESTADO";
         lblJspadding_Internalname = "JSPADDING";
         // The form and the grid are named last, after the controls they contain.
         Form.Internalname = "FORM";
         subGrdrepdiario_Internalname = "GRDREPDIARIO";
      }

      /// <summary>
      /// Sets the theme, assigns internal names, then loads the default state of every control
      /// before the panel is rendered.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         // Internal names are assigned before the other defaults, so every control has its name by
         // the time the rest of this method runs.
         init_default_properties( ) ;
         // Grid rows start with collapsing and selection turned off; StartGridControl52 forwards
         // both values to the container.
         this.subGrdrepdiario_Allowcollapsing = (short)(0);
         this.subGrdrepdiario_Allowselection = (short)(0);
         this.subGrdrepdiario_Header = "";
         this.edtavGridrptqtdcomprovantes_Jsonclick = "";
         // All grid cell editors start enabled, and StartGridControl52 sends each Enabled value
         // with its column.
         this.edtavGridrptqtdcomprovantes_Enabled = 1;
         this.edtavGridrptseq_Jsonclick = "";
         this.edtavGridrptseq_Enabled = 1;
         this.edtavGridrptdtaassinatura_Jsonclick = "";
         this.edtavGridrptdtaassinatura_Enabled = 1;
         this.cmbavGridrptstatus_Jsonclick = "";
         this.cmbavGridrptstatus.Enabled = 1;
         this.edtavGridemiruc_Jsonclick = "";
         this.edtavGridemiruc_Enabled = 1;
         this.chkavIscfeselecionado.Enabled = 1;
         // This class string is the one StartGridControl52 suffixes to build the title row class.
         this.subGrdrepdiario_Class = "Grid selectAll tab_master";
         this.edtavRutrazsocial_Jsonclick = "";
         this.edtavRutrazsocial_Enabled = 1;
         this.edtavAuxfildatefinal_Jsonclick = "";
         this.edtavAuxfildateinicial_Jsonclick = "";
         this.cmbavFilrptstatus_Jsonclick = "";
         this.edtavTotalregistors_Jsonclick = "";
         // 0xFFFFFF is white, used as the background of the total-records and total-pages fields
         // and of the form.
         this.edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
         this.edtavTotalregistors_Enabled = 1;
         this.cmbavMostrando2_Jsonclick = "";
         this.edtavTotalpaginas_Jsonclick = "";
         this.edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         this.edtavTotalpaginas_Enabled = 1;
         this.cmbavPagatual_Jsonclick = "";
         this.bttBtn_ultimo_Enabled = 1;
         this.bttBtn_proximo_Enabled = 1;
         this.bttBtn_anterior_Enabled = 1;
         this.bttBtn_primeiro_Enabled = 1;
         this.cmbavNovorptstatus_Jsonclick = "";
         // The pager starts with first and previous styled "paginacao_inativa" and next and last
         // styled "paginacao_ativa", even though all four buttons are enabled above.
         this.bttBtn_ultimo_Class = "paginacao_ativa";
         this.bttBtn_proximo_Class = "paginacao_ativa";
         this.bttBtn_anterior_Class = "paginacao_inativa";
         this.bttBtn_primeiro_Class = "paginacao_inativa";
         this.cmbavPagatual.Enabled = 1;
         // These labels start with captions equal to their own control names.
         this.lblTxtajudanovoestado_Caption = "txtAjudaNovoEstado";
         this.lblTxtbtnnovoestado_Caption = "txtBtnNovoEstado";
         // Grid width 100 and Backcolorstyle 0 make the wrapped header use the plain "Title" class
         // suffix.
         this.subGrdrepdiario_Width = 100;
         this.subGrdrepdiario_Backcolorstyle = (short)(0);
         this.lblJspadding_Caption = "jsPadding";
         // The new-state button starts visible.
         this.bttNovoestado_Visible = 1;
         this.lblJsconfirm_Caption = "Js";
         this.lblTxtmensagem2_Caption = "txtMensagem2";
         this.lblTxtmensagem_Caption = "txtMensagem";
         this.lblTxbtitulo_Caption = "txbTitulo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // The form caption is the page title shown for the daily report.
         Form.Caption = "Reporte Diario";
      }

      /// <summary>
      /// Returning false reports that the panel does not support single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
