/*
 * Holds one header record of flat values (numbers, strings, decimals and date-times) and exposes
 * it to the XML/SOAP serializers and to the JSON writer inherited from GxUserType. Every public
 * gxTpr_ property reads or writes one protected backing field, and its setter also calls SetDirty
 * with the field's suffix name. Each date-time value has two properties: a DateTime one the code
 * uses, and a string "_Nullable" twin the XML serializer uses, which turns DateTime.MinValue into
 * a nil element. ToJSON walks all properties in a fixed order and emits them by element name. Both
 * constructors leave strings as "", so string getters do not return null until a caller assigns
 * null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType names, with an empty namespace, fix the element and type names
   /// XmlSerializer reads and writes. Renaming them changes the wire format for every peer that
   /// exchanges this record.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Encabezado")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires a public parameterless constructor. This one gives every string
      /// field "" and does not touch context. DateTime fields keep default(DateTime), which equals
      /// DateTime.MinValue, so their _Nullable getters return null. Numeric and decimal fields
      /// start at 0.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeacimaui = "";
         // Strings are assigned directly to the fields rather than through the setters, so
         // building an instance never calls SetDirty.
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadenda = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadendaimagen = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeanulacao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecaefxaapelido = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempcontriexonerado = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempnormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpclaventa = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfehash = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompra = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompraapodo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimp = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpresora = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeinfadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeivaaldia = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfesecretoprofesional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeserie = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpoanulacao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeusrnome = "";
      }

      /// <summary>
      /// Stores the supplied context first and then runs initialize. The result matches the
      /// parameterless constructor, except that the date fields are also set to DateTime.MinValue
      /// explicitly.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado( IGxContext context )
      {
         this.context = context;
         // initialize writes only fields, so its place after the context assignment has no effect
         // on the values it sets.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a Hashtable shared by all instances. The table is created on the
      /// first call. Hashtable returns null for a key it does not hold, and the cast keeps that
      /// null, so the result is null unless an entry was stored under value. A null value argument
      /// makes Hashtable throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         // The null test creates the table lazily, so the static field needs no initializer. Later
         // calls reuse the same table.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The no-argument overload always passes true, so both overloads produce the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits one property for every backing field, using the same names as the XmlElement
      /// attributes, so JSON and XML keys stay identical. The order of these calls is the order in
      /// which properties are added. The body does not read includeState, and every call passes
      /// false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Numeric, decimal and string values are passed as they are. A string property that was
         // set to null is passed on as null.
         AddObjectProperty("CAESeqInHouse", gxTpr_Caeseqinhouse, false);
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAdendaImagen", gxTpr_Cfeadendaimagen, false);
         AddObjectProperty("CFEAnulacao", gxTpr_Cfeanulacao, false);
         AddObjectProperty("CFECAEFxaApelido", gxTpr_Cfecaefxaapelido, false);
         AddObjectProperty("CFECambio", gxTpr_Cfecambio, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         // Date-times go through DateTimeUtil.TToC2 from the DateTime property, not through the
         // _Nullable twin. The JSON form of DateTime.MinValue is therefore whatever TToC2 returns,
         // not the nil the XML getters produce.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEDatInclusao", DateTimeUtil.TToC2( gxTpr_Cfedatinclusao), false);
         AddObjectProperty("CFEDatProcesamiento", DateTimeUtil.TToC2( gxTpr_Cfedatprocesamiento), false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEEfectivo", gxTpr_Cfeefectivo, false);
         AddObjectProperty("CFEEmpContriExonerado", gxTpr_Cfeempcontriexonerado, false);
         AddObjectProperty("CFEEmpNormaExoneracion", gxTpr_Cfeempnormaexoneracion, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         // CFEFchHorCambiado and CFEFechaValor follow the same TToC2 path as the other date-time
         // keys, even though their XML twins are separate properties.
         AddObjectProperty("CFEFchHorCambiado", DateTimeUtil.TToC2( gxTpr_Cfefchhorcambiado), false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.TToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEIdCompraApodo", gxTpr_Cfeidcompraapodo, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("CFEIvaAlDia", gxTpr_Cfeivaaldia, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("CFENSU", gxTpr_Cfensu, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         // The two period bounds, CFEPerDesde and CFEPerHasta, are converted one by one. Nothing
         // here checks that the first is before the second.
         AddObjectProperty("CFEPerDesde", DateTimeUtil.TToC2( gxTpr_Cfeperdesde), false);
         AddObjectProperty("CFEPerHasta", DateTimeUtil.TToC2( gxTpr_Cfeperhasta), false);
         AddObjectProperty("CFEPesoTotal", gxTpr_Cfepesototal, false);
         AddObjectProperty("CFEProcessamento", gxTpr_Cfeprocessamento, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETipTranslado", gxTpr_Cfetiptranslado, false);
         AddObjectProperty("CFETpoAnulacao", gxTpr_Cfetpoanulacao, false);
         AddObjectProperty("CFETpoNumeracion", gxTpr_Cfetponumeracion, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         AddObjectProperty("CFEUsrNome", gxTpr_Cfeusrnome, false);
         // FxaCodigoInHouse is the last key. A new field needs a line here as well as a property,
         // a backing field and, for strings or dates, an entry in initialize.
         AddObjectProperty("FxaCodigoInHouse", gxTpr_Fxacodigoinhouse, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every serializable property repeats one pattern. SoapElement and XmlElement give the same
      /// element name, the getter returns the field, and the setter stores the value and calls
      /// SetDirty. The dirty name is the field suffix ("Caeseqinhouse"), not the element name
      /// ("CAESeqInHouse"), so the two spellings must be kept apart when editing.
      /// </summary>
      [SoapElement(ElementName="CAESeqInHouse" )]
      [XmlElement(ElementName="CAESeqInHouse"  )]
      public long gxTpr_Caeseqinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Caeseqinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Caeseqinhouse = value;
            SetDirty("Caeseqinhouse");
         }
      }

      /// <summary>
      /// String setters accept any value, null included, with no length or format check. Only the
      /// constructors and initialize guarantee the "" starting value.
      /// </summary>
      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeacimaui ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

      /// <summary>
      /// CFEAdenda and CFEAdendaImagen are independent string fields. Setting one never changes the
      /// other.
      /// </summary>
      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEAdendaImagen" )]
      [XmlElement(ElementName="CFEAdendaImagen"  )]
      public string gxTpr_Cfeadendaimagen
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadendaimagen ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadendaimagen = value;
            SetDirty("Cfeadendaimagen");
         }
      }

      /// <summary>
      /// The value is stored exactly as given. An assignment of the same string still calls
      /// SetDirty, because the setter does not compare old and new values.
      /// </summary>
      [SoapElement(ElementName="CFEAnulacao" )]
      [XmlElement(ElementName="CFEAnulacao"  )]
      public string gxTpr_Cfeanulacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeanulacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeanulacao = value;
            SetDirty("Cfeanulacao");
         }
      }

      /// <summary>
      /// CFECAEFxaApelido is stored as plain text, with nothing linking it to the numeric
      /// FxaCodigoInHouse field.
      /// </summary>
      [SoapElement(ElementName="CFECAEFxaApelido" )]
      [XmlElement(ElementName="CFECAEFxaApelido"  )]
      public string gxTpr_Cfecaefxaapelido
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecaefxaapelido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecaefxaapelido = value;
            SetDirty("Cfecaefxaapelido");
         }
      }

      /// <summary>
      /// A decimal field that neither constructor nor initialize touches, so it stays 0m until
      /// assigned and keeps its value when initialize runs again.
      /// </summary>
      [SoapElement(ElementName="CFECambio" )]
      [XmlElement(ElementName="CFECambio"  )]
      public decimal gxTpr_Cfecambio
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecambio ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecambio = value;
            SetDirty("Cfecambio");
         }
      }

      /// <summary>
      /// Stored as short, so values are limited to -32768 to 32767. Assigning a wider integer needs
      /// an explicit cast by the caller, and an unchecked cast wraps; for example, 40000 becomes
      /// -25536.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// XML serialization uses this string twin. The getter returns null when the field holds
      /// DateTime.MinValue, and IsNullable=true then writes a nil element. Otherwise it returns
      /// GxDatetimeString's text. The setter parses with DateTimeUtil.CToT2 and, unlike the
      /// DateTime setter, does not call SetDirty, so values loaded by the serializer are not marked
      /// dirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// SoapIgnore and XmlIgnore keep this DateTime out of serialization, so the element is
      /// written once, through the string twin. Code should read and write through this property,
      /// because only its setter records the change with SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Same pairing for CFEDatEmiss. DateTime.MinValue here means "no value" and serializes as
      /// nil, so a real date equal to MinValue cannot be told apart from an empty one.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Setting DateTime.MinValue through this property marks the field dirty, but the XML twin
      /// will then report it as null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// CFEDatHorAssinatura follows the same null-for-MinValue rule. Whatever time part the field
      /// holds is passed to GxDatetimeString unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access to the value behind CFEDatHorAssinatura. The setter stores the value
      /// unchanged and calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      /// <summary>
      /// String twin for CFEDatInclusao. The round trip goes through CToT2 on input and
      /// GxDatetimeString on output, so the text read back can differ in form from the text
      /// written.
      /// </summary>
      [SoapElement(ElementName="CFEDatInclusao" )]
      [XmlElement(ElementName="CFEDatInclusao" , IsNullable=true )]
      public string gxTpr_Cfedatinclusao_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Assigning this DateTime does not check it against the other date fields.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatinclusao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao = value;
            SetDirty("Cfedatinclusao");
         }
      }

      /// <summary>
      /// String twin for CFEDatProcesamiento. The getter returns null when the field equals
      /// DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName="CFEDatProcesamiento" )]
      [XmlElement(ElementName="CFEDatProcesamiento" , IsNullable=true )]
      public string gxTpr_Cfedatprocesamiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for the processing date. Its dirty name is "Cfedatprocesamiento".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatprocesamiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento = value;
            SetDirty("Cfedatprocesamiento");
         }
      }

      /// <summary>
      /// String twin for CFEDtaVencimento. Like every setter of a _Nullable twin, it bypasses
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for the due date. Both constructors leave it at DateTime.MinValue.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      /// <summary>
      /// Decimal amount with no rounding or scale applied here. The value is kept exactly as the
      /// caller gives it.
      /// </summary>
      [SoapElement(ElementName="CFEEfectivo" )]
      [XmlElement(ElementName="CFEEfectivo"  )]
      public decimal gxTpr_Cfeefectivo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeefectivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeefectivo = value;
            SetDirty("Cfeefectivo");
         }
      }

      /// <summary>
      /// The exemption-related strings, CFEEmpContriExonerado and CFEEmpNormaExoneracion, are
      /// stored independently, with no rule tying one to the other.
      /// </summary>
      [SoapElement(ElementName="CFEEmpContriExonerado" )]
      [XmlElement(ElementName="CFEEmpContriExonerado"  )]
      public string gxTpr_Cfeempcontriexonerado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempcontriexonerado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempcontriexonerado = value;
            SetDirty("Cfeempcontriexonerado");
         }
      }

      [SoapElement(ElementName="CFEEmpNormaExoneracion" )]
      [XmlElement(ElementName="CFEEmpNormaExoneracion"  )]
      public string gxTpr_Cfeempnormaexoneracion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempnormaexoneracion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempnormaexoneracion = value;
            SetDirty("Cfeempnormaexoneracion");
         }
      }

      /// <summary>
      /// CFEExpClaVenta is kept as a string, while the CFEExpModVenta and CFEExpViaTransporte
      /// fields that follow are shorts.
      /// </summary>
      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      /// <summary>
      /// A short code. The setter checks no range, so any short value is stored and serialized as
      /// given.
      /// </summary>
      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      /// <summary>
      /// Same short-code pattern for CFEExpViaTransporte. The default 0 stands until a caller
      /// assigns a value.
      /// </summary>
      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// String twin for CFEFchHorCambiado. The getter returns null when the field holds MinValue,
      /// and the setter parses the text with CToT2 without marking the field dirty.
      /// </summary>
      [SoapElement(ElementName="CFEFchHorCambiado" )]
      [XmlElement(ElementName="CFEFchHorCambiado" , IsNullable=true )]
      public string gxTpr_Cfefchhorcambiado_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for CFEFchHorCambiado. Only this setter records the change.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchhorcambiado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado = value;
            SetDirty("Cfefchhorcambiado");
         }
      }

      /// <summary>
      /// String twin for CFEFechaValor, with the same null-for-MinValue rule as every other date
      /// element.
      /// </summary>
      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for CFEFechaValor, whose dirty name is "Cfefechavalor".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      /// <summary>
      /// Short code for CFEFmaPagamento, defaulting to 0 and never validated here.
      /// </summary>
      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      /// <summary>
      /// Held as an opaque string. This class never computes or checks it against the other fields,
      /// so any value assigned is serialized as is.
      /// </summary>
      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfehash ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      /// <summary>
      /// CFEIdCompra and CFEIdCompraApodo are separate strings, and setting one leaves the other
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      [SoapElement(ElementName="CFEIdCompraApodo" )]
      [XmlElement(ElementName="CFEIdCompraApodo"  )]
      public string gxTpr_Cfeidcompraapodo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompraapodo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompraapodo = value;
            SetDirty("Cfeidcompraapodo");
         }
      }

      /// <summary>
      /// CFEImp is a string, while the CFEImpCantidad and CFEImpFormato fields that follow are
      /// shorts. Each is serialized under its own element.
      /// </summary>
      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimp ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// A short count with no lower bound enforced, so 0 and negative values are stored as given.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      /// <summary>
      /// CFEImpresora is a free string, initialized to "" by both constructors.
      /// </summary>
      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// A short that defaults to 0. Nothing restricts it to particular values.
      /// </summary>
      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      /// <summary>
      /// Free-text string. XmlSerializer escapes its content when writing, so any characters can be
      /// stored.
      /// </summary>
      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      /// <summary>
      /// CFEIvaAlDia is kept as a string, not a flag or number, so comparisons on it are text
      /// comparisons.
      /// </summary>
      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      /// <summary>
      /// CFEMntBruto is declared short, unlike the decimal amount fields, so it holds only whole
      /// numbers from -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      /// <summary>
      /// A 64-bit value, so it needs a long on the C# side and on any receiving schema.
      /// </summary>
      [SoapElement(ElementName="CFENSU" )]
      [XmlElement(ElementName="CFENSU"  )]
      public long gxTpr_Cfensu
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfensu ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfensu = value;
            SetDirty("Cfensu");
         }
      }

      /// <summary>
      /// The only int-typed field in the record. Assigning a long requires an explicit cast by the
      /// caller.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// A long reference number, defaulting to 0 when unset. Zero is also a valid stored value, so
      /// it cannot signal "unset" by itself.
      /// </summary>
      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// Short code for CFEOrigem, defaulting to 0.
      /// </summary>
      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      /// <summary>
      /// Short value for CFEPagoCuentaTerceros. The setter stores any short and marks the field
      /// dirty.
      /// </summary>
      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      /// <summary>
      /// String twin for the period start. Like the others, it maps DateTime.MinValue to a nil
      /// element.
      /// </summary>
      [SoapElement(ElementName="CFEPerDesde" )]
      [XmlElement(ElementName="CFEPerDesde" , IsNullable=true )]
      public string gxTpr_Cfeperdesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for the period start. Nothing compares it with CFEPerHasta.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperdesde
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde = value;
            SetDirty("Cfeperdesde");
         }
      }

      /// <summary>
      /// String twin for the period end, following the same MinValue-to-null rule.
      /// </summary>
      [SoapElement(ElementName="CFEPerHasta" )]
      [XmlElement(ElementName="CFEPerHasta" , IsNullable=true )]
      public string gxTpr_Cfeperhasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for the period end, with dirty name "Cfeperhasta".
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperhasta
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta = value;
            SetDirty("Cfeperhasta");
         }
      }

      /// <summary>
      /// Decimal value stored without scaling. It defaults to 0m and is not reset by initialize.
      /// </summary>
      [SoapElement(ElementName="CFEPesoTotal" )]
      [XmlElement(ElementName="CFEPesoTotal"  )]
      public decimal gxTpr_Cfepesototal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepesototal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepesototal = value;
            SetDirty("Cfepesototal");
         }
      }

      /// <summary>
      /// Short code for CFEProcessamento, stored and emitted unchanged.
      /// </summary>
      [SoapElement(ElementName="CFEProcessamento" )]
      [XmlElement(ElementName="CFEProcessamento"  )]
      public short gxTpr_Cfeprocessamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeprocessamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeprocessamento = value;
            SetDirty("Cfeprocessamento");
         }
      }

      /// <summary>
      /// String field stored and serialized like any other, with no masking or special handling in
      /// this class.
      /// </summary>
      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      /// <summary>
      /// CFESerie is a string kept separate from the int CFENumero, so the two values are set and
      /// read independently.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFEStatus and CFEStatusAcuse are separate short fields, and changing one does not touch
      /// the other.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatus ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      /// <summary>
      /// Short code for CFETipo, 0 until assigned.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Short code for CFETipTranslado, stored as given.
      /// </summary>
      [SoapElement(ElementName="CFETipTranslado" )]
      [XmlElement(ElementName="CFETipTranslado"  )]
      public short gxTpr_Cfetiptranslado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetiptranslado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetiptranslado = value;
            SetDirty("Cfetiptranslado");
         }
      }

      /// <summary>
      /// CFETpoAnulacao is a string, while CFEAnulacao above is a separate string field. The two
      /// are not linked here.
      /// </summary>
      [SoapElement(ElementName="CFETpoAnulacao" )]
      [XmlElement(ElementName="CFETpoAnulacao"  )]
      public string gxTpr_Cfetpoanulacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpoanulacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpoanulacao = value;
            SetDirty("Cfetpoanulacao");
         }
      }

      /// <summary>
      /// CFETpoNumeracion and CFETpoOperacion are independent short codes that follow the usual
      /// store-and-mark-dirty setter.
      /// </summary>
      [SoapElement(ElementName="CFETpoNumeracion" )]
      [XmlElement(ElementName="CFETpoNumeracion"  )]
      public short gxTpr_Cfetponumeracion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetponumeracion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetponumeracion = value;
            SetDirty("Cfetponumeracion");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      /// <summary>
      /// Free string for CFEUsrNome, initialized to "".
      /// </summary>
      [SoapElement(ElementName="CFEUsrNome" )]
      [XmlElement(ElementName="CFEUsrNome"  )]
      public string gxTpr_Cfeusrnome
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeusrnome ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeusrnome = value;
            SetDirty("Cfeusrnome");
         }
      }

      /// <summary>
      /// Long code, emitted last in ToJSON and declared last among the fields.
      /// </summary>
      [SoapElement(ElementName="FxaCodigoInHouse" )]
      [XmlElement(ElementName="FxaCodigoInHouse"  )]
      public long gxTpr_Fxacodigoinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Fxacodigoinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Fxacodigoinhouse = value;
            SetDirty("Fxacodigoinhouse");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string field to "" and every DateTime field to DateTime.MinValue by writing
      /// the fields directly, so nothing is marked dirty. Numeric and decimal fields are left
      /// alone. For example, on an instance with CFENumero 15 and a set CFEDatEmiss, calling
      /// initialize keeps 15 but makes gxTpr_Cfedatemiss_Nullable return null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeacimaui = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadenda = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadendaimagen = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeanulacao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecaefxaapelido = "";
         // DateTime.MinValue is the sentinel the _Nullable getters test for, so every date starts
         // out serialized as nil.
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempcontriexonerado = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempnormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpclaventa = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfehash = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompra = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompraapodo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimp = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpresora = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeinfadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeivaaldia = "";
         // The period bounds get the same MinValue sentinel as the other dates. Both then
         // serialize as nil until a caller sets them.
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfesecretoprofesional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeserie = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpoanulacao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeusrnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static field, so a single lookup table is shared by every instance and created once, on
      /// the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change values without calling
      /// SetDirty. The gxTpr_ setters are the only path in this class that records changes.
      /// </summary>
      protected long gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Caeseqinhouse ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeacimaui ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadenda ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeadendaimagen ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeanulacao ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecaefxaapelido ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecambio ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfecobranzapropia ;
      /// <summary>
      /// Each DateTime field backs a pair of properties, a serialized string twin and an ignored
      /// DateTime accessor, so both read the same stored value.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedathorassinatura ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatinclusao ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedatprocesamiento ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfedtavencimento ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeefectivo ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempcontriexonerado ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeempnormaexoneracion ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpclaventa ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpmodventa ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeexpviatransporte ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefchhorcambiado ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefechavalor ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfefmapagamento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfehash ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompra ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeidcompraapodo ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimp ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpcantidad ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpformato ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeimpresora ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeindcomprame ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeinfadicional ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeivaaldia ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfemntbruto ;
      protected long gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfensu ;
      /// <summary>
      /// The field's type fixes the range the property and the serializers accept. Changing the
      /// type means changing the property type and any peer schema that reads the element.
      /// </summary>
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumero ;
      protected long gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfenumreferencia ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeorigem ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepagocuentaterceros ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperdesde ;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeperhasta ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfepesototal ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeprocessamento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeserie ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatus ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfestatusacuse ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetipo ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetiptranslado ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpoanulacao ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetponumeracion ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfetpooperacion ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Cfeusrnome ;
      protected long gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Encabezado_Fxacodigoinhouse ;
      #endregion
   }
}
