/*
 * Holds six values, namely three shorts (code, indicator and type), two strings and one decimal
 * amount, and exposes each through a property that calls SetDirty with the field's name on every
 * write. The same element names serve XML, SOAP and JSON, so a value written under CFEDescAdiValor
 * in one form reads back under that name in the other. Both constructors leave the two strings
 * empty and the shorts and the decimal at zero. A fresh item therefore serializes with all six
 * keys holding defaults rather than leaving any out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A discount or surcharge of the receipt being entered, as renvivel029 copies it from SDTDIG008Saida's DescAdi
   /// (its lists of discounts, surcharges and the receiver's ones).
   /// </summary>
   [XmlRoot(ElementName="SDTDIGDescAdic.DescAdicItem")]
   [XmlType(TypeName="SDTDIGDescAdic.DescAdicItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGDescAdic_DescAdicItem : GxUserType
   {
      public SdtSDTDIGDescAdic_DescAdicItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadidescricao = "";
         // Both strings start empty here because XmlSerializer uses this constructor, so an
         // element absent from the XML leaves "" rather than null.
         gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipmovimento = "";
      }

      /// <summary>
      /// Stores the context before running initialize, which empties the two strings. The shorts
      /// and the decimal rely on the C# default of zero.
      /// </summary>
      public SdtSDTDIGDescAdic_DescAdicItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and private, so only this class can fill it, and it is created on
      /// first use. A Hashtable lookup of a missing name returns null, and the string cast keeps it
      /// null.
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
      /// Emits all six keys in the alphabetical order of their JSON names, each read through its
      /// property getter, so the JSON keys are the same strings as the XML element names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEDescAdiCodigo", gxTpr_Cfedescadicodigo, false);
         AddObjectProperty("CFEDescAdiDescricao", gxTpr_Cfedescadidescricao, false);
         AddObjectProperty("CFEDescAdiIndFaturacao", gxTpr_Cfedescadiindfaturacao, false);
         AddObjectProperty("CFEDescAdiTipMovimento", gxTpr_Cfedescaditipmovimento, false);
         AddObjectProperty("CFEDescAdiTipo", gxTpr_Cfedescaditipo, false);
         AddObjectProperty("CFEDescAdiValor", gxTpr_Cfedescadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDescAdiCodigo" )]
      [XmlElement(ElementName="CFEDescAdiCodigo"  )]
      public short gxTpr_Cfedescadicodigo
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadicodigo ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadicodigo = value;
            SetDirty("Cfedescadicodigo");
         }
      }

      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      /// <summary>
      /// This value is stored as text, unlike CFEDescAdiTipo, which is a short. The two are
      /// separate fields, and nothing here keeps them consistent with each other.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiTipMovimento" )]
      [XmlElement(ElementName="CFEDescAdiTipMovimento"  )]
      public string gxTpr_Cfedescaditipmovimento
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipmovimento ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipmovimento = value;
            SetDirty("Cfedescaditipmovimento");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipo" )]
      [XmlElement(ElementName="CFEDescAdiTipo"  )]
      public short gxTpr_Cfedescaditipo
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipo ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipo = value;
            SetDirty("Cfedescaditipo");
         }
      }

      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. The shorts and the decimal keep whatever they held, so
      /// calling this on an item already in use leaves its amounts and codes in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipmovimento = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadicodigo ;
      protected string gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadidescricao ;
      protected short gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadiindfaturacao ;
      protected string gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipmovimento ;
      protected short gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescaditipo ;
      protected decimal gxTv_SdtSDTDIGDescAdic_DescAdicItem_Cfedescadivalor ;
      #endregion
   }
}
