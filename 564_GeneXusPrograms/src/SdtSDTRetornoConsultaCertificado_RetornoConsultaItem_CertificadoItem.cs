/*
 * Holds one certificate entry with a text Apodo, a date-time Cerfchvencimento, a text CerStatus
 * and a short DiasRestantes, for XML/SOAP and JSON. The date is kept as a DateTime, with
 * DateTime.MinValue as its empty value. XmlSerializer sees the date only through the string
 * property gxTpr_Cerfchvencimento_Nullable, while code uses the DateTime property. Typed setters
 * call SetDirty, and ToJSON emits all four values with no null checks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoConsultaCertificado.RetornoConsultaItem.CertificadoItem")]
   [XmlType(TypeName="SDTRetornoConsultaCertificado.RetornoConsultaItem.CertificadoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem : GxUserType
   {
      /// <summary>
      /// Serialization constructor that presets the two strings to empty. The date stays
      /// default(DateTime), which equals DateTime.MinValue, and DiasRestantes stays 0.
      /// </summary>
      public SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Apodo = "";
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerstatus = "";
      }

      public SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Same lazy static lookup table as the other types. With no entries ever added, it returns
      /// null for every key.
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
         AddObjectProperty("Apodo", gxTpr_Apodo, false);
         // The date goes out through DateTimeUtil.TToC2, so JSON always carries a value for it,
         // even when the field holds DateTime.MinValue. The XML property below turns that same
         // case into null.
         AddObjectProperty("Cerfchvencimento", DateTimeUtil.TToC2( gxTpr_Cerfchvencimento), false);
         AddObjectProperty("CerStatus", gxTpr_Cerstatus, false);
         AddObjectProperty("DiasRestantes", gxTpr_Diasrestantes, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Apodo" )]
      [XmlElement(ElementName="Apodo"  )]
      public string gxTpr_Apodo
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Apodo ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Apodo = value;
            SetDirty("Apodo");
         }
      }

      [SoapElement(ElementName="Cerfchvencimento" )]
      [XmlElement(ElementName="Cerfchvencimento" , IsNullable=true )]
      public string gxTpr_Cerfchvencimento_Nullable
      {
         get {
            // MinValue is the unset marker. Returning null makes XmlSerializer write the element
            // as nil, because IsNullable is true. Any other value is formatted through
            // GxDatetimeString.
            if ( gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento).value ;
         }
         set {
            // Parses the incoming string with DateTimeUtil.CToT2 and writes the field directly.
            // Unlike gxTpr_Cerfchvencimento, this path does not call SetDirty.
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the DateTime is serialized only once, through the string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerfchvencimento
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento = value;
            SetDirty("Cerfchvencimento");
         }
      }

      [SoapElement(ElementName="CerStatus" )]
      [XmlElement(ElementName="CerStatus"  )]
      public string gxTpr_Cerstatus
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerstatus ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerstatus = value;
            SetDirty("Cerstatus");
         }
      }

      [SoapElement(ElementName="DiasRestantes" )]
      [XmlElement(ElementName="DiasRestantes"  )]
      public short gxTpr_Diasrestantes
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Diasrestantes ;
         }
         set {
            // A short, so values are limited to -32768 through 32767. It is never set in
            // initialize and starts at 0.
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Diasrestantes = value;
            SetDirty("Diasrestantes");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Apodo = "";
         // Resets the date to DateTime.MinValue, the value the nullable property reports as null.
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento = DateTime.MinValue;
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Apodo ;
      protected DateTime gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerfchvencimento ;
      protected string gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Cerstatus ;
      protected short gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem_Diasrestantes ;
      #endregion
   }
}
