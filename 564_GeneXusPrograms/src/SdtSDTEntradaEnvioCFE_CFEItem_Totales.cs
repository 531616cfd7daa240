/*
 * Holds the Totales record: eighteen text fields plus an optional collection of
 * RetencPercepTotItem records. It is exposed as XML or SOAP through attributes, as JSON through
 * ToJSON, and as a DataContract through the RESTInterface wrapper. Each setter stores its value
 * and passes the property name to SetDirty. The collection differs from the string fields: it
 * stays null until its getter is first read or a value is assigned, and ToJSON emits it only when
 * it exists, so simply reading the getter, including through the wrapper, changes the JSON output.
 * The wrapper holds no field values and forwards every member to the wrapped record.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType name is the same one the DataContract on the REST class uses, with an
   /// empty namespace in both.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Totales")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Totales : GxUserType
   {
      /// <summary>
      /// Sets every string field to "" but leaves the collection field null. Context is not
      /// assigned here, so a collection created later by the getter receives whatever context the
      /// base holds.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
      }

      /// <summary>
      /// Assigns context before calling initialize, so the context is already set when the
      /// collection getter later creates the collection. Like the other constructor, it leaves the
      /// collection null.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table and returns the entry for the key as a string. A
      /// key with no entry yields null.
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
      /// Delegates with true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits the collection first, when present, and then the eighteen string properties in a
      /// fixed order through their getters. Amounts, rates and codes are all strings, so they are
      /// emitted exactly as stored, with no numeric formatting.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Checks the field rather than the getter, because the getter would create an empty
         // collection. So a record whose collection was never touched emits no RetencPercepTot
         // key, while a record whose getter was read once emits it, even if the collection has no
         // items.
         if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot != null )
         {
            AddObjectProperty("RetencPercepTot", gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot, false);
         }
         // Every string property is emitted even when empty. A freshly constructed record produces
         // eighteen "" values here.
         AddObjectProperty("TotIVATasaBasica", gxTpr_Totivatasabasica, false);
         AddObjectProperty("TotIVATasaMin", gxTpr_Totivatasamin, false);
         AddObjectProperty("TotMntCreditoFiscal", gxTpr_Totmntcreditofiscal, false);
         AddObjectProperty("TotMntExpoyAsim", gxTpr_Totmntexpoyasim, false);
         AddObjectProperty("TotMntImpuestoPerc", gxTpr_Totmntimpuestoperc, false);
         AddObjectProperty("TotMntIVaenSusp", gxTpr_Totmntivaensusp, false);
         AddObjectProperty("TotMntIVAOtra", gxTpr_Totmntivaotra, false);
         AddObjectProperty("TotMntIVATasaBasica", gxTpr_Totmntivatasabasica, false);
         AddObjectProperty("TotMntIVATasaMin", gxTpr_Totmntivatasamin, false);
         AddObjectProperty("TotMntNetoIVAOtra", gxTpr_Totmntnetoivaotra, false);
         AddObjectProperty("TotMntNetoIVATasaBasica", gxTpr_Totmntnetoivatasabasica, false);
         AddObjectProperty("TotMntNetoIvaTasaMin", gxTpr_Totmntnetoivatasamin, false);
         AddObjectProperty("TotMntNoGrv", gxTpr_Totmntnogrv, false);
         AddObjectProperty("TotMntPagar", gxTpr_Totmntpagar, false);
         AddObjectProperty("TotMntTotal", gxTpr_Totmnttotal, false);
         AddObjectProperty("TotMntTotRetenido", gxTpr_Totmnttotretenido, false);
         AddObjectProperty("TotMontoNF", gxTpr_Totmontonf, false);
         AddObjectProperty("TotTpoCambio", gxTpr_Tottpocambio, false);
         AddObjectProperty("TotTpoMoneda", gxTpr_Tottpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XmlArray attributes write the collection as a RetencPercepTot element with one
      /// RetencPercepTotItem child per entry. IsNullable=false means null entries are left out
      /// instead of being written with xsi:nil.
      /// </summary>
      [SoapElement(ElementName="RetencPercepTot" )]
      [XmlArray(ElementName="RetencPercepTot"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTpr_Retencperceptot
      {
         get {
            // Creates the collection on first read, so this getter never returns null. Callers can
            // add items without checking first.
            if ( gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot == null )
            {
               // Passes the context together with the item type name that the collection is built
               // with.
               gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem>( context, "SDTEntradaEnvioCFE.CFEItem.Totales.RetencPercepTotItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot ;
         }
         // Accepts any value, including null. After null is assigned, ToJSON skips the key again,
         // and the next get creates a fresh empty collection.
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot = value;
            SetDirty("Retencperceptot");
         }
      }

      /// <summary>
      /// The string properties below all share the setter pattern: store the value, then call
      /// SetDirty with the property name. No setter checks or parses its value.
      /// </summary>
      [SoapElement(ElementName="TotIVATasaBasica" )]
      [XmlElement(ElementName="TotIVATasaBasica"  )]
      public string gxTpr_Totivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = value;
            SetDirty("Totivatasabasica");
         }
      }

      [SoapElement(ElementName="TotIVATasaMin" )]
      [XmlElement(ElementName="TotIVATasaMin"  )]
      public string gxTpr_Totivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = value;
            SetDirty("Totivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntCreditoFiscal" )]
      [XmlElement(ElementName="TotMntCreditoFiscal"  )]
      public string gxTpr_Totmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = value;
            SetDirty("Totmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="TotMntExpoyAsim" )]
      [XmlElement(ElementName="TotMntExpoyAsim"  )]
      public string gxTpr_Totmntexpoyasim
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = value;
            SetDirty("Totmntexpoyasim");
         }
      }

      [SoapElement(ElementName="TotMntImpuestoPerc" )]
      [XmlElement(ElementName="TotMntImpuestoPerc"  )]
      public string gxTpr_Totmntimpuestoperc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = value;
            SetDirty("Totmntimpuestoperc");
         }
      }

      /// <summary>
      /// The element name keeps its mixed casing, which differs from the other IVA names, and JSON
      /// and the REST form reuse the same spelling.
      /// </summary>
      [SoapElement(ElementName="TotMntIVaenSusp" )]
      [XmlElement(ElementName="TotMntIVaenSusp"  )]
      public string gxTpr_Totmntivaensusp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = value;
            SetDirty("Totmntivaensusp");
         }
      }

      [SoapElement(ElementName="TotMntIVAOtra" )]
      [XmlElement(ElementName="TotMntIVAOtra"  )]
      public string gxTpr_Totmntivaotra
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = value;
            SetDirty("Totmntivaotra");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaBasica" )]
      [XmlElement(ElementName="TotMntIVATasaBasica"  )]
      public string gxTpr_Totmntivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = value;
            SetDirty("Totmntivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaMin" )]
      [XmlElement(ElementName="TotMntIVATasaMin"  )]
      public string gxTpr_Totmntivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = value;
            SetDirty("Totmntivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVAOtra" )]
      [XmlElement(ElementName="TotMntNetoIVAOtra"  )]
      public string gxTpr_Totmntnetoivaotra
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = value;
            SetDirty("Totmntnetoivaotra");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVATasaBasica" )]
      [XmlElement(ElementName="TotMntNetoIVATasaBasica"  )]
      public string gxTpr_Totmntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = value;
            SetDirty("Totmntnetoivatasabasica");
         }
      }

      /// <summary>
      /// The element name TotMntNetoIvaTasaMin is cased differently from TotMntNetoIVATasaBasica,
      /// and every form repeats it.
      /// </summary>
      [SoapElement(ElementName="TotMntNetoIvaTasaMin" )]
      [XmlElement(ElementName="TotMntNetoIvaTasaMin"  )]
      public string gxTpr_Totmntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = value;
            SetDirty("Totmntnetoivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNoGrv" )]
      [XmlElement(ElementName="TotMntNoGrv"  )]
      public string gxTpr_Totmntnogrv
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = value;
            SetDirty("Totmntnogrv");
         }
      }

      [SoapElement(ElementName="TotMntPagar" )]
      [XmlElement(ElementName="TotMntPagar"  )]
      public string gxTpr_Totmntpagar
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = value;
            SetDirty("Totmntpagar");
         }
      }

      /// <summary>
      /// Stores text unchanged: setting "100.50" here makes ToJSON emit TotMntTotal as "100.50" and
      /// XML write the same text. Nothing checks that it matches the other amount fields.
      /// </summary>
      [SoapElement(ElementName="TotMntTotal" )]
      [XmlElement(ElementName="TotMntTotal"  )]
      public string gxTpr_Totmnttotal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = value;
            SetDirty("Totmnttotal");
         }
      }

      [SoapElement(ElementName="TotMntTotRetenido" )]
      [XmlElement(ElementName="TotMntTotRetenido"  )]
      public string gxTpr_Totmnttotretenido
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = value;
            SetDirty("Totmnttotretenido");
         }
      }

      [SoapElement(ElementName="TotMontoNF" )]
      [XmlElement(ElementName="TotMontoNF"  )]
      public string gxTpr_Totmontonf
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = value;
            SetDirty("Totmontonf");
         }
      }

      /// <summary>
      /// Held as text like the amounts, so a value such as "1" or "1.000" is kept exactly as
      /// written.
      /// </summary>
      [SoapElement(ElementName="TotTpoCambio" )]
      [XmlElement(ElementName="TotTpoCambio"  )]
      public string gxTpr_Tottpocambio
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = value;
            SetDirty("Tottpocambio");
         }
      }

      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields to "". The collection field is neither cleared nor created,
      /// so a collection built earlier survives this call and ToJSON keeps emitting it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the JsonMap table is shared by all Totales instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null means no collection yet. This null state decides whether ToJSON includes
      /// RetencPercepTot.
      /// </summary>
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Retencperceptot=null ;
      /// <summary>
      /// The string fields start as null until a constructor or initialize assigns "".
      /// </summary>
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivaotra ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntnogrv ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmntpagar ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotal ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Totmontonf ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpocambio ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Totales_Tottpomoneda ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Exposes the wrapped record to DataContract serialization in the order set by the Order
   /// values, from 0 for the collection to 19 for TotTpoMoneda. The names match the XML element
   /// names, so both forms agree.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Totales" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Totales_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Totales>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the wrapper without a record. checkSdt supplies one when deserializing starts.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, so reads and writes through the wrapper act on that instance.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Totales psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// EmitDefaultValue=false tells DataContractSerializer to skip the member when its value is
      /// null.
      /// </summary>
      [DataMember( Name="RetencPercepTot", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_RESTInterface> gxTpr_Retencperceptot
      {
         get {
            // Builds a new wrapper collection on every read from the record's collection. Because
            // this goes through the record's getter, reading it also creates the record's
            // collection if none existed, and that record's ToJSON then includes RetencPercepTot.
            return new GxGenericCollection<SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem_RESTInterface>(sdt.gxTpr_Retencperceptot) ;
         }

         set {
            // Passes the record's collection, created first by its getter when absent, to
            // LoadCollection on the incoming value, so incoming items end up in the record's
            // collection.
            value.LoadCollection(sdt.gxTpr_Retencperceptot);
         }
      }

      /// <summary>
      /// The remaining properties pass straight through to the record. Each write therefore runs
      /// the record's setter, including its SetDirty call.
      /// </summary>
      [DataMember( Name="TotIVATasaBasica", Order=1 )]
      public string gxTpr_Totivatasabasica
      {
         get {
            return sdt.gxTpr_Totivatasabasica ;
         }

         set {
            sdt.gxTpr_Totivatasabasica = value;
         }
      }

      [DataMember( Name="TotIVATasaMin", Order=2 )]
      public string gxTpr_Totivatasamin
      {
         get {
            return sdt.gxTpr_Totivatasamin ;
         }

         set {
            sdt.gxTpr_Totivatasamin = value;
         }
      }

      [DataMember( Name="TotMntCreditoFiscal", Order=3 )]
      public string gxTpr_Totmntcreditofiscal
      {
         get {
            return sdt.gxTpr_Totmntcreditofiscal ;
         }

         set {
            sdt.gxTpr_Totmntcreditofiscal = value;
         }
      }

      [DataMember( Name="TotMntExpoyAsim", Order=4 )]
      public string gxTpr_Totmntexpoyasim
      {
         get {
            return sdt.gxTpr_Totmntexpoyasim ;
         }

         set {
            sdt.gxTpr_Totmntexpoyasim = value;
         }
      }

      [DataMember( Name="TotMntImpuestoPerc", Order=5 )]
      public string gxTpr_Totmntimpuestoperc
      {
         get {
            return sdt.gxTpr_Totmntimpuestoperc ;
         }

         set {
            sdt.gxTpr_Totmntimpuestoperc = value;
         }
      }

      [DataMember( Name="TotMntIVaenSusp", Order=6 )]
      public string gxTpr_Totmntivaensusp
      {
         get {
            return sdt.gxTpr_Totmntivaensusp ;
         }

         set {
            sdt.gxTpr_Totmntivaensusp = value;
         }
      }

      [DataMember( Name="TotMntIVAOtra", Order=7 )]
      public string gxTpr_Totmntivaotra
      {
         get {
            return sdt.gxTpr_Totmntivaotra ;
         }

         set {
            sdt.gxTpr_Totmntivaotra = value;
         }
      }

      [DataMember( Name="TotMntIVATasaBasica", Order=8 )]
      public string gxTpr_Totmntivatasabasica
      {
         get {
            return sdt.gxTpr_Totmntivatasabasica ;
         }

         set {
            sdt.gxTpr_Totmntivatasabasica = value;
         }
      }

      [DataMember( Name="TotMntIVATasaMin", Order=9 )]
      public string gxTpr_Totmntivatasamin
      {
         get {
            return sdt.gxTpr_Totmntivatasamin ;
         }

         set {
            sdt.gxTpr_Totmntivatasamin = value;
         }
      }

      [DataMember( Name="TotMntNetoIVAOtra", Order=10 )]
      public string gxTpr_Totmntnetoivaotra
      {
         get {
            return sdt.gxTpr_Totmntnetoivaotra ;
         }

         set {
            sdt.gxTpr_Totmntnetoivaotra = value;
         }
      }

      [DataMember( Name="TotMntNetoIVATasaBasica", Order=11 )]
      public string gxTpr_Totmntnetoivatasabasica
      {
         get {
            return sdt.gxTpr_Totmntnetoivatasabasica ;
         }

         set {
            sdt.gxTpr_Totmntnetoivatasabasica = value;
         }
      }

      [DataMember( Name="TotMntNetoIvaTasaMin", Order=12 )]
      public string gxTpr_Totmntnetoivatasamin
      {
         get {
            return sdt.gxTpr_Totmntnetoivatasamin ;
         }

         set {
            sdt.gxTpr_Totmntnetoivatasamin = value;
         }
      }

      [DataMember( Name="TotMntNoGrv", Order=13 )]
      public string gxTpr_Totmntnogrv
      {
         get {
            return sdt.gxTpr_Totmntnogrv ;
         }

         set {
            sdt.gxTpr_Totmntnogrv = value;
         }
      }

      [DataMember( Name="TotMntPagar", Order=14 )]
      public string gxTpr_Totmntpagar
      {
         get {
            return sdt.gxTpr_Totmntpagar ;
         }

         set {
            sdt.gxTpr_Totmntpagar = value;
         }
      }

      [DataMember( Name="TotMntTotal", Order=15 )]
      public string gxTpr_Totmnttotal
      {
         get {
            return sdt.gxTpr_Totmnttotal ;
         }

         set {
            sdt.gxTpr_Totmnttotal = value;
         }
      }

      [DataMember( Name="TotMntTotRetenido", Order=16 )]
      public string gxTpr_Totmnttotretenido
      {
         get {
            return sdt.gxTpr_Totmnttotretenido ;
         }

         set {
            sdt.gxTpr_Totmnttotretenido = value;
         }
      }

      [DataMember( Name="TotMontoNF", Order=17 )]
      public string gxTpr_Totmontonf
      {
         get {
            return sdt.gxTpr_Totmontonf ;
         }

         set {
            sdt.gxTpr_Totmontonf = value;
         }
      }

      [DataMember( Name="TotTpoCambio", Order=18 )]
      public string gxTpr_Tottpocambio
      {
         get {
            return sdt.gxTpr_Tottpocambio ;
         }

         set {
            sdt.gxTpr_Tottpocambio = value;
         }
      }

      /// <summary>
      /// Last member, at Order 19.
      /// </summary>
      [DataMember( Name="TotTpoMoneda", Order=19 )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return sdt.gxTpr_Tottpomoneda ;
         }

         set {
            sdt.gxTpr_Tottpomoneda = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to Totales. If it holds another type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Totales sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Totales)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so nothing has set sdt before members are read
      /// in. Without this step, the first member setter would dereference a null record.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            // Uses the parameterless constructor, so every string starts as "" and the collection
            // starts as null until RetencPercepTot is read or assigned.
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Totales() ;
         }
      }
      #endregion
   }
   #endregion
}
