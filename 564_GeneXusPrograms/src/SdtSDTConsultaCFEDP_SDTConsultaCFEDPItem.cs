/*
 * Carries one item of flat values (numbers, codes, a series, status values, two timestamps and a
 * decimal amount) between XML or SOAP serialization and JSON. Every public gxTpr_ property reads
 * and writes a protected backing field and calls SetDirty with a lowercase field name. The two
 * DateTime fields are hidden from XML and reach it only through string companions that turn
 * DateTime.MinValue into a nil element. ToJSON instead formats those dates with
 * DateTimeUtil.TToC2. Both constructors start the string fields as empty, so ToJSON has a value
 * for each of its eighteen keys unless a setter stores null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFEDPItem")]
   [XmlType(TypeName="SDTConsultaCFEDPItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor, and it leaves context unset. The strings are set to
      /// empty here instead of through initialize. The DateTime fields keep their default, which
      /// equals DateTime.MinValue, so the starting state matches the context constructor.
      /// </summary>
      public SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarcasa = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarprimera = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarsegunda = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeempruc = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfehash = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context and runs initialize, which gives the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks value up in a static table created on first use and shared by every instance. A key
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
         // Writes all eighteen values in a fixed order with no presence check. Numbers start at 0
         // and strings at empty, so an untouched item still produces every key. Key casing here,
         // such as CAESeq, differs from the names given to SetDirty, such as Caeseq.
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarPrimera", gxTpr_Cfecodbarprimera, false);
         AddObjectProperty("CFECodBarSegunda", gxTpr_Cfecodbarsegunda, false);
         // Both dates go out as text from DateTimeUtil.TToC2. An unset date is still
         // DateTime.MinValue here, because only the XML string form maps it to null.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property below has this shape. The getter returns the field as it is, and the
      /// setter stores the value and then calls SetDirty with the field name, so writing an
      /// unchanged value still makes that call.
      /// </summary>
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Caeseq ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      [SoapElement(ElementName="CFECodBarPrimera" )]
      [XmlElement(ElementName="CFECodBarPrimera"  )]
      public string gxTpr_Cfecodbarprimera
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarprimera ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarprimera = value;
            SetDirty("Cfecodbarprimera");
         }
      }

      [SoapElement(ElementName="CFECodBarSegunda" )]
      [XmlElement(ElementName="CFECodBarSegunda"  )]
      public string gxTpr_Cfecodbarsegunda
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarsegunda ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarsegunda = value;
            SetDirty("Cfecodbarsegunda");
         }
      }

      /// <summary>
      /// XML and SOAP see this string form instead of the DateTime property. A field still at
      /// DateTime.MinValue gives null, which IsNullable writes as a nil element; any other value is
      /// formatted by GxDatetimeString. For example, a new item serializes CFEDatAssinatura as nil.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura).value ;
         }
         // Incoming text is parsed with DateTimeUtil.CToT2 into the same field that
         // gxTpr_Cfedatassinatura exposes, so reading that property afterwards returns the parsed
         // value.
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date appears there only once, through
      /// gxTpr_Cfedatassinatura_Nullable. Calling code and ToJSON use this DateTime form.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Same rule as the other date: DateTime.MinValue becomes null and a nil element, and any
      /// other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura).value ;
         }
         // Text is parsed with DateTimeUtil.CToT2 into the field shared with
         // gxTpr_Cfedathorassinatura.
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// DateTime view of the field behind the string companion above, hidden from XML and SOAP.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfehash ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Decimal holds the amount as an exact base-10 value, so XML and JSON output carry it
      /// without binary rounding.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue, the value the nullable
      /// string properties treat as absent. Numeric fields are not touched here, so they keep
      /// whatever they hold, which is 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarcasa = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarprimera = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarsegunda = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeempruc = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfehash = "";
         gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lookup table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Caeseq ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecobranzapropia ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarcasa ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarprimera ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfecodbarsegunda ;
      /// <summary>
      /// DateTime.MinValue in this field means no date as far as the XML string form is concerned.
      /// </summary>
      protected DateTime gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfedathorassinatura ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeempruc ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfehash ;
      protected int gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumero ;
      protected long gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfenumreferencia ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeorigem ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfepagocuentaterceros ;
      protected string gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfeserie ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatus ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfestatusacuse ;
      protected short gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetipo ;
      protected decimal gxTv_SdtSDTConsultaCFEDP_SDTConsultaCFEDPItem_Cfetotmntpagar ;
      #endregion
   }
}
