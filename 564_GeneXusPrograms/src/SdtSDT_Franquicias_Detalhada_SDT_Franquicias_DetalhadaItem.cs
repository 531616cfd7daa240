/*
 * Holds one detailed franchise row of twelve values and serializes it to XML, SOAP and JSON.
 * Besides texts, a short status and type, and long counts, it carries a Guid and a last-sync
 * DateTime. Each value lives in a protected field behind a gxTpr_ property whose setter assigns it
 * and then calls SetDirty. The DateTime is the exception: XML goes through a nullable string twin,
 * which maps DateTime.MinValue to null. ToJSON reads every getter and formats the timestamp as
 * text. Both constructors end with the same starting state: "" strings, Guid.Empty,
 * DateTime.MinValue and zero numbers.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML binds to this type only under the short item name and with no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDT_Franquicias_DetalhadaItem")]
   [XmlType(TypeName="SDT_Franquicias_DetalhadaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer's constructor sets the five strings to "". The Guid and DateTime are left at
      /// their defaults, which equal Guid.Empty and DateTime.MinValue, so the starting state
      /// matches what initialize gives.
      /// </summary>
      public SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Datosintegros = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rut = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutnomsucursal = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutrazaosocial = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Socrazaosocial = "";
      }

      /// <summary>
      /// Stores the context, then initialize sets the strings to "", the Guid to Guid.Empty and the
      /// timestamp to DateTime.MinValue.
      /// </summary>
      public SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table lazily and returns the entry for the key as a string, or null
      /// when the key has none.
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
      /// Delegates to the bool overload with true, so both calls produce the same members.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes twelve members in a fixed order. The timestamp is passed through
      /// DateTimeUtil.TToC2, so JSON gets its text form rather than a DateTime object. The other
      /// keys match the XmlElement names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Datosintegros", gxTpr_Datosintegros, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("Idinhouse", gxTpr_Idinhouse, false);
         AddObjectProperty("Qntdemitidos", gxTpr_Qntdemitidos, false);
         AddObjectProperty("Qntdrecebidos", gxTpr_Qntdrecebidos, false);
         AddObjectProperty("Qntdreportes", gxTpr_Qntdreportes, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("Rutnomsucursal", gxTpr_Rutnomsucursal, false);
         AddObjectProperty("Rutrazaosocial", gxTpr_Rutrazaosocial, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         AddObjectProperty("Ultimasincronizacion", DateTimeUtil.TToC2( gxTpr_Ultimasincronizacion), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosintegros" )]
      [XmlElement(ElementName="Datosintegros"  )]
      public string gxTpr_Datosintegros
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Datosintegros ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Datosintegros = value;
            SetDirty("Datosintegros");
         }
      }

      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public short gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Estado ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// A Guid that starts as Guid.Empty and is serialized as "Idinhouse".
      /// </summary>
      [SoapElement(ElementName="Idinhouse" )]
      [XmlElement(ElementName="Idinhouse"  )]
      public Guid gxTpr_Idinhouse
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Idinhouse ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Idinhouse = value;
            SetDirty("Idinhouse");
         }
      }

      [SoapElement(ElementName="Qntdemitidos" )]
      [XmlElement(ElementName="Qntdemitidos"  )]
      public long gxTpr_Qntdemitidos
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdemitidos ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdemitidos = value;
            SetDirty("Qntdemitidos");
         }
      }

      [SoapElement(ElementName="Qntdrecebidos" )]
      [XmlElement(ElementName="Qntdrecebidos"  )]
      public long gxTpr_Qntdrecebidos
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdrecebidos ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdrecebidos = value;
            SetDirty("Qntdrecebidos");
         }
      }

      [SoapElement(ElementName="Qntdreportes" )]
      [XmlElement(ElementName="Qntdreportes"  )]
      public long gxTpr_Qntdreportes
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdreportes ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdreportes = value;
            SetDirty("Qntdreportes");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rut ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="Rutnomsucursal" )]
      [XmlElement(ElementName="Rutnomsucursal"  )]
      public string gxTpr_Rutnomsucursal
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutnomsucursal ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutnomsucursal = value;
            SetDirty("Rutnomsucursal");
         }
      }

      [SoapElement(ElementName="Rutrazaosocial" )]
      [XmlElement(ElementName="Rutrazaosocial"  )]
      public string gxTpr_Rutrazaosocial
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutrazaosocial = value;
            SetDirty("Rutrazaosocial");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      /// <summary>
      /// Another short, so it holds only -32768 to 32767. Its serialized name is "TipoDorraVia",
      /// while the name reported to SetDirty is "Tipodorravia".
      /// </summary>
      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Tipodorravia ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      /// <summary>
      /// The XML and SOAP face of the timestamp. The DateTime property below is ignored by both
      /// serializers, so only this string is read and written in XML. IsNullable lets a null here
      /// appear as a nil element.
      /// </summary>
      [SoapElement(ElementName="Ultimasincronizacion" )]
      [XmlElement(ElementName="Ultimasincronizacion" , IsNullable=true )]
      public string gxTpr_Ultimasincronizacion_Nullable
      {
         get {
            // DateTime.MinValue marks "no timestamp". For example, a row whose sync time was never
            // set returns null and is written as nil instead of as a date.
            if ( gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion == DateTime.MinValue)
               return null;
            // Any other value is turned into its string form through GxDatetimeString.
            return new GxDatetimeString(gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion).value ;
         }
         set {
            // Incoming XML text is converted back with DateTimeUtil.CToT2 and stored directly in
            // the field.
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The DateTime form of the timestamp for code and JSON. It is hidden from XML and SOAP,
      /// which use the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Ultimasincronizacion
      {
         get {
            return gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion ;
         }
         set {
            gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion = value;
            SetDirty("Ultimasincronizacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets every reference and special-sentinel field: strings to "", the Guid to Guid.Empty and
      /// the timestamp to DateTime.MinValue, so a fresh row serializes a nil timestamp. The shorts
      /// and longs are not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Datosintegros = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Idinhouse = Guid.Empty;
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rut = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutnomsucursal = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutrazaosocial = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Socrazaosocial = "";
         gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances, created by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Datosintegros ;
      protected short gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Estado ;
      protected Guid gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Idinhouse ;
      protected long gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdemitidos ;
      protected long gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdrecebidos ;
      protected long gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Qntdreportes ;
      protected string gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rut ;
      protected string gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutnomsucursal ;
      protected string gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Rutrazaosocial ;
      protected string gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Socrazaosocial ;
      protected short gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Tipodorravia ;
      /// <summary>
      /// Holds DateTime.MinValue when no timestamp is set. That value is what the nullable string
      /// property turns into null.
      /// </summary>
      protected DateTime gxTv_SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem_Ultimasincronizacion ;
      #endregion
   }
}
