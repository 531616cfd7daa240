/*
 * Holds one status report built from an info text, an ip text, a short Status code and three
 * lists: alerts, per-list item counts and per-key sizes. The same fields are laid out for XML/SOAP
 * through the attributes and for JSON through ToJSON. Each list is created on first read by its
 * getter. Each setter stores the value and marks the field dirty on the GxUserType base. ToJSON
 * always writes the scalar fields but writes a list only when its backing field is already
 * non-null, so building the object with a context matters before any list is read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto.StatusRedis")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto.StatusRedis" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It sets info and ip to empty strings so that a document
      /// missing those elements yields "" instead of null. It does not assign context, so lists
      /// created later by the getters receive whatever context the base class holds.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Info = "";
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Ip = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so every collection the getters create later is
      /// bound to this context.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is private and static, so all instances share one table, created empty on the
      /// first call. Nothing in this class adds entries, and a Hashtable indexer returns null for a
      /// missing key, so JsonMap("ip") returns null, and so does every other key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Same output as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The includeState flag is not read here, so both overloads produce the same properties in
      /// this order: Alertas, info, ip, NumeroItensListas, Status, TamanhoChaves.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Tests the field rather than gxTpr_Alertas because reading the getter would create an
         // empty collection. A list that was never touched is therefore omitted from the JSON
         // instead of being written as an empty array.
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas != null )
         {
            AddObjectProperty("Alertas", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas, false);
         }
         // Scalars are always written. A fresh instance yields info "", ip "" and Status 0.
         AddObjectProperty("info", gxTpr_Info, false);
         AddObjectProperty("ip", gxTpr_Ip, false);
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas != null )
         {
            AddObjectProperty("NumeroItensListas", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas, false);
         }
         AddObjectProperty("Status", gxTpr_Status, false);
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves != null )
         {
            AddObjectProperty("TamanhoChaves", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML this becomes an &lt;Alertas&gt; wrapper holding one &lt;SDTMonitorAlerta&gt;
      /// element per entry, and null entries are not allowed.
      /// </summary>
      [SoapElement(ElementName="Alertas" )]
      [XmlArray(ElementName="Alertas"  )]
      [XmlArrayItemAttribute(ElementName="SDTMonitorAlerta" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMonitorAlerta> gxTpr_Alertas
      {
         get {
            // Lazy creation means a read never returns null. Assigning null through the setter
            // only lasts until the next read, which builds a new empty collection.
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas = new GXBaseCollection<SdtSDTMonitorAlerta>( context, "SDTMonitorAlerta", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas = value;
            // The dirty flag uses the property's own spelling, which is not always the JSON name
            // (for example "Info" here against "info" in ToJSON).
            SetDirty("Alertas");
         }
      }

      [SoapElement(ElementName="info" )]
      [XmlElement(ElementName="info"  )]
      public string gxTpr_Info
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Info ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Info = value;
            SetDirty("Info");
         }
      }

      [SoapElement(ElementName="ip" )]
      [XmlElement(ElementName="ip"  )]
      public string gxTpr_Ip
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Ip ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Ip = value;
            SetDirty("Ip");
         }
      }

      [SoapElement(ElementName="NumeroItensListas" )]
      [XmlArray(ElementName="NumeroItensListas"  )]
      [XmlArrayItemAttribute(ElementName="NumeroItensListasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem> gxTpr_Numeroitenslistas
      {
         get {
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas == null )
            {
               // The string argument names the item type used by the collection for these entries.
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas = new GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem>( context, "SDTRetornoStatus.Status.StatusProduto.StatusRedis.NumeroItensListasItem", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas = value;
            SetDirty("Numeroitenslistas");
         }
      }

      /// <summary>
      /// The code defaults to 0 until it is set or deserialized.
      /// </summary>
      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Status ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="TamanhoChaves" )]
      [XmlArray(ElementName="TamanhoChaves"  )]
      [XmlArrayItemAttribute(ElementName="TamanhoChavesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem> gxTpr_Tamanhochaves
      {
         get {
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves = new GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem>( context, "SDTRetornoStatus.Status.StatusProduto.StatusRedis.TamanhoChavesItem", "");
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves = value;
            SetDirty("Tamanhochaves");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings to "". Status and the lists keep their current values, so
      /// calling this on a populated object does not clear it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Info = "";
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Ip = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Every list field starts null and stays null until its getter is read or its setter is
      /// called, which is the condition ToJSON checks.
      /// </summary>
      protected GXBaseCollection<SdtSDTMonitorAlerta> gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Alertas=null ;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Info ;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Ip ;
      protected GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem> gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Numeroitenslistas=null ;
      protected short gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Status ;
      protected GXBaseCollection<SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem> gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_Tamanhochaves=null ;
      #endregion
   }
}
