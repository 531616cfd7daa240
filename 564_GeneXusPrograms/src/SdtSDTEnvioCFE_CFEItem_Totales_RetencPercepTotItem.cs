/*
 * Holds one RetencPercepTotItem entry: a code string and two decimal amounts, writable as XML or
 * JSON. Totales keeps these entries in its lazily created RetencPercepTot collection. Each setter
 * stores into a gxTv_ field and passes the property name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Totales.RetencPercepTotItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Totales.RetencPercepTotItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem : GxUserType
   {
      /// <summary>
      /// The code string starts as empty, and both decimals start at 0. The context constructor
      /// reaches the same state through initialize.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = "";
      }

      public SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every non-null key, because mapper is created empty and never filled
      /// here.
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

      /// <summary>
      /// Writes the three values in a fixed order. A zero amount and an unset amount produce the
      /// same JSON.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RetPercCodRet", gxTpr_Retperccodret, false);
         AddObjectProperty("RetPercValCreditoFiscal", gxTpr_Retpercvalcreditofiscal, false);
         AddObjectProperty("RetPercValRetPerc", gxTpr_Retpercvalretperc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Accepts null. Null replaces the empty starting string and is written as is.
      /// </summary>
      [SoapElement(ElementName="RetPercCodRet" )]
      [XmlElement(ElementName="RetPercCodRet"  )]
      public string gxTpr_Retperccodret
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = value;
            SetDirty("Retperccodret");
         }
      }

      [SoapElement(ElementName="RetPercValCreditoFiscal" )]
      [XmlElement(ElementName="RetPercValCreditoFiscal"  )]
      public decimal gxTpr_Retpercvalcreditofiscal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal = value;
            SetDirty("Retpercvalcreditofiscal");
         }
      }

      [SoapElement(ElementName="RetPercValRetPerc" )]
      [XmlElement(ElementName="RetPercValRetPerc"  )]
      public decimal gxTpr_Retpercvalretperc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc = value;
            SetDirty("Retpercvalretperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the code string needs a starting value; the decimals already default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private: one lazily created table shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retperccodret ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalcreditofiscal ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem_Retpercvalretperc ;
      #endregion
   }
}
