/*
 * Builds the page's grid of CFE documents and sets the page's starting state. StartGridControl85
 * opens grid 85 (Grdcfe) in one of two ways. When the container reports wrapped mode it writes an
 * HTML table and a title row straight to the response. Otherwise it records grid and per-column
 * properties on GrdcfeContainer. init_default_properties gives every control field its fixed HTML
 * id. initialize_properties calls it, then sets default enabled flags, visibility, CSS classes,
 * captions and grid style, which StartGridControl85 later reads from the shared subGrdcfe_*
 * fields.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class alnoren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Opens grid 85 and emits either its HTML title row or its column metadata. The title class
      /// depends on subGrdcfe_Backcolorstyle and subGrdcfe_Class, and the column properties on the
      /// AV* values and *_Enabled flags. initialize_properties sets the defaults for all of these,
      /// so they should hold values before this runs.
      /// </summary>
      protected void StartGridControl85( )
      {
         // GetWrapped() equal to 1 takes the server-rendered path, which writes a div, a table and
         // a header row here. Any other value only adds properties to GrdcfeContainer, and no
         // title HTML is written.
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 85 matches the grid number in the method name and the "85"
            // grid id used elsewhere for this grid.
            context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDivS"+"\" data-gxgridid=\"85\">") ;
            // The style string is reset before appending, so no earlier value carries over.
            // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;".
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // subGrdcfe_Internalname ("GRDCFE", assigned in init_default_properties) is used as
            // both the id and name of the table. The class literal is the same one
            // initialize_properties stores in subGrdcfe_Class.
            GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row class. Style 0 gives Titlebackstyle 0 and suffix "Title".
            // Style 1 gives Titlebackstyle 1, copies the all-rows back color, and uses suffix
            // "UniformTitle". Any other style gives Titlebackstyle 1 with suffix "Title". With the
            // defaults (style 0, class "Grid selectAll tab_master") the result is "Grid selectAll
            // tab_masterTitle", since the suffix is appended without a space.
            if ( subGrdcfe_Backcolorstyle == 0 )
            {
               subGrdcfe_Titlebackstyle = 0;
               // With an empty class, subGrdcfe_Linesclass is not assigned here and keeps whatever
               // value it already had.
               if ( StringUtil.Len( subGrdcfe_Class) > 0 )
               {
                  subGrdcfe_Linesclass = subGrdcfe_Class+"Title";
               }
            }
            else
            {
               subGrdcfe_Titlebackstyle = 1;
               if ( subGrdcfe_Backcolorstyle == 1 )
               {
                  // Only the uniform style copies the all-rows back color into the title back
                  // color.
                  subGrdcfe_Titlebackcolor = subGrdcfe_Allbackcolor;
                  if ( StringUtil.Len( subGrdcfe_Class) > 0 )
                  {
                     subGrdcfe_Linesclass = subGrdcfe_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdcfe_Class) > 0 )
                  {
                     subGrdcfe_Linesclass = subGrdcfe_Class+"Title";
                  }
               }
            }
            // The first header cell is blank and 30px wide. It sits above the first column the
            // else branch adds, the AV19isCFESelecionado checkbox. The eleven header cells written
            // here line up one-for-one, in order, with the eleven columns added in the else
            // branch, so adding or moving a column means changing both lists.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Each width goes through LTrimStr(value, 4, 0), so 220 becomes "220px". The alignment
            // word is "start" for text columns and "end" for numeric and date columns.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(220), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(40), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Numero") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Fecha de Emisión") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Fecha de Firma") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(400), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Receptor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Total") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The last two header cells are hidden with display:none. Their columns carry the
            // numeric codes AV58CFETipo and AV59CFEStatus, beside the visible text columns Tipo
            // and Estado.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "CFETipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(168), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "CFEStatus") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set to "Grdcfe" in both branches, so the container is named whichever
            // path runs.
            GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         }
         else
         {
            // Metadata path: the grid's look and each column's value and enabled state are stored
            // as string properties on the container instead of being written as HTML.
            GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
            GrdcfeContainer.AddObjectProperty("Header", subGrdcfe_Header);
            GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
            // NToC(0, 4, 0, ".", "") formats zero into a field four wide, and LTrim strips the
            // leading padding, leaving "0". The same pattern converts every numeric property
            // below.
            GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("CmpContext", "");
            GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
            // Each column gets a fresh GXWebColumn from GetNew, receives its Value and Enabled,
            // and is then appended with AddColumnProperties. The order of these appends defines
            // the column order, so it must match the header cells above.
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The selection flag is turned into text with BoolToStr before ValueEncode, because
            // column values are passed as encoded strings.
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV19isCFESelecionado)));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV20GridCFETipo));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfetipo_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV21GridCFESerie));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfeserie_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The document number is formatted with 7 digits and no decimals, so a number longer
            // than seven digits does not fit this picture.
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22gridCFENumero), 7, 0, ".", ""))));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfenumero_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Both dates use the picture "99/99/9999" through context.localUtil.Format, which
            // gives two-two-four digit groups.
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV23GridCFEDatEmiss, "99/99/9999")));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfedatemiss_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV24GridCFEDatAssinatura, "99/99/9999")));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfedatassinatura_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33GridCFERcpRazSocial));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfercprazsocial_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The total is encoded as it stands, with no NToC formatting, unlike the number and
            // code columns.
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18CFETotMntPagarGrid));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetotmntpagargrid_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV26GridCFEStatus));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridcfestatus_Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The hidden type code uses 3 digits and the status code 2. Their Enabled values come
            // from the combo objects' Enabled properties, not from separate *_Enabled fields.
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58CFETipo), 3, 0, ".", ""))));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59CFEStatus), 2, 0, ".", ""))));
            GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfestatus.Enabled), 5, 0, ".", "")));
            GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
            // Selection, hover and collapse settings follow the columns. initialize_properties
            // sets Allowselection and Allowcollapsing to 0. Colors are formatted with up to 9
            // digits.
            GrdcfeContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectedindex), 4, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowselection), 1, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectioncolor), 9, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowhovering), 1, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Hoveringcolor), 9, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowcollapsing), 1, 0, ".", "")));
            GrdcfeContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Assigns the fixed id string for each control field. Other methods emit these strings as
      /// HTML ids and names, for example subGrdcfe_Internalname in StartGridControl85, so changing
      /// a value changes the element id the page produces. Fields bound to variables use ids with a
      /// leading "v", such as "vFILCFETIPO".
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbtitulo_Internalname = "TXBTITULO";
         divDivtitulo_Internalname = "DIVTITULO";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCodigonomesucursal_Internalname = "vCODIGONOMESUCURSAL";
         tblTable4_Internalname = "TABLE4";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         divSection2_Internalname = "SECTION2";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         // These are the filter inputs: type, series, first and last number, status, a date-kind
         // combo, and a start and end date.
         cmbavFilcfetipo_Internalname = "vFILCFETIPO";
         edtavFilcfeserie_Internalname = "vFILCFESERIE";
         edtavFilcfenumeroinicial_Internalname = "vFILCFENUMEROINICIAL";
         edtavFilcfenumerofinal_Internalname = "vFILCFENUMEROFINAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavFilcfestatus_Internalname = "vFILCFESTATUS";
         cmbavFildatemiass_Internalname = "vFILDATEMIASS";
         edtavFildateinicial_Internalname = "vFILDATEINICIAL";
         edtavFildatefinal_Internalname = "vFILDATEFINAL";
         bttButton1_Internalname = "BUTTON1";
         tblTable2_Internalname = "TABLE2";
         // Ids for the grid's eleven column controls, in the same order the columns are added in
         // StartGridControl85.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
         edtavGridcfetipo_Internalname = "vGRIDCFETIPO";
         edtavGridcfeserie_Internalname = "vGRIDCFESERIE";
         edtavGridcfenumero_Internalname = "vGRIDCFENUMERO";
         edtavGridcfedatemiss_Internalname = "vGRIDCFEDATEMISS";
         edtavGridcfedatassinatura_Internalname = "vGRIDCFEDATASSINATURA";
         edtavGridcfercprazsocial_Internalname = "vGRIDCFERCPRAZSOCIAL";
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID";
         edtavGridcfestatus_Internalname = "vGRIDCFESTATUS";
         cmbavCfetipo_Internalname = "vCFETIPO";
         cmbavCfestatus_Internalname = "vCFESTATUS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection4_Internalname = "SECTION4";
         // Ids for the paging controls: first, previous, current-page combo, total pages, next and
         // last.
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
         cmbavNovocfestatus_Internalname = "vNOVOCFESTATUS";
         lblTxtbtnnovoestado_Internalname = "TXTBTNNOVOESTADO";
         lblTxtajudanovoestado_Internalname = "TXTAJUDANOVOESTADO";
         lblTxtbtnassinar_Internalname = "TXTBTNASSINAR";
         lblTxtajudaassinar_Internalname = "TXTAJUDAASSINAR";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavNovadatefirma_Internalname = "vNOVADATEFIRMA";
         lblTxtbtncambiarfechafrima_Internalname = "TXTBTNCAMBIARFECHAFRIMA";
         lblTxtajudafechafirma_Internalname = "TXTAJUDAFECHAFIRMA";
         lblTxtbtndesbloquear_Internalname = "TXTBTNDESBLOQUEAR";
         lblTxtajudadesbloquear_Internalname = "TXTAJUDADESBLOQUEAR";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavNovadateemiss_Internalname = "vNOVADATEEMISS";
         lblTxtbtncambiarfechaemiss_Internalname = "TXTBTNCAMBIARFECHAEMISS";
         lblTxtajudafechaemiss_Internalname = "TXTAJUDAFECHAEMISS";
         lblTxtbtndesvincular_Internalname = "TXTBTNDESVINCULAR";
         lblTxtajudadesvlote_Internalname = "TXTAJUDADESVLOTE";
         tblTable5_Internalname = "TABLE5";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         divSection7_Internalname = "SECTION7";
         bttButton2_Internalname = "BUTTON2";
         tblTable7_Internalname = "TABLE7";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtavCountgenerado_Internalname = "vCOUNTGENERADO";
         edtavCountenviado_Internalname = "vCOUNTENVIADO";
         bttDesbloqcfes_Internalname = "DESBLOQCFES";
         tblTab_cfs_bloq_Internalname = "TAB_CFS_BLOQ";
         divSection5_Internalname = "SECTION5";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divSection8_Internalname = "SECTION8";
         // Ids for the JSCONFIRM labels and the *JS buttons, whose visibility and captions
         // initialize_properties sets.
         lblJsconfirm_Internalname = "JSCONFIRM";
         lblJsconfirm2_Internalname = "JSCONFIRM2";
         lblJsconfirm3_Internalname = "JSCONFIRM3";
         lblJsconfirm4_Internalname = "JSCONFIRM4";
         lblJsconfirm5_Internalname = "JSCONFIRM5";
         lblJsconfirm6_Internalname = "JSCONFIRM6";
         lblJstopo_Internalname = "JSTOPO";
         bttCambiarstatusjs_Internalname = "CAMBIARSTATUSJS";
         bttCambiarfechajs_Internalname = "CAMBIARFECHAJS";
         bttAssinarjs_Internalname = "ASSINARJS";
         bttCambiarfechaemissjs_Internalname = "CAMBIARFECHAEMISSJS";
         bttDesbloquearjs_Internalname = "DESBLOQUEARJS";
         bttDesvincularjs_Internalname = "DESVINCULARJS";
         lblJspadding_Internalname = "JSPADDING";
         // The form and the grid get their ids last. The grid's "GRDCFE" is the value
         // StartGridControl85 uses for its table.
         Form.Internalname = "FORM";
         subGrdcfe_Internalname = "GRDCFE";
      }

      /// <summary>
      /// Sets the default theme "Blank" and then calls init_default_properties, so internal names
      /// exist before any other default is set. After that, every *_Enabled and Enabled assignment
      /// is 1 and every *_Jsonclick assignment is empty.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrdcfe_Allowcollapsing = 0;
         subGrdcfe_Allowselection = 0;
         subGrdcfe_Header = "";
         cmbavCfestatus_Jsonclick = "";
         cmbavCfestatus.Enabled = 1;
         cmbavCfetipo_Jsonclick = "";
         cmbavCfetipo.Enabled = 1;
         edtavGridcfestatus_Jsonclick = "";
         edtavGridcfestatus_Enabled = 1;
         edtavCfetotmntpagargrid_Jsonclick = "";
         edtavCfetotmntpagargrid_Enabled = 1;
         edtavGridcfercprazsocial_Jsonclick = "";
         edtavGridcfercprazsocial_Enabled = 1;
         edtavGridcfedatassinatura_Jsonclick = "";
         edtavGridcfedatassinatura_Enabled = 1;
         edtavGridcfedatemiss_Jsonclick = "";
         edtavGridcfedatemiss_Enabled = 1;
         edtavGridcfenumero_Jsonclick = "";
         edtavGridcfenumero_Enabled = 1;
         edtavGridcfeserie_Jsonclick = "";
         edtavGridcfeserie_Enabled = 1;
         edtavGridcfetipo_Jsonclick = "";
         edtavGridcfetipo_Enabled = 1;
         chkavIscfeselecionado.Enabled = 1;
         // The same class literal that StartGridControl85 writes on its table. Together with
         // Backcolorstyle 0 set below, it produces the title class "Grid selectAll
         // tab_masterTitle".
         subGrdcfe_Class = "Grid selectAll tab_master";
         edtavCodigonomesucursal_Jsonclick = "";
         edtavCodigonomesucursal_Enabled = 1;
         edtavFildatefinal_Jsonclick = "";
         edtavFildateinicial_Jsonclick = "";
         cmbavFildatemiass_Jsonclick = "";
         cmbavFilcfestatus_Jsonclick = "";
         edtavFilcfenumerofinal_Jsonclick = "";
         edtavFilcfenumeroinicial_Jsonclick = "";
         edtavFilcfeserie_Jsonclick = "";
         cmbavFilcfetipo_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // 0xFFFFFF gives the read-only counters a white background. The form background below
         // uses the same value.
         edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavNovadateemiss_Jsonclick = "";
         edtavNovadatefirma_Jsonclick = "";
         cmbavNovocfestatus_Jsonclick = "";
         bttDesbloqcfes_Enabled = 1;
         edtavCountenviado_Jsonclick = "";
         edtavCountenviado_Enabled = 1;
         edtavCountgenerado_Jsonclick = "";
         edtavCountgenerado_Enabled = 1;
         // The first and previous buttons start with class "paginacao_inativa", and the next and
         // last buttons with "paginacao_ativa". All four Enabled flags are 1.
         bttDesbloqcfes_Class = "btn-primario";
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         // These help and button label captions start as text equal to the control's own name, for
         // example "txtAjudaFechaEmiss".
         lblTxtajudafechaemiss_Caption = "txtAjudaFechaEmiss";
         lblTxtajudadesvlote_Caption = "txtAjudaDesvLote";
         lblTxtajudadesbloquear_Caption = "txtAjudaDesbloquear";
         lblTxtajudaassinar_Caption = "txtAjudaAssinar";
         lblTxtajudafechafirma_Caption = "txtAjudaFechaFirma";
         lblTxtajudanovoestado_Caption = "txtAjudaNovoEstado";
         lblTxtbtncambiarfechaemiss_Caption = "txtBtnCambiarFechaEmiss";
         lblTxtbtndesvincular_Caption = "txtBtnDesvincular";
         lblTxtbtndesbloquear_Caption = "txtBtnDesbloquear";
         lblTxtbtnassinar_Caption = "txtBtnAssinar";
         lblTxtbtncambiarfechafrima_Caption = "txtBtnCambiarFechaFrima";
         lblTxtbtnnovoestado_Caption = "txtBtnNovoEstado";
         // Width 100 becomes the container's "Width" property in the metadata path. Backcolorstyle
         // 0 selects the plain "Title" branch in StartGridControl85.
         subGrdcfe_Width = 100;
         subGrdcfe_Backcolorstyle = 0;
         // The blocked-CFE table and each *JS button start visible (value 1).
         tblTab_cfs_bloq_Visible = 1;
         lblJspadding_Caption = "jsPadding";
         bttDesvincularjs_Visible = 1;
         bttDesbloquearjs_Visible = 1;
         bttCambiarfechaemissjs_Visible = 1;
         bttAssinarjs_Visible = 1;
         bttCambiarfechajs_Visible = 1;
         bttCambiarstatusjs_Visible = 1;
         lblJstopo_Caption = "JSTopo";
         lblJstopo_Visible = 1;
         lblJsconfirm6_Caption = "Js6";
         lblJsconfirm5_Caption = "Js5";
         lblJsconfirm4_Caption = "Js4";
         lblJsconfirm3_Caption = "Js3";
         lblJsconfirm2_Caption = "Js2";
         lblJsconfirm_Caption = "Js";
         lblJsconfirm_Visible = 1;
         lblTxtmensagem2_Caption = "txtMensagem2";
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxbtitulo_Caption = "txbTitulo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // The form is given the caption "CFE", an empty header HTML and background, and text
         // color 0.
         Form.Caption = "CFE";
      }

      /// <summary>
      /// Overrides the GXDataArea hook and always returns false.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

   }

}
