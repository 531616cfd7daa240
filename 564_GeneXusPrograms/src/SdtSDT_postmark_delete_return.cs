/*
 * Wraps the list of suppression results for JSON, XML or SOAP. The getter creates an empty
 * collection tied to this object's context on first read. The setter replaces the collection and
 * marks it dirty. ToJSON writes the list only when its field is not null. In XML each item becomes
 * a SuppressionsItem element inside Suppressions.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.postmark.delete.return")]
   [XmlType(TypeName="SDT.postmark.delete.return" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_postmark_delete_return : GxUserType
   {
      public SdtSDT_postmark_delete_return( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_postmark_delete_return( IGxContext context )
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

      /// <summary>
      /// The includeState flag is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Checks the field so that serializing does not itself create a list; a wrapper that
         // nothing has touched yields an object with no properties.
         if ( gxTv_SdtSDT_postmark_delete_return_Suppressions != null )
         {
            AddObjectProperty("Suppressions", gxTv_SdtSDT_postmark_delete_return_Suppressions, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Suppressions" )]
      [XmlArray(ElementName="Suppressions"  )]
      [XmlArrayItemAttribute(ElementName="SuppressionsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_postmark_delete_return_SuppressionsItem> gxTpr_Suppressions
      {
         // Lazy creation lets callers add items straight away without assigning a collection
         // first; a null set through the setter is replaced on the next read.
         get {
            if ( gxTv_SdtSDT_postmark_delete_return_Suppressions == null )
            {
               gxTv_SdtSDT_postmark_delete_return_Suppressions = new GXBaseCollection<SdtSDT_postmark_delete_return_SuppressionsItem>( context, "SDT.postmark.delete.return.SuppressionsItem", "");
            }
            return gxTv_SdtSDT_postmark_delete_return_Suppressions ;
         }
         set {
            gxTv_SdtSDT_postmark_delete_return_Suppressions = value;
            SetDirty("Suppressions");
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
      protected GXBaseCollection<SdtSDT_postmark_delete_return_SuppressionsItem> gxTv_SdtSDT_postmark_delete_return_Suppressions=null ;
      #endregion
   }
}
