/*
 * Holds one item with four short fields, two strings and one decimal, and exposes them to XML,
 * SOAP and JSON. Each public gxTpr_ property wraps a protected field: the setter stores the value
 * and then passes a name to SetDirty, and the getter returns the field unchanged. XmlSerializer
 * fills an instance through the parameterless constructor and the setters. ToJSON reads the same
 * getters to build the JSON object. Both constructors leave the two strings at "" and the numbers
 * at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.DRG.Item")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.DRG.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets no context and only empties
      /// the two strings, so they read as "" rather than null before any element is read.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Glosadr = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpomovdr = "";
      }

      /// <summary>
      /// Stores the context first, then lets initialize reset the strings. The numeric fields keep
      /// their default of zero.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static, so every instance shares one table. Nothing in this class adds entries,
      /// so any key returns null. A null key makes Hashtable throw ArgumentNullException.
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
      /// includeState is not read here, so ToJSON() and ToJSON(false) emit the same seven
      /// properties. Every property is written, even a "" string or a zero; for example, a fresh
      /// item yields CodDR 0 and GlosaDR "". JSON keys use the mixed case of the element names, not
      /// the names passed to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CodDR", gxTpr_Coddr, false);
         AddObjectProperty("GlosaDR", gxTpr_Glosadr, false);
         AddObjectProperty("IndFactDR", gxTpr_Indfactdr, false);
         AddObjectProperty("NroLinDR", gxTpr_Nrolindr, false);
         AddObjectProperty("TpoDR", gxTpr_Tpodr, false);
         AddObjectProperty("TpoMovDR", gxTpr_Tpomovdr, false);
         AddObjectProperty("ValorDR", gxTpr_Valordr, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The wire format in XML and SOAP uses the element name CodDR, so renaming the C# property
      /// alone does not change it. A short can only hold values from -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CodDR" )]
      [XmlElement(ElementName="CodDR"  )]
      public short gxTpr_Coddr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Coddr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Coddr = value;
            SetDirty("Coddr");
         }
      }

      [SoapElement(ElementName="GlosaDR" )]
      [XmlElement(ElementName="GlosaDR"  )]
      public string gxTpr_Glosadr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Glosadr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Glosadr = value;
            SetDirty("Glosadr");
         }
      }

      [SoapElement(ElementName="IndFactDR" )]
      [XmlElement(ElementName="IndFactDR"  )]
      public short gxTpr_Indfactdr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Indfactdr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Indfactdr = value;
            SetDirty("Indfactdr");
         }
      }

      [SoapElement(ElementName="NroLinDR" )]
      [XmlElement(ElementName="NroLinDR"  )]
      public short gxTpr_Nrolindr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Nrolindr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Nrolindr = value;
            SetDirty("Nrolindr");
         }
      }

      [SoapElement(ElementName="TpoDR" )]
      [XmlElement(ElementName="TpoDR"  )]
      public short gxTpr_Tpodr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpodr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpodr = value;
            SetDirty("Tpodr");
         }
      }

      [SoapElement(ElementName="TpoMovDR" )]
      [XmlElement(ElementName="TpoMovDR"  )]
      public string gxTpr_Tpomovdr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpomovdr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpomovdr = value;
            SetDirty("Tpomovdr");
         }
      }

      /// <summary>
      /// A decimal keeps exact base-10 digits, so a value such as 10.25 is serialized without
      /// binary rounding.
      /// </summary>
      [SoapElement(ElementName="ValorDR" )]
      [XmlElement(ElementName="ValorDR"  )]
      public decimal gxTpr_Valordr
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Valordr ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Valordr = value;
            SetDirty("Valordr");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Glosadr = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpomovdr = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Coddr ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Glosadr ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Indfactdr ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Nrolindr ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpodr ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Tpomovdr ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item_Valordr ;
      #endregion
   }
}
