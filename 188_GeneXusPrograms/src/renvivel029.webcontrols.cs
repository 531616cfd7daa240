/*
 * Configures the form's radio groups, combo boxes and checkboxes for an electronic-invoice (CFE)
 * screen. Each control gets the posted variable name it binds to, and the list controls get fixed
 * code/label pairs. Most list controls and every checkbox then round-trip their bound variable
 * through a string and push the result to the client with AssignAttri; the two radio groups skip
 * that step. The four document-type checkboxes also write a hidden field holding a signed token of
 * their value. The remaining state is shared through the class's fields.
 */
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the option lists and brings each bound variable into a form the control can show.
      /// Lists are built with addItem one option at a time, so the order of the calls below is the
      /// order of the options.
      /// </summary>
      protected void init_web_controls( )
      {
         // The radio group is named after its variable with a "v" prefix, like every other control
         // here. Its three codes are "" (Ninguno), "N" and "A". Unlike the combos, no
         // getValidValue step follows, so AV values for this group are left as they are.
         radavCfeanulacao.Name = "vCFEANULACAO";
         radavCfeanulacao.WebTags = "";
         radavCfeanulacao.addItem("", "(Ninguno)", 0);
         radavCfeanulacao.addItem("N", "Normal", 0);
         radavCfeanulacao.addItem("A", "Anulación", 0);
         cmbavCfetpooperacion.Name = "vCFETPOOPERACION";
         cmbavCfetpooperacion.WebTags = "";
         cmbavCfetpooperacion.addItem("1", "Venta de Producto", 0);
         cmbavCfetpooperacion.addItem("2", "Prestación de Servicio", 0);
         // The guard is true here because two items were just added. For a numeric combo the
         // current short is formatted with Str to width 2, trimmed, passed through getValidValue,
         // parsed with NumberUtil.Val using "." as the decimal separator, and cast back to short.
         if ( cmbavCfetpooperacion.ItemCount > 0 )
         {
            // Example: AV179CFETpoOperacion = 2 gives Str(2,2,0) = " 2", then Trim gives "2",
            // which matches the "2" item, so Val returns 2. A starting value of 0 becomes "0",
            // which is not among the "1"/"2" codes, so the result is whatever getValidValue
            // returns for an unlisted value.
            AV179CFETpoOperacion = (short)(NumberUtil.Val( cmbavCfetpooperacion.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV179CFETpoOperacion), 2, 0))), "."));
            // LTrimStr is used for the width-2 fields and Str for the width-1 ones. Both drop the
            // padding here, so the client receives "2" rather than " 2".
            AssignAttri("", false, "AV179CFETpoOperacion", StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0));
         }
         cmbavCfecobranzapropia.Name = "vCFECOBRANZAPROPIA";
         cmbavCfecobranzapropia.WebTags = "";
         // The first option's code is Str(0,1,0) trimmed, that is "0", so a zero value is shown
         // with the empty label and "1" is shown as SI.
         cmbavCfecobranzapropia.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavCfecobranzapropia.addItem("1", "SI", 0);
         if ( cmbavCfecobranzapropia.ItemCount > 0 )
         {
            // Same numeric round trip as above, but with width 1 because the codes are single
            // digits.
            AV272CFECobranzaPropia = (short)(NumberUtil.Val( cmbavCfecobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0))), "."));
            AssignAttri("", false, "AV272CFECobranzaPropia", StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0));
         }
         chkavIsomitircamposremito.Name = "vISOMITIRCAMPOSREMITO";
         chkavIsomitircamposremito.WebTags = "";
         chkavIsomitircamposremito.Caption = "";
         // AssignProp sends the now-empty caption to the client's TitleCaption property, so the
         // page shows no caption text for the checkbox.
         AssignProp("", false, chkavIsomitircamposremito_Internalname, "TitleCaption", chkavIsomitircamposremito.Caption, true);
         chkavIsomitircamposremito.CheckedValue = "false";
         // Converts the boolean to its string form and parses it back, the same round trip the
         // combos use, then sends it to the client on the next line.
         AV202isOmitirCamposRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV202isOmitirCamposRemito));
         AssignAttri("", false, "AV202isOmitirCamposRemito", AV202isOmitirCamposRemito);
         cmbavCfeimpformato.Name = "vCFEIMPFORMATO";
         cmbavCfeimpformato.WebTags = "";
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
            // Codes 0 to 7 fit in one digit, so width 1 is used. Example: AV351CFEImpFormato = 5
            // formats as "5", matches "Rollo 110mm", and stays 5.
            AV351CFEImpFormato = (short)(NumberUtil.Val( cmbavCfeimpformato.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0))), "."));
            AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
         }
         cmbavCfeivaaldia.Name = "vCFEIVAALDIA";
         cmbavCfeivaaldia.WebTags = "";
         cmbavCfeivaaldia.addItem("S", "Emisor con IVA al día", 0);
         cmbavCfeivaaldia.addItem("N", "No IVA al día emisor", 0);
         cmbavCfeivaaldia.addItem("M", "No IVA al día mandante", 0);
         cmbavCfeivaaldia.addItem("E", "No IVA al día emisor y mandante", 0);
         if ( cmbavCfeivaaldia.ItemCount > 0 )
         {
            // String-coded combos skip the numeric conversion. The raw string goes straight
            // through getValidValue, and its result replaces AV346CFEIvaAlDia.
            AV346CFEIvaAlDia = cmbavCfeivaaldia.getValidValue(AV346CFEIvaAlDia);
            AssignAttri("", false, "AV346CFEIvaAlDia", AV346CFEIvaAlDia);
         }
         radavCfesecretoprofesional.Name = "vCFESECRETOPROFESIONAL";
         radavCfesecretoprofesional.WebTags = "";
         radavCfesecretoprofesional.addItem("0", "No se Aplica", 0);
         radavCfesecretoprofesional.addItem("1", "Operación amparada por el secreto profesional", 0);
         radavCfesecretoprofesional.addItem("2", "Operación de venta por cuenta ajena amparada por el secreto profesional", 0);
         // The list mixes the numeric codes "0"–"2" with the letter codes "S"/"N" marked as
         // legacy. Because the codes are strings, both kinds fit in one list. As with the other
         // radio group, the bound variable is not normalized here.
         radavCfesecretoprofesional.addItem("S", "Secreto Profesional (Legado)", 0);
         radavCfesecretoprofesional.addItem("N", "Sem Secreto Profesional (Legado)", 0);
         chkavCfemndencriptar.Name = "vCFEMNDENCRIPTAR";
         chkavCfemndencriptar.WebTags = "";
         chkavCfemndencriptar.Caption = "";
         AssignProp("", false, chkavCfemndencriptar_Internalname, "TitleCaption", chkavCfemndencriptar.Caption, true);
         chkavCfemndencriptar.CheckedValue = "S";
         // Any value other than exactly "N" is turned into "S". For example "N" stays "N", while
         // "", "X" or "s" become "S". This keeps the variable within the checkbox's two states,
         // since "S" is its checked value.
         AV185CFEMndEncriptar = ((StringUtil.StrCmp(AV185CFEMndEncriptar, "N")==0) ? "N" : "S");
         AssignAttri("", false, "AV185CFEMndEncriptar", AV185CFEMndEncriptar);
         chkavEditavelmnd.Name = "vEDITAVELMND";
         chkavEditavelmnd.WebTags = "";
         chkavEditavelmnd.Caption = "";
         AssignProp("", false, chkavEditavelmnd_Internalname, "TitleCaption", chkavEditavelmnd.Caption, true);
         chkavEditavelmnd.CheckedValue = "false";
         // Same bool-to-string-and-back round trip as the other checkboxes. The value stays in
         // memory and is pushed to the client with AssignAttri.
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
         // The placeholder code is Str(0,2,0) trimmed, that is "0", labelled Seleccione. Width 2
         // is used because the codes run up to 17.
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
            // Example: AV69CFEIteIndFaturacao = 10 gives Str(10,2,0) = "10", which matches the
            // "10" item, so Val gives back 10. A value such as 25 would need three or more
            // characters only if it exceeded width 2. It has two digits and no matching code, so
            // its outcome rests on getValidValue.
            AV69CFEIteIndFaturacao = (short)(NumberUtil.Val( cmbavCfeiteindfaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0))), "."));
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
         cmbavCfeiteageresponsavel.addItem("0", "", 0);
         cmbavCfeiteageresponsavel.addItem("A", "Responsable sobre un concepto asociado al producto o servicio vendido", 0);
         cmbavCfeiteageresponsavel.addItem("R", "Responsable sobre un producto o servicio vendido", 0);
         if ( cmbavCfeiteageresponsavel.ItemCount > 0 )
         {
            AV14CFEiteAgeResponsavel = cmbavCfeiteageresponsavel.getValidValue(AV14CFEiteAgeResponsavel);
            AssignAttri("", false, "AV14CFEiteAgeResponsavel", AV14CFEiteAgeResponsavel);
         }
         cmbavCfeexpclaventa.Name = "vCFEEXPCLAVENTA";
         cmbavCfeexpclaventa.WebTags = "";
         // A single empty option is added, so ItemCount is 1 and AV155CFEExpClaVenta is checked
         // against a list that holds only "".
         cmbavCfeexpclaventa.addItem("", "", 0);
         if ( cmbavCfeexpclaventa.ItemCount > 0 )
         {
            AV155CFEExpClaVenta = cmbavCfeexpclaventa.getValidValue(AV155CFEExpClaVenta);
            AssignAttri("", false, "AV155CFEExpClaVenta", AV155CFEExpClaVenta);
         }
         cmbavCfeexpmodventa.Name = "vCFEEXPMODVENTA";
         cmbavCfeexpmodventa.WebTags = "";
         // Width 2 is needed because the list includes the two-digit codes 80, 90, 91 and 99. The
         // zero placeholder trims to "0".
         cmbavCfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavCfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
         cmbavCfeexpmodventa.addItem("2", "Consignación", 0);
         cmbavCfeexpmodventa.addItem("3", "Precio Revisable", 0);
         cmbavCfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
         cmbavCfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
         cmbavCfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
         cmbavCfeexpmodventa.addItem("91", "Exportación mandante", 0);
         cmbavCfeexpmodventa.addItem("99", "Otras transacciones", 0);
         if ( cmbavCfeexpmodventa.ItemCount > 0 )
         {
            // Example: AV156CFEExpModVenta = 91 gives "91", which matches "Exportación mandante",
            // and is parsed back to 91. The value 5 gives "5", which is not among the codes, so
            // the result again depends on getValidValue.
            AV156CFEExpModVenta = (short)(NumberUtil.Val( cmbavCfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV156CFEExpModVenta), 2, 0))), "."));
            AssignAttri("", false, "AV156CFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0));
         }
         cmbavCfeexpviatransporte.Name = "vCFEEXPVIATRANSPORTE";
         cmbavCfeexpviatransporte.WebTags = "";
         cmbavCfeexpviatransporte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavCfeexpviatransporte.addItem("1", "Marítimo", 0);
         cmbavCfeexpviatransporte.addItem("2", "Aéreo", 0);
         cmbavCfeexpviatransporte.addItem("3", "Terrestre", 0);
         cmbavCfeexpviatransporte.addItem("8", "N/A", 0);
         cmbavCfeexpviatransporte.addItem("9", "Otro", 0);
         if ( cmbavCfeexpviatransporte.ItemCount > 0 )
         {
            AV157CFEExpViaTransporte = (short)(NumberUtil.Val( cmbavCfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0))), "."));
            AssignAttri("", false, "AV157CFEExpViaTransporte", StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0));
         }
         cmbavCfetottipmoeda.Name = "vCFETOTTIPMOEDA";
         cmbavCfetottipmoeda.WebTags = "";
         // Only the "XXX" (Selecione) option is added, so the currency variable is checked against
         // that single code when the normalization below runs.
         cmbavCfetottipmoeda.addItem("XXX", "Selecione", 0);
         if ( cmbavCfetottipmoeda.ItemCount > 0 )
         {
            AV26CFETotTipMoeda = cmbavCfetottipmoeda.getValidValue(AV26CFETotTipMoeda);
            AssignAttri("", false, "AV26CFETotTipMoeda", AV26CFETotTipMoeda);
         }
         cmbavCfemntbruto.Name = "vCFEMNTBRUTO";
         cmbavCfemntbruto.WebTags = "";
         // Unlike the other numeric combos, the zero option here has a label ("IVA no incluido")
         // and a literal "0" code rather than a formatted one. Both forms produce the same string.
         cmbavCfemntbruto.addItem("0", "IVA no incluido", 0);
         cmbavCfemntbruto.addItem("1", "IVA incluido", 0);
         cmbavCfemntbruto.addItem("2", "IMEBA y adicionales incluidos", 0);
         cmbavCfemntbruto.addItem("3", "Contribuyente IVA mínimo, monotributo o MIDES", 0);
         if ( cmbavCfemntbruto.ItemCount > 0 )
         {
            AV111CFEMntBruto = (short)(NumberUtil.Val( cmbavCfemntbruto.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0))), "."));
            AssignAttri("", false, "AV111CFEMntBruto", StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0));
         }
         cmbavCfetiptranslado.Name = "vCFETIPTRANSLADO";
         cmbavCfetiptranslado.WebTags = "";
         // Same zero-placeholder pattern with width 2, although the codes only go up to 2.
         cmbavCfetiptranslado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavCfetiptranslado.addItem("1", "Venta", 0);
         cmbavCfetiptranslado.addItem("2", "Traslados Internos", 0);
         if ( cmbavCfetiptranslado.ItemCount > 0 )
         {
            AV129CFETipTranslado = (short)(NumberUtil.Val( cmbavCfetiptranslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV129CFETipTranslado), 2, 0))), "."));
            AssignAttri("", false, "AV129CFETipTranslado", StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0));
         }
         cmbavCfepagocuentaterceros.Name = "vCFEPAGOCUENTATERCEROS";
         cmbavCfepagocuentaterceros.WebTags = "";
         // Zero maps to the empty label and 1 to third-party payments. Width 1 is used.
         cmbavCfepagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavCfepagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
         if ( cmbavCfepagocuentaterceros.ItemCount > 0 )
         {
            AV281CFEPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavCfepagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0))), "."));
            AssignAttri("", false, "AV281CFEPagoCuentaTerceros", StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0));
         }
         cmbavCfeindcomprame.Name = "vCFEINDCOMPRAME";
         cmbavCfeindcomprame.WebTags = "";
         cmbavCfeindcomprame.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavCfeindcomprame.addItem("1", "Compra M/E para su reventa", 0);
         cmbavCfeindcomprame.addItem("2", "Compra M/E para su reventa Cuenta Ajena", 0);
         if ( cmbavCfeindcomprame.ItemCount > 0 )
         {
            AV304CFEIndCompraME = (short)(NumberUtil.Val( cmbavCfeindcomprame.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0))), "."));
            AssignAttri("", false, "AV304CFEIndCompraME", StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0));
         }
         cmbavCfemrcterceiros.Name = "vCFEMRCTERCEIROS";
         cmbavCfemrcterceiros.WebTags = "";
         // The option codes are BoolToStr(false) and BoolToStr(true), so this combo binds a
         // boolean through its string form.
         cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( false), "No", 0);
         cmbavCfemrcterceiros.addItem(StringUtil.BoolToStr( true), "Sí", 0);
         if ( cmbavCfemrcterceiros.ItemCount > 0 )
         {
            // The boolean is converted to a string for getValidValue and then parsed back with
            // StrToBool. That is why the option codes above must come from BoolToStr: a
            // hand-written code that StrToBool reads differently would change the value.
            AV219CFEMrcTerceiros = StringUtil.StrToBool( cmbavCfemrcterceiros.getValidValue(StringUtil.BoolToStr( AV219CFEMrcTerceiros)));
            AssignAttri("", false, "AV219CFEMrcTerceiros", AV219CFEMrcTerceiros);
         }
         chkavIspropeditavel.Name = "vISPROPEDITAVEL";
         chkavIspropeditavel.WebTags = "";
         chkavIspropeditavel.Caption = "";
         AssignProp("", false, chkavIspropeditavel_Internalname, "TitleCaption", chkavIspropeditavel.Caption, true);
         chkavIspropeditavel.CheckedValue = "false";
         // Same checkbox round trip as above.
         AV222isPropEditavel = StringUtil.StrToBool( StringUtil.BoolToStr( AV222isPropEditavel));
         AssignAttri("", false, "AV222isPropEditavel", AV222isPropEditavel);
         chkavIseticket.Name = "vISETICKET";
         chkavIseticket.WebTags = "";
         chkavIseticket.Caption = "";
         AssignProp("", false, chkavIseticket_Internalname, "TitleCaption", chkavIseticket.Caption, true);
         chkavIseticket.CheckedValue = "false";
         AV115IseTicket = StringUtil.StrToBool( StringUtil.BoolToStr( AV115IseTicket));
         AssignAttri("", false, "AV115IseTicket", AV115IseTicket);
         GxWebStd.gx_hidden_field( context, "gxhash_vISETICKET", GetSecureSignedToken( "", AV115IseTicket, context));
         chkavIsefactura.Name = "vISEFACTURA";
         chkavIsefactura.WebTags = "";
         chkavIsefactura.Caption = "";
         AssignProp("", false, chkavIsefactura_Internalname, "TitleCaption", chkavIsefactura.Caption, true);
         chkavIsefactura.CheckedValue = "false";
         AV128IseFactura = StringUtil.StrToBool( StringUtil.BoolToStr( AV128IseFactura));
         AssignAttri("", false, "AV128IseFactura", AV128IseFactura);
         // Same signed hidden field pattern, applied to AV128IseFactura.
         GxWebStd.gx_hidden_field( context, "gxhash_vISEFACTURA", GetSecureSignedToken( "", AV128IseFactura, context));
         chkavIseremito.Name = "vISEREMITO";
         chkavIseremito.WebTags = "";
         chkavIseremito.Caption = "";
         AssignProp("", false, chkavIseremito_Internalname, "TitleCaption", chkavIseremito.Caption, true);
         chkavIseremito.CheckedValue = "false";
         AV119IseRemito = StringUtil.StrToBool( StringUtil.BoolToStr( AV119IseRemito));
         AssignAttri("", false, "AV119IseRemito", AV119IseRemito);
         // Same signed hidden field pattern, applied to AV119IseRemito.
         GxWebStd.gx_hidden_field( context, "gxhash_vISEREMITO", GetSecureSignedToken( "", AV119IseRemito, context));
         chkavIseresguardo.Name = "vISERESGUARDO";
         chkavIseresguardo.WebTags = "";
         chkavIseresguardo.Caption = "";
         AssignProp("", false, chkavIseresguardo_Internalname, "TitleCaption", chkavIseresguardo.Caption, true);
         chkavIseresguardo.CheckedValue = "false";
         AV120IseResguardo = StringUtil.StrToBool( StringUtil.BoolToStr( AV120IseResguardo));
         AssignAttri("", false, "AV120IseResguardo", AV120IseResguardo);
         // Same signed hidden field pattern, applied to AV120IseResguardo. It is written after its
         // AssignAttri, in the same order as the other three.
         GxWebStd.gx_hidden_field( context, "gxhash_vISERESGUARDO", GetSecureSignedToken( "", AV120IseResguardo, context));
         cmbavParformatov21.Name = "vPARFORMATOV21";
         cmbavParformatov21.WebTags = "";
         cmbavParformatov21.addItem("S", "Sí", 0);
         cmbavParformatov21.addItem("N", "No", 0);
         if ( cmbavParformatov21.ItemCount > 0 )
         {
            AV303ParFormatoV21 = cmbavParformatov21.getValidValue(AV303ParFormatoV21);
            AssignAttri("", false, "AV303ParFormatoV21", AV303ParFormatoV21);
         }
         cmbavCfeacimaui.Name = "vCFEACIMAUI";
         cmbavCfeacimaui.WebTags = "";
         cmbavCfeacimaui.addItem("S", "Sí", 0);
         cmbavCfeacimaui.addItem("N", "No", 0);
         if ( cmbavCfeacimaui.ItemCount > 0 )
         {
            AV161CFEAcimaUI = cmbavCfeacimaui.getValidValue(AV161CFEAcimaUI);
            AssignAttri("", false, "AV161CFEAcimaUI", AV161CFEAcimaUI);
         }
         chkavFlagcotacao.Name = "vFLAGCOTACAO";
         chkavFlagcotacao.WebTags = "";
         chkavFlagcotacao.Caption = "";
         AssignProp("", false, chkavFlagcotacao_Internalname, "TitleCaption", chkavFlagcotacao.Caption, true);
         chkavFlagcotacao.CheckedValue = "false";
         // The last checkbox repeats the caption, checked-value and round-trip pattern, ending the
         // setup. Unlike the four document-type flags, it gets no signed hidden field.
         AV345flagCotacao = StringUtil.StrToBool( StringUtil.BoolToStr( AV345flagCotacao));
         AssignAttri("", false, "AV345flagCotacao", AV345flagCotacao);
      }
   }
}
