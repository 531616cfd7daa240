/*
 * Holds one TNUC008 record as plain fields and exposes each one as a property that XML, SOAP and
 * JSON all write under the same element name. Every attribute has a current value, a _Z copy and,
 * for twelve of them, a short _N flag. The IGxContext constructor builds a tnuc008_bc, registers
 * it with setTransaction and hands it this object through SetSDT. Load later reaches that same
 * object through getTransaction. Attribute setters report a change by passing the member's name to
 * SetDirty, and the setters of flagged attributes also set the flag back to 0. ToJSON writes the
 * current values, and it writes Mode, the _Z copies and the _N flags only when asked to include
 * state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC008: tnuc008_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC008")]
   [XmlType(TypeName="TNUC008" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC008 : GxSilentTrnSdt
   {
      /// <summary>
      /// This constructor attaches no transaction object; only the IGxContext constructor calls
      /// setTransaction. An instance built here has only its string fields set, to empty strings by
      /// initialize.
      /// </summary>
      public SdtTNUC008( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The steps run in a fixed order: the SDT's own strings are set first, then the tnuc008_bc
      /// is created and initialized, then it is registered, and only then is this object passed to
      /// it. Load relies on this constructor, because getTransaction returns what setTransaction
      /// stored here.
      /// </summary>
      public SdtTNUC008( IGxContext context ) : base(context)
      {
         // Runs before the transaction exists, so every string member already holds an empty
         // string when the transaction is linked to this object.
         initialize();
         tnuc008_bc trn = new tnuc008_bc(context);
         // The transaction's own initialize is called before it is registered or given this
         // object, so SetSDT never sees it in an uninitialized state.
         trn.initialize();
         // Stores the transaction in the base class; this is the object Load later gets back from
         // getTransaction.
         setTransaction(trn);
         // Links this SDT to the transaction. The second argument 1 is passed as it stands.
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Delegates to the transaction registered by the context constructor. The method reads and
      /// assigns none of this object's fields itself and returns nothing, so any effect on the
      /// members comes from LoadKey.
      /// </summary>
      public void Load( long AV184EsqCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key array has exactly one element, the long passed in. The cast repeats the
         // parameter's existing type and changes no value; for example, 42 is passed as the boxed
         // long 42.
         obj.LoadKey(new Object[] {(long)AV184EsqCodigo});
         return  ;
      }

      #region Json
      /// <summary>
      /// The parameterless form always includes state, so by default the output carries Mode, all
      /// _Z copies and all _N flags along with the current values.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes 28 current values, in declaration order, under the same names as the XmlElement
      /// attributes. When includeState is true it also writes Mode, 28 _Z copies and 12 _N flags,
      /// giving 1 + 28 + 12 = 41 extra keys and 69 in all. Every call passes false as the third
      /// argument.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EsqVerCFE", gxTv_SdtTNUC008_Esqvercfe, false);
         AddObjectProperty("EsqAtivoInativo", gxTv_SdtTNUC008_Esqativoinativo, false);
         AddObjectProperty("EsqDescricao", gxTv_SdtTNUC008_Esqdescricao, false);
         AddObjectProperty("EsqAmbiente", gxTv_SdtTNUC008_Esqambiente, false);
         AddObjectProperty("EsqVerSobre", gxTv_SdtTNUC008_Esqversobre, false);
         AddObjectProperty("EsqVerConsulta", gxTv_SdtTNUC008_Esqverconsulta, false);
         AddObjectProperty("EsqVerReporte", gxTv_SdtTNUC008_Esqverreporte, false);
         AddObjectProperty("EsqVerAnulacao", gxTv_SdtTNUC008_Esqveranulacao, false);
         AddObjectProperty("EsqArquivoSobre", gxTv_SdtTNUC008_Esqarquivosobre, false);
         AddObjectProperty("EsqArquivoReporte", gxTv_SdtTNUC008_Esqarquivoreporte, false);
         AddObjectProperty("EsqArquivoCFE", gxTv_SdtTNUC008_Esqarquivocfe, false);
         AddObjectProperty("EsqArquivoCAE", gxTv_SdtTNUC008_Esqarquivocae, false);
         AddObjectProperty("EsqArquivoAnulacao", gxTv_SdtTNUC008_Esqarquivoanulacao, false);
         AddObjectProperty("EsqArquivoAceitacao", gxTv_SdtTNUC008_Esqarquivoaceitacao, false);
         AddObjectProperty("EsqWsvCodigo", gxTv_SdtTNUC008_Esqwsvcodigo, false);
         AddObjectProperty("EsqWsvDescricao", gxTv_SdtTNUC008_Esqwsvdescricao, false);
         AddObjectProperty("EsqWsvDireccion", gxTv_SdtTNUC008_Esqwsvdireccion, false);
         AddObjectProperty("EsqDgiCnsWsvCodigo", gxTv_SdtTNUC008_Esqdgicnswsvcodigo, false);
         AddObjectProperty("EsqDgiCnsWsvDescricao", gxTv_SdtTNUC008_Esqdgicnswsvdescricao, false);
         AddObjectProperty("EsqDgiCnsWsvDireccion", gxTv_SdtTNUC008_Esqdgicnswsvdireccion, false);
         AddObjectProperty("WsvAssAdmin", gxTv_SdtTNUC008_Wsvassadmin, false);
         AddObjectProperty("WsvAssAdminDescricao", gxTv_SdtTNUC008_Wsvassadmindescricao, false);
         AddObjectProperty("WsvAssGestao", gxTv_SdtTNUC008_Wsvassgestao, false);
         AddObjectProperty("WsvAssGestaoDescricao", gxTv_SdtTNUC008_Wsvassgestaodescricao, false);
         AddObjectProperty("WsvAssFirma", gxTv_SdtTNUC008_Wsvassfirma, false);
         AddObjectProperty("WsvAssFirmaDescricao", gxTv_SdtTNUC008_Wsvassfirmadescricao, false);
         AddObjectProperty("EsqDgiCnRWsvCodigo", gxTv_SdtTNUC008_Esqdgicnrwsvcodigo, false);
         // EsqCodigo is written last among the current values, although it is the value Load
         // passes as the key.
         AddObjectProperty("EsqCodigo", gxTv_SdtTNUC008_Esqcodigo, false);
         // When this is false, only the 28 keys written above appear. Mode, the _Z copies and the
         // _N flags are then absent from the output, not written as empty or zero.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC008_Mode, false);
            // The _Z keys follow the same order as the current values above. Each name is the
            // current value's name with _Z appended, so a reader can pair them by name.
            AddObjectProperty("EsqVerCFE_Z", gxTv_SdtTNUC008_Esqvercfe_Z, false);
            AddObjectProperty("EsqAtivoInativo_Z", gxTv_SdtTNUC008_Esqativoinativo_Z, false);
            AddObjectProperty("EsqDescricao_Z", gxTv_SdtTNUC008_Esqdescricao_Z, false);
            AddObjectProperty("EsqAmbiente_Z", gxTv_SdtTNUC008_Esqambiente_Z, false);
            AddObjectProperty("EsqVerSobre_Z", gxTv_SdtTNUC008_Esqversobre_Z, false);
            AddObjectProperty("EsqVerConsulta_Z", gxTv_SdtTNUC008_Esqverconsulta_Z, false);
            AddObjectProperty("EsqVerReporte_Z", gxTv_SdtTNUC008_Esqverreporte_Z, false);
            AddObjectProperty("EsqVerAnulacao_Z", gxTv_SdtTNUC008_Esqveranulacao_Z, false);
            AddObjectProperty("EsqArquivoSobre_Z", gxTv_SdtTNUC008_Esqarquivosobre_Z, false);
            AddObjectProperty("EsqArquivoReporte_Z", gxTv_SdtTNUC008_Esqarquivoreporte_Z, false);
            AddObjectProperty("EsqArquivoCFE_Z", gxTv_SdtTNUC008_Esqarquivocfe_Z, false);
            AddObjectProperty("EsqArquivoCAE_Z", gxTv_SdtTNUC008_Esqarquivocae_Z, false);
            AddObjectProperty("EsqArquivoAnulacao_Z", gxTv_SdtTNUC008_Esqarquivoanulacao_Z, false);
            AddObjectProperty("EsqArquivoAceitacao_Z", gxTv_SdtTNUC008_Esqarquivoaceitacao_Z, false);
            AddObjectProperty("EsqWsvCodigo_Z", gxTv_SdtTNUC008_Esqwsvcodigo_Z, false);
            AddObjectProperty("EsqWsvDescricao_Z", gxTv_SdtTNUC008_Esqwsvdescricao_Z, false);
            AddObjectProperty("EsqWsvDireccion_Z", gxTv_SdtTNUC008_Esqwsvdireccion_Z, false);
            AddObjectProperty("EsqDgiCnsWsvCodigo_Z", gxTv_SdtTNUC008_Esqdgicnswsvcodigo_Z, false);
            AddObjectProperty("EsqDgiCnsWsvDescricao_Z", gxTv_SdtTNUC008_Esqdgicnswsvdescricao_Z, false);
            AddObjectProperty("EsqDgiCnsWsvDireccion_Z", gxTv_SdtTNUC008_Esqdgicnswsvdireccion_Z, false);
            AddObjectProperty("WsvAssAdmin_Z", gxTv_SdtTNUC008_Wsvassadmin_Z, false);
            AddObjectProperty("WsvAssAdminDescricao_Z", gxTv_SdtTNUC008_Wsvassadmindescricao_Z, false);
            AddObjectProperty("WsvAssGestao_Z", gxTv_SdtTNUC008_Wsvassgestao_Z, false);
            AddObjectProperty("WsvAssGestaoDescricao_Z", gxTv_SdtTNUC008_Wsvassgestaodescricao_Z, false);
            AddObjectProperty("WsvAssFirma_Z", gxTv_SdtTNUC008_Wsvassfirma_Z, false);
            AddObjectProperty("WsvAssFirmaDescricao_Z", gxTv_SdtTNUC008_Wsvassfirmadescricao_Z, false);
            AddObjectProperty("EsqDgiCnRWsvCodigo_Z", gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_Z, false);
            AddObjectProperty("EsqCodigo_Z", gxTv_SdtTNUC008_Esqcodigo_Z, false);
            // Only twelve attributes have an _N key. These are exactly the ones whose property
            // setters write 0 to a flag. Members such as EsqVerCFE, EsqDescricao and EsqCodigo
            // have no flag at all.
            AddObjectProperty("EsqWsvDescricao_N", gxTv_SdtTNUC008_Esqwsvdescricao_N, false);
            AddObjectProperty("EsqWsvDireccion_N", gxTv_SdtTNUC008_Esqwsvdireccion_N, false);
            AddObjectProperty("EsqDgiCnsWsvCodigo_N", gxTv_SdtTNUC008_Esqdgicnswsvcodigo_N, false);
            AddObjectProperty("EsqDgiCnsWsvDescricao_N", gxTv_SdtTNUC008_Esqdgicnswsvdescricao_N, false);
            AddObjectProperty("EsqDgiCnsWsvDireccion_N", gxTv_SdtTNUC008_Esqdgicnswsvdireccion_N, false);
            AddObjectProperty("WsvAssAdmin_N", gxTv_SdtTNUC008_Wsvassadmin_N, false);
            AddObjectProperty("WsvAssAdminDescricao_N", gxTv_SdtTNUC008_Wsvassadmindescricao_N, false);
            AddObjectProperty("WsvAssGestao_N", gxTv_SdtTNUC008_Wsvassgestao_N, false);
            AddObjectProperty("WsvAssGestaoDescricao_N", gxTv_SdtTNUC008_Wsvassgestaodescricao_N, false);
            AddObjectProperty("WsvAssFirma_N", gxTv_SdtTNUC008_Wsvassfirma_N, false);
            AddObjectProperty("WsvAssFirmaDescricao_N", gxTv_SdtTNUC008_Wsvassfirmadescricao_N, false);
            AddObjectProperty("EsqDgiCnRWsvCodigo_N", gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Each attribute property follows one pattern. The getter returns the backing field. The
      /// setter stores the value and then calls SetDirty with the member name as spelled after
      /// gxTpr_, for example "Esqvercfe", which differs in case from the XML name "EsqVerCFE". The
      /// setter performs no range or precision check on the decimal.
      /// </summary>
      [SoapElement(ElementName="EsqVerCFE" )]
      [XmlElement(ElementName="EsqVerCFE"  )]
      public decimal gxTpr_Esqvercfe
      {
         get {
            return gxTv_SdtTNUC008_Esqvercfe ;
         }
         set {
            gxTv_SdtTNUC008_Esqvercfe = value;
            SetDirty("Esqvercfe");
         }
      }

      /// <summary>
      /// The setter stores whatever string it receives, including null. initialize only provides
      /// the empty-string starting value, so a null set here stays null in the field and in
      /// ToJSON's output.
      /// </summary>
      [SoapElement(ElementName="EsqAtivoInativo" )]
      [XmlElement(ElementName="EsqAtivoInativo"  )]
      public string gxTpr_Esqativoinativo
      {
         get {
            return gxTv_SdtTNUC008_Esqativoinativo ;
         }
         set {
            gxTv_SdtTNUC008_Esqativoinativo = value;
            SetDirty("Esqativoinativo");
         }
      }

      /// <summary>
      /// This attribute has no _N flag, so the only way to represent "no description" is through
      /// the string value itself, empty or null.
      /// </summary>
      [SoapElement(ElementName="EsqDescricao" )]
      [XmlElement(ElementName="EsqDescricao"  )]
      public string gxTpr_Esqdescricao
      {
         get {
            return gxTv_SdtTNUC008_Esqdescricao ;
         }
         set {
            gxTv_SdtTNUC008_Esqdescricao = value;
            SetDirty("Esqdescricao");
         }
      }

      /// <summary>
      /// The setter accepts any short, from -32768 to 32767, with no check; for example, assigning
      /// 5 stores 5 and marks "Esqambiente" dirty.
      /// </summary>
      [SoapElement(ElementName="EsqAmbiente" )]
      [XmlElement(ElementName="EsqAmbiente"  )]
      public short gxTpr_Esqambiente
      {
         get {
            return gxTv_SdtTNUC008_Esqambiente ;
         }
         set {
            gxTv_SdtTNUC008_Esqambiente = value;
            SetDirty("Esqambiente");
         }
      }

      /// <summary>
      /// Like the other decimal members, the value is stored exactly as given; no rounding to a
      /// scale happens in this class.
      /// </summary>
      [SoapElement(ElementName="EsqVerSobre" )]
      [XmlElement(ElementName="EsqVerSobre"  )]
      public decimal gxTpr_Esqversobre
      {
         get {
            return gxTv_SdtTNUC008_Esqversobre ;
         }
         set {
            gxTv_SdtTNUC008_Esqversobre = value;
            SetDirty("Esqversobre");
         }
      }

      [SoapElement(ElementName="EsqVerConsulta" )]
      [XmlElement(ElementName="EsqVerConsulta"  )]
      public decimal gxTpr_Esqverconsulta
      {
         get {
            return gxTv_SdtTNUC008_Esqverconsulta ;
         }
         set {
            gxTv_SdtTNUC008_Esqverconsulta = value;
            SetDirty("Esqverconsulta");
         }
      }

      [SoapElement(ElementName="EsqVerReporte" )]
      [XmlElement(ElementName="EsqVerReporte"  )]
      public decimal gxTpr_Esqverreporte
      {
         get {
            return gxTv_SdtTNUC008_Esqverreporte ;
         }
         set {
            gxTv_SdtTNUC008_Esqverreporte = value;
            SetDirty("Esqverreporte");
         }
      }

      [SoapElement(ElementName="EsqVerAnulacao" )]
      [XmlElement(ElementName="EsqVerAnulacao"  )]
      public decimal gxTpr_Esqveranulacao
      {
         get {
            return gxTv_SdtTNUC008_Esqveranulacao ;
         }
         set {
            gxTv_SdtTNUC008_Esqveranulacao = value;
            SetDirty("Esqveranulacao");
         }
      }

      /// <summary>
      /// The string members from here to EsqArquivoAceitacao share the same unflagged pattern:
      /// store, then SetDirty with the lowercase-tail name.
      /// </summary>
      [SoapElement(ElementName="EsqArquivoSobre" )]
      [XmlElement(ElementName="EsqArquivoSobre"  )]
      public string gxTpr_Esqarquivosobre
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivosobre ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivosobre = value;
            SetDirty("Esqarquivosobre");
         }
      }

      [SoapElement(ElementName="EsqArquivoReporte" )]
      [XmlElement(ElementName="EsqArquivoReporte"  )]
      public string gxTpr_Esqarquivoreporte
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoreporte ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoreporte = value;
            SetDirty("Esqarquivoreporte");
         }
      }

      [SoapElement(ElementName="EsqArquivoCFE" )]
      [XmlElement(ElementName="EsqArquivoCFE"  )]
      public string gxTpr_Esqarquivocfe
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivocfe ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivocfe = value;
            SetDirty("Esqarquivocfe");
         }
      }

      [SoapElement(ElementName="EsqArquivoCAE" )]
      [XmlElement(ElementName="EsqArquivoCAE"  )]
      public string gxTpr_Esqarquivocae
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivocae ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivocae = value;
            SetDirty("Esqarquivocae");
         }
      }

      [SoapElement(ElementName="EsqArquivoAnulacao" )]
      [XmlElement(ElementName="EsqArquivoAnulacao"  )]
      public string gxTpr_Esqarquivoanulacao
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoanulacao ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoanulacao = value;
            SetDirty("Esqarquivoanulacao");
         }
      }

      [SoapElement(ElementName="EsqArquivoAceitacao" )]
      [XmlElement(ElementName="EsqArquivoAceitacao"  )]
      public string gxTpr_Esqarquivoaceitacao
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoaceitacao ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoaceitacao = value;
            SetDirty("Esqarquivoaceitacao");
         }
      }

      /// <summary>
      /// Unlike EsqDgiCnsWsvCodigo and EsqDgiCnRWsvCodigo, this code has no null flag. Its setter
      /// touches only the value and the dirty mark, and it starts at 0 in a new object.
      /// </summary>
      [SoapElement(ElementName="EsqWsvCodigo" )]
      [XmlElement(ElementName="EsqWsvCodigo"  )]
      public long gxTpr_Esqwsvcodigo
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvcodigo ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvcodigo = value;
            SetDirty("Esqwsvcodigo");
         }
      }

      /// <summary>
      /// This is the first setter that also writes its _N flag. The flag is set to 0 before the
      /// value is stored. For example, with the flag at 1, assigning "" stores "" and leaves the
      /// flag at 0, so even an empty string counts as a set value as far as the flag is concerned.
      /// SetDirty receives "Esqwsvdescricao", not the flag's name.
      /// </summary>
      [SoapElement(ElementName="EsqWsvDescricao" )]
      [XmlElement(ElementName="EsqWsvDescricao"  )]
      public string gxTpr_Esqwsvdescricao
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdescricao ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdescricao_N = 0;
            gxTv_SdtTNUC008_Esqwsvdescricao = value;
            SetDirty("Esqwsvdescricao");
         }
      }

      /// <summary>
      /// The setter resets only this attribute's own flag. Assigning EsqWsvDireccion leaves
      /// EsqWsvDescricao_N unchanged, even though both belong to the same group of EsqWsv members.
      /// </summary>
      [SoapElement(ElementName="EsqWsvDireccion" )]
      [XmlElement(ElementName="EsqWsvDireccion"  )]
      public string gxTpr_Esqwsvdireccion
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdireccion ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdireccion_N = 0;
            gxTv_SdtTNUC008_Esqwsvdireccion = value;
            SetDirty("Esqwsvdireccion");
         }
      }

      /// <summary>
      /// The setter sets the flag to 0 for any assigned code, including 0 itself. A code of 0 with
      /// flag 0 is therefore a different state from a code of 0 with the flag left nonzero.
      /// </summary>
      [SoapElement(ElementName="EsqDgiCnsWsvCodigo" )]
      [XmlElement(ElementName="EsqDgiCnsWsvCodigo"  )]
      public long gxTpr_Esqdgicnswsvcodigo
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvcodigo ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvcodigo_N = 0;
            gxTv_SdtTNUC008_Esqdgicnswsvcodigo = value;
            SetDirty("Esqdgicnswsvcodigo");
         }
      }

      /// <summary>
      /// The setter follows the same flag-then-value-then-SetDirty order as EsqWsvDescricao. Only
      /// the property setter clears the flag; a direct write to the protected field does not.
      /// </summary>
      [SoapElement(ElementName="EsqDgiCnsWsvDescricao" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDescricao"  )]
      public string gxTpr_Esqdgicnswsvdescricao
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdescricao ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdescricao_N = 0;
            gxTv_SdtTNUC008_Esqdgicnswsvdescricao = value;
            SetDirty("Esqdgicnswsvdescricao");
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvDireccion" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDireccion"  )]
      public string gxTpr_Esqdgicnswsvdireccion
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdireccion ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdireccion_N = 0;
            gxTv_SdtTNUC008_Esqdgicnswsvdireccion = value;
            SetDirty("Esqdgicnswsvdireccion");
         }
      }

      /// <summary>
      /// The code and its description, WsvAssAdmin and WsvAssAdminDescricao, each clear only their
      /// own flag. Setting the code to 7 sets WsvAssAdmin_N to 0 but leaves WsvAssAdminDescricao_N
      /// as it was.
      /// </summary>
      [SoapElement(ElementName="WsvAssAdmin" )]
      [XmlElement(ElementName="WsvAssAdmin"  )]
      public long gxTpr_Wsvassadmin
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmin ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmin_N = 0;
            gxTv_SdtTNUC008_Wsvassadmin = value;
            SetDirty("Wsvassadmin");
         }
      }

      [SoapElement(ElementName="WsvAssAdminDescricao" )]
      [XmlElement(ElementName="WsvAssAdminDescricao"  )]
      public string gxTpr_Wsvassadmindescricao
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmindescricao ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmindescricao_N = 0;
            gxTv_SdtTNUC008_Wsvassadmindescricao = value;
            SetDirty("Wsvassadmindescricao");
         }
      }

      /// <summary>
      /// The setter follows the same pattern as WsvAssAdmin: it clears WsvAssGestao_N, stores the
      /// long, then calls SetDirty("Wsvassgestao").
      /// </summary>
      [SoapElement(ElementName="WsvAssGestao" )]
      [XmlElement(ElementName="WsvAssGestao"  )]
      public long gxTpr_Wsvassgestao
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestao ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestao_N = 0;
            gxTv_SdtTNUC008_Wsvassgestao = value;
            SetDirty("Wsvassgestao");
         }
      }

      [SoapElement(ElementName="WsvAssGestaoDescricao" )]
      [XmlElement(ElementName="WsvAssGestaoDescricao"  )]
      public string gxTpr_Wsvassgestaodescricao
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestaodescricao ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestaodescricao_N = 0;
            gxTv_SdtTNUC008_Wsvassgestaodescricao = value;
            SetDirty("Wsvassgestaodescricao");
         }
      }

      /// <summary>
      /// The setter follows the same pattern for the firma code: it sets its own flag to 0, stores
      /// the value and calls SetDirty. WsvAssFirmaDescricao_N is not touched.
      /// </summary>
      [SoapElement(ElementName="WsvAssFirma" )]
      [XmlElement(ElementName="WsvAssFirma"  )]
      public long gxTpr_Wsvassfirma
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirma ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirma_N = 0;
            gxTv_SdtTNUC008_Wsvassfirma = value;
            SetDirty("Wsvassfirma");
         }
      }

      [SoapElement(ElementName="WsvAssFirmaDescricao" )]
      [XmlElement(ElementName="WsvAssFirmaDescricao"  )]
      public string gxTpr_Wsvassfirmadescricao
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirmadescricao ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirmadescricao_N = 0;
            gxTv_SdtTNUC008_Wsvassfirmadescricao = value;
            SetDirty("Wsvassfirmadescricao");
         }
      }

      /// <summary>
      /// This is the last flagged attribute. Its setter works the same way, and its _N flag is also
      /// the last key ToJSON writes.
      /// </summary>
      [SoapElement(ElementName="EsqDgiCnRWsvCodigo" )]
      [XmlElement(ElementName="EsqDgiCnRWsvCodigo"  )]
      public long gxTpr_Esqdgicnrwsvcodigo
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnrwsvcodigo ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_N = 0;
            gxTv_SdtTNUC008_Esqdgicnrwsvcodigo = value;
            SetDirty("Esqdgicnrwsvcodigo");
         }
      }

      /// <summary>
      /// EsqCodigo has no flag. Assigning it changes only the field and the dirty mark; it does not
      /// call Load or LoadKey, so the other members keep whatever values they already had.
      /// </summary>
      [SoapElement(ElementName="EsqCodigo" )]
      [XmlElement(ElementName="EsqCodigo"  )]
      public long gxTpr_Esqcodigo
      {
         get {
            return gxTv_SdtTNUC008_Esqcodigo ;
         }
         set {
            gxTv_SdtTNUC008_Esqcodigo = value;
            SetDirty("Esqcodigo");
         }
      }

      /// <summary>
      /// Mode is the only current-state member whose setter skips SetDirty. It starts as an empty
      /// string after initialize and is written to JSON only when state is included.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC008_Mode ;
         }
         set {
            gxTv_SdtTNUC008_Mode = value;
         }
      }

      /// <summary>
      /// The _Z setters are plain storage. They never call SetDirty and never touch a _N flag, so
      /// assigning a _Z value leaves both the current value and the dirty marks unchanged.
      /// </summary>
      [SoapElement(ElementName="EsqVerCFE_Z" )]
      [XmlElement(ElementName="EsqVerCFE_Z"  )]
      public decimal gxTpr_Esqvercfe_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqvercfe_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqvercfe_Z = value;
         }
      }

      /// <summary>
      /// The string _Z members start as empty strings from initialize. Like the current-value
      /// setters, this one stores null as it stands if null is assigned.
      /// </summary>
      [SoapElement(ElementName="EsqAtivoInativo_Z" )]
      [XmlElement(ElementName="EsqAtivoInativo_Z"  )]
      public string gxTpr_Esqativoinativo_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqativoinativo_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqativoinativo_Z = value;
         }
      }

      [SoapElement(ElementName="EsqDescricao_Z" )]
      [XmlElement(ElementName="EsqDescricao_Z"  )]
      public string gxTpr_Esqdescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqdescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqdescricao_Z = value;
         }
      }

      /// <summary>
      /// The short _Z copy of EsqAmbiente takes any short with no check, the same range as the
      /// current value.
      /// </summary>
      [SoapElement(ElementName="EsqAmbiente_Z" )]
      [XmlElement(ElementName="EsqAmbiente_Z"  )]
      public short gxTpr_Esqambiente_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqambiente_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqambiente_Z = value;
         }
      }

      [SoapElement(ElementName="EsqVerSobre_Z" )]
      [XmlElement(ElementName="EsqVerSobre_Z"  )]
      public decimal gxTpr_Esqversobre_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqversobre_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqversobre_Z = value;
         }
      }

      [SoapElement(ElementName="EsqVerConsulta_Z" )]
      [XmlElement(ElementName="EsqVerConsulta_Z"  )]
      public decimal gxTpr_Esqverconsulta_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqverconsulta_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqverconsulta_Z = value;
         }
      }

      [SoapElement(ElementName="EsqVerReporte_Z" )]
      [XmlElement(ElementName="EsqVerReporte_Z"  )]
      public decimal gxTpr_Esqverreporte_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqverreporte_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqverreporte_Z = value;
         }
      }

      [SoapElement(ElementName="EsqVerAnulacao_Z" )]
      [XmlElement(ElementName="EsqVerAnulacao_Z"  )]
      public decimal gxTpr_Esqveranulacao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqveranulacao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqveranulacao_Z = value;
         }
      }

      /// <summary>
      /// The string _Z copies from here to EsqArquivoAceitacao_Z all follow the same pattern: get
      /// returns the field, set only assigns it.
      /// </summary>
      [SoapElement(ElementName="EsqArquivoSobre_Z" )]
      [XmlElement(ElementName="EsqArquivoSobre_Z"  )]
      public string gxTpr_Esqarquivosobre_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivosobre_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivosobre_Z = value;
         }
      }

      [SoapElement(ElementName="EsqArquivoReporte_Z" )]
      [XmlElement(ElementName="EsqArquivoReporte_Z"  )]
      public string gxTpr_Esqarquivoreporte_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoreporte_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoreporte_Z = value;
         }
      }

      [SoapElement(ElementName="EsqArquivoCFE_Z" )]
      [XmlElement(ElementName="EsqArquivoCFE_Z"  )]
      public string gxTpr_Esqarquivocfe_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivocfe_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivocfe_Z = value;
         }
      }

      [SoapElement(ElementName="EsqArquivoCAE_Z" )]
      [XmlElement(ElementName="EsqArquivoCAE_Z"  )]
      public string gxTpr_Esqarquivocae_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivocae_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivocae_Z = value;
         }
      }

      [SoapElement(ElementName="EsqArquivoAnulacao_Z" )]
      [XmlElement(ElementName="EsqArquivoAnulacao_Z"  )]
      public string gxTpr_Esqarquivoanulacao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoanulacao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoanulacao_Z = value;
         }
      }

      [SoapElement(ElementName="EsqArquivoAceitacao_Z" )]
      [XmlElement(ElementName="EsqArquivoAceitacao_Z"  )]
      public string gxTpr_Esqarquivoaceitacao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqarquivoaceitacao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqarquivoaceitacao_Z = value;
         }
      }

      /// <summary>
      /// Long _Z copies start at 0 in a new object, because initialize assigns only string fields.
      /// </summary>
      [SoapElement(ElementName="EsqWsvCodigo_Z" )]
      [XmlElement(ElementName="EsqWsvCodigo_Z"  )]
      public long gxTpr_Esqwsvcodigo_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvcodigo_Z = value;
         }
      }

      /// <summary>
      /// Although EsqWsvDescricao has a null flag, its _Z copy has none of its own. The class keeps
      /// only one _N per attribute, for the current value.
      /// </summary>
      [SoapElement(ElementName="EsqWsvDescricao_Z" )]
      [XmlElement(ElementName="EsqWsvDescricao_Z"  )]
      public string gxTpr_Esqwsvdescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdescricao_Z = value;
         }
      }

      [SoapElement(ElementName="EsqWsvDireccion_Z" )]
      [XmlElement(ElementName="EsqWsvDireccion_Z"  )]
      public string gxTpr_Esqwsvdireccion_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdireccion_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdireccion_Z = value;
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvCodigo_Z" )]
      [XmlElement(ElementName="EsqDgiCnsWsvCodigo_Z"  )]
      public long gxTpr_Esqdgicnswsvcodigo_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvDescricao_Z" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDescricao_Z"  )]
      public string gxTpr_Esqdgicnswsvdescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdescricao_Z = value;
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvDireccion_Z" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDireccion_Z"  )]
      public string gxTpr_Esqdgicnswsvdireccion_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdireccion_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdireccion_Z = value;
         }
      }

      /// <summary>
      /// The _Z copies of the signer codes, such as WsvAssAdmin_Z, are independent of the current
      /// codes; changing one never updates the other.
      /// </summary>
      [SoapElement(ElementName="WsvAssAdmin_Z" )]
      [XmlElement(ElementName="WsvAssAdmin_Z"  )]
      public long gxTpr_Wsvassadmin_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmin_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmin_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAssAdminDescricao_Z" )]
      [XmlElement(ElementName="WsvAssAdminDescricao_Z"  )]
      public string gxTpr_Wsvassadmindescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmindescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmindescricao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAssGestao_Z" )]
      [XmlElement(ElementName="WsvAssGestao_Z"  )]
      public long gxTpr_Wsvassgestao_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAssGestaoDescricao_Z" )]
      [XmlElement(ElementName="WsvAssGestaoDescricao_Z"  )]
      public string gxTpr_Wsvassgestaodescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestaodescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestaodescricao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAssFirma_Z" )]
      [XmlElement(ElementName="WsvAssFirma_Z"  )]
      public long gxTpr_Wsvassfirma_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirma_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirma_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAssFirmaDescricao_Z" )]
      [XmlElement(ElementName="WsvAssFirmaDescricao_Z"  )]
      public string gxTpr_Wsvassfirmadescricao_Z
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirmadescricao_Z ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirmadescricao_Z = value;
         }
      }

      [SoapElement(ElementName="EsqDgiCnRWsvCodigo_Z" )]
      [XmlElement(ElementName="EsqDgiCnRWsvCodigo_Z"  )]
      public long gxTpr_Esqdgicnrwsvcodigo_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_Z = value;
         }
      }

      /// <summary>
      /// The _Z copy of the key is separate from EsqCodigo. Assigning EsqCodigo leaves this copy
      /// unchanged, so the two can differ until something writes this one.
      /// </summary>
      [SoapElement(ElementName="EsqCodigo_Z" )]
      [XmlElement(ElementName="EsqCodigo_Z"  )]
      public long gxTpr_Esqcodigo_Z
      {
         get {
            return gxTv_SdtTNUC008_Esqcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC008_Esqcodigo_Z = value;
         }
      }

      /// <summary>
      /// The _N setters accept any short and call SetDirty with the flag's own name, for example
      /// "Esqwsvdescricao_N". Order matters: setting this flag to 1 and then assigning
      /// EsqWsvDescricao leaves the flag at 0, while assigning the value first and the flag second
      /// leaves it at 1.
      /// </summary>
      [SoapElement(ElementName="EsqWsvDescricao_N" )]
      [XmlElement(ElementName="EsqWsvDescricao_N"  )]
      public short gxTpr_Esqwsvdescricao_N
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdescricao_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdescricao_N = value;
            SetDirty("Esqwsvdescricao_N");
         }
      }

      /// <summary>
      /// Writing this flag does not change the EsqWsvDireccion string; the value and its flag can
      /// be set independently through their two properties.
      /// </summary>
      [SoapElement(ElementName="EsqWsvDireccion_N" )]
      [XmlElement(ElementName="EsqWsvDireccion_N"  )]
      public short gxTpr_Esqwsvdireccion_N
      {
         get {
            return gxTv_SdtTNUC008_Esqwsvdireccion_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqwsvdireccion_N = value;
            SetDirty("Esqwsvdireccion_N");
         }
      }

      /// <summary>
      /// Setting the flag and then the code through gxTpr_Esqdgicnswsvcodigo ends with the flag at
      /// 0, because the value setter overwrites it.
      /// </summary>
      [SoapElement(ElementName="EsqDgiCnsWsvCodigo_N" )]
      [XmlElement(ElementName="EsqDgiCnsWsvCodigo_N"  )]
      public short gxTpr_Esqdgicnswsvcodigo_N
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvcodigo_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvcodigo_N = value;
            SetDirty("Esqdgicnswsvcodigo_N");
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvDescricao_N" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDescricao_N"  )]
      public short gxTpr_Esqdgicnswsvdescricao_N
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdescricao_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdescricao_N = value;
            SetDirty("Esqdgicnswsvdescricao_N");
         }
      }

      [SoapElement(ElementName="EsqDgiCnsWsvDireccion_N" )]
      [XmlElement(ElementName="EsqDgiCnsWsvDireccion_N"  )]
      public short gxTpr_Esqdgicnswsvdireccion_N
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnswsvdireccion_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnswsvdireccion_N = value;
            SetDirty("Esqdgicnswsvdireccion_N");
         }
      }

      /// <summary>
      /// Flag for WsvAssAdmin. It is separate from WsvAssAdminDescricao_N below, so a code and its
      /// description can carry different flag values.
      /// </summary>
      [SoapElement(ElementName="WsvAssAdmin_N" )]
      [XmlElement(ElementName="WsvAssAdmin_N"  )]
      public short gxTpr_Wsvassadmin_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmin_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmin_N = value;
            SetDirty("Wsvassadmin_N");
         }
      }

      [SoapElement(ElementName="WsvAssAdminDescricao_N" )]
      [XmlElement(ElementName="WsvAssAdminDescricao_N"  )]
      public short gxTpr_Wsvassadmindescricao_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassadmindescricao_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassadmindescricao_N = value;
            SetDirty("Wsvassadmindescricao_N");
         }
      }

      /// <summary>
      /// Each signer group, admin, gestao and firma, has one flag for the code and one for the
      /// description, six flags in all; ToJSON writes them in that order.
      /// </summary>
      [SoapElement(ElementName="WsvAssGestao_N" )]
      [XmlElement(ElementName="WsvAssGestao_N"  )]
      public short gxTpr_Wsvassgestao_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestao_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestao_N = value;
            SetDirty("Wsvassgestao_N");
         }
      }

      [SoapElement(ElementName="WsvAssGestaoDescricao_N" )]
      [XmlElement(ElementName="WsvAssGestaoDescricao_N"  )]
      public short gxTpr_Wsvassgestaodescricao_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassgestaodescricao_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassgestaodescricao_N = value;
            SetDirty("Wsvassgestaodescricao_N");
         }
      }

      [SoapElement(ElementName="WsvAssFirma_N" )]
      [XmlElement(ElementName="WsvAssFirma_N"  )]
      public short gxTpr_Wsvassfirma_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirma_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirma_N = value;
            SetDirty("Wsvassfirma_N");
         }
      }

      [SoapElement(ElementName="WsvAssFirmaDescricao_N" )]
      [XmlElement(ElementName="WsvAssFirmaDescricao_N"  )]
      public short gxTpr_Wsvassfirmadescricao_N
      {
         get {
            return gxTv_SdtTNUC008_Wsvassfirmadescricao_N ;
         }
         set {
            gxTv_SdtTNUC008_Wsvassfirmadescricao_N = value;
            SetDirty("Wsvassfirmadescricao_N");
         }
      }

      /// <summary>
      /// This is the last property of the class. Like every _N setter, it stores any short with no
      /// check and marks the flag's own name dirty.
      /// </summary>
      [SoapElement(ElementName="EsqDgiCnRWsvCodigo_N" )]
      [XmlElement(ElementName="EsqDgiCnRWsvCodigo_N"  )]
      public short gxTpr_Esqdgicnrwsvcodigo_N
      {
         get {
            return gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_N ;
         }
         set {
            gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_N = value;
            SetDirty("Esqdgicnrwsvcodigo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string field, current values, Mode and _Z copies, to an empty string, 31 fields
      /// in all. Numeric fields and all twelve _N flags are not assigned here and keep the C#
      /// defaults of 0. Both constructors call it before anything else, and in the context
      /// constructor it runs before the transaction is created.
      /// </summary>
      public void initialize( )
      {
         // Only the string-typed current values appear here. Decimal, short and long members such
         // as EsqVerCFE, EsqAmbiente and EsqCodigo are left at 0.
         gxTv_SdtTNUC008_Esqativoinativo = "";
         gxTv_SdtTNUC008_Esqdescricao = "";
         gxTv_SdtTNUC008_Esqarquivosobre = "";
         gxTv_SdtTNUC008_Esqarquivoreporte = "";
         gxTv_SdtTNUC008_Esqarquivocfe = "";
         gxTv_SdtTNUC008_Esqarquivocae = "";
         gxTv_SdtTNUC008_Esqarquivoanulacao = "";
         gxTv_SdtTNUC008_Esqarquivoaceitacao = "";
         gxTv_SdtTNUC008_Esqwsvdescricao = "";
         gxTv_SdtTNUC008_Esqwsvdireccion = "";
         gxTv_SdtTNUC008_Esqdgicnswsvdescricao = "";
         gxTv_SdtTNUC008_Esqdgicnswsvdireccion = "";
         gxTv_SdtTNUC008_Wsvassadmindescricao = "";
         gxTv_SdtTNUC008_Wsvassgestaodescricao = "";
         gxTv_SdtTNUC008_Wsvassfirmadescricao = "";
         // Mode starts as an empty string, so ToJSON with state writes "" for Mode until something
         // assigns it.
         gxTv_SdtTNUC008_Mode = "";
         // The string _Z copies get the same empty starting value as their current values, so in a
         // new object each current string equals its _Z copy.
         gxTv_SdtTNUC008_Esqativoinativo_Z = "";
         gxTv_SdtTNUC008_Esqdescricao_Z = "";
         gxTv_SdtTNUC008_Esqarquivosobre_Z = "";
         gxTv_SdtTNUC008_Esqarquivoreporte_Z = "";
         gxTv_SdtTNUC008_Esqarquivocfe_Z = "";
         gxTv_SdtTNUC008_Esqarquivocae_Z = "";
         gxTv_SdtTNUC008_Esqarquivoanulacao_Z = "";
         gxTv_SdtTNUC008_Esqarquivoaceitacao_Z = "";
         gxTv_SdtTNUC008_Esqwsvdescricao_Z = "";
         gxTv_SdtTNUC008_Esqwsvdireccion_Z = "";
         gxTv_SdtTNUC008_Esqdgicnswsvdescricao_Z = "";
         gxTv_SdtTNUC008_Esqdgicnswsvdireccion_Z = "";
         gxTv_SdtTNUC008_Wsvassadmindescricao_Z = "";
         gxTv_SdtTNUC008_Wsvassgestaodescricao_Z = "";
         gxTv_SdtTNUC008_Wsvassfirmadescricao_Z = "";
         // Direct field writes like those above bypass the setters, so initialize neither calls
         // SetDirty nor changes any _N flag.
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The fields are protected, so a subclass can write them directly. Doing so skips SetDirty
      /// and, for flagged attributes, skips setting _N back to 0, both of which only the property
      /// setters do.
      /// </summary>
      protected decimal gxTv_SdtTNUC008_Esqvercfe ;
      protected string gxTv_SdtTNUC008_Esqativoinativo ;
      protected string gxTv_SdtTNUC008_Esqdescricao ;
      protected short gxTv_SdtTNUC008_Esqambiente ;
      protected decimal gxTv_SdtTNUC008_Esqversobre ;
      protected decimal gxTv_SdtTNUC008_Esqverconsulta ;
      protected decimal gxTv_SdtTNUC008_Esqverreporte ;
      protected decimal gxTv_SdtTNUC008_Esqveranulacao ;
      protected string gxTv_SdtTNUC008_Esqarquivosobre ;
      protected string gxTv_SdtTNUC008_Esqarquivoreporte ;
      protected string gxTv_SdtTNUC008_Esqarquivocfe ;
      protected string gxTv_SdtTNUC008_Esqarquivocae ;
      protected string gxTv_SdtTNUC008_Esqarquivoanulacao ;
      protected string gxTv_SdtTNUC008_Esqarquivoaceitacao ;
      protected long gxTv_SdtTNUC008_Esqwsvcodigo ;
      protected string gxTv_SdtTNUC008_Esqwsvdescricao ;
      protected string gxTv_SdtTNUC008_Esqwsvdireccion ;
      protected long gxTv_SdtTNUC008_Esqdgicnswsvcodigo ;
      protected string gxTv_SdtTNUC008_Esqdgicnswsvdescricao ;
      protected string gxTv_SdtTNUC008_Esqdgicnswsvdireccion ;
      protected long gxTv_SdtTNUC008_Wsvassadmin ;
      protected string gxTv_SdtTNUC008_Wsvassadmindescricao ;
      protected long gxTv_SdtTNUC008_Wsvassgestao ;
      protected string gxTv_SdtTNUC008_Wsvassgestaodescricao ;
      protected long gxTv_SdtTNUC008_Wsvassfirma ;
      protected string gxTv_SdtTNUC008_Wsvassfirmadescricao ;
      protected long gxTv_SdtTNUC008_Esqdgicnrwsvcodigo ;
      /// <summary>
      /// Key field; Load receives the same kind of long value as a separate argument instead of
      /// reading it from here.
      /// </summary>
      protected long gxTv_SdtTNUC008_Esqcodigo ;
      /// <summary>
      /// Mode has no _Z copy and no flag; it is a single string, empty after initialize.
      /// </summary>
      protected string gxTv_SdtTNUC008_Mode ;
      /// <summary>
      /// The _Z fields mirror the 28 current-value fields one-for-one in type and order, so a new
      /// attribute needs a field in both blocks, plus a property, a ToJSON line and, for strings,
      /// an initialize line.
      /// </summary>
      protected decimal gxTv_SdtTNUC008_Esqvercfe_Z ;
      protected string gxTv_SdtTNUC008_Esqativoinativo_Z ;
      protected string gxTv_SdtTNUC008_Esqdescricao_Z ;
      protected short gxTv_SdtTNUC008_Esqambiente_Z ;
      protected decimal gxTv_SdtTNUC008_Esqversobre_Z ;
      protected decimal gxTv_SdtTNUC008_Esqverconsulta_Z ;
      protected decimal gxTv_SdtTNUC008_Esqverreporte_Z ;
      protected decimal gxTv_SdtTNUC008_Esqveranulacao_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivosobre_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivoreporte_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivocfe_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivocae_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivoanulacao_Z ;
      protected string gxTv_SdtTNUC008_Esqarquivoaceitacao_Z ;
      protected long gxTv_SdtTNUC008_Esqwsvcodigo_Z ;
      protected string gxTv_SdtTNUC008_Esqwsvdescricao_Z ;
      protected string gxTv_SdtTNUC008_Esqwsvdireccion_Z ;
      protected long gxTv_SdtTNUC008_Esqdgicnswsvcodigo_Z ;
      protected string gxTv_SdtTNUC008_Esqdgicnswsvdescricao_Z ;
      protected string gxTv_SdtTNUC008_Esqdgicnswsvdireccion_Z ;
      protected long gxTv_SdtTNUC008_Wsvassadmin_Z ;
      protected string gxTv_SdtTNUC008_Wsvassadmindescricao_Z ;
      protected long gxTv_SdtTNUC008_Wsvassgestao_Z ;
      protected string gxTv_SdtTNUC008_Wsvassgestaodescricao_Z ;
      protected long gxTv_SdtTNUC008_Wsvassfirma_Z ;
      protected string gxTv_SdtTNUC008_Wsvassfirmadescricao_Z ;
      protected long gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_Z ;
      protected long gxTv_SdtTNUC008_Esqcodigo_Z ;
      /// <summary>
      /// Twelve flag fields, declared as short and 0 in a new object. Each flagged attribute's
      /// property setter writes 0 here, and the matching _N property is the only other member that
      /// writes them.
      /// </summary>
      protected short gxTv_SdtTNUC008_Esqwsvdescricao_N ;
      protected short gxTv_SdtTNUC008_Esqwsvdireccion_N ;
      protected short gxTv_SdtTNUC008_Esqdgicnswsvcodigo_N ;
      protected short gxTv_SdtTNUC008_Esqdgicnswsvdescricao_N ;
      protected short gxTv_SdtTNUC008_Esqdgicnswsvdireccion_N ;
      protected short gxTv_SdtTNUC008_Wsvassadmin_N ;
      protected short gxTv_SdtTNUC008_Wsvassadmindescricao_N ;
      protected short gxTv_SdtTNUC008_Wsvassgestao_N ;
      protected short gxTv_SdtTNUC008_Wsvassgestaodescricao_N ;
      protected short gxTv_SdtTNUC008_Wsvassfirma_N ;
      protected short gxTv_SdtTNUC008_Wsvassfirmadescricao_N ;
      protected short gxTv_SdtTNUC008_Esqdgicnrwsvcodigo_N ;
      #endregion
   }
}
