/*
 * Holds a result made of an integer code and a text Content, written to XML and SOAP under the
 * element names in the attributes and to JSON through ToJSON. After either constructor, Content is
 * an empty string and code is zero. Each setter records its change with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="ObjectResult")]
   [XmlType(TypeName="ObjectResult" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtObjectResult : GxUserType
   {
      /// <summary>
      /// Used by serializers; unlike the other constructor, it sets no context.
      /// </summary>
      public SdtObjectResult( )
      {
         /* Constructor for serialization */
         gxTv_SdtObjectResult_Content = "";
      }

      public SdtObjectResult( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and never filled here, so every lookup returns null.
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
      /// includeState is not used: both keys, "code" and "Content", are written on every call.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("Content", gxTpr_Content, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"  )]
      public int gxTpr_Code
      {
         get {
            return gxTv_SdtObjectResult_Code ;
         }
         set {
            gxTv_SdtObjectResult_Code = value;
            SetDirty("Code");
         }
      }

      [SoapElement(ElementName="Content" )]
      [XmlElement(ElementName="Content"  )]
      public string gxTpr_Content
      {
         get {
            return gxTv_SdtObjectResult_Content ;
         }
         set {
            gxTv_SdtObjectResult_Content = value;
            SetDirty("Content");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the empty Content default for the context constructor, so both ways of creating a
      /// result start alike.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtObjectResult_Content = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtObjectResult_Code ;
      protected string gxTv_SdtObjectResult_Content ;
      #endregion
   }
}
