/*
 * Holds one retention or perception entry of an item. It has two strings, CodRet and
 * InfoAdicionalRet, and three decimals, MntSujetoaRet, TASA and ValRetPerc. It is the element type
 * of the item's RetencPercep collection. Each setter stores its value and calls SetDirty with the
 * field name, and ToJSON writes all five values alphabetically under the XML element names. No
 * value is computed from the others here: ValRetPerc is stored exactly as assigned and is not
 * derived from MntSujetoaRet and TASA.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.RetencPercepItem")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.RetencPercepItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem : GxUserType
   {
      /// <summary>
      /// The two strings start empty. The three decimals keep the default 0, so a new entry
      /// serializes with zero amounts rather than leaving them out.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Codret = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Infoadicionalret = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize, which performs the same string reset.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and shared, created empty on the first call. Nothing in this class
         // adds to it, so every lookup yields null.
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
         // Every field is written unconditionally, so empty strings and zeros appear in the JSON
         // as such.
         AddObjectProperty("CodRet", gxTpr_Codret, false);
         AddObjectProperty("InfoAdicionalRet", gxTpr_Infoadicionalret, false);
         AddObjectProperty("MntSujetoaRet", gxTpr_Mntsujetoaret, false);
         AddObjectProperty("TASA", gxTpr_Tasa, false);
         AddObjectProperty("ValRetPerc", gxTpr_Valretperc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodRet" )]
      [XmlElement(ElementName="CodRet"  )]
      public string gxTpr_Codret
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Codret ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Codret = value;
            SetDirty("Codret");
         }
      }

      [SoapElement(ElementName="InfoAdicionalRet" )]
      [XmlElement(ElementName="InfoAdicionalRet"  )]
      public string gxTpr_Infoadicionalret
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Infoadicionalret ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Infoadicionalret = value;
            SetDirty("Infoadicionalret");
         }
      }

      [SoapElement(ElementName="MntSujetoaRet" )]
      [XmlElement(ElementName="MntSujetoaRet"  )]
      public decimal gxTpr_Mntsujetoaret
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Mntsujetoaret ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Mntsujetoaret = value;
            // The dirty key Mntsujetoaret differs in casing from the MntSujetoaRet element name.
            SetDirty("Mntsujetoaret");
         }
      }

      /// <summary>
      /// The element name TASA is upper case, while the dirty key is Tasa.
      /// </summary>
      [SoapElement(ElementName="TASA" )]
      [XmlElement(ElementName="TASA"  )]
      public decimal gxTpr_Tasa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Tasa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Tasa = value;
            SetDirty("Tasa");
         }
      }

      [SoapElement(ElementName="ValRetPerc" )]
      [XmlElement(ElementName="ValRetPerc"  )]
      public decimal gxTpr_Valretperc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Valretperc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Valretperc = value;
            SetDirty("Valretperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset. The decimals keep whatever they hold, so this does not fully
      /// clear a used instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Codret = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Infoadicionalret = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Codret ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Infoadicionalret ;
      /// <summary>
      /// Decimal fields default to 0, and assignment applies no scaling or rounding.
      /// </summary>
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Mntsujetoaret ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Tasa ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem_Valretperc ;
      #endregion
   }
}
