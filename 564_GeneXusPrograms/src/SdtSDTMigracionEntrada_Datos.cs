/*
 * Gathers seventeen optional child objects under the SDTMigracionEntrada.Datos element. Each child
 * has its own type and is serialized under an element and JSON key equal to its type name without
 * the Sdt prefix. Every child follows the same pattern: a protected field starting at null, a
 * getter that creates an empty child bound to this object's context on first read, and a setter
 * that stores the given object and calls SetDirty. ToJSON walks the fields in a fixed order and
 * adds only the non-null ones, so the JSON holds exactly the children that were assigned,
 * deserialized or read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionEntrada.Datos")]
   [XmlType(TypeName="SDTMigracionEntrada.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionEntrada_Datos : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor, which leaves every child null. Only elements present
      /// in the XML are filled in; absent ones stay null until their property is read.
      /// </summary>
      public SdtSDTMigracionEntrada_Datos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does nothing here, so an instance built with a context also starts with all
      /// seventeen children null.
      /// </summary>
      public SdtSDTMigracionEntrada_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is created on first call and shared by all instances. A key with no
         // entry returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Each check reads the field rather than the property, so building JSON never creates a
         // child. Reading a property earlier would create one, and its key would then appear.
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae != null )
         {
            // The key is written whenever the field is set, even when the child is only an empty
            // object created by its getter.
            AddObjectProperty("SDTMigracionDatosCAE", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos != null )
         {
            AddObjectProperty("SDTMigracionDatosEmitidos", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa != null )
         {
            AddObjectProperty("SDTMigracionDatosEmpresa", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems != null )
         {
            AddObjectProperty("SDTMigracionDatosItems", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes != null )
         {
            AddObjectProperty("SDTMigracionDatosMandantes", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio != null )
         {
            AddObjectProperty("SDTMigracionDatosPDFSocio", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios != null )
         {
            AddObjectProperty("SDTMigracionDatosPropietarios", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores != null )
         {
            AddObjectProperty("SDTMigracionDatosReceptores", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos != null )
         {
            AddObjectProperty("SDTMigracionDatosRecibidos", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos, false);
         }
         // SDTMigracionDatosRepDir and SDTMigracionDatosXMLRepDir are separate children with
         // separate keys; setting one leaves the other null.
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir != null )
         {
            AddObjectProperty("SDTMigracionDatosRepDir", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal != null )
         {
            AddObjectProperty("SDTMigracionDatosSucursal", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos != null )
         {
            AddObjectProperty("SDTMigracionDatosXMLEmitidos", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos != null )
         {
            AddObjectProperty("SDTMigracionDatosXMLRecibidos", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos, false);
         }
         // This child is a SdtSDTMigracionDatosXMLRepDir, which itself carries Archivo, Encabezado
         // and the isUltimoLote flag.
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir != null )
         {
            AddObjectProperty("SDTMigracionDatosXMLRepDir", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios != null )
         {
            AddObjectProperty("SDTMigracionUsuarios", gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios, false);
         }
         // The last two keys fall outside the SDTMigracionDatos naming, but they follow the same
         // null check and keep the same fixed position in the output.
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar != null )
         {
            AddObjectProperty("SDTPermissaoMigrar", gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion != null )
         {
            AddObjectProperty("SDTWizardMigracion", gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// On an instance where the field is null, reading SDTMigracionDatosCAE returns a new
      /// SdtSDTMigracionDatosCAE sharing this context and keeps it. A second read returns the same
      /// object.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosCAE" )]
      [XmlElement(ElementName="SDTMigracionDatosCAE"  )]
      public SdtSDTMigracionDatosCAE gxTpr_Sdtmigraciondatoscae
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae = new SdtSDTMigracionDatosCAE(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae = value;
            // SetDirty uses the key Sdtmigraciondatoscae, which differs in case from the element
            // name SDTMigracionDatosCAE.
            SetDirty("Sdtmigraciondatoscae");
         }
      }

      /// <summary>
      /// The same create-on-read pattern applies to SDTMigracionDatosEmitidos. The created child is
      /// not marked dirty; only assignments through the setter are.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosEmitidos" )]
      [XmlElement(ElementName="SDTMigracionDatosEmitidos"  )]
      public SdtSDTMigracionDatosEmitidos gxTpr_Sdtmigraciondatosemitidos
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos = new SdtSDTMigracionDatosEmitidos(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos ;
         }
         set {
            // Assigning null is accepted and marked dirty. The next read then creates a fresh
            // empty SdtSDTMigracionDatosEmitidos.
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos = value;
            SetDirty("Sdtmigraciondatosemitidos");
         }
      }

      /// <summary>
      /// Because the getter replaces a missing SDTMigracionDatosEmpresa with an empty one, a caller
      /// cannot tell through this property whether the element was present in the input.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosEmpresa" )]
      [XmlElement(ElementName="SDTMigracionDatosEmpresa"  )]
      public SdtSDTMigracionDatosEmpresa gxTpr_Sdtmigraciondatosempresa
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa = new SdtSDTMigracionDatosEmpresa(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa = value;
            SetDirty("Sdtmigraciondatosempresa");
         }
      }

      /// <summary>
      /// After XML deserialization, SDTMigracionDatosItems is null when its element was absent. The
      /// first read then creates it with this instance's context, which the parameterless
      /// constructor does not assign.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosItems" )]
      [XmlElement(ElementName="SDTMigracionDatosItems"  )]
      public SdtSDTMigracionDatosItems gxTpr_Sdtmigraciondatositems
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems = new SdtSDTMigracionDatosItems(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems = value;
            SetDirty("Sdtmigraciondatositems");
         }
      }

      /// <summary>
      /// The setter keeps the given SdtSDTMigracionDatosMandantes reference as is, so later changes
      /// made through that reference show up here.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosMandantes" )]
      [XmlElement(ElementName="SDTMigracionDatosMandantes"  )]
      public SdtSDTMigracionDatosMandantes gxTpr_Sdtmigraciondatosmandantes
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes = new SdtSDTMigracionDatosMandantes(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes = value;
            SetDirty("Sdtmigraciondatosmandantes");
         }
      }

      /// <summary>
      /// The element name keeps the capitals PDF, while the dirty key is Sdtmigraciondatospdfsocio.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosPDFSocio" )]
      [XmlElement(ElementName="SDTMigracionDatosPDFSocio"  )]
      public SdtSDTMigracionDatosPDFSocio gxTpr_Sdtmigraciondatospdfsocio
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio = new SdtSDTMigracionDatosPDFSocio(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio = value;
            SetDirty("Sdtmigraciondatospdfsocio");
         }
      }

      /// <summary>
      /// Only the first read of SDTMigracionDatosPropietarios allocates; every later read returns
      /// the stored object.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosPropietarios" )]
      [XmlElement(ElementName="SDTMigracionDatosPropietarios"  )]
      public SdtSDTMigracionDatosPropietarios gxTpr_Sdtmigraciondatospropietarios
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios = new SdtSDTMigracionDatosPropietarios(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios = value;
            SetDirty("Sdtmigraciondatospropietarios");
         }
      }

      /// <summary>
      /// Reading SDTMigracionDatosReceptores only to inspect it still makes the key appear in the
      /// next ToJSON output.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosReceptores" )]
      [XmlElement(ElementName="SDTMigracionDatosReceptores"  )]
      public SdtSDTMigracionDatosReceptores gxTpr_Sdtmigraciondatosreceptores
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores = new SdtSDTMigracionDatosReceptores(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores = value;
            SetDirty("Sdtmigraciondatosreceptores");
         }
      }

      /// <summary>
      /// This child is distinct from SDTMigracionDatosXMLRecibidos further down; each has its own
      /// field, key and type.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosRecibidos" )]
      [XmlElement(ElementName="SDTMigracionDatosRecibidos"  )]
      public SdtSDTMigracionDatosRecibidos gxTpr_Sdtmigraciondatosrecibidos
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos = new SdtSDTMigracionDatosRecibidos(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos = value;
            SetDirty("Sdtmigraciondatosrecibidos");
         }
      }

      /// <summary>
      /// This child is independent of SDTMigracionDatosXMLRepDir. Reading one creates nothing for
      /// the other.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosRepDir" )]
      [XmlElement(ElementName="SDTMigracionDatosRepDir"  )]
      public SdtSDTMigracionDatosRepDir gxTpr_Sdtmigraciondatosrepdir
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir = new SdtSDTMigracionDatosRepDir(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir = value;
            SetDirty("Sdtmigraciondatosrepdir");
         }
      }

      /// <summary>
      /// SDTMigracionDatosSucursal follows the same rules: it is never null when read, and it is
      /// marked dirty only through the setter.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosSucursal" )]
      [XmlElement(ElementName="SDTMigracionDatosSucursal"  )]
      public SdtSDTMigracionDatosSucursal gxTpr_Sdtmigraciondatossucursal
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal = new SdtSDTMigracionDatosSucursal(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal = value;
            SetDirty("Sdtmigraciondatossucursal");
         }
      }

      /// <summary>
      /// SDTMigracionDatosXMLEmitidos is a separate child from SDTMigracionDatosEmitidos, with its
      /// own null check in ToJSON.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosXMLEmitidos" )]
      [XmlElement(ElementName="SDTMigracionDatosXMLEmitidos"  )]
      public SdtSDTMigracionDatosXMLEmitidos gxTpr_Sdtmigraciondatosxmlemitidos
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos = new SdtSDTMigracionDatosXMLEmitidos(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos = value;
            SetDirty("Sdtmigraciondatosxmlemitidos");
         }
      }

      /// <summary>
      /// The dirty key Sdtmigraciondatosxmlrecibidos is all lower case after the first letter,
      /// unlike the element name.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosXMLRecibidos" )]
      [XmlElement(ElementName="SDTMigracionDatosXMLRecibidos"  )]
      public SdtSDTMigracionDatosXMLRecibidos gxTpr_Sdtmigraciondatosxmlrecibidos
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos = value;
            SetDirty("Sdtmigraciondatosxmlrecibidos");
         }
      }

      /// <summary>
      /// The child type also creates Archivo and Encabezado on first read. Reading this property
      /// and then its gxTpr_Archivo therefore creates objects at two levels, and ToJSON will write
      /// both.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionDatosXMLRepDir" )]
      [XmlElement(ElementName="SDTMigracionDatosXMLRepDir"  )]
      public SdtSDTMigracionDatosXMLRepDir gxTpr_Sdtmigraciondatosxmlrepdir
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir = new SdtSDTMigracionDatosXMLRepDir(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir = value;
            SetDirty("Sdtmigraciondatosxmlrepdir");
         }
      }

      /// <summary>
      /// SDTMigracionUsuarios drops the Datos part of the naming, but its key still equals its type
      /// name without the Sdt prefix.
      /// </summary>
      [SoapElement(ElementName="SDTMigracionUsuarios" )]
      [XmlElement(ElementName="SDTMigracionUsuarios"  )]
      public SdtSDTMigracionUsuarios gxTpr_Sdtmigracionusuarios
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios = new SdtSDTMigracionUsuarios(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios = value;
            SetDirty("Sdtmigracionusuarios");
         }
      }

      /// <summary>
      /// SDTPermissaoMigrar uses the same lazy getter. Its dirty key is Sdtpermissaomigrar.
      /// </summary>
      [SoapElement(ElementName="SDTPermissaoMigrar" )]
      [XmlElement(ElementName="SDTPermissaoMigrar"  )]
      public SdtSDTPermissaoMigrar gxTpr_Sdtpermissaomigrar
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar = new SdtSDTPermissaoMigrar(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar = value;
            SetDirty("Sdtpermissaomigrar");
         }
      }

      /// <summary>
      /// This is the last child. It is written last by ToJSON and follows the same null rules as
      /// the others.
      /// </summary>
      [SoapElement(ElementName="SDTWizardMigracion" )]
      [XmlElement(ElementName="SDTWizardMigracion"  )]
      public SdtSDTWizardMigracion gxTpr_Sdtwizardmigracion
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion = new SdtSDTWizardMigracion(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion = value;
            SetDirty("Sdtwizardmigracion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, because every child field already starts null.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The table is static, so one table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// All seventeen fields start null. Null means the child was neither received, assigned nor
      /// read.
      /// </summary>
      protected SdtSDTMigracionDatosCAE gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatoscae=null ;
      protected SdtSDTMigracionDatosEmitidos gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosemitidos=null ;
      protected SdtSDTMigracionDatosEmpresa gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosempresa=null ;
      protected SdtSDTMigracionDatosItems gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatositems=null ;
      protected SdtSDTMigracionDatosMandantes gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosmandantes=null ;
      protected SdtSDTMigracionDatosPDFSocio gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospdfsocio=null ;
      protected SdtSDTMigracionDatosPropietarios gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatospropietarios=null ;
      protected SdtSDTMigracionDatosReceptores gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosreceptores=null ;
      protected SdtSDTMigracionDatosRecibidos gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrecibidos=null ;
      protected SdtSDTMigracionDatosRepDir gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosrepdir=null ;
      protected SdtSDTMigracionDatosSucursal gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatossucursal=null ;
      protected SdtSDTMigracionDatosXMLEmitidos gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlemitidos=null ;
      protected SdtSDTMigracionDatosXMLRecibidos gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrecibidos=null ;
      protected SdtSDTMigracionDatosXMLRepDir gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigraciondatosxmlrepdir=null ;
      protected SdtSDTMigracionUsuarios gxTv_SdtSDTMigracionEntrada_Datos_Sdtmigracionusuarios=null ;
      protected SdtSDTPermissaoMigrar gxTv_SdtSDTMigracionEntrada_Datos_Sdtpermissaomigrar=null ;
      /// <summary>
      /// Adding a child takes three matching pieces: a field here, a property with the
      /// create-on-read getter and the SetDirty setter, and a null-checked line in ToJSON.
      /// </summary>
      protected SdtSDTWizardMigracion gxTv_SdtSDTMigracionEntrada_Datos_Sdtwizardmigracion=null ;
      #endregion
   }
}
