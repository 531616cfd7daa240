/*
 * Describes one DatosSucursal element. It has scalar values EmpCodigo, SucApodo, SucClaveAcceso
 * and SucNomComercial, three nested objects (Confintegracion, Impresion, Licenciamento) and three
 * lists (CodigosSucursal, Erros, Usuarios). Every nested object and list stays null until its
 * getter is first read, when it is built with this instance's context; setters store the value and
 * call SetDirty. ToJSON checks the backing fields rather than the properties, so parts never read
 * or assigned are left out, while the scalar values are always written. The three strings start
 * empty in both constructors so they never serialize as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal : GxUserType
   {
      /// <summary>
      /// Serializer path: sets the strings to empty directly, without calling initialize and
      /// without assigning a context.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucapodo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Succlaveacceso = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucnomcomercial = "";
      }

      /// <summary>
      /// The context is stored before initialize so that later lazy creation of nested objects and
      /// lists can pass it on.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses one static table shared by every instance, created on first call; a key not present
      /// maps to null.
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
      /// Six of the nine parts are guarded by a null check on the field. Reading gxTpr_Erros, for
      /// example, creates an empty list that will then appear in the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal != null )
         {
            AddObjectProperty("CodigosSucursal", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion != null )
         {
            AddObjectProperty("Confintegracion", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion, false);
         }
         // EmpCodigo and the three strings are written unconditionally, so a new object emits 0
         // and three empty strings.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion != null )
         {
            AddObjectProperty("Impresion", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento != null )
         {
            AddObjectProperty("Licenciamento", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento, false);
         }
         AddObjectProperty("SucApodo", gxTpr_Sucapodo, false);
         AddObjectProperty("SucClaveAcceso", gxTpr_Succlaveacceso, false);
         AddObjectProperty("SucNomComercial", gxTpr_Sucnomcomercial, false);
         if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios != null )
         {
            AddObjectProperty("Usuarios", gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Written as a CodigosSucursal wrapper with one CodigosSucursalItem element per entry. The
      /// type name string passed to the collection below names the same item type.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursal" )]
      [XmlArray(ElementName="CodigosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="CodigosSucursalItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem> gxTpr_Codigossucursal
      {
         // First read creates an empty list without calling SetDirty, so reading alone does not
         // mark the object as changed.
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem>( context, "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal = value;
            SetDirty("Codigossucursal");
         }
      }

      /// <summary>
      /// Unlike the lists, this is a single nested object written directly as a Confintegracion
      /// element.
      /// </summary>
      [SoapElement(ElementName="Confintegracion" )]
      [XmlElement(ElementName="Confintegracion"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion gxTpr_Confintegracion
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion == null )
            {
               // Built with the shared context; Impresion and Licenciamento are created the same
               // way in their getters.
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion = value;
            SetDirty("Confintegracion");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Erros uses the same wrapper-and-item layout as CodigosSucursal, with ErrosItem elements.
      /// </summary>
      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="ErrosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem>( context, "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.ErrosItem", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros ;
         }
         // A null assignment is stored as is, and the next get builds a new empty list, so the
         // getter never returns null.
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros = value;
            SetDirty("Erros");
         }
      }

      [SoapElement(ElementName="Impresion" )]
      [XmlElement(ElementName="Impresion"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion gxTpr_Impresion
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion = value;
            SetDirty("Impresion");
         }
      }

      [SoapElement(ElementName="Licenciamento" )]
      [XmlElement(ElementName="Licenciamento"  )]
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento gxTpr_Licenciamento
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento(context);
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento = value;
            SetDirty("Licenciamento");
         }
      }

      [SoapElement(ElementName="SucApodo" )]
      [XmlElement(ElementName="SucApodo"  )]
      public string gxTpr_Sucapodo
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucapodo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucapodo = value;
            SetDirty("Sucapodo");
         }
      }

      [SoapElement(ElementName="SucClaveAcceso" )]
      [XmlElement(ElementName="SucClaveAcceso"  )]
      public string gxTpr_Succlaveacceso
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Succlaveacceso ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Succlaveacceso = value;
            SetDirty("Succlaveacceso");
         }
      }

      [SoapElement(ElementName="SucNomComercial" )]
      [XmlElement(ElementName="SucNomComercial"  )]
      public string gxTpr_Sucnomcomercial
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucnomcomercial ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucnomcomercial = value;
            SetDirty("Sucnomcomercial");
         }
      }

      /// <summary>
      /// Usuarios follows the same pattern, with UsuariosItem elements and lazy creation on first
      /// read.
      /// </summary>
      [SoapElement(ElementName="Usuarios" )]
      [XmlArray(ElementName="Usuarios"  )]
      [XmlArrayItemAttribute(ElementName="UsuariosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem> gxTpr_Usuarios
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios == null )
            {
               gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios = new GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem>( context, "SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem", "");
            }
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios = value;
            SetDirty("Usuarios");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. EmpCodigo keeps its value, and the nested objects and lists
      /// stay as they are, which is null on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucapodo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Succlaveacceso = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucnomcomercial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These six members start null; the getters and ToJSON both depend on that null to decide
      /// whether to create or write them.
      /// </summary>
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Codigossucursal=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Confintegracion=null ;
      protected long gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Empcodigo ;
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Erros=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion=null ;
      protected SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento=null ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucapodo ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Succlaveacceso ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Sucnomcomercial ;
      protected GXBaseCollection<SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem> gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Usuarios=null ;
      #endregion
   }
}
