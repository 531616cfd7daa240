/*
 * Represents one TNUC016 record whose key has two parts, a long code and a RUC string. Alongside
 * the key it holds twenty-one attribute values, a Mode string, a _Z copy of every value and null
 * flags for fifteen of them. The context constructor binds a new tnuc016_bc to this instance, and
 * Load then hands both key parts to it through getTransaction. Copy overwrites every field from
 * another SdtTNUC016 directly, while the public setters go through SetDirty and clear null flags.
 * ToJSON writes the values and, optionally, the state members, converting the four DateTime
 * members to text first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC016: tnuc016_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC016")]
   [XmlType(TypeName="TNUC016" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC016 : GxSilentTrnSdt
   {
      /// <summary>
      /// Only field defaults are set here and no business component is registered. So Load's
      /// getTransaction call gets nothing from this class on an instance created this way.
      /// </summary>
      public SdtTNUC016( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The component is created, initialized and registered with setTransaction before
      /// SetSDT(this, 1) links it back to this instance. initialize() runs first, so strings are
      /// empty and dates are DateTime.MinValue before the component receives the object.
      /// </summary>
      public SdtTNUC016( IGxContext context ) : base(context)
      {
         initialize();
         tnuc016_bc trn = new tnuc016_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Builds the composite key in the order code, then RUC, so Load(7, "X") passes new Object[]
      /// {7L, "X"} to LoadKey. Swapping the parameters or the array order would put the key parts
      /// in the wrong positions. The casts change nothing for values already of those types, and a
      /// null RUC is passed on as null.
      /// </summary>
      public void Load( long AV257RecCodigo ,
                        string AV258RecRUC )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV257RecCodigo,(string)AV258RecRUC});
         return  ;
      }

      /// <summary>
      /// Overwrites this instance with every field of source by assigning backing fields directly.
      /// No setter runs, so SetDirty is never called and null flags are taken as they are in source
      /// rather than cleared.
      /// </summary>
      public void Copy( GxUserType source )
      {
         // A source of any other GxUserType type makes this cast throw InvalidCastException. A
         // null source passes the cast but throws NullReferenceException on the first field read
         // below. In both cases no field of this instance has been changed yet.
         SdtTNUC016 sdt = (SdtTNUC016)(source);
         // The twenty-one attribute values come first, including both key parts, Reccodigo and
         // Recruc. String fields end up sharing the same string instances as source, which cannot
         // change because .NET strings are immutable.
         gxTv_SdtTNUC016_Rectipolayout = sdt.gxTv_SdtTNUC016_Rectipolayout ;
         gxTv_SdtTNUC016_Wsvacuseenvio = sdt.gxTv_SdtTNUC016_Wsvacuseenvio ;
         gxTv_SdtTNUC016_Wsvacuseenviodescricao = sdt.gxTv_SdtTNUC016_Wsvacuseenviodescricao ;
         gxTv_SdtTNUC016_Wsvacuseenviometodo = sdt.gxTv_SdtTNUC016_Wsvacuseenviometodo ;
         gxTv_SdtTNUC016_Wsvaceitacaocfe = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfe ;
         gxTv_SdtTNUC016_Wsvaceitacaocfedescricao = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfedescricao ;
         gxTv_SdtTNUC016_Wsvaceitacaocfemetodo = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfemetodo ;
         gxTv_SdtTNUC016_Recativo = sdt.gxTv_SdtTNUC016_Recativo ;
         gxTv_SdtTNUC016_Recveracuse = sdt.gxTv_SdtTNUC016_Recveracuse ;
         gxTv_SdtTNUC016_Recveraceptacion = sdt.gxTv_SdtTNUC016_Recveraceptacion ;
         gxTv_SdtTNUC016_Recveracuseanulacao = sdt.gxTv_SdtTNUC016_Recveracuseanulacao ;
         gxTv_SdtTNUC016_Recrazsocial = sdt.gxTv_SdtTNUC016_Recrazsocial ;
         gxTv_SdtTNUC016_Recemail = sdt.gxTv_SdtTNUC016_Recemail ;
         gxTv_SdtTNUC016_Recfchinicio = sdt.gxTv_SdtTNUC016_Recfchinicio ;
         gxTv_SdtTNUC016_Recfchfintransicion = sdt.gxTv_SdtTNUC016_Recfchfintransicion ;
         gxTv_SdtTNUC016_Recfchfin = sdt.gxTv_SdtTNUC016_Recfchfin ;
         gxTv_SdtTNUC016_Recdathoractualizacioncorreo = sdt.gxTv_SdtTNUC016_Recdathoractualizacioncorreo ;
         gxTv_SdtTNUC016_Recwsvurl = sdt.gxTv_SdtTNUC016_Recwsvurl ;
         gxTv_SdtTNUC016_Recresptecemail = sdt.gxTv_SdtTNUC016_Recresptecemail ;
         gxTv_SdtTNUC016_Reccodigo = sdt.gxTv_SdtTNUC016_Reccodigo ;
         gxTv_SdtTNUC016_Recruc = sdt.gxTv_SdtTNUC016_Recruc ;
         // Next come the twenty-one _Z members, so after Copy this instance holds exactly the _Z
         // state of source.
         gxTv_SdtTNUC016_Rectipolayout_Z = sdt.gxTv_SdtTNUC016_Rectipolayout_Z ;
         gxTv_SdtTNUC016_Wsvacuseenvio_Z = sdt.gxTv_SdtTNUC016_Wsvacuseenvio_Z ;
         gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z = sdt.gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z ;
         gxTv_SdtTNUC016_Wsvacuseenviometodo_Z = sdt.gxTv_SdtTNUC016_Wsvacuseenviometodo_Z ;
         gxTv_SdtTNUC016_Wsvaceitacaocfe_Z = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfe_Z ;
         gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z ;
         gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z ;
         gxTv_SdtTNUC016_Recativo_Z = sdt.gxTv_SdtTNUC016_Recativo_Z ;
         gxTv_SdtTNUC016_Recveracuse_Z = sdt.gxTv_SdtTNUC016_Recveracuse_Z ;
         gxTv_SdtTNUC016_Recveraceptacion_Z = sdt.gxTv_SdtTNUC016_Recveraceptacion_Z ;
         gxTv_SdtTNUC016_Recveracuseanulacao_Z = sdt.gxTv_SdtTNUC016_Recveracuseanulacao_Z ;
         gxTv_SdtTNUC016_Recrazsocial_Z = sdt.gxTv_SdtTNUC016_Recrazsocial_Z ;
         gxTv_SdtTNUC016_Recemail_Z = sdt.gxTv_SdtTNUC016_Recemail_Z ;
         gxTv_SdtTNUC016_Recfchinicio_Z = sdt.gxTv_SdtTNUC016_Recfchinicio_Z ;
         gxTv_SdtTNUC016_Recfchfintransicion_Z = sdt.gxTv_SdtTNUC016_Recfchfintransicion_Z ;
         gxTv_SdtTNUC016_Recfchfin_Z = sdt.gxTv_SdtTNUC016_Recfchfin_Z ;
         gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z = sdt.gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z ;
         gxTv_SdtTNUC016_Recwsvurl_Z = sdt.gxTv_SdtTNUC016_Recwsvurl_Z ;
         gxTv_SdtTNUC016_Recresptecemail_Z = sdt.gxTv_SdtTNUC016_Recresptecemail_Z ;
         gxTv_SdtTNUC016_Reccodigo_Z = sdt.gxTv_SdtTNUC016_Reccodigo_Z ;
         gxTv_SdtTNUC016_Recruc_Z = sdt.gxTv_SdtTNUC016_Recruc_Z ;
         // The fifteen null flags follow. Members without a flag, such as Rectipolayout, the two
         // description strings, Recativo and the key parts, have none to copy.
         gxTv_SdtTNUC016_Wsvacuseenvio_N = sdt.gxTv_SdtTNUC016_Wsvacuseenvio_N ;
         gxTv_SdtTNUC016_Wsvacuseenviometodo_N = sdt.gxTv_SdtTNUC016_Wsvacuseenviometodo_N ;
         gxTv_SdtTNUC016_Wsvaceitacaocfe_N = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfe_N ;
         gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N = sdt.gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N ;
         gxTv_SdtTNUC016_Recveracuse_N = sdt.gxTv_SdtTNUC016_Recveracuse_N ;
         gxTv_SdtTNUC016_Recveraceptacion_N = sdt.gxTv_SdtTNUC016_Recveraceptacion_N ;
         gxTv_SdtTNUC016_Recveracuseanulacao_N = sdt.gxTv_SdtTNUC016_Recveracuseanulacao_N ;
         gxTv_SdtTNUC016_Recrazsocial_N = sdt.gxTv_SdtTNUC016_Recrazsocial_N ;
         gxTv_SdtTNUC016_Recemail_N = sdt.gxTv_SdtTNUC016_Recemail_N ;
         gxTv_SdtTNUC016_Recfchinicio_N = sdt.gxTv_SdtTNUC016_Recfchinicio_N ;
         gxTv_SdtTNUC016_Recfchfintransicion_N = sdt.gxTv_SdtTNUC016_Recfchfintransicion_N ;
         gxTv_SdtTNUC016_Recfchfin_N = sdt.gxTv_SdtTNUC016_Recfchfin_N ;
         gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N = sdt.gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N ;
         gxTv_SdtTNUC016_Recwsvurl_N = sdt.gxTv_SdtTNUC016_Recwsvurl_N ;
         gxTv_SdtTNUC016_Recresptecemail_N = sdt.gxTv_SdtTNUC016_Recresptecemail_N ;
         // Mode is copied last, completing 58 assignments in all: 21 values, 21 _Z members, 15
         // flags and Mode.
         gxTv_SdtTNUC016_Mode = sdt.gxTv_SdtTNUC016_Mode ;
         return  ;
      }

      #region Json
      /// <summary>
      /// The parameterless form always includes state, so it writes all 58 properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the 21 values every time. Only when includeState is true does it add Mode, the 21
      /// _Z copies and the 15 null flags, giving 21 properties without state and 58 with it. The
      /// keys are literal strings kept apart from the XmlElement names, so renaming a member on the
      /// wire means editing both places.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RecTipoLayout", gxTv_SdtTNUC016_Rectipolayout, false);
         AddObjectProperty("WsvAcuseEnvio", gxTv_SdtTNUC016_Wsvacuseenvio, false);
         AddObjectProperty("WsvAcuseEnvioDescricao", gxTv_SdtTNUC016_Wsvacuseenviodescricao, false);
         AddObjectProperty("WsvAcuseEnvioMetodo", gxTv_SdtTNUC016_Wsvacuseenviometodo, false);
         AddObjectProperty("WsvAceitacaoCFE", gxTv_SdtTNUC016_Wsvaceitacaocfe, false);
         AddObjectProperty("WsvAceitacaoCFEDescricao", gxTv_SdtTNUC016_Wsvaceitacaocfedescricao, false);
         AddObjectProperty("WsvAceitacaoCFEMetodo", gxTv_SdtTNUC016_Wsvaceitacaocfemetodo, false);
         AddObjectProperty("RecAtivo", gxTv_SdtTNUC016_Recativo, false);
         AddObjectProperty("RecVerAcuse", gxTv_SdtTNUC016_Recveracuse, false);
         AddObjectProperty("RecVerAceptacion", gxTv_SdtTNUC016_Recveraceptacion, false);
         AddObjectProperty("RecVerAcuseAnulacao", gxTv_SdtTNUC016_Recveracuseanulacao, false);
         AddObjectProperty("RecRazSocial", gxTv_SdtTNUC016_Recrazsocial, false);
         AddObjectProperty("RecEmail", gxTv_SdtTNUC016_Recemail, false);
         // The four DateTime members are passed through DateTimeUtil.TToC2 and written as text;
         // every other member is written with its own type. A fresh instance therefore writes the
         // text form of DateTime.MinValue for these four.
         AddObjectProperty("RecFchInicio", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchinicio), false);
         AddObjectProperty("RecFchFinTransicion", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchfintransicion), false);
         AddObjectProperty("RecFchFin", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchfin), false);
         AddObjectProperty("RecDatHorActualizacionCorreo", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recdathoractualizacioncorreo), false);
         AddObjectProperty("RecWsvURL", gxTv_SdtTNUC016_Recwsvurl, false);
         AddObjectProperty("RecRespTecEmail", gxTv_SdtTNUC016_Recresptecemail, false);
         AddObjectProperty("RecCodigo", gxTv_SdtTNUC016_Reccodigo, false);
         AddObjectProperty("RecRUC", gxTv_SdtTNUC016_Recruc, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC016_Mode, false);
            AddObjectProperty("RecTipoLayout_Z", gxTv_SdtTNUC016_Rectipolayout_Z, false);
            AddObjectProperty("WsvAcuseEnvio_Z", gxTv_SdtTNUC016_Wsvacuseenvio_Z, false);
            AddObjectProperty("WsvAcuseEnvioDescricao_Z", gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z, false);
            AddObjectProperty("WsvAcuseEnvioMetodo_Z", gxTv_SdtTNUC016_Wsvacuseenviometodo_Z, false);
            AddObjectProperty("WsvAceitacaoCFE_Z", gxTv_SdtTNUC016_Wsvaceitacaocfe_Z, false);
            AddObjectProperty("WsvAceitacaoCFEDescricao_Z", gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z, false);
            AddObjectProperty("WsvAceitacaoCFEMetodo_Z", gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z, false);
            AddObjectProperty("RecAtivo_Z", gxTv_SdtTNUC016_Recativo_Z, false);
            AddObjectProperty("RecVerAcuse_Z", gxTv_SdtTNUC016_Recveracuse_Z, false);
            AddObjectProperty("RecVerAceptacion_Z", gxTv_SdtTNUC016_Recveraceptacion_Z, false);
            AddObjectProperty("RecVerAcuseAnulacao_Z", gxTv_SdtTNUC016_Recveracuseanulacao_Z, false);
            AddObjectProperty("RecRazSocial_Z", gxTv_SdtTNUC016_Recrazsocial_Z, false);
            AddObjectProperty("RecEmail_Z", gxTv_SdtTNUC016_Recemail_Z, false);
            // The _Z dates get the same TToC2 conversion as the values, so a date and its _Z copy
            // always appear in the same text form.
            AddObjectProperty("RecFchInicio_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchinicio_Z), false);
            AddObjectProperty("RecFchFinTransicion_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchfintransicion_Z), false);
            AddObjectProperty("RecFchFin_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recfchfin_Z), false);
            AddObjectProperty("RecDatHorActualizacionCorreo_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z), false);
            AddObjectProperty("RecWsvURL_Z", gxTv_SdtTNUC016_Recwsvurl_Z, false);
            AddObjectProperty("RecRespTecEmail_Z", gxTv_SdtTNUC016_Recresptecemail_Z, false);
            AddObjectProperty("RecCodigo_Z", gxTv_SdtTNUC016_Reccodigo_Z, false);
            AddObjectProperty("RecRUC_Z", gxTv_SdtTNUC016_Recruc_Z, false);
            // Only fifteen flags are written, because six members (Rectipolayout, both description
            // strings, Recativo, Reccodigo and Recruc) have no _N member.
            AddObjectProperty("WsvAcuseEnvio_N", gxTv_SdtTNUC016_Wsvacuseenvio_N, false);
            AddObjectProperty("WsvAcuseEnvioMetodo_N", gxTv_SdtTNUC016_Wsvacuseenviometodo_N, false);
            AddObjectProperty("WsvAceitacaoCFE_N", gxTv_SdtTNUC016_Wsvaceitacaocfe_N, false);
            AddObjectProperty("WsvAceitacaoCFEMetodo_N", gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N, false);
            AddObjectProperty("RecVerAcuse_N", gxTv_SdtTNUC016_Recveracuse_N, false);
            AddObjectProperty("RecVerAceptacion_N", gxTv_SdtTNUC016_Recveraceptacion_N, false);
            AddObjectProperty("RecVerAcuseAnulacao_N", gxTv_SdtTNUC016_Recveracuseanulacao_N, false);
            AddObjectProperty("RecRazSocial_N", gxTv_SdtTNUC016_Recrazsocial_N, false);
            AddObjectProperty("RecEmail_N", gxTv_SdtTNUC016_Recemail_N, false);
            AddObjectProperty("RecFchInicio_N", gxTv_SdtTNUC016_Recfchinicio_N, false);
            AddObjectProperty("RecFchFinTransicion_N", gxTv_SdtTNUC016_Recfchfintransicion_N, false);
            AddObjectProperty("RecFchFin_N", gxTv_SdtTNUC016_Recfchfin_N, false);
            AddObjectProperty("RecDatHorActualizacionCorreo_N", gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N, false);
            AddObjectProperty("RecWsvURL_N", gxTv_SdtTNUC016_Recwsvurl_N, false);
            AddObjectProperty("RecRespTecEmail_N", gxTv_SdtTNUC016_Recresptecemail_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Rectipolayout has no null flag, so its setter only stores the short and marks
      /// "Rectipolayout" dirty.
      /// </summary>
      [SoapElement(ElementName="RecTipoLayout" )]
      [XmlElement(ElementName="RecTipoLayout"  )]
      public short gxTpr_Rectipolayout
      {
         get {
            return gxTv_SdtTNUC016_Rectipolayout ;
         }
         set {
            gxTv_SdtTNUC016_Rectipolayout = value;
            SetDirty("Rectipolayout");
         }
      }

      /// <summary>
      /// Nullable long: assigning 5 sets Wsvacuseenvio_N to 0 before storing 5 and marking
      /// "Wsvacuseenvio" dirty, so a flag of 1 set earlier is discarded.
      /// </summary>
      [SoapElement(ElementName="WsvAcuseEnvio" )]
      [XmlElement(ElementName="WsvAcuseEnvio"  )]
      public long gxTpr_Wsvacuseenvio
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenvio ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenvio_N = 0;
            gxTv_SdtTNUC016_Wsvacuseenvio = value;
            SetDirty("Wsvacuseenvio");
         }
      }

      /// <summary>
      /// This description string is not nullable; the setter stores the value and marks it dirty
      /// without touching any flag.
      /// </summary>
      [SoapElement(ElementName="WsvAcuseEnvioDescricao" )]
      [XmlElement(ElementName="WsvAcuseEnvioDescricao"  )]
      public string gxTpr_Wsvacuseenviodescricao
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenviodescricao ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenviodescricao = value;
            SetDirty("Wsvacuseenviodescricao");
         }
      }

      /// <summary>
      /// Clears Wsvacuseenviometodo_N first, then stores and marks dirty. Even an empty string
      /// clears the flag, so an empty value and the null flag are tracked separately.
      /// </summary>
      [SoapElement(ElementName="WsvAcuseEnvioMetodo" )]
      [XmlElement(ElementName="WsvAcuseEnvioMetodo"  )]
      public string gxTpr_Wsvacuseenviometodo
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenviometodo ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenviometodo_N = 0;
            gxTv_SdtTNUC016_Wsvacuseenviometodo = value;
            SetDirty("Wsvacuseenviometodo");
         }
      }

      /// <summary>
      /// Same pattern as WsvAcuseEnvio: the flag is reset to 0 on every assignment, including an
      /// assignment of 0.
      /// </summary>
      [SoapElement(ElementName="WsvAceitacaoCFE" )]
      [XmlElement(ElementName="WsvAceitacaoCFE"  )]
      public long gxTpr_Wsvaceitacaocfe
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfe ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfe_N = 0;
            gxTv_SdtTNUC016_Wsvaceitacaocfe = value;
            SetDirty("Wsvaceitacaocfe");
         }
      }

      /// <summary>
      /// Like the other description member, this carries no null flag and records a change only
      /// through SetDirty.
      /// </summary>
      [SoapElement(ElementName="WsvAceitacaoCFEDescricao" )]
      [XmlElement(ElementName="WsvAceitacaoCFEDescricao"  )]
      public string gxTpr_Wsvaceitacaocfedescricao
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfedescricao ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfedescricao = value;
            SetDirty("Wsvaceitacaocfedescricao");
         }
      }

      /// <summary>
      /// Nullable string; every assignment resets Wsvaceitacaocfemetodo_N to 0 before the value is
      /// stored.
      /// </summary>
      [SoapElement(ElementName="WsvAceitacaoCFEMetodo" )]
      [XmlElement(ElementName="WsvAceitacaoCFEMetodo"  )]
      public string gxTpr_Wsvaceitacaocfemetodo
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfemetodo ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N = 0;
            gxTv_SdtTNUC016_Wsvaceitacaocfemetodo = value;
            SetDirty("Wsvaceitacaocfemetodo");
         }
      }

      /// <summary>
      /// Recativo is a string without a null flag. initialize() starts it empty, and the setter
      /// only stores the value and marks it dirty.
      /// </summary>
      [SoapElement(ElementName="RecAtivo" )]
      [XmlElement(ElementName="RecAtivo"  )]
      public string gxTpr_Recativo
      {
         get {
            return gxTv_SdtTNUC016_Recativo ;
         }
         set {
            gxTv_SdtTNUC016_Recativo = value;
            SetDirty("Recativo");
         }
      }

      /// <summary>
      /// The three Recver members are nullable decimals. For example, assigning 1.5m clears
      /// Recveracuse_N, stores 1.5m and marks "Recveracuse" dirty.
      /// </summary>
      [SoapElement(ElementName="RecVerAcuse" )]
      [XmlElement(ElementName="RecVerAcuse"  )]
      public decimal gxTpr_Recveracuse
      {
         get {
            return gxTv_SdtTNUC016_Recveracuse ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuse_N = 0;
            gxTv_SdtTNUC016_Recveracuse = value;
            SetDirty("Recveracuse");
         }
      }

      /// <summary>
      /// Same flag handling as RecVerAcuse, under the dirty name "Recveraceptacion".
      /// </summary>
      [SoapElement(ElementName="RecVerAceptacion" )]
      [XmlElement(ElementName="RecVerAceptacion"  )]
      public decimal gxTpr_Recveraceptacion
      {
         get {
            return gxTv_SdtTNUC016_Recveraceptacion ;
         }
         set {
            gxTv_SdtTNUC016_Recveraceptacion_N = 0;
            gxTv_SdtTNUC016_Recveraceptacion = value;
            SetDirty("Recveraceptacion");
         }
      }

      /// <summary>
      /// Also clears its own flag before storing. Its JSON and XML name is RecVerAcuseAnulacao,
      /// while its dirty name is "Recveracuseanulacao".
      /// </summary>
      [SoapElement(ElementName="RecVerAcuseAnulacao" )]
      [XmlElement(ElementName="RecVerAcuseAnulacao"  )]
      public decimal gxTpr_Recveracuseanulacao
      {
         get {
            return gxTv_SdtTNUC016_Recveracuseanulacao ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuseanulacao_N = 0;
            gxTv_SdtTNUC016_Recveracuseanulacao = value;
            SetDirty("Recveracuseanulacao");
         }
      }

      /// <summary>
      /// Nullable string: setting it to any value, an empty one included, resets Recrazsocial_N to
      /// 0.
      /// </summary>
      [SoapElement(ElementName="RecRazSocial" )]
      [XmlElement(ElementName="RecRazSocial"  )]
      public string gxTpr_Recrazsocial
      {
         get {
            return gxTv_SdtTNUC016_Recrazsocial ;
         }
         set {
            gxTv_SdtTNUC016_Recrazsocial_N = 0;
            gxTv_SdtTNUC016_Recrazsocial = value;
            SetDirty("Recrazsocial");
         }
      }

      /// <summary>
      /// Follows the same reset-then-store order as RecRazSocial, with its own flag Recemail_N.
      /// </summary>
      [SoapElement(ElementName="RecEmail" )]
      [XmlElement(ElementName="RecEmail"  )]
      public string gxTpr_Recemail
      {
         get {
            return gxTv_SdtTNUC016_Recemail ;
         }
         set {
            gxTv_SdtTNUC016_Recemail_N = 0;
            gxTv_SdtTNUC016_Recemail = value;
            SetDirty("Recemail");
         }
      }

      /// <summary>
      /// The four DateTime members are nullable, and assigning a date resets the flag to 0. So a
      /// date left at DateTime.MinValue by initialize() and a date explicitly set to
      /// DateTime.MinValue end up with the same flag value, 0.
      /// </summary>
      [SoapElement(ElementName="RecFchInicio" )]
      [XmlElement(ElementName="RecFchInicio"  )]
      public DateTime gxTpr_Recfchinicio
      {
         get {
            return gxTv_SdtTNUC016_Recfchinicio ;
         }
         set {
            gxTv_SdtTNUC016_Recfchinicio_N = 0;
            gxTv_SdtTNUC016_Recfchinicio = value;
            SetDirty("Recfchinicio");
         }
      }

      /// <summary>
      /// XmlSerializer writes this as a DateTime element named RecFchFinTransicion, while ToJSON
      /// writes it as text through TToC2.
      /// </summary>
      [SoapElement(ElementName="RecFchFinTransicion" )]
      [XmlElement(ElementName="RecFchFinTransicion"  )]
      public DateTime gxTpr_Recfchfintransicion
      {
         get {
            return gxTv_SdtTNUC016_Recfchfintransicion ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfintransicion_N = 0;
            gxTv_SdtTNUC016_Recfchfintransicion = value;
            SetDirty("Recfchfintransicion");
         }
      }

      /// <summary>
      /// Same reset-then-store setter; the dirty name is "Recfchfin".
      /// </summary>
      [SoapElement(ElementName="RecFchFin" )]
      [XmlElement(ElementName="RecFchFin"  )]
      public DateTime gxTpr_Recfchfin
      {
         get {
            return gxTv_SdtTNUC016_Recfchfin ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfin_N = 0;
            gxTv_SdtTNUC016_Recfchfin = value;
            SetDirty("Recfchfin");
         }
      }

      /// <summary>
      /// Nullable DateTime; assigning it clears Recdathoractualizacioncorreo_N and marks the value
      /// dirty under its lower-case name.
      /// </summary>
      [SoapElement(ElementName="RecDatHorActualizacionCorreo" )]
      [XmlElement(ElementName="RecDatHorActualizacionCorreo"  )]
      public DateTime gxTpr_Recdathoractualizacioncorreo
      {
         get {
            return gxTv_SdtTNUC016_Recdathoractualizacioncorreo ;
         }
         set {
            gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N = 0;
            gxTv_SdtTNUC016_Recdathoractualizacioncorreo = value;
            SetDirty("Recdathoractualizacioncorreo");
         }
      }

      /// <summary>
      /// Nullable string; the setter clears Recwsvurl_N before storing.
      /// </summary>
      [SoapElement(ElementName="RecWsvURL" )]
      [XmlElement(ElementName="RecWsvURL"  )]
      public string gxTpr_Recwsvurl
      {
         get {
            return gxTv_SdtTNUC016_Recwsvurl ;
         }
         set {
            gxTv_SdtTNUC016_Recwsvurl_N = 0;
            gxTv_SdtTNUC016_Recwsvurl = value;
            SetDirty("Recwsvurl");
         }
      }

      /// <summary>
      /// Nullable string with the flag Recresptecemail_N, which is cleared on every assignment.
      /// </summary>
      [SoapElement(ElementName="RecRespTecEmail" )]
      [XmlElement(ElementName="RecRespTecEmail"  )]
      public string gxTpr_Recresptecemail
      {
         get {
            return gxTv_SdtTNUC016_Recresptecemail ;
         }
         set {
            gxTv_SdtTNUC016_Recresptecemail_N = 0;
            gxTv_SdtTNUC016_Recresptecemail = value;
            SetDirty("Recresptecemail");
         }
      }

      /// <summary>
      /// First key part, passed first by Load. It has no null flag, so the setter only stores the
      /// value and marks "Reccodigo" dirty.
      /// </summary>
      [SoapElement(ElementName="RecCodigo" )]
      [XmlElement(ElementName="RecCodigo"  )]
      public long gxTpr_Reccodigo
      {
         get {
            return gxTv_SdtTNUC016_Reccodigo ;
         }
         set {
            gxTv_SdtTNUC016_Reccodigo = value;
            SetDirty("Reccodigo");
         }
      }

      /// <summary>
      /// Second key part. Like Reccodigo it has no null flag, and initialize() starts it as an
      /// empty string rather than null.
      /// </summary>
      [SoapElement(ElementName="RecRUC" )]
      [XmlElement(ElementName="RecRUC"  )]
      public string gxTpr_Recruc
      {
         get {
            return gxTv_SdtTNUC016_Recruc ;
         }
         set {
            gxTv_SdtTNUC016_Recruc = value;
            SetDirty("Recruc");
         }
      }

      /// <summary>
      /// Mode is stored without SetDirty, so setting it is never recorded as a member change. Copy
      /// takes it from the source last.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC016_Mode ;
         }
         set {
            gxTv_SdtTNUC016_Mode = value;
         }
      }

      /// <summary>
      /// Every _Z setter is a plain store. None calls SetDirty or touches the matching value or
      /// flag, so writing a _Z member changes nothing that SetDirty records.
      /// </summary>
      [SoapElement(ElementName="RecTipoLayout_Z" )]
      [XmlElement(ElementName="RecTipoLayout_Z"  )]
      public short gxTpr_Rectipolayout_Z
      {
         get {
            return gxTv_SdtTNUC016_Rectipolayout_Z ;
         }
         set {
            gxTv_SdtTNUC016_Rectipolayout_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAcuseEnvio_Z" )]
      [XmlElement(ElementName="WsvAcuseEnvio_Z"  )]
      public long gxTpr_Wsvacuseenvio_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenvio_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenvio_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAcuseEnvioDescricao_Z" )]
      [XmlElement(ElementName="WsvAcuseEnvioDescricao_Z"  )]
      public string gxTpr_Wsvacuseenviodescricao_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAcuseEnvioMetodo_Z" )]
      [XmlElement(ElementName="WsvAcuseEnvioMetodo_Z"  )]
      public string gxTpr_Wsvacuseenviometodo_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenviometodo_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenviometodo_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAceitacaoCFE_Z" )]
      [XmlElement(ElementName="WsvAceitacaoCFE_Z"  )]
      public long gxTpr_Wsvaceitacaocfe_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfe_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfe_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAceitacaoCFEDescricao_Z" )]
      [XmlElement(ElementName="WsvAceitacaoCFEDescricao_Z"  )]
      public string gxTpr_Wsvaceitacaocfedescricao_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAceitacaoCFEMetodo_Z" )]
      [XmlElement(ElementName="WsvAceitacaoCFEMetodo_Z"  )]
      public string gxTpr_Wsvaceitacaocfemetodo_Z
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z = value;
         }
      }

      [SoapElement(ElementName="RecAtivo_Z" )]
      [XmlElement(ElementName="RecAtivo_Z"  )]
      public string gxTpr_Recativo_Z
      {
         get {
            return gxTv_SdtTNUC016_Recativo_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recativo_Z = value;
         }
      }

      [SoapElement(ElementName="RecVerAcuse_Z" )]
      [XmlElement(ElementName="RecVerAcuse_Z"  )]
      public decimal gxTpr_Recveracuse_Z
      {
         get {
            return gxTv_SdtTNUC016_Recveracuse_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuse_Z = value;
         }
      }

      [SoapElement(ElementName="RecVerAceptacion_Z" )]
      [XmlElement(ElementName="RecVerAceptacion_Z"  )]
      public decimal gxTpr_Recveraceptacion_Z
      {
         get {
            return gxTv_SdtTNUC016_Recveraceptacion_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recveraceptacion_Z = value;
         }
      }

      [SoapElement(ElementName="RecVerAcuseAnulacao_Z" )]
      [XmlElement(ElementName="RecVerAcuseAnulacao_Z"  )]
      public decimal gxTpr_Recveracuseanulacao_Z
      {
         get {
            return gxTv_SdtTNUC016_Recveracuseanulacao_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuseanulacao_Z = value;
         }
      }

      [SoapElement(ElementName="RecRazSocial_Z" )]
      [XmlElement(ElementName="RecRazSocial_Z"  )]
      public string gxTpr_Recrazsocial_Z
      {
         get {
            return gxTv_SdtTNUC016_Recrazsocial_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recrazsocial_Z = value;
         }
      }

      [SoapElement(ElementName="RecEmail_Z" )]
      [XmlElement(ElementName="RecEmail_Z"  )]
      public string gxTpr_Recemail_Z
      {
         get {
            return gxTv_SdtTNUC016_Recemail_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recemail_Z = value;
         }
      }

      /// <summary>
      /// The _Z dates start at DateTime.MinValue, like the values, and ToJSON writes them through
      /// TToC2.
      /// </summary>
      [SoapElement(ElementName="RecFchInicio_Z" )]
      [XmlElement(ElementName="RecFchInicio_Z"  )]
      public DateTime gxTpr_Recfchinicio_Z
      {
         get {
            return gxTv_SdtTNUC016_Recfchinicio_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recfchinicio_Z = value;
         }
      }

      [SoapElement(ElementName="RecFchFinTransicion_Z" )]
      [XmlElement(ElementName="RecFchFinTransicion_Z"  )]
      public DateTime gxTpr_Recfchfintransicion_Z
      {
         get {
            return gxTv_SdtTNUC016_Recfchfintransicion_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfintransicion_Z = value;
         }
      }

      [SoapElement(ElementName="RecFchFin_Z" )]
      [XmlElement(ElementName="RecFchFin_Z"  )]
      public DateTime gxTpr_Recfchfin_Z
      {
         get {
            return gxTv_SdtTNUC016_Recfchfin_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfin_Z = value;
         }
      }

      [SoapElement(ElementName="RecDatHorActualizacionCorreo_Z" )]
      [XmlElement(ElementName="RecDatHorActualizacionCorreo_Z"  )]
      public DateTime gxTpr_Recdathoractualizacioncorreo_Z
      {
         get {
            return gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z = value;
         }
      }

      [SoapElement(ElementName="RecWsvURL_Z" )]
      [XmlElement(ElementName="RecWsvURL_Z"  )]
      public string gxTpr_Recwsvurl_Z
      {
         get {
            return gxTv_SdtTNUC016_Recwsvurl_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recwsvurl_Z = value;
         }
      }

      [SoapElement(ElementName="RecRespTecEmail_Z" )]
      [XmlElement(ElementName="RecRespTecEmail_Z"  )]
      public string gxTpr_Recresptecemail_Z
      {
         get {
            return gxTv_SdtTNUC016_Recresptecemail_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recresptecemail_Z = value;
         }
      }

      /// <summary>
      /// Reccodigo_Z and Recruc_Z mirror the two key parts, but Load takes its key only from its
      /// own parameters, never from these.
      /// </summary>
      [SoapElement(ElementName="RecCodigo_Z" )]
      [XmlElement(ElementName="RecCodigo_Z"  )]
      public long gxTpr_Reccodigo_Z
      {
         get {
            return gxTv_SdtTNUC016_Reccodigo_Z ;
         }
         set {
            gxTv_SdtTNUC016_Reccodigo_Z = value;
         }
      }

      [SoapElement(ElementName="RecRUC_Z" )]
      [XmlElement(ElementName="RecRUC_Z"  )]
      public string gxTpr_Recruc_Z
      {
         get {
            return gxTv_SdtTNUC016_Recruc_Z ;
         }
         set {
            gxTv_SdtTNUC016_Recruc_Z = value;
         }
      }

      /// <summary>
      /// Flag setters, unlike value setters, report the change under the flag's own name, such as
      /// "Wsvacuseenvio_N", and leave the stored value alone. Setting the flag to 1 after
      /// gxTpr_Wsvacuseenvio = 5 keeps 5 in the field.
      /// </summary>
      [SoapElement(ElementName="WsvAcuseEnvio_N" )]
      [XmlElement(ElementName="WsvAcuseEnvio_N"  )]
      public short gxTpr_Wsvacuseenvio_N
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenvio_N ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenvio_N = value;
            SetDirty("Wsvacuseenvio_N");
         }
      }

      [SoapElement(ElementName="WsvAcuseEnvioMetodo_N" )]
      [XmlElement(ElementName="WsvAcuseEnvioMetodo_N"  )]
      public short gxTpr_Wsvacuseenviometodo_N
      {
         get {
            return gxTv_SdtTNUC016_Wsvacuseenviometodo_N ;
         }
         set {
            gxTv_SdtTNUC016_Wsvacuseenviometodo_N = value;
            SetDirty("Wsvacuseenviometodo_N");
         }
      }

      [SoapElement(ElementName="WsvAceitacaoCFE_N" )]
      [XmlElement(ElementName="WsvAceitacaoCFE_N"  )]
      public short gxTpr_Wsvaceitacaocfe_N
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfe_N ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfe_N = value;
            SetDirty("Wsvaceitacaocfe_N");
         }
      }

      [SoapElement(ElementName="WsvAceitacaoCFEMetodo_N" )]
      [XmlElement(ElementName="WsvAceitacaoCFEMetodo_N"  )]
      public short gxTpr_Wsvaceitacaocfemetodo_N
      {
         get {
            return gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N ;
         }
         set {
            gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N = value;
            SetDirty("Wsvaceitacaocfemetodo_N");
         }
      }

      /// <summary>
      /// Setting this flag leaves the decimal value unchanged; only a later assignment to
      /// gxTpr_Recveracuse sets the flag back to 0.
      /// </summary>
      [SoapElement(ElementName="RecVerAcuse_N" )]
      [XmlElement(ElementName="RecVerAcuse_N"  )]
      public short gxTpr_Recveracuse_N
      {
         get {
            return gxTv_SdtTNUC016_Recveracuse_N ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuse_N = value;
            SetDirty("Recveracuse_N");
         }
      }

      [SoapElement(ElementName="RecVerAceptacion_N" )]
      [XmlElement(ElementName="RecVerAceptacion_N"  )]
      public short gxTpr_Recveraceptacion_N
      {
         get {
            return gxTv_SdtTNUC016_Recveraceptacion_N ;
         }
         set {
            gxTv_SdtTNUC016_Recveraceptacion_N = value;
            SetDirty("Recveraceptacion_N");
         }
      }

      [SoapElement(ElementName="RecVerAcuseAnulacao_N" )]
      [XmlElement(ElementName="RecVerAcuseAnulacao_N"  )]
      public short gxTpr_Recveracuseanulacao_N
      {
         get {
            return gxTv_SdtTNUC016_Recveracuseanulacao_N ;
         }
         set {
            gxTv_SdtTNUC016_Recveracuseanulacao_N = value;
            SetDirty("Recveracuseanulacao_N");
         }
      }

      [SoapElement(ElementName="RecRazSocial_N" )]
      [XmlElement(ElementName="RecRazSocial_N"  )]
      public short gxTpr_Recrazsocial_N
      {
         get {
            return gxTv_SdtTNUC016_Recrazsocial_N ;
         }
         set {
            gxTv_SdtTNUC016_Recrazsocial_N = value;
            SetDirty("Recrazsocial_N");
         }
      }

      [SoapElement(ElementName="RecEmail_N" )]
      [XmlElement(ElementName="RecEmail_N"  )]
      public short gxTpr_Recemail_N
      {
         get {
            return gxTv_SdtTNUC016_Recemail_N ;
         }
         set {
            gxTv_SdtTNUC016_Recemail_N = value;
            SetDirty("Recemail_N");
         }
      }

      /// <summary>
      /// Setting a date's flag does not reset the date. The DateTime value stays as it was, for
      /// example DateTime.MinValue on a fresh instance.
      /// </summary>
      [SoapElement(ElementName="RecFchInicio_N" )]
      [XmlElement(ElementName="RecFchInicio_N"  )]
      public short gxTpr_Recfchinicio_N
      {
         get {
            return gxTv_SdtTNUC016_Recfchinicio_N ;
         }
         set {
            gxTv_SdtTNUC016_Recfchinicio_N = value;
            SetDirty("Recfchinicio_N");
         }
      }

      [SoapElement(ElementName="RecFchFinTransicion_N" )]
      [XmlElement(ElementName="RecFchFinTransicion_N"  )]
      public short gxTpr_Recfchfintransicion_N
      {
         get {
            return gxTv_SdtTNUC016_Recfchfintransicion_N ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfintransicion_N = value;
            SetDirty("Recfchfintransicion_N");
         }
      }

      [SoapElement(ElementName="RecFchFin_N" )]
      [XmlElement(ElementName="RecFchFin_N"  )]
      public short gxTpr_Recfchfin_N
      {
         get {
            return gxTv_SdtTNUC016_Recfchfin_N ;
         }
         set {
            gxTv_SdtTNUC016_Recfchfin_N = value;
            SetDirty("Recfchfin_N");
         }
      }

      [SoapElement(ElementName="RecDatHorActualizacionCorreo_N" )]
      [XmlElement(ElementName="RecDatHorActualizacionCorreo_N"  )]
      public short gxTpr_Recdathoractualizacioncorreo_N
      {
         get {
            return gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N ;
         }
         set {
            gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N = value;
            SetDirty("Recdathoractualizacioncorreo_N");
         }
      }

      [SoapElement(ElementName="RecWsvURL_N" )]
      [XmlElement(ElementName="RecWsvURL_N"  )]
      public short gxTpr_Recwsvurl_N
      {
         get {
            return gxTv_SdtTNUC016_Recwsvurl_N ;
         }
         set {
            gxTv_SdtTNUC016_Recwsvurl_N = value;
            SetDirty("Recwsvurl_N");
         }
      }

      [SoapElement(ElementName="RecRespTecEmail_N" )]
      [XmlElement(ElementName="RecRespTecEmail_N"  )]
      public short gxTpr_Recresptecemail_N
      {
         get {
            return gxTv_SdtTNUC016_Recresptecemail_N ;
         }
         set {
            gxTv_SdtTNUC016_Recresptecemail_N = value;
            SetDirty("Recresptecemail_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string member and its _Z copy to an empty string, and every DateTime member and
      /// its _Z copy to DateTime.MinValue. Shorts, longs, decimals and all fifteen flags keep the
      /// language default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC016_Wsvacuseenviodescricao = "";
         gxTv_SdtTNUC016_Wsvacuseenviometodo = "";
         gxTv_SdtTNUC016_Wsvaceitacaocfedescricao = "";
         gxTv_SdtTNUC016_Wsvaceitacaocfemetodo = "";
         gxTv_SdtTNUC016_Recativo = "";
         gxTv_SdtTNUC016_Recrazsocial = "";
         gxTv_SdtTNUC016_Recemail = "";
         gxTv_SdtTNUC016_Recfchinicio = DateTime.MinValue;
         gxTv_SdtTNUC016_Recfchfintransicion = DateTime.MinValue;
         gxTv_SdtTNUC016_Recfchfin = DateTime.MinValue;
         gxTv_SdtTNUC016_Recdathoractualizacioncorreo = DateTime.MinValue;
         gxTv_SdtTNUC016_Recwsvurl = "";
         gxTv_SdtTNUC016_Recresptecemail = "";
         gxTv_SdtTNUC016_Recruc = "";
         gxTv_SdtTNUC016_Mode = "";
         gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z = "";
         gxTv_SdtTNUC016_Wsvacuseenviometodo_Z = "";
         gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z = "";
         gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z = "";
         gxTv_SdtTNUC016_Recativo_Z = "";
         gxTv_SdtTNUC016_Recrazsocial_Z = "";
         gxTv_SdtTNUC016_Recemail_Z = "";
         gxTv_SdtTNUC016_Recfchinicio_Z = DateTime.MinValue;
         gxTv_SdtTNUC016_Recfchfintransicion_Z = DateTime.MinValue;
         gxTv_SdtTNUC016_Recfchfin_Z = DateTime.MinValue;
         gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z = DateTime.MinValue;
         gxTv_SdtTNUC016_Recwsvurl_Z = "";
         gxTv_SdtTNUC016_Recresptecemail_Z = "";
         gxTv_SdtTNUC016_Recruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The backing fields are protected. ToJSON and Copy read and write them directly, bypassing
      /// the setters and SetDirty.
      /// </summary>
      protected short gxTv_SdtTNUC016_Rectipolayout ;
      protected long gxTv_SdtTNUC016_Wsvacuseenvio ;
      protected string gxTv_SdtTNUC016_Wsvacuseenviodescricao ;
      protected string gxTv_SdtTNUC016_Wsvacuseenviometodo ;
      protected long gxTv_SdtTNUC016_Wsvaceitacaocfe ;
      protected string gxTv_SdtTNUC016_Wsvaceitacaocfedescricao ;
      protected string gxTv_SdtTNUC016_Wsvaceitacaocfemetodo ;
      protected string gxTv_SdtTNUC016_Recativo ;
      protected decimal gxTv_SdtTNUC016_Recveracuse ;
      protected decimal gxTv_SdtTNUC016_Recveraceptacion ;
      protected decimal gxTv_SdtTNUC016_Recveracuseanulacao ;
      protected string gxTv_SdtTNUC016_Recrazsocial ;
      protected string gxTv_SdtTNUC016_Recemail ;
      protected DateTime gxTv_SdtTNUC016_Recfchinicio ;
      protected DateTime gxTv_SdtTNUC016_Recfchfintransicion ;
      protected DateTime gxTv_SdtTNUC016_Recfchfin ;
      protected DateTime gxTv_SdtTNUC016_Recdathoractualizacioncorreo ;
      protected string gxTv_SdtTNUC016_Recwsvurl ;
      protected string gxTv_SdtTNUC016_Recresptecemail ;
      protected long gxTv_SdtTNUC016_Reccodigo ;
      protected string gxTv_SdtTNUC016_Recruc ;
      protected string gxTv_SdtTNUC016_Mode ;
      /// <summary>
      /// The _Z fields mirror the value fields one for one, with matching types, so Copy and ToJSON
      /// can treat each pair the same way.
      /// </summary>
      protected short gxTv_SdtTNUC016_Rectipolayout_Z ;
      protected long gxTv_SdtTNUC016_Wsvacuseenvio_Z ;
      protected string gxTv_SdtTNUC016_Wsvacuseenviodescricao_Z ;
      protected string gxTv_SdtTNUC016_Wsvacuseenviometodo_Z ;
      protected long gxTv_SdtTNUC016_Wsvaceitacaocfe_Z ;
      protected string gxTv_SdtTNUC016_Wsvaceitacaocfedescricao_Z ;
      protected string gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_Z ;
      protected string gxTv_SdtTNUC016_Recativo_Z ;
      protected decimal gxTv_SdtTNUC016_Recveracuse_Z ;
      protected decimal gxTv_SdtTNUC016_Recveraceptacion_Z ;
      protected decimal gxTv_SdtTNUC016_Recveracuseanulacao_Z ;
      protected string gxTv_SdtTNUC016_Recrazsocial_Z ;
      protected string gxTv_SdtTNUC016_Recemail_Z ;
      protected DateTime gxTv_SdtTNUC016_Recfchinicio_Z ;
      protected DateTime gxTv_SdtTNUC016_Recfchfintransicion_Z ;
      protected DateTime gxTv_SdtTNUC016_Recfchfin_Z ;
      protected DateTime gxTv_SdtTNUC016_Recdathoractualizacioncorreo_Z ;
      protected string gxTv_SdtTNUC016_Recwsvurl_Z ;
      protected string gxTv_SdtTNUC016_Recresptecemail_Z ;
      protected long gxTv_SdtTNUC016_Reccodigo_Z ;
      protected string gxTv_SdtTNUC016_Recruc_Z ;
      /// <summary>
      /// The null flags are shorts. The value setters above only ever write 0 into them; any other
      /// value comes through the flag properties or through Copy.
      /// </summary>
      protected short gxTv_SdtTNUC016_Wsvacuseenvio_N ;
      protected short gxTv_SdtTNUC016_Wsvacuseenviometodo_N ;
      protected short gxTv_SdtTNUC016_Wsvaceitacaocfe_N ;
      protected short gxTv_SdtTNUC016_Wsvaceitacaocfemetodo_N ;
      protected short gxTv_SdtTNUC016_Recveracuse_N ;
      protected short gxTv_SdtTNUC016_Recveraceptacion_N ;
      protected short gxTv_SdtTNUC016_Recveracuseanulacao_N ;
      protected short gxTv_SdtTNUC016_Recrazsocial_N ;
      protected short gxTv_SdtTNUC016_Recemail_N ;
      protected short gxTv_SdtTNUC016_Recfchinicio_N ;
      protected short gxTv_SdtTNUC016_Recfchfintransicion_N ;
      protected short gxTv_SdtTNUC016_Recfchfin_N ;
      protected short gxTv_SdtTNUC016_Recdathoractualizacioncorreo_N ;
      protected short gxTv_SdtTNUC016_Recwsvurl_N ;
      protected short gxTv_SdtTNUC016_Recresptecemail_N ;
      #endregion
   }
}
