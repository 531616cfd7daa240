/*
 * Holds one record of nineteen scalar values (strings, short, int, long, decimal and two
 * DateTimes) and carries it across XML, SOAP, JSON and WCF data-contract formats. The main class
 * keeps each value in a protected field and exposes it through a gxTpr_ property whose setter
 * stores the value and then calls SetDirty. The two DateTime values also get string-typed twins,
 * and the XML serializer uses those twins instead. ToJSON pushes every value, in a fixed order,
 * into the JSON object held by the base type. The RESTInterface class owns no data: each of its
 * properties reads and writes through to a wrapped instance, which must exist before any member is
 * used, and checkSdt creates it during deserialization.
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
   /// The XML element and type both use the dotted name with an empty namespace, so renaming the C#
   /// class leaves the wire format unchanged, while editing these strings changes what peers must
   /// send and expect.
   /// </summary>
   [XmlRoot(ElementName="SDTConsultaCFERetorno.CFE.Cfedatosavanzados")]
   [XmlType(TypeName="SDTConsultaCFERetorno.CFE.Cfedatosavanzados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It leaves context unset and
      /// does not call initialize. It empties the strings so none starts as null. The DateTime
      /// fields keep default(DateTime), which equals DateTime.MinValue, and the numeric fields
      /// start at zero.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaecausal = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeespecial = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfehash = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cferutemisor = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtprimera = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtsegunda = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagprimera = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagsegunda = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Direcciondorraviaweb = "";
      }

      /// <summary>
      /// The context is stored first, then initialize resets the same strings and sets both
      /// DateTime fields explicitly to DateTime.MinValue, the value the nullable XML getters turn
      /// into null.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a key in the static mapper table and creates the table on first use. Hashtable
      /// returns null for a key it does not hold, and this class never adds entries to the private
      /// table, so a call such as JsonMap("CFEHASH") yields null.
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
      /// The parameterless form forwards to ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all nineteen values through the base AddObjectProperty under their wire names, in
      /// the same order as the REST class's DataMember Order values 0 to 18. Every call passes
      /// false as the third argument, and includeState is not read in this body.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("AnoResAutorizadora", gxTpr_Anoresautorizadora, false);
         AddObjectProperty("CFECAECausal", gxTpr_Cfecaecausal, false);
         AddObjectProperty("CFECAEEspecial", gxTpr_Cfecaeespecial, false);
         // DateTime values become text through DateTimeUtil.TToC2, the same helper the REST
         // getters use, so JSON and REST share one text form. XML instead goes through
         // GxDatetimeString in the nullable twins.
         AddObjectProperty("CFECAEFchVenc", DateTimeUtil.TToC2( gxTpr_Cfecaefchvenc), false);
         AddObjectProperty("CFECAEId", gxTpr_Cfecaeid, false);
         AddObjectProperty("CFECAENroFin", gxTpr_Cfecaenrofin, false);
         AddObjectProperty("CFECAENroIni", gxTpr_Cfecaenroini, false);
         AddObjectProperty("CFEFchHorFirma", DateTimeUtil.TToC2( gxTpr_Cfefchhorfirma), false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFERUTEmisor", gxTpr_Cferutemisor, false);
         // The decimal is passed as is, with no rounding or scaling applied here.
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CodBarAbtPrimera", gxTpr_Codbarabtprimera, false);
         AddObjectProperty("CodBarAbtSegunda", gxTpr_Codbarabtsegunda, false);
         AddObjectProperty("CodBarRedPagPrimera", gxTpr_Codbarredpagprimera, false);
         AddObjectProperty("CodBarRedPagSegunda", gxTpr_Codbarredpagsegunda, false);
         AddObjectProperty("Diaresautorizadora", gxTpr_Diaresautorizadora, false);
         AddObjectProperty("DireccionDorraViaWeb", gxTpr_Direcciondorraviaweb, false);
         AddObjectProperty("MesResAutorizadora", gxTpr_Mesresautorizadora, false);
         AddObjectProperty("NumResAutorizadora", gxTpr_Numresautorizadora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// SoapElement and XmlElement carry the same element name so SOAP-encoded and literal XML
      /// agree. The setter stores the value before calling SetDirty, and the key it passes follows
      /// the property's spelling ("Anoresautorizadora"), not the element's ("AnoResAutorizadora").
      /// </summary>
      [SoapElement(ElementName="AnoResAutorizadora" )]
      [XmlElement(ElementName="AnoResAutorizadora"  )]
      public short gxTpr_Anoresautorizadora
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Anoresautorizadora ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Anoresautorizadora = value;
            SetDirty("Anoresautorizadora");
         }
      }

      [SoapElement(ElementName="CFECAECausal" )]
      [XmlElement(ElementName="CFECAECausal"  )]
      public string gxTpr_Cfecaecausal
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaecausal ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaecausal = value;
            SetDirty("Cfecaecausal");
         }
      }

      [SoapElement(ElementName="CFECAEEspecial" )]
      [XmlElement(ElementName="CFECAEEspecial"  )]
      public string gxTpr_Cfecaeespecial
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeespecial ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeespecial = value;
            SetDirty("Cfecaeespecial");
         }
      }

      /// <summary>
      /// XmlSerializer uses this string twin in place of the XmlIgnore DateTime property. With the
      /// field at DateTime.MinValue the getter returns null, which IsNullable=true writes as an
      /// element marked xsi:nil; any other value yields GxDatetimeString's text.
      /// </summary>
      [SoapElement(ElementName="CFECAEFchVenc" )]
      [XmlElement(ElementName="CFECAEFchVenc" , IsNullable=true )]
      public string gxTpr_Cfecaefchvenc_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc).value ;
         }
         set {
            // Reading XML back parses the text with DateTimeUtil.CToT2 and assigns the field
            // directly. This path makes no SetDirty call, unlike the DateTime property below.
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the element is not emitted twice. Code works with this typed
      /// value, while serializers go through the string twin above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecaefchvenc
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc = value;
            SetDirty("Cfecaefchvenc");
         }
      }

      /// <summary>
      /// Stored as a long with no range check; any value is accepted and marked dirty.
      /// </summary>
      [SoapElement(ElementName="CFECAEId" )]
      [XmlElement(ElementName="CFECAEId"  )]
      public long gxTpr_Cfecaeid
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeid ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeid = value;
            SetDirty("Cfecaeid");
         }
      }

      /// <summary>
      /// No check links Cfecaenrofin to Cfecaenroini; each setter accepts any int independently.
      /// </summary>
      [SoapElement(ElementName="CFECAENroFin" )]
      [XmlElement(ElementName="CFECAENroFin"  )]
      public int gxTpr_Cfecaenrofin
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenrofin ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenrofin = value;
            SetDirty("Cfecaenrofin");
         }
      }

      [SoapElement(ElementName="CFECAENroIni" )]
      [XmlElement(ElementName="CFECAENroIni"  )]
      public int gxTpr_Cfecaenroini
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenroini ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenroini = value;
            SetDirty("Cfecaenroini");
         }
      }

      /// <summary>
      /// Same scheme as the Cfecaefchvenc twin: DateTime.MinValue reads back as null and is written
      /// as nil in XML, and any other value becomes GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="CFEFchHorFirma" )]
      [XmlElement(ElementName="CFEFchHorFirma" , IsNullable=true )]
      public string gxTpr_Cfefchhorfirma_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma).value ;
         }
         set {
            // Parsed with CToT2 straight into the field, so, as with the other twin, SetDirty is
            // not called here.
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed view of Cfefchhorfirma kept out of XML and SOAP; its setter is the one that records
      /// the change with SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchhorfirma
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma = value;
            SetDirty("Cfefchhorfirma");
         }
      }

      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfehash ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      [SoapElement(ElementName="CFERUTEmisor" )]
      [XmlElement(ElementName="CFERUTEmisor"  )]
      public string gxTpr_Cferutemisor
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cferutemisor ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cferutemisor = value;
            SetDirty("Cferutemisor");
         }
      }

      /// <summary>
      /// The decimal keeps whatever precision the caller supplies. Nothing here rounds it before
      /// storage or serialization.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CodBarAbtPrimera" )]
      [XmlElement(ElementName="CodBarAbtPrimera"  )]
      public string gxTpr_Codbarabtprimera
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtprimera ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtprimera = value;
            SetDirty("Codbarabtprimera");
         }
      }

      [SoapElement(ElementName="CodBarAbtSegunda" )]
      [XmlElement(ElementName="CodBarAbtSegunda"  )]
      public string gxTpr_Codbarabtsegunda
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtsegunda ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtsegunda = value;
            SetDirty("Codbarabtsegunda");
         }
      }

      [SoapElement(ElementName="CodBarRedPagPrimera" )]
      [XmlElement(ElementName="CodBarRedPagPrimera"  )]
      public string gxTpr_Codbarredpagprimera
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagprimera ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagprimera = value;
            SetDirty("Codbarredpagprimera");
         }
      }

      [SoapElement(ElementName="CodBarRedPagSegunda" )]
      [XmlElement(ElementName="CodBarRedPagSegunda"  )]
      public string gxTpr_Codbarredpagsegunda
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagsegunda ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagsegunda = value;
            SetDirty("Codbarredpagsegunda");
         }
      }

      /// <summary>
      /// The element name Diaresautorizadora is cased differently from the other ...ResAutorizadora
      /// elements. XML element matching is case-sensitive, so it must stay exactly as written to
      /// match incoming documents.
      /// </summary>
      [SoapElement(ElementName="Diaresautorizadora" )]
      [XmlElement(ElementName="Diaresautorizadora"  )]
      public short gxTpr_Diaresautorizadora
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Diaresautorizadora ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Diaresautorizadora = value;
            SetDirty("Diaresautorizadora");
         }
      }

      [SoapElement(ElementName="DireccionDorraViaWeb" )]
      [XmlElement(ElementName="DireccionDorraViaWeb"  )]
      public string gxTpr_Direcciondorraviaweb
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Direcciondorraviaweb ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Direcciondorraviaweb = value;
            SetDirty("Direcciondorraviaweb");
         }
      }

      /// <summary>
      /// short limits this value to -32768..32767. A wider number must be narrowed by the caller
      /// before it is assigned.
      /// </summary>
      [SoapElement(ElementName="MesResAutorizadora" )]
      [XmlElement(ElementName="MesResAutorizadora"  )]
      public short gxTpr_Mesresautorizadora
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Mesresautorizadora ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Mesresautorizadora = value;
            SetDirty("Mesresautorizadora");
         }
      }

      [SoapElement(ElementName="NumResAutorizadora" )]
      [XmlElement(ElementName="NumResAutorizadora"  )]
      public long gxTpr_Numresautorizadora
      {
         get {
            return gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Numresautorizadora ;
         }
         set {
            gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Numresautorizadora = value;
            SetDirty("Numresautorizadora");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties every string and sets both DateTimes to DateTime.MinValue, but leaves the short,
      /// int, long and decimal fields as they are. Calling it on a used instance therefore does not
      /// reset numbers to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaecausal = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeespecial = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfehash = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cferutemisor = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtprimera = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtsegunda = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagprimera = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagsegunda = "";
         gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Direcciondorraviaweb = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance. JsonMap creates it on first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields behind the gxTpr_ properties. In the two DateTime fields, DateTime.MinValue
      /// stands for an absent value, and the XML twins read it that way.
      /// </summary>
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Anoresautorizadora ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaecausal ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeespecial ;
      protected DateTime gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaefchvenc ;
      protected long gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaeid ;
      protected int gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenrofin ;
      protected int gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfecaenroini ;
      protected DateTime gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfefchhorfirma ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfehash ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cferutemisor ;
      protected decimal gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Cfetotmntpagar ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtprimera ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarabtsegunda ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagprimera ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Codbarredpagsegunda ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Diaresautorizadora ;
      protected string gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Direcciondorraviaweb ;
      protected short gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Mesresautorizadora ;
      protected long gxTv_SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_Numresautorizadora ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The data-contract name matches the XmlRoot name, so the REST and XML forms use one element
   /// name.
   /// </summary>
   [DataContract(Name="SDTConsultaCFERetorno.CFE.Cfedatosavanzados" , Namespace="")]
   public class SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped instance to the base constructor. For data-contract deserialization,
      /// where no constructor runs, checkSdt provides it instead.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base so that every property below reads and writes that same object, not
      /// a copy made here.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados_RESTInterface( SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The Order values fix member order in data-contract output and follow the ToJSON order.
      /// Setters go through the wrapped object's own setters, so SetDirty runs for each assignment.
      /// </summary>
      [DataMember( Name="AnoResAutorizadora", Order=0 )]
      public short gxTpr_Anoresautorizadora
      {
         get {
            return sdt.gxTpr_Anoresautorizadora ;
         }

         set {
            sdt.gxTpr_Anoresautorizadora = value;
         }
      }

      [DataMember( Name="CFECAECausal", Order=1 )]
      public string gxTpr_Cfecaecausal
      {
         get {
            return sdt.gxTpr_Cfecaecausal ;
         }

         set {
            sdt.gxTpr_Cfecaecausal = value;
         }
      }

      [DataMember( Name="CFECAEEspecial", Order=2 )]
      public string gxTpr_Cfecaeespecial
      {
         get {
            return sdt.gxTpr_Cfecaeespecial ;
         }

         set {
            sdt.gxTpr_Cfecaeespecial = value;
         }
      }

      /// <summary>
      /// Unlike the XML twin, this getter always yields a string through TToC2, even for
      /// DateTime.MinValue. The setter parses with CToT2 and assigns through the DateTime property,
      /// so this path does call SetDirty.
      /// </summary>
      [DataMember( Name="CFECAEFchVenc", Order=3 )]
      public string gxTpr_Cfecaefchvenc
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Cfecaefchvenc) ;
         }

         set {
            sdt.gxTpr_Cfecaefchvenc = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="CFECAEId", Order=4 )]
      public long gxTpr_Cfecaeid
      {
         get {
            return sdt.gxTpr_Cfecaeid ;
         }

         set {
            sdt.gxTpr_Cfecaeid = value;
         }
      }

      [DataMember( Name="CFECAENroFin", Order=5 )]
      public int gxTpr_Cfecaenrofin
      {
         get {
            return sdt.gxTpr_Cfecaenrofin ;
         }

         set {
            sdt.gxTpr_Cfecaenrofin = value;
         }
      }

      [DataMember( Name="CFECAENroIni", Order=6 )]
      public int gxTpr_Cfecaenroini
      {
         get {
            return sdt.gxTpr_Cfecaenroini ;
         }

         set {
            sdt.gxTpr_Cfecaenroini = value;
         }
      }

      /// <summary>
      /// Same conversion pair as CFECAEFchVenc: TToC2 on read, and CToT2 on write through the
      /// dirty-tracking DateTime property.
      /// </summary>
      [DataMember( Name="CFEFchHorFirma", Order=7 )]
      public string gxTpr_Cfefchhorfirma
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Cfefchhorfirma) ;
         }

         set {
            sdt.gxTpr_Cfefchhorfirma = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="CFEHASH", Order=8 )]
      public string gxTpr_Cfehash
      {
         get {
            return sdt.gxTpr_Cfehash ;
         }

         set {
            sdt.gxTpr_Cfehash = value;
         }
      }

      [DataMember( Name="CFERUTEmisor", Order=9 )]
      public string gxTpr_Cferutemisor
      {
         get {
            return sdt.gxTpr_Cferutemisor ;
         }

         set {
            sdt.gxTpr_Cferutemisor = value;
         }
      }

      /// <summary>
      /// The decimal passes through unchanged in both directions.
      /// </summary>
      [DataMember( Name="CFETotMntPagar", Order=10 )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return sdt.gxTpr_Cfetotmntpagar ;
         }

         set {
            sdt.gxTpr_Cfetotmntpagar = value;
         }
      }

      [DataMember( Name="CodBarAbtPrimera", Order=11 )]
      public string gxTpr_Codbarabtprimera
      {
         get {
            return sdt.gxTpr_Codbarabtprimera ;
         }

         set {
            sdt.gxTpr_Codbarabtprimera = value;
         }
      }

      [DataMember( Name="CodBarAbtSegunda", Order=12 )]
      public string gxTpr_Codbarabtsegunda
      {
         get {
            return sdt.gxTpr_Codbarabtsegunda ;
         }

         set {
            sdt.gxTpr_Codbarabtsegunda = value;
         }
      }

      [DataMember( Name="CodBarRedPagPrimera", Order=13 )]
      public string gxTpr_Codbarredpagprimera
      {
         get {
            return sdt.gxTpr_Codbarredpagprimera ;
         }

         set {
            sdt.gxTpr_Codbarredpagprimera = value;
         }
      }

      [DataMember( Name="CodBarRedPagSegunda", Order=14 )]
      public string gxTpr_Codbarredpagsegunda
      {
         get {
            return sdt.gxTpr_Codbarredpagsegunda ;
         }

         set {
            sdt.gxTpr_Codbarredpagsegunda = value;
         }
      }

      [DataMember( Name="Diaresautorizadora", Order=15 )]
      public short gxTpr_Diaresautorizadora
      {
         get {
            return sdt.gxTpr_Diaresautorizadora ;
         }

         set {
            sdt.gxTpr_Diaresautorizadora = value;
         }
      }

      [DataMember( Name="DireccionDorraViaWeb", Order=16 )]
      public string gxTpr_Direcciondorraviaweb
      {
         get {
            return sdt.gxTpr_Direcciondorraviaweb ;
         }

         set {
            sdt.gxTpr_Direcciondorraviaweb = value;
         }
      }

      [DataMember( Name="MesResAutorizadora", Order=17 )]
      public short gxTpr_Mesresautorizadora
      {
         get {
            return sdt.gxTpr_Mesresautorizadora ;
         }

         set {
            sdt.gxTpr_Mesresautorizadora = value;
         }
      }

      [DataMember( Name="NumResAutorizadora", Order=18 )]
      public long gxTpr_Numresautorizadora
      {
         get {
            return sdt.gxTpr_Numresautorizadora ;
         }

         set {
            sdt.gxTpr_Numresautorizadora = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt back to the concrete type. A null Sdt casts to null, which checkSdt
      /// tests for, and an Sdt of any other type makes the cast throw InvalidCastException.
      /// </summary>
      public SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados sdt
      {
         get {
            return (SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates this object without running a constructor, so the wrapped
      /// instance can be null when members start being set. This OnDeserializing hook fills it
      /// first with a parameterless-constructed record, whose context stays unset, so the property
      /// setters that follow have an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaCFERetorno_CFE_Cfedatosavanzados() ;
         }
      }
      #endregion
   }
   #endregion
}
