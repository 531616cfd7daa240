/*
 * Holds one result row of text fields, three long counters, a short, a Guid and a timestamp,
 * mapped to XML and JSON. Most properties simply store a field and pass a name to SetDirty. The
 * timestamp field has two properties: a DateTime one used by code and by ToJSON, and a string one
 * used only by XML. The string getter turns DateTime.MinValue into null and formats any other
 * value. Both constructors set the strings empty. initialize also assigns Guid.Empty and
 * DateTime.MinValue, the same values the language defaults already give those fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem")]
   [XmlType(TypeName="SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem : GxUserType
   {
      /// <summary>
      /// Presets only the five strings. The Guid and timestamp fields get their language defaults,
      /// which match what initialize assigns explicitly.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Datosintegros = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Nomsucursalrut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialrut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialsocio = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Rut = "";
      }

      /// <summary>
      /// Sets context before running initialize, as the other records in this set do.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled here, so every lookup yields null.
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

      /// <summary>
      /// Writes all eleven keys in this order, with ESTADO and RUT upper case. includeState is not
      /// read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Datosintegros", gxTpr_Datosintegros, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("Idinhouse", gxTpr_Idinhouse, false);
         AddObjectProperty("Nomsucursalrut", gxTpr_Nomsucursalrut, false);
         AddObjectProperty("Qntdemitidos", gxTpr_Qntdemitidos, false);
         AddObjectProperty("Qntdrecibidos", gxTpr_Qntdrecibidos, false);
         AddObjectProperty("Qntdreportes", gxTpr_Qntdreportes, false);
         AddObjectProperty("Razaosocialrut", gxTpr_Razaosocialrut, false);
         AddObjectProperty("Razaosocialsocio", gxTpr_Razaosocialsocio, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         // The timestamp is converted to text with DateTimeUtil.TToC2, so the JSON value is a
         // string. An unset field is still passed through as DateTime.MinValue, because the null
         // mapping of the XML property does not apply on this path.
         AddObjectProperty("Ultimasincronizacion", DateTimeUtil.TToC2( gxTpr_Ultimasincronizacion), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A plain string that is empty until set; nothing here parses or checks its content.
      /// </summary>
      [SoapElement(ElementName="Datosintegros" )]
      [XmlElement(ElementName="Datosintegros"  )]
      public string gxTpr_Datosintegros
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Datosintegros ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Datosintegros = value;
            SetDirty("Datosintegros");
         }
      }

      /// <summary>
      /// The short is stored as given, with no check on its values.
      /// </summary>
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public short gxTpr_Estado
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Estado ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// Nothing in this class generates a value for this Guid; callers must supply it.
      /// </summary>
      [SoapElement(ElementName="Idinhouse" )]
      [XmlElement(ElementName="Idinhouse"  )]
      public Guid gxTpr_Idinhouse
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Idinhouse ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Idinhouse = value;
            SetDirty("Idinhouse");
         }
      }

      [SoapElement(ElementName="Nomsucursalrut" )]
      [XmlElement(ElementName="Nomsucursalrut"  )]
      public string gxTpr_Nomsucursalrut
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Nomsucursalrut ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Nomsucursalrut = value;
            SetDirty("Nomsucursalrut");
         }
      }

      /// <summary>
      /// The three counters are separate longs, and nothing computes one from another or checks a
      /// total.
      /// </summary>
      [SoapElement(ElementName="Qntdemitidos" )]
      [XmlElement(ElementName="Qntdemitidos"  )]
      public long gxTpr_Qntdemitidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdemitidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdemitidos = value;
            SetDirty("Qntdemitidos");
         }
      }

      [SoapElement(ElementName="Qntdrecibidos" )]
      [XmlElement(ElementName="Qntdrecibidos"  )]
      public long gxTpr_Qntdrecibidos
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdrecibidos ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdrecibidos = value;
            SetDirty("Qntdrecibidos");
         }
      }

      [SoapElement(ElementName="Qntdreportes" )]
      [XmlElement(ElementName="Qntdreportes"  )]
      public long gxTpr_Qntdreportes
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdreportes ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdreportes = value;
            SetDirty("Qntdreportes");
         }
      }

      [SoapElement(ElementName="Razaosocialrut" )]
      [XmlElement(ElementName="Razaosocialrut"  )]
      public string gxTpr_Razaosocialrut
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialrut ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialrut = value;
            SetDirty("Razaosocialrut");
         }
      }

      /// <summary>
      /// The class does not relate this field to Razaosocialrut; each is set on its own.
      /// </summary>
      [SoapElement(ElementName="Razaosocialsocio" )]
      [XmlElement(ElementName="Razaosocialsocio"  )]
      public string gxTpr_Razaosocialsocio
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialsocio ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialsocio = value;
            SetDirty("Razaosocialsocio");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Rut ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Rut = value;
            SetDirty("Rut");
         }
      }

      /// <summary>
      /// XML-only view of the timestamp. IsNullable=true makes XmlSerializer write a nil element
      /// when the getter returns null. Reading an element back sets the shared field through the
      /// setter below.
      /// </summary>
      [SoapElement(ElementName="Ultimasincronizacion" )]
      [XmlElement(ElementName="Ultimasincronizacion" , IsNullable=true )]
      public string gxTpr_Ultimasincronizacion_Nullable
      {
         get {
            // A field equal to DateTime.MinValue yields null instead of a formatted date; any
            // other value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion).value ;
         }
         set {
            // Parses the XML text with DateTimeUtil.CToT2 and writes the shared field directly.
            // This setter does not call SetDirty, whereas the DateTime setter does.
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep the DateTime from being serialized a second time. XML goes
      /// through the string property above, while this property feeds ToJSON and callers.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Ultimasincronizacion
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion ;
         }
         set {
            // Assigning DateTime.MinValue here makes the XML property read null on its next read.
            gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion = value;
            SetDirty("Ultimasincronizacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings, the Guid and the timestamp, but leaves Estado and the three counters
      /// at their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Datosintegros = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Idinhouse = Guid.Empty;
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Nomsucursalrut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialrut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialsocio = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Rut = "";
         gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Datosintegros ;
      protected short gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Estado ;
      protected Guid gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Idinhouse ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Nomsucursalrut ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdemitidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdrecibidos ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Qntdreportes ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialrut ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Razaosocialsocio ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Rut ;
      /// <summary>
      /// Backs both timestamp properties; the string property's getter maps DateTime.MinValue in
      /// this field to null.
      /// </summary>
      protected DateTime gxTv_SdtSDT_Filtro_PELNORA152_InHouse_Detalhado_Retorno_SDT_Filtro_PELNORA152_InHouse_Detalhado_RetornoItem_Ultimasincronizacion ;
      #endregion
   }
}
