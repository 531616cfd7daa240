using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SolStatusLicencaItem")]
   [XmlType(TypeName="SolStatusLicencaItem" , Namespace="MGT-SGN")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtPRD020SolStatusLicenca_SolStatusLicencaItem : GxUserType
   {
      public SdtPRD020SolStatusLicenca_SolStatusLicencaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Customerid = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Licenseid = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Machinename = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Username = "";
      }

      public SdtPRD020SolStatusLicenca_SolStatusLicencaItem( IGxContext context )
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
         AddObjectProperty("Customerid", gxTpr_Customerid, false);
         AddObjectProperty("Licenseid", gxTpr_Licenseid, false);
         AddObjectProperty("MachineName", gxTpr_Machinename, false);
         AddObjectProperty("Username", gxTpr_Username, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Customerid" )]
      [XmlElement(ElementName="Customerid"  )]
      public string gxTpr_Customerid
      {
         get {
            return gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Customerid ;
         }
         set {
            gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Customerid = value;
            SetDirty("Customerid");
         }
      }

      [SoapElement(ElementName="Licenseid" )]
      [XmlElement(ElementName="Licenseid"  )]
      public string gxTpr_Licenseid
      {
         get {
            return gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Licenseid ;
         }
         set {
            gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Licenseid = value;
            SetDirty("Licenseid");
         }
      }

      [SoapElement(ElementName="MachineName" )]
      [XmlElement(ElementName="MachineName"  )]
      public string gxTpr_Machinename
      {
         get {
            return gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Machinename ;
         }
         set {
            gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Machinename = value;
            SetDirty("Machinename");
         }
      }

      [SoapElement(ElementName="Username" )]
      [XmlElement(ElementName="Username"  )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Username ;
         }
         set {
            gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Username = value;
            SetDirty("Username");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Customerid = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Licenseid = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Machinename = "";
         gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Username = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Customerid ;
      protected string gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Licenseid ;
      protected string gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Machinename ;
      protected string gxTv_SdtPRD020SolStatusLicenca_SolStatusLicencaItem_Username ;
      #endregion
   }
}
