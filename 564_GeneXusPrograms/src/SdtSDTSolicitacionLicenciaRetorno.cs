/*
 * Wraps a single child, Encabezado, as the serializable SDTSolicitacionLicenciaRetorno object. The
 * getter builds that child on first read using this object's context. ToJSON emits the child only
 * after it has been read or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolicitacionLicenciaRetorno")]
   [XmlType(TypeName="SDTSolicitacionLicenciaRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicenciaRetorno : GxUserType
   {
      public SdtSDTSolicitacionLicenciaRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSolicitacionLicenciaRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table; with no entries added in this class, the result is
      /// always null.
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
         // Reads the field directly so that a JSON call does not force creation; an object whose
         // Encabezado was never read or set adds no properties.
         if ( gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTSolicitacionLicenciaRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Lazy creation lets callers set gxTpr_Encabezado.gxTpr_Errorcode on a new object
            // without constructing the child first.
            if ( gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado == null )
            {
               gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado = new SdtSDTSolicitacionLicenciaRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado ;
         }
         set {
            // A null assignment is stored as is and replaced by a new child on the next read.
            gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado = value;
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
      protected SdtSDTSolicitacionLicenciaRetorno_Encabezado gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado=null ;
      #endregion
   }
}
