/*
 * Builds a web page that lists records in a grid named Grddados, with filter fields, search,
 * import and new-record buttons, and paging controls. StartGridControl66 works in one of two
 * modes. In the first it writes the grid's opening HTML and its header row straight to the
 * response. In the second it fills the GrddadosContainer object with grid settings and one column
 * entry per field. init_default_properties gives every control its internal id, and
 * initialize_properties runs it and then sets the default captions, classes and grid style fields
 * that StartGridControl66 reads later.
 */
namespace GeneXus.Programs {
   using System.Drawing.Printing;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Web.Security;
   using GeneXus.Application;
   using GeneXus.Storage;
   using GeneXus.Controls.Security;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.WebParts;
   using GeneXus.Http;
   using System.Xml.Serialization;
   using GeneXus.WebServices;
   using GeneXus.Http.Client;
   using GeneXus.DynamicProviders;
   using GeneXus.Mail;
   using GeneXus.XML;
   using GeneXus.Reorg;
   public partial class pelnora016 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// When GetWrapped() returns 1 the grid is written as raw HTML: a div, the table start and a
      /// single header row of ten cells. Any other value rebuilds the container as a property set
      /// with ten columns, listed in the same order as those header cells, so both lists must be
      /// changed together.
      /// </summary>
      protected void StartGridControl66( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 66 matches the grid number in the method name and links this
            // div to grid 66.
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"66\">") ;
            // The style string is cleared before the width is appended, so no style from an
            // earlier call carries over. LTrimStr(100, 10, 0) gives "100", so the result is "
            // width: 100%;".
            sStyleString = "" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;" ;
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Backcolorstyle picks the title style. 0 gives Titlebackstyle 0 with the suffix
            // "Title". 1 gives Titlebackstyle 1, copies Allbackcolor into Titlebackcolor and uses
            // "UniformTitle". Any other value gives Titlebackstyle 1 with "Title". For example,
            // initialize_properties sets style 3 and class "Grid tab_master", which yields "Grid
            // tab_masterTitle". If the class is empty, Linesclass keeps whatever value it already
            // had.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0 ;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1 ;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor ;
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
            // This first header cell is blank and 22px wide. It heads the column whose values come
            // from AV49Alterar in the other branch.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(22), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Código header is still written but hidden with display:none, so the number of
            // header cells still matches the number of columns.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Razón Social") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "E-mail") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "URL para Webservice del Proveedor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "E-mail de contacto técnico") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The two date headers are aligned to the end, like the Código header.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Fecha de Comienzo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Fecha Fin Transición") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(42), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Activo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the client always gets the grid's name.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // During an Ajax call a new GXWebGrid replaces the container. Otherwise the existing
            // container is reused after Clear(), before its properties are added again.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            // nGXWrapped is stored on the container, so a later GetWrapped() check on this
            // container reads this value.
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            // NToC(0, 4, 0, ".", "") returns a padded number; after LTrim, Cellpadding and
            // Cellspacing are both sent as "0".
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // The numeric settings become text. Backcolorstyle gets 1 digit, Borderwidth gets 4
            // and Width gets 9, so the default width of 100 is sent as "100".
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Borderwidth), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column follows the same steps: get a new GXWebColumn for the current call mode,
            // set its Value, and add it with AddColumnProperties. Only this first column also
            // sends an Enabled flag, taken from edtavAlterar_Enabled.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV49Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // A257RecCodigo is formatted as a whole number up to 10 digits long, and LTrim removes
            // the leading padding.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A257RecCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // RTrim removes trailing spaces from A258RecRUC before it is value-encoded.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A258RecRUC)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A973RecRazSocial));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A972RecEmail));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A2316RecWsvURL));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A2317RecRespTecEmail));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // A1179RecFchInicio uses the picture "99/99/9999", while the next column uses
            // "99/99/99", so the two dates are shown with different year widths.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A1179RecFchInicio, "99/99/9999")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A265RecAtivo));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The selection, hover and collapse flags are sent as one-digit strings and the
            // colours as up to nine digits. initialize_properties sets Allowselection and
            // Allowcollapsing to 0.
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
      /// Assigns the upper-case internal id of each label, filter field, button, table, grid column
      /// and paging control, and of Form. These ids appear in the rendered markup. For example,
      /// subGrddados_Internalname becomes "GRDDADOS", which StartGridControl66 passes to
      /// gx_table_start as the table's id and name.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         // Names that start with "v" belong to edit and combo controls whose field names contain
         // "av". The column controls built from record fields, such as RECCODIGO, have no such
         // prefix.
         edtavFiltrorecrazsocial_Internalname = "vFILTRORECRAZSOCIAL";
         edtavFiltroruc_Internalname = "vFILTRORUC";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTxtrecativo_Internalname = "TXTRECATIVO";
         edtavFiltrorecemail_Internalname = "vFILTRORECEMAIL";
         cmbavFiltrorecativo_Internalname = "vFILTRORECATIVO";
         lblTxtfechacomienzo_Internalname = "TXTFECHACOMIENZO";
         lblTxtfechafintransicion_Internalname = "TXTFECHAFINTRANSICION";
         edtavFillinidate_Internalname = "vFILLINIDATE";
         edtavFillfindate_Internalname = "vFILLFINDATE";
         edtavFiltrotransiciondateini_Internalname = "vFILTROTRANSICIONDATEINI";
         edtavFiltrotransiciondatefin_Internalname = "vFILTROTRANSICIONDATEFIN";
         tblTblcamposfiltros_Internalname = "TBLCAMPOSFILTROS";
         bttBtnbuscar_Internalname = "BTNBUSCAR";
         divDivbtnbusca_Internalname = "DIVBTNBUSCA";
         bttBtnimportar_Internalname = "BTNIMPORTAR";
         divDivbtnimportar_Internalname = "DIVBTNIMPORTAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         divDivbtncadastrar_Internalname = "DIVBTNCADASTRAR";
         tblTblbtnfiltros_Internalname = "TBLBTNFILTROS";
         edtavAlterar_Internalname = "vALTERAR";
         edtRecCodigo_Internalname = "RECCODIGO";
         edtRecRUC_Internalname = "RECRUC";
         edtRecRazSocial_Internalname = "RECRAZSOCIAL";
         edtRecEmail_Internalname = "RECEMAIL";
         edtRecWsvURL_Internalname = "RECWSVURL";
         edtRecRespTecEmail_Internalname = "RECRESPTECEMAIL";
         edtRecFchInicio_Internalname = "RECFCHINICIO";
         edtRecFchFinTransicion_Internalname = "RECFCHFINTRANSICION";
         cmbRecAtivo_Internalname = "RECATIVO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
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
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         tblTable2_Internalname = "TABLE2";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Sets the theme first, then calls init_default_properties, then sets defaults. The internal
      /// names are therefore assigned before any other property is touched.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         // Each Jsonclick field starts as an empty string, so no click script is attached by
         // default.
         cmbRecAtivo_Jsonclick = "";
         edtRecFchFinTransicion_Jsonclick = "";
         edtRecFchInicio_Jsonclick = "";
         edtRecRespTecEmail_Jsonclick = "";
         edtRecWsvURL_Jsonclick = "";
         edtRecEmail_Jsonclick = "";
         edtRecRazSocial_Jsonclick = "";
         edtRecRUC_Jsonclick = "";
         edtRecCodigo_Jsonclick = "";
         edtavAlterar_Jsonclick = "";
         // edtavAlterar_Enabled = 1 is the value StartGridControl66 sends as the Enabled property
         // of the first column.
         edtavAlterar_Enabled = 1;
         // This class value is the one StartGridControl66 extends with a "Title" or "UniformTitle"
         // suffix for the header row.
         subGrddados_Class = "Grid tab_master";
         edtavFiltrotransiciondatefin_Jsonclick = "";
         edtavFiltrotransiciondateini_Jsonclick = "";
         edtavFillfindate_Jsonclick = "";
         edtavFillinidate_Jsonclick = "";
         cmbavFiltrorecativo_Jsonclick = "";
         edtavFiltrorecemail_Jsonclick = "";
         edtavFiltroruc_Jsonclick = "";
         edtavFiltrorecrazsocial_Jsonclick = "";
         bttBtnnovo_Visible = 1;
         bttBtnimportar_Visible = 1;
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         // All four paging buttons start enabled. The first and previous buttons get the class
         // "paginacao_inativa", and the next and last buttons get "paginacao_ativa".
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "";
         // Width 100 and Borderwidth 0 are the values the container branch sends as "100" and "0".
         subGrddados_Width = 100;
         subGrddados_Borderwidth = 0;
         // Style 3 is neither 0 nor 1, so StartGridControl66 sets Titlebackstyle 1 and uses the
         // plain "Title" suffix.
         subGrddados_Backcolorstyle = 3;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The hex colour is cast to int because Backcolor holds an int.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Emisores Electrónicos";
      }

      /// <summary>
      /// Overrides the base GXDataArea method and always returns false, so this page reports no
      /// single-page-application support.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
