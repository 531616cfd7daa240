/*
 * Holds one DescAdi entry of an SDTCFEValidacao result: a short error code, the code's text and a
 * short sequence number. The class and property attributes give the XML and SOAP element names,
 * and ToJSON writes the same three values under JSON keys. Each property setter stores the value
 * and then passes a field name to SetDirty, so reading a property never has side effects. With
 * either constructor the description starts as an empty string and both numbers start at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEValidacao.DescAdiItem")]
   [XmlType(TypeName="SDTCFEValidacao.DescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEValidacao_DescAdiItem : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets the description directly instead of calling initialize, and
      /// it does not assign context.
      /// </summary>
      public SdtSDTCFEValidacao_DescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrordsc = "";
      }

      public SdtSDTCFEValidacao_DescAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a static Hashtable that every instance shares and that is created
      /// empty on first use. Nothing in this class adds entries, so every key gives null.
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
      /// includeState is never read, so both overloads give the same output. For a new object the
      /// keys come out in this order: Cfedescadierrorcode 0, Cfedescadierrordsc "" and
      /// CFEDescAdiSeq 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfedescadierrorcode", gxTpr_Cfedescadierrorcode, false);
         AddObjectProperty("Cfedescadierrordsc", gxTpr_Cfedescadierrordsc, false);
         AddObjectProperty("CFEDescAdiSeq", gxTpr_Cfedescadiseq, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cfedescadierrorcode" )]
      [XmlElement(ElementName="Cfedescadierrorcode"  )]
      public short gxTpr_Cfedescadierrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrorcode = value;
            // Setting a property to the value it already holds still calls SetDirty, because the
            // setter makes no comparison.
            SetDirty("Cfedescadierrorcode");
         }
      }

      [SoapElement(ElementName="Cfedescadierrordsc" )]
      [XmlElement(ElementName="Cfedescadierrordsc"  )]
      public string gxTpr_Cfedescadierrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrordsc = value;
            SetDirty("Cfedescadierrordsc");
         }
      }

      [SoapElement(ElementName="CFEDescAdiSeq" )]
      [XmlElement(ElementName="CFEDescAdiSeq"  )]
      public short gxTpr_Cfedescadiseq
      {
         get {
            return gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadiseq ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadiseq = value;
            // The name passed to SetDirty here is written Cfedescadiseq, which differs in case
            // from the CFEDescAdiSeq element and JSON key.
            SetDirty("Cfedescadiseq");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the description field. The two short fields keep their default of 0 when this
      /// runs from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadierrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_DescAdiItem_Cfedescadiseq ;
      #endregion
   }
}
