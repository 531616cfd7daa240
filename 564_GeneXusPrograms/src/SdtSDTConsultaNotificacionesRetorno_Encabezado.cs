/*
 * Carries three response header values, EmpCodigo as a long, MsgCod as a short and MsgDsc as a
 * string, and serializes them as XML/SOAP elements, as GeneXus JSON through ToJSON, and through a
 * DataContract REST wrapper whose properties read and write the wrapped instance directly. Every
 * setter calls SetDirty with the property name. Both construction paths set MsgDsc to an empty
 * string, so it is null only if null is assigned later.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaNotificacionesRetorno.Encabezado")]
   [XmlType(TypeName="SDTConsultaNotificacionesRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaNotificacionesRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// Serializer path: initialize is not called here, so MsgDsc is set to empty directly to keep
      /// the same starting state as the context constructor.
      /// </summary>
      public SdtSDTConsultaNotificacionesRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgdsc = "";
      }

      public SdtSDTConsultaNotificacionesRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and never filled in this class, so every lookup
      /// returns null.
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
      /// Always writes all three values, defaults included: a fresh header produces EmpCodigo 0,
      /// MsgCod 0 and an empty MsgDsc.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter stores the value and then calls SetDirty with the matching property name.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Empcodigo ;
      protected short gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTConsultaNotificacionesRetorno_Encabezado_Msgdsc ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaNotificacionesRetorno.Encabezado" , Namespace="")]
   public class SdtSDTConsultaNotificacionesRetorno_Encabezado_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaNotificacionesRetorno_Encabezado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaNotificacionesRetorno_Encabezado_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaNotificacionesRetorno_Encabezado_RESTInterface( SdtSDTConsultaNotificacionesRetorno_Encabezado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// These DataMembers lack EmitDefaultValue=false, so zero codes and an empty message are
      /// always sent, unlike the object members of the parent wrapper.
      /// </summary>
      [DataMember( Name="EmpCodigo", Order=0 )]
      public long gxTpr_Empcodigo
      {
         get {
            return sdt.gxTpr_Empcodigo ;
         }

         set {
            sdt.gxTpr_Empcodigo = value;
         }
      }

      [DataMember( Name="MsgCod", Order=1 )]
      public short gxTpr_Msgcod
      {
         get {
            return sdt.gxTpr_Msgcod ;
         }

         set {
            sdt.gxTpr_Msgcod = value;
         }
      }

      [DataMember( Name="MsgDsc", Order=2 )]
      public string gxTpr_Msgdsc
      {
         get {
            return sdt.gxTpr_Msgdsc ;
         }

         set {
            sdt.gxTpr_Msgdsc = value;
         }
      }

      /// <summary>
      /// Casts the base class's stored Sdt to this type; every wrapper property reads and writes
      /// through it.
      /// </summary>
      public SdtSDTConsultaNotificacionesRetorno_Encabezado sdt
      {
         get {
            return (SdtSDTConsultaNotificacionesRetorno_Encabezado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies an instance before DataContract members are assigned, since deserialization skips
      /// constructors; the new header starts with an empty MsgDsc and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaNotificacionesRetorno_Encabezado() ;
         }
      }
      #endregion
   }
   #endregion
}
