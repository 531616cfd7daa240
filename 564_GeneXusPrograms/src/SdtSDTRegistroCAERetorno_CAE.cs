/*
 * Holds one CAE record of a registration response as a GeneXus structured data type, with three
 * ways out: XML/SOAP serialization driven by attributes, JSON built by ToJSON through
 * AddObjectProperty, and a DataContract REST wrapper. Every public setter writes a protected
 * backing field and records the member name with SetDirty, while getters return the field as is.
 * Two nested collections, CAERangoSucursales and Erros, start as null and are created on the first
 * read of their properties. The JSON and REST paths test the backing fields or the ShouldSerialize
 * methods instead, so a collection that was never touched, or in REST an empty one, is left out
 * rather than created. The REST wrapper holds no data of its own and forwards each member to the
 * wrapped SDT.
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
   /// The XML root and type names contain dots, which C# identifiers cannot, so the serialized name
   /// is given here while the class name uses underscores; the empty namespace keeps the elements
   /// unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTRegistroCAERetorno.CAE")]
   [XmlType(TypeName="SDTRegistroCAERetorno.CAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAERetorno_CAE : GxUserType
   {
      /// <summary>
      /// Serializers use this parameterless constructor. It sets only the string fields to empty.
      /// The DateTime fields already hold DateTime.MinValue, which is the default value of
      /// DateTime, so the nullable date properties read back as null. The context field is not
      /// assigned here.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caecausal = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caeserie = "";
      }

      /// <summary>
      /// Stores the context before initialize runs; the two collection getters later pass this same
      /// context to the collections they create.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static, so all instances share one table, created on the first call. Nothing in
      /// this class adds entries, so a lookup such as JsonMap("CAECausal") returns null, because
      /// Hashtable yields null for a missing key and casting null to string succeeds.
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
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits the members in a fixed order under their serialized names. These differ in case from
      /// the SetDirty keys: CAECausal here, Caecausal in the setter.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAECausal", gxTpr_Caecausal, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         // Both dates go out as text produced by DateTimeUtil.TToC2 rather than as DateTime
         // values; the REST wrapper uses the same conversion for these members.
         AddObjectProperty("Caefchautorizacion", DateTimeUtil.TToC2( gxTpr_Caefchautorizacion), false);
         AddObjectProperty("Caefchvencimiento", DateTimeUtil.TToC2( gxTpr_Caefchvencimiento), false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAENroFin", gxTpr_Caenrofin, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAEPadrao", gxTpr_Caepadrao, false);
         AddObjectProperty("Caerangoauto", gxTpr_Caerangoauto, false);
         // Tests the backing field rather than gxTpr_Caerangosucursales, because reading the
         // property would create an empty collection as a side effect. A collection that was never
         // read or set is left out of the JSON entirely, while one that exists but is empty is
         // still added.
         if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales != null )
         {
            AddObjectProperty("CAERangoSucursales", gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales, false);
         }
         AddObjectProperty("Caerut", gxTpr_Caerut, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         AddObjectProperty("CAETipoEspecial", gxTpr_Caetipoespecial, false);
         AddObjectProperty("Caevinculacion", gxTpr_Caevinculacion, false);
         // Same rule as for CAERangoSucursales: only an existing Erros collection is emitted, and
         // reading the property here would allocate one.
         if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTRegistroCAERetorno_CAE_Erros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAECausal" )]
      [XmlElement(ElementName="CAECausal"  )]
      public string gxTpr_Caecausal
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caecausal ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caecausal = value;
            SetDirty("Caecausal");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      /// <summary>
      /// XML-facing twin of gxTpr_Caefchautorizacion. The serializer sees a string, so an unset
      /// date can be written as a nil element instead of a DateTime value.
      /// </summary>
      [SoapElement(ElementName="Caefchautorizacion" )]
      [XmlElement(ElementName="Caefchautorizacion" , IsNullable=true )]
      public string gxTpr_Caefchautorizacion_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. A fresh instance therefore returns null, which
            // IsNullable=true turns into a nil element; any other value is rendered through
            // GxDatetimeString.
            if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion).value ;
         }
         // Converts the incoming text with DateTimeUtil.CToT2 and writes the field directly,
         // without calling SetDirty, unlike the DateTime property below.
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed accessor for code. XmlIgnore and SoapIgnore keep it out of XML, so the date is
      /// serialized only once, through the _Nullable string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion = value;
            SetDirty("Caefchautorizacion");
         }
      }

      /// <summary>
      /// Same mapping as for the authorization date: DateTime.MinValue reads as null, and the
      /// setter converts with CToT2 without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Caefchvencimiento" )]
      [XmlElement(ElementName="Caefchvencimiento" , IsNullable=true )]
      public string gxTpr_Caefchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchvencimiento
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento = value;
            SetDirty("Caefchvencimiento");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      /// <summary>
      /// Stored as a long, while CAENroFin and CAENroIni below are int and the type codes are
      /// short. initialize never sets the numeric fields, so they start at 0.
      /// </summary>
      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      [SoapElement(ElementName="CAENroFin" )]
      [XmlElement(ElementName="CAENroFin"  )]
      public int gxTpr_Caenrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caenrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caenrofin = value;
            SetDirty("Caenrofin");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caepadrao ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      [SoapElement(ElementName="Caerangoauto" )]
      [XmlElement(ElementName="Caerangoauto"  )]
      public string gxTpr_Caerangoauto
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangoauto ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangoauto = value;
            SetDirty("Caerangoauto");
         }
      }

      /// <summary>
      /// XmlArray wraps the items in a CAERangoSucursales element and writes each one as
      /// CAERangoSucursalesItem. IsNullable=false means null items are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CAERangoSucursales" )]
      [XmlArray(ElementName="CAERangoSucursales"  )]
      [XmlArrayItemAttribute(ElementName="CAERangoSucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem> gxTpr_Caerangosucursales
      {
         // The getter never returns null. On the first read it creates an empty collection bound
         // to the current context and the item type name, so callers can add items without a null
         // check.
         get {
            if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales == null )
            {
               gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales = new GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem>( context, "SDTRegistroCAERetorno.CAE.CAERangoSucursalesItem", "");
            }
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales ;
         }
         // Accepts null; the next read then creates a fresh empty collection in its place.
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales = value;
            SetDirty("Caerangosucursales");
         }
      }

      /// <summary>
      /// Returns true only when the collection exists and holds at least one item, so null and
      /// empty give the same answer. The REST wrapper calls it to decide whether to emit the
      /// member.
      /// </summary>
      public bool ShouldSerializegxTpr_Caerangosucursales_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales != null && gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales.Count>0 ) ;
      }

      [SoapElement(ElementName="Caerut" )]
      [XmlElement(ElementName="Caerut"  )]
      public string gxTpr_Caerut
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caerut ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caerut = value;
            SetDirty("Caerut");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      /// <summary>
      /// Caetipo, CAETipoEspecial and Caevinculacion are short codes, stored as given and 0 until
      /// set.
      /// </summary>
      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public short gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipo ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      [SoapElement(ElementName="CAETipoEspecial" )]
      [XmlElement(ElementName="CAETipoEspecial"  )]
      public short gxTpr_Caetipoespecial
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipoespecial ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipoespecial = value;
            SetDirty("Caetipoespecial");
         }
      }

      [SoapElement(ElementName="Caevinculacion" )]
      [XmlElement(ElementName="Caevinculacion"  )]
      public short gxTpr_Caevinculacion
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Caevinculacion ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Caevinculacion = value;
            SetDirty("Caevinculacion");
         }
      }

      /// <summary>
      /// Mirrors CAERangoSucursales: the items are wrapped in an Erros element as ErrosItem
      /// entries, the collection is created empty on the first read, and the setter replaces it.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTRegistroCAERetorno_CAE_Erros == null )
            {
               gxTv_SdtSDTRegistroCAERetorno_CAE_Erros = new GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_ErrosItem>( context, "SDTRegistroCAERetorno.CAE.ErrosItem", "");
            }
            return gxTv_SdtSDTRegistroCAERetorno_CAE_Erros ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_Erros = value;
            SetDirty("Erros");
         }
      }

      /// <summary>
      /// True only for a non-null, non-empty Erros collection, so the REST wrapper treats an empty
      /// error list and a missing one alike.
      /// </summary>
      public bool ShouldSerializegxTpr_Erros_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTRegistroCAERetorno_CAE_Erros != null && gxTv_SdtSDTRegistroCAERetorno_CAE_Erros.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue, so the dates read as null
      /// through the _Nullable properties. The numeric members and the two collections are not
      /// touched, and none of these assignments go through SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caecausal = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caeespecial = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion = DateTime.MinValue;
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caenormaexoneracion = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caepadrao = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangoauto = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caerut = "";
         gxTv_SdtSDTRegistroCAERetorno_CAE_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance of this type; only JsonMap reads it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caecausal ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caeespecial ;
      protected DateTime gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchautorizacion ;
      protected DateTime gxTv_SdtSDTRegistroCAERetorno_CAE_Caefchvencimiento ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caenormaexoneracion ;
      protected long gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroautorizacion ;
      protected int gxTv_SdtSDTRegistroCAERetorno_CAE_Caenrofin ;
      protected int gxTv_SdtSDTRegistroCAERetorno_CAE_Caenroini ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caepadrao ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangoauto ;
      /// <summary>
      /// Starts null and stays null until the property getter or setter assigns it; the null check
      /// in ToJSON relies on this.
      /// </summary>
      protected GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem> gxTv_SdtSDTRegistroCAERetorno_CAE_Caerangosucursales=null ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caerut ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_Caeserie ;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipo ;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_Caetipoespecial ;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_Caevinculacion ;
      protected GXBaseCollection<SdtSDTRegistroCAERetorno_CAE_ErrosItem> gxTv_SdtSDTRegistroCAERetorno_CAE_Erros=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract wrapper for REST. It keeps the SDT in the base class and exposes each member
   /// with a DataMember name and an Order from 0 to 16, which fixes the member sequence.
   /// Implementing IRequiresSessionState marks it as needing read and write access to ASP.NET
   /// session state.
   /// </summary>
   [DataContract(Name="SDTRegistroCAERetorno.CAE" , Namespace="")]
   public class SdtSDTRegistroCAERetorno_CAE_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAERetorno_CAE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAERetorno_CAE_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAERetorno_CAE_RESTInterface( SdtSDTRegistroCAERetorno_CAE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CAECausal", Order=0 )]
      public string gxTpr_Caecausal
      {
         get {
            return sdt.gxTpr_Caecausal ;
         }

         set {
            sdt.gxTpr_Caecausal = value;
         }
      }

      [DataMember( Name="CAEEspecial", Order=1 )]
      public string gxTpr_Caeespecial
      {
         get {
            return sdt.gxTpr_Caeespecial ;
         }

         set {
            sdt.gxTpr_Caeespecial = value;
         }
      }

      /// <summary>
      /// Dates cross the REST boundary as strings: TToC2 on read and CToT2 on write. A write
      /// through the wrapper therefore goes through the DateTime property and calls SetDirty,
      /// unlike the XML string property.
      /// </summary>
      [DataMember( Name="Caefchautorizacion", Order=2 )]
      public string gxTpr_Caefchautorizacion
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Caefchautorizacion) ;
         }

         set {
            sdt.gxTpr_Caefchautorizacion = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="Caefchvencimiento", Order=3 )]
      public string gxTpr_Caefchvencimiento
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Caefchvencimiento) ;
         }

         set {
            sdt.gxTpr_Caefchvencimiento = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="CAENormaExoneracion", Order=4 )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return sdt.gxTpr_Caenormaexoneracion ;
         }

         set {
            sdt.gxTpr_Caenormaexoneracion = value;
         }
      }

      [DataMember( Name="Caenroautorizacion", Order=5 )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return sdt.gxTpr_Caenroautorizacion ;
         }

         set {
            sdt.gxTpr_Caenroautorizacion = value;
         }
      }

      [DataMember( Name="CAENroFin", Order=6 )]
      public int gxTpr_Caenrofin
      {
         get {
            return sdt.gxTpr_Caenrofin ;
         }

         set {
            sdt.gxTpr_Caenrofin = value;
         }
      }

      [DataMember( Name="CAENroIni", Order=7 )]
      public int gxTpr_Caenroini
      {
         get {
            return sdt.gxTpr_Caenroini ;
         }

         set {
            sdt.gxTpr_Caenroini = value;
         }
      }

      [DataMember( Name="CAEPadrao", Order=8 )]
      public string gxTpr_Caepadrao
      {
         get {
            return sdt.gxTpr_Caepadrao ;
         }

         set {
            sdt.gxTpr_Caepadrao = value;
         }
      }

      [DataMember( Name="Caerangoauto", Order=9 )]
      public string gxTpr_Caerangoauto
      {
         get {
            return sdt.gxTpr_Caerangoauto ;
         }

         set {
            sdt.gxTpr_Caerangoauto = value;
         }
      }

      /// <summary>
      /// EmitDefaultValue=false drops the member whenever the getter returns null, which it does
      /// for both a missing and an empty collection. For example, an SDT with zero items here
      /// produces no CAERangoSucursales member at all.
      /// </summary>
      [DataMember( Name="CAERangoSucursales", Order=10, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_RESTInterface> gxTpr_Caerangosucursales
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Caerangosucursales_GxSimpleCollection_Json() )
            {
               // Each read builds a new wrapper collection around the SDT's collection.
               return  new GxGenericCollection<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_RESTInterface>(sdt.gxTpr_Caerangosucursales);
            }
            else
            {
               return null ;
            }
         }

         // Copies the incoming items into the SDT's collection via LoadCollection. Reading
         // sdt.gxTpr_Caerangosucursales first creates that collection if it is still null, so the
         // target always exists.
         set {
            value.LoadCollection(sdt.gxTpr_Caerangosucursales);
         }
      }

      [DataMember( Name="Caerut", Order=11 )]
      public string gxTpr_Caerut
      {
         get {
            return sdt.gxTpr_Caerut ;
         }

         set {
            sdt.gxTpr_Caerut = value;
         }
      }

      [DataMember( Name="CAESerie", Order=12 )]
      public string gxTpr_Caeserie
      {
         get {
            return sdt.gxTpr_Caeserie ;
         }

         set {
            sdt.gxTpr_Caeserie = value;
         }
      }

      [DataMember( Name="Caetipo", Order=13 )]
      public short gxTpr_Caetipo
      {
         get {
            return sdt.gxTpr_Caetipo ;
         }

         set {
            sdt.gxTpr_Caetipo = value;
         }
      }

      [DataMember( Name="CAETipoEspecial", Order=14 )]
      public short gxTpr_Caetipoespecial
      {
         get {
            return sdt.gxTpr_Caetipoespecial ;
         }

         set {
            sdt.gxTpr_Caetipoespecial = value;
         }
      }

      [DataMember( Name="Caevinculacion", Order=15 )]
      public short gxTpr_Caevinculacion
      {
         get {
            return sdt.gxTpr_Caevinculacion ;
         }

         set {
            sdt.gxTpr_Caevinculacion = value;
         }
      }

      /// <summary>
      /// Same rule as for CAERangoSucursales: Erros is left out of the REST output when the SDT
      /// holds no error items.
      /// </summary>
      [DataMember( Name="Erros", Order=16, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTRegistroCAERetorno_CAE_ErrosItem_RESTInterface> gxTpr_Erros
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Erros_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTRegistroCAERetorno_CAE_ErrosItem_RESTInterface>(sdt.gxTpr_Erros);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Erros);
         }
      }

      /// <summary>
      /// Typed view over the base Sdt property; the cast assumes the base holds this SDT type.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE sdt
      {
         get {
            return (SdtSDTRegistroCAERetorno_CAE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any DataMember setter during deserialization. DataContractSerializer creates
      /// the wrapper without running its constructors, so Sdt would otherwise be null and the first
      /// forwarded setter would throw a NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The new SDT comes from the parameterless constructor, so this call does not set its
         // context.
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAERetorno_CAE() ;
         }
      }
      #endregion
   }
   #endregion
}
