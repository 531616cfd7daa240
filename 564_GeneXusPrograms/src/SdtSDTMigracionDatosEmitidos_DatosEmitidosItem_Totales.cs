/*
 * Groups twenty-three totals for one item (twenty decimal amounts, two short values and one
 * string), each exposed as a gxTpr_ property for XML, SOAP and JSON. Values are only stored and
 * read back. No property computes or checks another, so keeping the amounts consistent is left to
 * whoever fills the object. Setters write the protected backing field and then call SetDirty with
 * a name, and ToJSON reads the properties back in alphabetical order of their external names.
 * XmlSerializer uses the parameterless constructor, while program code passes a context, which
 * also runs initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Totales")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It assigns no context and gives only the single string field an
      /// empty value, leaving every decimal and short at 0 until the serializer or a caller sets
      /// them.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipmoeda = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. initialize writes its backing field directly,
      /// so building the object this way triggers no SetDirty call.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from the static mapper, which is created empty on first use and shared by all
      /// instances of this class. No entries are added, so every key maps to null; a lookup of
      /// "CFETotMntTotal" returns null.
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
      /// Passes true to the overload below.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits all twenty-three properties unconditionally. An amount that was never set is still
      /// written as 0 and the string as empty, and nothing in the output separates an unset value
      /// from an explicit 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Each key repeats the XmlElement name of its property, case included. The SetDirty names
         // use other casing, such as "Cfetotivabasica", so a rename must touch the attribute, this
         // key and the setter string separately.
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         // The two short values sit in the same list as the decimals. They go out as whole
         // numbers, such as 22, never with a fractional part.
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExpAnulacao", gxTpr_Cfetotmntexpanulacao, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntGrid", gxTpr_Cfetotmntgrid, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         // Written exactly as stored. If a caller sets parts whose sum differs from this value,
         // for example 100 and 22 against a total of 120, the output carries the mismatch
         // unchanged.
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotCrdFscAnulacao", gxTpr_Cfetotmnttotcrdfscanulacao, false);
         AddObjectProperty("CFETotMntTotRetAnulacao", gxTpr_Cfetotmnttotretanulacao, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         // The one string property comes last. Both constructors leave it empty rather than null,
         // so this call receives "" when it was never set.
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Getter and setter pass the decimal through without rounding or conversion: 10.50 stored is
      /// 10.50 read back, keeping its two-place scale. The assignment is followed by
      /// SetDirty("Cfetotivabasica").
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      /// <summary>
      /// Follows the same pattern as the other amounts. The setter also accepts negative values
      /// such as -5.00, since no range is checked.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// A short, so only whole numbers from -32768 to 32767 fit. Callers holding an int must cast,
      /// and an unchecked cast of 40000 arrives here as -25536, which the setter stores as given.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      /// <summary>
      /// Shares the short type and range of the property above. Both default to 0 under either
      /// constructor because initialize leaves them untouched.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      /// <summary>
      /// Stores the amount first and only then calls SetDirty, so the new value is already in place
      /// when SetDirty runs.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      /// <summary>
      /// Setting this changes neither CFETotMntExportacao nor any other field; each setter touches
      /// only its own backing field.
      /// </summary>
      [SoapElement(ElementName="CFETotMntExpAnulacao" )]
      [XmlElement(ElementName="CFETotMntExpAnulacao"  )]
      public decimal gxTpr_Cfetotmntexpanulacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexpanulacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexpanulacao = value;
            SetDirty("Cfetotmntexpanulacao");
         }
      }

      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      /// <summary>
      /// Like every setter here, this one makes no comparison first, so assigning the current value
      /// again (for example 0 on a fresh object) still calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFETotMntGrid" )]
      [XmlElement(ElementName="CFETotMntGrid"  )]
      public decimal gxTpr_Cfetotmntgrid
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntgrid ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntgrid = value;
            SetDirty("Cfetotmntgrid");
         }
      }

      /// <summary>
      /// Gets no special treatment: like the other decimals it starts at 0, is stored unrounded,
      /// and is emitted by ToJSON even when 0.
      /// </summary>
      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      /// <summary>
      /// This amount and the short value CFETotIVATaxBasica are separate fields. Nothing derives
      /// one from the other, so changing either leaves the other as it was.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// Holds a stored value only. It is not recomputed when the other amounts change, and setting
      /// it does not update them.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="CFETotMntTotCrdFscAnulacao" )]
      [XmlElement(ElementName="CFETotMntTotCrdFscAnulacao"  )]
      public decimal gxTpr_Cfetotmnttotcrdfscanulacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotcrdfscanulacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotcrdfscanulacao = value;
            SetDirty("Cfetotmnttotcrdfscanulacao");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetAnulacao" )]
      [XmlElement(ElementName="CFETotMntTotRetAnulacao"  )]
      public decimal gxTpr_Cfetotmnttotretanulacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretanulacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretanulacao = value;
            SetDirty("Cfetotmnttotretanulacao");
         }
      }

      /// <summary>
      /// The three CFETotMntTot amounts are separate fields. Setting one to 50 leaves the other two
      /// at their earlier values.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// Held as a decimal rather than a short, so fractional values such as 1.2345 keep all their
      /// digits, within the 28 to 29 significant digits a decimal allows.
      /// </summary>
      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      /// <summary>
      /// The only reference-typed property. The setter accepts null, after which ToJSON passes null
      /// instead of the empty string both constructors put in place.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs only from the context constructor. It resets just the string and writes the field
      /// directly, so no SetDirty call is made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance. It stays null until JsonMap first runs.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These backing fields are protected, so a subclass that writes them directly bypasses the
      /// SetDirty call the public setters make.
      /// </summary>
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivaoutra ;
      /// <summary>
      /// These are the two short fields; every other field except the last is a decimal.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexpanulacao ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntgrid ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotcrdfscanulacao ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretanulacao ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetotmnttotretido ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipcambio ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Totales_Cfetottipmoeda ;
      #endregion
   }
}
