/*
 * Holds one entry of the Sucursales collection in the Empresa type. It has fourteen text values
 * (EmpCodigo and the Suc fields), three nested parts (Confintegracion, Impresion, Licenciamento)
 * and two collections (CodigosSucursal of CodigosSucursalItem and Usuarios of UsuarioItem). Text
 * fields start as empty strings, while nested parts and collections start null and are built by
 * their getters on first read with this instance's context. ToJSON always adds the fourteen text
 * keys and adds a part or collection only when its field is non-null, mixing both kinds in
 * alphabetical key order. Every setter stores the value and passes the field suffix to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML element and type name keep the dotted form. Inside Sucursales each item is written as
   /// a DatosSucursal element instead, as the parent's XmlArrayItem sets.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It fills the fourteen strings but leaves context
      /// unset and every nested part and collection null.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Empcodigo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucapodo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succiudad = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorepimpresa = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorespsucursal = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdepartamento = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdomfiscal = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucinfadicional = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogonombre = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucnomcomercial = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono2 = "";
      }

      /// <summary>
      /// Sets context first so that nested parts and collections later built by the getters receive
      /// it. initialize then fills only the text fields.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// A single static Hashtable serves every instance and is made on the first call. A missing
      /// key gives null through the string cast.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes includeState true, which the overload below never reads, so output does not depend
      /// on it.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// For example, a new instance with only SucApodo set yields the fourteen text keys, thirteen
      /// of them empty, and none of the five optional ones. Reading gxTpr_Usuarios once before the
      /// call adds a Usuarios key holding an empty collection, because the getter created it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Fields, not getters, are tested, so serializing never creates a missing nested part or
         // collection.
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal != null )
         {
            AddObjectProperty("CodigosSucursal", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion != null )
         {
            AddObjectProperty("Confintegracion", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion, false);
         }
         // Text values are added unconditionally through their getters. One assigned null is
         // passed on as null.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion != null )
         {
            AddObjectProperty("Impresion", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento != null )
         {
            AddObjectProperty("Licenciamento", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento, false);
         }
         AddObjectProperty("SucAccion", gxTpr_Sucaccion, false);
         AddObjectProperty("SucApodo", gxTpr_Sucapodo, false);
         AddObjectProperty("SucCiudad", gxTpr_Succiudad, false);
         AddObjectProperty("SucCorreoRepImpresa", gxTpr_Succorreorepimpresa, false);
         AddObjectProperty("SucCorreoRespSucursal", gxTpr_Succorreorespsucursal, false);
         AddObjectProperty("SucDepartamento", gxTpr_Sucdepartamento, false);
         AddObjectProperty("SucDomFiscal", gxTpr_Sucdomfiscal, false);
         AddObjectProperty("SucInfAdicional", gxTpr_Sucinfadicional, false);
         AddObjectProperty("SucLogo", gxTpr_Suclogo, false);
         AddObjectProperty("SucLogoNombre", gxTpr_Suclogonombre, false);
         AddObjectProperty("SucNomComercial", gxTpr_Sucnomcomercial, false);
         AddObjectProperty("SucTelefono", gxTpr_Suctelefono, false);
         AddObjectProperty("SucTelefono2", gxTpr_Suctelefono2, false);
         // Usuarios sorts last among the keys, so it is emitted after all the Suc text values.
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios != null )
         {
            AddObjectProperty("Usuarios", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Written as a CodigosSucursal wrapper element with one CodigosSucursalItem child per entry.
      /// IsNullable=false keeps xsi:nil off item elements.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursal" )]
      [XmlArray(ElementName="CodigosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="CodigosSucursalItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem> gxTpr_Codigossucursal
      {
         // Once built, the same collection is returned on every read, so callers can add items to
         // it directly.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal == null )
            {
               // Created with this instance's context and the dotted item type name. Until then
               // the field is null and ToJSON leaves the key out.
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal = new GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem>( context, "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem", "");
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal ;
         }
         // The given collection is stored by reference, so later changes the caller makes to it
         // show in this instance and its output.
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal = value;
            // After null is assigned, the next read builds a new empty collection.
            SetDirty("Codigossucursal");
         }
      }

      [SoapElement(ElementName="Confintegracion" )]
      [XmlElement(ElementName="Confintegracion"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion gxTpr_Confintegracion
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion == null )
            {
               // The first read builds an empty Confintegracion with this instance's context, and
               // from then on ToJSON includes it even if nothing inside was set. Impresion and
               // Licenciamento below behave the same.
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion = value;
            SetDirty("Confintegracion");
         }
      }

      /// <summary>
      /// EmpCodigo is the only text value without the Suc prefix. It is emitted between
      /// Confintegracion and Impresion because keys are in alphabetical order.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public string gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Empcodigo = value;
            // SetDirty receives the field suffix Empcodigo, cased differently from the EmpCodigo
            // element name. Every setter in this type follows that pattern.
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Impresion" )]
      [XmlElement(ElementName="Impresion"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion gxTpr_Impresion
      {
         // Once built, the same Impresion is returned on each read, so changes made to the
         // returned object stay in this instance.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion = value;
            // Assigning null removes the part from ToJSON output until the getter is read again
            // and builds a fresh one.
            SetDirty("Impresion");
         }
      }

      [SoapElement(ElementName="Licenciamento" )]
      [XmlElement(ElementName="Licenciamento"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento gxTpr_Licenciamento
      {
         // Licenciamento keeps this spelling in the element name, the JSON key and the name passed
         // to SetDirty alike.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento = value;
            SetDirty("Licenciamento");
         }
      }

      [SoapElement(ElementName="SucAccion" )]
      [XmlElement(ElementName="SucAccion"  )]
      public string gxTpr_Sucaccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucaccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucaccion = value;
            SetDirty("Sucaccion");
         }
      }

      [SoapElement(ElementName="SucApodo" )]
      [XmlElement(ElementName="SucApodo"  )]
      public string gxTpr_Sucapodo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucapodo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucapodo = value;
            SetDirty("Sucapodo");
         }
      }

      [SoapElement(ElementName="SucCiudad" )]
      [XmlElement(ElementName="SucCiudad"  )]
      public string gxTpr_Succiudad
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succiudad ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succiudad = value;
            SetDirty("Succiudad");
         }
      }

      /// <summary>
      /// Reading a text property only returns the field. Unlike the nested getters it has no side
      /// effect, so it never changes what ToJSON emits.
      /// </summary>
      [SoapElement(ElementName="SucCorreoRepImpresa" )]
      [XmlElement(ElementName="SucCorreoRepImpresa"  )]
      public string gxTpr_Succorreorepimpresa
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorepimpresa ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorepimpresa = value;
            // The setter does no comparison, so SetDirty is called with Succorreorepimpresa even
            // when the new value equals the old one.
            SetDirty("Succorreorepimpresa");
         }
      }

      [SoapElement(ElementName="SucCorreoRespSucursal" )]
      [XmlElement(ElementName="SucCorreoRespSucursal"  )]
      public string gxTpr_Succorreorespsucursal
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorespsucursal ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorespsucursal = value;
            SetDirty("Succorreorespsucursal");
         }
      }

      [SoapElement(ElementName="SucDepartamento" )]
      [XmlElement(ElementName="SucDepartamento"  )]
      public string gxTpr_Sucdepartamento
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdepartamento ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdepartamento = value;
            SetDirty("Sucdepartamento");
         }
      }

      [SoapElement(ElementName="SucDomFiscal" )]
      [XmlElement(ElementName="SucDomFiscal"  )]
      public string gxTpr_Sucdomfiscal
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdomfiscal ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdomfiscal = value;
            SetDirty("Sucdomfiscal");
         }
      }

      [SoapElement(ElementName="SucInfAdicional" )]
      [XmlElement(ElementName="SucInfAdicional"  )]
      public string gxTpr_Sucinfadicional
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucinfadicional ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucinfadicional = value;
            SetDirty("Sucinfadicional");
         }
      }

      /// <summary>
      /// Stored and emitted as a plain string like the other text values. Nothing here checks or
      /// converts its content.
      /// </summary>
      [SoapElement(ElementName="SucLogo" )]
      [XmlElement(ElementName="SucLogo"  )]
      public string gxTpr_Suclogo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogo = value;
            SetDirty("Suclogo");
         }
      }

      [SoapElement(ElementName="SucLogoNombre" )]
      [XmlElement(ElementName="SucLogoNombre"  )]
      public string gxTpr_Suclogonombre
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogonombre ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogonombre = value;
            SetDirty("Suclogonombre");
         }
      }

      [SoapElement(ElementName="SucNomComercial" )]
      [XmlElement(ElementName="SucNomComercial"  )]
      public string gxTpr_Sucnomcomercial
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucnomcomercial ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucnomcomercial = value;
            SetDirty("Sucnomcomercial");
         }
      }

      /// <summary>
      /// SucTelefono and SucTelefono2 are separate fields, and both constructors reset each one to
      /// empty.
      /// </summary>
      [SoapElement(ElementName="SucTelefono" )]
      [XmlElement(ElementName="SucTelefono"  )]
      public string gxTpr_Suctelefono
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono = value;
            SetDirty("Suctelefono");
         }
      }

      [SoapElement(ElementName="SucTelefono2" )]
      [XmlElement(ElementName="SucTelefono2"  )]
      public string gxTpr_Suctelefono2
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono2 ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono2 = value;
            SetDirty("Suctelefono2");
         }
      }

      /// <summary>
      /// Same wrapper scheme as CodigosSucursal, with each entry written as a UsuarioItem element
      /// inside Usuarios.
      /// </summary>
      [SoapElement(ElementName="Usuarios" )]
      [XmlArray(ElementName="Usuarios"  )]
      [XmlArrayItemAttribute(ElementName="UsuarioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem> gxTpr_Usuarios
      {
         // Reading Usuarios once is enough for ToJSON to add the key, even with no items.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios == null )
            {
               // Created lazily with context and its dotted item type name, so items can be added
               // to the returned collection without assigning one first.
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios = new GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem>( context, "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem", "");
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios ;
         }
         set {
            // Assigning null drops the key from ToJSON until the next read rebuilds an empty
            // collection.
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios = value;
            SetDirty("Usuarios");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the fourteen text fields to empty strings, without calling SetDirty. Nested
      /// parts and collections keep whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Empcodigo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucapodo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succiudad = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorepimpresa = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorespsucursal = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdepartamento = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdomfiscal = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucinfadicional = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogo = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogonombre = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucnomcomercial = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares the one map JsonMap builds.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Nested parts and collections start null, which lets ToJSON tell untouched ones from ones
      /// that were read or assigned.
      /// </summary>
      protected GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem> gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Codigossucursal=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Confintegracion=null ;
      /// <summary>
      /// Text fields get no initializer here. Both constructors set them to empty strings.
      /// </summary>
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Empcodigo ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Licenciamento=null ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucaccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucapodo ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succiudad ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorepimpresa ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Succorreorespsucursal ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdepartamento ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucdomfiscal ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucinfadicional ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogo ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suclogonombre ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Sucnomcomercial ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Suctelefono2 ;
      protected GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem> gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Usuarios=null ;
      #endregion
   }
}
