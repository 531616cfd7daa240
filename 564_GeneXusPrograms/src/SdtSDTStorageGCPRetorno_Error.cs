/*
 * Carries one Message string for the Error property of SdtSDTStorageGCPRetorno. It is written as
 * the Message element in XML and as the Message key in JSON. Both constructors start Message as an
 * empty string, so output never shows a null message unless a caller assigns one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTStorageGCPRetorno.Error")]
   [XmlType(TypeName="SDTStorageGCPRetorno.Error" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTStorageGCPRetorno_Error : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It leaves context unset and
      /// skips initialize, but still blanks Message itself.
      /// </summary>
      public SdtSDTStorageGCPRetorno_Error( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTStorageGCPRetorno_Error_Message = "";
      }

      public SdtSDTStorageGCPRetorno_Error( IGxContext context )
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
         // Nothing in this class adds entries to the shared static mapper, so every key maps to
         // null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Message is always written, even when empty, unlike the optional Error in the parent
         // type.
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
            return gxTv_SdtSDTStorageGCPRetorno_Error_Message ;
         }
         set {
            gxTv_SdtSDTStorageGCPRetorno_Error_Message = value;
            SetDirty("Message");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTStorageGCPRetorno_Error_Message = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTStorageGCPRetorno_Error_Message ;
      #endregion
   }
}
