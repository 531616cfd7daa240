/*
 * Begins the Grddados grid (grid id 85) on the web page in one of two ways, picked by
 * GrddadosContainer.GetWrapped(). When the result is 1, the method writes HTML straight to the
 * response: a wrapping div, a table at 100% width, and a single header row with one th cell per
 * column. It leaves the div and table open. Otherwise it writes no HTML and fills
 * GrddadosContainer with grid-level properties and one column descriptor per column. Each
 * descriptor carries the column's current value and its Enabled/Visible/Class state, read from
 * fields of the partial class shared with the rest of the page.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using com.genexus.reports;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class pelnora010 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Both branches describe the same 24 columns in the same order, from the four checkbox flags
      /// through the certificate expiry date. The header cells of the first branch line up by
      /// position with the column descriptors of the second. A column added, removed or moved in
      /// one branch must get the same change at the same position in the other.
      /// </summary>
      protected void StartGridControl85( )
      {
         // GetWrapped() returning 1 selects direct HTML output. Any other value selects the
         // property-container path.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid attribute carries the literal 85, the same number that appears in
            // this method's name, tying the div to this grid.
            context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"85\">") ;
            // sStyleString is a field, not a local, so it is cleared first. Otherwise text left
            // from earlier use would be prepended to this table's style.
            sStyleString = "";
            // LTrimStr with 10 digits and 0 decimals turns 100 into "100", so the style becomes "
            // width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // Opens the table with the grid's internal name as both id and name, the CSS classes
            // "Grid tab_master", zero cellpadding and cellspacing, and the width style built
            // above.
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            // The header row's cells all take their class from subGrddados_Linesclass, except
            // Licencia and Venc. Certificado, so that class is settled before any th is written.
            context.WriteHtmlTextNl( ">") ;
            // Backcolorstyle 0 means no title background, so Titlebackstyle is 0 and the title
            // class is the grid class plus "Title". For example, class "Grid" gives "GridTitle".
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               // If subGrddados_Class is empty, Linesclass is not assigned at all in any of the
               // three cases. It keeps whatever value it already held.
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               // Any nonzero Backcolorstyle turns the title background on (Titlebackstyle 1). Only
               // style 1 also copies a color and picks a different class suffix.
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  // Style 1 is the uniform case. The title uses the same background color as all
                  // rows (Allbackcolor), and class "Grid" becomes "GridUniformTitle".
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  // Every Backcolorstyle other than 0 and 1 falls here. It keeps the title
                  // background on but uses the plain "Title" suffix, as style 0 does.
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            // The four checkbox flag columns (isLiberar, isBloquear, isInativar, isLicenciar)
            // always get display:none, with no visibility field consulted. They take up a header
            // position but never show. LTrimStr(30, 4, 0) yields "30", so width=30px.
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            // SendWebValue writes the caption as the header cell's text. The caption literals are
            // shown exactly as the grid displays them.
            context.SendWebValue( "is Liberar") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "is Bloquear") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "is Inativar") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "is Licenciar") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The action button columns from here on are hidden only when their _Visible field is
            // 0. A BtnLiberar column with edtavBtnliberar_Visible 1 gets an empty style attribute
            // and shows.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(edtavBtnliberar_Visible==0 ? "display:none;" : "")+"\" >") ;
            // The button columns have empty captions, so their header cells are blank and only the
            // column width (16px) tells them apart.
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(edtavBtnbloquear_Visible==0 ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(edtavBtnonoff_Visible==0 ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This blank column matches BtnLicenciamento in the other branch. It has no visibility
            // field and an empty style, so its header always shows.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Numeric columns such as "Cód. Integ." use align end, while text columns use start.
            // The th alignment follows how the values in the column are laid out.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Cód. Integ.") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(91), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "RUT") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(220), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Casa Central/Sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Cód.  Suc.") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Socio column is the only data column whose header visibility follows a field
            // (edtavEmpchaveparceirogrid_Visible). The other data columns are either always shown
            // or always hidden.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(edtavEmpchaveparceirogrid_Visible==0 ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "Socio") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Licencia header takes its class from edtavStatuslicencahtml_Class rather than
            // the shared title class. Changing that field restyles both this header and, in the
            // other branch, the column descriptor.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+edtavStatuslicencahtml_Class+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Licencia") ;
            context.WriteHtmlTextNl( "</th>") ;
            // White Label is always hidden in the header even though its column descriptor in the
            // other branch carries no Visible property.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(68), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "White Label") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Like Licencia, the Venc. Certificado header uses its own column's class field
            // (edtavDiasrestanteshtml_Class) instead of subGrddados_Linesclass.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+edtavDiasrestanteshtml_Class+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "Venc. Certificado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(290), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(edtavEmpmodcomercial_Visible==0 ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "Mod. Comercial") ;
            context.WriteHtmlTextNl( "</th>") ;
            // cmbavAuxempambiente is a combo box, so it is cast to GXWebControl to read its
            // Visible flag. When that flag is 0 the "(SOMENTE DEV) Amb. Licenca" header is hidden.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(178), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+(((GeneXus.WebControls.GXWebControl) cmbavAuxempambiente).Visible==0 ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "(SOMENTE DEV) Amb. Licenca") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The 17px blank column pairs with PopUpHistorico in the other branch and is always
            // shown.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The last four columns (Emp Nom Sucursal Grid, Ambiente, Emp Raz Social Grid, Fecha
            // de Vencimiento) are always hidden in the header, whatever their widths say.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(248), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Emp Nom Sucursal Grid") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(112), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Ambiente") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Emp Raz Social Grid") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(126), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
            context.SendWebValue( "Fecha de Vencimiento") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Only the header row is closed here. The table and div opened above stay open when
            // this method returns.
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container is named "Grddados" whichever
            // output path is taken.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // In this path nothing is written to the response. The grid's layout and data are
            // recorded as properties on GrddadosContainer.
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            // Class matches the literal passed to gx_table_start in the wrapped path, so both
            // paths use the same CSS classes.
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            // NToC(0, 4, 0, ".", "") renders zero as text with no decimals. LTrim strips leading
            // padding so the stored value is "0". Cellspacing below uses the same conversion.
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Backcolorstyle is formatted to 1 digit, which fits the styles tested in the other
            // branch (0, 1 or another small value). Width allows up to 9 digits.
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            // CmpContext is empty and InMasterPage is "false". These are written as fixed
            // literals, not taken from any field.
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // A fresh column object is created for every column and assigned to the same
            // GrddadosColumn field. Each one must be passed to AddColumnProperties before the
            // field is reassigned, or its properties are lost.
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Boolean flags go through BoolToStr before ValueEncode, so the column holds their
            // text form. The Enabled state is read from the matching checkbox control through the
            // GXWebControl cast.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV160isLiberar)));
            // Enabled and Visible values are formatted with up to 5 digits and no decimals. A flag
            // of 1 becomes "1".
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) chkavIsliberar).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV161isBloquear)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) chkavIsbloquear).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV162isInativar)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) chkavIsinativar).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV163isLicenciar)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) chkavIslicenciar).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Button columns carry the button variable's value directly, without numeric
            // formatting.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV31BtnLiberar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnliberar_Enabled), 5, 0, ".", "")));
            // Only the Liberar, Bloquear and OnOff buttons carry a Visible property. These are the
            // same three whose header cells depend on _Visible in the wrapped branch.
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnliberar_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33BtnBloquear));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnbloquear_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnbloquear_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV32BtnOnOff));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnonoff_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnonoff_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // BtnLicenciamento gets Value and Enabled only. It has no Visible property, matching
            // its always-shown header cell.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV110BtnLicenciamento));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnlicenciamento_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // EmpCodigoGrid is formatted with up to 10 digits and no decimals, then left-trimmed.
            // For example, 1234 becomes "1234" before encoding.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87EmpCodigoGrid), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigogrid_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The status value is formatted to a single digit, and its Enabled state comes from
            // the combo control cmbavEmpsucstatusgrid rather than from an edtav field.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88EmpSucStatusGrid), 1, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) cmbavEmpsucstatusgrid).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // RTrim drops trailing spaces from the RUT value before encoding. Its tooltip text is
            // right-trimmed the same way.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV89EmpRUCGrid)));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmprucgrid_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavEmprucgrid_Tooltiptext));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV81EmpNomComercialGrid));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpnomcomercialgrid_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavEmpnomcomercialgrid_Tooltiptext));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The branch code is limited to 4 digits with no decimals, so 12 becomes "12".
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90EmpCodDGISucursalGrid), 4, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcoddgisucursalgrid_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV91EmpChaveParceiroGrid));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpchaveparceirogrid_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavEmpchaveparceirogrid_Tooltiptext));
            // The Socio column is the only data column that carries a Visible property, set from
            // edtavEmpchaveparceirogrid_Visible. This matches the single data-column header in the
            // wrapped branch whose visibility is field-driven.
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpchaveparceirogrid_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The license status column holds HTML text and carries its own Class property, the
            // same class field used for its header cell in the wrapped branch.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV119StatusLicencaHTML));
            GrddadosColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavStatuslicencahtml_Class));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatuslicencahtml_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV92EmpWLAtivoGrid));
            // White Label's Enabled state comes from the combo control cmbavEmpwlativogrid. Its
            // value is encoded as held, without numeric formatting.
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) cmbavEmpwlativogrid).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The remaining-days column also carries HTML and its own Class.
            // edtavDiasrestanteshtml_Class therefore styles this cell and the Venc. Certificado
            // header.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV74DiasRestantesHtml));
            GrddadosColumn.AddObjectProperty("Class", StringUtil.RTrim( edtavDiasrestanteshtml_Class));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDiasrestanteshtml_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV113EmpModComercial));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpmodcomercial_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpmodcomercial_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The auxiliary environment column gets Value and Visible but no Enabled property. Its
            // value is formatted to one digit, and visibility is read from the combo control.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV165auxEmpAmbiente), 1, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) cmbavAuxempambiente).Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // PopUpHistorico is encoded as held, in the position of the 17px blank header column.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV148PopUpHistorico));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPopuphistorico_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV97EmpNomSucursalGrid));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpnomsucursalgrid_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // AmbienteLicenca is formatted to one digit, like auxEmpAmbiente above. Its Enabled
            // state comes from the cmbavAmbientelicenca combo.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47AmbienteLicenca), 1, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl) cmbavAmbientelicenca).Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV98EmpRazSocialGrid));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmprazsocialgrid_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // TToC converts the certificate expiry date-time into text, using "/" between date
            // parts, ":" between time parts and a space between date and time. The text is then
            // encoded as the column value.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV71CerFchVencimiento, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCerfchvencimiento_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The grid-level settings are added only after all 24 column descriptors. The selected
            // index allows 4 digits, and color values allow 9.
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            // Each allow/collapse flag is formatted as a single digit, so these fields are
            // expected to hold 0 or 1.
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
