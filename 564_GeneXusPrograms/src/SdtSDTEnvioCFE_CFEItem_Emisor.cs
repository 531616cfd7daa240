/*
 * Holds eleven string values as a GeneXus user type and carries them between memory, XML or SOAP,
 * and JSON. Each public property wraps one protected field: reading returns it unchanged, writing
 * stores it and then reports the change through SetDirty. XmlElement and SoapElement attributes
 * give the element names that XML serialization uses, and ToJSON writes the same values under
 * those same names through AddObjectProperty. Both constructors leave every field as an empty
 * string, and only the one taking an IGxContext also stores the context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names contain dots, so XML read into or written from this type must use
   /// exactly that dotted name. The empty namespace keeps the child elements unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Emisor")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Emisor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Emisor : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless form because it creates the object before filling
      /// in properties from the elements. The fields are assigned directly rather than through the
      /// properties, so nothing is marked dirty here, and the context is not assigned.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Emisor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiciudad = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicomercial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicorreoemisor = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidepartamento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidomfiscal = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emigiroemis = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiinfadicional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emirznsoc = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emisucursal = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono2 = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize, which sets the same empty strings as
      /// the parameterless constructor. An instance built either way therefore serializes
      /// identically until a property is set.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use and looks the name up in it. A Hashtable lookup of
      /// an absent key yields null, and this class adds no entries, so every name maps to null.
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
      /// Passes true on to the other overload, so both calls produce the same JSON.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Values are read through the getters in this fixed order. A property never written goes
         // out as an empty string, and one set to null goes out as null.
         AddObjectProperty("EmiCiudad", gxTpr_Emiciudad, false);
         AddObjectProperty("EmiComercial", gxTpr_Emicomercial, false);
         AddObjectProperty("EmiCorreoEmisor", gxTpr_Emicorreoemisor, false);
         AddObjectProperty("EmiDepartamento", gxTpr_Emidepartamento, false);
         AddObjectProperty("EmiDomFiscal", gxTpr_Emidomfiscal, false);
         AddObjectProperty("EmiGiroEmis", gxTpr_Emigiroemis, false);
         AddObjectProperty("EmiInfAdicional", gxTpr_Emiinfadicional, false);
         AddObjectProperty("EmiRznSoc", gxTpr_Emirznsoc, false);
         AddObjectProperty("EmiSucursal", gxTpr_Emisucursal, false);
         AddObjectProperty("EmiTelefono", gxTpr_Emitelefono, false);
         AddObjectProperty("EmiTelefono2", gxTpr_Emitelefono2, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows this pattern. The setter stores the value as given, null
      /// included, and then calls SetDirty with a name such as Emiciudad, whose case differs from
      /// the element name EmiCiudad.
      /// </summary>
      [SoapElement(ElementName="EmiCiudad" )]
      [XmlElement(ElementName="EmiCiudad"  )]
      public string gxTpr_Emiciudad
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiciudad ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiciudad = value;
            SetDirty("Emiciudad");
         }
      }

      [SoapElement(ElementName="EmiComercial" )]
      [XmlElement(ElementName="EmiComercial"  )]
      public string gxTpr_Emicomercial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicomercial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicomercial = value;
            SetDirty("Emicomercial");
         }
      }

      [SoapElement(ElementName="EmiCorreoEmisor" )]
      [XmlElement(ElementName="EmiCorreoEmisor"  )]
      public string gxTpr_Emicorreoemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicorreoemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicorreoemisor = value;
            SetDirty("Emicorreoemisor");
         }
      }

      [SoapElement(ElementName="EmiDepartamento" )]
      [XmlElement(ElementName="EmiDepartamento"  )]
      public string gxTpr_Emidepartamento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidepartamento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidepartamento = value;
            SetDirty("Emidepartamento");
         }
      }

      [SoapElement(ElementName="EmiDomFiscal" )]
      [XmlElement(ElementName="EmiDomFiscal"  )]
      public string gxTpr_Emidomfiscal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidomfiscal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidomfiscal = value;
            SetDirty("Emidomfiscal");
         }
      }

      [SoapElement(ElementName="EmiGiroEmis" )]
      [XmlElement(ElementName="EmiGiroEmis"  )]
      public string gxTpr_Emigiroemis
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emigiroemis ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emigiroemis = value;
            SetDirty("Emigiroemis");
         }
      }

      [SoapElement(ElementName="EmiInfAdicional" )]
      [XmlElement(ElementName="EmiInfAdicional"  )]
      public string gxTpr_Emiinfadicional
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiinfadicional ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiinfadicional = value;
            SetDirty("Emiinfadicional");
         }
      }

      [SoapElement(ElementName="EmiRznSoc" )]
      [XmlElement(ElementName="EmiRznSoc"  )]
      public string gxTpr_Emirznsoc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emirznsoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emirznsoc = value;
            SetDirty("Emirznsoc");
         }
      }

      [SoapElement(ElementName="EmiSucursal" )]
      [XmlElement(ElementName="EmiSucursal"  )]
      public string gxTpr_Emisucursal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emisucursal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emisucursal = value;
            SetDirty("Emisucursal");
         }
      }

      [SoapElement(ElementName="EmiTelefono" )]
      [XmlElement(ElementName="EmiTelefono"  )]
      public string gxTpr_Emitelefono
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono = value;
            SetDirty("Emitelefono");
         }
      }

      [SoapElement(ElementName="EmiTelefono2" )]
      [XmlElement(ElementName="EmiTelefono2"  )]
      public string gxTpr_Emitelefono2
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono2 ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono2 = value;
            SetDirty("Emitelefono2");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all eleven fields to empty strings by direct assignment, so unlike the setters it
      /// calls no SetDirty. Because it touches nothing else, a later call empties the values but
      /// leaves whatever SetDirty already recorded.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiciudad = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicomercial = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicorreoemisor = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidepartamento = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidomfiscal = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emigiroemis = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiinfadicional = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emirznsoc = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emisucursal = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class. It stays null until the
      /// first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These protected fields are reached through the properties above. Each starts as an empty
      /// string and can hold null only after a setter receives null.
      /// </summary>
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiciudad ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicomercial ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emicorreoemisor ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidepartamento ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emidomfiscal ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emigiroemis ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emiinfadicional ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emirznsoc ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emisucursal ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Emisor_Emitelefono2 ;
      #endregion
   }
}
