/*
 * Holds one SDTNUC002 record: two nested lists (Empresas of EmpresasItem, Preferencias of
 * PreferenciasItem) plus ten scalar values, exposed to XML, SOAP and JSON. Scalar setters store
 * the value and report a field name to SetDirty. The list getters build an empty GXBaseCollection
 * on first read, tagged with the item's type name. ToJSON tests the backing fields directly, so a
 * list that was never read or assigned is left out of the JSON instead of being created empty. The
 * EmpresasItem items in turn hold their own Accesos list, so JSON output nests three levels deep.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC002")]
   [XmlType(TypeName="SDTNUC002" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC002 : GxUserType
   {
      /// <summary>
      /// Run by XmlSerializer: empties the four strings, while UsrSal already defaults to
      /// Guid.Empty as a struct and context stays unassigned, so a list created later by a getter
      /// receives a null context.
      /// </summary>
      public SdtSDTNUC002( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC002_Usrchaveparceiro = "";
         gxTv_SdtSDTNUC002_Usremail = "";
         gxTv_SdtSDTNUC002_Usrnome = "";
         gxTv_SdtSDTNUC002_Usrsenha = "";
      }

      public SdtSDTNUC002( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table; nothing adds entries, so every key maps to null.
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
      /// The two null checks read the fields, not the getters; calling gxTpr_Empresas here would
      /// create an empty list as a side effect and always emit it. Example: an object that only had
      /// UsrNome set writes no Empresas or Preferencias keys, followed by the ten scalar keys in
      /// alphabetical order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTNUC002_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDTNUC002_Empresas, false);
         }
         if ( gxTv_SdtSDTNUC002_Preferencias != null )
         {
            AddObjectProperty("Preferencias", gxTv_SdtSDTNUC002_Preferencias, false);
         }
         AddObjectProperty("UsrAtivo", gxTpr_Usrativo, false);
         AddObjectProperty("UsrAutenticacao", gxTpr_Usrautenticacao, false);
         AddObjectProperty("UsrChaveParceiro", gxTpr_Usrchaveparceiro, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrEmail", gxTpr_Usremail, false);
         AddObjectProperty("UsrNome", gxTpr_Usrnome, false);
         AddObjectProperty("UsrSal", gxTpr_Usrsal, false);
         AddObjectProperty("UsrSenha", gxTpr_Usrsenha, false);
         AddObjectProperty("UsrWebCodigo", gxTpr_Usrwebcodigo, false);
         AddObjectProperty("UsrWebEliminar", gxTpr_Usrwebeliminar, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as an Empresas wrapper with one EmpresasItem element per entry;
      /// IsNullable=false makes XmlSerializer omit null entries instead of writing them with
      /// xsi:nil.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="EmpresasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC002_EmpresasItem> gxTpr_Empresas
      {
         // Created on first read with the current context and the type name
         // SDTNUC002.EmpresasItem, so callers can add items without a null check; reading this
         // property also makes ToJSON include the list from then on, even if it stays empty.
         get {
            if ( gxTv_SdtSDTNUC002_Empresas == null )
            {
               gxTv_SdtSDTNUC002_Empresas = new GXBaseCollection<SdtSDTNUC002_EmpresasItem>( context, "SDTNUC002.EmpresasItem", "");
            }
            return gxTv_SdtSDTNUC002_Empresas ;
         }
         // Assigning null clears the list; the next read builds a fresh empty one.
         set {
            gxTv_SdtSDTNUC002_Empresas = value;
            SetDirty("Empresas");
         }
      }

      /// <summary>
      /// Same wrapper scheme as Empresas: a Preferencias element holds PreferenciasItem children,
      /// and null entries are skipped.
      /// </summary>
      [SoapElement(ElementName="Preferencias" )]
      [XmlArray(ElementName="Preferencias"  )]
      [XmlArrayItemAttribute(ElementName="PreferenciasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTNUC002_PreferenciasItem> gxTpr_Preferencias
      {
         // Lazy creation mirrors Empresas and uses the type name SDTNUC002.PreferenciasItem.
         get {
            if ( gxTv_SdtSDTNUC002_Preferencias == null )
            {
               gxTv_SdtSDTNUC002_Preferencias = new GXBaseCollection<SdtSDTNUC002_PreferenciasItem>( context, "SDTNUC002.PreferenciasItem", "");
            }
            return gxTv_SdtSDTNUC002_Preferencias ;
         }
         set {
            gxTv_SdtSDTNUC002_Preferencias = value;
            SetDirty("Preferencias");
         }
      }

      [SoapElement(ElementName="UsrAtivo" )]
      [XmlElement(ElementName="UsrAtivo"  )]
      public bool gxTpr_Usrativo
      {
         get {
            return gxTv_SdtSDTNUC002_Usrativo ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrativo = value;
            SetDirty("Usrativo");
         }
      }

      [SoapElement(ElementName="UsrAutenticacao" )]
      [XmlElement(ElementName="UsrAutenticacao"  )]
      public short gxTpr_Usrautenticacao
      {
         get {
            return gxTv_SdtSDTNUC002_Usrautenticacao ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrautenticacao = value;
            SetDirty("Usrautenticacao");
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro" )]
      [XmlElement(ElementName="UsrChaveParceiro"  )]
      public string gxTpr_Usrchaveparceiro
      {
         get {
            return gxTv_SdtSDTNUC002_Usrchaveparceiro ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrchaveparceiro = value;
            SetDirty("Usrchaveparceiro");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTNUC002_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrEmail" )]
      [XmlElement(ElementName="UsrEmail"  )]
      public string gxTpr_Usremail
      {
         get {
            return gxTv_SdtSDTNUC002_Usremail ;
         }
         set {
            gxTv_SdtSDTNUC002_Usremail = value;
            SetDirty("Usremail");
         }
      }

      [SoapElement(ElementName="UsrNome" )]
      [XmlElement(ElementName="UsrNome"  )]
      public string gxTpr_Usrnome
      {
         get {
            return gxTv_SdtSDTNUC002_Usrnome ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrnome = value;
            SetDirty("Usrnome");
         }
      }

      /// <summary>
      /// A Guid; initialize sets it to Guid.Empty, which is also the default for a Guid field, so
      /// both constructors leave it all zeros until a value is assigned.
      /// </summary>
      [SoapElement(ElementName="UsrSal" )]
      [XmlElement(ElementName="UsrSal"  )]
      public Guid gxTpr_Usrsal
      {
         get {
            return gxTv_SdtSDTNUC002_Usrsal ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrsal = value;
            SetDirty("Usrsal");
         }
      }

      [SoapElement(ElementName="UsrSenha" )]
      [XmlElement(ElementName="UsrSenha"  )]
      public string gxTpr_Usrsenha
      {
         get {
            return gxTv_SdtSDTNUC002_Usrsenha ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrsenha = value;
            SetDirty("Usrsenha");
         }
      }

      [SoapElement(ElementName="UsrWebCodigo" )]
      [XmlElement(ElementName="UsrWebCodigo"  )]
      public long gxTpr_Usrwebcodigo
      {
         get {
            return gxTv_SdtSDTNUC002_Usrwebcodigo ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrwebcodigo = value;
            SetDirty("Usrwebcodigo");
         }
      }

      [SoapElement(ElementName="UsrWebEliminar" )]
      [XmlElement(ElementName="UsrWebEliminar"  )]
      public bool gxTpr_Usrwebeliminar
      {
         get {
            return gxTv_SdtSDTNUC002_Usrwebeliminar ;
         }
         set {
            gxTv_SdtSDTNUC002_Usrwebeliminar = value;
            SetDirty("Usrwebeliminar");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the four strings to "" and UsrSal to Guid.Empty; the lists stay null so that they
      /// are created lazily, and the bool, short and long fields keep their language defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC002_Usrchaveparceiro = "";
         gxTv_SdtSDTNUC002_Usremail = "";
         gxTv_SdtSDTNUC002_Usrnome = "";
         gxTv_SdtSDTNUC002_Usrsal = Guid.Empty;
         gxTv_SdtSDTNUC002_Usrsenha = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all SDTNUC002 objects share one table, created by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Left null on purpose; null here means the list is absent, which is what keeps it out of
      /// the JSON.
      /// </summary>
      protected GXBaseCollection<SdtSDTNUC002_EmpresasItem> gxTv_SdtSDTNUC002_Empresas=null ;
      protected GXBaseCollection<SdtSDTNUC002_PreferenciasItem> gxTv_SdtSDTNUC002_Preferencias=null ;
      protected bool gxTv_SdtSDTNUC002_Usrativo ;
      protected short gxTv_SdtSDTNUC002_Usrautenticacao ;
      protected string gxTv_SdtSDTNUC002_Usrchaveparceiro ;
      protected long gxTv_SdtSDTNUC002_Usrcodigo ;
      protected string gxTv_SdtSDTNUC002_Usremail ;
      protected string gxTv_SdtSDTNUC002_Usrnome ;
      protected Guid gxTv_SdtSDTNUC002_Usrsal ;
      protected string gxTv_SdtSDTNUC002_Usrsenha ;
      protected long gxTv_SdtSDTNUC002_Usrwebcodigo ;
      protected bool gxTv_SdtSDTNUC002_Usrwebeliminar ;
      #endregion
   }
}
