/*
 * Holds values named after Redis connection settings and server statistics. These include host,
 * port, database, timeouts and client name, plus latency, memory, fragmentation ratio, uptime, OS,
 * version, an error code and an error description. It also holds three nested parts: a list of
 * SdtSDTInfoRedis_Client entries, a list of SdtSDTInfoRedis_Db entries and one
 * SdtSDTInfoRedis_Persistence object. The nested parts start null, and their getters create them
 * on first read using this object's context. ToJSON checks the backing fields rather than the
 * getters, so a nested part that was never read or set is left out of the JSON instead of being
 * written empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInfoRedis")]
   [XmlType(TypeName="SDTInfoRedis" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInfoRedis : GxUserType
   {
      /// <summary>
      /// Version is not assigned here, so after this constructor it is null while the other four
      /// strings start empty. The collections and Persistence stay null until their getters run.
      /// </summary>
      public SdtSDTInfoRedis( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInfoRedis_Errordsc = "";
         gxTv_SdtSDTInfoRedis_Os = "";
         gxTv_SdtSDTInfoRedis_Redisclientname = "";
         gxTv_SdtSDTInfoRedis_Redishost = "";
      }

      /// <summary>
      /// The context stored here is the one passed to the nested collections and to Persistence
      /// when their getters create them.
      /// </summary>
      public SdtSDTInfoRedis( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled in this class, so every key maps to null.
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
         // Key names follow the XML element names, including the lowercase active, memory and
         // version and the mixed-case RedisHost. includeState is not read.
         AddObjectProperty("active", gxTpr_Active, false);
         // Checking the field rather than gxTpr_Clientlist avoids creating an empty list just to
         // serialize it. An absent list is omitted, but a list created by an earlier get is
         // written even when it is empty.
         if ( gxTv_SdtSDTInfoRedis_Clientlist != null )
         {
            AddObjectProperty("Clientlist", gxTv_SdtSDTInfoRedis_Clientlist, false);
         }
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         if ( gxTv_SdtSDTInfoRedis_Keyspace != null )
         {
            AddObjectProperty("Keyspace", gxTv_SdtSDTInfoRedis_Keyspace, false);
         }
         AddObjectProperty("Latency", gxTpr_Latency, false);
         AddObjectProperty("memory", gxTpr_Memory, false);
         AddObjectProperty("Memoryfragmentationratio", gxTpr_Memoryfragmentationratio, false);
         AddObjectProperty("Os", gxTpr_Os, false);
         // Persistence follows the same rule: it is omitted while null and written once a getter
         // or setter has supplied an object.
         if ( gxTv_SdtSDTInfoRedis_Persistence != null )
         {
            AddObjectProperty("Persistence", gxTv_SdtSDTInfoRedis_Persistence, false);
         }
         AddObjectProperty("Redisclientname", gxTpr_Redisclientname, false);
         AddObjectProperty("Redisconnectiontimeout", gxTpr_Redisconnectiontimeout, false);
         AddObjectProperty("Redisdatabase", gxTpr_Redisdatabase, false);
         AddObjectProperty("RedisHost", gxTpr_Redishost, false);
         AddObjectProperty("Redisport", gxTpr_Redisport, false);
         AddObjectProperty("Redisresponsetimeout", gxTpr_Redisresponsetimeout, false);
         AddObjectProperty("Uptimedays", gxTpr_Uptimedays, false);
         // version is passed straight from its field, so after the parameterless constructor with
         // no assignment, that value is null.
         AddObjectProperty("version", gxTpr_Version, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="active" )]
      [XmlElement(ElementName="active"  )]
      public bool gxTpr_Active
      {
         get {
            return gxTv_SdtSDTInfoRedis_Active ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Active = value;
            // SetDirty receives Active with a capital A, unlike the element name active.
            SetDirty("Active");
         }
      }

      /// <summary>
      /// Serialized as a Clientlist element that wraps one Client element per entry.
      /// </summary>
      [SoapElement(ElementName="Clientlist" )]
      [XmlArray(ElementName="Clientlist"  )]
      [XmlArrayItemAttribute(ElementName="Client" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInfoRedis_Client> gxTpr_Clientlist
      {
         get {
            // Because the list is created lazily, callers can add to it without a null check, but
            // it then also appears in later ToJSON output.
            if ( gxTv_SdtSDTInfoRedis_Clientlist == null )
            {
               gxTv_SdtSDTInfoRedis_Clientlist = new GXBaseCollection<SdtSDTInfoRedis_Client>( context, "SDTInfoRedis.Client", "");
            }
            return gxTv_SdtSDTInfoRedis_Clientlist ;
         }
         set {
            // Assigning null is accepted and returns the list to its never-created state. ToJSON
            // then omits it, and the next get builds a fresh empty list.
            gxTv_SdtSDTInfoRedis_Clientlist = value;
            SetDirty("Clientlist");
         }
      }

      /// <summary>
      /// ErrorCode and ErrorDsc are plain values with no link enforced between them. A nonzero code
      /// with an empty description is stored and serialized as is.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTInfoRedis_Errorcode ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTInfoRedis_Errordsc ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// Serialized as a Keyspace element that wraps one Db element per entry, with the same lazy
      /// creation and omission rules as Clientlist.
      /// </summary>
      [SoapElement(ElementName="Keyspace" )]
      [XmlArray(ElementName="Keyspace"  )]
      [XmlArrayItemAttribute(ElementName="Db" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInfoRedis_Db> gxTpr_Keyspace
      {
         get {
            if ( gxTv_SdtSDTInfoRedis_Keyspace == null )
            {
               gxTv_SdtSDTInfoRedis_Keyspace = new GXBaseCollection<SdtSDTInfoRedis_Db>( context, "SDTInfoRedis.Db", "");
            }
            return gxTv_SdtSDTInfoRedis_Keyspace ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Keyspace = value;
            SetDirty("Keyspace");
         }
      }

      [SoapElement(ElementName="Latency" )]
      [XmlElement(ElementName="Latency"  )]
      public long gxTpr_Latency
      {
         get {
            return gxTv_SdtSDTInfoRedis_Latency ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Latency = value;
            SetDirty("Latency");
         }
      }

      [SoapElement(ElementName="memory" )]
      [XmlElement(ElementName="memory"  )]
      public long gxTpr_Memory
      {
         get {
            return gxTv_SdtSDTInfoRedis_Memory ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Memory = value;
            SetDirty("Memory");
         }
      }

      /// <summary>
      /// Held as a decimal, so a fractional value such as 1.25 is kept exactly when written to XML
      /// or JSON.
      /// </summary>
      [SoapElement(ElementName="Memoryfragmentationratio" )]
      [XmlElement(ElementName="Memoryfragmentationratio"  )]
      public decimal gxTpr_Memoryfragmentationratio
      {
         get {
            return gxTv_SdtSDTInfoRedis_Memoryfragmentationratio ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Memoryfragmentationratio = value;
            SetDirty("Memoryfragmentationratio");
         }
      }

      [SoapElement(ElementName="Os" )]
      [XmlElement(ElementName="Os"  )]
      public string gxTpr_Os
      {
         get {
            return gxTv_SdtSDTInfoRedis_Os ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Os = value;
            SetDirty("Os");
         }
      }

      [SoapElement(ElementName="Persistence" )]
      [XmlElement(ElementName="Persistence"  )]
      public SdtSDTInfoRedis_Persistence gxTpr_Persistence
      {
         // The first read creates Persistence with this object's context, so reading this getter
         // also makes Persistence appear in ToJSON.
         get {
            if ( gxTv_SdtSDTInfoRedis_Persistence == null )
            {
               gxTv_SdtSDTInfoRedis_Persistence = new SdtSDTInfoRedis_Persistence(context);
            }
            return gxTv_SdtSDTInfoRedis_Persistence ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence = value;
            SetDirty("Persistence");
         }
      }

      [SoapElement(ElementName="Redisclientname" )]
      [XmlElement(ElementName="Redisclientname"  )]
      public string gxTpr_Redisclientname
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redisclientname ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redisclientname = value;
            SetDirty("Redisclientname");
         }
      }

      [SoapElement(ElementName="Redisconnectiontimeout" )]
      [XmlElement(ElementName="Redisconnectiontimeout"  )]
      public int gxTpr_Redisconnectiontimeout
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redisconnectiontimeout ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redisconnectiontimeout = value;
            SetDirty("Redisconnectiontimeout");
         }
      }

      [SoapElement(ElementName="Redisdatabase" )]
      [XmlElement(ElementName="Redisdatabase"  )]
      public short gxTpr_Redisdatabase
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redisdatabase ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redisdatabase = value;
            SetDirty("Redisdatabase");
         }
      }

      [SoapElement(ElementName="RedisHost" )]
      [XmlElement(ElementName="RedisHost"  )]
      public string gxTpr_Redishost
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redishost ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redishost = value;
            SetDirty("Redishost");
         }
      }

      /// <summary>
      /// Held as a short, so the stored range is -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="Redisport" )]
      [XmlElement(ElementName="Redisport"  )]
      public short gxTpr_Redisport
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redisport ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redisport = value;
            SetDirty("Redisport");
         }
      }

      [SoapElement(ElementName="Redisresponsetimeout" )]
      [XmlElement(ElementName="Redisresponsetimeout"  )]
      public int gxTpr_Redisresponsetimeout
      {
         get {
            return gxTv_SdtSDTInfoRedis_Redisresponsetimeout ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Redisresponsetimeout = value;
            SetDirty("Redisresponsetimeout");
         }
      }

      [SoapElement(ElementName="Uptimedays" )]
      [XmlElement(ElementName="Uptimedays"  )]
      public long gxTpr_Uptimedays
      {
         get {
            return gxTv_SdtSDTInfoRedis_Uptimedays ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Uptimedays = value;
            SetDirty("Uptimedays");
         }
      }

      [SoapElement(ElementName="version" )]
      [XmlElement(ElementName="version"  )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtSDTInfoRedis_Version ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Version = value;
            SetDirty("Version");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs only from the context constructor. It gives all five strings, version included, an
      /// empty default, and leaves the numbers at zero and the nested parts null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInfoRedis_Errordsc = "";
         gxTv_SdtSDTInfoRedis_Os = "";
         gxTv_SdtSDTInfoRedis_Version = "";
         gxTv_SdtSDTInfoRedis_Redisclientname = "";
         gxTv_SdtSDTInfoRedis_Redishost = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTInfoRedis_Active ;
      /// <summary>
      /// Set to null explicitly. Null means the list has not been requested, and ToJSON treats that
      /// as absent.
      /// </summary>
      protected GXBaseCollection<SdtSDTInfoRedis_Client> gxTv_SdtSDTInfoRedis_Clientlist=null ;
      protected short gxTv_SdtSDTInfoRedis_Errorcode ;
      protected string gxTv_SdtSDTInfoRedis_Errordsc ;
      protected GXBaseCollection<SdtSDTInfoRedis_Db> gxTv_SdtSDTInfoRedis_Keyspace=null ;
      protected long gxTv_SdtSDTInfoRedis_Latency ;
      protected long gxTv_SdtSDTInfoRedis_Memory ;
      protected decimal gxTv_SdtSDTInfoRedis_Memoryfragmentationratio ;
      protected string gxTv_SdtSDTInfoRedis_Os ;
      protected SdtSDTInfoRedis_Persistence gxTv_SdtSDTInfoRedis_Persistence=null ;
      protected string gxTv_SdtSDTInfoRedis_Redisclientname ;
      protected int gxTv_SdtSDTInfoRedis_Redisconnectiontimeout ;
      protected short gxTv_SdtSDTInfoRedis_Redisdatabase ;
      protected string gxTv_SdtSDTInfoRedis_Redishost ;
      protected short gxTv_SdtSDTInfoRedis_Redisport ;
      protected int gxTv_SdtSDTInfoRedis_Redisresponsetimeout ;
      protected long gxTv_SdtSDTInfoRedis_Uptimedays ;
      protected string gxTv_SdtSDTInfoRedis_Version ;
      #endregion
   }
}
