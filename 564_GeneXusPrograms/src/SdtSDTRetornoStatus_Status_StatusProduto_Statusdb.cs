/*
 * Holds one status report with an ip text, a Nomedb text, a short Status code and an optional
 * alert list. Attributes define the XML/SOAP shape and ToJSON the JSON shape. The alert list is
 * created lazily on first read and is written to JSON only when its field is non-null, while the
 * other three fields are always written. Setters record each change as dirty on the GxUserType
 * base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto.Statusdb")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto.Statusdb" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto_Statusdb : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It presets ip and Nomedb to "" so missing elements do not
      /// leave nulls. Context is not assigned here, so an alert list created later gets the base
      /// class's context.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusdb( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Ip = "";
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Nomedb = "";
      }

      /// <summary>
      /// Stores the context first so that gxTpr_Alertas can pass it to the collection it creates.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusdb( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static table is created once for all instances and never filled here, so the
      /// method returns null whatever the key.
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
      /// The includeState flag has no effect. Properties are written in the order Alertas, ip,
      /// Nomedb, Status.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Reads the field, not the getter, so an alert list that was never accessed stays absent
         // from the JSON instead of appearing as an empty array.
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas != null )
         {
            AddObjectProperty("Alertas", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas, false);
         }
         // Always written, so a default instance gives ip "", Nomedb "" and Status 0.
         AddObjectProperty("ip", gxTpr_Ip, false);
         AddObjectProperty("Nomedb", gxTpr_Nomedb, false);
         AddObjectProperty("Status", gxTpr_Status, false);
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
            // The first read on a null field creates an empty collection with the current context,
            // so callers can add alerts without a null check. Setting null just defers creation to
            // the next read.
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas = new GXBaseCollection<SdtSDTMonitorAlerta>( context, "SDTMonitorAlerta", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas = value;
            SetDirty("Alertas");
         }
      }

      [SoapElement(ElementName="ip" )]
      [XmlElement(ElementName="ip"  )]
      public string gxTpr_Ip
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Ip ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Ip = value;
            SetDirty("Ip");
         }
      }

      [SoapElement(ElementName="Nomedb" )]
      [XmlElement(ElementName="Nomedb"  )]
      public string gxTpr_Nomedb
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Nomedb ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Nomedb = value;
            SetDirty("Nomedb");
         }
      }

      /// <summary>
      /// Defaults to 0 until it is set or deserialized.
      /// </summary>
      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Status ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Status = value;
            SetDirty("Status");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the two strings only. Status and the alert list are untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Ip = "";
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Nomedb = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Null until first read or assignment. ToJSON relies on this to decide whether to emit
      /// Alertas.
      /// </summary>
      protected GXBaseCollection<SdtSDTMonitorAlerta> gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Alertas=null ;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Ip ;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Nomedb ;
      protected short gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb_Status ;
      #endregion
   }
}
