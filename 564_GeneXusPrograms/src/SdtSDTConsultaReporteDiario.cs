/*
 * Groups an Encabezado object and a Filtros object under the SDTConsultaReporteDiario XML root.
 * Each child is created on first read through its property getter, using this instance's context.
 * ToJSON reads the fields directly instead of the getters. A child that was never read or assigned
 * is therefore left out of the JSON rather than created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiario")]
   [XmlType(TypeName="SDTConsultaReporteDiario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiario : GxUserType
   {
      public SdtSDTConsultaReporteDiario( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaReporteDiario( IGxContext context )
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
         // Checks the field, not the getter, so serializing never creates a missing child.
         // Encabezado or Filtros is omitted whenever it is still null.
         if ( gxTv_SdtSDTConsultaReporteDiario_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaReporteDiario_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaReporteDiario_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaReporteDiario_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaReporteDiario_Encabezado gxTpr_Encabezado
      {
         // Creates the child with this instance's context the first time it is read. Assigning
         // null through the setter means the next read creates a fresh child.
         get {
            if ( gxTv_SdtSDTConsultaReporteDiario_Encabezado == null )
            {
               gxTv_SdtSDTConsultaReporteDiario_Encabezado = new SdtSDTConsultaReporteDiario_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaReporteDiario_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiario_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaReporteDiario_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiario_Filtros == null )
            {
               gxTv_SdtSDTConsultaReporteDiario_Filtros = new SdtSDTConsultaReporteDiario_Filtros(context);
            }
            return gxTv_SdtSDTConsultaReporteDiario_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiario_Filtros = value;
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
      /// <summary>
      /// Both start null. Only the getters create them, and the setters may store null again.
      /// </summary>
      protected SdtSDTConsultaReporteDiario_Encabezado gxTv_SdtSDTConsultaReporteDiario_Encabezado=null ;
      protected SdtSDTConsultaReporteDiario_Filtros gxTv_SdtSDTConsultaReporteDiario_Filtros=null ;
      #endregion
   }
}
