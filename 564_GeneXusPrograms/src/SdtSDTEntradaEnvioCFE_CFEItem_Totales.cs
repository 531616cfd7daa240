using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Totales")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Totales : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Totales( IGxContext context )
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
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot != null )
         {
            AddObjectProperty("RetencPercepTot", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot, false);
         }
         AddObjectProperty("TotIVATasaBasica", gxTpr_Totivatasabasica, false);
         AddObjectProperty("TotIVATasaMin", gxTpr_Totivatasamin, false);
         AddObjectProperty("TotMntCreditoFiscal", gxTpr_Totmntcreditofiscal, false);
         AddObjectProperty("TotMntExpoyAsim", gxTpr_Totmntexpoyasim, false);
         AddObjectProperty("TotMntImpuestoPerc", gxTpr_Totmntimpuestoperc, false);
         AddObjectProperty("TotMntIVaenSusp", gxTpr_Totmntivaensusp, false);
         AddObjectProperty("TotMntIVAOtra", gxTpr_Totmntivaotra, false);
         AddObjectProperty("TotMntIVATasaBasica", gxTpr_Totmntivatasabasica, false);
         AddObjectProperty("TotMntIVATasaMin", gxTpr_Totmntivatasamin, false);
         AddObjectProperty("TotMntNetoIVAOtra", gxTpr_Totmntnetoivaotra, false);
         AddObjectProperty("TotMntNetoIVATasaBasica", gxTpr_Totmntnetoivatasabasica, false);
         AddObjectProperty("TotMntNetoIvaTasaMin", gxTpr_Totmntnetoivatasamin, false);
         AddObjectProperty("TotMntNoGrv", gxTpr_Totmntnogrv, false);
         AddObjectProperty("TotMntPagar", gxTpr_Totmntpagar, false);
         AddObjectProperty("TotMntTotal", gxTpr_Totmnttotal, false);
         AddObjectProperty("TotMntTotRetenido", gxTpr_Totmnttotretenido, false);
         AddObjectProperty("TotMontoNF", gxTpr_Totmontonf, false);
         AddObjectProperty("TotTpoCambio", gxTpr_Tottpocambio, false);
         AddObjectProperty("TotTpoMoneda", gxTpr_Tottpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetencPercepTot" )]
      [XmlArray(ElementName="RetencPercepTot"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTpr_Retencperceptot
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem>( context, "SDTEntradaEnvioCFE.CFEItem.Totales.RetencPercepTotItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot = value;
            SetDirty("Retencperceptot");
         }
      }

      [SoapElement(ElementName="TotIVATasaBasica" )]
      [XmlElement(ElementName="TotIVATasaBasica"  )]
      public string gxTpr_Totivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = value;
            SetDirty("Totivatasabasica");
         }
      }

      [SoapElement(ElementName="TotIVATasaMin" )]
      [XmlElement(ElementName="TotIVATasaMin"  )]
      public string gxTpr_Totivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = value;
            SetDirty("Totivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntCreditoFiscal" )]
      [XmlElement(ElementName="TotMntCreditoFiscal"  )]
      public string gxTpr_Totmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = value;
            SetDirty("Totmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="TotMntExpoyAsim" )]
      [XmlElement(ElementName="TotMntExpoyAsim"  )]
      public string gxTpr_Totmntexpoyasim
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = value;
            SetDirty("Totmntexpoyasim");
         }
      }

      [SoapElement(ElementName="TotMntImpuestoPerc" )]
      [XmlElement(ElementName="TotMntImpuestoPerc"  )]
      public string gxTpr_Totmntimpuestoperc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = value;
            SetDirty("Totmntimpuestoperc");
         }
      }

      [SoapElement(ElementName="TotMntIVaenSusp" )]
      [XmlElement(ElementName="TotMntIVaenSusp"  )]
      public string gxTpr_Totmntivaensusp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = value;
            SetDirty("Totmntivaensusp");
         }
      }

      [SoapElement(ElementName="TotMntIVAOtra" )]
      [XmlElement(ElementName="TotMntIVAOtra"  )]
      public string gxTpr_Totmntivaotra
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = value;
            SetDirty("Totmntivaotra");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaBasica" )]
      [XmlElement(ElementName="TotMntIVATasaBasica"  )]
      public string gxTpr_Totmntivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = value;
            SetDirty("Totmntivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaMin" )]
      [XmlElement(ElementName="TotMntIVATasaMin"  )]
      public string gxTpr_Totmntivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = value;
            SetDirty("Totmntivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVAOtra" )]
      [XmlElement(ElementName="TotMntNetoIVAOtra"  )]
      public string gxTpr_Totmntnetoivaotra
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = value;
            SetDirty("Totmntnetoivaotra");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVATasaBasica" )]
      [XmlElement(ElementName="TotMntNetoIVATasaBasica"  )]
      public string gxTpr_Totmntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = value;
            SetDirty("Totmntnetoivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntNetoIvaTasaMin" )]
      [XmlElement(ElementName="TotMntNetoIvaTasaMin"  )]
      public string gxTpr_Totmntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = value;
            SetDirty("Totmntnetoivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNoGrv" )]
      [XmlElement(ElementName="TotMntNoGrv"  )]
      public string gxTpr_Totmntnogrv
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = value;
            SetDirty("Totmntnogrv");
         }
      }

      [SoapElement(ElementName="TotMntPagar" )]
      [XmlElement(ElementName="TotMntPagar"  )]
      public string gxTpr_Totmntpagar
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = value;
            SetDirty("Totmntpagar");
         }
      }

      [SoapElement(ElementName="TotMntTotal" )]
      [XmlElement(ElementName="TotMntTotal"  )]
      public string gxTpr_Totmnttotal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = value;
            SetDirty("Totmnttotal");
         }
      }

      [SoapElement(ElementName="TotMntTotRetenido" )]
      [XmlElement(ElementName="TotMntTotRetenido"  )]
      public string gxTpr_Totmnttotretenido
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = value;
            SetDirty("Totmnttotretenido");
         }
      }

      [SoapElement(ElementName="TotMontoNF" )]
      [XmlElement(ElementName="TotMontoNF"  )]
      public string gxTpr_Totmontonf
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = value;
            SetDirty("Totmontonf");
         }
      }

      [SoapElement(ElementName="TotTpoCambio" )]
      [XmlElement(ElementName="TotTpoCambio"  )]
      public string gxTpr_Tottpocambio
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = value;
            SetDirty("Tottpocambio");
         }
      }

      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot=null ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda ;
      #endregion
   }
}
