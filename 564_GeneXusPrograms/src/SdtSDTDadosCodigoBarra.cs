/*
 * Carries a flat set of CFECodBar values plus CFESerie, mixing strings, short and int numbers,
 * decimal amounts and one DateTime. Values come in through gxTpr_ setters, which store the backing
 * field and call SetDirty with the field name. They go out through ToJSON, or through
 * XmlSerializer reading the attributed properties. The date is the only field with two properties:
 * a DateTime one for code and JSON that is hidden from XML, and a nullable string one that XML and
 * SOAP use, where DateTime.MinValue stands for no date. Numbers start at zero and strings start
 * empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root element and type name SDTDadosCodigoBarra, with an empty namespace. These strings,
   /// together with the ElementName values on the properties, define the XML contract.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosCodigoBarra")]
   [XmlType(TypeName="SDTDadosCodigoBarra" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCodigoBarra : GxUserType
   {
      /// <summary>
      /// Sets only the six string fields. The short, int and decimal fields keep their default 0,
      /// and the date keeps default(DateTime), which equals DateTime.MinValue. So this state
      /// matches what initialize produces, even though no context is set.
      /// </summary>
      public SdtSDTDadosCodigoBarra( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcasa = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcodempresa = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarprimera = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarsegunda = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which also assigns DateTime.MinValue to the
      /// date explicitly.
      /// </summary>
      public SdtSDTDadosCodigoBarra( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookup in the shared static table. It is created empty and nothing here fills it, so every
      /// key gives null.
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
      /// Writes eighteen keys in a fixed order using the XmlElement spellings such as
      /// CFECodBarCasa. SetDirty instead receives the property spelling such as Cfecodbarcasa, so a
      /// rename has to change both strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarChkDigit", gxTpr_Cfecodbarchkdigit, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         // The date is written as a string produced by DateTimeUtil.TToC2. No DateTime.MinValue
         // check is made on this path, so an unset date is still converted and written, whereas
         // the XML property turns it into nil.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
         // The three amounts are decimal, so a value such as 1234.56 keeps its exact decimal
         // digits with no binary floating-point rounding.
         AddObjectProperty("CFECodBarImpImponible", gxTpr_Cfecodbarimpimponible, false);
         AddObjectProperty("CFECodBarImpMinimo", gxTpr_Cfecodbarimpminimo, false);
         AddObjectProperty("CFECodBarImpTotal", gxTpr_Cfecodbarimptotal, false);
         AddObjectProperty("CFECodBarMoneda", gxTpr_Cfecodbarmoneda, false);
         AddObjectProperty("CFECodBarMora", gxTpr_Cfecodbarmora, false);
         AddObjectProperty("CFECodBarNroCliente", gxTpr_Cfecodbarnrocliente, false);
         AddObjectProperty("CFECodBarNroDocumento", gxTpr_Cfecodbarnrodocumento, false);
         AddObjectProperty("CFECodBarPagoEletronico", gxTpr_Cfecodbarpagoeletronico, false);
         AddObjectProperty("CFECodBarPrimera", gxTpr_Cfecodbarprimera, false);
         AddObjectProperty("CFECodBarSegunda", gxTpr_Cfecodbarsegunda, false);
         AddObjectProperty("CFECodBarTipDocumento", gxTpr_Cfecodbartipdocumento, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      /// <summary>
      /// This field is a short, so only -32768 to 32767 fit. Cuota, Moneda, Mora and TipDocumento
      /// are short as well, while Cuenta, NroCliente and NroDocumento are int.
      /// </summary>
      [SoapElement(ElementName="CFECodBarChkDigit" )]
      [XmlElement(ElementName="CFECodBarChkDigit"  )]
      public short gxTpr_Cfecodbarchkdigit
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarchkdigit ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarchkdigit = value;
            SetDirty("Cfecodbarchkdigit");
         }
      }

      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// This string property is the XML and SOAP view of the date. The serializer reads and writes
      /// it instead of the DateTime property below.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         // DateTime.MinValue means no date, so the getter returns null. Because IsNullable is
         // true, XmlSerializer then writes the element marked xsi:nil instead of leaving it out.
         // Any other date is turned into text by GxDatetimeString.
         get {
            if ( gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToT2 directly into the backing field.
         // Unlike the DateTime setter below, it does not call SetDirty.
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed date for code and for ToJSON. XmlIgnore and SoapIgnore keep it out of XML, so the
      /// CFECodBarFchVencimiento element is written only once, by the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento ;
         }
         // Stores the date and calls SetDirty. Assigning DateTime.MinValue here makes the XML
         // getter above return null again.
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      [SoapElement(ElementName="CFECodBarImpImponible" )]
      [XmlElement(ElementName="CFECodBarImpImponible"  )]
      public decimal gxTpr_Cfecodbarimpimponible
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpimponible ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpimponible = value;
            SetDirty("Cfecodbarimpimponible");
         }
      }

      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      /// <summary>
      /// Like the other short and int fields, this has no explicit reset in initialize. It starts
      /// at 0 only because that is the field's default value.
      /// </summary>
      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      [SoapElement(ElementName="CFECodBarNroDocumento" )]
      [XmlElement(ElementName="CFECodBarNroDocumento"  )]
      public int gxTpr_Cfecodbarnrodocumento
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrodocumento ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrodocumento = value;
            SetDirty("Cfecodbarnrodocumento");
         }
      }

      [SoapElement(ElementName="CFECodBarPagoEletronico" )]
      [XmlElement(ElementName="CFECodBarPagoEletronico"  )]
      public string gxTpr_Cfecodbarpagoeletronico
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarpagoeletronico ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarpagoeletronico = value;
            SetDirty("Cfecodbarpagoeletronico");
         }
      }

      [SoapElement(ElementName="CFECodBarPrimera" )]
      [XmlElement(ElementName="CFECodBarPrimera"  )]
      public string gxTpr_Cfecodbarprimera
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarprimera ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarprimera = value;
            SetDirty("Cfecodbarprimera");
         }
      }

      [SoapElement(ElementName="CFECodBarSegunda" )]
      [XmlElement(ElementName="CFECodBarSegunda"  )]
      public string gxTpr_Cfecodbarsegunda
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbarsegunda ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbarsegunda = value;
            SetDirty("Cfecodbarsegunda");
         }
      }

      [SoapElement(ElementName="CFECodBarTipDocumento" )]
      [XmlElement(ElementName="CFECodBarTipDocumento"  )]
      public short gxTpr_Cfecodbartipdocumento
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfecodbartipdocumento ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfecodbartipdocumento = value;
            SetDirty("Cfecodbartipdocumento");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDadosCodigoBarra_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDadosCodigoBarra_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and the date only. The short, int and decimal fields are not assigned
      /// here, so calling it on an object already in use leaves their earlier values in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcasa = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcodempresa = "";
         // DateTime.MinValue is the no-date marker that gxTpr_Cfecodbarfchvencimiento_Nullable
         // checks for.
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarprimera = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfecodbarsegunda = "";
         gxTv_SdtSDTDadosCodigoBarra_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table for all instances, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcasa ;
      protected short gxTv_SdtSDTDadosCodigoBarra_Cfecodbarchkdigit ;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcodempresa ;
      protected int gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuenta ;
      protected short gxTv_SdtSDTDadosCodigoBarra_Cfecodbarcuota ;
      /// <summary>
      /// Backing date. Its DateTime.MinValue value means no date on the XML path, but ToJSON still
      /// converts and writes it.
      /// </summary>
      protected DateTime gxTv_SdtSDTDadosCodigoBarra_Cfecodbarfchvencimiento ;
      protected decimal gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpimponible ;
      protected decimal gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimpminimo ;
      protected decimal gxTv_SdtSDTDadosCodigoBarra_Cfecodbarimptotal ;
      protected short gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmoneda ;
      protected short gxTv_SdtSDTDadosCodigoBarra_Cfecodbarmora ;
      protected int gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrocliente ;
      protected int gxTv_SdtSDTDadosCodigoBarra_Cfecodbarnrodocumento ;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfecodbarpagoeletronico ;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfecodbarprimera ;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfecodbarsegunda ;
      protected short gxTv_SdtSDTDadosCodigoBarra_Cfecodbartipdocumento ;
      protected string gxTv_SdtSDTDadosCodigoBarra_Cfeserie ;
      #endregion
   }
}
