/*
 * Holds the filter for accepting received items by a range given as Nsuinicial and Nsufinal, plus
 * an Estadorespuesta status and an optional MotivosRechazo list of
 * SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo items. The same object is written as XML
 * or SOAP through its attributes and as JSON through ToJSON, which reads the values back through
 * the gxTpr_ properties. Every setter stores its value and then passes the property name to
 * SetDirty. The reason list is created lazily on its first read, and that path does not call
 * SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names use dots where the class name uses underscores, and the
   /// serializer matches elements by these attribute names.
   /// </summary>
   [XmlRoot(ElementName="SDTAceptacionRecibidos.Filtros.AceptacionNSU")]
   [XmlType(TypeName="SDTAceptacionRecibidos.Filtros.AceptacionNSU" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU : GxUserType
   {
      /// <summary>
      /// Used by serializers, this constructor neither assigns context nor calls initialize, so the
      /// numbers stay 0 and the collection stays null.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize runs, so anything built later from context, such
      /// as the lazily created reason list, receives it.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created on the first call, and nothing in this class ever adds to it,
      /// so every lookup returns null; for example, JsonMap("Nsufinal") gives null.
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
      /// Properties are written in a fixed order, and includeState is never read, so both overloads
      /// produce the same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         // The reason list is emitted only when it exists, so reading gxTpr_Motivosrechazo even
         // once before this call creates an empty list that then appears in the output. The three
         // numbers are always written, as 0 when never set.
         if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo, false);
         }
         AddObjectProperty("Nsufinal", gxTpr_Nsufinal, false);
         AddObjectProperty("Nsuinicial", gxTpr_Nsuinicial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo> gxTpr_Motivosrechazo
      {
         // On first read this builds an empty collection and keeps it, so callers can add items
         // directly without assigning one.
         get {
            if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo == null )
            {
               gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo = new GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo>( context, "SDTAceptacionRecibidos.Filtros.AceptacionNSU.Motivo", "");
            }
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo ;
         }
         // A null assigned here is stored as is, and the next get replaces it with a fresh empty
         // collection.
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo = value;
            // SetDirty receives Motivosrechazo, while the XML and JSON name is MotivosRechazo.
            SetDirty("Motivosrechazo");
         }
      }

      [SoapElement(ElementName="Nsufinal" )]
      [XmlElement(ElementName="Nsufinal"  )]
      public long gxTpr_Nsufinal
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal = value;
            SetDirty("Nsufinal");
         }
      }

      [SoapElement(ElementName="Nsuinicial" )]
      [XmlElement(ElementName="Nsuinicial"  )]
      public long gxTpr_Nsuinicial
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial = value;
            SetDirty("Nsuinicial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing is set up here: the numeric fields default to 0 and the collection is built on
      /// demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This field is shared by every instance of this class and is read only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Estadorespuesta ;
      protected GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo> gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivosrechazo=null ;
      protected long gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsufinal ;
      protected long gxTv_SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Nsuinicial ;
      #endregion
   }
}
