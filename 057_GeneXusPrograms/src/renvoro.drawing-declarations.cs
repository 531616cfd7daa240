/*
 * Renders and configures the user grid ("Grddados") of the renvoro web panel and sets the panel's
 * starting control state. initialize_properties sets the theme, calls init_default_properties to
 * assign every control its internal name, and then seeds the enabled, visible, class and caption
 * fields. StartGridControl48 later reads those fields. When the grid container is wrapped,
 * StartGridControl48 writes a literal HTML header row. Otherwise it describes the grid and its
 * fifteen columns as properties on the container. Both paths list the columns in the same order,
 * so a column added or moved in one must be matched in the other.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
namespace GeneXus.Programs
{
   public partial class renvoro : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens grid 48 in one of two ways, chosen by GetWrapped(). In the wrapped form it emits the
      /// table start and one header cell per column. In the other form it builds a container
      /// description: grid-level properties, then one GXWebColumn per column carrying its current
      /// value and its Enabled flag, plus a Visible flag for the action columns. In both forms the
      /// header class depends on subGrddados_Backcolorstyle and subGrddados_Class.
      /// </summary>
      protected void StartGridControl48( )
      {
         // Only a wrapped value of exactly 1 takes the literal HTML path. Any other value falls
         // through to the property-based description in the else branch.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"48\">") ;
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so sStyleString becomes " width: 100%;" and the
            // table spans its container whatever subGrddados_Width holds.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header row class from the back color style. Style 0 gives title style 0
            // and class+"Title". Style 1 gives title style 1, copies the overall back color into
            // the title back color, and uses class+"UniformTitle". Any other style gives title
            // style 1 and class+"Title". With the defaults (style 0, class "Grid tab_master") the
            // header class is "Grid tab_masterTitle". If the class is empty,
            // subGrddados_Linesclass keeps whatever value it already had.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None Style */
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
            // The first five header cells (user code, company code, password, corporate, active)
            // are always written with display:none. They still occupy their positions, so there is
            // one header cell for each of the fifteen columns described in the else branch.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(87), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "grid Usr Codigo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "Grid Emp Codigo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "grid Usr Senha") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The align attribute for the two boolean checkbox headers is an empty string, unlike
            // the explicit start/end alignment of the other headers.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "Grid Usr Corporativo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "Grid Usr Ativo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The four action headers (alter, delete, company user, log user) hide only when their
            // Visible field equals exactly 0. The default of -1 set in initialize_properties
            // therefore shows them. This matches the Visible value that the else branch sends for
            // the same columns.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+((edtavEmpusuario_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+((edtavLogusuario_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // These four headers (name, e-mail, state, profile) have an empty style, so they are
            // always displayed regardless of any Visible field.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\" >") ;
            context.SendWebValue( "Nombre del Usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\" >") ;
            context.SendWebValue( "E-mail del usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\" >") ;
            context.SendWebValue( "Perfil") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The profile code header is hidden like the leading key columns, while the login type
            // header after it is displayed.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "Código do Perfil") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(77), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\" >") ;
            context.SendWebValue( "Login") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container always carries the grid's name
            // whichever rendering path runs.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // Property-based path: the container gets its name, header text, CSS class, zero cell
            // padding and spacing, back color style, width and context flags. The columns that
            // follow must keep the same order as the HTML header cells above.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            // NToC formats the number into a fixed-width field and LTrim strips the leading
            // padding. For example, 0 with width 4 becomes "0", and a width of 100 becomes "100".
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column follows the same three steps: create a fresh GXWebColumn for the current
            // call mode, set its properties, and register it with AddColumnProperties.
            // Registration order becomes column order.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Numeric column values are formatted with up to 10 digits and no decimals, trimmed,
            // then passed through ValueEncode. For example, a user code of 42 is sent as the
            // encoded text "42".
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53gridUsrCodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridusrcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50GridEmpCodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The password column's value is the literal empty string rather than any variable, so
            // no password text is placed in the column description. Only its Enabled flag varies.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( ""));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridusrsenha_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Boolean columns go through BoolToStr before encoding, so the checkbox state travels
            // as text like every other column value.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV54GridUsrCorporativo)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavGridusrcorporativo.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV52GridUsrAtivo)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavGridusrativo.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Only the four action columns also send Visible. Their Visible fields are the same
            // ones that control display:none in the HTML header.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8Excluir));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV44EmpUsuario));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpusuario_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpusuario_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV46LogUsuario));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogusuario_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogusuario_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV55GridUsrNome));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridusrnome_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV49GridEmailUsuario));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridemailusuario_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // RTrim removes trailing spaces from the state text before it is encoded. The other
            // string columns are encoded as they stand.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV6Ativo)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAtivo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV51GridPerfilNome));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridperfilnome_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63gridPercodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridpercodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The login type is formatted with a width of 2 digits, narrower than the 10 used for
            // the code columns.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65GridUsrTpoLogin), 2, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridusrtpologin.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // Grid behaviour settings (selection, hover, collapsing) are sent after the columns.
            // initialize_properties sets Allowselection and Allowcollapsing to 0, so selection and
            // collapsing start off unless other code changes them.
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
      /// Assigns each control field the internal name used to identify it in the rendered page and
      /// in value exchange. It is called from initialize_properties before any other default is
      /// set, so every later use of an _Internalname field sees its final value. Renaming one of
      /// these strings changes the identifier the control is addressed by.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavUsrnome_Internalname = "vUSRNOME";
         edtavFilemail_Internalname = "vFILEMAIL";
         cmbavPercodigo_Internalname = "vPERCODIGO";
         cmbavUsuativocombo_Internalname = "vUSUATIVOCOMBO";
         cmbavUsrtpologin_Internalname = "vUSRTPOLOGIN";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         edtavGridusrcodigo_Internalname = "vGRIDUSRCODIGO";
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO";
         edtavGridusrsenha_Internalname = "vGRIDUSRSENHA";
         chkavGridusrcorporativo_Internalname = "vGRIDUSRCORPORATIVO";
         chkavGridusrativo_Internalname = "vGRIDUSRATIVO";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtavEmpusuario_Internalname = "vEMPUSUARIO";
         edtavLogusuario_Internalname = "vLOGUSUARIO";
         edtavGridusrnome_Internalname = "vGRIDUSRNOME";
         edtavGridemailusuario_Internalname = "vGRIDEMAILUSUARIO";
         edtavAtivo_Internalname = "vATIVO";
         edtavGridperfilnome_Internalname = "vGRIDPERFILNOME";
         edtavGridpercodigo_Internalname = "vGRIDPERCODIGO";
         cmbavGridusrtpologin_Internalname = "vGRIDUSRTPOLOGIN";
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
         // The form and the grid itself are named last. subGrddados_Internalname is the name
         // StartGridControl48 passes to gx_table_start.
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Order matters here. The theme is set first, then init_default_properties fills the
      /// internal names, and then the starting state is seeded. StartGridControl48 and the paging
      /// controls read these fields, so they must be set before rendering.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( );
         // Grid-level defaults: no collapsing, no selection and an empty header.
         // subGrddados_Header is what the property-based grid path sends as "Header".
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         cmbavGridusrtpologin_Jsonclick = "";
         // Every grid column starts with Enabled = 1 and an empty Jsonclick. As a result, each
         // column description initially reports Enabled as "1".
         cmbavGridusrtpologin.Enabled = 1;
         edtavGridpercodigo_Jsonclick = "";
         edtavGridpercodigo_Enabled = 1;
         edtavGridperfilnome_Jsonclick = "";
         edtavGridperfilnome_Enabled = 1;
         edtavAtivo_Jsonclick = "";
         edtavAtivo_Enabled = 1;
         edtavGridemailusuario_Jsonclick = "";
         edtavGridemailusuario_Enabled = 1;
         edtavGridusrnome_Jsonclick = "";
         edtavGridusrnome_Enabled = 1;
         edtavLogusuario_Jsonclick = "";
         edtavLogusuario_Enabled = 1;
         edtavEmpusuario_Jsonclick = "";
         edtavEmpusuario_Enabled = 1;
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 1;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 1;
         chkavGridusrativo.Enabled = 1;
         chkavGridusrcorporativo.Enabled = 1;
         edtavGridusrsenha_Jsonclick = "";
         edtavGridusrsenha_Enabled = 1;
         edtavGridempcodigo_Jsonclick = "";
         edtavGridempcodigo_Enabled = 1;
         edtavGridusrcodigo_Jsonclick = "";
         edtavGridusrcodigo_Enabled = 1;
         // This class feeds the header class choice in StartGridControl48. An empty value there
         // would leave subGrddados_Linesclass unchanged.
         subGrddados_Class = "Grid tab_master";
         cmbavUsrtpologin_Jsonclick = "";
         cmbavUsuativocombo_Jsonclick = "";
         cmbavPercodigo_Jsonclick = "";
         edtavFilemail_Jsonclick = "";
         edtavUsrnome_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         // All four paging buttons start enabled, but their classes differ. First and previous get
         // "paginacao_inativa", while next and last get "paginacao_ativa". The look and the
         // Enabled flag are set independently.
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // The "new" button starts visible; this is the only button whose Visible field is set
         // here.
         bttBtnnovo_Visible = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         // A width of 100 is sent as "Width" on the property-based path. The wrapped HTML path
         // ignores it and always uses 100%.
         subGrddados_Width = 100;
         // Style 0 sends StartGridControl48 into its "None Style" case, giving title back style 0
         // and the "Title" class suffix.
         subGrddados_Backcolorstyle = 0;
         lblTxtmensagem_Caption = "txtMensagem";
         // A value of -1 is not 0, so these four action columns render without display:none. Their
         // Visible property is sent as the text "-1".
         edtavLogusuario_Visible = -1;
         edtavEmpusuario_Visible = -1;
         edtavExcluir_Visible = -1;
         edtavAlterar_Visible = -1;
         // With no row limit given here, the grid starts with 0 rows.
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 0xFFFFFF is white as an RGB background; the text color is 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Usuarios de la Sucursal";
      }

      /// <summary>
      /// Returning false reports to the framework that this panel does not support single-page
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported()
      {
               return false;
      }

   }

}
