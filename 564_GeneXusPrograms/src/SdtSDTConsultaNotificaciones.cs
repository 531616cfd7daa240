/*
 * Top-level record with two nested parts, Encabezado and Filtros, serialized to XML/SOAP through
 * attributed properties and to JSON through ToJSON. The getters create a missing part on its first
 * read, passing this object's context. ToJSON checks the fields directly and leaves out any part
 * that is still null. Setters replace the part and pass the member name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaNotificaciones")]
   [XmlType(TypeName="SDTConsultaNotificaciones" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaNotificaciones : GxUserType
   {
      /// <summary>
      /// context stays null here, so parts later created by the getters receive a null context.
      /// </summary>
      public SdtSDTConsultaNotificaciones( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaNotificaciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, and nothing here fills it, so the result is always null.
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
      /// This tests the fields rather than the properties, so serializing does not create parts.
      /// Reading either getter beforehand is enough to make that part appear with default values.
      /// includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaNotificaciones_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaNotificaciones_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaNotificaciones_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaNotificaciones_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaNotificaciones_Encabezado gxTpr_Encabezado
      {
         // Never returns null, because a missing part is built on its first read. That creation
         // does not go through SetDirty.
         get {
            if ( gxTv_SdtSDTConsultaNotificaciones_Encabezado == null )
            {
               gxTv_SdtSDTConsultaNotificaciones_Encabezado = new SdtSDTConsultaNotificaciones_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaNotificaciones_Encabezado ;
         }
         // Assigning null removes the part from the JSON output until the getter is read again.
         set {
            gxTv_SdtSDTConsultaNotificaciones_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaNotificaciones_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTConsultaNotificaciones_Filtros == null )
            {
               gxTv_SdtSDTConsultaNotificaciones_Filtros = new SdtSDTConsultaNotificaciones_Filtros(context);
            }
            return gxTv_SdtSDTConsultaNotificaciones_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaNotificaciones_Filtros = value;
            SetDirty("Filtros");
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
      protected SdtSDTConsultaNotificaciones_Encabezado gxTv_SdtSDTConsultaNotificaciones_Encabezado=null ;
      protected SdtSDTConsultaNotificaciones_Filtros gxTv_SdtSDTConsultaNotificaciones_Filtros=null ;
      #endregion
   }
}
