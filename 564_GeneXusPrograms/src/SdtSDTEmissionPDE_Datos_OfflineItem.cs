using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDE.Datos.OfflineItem")]
   [XmlType(TypeName="SDTEmissionPDE.Datos.OfflineItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDE_Datos_OfflineItem : GxUserType
   {
      public SdtSDTEmissionPDE_Datos_OfflineItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexml = "";
         gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexmloriginal = "";
      }

      public SdtSDTEmissionPDE_Datos_OfflineItem( IGxContext context )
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
         AddObjectProperty("CerSequencial", gxTpr_Cersequencial, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         AddObjectProperty("Cfexmloriginal", gxTpr_Cfexmloriginal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerSequencial" )]
      [XmlElement(ElementName="CerSequencial"  )]
      public long gxTpr_Cersequencial
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cersequencial ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cersequencial = value;
            SetDirty("Cersequencial");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexml ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      [SoapElement(ElementName="Cfexmloriginal" )]
      [XmlElement(ElementName="Cfexmloriginal"  )]
      public string gxTpr_Cfexmloriginal
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexmloriginal ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexmloriginal = value;
            SetDirty("Cfexmloriginal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="Erro" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem_Erro> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros == null )
            {
               gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros = new GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem_Erro>( context, "SDTEmissionPDE.Datos.OfflineItem.Erro", "");
            }
            return gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros = value;
            SetDirty("Erros");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexml = "";
         gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexmloriginal = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cersequencial ;
      protected short gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfestatus ;
      protected string gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexml ;
      protected string gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Cfexmloriginal ;
      protected long gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Empcodigo ;
      protected GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem_Erro> gxTv_SdtSDTEmissionPDE_Datos_OfflineItem_Erros=null ;
      #endregion
   }
}
