/*
 * Holds one row of the CFE list in SdtSDT_CFE_Dash: two dates, an int number, a short type code
 * and four strings. The typed properties store each field and report its name to SetDirty. The two
 * dates also have string _Nullable faces that XML and SOAP use, where DateTime.MinValue becomes a
 * nil element. ToJSON always emits all eight keys. Either constructor starts the strings as empty
 * text and the dates as MinValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.CFE.Dash.CFEItem")]
   [XmlType(TypeName="SDT.CFE.Dash.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_Dash_CFEItem : GxUserType
   {
      /// <summary>
      /// The serializer uses this constructor. It makes no initialize call, so it sets the four
      /// strings here, and the dates are already MinValue as default(DateTime).
      /// </summary>
      public SdtSDT_CFE_Dash_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfeserie = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfestatusdescritivo = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipodescritivo = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Empnomsucursal = "";
      }

      public SdtSDT_CFE_Dash_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // The same eight keys are written for either includeState value. Both dates are converted
         // by DateTimeUtil.TToC2 from their DateTime values, so JSON skips the MinValue-to-null
         // rule of the XML faces.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         // The keys Cfestatusdescritivo and Cfetipodescritivo keep the casing of their XmlElement
         // names, so keep the key and the element name in step when renaming.
         AddObjectProperty("Cfestatusdescritivo", gxTpr_Cfestatusdescritivo, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Cfetipodescritivo", gxTpr_Cfetipodescritivo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            // An unset date (MinValue) is returned as null, which IsNullable=true makes
            // XmlSerializer write as nil. Otherwise GxDatetimeString formats the value.
            if ( gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura).value ;
         }
         set {
            // Text from XML is parsed by DateTimeUtil.CToT2 directly into the field, and this path
            // makes no SetDirty call, unlike the DateTime property.
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore leave this DateTime to code only, so each date appears once in
      /// XML, under its _Nullable twin's element name.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Applies the same nil-on-MinValue rule as CFEDatAssinatura to this date-time. The two dates
      /// are stored independently, and neither is derived from the other.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// The status text is whatever the caller sets, since this record has no numeric status field
      /// to derive it from.
      /// </summary>
      [SoapElement(ElementName="Cfestatusdescritivo" )]
      [XmlElement(ElementName="Cfestatusdescritivo"  )]
      public string gxTpr_Cfestatusdescritivo
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfestatusdescritivo ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfestatusdescritivo = value;
            SetDirty("Cfestatusdescritivo");
         }
      }

      /// <summary>
      /// The short type code and its text in Cfetipodescritivo are separate fields, so setting one
      /// does not update the other.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Cfetipodescritivo" )]
      [XmlElement(ElementName="Cfetipodescritivo"  )]
      public string gxTpr_Cfetipodescritivo
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipodescritivo ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipodescritivo = value;
            SetDirty("Cfetipodescritivo");
         }
      }

      /// <summary>
      /// Like the other string setters, this one stores null as given; only the constructors and
      /// initialize guarantee empty text.
      /// </summary>
      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_CFEItem_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_CFEItem_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the dates to the no-date marker and the strings to empty text, while CFENumero and
      /// CFETipo keep their zero defaults.
      /// </summary>
      public void initialize( )
      {
         // The _Nullable getters test for exactly this value, so changing it would make unset
         // dates appear as real dates in the XML.
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfeserie = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfestatusdescritivo = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipodescritivo = "";
         gxTv_SdtSDT_CFE_Dash_CFEItem_Empnomsucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call. This class adds no
      /// entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Single backing field for both faces of the signature date.
      /// </summary>
      protected DateTime gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDT_CFE_Dash_CFEItem_Cfedathorassinatura ;
      protected int gxTv_SdtSDT_CFE_Dash_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDT_CFE_Dash_CFEItem_Cfeserie ;
      protected string gxTv_SdtSDT_CFE_Dash_CFEItem_Cfestatusdescritivo ;
      protected short gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipo ;
      protected string gxTv_SdtSDT_CFE_Dash_CFEItem_Cfetipodescritivo ;
      protected string gxTv_SdtSDT_CFE_Dash_CFEItem_Empnomsucursal ;
      #endregion
   }
}
