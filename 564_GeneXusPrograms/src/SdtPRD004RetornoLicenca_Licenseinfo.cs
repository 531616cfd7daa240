/*
 * Wraps the list of PRD004RetornoLicenca_LicenseInfoItem entries that PRD004RetornoLicenca carries
 * under its Licenseinfo property. The list is built lazily on first read. It is written to XML as
 * a Licenseinfoitems array of LicenseInfoItem elements, and to JSON only once it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="PRD004RetornoLicenca.Licenseinfo")]
   [XmlType(TypeName="PRD004RetornoLicenca.Licenseinfo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004RetornoLicenca_Licenseinfo : GxUserType
   {
      public SdtPRD004RetornoLicenca_Licenseinfo( )
      {
         /* Constructor for serialization */
      }

      public SdtPRD004RetornoLicenca_Licenseinfo( IGxContext context )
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
         // Tests the field, since reading gxTpr_Licenseinfoitems would create an empty list and
         // always emit the key.
         if ( gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems != null )
         {
            AddObjectProperty("Licenseinfoitems", gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// IsNullable=false on the item attribute means no nil marker is written for a null entry in
      /// the XML array.
      /// </summary>
      [SoapElement(ElementName="Licenseinfoitems" )]
      [XmlArray(ElementName="Licenseinfoitems"  )]
      [XmlArrayItemAttribute(ElementName="LicenseInfoItem" , IsNullable=false )]
      public GXBaseCollection<SdtPRD004RetornoLicenca_LicenseInfoItem> gxTpr_Licenseinfoitems
      {
         get {
            if ( gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems == null )
            {
               // The type name passed here matches the XmlRoot and XmlType of the item class.
               gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems = new GXBaseCollection<SdtPRD004RetornoLicenca_LicenseInfoItem>( context, "PRD004RetornoLicenca.LicenseInfoItem", "");
            }
            return gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems ;
         }
         set {
            gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems = value;
            SetDirty("Licenseinfoitems");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty: the list is created on demand by its getter.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtPRD004RetornoLicenca_LicenseInfoItem> gxTv_SdtPRD004RetornoLicenca_Licenseinfo_Licenseinfoitems=null ;
      #endregion
   }
}
