/*
 * Sets up the option lists and starting states of a web form's radio groups, combo boxes and check
 * boxes, and sends each bound variable's current value to the client. Each control gets its name
 * and empty WebTags, then either its value/caption items or a caption and CheckedValue. Combo
 * boxes then pass their bound AV variable through getValidValue and assign the result back. Check
 * boxes send their caption with AssignProp and their boolean with AssignAttri. The AV variables
 * are fields of the partial class, so whatever they hold when this method runs is what gets
 * validated and sent.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Only builds controls and reconciles values. The two radio groups get items but no
		/// getValidValue or AssignAttri call here, so their variables are neither checked against
		/// their lists nor sent by this method.
		/// </summary>
		protected void init_web_controls( )
		{
			radavCfeanulacao.Name = "vCFEANULACAO";
			radavCfeanulacao.WebTags = "";
			// The empty value captioned "(Ninguno)" lets the radio group hold a no-selection state
			// next to the "N" and "A" codes.
			radavCfeanulacao.addItem("", "(Ninguno)", 0);
			radavCfeanulacao.addItem("N", "Normal", 0);
			radavCfeanulacao.addItem("A", "Anulación", 0);
			cmbavCfetpooperacion.Name = "vCFETPOOPERACION";
			cmbavCfetpooperacion.WebTags = "";
			cmbavCfetpooperacion.addItem("1", "Venta de Producto", 0);
			cmbavCfetpooperacion.addItem("2", "Prestación de Servicio", 0);
			// The ItemCount check guards the reconciliation that follows. It is true here because
			// two items were just added, so the bound value is always validated.
			if ( cmbavCfetpooperacion.ItemCount > 0 )
			{
				// Numeric combos round-trip through text. The short is formatted with Str at width
				// 2 and 0 decimals, then trimmed, checked by getValidValue, parsed back by
				// NumberUtil.Val with "." as the decimal separator and cast to short. For example,
				// 2 becomes " 2", then "2", which matches "Prestación de Servicio" and parses back
				// to 2. A value not in the list is replaced by whatever getValidValue returns.
				AV179CFETpoOperacion = (short)(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV179CFETpoOperacion), 2, 0))), "."));
				// LTrimStr sends the value without leading padding, so 2 goes to the client as "2"
				// rather than " 2".
				AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
			}
			cmbavCfecobranzapropia.Name = "vCFECOBRANZAPROPIA";
			cmbavCfecobranzapropia.WebTags = "";
			// The first item's value is Str(0, 1, 0) trimmed, which is "0". Its empty caption
			// makes 0 show as a blank choice beside "SI".
			cmbavCfecobranzapropia.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfecobranzapropia.addItem("1", "SI", 0);
			if ( cmbavCfecobranzapropia.ItemCount > 0 )
			{
				AV272CFECobranzaPropia = (short)(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0))), "."));
				// At width 1 a single-digit value has no padding, so plain Str gives the same text
				// as the item values, for example 1 gives "1".
				AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
			}
			chkavIsomitircamposremito.Name = "vISOMITIRCAMPOSREMITO";
			chkavIsomitircamposremito.WebTags = "";
			chkavIsomitircamposremito.Caption = "Omitir el valor unitario, monto del ítem y los totales en la impresión (disponible en la rep. impresa Versión 2)";
			// Pushes the caption to the client-side TitleCaption property, so the browser label
			// matches the server-side Caption set just above.
			AssignProp("", false, chkavIsomitircamposremito_Internalname, "TitleCaption", chkavIsomitircamposremito.Caption, true);
			chkavIsomitircamposremito.CheckedValue = "false";
			// Converting to text and back with BoolToStr and StrToBool yields the same boolean.
			// The net effect of this line and the next is to send the current value to the client.
			AV202isOmitirCamposRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV202isOmitirCamposRemito));
			AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
			radavCfesecretoprofesional.Name = "vCFESECRETOPROFESIONAL";
			radavCfesecretoprofesional.WebTags = "";
			radavCfesecretoprofesional.addItem("0", "No se Aplica", 0);
			radavCfesecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
			radavCfesecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
			// The legacy "S" and "N" items sit beside the numeric codes "0" to "2", so the bound
			// value is text that may hold either coding.
			radavCfesecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
			radavCfesecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
			chkavCfemndencriptar.Name = "vCFEMNDENCRIPTAR";
			chkavCfemndencriptar.WebTags = "";
			chkavCfemndencriptar.Caption = "Enviar datos del mandante al receptor";
			AssignProp("", false, chkavCfemndencriptar_Internalname, "TitleCaption", chkavCfemndencriptar.Caption, true);
			// This check box uses "S" as its checked value, unlike the others, which use "false".
			// Its variable is therefore a string, not a boolean.
			chkavCfemndencriptar.CheckedValue = "S";
			// StrCmp returns 0 only on an exact match, so any value other than "N" becomes "S".
			// For example, "" or "X" becomes "S", and "N" stays "N". The variable always ends up
			// as one of the two check box states.
			AV185CFEMndEncriptar = StringUtil.StrCmp(AV185CFEMndEncriptar, "N")==0 ? "N" : "S";
			AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
			chkavEditavelmnd.Name = "vEDITAVELMND";
			chkavEditavelmnd.WebTags = "";
			chkavEditavelmnd.Caption = "";
			AssignProp("", false, chkavEditavelmnd_Internalname, "TitleCaption", chkavEditavelmnd.Caption, true);
			chkavEditavelmnd.CheckedValue = "false";
			AV184editavelMnd = StringUtil.StrToBool( StringUtil.BoolToStr( AV184editavelMnd));
			AssignAttri("", false, "AV184editavelMnd", AV184editavelMnd);
			chkavEditavelrcp.Name = "vEDITAVELRCP";
			chkavEditavelrcp.WebTags = "";
			chkavEditavelrcp.Caption = "";
			AssignProp("", false, chkavEditavelrcp_Internalname, "TitleCaption", chkavEditavelrcp.Caption, true);
			chkavEditavelrcp.CheckedValue = "false";
			AV121editavelRcp = StringUtil.StrToBool( StringUtil.BoolToStr( AV121editavelRcp));
			AssignAttri("", false, "AV121editavelRcp", AV121editavelRcp);
			chkavEditavelitem.Name = "vEDITAVELITEM";
			chkavEditavelitem.WebTags = "";
			chkavEditavelitem.Caption = "";
			AssignProp("", false, chkavEditavelitem_Internalname, "TitleCaption", chkavEditavelitem.Caption, true);
			chkavEditavelitem.CheckedValue = "false";
			AV122editavelItem = StringUtil.StrToBool( StringUtil.BoolToStr( AV122editavelItem));
			AssignAttri("", false, "AV122editavelItem", AV122editavelItem);
			cmbavCfeiteindfaturacao.Name = "vCFEITEINDFATURACAO";
			cmbavCfeiteindfaturacao.WebTags = "";
			// Item "0", captioned "Seleccione", is the placeholder ahead of codes 1 to 17.
			cmbavCfeiteindfaturacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "Seleccione", 0);
			cmbavCfeiteindfaturacao.addItem("1", "Exento de IVA", 0);
			cmbavCfeiteindfaturacao.addItem("2", "Gravado a Tasa Mínima", 0);
			cmbavCfeiteindfaturacao.addItem("3", "Gravado a Tasa Básica", 0);
			cmbavCfeiteindfaturacao.addItem("4", "Gravado a Otra Tasa/IVA sobre fictos", 0);
			cmbavCfeiteindfaturacao.addItem("5", "Entrega Gratuita", 0);
			cmbavCfeiteindfaturacao.addItem("6", "Producto o servicio no facturable", 0);
			cmbavCfeiteindfaturacao.addItem("7", "Producto o servicio no facturable negativo", 0);
			cmbavCfeiteindfaturacao.addItem("8", "Solo para remitos", 0);
			cmbavCfeiteindfaturacao.addItem("9", "Solo para resguardos", 0);
			cmbavCfeiteindfaturacao.addItem("10", "Exportación y asimiladas", 0);
			cmbavCfeiteindfaturacao.addItem("11", "Impuesto percibido", 0);
			cmbavCfeiteindfaturacao.addItem("12", "IVA en suspenso", 0);
			cmbavCfeiteindfaturacao.addItem("13", "Artículo vendido por un no contribuyente", 0);
			cmbavCfeiteindfaturacao.addItem("14", "Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES", 0);
			cmbavCfeiteindfaturacao.addItem("15", "Artículo vendido por un contribuyente IMEBA", 0);
			cmbavCfeiteindfaturacao.addItem("16", "Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES", 0);
			cmbavCfeiteindfaturacao.addItem("17", "Se trata de compra de moneda extranjera para su reventa y la contrapartida es en moneda local", 0);
			if ( cmbavCfeiteindfaturacao.ItemCount > 0 )
			{
				// Width 2 holds every code in this list, up to 17. For example, 12 formats as "12"
				// and matches "IVA en suspenso". A single digit such as 3 formats as " 3" and is
				// trimmed to "3" before the lookup.
				AV69CFEIteIndFaturacao = (short)(NumberUtil.Val( cmbavCfeiteindfaturacao.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0))), "."));
				AssignAttri("", false, "AV69CFEIteIndFaturacao", StringUtil.LTrimStr( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
			}
			chkavEditavelitedsc.Name = "vEDITAVELITEDSC";
			chkavEditavelitedsc.WebTags = "";
			chkavEditavelitedsc.Caption = "";
			AssignProp("", false, chkavEditavelitedsc_Internalname, "TitleCaption", chkavEditavelitedsc.Caption, true);
			chkavEditavelitedsc.CheckedValue = "false";
			AV134editavelIteDsc = StringUtil.StrToBool( StringUtil.BoolToStr( AV134editavelIteDsc));
			AssignAttri("", false, "AV134editavelIteDsc", AV134editavelIteDsc);
			cmbavCfeiteageresponsavel.Name = "vCFEITEAGERESPONSAVEL";
			cmbavCfeiteageresponsavel.WebTags = "";
			// A text combo whose blank entry uses the value "0", not "". A, R and "0" are compared
			// as strings.
			cmbavCfeiteageresponsavel.addItem("0", "", 0);
			cmbavCfeiteageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
			cmbavCfeiteageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
			if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
			{
				// String combos skip the numeric formatting and pass the variable to getValidValue
				// directly.
				AV14CFEiteAgeResponsavel = cmbavCfeiteageresponsavel.getValidValue(AV14CFEiteAgeResponsavel);
				AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
			}
			cmbavCfeexpclaventa.Name = "vCFEEXPCLAVENTA";
			cmbavCfeexpclaventa.WebTags = "";
			// At this point the list holds only the empty item, so the validation on the next
			// lines checks the variable against that single entry.
			cmbavCfeexpclaventa.addItem("", "", 0);
			if ( cmbavCfeexpclaventa.ItemCount > 0 )
			{
				AV155CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV155CFEExpClaVenta);
				AssignAttri("", false, "AV155CFEExpClaVenta", AV155CFEExpClaVenta);
			}
			cmbavCfeexpmodventa.Name = "vCFEEXPMODVENTA";
			cmbavCfeexpmodventa.WebTags = "";
			cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
			cmbavCfeexpmodventa.addItem("2", "Consignación", 0);
			cmbavCfeexpmodventa.addItem("3", "Precio Revisable", 0);
			cmbavCfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
			// Codes 80, 90 and 99 still fit the width 2 used when the value is formatted for
			// validation below.
			cmbavCfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
			cmbavCfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
			cmbavCfeexpmodventa.addItem("99", "Otras transacciones", 0);
			if ( cmbavCfeexpmodventa.ItemCount > 0 )
			{
				// For example, 90 formats as "90" and matches "Régimen general exportación de
				// servicios". A value of 0 matches the blank first item.
				AV156CFEExpModVenta = (short)(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV156CFEExpModVenta), 2, 0))), "."));
				AssignAttri("", false, "AV156CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0));
			}
			cmbavCfeexpviatransporte.Name = "vCFEEXPVIATRANSPORTE";
			cmbavCfeexpviatransporte.WebTags = "";
			// Width 1 works here because every code in this list, 0, 1, 2, 3, 8 and 9, is a single
			// digit.
			cmbavCfeexpviatransporte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfeexpviatransporte.addItem("1", "Marítimo", 0);
			cmbavCfeexpviatransporte.addItem("2", "Aéreo", 0);
			cmbavCfeexpviatransporte.addItem("3", "Terrestre", 0);
			cmbavCfeexpviatransporte.addItem("8", "N/A", 0);
			cmbavCfeexpviatransporte.addItem("9", "Otro", 0);
			if ( cmbavCfeexpviatransporte.ItemCount > 0 )
			{
				AV157CFEExpViaTransporte = (short)(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0))), "."));
				AssignAttri("", false, "AV157CFEExpViaTransporte", StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0));
			}
			cmbavCfetottipmoeda.Name = "vCFETOTTIPMOEDA";
			cmbavCfetottipmoeda.WebTags = "";
			// The only item is the "XXX" placeholder captioned "Selecione", so the validation
			// below has one entry to match.
			cmbavCfetottipmoeda.addItem("XXX", "Selecione", 0);
			if ( cmbavCfetottipmoeda.ItemCount > 0 )
			{
				AV26CFETotTipMoeda = cmbavCfetottipmoeda.getValidValue(AV26CFETotTipMoeda);
				AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
			}
			cmbavCfemntbruto.Name = "vCFEMNTBRUTO";
			cmbavCfemntbruto.WebTags = "";
			cmbavCfemntbruto.addItem("0", "IVA no incluido", 0);
			cmbavCfemntbruto.addItem("1", "IVA incluido", 0);
			cmbavCfemntbruto.addItem("2", "IMEBA y adicionales incluidos", 0);
			cmbavCfemntbruto.addItem("3", "Contribuyente IVA mínimo, monotributo o MIDES", 0);
			if ( cmbavCfemntbruto.ItemCount > 0 )
			{
				// Codes 0 to 3 fit width 1. For example, 1 gives "1", which matches "IVA
				// incluido".
				AV111CFEMntBruto = (short)(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0))), "."));
				AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
			}
			cmbavCfetiptranslado.Name = "vCFETIPTRANSLADO";
			cmbavCfetiptranslado.WebTags = "";
			// Formatted at width 2 although codes 0 to 2 are single digits. Trim before validation
			// and LTrimStr before assignment remove the leading space, so 1 is handled as "1".
			cmbavCfetiptranslado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfetiptranslado.addItem("1", "Venta", 0);
			cmbavCfetiptranslado.addItem("2", "Traslados Internos", 0);
			if ( cmbavCfetiptranslado.ItemCount > 0 )
			{
				AV129CFETipTranslado = (short)(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV129CFETipTranslado), 2, 0))), "."));
				AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
			}
			cmbavCfepagocuentaterceros.Name = "vCFEPAGOCUENTATERCEROS";
			cmbavCfepagocuentaterceros.WebTags = "";
			// Same two-state pattern as the own-collection combo above: blank "0" or "1".
			cmbavCfepagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfepagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
			if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
			{
				AV281CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0))), "."));
				AssignAttri("", false, "AV281CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0));
			}
			cmbavCfeindcomprame.Name = "vCFEINDCOMPRAME";
			cmbavCfeindcomprame.WebTags = "";
			// Blank "0" or "1". The width-1 formatting below matches both item values.
			cmbavCfeindcomprame.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfeindcomprame.addItem("1", "Compra M/E para su reventa", 0);
			if ( cmbavCfeindcomprame.ItemCount > 0 )
			{
				AV304CFEIndCompraME = (short)(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0))), "."));
				AssignAttri("", false, "AV304CFEIndCompraME", StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0));
			}
			cmbavCfemrcterceiros.Name = "vCFEMRCTERCEIROS";
			cmbavCfemrcterceiros.WebTags = "";
			// The item values come from BoolToStr, so this combo lists the text forms of false and
			// true.
			cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( false), "No", 0);
			cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( true), "Sí", 0);
			if ( cmbavCfemrcterceiros.ItemCount > 0 )
			{
				// The boolean is turned into text with BoolToStr, checked against the two
				// BoolToStr items, and turned back with StrToBool. For example, true becomes its
				// text form, matches the "Sí" item, and returns true.
				AV219CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV219CFEMrcTerceiros)));
				AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
			}
			chkavIspropeditavel.Name = "vISPROPEDITAVEL";
			chkavIspropeditavel.WebTags = "";
			chkavIspropeditavel.Caption = "";
			AssignProp("", false, chkavIspropeditavel_Internalname, "TitleCaption", chkavIspropeditavel.Caption, true);
			chkavIspropeditavel.CheckedValue = "false";
			// The same boolean round trip as the other check boxes; the current value is sent
			// unchanged.
			AV222isPropEditavel = StringUtil.StrToBool( StringUtil.BoolToStr( AV222isPropEditavel));
			AssignAttri("", false, "AV222isPropEditavel", AV222isPropEditavel);
			// The four check boxes that follow, for e-ticket, e-factura, e-remito and e-resguardo,
			// each repeat the same steps: empty caption pushed to TitleCaption, CheckedValue
			// "false", and the current boolean sent to the client.
			chkavIseticket.Name = "vISETICKET";
			chkavIseticket.WebTags = "";
			chkavIseticket.Caption = "";
			AssignProp("", false, chkavIseticket_Internalname, "TitleCaption", chkavIseticket.Caption, true);
			chkavIseticket.CheckedValue = "false";
			AV115IseTicket = StringUtil.StrToBool( StringUtil.BoolToStr( AV115IseTicket));
			AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
			chkavIsefactura.Name = "vISEFACTURA";
			chkavIsefactura.WebTags = "";
			chkavIsefactura.Caption = "";
			AssignProp("", false, chkavIsefactura_Internalname, "TitleCaption", chkavIsefactura.Caption, true);
			chkavIsefactura.CheckedValue = "false";
			AV128IseFactura = StringUtil.StrToBool( StringUtil.BoolToStr( AV128IseFactura));
			AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
			chkavIseremito.Name = "vISEREMITO";
			chkavIseremito.WebTags = "";
			chkavIseremito.Caption = "";
			AssignProp("", false, chkavIseremito_Internalname, "TitleCaption", chkavIseremito.Caption, true);
			chkavIseremito.CheckedValue = "false";
			AV119IseRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV119IseRemito));
			AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
			chkavIseresguardo.Name = "vISERESGUARDO";
			chkavIseresguardo.WebTags = "";
			chkavIseresguardo.Caption = "";
			AssignProp("", false, chkavIseresguardo_Internalname, "TitleCaption", chkavIseresguardo.Caption, true);
			chkavIseresguardo.CheckedValue = "false";
			AV120IseResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV120IseResguardo));
			AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
			cmbavParformatov21.Name = "vPARFORMATOV21";
			cmbavParformatov21.WebTags = "";
			// A text combo with only "S" and "N" and no blank entry, validated as a string below.
			cmbavParformatov21.addItem("S", "Sí", 0);
			cmbavParformatov21.addItem("N", "No", 0);
			if ( cmbavParformatov21.ItemCount > 0 )
			{
				AV303ParFormatoV21 = cmbavParformatov21.getValidValue(AV303ParFormatoV21);
				AssignAttri("", false, "AV303ParFormatoV21", AV303ParFormatoV21);
			}
			cmbavCfeacimaui.Name = "vCFEACIMAUI";
			cmbavCfeacimaui.WebTags = "";
			// The same "S"/"N" pair as the combo above, with no blank option; its variable is
			// validated the same way.
			cmbavCfeacimaui.addItem("S", "Sí", 0);
			cmbavCfeacimaui.addItem("N", "No", 0);
			if ( cmbavCfeacimaui.ItemCount > 0 )
			{
				// Passed straight to getValidValue as text. "S" and "N" are kept as they are.
				AV161CFEAcimaUI = cmbavCfeacimaui.getValidValue(AV161CFEAcimaUI);
				AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
			}
		}
	}
}
