/*
 * Holds three text values, RetPercCodRet, RetPercValCreditoFiscal and RetPercValRetPerc, as a
 * GxUserType item and exposes them two ways: to XML/SOAP through the attributes on the main class,
 * and to DataContract/REST clients through the _RESTInterface wrapper. Every setter stores the
 * value and then calls SetDirty with the member name, and ToJSON copies the same three values out
 * through AddObjectProperty. The wrapper keeps no data of its own, since each of its properties
 * reads or writes the wrapped instance, so both views always show one shared state.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These element and type names, dots included, are what XML serialization reads and writes, so
   /// renaming the C# class leaves the wire format unchanged while editing these strings changes
   /// it.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Totales.RetencPercepTotItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Totales.RetencPercepTotItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem : GxUserType
   {
      /// <summary>
      /// Serializers need this public parameterless constructor. It sets every field to "" just as
      /// initialize() does, but it leaves context unassigned.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize(), so all three fields start as empty
      /// strings rather than null.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in the static mapper and creates the empty table on the first call.
      /// The table is private and this class never adds entries, so the Hashtable indexer yields
      /// null for every key.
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
      /// includeState is not read here. All three values are always added in the order
      /// RetPercCodRet, RetPercValCreditoFiscal, RetPercValRetPerc, under the JSON names written
      /// here rather than the C# property names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RetPercCodRet", gxTpr_Retperccodret, false);
         AddObjectProperty("RetPercValCreditoFiscal", gxTpr_Retpercvalcreditofiscal, false);
         AddObjectProperty("RetPercValRetPerc", gxTpr_Retpercvalretperc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodRet" )]
      [XmlElement(ElementName="RetPercCodRet"  )]
      public string gxTpr_Retperccodret
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = value;
            // The name passed to SetDirty is the member name as spelled here, which differs in
            // case from the element name RetPercCodRet.
            SetDirty("Retperccodret");
         }
      }

      [SoapElement(ElementName="RetPercValCreditoFiscal" )]
      [XmlElement(ElementName="RetPercValCreditoFiscal"  )]
      public string gxTpr_Retpercvalcreditofiscal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal = value;
            SetDirty("Retpercvalcreditofiscal");
         }
      }

      [SoapElement(ElementName="RetPercValRetPerc" )]
      [XmlElement(ElementName="RetPercValRetPerc"  )]
      public string gxTpr_Retpercvalretperc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc = value;
            SetDirty("Retpercvalretperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all three values to empty strings by writing the fields directly, so unlike
      /// assigning the properties, no SetDirty call happens.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Exposes the same data to DataContract serialization under the same dotted name. The Order
   /// values on the DataMembers fix the member order as 0, 1, 2.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Totales.RetencPercepTotItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance, so writes made through this object change psdt itself.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="RetPercCodRet", Order=0 )]
      public string gxTpr_Retperccodret
      {
         get {
            return sdt.gxTpr_Retperccodret ;
         }

         set {
            sdt.gxTpr_Retperccodret = value;
         }
      }

      [DataMember( Name="RetPercValCreditoFiscal", Order=1 )]
      public string gxTpr_Retpercvalcreditofiscal
      {
         get {
            return sdt.gxTpr_Retpercvalcreditofiscal ;
         }

         set {
            sdt.gxTpr_Retpercvalcreditofiscal = value;
         }
      }

      [DataMember( Name="RetPercValRetPerc", Order=2 )]
      public string gxTpr_Retpercvalretperc
      {
         get {
            return sdt.gxTpr_Retpercvalretperc ;
         }

         set {
            sdt.gxTpr_Retpercvalretperc = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt back to the concrete type. Every forwarding property above goes
      /// through this getter.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so no instance may exist yet. This
      /// creates one before any DataMember setter runs, because those setters write straight into
      /// sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem() ;
         }
      }
      #endregion
   }
   #endregion
}
