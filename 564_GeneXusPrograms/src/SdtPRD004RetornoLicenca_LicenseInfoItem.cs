/*
 * Holds one entry of the license info list: three strings for a license id, its info and a
 * message. PRD004RetornoLicenca_Licenseinfo keeps these in a collection whose item type name
 * matches the XmlRoot and XmlType here. Each item is written to XML and SOAP by the attribute
 * names and to JSON by ToJSON. All three strings start empty under either constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted name matches the type name the Licenseinfo collection is created with; inside that
   /// list, each item element is named LicenseInfoItem.
   /// </summary>
   [XmlRoot(ElementName="PRD004RetornoLicenca.LicenseInfoItem")]
   [XmlType(TypeName="PRD004RetornoLicenca.LicenseInfoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004RetornoLicenca_LicenseInfoItem : GxUserType
   {
      /// <summary>
      /// Used by serializers; no context is set.
      /// </summary>
      public SdtPRD004RetornoLicenca_LicenseInfoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseid = "";
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseinfo = "";
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licensemessage = "";
      }

      public SdtPRD004RetornoLicenca_LicenseInfoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and never filled, so every lookup returns null.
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
      /// includeState is not used; all three keys are written on every call, as empty strings when
      /// never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Licenseid", gxTpr_Licenseid, false);
         AddObjectProperty("Licenseinfo", gxTpr_Licenseinfo, false);
         AddObjectProperty("Licensemessage", gxTpr_Licensemessage, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Licenseid" )]
      [XmlElement(ElementName="Licenseid"  )]
      public string gxTpr_Licenseid
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseid ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseid = value;
            SetDirty("Licenseid");
         }
      }

      [SoapElement(ElementName="Licenseinfo" )]
      [XmlElement(ElementName="Licenseinfo"  )]
      public string gxTpr_Licenseinfo
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseinfo ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseinfo = value;
            SetDirty("Licenseinfo");
         }
      }

      [SoapElement(ElementName="Licensemessage" )]
      [XmlElement(ElementName="Licensemessage"  )]
      public string gxTpr_Licensemessage
      {
         get {
            return gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licensemessage ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licensemessage = value;
            SetDirty("Licensemessage");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Same defaults as the parameterless constructor, so both ways of creating an item start
      /// alike.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseid = "";
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseinfo = "";
         gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licensemessage = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseid ;
      protected string gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licenseinfo ;
      protected string gxTv_SdtPRD004RetornoLicenca_LicenseInfoItem_Licensemessage ;
      #endregion
   }
}
