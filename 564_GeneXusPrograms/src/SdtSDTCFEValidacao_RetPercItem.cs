/*
 * Holds one RetPerc line of an SDTCFEValidacao result: a string code, a short sequence, a decimal
 * value, and a short error code with its description. XML and SOAP element names come from the
 * attributes, and ToJSON writes the same five values as JSON. Setters assign the field and then
 * pass a field name to SetDirty. Construction leaves both strings empty and the numeric fields at
 * 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEValidacao.RetPercItem")]
   [XmlType(TypeName="SDTCFEValidacao.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEValidacao_RetPercItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers. It sets both string fields directly and does
      /// not assign context.
      /// </summary>
      public SdtSDTCFEValidacao_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEValidacao_RetPercItem_Retperccodigo = "";
         gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrordsc = "";
      }

      /// <summary>
      /// Assigns context, then lets initialize set the two strings to empty values.
      /// </summary>
      public SdtSDTCFEValidacao_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns a value from a static Hashtable shared across instances and created on the first
      /// call. It is never filled here, so every lookup returns null.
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
      /// includeState is unused, so ToJSON() and ToJSON(false) produce the same keys. For a new
      /// object the output is RetPercCodigo "", Retpercerrorcode 0, Retpercerrordsc "", RetPercSeq
      /// 0 and RetPercVal 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("Retpercerrorcode", gxTpr_Retpercerrorcode, false);
         AddObjectProperty("Retpercerrordsc", gxTpr_Retpercerrordsc, false);
         AddObjectProperty("RetPercSeq", gxTpr_Retpercseq, false);
         // RetPercVal is passed on as a decimal, so its scale is whatever the caller stored. For
         // example, 12.50 keeps its two decimal places rather than becoming a double.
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
            return gxTv_SdtSDTCFEValidacao_RetPercItem_Retperccodigo ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_RetPercItem_Retperccodigo = value;
            // The code is a string, unlike the error code below, so an empty string and null are
            // distinct values that a caller may assign.
            SetDirty("Retperccodigo");
         }
      }

      [SoapElement(ElementName="Retpercerrorcode" )]
      [XmlElement(ElementName="Retpercerrorcode"  )]
      public short gxTpr_Retpercerrorcode
      {
         get {
            return gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrorcode ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrorcode = value;
            SetDirty("Retpercerrorcode");
         }
      }

      [SoapElement(ElementName="Retpercerrordsc" )]
      [XmlElement(ElementName="Retpercerrordsc"  )]
      public string gxTpr_Retpercerrordsc
      {
         get {
            return gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrordsc ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrordsc = value;
            SetDirty("Retpercerrordsc");
         }
      }

      [SoapElement(ElementName="RetPercSeq" )]
      [XmlElement(ElementName="RetPercSeq"  )]
      public short gxTpr_Retpercseq
      {
         get {
            return gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercseq ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercseq = value;
            SetDirty("Retpercseq");
         }
      }

      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercval ;
         }
         set {
            gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercval = value;
            // The setter does no rounding or range check, and the decimal is stored exactly as
            // given.
            SetDirty("Retpercval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. The error code, sequence and value are left at their current
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEValidacao_RetPercItem_Retperccodigo = "";
         gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEValidacao_RetPercItem_Retperccodigo ;
      protected short gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrorcode ;
      protected string gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercerrordsc ;
      protected short gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercseq ;
      protected decimal gxTv_SdtSDTCFEValidacao_RetPercItem_Retpercval ;
      #endregion
   }
}
