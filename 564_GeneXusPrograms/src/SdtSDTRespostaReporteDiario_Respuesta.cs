/*
 * Holds a response with a numeric code, a description and a detail text, and converts it to JSON
 * and XML under the root element name "Respuesta". Each setter stores its value in a protected
 * gxTv_ field and reports the field name to SetDirty. ToJSON writes all three values every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Respuesta")]
   [XmlType(TypeName="Respuesta" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRespostaReporteDiario_Respuesta : GxUserType
   {
      /// <summary>
      /// Both strings start as "", so a deserialized response missing either element still holds ""
      /// rather than null. Codigo starts at 0.
      /// </summary>
      public SdtSDTRespostaReporteDiario_Respuesta( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRespostaReporteDiario_Respuesta_Descripcion = "";
         gxTv_SdtSDTRespostaReporteDiario_Respuesta_Detalle = "";
      }

      public SdtSDTRespostaReporteDiario_Respuesta( IGxContext context )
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
         // The key "descripcion" is lowercase, matching its XML element name, while SetDirty
         // receives "Descripcion". Consumers must match these spellings exactly.
         AddObjectProperty("Codigo", gxTpr_Codigo, false);
         AddObjectProperty("descripcion", gxTpr_Descripcion, false);
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigo" )]
      [XmlElement(ElementName="Codigo"  )]
      public long gxTpr_Codigo
      {
         get {
            return gxTv_SdtSDTRespostaReporteDiario_Respuesta_Codigo ;
         }
         set {
            gxTv_SdtSDTRespostaReporteDiario_Respuesta_Codigo = value;
            SetDirty("Codigo");
         }
      }

      [SoapElement(ElementName="descripcion" )]
      [XmlElement(ElementName="descripcion"  )]
      public string gxTpr_Descripcion
      {
         get {
            return gxTv_SdtSDTRespostaReporteDiario_Respuesta_Descripcion ;
         }
         set {
            gxTv_SdtSDTRespostaReporteDiario_Respuesta_Descripcion = value;
            SetDirty("Descripcion");
         }
      }

      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTRespostaReporteDiario_Respuesta_Detalle ;
         }
         set {
            gxTv_SdtSDTRespostaReporteDiario_Respuesta_Detalle = value;
            SetDirty("Detalle");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both strings to "" and leaves Codigo unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRespostaReporteDiario_Respuesta_Descripcion = "";
         gxTv_SdtSDTRespostaReporteDiario_Respuesta_Detalle = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTRespostaReporteDiario_Respuesta_Codigo ;
      protected string gxTv_SdtSDTRespostaReporteDiario_Respuesta_Descripcion ;
      protected string gxTv_SdtSDTRespostaReporteDiario_Respuesta_Detalle ;
      #endregion
   }
}
