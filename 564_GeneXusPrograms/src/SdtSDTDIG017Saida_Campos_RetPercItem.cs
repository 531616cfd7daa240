/*
 * Holds one item of five values: a text code, a short sequence, a decimal value and a text message
 * for each of the code and the value. These values can be read and written as XML or SOAP through
 * the attributed gxTpr_ properties and written as JSON through ToJSON. Each setter stores into its
 * protected backing field and then passes a field name to SetDirty. The JSON keys in ToJSON and
 * the names given to SetDirty differ in letter case, so both lists must be kept in step when a
 * field is added or renamed.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.RetPercItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_RetPercItem : GxUserType
   {
      /// <summary>
      /// Leaves context unset and skips initialize, so the three string fields stay null.
      /// XmlSerializer then leaves their elements out when writing, while the short and decimal
      /// fields start at 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_RetPercItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG017Saida_Campos_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a static table that this class only ever creates empty, so every call
      /// returns null. A null key makes the Hashtable indexer throw ArgumentNullException.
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
         // Writes the five values in a fixed order under mixed-case keys; the key text is what
         // JSON readers see, not the field names given to SetDirty.
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("Retperccodigovalidamsg", gxTpr_Retperccodigovalidamsg, false);
         AddObjectProperty("RetPercSeq", gxTpr_Retpercseq, false);
         AddObjectProperty("RetPercVal", gxTpr_Retpercval, false);
         AddObjectProperty("Retpercvalvalidamsg", gxTpr_Retpercvalvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodigo" )]
      [XmlElement(ElementName="RetPercCodigo"  )]
      public string gxTpr_Retperccodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigo ;
         }
         // Assigning the same value again still calls SetDirty, because the setter does not
         // compare the old and new values.
         set {
            gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigo = value;
            SetDirty("Retperccodigo");
         }
      }

      [SoapElement(ElementName="Retperccodigovalidamsg" )]
      [XmlElement(ElementName="Retperccodigovalidamsg"  )]
      public string gxTpr_Retperccodigovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigovalidamsg = value;
            SetDirty("Retperccodigovalidamsg");
         }
      }

      [SoapElement(ElementName="RetPercSeq" )]
      [XmlElement(ElementName="RetPercSeq"  )]
      public short gxTpr_Retpercseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercseq = value;
            SetDirty("Retpercseq");
         }
      }

      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercval ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercval = value;
            SetDirty("Retpercval");
         }
      }

      [SoapElement(ElementName="Retpercvalvalidamsg" )]
      [XmlElement(ElementName="Retpercvalvalidamsg"  )]
      public string gxTpr_Retpercvalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercvalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercvalvalidamsg = value;
            SetDirty("Retpercvalvalidamsg");
         }
      }
      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the strings need setting here; the short sequence and the decimal value already
         // default to 0.
         gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercvalvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retperccodigovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercseq ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercval ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_RetPercItem_Retpercvalvalidamsg ;
      private static Hashtable mapper;
      #endregion
   }
}
