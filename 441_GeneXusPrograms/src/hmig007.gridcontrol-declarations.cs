/*
 * Builds the parts of the web panel that concern grid 45 (Grddados), which lists migration records
 * with filters and paging. sendsecurityrow_452 turns one row's read-only column values into an
 * encrypted hash written as a per-row hidden field. init_web_controls fills the combo boxes and
 * snaps their current values onto listed items. StartGridControl45 opens the grid either as
 * literal HTML header cells or as a container of column properties. init_default_properties
 * assigns the HTML internal names. Per-row names depend on whatever sGXsfl_45_idx holds at call
 * time, and the wrapped table id depends on init_default_properties having set
 * subGrddados_Internalname.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class hmig007 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Collects the current row's values into forbiddenHiddens and emits their hash, so it must
      /// run while the A-prefixed fields and sGXsfl_45_idx describe the row being rendered.
      /// </summary>
      protected void sendsecurityrow_452( )
      {
         // The hash key is the site key from Crypto.GetSiteKey, so the same values give the same
         // hash only under the same site key.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the row index and the program name, so identical values
         // on two rows hash differently. If the index string were 0003, the salt would be
         // hsh_45_0003HMIG007.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_45_"+sGXsfl_45_idx+"HMIG007");
         // Each value is formatted with a fixed picture before hashing. Any later comparison has
         // to format the values the same way, or the strings and therefore the hash will differ.
         // ZZZZZZZZZ9 allows up to ten digits with leading zeros suppressed.
         forbiddenHiddens.Add("MigSec", context.localUtil.Format( (decimal)(A1879MigSec), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("MigEstado", context.localUtil.Format( (decimal)(A1883MigEstado), "9"));
         // Date-times use a picture down to milliseconds, so a change of one millisecond in
         // MigFechaInicio changes the hash.
         forbiddenHiddens.Add("MigFechaInicio", context.localUtil.Format( A1884MigFechaInicio, "99/99/9999 99:99:99.999"));
         forbiddenHiddens.Add("MigFechaFin", context.localUtil.Format( A1885MigFechaFin, "99/99/9999 99:99:99.999"));
         // RTrim drops trailing padding, so a name padded with trailing blanks hashes the same as
         // the unpadded one.
         forbiddenHiddens.Add("MigRazSocial", StringUtil.RTrim( context.localUtil.Format( A1889MigRazSocial, "")));
         forbiddenHiddens.Add("MigTipo", context.localUtil.Format( (decimal)(A1888MigTipo), "9"));
         // The field name repeats the salt prefix without the program name, giving one hidden
         // field per row, hsh_45_ plus the row index.
         GxWebStd.gx_hidden_field( context, "hsh"+"_45_"+sGXsfl_45_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the unhashed property set as JSON at info level, once per row rendered.
         GXUtil.WriteLogInfo("hmig007:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

		/// <summary>
		/// Fills the combo boxes and aligns the bound variables with their items. The per-row
		/// combos take their names from the current sGXsfl_45_idx.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltromigestado.Name = "vFILTROMIGESTADO";
			cmbavFiltromigestado.WebTags = "";
			// Only the filter combo has this first item: value "0" (Str of 0 at width 1) with
			// empty text, which the row combos below lack.
			cmbavFiltromigestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavFiltromigestado.addItem("1", "Pendiente de migración", 0);
			cmbavFiltromigestado.addItem("2", "Migración en proceso", 0);
			cmbavFiltromigestado.addItem("3", "Migración finalizada con éxito", 0);
			cmbavFiltromigestado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbavFiltromigestado.ItemCount > 0 )
			{
				// Round trip: the value becomes a one-character string, passes through
				// getValidValue, is parsed back with Val and rounded half to even into a short.
				// For AV17filtroMigEstado = 3 the trace is "3", then 3.0, then 3.
				AV17filtroMigEstado = (short)(Math.Round(NumberUtil.Val( cmbavFiltromigestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// Form variables also go through AssignAttri with the updated value. The row
				// attributes below do not.
				AssignAttri("", false, "AV17filtroMigEstado", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
			}
			// The row combo's name carries the row index, for example MIGESTADO_ followed by the
			// index, so every rendered row gets its own control name.
			GXCCtl = "MIGESTADO_" + sGXsfl_45_idx;
			cmbMigEstado.Name = GXCCtl;
			cmbMigEstado.WebTags = "";
			cmbMigEstado.addItem("1", "Pendiente de migración", 0);
			cmbMigEstado.addItem("2", "Migración en proceso", 0);
			cmbMigEstado.addItem("3", "Migración finalizada con éxito", 0);
			cmbMigEstado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbMigEstado.ItemCount > 0 )
			{
				// Same round trip as the filter, applied to the row attribute A1883MigEstado.
				// Nothing is assigned through AssignAttri here.
				A1883MigEstado = (short)(Math.Round(NumberUtil.Val( cmbMigEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1883MigEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "MIGTIPO_" + sGXsfl_45_idx;
			cmbMigTipo.Name = GXCCtl;
			cmbMigTipo.WebTags = "";
			cmbMigTipo.addItem("1", "Migrar nueva(s) empresa(s)", 0);
			cmbMigTipo.addItem("2", "Migrar más datos de empresa(s) ya migrada(s)", 0);
			if ( cmbMigTipo.ItemCount > 0 )
			{
				// MigTipo lists only the values 1 and 2, and its value is normalised the same way.
				A1888MigTipo = (short)(Math.Round(NumberUtil.Val( cmbMigTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1888MigTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 is used because the largest page size offered, 100, has three digits. A
				// width of 1 or 2 could not represent it.
				AV33Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV33Mostrando2", StringUtil.LTrimStr( (decimal)(AV33Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to cmbavPagatual in this method. The block therefore acts only
			// when the combo already holds items, and width 4 covers page numbers up to 9999.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV38PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
			}
		}

		/// <summary>
		/// Starts grid 45. When wrapped it writes the header row straight into the HTML; otherwise
		/// it prepares GrddadosContainer with grid and column properties for the client to render.
		/// </summary>
		protected void StartGridControl45( )
		{
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// Wrapped mode: the div id is GrddadosContainerDiv followed by S, and
				// data-gxgridid carries the grid number 45.
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"S\" data-gxgridid=\"45\">") ;
				sStyleString = "";
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// The table id uses subGrddados_Internalname, which init_default_properties sets
				// to GRDDADOS.
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the title row styling. Backcolorstyle 0 gives no title back style and the
				// suffix Title. 1 copies Allbackcolor to the title and uses UniformTitle. Any
				// other value uses Title with title back style 1. With an empty Class, Linesclass
				// keeps its previous value.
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
				// The first six headers (MigSec, MigEstado, start, end, name, type) are hidden
				// with display:none. Their data is shown instead through the visible
				// variable-based columns that follow.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(165), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Código sequencial da tabela.") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(238), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Estado da migração da empresa/RUC.") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"center"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Inicio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"center"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Fin") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Razón Social") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( "Migración") ;
				context.WriteHtmlTextNl( "</th>") ;
				// A 15px header with no text. The headers follow the order of the 15 columns added
				// in the other branch, so this one sits above the gridEstado column.
				context.WriteHtmlText( "<th align=\""+"center"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Migración") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "RUT") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Razón Social") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Fecha Programada") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Fecha Inicio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Fecha Fin") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"center"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Tiempo de migración") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The last 15px untitled header matches the final column, AV25gridMasDetalles.
				context.WriteHtmlText( "<th align=\""+"center"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(15), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is always identified as
				// Grddados.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				// During an Ajax call a fresh GXWebGrid replaces the container. Otherwise the
				// existing one is cleared, so properties from earlier output are not carried over.
				if ( isAjaxCallMode( ) )
				{
					GrddadosContainer = new GXWebGrid( context);
				}
				else
				{
					GrddadosContainer.Clear();
				}
				// Records the current wrap setting on the container. The first branch is taken
				// when the container reports GetWrapped() equal to 1.
				GrddadosContainer.SetWrapped(nGXWrapped);
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				// NToC of 0 with length 4 gives a padded "0", and LTrim reduces it to "0". The
				// same pattern turns every numeric property into plain text.
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column starts from a new GXWebColumn. The order of the AddColumnProperties
				// calls is the column order, which has to match the header order in the wrapped
				// branch.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// MigSec is written with up to 10 digits, the same capacity as its hash picture.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1879MigSec), 10, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1883MigEstado), 1, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// TToC uses date length 10 and time length 12, which matches the 99/99/9999
				// 99:99:99.999 layout used in the row hash.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A1884MigFechaInicio, 10, 12, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A1885MigFechaFin, 10, 12, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A1889MigRazSocial));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1888MigTipo), 1, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Variable-based columns also send an Enabled flag from their edtav*_Enabled
				// field. Attribute columns send only a Value.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV24gridEstado));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridestado_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV49GridMigTipVarChar));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigtipvarchar_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// RTrim strips trailing padding from MigRuc before encoding.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A1882MigRuc)));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV28gridMigRazSocial));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmigrazsocial_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// MigFechaProg is the only date sent as a table attribute among the visible
				// columns. The visible start and end dates come from the variables AV27 and AV26.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A1891MigFechaProg, 10, 12, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV27gridMigFechaInicio));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV26gridMigFechaFin));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV29gridTiempoMigracion));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridtiempomigracion_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV25gridMasDetalles));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridmasdetalles_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Selection, hover and collapse settings are added after all columns, each
				// converted to text in the same way as the earlier numeric properties.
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
		/// Maps each control field to its HTML internal name. These names must agree with the
		/// literal names used elsewhere, for example vFILTROMIGESTADO in init_web_controls.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTxbfiltrorazonsocial_Internalname = "TXBFILTRORAZONSOCIAL";
			lblTxbfiltrofechainicio_Internalname = "TXBFILTROFECHAINICIO";
			edtavFiltromigrazsocial_Internalname = "vFILTROMIGRAZSOCIAL";
			edtavFiltromigfechainicioini_Internalname = "vFILTROMIGFECHAINICIOINI";
			lblTxbfiltrofechainiciohifem_Internalname = "TXBFILTROFECHAINICIOHIFEM";
			edtavFiltromigfechainiciofin_Internalname = "vFILTROMIGFECHAINICIOFIN";
			lblTxbfiltroruc_Internalname = "TXBFILTRORUC";
			lblTxbfiltroestado_Internalname = "TXBFILTROESTADO";
			lblTxbfiltrofechafin_Internalname = "TXBFILTROFECHAFIN";
			edtavFiltromigruc_Internalname = "vFILTROMIGRUC";
			cmbavFiltromigestado_Internalname = "vFILTROMIGESTADO";
			edtavFiltromigfechafinini_Internalname = "vFILTROMIGFECHAFININI";
			lblTxbfiltrofechafinhifem_Internalname = "TXBFILTROFECHAFINHIFEM";
			edtavFiltromigfechafinfin_Internalname = "vFILTROMIGFECHAFINFIN";
			tblTable5_Internalname = "TABLE5";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			// Row controls get a base name here, such as MIGESTADO. The rendered per-row names add
			// an underscore and the row index, as in init_web_controls.
			edtMigSec_Internalname = "MIGSEC";
			cmbMigEstado_Internalname = "MIGESTADO";
			edtMigFechaInicio_Internalname = "MIGFECHAINICIO";
			edtMigFechaFin_Internalname = "MIGFECHAFIN";
			edtMigRazSocial_Internalname = "MIGRAZSOCIAL";
			cmbMigTipo_Internalname = "MIGTIPO";
			edtavGridestado_Internalname = "vGRIDESTADO";
			edtavGridmigtipvarchar_Internalname = "vGRIDMIGTIPVARCHAR";
			edtMigRuc_Internalname = "MIGRUC";
			edtavGridmigrazsocial_Internalname = "vGRIDMIGRAZSOCIAL";
			edtMigFechaProg_Internalname = "MIGFECHAPROG";
			edtavGridmigfechainicio_Internalname = "vGRIDMIGFECHAINICIO";
			edtavGridmigfechafin_Internalname = "vGRIDMIGFECHAFIN";
			edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION";
			edtavGridmasdetalles_Internalname = "vGRIDMASDETALLES";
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
			Form.Internalname = "FORM";
			// GRDDADOS becomes the grid's table id in the wrapped branch of StartGridControl45, so
			// this method has to run before that branch writes the table start.
			subGrddados_Internalname = "GRDDADOS";
		}
	}
}
