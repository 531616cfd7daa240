/*
 * Holds one list of surcharge entries behind a single property that creates the list on first
 * read. JSON leaves the list out until that read has happened, while XML writes it as a SubAdi
 * element holding one SubAdiItem element per entry. Replacing the list goes through the setter,
 * which calls SetDirty with "Subadi".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The surcharges of the item being entered (renvivel029).
   /// </summary>
   [XmlRoot(ElementName="SDTDIGItemSubAdic")]
   [XmlType(TypeName="SDTDIGItemSubAdic" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGItemSubAdic : GxUserType
   {
      public SdtSDTDIGItemSubAdic( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context, which the getter later passes to the collection it builds. Initialize
      /// itself has nothing to reset.
      /// </summary>
      public SdtSDTDIGItemSubAdic( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is a static Hashtable shared by all instances and built on first use. A missing
      /// name yields null through the cast.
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
         // Reads the field directly, so serializing never creates the list. An object whose
         // property was never read produces JSON without a SubAdi key.
         if ( gxTv_SdtSDTDIGItemSubAdic_Subadi != null )
         {
            AddObjectProperty("SubAdi", gxTv_SdtSDTDIGItemSubAdic_Subadi, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubAdi" )]
      [XmlArray(ElementName="SubAdi"  )]
      [XmlArrayItemAttribute(ElementName="SubAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIGItemSubAdic_SubAdiItem> gxTpr_Subadi
      {
         get {
            if ( gxTv_SdtSDTDIGItemSubAdic_Subadi == null )
            {
               // The type name string matches the XmlType of the entry class,
               // "SDTDIGItemSubAdic.SubAdiItem".
               gxTv_SdtSDTDIGItemSubAdic_Subadi = new GXBaseCollection<SdtSDTDIGItemSubAdic_SubAdiItem>( context, "SDTDIGItemSubAdic.SubAdiItem", "");
            }
            return gxTv_SdtSDTDIGItemSubAdic_Subadi ;
         }
         // Null may be assigned, and the next read then builds a fresh empty list, so the getter
         // never returns null.
         set {
            gxTv_SdtSDTDIGItemSubAdic_Subadi = value;
            SetDirty("Subadi");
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
      protected GXBaseCollection<SdtSDTDIGItemSubAdic_SubAdiItem> gxTv_SdtSDTDIGItemSubAdic_Subadi=null ;
      #endregion
   }
}
