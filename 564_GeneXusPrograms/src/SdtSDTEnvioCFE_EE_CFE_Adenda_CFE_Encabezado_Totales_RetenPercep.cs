/*
 * Holds one retention or perception entry of the totals block as a string code and a decimal
 * amount. Each property setter stores its value and then calls SetDirty with the field name.
 * ToJSON writes both values under the same CodRet and ValRetPerc names that the XML and SOAP
 * attributes use, so all three formats share one spelling.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Totales.RetenPercep")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Totales.RetenPercep" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers. It sets the code to an empty string, so a new
      /// or deserialized object returns empty text rather than null for CodRet. The amount keeps
      /// the decimal default of 0.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Codret = "";
      }

      /// <summary>
      /// Stores the context first, then calls initialize, which applies the same empty-string reset
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static, so every instance shares it, and it is created empty on the first
         // call. Nothing in this class adds entries to it, so every lookup returns null from the
         // Hashtable indexer.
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
         // Both values are always written, with no null or zero test, so an empty code and a 0
         // amount still appear in the output.
         AddObjectProperty("CodRet", gxTpr_Codret, false);
         AddObjectProperty("ValRetPerc", gxTpr_Valretperc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodRet" )]
      [XmlElement(ElementName="CodRet"  )]
      public string gxTpr_Codret
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Codret ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Codret = value;
            // The dirty key is Codret, which is cased differently from the CodRet element name, so
            // code that matches dirty keys must use this spelling.
            SetDirty("Codret");
         }
      }

      [SoapElement(ElementName="ValRetPerc" )]
      [XmlElement(ElementName="ValRetPerc"  )]
      public decimal gxTpr_Valretperc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Valretperc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Valretperc = value;
            SetDirty("Valretperc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Codret = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Codret ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep_Valretperc ;
      #endregion
   }
}
