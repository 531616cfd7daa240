/*
 * Page code for a form that lists report rows with paging and export controls. The rows hold
 * issuer RUT, status, summary date, report sequence, CFE count and a hidden repository code.
 * init_default_properties binds every control field to its fixed internal name.
 * initialize_properties sets the theme, calls init_default_properties, then sets default captions,
 * colours, enabled flags, classes and grid layout. StartGridControl52 reads several of those
 * defaults, such as the grid class and back-colour style, to start the grid. It writes a literal
 * HTML header when the container is wrapped, and otherwise rebuilds the container's column
 * property set.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora102 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reports to the base page class that single-page-application mode is not supported here.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each assignment fixes the identifier a control is rendered and looked up under. For
      /// example, subGrddados_Internalname becomes the table id that StartGridControl52 passes to
      /// gx_table_start. Renaming a value here changes that identifier everywhere the field is
      /// used.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection13_Internalname = "SECTION13";
         lblTbultimasexp2_Internalname = "TBULTIMASEXP2";
         divSection8_Internalname = "SECTION8";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDatinicio_Internalname = "vDATINICIO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavDatfim_Internalname = "vDATFIM";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         tblTable2_Internalname = "TABLE2";
         tblTbl_meio_Internalname = "TBL_MEIO";
         bttExportarselecionados_Internalname = "EXPORTARSELECIONADOS";
         bttBtnexportar2_Internalname = "BTNEXPORTAR2";
         lblTxtajuda_Internalname = "TXTAJUDA";
         chkavExportar_Internalname = "vEXPORTAR";
         edtRptRucEmi_Internalname = "RPTRUCEMI";
         edtavGridrptstatus_Internalname = "vGRIDRPTSTATUS";
         edtRptDtaAssinatura_Internalname = "RPTDTAASSINATURA";
         edtRptSeq_Internalname = "RPTSEQ";
         edtRptQtdComprovantes_Internalname = "RPTQTDCOMPROVANTES";
         edtRptRepCodigo_Internalname = "RPTREPCODIGO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable4_Internalname = "TABLE4";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblArrumando_ie_Internalname = "ARRUMANDO_IE";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         divSection3_Internalname = "SECTION3";
         cellCelaqui_Internalname = "CELAQUI";
         bttExportarselecionados2_Internalname = "EXPORTARSELECIONADOS2";
         bttBtnexportar_Internalname = "BTNEXPORTAR";
         lblTxtajuda2_Internalname = "TXTAJUDA2";
         lblTbultimasexp_Internalname = "TBULTIMASEXP";
         divSection9_Internalname = "SECTION9";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         divConteudo_box_Internalname = "CONTEUDO_BOX";
         tblTblpr_Internalname = "TBLPR";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblJs_Internalname = "JS";
         lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// The theme is set and the internal names are assigned before any other default. The
      /// remaining lines only fill in captions, colours, enabled flags and classes, which later
      /// rendering code reads back unchanged.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtRptRepCodigo_Jsonclick = "";
         edtRptQtdComprovantes_Jsonclick = "";
         // Each grid column's back colour starts at -1. StartGridControl52 copies these values
         // into the matching column Backcolor properties without changing them.
         edtRptQtdComprovantes_Backcolor = -1;
         edtRptSeq_Jsonclick = "";
         edtRptSeq_Backcolor = -1;
         edtRptDtaAssinatura_Jsonclick = "";
         edtRptDtaAssinatura_Backcolor = -1;
         edtavGridrptstatus_Jsonclick = "";
         edtavGridrptstatus_Enabled = 1;
         edtavGridrptstatus_Backcolor = -1;
         edtRptRucEmi_Jsonclick = "";
         edtRptRucEmi_Backcolor = -1;
         chkavExportar.Enabled = 1;
         chkavExportar.BackColor = -1;
         // This class is the base that StartGridControl52 extends when it picks the header class.
         // With the default back-colour style of 0, it becomes "Grid selectAll tab_masterTitle".
         subGrddados_Class = "Grid selectAll tab_master";
         edtavDatfim_Jsonclick = "";
         edtavDatinicio_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         // 0xFFFFFF is white in RGB notation. It is cast to int because the colour fields are
         // integers.
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         bttBtnexportar2_Caption = "Exportar";
         bttBtnexportar_Caption = "Exportar";
         // The next and last buttons start with the active class and the first and previous
         // buttons with the inactive one. All four were left enabled just above, so only the
         // styling differs at start.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtajuda2_Caption = "txtAjuda";
         lblTxtajuda_Caption = "txtAjuda";
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Borderwidth = 0;
         subGrddados_Backcolorstyle = 0;
         lblTxtiframedownload_Caption = "txtIframeDownload";
         lblJs_Jsonclick = "";
         lblJs_Caption = "Js";
         lblTxtmensagem_Caption = "txtMensagem";
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // The caption shown in the form title, set last after every control default.
         Form.Caption = "Exportación de Reporte Diário";
         /* End function initialize_properties */
      }

      /// <summary>
      /// Starts the Grddados grid in one of two ways, chosen by the container's wrapped flag. Both
      /// ways describe the same seven columns in the same order: export checkbox, RUT, status,
      /// summary date, sequence, CFE count, repository code. A column added in one branch needs the
      /// matching change in the other.
      /// </summary>
      protected void StartGridControl52( )
      {
         // Wrapped mode writes the table opening and header row straight into the response as HTML
         // text.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 52 ties this div to grid 52, the same number as in the
            // method name.
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"52\">") ;
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style is " width: 100%;". The literal 100
            // is used here, not the value of subGrddados_Width.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header row class and title back style from subGrddados_Backcolorstyle.
            // Style 0 gives title style 0 and class+"Title". Style 1 gives title style 1, copies
            // subGrddados_Allbackcolor into the title colour, and uses class+"UniformTitle". Any
            // other style gives title style 1 and class+"Title". When the class is empty,
            // subGrddados_Linesclass keeps whatever value it held before.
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
            // This 30px header cell is empty. It sits above the first column, which the
            // non-wrapped branch fills with the AV49Exportar checkbox value.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Text columns use the "start" alignment. The date and numeric columns that follow use
            // "end".
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "RUT del Emisor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(360), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(112), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Fecha del Resumen") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(133), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Secuencial del Reporte") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(95), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Cantidad de CFE") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The repository-code column gets display:none. It is still emitted so the header
            // keeps one cell per column.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(125), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\""+" "+">") ;
            context.SendWebValue( "Código do Repositório") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // In an Ajax call a fresh GXWebGrid replaces the container. Otherwise the existing
            // container is cleared and reused, so no properties from an earlier build remain.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            // Stores the current nGXWrapped value on the container. A later call then takes the
            // branch matching that mode.
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Borderwidth), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column is built the same way: get a new column object, add its Value and
            // display properties, then append it with AddColumnProperties. The append order fixes
            // the column position, so these blocks must stay in header order.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The checkbox value is sent as BoolToStr's text form of AV49Exportar, encoded by
            // ValueEncode like every other column value.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV49Exportar)));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavExportar.BackColor), 9, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavExportar.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // RTrim removes trailing blanks from the issuer RUT before encoding.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A388RptRucEmi)));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptRucEmi_Backcolor), 9, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The status column is the only text column that also sends an Enabled flag. It
            // mirrors edtavGridrptstatus_Enabled, which initialize_properties sets to 1.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV22gridRptStatus));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptstatus_Backcolor), 9, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptstatus_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The summary date is formatted with the "99/99/9999" picture, giving a two-two-four
            // digit layout separated by slashes.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999")));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptDtaAssinatura_Backcolor), 9, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // NToC pads the sequence to a width of 5 and LTrim strips the leading blanks, so a
            // sequence of 42 is sent as "42". The CFE count and repository code below use the same
            // pattern with a width of 10.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptSeq_Backcolor), 9, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A391RptQtdComprovantes), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptQtdComprovantes_Backcolor), 9, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Unlike the other columns, the hidden repository-code column sends only its Value,
            // with no Backcolor property.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The grid-level selection, hover and collapse settings follow the columns.
            // Allowselection and Allowcollapsing were both set to 0 by initialize_properties. The
            // remaining values are sent as they currently stand.
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }
   }

}
