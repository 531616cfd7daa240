/*
 * Wraps one batch of SdtSDTMigracionDatosItems_DatosItemItem entries together with EmpRuc and an
 * isUltimoLote flag. The collection is created lazily by its getter and bound to the stored
 * context. In XML it appears as a DatosItem wrapper containing DatosItemItem elements. ToJSON
 * writes the collection only if it already exists, then the string and the flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosItems")]
   [XmlType(TypeName="SDTMigracionDatosItems" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosItems : GxUserType
   {
      public SdtSDTMigracionDatosItems( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosItems_Empruc = "";
      }

      public SdtSDTMigracionDatosItems( IGxContext context )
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
         // Tests the field rather than the property, so serializing does not make the getter
         // create an empty collection. An object whose collection was never read or assigned
         // therefore omits DatosItem from JSON.
         if ( gxTv_SdtSDTMigracionDatosItems_Datositem != null )
         {
            AddObjectProperty("DatosItem", gxTv_SdtSDTMigracionDatosItems_Datositem, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray and XmlArrayItem make the serializer nest each entry as a DatosItemItem element
      /// inside one DatosItem wrapper. IsNullable=false means null entries get no xsi:nil element.
      /// </summary>
      [SoapElement(ElementName="DatosItem" )]
      [XmlArray(ElementName="DatosItem"  )]
      [XmlArrayItemAttribute(ElementName="DatosItemItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosItems_DatosItemItem> gxTpr_Datositem
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosItems_Datositem == null )
            {
               // The first read creates and keeps an empty collection built with the current
               // context, labelled with the item's external type name. Later reads return that
               // same instance, so adding to the returned collection changes this object without
               // calling SetDirty.
               gxTv_SdtSDTMigracionDatosItems_Datositem = new GXBaseCollection<SdtSDTMigracionDatosItems_DatosItemItem>( context, "SDTMigracionDatosItems.DatosItemItem", "");
            }
            return gxTv_SdtSDTMigracionDatosItems_Datositem ;
         }
         set {
            // Null may be assigned. ToJSON then skips DatosItem, and the next get creates a fresh
            // empty collection.
            gxTv_SdtSDTMigracionDatosItems_Datositem = value;
            SetDirty("Datositem");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosItems_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosItems_DatosItemItem> gxTv_SdtSDTMigracionDatosItems_Datositem=null ;
      protected string gxTv_SdtSDTMigracionDatosItems_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosItems_Isultimolote ;
      #endregion
   }
}
