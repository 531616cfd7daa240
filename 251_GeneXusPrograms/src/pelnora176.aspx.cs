/*
 * Builds the server-side layout for a page that shows a grid of blocked email entries, with filter
 * fields, paging buttons and whitelist add/remove buttons. It is one part of a partial class
 * derived from GXDataArea that keeps session state. initialize_properties applies the theme, then
 * calls init_default_properties to give every control its internal name, then sets the default
 * classes, enabled flags and captions. StartGridControl91 later reads several of those fields
 * (grid class, back-color style, width, enabled flags) to emit the grid header. It does this
 * either as literal HTML or as container properties.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pelnora176 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning false tells the GXDataArea base that this page does not take part in
      /// single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Starts grid 91 in one of two ways, chosen by GetWrapped(). When it returns 1, the header
      /// is written straight into the response as a div and table with one title row. Otherwise no
      /// HTML is written; the grid settings and eight column descriptors are recorded on
      /// GrddadosContainer. In both paths the columns appear in the same order: Alterar, email,
      /// registration date, type, state, whitelist, block count, Hist.
      /// </summary>
      protected void StartGridControl91( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"91\">") ;
            // The style string is reset before it is built so nothing from an earlier call leaks
            // in. LTrimStr(100m, 10, 0) gives "100", so the table receives " width: 100%;".
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100m, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the title row's CSS class from the back-color style. Style 0 uses no title
            // background and Class+"Title". Style 1 copies Allbackcolor into the title color and
            // uses Class+"UniformTitle". Any other value sets Titlebackstyle 1 with Class+"Title".
            // With the defaults (Class "Grid tab_master", style 0) the result is "Grid
            // tab_masterTitle". If Class is empty, Linesclass keeps whatever value it already had.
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
            // Each header cell's pixel width is formatted by LTrimStr(n, 4, 0), so 17 becomes
            // width=17px. The first and last cells have empty captions; they sit above the Alterar
            // and Hist columns. The date, type and count headers are aligned "end", the rest
            // "start".
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Email") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 129, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Fecha Registro") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 112, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Tipo de bloqueo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 112, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 67, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "¿WhiteList?") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 86, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "Cant. Bloqueos") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\" ") ;
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In the wrapped path only the grid name goes on the container, because class, width
            // and title styling are already written into the HTML.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            // NToC(0, 4, 0, ".", "") followed by LTrim gives the string "0", so cell padding and
            // spacing are both sent as "0".
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Backcolorstyle is sent with one digit and Width with up to nine. The defaults 0 and
            // 100 are sent as "0" and "100".
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column follows the same steps: GetNew creates a fresh descriptor for the
            // current ajax mode, its Value is set with ValueEncode, and AddColumnProperties
            // appends it. The order of these blocks is the column order, so it must stay in step
            // with the header cells written above.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
            // The Enabled flag travels as text. initialize_properties sets edtavAlterar_Enabled to
            // 0, so this column is sent as "0" unless something changes it first.
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV34gridBlkEmail));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The registration timestamp is turned into text before encoding. TToC is called with
            // a date length of 10 and a time length of 8, "/" between date parts, ":" between time
            // parts and a space between date and time.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV50gridBlkFechaRegistro, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridblkfecharegistro_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The type is formatted as a one-digit number; for example, 2 is sent as "2".
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35gridBlkTipo), 1, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV36gridBlkEstado));
            // The state column also carries the state combo's ForeColor, so a color chosen for the
            // state box reaches the grid cell. It is 0 by default.
            GrddadosColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridblkestado.ForeColor), 9, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV47gridBlkWhiteList));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The block count is formatted with up to ten digits and no decimals, e.g. 15 becomes
            // "15".
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37gridBlkCantBloqueos), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV44Hist));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // Selection, hover and collapse options are sent as numeric strings.
            // initialize_properties sets Allowselection and Allowcollapsing to 0.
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
      /// Gives every label, field, combo, button, table, section, the form and the grid a fixed
      /// upper-case internal name. These strings become the names by which the controls are written
      /// and found on the page. initialize_properties calls this before setting any other defaults.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavFilblkemail_Internalname = "vFILBLKEMAIL";
         cmbavFilblktipo_Internalname = "vFILBLKTIPO";
         cmbavFilblkestado_Internalname = "vFILBLKESTADO";
         cmbavFilblkwhitelist_Internalname = "vFILBLKWHITELIST";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavFiltroiniblkfecharegistro_Internalname = "vFILTROINIBLKFECHAREGISTRO";
         edtavFiltrofinblkfecharegistro_Internalname = "vFILTROFINBLKFECHAREGISTRO";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnagregaremailwhitelist_Internalname = "BTNAGREGAREMAILWHITELIST";
         bttBtnremoveremailwhitelist_Internalname = "BTNREMOVEREMAILWHITELIST";
         edtavAlterar_Internalname = "vALTERAR";
         edtavGridblkemail_Internalname = "vGRIDBLKEMAIL";
         edtavGridblkfecharegistro_Internalname = "vGRIDBLKFECHAREGISTRO";
         cmbavGridblktipo_Internalname = "vGRIDBLKTIPO";
         cmbavGridblkestado_Internalname = "vGRIDBLKESTADO";
         cmbavGridblkwhitelist_Internalname = "vGRIDBLKWHITELIST";
         edtavGridblkcantbloqueos_Internalname = "vGRIDBLKCANTBLOQUEOS";
         edtavHist_Internalname = "vHIST";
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
         // vID is the internal name for the Id field, whose default visibility
         // initialize_properties sets to 1.
         edtavId_Internalname = "vID";
         lblJs_Internalname = "JS";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         Form.Internalname = "FORM";
         // GRDDADOS is the name StartGridControl91 uses as the table id and name in the wrapped
         // path.
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Order matters: the theme is set first, then the internal names are assigned, then defaults
      /// are applied. The grid class, back-color style, width and the enabled flags set here are
      /// the values StartGridControl91 reads when it builds the header.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavHist_Jsonclick = "";
         edtavGridblkcantbloqueos_Jsonclick = "";
         cmbavGridblkwhitelist_Jsonclick = "";
         cmbavGridblkestado_Jsonclick = "";
         // A ForeColor of 0 is what the state column sends as its Forecolor unless it is changed
         // later.
         cmbavGridblkestado.ForeColor = 0;
         cmbavGridblktipo_Jsonclick = "";
         edtavGridblkfecharegistro_Jsonclick = "";
         // The registration date and Alterar grid columns start disabled (0). Both of these flags
         // are sent as each column's Enabled property.
         edtavGridblkfecharegistro_Enabled = 0;
         edtavGridblkemail_Jsonclick = "";
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 0;
         // This is the same class string that StartGridControl91 writes on the grid, and the base
         // to which "Title" or "UniformTitle" is appended.
         subGrddados_Class = "Grid tab_master";
         edtavFiltrofinblkfecharegistro_Jsonclick = "";
         edtavFiltroiniblkfecharegistro_Jsonclick = "";
         cmbavFilblkwhitelist_Jsonclick = "";
         cmbavFilblkestado_Jsonclick = "";
         cmbavFilblktipo_Jsonclick = "";
         edtavFilblkemail_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // The total-records and total-pages fields, the page combo and all four paging buttons
         // start enabled (1).
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // First and previous start with the class paginacao_inativa, next and last with
         // paginacao_ativa. All four buttons stay Enabled = 1, so only the class tells them apart
         // here.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         // A width of 100 and back-color style 0 send the header down the plain "Title" branch and
         // report Width as "100" in the container path.
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         bttButton2_Visible = 1;
         bttButton1_Visible = 1;
         lblJs_Caption = "js";
         edtavId_Jsonclick = "";
         edtavId_Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in hexadecimal RGB; the text color stays 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // The form caption, "Emails BlackList", is the page's title.
         Form.Caption = "Emails BlackList";
      }

   }

}
