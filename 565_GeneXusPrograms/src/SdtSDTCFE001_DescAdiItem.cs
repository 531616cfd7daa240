using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001.DescAdiItem")]
   [XmlType(TypeName="SDTCFE001.DescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_DescAdiItem : GxUserType
   {
      public SdtSDTCFE001_DescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = "";
      }

      public SdtSDTCFE001_DescAdiItem( IGxContext context )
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
         AddObjectProperty("CFEDescAdiDescricao", gxTpr_Cfedescadidescricao, false);
         AddObjectProperty("CFEDescAdiIndFaturacao", gxTpr_Cfedescadiindfaturacao, false);
         AddObjectProperty("CFEDescAdiValor", gxTpr_Cfedescadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao ;
      protected short gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao ;
      protected decimal gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor ;
      #endregion
   }
}
