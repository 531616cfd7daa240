/*
 * Holds one record of text fields, one number, two dates and four collections of item records, and
 * turns it into XML, SOAP or JSON. The XmlSerializer and WCF read and write the public gxTpr_
 * properties, while ToJSON writes through AddObjectProperty from the base type. Each setter stores
 * into a protected gxTv_ field and reports a field name to SetDirty. Each date has a DateTime
 * property for code and a nullable string property that the serializers use instead. Collections
 * stay null until a getter or setter touches them, and ToJSON leaves out those still null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root element and XML type are both named SDTDadosRUTDGI with an empty namespace, and
   /// XmlSerializerFormat makes WCF use the XmlSerializer, so the element names on the properties
   /// below are the wire names.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosRUTDGI")]
   [XmlType(TypeName="SDTDadosRUTDGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosRUTDGI : GxUserType
   {
      /// <summary>
      /// The XmlSerializer needs this public parameterless constructor; it leaves the context unset
      /// and clears only the strings, while the dates already hold DateTime.MinValue, the default
      /// of DateTime, and Rcpdirnumero holds 0.
      /// </summary>
      public SdtSDTDadosRUTDGI( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosRUTDGI_Rcpciudad = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpdepartamento = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpdireccion = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpestadoactividad = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpnombrefantasia = "";
         gxTv_SdtSDTDadosRUTDGI_Rcprazsocial = "";
         gxTv_SdtSDTDadosRUTDGI_Rcprut = "";
      }

      /// <summary>
      /// Used when code creates the record; the stored context is later handed to each collection
      /// the lazy getters create, and initialize gives the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTDadosRUTDGI( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in a table shared by all instances and created on first call; nothing
      /// in this class adds entries, so every lookup returns null, which Hashtable gives for a
      /// missing key.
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
         // Reads the backing fields, not the gxTpr_ getters, because those getters would create
         // empty collections; for example, with only Giros touched the output holds a Giros key
         // but no Complementos, Contactos or Erros key.
         if ( gxTv_SdtSDTDadosRUTDGI_Complementos != null )
         {
            AddObjectProperty("Complementos", gxTv_SdtSDTDadosRUTDGI_Complementos, false);
         }
         if ( gxTv_SdtSDTDadosRUTDGI_Contactos != null )
         {
            AddObjectProperty("Contactos", gxTv_SdtSDTDadosRUTDGI_Contactos, false);
         }
         if ( gxTv_SdtSDTDadosRUTDGI_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTDadosRUTDGI_Erros, false);
         }
         if ( gxTv_SdtSDTDadosRUTDGI_Giros != null )
         {
            AddObjectProperty("Giros", gxTv_SdtSDTDadosRUTDGI_Giros, false);
         }
         // Scalar fields are always written, even when empty: a record fresh from the context
         // constructor yields an empty string for each text field and 0 for Rcpdirnumero.
         AddObjectProperty("Rcpciudad", gxTpr_Rcpciudad, false);
         AddObjectProperty("Rcpdepartamento", gxTpr_Rcpdepartamento, false);
         AddObjectProperty("Rcpdireccion", gxTpr_Rcpdireccion, false);
         AddObjectProperty("Rcpdirnumero", gxTpr_Rcpdirnumero, false);
         // The JSON keys RcpEstadoActividad and RcpRazSocial keep the mixed case of their XML
         // names, while the setters pass Rcpestadoactividad and Rcprazsocial to SetDirty.
         AddObjectProperty("RcpEstadoActividad", gxTpr_Rcpestadoactividad, false);
         // Dates are read from the DateTime properties and written as text by DateTimeUtil.TToC2,
         // not taken from the nullable string properties used for XML.
         AddObjectProperty("Rcpfechacancelacion", DateTimeUtil.TToC2( gxTpr_Rcpfechacancelacion), false);
         AddObjectProperty("Rcpfechainicioactivdad", DateTimeUtil.TToC2( gxTpr_Rcpfechainicioactivdad), false);
         AddObjectProperty("Rcpnombrefantasia", gxTpr_Rcpnombrefantasia, false);
         AddObjectProperty("RcpRazSocial", gxTpr_Rcprazsocial, false);
         AddObjectProperty("Rcprut", gxTpr_Rcprut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a Complementos wrapper element with one ComplementosItem child per entry;
      /// the same pattern holds for Contactos, Erros and Giros below.
      /// </summary>
      [SoapElement(ElementName="Complementos" )]
      [XmlArray(ElementName="Complementos"  )]
      [XmlArrayItemAttribute(ElementName="ComplementosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosRUTDGI_ComplementosItem> gxTpr_Complementos
      {
         get {
            // Creating the collection on first read means callers never get null; the item type
            // name passed matches the XmlType of SdtSDTDadosRUTDGI_ComplementosItem.
            if ( gxTv_SdtSDTDadosRUTDGI_Complementos == null )
            {
               gxTv_SdtSDTDadosRUTDGI_Complementos = new GXBaseCollection<SdtSDTDadosRUTDGI_ComplementosItem>( context, "SDTDadosRUTDGI.ComplementosItem", "");
            }
            return gxTv_SdtSDTDadosRUTDGI_Complementos ;
         }
         // Accepts null; the next read then replaces it with a new empty collection, and until
         // then ToJSON skips it.
         set {
            gxTv_SdtSDTDadosRUTDGI_Complementos = value;
            SetDirty("Complementos");
         }
      }

      [SoapElement(ElementName="Contactos" )]
      [XmlArray(ElementName="Contactos"  )]
      [XmlArrayItemAttribute(ElementName="ContactosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosRUTDGI_ContactosItem> gxTpr_Contactos
      {
         get {
            if ( gxTv_SdtSDTDadosRUTDGI_Contactos == null )
            {
               gxTv_SdtSDTDadosRUTDGI_Contactos = new GXBaseCollection<SdtSDTDadosRUTDGI_ContactosItem>( context, "SDTDadosRUTDGI.ContactosItem", "");
            }
            return gxTv_SdtSDTDadosRUTDGI_Contactos ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Contactos = value;
            SetDirty("Contactos");
         }
      }

      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosRUTDGI_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTDadosRUTDGI_Erros == null )
            {
               gxTv_SdtSDTDadosRUTDGI_Erros = new GXBaseCollection<SdtSDTDadosRUTDGI_ErrosItem>( context, "SDTDadosRUTDGI.ErrosItem", "");
            }
            return gxTv_SdtSDTDadosRUTDGI_Erros ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Erros = value;
            SetDirty("Erros");
         }
      }

      [SoapElement(ElementName="Giros" )]
      [XmlArray(ElementName="Giros"  )]
      [XmlArrayItemAttribute(ElementName="GirosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosRUTDGI_GirosItem> gxTpr_Giros
      {
         get {
            if ( gxTv_SdtSDTDadosRUTDGI_Giros == null )
            {
               gxTv_SdtSDTDadosRUTDGI_Giros = new GXBaseCollection<SdtSDTDadosRUTDGI_GirosItem>( context, "SDTDadosRUTDGI.GirosItem", "");
            }
            return gxTv_SdtSDTDadosRUTDGI_Giros ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Giros = value;
            SetDirty("Giros");
         }
      }

      /// <summary>
      /// Like the other plain properties, the setter stores the value and calls SetDirty, so
      /// writing straight to a gxTv_ field records no change.
      /// </summary>
      [SoapElement(ElementName="Rcpciudad" )]
      [XmlElement(ElementName="Rcpciudad"  )]
      public string gxTpr_Rcpciudad
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpciudad ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpciudad = value;
            SetDirty("Rcpciudad");
         }
      }

      [SoapElement(ElementName="Rcpdepartamento" )]
      [XmlElement(ElementName="Rcpdepartamento"  )]
      public string gxTpr_Rcpdepartamento
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpdepartamento ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpdepartamento = value;
            SetDirty("Rcpdepartamento");
         }
      }

      [SoapElement(ElementName="Rcpdireccion" )]
      [XmlElement(ElementName="Rcpdireccion"  )]
      public string gxTpr_Rcpdireccion
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpdireccion ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpdireccion = value;
            SetDirty("Rcpdireccion");
         }
      }

      [SoapElement(ElementName="Rcpdirnumero" )]
      [XmlElement(ElementName="Rcpdirnumero"  )]
      public long gxTpr_Rcpdirnumero
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpdirnumero ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpdirnumero = value;
            SetDirty("Rcpdirnumero");
         }
      }

      [SoapElement(ElementName="RcpEstadoActividad" )]
      [XmlElement(ElementName="RcpEstadoActividad"  )]
      public string gxTpr_Rcpestadoactividad
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpestadoactividad ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpestadoactividad = value;
            SetDirty("Rcpestadoactividad");
         }
      }

      /// <summary>
      /// This string form is what XML and SOAP see for Rcpfechacancelacion, since both ignore the
      /// DateTime property below; IsNullable=true lets a null value appear as an element marked
      /// xsi:nil.
      /// </summary>
      [SoapElement(ElementName="Rcpfechacancelacion" )]
      [XmlElement(ElementName="Rcpfechacancelacion" , IsNullable=true )]
      public string gxTpr_Rcpfechacancelacion_Nullable
      {
         get {
            // DateTime.MinValue stands for no date: a record never given a cancellation date
            // writes this element as nil instead of as a date string.
            if ( gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and stores it straight into the field, so
            // the DateTime setter and its SetDirty call are not used.
            gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access for code; hidden from XML and SOAP so the element is written once, through
      /// the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rcpfechacancelacion
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion = value;
            SetDirty("Rcpfechacancelacion");
         }
      }

      /// <summary>
      /// Same scheme as Rcpfechacancelacion: MinValue maps to a nil element, and incoming text is
      /// parsed by DateTimeUtil.CToT2.
      /// </summary>
      [SoapElement(ElementName="Rcpfechainicioactivdad" )]
      [XmlElement(ElementName="Rcpfechainicioactivdad" , IsNullable=true )]
      public string gxTpr_Rcpfechainicioactivdad_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad).value ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rcpfechainicioactivdad
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad = value;
            SetDirty("Rcpfechainicioactivdad");
         }
      }

      [SoapElement(ElementName="Rcpnombrefantasia" )]
      [XmlElement(ElementName="Rcpnombrefantasia"  )]
      public string gxTpr_Rcpnombrefantasia
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcpnombrefantasia ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcpnombrefantasia = value;
            SetDirty("Rcpnombrefantasia");
         }
      }

      [SoapElement(ElementName="RcpRazSocial" )]
      [XmlElement(ElementName="RcpRazSocial"  )]
      public string gxTpr_Rcprazsocial
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcprazsocial ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcprazsocial = value;
            SetDirty("Rcprazsocial");
         }
      }

      [SoapElement(ElementName="Rcprut" )]
      [XmlElement(ElementName="Rcprut"  )]
      public string gxTpr_Rcprut
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_Rcprut ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_Rcprut = value;
            SetDirty("Rcprut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets strings to empty and dates to DateTime.MinValue; Rcpdirnumero and the collections
      /// are not touched, so on a filled record they keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosRUTDGI_Rcpciudad = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpdepartamento = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpdireccion = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpestadoactividad = "";
         gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion = DateTime.MinValue;
         gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad = DateTime.MinValue;
         gxTv_SdtSDTDadosRUTDGI_Rcpnombrefantasia = "";
         gxTv_SdtSDTDadosRUTDGI_Rcprazsocial = "";
         gxTv_SdtSDTDadosRUTDGI_Rcprut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The collections start null so that ToJSON can tell a collection never touched from one
      /// that is merely empty.
      /// </summary>
      protected GXBaseCollection<SdtSDTDadosRUTDGI_ComplementosItem> gxTv_SdtSDTDadosRUTDGI_Complementos=null ;
      protected GXBaseCollection<SdtSDTDadosRUTDGI_ContactosItem> gxTv_SdtSDTDadosRUTDGI_Contactos=null ;
      protected GXBaseCollection<SdtSDTDadosRUTDGI_ErrosItem> gxTv_SdtSDTDadosRUTDGI_Erros=null ;
      protected GXBaseCollection<SdtSDTDadosRUTDGI_GirosItem> gxTv_SdtSDTDadosRUTDGI_Giros=null ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcpciudad ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcpdepartamento ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcpdireccion ;
      protected long gxTv_SdtSDTDadosRUTDGI_Rcpdirnumero ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcpestadoactividad ;
      protected DateTime gxTv_SdtSDTDadosRUTDGI_Rcpfechacancelacion ;
      protected DateTime gxTv_SdtSDTDadosRUTDGI_Rcpfechainicioactivdad ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcpnombrefantasia ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcprazsocial ;
      protected string gxTv_SdtSDTDadosRUTDGI_Rcprut ;
      #endregion
   }
}
