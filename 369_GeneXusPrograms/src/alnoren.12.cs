/*
 * Renders one row of the Grdcfe grid. sendrow_852 first picks the row's CSS class and back style
 * from the grid's color-style setting and the current row index. It then adds a checkbox, eight
 * text edits and two combo boxes to a new GXWebRow, each bound to a per-row variable, and writes
 * raw tr/td markup around the cells when the container reports wrapped mode. The row index
 * nGXsfl_85_idx and its zero-padded string sGXsfl_85_idx are shared state: they go into the row's
 * markup, the client-side focus handlers and the combo control names. They are advanced at the end
 * so the next call builds the next row, with SubsflControlProps_852 called both before the row is
 * built and after the index moves on.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class alnoren : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Builds the row for the current value of nGXsfl_85_idx and leaves the index pointing at
		/// the next row. Cells are added in a fixed order (checkbox, tipo, serie, numero, emission
		/// date, signature date, razon social, total, status, then the two combos), and that order
		/// is the column order of the row.
		/// </summary>
		protected void sendrow_852()
		{
			// Runs with the index of the row about to be built. The same call is repeated at the
			// end, after the index has been advanced.
			SubsflControlProps_852();
			WBEV0();
			// A fresh row object tied to GrdcfeContainer. Every AddColumnProperties call below
			// appends a cell to it, and it only joins the container at the end of the method.
			GrdcfeRow = GeneXus.WebControls.GXWebRow.GetNew(context, GrdcfeContainer);
			// Backcolorstyle selects the striping mode: 0 gives no back style and the Odd suffix,
			// 1 a uniform Allbackcolor with the Uniform suffix, 2 back style 1 with the Odd
			// suffix, and 3 alternates Even and Odd by row parity. Any other value leaves
			// Backstyle, Backcolor and Linesclass as they were after the previous call.
			if ( subGrdcfe_Backcolorstyle == 0 )
			{
				subGrdcfe_Backstyle = 0;
				// When the grid class is empty, no suffix is appended and Linesclass keeps
				// whatever value it already had.
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
				}
			}
			else if ( subGrdcfe_Backcolorstyle == 1 )
			{
				subGrdcfe_Backstyle = 0;
				// Uniform mode copies the grid-wide color, so every row gets the same background.
				subGrdcfe_Backcolor = subGrdcfe_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Uniform";
				}
			}
			else if ( subGrdcfe_Backcolorstyle == 2 )
			{
				subGrdcfe_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
				}
				subGrdcfe_Backcolor = 0;
			}
			else if ( subGrdcfe_Backcolorstyle == 3 )
			{
				subGrdcfe_Backstyle = 1;
				// Only the class name differs between the two branches; Backcolor is 0 in both.
				// Example: index 2 gives 2 % 2 == 0 and so the Even class, while index 1 or 3
				// gives Odd, so the first row is always Odd.
				if ( ((int)((nGXsfl_85_idx) % (2))) == 0 )
				{
					subGrdcfe_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Even";
					}
				}
				else
				{
					subGrdcfe_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row markup is written directly as HTML around each cell.
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				// The gxrow attribute carries the padded index string, e.g. "0003" for row 3.
				context.WriteHtmlText( "<tr "+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_85_idx+"\">") ;
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" "+" style=\""+""+"\">") ;
			}
			// Client handlers are attached only when the control is both enabled and visible;
			// otherwise TempTags is just spaces. The focus handler receives sPrefix and the row's
			// index string so the event refers to this row's instance of the control.
			TempTags = " " + ((chkavIscfeselecionado.Enabled==0 || chkavIscfeselecionado.Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 86,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ClassString = subGrdcfe_Linesclass;
			StyleString = "";
			// The checkbox value is AV19isCFESelecionado converted with BoolToStr. When enabled
			// and visible, onclick toggles between the 'true' and 'false' strings through
			// gx.fn.checkboxClick and then raises onchange. The same enabled-and-visible test
			// guards onfocus, onclick and onblur.
			GrdcfeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavIscfeselecionado_Internalname,(String)StringUtil.BoolToStr( AV19isCFESelecionado),(String)"",(String)"",(short)-1,(int)chkavIscfeselecionado.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)TempTags+((chkavIscfeselecionado.Enabled==0 || chkavIscfeselecionado.Visible==0) ? " " : " onclick=\"gx.fn.checkboxClick(86, this, 'true', 'false');gx.evt.onchange(this);\" ")+((chkavIscfeselecionado.Enabled==0 || chkavIscfeselecionado.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,86);\"")});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfetipo_Enabled==0 || edtavGridcfetipo_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 87,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			// Each edit cell reuses the row's line class as its read-only class, so a disabled
			// cell keeps the row's striping.
			ROClassString = subGrdcfe_Linesclass;
			// The tipo cell passes AV20GridCFETipo as its value and an empty third argument,
			// unlike the serie, numero and date cells, which pass a formatted copy there.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfetipo_Internalname,(String)AV20GridCFETipo,(String)"",(String)TempTags+((edtavGridcfetipo_Enabled==0 || edtavGridcfetipo_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfetipo_Enabled==0 || edtavGridcfetipo_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,87);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfetipo_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfetipo_Enabled,(short)0,(String)"text",(String)"",(short)220,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)(-1),(bool)true,(String)"",(String)"left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfeserie_Enabled==0 || edtavGridcfeserie_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 88,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// The serie value is formatted with the "@!" picture and right-trimmed for display. On
			// the client, onblur upper-cases the typed text before raising the blur event.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfeserie_Internalname,(String)AV21GridCFESerie,StringUtil.RTrim( context.localUtil.Format( AV21GridCFESerie, "@!")),(String)TempTags+((edtavGridcfeserie_Enabled==0 || edtavGridcfeserie_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfeserie_Enabled==0 || edtavGridcfeserie_Visible==0) ? " " : " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,88);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfeserie_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfeserie_Enabled,(short)0,(String)"text",(String)"",(short)15,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)(-1),(bool)true,(String)"",(String)"left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfenumero_Enabled==0 || edtavGridcfenumero_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 89,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// The raw value is AV22gridCFENumero written with NToC as an integer of up to 7 digits
			// and no decimals. The display copy uses the "ZZZZZZ9" picture and is left-trimmed
			// only while the field is enabled, so a disabled field keeps any leading padding from
			// the picture. onblur checks the text as an integer before the blur event.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22gridCFENumero), 7, 0, ",", "")),((edtavGridcfenumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22gridCFENumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV22gridCFENumero), "ZZZZZZ9")),(String)TempTags+((edtavGridcfenumero_Enabled==0 || edtavGridcfenumero_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfenumero_Enabled==0 || edtavGridcfenumero_Visible==0) ? " " : " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,89);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfenumero_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfenumero_Enabled,(short)0,(String)"text",(String)"",(short)40,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfedatemiss_Enabled==0 || edtavGridcfedatemiss_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 90,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// Both value arguments are AV23GridCFEDatEmiss formatted as "99/99/9999". onblur
			// validates the text as a DMY date before raising the blur event.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfedatemiss_Internalname,context.localUtil.Format(AV23GridCFEDatEmiss, "99/99/9999"),context.localUtil.Format( AV23GridCFEDatEmiss, "99/99/9999"),(String)TempTags+((edtavGridcfedatemiss_Enabled==0 || edtavGridcfedatemiss_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfedatemiss_Enabled==0 || edtavGridcfedatemiss_Visible==0) ? " " : " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,90);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfedatemiss_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfedatemiss_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfedatassinatura_Enabled==0 || edtavGridcfedatassinatura_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 91,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// Same date handling as the emission date, applied to AV24GridCFEDatAssinatura.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfedatassinatura_Internalname,context.localUtil.Format(AV24GridCFEDatAssinatura, "99/99/9999"),context.localUtil.Format( AV24GridCFEDatAssinatura, "99/99/9999"),(String)TempTags+((edtavGridcfedatassinatura_Enabled==0 || edtavGridcfedatassinatura_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfedatassinatura_Enabled==0 || edtavGridcfedatassinatura_Visible==0) ? " " : " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,91);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfedatassinatura_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfedatassinatura_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfercprazsocial_Enabled==0 || edtavGridcfercprazsocial_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 92,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// A plain text cell for AV33GridCFERcpRazSocial, with no formatted display copy.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfercprazsocial_Internalname,(String)AV33GridCFERcpRazSocial,(String)"",(String)TempTags+((edtavGridcfercprazsocial_Enabled==0 || edtavGridcfercprazsocial_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfercprazsocial_Enabled==0 || edtavGridcfercprazsocial_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,92);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfercprazsocial_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfercprazsocial_Enabled,(short)0,(String)"text",(String)"",(short)400,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)1,(short)85,(short)0,(short)-1,(short)(-1),(bool)true,(String)"",(String)"left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavCfetotmntpagargrid_Enabled==0 || edtavCfetotmntpagargrid_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 93,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// AV18CFETotMntPagarGrid is passed as text with no numeric picture, so the cell shows
			// the string exactly as the variable holds it.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfetotmntpagargrid_Internalname,(String)AV18CFETotMntPagarGrid,(String)"",(String)TempTags+((edtavCfetotmntpagargrid_Enabled==0 || edtavCfetotmntpagargrid_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavCfetotmntpagargrid_Enabled==0 || edtavCfetotmntpagargrid_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,93);\""),"'"+sPrefix+"',false,''","","","","",edtavCfetotmntpagargrid_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavCfetotmntpagargrid_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)(-1),(bool)true,(String)"",(String)"left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+" style=\""+""+"\">") ;
			}
			TempTags = " " + ((edtavGridcfestatus_Enabled==0 || edtavGridcfestatus_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 94,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			ROClassString = subGrdcfe_Linesclass;
			// A plain text cell for AV26GridCFEStatus. The numeric status code is carried
			// separately by the hidden combo further down.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGridcfestatus_Internalname,(String)AV26GridCFEStatus,(String)"",(String)TempTags+((edtavGridcfestatus_Enabled==0 || edtavGridcfestatus_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavGridcfestatus_Enabled==0 || edtavGridcfestatus_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,94);\""),"'"+sPrefix+"',false,''","","","","",edtavGridcfestatus_Jsonclick,(short)0,(String)subGrdcfe_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridcfestatus_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)85,(short)0,(short)-1,(short)(-1),(bool)true,(String)"",(String)"left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				// The combo cells are written with display:none, so in wrapped mode their values
				// travel with the row without being shown.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+" style=\""+"display:none;"+"\">") ;
			}
			TempTags = " " + ((cmbavCfetipo.Enabled==0 || cmbavCfetipo.Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 95,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			// The item list is rebuilt only for the first row and only during an Ajax call. Other
			// rows reuse the same cmbavCfetipo object with whatever items it already holds.
			if ( nGXsfl_85_idx == 1 )
			{
				if ( isAjaxCallMode( ) )
				{
					// Example: index 1 gives sGXsfl_85_idx "0001" and the control name
					// "vCFETIPO_0001".
					GXCCtl = "vCFETIPO_" + sGXsfl_85_idx ;
					cmbavCfetipo.Name = GXCCtl;
					cmbavCfetipo.WebTags = "";
					// Item values are numeric codes stored as strings, each paired with the label
					// text shown to the user.
					cmbavCfetipo.addItem("101", "e-Ticket", 0);
					cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
					cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
					cmbavCfetipo.addItem("111", "e-Factura", 0);
					cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
					cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
					cmbavCfetipo.addItem("151", "e-Boleta", 0);
					cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
					cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
					cmbavCfetipo.addItem("181", "e-Remito", 0);
					cmbavCfetipo.addItem("182", "e-Resguardo", 0);
					cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
					cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
					cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
					cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
					cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
					cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
					cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
					cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
					cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
					cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
					cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
					cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
					cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
					cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
					cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
					cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
					cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
					cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
					cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
					cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
					cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
					cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
					// The guard is true here because items were just added. The current
					// AV58CFETipo is formatted as up to 3 digits, passed through getValidValue
					// against the list and parsed back to a short. Example: 111 becomes "111",
					// matches an item and stays 111.
					if ( cmbavCfetipo.ItemCount > 0 )
					{
						AV58CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0))), "."));
					}
				}
			}
			// The combo's current value is AV58CFETipo written as trimmed text of up to 3 digits,
			// and the cell is typed as "int".
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfetipo,(String)cmbavCfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0)),(short)1,(String)cmbavCfetipo_Jsonclick,(short)0,"'"+sPrefix+"',false,''","int","",(short)0,(int)cmbavCfetipo.Enabled,(short)0,(short)0,(short)475,"px",(short)0,"px","","Attribute","",TempTags+((cmbavCfetipo.Enabled==0 || cmbavCfetipo.Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((cmbavCfetipo.Enabled==0 || cmbavCfetipo.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,95);\""),"",true});
			// The current value is set after the cell is added, and it uses the same formatting as
			// the cell value, so both agree.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV58CFETipo), 3, 0));
			// Sends the combo's item list to the client as its "Values" property in the Ajax
			// response. This happens for every row, not only for the first.
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource());
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+" style=\""+"display:none;"+"\">") ;
			}
			TempTags = " " + ((cmbavCfestatus.Enabled==0 || cmbavCfestatus.Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 96,'"+sPrefix+"',false,'"+sGXsfl_85_idx+"',85)\"");
			// Same first-row, Ajax-only rebuild as for the tipo combo, applied to the status list.
			if ( nGXsfl_85_idx == 1 )
			{
				if ( isAjaxCallMode( ) )
				{
					// Example: index 1 gives the control name "vCFESTATUS_0001".
					GXCCtl = "vCFESTATUS_" + sGXsfl_85_idx ;
					cmbavCfestatus.Name = GXCCtl;
					cmbavCfestatus.WebTags = "";
					cmbavCfestatus.addItem("1", "Importado", 0);
					cmbavCfestatus.addItem("2", "Firmado", 0);
					cmbavCfestatus.addItem("3", "Rechazado", 0);
					cmbavCfestatus.addItem("4", "Enviado DGI", 0);
					cmbavCfestatus.addItem("5", "Autorizado", 0);
					cmbavCfestatus.addItem("6", "Anulado", 0);
					cmbavCfestatus.addItem("7", "Aceptado", 0);
					cmbavCfestatus.addItem("8", "Rechazado por la DGI", 0);
					cmbavCfestatus.addItem("9", "En digitación", 0);
					if ( cmbavCfestatus.ItemCount > 0 )
					{
						// Status codes are single digits, so a width of 2 is enough. Example: 4
						// formats to "4" after Trim and maps back to 4 if it is a listed item.
						AV59CFEStatus = (short)(NumberUtil.Val( cmbavCfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0))), "."));
					}
				}
			}
			// Like the tipo combo, but the value is AV59CFEStatus written with a width of 2.
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfestatus,(String)cmbavCfestatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0)),(short)1,(String)cmbavCfestatus_Jsonclick,(short)0,"'"+sPrefix+"',false,''","int","",(short)0,(int)cmbavCfestatus.Enabled,(short)0,(short)0,(short)167,"px",(short)0,"px","","Attribute","",TempTags+((cmbavCfestatus.Enabled==0 || cmbavCfestatus.Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((cmbavCfestatus.Enabled==0 || cmbavCfestatus.Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,96);\""),"",true});
			cmbavCfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV59CFEStatus), 2, 0));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavCfestatus_Internalname, "Values", cmbavCfestatus.ToJavascriptSource());
			// The row is added only after all of its cells have been appended.
			GrdcfeContainer.AddRow(GrdcfeRow);
			// Advances the row index. On the last page, going past the page size wraps the index
			// back to 1; otherwise it increases by one. Example: with 10 records per page and
			// index 10, the next index is 1 when Islastpage is 1, and 11 when it is 0.
			nGXsfl_85_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : (short)(nGXsfl_85_idx+1));
			// Rebuilds the padded string for the new index with zeros to four characters. Example:
			// 11 gives "0011".
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
			// Called again so that it runs with the advanced index, ready for the next row.
			SubsflControlProps_852();
			/* End function sendrow_852 */
		}

	}
}
