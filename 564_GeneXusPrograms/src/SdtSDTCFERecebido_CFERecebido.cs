/*
 * Holds one received CFE record as a serializable data object that XML, SOAP and JSON serializers
 * read and write through public properties. Each property wraps a protected backing field, and
 * every code-facing setter reports the change by passing a field-style name to SetDirty. ToJSON
 * copies all twenty values into the object's JSON property list in a fixed order. The emission
 * date is the only field exposed twice: as a DateTime for code, and as a nullable string for XML,
 * where DateTime.MinValue stands for "no date". A new instance has empty strings, zero numbers and
 * a MinValue date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The empty namespace keeps the root and child elements unqualified, and XmlSerializerFormat
   /// makes a WCF service use XmlSerializer, so the SoapElement and XmlElement names below become
   /// the names on the wire.
   /// </summary>
   [XmlRoot(ElementName="CFERecebido")]
   [XmlType(TypeName="CFERecebido" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFERecebido_CFERecebido : GxUserType
   {
      /// <summary>
      /// A serializer calls this constructor, so the context is not set and initialize is not run.
      /// Strings start as "" rather than null, so ToJSON and the XML writer see empty text. The
      /// date needs no assignment because a DateTime field already defaults to MinValue, the
      /// "absent" marker.
      /// </summary>
      public SdtSDTCFERecebido_CFERecebido( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFERecebido_CFERecebido_Empruc = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entemirazsocial = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entestsobre = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entrutemi = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entserie = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Enttottipmoneda = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, which gives the same starting values as the
      /// parameterless constructor but with a context available to the base type.
      /// </summary>
      public SdtSDTCFERecebido_CFERecebido( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is created lazily on first use. It is shared by every instance, and only this
      /// method touches it, so it never gains entries and every lookup returns null (for example,
      /// JsonMap("EmpRuc") gives null).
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
      /// Forwards with includeState true, but the overload below ignores that flag, so both calls
      /// produce the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds every property on each call, including zeros and empty strings, under its external
      /// element name, so the JSON keys match the XML names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntCobranzaPropia", gxTpr_Entcobranzapropia, false);
         AddObjectProperty("EntCodDGISucursal", gxTpr_Entcoddgisucursal, false);
         AddObjectProperty("EntEmiRazSocial", gxTpr_Entemirazsocial, false);
         AddObjectProperty("EntEstado", gxTpr_Entestado, false);
         AddObjectProperty("EntEstRespuesta", gxTpr_Entestrespuesta, false);
         AddObjectProperty("EntEstSobre", gxTpr_Entestsobre, false);
         // The date is the only value converted before it is added; DateTimeUtil.DToC2 turns the
         // DateTime into text.
         AddObjectProperty("EntFchEmis", DateTimeUtil.DToC2( gxTpr_Entfchemis), false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntIdRespuesta", gxTpr_Entidrespuesta, false);
         AddObjectProperty("EntNSU", gxTpr_Entnsu, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         AddObjectProperty("EntTotMntCreditoFiscal", gxTpr_Enttotmntcreditofiscal, false);
         AddObjectProperty("EntTotMntPagar", gxTpr_Enttotmntpagar, false);
         AddObjectProperty("EntTotMntTotRetenido", gxTpr_Enttotmnttotretenido, false);
         AddObjectProperty("EntTotTipMoneda", gxTpr_Enttottipmoneda, false);
         AddObjectProperty("RepCodigo", gxTpr_Repcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property follows the same pattern: the getter returns the field with no side
      /// effects, and the setter stores the value and then calls SetDirty. SetDirty receives the
      /// field-style name, not the element name, so setting gxTpr_Empruc marks "Empruc" and not
      /// "EmpRuc".
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Empruc ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EntCobranzaPropia" )]
      [XmlElement(ElementName="EntCobranzaPropia"  )]
      public short gxTpr_Entcobranzapropia
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entcobranzapropia ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entcobranzapropia = value;
            SetDirty("Entcobranzapropia");
         }
      }

      [SoapElement(ElementName="EntCodDGISucursal" )]
      [XmlElement(ElementName="EntCodDGISucursal"  )]
      public short gxTpr_Entcoddgisucursal
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entcoddgisucursal = value;
            SetDirty("Entcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EntEmiRazSocial" )]
      [XmlElement(ElementName="EntEmiRazSocial"  )]
      public string gxTpr_Entemirazsocial
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entemirazsocial ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entemirazsocial = value;
            SetDirty("Entemirazsocial");
         }
      }

      [SoapElement(ElementName="EntEstado" )]
      [XmlElement(ElementName="EntEstado"  )]
      public short gxTpr_Entestado
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entestado ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entestado = value;
            SetDirty("Entestado");
         }
      }

      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlElement(ElementName="EntEstRespuesta"  )]
      public short gxTpr_Entestrespuesta
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      [SoapElement(ElementName="EntEstSobre" )]
      [XmlElement(ElementName="EntEstSobre"  )]
      public string gxTpr_Entestsobre
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entestsobre ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entestsobre = value;
            SetDirty("Entestsobre");
         }
      }

      /// <summary>
      /// This is the XML view of the emission date. A MinValue date is returned as null, and
      /// IsNullable=true makes the serializer write a nil element for it. Any other date is written
      /// as the text from GxDateString.
      /// </summary>
      [SoapElement(ElementName="EntFchEmis" )]
      [XmlElement(ElementName="EntFchEmis" , IsNullable=true )]
      public string gxTpr_Entfchemis_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis).value ;
         }
         // Parses the text with DateTimeUtil.CToD2 and writes the field directly. Unlike
         // gxTpr_Entfchemis, it does not call SetDirty, so a date read from XML is not marked as
         // changed.
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// This is the code-facing date. It is hidden from XML and SOAP so that the date is
      /// serialized once, through the nullable string property above, and never as two elements.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchemis
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis = value;
            SetDirty("Entfchemis");
         }
      }

      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entidemisor ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      [SoapElement(ElementName="EntIdRespuesta" )]
      [XmlElement(ElementName="EntIdRespuesta"  )]
      public long gxTpr_Entidrespuesta
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entidrespuesta ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entidrespuesta = value;
            SetDirty("Entidrespuesta");
         }
      }

      [SoapElement(ElementName="EntNSU" )]
      [XmlElement(ElementName="EntNSU"  )]
      public long gxTpr_Entnsu
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entnsu ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entnsu = value;
            SetDirty("Entnsu");
         }
      }

      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entnumero ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entrutemi ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Entserie ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Enttipo ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      [SoapElement(ElementName="EntTotMntCreditoFiscal" )]
      [XmlElement(ElementName="EntTotMntCreditoFiscal"  )]
      public decimal gxTpr_Enttotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntcreditofiscal = value;
            SetDirty("Enttotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="EntTotMntPagar" )]
      [XmlElement(ElementName="EntTotMntPagar"  )]
      public decimal gxTpr_Enttotmntpagar
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntpagar ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntpagar = value;
            SetDirty("Enttotmntpagar");
         }
      }

      [SoapElement(ElementName="EntTotMntTotRetenido" )]
      [XmlElement(ElementName="EntTotMntTotRetenido"  )]
      public decimal gxTpr_Enttotmnttotretenido
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmnttotretenido ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmnttotretenido = value;
            SetDirty("Enttotmnttotretenido");
         }
      }

      [SoapElement(ElementName="EntTotTipMoneda" )]
      [XmlElement(ElementName="EntTotTipMoneda"  )]
      public string gxTpr_Enttottipmoneda
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Enttottipmoneda ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Enttottipmoneda = value;
            SetDirty("Enttottipmoneda");
         }
      }

      [SoapElement(ElementName="RepCodigo" )]
      [XmlElement(ElementName="RepCodigo"  )]
      public decimal gxTpr_Repcodigo
      {
         get {
            return gxTv_SdtSDTCFERecebido_CFERecebido_Repcodigo ;
         }
         set {
            gxTv_SdtSDTCFERecebido_CFERecebido_Repcodigo = value;
            SetDirty("Repcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and the date. The short, int, long and decimal fields are left as
      /// they are: zero on a new object, but unchanged if initialize is called again on an object
      /// already in use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFERecebido_CFERecebido_Empruc = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entemirazsocial = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entestsobre = "";
         // MinValue is the value that gxTpr_Entfchemis_Nullable turns into a null, nil element.
         gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis = DateTime.MinValue;
         gxTv_SdtSDTCFERecebido_CFERecebido_Entrutemi = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Entserie = "";
         gxTv_SdtSDTCFERecebido_CFERecebido_Enttottipmoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Each protected field backs exactly one gxTpr_ property of the same suffix. Code outside
      /// the properties that writes these fields bypasses SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Empruc ;
      protected short gxTv_SdtSDTCFERecebido_CFERecebido_Entcobranzapropia ;
      protected short gxTv_SdtSDTCFERecebido_CFERecebido_Entcoddgisucursal ;
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Entemirazsocial ;
      protected short gxTv_SdtSDTCFERecebido_CFERecebido_Entestado ;
      protected short gxTv_SdtSDTCFERecebido_CFERecebido_Entestrespuesta ;
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Entestsobre ;
      protected DateTime gxTv_SdtSDTCFERecebido_CFERecebido_Entfchemis ;
      protected long gxTv_SdtSDTCFERecebido_CFERecebido_Entidemisor ;
      protected long gxTv_SdtSDTCFERecebido_CFERecebido_Entidrespuesta ;
      protected long gxTv_SdtSDTCFERecebido_CFERecebido_Entnsu ;
      protected int gxTv_SdtSDTCFERecebido_CFERecebido_Entnumero ;
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Entrutemi ;
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Entserie ;
      protected short gxTv_SdtSDTCFERecebido_CFERecebido_Enttipo ;
      protected decimal gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmntpagar ;
      protected decimal gxTv_SdtSDTCFERecebido_CFERecebido_Enttotmnttotretenido ;
      protected string gxTv_SdtSDTCFERecebido_CFERecebido_Enttottipmoneda ;
      protected decimal gxTv_SdtSDTCFERecebido_CFERecebido_Repcodigo ;
      #endregion
   }
}
