/*
 * Holds the filter for accepting one received CFE, identified by CFENumero, CFESerie, CFETipo,
 * EmiRUT and EmiCodDGISucursal, together with an Estadorespuesta status and an optional list of
 * rejection reasons. Values enter through the gxTpr_ properties, whose setters store the field and
 * pass the property name to SetDirty. Values leave either through XML or SOAP serialization,
 * driven by the attributes, or through ToJSON. The reason list holds
 * SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo items and is built lazily on its first read, so
 * callers can append to it without creating it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidos.Filtros.CFE")]
   [XmlType(TypeName="SDTAceptacionRecibidos.Filtros.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos_Filtros_CFE : GxUserType
   {
      /// <summary>
      /// Only the two string fields are set, to empty; the numeric fields stay 0 and the collection
      /// stays null until it is first read.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfeserie = "";
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emirut = "";
      }

      /// <summary>
      /// The context is stored before initialize, so the reason list created later passes this
      /// context to its collection.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Every lookup returns null, because the static mapper is created here but never filled in
      /// this class.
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
      /// The six scalar values are emitted in a fixed order whatever includeState says, so a number
      /// never assigned appears as 0 and a string never assigned appears as empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         // The reason list appears only when it has been created, either by a setter or by any
         // earlier read of gxTpr_Motivosrechazo. For example, one read with no items added still
         // produces an empty MotivosRechazo entry.
         if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emirut ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo> gxTpr_Motivosrechazo
      {
         // The first read creates and keeps an empty collection tagged with the item type name,
         // without calling SetDirty.
         get {
            if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo == null )
            {
               gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo = new GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo>( context, "SDTAceptacionRecibidos.Filtros.CFE.Motivo", "");
            }
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo ;
         }
         // Assigning null clears the list, and the next get rebuilds it empty.
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the two strings to empty, matching the parameterless constructor; the numbers keep
      /// their defaults of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfeserie = "";
         gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emirut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// CFENumero is an int, while CFETipo, EmiCodDGISucursal and Estadorespuesta are shorts, so
      /// those three cannot hold values above 32767.
      /// </summary>
      protected int gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfenumero ;
      protected string gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfeserie ;
      protected short gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Cfetipo ;
      protected short gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emicoddgisucursal ;
      protected string gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Emirut ;
      protected short gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Estadorespuesta ;
      protected GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo> gxTv_SdtSDTAceptacionRecibidos_Filtros_CFE_Motivosrechazo=null ;
      #endregion
   }
}
