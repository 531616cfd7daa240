/*
 * Wraps a reply in two parts, Datos and Encabezado. Each one is built on demand by its getter,
 * using this object's context. Serialization through XML or SOAP goes through the getters, while
 * ToJSON reads the fields and skips any part that has not yet been created. No other state is
 * kept, and initialize has nothing to reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocioRetorno")]
   [XmlType(TypeName="SDTConsultaSocioRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocioRetorno : GxUserType
   {
      public SdtSDTConsultaSocioRetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// After this constructor runs, Datos and Encabezado are still null. They are created only by
      /// the getters.
      /// </summary>
      public SdtSDTConsultaSocioRetorno( IGxContext context )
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
      /// includeState plays no part. A part is written only if its field is non-null, so a new
      /// object that has never been read gives an empty JSON object.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaSocioRetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTConsultaSocioRetorno_Datos, false);
         }
         if ( gxTv_SdtSDTConsultaSocioRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaSocioRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTConsultaSocioRetorno_Datos gxTpr_Datos
      {
         // Lazy creation means that merely reading this property changes what ToJSON will output
         // afterwards.
         get {
            if ( gxTv_SdtSDTConsultaSocioRetorno_Datos == null )
            {
               gxTv_SdtSDTConsultaSocioRetorno_Datos = new SdtSDTConsultaSocioRetorno_Datos(context);
            }
            return gxTv_SdtSDTConsultaSocioRetorno_Datos ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaSocioRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTConsultaSocioRetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaSocioRetorno_Encabezado = new SdtSDTConsultaSocioRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaSocioRetorno_Encabezado ;
         }
         set {
            // A null assignment clears the header, and the getter rebuilds an empty one on its
            // next read.
            gxTv_SdtSDTConsultaSocioRetorno_Encabezado = value;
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
      /// <summary>
      /// JsonMap creates this table on first use, but nothing here adds to it.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTConsultaSocioRetorno_Datos gxTv_SdtSDTConsultaSocioRetorno_Datos=null ;
      protected SdtSDTConsultaSocioRetorno_Encabezado gxTv_SdtSDTConsultaSocioRetorno_Encabezado=null ;
      #endregion
   }
}
