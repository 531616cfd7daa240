/*
 * Holds one user-log item as eight typed fields. XML and SOAP serialization bind to the gxTpr_
 * properties by element name, and ToJSON reads the same properties in a fixed order. Each property
 * setter writes its backing field and then passes that field's short name to SetDirty. The
 * date-time is stored as a DateTime but crosses XML only through a string companion property,
 * which turns DateTime.MinValue into a nil element. Both constructors end with strings at "" and
 * numbers at 0; only the context constructor stores a context and calls initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTLogUsuarioItem")]
   [XmlType(TypeName="SDTLogUsuarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogUsuario_SDTLogUsuarioItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. Pre-setting the strings to ""
      /// means an element missing from the input leaves "" instead of null. The DateTime field
      /// keeps its default, which equals DateTime.MinValue, so it matches what initialize sets.
      /// </summary>
      public SdtSDTLogUsuario_SDTLogUsuarioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusremail = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrnomsucursal = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdescricao = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogobjeto = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which gives the same field values as the
      /// parameterless constructor. The two constructors therefore differ only in whether context
      /// is assigned.
      /// </summary>
      public SdtSDTLogUsuario_SDTLogUsuarioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in a static table that every instance shares and that is created on the
      /// first call. Nothing in this class adds entries, so every lookup returns null. A null
      /// argument makes the Hashtable indexer throw ArgumentNullException.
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
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all eight fields under their JSON names in this fixed order, each with false as the
      /// third argument. The long fields go out as numbers, and the date-time is first turned into
      /// text by DateTimeUtil.TToC2.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LgUsrEmail", gxTpr_Lgusremail, false);
         AddObjectProperty("LgUsrNomSucursal", gxTpr_Lgusrnomsucursal, false);
         AddObjectProperty("LgUsrSeq", gxTpr_Lgusrseq, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrLogDatahora", DateTimeUtil.TToC2( gxTpr_Usrlogdatahora), false);
         AddObjectProperty("UsrLogDescricao", gxTpr_Usrlogdescricao, false);
         AddObjectProperty("UsrLogEmpCodigo", gxTpr_Usrlogempcodigo, false);
         AddObjectProperty("UsrLogObjeto", gxTpr_Usrlogobjeto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="LgUsrEmail" )]
      [XmlElement(ElementName="LgUsrEmail"  )]
      public string gxTpr_Lgusremail
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusremail ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusremail = value;
            SetDirty("Lgusremail");
         }
      }

      [SoapElement(ElementName="LgUsrNomSucursal" )]
      [XmlElement(ElementName="LgUsrNomSucursal"  )]
      public string gxTpr_Lgusrnomsucursal
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrnomsucursal ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrnomsucursal = value;
            SetDirty("Lgusrnomsucursal");
         }
      }

      [SoapElement(ElementName="LgUsrSeq" )]
      [XmlElement(ElementName="LgUsrSeq"  )]
      public long gxTpr_Lgusrseq
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrseq ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrseq = value;
            SetDirty("Lgusrseq");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      /// <summary>
      /// XML-facing view of the log date-time. It returns null when the field holds
      /// DateTime.MinValue, which IsNullable=true writes as a nil element; otherwise it returns the
      /// GxDatetimeString text. Incoming XML text is parsed back through DateTimeUtil.CToT2.
      /// </summary>
      [SoapElement(ElementName="UsrLogDatahora" )]
      [XmlElement(ElementName="UsrLogDatahora" , IsNullable=true )]
      public string gxTpr_Usrlogdatahora_Nullable
      {
         get {
            if ( gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora).value ;
         }
         set {
            // Unlike the DateTime property below, this setter writes the field without calling
            // SetDirty.
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that the date-time is serialized only once, through the string
      /// property above. Code uses this property to read and set the DateTime value directly.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usrlogdatahora
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora = value;
            SetDirty("Usrlogdatahora");
         }
      }

      [SoapElement(ElementName="UsrLogDescricao" )]
      [XmlElement(ElementName="UsrLogDescricao"  )]
      public string gxTpr_Usrlogdescricao
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdescricao ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdescricao = value;
            SetDirty("Usrlogdescricao");
         }
      }

      [SoapElement(ElementName="UsrLogEmpCodigo" )]
      [XmlElement(ElementName="UsrLogEmpCodigo"  )]
      public long gxTpr_Usrlogempcodigo
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogempcodigo ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogempcodigo = value;
            SetDirty("Usrlogempcodigo");
         }
      }

      [SoapElement(ElementName="UsrLogObjeto" )]
      [XmlElement(ElementName="UsrLogObjeto"  )]
      public string gxTpr_Usrlogobjeto
      {
         get {
            return gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogobjeto ;
         }
         set {
            gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogobjeto = value;
            SetDirty("Usrlogobjeto");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to "" and the date-time to DateTime.MinValue. The long fields are not
      /// touched here, so on a new object they stay 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusremail = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrnomsucursal = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora = DateTime.MinValue;
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdescricao = "";
         gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogobjeto = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this type; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusremail ;
      protected string gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrnomsucursal ;
      protected long gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Lgusrseq ;
      protected long gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrcodigo ;
      protected DateTime gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdatahora ;
      protected string gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogdescricao ;
      protected long gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogempcodigo ;
      protected string gxTv_SdtSDTLogUsuario_SDTLogUsuarioItem_Usrlogobjeto ;
      #endregion
   }
}
