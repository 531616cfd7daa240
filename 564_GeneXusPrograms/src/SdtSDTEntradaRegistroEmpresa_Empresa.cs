/*
 * Groups the members of an Empresa entry: five nested parts (Certificadodigital,
 * Datosdescargaemail, Datosempresa, Datosenvioemail, Tipoemision) and two collections (Soluciones
 * of Solucion items, Sucursales of DatosSucursal items). Every member starts null, and its getter
 * builds it on first read, passing this instance's context. Collections are created with that
 * context and a dotted item type name. ToJSON tests the fields directly, so only members that were
 * read or set appear, each under its capitalized key. Setters store the value and pass the member
 * name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa : GxUserType
   {
      /// <summary>
      /// Because this constructor skips both initialize and context, instances that XmlSerializer
      /// creates have no context for the parts the getters build.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Assigns context before initialize, which is empty, so every member still starts null.
      /// Members built later by the getters receive this context.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static Hashtable is shared by all instances and created on the first call. Keys with
      /// no entry return null.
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
      /// Each member is added only when its field is non-null, and reading fields instead of
      /// getters keeps serialization from creating empty members. For example, on a new instance
      /// where only gxTpr_Sucursales has been read, the output holds just a Sucursales key with an
      /// empty collection. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital != null )
         {
            AddObjectProperty("Certificadodigital", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail != null )
         {
            AddObjectProperty("Datosdescargaemail", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa != null )
         {
            AddObjectProperty("Datosempresa", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail != null )
         {
            AddObjectProperty("Datosenvioemail", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision != null )
         {
            AddObjectProperty("Tipoemision", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Certificadodigital" )]
      [XmlElement(ElementName="Certificadodigital"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital gxTpr_Certificadodigital
      {
         // The first read builds an empty Certificadodigital with this instance's context, and
         // from then on ToJSON includes it. The other nested getters below work the same way.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital = new SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital = value;
            // Assigning null clears the part. ToJSON omits the key until the next read builds a
            // fresh empty one.
            SetDirty("Certificadodigital");
         }
      }

      [SoapElement(ElementName="Datosdescargaemail" )]
      [XmlElement(ElementName="Datosdescargaemail"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail gxTpr_Datosdescargaemail
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail = new SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail = value;
            SetDirty("Datosdescargaemail");
         }
      }

      [SoapElement(ElementName="Datosempresa" )]
      [XmlElement(ElementName="Datosempresa"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa gxTpr_Datosempresa
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa = new SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa = value;
            SetDirty("Datosempresa");
         }
      }

      [SoapElement(ElementName="Datosenvioemail" )]
      [XmlElement(ElementName="Datosenvioemail"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail gxTpr_Datosenvioemail
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail = new SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail = value;
            SetDirty("Datosenvioemail");
         }
      }

      /// <summary>
      /// Serialized as a Soluciones wrapper element with one Solucion child per item.
      /// IsNullable=false tells XmlSerializer not to use xsi:nil for item elements.
      /// </summary>
      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="Solucion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_Solucion> gxTpr_Soluciones
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones == null )
            {
               // The collection gets this instance's context and the dotted item type name. It is
               // only created here, so ToJSON sees it only after a read or a set.
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones = new GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_Solucion>( context, "SDTEntradaRegistroEmpresa.Empresa.Solucion", "");
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      /// <summary>
      /// Same wrapper scheme as Soluciones, with each entry written as a DatosSucursal element
      /// inside Sucursales.
      /// </summary>
      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="DatosSucursal" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal> gxTpr_Sucursales
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales == null )
            {
               // Created with context and its own dotted item type name. Each item is a
               // DatosSucursal object that carries its own nested parts and collections.
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales = new GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal>( context, "SDTEntradaRegistroEmpresa.Empresa.DatosSucursal", "");
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      [SoapElement(ElementName="Tipoemision" )]
      [XmlElement(ElementName="Tipoemision"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision gxTpr_Tipoemision
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision = new SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision = value;
            SetDirty("Tipoemision");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so all seven members stay null until their getters or setters are used.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// All members start null, which lets ToJSON tell untouched members from ones that were read
      /// or assigned.
      /// </summary>
      protected SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Certificadodigital=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosempresa=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail=null ;
      protected GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_Solucion> gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Soluciones=null ;
      protected GXBaseCollection<SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal> gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Sucursales=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Tipoemision=null ;
      #endregion
   }
}
