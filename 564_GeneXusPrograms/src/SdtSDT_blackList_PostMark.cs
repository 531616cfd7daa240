/*
 * Wraps a single list of suppression entries for serialization to JSON, XML or SOAP. The list is
 * made on the first read of its property and bound to this object's context. ToJSON checks the
 * field rather than the property, so the list appears in JSON only after something has read or
 * assigned it. In XML the list becomes one Suppressions element whose children are named
 * SuppressionsItem.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.blackList.PostMark")]
   [XmlType(TypeName="SDT.blackList.PostMark" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_blackList_PostMark : GxUserType
   {
      public SdtSDT_blackList_PostMark( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_blackList_PostMark( IGxContext context )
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
         // Testing the field avoids the getter, which would otherwise create an empty list just to
         // serialize it; a null list is left out entirely.
         if ( gxTv_SdtSDT_blackList_PostMark_Suppressions != null )
         {
            AddObjectProperty("Suppressions", gxTv_SdtSDT_blackList_PostMark_Suppressions, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Suppressions" )]
      [XmlArray(ElementName="Suppressions"  )]
      [XmlArrayItemAttribute(ElementName="SuppressionsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_blackList_PostMark_SuppressionsItem> gxTpr_Suppressions
      {
         // A null assigned through the setter is allowed; the next read replaces it with a fresh
         // empty list without calling SetDirty.
         get {
            if ( gxTv_SdtSDT_blackList_PostMark_Suppressions == null )
            {
               gxTv_SdtSDT_blackList_PostMark_Suppressions = new GXBaseCollection<SdtSDT_blackList_PostMark_SuppressionsItem>( context, "SDT.blackList.PostMark.SuppressionsItem", "");
            }
            return gxTv_SdtSDT_blackList_PostMark_Suppressions ;
         }
         set {
            gxTv_SdtSDT_blackList_PostMark_Suppressions = value;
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
      protected GXBaseCollection<SdtSDT_blackList_PostMark_SuppressionsItem> gxTv_SdtSDT_blackList_PostMark_Suppressions=null ;
      #endregion
   }
}
