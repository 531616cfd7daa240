/*
 * Holds one CFEItem filter entry made of five string values and exposes it three ways: to XML and
 * SOAP through the attributes on the main class, to the GeneXus JSON writer through ToJSON, and as
 * a DataContract REST shape through the wrapper class at the end. The wrapper keeps no values of
 * its own. Each of its properties reads or writes the wrapped item, so the two views never
 * diverge. Both main-class constructors leave all five fields as empty strings. Every setter
 * stores its value and then passes a property name to SetDirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaDescargaRecibidos.Filtros.CFEItem")]
   [XmlType(TypeName="SDTEntradaDescargaRecibidos.Filtros.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem : GxUserType
   {
      /// <summary>
      /// Serves serializers that need a parameterless constructor. It assigns no context and sets
      /// the fields to empty strings inline rather than calling initialize, which reaches the same
      /// starting state.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfenumero = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfetipo = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emirut = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. initialize only resets the five fields, so
      /// after either constructor no getter returns null unless a caller has assigned null through
      /// a setter.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is created empty on the first call, and nothing in this class
      /// adds entries, so every lookup returns null. A null argument makes the Hashtable indexer
      /// throw ArgumentNullException.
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
      /// Unlike the container types, which skip null children, this writes all five properties
      /// every time under the JSON names CFENumero through EmiRUT. A field left at its default is
      /// written as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// All five properties follow one pattern. The getter returns the backing field unchanged.
      /// The setter stores the value, then calls SetDirty with a name whose casing differs from the
      /// XML and JSON name (Cfenumero versus CFENumero), so the two spellings are separate strings
      /// to keep in step.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public string gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public string gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emirut ;
         }
         set {
            gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emirut = value;
            SetDirty("Emirut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every field to an empty string and is called from the context constructor. The
      /// parameterless constructor repeats the same assignments inline, so a new field needs adding
      /// in both places.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfenumero = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfetipo = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal = "";
         gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emirut = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the lazily created map is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfeserie ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Cfetipo ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal ;
      protected string gxTv_SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_Emirut ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view used for REST. It stores nothing itself and forwards each property to the
   /// item held by the base class, so a write here also runs that item's setter and its SetDirty
   /// call.
   /// </summary>
   [DataContract(Name="SDTEntradaDescargaRecibidos.Filtros.CFEItem" , Namespace="")]
   public class SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem_RESTInterface( SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Orders 0 to 4 fix the member order in the contract. No EmitDefaultValue setting is given,
      /// so all five members are written even when they hold empty strings.
      /// </summary>
      [DataMember( Name="CFENumero", Order=0 )]
      public string gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFESerie", Order=1 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=2 )]
      public string gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=3 )]
      public string gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=4 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this item type. The rest of the wrapper reaches every property
      /// through this one accessor.
      /// </summary>
      public SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem sdt
      {
         get {
            return (SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization creates the wrapper without running its constructors, so sdt
      /// would be null when the member setters run, and they would throw. This hook runs before any
      /// member is assigned and supplies a fresh item from the parameterless constructor, which
      /// leaves its context unset.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem() ;
         }
      }
      #endregion
   }
   #endregion
}
