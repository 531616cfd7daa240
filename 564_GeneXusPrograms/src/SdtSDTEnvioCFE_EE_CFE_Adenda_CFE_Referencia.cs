/*
 * Holds ten values of one reference entry: a date, several short and int numbers, two decimals and
 * three strings. The date is kept as a DateTime but reaches the XML serializer only through a
 * string wrapper. That wrapper turns the unset value DateTime.MinValue into a nil element and
 * parses strings back on input. Setters on the typed properties store the value and call SetDirty
 * with the field name. ToJSON writes every value and converts the date to text first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Referencia")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Referencia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia : GxUserType
   {
      /// <summary>
      /// Serialization constructor: the three strings start empty, and the date field keeps
      /// default(DateTime), which equals DateTime.MinValue, so the nullable wrapper reports it as
      /// unset just as it does after initialize.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Razonref = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftpomonedaref = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Serie = "";
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia( IGxContext context )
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
      /// Writes ten keys in a fixed order and ignores includeState; the date goes through
      /// DateTimeUtil.TToC2 first so the JSON holds text, and SERIE is the only key in upper case,
      /// matching its XML element, while its dirty name stays Serie.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FechaCFEref", DateTimeUtil.TToC2( gxTpr_Fechacferef), false);
         AddObjectProperty("IndGlobal", gxTpr_Indglobal, false);
         AddObjectProperty("NroCFERef", gxTpr_Nrocferef, false);
         AddObjectProperty("NroLinRef", gxTpr_Nrolinref, false);
         AddObjectProperty("RazonRef", gxTpr_Razonref, false);
         AddObjectProperty("Refmontoref", gxTpr_Refmontoref, false);
         AddObjectProperty("Reftipcambioref", gxTpr_Reftipcambioref, false);
         AddObjectProperty("Reftpomonedaref", gxTpr_Reftpomonedaref, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TpoDocRef", gxTpr_Tpodocref, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Only this property carries the FechaCFEref element name for the XML serializer, because
      /// the DateTime property below is marked XmlIgnore; both properties read and write the same
      /// field.
      /// </summary>
      [SoapElement(ElementName="FechaCFEref" )]
      [XmlElement(ElementName="FechaCFEref" , IsNullable=true )]
      public string gxTpr_Fechacferef_Nullable
      {
         get {
            // DateTime.MinValue stands for no date: returning null here makes the serializer,
            // through IsNullable=true, emit the element as nil instead of a formatted date.
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef).value ;
         }
         set {
            // Incoming text is parsed with DateTimeUtil.CToT2 and stored directly, without calling
            // SetDirty, unlike the typed setter gxTpr_Fechacferef below.
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechacferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef = value;
            // Marks Fechacferef dirty; any DateTime is accepted, and storing DateTime.MinValue
            // makes the XML wrapper treat the date as absent.
            SetDirty("Fechacferef");
         }
      }

      [SoapElement(ElementName="IndGlobal" )]
      [XmlElement(ElementName="IndGlobal"  )]
      public short gxTpr_Indglobal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Indglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Indglobal = value;
            SetDirty("Indglobal");
         }
      }

      [SoapElement(ElementName="NroCFERef" )]
      [XmlElement(ElementName="NroCFERef"  )]
      public int gxTpr_Nrocferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrocferef ;
         }
         set {
            // This number is an int, unlike the short line and type numbers, so it can hold values
            // above 32767, such as 40000.
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrocferef = value;
            SetDirty("Nrocferef");
         }
      }

      [SoapElement(ElementName="NroLinRef" )]
      [XmlElement(ElementName="NroLinRef"  )]
      public short gxTpr_Nrolinref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrolinref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrolinref = value;
            SetDirty("Nrolinref");
         }
      }

      [SoapElement(ElementName="RazonRef" )]
      [XmlElement(ElementName="RazonRef"  )]
      public string gxTpr_Razonref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Razonref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Razonref = value;
            SetDirty("Razonref");
         }
      }

      [SoapElement(ElementName="Refmontoref" )]
      [XmlElement(ElementName="Refmontoref"  )]
      public decimal gxTpr_Refmontoref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Refmontoref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Refmontoref = value;
            SetDirty("Refmontoref");
         }
      }

      [SoapElement(ElementName="Reftipcambioref" )]
      [XmlElement(ElementName="Reftipcambioref"  )]
      public decimal gxTpr_Reftipcambioref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftipcambioref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftipcambioref = value;
            SetDirty("Reftipcambioref");
         }
      }

      [SoapElement(ElementName="Reftpomonedaref" )]
      [XmlElement(ElementName="Reftpomonedaref"  )]
      public string gxTpr_Reftpomonedaref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftpomonedaref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftpomonedaref = value;
            SetDirty("Reftpomonedaref");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Serie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="TpoDocRef" )]
      [XmlElement(ElementName="TpoDocRef"  )]
      public short gxTpr_Tpodocref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Tpodocref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Tpodocref = value;
            SetDirty("Tpodocref");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date to DateTime.MinValue, the value the XML wrapper treats as no date, and the
      /// three strings to empty; the numeric fields are not touched here and keep their default of
      /// zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Razonref = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftpomonedaref = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Serie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Fechacferef ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Indglobal ;
      protected int gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrocferef ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Nrolinref ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Razonref ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Refmontoref ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftipcambioref ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Reftpomonedaref ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Serie ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia_Tpodocref ;
      #endregion
   }
}
