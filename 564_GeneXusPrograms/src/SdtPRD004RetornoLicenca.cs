/*
 * Holds the fields of PRD004RetornoLicenca: a partner id, a decimal product id, a return message
 * and a nested Licenseinfo object that carries the list of license info items. It is written to
 * XML and SOAP under the attribute names and to JSON by ToJSON. The nested object is built lazily
 * by its getter, and ToJSON checks the field directly. As a result, a response whose Licenseinfo
 * was never read or set emits no Licenseinfo key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="PRD004RetornoLicenca")]
   [XmlType(TypeName="PRD004RetornoLicenca" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004RetornoLicenca : GxUserType
   {
      /// <summary>
      /// Used by serializers; the strings start empty and Licenseinfo stays null.
      /// </summary>
      public SdtPRD004RetornoLicenca( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD004RetornoLicenca_Partnetid = "";
         gxTv_SdtPRD004RetornoLicenca_Returnmessage = "";
      }

      public SdtPRD004RetornoLicenca( IGxContext context )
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
         // Reading gxTpr_Licenseinfo here would create an empty object and always emit the key, so
         // the field is tested instead.
         if ( gxTv_SdtPRD004RetornoLicenca_Licenseinfo != null )
         {
            AddObjectProperty("Licenseinfo", gxTv_SdtPRD004RetornoLicenca_Licenseinfo, false);
         }
         // The strings and the decimal are always written, as empty or zero when never set.
         AddObjectProperty("Partnetid", gxTpr_Partnetid, false);
         AddObjectProperty("ProductId", gxTpr_Productid, false);
         AddObjectProperty("Returnmessage", gxTpr_Returnmessage, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Licenseinfo" )]
      [XmlElement(ElementName="Licenseinfo"  )]
      public SdtPRD004RetornoLicenca_Licenseinfo gxTpr_Licenseinfo
      {
         // Creates the nested object on first read with this instance's context, so callers can
         // fill it without a null check; that creation alone does not call SetDirty.
         get {
            if ( gxTv_SdtPRD004RetornoLicenca_Licenseinfo == null )
            {
               gxTv_SdtPRD004RetornoLicenca_Licenseinfo = new SdtPRD004RetornoLicenca_Licenseinfo(context);
            }
            return gxTv_SdtPRD004RetornoLicenca_Licenseinfo ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_Licenseinfo = value;
            SetDirty("Licenseinfo");
         }
      }

      [SoapElement(ElementName="Partnetid" )]
      [XmlElement(ElementName="Partnetid"  )]
      public string gxTpr_Partnetid
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_Partnetid ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_Partnetid = value;
            SetDirty("Partnetid");
         }
      }

      /// <summary>
      /// A decimal, zero until set.
      /// </summary>
      [SoapElement(ElementName="ProductId" )]
      [XmlElement(ElementName="ProductId"  )]
      public decimal gxTpr_Productid
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_Productid ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_Productid = value;
            SetDirty("Productid");
         }
      }

      [SoapElement(ElementName="Returnmessage" )]
      [XmlElement(ElementName="Returnmessage"  )]
      public string gxTpr_Returnmessage
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_Returnmessage ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_Returnmessage = value;
            SetDirty("Returnmessage");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives the context constructor the same empty-string defaults as the parameterless one.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtPRD004RetornoLicenca_Partnetid = "";
         gxTv_SdtPRD004RetornoLicenca_Returnmessage = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtPRD004RetornoLicenca_Licenseinfo gxTv_SdtPRD004RetornoLicenca_Licenseinfo=null ;
      protected string gxTv_SdtPRD004RetornoLicenca_Partnetid ;
      protected decimal gxTv_SdtPRD004RetornoLicenca_Productid ;
      protected string gxTv_SdtPRD004RetornoLicenca_Returnmessage ;
      #endregion
   }
}
