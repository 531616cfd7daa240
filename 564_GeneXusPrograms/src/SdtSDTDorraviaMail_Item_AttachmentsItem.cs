/*
 * Holds the two strings Attachmentextension and Attachmentname for one attachment entry. It is the
 * element type of the Attachments collection in SdtSDTDorraviaMail_Item. Both strings start empty
 * in either constructor, the setters report changes to SetDirty, and ToJSON always writes both
 * keys in the same order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This root name is the same type-name string the parent passes when it creates its Attachments
   /// collection. Inside that collection, each entry is written as an AttachmentsItem element.
   /// </summary>
   [XmlRoot(ElementName="SDTDorraviaMail.Item.AttachmentsItem")]
   [XmlType(TypeName="SDTDorraviaMail.Item.AttachmentsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDorraviaMail_Item_AttachmentsItem : GxUserType
   {
      public SdtSDTDorraviaMail_Item_AttachmentsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentextension = "";
         gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentname = "";
      }

      public SdtSDTDorraviaMail_Item_AttachmentsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing adds entries to mapper here, so any name returns null.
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
      /// There are no null checks, so a null set through a setter is passed to AddObjectProperty as
      /// is.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Attachmentextension", gxTpr_Attachmentextension, false);
         AddObjectProperty("Attachmentname", gxTpr_Attachmentname, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Attachmentextension" )]
      [XmlElement(ElementName="Attachmentextension"  )]
      public string gxTpr_Attachmentextension
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentextension ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentextension = value;
            // The dirty name is the property suffix, which here is spelled the same as the
            // serialized name.
            SetDirty("Attachmentextension");
         }
      }

      [SoapElement(ElementName="Attachmentname" )]
      [XmlElement(ElementName="Attachmentname"  )]
      public string gxTpr_Attachmentname
      {
         get {
            return gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentname ;
         }
         set {
            gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentname = value;
            SetDirty("Attachmentname");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the defaults of the parameterless constructor, so both construction paths give
      /// empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentextension = "";
         gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentname = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentextension ;
      protected string gxTv_SdtSDTDorraviaMail_Item_AttachmentsItem_Attachmentname ;
      #endregion
   }
}
