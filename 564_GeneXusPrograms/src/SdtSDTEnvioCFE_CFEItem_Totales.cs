/*
 * Holds the Totales block of a CFE item: many decimal amounts, two shorts, one string and a nested
 * list of RetencPercepTotItem entries. Values come in through the gxTpr_ setters, each of which
 * stores into its gxTv_ field and passes the property name to SetDirty. They go out as XML through
 * the attribute mapping or as JSON through ToJSON. The list is the only member that starts null
 * and is built on first read, and that decides whether ToJSON writes it at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML element and type name "SDTEnvioCFE.CFEItem.Totales", with no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Totales")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Totales : GxUserType
   {
      /// <summary>
      /// Only TotTpoMoneda is set here. The list field stays null until its property is read, and
      /// every numeric field starts at 0.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
      }

      /// <summary>
      /// Stores the context first, because the list getter later passes it to the collection it
      /// creates.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every non-null key, since mapper is created empty and nothing in this
      /// class adds to it.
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
      /// Always writes nineteen scalar values in a fixed order. The list is written only when its
      /// field is non-null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Tests the field rather than gxTpr_Retencperceptot, because reading the property would
         // create an empty collection. Example: if no code ever read or set the list, the JSON has
         // no RetencPercepTot key. After one read with no items added, the key is present with an
         // empty collection.
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot != null )
         {
            AddObjectProperty("RetencPercepTot", gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot, false);
         }
         // Numbers that were never assigned are written as 0, so an unset total and a zero total
         // give the same JSON.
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
      /// In XML the list becomes a RetencPercepTot wrapper element holding one RetencPercepTotItem
      /// element per entry. IsNullable=false means a null entry produces no element instead of a
      /// nil one.
      /// </summary>
      [SoapElement(ElementName="RetencPercepTot" )]
      [XmlArray(ElementName="RetencPercepTot"  )]
      [XmlArrayItemAttribute(ElementName="RetencPercepTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTpr_Retencperceptot
      {
         get {
            // The first read builds an empty collection bound to the stored context and tagged
            // with the item type name. Callers can then add entries without a null check.
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem>( context, "SDTEnvioCFE.CFEItem.Totales.RetencPercepTotItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot ;
         }
         // Assigning null is allowed. The next read replaces it with a new empty collection, so
         // the getter never returns null.
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot = value;
            SetDirty("Retencperceptot");
         }
      }

      /// <summary>
      /// Short, so only -32768 to 32767 fits. A wider int needs a cast that wraps silently in an
      /// unchecked context; the same holds for TotIVATasaMin.
      /// </summary>
      [SoapElement(ElementName="TotIVATasaBasica" )]
      [XmlElement(ElementName="TotIVATasaBasica"  )]
      public short gxTpr_Totivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasabasica = value;
            SetDirty("Totivatasabasica");
         }
      }

      [SoapElement(ElementName="TotIVATasaMin" )]
      [XmlElement(ElementName="TotIVATasaMin"  )]
      public short gxTpr_Totivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasamin = value;
            SetDirty("Totivatasamin");
         }
      }

      /// <summary>
      /// Decimal, so the exact digits assigned are kept. The class neither rounds nor checks that
      /// the Tot amounts agree with one another; whatever the caller assigns is what XML and JSON
      /// carry.
      /// </summary>
      [SoapElement(ElementName="TotMntCreditoFiscal" )]
      [XmlElement(ElementName="TotMntCreditoFiscal"  )]
      public decimal gxTpr_Totmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntcreditofiscal = value;
            SetDirty("Totmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="TotMntExpoyAsim" )]
      [XmlElement(ElementName="TotMntExpoyAsim"  )]
      public decimal gxTpr_Totmntexpoyasim
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntexpoyasim = value;
            SetDirty("Totmntexpoyasim");
         }
      }

      [SoapElement(ElementName="TotMntImpuestoPerc" )]
      [XmlElement(ElementName="TotMntImpuestoPerc"  )]
      public decimal gxTpr_Totmntimpuestoperc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntimpuestoperc = value;
            SetDirty("Totmntimpuestoperc");
         }
      }

      [SoapElement(ElementName="TotMntIVaenSusp" )]
      [XmlElement(ElementName="TotMntIVaenSusp"  )]
      public decimal gxTpr_Totmntivaensusp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaensusp = value;
            SetDirty("Totmntivaensusp");
         }
      }

      [SoapElement(ElementName="TotMntIVAOtra" )]
      [XmlElement(ElementName="TotMntIVAOtra"  )]
      public decimal gxTpr_Totmntivaotra
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaotra ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaotra = value;
            SetDirty("Totmntivaotra");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaBasica" )]
      [XmlElement(ElementName="TotMntIVATasaBasica"  )]
      public decimal gxTpr_Totmntivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasabasica = value;
            SetDirty("Totmntivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntIVATasaMin" )]
      [XmlElement(ElementName="TotMntIVATasaMin"  )]
      public decimal gxTpr_Totmntivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasamin = value;
            SetDirty("Totmntivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVAOtra" )]
      [XmlElement(ElementName="TotMntNetoIVAOtra"  )]
      public decimal gxTpr_Totmntnetoivaotra
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivaotra = value;
            SetDirty("Totmntnetoivaotra");
         }
      }

      [SoapElement(ElementName="TotMntNetoIVATasaBasica" )]
      [XmlElement(ElementName="TotMntNetoIVATasaBasica"  )]
      public decimal gxTpr_Totmntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica = value;
            SetDirty("Totmntnetoivatasabasica");
         }
      }

      [SoapElement(ElementName="TotMntNetoIvaTasaMin" )]
      [XmlElement(ElementName="TotMntNetoIvaTasaMin"  )]
      public decimal gxTpr_Totmntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin = value;
            SetDirty("Totmntnetoivatasamin");
         }
      }

      [SoapElement(ElementName="TotMntNoGrv" )]
      [XmlElement(ElementName="TotMntNoGrv"  )]
      public decimal gxTpr_Totmntnogrv
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnogrv ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnogrv = value;
            SetDirty("Totmntnogrv");
         }
      }

      /// <summary>
      /// Like every amount here, this is stored as given with no link to the other totals. Changing
      /// one total never updates another.
      /// </summary>
      [SoapElement(ElementName="TotMntPagar" )]
      [XmlElement(ElementName="TotMntPagar"  )]
      public decimal gxTpr_Totmntpagar
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntpagar ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntpagar = value;
            SetDirty("Totmntpagar");
         }
      }

      [SoapElement(ElementName="TotMntTotal" )]
      [XmlElement(ElementName="TotMntTotal"  )]
      public decimal gxTpr_Totmnttotal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotal = value;
            SetDirty("Totmnttotal");
         }
      }

      [SoapElement(ElementName="TotMntTotRetenido" )]
      [XmlElement(ElementName="TotMntTotRetenido"  )]
      public decimal gxTpr_Totmnttotretenido
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotretenido = value;
            SetDirty("Totmnttotretenido");
         }
      }

      [SoapElement(ElementName="TotMontoNF" )]
      [XmlElement(ElementName="TotMontoNF"  )]
      public decimal gxTpr_Totmontonf
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmontonf ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmontonf = value;
            SetDirty("Totmontonf");
         }
      }

      [SoapElement(ElementName="TotTpoCambio" )]
      [XmlElement(ElementName="TotTpoCambio"  )]
      public decimal gxTpr_Tottpocambio
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpocambio ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpocambio = value;
            SetDirty("Tottpocambio");
         }
      }

      /// <summary>
      /// TotTpoMoneda is the only string in the block. It starts as empty and accepts null, which
      /// then reaches XML and JSON unchanged.
      /// </summary>
      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string. The list field and the numbers keep their declared defaults, null
      /// and 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private: one lazily created table shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Initialised to null on purpose, so that ToJSON can tell a list never touched from one that
      /// was created.
      /// </summary>
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem> gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Retencperceptot=null ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasabasica ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntcreditofiscal ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntexpoyasim ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntimpuestoperc ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaensusp ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivaotra ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasabasica ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivaotra ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasabasica ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnetoivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntnogrv ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmntpagar ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotal ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmnttotretenido ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Totmontonf ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpocambio ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Totales_Tottpomoneda ;
      #endregion
   }
}
