/*
 * Renders one row of an editable grid of discount/surcharge entries each time sendrow_6299 is
 * called, either as raw table markup or as column properties only. For each call it turns the row
 * counter into a four-digit suffix, picks the row's CSS class from the back-color style, and adds
 * eight columns in a fixed order: delete, hidden sequence, code, value, three combo boxes and
 * description. The three combo boxes are single shared fields whose name and items are set again
 * for every row, and the row variables for type, movement and billing indicator are passed through
 * the combo's valid values before display. After the row is added, the counter moves to the next
 * row and wraps to 1 on the last page. Two further methods build the control names of a second
 * grid, from either its row index or its fel index.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, IRequiresSessionState
	{
		#region Variables declaration
		/// <summary>
		/// Values of the row currently being rendered; they are read as the cell values of each
		/// column added by sendrow_6299.
		/// </summary>
		private short AV147CFEDescAdiSeq ;
		private short AV84CFEDescAdiCodigo ;
		private short AV85CFEDescAdiTipo ;
		private short AV87CFEDescAdiIndFaturacao ;
		/// <summary>
		/// Selects one of four row-coloring schemes (0 to 3) in sendrow_6299; it is read there and
		/// not changed.
		/// </summary>
		private short subGriddescadiedit_Backcolorstyle ;
		private short subGriddescadiedit_Backstyle ;
		/// <summary>
		/// Equals 1 when the last page is being rendered, which lets the row counter wrap back to
		/// 1.
		/// </summary>
		private int subGriddescadiedit_Islastpage ;
		private int edtavDescadidel_Enabled ;
		private int edtavCfedescadiseq_Enabled ;
		private int edtavCfedescadicodigo_Enabled ;
		private int edtavCfedescadidescricao_Enabled ;
		private int edtavCfedescadivalor_Enabled ;
		private int subGriddescadiedit_Backcolor ;
		private int subGriddescadiedit_Allbackcolor ;
		private decimal AV86CFEDescAdiValor ;
		private string GXKey ;
		private string TempTags ;
		private string edtavHtmlcfemeiopagseq_Internalname ;
		private string edtavMeiopagdelhtml_Internalname ;
		private string edtavCfemeiopagcodigohtml_Internalname ;
		private string edtavCfemeiopagdescricaohtml_Internalname ;
		private string edtavCfemeiopagordemhtml_Internalname ;
		private string edtavCfemeiopagvalorhtml_Internalname ;
		private string edtavDescadidel_Internalname ;
		private string edtavCfedescadiseq_Internalname ;
		private string edtavCfedescadicodigo_Internalname ;
		private string edtavCfedescadivalor_Internalname ;
		private string cmbavCfedescaditipo_Internalname ;
		private string cmbavCfedescaditipmovimento_Internalname ;
		private string cmbavCfedescadiindfaturacao_Internalname ;
		private string edtavCfedescadidescricao_Internalname ;
		private string edtavDescadidel_Jsonclick ;
		private string ROClassString ;
		private string subGriddescadiedit_Class ;
		private string subGriddescadiedit_Linesclass ;
		private string edtavCfedescadiseq_Jsonclick ;
		private string edtavCfedescadicodigo_Jsonclick ;
		private string edtavCfedescadivalor_Jsonclick ;
		private string GXCCtl ;
		private string cmbavCfedescaditipo_Jsonclick ;
		private string cmbavCfedescaditipmovimento_Jsonclick ;
		private string cmbavCfedescadiindfaturacao_Jsonclick ;
		private string edtavCfedescadidescricao_Jsonclick ;
		private string AV239DescAdiDel ;
		private string AV82CFEDescAdiTipMovimento ;
		private string AV83CFEDescAdiDescricao ;
		private GXWebGrid GriddescadieditContainer ;
		private GXWebRow GriddescadieditRow ;
		private GXCombobox cmbavCfedescaditipo ;
		private GXCombobox cmbavCfedescaditipmovimento ;
		private GXCombobox cmbavCfedescadiindfaturacao ;
		/// <summary>
		/// One-based position of the next row of grid 629; sendrow_6299 advances it after each row.
		/// </summary>
		private int nGXsfl_629_idx=1 ;
		/// <summary>
		/// Four-digit, zero-padded text of nGXsfl_629_idx, used as the suffix of control names and
		/// in client event handlers.
		/// </summary>
		private string sGXsfl_629_idx="0001" ;
		/// <summary>
		/// Row suffixes for grid 653, one per naming method; each SubsflControlProps method reads
		/// only its own index.
		/// </summary>
		private string sGXsfl_653_idx="0001" ;
		private string sGXsfl_653_fel_idx="0001" ;
		/// <summary>
		/// When true, the combo item lists sent through AssignProp are flagged with false, because
		/// the last argument is its negation.
		/// </summary>
		private bool bGXsfl_629_Refreshing=false ;
		#endregion

		#region Workwith

		protected void sendrow_6299( )
		{
			// Pads the counter to four digits, e.g. 7 becomes "7" and then "0007", so control
			// names and event strings of each row stay distinct.
			sGXsfl_629_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_idx), 4, 0), 4, "0");
			// Called after the suffix is updated, so anything it derives from sGXsfl_629_idx
			// matches the row about to be written.
			SubsflControlProps_6299( ) ;
			WB6L0( ) ;
			// Each call gets a new row object; the columns below are added to it and it goes into
			// the container only at the end.
			GriddescadieditRow = GXWebRow.GetNew(context,GriddescadieditContainer);
			// Style 0 sets no back style; 1 uses one color for all rows; 2 uses a back style with
			// color 0; 3 alternates by row parity. The class suffix is appended only when the base
			// class is non-empty, otherwise Linesclass keeps its previous value. Any other style
			// value runs none of the branches and leaves the values from the previous row.
			if ( subGriddescadiedit_Backcolorstyle == 0 )
			{
				subGriddescadiedit_Backstyle = 0;
				if ( StringUtil.StrCmp(subGriddescadiedit_Class, "") != 0 )
				{
					subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Odd";
				}
			}
			else if ( subGriddescadiedit_Backcolorstyle == 1 )
			{
				subGriddescadiedit_Backstyle = 0;
				subGriddescadiedit_Backcolor = subGriddescadiedit_Allbackcolor;
				if ( StringUtil.StrCmp(subGriddescadiedit_Class, "") != 0 )
				{
					subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Uniform";
				}
			}
			else if ( subGriddescadiedit_Backcolorstyle == 2 )
			{
				subGriddescadiedit_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriddescadiedit_Class, "") != 0 )
				{
					subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Odd";
				}
				subGriddescadiedit_Backcolor = 0;
			}
			else if ( subGriddescadiedit_Backcolorstyle == 3 )
			{
				subGriddescadiedit_Backstyle = 1;
				// Parity is taken from the one-based counter, e.g. row 4 gets the "Even" class and
				// row 5 the "Odd" class; the color is 0 in both cases.
				if ( ( nGXsfl_629_idx % 2 ) == 0 )
				{
					subGriddescadiedit_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriddescadiedit_Class, "") != 0 )
					{
						subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Even";
					}
				}
				else
				{
					subGriddescadiedit_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriddescadiedit_Class, "") != 0 )
					{
						subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Odd";
					}
				}
			}
			// Raw table tags are written only when the container reports wrapped mode 1; otherwise
			// the row exists only as column properties.
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_629_idx+"\">") ;
			}
			/* Grid Columns */
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			ROClassString = "x bcontexto";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 630,'',false,'" + sGXsfl_629_idx + "',629)\"";
			// The delete cell passes AV239DescAdiDel as both its value and its formatted text, and
			// puts the row suffix in its click event, e.g. "EVDESCADIDEL.CLICK.0003", so the
			// server can tell which row was clicked.
			GriddescadieditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavDescadidel_Internalname,(String)AV239DescAdiDel,(String)AV239DescAdiDel,(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,630);\"",(String)"'"+""+"'"+",false,"+"'"+"EVDESCADIDEL.CLICK."+sGXsfl_629_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavDescadidel_Jsonclick,(short)5,(String)"x bcontexto",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavDescadidel_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)0x200000,(short)0,(short)1,(short)629,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				// The sequence cell is written with display:none, so it is sent with the row but
				// not shown.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
			}
			ROClassString = "Attribute";
			// The sequence is converted with width 3 and picture "ZZ9" and then left-trimmed, so 5
			// displays as "5"; three digits hold values up to 999.
			GriddescadieditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfedescadiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CFEDescAdiSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavCfedescadiseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV147CFEDescAdiSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV147CFEDescAdiSeq), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfedescadiseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCfedescadiseq_Enabled,(short)0,(String)"text",(String)"1",(short)100,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)629,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 632,'',false,'" + sGXsfl_629_idx + "',629)\"";
			ROClassString = "Teste";
			// The code column checks for integers on the client both on change and on blur, and
			// keeps the same three-digit width and "ZZ9" picture as the sequence.
			GriddescadieditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfedescadicodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84CFEDescAdiCodigo), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV84CFEDescAdiCodigo), "ZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(this,632);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfedescadicodigo_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfedescadicodigo_Enabled,(short)1,(String)"text",(String)"1",(short)28,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)629,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 633,'',false,'" + sGXsfl_629_idx + "',629)\"";
			ROClassString = "Teste";
			// The value is converted with 2 decimal places and shown with a grouped picture that
			// ends in "9.99", so 12.5 is shown with two decimals; the client checks decimals with
			// 2 places on change and on blur.
			GriddescadieditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfedescadivalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV86CFEDescAdiValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV86CFEDescAdiValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');;"+"gx.evt.onblur(this,633);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfedescadivalor_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfedescadivalor_Enabled,(short)1,(String)"text",(String)"",(short)70,(String)"px",(short)17,(String)"px",(short)22,(short)0,(short)0,(short)629,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 634,'',false,'" + sGXsfl_629_idx + "',629)\"";
			/* ComboBox */
			GXCCtl = "vCFEDESCADITIPO_" + sGXsfl_629_idx;
			// The combo's name carries the row suffix, e.g. "vCFEDESCADITIPO_0002", because the
			// same GXCombobox object serves every row and is renamed before each use.
			cmbavCfedescaditipo.Name = GXCCtl;
			cmbavCfedescaditipo.WebTags = "";
			// Item 0 is written as Str of 0 with width 1, giving "0", alongside "1" and "2".
			cmbavCfedescaditipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavCfedescaditipo.addItem("1", "$", 0);
			cmbavCfedescaditipo.addItem("2", "%", 0);
			if ( cmbavCfedescaditipo.ItemCount > 0 )
			{
				// The numeric type goes out as a one-character string, is checked against the
				// items, then is parsed back and rounded to a short, e.g. 2 becomes "2" and then
				// 2. The ItemCount guard skips this step when the combo has no items.
				AV85CFEDescAdiTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfedescaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GriddescadieditRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCfedescaditipo,(String)cmbavCfedescaditipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0)),(short)1,(String)cmbavCfedescaditipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)-1,((GXCombobox)cmbavCfedescaditipo).Enabled,(short)1,(short)0,(short)45,"px",(short)0,"px",(String)"",(String)"Teste",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,634);\"",(String)"",(bool)true,(short)1});
			// CurrentValue is set after the column is added, and AssignProp then sends the item
			// list to the client for this control.
			cmbavCfedescaditipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0));
			AssignProp("", false, cmbavCfedescaditipo_Internalname, "Values", (string)(cmbavCfedescaditipo.ToJavascriptSource()), !bGXsfl_629_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 635,'',false,'" + sGXsfl_629_idx + "',629)\"";
			/* ComboBox */
			GXCCtl = "vCFEDESCADITIPMOVIMENTO_" + sGXsfl_629_idx;
			cmbavCfedescaditipmovimento.Name = GXCCtl;
			cmbavCfedescaditipmovimento.WebTags = "";
			cmbavCfedescaditipmovimento.addItem("D", "Descuento", 0);
			cmbavCfedescaditipmovimento.addItem("R", "Recargo", 0);
			if ( cmbavCfedescaditipmovimento.ItemCount > 0 )
			{
				// Movement is a string variable, so it is checked against the items "D" and "R"
				// with no numeric conversion.
				AV82CFEDescAdiTipMovimento = cmbavCfedescaditipmovimento.getValidValue(AV82CFEDescAdiTipMovimento);
			}
			// The value is right-trimmed before display and again when assigned to CurrentValue.
			GriddescadieditRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCfedescaditipmovimento,(String)cmbavCfedescaditipmovimento_Internalname,StringUtil.RTrim( AV82CFEDescAdiTipMovimento),(short)1,(String)cmbavCfedescaditipmovimento_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'",(String)"svchar",(String)"",(short)-1,((GXCombobox)cmbavCfedescaditipmovimento).Enabled,(short)1,(short)0,(short)150,"px",(short)0,"px",(String)"",(String)"Teste",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,635);\"",(String)"",(bool)true,(short)1});
			cmbavCfedescaditipmovimento.CurrentValue = StringUtil.RTrim( AV82CFEDescAdiTipMovimento);
			AssignProp("", false, cmbavCfedescaditipmovimento_Internalname, "Values", (string)(cmbavCfedescaditipmovimento.ToJavascriptSource()), !bGXsfl_629_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 636,'',false,'" + sGXsfl_629_idx + "',629)\"";
			/* ComboBox */
			GXCCtl = "vCFEDESCADIINDFATURACAO_" + sGXsfl_629_idx;
			cmbavCfedescadiindfaturacao.Name = GXCCtl;
			cmbavCfedescadiindfaturacao.WebTags = "";
			// Item values run 1 to 7 and then 10 to 17, so values 8 and 9 are not offered.
			cmbavCfedescadiindfaturacao.addItem("1", "Exento de IVA", 0);
			cmbavCfedescadiindfaturacao.addItem("2", "Gravado a Tasa Mínima", 0);
			cmbavCfedescadiindfaturacao.addItem("3", "Gravado a Tasa Básica", 0);
			cmbavCfedescadiindfaturacao.addItem("4", "Gravado a Otra Tasa/IVA sobre fictos", 0);
			cmbavCfedescadiindfaturacao.addItem("5", "Entrega Gratuita", 0);
			cmbavCfedescadiindfaturacao.addItem("6", "Producto o servicio no facturable", 0);
			cmbavCfedescadiindfaturacao.addItem("7", "Producto o servicio no facturable negativo", 0);
			cmbavCfedescadiindfaturacao.addItem("10", "Exportación y asimiladas", 0);
			cmbavCfedescadiindfaturacao.addItem("11", "Impuesto percibido", 0);
			cmbavCfedescadiindfaturacao.addItem("12", "IVA en suspenso", 0);
			cmbavCfedescadiindfaturacao.addItem("13", "Artículo vendido por un no contribuyente", 0);
			cmbavCfedescadiindfaturacao.addItem("14", "Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES", 0);
			cmbavCfedescadiindfaturacao.addItem("15", "Artículo vendido por un contribuyente IMEBA", 0);
			cmbavCfedescadiindfaturacao.addItem("16", "Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES.", 0);
			cmbavCfedescadiindfaturacao.addItem("17", "Se trata de compra de moneda extranjera para su reventa y la contrapartida es en moneda local", 0);
			if ( cmbavCfedescadiindfaturacao.ItemCount > 0 )
			{
				// Width 2 is used here, not 1 as for the type combo, because codes reach 17, e.g.
				// 14 becomes "14" and is parsed back to 14.
				AV87CFEDescAdiIndFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavCfedescadiindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GriddescadieditRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCfedescadiindfaturacao,(String)cmbavCfedescadiindfaturacao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0)),(short)1,(String)cmbavCfedescadiindfaturacao_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)-1,((GXCombobox)cmbavCfedescadiindfaturacao).Enabled,(short)1,(short)0,(short)180,"px",(short)0,"px",(String)"",(String)"Teste",(String)"",(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,636);\"",(String)"",(bool)true,(short)1});
			cmbavCfedescadiindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0));
			AssignProp("", false, cmbavCfedescadiindfaturacao_Internalname, "Values", (string)(cmbavCfedescadiindfaturacao.ToJavascriptSource()), !bGXsfl_629_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			ROClassString = "Teste";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 637,'',false,'" + sGXsfl_629_idx + "',629)\"";
			// The description passes an empty string where the other columns pass formatted text,
			// and it is left-aligned like the delete column.
			GriddescadieditRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCfedescadidescricao_Internalname,(String)AV83CFEDescAdiDescricao,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,637);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfedescadidescricao_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfedescadidescricao_Enabled,(short)1,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)629,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			// The integrity hashes are sent after all eight columns and before the row is added to
			// the container.
			send_integrity_lvl_hashes6L9( ) ;
			GriddescadieditContainer.AddRow(GriddescadieditRow);
			// Only fetches the site key into GXKey; nothing else on the row is touched.
			sendsecurityrow_6299( ) ;
			// The counter wraps only when both conditions hold: on the last page with 10 records
			// per page, row 10 gives 11 > 10 and resets to 1; in every other case it just
			// increments.
			nGXsfl_629_idx = ((subGriddescadiedit_Islastpage==1)&&(nGXsfl_629_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_629_idx+1);
			// The suffix and the names derived from it are recomputed at once, so the next call,
			// or code that runs after the last row, sees the next row's position.
			sGXsfl_629_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_629_idx), 4, 0), 4, "0");
			SubsflControlProps_6299( ) ;
			/* End function sendrow_6299 */
		}

		protected void sendsecurityrow_6299( )
		{
			 GXKey = Crypto.GetSiteKey( );
		}

		protected void SubsflControlProps_65310( )
		{
			// Builds each control name of grid 653 from its prefix plus the row suffix, e.g.
			// "vHTMLCFEMEIOPAGSEQ_0001".
			edtavHtmlcfemeiopagseq_Internalname = "vHTMLCFEMEIOPAGSEQ_" + sGXsfl_653_idx ;
			edtavMeiopagdelhtml_Internalname = "vMEIOPAGDELHTML_" + sGXsfl_653_idx ;
			edtavCfemeiopagcodigohtml_Internalname = "vCFEMEIOPAGCODIGOHTML_" + sGXsfl_653_idx ;
			edtavCfemeiopagdescricaohtml_Internalname = "vCFEMEIOPAGDESCRICAOHTML_" + sGXsfl_653_idx ;
			edtavCfemeiopagordemhtml_Internalname = "vCFEMEIOPAGORDEMHTML_" + sGXsfl_653_idx ;
			edtavCfemeiopagvalorhtml_Internalname = "vCFEMEIOPAGVALORHTML_" + sGXsfl_653_idx ;
		}

		protected void SubsflControlProps_fel_65310( )
		{
			// Writes the same six name fields from the fel index, so whichever of the two methods
			// ran last decides the names in use.
			edtavHtmlcfemeiopagseq_Internalname = "vHTMLCFEMEIOPAGSEQ_" + sGXsfl_653_fel_idx ;
			edtavMeiopagdelhtml_Internalname = "vMEIOPAGDELHTML_" + sGXsfl_653_fel_idx ;
			edtavCfemeiopagcodigohtml_Internalname = "vCFEMEIOPAGCODIGOHTML_" + sGXsfl_653_fel_idx ;
			edtavCfemeiopagdescricaohtml_Internalname = "vCFEMEIOPAGDESCRICAOHTML_" + sGXsfl_653_fel_idx ;
			edtavCfemeiopagordemhtml_Internalname = "vCFEMEIOPAGORDEMHTML_" + sGXsfl_653_fel_idx ;
			edtavCfemeiopagvalorhtml_Internalname = "vCFEMEIOPAGVALORHTML_" + sGXsfl_653_fel_idx ;
		}

		#endregion
	}
}
