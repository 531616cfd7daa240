using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001.ItensItem")]
   [XmlType(TypeName="SDTCFE001.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_ItensItem : GxUserType
   {
      public SdtSDTCFE001_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = "";
      }

      public SdtSDTCFE001_ItensItem( IGxContext context )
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
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("CFEIteUniMedida", gxTpr_Cfeiteunimedida, false);
         AddObjectProperty("CFEIteValAdicional", gxTpr_Cfeitevaladicional, false);
         AddObjectProperty("CFEIteValDesconto", gxTpr_Cfeitevaldesconto, false);
         if ( gxTv_SdtSDTCFE001_ItensItem_Itensretperc != null )
         {
            AddObjectProperty("ItensRetPerc", gxTv_SdtSDTCFE001_ItensItem_Itensretperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      [SoapElement(ElementName="ItensRetPerc" )]
      [XmlArray(ElementName="ItensRetPerc"  )]
      [XmlArrayItemAttribute(ElementName="ItensRetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem> gxTpr_Itensretperc
      {
         get {
            if ( gxTv_SdtSDTCFE001_ItensItem_Itensretperc == null )
            {
               gxTv_SdtSDTCFE001_ItensItem_Itensretperc = new GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem>( context, "SDTCFE001.ItensItem.ItensRetPercItem", "");
            }
            return gxTv_SdtSDTCFE001_ItensItem_Itensretperc ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_Itensretperc = value;
            SetDirty("Itensretperc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeitedescricao ;
      protected short gxTv_SdtSDTCFE001_ItensItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeitenome ;
      protected string gxTv_SdtSDTCFE001_ItensItem_Cfeiteunimedida ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevaladicional ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_Cfeitevaldesconto ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem_ItensRetPercItem> gxTv_SdtSDTCFE001_ItensItem_Itensretperc=null ;
      #endregion
   }
}
