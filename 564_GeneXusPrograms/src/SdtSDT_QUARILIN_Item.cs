/*
 * Holds one item record of seventeen values (strings, whole numbers of several widths, flags and
 * three timestamps) and serves as the element type of the ITENS list in SdtSDT_QUARILIN. ToJSON
 * writes every value under its JSON key, while the XML/SOAP serializers go through the attributed
 * properties. Each timestamp is exposed twice: as a DateTime for code and as a nullable string for
 * the serializers. Every public setter stores the value and passes a name to SetDirty. Strings
 * start empty, timestamps at DateTime.MinValue, and numbers and flags at the language defaults of
 * 0 and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.QUARILIN.Item")]
   [XmlType(TypeName="SDT.QUARILIN.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_QUARILIN_Item : GxUserType
   {
      /// <summary>
      /// Sets only five of the seven string fields. Pdeestadodsc and Pdeestadoclasse stay null, so
      /// on an object made this way those two getters return null until they are assigned. The
      /// timestamps need no assignment, since a DateTime already defaults to DateTime.MinValue.
      /// </summary>
      public SdtSDT_QUARILIN_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_QUARILIN_Item_Pdeapodo = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdefuncion = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeip = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdemacaddress = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeversao = "";
      }

      /// <summary>
      /// Keeps the context, then runs initialize, so every string field starts empty, including the
      /// two that the parameterless constructor skips.
      /// </summary>
      public SdtSDT_QUARILIN_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the private static table. Nothing here fills it, so any name maps to null.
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
      /// The keys use mixed-case element names such as PdeApodo, while SetDirty receives lower-case
      /// forms such as Pdeapodo, so the two sets of names are not interchangeable. The three
      /// timestamps are turned into text through DateTimeUtil.TToC2. Everything else, including the
      /// long and short numbers, is passed unchanged, and the call order fixes the key order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("PdeApodo", gxTpr_Pdeapodo, false);
         AddObjectProperty("PdeAtualizar", gxTpr_Pdeatualizar, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("PdeEstado", gxTpr_Pdeestado, false);
         AddObjectProperty("PdeFchHorComunicacion", DateTimeUtil.TToC2( gxTpr_Pdefchhorcomunicacion), false);
         AddObjectProperty("PdeFchHorCreacion", DateTimeUtil.TToC2( gxTpr_Pdefchhorcreacion), false);
         AddObjectProperty("PdeFchHorSincOffline", DateTimeUtil.TToC2( gxTpr_Pdefchhorsincoffline), false);
         AddObjectProperty("PdeFuncion", gxTpr_Pdefuncion, false);
         AddObjectProperty("PdeIP", gxTpr_Pdeip, false);
         AddObjectProperty("PdeMacAddress", gxTpr_Pdemacaddress, false);
         AddObjectProperty("PdeMaxSincronizacion", gxTpr_Pdemaxsincronizacion, false);
         AddObjectProperty("PdeVersao", gxTpr_Pdeversao, false);
         AddObjectProperty("StatusPDEOrdem", gxTpr_Statuspdeordem, false);
         AddObjectProperty("PdeEstadoDsc", gxTpr_Pdeestadodsc, false);
         AddObjectProperty("StatusPDEExibicao", gxTpr_Statuspdeexibicao, false);
         AddObjectProperty("PdeEstadoClasse", gxTpr_Pdeestadoclasse, false);
         AddObjectProperty("PdeIsShowCheck", gxTpr_Pdeisshowcheck, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeapodo ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      [SoapElement(ElementName="PdeAtualizar" )]
      [XmlElement(ElementName="PdeAtualizar"  )]
      public bool gxTpr_Pdeatualizar
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeatualizar ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeatualizar = value;
            SetDirty("Pdeatualizar");
         }
      }

      /// <summary>
      /// A 64-bit value that starts at 0, because no initializer assigns it.
      /// </summary>
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdecodigo ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      /// <summary>
      /// A 16-bit value, like the two Status values further down; all three start at 0.
      /// </summary>
      [SoapElement(ElementName="PdeEstado" )]
      [XmlElement(ElementName="PdeEstado"  )]
      public short gxTpr_Pdeestado
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeestado ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeestado = value;
            SetDirty("Pdeestado");
         }
      }

      /// <summary>
      /// String face of this timestamp for XML/SOAP. DateTime.MinValue, the unset value, reads as
      /// null and is written as a nil element because of IsNullable. Any other value becomes
      /// GxDatetimeString text. The setter parses with DateTimeUtil.CToT2 and, unlike the DateTime
      /// property below, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="PdeFchHorComunicacion" )]
      [XmlElement(ElementName="PdeFchHorComunicacion" , IsNullable=true )]
      public string gxTpr_Pdefchhorcomunicacion_Nullable
      {
         get {
            if ( gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion).value ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so that the value is serialized only once, through the _Nullable
      /// twin above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorcomunicacion
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion = value;
            SetDirty("Pdefchhorcomunicacion");
         }
      }

      /// <summary>
      /// Follows the same pattern: MinValue reads as null, and text set here is parsed by CToT2
      /// without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="PdeFchHorCreacion" )]
      [XmlElement(ElementName="PdeFchHorCreacion" , IsNullable=true )]
      public string gxTpr_Pdefchhorcreacion_Nullable
      {
         get {
            if ( gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion).value ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing creation timestamp. Setting it calls SetDirty, which the string twin does not.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorcreacion
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion = value;
            SetDirty("Pdefchhorcreacion");
         }
      }

      /// <summary>
      /// Same null-for-MinValue rule. For example, a fresh object reads null here, and its element
      /// is written as nil.
      /// </summary>
      [SoapElement(ElementName="PdeFchHorSincOffline" )]
      [XmlElement(ElementName="PdeFchHorSincOffline" , IsNullable=true )]
      public string gxTpr_Pdefchhorsincoffline_Nullable
      {
         get {
            if ( gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline).value ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The DateTime twin; the serializers skip it, and its setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorsincoffline
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline = value;
            SetDirty("Pdefchhorsincoffline");
         }
      }

      [SoapElement(ElementName="PdeFuncion" )]
      [XmlElement(ElementName="PdeFuncion"  )]
      public string gxTpr_Pdefuncion
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdefuncion ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdefuncion = value;
            SetDirty("Pdefuncion");
         }
      }

      [SoapElement(ElementName="PdeIP" )]
      [XmlElement(ElementName="PdeIP"  )]
      public string gxTpr_Pdeip
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeip ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeip = value;
            SetDirty("Pdeip");
         }
      }

      [SoapElement(ElementName="PdeMacAddress" )]
      [XmlElement(ElementName="PdeMacAddress"  )]
      public string gxTpr_Pdemacaddress
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdemacaddress ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdemacaddress = value;
            SetDirty("Pdemacaddress");
         }
      }

      /// <summary>
      /// A 64-bit long, wider than the short values around it; it starts at 0 and initialize does
      /// not reset it.
      /// </summary>
      [SoapElement(ElementName="PdeMaxSincronizacion" )]
      [XmlElement(ElementName="PdeMaxSincronizacion"  )]
      public long gxTpr_Pdemaxsincronizacion
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdemaxsincronizacion ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdemaxsincronizacion = value;
            SetDirty("Pdemaxsincronizacion");
         }
      }

      [SoapElement(ElementName="PdeVersao" )]
      [XmlElement(ElementName="PdeVersao"  )]
      public string gxTpr_Pdeversao
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeversao ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeversao = value;
            SetDirty("Pdeversao");
         }
      }

      [SoapElement(ElementName="StatusPDEOrdem" )]
      [XmlElement(ElementName="StatusPDEOrdem"  )]
      public short gxTpr_Statuspdeordem
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Statuspdeordem ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Statuspdeordem = value;
            SetDirty("Statuspdeordem");
         }
      }

      /// <summary>
      /// Reset to empty by initialize but not by the parameterless constructor.
      /// </summary>
      [SoapElement(ElementName="PdeEstadoDsc" )]
      [XmlElement(ElementName="PdeEstadoDsc"  )]
      public string gxTpr_Pdeestadodsc
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeestadodsc ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeestadodsc = value;
            SetDirty("Pdeestadodsc");
         }
      }

      [SoapElement(ElementName="StatusPDEExibicao" )]
      [XmlElement(ElementName="StatusPDEExibicao"  )]
      public short gxTpr_Statuspdeexibicao
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Statuspdeexibicao ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Statuspdeexibicao = value;
            SetDirty("Statuspdeexibicao");
         }
      }

      /// <summary>
      /// Like Pdeestadodsc: initialize sets it to empty, while the serializer constructor leaves it
      /// null.
      /// </summary>
      [SoapElement(ElementName="PdeEstadoClasse" )]
      [XmlElement(ElementName="PdeEstadoClasse"  )]
      public string gxTpr_Pdeestadoclasse
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeestadoclasse ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeestadoclasse = value;
            SetDirty("Pdeestadoclasse");
         }
      }

      /// <summary>
      /// Starts false, and initialize does not reset it, like PdeAtualizar.
      /// </summary>
      [SoapElement(ElementName="PdeIsShowCheck" )]
      [XmlElement(ElementName="PdeIsShowCheck"  )]
      public bool gxTpr_Pdeisshowcheck
      {
         get {
            return gxTv_SdtSDT_QUARILIN_Item_Pdeisshowcheck ;
         }
         set {
            gxTv_SdtSDT_QUARILIN_Item_Pdeisshowcheck = value;
            SetDirty("Pdeisshowcheck");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string to empty and every timestamp to DateTime.MinValue. Numbers and flags
      /// are left as they are, which on a new object means 0 and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_QUARILIN_Item_Pdeapodo = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion = DateTime.MinValue;
         gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion = DateTime.MinValue;
         gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline = DateTime.MinValue;
         gxTv_SdtSDT_QUARILIN_Item_Pdefuncion = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeip = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdemacaddress = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeversao = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeestadodsc = "";
         gxTv_SdtSDT_QUARILIN_Item_Pdeestadoclasse = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A private static table that all instances share and that is never filled.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdeapodo ;
      protected bool gxTv_SdtSDT_QUARILIN_Item_Pdeatualizar ;
      protected long gxTv_SdtSDT_QUARILIN_Item_Pdecodigo ;
      protected short gxTv_SdtSDT_QUARILIN_Item_Pdeestado ;
      protected DateTime gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcomunicacion ;
      protected DateTime gxTv_SdtSDT_QUARILIN_Item_Pdefchhorcreacion ;
      protected DateTime gxTv_SdtSDT_QUARILIN_Item_Pdefchhorsincoffline ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdefuncion ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdeip ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdemacaddress ;
      protected long gxTv_SdtSDT_QUARILIN_Item_Pdemaxsincronizacion ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdeversao ;
      protected short gxTv_SdtSDT_QUARILIN_Item_Statuspdeordem ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdeestadodsc ;
      protected short gxTv_SdtSDT_QUARILIN_Item_Statuspdeexibicao ;
      protected string gxTv_SdtSDT_QUARILIN_Item_Pdeestadoclasse ;
      protected bool gxTv_SdtSDT_QUARILIN_Item_Pdeisshowcheck ;
      #endregion
   }
}
