/*
 * Renders and configures the grid of a system-log page ("Logs del sistema") and sets the page's
 * startup control state. StartGridControl77 takes one of two paths, depending on whether the grid
 * container reports itself as wrapped. If wrapped, it writes an HTML table and header row straight
 * to the response. Otherwise it records grid and column settings on GrddadosContainer.
 * initialize_properties sets the theme, then calls init_default_properties to assign each
 * control's internal name. It then fills in the defaults that StartGridControl77 and the rest of
 * the page read, such as the grid class, back-colour style, width and read-only column flags.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Servers;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the grid header in one of two forms, both with the same eleven columns in the same
		/// order. Column index therefore matches between the HTML header row and the column list
		/// sent for client rendering.
		/// </summary>
		protected void StartGridControl77( )
		{
			// A wrapped value of 1 selects direct HTML output. Any other value sends only
			// container and column properties, so no header markup is written here.
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"77\">") ;
				sStyleString = "";
				// StringUtil.LTrimStr(100, 10, 0) gives "100", so the table style becomes " width:
				// 100%;", fixed here rather than taken from subGrddados_Width.
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the CSS class for the title cells. With style 0 and class "Grid
				// tab_master" the result is "Grid tab_masterTitle". Style 1 also copies the
				// all-rows back colour into the title and gives "Grid tab_masterUniformTitle".
				// When subGrddados_Class is empty, subGrddados_Linesclass is not assigned, so any
				// earlier value stays in place.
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
				// Headers whose style is "display:none;" are still written, keeping column
				// positions aligned with the data cells. This one, "Log Cfe Tipo" and the last
				// "Tipo" are hidden. The width renders as, for example, width=110px.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\""+" "+">") ;
				context.SendWebValue( "Sequencial do LOG") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"center"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(259), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Origen") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(129), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Fecha/Hora") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Only "Tipo de CFE" gets no fixed width; nowrap keeps its header text on one line
				// instead.
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Tipo de CFE") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(73), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\""+" "+">") ;
				context.SendWebValue( "Log Cfe Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"\""+" "+">") ;
				context.SendWebValue( "Objeto") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(84), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\""+" "+">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set on both paths, so the container always carries the grid's name
				// whichever path runs.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				// Non-wrapped path: numeric settings are turned into text with NToC using zero
				// decimals and "." as separator, then left-trimmed. For example, Backcolorstyle 0
				// becomes "0" and Width 100 becomes "100".
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// A fresh GXWebColumn is created for each column and added in header order.
				// Reordering these blocks would shift values under the wrong headings.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Cell values pass through GXUtil.ValueEncode. Only the sequence, CFE type and log
				// type columns also send an Enabled flag; initialize_properties sets all three to
				// 0.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50LogSequencial), 10, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogsequencial_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30TipoLogImg));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36LogOrigem), 2, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The date-time is sent as text built by TToC, using "/" between date parts, ":"
				// between time parts and a space between date and time.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV45LogDtaHora, 10, 8, 0, 3, "/", ":", " ")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV47LogErrDescricao));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32LogCFENro), 7, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33LogCfeSerie));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// AV31LogCFETipoDescricao is formatted as a number of up to three digits, so this
				// combo column sends a code rather than description text.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31LogCFETipoDescricao), 3, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35LogCfeTipo), 3, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogcfetipo_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV48LogObj));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51LogTipo), 1, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavLogtipo.Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Selection, hover and collapse settings are sent after all columns are added.
				// initialize_properties sets Allowselection and Allowcollapsing to 0.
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
		/// Gives each control field the internal name used for its HTML id and client events.
		/// Controls bound to variables (the edtav, cmbav and chkav fields) are named with a "v"
		/// prefix followed by the upper-cased variable name.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			chkavFillogtipoerro_Internalname = "vFILLOGTIPOERRO";
			lblTxberros_Internalname = "TXBERROS";
			edtavFilinilogdtahora_Internalname = "vFILINILOGDTAHORA";
			edtavFilfimlogdtahora_Internalname = "vFILFIMLOGDTAHORA";
			edtavFillogerrdescricao_Internalname = "vFILLOGERRDESCRICAO";
			chkavFillogtipoalerta_Internalname = "vFILLOGTIPOALERTA";
			lblTxbalertas_Internalname = "TXBALERTAS";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavFillogorigem_Internalname = "vFILLOGORIGEM";
			edtavFillognro_Internalname = "vFILLOGNRO";
			edtavFillogserie_Internalname = "vFILLOGSERIE";
			tblTable3_Internalname = "TABLE3";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			chkavFillogtipomensagem_Internalname = "vFILLOGTIPOMENSAGEM";
			lblTxbmensagens_Internalname = "TXBMENSAGENS";
			cmbavFillogtipodoc_Internalname = "vFILLOGTIPODOC";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			edtavLogsequencial_Internalname = "vLOGSEQUENCIAL";
			edtavTipologimg_Internalname = "vTIPOLOGIMG";
			cmbavLogorigem_Internalname = "vLOGORIGEM";
			edtavLogdtahora_Internalname = "vLOGDTAHORA";
			edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO";
			edtavLogcfenro_Internalname = "vLOGCFENRO";
			edtavLogcfeserie_Internalname = "vLOGCFESERIE";
			cmbavLogcfetipodescricao_Internalname = "vLOGCFETIPODESCRICAO";
			edtavLogcfetipo_Internalname = "vLOGCFETIPO";
			edtavLogobj_Internalname = "vLOGOBJ";
			cmbavLogtipo_Internalname = "vLOGTIPO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			divSection2_Internalname = "SECTION2";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable4_Internalname = "TABLE4";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			divSection1_Internalname = "SECTION1";
			tblTable5_Internalname = "TABLE5";
			divSection3_Internalname = "SECTION3";
			tblTable1_Internalname = "TABLE1";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			// "GRDDADOS" is the id and name that StartGridControl77 passes to gx_table_start on
			// the wrapped path.
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Sets the page's startup state. Names are assigned first, then enabled flags, CSS
		/// classes, captions and the form's appearance.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			// Runs right after the theme is set, so every internal name exists before any later
			// step uses it.
			init_default_properties();
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			chkavFillogtipomensagem.Caption = "";
			chkavFillogtipoalerta.Caption = "";
			chkavFillogtipoerro.Caption = "";
			cmbavLogtipo_Jsonclick = "";
			// Grid columns for log type, CFE type and sequence are read-only (Enabled 0).
			// StartGridControl77 sends these values as each column's Enabled property.
			cmbavLogtipo.Enabled = 0;
			edtavLogobj_Jsonclick = "";
			edtavLogcfetipo_Jsonclick = "";
			edtavLogcfetipo_Enabled = 0;
			cmbavLogcfetipodescricao_Jsonclick = "";
			edtavLogcfeserie_Jsonclick = "";
			edtavLogcfenro_Jsonclick = "";
			edtavLogerrdescricao_Jsonclick = "";
			edtavLogdtahora_Jsonclick = "";
			cmbavLogorigem_Jsonclick = "";
			edtavTipologimg_Jsonclick = "";
			edtavLogsequencial_Jsonclick = "";
			edtavLogsequencial_Enabled = 0;
			// This class matches the one hard-coded in StartGridControl77. Together with
			// Backcolorstyle 0 below, it makes the title cells use "Grid tab_masterTitle".
			subGrddados_Class = "Grid tab_master";
			edtavFillogserie_Jsonclick = "";
			edtavFillognro_Jsonclick = "";
			cmbavFillogorigem_Jsonclick = "";
			cmbavFillogtipodoc_Jsonclick = "";
			edtavFillogerrdescricao_Jsonclick = "";
			edtavFilfimlogdtahora_Jsonclick = "";
			edtavFilinilogdtahora_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			// The total-pages and total-records fields, the page combo and the four paging buttons
			// all start enabled (value 1).
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			// Paging starts with "next" and "last" shown as active and "first" and "previous" as
			// inactive, the state that fits being on the first page.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxbmensagens_Caption = "TxbMensagens";
			lblTxbalertas_Caption = "TxbAlertas";
			lblTxberros_Caption = "TxbErros";
			// This width only reaches the client through the non-wrapped path's "Width" property.
			// The wrapped path always writes 100%.
			subGrddados_Width = 100;
			// Style 0 means no title back colour is applied (Titlebackstyle 0) and the plain
			// "Title" class suffix is used.
			subGrddados_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// 0xFFFFFF is white; together with text colour 0 it gives black text on a white form.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Logs del sistema";
		}

		/// <summary>
		/// Returning false tells the GXDataArea base class that this page does not support
		/// single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
