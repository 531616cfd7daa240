/*
 * Holds one document-identification block, exposed to XML, SOAP and JSON through gxTpr_
 * properties: strings, shorts, an int Nro and five dates. Each date has two properties over one
 * DateTime field. The string property is the one XML and SOAP use; the DateTime property is what
 * code and ToJSON use. The string property maps DateTime.MinValue to null, so an unset date is
 * written as a nil element, and it parses incoming text with DateTimeUtil.CToT2. ToJSON instead
 * formats the DateTime values with DateTimeUtil.TToC2, so XML and JSON turn dates into text by
 * different routes.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Iddoc")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Encabezado.Iddoc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this constructor. It empties the six strings but leaves the dates
      /// alone; they already equal DateTime.MinValue because that is the default DateTime value.
      /// Both constructors therefore start every date as unset.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Clauventa = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Infoadicionaldoc = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nrointerno = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Secprof = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Serie = "";
      }

      /// <summary>
      /// initialize sets the same six strings and also writes MinValue into the five dates
      /// explicitly. The shorts and Nro stay zero.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// One static table serves all instances and is never filled here, so every non-null key maps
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
      /// Behaves the same as ToJSON(false), because the overload below ignores the flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all twenty-one properties, including unset ones, so no key is ever missing: a fresh
      /// object yields Nro 0 and empty strings, and each date shows whatever DateTimeUtil.TToC2
      /// makes of DateTime.MinValue. Unlike the XML path, this method has no MinValue check. Keys
      /// keep the casing of the element names, such as SERIE and FchEmis, while SetDirty gets Serie
      /// and Fchemis.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIvaAlDia", gxTpr_Cfeivaaldia, false);
         AddObjectProperty("ClauVenta", gxTpr_Clauventa, false);
         AddObjectProperty("FchEmis", DateTimeUtil.TToC2( gxTpr_Fchemis), false);
         AddObjectProperty("FchVenc", DateTimeUtil.TToC2( gxTpr_Fchvenc), false);
         AddObjectProperty("Fechavalor", DateTimeUtil.TToC2( gxTpr_Fechavalor), false);
         AddObjectProperty("FmaPago", gxTpr_Fmapago, false);
         AddObjectProperty("IndCobPropia", gxTpr_Indcobpropia, false);
         AddObjectProperty("IndCompraMEReventa", gxTpr_Indcompramereventa, false);
         AddObjectProperty("IndPagCta3ros", gxTpr_Indpagcta3ros, false);
         AddObjectProperty("InfoAdicionalDoc", gxTpr_Infoadicionaldoc, false);
         AddObjectProperty("MntBruto", gxTpr_Mntbruto, false);
         AddObjectProperty("ModVenta", gxTpr_Modventa, false);
         AddObjectProperty("Nro", gxTpr_Nro, false);
         AddObjectProperty("NroInterno", gxTpr_Nrointerno, false);
         AddObjectProperty("PeriodoDesde", DateTimeUtil.TToC2( gxTpr_Periododesde), false);
         AddObjectProperty("PeriodoHasta", DateTimeUtil.TToC2( gxTpr_Periodohasta), false);
         AddObjectProperty("SecProf", gxTpr_Secprof, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("Tipotranslado", gxTpr_Tipotranslado, false);
         AddObjectProperty("ViaTransp", gxTpr_Viatransp, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      [SoapElement(ElementName="ClauVenta" )]
      [XmlElement(ElementName="ClauVenta"  )]
      public string gxTpr_Clauventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Clauventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Clauventa = value;
            SetDirty("Clauventa");
         }
      }

      /// <summary>
      /// XML and SOAP see FchEmis only through this string property, because the DateTime property
      /// below is marked to be ignored. IsNullable=true makes XmlSerializer write the element with
      /// xsi:nil when the getter returns null, instead of leaving it out.
      /// </summary>
      [SoapElement(ElementName="FchEmis" )]
      [XmlElement(ElementName="FchEmis" , IsNullable=true )]
      public string gxTpr_Fchemis_Nullable
      {
         get {
            // The comparison is exact: only DateTime.MinValue counts as unset. A date even one
            // tick after MinValue is formatted as a real value.
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis == DateTime.MinValue)
               return null;
            // Any other value is turned into text by GxDatetimeString, and that text is what the
            // XML element carries.
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis).value ;
         }
         // Deserialization comes in through this setter. The text is parsed with
         // DateTimeUtil.CToT2 and stored directly in the field, so this path makes no SetDirty
         // call, unlike the DateTime setter.
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Gives typed access for code and for ToJSON. It is excluded from XML and SOAP so that only
      /// the string property above maps to the FchEmis element.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchemis
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis ;
         }
         // Assigning DateTime.MinValue here marks the date as unset again, and the string property
         // will then return null.
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis = value;
            SetDirty("Fchemis");
         }
      }

      /// <summary>
      /// Applies the same null-for-MinValue rule as FchEmis to FchVenc. The two dates are
      /// independent, and nothing here checks their order.
      /// </summary>
      [SoapElement(ElementName="FchVenc" )]
      [XmlElement(ElementName="FchVenc" , IsNullable=true )]
      public string gxTpr_Fchvenc_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchvenc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc = value;
            SetDirty("Fchvenc");
         }
      }

      /// <summary>
      /// The element name Fechavalor keeps this exact casing in XML and in JSON. XmlSerializer
      /// matches element names case-sensitively when reading.
      /// </summary>
      [SoapElement(ElementName="Fechavalor" )]
      [XmlElement(ElementName="Fechavalor" , IsNullable=true )]
      public string gxTpr_Fechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechavalor
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor = value;
            SetDirty("Fechavalor");
         }
      }

      /// <summary>
      /// Stored as a short, so any code from -32768 to 32767 fits. An unset value reads 0 and
      /// cannot be told apart from an explicit 0.
      /// </summary>
      [SoapElement(ElementName="FmaPago" )]
      [XmlElement(ElementName="FmaPago"  )]
      public short gxTpr_Fmapago
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fmapago ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fmapago = value;
            SetDirty("Fmapago");
         }
      }

      /// <summary>
      /// Indicator fields such as IndCobPropia are shorts, not bools, so values other than 0 and 1
      /// are stored and emitted unchanged.
      /// </summary>
      [SoapElement(ElementName="IndCobPropia" )]
      [XmlElement(ElementName="IndCobPropia"  )]
      public short gxTpr_Indcobpropia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcobpropia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcobpropia = value;
            SetDirty("Indcobpropia");
         }
      }

      [SoapElement(ElementName="IndCompraMEReventa" )]
      [XmlElement(ElementName="IndCompraMEReventa"  )]
      public short gxTpr_Indcompramereventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcompramereventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcompramereventa = value;
            SetDirty("Indcompramereventa");
         }
      }

      [SoapElement(ElementName="IndPagCta3ros" )]
      [XmlElement(ElementName="IndPagCta3ros"  )]
      public short gxTpr_Indpagcta3ros
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indpagcta3ros ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indpagcta3ros = value;
            SetDirty("Indpagcta3ros");
         }
      }

      [SoapElement(ElementName="InfoAdicionalDoc" )]
      [XmlElement(ElementName="InfoAdicionalDoc"  )]
      public string gxTpr_Infoadicionaldoc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Infoadicionaldoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Infoadicionaldoc = value;
            SetDirty("Infoadicionaldoc");
         }
      }

      /// <summary>
      /// MntBruto is a short, so it holds whole numbers from -32768 to 32767 only. For example,
      /// (short)40000 in an unchecked context stores -25536.
      /// </summary>
      [SoapElement(ElementName="MntBruto" )]
      [XmlElement(ElementName="MntBruto"  )]
      public short gxTpr_Mntbruto
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Mntbruto ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Mntbruto = value;
            SetDirty("Mntbruto");
         }
      }

      [SoapElement(ElementName="ModVenta" )]
      [XmlElement(ElementName="ModVenta"  )]
      public short gxTpr_Modventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Modventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Modventa = value;
            SetDirty("Modventa");
         }
      }

      /// <summary>
      /// Nro is the only int in this class, so it holds values up to 2147483647, far above the
      /// 32767 limit of the short fields beside it.
      /// </summary>
      [SoapElement(ElementName="Nro" )]
      [XmlElement(ElementName="Nro"  )]
      public int gxTpr_Nro
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nro ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nro = value;
            SetDirty("Nro");
         }
      }

      /// <summary>
      /// Kept as text, unlike Nro, so leading zeros and non-digit characters survive; "007" stays
      /// "007".
      /// </summary>
      [SoapElement(ElementName="NroInterno" )]
      [XmlElement(ElementName="NroInterno"  )]
      public string gxTpr_Nrointerno
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nrointerno ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nrointerno = value;
            SetDirty("Nrointerno");
         }
      }

      /// <summary>
      /// PeriodoDesde and PeriodoHasta follow the same null-for-MinValue rule. A caller that sets
      /// only one of them sends the other as a nil element in XML.
      /// </summary>
      [SoapElement(ElementName="PeriodoDesde" )]
      [XmlElement(ElementName="PeriodoDesde" , IsNullable=true )]
      public string gxTpr_Periododesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Periododesde
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde = value;
            SetDirty("Periododesde");
         }
      }

      [SoapElement(ElementName="PeriodoHasta" )]
      [XmlElement(ElementName="PeriodoHasta" , IsNullable=true )]
      public string gxTpr_Periodohasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Periodohasta
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta = value;
            SetDirty("Periodohasta");
         }
      }

      [SoapElement(ElementName="SecProf" )]
      [XmlElement(ElementName="SecProf"  )]
      public string gxTpr_Secprof
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Secprof ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Secprof = value;
            SetDirty("Secprof");
         }
      }

      /// <summary>
      /// The element name SERIE is upper case, while the property and the SetDirty name use Serie.
      /// XML matching is case-sensitive, so incoming data must use SERIE.
      /// </summary>
      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Serie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Serie = value;
            SetDirty("Serie");
         }
      }

      /// <summary>
      /// TipoCFE is stored exactly as given, and this class does no range or code check on it.
      /// </summary>
      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipocfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      /// <summary>
      /// The element name Tipotranslado uses this exact spelling in both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="Tipotranslado" )]
      [XmlElement(ElementName="Tipotranslado"  )]
      public short gxTpr_Tipotranslado
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipotranslado ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipotranslado = value;
            SetDirty("Tipotranslado");
         }
      }

      [SoapElement(ElementName="ViaTransp" )]
      [XmlElement(ElementName="ViaTransp"  )]
      public short gxTpr_Viatransp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Viatransp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Viatransp = value;
            SetDirty("Viatransp");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to "" and the dates to MinValue, which the string date properties then
      /// report as null. Numeric fields are not touched, so they keep the zero they had from
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Cfeivaaldia = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Clauventa = "";
         // Writing the dates here, rather than relying on the default, means a later call to
         // initialize also clears dates that were already set, since the method is public.
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Infoadicionaldoc = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nrointerno = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Secprof = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Serie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so it is shared by every Iddoc instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Cfeivaaldia ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Clauventa ;
      /// <summary>
      /// Each DateTime field backs two properties. MinValue is the only unset marker this class
      /// uses.
      /// </summary>
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchemis ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fchvenc ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fechavalor ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Fmapago ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcobpropia ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indcompramereventa ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Indpagcta3ros ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Infoadicionaldoc ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Mntbruto ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Modventa ;
      protected int gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nro ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Nrointerno ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periododesde ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Periodohasta ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Secprof ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Serie ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipocfe ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Tipotranslado ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Iddoc_Viatransp ;
      #endregion
   }
}
