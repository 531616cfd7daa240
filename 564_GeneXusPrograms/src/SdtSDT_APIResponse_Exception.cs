/*
 * Holds a single message string as the Exception part of the API response, serializable as XML,
 * SOAP or JSON. The property stores the value and names it to SetDirty, and ToJSON always writes
 * it, even when it is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.APIResponse.Exception")]
   [XmlType(TypeName="SDT.APIResponse.Exception" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_APIResponse_Exception : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. The message starts empty rather
      /// than null.
      /// </summary>
      public SdtSDT_APIResponse_Exception( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_APIResponse_Exception_Message = "";
      }

      /// <summary>
      /// The response wrapper's Exception getter calls this constructor with its own context, and
      /// initialize then empties the message.
      /// </summary>
      public SdtSDT_APIResponse_Exception( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never filled, so every lookup returns
      /// null.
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
         // The key Message is the same as the XML element name. An unset message is written as an
         // empty string.
         AddObjectProperty("Message", gxTpr_Message, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"  )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSDT_APIResponse_Exception_Message ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Exception_Message = value;
            SetDirty("Message");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_APIResponse_Exception_Message = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_APIResponse_Exception_Message ;
      #endregion
   }
}
