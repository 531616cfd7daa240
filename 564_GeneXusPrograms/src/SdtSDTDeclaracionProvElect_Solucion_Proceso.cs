/*
 * Holds one process entry (a short code, a start and an end date-time and a short record type) and
 * maps it to XML, SOAP and JSON. SdtSDTDeclaracionProvElect_Solucion uses this class as the item
 * type of its Procesos list, where each entry becomes a "Proceso" element. Each typed setter
 * stores the protected field and calls SetDirty. The XML serializer ignores the DateTime
 * properties and uses their string "_Nullable" twins, which map DateTime.MinValue to nil. ToJSON
 * writes the same four values under the XML element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvElect.Solucion.Proceso")]
   [XmlType(TypeName="SDTDeclaracionProvElect.Solucion.Proceso" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvElect_Solucion_Proceso : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. Both dates already start at DateTime.MinValue, because that is
      /// a DateTime field's default.
      /// </summary>
      public SdtSDTDeclaracionProvElect_Solucion_Proceso( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDeclaracionProvElect_Solucion_Proceso( IGxContext context )
      {
         this.context = context;
         // initialize sets both dates to DateTime.MinValue, the value the "_Nullable" getters turn
         // into null.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static map created on the first call and shared by every
      /// instance. A missing key returns null.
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
         // The JSON keys match the XML element names ("FechaDesde", "TipoRegistro"), not the
         // SetDirty names ("Fechadesde", "Tiporegistro"). Dates become text through
         // DateTimeUtil.TToC2.
         AddObjectProperty("Codigoproceso", gxTpr_Codigoproceso, false);
         AddObjectProperty("FechaDesde", DateTimeUtil.TToC2( gxTpr_Fechadesde), false);
         AddObjectProperty("FechaHasta", DateTimeUtil.TToC2( gxTpr_Fechahasta), false);
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigoproceso" )]
      [XmlElement(ElementName="Codigoproceso"  )]
      public short gxTpr_Codigoproceso
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Codigoproceso ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Codigoproceso = value;
            SetDirty("Codigoproceso");
         }
      }

      [SoapElement(ElementName="FechaDesde" )]
      [XmlElement(ElementName="FechaDesde" , IsNullable=true )]
      public string gxTpr_Fechadesde_Nullable
      {
         get {
            // An unset date (DateTime.MinValue) returns null, which the serializer writes as a nil
            // element. Any other value is formatted through GxDatetimeString.
            if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde).value ;
         }
         set {
            // Text from XML is parsed with DateTimeUtil.CToT2. This setter does not call SetDirty,
            // while the DateTime property does.
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde = value;
            SetDirty("Fechadesde");
         }
      }

      [SoapElement(ElementName="FechaHasta" )]
      [XmlElement(ElementName="FechaHasta" , IsNullable=true )]
      public string gxTpr_Fechahasta_Nullable
      {
         get {
            // Same MinValue-to-null rule as FechaDesde.
            if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta).value ;
         }
         set {
            // Parsed with DateTimeUtil.CToT2, without SetDirty.
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta = value;
            SetDirty("Fechahasta");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one map.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Codigoproceso ;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Fechahasta ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Solucion_Proceso_Tiporegistro ;
      #endregion
   }
}
