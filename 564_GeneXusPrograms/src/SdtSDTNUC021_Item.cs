/*
 * Holds one row of eight values (two long keys, five strings and one timestamp) as a GeneXus user
 * type that is written out as JSON by ToJSON and as XML or SOAP through the attributed gxTpr_
 * properties. Each public setter stores into its protected gxTv_ field and then calls SetDirty
 * with the member's name. The timestamp has two properties: a DateTime one for program code and a
 * string one that the serializers read and write, where DateTime.MinValue stands for no value.
 * Only the constructor that takes a context runs initialize, so only that path gives empty-string
 * defaults.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC021_Item : GxUserType
   {
      /// <summary>
      /// The serializers use this constructor. It does not call initialize, so the string fields
      /// start as null rather than empty and no context is assigned. The timestamp field still
      /// starts at default(DateTime), which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTNUC021_Item( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize runs. Afterwards every string member is empty, the
      /// timestamp is DateTime.MinValue and the two long keys are zero.
      /// </summary>
      public SdtSDTNUC021_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is created on the first call. Nothing in this class adds entries,
      /// so the lookup yields null for every key, and casting that null to string succeeds.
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
      /// Emits the eight members in a fixed order under their element names. The timestamp is
      /// converted to text with DateTimeUtil.TToC2 before it is added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilRuc", gxTpr_Filruc, false);
         AddObjectProperty("FilStatus", gxTpr_Filstatus, false);
         AddObjectProperty("FilEmailEnvio", gxTpr_Filemailenvio, false);
         AddObjectProperty("FilFchHorEjecucion", DateTimeUtil.TToC2( gxTpr_Filfchhorejecucion), false);
         AddObjectProperty("FilErrDesc", gxTpr_Filerrdesc, false);
         AddObjectProperty("FilTxtEmail", gxTpr_Filtxtemail, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Empcodigo ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filsequencial ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filruc ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filruc = value;
            SetDirty("Filruc");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filstatus ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      [SoapElement(ElementName="FilEmailEnvio" )]
      [XmlElement(ElementName="FilEmailEnvio"  )]
      public string gxTpr_Filemailenvio
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filemailenvio ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filemailenvio = value;
            SetDirty("Filemailenvio");
         }
      }

      [SoapElement(ElementName="FilFchHorEjecucion" )]
      [XmlElement(ElementName="FilFchHorEjecucion" , IsNullable=true )]
      public string gxTpr_Filfchhorejecucion_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC021_Item_Filfchhorejecucion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC021_Item_Filfchhorejecucion).value ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filfchhorejecucion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Filfchhorejecucion
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filfchhorejecucion ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filfchhorejecucion = value;
            SetDirty("Filfchhorejecucion");
         }
      }

      [SoapElement(ElementName="FilErrDesc" )]
      [XmlElement(ElementName="FilErrDesc"  )]
      public string gxTpr_Filerrdesc
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filerrdesc ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filerrdesc = value;
            SetDirty("Filerrdesc");
         }
      }

      [SoapElement(ElementName="FilTxtEmail" )]
      [XmlElement(ElementName="FilTxtEmail"  )]
      public string gxTpr_Filtxtemail
      {
         get {
            return gxTv_SdtSDTNUC021_Item_Filtxtemail ;
         }
         set {
            gxTv_SdtSDTNUC021_Item_Filtxtemail = value;
            SetDirty("Filtxtemail");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and the timestamp to DateTime.MinValue. The two long keys are
      /// left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC021_Item_Filruc = "";
         gxTv_SdtSDTNUC021_Item_Filstatus = "";
         gxTv_SdtSDTNUC021_Item_Filemailenvio = "";
         gxTv_SdtSDTNUC021_Item_Filfchhorejecucion = DateTime.MinValue;
         gxTv_SdtSDTNUC021_Item_Filerrdesc = "";
         gxTv_SdtSDTNUC021_Item_Filtxtemail = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because it is static, one table is shared by every instance and created by whichever
      /// JsonMap call comes first.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTNUC021_Item_Empcodigo ;
      protected long gxTv_SdtSDTNUC021_Item_Filsequencial ;
      protected string gxTv_SdtSDTNUC021_Item_Filruc ;
      protected string gxTv_SdtSDTNUC021_Item_Filstatus ;
      protected string gxTv_SdtSDTNUC021_Item_Filemailenvio ;
      protected DateTime gxTv_SdtSDTNUC021_Item_Filfchhorejecucion ;
      protected string gxTv_SdtSDTNUC021_Item_Filerrdesc ;
      protected string gxTv_SdtSDTNUC021_Item_Filtxtemail ;
      #endregion
   }
}
