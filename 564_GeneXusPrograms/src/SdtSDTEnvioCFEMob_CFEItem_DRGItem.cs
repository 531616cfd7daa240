/*
 * Holds one record of four values, a string, two shorts and a decimal, so it can be written as XML
 * or SOAP under the element names given in its attributes and as JSON under the same names. Values
 * go in through the gxTpr_ properties, whose setters store into the protected fields and then call
 * SetDirty with the property name. ToJSON reads them back through the getters. Only the
 * constructor that takes an IGxContext stores a context before calling initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.DRGItem")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.DRGItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_DRGItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one leaves context unassigned
      /// and only sets the string to empty, so a fresh object never returns null for it.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_DRGItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgglosadr = "";
      }

      public SdtSDTEnvioCFEMob_CFEItem_DRGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared static table on the first call. Nothing in this class ever adds an entry
      /// to it, so every key maps to null.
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
         // The JSON keys are the same text as the XmlElement names, so the JSON and XML shapes
         // match key for key.
         AddObjectProperty("DscRcgGlosaDR", gxTpr_Dscrcgglosadr, false);
         AddObjectProperty("DscRcgIndFactDR", gxTpr_Dscrcgindfactdr, false);
         AddObjectProperty("DscRcgNroLinDR", gxTpr_Dscrcgnrolindr, false);
         AddObjectProperty("DscRcgValorDR", gxTpr_Dscrcgvalordr, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DscRcgGlosaDR" )]
      [XmlElement(ElementName="DscRcgGlosaDR"  )]
      public string gxTpr_Dscrcgglosadr
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgglosadr ;
         }
         set {
            // Each setter stores the value first and then calls SetDirty with the name without its
            // gxTpr_ prefix. Writing straight to the protected field skips that call.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgglosadr = value;
            SetDirty("Dscrcgglosadr");
         }
      }

      [SoapElement(ElementName="DscRcgIndFactDR" )]
      [XmlElement(ElementName="DscRcgIndFactDR"  )]
      public short gxTpr_Dscrcgindfactdr
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgindfactdr ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgindfactdr = value;
            SetDirty("Dscrcgindfactdr");
         }
      }

      [SoapElement(ElementName="DscRcgNroLinDR" )]
      [XmlElement(ElementName="DscRcgNroLinDR"  )]
      public short gxTpr_Dscrcgnrolindr
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgnrolindr ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgnrolindr = value;
            SetDirty("Dscrcgnrolindr");
         }
      }

      [SoapElement(ElementName="DscRcgValorDR" )]
      [XmlElement(ElementName="DscRcgValorDR"  )]
      public decimal gxTpr_Dscrcgvalordr
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgvalordr ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgvalordr = value;
            SetDirty("Dscrcgvalordr");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string. The two shorts and the decimal are not touched, so on a new object
      /// they keep their default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgglosadr = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgglosadr ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgindfactdr ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgnrolindr ;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_DRGItem_Dscrcgvalordr ;
      #endregion
   }
}
