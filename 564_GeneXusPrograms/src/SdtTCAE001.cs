/*
 * Holds one record of a GxSilentTrnSdt-based entity: its current attribute values, a copy of each
 * under an _Z name, a short null flag under an _N name for eleven of the attributes, a Mode string
 * and a nested Rangos collection. The context constructor pairs the object with a tcae001_bc
 * transaction, so Load goes through that transaction. The parameterless constructor attaches none
 * and serves deserialization. Setters of the flagged attributes reset their _N flag to 0 before
 * storing. ToJSON adds Mode, the _Z copies and the _N flags only when includeState is true.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TCAE001: tcae001_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TCAE001")]
   [XmlType(TypeName="TCAE001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCAE001 : GxSilentTrnSdt
   {
      /// <summary>
      /// Unlike the context constructor, this one attaches no tcae001_bc transaction; it only sets
      /// the defaults.
      /// </summary>
      public SdtTCAE001( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Order matters here. Defaults are set first, then the transaction is created and
      /// initialized and registered through setTransaction, and only then is it handed this object
      /// through SetSDT.
      /// </summary>
      public SdtTCAE001( IGxContext context ) : base(context)
      {
         initialize();
         // The transaction gets the same context as this object.
         tcae001_bc trn = new tcae001_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Hands the single key value to the attached transaction's LoadKey as a one-element array;
      /// Load(42) passes {42L}.
      /// </summary>
      public void Load( long AV30CAESeq )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The explicit (long) cast boxes the key as a long inside the object array.
         obj.LoadKey(new Object[] {(long)AV30CAESeq});
         return  ;
      }

      /// <summary>
      /// Copies every field from another instance, including the _Z copies, the _N flags and Mode.
      /// The cast throws InvalidCastException if source is not an SdtTCAE001, and a null source
      /// throws NullReferenceException at the first field read.
      /// </summary>
      public void Copy( GxUserType source )
      {
         SdtTCAE001 sdt = (SdtTCAE001)(source);
         // Rangos is copied by reference, so both objects share one collection afterwards and a
         // change to its items shows in both.
         gxTv_SdtTCAE001_Rangos = sdt.gxTv_SdtTCAE001_Rangos ;
         gxTv_SdtTCAE001_Caefchhorcambiado = sdt.gxTv_SdtTCAE001_Caefchhorcambiado ;
         gxTv_SdtTCAE001_Caeccedescricao = sdt.gxTv_SdtTCAE001_Caeccedescricao ;
         gxTv_SdtTCAE001_Caeruc = sdt.gxTv_SdtTCAE001_Caeruc ;
         gxTv_SdtTCAE001_Caeid = sdt.gxTv_SdtTCAE001_Caeid ;
         gxTv_SdtTCAE001_Caeserie = sdt.gxTv_SdtTCAE001_Caeserie ;
         gxTv_SdtTCAE001_Caenroini = sdt.gxTv_SdtTCAE001_Caenroini ;
         gxTv_SdtTCAE001_Caenrofim = sdt.gxTv_SdtTCAE001_Caenrofim ;
         gxTv_SdtTCAE001_Caepadrao = sdt.gxTv_SdtTCAE001_Caepadrao ;
         gxTv_SdtTCAE001_Caetipocfe = sdt.gxTv_SdtTCAE001_Caetipocfe ;
         gxTv_SdtTCAE001_Caedtaautorizacao = sdt.gxTv_SdtTCAE001_Caedtaautorizacao ;
         gxTv_SdtTCAE001_Caedtavencimento = sdt.gxTv_SdtTCAE001_Caedtavencimento ;
         gxTv_SdtTCAE001_Caedtaenvmaillimite = sdt.gxTv_SdtTCAE001_Caedtaenvmaillimite ;
         gxTv_SdtTCAE001_Caeqtdnrodisponiveis = sdt.gxTv_SdtTCAE001_Caeqtdnrodisponiveis ;
         gxTv_SdtTCAE001_Caeespecial = sdt.gxTv_SdtTCAE001_Caeespecial ;
         gxTv_SdtTCAE001_Caeccecodigo = sdt.gxTv_SdtTCAE001_Caeccecodigo ;
         gxTv_SdtTCAE001_Caeverdados = sdt.gxTv_SdtTCAE001_Caeverdados ;
         gxTv_SdtTCAE001_Caetipocaeespecial = sdt.gxTv_SdtTCAE001_Caetipocaeespecial ;
         gxTv_SdtTCAE001_Caeseqinhouse = sdt.gxTv_SdtTCAE001_Caeseqinhouse ;
         gxTv_SdtTCAE001_Caemigradoinhouse = sdt.gxTv_SdtTCAE001_Caemigradoinhouse ;
         gxTv_SdtTCAE001_Caenormaexoneracion = sdt.gxTv_SdtTCAE001_Caenormaexoneracion ;
         gxTv_SdtTCAE001_Caeseq = sdt.gxTv_SdtTCAE001_Caeseq ;
         // The _Z copies come across too, so the target ends with the source's _Z values rather
         // than its own.
         gxTv_SdtTCAE001_Caefchhorcambiado_Z = sdt.gxTv_SdtTCAE001_Caefchhorcambiado_Z ;
         gxTv_SdtTCAE001_Caeccedescricao_Z = sdt.gxTv_SdtTCAE001_Caeccedescricao_Z ;
         gxTv_SdtTCAE001_Caeruc_Z = sdt.gxTv_SdtTCAE001_Caeruc_Z ;
         gxTv_SdtTCAE001_Caeid_Z = sdt.gxTv_SdtTCAE001_Caeid_Z ;
         gxTv_SdtTCAE001_Caeserie_Z = sdt.gxTv_SdtTCAE001_Caeserie_Z ;
         gxTv_SdtTCAE001_Caenroini_Z = sdt.gxTv_SdtTCAE001_Caenroini_Z ;
         gxTv_SdtTCAE001_Caenrofim_Z = sdt.gxTv_SdtTCAE001_Caenrofim_Z ;
         gxTv_SdtTCAE001_Caepadrao_Z = sdt.gxTv_SdtTCAE001_Caepadrao_Z ;
         gxTv_SdtTCAE001_Caetipocfe_Z = sdt.gxTv_SdtTCAE001_Caetipocfe_Z ;
         gxTv_SdtTCAE001_Caedtaautorizacao_Z = sdt.gxTv_SdtTCAE001_Caedtaautorizacao_Z ;
         gxTv_SdtTCAE001_Caedtavencimento_Z = sdt.gxTv_SdtTCAE001_Caedtavencimento_Z ;
         gxTv_SdtTCAE001_Caedtaenvmaillimite_Z = sdt.gxTv_SdtTCAE001_Caedtaenvmaillimite_Z ;
         gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z = sdt.gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z ;
         gxTv_SdtTCAE001_Caeespecial_Z = sdt.gxTv_SdtTCAE001_Caeespecial_Z ;
         gxTv_SdtTCAE001_Caeccecodigo_Z = sdt.gxTv_SdtTCAE001_Caeccecodigo_Z ;
         gxTv_SdtTCAE001_Caeverdados_Z = sdt.gxTv_SdtTCAE001_Caeverdados_Z ;
         gxTv_SdtTCAE001_Caetipocaeespecial_Z = sdt.gxTv_SdtTCAE001_Caetipocaeespecial_Z ;
         gxTv_SdtTCAE001_Caeseqinhouse_Z = sdt.gxTv_SdtTCAE001_Caeseqinhouse_Z ;
         gxTv_SdtTCAE001_Caemigradoinhouse_Z = sdt.gxTv_SdtTCAE001_Caemigradoinhouse_Z ;
         gxTv_SdtTCAE001_Caenormaexoneracion_Z = sdt.gxTv_SdtTCAE001_Caenormaexoneracion_Z ;
         gxTv_SdtTCAE001_Caeseq_Z = sdt.gxTv_SdtTCAE001_Caeseq_Z ;
         // The null flags come across as well; only the eleven flagged attributes have one.
         gxTv_SdtTCAE001_Caefchhorcambiado_N = sdt.gxTv_SdtTCAE001_Caefchhorcambiado_N ;
         gxTv_SdtTCAE001_Caeccedescricao_N = sdt.gxTv_SdtTCAE001_Caeccedescricao_N ;
         gxTv_SdtTCAE001_Caedtaenvmaillimite_N = sdt.gxTv_SdtTCAE001_Caedtaenvmaillimite_N ;
         gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N = sdt.gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N ;
         gxTv_SdtTCAE001_Caeespecial_N = sdt.gxTv_SdtTCAE001_Caeespecial_N ;
         gxTv_SdtTCAE001_Caeccecodigo_N = sdt.gxTv_SdtTCAE001_Caeccecodigo_N ;
         gxTv_SdtTCAE001_Caeverdados_N = sdt.gxTv_SdtTCAE001_Caeverdados_N ;
         gxTv_SdtTCAE001_Caetipocaeespecial_N = sdt.gxTv_SdtTCAE001_Caetipocaeespecial_N ;
         gxTv_SdtTCAE001_Caeseqinhouse_N = sdt.gxTv_SdtTCAE001_Caeseqinhouse_N ;
         gxTv_SdtTCAE001_Caemigradoinhouse_N = sdt.gxTv_SdtTCAE001_Caemigradoinhouse_N ;
         gxTv_SdtTCAE001_Caenormaexoneracion_N = sdt.gxTv_SdtTCAE001_Caenormaexoneracion_N ;
         // Mode is copied last. Copy assigns fields directly and calls no SetDirty, so nothing
         // copied is marked as changed.
         gxTv_SdtTCAE001_Mode = sdt.gxTv_SdtTCAE001_Mode ;
         return  ;
      }

      #region Json
      /// <summary>
      /// The no-argument form asks for the state members.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Rangos is the only member that receives includeState when passed to AddObjectProperty;
      /// every other call passes false.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Reads the field directly, so serializing never creates an empty Rangos collection and
         // an untouched one is left out.
         if ( gxTv_SdtTCAE001_Rangos != null )
         {
            AddObjectProperty("Rangos", gxTv_SdtTCAE001_Rangos, includeState);
         }
         // DateTime members go through DateTimeUtil.TToC2, so the JSON carries their text form.
         AddObjectProperty("CAEFchHorCambiado", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caefchhorcambiado), false);
         AddObjectProperty("CAECCEDescricao", gxTv_SdtTCAE001_Caeccedescricao, false);
         AddObjectProperty("CAERuc", gxTv_SdtTCAE001_Caeruc, false);
         AddObjectProperty("CAEId", gxTv_SdtTCAE001_Caeid, false);
         AddObjectProperty("CAESerie", gxTv_SdtTCAE001_Caeserie, false);
         AddObjectProperty("CAENroIni", gxTv_SdtTCAE001_Caenroini, false);
         AddObjectProperty("CAENroFim", gxTv_SdtTCAE001_Caenrofim, false);
         AddObjectProperty("CAEPadrao", gxTv_SdtTCAE001_Caepadrao, false);
         AddObjectProperty("CAETipoCFE", gxTv_SdtTCAE001_Caetipocfe, false);
         AddObjectProperty("CAEDtaAutorizacao", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtaautorizacao), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtavencimento), false);
         AddObjectProperty("CAEDtaEnvMailLimite", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtaenvmaillimite), false);
         AddObjectProperty("CAEQtdNroDisponiveis", gxTv_SdtTCAE001_Caeqtdnrodisponiveis, false);
         AddObjectProperty("CAEEspecial", gxTv_SdtTCAE001_Caeespecial, false);
         AddObjectProperty("CAECCECodigo", gxTv_SdtTCAE001_Caeccecodigo, false);
         AddObjectProperty("CAEVerDados", gxTv_SdtTCAE001_Caeverdados, false);
         AddObjectProperty("CAETipoCAEEspecial", gxTv_SdtTCAE001_Caetipocaeespecial, false);
         AddObjectProperty("CAESeqInHouse", gxTv_SdtTCAE001_Caeseqinhouse, false);
         AddObjectProperty("CAEMigradoInHouse", gxTv_SdtTCAE001_Caemigradoinhouse, false);
         AddObjectProperty("CAENormaExoneracion", gxTv_SdtTCAE001_Caenormaexoneracion, false);
         AddObjectProperty("CAESeq", gxTv_SdtTCAE001_Caeseq, false);
         // Mode, the _Z copies and the _N flags are written only on request. The no-argument
         // ToJSON makes that request.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCAE001_Mode, false);
            AddObjectProperty("CAEFchHorCambiado_Z", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caefchhorcambiado_Z), false);
            AddObjectProperty("CAECCEDescricao_Z", gxTv_SdtTCAE001_Caeccedescricao_Z, false);
            AddObjectProperty("CAERuc_Z", gxTv_SdtTCAE001_Caeruc_Z, false);
            AddObjectProperty("CAEId_Z", gxTv_SdtTCAE001_Caeid_Z, false);
            AddObjectProperty("CAESerie_Z", gxTv_SdtTCAE001_Caeserie_Z, false);
            AddObjectProperty("CAENroIni_Z", gxTv_SdtTCAE001_Caenroini_Z, false);
            AddObjectProperty("CAENroFim_Z", gxTv_SdtTCAE001_Caenrofim_Z, false);
            AddObjectProperty("CAEPadrao_Z", gxTv_SdtTCAE001_Caepadrao_Z, false);
            AddObjectProperty("CAETipoCFE_Z", gxTv_SdtTCAE001_Caetipocfe_Z, false);
            AddObjectProperty("CAEDtaAutorizacao_Z", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtaautorizacao_Z), false);
            AddObjectProperty("CAEDtaVencimento_Z", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtavencimento_Z), false);
            AddObjectProperty("CAEDtaEnvMailLimite_Z", DateTimeUtil.TToC2( gxTv_SdtTCAE001_Caedtaenvmaillimite_Z), false);
            AddObjectProperty("CAEQtdNroDisponiveis_Z", gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z, false);
            AddObjectProperty("CAEEspecial_Z", gxTv_SdtTCAE001_Caeespecial_Z, false);
            AddObjectProperty("CAECCECodigo_Z", gxTv_SdtTCAE001_Caeccecodigo_Z, false);
            AddObjectProperty("CAEVerDados_Z", gxTv_SdtTCAE001_Caeverdados_Z, false);
            AddObjectProperty("CAETipoCAEEspecial_Z", gxTv_SdtTCAE001_Caetipocaeespecial_Z, false);
            AddObjectProperty("CAESeqInHouse_Z", gxTv_SdtTCAE001_Caeseqinhouse_Z, false);
            AddObjectProperty("CAEMigradoInHouse_Z", gxTv_SdtTCAE001_Caemigradoinhouse_Z, false);
            AddObjectProperty("CAENormaExoneracion_Z", gxTv_SdtTCAE001_Caenormaexoneracion_Z, false);
            AddObjectProperty("CAESeq_Z", gxTv_SdtTCAE001_Caeseq_Z, false);
            // The _N flags are written as their short values, one for each of the eleven flagged
            // attributes.
            AddObjectProperty("CAEFchHorCambiado_N", gxTv_SdtTCAE001_Caefchhorcambiado_N, false);
            AddObjectProperty("CAECCEDescricao_N", gxTv_SdtTCAE001_Caeccedescricao_N, false);
            AddObjectProperty("CAEDtaEnvMailLimite_N", gxTv_SdtTCAE001_Caedtaenvmaillimite_N, false);
            AddObjectProperty("CAEQtdNroDisponiveis_N", gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N, false);
            AddObjectProperty("CAEEspecial_N", gxTv_SdtTCAE001_Caeespecial_N, false);
            AddObjectProperty("CAECCECodigo_N", gxTv_SdtTCAE001_Caeccecodigo_N, false);
            AddObjectProperty("CAEVerDados_N", gxTv_SdtTCAE001_Caeverdados_N, false);
            AddObjectProperty("CAETipoCAEEspecial_N", gxTv_SdtTCAE001_Caetipocaeespecial_N, false);
            AddObjectProperty("CAESeqInHouse_N", gxTv_SdtTCAE001_Caeseqinhouse_N, false);
            AddObjectProperty("CAEMigradoInHouse_N", gxTv_SdtTCAE001_Caemigradoinhouse_N, false);
            AddObjectProperty("CAENormaExoneracion_N", gxTv_SdtTCAE001_Caenormaexoneracion_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Serialized as a Rangos wrapper element with one TCAE001.Rangos element per item.
      /// </summary>
      [SoapElement(ElementName="Rangos" )]
      [XmlArray(ElementName="Rangos"  )]
      [XmlArrayItemAttribute(ElementName="TCAE001.Rangos" , IsNullable=false )]
      public GXBaseCollection<SdtTCAE001_Rangos> gxTpr_Rangos
      {
         get {
            // Created on first read with this object's context, so the getter never returns null.
            if ( gxTv_SdtTCAE001_Rangos == null )
            {
               gxTv_SdtTCAE001_Rangos = new GXBaseCollection<SdtTCAE001_Rangos>( context, "TCAE001.Rangos", "");
            }
            return gxTv_SdtTCAE001_Rangos ;
         }
         // Replacing the collection marks Rangos dirty. After a null is assigned, the next read
         // builds a new empty collection.
         set {
            gxTv_SdtTCAE001_Rangos = value;
            SetDirty("Rangos");
         }
      }

      [SoapElement(ElementName="CAEFchHorCambiado" )]
      [XmlElement(ElementName="CAEFchHorCambiado"  )]
      public DateTime gxTpr_Caefchhorcambiado
      {
         get {
            return gxTv_SdtTCAE001_Caefchhorcambiado ;
         }
         // Any assignment resets the null flag to 0, even an assignment of DateTime.MinValue. To
         // change the flag, set gxTpr_Caefchhorcambiado_N after this setter, because the setter
         // always writes 0.
         set {
            gxTv_SdtTCAE001_Caefchhorcambiado_N = 0;
            gxTv_SdtTCAE001_Caefchhorcambiado = value;
            SetDirty("Caefchhorcambiado");
         }
      }

      [SoapElement(ElementName="CAECCEDescricao" )]
      [XmlElement(ElementName="CAECCEDescricao"  )]
      public string gxTpr_Caeccedescricao
      {
         get {
            return gxTv_SdtTCAE001_Caeccedescricao ;
         }
         // Assigning an empty string also resets the flag, so an empty text and a flagged one
         // differ only by _N.
         set {
            gxTv_SdtTCAE001_Caeccedescricao_N = 0;
            gxTv_SdtTCAE001_Caeccedescricao = value;
            SetDirty("Caeccedescricao");
         }
      }

      [SoapElement(ElementName="CAERuc" )]
      [XmlElement(ElementName="CAERuc"  )]
      public string gxTpr_Caeruc
      {
         get {
            return gxTv_SdtTCAE001_Caeruc ;
         }
         // Caeruc has no _N flag, so this setter only stores the value and marks it dirty.
         set {
            gxTv_SdtTCAE001_Caeruc = value;
            SetDirty("Caeruc");
         }
      }

      /// <summary>
      /// A plain long with no null flag, serialized as CAEId.
      /// </summary>
      [SoapElement(ElementName="CAEId" )]
      [XmlElement(ElementName="CAEId"  )]
      public long gxTpr_Caeid
      {
         get {
            return gxTv_SdtTCAE001_Caeid ;
         }
         set {
            gxTv_SdtTCAE001_Caeid = value;
            SetDirty("Caeid");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtTCAE001_Caeserie ;
         }
         set {
            gxTv_SdtTCAE001_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      /// <summary>
      /// CAENroIni and CAENroFim are independent int members; nothing in this class keeps one below
      /// the other.
      /// </summary>
      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtTCAE001_Caenroini ;
         }
         set {
            gxTv_SdtTCAE001_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAENroFim" )]
      [XmlElement(ElementName="CAENroFim"  )]
      public int gxTpr_Caenrofim
      {
         get {
            return gxTv_SdtTCAE001_Caenrofim ;
         }
         set {
            gxTv_SdtTCAE001_Caenrofim = value;
            SetDirty("Caenrofim");
         }
      }

      /// <summary>
      /// A plain string with no null flag; initialize gives it an empty value.
      /// </summary>
      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtTCAE001_Caepadrao ;
         }
         set {
            gxTv_SdtTCAE001_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      /// <summary>
      /// A short with no null flag, so it starts at 0.
      /// </summary>
      [SoapElement(ElementName="CAETipoCFE" )]
      [XmlElement(ElementName="CAETipoCFE"  )]
      public short gxTpr_Caetipocfe
      {
         get {
            return gxTv_SdtTCAE001_Caetipocfe ;
         }
         set {
            gxTv_SdtTCAE001_Caetipocfe = value;
            SetDirty("Caetipocfe");
         }
      }

      /// <summary>
      /// No null flag exists for this date, so an unset value stays the DateTime.MinValue given by
      /// initialize.
      /// </summary>
      [SoapElement(ElementName="CAEDtaAutorizacao" )]
      [XmlElement(ElementName="CAEDtaAutorizacao"  )]
      public DateTime gxTpr_Caedtaautorizacao
      {
         get {
            return gxTv_SdtTCAE001_Caedtaautorizacao ;
         }
         set {
            gxTv_SdtTCAE001_Caedtaautorizacao = value;
            SetDirty("Caedtaautorizacao");
         }
      }

      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento"  )]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtTCAE001_Caedtavencimento ;
         }
         set {
            gxTv_SdtTCAE001_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      /// <summary>
      /// Unlike the two dates above, this one carries a null flag, and its setter resets that flag.
      /// </summary>
      [SoapElement(ElementName="CAEDtaEnvMailLimite" )]
      [XmlElement(ElementName="CAEDtaEnvMailLimite"  )]
      public DateTime gxTpr_Caedtaenvmaillimite
      {
         get {
            return gxTv_SdtTCAE001_Caedtaenvmaillimite ;
         }
         set {
            gxTv_SdtTCAE001_Caedtaenvmaillimite_N = 0;
            gxTv_SdtTCAE001_Caedtaenvmaillimite = value;
            SetDirty("Caedtaenvmaillimite");
         }
      }

      [SoapElement(ElementName="CAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis"  )]
      public int gxTpr_Caeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtTCAE001_Caeqtdnrodisponiveis ;
         }
         // Assigning 0 still resets the flag, so 0 and a flagged value differ only by _N.
         set {
            gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N = 0;
            gxTv_SdtTCAE001_Caeqtdnrodisponiveis = value;
            SetDirty("Caeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtTCAE001_Caeespecial ;
         }
         set {
            gxTv_SdtTCAE001_Caeespecial_N = 0;
            gxTv_SdtTCAE001_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="CAECCECodigo" )]
      [XmlElement(ElementName="CAECCECodigo"  )]
      public long gxTpr_Caeccecodigo
      {
         get {
            return gxTv_SdtTCAE001_Caeccecodigo ;
         }
         // A zero code also resets the flag when assigned.
         set {
            gxTv_SdtTCAE001_Caeccecodigo_N = 0;
            gxTv_SdtTCAE001_Caeccecodigo = value;
            SetDirty("Caeccecodigo");
         }
      }

      [SoapElement(ElementName="CAEVerDados" )]
      [XmlElement(ElementName="CAEVerDados"  )]
      public long gxTpr_Caeverdados
      {
         get {
            return gxTv_SdtTCAE001_Caeverdados ;
         }
         set {
            gxTv_SdtTCAE001_Caeverdados_N = 0;
            gxTv_SdtTCAE001_Caeverdados = value;
            SetDirty("Caeverdados");
         }
      }

      [SoapElement(ElementName="CAETipoCAEEspecial" )]
      [XmlElement(ElementName="CAETipoCAEEspecial"  )]
      public short gxTpr_Caetipocaeespecial
      {
         get {
            return gxTv_SdtTCAE001_Caetipocaeespecial ;
         }
         set {
            gxTv_SdtTCAE001_Caetipocaeespecial_N = 0;
            gxTv_SdtTCAE001_Caetipocaeespecial = value;
            SetDirty("Caetipocaeespecial");
         }
      }

      [SoapElement(ElementName="CAESeqInHouse" )]
      [XmlElement(ElementName="CAESeqInHouse"  )]
      public long gxTpr_Caeseqinhouse
      {
         get {
            return gxTv_SdtTCAE001_Caeseqinhouse ;
         }
         set {
            gxTv_SdtTCAE001_Caeseqinhouse_N = 0;
            gxTv_SdtTCAE001_Caeseqinhouse = value;
            SetDirty("Caeseqinhouse");
         }
      }

      /// <summary>
      /// Assigning false still resets the flag, so false and a flagged value differ only by _N.
      /// </summary>
      [SoapElement(ElementName="CAEMigradoInHouse" )]
      [XmlElement(ElementName="CAEMigradoInHouse"  )]
      public bool gxTpr_Caemigradoinhouse
      {
         get {
            return gxTv_SdtTCAE001_Caemigradoinhouse ;
         }
         set {
            gxTv_SdtTCAE001_Caemigradoinhouse_N = 0;
            gxTv_SdtTCAE001_Caemigradoinhouse = value;
            SetDirty("Caemigradoinhouse");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtTCAE001_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtTCAE001_Caenormaexoneracion_N = 0;
            gxTv_SdtTCAE001_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      /// <summary>
      /// CAESeq has no null flag; its setter only stores the value and marks it dirty.
      /// </summary>
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtTCAE001_Caeseq ;
         }
         set {
            gxTv_SdtTCAE001_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      /// <summary>
      /// Unlike the attribute setters, Mode's setter calls no SetDirty, so changing it is not
      /// recorded as a member change.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCAE001_Mode ;
         }
         set {
            gxTv_SdtTCAE001_Mode = value;
         }
      }

      /// <summary>
      /// The _Z members hold a second copy of each attribute. Their setters never call SetDirty and
      /// never touch the _N flags.
      /// </summary>
      [SoapElement(ElementName="CAEFchHorCambiado_Z" )]
      [XmlElement(ElementName="CAEFchHorCambiado_Z"  )]
      public DateTime gxTpr_Caefchhorcambiado_Z
      {
         get {
            return gxTv_SdtTCAE001_Caefchhorcambiado_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caefchhorcambiado_Z = value;
         }
      }

      [SoapElement(ElementName="CAECCEDescricao_Z" )]
      [XmlElement(ElementName="CAECCEDescricao_Z"  )]
      public string gxTpr_Caeccedescricao_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeccedescricao_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeccedescricao_Z = value;
         }
      }

      [SoapElement(ElementName="CAERuc_Z" )]
      [XmlElement(ElementName="CAERuc_Z"  )]
      public string gxTpr_Caeruc_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeruc_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeruc_Z = value;
         }
      }

      [SoapElement(ElementName="CAEId_Z" )]
      [XmlElement(ElementName="CAEId_Z"  )]
      public long gxTpr_Caeid_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeid_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeid_Z = value;
         }
      }

      [SoapElement(ElementName="CAESerie_Z" )]
      [XmlElement(ElementName="CAESerie_Z"  )]
      public string gxTpr_Caeserie_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeserie_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeserie_Z = value;
         }
      }

      [SoapElement(ElementName="CAENroIni_Z" )]
      [XmlElement(ElementName="CAENroIni_Z"  )]
      public int gxTpr_Caenroini_Z
      {
         get {
            return gxTv_SdtTCAE001_Caenroini_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caenroini_Z = value;
         }
      }

      [SoapElement(ElementName="CAENroFim_Z" )]
      [XmlElement(ElementName="CAENroFim_Z"  )]
      public int gxTpr_Caenrofim_Z
      {
         get {
            return gxTv_SdtTCAE001_Caenrofim_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caenrofim_Z = value;
         }
      }

      [SoapElement(ElementName="CAEPadrao_Z" )]
      [XmlElement(ElementName="CAEPadrao_Z"  )]
      public string gxTpr_Caepadrao_Z
      {
         get {
            return gxTv_SdtTCAE001_Caepadrao_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caepadrao_Z = value;
         }
      }

      [SoapElement(ElementName="CAETipoCFE_Z" )]
      [XmlElement(ElementName="CAETipoCFE_Z"  )]
      public short gxTpr_Caetipocfe_Z
      {
         get {
            return gxTv_SdtTCAE001_Caetipocfe_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caetipocfe_Z = value;
         }
      }

      [SoapElement(ElementName="CAEDtaAutorizacao_Z" )]
      [XmlElement(ElementName="CAEDtaAutorizacao_Z"  )]
      public DateTime gxTpr_Caedtaautorizacao_Z
      {
         get {
            return gxTv_SdtTCAE001_Caedtaautorizacao_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caedtaautorizacao_Z = value;
         }
      }

      [SoapElement(ElementName="CAEDtaVencimento_Z" )]
      [XmlElement(ElementName="CAEDtaVencimento_Z"  )]
      public DateTime gxTpr_Caedtavencimento_Z
      {
         get {
            return gxTv_SdtTCAE001_Caedtavencimento_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caedtavencimento_Z = value;
         }
      }

      [SoapElement(ElementName="CAEDtaEnvMailLimite_Z" )]
      [XmlElement(ElementName="CAEDtaEnvMailLimite_Z"  )]
      public DateTime gxTpr_Caedtaenvmaillimite_Z
      {
         get {
            return gxTv_SdtTCAE001_Caedtaenvmaillimite_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caedtaenvmaillimite_Z = value;
         }
      }

      [SoapElement(ElementName="CAEQtdNroDisponiveis_Z" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis_Z"  )]
      public int gxTpr_Caeqtdnrodisponiveis_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z = value;
         }
      }

      [SoapElement(ElementName="CAEEspecial_Z" )]
      [XmlElement(ElementName="CAEEspecial_Z"  )]
      public string gxTpr_Caeespecial_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeespecial_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeespecial_Z = value;
         }
      }

      [SoapElement(ElementName="CAECCECodigo_Z" )]
      [XmlElement(ElementName="CAECCECodigo_Z"  )]
      public long gxTpr_Caeccecodigo_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeccecodigo_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeccecodigo_Z = value;
         }
      }

      [SoapElement(ElementName="CAEVerDados_Z" )]
      [XmlElement(ElementName="CAEVerDados_Z"  )]
      public long gxTpr_Caeverdados_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeverdados_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeverdados_Z = value;
         }
      }

      [SoapElement(ElementName="CAETipoCAEEspecial_Z" )]
      [XmlElement(ElementName="CAETipoCAEEspecial_Z"  )]
      public short gxTpr_Caetipocaeespecial_Z
      {
         get {
            return gxTv_SdtTCAE001_Caetipocaeespecial_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caetipocaeespecial_Z = value;
         }
      }

      [SoapElement(ElementName="CAESeqInHouse_Z" )]
      [XmlElement(ElementName="CAESeqInHouse_Z"  )]
      public long gxTpr_Caeseqinhouse_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeseqinhouse_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeseqinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="CAEMigradoInHouse_Z" )]
      [XmlElement(ElementName="CAEMigradoInHouse_Z"  )]
      public bool gxTpr_Caemigradoinhouse_Z
      {
         get {
            return gxTv_SdtTCAE001_Caemigradoinhouse_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caemigradoinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion_Z" )]
      [XmlElement(ElementName="CAENormaExoneracion_Z"  )]
      public string gxTpr_Caenormaexoneracion_Z
      {
         get {
            return gxTv_SdtTCAE001_Caenormaexoneracion_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caenormaexoneracion_Z = value;
         }
      }

      /// <summary>
      /// This is the last _Z copy. Copy, ToJSON and initialize each handle the same set of _Z
      /// members, so adding an attribute means updating all of them.
      /// </summary>
      [SoapElement(ElementName="CAESeq_Z" )]
      [XmlElement(ElementName="CAESeq_Z"  )]
      public long gxTpr_Caeseq_Z
      {
         get {
            return gxTv_SdtTCAE001_Caeseq_Z ;
         }
         set {
            gxTv_SdtTCAE001_Caeseq_Z = value;
         }
      }

      /// <summary>
      /// The _N setters do call SetDirty, under the attribute name with an _N suffix, so changing a
      /// flag counts as a member change.
      /// </summary>
      [SoapElement(ElementName="CAEFchHorCambiado_N" )]
      [XmlElement(ElementName="CAEFchHorCambiado_N"  )]
      public short gxTpr_Caefchhorcambiado_N
      {
         get {
            return gxTv_SdtTCAE001_Caefchhorcambiado_N ;
         }
         set {
            gxTv_SdtTCAE001_Caefchhorcambiado_N = value;
            SetDirty("Caefchhorcambiado_N");
         }
      }

      [SoapElement(ElementName="CAECCEDescricao_N" )]
      [XmlElement(ElementName="CAECCEDescricao_N"  )]
      public short gxTpr_Caeccedescricao_N
      {
         get {
            return gxTv_SdtTCAE001_Caeccedescricao_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeccedescricao_N = value;
            SetDirty("Caeccedescricao_N");
         }
      }

      [SoapElement(ElementName="CAEDtaEnvMailLimite_N" )]
      [XmlElement(ElementName="CAEDtaEnvMailLimite_N"  )]
      public short gxTpr_Caedtaenvmaillimite_N
      {
         get {
            return gxTv_SdtTCAE001_Caedtaenvmaillimite_N ;
         }
         set {
            gxTv_SdtTCAE001_Caedtaenvmaillimite_N = value;
            SetDirty("Caedtaenvmaillimite_N");
         }
      }

      [SoapElement(ElementName="CAEQtdNroDisponiveis_N" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis_N"  )]
      public short gxTpr_Caeqtdnrodisponiveis_N
      {
         get {
            return gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N = value;
            SetDirty("Caeqtdnrodisponiveis_N");
         }
      }

      [SoapElement(ElementName="CAEEspecial_N" )]
      [XmlElement(ElementName="CAEEspecial_N"  )]
      public short gxTpr_Caeespecial_N
      {
         get {
            return gxTv_SdtTCAE001_Caeespecial_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeespecial_N = value;
            SetDirty("Caeespecial_N");
         }
      }

      [SoapElement(ElementName="CAECCECodigo_N" )]
      [XmlElement(ElementName="CAECCECodigo_N"  )]
      public short gxTpr_Caeccecodigo_N
      {
         get {
            return gxTv_SdtTCAE001_Caeccecodigo_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeccecodigo_N = value;
            SetDirty("Caeccecodigo_N");
         }
      }

      [SoapElement(ElementName="CAEVerDados_N" )]
      [XmlElement(ElementName="CAEVerDados_N"  )]
      public short gxTpr_Caeverdados_N
      {
         get {
            return gxTv_SdtTCAE001_Caeverdados_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeverdados_N = value;
            SetDirty("Caeverdados_N");
         }
      }

      [SoapElement(ElementName="CAETipoCAEEspecial_N" )]
      [XmlElement(ElementName="CAETipoCAEEspecial_N"  )]
      public short gxTpr_Caetipocaeespecial_N
      {
         get {
            return gxTv_SdtTCAE001_Caetipocaeespecial_N ;
         }
         set {
            gxTv_SdtTCAE001_Caetipocaeespecial_N = value;
            SetDirty("Caetipocaeespecial_N");
         }
      }

      [SoapElement(ElementName="CAESeqInHouse_N" )]
      [XmlElement(ElementName="CAESeqInHouse_N"  )]
      public short gxTpr_Caeseqinhouse_N
      {
         get {
            return gxTv_SdtTCAE001_Caeseqinhouse_N ;
         }
         set {
            gxTv_SdtTCAE001_Caeseqinhouse_N = value;
            SetDirty("Caeseqinhouse_N");
         }
      }

      [SoapElement(ElementName="CAEMigradoInHouse_N" )]
      [XmlElement(ElementName="CAEMigradoInHouse_N"  )]
      public short gxTpr_Caemigradoinhouse_N
      {
         get {
            return gxTv_SdtTCAE001_Caemigradoinhouse_N ;
         }
         set {
            gxTv_SdtTCAE001_Caemigradoinhouse_N = value;
            SetDirty("Caemigradoinhouse_N");
         }
      }

      /// <summary>
      /// The eleven flagged attributes are exactly those whose setters reset an _N field. Caeruc,
      /// Caeid, Caeserie, Caenroini, Caenrofim, Caepadrao, Caetipocfe, Caedtaautorizacao,
      /// Caedtavencimento and Caeseq have none.
      /// </summary>
      [SoapElement(ElementName="CAENormaExoneracion_N" )]
      [XmlElement(ElementName="CAENormaExoneracion_N"  )]
      public short gxTpr_Caenormaexoneracion_N
      {
         get {
            return gxTv_SdtTCAE001_Caenormaexoneracion_N ;
         }
         set {
            gxTv_SdtTCAE001_Caenormaexoneracion_N = value;
            SetDirty("Caenormaexoneracion_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Gives strings an empty value and dates DateTime.MinValue, for both the current values and
      /// the _Z copies. Numbers, bools and the _N flags keep their default of zero or false, and
      /// Rangos stays null until it is read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCAE001_Caefchhorcambiado = DateTime.MinValue;
         gxTv_SdtTCAE001_Caeccedescricao = "";
         gxTv_SdtTCAE001_Caeruc = "";
         gxTv_SdtTCAE001_Caeserie = "";
         gxTv_SdtTCAE001_Caepadrao = "";
         gxTv_SdtTCAE001_Caedtaautorizacao = DateTime.MinValue;
         gxTv_SdtTCAE001_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtTCAE001_Caedtaenvmaillimite = DateTime.MinValue;
         gxTv_SdtTCAE001_Caeespecial = "";
         gxTv_SdtTCAE001_Caenormaexoneracion = "";
         gxTv_SdtTCAE001_Mode = "";
         gxTv_SdtTCAE001_Caefchhorcambiado_Z = DateTime.MinValue;
         gxTv_SdtTCAE001_Caeccedescricao_Z = "";
         gxTv_SdtTCAE001_Caeruc_Z = "";
         gxTv_SdtTCAE001_Caeserie_Z = "";
         gxTv_SdtTCAE001_Caepadrao_Z = "";
         gxTv_SdtTCAE001_Caedtaautorizacao_Z = DateTime.MinValue;
         gxTv_SdtTCAE001_Caedtavencimento_Z = DateTime.MinValue;
         gxTv_SdtTCAE001_Caedtaenvmaillimite_Z = DateTime.MinValue;
         gxTv_SdtTCAE001_Caeespecial_Z = "";
         gxTv_SdtTCAE001_Caenormaexoneracion_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Null until gxTpr_Rangos is read or assigned; ToJSON relies on this to leave an untouched
      /// collection out.
      /// </summary>
      protected GXBaseCollection<SdtTCAE001_Rangos> gxTv_SdtTCAE001_Rangos=null ;
      protected DateTime gxTv_SdtTCAE001_Caefchhorcambiado ;
      protected string gxTv_SdtTCAE001_Caeccedescricao ;
      protected string gxTv_SdtTCAE001_Caeruc ;
      protected long gxTv_SdtTCAE001_Caeid ;
      protected string gxTv_SdtTCAE001_Caeserie ;
      protected int gxTv_SdtTCAE001_Caenroini ;
      protected int gxTv_SdtTCAE001_Caenrofim ;
      protected string gxTv_SdtTCAE001_Caepadrao ;
      protected short gxTv_SdtTCAE001_Caetipocfe ;
      protected DateTime gxTv_SdtTCAE001_Caedtaautorizacao ;
      protected DateTime gxTv_SdtTCAE001_Caedtavencimento ;
      protected DateTime gxTv_SdtTCAE001_Caedtaenvmaillimite ;
      protected int gxTv_SdtTCAE001_Caeqtdnrodisponiveis ;
      protected string gxTv_SdtTCAE001_Caeespecial ;
      protected long gxTv_SdtTCAE001_Caeccecodigo ;
      protected long gxTv_SdtTCAE001_Caeverdados ;
      protected short gxTv_SdtTCAE001_Caetipocaeespecial ;
      protected long gxTv_SdtTCAE001_Caeseqinhouse ;
      protected bool gxTv_SdtTCAE001_Caemigradoinhouse ;
      protected string gxTv_SdtTCAE001_Caenormaexoneracion ;
      protected long gxTv_SdtTCAE001_Caeseq ;
      protected string gxTv_SdtTCAE001_Mode ;
      protected DateTime gxTv_SdtTCAE001_Caefchhorcambiado_Z ;
      protected string gxTv_SdtTCAE001_Caeccedescricao_Z ;
      protected string gxTv_SdtTCAE001_Caeruc_Z ;
      protected long gxTv_SdtTCAE001_Caeid_Z ;
      protected string gxTv_SdtTCAE001_Caeserie_Z ;
      protected int gxTv_SdtTCAE001_Caenroini_Z ;
      protected int gxTv_SdtTCAE001_Caenrofim_Z ;
      protected string gxTv_SdtTCAE001_Caepadrao_Z ;
      protected short gxTv_SdtTCAE001_Caetipocfe_Z ;
      protected DateTime gxTv_SdtTCAE001_Caedtaautorizacao_Z ;
      protected DateTime gxTv_SdtTCAE001_Caedtavencimento_Z ;
      protected DateTime gxTv_SdtTCAE001_Caedtaenvmaillimite_Z ;
      protected int gxTv_SdtTCAE001_Caeqtdnrodisponiveis_Z ;
      protected string gxTv_SdtTCAE001_Caeespecial_Z ;
      protected long gxTv_SdtTCAE001_Caeccecodigo_Z ;
      protected long gxTv_SdtTCAE001_Caeverdados_Z ;
      protected short gxTv_SdtTCAE001_Caetipocaeespecial_Z ;
      protected long gxTv_SdtTCAE001_Caeseqinhouse_Z ;
      protected bool gxTv_SdtTCAE001_Caemigradoinhouse_Z ;
      protected string gxTv_SdtTCAE001_Caenormaexoneracion_Z ;
      protected long gxTv_SdtTCAE001_Caeseq_Z ;
      /// <summary>
      /// Each attribute setter writes 0 here. Any other value arrives only through the _N setters,
      /// Copy or deserialization.
      /// </summary>
      protected short gxTv_SdtTCAE001_Caefchhorcambiado_N ;
      protected short gxTv_SdtTCAE001_Caeccedescricao_N ;
      protected short gxTv_SdtTCAE001_Caedtaenvmaillimite_N ;
      protected short gxTv_SdtTCAE001_Caeqtdnrodisponiveis_N ;
      protected short gxTv_SdtTCAE001_Caeespecial_N ;
      protected short gxTv_SdtTCAE001_Caeccecodigo_N ;
      protected short gxTv_SdtTCAE001_Caeverdados_N ;
      protected short gxTv_SdtTCAE001_Caetipocaeespecial_N ;
      protected short gxTv_SdtTCAE001_Caeseqinhouse_N ;
      protected short gxTv_SdtTCAE001_Caemigradoinhouse_N ;
      protected short gxTv_SdtTCAE001_Caenormaexoneracion_N ;
      #endregion
   }
}
