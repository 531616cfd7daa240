/*
 * Groups two child objects, Datosgenerales and Datossucursal, under the Datos element of
 * SDTSolicitacionLicencia. Like its parent, it builds each child lazily inside the property getter
 * and passes along its own context. ToJSON includes only children that already exist. The chain
 * from SdtSDTSolicitacionLicencia through gxTpr_Datos down to these children can therefore be
 * filled by reading properties alone, with each level created on first access.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolicitacionLicencia.Datos")]
   [XmlType(TypeName="SDTSolicitacionLicencia.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia_Datos : GxUserType
   {
      /// <summary>
      /// Leaves both children null and context unassigned; children built later by the getters
      /// receive whatever context this object then holds.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSolicitacionLicencia_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table only once, on first call; since no keys are added in this class,
      /// every lookup misses.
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

      public override void ToJSON( bool includeState)
      {
         // Null checks on the fields keep JSON output from creating children; a Datos with neither
         // child read nor set adds no properties.
         if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales != null )
         {
            AddObjectProperty("Datosgenerales", gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales, false);
         }
         if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal != null )
         {
            AddObjectProperty("Datossucursal", gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosgenerales" )]
      [XmlElement(ElementName="Datosgenerales"  )]
      public SdtSDTSolicitacionLicencia_Datos_Datosgenerales gxTpr_Datosgenerales
      {
         get {
            // Creates the child with this object's context on first read, so nested values can be
            // set directly through gxTpr_Datosgenerales on a fresh Datos.
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales = new SdtSDTSolicitacionLicencia_Datos_Datosgenerales(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales = value;
            SetDirty("Datosgenerales");
         }
      }

      [SoapElement(ElementName="Datossucursal" )]
      [XmlElement(ElementName="Datossucursal"  )]
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal gxTpr_Datossucursal
      {
         get {
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal = new SdtSDTSolicitacionLicencia_Datos_Datossucursal(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal ;
         }
         set {
            // Replacing or clearing the child is reported under the name Datossucursal; a null
            // assignment is rebuilt as an empty child on the next read.
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal = value;
            SetDirty("Datossucursal");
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
      /// One table shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTSolicitacionLicencia_Datos_Datosgenerales gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales=null ;
      protected SdtSDTSolicitacionLicencia_Datos_Datossucursal gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal=null ;
      #endregion
   }
}
