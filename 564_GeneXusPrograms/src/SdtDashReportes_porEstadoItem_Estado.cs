/*
 * Holds a status as a short Codigo and a string descripcion, serialized to XML as
 * DashReportes.porEstadoItem.Estado and to JSON with the keys Codigo and descripcion. The Estado
 * getter in SdtDashReportes_porEstadoItem creates it with the context constructor when first read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashReportes.porEstadoItem.Estado")]
   [XmlType(TypeName="DashReportes.porEstadoItem.Estado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashReportes_porEstadoItem_Estado : GxUserType
   {
      public SdtDashReportes_porEstadoItem_Estado( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashReportes_porEstadoItem_Estado_Descripcion = "";
      }

      public SdtDashReportes_porEstadoItem_Estado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table serves all instances; it starts empty on first call and nothing adds to
      /// it, so the result is always null.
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
      /// Both keys are always written. The JSON key descripcion is lower case, while SetDirty
      /// receives Descripcion.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Codigo", gxTpr_Codigo, false);
         AddObjectProperty("descripcion", gxTpr_Descripcion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Codigo is a short, so it holds -32768 to 32767, unlike the decimal Codigo in
      /// SdtDashCfes_DashCfesItem_Sucursal.
      /// </summary>
      [SoapElement(ElementName="Codigo" )]
      [XmlElement(ElementName="Codigo"  )]
      public short gxTpr_Codigo
      {
         get {
            return gxTv_SdtDashReportes_porEstadoItem_Estado_Codigo ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_Estado_Codigo = value;
            SetDirty("Codigo");
         }
      }

      [SoapElement(ElementName="descripcion" )]
      [XmlElement(ElementName="descripcion"  )]
      public string gxTpr_Descripcion
      {
         get {
            return gxTv_SdtDashReportes_porEstadoItem_Estado_Descripcion ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_Estado_Descripcion = value;
            SetDirty("Descripcion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only descripcion needs a start value, since Codigo is already zero by default. The direct
      /// assignment means no SetDirty call is made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashReportes_porEstadoItem_Estado_Descripcion = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtDashReportes_porEstadoItem_Estado_Codigo ;
      protected string gxTv_SdtDashReportes_porEstadoItem_Estado_Descripcion ;
      #endregion
   }
}
