/*
 * Groups a collection of SdtSDTSincronizaciorenviDex_DatEmpItem entries and one
 * SdtSDTSincronizaciorenviDex_Datosinstalacion object into a GxUserType for XML, SOAP and JSON.
 * Both members start as null, and their getters create them on demand with the instance's context,
 * so reading a property never returns null. ToJSON emits a member only when its backing field is
 * non-null. A member that was never read or assigned is left out entirely, while one that was only
 * read appears as an empty collection or a default object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex")]
   [XmlType(TypeName="SDTSincronizaciorenviDex" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex : GxUserType
   {
      public SdtSDTSincronizaciorenviDex( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSincronizaciorenviDex( IGxContext context )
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
         // Checks the backing fields directly rather than the properties, because the getters
         // would create empty members and cause them to be emitted every time.
         if ( gxTv_SdtSDTSincronizaciorenviDex_Datosempresa != null )
         {
            AddObjectProperty("DatosEmpresa", gxTv_SdtSDTSincronizaciorenviDex_Datosempresa, false);
         }
         if ( gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion != null )
         {
            AddObjectProperty("Datosinstalacion", gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the collection is written as a DatosEmpresa element with one DatEmpItem child per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="DatosEmpresa" )]
      [XmlArray(ElementName="DatosEmpresa"  )]
      [XmlArrayItemAttribute(ElementName="DatEmpItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem> gxTpr_Datosempresa
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_Datosempresa == null )
            {
               // The collection is created with this instance's context and the item type name
               // SDTSincronizaciorenviDex.DatEmpItem.
               gxTv_SdtSDTSincronizaciorenviDex_Datosempresa = new GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem>( context, "SDTSincronizaciorenviDex.DatEmpItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDex_Datosempresa ;
         }
         set {
            // Assigning null is accepted; the next get then creates a new empty collection.
            gxTv_SdtSDTSincronizaciorenviDex_Datosempresa = value;
            SetDirty("Datosempresa");
         }
      }

      [SoapElement(ElementName="Datosinstalacion" )]
      [XmlElement(ElementName="Datosinstalacion"  )]
      public SdtSDTSincronizaciorenviDex_Datosinstalacion gxTpr_Datosinstalacion
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion == null )
            {
               // The nested object is built with the same context, so it shares the runtime
               // context of its parent.
               gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion = new SdtSDTSincronizaciorenviDex_Datosinstalacion(context);
            }
            return gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion = value;
            SetDirty("Datosinstalacion");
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
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem> gxTv_SdtSDTSincronizaciorenviDex_Datosempresa=null ;
      protected SdtSDTSincronizaciorenviDex_Datosinstalacion gxTv_SdtSDTSincronizaciorenviDex_Datosinstalacion=null ;
      #endregion
   }
}
