/*
 * Holds one EmpresasItem entry of SDTNUC002: two long codes, EmpCodigo and EmpWebCodigo, and a
 * nested Accesos list of AccesosItem records. The list is built lazily by its getter, and ToJSON
 * includes it only when the backing field is non-null. Scalar setters report a field name to
 * SetDirty. Neither constructor needs to set anything up beyond the context, because the longs
 * default to 0 and the list starts null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC002.EmpresasItem")]
   [XmlType(TypeName="SDTNUC002.EmpresasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC002_EmpresasItem : GxUserType
   {
      /// <summary>
      /// Empty because there are no string fields to preset; the longs are 0 and Accesos is null.
      /// </summary>
      public SdtSDTNUC002_EmpresasItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTNUC002_EmpresasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, since the static table it creates is never filled here.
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
      /// Accesos is tested through the field so that a list nobody touched is not created just to
      /// be written out; when present it comes first, then the two codes.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTNUC002_EmpresasItem_Accesos != null )
         {
            AddObjectProperty("Accesos", gxTv_SdtSDTNUC002_EmpresasItem_Accesos, false);
         }
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpWebCodigo", gxTpr_Empwebcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each entry is written as an AccesosItem element inside an Accesos wrapper, and null
      /// entries are dropped.
      /// </summary>
      [SoapElement(ElementName="Accesos" )]
      [XmlArray(ElementName="Accesos"  )]
      [XmlArrayItemAttribute(ElementName="AccesosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC002_EmpresasItem_AccesosItem> gxTpr_Accesos
      {
         // The first read creates an empty list tagged SDTNUC002.EmpresasItem.AccesosItem with
         // this object's context, which is null after the parameterless constructor.
         get {
            if ( gxTv_SdtSDTNUC002_EmpresasItem_Accesos == null )
            {
               gxTv_SdtSDTNUC002_EmpresasItem_Accesos = new GXBaseCollection<SdtSDTNUC002_EmpresasItem_AccesosItem>( context, "SDTNUC002.EmpresasItem.AccesosItem", "");
            }
            return gxTv_SdtSDTNUC002_EmpresasItem_Accesos ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_Accesos = value;
            SetDirty("Accesos");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpWebCodigo" )]
      [XmlElement(ElementName="EmpWebCodigo"  )]
      public long gxTpr_Empwebcodigo
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_Empwebcodigo ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_Empwebcodigo = value;
            SetDirty("Empwebcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, because this type holds no strings or Guids.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTNUC002_EmpresasItem_AccesosItem> gxTv_SdtSDTNUC002_EmpresasItem_Accesos=null ;
      protected long gxTv_SdtSDTNUC002_EmpresasItem_Empcodigo ;
      protected long gxTv_SdtSDTNUC002_EmpresasItem_Empwebcodigo ;
      #endregion
   }
}
