/*
 * Holds one entry of an electronic-receptor list with four string fields and three DateTime
 * fields. Each date has two properties. The DateTime one is hidden from XML and SOAP, and its
 * setter calls SetDirty. The string one ending in _Nullable is what XML actually reads and writes.
 * The string form turns DateTime.MinValue into null, so an unset date serializes as nil rather
 * than as a year-one timestamp, and it parses incoming text with DateTimeUtil.CToT2. ToJSON writes
 * every field and formats the dates with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReceptoresElectronicos_Item : GxUserType
   {
      /// <summary>
      /// This constructor does not assign the three DateTime fields. A DateTime field already
      /// defaults to DateTime.MinValue, so the result matches what initialize produces.
      /// </summary>
      public SdtSDTReceptoresElectronicos_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTReceptoresElectronicos_Item_Recativo = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recemail = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recrazsocial = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recruc = "";
      }

      /// <summary>
      /// Sets the context and then resets all seven fields through initialize.
      /// </summary>
      public SdtSDTReceptoresElectronicos_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled in this class, so every lookup returns null.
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
      /// Strings are added as stored. The three dates are converted by TToC2 here and do not go
      /// through the _Nullable properties, so the MinValue-to-null rule of those properties does
      /// not apply to the JSON.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RecAtivo", gxTpr_Recativo, false);
         AddObjectProperty("RecEmail", gxTpr_Recemail, false);
         AddObjectProperty("RecFchFin", DateTimeUtil.TToC2( gxTpr_Recfchfin), false);
         AddObjectProperty("RecFchFinTransicion", DateTimeUtil.TToC2( gxTpr_Recfchfintransicion), false);
         AddObjectProperty("RecFchInicio", DateTimeUtil.TToC2( gxTpr_Recfchinicio), false);
         AddObjectProperty("RecRazSocial", gxTpr_Recrazsocial, false);
         AddObjectProperty("RecRUC", gxTpr_Recruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RecAtivo" )]
      [XmlElement(ElementName="RecAtivo"  )]
      public string gxTpr_Recativo
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recativo ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recativo = value;
            SetDirty("Recativo");
         }
      }

      [SoapElement(ElementName="RecEmail" )]
      [XmlElement(ElementName="RecEmail"  )]
      public string gxTpr_Recemail
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recemail ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recemail = value;
            SetDirty("Recemail");
         }
      }

      /// <summary>
      /// Example: a stored DateTime.MinValue returns null, and with IsNullable=true the XML
      /// serializer writes an element marked nil. Any other value is wrapped in a GxDatetimeString,
      /// and that object's value text is returned.
      /// </summary>
      [SoapElement(ElementName="RecFchFin" )]
      [XmlElement(ElementName="RecFchFin" , IsNullable=true )]
      public string gxTpr_Recfchfin_Nullable
      {
         get {
            if ( gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin).value ;
         }
         set {
            // XML deserialization takes this path. The text goes through CToT2 and is stored
            // directly, without the SetDirty call that the gxTpr_Recfchfin setter makes.
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep this DateTime out of XML, so the date is serialized only
      /// once, through the _Nullable string property above it.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Recfchfin
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin = value;
            // Only assignments through this DateTime property reach SetDirty. Values set through
            // the string form do not.
            SetDirty("Recfchfin");
         }
      }

      /// <summary>
      /// Follows the same MinValue-to-null rule and the same CToT2 parsing as RecFchFin, applied to
      /// its own field.
      /// </summary>
      [SoapElement(ElementName="RecFchFinTransicion" )]
      [XmlElement(ElementName="RecFchFinTransicion" , IsNullable=true )]
      public string gxTpr_Recfchfintransicion_Nullable
      {
         get {
            if ( gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion).value ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Recfchfintransicion
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion = value;
            SetDirty("Recfchfintransicion");
         }
      }

      /// <summary>
      /// The start date follows the same pattern. The getter returns null for MinValue, and the
      /// setter parses with CToT2 without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="RecFchInicio" )]
      [XmlElement(ElementName="RecFchInicio" , IsNullable=true )]
      public string gxTpr_Recfchinicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio).value ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Recfchinicio
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio = value;
            SetDirty("Recfchinicio");
         }
      }

      [SoapElement(ElementName="RecRazSocial" )]
      [XmlElement(ElementName="RecRazSocial"  )]
      public string gxTpr_Recrazsocial
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recrazsocial ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recrazsocial = value;
            SetDirty("Recrazsocial");
         }
      }

      [SoapElement(ElementName="RecRUC" )]
      [XmlElement(ElementName="RecRUC"  )]
      public string gxTpr_Recruc
      {
         get {
            return gxTv_SdtSDTReceptoresElectronicos_Item_Recruc ;
         }
         set {
            gxTv_SdtSDTReceptoresElectronicos_Item_Recruc = value;
            SetDirty("Recruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Dates are reset to DateTime.MinValue, which is the value the _Nullable getters treat as
      /// empty and serialize as nil.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTReceptoresElectronicos_Item_Recativo = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recemail = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin = DateTime.MinValue;
         gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion = DateTime.MinValue;
         gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio = DateTime.MinValue;
         gxTv_SdtSDTReceptoresElectronicos_Item_Recrazsocial = "";
         gxTv_SdtSDTReceptoresElectronicos_Item_Recruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances. It is created lazily by JsonMap and otherwise left empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTReceptoresElectronicos_Item_Recativo ;
      protected string gxTv_SdtSDTReceptoresElectronicos_Item_Recemail ;
      protected DateTime gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfin ;
      protected DateTime gxTv_SdtSDTReceptoresElectronicos_Item_Recfchfintransicion ;
      protected DateTime gxTv_SdtSDTReceptoresElectronicos_Item_Recfchinicio ;
      protected string gxTv_SdtSDTReceptoresElectronicos_Item_Recrazsocial ;
      protected string gxTv_SdtSDTReceptoresElectronicos_Item_Recruc ;
      #endregion
   }
}
