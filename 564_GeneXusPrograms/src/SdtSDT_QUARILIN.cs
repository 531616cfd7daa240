/*
 * Wraps a single list of SdtSDT_QUARILIN_Item records, named ITENS, for JSON output and XML/SOAP
 * serialization. The list is created only when its getter is first read, and ToJSON checks the
 * field directly. A list that nobody has read or set is therefore left out of the JSON, while one
 * that has been read once appears even when it is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.QUARILIN")]
   [XmlType(TypeName="SDT.QUARILIN" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_QUARILIN : GxUserType
   {
      public SdtSDT_QUARILIN( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_QUARILIN( IGxContext context )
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
         if ( gxTv_SdtSDT_QUARILIN_Itens != null )
         {
            AddObjectProperty("ITENS", gxTv_SdtSDT_QUARILIN_Itens, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ITENS" )]
      [XmlArray(ElementName="ITENS"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_QUARILIN_Item> gxTpr_Itens
      {
         // Creates an empty collection, tagged with the item type name, on the first read, so
         // callers never get null. After null is assigned through the setter, the next read
         // creates a fresh empty list.
         get {
            if ( gxTv_SdtSDT_QUARILIN_Itens == null )
            {
               gxTv_SdtSDT_QUARILIN_Itens = new GXBaseCollection<SdtSDT_QUARILIN_Item>( context, "SDT.QUARILIN.Item", "");
            }
            return gxTv_SdtSDT_QUARILIN_Itens ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Itens = value;
            SetDirty("Itens");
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
      /// <summary>
      /// Private and only ever created empty, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDT_QUARILIN_Item> gxTv_SdtSDT_QUARILIN_Itens=null ;
      #endregion
   }
}
