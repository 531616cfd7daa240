/*
 * Filters for the notifications query: two short codes, NotCategoria and NotEstado, plus a start
 * and an end date-time. Each date-time is kept as a DateTime and shown to XML/SOAP through a
 * nullable string property in which DateTime.MinValue means no date, while ToJSON converts it with
 * DateTimeUtil.TToC2. The string setters parse with CToT2 and do not call SetDirty, whereas the
 * DateTime setters do. No REST wrapper is defined for this type.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaNotificaciones.Filtros")]
   [XmlType(TypeName="SDTConsultaNotificaciones.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaNotificaciones_Filtros : GxUserType
   {
      public SdtSDTConsultaNotificaciones_Filtros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaNotificaciones_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and nothing in this class adds entries, so every
      /// lookup returns null.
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
      /// Writes all four filters on every call; an unset date is still passed through TToC2 at
      /// MinValue rather than being skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("NotCategoria", gxTpr_Notcategoria, false);
         AddObjectProperty("NotEstado", gxTpr_Notestado, false);
         AddObjectProperty("NotFechaHoraFinal", DateTimeUtil.TToC2( gxTpr_Notfechahorafinal), false);
         AddObjectProperty("Notfechahorainicio", DateTimeUtil.TToC2( gxTpr_Notfechahorainicio), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NotCategoria" )]
      [XmlElement(ElementName="NotCategoria"  )]
      public short gxTpr_Notcategoria
      {
         get {
            return gxTv_SdtSDTConsultaNotificaciones_Filtros_Notcategoria ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notcategoria = value;
            SetDirty("Notcategoria");
         }
      }

      [SoapElement(ElementName="NotEstado" )]
      [XmlElement(ElementName="NotEstado"  )]
      public short gxTpr_Notestado
      {
         get {
            return gxTv_SdtSDTConsultaNotificaciones_Filtros_Notestado ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notestado = value;
            SetDirty("Notestado");
         }
      }

      /// <summary>
      /// An unset end date, DateTime.MinValue, becomes null and therefore a nil XML element because
      /// of IsNullable=true; a set one is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="NotFechaHoraFinal" )]
      [XmlElement(ElementName="NotFechaHoraFinal" , IsNullable=true )]
      public string gxTpr_Notfechahorafinal_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal).value ;
         }
         // Parses with DateTimeUtil.CToT2 and does not call SetDirty.
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so that only the string form above is serialized.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Notfechahorafinal
      {
         get {
            return gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal = value;
            SetDirty("Notfechahorafinal");
         }
      }

      /// <summary>
      /// Follows the same rule as the end date: MinValue maps to null, and any other value is
      /// formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Notfechahorainicio" )]
      [XmlElement(ElementName="Notfechahorainicio" , IsNullable=true )]
      public string gxTpr_Notfechahorainicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio).value ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Notfechahorainicio
      {
         get {
            return gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio = value;
            SetDirty("Notfechahorainicio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Both dates start at MinValue, the value the nullable getters treat as absent; DateTime
      /// defaults to MinValue anyway, so the parameterless constructor reaches the same state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal = DateTime.MinValue;
         gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaNotificaciones_Filtros_Notcategoria ;
      protected short gxTv_SdtSDTConsultaNotificaciones_Filtros_Notestado ;
      protected DateTime gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorafinal ;
      protected DateTime gxTv_SdtSDTConsultaNotificaciones_Filtros_Notfechahorainicio ;
      #endregion
   }
}
