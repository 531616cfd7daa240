/*
 * Describes one entry of the email block list in the blacklistemails namespace: a block count, the
 * address, a state, release and registration timestamps, a type number and a white-list text. The
 * two DateTime fields use DateTime.MinValue to mean no value: the string properties used for XML
 * and SOAP turn MinValue into null and parse text back with DateTimeUtil.CToT2, while the DateTime
 * properties, which XML ignores, are what code normally sets. ToJSON formats both dates with
 * DateTimeUtil.TToC2 and writes every other field through its getter. Setters on the typed
 * properties mark the field dirty; the string date setters do not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailsBlackList_item : GxUserType
   {
      /// <summary>
      /// The parameterless constructor does not set the date fields, but default(DateTime) equals
      /// DateTime.MinValue, so they still start at the no-date value; the numeric fields start at
      /// 0.
      /// </summary>
      public SdtSDTEmailsBlackList_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailsBlackList_item_Blkemail = "";
         gxTv_SdtSDTEmailsBlackList_item_Blkestado = "";
         gxTv_SdtSDTEmailsBlackList_item_Blkwhitelist = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which sets the strings to empty and both
      /// dates to MinValue.
      /// </summary>
      public SdtSDTEmailsBlackList_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Created once on first call and shared by every instance; no entries are added here, so
      /// every lookup returns null.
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
      /// includeState is ignored. Dates go through TToC2, so an unset date in MinValue is formatted
      /// by that helper rather than skipped; BlkCantBloqueos and BlkTipo are written as numbers.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("BlkCantBloqueos", gxTpr_Blkcantbloqueos, false);
         AddObjectProperty("BlkEmail", gxTpr_Blkemail, false);
         AddObjectProperty("BlkEstado", gxTpr_Blkestado, false);
         AddObjectProperty("BlkFechaLiberacion", DateTimeUtil.TToC2( gxTpr_Blkfechaliberacion), false);
         AddObjectProperty("BlkFechaRegistro", DateTimeUtil.TToC2( gxTpr_Blkfecharegistro), false);
         AddObjectProperty("BlkTipo", gxTpr_Blktipo, false);
         AddObjectProperty("BlkWhiteList", gxTpr_Blkwhitelist, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="BlkCantBloqueos" )]
      [XmlElement(ElementName="BlkCantBloqueos"  )]
      public long gxTpr_Blkcantbloqueos
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkcantbloqueos ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkcantbloqueos = value;
            SetDirty("Blkcantbloqueos");
         }
      }

      [SoapElement(ElementName="BlkEmail" )]
      [XmlElement(ElementName="BlkEmail"  )]
      public string gxTpr_Blkemail
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkemail ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkemail = value;
            SetDirty("Blkemail");
         }
      }

      [SoapElement(ElementName="BlkEstado" )]
      [XmlElement(ElementName="BlkEstado"  )]
      public string gxTpr_Blkestado
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkestado ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkestado = value;
            SetDirty("Blkestado");
         }
      }

      /// <summary>
      /// XML and SOAP carry this date only as text: IsNullable=true lets a null value serialize as
      /// a nil element instead of being left out.
      /// </summary>
      [SoapElement(ElementName="BlkFechaLiberacion" )]
      [XmlElement(ElementName="BlkFechaLiberacion" , IsNullable=true )]
      public string gxTpr_Blkfechaliberacion_Nullable
      {
         // MinValue stands for no date, so an unset release time serializes as null rather than a
         // year-one timestamp; any other value is formatted by GxDatetimeString.
         get {
            if ( gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToT2 and writes the field directly, so
         // unlike the DateTime property this path records no dirty flag.
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, which use the _Nullable string property instead; this is the
      /// typed form that code sets and reads.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Blkfechaliberacion
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion = value;
            SetDirty("Blkfechaliberacion");
         }
      }

      [SoapElement(ElementName="BlkFechaRegistro" )]
      [XmlElement(ElementName="BlkFechaRegistro" , IsNullable=true )]
      public string gxTpr_Blkfecharegistro_Nullable
      {
         // Same rule as the release date: MinValue reads as null, and any other value is formatted
         // as a GxDatetimeString.
         get {
            if ( gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro).value ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Blkfecharegistro
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro = value;
            SetDirty("Blkfecharegistro");
         }
      }

      /// <summary>
      /// Stored as a short, so it holds values from -32768 to 32767; it starts at 0 and no range is
      /// checked on set.
      /// </summary>
      [SoapElement(ElementName="BlkTipo" )]
      [XmlElement(ElementName="BlkTipo"  )]
      public short gxTpr_Blktipo
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blktipo ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blktipo = value;
            SetDirty("Blktipo");
         }
      }

      [SoapElement(ElementName="BlkWhiteList" )]
      [XmlElement(ElementName="BlkWhiteList"  )]
      public string gxTpr_Blkwhitelist
      {
         get {
            return gxTv_SdtSDTEmailsBlackList_item_Blkwhitelist ;
         }
         set {
            gxTv_SdtSDTEmailsBlackList_item_Blkwhitelist = value;
            SetDirty("Blkwhitelist");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to MinValue; Blkcantbloqueos and Blktipo keep
      /// their current values, 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailsBlackList_item_Blkemail = "";
         gxTv_SdtSDTEmailsBlackList_item_Blkestado = "";
         gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion = DateTime.MinValue;
         gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro = DateTime.MinValue;
         gxTv_SdtSDTEmailsBlackList_item_Blkwhitelist = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEmailsBlackList_item_Blkcantbloqueos ;
      protected string gxTv_SdtSDTEmailsBlackList_item_Blkemail ;
      protected string gxTv_SdtSDTEmailsBlackList_item_Blkestado ;
      protected DateTime gxTv_SdtSDTEmailsBlackList_item_Blkfechaliberacion ;
      protected DateTime gxTv_SdtSDTEmailsBlackList_item_Blkfecharegistro ;
      protected short gxTv_SdtSDTEmailsBlackList_item_Blktipo ;
      protected string gxTv_SdtSDTEmailsBlackList_item_Blkwhitelist ;
      #endregion
   }
}
