/*
 * Wraps one list of entries behind a single property. The list is created only when something
 * first reads that property, and it is left out of JSON until then. XML writes it as a RetPerc
 * element holding one RetPercItem element per entry. Callers add, change or remove entries through
 * the collection that the getter returns, and that collection is the same object on every read
 * until the setter replaces it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The withholdings, perceptions and fiscal credits of the item being entered, kept in the session
   /// under "Digitacao_SDTDIGItemRetPerc_" and the receipt's hash (renvivel029, renvivel035).
   /// </summary>
   [XmlRoot(ElementName="SDTDIGItemRetPerc")]
   [XmlType(TypeName="SDTDIGItemRetPerc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGItemRetPerc : GxUserType
   {
      public SdtSDTDIGItemRetPerc( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context before initialize. The getter later hands the same context to the
      /// collection it creates, so an object built this way passes the caller's context down to its
      /// list.
      /// </summary>
      public SdtSDTDIGItemRetPerc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is static and private, shared by all instances, and built on first use. A
      /// Hashtable lookup of an absent name returns null, which the cast leaves as null.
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
         // The check reads the field, not the property, so it creates nothing. A fresh object
         // serializes with no RetPerc key, but once gxTpr_Retperc has been read, the output
         // carries RetPerc as an empty list.
         if ( gxTv_SdtSDTDIGItemRetPerc_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIGItemRetPerc_Retperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIGItemRetPerc_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIGItemRetPerc_Retperc == null )
            {
               // The type name passed here, "SDTDIGItemRetPerc.RetPercItem", is the same string as
               // the XmlType of the entry class, so both refer to the entry type by one name.
               gxTv_SdtSDTDIGItemRetPerc_Retperc = new GXBaseCollection<SdtSDTDIGItemRetPerc_RetPercItem>( context, "SDTDIGItemRetPerc.RetPercItem", "");
            }
            return gxTv_SdtSDTDIGItemRetPerc_Retperc ;
         }
         // Assigning null is allowed, and the next get then builds a new empty collection, so
         // readers never receive null from this property.
         set {
            gxTv_SdtSDTDIGItemRetPerc_Retperc = value;
            SetDirty("Retperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, because the only field is the list, and the getter creates that on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTDIGItemRetPerc_RetPercItem> gxTv_SdtSDTDIGItemRetPerc_Retperc=null ;
      #endregion
   }
}
