/*
 * Holds three strings and an expiry date-time and exchanges them as XML, SOAP and JSON. String
 * values pass straight through properties whose setters call SetDirty. The expiry has two faces: a
 * DateTime property for code and ToJSON, and a nullable string property that XmlSerializer uses,
 * with DateTime.MinValue meaning no date. Both constructors leave the strings empty and the date
 * at MinValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTOAuthToken")]
   [XmlType(TypeName="SDTOAuthToken" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTOAuthToken : GxUserType
   {
      public SdtSDTOAuthToken( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTOAuthToken_Accesstoken = "";
         gxTv_SdtSDTOAuthToken_Apiurl = "";
         gxTv_SdtSDTOAuthToken_Refreshtoken = "";
      }

      public SdtSDTOAuthToken( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing here adds entries to the private static mapper, so every lookup returns null; the
      /// table is created on the first call.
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
         AddObjectProperty("Accesstoken", gxTpr_Accesstoken, false);
         AddObjectProperty("ApiURL", gxTpr_Apiurl, false);
         // TToC2 converts the expiry to text before it is added; the other three values are passed
         // as strings.
         AddObjectProperty("Expiresdate", DateTimeUtil.TToC2( gxTpr_Expiresdate), false);
         AddObjectProperty("RefreshToken", gxTpr_Refreshtoken, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Accesstoken" )]
      [XmlElement(ElementName="Accesstoken"  )]
      public string gxTpr_Accesstoken
      {
         get {
            return gxTv_SdtSDTOAuthToken_Accesstoken ;
         }
         set {
            gxTv_SdtSDTOAuthToken_Accesstoken = value;
            SetDirty("Accesstoken");
         }
      }

      [SoapElement(ElementName="ApiURL" )]
      [XmlElement(ElementName="ApiURL"  )]
      public string gxTpr_Apiurl
      {
         get {
            return gxTv_SdtSDTOAuthToken_Apiurl ;
         }
         set {
            gxTv_SdtSDTOAuthToken_Apiurl = value;
            SetDirty("Apiurl");
         }
      }

      /// <summary>
      /// Because gxTpr_Expiresdate has XmlIgnore, this string is what XML holds for Expiresdate.
      /// With IsNullable, a null goes out as a nil element.
      /// </summary>
      [SoapElement(ElementName="Expiresdate" )]
      [XmlElement(ElementName="Expiresdate" , IsNullable=true )]
      public string gxTpr_Expiresdate_Nullable
      {
         get {
            // An unset expiry of DateTime.MinValue becomes null and so a nil element; any other
            // value is formatted via GxDatetimeString.
            if ( gxTv_SdtSDTOAuthToken_Expiresdate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTOAuthToken_Expiresdate).value ;
         }
         set {
            // Incoming text is converted by DateTimeUtil.CToT2 and stored without a SetDirty call,
            // unlike the DateTime setter.
            gxTv_SdtSDTOAuthToken_Expiresdate = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Expiresdate
      {
         get {
            return gxTv_SdtSDTOAuthToken_Expiresdate ;
         }
         set {
            gxTv_SdtSDTOAuthToken_Expiresdate = value;
            SetDirty("Expiresdate");
         }
      }

      [SoapElement(ElementName="RefreshToken" )]
      [XmlElement(ElementName="RefreshToken"  )]
      public string gxTpr_Refreshtoken
      {
         get {
            return gxTv_SdtSDTOAuthToken_Refreshtoken ;
         }
         set {
            gxTv_SdtSDTOAuthToken_Refreshtoken = value;
            SetDirty("Refreshtoken");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTOAuthToken_Accesstoken = "";
         gxTv_SdtSDTOAuthToken_Apiurl = "";
         // Only initialize assigns MinValue explicitly, but the parameterless constructor ends
         // with the same value because it is the default of DateTime.
         gxTv_SdtSDTOAuthToken_Expiresdate = DateTime.MinValue;
         gxTv_SdtSDTOAuthToken_Refreshtoken = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTOAuthToken_Accesstoken ;
      protected string gxTv_SdtSDTOAuthToken_Apiurl ;
      protected DateTime gxTv_SdtSDTOAuthToken_Expiresdate ;
      protected string gxTv_SdtSDTOAuthToken_Refreshtoken ;
      #endregion
   }
}
