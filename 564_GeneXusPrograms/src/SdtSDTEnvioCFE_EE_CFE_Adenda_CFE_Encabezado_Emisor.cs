/*
 * Holds the fields of one header block: a short Cdgdgisucur and twelve strings, each exposed as a
 * gxTpr_ property that carries its XML and SOAP element name. Setters store the value and pass the
 * property name to SetDirty; getters return the field with no conversion. XmlSerializer builds
 * instances through the parameterless constructor and the setters. ToJSON reads the same getters
 * to emit all thirteen values. Whichever constructor runs, the twelve strings start as "" and
 * Cdgdgisucur as zero, so no getter returns null until a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Emisor")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Emisor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor : GxUserType
   {
      /// <summary>
      /// Needed by XmlSerializer. It repeats the work of initialize by hand instead of calling it.
      /// A string field added to initialize must also be added here, or it will read as null on
      /// deserialized objects that lack that element.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Ciudad = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Correoemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Departamento = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Domfiscal = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Emisucursal = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Giroemis = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Infoadicionalemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Nomcomercial = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rucemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rznsoc = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono2 = "";
      }

      /// <summary>
      /// Used when the object is built from code, for example by the lazy Emisor getter of the
      /// header, which passes its own context. initialize then empties the twelve strings.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shares one static table across all instances and never adds to it, so the result is null
      /// for every non-null key.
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
      /// Delegates with includeState set to true. The overload below does not read the flag, so
      /// both overloads give the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits all thirteen properties in a fixed order sorted by key, whether they were set or
      /// not; a fresh object gives CdgDGISucur 0 and twelve "" strings. Keys such as RUCEmisor and
      /// CorreoEmisor keep the casing of the element names, while SetDirty receives Rucemisor and
      /// Correoemisor. Code that matches names must keep the two spellings apart.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CdgDGISucur", gxTpr_Cdgdgisucur, false);
         AddObjectProperty("Ciudad", gxTpr_Ciudad, false);
         AddObjectProperty("CorreoEmisor", gxTpr_Correoemisor, false);
         AddObjectProperty("Departamento", gxTpr_Departamento, false);
         AddObjectProperty("DomFiscal", gxTpr_Domfiscal, false);
         AddObjectProperty("EmiSucursal", gxTpr_Emisucursal, false);
         AddObjectProperty("GiroEmis", gxTpr_Giroemis, false);
         AddObjectProperty("InfoAdicionalEmisor", gxTpr_Infoadicionalemisor, false);
         AddObjectProperty("NomComercial", gxTpr_Nomcomercial, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RznSoc", gxTpr_Rznsoc, false);
         AddObjectProperty("Telefono", gxTpr_Telefono, false);
         AddObjectProperty("Telefono2", gxTpr_Telefono2, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This is the only numeric field here. As a short it holds -32768 to 32767, and as a value
      /// type it reads 0 rather than null when never set.
      /// </summary>
      [SoapElement(ElementName="CdgDGISucur" )]
      [XmlElement(ElementName="CdgDGISucur"  )]
      public short gxTpr_Cdgdgisucur
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Cdgdgisucur ;
         }
         // The value is stored before SetDirty is called, so by the time the name reaches SetDirty
         // the getter already returns the new number.
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Cdgdgisucur = value;
            SetDirty("Cdgdgisucur");
         }
      }

      /// <summary>
      /// The element names on the attributes, not the C# property name, decide the XML tag. The
      /// string is returned as stored, with no trimming and no length check.
      /// </summary>
      [SoapElement(ElementName="Ciudad" )]
      [XmlElement(ElementName="Ciudad"  )]
      public string gxTpr_Ciudad
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Ciudad ;
         }
         // Null is accepted and stored as given. After that, both the getter and ToJSON pass on
         // null for Ciudad instead of "".
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Ciudad = value;
            SetDirty("Ciudad");
         }
      }

      [SoapElement(ElementName="CorreoEmisor" )]
      [XmlElement(ElementName="CorreoEmisor"  )]
      public string gxTpr_Correoemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Correoemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Correoemisor = value;
            SetDirty("Correoemisor");
         }
      }

      [SoapElement(ElementName="Departamento" )]
      [XmlElement(ElementName="Departamento"  )]
      public string gxTpr_Departamento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Departamento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Departamento = value;
            SetDirty("Departamento");
         }
      }

      [SoapElement(ElementName="DomFiscal" )]
      [XmlElement(ElementName="DomFiscal"  )]
      public string gxTpr_Domfiscal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Domfiscal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Domfiscal = value;
            SetDirty("Domfiscal");
         }
      }

      [SoapElement(ElementName="EmiSucursal" )]
      [XmlElement(ElementName="EmiSucursal"  )]
      public string gxTpr_Emisucursal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Emisucursal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Emisucursal = value;
            SetDirty("Emisucursal");
         }
      }

      [SoapElement(ElementName="GiroEmis" )]
      [XmlElement(ElementName="GiroEmis"  )]
      public string gxTpr_Giroemis
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Giroemis ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Giroemis = value;
            SetDirty("Giroemis");
         }
      }

      [SoapElement(ElementName="InfoAdicionalEmisor" )]
      [XmlElement(ElementName="InfoAdicionalEmisor"  )]
      public string gxTpr_Infoadicionalemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Infoadicionalemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Infoadicionalemisor = value;
            SetDirty("Infoadicionalemisor");
         }
      }

      [SoapElement(ElementName="NomComercial" )]
      [XmlElement(ElementName="NomComercial"  )]
      public string gxTpr_Nomcomercial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Nomcomercial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Nomcomercial = value;
            SetDirty("Nomcomercial");
         }
      }

      /// <summary>
      /// RUCEmisor is stored as a string, so leading zeros survive a round trip: "0123" stays
      /// "0123", where a numeric field would give 123.
      /// </summary>
      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rucemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RznSoc" )]
      [XmlElement(ElementName="RznSoc"  )]
      public string gxTpr_Rznsoc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rznsoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rznsoc = value;
            SetDirty("Rznsoc");
         }
      }

      [SoapElement(ElementName="Telefono" )]
      [XmlElement(ElementName="Telefono"  )]
      public string gxTpr_Telefono
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono = value;
            SetDirty("Telefono");
         }
      }

      [SoapElement(ElementName="Telefono2" )]
      [XmlElement(ElementName="Telefono2"  )]
      public string gxTpr_Telefono2
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono2 ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono2 = value;
            SetDirty("Telefono2");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the twelve strings to "" but leaves Cdgdgisucur untouched. When initialize is
      /// called from the context constructor, that field is still at its default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Ciudad = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Correoemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Departamento = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Domfiscal = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Emisucursal = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Giroemis = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Infoadicionalemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Nomcomercial = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rucemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rznsoc = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every Emisor instance in the process.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The properties read and write these protected fields directly. A subclass that assigns a
      /// field itself does not go through SetDirty.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Cdgdgisucur ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Ciudad ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Correoemisor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Departamento ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Domfiscal ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Emisucursal ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Giroemis ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Infoadicionalemisor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Nomcomercial ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rucemisor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Rznsoc ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Emisor_Telefono2 ;
      #endregion
   }
}
