/*
 * Defines CardInformation, a payment card record. It holds the full and redacted numbers, expiry
 * month and year, CVV, postal code, holder name and card type, plus two images, each paired with a
 * second _GXI text value. Every member is a plain field behind a property whose setter records the
 * change through SetDirty. ToJSON writes all twelve members with AddObjectProperty in a fixed
 * order, with no null checks because no member is a nested object.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.IO;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml;
using System.Xml.Xsl;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.Types;
namespace GeneXus.Core.genexus.sd
{
   [XmlRoot(ElementName="CardInformation")]
   [XmlType(TypeName="CardInformation" , Namespace="GeneXus" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtCardInformation : GxUserType
   {
      /// <summary>
      /// Used by serializers. Every string starts as an empty string rather than null, while the
      /// two short fields keep their default of zero.
      /// </summary>
      public SdtCardInformation( )
      {
         /* Constructor for serialization */
         gxTv_SdtCardInformation_Cardnumber = "";

         gxTv_SdtCardInformation_Redactedcardnumber = "";

         gxTv_SdtCardInformation_Cvv = "";

         gxTv_SdtCardInformation_Postalcode = "";

         gxTv_SdtCardInformation_Cardholdername = "";

         gxTv_SdtCardInformation_Cardimage = "";
         gxTv_SdtCardInformation_Cardimage_gxi = "";

         gxTv_SdtCardInformation_Cardtype = "";

         gxTv_SdtCardInformation_Cardlogo = "";
         gxTv_SdtCardInformation_Cardlogo_gxi = "";

      }

      /// <summary>
      /// Stores the context first and then calls initialize, which sets the same empty-string
      /// defaults as the parameterless constructor.
      /// </summary>
      public SdtCardInformation(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static table shared by every instance and created empty on the first call. A name with no
      /// entry maps to null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Each member is written through its property getter, and those getters only return fields,
      /// so serializing marks nothing dirty. The includeState argument is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CardNumber", gxTpr_Cardnumber, false);


         AddObjectProperty("RedactedCardNumber", gxTpr_Redactedcardnumber, false);


         AddObjectProperty("ExpiryMonth", gxTpr_Expirymonth, false);


         AddObjectProperty("ExpiryYear", gxTpr_Expiryyear, false);


         AddObjectProperty("CVV", gxTpr_Cvv, false);


         AddObjectProperty("PostalCode", gxTpr_Postalcode, false);


         AddObjectProperty("CardHolderName", gxTpr_Cardholdername, false);


         // CardImage and its _GXI companion are written as separate properties, so both appear in
         // the JSON even when one is empty.
         AddObjectProperty("CardImage", gxTpr_Cardimage, false);


         AddObjectProperty("CardImage_GXI", gxTpr_Cardimage_gxi, false);

         AddObjectProperty("CardType", gxTpr_Cardtype, false);


         AddObjectProperty("CardLogo", gxTpr_Cardlogo, false);


         AddObjectProperty("CardLogo_GXI", gxTpr_Cardlogo_gxi, false);
         return;
      }
      #endregion

      #region Properties


      /// <summary>
      /// Holds the full number as given. The setter neither validates nor redacts it.
      /// </summary>
      [SoapElement(ElementName="CardNumber")]
      [XmlElement(ElementName="CardNumber")]
      public string gxTpr_Cardnumber
      {
         get {
            return gxTv_SdtCardInformation_Cardnumber ;
         }

         set {
            gxTv_SdtCardInformation_Cardnumber = value;
            SetDirty("Cardnumber");
         }

      }

      /// <summary>
      /// Independent of CardNumber, so setting one does not update the other.
      /// </summary>
      [SoapElement(ElementName="RedactedCardNumber")]
      [XmlElement(ElementName="RedactedCardNumber")]
      public string gxTpr_Redactedcardnumber
      {
         get {
            return gxTv_SdtCardInformation_Redactedcardnumber ;
         }

         set {
            gxTv_SdtCardInformation_Redactedcardnumber = value;
            SetDirty("Redactedcardnumber");
         }

      }

      /// <summary>
      /// No range is enforced. Any short value, including 0 or 13, is stored and marked dirty.
      /// </summary>
      [SoapElement(ElementName="ExpiryMonth")]
      [XmlElement(ElementName="ExpiryMonth")]
      public short gxTpr_Expirymonth
      {
         get {
            return gxTv_SdtCardInformation_Expirymonth ;
         }

         set {
            gxTv_SdtCardInformation_Expirymonth = (short)(value);
            SetDirty("Expirymonth");
         }

      }

      /// <summary>
      /// Stored as given with no check on digits, so both 25 and 2025 are accepted.
      /// </summary>
      [SoapElement(ElementName="ExpiryYear")]
      [XmlElement(ElementName="ExpiryYear")]
      public short gxTpr_Expiryyear
      {
         get {
            return gxTv_SdtCardInformation_Expiryyear ;
         }

         set {
            gxTv_SdtCardInformation_Expiryyear = (short)(value);
            SetDirty("Expiryyear");
         }

      }

      /// <summary>
      /// Kept in plain string form and written to JSON by ToJSON like every other member.
      /// </summary>
      [SoapElement(ElementName="CVV")]
      [XmlElement(ElementName="CVV")]
      public string gxTpr_Cvv
      {
         get {
            return gxTv_SdtCardInformation_Cvv ;
         }

         set {
            gxTv_SdtCardInformation_Cvv = value;
            SetDirty("Cvv");
         }

      }

      [SoapElement(ElementName="PostalCode")]
      [XmlElement(ElementName="PostalCode")]
      public string gxTpr_Postalcode
      {
         get {
            return gxTv_SdtCardInformation_Postalcode ;
         }

         set {
            gxTv_SdtCardInformation_Postalcode = value;
            SetDirty("Postalcode");
         }

      }

      [SoapElement(ElementName="CardHolderName")]
      [XmlElement(ElementName="CardHolderName")]
      public string gxTpr_Cardholdername
      {
         get {
            return gxTv_SdtCardInformation_Cardholdername ;
         }

         set {
            gxTv_SdtCardInformation_Cardholdername = value;
            SetDirty("Cardholdername");
         }

      }

      /// <summary>
      /// Carries the GxUpload attribute, as CardLogo does. Its _GXI counterpart is a separate
      /// property that passes its own name to SetDirty.
      /// </summary>
      [SoapElement(ElementName="CardImage")]
      [XmlElement(ElementName="CardImage")]
      [GxUpload()]
      public string gxTpr_Cardimage
      {
         get {
            return gxTv_SdtCardInformation_Cardimage ;
         }

         set {
            gxTv_SdtCardInformation_Cardimage = value;
            SetDirty("Cardimage");
         }

      }

      /// <summary>
      /// Starts empty from either constructor and changes only through its own setter.
      /// </summary>
      [SoapElement(ElementName="CardImage_GXI")]
      [XmlElement(ElementName="CardImage_GXI")]
      public string gxTpr_Cardimage_gxi
      {
         get {
            return gxTv_SdtCardInformation_Cardimage_gxi ;
         }

         set {
            gxTv_SdtCardInformation_Cardimage_gxi = value;
            SetDirty("Cardimage_gxi");
         }

      }

      /// <summary>
      /// Free text; nothing here ties it to CardLogo.
      /// </summary>
      [SoapElement(ElementName="CardType")]
      [XmlElement(ElementName="CardType")]
      public string gxTpr_Cardtype
      {
         get {
            return gxTv_SdtCardInformation_Cardtype ;
         }

         set {
            gxTv_SdtCardInformation_Cardtype = value;
            SetDirty("Cardtype");
         }

      }

      /// <summary>
      /// Like CardImage, it is paired with a _GXI property that ToJSON emits right after it.
      /// </summary>
      [SoapElement(ElementName="CardLogo")]
      [XmlElement(ElementName="CardLogo")]
      [GxUpload()]
      public string gxTpr_Cardlogo
      {
         get {
            return gxTv_SdtCardInformation_Cardlogo ;
         }

         set {
            gxTv_SdtCardInformation_Cardlogo = value;
            SetDirty("Cardlogo");
         }

      }

      [SoapElement(ElementName="CardLogo_GXI")]
      [XmlElement(ElementName="CardLogo_GXI")]
      public string gxTpr_Cardlogo_gxi
      {
         get {
            return gxTv_SdtCardInformation_Cardlogo_gxi ;
         }

         set {
            gxTv_SdtCardInformation_Cardlogo_gxi = value;
            SetDirty("Cardlogo_gxi");
         }

      }
      #endregion

      #region Initialization


      /// <summary>
      /// Answers true in every case; no member state affects it.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      /// <summary>
      /// Backed by the static _typeProps, so a value set through one instance is seen by all
      /// instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
               return _typeProps;
              }
         set{
               _typeProps= value;
            }
      }

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// Resets only the string fields; ExpiryMonth and ExpiryYear keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCardInformation_Cardnumber = "";
         gxTv_SdtCardInformation_Redactedcardnumber = "";
         gxTv_SdtCardInformation_Cvv = "";
         gxTv_SdtCardInformation_Postalcode = "";
         gxTv_SdtCardInformation_Cardholdername = "";
         gxTv_SdtCardInformation_Cardimage = "";
         gxTv_SdtCardInformation_Cardimage_gxi = "";
         gxTv_SdtCardInformation_Cardtype = "";
         gxTv_SdtCardInformation_Cardlogo = "";
         gxTv_SdtCardInformation_Cardlogo_gxi = "";
         return  ;
      }

      #endregion

      #region Declaration

      /// <summary>
      /// Each field is named gxTv_SdtCardInformation_ followed by the member name, and each setter
      /// passes that member name to SetDirty.
      /// </summary>
      protected string gxTv_SdtCardInformation_Cardnumber ;
      protected string gxTv_SdtCardInformation_Redactedcardnumber ;
      protected short gxTv_SdtCardInformation_Expirymonth ;
      protected short gxTv_SdtCardInformation_Expiryyear ;
      protected string gxTv_SdtCardInformation_Cvv ;
      protected string gxTv_SdtCardInformation_Postalcode ;
      protected string gxTv_SdtCardInformation_Cardholdername ;
      protected string gxTv_SdtCardInformation_Cardimage ;
      protected string gxTv_SdtCardInformation_Cardimage_gxi ;
      protected string gxTv_SdtCardInformation_Cardtype ;
      protected string gxTv_SdtCardInformation_Cardlogo ;
      protected string gxTv_SdtCardInformation_Cardlogo_gxi ;
      #endregion
   }

}
