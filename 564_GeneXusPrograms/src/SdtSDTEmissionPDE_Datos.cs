using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDE.Datos")]
   [XmlType(TypeName="SDTEmissionPDE.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDE_Datos : GxUserType
   {
      public SdtSDTEmissionPDE_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEmissionPDE_Datos( IGxContext context )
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
         AddObjectProperty("Fchhorsincronizacion", DateTimeUtil.TToC2( gxTpr_Fchhorsincronizacion), false);
         if ( gxTv_SdtSDTEmissionPDE_Datos_Offline != null )
         {
            AddObjectProperty("Offline", gxTv_SdtSDTEmissionPDE_Datos_Offline, false);
         }
         if ( gxTv_SdtSDTEmissionPDE_Datos_Online != null )
         {
            AddObjectProperty("Online", gxTv_SdtSDTEmissionPDE_Datos_Online, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Fchhorsincronizacion" )]
      [XmlElement(ElementName="Fchhorsincronizacion" , IsNullable=true )]
      public string gxTpr_Fchhorsincronizacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion).value ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchhorsincronizacion
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion = value;
            SetDirty("Fchhorsincronizacion");
         }
      }

      [SoapElement(ElementName="Offline" )]
      [XmlArray(ElementName="Offline"  )]
      [XmlArrayItemAttribute(ElementName="OfflineItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem> gxTpr_Offline
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Datos_Offline == null )
            {
               gxTv_SdtSDTEmissionPDE_Datos_Offline = new GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem>( context, "SDTEmissionPDE.Datos.OfflineItem", "");
            }
            return gxTv_SdtSDTEmissionPDE_Datos_Offline ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_Offline = value;
            SetDirty("Offline");
         }
      }

      [SoapElement(ElementName="Online" )]
      [XmlArray(ElementName="Online"  )]
      [XmlArrayItemAttribute(ElementName="OnlineItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDE_Datos_OnlineItem> gxTpr_Online
      {
         get {
            if ( gxTv_SdtSDTEmissionPDE_Datos_Online == null )
            {
               gxTv_SdtSDTEmissionPDE_Datos_Online = new GXBaseCollection<SdtSDTEmissionPDE_Datos_OnlineItem>( context, "SDTEmissionPDE.Datos.OnlineItem", "");
            }
            return gxTv_SdtSDTEmissionPDE_Datos_Online ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_Online = value;
            SetDirty("Online");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTEmissionPDE_Datos_Fchhorsincronizacion ;
      protected GXBaseCollection<SdtSDTEmissionPDE_Datos_OfflineItem> gxTv_SdtSDTEmissionPDE_Datos_Offline=null ;
      protected GXBaseCollection<SdtSDTEmissionPDE_Datos_OnlineItem> gxTv_SdtSDTEmissionPDE_Datos_Online=null ;
      #endregion
   }
}
