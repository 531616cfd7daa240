/*
 * Holds one record of six values, a timestamp, four strings and a flag, that ToJSON writes out as
 * JSON and the .NET XML/SOAP serializers read and write through the attributed properties. Each
 * public setter stores its value and then passes the property name to SetDirty. The timestamp has
 * two faces: a DateTime property for code and a string property that the serializers use in its
 * place. Strings start empty and the timestamp starts at DateTime.MinValue, which the string face
 * turns into a null element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.PostMark.Subscription.Change")]
   [XmlType(TypeName="SDT.PostMark.Subscription.Change" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PostMark_Subscription_Change : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. The timestamp is not assigned here because a
      /// DateTime field already defaults to DateTime.MinValue, so the fields end up the same as
      /// with the context constructor.
      /// </summary>
      public SdtSDT_PostMark_Subscription_Change( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PostMark_Subscription_Change_Messagestream = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Origin = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Recipient = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Suppressionreason = "";
      }

      /// <summary>
      /// Keeps the supplied context, then sets the field defaults through initialize.
      /// </summary>
      public SdtSDT_PostMark_Subscription_Change( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the table on first use. The table is private and nothing in this class adds
      /// entries, so every lookup returns null whatever name is asked for.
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
      /// Writes the six values in the fixed order shown. Only the timestamp is turned into text
      /// first, through DateTimeUtil.TToC2; the other values go in as they are.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Changedat", DateTimeUtil.TToC2( gxTpr_Changedat), false);
         AddObjectProperty("Messagestream", gxTpr_Messagestream, false);
         AddObjectProperty("Origin", gxTpr_Origin, false);
         AddObjectProperty("Recipient", gxTpr_Recipient, false);
         AddObjectProperty("Suppressionreason", gxTpr_Suppressionreason, false);
         AddObjectProperty("Suppresssending", gxTpr_Suppresssending, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Changedat" )]
      [XmlElement(ElementName="Changedat" , IsNullable=true )]
      public string gxTpr_Changedat_Nullable
      {
         get {
            if ( gxTv_SdtSDT_PostMark_Subscription_Change_Changedat == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_PostMark_Subscription_Change_Changedat).value ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Changedat = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the timestamp is serialized only once, through
      /// gxTpr_Changedat_Nullable.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Changedat
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Changedat ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Changedat = value;
            SetDirty("Changedat");
         }
      }

      [SoapElement(ElementName="Messagestream" )]
      [XmlElement(ElementName="Messagestream"  )]
      public string gxTpr_Messagestream
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Messagestream ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Messagestream = value;
            SetDirty("Messagestream");
         }
      }

      [SoapElement(ElementName="Origin" )]
      [XmlElement(ElementName="Origin"  )]
      public string gxTpr_Origin
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Origin ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Origin = value;
            SetDirty("Origin");
         }
      }

      [SoapElement(ElementName="Recipient" )]
      [XmlElement(ElementName="Recipient"  )]
      public string gxTpr_Recipient
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Recipient ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Recipient = value;
            SetDirty("Recipient");
         }
      }

      [SoapElement(ElementName="Suppressionreason" )]
      [XmlElement(ElementName="Suppressionreason"  )]
      public string gxTpr_Suppressionreason
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Suppressionreason ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Suppressionreason = value;
            SetDirty("Suppressionreason");
         }
      }

      [SoapElement(ElementName="Suppresssending" )]
      [XmlElement(ElementName="Suppresssending"  )]
      public bool gxTpr_Suppresssending
      {
         get {
            return gxTv_SdtSDT_PostMark_Subscription_Change_Suppresssending ;
         }
         set {
            gxTv_SdtSDT_PostMark_Subscription_Change_Suppresssending = value;
            SetDirty("Suppresssending");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and the timestamp to DateTime.MinValue. Suppresssending is not
      /// touched, so it keeps its current value, which is false on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_PostMark_Subscription_Change_Changedat = DateTime.MinValue;
         gxTv_SdtSDT_PostMark_Subscription_Change_Messagestream = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Origin = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Recipient = "";
         gxTv_SdtSDT_PostMark_Subscription_Change_Suppressionreason = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_PostMark_Subscription_Change_Changedat ;
      protected string gxTv_SdtSDT_PostMark_Subscription_Change_Messagestream ;
      protected string gxTv_SdtSDT_PostMark_Subscription_Change_Origin ;
      protected string gxTv_SdtSDT_PostMark_Subscription_Change_Recipient ;
      protected string gxTv_SdtSDT_PostMark_Subscription_Change_Suppressionreason ;
      protected bool gxTv_SdtSDT_PostMark_Subscription_Change_Suppresssending ;
      #endregion
   }
}
