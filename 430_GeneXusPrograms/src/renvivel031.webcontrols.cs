/*
 * Sets up the page's combo boxes and check boxes and brings their bound screen variables into line
 * with them. Each combo box gets a form name, empty web tags and a fixed list of code/label pairs.
 * When the combo holds items, its variable is turned into key text, passed through getValidValue
 * and converted back to its own type. Variables of controls outside grids are then pushed to the
 * client with AssignAttri. Check boxes get a caption, "false" as checked value and a re-sent
 * variable, while grid-row combos take a name suffixed with the current row index and are not sent
 * with AssignAttri.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Metadata;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles every control in one fixed sequence, and each combo's items are added before its
      /// variable is looked up in them, because getValidValue can only check against items already
      /// present. The AssignAttri and AssignProp calls here are what carry the adjusted values and
      /// captions to the client, so dropping one leaves the browser with the previous value.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavCfetipo.WebTags = "";
         // Document-type codes are three-digit keys; the 2xx entries repeat the 1xx entries with
         // "Contingencia" labels, and the same forty-two pairs are added again for the reference
         // grid's combo further down.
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
         // Always true at this point, since forty-two items were just added; it keeps the shape
         // shared with combos that may still be empty when the method runs.
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // The short is formatted to width 3 and trimmed so it matches the unpadded keys: for
            // 111, Str gives "111", getValidValue checks it and Val turns the result back into 111
            // before the cast to short.
            AV19CFEtipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFEtipo), 3, 0))), "."));
            // LTrimStr is used for widths above one so the client gets "111" or "5" without the
            // leading pad that Str leaves on narrower numbers.
            AssignAttri("", false, "AV19CFEtipo", StringUtil.LTrimStr( (decimal)(AV19CFEtipo), 3, 0));
         }
         cmbavCfemntbruto.Name = "vCFEMNTBRUTO";
         cmbavCfemntbruto.WebTags = "";
         // Single-digit keys 0 to 3, so width 1 in the lookup below is enough to match each of
         // them.
         cmbavCfemntbruto.addItem("0", "IVA no incluido", 0);
         cmbavCfemntbruto.addItem("1", "IVA incluido", 0);
         cmbavCfemntbruto.addItem("2", "IMEBA y adicionales incluidos", 0);
         cmbavCfemntbruto.addItem("3", "Contribuyente IVA mínimo, monotributo o MIDES", 0);
         if ( cmbavCfemntbruto.ItemCount > 0 )
         {
            AV26CFEMntBruto = (short)(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0))), "."));
            // With width 1 plain Str adds no padding for these codes, so it is used here instead
            // of LTrimStr.
            AssignAttri("", false, "AV26CFEMntBruto", StringUtil.Str( (decimal)(AV26CFEMntBruto), 1, 0));
         }
         cmbavCfefmapagamento.Name = "vCFEFMAPAGAMENTO";
         cmbavCfefmapagamento.WebTags = "";
         // Trim(Str(0,1,0)) yields "0", making zero the key of the "(Ninguno)" entry rather than
         // an empty string.
         cmbavCfefmapagamento.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "(Ninguno)", 0);
         cmbavCfefmapagamento.addItem("1", "Contado", 0);
         cmbavCfefmapagamento.addItem("2", "Crédito", 0);
         if ( cmbavCfefmapagamento.ItemCount > 0 )
         {
            AV27CFEFmaPagamento = (short)(NumberUtil.Val( cmbavCfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0))), "."));
            AssignAttri("", false, "AV27CFEFmaPagamento", StringUtil.Str( (decimal)(AV27CFEFmaPagamento), 1, 0));
         }
         cmbavCfetiptranslado.Name = "vCFETIPTRANSLADO";
         cmbavCfetiptranslado.WebTags = "";
         // Str(0,2,0) gives " 0", and Trim strips it to "0" so it lines up with how the variable
         // is formatted in the lookup below.
         cmbavCfetiptranslado.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "(Ninguno)", 0);
         cmbavCfetiptranslado.addItem("1", "Venta", 0);
         cmbavCfetiptranslado.addItem("2", "Traslados Internos", 0);
         if ( cmbavCfetiptranslado.ItemCount > 0 )
         {
            // For a value of 2, Str with width 2 gives " 2", Trim makes it "2", which matches the
            // "Traslados Internos" key.
            AV22CFETipTranslado = (short)(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CFETipTranslado), 2, 0))), "."));
            AssignAttri("", false, "AV22CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV22CFETipTranslado), 2, 0));
         }
         cmbavCfeexpclaventa.Name = "vCFEEXPCLAVENTA";
         cmbavCfeexpclaventa.WebTags = "";
         // The only item has an empty key, so a string variable holding anything getValidValue
         // does not accept cannot be matched against any other entry in this method.
         cmbavCfeexpclaventa.addItem("", "Seleccione", 0);
         if ( cmbavCfeexpclaventa.ItemCount > 0 )
         {
            // The variable is already a string, so it goes to getValidValue directly with no
            // numeric formatting or Val conversion.
            AV253CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV253CFEExpClaVenta);
            AssignAttri("", false, "AV253CFEExpClaVenta", AV253CFEExpClaVenta);
         }
         cmbavCfeexpmodventa.Name = "vCFEEXPMODVENTA";
         cmbavCfeexpmodventa.WebTags = "";
         // Zero gets an empty label, so the default choice shows as blank in the list.
         cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
         cmbavCfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
         cmbavCfeexpmodventa.addItem("2", "Consignación", 0);
         cmbavCfeexpmodventa.addItem("3", "Precio Revisable", 0);
         cmbavCfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
         // The two-digit keys 80, 90 and 99 are why this combo is formatted with width 2 in the
         // lookup below.
         cmbavCfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
         cmbavCfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
         cmbavCfeexpmodventa.addItem("99", "Otras transacciones", 0);
         if ( cmbavCfeexpmodventa.ItemCount > 0 )
         {
            // For 80, Str(80,2,0) gives "80" and needs no trimming; for 1 it gives " 1", trimmed
            // to "1".
            AV254CFEExpModVenta = (short)(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV254CFEExpModVenta), 2, 0))), "."));
            AssignAttri("", false, "AV254CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV254CFEExpModVenta), 2, 0));
         }
         cmbavCfeexpviatransporte.Name = "vCFEEXPVIATRANSPORTE";
         cmbavCfeexpviatransporte.WebTags = "";
         // All keys, including 8 and 9, fit in one digit, so width 1 is used for this combo's
         // lookup.
         cmbavCfeexpviatransporte.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCfeexpviatransporte.addItem("1", "Marítimo", 0);
         cmbavCfeexpviatransporte.addItem("2", "Aéreo", 0);
         cmbavCfeexpviatransporte.addItem("3", "Terrestre", 0);
         cmbavCfeexpviatransporte.addItem("8", "N/A", 0);
         cmbavCfeexpviatransporte.addItem("9", "Otro", 0);
         if ( cmbavCfeexpviatransporte.ItemCount > 0 )
         {
            AV255CFEExpViaTransporte = (short)(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0))), "."));
            AssignAttri("", false, "AV255CFEExpViaTransporte", StringUtil.Str( (decimal)(AV255CFEExpViaTransporte), 1, 0));
         }
         cmbavCfeimp.Name = "vCFEIMP";
         cmbavCfeimp.WebTags = "";
         // Letter keys "S" and "N" are checked as strings, with no numeric conversion.
         cmbavCfeimp.addItem("S", "Sí", 0);
         cmbavCfeimp.addItem("N", "No", 0);
         if ( cmbavCfeimp.ItemCount > 0 )
         {
            AV226CFEImp = cmbavCfeimp.getValidValue(AV226CFEImp);
            AssignAttri("", false, "AV226CFEImp", AV226CFEImp);
         }
         // This control only gets its name and tags here; no items are added and its variable is
         // not checked or sent in this method.
         dynavCfeimpresora.Name = "vCFEIMPRESORA";
         dynavCfeimpresora.WebTags = "";
         cmbavCfetpooperacion.Name = "vCFETPOOPERACION";
         cmbavCfetpooperacion.WebTags = "";
         // Keys 1 and 2 are single digits, yet the lookup below formats with width 2, relying on
         // Trim to remove the pad.
         cmbavCfetpooperacion.addItem("1", "Venta de Producto", 0);
         cmbavCfetpooperacion.addItem("2", "Prestación de Servicio", 0);
         if ( cmbavCfetpooperacion.ItemCount > 0 )
         {
            // For 2, Str gives " 2", Trim gives "2", matching "Prestación de Servicio".
            AV272CFETpoOperacion = (short)(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFETpoOperacion), 2, 0))), "."));
            AssignAttri("", false, "AV272CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV272CFETpoOperacion), 2, 0));
         }
         cmbavCfeanulacao.Name = "vCFEANULACAO";
         cmbavCfeanulacao.WebTags = "";
         // Letter keys again, so the string variable is looked up as it stands.
         cmbavCfeanulacao.addItem("N", "Normal", 0);
         cmbavCfeanulacao.addItem("A", "Anulación", 0);
         if ( cmbavCfeanulacao.ItemCount > 0 )
         {
            AV294CFEAnulacao = cmbavCfeanulacao.getValidValue(AV294CFEAnulacao);
            AssignAttri("", false, "AV294CFEAnulacao", AV294CFEAnulacao);
         }
         cmbavCfemrcterceiros.Name = "vCFEMRCTERCEIROS";
         cmbavCfemrcterceiros.WebTags = "";
         // Keys are produced by BoolToStr, so the lookup below must format the bool the same way
         // for a match.
         cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( false), "No", 0);
         cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( true), "Sí", 0);
         if ( cmbavCfemrcterceiros.ItemCount > 0 )
         {
            // The bool goes to text through BoolToStr, through getValidValue, and back through
            // StrToBool, keeping the variable a bool.
            AV335CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV335CFEMrcTerceiros)));
            // AssignAttri is given the bool itself here, not a formatted string.
            AssignAttri("", false, "AV335CFEMrcTerceiros", AV335CFEMrcTerceiros);
         }
         cmbavCfecobranzapropia.Name = "vCFECOBRANZAPROPIA";
         cmbavCfecobranzapropia.WebTags = "";
         // Zero is a blank entry and 1 is the only labelled choice.
         cmbavCfecobranzapropia.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCfecobranzapropia.addItem("1", "SI", 0);
         if ( cmbavCfecobranzapropia.ItemCount > 0 )
         {
            AV365CFECobranzaPropia = (short)(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0))), "."));
            AssignAttri("", false, "AV365CFECobranzaPropia", StringUtil.Str( (decimal)(AV365CFECobranzaPropia), 1, 0));
         }
         cmbavCfeindcomprame.Name = "vCFEINDCOMPRAME";
         cmbavCfeindcomprame.WebTags = "";
         cmbavCfeindcomprame.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCfeindcomprame.addItem("1", "Compra M/E para su reventa", 0);
         if ( cmbavCfeindcomprame.ItemCount > 0 )
         {
            AV372CFEIndCompraME = (short)(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0))), "."));
            AssignAttri("", false, "AV372CFEIndCompraME", StringUtil.Str( (decimal)(AV372CFEIndCompraME), 1, 0));
         }
         cmbavCfesecretoprofesional.Name = "vCFESECRETOPROFESIONAL";
         cmbavCfesecretoprofesional.WebTags = "";
         // The list mixes digit keys "0" to "2" with letter keys "S" and "N", which is possible
         // because the bound variable is a string and is looked up without numeric conversion.
         cmbavCfesecretoprofesional.addItem("0", "No se Aplica", 0);
         cmbavCfesecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
         cmbavCfesecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
         cmbavCfesecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
         cmbavCfesecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
         if ( cmbavCfesecretoprofesional.ItemCount > 0 )
         {
            // Any of the five keys, digit or letter, can be matched, since no formatting is
            // applied before getValidValue.
            AV339CFESecretoProfesional = cmbavCfesecretoprofesional.getValidValue(AV339CFESecretoProfesional);
            AssignAttri("", false, "AV339CFESecretoProfesional", AV339CFESecretoProfesional);
         }
         cmbavCfepagocuentaterceros.Name = "vCFEPAGOCUENTATERCEROS";
         cmbavCfepagocuentaterceros.WebTags = "";
         // Same blank-zero-plus-one-choice shape as the collection and currency-purchase combos
         // above.
         cmbavCfepagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCfepagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
         if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
         {
            AV366CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0))), "."));
            AssignAttri("", false, "AV366CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV366CFEPagoCuentaTerceros), 1, 0));
         }
         // Check box setup: the caption is cleared and then sent with AssignProp under
         // "TitleCaption" so the client caption matches the server one.
         chkavIseditandocmpfsc.Name = "vISEDITANDOCMPFSC";
         chkavIseditandocmpfsc.WebTags = "";
         chkavIseditandocmpfsc.Caption = "";
         AssignProp("", false, chkavIseditandocmpfsc_Internalname, "TitleCaption", chkavIseditandocmpfsc.Caption, true);
         chkavIseditandocmpfsc.CheckedValue = "false";
         // There is no item list to check against, so the bool is only converted to text and back
         // and then re-sent.
         AV274isEditandoCmpFsc = StringUtil.StrToBool( StringUtil.BoolToStr( AV274isEditandoCmpFsc));
         AssignAttri("", false, "AV274isEditandoCmpFsc", AV274isEditandoCmpFsc);
         cmbavCfemndencriptartela.Name = "vCFEMNDENCRIPTARTELA";
         cmbavCfemndencriptartela.WebTags = "";
         // An empty key is offered ahead of "S" and "N", so an empty string variable has its own
         // entry.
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
         // Document-type keys 1 to 7 with a blank zero; width 2 is used in the lookup although all
         // keys are single digits, with Trim removing the pad.
         cmbavCfemndtipdoc.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
         cmbavCfemndtipdoc.addItem("1", "NIE", 0);
         cmbavCfemndtipdoc.addItem("2", "RUT", 0);
         cmbavCfemndtipdoc.addItem("3", "C.I.", 0);
         cmbavCfemndtipdoc.addItem("4", "Otros", 0);
         cmbavCfemndtipdoc.addItem("5", "Pasaporte", 0);
         cmbavCfemndtipdoc.addItem("6", "DNI", 0);
         cmbavCfemndtipdoc.addItem("7", "NIFE", 0);
         if ( cmbavCfemndtipdoc.ItemCount > 0 )
         {
            AV278CFEMndTipDoc = (short)(NumberUtil.Val( cmbavCfemndtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV278CFEMndTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV278CFEMndTipDoc", StringUtil.LTrimStr( (decimal)(AV278CFEMndTipDoc), 2, 0));
         }
         cmbavCfemndcodpais.Name = "vCFEMNDCODPAIS";
         cmbavCfemndcodpais.WebTags = "";
         // No items are added to this combo in this method, so the block runs only if the combo
         // already holds items when it is called.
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
         // Same text round-trip as the other edit-mode check boxes, with no list to validate
         // against.
         AV252isEditandoRecebedor = StringUtil.StrToBool( StringUtil.BoolToStr( AV252isEditandoRecebedor));
         AssignAttri("", false, "AV252isEditandoRecebedor", AV252isEditandoRecebedor);
         cmbavCfercptipdoc.Name = "vCFERCPTIPDOC";
         cmbavCfercptipdoc.WebTags = "";
         // Same seven codes and blank zero as the first document-type combo.
         cmbavCfercptipdoc.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
         cmbavCfercptipdoc.addItem("1", "NIE", 0);
         cmbavCfercptipdoc.addItem("2", "RUT", 0);
         cmbavCfercptipdoc.addItem("3", "C.I.", 0);
         cmbavCfercptipdoc.addItem("4", "Otros", 0);
         cmbavCfercptipdoc.addItem("5", "Pasaporte", 0);
         cmbavCfercptipdoc.addItem("6", "DNI", 0);
         cmbavCfercptipdoc.addItem("7", "NIFE", 0);
         if ( cmbavCfercptipdoc.ItemCount > 0 )
         {
            AV41CFERcpTipDoc = (short)(NumberUtil.Val( cmbavCfercptipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFERcpTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV41CFERcpTipDoc", StringUtil.LTrimStr( (decimal)(AV41CFERcpTipDoc), 2, 0));
         }
         cmbavCfercpcodpais.Name = "vCFERCPCODPAIS";
         cmbavCfercpcodpais.WebTags = "";
         // Only an empty item is added here, unlike the other country-code combos, which get none.
         cmbavCfercpcodpais.addItem("", "", 0);
         if ( cmbavCfercpcodpais.ItemCount > 0 )
         {
            AV44CFERcpCodPais = cmbavCfercpcodpais.getValidValue(AV44CFERcpCodPais);
            AssignAttri("", false, "AV44CFERcpCodPais", AV44CFERcpCodPais);
         }
         cmbavCfeemlarchivos.Name = "vCFEEMLARCHIVOS";
         cmbavCfeemlarchivos.WebTags = "";
         // Keys are added in the order 1, 2, 3, 5, 4, so "No enviar e-mail" with key 4 comes after
         // key 5.
         cmbavCfeemlarchivos.addItem("1", "Buscar de la configuración del DorraVia", 0);
         cmbavCfeemlarchivos.addItem("2", "XML Entre Empresas", 0);
         cmbavCfeemlarchivos.addItem("3", "XML Entre Empresas y Representación Impresa", 0);
         cmbavCfeemlarchivos.addItem("5", "Representación Impresa", 0);
         cmbavCfeemlarchivos.addItem("4", "No enviar e-mail", 0);
         if ( cmbavCfeemlarchivos.ItemCount > 0 )
         {
            // All keys are single digits, so width 1 formatting matches them without trimming.
            AV256CFEEmlArchivos = (short)(NumberUtil.Val( cmbavCfeemlarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0))), "."));
            AssignAttri("", false, "AV256CFEEmlArchivos", StringUtil.Str( (decimal)(AV256CFEEmlArchivos), 1, 0));
         }
         cmbavEmpemailarchivos.Name = "vEMPEMAILARCHIVOS";
         cmbavEmpemailarchivos.WebTags = "";
         // Same entries as the previous combo except the key "1" option, so a value of 1 is not
         // among its keys.
         cmbavEmpemailarchivos.addItem("2", "XML Entre Empresas", 0);
         cmbavEmpemailarchivos.addItem("3", "XML Entre Empresas y Representación Impresa", 0);
         cmbavEmpemailarchivos.addItem("5", "Representación Impresa", 0);
         cmbavEmpemailarchivos.addItem("4", "No enviar e-mail", 0);
         if ( cmbavEmpemailarchivos.ItemCount > 0 )
         {
            AV257EmpEmailArchivos = (short)(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0))), "."));
            AssignAttri("", false, "AV257EmpEmailArchivos", StringUtil.Str( (decimal)(AV257EmpEmailArchivos), 1, 0));
         }
         chkavIseditandoproprietario.Name = "vISEDITANDOPROPRIETARIO";
         chkavIseditandoproprietario.WebTags = "";
         chkavIseditandoproprietario.Caption = "";
         // The empty caption is pushed to the client the same way as for the other edit-mode check
         // boxes.
         AssignProp("", false, chkavIseditandoproprietario_Internalname, "TitleCaption", chkavIseditandoproprietario.Caption, true);
         chkavIseditandoproprietario.CheckedValue = "false";
         AV324isEditandoProprietario = StringUtil.StrToBool( StringUtil.BoolToStr( AV324isEditandoProprietario));
         AssignAttri("", false, "AV324isEditandoProprietario", AV324isEditandoProprietario);
         cmbavCfeprmcodpais.Name = "vCFEPRMCODPAIS";
         cmbavCfeprmcodpais.WebTags = "";
         // Like the other country-code combo, nothing is added here, so validation depends on
         // items already present.
         if ( cmbavCfeprmcodpais.ItemCount > 0 )
         {
            AV326CFEPrmCodPais = cmbavCfeprmcodpais.getValidValue(AV326CFEPrmCodPais);
            AssignAttri("", false, "AV326CFEPrmCodPais", AV326CFEPrmCodPais);
         }
         cmbavCfeprmtipdoc.Name = "vCFEPRMTIPDOC";
         cmbavCfeprmtipdoc.WebTags = "";
         // Same document codes as the other lists but without key "1" (NIE), so a value of 1 has
         // no matching entry.
         cmbavCfeprmtipdoc.addItem(StringUtil.Trim( StringUtil.Str( 0, 2, 0)), "", 0);
         cmbavCfeprmtipdoc.addItem("2", "RUT", 0);
         cmbavCfeprmtipdoc.addItem("3", "C.I.", 0);
         cmbavCfeprmtipdoc.addItem("4", "Otros", 0);
         cmbavCfeprmtipdoc.addItem("5", "Pasaporte", 0);
         cmbavCfeprmtipdoc.addItem("6", "DNI", 0);
         cmbavCfeprmtipdoc.addItem("7", "NIFE", 0);
         if ( cmbavCfeprmtipdoc.ItemCount > 0 )
         {
            AV327CFEPrmTipDoc = (short)(NumberUtil.Val( cmbavCfeprmtipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV327CFEPrmTipDoc), 2, 0))), "."));
            AssignAttri("", false, "AV327CFEPrmTipDoc", StringUtil.LTrimStr( (decimal)(AV327CFEPrmTipDoc), 2, 0));
         }
         cmbavCfetottipmoeda.Name = "vCFETOTTIPMOEDA";
         cmbavCfetottipmoeda.WebTags = "";
         // Empty key for "(Ninguno)" and "XXX" for the prompt entry; the string variable is looked
         // up directly.
         cmbavCfetottipmoeda.addItem("", "(Ninguno)", 0);
         cmbavCfetottipmoeda.addItem("XXX", "Selecione", 0);
         if ( cmbavCfetottipmoeda.ItemCount > 0 )
         {
            AV47CFETotTipMoeda = cmbavCfetottipmoeda.getValidValue(AV47CFETotTipMoeda);
            AssignAttri("", false, "AV47CFETotTipMoeda", AV47CFETotTipMoeda);
         }
         // Grid-row control: the form name is built from "vCFEDESCADITIPO_" plus the current row
         // index text, so each row's control gets its own name.
         GXCCtl = "vCFEDESCADITIPO_" + sGXsfl_622_idx;
         cmbavCfedescaditipo.Name = GXCCtl;
         cmbavCfedescaditipo.WebTags = "";
         // Key "0" from Trim(Str(0,1,0)) is the "(Ninguno)" choice; "1" and "2" carry the "$" and
         // "%" labels.
         cmbavCfedescaditipo.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "(Ninguno)", 0);
         cmbavCfedescaditipo.addItem("1", "$", 0);
         cmbavCfedescaditipo.addItem("2", "%", 0);
         if ( cmbavCfedescaditipo.ItemCount > 0 )
         {
            // Row variables are adjusted but not sent with AssignAttri, unlike the page-level
            // variables above.
            AV85CFEDescAdiTipo = (short)(NumberUtil.Val( cmbavCfedescaditipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0))), "."));
         }
         GXCCtl = "vCFEDESCADITIPMOVIMENTO_" + sGXsfl_622_idx;
         cmbavCfedescaditipmovimento.Name = GXCCtl;
         cmbavCfedescaditipmovimento.WebTags = "";
         // Letter keys "D" and "R" are looked up as a plain string.
         cmbavCfedescaditipmovimento.addItem("D", "Descuento", 0);
         cmbavCfedescaditipmovimento.addItem("R", "Recargo", 0);
         if ( cmbavCfedescaditipmovimento.ItemCount > 0 )
         {
            AV82CFEDescAdiTipMovimento = cmbavCfedescaditipmovimento.getValidValue(AV82CFEDescAdiTipMovimento);
         }
         GXCCtl = "vCFEDESCADIINDFATURACAO_" + sGXsfl_622_idx;
         cmbavCfedescadiindfaturacao.Name = GXCCtl;
         cmbavCfedescadiindfaturacao.WebTags = "";
         // Keys run 1 to 7 and 10 to 17, so the lookup below formats with width 2 to cover the
         // two-digit codes.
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
            // For 12, Str(12,2,0) gives "12"; for 3 it gives " 3", which Trim turns into "3".
            AV87CFEDescAdiIndFaturacao = (short)(NumberUtil.Val( cmbavCfedescadiindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0))), "."));
         }
         // This combo belongs to a different grid and uses the row index held in sGXsfl_685_idx.
         GXCCtl = "vCFEREFINDGLOBAL_" + sGXsfl_685_idx;
         cmbavCferefindglobal.Name = GXCCtl;
         cmbavCferefindglobal.WebTags = "";
         // Key "0" is labelled "0 - Normal" and key "1" "1 - Global", with single-digit lookup
         // below.
         cmbavCferefindglobal.addItem("0", "0 - Normal", 0);
         cmbavCferefindglobal.addItem("1", "1 - Global", 0);
         if ( cmbavCferefindglobal.ItemCount > 0 )
         {
            AV93CFERefIndGlobal = (short)(NumberUtil.Val( cmbavCferefindglobal.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93CFERefIndGlobal), 1, 0))), "."));
         }
         GXCCtl = "vCFEREFTIPDOC_" + sGXsfl_685_idx;
         cmbavCfereftipdoc.Name = GXCCtl;
         cmbavCfereftipdoc.WebTags = "";
         // Same forty-two document codes and labels as the first document-type combo, here for
         // each row of the reference grid.
         cmbavCfereftipdoc.addItem("101", "e-Ticket", 0);
         cmbavCfereftipdoc.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavCfereftipdoc.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavCfereftipdoc.addItem("111", "e-Factura", 0);
         cmbavCfereftipdoc.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavCfereftipdoc.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavCfereftipdoc.addItem("151", "e-Boleta", 0);
         cmbavCfereftipdoc.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbavCfereftipdoc.addItem("153", "Nota de Débito de e-Boleta", 0);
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
         cmbavCfereftipdoc.addItem("251", "e-Boleta en contingencia", 0);
         cmbavCfereftipdoc.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbavCfereftipdoc.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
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
            // Three-digit lookup as for the page-level document type, and the row variable is
            // again not sent with AssignAttri.
            AV92CFERefTipDoc = (short)(NumberUtil.Val( cmbavCfereftipdoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92CFERefTipDoc), 3, 0))), "."));
         }
         cmbavCfecodbarcasa.Name = "vCFECODBARCASA";
         cmbavCfecodbarcasa.WebTags = "";
         // Empty key first, then the letter keys "A" and "R".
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
         // Blank zero followed by two single-digit currency keys, looked up with width 1.
         cmbavCfecodbarmoneda.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "", 0);
         cmbavCfecodbarmoneda.addItem("1", "UYU (Peso uruguayo)", 0);
         cmbavCfecodbarmoneda.addItem("2", "USD (Dólar estadounidense)", 0);
         if ( cmbavCfecodbarmoneda.ItemCount > 0 )
         {
            AV309CFECodBarMoneda = (short)(NumberUtil.Val( cmbavCfecodbarmoneda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0))), "."));
            AssignAttri("", false, "AV309CFECodBarMoneda", StringUtil.Str( (decimal)(AV309CFECodBarMoneda), 1, 0));
         }
         // From here on the flag check boxes get captions taken from their own names instead of an
         // empty caption.
         chkavIsremito.Name = "vISREMITO";
         chkavIsremito.WebTags = "";
         chkavIsremito.Caption = "isRemito";
         AssignProp("", false, chkavIsremito_Internalname, "TitleCaption", chkavIsremito.Caption, true);
         chkavIsremito.CheckedValue = "false";
         // No list applies, so the flag is only converted to text and back before it is re-sent.
         AV261isRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV261isRemito));
         AssignAttri("", false, "AV261isRemito", AV261isRemito);
         chkavIsresguardo.Name = "vISRESGUARDO";
         chkavIsresguardo.WebTags = "";
         chkavIsresguardo.Caption = "isResguardo";
         AssignProp("", false, chkavIsresguardo_Internalname, "TitleCaption", chkavIsresguardo.Caption, true);
         chkavIsresguardo.CheckedValue = "false";
         AV209isResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV209isResguardo));
         AssignAttri("", false, "AV209isResguardo", AV209isResguardo);
         chkavIsexportacion.Name = "vISEXPORTACION";
         chkavIsexportacion.WebTags = "";
         chkavIsexportacion.Caption = "isExportacion";
         AssignProp("", false, chkavIsexportacion_Internalname, "TitleCaption", chkavIsexportacion.Caption, true);
         chkavIsexportacion.CheckedValue = "false";
         AV262isExportacion = StringUtil.StrToBool( StringUtil.BoolToStr( AV262isExportacion));
         AssignAttri("", false, "AV262isExportacion", AV262isExportacion);
         // Same caption, checked-value and re-send steps as the previous flag check boxes.
         chkavIscontingencia.Name = "vISCONTINGENCIA";
         chkavIscontingencia.WebTags = "";
         chkavIscontingencia.Caption = "isContingencia";
         AssignProp("", false, chkavIscontingencia_Internalname, "TitleCaption", chkavIscontingencia.Caption, true);
         chkavIscontingencia.CheckedValue = "false";
         AV266isContingencia = StringUtil.StrToBool( StringUtil.BoolToStr( AV266isContingencia));
         AssignAttri("", false, "AV266isContingencia", AV266isContingencia);
         chkavIscuentaajena.Name = "vISCUENTAAJENA";
         chkavIscuentaajena.WebTags = "";
         chkavIscuentaajena.Caption = "isCuentaAjena";
         AssignProp("", false, chkavIscuentaajena_Internalname, "TitleCaption", chkavIscuentaajena.Caption, true);
         chkavIscuentaajena.CheckedValue = "false";
         AV273isCuentaAjena = StringUtil.StrToBool( StringUtil.BoolToStr( AV273isCuentaAjena));
         AssignAttri("", false, "AV273isCuentaAjena", AV273isCuentaAjena);
         // The credit-note and debit-note flags below are set up the same way, each with its own
         // caption sent through AssignProp.
         chkavIsnotacredito.Name = "vISNOTACREDITO";
         chkavIsnotacredito.WebTags = "";
         chkavIsnotacredito.Caption = "isNotaCredito";
         AssignProp("", false, chkavIsnotacredito_Internalname, "TitleCaption", chkavIsnotacredito.Caption, true);
         chkavIsnotacredito.CheckedValue = "false";
         AV287isNotaCredito = StringUtil.StrToBool( StringUtil.BoolToStr( AV287isNotaCredito));
         AssignAttri("", false, "AV287isNotaCredito", AV287isNotaCredito);
         chkavIsnotadebito.Name = "vISNOTADEBITO";
         chkavIsnotadebito.WebTags = "";
         chkavIsnotadebito.Caption = "isNotaDebito";
         AssignProp("", false, chkavIsnotadebito_Internalname, "TitleCaption", chkavIsnotadebito.Caption, true);
         chkavIsnotadebito.CheckedValue = "false";
         // Last flag in the sequence; its AssignAttri is the method's final client update.
         AV288isNotaDebito = StringUtil.StrToBool( StringUtil.BoolToStr( AV288isNotaDebito));
         AssignAttri("", false, "AV288isNotaDebito", AV288isNotaDebito);
      }

   }

}
