/*
 * Holds six decimal values as a GxUserType: Percdescontoitem, Percrecargoitem, Subtotalitem,
 * TotalItem, Valdescontoitem and Valrecargoitem. XmlSerializer handles them through the
 * attributes, and ToJSON writes them as JSON. No code here derives one amount from another. Each
 * setter only stores its value and calls SetDirty, so nothing in this class keeps TotalItem
 * consistent with the other five.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.MontoItem")]
   [XmlType(TypeName="SDT.MontoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_MontoItem : GxUserType
   {
      /// <summary>
      /// The body is empty because every field is a decimal, and decimals already start at 0.
      /// </summary>
      public SdtSDT_MontoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_MontoItem( IGxContext context )
      {
         this.context = context;
         // initialize has nothing to reset, so a context-built instance also starts with all six
         // amounts at 0.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is created once and shared by every instance. No entries are added here, so
         // any key maps to null.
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
         // Keys use the same spelling as the XML element names. Decimals are passed as stored,
         // with no rounding, so their full scale reaches AddObjectProperty.
         AddObjectProperty("Percdescontoitem", gxTpr_Percdescontoitem, false);
         AddObjectProperty("Percrecargoitem", gxTpr_Percrecargoitem, false);
         AddObjectProperty("Subtotalitem", gxTpr_Subtotalitem, false);
         AddObjectProperty("TotalItem", gxTpr_Totalitem, false);
         AddObjectProperty("Valdescontoitem", gxTpr_Valdescontoitem, false);
         AddObjectProperty("Valrecargoitem", gxTpr_Valrecargoitem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Percdescontoitem" )]
      [XmlElement(ElementName="Percdescontoitem"  )]
      public decimal gxTpr_Percdescontoitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Percdescontoitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Percdescontoitem = value;
            SetDirty("Percdescontoitem");
         }
      }

      [SoapElement(ElementName="Percrecargoitem" )]
      [XmlElement(ElementName="Percrecargoitem"  )]
      public decimal gxTpr_Percrecargoitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Percrecargoitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Percrecargoitem = value;
            SetDirty("Percrecargoitem");
         }
      }

      [SoapElement(ElementName="Subtotalitem" )]
      [XmlElement(ElementName="Subtotalitem"  )]
      public decimal gxTpr_Subtotalitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Subtotalitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Subtotalitem = value;
            SetDirty("Subtotalitem");
         }
      }

      /// <summary>
      /// The XML and JSON name is TotalItem, while SetDirty receives Totalitem. Code that matches
      /// on dirty names must use the setter's casing.
      /// </summary>
      [SoapElement(ElementName="TotalItem" )]
      [XmlElement(ElementName="TotalItem"  )]
      public decimal gxTpr_Totalitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Totalitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Totalitem = value;
            SetDirty("Totalitem");
         }
      }

      [SoapElement(ElementName="Valdescontoitem" )]
      [XmlElement(ElementName="Valdescontoitem"  )]
      public decimal gxTpr_Valdescontoitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Valdescontoitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Valdescontoitem = value;
            SetDirty("Valdescontoitem");
         }
      }

      [SoapElement(ElementName="Valrecargoitem" )]
      [XmlElement(ElementName="Valrecargoitem"  )]
      public decimal gxTpr_Valrecargoitem
      {
         get {
            return gxTv_SdtSDT_MontoItem_Valrecargoitem ;
         }
         set {
            gxTv_SdtSDT_MontoItem_Valrecargoitem = value;
            SetDirty("Valrecargoitem");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because every field is a decimal whose default of 0 needs no assignment.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDT_MontoItem_Percdescontoitem ;
      protected decimal gxTv_SdtSDT_MontoItem_Percrecargoitem ;
      protected decimal gxTv_SdtSDT_MontoItem_Subtotalitem ;
      protected decimal gxTv_SdtSDT_MontoItem_Totalitem ;
      protected decimal gxTv_SdtSDT_MontoItem_Valdescontoitem ;
      protected decimal gxTv_SdtSDT_MontoItem_Valrecargoitem ;
      #endregion
   }
}
