/*
 * Carries the Dados part of SdtSDTDIG003Entrada as eighteen flat values: thirteen strings and five
 * integers of different widths. Each value sits in a protected gxTv_ field and is read and written
 * through a gxTpr_ property whose XmlElement and SoapElement attributes give the wire name. Every
 * setter reports the change through SetDirty. Both constructors leave every string empty rather
 * than null, and ToJSON emits all eighteen values under their wire names in a fixed order. No
 * value is checked or converted on the way in or out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root and type names join the parent name and the member name with a dot, and Namespace is
   /// empty, so the elements are unqualified in XML.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG003Entrada.Dados")]
   [XmlType(TypeName="SDTDIG003Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG003Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer. It sets the thirteen strings to empty text,
      /// the same work initialize does, while the long, int and short fields keep their default of
      /// zero.
      /// </summary>
      public SdtSDTDIG003Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcidade = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpais = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpdepartamento = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemail = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpenddstentrega = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendereco = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendpais = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpinfoadicional = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpnrodocumento = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdocdsc = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Empruc = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Modo = "";
      }

      /// <summary>
      /// Keeps the caller's context on the object and then clears the strings through initialize;
      /// this class's own members never read the context again.
      /// </summary>
      public SdtSDTDIG003Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Only ever builds an empty static Hashtable and never adds to it here, so every lookup
      /// returns null; the table is shared by all instances.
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
         // Forwards to the overload that takes a flag, passing true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Each entry uses the wire name with its original casing, such as "CadRcpCidade", and the
         // value from the matching getter. A string that was never set hands over empty text, and
         // a number that was never set hands over 0.
         AddObjectProperty("CadRcpCidade", gxTpr_Cadrcpcidade, false);
         AddObjectProperty("CadRcpCodigo", gxTpr_Cadrcpcodigo, false);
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
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Modo", gxTpr_Modo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Getters hand back the field as stored; a null assigned through a setter comes back as
      /// null, because no constructor runs again to replace it.
      /// </summary>
      [SoapElement(ElementName="CadRcpCidade" )]
      [XmlElement(ElementName="CadRcpCidade"  )]
      public string gxTpr_Cadrcpcidade
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcidade ;
         }
         set {
            // SetDirty is told the property suffix "Cadrcpcidade", not the element name
            // "CadRcpCidade"; every setter in this type follows the same form.
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcidade = value;
            SetDirty("Cadrcpcidade");
         }
      }

      /// <summary>
      /// long, so the full 64-bit range is accepted, with no check that the value is positive.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodigo = value;
            SetDirty("Cadrcpcodigo");
         }
      }

      [SoapElement(ElementName="CadRcpCodPais" )]
      [XmlElement(ElementName="CadRcpCodPais"  )]
      public string gxTpr_Cadrcpcodpais
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpais ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpais = value;
            SetDirty("Cadrcpcodpais");
         }
      }

      /// <summary>
      /// Held as an int, so leading zeros in the incoming text are not kept: an XML value of 01234
      /// is stored and sent as 1234.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPostal" )]
      [XmlElement(ElementName="CadRcpCodPostal"  )]
      public int gxTpr_Cadrcpcodpostal
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpostal ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpostal = value;
            SetDirty("Cadrcpcodpostal");
         }
      }

      [SoapElement(ElementName="CadRcpDepartamento" )]
      [XmlElement(ElementName="CadRcpDepartamento"  )]
      public string gxTpr_Cadrcpdepartamento
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpdepartamento ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpdepartamento = value;
            SetDirty("Cadrcpdepartamento");
         }
      }

      [SoapElement(ElementName="CadRcpEmail" )]
      [XmlElement(ElementName="CadRcpEmail"  )]
      public string gxTpr_Cadrcpemail
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemail ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemail = value;
            SetDirty("Cadrcpemail");
         }
      }

      /// <summary>
      /// short, so values must lie between -32768 and 32767, as for gxTpr_Cadrcptipdoc.
      /// </summary>
      [SoapElement(ElementName="CadRcpEmlArchivos" )]
      [XmlElement(ElementName="CadRcpEmlArchivos"  )]
      public short gxTpr_Cadrcpemlarchivos
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemlarchivos ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemlarchivos = value;
            SetDirty("Cadrcpemlarchivos");
         }
      }

      [SoapElement(ElementName="CadRcpEndDstEntrega" )]
      [XmlElement(ElementName="CadRcpEndDstEntrega"  )]
      public string gxTpr_Cadrcpenddstentrega
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpenddstentrega = value;
            SetDirty("Cadrcpenddstentrega");
         }
      }

      [SoapElement(ElementName="CadRcpEndereco" )]
      [XmlElement(ElementName="CadRcpEndereco"  )]
      public string gxTpr_Cadrcpendereco
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendereco ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendereco = value;
            SetDirty("Cadrcpendereco");
         }
      }

      [SoapElement(ElementName="CadRcpEndPais" )]
      [XmlElement(ElementName="CadRcpEndPais"  )]
      public string gxTpr_Cadrcpendpais
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendpais ;
         }
         set {
            // Like every setter here, the value is stored without trimming or a length check
            // before SetDirty is called.
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendpais = value;
            SetDirty("Cadrcpendpais");
         }
      }

      [SoapElement(ElementName="CadRcpInfoAdicional" )]
      [XmlElement(ElementName="CadRcpInfoAdicional"  )]
      public string gxTpr_Cadrcpinfoadicional
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpinfoadicional = value;
            SetDirty("Cadrcpinfoadicional");
         }
      }

      /// <summary>
      /// Kept as a string, unlike the numeric codes, so any leading zeros and separators in it
      /// survive unchanged.
      /// </summary>
      [SoapElement(ElementName="CadRcpNroDocumento" )]
      [XmlElement(ElementName="CadRcpNroDocumento"  )]
      public string gxTpr_Cadrcpnrodocumento
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpnrodocumento ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpnrodocumento = value;
            SetDirty("Cadrcpnrodocumento");
         }
      }

      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// Stored independently from gxTpr_Cadrcptipdocdsc; setting one does not update the other.
      /// </summary>
      [SoapElement(ElementName="CadRcpTipDoc" )]
      [XmlElement(ElementName="CadRcpTipDoc"  )]
      public short gxTpr_Cadrcptipdoc
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdoc ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdoc = value;
            SetDirty("Cadrcptipdoc");
         }
      }

      [SoapElement(ElementName="CadRcpTipDocDsc" )]
      [XmlElement(ElementName="CadRcpTipDocDsc"  )]
      public string gxTpr_Cadrcptipdocdsc
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdocdsc ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdocdsc = value;
            SetDirty("Cadrcptipdocdsc");
         }
      }

      /// <summary>
      /// Same element name and the same long type as EmpCodigo in SdtSDTDIG002Saida_CFEsItem.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// EmpRuc is a string while EmpCodigo is a long; this type does not keep the two in step.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Free text with no set of allowed values checked here; both constructors leave it as an
      /// empty string.
      /// </summary>
      [SoapElement(ElementName="Modo" )]
      [XmlElement(ElementName="Modo"  )]
      public string gxTpr_Modo
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Dados_Modo ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Dados_Modo = value;
            SetDirty("Modo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the string fields. Numbers keep whatever they hold, so on a reused instance
      /// CadRcpCodigo, CadRcpCodPostal, CadRcpEmlArchivos, CadRcpTipDoc and EmpCodigo survive a
      /// call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcidade = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpais = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpdepartamento = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemail = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpenddstentrega = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendereco = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendpais = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpinfoadicional = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpnrodocumento = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcprazsocial = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdocdsc = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Empruc = "";
         gxTv_SdtSDTDIG003Entrada_Dados_Modo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares it; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The thirteen string fields below start as empty text; the five numeric ones start at zero.
      /// </summary>
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcidade ;
      protected long gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodigo ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpais ;
      protected int gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpcodpostal ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpdepartamento ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemail ;
      protected short gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpemlarchivos ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpenddstentrega ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendereco ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpendpais ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpinfoadicional ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcpnrodocumento ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcprazsocial ;
      protected short gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdoc ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Cadrcptipdocdsc ;
      protected long gxTv_SdtSDTDIG003Entrada_Dados_Empcodigo ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Empruc ;
      protected string gxTv_SdtSDTDIG003Entrada_Dados_Modo ;
      #endregion
   }
}
