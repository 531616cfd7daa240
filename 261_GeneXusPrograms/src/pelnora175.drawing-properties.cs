/*
 * Sets up the page's display defaults and writes the opening of its two grids, one for processes
 * and one for partners. initialize_properties calls init_default_properties first to assign every
 * control's internal name, then sets enabled and visible flags, grid classes and sizes, and the
 * form's look. StartGridControl170 and StartGridControl259 share one pattern. When the grid
 * container is wrapped, they write an HTML table start with a header row straight to the response.
 * Otherwise they record the grid settings and each column's value and enabled flag as properties
 * on the container. Both read fields that initialize_properties set, and both also set the grid's
 * title line class and title back style.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Runs init_default_properties before anything else, so internal names such as
      /// subGrdproceso_Internalname are assigned before these values are set. Those names are later
      /// passed to gx_table_start as the table's id and name.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         // A zero turns collapsing and selection off for both grids. These flags reach the client
         // only in the unwrapped branch of StartGridControl170 and StartGridControl259, as the
         // "Allowcollapsing" and "Allowselection" properties.
         subGrdsocios_Allowcollapsing = 0;
         subGrdsocios_Allowselection = 0;
         subGrdsocios_Header = "";
         subGrdproceso_Allowcollapsing = 0;
         subGrdproceso_Allowselection = 0;
         subGrdproceso_Header = "";
         edtavGridsocrazaosocial_Jsonclick = "";
         edtavGridsocrazaosocial_Enabled = 1;
         edtavGridsocsequencial_Jsonclick = "";
         edtavGridsocsequencial_Enabled = 1;
         edtavGridexcluir_Jsonclick = "";
         edtavGridexcluir_Enabled = 1;
         // This class is the base that StartGridControl259 extends for its title row. With
         // Backcolorstyle 0 (set below), Linesclass becomes "Grid tab_masterTitle".
         subGrdsocios_Class = "Grid tab_master";
         cmbavGridprocessos_Jsonclick = "";
         // cmbavGridprocessos and dynavGridsocioadicionar are objects whose Enabled and Visible
         // are properties, unlike the edtav controls, whose flags are plain int fields.
         cmbavGridprocessos.Enabled = 1;
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 1;
         subGrdproceso_Class = "Grid tab_master";
         bttBtnaddsocio_Visible = 1;
         dynavGridsocioadicionar_Jsonclick = "";
         lblTxtpdesocioadd_Visible = 1;
         lblTxbsociotitulo_Visible = 1;
         cmbavProcessofaturacao_Jsonclick = "";
         cmbavSolucionsoftware_Jsonclick = "";
         edtavModulo_Jsonclick = "";
         edtavCodigoproduto_Jsonclick = "";
         edtavNombresw_Jsonclick = "";
         dynavGridsocioadicionar.Visible = 1;
         lblHelpbuttoncodproduto_Caption = "helpButtonCodProduto";
         // These sizes are used only by the unwrapped branch of the StartGridControl methods. The
         // wrapped branch writes the literals 151, 99 and 100 itself, so changing these fields
         // does not change the wrapped table's style.
         subGrdsocios_Width = 100;
         subGrdsocios_Backcolorstyle = 0;
         subGrdproceso_Height = 151;
         subGrdproceso_Width = 99;
         subGrdproceso_Backcolorstyle = 0;
         // A value of 1 keeps the partner grid shown. A value of 0 makes StartGridControl259 add
         // display:none to the wrapped table, or send Visible "0" as a property.
         subGrdsocios_Visible = 1;
         lblTxbmensagem_Caption = "TxbMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Datos de la Solución";
      }

      /// <summary>
      /// Returns false to the base class, so the page reports that it does not support SPA mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Starts grid 170, the process grid; 170 is the value written into the data-gxgridid
      /// attribute. In either branch the first column is the exclude field and the second is the
      /// process combo, and the header cells follow the same order.
      /// </summary>
      protected void StartGridControl170( )
      {
         // A wrapped container gets literal table markup written to the response. Any other value
         // takes the else branch, which only records properties on the container.
         if ( GrdprocesoContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GrdprocesoContainerDivS\" data-gxgridid=\"170\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(151), 10, 0) + ";";
            // Builds the style " height: 151; width: 99.82%;". LTrimStr(99, 10, 0) yields "99",
            // and the literal ".82%;" completes the width.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(99), 10, 0) + ".82%;";
            GxWebStd.gx_table_start( context, subGrdproceso_Internalname, subGrdproceso_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row's style from the back color style. With style 0,
            // Titlebackstyle is 0 and the suffix is "Title". With style 1, the title takes
            // Allbackcolor and the suffix is "UniformTitle". Any other style sets Titlebackstyle 1
            // and uses "Title". If the class is empty, Linesclass keeps whatever value it had
            // before.
            if ( subGrdproceso_Backcolorstyle == 0 )
            {
               subGrdproceso_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdproceso_Class) > 0 )
               {
                  subGrdproceso_Linesclass = subGrdproceso_Class+"Title";
               }
            }
            else
            {
               subGrdproceso_Titlebackstyle = 1;
               if ( subGrdproceso_Backcolorstyle == 1 )
               {
                  subGrdproceso_Titlebackcolor = subGrdproceso_Allbackcolor;
                  if ( StringUtil.Len( subGrdproceso_Class) > 0 )
                  {
                     subGrdproceso_Linesclass = subGrdproceso_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdproceso_Class) > 0 )
                  {
                     subGrdproceso_Linesclass = subGrdproceso_Class+"Title";
                  }
               }
            }
            // Writes the two header cells: a blank 17px cell over the exclude column, then a 721px
            // "Proceso" cell. LTrimStr(17, 4, 0) gives "17", so the attribute reads width=17px.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrdproceso_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(721), 4, 0)+"px"+" class=\""+subGrdproceso_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Proceso") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is recorded in both branches, so the container is named "Grdproceso"
            // whether or not it is wrapped.
            GrdprocesoContainer.AddObjectProperty("GridName", "Grdproceso");
         }
         else
         {
            // Unwrapped mode sends the grid's configuration as properties instead of markup.
            // Numbers are turned into text with NToC, using "." as the decimal separator, and then
            // trimmed with LTrim; for example, Backcolorstyle 0 becomes "0".
            GrdprocesoContainer.AddObjectProperty("GridName", "Grdproceso");
            GrdprocesoContainer.AddObjectProperty("Header", subGrdproceso_Header);
            GrdprocesoContainer.AddObjectProperty("Class", "Grid tab_master");
            GrdprocesoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Backcolorstyle), 1, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Width), 9, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Height), 9, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("CmpContext", "");
            GrdprocesoContainer.AddObjectProperty("InMasterPage", "false");
            // A new column object is taken from GetNew for each column and handed to
            // AddColumnProperties before the next one is made. Reusing the same field is therefore
            // fine, because each column is registered before the field is overwritten.
            GrdprocesoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdprocesoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV10excluir));
            GrdprocesoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrdprocesoContainer.AddColumnProperties(GrdprocesoColumn);
            GrdprocesoColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The numeric process value is formatted with up to 4 digits and no decimals, then
            // passed through ValueEncode before it is stored as the column value.
            GrdprocesoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16gridProcessos), 4, 0, ".", ""))));
            GrdprocesoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridprocessos.Enabled), 5, 0, ".", "")));
            GrdprocesoContainer.AddColumnProperties(GrdprocesoColumn);
            GrdprocesoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Selectedindex), 4, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Allowselection), 1, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Selectioncolor), 9, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Allowhovering), 1, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Hoveringcolor), 9, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Allowcollapsing), 1, 0, ".", "")));
            GrdprocesoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Starts grid 259, the partner grid, with the same wrapped and unwrapped split as
      /// StartGridControl170. Its three columns are the exclude field, the sequential code and the
      /// company name, in that order, matching the header cells.
      /// </summary>
      protected void StartGridControl259( )
      {
         if ( GrdsociosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GrdsociosContainerDivS\" data-gxgridid=\"259\">") ;
            sStyleString = "";
            // A hidden grid gets display:none before the width. With Visible 0, the style becomes
            // "display:none; width: 100%;". With Visible 1, it is just " width: 100%;".
            if ( subGrdsocios_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdsocios_Internalname, subGrdsocios_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Applies the same title class rules as grid 170. With the default class "Grid
            // tab_master" and style 0, the result is "Grid tab_masterTitle".
            if ( subGrdsocios_Backcolorstyle == 0 )
            {
               subGrdsocios_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdsocios_Class) > 0 )
               {
                  subGrdsocios_Linesclass = subGrdsocios_Class+"Title";
               }
            }
            else
            {
               subGrdsocios_Titlebackstyle = 1;
               if ( subGrdsocios_Backcolorstyle == 1 )
               {
                  subGrdsocios_Titlebackcolor = subGrdsocios_Allbackcolor;
                  if ( StringUtil.Len( subGrdsocios_Class) > 0 )
                  {
                     subGrdsocios_Linesclass = subGrdsocios_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdsocios_Class) > 0 )
                  {
                     subGrdsocios_Linesclass = subGrdsocios_Class+"Title";
                  }
               }
            }
            // Writes three header cells: a blank 16px cell, "Código" at 80px, and "Razón Social"
            // at 570px.
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdsocios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdsocios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrdsocios_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "Razón Social") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrdsociosContainer.AddObjectProperty("GridName", "Grdsocios");
         }
         else
         {
            GrdsociosContainer.AddObjectProperty("GridName", "Grdsocios");
            GrdsociosContainer.AddObjectProperty("Header", subGrdsocios_Header);
            GrdsociosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrdsociosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Backcolorstyle), 1, 0, ".", "")));
            // Unlike grid 170, this grid sends its visibility and no height, so the client
            // receives whatever subGrdsocios_Visible holds at render time.
            GrdsociosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Visible), 5, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Width), 9, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("CmpContext", "");
            GrdsociosContainer.AddObjectProperty("InMasterPage", "false");
            GrdsociosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdsociosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV12gridExcluir));
            GrdsociosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridexcluir_Enabled), 5, 0, ".", "")));
            GrdsociosContainer.AddColumnProperties(GrdsociosColumn);
            GrdsociosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The sequential code is formatted with up to 10 integer digits before encoding. A
            // value of 42 becomes "42".
            GrdsociosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19gridSocSequencial), 10, 0, ".", ""))));
            GrdsociosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridsocsequencial_Enabled), 5, 0, ".", "")));
            GrdsociosContainer.AddColumnProperties(GrdsociosColumn);
            GrdsociosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdsociosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18gridSocRazaoSocial));
            GrdsociosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridsocrazaosocial_Enabled), 5, 0, ".", "")));
            GrdsociosContainer.AddColumnProperties(GrdsociosColumn);
            // The selection, hover and collapse settings are sent after the columns.
            // Selectedindex, Selectioncolor, Hoveringcolor and Collapsed are not assigned in
            // initialize_properties, so they keep whatever values they already have.
            GrdsociosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Selectedindex), 4, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Allowselection), 1, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Selectioncolor), 9, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Allowhovering), 1, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Hoveringcolor), 9, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Allowcollapsing), 1, 0, ".", "")));
            GrdsociosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Maps each control field to the upper-case internal name used to identify it. Controls
      /// bound to variables carry a "v" prefix, such as vEXCLUIR, while labels, buttons, divs and
      /// tables use their bare names. The grid names GRDPROCESO and GRDSOCIOS are passed to
      /// gx_table_start by the StartGridControl methods.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitulo_Internalname = "TITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavNombresw_Internalname = "vNOMBRESW";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavCodigoproduto_Internalname = "vCODIGOPRODUTO";
         lblHelpbuttoncodproduto_Internalname = "HELPBUTTONCODPRODUTO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtavModulo_Internalname = "vMODULO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbavSolucionsoftware_Internalname = "vSOLUCIONSOFTWARE";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblLabelprocesos_Internalname = "LABELPROCESOS";
         cmbavProcessofaturacao_Internalname = "vPROCESSOFATURACAO";
         divDivbtnaddempresa2_Internalname = "DIVBTNADDEMPRESA2";
         bttBtnaddprocesso_Internalname = "BTNADDPROCESSO";
         divDivbtnaddempresa3_Internalname = "DIVBTNADDEMPRESA3";
         edtavExcluir_Internalname = "vEXCLUIR";
         cmbavGridprocessos_Internalname = "vGRIDPROCESSOS";
         lblTxbsociotitulo_Internalname = "TXBSOCIOTITULO";
         lblTxtpdesocioadd_Internalname = "TXTPDESOCIOADD";
         dynavGridsocioadicionar_Internalname = "vGRIDSOCIOADICIONAR";
         divDivbtnaddempresa_Internalname = "DIVBTNADDEMPRESA";
         bttBtnaddsocio_Internalname = "BTNADDSOCIO";
         divDivbtnaddempresa4_Internalname = "DIVBTNADDEMPRESA4";
         edtavGridexcluir_Internalname = "vGRIDEXCLUIR";
         edtavGridsocsequencial_Internalname = "vGRIDSOCSEQUENCIAL";
         edtavGridsocrazaosocial_Internalname = "vGRIDSOCRAZAOSOCIAL";
         bttBtnenter_Internalname = "BTNENTER";
         tblTableinforme1_Internalname = "TABLEINFORME1";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrdproceso_Internalname = "GRDPROCESO";
         subGrdsocios_Internalname = "GRDSOCIOS";
      }

   }

}
