/*
 * Holds one record of seventeen values, a long code, an int, two shorts and thirteen strings, for
 * exchange as XML, SOAP or JSON through the GxUserType base. Every value is kept in a protected
 * field and reached through a gxTpr_ property. The setter writes the field and then calls SetDirty
 * with a field-specific name, which also happens for each element XmlSerializer reads back. ToJSON
 * walks the same properties in a fixed order. Both constructors start every string at "", while
 * the numeric fields start at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name use underscores, SDT_Detalhes_Receptor, with an empty namespace.
   /// Renaming either one changes the serialized element name.
   /// </summary>
   [XmlRoot(ElementName="SDT_Detalhes_Receptor")]
   [XmlType(TypeName="SDT_Detalhes_Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Detalhes_Receptor : GxUserType
   {
      /// <summary>
      /// Sets the thirteen strings directly and does not call initialize or set context.
      /// CadRcpCodigo, CadRcpCodPostal, CadRcpEmlArchivos and CadRcpTipDoc are left at 0.
      /// </summary>
      public SdtSDT_Detalhes_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcidade = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpais = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpaisdescritivo = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpdepartamento = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemail = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpenddstentrega = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendereco = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendpais = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpinfoadicional = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpnrodocumento = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcprazsocial = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdescritivo = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdsc = "";
      }

      /// <summary>
      /// Stores the context first, then initialize gives the strings the same "" start as the other
      /// constructor.
      /// </summary>
      public SdtSDT_Detalhes_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns a mapped name from a static table that is built on first use. This class never
      /// fills it, so the result is null for any key. Passing null throws ArgumentNullException
      /// from the Hashtable.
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
      /// Delegates with true, but the flag has no effect because the overload below does not read
      /// it.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Seventeen properties go out in this order, each under its XML spelling, for example
         // CadRcpCidade, while SetDirty below uses Cadrcpcidade. A new object produces "" for each
         // string and 0 for the four numbers.
         AddObjectProperty("CadRcpCidade", gxTpr_Cadrcpcidade, false);
         AddObjectProperty("CadRcpCodigo", gxTpr_Cadrcpcodigo, false);
         AddObjectProperty("CadRcpCodPais", gxTpr_Cadrcpcodpais, false);
         // This key and Cadrcptipdocdescritivo start with a lower-case run, unlike their
         // neighbours. They match the XmlElement names exactly, case included, so changing only
         // one side makes the JSON and XML names differ.
         AddObjectProperty("Cadrcpcodpaisdescritivo", gxTpr_Cadrcpcodpaisdescritivo, false);
         AddObjectProperty("CadRcpCodPostal", gxTpr_Cadrcpcodpostal, false);
         AddObjectProperty("CadRcpDepartamento", gxTpr_Cadrcpdepartamento, false);
         AddObjectProperty("CadRcpEmail", gxTpr_Cadrcpemail, false);
         AddObjectProperty("CadRcpEmlArchivos", gxTpr_Cadrcpemlarchivos, false);
         AddObjectProperty("CadRcpEndDstEntrega", gxTpr_Cadrcpenddstentrega, false);
         AddObjectProperty("CadRcpEndereco", gxTpr_Cadrcpendereco, false);
         AddObjectProperty("CadRcpEndPais", gxTpr_Cadrcpendpais, false);
         AddObjectProperty("CadRcpInfoAdicional", gxTpr_Cadrcpinfoadicional, false);
         AddObjectProperty("CadRcpNroDocumento", gxTpr_Cadrcpnrodocumento, false);
         AddObjectProperty("CadRcpRazSocial", gxTpr_Cadrcprazsocial, false);
         AddObjectProperty("CadRcpTipDoc", gxTpr_Cadrcptipdoc, false);
         AddObjectProperty("Cadrcptipdocdescritivo", gxTpr_Cadrcptipdocdescritivo, false);
         AddObjectProperty("CadRcpTipDocDsc", gxTpr_Cadrcptipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter from here on writes its field and then calls SetDirty, even if the value is
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="CadRcpCidade" )]
      [XmlElement(ElementName="CadRcpCidade"  )]
      public string gxTpr_Cadrcpcidade
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcidade ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcidade = value;
            SetDirty("Cadrcpcidade");
         }
      }

      /// <summary>
      /// Stored as long. The constructors never assign it, so a new object reports 0.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodigo = value;
            SetDirty("Cadrcpcodigo");
         }
      }

      /// <summary>
      /// The country code, its description at Cadrcpcodpaisdescritivo and CadRcpEndPais are three
      /// independent strings. Setting one updates neither of the others.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPais" )]
      [XmlElement(ElementName="CadRcpCodPais"  )]
      public string gxTpr_Cadrcpcodpais
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpais ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpais = value;
            SetDirty("Cadrcpcodpais");
         }
      }

      [SoapElement(ElementName="Cadrcpcodpaisdescritivo" )]
      [XmlElement(ElementName="Cadrcpcodpaisdescritivo"  )]
      public string gxTpr_Cadrcpcodpaisdescritivo
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpaisdescritivo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpaisdescritivo = value;
            SetDirty("Cadrcpcodpaisdescritivo");
         }
      }

      /// <summary>
      /// Kept as int, so leading zeros cannot survive. A caller assigning the parse of 01234 gets
      /// 1234 in both the XML and JSON output.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPostal" )]
      [XmlElement(ElementName="CadRcpCodPostal"  )]
      public int gxTpr_Cadrcpcodpostal
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpostal ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpostal = value;
            SetDirty("Cadrcpcodpostal");
         }
      }

      [SoapElement(ElementName="CadRcpDepartamento" )]
      [XmlElement(ElementName="CadRcpDepartamento"  )]
      public string gxTpr_Cadrcpdepartamento
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpdepartamento ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpdepartamento = value;
            SetDirty("Cadrcpdepartamento");
         }
      }

      [SoapElement(ElementName="CadRcpEmail" )]
      [XmlElement(ElementName="CadRcpEmail"  )]
      public string gxTpr_Cadrcpemail
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemail ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemail = value;
            SetDirty("Cadrcpemail");
         }
      }

      /// <summary>
      /// A short, range -32768 to 32767, with no check on the value. Any short is stored and marked
      /// dirty.
      /// </summary>
      [SoapElement(ElementName="CadRcpEmlArchivos" )]
      [XmlElement(ElementName="CadRcpEmlArchivos"  )]
      public short gxTpr_Cadrcpemlarchivos
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemlarchivos ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemlarchivos = value;
            SetDirty("Cadrcpemlarchivos");
         }
      }

      [SoapElement(ElementName="CadRcpEndDstEntrega" )]
      [XmlElement(ElementName="CadRcpEndDstEntrega"  )]
      public string gxTpr_Cadrcpenddstentrega
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpenddstentrega ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpenddstentrega = value;
            SetDirty("Cadrcpenddstentrega");
         }
      }

      /// <summary>
      /// This address and the delivery address at CadRcpEndDstEntrega are separate fields, and
      /// nothing copies one into the other.
      /// </summary>
      [SoapElement(ElementName="CadRcpEndereco" )]
      [XmlElement(ElementName="CadRcpEndereco"  )]
      public string gxTpr_Cadrcpendereco
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendereco ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendereco = value;
            SetDirty("Cadrcpendereco");
         }
      }

      [SoapElement(ElementName="CadRcpEndPais" )]
      [XmlElement(ElementName="CadRcpEndPais"  )]
      public string gxTpr_Cadrcpendpais
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendpais ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendpais = value;
            SetDirty("Cadrcpendpais");
         }
      }

      [SoapElement(ElementName="CadRcpInfoAdicional" )]
      [XmlElement(ElementName="CadRcpInfoAdicional"  )]
      public string gxTpr_Cadrcpinfoadicional
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpinfoadicional ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpinfoadicional = value;
            SetDirty("Cadrcpinfoadicional");
         }
      }

      /// <summary>
      /// The document number is a string, so leading zeros and separators are kept exactly as
      /// assigned.
      /// </summary>
      [SoapElement(ElementName="CadRcpNroDocumento" )]
      [XmlElement(ElementName="CadRcpNroDocumento"  )]
      public string gxTpr_Cadrcpnrodocumento
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcpnrodocumento ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcpnrodocumento = value;
            SetDirty("Cadrcpnrodocumento");
         }
      }

      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// The document type is kept as a short. Its two text forms, Cadrcptipdocdescritivo and
      /// CadRcpTipDocDsc, are filled only by their own setters. Setting 4 here stores 4 and marks
      /// "Cadrcptipdoc", leaving both text fields as they were.
      /// </summary>
      [SoapElement(ElementName="CadRcpTipDoc" )]
      [XmlElement(ElementName="CadRcpTipDoc"  )]
      public short gxTpr_Cadrcptipdoc
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdoc ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdoc = value;
            SetDirty("Cadrcptipdoc");
         }
      }

      [SoapElement(ElementName="Cadrcptipdocdescritivo" )]
      [XmlElement(ElementName="Cadrcptipdocdescritivo"  )]
      public string gxTpr_Cadrcptipdocdescritivo
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdescritivo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdescritivo = value;
            SetDirty("Cadrcptipdocdescritivo");
         }
      }

      [SoapElement(ElementName="CadRcpTipDocDsc" )]
      [XmlElement(ElementName="CadRcpTipDocDsc"  )]
      public string gxTpr_Cadrcptipdocdsc
      {
         get {
            return gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdsc ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdsc = value;
            SetDirty("Cadrcptipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all thirteen strings to "" so XmlSerializer writes empty elements rather than
      /// skipping nulls. The four numeric fields are left as they are, so calling this on a filled
      /// object keeps them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcidade = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpais = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpaisdescritivo = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpdepartamento = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemail = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpenddstentrega = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendereco = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendpais = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpinfoadicional = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcpnrodocumento = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcprazsocial = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdescritivo = "";
         gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// There is one table per class, shared by every instance, and it stays null until JsonMap
      /// first runs.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass that assigns them directly bypasses
      /// SetDirty.
      /// </summary>
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcidade ;
      protected long gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodigo ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpais ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpaisdescritivo ;
      protected int gxTv_SdtSDT_Detalhes_Receptor_Cadrcpcodpostal ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpdepartamento ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemail ;
      protected short gxTv_SdtSDT_Detalhes_Receptor_Cadrcpemlarchivos ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpenddstentrega ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendereco ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpendpais ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpinfoadicional ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcpnrodocumento ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcprazsocial ;
      protected short gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdoc ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdescritivo ;
      protected string gxTv_SdtSDT_Detalhes_Receptor_Cadrcptipdocdsc ;
      #endregion
   }
}
