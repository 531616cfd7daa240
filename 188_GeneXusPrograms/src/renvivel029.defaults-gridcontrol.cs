/*
 * Renders the start of the item grid Grid1 and assigns the internal control names used by the rest
 * of the page class. StartGridControl338 works in one of two ways, chosen by the container's
 * wrapped flag. When the flag is 1 it writes the opening div, the table and a six-column header
 * row straight to the response. Otherwise it loads grid-level settings and six column descriptors
 * into Grid1Container. init_default_properties sets every *_Internalname field, including
 * subGrid1_Internalname, which StartGridControl338 uses as the table id, so the names need to be
 * assigned before the grid is started.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Search;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens Grid1 in one of two ways. In wrapped mode it writes HTML now. In any other mode it
		/// only records the grid's properties on Grid1Container and writes nothing to the response
		/// here. In both modes GridName is set to "Grid1", so later code can read that property
		/// whichever branch ran.
		/// </summary>
		protected void StartGridControl338( )
		{
			// Only a wrapped value of exactly 1 selects the HTML path. Every other value,
			// including 0, falls to the branch that fills the container.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				// The data-gxgridid value 338 is the same number as in this method's name. Neither
				// this div nor the table opened below is closed in this method; only the header
				// row is closed.
				context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS"+"\" data-gxgridid=\"338\">") ;
				// The style string is reset before it is built, so no text from an earlier use of
				// the shared field carries into this table. LTrimStr(100, 10, 0) yields "100", so
				// the result is " width: 100%;".
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// subGrid1_Internalname is passed as both the id and the name of the table. The 1
				// and 2 here are the same figures that the other branch sends as Cellpadding and
				// Cellspacing, so both paths describe the same table.
				GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Chooses the CSS class for the title cells from subGrid1_Backcolorstyle. With 0
				// there is no title background and the class becomes Class + "Title". With 1 the
				// title background copies the all-rows colour and the class becomes Class +
				// "UniformTitle". Any other value keeps a title background and uses Class +
				// "Title". For example, Class "Grid" with style 1 gives "GridUniformTitle".
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Titlebackstyle = 0;
					// When subGrid1_Class is empty, subGrid1_Linesclass is not assigned on any
					// branch. The header cells then use whatever value that field already held.
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Title";
					}
				}
				else
				{
					subGrid1_Titlebackstyle = 1;
					if ( subGrid1_Backcolorstyle == 1 )
					{
						// Only style 1 copies subGrid1_Allbackcolor into the title colour. For
						// other non-zero styles the title colour keeps its current value.
						subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
				}
				// Writes six header cells in the same order as the six columns built in the other
				// branch: two 17px cells with empty captions, then the name, quantity, unit value
				// and item total. LTrimStr(17, 4, 0) yields "17", which gives width=17px.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				// An empty caption still produces a th element, so the header keeps one cell per
				// column even where a column has no title.
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// At 570px the name column is the widest. It is aligned "start", as are the two
				// leading narrow cells.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				context.SendWebValue( "Nombre") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The three numeric columns, quantity, unit value and item total, are aligned
				// "end" instead. Their widths are 164, 157 and 164 pixels.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 164, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				context.SendWebValue( "Cantidad") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 157, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				context.SendWebValue( "Valor Unitario") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 164, 4, 0)+"px"+" class=\""+subGrid1_Linesclass+"\""+"  style=\"\""+" >") ;
				context.SendWebValue( "Valor total del Ítem") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This line closes only the header row. The table and the outer div are still open
				// when the method returns.
				context.WriteHtmlTextNl( "</tr>") ;
				Grid1Container.AddObjectProperty("GridName", "Grid1");
			}
			else
			{
				// Non-wrapped mode: every setting is stored as a property on the container instead
				// of being written as markup. Numeric settings are first turned into strings with
				// NToC followed by LTrim.
				Grid1Container.AddObjectProperty("GridName", "Grid1");
				Grid1Container.AddObjectProperty("Header", subGrid1_Header);
				Grid1Container.AddObjectProperty("Class", "Grid tab_master");
				// NToC formats the number into a field of the given length, and LTrim removes the
				// leading padding. The values 1 and 2 therefore arrive as "1" and "2", not
				// space-filled strings.
				Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// The style is formatted with length 1, so it is sent as a single digit. The same
				// value also selects the title class in the wrapped branch.
				Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
				// The width is sent as a plain number formatted to nine digits, unlike the "100%"
				// style string used in wrapped mode.
				Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
				// The component context is sent as an empty string, and InMasterPage as the
				// literal text "false", not a boolean.
				Grid1Container.AddObjectProperty("CmpContext", "");
				Grid1Container.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn created for the current Ajax mode. It is
				// added to the container with AddColumnProperties in the same order as the header
				// cells, so a column's position matches its caption.
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// Of the six columns, only the first three carry a Value. It is passed through
				// GXUtil.ValueEncode before it is stored.
				Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV92Alterar));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV93Excluir));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
				// The second column is the only one that sends a Jsonclick property. RTrim drops
				// trailing blanks from edtavExcluir_Jsonclick first.
				Grid1Column.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavExcluir_Jsonclick));
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV94AuxCFEIteNome));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAuxcfeitenome_Enabled), 5, 0, ".", "")));
				Grid1Container.AddColumnProperties(Grid1Column);
				// The quantity, unit value and item total columns send only their Enabled flag. No
				// Value is set for them here.
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeitequantidade1_Enabled), 5, 0, ".", "")));
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeitevalunitario1_Enabled), 5, 0, ".", "")));
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeitevalitem1_Enabled), 5, 0, ".", "")));
				Grid1Container.AddColumnProperties(Grid1Column);
				// Selection, hover and collapse settings are sent with fixed lengths. The index
				// takes up to 4 digits, the two colours up to 9, and each on/off flag a single
				// digit.
				Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
				Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
				Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
				Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
				Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
				Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
				Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns fixed names to the label, div, table, cell, edit, combo, radio, checkbox and
		/// button fields and to the form and the grid. No other field is set here and no markup is
		/// written. Each assignment overwrites the field, so calling the method again gives the
		/// same values.
		/// </summary>
		protected void init_default_properties( )
		{
			// The assignments follow the page layout from top to bottom: message and wizard steps,
			// document data, parties, items and grid, export, totals, and finally the script
			// labels and buttons.
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtcabecalho_Internalname = "TXTCABECALHO";
			divSection4_Internalname = "SECTION4";
			lblWizardpasso1_Internalname = "WIZARDPASSO1";
			lblWizardpasso2_Internalname = "WIZARDPASSO2";
			lblWizardpasso3_Internalname = "WIZARDPASSO3";
			lblWizardpasso4_Internalname = "WIZARDPASSO4";
			lblWizardpasso5_Internalname = "WIZARDPASSO5";
			divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
			lblTxtmensagemrcp_Internalname = "TXTMENSAGEMRCP";
			lblTxttipo_Internalname = "TXTTIPO";
			divDivtipo_Internalname = "DIVTIPO";
			// Input fields get names that start with a lower-case v followed by upper-case text,
			// such as "vCFETIPO". Labels, divs and tables get the upper-case text alone.
			edtavCfetipo_Internalname = "vCFETIPO";
			lblTxtcfeserie2_Internalname = "TXTCFESERIE2";
			divDivserie_Internalname = "DIVSERIE";
			edtavCfeserie_Internalname = "vCFESERIE";
			lblTxtcfenumero2_Internalname = "TXTCFENUMERO2";
			divDivnumero_Internalname = "DIVNUMERO";
			edtavCfenumero_Internalname = "vCFENUMERO";
			lblTextblock_Internalname = "TEXTBLOCK";
			divDivautomatico_Internalname = "DIVAUTOMATICO";
			lblTxbeditar_Internalname = "TXBEDITAR";
			tblTblcfenumeroserie_Internalname = "TBLCFENUMEROSERIE";
			lblTxbreferencias_Internalname = "TXBREFERENCIAS";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			radavCfeanulacao_Internalname = "vCFEANULACAO";
			lblTxbajudaanulacao_Internalname = "TXBAJUDAANULACAO";
			tblTable11_Internalname = "TABLE11";
			tblTblanulacao_Internalname = "TBLANULACAO";
			lblTxtdtaemi_Internalname = "TXTDTAEMI";
			edtavCfedatemiss_Internalname = "vCFEDATEMISS";
			divBlocodtaemi_Internalname = "BLOCODTAEMI";
			lblTxtfechavalor_Internalname = "TXTFECHAVALOR";
			edtavCfefechavalor_Internalname = "vCFEFECHAVALOR";
			lblTxtajudafvalor_Internalname = "TXTAJUDAFVALOR";
			divBlocofechavalor_Internalname = "BLOCOFECHAVALOR";
			lblTxttipoperacao_Internalname = "TXTTIPOPERACAO";
			divDivtipoperacao_Internalname = "DIVTIPOPERACAO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavCfetpooperacion_Internalname = "vCFETPOOPERACION";
			lblTxtajudatpooperacion_Internalname = "TXTAJUDATPOOPERACION";
			cellCelltpoperacion_Internalname = "CELLTPOPERACION";
			cmbavCfecobranzapropia_Internalname = "vCFECOBRANZAPROPIA";
			lblTxbajudacobpropia_Internalname = "TXBAJUDACOBPROPIA";
			tblTbltipoperacao_Internalname = "TBLTIPOPERACAO";
			lblTxbreferenciarcfe_Internalname = "TXBREFERENCIARCFE";
			divDivreferenciarcfe_Internalname = "DIVREFERENCIARCFE";
			// Checkbox fields use the same v-prefixed form as the edit and combo fields.
			chkavIsomitircamposremito_Internalname = "vISOMITIRCAMPOSREMITO";
			divDivomitircamposremito_Internalname = "DIVOMITIRCAMPOSREMITO";
			tblTable9_Internalname = "TABLE9";
			lblTxbformatoimpresion_Internalname = "TXBFORMATOIMPRESION";
			cmbavCfeimpformato_Internalname = "vCFEIMPFORMATO";
			lblTxbivaaldia_Internalname = "TXBIVAALDIA";
			cmbavCfeivaaldia_Internalname = "vCFEIVAALDIA";
			tblTable6_Internalname = "TABLE6";
			lblTxbctrlsecreto_Internalname = "TXBCTRLSECRETO";
			divDivboxsecpro_Internalname = "DIVBOXSECPRO";
			lblTxtajudasecreto_Internalname = "TXTAJUDASECRETO";
			tblTblsec_Internalname = "TBLSEC";
			radavCfesecretoprofesional_Internalname = "vCFESECRETOPROFESIONAL";
			divDivtgl_Internalname = "DIVTGL";
			tblTblsecretoprof_Internalname = "TBLSECRETOPROF";
			divBoxtogle_Internalname = "BOXTOGLE";
			lblTxttitulomnd_Internalname = "TXTTITULOMND";
			divBlocotitulomnd_Internalname = "BLOCOTITULOMND";
			chkavCfemndencriptar_Internalname = "vCFEMNDENCRIPTAR";
			lblTxtajudamnd_Internalname = "TXTAJUDAMND";
			// Cell fields such as this one get their own names, separate from the table name
			// assigned a few lines below.
			cellTdenviarmandante_Internalname = "TDENVIARMANDANTE";
			lblTxtmandante_Internalname = "TXTMANDANTE";
			edtavCfemndrazsocial_Internalname = "vCFEMNDRAZSOCIAL";
			lblTxbjavascriptfixomandante_Internalname = "TXBJAVASCRIPTFIXOMANDANTE";
			divSctmndrazsocial_Internalname = "SCTMNDRAZSOCIAL";
			chkavEditavelmnd_Internalname = "vEDITAVELMND";
			lblTxbeditmnd_Internalname = "TXBEDITMND";
			divScticoneeditmnd_Internalname = "SCTICONEEDITMND";
			bttBtnnovomandante_Internalname = "BTNNOVOMANDANTE";
			divDivbtnnovomandante_Internalname = "DIVBTNNOVOMANDANTE";
			tblTblmandante_Internalname = "TBLMANDANTE";
			divDivlinhamandantereceptor_Internalname = "DIVLINHAMANDANTERECEPTOR";
			lblTxttitulorcp2_Internalname = "TXTTITULORCP2";
			divBlocotitulorcp2_Internalname = "BLOCOTITULORCP2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
			lblTxbjavascriptfixo_Internalname = "TXBJAVASCRIPTFIXO";
			chkavEditavelrcp_Internalname = "vEDITAVELRCP";
			// Several edit, checkbox and label fields are named between the receiver's name field
			// and its surrounding div.
			edtavCaditecodigo_Internalname = "vCADITECODIGO";
			divSctrcprazsocial_Internalname = "SCTRCPRAZSOCIAL";
			lblTxbajudareceboleta_Internalname = "TXBAJUDARECEBOLETA";
			lblTxbeditrcp_Internalname = "TXBEDITRCP";
			divScticoneeditrcp_Internalname = "SCTICONEEDITRCP";
			bttBtnnovorecebedor_Internalname = "BTNNOVORECEBEDOR";
			divSection6_Internalname = "SECTION6";
			tblTblreceptor_Internalname = "TBLRECEPTOR";
			divDivlinhareceptoritens_Internalname = "DIVLINHARECEPTORITENS";
			lblTxtcabecalho22_Internalname = "TXTCABECALHO22";
			divItens_Internalname = "ITENS";
			lblTxtcabecalho3_Internalname = "TXTCABECALHO3";
			// This block covers the single item entry: name, unit, quantity, unit value, billing
			// indicator, taxes, discount and surcharge, then the computed item value with its
			// calculate button.
			edtavCfeitenome_Internalname = "vCFEITENOME";
			lblTxbjavascriptfixo2_Internalname = "TXBJAVASCRIPTFIXO2";
			chkavEditavelitem_Internalname = "vEDITAVELITEM";
			lblTxbedititem_Internalname = "TXBEDITITEM";
			divScticoneedititem_Internalname = "SCTICONEEDITITEM";
			bttBtnnovoitem_Internalname = "BTNNOVOITEM";
			divSection7_Internalname = "SECTION7";
			edtavIndexof_Internalname = "vINDEXOF";
			lblTxbiteunimedida_Internalname = "TXBITEUNIMEDIDA";
			edtavCfeiteunimedida_Internalname = "vCFEITEUNIMEDIDA";
			divSection8_Internalname = "SECTION8";
			lblTxbitequantidade_Internalname = "TXBITEQUANTIDADE";
			edtavCfeitequantidade_Internalname = "vCFEITEQUANTIDADE";
			divSection9_Internalname = "SECTION9";
			lblTxtcabecalho5_Internalname = "TXTCABECALHO5";
			edtavCfeitevalunitario_Internalname = "vCFEITEVALUNITARIO";
			divSection10_Internalname = "SECTION10";
			lblTxtcaditeindfaturacao_Internalname = "TXTCADITEINDFATURACAO";
			cmbavCfeiteindfaturacao_Internalname = "vCFEITEINDFATURACAO";
			divDivindfaturacao_Internalname = "DIVINDFATURACAO";
			lblTxtouttaxa_Internalname = "TXTOUTTAXA";
			edtavCfeiteouttaxa_Internalname = "vCFEITEOUTTAXA";
			divSection11_Internalname = "SECTION11";
			divSection12_Internalname = "SECTION12";
			lblTxtcabecalho6_Internalname = "TXTCABECALHO6";
			edtavCfeitepercdesconto_Internalname = "vCFEITEPERCDESCONTO";
			divSection13_Internalname = "SECTION13";
			lblTxtcabecalho7_Internalname = "TXTCABECALHO7";
			edtavCfeitevaldesconto_Internalname = "vCFEITEVALDESCONTO";
			divSection14_Internalname = "SECTION14";
			lblTxbitepercadicional_Internalname = "TXBITEPERCADICIONAL";
			edtavCfeitepercadicional_Internalname = "vCFEITEPERCADICIONAL";
			divSection15_Internalname = "SECTION15";
			lblTxbitevaladicional_Internalname = "TXBITEVALADICIONAL";
			edtavCfeitevaladicional_Internalname = "vCFEITEVALADICIONAL";
			divSection16_Internalname = "SECTION16";
			lblTxbiteimesi_Internalname = "TXBITEIMESI";
			edtavCfeiteimesi_Internalname = "vCFEITEIMESI";
			lblTxtncmitem_Internalname = "TXTNCMITEM";
			edtavCfeitencm_Internalname = "vCFEITENCM";
			lblTxtcfeitevalitem_Internalname = "TXTCFEITEVALITEM";
			edtavCfeitevalitem_Internalname = "vCFEITEVALITEM";
			divSection17_Internalname = "SECTION17";
			bttBtncalcvalitem_Internalname = "BTNCALCVALITEM";
			divBtncalcular_Internalname = "BTNCALCULAR";
			divSection18_Internalname = "SECTION18";
			lblTxbitedescricao_Internalname = "TXBITEDESCRICAO";
			chkavEditavelitedsc_Internalname = "vEDITAVELITEDSC";
			edtavCfeitedescricao_Internalname = "vCFEITEDESCRICAO";
			divSctitedesc_Internalname = "SCTITEDESC";
			lblTxbedititemdsc_Internalname = "TXBEDITITEMDSC";
			divScticoneedititemdsc_Internalname = "SCTICONEEDITITEMDSC";
			tblTblitedescricao_Internalname = "TBLITEDESCRICAO";
			divSctitedescricao_Internalname = "SCTITEDESCRICAO";
			lblTxbcodiitem_Internalname = "TXBCODIITEM";
			lblTxbsubdescitem_Internalname = "TXBSUBDESCITEM";
			lblTxbsubadicitem_Internalname = "TXBSUBADICITEM";
			lblTxbretitem_Internalname = "TXBRETITEM";
			lblTxbpercitem_Internalname = "TXBPERCITEM";
			lblTxbcreditofiscalitem_Internalname = "TXBCREDITOFISCALITEM";
			divSection1_Internalname = "SECTION1";
			divSubtabelas_item_Internalname = "SUBTABELAS_ITEM";
			divSection19_Internalname = "SECTION19";
			divSubtabelas_item_pai_Internalname = "SUBTABELAS_ITEM_PAI";
			bttBtnadicionaritem_Internalname = "BTNADICIONARITEM";
			cmbavCfeiteageresponsavel_Internalname = "vCFEITEAGERESPONSAVEL";
			lblTxtmensagemitem_Internalname = "TXTMENSAGEMITEM";
			// The decimals field is named here, along with the add-item button and the item
			// message, just before the block that holds the add-item button.
			edtavCfeiteqtddecimais_Internalname = "vCFEITEQTDDECIMAIS";
			divSctbtnadicionaritem_Internalname = "SCTBTNADICIONARITEM";
			tblTable7_Internalname = "TABLE7";
			divTotal_grid_Internalname = "TOTAL_GRID";
			// These six names belong to the grid columns built in StartGridControl338. The first
			// three use the v form. The last three end in 1 and have no v, which keeps them
			// distinct from the item entry fields "vCFEITEQUANTIDADE", "vCFEITEVALUNITARIO" and
			// "vCFEITEVALITEM".
			edtavAlterar_Internalname = "vALTERAR";
			edtavExcluir_Internalname = "vEXCLUIR";
			edtavAuxcfeitenome_Internalname = "vAUXCFEITENOME";
			edtavCtlcfeitequantidade1_Internalname = "CTLCFEITEQUANTIDADE1";
			edtavCtlcfeitevalunitario1_Internalname = "CTLCFEITEVALUNITARIO1";
			edtavCtlcfeitevalitem1_Internalname = "CTLCFEITEVALITEM1";
			divSection20_Internalname = "SECTION20";
			// These are the names for the export block: sale clause, sale mode and transport, each
			// with its label and enclosing cell or table.
			lblTxtexportacion_Internalname = "TXTEXPORTACION";
			divExportacion_Internalname = "EXPORTACION";
			lblTxtcfeexpclaventa_Internalname = "TXTCFEEXPCLAVENTA";
			cmbavCfeexpclaventa_Internalname = "vCFEEXPCLAVENTA";
			lblTxtajudaexpclaventa_Internalname = "TXTAJUDAEXPCLAVENTA";
			tblTable5_Internalname = "TABLE5";
			cellCellexpincoterm_Internalname = "CELLEXPINCOTERM";
			lblTxtcfeexpmodventa_Internalname = "TXTCFEEXPMODVENTA";
			cmbavCfeexpmodventa_Internalname = "vCFEEXPMODVENTA";
			lblTxtcfeexpviatransporte_Internalname = "TXTCFEEXPVIATRANSPORTE";
			cmbavCfeexpviatransporte_Internalname = "vCFEEXPVIATRANSPORTE";
			cellCellexpviatransporte_Internalname = "CELLEXPVIATRANSPORTE";
			tblTblexportacion_Internalname = "TBLEXPORTACION";
			divSection21_Internalname = "SECTION21";
			lblTxtcabecalho99_Internalname = "TXTCABECALHO99";
			// This starts the totals block: currency and exchange rate, gross amount, purchase id,
			// transfer and third-party options, and the owner fields with their edit and new
			// buttons.
			divTotais_Internalname = "TOTAIS";
			lblTxblbltipmoeda_Internalname = "TXBLBLTIPMOEDA";
			cmbavCfetottipmoeda_Internalname = "vCFETOTTIPMOEDA";
			lblTxbtottipcambio_Internalname = "TXBTOTTIPCAMBIO";
			lblDatacotacao_Internalname = "DATACOTACAO";
			edtavCfetottipcambio_Internalname = "vCFETOTTIPCAMBIO";
			lblTxbeditarcotacao_Internalname = "TXBEDITARCOTACAO";
			cellCellmoneda_Internalname = "CELLMONEDA";
			lblTxbmntbruto_Internalname = "TXBMNTBRUTO";
			cmbavCfemntbruto_Internalname = "vCFEMNTBRUTO";
			lblTxbimesi_Internalname = "TXBIMESI";
			edtavImesi_Internalname = "vIMESI";
			lblTxbidcompra_Internalname = "TXBIDCOMPRA";
			edtavCfeidcompra_Internalname = "vCFEIDCOMPRA";
			lblTxbajudanridentcompra_Internalname = "TXBAJUDANRIDENTCOMPRA";
			lblTxbtiptranslado_Internalname = "TXBTIPTRANSLADO";
			lblTxbpagotercero_Internalname = "TXBPAGOTERCERO";
			lblTbindcomprame_Internalname = "TBINDCOMPRAME";
			cmbavCfetiptranslado_Internalname = "vCFETIPTRANSLADO";
			cmbavCfepagocuentaterceros_Internalname = "vCFEPAGOCUENTATERCEROS";
			cmbavCfeindcomprame_Internalname = "vCFEINDCOMPRAME";
			lblTxbmercterceiro_Internalname = "TXBMERCTERCEIRO";
			cmbavCfemrcterceiros_Internalname = "vCFEMRCTERCEIROS";
			tblTblcfemercterc_Internalname = "TBLCFEMERCTERC";
			lblTxbrazaoprop_Internalname = "TXBRAZAOPROP";
			edtavCfeprmrznsoc_Internalname = "vCFEPRMRZNSOC";
			lblTxbjavascriptfixoprop_Internalname = "TXBJAVASCRIPTFIXOPROP";
			chkavIspropeditavel_Internalname = "vISPROPEDITAVEL";
			divSecrznproprietario_Internalname = "SECRZNPROPRIETARIO";
			lblTxbevtprmrznsocialclick_Internalname = "TXBEVTPRMRZNSOCIALCLICK";
			lblTxbeditprop_Internalname = "TXBEDITPROP";
			divScticoneeditprop_Internalname = "SCTICONEEDITPROP";
			bttBtnnovoproprietario_Internalname = "BTNNOVOPROPRIETARIO";
			tblTblproprietario_Internalname = "TBLPROPRIETARIO";
			tblTable8_Internalname = "TABLE8";
			// The subtotal, retention, discount, surcharge, additional information and addenda
			// labels each get their own name, next to a numbered section div.
			lblTxbsubtot_Internalname = "TXBSUBTOT";
			divSection22_Internalname = "SECTION22";
			lblTxbretperc_Internalname = "TXBRETPERC";
			divSection2_Internalname = "SECTION2";
			lblTxbsubdesc_Internalname = "TXBSUBDESC";
			divSection23_Internalname = "SECTION23";
			lblTxbsubadic_Internalname = "TXBSUBADIC";
			divSection24_Internalname = "SECTION24";
			lblTxbinfadccfe_Internalname = "TXBINFADCCFE";
			divSection5_Internalname = "SECTION5";
			divSection3_Internalname = "SECTION3";
			lblTxbadenda_Internalname = "TXBADENDA";
			divSection25_Internalname = "SECTION25";
			tblTable4_Internalname = "TABLE4";
			divSection26_Internalname = "SECTION26";
			bttButton5_Internalname = "BUTTON5";
			divSection27_Internalname = "SECTION27";
			lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
			tblTable3_Internalname = "TABLE3";
			divSctemitiritem_Internalname = "SCTEMITIRITEM";
			tblTable1_Internalname = "TABLE1";
			divScttudopagina_Internalname = "SCTTUDOPAGINA";
			tblTable2_Internalname = "TABLE2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divSection28_Internalname = "SECTION28";
			// These label names hold HTML and JavaScript outputs. One of them shares its text
			// "TOTAL_GRID" part with the div named "TOTAL_GRID" above, but the two ids differ.
			lblTxbhtmltotalgrid_Internalname = "TXBHTMLTOTALGRID";
			lblTxbjavascriptdinamico_Internalname = "TXBJAVASCRIPTDINAMICO";
			lblTxbjsanchors_Internalname = "TXBJSANCHORS";
			lblTxbjavascript_Internalname = "TXBJAVASCRIPT";
			// Several type checkboxes and two combos are named here, followed by the table named
			// "TBLINVISIBLE".
			chkavIseticket_Internalname = "vISETICKET";
			chkavIsefactura_Internalname = "vISEFACTURA";
			chkavIseremito_Internalname = "vISEREMITO";
			chkavIseresguardo_Internalname = "vISERESGUARDO";
			cmbavParformatov21_Internalname = "vPARFORMATOV21";
			cmbavCfeacimaui_Internalname = "vCFEACIMAUI";
			tblTblinvisible_Internalname = "TBLINVISIBLE";
			bttValidaitem_Internalname = "VALIDAITEM";
			// These button names match the names of the input fields they relate to, without the
			// leading v. For example, "CFEITEQUANTIDADE" here and "vCFEITEQUANTIDADE" on the item
			// quantity field stay separate ids.
			bttCfeitequantidade_Internalname = "CFEITEQUANTIDADE";
			bttCfeitevalunitario_Internalname = "CFEITEVALUNITARIO";
			bttCfeitepercdesconto_Internalname = "CFEITEPERCDESCONTO";
			bttCfeitevaldesconto_Internalname = "CFEITEVALDESCONTO";
			bttCfeitepercadicional_Internalname = "CFEITEPERCADICIONAL";
			bttCfeitevaladicional_Internalname = "CFEITEVALADICIONAL";
			bttCfeiteimesi_Internalname = "CFEITEIMESI";
			bttCfemndrazsocial_Internalname = "CFEMNDRAZSOCIAL";
			bttCfercprazsocial_Internalname = "CFERCPRAZSOCIAL";
			bttCfeprmrznsoc_Internalname = "CFEPRMRZNSOC";
			bttCfemrcterceiros_Internalname = "CFEMRCTERCEIROS";
			bttCfesecretoprofesional_Internalname = "CFESECRETOPROFESIONAL";
			bttCfeexpclaventa_Internalname = "CFEEXPCLAVENTA";
			bttCobranzapropria_Internalname = "COBRANZAPROPRIA";
			lblJs_Internalname = "JS";
			// The NEXT button and the currency script label are named together with the fields for
			// currency code and sale rate. Those two also use the v form.
			bttNext_Internalname = "NEXT";
			lblJsmoneda_Internalname = "JSMONEDA";
			bttBuscacotacaomoeda_Internalname = "BUSCACOTACAOMOEDA";
			edtavMdacodigo_Internalname = "vMDACODIGO";
			edtavMdabcucotventa_Internalname = "vMDABCUCOTVENTA";
			bttBtnfocusoutcotacao_Internalname = "BTNFOCUSOUTCOTACAO";
			lblJsreload_Internalname = "JSRELOAD";
			chkavFlagcotacao_Internalname = "vFLAGCOTACAO";
			// The form's name is stored on the Form object itself, not in a separate string field
			// like the others.
			Form.Internalname = "FORM";
			// "GRID1" becomes subGrid1_Internalname. StartGridControl338 passes it as both the
			// table id and the table name in wrapped mode.
			subGrid1_Internalname = "GRID1";
		}
	}
}
