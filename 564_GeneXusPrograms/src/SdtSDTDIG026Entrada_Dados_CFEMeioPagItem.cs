/*
 * Describes one row of the CFEMeioPag payment list in SdtSDTDIG026Entrada_Dados: a code, a
 * description, an order value and a decimal amount. XmlSerializer creates rows through the
 * parameterless constructor, and other callers create them with a context. On both paths the
 * description starts empty rather than null. ToJSON writes all four values in a fixed order, and
 * each setter notes its property name through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG026Entrada.Dados.CFEMeioPagItem")]
   [XmlType(TypeName="SDTDIG026Entrada.Dados.CFEMeioPagItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG026Entrada_Dados_CFEMeioPagItem : GxUserType
   {
      /// <summary>
      /// This path assigns no context and skips initialize, so the description is set here
      /// directly.
      /// </summary>
      public SdtSDTDIG026Entrada_Dados_CFEMeioPagItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagdescricao = "";
      }

      public SdtSDTDIG026Entrada_Dados_CFEMeioPagItem( IGxContext context )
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
         // Every key is written on each call. A new row yields CFEMeioPagCodigo 0,
         // CFEMeioPagDescricao as an empty string, CFEMeioPagOrdem 0 and CFEMeioPagValor 0.
         AddObjectProperty("CFEMeioPagCodigo", gxTpr_Cfemeiopagcodigo, false);
         AddObjectProperty("CFEMeioPagDescricao", gxTpr_Cfemeiopagdescricao, false);
         AddObjectProperty("CFEMeioPagOrdem", gxTpr_Cfemeiopagordem, false);
         AddObjectProperty("CFEMeioPagValor", gxTpr_Cfemeiopagvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEMeioPagCodigo" )]
      [XmlElement(ElementName="CFEMeioPagCodigo"  )]
      public short gxTpr_Cfemeiopagcodigo
      {
         get {
            return gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagcodigo ;
         }
         set {
            gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagcodigo = value;
            SetDirty("Cfemeiopagcodigo");
         }
      }

      [SoapElement(ElementName="CFEMeioPagDescricao" )]
      [XmlElement(ElementName="CFEMeioPagDescricao"  )]
      public string gxTpr_Cfemeiopagdescricao
      {
         get {
            return gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagdescricao ;
         }
         set {
            gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagdescricao = value;
            SetDirty("Cfemeiopagdescricao");
         }
      }

      [SoapElement(ElementName="CFEMeioPagOrdem" )]
      [XmlElement(ElementName="CFEMeioPagOrdem"  )]
      public short gxTpr_Cfemeiopagordem
      {
         get {
            return gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagordem ;
         }
         set {
            gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagordem = value;
            SetDirty("Cfemeiopagordem");
         }
      }

      [SoapElement(ElementName="CFEMeioPagValor" )]
      [XmlElement(ElementName="CFEMeioPagValor"  )]
      public decimal gxTpr_Cfemeiopagvalor
      {
         get {
            return gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagvalor ;
         }
         set {
            gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagvalor = value;
            SetDirty("Cfemeiopagvalor");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagcodigo ;
      protected string gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagdescricao ;
      protected short gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagordem ;
      protected decimal gxTv_SdtSDTDIG026Entrada_Dados_CFEMeioPagItem_Cfemeiopagvalor ;
      #endregion
   }
}
