/*
 * Holds one totals line entry: two text fields, a decimal amount and two boolean flags, all
 * serialized by the XML and SOAP attributes and written to JSON by ToJSON. Both constructors start
 * the two strings as empty strings, while the flags start false and the amount at 0. Each setter
 * stores the value and calls SetDirty with a name that matches the JSON key only when case is
 * ignored, such as Textototal against TextoTotal.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTotaisRepImpressaItem")]
   [XmlType(TypeName="SDTTotaisRepImpressaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem : GxUserType
   {
      /// <summary>
      /// Repeats the string defaults of initialize because this constructor does not call it;
      /// removing either assignment would leave that string null, and ToJSON would then pass null
      /// for it.
      /// </summary>
      public SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = "";
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valorsigla = "";
      }

      public SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and is created empty on first call; nothing in
      /// this class adds to it, so the cast yields null for any non-null key.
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
         // All five fields are written on every call, in a fixed order, and none is skipped, so a
         // false flag, a 0 amount and empty strings all appear in the output.
         AddObjectProperty("Isquebralinha", gxTpr_Isquebralinha, false);
         AddObjectProperty("Negrito", gxTpr_Negrito, false);
         AddObjectProperty("TextoTotal", gxTpr_Textototal, false);
         AddObjectProperty("Valorsigla", gxTpr_Valorsigla, false);
         AddObjectProperty("ValorTotal", gxTpr_Valortotal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Isquebralinha" )]
      [XmlElement(ElementName="Isquebralinha"  )]
      public bool gxTpr_Isquebralinha
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Isquebralinha ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Isquebralinha = value;
            SetDirty("Isquebralinha");
         }
      }

      [SoapElement(ElementName="Negrito" )]
      [XmlElement(ElementName="Negrito"  )]
      public bool gxTpr_Negrito
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Negrito ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Negrito = value;
            SetDirty("Negrito");
         }
      }

      [SoapElement(ElementName="TextoTotal" )]
      [XmlElement(ElementName="TextoTotal"  )]
      public string gxTpr_Textototal
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = value;
            SetDirty("Textototal");
         }
      }

      [SoapElement(ElementName="Valorsigla" )]
      [XmlElement(ElementName="Valorsigla"  )]
      public string gxTpr_Valorsigla
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valorsigla ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valorsigla = value;
            SetDirty("Valorsigla");
         }
      }

      /// <summary>
      /// The amount is a decimal, so a value such as 12.50 keeps its two decimal places exactly
      /// instead of being rounded the way a binary floating value would be.
      /// </summary>
      [SoapElement(ElementName="ValorTotal" )]
      [XmlElement(ElementName="ValorTotal"  )]
      public decimal gxTpr_Valortotal
      {
         get {
            return gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal ;
         }
         set {
            gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal = value;
            SetDirty("Valortotal");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called only from the context constructor; it resets the two strings but leaves the flags
      /// and the amount at their field defaults of false and 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal = "";
         gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valorsigla = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Isquebralinha ;
      protected bool gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Negrito ;
      protected string gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Textototal ;
      protected string gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valorsigla ;
      protected decimal gxTv_SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem_Valortotal ;
      #endregion
   }
}
