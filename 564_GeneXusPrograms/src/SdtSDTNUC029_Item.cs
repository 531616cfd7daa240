/*
 * Holds one item of six values, four strings and two whole numbers, behind properties that
 * XmlSerializer and SOAP read and write under the element names in their attributes. Every setter
 * stores the value in its protected field and then calls SetDirty with a fixed name. ToJSON reads
 * back through the same getters and passes each value to AddObjectProperty in alphabetical order
 * of element name. Either constructor leaves the strings empty rather than null and the numbers at
 * zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The empty Namespace in XmlType puts the Item element and its children in no XML namespace.
   /// XmlSerializerFormat makes WCF serialize the type with XmlSerializer, so these attributes
   /// decide the wire names.
   /// </summary>
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC029_Item : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor without a context; the short and long fields are not
      /// assigned here and so stay at zero.
      /// </summary>
      public SdtSDTNUC029_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC029_Item_Tcocantidad = "";
         gxTv_SdtSDTNUC029_Item_Tcoorigem = "";
         gxTv_SdtSDTNUC029_Item_Tcosal = "";
         gxTv_SdtSDTNUC029_Item_Tcotipo = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, and the fields end up as with the
      /// parameterless constructor: empty strings and zero numbers.
      /// </summary>
      public SdtSDTNUC029_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static and nothing in this class adds to it, so every lookup returns
      /// null. The table is created on the first call and then shared by all instances.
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
      /// Each key is the same text as the XmlElement name of its property, so a value appears under
      /// one name, such as TCoCantidad, in both JSON and XML.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("TCoCantidad", gxTpr_Tcocantidad, false);
         AddObjectProperty("TCoCodDGISucursal", gxTpr_Tcocoddgisucursal, false);
         AddObjectProperty("TCoOrigem", gxTpr_Tcoorigem, false);
         AddObjectProperty("TCoSal", gxTpr_Tcosal, false);
         AddObjectProperty("TCoSequencial", gxTpr_Tcosequencial, false);
         AddObjectProperty("TCoTipo", gxTpr_Tcotipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="TCoCantidad" )]
      [XmlElement(ElementName="TCoCantidad"  )]
      public string gxTpr_Tcocantidad
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcocantidad ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcocantidad = value;
            SetDirty("Tcocantidad");
         }
      }

      [SoapElement(ElementName="TCoCodDGISucursal" )]
      [XmlElement(ElementName="TCoCodDGISucursal"  )]
      public short gxTpr_Tcocoddgisucursal
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcocoddgisucursal ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcocoddgisucursal = value;
            SetDirty("Tcocoddgisucursal");
         }
      }

      [SoapElement(ElementName="TCoOrigem" )]
      [XmlElement(ElementName="TCoOrigem"  )]
      public string gxTpr_Tcoorigem
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcoorigem ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcoorigem = value;
            SetDirty("Tcoorigem");
         }
      }

      [SoapElement(ElementName="TCoSal" )]
      [XmlElement(ElementName="TCoSal"  )]
      public string gxTpr_Tcosal
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcosal ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcosal = value;
            SetDirty("Tcosal");
         }
      }

      [SoapElement(ElementName="TCoSequencial" )]
      [XmlElement(ElementName="TCoSequencial"  )]
      public long gxTpr_Tcosequencial
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcosequencial ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcosequencial = value;
            SetDirty("Tcosequencial");
         }
      }

      [SoapElement(ElementName="TCoTipo" )]
      [XmlElement(ElementName="TCoTipo"  )]
      public string gxTpr_Tcotipo
      {
         get {
            return gxTv_SdtSDTNUC029_Item_Tcotipo ;
         }
         set {
            gxTv_SdtSDTNUC029_Item_Tcotipo = value;
            SetDirty("Tcotipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the four strings are reset; on an object already in use, the short and the long keep
      /// their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC029_Item_Tcocantidad = "";
         gxTv_SdtSDTNUC029_Item_Tcoorigem = "";
         gxTv_SdtSDTNUC029_Item_Tcosal = "";
         gxTv_SdtSDTNUC029_Item_Tcotipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTNUC029_Item_Tcocantidad ;
      protected short gxTv_SdtSDTNUC029_Item_Tcocoddgisucursal ;
      protected string gxTv_SdtSDTNUC029_Item_Tcoorigem ;
      protected string gxTv_SdtSDTNUC029_Item_Tcosal ;
      protected long gxTv_SdtSDTNUC029_Item_Tcosequencial ;
      protected string gxTv_SdtSDTNUC029_Item_Tcotipo ;
      #endregion
   }
}
