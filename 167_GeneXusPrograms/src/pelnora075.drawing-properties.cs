/*
 * Renders two grids of a web page and assigns the internal names that identify the page's
 * controls. Each grid-start method first asks its container whether it is wrapped. If it is, the
 * method writes the opening div, the table start and a header row straight into the response. If
 * not, it records grid-level settings and one column entry per header on the container object
 * instead. In the header path, the title style and the header cell class come from the grid's back
 * color style and its class name. The grid internal names passed to gx_table_start are fields
 * assigned in init_default_properties, so they need to be set before a grid is started for the
 * table to get its expected ID.
 */
using GeneXus.Application;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Runtime.Remoting;
using System.Resources;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public partial class pelnora075 : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Starts the five-column grid whose headers read EmpCodigo, CFEtipo, CFESerie, CFENumero and
   /// CFEStatus. Its wrapped path emits HTML with grid id 185, and its other path only describes
   /// the grid on the container. Unlike StartGridControl97, this method neither recreates nor
   /// clears the container before adding properties.
   /// </summary>
   protected void StartGridControl185( )
   {
      // A wrapped value of 1 selects direct HTML output; any other value falls through to the
      // property-only path.
      if ( ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 ) )
      {
         // The div id is the container name followed by "DivS", and data-gxgridid carries 185, the
         // same number as the method's suffix.
         context.WriteHtmlText( "<div id=\""+"Grdsdtcfe001chavesContainer"+"DivS\" data-gxgridid=\"185\">") ;
         // The style string is reset for each call and gets "display:none;" only when Visible is
         // exactly 0; any other value leaves the table shown.
         sStyleString = "";
         if ( subGrdsdtcfe001chaves_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         // The padding and spacing passed here, 1 and 2, match the Cellpadding and Cellspacing
         // values the non-wrapped path records, so both paths describe the same table.
         GxWebStd.gx_table_start( context, subGrdsdtcfe001chaves_Internalname, subGrdsdtcfe001chaves_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr") ;
         context.WriteHtmlTextNl( ">") ;
         // Chooses the header styling from Backcolorstyle. A value of 0 gives title back style 0
         // and the suffix "Title". A value of 1 gives back style 1, copies the all-rows back color
         // to the title, and uses "UniformTitle". Any other value gives back style 1 with "Title".
         // For example, class "Grid" with style 1 yields "GridUniformTitle". When the class is
         // empty, Linesclass keeps whatever value it already had.
         if ( subGrdsdtcfe001chaves_Backcolorstyle == 0 )
         {
            subGrdsdtcfe001chaves_Titlebackstyle = 0;
            if ( StringUtil.Len( subGrdsdtcfe001chaves_Class) > 0 )
            {
               subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Title";
            }
         }
         else
         {
            subGrdsdtcfe001chaves_Titlebackstyle = 1;
            if ( subGrdsdtcfe001chaves_Backcolorstyle == 1 )
            {
               subGrdsdtcfe001chaves_Titlebackcolor = subGrdsdtcfe001chaves_Allbackcolor;
               if ( StringUtil.Len( subGrdsdtcfe001chaves_Class) > 0 )
               {
                  subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"UniformTitle";
               }
            }
            else
            {
               if ( StringUtil.Len( subGrdsdtcfe001chaves_Class) > 0 )
               {
                  subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Title";
               }
            }
         }
         // Each header cell uses the Linesclass computed above. The numeric columns align to the
         // end and the series column aligns to the start. The caption goes through SendWebValue
         // rather than being concatenated into the markup.
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdsdtcfe001chaves_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "EmpCodigo") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdsdtcfe001chaves_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "CFEtipo") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdsdtcfe001chaves_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "CFESerie") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdsdtcfe001chaves_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "CFENumero") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdsdtcfe001chaves_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "CFEStatus") ;
         context.WriteHtmlTextNl( "</th>") ;
         // Only the grid name is registered on the container in this path, because the header has
         // already been written as HTML.
         context.WriteHtmlTextNl( "</tr>") ;
         Grdsdtcfe001chavesContainer.AddObjectProperty("GridName", "Grdsdtcfe001chaves");
      }
      else
      {
         // The property-only path registers the grid name, header, fixed class and table metrics
         // that the wrapped path expressed through gx_table_start arguments.
         Grdsdtcfe001chavesContainer.AddObjectProperty("GridName", "Grdsdtcfe001chaves");
         Grdsdtcfe001chavesContainer.AddObjectProperty("Header", subGrdsdtcfe001chaves_Header);
         Grdsdtcfe001chavesContainer.AddObjectProperty("Class", "Grid");
         // NToC pads the number to the given length with no decimals and LTrim strips the padding,
         // so 1 becomes "1" and 2 becomes "2".
         Grdsdtcfe001chavesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Backcolorstyle), 1, 0, ".", "")));
         // Visible is formatted with up to five digits, so 0 arrives as "0", the same value that
         // hides the table in the wrapped path.
         Grdsdtcfe001chavesContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Visible), 5, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("CmpContext", "");
         Grdsdtcfe001chavesContainer.AddObjectProperty("InMasterPage", "false");
         // Five columns are added without properties, one for each header caption in the wrapped
         // path. A new column object is fetched before each AddColumnProperties call.
         Grdsdtcfe001chavesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grdsdtcfe001chavesContainer.AddColumnProperties(Grdsdtcfe001chavesColumn);
         Grdsdtcfe001chavesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grdsdtcfe001chavesContainer.AddColumnProperties(Grdsdtcfe001chavesColumn);
         Grdsdtcfe001chavesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grdsdtcfe001chavesContainer.AddColumnProperties(Grdsdtcfe001chavesColumn);
         Grdsdtcfe001chavesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grdsdtcfe001chavesContainer.AddColumnProperties(Grdsdtcfe001chavesColumn);
         Grdsdtcfe001chavesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         Grdsdtcfe001chavesContainer.AddColumnProperties(Grdsdtcfe001chavesColumn);
         // The selection and hover settings follow one pattern: flags are formatted to one digit
         // and colors to nine digits, each with padding trimmed.
         Grdsdtcfe001chavesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Selectedindex), 4, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Allowselection), 1, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Selectioncolor), 9, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Allowhovering), 1, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Hoveringcolor), 9, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Allowcollapsing), 1, 0, ".", "")));
         Grdsdtcfe001chavesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsdtcfe001chaves_Collapsed), 1, 0, ".", "")));
      }
   }

   /// <summary>
   /// Starts the nine-column grid with id 97. Its first column is a selection checkbox and its last
   /// holds the company code in a hidden header. In the property path, each column carries the
   /// current values of the row fields and the back color of the control bound to it.
   /// </summary>
   protected void StartGridControl97( )
   {
      if ( ( GrdcfeContainer.GetWrapped() == 1 ) )
      {
         context.WriteHtmlText( "<div id=\""+"GrdcfeContainer"+"DivS\" data-gxgridid=\"97\">") ;
         sStyleString = "";
         // LTrimStr(100, 10, 0) yields "100", so the style becomes " width: 100%;" and the table
         // spans its container.
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         // The class "Grid selectAll tab_master" and the zero padding and spacing match what the
         // property path records for this grid.
         GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr") ;
         context.WriteHtmlTextNl( ">") ;
         // Same title-style choice as in StartGridControl185, here driven by this grid's
         // Backcolorstyle, class and all-rows back color.
         if ( subGrdcfe_Backcolorstyle == 0 )
         {
            subGrdcfe_Titlebackstyle = 0;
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
         // The first header is empty and 30px wide. It sits above the column whose value is the
         // boolean AV35isCFESelecionado, the selection checkbox.
         context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Tipo del Comprobante") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Serie") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Numero") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Fecha") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Receptor") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Total") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
         context.SendWebValue( "Estado") ;
         context.WriteHtmlTextNl( "</th>") ;
         // The last header is 122px wide and carries "display:none;", so the company code column
         // stays in the table but is not shown.
         context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(122), 4, 0)+"px"+" class=\""+subGrdcfe_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
         context.SendWebValue( "Codigo de la sucursal") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlTextNl( "</tr>") ;
         // As in the other grid, the wrapped path registers only the grid name on the container.
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
      }
      else
      {
         // In Ajax call mode the container is replaced with a new GXWebGrid; otherwise the
         // existing one is cleared. Either way, properties from an earlier pass are not carried
         // over.
         if ( isAjaxCallMode( ) )
         {
            GrdcfeContainer = new GeneXus.WebControls.GXWebGrid( context);
         }
         else
         {
            GrdcfeContainer.Clear();
         }
         // The wrapped flag is set again from nGXWrapped on whichever container instance results
         // from the step above.
         GrdcfeContainer.SetWrapped(nGXWrapped);
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         GrdcfeContainer.AddObjectProperty("Header", subGrdcfe_Header);
         GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("CmpContext", "");
         GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // Each column gets a ValueEncode'd Value. Here the checkbox state is converted with
         // BoolToStr, and its Backcolor is taken from the checkbox control.
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV35isCFESelecionado)));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.BackColor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // The document type is formatted to at most three digits and the number below to seven,
         // both without decimals and trimmed.
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CFEtipo), 3, 0, ".", ""))));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCFEtipo.BackColor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A27CFESerie));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCFESerie_Backcolor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ".", ""))));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCFENumero_Backcolor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // The emission date is formatted with the "99/99/9999" picture through the context's
         // local utilities, so the order of day and month follows the localUtil settings.
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A32CFEDatEmiss, "99/99/9999")));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCFEDatEmiss_Backcolor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A51CFERcpRazSocial));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCFERcpRazSocial_Backcolor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // The total is encoded as it stands, without numeric formatting. This column also records
         // its Enabled setting, which the other columns do not.
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV88CFETotMntPagarGrid));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetotmntpagargrid_Backcolor), 9, 0, ".", "")));
         GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfetotmntpagargrid_Enabled), 5, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A29CFEStatus), 2, 0, ".", ""))));
         // The status column also sends its column class, right-trimmed, in addition to its value
         // and back color.
         GrdcfeColumn.AddObjectProperty("Columnclass", StringUtil.RTrim( cmbCFEStatus_Columnclass));
         GrdcfeColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCFEStatus.BackColor), 9, 0, ".", "")));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         GrdcfeColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
         // The company code is formatted to ten digits and is the only column without a Backcolor,
         // which matches its hidden header.
         GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", ""))));
         GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
         // The grid-level selection, hover and collapse settings are recorded after all columns,
         // in the same format used for the other grid.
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
   /// Assigns the fixed internal name of every control on the page. Names of controls bound to
   /// variables start with "v", the controls in the five-column grid start with "CTL", and the
   /// remaining labels, tables, sections and buttons use their upper-cased names.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTxtmensagem_Internalname = "TXTMENSAGEM" ;
      lblTxtcabecalho_Internalname = "TXTCABECALHO" ;
      lblTbultimasexp2_Internalname = "TBULTIMASEXP2" ;
      divSection8_Internalname = "SECTION8" ;
      lblTextblock11_Internalname = "TEXTBLOCK11" ;
      cmbavCfetipo_Internalname = "vCFETIPO" ;
      lblTextblock1_Internalname = "TEXTBLOCK1" ;
      edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL" ;
      lblTextblock3_Internalname = "TEXTBLOCK3" ;
      edtavCfeserie_Internalname = "vCFESERIE" ;
      lblTextblock5_Internalname = "TEXTBLOCK5" ;
      cmbavStatuscfe_Internalname = "vSTATUSCFE" ;
      lblTextblock4_Internalname = "TEXTBLOCK4" ;
      edtavCfenumero_Internalname = "vCFENUMERO" ;
      lblTextblock2_Internalname = "TEXTBLOCK2" ;
      cmbavFildatemiass_Internalname = "vFILDATEMIASS" ;
      cmbavFiltrodata_Internalname = "vFILTRODATA" ;
      lblCt_dataini_Internalname = "CT_DATAINI" ;
      edtavDataini_Internalname = "vDATAINI" ;
      lblCt_datafim_Internalname = "CT_DATAFIM" ;
      edtavDatafim_Internalname = "vDATAFIM" ;
      tblTblfildatas_Internalname = "TBLFILDATAS" ;
      tblTblfiltrodata_Internalname = "TBLFILTRODATA" ;
      bttBtnbuscar_Internalname = "BTNBUSCAR" ;
      divSection2_Internalname = "SECTION2" ;
      divSection3_Internalname = "SECTION3" ;
      tblTblfiltro_Internalname = "TBLFILTRO" ;
      divDivfiltros_Internalname = "DIVFILTROS" ;
      lblTextblock7_Internalname = "TEXTBLOCK7" ;
      chkavIsexportaxml_Internalname = "vISEXPORTAXML" ;
      lblTextblock8_Internalname = "TEXTBLOCK8" ;
      chkavIsexportarepimp_Internalname = "vISEXPORTAREPIMP" ;
      lblTextblock10_Internalname = "TEXTBLOCK10" ;
      tblTbltiparqexportacion_Internalname = "TBLTIPARQEXPORTACION" ;
      bttExportarselecionados_Internalname = "EXPORTARSELECIONADOS" ;
      bttBtnexportar2_Internalname = "BTNEXPORTAR2" ;
      lblTxtajuda_Internalname = "TXTAJUDA" ;
      tblTable1_Internalname = "TABLE1" ;
      // These names, from the checkbox through EMPCODIGO, follow the same order as the nine
      // columns of the grid started in StartGridControl97.
      chkavIscfeselecionado_Internalname = "vISCFESELECIONADO" ;
      cmbCFEtipo_Internalname = "CFETIPO" ;
      edtCFESerie_Internalname = "CFESERIE" ;
      edtCFENumero_Internalname = "CFENUMERO" ;
      edtCFEDatEmiss_Internalname = "CFEDATEMISS" ;
      edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL" ;
      edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID" ;
      cmbCFEStatus_Internalname = "CFESTATUS" ;
      edtEmpCodigo_Internalname = "EMPCODIGO" ;
      divSection4_Internalname = "SECTION4" ;
      lblTextblock6_Internalname = "TEXTBLOCK6" ;
      cmbavMostrando2_Internalname = "vMOSTRANDO2" ;
      edtavTotalregistros_Internalname = "vTOTALREGISTROS" ;
      lblTextblock666_Internalname = "TEXTBLOCK666" ;
      tblTbl_pag_aux_Internalname = "TBL_PAG_AUX" ;
      divSection5_Internalname = "SECTION5" ;
      bttBtn_primeiro_Internalname = "BTN_PRIMEIRO" ;
      bttBtn_anterior_Internalname = "BTN_ANTERIOR" ;
      lblTextblock9_Internalname = "TEXTBLOCK9" ;
      cmbavPagatual_Internalname = "vPAGATUAL" ;
      edtavTotalpaginas_Internalname = "vTOTALPAGINAS" ;
      tblTable7_Internalname = "TABLE7" ;
      bttBtn_proximo_Internalname = "BTN_PROXIMO" ;
      bttBtn_ultimo_Internalname = "BTN_ULTIMO" ;
      tblTable8_Internalname = "TABLE8" ;
      divSection1_Internalname = "SECTION1" ;
      tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO" ;
      divDivpaginacao_Internalname = "DIVPAGINACAO" ;
      bttExportarselecionados2_Internalname = "EXPORTARSELECIONADOS2" ;
      bttBtnexportar_Internalname = "BTNEXPORTAR" ;
      lblTxtajuda2_Internalname = "TXTAJUDA2" ;
      tblTable2_Internalname = "TABLE2" ;
      divSection6_Internalname = "SECTION6" ;
      lblTbultimasexp_Internalname = "TBULTIMASEXP" ;
      divSection7_Internalname = "SECTION7" ;
      tblTblconteudo_Internalname = "TBLCONTEUDO" ;
      // The five "CTL" names line up with the EmpCodigo, CFEtipo, CFESerie, CFENumero and
      // CFEStatus headers of the grid started in StartGridControl185.
      edtavCtlempcodigo_Internalname = "CTLEMPCODIGO" ;
      cmbavCtlcfetipo_Internalname = "CTLCFETIPO" ;
      edtavCtlcfeserie_Internalname = "CTLCFESERIE" ;
      edtavCtlcfenumero_Internalname = "CTLCFENUMERO" ;
      cmbavCtlcfestatus_Internalname = "CTLCFESTATUS" ;
      lblTxbiframedownload_Internalname = "TXBIFRAMEDOWNLOAD" ;
      tblTbltudo_Internalname = "TBLTUDO" ;
      bttBtnvoltar_Internalname = "BTNVOLTAR" ;
      lblTxbtopo_Internalname = "TXBTOPO" ;
      lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD" ;
      lblJs_Internalname = "JS" ;
      lblJs2_Internalname = "JS2" ;
      Form.Internalname = "FORM" ;
      // These two grid names are the values the grid-start methods pass to gx_table_start as the
      // table's internal name.
      subGrdcfe_Internalname = "GRDCFE" ;
      subGrdsdtcfe001chaves_Internalname = "GRDSDTCFE001CHAVES" ;
   }
}
}
