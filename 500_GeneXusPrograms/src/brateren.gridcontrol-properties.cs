/*
 * Renders the results grid of a page for resending XML files, and sets up the names and default
 * settings of the page's controls. StartGridControl53 has two paths. When the grid container
 * reports it is wrapped, it writes the HTML table start and a row of column headers directly.
 * Otherwise it records grid-level settings and each column's current value and flags as object
 * properties on the container. initialize_properties sets the theme, calls init_default_properties
 * to assign control names, then seeds the enabled, visible and class fields that
 * StartGridControl53 reads later. IsSpaSupported returns false.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Json;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webservice;
using GeneXus.Xml;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class brateren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the grid header for grid 53. It uses the row-level fields (AV34isSelecionado,
      /// AV21IntCodigo and so on) and the per-column enabled and visible flags, which
      /// initialize_properties seeds before this runs.
      /// </summary>
      protected void StartGridControl53( )
      {
         // A wrapped value of 1 selects the markup path; any other value takes the property path
         // in the else branch, which writes no HTML here.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // Opens a div tagged with grid id 53. This method does not close the div, so the
            // closing tag has to be written after the grid rows.
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"53\">") ;
            sStyleString = "";
            // The width is fixed at 100 here instead of coming from subGrddados_Width.
            // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // Starts the table with subGrddados_Internalname ("GRDDADOS" after
            // init_default_properties) as both its id and name, and the same CSS class that
            // initialize_properties puts in subGrddados_Class.
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The back color style picks the title row class. With 0, the title back style is 0
            // and the suffix is "Title". With 1, the uniform back color is copied and the suffix
            // is "UniformTitle". Any other value gives back style 1 with the suffix "Title". With
            // the defaults (style 0, class "Grid selectAll tab_master") the result is "Grid
            // selectAll tab_masterTitle".
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               // If the grid class is empty, subGrddados_Linesclass is left unchanged and keeps
               // whatever value it held before.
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
            // The first header cell is empty and 30px wide. It lines up with the first column
            // added in the else branch, whose value is the boolean AV34isSelecionado.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This header is always emitted with display:none. The column's value is still sent in
            // the property path, so the data travels with the row even though the column is not
            // shown.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( "Int Codigo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "RUT del Emisor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Código de la sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "RUT del Receptor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Última ejecución") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Tipo de archivo XML") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+"nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The header is hidden only when the visible flag is exactly 0. initialize_properties
            // sets it to -1, so by default the header shows. The same test is used for the type,
            // series and number headers below.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(46), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+((edtavIntintentos_Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "Intentos") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Visibility here comes from the combobox object's Visible property, not from a
            // separate int field like the neighbouring columns use.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+((cmbavCfetipo.Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+((edtavCfeserie_Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+((edtavCfenumero_Visible==0) ? "display:none;" : "")+"\" "+">") ;
            context.SendWebValue( "Número") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The last header is 10px wide and has no visibility toggle.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(10), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Reenviar XML") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set to the same value in both branches, so the container is named
            // whichever path runs.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // The property path describes the grid to the container instead of writing markup.
            // Columns are added in the same order as the header cells in the wrapped path.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            // Numbers are turned into strings with NToC and then left-trimmed to remove the
            // padding. For 0 with length 4 this gives "0"; the same pattern is used for every
            // numeric property below.
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            // Unlike the wrapped path, the width here comes from subGrddados_Width.
            // initialize_properties sets it to 100, so the value sent is "100".
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // A new column object is created for each column before its properties are added.
            // AddColumnProperties then appends it to the container, so reusing GrddadosColumn for
            // each column is fine.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The selection column sends only a value, with no enabled or visible flag.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV34isSelecionado)));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The code is formatted with up to 18 digits and no decimals, so 42 becomes "42" after
            // trimming.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21IntCodigo), 18, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV22IntEmiEmpRuc)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntemiempruc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23IntEmpCodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntempcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV28IntRcpEmpRuc)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntrcpempruc_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // Date-time values are formatted by the context's local settings with "/" as the date
            // separator and ":" as the time separator. The creation time and the execution time
            // use identical settings.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV25IntFchHoraCad, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntfchhoracad_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV26IntFchHoraExec, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntfchhoraexec_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The type description is value-encoded as it stands, with no trimming.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV49TipoDescricao));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTipodescricao_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV24IntEstado)));
            // Like its header's visibility, this column's enabled flag comes from the combobox
            // object rather than an int field.
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavIntestado.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // Attempts are formatted with up to 2 digits. This column also sends its visible flag,
            // which matches the display:none test on its header.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27IntIntentos), 2, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntintentos_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIntintentos_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The type value is numeric with up to 3 digits. Its Visible and Enabled flags both
            // come from the combobox object, with Visible added first.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CFETipo), 3, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Visible), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV8CFESerie));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeserie_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeserie_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The number is formatted with up to 7 digits and sends both enabled and visible
            // flags, matching the header toggle.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CFENumero), 7, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumero_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumero_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The resend column also carries its Jsonclick string. initialize_properties sets that
            // string to empty.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV43ReenviarXML));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReenviarxml_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReenviarxml_Jsonclick));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // Selection, hover and collapse settings are added after all columns.
            // initialize_properties sets both Allowselection and Allowcollapsing to 0.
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
      /// Gives each control field its uppercase internal name. Names of variable-bound inputs,
      /// checkboxes and comboboxes start with "v", while labels, buttons, tables and divs use their
      /// plain names. These strings become the ids used when the page renders, for example the grid
      /// table id in StartGridControl53.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection4_Internalname = "SECTION4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavFiltrorucemisor_Internalname = "vFILTRORUCEMISOR";
         edtavFiltroempcodigo_Internalname = "vFILTROEMPCODIGO";
         edtavFiltrorucreceptor_Internalname = "vFILTRORUCRECEPTOR";
         cmbavFiltroestado_Internalname = "vFILTROESTADO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavFiltrofechainicial_Internalname = "vFILTROFECHAINICIAL";
         edtavFiltrofechafinal_Internalname = "vFILTROFECHAFINAL";
         cmbavFiltrotipo_Internalname = "vFILTROTIPO";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnreenviarselecionados_Internalname = "BTNREENVIARSELECIONADOS";
         // The checkbox in the first grid column gets the name "vISSELECIONADO". The grid cell
         // controls that follow use the same "v" pattern.
         chkavIsselecionado_Internalname = "vISSELECIONADO";
         edtavIntcodigo_Internalname = "vINTCODIGO";
         edtavIntemiempruc_Internalname = "vINTEMIEMPRUC";
         edtavIntempcodigo_Internalname = "vINTEMPCODIGO";
         edtavIntrcpempruc_Internalname = "vINTRCPEMPRUC";
         edtavIntfchhoracad_Internalname = "vINTFCHHORACAD";
         edtavIntfchhoraexec_Internalname = "vINTFCHHORAEXEC";
         edtavTipodescricao_Internalname = "vTIPODESCRICAO";
         cmbavIntestado_Internalname = "vINTESTADO";
         edtavIntintentos_Internalname = "vINTINTENTOS";
         cmbavCfetipo_Internalname = "vCFETIPO";
         edtavCfeserie_Internalname = "vCFESERIE";
         edtavCfenumero_Internalname = "vCFENUMERO";
         edtavReenviarxml_Internalname = "vREENVIARXML";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock8_Internalname = "TEXTBLOCK8";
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
         edtavEmpcodigosesion_Internalname = "vEMPCODIGOSESION";
         // The form itself is named here as well, not only the controls it contains.
         Form.Internalname = "FORM";
         // This is the value StartGridControl53 passes to gx_table_start as the table's id and
         // name.
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// The order matters. The theme is set first, then init_default_properties assigns names,
      /// then the defaults below fill the fields that rendering reads.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // Selection and collapsing are turned off and the grid header is left empty. These values
         // reach the client through the property path of StartGridControl53.
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         chkavIsfirst.Caption = "";
         // Grid cell controls start enabled (1) and their Jsonclick strings start empty. The
         // enabled values are sent in each column's "Enabled" property.
         edtavReenviarxml_Enabled = 1;
         edtavCfenumero_Jsonclick = "";
         edtavCfenumero_Enabled = 1;
         // A visible value of -1 is not 0, so StartGridControl53 shows the column header and sends
         // "-1" as the column's Visible property.
         edtavCfenumero_Visible = -1;
         edtavCfeserie_Jsonclick = "";
         edtavCfeserie_Enabled = 1;
         edtavCfeserie_Visible = -1;
         cmbavCfetipo_Jsonclick = "";
         cmbavCfetipo.Enabled = 1;
         // The combobox's visible flag is set on the object itself, which is where the header test
         // and column properties read it.
         cmbavCfetipo.Visible = -1;
         edtavIntintentos_Jsonclick = "";
         edtavIntintentos_Enabled = 1;
         edtavIntintentos_Visible = -1;
         cmbavIntestado_Jsonclick = "";
         cmbavIntestado.Enabled = 1;
         edtavTipodescricao_Jsonclick = "";
         edtavTipodescricao_Enabled = 1;
         edtavIntfchhoraexec_Jsonclick = "";
         edtavIntfchhoraexec_Enabled = 1;
         edtavIntfchhoracad_Jsonclick = "";
         edtavIntfchhoracad_Enabled = 1;
         edtavIntrcpempruc_Jsonclick = "";
         edtavIntrcpempruc_Enabled = 1;
         edtavIntempcodigo_Jsonclick = "";
         edtavIntempcodigo_Enabled = 1;
         edtavIntemiempruc_Jsonclick = "";
         edtavIntemiempruc_Enabled = 1;
         edtavIntcodigo_Jsonclick = "";
         edtavIntcodigo_Enabled = 1;
         // This class feeds the title class in StartGridControl53, which appends "Title" or
         // "UniformTitle" to it.
         subGrddados_Class = "Grid selectAll tab_master";
         cmbavFiltrotipo_Jsonclick = "";
         edtavFiltrofechafinal_Jsonclick = "";
         edtavFiltrofechainicial_Jsonclick = "";
         cmbavFiltroestado_Jsonclick = "";
         edtavFiltrorucreceptor_Jsonclick = "";
         edtavFiltroempcodigo_Jsonclick = "";
         edtavFiltrorucemisor_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // The total records and total pages fields start enabled, like the paging combobox.
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Next and last start with the active paging class, while first and previous start
         // inactive. All four buttons are still enabled; only their classes differ.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         edtavFiltroempcodigo_Enabled = 1;
         edtavFiltrorucemisor_Enabled = 1;
         // The title and message labels start with placeholder captions.
         lblTxttitulo_Caption = "txtTitulo";
         // Only the property path reads this width; the markup path hardcodes 100%.
         subGrddados_Width = 100;
         // Back color style 0 selects the plain "Title" branch in StartGridControl53.
         subGrddados_Backcolorstyle = 0;
         edtavEmpcodigosesion_Jsonclick = "";
         edtavEmpcodigosesion_Visible = 1;
         chkavIsfirst.Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         edtavReenviarxml_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // The form defaults to black text (0x000000) on a white background (0xFFFFFF), with no
         // background image or extra header HTML.
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         // The form caption is the page title shown to users.
         Form.Caption = "Reenvío de XML vía Intercambio";
      }

		/// <summary>
		/// Tells the base class this page does not support single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}

   }

}
