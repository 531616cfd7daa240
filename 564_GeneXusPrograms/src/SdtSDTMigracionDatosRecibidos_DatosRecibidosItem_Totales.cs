/*
 * Groups the totals of one received item: eighteen decimal amounts and rates plus one string for
 * the currency type. It serializes them as a flat XML/SOAP element and as a JSON object. Every
 * property is a plain pass-through to a protected field, and every setter calls SetDirty with the
 * field's suffix name after storing the value. ToJSON emits all nineteen values on every call, in
 * declaration order, with no null or zero filtering. The class computes nothing from these values,
 * so no relation such as a total equalling the sum of its parts is enforced. A caller that needs
 * consistency must set the amounts accordingly.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names carry the full dotted path with an empty namespace. XmlSerializer
   /// matches on exactly these strings, so they must stay in step with whatever reads or writes
   /// this element.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Totales")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It does not assign context and only sets
      /// Enttottipmoneda to "", leaving every decimal at zero.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipmoneda = "";
      }

      /// <summary>
      /// The context is stored before initialize runs. Since initialize touches only the currency
      /// string, the resulting state matches the parameterless constructor apart from context.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first call. Because a Hashtable returns null for an absent
      /// key, the cast yields null for any name not in the table instead of throwing.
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
      /// Delegates with includeState true, which the overload below does not read, so the two calls
      /// produce the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Each value goes out even when it is zero. A fresh instance therefore produces eighteen
         // keys with 0 plus EntTotTipMoneda with "", never an empty object.
         AddObjectProperty("EntTotIVATasaBasica", gxTpr_Enttotivatasabasica, false);
         AddObjectProperty("EntTotIVATasaMin", gxTpr_Enttotivatasamin, false);
         AddObjectProperty("EntTotMntCreditoFiscal", gxTpr_Enttotmntcreditofiscal, false);
         AddObjectProperty("EntTotMntExpoyAsim", gxTpr_Enttotmntexpoyasim, false);
         AddObjectProperty("EntTotMntImpPercibido", gxTpr_Enttotmntimppercibido, false);
         AddObjectProperty("EntTotMntIVAOtra", gxTpr_Enttotmntivaotra, false);
         AddObjectProperty("EntTotMntIVASuspenso", gxTpr_Enttotmntivasuspenso, false);
         AddObjectProperty("EntTotMntIVATasaBasica", gxTpr_Enttotmntivatasabasica, false);
         AddObjectProperty("EntTotMntIVATasaMin", gxTpr_Enttotmntivatasamin, false);
         AddObjectProperty("EntTotMntNetoIVAOtra", gxTpr_Enttotmntnetoivaotra, false);
         AddObjectProperty("EntTotMntNetoIVATasaBasica", gxTpr_Enttotmntnetoivatasabasica, false);
         AddObjectProperty("EntTotMntNetoIVATasaMin", gxTpr_Enttotmntnetoivatasamin, false);
         AddObjectProperty("EntTotMntNoFacturable", gxTpr_Enttotmntnofacturable, false);
         AddObjectProperty("EntTotMntNoGravado", gxTpr_Enttotmntnogravado, false);
         // Example: setting gxTpr_Enttotmntpagar to 150.25 stores 150.25, marks Enttotmntpagar
         // dirty, and this line then passes 150.25 under EntTotMntPagar.
         AddObjectProperty("EntTotMntPagar", gxTpr_Enttotmntpagar, false);
         AddObjectProperty("EntTotMntTotal", gxTpr_Enttotmnttotal, false);
         AddObjectProperty("EntTotMntTotRetenido", gxTpr_Enttotmnttotretenido, false);
         AddObjectProperty("EntTotTipCambio", gxTpr_Enttottipcambio, false);
         // The only string key; it is "" rather than null unless a caller assigns null through the
         // setter.
         AddObjectProperty("EntTotTipMoneda", gxTpr_Enttottipmoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Rates and amounts share the decimal type, and nothing here limits their range or sign, so
      /// a negative value is stored and serialized unchanged.
      /// </summary>
      [SoapElement(ElementName="EntTotIVATasaBasica" )]
      [XmlElement(ElementName="EntTotIVATasaBasica"  )]
      public decimal gxTpr_Enttotivatasabasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasabasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasabasica = value;
            SetDirty("Enttotivatasabasica");
         }
      }

      /// <summary>
      /// Same pattern as the basic rate: the setter stores the value and marks Enttotivatasamin,
      /// and the getter has no side effect.
      /// </summary>
      [SoapElement(ElementName="EntTotIVATasaMin" )]
      [XmlElement(ElementName="EntTotIVATasaMin"  )]
      public decimal gxTpr_Enttotivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasamin = value;
            SetDirty("Enttotivatasamin");
         }
      }

      /// <summary>
      /// The XML element name, JSON key and SetDirty name must all be edited together when
      /// renaming; only the first two are spelled alike.
      /// </summary>
      [SoapElement(ElementName="EntTotMntCreditoFiscal" )]
      [XmlElement(ElementName="EntTotMntCreditoFiscal"  )]
      public decimal gxTpr_Enttotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntcreditofiscal = value;
            SetDirty("Enttotmntcreditofiscal");
         }
      }

      /// <summary>
      /// The element name keeps the mixed-case form EntTotMntExpoyAsim exactly as written;
      /// XmlSerializer matching is case sensitive.
      /// </summary>
      [SoapElement(ElementName="EntTotMntExpoyAsim" )]
      [XmlElement(ElementName="EntTotMntExpoyAsim"  )]
      public decimal gxTpr_Enttotmntexpoyasim
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntexpoyasim ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntexpoyasim = value;
            SetDirty("Enttotmntexpoyasim");
         }
      }

      /// <summary>
      /// Assigning the same value again still calls SetDirty, because the setter does not compare
      /// old and new values.
      /// </summary>
      [SoapElement(ElementName="EntTotMntImpPercibido" )]
      [XmlElement(ElementName="EntTotMntImpPercibido"  )]
      public decimal gxTpr_Enttotmntimppercibido
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntimppercibido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntimppercibido = value;
            SetDirty("Enttotmntimppercibido");
         }
      }

      /// <summary>
      /// Distinct from EntTotMntNetoIVAOtra below. The class stores the two independently and
      /// derives neither from the other.
      /// </summary>
      [SoapElement(ElementName="EntTotMntIVAOtra" )]
      [XmlElement(ElementName="EntTotMntIVAOtra"  )]
      public decimal gxTpr_Enttotmntivaotra
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivaotra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivaotra = value;
            SetDirty("Enttotmntivaotra");
         }
      }

      /// <summary>
      /// Default is zero until assigned; initialize does not set it.
      /// </summary>
      [SoapElement(ElementName="EntTotMntIVASuspenso" )]
      [XmlElement(ElementName="EntTotMntIVASuspenso"  )]
      public decimal gxTpr_Enttotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivasuspenso = value;
            SetDirty("Enttotmntivasuspenso");
         }
      }

      /// <summary>
      /// Independent of gxTpr_Enttotivatasabasica. Changing the rate does not recompute this
      /// amount.
      /// </summary>
      [SoapElement(ElementName="EntTotMntIVATasaBasica" )]
      [XmlElement(ElementName="EntTotMntIVATasaBasica"  )]
      public decimal gxTpr_Enttotmntivatasabasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasabasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasabasica = value;
            SetDirty("Enttotmntivatasabasica");
         }
      }

      /// <summary>
      /// Like every decimal here, it is stored exactly as given, with no rounding or scaling
      /// applied.
      /// </summary>
      [SoapElement(ElementName="EntTotMntIVATasaMin" )]
      [XmlElement(ElementName="EntTotMntIVATasaMin"  )]
      public decimal gxTpr_Enttotmntivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasamin = value;
            SetDirty("Enttotmntivatasamin");
         }
      }

      /// <summary>
      /// Set by callers only. No getter here computes it from other fields.
      /// </summary>
      [SoapElement(ElementName="EntTotMntNetoIVAOtra" )]
      [XmlElement(ElementName="EntTotMntNetoIVAOtra"  )]
      public decimal gxTpr_Enttotmntnetoivaotra
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivaotra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivaotra = value;
            SetDirty("Enttotmntnetoivaotra");
         }
      }

      /// <summary>
      /// Paired by name with the basic-rate amount, but both are free fields with no cross-check.
      /// </summary>
      [SoapElement(ElementName="EntTotMntNetoIVATasaBasica" )]
      [XmlElement(ElementName="EntTotMntNetoIVATasaBasica"  )]
      public decimal gxTpr_Enttotmntnetoivatasabasica
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasabasica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasabasica = value;
            SetDirty("Enttotmntnetoivatasabasica");
         }
      }

      /// <summary>
      /// Getter and setter touch only their own field, so the properties can be assigned in any
      /// order.
      /// </summary>
      [SoapElement(ElementName="EntTotMntNetoIVATasaMin" )]
      [XmlElement(ElementName="EntTotMntNetoIVATasaMin"  )]
      public decimal gxTpr_Enttotmntnetoivatasamin
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasamin ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasamin = value;
            SetDirty("Enttotmntnetoivatasamin");
         }
      }

      /// <summary>
      /// A zero here is indistinguishable from never having been set, since the field has no null
      /// form.
      /// </summary>
      [SoapElement(ElementName="EntTotMntNoFacturable" )]
      [XmlElement(ElementName="EntTotMntNoFacturable"  )]
      public decimal gxTpr_Enttotmntnofacturable
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnofacturable ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnofacturable = value;
            SetDirty("Enttotmntnofacturable");
         }
      }

      /// <summary>
      /// Serialized as a plain XmlElement; with a decimal type it always appears in XML, even when
      /// zero.
      /// </summary>
      [SoapElement(ElementName="EntTotMntNoGravado" )]
      [XmlElement(ElementName="EntTotMntNoGravado"  )]
      public decimal gxTpr_Enttotmntnogravado
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnogravado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnogravado = value;
            SetDirty("Enttotmntnogravado");
         }
      }

      /// <summary>
      /// The setter stores first and then marks dirty, so the new value is already in place when
      /// SetDirty runs.
      /// </summary>
      [SoapElement(ElementName="EntTotMntPagar" )]
      [XmlElement(ElementName="EntTotMntPagar"  )]
      public decimal gxTpr_Enttotmntpagar
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntpagar ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntpagar = value;
            SetDirty("Enttotmntpagar");
         }
      }

      /// <summary>
      /// Not validated against the other amounts; see the pass-through note at the top of the
      /// class.
      /// </summary>
      [SoapElement(ElementName="EntTotMntTotal" )]
      [XmlElement(ElementName="EntTotMntTotal"  )]
      public decimal gxTpr_Enttotmnttotal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotal = value;
            SetDirty("Enttotmnttotal");
         }
      }

      /// <summary>
      /// Uses the same external name in XML and JSON (EntTotMntTotRetenido), while the dirty mark
      /// is Enttotmnttotretenido.
      /// </summary>
      [SoapElement(ElementName="EntTotMntTotRetenido" )]
      [XmlElement(ElementName="EntTotMntTotRetenido"  )]
      public decimal gxTpr_Enttotmnttotretenido
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotretenido ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotretenido = value;
            SetDirty("Enttotmnttotretenido");
         }
      }

      /// <summary>
      /// Held as a decimal like the amounts, and no other value here is converted with it.
      /// </summary>
      [SoapElement(ElementName="EntTotTipCambio" )]
      [XmlElement(ElementName="EntTotTipCambio"  )]
      public decimal gxTpr_Enttottipcambio
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipcambio ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipcambio = value;
            SetDirty("Enttottipcambio");
         }
      }

      /// <summary>
      /// Only reference-typed value in the class. initialize and the parameterless constructor both
      /// set it to "".
      /// </summary>
      [SoapElement(ElementName="EntTotTipMoneda" )]
      [XmlElement(ElementName="EntTotTipMoneda"  )]
      public string gxTpr_Enttottipmoneda
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipmoneda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipmoneda = value;
            SetDirty("Enttottipmoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the currency string, because the decimals already default to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipmoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table for the whole class, shared across instances.
      /// </summary>
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasabasica ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotivatasamin ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntexpoyasim ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntimppercibido ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivaotra ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivasuspenso ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasabasica ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntivatasamin ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivaotra ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasabasica ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnetoivatasamin ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnofacturable ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntnogravado ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmntpagar ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotal ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttotmnttotretenido ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipcambio ;
      /// <summary>
      /// Starts as "" through the constructors; every other field here is a decimal defaulting to
      /// 0.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Totales_Enttottipmoneda ;
      #endregion
   }
}
