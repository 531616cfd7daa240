/*
 * Aggregates the parts of a SDTRegistroEmpresa.Empresa record: five nested objects and two
 * collections, Soluciones and Sucursales. Every reference starts as null and is created on first
 * read by its property getter, using this instance's context, so callers can write through the
 * getters without building children first. ToJSON inspects the backing fields directly and skips
 * any child that is still null, which keeps untouched parts out of the JSON. Setters replace the
 * whole child and call SetDirty with its name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa : GxUserType
   {
      /// <summary>
      /// Nothing to preset here: all fields are references that stay null until a getter or setter
      /// fills them, and context is left unassigned.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Child objects created later by the getters receive the context stored here.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Checks the field, not gxTpr_Certificadodigital, because the getter would create an
         // empty child and make it appear in the output.
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital != null )
         {
            AddObjectProperty("Certificadodigital", gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail != null )
         {
            AddObjectProperty("Datosdescargaemail", gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa != null )
         {
            AddObjectProperty("Datosempresa", gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail != null )
         {
            AddObjectProperty("Datosenvioemail", gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail, false);
         }
         // Collections follow the same rule: a null collection is omitted, while an empty one that
         // was created by a read is still added.
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision != null )
         {
            AddObjectProperty("Tipoemision", gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Certificadodigital" )]
      [XmlElement(ElementName="Certificadodigital"  )]
      public SdtSDTRegistroEmpresa_Empresa_Certificadodigital gxTpr_Certificadodigital
      {
         // Lazy creation gives reading a side effect: after the first read, ToJSON includes the
         // Certificadodigital element even if none of its fields was set.
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital == null )
            {
               // The child shares this instance's context, which only the context constructor
               // assigns.
               gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital = new SdtSDTRegistroEmpresa_Empresa_Certificadodigital(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital ;
         }
         // Assigning null is accepted and removes the child from ToJSON output until the next
         // getter call recreates it.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital = value;
            SetDirty("Certificadodigital");
         }
      }

      [SoapElement(ElementName="Datosdescargaemail" )]
      [XmlElement(ElementName="Datosdescargaemail"  )]
      public SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail gxTpr_Datosdescargaemail
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail = new SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail = value;
            SetDirty("Datosdescargaemail");
         }
      }

      [SoapElement(ElementName="Datosempresa" )]
      [XmlElement(ElementName="Datosempresa"  )]
      public SdtSDTRegistroEmpresa_Empresa_Datosempresa gxTpr_Datosempresa
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa = new SdtSDTRegistroEmpresa_Empresa_Datosempresa(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa = value;
            SetDirty("Datosempresa");
         }
      }

      [SoapElement(ElementName="Datosenvioemail" )]
      [XmlElement(ElementName="Datosenvioemail"  )]
      public SdtSDTRegistroEmpresa_Empresa_Datosenvioemail gxTpr_Datosenvioemail
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail = new SdtSDTRegistroEmpresa_Empresa_Datosenvioemail(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail = value;
            SetDirty("Datosenvioemail");
         }
      }

      /// <summary>
      /// XmlArray wraps the items in a Soluciones element and names each item Solucion; with
      /// IsNullable=false a null entry is written as no element at all.
      /// </summary>
      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="Solucion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_Solucion> gxTpr_Soluciones
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones = new GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_Solucion>( context, "SDTRegistroEmpresa.Empresa.Solucion", "");
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      /// <summary>
      /// Each entry is serialized as a DatosSucursal element inside Sucursales; its item type
      /// SdtSDTRegistroEmpresa_Empresa_DatosSucursal is defined in this document.
      /// </summary>
      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="DatosSucursal" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_DatosSucursal> gxTpr_Sucursales
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales == null )
            {
               // A read on a fresh record returns a new empty collection, so callers can add items
               // without a null check.
               gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales = new GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_DatosSucursal>( context, "SDTRegistroEmpresa.Empresa.DatosSucursal", "");
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales ;
         }
         set {
            // Replacing the collection drops the old one entirely; items are not merged.
            gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      [SoapElement(ElementName="Tipoemision" )]
      [XmlElement(ElementName="Tipoemision"  )]
      public SdtSDTRegistroEmpresa_Empresa_Tipoemision gxTpr_Tipoemision
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision = new SdtSDTRegistroEmpresa_Empresa_Tipoemision(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision = value;
            SetDirty("Tipoemision");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to do, because every field is a reference whose default is null and children
      /// are created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared across instances; created empty on the first JsonMap call and never
      /// filled here, so JsonMap returns null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The explicit =null initializers equal the C# default; ToJSON relies on null to know which
      /// children were never touched.
      /// </summary>
      protected SdtSDTRegistroEmpresa_Empresa_Certificadodigital gxTv_SdtSDTRegistroEmpresa_Empresa_Certificadodigital=null ;
      protected SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail=null ;
      protected SdtSDTRegistroEmpresa_Empresa_Datosempresa gxTv_SdtSDTRegistroEmpresa_Empresa_Datosempresa=null ;
      protected SdtSDTRegistroEmpresa_Empresa_Datosenvioemail gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail=null ;
      protected GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_Solucion> gxTv_SdtSDTRegistroEmpresa_Empresa_Soluciones=null ;
      protected GXBaseCollection<SdtSDTRegistroEmpresa_Empresa_DatosSucursal> gxTv_SdtSDTRegistroEmpresa_Empresa_Sucursales=null ;
      protected SdtSDTRegistroEmpresa_Empresa_Tipoemision gxTv_SdtSDTRegistroEmpresa_Empresa_Tipoemision=null ;
      #endregion
   }
}
