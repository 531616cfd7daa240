/*
 * Holds one entry typed SDTCFE001.DescAdiItem, with a short code, description and movement
 * strings, and short indicator, sequence and type fields. It also has a decimal value. Every
 * gxTpr_ property returns its backing field, and every setter also calls SetDirty with the member
 * name. ToJSON writes all seven members in a fixed order. Unset numbers appear as 0 and unset
 * strings as "".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Element and type name "SDTCFE001.DescAdiItem" with an empty namespace; XmlSerializerFormat
   /// lets WCF follow the XML attributes.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001.DescAdiItem")]
   [XmlType(TypeName="SDTCFE001.DescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_DescAdiItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the two strings to ""; the four shorts and the decimal
      /// stay at 0.
      /// </summary>
      public SdtSDTCFE001_DescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipmovimento = "";
      }

      /// <summary>
      /// Keeps the context and then clears the two strings via initialize.
      /// </summary>
      public SdtSDTCFE001_DescAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use; any name it does not hold yields null.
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
      /// Adds every member unchanged, since there is no date to convert; the call order fixes the
      /// key order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEDescAdiCodigo", gxTpr_Cfedescadicodigo, false);
         AddObjectProperty("CFEDescAdiDescricao", gxTpr_Cfedescadidescricao, false);
         AddObjectProperty("CFEDescAdiIndFaturacao", gxTpr_Cfedescadiindfaturacao, false);
         AddObjectProperty("CFEDescAdiSeq", gxTpr_Cfedescadiseq, false);
         AddObjectProperty("CFEDescAdiTipMovimento", gxTpr_Cfedescaditipmovimento, false);
         AddObjectProperty("CFEDescAdiTipo", gxTpr_Cfedescaditipo, false);
         AddObjectProperty("CFEDescAdiValor", gxTpr_Cfedescadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Short; valid values run from -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiCodigo" )]
      [XmlElement(ElementName="CFEDescAdiCodigo"  )]
      public short gxTpr_Cfedescadicodigo
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadicodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadicodigo = value;
            SetDirty("Cfedescadicodigo");
         }
      }

      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiSeq" )]
      [XmlElement(ElementName="CFEDescAdiSeq"  )]
      public short gxTpr_Cfedescadiseq
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiseq ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiseq = value;
            SetDirty("Cfedescadiseq");
         }
      }

      /// <summary>
      /// Held as a string, while gxTpr_Cfedescaditipo below is a short. The two are separate
      /// fields, and nothing here checks one against the other.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiTipMovimento" )]
      [XmlElement(ElementName="CFEDescAdiTipMovimento"  )]
      public string gxTpr_Cfedescaditipmovimento
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipmovimento ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipmovimento = value;
            SetDirty("Cfedescaditipmovimento");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipo" )]
      [XmlElement(ElementName="CFEDescAdiTipo"  )]
      public short gxTpr_Cfedescaditipo
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipo ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipo = value;
            SetDirty("Cfedescaditipo");
         }
      }

      /// <summary>
      /// Decimal, so the amount keeps its exact digits; nothing in this class computes it.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings; the short and decimal fields keep their values, and SetDirty
      /// is not called.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipmovimento = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadicodigo ;
      protected string gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadidescricao ;
      protected short gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiindfaturacao ;
      protected short gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadiseq ;
      protected string gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipmovimento ;
      protected short gxTv_SdtSDTCFE001_DescAdiItem_Cfedescaditipo ;
      protected decimal gxTv_SdtSDTCFE001_DescAdiItem_Cfedescadivalor ;
      #endregion
   }
}
