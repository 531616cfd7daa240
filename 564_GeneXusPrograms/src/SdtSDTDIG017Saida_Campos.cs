/*
 * Holds one large flat record of typed values (strings, shorts, ints, longs, decimals, DateTimes
 * and one bool), most paired with a string sibling whose name ends in validamsg, plus six lazily
 * built collections and a string list. Setters store the value and pass a per-property key to
 * SetDirty. Getters return fields unchanged, except collection getters, which allocate on first
 * read. Dates are held as DateTime and reach XML through _Nullable string twins that turn
 * DateTime.MinValue into nil. ToJSON writes every scalar in a fixed order but skips collections
 * whose fields are still null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the element and type name SDTDIG017Saida.Campos with an empty
   /// namespace, and the XmlElement names on each property below decide the child element names on
   /// the wire.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG017Saida.Campos")]
   [XmlType(TypeName="SDTDIG017Saida.Campos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos : GxUserType
   {
      /// <summary>
      /// Assigns "" to every string field, so getters on an object that XmlSerializer fills return
      /// empty strings for any element missing from the input. Numbers stay 0, dates stay at
      /// DateTime.MinValue (the DateTime default), the bool stays false and the collections stay
      /// null. Context is not assigned here.
      /// </summary>
      public SdtSDTDIG017Saida_Campos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_Cfeanulacao = "";
         // This list and the string assignments in initialize must name the same fields; a string
         // added to only one of them would be null after one constructor and "" after the other.
         gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropiavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuentavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuotavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimientovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmonedavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnroclientevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronicovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfedatemissvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidade = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscal = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemail = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemailvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemis = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursal = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone = "";
         // CFEEmiTelefone2 and its partner are separate fields from CFEEmiTelefone and its
         // partner, and each of the four gets its own "" default.
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2 = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2validamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefonevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeempruc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemprucvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransportevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalorvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompra = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimp = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidadvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformatovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresora = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresoravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeindcompramevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptar = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptarvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemi = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemivalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemntbrutovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfenumerovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentatercerosvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdoc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsoc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidade = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpemail = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentrega = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentregavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendereco = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenderecovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpinfoadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeserie = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeserievalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetiptransladovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasicavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminimavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebidovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasicavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminimavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspensovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavelvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravadovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagarvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretidovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambiovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoeda = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoedavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacionvalidamsg = "";
         // Retpercvalidamsg is a single string that belongs with the RetPerc collection rather
         // than a scalar; like the other partners it starts as "", while the collection itself
         // stays null.
         gxTv_SdtSDTDIG017Saida_Campos_Retpercvalidamsg = "";
      }

      /// <summary>
      /// Stores context before initialize, so the collections built later by their getters receive
      /// it. initialize then applies the same string defaults as the parameterless constructor and
      /// also sets the four DateTime fields to DateTime.MinValue explicitly.
      /// </summary>
      public SdtSDTDIG017Saida_Campos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and returns the string stored under value. This
      /// class puts no entries into mapper, and Hashtable gives null for a missing key, so every
      /// call returns null. Because the table is static, one instance serves all objects of this
      /// type.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards true to ToJSON(bool), so both entry points produce the same entries.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds one entry per property through AddObjectProperty in a fixed order, with the XML
      /// element names as keys. Scalars are always added, even at 0, "" or false. The four dates
      /// pass through DateTimeUtil.TToC2 first. The six collections and the string list are added
      /// only when their fields are non-null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Keys mirror the XmlElement names, not the SetDirty keys: the key here is CFEAnulacao,
         // while the setter records "Cfeanulacao".
         AddObjectProperty("CFEAnulacao", gxTpr_Cfeanulacao, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         // Validamsg keys keep the mixed spelling of their XmlElement names, such as
         // Cfecobranzapropiavalidamsg, unlike the upper-case CFE prefix of the value keys.
         AddObjectProperty("Cfecobranzapropiavalidamsg", gxTpr_Cfecobranzapropiavalidamsg, false);
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("Cfecodbarcodempresavalidamsg", gxTpr_Cfecodbarcodempresavalidamsg, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("Cfecodbarcuentavalidamsg", gxTpr_Cfecodbarcuentavalidamsg, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         AddObjectProperty("Cfecodbarcuotavalidamsg", gxTpr_Cfecodbarcuotavalidamsg, false);
         // JSON dates come from DateTimeUtil.TToC2 applied to the DateTime property, whereas XML
         // uses GxDatetimeString through the _Nullable property, so the JSON and XML text for one
         // date come from different converters.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
         AddObjectProperty("Cfecodbarfchvencimientovalidamsg", gxTpr_Cfecodbarfchvencimientovalidamsg, false);
         AddObjectProperty("CFECodBarImpMinimo", gxTpr_Cfecodbarimpminimo, false);
         AddObjectProperty("Cfecodbarimpminimovalidamsg", gxTpr_Cfecodbarimpminimovalidamsg, false);
         AddObjectProperty("CFECodBarImpTotal", gxTpr_Cfecodbarimptotal, false);
         AddObjectProperty("Cfecodbarimptotalvalidamsg", gxTpr_Cfecodbarimptotalvalidamsg, false);
         AddObjectProperty("CFECodBarMoneda", gxTpr_Cfecodbarmoneda, false);
         AddObjectProperty("Cfecodbarmonedavalidamsg", gxTpr_Cfecodbarmonedavalidamsg, false);
         AddObjectProperty("CFECodBarMora", gxTpr_Cfecodbarmora, false);
         AddObjectProperty("Cfecodbarmoravalidamsg", gxTpr_Cfecodbarmoravalidamsg, false);
         AddObjectProperty("CFECodBarNroCliente", gxTpr_Cfecodbarnrocliente, false);
         AddObjectProperty("Cfecodbarnroclientevalidamsg", gxTpr_Cfecodbarnroclientevalidamsg, false);
         AddObjectProperty("CFECodBarPagoEletronico", gxTpr_Cfecodbarpagoeletronico, false);
         AddObjectProperty("Cfecodbarpagoeletronicovalidamsg", gxTpr_Cfecodbarpagoeletronicovalidamsg, false);
         // CFEDatEmiss goes through TToC2 even when it still holds DateTime.MinValue, a case in
         // which the XML form would be nil.
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("Cfedatemissvalidamsg", gxTpr_Cfedatemissvalidamsg, false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("Cfedtavencimentovalidamsg", gxTpr_Cfedtavencimentovalidamsg, false);
         AddObjectProperty("CFEEmiCidade", gxTpr_Cfeemicidade, false);
         AddObjectProperty("Cfeemicidadevalidamsg", gxTpr_Cfeemicidadevalidamsg, false);
         AddObjectProperty("CFEEmiDepartamento", gxTpr_Cfeemidepartamento, false);
         AddObjectProperty("Cfeemidepartamentovalidamsg", gxTpr_Cfeemidepartamentovalidamsg, false);
         AddObjectProperty("CFEEmiDomFiscal", gxTpr_Cfeemidomfiscal, false);
         AddObjectProperty("Cfeemidomfiscalvalidamsg", gxTpr_Cfeemidomfiscalvalidamsg, false);
         AddObjectProperty("CFEEmiEmail", gxTpr_Cfeemiemail, false);
         AddObjectProperty("Cfeemiemailvalidamsg", gxTpr_Cfeemiemailvalidamsg, false);
         AddObjectProperty("CFEEmiGiroEmis", gxTpr_Cfeemigiroemis, false);
         AddObjectProperty("Cfeemigiroemisvalidamsg", gxTpr_Cfeemigiroemisvalidamsg, false);
         AddObjectProperty("CFEEmiInfAdicional", gxTpr_Cfeemiinfadicional, false);
         AddObjectProperty("Cfeemiinfadicionalvalidamsg", gxTpr_Cfeemiinfadicionalvalidamsg, false);
         AddObjectProperty("CFEEmiNomComercial", gxTpr_Cfeeminomcomercial, false);
         AddObjectProperty("Cfeeminomcomercialvalidamsg", gxTpr_Cfeeminomcomercialvalidamsg, false);
         AddObjectProperty("CFEEmiNomSucursal", gxTpr_Cfeeminomsucursal, false);
         AddObjectProperty("Cfeeminomsucursalvalidamsg", gxTpr_Cfeeminomsucursalvalidamsg, false);
         AddObjectProperty("CFEEmiRazSocial", gxTpr_Cfeemirazsocial, false);
         AddObjectProperty("Cfeemirazsocialvalidamsg", gxTpr_Cfeemirazsocialvalidamsg, false);
         AddObjectProperty("CFEEmiTelefone", gxTpr_Cfeemitelefone, false);
         AddObjectProperty("CFEEmiTelefone2", gxTpr_Cfeemitelefone2, false);
         AddObjectProperty("Cfeemitelefone2validamsg", gxTpr_Cfeemitelefone2validamsg, false);
         AddObjectProperty("Cfeemitelefonevalidamsg", gxTpr_Cfeemitelefonevalidamsg, false);
         // CFEEmlArchivos is one of the values without a validamsg partner. The others are
         // CFEAnulacao, CFECodBarCasa, CFEMrcTerceiros, CFEOrigem, the two CodDorraVia longs,
         // CFERcpEmail, CFERcpInfoAdicional, CFEStatus, CFETipo, the two IVATax shorts and
         // EmpEmailArchivos.
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("Cfeempcoddgisucursalvalidamsg", gxTpr_Cfeempcoddgisucursalvalidamsg, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("Cfeemprucvalidamsg", gxTpr_Cfeemprucvalidamsg, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("Cfeexpclaventavalidamsg", gxTpr_Cfeexpclaventavalidamsg, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("Cfeexpmodventavalidamsg", gxTpr_Cfeexpmodventavalidamsg, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         AddObjectProperty("Cfeexpviatransportevalidamsg", gxTpr_Cfeexpviatransportevalidamsg, false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.TToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("Cfefechavalorvalidamsg", gxTpr_Cfefechavalorvalidamsg, false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         AddObjectProperty("Cfefmapagamentovalidamsg", gxTpr_Cfefmapagamentovalidamsg, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("Cfeidcompravalidamsg", gxTpr_Cfeidcompravalidamsg, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("Cfeimpcantidadvalidamsg", gxTpr_Cfeimpcantidadvalidamsg, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("Cfeimpformatovalidamsg", gxTpr_Cfeimpformatovalidamsg, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("Cfeimpresoravalidamsg", gxTpr_Cfeimpresoravalidamsg, false);
         // Cfeimpvalidamsg is written after the CFEImpresora pair rather than right after CFEImp,
         // so key order here does not always place a value next to its partner.
         AddObjectProperty("Cfeimpvalidamsg", gxTpr_Cfeimpvalidamsg, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("Cfeindcompramevalidamsg", gxTpr_Cfeindcompramevalidamsg, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("Cfeinfadicionalvalidamsg", gxTpr_Cfeinfadicionalvalidamsg, false);
         AddObjectProperty("CFEMndCodPais", gxTpr_Cfemndcodpais, false);
         AddObjectProperty("Cfemndcodpaisvalidamsg", gxTpr_Cfemndcodpaisvalidamsg, false);
         AddObjectProperty("CFEMndEncriptar", gxTpr_Cfemndencriptar, false);
         AddObjectProperty("Cfemndencriptarvalidamsg", gxTpr_Cfemndencriptarvalidamsg, false);
         AddObjectProperty("CFEMndNroDocumento", gxTpr_Cfemndnrodocumento, false);
         AddObjectProperty("Cfemndnrodocumentovalidamsg", gxTpr_Cfemndnrodocumentovalidamsg, false);
         AddObjectProperty("CFEMndRazSocial", gxTpr_Cfemndrazsocial, false);
         AddObjectProperty("Cfemndrazsocialvalidamsg", gxTpr_Cfemndrazsocialvalidamsg, false);
         AddObjectProperty("CFEMndRutEmi", gxTpr_Cfemndrutemi, false);
         AddObjectProperty("Cfemndrutemivalidamsg", gxTpr_Cfemndrutemivalidamsg, false);
         AddObjectProperty("CFEMndTipDoc", gxTpr_Cfemndtipdoc, false);
         AddObjectProperty("CFEMndTipDocDsc", gxTpr_Cfemndtipdocdsc, false);
         AddObjectProperty("Cfemndtipdocdscvalidamsg", gxTpr_Cfemndtipdocdscvalidamsg, false);
         AddObjectProperty("Cfemndtipdocvalidamsg", gxTpr_Cfemndtipdocvalidamsg, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("Cfemntbrutovalidamsg", gxTpr_Cfemntbrutovalidamsg, false);
         // CFEMrcTerceiros is the only bool and is always written, so false appears in the output
         // rather than being left out.
         AddObjectProperty("CFEMrcTerceiros", gxTpr_Cfemrcterceiros, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("Cfenumerovalidamsg", gxTpr_Cfenumerovalidamsg, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("Cfepagocuentatercerosvalidamsg", gxTpr_Cfepagocuentatercerosvalidamsg, false);
         AddObjectProperty("CFEPrmCodDorraVia", gxTpr_Cfeprmcoddorravia, false);
         AddObjectProperty("CFEPrmCodPais", gxTpr_Cfeprmcodpais, false);
         AddObjectProperty("Cfeprmcodpaisvalidamsg", gxTpr_Cfeprmcodpaisvalidamsg, false);
         AddObjectProperty("CFEPrmNumDoc", gxTpr_Cfeprmnumdoc, false);
         AddObjectProperty("Cfeprmnumdocvalidamsg", gxTpr_Cfeprmnumdocvalidamsg, false);
         AddObjectProperty("CFEPrmRznSoc", gxTpr_Cfeprmrznsoc, false);
         AddObjectProperty("Cfeprmrznsocvalidamsg", gxTpr_Cfeprmrznsocvalidamsg, false);
         AddObjectProperty("CFEPrmTipDoc", gxTpr_Cfeprmtipdoc, false);
         AddObjectProperty("CFEPrmTipDocDsc", gxTpr_Cfeprmtipdocdsc, false);
         AddObjectProperty("Cfeprmtipdocdscvalidamsg", gxTpr_Cfeprmtipdocdscvalidamsg, false);
         AddObjectProperty("Cfeprmtipdocvalidamsg", gxTpr_Cfeprmtipdocvalidamsg, false);
         AddObjectProperty("CFERcpCidade", gxTpr_Cfercpcidade, false);
         AddObjectProperty("Cfercpcidadevalidamsg", gxTpr_Cfercpcidadevalidamsg, false);
         AddObjectProperty("CFERcpCodDorraVia", gxTpr_Cfercpcoddorravia, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         AddObjectProperty("Cfercpcodpaisvalidamsg", gxTpr_Cfercpcodpaisvalidamsg, false);
         AddObjectProperty("CFERcpCodPostal", gxTpr_Cfercpcodpostal, false);
         AddObjectProperty("Cfercpcodpostalvalidamsg", gxTpr_Cfercpcodpostalvalidamsg, false);
         AddObjectProperty("CFERcpDepartamento", gxTpr_Cfercpdepartamento, false);
         AddObjectProperty("Cfercpdepartamentovalidamsg", gxTpr_Cfercpdepartamentovalidamsg, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpEndDstEntrega", gxTpr_Cfercpenddstentrega, false);
         AddObjectProperty("Cfercpenddstentregavalidamsg", gxTpr_Cfercpenddstentregavalidamsg, false);
         AddObjectProperty("CFERcpEndereco", gxTpr_Cfercpendereco, false);
         AddObjectProperty("Cfercpenderecovalidamsg", gxTpr_Cfercpenderecovalidamsg, false);
         AddObjectProperty("CFERcpEndPais", gxTpr_Cfercpendpais, false);
         AddObjectProperty("Cfercpendpaisvalidamsg", gxTpr_Cfercpendpaisvalidamsg, false);
         AddObjectProperty("CFERcpInfoAdicional", gxTpr_Cfercpinfoadicional, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("Cfercpnrodocumentovalidamsg", gxTpr_Cfercpnrodocumentovalidamsg, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("Cfercprazsocialvalidamsg", gxTpr_Cfercprazsocialvalidamsg, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         AddObjectProperty("Cfercptipdocdscvalidamsg", gxTpr_Cfercptipdocdscvalidamsg, false);
         AddObjectProperty("Cfercptipdocvalidamsg", gxTpr_Cfercptipdocvalidamsg, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("Cfesecretoprofesionalvalidamsg", gxTpr_Cfesecretoprofesionalvalidamsg, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("Cfeserievalidamsg", gxTpr_Cfeserievalidamsg, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETipTranslado", gxTpr_Cfetiptranslado, false);
         AddObjectProperty("Cfetiptransladovalidamsg", gxTpr_Cfetiptransladovalidamsg, false);
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("Cfetotivabasicavalidamsg", gxTpr_Cfetotivabasicavalidamsg, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("Cfetotivaminimavalidamsg", gxTpr_Cfetotivaminimavalidamsg, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("Cfetotivaoutravalidamsg", gxTpr_Cfetotivaoutravalidamsg, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("Cfetotmntcreditofiscalvalidamsg", gxTpr_Cfetotmntcreditofiscalvalidamsg, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("Cfetotmntexportacaovalidamsg", gxTpr_Cfetotmntexportacaovalidamsg, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("Cfetotmntimppercebidovalidamsg", gxTpr_Cfetotmntimppercebidovalidamsg, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("Cfetotmntivabasicavalidamsg", gxTpr_Cfetotmntivabasicavalidamsg, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("Cfetotmntivaminimavalidamsg", gxTpr_Cfetotmntivaminimavalidamsg, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("Cfetotmntivaoutravalidamsg", gxTpr_Cfetotmntivaoutravalidamsg, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("Cfetotmntivasuspensovalidamsg", gxTpr_Cfetotmntivasuspensovalidamsg, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("Cfetotmntnaofaturavelvalidamsg", gxTpr_Cfetotmntnaofaturavelvalidamsg, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("Cfetotmntnaogravadovalidamsg", gxTpr_Cfetotmntnaogravadovalidamsg, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("Cfetotmntpagarvalidamsg", gxTpr_Cfetotmntpagarvalidamsg, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("Cfetotmnttotalvalidamsg", gxTpr_Cfetotmnttotalvalidamsg, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("Cfetotmnttotretidovalidamsg", gxTpr_Cfetotmnttotretidovalidamsg, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("Cfetottipcambiovalidamsg", gxTpr_Cfetottipcambiovalidamsg, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("Cfetottipmoedavalidamsg", gxTpr_Cfetottipmoedavalidamsg, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         AddObjectProperty("Cfetpooperacionvalidamsg", gxTpr_Cfetpooperacionvalidamsg, false);
         // Each collection is added only when its field is non-null. The check reads the field
         // because gxTpr_Descadi would allocate an empty collection and force a DescAdi entry.
         if ( gxTv_SdtSDTDIG017Saida_Campos_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTDIG017Saida_Campos_Descadi, false);
         }
         // EmpEmailArchivos is a plain short and is written between DescAdi and Itens whatever
         // state the collections are in.
         AddObjectProperty("EmpEmailArchivos", gxTpr_Empemailarchivos, false);
         if ( gxTv_SdtSDTDIG017Saida_Campos_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTDIG017Saida_Campos_Itens, false);
         }
         if ( gxTv_SdtSDTDIG017Saida_Campos_Meiopag != null )
         {
            AddObjectProperty("MeioPag", gxTv_SdtSDTDIG017Saida_Campos_Meiopag, false);
         }
         if ( gxTv_SdtSDTDIG017Saida_Campos_Refer != null )
         {
            AddObjectProperty("Refer", gxTv_SdtSDTDIG017Saida_Campos_Refer, false);
         }
         if ( gxTv_SdtSDTDIG017Saida_Campos_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIG017Saida_Campos_Retperc, false);
         }
         // Retpercvalidamsg is written unconditionally, even when the RetPerc collection itself is
         // skipped as null.
         AddObjectProperty("Retpercvalidamsg", gxTpr_Retpercvalidamsg, false);
         if ( gxTv_SdtSDTDIG017Saida_Campos_Subtot != null )
         {
            AddObjectProperty("SubTot", gxTv_SdtSDTDIG017Saida_Campos_Subtot, false);
         }
         // ValidaMsg is the string list. Once either Validamsg getter has been read, the field is
         // non-null and appears here, possibly as an empty list.
         if ( gxTv_SdtSDTDIG017Saida_Campos_Validamsg != null )
         {
            AddObjectProperty("ValidaMsg", gxTv_SdtSDTDIG017Saida_Campos_Validamsg, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A string value without a validamsg partner. It starts as "" from either constructor, and
      /// the setter records the key "Cfeanulacao", which differs in case from the element and JSON
      /// name CFEAnulacao.
      /// </summary>
      [SoapElement(ElementName="CFEAnulacao" )]
      [XmlElement(ElementName="CFEAnulacao"  )]
      public string gxTpr_Cfeanulacao
      {
         // Getters return the field as is, with no copy or default substitution, so a null
         // assigned earlier comes back as null.
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeanulacao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeanulacao = value;
            // Every setter in this class first stores the value and then passes one fixed name to
            // SetDirty, so the field already holds the new value when that call runs.
            SetDirty("Cfeanulacao");
         }
      }

      /// <summary>
      /// Held as a short, so only whole numbers from −32768 to 32767 fit. It starts at 0, and
      /// ToJSON and XmlSerializer both write value types unconditionally, so an unset value looks
      /// the same as an explicit 0.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// Partner string of CFECobranzaPropia. Its element name keeps the spelling
      /// Cfecobranzapropiavalidamsg, so XML producers must match that exact case.
      /// </summary>
      [SoapElement(ElementName="Cfecobranzapropiavalidamsg" )]
      [XmlElement(ElementName="Cfecobranzapropiavalidamsg"  )]
      public string gxTpr_Cfecobranzapropiavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropiavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropiavalidamsg = value;
            SetDirty("Cfecobranzapropiavalidamsg");
         }
      }

      /// <summary>
      /// A string with no partner. If a caller assigns null, XmlSerializer leaves the element out,
      /// because this XmlElement is not marked IsNullable.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      /// <summary>
      /// Kept as a string, unlike the numeric CFECodBarCuenta and CFECodBarNroCliente, so leading
      /// zeros and non-digit characters survive a round trip unchanged.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      /// <summary>
      /// Partner of CFECodBarCodEmpresa. Setting it records "Cfecodbarcodempresavalidamsg", which
      /// matches the element name exactly.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarcodempresavalidamsg" )]
      [XmlElement(ElementName="Cfecodbarcodempresavalidamsg"  )]
      public string gxTpr_Cfecodbarcodempresavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresavalidamsg = value;
            SetDirty("Cfecodbarcodempresavalidamsg");
         }
      }

      /// <summary>
      /// An int, so values above 2147483647 cannot be held; a ten-digit value such as 3000000000 is
      /// out of range for this property.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      /// <summary>
      /// Partner of CFECodBarCuenta; it starts as "" and is written to JSON even when empty.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarcuentavalidamsg" )]
      [XmlElement(ElementName="Cfecodbarcuentavalidamsg"  )]
      public string gxTpr_Cfecodbarcuentavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuentavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuentavalidamsg = value;
            SetDirty("Cfecodbarcuentavalidamsg");
         }
      }

      /// <summary>
      /// A short that starts at 0. XML text outside −32768..32767 cannot be converted into it, so
      /// reading such a document fails instead of clipping the value.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// Partner of CFECodBarCuota; the setter reports "Cfecodbarcuotavalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfecodbarcuotavalidamsg" )]
      [XmlElement(ElementName="Cfecodbarcuotavalidamsg"  )]
      public string gxTpr_Cfecodbarcuotavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuotavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuotavalidamsg = value;
            SetDirty("Cfecodbarcuotavalidamsg");
         }
      }

      /// <summary>
      /// XML-facing string twin of the DateTime field. With IsNullable=true, a field still at
      /// DateTime.MinValue makes the getter return null, so XmlSerializer writes the element as nil
      /// instead of a year-1 date; other values are formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         get {
            // Equality with DateTime.MinValue is the only test, so any other date, even a very
            // early one, is formatted normally.
            if ( gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento).value ;
         }
         // Parsing goes through DateTimeUtil.CToT2 and writes the field directly, so a date set
         // from XML makes no SetDirty call; only the DateTime property below records
         // "Cfecodbarfchvencimiento".
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// DateTime view of the same field, hidden from XML and SOAP so the element is produced only
      /// once, through the _Nullable string property; ToJSON reads this view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      /// <summary>
      /// Partner string of the CFECodBarFchVencimiento date. It defaults to "", while the date
      /// itself defaults to DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarfchvencimientovalidamsg" )]
      [XmlElement(ElementName="Cfecodbarfchvencimientovalidamsg"  )]
      public string gxTpr_Cfecodbarfchvencimientovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimientovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimientovalidamsg = value;
            SetDirty("Cfecodbarfchvencimientovalidamsg");
         }
      }

      /// <summary>
      /// A decimal, so amounts keep exact base-ten digits: 0.1m plus 0.2m equals 0.3m, which does
      /// not hold for double.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      /// <summary>
      /// Partner of CFECodBarImpMinimo; the setter passes "Cfecodbarimpminimovalidamsg" to
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarimpminimovalidamsg" )]
      [XmlElement(ElementName="Cfecodbarimpminimovalidamsg"  )]
      public string gxTpr_Cfecodbarimpminimovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimovalidamsg = value;
            SetDirty("Cfecodbarimpminimovalidamsg");
         }
      }

      /// <summary>
      /// A decimal amount starting at 0m. No relation to CFECodBarImpMinimo is enforced here, so
      /// each amount is stored exactly as assigned.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      /// <summary>
      /// Partner string of CFECodBarImpTotal, written to JSON right after it.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarimptotalvalidamsg" )]
      [XmlElement(ElementName="Cfecodbarimptotalvalidamsg"  )]
      public string gxTpr_Cfecodbarimptotalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotalvalidamsg = value;
            SetDirty("Cfecodbarimptotalvalidamsg");
         }
      }

      /// <summary>
      /// Stored as a short code, while CFETotTipMoeda further down is a string, so comparing the
      /// two needs a conversion.
      /// </summary>
      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      /// <summary>
      /// Partner of CFECodBarMoneda; it starts as "" in both constructors.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarmonedavalidamsg" )]
      [XmlElement(ElementName="Cfecodbarmonedavalidamsg"  )]
      public string gxTpr_Cfecodbarmonedavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmonedavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmonedavalidamsg = value;
            SetDirty("Cfecodbarmonedavalidamsg");
         }
      }

      /// <summary>
      /// A short like the other CodBar codes. The setter does no range check, so any short,
      /// including a negative one, is kept as given.
      /// </summary>
      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      /// <summary>
      /// Partner of CFECodBarMora, marked dirty under "Cfecodbarmoravalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfecodbarmoravalidamsg" )]
      [XmlElement(ElementName="Cfecodbarmoravalidamsg"  )]
      public string gxTpr_Cfecodbarmoravalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoravalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoravalidamsg = value;
            SetDirty("Cfecodbarmoravalidamsg");
         }
      }

      /// <summary>
      /// An int with a maximum of 2147483647, so a number such as 9999999999 cannot be stored in
      /// it. It defaults to 0.
      /// </summary>
      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      /// <summary>
      /// Partner of CFECodBarNroCliente; JSON key and element name are both
      /// Cfecodbarnroclientevalidamsg.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarnroclientevalidamsg" )]
      [XmlElement(ElementName="Cfecodbarnroclientevalidamsg"  )]
      public string gxTpr_Cfecodbarnroclientevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnroclientevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnroclientevalidamsg = value;
            SetDirty("Cfecodbarnroclientevalidamsg");
         }
      }

      /// <summary>
      /// A string that starts as "" in both constructors. Along with CFECodBarCasa and
      /// CFECodBarCodEmpresa it is one of the CodBar values kept as text.
      /// </summary>
      [SoapElement(ElementName="CFECodBarPagoEletronico" )]
      [XmlElement(ElementName="CFECodBarPagoEletronico"  )]
      public string gxTpr_Cfecodbarpagoeletronico
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronico ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronico = value;
            SetDirty("Cfecodbarpagoeletronico");
         }
      }

      /// <summary>
      /// Partner of CFECodBarPagoEletronico; the dirty key matches the element name.
      /// </summary>
      [SoapElement(ElementName="Cfecodbarpagoeletronicovalidamsg" )]
      [XmlElement(ElementName="Cfecodbarpagoeletronicovalidamsg"  )]
      public string gxTpr_Cfecodbarpagoeletronicovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronicovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronicovalidamsg = value;
            SetDirty("Cfecodbarpagoeletronicovalidamsg");
         }
      }

      /// <summary>
      /// Same pattern as the CFECodBarFchVencimiento twin: DateTime.MinValue becomes null and is
      /// written as nil, and setting through this string does not mark Cfedatemiss dirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Setting this property marks "Cfedatemiss". It is the source of the JSON value CFEDatEmiss
      /// through DateTimeUtil.TToC2.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// Partner string of the CFEDatEmiss date, default "".
      /// </summary>
      [SoapElement(ElementName="Cfedatemissvalidamsg" )]
      [XmlElement(ElementName="Cfedatemissvalidamsg"  )]
      public string gxTpr_Cfedatemissvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfedatemissvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedatemissvalidamsg = value;
            SetDirty("Cfedatemissvalidamsg");
         }
      }

      /// <summary>
      /// String twin of CFEDtaVencimento. An object built by either constructor holds
      /// DateTime.MinValue here, so the XML element is nil until a real date is set.
      /// </summary>
      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// DateTime access to CFEDtaVencimento, ignored by XML and SOAP. Assigning DateTime.MinValue
      /// here makes the XML form nil again.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      /// <summary>
      /// Partner of CFEDtaVencimento; its SetDirty key is "Cfedtavencimentovalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfedtavencimentovalidamsg" )]
      [XmlElement(ElementName="Cfedtavencimentovalidamsg"  )]
      public string gxTpr_Cfedtavencimentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimentovalidamsg = value;
            SetDirty("Cfedtavencimentovalidamsg");
         }
      }

      /// <summary>
      /// A string starting as "", marked dirty under "Cfeemicidade". It and each of the other
      /// CFEEmi strings up to CFEEmiTelefone2 have their own validamsg sibling.
      /// </summary>
      [SoapElement(ElementName="CFEEmiCidade" )]
      [XmlElement(ElementName="CFEEmiCidade"  )]
      public string gxTpr_Cfeemicidade
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidade ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidade = value;
            SetDirty("Cfeemicidade");
         }
      }

      /// <summary>
      /// Partner of CFEEmiCidade; an empty string here is what both constructors produce.
      /// </summary>
      [SoapElement(ElementName="Cfeemicidadevalidamsg" )]
      [XmlElement(ElementName="Cfeemicidadevalidamsg"  )]
      public string gxTpr_Cfeemicidadevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidadevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidadevalidamsg = value;
            SetDirty("Cfeemicidadevalidamsg");
         }
      }

      /// <summary>
      /// A string defaulting to "". Setting it reports "Cfeemidepartamento", and XML reads it from
      /// the element CFEEmiDepartamento.
      /// </summary>
      [SoapElement(ElementName="CFEEmiDepartamento" )]
      [XmlElement(ElementName="CFEEmiDepartamento"  )]
      public string gxTpr_Cfeemidepartamento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamento = value;
            SetDirty("Cfeemidepartamento");
         }
      }

      /// <summary>
      /// Partner of CFEEmiDepartamento. The element name and the dirty key share the spelling
      /// Cfeemidepartamentovalidamsg.
      /// </summary>
      [SoapElement(ElementName="Cfeemidepartamentovalidamsg" )]
      [XmlElement(ElementName="Cfeemidepartamentovalidamsg"  )]
      public string gxTpr_Cfeemidepartamentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamentovalidamsg = value;
            SetDirty("Cfeemidepartamentovalidamsg");
         }
      }

      /// <summary>
      /// A string. A null assigned here is kept: ToJSON then passes null to AddObjectProperty and
      /// XmlSerializer omits the element.
      /// </summary>
      [SoapElement(ElementName="CFEEmiDomFiscal" )]
      [XmlElement(ElementName="CFEEmiDomFiscal"  )]
      public string gxTpr_Cfeemidomfiscal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscal = value;
            SetDirty("Cfeemidomfiscal");
         }
      }

      /// <summary>
      /// Partner of CFEEmiDomFiscal, starting as "".
      /// </summary>
      [SoapElement(ElementName="Cfeemidomfiscalvalidamsg" )]
      [XmlElement(ElementName="Cfeemidomfiscalvalidamsg"  )]
      public string gxTpr_Cfeemidomfiscalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscalvalidamsg = value;
            SetDirty("Cfeemidomfiscalvalidamsg");
         }
      }

      /// <summary>
      /// Any string is accepted, because the setter checks no format; the value is kept exactly as
      /// supplied.
      /// </summary>
      [SoapElement(ElementName="CFEEmiEmail" )]
      [XmlElement(ElementName="CFEEmiEmail"  )]
      public string gxTpr_Cfeemiemail
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemail ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemail = value;
            SetDirty("Cfeemiemail");
         }
      }

      /// <summary>
      /// Partner of CFEEmiEmail; reported to SetDirty as "Cfeemiemailvalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfeemiemailvalidamsg" )]
      [XmlElement(ElementName="Cfeemiemailvalidamsg"  )]
      public string gxTpr_Cfeemiemailvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemailvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemailvalidamsg = value;
            SetDirty("Cfeemiemailvalidamsg");
         }
      }

      /// <summary>
      /// A string with default "", marked dirty under "Cfeemigiroemis".
      /// </summary>
      [SoapElement(ElementName="CFEEmiGiroEmis" )]
      [XmlElement(ElementName="CFEEmiGiroEmis"  )]
      public string gxTpr_Cfeemigiroemis
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemis ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemis = value;
            SetDirty("Cfeemigiroemis");
         }
      }

      /// <summary>
      /// Partner of CFEEmiGiroEmis; JSON writes it directly after the value.
      /// </summary>
      [SoapElement(ElementName="Cfeemigiroemisvalidamsg" )]
      [XmlElement(ElementName="Cfeemigiroemisvalidamsg"  )]
      public string gxTpr_Cfeemigiroemisvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemisvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemisvalidamsg = value;
            SetDirty("Cfeemigiroemisvalidamsg");
         }
      }

      /// <summary>
      /// A string with its own partner. CFEInfAdicional and CFERcpInfoAdicional are separate
      /// fields, so setting one does not affect the others.
      /// </summary>
      [SoapElement(ElementName="CFEEmiInfAdicional" )]
      [XmlElement(ElementName="CFEEmiInfAdicional"  )]
      public string gxTpr_Cfeemiinfadicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicional = value;
            SetDirty("Cfeemiinfadicional");
         }
      }

      /// <summary>
      /// Partner of CFEEmiInfAdicional, default "".
      /// </summary>
      [SoapElement(ElementName="Cfeemiinfadicionalvalidamsg" )]
      [XmlElement(ElementName="Cfeemiinfadicionalvalidamsg"  )]
      public string gxTpr_Cfeemiinfadicionalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicionalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicionalvalidamsg = value;
            SetDirty("Cfeemiinfadicionalvalidamsg");
         }
      }

      /// <summary>
      /// A string starting as "", reported to SetDirty as "Cfeeminomcomercial".
      /// </summary>
      [SoapElement(ElementName="CFEEmiNomComercial" )]
      [XmlElement(ElementName="CFEEmiNomComercial"  )]
      public string gxTpr_Cfeeminomcomercial
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercial ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercial = value;
            SetDirty("Cfeeminomcomercial");
         }
      }

      /// <summary>
      /// Partner of CFEEmiNomComercial.
      /// </summary>
      [SoapElement(ElementName="Cfeeminomcomercialvalidamsg" )]
      [XmlElement(ElementName="Cfeeminomcomercialvalidamsg"  )]
      public string gxTpr_Cfeeminomcomercialvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercialvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercialvalidamsg = value;
            SetDirty("Cfeeminomcomercialvalidamsg");
         }
      }

      /// <summary>
      /// Text value. The nearby CFEEmpCodDGISucursal is a separate short field and holds a number,
      /// not this text.
      /// </summary>
      [SoapElement(ElementName="CFEEmiNomSucursal" )]
      [XmlElement(ElementName="CFEEmiNomSucursal"  )]
      public string gxTpr_Cfeeminomsucursal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursal = value;
            SetDirty("Cfeeminomsucursal");
         }
      }

      /// <summary>
      /// Partner of CFEEmiNomSucursal, reset to "" by initialize.
      /// </summary>
      [SoapElement(ElementName="Cfeeminomsucursalvalidamsg" )]
      [XmlElement(ElementName="Cfeeminomsucursalvalidamsg"  )]
      public string gxTpr_Cfeeminomsucursalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursalvalidamsg = value;
            SetDirty("Cfeeminomsucursalvalidamsg");
         }
      }

      /// <summary>
      /// A string. CFEMndRazSocial, CFEPrmRznSoc and CFERcpRazSocial are separate fields, each with
      /// its own partner.
      /// </summary>
      [SoapElement(ElementName="CFEEmiRazSocial" )]
      [XmlElement(ElementName="CFEEmiRazSocial"  )]
      public string gxTpr_Cfeemirazsocial
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocial ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocial = value;
            SetDirty("Cfeemirazsocial");
         }
      }

      /// <summary>
      /// Partner of CFEEmiRazSocial; dirty key "Cfeemirazsocialvalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfeemirazsocialvalidamsg" )]
      [XmlElement(ElementName="Cfeemirazsocialvalidamsg"  )]
      public string gxTpr_Cfeemirazsocialvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocialvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocialvalidamsg = value;
            SetDirty("Cfeemirazsocialvalidamsg");
         }
      }

      /// <summary>
      /// First of two Telefone strings. Each has its own partner, and ToJSON writes both values
      /// before both partners.
      /// </summary>
      [SoapElement(ElementName="CFEEmiTelefone" )]
      [XmlElement(ElementName="CFEEmiTelefone"  )]
      public string gxTpr_Cfeemitelefone
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone = value;
            SetDirty("Cfeemitelefone");
         }
      }

      /// <summary>
      /// Second Telefone string, independent of the first. It starts as "" and records
      /// "Cfeemitelefone2".
      /// </summary>
      [SoapElement(ElementName="CFEEmiTelefone2" )]
      [XmlElement(ElementName="CFEEmiTelefone2"  )]
      public string gxTpr_Cfeemitelefone2
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2 ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2 = value;
            SetDirty("Cfeemitelefone2");
         }
      }

      /// <summary>
      /// Partner of CFEEmiTelefone2, placed before Cfeemitelefonevalidamsg both here and in ToJSON.
      /// </summary>
      [SoapElement(ElementName="Cfeemitelefone2validamsg" )]
      [XmlElement(ElementName="Cfeemitelefone2validamsg"  )]
      public string gxTpr_Cfeemitelefone2validamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2validamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2validamsg = value;
            SetDirty("Cfeemitelefone2validamsg");
         }
      }

      /// <summary>
      /// Partner of CFEEmiTelefone; JSON writes it last of the four Telefone entries.
      /// </summary>
      [SoapElement(ElementName="Cfeemitelefonevalidamsg" )]
      [XmlElement(ElementName="Cfeemitelefonevalidamsg"  )]
      public string gxTpr_Cfeemitelefonevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefonevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefonevalidamsg = value;
            SetDirty("Cfeemitelefonevalidamsg");
         }
      }

      /// <summary>
      /// A short with no partner string, starting at 0. EmpEmailArchivos near the end is a separate
      /// short field, not another name for this one.
      /// </summary>
      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemlarchivos = value;
            SetDirty("Cfeemlarchivos");
         }
      }

      /// <summary>
      /// A short with a partner string; range −32768..32767, default 0.
      /// </summary>
      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      /// <summary>
      /// Partner of CFEEmpCodDGISucursal, default "".
      /// </summary>
      [SoapElement(ElementName="Cfeempcoddgisucursalvalidamsg" )]
      [XmlElement(ElementName="Cfeempcoddgisucursalvalidamsg"  )]
      public string gxTpr_Cfeempcoddgisucursalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursalvalidamsg = value;
            SetDirty("Cfeempcoddgisucursalvalidamsg");
         }
      }

      /// <summary>
      /// Kept as text, so leading zeros are preserved. Setting it marks "Cfeempruc".
      /// </summary>
      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      /// <summary>
      /// Partner of CFEEmpRuc; element name Cfeemprucvalidamsg.
      /// </summary>
      [SoapElement(ElementName="Cfeemprucvalidamsg" )]
      [XmlElement(ElementName="Cfeemprucvalidamsg"  )]
      public string gxTpr_Cfeemprucvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeemprucvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeemprucvalidamsg = value;
            SetDirty("Cfeemprucvalidamsg");
         }
      }

      /// <summary>
      /// A string, while its neighbours CFEExpModVenta and CFEExpViaTransporte are shorts, so the
      /// three do not share a type.
      /// </summary>
      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      /// <summary>
      /// Partner of CFEExpClaVenta, default "".
      /// </summary>
      [SoapElement(ElementName="Cfeexpclaventavalidamsg" )]
      [XmlElement(ElementName="Cfeexpclaventavalidamsg"  )]
      public string gxTpr_Cfeexpclaventavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventavalidamsg = value;
            SetDirty("Cfeexpclaventavalidamsg");
         }
      }

      /// <summary>
      /// A short starting at 0; XML and JSON both write it even when unset.
      /// </summary>
      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      /// <summary>
      /// Partner of CFEExpModVenta; dirty key "Cfeexpmodventavalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfeexpmodventavalidamsg" )]
      [XmlElement(ElementName="Cfeexpmodventavalidamsg"  )]
      public string gxTpr_Cfeexpmodventavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventavalidamsg = value;
            SetDirty("Cfeexpmodventavalidamsg");
         }
      }

      /// <summary>
      /// A short with the same range and default as CFEExpModVenta.
      /// </summary>
      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// Partner of CFEExpViaTransporte.
      /// </summary>
      [SoapElement(ElementName="Cfeexpviatransportevalidamsg" )]
      [XmlElement(ElementName="Cfeexpviatransportevalidamsg"  )]
      public string gxTpr_Cfeexpviatransportevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransportevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransportevalidamsg = value;
            SetDirty("Cfeexpviatransportevalidamsg");
         }
      }

      /// <summary>
      /// Fourth and last date twin. The same MinValue-to-nil rule applies, and its setter likewise
      /// writes through DateTimeUtil.CToT2 without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// DateTime view of CFEFechaValor, hidden from XML and SOAP; only this setter marks
      /// "Cfefechavalor".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      /// <summary>
      /// Partner of the CFEFechaValor date, default "".
      /// </summary>
      [SoapElement(ElementName="Cfefechavalorvalidamsg" )]
      [XmlElement(ElementName="Cfefechavalorvalidamsg"  )]
      public string gxTpr_Cfefechavalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalorvalidamsg = value;
            SetDirty("Cfefechavalorvalidamsg");
         }
      }

      /// <summary>
      /// A short code, default 0; the setter applies no range or membership check.
      /// </summary>
      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      /// <summary>
      /// Partner of CFEFmaPagamento.
      /// </summary>
      [SoapElement(ElementName="Cfefmapagamentovalidamsg" )]
      [XmlElement(ElementName="Cfefmapagamentovalidamsg"  )]
      public string gxTpr_Cfefmapagamentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamentovalidamsg = value;
            SetDirty("Cfefmapagamentovalidamsg");
         }
      }

      /// <summary>
      /// Kept as a string, so its content is stored exactly as supplied; default "".
      /// </summary>
      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      /// <summary>
      /// Partner of CFEIdCompra; dirty key "Cfeidcompravalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfeidcompravalidamsg" )]
      [XmlElement(ElementName="Cfeidcompravalidamsg"  )]
      public string gxTpr_Cfeidcompravalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompravalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompravalidamsg = value;
            SetDirty("Cfeidcompravalidamsg");
         }
      }

      /// <summary>
      /// A string whose partner, Cfeimpvalidamsg, is declared after the CFEImpresora pair rather
      /// than next to it.
      /// </summary>
      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimp ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// A short starting at 0. A negative value is stored as given, because the setter checks
      /// nothing.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      /// <summary>
      /// Partner of CFEImpCantidad, default "".
      /// </summary>
      [SoapElement(ElementName="Cfeimpcantidadvalidamsg" )]
      [XmlElement(ElementName="Cfeimpcantidadvalidamsg"  )]
      public string gxTpr_Cfeimpcantidadvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidadvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidadvalidamsg = value;
            SetDirty("Cfeimpcantidadvalidamsg");
         }
      }

      /// <summary>
      /// A short with no checks in its setter; default 0.
      /// </summary>
      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      /// <summary>
      /// Partner of CFEImpFormato.
      /// </summary>
      [SoapElement(ElementName="Cfeimpformatovalidamsg" )]
      [XmlElement(ElementName="Cfeimpformatovalidamsg"  )]
      public string gxTpr_Cfeimpformatovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformatovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformatovalidamsg = value;
            SetDirty("Cfeimpformatovalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked dirty under "Cfeimpresora".
      /// </summary>
      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// Partner of CFEImpresora.
      /// </summary>
      [SoapElement(ElementName="Cfeimpresoravalidamsg" )]
      [XmlElement(ElementName="Cfeimpresoravalidamsg"  )]
      public string gxTpr_Cfeimpresoravalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresoravalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresoravalidamsg = value;
            SetDirty("Cfeimpresoravalidamsg");
         }
      }

      /// <summary>
      /// Partner of CFEImp. The setter records "Cfeimpvalidamsg", the same spelling as its element
      /// name.
      /// </summary>
      [SoapElement(ElementName="Cfeimpvalidamsg" )]
      [XmlElement(ElementName="Cfeimpvalidamsg"  )]
      public string gxTpr_Cfeimpvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeimpvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeimpvalidamsg = value;
            SetDirty("Cfeimpvalidamsg");
         }
      }

      /// <summary>
      /// A short with default 0, written to XML and JSON even when unset.
      /// </summary>
      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      /// <summary>
      /// Partner of CFEIndCompraME; element name Cfeindcompramevalidamsg.
      /// </summary>
      [SoapElement(ElementName="Cfeindcompramevalidamsg" )]
      [XmlElement(ElementName="Cfeindcompramevalidamsg"  )]
      public string gxTpr_Cfeindcompramevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeindcompramevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeindcompramevalidamsg = value;
            SetDirty("Cfeindcompramevalidamsg");
         }
      }

      /// <summary>
      /// A string separate from CFEEmiInfAdicional and CFERcpInfoAdicional; default "".
      /// </summary>
      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      /// <summary>
      /// Partner of CFEInfAdicional.
      /// </summary>
      [SoapElement(ElementName="Cfeinfadicionalvalidamsg" )]
      [XmlElement(ElementName="Cfeinfadicionalvalidamsg"  )]
      public string gxTpr_Cfeinfadicionalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicionalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicionalvalidamsg = value;
            SetDirty("Cfeinfadicionalvalidamsg");
         }
      }

      /// <summary>
      /// A string. CFEPrmCodPais and CFERcpCodPais are separate strings with their own partners, so
      /// the three can differ.
      /// </summary>
      [SoapElement(ElementName="CFEMndCodPais" )]
      [XmlElement(ElementName="CFEMndCodPais"  )]
      public string gxTpr_Cfemndcodpais
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpais ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpais = value;
            SetDirty("Cfemndcodpais");
         }
      }

      /// <summary>
      /// Partner of CFEMndCodPais, default "".
      /// </summary>
      [SoapElement(ElementName="Cfemndcodpaisvalidamsg" )]
      [XmlElement(ElementName="Cfemndcodpaisvalidamsg"  )]
      public string gxTpr_Cfemndcodpaisvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpaisvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpaisvalidamsg = value;
            SetDirty("Cfemndcodpaisvalidamsg");
         }
      }

      /// <summary>
      /// Stored as a plain string. Nothing in this class transforms it, so what is set is what gets
      /// serialized.
      /// </summary>
      [SoapElement(ElementName="CFEMndEncriptar" )]
      [XmlElement(ElementName="CFEMndEncriptar"  )]
      public string gxTpr_Cfemndencriptar
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptar ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptar = value;
            SetDirty("Cfemndencriptar");
         }
      }

      /// <summary>
      /// Partner of CFEMndEncriptar.
      /// </summary>
      [SoapElement(ElementName="Cfemndencriptarvalidamsg" )]
      [XmlElement(ElementName="Cfemndencriptarvalidamsg"  )]
      public string gxTpr_Cfemndencriptarvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptarvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptarvalidamsg = value;
            SetDirty("Cfemndencriptarvalidamsg");
         }
      }

      /// <summary>
      /// A string, so document numbers keep leading zeros and separators as supplied.
      /// </summary>
      [SoapElement(ElementName="CFEMndNroDocumento" )]
      [XmlElement(ElementName="CFEMndNroDocumento"  )]
      public string gxTpr_Cfemndnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumento = value;
            SetDirty("Cfemndnrodocumento");
         }
      }

      /// <summary>
      /// Partner of CFEMndNroDocumento, default "".
      /// </summary>
      [SoapElement(ElementName="Cfemndnrodocumentovalidamsg" )]
      [XmlElement(ElementName="Cfemndnrodocumentovalidamsg"  )]
      public string gxTpr_Cfemndnrodocumentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumentovalidamsg = value;
            SetDirty("Cfemndnrodocumentovalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", dirty key "Cfemndrazsocial".
      /// </summary>
      [SoapElement(ElementName="CFEMndRazSocial" )]
      [XmlElement(ElementName="CFEMndRazSocial"  )]
      public string gxTpr_Cfemndrazsocial
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocial ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocial = value;
            SetDirty("Cfemndrazsocial");
         }
      }

      /// <summary>
      /// Partner of CFEMndRazSocial.
      /// </summary>
      [SoapElement(ElementName="Cfemndrazsocialvalidamsg" )]
      [XmlElement(ElementName="Cfemndrazsocialvalidamsg"  )]
      public string gxTpr_Cfemndrazsocialvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocialvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocialvalidamsg = value;
            SetDirty("Cfemndrazsocialvalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked under "Cfemndrutemi".
      /// </summary>
      [SoapElement(ElementName="CFEMndRutEmi" )]
      [XmlElement(ElementName="CFEMndRutEmi"  )]
      public string gxTpr_Cfemndrutemi
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemi ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemi = value;
            SetDirty("Cfemndrutemi");
         }
      }

      /// <summary>
      /// Partner of CFEMndRutEmi.
      /// </summary>
      [SoapElement(ElementName="Cfemndrutemivalidamsg" )]
      [XmlElement(ElementName="Cfemndrutemivalidamsg"  )]
      public string gxTpr_Cfemndrutemivalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemivalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemivalidamsg = value;
            SetDirty("Cfemndrutemivalidamsg");
         }
      }

      /// <summary>
      /// A short code stored beside its text form CFEMndTipDocDsc. The two are independent fields,
      /// so setting one does not update the other.
      /// </summary>
      [SoapElement(ElementName="CFEMndTipDoc" )]
      [XmlElement(ElementName="CFEMndTipDoc"  )]
      public short gxTpr_Cfemndtipdoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdoc = value;
            SetDirty("Cfemndtipdoc");
         }
      }

      /// <summary>
      /// Text companion of CFEMndTipDoc, default "".
      /// </summary>
      [SoapElement(ElementName="CFEMndTipDocDsc" )]
      [XmlElement(ElementName="CFEMndTipDocDsc"  )]
      public string gxTpr_Cfemndtipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdsc = value;
            SetDirty("Cfemndtipdocdsc");
         }
      }

      /// <summary>
      /// Partner of CFEMndTipDocDsc, declared before the partner of CFEMndTipDoc.
      /// </summary>
      [SoapElement(ElementName="Cfemndtipdocdscvalidamsg" )]
      [XmlElement(ElementName="Cfemndtipdocdscvalidamsg"  )]
      public string gxTpr_Cfemndtipdocdscvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdscvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdscvalidamsg = value;
            SetDirty("Cfemndtipdocdscvalidamsg");
         }
      }

      /// <summary>
      /// Partner of the short CFEMndTipDoc.
      /// </summary>
      [SoapElement(ElementName="Cfemndtipdocvalidamsg" )]
      [XmlElement(ElementName="Cfemndtipdocvalidamsg"  )]
      public string gxTpr_Cfemndtipdocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocvalidamsg = value;
            SetDirty("Cfemndtipdocvalidamsg");
         }
      }

      /// <summary>
      /// Declared as a short, unlike the decimal CFETotMnt amounts, so it holds only whole numbers
      /// in −32768..32767; an unchecked cast of 40000 before assignment stores −25536.
      /// </summary>
      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      /// <summary>
      /// Partner of CFEMntBruto, default "".
      /// </summary>
      [SoapElement(ElementName="Cfemntbrutovalidamsg" )]
      [XmlElement(ElementName="Cfemntbrutovalidamsg"  )]
      public string gxTpr_Cfemntbrutovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemntbrutovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemntbrutovalidamsg = value;
            SetDirty("Cfemntbrutovalidamsg");
         }
      }

      /// <summary>
      /// The only bool, default false, with no partner string. XmlSerializer writes it as true or
      /// false.
      /// </summary>
      [SoapElement(ElementName="CFEMrcTerceiros" )]
      [XmlElement(ElementName="CFEMrcTerceiros"  )]
      public bool gxTpr_Cfemrcterceiros
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfemrcterceiros ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfemrcterceiros = value;
            SetDirty("Cfemrcterceiros");
         }
      }

      /// <summary>
      /// An int, the same type as CFENumero in SDTDIG017Entrada.Dados, so both hold
      /// −2147483648..2147483647.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Partner of CFENumero; dirty key "Cfenumerovalidamsg".
      /// </summary>
      [SoapElement(ElementName="Cfenumerovalidamsg" )]
      [XmlElement(ElementName="Cfenumerovalidamsg"  )]
      public string gxTpr_Cfenumerovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfenumerovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfenumerovalidamsg = value;
            SetDirty("Cfenumerovalidamsg");
         }
      }

      /// <summary>
      /// A short without a partner string, default 0.
      /// </summary>
      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      /// <summary>
      /// A short with a partner string; the setter accepts any short.
      /// </summary>
      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      /// <summary>
      /// Partner of CFEPagoCuentaTerceros.
      /// </summary>
      [SoapElement(ElementName="Cfepagocuentatercerosvalidamsg" )]
      [XmlElement(ElementName="Cfepagocuentatercerosvalidamsg"  )]
      public string gxTpr_Cfepagocuentatercerosvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentatercerosvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentatercerosvalidamsg = value;
            SetDirty("Cfepagocuentatercerosvalidamsg");
         }
      }

      /// <summary>
      /// One of the two longs in this class, with CFERcpCodDorraVia. Neither has a partner string,
      /// and both default to 0.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodDorraVia" )]
      [XmlElement(ElementName="CFEPrmCodDorraVia"  )]
      public long gxTpr_Cfeprmcoddorravia
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcoddorravia ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcoddorravia = value;
            SetDirty("Cfeprmcoddorravia");
         }
      }

      /// <summary>
      /// A string, separate from CFEMndCodPais and CFERcpCodPais.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodPais" )]
      [XmlElement(ElementName="CFEPrmCodPais"  )]
      public string gxTpr_Cfeprmcodpais
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpais ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpais = value;
            SetDirty("Cfeprmcodpais");
         }
      }

      /// <summary>
      /// Partner of CFEPrmCodPais, default "".
      /// </summary>
      [SoapElement(ElementName="Cfeprmcodpaisvalidamsg" )]
      [XmlElement(ElementName="Cfeprmcodpaisvalidamsg"  )]
      public string gxTpr_Cfeprmcodpaisvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpaisvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpaisvalidamsg = value;
            SetDirty("Cfeprmcodpaisvalidamsg");
         }
      }

      /// <summary>
      /// A string, so its content keeps any leading zeros.
      /// </summary>
      [SoapElement(ElementName="CFEPrmNumDoc" )]
      [XmlElement(ElementName="CFEPrmNumDoc"  )]
      public string gxTpr_Cfeprmnumdoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdoc = value;
            SetDirty("Cfeprmnumdoc");
         }
      }

      /// <summary>
      /// Partner of CFEPrmNumDoc.
      /// </summary>
      [SoapElement(ElementName="Cfeprmnumdocvalidamsg" )]
      [XmlElement(ElementName="Cfeprmnumdocvalidamsg"  )]
      public string gxTpr_Cfeprmnumdocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdocvalidamsg = value;
            SetDirty("Cfeprmnumdocvalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", dirty key "Cfeprmrznsoc".
      /// </summary>
      [SoapElement(ElementName="CFEPrmRznSoc" )]
      [XmlElement(ElementName="CFEPrmRznSoc"  )]
      public string gxTpr_Cfeprmrznsoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsoc = value;
            SetDirty("Cfeprmrznsoc");
         }
      }

      /// <summary>
      /// Partner of CFEPrmRznSoc.
      /// </summary>
      [SoapElement(ElementName="Cfeprmrznsocvalidamsg" )]
      [XmlElement(ElementName="Cfeprmrznsocvalidamsg"  )]
      public string gxTpr_Cfeprmrznsocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsocvalidamsg = value;
            SetDirty("Cfeprmrznsocvalidamsg");
         }
      }

      /// <summary>
      /// A short code with a separate text companion, CFEPrmTipDocDsc, and a partner of its own;
      /// the two are not kept in step.
      /// </summary>
      [SoapElement(ElementName="CFEPrmTipDoc" )]
      [XmlElement(ElementName="CFEPrmTipDoc"  )]
      public short gxTpr_Cfeprmtipdoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdoc = value;
            SetDirty("Cfeprmtipdoc");
         }
      }

      /// <summary>
      /// Text companion of CFEPrmTipDoc, default "".
      /// </summary>
      [SoapElement(ElementName="CFEPrmTipDocDsc" )]
      [XmlElement(ElementName="CFEPrmTipDocDsc"  )]
      public string gxTpr_Cfeprmtipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdsc = value;
            SetDirty("Cfeprmtipdocdsc");
         }
      }

      /// <summary>
      /// Partner of CFEPrmTipDocDsc.
      /// </summary>
      [SoapElement(ElementName="Cfeprmtipdocdscvalidamsg" )]
      [XmlElement(ElementName="Cfeprmtipdocdscvalidamsg"  )]
      public string gxTpr_Cfeprmtipdocdscvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdscvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdscvalidamsg = value;
            SetDirty("Cfeprmtipdocdscvalidamsg");
         }
      }

      /// <summary>
      /// Partner of the short CFEPrmTipDoc, listed after the Dsc partner.
      /// </summary>
      [SoapElement(ElementName="Cfeprmtipdocvalidamsg" )]
      [XmlElement(ElementName="Cfeprmtipdocvalidamsg"  )]
      public string gxTpr_Cfeprmtipdocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocvalidamsg = value;
            SetDirty("Cfeprmtipdocvalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked under "Cfercpcidade".
      /// </summary>
      [SoapElement(ElementName="CFERcpCidade" )]
      [XmlElement(ElementName="CFERcpCidade"  )]
      public string gxTpr_Cfercpcidade
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidade ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidade = value;
            SetDirty("Cfercpcidade");
         }
      }

      /// <summary>
      /// Partner of CFERcpCidade.
      /// </summary>
      [SoapElement(ElementName="Cfercpcidadevalidamsg" )]
      [XmlElement(ElementName="Cfercpcidadevalidamsg"  )]
      public string gxTpr_Cfercpcidadevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidadevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidadevalidamsg = value;
            SetDirty("Cfercpcidadevalidamsg");
         }
      }

      /// <summary>
      /// The second long, default 0, with no partner; it and CFEPrmCodDorraVia are independent
      /// values.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodDorraVia" )]
      [XmlElement(ElementName="CFERcpCodDorraVia"  )]
      public long gxTpr_Cfercpcoddorravia
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcoddorravia ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcoddorravia = value;
            SetDirty("Cfercpcoddorravia");
         }
      }

      /// <summary>
      /// A string, separate from CFERcpEndPais and CFEMndCodPais.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      /// <summary>
      /// Partner of CFERcpCodPais.
      /// </summary>
      [SoapElement(ElementName="Cfercpcodpaisvalidamsg" )]
      [XmlElement(ElementName="Cfercpcodpaisvalidamsg"  )]
      public string gxTpr_Cfercpcodpaisvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpaisvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpaisvalidamsg = value;
            SetDirty("Cfercpcodpaisvalidamsg");
         }
      }

      /// <summary>
      /// An int, so text with leading zeros such as 01234 is held as 1234 and is written back
      /// without the zero.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPostal" )]
      [XmlElement(ElementName="CFERcpCodPostal"  )]
      public int gxTpr_Cfercpcodpostal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostal = value;
            SetDirty("Cfercpcodpostal");
         }
      }

      /// <summary>
      /// Partner of CFERcpCodPostal, default "".
      /// </summary>
      [SoapElement(ElementName="Cfercpcodpostalvalidamsg" )]
      [XmlElement(ElementName="Cfercpcodpostalvalidamsg"  )]
      public string gxTpr_Cfercpcodpostalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostalvalidamsg = value;
            SetDirty("Cfercpcodpostalvalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked under "Cfercpdepartamento".
      /// </summary>
      [SoapElement(ElementName="CFERcpDepartamento" )]
      [XmlElement(ElementName="CFERcpDepartamento"  )]
      public string gxTpr_Cfercpdepartamento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamento = value;
            SetDirty("Cfercpdepartamento");
         }
      }

      /// <summary>
      /// Partner of CFERcpDepartamento.
      /// </summary>
      [SoapElement(ElementName="Cfercpdepartamentovalidamsg" )]
      [XmlElement(ElementName="Cfercpdepartamentovalidamsg"  )]
      public string gxTpr_Cfercpdepartamentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamentovalidamsg = value;
            SetDirty("Cfercpdepartamentovalidamsg");
         }
      }

      /// <summary>
      /// A string with no partner, unlike CFEEmiEmail, which has one.
      /// </summary>
      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      /// <summary>
      /// A string with its own partner, default "".
      /// </summary>
      [SoapElement(ElementName="CFERcpEndDstEntrega" )]
      [XmlElement(ElementName="CFERcpEndDstEntrega"  )]
      public string gxTpr_Cfercpenddstentrega
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentrega ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentrega = value;
            SetDirty("Cfercpenddstentrega");
         }
      }

      /// <summary>
      /// Partner of CFERcpEndDstEntrega.
      /// </summary>
      [SoapElement(ElementName="Cfercpenddstentregavalidamsg" )]
      [XmlElement(ElementName="Cfercpenddstentregavalidamsg"  )]
      public string gxTpr_Cfercpenddstentregavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentregavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentregavalidamsg = value;
            SetDirty("Cfercpenddstentregavalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked under "Cfercpendereco".
      /// </summary>
      [SoapElement(ElementName="CFERcpEndereco" )]
      [XmlElement(ElementName="CFERcpEndereco"  )]
      public string gxTpr_Cfercpendereco
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpendereco ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpendereco = value;
            SetDirty("Cfercpendereco");
         }
      }

      /// <summary>
      /// Partner of CFERcpEndereco.
      /// </summary>
      [SoapElement(ElementName="Cfercpenderecovalidamsg" )]
      [XmlElement(ElementName="Cfercpenderecovalidamsg"  )]
      public string gxTpr_Cfercpenderecovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpenderecovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpenderecovalidamsg = value;
            SetDirty("Cfercpenderecovalidamsg");
         }
      }

      /// <summary>
      /// A string, separate from CFERcpCodPais; both have their own partners.
      /// </summary>
      [SoapElement(ElementName="CFERcpEndPais" )]
      [XmlElement(ElementName="CFERcpEndPais"  )]
      public string gxTpr_Cfercpendpais
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpais ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpais = value;
            SetDirty("Cfercpendpais");
         }
      }

      /// <summary>
      /// Partner of CFERcpEndPais.
      /// </summary>
      [SoapElement(ElementName="Cfercpendpaisvalidamsg" )]
      [XmlElement(ElementName="Cfercpendpaisvalidamsg"  )]
      public string gxTpr_Cfercpendpaisvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpaisvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpaisvalidamsg = value;
            SetDirty("Cfercpendpaisvalidamsg");
         }
      }

      /// <summary>
      /// A string without a partner, default "".
      /// </summary>
      [SoapElement(ElementName="CFERcpInfoAdicional" )]
      [XmlElement(ElementName="CFERcpInfoAdicional"  )]
      public string gxTpr_Cfercpinfoadicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpinfoadicional = value;
            SetDirty("Cfercpinfoadicional");
         }
      }

      /// <summary>
      /// A string, so document numbers keep their exact text.
      /// </summary>
      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      /// <summary>
      /// Partner of CFERcpNroDocumento.
      /// </summary>
      [SoapElement(ElementName="Cfercpnrodocumentovalidamsg" )]
      [XmlElement(ElementName="Cfercpnrodocumentovalidamsg"  )]
      public string gxTpr_Cfercpnrodocumentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumentovalidamsg = value;
            SetDirty("Cfercpnrodocumentovalidamsg");
         }
      }

      /// <summary>
      /// A string, default "".
      /// </summary>
      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      /// <summary>
      /// Partner of CFERcpRazSocial.
      /// </summary>
      [SoapElement(ElementName="Cfercprazsocialvalidamsg" )]
      [XmlElement(ElementName="Cfercprazsocialvalidamsg"  )]
      public string gxTpr_Cfercprazsocialvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocialvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocialvalidamsg = value;
            SetDirty("Cfercprazsocialvalidamsg");
         }
      }

      /// <summary>
      /// A short code with a separate text companion, CFERcpTipDocDsc; each has its own partner.
      /// </summary>
      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      /// <summary>
      /// Text companion of CFERcpTipDoc.
      /// </summary>
      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      /// <summary>
      /// Partner of CFERcpTipDocDsc.
      /// </summary>
      [SoapElement(ElementName="Cfercptipdocdscvalidamsg" )]
      [XmlElement(ElementName="Cfercptipdocdscvalidamsg"  )]
      public string gxTpr_Cfercptipdocdscvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdscvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdscvalidamsg = value;
            SetDirty("Cfercptipdocdscvalidamsg");
         }
      }

      /// <summary>
      /// Partner of the short CFERcpTipDoc.
      /// </summary>
      [SoapElement(ElementName="Cfercptipdocvalidamsg" )]
      [XmlElement(ElementName="Cfercptipdocvalidamsg"  )]
      public string gxTpr_Cfercptipdocvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocvalidamsg = value;
            SetDirty("Cfercptipdocvalidamsg");
         }
      }

      /// <summary>
      /// A string, default "", marked under "Cfesecretoprofesional".
      /// </summary>
      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      /// <summary>
      /// Partner of CFESecretoProfesional.
      /// </summary>
      [SoapElement(ElementName="Cfesecretoprofesionalvalidamsg" )]
      [XmlElement(ElementName="Cfesecretoprofesionalvalidamsg"  )]
      public string gxTpr_Cfesecretoprofesionalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesionalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesionalvalidamsg = value;
            SetDirty("Cfesecretoprofesionalvalidamsg");
         }
      }

      /// <summary>
      /// A string, like CFESerie in SDTDIG017Entrada.Dados, starting as "".
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// Partner of CFESerie.
      /// </summary>
      [SoapElement(ElementName="Cfeserievalidamsg" )]
      [XmlElement(ElementName="Cfeserievalidamsg"  )]
      public string gxTpr_Cfeserievalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfeserievalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfeserievalidamsg = value;
            SetDirty("Cfeserievalidamsg");
         }
      }

      /// <summary>
      /// A short without a partner, default 0, always written to XML and JSON.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      /// <summary>
      /// A short without a partner, the same type as CFETipo in SDTDIG017Entrada.Dados.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// A short with a partner string, default 0.
      /// </summary>
      [SoapElement(ElementName="CFETipTranslado" )]
      [XmlElement(ElementName="CFETipTranslado"  )]
      public short gxTpr_Cfetiptranslado
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetiptranslado ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetiptranslado = value;
            SetDirty("Cfetiptranslado");
         }
      }

      /// <summary>
      /// Partner of CFETipTranslado.
      /// </summary>
      [SoapElement(ElementName="Cfetiptransladovalidamsg" )]
      [XmlElement(ElementName="Cfetiptransladovalidamsg"  )]
      public string gxTpr_Cfetiptransladovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetiptransladovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetiptransladovalidamsg = value;
            SetDirty("Cfetiptransladovalidamsg");
         }
      }

      /// <summary>
      /// A decimal amount, default 0m, kept with exact base-ten digits.
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      /// <summary>
      /// Partner of CFETotIVABasica.
      /// </summary>
      [SoapElement(ElementName="Cfetotivabasicavalidamsg" )]
      [XmlElement(ElementName="Cfetotivabasicavalidamsg"  )]
      public string gxTpr_Cfetotivabasicavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasicavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasicavalidamsg = value;
            SetDirty("Cfetotivabasicavalidamsg");
         }
      }

      /// <summary>
      /// A decimal amount, independent of CFETotIVABasica and CFETotIVAOutra.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      /// <summary>
      /// Partner of CFETotIVAMinima.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaminimavalidamsg" )]
      [XmlElement(ElementName="Cfetotivaminimavalidamsg"  )]
      public string gxTpr_Cfetotivaminimavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminimavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminimavalidamsg = value;
            SetDirty("Cfetotivaminimavalidamsg");
         }
      }

      /// <summary>
      /// A decimal amount, default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// Partner of CFETotIVAOutra.
      /// </summary>
      [SoapElement(ElementName="Cfetotivaoutravalidamsg" )]
      [XmlElement(ElementName="Cfetotivaoutravalidamsg"  )]
      public string gxTpr_Cfetotivaoutravalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutravalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutravalidamsg = value;
            SetDirty("Cfetotivaoutravalidamsg");
         }
      }

      /// <summary>
      /// Held as a short, unlike the decimal CFETotIVABasica, so only whole numbers fit; an
      /// explicit cast of 22.5m stores 22. It has no partner string.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      /// <summary>
      /// A short like CFETotIVATaxBasica, with no partner and no fractional part.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      /// <summary>
      /// A decimal total, default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      /// <summary>
      /// Partner of CFETotMntCreditoFiscal.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntcreditofiscalvalidamsg" )]
      [XmlElement(ElementName="Cfetotmntcreditofiscalvalidamsg"  )]
      public string gxTpr_Cfetotmntcreditofiscalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscalvalidamsg = value;
            SetDirty("Cfetotmntcreditofiscalvalidamsg");
         }
      }

      /// <summary>
      /// A decimal total, stored exactly as assigned.
      /// </summary>
      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      /// <summary>
      /// Partner of CFETotMntExportacao.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntexportacaovalidamsg" )]
      [XmlElement(ElementName="Cfetotmntexportacaovalidamsg"  )]
      public string gxTpr_Cfetotmntexportacaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacaovalidamsg = value;
            SetDirty("Cfetotmntexportacaovalidamsg");
         }
      }

      /// <summary>
      /// A decimal total with a partner string.
      /// </summary>
      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      /// <summary>
      /// Partner of CFETotMntImpPercebido.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntimppercebidovalidamsg" )]
      [XmlElement(ElementName="Cfetotmntimppercebidovalidamsg"  )]
      public string gxTpr_Cfetotmntimppercebidovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebidovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebidovalidamsg = value;
            SetDirty("Cfetotmntimppercebidovalidamsg");
         }
      }

      /// <summary>
      /// A decimal, separate from CFETotIVABasica; neither is derived from the other here.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      /// <summary>
      /// Partner of CFETotMntIVABasica.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivabasicavalidamsg" )]
      [XmlElement(ElementName="Cfetotmntivabasicavalidamsg"  )]
      public string gxTpr_Cfetotmntivabasicavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasicavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasicavalidamsg = value;
            SetDirty("Cfetotmntivabasicavalidamsg");
         }
      }

      /// <summary>
      /// A decimal, separate from CFETotIVAMinima.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      /// <summary>
      /// Partner of CFETotMntIVAMinima.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaminimavalidamsg" )]
      [XmlElement(ElementName="Cfetotmntivaminimavalidamsg"  )]
      public string gxTpr_Cfetotmntivaminimavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminimavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminimavalidamsg = value;
            SetDirty("Cfetotmntivaminimavalidamsg");
         }
      }

      /// <summary>
      /// A decimal, separate from CFETotIVAOutra.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      /// <summary>
      /// Partner of CFETotMntIVAOutra.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivaoutravalidamsg" )]
      [XmlElement(ElementName="Cfetotmntivaoutravalidamsg"  )]
      public string gxTpr_Cfetotmntivaoutravalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutravalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutravalidamsg = value;
            SetDirty("Cfetotmntivaoutravalidamsg");
         }
      }

      /// <summary>
      /// A decimal total, default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      /// <summary>
      /// Partner of CFETotMntIVASuspenso.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntivasuspensovalidamsg" )]
      [XmlElement(ElementName="Cfetotmntivasuspensovalidamsg"  )]
      public string gxTpr_Cfetotmntivasuspensovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspensovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspensovalidamsg = value;
            SetDirty("Cfetotmntivasuspensovalidamsg");
         }
      }

      /// <summary>
      /// A decimal total with a partner.
      /// </summary>
      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      /// <summary>
      /// Partner of CFETotMntNaoFaturavel.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaofaturavelvalidamsg" )]
      [XmlElement(ElementName="Cfetotmntnaofaturavelvalidamsg"  )]
      public string gxTpr_Cfetotmntnaofaturavelvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavelvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavelvalidamsg = value;
            SetDirty("Cfetotmntnaofaturavelvalidamsg");
         }
      }

      /// <summary>
      /// A decimal total, default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      /// <summary>
      /// Partner of CFETotMntNaoGravado.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntnaogravadovalidamsg" )]
      [XmlElement(ElementName="Cfetotmntnaogravadovalidamsg"  )]
      public string gxTpr_Cfetotmntnaogravadovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravadovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravadovalidamsg = value;
            SetDirty("Cfetotmntnaogravadovalidamsg");
         }
      }

      /// <summary>
      /// A decimal, stored as assigned; it is not computed from the other totals.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// Partner of CFETotMntPagar.
      /// </summary>
      [SoapElement(ElementName="Cfetotmntpagarvalidamsg" )]
      [XmlElement(ElementName="Cfetotmntpagarvalidamsg"  )]
      public string gxTpr_Cfetotmntpagarvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagarvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagarvalidamsg = value;
            SetDirty("Cfetotmntpagarvalidamsg");
         }
      }

      /// <summary>
      /// No total is computed in this class, so CFETotMntTotal is never checked against the sum of
      /// the other decimals; each value is kept exactly as set.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      /// <summary>
      /// Partner of CFETotMntTotal.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotalvalidamsg" )]
      [XmlElement(ElementName="Cfetotmnttotalvalidamsg"  )]
      public string gxTpr_Cfetotmnttotalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotalvalidamsg = value;
            SetDirty("Cfetotmnttotalvalidamsg");
         }
      }

      /// <summary>
      /// A decimal total, default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// Partner of CFETotMntTotRetido.
      /// </summary>
      [SoapElement(ElementName="Cfetotmnttotretidovalidamsg" )]
      [XmlElement(ElementName="Cfetotmnttotretidovalidamsg"  )]
      public string gxTpr_Cfetotmnttotretidovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretidovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretidovalidamsg = value;
            SetDirty("Cfetotmnttotretidovalidamsg");
         }
      }

      /// <summary>
      /// A decimal, so a value such as 38.4567 keeps all four places; default 0m.
      /// </summary>
      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      /// <summary>
      /// Partner of CFETotTipCambio.
      /// </summary>
      [SoapElement(ElementName="Cfetottipcambiovalidamsg" )]
      [XmlElement(ElementName="Cfetottipcambiovalidamsg"  )]
      public string gxTpr_Cfetottipcambiovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambiovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambiovalidamsg = value;
            SetDirty("Cfetottipcambiovalidamsg");
         }
      }

      /// <summary>
      /// A string, while CFECodBarMoneda is a short; default "".
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      /// <summary>
      /// Partner of CFETotTipMoeda.
      /// </summary>
      [SoapElement(ElementName="Cfetottipmoedavalidamsg" )]
      [XmlElement(ElementName="Cfetottipmoedavalidamsg"  )]
      public string gxTpr_Cfetottipmoedavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoedavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoedavalidamsg = value;
            SetDirty("Cfetottipmoedavalidamsg");
         }
      }

      /// <summary>
      /// A short with a partner, default 0.
      /// </summary>
      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      /// <summary>
      /// Partner of CFETpoOperacion, the last scalar pair before the collections.
      /// </summary>
      [SoapElement(ElementName="Cfetpooperacionvalidamsg" )]
      [XmlElement(ElementName="Cfetpooperacionvalidamsg"  )]
      public string gxTpr_Cfetpooperacionvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacionvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacionvalidamsg = value;
            SetDirty("Cfetpooperacionvalidamsg");
         }
      }

      /// <summary>
      /// XmlArray makes the list a DescAdi wrapper element with one DescAdiItem child per entry,
      /// and IsNullable=false on items means null entries are not written as nil. The getter
      /// creates an empty collection with this object's context on first read and keeps it.
      /// </summary>
      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_DescAdiItem> gxTpr_Descadi
      {
         get {
            // Lazy creation means a plain read changes state: after it, ToJSON emits DescAdi even
            // if no item was added.
            if ( gxTv_SdtSDTDIG017Saida_Campos_Descadi == null )
            {
               // The second argument is the type name SDTDIG017Saida.Campos.DescAdiItem, in the
               // same dotted form as the XmlType names of these classes.
               gxTv_SdtSDTDIG017Saida_Campos_Descadi = new GXBaseCollection<SdtSDTDIG017Saida_Campos_DescAdiItem>( context, "SDTDIG017Saida.Campos.DescAdiItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Descadi ;
         }
         set {
            // Assigning null puts the field back into the unbuilt state, so ToJSON omits DescAdi
            // until the next read creates it again.
            gxTv_SdtSDTDIG017Saida_Campos_Descadi = value;
            SetDirty("Descadi");
         }
      }

      /// <summary>
      /// A short without a partner, separate from CFEEmlArchivos; default 0.
      /// </summary>
      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Empemailarchivos ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Empemailarchivos = value;
            SetDirty("Empemailarchivos");
         }
      }

      /// <summary>
      /// Serialized as an Itens wrapper with ItensItem children. Reading gxTpr_Itens on a fresh
      /// object creates and stores an empty collection, so the first and second reads return the
      /// same instance.
      /// </summary>
      [SoapElement(ElementName="Itens" )]
      [XmlArray(ElementName="Itens"  )]
      [XmlArrayItemAttribute(ElementName="ItensItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem> gxTpr_Itens
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Itens == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Itens = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem>( context, "SDTDIG017Saida.Campos.ItensItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Itens ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Itens = value;
            SetDirty("Itens");
         }
      }

      /// <summary>
      /// Same lazy pattern, with a MeioPag wrapper and MeioPagItem children; the SetDirty key is
      /// "Meiopag".
      /// </summary>
      [SoapElement(ElementName="MeioPag" )]
      [XmlArray(ElementName="MeioPag"  )]
      [XmlArrayItemAttribute(ElementName="MeioPagItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_MeioPagItem> gxTpr_Meiopag
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Meiopag == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Meiopag = new GXBaseCollection<SdtSDTDIG017Saida_Campos_MeioPagItem>( context, "SDTDIG017Saida.Campos.MeioPagItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Meiopag ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Meiopag = value;
            SetDirty("Meiopag");
         }
      }

      /// <summary>
      /// Same lazy pattern, with a Refer wrapper and ReferItem children; a read alone makes Refer
      /// appear in ToJSON.
      /// </summary>
      [SoapElement(ElementName="Refer" )]
      [XmlArray(ElementName="Refer"  )]
      [XmlArrayItemAttribute(ElementName="ReferItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ReferItem> gxTpr_Refer
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Refer == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Refer = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ReferItem>( context, "SDTDIG017Saida.Campos.ReferItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Refer ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Refer = value;
            SetDirty("Refer");
         }
      }

      /// <summary>
      /// Built lazily like the others. Its partner Retpercvalidamsg is a single string for the
      /// whole list, not one per item.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Retperc == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Retperc = new GXBaseCollection<SdtSDTDIG017Saida_Campos_RetPercItem>( context, "SDTDIG017Saida.Campos.RetPercItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Retperc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// Partner of the RetPerc collection, default "", and written to JSON whether or not the
      /// collection exists.
      /// </summary>
      [SoapElement(ElementName="Retpercvalidamsg" )]
      [XmlElement(ElementName="Retpercvalidamsg"  )]
      public string gxTpr_Retpercvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_Retpercvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Retpercvalidamsg = value;
            SetDirty("Retpercvalidamsg");
         }
      }

      /// <summary>
      /// Same lazy pattern, with a SubTot wrapper and SubTotItem children; dirty key "Subtot".
      /// </summary>
      [SoapElement(ElementName="SubTot" )]
      [XmlArray(ElementName="SubTot"  )]
      [XmlArrayItemAttribute(ElementName="SubTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_SubTotItem> gxTpr_Subtot
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Subtot == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Subtot = new GXBaseCollection<SdtSDTDIG017Saida_Campos_SubTotItem>( context, "SDTDIG017Saida.Campos.SubTotItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Subtot ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Subtot = value;
            SetDirty("Subtot");
         }
      }

      /// <summary>
      /// XML-facing view of the string list, written as ValidaMsg with one Item child per string.
      /// Its setter stores the list without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="ValidaMsg" )]
      [XmlArray(ElementName="ValidaMsg"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Validamsg_GxSimpleCollection
      {
         get {
            // Both Validamsg properties create the list when the field is null, so whichever is
            // read first builds the single shared instance.
            if ( gxTv_SdtSDTDIG017Saida_Campos_Validamsg == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Validamsg = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Validamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Validamsg = value;
         }
      }

      /// <summary>
      /// Code-facing view of the same field, hidden from XML and SOAP; only this setter records
      /// "Validamsg".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Validamsg
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_Validamsg == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_Validamsg = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDIG017Saida_Campos_Validamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_Validamsg = value;
            SetDirty("Validamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor. It sets every string field to "" and the four DateTime
      /// fields to DateTime.MinValue and leaves numbers, the bool and the collection fields
      /// untouched, so calling it again resets strings and dates but keeps numbers and collections.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_Cfeanulacao = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropiavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuentavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuotavalidamsg = "";
         // Setting dates to DateTime.MinValue is what makes the _Nullable properties return null,
         // so a freshly built object writes these dates as nil in XML.
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimientovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmonedavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnroclientevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronicovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG017Saida_Campos_Cfedatemissvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidade = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscal = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemail = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemailvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemis = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursal = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2 = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2validamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefonevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeempruc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeemprucvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransportevalidamsg = "";
         // Last of the four date resets; CFECodBarFchVencimiento, CFEDatEmiss and CFEDtaVencimento
         // get the same value above.
         gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalorvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompra = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimp = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidadvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformatovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresora = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresoravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeimpvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeindcompramevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptar = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptarvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemi = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemivalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfemntbrutovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfenumerovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentatercerosvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdoc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsoc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidade = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpemail = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentrega = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentregavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendereco = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpenderecovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpais = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpaisvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpinfoadicional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumento = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocial = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocialvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdsc = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdscvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeserie = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfeserievalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetiptransladovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasicavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminimavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebidovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasicavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminimavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutravalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspensovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavelvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravadovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagarvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretidovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambiovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoeda = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoedavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacionvalidamsg = "";
         // Last string default. Retpercvalidamsg is reset here, while the RetPerc collection field
         // is left as it is.
         gxTv_SdtSDTDIG017Saida_Campos_Retpercvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so shared by every instance of this type and created by the first JsonMap call;
      /// this class adds no entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields are protected and hold the values the gxTpr_ properties expose. Numeric
      /// fields have no initializer and start at 0, while strings get their "" from the
      /// constructors.
      /// </summary>
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeanulacao ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropia ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecobranzapropiavalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcasa ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresa ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcodempresavalidamsg ;
      protected int gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuenta ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuentavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuota ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarcuotavalidamsg ;
      /// <summary>
      /// One of four DateTime fields. The C# default for DateTime equals DateTime.MinValue, so even
      /// the parameterless constructor leaves it in the state the _Nullable getter treats as null.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimiento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarfchvencimientovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimpminimovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarimptotalvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoneda ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmonedavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmora ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarmoravalidamsg ;
      protected int gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnrocliente ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarnroclientevalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronico ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfecodbarpagoeletronicovalidamsg ;
      protected DateTime gxTv_SdtSDTDIG017Saida_Campos_Cfedatemiss ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfedatemissvalidamsg ;
      protected DateTime gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfedtavencimentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidade ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemicidadevalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemidepartamentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemidomfiscalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemail ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemiemailvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemis ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemigiroemisvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemiinfadicionalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercial ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomcomercialvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeeminomsucursalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocial ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemirazsocialvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2 ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefone2validamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemitelefonevalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeemlarchivos ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeempcoddgisucursalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeempruc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeemprucvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventa ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeexpclaventavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventa ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeexpmodventavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransporte ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeexpviatransportevalidamsg ;
      protected DateTime gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfefechavalorvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfefmapagamentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompra ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeidcompravalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimp ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidad ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimpcantidadvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformato ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimpformatovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresora ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimpresoravalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeimpvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeindcomprame ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeindcompramevalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeinfadicionalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpais ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndcodpaisvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptar ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndencriptarvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndnrodocumentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocial ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndrazsocialvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemi ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndrutemivalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdsc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocdscvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemndtipdocvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfemntbruto ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfemntbrutovalidamsg ;
      /// <summary>
      /// The only bool field, default false.
      /// </summary>
      protected bool gxTv_SdtSDTDIG017Saida_Campos_Cfemrcterceiros ;
      protected int gxTv_SdtSDTDIG017Saida_Campos_Cfenumero ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfenumerovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeorigem ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfepagocuentatercerosvalidamsg ;
      /// <summary>
      /// The two long fields both start at 0L.
      /// </summary>
      protected long gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcoddorravia ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpais ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmcodpaisvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmnumdocvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmrznsocvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdsc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocdscvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeprmtipdocvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidade ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpcidadevalidamsg ;
      protected long gxTv_SdtSDTDIG017Saida_Campos_Cfercpcoddorravia ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpais ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpaisvalidamsg ;
      protected int gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpcodpostalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpdepartamentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpemail ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentrega ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpenddstentregavalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpendereco ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpenderecovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpais ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpendpaisvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpinfoadicional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercpnrodocumentovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocial ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercprazsocialvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdoc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocdscvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfercptipdocvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfesecretoprofesionalvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeserie ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfeserievalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfestatus ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfetipo ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfetiptranslado ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetiptransladovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasica ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotivabasicavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminima ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaminimavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutra ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotivaoutravalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntcreditofiscalvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntexportacaovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebido ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntimppercebidovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasica ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivabasicavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminima ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaminimavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutra ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivaoutravalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspenso ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntivasuspensovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavel ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaofaturavelvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravado ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntnaogravadovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagar ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmntpagarvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotal ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotalvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretido ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetotmnttotretidovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambio ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetottipcambiovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoeda ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetottipmoedavalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacion ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Cfetpooperacionvalidamsg ;
      /// <summary>
      /// Collection fields start null through their initializers and are only created by their
      /// getters, which keeps them out of ToJSON until first use.
      /// </summary>
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_DescAdiItem> gxTv_SdtSDTDIG017Saida_Campos_Descadi=null ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_Empemailarchivos ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem> gxTv_SdtSDTDIG017Saida_Campos_Itens=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_MeioPagItem> gxTv_SdtSDTDIG017Saida_Campos_Meiopag=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ReferItem> gxTv_SdtSDTDIG017Saida_Campos_Refer=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_RetPercItem> gxTv_SdtSDTDIG017Saida_Campos_Retperc=null ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_Retpercvalidamsg ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_SubTotItem> gxTv_SdtSDTDIG017Saida_Campos_Subtot=null ;
      /// <summary>
      /// The string list behind both gxTpr_Validamsg and gxTpr_Validamsg_GxSimpleCollection.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtSDTDIG017Saida_Campos_Validamsg=null ;
      #endregion
   }
}
