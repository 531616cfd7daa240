/*
 * Represents one entry of the ListaUltimosEmitidos collection in SdtSDTInformeCierreParcial, whose
 * GXBaseCollection is created with this type's XmlType name. It carries twelve values: two
 * DateTimes, an int, two shorts, three decimals and four strings. As in the sibling types, each
 * DateTime uses DateTime.MinValue as its no-value marker. Each one also has a hidden DateTime
 * property for code plus a string property for XML and SOAP. The other setters store the value and
 * call SetDirty. ToJSON writes all twelve under CFE-prefixed keys, with the dates turned into text
 * by TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.ListaUltimosEmitidosItem")]
   [XmlType(TypeName="SDTInformeCierreParcial.ListaUltimosEmitidosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem : GxUserType
   {
      /// <summary>
      /// Only the four strings are set here. The DateTimes already hold default(DateTime), which
      /// equals DateTime.MinValue, and the numeric fields hold 0, so the result matches what
      /// initialize gives, just without a context.
      /// </summary>
      public SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercpnrodocumento = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercprazsocial = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfeserie = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipmoeda = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which produces the same starting values as
      /// the parameterless constructor.
      /// </summary>
      public SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper stays empty, so every non-null key maps to null.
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
      /// Writes all twelve values unconditionally, in alphabetical order of key, and includeState
      /// does not change the output. A date left at DateTime.MinValue is still written as whatever
      /// TToC2 returns for it, unlike the XML form, which uses nil. For example, an item with only
      /// Cfenumero set to 42 still produces twelve keys, the rest zero, empty or date text.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML-only view of Cfedatemiss. MinValue yields null, so IsNullable=true writes an xsi:nil
      /// element, and any other value is formatted by GxDatetimeString. The setter stores
      /// DateTimeUtil.CToT2 of the text and, unlike gxTpr_Cfedatemiss, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so the value appears once, through the _Nullable string. Code
      /// should read and write the date here so that changes are tracked.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// Follows the same MinValue-to-null rule and untracked setter as the Cfedatemiss string
      /// view.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      /// <summary>
      /// Held as int, so values must lie within -2147483648..2147483647.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// Short field, so values must lie in -32768..32767. ToJSON and XML write the number as
      /// stored, and CFETipo follows the same rule.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Decimal keeps amounts exact in base ten, so 0.1 + 0.2 gives exactly 0.3, unlike double.
      /// The same holds for CFETotMntPagar and CFETotTipCambio.
      /// </summary>
      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// No rounding or scale is applied on set. Whatever precision the caller supplies, up to
      /// decimal's 28 to 29 significant digits, is stored as given.
      /// </summary>
      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      /// <summary>
      /// Starts as an empty string from either constructor. Assigning null replaces that, and
      /// ToJSON then passes the null to AddObjectProperty.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the two dates to DateTime.MinValue, so the _Nullable getters report no date, and sets
      /// the strings to empty. Numeric fields are not reset, so calling this on a used instance
      /// keeps Cfenumero, the shorts and the decimals.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercpnrodocumento = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercprazsocial = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfeserie = "";
         gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances; only JsonMap touches it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Both DateTime fields use DateTime.MinValue as the no-value marker that the _Nullable
      /// getters check.
      /// </summary>
      protected DateTime gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfedathorassinatura ;
      protected int gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfenumero ;
      protected string gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfercprazsocial ;
      protected string gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfeserie ;
      protected short gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfestatus ;
      protected short gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetipo ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipcambio ;
      protected string gxTv_SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem_Cfetottipmoeda ;
      #endregion
   }
}
