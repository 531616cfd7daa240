/*
 * Holds one record of the Colecciondatoscfe list in SdtSDTACKConsultaCFERecibidos: five strings, a
 * short, an int, four decimals and a timestamp. Every value passes through a gxTpr_ property whose
 * setter calls SetDirty. ToJSON writes all fields under upper-case names that match the XML
 * element names. The timestamp is stored as a DateTime, with DateTime.MinValue treated as empty.
 * It is exposed twice: as a DateTime for code and as a nullable string that carries the XML
 * element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTACKConsultaCFERecibidos.DatosCFE")]
   [XmlType(TypeName="SDTACKConsultaCFERecibidos.DatosCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTACKConsultaCFERecibidos_DatosCFE : GxUserType
   {
      /// <summary>
      /// Sets the strings to empty and the timestamp to DateTime.MinValue, the empty marker that
      /// the nullable accessor checks. Numeric fields start at 0.
      /// </summary>
      public SdtSDTACKConsultaCFERecibidos_DatosCFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Rucemisor = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Serie = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora = (DateTime)(DateTime.MinValue);
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Moneda = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = "";
      }

      public SdtSDTACKConsultaCFERecibidos_DatosCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared by all instances and never filled in this class, so every
      /// lookup returns null.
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
      /// Writes every field unconditionally, so unset numbers and decimals appear as 0.
      /// includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RUCEMISOR", gxTpr_Rucemisor, false);
         AddObjectProperty("TIPOCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("NRO", gxTpr_Nro, false);
         // This is the only field converted before writing. JSON gets its text from
         // DateTimeUtil.TToC2, while the XML path uses GxDatetimeString, so the two outputs come
         // from different routines.
         AddObjectProperty("FECHAHORA", DateTimeUtil.TToC2( gxTpr_Fechahora), false);
         AddObjectProperty("MONEDA", gxTpr_Moneda, false);
         AddObjectProperty("TOTALNETO", gxTpr_Totalneto, false);
         AddObjectProperty("TOTALIVA", gxTpr_Totaliva, false);
         AddObjectProperty("MONTOTOTAL", gxTpr_Montototal, false);
         AddObjectProperty("TOTALRETENIDO", gxTpr_Totalretenido, false);
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RUCEMISOR" )]
      [XmlElement(ElementName="RUCEMISOR"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Rucemisor ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="TIPOCFE" )]
      [XmlElement(ElementName="TIPOCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Tipocfe ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Serie ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="NRO" )]
      [XmlElement(ElementName="NRO"  )]
      public int gxTpr_Nro
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Nro ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Nro = value;
            SetDirty("Nro");
         }
      }

      /// <summary>
      /// XML-facing view of FECHAHORA. It carries the element name, while the DateTime property
      /// below is ignored by XmlSerializer, so XML reads and writes pass through this string.
      /// </summary>
      [SoapElement(ElementName="FECHAHORA" )]
      [XmlElement(ElementName="FECHAHORA" , IsNullable=true )]
      public string gxTpr_Fechahora_Nullable
      {
         get {
            // DateTime.MinValue is treated as no value. Returning null lets IsNullable=true write
            // the element as nil instead of a year-one timestamp.
            if ( gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2. Unlike the DateTime setter, this setter
            // does not call SetDirty, so values loaded from XML are stored without that call.
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by both the XML and SOAP serializers, so the timestamp is written only once,
      /// through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahora
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora = value;
            SetDirty("Fechahora");
         }
      }

      [SoapElement(ElementName="MONEDA" )]
      [XmlElement(ElementName="MONEDA"  )]
      public string gxTpr_Moneda
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Moneda ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Moneda = value;
            SetDirty("Moneda");
         }
      }

      [SoapElement(ElementName="TOTALNETO" )]
      [XmlElement(ElementName="TOTALNETO"  )]
      public decimal gxTpr_Totalneto
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalneto ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalneto = value;
            SetDirty("Totalneto");
         }
      }

      [SoapElement(ElementName="TOTALIVA" )]
      [XmlElement(ElementName="TOTALIVA"  )]
      public decimal gxTpr_Totaliva
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totaliva ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totaliva = value;
            SetDirty("Totaliva");
         }
      }

      [SoapElement(ElementName="MONTOTOTAL" )]
      [XmlElement(ElementName="MONTOTOTAL"  )]
      public decimal gxTpr_Montototal
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Montototal ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Montototal = value;
            SetDirty("Montototal");
         }
      }

      [SoapElement(ElementName="TOTALRETENIDO" )]
      [XmlElement(ElementName="TOTALRETENIDO"  )]
      public decimal gxTpr_Totalretenido
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalretenido ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalretenido = value;
            SetDirty("Totalretenido");
         }
      }

      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = value;
            SetDirty("Estado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Same defaults as the parameterless constructor, applied here for instances built with a
      /// context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Rucemisor = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Serie = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora = (DateTime)(DateTime.MinValue);
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Moneda = "";
         gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Rucemisor ;
      protected short gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Tipocfe ;
      protected string gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Serie ;
      protected int gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Nro ;
      /// <summary>
      /// DateTime.MinValue in this field means empty to gxTpr_Fechahora_Nullable, which then
      /// returns null.
      /// </summary>
      protected DateTime gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Fechahora ;
      protected string gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Moneda ;
      protected decimal gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalneto ;
      protected decimal gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totaliva ;
      protected decimal gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Montototal ;
      protected decimal gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Totalretenido ;
      protected string gxTv_SdtSDTACKConsultaCFERecibidos_DatosCFE_Estado ;
      #endregion
   }
}
