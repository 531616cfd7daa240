/*
 * Defines one CFE entry of the result list and its DataContract wrapper. The entry holds flat
 * scalar values, one DateTime, a lazily built Cfedatosavanzados object and two lazily built error
 * lists, Erros and ErrosDGI. Each property stores into a protected field and calls SetDirty on
 * change. Three paths read an entry: ToJSON, XML or SOAP through the attributes, and the REST
 * wrapper, which forwards every member to the wrapped entry. ToJSON leaves out the optional
 * members when they are null, and the wrapper also leaves out the lists when they are empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFERetorno.CFE")]
   [XmlType(TypeName="SDTConsultaCFERetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFERetorno_CFE : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. Context stays unset, so members built later by the lazy
      /// getters receive no context. The DateTime field keeps its default, DateTime.MinValue, which
      /// matches what initialize sets.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeqrcode = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context that the lazy getters pass on, then sets the starting values.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks value up in a static table created on first use and shared by all entries. A key
      /// with no entry yields null through the string cast.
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
         // Scalars are written on every call in this fixed order. The nested object and both lists
         // are tested through their fields so the lazy getters do not create them, and a list that
         // exists but is empty is still written.
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFECodigoSeguridad", gxTpr_Cfecodigoseguridad, false);
         if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados != null )
         {
            AddObjectProperty("Cfedatosavanzados", gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados, false);
         }
         AddObjectProperty("CFEEstadoAcuse", gxTpr_Cfeestadoacuse, false);
         // DateTimeUtil.TToC2 produces the text here, including for a date still at
         // DateTime.MinValue.
         AddObjectProperty("CFEFechaHoraConsulta", DateTimeUtil.TToC2( gxTpr_Cfefechahoraconsulta), false);
         AddObjectProperty("CFEMsgCod", gxTpr_Cfemsgcod, false);
         AddObjectProperty("CFEMsgDsc", gxTpr_Cfemsgdsc, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("Cfeorigen", gxTpr_Cfeorigen, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTConsultaCFERetorno_CFE_Erros, false);
         }
         if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi != null )
         {
            AddObjectProperty("ErrosDGI", gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property below has this shape. The getter returns the field, and the setter
      /// stores the value and calls SetDirty with the field name.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFECodigoSeguridad" )]
      [XmlElement(ElementName="CFECodigoSeguridad"  )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecodigoseguridad ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecodigoseguridad = value;
            SetDirty("Cfecodigoseguridad");
         }
      }

      /// <summary>
      /// Built on first read with this entry's context. Any read, even a check made by calling
      /// code, makes the object appear in later ToJSON and REST output.
      /// </summary>
      [SoapElement(ElementName="Cfedatosavanzados" )]
      [XmlElement(ElementName="Cfedatosavanzados"  )]
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados gxTpr_Cfedatosavanzados
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados == null )
            {
               gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados = new SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados(context);
            }
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      /// <summary>
      /// True once the object exists, even if none of its values were ever set.
      /// </summary>
      public bool ShouldSerializegxTpr_Cfedatosavanzados_Json( )
      {
         return (gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados != null) ;
      }

      [SoapElement(ElementName="CFEEstadoAcuse" )]
      [XmlElement(ElementName="CFEEstadoAcuse"  )]
      public short gxTpr_Cfeestadoacuse
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeestadoacuse ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeestadoacuse = value;
            SetDirty("Cfeestadoacuse");
         }
      }

      /// <summary>
      /// XML and SOAP form of CFEFechaHoraConsulta. DateTime.MinValue becomes null, which
      /// IsNullable writes as a nil element, and any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFEFechaHoraConsulta" )]
      [XmlElement(ElementName="CFEFechaHoraConsulta" , IsNullable=true )]
      public string gxTpr_Cfefechahoraconsulta_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta).value ;
         }
         // Text is parsed with DateTimeUtil.CToT2 into the field shared with
         // gxTpr_Cfefechahoraconsulta.
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the value is serialized once, through the string form above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechahoraconsulta
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta = value;
            SetDirty("Cfefechahoraconsulta");
         }
      }

      [SoapElement(ElementName="CFEMsgCod" )]
      [XmlElement(ElementName="CFEMsgCod"  )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgcod ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgcod = value;
            SetDirty("Cfemsgcod");
         }
      }

      [SoapElement(ElementName="CFEMsgDsc" )]
      [XmlElement(ElementName="CFEMsgDsc"  )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgdsc ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgdsc = value;
            SetDirty("Cfemsgdsc");
         }
      }

      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenro ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="Cfeorigen" )]
      [XmlElement(ElementName="Cfeorigen"  )]
      public short gxTpr_Cfeorigen
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeorigen ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeorigen = value;
            SetDirty("Cfeorigen");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// In XML this becomes an Erros element holding ErrosItem elements.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Erros == null )
            {
               // Created empty on first read, using the item type name
               // SDTConsultaCFERetorno.CFE.ErrosItem.
               gxTv_SdtSDTConsultaCFERetorno_CFE_Erros = new GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosItem>( context, "SDTConsultaCFERetorno.CFE.ErrosItem", "");
            }
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Erros ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Erros = value;
            SetDirty("Erros");
         }
      }

      /// <summary>
      /// Null and empty both count as absent, so the REST wrapper omits an empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Erros_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaCFERetorno_CFE_Erros != null && gxTv_SdtSDTConsultaCFERetorno_CFE_Erros.Count>0 ) ;
      }

      /// <summary>
      /// Same pattern as Erros, with ErrosDGIItem elements inside an ErrosDGI element.
      /// </summary>
      [SoapElement(ElementName="ErrosDGI" )]
      [XmlArray(ElementName="ErrosDGI"  )]
      [XmlArrayItemAttribute(ElementName="ErrosDGIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem> gxTpr_Errosdgi
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi == null )
            {
               gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi = new GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem>( context, "SDTConsultaCFERetorno.CFE.ErrosDGIItem", "");
            }
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi = value;
            SetDirty("Errosdgi");
         }
      }

      public bool ShouldSerializegxTpr_Errosdgi_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi != null && gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the strings to empty and the date to DateTime.MinValue, which the string date
      /// property turns into null. Numbers stay at 0 on a new instance, and the nested members stay
      /// null until they are read or set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeqrcode = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lookup table serves every entry.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecobranzapropia ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfecodigoseguridad ;
      /// <summary>
      /// Stays null until the getter or the setter assigns it. Both ToJSON and
      /// ShouldSerializegxTpr_Cfedatosavanzados_Json depend on that null.
      /// </summary>
      protected SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados=null ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeestadoacuse ;
      /// <summary>
      /// DateTime.MinValue here means unset for the XML string form.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaCFERetorno_CFE_Cfefechahoraconsulta ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgcod ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfemsgdsc ;
      protected int gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenro ;
      protected long gxTv_SdtSDTConsultaCFERetorno_CFE_Cfenumreferencia ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeorigen ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeqrcode ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cferepimpresa ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfestatus ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfetipo ;
      /// <summary>
      /// Null until first read or set, and ToJSON treats null differently from an empty list.
      /// </summary>
      protected GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosItem> gxTv_SdtSDTConsultaCFERetorno_CFE_Erros=null ;
      protected GXBaseCollection<SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem> gxTv_SdtSDTConsultaCFERetorno_CFE_Errosdgi=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST view of one entry. Every DataMember forwards to the wrapped sdt, and the Order values
   /// fix member order from 0 to 17. Scalars have no EmitDefaultValue setting, so they are always
   /// emitted, zeros and empty strings included.
   /// </summary>
   [DataContract(Name="SDTConsultaCFERetorno.CFE" , Namespace="")]
   public class SdtSDTConsultaCFERetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaCFERetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameterless form used during deserialization, where checkSdt supplies the wrapped entry.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing entry, so reads and writes through this wrapper act on that entry.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_RESTInterface( SdtSDTConsultaCFERetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFECobranzaPropia", Order=0 )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return sdt.gxTpr_Cfecobranzapropia ;
         }

         set {
            sdt.gxTpr_Cfecobranzapropia = value;
         }
      }

      [DataMember( Name="CFECodigoSeguridad", Order=1 )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return sdt.gxTpr_Cfecodigoseguridad ;
         }

         set {
            sdt.gxTpr_Cfecodigoseguridad = value;
         }
      }

      /// <summary>
      /// Omitted when the wrapped entry has no Cfedatosavanzados. Otherwise each read builds a new
      /// wrapper around the same object.
      /// </summary>
      [DataMember( Name="Cfedatosavanzados", Order=2, EmitDefaultValue=false)]
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_RESTInterface gxTpr_Cfedatosavanzados
      {
         get {
            if (sdt.ShouldSerializegxTpr_Cfedatosavanzados_Json()) return new SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_RESTInterface(sdt.gxTpr_Cfedatosavanzados) ; else return null ;
         }

         // Expects a non-null wrapper and stores the object it wraps.
         set {
            sdt.gxTpr_Cfedatosavanzados = value.sdt;
         }
      }

      [DataMember( Name="CFEEstadoAcuse", Order=3 )]
      public short gxTpr_Cfeestadoacuse
      {
         get {
            return sdt.gxTpr_Cfeestadoacuse ;
         }

         set {
            sdt.gxTpr_Cfeestadoacuse = value;
         }
      }

      /// <summary>
      /// Unlike the XML form, the REST form always carries a date string. DateTimeUtil.TToC2
      /// produces it even for DateTime.MinValue, and DateTimeUtil.CToT2 parses incoming text back.
      /// </summary>
      [DataMember( Name="CFEFechaHoraConsulta", Order=4 )]
      public string gxTpr_Cfefechahoraconsulta
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Cfefechahoraconsulta) ;
         }

         set {
            sdt.gxTpr_Cfefechahoraconsulta = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="CFEMsgCod", Order=5 )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return sdt.gxTpr_Cfemsgcod ;
         }

         set {
            sdt.gxTpr_Cfemsgcod = value;
         }
      }

      [DataMember( Name="CFEMsgDsc", Order=6 )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return sdt.gxTpr_Cfemsgdsc ;
         }

         set {
            sdt.gxTpr_Cfemsgdsc = value;
         }
      }

      [DataMember( Name="CFENro", Order=7 )]
      public int gxTpr_Cfenro
      {
         get {
            return sdt.gxTpr_Cfenro ;
         }

         set {
            sdt.gxTpr_Cfenro = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=8 )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="Cfeorigen", Order=9 )]
      public short gxTpr_Cfeorigen
      {
         get {
            return sdt.gxTpr_Cfeorigen ;
         }

         set {
            sdt.gxTpr_Cfeorigen = value;
         }
      }

      [DataMember( Name="CFEPagoCuentaTerceros", Order=10 )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return sdt.gxTpr_Cfepagocuentaterceros ;
         }

         set {
            sdt.gxTpr_Cfepagocuentaterceros = value;
         }
      }

      [DataMember( Name="CFEQrCode", Order=11 )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return sdt.gxTpr_Cfeqrcode ;
         }

         set {
            sdt.gxTpr_Cfeqrcode = value;
         }
      }

      [DataMember( Name="CFERepImpresa", Order=12 )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return sdt.gxTpr_Cferepimpresa ;
         }

         set {
            sdt.gxTpr_Cferepimpresa = value;
         }
      }

      [DataMember( Name="CFESerie", Order=13 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFEStatus", Order=14 )]
      public short gxTpr_Cfestatus
      {
         get {
            return sdt.gxTpr_Cfestatus ;
         }

         set {
            sdt.gxTpr_Cfestatus = value;
         }
      }

      [DataMember( Name="CFETipo", Order=15 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      /// <summary>
      /// Returns null, so the member is omitted, when the list is null or has no items. Otherwise
      /// it returns a new collection built from the wrapped list.
      /// </summary>
      [DataMember( Name="Erros", Order=16, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_ErrosItem_RESTInterface> gxTpr_Erros
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Erros_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_ErrosItem_RESTInterface>(sdt.gxTpr_Erros);
            }
            else
            {
               return null ;
            }
         }

         // Reading sdt.gxTpr_Erros creates the target list if needed before the incoming items are
         // loaded into it.
         set {
            value.LoadCollection(sdt.gxTpr_Erros);
         }
      }

      /// <summary>
      /// Same presence rule as Erros, applied to the ErrosDGI list.
      /// </summary>
      [DataMember( Name="ErrosDGI", Order=17, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem_RESTInterface> gxTpr_Errosdgi
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Errosdgi_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaCFERetorno_CFE_ErrosDGIItem_RESTInterface>(sdt.gxTpr_Errosdgi);
            }
            else
            {
               return null ;
            }
         }

         // Same loading path as the Erros setter, into the ErrosDGI list.
         set {
            value.LoadCollection(sdt.gxTpr_Errosdgi);
         }
      }

      /// <summary>
      /// Typed view of the object held in the base Sdt property.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE sdt
      {
         get {
            return (SdtSDTConsultaCFERetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not call constructors, so this runs before any member is
      /// set. Without it, every setter above would dereference a null sdt. The new entry comes from
      /// the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaCFERetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
