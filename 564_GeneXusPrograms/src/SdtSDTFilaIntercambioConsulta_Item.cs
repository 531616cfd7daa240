/*
 * Holds one record of numbers, strings and two timestamps, serialized with the XML type and root
 * name Item and written by ToJSON under fixed names. Its fields share most of their names with
 * SdtSDTFilaIntercambio, but it has IntEstado where that type has IntFilaIntercambioEstado. It has
 * no fields for lot, action, URL, XML content, log or request. Every typed setter stores into its
 * protected field and passes the field's name to SetDirty. The timestamps use the same pair of
 * properties as there, with DateTime.MinValue as the unset value that XML shows as nil.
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
   public class SdtSDTFilaIntercambioConsulta_Item : GxUserType
   {
      /// <summary>
      /// For serializers: sets the six string fields to empty without calling initialize and
      /// without a context. Both timestamps still start at DateTime.MinValue because that is the
      /// DateTime default.
      /// </summary>
      public SdtSDTFilaIntercambioConsulta_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfeserie = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intemiempruc = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intestado = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intnombrearchivo = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intrcpempruc = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Inttipo = "";
      }

      /// <summary>
      /// Stores context, then initialize empties the strings and sets both timestamps to
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTFilaIntercambioConsulta_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up value in the shared static table, created on the first call. Nothing here adds
      /// entries, so any key not present returns null.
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
         // Delegates to the overload below with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Writes all thirteen properties in a fixed order through their typed getters, including
         // empty strings and zero numbers.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("IntCodigo", gxTpr_Intcodigo, false);
         AddObjectProperty("IntEmiEmpRuc", gxTpr_Intemiempruc, false);
         AddObjectProperty("IntEmpCodigo", gxTpr_Intempcodigo, false);
         AddObjectProperty("IntEstado", gxTpr_Intestado, false);
         // The timestamps are written as text from DateTimeUtil.TToC2, and an unset
         // DateTime.MinValue is converted too rather than becoming null as it does in XML.
         AddObjectProperty("IntFchHoraCad", DateTimeUtil.TToC2( gxTpr_Intfchhoracad), false);
         AddObjectProperty("IntFchHoraExec", DateTimeUtil.TToC2( gxTpr_Intfchhoraexec), false);
         AddObjectProperty("IntIntentos", gxTpr_Intintentos, false);
         AddObjectProperty("IntNombreArchivo", gxTpr_Intnombrearchivo, false);
         AddObjectProperty("IntRcpEmpRuc", gxTpr_Intrcpempruc, false);
         AddObjectProperty("IntTipo", gxTpr_Inttipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="IntCodigo" )]
      [XmlElement(ElementName="IntCodigo"  )]
      public long gxTpr_Intcodigo
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intcodigo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intcodigo = value;
            SetDirty("Intcodigo");
         }
      }

      [SoapElement(ElementName="IntEmiEmpRuc" )]
      [XmlElement(ElementName="IntEmiEmpRuc"  )]
      public string gxTpr_Intemiempruc
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intemiempruc ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intemiempruc = value;
            SetDirty("Intemiempruc");
         }
      }

      [SoapElement(ElementName="IntEmpCodigo" )]
      [XmlElement(ElementName="IntEmpCodigo"  )]
      public long gxTpr_Intempcodigo
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intempcodigo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intempcodigo = value;
            SetDirty("Intempcodigo");
         }
      }

      [SoapElement(ElementName="IntEstado" )]
      [XmlElement(ElementName="IntEstado"  )]
      public string gxTpr_Intestado
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intestado ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intestado = value;
            SetDirty("Intestado");
         }
      }

      /// <summary>
      /// XML form of IntFchHoraCad. DateTime.MinValue reads as null, which IsNullable=true turns
      /// into a nil element; other values are formatted by GxDatetimeString. The setter parses with
      /// DateTimeUtil.CToT2 and, unlike gxTpr_Intfchhoracad, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraCad" )]
      [XmlElement(ElementName="IntFchHoraCad" , IsNullable=true )]
      public string gxTpr_Intfchhoracad_Nullable
      {
         get {
            // Example: a record whose IntFchHoraCad was never assigned still holds
            // DateTime.MinValue, so the element is written as nil.
            if ( gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad).value ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing IntFchHoraCad, hidden from XML and SOAP so only the string property above
      /// produces the element. Both properties share one field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoracad
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad = value;
            SetDirty("Intfchhoracad");
         }
      }

      /// <summary>
      /// Same pattern for IntFchHoraExec: DateTime.MinValue gives null and a nil element, text is
      /// parsed by DateTimeUtil.CToT2, and no SetDirty call is made.
      /// </summary>
      [SoapElement(ElementName="IntFchHoraExec" )]
      [XmlElement(ElementName="IntFchHoraExec" , IsNullable=true )]
      public string gxTpr_Intfchhoraexec_Nullable
      {
         get {
            if ( gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec).value ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing IntFchHoraExec. Setting DateTime.MinValue here makes the XML property above
      /// read as null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Intfchhoraexec
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec = value;
            SetDirty("Intfchhoraexec");
         }
      }

      [SoapElement(ElementName="IntIntentos" )]
      [XmlElement(ElementName="IntIntentos"  )]
      public short gxTpr_Intintentos
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intintentos ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intintentos = value;
            SetDirty("Intintentos");
         }
      }

      [SoapElement(ElementName="IntNombreArchivo" )]
      [XmlElement(ElementName="IntNombreArchivo"  )]
      public string gxTpr_Intnombrearchivo
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intnombrearchivo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intnombrearchivo = value;
            SetDirty("Intnombrearchivo");
         }
      }

      [SoapElement(ElementName="IntRcpEmpRuc" )]
      [XmlElement(ElementName="IntRcpEmpRuc"  )]
      public string gxTpr_Intrcpempruc
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Intrcpempruc ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Intrcpempruc = value;
            SetDirty("Intrcpempruc");
         }
      }

      [SoapElement(ElementName="IntTipo" )]
      [XmlElement(ElementName="IntTipo"  )]
      public string gxTpr_Inttipo
      {
         get {
            return gxTv_SdtSDTFilaIntercambioConsulta_Item_Inttipo ;
         }
         set {
            gxTv_SdtSDTFilaIntercambioConsulta_Item_Inttipo = value;
            SetDirty("Inttipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and both timestamps only. CFENumero, CFETipo, IntCodigo, IntEmpCodigo
      /// and IntIntentos keep whatever they hold, so calling this on a used instance does not clear
      /// them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfeserie = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intemiempruc = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intestado = "";
         // DateTime.MinValue is the unset marker that the _Nullable getters turn into null.
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad = DateTime.MinValue;
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec = DateTime.MinValue;
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intnombrearchivo = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Intrcpempruc = "";
         gxTv_SdtSDTFilaIntercambioConsulta_Item_Inttipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share it; JsonMap creates it lazily.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfenumero ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfeserie ;
      protected short gxTv_SdtSDTFilaIntercambioConsulta_Item_Cfetipo ;
      protected long gxTv_SdtSDTFilaIntercambioConsulta_Item_Intcodigo ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Intemiempruc ;
      protected long gxTv_SdtSDTFilaIntercambioConsulta_Item_Intempcodigo ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Intestado ;
      /// <summary>
      /// Both timestamps hold DateTime.MinValue until set, and each is shared by its DateTime and
      /// string properties.
      /// </summary>
      protected DateTime gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoracad ;
      protected DateTime gxTv_SdtSDTFilaIntercambioConsulta_Item_Intfchhoraexec ;
      protected short gxTv_SdtSDTFilaIntercambioConsulta_Item_Intintentos ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Intnombrearchivo ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Intrcpempruc ;
      protected string gxTv_SdtSDTFilaIntercambioConsulta_Item_Inttipo ;
      #endregion
   }
}
