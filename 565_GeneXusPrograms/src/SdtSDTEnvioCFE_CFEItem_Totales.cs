using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Totales")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Totales : GxUserType
   {
      public SdtSDTEnvioCFE_CFEItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
      }

      public SdtSDTEnvioCFE_CFEItem_Totales( IGxContext context )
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
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot != null )
         {
            AddObjectProperty("RetencPercepTot", gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot, false);
         }
         AddObjectProperty("TotTpoMoneda", gxTpr_Tottpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetencPercepTot" )]
      [XmlArray(ElementName="RetencPercepTot"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTpr_Retencperceptot
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem>( context, "SDTEnvioCFE.CFEItem.Totales.RetencPercepTotItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot = value;
            SetDirty("Retencperceptot");
         }
      }

      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot=null ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda ;
      #endregion
   }
}
