/*
 * Holds one entry of the Clientlist in SdtSDTInfoRedis: fifteen values named after Redis client
 * details. Five are strings (Address, Flagsraw, Host, Lastcommand, name), DataBase is a short and
 * the rest are longs. Every setter stores the value and reports the change through SetDirty.
 * ToJSON reads all fifteen back through the getters and writes them unconditionally, so unset
 * numbers appear as 0 and unset strings as empty. Both constructors make the strings empty, so a
 * string is null only after an explicit null assignment.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInfoRedis.Client")]
   [XmlType(TypeName="SDTInfoRedis.Client" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInfoRedis_Client : GxUserType
   {
      /// <summary>
      /// Used where no context is available, such as by XmlSerializer. It sets the same five
      /// strings as initialize but leaves context unset.
      /// </summary>
      public SdtSDTInfoRedis_Client( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInfoRedis_Client_Address = "";
         gxTv_SdtSDTInfoRedis_Client_Flagsraw = "";
         gxTv_SdtSDTInfoRedis_Client_Host = "";
         gxTv_SdtSDTInfoRedis_Client_Lastcommand = "";
         gxTv_SdtSDTInfoRedis_Client_Name = "";
      }

      /// <summary>
      /// With a context, the string defaults come from initialize instead of being set inline.
      /// </summary>
      public SdtSDTInfoRedis_Client( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private, static and never given entries, so this returns null for any key and
      /// throws if the key is null.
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
         // Delegates with includeState true, though the overload below gives the same result for
         // false.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // includeState is ignored. All fifteen keys are always written, in case-insensitive
         // alphabetical order.
         AddObjectProperty("Address", gxTpr_Address, false);
         AddObjectProperty("Ageseconds", gxTpr_Ageseconds, false);
         AddObjectProperty("Clienttype", gxTpr_Clienttype, false);
         // The JSON key is DataBase with a capital B, matching the XML element, while the property
         // is gxTpr_Database.
         AddObjectProperty("DataBase", gxTpr_Database, false);
         // Flags and Flagsraw are independent fields. Nothing here derives one from the other, so
         // keeping them consistent is up to whoever sets them.
         AddObjectProperty("Flags", gxTpr_Flags, false);
         AddObjectProperty("Flagsraw", gxTpr_Flagsraw, false);
         AddObjectProperty("Host", gxTpr_Host, false);
         // id and name are lowercase keys, unlike the rest.
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("Idleseconds", gxTpr_Idleseconds, false);
         AddObjectProperty("Lastcommand", gxTpr_Lastcommand, false);
         AddObjectProperty("name", gxTpr_Name, false);
         AddObjectProperty("Patternsubscriptioncount", gxTpr_Patternsubscriptioncount, false);
         AddObjectProperty("Port", gxTpr_Port, false);
         AddObjectProperty("Subscriptioncount", gxTpr_Subscriptioncount, false);
         AddObjectProperty("Transactioncommandlength", gxTpr_Transactioncommandlength, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Address" )]
      [XmlElement(ElementName="Address"  )]
      public string gxTpr_Address
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Address ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Address = value;
            // Every setter calls SetDirty with the capitalised property name, even when the new
            // value equals the old one.
            SetDirty("Address");
         }
      }

      [SoapElement(ElementName="Ageseconds" )]
      [XmlElement(ElementName="Ageseconds"  )]
      public long gxTpr_Ageseconds
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Ageseconds ;
         }
         // Any long is accepted, negatives included. No check ties Ageseconds to Idleseconds.
         set {
            gxTv_SdtSDTInfoRedis_Client_Ageseconds = value;
            SetDirty("Ageseconds");
         }
      }

      [SoapElement(ElementName="Clienttype" )]
      [XmlElement(ElementName="Clienttype"  )]
      public long gxTpr_Clienttype
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Clienttype ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Clienttype = value;
            SetDirty("Clienttype");
         }
      }

      /// <summary>
      /// Held as a short, so values range from -32768 to 32767, narrower than the long fields
      /// around it.
      /// </summary>
      [SoapElement(ElementName="DataBase" )]
      [XmlElement(ElementName="DataBase"  )]
      public short gxTpr_Database
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Database ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Database = value;
            SetDirty("Database");
         }
      }

      [SoapElement(ElementName="Flags" )]
      [XmlElement(ElementName="Flags"  )]
      public long gxTpr_Flags
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Flags ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Flags = value;
            SetDirty("Flags");
         }
      }

      [SoapElement(ElementName="Flagsraw" )]
      [XmlElement(ElementName="Flagsraw"  )]
      public string gxTpr_Flagsraw
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Flagsraw ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Flagsraw = value;
            SetDirty("Flagsraw");
         }
      }

      [SoapElement(ElementName="Host" )]
      [XmlElement(ElementName="Host"  )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Host ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Host = value;
            SetDirty("Host");
         }
      }

      /// <summary>
      /// Changing this element name alters the XML and SOAP name but not the JSON key, which ToJSON
      /// spells separately.
      /// </summary>
      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"  )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Id ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="Idleseconds" )]
      [XmlElement(ElementName="Idleseconds"  )]
      public long gxTpr_Idleseconds
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Idleseconds ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Idleseconds = value;
            SetDirty("Idleseconds");
         }
      }

      [SoapElement(ElementName="Lastcommand" )]
      [XmlElement(ElementName="Lastcommand"  )]
      public string gxTpr_Lastcommand
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Lastcommand ;
         }
         set {
            // Stored verbatim with no length limit, so long command text is serialized in full.
            gxTv_SdtSDTInfoRedis_Client_Lastcommand = value;
            SetDirty("Lastcommand");
         }
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Name ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Name = value;
            SetDirty("Name");
         }
      }

      [SoapElement(ElementName="Patternsubscriptioncount" )]
      [XmlElement(ElementName="Patternsubscriptioncount"  )]
      public long gxTpr_Patternsubscriptioncount
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Patternsubscriptioncount ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Patternsubscriptioncount = value;
            SetDirty("Patternsubscriptioncount");
         }
      }

      /// <summary>
      /// Port is a long here, while SdtSDTInfoRedis holds Redisport as a short.
      /// </summary>
      [SoapElement(ElementName="Port" )]
      [XmlElement(ElementName="Port"  )]
      public long gxTpr_Port
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Port ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Port = value;
            SetDirty("Port");
         }
      }

      [SoapElement(ElementName="Subscriptioncount" )]
      [XmlElement(ElementName="Subscriptioncount"  )]
      public long gxTpr_Subscriptioncount
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Subscriptioncount ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Subscriptioncount = value;
            SetDirty("Subscriptioncount");
         }
      }

      [SoapElement(ElementName="Transactioncommandlength" )]
      [XmlElement(ElementName="Transactioncommandlength"  )]
      public long gxTpr_Transactioncommandlength
      {
         get {
            return gxTv_SdtSDTInfoRedis_Client_Transactioncommandlength ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Client_Transactioncommandlength = value;
            SetDirty("Transactioncommandlength");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Repeats the parameterless constructor's string defaults, so both creation paths leave
         // all five strings empty rather than null.
         gxTv_SdtSDTInfoRedis_Client_Address = "";
         gxTv_SdtSDTInfoRedis_Client_Flagsraw = "";
         gxTv_SdtSDTInfoRedis_Client_Host = "";
         gxTv_SdtSDTInfoRedis_Client_Lastcommand = "";
         gxTv_SdtSDTInfoRedis_Client_Name = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so once JsonMap first creates it, all instances share one empty table.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTInfoRedis_Client_Address ;
      protected long gxTv_SdtSDTInfoRedis_Client_Ageseconds ;
      protected long gxTv_SdtSDTInfoRedis_Client_Clienttype ;
      protected short gxTv_SdtSDTInfoRedis_Client_Database ;
      /// <summary>
      /// Stored as a long with no bit meanings defined in this class.
      /// </summary>
      protected long gxTv_SdtSDTInfoRedis_Client_Flags ;
      protected string gxTv_SdtSDTInfoRedis_Client_Flagsraw ;
      protected string gxTv_SdtSDTInfoRedis_Client_Host ;
      protected long gxTv_SdtSDTInfoRedis_Client_Id ;
      protected long gxTv_SdtSDTInfoRedis_Client_Idleseconds ;
      protected string gxTv_SdtSDTInfoRedis_Client_Lastcommand ;
      protected string gxTv_SdtSDTInfoRedis_Client_Name ;
      protected long gxTv_SdtSDTInfoRedis_Client_Patternsubscriptioncount ;
      protected long gxTv_SdtSDTInfoRedis_Client_Port ;
      protected long gxTv_SdtSDTInfoRedis_Client_Subscriptioncount ;
      protected long gxTv_SdtSDTInfoRedis_Client_Transactioncommandlength ;
      #endregion
   }
}
