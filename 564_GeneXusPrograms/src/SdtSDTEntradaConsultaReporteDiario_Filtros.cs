/*
 * Holds three string filter values, Rptestado, Rptfechadesde and Rptfechahasta, and exposes them
 * to JSON, XML/SOAP and a data-contract REST wrapper. All three start as empty strings under
 * either constructor. Nothing here parses, compares or validates the values, so whatever text a
 * caller supplies reaches the consumer unchanged. The REST wrapper forwards each property to the
 * wrapped instance and creates that instance itself when deserialization starts without one.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaReporteDiario.Filtros")]
   [XmlType(TypeName="SDTEntradaConsultaReporteDiario.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaReporteDiario_Filtros : GxUserType
   {
      /// <summary>
      /// Assigns the same empty strings as initialize, so instances built by a serializer and
      /// instances built with a context begin in the same state.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptestado = "";
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechadesde = "";
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechahasta = "";
      }

      /// <summary>
      /// Keeps the supplied context and then resets the fields through initialize.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups always return null, because mapper is private and static and this class never adds
      /// to it. The single table is shared by all instances.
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
      /// Writes all three names unconditionally, so an untouched object produces three empty-string
      /// values. includeState has no effect here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rptestado", gxTpr_Rptestado, false);
         AddObjectProperty("Rptfechadesde", gxTpr_Rptfechadesde, false);
         AddObjectProperty("Rptfechahasta", gxTpr_Rptfechahasta, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rptestado" )]
      [XmlElement(ElementName="Rptestado"  )]
      public string gxTpr_Rptestado
      {
         get {
            return gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptestado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptestado = value;
            // Here the name passed to SetDirty matches the wire name exactly, because the element
            // names use the same spelling as the property suffixes.
            SetDirty("Rptestado");
         }
      }

      [SoapElement(ElementName="Rptfechadesde" )]
      [XmlElement(ElementName="Rptfechadesde"  )]
      public string gxTpr_Rptfechadesde
      {
         get {
            return gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechadesde ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechadesde = value;
            // Stored as plain text with no format check. Nothing in this type requires this value
            // to come before gxTpr_Rptfechahasta.
            SetDirty("Rptfechadesde");
         }
      }

      [SoapElement(ElementName="Rptfechahasta" )]
      [XmlElement(ElementName="Rptfechahasta"  )]
      public string gxTpr_Rptfechahasta
      {
         get {
            return gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechahasta ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechahasta = value;
            // An empty string is a valid stored value and is the default, so it cannot be told
            // apart from a value that was never set.
            SetDirty("Rptfechahasta");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all three values back to empty strings. Besides the context constructor, any caller
      /// may use it to clear a filter object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptestado = "";
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechadesde = "";
         gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechahasta = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A static table belonging to this type only. Its contents stay empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptestado ;
      protected string gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechadesde ;
      protected string gxTv_SdtSDTEntradaConsultaReporteDiario_Filtros_Rptfechahasta ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaReporteDiario.Filtros" , Namespace="")]
   public class SdtSDTEntradaConsultaReporteDiario_Filtros_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaReporteDiario_Filtros>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaReporteDiario_Filtros_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaReporteDiario_Filtros_RESTInterface( SdtSDTEntradaConsultaReporteDiario_Filtros psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The three DataMember entries keep Order 0 to 2 and never omit a member, so REST output
      /// always contains all three, even when they are empty.
      /// </summary>
      [DataMember( Name="Rptestado", Order=0 )]
      public string gxTpr_Rptestado
      {
         get {
            return sdt.gxTpr_Rptestado ;
         }

         set {
            // Forwards to the wrapped instance's setter, so SetDirty is called for each value
            // received through REST.
            sdt.gxTpr_Rptestado = value;
         }
      }

      [DataMember( Name="Rptfechadesde", Order=1 )]
      public string gxTpr_Rptfechadesde
      {
         get {
            return sdt.gxTpr_Rptfechadesde ;
         }

         set {
            sdt.gxTpr_Rptfechadesde = value;
         }
      }

      [DataMember( Name="Rptfechahasta", Order=2 )]
      public string gxTpr_Rptfechahasta
      {
         get {
            return sdt.gxTpr_Rptfechahasta ;
         }

         set {
            sdt.gxTpr_Rptfechahasta = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt member to this type. It is null only until checkSdt or a constructor
      /// argument supplies an instance.
      /// </summary>
      public SdtSDTEntradaConsultaReporteDiario_Filtros sdt
      {
         get {
            return (SdtSDTEntradaConsultaReporteDiario_Filtros)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates objects without calling constructors, so this hook supplies
      /// an empty instance before the forwarding setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaReporteDiario_Filtros() ;
         }
      }
      #endregion
   }
   #endregion
}
