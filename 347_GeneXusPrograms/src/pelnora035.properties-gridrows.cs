/*
 * Sets up the starting state of a user-data web form with a free-style grid of object-access rows,
 * and writes that grid's opening markup or its container description. initialize_properties sets
 * the theme first, then calls init_default_properties to give each control field its internal
 * name, then sets visibility and enabled flags, CSS classes, captions and form colours.
 * StartGridControl85 reads several of those same fields, such as subGrdobjetos_Visible,
 * subGrdobjetos_Width and the enabled and visible flags of the grid's controls. It sends each
 * value to the client as a trimmed string.
 */
using System;
using System.Resources;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public partial class pelnora035 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Flags follow a 1 = on, 0 = off convention, which StartGridControl85 relies on when it
		/// tests subGrdobjetos_Visible against 0. Several members are set twice here with the same
		/// value 1, so the second assignment leaves the result unchanged:
		/// edtavCtlusrchaveparceiro_Enabled, cmbavCtlusrtipo.Enabled and cmbavCtlusrativo.Enabled.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			// Internal names are assigned here, before the flag and class defaults that follow.
			init_default_properties( ) ;
			// Sent as the grid's "Allowcollapsing" property with one digit, so the default goes
			// out as "0".
			subGrdobjetos_Allowcollapsing = 0;
			edtavSisobjnome_Jsonclick = "";
			edtavSisobjnome_Visible = 1;
			cmbavTipoacessoobjeto_Jsonclick = "";
			cmbavTipoacessoobjeto.Visible = 1;
			edtavSisobjdescricao_Enabled = 1;
			edtavSisobjdescricao_Visible = 1;
			chkavAcessoobjeto.Enabled = 1;
			chkavAcessoobjeto.Visible = 1;
			cmbavSisobjgrupo_Jsonclick = "";
			cmbavSisobjgrupo.Visible = 1;
			cmbavSisobjgrupo.Enabled = 1;
			// StartGridControl85 passes the literal "FreeStyleGrid" in both branches rather than
			// this field, so changing this value alone does not change the class it emits.
			subGrdobjetos_Class = "FreeStyleGrid";
			lblTxbgoogle_Visible = 1;
			cmbavCtlusrtpologin_Jsonclick = "";
			cmbavCtlusrtpologin.Enabled = 1;
			cmbavCtlusrtipo_Jsonclick = "";
			cmbavCtlusrtipo.Visible = 1;
			cmbavCtlusrtipo.Enabled = 1;
			lblTbtipousuario_Visible = 1;
			cmbavCtlusrativo_Jsonclick = "";
			cmbavCtlusrativo.Enabled = 1;
			cmbavOldusrtipo_Jsonclick = "";
			cmbavOldusrtipo.Visible = 1;
			edtavOldusrchaveparceiro_Jsonclick = "";
			edtavOldusrchaveparceiro_Visible = 1;
			cmbavSalvou_Jsonclick = "";
			cmbavSalvou.Visible = 1;
			dynavPercodigo_Jsonclick = "";
			lblTextblock2_Visible = 1;
			edtavCtlusrchaveparceiro_Jsonclick = "";
			edtavCtlusrchaveparceiro_Enabled = 1;
			edtavCtlusrchaveparceiro_Visible = 1;
			lblTbchaveparceiro_Visible = 1;
			edtavConfirmacaousrsenha_Jsonclick = "";
			cellCellconfirmasenha2_Class = "";
			lblTextblockusrsenha3_Visible = 1;
			cellCellconfirmasenha1_Class = "";
			rowRowconfirmasenha_Class = "";
			lblTxtajudausrsenha_Visible = 1;
			edtavUsrsenha_Jsonclick = "";
			lblTextblockusrsenha_Visible = 1;
			cellCellsenha1_Class = "";
			rowRowsenha_Class = "";
			lblTxtajudausremail_Visible = 1;
			edtavCtlusremail_Jsonclick = "";
			edtavCtlusremail_Enabled = 1;
			edtavCtlusrnome_Jsonclick = "";
			edtavCtlusrnome_Enabled = 1;
			edtavOldusrssoretrato_Jsonclick = "";
			edtavUsrssoretrato_Jsonclick = "";
			lblTxbgoogle_Caption = "TxbGoogle";
			edtavConfirmacaousrsenha_Visible = 1;
			edtavUsrsenha_Visible = 1;
			// Only this password cell gets a non-empty default class; the other password and
			// confirmation cells and rows start with "".
			cellCellsenha2_Class = "tableFlex";
			divDivgrupo_Class = "fundo_box_painel";
			dynavPercodigo.Visible = 1;
			imgavUsrssoretratoimage_Visible = 1;
			edtavOldusrssoretrato_Visible = 1;
			edtavUsrssoretrato_Visible = 1;
			edtavCtlusrchaveparceiro_Enabled = 1;
			cmbavCtlusrtipo.Enabled = 1;
			cmbavCtlusrativo.Enabled = 1;
			dynavPercodigo.Enabled = 1;
			edtavCtlusrnome_Enabled = 1;
			edtavCtlusremail_Enabled = 1;
			lblTxtajudausrsenha_Caption = "txtAjudaUsrSenha";
			lblTxtajudausremail_Caption = "txtAjudaUsrEmail";
			cmbavCtlusrtpologin.Enabled = 1;
			// Only the container branch of StartGridControl85 sends this width. The wrapped branch
			// writes a fixed 100% style instead.
			subGrdobjetos_Width = 100;
			subGrdobjetos_Borderwidth = 0;
			subGrdobjetos_Backcolorstyle = 0;
			bttBtn_enter_Caption = "Guardar";
			bttBtn_enter_Enabled = 1;
			subGrdobjetos_Visible = 1;
			lblTextblock7_Visible = 1;
			lblTxtmensagem_Caption = "";
			// Reaches the client as the checkbox column's "Class" property after RTrim, so
			// trailing blanks are dropped.
			chkavAcessoobjeto_Class = "Attribute";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			// Form colours are plain integers: text colour 0 and background 0xFFFFFF.
			Form.Caption = "Datos del usuario";
		}

		/// <summary>
		/// Emits the grid start in one of two ways. When the container reports it is wrapped
		/// (GetWrapped() == 1), it writes an HTML div tagged with grid id 85 and opens a table
		/// directly. Otherwise it fills GrdobjetosContainer with grid-level properties and column
		/// descriptions for the client to render.
		/// </summary>
		protected void StartGridControl85( )
		{
			if ( GrdobjetosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdobjetosContainerDivS"+"\" data-gxgridid=\"85\">") ;
				// The style string is rebuilt from empty on each call, so no earlier style carries
				// over.
				sStyleString = "";
				if ( subGrdobjetos_Visible == 0 )
				{
					// With subGrdobjetos_Visible = 0 the result is "display:none; width: 100%;".
					// With the default 1 it is " width: 100%;", including the leading space.
					sStyleString += "display:none;";
				}
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// The internal name "GRDOBJETOS" from init_default_properties serves as both the
				// id and the name of the table.
				GxWebStd.gx_table_start( context, subGrdobjetos_Internalname, subGrdobjetos_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				/* Subfile titles */
				GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
			}
			else
			{
				// Numbers are turned into text with NToC at a fixed width and then left-trimmed,
				// so a width of 4 for value 0 yields "0" rather than padded text.
				GrdobjetosContainer.AddObjectProperty("GridName", "Grdobjetos");
				GrdobjetosContainer.AddObjectProperty("Header", subGrdobjetos_Header);
				GrdobjetosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Visible), 5, 0, ".", "")));
				// Borderwidth, Cellpadding, Cellspacing, Visible and Width are each added more
				// than once, first from constants and later from fields where one exists. With the
				// defaults from initialize_properties (border 0, visible 1, width 100), both
				// additions carry the same text.
				GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdobjetosContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdobjetosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Backcolorstyle), 1, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Borderwidth), 4, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Visible), 5, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Width), 9, 0, ".", "")));
				GrdobjetosContainer.AddObjectProperty("CmpContext", "");
				GrdobjetosContainer.AddObjectProperty("InMasterPage", "false");
				// Columns are appended in a fixed order. Those that only call AddColumnProperties
				// go in with no properties, while the ones below carry the current row's value and
				// the control flags. Inserting or removing a column shifts the position of every
				// later one.
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The group value is formatted with two digits and left-trimmed, so 7 becomes "7"
				// before ValueEncode.
				GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55SisObjGrupo), 2, 0, ".", ""))));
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
				// The access flag is sent as BoolToStr text of AV68AcessoObjeto, together with the
				// checkbox's class and its enabled and visible flags.
				GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV68AcessoObjeto)));
				GrdobjetosColumn.AddObjectProperty("Class", StringUtil.RTrim( chkavAcessoobjeto_Class));
				GrdobjetosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAcessoobjeto.Enabled), 5, 0, ".", "")));
				GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavAcessoobjeto.Visible), 5, 0, ".", "")));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The description column is the only text column here that sends an Enabled flag
				// as well as Visible.
				GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV61SisObjDescricao));
				GrdobjetosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjdescricao_Enabled), 5, 0, ".", "")));
				GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjdescricao_Visible), 5, 0, ".", "")));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The access-type combo column sends only Value and Visible, so its enabled state
				// is not part of this description.
				GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV69TipoAcessoObjeto));
				GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTipoacessoobjeto.Visible), 5, 0, ".", "")));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdobjetosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV44SisObjNome));
				GrdobjetosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSisobjnome_Visible), 5, 0, ".", "")));
				GrdobjetosContainer.AddColumnProperties(GrdobjetosColumn);
				// Selection, hover and collapse settings are sent after all columns. The colours
				// use nine digits and the on/off switches use one.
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
		/// Maps each control field to the upper-case internal name that the HTML output and client
		/// properties use, for example subGrdobjetos_Internalname to "GRDOBJETOS", which
		/// StartGridControl85 passes to gx_table_start. Names of the form "vXXX" go to the controls
		/// bound to AV variables, such as vSISOBJGRUPO for the group combo.
		/// </summary>
		protected void init_default_properties( )
		{
			divSection5_Internalname = "SECTION5";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			divSection2_Internalname = "SECTION2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavCtlusrtpologin_Internalname = "CTLUSRTPOLOGIN";
			lblTxbgoogle_Internalname = "TXBGOOGLE";
			divGooglesection_Internalname = "GOOGLESECTION";
			tblTable1_Internalname = "TABLE1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCtlusrnome_Internalname = "CTLUSRNOME";
			lblTextblockusrsenha2_Internalname = "TEXTBLOCKUSRSENHA2";
			edtavCtlusremail_Internalname = "CTLUSREMAIL";
			lblTxtajudausremail_Internalname = "TXTAJUDAUSREMAIL";
			lblTextblockusrsenha_Internalname = "TEXTBLOCKUSRSENHA";
			cellCellsenha1_Internalname = "CELLSENHA1";
			edtavUsrsenha_Internalname = "vUSRSENHA";
			lblTxtajudausrsenha_Internalname = "TXTAJUDAUSRSENHA";
			cellCellsenha2_Internalname = "CELLSENHA2";
			lblTextblockusrsenha3_Internalname = "TEXTBLOCKUSRSENHA3";
			cellCellconfirmasenha1_Internalname = "CELLCONFIRMASENHA1";
			edtavConfirmacaousrsenha_Internalname = "vCONFIRMACAOUSRSENHA";
			cellCellconfirmasenha2_Internalname = "CELLCONFIRMASENHA2";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavCtlusrativo_Internalname = "CTLUSRATIVO";
			lblTbtipousuario_Internalname = "TBTIPOUSUARIO";
			divGooglesection2_Internalname = "GOOGLESECTION2";
			cmbavCtlusrtipo_Internalname = "CTLUSRTIPO";
			tblTable3_Internalname = "TABLE3";
			lblTbchaveparceiro_Internalname = "TBCHAVEPARCEIRO";
			edtavCtlusrchaveparceiro_Internalname = "CTLUSRCHAVEPARCEIRO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			dynavPercodigo_Internalname = "vPERCODIGO";
			cmbavSalvou_Internalname = "vSALVOU";
			edtavOldusrchaveparceiro_Internalname = "vOLDUSRCHAVEPARCEIRO";
			cmbavOldusrtipo_Internalname = "vOLDUSRTIPO";
			tblTable2_Internalname = "TABLE2";
			imgavUsrssoretratoimage_Internalname = "vUSRSSORETRATOIMAGE";
			edtavUsrssoretrato_Internalname = "vUSRSSORETRATO";
			edtavOldusrssoretrato_Internalname = "vOLDUSRSSORETRATO";
			tbltbl73_Internalname = "TBL73";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			divSection8_Internalname = "SECTION8";
			cmbavSisobjgrupo_Internalname = "vSISOBJGRUPO";
			divDivgrupo_Internalname = "DIVGRUPO";
			chkavAcessoobjeto_Internalname = "vACESSOOBJETO";
			edtavSisobjdescricao_Internalname = "vSISOBJDESCRICAO";
			cmbavTipoacessoobjeto_Internalname = "vTIPOACESSOOBJETO";
			edtavSisobjnome_Internalname = "vSISOBJNOME";
			bttBtn_enter_Internalname = "BTN_ENTER";
			divSection1_Internalname = "SECTION1";
			divSection4_Internalname = "SECTION4";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divSection6_Internalname = "SECTION6";
			divSection7_Internalname = "SECTION7";
			Form.Internalname = "FORM";
			// Read by the wrapped branch of StartGridControl85 as the grid table's id and name.
			subGrdobjetos_Internalname = "GRDOBJETOS";
		}

		/// <summary>
		/// Always returns false, so the base page is told this form does not support
		/// single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
