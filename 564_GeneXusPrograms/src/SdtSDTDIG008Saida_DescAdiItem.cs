/*
 * Holds one DescAdiItem record of SDTDIG008Saida as six typed fields, each exposed through a
 * gxTpr_ property whose attributes bind it to an XML and SOAP element of the same mixed-case name.
 * Both constructors leave the two string fields as empty strings and the numeric fields at zero,
 * so a new instance never carries a null string. Each setter stores the value and then passes the
 * lowercase field name to SetDirty. ToJSON reads the same values back through the getters and
 * emits them under the element names, in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType both use the dotted name: it is the element name when an instance is
   /// serialized on its own and the type name when it is nested, and the empty Namespace keeps it
   /// unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG008Saida.DescAdiItem")]
   [XmlType(TypeName="SDTDIG008Saida.DescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG008Saida_DescAdiItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one assigns no context and
      /// only blanks the two strings.
      /// </summary>
      public SdtSDTDIG008Saida_DescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipmovimento = "";
      }

      /// <summary>
      /// Runtime constructor: keeps the given context for the base type, then calls initialize,
      /// which blanks the same two strings as the parameterless constructor.
      /// </summary>
      public SdtSDTDIG008Saida_DescAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static and is only ever created empty here, so the Hashtable indexer
      /// finds no entry and returns null for every name. A null argument makes Hashtable throw
      /// ArgumentNullException.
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
         // Delegates to the overload below with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are written in the order below and match the XmlElement names. For example, after
         // gxTpr_Cfedescadivalor = 12.50m, the key CFEDescAdiValor carries 12.50.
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
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadicodigo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadicodigo = value;
            // The dirty name is the lowercase field name, not the JSON or XML element name.
            SetDirty("Cfedescadicodigo");
         }
      }

      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipMovimento" )]
      [XmlElement(ElementName="CFEDescAdiTipMovimento"  )]
      public string gxTpr_Cfedescaditipmovimento
      {
         get {
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipmovimento ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipmovimento = value;
            SetDirty("Cfedescaditipmovimento");
         }
      }

      /// <summary>
      /// short holds only -32768 to 32767, so an int value needs an explicit cast before it can be
      /// assigned here.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiTipo" )]
      [XmlElement(ElementName="CFEDescAdiTipo"  )]
      public short gxTpr_Cfedescaditipo
      {
         get {
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipo ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipo = value;
            SetDirty("Cfedescaditipo");
         }
      }

      /// <summary>
      /// decimal keeps amounts exact in base ten, so a value such as 0.10 does not pick up binary
      /// rounding.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does the same blanking as the parameterless constructor, so both construction paths give
      /// identical defaults; the numeric fields keep their default zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipmovimento = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadicodigo ;
      protected string gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadidescricao ;
      protected short gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadiindfaturacao ;
      protected string gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipmovimento ;
      protected short gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescaditipo ;
      protected decimal gxTv_SdtSDTDIG008Saida_DescAdiItem_Cfedescadivalor ;
      #endregion
   }
}
