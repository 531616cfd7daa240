/*
 * Prepares a page's free-style grid of object access rows and its input controls before rendering.
 * Each row has a group combo, an access checkbox, a description, an access-type combo and a name.
 * initialize_properties runs init_default_properties first and then sets defaults such as
 * visibility, enabled state and grid width. StartGridControl47 later reads those fields when it
 * either writes the grid's opening HTML or records the grid's properties on its container.
 * init_web_controls fills the combos with fixed items and forces each bound variable to one of the
 * listed values. It names the per-row controls with the current row suffix sGXsfl_47_idx, so that
 * suffix must hold the row being built when it runs.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Synchronization;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Services.WF;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora097 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Picks one of two outputs from GetWrapped. A value of 1 writes markup straight to the
      /// response. Any other value records the grid and column settings on GrdobjetosContainer for
      /// the grid to be rendered from that description.
      /// </summary>
      protected void StartGridControl47( )
      {
         // In wrapped mode only the opening div and table are written here, and the container gets
         // just its name; no column data is attached in this branch.
         if ( GrdobjetosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdobjetosContainerDivS"+"\" data-gxgridid=\"47\">") ;
            sStyleString = "";
            // LTrimStr of 100 with 10 digits and 0 decimals yields "100", so the style string
            // becomes " width: 100%;".
            sStyleString = sStyleString+" width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrdobjetos_Internalname, subGrdobjetos_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
         }
         else
         {
            GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
            GrdobjetosContainer.AddObjectProperty("Header", subGrdobjetos_Header);
            // NToC of 0 with 4 digits and 0 decimals, left-trimmed, yields "0". Border, padding
            // and spacing are first recorded as zero here.
            GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdobjetosContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Borderwidth and Width are recorded again just below from the subGrdobjetos fields,
            // which initialize_properties sets to 0 and 100.
            GrdobjetosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Backcolorstyle), 1, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Borderwidth), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Width), 9, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("CmpContext", "");
            GrdobjetosContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are registered in sequence by AddColumnProperties, and only some of the new
            // column objects get Value, Visible or Enabled properties before being added.
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The group code is formatted with 2 digits and no decimals and then encoded; a group
            // of 3 becomes "3". Visibility and enabled state come from the combo itself.
            GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42SisObjGrupo), 2, 0, ".", ""))));
            GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavSisobjgrupo.Visible), 5, 0, ".", "")));
            GrdobjetosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavSisobjgrupo.Enabled), 5, 0, ".", "")));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The access flag goes out as its BoolToStr text, while enabled and visible come from
            // the checkbox control.
            GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV59AcessoObjeto)));
            GrdobjetosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAcessoobjeto.Enabled), 5, 0, ".", "")));
            GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAcessoobjeto.Visible), 5, 0, ".", "")));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV41SisObjDescricao));
            GrdobjetosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjdescricao_Enabled), 5, 0, ".", "")));
            GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjdescricao_Visible), 5, 0, ".", "")));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The access-type code is sent as an encoded string with only a Visible flag; no
            // Enabled property is recorded for this column.
            GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV60TipoAcessoObjeto));
            GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTipoacessoobjeto.Visible), 5, 0, ".", "")));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV43SisObjNome));
            GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjnome_Visible), 5, 0, ".", "")));
            GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
            // Selection, hover and collapse settings are appended after all columns. Each numeric
            // setting is formatted without decimals and left-trimmed, for example a collapse flag
            // of 0 becomes "0".
            GrdobjetosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Selectedindex), 4, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Allowselection), 1, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Selectioncolor), 9, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Allowhovering), 1, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Hoveringcolor), 9, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Allowcollapsing), 1, 0, ".", "")));
            GrdobjetosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Sets up the page-level combos first and then the per-row controls. After items are added,
      /// each bound variable is replaced by getValidValue so that it matches a listed option.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavChavesimnao.Name = "vCHAVESIMNAO";
         cmbavChavesimnao.WebTags = "";
         cmbavChavesimnao.addItem("S", "Sí", 0);
         cmbavChavesimnao.addItem("N", "No", 0);
         // The ItemCount guard skips validation when the combo is empty. Here two items were just
         // added, so the block always runs.
         if ( cmbavChavesimnao.ItemCount > 0 )
         {
            AV88ChaveSimNao = cmbavChavesimnao.getValidValue(AV88ChaveSimNao);
            // AssignAttri sends the coerced value back to the client, unlike the row-level
            // controls further down, which are only coerced on the server side.
            AssignAttri("", false, "AV88ChaveSimNao", AV88ChaveSimNao);
         }
         cmbavEmpcodigo.Name = "vEMPCODIGO";
         cmbavEmpcodigo.WebTags = "";
         // No items are added to this combo in this method, so this block runs only when the combo
         // already holds entries.
         if ( cmbavEmpcodigo.ItemCount > 0 )
         {
            // The code makes a round trip: the long is formatted as up to 10 digits, trimmed,
            // validated against the combo, parsed back with "." as the decimal separator, rounded
            // to even and cast. For example, 42 becomes "42", stays "42" if listed, and returns as
            // 42.
            AV13EmpCodigo = (long)(Math.Round(NumberUtil.Val( cmbavEmpcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
         }
         cmbavPercodigo.Name = "vPERCODIGO";
         cmbavPercodigo.WebTags = "";
         // A single entry of "0" with empty text is added, so ItemCount is at least 1 and the
         // validation below always runs.
         cmbavPercodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "", 0);
         if ( cmbavPercodigo.ItemCount > 0 )
         {
            AV33PerCodigo = (long)(Math.Round(NumberUtil.Val( cmbavPercodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33PerCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33PerCodigo", StringUtil.LTrimStr( (decimal)(AV33PerCodigo), 10, 0));
         }
         // Row controls get the row suffix appended, so each grid row posts its own field, for
         // example vSISOBJGRUPO_ followed by the current row index.
         GXCCtl = "vSISOBJGRUPO_" + sGXsfl_47_idx;
         cmbavSisobjgrupo.Name = GXCCtl;
         cmbavSisobjgrupo.WebTags = "";
         cmbavSisobjgrupo.addItem("1", "Empresa", 0);
         cmbavSisobjgrupo.addItem("2", "Sucursal", 0);
         cmbavSisobjgrupo.addItem("3", "Informes", 0);
         cmbavSisobjgrupo.addItem("4", "General", 0);
         cmbavSisobjgrupo.addItem("5", "Digitación", 0);
         if ( cmbavSisobjgrupo.ItemCount > 0 )
         {
            // The group code is parsed back with 2-digit formatting and cast to short; codes 1 to
            // 5 are the listed groups.
            AV42SisObjGrupo = (short)(Math.Round(NumberUtil.Val( cmbavSisobjgrupo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42SisObjGrupo), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vACESSOOBJETO_" + sGXsfl_47_idx;
         chkavAcessoobjeto.Name = GXCCtl;
         chkavAcessoobjeto.WebTags = "";
         chkavAcessoobjeto.Caption = "";
         // CheckedValue is set to the text "false" while Caption stays empty.
         chkavAcessoobjeto.CheckedValue = "false";
         // The flag is converted to text and back again, which normalizes it through the same
         // StringUtil conversions used when the grid column is built.
         AV59AcessoObjeto = StringUtil.StrToBool( StringUtil.BoolToStr( AV59AcessoObjeto));
         GXCCtl = "vTIPOACESSOOBJETO_" + sGXsfl_47_idx;
         cmbavTipoacessoobjeto.Name = GXCCtl;
         cmbavTipoacessoobjeto.WebTags = "";
         cmbavTipoacessoobjeto.addItem("M", "Manutenção", 0);
         cmbavTipoacessoobjeto.addItem("C", "Consulta", 0);
         cmbavTipoacessoobjeto.addItem("T", "Teste", 0);
         if ( cmbavTipoacessoobjeto.ItemCount > 0 )
         {
            // Any access-type value other than M, C or T is replaced by whatever getValidValue
            // returns for this combo.
            AV60TipoAcessoObjeto = cmbavTipoacessoobjeto.getValidValue(AV60TipoAcessoObjeto);
         }
      }

      /// <summary>
      /// Assigns the fixed internal names that identify each label, table, cell, control and the
      /// grid in rendered output and client requests.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbtitulo_Internalname = "TXBTITULO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cellA1_Internalname = "A1";
         edtavPerchavesocio_Internalname = "vPERCHAVESOCIO";
         lblTextblockpernome4_Internalname = "TEXTBLOCKPERNOME4";
         cmbavChavesimnao_Internalname = "vCHAVESIMNAO";
         tblTable2_Internalname = "TABLE2";
         cellA2_Internalname = "A2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavEmpcodigo_Internalname = "vEMPCODIGO";
         tblTable4_Internalname = "TABLE4";
         edtavEmpruc_Internalname = "vEMPRUC";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavPercodigo_Internalname = "vPERCODIGO";
         tblTable5_Internalname = "TABLE5";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         divSection3_Internalname = "SECTION3";
         // Row-level controls get their base names here, while init_web_controls gives their
         // rendered names a row suffix.
         cmbavSisobjgrupo_Internalname = "vSISOBJGRUPO";
         divDivgrupo_Internalname = "DIVGRUPO";
         chkavAcessoobjeto_Internalname = "vACESSOOBJETO";
         edtavSisobjdescricao_Internalname = "vSISOBJDESCRICAO";
         cmbavTipoacessoobjeto_Internalname = "vTIPOACESSOOBJETO";
         edtavSisobjnome_Internalname = "vSISOBJNOME";
         tblTable1_Internalname = "TABLE1";
         bttBtn_enter_Internalname = "BTN_ENTER";
         tblTable3_Internalname = "TABLE3";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrdobjetos_Internalname = "GRDOBJETOS";
      }

      /// <summary>
      /// Sets the theme, then the internal names, and then default property values.
      /// StartGridControl47 and rendering read these values, so this must run before them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // Zero disables collapsing; StartGridControl47 sends this value as the Allowcollapsing
         // property.
         subGrdobjetos_Allowcollapsing = 0;
         edtavSisobjnome_Jsonclick = "";
         edtavSisobjnome_Visible = 1;
         cmbavTipoacessoobjeto_Jsonclick = "";
         cmbavTipoacessoobjeto.Visible = 1;
         edtavSisobjdescricao_Jsonclick = "";
         edtavSisobjdescricao_Enabled = 1;
         edtavSisobjdescricao_Visible = 1;
         chkavAcessoobjeto.Enabled = 1;
         chkavAcessoobjeto.Visible = 1;
         cmbavSisobjgrupo_Jsonclick = "";
         cmbavSisobjgrupo.Visible = 1;
         cmbavSisobjgrupo.Enabled = 1;
         subGrdobjetos_Class = "FreeStyleGrid";
         cmbavChavesimnao_Jsonclick = "";
         lblTextblockpernome4_Visible = 1;
         edtavPerchavesocio_Jsonclick = "";
         edtavPerchavesocio_Enabled = 1;
         cmbavEmpcodigo_Jsonclick = "";
         cmbavPercodigo_Jsonclick = "";
         edtavEmpruc_Jsonclick = "";
         edtavEmpruc_Visible = 1;
         lblTextblock3_Visible = 1;
         divDivgrupo_Class = "fundo_box_painel";
         cmbavEmpcodigo.Enabled = 1;
         cmbavChavesimnao.Visible = 1;
         edtavPerchavesocio_Visible = 1;
         // These width, border and back-color style values are the ones StartGridControl47 records
         // on the container, overriding the literal zero and 100 sent earlier in that method.
         subGrdobjetos_Width = 100;
         subGrdobjetos_Borderwidth = 0;
         subGrdobjetos_Backcolorstyle = 0;
         lblTxbtitulo_Caption = "TxbTitulo";
         lblTxbmensagem_Caption = "TxbMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Text color 0x0 and back color 0xFFFFFF are black and white as RGB integers.
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Empresas/Sucursales del usuario [Accesos]";
      }

      /// <summary>
      /// Returning false reports that this page does not support single-page-application
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

   }

}
