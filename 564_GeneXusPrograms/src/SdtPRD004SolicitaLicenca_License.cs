/*
 * Wraps the list of PRD004SolicitaLicenca_LicenseItem entries that PRD004SolicitaLicenca carries
 * under its License property. The list is created lazily on first read. It is written to XML as a
 * Licenseitems array of LicenseItem elements, and to JSON only once it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="PRD004SolicitaLicenca.License")]
   [XmlType(TypeName="PRD004SolicitaLicenca.License" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004SolicitaLicenca_License : GxUserType
   {
      public SdtPRD004SolicitaLicenca_License( )
      {
         /* Constructor for serialization */
      }

      public SdtPRD004SolicitaLicenca_License( IGxContext context )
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
         // Tests the field rather than the getter, which would make an empty list and always emit
         // the key.
         if ( gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems != null )
         {
            AddObjectProperty("Licenseitems", gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Licenseitems" )]
      [XmlArray(ElementName="Licenseitems"  )]
      [XmlArrayItemAttribute(ElementName="LicenseItem" , IsNullable=false )]
      public GXBaseCollection<SdtPRD004SolicitaLicenca_LicenseItem> gxTpr_Licenseitems
      {
         get {
            if ( gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems == null )
            {
               // The type name matches the XmlRoot and XmlType of
               // PRD004SolicitaLicenca_LicenseItem.
               gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems = new GXBaseCollection<SdtPRD004SolicitaLicenca_LicenseItem>( context, "PRD004SolicitaLicenca.LicenseItem", "");
            }
            return gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems = value;
            SetDirty("Licenseitems");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set: the list appears on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtPRD004SolicitaLicenca_LicenseItem> gxTv_SdtPRD004SolicitaLicenca_License_Licenseitems=null ;
      #endregion
   }
}
