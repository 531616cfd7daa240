/*
 * Holds the totals block of the CFE addendum header: a short line count, a currency code string, a
 * collection of RetenPercep entries and eighteen decimal amounts and rates. Each is exposed
 * through a gxTpr_ property whose attributes fix its XML and SOAP element name. Setters store the
 * value and call SetDirty. Getters return the field, except the RetenPercep getter, which creates
 * an empty collection the first time it is read. ToJSON emits every scalar, but adds RetenPercep
 * only when that collection field is non-null, so an object whose collection was never read or set
 * has no RetenPercep key at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element is written under this dotted name with an empty namespace, whether the object is
   /// a document root or nested in another type.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Totales")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires this parameterless constructor. It sets only TpoMoneda to empty,
      /// leaving the decimals and CantLinDet at 0 and the RetenPercep collection null until its
      /// getter runs.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpomoneda = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. The RetenPercep getter later passes this same
      /// context to the collection it creates.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns the entry for the key from a static Hashtable created on first use. No entries are
      /// added here, so every key maps to null.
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
      /// Properties are written in case-insensitive alphabetical order of their element names, from
      /// CantLinDet to TpoMoneda, which matches the order of the properties and fields below.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantLinDet", gxTpr_Cantlindet, false);
         AddObjectProperty("IVATasaBasica", gxTpr_Ivatasabasica, false);
         AddObjectProperty("IVATasaMin", gxTpr_Ivatasamin, false);
         AddObjectProperty("MntExpoyAsim", gxTpr_Mntexpoyasim, false);
         AddObjectProperty("MntImpuestoPerc", gxTpr_Mntimpuestoperc, false);
         AddObjectProperty("MntIVaenSusp", gxTpr_Mntivaensusp, false);
         AddObjectProperty("MntIVAOtra", gxTpr_Mntivaotra, false);
         AddObjectProperty("MntIVATasaBasica", gxTpr_Mntivatasabasica, false);
         AddObjectProperty("MntIVATasaMin", gxTpr_Mntivatasamin, false);
         AddObjectProperty("MntNetoIVAOtra", gxTpr_Mntnetoivaotra, false);
         AddObjectProperty("MntNetoIVATasaBasica", gxTpr_Mntnetoivatasabasica, false);
         AddObjectProperty("MntNetoIvaTasaMin", gxTpr_Mntnetoivatasamin, false);
         AddObjectProperty("MntNoGrv", gxTpr_Mntnogrv, false);
         AddObjectProperty("MntPagar", gxTpr_Mntpagar, false);
         AddObjectProperty("MntTotal", gxTpr_Mnttotal, false);
         AddObjectProperty("MntTotCredFisc", gxTpr_Mnttotcredfisc, false);
         AddObjectProperty("MntTotRetenido", gxTpr_Mnttotretenido, false);
         AddObjectProperty("MontoNF", gxTpr_Montonf, false);
         // Tests the field rather than gxTpr_Retenpercep, because reading the property would
         // create an empty collection as a side effect. A collection that was never touched stays
         // null and no key is emitted, while a collection that was created but is empty is still
         // emitted.
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep != null )
         {
            // The null test above guarantees the field is non-null when it is passed here.
            AddObjectProperty("RetenPercep", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep, false);
         }
         AddObjectProperty("TpoCambio", gxTpr_Tpocambio, false);
         AddObjectProperty("TpoMoneda", gxTpr_Tpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CantLinDet is a short, unlike the decimal amounts that follow, so it holds only -32768
      /// through 32767.
      /// </summary>
      [SoapElement(ElementName="CantLinDet" )]
      [XmlElement(ElementName="CantLinDet"  )]
      public short gxTpr_Cantlindet
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Cantlindet ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Cantlindet = value;
            SetDirty("Cantlindet");
         }
      }

      /// <summary>
      /// The rates and amounts use decimal rather than double, so a value such as 0.1 is held
      /// exactly in base ten and summing amounts adds no binary rounding.
      /// </summary>
      [SoapElement(ElementName="IVATasaBasica" )]
      [XmlElement(ElementName="IVATasaBasica"  )]
      public decimal gxTpr_Ivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasabasica = value;
            SetDirty("Ivatasabasica");
         }
      }

      [SoapElement(ElementName="IVATasaMin" )]
      [XmlElement(ElementName="IVATasaMin"  )]
      public decimal gxTpr_Ivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasamin = value;
            SetDirty("Ivatasamin");
         }
      }

      [SoapElement(ElementName="MntExpoyAsim" )]
      [XmlElement(ElementName="MntExpoyAsim"  )]
      public decimal gxTpr_Mntexpoyasim
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntexpoyasim ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntexpoyasim = value;
            SetDirty("Mntexpoyasim");
         }
      }

      [SoapElement(ElementName="MntImpuestoPerc" )]
      [XmlElement(ElementName="MntImpuestoPerc"  )]
      public decimal gxTpr_Mntimpuestoperc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntimpuestoperc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntimpuestoperc = value;
            SetDirty("Mntimpuestoperc");
         }
      }

      [SoapElement(ElementName="MntIVaenSusp" )]
      [XmlElement(ElementName="MntIVaenSusp"  )]
      public decimal gxTpr_Mntivaensusp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaensusp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaensusp = value;
            SetDirty("Mntivaensusp");
         }
      }

      [SoapElement(ElementName="MntIVAOtra" )]
      [XmlElement(ElementName="MntIVAOtra"  )]
      public decimal gxTpr_Mntivaotra
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaotra ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaotra = value;
            SetDirty("Mntivaotra");
         }
      }

      [SoapElement(ElementName="MntIVATasaBasica" )]
      [XmlElement(ElementName="MntIVATasaBasica"  )]
      public decimal gxTpr_Mntivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasabasica = value;
            SetDirty("Mntivatasabasica");
         }
      }

      [SoapElement(ElementName="MntIVATasaMin" )]
      [XmlElement(ElementName="MntIVATasaMin"  )]
      public decimal gxTpr_Mntivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasamin = value;
            SetDirty("Mntivatasamin");
         }
      }

      [SoapElement(ElementName="MntNetoIVAOtra" )]
      [XmlElement(ElementName="MntNetoIVAOtra"  )]
      public decimal gxTpr_Mntnetoivaotra
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivaotra = value;
            SetDirty("Mntnetoivaotra");
         }
      }

      [SoapElement(ElementName="MntNetoIVATasaBasica" )]
      [XmlElement(ElementName="MntNetoIVATasaBasica"  )]
      public decimal gxTpr_Mntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasabasica = value;
            SetDirty("Mntnetoivatasabasica");
         }
      }

      [SoapElement(ElementName="MntNetoIvaTasaMin" )]
      [XmlElement(ElementName="MntNetoIvaTasaMin"  )]
      public decimal gxTpr_Mntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasamin = value;
            SetDirty("Mntnetoivatasamin");
         }
      }

      [SoapElement(ElementName="MntNoGrv" )]
      [XmlElement(ElementName="MntNoGrv"  )]
      public decimal gxTpr_Mntnogrv
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnogrv ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnogrv = value;
            SetDirty("Mntnogrv");
         }
      }

      [SoapElement(ElementName="MntPagar" )]
      [XmlElement(ElementName="MntPagar"  )]
      public decimal gxTpr_Mntpagar
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntpagar ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntpagar = value;
            SetDirty("Mntpagar");
         }
      }

      [SoapElement(ElementName="MntTotal" )]
      [XmlElement(ElementName="MntTotal"  )]
      public decimal gxTpr_Mnttotal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotal = value;
            SetDirty("Mnttotal");
         }
      }

      [SoapElement(ElementName="MntTotCredFisc" )]
      [XmlElement(ElementName="MntTotCredFisc"  )]
      public decimal gxTpr_Mnttotcredfisc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotcredfisc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotcredfisc = value;
            SetDirty("Mnttotcredfisc");
         }
      }

      [SoapElement(ElementName="MntTotRetenido" )]
      [XmlElement(ElementName="MntTotRetenido"  )]
      public decimal gxTpr_Mnttotretenido
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotretenido ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotretenido = value;
            SetDirty("Mnttotretenido");
         }
      }

      [SoapElement(ElementName="MontoNF" )]
      [XmlElement(ElementName="MontoNF"  )]
      public decimal gxTpr_Montonf
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Montonf ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Montonf = value;
            SetDirty("Montonf");
         }
      }

      /// <summary>
      /// XmlArray and XmlArrayItem both use the name RetenPercep. XmlSerializer therefore writes an
      /// outer RetenPercep element with one RetenPercep child per item, and IsNullable=false means
      /// a null item gets no xsi:nil element.
      /// </summary>
      [SoapElement(ElementName="RetenPercep" )]
      [XmlArray(ElementName="RetenPercep"  )]
      [XmlArrayItemAttribute(ElementName="RetenPercep" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep> gxTpr_Retenpercep
      {
         // Creates the collection on the first read, naming the item type by its dotted name with
         // an empty second string, and keeps it. Later reads return the same instance, so callers
         // can add items without a null check.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep>( context, "SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Totales.RetenPercep", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep ;
         }
         set {
            // Null may be assigned here. The next read then builds a fresh empty collection, and a
            // ToJSON call made before that read skips the RetenPercep key.
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep = value;
            SetDirty("Retenpercep");
         }
      }

      /// <summary>
      /// TpoCambio, like the other decimals, is never assigned by a constructor or by initialize,
      /// so it stays 0 until set.
      /// </summary>
      [SoapElement(ElementName="TpoCambio" )]
      [XmlElement(ElementName="TpoCambio"  )]
      public decimal gxTpr_Tpocambio
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpocambio ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpocambio = value;
            SetDirty("Tpocambio");
         }
      }

      [SoapElement(ElementName="TpoMoneda" )]
      [XmlElement(ElementName="TpoMoneda"  )]
      public string gxTpr_Tpomoneda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpomoneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpomoneda = value;
            SetDirty("Tpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only TpoMoneda. The decimals, CantLinDet and the RetenPercep collection keep their
      /// current values, so this does not clear a used object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per type, shared by every instance and read only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These protected backing fields can be written directly, as initialize does, and such
      /// writes skip SetDirty.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Cantlindet ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasabasica ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Ivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntexpoyasim ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntimpuestoperc ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaensusp ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivaotra ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasabasica ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivaotra ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasabasica ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnetoivatasamin ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntnogrv ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mntpagar ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotal ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotcredfisc ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Mnttotretenido ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Montonf ;
      /// <summary>
      /// Starts null, which lets ToJSON and the lazy getter tell a collection that was never
      /// touched from one that exists but is empty.
      /// </summary>
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep> gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Retenpercep=null ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpocambio ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_Tpomoneda ;
      #endregion
   }
}
