/*
 * Aggregates four parts, two single child structures and two typed collections, and exposes them
 * for XML, SOAP and JSON serialization. Each getter creates its child or an empty collection on
 * first read, bound to this object's context, so callers can fill nested data without null checks.
 * ToJSON instead reads the backing fields directly. As a result, a part that was never read or
 * assigned is left out of the JSON rather than written empty. The item type names given to each
 * GXBaseCollection match the XmlType names declared on the item classes.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial")]
   [XmlType(TypeName="SDTInformeCierreParcial" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial : GxUserType
   {
      public SdtSDTInformeCierreParcial( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context stored here is the one the lazy getters pass to every child and collection
      /// they create.
      /// </summary>
      public SdtSDTInformeCierreParcial( IGxContext context )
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
      /// Suppose only gxTpr_Resumencfe has been read on a fresh instance. The first three checks
      /// then fail, and only ResumenCFE is written, as an empty collection. A part explicitly set
      /// to null is skipped the same way.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal != null )
         {
            AddObjectProperty("Datosempresasucursal", gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal, false);
         }
         if ( gxTv_SdtSDTInformeCierreParcial_Datosgenerales != null )
         {
            AddObjectProperty("Datosgenerales", gxTv_SdtSDTInformeCierreParcial_Datosgenerales, false);
         }
         if ( gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos != null )
         {
            AddObjectProperty("ListaUltimosEmitidos", gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos, false);
         }
         if ( gxTv_SdtSDTInformeCierreParcial_Resumencfe != null )
         {
            AddObjectProperty("ResumenCFE", gxTv_SdtSDTInformeCierreParcial_Resumencfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosempresasucursal" )]
      [XmlElement(ElementName="Datosempresasucursal"  )]
      public SdtSDTInformeCierreParcial_Datosempresasucursal gxTpr_Datosempresasucursal
      {
         // Lazy creation here does not call SetDirty; only an assignment through the setter marks
         // the part dirty.
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal == null )
            {
               gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal = new SdtSDTInformeCierreParcial_Datosempresasucursal(context);
            }
            return gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal ;
         }
         set {
            // Assigning null is allowed. The next read then builds a fresh empty child, while
            // ToJSON omits the part until that read happens.
            gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal = value;
            SetDirty("Datosempresasucursal");
         }
      }

      [SoapElement(ElementName="Datosgenerales" )]
      [XmlElement(ElementName="Datosgenerales"  )]
      public SdtSDTInformeCierreParcial_Datosgenerales gxTpr_Datosgenerales
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Datosgenerales == null )
            {
               gxTv_SdtSDTInformeCierreParcial_Datosgenerales = new SdtSDTInformeCierreParcial_Datosgenerales(context);
            }
            return gxTv_SdtSDTInformeCierreParcial_Datosgenerales ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales = value;
            SetDirty("Datosgenerales");
         }
      }

      /// <summary>
      /// Serialized to XML as a ListaUltimosEmitidos wrapper holding one ListaUltimosEmitidosItem
      /// element per entry. IsNullable=false means null entries are not written as xsi:nil
      /// elements.
      /// </summary>
      [SoapElement(ElementName="ListaUltimosEmitidos" )]
      [XmlArray(ElementName="ListaUltimosEmitidos"  )]
      [XmlArrayItemAttribute(ElementName="ListaUltimosEmitidosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem> gxTpr_Listaultimosemitidos
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos == null )
            {
               // The type name string matches the XmlType name declared on
               // SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem.
               gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos = new GXBaseCollection<SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem>( context, "SDTInformeCierreParcial.ListaUltimosEmitidosItem", "");
            }
            return gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos = value;
            // Dirty names use the lower-case property spelling Listaultimosemitidos, while JSON
            // and XML use ListaUltimosEmitidos. Code checking either must use that one's own
            // spelling.
            SetDirty("Listaultimosemitidos");
         }
      }

      [SoapElement(ElementName="ResumenCFE" )]
      [XmlArray(ElementName="ResumenCFE"  )]
      [XmlArrayItemAttribute(ElementName="ResumenCFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem> gxTpr_Resumencfe
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Resumencfe == null )
            {
               // Built the same way as the other collection, with the ResumenCFEItem type name and
               // this object's context.
               gxTv_SdtSDTInformeCierreParcial_Resumencfe = new GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem>( context, "SDTInformeCierreParcial.ResumenCFEItem", "");
            }
            return gxTv_SdtSDTInformeCierreParcial_Resumencfe ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Resumencfe = value;
            SetDirty("Resumencfe");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared across instances. JsonMap creates it on demand, but nothing here adds
      /// entries.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTInformeCierreParcial_Datosempresasucursal gxTv_SdtSDTInformeCierreParcial_Datosempresasucursal=null ;
      protected SdtSDTInformeCierreParcial_Datosgenerales gxTv_SdtSDTInformeCierreParcial_Datosgenerales=null ;
      protected GXBaseCollection<SdtSDTInformeCierreParcial_ListaUltimosEmitidosItem> gxTv_SdtSDTInformeCierreParcial_Listaultimosemitidos=null ;
      protected GXBaseCollection<SdtSDTInformeCierreParcial_ResumenCFEItem> gxTv_SdtSDTInformeCierreParcial_Resumencfe=null ;
      #endregion
   }
}
