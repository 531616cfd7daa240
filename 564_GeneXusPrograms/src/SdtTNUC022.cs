/*
 * Carries one row of the TNUC022 business component, keyed by TarEmpCodigo and TarTipo, between
 * callers, the tnuc022_bc transaction and XML, SOAP or JSON. The context constructor creates and
 * links the transaction, and Load then passes it the two key values. Every attribute has a current
 * value and a _Z value, and TarAtivaOld, TarUltExecucao, TarQtdExecucao, TarQtdLote and
 * TarConfQtdIntentos also have a _N null flag. Value setters and _N setters record changes by name
 * with SetDirty, while the Mode and _Z setters only store. The two DateTime members start at
 * DateTime.MinValue and are written to JSON as text through DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC022: tnuc022_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC022")]
   [XmlType(TypeName="TNUC022" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC022 : GxSilentTrnSdt
   {
      public SdtTNUC022( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Fields are reset before the transaction exists. Then tnuc022_bc is created, initialized
      /// and registered with setTransaction so getTransaction can return it, and finally this
      /// instance is given to it through SetSDT. A fresh transaction is made for each instance
      /// built this way.
      /// </summary>
      public SdtTNUC022( IGxContext context ) : base(context)
      {
         initialize();
         tnuc022_bc trn = new tnuc022_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Relies on the transaction registered by the context constructor; an instance made with the
      /// parameterless constructor has no transaction set by this code.
      /// </summary>
      public void Load( long AV859TarEmpCodigo ,
                        short AV860TarTipo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // Key order is TarEmpCodigo then TarTipo, and TarTipo stays a short in the array, so
         // Load(7, 3) sends {7L, (short)3}, with a long and a short boxed as they are.
         obj.LoadKey(new Object[] {(long)AV859TarEmpCodigo,(short)AV860TarTipo});
         return  ;
      }

      #region Json
      /// <summary>
      /// Includes the state members by passing true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Member names match the XmlElement names. With includeState false only the eleven attribute
      /// values are written, in the order listed here, and Mode, the _Z values and the _N flags are
      /// left out.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("TarAtiva", gxTv_SdtTNUC022_Tarativa, false);
         AddObjectProperty("TarAtivaOld", gxTv_SdtTNUC022_Tarativaold, false);
         AddObjectProperty("TarIntervalo", gxTv_SdtTNUC022_Tarintervalo, false);
         // Dates are not added as DateTime values but as the text DateTimeUtil.TToC2 returns, so
         // JSON holds a string for TarIniciarEm and TarUltExecucao. A date never set still holds
         // DateTime.MinValue from initialize and goes through the same conversion.
         AddObjectProperty("TarIniciarEm", DateTimeUtil.TToC2( gxTv_SdtTNUC022_Tariniciarem), false);
         AddObjectProperty("TarUltExecucao", DateTimeUtil.TToC2( gxTv_SdtTNUC022_Tarultexecucao), false);
         AddObjectProperty("TarQtdExecucao", gxTv_SdtTNUC022_Tarqtdexecucao, false);
         AddObjectProperty("TarQtdLote", gxTv_SdtTNUC022_Tarqtdlote, false);
         AddObjectProperty("TarConfQtdIntentos", gxTv_SdtTNUC022_Tarconfqtdintentos, false);
         AddObjectProperty("TarTipExecucao", gxTv_SdtTNUC022_Tartipexecucao, false);
         AddObjectProperty("TarEmpCodigo", gxTv_SdtTNUC022_Tarempcodigo, false);
         AddObjectProperty("TarTipo", gxTv_SdtTNUC022_Tartipo, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC022_Mode, false);
            AddObjectProperty("TarAtiva_Z", gxTv_SdtTNUC022_Tarativa_Z, false);
            AddObjectProperty("TarAtivaOld_Z", gxTv_SdtTNUC022_Tarativaold_Z, false);
            AddObjectProperty("TarIntervalo_Z", gxTv_SdtTNUC022_Tarintervalo_Z, false);
            // The _Z dates get the same TToC2 conversion as the current dates.
            AddObjectProperty("TarIniciarEm_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC022_Tariniciarem_Z), false);
            AddObjectProperty("TarUltExecucao_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC022_Tarultexecucao_Z), false);
            AddObjectProperty("TarQtdExecucao_Z", gxTv_SdtTNUC022_Tarqtdexecucao_Z, false);
            AddObjectProperty("TarQtdLote_Z", gxTv_SdtTNUC022_Tarqtdlote_Z, false);
            AddObjectProperty("TarConfQtdIntentos_Z", gxTv_SdtTNUC022_Tarconfqtdintentos_Z, false);
            AddObjectProperty("TarTipExecucao_Z", gxTv_SdtTNUC022_Tartipexecucao_Z, false);
            AddObjectProperty("TarEmpCodigo_Z", gxTv_SdtTNUC022_Tarempcodigo_Z, false);
            AddObjectProperty("TarTipo_Z", gxTv_SdtTNUC022_Tartipo_Z, false);
            // Only the five attributes that have a null flag write an _N member; the keys and
            // TarAtiva, TarIntervalo, TarIniciarEm and TarTipExecucao have none.
            AddObjectProperty("TarAtivaOld_N", gxTv_SdtTNUC022_Tarativaold_N, false);
            AddObjectProperty("TarUltExecucao_N", gxTv_SdtTNUC022_Tarultexecucao_N, false);
            AddObjectProperty("TarQtdExecucao_N", gxTv_SdtTNUC022_Tarqtdexecucao_N, false);
            AddObjectProperty("TarQtdLote_N", gxTv_SdtTNUC022_Tarqtdlote_N, false);
            AddObjectProperty("TarConfQtdIntentos_N", gxTv_SdtTNUC022_Tarconfqtdintentos_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="TarAtiva" )]
      [XmlElement(ElementName="TarAtiva"  )]
      public string gxTpr_Tarativa
      {
         get {
            return gxTv_SdtTNUC022_Tarativa ;
         }
         // TarAtiva has no null flag, so the setter only stores the value and marks Tarativa
         // dirty.
         set {
            gxTv_SdtTNUC022_Tarativa = value;
            SetDirty("Tarativa");
         }
      }

      [SoapElement(ElementName="TarAtivaOld" )]
      [XmlElement(ElementName="TarAtivaOld"  )]
      public string gxTpr_Tarativaold
      {
         get {
            return gxTv_SdtTNUC022_Tarativaold ;
         }
         set {
            // Any assignment, including an empty string, sets the null flag to 0 first, so a
            // nonzero TarAtivaOld_N set earlier does not survive a later value assignment. To keep
            // a nonzero flag, assign it after the value.
            gxTv_SdtTNUC022_Tarativaold_N = 0;
            gxTv_SdtTNUC022_Tarativaold = value;
            SetDirty("Tarativaold");
         }
      }

      [SoapElement(ElementName="TarIntervalo" )]
      [XmlElement(ElementName="TarIntervalo"  )]
      public long gxTpr_Tarintervalo
      {
         get {
            return gxTv_SdtTNUC022_Tarintervalo ;
         }
         set {
            gxTv_SdtTNUC022_Tarintervalo = value;
            SetDirty("Tarintervalo");
         }
      }

      [SoapElement(ElementName="TarIniciarEm" )]
      [XmlElement(ElementName="TarIniciarEm"  )]
      public DateTime gxTpr_Tariniciarem
      {
         get {
            return gxTv_SdtTNUC022_Tariniciarem ;
         }
         // Any DateTime is stored as given, including DateTime.MinValue; no range is checked here.
         set {
            gxTv_SdtTNUC022_Tariniciarem = value;
            SetDirty("Tariniciarem");
         }
      }

      [SoapElement(ElementName="TarUltExecucao" )]
      [XmlElement(ElementName="TarUltExecucao"  )]
      public DateTime gxTpr_Tarultexecucao
      {
         get {
            return gxTv_SdtTNUC022_Tarultexecucao ;
         }
         set {
            // Storing a date, even DateTime.MinValue, sets TarUltExecucao_N to 0 in the same way
            // as the other flagged setters.
            gxTv_SdtTNUC022_Tarultexecucao_N = 0;
            gxTv_SdtTNUC022_Tarultexecucao = value;
            SetDirty("Tarultexecucao");
         }
      }

      [SoapElement(ElementName="TarQtdExecucao" )]
      [XmlElement(ElementName="TarQtdExecucao"  )]
      public long gxTpr_Tarqtdexecucao
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdexecucao ;
         }
         set {
            gxTv_SdtTNUC022_Tarqtdexecucao_N = 0;
            gxTv_SdtTNUC022_Tarqtdexecucao = value;
            SetDirty("Tarqtdexecucao");
         }
      }

      [SoapElement(ElementName="TarQtdLote" )]
      [XmlElement(ElementName="TarQtdLote"  )]
      public short gxTpr_Tarqtdlote
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdlote ;
         }
         set {
            // TarQtdLote is a short, so callers holding a wider count must narrow it to the range
            // -32768 to 32767 before it reaches this setter; the flag is reset to 0 as in the
            // other flagged setters.
            gxTv_SdtTNUC022_Tarqtdlote_N = 0;
            gxTv_SdtTNUC022_Tarqtdlote = value;
            SetDirty("Tarqtdlote");
         }
      }

      [SoapElement(ElementName="TarConfQtdIntentos" )]
      [XmlElement(ElementName="TarConfQtdIntentos"  )]
      public long gxTpr_Tarconfqtdintentos
      {
         get {
            return gxTv_SdtTNUC022_Tarconfqtdintentos ;
         }
         set {
            gxTv_SdtTNUC022_Tarconfqtdintentos_N = 0;
            gxTv_SdtTNUC022_Tarconfqtdintentos = value;
            SetDirty("Tarconfqtdintentos");
         }
      }

      [SoapElement(ElementName="TarTipExecucao" )]
      [XmlElement(ElementName="TarTipExecucao"  )]
      public short gxTpr_Tartipexecucao
      {
         get {
            return gxTv_SdtTNUC022_Tartipexecucao ;
         }
         // TarTipExecucao has no null flag, so the setter only stores the value and marks it
         // dirty.
         set {
            gxTv_SdtTNUC022_Tartipexecucao = value;
            SetDirty("Tartipexecucao");
         }
      }

      [SoapElement(ElementName="TarEmpCodigo" )]
      [XmlElement(ElementName="TarEmpCodigo"  )]
      public long gxTpr_Tarempcodigo
      {
         get {
            return gxTv_SdtTNUC022_Tarempcodigo ;
         }
         set {
            // Key setters store the value and mark it dirty like other attributes, but they have
            // no null flag to reset.
            gxTv_SdtTNUC022_Tarempcodigo = value;
            SetDirty("Tarempcodigo");
         }
      }

      [SoapElement(ElementName="TarTipo" )]
      [XmlElement(ElementName="TarTipo"  )]
      public short gxTpr_Tartipo
      {
         get {
            return gxTv_SdtTNUC022_Tartipo ;
         }
         set {
            gxTv_SdtTNUC022_Tartipo = value;
            SetDirty("Tartipo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC022_Mode ;
         }
         // Mode is stored without SetDirty, so assigning it records no change by name.
         set {
            gxTv_SdtTNUC022_Mode = value;
         }
      }

      [SoapElement(ElementName="TarAtiva_Z" )]
      [XmlElement(ElementName="TarAtiva_Z"  )]
      public string gxTpr_Tarativa_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarativa_Z ;
         }
         // The _Z setters store their value without SetDirty and without touching any _N flag.
         set {
            gxTv_SdtTNUC022_Tarativa_Z = value;
         }
      }

      [SoapElement(ElementName="TarAtivaOld_Z" )]
      [XmlElement(ElementName="TarAtivaOld_Z"  )]
      public string gxTpr_Tarativaold_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarativaold_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarativaold_Z = value;
         }
      }

      [SoapElement(ElementName="TarIntervalo_Z" )]
      [XmlElement(ElementName="TarIntervalo_Z"  )]
      public long gxTpr_Tarintervalo_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarintervalo_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarintervalo_Z = value;
         }
      }

      [SoapElement(ElementName="TarIniciarEm_Z" )]
      [XmlElement(ElementName="TarIniciarEm_Z"  )]
      public DateTime gxTpr_Tariniciarem_Z
      {
         get {
            return gxTv_SdtTNUC022_Tariniciarem_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tariniciarem_Z = value;
         }
      }

      [SoapElement(ElementName="TarUltExecucao_Z" )]
      [XmlElement(ElementName="TarUltExecucao_Z"  )]
      public DateTime gxTpr_Tarultexecucao_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarultexecucao_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarultexecucao_Z = value;
         }
      }

      [SoapElement(ElementName="TarQtdExecucao_Z" )]
      [XmlElement(ElementName="TarQtdExecucao_Z"  )]
      public long gxTpr_Tarqtdexecucao_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdexecucao_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarqtdexecucao_Z = value;
         }
      }

      [SoapElement(ElementName="TarQtdLote_Z" )]
      [XmlElement(ElementName="TarQtdLote_Z"  )]
      public short gxTpr_Tarqtdlote_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdlote_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarqtdlote_Z = value;
         }
      }

      [SoapElement(ElementName="TarConfQtdIntentos_Z" )]
      [XmlElement(ElementName="TarConfQtdIntentos_Z"  )]
      public long gxTpr_Tarconfqtdintentos_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarconfqtdintentos_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarconfqtdintentos_Z = value;
         }
      }

      [SoapElement(ElementName="TarTipExecucao_Z" )]
      [XmlElement(ElementName="TarTipExecucao_Z"  )]
      public short gxTpr_Tartipexecucao_Z
      {
         get {
            return gxTv_SdtTNUC022_Tartipexecucao_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tartipexecucao_Z = value;
         }
      }

      [SoapElement(ElementName="TarEmpCodigo_Z" )]
      [XmlElement(ElementName="TarEmpCodigo_Z"  )]
      public long gxTpr_Tarempcodigo_Z
      {
         get {
            return gxTv_SdtTNUC022_Tarempcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tarempcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="TarTipo_Z" )]
      [XmlElement(ElementName="TarTipo_Z"  )]
      public short gxTpr_Tartipo_Z
      {
         get {
            return gxTv_SdtTNUC022_Tartipo_Z ;
         }
         set {
            gxTv_SdtTNUC022_Tartipo_Z = value;
         }
      }

      [SoapElement(ElementName="TarAtivaOld_N" )]
      [XmlElement(ElementName="TarAtivaOld_N"  )]
      public short gxTpr_Tarativaold_N
      {
         get {
            return gxTv_SdtTNUC022_Tarativaold_N ;
         }
         set {
            // Writing the flag itself marks Tarativaold_N dirty, a name separate from the value's
            // Tarativaold; a later assignment to TarAtivaOld resets this flag to 0.
            gxTv_SdtTNUC022_Tarativaold_N = value;
            SetDirty("Tarativaold_N");
         }
      }

      [SoapElement(ElementName="TarUltExecucao_N" )]
      [XmlElement(ElementName="TarUltExecucao_N"  )]
      public short gxTpr_Tarultexecucao_N
      {
         get {
            return gxTv_SdtTNUC022_Tarultexecucao_N ;
         }
         set {
            gxTv_SdtTNUC022_Tarultexecucao_N = value;
            SetDirty("Tarultexecucao_N");
         }
      }

      [SoapElement(ElementName="TarQtdExecucao_N" )]
      [XmlElement(ElementName="TarQtdExecucao_N"  )]
      public short gxTpr_Tarqtdexecucao_N
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdexecucao_N ;
         }
         set {
            gxTv_SdtTNUC022_Tarqtdexecucao_N = value;
            SetDirty("Tarqtdexecucao_N");
         }
      }

      [SoapElement(ElementName="TarQtdLote_N" )]
      [XmlElement(ElementName="TarQtdLote_N"  )]
      public short gxTpr_Tarqtdlote_N
      {
         get {
            return gxTv_SdtTNUC022_Tarqtdlote_N ;
         }
         set {
            gxTv_SdtTNUC022_Tarqtdlote_N = value;
            SetDirty("Tarqtdlote_N");
         }
      }

      [SoapElement(ElementName="TarConfQtdIntentos_N" )]
      [XmlElement(ElementName="TarConfQtdIntentos_N"  )]
      public short gxTpr_Tarconfqtdintentos_N
      {
         get {
            return gxTv_SdtTNUC022_Tarconfqtdintentos_N ;
         }
         set {
            gxTv_SdtTNUC022_Tarconfqtdintentos_N = value;
            SetDirty("Tarconfqtdintentos_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string field to empty and both DateTime pairs to DateTime.MinValue, so no
      /// string field starts null and dates have a fixed starting value. Numeric fields and _N
      /// flags keep the default 0 of a new object. Both constructors call this first in their
      /// bodies.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC022_Tarativa = "";
         gxTv_SdtTNUC022_Tarativaold = "";
         gxTv_SdtTNUC022_Tariniciarem = DateTime.MinValue;
         gxTv_SdtTNUC022_Tarultexecucao = DateTime.MinValue;
         gxTv_SdtTNUC022_Mode = "";
         gxTv_SdtTNUC022_Tarativa_Z = "";
         gxTv_SdtTNUC022_Tarativaold_Z = "";
         gxTv_SdtTNUC022_Tariniciarem_Z = DateTime.MinValue;
         gxTv_SdtTNUC022_Tarultexecucao_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Fields are grouped as current values, then Mode, then the _Z values with matching types,
      /// then the five _N flags.
      /// </summary>
      protected string gxTv_SdtTNUC022_Tarativa ;
      protected string gxTv_SdtTNUC022_Tarativaold ;
      protected long gxTv_SdtTNUC022_Tarintervalo ;
      protected DateTime gxTv_SdtTNUC022_Tariniciarem ;
      protected DateTime gxTv_SdtTNUC022_Tarultexecucao ;
      protected long gxTv_SdtTNUC022_Tarqtdexecucao ;
      protected short gxTv_SdtTNUC022_Tarqtdlote ;
      protected long gxTv_SdtTNUC022_Tarconfqtdintentos ;
      protected short gxTv_SdtTNUC022_Tartipexecucao ;
      protected long gxTv_SdtTNUC022_Tarempcodigo ;
      protected short gxTv_SdtTNUC022_Tartipo ;
      protected string gxTv_SdtTNUC022_Mode ;
      protected string gxTv_SdtTNUC022_Tarativa_Z ;
      protected string gxTv_SdtTNUC022_Tarativaold_Z ;
      protected long gxTv_SdtTNUC022_Tarintervalo_Z ;
      protected DateTime gxTv_SdtTNUC022_Tariniciarem_Z ;
      protected DateTime gxTv_SdtTNUC022_Tarultexecucao_Z ;
      protected long gxTv_SdtTNUC022_Tarqtdexecucao_Z ;
      protected short gxTv_SdtTNUC022_Tarqtdlote_Z ;
      protected long gxTv_SdtTNUC022_Tarconfqtdintentos_Z ;
      protected short gxTv_SdtTNUC022_Tartipexecucao_Z ;
      protected long gxTv_SdtTNUC022_Tarempcodigo_Z ;
      protected short gxTv_SdtTNUC022_Tartipo_Z ;
      protected short gxTv_SdtTNUC022_Tarativaold_N ;
      protected short gxTv_SdtTNUC022_Tarultexecucao_N ;
      protected short gxTv_SdtTNUC022_Tarqtdexecucao_N ;
      protected short gxTv_SdtTNUC022_Tarqtdlote_N ;
      protected short gxTv_SdtTNUC022_Tarconfqtdintentos_N ;
      #endregion
   }
}
