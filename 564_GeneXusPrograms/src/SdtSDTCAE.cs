/*
 * Groups the values of one SDTCAE item into a GeneXus user type readable by XmlSerializer, SOAP
 * and JSON: text codes, counters and identifiers stored as int, short and long, and two dates.
 * Strings start empty and the dates start at DateTime.MinValue, which the XML-facing date
 * properties turn into nil elements. Each date has two faces: a DateTime property for program code
 * that passes its name to SetDirty, and a string property that only XML and SOAP use. No
 * constructor touches the numeric fields, so they keep the C# default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCAE")]
   [XmlType(TypeName="SDTCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCAE : GxUserType
   {
      /// <summary>
      /// Empties the six strings but leaves the dates at the C# default, which is
      /// DateTime.MinValue. A new instance therefore serializes its dates as nil, the same as after
      /// initialize.
      /// </summary>
      public SdtSDTCAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCAE_Caeespecial = "";
         gxTv_SdtSDTCAE_Caenormaexoneracion = "";
         gxTv_SdtSDTCAE_Caepadrao = "";
         gxTv_SdtSDTCAE_Ruce = "";
         gxTv_SdtSDTCAE_Serie_serie = "";
         gxTv_SdtSDTCAE_Ta = "";
      }

      /// <summary>
      /// Stores the context, then runs initialize, which resets strings and dates explicitly.
      /// </summary>
      public SdtSDTCAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table and indexes it. Nothing here fills it, so the
      /// result is null for every name.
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
      /// Forwards with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all fifteen members unconditionally. The two dates go through DateTimeUtil.DToC2
      /// instead of raw DateTime values, and XML uses GxDateString on the _Nullable properties;
      /// both paths read the same backing field.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("CAEPadrao", gxTpr_Caepadrao, false);
         AddObjectProperty("CAEQtdNroDisponiveis", gxTpr_Caeqtdnrodisponiveis, false);
         AddObjectProperty("CAETipoCAEEspecial", gxTpr_Caetipocaeespecial, false);
         AddObjectProperty("CausalCAEEsp", gxTpr_Causalcaeesp, false);
         AddObjectProperty("Dnro_nroini", gxTpr_Dnro_nroini, false);
         AddObjectProperty("Fa_dtaautorizacao", DateTimeUtil.DToC2( gxTpr_Fa_dtaautorizacao), false);
         AddObjectProperty("Fvd_dtavencimento", DateTimeUtil.DToC2( gxTpr_Fvd_dtavencimento), false);
         AddObjectProperty("Hnro_nrofim", gxTpr_Hnro_nrofim, false);
         AddObjectProperty("Na_caeid", gxTpr_Na_caeid, false);
         AddObjectProperty("RucE", gxTpr_Ruce, false);
         AddObjectProperty("Serie_serie", gxTpr_Serie_serie, false);
         AddObjectProperty("Ta", gxTpr_Ta, false);
         AddObjectProperty("Tcfe_tipocfe", gxTpr_Tcfe_tipocfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTCAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTCAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTCAE_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTCAE_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtSDTCAE_Caepadrao ;
         }
         set {
            gxTv_SdtSDTCAE_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      /// <summary>
      /// Stored on its own as an int. No member here computes or updates it from other fields.
      /// </summary>
      [SoapElement(ElementName="CAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis"  )]
      public int gxTpr_Caeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDTCAE_Caeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDTCAE_Caeqtdnrodisponiveis = value;
            SetDirty("Caeqtdnrodisponiveis");
         }
      }

      /// <summary>
      /// Caetipocaeespecial is a short, while CAEEspecial is a string. They are separate fields,
      /// and changing one never alters the other.
      /// </summary>
      [SoapElement(ElementName="CAETipoCAEEspecial" )]
      [XmlElement(ElementName="CAETipoCAEEspecial"  )]
      public short gxTpr_Caetipocaeespecial
      {
         get {
            return gxTv_SdtSDTCAE_Caetipocaeespecial ;
         }
         set {
            gxTv_SdtSDTCAE_Caetipocaeespecial = value;
            SetDirty("Caetipocaeespecial");
         }
      }

      /// <summary>
      /// Held as a long, so values beyond the int range fit. JSON writes the number under
      /// CausalCAEEsp.
      /// </summary>
      [SoapElement(ElementName="CausalCAEEsp" )]
      [XmlElement(ElementName="CausalCAEEsp"  )]
      public long gxTpr_Causalcaeesp
      {
         get {
            return gxTv_SdtSDTCAE_Causalcaeesp ;
         }
         set {
            gxTv_SdtSDTCAE_Causalcaeesp = value;
            SetDirty("Causalcaeesp");
         }
      }

      /// <summary>
      /// Dnro_nroini and Hnro_nrofim are plain ints set separately. Nothing here requires one to be
      /// less than or equal to the other.
      /// </summary>
      [SoapElement(ElementName="Dnro_nroini" )]
      [XmlElement(ElementName="Dnro_nroini"  )]
      public int gxTpr_Dnro_nroini
      {
         get {
            return gxTv_SdtSDTCAE_Dnro_nroini ;
         }
         set {
            gxTv_SdtSDTCAE_Dnro_nroini = value;
            SetDirty("Dnro_nroini");
         }
      }

      /// <summary>
      /// XML and SOAP see this string instead of the DateTime property. A field equal to
      /// DateTime.MinValue maps to null, which IsNullable=true writes as an xsi:nil element; any
      /// other value is formatted by GxDateString. Reading XML back parses through CToD2 and
      /// assigns the field directly, without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Fa_dtaautorizacao" )]
      [XmlElement(ElementName="Fa_dtaautorizacao" , IsNullable=true )]
      public string gxTpr_Fa_dtaautorizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTCAE_Fa_dtaautorizacao == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCAE_Fa_dtaautorizacao).value ;
         }
         set {
            gxTv_SdtSDTCAE_Fa_dtaautorizacao = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, so the date is serialized only once, through the string property
      /// above. Of the two properties, only this setter passes the name to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fa_dtaautorizacao
      {
         get {
            return gxTv_SdtSDTCAE_Fa_dtaautorizacao ;
         }
         set {
            gxTv_SdtSDTCAE_Fa_dtaautorizacao = value;
            SetDirty("Fa_dtaautorizacao");
         }
      }

      /// <summary>
      /// Same mapping as the authorization date. DateTime.MinValue becomes a nil element, and XML
      /// input is parsed by CToD2 straight into the field.
      /// </summary>
      [SoapElement(ElementName="Fvd_dtavencimento" )]
      [XmlElement(ElementName="Fvd_dtavencimento" , IsNullable=true )]
      public string gxTpr_Fvd_dtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTCAE_Fvd_dtavencimento == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCAE_Fvd_dtavencimento).value ;
         }
         set {
            gxTv_SdtSDTCAE_Fvd_dtavencimento = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fvd_dtavencimento
      {
         get {
            return gxTv_SdtSDTCAE_Fvd_dtavencimento ;
         }
         set {
            gxTv_SdtSDTCAE_Fvd_dtavencimento = value;
            SetDirty("Fvd_dtavencimento");
         }
      }

      [SoapElement(ElementName="Hnro_nrofim" )]
      [XmlElement(ElementName="Hnro_nrofim"  )]
      public int gxTpr_Hnro_nrofim
      {
         get {
            return gxTv_SdtSDTCAE_Hnro_nrofim ;
         }
         set {
            gxTv_SdtSDTCAE_Hnro_nrofim = value;
            SetDirty("Hnro_nrofim");
         }
      }

      /// <summary>
      /// Held as a long. JSON writes it as a number under Na_caeid.
      /// </summary>
      [SoapElement(ElementName="Na_caeid" )]
      [XmlElement(ElementName="Na_caeid"  )]
      public long gxTpr_Na_caeid
      {
         get {
            return gxTv_SdtSDTCAE_Na_caeid ;
         }
         set {
            gxTv_SdtSDTCAE_Na_caeid = value;
            SetDirty("Na_caeid");
         }
      }

      /// <summary>
      /// The element name is RucE, while SetDirty receives Ruce. Each string is used only in its
      /// own place.
      /// </summary>
      [SoapElement(ElementName="RucE" )]
      [XmlElement(ElementName="RucE"  )]
      public string gxTpr_Ruce
      {
         get {
            return gxTv_SdtSDTCAE_Ruce ;
         }
         set {
            gxTv_SdtSDTCAE_Ruce = value;
            SetDirty("Ruce");
         }
      }

      [SoapElement(ElementName="Serie_serie" )]
      [XmlElement(ElementName="Serie_serie"  )]
      public string gxTpr_Serie_serie
      {
         get {
            return gxTv_SdtSDTCAE_Serie_serie ;
         }
         set {
            gxTv_SdtSDTCAE_Serie_serie = value;
            SetDirty("Serie_serie");
         }
      }

      [SoapElement(ElementName="Ta" )]
      [XmlElement(ElementName="Ta"  )]
      public string gxTpr_Ta
      {
         get {
            return gxTv_SdtSDTCAE_Ta ;
         }
         set {
            gxTv_SdtSDTCAE_Ta = value;
            SetDirty("Ta");
         }
      }

      /// <summary>
      /// Stored as a short, so codes above 32767 do not fit without widening the field and the
      /// property together.
      /// </summary>
      [SoapElement(ElementName="Tcfe_tipocfe" )]
      [XmlElement(ElementName="Tcfe_tipocfe"  )]
      public short gxTpr_Tcfe_tipocfe
      {
         get {
            return gxTv_SdtSDTCAE_Tcfe_tipocfe ;
         }
         set {
            gxTv_SdtSDTCAE_Tcfe_tipocfe = value;
            SetDirty("Tcfe_tipocfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue. The int, short and long
      /// fields are left untouched, so calling this on a used instance does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCAE_Caeespecial = "";
         gxTv_SdtSDTCAE_Caenormaexoneracion = "";
         gxTv_SdtSDTCAE_Caepadrao = "";
         gxTv_SdtSDTCAE_Fa_dtaautorizacao = DateTime.MinValue;
         gxTv_SdtSDTCAE_Fvd_dtavencimento = DateTime.MinValue;
         gxTv_SdtSDTCAE_Ruce = "";
         gxTv_SdtSDTCAE_Serie_serie = "";
         gxTv_SdtSDTCAE_Ta = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per class, shared by every SdtSDTCAE instance, created on the first JsonMap call
      /// and left empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCAE_Caeespecial ;
      protected string gxTv_SdtSDTCAE_Caenormaexoneracion ;
      protected string gxTv_SdtSDTCAE_Caepadrao ;
      protected int gxTv_SdtSDTCAE_Caeqtdnrodisponiveis ;
      protected short gxTv_SdtSDTCAE_Caetipocaeespecial ;
      protected long gxTv_SdtSDTCAE_Causalcaeesp ;
      protected int gxTv_SdtSDTCAE_Dnro_nroini ;
      protected DateTime gxTv_SdtSDTCAE_Fa_dtaautorizacao ;
      protected DateTime gxTv_SdtSDTCAE_Fvd_dtavencimento ;
      protected int gxTv_SdtSDTCAE_Hnro_nrofim ;
      protected long gxTv_SdtSDTCAE_Na_caeid ;
      protected string gxTv_SdtSDTCAE_Ruce ;
      protected string gxTv_SdtSDTCAE_Serie_serie ;
      protected string gxTv_SdtSDTCAE_Ta ;
      protected short gxTv_SdtSDTCAE_Tcfe_tipocfe ;
      #endregion
   }
}
