/*
 * Holds two date filters, an initial and a final one, and exposes each as a DateTime for program
 * code and as a nullable date string for XML and SOAP. DateTime.MinValue marks an unset date. The
 * string form turns it into null, and initialize sets both fields to it. ToJSON writes both dates
 * as text through DateTimeUtil.DToC2. Only the typed setters record changes with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosRPT001")]
   [XmlType(TypeName="SDTFiltrosRPT001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosRPT001 : GxUserType
   {
      public SdtSDTFiltrosRPT001( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosRPT001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static mapper on first call. Nothing in this class adds entries, so any
      /// non-null key maps to null, and a null key makes Hashtable throw ArgumentNullException.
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
         // Reads through the typed properties, so an unset date still reaches DToC2 as
         // DateTime.MinValue rather than being skipped.
         AddObjectProperty("RptDtaAssinaturaInicial", DateTimeUtil.DToC2( gxTpr_Rptdtaassinaturainicial), false);
         AddObjectProperty("RptDtaAssinaturaFinal", DateTimeUtil.DToC2( gxTpr_Rptdtaassinaturafinal), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RptDtaAssinaturaInicial" )]
      [XmlElement(ElementName="RptDtaAssinaturaInicial" , IsNullable=true )]
      public string gxTpr_Rptdtaassinaturainicial_Nullable
      {
         get {
            // Returning null here, with IsNullable=true, makes XmlSerializer write the element as
            // xsi:nil instead of a MinValue date; an untouched filter therefore serializes as nil.
            if ( gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial).value ;
         }
         set {
            // Only the typed DateTime setter calls SetDirty. Values set through this string form,
            // as during XML deserialization, go straight to the field.
            gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinaturainicial
      {
         get {
            return gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial ;
         }
         set {
            gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial = value;
            SetDirty("Rptdtaassinaturainicial");
         }
      }

      [SoapElement(ElementName="RptDtaAssinaturaFinal" )]
      [XmlElement(ElementName="RptDtaAssinaturaFinal" , IsNullable=true )]
      public string gxTpr_Rptdtaassinaturafinal_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal).value ;
         }
         set {
            gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rptdtaassinaturafinal
      {
         get {
            return gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal ;
         }
         set {
            gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal = value;
            SetDirty("Rptdtaassinaturafinal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // default(DateTime) already equals DateTime.MinValue, so the parameterless constructor,
         // which skips this method, ends with the same unset dates.
         gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial = DateTime.MinValue;
         gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturainicial ;
      protected DateTime gxTv_SdtSDTFiltrosRPT001_Rptdtaassinaturafinal ;
      #endregion
   }
}
