/*
 * Pairs a short code with a string content, serializable to XML, SOAP and JSON. Content starts
 * empty in both constructors. The code has no explicit default, so it starts at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="StorageObjectResult")]
   [XmlType(TypeName="StorageObjectResult" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtStorageObjectResult : GxUserType
   {
      public SdtStorageObjectResult( )
      {
         /* Constructor for serialization */
         gxTv_SdtStorageObjectResult_Content = "";
      }

      public SdtStorageObjectResult( IGxContext context )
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
         // Both members are written every time, so a code that was never set shows as 0.
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("Content", gxTpr_Content, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as short, so only values from -32768 to 32767 fit.
      /// </summary>
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"  )]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtStorageObjectResult_Code ;
         }
         set {
            gxTv_SdtStorageObjectResult_Code = value;
            SetDirty("Code");
         }
      }

      [SoapElement(ElementName="Content" )]
      [XmlElement(ElementName="Content"  )]
      public string gxTpr_Content
      {
         get {
            return gxTv_SdtStorageObjectResult_Content ;
         }
         set {
            gxTv_SdtStorageObjectResult_Content = value;
            SetDirty("Content");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only Content needs a value here, because the short code already defaults to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtStorageObjectResult_Content = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtStorageObjectResult_Code ;
      protected string gxTv_SdtStorageObjectResult_Content ;
      #endregion
   }
}
