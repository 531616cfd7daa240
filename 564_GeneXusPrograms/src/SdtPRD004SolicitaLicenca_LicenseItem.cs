/*
 * Holds one license item of PRD004SolicitaLicenca: six strings for Customercnpj, customer id,
 * customer name, license key, Licenseqtd and license type. PRD004SolicitaLicenca_License keeps
 * these in a collection created under the same dotted type name as the XmlRoot here. All six start
 * as empty strings under either constructor. They are written to XML and SOAP by the attribute
 * names and to JSON by ToJSON, and each setter records its change with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted name matches the one the License collection is built with; inside that array, each
   /// element is named LicenseItem.
   /// </summary>
   [XmlRoot(ElementName="PRD004SolicitaLicenca.LicenseItem")]
   [XmlType(TypeName="PRD004SolicitaLicenca.LicenseItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004SolicitaLicenca_LicenseItem : GxUserType
   {
      /// <summary>
      /// Used by serializers; no context is set, only the empty defaults.
      /// </summary>
      public SdtPRD004SolicitaLicenca_LicenseItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customercnpj = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customerid = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customername = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensekey = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licenseqtd = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensetype = "";
      }

      public SdtPRD004SolicitaLicenca_LicenseItem( IGxContext context )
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
      /// includeState is unused; every key is written on each call, as an empty string when not
      /// set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Customercnpj", gxTpr_Customercnpj, false);
         AddObjectProperty("Customerid", gxTpr_Customerid, false);
         AddObjectProperty("Customername", gxTpr_Customername, false);
         // The JSON key and XML element are LicenseKey, while the property and SetDirty use
         // Licensekey; keep both spellings as they are.
         AddObjectProperty("LicenseKey", gxTpr_Licensekey, false);
         AddObjectProperty("Licenseqtd", gxTpr_Licenseqtd, false);
         AddObjectProperty("Licensetype", gxTpr_Licensetype, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Customercnpj" )]
      [XmlElement(ElementName="Customercnpj"  )]
      public string gxTpr_Customercnpj
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customercnpj ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customercnpj = value;
            SetDirty("Customercnpj");
         }
      }

      [SoapElement(ElementName="Customerid" )]
      [XmlElement(ElementName="Customerid"  )]
      public string gxTpr_Customerid
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customerid ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customerid = value;
            SetDirty("Customerid");
         }
      }

      [SoapElement(ElementName="Customername" )]
      [XmlElement(ElementName="Customername"  )]
      public string gxTpr_Customername
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customername ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customername = value;
            SetDirty("Customername");
         }
      }

      [SoapElement(ElementName="LicenseKey" )]
      [XmlElement(ElementName="LicenseKey"  )]
      public string gxTpr_Licensekey
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensekey ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensekey = value;
            SetDirty("Licensekey");
         }
      }

      /// <summary>
      /// Licenseqtd is a string, not a number, so any text is kept as given and no numeric check
      /// happens here.
      /// </summary>
      [SoapElement(ElementName="Licenseqtd" )]
      [XmlElement(ElementName="Licenseqtd"  )]
      public string gxTpr_Licenseqtd
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licenseqtd ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licenseqtd = value;
            SetDirty("Licenseqtd");
         }
      }

      [SoapElement(ElementName="Licensetype" )]
      [XmlElement(ElementName="Licensetype"  )]
      public string gxTpr_Licensetype
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensetype ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensetype = value;
            SetDirty("Licensetype");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Same empty defaults as the parameterless constructor, so items built either way start
      /// alike.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customercnpj = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customerid = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customername = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensekey = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licenseqtd = "";
         gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensetype = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customercnpj ;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customerid ;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Customername ;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensekey ;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licenseqtd ;
      protected string gxTv_SdtPRD004SolicitaLicenca_LicenseItem_Licensetype ;
      #endregion
   }
}
