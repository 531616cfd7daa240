/*
 * Holds one CFE record made of scalar fields, an optional nested Cfedatosavanzados object and two
 * error collections. It exposes that record in three shapes: XML and SOAP through the attributed
 * gxTpr_ properties, JSON through ToJSON, and a DataContract view through
 * SdtSDTEnvioCFERetorno_CFE_RESTInterface. Every gxTpr_ setter stores its backing field and then
 * calls SetDirty with the field name, so the change tracking in GxUserType sees each assignment.
 * The nested object and both collections start as null and are created only when their getter is
 * first read. For that reason the serializers test the backing fields or the ShouldSerialize
 * methods to tell an absent part from an empty one. The REST wrapper holds no data of its own;
 * each of its properties reads or writes the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFERetorno.CFE")]
   [XmlType(TypeName="SDTEnvioCFERetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno_CFE : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets the string fields to empty so none of them is null, but it
      /// neither assigns context nor calls initialize. The DateTime field keeps its default, which
      /// equals DateTime.MinValue, the same value initialize would give it.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeqrcode = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cferepimpressa = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfexmlee = "";
      }

      /// <summary>
      /// Keeps the context so that the lazily created nested object and collections are built with
      /// it, then resets the scalar fields through initialize.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and returns the entry for value, cast to
      /// string. A key that is not in the table yields null, because a Hashtable returns null for a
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

      /// <summary>
      /// Delegates to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the properties in a fixed order, and the date goes through DateTimeUtil.TToC2 so the
      /// JSON carries text rather than a DateTime. The nested object and the collections are tested
      /// on their backing fields, not through their getters, because reading a getter would create
      /// an empty instance and put it into the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECodigoSeguridad", gxTpr_Cfecodigoseguridad, false);
         if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados != null )
         {
            AddObjectProperty("CFEDatosAvanzados", gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados, false);
         }
         AddObjectProperty("CFEEstadoAcuse", gxTpr_Cfeestadoacuse, false);
         AddObjectProperty("CFEFechaHoraConsulta", DateTimeUtil.TToC2( gxTpr_Cfefechahoraconsulta), false);
         AddObjectProperty("CFEMsgCod", gxTpr_Cfemsgcod, false);
         AddObjectProperty("CFEMsgDsc", gxTpr_Cfemsgdsc, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFEQrCode", gxTpr_Cfeqrcode, false);
         AddObjectProperty("CFERepImpressa", gxTpr_Cferepimpressa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFEXMLEE", gxTpr_Cfexmlee, false);
         // This check passes any collection that exists, even an empty one, so an emptied list
         // still appears under Erros. The ShouldSerialize methods used by the REST view also
         // require Count above zero.
         if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTEnvioCFERetorno_CFE_Erros, false);
         }
         if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi != null )
         {
            AddObjectProperty("ErrosDGI", gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFECodigoSeguridad" )]
      [XmlElement(ElementName="CFECodigoSeguridad"  )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfecodigoseguridad ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfecodigoseguridad = value;
            // The name given to SetDirty is the field suffix, not the XML element name:
            // Cfecodigoseguridad rather than CFECodigoSeguridad. Every setter below follows the
            // same pattern.
            SetDirty("Cfecodigoseguridad");
         }
      }

      [SoapElement(ElementName="CFEDatosAvanzados" )]
      [XmlElement(ElementName="CFEDatosAvanzados"  )]
      public SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados gxTpr_Cfedatosavanzados
      {
         // Reading this property creates an empty Cfedatosavanzados bound to context when none
         // exists. A mere read therefore changes what ShouldSerializegxTpr_Cfedatosavanzados_Json
         // and ToJSON report afterwards.
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados == null )
            {
               gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados = new SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados(context);
            }
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados ;
         }
         set {
            // Assigning null makes the part absent again, and the next read of the getter creates
            // a fresh empty one.
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados = value;
            SetDirty("Cfedatosavanzados");
         }
      }

      /// <summary>
      /// The REST wrapper calls this to decide whether to emit CFEDatosAvanzados. It checks the
      /// field directly, so it never triggers the lazy creation in the getter.
      /// </summary>
      public bool ShouldSerializegxTpr_Cfedatosavanzados_Json( )
      {
         return (gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados != null) ;
      }

      [SoapElement(ElementName="CFEEstadoAcuse" )]
      [XmlElement(ElementName="CFEEstadoAcuse"  )]
      public short gxTpr_Cfeestadoacuse
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeestadoacuse ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeestadoacuse = value;
            SetDirty("Cfeestadoacuse");
         }
      }

      /// <summary>
      /// Text form used for XML. DateTime.MinValue stands for no value and comes out as null, which
      /// IsNullable writes as a nil element; any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFEFechaHoraConsulta" )]
      [XmlElement(ElementName="CFEFechaHoraConsulta" , IsNullable=true )]
      public string gxTpr_Cfefechahoraconsulta_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and writes the field directly, so a value
            // arriving through this property does not pass through SetDirty.
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, so the date is written only once, through the _Nullable text
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechahoraconsulta
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta = value;
            SetDirty("Cfefechahoraconsulta");
         }
      }

      [SoapElement(ElementName="CFEMsgCod" )]
      [XmlElement(ElementName="CFEMsgCod"  )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod = value;
            SetDirty("Cfemsgcod");
         }
      }

      [SoapElement(ElementName="CFEMsgDsc" )]
      [XmlElement(ElementName="CFEMsgDsc"  )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = value;
            SetDirty("Cfemsgdsc");
         }
      }

      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFEQrCode" )]
      [XmlElement(ElementName="CFEQrCode"  )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeqrcode ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeqrcode = value;
            SetDirty("Cfeqrcode");
         }
      }

      [SoapElement(ElementName="CFERepImpressa" )]
      [XmlElement(ElementName="CFERepImpressa"  )]
      public string gxTpr_Cferepimpressa
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cferepimpressa ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cferepimpressa = value;
            SetDirty("Cferepimpressa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFEXMLEE" )]
      [XmlElement(ElementName="CFEXMLEE"  )]
      public string gxTpr_Cfexmlee
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Cfexmlee ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Cfexmlee = value;
            SetDirty("Cfexmlee");
         }
      }

      /// <summary>
      /// Serialized as an Erros wrapper element that holds one ErrosItem element per entry, and no
      /// item may be nil.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosItem> gxTpr_Erros
      {
         get {
            // Created empty on the first read, with the item type name the collection is given, so
            // callers can Add without first checking for null.
            if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Erros == null )
            {
               gxTv_SdtSDTEnvioCFERetorno_CFE_Erros = new GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosItem>( context, "SDTEnvioCFERetorno.CFE.ErrosItem", "");
            }
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Erros ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Erros = value;
            SetDirty("Erros");
         }
      }

      /// <summary>
      /// True only when the collection exists and holds at least one item. For example, a list that
      /// a read created but nobody filled has Count 0 and is left out of the REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Erros_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFERetorno_CFE_Erros != null && gxTv_SdtSDTEnvioCFERetorno_CFE_Erros.Count>0 ) ;
      }

      [SoapElement(ElementName="ErrosDGI" )]
      [XmlArray(ElementName="ErrosDGI"  )]
      [XmlArrayItemAttribute(ElementName="ErrosDGIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem> gxTpr_Errosdgi
      {
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi == null )
            {
               gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi = new GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem>( context, "SDTEnvioCFERetorno.CFE.ErrosDGIItem", "");
            }
            return gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi = value;
            SetDirty("Errosdgi");
         }
      }

      public bool ShouldSerializegxTpr_Errosdgi_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi != null && gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and the date to DateTime.MinValue, the value the nullable text
      /// property treats as no date. The numeric fields, the nested object and the collections are
      /// not touched here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfecodigoseguridad = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeqrcode = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cferepimpressa = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_Cfexmlee = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfecodigoseguridad ;
      /// <summary>
      /// Null means the nested part is absent; the getter, ToJSON and the ShouldSerialize check all
      /// depend on that.
      /// </summary>
      protected SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados gxTv_SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados=null ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeestadoacuse ;
      protected DateTime gxTv_SdtSDTEnvioCFERetorno_CFE_Cfefechahoraconsulta ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgcod ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfemsgdsc ;
      protected int gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenro ;
      protected long gxTv_SdtSDTEnvioCFERetorno_CFE_Cfenumreferencia ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeqrcode ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cferepimpressa ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfestatus ;
      protected short gxTv_SdtSDTEnvioCFERetorno_CFE_Cfetipo ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_Cfexmlee ;
      protected GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosItem> gxTv_SdtSDTEnvioCFERetorno_CFE_Erros=null ;
      protected GXBaseCollection<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem> gxTv_SdtSDTEnvioCFERetorno_CFE_Errosdgi=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view over one SdtSDTEnvioCFERetorno_CFE. The Order values fix the order of
   /// members in the output. Every property forwards to the wrapped instance, so assignments made
   /// through this view are also marked dirty.
   /// </summary>
   [DataContract(Name="SDTEnvioCFERetorno.CFE" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_CFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_CFE_RESTInterface( SdtSDTEnvioCFERetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFECodigoSeguridad", Order=0 )]
      public string gxTpr_Cfecodigoseguridad
      {
         get {
            return sdt.gxTpr_Cfecodigoseguridad ;
         }

         set {
            sdt.gxTpr_Cfecodigoseguridad = value;
         }
      }

      [DataMember( Name="CFEDatosAvanzados", Order=1, EmitDefaultValue=false)]
      public SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados_RESTInterface gxTpr_Cfedatosavanzados
      {
         get {
            // Returns a new wrapper around the nested object only when that object exists, and
            // null otherwise; with EmitDefaultValue=false the null is left out. Checking first
            // keeps the getter from creating an empty object.
            if (sdt.ShouldSerializegxTpr_Cfedatosavanzados_Json()) return new SdtSDTEnvioCFERetorno_CFE_Cfedatosavanzados_RESTInterface(sdt.gxTpr_Cfedatosavanzados) ; else return null ;
         }

         set {
            // Unwraps the incoming wrapper and hands its inner object to the instance setter,
            // which records the change with SetDirty.
            sdt.gxTpr_Cfedatosavanzados = value.sdt;
         }
      }

      [DataMember( Name="CFEEstadoAcuse", Order=2 )]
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
      /// Exchanged as text: TToC2 formats the stored DateTime and CToT2 parses incoming text. The
      /// assignment goes through the DateTime property, so unlike the XML text path it is marked
      /// dirty.
      /// </summary>
      [DataMember( Name="CFEFechaHoraConsulta", Order=3 )]
      public string gxTpr_Cfefechahoraconsulta
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Cfefechahoraconsulta) ;
         }

         set {
            sdt.gxTpr_Cfefechahoraconsulta = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="CFEMsgCod", Order=4 )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return sdt.gxTpr_Cfemsgcod ;
         }

         set {
            sdt.gxTpr_Cfemsgcod = value;
         }
      }

      [DataMember( Name="CFEMsgDsc", Order=5 )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return sdt.gxTpr_Cfemsgdsc ;
         }

         set {
            sdt.gxTpr_Cfemsgdsc = value;
         }
      }

      [DataMember( Name="CFENro", Order=6 )]
      public int gxTpr_Cfenro
      {
         get {
            return sdt.gxTpr_Cfenro ;
         }

         set {
            sdt.gxTpr_Cfenro = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=7 )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="CFEQrCode", Order=8 )]
      public string gxTpr_Cfeqrcode
      {
         get {
            return sdt.gxTpr_Cfeqrcode ;
         }

         set {
            sdt.gxTpr_Cfeqrcode = value;
         }
      }

      [DataMember( Name="CFERepImpressa", Order=9 )]
      public string gxTpr_Cferepimpressa
      {
         get {
            return sdt.gxTpr_Cferepimpressa ;
         }

         set {
            sdt.gxTpr_Cferepimpressa = value;
         }
      }

      [DataMember( Name="CFESerie", Order=10 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFEStatus", Order=11 )]
      public short gxTpr_Cfestatus
      {
         get {
            return sdt.gxTpr_Cfestatus ;
         }

         set {
            sdt.gxTpr_Cfestatus = value;
         }
      }

      [DataMember( Name="CFETipo", Order=12 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="CFEXMLEE", Order=13 )]
      public string gxTpr_Cfexmlee
      {
         get {
            return sdt.gxTpr_Cfexmlee ;
         }

         set {
            sdt.gxTpr_Cfexmlee = value;
         }
      }

      [DataMember( Name="Erros", Order=14, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_ErrosItem_RESTInterface> gxTpr_Erros
      {
         get {
            // Leaves out a missing or empty list. sdt.gxTpr_Erros is read only after the check
            // passes, so the check itself creates nothing.
            if ( sdt.ShouldSerializegxTpr_Erros_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_ErrosItem_RESTInterface>(sdt.gxTpr_Erros);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Reads sdt.gxTpr_Erros, which creates the list when needed, and passes it to
            // LoadCollection on the incoming collection rather than assigning a new list to the
            // property.
            value.LoadCollection(sdt.gxTpr_Erros);
         }
      }

      [DataMember( Name="ErrosDGI", Order=15, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_RESTInterface> gxTpr_Errosdgi
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Errosdgi_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_RESTInterface>(sdt.gxTpr_Errosdgi);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Errosdgi);
         }
      }

      /// <summary>
      /// Typed access to the Sdt object held by the GxGenericCollectionItem base; every property
      /// above goes through it.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the DataContract serializer fills the members. That serializer does not call a
      /// constructor, so this method ensures sdt exists and the property setters have a target. The
      /// instance it creates has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
