/*
 * Models one rejection reason inside AceptacionNSU as a pair of strings, Detalle and Motivo, with
 * XML, SOAP, JSON and REST data-contract mappings. Both fields start as empty strings whichever
 * constructor runs. Every setter records its name with SetDirty, and ToJSON always writes both
 * keys. The _RESTInterface wrapper forwards both members to the wrapped object. It creates an
 * empty object before deserializing, so those forwarded writes have a target.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU.Motivo")]
   [XmlType(TypeName="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU.Motivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo : GxUserType
   {
      /// <summary>
      /// Used by serializers: it sets both strings to empty directly without calling initialize,
      /// and context stays unset.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Detalle = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Motivo = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize so both strings start empty rather than null.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lookup table is static and created on first use; a name it does not hold returns null.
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
      /// Writes both keys with no test; a string set to null through its setter is passed on as
      /// null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         AddObjectProperty("Motivo", gxTpr_Motivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Detalle ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Motivo ;
         }
         set {
            gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives both strings the same empty defaults as the parameterless constructor, so either way
      /// of creating the object yields the same starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Detalle = "";
         gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Detalle ;
      protected string gxTv_SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_Motivo ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaAceptacionRecibidos.Filtros.AceptacionNSU.Motivo" , Namespace="")]
   public class SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo_RESTInterface( SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order 0 and 1 place Detalle before Motivo. Without EmitDefaultValue false, both members
      /// are always written.
      /// </summary>
      [DataMember( Name="Detalle", Order=0 )]
      public string gxTpr_Detalle
      {
         get {
            return sdt.gxTpr_Detalle ;
         }

         set {
            sdt.gxTpr_Detalle = value;
         }
      }

      [DataMember( Name="Motivo", Order=1 )]
      public string gxTpr_Motivo
      {
         get {
            return sdt.gxTpr_Motivo ;
         }

         set {
            sdt.gxTpr_Motivo = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast throws if an object of another type was stored
      /// there.
      /// </summary>
      public SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo sdt
      {
         get {
            return (SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Because the data contract serializer does not run constructors, this creates the wrapped
      /// object before the Detalle and Motivo setters forward into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo() ;
         }
      }
      #endregion
   }
   #endregion
}
