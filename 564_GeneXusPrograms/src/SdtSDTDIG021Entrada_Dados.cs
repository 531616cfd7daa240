/*
 * Holds the flat set of CFE header values, totals, currency fields and EmpCodigo that
 * SdtSDTDIG021Entrada carries under its Dados key. Each property is a plain get/set over a
 * protected field, and its setter also passes the lowercase property name to SetDirty; no
 * validation, rounding or cross-field check happens here. Both constructors leave the three string
 * fields empty and every numeric field at zero. ToJSON always writes all 24 values, so a default
 * instance still produces every key, with empty strings or 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG021Entrada.Dados")]
   [XmlType(TypeName="SDTDIG021Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG021Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Used by XML deserialization; it sets the same three strings as initialize but leaves
      /// context unassigned.
      /// </summary>
      public SdtSDTDIG021Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG021Entrada_Dados_Cfeacimaui = "";
         gxTv_SdtSDTDIG021Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipmoeda = "";
      }

      /// <summary>
      /// Assigns context first, then initialize sets the three string fields to empty; numeric
      /// fields keep the language default of zero.
      /// </summary>
      public SdtSDTDIG021Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, so it is shared by all instances; nothing in this class adds
      /// entries, so every lookup returns null, and a null key throws from the Hashtable indexer.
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
      /// Delegates with includeState true; the overload below ignores the flag, so both calls write
      /// the same keys.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes keys through the gxTpr_ getters in alphabetical order, with no null or zero
      /// filtering: a string set to null is still passed, and unset amounts go out as 0. The JSON
      /// keys keep mixed casing such as CFETotIVABasica, while the SetDirty names are lowercase,
      /// e.g. Cfetotivabasica.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The setter accepts any string as assigned, including null; after either constructor the
      /// property reads as empty until it is set.
      /// </summary>
      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfeacimaui ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

      /// <summary>
      /// Backed by an int, so values range up to 2,147,483,647; an unset number serializes as 0.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Like CFEAcimaUI, this starts as an empty string and accepts null without complaint.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// The short range is -32768 to 32767; a caller converting a wider int must cast, and in an
      /// unchecked context 40000 would wrap to -25536.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// The decimal holds the assigned value exactly; this setter neither rounds nor rejects
      /// negatives, and no total here is recomputed from the others.
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      /// <summary>
      /// Same pattern as CFETotIVABasica: the value is stored as given, then Cfetotivaminima is
      /// passed to SetDirty, which happens even if the new value equals the old one.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      /// <summary>
      /// Zero cannot be told apart from unset here: the field starts at 0 and ToJSON writes it
      /// regardless.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// This is a short, unlike the decimal IVA amounts around it, so only whole numbers fit;
      /// assigning 22.5 requires a cast that truncates to 22.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      /// <summary>
      /// Like CFETotIVATaxBasica, this is a short, so fractional values cannot be stored.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      /// <summary>
      /// None of the CFETotMnt amounts is derived from another: setting CFETotMntIVABasica does not
      /// change CFETotMntTotal, so callers must fill each total themselves.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      /// <summary>
      /// Callers doing arithmetic on these decimal fields get exact base-ten results, so 0.1 + 0.2
      /// equals 0.3, unlike with double.
      /// </summary>
      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      /// <summary>
      /// Like every setter in this class, this one triggers no recalculation; only this field and
      /// the dirty mark change.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      /// <summary>
      /// Its JSON key is CFETotMntNaoFaturavel, matching the XmlElement name, while SetDirty
      /// receives Cfetotmntnaofaturavel.
      /// </summary>
      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      /// <summary>
      /// Defaults to 0 after construction, so a caller that forgets to set it still sends
      /// CFETotMntPagar as 0 rather than omitting it.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// This total is not checked against the other CFETotMnt fields; a payload whose parts do not
      /// add up to it is carried unchanged.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      /// <summary>
      /// ToJSON writes this right after CFETotMntTotal, following the alphabetical key order.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// The decimal keeps every digit assigned, e.g. 39.4567 stays 39.4567; no scale is imposed
      /// here.
      /// </summary>
      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      /// <summary>
      /// This is the third string field that both constructors reset to empty; a null assigned here
      /// is kept and later passed to AddObjectProperty.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      /// <summary>
      /// Backed by a long, so codes beyond the int range fit; it is the last key ToJSON writes.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG021Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG021Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings need setting because numeric fields already start at zero; the context
      /// constructor calls this, and calling it again blanks the strings without touching the
      /// numbers or calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG021Entrada_Dados_Cfeacimaui = "";
         gxTv_SdtSDTDIG021Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lazily created table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Writing these fields directly, as initialize does, skips the SetDirty call that the
      /// property setters make.
      /// </summary>
      protected string gxTv_SdtSDTDIG021Entrada_Dados_Cfeacimaui ;
      protected int gxTv_SdtSDTDIG021Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG021Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG021Entrada_Dados_Cfetipo ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivaoutra ;
      protected short gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTDIG021Entrada_Dados_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetotmnttotretido ;
      protected decimal gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipcambio ;
      protected string gxTv_SdtSDTDIG021Entrada_Dados_Cfetottipmoeda ;
      protected long gxTv_SdtSDTDIG021Entrada_Dados_Empcodigo ;
      #endregion
   }
}
