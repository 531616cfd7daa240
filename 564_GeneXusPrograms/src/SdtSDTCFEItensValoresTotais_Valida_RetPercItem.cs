/*
 * Holds one RetPerc record of the Valida structure: a string code, a short sequence and a decimal
 * amount. It is the element type of the RetPerc collection that SdtSDTCFEItensValoresTotais_Valida
 * creates lazily. Every setter stores its value and calls SetDirty, and the getters have no side
 * effects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Must match the type name string SDTCFEItensValoresTotais.Valida.RetPercItem passed when the
   /// Valida getter creates its collection.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEItensValoresTotais.Valida.RetPercItem")]
   [XmlType(TypeName="SDTCFEItensValoresTotais.Valida.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais_Valida_RetPercItem : GxUserType
   {
      /// <summary>
      /// Parameterless path for serializers; it sets the code to empty directly, while sequence and
      /// amount default to zero.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_Valida_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retperccodigo = "";
      }

      public SdtSDTCFEItensValoresTotais_Valida_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// All three keys are always written, in this order, even when their values are zero or
      /// empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("RetPercSeq", gxTpr_Retpercseq, false);
         AddObjectProperty("RetPercVal", gxTpr_Retpercval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodigo" )]
      [XmlElement(ElementName="RetPercCodigo"  )]
      public string gxTpr_Retperccodigo
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retperccodigo ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retperccodigo = value;
            SetDirty("Retperccodigo");
         }
      }

      /// <summary>
      /// Short range of -32768 to 32767; nothing checks sequences across list entries.
      /// </summary>
      [SoapElement(ElementName="RetPercSeq" )]
      [XmlElement(ElementName="RetPercSeq"  )]
      public short gxTpr_Retpercseq
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercseq ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercseq = value;
            SetDirty("Retpercseq");
         }
      }

      /// <summary>
      /// Decimal, so amounts keep exact digits, and nothing here sums this into the Totais retained
      /// total.
      /// </summary>
      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercval ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercval = value;
            SetDirty("Retpercval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the code string needs setting; the numeric fields already start at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retperccodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retperccodigo ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercseq ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_RetPercItem_Retpercval ;
      #endregion
   }
}
