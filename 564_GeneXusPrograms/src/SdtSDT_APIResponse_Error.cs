/*
 * Holds a short code and a message string as the Error part of the API response, exchanged as XML,
 * SOAP or JSON. Setters store the value and name the field to SetDirty, and ToJSON writes both
 * fields under the same names the XML attributes use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root name SDT.APIResponse.Error is what appears in XML, not the class name.
   /// </summary>
   [XmlRoot(ElementName="SDT.APIResponse.Error")]
   [XmlType(TypeName="SDT.APIResponse.Error" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_APIResponse_Error : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. The message starts empty, and
      /// the code starts at 0.
      /// </summary>
      public SdtSDT_APIResponse_Error( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_APIResponse_Error_Message = "";
      }

      /// <summary>
      /// The response wrapper's Error getter calls this constructor with its own context, and
      /// initialize then empties the message.
      /// </summary>
      public SdtSDT_APIResponse_Error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled, so every lookup returns null.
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
         // The key code is lower case, exactly as in its XmlElement attribute. SetDirty, in
         // contrast, receives Code.
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"  )]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtSDT_APIResponse_Error_Code ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Error_Code = value;
            SetDirty("Code");
         }
      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"  )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSDT_APIResponse_Error_Message ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Error_Message = value;
            SetDirty("Message");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_APIResponse_Error_Message = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_APIResponse_Error_Code ;
      protected string gxTv_SdtSDT_APIResponse_Error_Message ;
      #endregion
   }
}
