/*
 * Groups one record's scalar values (strings, longs, shorts, a bool and four timestamps) with a
 * nested list of SdtSDTNUC026_EmpresasItem entries. These are exposed for JSON through ToJSON and
 * for XML or SOAP through the attributed gxTpr_ properties. Every typed setter stores into its
 * protected gxTv_ field and calls SetDirty with the member's name. Each timestamp has a DateTime
 * property for code, hidden from the serializers, and a nullable string property that the
 * serializers use, where DateTime.MinValue maps to null. The Empresas list is created only when
 * its getter is first read, and ToJSON omits it until then.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC026")]
   [XmlType(TypeName="SDTNUC026" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC026 : GxUserType
   {
      /// <summary>
      /// This serialization constructor sets the ten string fields to empty directly instead of
      /// calling initialize, so these strings are never null after construction. The timestamps
      /// start at DateTime.MinValue by default, the numbers at zero and the bool at false, and
      /// Empresas stays null.
      /// </summary>
      public SdtSDTNUC026( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC026_Pdeapodo = "";
         gxTv_SdtSDTNUC026_Pdechvacesso = "";
         gxTv_SdtSDTNUC026_Pdeemissaooffline = "";
         gxTv_SdtSDTNUC026_Pdefuncion = "";
         gxTv_SdtSDTNUC026_Pdeip = "";
         gxTv_SdtSDTNUC026_Pdemacaddress = "";
         gxTv_SdtSDTNUC026_Pdenetinstalado = "";
         gxTv_SdtSDTNUC026_Pdenomemaquina = "";
         gxTv_SdtSDTNUC026_Pdesoinstalado = "";
         gxTv_SdtSDTNUC026_Pdeversao = "";
      }

      /// <summary>
      /// The context is assigned before initialize because the Empresas getter later passes it to
      /// the collection it creates.
      /// </summary>
      public SdtSDTNUC026( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. No code in this class adds entries, so
      /// every key looks up null and the string cast returns null.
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
      /// Writes Empresas first, then the scalar members in alphabetical order of their JSON names.
      /// The four timestamps are converted to text with DateTimeUtil.TToC2 before they are added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // This tests the field rather than gxTpr_Empresas, because reading the property would
         // create an empty collection as a side effect. If no list was ever created or assigned,
         // the JSON simply has no Empresas key.
         if ( gxTv_SdtSDTNUC026_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDTNUC026_Empresas, false);
         }
         AddObjectProperty("PdeApodo", gxTpr_Pdeapodo, false);
         AddObjectProperty("PdeChvAcesso", gxTpr_Pdechvacesso, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("PdeDtaHraAtualizacao", DateTimeUtil.TToC2( gxTpr_Pdedtahraatualizacao), false);
         AddObjectProperty("PdeEmissaoOffline", gxTpr_Pdeemissaooffline, false);
         AddObjectProperty("PdeEstado", gxTpr_Pdeestado, false);
         AddObjectProperty("PdeFalhaAtualizacao", gxTpr_Pdefalhaatualizacao, false);
         AddObjectProperty("PdeFchHorCambiado", DateTimeUtil.TToC2( gxTpr_Pdefchhorcambiado), false);
         AddObjectProperty("PdeFchHorComunicacion", DateTimeUtil.TToC2( gxTpr_Pdefchhorcomunicacion), false);
         AddObjectProperty("PdeFchHorCreacion", DateTimeUtil.TToC2( gxTpr_Pdefchhorcreacion), false);
         AddObjectProperty("PdeFuncion", gxTpr_Pdefuncion, false);
         AddObjectProperty("PdeIP", gxTpr_Pdeip, false);
         AddObjectProperty("PdeLmtAtualizacoes", gxTpr_Pdelmtatualizacoes, false);
         AddObjectProperty("PdeMacAddress", gxTpr_Pdemacaddress, false);
         AddObjectProperty("PdeMaxSincronizacion", gxTpr_Pdemaxsincronizacion, false);
         AddObjectProperty("PdeNETInstalado", gxTpr_Pdenetinstalado, false);
         AddObjectProperty("PdeNomeMaquina", gxTpr_Pdenomemaquina, false);
         AddObjectProperty("PdeSOInstalado", gxTpr_Pdesoinstalado, false);
         AddObjectProperty("PdeTimeout", gxTpr_Pdetimeout, false);
         AddObjectProperty("PdeTimeoutBloqueio", gxTpr_Pdetimeoutbloqueio, false);
         AddObjectProperty("PdeVerDados", gxTpr_Pdeverdados, false);
         AddObjectProperty("PdeVersao", gxTpr_Pdeversao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as an Empresas element that wraps one EmpresasItem element per entry.
      /// IsNullable=false means a null entry gets no nil element.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="EmpresasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC026_EmpresasItem> gxTpr_Empresas
      {
         get {
            // The first read creates an empty collection bound to the current context and to the
            // type name SDTNUC026.EmpresasItem, which matches the item class's XmlRoot name. Later
            // reads return that same instance, so items added through it stay in this object.
            // Reading never calls SetDirty.
            if ( gxTv_SdtSDTNUC026_Empresas == null )
            {
               gxTv_SdtSDTNUC026_Empresas = new GXBaseCollection<SdtSDTNUC026_EmpresasItem>( context, "SDTNUC026.EmpresasItem", "");
            }
            return gxTv_SdtSDTNUC026_Empresas ;
         }
         // Replaces the whole list, and null is accepted. A null assignment makes ToJSON omit
         // Empresas again, and the next get builds a fresh empty collection.
         set {
            gxTv_SdtSDTNUC026_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeapodo ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      [SoapElement(ElementName="PdeChvAcesso" )]
      [XmlElement(ElementName="PdeChvAcesso"  )]
      public string gxTpr_Pdechvacesso
      {
         get {
            return gxTv_SdtSDTNUC026_Pdechvacesso ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdechvacesso = value;
            SetDirty("Pdechvacesso");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTNUC026_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="PdeDtaHraAtualizacao" )]
      [XmlElement(ElementName="PdeDtaHraAtualizacao" , IsNullable=true )]
      public string gxTpr_Pdedtahraatualizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC026_Pdedtahraatualizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC026_Pdedtahraatualizacao).value ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdedtahraatualizacao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdedtahraatualizacao
      {
         get {
            return gxTv_SdtSDTNUC026_Pdedtahraatualizacao ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdedtahraatualizacao = value;
            SetDirty("Pdedtahraatualizacao");
         }
      }

      [SoapElement(ElementName="PdeEmissaoOffline" )]
      [XmlElement(ElementName="PdeEmissaoOffline"  )]
      public string gxTpr_Pdeemissaooffline
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeemissaooffline ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeemissaooffline = value;
            SetDirty("Pdeemissaooffline");
         }
      }

      [SoapElement(ElementName="PdeEstado" )]
      [XmlElement(ElementName="PdeEstado"  )]
      public short gxTpr_Pdeestado
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeestado ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeestado = value;
            SetDirty("Pdeestado");
         }
      }

      [SoapElement(ElementName="PdeFalhaAtualizacao" )]
      [XmlElement(ElementName="PdeFalhaAtualizacao"  )]
      public bool gxTpr_Pdefalhaatualizacao
      {
         get {
            return gxTv_SdtSDTNUC026_Pdefalhaatualizacao ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefalhaatualizacao = value;
            SetDirty("Pdefalhaatualizacao");
         }
      }

      [SoapElement(ElementName="PdeFchHorCambiado" )]
      [XmlElement(ElementName="PdeFchHorCambiado" , IsNullable=true )]
      public string gxTpr_Pdefchhorcambiado_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC026_Pdefchhorcambiado == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC026_Pdefchhorcambiado).value ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcambiado = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorcambiado
      {
         get {
            return gxTv_SdtSDTNUC026_Pdefchhorcambiado ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcambiado = value;
            SetDirty("Pdefchhorcambiado");
         }
      }

      [SoapElement(ElementName="PdeFchHorComunicacion" )]
      [XmlElement(ElementName="PdeFchHorComunicacion" , IsNullable=true )]
      public string gxTpr_Pdefchhorcomunicacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC026_Pdefchhorcomunicacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC026_Pdefchhorcomunicacion).value ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcomunicacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorcomunicacion
      {
         get {
            return gxTv_SdtSDTNUC026_Pdefchhorcomunicacion ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcomunicacion = value;
            SetDirty("Pdefchhorcomunicacion");
         }
      }

      [SoapElement(ElementName="PdeFchHorCreacion" )]
      [XmlElement(ElementName="PdeFchHorCreacion" , IsNullable=true )]
      public string gxTpr_Pdefchhorcreacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC026_Pdefchhorcreacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC026_Pdefchhorcreacion).value ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcreacion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Pdefchhorcreacion
      {
         get {
            return gxTv_SdtSDTNUC026_Pdefchhorcreacion ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefchhorcreacion = value;
            SetDirty("Pdefchhorcreacion");
         }
      }

      [SoapElement(ElementName="PdeFuncion" )]
      [XmlElement(ElementName="PdeFuncion"  )]
      public string gxTpr_Pdefuncion
      {
         get {
            return gxTv_SdtSDTNUC026_Pdefuncion ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdefuncion = value;
            SetDirty("Pdefuncion");
         }
      }

      [SoapElement(ElementName="PdeIP" )]
      [XmlElement(ElementName="PdeIP"  )]
      public string gxTpr_Pdeip
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeip ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeip = value;
            SetDirty("Pdeip");
         }
      }

      [SoapElement(ElementName="PdeLmtAtualizacoes" )]
      [XmlElement(ElementName="PdeLmtAtualizacoes"  )]
      public short gxTpr_Pdelmtatualizacoes
      {
         get {
            return gxTv_SdtSDTNUC026_Pdelmtatualizacoes ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdelmtatualizacoes = value;
            SetDirty("Pdelmtatualizacoes");
         }
      }

      [SoapElement(ElementName="PdeMacAddress" )]
      [XmlElement(ElementName="PdeMacAddress"  )]
      public string gxTpr_Pdemacaddress
      {
         get {
            return gxTv_SdtSDTNUC026_Pdemacaddress ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdemacaddress = value;
            SetDirty("Pdemacaddress");
         }
      }

      [SoapElement(ElementName="PdeMaxSincronizacion" )]
      [XmlElement(ElementName="PdeMaxSincronizacion"  )]
      public long gxTpr_Pdemaxsincronizacion
      {
         get {
            return gxTv_SdtSDTNUC026_Pdemaxsincronizacion ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdemaxsincronizacion = value;
            SetDirty("Pdemaxsincronizacion");
         }
      }

      [SoapElement(ElementName="PdeNETInstalado" )]
      [XmlElement(ElementName="PdeNETInstalado"  )]
      public string gxTpr_Pdenetinstalado
      {
         get {
            return gxTv_SdtSDTNUC026_Pdenetinstalado ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdenetinstalado = value;
            SetDirty("Pdenetinstalado");
         }
      }

      [SoapElement(ElementName="PdeNomeMaquina" )]
      [XmlElement(ElementName="PdeNomeMaquina"  )]
      public string gxTpr_Pdenomemaquina
      {
         get {
            return gxTv_SdtSDTNUC026_Pdenomemaquina ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdenomemaquina = value;
            SetDirty("Pdenomemaquina");
         }
      }

      [SoapElement(ElementName="PdeSOInstalado" )]
      [XmlElement(ElementName="PdeSOInstalado"  )]
      public string gxTpr_Pdesoinstalado
      {
         get {
            return gxTv_SdtSDTNUC026_Pdesoinstalado ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdesoinstalado = value;
            SetDirty("Pdesoinstalado");
         }
      }

      [SoapElement(ElementName="PdeTimeout" )]
      [XmlElement(ElementName="PdeTimeout"  )]
      public short gxTpr_Pdetimeout
      {
         get {
            return gxTv_SdtSDTNUC026_Pdetimeout ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdetimeout = value;
            SetDirty("Pdetimeout");
         }
      }

      [SoapElement(ElementName="PdeTimeoutBloqueio" )]
      [XmlElement(ElementName="PdeTimeoutBloqueio"  )]
      public short gxTpr_Pdetimeoutbloqueio
      {
         get {
            return gxTv_SdtSDTNUC026_Pdetimeoutbloqueio ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdetimeoutbloqueio = value;
            SetDirty("Pdetimeoutbloqueio");
         }
      }

      [SoapElement(ElementName="PdeVerDados" )]
      [XmlElement(ElementName="PdeVerDados"  )]
      public long gxTpr_Pdeverdados
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeverdados ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeverdados = value;
            SetDirty("Pdeverdados");
         }
      }

      [SoapElement(ElementName="PdeVersao" )]
      [XmlElement(ElementName="PdeVersao"  )]
      public string gxTpr_Pdeversao
      {
         get {
            return gxTv_SdtSDTNUC026_Pdeversao ;
         }
         set {
            gxTv_SdtSDTNUC026_Pdeversao = value;
            SetDirty("Pdeversao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the ten strings to empty and the four timestamps to DateTime.MinValue. The longs,
      /// shorts, bool and Empresas list keep their current values, so calling it does not clear the
      /// nested items.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC026_Pdeapodo = "";
         gxTv_SdtSDTNUC026_Pdechvacesso = "";
         gxTv_SdtSDTNUC026_Pdedtahraatualizacao = DateTime.MinValue;
         gxTv_SdtSDTNUC026_Pdeemissaooffline = "";
         gxTv_SdtSDTNUC026_Pdefchhorcambiado = DateTime.MinValue;
         gxTv_SdtSDTNUC026_Pdefchhorcomunicacion = DateTime.MinValue;
         gxTv_SdtSDTNUC026_Pdefchhorcreacion = DateTime.MinValue;
         gxTv_SdtSDTNUC026_Pdefuncion = "";
         gxTv_SdtSDTNUC026_Pdeip = "";
         gxTv_SdtSDTNUC026_Pdemacaddress = "";
         gxTv_SdtSDTNUC026_Pdenetinstalado = "";
         gxTv_SdtSDTNUC026_Pdenomemaquina = "";
         gxTv_SdtSDTNUC026_Pdesoinstalado = "";
         gxTv_SdtSDTNUC026_Pdeversao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single table shared by all instances, created by whichever JsonMap call comes first.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null and stays null until the getter or setter runs; ToJSON checks this to decide
      /// whether to emit the list.
      /// </summary>
      protected GXBaseCollection<SdtSDTNUC026_EmpresasItem> gxTv_SdtSDTNUC026_Empresas=null ;
      protected string gxTv_SdtSDTNUC026_Pdeapodo ;
      protected string gxTv_SdtSDTNUC026_Pdechvacesso ;
      protected long gxTv_SdtSDTNUC026_Pdecodigo ;
      protected DateTime gxTv_SdtSDTNUC026_Pdedtahraatualizacao ;
      protected string gxTv_SdtSDTNUC026_Pdeemissaooffline ;
      protected short gxTv_SdtSDTNUC026_Pdeestado ;
      protected bool gxTv_SdtSDTNUC026_Pdefalhaatualizacao ;
      protected DateTime gxTv_SdtSDTNUC026_Pdefchhorcambiado ;
      protected DateTime gxTv_SdtSDTNUC026_Pdefchhorcomunicacion ;
      protected DateTime gxTv_SdtSDTNUC026_Pdefchhorcreacion ;
      protected string gxTv_SdtSDTNUC026_Pdefuncion ;
      protected string gxTv_SdtSDTNUC026_Pdeip ;
      protected short gxTv_SdtSDTNUC026_Pdelmtatualizacoes ;
      protected string gxTv_SdtSDTNUC026_Pdemacaddress ;
      protected long gxTv_SdtSDTNUC026_Pdemaxsincronizacion ;
      protected string gxTv_SdtSDTNUC026_Pdenetinstalado ;
      protected string gxTv_SdtSDTNUC026_Pdenomemaquina ;
      protected string gxTv_SdtSDTNUC026_Pdesoinstalado ;
      protected short gxTv_SdtSDTNUC026_Pdetimeout ;
      protected short gxTv_SdtSDTNUC026_Pdetimeoutbloqueio ;
      protected long gxTv_SdtSDTNUC026_Pdeverdados ;
      protected string gxTv_SdtSDTNUC026_Pdeversao ;
      #endregion
   }
}
