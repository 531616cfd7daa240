using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarredpagos")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Codbarras.Codbarredpagos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = "";
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos( IGxContext context )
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
         AddObjectProperty("CodBarRedPagCodEmpresa", gxTpr_Codbarredpagcodempresa, false);
         AddObjectProperty("CodBarRedPagFchVencimiento", gxTpr_Codbarredpagfchvencimiento, false);
         AddObjectProperty("CodBarRedPagImpMinimo", gxTpr_Codbarredpagimpminimo, false);
         AddObjectProperty("CodBarRedPagImpTotal", gxTpr_Codbarredpagimptotal, false);
         AddObjectProperty("CodBarRedPagMoneda", gxTpr_Codbarredpagmoneda, false);
         AddObjectProperty("CodBarRedPagNroCliente", gxTpr_Codbarredpagnrocliente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodBarRedPagCodEmpresa" )]
      [XmlElement(ElementName="CodBarRedPagCodEmpresa"  )]
      public string gxTpr_Codbarredpagcodempresa
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = value;
            SetDirty("Codbarredpagcodempresa");
         }
      }

      [SoapElement(ElementName="CodBarRedPagFchVencimiento" )]
      [XmlElement(ElementName="CodBarRedPagFchVencimiento"  )]
      public string gxTpr_Codbarredpagfchvencimiento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = value;
            SetDirty("Codbarredpagfchvencimiento");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpMinimo" )]
      [XmlElement(ElementName="CodBarRedPagImpMinimo"  )]
      public string gxTpr_Codbarredpagimpminimo
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = value;
            SetDirty("Codbarredpagimpminimo");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpTotal" )]
      [XmlElement(ElementName="CodBarRedPagImpTotal"  )]
      public string gxTpr_Codbarredpagimptotal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = value;
            SetDirty("Codbarredpagimptotal");
         }
      }

      [SoapElement(ElementName="CodBarRedPagMoneda" )]
      [XmlElement(ElementName="CodBarRedPagMoneda"  )]
      public string gxTpr_Codbarredpagmoneda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = value;
            SetDirty("Codbarredpagmoneda");
         }
      }

      [SoapElement(ElementName="CodBarRedPagNroCliente" )]
      [XmlElement(ElementName="CodBarRedPagNroCliente"  )]
      public string gxTpr_Codbarredpagnrocliente
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = value;
            SetDirty("Codbarredpagnrocliente");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
      #endregion
   }
}
