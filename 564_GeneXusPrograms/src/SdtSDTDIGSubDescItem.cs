/*
 * Wraps the item's discount list so it serializes as a SubDesc element with SubDescItem children
 * and as a JSON SubDesc array. The list is built on the first read of gxTpr_Subdesc, using the
 * context given to the context-taking constructor. After that, every read returns the same
 * instance until the setter replaces it and marks it dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The discounts of the item being entered (renvivel029).
   /// </summary>
   [XmlRoot(ElementName="SDTDIGSubDescItem")]
   [XmlType(TypeName="SDTDIGSubDescItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGSubDescItem : GxUserType
   {
      public SdtSDTDIGSubDescItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIGSubDescItem( IGxContext context )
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
         // Tests the backing field, so an untouched object writes no SubDesc key at all, while one
         // whose list was only read writes an empty array.
         if ( gxTv_SdtSDTDIGSubDescItem_Subdesc != null )
         {
            AddObjectProperty("SubDesc", gxTv_SdtSDTDIGSubDescItem_Subdesc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubDesc" )]
      [XmlArray(ElementName="SubDesc"  )]
      [XmlArrayItemAttribute(ElementName="SubDescItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIGSubDescItem_SubDescItem> gxTpr_Subdesc
      {
         get {
            if ( gxTv_SdtSDTDIGSubDescItem_Subdesc == null )
            {
               gxTv_SdtSDTDIGSubDescItem_Subdesc = new GXBaseCollection<SdtSDTDIGSubDescItem_SubDescItem>( context, "SDTDIGSubDescItem.SubDescItem", "");
            }
            return gxTv_SdtSDTDIGSubDescItem_Subdesc ;
         }
         // Assigning replaces the whole list; assigning null makes the next read build a fresh
         // empty one.
         set {
            gxTv_SdtSDTDIGSubDescItem_Subdesc = value;
            SetDirty("Subdesc");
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
      protected GXBaseCollection<SdtSDTDIGSubDescItem_SubDescItem> gxTv_SdtSDTDIGSubDescItem_Subdesc=null ;
      #endregion
   }
}
