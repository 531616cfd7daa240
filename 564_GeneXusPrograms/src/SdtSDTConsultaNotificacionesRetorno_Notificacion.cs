/*
 * Describes one notification item in the notifications response: two short codes, NotCategoria and
 * NotEstado, a description, a date-time, a link and a long sequence number. The date-time is kept
 * as a DateTime and exposed in two text forms: a nullable XML string in which DateTime.MinValue
 * means no date, and DateTimeUtil.TToC2/CToT2 conversions used by ToJSON and by the REST wrapper.
 * The REST wrapper forwards every member to the wrapped instance and converts only the date-time.
 * Text fields start empty on both constructor paths, and every typed setter calls SetDirty with
 * its property name.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaNotificacionesRetorno.Notificacion")]
   [XmlType(TypeName="SDTConsultaNotificacionesRetorno.Notificacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaNotificacionesRetorno_Notificacion : GxUserType
   {
      /// <summary>
      /// Serializer path: initialize is skipped, but Notfechahora still starts at DateTime.MinValue
      /// because that is the default of DateTime, so the no-date check below holds on this path
      /// too.
      /// </summary>
      public SdtSDTConsultaNotificacionesRetorno_Notificacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notdescripcion = "";
         gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notlink = "";
      }

      public SdtSDTConsultaNotificacionesRetorno_Notificacion( IGxContext context )
      {
         // Context is stored first; initialize then sets the text fields to empty and the date to
         // MinValue.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and nothing in this class fills it, so every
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
      /// Writes every field, zero codes and empty strings included; the date-time goes through
      /// DateTimeUtil.TToC2 so JSON receives text, and an unset date is passed at MinValue rather
      /// than skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("NotCategoria", gxTpr_Notcategoria, false);
         AddObjectProperty("Notdescripcion", gxTpr_Notdescripcion, false);
         AddObjectProperty("NotEstado", gxTpr_Notestado, false);
         AddObjectProperty("Notfechahora", DateTimeUtil.TToC2( gxTpr_Notfechahora), false);
         AddObjectProperty("NotLink", gxTpr_Notlink, false);
         AddObjectProperty("Notsecuencial", gxTpr_Notsecuencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NotCategoria" )]
      [XmlElement(ElementName="NotCategoria"  )]
      public short gxTpr_Notcategoria
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notcategoria ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notcategoria = value;
            SetDirty("Notcategoria");
         }
      }

      [SoapElement(ElementName="Notdescripcion" )]
      [XmlElement(ElementName="Notdescripcion"  )]
      public string gxTpr_Notdescripcion
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notdescripcion ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notdescripcion = value;
            SetDirty("Notdescripcion");
         }
      }

      [SoapElement(ElementName="NotEstado" )]
      [XmlElement(ElementName="NotEstado"  )]
      public short gxTpr_Notestado
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notestado ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notestado = value;
            SetDirty("Notestado");
         }
      }

      /// <summary>
      /// XML form of the date-time. DateTime.MinValue, the unset value, is returned as null, which
      /// IsNullable=true lets appear as a nil element; any other value is formatted by
      /// GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Notfechahora" )]
      [XmlElement(ElementName="Notfechahora" , IsNullable=true )]
      public string gxTpr_Notfechahora_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora).value ;
         }
         // Parses the text with DateTimeUtil.CToT2. Unlike the DateTime property below, this
         // setter does not call SetDirty.
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the date is serialized once, through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Notfechahora
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora = value;
            SetDirty("Notfechahora");
         }
      }

      [SoapElement(ElementName="NotLink" )]
      [XmlElement(ElementName="NotLink"  )]
      public string gxTpr_Notlink
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notlink ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notlink = value;
            SetDirty("Notlink");
         }
      }

      [SoapElement(ElementName="Notsecuencial" )]
      [XmlElement(ElementName="Notsecuencial"  )]
      public long gxTpr_Notsecuencial
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notsecuencial ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notsecuencial = value;
            SetDirty("Notsecuencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notdescripcion = "";
         // MinValue is the marker that the nullable getter treats as no date.
         gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora = DateTime.MinValue;
         gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notlink = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notcategoria ;
      protected string gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notdescripcion ;
      protected short gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notestado ;
      protected DateTime gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notfechahora ;
      protected string gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notlink ;
      protected long gxTv_SdtSDTConsultaNotificacionesRetorno_Notificacion_Notsecuencial ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaNotificacionesRetorno.Notificacion" , Namespace="")]
   public class SdtSDTConsultaNotificacionesRetorno_Notificacion_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaNotificacionesRetorno_Notificacion>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaNotificacionesRetorno_Notificacion_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaNotificacionesRetorno_Notificacion_RESTInterface( SdtSDTConsultaNotificacionesRetorno_Notificacion psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// None of these DataMembers set EmitDefaultValue=false, so zero codes and empty strings are
      /// always sent.
      /// </summary>
      [DataMember( Name="NotCategoria", Order=0 )]
      public short gxTpr_Notcategoria
      {
         get {
            return sdt.gxTpr_Notcategoria ;
         }

         set {
            sdt.gxTpr_Notcategoria = value;
         }
      }

      [DataMember( Name="Notdescripcion", Order=1 )]
      public string gxTpr_Notdescripcion
      {
         get {
            return sdt.gxTpr_Notdescripcion ;
         }

         set {
            sdt.gxTpr_Notdescripcion = value;
         }
      }

      [DataMember( Name="NotEstado", Order=2 )]
      public short gxTpr_Notestado
      {
         get {
            return sdt.gxTpr_Notestado ;
         }

         set {
            sdt.gxTpr_Notestado = value;
         }
      }

      [DataMember( Name="Notfechahora", Order=3 )]
      public string gxTpr_Notfechahora
      {
         get {
            // Converts on each read and write, so the REST member always holds text. No MinValue
            // check is made here, so an unset date is passed to TToC2 unchanged instead of
            // becoming null as in the XML property.
            return DateTimeUtil.TToC2( sdt.gxTpr_Notfechahora) ;
         }

         set {
            sdt.gxTpr_Notfechahora = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="NotLink", Order=4 )]
      public string gxTpr_Notlink
      {
         get {
            return sdt.gxTpr_Notlink ;
         }

         set {
            sdt.gxTpr_Notlink = value;
         }
      }

      [DataMember( Name="Notsecuencial", Order=5 )]
      public long gxTpr_Notsecuencial
      {
         get {
            return sdt.gxTpr_Notsecuencial ;
         }

         set {
            sdt.gxTpr_Notsecuencial = value;
         }
      }

      /// <summary>
      /// Casts the base class's stored Sdt to the item type that every wrapper property uses.
      /// </summary>
      public SdtSDTConsultaNotificacionesRetorno_Notificacion sdt
      {
         get {
            return (SdtSDTConsultaNotificacionesRetorno_Notificacion)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so an instance is created here before the
      /// members are assigned; it starts with empty text fields and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaNotificacionesRetorno_Notificacion() ;
         }
      }
      #endregion
   }
   #endregion
}
