/*
 * Carries a wide, flat record of scalar values (longs, ints, shorts, decimals, one bool, strings
 * and four DateTime values) together with an SdtSDTDIG008Saida_Empresa object and five
 * collections, DescAdi, ITENS, Refer, RetPerc and SubTot, and exposes all of it alike to
 * XmlSerializer, SOAP and the JSON writer. ToJSON writes every scalar on each call, passing the
 * dates through DateTimeUtil.TToC2. The object and the collections are written only after
 * something has read or set them, because their getters create them lazily with this instance's
 * context. Each DateTime has a paired string property that XML uses, and it maps DateTime.MinValue
 * to a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG008Saida")]
   [XmlType(TypeName="SDTDIG008Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG008Saida : GxUserType
   {
      /// <summary>
      /// The eighteen string defaults here must match those in initialize. The four DateTime fields
      /// are not set because default(DateTime) already equals DateTime.MinValue, the value
      /// initialize assigns, so both constructors end in the same state.
      /// </summary>
      public SdtSDTDIG008Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG008Saida_Cadmndrazsocial = "";
         gxTv_SdtSDTDIG008Saida_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG008Saida_Cfeacimaui = "";
         gxTv_SdtSDTDIG008Saida_Cfeadenda = "";
         gxTv_SdtSDTDIG008Saida_Cfeanulacao = "";
         gxTv_SdtSDTDIG008Saida_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG008Saida_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDIG008Saida_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDIG008Saida_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG008Saida_Cfeidcompra = "";
         gxTv_SdtSDTDIG008Saida_Cfeinfadicional = "";
         gxTv_SdtSDTDIG008Saida_Cfeivaaldia = "";
         gxTv_SdtSDTDIG008Saida_Cfemndencriptar = "";
         gxTv_SdtSDTDIG008Saida_Cfeomitirseprecio = "";
         gxTv_SdtSDTDIG008Saida_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG008Saida_Cfetottipmoeda = "";
         gxTv_SdtSDTDIG008Saida_Msgdsc = "";
         gxTv_SdtSDTDIG008Saida_Prmrznsocial = "";
      }

      /// <summary>
      /// The context is stored first because every child object and collection built later on first
      /// read receives this context; initialize then sets the same defaults as the parameterless
      /// constructor.
      /// </summary>
      public SdtSDTDIG008Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is created here but never filled anywhere in this class, so
      /// every key, CFEDatEmiss for example, maps to null; a null key makes the Hashtable indexer
      /// throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The scalar keys are written without any check, so a new instance sends 0 for every
         // numeric key, false for CFEMrcTerceiros and empty text for every string key.
         AddObjectProperty("CadMndCodigo", gxTpr_Cadmndcodigo, false);
         AddObjectProperty("CadMndRazSocial", gxTpr_Cadmndrazsocial, false);
         AddObjectProperty("CadRcpCodigo", gxTpr_Cadrcpcodigo, false);
         AddObjectProperty("CadRcpRazSocial", gxTpr_Cadrcprazsocial, false);
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAnulacao", gxTpr_Cfeanulacao, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         // For JSON the dates go through DateTimeUtil.TToC2 on the DateTime itself rather than
         // through the _Nullable string properties, so the DateTime.MinValue-to-null rule of the
         // XML path does not run here; an unset date reaches TToC2 as DateTime.MinValue.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
         AddObjectProperty("CFECodBarImpMinimo", gxTpr_Cfecodbarimpminimo, false);
         AddObjectProperty("CFECodBarImpTotal", gxTpr_Cfecodbarimptotal, false);
         AddObjectProperty("CFECodBarMoneda", gxTpr_Cfecodbarmoneda, false);
         AddObjectProperty("CFECodBarMora", gxTpr_Cfecodbarmora, false);
         AddObjectProperty("CFECodBarNroCliente", gxTpr_Cfecodbarnrocliente, false);
         AddObjectProperty("CFECodBarNroDocumento", gxTpr_Cfecodbarnrodocumento, false);
         AddObjectProperty("CFECodBarPagoEletronico", gxTpr_Cfecodbarpagoeletronico, false);
         AddObjectProperty("CFECodBarTipDocumento", gxTpr_Cfecodbartipdocumento, false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.TToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("CFEIvaAlDia", gxTpr_Cfeivaaldia, false);
         AddObjectProperty("CFEMndEncriptar", gxTpr_Cfemndencriptar, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("CFEMrcTerceiros", gxTpr_Cfemrcterceiros, false);
         AddObjectProperty("CFEOmitirsePrecio", gxTpr_Cfeomitirseprecio, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFETipTranslado", gxTpr_Cfetiptranslado, false);
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         // The object and the collections are tested by field so that ToJSON never creates them;
         // one that was read once, even if still empty, is written, while one never touched is
         // left out.
         if ( gxTv_SdtSDTDIG008Saida_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTDIG008Saida_Descadi, false);
         }
         if ( gxTv_SdtSDTDIG008Saida_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTDIG008Saida_Empresa, false);
         }
         if ( gxTv_SdtSDTDIG008Saida_Itens != null )
         {
            AddObjectProperty("ITENS", gxTv_SdtSDTDIG008Saida_Itens, false);
         }
         // MsgCod and MsgDsc, like PrmCodigo and PrmRznSocial, are written on every call, so an
         // instance that never received a message still sends MsgCod 0 and MsgDsc as empty text.
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("PrmCodigo", gxTpr_Prmcodigo, false);
         AddObjectProperty("PrmRznSocial", gxTpr_Prmrznsocial, false);
         if ( gxTv_SdtSDTDIG008Saida_Refer != null )
         {
            AddObjectProperty("Refer", gxTv_SdtSDTDIG008Saida_Refer, false);
         }
         if ( gxTv_SdtSDTDIG008Saida_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIG008Saida_Retperc, false);
         }
         if ( gxTv_SdtSDTDIG008Saida_Subtot != null )
         {
            AddObjectProperty("SubTot", gxTv_SdtSDTDIG008Saida_Subtot, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CadMndCodigo and CadRcpCodigo are long, so any value up to 9223372036854775807 fits; each
      /// starts at 0 because no constructor and not initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="CadMndCodigo" )]
      [XmlElement(ElementName="CadMndCodigo"  )]
      public long gxTpr_Cadmndcodigo
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cadmndcodigo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cadmndcodigo = value;
            // SetDirty receives the spelling Cadmndcodigo, which is separate from the wire name
            // CadMndCodigo; the setter calls it on every assignment, including one that stores the
            // current value again.
            SetDirty("Cadmndcodigo");
         }
      }

      /// <summary>
      /// CadMndRazSocial and CadRcpRazSocial are set to empty text by both constructors, so they
      /// are null only if a caller assigns null; nothing here checks a name against its code.
      /// </summary>
      [SoapElement(ElementName="CadMndRazSocial" )]
      [XmlElement(ElementName="CadMndRazSocial"  )]
      public string gxTpr_Cadmndrazsocial
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cadmndrazsocial ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cadmndrazsocial = value;
            SetDirty("Cadmndrazsocial");
         }
      }

      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cadrcpcodigo = value;
            SetDirty("Cadrcpcodigo");
         }
      }

      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// CFEAcimaUI, CFEAdenda and CFEAnulacao are plain strings with no length or content check.
      /// Assigning null replaces the empty default, and XmlSerializer then leaves the element out,
      /// since IsNullable is not set for these.
      /// </summary>
      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeacimaui ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEAnulacao" )]
      [XmlElement(ElementName="CFEAnulacao"  )]
      public string gxTpr_Cfeanulacao
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeanulacao ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeanulacao = value;
            SetDirty("Cfeanulacao");
         }
      }

      /// <summary>
      /// CFECobranzaPropia is a short, so values from -32768 to 32767 fit, and every instance
      /// starts at 0.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// The CFECodBar properties from here to CFECodBarTipDocumento mix strings, ints, shorts,
      /// decimals and one date; this class checks none of them against the others, so any agreement
      /// between them depends on whatever fills them.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      /// <summary>
      /// CFECodBarCuenta is an int, so it holds at most 2147483647; a long source must be cast, and
      /// an unchecked cast of 2147483648 yields -2147483648.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// XmlSerializer uses this string for the date because the DateTime property is marked
      /// XmlIgnore. Reading returns null while the field is DateTime.MinValue, so an unset date
      /// becomes an element marked xsi:nil under IsNullable true; any other date is formatted by
      /// GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento).value ;
         }
         // The text is converted by DateTimeUtil.CToT2 and written to the same field the DateTime
         // property below uses, so the string view and the DateTime view always agree.
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// SoapIgnore and XmlIgnore hide this property from the serializers, which see only the
      /// _Nullable string above; ToJSON and other code read this DateTime directly.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      /// <summary>
      /// CFECodBarImpMinimo and CFECodBarImpTotal are decimal, so an amount such as 1500.10 is held
      /// exactly, where a double would store only the nearest binary fraction.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      /// <summary>
      /// CFECodBarMoneda and CFECodBarMora are shorts that start at 0; this class attaches no
      /// meaning to any particular value, so what each number stands for is up to the callers.
      /// </summary>
      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      /// <summary>
      /// CFECodBarNroCliente and CFECodBarNroDocumento are ints, so leading zeros in source text
      /// are lost: 007 parsed into either one is stored and sent as 7.
      /// </summary>
      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      [SoapElement(ElementName="CFECodBarNroDocumento" )]
      [XmlElement(ElementName="CFECodBarNroDocumento"  )]
      public int gxTpr_Cfecodbarnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarnrodocumento = value;
            SetDirty("Cfecodbarnrodocumento");
         }
      }

      [SoapElement(ElementName="CFECodBarPagoEletronico" )]
      [XmlElement(ElementName="CFECodBarPagoEletronico"  )]
      public string gxTpr_Cfecodbarpagoeletronico
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbarpagoeletronico ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbarpagoeletronico = value;
            SetDirty("Cfecodbarpagoeletronico");
         }
      }

      /// <summary>
      /// CFECodBarTipDocumento ends the CFECodBar group and, like the other shorts, is written by
      /// ToJSON even when still 0, so an explicit 0 cannot be told apart from a field never set.
      /// </summary>
      [SoapElement(ElementName="CFECodBarTipDocumento" )]
      [XmlElement(ElementName="CFECodBarTipDocumento"  )]
      public short gxTpr_Cfecodbartipdocumento
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfecodbartipdocumento ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfecodbartipdocumento = value;
            SetDirty("Cfecodbartipdocumento");
         }
      }

      /// <summary>
      /// CFEDatEmiss follows the same pair pattern as CFECodBarFchVencimiento: this string faces
      /// XmlSerializer and yields null for DateTime.MinValue, while the DateTime property below
      /// feeds ToJSON and calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG008Saida_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// CFEDtaVencimento uses the same string-and-DateTime pair; initialize sets its field to
      /// DateTime.MinValue, so a fresh instance gives a nil CFEDtaVencimento element in XML.
      /// </summary>
      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG008Saida_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      /// <summary>
      /// CFEExpClaVenta is text, while the next two export fields, CFEExpModVenta and
      /// CFEExpViaTransporte, are shorts, so a value of 3 for either of those is sent as a number
      /// rather than as the string 3.
      /// </summary>
      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      /// <summary>
      /// CFEExpModVenta and CFEExpViaTransporte hold values from -32768 to 32767, and ToJSON writes
      /// them on every call, so an unset one still appears as 0.
      /// </summary>
      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// CFEFechaValor is the fourth and last date pair. All four share the DateTime.MinValue test,
      /// so in XML a real date equal to DateTime.MinValue looks the same as one that was never set.
      /// </summary>
      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG008Saida_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfefechavalor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      /// <summary>
      /// CFEIdCompra is a free string that defaults to empty text; nothing here limits its length.
      /// </summary>
      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      /// <summary>
      /// CFEImpFormato and CFEIndCompraME are shorts, so they can carry any number from -32768 to
      /// 32767, not just the two states the bool CFEMrcTerceiros below allows.
      /// </summary>
      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      /// <summary>
      /// CFEInfAdicional and CFEIvaAlDia are strings that default to empty text; once null is
      /// stored, XmlSerializer leaves the element out.
      /// </summary>
      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      [SoapElement(ElementName="CFEMndEncriptar" )]
      [XmlElement(ElementName="CFEMndEncriptar"  )]
      public string gxTpr_Cfemndencriptar
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfemndencriptar ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfemndencriptar = value;
            SetDirty("Cfemndencriptar");
         }
      }

      /// <summary>
      /// CFEMntBruto is a short, unlike the decimal CFETot amounts below, so it holds whole numbers
      /// only; putting 2.5 into it needs an explicit cast, which truncates the value to 2.
      /// </summary>
      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      /// <summary>
      /// CFEMrcTerceiros is the only bool in this type; it starts false and ToJSON always writes
      /// it, so false and never-set look the same.
      /// </summary>
      [SoapElement(ElementName="CFEMrcTerceiros" )]
      [XmlElement(ElementName="CFEMrcTerceiros"  )]
      public bool gxTpr_Cfemrcterceiros
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfemrcterceiros ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfemrcterceiros = value;
            SetDirty("Cfemrcterceiros");
         }
      }

      /// <summary>
      /// CFEOmitirsePrecio and CFESecretoProfesional are strings, so any text can be stored in
      /// them; the class never reads their content.
      /// </summary>
      [SoapElement(ElementName="CFEOmitirsePrecio" )]
      [XmlElement(ElementName="CFEOmitirsePrecio"  )]
      public string gxTpr_Cfeomitirseprecio
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfeomitirseprecio ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfeomitirseprecio = value;
            SetDirty("Cfeomitirseprecio");
         }
      }

      /// <summary>
      /// CFEPagoCuentaTerceros is a short rather than a bool like CFEMrcTerceiros, so it can hold
      /// values other than 0 and 1.
      /// </summary>
      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      /// <summary>
      /// CFETipTranslado starts at 0, like the other short fields, because neither constructor nor
      /// initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="CFETipTranslado" )]
      [XmlElement(ElementName="CFETipTranslado"  )]
      public short gxTpr_Cfetiptranslado
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetiptranslado ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetiptranslado = value;
            SetDirty("Cfetiptranslado");
         }
      }

      /// <summary>
      /// CFETotIVABasica, CFETotIVAMinima and CFETotIVAOutra are decimals and keep fractional
      /// amounts exactly; they are separate from the short CFETotIVATax fields below and are not
      /// derived from them.
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// CFETotIVATaxBasica and CFETotIVATaxMinima are shorts, so a whole number such as 22 fits,
      /// but 10.5 would need a cast and would be stored as 10.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      /// <summary>
      /// The CFETotMnt amounts from here through CFETotMntTotRetido are independent decimals; this
      /// class computes none of them from the others, so CFETotMntTotal is whatever was last
      /// assigned to it, not a sum.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      /// <summary>
      /// CFETotMntExportacao and CFETotMntImpPercebido start at 0m and are always sent, so a total
      /// that was never set appears as 0.
      /// </summary>
      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      /// <summary>
      /// CFETotMntIVASuspenso, CFETotMntNaoFaturavel and CFETotMntNaoGravado are separate decimals;
      /// none of them is added to or taken from CFETotMntTotal here.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      /// <summary>
      /// CFETotMntPagar is also stored only as given: setting CFETotMntTotal to 100 leaves
      /// CFETotMntPagar at 0 unless it is set too.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// CFETotTipCambio is a decimal that sits beside the string CFETotTipMoeda; the two are
      /// stored separately and nothing here ties one to the other.
      /// </summary>
      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      /// <summary>
      /// CFETotTipMoeda is the only string among the CFETot values; both constructors set it to
      /// empty text.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      /// <summary>
      /// As an XmlArray, DescAdi becomes one DescAdi element that wraps a DescAdiItem element per
      /// entry, and null entries are skipped because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG008Saida_DescAdiItem> gxTpr_Descadi
      {
         // Reading creates an empty collection tagged SDTDIG008Saida.DescAdiItem with this
         // instance's context and keeps it without calling SetDirty; from then on ToJSON writes
         // DescAdi even if no item is ever added.
         get {
            if ( gxTv_SdtSDTDIG008Saida_Descadi == null )
            {
               gxTv_SdtSDTDIG008Saida_Descadi = new GXBaseCollection<SdtSDTDIG008Saida_DescAdiItem>( context, "SDTDIG008Saida.DescAdiItem", "");
            }
            return gxTv_SdtSDTDIG008Saida_Descadi ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Descadi = value;
            SetDirty("Descadi");
         }
      }

      /// <summary>
      /// Empresa is a single nested object, not a collection, so it maps to one Empresa element; it
      /// is created on first read in the same way.
      /// </summary>
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTDIG008Saida_Empresa gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Empresa == null )
            {
               gxTv_SdtSDTDIG008Saida_Empresa = new SdtSDTDIG008Saida_Empresa(context);
            }
            return gxTv_SdtSDTDIG008Saida_Empresa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Empresa = value;
            SetDirty("Empresa");
         }
      }

      /// <summary>
      /// The ITENS array wraps its entries in elements named Item, and the collection is tagged
      /// SDTDIG008Saida.Item; the JSON key is ITENS in capitals too, and because XML names match by
      /// exact case these spellings must stay as written.
      /// </summary>
      [SoapElement(ElementName="ITENS" )]
      [XmlArray(ElementName="ITENS"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG008Saida_Item> gxTpr_Itens
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Itens == null )
            {
               gxTv_SdtSDTDIG008Saida_Itens = new GXBaseCollection<SdtSDTDIG008Saida_Item>( context, "SDTDIG008Saida.Item", "");
            }
            return gxTv_SdtSDTDIG008Saida_Itens ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Itens = value;
            SetDirty("Itens");
         }
      }

      /// <summary>
      /// MsgCod is a short and MsgDsc below it a string; both are always sent, as 0 and empty text
      /// until they are set.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      /// <summary>
      /// PrmCodigo is a long like the Cad codes, and PrmRznSocial below it is a string that both
      /// constructors set to empty text.
      /// </summary>
      [SoapElement(ElementName="PrmCodigo" )]
      [XmlElement(ElementName="PrmCodigo"  )]
      public long gxTpr_Prmcodigo
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Prmcodigo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Prmcodigo = value;
            SetDirty("Prmcodigo");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Prmrznsocial ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      /// <summary>
      /// Refer, RetPerc and SubTot follow the DescAdi pattern: a wrapper element named like the
      /// property, item elements named ReferItem, RetPercItem and SubTotItem, and an empty
      /// collection created and kept on first read.
      /// </summary>
      [SoapElement(ElementName="Refer" )]
      [XmlArray(ElementName="Refer"  )]
      [XmlArrayItemAttribute(ElementName="ReferItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG008Saida_ReferItem> gxTpr_Refer
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Refer == null )
            {
               gxTv_SdtSDTDIG008Saida_Refer = new GXBaseCollection<SdtSDTDIG008Saida_ReferItem>( context, "SDTDIG008Saida.ReferItem", "");
            }
            return gxTv_SdtSDTDIG008Saida_Refer ;
         }
         // Assigning replaces the reference outright, so items in the previous collection can no
         // longer be reached through this object; assigning null lets the next read create a new
         // empty collection.
         set {
            gxTv_SdtSDTDIG008Saida_Refer = value;
            SetDirty("Refer");
         }
      }

      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG008Saida_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Retperc == null )
            {
               gxTv_SdtSDTDIG008Saida_Retperc = new GXBaseCollection<SdtSDTDIG008Saida_RetPercItem>( context, "SDTDIG008Saida.RetPercItem", "");
            }
            return gxTv_SdtSDTDIG008Saida_Retperc ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// SubTot is the last collection; like Refer and RetPerc, it appears in ToJSON only after its
      /// getter or setter has run.
      /// </summary>
      [SoapElement(ElementName="SubTot" )]
      [XmlArray(ElementName="SubTot"  )]
      [XmlArrayItemAttribute(ElementName="SubTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG008Saida_SubTotItem> gxTpr_Subtot
      {
         get {
            if ( gxTv_SdtSDTDIG008Saida_Subtot == null )
            {
               gxTv_SdtSDTDIG008Saida_Subtot = new GXBaseCollection<SdtSDTDIG008Saida_SubTotItem>( context, "SDTDIG008Saida.SubTotItem", "");
            }
            return gxTv_SdtSDTDIG008Saida_Subtot ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Subtot = value;
            SetDirty("Subtot");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Restores only the strings and the four dates; numbers, the bool, the Empresa object and
      /// the collections keep whatever they held, so calling this on a used instance is not a full
      /// reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG008Saida_Cadmndrazsocial = "";
         gxTv_SdtSDTDIG008Saida_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG008Saida_Cfeacimaui = "";
         gxTv_SdtSDTDIG008Saida_Cfeadenda = "";
         gxTv_SdtSDTDIG008Saida_Cfeanulacao = "";
         gxTv_SdtSDTDIG008Saida_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG008Saida_Cfecodbarcodempresa = "";
         // DateTime.MinValue is the value the _Nullable properties treat as unset, so these four
         // assignments make a fresh date serialize as nil in XML.
         gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTDIG008Saida_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDIG008Saida_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG008Saida_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTDIG008Saida_Cfeexpclaventa = "";
         gxTv_SdtSDTDIG008Saida_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTDIG008Saida_Cfeidcompra = "";
         gxTv_SdtSDTDIG008Saida_Cfeinfadicional = "";
         gxTv_SdtSDTDIG008Saida_Cfeivaaldia = "";
         gxTv_SdtSDTDIG008Saida_Cfemndencriptar = "";
         gxTv_SdtSDTDIG008Saida_Cfeomitirseprecio = "";
         gxTv_SdtSDTDIG008Saida_Cfesecretoprofesional = "";
         gxTv_SdtSDTDIG008Saida_Cfetottipmoeda = "";
         gxTv_SdtSDTDIG008Saida_Msgdsc = "";
         gxTv_SdtSDTDIG008Saida_Prmrznsocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every SdtSDTDIG008Saida; JsonMap creates it on first
      /// use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The numeric and bool fields have no initializer and rely on the C# defaults of 0, 0m and
      /// false.
      /// </summary>
      protected long gxTv_SdtSDTDIG008Saida_Cadmndcodigo ;
      protected string gxTv_SdtSDTDIG008Saida_Cadmndrazsocial ;
      protected long gxTv_SdtSDTDIG008Saida_Cadrcpcodigo ;
      protected string gxTv_SdtSDTDIG008Saida_Cadrcprazsocial ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeacimaui ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeadenda ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeanulacao ;
      protected short gxTv_SdtSDTDIG008Saida_Cfecobranzapropia ;
      protected string gxTv_SdtSDTDIG008Saida_Cfecodbarcasa ;
      protected string gxTv_SdtSDTDIG008Saida_Cfecodbarcodempresa ;
      protected int gxTv_SdtSDTDIG008Saida_Cfecodbarcuenta ;
      protected short gxTv_SdtSDTDIG008Saida_Cfecodbarcuota ;
      /// <summary>
      /// Holds the first of the four DateTime fields; their defaults equal DateTime.MinValue
      /// whether or not initialize runs, and the _Nullable getters read that value as unset.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG008Saida_Cfecodbarfchvencimiento ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfecodbarimpminimo ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfecodbarimptotal ;
      protected short gxTv_SdtSDTDIG008Saida_Cfecodbarmoneda ;
      protected short gxTv_SdtSDTDIG008Saida_Cfecodbarmora ;
      protected int gxTv_SdtSDTDIG008Saida_Cfecodbarnrocliente ;
      protected int gxTv_SdtSDTDIG008Saida_Cfecodbarnrodocumento ;
      protected string gxTv_SdtSDTDIG008Saida_Cfecodbarpagoeletronico ;
      protected short gxTv_SdtSDTDIG008Saida_Cfecodbartipdocumento ;
      protected DateTime gxTv_SdtSDTDIG008Saida_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTDIG008Saida_Cfedtavencimento ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeexpclaventa ;
      protected short gxTv_SdtSDTDIG008Saida_Cfeexpmodventa ;
      protected short gxTv_SdtSDTDIG008Saida_Cfeexpviatransporte ;
      protected DateTime gxTv_SdtSDTDIG008Saida_Cfefechavalor ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeidcompra ;
      protected short gxTv_SdtSDTDIG008Saida_Cfeimpformato ;
      protected short gxTv_SdtSDTDIG008Saida_Cfeindcomprame ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeinfadicional ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeivaaldia ;
      protected string gxTv_SdtSDTDIG008Saida_Cfemndencriptar ;
      protected short gxTv_SdtSDTDIG008Saida_Cfemntbruto ;
      protected bool gxTv_SdtSDTDIG008Saida_Cfemrcterceiros ;
      protected string gxTv_SdtSDTDIG008Saida_Cfeomitirseprecio ;
      protected short gxTv_SdtSDTDIG008Saida_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTDIG008Saida_Cfesecretoprofesional ;
      protected short gxTv_SdtSDTDIG008Saida_Cfetiptranslado ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotivaoutra ;
      protected short gxTv_SdtSDTDIG008Saida_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTDIG008Saida_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetotmnttotretido ;
      protected decimal gxTv_SdtSDTDIG008Saida_Cfetottipcambio ;
      protected string gxTv_SdtSDTDIG008Saida_Cfetottipmoeda ;
      protected short gxTv_SdtSDTDIG008Saida_Cfetpooperacion ;
      /// <summary>
      /// The object and collection fields start null rather than empty, so ToJSON can tell a member
      /// never touched from one that was created and left empty.
      /// </summary>
      protected GXBaseCollection<SdtSDTDIG008Saida_DescAdiItem> gxTv_SdtSDTDIG008Saida_Descadi=null ;
      protected SdtSDTDIG008Saida_Empresa gxTv_SdtSDTDIG008Saida_Empresa=null ;
      protected GXBaseCollection<SdtSDTDIG008Saida_Item> gxTv_SdtSDTDIG008Saida_Itens=null ;
      protected short gxTv_SdtSDTDIG008Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG008Saida_Msgdsc ;
      protected long gxTv_SdtSDTDIG008Saida_Prmcodigo ;
      protected string gxTv_SdtSDTDIG008Saida_Prmrznsocial ;
      protected GXBaseCollection<SdtSDTDIG008Saida_ReferItem> gxTv_SdtSDTDIG008Saida_Refer=null ;
      protected GXBaseCollection<SdtSDTDIG008Saida_RetPercItem> gxTv_SdtSDTDIG008Saida_Retperc=null ;
      protected GXBaseCollection<SdtSDTDIG008Saida_SubTotItem> gxTv_SdtSDTDIG008Saida_Subtot=null ;
      #endregion
   }
}
