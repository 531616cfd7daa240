/*
 * Holds one receptor row of sixteen values: twelve strings and four numbers (CadRcpCodigo long,
 * CadRcpCodPostal int, CadRcpEmlArchivos short, CadRcpTipDoc short). Each getter returns its
 * backing field. Each setter stores the value and then passes a property name to SetDirty from
 * GxUserType. Both constructors set all twelve strings to "" and leave the numbers at 0, so a
 * fresh row serializes with no nulls. The same element name appears in each SoapElement,
 * XmlElement and ToJSON entry, and the three must stay identical for XML, SOAP and JSON to agree.
 * Instances are items in the receptors batch collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosReceptores.DatosReceptorItem")]
   [XmlType(TypeName="SDTMigracionDatosReceptores.DatosReceptorItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosReceptores_DatosReceptorItem : GxUserType
   {
      /// <summary>
      /// Sets the twelve strings directly and does not assign context. The four numeric fields are
      /// not listed because C# already starts them at 0.
      /// </summary>
      public SdtSDTMigracionDatosReceptores_DatosReceptorItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcidade = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodinterno = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpais = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpdepartamento = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemail = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpenddstentrega = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendereco = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendpais = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpinfoadicional = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcprazsocial = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdocdsc = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which repeats the twelve defaults. Adding a
      /// string field means adding it here, to the parameterless constructor, to ToJSON and to the
      /// declarations.
      /// </summary>
      public SdtSDTMigracionDatosReceptores_DatosReceptorItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is shared by all rows and created on first call. Nothing in this class adds
      /// entries, so every lookup returns null.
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
      /// Writes all sixteen properties on every call, in alphabetical order of their JSON names
      /// ignoring case. For example, CadRcpCodigo comes before CadRcpCodInterno because "codig"
      /// sorts before "codin". A new row gives 0 for CadRcpCodigo, CadRcpCodPostal,
      /// CadRcpEmlArchivos and CadRcpTipDoc, and "" for the other twelve.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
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
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcidade ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcidade = value;
            SetDirty("Cadrcpcidade");
         }
      }

      /// <summary>
      /// Stored as long, so codes up to 9223372036854775807 fit. This is separate from
      /// CadRcpCodInterno, which is held as a string.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodigo = value;
            SetDirty("Cadrcpcodigo");
         }
      }

      /// <summary>
      /// Held as text, so any characters, including leading zeros, are kept exactly as set.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodInterno" )]
      [XmlElement(ElementName="CadRcpCodInterno"  )]
      public string gxTpr_Cadrcpcodinterno
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodinterno ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodinterno = value;
            SetDirty("Cadrcpcodinterno");
         }
      }

      [SoapElement(ElementName="CadRcpCodPais" )]
      [XmlElement(ElementName="CadRcpCodPais"  )]
      public string gxTpr_Cadrcpcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpais = value;
            SetDirty("Cadrcpcodpais");
         }
      }

      /// <summary>
      /// Stored as int, so a postal value such as 01234 is held and serialized as 1234. Values
      /// above 2147483647 do not fit.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPostal" )]
      [XmlElement(ElementName="CadRcpCodPostal"  )]
      public int gxTpr_Cadrcpcodpostal
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpostal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpostal = value;
            SetDirty("Cadrcpcodpostal");
         }
      }

      [SoapElement(ElementName="CadRcpDepartamento" )]
      [XmlElement(ElementName="CadRcpDepartamento"  )]
      public string gxTpr_Cadrcpdepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpdepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpdepartamento = value;
            SetDirty("Cadrcpdepartamento");
         }
      }

      [SoapElement(ElementName="CadRcpEmail" )]
      [XmlElement(ElementName="CadRcpEmail"  )]
      public string gxTpr_Cadrcpemail
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemail ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemail = value;
            SetDirty("Cadrcpemail");
         }
      }

      /// <summary>
      /// Stored as short with no range check in the setter, so only -32768 to 32767 can be held.
      /// </summary>
      [SoapElement(ElementName="CadRcpEmlArchivos" )]
      [XmlElement(ElementName="CadRcpEmlArchivos"  )]
      public short gxTpr_Cadrcpemlarchivos
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemlarchivos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemlarchivos = value;
            SetDirty("Cadrcpemlarchivos");
         }
      }

      [SoapElement(ElementName="CadRcpEndDstEntrega" )]
      [XmlElement(ElementName="CadRcpEndDstEntrega"  )]
      public string gxTpr_Cadrcpenddstentrega
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpenddstentrega = value;
            SetDirty("Cadrcpenddstentrega");
         }
      }

      [SoapElement(ElementName="CadRcpEndereco" )]
      [XmlElement(ElementName="CadRcpEndereco"  )]
      public string gxTpr_Cadrcpendereco
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendereco ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendereco = value;
            SetDirty("Cadrcpendereco");
         }
      }

      /// <summary>
      /// Separate from CadRcpCodPais; the setters never copy one into the other.
      /// </summary>
      [SoapElement(ElementName="CadRcpEndPais" )]
      [XmlElement(ElementName="CadRcpEndPais"  )]
      public string gxTpr_Cadrcpendpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendpais = value;
            SetDirty("Cadrcpendpais");
         }
      }

      [SoapElement(ElementName="CadRcpInfoAdicional" )]
      [XmlElement(ElementName="CadRcpInfoAdicional"  )]
      public string gxTpr_Cadrcpinfoadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpinfoadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpinfoadicional = value;
            SetDirty("Cadrcpinfoadicional");
         }
      }

      /// <summary>
      /// Kept as a string, unlike the postal code, so leading zeros and separators survive
      /// serialization unchanged.
      /// </summary>
      [SoapElement(ElementName="CadRcpNroDocumento" )]
      [XmlElement(ElementName="CadRcpNroDocumento"  )]
      public string gxTpr_Cadrcpnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpnrodocumento = value;
            SetDirty("Cadrcpnrodocumento");
         }
      }

      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// Stored as short. The setter does not update CadRcpTipDocDsc, so the code and its
      /// description match only if the caller sets both.
      /// </summary>
      [SoapElement(ElementName="CadRcpTipDoc" )]
      [XmlElement(ElementName="CadRcpTipDoc"  )]
      public short gxTpr_Cadrcptipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdoc = value;
            SetDirty("Cadrcptipdoc");
         }
      }

      [SoapElement(ElementName="CadRcpTipDocDsc" )]
      [XmlElement(ElementName="CadRcpTipDocDsc"  )]
      public string gxTpr_Cadrcptipdocdsc
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdocdsc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdocdsc = value;
            SetDirty("Cadrcptipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the same twelve strings as the parameterless constructor and leaves the numeric
      /// fields as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcidade = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodinterno = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpais = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpdepartamento = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemail = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpenddstentrega = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendereco = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendpais = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpinfoadicional = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpnrodocumento = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcprazsocial = "";
         gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so a single map serves every instance of this row type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcidade ;
      protected long gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodigo ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodinterno ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpais ;
      protected int gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpcodpostal ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpdepartamento ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemail ;
      protected short gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpemlarchivos ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpenddstentrega ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendereco ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpendpais ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpinfoadicional ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcpnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcprazsocial ;
      protected short gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdoc ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_DatosReceptorItem_Cadrcptipdocdsc ;
      #endregion
   }
}
