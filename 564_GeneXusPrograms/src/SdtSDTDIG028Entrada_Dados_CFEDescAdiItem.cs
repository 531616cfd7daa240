/*
 * Represents one CFEDescAdi entry inside SdtSDTDIG028Entrada_Dados: a flat record of four shorts,
 * two strings and a decimal, with no nested objects. Instances live in the parent's
 * GXBaseCollection and are serialized as CFEDescAdiItem elements under the CFEDescAdi XML array.
 * Both strings start empty in either constructor. Every property is always emitted to JSON, so an
 * item that was never filled still shows all seven keys with zero or empty values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG028Entrada.Dados.CFEDescAdiItem")]
   [XmlType(TypeName="SDTDIG028Entrada.Dados.CFEDescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG028Entrada_Dados_CFEDescAdiItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances through this constructor, which does not call initialize,
      /// so both strings are set here; without these lines a missing element would leave its string
      /// null.
      /// </summary>
      public SdtSDTDIG028Entrada_Dados_CFEDescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipmovimento = "";
      }

      public SdtSDTDIG028Entrada_Dados_CFEDescAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the JSON name up in the shared map; the Hashtable indexer gives null for an absent
      /// key, so the cast yields null rather than throwing.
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
         // Every field is written whether or not it was set; for example a new item gives
         // CFEDescAdiSeq 0, CFEDescAdiDescricao "" and CFEDescAdiValor 0.
         AddObjectProperty("CFEDescAdiSeq", gxTpr_Cfedescadiseq, false);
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
      /// <summary>
      /// Each setter stores the value and passes SetDirty a name built from the property suffix,
      /// here Cfedescadiseq, which differs in case from the XML and JSON name CFEDescAdiSeq.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiSeq" )]
      [XmlElement(ElementName="CFEDescAdiSeq"  )]
      public short gxTpr_Cfedescadiseq
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiseq ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiseq = value;
            SetDirty("Cfedescadiseq");
         }
      }
      [SoapElement(ElementName="CFEDescAdiCodigo" )]
      [XmlElement(ElementName="CFEDescAdiCodigo"  )]
      public short gxTpr_Cfedescadicodigo
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadicodigo ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadicodigo = value;
            SetDirty("Cfedescadicodigo");
         }
      }

      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipMovimento" )]
      [XmlElement(ElementName="CFEDescAdiTipMovimento"  )]
      public string gxTpr_Cfedescaditipmovimento
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipmovimento ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipmovimento = value;
            SetDirty("Cfedescaditipmovimento");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipo" )]
      [XmlElement(ElementName="CFEDescAdiTipo"  )]
      public short gxTpr_Cfedescaditipo
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipo ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipo = value;
            SetDirty("Cfedescaditipo");
         }
      }

      /// <summary>
      /// Stored as decimal, so base-ten fractions stay exact; a value of 10.05 remains 10.05 rather
      /// than becoming the nearest binary double.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor; only the two strings need setting, because the short
      /// and decimal fields already default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipmovimento = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected short gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiseq ;
      /// <summary>
      /// Static, so one lazily created table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadicodigo ;
      protected string gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadidescricao ;
      protected short gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadiindfaturacao ;
      protected string gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipmovimento ;
      protected short gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescaditipo ;
      protected decimal gxTv_SdtSDTDIG028Entrada_Dados_CFEDescAdiItem_Cfedescadivalor ;
      #endregion
   }
}
