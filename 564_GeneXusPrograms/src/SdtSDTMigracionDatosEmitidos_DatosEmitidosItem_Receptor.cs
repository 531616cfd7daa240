/*
 * Holds the receiver block of an emitted item: address and contact text, a country code, a
 * document number and type, a name field, an email-validity text, a postal code and a short
 * counter named CFEEmlArchivos. Every member is a protected field behind a public property whose
 * setter passes the member name to SetDirty from GxUserType. XmlSerializer and SOAP read the
 * properties through their XmlElement and SoapElement names. ToJSON writes the same fifteen values
 * under matching names. Both constructors set all twelve strings to empty, so only the short and
 * int members start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give this dotted name with an empty namespace, which XmlSerializer writes
   /// instead of the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Receptor")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor : GxUserType
   {
      /// <summary>
      /// XmlSerializer relies on this constructor. Each string is set to empty here so
      /// serialization never meets a null. The two shorts and the int default to zero.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcidade = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpdepartamento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpemail = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpenddstentrega = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendereco = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpinfoadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpisemailinvalido = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercprazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdocdsc = "";
      }

      /// <summary>
      /// The context is stored first, then initialize assigns the same twelve empty strings the
      /// parameterless constructor sets.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is created on the first call and is never filled in this class, so every lookup
      /// returns null, which the string cast accepts.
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
         // Delegates with true, so this overload and ToJSON(true) give identical output.
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all fifteen members in alphabetical order of their JSON names, each passed with false
      /// as the third argument. Adding a field to the class means adding a line here as well, or
      /// JSON will omit it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
         AddObjectProperty("CFERcpCidade", gxTpr_Cfercpcidade, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         // The postal code is written as an int, so a value of zero appears as 0 rather than being
         // left out.
         AddObjectProperty("CFERcpCodPostal", gxTpr_Cfercpcodpostal, false);
         AddObjectProperty("CFERcpDepartamento", gxTpr_Cfercpdepartamento, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpEndDstEntrega", gxTpr_Cfercpenddstentrega, false);
         AddObjectProperty("CFERcpEndereco", gxTpr_Cfercpendereco, false);
         AddObjectProperty("CFERcpEndPais", gxTpr_Cfercpendpais, false);
         AddObjectProperty("CFERcpInfoAdicional", gxTpr_Cfercpinfoadicional, false);
         // This value goes out as text, not as a boolean, because the property is a string.
         AddObjectProperty("CFERcpIsEmailInvalido", gxTpr_Cfercpisemailinvalido, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short, so it holds values from -32768 to 32767. A new object holds 0.
      /// </summary>
      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfeemlarchivos = value;
            SetDirty("Cfeemlarchivos");
         }
      }

      /// <summary>
      /// The SetDirty key Cfercpcidade differs in case from the element name CFERcpCidade, so
      /// renaming one string does not change the other.
      /// </summary>
      [SoapElement(ElementName="CFERcpCidade" )]
      [XmlElement(ElementName="CFERcpCidade"  )]
      public string gxTpr_Cfercpcidade
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcidade ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcidade = value;
            SetDirty("Cfercpcidade");
         }
      }

      /// <summary>
      /// The country code is stored as given, with no length or format check.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      /// <summary>
      /// Unlike the other numeric members, this is an int, so values above 32767, the largest a
      /// short can hold, still fit.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPostal" )]
      [XmlElement(ElementName="CFERcpCodPostal"  )]
      public int gxTpr_Cfercpcodpostal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpostal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpostal = value;
            SetDirty("Cfercpcodpostal");
         }
      }

      [SoapElement(ElementName="CFERcpDepartamento" )]
      [XmlElement(ElementName="CFERcpDepartamento"  )]
      public string gxTpr_Cfercpdepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpdepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpdepartamento = value;
            SetDirty("Cfercpdepartamento");
         }
      }

      /// <summary>
      /// The email address is plain text and is not validated here. Its validity is carried
      /// separately, as text, by gxTpr_Cfercpisemailinvalido.
      /// </summary>
      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      /// <summary>
      /// The delivery address is separate from gxTpr_Cfercpendereco. Neither setter copies into the
      /// other.
      /// </summary>
      [SoapElement(ElementName="CFERcpEndDstEntrega" )]
      [XmlElement(ElementName="CFERcpEndDstEntrega"  )]
      public string gxTpr_Cfercpenddstentrega
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpenddstentrega ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpenddstentrega = value;
            SetDirty("Cfercpenddstentrega");
         }
      }

      [SoapElement(ElementName="CFERcpEndereco" )]
      [XmlElement(ElementName="CFERcpEndereco"  )]
      public string gxTpr_Cfercpendereco
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendereco ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendereco = value;
            SetDirty("Cfercpendereco");
         }
      }

      /// <summary>
      /// The address country text is independent of gxTpr_Cfercpcodpais. Both are written to XML
      /// and JSON as set.
      /// </summary>
      [SoapElement(ElementName="CFERcpEndPais" )]
      [XmlElement(ElementName="CFERcpEndPais"  )]
      public string gxTpr_Cfercpendpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendpais = value;
            SetDirty("Cfercpendpais");
         }
      }

      [SoapElement(ElementName="CFERcpInfoAdicional" )]
      [XmlElement(ElementName="CFERcpInfoAdicional"  )]
      public string gxTpr_Cfercpinfoadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpinfoadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpinfoadicional = value;
            SetDirty("Cfercpinfoadicional");
         }
      }

      /// <summary>
      /// Stored as a string rather than a bool, so any text is kept unchanged. A new object returns
      /// an empty string here, not false.
      /// </summary>
      [SoapElement(ElementName="CFERcpIsEmailInvalido" )]
      [XmlElement(ElementName="CFERcpIsEmailInvalido"  )]
      public string gxTpr_Cfercpisemailinvalido
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpisemailinvalido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpisemailinvalido = value;
            SetDirty("Cfercpisemailinvalido");
         }
      }

      /// <summary>
      /// The document number is a string, so leading zeros and non-digit characters survive
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      /// <summary>
      /// The numeric document type and the description below are set independently. Nothing here
      /// keeps them consistent.
      /// </summary>
      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the twelve strings only. The counter, postal code and document type keep their
      /// values, so calling this again on a used object does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcidade = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpdepartamento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpemail = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpenddstentrega = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendereco = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpinfoadicional = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpisemailinvalido = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercprazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one table.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The int and short fields are never assigned in either constructor, so they start at zero.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfeemlarchivos ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcidade ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpais ;
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpcodpostal ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpdepartamento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpemail ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpenddstentrega ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendereco ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpendpais ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpinfoadicional ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpisemailinvalido ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercprazsocial ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdoc ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Receptor_Cfercptipdocdsc ;
      #endregion
   }
}
