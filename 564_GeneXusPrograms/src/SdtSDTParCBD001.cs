using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParCBD001")]
   [XmlType(TypeName="SDTParCBD001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParCBD001 : GxUserType
   {
      public SdtSDTParCBD001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParCBD001_Baseurl = "";
         gxTv_SdtSDTParCBD001_Host = "";
      }

      public SdtSDTParCBD001( IGxContext context )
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
         AddObjectProperty("BaseURL", gxTpr_Baseurl, false);
         AddObjectProperty("Host", gxTpr_Host, false);
         AddObjectProperty("Port", gxTpr_Port, false);
         AddObjectProperty("Secure", gxTpr_Secure, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="BaseURL" )]
      [XmlElement(ElementName="BaseURL"  )]
      public string gxTpr_Baseurl
      {
         get {
            return gxTv_SdtSDTParCBD001_Baseurl ;
         }
         set {
            gxTv_SdtSDTParCBD001_Baseurl = value;
            SetDirty("Baseurl");
         }
      }

      [SoapElement(ElementName="Host" )]
      [XmlElement(ElementName="Host"  )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtSDTParCBD001_Host ;
         }
         set {
            gxTv_SdtSDTParCBD001_Host = value;
            SetDirty("Host");
         }
      }

      [SoapElement(ElementName="Port" )]
      [XmlElement(ElementName="Port"  )]
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtSDTParCBD001_Port ;
         }
         set {
            gxTv_SdtSDTParCBD001_Port = value;
            SetDirty("Port");
         }
      }

      [SoapElement(ElementName="Secure" )]
      [XmlElement(ElementName="Secure"  )]
      public short gxTpr_Secure
      {
         get {
            return gxTv_SdtSDTParCBD001_Secure ;
         }
         set {
            gxTv_SdtSDTParCBD001_Secure = value;
            SetDirty("Secure");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParCBD001_Baseurl = "";
         gxTv_SdtSDTParCBD001_Host = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParCBD001_Baseurl ;
      protected string gxTv_SdtSDTParCBD001_Host ;
      protected int gxTv_SdtSDTParCBD001_Port ;
      protected short gxTv_SdtSDTParCBD001_Secure ;
      #endregion
   }
}
