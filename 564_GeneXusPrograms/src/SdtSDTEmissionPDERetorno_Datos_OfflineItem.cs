using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno.Datos.OfflineItem")]
   [XmlType(TypeName="SDTEmissionPDERetorno.Datos.OfflineItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno_Datos_OfflineItem : GxUserType
   {
      public SdtSDTEmissionPDERetorno_Datos_OfflineItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfeserie = "";
      }

      public SdtSDTEmissionPDERetorno_Datos_OfflineItem( IGxContext context )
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
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros == null )
            {
               gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros = new GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem>( context, "SDTEmissionPDERetorno.Datos.OfflineItem.ErrosItem", "");
            }
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros = value;
            SetDirty("Erros");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfenumero ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfeserie ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfestatus ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Cfetipo ;
      protected long gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Empcodigo ;
      protected GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem_ErrosItem> gxTv_SdtSDTEmissionPDERetorno_Datos_OfflineItem_Erros=null ;
      #endregion
   }
}
