using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno.Datos")]
   [XmlType(TypeName="SDTEmissionPDERetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno_Datos : GxUserType
   {
      public SdtSDTEmissionPDERetorno_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEmissionPDERetorno_Datos( IGxContext context )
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
         if ( gxTv_SdtSDTEmissionPDERetorno_Datos_Offline != null )
         {
            AddObjectProperty("Offline", gxTv_SdtSDTEmissionPDERetorno_Datos_Offline, false);
         }
         if ( gxTv_SdtSDTEmissionPDERetorno_Datos_Online != null )
         {
            AddObjectProperty("Online", gxTv_SdtSDTEmissionPDERetorno_Datos_Online, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Offline" )]
      [XmlArray(ElementName="Offline"  )]
      [XmlArrayItemAttribute(ElementName="OfflineItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem> gxTpr_Offline
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Datos_Offline == null )
            {
               gxTv_SdtSDTEmissionPDERetorno_Datos_Offline = new GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem>( context, "SDTEmissionPDERetorno.Datos.OfflineItem", "");
            }
            return gxTv_SdtSDTEmissionPDERetorno_Datos_Offline ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_Offline = value;
            SetDirty("Offline");
         }
      }

      [SoapElement(ElementName="Online" )]
      [XmlArray(ElementName="Online"  )]
      [XmlArrayItemAttribute(ElementName="OnlineItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem> gxTpr_Online
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Datos_Online == null )
            {
               gxTv_SdtSDTEmissionPDERetorno_Datos_Online = new GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem>( context, "SDTEmissionPDERetorno.Datos.OnlineItem", "");
            }
            return gxTv_SdtSDTEmissionPDERetorno_Datos_Online ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_Online = value;
            SetDirty("Online");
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
      protected GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OfflineItem> gxTv_SdtSDTEmissionPDERetorno_Datos_Offline=null ;
      protected GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem> gxTv_SdtSDTEmissionPDERetorno_Datos_Online=null ;
      #endregion
   }
}
