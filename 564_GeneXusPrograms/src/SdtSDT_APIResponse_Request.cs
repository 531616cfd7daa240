/*
 * Holds one boolean, Ok, as the Request part of the API response, serializable as XML, SOAP or
 * JSON. The setter stores the flag and names it to SetDirty. ToJSON always writes it, so a new
 * object reports Ok as false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.APIResponse.Request")]
   [XmlType(TypeName="SDT.APIResponse.Request" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_APIResponse_Request : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. There is nothing to empty, and
      /// Ok starts false.
      /// </summary>
      public SdtSDT_APIResponse_Request( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The response wrapper's Request getter calls this constructor with its own context.
      /// initialize sets nothing, so Ok stays false.
      /// </summary>
      public SdtSDT_APIResponse_Request( IGxContext context )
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
         // Written even when false, so a JSON reader cannot tell an unset flag from one set to
         // false.
         AddObjectProperty("Ok", gxTpr_Ok, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ok" )]
      [XmlElement(ElementName="Ok"  )]
      public bool gxTpr_Ok
      {
         get {
            return gxTv_SdtSDT_APIResponse_Request_Ok ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Request_Ok = value;
            SetDirty("Ok");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDT_APIResponse_Request_Ok ;
      #endregion
   }
}
