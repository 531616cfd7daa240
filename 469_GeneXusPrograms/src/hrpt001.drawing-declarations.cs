/*
 * Builds the Grddados grid for a page whose form caption is "Lista de reportes diarios", and sets
 * the page's default control names and display properties. StartGridControl47 works in one of two
 * ways. If the grid container is wrapped, it writes the table header row straight into the
 * response as HTML. Otherwise it rebuilds a GXWebGrid container, fills in grid-level properties
 * and registers ten columns in order. initialize_properties calls init_default_properties to
 * assign internal names, then sets the defaults (visibility, colors, row style, selection flags)
 * that StartGridControl47 later reads from the shared fields.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.SOAPClient;
using GeneXus.SOAPClient.Enums;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.ServiceModel;
using GeneXus.WebServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
 
namespace GeneXus.Programs
{
	public partial class hrpt001 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Chooses its output mode from GetWrapped(): a value of 1 writes header HTML now, and any
		/// other value describes the grid as container properties. In both modes the ten columns
		/// come in the same order: Editar, Excluir, RUC, status, date, sequence, quantity,
		/// repository code, Envio, Download.
		/// </summary>
		protected void StartGridControl47( )
		{
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The outer div carries the grid id 47 as a data attribute next to the container
				// div id, so script can locate this grid's markup.
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"47\">") ;
				sStyleString = "";
				// LTrimStr(100, 10, 0) yields "100", so the style string becomes " width: 100%;"
				// and the table fills its parent's width.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the title row class from the back-color style: 0 gives Titlebackstyle 0
				// and Class+"Title"; 1 gives Titlebackstyle 1, takes the title color from
				// Allbackcolor and uses Class+"UniformTitle"; any other value gives Titlebackstyle
				// 1 with Class+"Title". With the defaults (style 0, class "Grid tab_master") the
				// result is "Grid tab_masterTitle". If Class is empty, Linesclass keeps whatever
				// value it already had.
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
				// The Editar header is hidden only when edtavEditar_Visible is exactly 0.
				// initialize_properties sets it to -1, so by default the 16px header is shown with
				// empty text.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+((edtavEditar_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Data headers have fixed captions and pixel widths and no visibility condition.
				// Text columns are aligned "start" and numeric or date columns "end".
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "RUT del Emisor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(360), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(112), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "Fecha del Resumen") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(133), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "Secuencial del Reporte") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(95), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "Cantidad de CFE") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The repository-code header is always written with display:none, yet it is still
				// emitted so the header cells stay aligned one-to-one with the ten data columns.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(125), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\" >") ;
				context.SendWebValue( "Código do Repositório") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Envio is the only trailing icon column whose header can be hidden, when
				// edtavEnvio_Visible is 0. The Download header after it has no such condition.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+((edtavEnvio_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  "+"width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  "+"style=\""+""+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container always identifies itself as
				// "Grddados" to the client.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				// In an Ajax call a fresh GXWebGrid is created. Otherwise the existing container
				// is cleared, so properties and columns from an earlier pass do not pile up before
				// they are added again below.
				if ( isAjaxCallMode( ) )
				{
					GrddadosContainer = new GXWebGrid( context);
				}
				else
				{
					GrddadosContainer.Clear();
				}
				// The container's wrapped flag is copied from nGXWrapped before any properties are
				// added.
				GrddadosContainer.SetWrapped(nGXWrapped);
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				// NToC(0, 4, 0, ".", "") followed by LTrim produces "0", so cell padding and
				// spacing are sent as the string "0". The same pattern turns the default width of
				// 100 into "100".
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Borderwidth), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column follows the same steps: get a new GXWebColumn, add its Value
				// (encoded with ValueEncode) and styling, then call AddColumnProperties. The order
				// of these calls sets the client's column order, which must match the header order
				// in the wrapped branch.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The action columns (Editar, Excluir, Envio) carry Backcolor, Enabled and
				// Visible. Their Visible values are the same fields that hide the matching headers
				// in the wrapped branch.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV42Editar));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Backcolor), 9, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditar_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV6Excluir));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Backcolor), 9, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// RTrim strips trailing padding from the RUC value before encoding, so the cell
				// shows only its meaningful characters.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A388RptRucEmi)));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptRucEmi_Backcolor), 9, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV40gridRptStatus));
				// The status column also sends Columnclass, so its CSS class can be changed per
				// render. It defaults to an empty string.
				GrddadosColumn.AddObjectProperty("Columnclass", StringUtil.RTrim( edtavGridrptstatus_Columnclass));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptstatus_Backcolor), 9, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrptstatus_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The date is formatted with the picture "99/99/9999" in the context's locale
				// before encoding, so the client receives display text rather than a date value.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999")));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptDtaAssinatura_Backcolor), 9, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The sequence number is rendered with up to 5 integer digits and no decimals. For
				// example, 42 becomes "42" after LTrim removes leading padding.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptSeq_Backcolor), 9, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A391RptQtdComprovantes), 10, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRptQtdComprovantes_Backcolor), 9, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The repository-code column sends only its Value, with no Backcolor, Enabled or
				// Visible. Its header is always hidden.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV21Envio));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEnvio_Backcolor), 9, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEnvio_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEnvio_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The Download column sends Backcolor and Enabled but no Visible, which matches
				// its header having no hide condition.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV43Download));
				GrddadosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownload_Backcolor), 9, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownload_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Grid-level selection, hover and collapse settings are sent as single digits or
				// color numbers. initialize_properties sets Allowselection and Allowcollapsing to
				// 0.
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
		/// Assigns the internal name of each control field, including grid columns, buttons,
		/// labels, tables and sections. Code that emits or looks up controls by these names depends
		/// on them being set first, which is why initialize_properties calls this before anything
		/// else.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavRptstatus_Internalname = "vRPTSTATUS";
			edtavDatinicio_Internalname = "vDATINICIO";
			edtavDatfim_Internalname = "vDATFIM";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnnovo_Internalname = "BTNNOVO";
			tblTable3_Internalname = "TABLE3";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			lblEnviartodos_Internalname = "ENVIARTODOS";
			tblTbl_meio_Internalname = "TBL_MEIO";
			edtavEditar_Internalname = "vEDITAR";
			edtavExcluir_Internalname = "vEXCLUIR";
			edtRptRucEmi_Internalname = "RPTRUCEMI";
			edtavGridrptstatus_Internalname = "vGRIDRPTSTATUS";
			edtRptDtaAssinatura_Internalname = "RPTDTAASSINATURA";
			edtRptSeq_Internalname = "RPTSEQ";
			edtRptQtdComprovantes_Internalname = "RPTQTDCOMPROVANTES";
			edtRptRepCodigo_Internalname = "RPTREPCODIGO";
			edtavEnvio_Internalname = "vENVIO";
			edtavDownload_Internalname = "vDOWNLOAD";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			divSection2_Internalname = "SECTION2";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable4_Internalname = "TABLE4";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblArrumando_ie_Internalname = "ARRUMANDO_IE";
			divSection1_Internalname = "SECTION1";
			tblTable5_Internalname = "TABLE5";
			divSection3_Internalname = "SECTION3";
			tblTable1_Internalname = "TABLE1";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The form and the grid get their names last. "GRDDADOS" is the name
			// StartGridControl47 passes to gx_table_start as the table id.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}
		/// <summary>
		/// Sets the "Blank" theme, then assigns internal names, then initializes control state.
		/// Visible fields set to -1 are nonzero, so the hide checks in StartGridControl47 (which
		/// test == 0) leave those columns shown.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			chkavIsveiodamesmatela.Caption = "";
			edtavDownload_Jsonclick = "";
			// Download visibility is set here, but StartGridControl47 sends only Download's
			// Enabled and Backcolor to the container.
			edtavDownload_Visible = -1;
			edtavDownload_Enabled = 1;
			edtavDownload_Backcolor = -1;
			edtavEnvio_Jsonclick = "";
			edtavEnvio_Enabled = 1;
			edtavEnvio_Backcolor = -1;
			edtRptRepCodigo_Jsonclick = "";
			edtRptQtdComprovantes_Jsonclick = "";
			edtRptQtdComprovantes_Backcolor = -1;
			edtRptSeq_Jsonclick = "";
			edtRptSeq_Backcolor = -1;
			edtRptDtaAssinatura_Jsonclick = "";
			edtRptDtaAssinatura_Backcolor = -1;
			edtavGridrptstatus_Jsonclick = "";
			edtavGridrptstatus_Columnclass = "";
			edtavGridrptstatus_Visible = -1;
			edtavGridrptstatus_Enabled = 1;
			edtavGridrptstatus_Backcolor = -1;
			edtRptRucEmi_Jsonclick = "";
			edtRptRucEmi_Backcolor = -1;
			edtavExcluir_Jsonclick = "";
			edtavExcluir_Enabled = 1;
			edtavExcluir_Backcolor = -1;
			edtavExcluir_Visible = -1;
			edtavEditar_Jsonclick = "";
			edtavEditar_Enabled = 1;
			edtavEditar_Backcolor = -1;
			edtavEditar_Visible = -1;
			subGrddados_Class = "Grid tab_master";
			edtavDatfim_Jsonclick = "";
			edtavDatinicio_Jsonclick = "";
			cmbavRptstatus_Jsonclick = "";
			bttBtnnovo_Visible = 1;
			chkavIsveiodamesmatela.Enabled = 1;
			chkavIsveiodamesmatela.Visible = 1;
			edtavTotalpaginas_Jsonclick = "";
			// 0xFFFFFF is white in RGB. The total-pages and total-records fields, and the form
			// background, start on a white background.
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			// The paging buttons start with last and next marked "paginacao_ativa" and first and
			// previous marked "paginacao_inativa", the classes for a view positioned on the first
			// page.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblEnviartodos_Caption = "EnviarTodos";
			lblTxttitulo_Caption = "txtTitulo";
			subGrddados_Width = 100;
			subGrddados_Borderwidth = 0;
			// A back-color style of 0 sends StartGridControl47 down its first branch, giving
			// Titlebackstyle 0 and the "Title" class suffix.
			subGrddados_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			edtavEnvio_Visible = -1;
			// Rows is initialized to 0 for the Grddados grid.
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption is the page title text.
			Form.Caption = "Lista de reportes diarios";
		}

		/// <summary>
		/// Returning false tells the base GXDataArea that this page does not take part in
		/// single-page-application navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}
	}
}
