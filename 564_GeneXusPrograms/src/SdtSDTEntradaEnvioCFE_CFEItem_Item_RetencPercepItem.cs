/*
 * Holds seven string values under the XML name SDTEntradaEnvioCFE.CFEItem.Item.RetencPercepItem
 * and exposes them three ways: as XML/SOAP elements through the attributed properties, as a JSON
 * object built in ToJSON, and as a DataContract through the RESTInterface wrapper. Every write
 * through a property setter stores the value and then calls SetDirty with that field's name. The
 * wrapper keeps no values of its own and forwards each get and set to the wrapped instance. Both
 * constructors leave every field at an empty string, so a fresh object returns "" rather than null
 * until a setter assigns something else.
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
   /// The dotted names and the empty namespace are what appear on the wire, so renaming the C#
   /// class leaves the XML unchanged but editing these strings changes it.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Item.RetencPercepItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Item.RetencPercepItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor, and checkSdt below also uses
      /// it. It sets the same seven fields as initialize but leaves context unset, so a new field
      /// must be added both here and in initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperccodret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercdscret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercinfoadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperctasa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercvalretperc = "";
      }

      /// <summary>
      /// Stores the context first and then resets every field through initialize, giving the same
      /// empty-string state as the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared static table on first use. Nothing in this class adds entries, so a
      /// lookup of any key finds nothing, and the cast turns the missing entry into a null string.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the seven values in a fixed order, read through the getters, under keys spelled like
      /// the XmlElement and DataMember names. A field added to the class appears in JSON only if it
      /// is also added here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("IteRetPerc", gxTpr_Iteretperc, false);
         AddObjectProperty("IteRetPercCodRet", gxTpr_Iteretperccodret, false);
         AddObjectProperty("IteRetPercDscRet", gxTpr_Iteretpercdscret, false);
         AddObjectProperty("IteRetPercInfoAdicional", gxTpr_Iteretpercinfoadicional, false);
         AddObjectProperty("IteRetPercMntSujetoaRet", gxTpr_Iteretpercmntsujetoaret, false);
         AddObjectProperty("IteRetPercTasa", gxTpr_Iteretperctasa, false);
         AddObjectProperty("IteRetPercValRetPerc", gxTpr_Iteretpercvalretperc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter returns the backing field unchanged. The setter stores the value as given,
      /// including null or "", with no trimming or checking, and only then calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="IteRetPerc" )]
      [XmlElement(ElementName="IteRetPerc"  )]
      public string gxTpr_Iteretperc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperc = value;
            SetDirty("Iteretperc");
         }
      }

      /// <summary>
      /// Works like the property above: store first, then SetDirty with this field's name.
      /// </summary>
      [SoapElement(ElementName="IteRetPercCodRet" )]
      [XmlElement(ElementName="IteRetPercCodRet"  )]
      public string gxTpr_Iteretperccodret
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperccodret ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperccodret = value;
            SetDirty("Iteretperccodret");
         }
      }

      [SoapElement(ElementName="IteRetPercDscRet" )]
      [XmlElement(ElementName="IteRetPercDscRet"  )]
      public string gxTpr_Iteretpercdscret
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercdscret ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercdscret = value;
            SetDirty("Iteretpercdscret");
         }
      }

      [SoapElement(ElementName="IteRetPercInfoAdicional" )]
      [XmlElement(ElementName="IteRetPercInfoAdicional"  )]
      public string gxTpr_Iteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercinfoadicional = value;
            SetDirty("Iteretpercinfoadicional");
         }
      }

      /// <summary>
      /// Kept as text even when it holds a figure, so "1500.00" and "1500" stay distinct strings
      /// and nothing is parsed or rounded here.
      /// </summary>
      [SoapElement(ElementName="IteRetPercMntSujetoaRet" )]
      [XmlElement(ElementName="IteRetPercMntSujetoaRet"  )]
      public string gxTpr_Iteretpercmntsujetoaret
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret = value;
            SetDirty("Iteretpercmntsujetoaret");
         }
      }

      /// <summary>
      /// Also plain text, for example "22" or "22.0", stored and written back exactly as received.
      /// </summary>
      [SoapElement(ElementName="IteRetPercTasa" )]
      [XmlElement(ElementName="IteRetPercTasa"  )]
      public string gxTpr_Iteretperctasa
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperctasa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperctasa = value;
            SetDirty("Iteretperctasa");
         }
      }

      /// <summary>
      /// Like the two above: no numeric conversion, so the value serializes with the same
      /// characters it was given.
      /// </summary>
      [SoapElement(ElementName="IteRetPercValRetPerc" )]
      [XmlElement(ElementName="IteRetPercValRetPerc"  )]
      public string gxTpr_Iteretpercvalretperc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercvalretperc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercvalretperc = value;
            SetDirty("Iteretpercvalretperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the backing fields directly rather than through the setters, so clearing values
      /// this way never calls SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperccodret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercdscret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercinfoadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperctasa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercvalretperc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class and created once by
      /// JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass that writes them directly skips the
      /// SetDirty call made by the setters.
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperccodret ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercdscret ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercinfoadicional ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretperctasa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_Iteretpercvalretperc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The DataContract uses the same dotted name and empty namespace as the XML attributes above,
   /// so JSON and XML clients see matching names.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Item.RetencPercepItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes psdt to the base class; the sdt property below reads the base's Sdt.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order values 0 to 6 fix the member sequence in DataContract output. Each accessor forwards
      /// to the wrapped object's property, so a set here also runs that property's SetDirty call.
      /// </summary>
      [DataMember( Name="IteRetPerc", Order=0 )]
      public string gxTpr_Iteretperc
      {
         get {
            return sdt.gxTpr_Iteretperc ;
         }

         set {
            sdt.gxTpr_Iteretperc = value;
         }
      }

      [DataMember( Name="IteRetPercCodRet", Order=1 )]
      public string gxTpr_Iteretperccodret
      {
         get {
            return sdt.gxTpr_Iteretperccodret ;
         }

         set {
            sdt.gxTpr_Iteretperccodret = value;
         }
      }

      [DataMember( Name="IteRetPercDscRet", Order=2 )]
      public string gxTpr_Iteretpercdscret
      {
         get {
            return sdt.gxTpr_Iteretpercdscret ;
         }

         set {
            sdt.gxTpr_Iteretpercdscret = value;
         }
      }

      [DataMember( Name="IteRetPercInfoAdicional", Order=3 )]
      public string gxTpr_Iteretpercinfoadicional
      {
         get {
            return sdt.gxTpr_Iteretpercinfoadicional ;
         }

         set {
            sdt.gxTpr_Iteretpercinfoadicional = value;
         }
      }

      [DataMember( Name="IteRetPercMntSujetoaRet", Order=4 )]
      public string gxTpr_Iteretpercmntsujetoaret
      {
         get {
            return sdt.gxTpr_Iteretpercmntsujetoaret ;
         }

         set {
            sdt.gxTpr_Iteretpercmntsujetoaret = value;
         }
      }

      [DataMember( Name="IteRetPercTasa", Order=5 )]
      public string gxTpr_Iteretperctasa
      {
         get {
            return sdt.gxTpr_Iteretperctasa ;
         }

         set {
            sdt.gxTpr_Iteretperctasa = value;
         }
      }

      [DataMember( Name="IteRetPercValRetPerc", Order=6 )]
      public string gxTpr_Iteretpercvalretperc
      {
         get {
            return sdt.gxTpr_Iteretpercvalretperc ;
         }

         set {
            sdt.gxTpr_Iteretpercvalretperc = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this item type; if Sdt held some other type, the cast would throw
      /// InvalidCastException.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer builds objects without running their constructors, so no wrapped
      /// item exists yet. Creating an empty one before members are read keeps the forwarding
      /// setters from dereferencing a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem() ;
         }
      }
      #endregion
   }
   #endregion
}
