/*
 * Holds six values: a decimal count CantCFE, a date, a long id and three strings, ready for XML,
 * SOAP and JSON through the GxUserType base. The date is stored as a DateTime and reaches XML only
 * through a string wrapper that maps DateTime.MinValue to a nil element. Setters on the typed
 * properties store the value and call SetDirty. ToJSON converts the date to text and writes all
 * six values in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.Caratula")]
   [XmlType(TypeName="SDTEnvioCFE.EE.Caratula" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_Caratula : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the three strings to empty and leaves the date at
      /// default(DateTime), which equals DateTime.MinValue, so the wrapper reports no date.
      /// </summary>
      public SdtSDTEnvioCFE_EE_Caratula( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_Caratula_Rucemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_Caratula_Rutreceptor = "";
         gxTv_SdtSDTEnvioCFE_EE_Caratula_X509certificate = "";
      }

      public SdtSDTEnvioCFE_EE_Caratula( IGxContext context )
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
      /// Ignores includeState; FECHA is converted with DateTimeUtil.TToC2 before it is written, so
      /// the JSON value is text, while the other five values go out as their own types.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantCFE", gxTpr_Cantcfe, false);
         AddObjectProperty("FECHA", DateTimeUtil.TToC2( gxTpr_Fecha), false);
         AddObjectProperty("IDEmisor", gxTpr_Idemisor, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RutReceptor", gxTpr_Rutreceptor, false);
         AddObjectProperty("X509Certificate", gxTpr_X509certificate, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CantCFE is a decimal, not an integer type, so a fractional count such as 2.5 is accepted
      /// without error.
      /// </summary>
      [SoapElement(ElementName="CantCFE" )]
      [XmlElement(ElementName="CantCFE"  )]
      public decimal gxTpr_Cantcfe
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_Cantcfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Cantcfe = value;
            SetDirty("Cantcfe");
         }
      }

      /// <summary>
      /// The XML-facing form of the date: it returns null when the field holds DateTime.MinValue,
      /// so IsNullable=true yields a nil element, and otherwise returns the GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="FECHA" )]
      [XmlElement(ElementName="FECHA" , IsNullable=true )]
      public string gxTpr_Fecha_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and writes the field without calling
            // SetDirty, unlike the typed setter gxTpr_Fecha.
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep this DateTime out of serialization, so the element is
      /// written once, through the string wrapper.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha = value;
            SetDirty("Fecha");
         }
      }

      /// <summary>
      /// A long, so identifiers above the int limit of 2,147,483,647 fit.
      /// </summary>
      [SoapElement(ElementName="IDEmisor" )]
      [XmlElement(ElementName="IDEmisor"  )]
      public long gxTpr_Idemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_Idemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Idemisor = value;
            SetDirty("Idemisor");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_Rucemisor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RutReceptor" )]
      [XmlElement(ElementName="RutReceptor"  )]
      public string gxTpr_Rutreceptor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_Rutreceptor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_Rutreceptor = value;
            SetDirty("Rutreceptor");
         }
      }

      [SoapElement(ElementName="X509Certificate" )]
      [XmlElement(ElementName="X509Certificate"  )]
      public string gxTpr_X509certificate
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Caratula_X509certificate ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula_X509certificate = value;
            SetDirty("X509certificate");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date to DateTime.MinValue, which the wrapper reads as no date, and the strings to
      /// empty; CantCFE and IDEmisor stay zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_Caratula_Rucemisor = "";
         gxTv_SdtSDTEnvioCFE_EE_Caratula_Rutreceptor = "";
         gxTv_SdtSDTEnvioCFE_EE_Caratula_X509certificate = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_Caratula_Cantcfe ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_Caratula_Fecha ;
      protected long gxTv_SdtSDTEnvioCFE_EE_Caratula_Idemisor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_Caratula_Rucemisor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_Caratula_Rutreceptor ;
      protected string gxTv_SdtSDTEnvioCFE_EE_Caratula_X509certificate ;
      #endregion
   }
}
