/*
 * Holds one dashboard row: a certificate ID, a date from CerFchVencimiento, and the EmpRazSocial
 * and EmpRuc strings. The date lives in a DateTime field. It is reached through two properties: a
 * string wrapper used by XML/SOAP and a DateTime property that is hidden from them.
 * DateTime.MinValue acts as the empty date, and the wrapper turns it into null. ToJSON formats the
 * date with DateTimeUtil.TToC2 and sends the strings unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Certificado_DashItem")]
   [XmlType(TypeName="SDT_Certificado_DashItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Certificado_Dash_SDT_Certificado_DashItem : GxUserType
   {
      /// <summary>
      /// The date is not assigned here. A DateTime field defaults to DateTime.MinValue, so it still
      /// counts as empty and serializes as null.
      /// </summary>
      public SdtSDT_Certificado_Dash_SDT_Certificado_DashItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerid = "";
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Emprazsocial = "";
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Empruc = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the date to MinValue explicitly
      /// and clears the three strings.
      /// </summary>
      public SdtSDT_Certificado_Dash_SDT_Certificado_DashItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table starts empty and this class never adds to it, so the result is null for every
      /// key.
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
         // The DateTime is converted to text with TToC2 before it is added. The other three
         // properties go in as plain strings.
         AddObjectProperty("CerFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cerfchvencimiento), false);
         AddObjectProperty("CerID", gxTpr_Cerid, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string view is what XmlSerializer reads and writes for CerFchVencimiento. IsNullable
      /// lets an empty date be written as a nil element rather than a formatted MinValue.
      /// </summary>
      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cerfchvencimiento_Nullable
      {
         get {
            // MinValue is the empty marker. For example, a row whose date was never set returns
            // null here, not a year-1 timestamp.
            if ( gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento).value ;
         }
         set {
            // Parses the incoming text with CToT2 and writes the field directly, bypassing the
            // DateTime property, so no SetDirty call happens on this path.
            gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the nullable string
      /// property above. Code works with this property and marks the field dirty on set.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      [SoapElement(ElementName="CerID" )]
      [XmlElement(ElementName="CerID"  )]
      public string gxTpr_Cerid
      {
         get {
            return gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerid ;
         }
         set {
            gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerid = value;
            SetDirty("Cerid");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Emprazsocial ;
         }
         set {
            gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Empruc ;
         }
         set {
            gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // MinValue here matches the empty check in the nullable getter, so a freshly initialized
         // row serializes its date as null.
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerid = "";
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Emprazsocial = "";
         gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerfchvencimiento ;
      protected string gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Cerid ;
      protected string gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Emprazsocial ;
      protected string gxTv_SdtSDT_Certificado_Dash_SDT_Certificado_DashItem_Empruc ;
      #endregion
   }
}
