/*
 * Holds the validation outcome for one item of an SDTCFEValidacao result. For each of three
 * checked values (Cfeiteageresponsavel, Cfeiteindfaturacao, Cfeitevalunitario) it keeps a short
 * error code and a description, and it keys the item with the short CFEIteSeq. The attributes give
 * the XML and SOAP names, and ToJSON emits all seven values in alphabetical key order. Setters
 * store the value and then report the field name to SetDirty. Both constructors leave the three
 * descriptions as empty strings and all four shorts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEValidacao.ItensItem")]
   [XmlType(TypeName="SDTCFEValidacao.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEValidacao_ItensItem : GxUserType
   {
      /// <summary>
      /// Parameterless form used by serializers. It fills the three description strings itself
      /// rather than calling initialize, and it leaves context unassigned.
      /// </summary>
      public SdtSDTCFEValidacao_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrordsc = "";
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrordsc = "";
      }

      /// <summary>
      /// Stores the context first, then delegates the string defaults to initialize, so both
      /// constructors start from the same field values.
      /// </summary>
      public SdtSDTCFEValidacao_ItensItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from a lazily created static Hashtable shared by all instances. No entries are ever
      /// added here, so the cast always yields null, whatever key is asked for.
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
      /// Writes every property, whether or not it was set. includeState does not affect the output.
      /// A fresh item gives three error codes of 0, three empty descriptions and CFEIteSeq 0. Each
      /// error-code key sits right before its matching description key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfeiteageresponsavelerrorcode", gxTpr_Cfeiteageresponsavelerrorcode, false);
         AddObjectProperty("Cfeiteageresponsavelerrordsc", gxTpr_Cfeiteageresponsavelerrordsc, false);
         AddObjectProperty("Cfeiteindfaturacaoerrorcode", gxTpr_Cfeiteindfaturacaoerrorcode, false);
         AddObjectProperty("Cfeiteindfaturacaoerrordsc", gxTpr_Cfeiteindfaturacaoerrordsc, false);
         // This key is the only one with upper-case CFE and Ite, which matches its XML element
         // name CFEIteSeq.
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("Cfeitevalunitarioerrorcode", gxTpr_Cfeitevalunitarioerrorcode, false);
         AddObjectProperty("Cfeitevalunitarioerrordsc", gxTpr_Cfeitevalunitarioerrordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cfeiteageresponsavelerrorcode" )]
      [XmlElement(ElementName="Cfeiteageresponsavelerrorcode"  )]
      public short gxTpr_Cfeiteageresponsavelerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrorcode = value;
            // Every setter follows the same two steps: assign, then SetDirty with the field name.
            // A new property should copy both steps, and it also needs a matching
            // AddObjectProperty line in ToJSON.
            SetDirty("Cfeiteageresponsavelerrorcode");
         }
      }

      [SoapElement(ElementName="Cfeiteageresponsavelerrordsc" )]
      [XmlElement(ElementName="Cfeiteageresponsavelerrordsc"  )]
      public string gxTpr_Cfeiteageresponsavelerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrordsc = value;
            SetDirty("Cfeiteageresponsavelerrordsc");
         }
      }

      [SoapElement(ElementName="Cfeiteindfaturacaoerrorcode" )]
      [XmlElement(ElementName="Cfeiteindfaturacaoerrorcode"  )]
      public short gxTpr_Cfeiteindfaturacaoerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrorcode = value;
            SetDirty("Cfeiteindfaturacaoerrorcode");
         }
      }

      [SoapElement(ElementName="Cfeiteindfaturacaoerrordsc" )]
      [XmlElement(ElementName="Cfeiteindfaturacaoerrordsc"  )]
      public string gxTpr_Cfeiteindfaturacaoerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrordsc = value;
            SetDirty("Cfeiteindfaturacaoerrordsc");
         }
      }

      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteseq = value;
            // SetDirty gets Cfeiteseq here, which differs in case from the CFEIteSeq element and
            // key.
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="Cfeitevalunitarioerrorcode" )]
      [XmlElement(ElementName="Cfeitevalunitarioerrorcode"  )]
      public short gxTpr_Cfeitevalunitarioerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrorcode = value;
            // Error codes are shorts, so a value outside -32768 to 32767 cannot be stored without
            // a cast by the caller.
            SetDirty("Cfeitevalunitarioerrorcode");
         }
      }

      [SoapElement(ElementName="Cfeitevalunitarioerrordsc" )]
      [XmlElement(ElementName="Cfeitevalunitarioerrordsc"  )]
      public string gxTpr_Cfeitevalunitarioerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrordsc = value;
            SetDirty("Cfeitevalunitarioerrordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three description strings. Codes and the sequence keep their current
      /// values, which are 0 when called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrordsc = "";
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrordsc = "";
         gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change them without going through the
      /// setters and without SetDirty being called.
      /// </summary>
      protected short gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteageresponsavelerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteindfaturacaoerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_ItensItem_Cfeiteseq ;
      protected short gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_ItensItem_Cfeitevalunitarioerrordsc ;
      #endregion
   }
}
