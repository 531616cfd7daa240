/*
 * Holds one CFE's series, number, type, company code and five timestamps, and exposes them in
 * three forms. Typed properties serve program code, nullable string properties serve XML and SOAP,
 * and ToJSON feeds the JSON writer of the base type. Every typed setter stores its field and then
 * reports the property name through SetDirty. The string setters, which are the ones reached when
 * XML is read back, convert through DateTimeUtil.CToT2 and skip SetDirty. DateTime.MinValue means
 * "no date" throughout: initialize sets it, and the nullable getters turn it into null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFECamposDatas_CFE : GxUserType
   {
      /// <summary>
      /// The XML serializer needs this parameterless form. Only the series is set here, yet the
      /// state matches initialize, because a DateTime field already defaults to DateTime.MinValue
      /// and the numbers default to zero. This constructor does not assign context.
      /// </summary>
      public SdtSDTCFECamposDatas_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFECamposDatas_CFE_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so any later reader of context sees this value.
      /// </summary>
      public SdtSDTCFECamposDatas_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is static, so one table is shared by every instance, and it is created on
      /// the first call. This class never adds entries, so the lookup returns null for every name.
      /// A null argument would make the Hashtable indexer throw.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the nine values in a fixed order. The flag is never read, so true and false give
      /// identical output. Dates go out as text from DateTimeUtil.TToC2, while the number, series,
      /// type and company code go out as they are.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.TToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEDatInclusao", DateTimeUtil.TToC2( gxTpr_Cfedatinclusao), false);
         AddObjectProperty("CFEDatProcesamiento", DateTimeUtil.TToC2( gxTpr_Cfedatprocesamiento), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string is the only form the signature date takes in XML and SOAP, because the
      /// DateTime property below is ignored there. With IsNullable=true, a null from this getter is
      /// written as an element marked nil rather than being left out.
      /// </summary>
      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            // MinValue is the empty marker, so an untouched date, such as one just reset by
            // initialize, serializes as null instead of as the earliest possible date.
            if ( gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura).value ;
         }
         // Runs when XML is read back. It converts the text with DateTimeUtil.CToT2 and, unlike
         // the typed setter, does not call SetDirty.
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The change is recorded under the name Cfedatassinatura, which is the property suffix and
      /// not the element name CFEDatAssinatura.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      /// <summary>
      /// Follows the same pattern as the signature date: MinValue becomes null on write, and text
      /// goes through DateTimeUtil.CToT2 on read, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      /// <summary>
      /// Same null-for-MinValue mapping as the other dates; the only difference is that the stored
      /// value keeps its time of day.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      /// <summary>
      /// Same mapping: a date reset by initialize is written as nil in XML but as TToC2 text in
      /// JSON.
      /// </summary>
      [SoapElement(ElementName="CFEDatInclusao" )]
      [XmlElement(ElementName="CFEDatInclusao" , IsNullable=true )]
      public string gxTpr_Cfedatinclusao_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao).value ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatinclusao
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao = value;
            SetDirty("Cfedatinclusao");
         }
      }

      /// <summary>
      /// This is the last of the five dates; it follows the same mapping, with SetDirty only in the
      /// typed setter.
      /// </summary>
      [SoapElement(ElementName="CFEDatProcesamiento" )]
      [XmlElement(ElementName="CFEDatProcesamiento" , IsNullable=true )]
      public string gxTpr_Cfedatprocesamiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento).value ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatprocesamiento
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento = value;
            SetDirty("Cfedatprocesamiento");
         }
      }

      /// <summary>
      /// Integer fields have no nullable twin, so a zero number is written as 0 and never omitted;
      /// zero and "not set" look the same.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Both constructors start this as an empty string, so it is only null if a caller assigns
      /// null.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCFECamposDatas_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCFECamposDatas_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the five dates to the empty marker and the series to an empty string. The number,
      /// type and company code keep their current values, which are zero only on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao = DateTime.MinValue;
         gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento = DateTime.MinValue;
         gxTv_SdtSDTCFECamposDatas_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so only this class could fill it; JsonMap only creates it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Every date field uses DateTime.MinValue as "no value", and the nullable string properties
      /// depend on that marker.
      /// </summary>
      protected DateTime gxTv_SdtSDTCFECamposDatas_CFE_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTCFECamposDatas_CFE_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTCFECamposDatas_CFE_Cfedathorassinatura ;
      protected DateTime gxTv_SdtSDTCFECamposDatas_CFE_Cfedatinclusao ;
      protected DateTime gxTv_SdtSDTCFECamposDatas_CFE_Cfedatprocesamiento ;
      protected int gxTv_SdtSDTCFECamposDatas_CFE_Cfenumero ;
      protected string gxTv_SdtSDTCFECamposDatas_CFE_Cfeserie ;
      protected short gxTv_SdtSDTCFECamposDatas_CFE_Cfetipo ;
      protected long gxTv_SdtSDTCFECamposDatas_CFE_Empcodigo ;
      #endregion
   }
}
