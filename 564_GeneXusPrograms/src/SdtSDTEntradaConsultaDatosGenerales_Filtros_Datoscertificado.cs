/*
 * Carries two string values, Cerdatos and CerEstado, for the DatosCertificado part of a filter. It
 * uses the same two forms as the other filter types: GxUserType properties for XML, SOAP and JSON,
 * and a REST data contract that forwards to the wrapped instance. Setters store the value and then
 * call SetDirty. The constructors and initialize leave both fields as empty strings, and checkSdt
 * supplies the inner object during deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales.Filtros.DatosCertificado")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales.Filtros.DatosCertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado : GxUserType
   {
      /// <summary>
      /// Assigns no context here and empties the fields inline, matching what initialize does.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado = "";
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in a static, lazily created table shared by all instances. A missing key
      /// yields null.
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
      /// Always writes both members, Cerdatos then CerEstado, even when they are empty. The fields
      /// are never null unless a caller assigns null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cerdatos", gxTpr_Cerdatos, false);
         AddObjectProperty("CerEstado", gxTpr_Cerestado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cerdatos" )]
      [XmlElement(ElementName="Cerdatos"  )]
      public string gxTpr_Cerdatos
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = value;
            SetDirty("Cerdatos");
         }
      }

      [SoapElement(ElementName="CerEstado" )]
      [XmlElement(ElementName="CerEstado"  )]
      public string gxTpr_Cerestado
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado = value;
            // The SetDirty key Cerestado differs in case from the element name CerEstado.
            SetDirty("Cerestado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so this reset makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Forwards both members to the wrapped instance in DataMember order, Cerdatos at 0 and
   /// CerEstado at 1, and stores nothing itself.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaDatosGenerales.Filtros.DatosCertificado" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado_RESTInterface( SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Cerdatos", Order=0 )]
      public string gxTpr_Cerdatos
      {
         get {
            return sdt.gxTpr_Cerdatos ;
         }

         set {
            sdt.gxTpr_Cerdatos = value;
         }
      }

      [DataMember( Name="CerEstado", Order=1 )]
      public string gxTpr_Cerestado
      {
         get {
            return sdt.gxTpr_Cerestado ;
         }

         set {
            sdt.gxTpr_Cerestado = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt. If it is null, every forwarding property throws.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer skips constructors, so this creates the inner object before
      /// any member is assigned. That object has empty strings and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaDatosGenerales_Filtros_Datoscertificado() ;
         }
      }
      #endregion
   }
   #endregion
}
