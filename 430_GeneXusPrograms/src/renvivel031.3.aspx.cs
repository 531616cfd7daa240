/*
 * Fills in the form controls of a page built on GXDataArea. Each dropdown gets its field name and
 * a fixed list of key and label pairs. Its bound variable is then passed through getValidValue and
 * published with AssignAttri, so the variable and the client state are checked against the keys
 * just added. Numeric variables make this trip as text: Str formats them at the list's width, Trim
 * strips the padding, and after matching, Val parses the result back and it is rounded and cast to
 * short. Controls inside grid rows are named from the current row index strings, and several flag
 * checkboxes also write a signed token to a hidden field.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Http.GXReg;
using GeneXus.Http.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.GXMailMessage;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Script;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GeneXus.Http.GXDataArea,
		System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the current values of the bound variables and adjusts them in place, so it has to
		/// run after they are set. A value assigned after this method runs is not matched against
		/// its list here. Each block sets Name before adding items, and adds items before matching
		/// the value. The matching step needs the full list in place.
		/// </summary>
		protected void init_web_controls( )
		{
			// Every control's Name is its bound variable's name in upper case with a leading "v".
			// Grid controls below also get a row suffix.
			cmbavCfetipo.Name = "vCFETIPO";
			cmbavCfetipo.WebTags = "";
			// The keys are document type codes stored in a short. They are added in a fixed
			// display order that is not numeric: 121–124 come after 181 and 182. Every addItem
			// call in this method passes 0 as its third argument.
			cmbavCfetipo.addItem("101", "e-Ticket", 0);
			cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavCfetipo.addItem("111", "e-Factura", 0);
			cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavCfetipo.addItem("151", "e-Boleta De Entrada", 0);
			cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavCfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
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
			// From here on, each 2xx key is labelled as the contingency counterpart of the 1xx key
			// with the same last two digits. For example, 211 is "e-Factura en Contingencia" and
			// 111 is "e-Factura".
			cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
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
			// Always true at this point, because 42 items were just added. The same guard wraps
			// every list, including the ones that get no items in this method.
			if ( cmbavCfetipo.ItemCount > 0 )
			{
				// Worked example: if AV19CFEtipo is 111, Str(111, 3, 0) gives "111", which matches
				// a key. Val(..., ".") parses it back to 111. Rounding to 18 places with ToEven
				// leaves the whole number unchanged, and the cast gives short 111. If the variable
				// is 0, the padded "  0" trims to "0", which is not a key in this list. The result
				// then comes from whatever getValidValue returns.
				AV19CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				// LTrimStr publishes the three-digit width without leading spaces, so a value of 1
				// would go to the client as "1", not "  1".
				AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
			}
			cmbavCfemntbruto.Name = "vCFEMNTBRUTO";
			cmbavCfemntbruto.WebTags = "";
			// The keys are single-digit text, "0" to "3", so a zero value matches the first entry,
			// "IVA no incluido".
			cmbavCfemntbruto.addItem("0", "IVA no incluido", 0);
			cmbavCfemntbruto.addItem("1", "IVA incluido", 0);
			cmbavCfemntbruto.addItem("2", "IMEBA y adicionales incluidos", 0);
			cmbavCfemntbruto.addItem("3", "Contribuyente IVA mínimo, monotributo o MIDES", 0);
			if ( cmbavCfemntbruto.ItemCount > 0 )
			{
				AV26CFEMntBruto = (short)(Math.Round(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// Width 1 is enough for keys 0–3, so plain Str is used. It adds no padding to
				// strip when the client value is published.
				AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
			}
			cmbavCfefmapagamento.Name = "vCFEFMAPAGAMENTO";
			cmbavCfefmapagamento.WebTags = "";
			// The key is built from Str(0, 1, 0) and trimmed, which gives "0", the same as a
			// literal. That maps zero to "(Ninguno)".
			cmbavCfefmapagamento.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavCfefmapagamento.addItem("1", "Contado", 0);
			cmbavCfefmapagamento.addItem("2", "Crédito", 0);
			if ( cmbavCfefmapagamento.ItemCount > 0 )
			{
				AV27CFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cmbavCfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
			}
			cmbavCfetiptranslado.Name = "vCFETIPTRANSLADO";
			cmbavCfetiptranslado.WebTags = "";
			// Here the zero key uses width 2. Str(0, 2, 0) pads to " 0", and Trim cuts it down to
			// "0" so it equals the value compared at the snap below.
			cmbavCfetiptranslado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "(Ninguno)", 0);
			cmbavCfetiptranslado.addItem("1", "Venta", 0);
			cmbavCfetiptranslado.addItem("2", "Traslados Internos", 0);
			if ( cmbavCfetiptranslado.ItemCount > 0 )
			{
				AV22CFETipTranslado = (short)(Math.Round(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFETipTranslado), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
			}
			cmbavCfeexpclaventa.Name = "vCFEEXPCLAVENTA";
			cmbavCfeexpclaventa.WebTags = "";
			// The list has only one entry, an empty key labelled "Seleccione". The bound variable
			// is text, so it is matched directly with no numeric round trip.
			cmbavCfeexpclaventa.addItem("", "Seleccione", 0);
			if ( cmbavCfeexpclaventa.ItemCount > 0 )
			{
				AV253CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV253CFEExpClaVenta);
				AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
			}
			cmbavCfeexpmodventa.Name = "vCFEEXPMODVENTA";
			cmbavCfeexpmodventa.WebTags = "";
			// Zero carries an empty label. This list has two-digit keys (80, 90, 91, 99), which is
			// why this list is formatted at width 2.
			cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
			cmbavCfeexpmodventa.addItem("2", "Consignación", 0);
			cmbavCfeexpmodventa.addItem("3", "Precio Revisable", 0);
			cmbavCfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
			// The keys jump from 4 to 80. Keys are matched as text, so the gap causes no problem
			// as long as the formatting width holds every key.
			cmbavCfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
			cmbavCfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
			cmbavCfeexpmodventa.addItem("91", "Exportación mandante", 0);
			cmbavCfeexpmodventa.addItem("99", "Otras transacciones", 0);
			if ( cmbavCfeexpmodventa.ItemCount > 0 )
			{
				// Worked example: a value of 90 gives Str(90, 2, 0) = "90", which matches "Régimen
				// general exportación de servicios". At width 1 this value could not be formatted
				// as "90", so this width has to match the widest key.
				AV254CFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV254CFEExpModVenta), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
			}
			cmbavCfeexpviatransporte.Name = "vCFEEXPVIATRANSPORTE";
			cmbavCfeexpviatransporte.WebTags = "";
			// The keys are single digits with a gap: 0–3, then 8 and 9. Width 1 covers all of
			// them.
			cmbavCfeexpviatransporte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfeexpviatransporte.addItem("1", "Marítimo", 0);
			cmbavCfeexpviatransporte.addItem("2", "Aéreo", 0);
			cmbavCfeexpviatransporte.addItem("3", "Terrestre", 0);
			cmbavCfeexpviatransporte.addItem("8", "N/A", 0);
			cmbavCfeexpviatransporte.addItem("9", "Otro", 0);
			if ( cmbavCfeexpviatransporte.ItemCount > 0 )
			{
				AV255CFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
			}
			cmbavCfeimp.Name = "vCFEIMP";
			cmbavCfeimp.WebTags = "";
			// The keys are the letters S and N. The variable is text and is matched as-is.
			cmbavCfeimp.addItem("S", "Sí", 0);
			cmbavCfeimp.addItem("N", "No", 0);
			if ( cmbavCfeimp.ItemCount > 0 )
			{
				AV226CFEImp = cmbavCfeimp.getValidValue(AV226CFEImp);
				AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
			}
			// This control gets only a name and tags here. Its list is not filled and its value is
			// not matched in this method.
			dynavCfeimpresora.Name = "vCFEIMPRESORA";
			dynavCfeimpresora.WebTags = "";
			cmbavCfetpooperacion.Name = "vCFETPOOPERACION";
			cmbavCfetpooperacion.WebTags = "";
			cmbavCfetpooperacion.addItem("1", "Venta de Producto", 0);
			cmbavCfetpooperacion.addItem("2", "Prestación de Servicio", 0);
			if ( cmbavCfetpooperacion.ItemCount > 0 )
			{
				// The keys are "1" and "2", but the width is 2. Str(1, 2, 0) = " 1" trims to "1",
				// so the match still works.
				AV272CFETpoOperacion = (short)(Math.Round(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFETpoOperacion), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
			}
			cmbavCfeanulacao.Name = "vCFEANULACAO";
			cmbavCfeanulacao.WebTags = "";
			// The keys are the letters N and A. As with the other text lists, no conversion is
			// made before matching.
			cmbavCfeanulacao.addItem("N", "Normal", 0);
			cmbavCfeanulacao.addItem("A", "Anulación", 0);
			if ( cmbavCfeanulacao.ItemCount > 0 )
			{
				AV294CFEAnulacao = cmbavCfeanulacao.getValidValue(AV294CFEAnulacao);
				AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
			}
			cmbavCfemrcterceiros.Name = "vCFEMRCTERCEIROS";
			cmbavCfemrcterceiros.WebTags = "";
			// The keys are made with BoolToStr, so they have the same text form the snap below
			// produces from the boolean variable.
			cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( false), "No", 0);
			cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( true), "Sí", 0);
			if ( cmbavCfemrcterceiros.ItemCount > 0 )
			{
				// The boolean goes out as text, is matched against the two keys, and comes back
				// through StrToBool. The variable keeps its bool type, and the list uses text
				// keys.
				AV335CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV335CFEMrcTerceiros)));
				AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
			}
			cmbavCfecobranzapropia.Name = "vCFECOBRANZAPROPIA";
			cmbavCfecobranzapropia.WebTags = "";
			// Zero has an empty label and 1 means "SI". With width 1 and Trim, a zero value maps
			// to "0".
			cmbavCfecobranzapropia.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfecobranzapropia.addItem("1", "SI", 0);
			if ( cmbavCfecobranzapropia.ItemCount > 0 )
			{
				AV365CFECobranzaPropia = (short)(Math.Round(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
			}
			cmbavCfeindcomprame.Name = "vCFEINDCOMPRAME";
			cmbavCfeindcomprame.WebTags = "";
			// Same pattern: zero has a blank label, and keys 1 and 2 are the two resale cases.
			cmbavCfeindcomprame.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfeindcomprame.addItem("1", "Compra M/E para su reventa", 0);
			cmbavCfeindcomprame.addItem("2", "Compra M/E para su reventa Cuenta Ajena", 0);
			if ( cmbavCfeindcomprame.ItemCount > 0 )
			{
				AV372CFEIndCompraME = (short)(Math.Round(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
			}
			cmbavCfesecretoprofesional.Name = "vCFESECRETOPROFESIONAL";
			cmbavCfesecretoprofesional.WebTags = "";
			// The keys mix the digits 0–2 with the letters S and N, so the variable is held as
			// text and is never parsed as a number.
			cmbavCfesecretoprofesional.addItem("0", "No se Aplica", 0);
			cmbavCfesecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
			cmbavCfesecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
			cmbavCfesecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
			cmbavCfesecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
			if ( cmbavCfesecretoprofesional.ItemCount > 0 )
			{
				AV339CFESecretoProfesional = cmbavCfesecretoprofesional.getValidValue(AV339CFESecretoProfesional);
				AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
			}
			cmbavCfepagocuentaterceros.Name = "vCFEPAGOCUENTATERCEROS";
			cmbavCfepagocuentaterceros.WebTags = "";
			// There are two keys, 0 with a blank label and 1. The stored short is formatted at
			// width 1 for matching and publishing.
			cmbavCfepagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfepagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
			if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
			{
				AV366CFEPagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
			}
			cmbavCfeimpformato.Name = "vCFEIMPFORMATO";
			cmbavCfeimpformato.WebTags = "";
			// Format keys run 0–7, all single digits, so width 1 at the snap holds every one.
			cmbavCfeimpformato.addItem("0", "No especificado", 0);
			cmbavCfeimpformato.addItem("1", "Rollo 80mm", 0);
			cmbavCfeimpformato.addItem("2", "Hoja A4", 0);
			cmbavCfeimpformato.addItem("3", "Socio", 0);
			cmbavCfeimpformato.addItem("4", "Hoja A4 Inglés", 0);
			cmbavCfeimpformato.addItem("5", "Rollo 110mm", 0);
			cmbavCfeimpformato.addItem("6", "Hoja A5", 0);
			cmbavCfeimpformato.addItem("7", "Rollo 70mm", 0);
			if ( cmbavCfeimpformato.ItemCount > 0 )
			{
				AV387CFEImpFormato = (short)(Math.Round(NumberUtil.Val( cmbavCfeimpformato.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV387CFEImpFormato", StringUtil.Str( (decimal)(AV387CFEImpFormato), 1, 0));
			}
			// Each flag checkbox here follows the same steps. An empty caption is pushed to the
			// client as TitleCaption, CheckedValue is set to the text "false", and the bound
			// boolean is published.
			chkavIseditandocmpfsc.Name = "vISEDITANDOCMPFSC";
			chkavIseditandocmpfsc.WebTags = "";
			chkavIseditandocmpfsc.Caption = "";
			AssignProp("", false, chkavIseditandocmpfsc_Internalname, "TitleCaption", chkavIseditandocmpfsc.Caption, true);
			chkavIseditandocmpfsc.CheckedValue = "false";
			// The flag is turned into text and back with no list to match against. Then the result
			// is pushed to the client state.
			AV274isEditandoCmpFsc = StringUtil.StrToBool( StringUtil.BoolToStr( AV274isEditandoCmpFsc));
			AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
			cmbavCfemndencriptartela.Name = "vCFEMNDENCRIPTARTELA";
			cmbavCfemndencriptartela.WebTags = "";
			// The first entry is blank, so an empty variable has a key of its own apart from S and
			// N.
			cmbavCfemndencriptartela.addItem("", "", 0);
			cmbavCfemndencriptartela.addItem("S", "Sí", 0);
			cmbavCfemndencriptartela.addItem("N", "No", 0);
			if ( cmbavCfemndencriptartela.ItemCount > 0 )
			{
				AV289CFEMndEncriptarTela = cmbavCfemndencriptartela.getValidValue(AV289CFEMndEncriptarTela);
				AssignAttri("", false, "AV289CFEMndEncriptarTela", AV289CFEMndEncriptarTela);
			}
			cmbavCfemndtipdoc.Name = "vCFEMNDTIPDOC";
			cmbavCfemndtipdoc.WebTags = "";
			// Document type keys 0–7. Zero has a blank label, and widths of 2 are used even though
			// every key here is one digit.
			cmbavCfemndtipdoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfemndtipdoc.addItem("1", "NIE", 0);
			cmbavCfemndtipdoc.addItem("2", "RUT", 0);
			cmbavCfemndtipdoc.addItem("3", "C.I.", 0);
			cmbavCfemndtipdoc.addItem("4", "Otros", 0);
			cmbavCfemndtipdoc.addItem("5", "Pasaporte", 0);
			cmbavCfemndtipdoc.addItem("6", "DNI", 0);
			cmbavCfemndtipdoc.addItem("7", "NIFE", 0);
			if ( cmbavCfemndtipdoc.ItemCount > 0 )
			{
				AV278CFEMndTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfemndtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV278CFEMndTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
			}
			// No items are added to this list in this method. The guarded block runs only if items
			// are already present when the method runs.
			cmbavCfemndcodpais.Name = "vCFEMNDCODPAIS";
			cmbavCfemndcodpais.WebTags = "";
			if ( cmbavCfemndcodpais.ItemCount > 0 )
			{
				AV276CFEMndCodPais = cmbavCfemndcodpais.getValidValue(AV276CFEMndCodPais);
				AssignAttri("", false, "AV276CFEMndCodPais", AV276CFEMndCodPais);
			}
			chkavIseditandorecebedor.Name = "vISEDITANDORECEBEDOR";
			chkavIseditandorecebedor.WebTags = "";
			chkavIseditandorecebedor.Caption = "";
			AssignProp("", false, chkavIseditandorecebedor_Internalname, "TitleCaption", chkavIseditandorecebedor.Caption, true);
			chkavIseditandorecebedor.CheckedValue = "false";
			AV252isEditandoRecebedor = StringUtil.StrToBool( StringUtil.BoolToStr( AV252isEditandoRecebedor));
			AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
			// Same keys and labels as the document type list above, bound to a separate variable
			// with its own field name.
			cmbavCfercptipdoc.Name = "vCFERCPTIPDOC";
			cmbavCfercptipdoc.WebTags = "";
			cmbavCfercptipdoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfercptipdoc.addItem("1", "NIE", 0);
			cmbavCfercptipdoc.addItem("2", "RUT", 0);
			cmbavCfercptipdoc.addItem("3", "C.I.", 0);
			cmbavCfercptipdoc.addItem("4", "Otros", 0);
			cmbavCfercptipdoc.addItem("5", "Pasaporte", 0);
			cmbavCfercptipdoc.addItem("6", "DNI", 0);
			cmbavCfercptipdoc.addItem("7", "NIFE", 0);
			if ( cmbavCfercptipdoc.ItemCount > 0 )
			{
				AV41CFERcpTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfercptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
			}
			cmbavCfercpcodpais.Name = "vCFERCPCODPAIS";
			cmbavCfercpcodpais.WebTags = "";
			// Only an empty entry is added here. Any other country key must already be in the list
			// for the match below to find it.
			cmbavCfercpcodpais.addItem("", "", 0);
			if ( cmbavCfercpcodpais.ItemCount > 0 )
			{
				AV44CFERcpCodPais = cmbavCfercpcodpais.getValidValue(AV44CFERcpCodPais);
				AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
			}
			cmbavCfeemlarchivos.Name = "vCFEEMLARCHIVOS";
			cmbavCfeemlarchivos.WebTags = "";
			// The display order is 1, 2, 3, 5, 4, so "No enviar e-mail" with key 4 comes last even
			// though 5 is the larger key. Matching is by key, so the order affects display only.
			cmbavCfeemlarchivos.addItem("1", "Buscar de la configuración del DorraVia", 0);
			cmbavCfeemlarchivos.addItem("2", "XML Entre Empresas", 0);
			cmbavCfeemlarchivos.addItem("3", "XML Entre Empresas y Representación Impresa", 0);
			cmbavCfeemlarchivos.addItem("5", "Representación Impresa", 0);
			cmbavCfeemlarchivos.addItem("4", "No enviar e-mail", 0);
			if ( cmbavCfeemlarchivos.ItemCount > 0 )
			{
				AV256CFEEmlArchivos = (short)(Math.Round(NumberUtil.Val( cmbavCfeemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
			}
			cmbavEmpemailarchivos.Name = "vEMPEMAILARCHIVOS";
			cmbavEmpemailarchivos.WebTags = "";
			// The same entries as the previous list without key 1. A value of 1 held in this
			// variable therefore has no matching key.
			cmbavEmpemailarchivos.addItem("2", "XML Entre Empresas", 0);
			cmbavEmpemailarchivos.addItem("3", "XML Entre Empresas y Representación Impresa", 0);
			cmbavEmpemailarchivos.addItem("5", "Representación Impresa", 0);
			cmbavEmpemailarchivos.addItem("4", "No enviar e-mail", 0);
			if ( cmbavEmpemailarchivos.ItemCount > 0 )
			{
				AV257EmpEmailArchivos = (short)(Math.Round(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
			}
			chkavIseditandoproprietario.Name = "vISEDITANDOPROPRIETARIO";
			chkavIseditandoproprietario.WebTags = "";
			chkavIseditandoproprietario.Caption = "";
			AssignProp("", false, chkavIseditandoproprietario_Internalname, "TitleCaption", chkavIseditandoproprietario.Caption, true);
			chkavIseditandoproprietario.CheckedValue = "false";
			AV324isEditandoProprietario = StringUtil.StrToBool( StringUtil.BoolToStr( AV324isEditandoProprietario));
			AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
			cmbavCfeprmcodpais.Name = "vCFEPRMCODPAIS";
			cmbavCfeprmcodpais.WebTags = "";
			if ( cmbavCfeprmcodpais.ItemCount > 0 )
			{
				AV326CFEPrmCodPais = cmbavCfeprmcodpais.getValidValue(AV326CFEPrmCodPais);
				AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
			}
			cmbavCfeprmtipdoc.Name = "vCFEPRMTIPDOC";
			cmbavCfeprmtipdoc.WebTags = "";
			// This list leaves out key 1 (NIE), which the other two document type lists include.
			cmbavCfeprmtipdoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavCfeprmtipdoc.addItem("2", "RUT", 0);
			cmbavCfeprmtipdoc.addItem("3", "C.I.", 0);
			cmbavCfeprmtipdoc.addItem("4", "Otros", 0);
			cmbavCfeprmtipdoc.addItem("5", "Pasaporte", 0);
			cmbavCfeprmtipdoc.addItem("6", "DNI", 0);
			cmbavCfeprmtipdoc.addItem("7", "NIFE", 0);
			if ( cmbavCfeprmtipdoc.ItemCount > 0 )
			{
				AV327CFEPrmTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfeprmtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
			}
			cmbavCfetottipmoeda.Name = "vCFETOTTIPMOEDA";
			cmbavCfetottipmoeda.WebTags = "";
			// Two text keys, empty for "(Ninguno)" and "XXX" labelled "Selecione". The variable is
			// matched as text.
			cmbavCfetottipmoeda.addItem("", "(Ninguno)", 0);
			cmbavCfetottipmoeda.addItem("XXX", "Selecione", 0);
			if ( cmbavCfetottipmoeda.ItemCount > 0 )
			{
				AV47CFETotTipMoeda = cmbavCfetottipmoeda.getValidValue(AV47CFETotTipMoeda);
				AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
			}
			// GXCCtl is reused as a scratch holder for a row-qualified name. For an index string
			// s, the control is named vCFEDESCADITIPO_ followed by s, so each row of this grid
			// gets its own field.
			GXCCtl = "vCFEDESCADITIPO_" + sGXsfl_629_idx;
			cmbavCfedescaditipo.Name = GXCCtl;
			cmbavCfedescaditipo.WebTags = "";
			cmbavCfedescaditipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavCfedescaditipo.addItem("1", "$", 0);
			cmbavCfedescaditipo.addItem("2", "%", 0);
			if ( cmbavCfedescaditipo.ItemCount > 0 )
			{
				// Unlike the page-level lists, the row values are only matched here. No
				// AssignAttri call follows.
				AV85CFEDescAdiTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfedescaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "vCFEDESCADITIPMOVIMENTO_" + sGXsfl_629_idx;
			cmbavCfedescaditipmovimento.Name = GXCCtl;
			cmbavCfedescaditipmovimento.WebTags = "";
			// The keys are the letters D and R. The text variable is matched directly.
			cmbavCfedescaditipmovimento.addItem("D", "Descuento", 0);
			cmbavCfedescaditipmovimento.addItem("R", "Recargo", 0);
			if ( cmbavCfedescaditipmovimento.ItemCount > 0 )
			{
				AV82CFEDescAdiTipMovimento = cmbavCfedescaditipmovimento.getValidValue(AV82CFEDescAdiTipMovimento);
			}
			GXCCtl = "vCFEDESCADIINDFATURACAO_" + sGXsfl_629_idx;
			cmbavCfedescadiindfaturacao.Name = GXCCtl;
			cmbavCfedescadiindfaturacao.WebTags = "";
			// Keys 1–7 and 10–17, with no 8 or 9. The snap uses width 2 so that 10–17 format in
			// full.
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
				// Worked example: a value of 12 gives Str(12, 2, 0) = "12", which matches "IVA en
				// suspenso" and is parsed back to short 12.
				AV87CFEDescAdiIndFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavCfedescadiindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// Names here take their suffix from sGXsfl_692_idx rather than sGXsfl_629_idx, so
			// these controls belong to a separate grid with its own row counter.
			GXCCtl = "vCFEREFINDGLOBAL_" + sGXsfl_692_idx;
			cmbavCferefindglobal.Name = GXCCtl;
			cmbavCferefindglobal.WebTags = "";
			// The labels repeat their keys, so "0 - Normal" and "1 - Global" show the stored
			// digit.
			cmbavCferefindglobal.addItem("0", "0 - Normal", 0);
			cmbavCferefindglobal.addItem("1", "1 - Global", 0);
			if ( cmbavCferefindglobal.ItemCount > 0 )
			{
				AV93CFERefIndGlobal = (short)(Math.Round(NumberUtil.Val( cmbavCferefindglobal.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "vCFEREFTIPDOC_" + sGXsfl_692_idx;
			cmbavCfereftipdoc.Name = GXCCtl;
			cmbavCfereftipdoc.WebTags = "";
			// The same 42 document type codes and display order as the page-level type list. The
			// snap below uses width 3, as that one does.
			cmbavCfereftipdoc.addItem("101", "e-Ticket", 0);
			cmbavCfereftipdoc.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavCfereftipdoc.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavCfereftipdoc.addItem("111", "e-Factura", 0);
			cmbavCfereftipdoc.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavCfereftipdoc.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavCfereftipdoc.addItem("151", "e-Boleta De Entrada", 0);
			cmbavCfereftipdoc.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavCfereftipdoc.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavCfereftipdoc.addItem("181", "e-Remito", 0);
			cmbavCfereftipdoc.addItem("182", "e-Resguardo", 0);
			cmbavCfereftipdoc.addItem("121", "e-Factura de Exportación", 0);
			cmbavCfereftipdoc.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavCfereftipdoc.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavCfereftipdoc.addItem("124", "e-Remito de Exportación", 0);
			cmbavCfereftipdoc.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfereftipdoc.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavCfereftipdoc.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavCfereftipdoc.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavCfereftipdoc.addItem("211", "e-Factura en Contingencia", 0);
			cmbavCfereftipdoc.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavCfereftipdoc.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavCfereftipdoc.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavCfereftipdoc.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavCfereftipdoc.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavCfereftipdoc.addItem("281", "e-Remito en Contingencia", 0);
			cmbavCfereftipdoc.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavCfereftipdoc.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavCfereftipdoc.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavCfereftipdoc.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavCfereftipdoc.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavCfereftipdoc.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfereftipdoc.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfereftipdoc.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfereftipdoc.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfereftipdoc.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfereftipdoc.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavCfereftipdoc.ItemCount > 0 )
			{
				// Worked example: a value of 212 gives Str(212, 3, 0) = "212", which matches the
				// credit note contingency entry and is parsed back to 212. As with the other
				// grid-row lists, nothing is published here.
				AV92CFERefTipDoc = (short)(Math.Round(NumberUtil.Val( cmbavCfereftipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0))), "."), 18, MidpointRounding.ToEven));
			}
			cmbavCfecodbarcasa.Name = "vCFECODBARCASA";
			cmbavCfecodbarcasa.WebTags = "";
			// A blank first entry, then the letter keys A and R. The variable is text.
			cmbavCfecodbarcasa.addItem("", "", 0);
			cmbavCfecodbarcasa.addItem("A", "Abitab", 0);
			cmbavCfecodbarcasa.addItem("R", "Redpagos", 0);
			if ( cmbavCfecodbarcasa.ItemCount > 0 )
			{
				AV302CFECodBarCasa = cmbavCfecodbarcasa.getValidValue(AV302CFECodBarCasa);
				AssignAttri("", false, "AV302CFECodBarCasa", AV302CFECodBarCasa);
			}
			cmbavCfecodbarmoneda.Name = "vCFECODBARMONEDA";
			cmbavCfecodbarmoneda.WebTags = "";
			// Zero with a blank label, then 1 and 2 for the two currencies. Width 1 holds every
			// key.
			cmbavCfecodbarmoneda.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavCfecodbarmoneda.addItem("1", "UYU (Peso uruguayo)", 0);
			cmbavCfecodbarmoneda.addItem("2", "USD (Dólar estadounidense)", 0);
			if ( cmbavCfecodbarmoneda.ItemCount > 0 )
			{
				AV309CFECodBarMoneda = (short)(Math.Round(NumberUtil.Val( cmbavCfecodbarmoneda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
			}
			cmbavCfecodbarpagoeletronico.Name = "vCFECODBARPAGOELETRONICO";
			cmbavCfecodbarpagoeletronico.WebTags = "";
			// S/N keys, matched as text like the other yes/no lists.
			cmbavCfecodbarpagoeletronico.addItem("S", "Sí", 0);
			cmbavCfecodbarpagoeletronico.addItem("N", "No", 0);
			if ( cmbavCfecodbarpagoeletronico.ItemCount > 0 )
			{
				AV375CFECodBarPagoEletronico = cmbavCfecodbarpagoeletronico.getValidValue(AV375CFECodBarPagoEletronico);
				AssignAttri("", false, "AV375CFECodBarPagoEletronico", AV375CFECodBarPagoEletronico);
			}
			// The flags from here on follow the checkbox steps above. Most of them also write a
			// hidden field with a signed token of their value.
			chkavIsremito.Name = "vISREMITO";
			chkavIsremito.WebTags = "";
			chkavIsremito.Caption = "";
			AssignProp("", false, chkavIsremito_Internalname, "TitleCaption", chkavIsremito.Caption, true);
			chkavIsremito.CheckedValue = "false";
			AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
			AssignAttri("", false, "AV261isRemito", AV261isRemito);
			// The token is made after the flag has been assigned and published, so it is built
			// from the value just sent to the client. Moving this call above the assignment would
			// sign the earlier value.
			GxWebStd.gx_hidden_field( context, "gxhash_vISREMITO", GetSecureSignedToken( "", AV261isRemito, context));
			chkavIsresguardo.Name = "vISRESGUARDO";
			chkavIsresguardo.WebTags = "";
			chkavIsresguardo.Caption = "";
			AssignProp("", false, chkavIsresguardo_Internalname, "TitleCaption", chkavIsresguardo.Caption, true);
			chkavIsresguardo.CheckedValue = "false";
			AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
			AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
			// Same order as for isRemito: assign, publish, then sign the published value into
			// gxhash_vISRESGUARDO.
			GxWebStd.gx_hidden_field( context, "gxhash_vISRESGUARDO", GetSecureSignedToken( "", AV209isResguardo, context));
			chkavIsexportacion.Name = "vISEXPORTACION";
			chkavIsexportacion.WebTags = "";
			chkavIsexportacion.Caption = "";
			AssignProp("", false, chkavIsexportacion_Internalname, "TitleCaption", chkavIsexportacion.Caption, true);
			chkavIsexportacion.CheckedValue = "false";
			AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
			AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
			// The hidden field name is gxhash_ followed by the control's field name,
			// vISEXPORTACION.
			GxWebStd.gx_hidden_field( context, "gxhash_vISEXPORTACION", GetSecureSignedToken( "", AV262isExportacion, context));
			chkavIscontingencia.Name = "vISCONTINGENCIA";
			chkavIscontingencia.WebTags = "";
			chkavIscontingencia.Caption = "";
			AssignProp("", false, chkavIscontingencia_Internalname, "TitleCaption", chkavIscontingencia.Caption, true);
			chkavIscontingencia.CheckedValue = "false";
			AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
			AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
			// The contingency flag gets a token too, written after its value is published.
			GxWebStd.gx_hidden_field( context, "gxhash_vISCONTINGENCIA", GetSecureSignedToken( "", AV266isContingencia, context));
			chkavIscuentaajena.Name = "vISCUENTAAJENA";
			chkavIscuentaajena.WebTags = "";
			chkavIscuentaajena.Caption = "";
			AssignProp("", false, chkavIscuentaajena_Internalname, "TitleCaption", chkavIscuentaajena.Caption, true);
			chkavIscuentaajena.CheckedValue = "false";
			// Unlike the neighbouring flags, no signed hidden field is written for this one. Only
			// the value is published.
			AV273isCuentaAjena = StringUtil.StrToBool( StringUtil.BoolToStr( AV273isCuentaAjena));
			AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
			chkavIsnotacredito.Name = "vISNOTACREDITO";
			chkavIsnotacredito.WebTags = "";
			chkavIsnotacredito.Caption = "";
			AssignProp("", false, chkavIsnotacredito_Internalname, "TitleCaption", chkavIsnotacredito.Caption, true);
			chkavIsnotacredito.CheckedValue = "false";
			AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
			AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
			// The credit note flag is signed into gxhash_vISNOTACREDITO after its value is
			// published.
			GxWebStd.gx_hidden_field( context, "gxhash_vISNOTACREDITO", GetSecureSignedToken( "", AV287isNotaCredito, context));
			chkavIsnotadebito.Name = "vISNOTADEBITO";
			chkavIsnotadebito.WebTags = "";
			chkavIsnotadebito.Caption = "";
			AssignProp("", false, chkavIsnotadebito_Internalname, "TitleCaption", chkavIsnotadebito.Caption, true);
			chkavIsnotadebito.CheckedValue = "false";
			AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
			AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
			// The last flag follows the same sign-after-publish order. Nothing in this method runs
			// after it.
			GxWebStd.gx_hidden_field( context, "gxhash_vISNOTADEBITO", GetSecureSignedToken( "", AV288isNotaDebito, context));
		}
	}
}
