/*
 * Renders one row of an editable grid of discount and surcharge entries (grid 622) into the web
 * response, and assigns row-specific control names for a second grid (646). sendrow_6229 first
 * builds the current row's control names, then picks the row's CSS class. It writes table cell
 * markup when the container is wrapped, and appends one column descriptor per field: a delete
 * link, three numeric edits, three combos and a description. After adding the row it advances the
 * shared index fields nGXsfl_622_idx and sGXsfl_622_idx, which every control name and client event
 * string depends on. It rebuilds the names again so the next call starts on the next row.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class renvivel031	:	GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Emits the row at the current nGXsfl_622_idx using the values already held in the AV
		/// fields, then moves the index forward, so the caller must load those fields for each row
		/// before calling.
		/// </summary>
		protected void sendrow_6229( ) {
			// Control names get the padded row suffix before any markup is produced, so every id
			// and event string below refers to this row.
			SubsflControlProps_6229( ) ;
			WB6L0( ) ;
			// A fresh row object is bound to the container; columns are appended to it below and
			// it only joins the container at AddRow near the end.
			GriddescadieditRow = GXWebRow.GetNew(context,GriddescadieditContainer);
			// The back color style selects the row appearance: 0 gives an Odd class with back
			// style 0, 1 applies the shared back color with a Uniform class, 2 gives Odd with back
			// style 1 and color 0, and 3 alternates by row parity. When the base class is empty
			// the lines class is left as it was from the previous row.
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
				// Parity of the numeric index decides the class: index 4 gives 4 % 2 = 0 and so
				// Even, while index 5 gives Odd; both branches zero the back color.
				if ( ((int)((nGXsfl_622_idx) % (2))) == 0 )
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
			// Raw HTML row and cell tags are only written when the container is in wrapped mode;
			// otherwise the row exists only through the column descriptors.
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "  ) ;
				// The gxrow attribute carries the padded index string, for example "0003" for row
				// 3.
				context.WriteHtmlText( " class=\""+subGriddescadiedit_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_622_idx+"\">") ;
			}
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			// The focus handler is attached only when the control is both enabled and visible,
			// otherwise TempTags is just spaces; 623 identifies this column and 622 the grid.
			TempTags = " " + ((edtavDescadidel_Enabled!=0)&&(edtavDescadidel_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 623,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
         ROClassString = "x bcontexto";
			// The click event name carries the row suffix, for example EVDESCADIDEL.CLICK.0003, so
			// the server can tell which row's delete link fired.
			GriddescadieditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDescadidel_Internalname,AV239DescAdiDel,AV239DescAdiDel,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDescadidel_Enabled!=0)&&(edtavDescadidel_Visible!=0) ? " onblur=\";gx.evt.onblur(this,623);\"" : " "),"'',false,'EVDESCADIDEL.CLICK."+sGXsfl_622_idx+"'","","","","",edtavDescadidel_Jsonclick,(short)5,"x bcontexto","",ROClassString,"","",(short)-1,edtavDescadidel_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",2097152,(short)0,(short)1,(short)622,(short)1,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				// This cell is written with display:none, so the sequence column is present in the
				// markup but hidden.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+"display:none;"+"\">") ;
			}
			TempTags = " " + ((edtavCfedescadiseq_Enabled!=0)&&(edtavCfedescadiseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 624,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			ROClassString = "Attribute";
			// The raw value uses 3 digits with no decimals, and the shown value uses mask ZZ9, so
			// 7 becomes "  7" and is left-trimmed to "7" only while the edit is enabled.
			// Client-side onchange and onblur validate it as an integer.
			GriddescadieditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfedescadiseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CFEDescAdiSeq), 3, 0, ",", "")),((edtavCfedescadiseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV147CFEDescAdiSeq), "ZZ9")) : context.localUtil.Format( (decimal)(AV147CFEDescAdiSeq), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfedescadiseq_Enabled!=0)&&(edtavCfedescadiseq_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,624);\"" : " "),"'',false,''","","","","",edtavCfedescadiseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCfedescadiseq_Enabled,(short)0,"number","1",(short)100,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)622,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavCfedescadicodigo_Enabled!=0)&&(edtavCfedescadicodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 625,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			ROClassString = "Teste";
			// Unlike the sequence column, the displayed code is always left-trimmed regardless of
			// the enabled state.
			GriddescadieditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfedescadicodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84CFEDescAdiCodigo), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV84CFEDescAdiCodigo), "ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfedescadicodigo_Enabled!=0)&&(edtavCfedescadicodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,625);\"" : " "),"'',false,''","","","","",edtavCfedescadicodigo_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfedescadicodigo_Enabled,(short)1,"number","1",(short)28,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)622,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavCfedescadivalor_Enabled!=0)&&(edtavCfedescadivalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 626,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			ROClassString = "Teste";
			// The amount is written with 22 digits and 2 decimals and shown through a mask with
			// thousand groups, so 1234.5 appears as "1,234.50"; the client validates it as a
			// decimal with two places.
			GriddescadieditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfedescadivalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV86CFEDescAdiValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV86CFEDescAdiValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+((edtavCfedescadivalor_Enabled!=0)&&(edtavCfedescadivalor_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,626);\"" : " "),"'',false,''","","","","",edtavCfedescadivalor_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfedescadivalor_Enabled,(short)1,"text","",(short)70,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)622,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((cmbavCfedescaditipo.Enabled!=0)&&(cmbavCfedescaditipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 627,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			// One combo object serves every row, so its name is reset with the row suffix each
			// time.
			GXCCtl = "vCFEDESCADITIPO_" + sGXsfl_622_idx ;
			cmbavCfedescaditipo.Name = GXCCtl;
			cmbavCfedescaditipo.WebTags = "";
			// Items are added on every row render; the first key is 0 formatted to one digit and
			// trimmed, giving "0".
			cmbavCfedescaditipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavCfedescaditipo.addItem("1", "$", 0);
			cmbavCfedescaditipo.addItem("2", "%", 0);
			// The current value is converted to text, passed through getValidValue against the
			// item list, and parsed back into the short field, so the field is normalised before
			// it is rendered.
			if ( cmbavCfedescaditipo.ItemCount > 0 )
			{
				AV85CFEDescAdiTipo = (short)(NumberUtil.Val( cmbavCfedescaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0))), "."));
			}
			// The combo is rendered with the normalised value as text and declared as an int
			// column.
			GriddescadieditRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfedescaditipo,(string)cmbavCfedescaditipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0)),(short)1,(string)cmbavCfedescaditipo_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavCfedescaditipo.Enabled,(short)1,(short)0,(short)45,"px",(short)0,"px","","Teste","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCfedescaditipo.Enabled!=0)&&(cmbavCfedescaditipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,627);\"" : " "),"",bool.Parse("true")});
			// The combo's selected value is set to match the normalised field so the client list
			// shows it.
			cmbavCfedescaditipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0));
			// The item list is pushed to the client as a JavaScript source; the last argument is
			// the negation of the grid's refreshing flag.
			AssignProp("", false, cmbavCfedescaditipo_Internalname, "Values", cmbavCfedescaditipo.ToJavascriptSource(), !bGXsfl_622_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((cmbavCfedescaditipmovimento.Enabled!=0)&&(cmbavCfedescaditipmovimento.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 628,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			GXCCtl = "vCFEDESCADITIPMOVIMENTO_" + sGXsfl_622_idx ;
			cmbavCfedescaditipmovimento.Name = GXCCtl;
			cmbavCfedescaditipmovimento.WebTags = "";
			cmbavCfedescaditipmovimento.addItem("D", "Descuento", 0);
			cmbavCfedescaditipmovimento.addItem("R", "Recargo", 0);
			if ( cmbavCfedescaditipmovimento.ItemCount > 0 )
			{
				// This combo holds character keys, so the value goes through getValidValue
				// directly without numeric conversion.
				AV82CFEDescAdiTipMovimento = cmbavCfedescaditipmovimento.getValidValue(AV82CFEDescAdiTipMovimento);
			}
			GriddescadieditRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfedescaditipmovimento,(string)cmbavCfedescaditipmovimento_Internalname,StringUtil.RTrim( AV82CFEDescAdiTipMovimento),(short)1,(string)cmbavCfedescaditipmovimento_Jsonclick,(short)0,"'',false,''","svchar","",(short)-1,cmbavCfedescaditipmovimento.Enabled,(short)1,(short)0,(short)150,"px",(short)0,"px","","Teste","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCfedescaditipmovimento.Enabled!=0)&&(cmbavCfedescaditipmovimento.Visible!=0) ? " onblur=\";gx.evt.onblur(this,628);\"" : " "),"",bool.Parse("true")});
			// The selected value is right-trimmed, matching the text passed into the column
			// descriptor.
			cmbavCfedescaditipmovimento.CurrentValue = StringUtil.RTrim( AV82CFEDescAdiTipMovimento);
			AssignProp("", false, cmbavCfedescaditipmovimento_Internalname, "Values", cmbavCfedescaditipmovimento.ToJavascriptSource(), !bGXsfl_622_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((cmbavCfedescadiindfaturacao.Enabled!=0)&&(cmbavCfedescadiindfaturacao.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 629,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			GXCCtl = "vCFEDESCADIINDFATURACAO_" + sGXsfl_622_idx ;
			cmbavCfedescadiindfaturacao.Name = GXCCtl;
			cmbavCfedescadiindfaturacao.WebTags = "";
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
				// Two digits are used because the codes reach 17; for example 3 formats as " 3"
				// and trims to "3" before lookup.
				AV87CFEDescAdiIndFaturacao = (short)(NumberUtil.Val( cmbavCfedescadiindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0))), "."));
			}
			GriddescadieditRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfedescadiindfaturacao,(string)cmbavCfedescadiindfaturacao_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0)),(short)1,(string)cmbavCfedescadiindfaturacao_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbavCfedescadiindfaturacao.Enabled,(short)1,(short)0,(short)180,"px",(short)0,"px","","Teste","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCfedescadiindfaturacao.Enabled!=0)&&(cmbavCfedescadiindfaturacao.Visible!=0) ? " onblur=\";gx.evt.onblur(this,629);\"" : " "),"",bool.Parse("true")});
			// Uses the same two-digit trimmed text as the descriptor so the rendered and current
			// values agree.
			cmbavCfedescadiindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0));
			AssignProp("", false, cmbavCfedescadiindfaturacao_Internalname, "Values", cmbavCfedescadiindfaturacao.ToJavascriptSource(), !bGXsfl_622_Refreshing);
			if ( GriddescadieditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavCfedescadidescricao_Enabled!=0)&&(edtavCfedescadidescricao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 630,'',false,'"+sGXsfl_622_idx+"',622)\"" : " ") ;
			ROClassString = "Teste";
			// The description edit passes no separate formatted value and is a 50-character text
			// field.
			GriddescadieditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfedescadidescricao_Internalname,(string)AV83CFEDescAdiDescricao,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCfedescadidescricao_Enabled!=0)&&(edtavCfedescadidescricao_Visible!=0) ? " onblur=\";gx.evt.onblur(this,630);\"" : " "),"'',false,''","","","","",edtavCfedescadidescricao_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfedescadidescricao_Enabled,(short)1,"text","",(short)120,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)622,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			// Integrity hashes for the row are sent before the row is added to the container.
			send_integrity_lvl_hashes6L9( ) ;
			GriddescadieditContainer.AddRow(GriddescadieditRow);
			sendsecurityrow_6229( ) ;
			// The index normally advances by one; on the last page, once it would exceed the
			// records per page it wraps to 1. With 10 records per page, index 10 on the last page
			// becomes 1, while elsewhere it becomes 11.
			nGXsfl_622_idx = (short)(((subGriddescadiedit_Islastpage==1)&&(nGXsfl_622_idx+1>subGriddescadiedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_622_idx+1));
			// The string form is left-padded to four digits, so 5 becomes "0005", matching the
			// suffix used in the control names.
			sGXsfl_622_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_622_idx), 4, 0), 4, "0");
			// Names are rebuilt for the new index so code running after this call sees the next
			// row's ids.
			SubsflControlProps_6229( ) ;
			/* End function sendrow_6229 */
		}

		/// <summary>
		/// Only loads the site key into GXKey; it writes nothing for the row itself.
		/// </summary>
		protected void sendsecurityrow_6229( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Builds grid 646's control names from sGXsfl_646_idx, so each call must follow an update
		/// of that index.
		/// </summary>
		protected void SubsflControlProps_64610( )
		{
			edtavHtmlcfemeiopagseq_Internalname = "vHTMLCFEMEIOPAGSEQ_"+sGXsfl_646_idx;
			edtavMeiopagdelhtml_Internalname = "vMEIOPAGDELHTML_"+sGXsfl_646_idx;
			edtavCfemeiopagcodigohtml_Internalname = "vCFEMEIOPAGCODIGOHTML_"+sGXsfl_646_idx;
			edtavCfemeiopagdescricaohtml_Internalname = "vCFEMEIOPAGDESCRICAOHTML_"+sGXsfl_646_idx;
			edtavCfemeiopagordemhtml_Internalname = "vCFEMEIOPAGORDEMHTML_"+sGXsfl_646_idx;
			edtavCfemeiopagvalorhtml_Internalname = "vCFEMEIOPAGVALORHTML_"+sGXsfl_646_idx;
		}

		/// <summary>
		/// Writes the same name fields as the method above but from sGXsfl_646_fel_idx, so
		/// whichever of the two ran last decides the names.
		/// </summary>
		protected void SubsflControlProps_fel_64610( )
		{
			edtavHtmlcfemeiopagseq_Internalname = "vHTMLCFEMEIOPAGSEQ_"+sGXsfl_646_fel_idx;
			edtavMeiopagdelhtml_Internalname = "vMEIOPAGDELHTML_"+sGXsfl_646_fel_idx;
			edtavCfemeiopagcodigohtml_Internalname = "vCFEMEIOPAGCODIGOHTML_"+sGXsfl_646_fel_idx;
			edtavCfemeiopagdescricaohtml_Internalname = "vCFEMEIOPAGDESCRICAOHTML_"+sGXsfl_646_fel_idx;
			edtavCfemeiopagordemhtml_Internalname = "vCFEMEIOPAGORDEMHTML_"+sGXsfl_646_fel_idx;
			edtavCfemeiopagvalorhtml_Internalname = "vCFEMEIOPAGVALORHTML_"+sGXsfl_646_fel_idx;
		}
	}
}
