/*
 * Holds the TNUC002 record members, an Empresas child collection, and the _Z and _N counterparts
 * of the members, and exposes all of them to JSON, XML and SOAP. The context constructor wires a
 * tnuc002_bc into the base class and hands it this object, after which Load asks that transaction
 * to fetch a record by UsrCodigo. The properties wrap protected fields and call SetDirty on
 * change, and the setters of the three members with _N flags also clear that flag. ToJSON always
 * writes the data members, writes the collection only once it exists, and writes the state members
 * on request.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC002: tnuc002_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC002")]
   [XmlType(TypeName="TNUC002" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC002 : GxSilentTrnSdt
   {
      /// <summary>
      /// This path only initializes the fields. setTransaction is called only by the context
      /// constructor, so Load depends on getTransaction returning the transaction attached there.
      /// </summary>
      public SdtTNUC002( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The order matters. Fields are initialized first; then a tnuc002_bc is created on the same
      /// context, initialized, registered with setTransaction and finally given this SDT through
      /// SetSDT. As a result, the transaction and the SDT refer to each other before any Load call.
      /// </summary>
      public SdtTNUC002( IGxContext context ) : base(context)
      {
         initialize();
         tnuc002_bc trn = new tnuc002_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Hands a one-element key array holding the given code to the attached transaction's
      /// LoadKey. The cast keeps the boxed key a long, matching the key type of UsrCodigo. Nothing
      /// is returned, so any effect shows up through the transaction and the SDT it was given.
      /// </summary>
      public void Load( long AV491UsrCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV491UsrCodigo});
         return  ;
      }

      #region Json
      /// <summary>
      /// Defaults to including state, so Mode and every _Z and _N member are written unless
      /// ToJSON(false) is called.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Members are written in field declaration order. Empresas is the only member that receives
      /// includeState as its third argument, so the parent's state choice is passed on to the
      /// collection.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("UsrCodigo", gxTv_SdtTNUC002_Usrcodigo, false);
         AddObjectProperty("UsrEmail", gxTv_SdtTNUC002_Usremail, false);
         AddObjectProperty("UsrAtivo", gxTv_SdtTNUC002_Usrativo, false);
         AddObjectProperty("UsrTipo", gxTv_SdtTNUC002_Usrtipo, false);
         AddObjectProperty("UsrNome", gxTv_SdtTNUC002_Usrnome, false);
         AddObjectProperty("UsrAutenticacao", gxTv_SdtTNUC002_Usrautenticacao, false);
         AddObjectProperty("UsrTpoLogin", gxTv_SdtTNUC002_Usrtpologin, false);
         AddObjectProperty("UsrChaveParceiro", gxTv_SdtTNUC002_Usrchaveparceiro, false);
         AddObjectProperty("UsrSenha", gxTv_SdtTNUC002_Usrsenha, false);
         // This test reads the field, not the property, so serializing never creates the
         // collection. If Empresas was never read or assigned, its key is left out entirely
         // instead of being written as an empty array.
         if ( gxTv_SdtTNUC002_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtTNUC002_Empresas, includeState);
         }
         AddObjectProperty("UsrWebEliminar", gxTv_SdtTNUC002_Usrwebeliminar, false);
         AddObjectProperty("UsrSSORetrato", gxTv_SdtTNUC002_Usrssoretrato, false);
         AddObjectProperty("UsrWebCodigo", gxTv_SdtTNUC002_Usrwebcodigo, false);
         // The state block carries Mode, the twelve _Z members and the three _N flags; there is no
         // Modified entry.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC002_Mode, false);
            AddObjectProperty("UsrCodigo_Z", gxTv_SdtTNUC002_Usrcodigo_Z, false);
            AddObjectProperty("UsrEmail_Z", gxTv_SdtTNUC002_Usremail_Z, false);
            AddObjectProperty("UsrAtivo_Z", gxTv_SdtTNUC002_Usrativo_Z, false);
            AddObjectProperty("UsrTipo_Z", gxTv_SdtTNUC002_Usrtipo_Z, false);
            AddObjectProperty("UsrNome_Z", gxTv_SdtTNUC002_Usrnome_Z, false);
            AddObjectProperty("UsrAutenticacao_Z", gxTv_SdtTNUC002_Usrautenticacao_Z, false);
            AddObjectProperty("UsrTpoLogin_Z", gxTv_SdtTNUC002_Usrtpologin_Z, false);
            AddObjectProperty("UsrChaveParceiro_Z", gxTv_SdtTNUC002_Usrchaveparceiro_Z, false);
            AddObjectProperty("UsrSenha_Z", gxTv_SdtTNUC002_Usrsenha_Z, false);
            AddObjectProperty("UsrWebEliminar_Z", gxTv_SdtTNUC002_Usrwebeliminar_Z, false);
            AddObjectProperty("UsrSSORetrato_Z", gxTv_SdtTNUC002_Usrssoretrato_Z, false);
            AddObjectProperty("UsrWebCodigo_Z", gxTv_SdtTNUC002_Usrwebcodigo_Z, false);
            AddObjectProperty("UsrTpoLogin_N", gxTv_SdtTNUC002_Usrtpologin_N, false);
            AddObjectProperty("UsrChaveParceiro_N", gxTv_SdtTNUC002_Usrchaveparceiro_N, false);
            AddObjectProperty("UsrSSORetrato_N", gxTv_SdtTNUC002_Usrssoretrato_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Data setters here store the value and call SetDirty with the member name, with no modified
      /// flag to raise. For example, assigning gxTpr_Usrcodigo = 42 sets the field to 42 and
      /// reports "Usrcodigo".
      /// </summary>
      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtTNUC002_Usrcodigo ;
         }
         set {
            gxTv_SdtTNUC002_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrEmail" )]
      [XmlElement(ElementName="UsrEmail"  )]
      public string gxTpr_Usremail
      {
         get {
            return gxTv_SdtTNUC002_Usremail ;
         }
         set {
            gxTv_SdtTNUC002_Usremail = value;
            SetDirty("Usremail");
         }
      }

      [SoapElement(ElementName="UsrAtivo" )]
      [XmlElement(ElementName="UsrAtivo"  )]
      public bool gxTpr_Usrativo
      {
         get {
            return gxTv_SdtTNUC002_Usrativo ;
         }
         set {
            gxTv_SdtTNUC002_Usrativo = value;
            SetDirty("Usrativo");
         }
      }

      [SoapElement(ElementName="UsrTipo" )]
      [XmlElement(ElementName="UsrTipo"  )]
      public string gxTpr_Usrtipo
      {
         get {
            return gxTv_SdtTNUC002_Usrtipo ;
         }
         set {
            gxTv_SdtTNUC002_Usrtipo = value;
            SetDirty("Usrtipo");
         }
      }

      [SoapElement(ElementName="UsrNome" )]
      [XmlElement(ElementName="UsrNome"  )]
      public string gxTpr_Usrnome
      {
         get {
            return gxTv_SdtTNUC002_Usrnome ;
         }
         set {
            gxTv_SdtTNUC002_Usrnome = value;
            SetDirty("Usrnome");
         }
      }

      [SoapElement(ElementName="UsrAutenticacao" )]
      [XmlElement(ElementName="UsrAutenticacao"  )]
      public short gxTpr_Usrautenticacao
      {
         get {
            return gxTv_SdtTNUC002_Usrautenticacao ;
         }
         set {
            gxTv_SdtTNUC002_Usrautenticacao = value;
            SetDirty("Usrautenticacao");
         }
      }

      /// <summary>
      /// Any write sets Usrtpologin_N to 0 before storing, even when the value written is 0, so a
      /// member flagged 1 loses that flag on any assignment. To keep the flag at 1, set
      /// gxTpr_Usrtpologin_N after the value. This setter reports only "Usrtpologin" to SetDirty,
      /// not the _N change.
      /// </summary>
      [SoapElement(ElementName="UsrTpoLogin" )]
      [XmlElement(ElementName="UsrTpoLogin"  )]
      public short gxTpr_Usrtpologin
      {
         get {
            return gxTv_SdtTNUC002_Usrtpologin ;
         }
         set {
            gxTv_SdtTNUC002_Usrtpologin_N = 0;
            gxTv_SdtTNUC002_Usrtpologin = value;
            SetDirty("Usrtpologin");
         }
      }

      /// <summary>
      /// The same rule as UsrTpoLogin applies: any write, including "", clears Usrchaveparceiro_N
      /// to 0.
      /// </summary>
      [SoapElement(ElementName="UsrChaveParceiro" )]
      [XmlElement(ElementName="UsrChaveParceiro"  )]
      public string gxTpr_Usrchaveparceiro
      {
         get {
            return gxTv_SdtTNUC002_Usrchaveparceiro ;
         }
         set {
            gxTv_SdtTNUC002_Usrchaveparceiro_N = 0;
            gxTv_SdtTNUC002_Usrchaveparceiro = value;
            SetDirty("Usrchaveparceiro");
         }
      }

      [SoapElement(ElementName="UsrSenha" )]
      [XmlElement(ElementName="UsrSenha"  )]
      public string gxTpr_Usrsenha
      {
         get {
            return gxTv_SdtTNUC002_Usrsenha ;
         }
         set {
            gxTv_SdtTNUC002_Usrsenha = value;
            SetDirty("Usrsenha");
         }
      }

      /// <summary>
      /// The XML wrapper element is named Empresas and each row TNUC002.Empresas. With
      /// IsNullable=false, XmlSerializer emits no xsi:nil element for a null item.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="TNUC002.Empresas" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC002_Empresas> gxTpr_Empresas
      {
         get {
            // Lazily creates an empty collection bound to the current context with the item name
            // TNUC002.Empresas. The getter therefore never returns null, and the first read is
            // what makes ToJSON start emitting the Empresas key.
            if ( gxTv_SdtTNUC002_Empresas == null )
            {
               gxTv_SdtTNUC002_Empresas = new GXBaseCollection<SdtTNUC002_Empresas>( context, "TNUC002.Empresas", "");
            }
            return gxTv_SdtTNUC002_Empresas ;
         }
         // A null assignment is stored as it is. ToJSON skips the key until the next get replaces
         // the null with a new empty collection.
         set {
            gxTv_SdtTNUC002_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="UsrWebEliminar" )]
      [XmlElement(ElementName="UsrWebEliminar"  )]
      public bool gxTpr_Usrwebeliminar
      {
         get {
            return gxTv_SdtTNUC002_Usrwebeliminar ;
         }
         set {
            gxTv_SdtTNUC002_Usrwebeliminar = value;
            SetDirty("Usrwebeliminar");
         }
      }

      /// <summary>
      /// Clears Usrssoretrato_N on every write, like the other members that have an _N flag.
      /// </summary>
      [SoapElement(ElementName="UsrSSORetrato" )]
      [XmlElement(ElementName="UsrSSORetrato"  )]
      public string gxTpr_Usrssoretrato
      {
         get {
            return gxTv_SdtTNUC002_Usrssoretrato ;
         }
         set {
            gxTv_SdtTNUC002_Usrssoretrato_N = 0;
            gxTv_SdtTNUC002_Usrssoretrato = value;
            SetDirty("Usrssoretrato");
         }
      }

      [SoapElement(ElementName="UsrWebCodigo" )]
      [XmlElement(ElementName="UsrWebCodigo"  )]
      public long gxTpr_Usrwebcodigo
      {
         get {
            return gxTv_SdtTNUC002_Usrwebcodigo ;
         }
         set {
            gxTv_SdtTNUC002_Usrwebcodigo = value;
            SetDirty("Usrwebcodigo");
         }
      }

      /// <summary>
      /// Mode is stored without a SetDirty call, so changing it is not reported as a member change.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC002_Mode ;
         }
         set {
            gxTv_SdtTNUC002_Mode = value;
         }
      }

      /// <summary>
      /// The _Z setters only store the value: they call no SetDirty and leave the _N flags
      /// unchanged, so filling them never affects what is reported as dirty.
      /// </summary>
      [SoapElement(ElementName="UsrCodigo_Z" )]
      [XmlElement(ElementName="UsrCodigo_Z"  )]
      public long gxTpr_Usrcodigo_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="UsrEmail_Z" )]
      [XmlElement(ElementName="UsrEmail_Z"  )]
      public string gxTpr_Usremail_Z
      {
         get {
            return gxTv_SdtTNUC002_Usremail_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usremail_Z = value;
         }
      }

      [SoapElement(ElementName="UsrAtivo_Z" )]
      [XmlElement(ElementName="UsrAtivo_Z"  )]
      public bool gxTpr_Usrativo_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrativo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrativo_Z = value;
         }
      }

      [SoapElement(ElementName="UsrTipo_Z" )]
      [XmlElement(ElementName="UsrTipo_Z"  )]
      public string gxTpr_Usrtipo_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrtipo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrtipo_Z = value;
         }
      }

      [SoapElement(ElementName="UsrNome_Z" )]
      [XmlElement(ElementName="UsrNome_Z"  )]
      public string gxTpr_Usrnome_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrnome_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrnome_Z = value;
         }
      }

      [SoapElement(ElementName="UsrAutenticacao_Z" )]
      [XmlElement(ElementName="UsrAutenticacao_Z"  )]
      public short gxTpr_Usrautenticacao_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrautenticacao_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrautenticacao_Z = value;
         }
      }

      [SoapElement(ElementName="UsrTpoLogin_Z" )]
      [XmlElement(ElementName="UsrTpoLogin_Z"  )]
      public short gxTpr_Usrtpologin_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrtpologin_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrtpologin_Z = value;
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro_Z" )]
      [XmlElement(ElementName="UsrChaveParceiro_Z"  )]
      public string gxTpr_Usrchaveparceiro_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrchaveparceiro_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrchaveparceiro_Z = value;
         }
      }

      [SoapElement(ElementName="UsrSenha_Z" )]
      [XmlElement(ElementName="UsrSenha_Z"  )]
      public string gxTpr_Usrsenha_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrsenha_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrsenha_Z = value;
         }
      }

      [SoapElement(ElementName="UsrWebEliminar_Z" )]
      [XmlElement(ElementName="UsrWebEliminar_Z"  )]
      public bool gxTpr_Usrwebeliminar_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrwebeliminar_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrwebeliminar_Z = value;
         }
      }

      [SoapElement(ElementName="UsrSSORetrato_Z" )]
      [XmlElement(ElementName="UsrSSORetrato_Z"  )]
      public string gxTpr_Usrssoretrato_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrssoretrato_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrssoretrato_Z = value;
         }
      }

      [SoapElement(ElementName="UsrWebCodigo_Z" )]
      [XmlElement(ElementName="UsrWebCodigo_Z"  )]
      public long gxTpr_Usrwebcodigo_Z
      {
         get {
            return gxTv_SdtTNUC002_Usrwebcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Usrwebcodigo_Z = value;
         }
      }

      /// <summary>
      /// Unlike the _Z members, the _N flags report themselves to SetDirty under the name with the
      /// _N suffix. Setting a flag back after a value write is therefore tracked separately from
      /// the value.
      /// </summary>
      [SoapElement(ElementName="UsrTpoLogin_N" )]
      [XmlElement(ElementName="UsrTpoLogin_N"  )]
      public short gxTpr_Usrtpologin_N
      {
         get {
            return gxTv_SdtTNUC002_Usrtpologin_N ;
         }
         set {
            gxTv_SdtTNUC002_Usrtpologin_N = value;
            SetDirty("Usrtpologin_N");
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro_N" )]
      [XmlElement(ElementName="UsrChaveParceiro_N"  )]
      public short gxTpr_Usrchaveparceiro_N
      {
         get {
            return gxTv_SdtTNUC002_Usrchaveparceiro_N ;
         }
         set {
            gxTv_SdtTNUC002_Usrchaveparceiro_N = value;
            SetDirty("Usrchaveparceiro_N");
         }
      }

      [SoapElement(ElementName="UsrSSORetrato_N" )]
      [XmlElement(ElementName="UsrSSORetrato_N"  )]
      public short gxTpr_Usrssoretrato_N
      {
         get {
            return gxTv_SdtTNUC002_Usrssoretrato_N ;
         }
         set {
            gxTv_SdtTNUC002_Usrssoretrato_N = value;
            SetDirty("Usrssoretrato_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string member and its _Z copy to "". Longs, shorts and bools keep their
      /// defaults, so all _N flags start at 0, and Empresas stays null until its getter runs. Both
      /// constructors call this, and the context constructor does so before creating the
      /// transaction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC002_Usremail = "";
         gxTv_SdtTNUC002_Usrtipo = "";
         gxTv_SdtTNUC002_Usrnome = "";
         gxTv_SdtTNUC002_Usrchaveparceiro = "";
         gxTv_SdtTNUC002_Usrsenha = "";
         gxTv_SdtTNUC002_Usrssoretrato = "";
         gxTv_SdtTNUC002_Mode = "";
         gxTv_SdtTNUC002_Usremail_Z = "";
         gxTv_SdtTNUC002_Usrtipo_Z = "";
         gxTv_SdtTNUC002_Usrnome_Z = "";
         gxTv_SdtTNUC002_Usrchaveparceiro_Z = "";
         gxTv_SdtTNUC002_Usrsenha_Z = "";
         gxTv_SdtTNUC002_Usrssoretrato_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected long gxTv_SdtTNUC002_Usrcodigo ;
      protected string gxTv_SdtTNUC002_Usremail ;
      protected bool gxTv_SdtTNUC002_Usrativo ;
      protected string gxTv_SdtTNUC002_Usrtipo ;
      protected string gxTv_SdtTNUC002_Usrnome ;
      protected short gxTv_SdtTNUC002_Usrautenticacao ;
      protected short gxTv_SdtTNUC002_Usrtpologin ;
      protected string gxTv_SdtTNUC002_Usrchaveparceiro ;
      protected string gxTv_SdtTNUC002_Usrsenha ;
      /// <summary>
      /// The explicit null is what ToJSON tests for; the getter replaces it on first access.
      /// </summary>
      protected GXBaseCollection<SdtTNUC002_Empresas> gxTv_SdtTNUC002_Empresas=null ;
      protected bool gxTv_SdtTNUC002_Usrwebeliminar ;
      protected string gxTv_SdtTNUC002_Usrssoretrato ;
      protected long gxTv_SdtTNUC002_Usrwebcodigo ;
      protected string gxTv_SdtTNUC002_Mode ;
      protected long gxTv_SdtTNUC002_Usrcodigo_Z ;
      protected string gxTv_SdtTNUC002_Usremail_Z ;
      protected bool gxTv_SdtTNUC002_Usrativo_Z ;
      protected string gxTv_SdtTNUC002_Usrtipo_Z ;
      protected string gxTv_SdtTNUC002_Usrnome_Z ;
      protected short gxTv_SdtTNUC002_Usrautenticacao_Z ;
      protected short gxTv_SdtTNUC002_Usrtpologin_Z ;
      protected string gxTv_SdtTNUC002_Usrchaveparceiro_Z ;
      protected string gxTv_SdtTNUC002_Usrsenha_Z ;
      protected bool gxTv_SdtTNUC002_Usrwebeliminar_Z ;
      protected string gxTv_SdtTNUC002_Usrssoretrato_Z ;
      protected long gxTv_SdtTNUC002_Usrwebcodigo_Z ;
      /// <summary>
      /// These are the flags for the three members whose setters clear them; each is 0 after any
      /// value write to its member.
      /// </summary>
      protected short gxTv_SdtTNUC002_Usrtpologin_N ;
      protected short gxTv_SdtTNUC002_Usrchaveparceiro_N ;
      protected short gxTv_SdtTNUC002_Usrssoretrato_N ;
      #endregion
   }
}
