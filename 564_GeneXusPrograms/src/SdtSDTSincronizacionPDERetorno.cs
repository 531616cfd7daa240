/*
 * Holds a synchronization response made of one Encabezado object and six lists: Arquivo, CAE, CFE,
 * Empresa, ParametrosDinamicos and Sucursal. When it is the document root it serializes as
 * <SincronizacionPDERespuesta>, and when nested it uses the type name SDTSincronizacionPDERetorno.
 * Every part is created lazily by its getter with the stored context. ToJSON writes only the parts
 * whose backing field is already non-null, so an untouched part is absent from the output rather
 * than empty. Setters mark each part dirty on the GxUserType base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root element name differs from the type name. Code that reads a serialized response must
   /// expect &lt;SincronizacionPDERespuesta&gt; at the top, not the type name.
   /// </summary>
   [XmlRoot(ElementName="SincronizacionPDERespuesta")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It sets nothing, since every field defaults to null and is
      /// created on demand, and context is not assigned here.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first. All six lists and the Encabezado object receive it when their
      /// getters create them.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Private static and shared by all instances. The table is created empty and gets no entries
      /// in this class, so the result is always null.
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
      /// The includeState flag is not read. Output order is Arquivo, CAE, CFE, Empresa, Encabezado,
      /// ParametrosDinamicos, Sucursal, skipping each null one. For example, if only gxTpr_Cfe was
      /// read, the JSON holds just a CFE array.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Each test reads the field directly, because calling the getter would create the part
         // and make every check pass.
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Arquivo != null )
         {
            AddObjectProperty("Arquivo", gxTv_SdtSDTSincronizacionPDERetorno_Arquivo, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Cae != null )
         {
            // The JSON names CAE and CFE are upper case, while the dirty flags below use "Cae" and
            // "Cfe".
            AddObjectProperty("CAE", gxTv_SdtSDTSincronizacionPDERetorno_Cae, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTSincronizacionPDERetorno_Cfe, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTSincronizacionPDERetorno_Empresa, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTSincronizacionPDERetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos != null )
         {
            AddObjectProperty("ParametrosDinamicos", gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos, false);
         }
         if ( gxTv_SdtSDTSincronizacionPDERetorno_Sucursal != null )
         {
            AddObjectProperty("Sucursal", gxTv_SdtSDTSincronizacionPDERetorno_Sucursal, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML this becomes an &lt;Arquivo&gt; wrapper with one &lt;ArquivoItem&gt; per entry, and
      /// null items are not allowed. The other lists follow the same wrapper-and-item pattern with
      /// their own names.
      /// </summary>
      [SoapElement(ElementName="Arquivo" )]
      [XmlArray(ElementName="Arquivo"  )]
      [XmlArrayItemAttribute(ElementName="ArquivoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_ArquivoItem> gxTpr_Arquivo
      {
         get {
            // On the first read, a new empty collection is created with the context and the item
            // type name. Assigning null via the setter only lasts until the next read.
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Arquivo == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_Arquivo = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_ArquivoItem>( context, "SDTSincronizacionPDERetorno.ArquivoItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Arquivo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Arquivo = value;
            SetDirty("Arquivo");
         }
      }

      [SoapElement(ElementName="CAE" )]
      [XmlArray(ElementName="CAE"  )]
      [XmlArrayItemAttribute(ElementName="CAEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem> gxTpr_Cae
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Cae == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_Cae = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem>( context, "SDTSincronizacionPDERetorno.CAEItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Cae ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Cae = value;
            // The dirty name uses the property spelling "Cae", not the serialized "CAE".
            SetDirty("Cae");
         }
      }

      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Cfe == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_Cfe = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_CFEItem>( context, "SDTSincronizacionPDERetorno.CFEItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Cfe ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Empresa" )]
      [XmlArray(ElementName="Empresa"  )]
      [XmlArrayItemAttribute(ElementName="EmpresaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_EmpresaItem> gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Empresa == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_Empresa = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_EmpresaItem>( context, "SDTSincronizacionPDERetorno.EmpresaItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Empresa ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Empresa = value;
            SetDirty("Empresa");
         }
      }

      /// <summary>
      /// Unlike the other parts, Encabezado is a single nested element, not an array wrapper.
      /// </summary>
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTSincronizacionPDERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Builds the header object on first read, so callers can set its fields directly
            // through this property.
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Encabezado == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_Encabezado = new SdtSDTSincronizacionPDERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="ParametrosDinamicos" )]
      [XmlArray(ElementName="ParametrosDinamicos"  )]
      [XmlArrayItemAttribute(ElementName="ParametrosDinamicosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem> gxTpr_Parametrosdinamicos
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos == null )
            {
               // Lazily creates the dynamic-parameters list. Writing into it after creation also
               // makes ToJSON include it.
               gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem>( context, "SDTSincronizacionPDERetorno.ParametrosDinamicosItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos = value;
            SetDirty("Parametrosdinamicos");
         }
      }

      [SoapElement(ElementName="Sucursal" )]
      [XmlArray(ElementName="Sucursal"  )]
      [XmlArrayItemAttribute(ElementName="SucursalItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem> gxTpr_Sucursal
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_Sucursal == null )
            {
               // Same lazy rule. After this runs, the Sucursal list is non-null and appears in
               // JSON even if it stays empty.
               gxTv_SdtSDTSincronizacionPDERetorno_Sucursal = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem>( context, "SDTSincronizacionPDERetorno.SucursalItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_Sucursal ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_Sucursal = value;
            SetDirty("Sucursal");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to initialize, since every part is created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// All seven part fields start null. Null means "never touched" and is what decides their
      /// presence in the JSON.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_ArquivoItem> gxTv_SdtSDTSincronizacionPDERetorno_Arquivo=null ;
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem> gxTv_SdtSDTSincronizacionPDERetorno_Cae=null ;
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_CFEItem> gxTv_SdtSDTSincronizacionPDERetorno_Cfe=null ;
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_EmpresaItem> gxTv_SdtSDTSincronizacionPDERetorno_Empresa=null ;
      protected SdtSDTSincronizacionPDERetorno_Encabezado gxTv_SdtSDTSincronizacionPDERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem> gxTv_SdtSDTSincronizacionPDERetorno_Parametrosdinamicos=null ;
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_SucursalItem> gxTv_SdtSDTSincronizacionPDERetorno_Sucursal=null ;
      #endregion
   }
}
