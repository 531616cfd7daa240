/*
 * Holds fourteen text values as one serializable record and exposes it three ways: XML and SOAP
 * attributed properties on the main class, ToJSON, which copies each value into the inherited
 * object properties under fixed names, and a DataContract wrapper class for REST whose properties
 * forward to a wrapped instance. A value written through any property is stored in a protected
 * backing field and then reported through SetDirty under a lower-case key. Both constructors start
 * every field as an empty string rather than null. The names are spelled out separately in the
 * attributes, the SetDirty calls, ToJSON and the REST class, so adding or renaming a field means
 * touching each of them.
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
   /// The XML root and type use the dotted name with an empty namespace, and XmlSerializerFormat
   /// has a WCF service use XmlSerializer for this type, so these names and the element names below
   /// make up the serialized shape.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Receptor")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Receptor : GxUserType
   {
      /// <summary>
      /// Assigns the fourteen backing fields directly, so none is null after construction and none
      /// is marked dirty; the inherited context is not set here.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpemlarchivos = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocrecep = "";
      }

      /// <summary>
      /// Stores the given context in the inherited field and then calls initialize, reaching the
      /// same empty-string state as the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and looks the name up; a name without an entry
      /// yields null, since the Hashtable indexer returns null for a missing key.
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
      /// Always passes true to the overload below.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all fourteen current values, empty strings included, to the inherited object
      /// properties under the names shown, passing false each time; the order here matches Orders 0
      /// to 13 on the REST class, e.g. RcpCiudadRecep is first and RcpTipoDocRecep last.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RcpCiudadRecep", gxTpr_Rcpciudadrecep, false);
         AddObjectProperty("RcpCodPaisRecep", gxTpr_Rcpcodpaisrecep, false);
         AddObjectProperty("RcpCorreoRecep", gxTpr_Rcpcorreorecep, false);
         AddObjectProperty("RcpCP", gxTpr_Rcpcp, false);
         AddObjectProperty("RcpDeptoRecep", gxTpr_Rcpdeptorecep, false);
         AddObjectProperty("RcpDirPaisRecep", gxTpr_Rcpdirpaisrecep, false);
         AddObjectProperty("RcpDirRecep", gxTpr_Rcpdirrecep, false);
         AddObjectProperty("RcpDocRecep", gxTpr_Rcpdocrecep, false);
         AddObjectProperty("RcpDstEntregaRecep", gxTpr_Rcpdstentregarecep, false);
         AddObjectProperty("RcpEmlArchivos", gxTpr_Rcpemlarchivos, false);
         AddObjectProperty("RcpInfAdiRecep", gxTpr_Rcpinfadirecep, false);
         AddObjectProperty("RcpRznSocRecep", gxTpr_Rcprznsocrecep, false);
         AddObjectProperty("RcpTipoDocDscRecep", gxTpr_Rcptipodocdscrecep, false);
         AddObjectProperty("RcpTipoDocRecep", gxTpr_Rcptipodocrecep, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property follows one pattern: the getter returns the backing field, and the setter
      /// stores the value and then calls SetDirty with the lower-case field suffix, e.g. setting
      /// gxTpr_Rcpciudadrecep marks Rcpciudadrecep, which differs in case from the element name
      /// RcpCiudadRecep.
      /// </summary>
      [SoapElement(ElementName="RcpCiudadRecep" )]
      [XmlElement(ElementName="RcpCiudadRecep"  )]
      public string gxTpr_Rcpciudadrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpciudadrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = value;
            SetDirty("Rcpciudadrecep");
         }
      }

      [SoapElement(ElementName="RcpCodPaisRecep" )]
      [XmlElement(ElementName="RcpCodPaisRecep"  )]
      public string gxTpr_Rcpcodpaisrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = value;
            SetDirty("Rcpcodpaisrecep");
         }
      }

      [SoapElement(ElementName="RcpCorreoRecep" )]
      [XmlElement(ElementName="RcpCorreoRecep"  )]
      public string gxTpr_Rcpcorreorecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = value;
            SetDirty("Rcpcorreorecep");
         }
      }

      /// <summary>
      /// The element and JSON name is RcpCP with upper-case CP, while the dirty key is Rcpcp; the
      /// two differ only in case.
      /// </summary>
      [SoapElement(ElementName="RcpCP" )]
      [XmlElement(ElementName="RcpCP"  )]
      public string gxTpr_Rcpcp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcp = value;
            SetDirty("Rcpcp");
         }
      }

      [SoapElement(ElementName="RcpDeptoRecep" )]
      [XmlElement(ElementName="RcpDeptoRecep"  )]
      public string gxTpr_Rcpdeptorecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdeptorecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = value;
            SetDirty("Rcpdeptorecep");
         }
      }

      [SoapElement(ElementName="RcpDirPaisRecep" )]
      [XmlElement(ElementName="RcpDirPaisRecep"  )]
      public string gxTpr_Rcpdirpaisrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = value;
            SetDirty("Rcpdirpaisrecep");
         }
      }

      [SoapElement(ElementName="RcpDirRecep" )]
      [XmlElement(ElementName="RcpDirRecep"  )]
      public string gxTpr_Rcpdirrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirrecep = value;
            SetDirty("Rcpdirrecep");
         }
      }

      [SoapElement(ElementName="RcpDocRecep" )]
      [XmlElement(ElementName="RcpDocRecep"  )]
      public string gxTpr_Rcpdocrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdocrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdocrecep = value;
            SetDirty("Rcpdocrecep");
         }
      }

      [SoapElement(ElementName="RcpDstEntregaRecep" )]
      [XmlElement(ElementName="RcpDstEntregaRecep"  )]
      public string gxTpr_Rcpdstentregarecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = value;
            SetDirty("Rcpdstentregarecep");
         }
      }

      [SoapElement(ElementName="RcpEmlArchivos" )]
      [XmlElement(ElementName="RcpEmlArchivos"  )]
      public string gxTpr_Rcpemlarchivos
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpemlarchivos ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpemlarchivos = value;
            SetDirty("Rcpemlarchivos");
         }
      }

      [SoapElement(ElementName="RcpInfAdiRecep" )]
      [XmlElement(ElementName="RcpInfAdiRecep"  )]
      public string gxTpr_Rcpinfadirecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpinfadirecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = value;
            SetDirty("Rcpinfadirecep");
         }
      }

      [SoapElement(ElementName="RcpRznSocRecep" )]
      [XmlElement(ElementName="RcpRznSocRecep"  )]
      public string gxTpr_Rcprznsocrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = value;
            SetDirty("Rcprznsocrecep");
         }
      }

      [SoapElement(ElementName="RcpTipoDocDscRecep" )]
      [XmlElement(ElementName="RcpTipoDocDscRecep"  )]
      public string gxTpr_Rcptipodocdscrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = value;
            SetDirty("Rcptipodocdscrecep");
         }
      }

      /// <summary>
      /// Last of the fourteen properties, matching the last ToJSON entry and Order 13 in the REST
      /// class; a new field needs a backing field, a line in both constructors' initialization, a
      /// ToJSON entry and a forwarding property with the next Order value.
      /// </summary>
      [SoapElement(ElementName="RcpTipoDocRecep" )]
      [XmlElement(ElementName="RcpTipoDocRecep"  )]
      public string gxTpr_Rcptipodocrecep
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocrecep ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocrecep = value;
            SetDirty("Rcptipodocrecep");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes all fourteen fields directly, so unlike the setters it records no change through
      /// SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpemlarchivos = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocrecep = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one table, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields behind the properties above; both constructors set them to empty
      /// strings, and only writes through the properties add a SetDirty call.
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpciudadrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpcp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdeptorecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdirrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdocrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpemlarchivos ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcpinfadirecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Receptor_Rcptipodocrecep ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view of the record for REST: the base GxGenericCollectionItem keeps the wrapped
   /// instance, and each property here reads or writes through it, so a value set here runs the
   /// wrapped setter and is marked dirty on that object.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Receptor" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Receptor_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Receptor>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, so later writes through this wrapper change that same object.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Receptor psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Orders 0 to 13 fix the element order DataContract serialization uses, in the same sequence
      /// ToJSON writes.
      /// </summary>
      [DataMember( Name="RcpCiudadRecep", Order=0 )]
      public string gxTpr_Rcpciudadrecep
      {
         get {
            return sdt.gxTpr_Rcpciudadrecep ;
         }

         set {
            sdt.gxTpr_Rcpciudadrecep = value;
         }
      }

      [DataMember( Name="RcpCodPaisRecep", Order=1 )]
      public string gxTpr_Rcpcodpaisrecep
      {
         get {
            return sdt.gxTpr_Rcpcodpaisrecep ;
         }

         set {
            sdt.gxTpr_Rcpcodpaisrecep = value;
         }
      }

      [DataMember( Name="RcpCorreoRecep", Order=2 )]
      public string gxTpr_Rcpcorreorecep
      {
         get {
            return sdt.gxTpr_Rcpcorreorecep ;
         }

         set {
            sdt.gxTpr_Rcpcorreorecep = value;
         }
      }

      [DataMember( Name="RcpCP", Order=3 )]
      public string gxTpr_Rcpcp
      {
         get {
            return sdt.gxTpr_Rcpcp ;
         }

         set {
            sdt.gxTpr_Rcpcp = value;
         }
      }

      [DataMember( Name="RcpDeptoRecep", Order=4 )]
      public string gxTpr_Rcpdeptorecep
      {
         get {
            return sdt.gxTpr_Rcpdeptorecep ;
         }

         set {
            sdt.gxTpr_Rcpdeptorecep = value;
         }
      }

      [DataMember( Name="RcpDirPaisRecep", Order=5 )]
      public string gxTpr_Rcpdirpaisrecep
      {
         get {
            return sdt.gxTpr_Rcpdirpaisrecep ;
         }

         set {
            sdt.gxTpr_Rcpdirpaisrecep = value;
         }
      }

      [DataMember( Name="RcpDirRecep", Order=6 )]
      public string gxTpr_Rcpdirrecep
      {
         get {
            return sdt.gxTpr_Rcpdirrecep ;
         }

         set {
            sdt.gxTpr_Rcpdirrecep = value;
         }
      }

      [DataMember( Name="RcpDocRecep", Order=7 )]
      public string gxTpr_Rcpdocrecep
      {
         get {
            return sdt.gxTpr_Rcpdocrecep ;
         }

         set {
            sdt.gxTpr_Rcpdocrecep = value;
         }
      }

      [DataMember( Name="RcpDstEntregaRecep", Order=8 )]
      public string gxTpr_Rcpdstentregarecep
      {
         get {
            return sdt.gxTpr_Rcpdstentregarecep ;
         }

         set {
            sdt.gxTpr_Rcpdstentregarecep = value;
         }
      }

      [DataMember( Name="RcpEmlArchivos", Order=9 )]
      public string gxTpr_Rcpemlarchivos
      {
         get {
            return sdt.gxTpr_Rcpemlarchivos ;
         }

         set {
            sdt.gxTpr_Rcpemlarchivos = value;
         }
      }

      [DataMember( Name="RcpInfAdiRecep", Order=10 )]
      public string gxTpr_Rcpinfadirecep
      {
         get {
            return sdt.gxTpr_Rcpinfadirecep ;
         }

         set {
            sdt.gxTpr_Rcpinfadirecep = value;
         }
      }

      [DataMember( Name="RcpRznSocRecep", Order=11 )]
      public string gxTpr_Rcprznsocrecep
      {
         get {
            return sdt.gxTpr_Rcprznsocrecep ;
         }

         set {
            sdt.gxTpr_Rcprznsocrecep = value;
         }
      }

      [DataMember( Name="RcpTipoDocDscRecep", Order=12 )]
      public string gxTpr_Rcptipodocdscrecep
      {
         get {
            return sdt.gxTpr_Rcptipodocdscrecep ;
         }

         set {
            sdt.gxTpr_Rcptipodocdscrecep = value;
         }
      }

      [DataMember( Name="RcpTipoDocRecep", Order=13 )]
      public string gxTpr_Rcptipodocrecep
      {
         get {
            return sdt.gxTpr_Rcptipodocrecep ;
         }

         set {
            sdt.gxTpr_Rcptipodocrecep = value;
         }
      }

      /// <summary>
      /// Casts the inherited Sdt object back to the record type; the setter stores into that same
      /// member, so the wrapper and the record share one instance.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Receptor sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Receptor)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization creates this wrapper without running its constructor, so the
      /// wrapped record can be null at that point; creating an empty one before any member is read
      /// gives the forwarding setters an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Receptor() ;
         }
      }
      #endregion
   }
   #endregion
}
