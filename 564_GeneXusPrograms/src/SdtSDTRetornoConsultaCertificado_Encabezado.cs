/*
 * Holds a message code and a message text for the header of the certificate response, and converts
 * them to JSON and XML. Each setter stores its value in a protected field and calls SetDirty.
 * ToJSON always writes both values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoConsultaCertificado.Encabezado")]
   [XmlType(TypeName="SDTRetornoConsultaCertificado.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoConsultaCertificado_Encabezado : GxUserType
   {
      /// <summary>
      /// Sets MsgDsc to "" so a deserialized header never holds a null text. MsgCod defaults to 0.
      /// </summary>
      public SdtSDTRetornoConsultaCertificado_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgdsc = "";
      }

      public SdtSDTRetornoConsultaCertificado_Encabezado( IGxContext context )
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
         // Both keys are always written. For example, a new header gives MsgCod 0 and MsgDsc "".
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the text. MsgCod keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTRetornoConsultaCertificado_Encabezado_Msgdsc ;
      #endregion
   }
}
