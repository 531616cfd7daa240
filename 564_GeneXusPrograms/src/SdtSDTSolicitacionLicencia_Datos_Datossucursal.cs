/*
 * Holds a serializable record of two short codes, a long, two strings and two nested child records
 * of the _Antiguos and _Nuevos types. Scalar properties store into protected fields and pass the
 * field name to SetDirty on write. The child getters create their record on demand with this
 * object's context, so a caller can fill a child without constructing it first. ToJSON reads the
 * child fields directly and leaves out any child that was never created or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names keep the dotted form with an empty namespace, so serialized
   /// output uses these names, not the class name.
   /// </summary>
   [XmlRoot(ElementName="SDTSolicitacionLicencia.Datos.Datossucursal")]
   [XmlType(TypeName="SDTSolicitacionLicencia.Datos.Datossucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia_Datos_Datossucursal : GxUserType
   {
      /// <summary>
      /// Only the two strings are set here. The shorts and the long start at zero, and both child
      /// references start null from their field initializers.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empruc = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nombresucursal = "";
      }

      /// <summary>
      /// The context stored here is the one the child getters pass on when they create Antiguos or
      /// Nuevos.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal( IGxContext context )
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
      /// The children are checked through their backing fields, not the getters, because reading
      /// gxTpr_Antiguos or gxTpr_Nuevos would create an empty child and force it into the output.
      /// Example: a fresh object yields five keys; after any read of gxTpr_Nuevos it yields six.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Accion", gxTpr_Accion, false);
         if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos != null )
         {
            AddObjectProperty("Antiguos", gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos, false);
         }
         AddObjectProperty("CodigoDGISucursal", gxTpr_Codigodgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("NombreSucursal", gxTpr_Nombresucursal, false);
         if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos != null )
         {
            AddObjectProperty("Nuevos", gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Accion" )]
      [XmlElement(ElementName="Accion"  )]
      public short gxTpr_Accion
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Accion ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Accion = value;
            SetDirty("Accion");
         }
      }

      [SoapElement(ElementName="Antiguos" )]
      [XmlElement(ElementName="Antiguos"  )]
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos gxTpr_Antiguos
      {
         // The first read of a null child builds one with the current context and keeps it. This
         // creation does not call SetDirty; only the setter does. Assigning null is allowed and
         // makes ToJSON omit the key again until the next read.
         get {
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos = new SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos = value;
            SetDirty("Antiguos");
         }
      }

      /// <summary>
      /// Both codes in this record are short, so only values from -32768 to 32767 fit; EmpCodigo is
      /// a long.
      /// </summary>
      [SoapElement(ElementName="CodigoDGISucursal" )]
      [XmlElement(ElementName="CodigoDGISucursal"  )]
      public short gxTpr_Codigodgisucursal
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Codigodgisucursal ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Codigodgisucursal = value;
            SetDirty("Codigodgisucursal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empruc ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="NombreSucursal" )]
      [XmlElement(ElementName="NombreSucursal"  )]
      public string gxTpr_Nombresucursal
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nombresucursal ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nombresucursal = value;
            SetDirty("Nombresucursal");
         }
      }

      [SoapElement(ElementName="Nuevos" )]
      [XmlElement(ElementName="Nuevos"  )]
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos gxTpr_Nuevos
      {
         // Created on demand in the same way as Antiguos, and a null assignment has the same
         // effect on ToJSON.
         get {
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos == null )
            {
               gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos = new SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos(context);
            }
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos = value;
            SetDirty("Nuevos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset. Accion, Codigodgisucursal, Empcodigo and both children
      /// keep their current values when this runs on an existing object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empruc = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nombresucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Accion ;
      /// <summary>
      /// Stays null until the first read through gxTpr_Antiguos or an explicit assignment; ToJSON
      /// relies on that null to omit the child.
      /// </summary>
      protected SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Antiguos=null ;
      protected short gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Codigodgisucursal ;
      protected long gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empcodigo ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Empruc ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nombresucursal ;
      /// <summary>
      /// Follows the same null rule as Antiguos; a non-null value here adds the Nuevos key to
      /// ToJSON.
      /// </summary>
      protected SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos=null ;
      #endregion
   }
}
