/*
 * Holds a result as sixteen values: twelve strings, a long code, an int postal code and two
 * shorts. Each gxTpr_ getter returns its backing field directly, and each setter assigns the field
 * and then calls SetDirty with the lowercase name. ToJSON emits all sixteen values under
 * mixed-case keys, and the attributes map them to XML and SOAP elements. All twelve strings start
 * empty on both constructor paths and the four numbers start at zero, so a freshly built object
 * holds no null text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG036Saida")]
   [XmlType(TypeName="SDTDIG036Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG036Saida : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates objects through this constructor. Any element absent from incoming
      /// XML leaves its string at the empty value set here and its number at zero.
      /// </summary>
      public SdtSDTDIG036Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG036Saida_Cadrcpcidade = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpcodinterno = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpcodpais = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpdepartamento = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpemail = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpenddstentrega = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpendereco = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpendpais = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpinfoadicional = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpnrodocumento = "";
         gxTv_SdtSDTDIG036Saida_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG036Saida_Cadrcptipdocdsc = "";
      }

      /// <summary>
      /// Sets context and then runs initialize, which assigns the same twelve empty strings as the
      /// parameterless constructor. A new string field must be added to both lists.
      /// </summary>
      public SdtSDTDIG036Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is shared by all instances and built lazily. No entries are added in the class, so
      /// JsonMap returns null for every key.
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

      public override void ToJSON( bool includeState)
      {
         // Every key is written even when unset. A fresh object still yields sixteen entries: four
         // zeros and twelve empty strings.
         AddObjectProperty("CadRcpCidade", gxTpr_Cadrcpcidade, false);
         AddObjectProperty("CadRcpCodigo", gxTpr_Cadrcpcodigo, false);
         AddObjectProperty("CadRcpCodInterno", gxTpr_Cadrcpcodinterno, false);
         AddObjectProperty("CadRcpCodPais", gxTpr_Cadrcpcodpais, false);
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
         AddObjectProperty("CadRcpTipDocDsc", gxTpr_Cadrcptipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadRcpCidade" )]
      [XmlElement(ElementName="CadRcpCidade"  )]
      public string gxTpr_Cadrcpcidade
      {
         // Getters return the stored reference as is. A setter given null stores null; only the
         // constructors supply the empty default.
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpcidade ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpcidade = value;
            SetDirty("Cadrcpcidade");
         }
      }

      /// <summary>
      /// CadRcpCodigo is a long, the same type as CadRcpCodigo in the DIG036 input data, so a value
      /// copied from the input fits without a cast.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpcodigo = value;
            SetDirty("Cadrcpcodigo");
         }
      }

      [SoapElement(ElementName="CadRcpCodInterno" )]
      [XmlElement(ElementName="CadRcpCodInterno"  )]
      public string gxTpr_Cadrcpcodinterno
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpcodinterno ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpcodinterno = value;
            SetDirty("Cadrcpcodinterno");
         }
      }

      /// <summary>
      /// CadRcpCodPais and CadRcpEndPais are independent strings, so setting one leaves the other
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPais" )]
      [XmlElement(ElementName="CadRcpCodPais"  )]
      public string gxTpr_Cadrcpcodpais
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpcodpais ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpcodpais = value;
            SetDirty("Cadrcpcodpais");
         }
      }

      /// <summary>
      /// CadRcpCodPostal is an int, so a postal code written with leading zeros, such as 01234, is
      /// held as 1234 and its text form is not kept.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPostal" )]
      [XmlElement(ElementName="CadRcpCodPostal"  )]
      public int gxTpr_Cadrcpcodpostal
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpcodpostal ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpcodpostal = value;
            SetDirty("Cadrcpcodpostal");
         }
      }

      [SoapElement(ElementName="CadRcpDepartamento" )]
      [XmlElement(ElementName="CadRcpDepartamento"  )]
      public string gxTpr_Cadrcpdepartamento
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpdepartamento ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpdepartamento = value;
            SetDirty("Cadrcpdepartamento");
         }
      }

      /// <summary>
      /// CadRcpEmail is stored as given, with no format check.
      /// </summary>
      [SoapElement(ElementName="CadRcpEmail" )]
      [XmlElement(ElementName="CadRcpEmail"  )]
      public string gxTpr_Cadrcpemail
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpemail ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpemail = value;
            SetDirty("Cadrcpemail");
         }
      }

      /// <summary>
      /// CadRcpEmlArchivos is a short with no range check, so the setter accepts any value from
      /// -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CadRcpEmlArchivos" )]
      [XmlElement(ElementName="CadRcpEmlArchivos"  )]
      public short gxTpr_Cadrcpemlarchivos
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpemlarchivos ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpemlarchivos = value;
            SetDirty("Cadrcpemlarchivos");
         }
      }

      [SoapElement(ElementName="CadRcpEndDstEntrega" )]
      [XmlElement(ElementName="CadRcpEndDstEntrega"  )]
      public string gxTpr_Cadrcpenddstentrega
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpenddstentrega = value;
            SetDirty("Cadrcpenddstentrega");
         }
      }

      /// <summary>
      /// CadRcpEndereco and CadRcpEndDstEntrega are separate addresses. Nothing here copies one
      /// into the other when either is empty.
      /// </summary>
      [SoapElement(ElementName="CadRcpEndereco" )]
      [XmlElement(ElementName="CadRcpEndereco"  )]
      public string gxTpr_Cadrcpendereco
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpendereco ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpendereco = value;
            SetDirty("Cadrcpendereco");
         }
      }

      [SoapElement(ElementName="CadRcpEndPais" )]
      [XmlElement(ElementName="CadRcpEndPais"  )]
      public string gxTpr_Cadrcpendpais
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpendpais ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpendpais = value;
            SetDirty("Cadrcpendpais");
         }
      }

      [SoapElement(ElementName="CadRcpInfoAdicional" )]
      [XmlElement(ElementName="CadRcpInfoAdicional"  )]
      public string gxTpr_Cadrcpinfoadicional
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpinfoadicional = value;
            SetDirty("Cadrcpinfoadicional");
         }
      }

      /// <summary>
      /// The document number is a string, so its exact characters, including leading zeros, pass
      /// through unchanged.
      /// </summary>
      [SoapElement(ElementName="CadRcpNroDocumento" )]
      [XmlElement(ElementName="CadRcpNroDocumento"  )]
      public string gxTpr_Cadrcpnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcpnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcpnrodocumento = value;
            SetDirty("Cadrcpnrodocumento");
         }
      }

      /// <summary>
      /// Each setter passes SetDirty a name that matches the JSON key only when case is ignored,
      /// for example Cadrcprazsocial against CadRcpRazSocial.
      /// </summary>
      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// CadRcpTipDoc and CadRcpTipDocDsc are separate fields. Nothing here keeps the description
      /// in step with the short code.
      /// </summary>
      [SoapElement(ElementName="CadRcpTipDoc" )]
      [XmlElement(ElementName="CadRcpTipDoc"  )]
      public short gxTpr_Cadrcptipdoc
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcptipdoc ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcptipdoc = value;
            SetDirty("Cadrcptipdoc");
         }
      }

      [SoapElement(ElementName="CadRcpTipDocDsc" )]
      [XmlElement(ElementName="CadRcpTipDocDsc"  )]
      public string gxTpr_Cadrcptipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG036Saida_Cadrcptipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG036Saida_Cadrcptipdocdsc = value;
            SetDirty("Cadrcptipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the twelve strings to empty but leaves the long, int and two short fields
      /// untouched, so on a used object those keep their earlier values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG036Saida_Cadrcpcidade = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpcodinterno = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpcodpais = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpdepartamento = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpemail = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpenddstentrega = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpendereco = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpendpais = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpinfoadicional = "";
         gxTv_SdtSDTDIG036Saida_Cadrcpnrodocumento = "";
         gxTv_SdtSDTDIG036Saida_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG036Saida_Cadrcptipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The backing fields are protected. A subclass that writes them directly skips the SetDirty
      /// call the setters make.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpcidade ;
      protected long gxTv_SdtSDTDIG036Saida_Cadrcpcodigo ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpcodinterno ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpcodpais ;
      protected int gxTv_SdtSDTDIG036Saida_Cadrcpcodpostal ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpdepartamento ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpemail ;
      protected short gxTv_SdtSDTDIG036Saida_Cadrcpemlarchivos ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpenddstentrega ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpendereco ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpendpais ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpinfoadicional ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcpnrodocumento ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcprazsocial ;
      protected short gxTv_SdtSDTDIG036Saida_Cadrcptipdoc ;
      protected string gxTv_SdtSDTDIG036Saida_Cadrcptipdocdsc ;
      #endregion
   }
}
