/*
 * Holds a two-field record, a decimal Codigo and a string Nombre, that the XmlSerializer reads and
 * writes as the element DashCfes.DashCfesItem.Sucursal and that ToJSON emits as a JSON object with
 * the keys Codigo and Nombre. Each property setter stores its value and then passes the property
 * name to SetDirty, so every change made through a property goes through that call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashCfes.DashCfesItem.Sucursal")]
   [XmlType(TypeName="DashCfes.DashCfesItem.Sucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashCfes_DashCfesItem_Sucursal : GxUserType
   {
      public SdtDashCfes_DashCfesItem_Sucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashCfes_DashCfesItem_Sucursal_Nombre = "";
      }

      /// <summary>
      /// Only this constructor stores a context. It then runs initialize, which gives Nombre the
      /// same empty-string start as the serializer constructor, while Codigo keeps the decimal
      /// default of zero.
      /// </summary>
      public SdtDashCfes_DashCfesItem_Sucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared mapper is created on first use, and nothing in this class adds entries to it,
      /// so the indexer returns null for any key and the cast yields null.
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
         AddObjectProperty("Codigo", gxTpr_Codigo, false);
         AddObjectProperty("Nombre", gxTpr_Nombre, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigo" )]
      [XmlElement(ElementName="Codigo"  )]
      public decimal gxTpr_Codigo
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Sucursal_Codigo ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Sucursal_Codigo = value;
            SetDirty("Codigo");
         }
      }

      [SoapElement(ElementName="Nombre" )]
      [XmlElement(ElementName="Nombre"  )]
      public string gxTpr_Nombre
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Sucursal_Nombre ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Sucursal_Nombre = value;
            SetDirty("Nombre");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDashCfes_DashCfesItem_Sucursal_Nombre = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtDashCfes_DashCfesItem_Sucursal_Codigo ;
      protected string gxTv_SdtDashCfes_DashCfesItem_Sucursal_Nombre ;
      #endregion
   }
}
