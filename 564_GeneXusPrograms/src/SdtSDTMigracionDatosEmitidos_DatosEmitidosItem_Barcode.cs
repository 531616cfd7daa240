/*
 * Holds the values of one barcode record as a serializable data object and moves them in and out
 * of XML, SOAP and JSON. Each public gxTpr_ property wraps one protected field, and every setter
 * except the string date setter reports the changed field's name through SetDirty. ToJSON reads
 * the same properties and writes them under the element names that the XML attributes use. The
 * date is the one field with two faces. A DateTime property is kept out of XML, and a string twin
 * carries it on the wire so that an unset date can travel as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names both carry the full dotted name, and the empty namespace keeps
   /// elements unqualified, so XML produced here must use exactly these names to bind back to this
   /// class.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Barcode")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Barcode" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode : GxUserType
   {
      /// <summary>
      /// Used by the serializer, which needs a public parameterless constructor. It sets the string
      /// fields to empty text so they are not null before XML is read. Numeric fields keep the
      /// language default of zero, and the date keeps default(DateTime), which equals
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcasa = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcodempresa = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarprimera = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarsegunda = "";
      }

      /// <summary>
      /// Keeps the caller's context and then resets every field through initialize. An object built
      /// this way therefore starts in the same state as one built by the parameterless constructor,
      /// with the date set explicitly to DateTime.MinValue.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is created on first call and shared by all instances. Nothing in this class adds
      /// entries, and a Hashtable lookup of an absent key gives null, so as written every key maps
      /// to null.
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
      /// Delegates to the overload below with true, so both entry points emit the same set of
      /// properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits all fifteen properties in a fixed order, with JSON keys spelled exactly like the XML
      /// element names. The includeState argument is not read here, so both overloads produce the
      /// same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarChkDigit", gxTpr_Cfecodbarchkdigit, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         // The DateTime is turned into text with DateTimeUtil.TToC2 before it is added, so JSON
         // always carries the date as a string, even when it still holds DateTime.MinValue.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
         AddObjectProperty("CFECodBarImpMinimo", gxTpr_Cfecodbarimpminimo, false);
         AddObjectProperty("CFECodBarImpTotal", gxTpr_Cfecodbarimptotal, false);
         AddObjectProperty("CFECodBarMoneda", gxTpr_Cfecodbarmoneda, false);
         AddObjectProperty("CFECodBarMora", gxTpr_Cfecodbarmora, false);
         AddObjectProperty("CFECodBarNroCliente", gxTpr_Cfecodbarnrocliente, false);
         AddObjectProperty("CFECodBarNroDocumento", gxTpr_Cfecodbarnrodocumento, false);
         AddObjectProperty("CFECodBarPrimera", gxTpr_Cfecodbarprimera, false);
         AddObjectProperty("CFECodBarSegunda", gxTpr_Cfecodbarsegunda, false);
         AddObjectProperty("CFECodBarTipDocumento", gxTpr_Cfecodbartipdocumento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The SoapElement and XmlElement names must stay equal to the ToJSON key for this field, so
      /// that XML, SOAP and JSON all share one spelling. Renaming the C# property does not change
      /// the wire name.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcasa = value;
            // Every property setter follows this pattern: it stores the value and then passes the
            // field's name, without the gxTpr_ prefix, to SetDirty.
            SetDirty("Cfecodbarcasa");
         }
      }

      /// <summary>
      /// Stored as a short, so values are limited to -32768..32767. Assigning an int such as 40000
      /// needs an explicit cast and would wrap to -25536.
      /// </summary>
      [SoapElement(ElementName="CFECodBarChkDigit" )]
      [XmlElement(ElementName="CFECodBarChkDigit"  )]
      public short gxTpr_Cfecodbarchkdigit
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarchkdigit ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarchkdigit = value;
            SetDirty("Cfecodbarchkdigit");
         }
      }

      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// This string property is the form the XML serializer reads and writes for the date, because
      /// the DateTime property below is marked to be ignored by XML. IsNullable=true makes a null
      /// value appear as an element marked nil instead of being left out.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         get {
            // DateTime.MinValue serves as the unset marker. A date that was never assigned, or was
            // reset by initialize, is written as null rather than as a year-one timestamp.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento).value ;
         }
         set {
            // The incoming text is parsed with DateTimeUtil.CToT2. Unlike every other setter, this
            // one does not call SetDirty, so a date filled in during deserialization is not
            // reported as changed.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code works with the date through this property. It is excluded from XML and SOAP so that
      /// only the nullable string form above appears on the wire.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      /// <summary>
      /// Kept as decimal, so amounts keep exact decimal digits, for example 0.10 plus 0.20 gives
      /// exactly 0.30.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      [SoapElement(ElementName="CFECodBarNroDocumento" )]
      [XmlElement(ElementName="CFECodBarNroDocumento"  )]
      public int gxTpr_Cfecodbarnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrodocumento = value;
            SetDirty("Cfecodbarnrodocumento");
         }
      }

      [SoapElement(ElementName="CFECodBarPrimera" )]
      [XmlElement(ElementName="CFECodBarPrimera"  )]
      public string gxTpr_Cfecodbarprimera
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarprimera ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarprimera = value;
            SetDirty("Cfecodbarprimera");
         }
      }

      [SoapElement(ElementName="CFECodBarSegunda" )]
      [XmlElement(ElementName="CFECodBarSegunda"  )]
      public string gxTpr_Cfecodbarsegunda
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarsegunda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarsegunda = value;
            SetDirty("Cfecodbarsegunda");
         }
      }

      [SoapElement(ElementName="CFECodBarTipDocumento" )]
      [XmlElement(ElementName="CFECodBarTipDocumento"  )]
      public short gxTpr_Cfecodbartipdocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbartipdocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbartipdocumento = value;
            SetDirty("Cfecodbartipdocumento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the string fields to empty text and the date to the MinValue unset marker. The
      /// short, int and decimal fields are not touched here and keep whatever value they already
      /// hold, which is zero in a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcasa = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcodempresa = "";
         // Setting MinValue here is what makes the nullable date property return null for a
         // freshly built object.
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarprimera = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarsegunda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class. It stays null until the
      /// first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields are protected, so a derived class can read or write them directly and
      /// bypass the SetDirty calls in the setters.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcasa ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarchkdigit ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcodempresa ;
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuenta ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarcuota ;
      /// <summary>
      /// Holds DateTime.MinValue whenever no date has been set, and the XML and JSON paths treat
      /// that value differently: XML sends null, while JSON sends the converted text.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarfchvencimiento ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimpminimo ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarimptotal ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmoneda ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarmora ;
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrocliente ;
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarprimera ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbarsegunda ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Barcode_Cfecodbartipdocumento ;
      #endregion
   }
}
