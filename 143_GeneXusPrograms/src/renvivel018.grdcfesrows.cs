/*
 * Renders one row of the Grdcfes grid for each call of sendrow_332, and keeps the row-index state
 * that gives each row's controls their names. sendrow_332 turns the current index into a
 * four-digit suffix and picks the row's CSS class from the back-color style. It writes raw cell
 * markup only when the container is wrapped, then adds seven column definitions to a new row and
 * appends that row to the container. It then advances nGXsfl_33_idx and rebuilds the suffix, so
 * that state is ready for the next call. SubsflControlProps_464 and SubsflControlProps_fel_464 set
 * the log grid's control names from the grid-46 index strings.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
namespace GeneXus.Programs {
	public partial class renvivel018 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at nGXsfl_33_idx and leaves the index and suffix pointing at the next row,
		/// so repeated calls walk through a page.
		/// </summary>
		protected void sendrow_332( )
		{
			// Builds the row suffix, for example index 7 becomes "0007"; every per-row control
			// name and gxrow attribute below uses this string.
			sGXsfl_33_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_33_idx), 4, 0), 4, "0");
			// Runs after the suffix is rebuilt, so anything it derives from sGXsfl_33_idx reflects
			// the row being sent.
			SubsflControlProps_332( ) ;
			// Called for this row before its GXWebRow is created.
			WB310( ) ;
			// Creates an empty row tied to GrdcfesContainer; the columns are attached to it below,
			// and it is only appended at the end.
			GrdcfesRow = GXWebRow.GetNew(context, GrdcfesContainer);
			// Style 0 sets back style 0 and uses the "Odd" class for every row, with no back color
			// assigned.
			if ( subGrdcfes_Backcolorstyle == 0 )
			{
				subGrdcfes_Backstyle = 0;
				// The class suffix is appended only when a base class is set; with an empty class,
				// subGrdcfes_Linesclass keeps whatever value it already had.
				if ( StringUtil.StrCmp(subGrdcfes_Class, "") != 0 )
				{
					subGrdcfes_Linesclass = subGrdcfes_Class+"Odd";
				}
			}
			else if ( subGrdcfes_Backcolorstyle == 1 )
			{
				subGrdcfes_Backstyle = 0;
				subGrdcfes_Backcolor = subGrdcfes_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdcfes_Class, "") != 0 )
				{
					subGrdcfes_Linesclass = subGrdcfes_Class+"Uniform";
				}
			}
			else if ( subGrdcfes_Backcolorstyle == 2 )
			{
				subGrdcfes_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdcfes_Class, "") != 0 )
				{
					subGrdcfes_Linesclass = subGrdcfes_Class+"Odd";
				}
				subGrdcfes_Backcolor = 0;
			}
			else if ( subGrdcfes_Backcolorstyle == 3 )
			{
				subGrdcfes_Backstyle = 1;
				if ( ( nGXsfl_33_idx % 2 ) == 0 )
				{
					subGrdcfes_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdcfes_Class, "") != 0 )
					{
						subGrdcfes_Linesclass = subGrdcfes_Class+"Even";
					}
				}
				else
				{
					subGrdcfes_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdcfes_Class, "") != 0 )
					{
						subGrdcfes_Linesclass = subGrdcfes_Class+"Odd";
					}
				}
			}
			// Raw HTML is written only in wrapped mode; the tr carries the chosen class and the
			// padded index as gxrow. Otherwise the container renders the row from the column
			// properties alone.
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrdcfes_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_33_idx+"\">") ;
			}
			// Each column is preceded by its own td opening tag in wrapped mode; this method
			// writes no closing tags.
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			// The focus handler embeds the padded row suffix and grid number 33; the second number
			// rises by one per column, from 34 to 40.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + sGXsfl_33_idx + "',33)\"";
			// The combo is filled only when it has no items and the request is an Ajax call, and
			// it is renamed per row, for example vGRIDCFETIPO_0007.
			if ( cmbavGridcfetipo.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "vGRIDCFETIPO_" + sGXsfl_33_idx;
				cmbavGridcfetipo.Name = GXCCtl;
				cmbavGridcfetipo.WebTags = "";
				cmbavGridcfetipo.addItem("101", "e-Ticket", 0);
				cmbavGridcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavGridcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavGridcfetipo.addItem("111", "e-Factura", 0);
				cmbavGridcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavGridcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavGridcfetipo.addItem("151", "e-Boleta De Entrada", 0);
				cmbavGridcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
				cmbavGridcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
				cmbavGridcfetipo.addItem("181", "e-Remito", 0);
				cmbavGridcfetipo.addItem("182", "e-Resguardo", 0);
				cmbavGridcfetipo.addItem("121", "e-Factura de Exportación", 0);
				cmbavGridcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
				cmbavGridcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
				cmbavGridcfetipo.addItem("124", "e-Remito de Exportación", 0);
				cmbavGridcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
				cmbavGridcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
				cmbavGridcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
				cmbavGridcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
				cmbavGridcfetipo.addItem("211", "e-Factura en Contingencia", 0);
				cmbavGridcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
				cmbavGridcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
				cmbavGridcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
				cmbavGridcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
				cmbavGridcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
				cmbavGridcfetipo.addItem("281", "e-Remito en Contingencia", 0);
				cmbavGridcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbavGridcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
				cmbavGridcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
				cmbavGridcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
				cmbavGridcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
				cmbavGridcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavGridcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavGridcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbavGridcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavGridcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbavGridcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				// Round-trips the current value through the list: it is formatted as a width-3
				// string, checked with getValidValue, parsed back with Val and rounded to a short,
				// so 111 stays 111 when "111" is an item.
				if ( cmbavGridcfetipo.ItemCount > 0 )
				{
					AV72GridCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavGridcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV72GridCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			// Adds the type column as a combobox whose current value is the trimmed width-3 text
			// of AV72GridCFETipo, with change and blur handlers appended to this column's focus
			// tag.
			GrdcfesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)(cmbavGridcfetipo),(string)cmbavGridcfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV72GridCFETipo), 3, 0)),(short)1,(string)cmbavGridcfetipo_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbavGridcfetipo.Enabled,(short)0,(short)0,(short)346,(string)"px",(short)0,(string)"px",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,34);\""),(string)"",(bool)true,(short)1});
			// Keeps the combo's selection equal to the text just passed to the column, so both
			// describe the same value.
			cmbavGridcfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV72GridCFETipo), 3, 0));
			// Sends the combo's item list to the client as its "Values" property; the final flag
			// is the negation of bGXsfl_33_Refreshing.
			AssignProp("", false, cmbavGridcfetipo_Internalname, "Values", (string)(cmbavGridcfetipo.ToJavascriptSource()), !bGXsfl_33_Refreshing);
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			// The series column uses focus number 35; the handlers below uppercase the input on
			// the client before the change and blur events run.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'" + sGXsfl_33_idx + "',33)\"";
			ROClassString = "Attribute";
			// The displayed value goes through the "@!" picture and is right-trimmed, while the
			// raw AV73GridCFESerie is passed alongside it.
			GrdcfesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridcfeserie_Internalname,(string)AV73GridCFESerie,StringUtil.RTrim( context.localUtil.Format( AV73GridCFESerie, "@!")),(string)(TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,35);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridcfeserie_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridcfeserie_Enabled,(short)0,(string)"text",(string)"",(short)32,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)33,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'" + sGXsfl_33_idx + "',33)\"";
			ROClassString = "Attribute";
			// The number is sent as width-7 text and also formatted with "ZZZZZZ9"; both branches
			// of the Enabled test use that picture. The client validates an integer with "."
			// before raising change or blur.
			GrdcfesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridcfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74GridCFENumero), 7, 0, ",", "")),StringUtil.LTrim( ((edtavGridcfenumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV74GridCFENumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV74GridCFENumero), "ZZZZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\""+"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,36);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridcfenumero_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridcfenumero_Enabled,(short)0,(string)"text",(string)"1",(short)52,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)33,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'" + sGXsfl_33_idx + "',33)\"";
			// The status combo follows the same fill-once rule as the type combo, with a per-row
			// name such as vGRIDCFESTATUS_0007 and nine fixed items.
			if ( cmbavGridcfestatus.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "vGRIDCFESTATUS_" + sGXsfl_33_idx;
				cmbavGridcfestatus.Name = GXCCtl;
				cmbavGridcfestatus.WebTags = "";
				cmbavGridcfestatus.addItem("1", "Importado", 0);
				cmbavGridcfestatus.addItem("2", "Firmado", 0);
				cmbavGridcfestatus.addItem("3", "Rechazado", 0);
				cmbavGridcfestatus.addItem("4", "Enviado DGI", 0);
				cmbavGridcfestatus.addItem("5", "Autorizado", 0);
				cmbavGridcfestatus.addItem("6", "Anulado", 0);
				cmbavGridcfestatus.addItem("7", "Aceptado", 0);
				cmbavGridcfestatus.addItem("8", "Rechazado por la DGI", 0);
				cmbavGridcfestatus.addItem("9", "En digitación", 0);
				if ( cmbavGridcfestatus.ItemCount > 0 )
				{
					// Same validation round-trip as the type combo, but with a width of 2, so the
					// value is formatted, checked against the list, then parsed back.
					AV77GridCFEStatus = (short)(Math.Round(NumberUtil.Val( cmbavGridcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77GridCFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			// Adds the status column with the width-2 text of AV77GridCFEStatus as its current
			// value.
			GrdcfesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)(cmbavGridcfestatus),(string)cmbavGridcfestatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV77GridCFEStatus), 2, 0)),(short)1,(string)cmbavGridcfestatus_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbavGridcfestatus.Enabled,(short)0,(short)0,(short)134,(string)"px",(short)0,(string)"px",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,37);\""),(string)"",(bool)true,(short)1});
			cmbavGridcfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77GridCFEStatus), 2, 0));
			// Pushes the status item list to the client, with the same refreshing flag as the type
			// combo.
			AssignProp("", false, cmbavGridcfestatus_Internalname, "Values", (string)(cmbavGridcfestatus.ToJavascriptSource()), !bGXsfl_33_Refreshing);
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
			}
			// Focus number 38 marks the message-code column, which accepts only integers on the
			// client.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'" + sGXsfl_33_idx + "',33)\"";
			ROClassString = "Attribute";
			// The message code is sent as width-3 text and shown through "ZZ9"; the column is
			// tagged "ErrorCode".
			GrdcfesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridcfemsgcod_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75GridCFEMsgCod), 3, 0, ",", "")),StringUtil.LTrim( ((edtavGridcfemsgcod_Enabled!=0) ? context.localUtil.Format( (decimal)(AV75GridCFEMsgCod), "ZZ9") : context.localUtil.Format( (decimal)(AV75GridCFEMsgCod), "ZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\""+"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,38);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridcfemsgcod_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridcfemsgcod_Enabled,(short)0,(string)"text",(string)"1",(short)56,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)33,(short)1,(short)-1,(short)0,(bool)true,(string)"ErrorCode",(string)"end",(bool)false,(string)""});
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'" + sGXsfl_33_idx + "',33)\"";
			ROClassString = "Attribute";
			// The description passes AV76GridCFEMsgDsc with an empty formatted value, a 5000
			// length and the "ErrorDsc" tag, aligned to start.
			GrdcfesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridcfemsgdsc_Internalname,(string)AV76GridCFEMsgDsc,(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,39);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridcfemsgdsc_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridcfemsgdsc_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)5000,(short)0,(short)0,(short)33,(short)1,(short)-1,(short)-1,(bool)true,(string)"ErrorDsc",(string)"start",(bool)true,(string)""});
			if ( GrdcfesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
			}
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'" + sGXsfl_33_idx + "',33)\"";
			ROClassString = "Attribute";
			// The button column passes AV82GridBtnHTML as both the value and the formatted text,
			// with the "GeneXus\\Html" type and center alignment.
			GrdcfesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridbtnhtml_Internalname,(string)AV82GridBtnHTML,(string)AV82GridBtnHTML,(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,40);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridbtnhtml_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridbtnhtml_Enabled,(short)0,(string)"text",(string)"",(short)25,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)33,(short)1,(short)0,(short)-1,(bool)true,(string)"GeneXus\\Html",(string)"center",(bool)false,(string)""});
			// Integrity hashes are sent after every column is defined and before the row is added
			// to the container.
			send_integrity_lvl_hashes312( ) ;
			// Only now does the finished row join the container; columns added after this line
			// would not be part of it.
			GrdcfesContainer.AddRow(GrdcfesRow);
			sendsecurityrow_332( ) ;
			// Advances the index, restarting at 1 only on the last page once the next index would
			// pass the records per page. With 10 per page, row 10 on the last page gives 1, and
			// elsewhere gives 11.
			nGXsfl_33_idx = ((subGrdcfes_Islastpage==1)&&(nGXsfl_33_idx+1>subGrdcfes_fnc_Recordsperpage( )) ? 1 : nGXsfl_33_idx+1);
			// Rebuilds the suffix for the new index so that state shared with later calls matches
			// nGXsfl_33_idx.
			sGXsfl_33_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_33_idx), 4, 0), 4, "0");
			// Refreshes control names for the next row; the next sendrow_332 call repeats both
			// steps anyway.
			SubsflControlProps_332( ) ;
			/* End function sendrow_332 */
		}

		/// <summary>
		/// Its only action is to store the site key from Crypto in GXKey.
		/// </summary>
		protected void sendsecurityrow_332( )
		{
			GXKey = Crypto.GetSiteKey( ) ;
		}

		/// <summary>
		/// Names the five log-grid controls from the grid-46 row suffix, for example vLOGERRCODIGO_
		/// followed by sGXsfl_46_idx.
		/// </summary>
		protected void SubsflControlProps_464( )
		{
			edtavLogerrcodigo_Internalname = "vLOGERRCODIGO_"+sGXsfl_46_idx;
			edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO_"+sGXsfl_46_idx;
			edtavLogcfenro_Internalname = "vLOGCFENRO_"+sGXsfl_46_idx;
			edtavLogcfeserie_Internalname = "vLOGCFESERIE_"+sGXsfl_46_idx;
			edtavLogcfetipostr_Internalname = "vLOGCFETIPOSTR_"+sGXsfl_46_idx;
		}

		/// <summary>
		/// Writes the same five fields as SubsflControlProps_464, but from sGXsfl_46_fel_idx, so
		/// whichever of the two ran last decides the names.
		/// </summary>
		protected void SubsflControlProps_fel_464( )
		{
			edtavLogerrcodigo_Internalname = "vLOGERRCODIGO_"+sGXsfl_46_fel_idx;
			edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO_"+sGXsfl_46_fel_idx;
			edtavLogcfenro_Internalname = "vLOGCFENRO_"+sGXsfl_46_fel_idx;
			edtavLogcfeserie_Internalname = "vLOGCFESERIE_"+sGXsfl_46_fel_idx;
			edtavLogcfetipostr_Internalname = "vLOGCFETIPOSTR_"+sGXsfl_46_fel_idx;
		}
	}
}
