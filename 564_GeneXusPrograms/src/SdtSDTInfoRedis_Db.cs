/*
 * Holds four numeric values (Avgttl, DataBase, Expires, Keys) as a GeneXus structured type named
 * SDTInfoRedis.Db for XML and SOAP. Each setter stores its value and reports the change through
 * SetDirty, and ToJSON writes all four under fixed keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInfoRedis.Db")]
   [XmlType(TypeName="SDTInfoRedis.Db" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInfoRedis_Db : GxUserType
   {
      public SdtSDTInfoRedis_Db( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and then calls initialize, the same order the sibling types use. Here
      /// initialize sets nothing, so every field keeps its zero default.
      /// </summary>
      public SdtSDTInfoRedis_Db( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created empty on first use and nothing in this class adds to it, so
      /// every non-null key maps to null. A null key makes the Hashtable indexer throw
      /// ArgumentNullException.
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
      /// Writes all four values unconditionally, so zeros still appear, and includeState does not
      /// change the output. The JSON key is DataBase while the dirty name passed to SetDirty is
      /// Database.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Avgttl", gxTpr_Avgttl, false);
         AddObjectProperty("DataBase", gxTpr_Database, false);
         AddObjectProperty("Expires", gxTpr_Expires, false);
         AddObjectProperty("Keys", gxTpr_Keys, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Avgttl" )]
      [XmlElement(ElementName="Avgttl"  )]
      public long gxTpr_Avgttl
      {
         get {
            return gxTv_SdtSDTInfoRedis_Db_Avgttl ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Db_Avgttl = value;
            SetDirty("Avgttl");
         }
      }

      /// <summary>
      /// Stored as short, so only -32768 to 32767 fit. An int of 40000 cast in an unchecked context
      /// would be stored as -25536.
      /// </summary>
      [SoapElement(ElementName="DataBase" )]
      [XmlElement(ElementName="DataBase"  )]
      public short gxTpr_Database
      {
         get {
            return gxTv_SdtSDTInfoRedis_Db_Database ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Db_Database = value;
            SetDirty("Database");
         }
      }

      [SoapElement(ElementName="Expires" )]
      [XmlElement(ElementName="Expires"  )]
      public long gxTpr_Expires
      {
         get {
            return gxTv_SdtSDTInfoRedis_Db_Expires ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Db_Expires = value;
            SetDirty("Expires");
         }
      }

      [SoapElement(ElementName="Keys" )]
      [XmlElement(ElementName="Keys"  )]
      public long gxTpr_Keys
      {
         get {
            return gxTv_SdtSDTInfoRedis_Db_Keys ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Db_Keys = value;
            SetDirty("Keys");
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
      protected long gxTv_SdtSDTInfoRedis_Db_Avgttl ;
      protected short gxTv_SdtSDTInfoRedis_Db_Database ;
      protected long gxTv_SdtSDTInfoRedis_Db_Expires ;
      protected long gxTv_SdtSDTInfoRedis_Db_Keys ;
      #endregion
   }
}
