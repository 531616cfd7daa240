/*
 * Holds one reason entry with three text values, Detalle, Glosa and Motivo, and maps it to XML,
 * SOAP and JSON under those same element names. Both constructors leave every value as an empty
 * string rather than null, the context one by way of initialize, so serializers and callers always
 * see text. Each setter records its property name through SetDirty, while ToJSON reads through the
 * getters and always writes all three keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE_EERetorno.Detalle.Motivos")]
   [XmlType(TypeName="SDTEnvioCFE_EERetorno.Detalle.Motivos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EERetorno_Detalle_Motivos : GxUserType
   {
      /// <summary>
      /// Used by XML serialization, which needs a parameterless constructor; it sets the same empty
      /// defaults as initialize but does not assign context.
      /// </summary>
      public SdtSDTEnvioCFE_EERetorno_Detalle_Motivos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Detalle = "";
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Glosa = "";
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Motivo = "";
      }

      public SdtSDTEnvioCFE_EERetorno_Detalle_Motivos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and shared by every instance, and no code here adds entries, so the
         // lookup returns null for any key.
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
      /// includeState is not read: the no-argument overload passes true, and the output is the same
      /// either way. Values go through the getters, so an empty string is written as an empty value
      /// rather than skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         AddObjectProperty("Glosa", gxTpr_Glosa, false);
         AddObjectProperty("Motivo", gxTpr_Motivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Detalle ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Glosa" )]
      [XmlElement(ElementName="Glosa"  )]
      public string gxTpr_Glosa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Glosa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Glosa = value;
            SetDirty("Glosa");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Motivo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Detalle = "";
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Glosa = "";
         gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Detalle ;
      protected string gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Glosa ;
      protected string gxTv_SdtSDTEnvioCFE_EERetorno_Detalle_Motivos_Motivo ;
      #endregion
   }
}
