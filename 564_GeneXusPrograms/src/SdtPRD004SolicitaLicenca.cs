/*
 * Holds the fields of PRD004SolicitaLicenca: machine name, partner id, person e-mail, person name,
 * a decimal product id and a nested License object holding the list of license items. It is
 * written to XML and SOAP under the attribute names and to JSON by ToJSON. The four strings start
 * empty under both constructors, and the product id starts at zero. License is built lazily on
 * first read, and ToJSON writes it only if that has happened or it was assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="PRD004SolicitaLicenca")]
   [XmlType(TypeName="PRD004SolicitaLicenca" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD004SolicitaLicenca : GxUserType
   {
      /// <summary>
      /// Used by serializers; leaves the context unset and License null.
      /// </summary>
      public SdtPRD004SolicitaLicenca( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD004SolicitaLicenca_Machinename = "";
         gxTv_SdtPRD004SolicitaLicenca_Partnerid = "";
         gxTv_SdtPRD004SolicitaLicenca_Personemail = "";
         gxTv_SdtPRD004SolicitaLicenca_Personname = "";
      }

      public SdtPRD004SolicitaLicenca( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field, since the getter would create an empty License and always emit it.
         if ( gxTv_SdtPRD004SolicitaLicenca_License != null )
         {
            AddObjectProperty("License", gxTv_SdtPRD004SolicitaLicenca_License, false);
         }
         // JSON and XML use MachineName and ProductId, while SetDirty uses Machinename and
         // Productid; keep each spelling where it is when renaming anything.
         AddObjectProperty("MachineName", gxTpr_Machinename, false);
         AddObjectProperty("Partnerid", gxTpr_Partnerid, false);
         AddObjectProperty("Personemail", gxTpr_Personemail, false);
         AddObjectProperty("Personname", gxTpr_Personname, false);
         AddObjectProperty("ProductId", gxTpr_Productid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="License" )]
      [XmlElement(ElementName="License"  )]
      public SdtPRD004SolicitaLicenca_License gxTpr_License
      {
         // Creates License with this instance's context on first read, so callers can add items
         // without a null check; that creation does not call SetDirty.
         get {
            if ( gxTv_SdtPRD004SolicitaLicenca_License == null )
            {
               gxTv_SdtPRD004SolicitaLicenca_License = new SdtPRD004SolicitaLicenca_License(context);
            }
            return gxTv_SdtPRD004SolicitaLicenca_License ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_License = value;
            SetDirty("License");
         }
      }

      [SoapElement(ElementName="MachineName" )]
      [XmlElement(ElementName="MachineName"  )]
      public string gxTpr_Machinename
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_Machinename ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_Machinename = value;
            SetDirty("Machinename");
         }
      }

      [SoapElement(ElementName="Partnerid" )]
      [XmlElement(ElementName="Partnerid"  )]
      public string gxTpr_Partnerid
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_Partnerid ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_Partnerid = value;
            SetDirty("Partnerid");
         }
      }

      [SoapElement(ElementName="Personemail" )]
      [XmlElement(ElementName="Personemail"  )]
      public string gxTpr_Personemail
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_Personemail ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_Personemail = value;
            SetDirty("Personemail");
         }
      }

      [SoapElement(ElementName="Personname" )]
      [XmlElement(ElementName="Personname"  )]
      public string gxTpr_Personname
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_Personname ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_Personname = value;
            SetDirty("Personname");
         }
      }

      /// <summary>
      /// Decimal, zero until set.
      /// </summary>
      [SoapElement(ElementName="ProductId" )]
      [XmlElement(ElementName="ProductId"  )]
      public decimal gxTpr_Productid
      {
         get {
            return gxTv_SdtPRD004SolicitaLicenca_Productid ;
         }
         set {
            gxTv_SdtPRD004SolicitaLicenca_Productid = value;
            SetDirty("Productid");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the parameterless constructor's empty-string defaults for the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtPRD004SolicitaLicenca_Machinename = "";
         gxTv_SdtPRD004SolicitaLicenca_Partnerid = "";
         gxTv_SdtPRD004SolicitaLicenca_Personemail = "";
         gxTv_SdtPRD004SolicitaLicenca_Personname = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtPRD004SolicitaLicenca_License gxTv_SdtPRD004SolicitaLicenca_License=null ;
      protected string gxTv_SdtPRD004SolicitaLicenca_Machinename ;
      protected string gxTv_SdtPRD004SolicitaLicenca_Partnerid ;
      protected string gxTv_SdtPRD004SolicitaLicenca_Personemail ;
      protected string gxTv_SdtPRD004SolicitaLicenca_Personname ;
      protected decimal gxTv_SdtPRD004SolicitaLicenca_Productid ;
      #endregion
   }
}
