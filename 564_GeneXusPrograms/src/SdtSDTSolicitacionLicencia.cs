/*
 * Top-level SDTSolicitacionLicencia object that only groups two child objects, Datos and
 * Encabezado, for XML, SOAP and JSON serialization. Each property getter creates its child on
 * demand with this object's context, so reading a property never returns null. ToJSON writes only
 * children that already exist. An untouched child is therefore left out of JSON, while any read
 * through its property creates it and brings it into the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolicitacionLicencia")]
   [XmlType(TypeName="SDTSolicitacionLicencia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia : GxUserType
   {
      public SdtSDTSolicitacionLicencia( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSolicitacionLicencia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call; nothing here adds keys, so the lookup yields
      /// null for every name.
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
         // Checks the fields rather than the properties, so producing JSON never creates a missing
         // child.
         if ( gxTv_SdtSDTSolicitacionLicencia_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTSolicitacionLicencia_Datos, false);
         }
         if ( gxTv_SdtSDTSolicitacionLicencia_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTSolicitacionLicencia_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTSolicitacionLicencia_Datos gxTpr_Datos
      {
         get {
            // A null field, including one set to null through the setter, is replaced with a new
            // Datos that shares this object's context.
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Datos = new SdtSDTSolicitacionLicencia_Datos(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Datos ;
         }
         set {
            // Null is accepted and a later read rebuilds an empty child; the replacement is still
            // reported through SetDirty.
            gxTv_SdtSDTSolicitacionLicencia_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTSolicitacionLicencia_Encabezado gxTpr_Encabezado
      {
         get {
            // Same lazy creation as Datos, so callers can write into gxTpr_Encabezado without
            // building it first.
            if ( gxTv_SdtSDTSolicitacionLicencia_Encabezado == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Encabezado = new SdtSDTSolicitacionLicencia_Encabezado(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Encabezado ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Encabezado = value;
            SetDirty("Encabezado");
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
      protected SdtSDTSolicitacionLicencia_Datos gxTv_SdtSDTSolicitacionLicencia_Datos=null ;
      protected SdtSDTSolicitacionLicencia_Encabezado gxTv_SdtSDTSolicitacionLicencia_Encabezado=null ;
      #endregion
   }
}
