/*
 * Holds the Datoscertificado filter group, a Cerdatos string and a CerEstado short. It is exposed
 * to XML/SOAP through attributed properties and to JSON through ToJSON. Setters store the value
 * and pass the member name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGenerales.Filtros.Datoscertificado")]
   [XmlType(TypeName="SDTConsultaDatosGenerales.Filtros.Datoscertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado : GxUserType
   {
      /// <summary>
      /// context stays null here. Cerdatos starts empty and CerEstado starts at 0.
      /// </summary>
      public SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = "";
      }

      public SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper receives no entries in this class, so this returns null for
      /// every key.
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
      /// includeState is unused. Both members are always written, with CerEstado as 0 when it was
      /// never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cerdatos", gxTpr_Cerdatos, false);
         AddObjectProperty("CerEstado", gxTpr_Cerestado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cerdatos" )]
      [XmlElement(ElementName="Cerdatos"  )]
      public string gxTpr_Cerdatos
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = value;
            SetDirty("Cerdatos");
         }
      }

      /// <summary>
      /// Here CerEstado is a short, while the result record's member of the same name is a string.
      /// Copying a value between the two therefore needs a conversion.
      /// </summary>
      [SoapElement(ElementName="CerEstado" )]
      [XmlElement(ElementName="CerEstado"  )]
      public short gxTpr_Cerestado
      {
         get {
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado = value;
            SetDirty("Cerestado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only Cerdatos is reset, and CerEstado keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerdatos ;
      protected short gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado_Cerestado ;
      #endregion
   }
}
