/*
 * Holds one DRG entry of a CFE item: a code, a text, an indicator, a line number, a type, a
 * movement type and a decimal value. Each property stores into its own backing field and reports a
 * lowercase name to SetDirty. The XmlElement, SoapElement and JSON key names are identical, so
 * XML, SOAP and JSON all use the same spellings. ToJSON writes all seven values on every call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.DRGItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.DRGItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_DRGItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor; it gives the two string fields an empty value, and the short and
      /// decimal fields start at zero.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_DRGItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = "";
      }

      /// <summary>
      /// With a context, the strings are set by initialize instead, which gives the same empty
      /// starting values.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_DRGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never given entries in this class, so every key maps to null.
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
         // All seven values are written unconditionally, so unset numbers appear as 0 and unset
         // texts as empty strings, never as missing keys.
         AddObjectProperty("DscRcgCodDR", gxTpr_Dscrcgcoddr, false);
         AddObjectProperty("DscRcgGlosaDR", gxTpr_Dscrcgglosadr, false);
         AddObjectProperty("DscRcgIndFactDR", gxTpr_Dscrcgindfactdr, false);
         AddObjectProperty("DscRcgNroLinDR", gxTpr_Dscrcgnrolindr, false);
         AddObjectProperty("DscRcgTpoDR", gxTpr_Dscrcgtpodr, false);
         AddObjectProperty("DscRcgTpoMovDR", gxTpr_Dscrcgtpomovdr, false);
         AddObjectProperty("DscRcgValorDR", gxTpr_Dscrcgvalordr, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DscRcgCodDR" )]
      [XmlElement(ElementName="DscRcgCodDR"  )]
      public short gxTpr_Dscrcgcoddr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr = value;
            SetDirty("Dscrcgcoddr");
         }
      }

      /// <summary>
      /// An explicit null assigned to this text is stored and passed on unchanged; only
      /// construction guarantees a non-null value.
      /// </summary>
      [SoapElement(ElementName="DscRcgGlosaDR" )]
      [XmlElement(ElementName="DscRcgGlosaDR"  )]
      public string gxTpr_Dscrcgglosadr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = value;
            SetDirty("Dscrcgglosadr");
         }
      }

      [SoapElement(ElementName="DscRcgIndFactDR" )]
      [XmlElement(ElementName="DscRcgIndFactDR"  )]
      public short gxTpr_Dscrcgindfactdr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr = value;
            SetDirty("Dscrcgindfactdr");
         }
      }

      [SoapElement(ElementName="DscRcgNroLinDR" )]
      [XmlElement(ElementName="DscRcgNroLinDR"  )]
      public short gxTpr_Dscrcgnrolindr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr = value;
            SetDirty("Dscrcgnrolindr");
         }
      }

      [SoapElement(ElementName="DscRcgTpoDR" )]
      [XmlElement(ElementName="DscRcgTpoDR"  )]
      public short gxTpr_Dscrcgtpodr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr = value;
            SetDirty("Dscrcgtpodr");
         }
      }

      [SoapElement(ElementName="DscRcgTpoMovDR" )]
      [XmlElement(ElementName="DscRcgTpoMovDR"  )]
      public string gxTpr_Dscrcgtpomovdr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = value;
            SetDirty("Dscrcgtpomovdr");
         }
      }

      [SoapElement(ElementName="DscRcgValorDR" )]
      [XmlElement(ElementName="DscRcgValorDR"  )]
      public decimal gxTpr_Dscrcgvalordr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr = value;
            SetDirty("Dscrcgvalordr");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings need setting; the numeric fields already default to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr ;
      #endregion
   }
}
