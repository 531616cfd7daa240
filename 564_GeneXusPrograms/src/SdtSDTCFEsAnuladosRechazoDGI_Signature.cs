/*
 * Holds the Signature block of the parent message as two strings, DigestValue and SignatureValue,
 * and offers them to XML through attributes and to JSON through ToJSON. The values are kept
 * exactly as assigned, with no encoding, checking or computation here. The parent creates an
 * instance lazily with its own context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEsAnuladosRechazoDGI.Signature")]
   [XmlType(TypeName="SDTCFEsAnuladosRechazoDGI.Signature" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEsAnuladosRechazoDGI_Signature : GxUserType
   {
      /// <summary>
      /// Both strings start empty so that a deserialized object never returns null for either value
      /// when an element is missing.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI_Signature( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Digestvalue = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Signaturevalue = "";
      }

      public SdtSDTCFEsAnuladosRechazoDGI_Signature( IGxContext context )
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
      /// Both values are always written, even when they are empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DigestValue", gxTpr_Digestvalue, false);
         AddObjectProperty("SignatureValue", gxTpr_Signaturevalue, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter records its property name with SetDirty, so assigning the same value again
      /// still marks it as changed.
      /// </summary>
      [SoapElement(ElementName="DigestValue" )]
      [XmlElement(ElementName="DigestValue"  )]
      public string gxTpr_Digestvalue
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Digestvalue ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Digestvalue = value;
            SetDirty("Digestvalue");
         }
      }

      [SoapElement(ElementName="SignatureValue" )]
      [XmlElement(ElementName="SignatureValue"  )]
      public string gxTpr_Signaturevalue
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Signaturevalue ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Signaturevalue = value;
            SetDirty("Signaturevalue");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both values to empty; the context constructor calls it, the parameterless one sets
      /// the same values directly.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Digestvalue = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Signaturevalue = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Digestvalue ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_Signature_Signaturevalue ;
      #endregion
   }
}
