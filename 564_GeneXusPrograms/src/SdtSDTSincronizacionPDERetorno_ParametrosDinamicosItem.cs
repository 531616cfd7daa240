/*
 * Holds one entry of a list of dynamic parameters, made of three strings and a short, and
 * serializes it to XML, SOAP and JSON in the same way as the header type. Each setter stores its
 * value and records its name with SetDirty, and ToJSON writes all four properties in a fixed
 * order. Strings start empty through either constructor, and Tipo starts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.ParametrosDinamicosItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.ParametrosDinamicosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for the XmlSerializer. It sets the three strings to empty text,
      /// matching what initialize does for the context constructor.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Campo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Chave = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Valor = "";
      }

      public SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the same lookup as the other types. The static table starts empty and receives no
      /// entries here, so the result is null for any name.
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
         // The JSON keys campo and TIPO differ in case from the XML elements Campo and Tipo, while
         // Chave and Valor match.
         AddObjectProperty("campo", gxTpr_Campo, false);
         AddObjectProperty("Chave", gxTpr_Chave, false);
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         AddObjectProperty("Valor", gxTpr_Valor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Campo" )]
      [XmlElement(ElementName="Campo"  )]
      public string gxTpr_Campo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Campo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Campo = value;
            SetDirty("Campo");
         }
      }

      [SoapElement(ElementName="Chave" )]
      [XmlElement(ElementName="Chave"  )]
      public string gxTpr_Chave
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Chave ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Chave = value;
            SetDirty("Chave");
         }
      }

      /// <summary>
      /// Tipo is a short, so it only holds values from -32768 to 32767. It is the only member that
      /// initialize does not reset.
      /// </summary>
      [SoapElement(ElementName="Tipo" )]
      [XmlElement(ElementName="Tipo"  )]
      public short gxTpr_Tipo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Tipo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Tipo = value;
            SetDirty("Tipo");
         }
      }

      [SoapElement(ElementName="Valor" )]
      [XmlElement(ElementName="Valor"  )]
      public string gxTpr_Valor
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Valor ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Valor = value;
            SetDirty("Valor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// This method must list every string field, as must the parameterless constructor, or one
      /// construction path leaves a string null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Campo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Chave = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Valor = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Campo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Chave ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Tipo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem_Valor ;
      #endregion
   }
}
