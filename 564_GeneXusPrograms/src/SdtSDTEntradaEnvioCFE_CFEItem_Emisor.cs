/*
 * Holds thirteen values, twelve text fields and one short number, and carries them through XML,
 * SOAP, JSON and REST data-contract serialization. The main class starts every text field as an
 * empty string. The short stays at 0 because neither constructor nor initialize assigns it. Each
 * property setter stores the value and then reports the field as dirty to the base type under a
 * key spelled like its property suffix. The REST wrapper class forwards every member to a wrapped
 * instance, so both paths share the same storage and dirty marking, and one wrapped object is
 * created if deserialization starts without one.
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
   /// The dotted root and type names with an empty namespace are the exact element name the XML
   /// serializer reads and writes. Changing them breaks documents that already use this name.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Emisor")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Emisor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Emisor : GxUserType
   {
      /// <summary>
      /// Serializers need this parameterless constructor. It copies the empty-string defaults from
      /// initialize rather than calling it and leaves the context unset. EmiCodDGISucursal is
      /// absent from this list, so a new object reports 0 for it.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiciudad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicomercial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicorreoemisor = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidepartamento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidomfiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emigiroemis = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiinfadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirut = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirznsoc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emisucursal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono2 = "";
      }

      /// <summary>
      /// Sets the context first, then runs initialize. Afterwards every text field is empty and the
      /// short is still 0.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table lazily on first use. This class never adds entries to it, and a
      /// Hashtable returns null for a missing key, so any name, such as "EmiRUT", maps to null
      /// here.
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
      /// Always passes true, so callers of either overload get the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits all thirteen values, including the short, under their external names. The
      /// includeState argument is ignored, and the third argument is false for every property
      /// alike.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmiCiudad", gxTpr_Emiciudad, false);
         // The short sits second, between EmiCiudad and EmiComercial. This matches its DataMember
         // Order of 1, so the JSON and REST outputs list members in the same sequence.
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiComercial", gxTpr_Emicomercial, false);
         AddObjectProperty("EmiCorreoEmisor", gxTpr_Emicorreoemisor, false);
         AddObjectProperty("EmiDepartamento", gxTpr_Emidepartamento, false);
         AddObjectProperty("EmiDomFiscal", gxTpr_Emidomfiscal, false);
         AddObjectProperty("EmiGiroEmis", gxTpr_Emigiroemis, false);
         AddObjectProperty("EmiInfAdicional", gxTpr_Emiinfadicional, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("EmiRznSoc", gxTpr_Emirznsoc, false);
         AddObjectProperty("EmiSucursal", gxTpr_Emisucursal, false);
         AddObjectProperty("EmiTelefono", gxTpr_Emitelefono, false);
         AddObjectProperty("EmiTelefono2", gxTpr_Emitelefono2, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property here returns its backing field unchanged and stores any assigned value as
      /// given, including null or an empty string, before calling SetDirty. The SOAP and XML
      /// attributes bind it to the element EmiCiudad.
      /// </summary>
      [SoapElement(ElementName="EmiCiudad" )]
      [XmlElement(ElementName="EmiCiudad"  )]
      public string gxTpr_Emiciudad
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiciudad ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiciudad = value;
            SetDirty("Emiciudad");
         }
      }

      /// <summary>
      /// The only numeric member. As a short it holds -32768 to 32767, so an int such as 40000 must
      /// be cast before assignment and wraps to -25536 under unchecked conversion.
      /// </summary>
      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiComercial" )]
      [XmlElement(ElementName="EmiComercial"  )]
      public string gxTpr_Emicomercial
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicomercial ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicomercial = value;
            SetDirty("Emicomercial");
         }
      }

      [SoapElement(ElementName="EmiCorreoEmisor" )]
      [XmlElement(ElementName="EmiCorreoEmisor"  )]
      public string gxTpr_Emicorreoemisor
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicorreoemisor ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicorreoemisor = value;
            SetDirty("Emicorreoemisor");
         }
      }

      [SoapElement(ElementName="EmiDepartamento" )]
      [XmlElement(ElementName="EmiDepartamento"  )]
      public string gxTpr_Emidepartamento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidepartamento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidepartamento = value;
            SetDirty("Emidepartamento");
         }
      }

      [SoapElement(ElementName="EmiDomFiscal" )]
      [XmlElement(ElementName="EmiDomFiscal"  )]
      public string gxTpr_Emidomfiscal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidomfiscal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidomfiscal = value;
            SetDirty("Emidomfiscal");
         }
      }

      [SoapElement(ElementName="EmiGiroEmis" )]
      [XmlElement(ElementName="EmiGiroEmis"  )]
      public string gxTpr_Emigiroemis
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emigiroemis ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emigiroemis = value;
            SetDirty("Emigiroemis");
         }
      }

      [SoapElement(ElementName="EmiInfAdicional" )]
      [XmlElement(ElementName="EmiInfAdicional"  )]
      public string gxTpr_Emiinfadicional
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiinfadicional ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiinfadicional = value;
            SetDirty("Emiinfadicional");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirut ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="EmiRznSoc" )]
      [XmlElement(ElementName="EmiRznSoc"  )]
      public string gxTpr_Emirznsoc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirznsoc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirznsoc = value;
            SetDirty("Emirznsoc");
         }
      }

      [SoapElement(ElementName="EmiSucursal" )]
      [XmlElement(ElementName="EmiSucursal"  )]
      public string gxTpr_Emisucursal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emisucursal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emisucursal = value;
            SetDirty("Emisucursal");
         }
      }

      [SoapElement(ElementName="EmiTelefono" )]
      [XmlElement(ElementName="EmiTelefono"  )]
      public string gxTpr_Emitelefono
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono = value;
            SetDirty("Emitelefono");
         }
      }

      [SoapElement(ElementName="EmiTelefono2" )]
      [XmlElement(ElementName="EmiTelefono2"  )]
      public string gxTpr_Emitelefono2
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono2 ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono2 = value;
            SetDirty("Emitelefono2");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears the twelve text fields to empty strings but leaves EmiCodDGISucursal untouched. An
      /// object that had it set to 5 still reports 5 after this call. The writes bypass the
      /// setters, so nothing is marked dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiciudad = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicomercial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicorreoemisor = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidepartamento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidomfiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emigiroemis = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiinfadicional = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirut = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirznsoc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emisucursal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance of this class shares one table. The first JsonMap call on any
      /// instance creates it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiciudad ;
      /// <summary>
      /// No code here assigns this field a starting value, so it takes the language default for
      /// short, 0, until a setter runs.
      /// </summary>
      protected short gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicoddgisucursal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicomercial ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emicorreoemisor ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidepartamento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emidomfiscal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emigiroemis ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emiinfadicional ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirut ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emirznsoc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emisucursal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Emisor_Emitelefono2 ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST-facing data-contract wrapper. It keeps the wrapped object in the generic base item and
   /// republishes the same thirteen members with the same names, in order 0 to 12.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Emisor" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Emisor_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Emisor>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Emisor psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Getters and setters forward to the wrapped object, so a value set here is stored and
      /// marked dirty by the main class's setter.
      /// </summary>
      [DataMember( Name="EmiCiudad", Order=0 )]
      public string gxTpr_Emiciudad
      {
         get {
            return sdt.gxTpr_Emiciudad ;
         }

         set {
            sdt.gxTpr_Emiciudad = value;
         }
      }

      /// <summary>
      /// A number in the data contract, matching the short of the wrapped field. Values outside the
      /// short range cannot be represented.
      /// </summary>
      [DataMember( Name="EmiCodDGISucursal", Order=1 )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiComercial", Order=2 )]
      public string gxTpr_Emicomercial
      {
         get {
            return sdt.gxTpr_Emicomercial ;
         }

         set {
            sdt.gxTpr_Emicomercial = value;
         }
      }

      [DataMember( Name="EmiCorreoEmisor", Order=3 )]
      public string gxTpr_Emicorreoemisor
      {
         get {
            return sdt.gxTpr_Emicorreoemisor ;
         }

         set {
            sdt.gxTpr_Emicorreoemisor = value;
         }
      }

      [DataMember( Name="EmiDepartamento", Order=4 )]
      public string gxTpr_Emidepartamento
      {
         get {
            return sdt.gxTpr_Emidepartamento ;
         }

         set {
            sdt.gxTpr_Emidepartamento = value;
         }
      }

      [DataMember( Name="EmiDomFiscal", Order=5 )]
      public string gxTpr_Emidomfiscal
      {
         get {
            return sdt.gxTpr_Emidomfiscal ;
         }

         set {
            sdt.gxTpr_Emidomfiscal = value;
         }
      }

      [DataMember( Name="EmiGiroEmis", Order=6 )]
      public string gxTpr_Emigiroemis
      {
         get {
            return sdt.gxTpr_Emigiroemis ;
         }

         set {
            sdt.gxTpr_Emigiroemis = value;
         }
      }

      [DataMember( Name="EmiInfAdicional", Order=7 )]
      public string gxTpr_Emiinfadicional
      {
         get {
            return sdt.gxTpr_Emiinfadicional ;
         }

         set {
            sdt.gxTpr_Emiinfadicional = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=8 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="EmiRznSoc", Order=9 )]
      public string gxTpr_Emirznsoc
      {
         get {
            return sdt.gxTpr_Emirznsoc ;
         }

         set {
            sdt.gxTpr_Emirznsoc = value;
         }
      }

      [DataMember( Name="EmiSucursal", Order=10 )]
      public string gxTpr_Emisucursal
      {
         get {
            return sdt.gxTpr_Emisucursal ;
         }

         set {
            sdt.gxTpr_Emisucursal = value;
         }
      }

      [DataMember( Name="EmiTelefono", Order=11 )]
      public string gxTpr_Emitelefono
      {
         get {
            return sdt.gxTpr_Emitelefono ;
         }

         set {
            sdt.gxTpr_Emitelefono = value;
         }
      }

      [DataMember( Name="EmiTelefono2", Order=12 )]
      public string gxTpr_Emitelefono2
      {
         get {
            return sdt.gxTpr_Emitelefono2 ;
         }

         set {
            sdt.gxTpr_Emitelefono2 = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt slot. The cast in the getter throws InvalidCastException if Sdt
      /// holds an object of another type.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Emisor sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Emisor)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// This hook runs before any member is read. The data-contract serializer builds the wrapper
      /// without calling a constructor, so the wrapped object may be null at that point. Creating
      /// one with the parameterless constructor lets the member setters work, and leaves text
      /// fields that are absent from the input empty and the short at 0.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Emisor() ;
         }
      }
      #endregion
   }
   #endregion
}
