/*
 * Holds one STI item: a text, two short numbers and a decimal value, ready for XML, SOAP and JSON
 * through the GxUserType base. Both constructors set the text field to an empty string, and the
 * numbers start at zero. Every setter stores its value and then calls SetDirty. ToJSON reads the
 * same fields back through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.STI.Item")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.STI.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer; it assigns the text directly because it does not call
      /// initialize.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Glosasti = "";
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is static, so every instance of this type shares it, and it is created on
      /// the first call; no entries are added here, so the result is null for any name.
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
      /// Writes four values in the order GlosaSTI, NroSTI, OrdenSTI, ValSubtotSTI and ignores
      /// includeState; these keys match the XmlElement names on the properties, so JSON and XML use
      /// the same names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("GlosaSTI", gxTpr_Glosasti, false);
         AddObjectProperty("NroSTI", gxTpr_Nrosti, false);
         AddObjectProperty("OrdenSTI", gxTpr_Ordensti, false);
         AddObjectProperty("ValSubtotSTI", gxTpr_Valsubtotsti, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="GlosaSTI" )]
      [XmlElement(ElementName="GlosaSTI"  )]
      public string gxTpr_Glosasti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Glosasti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Glosasti = value;
            SetDirty("Glosasti");
         }
      }

      [SoapElement(ElementName="NroSTI" )]
      [XmlElement(ElementName="NroSTI"  )]
      public short gxTpr_Nrosti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Nrosti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Nrosti = value;
            SetDirty("Nrosti");
         }
      }

      [SoapElement(ElementName="OrdenSTI" )]
      [XmlElement(ElementName="OrdenSTI"  )]
      public short gxTpr_Ordensti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Ordensti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Ordensti = value;
            SetDirty("Ordensti");
         }
      }

      /// <summary>
      /// Decimal keeps the value exact in base ten, so adding 0.10 and 0.20 gives exactly 0.30
      /// rather than a binary approximation.
      /// </summary>
      [SoapElement(ElementName="ValSubtotSTI" )]
      [XmlElement(ElementName="ValSubtotSTI"  )]
      public decimal gxTpr_Valsubtotsti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Valsubtotsti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Valsubtotsti = value;
            SetDirty("Valsubtotsti");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Glosasti = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Glosasti ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Nrosti ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Ordensti ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item_Valsubtotsti ;
      #endregion
   }
}
