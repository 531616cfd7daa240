/*
 * Holds one set of input values: text, int, short and decimal fields, two dates, and two optional
 * nested objects of types SdtSDTDig001Saida and SdtSDTDIG015Saida. Each value sits in a protected
 * backing field and is read and written through a gxTpr_ property, whose setter also passes the
 * property's name to SetDirty. The serialization attributes on those properties drive XML and SOAP
 * output, while ToJSON adds the same properties one by one to the base object through
 * AddObjectProperty. Each date also has a string twin property that returns null for
 * DateTime.MinValue, so XML can express a missing date. The nested objects are created only when
 * their property is first read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG013Entrada.Dados")]
   [XmlType(TypeName="SDTDIG013Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG013Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by XmlSerializer. It sets the three string fields to empty,
      /// so they are not null before deserialization fills them. The two DateTime fields keep their
      /// default, which equals DateTime.MinValue, the same value initialize sets. This constructor
      /// assigns no context, so lazily built nested objects get whatever context the base class
      /// already holds.
      /// </summary>
      public SdtSDTDIG013Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarpagoeletronico = "";
      }

      /// <summary>
      /// Constructor for application code. It stores the context first, because the lazy getters
      /// for the nested objects pass it to their constructors. It then calls initialize to set the
      /// strings and dates.
      /// </summary>
      public SdtSDTDIG013Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in the static table, creating the table on first call. The table is
      /// private and only ever created empty here, so every lookup misses. The Hashtable indexer
      /// then returns null, and the cast passes that through as a null string.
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
      /// The parameterless overload only forwards to ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds every scalar property in a fixed order on every call, even when its value is zero,
      /// empty or MinValue. The two nested objects are added only when they already exist.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         // Dates go into JSON as text produced by DateTimeUtil.TToC2, not as DateTime values. The
         // same conversion is used for CFEDtaVencimento below.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
         AddObjectProperty("CFECodBarImpImponible", gxTpr_Cfecodbarimpimponible, false);
         AddObjectProperty("CFECodBarImpMinimo", gxTpr_Cfecodbarimpminimo, false);
         AddObjectProperty("CFECodBarImpTotal", gxTpr_Cfecodbarimptotal, false);
         AddObjectProperty("CFECodBarMoneda", gxTpr_Cfecodbarmoneda, false);
         AddObjectProperty("CFECodBarMora", gxTpr_Cfecodbarmora, false);
         AddObjectProperty("CFECodBarNroCliente", gxTpr_Cfecodbarnrocliente, false);
         AddObjectProperty("CFECodBarPagoEletronico", gxTpr_Cfecodbarpagoeletronico, false);
         AddObjectProperty("CFECodBarTipDocumento", gxTpr_Cfecodbartipdocumento, false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         // Tests the backing field rather than gxTpr_Sdtdig001saida, because reading the property
         // would create an empty object and put it into the JSON even when nothing was ever set.
         if ( gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida != null )
         {
            AddObjectProperty("SDTDig001Saida", gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida, false);
         }
         if ( gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida != null )
         {
            AddObjectProperty("SDTDIG015Saida", gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property here follows this pattern. The getter returns the backing field as
      /// is. The setter stores the value, then calls SetDirty with the lowercase suffix of the
      /// property name, which differs from the XML element name.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      /// <summary>
      /// Held as int, while the other code-like numbers below are short, so range limits differ
      /// from field to field.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// XML-facing twin of gxTpr_Cfecodbarfchvencimento. Both read and write the same field, so
      /// XmlSerializer handles a string while code works with the DateTime property, which is
      /// marked XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. A fresh object returns null here, and
            // IsNullable=true then writes a nil element instead of a formatted minimum date.
            if ( gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento).value ;
         }
         set {
            // Deserialization comes in through this setter. It parses the text with
            // DateTimeUtil.CToT2 and writes the field directly, so this path makes no SetDirty
            // call.
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from the XML and SOAP serializers so the date is emitted only once, through the
      /// string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      /// <summary>
      /// The decimal amount is stored exactly as given. No scale, rounding or sign check is
      /// applied, and the same holds for the other two amounts.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpImponible" )]
      [XmlElement(ElementName="CFECodBarImpImponible"  )]
      public decimal gxTpr_Cfecodbarimpimponible
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpimponible ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpimponible = value;
            SetDirty("Cfecodbarimpimponible");
         }
      }

      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      [SoapElement(ElementName="CFECodBarPagoEletronico" )]
      [XmlElement(ElementName="CFECodBarPagoEletronico"  )]
      public string gxTpr_Cfecodbarpagoeletronico
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarpagoeletronico ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarpagoeletronico = value;
            SetDirty("Cfecodbarpagoeletronico");
         }
      }

      [SoapElement(ElementName="CFECodBarTipDocumento" )]
      [XmlElement(ElementName="CFECodBarTipDocumento"  )]
      public short gxTpr_Cfecodbartipdocumento
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbartipdocumento ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbartipdocumento = value;
            SetDirty("Cfecodbartipdocumento");
         }
      }

      /// <summary>
      /// Same null-for-MinValue string wrapper as the first date, this time for the
      /// CFEDtaVencimento field.
      /// </summary>
      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTDIG013Entrada_Dados_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      /// <summary>
      /// Lazily built nested object: the getter creates it with this instance's context on first
      /// read, so a read never returns null. Assigning null is allowed, which makes ToJSON leave
      /// the element out until the next read recreates the object.
      /// </summary>
      [SoapElement(ElementName="SDTDig001Saida" )]
      [XmlElement(ElementName="SDTDig001Saida"  )]
      public SdtSDTDig001Saida gxTpr_Sdtdig001saida
      {
         // XmlSerializer reads public properties through their getters, so XML output always gets
         // this element, possibly empty. ToJSON, in contrast, skips it when the field is null.
         get {
            if ( gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida == null )
            {
               gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida = new SdtSDTDig001Saida(context);
            }
            return gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida = value;
            SetDirty("Sdtdig001saida");
         }
      }

      /// <summary>
      /// Same lazy creation and null handling for the SdtSDTDIG015Saida object.
      /// </summary>
      [SoapElement(ElementName="SDTDIG015Saida" )]
      [XmlElement(ElementName="SDTDIG015Saida"  )]
      public SdtSDTDIG015Saida gxTpr_Sdtdig015saida
      {
         get {
            if ( gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida == null )
            {
               gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida = new SdtSDTDIG015Saida(context);
            }
            return gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida ;
         }
         set {
            gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida = value;
            SetDirty("Sdtdig015saida");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue. Numeric fields and nested
      /// objects are not touched, so calling it on a used object leaves those values in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcasa = "";
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all instances of this class. Each class in this
      /// namespace declares its own table.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcasa ;
      protected string gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcodempresa ;
      protected int gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuenta ;
      protected short gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarcuota ;
      /// <summary>
      /// DateTime.MinValue in this field means no date, as the nullable string property shows.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarfchvencimiento ;
      protected decimal gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpimponible ;
      protected decimal gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimpminimo ;
      protected decimal gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarimptotal ;
      protected short gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmoneda ;
      protected short gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarmora ;
      protected int gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarnrocliente ;
      protected string gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbarpagoeletronico ;
      protected short gxTv_SdtSDTDIG013Entrada_Dados_Cfecodbartipdocumento ;
      protected DateTime gxTv_SdtSDTDIG013Entrada_Dados_Cfedtavencimento ;
      protected short gxTv_SdtSDTDIG013Entrada_Dados_Cfefmapagamento ;
      /// <summary>
      /// Null until the property is first read or explicitly assigned. ToJSON relies on this null
      /// to skip the element.
      /// </summary>
      protected SdtSDTDig001Saida gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig001saida=null ;
      protected SdtSDTDIG015Saida gxTv_SdtSDTDIG013Entrada_Dados_Sdtdig015saida=null ;
      #endregion
   }
}
