/*
 * Renders and configures one data-entry web form. The form's "Gridcferefer" grid can be drawn in
 * two ways, and `initialize_properties` sets the form's starting state. It first selects the
 * "Blank" theme. It then calls `init_default_properties`, which gives every control field the id
 * string the page uses. Last, it fills in default captions, visibility, enabled flags and grid
 * settings. `StartGridControl216` reads several of those fields: `subGridcferefer_Internalname`,
 * the grid's class, visibility and back-colour style, and the Enabled flags of its cell controls.
 * Because the grid method depends on them, the names and defaults must be set before it draws the
 * grid. `IsSpaSupported` fixes a single yes/no answer for the base class.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.UI;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Diagnostics;
using GeneXus.Threading;
using Jayrock.Json;
namespace GeneXus.Programs
{
   public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region Grid setup
		/// <summary>
		/// Chooses between two outputs based on `GetWrapped()`. When it returns 1, the method
		/// writes the table opening and a header row of ten `&lt;th&gt;` cells straight into the
		/// response. Otherwise it writes no HTML and instead records the grid and its ten columns
		/// as properties on `GridcfereferContainer`. Either way the container ends up with a
		/// GridName, so later code can find the grid whichever path ran.
		/// </summary>
		protected void StartGridControl216( ) {
			if ( GridcfereferContainer.GetWrapped() == 1 )
			{
				// The grid id 216 in the data attribute is the same number as in this method's
				// name.
				context.WriteHtmlText( "<div id=\"GridcfereferContainerDivS\" data-gxgridid=\"216\">") ;
				// Builds the inline table style from scratch each call. A hidden grid gets
				// "display:none;" ahead of the fixed width. For example, with Visible 0 the result
				// is "display:none; width: 100%;", and with Visible 1 it is " width: 100%;".
				sStyleString = "";
				if ( subGridcferefer_Visible == 0 )
				{
					sStyleString += "display:none;" ;
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0)  + "%;";
				// The table's id and name are both the grid's internal name, which
				// `init_default_properties` sets to "GRIDCFEREFER". The arguments 1 and 2 match
				// the Cellpadding and Cellspacing values that the other branch records on the
				// container.
				GxWebStd.gx_table_start( context, subGridcferefer_Internalname, subGridcferefer_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr" ) ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the CSS class for the header cells from the back-colour style. Style 0
				// gives title back style 0 and a "Title" suffix. Style 1 also copies the all-rows
				// back colour into the title and uses an "UniformTitle" suffix. Any other value
				// gives title back style 1 with the plain "Title" suffix. If
				// `subGridcferefer_Class` is empty, `Linesclass` is left as it was. Example: class
				// "Grid tab_master" with style 1 gives "Grid tab_masterUniformTitle".
				if ( subGridcferefer_Backcolorstyle == 0 )
				{
					subGridcferefer_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridcferefer_Class) > 0 )
					{
						subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
					}
				}
				else
				{
					subGridcferefer_Titlebackstyle = 1;
					if ( subGridcferefer_Backcolorstyle == 1 )
					{
						subGridcferefer_Titlebackcolor = subGridcferefer_Allbackcolor;
						if ( StringUtil.Len( subGridcferefer_Class) > 0 )
						{
							subGridcferefer_Linesclass = subGridcferefer_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridcferefer_Class) > 0 )
						{
							subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
						}
					}
				}
				// The first column is 35px wide and has an empty heading. Every heading's width
				// goes through `LTrimStr`, so 35 is written as the plain text "35" followed by
				// "px".
				context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( 35, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The EmpCodigo column is right-aligned ("end") and hidden with display:none. Its
				// cell is still emitted so the ten header cells stay lined up with the ten
				// columns.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 80, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "EmpCodigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 476, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 29, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 59, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Receptor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 80, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Estado is the only visible column aligned "end". The other visible data columns
				// are aligned "start".
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 168, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 164, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
				context.SendWebValue( "Total") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Motivo is the second hidden column, after EmpCodigo. Both hidden columns still
				// count toward the ten headers.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "Motivo (opcional)") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
			}
			else
			{
				// This branch sends no HTML. The grid's look and behaviour are handed over as
				// named container properties instead.
				GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
				GridcfereferContainer.AddObjectProperty("Header", subGridcferefer_Header);
				GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
				// Each numeric setting is formatted by `NToC` to a fixed length with no decimals,
				// and `LTrim` then removes the leading padding. For example, 1 with length 4
				// becomes the string "1".
				GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("CmpContext", "");
				GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
				// Columns are added in the same order as the ten headers above. The first column
				// and the ninth (Total) get no Enabled property. The other eight take their
				// Enabled value from their cell control, and `initialize_properties` sets each of
				// those to 0.
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcodigo1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfetipo1.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeserie_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfenumero1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfercprazsocial1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfedatemiss1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfestatus1.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmotivo_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				// Selection, hover and collapse behaviour is passed on as formatted numbers.
				// `initialize_properties` sets Allowselection and Allowcollapsing to 0, but it
				// does not set the selected index or any colour field shown here.
				GridcfereferContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectedindex), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowselection), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectioncolor), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowhovering), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Hoveringcolor), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowcollapsing), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Collapsed), 1, 0, ".", "")));
			}
		}
		#endregion

		#region Design Time
		/// <summary>
		/// Gives every control field the upper-case id string that rendering and the grid code use
		/// as that element's internal name. `initialize_properties` calls it after choosing the
		/// theme and before assigning any default.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtcabecalho_Internalname = "TXTCABECALHO";
			edtavEtapa_Internalname = "vETAPA";
			lblWizardpasso1_Internalname = "WIZARDPASSO1";
			lblWizardpasso2_Internalname = "WIZARDPASSO2";
			lblWizardpasso3_Internalname = "WIZARDPASSO3";
			lblWizardpasso4_Internalname = "WIZARDPASSO4";
			lblWizardpasso5_Internalname = "WIZARDPASSO5";
			divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
			lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
			bttBtnefactura_Internalname = "BTNEFACTURA";
			bttButton2_Internalname = "BUTTON2";
			bttBtneticket_Internalname = "BTNETICKET";
			bttButton4_Internalname = "BUTTON4";
			bttBtneboleta_Internalname = "BTNEBOLETA";
			bttButton13_Internalname = "BUTTON13";
			bttButton5_Internalname = "BUTTON5";
			bttButton6_Internalname = "BUTTON6";
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton11_Internalname = "BUTTON11";
			bttButton12_Internalname = "BUTTON12";
			bttButton15_Internalname = "BUTTON15";
			bttButton21_Internalname = "BUTTON21";
			bttButton20_Internalname = "BUTTON20";
			bttButton22_Internalname = "BUTTON22";
			bttBtneremito_Internalname = "BTNEREMITO";
			bttButton14_Internalname = "BUTTON14";
			bttBtneresguardo_Internalname = "BTNERESGUARDO";
			bttButton16_Internalname = "BUTTON16";
			bttBtnefacturaexp_Internalname = "BTNEFACTURAEXP";
			bttBtnefacturaexpcnt_Internalname = "BTNEFACTURAEXPCNT";
			bttBtnncefacturaexp_Internalname = "BTNNCEFACTURAEXP";
			bttBtnncefacturaexpcnt_Internalname = "BTNNCEFACTURAEXPCNT";
			bttBtnndefacturaexp_Internalname = "BTNNDEFACTURAEXP";
			bttBtnndefacturaexpcnt_Internalname = "BTNNDEFACTURAEXPCNT";
			bttBtneremitoexp_Internalname = "BTNEREMITOEXP";
			bttBtneremitoexpcnt_Internalname = "BTNEREMITOEXPCNT";
			bttBtnefacturactaaj_Internalname = "BTNEFACTURACTAAJ";
			bttBtnefacturactaajcnt_Internalname = "BTNEFACTURACTAAJCNT";
			bttBtnncefacturactaaj_Internalname = "BTNNCEFACTURACTAAJ";
			bttBtnncefacturactaajcnt_Internalname = "BTNNCEFACTURACTAAJCNT";
			bttBtnndefacturactaaj_Internalname = "BTNNDEFACTURACTAAJ";
			bttBtnndefacturactaajcnt_Internalname = "BTNNDEFACTURACTAAJCNT";
			bttBtneticketctaaj_Internalname = "BTNETICKETCTAAJ";
			bttBtneticketctaajcnt_Internalname = "BTNETICKETCTAAJCNT";
			bttBtnnceticketctaaj_Internalname = "BTNNCETICKETCTAAJ";
			bttBtnnceticketctaajcnt_Internalname = "BTNNCETICKETCTAAJCNT";
			bttBtnndeticketctaaj_Internalname = "BTNNDETICKETCTAAJ";
			bttBtnndeticketctaajcnt_Internalname = "BTNNDETICKETCTAAJCNT";
			bttBtnenviomanual_Internalname = "BTNENVIOMANUAL";
			tblTblcfetipo2_Internalname = "TBLCFETIPO2";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			// The top-level type combo and the grid's type combo get different names, "CTLCFETIPO"
			// and "CTLCFETIPO1", so the two can be told apart.
			cmbavCtlcfetipo_Internalname = "CTLCFETIPO";
			tblTablesdtsaida1_Internalname = "TABLESDTSAIDA1";
			edtavRetornoindglobal_Internalname = "vRETORNOINDGLOBAL";
			lblTxbjstopo_Internalname = "TXBJSTOPO";
			tblTblcfetipo_Internalname = "TBLCFETIPO";
			lblTxtcabecalho3_Internalname = "TXTCABECALHO3";
			lblTxbtipocfe_Internalname = "TXBTIPOCFE";
			cmbavCfetipo_Internalname = "vCFETIPO";
			edtavPempcodigo_Internalname = "vPEMPCODIGO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavCfeserie_Internalname = "vCFESERIE";
			edtavPcfeserie_Internalname = "vPCFESERIE";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavStatuscfe_Internalname = "vSTATUSCFE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavCfenumero_Internalname = "vCFENUMERO";
			edtavPcfenumero_Internalname = "vPCFENUMERO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavFiltrodata_Internalname = "vFILTRODATA";
			lblCt_dataini_Internalname = "CT_DATAINI";
			edtavDataini_Internalname = "vDATAINI";
			lblCt_datafim_Internalname = "CT_DATAFIM";
			edtavDatafim_Internalname = "vDATAFIM";
			tblTblfildatas_Internalname = "TBLFILDATAS";
			tblTable4_Internalname = "TABLE4";
			bttButton17_Internalname = "BUTTON17";
			cmbavPcfetipo_Internalname = "vPCFETIPO";
			divSection2_Internalname = "SECTION2";
			bttButton18_Internalname = "BUTTON18";
			divSection3_Internalname = "SECTION3";
			tblTable5_Internalname = "TABLE5";
			// This block holds the internal names of the grid's cell controls: a checkbox followed
			// by the nine value fields. Their `_Enabled` flags feed the column properties in
			// `StartGridControl216`.
			chkavCtlselecionado1_Internalname = "CTLSELECIONADO1";
			edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1";
			cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1";
			edtavCtlcfeserie_Internalname = "CTLCFESERIE";
			edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1";
			edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1";
			edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1";
			cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1";
			edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1";
			edtavCtlmotivo_Internalname = "CTLMOTIVO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavMostrando1_Internalname = "vMOSTRANDO1";
			edtavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable7_Internalname = "TABLE7";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable8_Internalname = "TABLE8";
			divSection1_Internalname = "SECTION1";
			tblTable9_Internalname = "TABLE9";
			divPaginacao_Internalname = "PAGINACAO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			cmbavImportarreferenciar_Internalname = "vIMPORTARREFERENCIAR";
			bttButton19_Internalname = "BUTTON19";
			edtavHashcfe_Internalname = "vHASHCFE";
			lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
			tblTable10_Internalname = "TABLE10";
			tblTblcferefer_Internalname = "TBLCFEREFER";
			lblTxtcabecalho4_Internalname = "TXTCABECALHO4";
			divSection5_Internalname = "SECTION5";
			lblTextcae_Internalname = "TEXTCAE";
			cmbavCaesopcoes_Internalname = "vCAESOPCOES";
			lblTxtajudaresolucion_Internalname = "TXTAJUDARESOLUCION";
			bttButton23_Internalname = "BUTTON23";
			tblTblcfecae_Internalname = "TBLCFECAE";
			tblTable3_Internalname = "TABLE3";
			tblTable2_Internalname = "TABLE2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			// `StartGridControl216` passes this name to `gx_table_start` as the table's id and
			// name, so it must be set before the grid is drawn.
			subGridcferefer_Internalname = "GRIDCFEREFER";
		}

		/// <summary>
		/// Runs three steps in order: choose the theme, assign internal names, then overwrite
		/// fields with their starting values. Captions, visibility, enabled flags, pagination
		/// classes and grid settings set here are the values the form begins with.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is chosen before any name or default is assigned.
			context.SetDefaultTheme("Blank", false);
			// Names come first, so every default set below applies to a control whose id is
			// already known.
			init_default_properties( ) ;
			// Collapsing and row selection start switched off, and the grid header text starts
			// empty.
			subGridcferefer_Allowcollapsing = 0;
			subGridcferefer_Allowselection = 0;
			subGridcferefer_Header = "";
			// Every grid cell control starts with an empty Jsonclick and Enabled 0. The Enabled
			// values become the column "Enabled" properties when the grid is described to the
			// container. The two combo boxes keep their flag on the control object (`.Enabled`)
			// rather than in a separate field.
			edtavCtlmotivo_Jsonclick = "";
			edtavCtlmotivo_Enabled = 0;
			edtavCtlcfetotmntpagar1_Jsonclick = "";
			cmbavCtlcfestatus1_Jsonclick = "";
			cmbavCtlcfestatus1.Enabled = 0;
			edtavCtlcfedatemiss1_Jsonclick = "";
			edtavCtlcfedatemiss1_Enabled = 0;
			edtavCtlcfercprazsocial1_Jsonclick = "";
			edtavCtlcfercprazsocial1_Enabled = 0;
			edtavCtlcfenumero1_Jsonclick = "";
			edtavCtlcfenumero1_Enabled = 0;
			edtavCtlcfeserie_Jsonclick = "";
			edtavCtlcfeserie_Enabled = 0;
			cmbavCtlcfetipo1_Jsonclick = "";
			cmbavCtlcfetipo1.Enabled = 0;
			edtavCtlempcodigo1_Jsonclick = "";
			edtavCtlempcodigo1_Enabled = 0;
			// Grid class "Grid tab_master" together with back-colour style 0 (set further down)
			// makes the header cells use "Grid tab_masterTitle".
			subGridcferefer_Class = "Grid tab_master";
			bttBtnenviomanual_Visible = 1;
			// Every row class starts empty, so no extra CSS is applied to those rows at first.
			rowRow_ndeticketctaaj_Class = "";
			rowRow_nceticketctaaj_Class = "";
			rowRow_eticketctaaj_Class = "";
			rowRow_ndefacturactaaj_Class = "";
			rowRow_ncefacturactaaj_Class = "";
			rowRow_efacturactaaj_Class = "";
			rowRow_eremitoexportacao_Class = "";
			rowRow_ndefacturaexportacao_Class = "";
			rowRow_ncefacturaexportacao_Class = "";
			rowRow_efacturaexportacao_Class = "";
			rowRow_eresguardo_Class = "";
			rowRow_eremito_Class = "";
			rowRow_ndeboleta_Class = "";
			rowRow_nceboleta_Class = "";
			rowRow_ndeticket_Class = "";
			rowRow_nceticket_Class = "";
			rowRow_ndefactura_Class = "";
			rowRow_ncefactura_Class = "";
			rowRow_eboleta_Class = "";
			rowRow_eticket_Class = "";
			rowRow_efactura_Class = "";
			cmbavCtlcfetipo_Jsonclick = "";
			// Most filter inputs and panels start visible. Only their Jsonclick strings are
			// cleared here.
			edtavRetornoindglobal_Visible = 1;
			edtavDatafim_Jsonclick = "";
			edtavDataini_Jsonclick = "";
			cmbavFiltrodata_Jsonclick = "";
			cmbavPcfetipo_Jsonclick = "";
			cmbavPcfetipo.Visible = 1;
			edtavPcfenumero_Jsonclick = "";
			edtavPcfenumero_Visible = 1;
			edtavCfenumero_Jsonclick = "";
			cmbavStatuscfe_Jsonclick = "";
			edtavPcfeserie_Jsonclick = "";
			edtavPcfeserie_Visible = 1;
			edtavCfeserie_Jsonclick = "";
			edtavCfercprazsocial_Jsonclick = "";
			edtavPempcodigo_Jsonclick = "";
			edtavPempcodigo_Visible = 1;
			cmbavCfetipo_Jsonclick = "";
			lblTxbtipocfe_Visible = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Enabled = 1;
			edtavMostrando2_Jsonclick = "";
			edtavMostrando2_Enabled = 1;
			edtavMostrando1_Jsonclick = "";
			edtavMostrando1_Enabled = 1;
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four pagination buttons start enabled.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavHashcfe_Jsonclick = "";
			edtavHashcfe_Visible = 1;
			cmbavImportarreferenciar_Jsonclick = "";
			divPaginacao_Visible = 1;
			cmbavCaesopcoes_Jsonclick = "";
			edtavEtapa_Jsonclick = "";
			edtavEtapa_Visible = 1;
			cmbavCfetipo.Visible = 1;
			lblTxtajudaresolucion_Caption = "txtAjuda";
			// First and previous get the "paginacao_inativa" class, while next and last get
			// "paginacao_ativa". The buttons therefore start with different styles even though all
			// four are enabled.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			// Every main panel table starts visible.
			tblTblfildatas_Visible = 1;
			tblTblcfecae_Visible = 1;
			tblTblcfetipo_Visible = 1;
			tblTblcferefer_Visible = 1;
			lblTxtmensagem2_Caption = "";
			lblTxbjstopo_Caption = "TxbJSTopo";
			tblTblcfetipo2_Visible = 1;
			// Width 100 is the grid's Width property. In wrapped mode the table style uses a fixed
			// 100% instead. Back-colour style 0 sends header styling down the "Title" path of
			// `StartGridControl216` with title back style 0.
			subGridcferefer_Width = 100;
			subGridcferefer_Backcolorstyle = 0;
			tblTablesdtsaida1_Visible = 1;
			// The grid starts visible, so the wrapped table style has no display:none.
			subGridcferefer_Visible = 1;
			lblTxtmensagem_Caption = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The hex value 0xFFFFFF is 16777215 as an int, which is pure white in RGB.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Emitir CFE";
			// The grid's row setting starts at 10.
			subGridcferefer_Rows = 10;
		}

		/// <summary>
		/// Returns a constant false to the base class, so every instance of this form gives the
		/// same answer.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}
		#endregion
	}
}
