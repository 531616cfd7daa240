/*
 * Holds one TNUC026 record as a serializable object. Each attribute has a public gxTpr_ property
 * over a protected gxTv_ field, plus a _Z copy, and some attributes also have a short _N flag. The
 * Empresas level is a collection created on first read. An instance built with a context creates
 * and binds its own tnuc026_bc at construction, and Load passes a single long key to that
 * transaction. Data and _N setters report changes through SetDirty, while _Z and Mode setters do
 * not, and ToJSON writes the data and, on request, the Mode, _Z and _N state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC026: tnuc026_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC026")]
   [XmlType(TypeName="TNUC026" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC026 : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to create instances while reading
      /// XML. This one only sets field defaults through initialize. It never creates a tnuc026_bc
      /// or calls setTransaction, so only the context constructor binds a transaction in this
      /// class.
      /// </summary>
      public SdtTNUC026( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The order matters here. Fields are reset first, then the transaction is created,
      /// initialized, stored and finally handed this instance. SetDirty therefore sees defaults,
      /// not leftovers, when SetSDT receives the object.
      /// </summary>
      public SdtTNUC026( IGxContext context ) : base(context)
      {
         initialize();
         // Each SDT gets its own transaction object built on the same context, so two instances
         // never share one. The transaction's own initialize runs before setTransaction stores it.
         tnuc026_bc trn = new tnuc026_bc(context);
         trn.initialize();
         setTransaction(trn);
         // Binds this instance to the transaction just stored. The second argument is passed as 1,
         // as it stands.
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Takes one long key and wraps it in a one-element object array for the bound transaction's
      /// LoadKey. For example, Load(42) sends new Object[]{42L}. The method returns nothing, so any
      /// result is left to the transaction and to this object's fields.
      /// </summary>
      public void Load( long AV1069PdeCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV1069PdeCodigo});
         return  ;
      }

      #region Json
      /// <summary>
      /// With no argument, state is always included, so Mode, every _Z value and every _N flag are
      /// written along with the data.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Builds the JSON in three groups. First comes the Empresas level if it exists, then the
      /// twenty data members, always in this order. When includeState is true, Mode, the _Z copies
      /// and the _N flags follow. Nothing here looks at which members are dirty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Tests the field rather than gxTpr_Empresas, so serializing never creates an empty
         // collection as a side effect. An SDT whose level was never read or assigned writes no
         // Empresas property at all.
         if ( gxTv_SdtTNUC026_Empresas != null )
         {
            // The level is the only member that receives includeState, so its items follow the
            // caller's choice. Every scalar below passes false.
            AddObjectProperty("Empresas", gxTv_SdtTNUC026_Empresas, includeState);
         }
         // Strings, numbers and booleans are added as they are. A string set to null through its
         // setter is passed on as null, because only initialize guarantees "".
         AddObjectProperty("PdeChvAcesso", gxTv_SdtTNUC026_Pdechvacesso, false);
         // Date-time members pass through DateTimeUtil.TToC2 and are not added as DateTime values.
         // A date never assigned is still DateTime.MinValue after initialize and is converted like
         // any other.
         AddObjectProperty("PdeFchHorCreacion", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcreacion), false);
         AddObjectProperty("PdeApodo", gxTv_SdtTNUC026_Pdeapodo, false);
         AddObjectProperty("PdeFchHorCambiado", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcambiado), false);
         AddObjectProperty("PdeFchHorComunicacion", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcomunicacion), false);
         AddObjectProperty("PdeMaxSincronizacion", gxTv_SdtTNUC026_Pdemaxsincronizacion, false);
         AddObjectProperty("PdeIP", gxTv_SdtTNUC026_Pdeip, false);
         AddObjectProperty("PdeMacAddress", gxTv_SdtTNUC026_Pdemacaddress, false);
         AddObjectProperty("PdeVersao", gxTv_SdtTNUC026_Pdeversao, false);
         AddObjectProperty("PdeDtaHraAtualizacao", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdedtahraatualizacao), false);
         AddObjectProperty("PdeEmissaoOffline", gxTv_SdtTNUC026_Pdeemissaooffline, false);
         AddObjectProperty("PdeTimeout", gxTv_SdtTNUC026_Pdetimeout, false);
         AddObjectProperty("PdeTimeoutBloqueio", gxTv_SdtTNUC026_Pdetimeoutbloqueio, false);
         AddObjectProperty("PdeLmtAtualizacoes", gxTv_SdtTNUC026_Pdelmtatualizacoes, false);
         AddObjectProperty("PdeFalhaAtualizacao", gxTv_SdtTNUC026_Pdefalhaatualizacao, false);
         AddObjectProperty("PdeVerDados", gxTv_SdtTNUC026_Pdeverdados, false);
         AddObjectProperty("PdeEstado", gxTv_SdtTNUC026_Pdeestado, false);
         AddObjectProperty("PdeFuncion", gxTv_SdtTNUC026_Pdefuncion, false);
         AddObjectProperty("PdeCodigo", gxTv_SdtTNUC026_Pdecodigo, false);
         // PdeAtualizar is the only data member with neither a _Z copy nor an _N flag, so it
         // appears only in this unconditional group.
         AddObjectProperty("PdeAtualizar", gxTv_SdtTNUC026_Pdeatualizar, false);
         if ( includeState )
         {
            // Mode is written only with state. Its setter does not call SetDirty, and it stays ""
            // until something assigns it.
            AddObjectProperty("Mode", gxTv_SdtTNUC026_Mode, false);
            // The _Z copies follow the same order as the data members above, and their dates take
            // the same TToC2 conversion.
            AddObjectProperty("PdeChvAcesso_Z", gxTv_SdtTNUC026_Pdechvacesso_Z, false);
            AddObjectProperty("PdeFchHorCreacion_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcreacion_Z), false);
            AddObjectProperty("PdeApodo_Z", gxTv_SdtTNUC026_Pdeapodo_Z, false);
            AddObjectProperty("PdeFchHorCambiado_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcambiado_Z), false);
            AddObjectProperty("PdeFchHorComunicacion_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdefchhorcomunicacion_Z), false);
            AddObjectProperty("PdeMaxSincronizacion_Z", gxTv_SdtTNUC026_Pdemaxsincronizacion_Z, false);
            AddObjectProperty("PdeIP_Z", gxTv_SdtTNUC026_Pdeip_Z, false);
            AddObjectProperty("PdeMacAddress_Z", gxTv_SdtTNUC026_Pdemacaddress_Z, false);
            AddObjectProperty("PdeVersao_Z", gxTv_SdtTNUC026_Pdeversao_Z, false);
            AddObjectProperty("PdeDtaHraAtualizacao_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Pdedtahraatualizacao_Z), false);
            AddObjectProperty("PdeEmissaoOffline_Z", gxTv_SdtTNUC026_Pdeemissaooffline_Z, false);
            AddObjectProperty("PdeTimeout_Z", gxTv_SdtTNUC026_Pdetimeout_Z, false);
            AddObjectProperty("PdeTimeoutBloqueio_Z", gxTv_SdtTNUC026_Pdetimeoutbloqueio_Z, false);
            AddObjectProperty("PdeLmtAtualizacoes_Z", gxTv_SdtTNUC026_Pdelmtatualizacoes_Z, false);
            AddObjectProperty("PdeFalhaAtualizacao_Z", gxTv_SdtTNUC026_Pdefalhaatualizacao_Z, false);
            AddObjectProperty("PdeVerDados_Z", gxTv_SdtTNUC026_Pdeverdados_Z, false);
            AddObjectProperty("PdeEstado_Z", gxTv_SdtTNUC026_Pdeestado_Z, false);
            AddObjectProperty("PdeFuncion_Z", gxTv_SdtTNUC026_Pdefuncion_Z, false);
            AddObjectProperty("PdeCodigo_Z", gxTv_SdtTNUC026_Pdecodigo_Z, false);
            // Only eleven attributes carry an _N flag. PdeChvAcesso, PdeFchHorCreacion, PdeApodo,
            // PdeFchHorCambiado, PdeFchHorComunicacion, PdeMaxSincronizacion, PdeEstado and
            // PdeFuncion have none. The flags are shorts and are written as numbers, not booleans.
            AddObjectProperty("PdeIP_N", gxTv_SdtTNUC026_Pdeip_N, false);
            AddObjectProperty("PdeMacAddress_N", gxTv_SdtTNUC026_Pdemacaddress_N, false);
            AddObjectProperty("PdeVersao_N", gxTv_SdtTNUC026_Pdeversao_N, false);
            AddObjectProperty("PdeDtaHraAtualizacao_N", gxTv_SdtTNUC026_Pdedtahraatualizacao_N, false);
            AddObjectProperty("PdeEmissaoOffline_N", gxTv_SdtTNUC026_Pdeemissaooffline_N, false);
            AddObjectProperty("PdeTimeout_N", gxTv_SdtTNUC026_Pdetimeout_N, false);
            AddObjectProperty("PdeTimeoutBloqueio_N", gxTv_SdtTNUC026_Pdetimeoutbloqueio_N, false);
            AddObjectProperty("PdeLmtAtualizacoes_N", gxTv_SdtTNUC026_Pdelmtatualizacoes_N, false);
            AddObjectProperty("PdeFalhaAtualizacao_N", gxTv_SdtTNUC026_Pdefalhaatualizacao_N, false);
            AddObjectProperty("PdeVerDados_N", gxTv_SdtTNUC026_Pdeverdados_N, false);
            AddObjectProperty("PdeCodigo_N", gxTv_SdtTNUC026_Pdecodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// In XML the collection becomes an Empresas wrapper holding TNUC026.Empresas items.
      /// IsNullable=false makes XmlSerializer omit null items instead of writing an xsi:nil
      /// element.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="TNUC026.Empresas" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC026_Empresas> gxTpr_Empresas
      {
         get {
            // The first read creates an empty collection with the item name TNUC026.Empresas, so
            // callers can add items without a null check. This creation does not call SetDirty.
            if ( gxTv_SdtTNUC026_Empresas == null )
            {
               gxTv_SdtTNUC026_Empresas = new GXBaseCollection<SdtTNUC026_Empresas>( context, "TNUC026.Empresas", "");
            }
            return gxTv_SdtTNUC026_Empresas ;
         }
         set {
            // Null is accepted. The next read then builds a fresh empty collection, and until then
            // ToJSON skips the level. Unlike the getter's creation, an assignment always marks
            // Empresas dirty.
            gxTv_SdtTNUC026_Empresas = value;
            SetDirty("Empresas");
         }
      }

      /// <summary>
      /// Every data property follows the same pattern. The getter returns the field, and the setter
      /// stores the value and calls SetDirty. The dirty name matches the property suffix
      /// (Pdechvacesso), not the XML and JSON element name (PdeChvAcesso).
      /// </summary>
      [SoapElement(ElementName="PdeChvAcesso" )]
      [XmlElement(ElementName="PdeChvAcesso"  )]
      public string gxTpr_Pdechvacesso
      {
         get {
            return gxTv_SdtTNUC026_Pdechvacesso ;
         }
         set {
            gxTv_SdtTNUC026_Pdechvacesso = value;
            SetDirty("Pdechvacesso");
         }
      }

      /// <summary>
      /// Dates start at DateTime.MinValue, so an unset date reads as that value, not as a missing
      /// one.
      /// </summary>
      [SoapElement(ElementName="PdeFchHorCreacion" )]
      [XmlElement(ElementName="PdeFchHorCreacion"  )]
      public DateTime gxTpr_Pdefchhorcreacion
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcreacion ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcreacion = value;
            SetDirty("Pdefchhorcreacion");
         }
      }

      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtTNUC026_Pdeapodo ;
         }
         set {
            gxTv_SdtTNUC026_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      [SoapElement(ElementName="PdeFchHorCambiado" )]
      [XmlElement(ElementName="PdeFchHorCambiado"  )]
      public DateTime gxTpr_Pdefchhorcambiado
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcambiado ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcambiado = value;
            SetDirty("Pdefchhorcambiado");
         }
      }

      [SoapElement(ElementName="PdeFchHorComunicacion" )]
      [XmlElement(ElementName="PdeFchHorComunicacion"  )]
      public DateTime gxTpr_Pdefchhorcomunicacion
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcomunicacion ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcomunicacion = value;
            SetDirty("Pdefchhorcomunicacion");
         }
      }

      /// <summary>
      /// A long with no _N flag, so the setter only stores the value and marks it dirty. A value
      /// never assigned reads as 0.
      /// </summary>
      [SoapElement(ElementName="PdeMaxSincronizacion" )]
      [XmlElement(ElementName="PdeMaxSincronizacion"  )]
      public long gxTpr_Pdemaxsincronizacion
      {
         get {
            return gxTv_SdtTNUC026_Pdemaxsincronizacion ;
         }
         set {
            gxTv_SdtTNUC026_Pdemaxsincronizacion = value;
            SetDirty("Pdemaxsincronizacion");
         }
      }

      /// <summary>
      /// Setters of flagged attributes clear the flag, so assigning PdeIP always leaves PdeIP_N at
      /// 0, even for "" or null. To end with a nonzero flag, set PdeIP_N after the value. For
      /// example, setting PdeIP_N = 1 and then PdeIP = "x" leaves PdeIP_N at 0.
      /// </summary>
      [SoapElement(ElementName="PdeIP" )]
      [XmlElement(ElementName="PdeIP"  )]
      public string gxTpr_Pdeip
      {
         get {
            return gxTv_SdtTNUC026_Pdeip ;
         }
         set {
            // Only one SetDirty call follows, for Pdeip. Clearing the flag this way is not
            // reported under Pdeip_N, as a direct flag assignment would be.
            gxTv_SdtTNUC026_Pdeip_N = 0;
            gxTv_SdtTNUC026_Pdeip = value;
            SetDirty("Pdeip");
         }
      }

      [SoapElement(ElementName="PdeMacAddress" )]
      [XmlElement(ElementName="PdeMacAddress"  )]
      public string gxTpr_Pdemacaddress
      {
         get {
            return gxTv_SdtTNUC026_Pdemacaddress ;
         }
         set {
            gxTv_SdtTNUC026_Pdemacaddress_N = 0;
            gxTv_SdtTNUC026_Pdemacaddress = value;
            SetDirty("Pdemacaddress");
         }
      }

      [SoapElement(ElementName="PdeVersao" )]
      [XmlElement(ElementName="PdeVersao"  )]
      public string gxTpr_Pdeversao
      {
         get {
            return gxTv_SdtTNUC026_Pdeversao ;
         }
         set {
            gxTv_SdtTNUC026_Pdeversao_N = 0;
            gxTv_SdtTNUC026_Pdeversao = value;
            SetDirty("Pdeversao");
         }
      }

      [SoapElement(ElementName="PdeDtaHraAtualizacao" )]
      [XmlElement(ElementName="PdeDtaHraAtualizacao"  )]
      public DateTime gxTpr_Pdedtahraatualizacao
      {
         get {
            return gxTv_SdtTNUC026_Pdedtahraatualizacao ;
         }
         set {
            gxTv_SdtTNUC026_Pdedtahraatualizacao_N = 0;
            gxTv_SdtTNUC026_Pdedtahraatualizacao = value;
            SetDirty("Pdedtahraatualizacao");
         }
      }

      [SoapElement(ElementName="PdeEmissaoOffline" )]
      [XmlElement(ElementName="PdeEmissaoOffline"  )]
      public string gxTpr_Pdeemissaooffline
      {
         get {
            return gxTv_SdtTNUC026_Pdeemissaooffline ;
         }
         set {
            gxTv_SdtTNUC026_Pdeemissaooffline_N = 0;
            gxTv_SdtTNUC026_Pdeemissaooffline = value;
            SetDirty("Pdeemissaooffline");
         }
      }

      /// <summary>
      /// PdeTimeout, PdeTimeoutBloqueio, PdeLmtAtualizacoes and PdeEstado are shorts, limited to
      /// -32768..32767. A caller holding an int must cast it explicitly.
      /// </summary>
      [SoapElement(ElementName="PdeTimeout" )]
      [XmlElement(ElementName="PdeTimeout"  )]
      public short gxTpr_Pdetimeout
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeout ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeout_N = 0;
            gxTv_SdtTNUC026_Pdetimeout = value;
            SetDirty("Pdetimeout");
         }
      }

      [SoapElement(ElementName="PdeTimeoutBloqueio" )]
      [XmlElement(ElementName="PdeTimeoutBloqueio"  )]
      public short gxTpr_Pdetimeoutbloqueio
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeoutbloqueio ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeoutbloqueio_N = 0;
            gxTv_SdtTNUC026_Pdetimeoutbloqueio = value;
            SetDirty("Pdetimeoutbloqueio");
         }
      }

      [SoapElement(ElementName="PdeLmtAtualizacoes" )]
      [XmlElement(ElementName="PdeLmtAtualizacoes"  )]
      public short gxTpr_Pdelmtatualizacoes
      {
         get {
            return gxTv_SdtTNUC026_Pdelmtatualizacoes ;
         }
         set {
            gxTv_SdtTNUC026_Pdelmtatualizacoes_N = 0;
            gxTv_SdtTNUC026_Pdelmtatualizacoes = value;
            SetDirty("Pdelmtatualizacoes");
         }
      }

      /// <summary>
      /// For a bool, the value and its flag both start at their defaults, false and 0. A fresh
      /// instance therefore looks the same as one where false was assigned through this setter.
      /// </summary>
      [SoapElement(ElementName="PdeFalhaAtualizacao" )]
      [XmlElement(ElementName="PdeFalhaAtualizacao"  )]
      public bool gxTpr_Pdefalhaatualizacao
      {
         get {
            return gxTv_SdtTNUC026_Pdefalhaatualizacao ;
         }
         set {
            gxTv_SdtTNUC026_Pdefalhaatualizacao_N = 0;
            gxTv_SdtTNUC026_Pdefalhaatualizacao = value;
            SetDirty("Pdefalhaatualizacao");
         }
      }

      [SoapElement(ElementName="PdeVerDados" )]
      [XmlElement(ElementName="PdeVerDados"  )]
      public long gxTpr_Pdeverdados
      {
         get {
            return gxTv_SdtTNUC026_Pdeverdados ;
         }
         set {
            gxTv_SdtTNUC026_Pdeverdados_N = 0;
            gxTv_SdtTNUC026_Pdeverdados = value;
            SetDirty("Pdeverdados");
         }
      }

      /// <summary>
      /// PdeEstado has a _Z copy but no _N flag, so its setter changes only the value.
      /// </summary>
      [SoapElement(ElementName="PdeEstado" )]
      [XmlElement(ElementName="PdeEstado"  )]
      public short gxTpr_Pdeestado
      {
         get {
            return gxTv_SdtTNUC026_Pdeestado ;
         }
         set {
            gxTv_SdtTNUC026_Pdeestado = value;
            SetDirty("Pdeestado");
         }
      }

      [SoapElement(ElementName="PdeFuncion" )]
      [XmlElement(ElementName="PdeFuncion"  )]
      public string gxTpr_Pdefuncion
      {
         get {
            return gxTv_SdtTNUC026_Pdefuncion ;
         }
         set {
            gxTv_SdtTNUC026_Pdefuncion = value;
            SetDirty("Pdefuncion");
         }
      }

      /// <summary>
      /// PdeCodigo has the name Load's parameter carries. Setting it only stores the value, clears
      /// PdeCodigo_N and marks Pdecodigo dirty. It loads nothing.
      /// </summary>
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtTNUC026_Pdecodigo ;
         }
         set {
            gxTv_SdtTNUC026_Pdecodigo_N = 0;
            gxTv_SdtTNUC026_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="PdeAtualizar" )]
      [XmlElement(ElementName="PdeAtualizar"  )]
      public bool gxTpr_Pdeatualizar
      {
         get {
            return gxTv_SdtTNUC026_Pdeatualizar ;
         }
         set {
            gxTv_SdtTNUC026_Pdeatualizar = value;
            SetDirty("Pdeatualizar");
         }
      }

      /// <summary>
      /// The setter stores the string without calling SetDirty and checks nothing about it.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC026_Mode ;
         }
         set {
            gxTv_SdtTNUC026_Mode = value;
         }
      }

      /// <summary>
      /// The _Z properties only get and set their field. None calls SetDirty, so assigning a _Z
      /// value is not recorded as a change the way data assignments are.
      /// </summary>
      [SoapElement(ElementName="PdeChvAcesso_Z" )]
      [XmlElement(ElementName="PdeChvAcesso_Z"  )]
      public string gxTpr_Pdechvacesso_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdechvacesso_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdechvacesso_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFchHorCreacion_Z" )]
      [XmlElement(ElementName="PdeFchHorCreacion_Z"  )]
      public DateTime gxTpr_Pdefchhorcreacion_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcreacion_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcreacion_Z = value;
         }
      }

      [SoapElement(ElementName="PdeApodo_Z" )]
      [XmlElement(ElementName="PdeApodo_Z"  )]
      public string gxTpr_Pdeapodo_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeapodo_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeapodo_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFchHorCambiado_Z" )]
      [XmlElement(ElementName="PdeFchHorCambiado_Z"  )]
      public DateTime gxTpr_Pdefchhorcambiado_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcambiado_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcambiado_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFchHorComunicacion_Z" )]
      [XmlElement(ElementName="PdeFchHorComunicacion_Z"  )]
      public DateTime gxTpr_Pdefchhorcomunicacion_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdefchhorcomunicacion_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdefchhorcomunicacion_Z = value;
         }
      }

      [SoapElement(ElementName="PdeMaxSincronizacion_Z" )]
      [XmlElement(ElementName="PdeMaxSincronizacion_Z"  )]
      public long gxTpr_Pdemaxsincronizacion_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdemaxsincronizacion_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdemaxsincronizacion_Z = value;
         }
      }

      [SoapElement(ElementName="PdeIP_Z" )]
      [XmlElement(ElementName="PdeIP_Z"  )]
      public string gxTpr_Pdeip_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeip_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeip_Z = value;
         }
      }

      [SoapElement(ElementName="PdeMacAddress_Z" )]
      [XmlElement(ElementName="PdeMacAddress_Z"  )]
      public string gxTpr_Pdemacaddress_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdemacaddress_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdemacaddress_Z = value;
         }
      }

      [SoapElement(ElementName="PdeVersao_Z" )]
      [XmlElement(ElementName="PdeVersao_Z"  )]
      public string gxTpr_Pdeversao_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeversao_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeversao_Z = value;
         }
      }

      [SoapElement(ElementName="PdeDtaHraAtualizacao_Z" )]
      [XmlElement(ElementName="PdeDtaHraAtualizacao_Z"  )]
      public DateTime gxTpr_Pdedtahraatualizacao_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdedtahraatualizacao_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdedtahraatualizacao_Z = value;
         }
      }

      [SoapElement(ElementName="PdeEmissaoOffline_Z" )]
      [XmlElement(ElementName="PdeEmissaoOffline_Z"  )]
      public string gxTpr_Pdeemissaooffline_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeemissaooffline_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeemissaooffline_Z = value;
         }
      }

      [SoapElement(ElementName="PdeTimeout_Z" )]
      [XmlElement(ElementName="PdeTimeout_Z"  )]
      public short gxTpr_Pdetimeout_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeout_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeout_Z = value;
         }
      }

      [SoapElement(ElementName="PdeTimeoutBloqueio_Z" )]
      [XmlElement(ElementName="PdeTimeoutBloqueio_Z"  )]
      public short gxTpr_Pdetimeoutbloqueio_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeoutbloqueio_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeoutbloqueio_Z = value;
         }
      }

      [SoapElement(ElementName="PdeLmtAtualizacoes_Z" )]
      [XmlElement(ElementName="PdeLmtAtualizacoes_Z"  )]
      public short gxTpr_Pdelmtatualizacoes_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdelmtatualizacoes_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdelmtatualizacoes_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFalhaAtualizacao_Z" )]
      [XmlElement(ElementName="PdeFalhaAtualizacao_Z"  )]
      public bool gxTpr_Pdefalhaatualizacao_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdefalhaatualizacao_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdefalhaatualizacao_Z = value;
         }
      }

      [SoapElement(ElementName="PdeVerDados_Z" )]
      [XmlElement(ElementName="PdeVerDados_Z"  )]
      public long gxTpr_Pdeverdados_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeverdados_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeverdados_Z = value;
         }
      }

      [SoapElement(ElementName="PdeEstado_Z" )]
      [XmlElement(ElementName="PdeEstado_Z"  )]
      public short gxTpr_Pdeestado_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdeestado_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdeestado_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFuncion_Z" )]
      [XmlElement(ElementName="PdeFuncion_Z"  )]
      public string gxTpr_Pdefuncion_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdefuncion_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdefuncion_Z = value;
         }
      }

      [SoapElement(ElementName="PdeCodigo_Z" )]
      [XmlElement(ElementName="PdeCodigo_Z"  )]
      public long gxTpr_Pdecodigo_Z
      {
         get {
            return gxTv_SdtTNUC026_Pdecodigo_Z ;
         }
         set {
            gxTv_SdtTNUC026_Pdecodigo_Z = value;
         }
      }

      /// <summary>
      /// Flag setters do call SetDirty, under names ending in _N such as Pdeip_N, which are
      /// separate from the value's own name. Any short is accepted, since nothing here limits a
      /// flag to 0 or 1.
      /// </summary>
      [SoapElement(ElementName="PdeIP_N" )]
      [XmlElement(ElementName="PdeIP_N"  )]
      public short gxTpr_Pdeip_N
      {
         get {
            return gxTv_SdtTNUC026_Pdeip_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdeip_N = value;
            SetDirty("Pdeip_N");
         }
      }

      [SoapElement(ElementName="PdeMacAddress_N" )]
      [XmlElement(ElementName="PdeMacAddress_N"  )]
      public short gxTpr_Pdemacaddress_N
      {
         get {
            return gxTv_SdtTNUC026_Pdemacaddress_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdemacaddress_N = value;
            SetDirty("Pdemacaddress_N");
         }
      }

      [SoapElement(ElementName="PdeVersao_N" )]
      [XmlElement(ElementName="PdeVersao_N"  )]
      public short gxTpr_Pdeversao_N
      {
         get {
            return gxTv_SdtTNUC026_Pdeversao_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdeversao_N = value;
            SetDirty("Pdeversao_N");
         }
      }

      [SoapElement(ElementName="PdeDtaHraAtualizacao_N" )]
      [XmlElement(ElementName="PdeDtaHraAtualizacao_N"  )]
      public short gxTpr_Pdedtahraatualizacao_N
      {
         get {
            return gxTv_SdtTNUC026_Pdedtahraatualizacao_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdedtahraatualizacao_N = value;
            SetDirty("Pdedtahraatualizacao_N");
         }
      }

      [SoapElement(ElementName="PdeEmissaoOffline_N" )]
      [XmlElement(ElementName="PdeEmissaoOffline_N"  )]
      public short gxTpr_Pdeemissaooffline_N
      {
         get {
            return gxTv_SdtTNUC026_Pdeemissaooffline_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdeemissaooffline_N = value;
            SetDirty("Pdeemissaooffline_N");
         }
      }

      [SoapElement(ElementName="PdeTimeout_N" )]
      [XmlElement(ElementName="PdeTimeout_N"  )]
      public short gxTpr_Pdetimeout_N
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeout_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeout_N = value;
            SetDirty("Pdetimeout_N");
         }
      }

      [SoapElement(ElementName="PdeTimeoutBloqueio_N" )]
      [XmlElement(ElementName="PdeTimeoutBloqueio_N"  )]
      public short gxTpr_Pdetimeoutbloqueio_N
      {
         get {
            return gxTv_SdtTNUC026_Pdetimeoutbloqueio_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdetimeoutbloqueio_N = value;
            SetDirty("Pdetimeoutbloqueio_N");
         }
      }

      [SoapElement(ElementName="PdeLmtAtualizacoes_N" )]
      [XmlElement(ElementName="PdeLmtAtualizacoes_N"  )]
      public short gxTpr_Pdelmtatualizacoes_N
      {
         get {
            return gxTv_SdtTNUC026_Pdelmtatualizacoes_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdelmtatualizacoes_N = value;
            SetDirty("Pdelmtatualizacoes_N");
         }
      }

      [SoapElement(ElementName="PdeFalhaAtualizacao_N" )]
      [XmlElement(ElementName="PdeFalhaAtualizacao_N"  )]
      public short gxTpr_Pdefalhaatualizacao_N
      {
         get {
            return gxTv_SdtTNUC026_Pdefalhaatualizacao_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdefalhaatualizacao_N = value;
            SetDirty("Pdefalhaatualizacao_N");
         }
      }

      [SoapElement(ElementName="PdeVerDados_N" )]
      [XmlElement(ElementName="PdeVerDados_N"  )]
      public short gxTpr_Pdeverdados_N
      {
         get {
            return gxTv_SdtTNUC026_Pdeverdados_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdeverdados_N = value;
            SetDirty("Pdeverdados_N");
         }
      }

      [SoapElement(ElementName="PdeCodigo_N" )]
      [XmlElement(ElementName="PdeCodigo_N"  )]
      public short gxTpr_Pdecodigo_N
      {
         get {
            return gxTv_SdtTNUC026_Pdecodigo_N ;
         }
         set {
            gxTv_SdtTNUC026_Pdecodigo_N = value;
            SetDirty("Pdecodigo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Resets only strings (to "") and dates (to DateTime.MinValue) for the data, Mode and _Z
      /// fields.
      /// </summary>
      public void initialize( )
      {
         // Strings start as "" and not null, so string members are non-null until a caller assigns
         // null.
         gxTv_SdtTNUC026_Pdechvacesso = "";
         // DateTime.MinValue is also the C# default for a DateTime field, so these lines make the
         // start value explicit rather than change it.
         gxTv_SdtTNUC026_Pdefchhorcreacion = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeapodo = "";
         gxTv_SdtTNUC026_Pdefchhorcambiado = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdefchhorcomunicacion = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeip = "";
         gxTv_SdtTNUC026_Pdemacaddress = "";
         gxTv_SdtTNUC026_Pdeversao = "";
         gxTv_SdtTNUC026_Pdedtahraatualizacao = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeemissaooffline = "";
         gxTv_SdtTNUC026_Pdefuncion = "";
         gxTv_SdtTNUC026_Mode = "";
         gxTv_SdtTNUC026_Pdechvacesso_Z = "";
         gxTv_SdtTNUC026_Pdefchhorcreacion_Z = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeapodo_Z = "";
         gxTv_SdtTNUC026_Pdefchhorcambiado_Z = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdefchhorcomunicacion_Z = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeip_Z = "";
         gxTv_SdtTNUC026_Pdemacaddress_Z = "";
         gxTv_SdtTNUC026_Pdeversao_Z = "";
         gxTv_SdtTNUC026_Pdedtahraatualizacao_Z = DateTime.MinValue;
         gxTv_SdtTNUC026_Pdeemissaooffline_Z = "";
         gxTv_SdtTNUC026_Pdefuncion_Z = "";
         // Numeric, bool and _N fields and Empresas are not touched here. Calling initialize again
         // on a used instance therefore resets strings and dates but keeps numbers, flags,
         // booleans and the level as they were.
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Stays null until the Empresas getter or setter runs. ToJSON checks this field directly.
      /// </summary>
      protected GXBaseCollection<SdtTNUC026_Empresas> gxTv_SdtTNUC026_Empresas=null ;
      /// <summary>
      /// Each attribute has a current-value field here, a _Z field of the same type further down
      /// and, for eleven attributes, a short _N field. All are protected, so only this class and
      /// its subclasses reach them without the properties.
      /// </summary>
      protected string gxTv_SdtTNUC026_Pdechvacesso ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcreacion ;
      protected string gxTv_SdtTNUC026_Pdeapodo ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcambiado ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcomunicacion ;
      protected long gxTv_SdtTNUC026_Pdemaxsincronizacion ;
      protected string gxTv_SdtTNUC026_Pdeip ;
      protected string gxTv_SdtTNUC026_Pdemacaddress ;
      protected string gxTv_SdtTNUC026_Pdeversao ;
      protected DateTime gxTv_SdtTNUC026_Pdedtahraatualizacao ;
      protected string gxTv_SdtTNUC026_Pdeemissaooffline ;
      protected short gxTv_SdtTNUC026_Pdetimeout ;
      protected short gxTv_SdtTNUC026_Pdetimeoutbloqueio ;
      protected short gxTv_SdtTNUC026_Pdelmtatualizacoes ;
      protected bool gxTv_SdtTNUC026_Pdefalhaatualizacao ;
      protected long gxTv_SdtTNUC026_Pdeverdados ;
      protected short gxTv_SdtTNUC026_Pdeestado ;
      protected string gxTv_SdtTNUC026_Pdefuncion ;
      protected long gxTv_SdtTNUC026_Pdecodigo ;
      protected bool gxTv_SdtTNUC026_Pdeatualizar ;
      /// <summary>
      /// Kept apart from the data fields and never reported to SetDirty.
      /// </summary>
      protected string gxTv_SdtTNUC026_Mode ;
      /// <summary>
      /// The _Z fields match the data fields' types one for one. PdeAtualizar alone has none.
      /// </summary>
      protected string gxTv_SdtTNUC026_Pdechvacesso_Z ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcreacion_Z ;
      protected string gxTv_SdtTNUC026_Pdeapodo_Z ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcambiado_Z ;
      protected DateTime gxTv_SdtTNUC026_Pdefchhorcomunicacion_Z ;
      protected long gxTv_SdtTNUC026_Pdemaxsincronizacion_Z ;
      protected string gxTv_SdtTNUC026_Pdeip_Z ;
      protected string gxTv_SdtTNUC026_Pdemacaddress_Z ;
      protected string gxTv_SdtTNUC026_Pdeversao_Z ;
      protected DateTime gxTv_SdtTNUC026_Pdedtahraatualizacao_Z ;
      protected string gxTv_SdtTNUC026_Pdeemissaooffline_Z ;
      protected short gxTv_SdtTNUC026_Pdetimeout_Z ;
      protected short gxTv_SdtTNUC026_Pdetimeoutbloqueio_Z ;
      protected short gxTv_SdtTNUC026_Pdelmtatualizacoes_Z ;
      protected bool gxTv_SdtTNUC026_Pdefalhaatualizacao_Z ;
      protected long gxTv_SdtTNUC026_Pdeverdados_Z ;
      protected short gxTv_SdtTNUC026_Pdeestado_Z ;
      protected string gxTv_SdtTNUC026_Pdefuncion_Z ;
      protected long gxTv_SdtTNUC026_Pdecodigo_Z ;
      /// <summary>
      /// The _N fields are all short whatever the attribute's type. They start at 0 and are never
      /// set by initialize.
      /// </summary>
      protected short gxTv_SdtTNUC026_Pdeip_N ;
      protected short gxTv_SdtTNUC026_Pdemacaddress_N ;
      protected short gxTv_SdtTNUC026_Pdeversao_N ;
      protected short gxTv_SdtTNUC026_Pdedtahraatualizacao_N ;
      protected short gxTv_SdtTNUC026_Pdeemissaooffline_N ;
      protected short gxTv_SdtTNUC026_Pdetimeout_N ;
      protected short gxTv_SdtTNUC026_Pdetimeoutbloqueio_N ;
      protected short gxTv_SdtTNUC026_Pdelmtatualizacoes_N ;
      protected short gxTv_SdtTNUC026_Pdefalhaatualizacao_N ;
      protected short gxTv_SdtTNUC026_Pdeverdados_N ;
      protected short gxTv_SdtTNUC026_Pdecodigo_N ;
      #endregion
   }
}
