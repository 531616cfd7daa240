/*
 * Holds one Encabezado record as strings, short, int and long codes, one bool and nine DateTime
 * values, each behind a gxTpr_ property whose setter stores the value and passes the field's
 * lower-case suffix to SetDirty. The DateTime fields reach XML only through companion _Nullable
 * string properties, which turn DateTime.MinValue into null, while ToJSON formats the DateTime
 * properties through DateTimeUtil.TToC2. Both constructors end with empty strings, zero numbers, a
 * false flag and MinValue for every date, so MinValue is what "no date" means throughout the
 * class.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names and the empty namespace fix the element names readers see.
   /// Every element is unqualified, so renaming either attribute string changes the XML contract.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Encabezado")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado : GxUserType
   {
      /// <summary>
      /// This constructor empties the fourteen string fields directly and does not assign context
      /// or call initialize. Leaving the dates unset still gives MinValue, because
      /// default(DateTime) equals DateTime.MinValue, so the final state matches initialize; a new
      /// string field must be added here and in initialize alike.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entadenda = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaeespecial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcodigoseguridad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestsobre = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpclaventa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfrmvalida = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enthash = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidcompra = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entivaaldia = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumreferencia = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entrutemi = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entsecretoprofesional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entserie = "";
      }

      /// <summary>
      /// Assigns context, then calls initialize, which sets the fourteen strings to empty and the
      /// nine dates to MinValue. The short, int, long and bool fields keep their language defaults
      /// of zero and false.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call only. Nothing in this class stores entries in
      /// it, so the cast lookup returns null for every key, and a null key makes the Hashtable
      /// indexer throw ArgumentNullException.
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
      /// This overload forwards with includeState set to true; the bool overload ignores that
      /// value.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds 43 properties in alphabetical element order, using the same element names as the XML
      /// attributes below. includeState is never read, so both overloads emit identical content.
      /// Numbers and the bool go in as their raw values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntAdenda", gxTpr_Entadenda, false);
         AddObjectProperty("EntCAEEspecial", gxTpr_Entcaeespecial, false);
         AddObjectProperty("EntCAETipoEspecial", gxTpr_Entcaetipoespecial, false);
         AddObjectProperty("EntCausalCAEEsp", gxTpr_Entcausalcaeesp, false);
         AddObjectProperty("EntCobranzaPropia", gxTpr_Entcobranzapropia, false);
         AddObjectProperty("EntCodDGISucursal", gxTpr_Entcoddgisucursal, false);
         AddObjectProperty("EntCodigoSeguridad", gxTpr_Entcodigoseguridad, false);
         // Each date is passed as its DateTime through TToC2. Unlike the XML path, which swaps
         // MinValue for null itself, the JSON text for an unset date is whatever TToC2 produces
         // for MinValue.
         AddObjectProperty("EntDtaHraArqEE", DateTimeUtil.TToC2( gxTpr_Entdtahraarqee), false);
         AddObjectProperty("EntDtaHraImportacao", DateTimeUtil.TToC2( gxTpr_Entdtahraimportacao), false);
         AddObjectProperty("EntEstado", gxTpr_Entestado, false);
         AddObjectProperty("EntEstRespondido", gxTpr_Entestrespondido, false);
         AddObjectProperty("EntEstRespuesta", gxTpr_Entestrespuesta, false);
         AddObjectProperty("EntEstSobre", gxTpr_Entestsobre, false);
         AddObjectProperty("EntExpClaVenta", gxTpr_Entexpclaventa, false);
         AddObjectProperty("EntExpModVenta", gxTpr_Entexpmodventa, false);
         AddObjectProperty("EntExpViaTransporte", gxTpr_Entexpviatransporte, false);
         // The seven dates from here to EntPerHasta follow the same rule as the two above: the
         // DateTime property is read and converted by TToC2 at the moment ToJSON runs.
         AddObjectProperty("EntFchEmis", DateTimeUtil.TToC2( gxTpr_Entfchemis), false);
         AddObjectProperty("EntFchHorFirma", DateTimeUtil.TToC2( gxTpr_Entfchhorfirma), false);
         AddObjectProperty("EntFchHorRespuesta", DateTimeUtil.TToC2( gxTpr_Entfchhorrespuesta), false);
         AddObjectProperty("EntFchVencimiento", DateTimeUtil.TToC2( gxTpr_Entfchvencimiento), false);
         AddObjectProperty("EntFechaValor", DateTimeUtil.TToC2( gxTpr_Entfechavalor), false);
         AddObjectProperty("EntFmaPago", gxTpr_Entfmapago, false);
         AddObjectProperty("EntFrmValida", gxTpr_Entfrmvalida, false);
         AddObjectProperty("EntHASH", gxTpr_Enthash, false);
         AddObjectProperty("EntIdCompra", gxTpr_Entidcompra, false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntIdRespuesta", gxTpr_Entidrespuesta, false);
         AddObjectProperty("EntIndCompraME", gxTpr_Entindcomprame, false);
         AddObjectProperty("EntInfAdicional", gxTpr_Entinfadicional, false);
         AddObjectProperty("EntIvaAlDia", gxTpr_Entivaaldia, false);
         AddObjectProperty("EntMntBruto", gxTpr_Entmntbruto, false);
         AddObjectProperty("EntNSU", gxTpr_Entnsu, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntNumReferencia", gxTpr_Entnumreferencia, false);
         AddObjectProperty("EntOrigem", gxTpr_Entorigem, false);
         AddObjectProperty("EntPagoCuentaTerceros", gxTpr_Entpagocuentaterceros, false);
         AddObjectProperty("EntPerDesde", DateTimeUtil.TToC2( gxTpr_Entperdesde), false);
         AddObjectProperty("EntPerHasta", DateTimeUtil.TToC2( gxTpr_Entperhasta), false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSecretoProfesional", gxTpr_Entsecretoprofesional, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         AddObjectProperty("EntTipTraslado", gxTpr_Enttiptraslado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// All non-date properties follow one pattern: assign the backing field, then call SetDirty
      /// with the lower-case suffix. For example, EntAdenda passes "Entadenda".
      /// </summary>
      [SoapElement(ElementName="EntAdenda" )]
      [XmlElement(ElementName="EntAdenda"  )]
      public string gxTpr_Entadenda
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entadenda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entadenda = value;
            SetDirty("Entadenda");
         }
      }

      /// <summary>
      /// EntCAEEspecial is a string, while the next property, EntCAETipoEspecial, is a separate
      /// short field. Setting one leaves the other unchanged.
      /// </summary>
      [SoapElement(ElementName="EntCAEEspecial" )]
      [XmlElement(ElementName="EntCAEEspecial"  )]
      public string gxTpr_Entcaeespecial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaeespecial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaeespecial = value;
            SetDirty("Entcaeespecial");
         }
      }

      /// <summary>
      /// As a short this holds -32768 to 32767, and it starts at zero because neither constructor
      /// nor initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="EntCAETipoEspecial" )]
      [XmlElement(ElementName="EntCAETipoEspecial"  )]
      public short gxTpr_Entcaetipoespecial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaetipoespecial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaetipoespecial = value;
            SetDirty("Entcaetipoespecial");
         }
      }

      /// <summary>
      /// Held as a long, unlike the short CAE type above, so values beyond the int range fit here.
      /// </summary>
      [SoapElement(ElementName="EntCausalCAEEsp" )]
      [XmlElement(ElementName="EntCausalCAEEsp"  )]
      public long gxTpr_Entcausalcaeesp
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcausalcaeesp ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcausalcaeesp = value;
            SetDirty("Entcausalcaeesp");
         }
      }

      [SoapElement(ElementName="EntCobranzaPropia" )]
      [XmlElement(ElementName="EntCobranzaPropia"  )]
      public short gxTpr_Entcobranzapropia
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcobranzapropia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcobranzapropia = value;
            SetDirty("Entcobranzapropia");
         }
      }

      /// <summary>
      /// A short code: any value outside -32768 to 32767 must be narrowed by the caller before it
      /// can be assigned.
      /// </summary>
      [SoapElement(ElementName="EntCodDGISucursal" )]
      [XmlElement(ElementName="EntCodDGISucursal"  )]
      public short gxTpr_Entcoddgisucursal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcoddgisucursal = value;
            SetDirty("Entcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EntCodigoSeguridad" )]
      [XmlElement(ElementName="EntCodigoSeguridad"  )]
      public string gxTpr_Entcodigoseguridad
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcodigoseguridad ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcodigoseguridad = value;
            SetDirty("Entcodigoseguridad");
         }
      }

      [SoapElement(ElementName="EntDtaHraArqEE" )]
      [XmlElement(ElementName="EntDtaHraArqEE" , IsNullable=true )]
      public string gxTpr_Entdtahraarqee_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so that the date is serialized only once, through the _Nullable
      /// string above. Code that sets the date should use this property, because only this setter
      /// calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entdtahraarqee
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee = value;
            SetDirty("Entdtahraarqee");
         }
      }

      /// <summary>
      /// Same pairing as EntDtaHraArqEE: a null comes out for MinValue, other values go through
      /// GxDatetimeString, and incoming text goes through CToT2 without a SetDirty call.
      /// </summary>
      [SoapElement(ElementName="EntDtaHraImportacao" )]
      [XmlElement(ElementName="EntDtaHraImportacao" , IsNullable=true )]
      public string gxTpr_Entdtahraimportacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access to the same field as the _Nullable string. Assigning DateTime.MinValue here
      /// makes the XML element come out as nil on the next serialization.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entdtahraimportacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao = value;
            SetDirty("Entdtahraimportacao");
         }
      }

      /// <summary>
      /// A short status code, zero until assigned; neither constructor nor initialize sets it.
      /// </summary>
      [SoapElement(ElementName="EntEstado" )]
      [XmlElement(ElementName="EntEstado"  )]
      public short gxTpr_Entestado
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestado = value;
            SetDirty("Entestado");
         }
      }

      /// <summary>
      /// Starts false because no code here assigns it. It is not nullable, so the element is always
      /// written, as XmlSerializer's "true" or "false".
      /// </summary>
      [SoapElement(ElementName="EntEstRespondido" )]
      [XmlElement(ElementName="EntEstRespondido"  )]
      public bool gxTpr_Entestrespondido
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespondido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespondido = value;
            SetDirty("Entestrespondido");
         }
      }

      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlElement(ElementName="EntEstRespuesta"  )]
      public short gxTpr_Entestrespuesta
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      /// <summary>
      /// This string element sits next to the short EntEstado and EntEstRespuesta codes, but it is
      /// stored and serialized as free text with no mapping to them.
      /// </summary>
      [SoapElement(ElementName="EntEstSobre" )]
      [XmlElement(ElementName="EntEstSobre"  )]
      public string gxTpr_Entestsobre
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestsobre ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestsobre = value;
            SetDirty("Entestsobre");
         }
      }

      [SoapElement(ElementName="EntExpClaVenta" )]
      [XmlElement(ElementName="EntExpClaVenta"  )]
      public string gxTpr_Entexpclaventa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpclaventa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpclaventa = value;
            SetDirty("Entexpclaventa");
         }
      }

      /// <summary>
      /// The two EntExp short codes here and below are independent fields with no check tying
      /// either one to the string EntExpClaVenta.
      /// </summary>
      [SoapElement(ElementName="EntExpModVenta" )]
      [XmlElement(ElementName="EntExpModVenta"  )]
      public short gxTpr_Entexpmodventa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpmodventa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpmodventa = value;
            SetDirty("Entexpmodventa");
         }
      }

      [SoapElement(ElementName="EntExpViaTransporte" )]
      [XmlElement(ElementName="EntExpViaTransporte"  )]
      public short gxTpr_Entexpviatransporte
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpviatransporte ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpviatransporte = value;
            SetDirty("Entexpviatransporte");
         }
      }

      /// <summary>
      /// Worked case: a fresh instance holds MinValue here, so the getter returns null and the XML
      /// shows EntFchEmis as nil. After gxTpr_Entfchemis is set to a real date, the getter returns
      /// the GxDatetimeString text for that value instead.
      /// </summary>
      [SoapElement(ElementName="EntFchEmis" )]
      [XmlElement(ElementName="EntFchEmis" , IsNullable=true )]
      public string gxTpr_Entfchemis_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Setting this to MinValue is how a caller clears the date; the XML side then reports it as
      /// nil rather than as a minimum-date string.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchemis
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis = value;
            SetDirty("Entfchemis");
         }
      }

      /// <summary>
      /// The pattern is the same as the other dates. A value set through XML input arrives via
      /// CToT2 and is not reported to SetDirty.
      /// </summary>
      [SoapElement(ElementName="EntFchHorFirma" )]
      [XmlElement(ElementName="EntFchHorFirma" , IsNullable=true )]
      public string gxTpr_Entfchhorfirma_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This typed setter is the one that calls SetDirty, with the name "Entfchhorfirma".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchhorfirma
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma = value;
            SetDirty("Entfchhorfirma");
         }
      }

      /// <summary>
      /// The getter compares with MinValue exactly, so only that exact value becomes null; any
      /// later instant, even one tick after, is formatted as a date.
      /// </summary>
      [SoapElement(ElementName="EntFchHorRespuesta" )]
      [XmlElement(ElementName="EntFchHorRespuesta" , IsNullable=true )]
      public string gxTpr_Entfchhorrespuesta_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchhorrespuesta
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta = value;
            SetDirty("Entfchhorrespuesta");
         }
      }

      /// <summary>
      /// The XML conversion works as for the other dates. Nothing in this class relates this date
      /// to EntFchEmis or checks their order.
      /// </summary>
      [SoapElement(ElementName="EntFchVencimiento" )]
      [XmlElement(ElementName="EntFchVencimiento" , IsNullable=true )]
      public string gxTpr_Entfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This is the typed access used by ToJSON through TToC2; the XML path ignores it and uses
      /// the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchvencimiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento = value;
            SetDirty("Entfchvencimiento");
         }
      }

      /// <summary>
      /// Same MinValue-to-null rule on output and CToT2 on input as the other eight dates.
      /// </summary>
      [SoapElement(ElementName="EntFechaValor" )]
      [XmlElement(ElementName="EntFechaValor" , IsNullable=true )]
      public string gxTpr_Entfechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfechavalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor = value;
            SetDirty("Entfechavalor");
         }
      }

      /// <summary>
      /// A short code that starts at zero, stored as given with no range check beyond what the
      /// short type allows.
      /// </summary>
      [SoapElement(ElementName="EntFmaPago" )]
      [XmlElement(ElementName="EntFmaPago"  )]
      public short gxTpr_Entfmapago
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfmapago ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfmapago = value;
            SetDirty("Entfmapago");
         }
      }

      [SoapElement(ElementName="EntFrmValida" )]
      [XmlElement(ElementName="EntFrmValida"  )]
      public string gxTpr_Entfrmvalida
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfrmvalida ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfrmvalida = value;
            SetDirty("Entfrmvalida");
         }
      }

      /// <summary>
      /// The element and JSON name is EntHASH in capitals, while the field suffix passed to
      /// SetDirty is "Enthash". Both spellings must be kept as they are.
      /// </summary>
      [SoapElement(ElementName="EntHASH" )]
      [XmlElement(ElementName="EntHASH"  )]
      public string gxTpr_Enthash
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enthash ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enthash = value;
            SetDirty("Enthash");
         }
      }

      [SoapElement(ElementName="EntIdCompra" )]
      [XmlElement(ElementName="EntIdCompra"  )]
      public string gxTpr_Entidcompra
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidcompra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidcompra = value;
            SetDirty("Entidcompra");
         }
      }

      /// <summary>
      /// A long identifier that starts at zero. The long type lets it exceed int.MaxValue
      /// (2147483647).
      /// </summary>
      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidemisor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      /// <summary>
      /// Also a long, independent of EntIdEmisor above; the two share no storage or check.
      /// </summary>
      [SoapElement(ElementName="EntIdRespuesta" )]
      [XmlElement(ElementName="EntIdRespuesta"  )]
      public long gxTpr_Entidrespuesta
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidrespuesta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidrespuesta = value;
            SetDirty("Entidrespuesta");
         }
      }

      [SoapElement(ElementName="EntIndCompraME" )]
      [XmlElement(ElementName="EntIndCompraME"  )]
      public short gxTpr_Entindcomprame
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entindcomprame ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entindcomprame = value;
            SetDirty("Entindcomprame");
         }
      }

      /// <summary>
      /// This string is separate from the EntAdenda string; each has its own field and SetDirty
      /// name.
      /// </summary>
      [SoapElement(ElementName="EntInfAdicional" )]
      [XmlElement(ElementName="EntInfAdicional"  )]
      public string gxTpr_Entinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entinfadicional = value;
            SetDirty("Entinfadicional");
         }
      }

      [SoapElement(ElementName="EntIvaAlDia" )]
      [XmlElement(ElementName="EntIvaAlDia"  )]
      public string gxTpr_Entivaaldia
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entivaaldia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entivaaldia = value;
            SetDirty("Entivaaldia");
         }
      }

      /// <summary>
      /// Held as a short, so at most 32767 can be stored; a larger figure cannot be assigned
      /// without being narrowed by the caller first.
      /// </summary>
      [SoapElement(ElementName="EntMntBruto" )]
      [XmlElement(ElementName="EntMntBruto"  )]
      public short gxTpr_Entmntbruto
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entmntbruto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entmntbruto = value;
            SetDirty("Entmntbruto");
         }
      }

      /// <summary>
      /// A long, so it is wide enough for identifiers beyond the int range.
      /// </summary>
      [SoapElement(ElementName="EntNSU" )]
      [XmlElement(ElementName="EntNSU"  )]
      public long gxTpr_Entnsu
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnsu ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnsu = value;
            SetDirty("Entnsu");
         }
      }

      /// <summary>
      /// An int, covering -2147483648 to 2147483647, which sits between the short and long fields
      /// of this class.
      /// </summary>
      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      /// <summary>
      /// A free-text string that is not linked to the numeric EntNumero above.
      /// </summary>
      [SoapElement(ElementName="EntNumReferencia" )]
      [XmlElement(ElementName="EntNumReferencia"  )]
      public string gxTpr_Entnumreferencia
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumreferencia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumreferencia = value;
            SetDirty("Entnumreferencia");
         }
      }

      [SoapElement(ElementName="EntOrigem" )]
      [XmlElement(ElementName="EntOrigem"  )]
      public short gxTpr_Entorigem
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entorigem ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entorigem = value;
            SetDirty("Entorigem");
         }
      }

      [SoapElement(ElementName="EntPagoCuentaTerceros" )]
      [XmlElement(ElementName="EntPagoCuentaTerceros"  )]
      public short gxTpr_Entpagocuentaterceros
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entpagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entpagocuentaterceros = value;
            SetDirty("Entpagocuentaterceros");
         }
      }

      /// <summary>
      /// The period start follows the usual date pairing: null for MinValue when written to XML,
      /// CToT2 for text read from XML.
      /// </summary>
      [SoapElement(ElementName="EntPerDesde" )]
      [XmlElement(ElementName="EntPerDesde" , IsNullable=true )]
      public string gxTpr_Entperdesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Nothing here checks that EntPerDesde is on or before EntPerHasta; any pair of dates is
      /// stored as given.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entperdesde
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde = value;
            SetDirty("Entperdesde");
         }
      }

      /// <summary>
      /// The period end has the same XML conversion as the period start, so a period with only one
      /// end set shows the other as nil.
      /// </summary>
      [SoapElement(ElementName="EntPerHasta" )]
      [XmlElement(ElementName="EntPerHasta" , IsNullable=true )]
      public string gxTpr_Entperhasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entperhasta
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta = value;
            SetDirty("Entperhasta");
         }
      }

      /// <summary>
      /// The setter stores any string unchecked and unformatted; no check digit or length is
      /// verified here.
      /// </summary>
      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entrutemi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSecretoProfesional" )]
      [XmlElement(ElementName="EntSecretoProfesional"  )]
      public string gxTpr_Entsecretoprofesional
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entsecretoprofesional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entsecretoprofesional = value;
            SetDirty("Entsecretoprofesional");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entserie = value;
            SetDirty("Entserie");
         }
      }

      /// <summary>
      /// EntTipo and the EntTipTraslado below are separate short fields that start at zero, and
      /// both are serialized whether or not they were ever set.
      /// </summary>
      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      [SoapElement(ElementName="EntTipTraslado" )]
      [XmlElement(ElementName="EntTipTraslado"  )]
      public short gxTpr_Enttiptraslado
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttiptraslado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttiptraslado = value;
            SetDirty("Enttiptraslado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the fourteen strings and resets the nine dates to MinValue. Shorts, ints, longs
      /// and the bool are left untouched, so calling this on a used instance keeps those values.
      /// Fields are assigned directly, so no SetDirty calls occur.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entadenda = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaeespecial = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcodigoseguridad = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestsobre = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpclaventa = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfrmvalida = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enthash = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidcompra = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entinfadicional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entivaaldia = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumreferencia = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entrutemi = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entsecretoprofesional = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because the table is static, one table is shared by all instances, and the first JsonMap
      /// call from any instance creates it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entadenda ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaeespecial ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcaetipoespecial ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcausalcaeesp ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcobranzapropia ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcoddgisucursal ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entcodigoseguridad ;
      /// <summary>
      /// DateTime fields use MinValue as their "unset" marker. The _Nullable getters rely on this
      /// when they return null, so storing a real date equal to MinValue would be reported as
      /// absent.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraarqee ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entdtahraimportacao ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestado ;
      /// <summary>
      /// A plain bool, so XML and JSON have no way to show "unknown"; an unset flag reads as false.
      /// </summary>
      protected bool gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespondido ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestrespuesta ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entestsobre ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpclaventa ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpmodventa ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entexpviatransporte ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchemis ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorfirma ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchhorrespuesta ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfchvencimiento ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfechavalor ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfmapago ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entfrmvalida ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enthash ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidcompra ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidemisor ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entidrespuesta ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entindcomprame ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entinfadicional ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entivaaldia ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entmntbruto ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnsu ;
      protected int gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumero ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entnumreferencia ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entorigem ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entpagocuentaterceros ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperdesde ;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entperhasta ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entrutemi ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entsecretoprofesional ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Entserie ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttipo ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Encabezado_Enttiptraslado ;
      #endregion
   }
}
