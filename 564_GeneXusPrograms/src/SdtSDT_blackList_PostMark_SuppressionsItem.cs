/*
 * Holds one suppression entry, made of a timestamp, an email address, an origin and a reason, for
 * JSON, XML or SOAP. The timestamp is exposed twice. One form is a DateTime property that code
 * uses and that marks the field dirty. The other is a string form that only the XML and SOAP
 * serializers see, in which DateTime.MinValue stands for no value. ToJSON writes the timestamp
 * through DateTimeUtil.TToC2 and the other fields as stored.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.blackList.PostMark.SuppressionsItem")]
   [XmlType(TypeName="SDT.blackList.PostMark.SuppressionsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_blackList_PostMark_SuppressionsItem : GxUserType
   {
      /// <summary>
      /// The timestamp is not set here, but a DateTime field already defaults to DateTime.MinValue,
      /// so both constructors give the same empty state.
      /// </summary>
      public SdtSDT_blackList_PostMark_SuppressionsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Emailaddress = "";
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Origin = "";
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Suppressionreason = "";
      }

      public SdtSDT_blackList_PostMark_SuppressionsItem( IGxContext context )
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
         AddObjectProperty("Createdat", DateTimeUtil.TToC2( gxTpr_Createdat), false);
         // The JSON key emailAddress matches the XML element name, while the setter records the
         // change as Emailaddress, so the two names differ in case.
         AddObjectProperty("emailAddress", gxTpr_Emailaddress, false);
         AddObjectProperty("Origin", gxTpr_Origin, false);
         AddObjectProperty("Suppressionreason", gxTpr_Suppressionreason, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Used only by the XML and SOAP serializers. A stored DateTime.MinValue reads as null, which
      /// with IsNullable gives an element marked nil instead of a date string. Any other value is
      /// formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Createdat" )]
      [XmlElement(ElementName="Createdat" , IsNullable=true )]
      public string gxTpr_Createdat_Nullable
      {
         get {
            if ( gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat).value ;
         }
         // Parses with DateTimeUtil.CToT2 and, unlike the DateTime property, does not call
         // SetDirty, so a value filled in by deserialization does not mark the field dirty.
         set {
            gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Createdat
      {
         get {
            return gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat ;
         }
         set {
            gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat = value;
            SetDirty("Createdat");
         }
      }

      [SoapElement(ElementName="emailAddress" )]
      [XmlElement(ElementName="emailAddress"  )]
      public string gxTpr_Emailaddress
      {
         get {
            return gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Emailaddress ;
         }
         set {
            gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Emailaddress = value;
            SetDirty("Emailaddress");
         }
      }

      [SoapElement(ElementName="Origin" )]
      [XmlElement(ElementName="Origin"  )]
      public string gxTpr_Origin
      {
         get {
            return gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Origin ;
         }
         set {
            gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Origin = value;
            SetDirty("Origin");
         }
      }

      [SoapElement(ElementName="Suppressionreason" )]
      [XmlElement(ElementName="Suppressionreason"  )]
      public string gxTpr_Suppressionreason
      {
         get {
            return gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Suppressionreason ;
         }
         set {
            gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Suppressionreason = value;
            SetDirty("Suppressionreason");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all four fields; the timestamp goes back to DateTime.MinValue, the value that the
      /// string form turns into null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat = DateTime.MinValue;
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Emailaddress = "";
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Origin = "";
         gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Suppressionreason = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Createdat ;
      protected string gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Emailaddress ;
      protected string gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Origin ;
      protected string gxTv_SdtSDT_blackList_PostMark_SuppressionsItem_Suppressionreason ;
      #endregion
   }
}
