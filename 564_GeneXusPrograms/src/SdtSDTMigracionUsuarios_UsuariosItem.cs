/*
 * Describes one record of a SdtSDTMigracionUsuarios batch under SDTMigracionUsuarios.UsuariosItem:
 * scalar Usr fields and isAtualizar, two date-time values, and two nested collections, Empresa of
 * EmpresaItem and Objetos of ObjetosItem. Each date is kept in a DateTime field behind two
 * properties: a DateTime one that XmlSerializer ignores and a string _Nullable one that it uses,
 * so DateTime.MinValue travels as a nil element. Collections are built lazily by their getters
 * with this object's context, and ToJSON writes only those that already exist. Setters on the
 * plain properties store the value and then call SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionUsuarios.UsuariosItem")]
   [XmlType(TypeName="SDTMigracionUsuarios.UsuariosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionUsuarios_UsuariosItem : GxUserType
   {
      /// <summary>
      /// Sets the five string fields to empty strings so they are not null after construction. The
      /// two DateTime fields already default to DateTime.MinValue and UsrSal to Guid.Empty, so this
      /// gives the same starting state as initialize, without a context.
      /// </summary>
      public SdtSDTMigracionUsuarios_UsuariosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrchaveparceiro = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremail = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrnome = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsenha = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrtipo = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so the lazily created Empresa and Objetos
      /// collections later receive it.
      /// </summary>
      public SdtSDTMigracionUsuarios_UsuariosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Collections are tested through their fields so that serializing does not create them. A
      /// record whose Empresa and Objetos were never read or set produces no such keys, while one
      /// whose getters were only read produces empty entries. Every scalar is written each time,
      /// even at its default, and the keys are spelled like the XmlElement names, including the
      /// lower-case i of isAtualizar.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa, false);
         }
         AddObjectProperty("isAtualizar", gxTpr_Isatualizar, false);
         if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos != null )
         {
            AddObjectProperty("Objetos", gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos, false);
         }
         AddObjectProperty("UsrAtivo", gxTpr_Usrativo, false);
         AddObjectProperty("UsrAutenticacao", gxTpr_Usrautenticacao, false);
         AddObjectProperty("UsrChaveParceiro", gxTpr_Usrchaveparceiro, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrEmail", gxTpr_Usremail, false);
         AddObjectProperty("UsrEmailConfirmado", gxTpr_Usremailconfirmado, false);
         // The dates go through DateTimeUtil.TToC2 and are written as its string result rather
         // than as DateTime values, and this happens even when the field holds DateTime.MinValue.
         AddObjectProperty("UsrEmailConfirmadoData", DateTimeUtil.TToC2( gxTpr_Usremailconfirmadodata), false);
         AddObjectProperty("UsrEmailLimiteLogin", DateTimeUtil.TToC2( gxTpr_Usremaillimitelogin), false);
         AddObjectProperty("UsrNome", gxTpr_Usrnome, false);
         AddObjectProperty("UsrSal", gxTpr_Usrsal, false);
         AddObjectProperty("UsrSenha", gxTpr_Usrsenha, false);
         AddObjectProperty("UsrTipo", gxTpr_Usrtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlArray(ElementName="Empresa"  )]
      [XmlArrayItemAttribute(ElementName="EmpresaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem> gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa == null )
            {
               // The type name given to the collection mirrors the XmlType name of
               // SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem. The context is the one stored
               // by the context constructor, the only place this class assigns it.
               gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa = new GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem>( context, "SDTMigracionUsuarios.UsuariosItem.EmpresaItem", "");
            }
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="isAtualizar" )]
      [XmlElement(ElementName="isAtualizar"  )]
      public bool gxTpr_Isatualizar
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Isatualizar ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Isatualizar = value;
            SetDirty("Isatualizar");
         }
      }

      [SoapElement(ElementName="Objetos" )]
      [XmlArray(ElementName="Objetos"  )]
      [XmlArrayItemAttribute(ElementName="ObjetosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem> gxTpr_Objetos
      {
         get {
            if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos == null )
            {
               // Same lazy pattern as Empresa, with the type name of
               // SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem. Assigning through the setter
               // replaces the whole list rather than merging items.
               gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos = new GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem>( context, "SDTMigracionUsuarios.UsuariosItem.ObjetosItem", "");
            }
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos = value;
            SetDirty("Objetos");
         }
      }

      [SoapElement(ElementName="UsrAtivo" )]
      [XmlElement(ElementName="UsrAtivo"  )]
      public bool gxTpr_Usrativo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrativo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrativo = value;
            SetDirty("Usrativo");
         }
      }

      [SoapElement(ElementName="UsrAutenticacao" )]
      [XmlElement(ElementName="UsrAutenticacao"  )]
      public short gxTpr_Usrautenticacao
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrautenticacao ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrautenticacao = value;
            SetDirty("Usrautenticacao");
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro" )]
      [XmlElement(ElementName="UsrChaveParceiro"  )]
      public string gxTpr_Usrchaveparceiro
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrchaveparceiro ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrchaveparceiro = value;
            SetDirty("Usrchaveparceiro");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrEmail" )]
      [XmlElement(ElementName="UsrEmail"  )]
      public string gxTpr_Usremail
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremail ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremail = value;
            SetDirty("Usremail");
         }
      }

      [SoapElement(ElementName="UsrEmailConfirmado" )]
      [XmlElement(ElementName="UsrEmailConfirmado"  )]
      public bool gxTpr_Usremailconfirmado
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmado ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmado = value;
            SetDirty("Usremailconfirmado");
         }
      }

      /// <summary>
      /// XmlSerializer reads and writes UsrEmailConfirmadoData through this string view.
      /// DateTime.MinValue is treated as no date and returned as null, which IsNullable=true writes
      /// as a nil element; any other value is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="UsrEmailConfirmadoData" )]
      [XmlElement(ElementName="UsrEmailConfirmadoData" , IsNullable=true )]
      public string gxTpr_Usremailconfirmadodata_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata).value ;
         }
         // Parses the incoming string with DateTimeUtil.CToT2 and writes the field directly,
         // without the SetDirty call that the DateTime property below makes.
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep this DateTime view out of XML and SOAP so the element is not
      /// written twice. ToJSON reads this view and converts it with TToC2.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usremailconfirmadodata
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata = value;
            SetDirty("Usremailconfirmadodata");
         }
      }

      /// <summary>
      /// Works the same way as the UsrEmailConfirmadoData pair: DateTime.MinValue maps to null and
      /// a nil element, and any other value maps to its GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="UsrEmailLimiteLogin" )]
      [XmlElement(ElementName="UsrEmailLimiteLogin" , IsNullable=true )]
      public string gxTpr_Usremaillimitelogin_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin).value ;
         }
         // As with the other date, the string setter parses with CToT2 and skips SetDirty, while
         // gxTpr_Usremaillimitelogin calls it.
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Usremaillimitelogin
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin = value;
            SetDirty("Usremaillimitelogin");
         }
      }

      [SoapElement(ElementName="UsrNome" )]
      [XmlElement(ElementName="UsrNome"  )]
      public string gxTpr_Usrnome
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrnome ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrnome = value;
            SetDirty("Usrnome");
         }
      }

      /// <summary>
      /// UsrSal starts as Guid.Empty, either from initialize or from the Guid default, and ToJSON
      /// writes it even when it is empty.
      /// </summary>
      [SoapElement(ElementName="UsrSal" )]
      [XmlElement(ElementName="UsrSal"  )]
      public Guid gxTpr_Usrsal
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsal ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsal = value;
            SetDirty("Usrsal");
         }
      }

      [SoapElement(ElementName="UsrSenha" )]
      [XmlElement(ElementName="UsrSenha"  )]
      public string gxTpr_Usrsenha
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsenha ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsenha = value;
            SetDirty("Usrsenha");
         }
      }

      [SoapElement(ElementName="UsrTipo" )]
      [XmlElement(ElementName="UsrTipo"  )]
      public string gxTpr_Usrtipo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrtipo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrtipo = value;
            SetDirty("Usrtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string to empty, both dates to the DateTime.MinValue no-date marker and
      /// UsrSal to Guid.Empty. Bools, shorts, longs and the collections are left untouched, so a
      /// collection assigned before this call stays in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrchaveparceiro = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremail = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata = DateTime.MinValue;
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin = DateTime.MinValue;
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrnome = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsal = Guid.Empty;
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsenha = "";
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrtipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so all instances share one table. No code in this class adds to it, so
      /// JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null so that ToJSON can tell an unused collection from an empty one; the getter
      /// replaces null with a new empty collection.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem> gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Empresa=null ;
      protected bool gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Isatualizar ;
      protected GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem> gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Objetos=null ;
      protected bool gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrativo ;
      protected short gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrautenticacao ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrchaveparceiro ;
      protected long gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrcodigo ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremail ;
      protected bool gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmado ;
      protected DateTime gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremailconfirmadodata ;
      protected DateTime gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usremaillimitelogin ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrnome ;
      protected Guid gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsal ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrsenha ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_Usrtipo ;
      #endregion
   }
}
