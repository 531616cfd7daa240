/*
 * Holds one record of transaction TNUC009 as a serializable object that can also load itself and
 * render itself as JSON. The context constructor builds a tnuc009_bc, initializes it and links it
 * both ways, so Load can push a two-part key through it and the transaction can fill these fields.
 * Each attribute has a value field and, except for the key pair RepCodigo/RepTipo, a short null
 * flag. Most attributes also have a _Z copy. Setting a value through its property clears that flag
 * and calls SetDirty, while the _Z properties and Mode change nothing but their own field. ToJSON
 * writes the values and, on request, Mode with every _Z and _N field.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC009: tnuc009_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC009")]
   [XmlType(TypeName="TNUC009" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC009 : GxSilentTrnSdt
   {
      /// <summary>
      /// Runs only initialize, so the string fields start as empty strings instead of null. Unlike
      /// the context constructor, it creates no tnuc009_bc and never calls setTransaction, so any
      /// transaction that Load later gets from getTransaction comes only from what the base class
      /// already holds.
      /// </summary>
      public SdtTNUC009( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Wires this object to its own business component. Fields are set first, then the
      /// transaction is created and initialized, registered with setTransaction, and finally handed
      /// this object through SetSDT with the argument 1. After this constructor, Load and the
      /// transaction both work on this one instance.
      /// </summary>
      public SdtTNUC009( IGxContext context ) : base(context)
      {
         // Runs before the transaction exists, so when SetSDT later binds this object, every
         // string field already holds an empty string and the date fields hold DateTime.MinValue
         // rather than null or leftover data.
         initialize();
         // Each call of this constructor makes a new transaction, so two objects built this way
         // never share one.
         tnuc009_bc trn = new tnuc009_bc(context);
         trn.initialize();
         // setTransaction comes before SetSDT, so the link from this object to the transaction is
         // in place before the transaction gets its link back to this object.
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Loads a record by its two-part key and returns nothing. It takes the transaction stored by
      /// the context constructor and calls LoadKey with the key values in the order RepCodigo, then
      /// RepTipo. That order must match the order the transaction expects, because the key is
      /// passed positionally in an object array. Whatever LoadKey reads reaches this object through
      /// the SDT link set up in the constructor, not through a return value.
      /// </summary>
      public void Load( long AV193RepCodigo ,
                        short AV194RepTipo )
      {
         // Typed only as the interface, so this method relies on nothing beyond LoadKey and runs
         // against whatever getTransaction currently returns.
         IGxSilentTrn obj;
         obj = getTransaction();
         // The explicit casts fix the boxed types at long and short, matching the types of the
         // RepCodigo and RepTipo fields. In C#, unboxing needs the exact type, so a boxed int here
         // could not later be unboxed as a long or short.
         obj.LoadKey(new Object[] {(long)AV193RepCodigo,(short)AV194RepTipo});
         return  ;
      }

      #region Json
      /// <summary>
      /// Calls the overload with true, so the plain form always includes Mode and all _Z and _N
      /// entries.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the current values of all 22 attributes as object properties. It then adds state only
      /// when includeState is true: first Mode, then the _Z copies, then the _N flags. Every call
      /// passes false as the third argument. The two lists are not symmetric. RepArquivo and
      /// ReqArqBase64 have _N entries but no _Z entries, and RepCodigo and RepTipo have _Z entries
      /// but no _N entries, since those fields do not exist.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Dates are turned into text with DateTimeUtil.TToC2 rather than added as DateTime
         // values. The unset value DateTime.MinValue is converted the same way, because
         // RepFchHora_N is not consulted here.
         AddObjectProperty("RepFchHora", DateTimeUtil.TToC2( gxTv_SdtTNUC009_Repfchhora), false);
         // String values go out as they stand. After initialize they are empty strings, not null.
         AddObjectProperty("RepArquivo", gxTv_SdtTNUC009_Reparquivo, false);
         AddObjectProperty("RepNomeCompleto", gxTv_SdtTNUC009_Repnomecompleto, false);
         AddObjectProperty("RepCAESeq", gxTv_SdtTNUC009_Repcaeseq, false);
         AddObjectProperty("RepCFENumIni", gxTv_SdtTNUC009_Repcfenumini, false);
         AddObjectProperty("RepCFENumFim", gxTv_SdtTNUC009_Repcfenumfim, false);
         AddObjectProperty("RepCFESerie", gxTv_SdtTNUC009_Repcfeserie, false);
         AddObjectProperty("RepTipCFE", gxTv_SdtTNUC009_Reptipcfe, false);
         AddObjectProperty("EmpCodigo", gxTv_SdtTNUC009_Empcodigo, false);
         AddObjectProperty("RepEmpRuc", gxTv_SdtTNUC009_Repempruc, false);
         AddObjectProperty("RepWebCodigo", gxTv_SdtTNUC009_Repwebcodigo, false);
         AddObjectProperty("RepEmiRuc", gxTv_SdtTNUC009_Repemiruc, false);
         AddObjectProperty("RepIdLote", gxTv_SdtTNUC009_Repidlote, false);
         // The full ReqArqBase64 string is written on every call, including the call with
         // includeState false, so its size goes straight into the output.
         AddObjectProperty("ReqArqBase64", gxTv_SdtTNUC009_Reqarqbase64, false);
         AddObjectProperty("ReqArqTipo", gxTv_SdtTNUC009_Reqarqtipo, false);
         AddObjectProperty("RepBucketName", gxTv_SdtTNUC009_Repbucketname, false);
         AddObjectProperty("RepPathNameStorage", gxTv_SdtTNUC009_Reppathnamestorage, false);
         AddObjectProperty("RepFilenameStorage", gxTv_SdtTNUC009_Repfilenamestorage, false);
         AddObjectProperty("RepExtArquivo", gxTv_SdtTNUC009_Repextarquivo, false);
         AddObjectProperty("RepNome", gxTv_SdtTNUC009_Repnome, false);
         // The two key fields go out last among the values, and they are written even when they
         // still hold zero from construction.
         AddObjectProperty("RepCodigo", gxTv_SdtTNUC009_Repcodigo, false);
         AddObjectProperty("RepTipo", gxTv_SdtTNUC009_Reptipo, false);
         // When this is false, the output carries only current values, so a reader cannot tell a
         // null attribute from one holding its default.
         if ( includeState )
         {
            // Mode is written first in the state block. After initialize and before anything sets
            // it, it is an empty string.
            AddObjectProperty("Mode", gxTv_SdtTNUC009_Mode, false);
            // Uses the same TToC2 conversion as the current value, so a value and its _Z copy are
            // directly comparable in the output.
            AddObjectProperty("RepFchHora_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC009_Repfchhora_Z), false);
            AddObjectProperty("RepNomeCompleto_Z", gxTv_SdtTNUC009_Repnomecompleto_Z, false);
            AddObjectProperty("RepCAESeq_Z", gxTv_SdtTNUC009_Repcaeseq_Z, false);
            AddObjectProperty("RepCFENumIni_Z", gxTv_SdtTNUC009_Repcfenumini_Z, false);
            AddObjectProperty("RepCFENumFim_Z", gxTv_SdtTNUC009_Repcfenumfim_Z, false);
            AddObjectProperty("RepCFESerie_Z", gxTv_SdtTNUC009_Repcfeserie_Z, false);
            AddObjectProperty("RepTipCFE_Z", gxTv_SdtTNUC009_Reptipcfe_Z, false);
            AddObjectProperty("EmpCodigo_Z", gxTv_SdtTNUC009_Empcodigo_Z, false);
            AddObjectProperty("RepEmpRuc_Z", gxTv_SdtTNUC009_Repempruc_Z, false);
            AddObjectProperty("RepWebCodigo_Z", gxTv_SdtTNUC009_Repwebcodigo_Z, false);
            AddObjectProperty("RepEmiRuc_Z", gxTv_SdtTNUC009_Repemiruc_Z, false);
            AddObjectProperty("RepIdLote_Z", gxTv_SdtTNUC009_Repidlote_Z, false);
            // ReqArqTipo has a _Z entry while ReqArqBase64 right before it has none. The same is
            // true of RepArquivo, missing after RepFchHora_Z.
            AddObjectProperty("ReqArqTipo_Z", gxTv_SdtTNUC009_Reqarqtipo_Z, false);
            AddObjectProperty("RepBucketName_Z", gxTv_SdtTNUC009_Repbucketname_Z, false);
            AddObjectProperty("RepPathNameStorage_Z", gxTv_SdtTNUC009_Reppathnamestorage_Z, false);
            AddObjectProperty("RepFilenameStorage_Z", gxTv_SdtTNUC009_Repfilenamestorage_Z, false);
            AddObjectProperty("RepExtArquivo_Z", gxTv_SdtTNUC009_Repextarquivo_Z, false);
            AddObjectProperty("RepNome_Z", gxTv_SdtTNUC009_Repnome_Z, false);
            // The key pair appears in the _Z list but never in the _N list, because RepCodigo and
            // RepTipo have no null flags.
            AddObjectProperty("RepCodigo_Z", gxTv_SdtTNUC009_Repcodigo_Z, false);
            AddObjectProperty("RepTipo_Z", gxTv_SdtTNUC009_Reptipo_Z, false);
            // Flags are written as their short values. A value setter always leaves the flag at 0,
            // so only a direct write to an _N property makes it anything else.
            AddObjectProperty("RepFchHora_N", gxTv_SdtTNUC009_Repfchhora_N, false);
            AddObjectProperty("RepArquivo_N", gxTv_SdtTNUC009_Reparquivo_N, false);
            AddObjectProperty("RepNomeCompleto_N", gxTv_SdtTNUC009_Repnomecompleto_N, false);
            AddObjectProperty("RepCAESeq_N", gxTv_SdtTNUC009_Repcaeseq_N, false);
            AddObjectProperty("RepCFENumIni_N", gxTv_SdtTNUC009_Repcfenumini_N, false);
            AddObjectProperty("RepCFENumFim_N", gxTv_SdtTNUC009_Repcfenumfim_N, false);
            AddObjectProperty("RepCFESerie_N", gxTv_SdtTNUC009_Repcfeserie_N, false);
            AddObjectProperty("RepTipCFE_N", gxTv_SdtTNUC009_Reptipcfe_N, false);
            AddObjectProperty("EmpCodigo_N", gxTv_SdtTNUC009_Empcodigo_N, false);
            AddObjectProperty("RepEmpRuc_N", gxTv_SdtTNUC009_Repempruc_N, false);
            AddObjectProperty("RepWebCodigo_N", gxTv_SdtTNUC009_Repwebcodigo_N, false);
            AddObjectProperty("RepEmiRuc_N", gxTv_SdtTNUC009_Repemiruc_N, false);
            AddObjectProperty("RepIdLote_N", gxTv_SdtTNUC009_Repidlote_N, false);
            // ReqArqBase64 gets a null flag here even though its _Z copy is never written.
            AddObjectProperty("ReqArqBase64_N", gxTv_SdtTNUC009_Reqarqbase64_N, false);
            AddObjectProperty("ReqArqTipo_N", gxTv_SdtTNUC009_Reqarqtipo_N, false);
            AddObjectProperty("RepBucketName_N", gxTv_SdtTNUC009_Repbucketname_N, false);
            AddObjectProperty("RepPathNameStorage_N", gxTv_SdtTNUC009_Reppathnamestorage_N, false);
            AddObjectProperty("RepFilenameStorage_N", gxTv_SdtTNUC009_Repfilenamestorage_N, false);
            AddObjectProperty("RepExtArquivo_N", gxTv_SdtTNUC009_Repextarquivo_N, false);
            // RepNome_N is the last entry, so the key pair and Mode have no flags in the output.
            AddObjectProperty("RepNome_N", gxTv_SdtTNUC009_Repnome_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Every value property follows the same pattern: the getter returns the field, and the
      /// setter first sets the matching _N flag to 0, then stores the value, then calls SetDirty
      /// with the lowercase attribute name. Assigning DateTime.MinValue still leaves the flag at 0,
      /// so assigning the empty value does not mark the attribute null.
      /// </summary>
      [SoapElement(ElementName="RepFchHora" )]
      [XmlElement(ElementName="RepFchHora"  )]
      public DateTime gxTpr_Repfchhora
      {
         get {
            return gxTv_SdtTNUC009_Repfchhora ;
         }
         set {
            // The flag is cleared before the value is stored. If a caller sets RepFchHora_N to 1
            // and then assigns RepFchHora, the flag goes back to 0. To keep an attribute null, set
            // the flag after the value.
            gxTv_SdtTNUC009_Repfchhora_N = 0;
            gxTv_SdtTNUC009_Repfchhora = value;
            // This dirty name is the attribute name without _N. The flag property uses its own
            // name with the _N suffix, so the two changes are tracked separately.
            SetDirty("Repfchhora");
         }
      }

      /// <summary>
      /// The value is stored as given. Assigning null leaves a null reference here even though
      /// initialize starts the field as an empty string.
      /// </summary>
      [SoapElement(ElementName="RepArquivo" )]
      [XmlElement(ElementName="RepArquivo"  )]
      public string gxTpr_Reparquivo
      {
         get {
            return gxTv_SdtTNUC009_Reparquivo ;
         }
         set {
            gxTv_SdtTNUC009_Reparquivo_N = 0;
            gxTv_SdtTNUC009_Reparquivo = value;
            SetDirty("Reparquivo");
         }
      }

      /// <summary>
      /// Same pattern as the other value properties: assigning any value, including an empty
      /// string, clears Repnomecompleto_N to 0.
      /// </summary>
      [SoapElement(ElementName="RepNomeCompleto" )]
      [XmlElement(ElementName="RepNomeCompleto"  )]
      public string gxTpr_Repnomecompleto
      {
         get {
            return gxTv_SdtTNUC009_Repnomecompleto ;
         }
         set {
            gxTv_SdtTNUC009_Repnomecompleto_N = 0;
            gxTv_SdtTNUC009_Repnomecompleto = value;
            SetDirty("Repnomecompleto");
         }
      }

      /// <summary>
      /// The int setter stores the value unchanged and clears Repcaeseq_N. Zero counts as a set
      /// value, not as null.
      /// </summary>
      [SoapElement(ElementName="RepCAESeq" )]
      [XmlElement(ElementName="RepCAESeq"  )]
      public int gxTpr_Repcaeseq
      {
         get {
            return gxTv_SdtTNUC009_Repcaeseq ;
         }
         set {
            gxTv_SdtTNUC009_Repcaeseq_N = 0;
            gxTv_SdtTNUC009_Repcaeseq = value;
            SetDirty("Repcaeseq");
         }
      }

      /// <summary>
      /// RepCFENumIni and RepCFENumFim are two independent int fields. Nothing here checks how one
      /// relates to the other.
      /// </summary>
      [SoapElement(ElementName="RepCFENumIni" )]
      [XmlElement(ElementName="RepCFENumIni"  )]
      public int gxTpr_Repcfenumini
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumini ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumini_N = 0;
            gxTv_SdtTNUC009_Repcfenumini = value;
            SetDirty("Repcfenumini");
         }
      }

      [SoapElement(ElementName="RepCFENumFim" )]
      [XmlElement(ElementName="RepCFENumFim"  )]
      public int gxTpr_Repcfenumfim
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumfim ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumfim_N = 0;
            gxTv_SdtTNUC009_Repcfenumfim = value;
            SetDirty("Repcfenumfim");
         }
      }

      /// <summary>
      /// A string attribute with both a _Z copy and a _N flag, unlike RepArquivo and ReqArqBase64.
      /// </summary>
      [SoapElement(ElementName="RepCFESerie" )]
      [XmlElement(ElementName="RepCFESerie"  )]
      public string gxTpr_Repcfeserie
      {
         get {
            return gxTv_SdtTNUC009_Repcfeserie ;
         }
         set {
            gxTv_SdtTNUC009_Repcfeserie_N = 0;
            gxTv_SdtTNUC009_Repcfeserie = value;
            SetDirty("Repcfeserie");
         }
      }

      /// <summary>
      /// Declared as short, like ReqArqTipo and RepTipo. Any short value is accepted without a
      /// range check.
      /// </summary>
      [SoapElement(ElementName="RepTipCFE" )]
      [XmlElement(ElementName="RepTipCFE"  )]
      public short gxTpr_Reptipcfe
      {
         get {
            return gxTv_SdtTNUC009_Reptipcfe ;
         }
         set {
            gxTv_SdtTNUC009_Reptipcfe_N = 0;
            gxTv_SdtTNUC009_Reptipcfe = value;
            SetDirty("Reptipcfe");
         }
      }

      /// <summary>
      /// This long setter stores the value as given and clears Empcodigo_N. A negative value is
      /// stored unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtTNUC009_Empcodigo ;
         }
         set {
            gxTv_SdtTNUC009_Empcodigo_N = 0;
            gxTv_SdtTNUC009_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Stored as plain text. Nothing here trims it or checks its format.
      /// </summary>
      [SoapElement(ElementName="RepEmpRuc" )]
      [XmlElement(ElementName="RepEmpRuc"  )]
      public string gxTpr_Repempruc
      {
         get {
            return gxTv_SdtTNUC009_Repempruc ;
         }
         set {
            gxTv_SdtTNUC009_Repempruc_N = 0;
            gxTv_SdtTNUC009_Repempruc = value;
            SetDirty("Repempruc");
         }
      }

      /// <summary>
      /// Same long-valued pattern as EmpCodigo, with its own flag and dirty name.
      /// </summary>
      [SoapElement(ElementName="RepWebCodigo" )]
      [XmlElement(ElementName="RepWebCodigo"  )]
      public long gxTpr_Repwebcodigo
      {
         get {
            return gxTv_SdtTNUC009_Repwebcodigo ;
         }
         set {
            gxTv_SdtTNUC009_Repwebcodigo_N = 0;
            gxTv_SdtTNUC009_Repwebcodigo = value;
            SetDirty("Repwebcodigo");
         }
      }

      [SoapElement(ElementName="RepEmiRuc" )]
      [XmlElement(ElementName="RepEmiRuc"  )]
      public string gxTpr_Repemiruc
      {
         get {
            return gxTv_SdtTNUC009_Repemiruc ;
         }
         set {
            gxTv_SdtTNUC009_Repemiruc_N = 0;
            gxTv_SdtTNUC009_Repemiruc = value;
            SetDirty("Repemiruc");
         }
      }

      /// <summary>
      /// The long value is stored unchanged and Repidlote_N is cleared. Zero is a set value here.
      /// </summary>
      [SoapElement(ElementName="RepIdLote" )]
      [XmlElement(ElementName="RepIdLote"  )]
      public long gxTpr_Repidlote
      {
         get {
            return gxTv_SdtTNUC009_Repidlote ;
         }
         set {
            gxTv_SdtTNUC009_Repidlote_N = 0;
            gxTv_SdtTNUC009_Repidlote = value;
            SetDirty("Repidlote");
         }
      }

      /// <summary>
      /// Holds the whole string as given and marks it dirty. Since it has no _Z copy, there is no
      /// stored earlier value to compare against.
      /// </summary>
      [SoapElement(ElementName="ReqArqBase64" )]
      [XmlElement(ElementName="ReqArqBase64"  )]
      public string gxTpr_Reqarqbase64
      {
         get {
            return gxTv_SdtTNUC009_Reqarqbase64 ;
         }
         set {
            gxTv_SdtTNUC009_Reqarqbase64_N = 0;
            gxTv_SdtTNUC009_Reqarqbase64 = value;
            SetDirty("Reqarqbase64");
         }
      }

      /// <summary>
      /// The short value is stored and Reqarqtipo_N cleared. Nothing ties this to ReqArqBase64.
      /// </summary>
      [SoapElement(ElementName="ReqArqTipo" )]
      [XmlElement(ElementName="ReqArqTipo"  )]
      public short gxTpr_Reqarqtipo
      {
         get {
            return gxTv_SdtTNUC009_Reqarqtipo ;
         }
         set {
            gxTv_SdtTNUC009_Reqarqtipo_N = 0;
            gxTv_SdtTNUC009_Reqarqtipo = value;
            SetDirty("Reqarqtipo");
         }
      }

      /// <summary>
      /// RepBucketName, RepPathNameStorage, RepFilenameStorage and RepExtArquivo are independent
      /// strings. Setting one never updates the others.
      /// </summary>
      [SoapElement(ElementName="RepBucketName" )]
      [XmlElement(ElementName="RepBucketName"  )]
      public string gxTpr_Repbucketname
      {
         get {
            return gxTv_SdtTNUC009_Repbucketname ;
         }
         set {
            gxTv_SdtTNUC009_Repbucketname_N = 0;
            gxTv_SdtTNUC009_Repbucketname = value;
            SetDirty("Repbucketname");
         }
      }

      [SoapElement(ElementName="RepPathNameStorage" )]
      [XmlElement(ElementName="RepPathNameStorage"  )]
      public string gxTpr_Reppathnamestorage
      {
         get {
            return gxTv_SdtTNUC009_Reppathnamestorage ;
         }
         set {
            gxTv_SdtTNUC009_Reppathnamestorage_N = 0;
            gxTv_SdtTNUC009_Reppathnamestorage = value;
            SetDirty("Reppathnamestorage");
         }
      }

      [SoapElement(ElementName="RepFilenameStorage" )]
      [XmlElement(ElementName="RepFilenameStorage"  )]
      public string gxTpr_Repfilenamestorage
      {
         get {
            return gxTv_SdtTNUC009_Repfilenamestorage ;
         }
         set {
            gxTv_SdtTNUC009_Repfilenamestorage_N = 0;
            gxTv_SdtTNUC009_Repfilenamestorage = value;
            SetDirty("Repfilenamestorage");
         }
      }

      [SoapElement(ElementName="RepExtArquivo" )]
      [XmlElement(ElementName="RepExtArquivo"  )]
      public string gxTpr_Repextarquivo
      {
         get {
            return gxTv_SdtTNUC009_Repextarquivo ;
         }
         set {
            gxTv_SdtTNUC009_Repextarquivo_N = 0;
            gxTv_SdtTNUC009_Repextarquivo = value;
            SetDirty("Repextarquivo");
         }
      }

      /// <summary>
      /// The last attribute with a null flag. Its setter clears Repnome_N like the others.
      /// </summary>
      [SoapElement(ElementName="RepNome" )]
      [XmlElement(ElementName="RepNome"  )]
      public string gxTpr_Repnome
      {
         get {
            return gxTv_SdtTNUC009_Repnome ;
         }
         set {
            gxTv_SdtTNUC009_Repnome_N = 0;
            gxTv_SdtTNUC009_Repnome = value;
            SetDirty("Repnome");
         }
      }

      /// <summary>
      /// Key setter: it has no null flag to clear, so it only stores the value and calls SetDirty.
      /// Changing it does not call Load again, so the other fields keep whatever they held before.
      /// </summary>
      [SoapElement(ElementName="RepCodigo" )]
      [XmlElement(ElementName="RepCodigo"  )]
      public long gxTpr_Repcodigo
      {
         get {
            return gxTv_SdtTNUC009_Repcodigo ;
         }
         set {
            gxTv_SdtTNUC009_Repcodigo = value;
            SetDirty("Repcodigo");
         }
      }

      /// <summary>
      /// Second key part, same as RepCodigo: it stores the value and calls SetDirty, with no flag
      /// to clear. The pair must be set together to describe one key.
      /// </summary>
      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtTNUC009_Reptipo ;
         }
         set {
            gxTv_SdtTNUC009_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      /// <summary>
      /// The setter only stores the string. It calls no SetDirty, so changing Mode is not recorded
      /// as a change to any attribute.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC009_Mode ;
         }
         set {
            gxTv_SdtTNUC009_Mode = value;
         }
      }

      /// <summary>
      /// Every _Z property is a plain field accessor. The setter calls no SetDirty and does not
      /// touch the _N flag, so writing a _Z value changes only that copy.
      /// </summary>
      [SoapElement(ElementName="RepFchHora_Z" )]
      [XmlElement(ElementName="RepFchHora_Z"  )]
      public DateTime gxTpr_Repfchhora_Z
      {
         get {
            return gxTv_SdtTNUC009_Repfchhora_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repfchhora_Z = value;
         }
      }

      /// <summary>
      /// Like all _Z setters, writing this does not touch Repnomecompleto itself.
      /// </summary>
      [SoapElement(ElementName="RepNomeCompleto_Z" )]
      [XmlElement(ElementName="RepNomeCompleto_Z"  )]
      public string gxTpr_Repnomecompleto_Z
      {
         get {
            return gxTv_SdtTNUC009_Repnomecompleto_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repnomecompleto_Z = value;
         }
      }

      /// <summary>
      /// The getter returns 0 until something assigns this, since nothing in this class sets it.
      /// </summary>
      [SoapElement(ElementName="RepCAESeq_Z" )]
      [XmlElement(ElementName="RepCAESeq_Z"  )]
      public int gxTpr_Repcaeseq_Z
      {
         get {
            return gxTv_SdtTNUC009_Repcaeseq_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repcaeseq_Z = value;
         }
      }

      [SoapElement(ElementName="RepCFENumIni_Z" )]
      [XmlElement(ElementName="RepCFENumIni_Z"  )]
      public int gxTpr_Repcfenumini_Z
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumini_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumini_Z = value;
         }
      }

      [SoapElement(ElementName="RepCFENumFim_Z" )]
      [XmlElement(ElementName="RepCFENumFim_Z"  )]
      public int gxTpr_Repcfenumfim_Z
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumfim_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumfim_Z = value;
         }
      }

      [SoapElement(ElementName="RepCFESerie_Z" )]
      [XmlElement(ElementName="RepCFESerie_Z"  )]
      public string gxTpr_Repcfeserie_Z
      {
         get {
            return gxTv_SdtTNUC009_Repcfeserie_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repcfeserie_Z = value;
         }
      }

      [SoapElement(ElementName="RepTipCFE_Z" )]
      [XmlElement(ElementName="RepTipCFE_Z"  )]
      public short gxTpr_Reptipcfe_Z
      {
         get {
            return gxTv_SdtTNUC009_Reptipcfe_Z ;
         }
         set {
            gxTv_SdtTNUC009_Reptipcfe_Z = value;
         }
      }

      /// <summary>
      /// A long copy beside EmpCodigo. Nothing here keeps the two in step.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo_Z" )]
      [XmlElement(ElementName="EmpCodigo_Z"  )]
      public long gxTpr_Empcodigo_Z
      {
         get {
            return gxTv_SdtTNUC009_Empcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Empcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="RepEmpRuc_Z" )]
      [XmlElement(ElementName="RepEmpRuc_Z"  )]
      public string gxTpr_Repempruc_Z
      {
         get {
            return gxTv_SdtTNUC009_Repempruc_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repempruc_Z = value;
         }
      }

      [SoapElement(ElementName="RepWebCodigo_Z" )]
      [XmlElement(ElementName="RepWebCodigo_Z"  )]
      public long gxTpr_Repwebcodigo_Z
      {
         get {
            return gxTv_SdtTNUC009_Repwebcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repwebcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="RepEmiRuc_Z" )]
      [XmlElement(ElementName="RepEmiRuc_Z"  )]
      public string gxTpr_Repemiruc_Z
      {
         get {
            return gxTv_SdtTNUC009_Repemiruc_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repemiruc_Z = value;
         }
      }

      [SoapElement(ElementName="RepIdLote_Z" )]
      [XmlElement(ElementName="RepIdLote_Z"  )]
      public long gxTpr_Repidlote_Z
      {
         get {
            return gxTv_SdtTNUC009_Repidlote_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repidlote_Z = value;
         }
      }

      /// <summary>
      /// ReqArqTipo has this copy, but its neighbour ReqArqBase64 has none.
      /// </summary>
      [SoapElement(ElementName="ReqArqTipo_Z" )]
      [XmlElement(ElementName="ReqArqTipo_Z"  )]
      public short gxTpr_Reqarqtipo_Z
      {
         get {
            return gxTv_SdtTNUC009_Reqarqtipo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Reqarqtipo_Z = value;
         }
      }

      [SoapElement(ElementName="RepBucketName_Z" )]
      [XmlElement(ElementName="RepBucketName_Z"  )]
      public string gxTpr_Repbucketname_Z
      {
         get {
            return gxTv_SdtTNUC009_Repbucketname_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repbucketname_Z = value;
         }
      }

      [SoapElement(ElementName="RepPathNameStorage_Z" )]
      [XmlElement(ElementName="RepPathNameStorage_Z"  )]
      public string gxTpr_Reppathnamestorage_Z
      {
         get {
            return gxTv_SdtTNUC009_Reppathnamestorage_Z ;
         }
         set {
            gxTv_SdtTNUC009_Reppathnamestorage_Z = value;
         }
      }

      [SoapElement(ElementName="RepFilenameStorage_Z" )]
      [XmlElement(ElementName="RepFilenameStorage_Z"  )]
      public string gxTpr_Repfilenamestorage_Z
      {
         get {
            return gxTv_SdtTNUC009_Repfilenamestorage_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repfilenamestorage_Z = value;
         }
      }

      [SoapElement(ElementName="RepExtArquivo_Z" )]
      [XmlElement(ElementName="RepExtArquivo_Z"  )]
      public string gxTpr_Repextarquivo_Z
      {
         get {
            return gxTv_SdtTNUC009_Repextarquivo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repextarquivo_Z = value;
         }
      }

      [SoapElement(ElementName="RepNome_Z" )]
      [XmlElement(ElementName="RepNome_Z"  )]
      public string gxTpr_Repnome_Z
      {
         get {
            return gxTv_SdtTNUC009_Repnome_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repnome_Z = value;
         }
      }

      /// <summary>
      /// The key parts have _Z copies, so a key value and its copy can both appear in JSON even
      /// though the key has no null flag.
      /// </summary>
      [SoapElement(ElementName="RepCodigo_Z" )]
      [XmlElement(ElementName="RepCodigo_Z"  )]
      public long gxTpr_Repcodigo_Z
      {
         get {
            return gxTv_SdtTNUC009_Repcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Repcodigo_Z = value;
         }
      }

      /// <summary>
      /// The last _Z property. It is a plain short field with no side effects.
      /// </summary>
      [SoapElement(ElementName="RepTipo_Z" )]
      [XmlElement(ElementName="RepTipo_Z"  )]
      public short gxTpr_Reptipo_Z
      {
         get {
            return gxTv_SdtTNUC009_Reptipo_Z ;
         }
         set {
            gxTv_SdtTNUC009_Reptipo_Z = value;
         }
      }

      /// <summary>
      /// Every _N property is the only way to set a flag to something other than 0. The setter
      /// stores the short as given and calls SetDirty with the name ending in _N. A value assigned
      /// after this resets the flag to 0.
      /// </summary>
      [SoapElement(ElementName="RepFchHora_N" )]
      [XmlElement(ElementName="RepFchHora_N"  )]
      public short gxTpr_Repfchhora_N
      {
         get {
            return gxTv_SdtTNUC009_Repfchhora_N ;
         }
         set {
            gxTv_SdtTNUC009_Repfchhora_N = value;
            SetDirty("Repfchhora_N");
         }
      }

      /// <summary>
      /// RepArquivo has this flag but no _Z copy, so its state is the flag alone.
      /// </summary>
      [SoapElement(ElementName="RepArquivo_N" )]
      [XmlElement(ElementName="RepArquivo_N"  )]
      public short gxTpr_Reparquivo_N
      {
         get {
            return gxTv_SdtTNUC009_Reparquivo_N ;
         }
         set {
            gxTv_SdtTNUC009_Reparquivo_N = value;
            SetDirty("Reparquivo_N");
         }
      }

      [SoapElement(ElementName="RepNomeCompleto_N" )]
      [XmlElement(ElementName="RepNomeCompleto_N"  )]
      public short gxTpr_Repnomecompleto_N
      {
         get {
            return gxTv_SdtTNUC009_Repnomecompleto_N ;
         }
         set {
            gxTv_SdtTNUC009_Repnomecompleto_N = value;
            SetDirty("Repnomecompleto_N");
         }
      }

      [SoapElement(ElementName="RepCAESeq_N" )]
      [XmlElement(ElementName="RepCAESeq_N"  )]
      public short gxTpr_Repcaeseq_N
      {
         get {
            return gxTv_SdtTNUC009_Repcaeseq_N ;
         }
         set {
            gxTv_SdtTNUC009_Repcaeseq_N = value;
            SetDirty("Repcaeseq_N");
         }
      }

      [SoapElement(ElementName="RepCFENumIni_N" )]
      [XmlElement(ElementName="RepCFENumIni_N"  )]
      public short gxTpr_Repcfenumini_N
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumini_N ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumini_N = value;
            SetDirty("Repcfenumini_N");
         }
      }

      [SoapElement(ElementName="RepCFENumFim_N" )]
      [XmlElement(ElementName="RepCFENumFim_N"  )]
      public short gxTpr_Repcfenumfim_N
      {
         get {
            return gxTv_SdtTNUC009_Repcfenumfim_N ;
         }
         set {
            gxTv_SdtTNUC009_Repcfenumfim_N = value;
            SetDirty("Repcfenumfim_N");
         }
      }

      [SoapElement(ElementName="RepCFESerie_N" )]
      [XmlElement(ElementName="RepCFESerie_N"  )]
      public short gxTpr_Repcfeserie_N
      {
         get {
            return gxTv_SdtTNUC009_Repcfeserie_N ;
         }
         set {
            gxTv_SdtTNUC009_Repcfeserie_N = value;
            SetDirty("Repcfeserie_N");
         }
      }

      [SoapElement(ElementName="RepTipCFE_N" )]
      [XmlElement(ElementName="RepTipCFE_N"  )]
      public short gxTpr_Reptipcfe_N
      {
         get {
            return gxTv_SdtTNUC009_Reptipcfe_N ;
         }
         set {
            gxTv_SdtTNUC009_Reptipcfe_N = value;
            SetDirty("Reptipcfe_N");
         }
      }

      /// <summary>
      /// It only marks EmpCodigo as null or not. It leaves the EmpCodigo value itself unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo_N" )]
      [XmlElement(ElementName="EmpCodigo_N"  )]
      public short gxTpr_Empcodigo_N
      {
         get {
            return gxTv_SdtTNUC009_Empcodigo_N ;
         }
         set {
            gxTv_SdtTNUC009_Empcodigo_N = value;
            SetDirty("Empcodigo_N");
         }
      }

      [SoapElement(ElementName="RepEmpRuc_N" )]
      [XmlElement(ElementName="RepEmpRuc_N"  )]
      public short gxTpr_Repempruc_N
      {
         get {
            return gxTv_SdtTNUC009_Repempruc_N ;
         }
         set {
            gxTv_SdtTNUC009_Repempruc_N = value;
            SetDirty("Repempruc_N");
         }
      }

      [SoapElement(ElementName="RepWebCodigo_N" )]
      [XmlElement(ElementName="RepWebCodigo_N"  )]
      public short gxTpr_Repwebcodigo_N
      {
         get {
            return gxTv_SdtTNUC009_Repwebcodigo_N ;
         }
         set {
            gxTv_SdtTNUC009_Repwebcodigo_N = value;
            SetDirty("Repwebcodigo_N");
         }
      }

      [SoapElement(ElementName="RepEmiRuc_N" )]
      [XmlElement(ElementName="RepEmiRuc_N"  )]
      public short gxTpr_Repemiruc_N
      {
         get {
            return gxTv_SdtTNUC009_Repemiruc_N ;
         }
         set {
            gxTv_SdtTNUC009_Repemiruc_N = value;
            SetDirty("Repemiruc_N");
         }
      }

      [SoapElement(ElementName="RepIdLote_N" )]
      [XmlElement(ElementName="RepIdLote_N"  )]
      public short gxTpr_Repidlote_N
      {
         get {
            return gxTv_SdtTNUC009_Repidlote_N ;
         }
         set {
            gxTv_SdtTNUC009_Repidlote_N = value;
            SetDirty("Repidlote_N");
         }
      }

      /// <summary>
      /// ReqArqBase64 can be flagged null here even though nothing stores an earlier copy of it.
      /// </summary>
      [SoapElement(ElementName="ReqArqBase64_N" )]
      [XmlElement(ElementName="ReqArqBase64_N"  )]
      public short gxTpr_Reqarqbase64_N
      {
         get {
            return gxTv_SdtTNUC009_Reqarqbase64_N ;
         }
         set {
            gxTv_SdtTNUC009_Reqarqbase64_N = value;
            SetDirty("Reqarqbase64_N");
         }
      }

      [SoapElement(ElementName="ReqArqTipo_N" )]
      [XmlElement(ElementName="ReqArqTipo_N"  )]
      public short gxTpr_Reqarqtipo_N
      {
         get {
            return gxTv_SdtTNUC009_Reqarqtipo_N ;
         }
         set {
            gxTv_SdtTNUC009_Reqarqtipo_N = value;
            SetDirty("Reqarqtipo_N");
         }
      }

      [SoapElement(ElementName="RepBucketName_N" )]
      [XmlElement(ElementName="RepBucketName_N"  )]
      public short gxTpr_Repbucketname_N
      {
         get {
            return gxTv_SdtTNUC009_Repbucketname_N ;
         }
         set {
            gxTv_SdtTNUC009_Repbucketname_N = value;
            SetDirty("Repbucketname_N");
         }
      }

      [SoapElement(ElementName="RepPathNameStorage_N" )]
      [XmlElement(ElementName="RepPathNameStorage_N"  )]
      public short gxTpr_Reppathnamestorage_N
      {
         get {
            return gxTv_SdtTNUC009_Reppathnamestorage_N ;
         }
         set {
            gxTv_SdtTNUC009_Reppathnamestorage_N = value;
            SetDirty("Reppathnamestorage_N");
         }
      }

      [SoapElement(ElementName="RepFilenameStorage_N" )]
      [XmlElement(ElementName="RepFilenameStorage_N"  )]
      public short gxTpr_Repfilenamestorage_N
      {
         get {
            return gxTv_SdtTNUC009_Repfilenamestorage_N ;
         }
         set {
            gxTv_SdtTNUC009_Repfilenamestorage_N = value;
            SetDirty("Repfilenamestorage_N");
         }
      }

      [SoapElement(ElementName="RepExtArquivo_N" )]
      [XmlElement(ElementName="RepExtArquivo_N"  )]
      public short gxTpr_Repextarquivo_N
      {
         get {
            return gxTv_SdtTNUC009_Repextarquivo_N ;
         }
         set {
            gxTv_SdtTNUC009_Repextarquivo_N = value;
            SetDirty("Repextarquivo_N");
         }
      }

      /// <summary>
      /// The last null flag. Nothing declares flags for RepCodigo, RepTipo or Mode.
      /// </summary>
      [SoapElement(ElementName="RepNome_N" )]
      [XmlElement(ElementName="RepNome_N"  )]
      public short gxTpr_Repnome_N
      {
         get {
            return gxTv_SdtTNUC009_Repnome_N ;
         }
         set {
            gxTv_SdtTNUC009_Repnome_N = value;
            SetDirty("Repnome_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Resets only the reference-type and date fields: each string becomes an empty string and
      /// both dates become DateTime.MinValue. The int, long and short fields, including every _N
      /// flag, are not assigned, so they keep their current values. On a new object that means 0.
      /// On an object already filled, calling this again leaves the numbers and flags as they were.
      /// </summary>
      public void initialize( )
      {
         // DateTime.MinValue is also the default of a DateTime field, so this line sets a freshly
         // built object to the value it already had.
         gxTv_SdtTNUC009_Repfchhora = DateTime.MinValue;
         gxTv_SdtTNUC009_Reparquivo = "";
         gxTv_SdtTNUC009_Repnomecompleto = "";
         gxTv_SdtTNUC009_Repcfeserie = "";
         gxTv_SdtTNUC009_Repempruc = "";
         gxTv_SdtTNUC009_Repemiruc = "";
         // Starts empty, so ToJSON writes an empty string rather than null for an untouched
         // object.
         gxTv_SdtTNUC009_Reqarqbase64 = "";
         gxTv_SdtTNUC009_Repbucketname = "";
         gxTv_SdtTNUC009_Reppathnamestorage = "";
         gxTv_SdtTNUC009_Repfilenamestorage = "";
         gxTv_SdtTNUC009_Repextarquivo = "";
         gxTv_SdtTNUC009_Repnome = "";
         // Mode starts empty, the same value ToJSON writes before any caller or transaction sets
         // it.
         gxTv_SdtTNUC009_Mode = "";
         // Only the string and date _Z fields are reset. The numeric _Z copies stay as they are.
         gxTv_SdtTNUC009_Repfchhora_Z = DateTime.MinValue;
         gxTv_SdtTNUC009_Repnomecompleto_Z = "";
         gxTv_SdtTNUC009_Repcfeserie_Z = "";
         gxTv_SdtTNUC009_Repempruc_Z = "";
         gxTv_SdtTNUC009_Repemiruc_Z = "";
         gxTv_SdtTNUC009_Repbucketname_Z = "";
         gxTv_SdtTNUC009_Reppathnamestorage_Z = "";
         gxTv_SdtTNUC009_Repfilenamestorage_Z = "";
         gxTv_SdtTNUC009_Repextarquivo_Z = "";
         // RepNome_Z is the last field reset here. RepArquivo and ReqArqBase64 have no _Z fields
         // to reset.
         gxTv_SdtTNUC009_Repnome_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The current values come first. Their types match the boxed types Load and the properties
      /// use: long for the codes, short for the kinds, int for the three counters and strings for
      /// text.
      /// </summary>
      protected DateTime gxTv_SdtTNUC009_Repfchhora ;
      protected string gxTv_SdtTNUC009_Reparquivo ;
      protected string gxTv_SdtTNUC009_Repnomecompleto ;
      protected int gxTv_SdtTNUC009_Repcaeseq ;
      protected int gxTv_SdtTNUC009_Repcfenumini ;
      protected int gxTv_SdtTNUC009_Repcfenumfim ;
      protected string gxTv_SdtTNUC009_Repcfeserie ;
      protected short gxTv_SdtTNUC009_Reptipcfe ;
      protected long gxTv_SdtTNUC009_Empcodigo ;
      protected string gxTv_SdtTNUC009_Repempruc ;
      protected long gxTv_SdtTNUC009_Repwebcodigo ;
      protected string gxTv_SdtTNUC009_Repemiruc ;
      protected long gxTv_SdtTNUC009_Repidlote ;
      protected string gxTv_SdtTNUC009_Reqarqbase64 ;
      protected short gxTv_SdtTNUC009_Reqarqtipo ;
      protected string gxTv_SdtTNUC009_Repbucketname ;
      protected string gxTv_SdtTNUC009_Reppathnamestorage ;
      protected string gxTv_SdtTNUC009_Repfilenamestorage ;
      protected string gxTv_SdtTNUC009_Repextarquivo ;
      protected string gxTv_SdtTNUC009_Repnome ;
      /// <summary>
      /// The key fields use the same types as Load's parameters and cast. Changing one type here
      /// without changing Load would make the boxed key value no longer match this field.
      /// </summary>
      protected long gxTv_SdtTNUC009_Repcodigo ;
      protected short gxTv_SdtTNUC009_Reptipo ;
      /// <summary>
      /// Mode is the only state field that is neither a _Z copy nor an _N flag.
      /// </summary>
      protected string gxTv_SdtTNUC009_Mode ;
      /// <summary>
      /// The _Z fields mirror the value fields with the same types. The class itself writes them
      /// only in initialize and their setters, never from the value properties.
      /// </summary>
      protected DateTime gxTv_SdtTNUC009_Repfchhora_Z ;
      protected string gxTv_SdtTNUC009_Repnomecompleto_Z ;
      protected int gxTv_SdtTNUC009_Repcaeseq_Z ;
      protected int gxTv_SdtTNUC009_Repcfenumini_Z ;
      protected int gxTv_SdtTNUC009_Repcfenumfim_Z ;
      protected string gxTv_SdtTNUC009_Repcfeserie_Z ;
      protected short gxTv_SdtTNUC009_Reptipcfe_Z ;
      protected long gxTv_SdtTNUC009_Empcodigo_Z ;
      protected string gxTv_SdtTNUC009_Repempruc_Z ;
      protected long gxTv_SdtTNUC009_Repwebcodigo_Z ;
      protected string gxTv_SdtTNUC009_Repemiruc_Z ;
      protected long gxTv_SdtTNUC009_Repidlote_Z ;
      protected short gxTv_SdtTNUC009_Reqarqtipo_Z ;
      protected string gxTv_SdtTNUC009_Repbucketname_Z ;
      protected string gxTv_SdtTNUC009_Reppathnamestorage_Z ;
      protected string gxTv_SdtTNUC009_Repfilenamestorage_Z ;
      protected string gxTv_SdtTNUC009_Repextarquivo_Z ;
      protected string gxTv_SdtTNUC009_Repnome_Z ;
      protected long gxTv_SdtTNUC009_Repcodigo_Z ;
      protected short gxTv_SdtTNUC009_Reptipo_Z ;
      /// <summary>
      /// The null flags are shorts. A value setter always sets its flag to 0, and other values come
      /// only from the _N properties or from code outside this class.
      /// </summary>
      protected short gxTv_SdtTNUC009_Repfchhora_N ;
      protected short gxTv_SdtTNUC009_Reparquivo_N ;
      protected short gxTv_SdtTNUC009_Repnomecompleto_N ;
      protected short gxTv_SdtTNUC009_Repcaeseq_N ;
      protected short gxTv_SdtTNUC009_Repcfenumini_N ;
      protected short gxTv_SdtTNUC009_Repcfenumfim_N ;
      protected short gxTv_SdtTNUC009_Repcfeserie_N ;
      protected short gxTv_SdtTNUC009_Reptipcfe_N ;
      protected short gxTv_SdtTNUC009_Empcodigo_N ;
      protected short gxTv_SdtTNUC009_Repempruc_N ;
      protected short gxTv_SdtTNUC009_Repwebcodigo_N ;
      protected short gxTv_SdtTNUC009_Repemiruc_N ;
      protected short gxTv_SdtTNUC009_Repidlote_N ;
      protected short gxTv_SdtTNUC009_Reqarqbase64_N ;
      protected short gxTv_SdtTNUC009_Reqarqtipo_N ;
      protected short gxTv_SdtTNUC009_Repbucketname_N ;
      protected short gxTv_SdtTNUC009_Reppathnamestorage_N ;
      protected short gxTv_SdtTNUC009_Repfilenamestorage_N ;
      protected short gxTv_SdtTNUC009_Repextarquivo_N ;
      /// <summary>
      /// The final flag. The order of these declarations matches the order of the _N entries in
      /// ToJSON.
      /// </summary>
      protected short gxTv_SdtTNUC009_Repnome_N ;
      #endregion
   }
}
