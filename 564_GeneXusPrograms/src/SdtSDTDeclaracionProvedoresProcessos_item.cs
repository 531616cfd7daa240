/*
 * Holds one processes record (a process type, a date range, a sequence number, a Guid and a record
 * type) as a GxUserType that can be written to JSON and to XML or SOAP under the element name
 * item. Each value lives in a protected backing field behind a public gxTpr_ property, and every
 * typed setter passes the property name to SetDirty. Each date is exposed twice: a DateTime
 * property for code and a string property used by the XML serializer, where DateTime.MinValue
 * means no date. Build it with a context so initialize() runs; the parameterless constructor is
 * for serializers.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedoresProcessos_item : GxUserType
   {
      public SdtSDTDeclaracionProvedoresProcessos_item( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and then runs initialize(). The parameterless constructor leaves the
      /// fields at their CLR defaults, which for DateTime and Guid are the same MinValue and Empty
      /// values that initialize() assigns.
      /// </summary>
      public SdtSDTDeclaracionProvedoresProcessos_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the static mapper table, which all instances share and which is
      /// created empty on the first call. Nothing in this class adds entries, so while the table
      /// stays as created, every name returns null.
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
      /// Writes the six values in a fixed order under their JSON names. The two dates go through
      /// DateTimeUtil.DToC2 so they are emitted as date text; the short and Guid values are passed
      /// as they are.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Declaraciontipoprocesos", gxTpr_Declaraciontipoprocesos, false);
         AddObjectProperty("DecSoftProcFechaDesde", DateTimeUtil.DToC2( gxTpr_Decsoftprocfechadesde), false);
         AddObjectProperty("DecSoftProcFechaHasta", DateTimeUtil.DToC2( gxTpr_Decsoftprocfechahasta), false);
         AddObjectProperty("DecSoftProcSec", gxTpr_Decsoftprocsec, false);
         AddObjectProperty("seq", gxTpr_Seq, false);
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Declaraciontipoprocesos" )]
      [XmlElement(ElementName="Declaraciontipoprocesos"  )]
      public short gxTpr_Declaraciontipoprocesos
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Declaraciontipoprocesos ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Declaraciontipoprocesos = value;
            SetDirty("Declaraciontipoprocesos");
         }
      }

      /// <summary>
      /// This string view of the start date replaces the DateTime property below in XML and SOAP.
      /// An unset date (DateTime.MinValue) reads as null, which IsNullable=true turns into a nil
      /// element; any other date is formatted by GxDateString. The setter parses with
      /// DateTimeUtil.CToD2 and writes the field directly, without a SetDirty call.
      /// </summary>
      [SoapElement(ElementName="DecSoftProcFechaDesde" )]
      [XmlElement(ElementName="DecSoftProcFechaDesde" , IsNullable=true )]
      public string gxTpr_Decsoftprocfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Typed start date for program code; XmlIgnore keeps it out of XML so the element is written
      /// only once, through the string form above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftprocfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde = value;
            SetDirty("Decsoftprocfechadesde");
         }
      }

      /// <summary>
      /// Follows the same pattern as the start-date string: null for DateTime.MinValue,
      /// GxDateString text otherwise, and parsing through DateTimeUtil.CToD2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecSoftProcFechaHasta" )]
      [XmlElement(ElementName="DecSoftProcFechaHasta" , IsNullable=true )]
      public string gxTpr_Decsoftprocfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftprocfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta = value;
            SetDirty("Decsoftprocfechahasta");
         }
      }

      [SoapElement(ElementName="DecSoftProcSec" )]
      [XmlElement(ElementName="DecSoftProcSec"  )]
      public short gxTpr_Decsoftprocsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocsec = value;
            SetDirty("Decsoftprocsec");
         }
      }

      /// <summary>
      /// Guid key that is serialized as is; after initialize() it is Guid.Empty until a caller
      /// assigns one.
      /// </summary>
      [SoapElement(ElementName="seq" )]
      [XmlElement(ElementName="seq"  )]
      public Guid gxTpr_Seq
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Seq ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Seq = value;
            SetDirty("Seq");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both dates to DateTime.MinValue, the value the nullable string properties treat as
      /// no date, and seq to Guid.Empty; the short fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Seq = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance of this class and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Declaraciontipoprocesos ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocfechahasta ;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Decsoftprocsec ;
      protected Guid gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Seq ;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessos_item_Tiporegistro ;
      #endregion
   }
}
