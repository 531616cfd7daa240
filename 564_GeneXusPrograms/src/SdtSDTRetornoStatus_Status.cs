/*
 * Holds the status part of a status node: a collection of SdtSDTMonitorAlerta alerts, a DataHora
 * timestamp, a collection of child SdtSDTRetornoStatus modules and a StatusProduto object. Each
 * module carries its own Status, so nesting can recurse to any depth. Collections and the
 * sub-object are created on first read, and ToJSON tests backing fields so absent parts are
 * omitted. The timestamp uses DateTime.MinValue as its empty value and is exposed to XML only as a
 * nullable string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status")]
   [XmlType(TypeName="SDTRetornoStatus.Status" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status : GxUserType
   {
      /// <summary>
      /// Serialization constructor that sets nothing. The timestamp stays default(DateTime), which
      /// equals DateTime.MinValue, and the other members stay null.
      /// </summary>
      public SdtSDTRetornoStatus_Status( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRetornoStatus_Status( IGxContext context )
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
         if ( gxTv_SdtSDTRetornoStatus_Status_Alertas != null )
         {
            AddObjectProperty("Alertas", gxTv_SdtSDTRetornoStatus_Status_Alertas, false);
         }
         // DataHora is always written through DateTimeUtil.TToC2, even when it holds
         // DateTime.MinValue, whereas the XML path below turns that value into nil.
         AddObjectProperty("DataHora", DateTimeUtil.TToC2( gxTpr_Datahora), false);
         if ( gxTv_SdtSDTRetornoStatus_Status_Modulos != null )
         {
            AddObjectProperty("Modulos", gxTv_SdtSDTRetornoStatus_Status_Modulos, false);
         }
         if ( gxTv_SdtSDTRetornoStatus_Status_Statusproduto != null )
         {
            AddObjectProperty("StatusProduto", gxTv_SdtSDTRetornoStatus_Status_Statusproduto, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Alertas" )]
      [XmlArray(ElementName="Alertas"  )]
      [XmlArrayItemAttribute(ElementName="SDTMonitorAlerta" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMonitorAlerta> gxTpr_Alertas
      {
         get {
            // The collection is built with the element type name SDTMonitorAlerta and this
            // object's context. Reading alone does not call SetDirty.
            if ( gxTv_SdtSDTRetornoStatus_Status_Alertas == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_Alertas = new GXBaseCollection<SdtSDTMonitorAlerta>( context, "SDTMonitorAlerta", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_Alertas ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_Alertas = value;
            SetDirty("Alertas");
         }
      }

      [SoapElement(ElementName="DataHora" )]
      [XmlElement(ElementName="DataHora" , IsNullable=true )]
      public string gxTpr_Datahora_Nullable
      {
         get {
            // Returning null for DateTime.MinValue lets XmlSerializer emit a nil DataHora element,
            // because IsNullable is true. Other values go through GxDatetimeString.
            if ( gxTv_SdtSDTRetornoStatus_Status_Datahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRetornoStatus_Status_Datahora).value ;
         }
         set {
            // Parses through DateTimeUtil.CToT2 and stores straight into the field without calling
            // SetDirty; only the DateTime setter does that.
            gxTv_SdtSDTRetornoStatus_Status_Datahora = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datahora
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_Datahora ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_Datahora = value;
            SetDirty("Datahora");
         }
      }

      [SoapElement(ElementName="Modulos" )]
      [XmlArray(ElementName="Modulos"  )]
      [XmlArrayItemAttribute(ElementName="SDTRetornoStatus" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRetornoStatus> gxTpr_Modulos
      {
         get {
            // Child modules are SdtSDTRetornoStatus nodes. Each one's own Status may hold another
            // Modulos list, and nothing here limits that depth.
            if ( gxTv_SdtSDTRetornoStatus_Status_Modulos == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_Modulos = new GXBaseCollection<SdtSDTRetornoStatus>( context, "SDTRetornoStatus", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_Modulos ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_Modulos = value;
            SetDirty("Modulos");
         }
      }

      [SoapElement(ElementName="StatusProduto" )]
      [XmlElement(ElementName="StatusProduto"  )]
      public SdtSDTRetornoStatus_Status_StatusProduto gxTpr_Statusproduto
      {
         get {
            // Created with this object's context, which the parameterless constructor never
            // assigns.
            if ( gxTv_SdtSDTRetornoStatus_Status_Statusproduto == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_Statusproduto = new SdtSDTRetornoStatus_Status_StatusProduto(context);
            }
            return gxTv_SdtSDTRetornoStatus_Status_Statusproduto ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_Statusproduto = value;
            SetDirty("Statusproduto");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the timestamp is reset; the collections and StatusProduto remain null until read.
         gxTv_SdtSDTRetornoStatus_Status_Datahora = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMonitorAlerta> gxTv_SdtSDTRetornoStatus_Status_Alertas=null ;
      protected DateTime gxTv_SdtSDTRetornoStatus_Status_Datahora ;
      protected GXBaseCollection<SdtSDTRetornoStatus> gxTv_SdtSDTRetornoStatus_Status_Modulos=null ;
      protected SdtSDTRetornoStatus_Status_StatusProduto gxTv_SdtSDTRetornoStatus_Status_Statusproduto=null ;
      #endregion
   }
}
