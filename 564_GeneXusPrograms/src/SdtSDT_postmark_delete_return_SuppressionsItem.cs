/*
 * Holds one suppression result with a single Status string for JSON, XML or SOAP. The string
 * starts empty in both constructors, and its setter marks the field dirty so the base type can
 * tell it was assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.postmark.delete.return.SuppressionsItem")]
   [XmlType(TypeName="SDT.postmark.delete.return.SuppressionsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_postmark_delete_return_SuppressionsItem : GxUserType
   {
      public SdtSDT_postmark_delete_return_SuppressionsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_postmark_delete_return_SuppressionsItem_Status = "";
      }

      public SdtSDT_postmark_delete_return_SuppressionsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances, starts empty and gets no entries here, so
      /// every lookup returns null.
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
      /// Ignores includeState and writes only Status, under the same name the XML element uses.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Status", gxTpr_Status, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSDT_postmark_delete_return_SuppressionsItem_Status ;
         }
         set {
            gxTv_SdtSDT_postmark_delete_return_SuppressionsItem_Status = value;
            SetDirty("Status");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Can be called again to reset Status to empty; it does not call SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_postmark_delete_return_SuppressionsItem_Status = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_postmark_delete_return_SuppressionsItem_Status ;
      #endregion
   }
}
