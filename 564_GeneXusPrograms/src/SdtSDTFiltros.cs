/*
 * Holds a flat set of filter values as one GeneXus user type: ints, longs, strings, decimals, two
 * DateTimes, and many shorts and bools, among them the Statuscfe*, TipInt* and Tpcomprovante*
 * groups. Callers set values through the gxTpr_ properties, and each setter stores the backing
 * field and passes a member name to SetDirty. ToJSON reads every property back and adds it under
 * its XML element name, turning the two dates into text with DateTimeUtil.TToC2. XmlSerializer and
 * SOAP use the same properties, except that the dates travel through string-typed _Nullable
 * wrappers that map DateTime.MinValue to a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType both use the name SDTFiltros with an empty namespace, so serialized
   /// elements are unqualified. Serializable and XmlSerializerFormat let the type go through binary
   /// formatters and through WCF using XmlSerializer instead of DataContractSerializer.
   /// </summary>
   [XmlRoot(ElementName="SDTFiltros")]
   [XmlType(TypeName="SDTFiltros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltros : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires this public parameterless constructor. It empties the five strings
      /// and never assigns context or calls initialize. The two DateTime fields still start at
      /// DateTime.MinValue, because that is the C# default for DateTime, so both constructors end
      /// in the same field state.
      /// </summary>
      public SdtSDTFiltros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltros_Cfercpnrodocumento = "";
         gxTv_SdtSDTFiltros_Cfercprazsocial = "";
         gxTv_SdtSDTFiltros_Cfeserie = "";
         gxTv_SdtSDTFiltros_Cfetottipmoeda = "";
         gxTv_SdtSDTFiltros_Pdeapodo = "";
      }

      /// <summary>
      /// Assigns context first; initialize then empties the strings and sets both dates to
      /// MinValue. Every int, long, short, decimal and bool field stays at its C# default of zero
      /// or false.
      /// </summary>
      public SdtSDTFiltros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static map is created on the first call and shared by every instance of this
      /// type. Looking up a key that is not present returns null from the Hashtable, and casting
      /// null to string keeps it null.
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
      /// Delegates with includeState true. Because the two-argument overload never reads the flag,
      /// calling either overload gives the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds every property in the order listed, which is the alphabetical order of the JSON names
      /// ignoring case: CFENumero, CfeNumeroFim, CFENumReferencia and so on. The third argument is
      /// false for every entry. A new property placed in the same order keeps the sequence uniform.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The JSON keys are string literals that repeat the XmlElement names exactly, including
         // mixed case such as CfeNumeroFim. Renaming an XmlElement therefore does not change its
         // JSON key; the literal here has to be changed separately.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CfeNumeroFim", gxTpr_Cfenumerofim, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("Cfestatusacuseconfirmado", gxTpr_Cfestatusacuseconfirmado, false);
         AddObjectProperty("Cfestatusacuseenviado", gxTpr_Cfestatusacuseenviado, false);
         AddObjectProperty("Cfestatusacusenaoenviado", gxTpr_Cfestatusacusenaoenviado, false);
         AddObjectProperty("Cfestatusacusenaoenviadosememail", gxTpr_Cfestatusacusenaoenviadosememail, false);
         AddObjectProperty("Cfestatusacuserecebidoporreceptor", gxTpr_Cfestatusacuserecebidoporreceptor, false);
         AddObjectProperty("Cfestatusacuserejeitado", gxTpr_Cfestatusacuserejeitado, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // Both totals are passed as decimal values. No rounding or scaling is done here, so a
         // value such as 1234.50 reaches AddObjectProperty with its digits intact.
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntPagarFinal", gxTpr_Cfetotmntpagarfinal, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         // The dates are the only values converted before they are added. DateTimeUtil.TToC2 turns
         // each DateTime into text, and no MinValue check is made here, so an unset date is
         // converted as well. The XML wrappers below instead return null for MinValue.
         AddObjectProperty("DataFim", DateTimeUtil.TToC2( gxTpr_Datafim), false);
         AddObjectProperty("DataIni", DateTimeUtil.TToC2( gxTpr_Dataini), false);
         AddObjectProperty("FilDatEmiAss", gxTpr_Fildatemiass, false);
         // These two filter values are bool, while the Statuscfe entries further down are short,
         // so AddObjectProperty receives different types for them.
         AddObjectProperty("Filtro_statusemitidos", gxTpr_Filtro_statusemitidos, false);
         AddObjectProperty("Filtro_statuspendentes", gxTpr_Filtro_statuspendentes, false);
         AddObjectProperty("Isdiaencurso", gxTpr_Isdiaencurso, false);
         // isDocumentosRecentes and isFiltroData begin in lower case here and in their XmlElement
         // names, unlike Isdiaencurso and the other Is* keys, so JSON readers see two spellings of
         // the prefix.
         AddObjectProperty("isDocumentosRecentes", gxTpr_Isdocumentosrecentes, false);
         AddObjectProperty("Isdossemanas", gxTpr_Isdossemanas, false);
         AddObjectProperty("isFiltroData", gxTpr_Isfiltrodata, false);
         AddObjectProperty("Ispersonalizado", gxTpr_Ispersonalizado, false);
         AddObjectProperty("Isultimos30dias", gxTpr_Isultimos30dias, false);
         AddObjectProperty("Isunasemana", gxTpr_Isunasemana, false);
         AddObjectProperty("Necessitainteracao", gxTpr_Necessitainteracao, false);
         AddObjectProperty("PdeApodo", gxTpr_Pdeapodo, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("Statuscfe1", gxTpr_Statuscfe1, false);
         AddObjectProperty("Statuscfe2", gxTpr_Statuscfe2, false);
         AddObjectProperty("Statuscfe3", gxTpr_Statuscfe3, false);
         AddObjectProperty("Statuscfe4", gxTpr_Statuscfe4, false);
         AddObjectProperty("Statuscfe5", gxTpr_Statuscfe5, false);
         AddObjectProperty("Statuscfe6", gxTpr_Statuscfe6, false);
         AddObjectProperty("Statuscfe8", gxTpr_Statuscfe8, false);
         AddObjectProperty("Statuscfe9", gxTpr_Statuscfe9, false);
         // Every TipInt* value is short. Their keys mix case, for example TipIntCBD beside
         // Tipintmobile, exactly as their XmlElement names do.
         AddObjectProperty("TipIntCBD", gxTpr_Tipintcbd, false);
         AddObjectProperty("TipIntDigitacao", gxTpr_Tipintdigitacao, false);
         AddObjectProperty("TipIntEmissaoOffline", gxTpr_Tipintemissaooffline, false);
         AddObjectProperty("TipIntImportado", gxTpr_Tipintimportado, false);
         AddObjectProperty("Tipintmobile", gxTpr_Tipintmobile, false);
         AddObjectProperty("TipIntWebService", gxTpr_Tipintwebservice, false);
         // From here on, the Tpcomprovante* values follow in name order. The _tela and _mf entries
         // are bool, and so are the plain contingencia, cuentaajena, exportacion, normal,
         // notacredito and notadebito entries. The rest, including every *cnt and *ctaaj entry,
         // are short.
         AddObjectProperty("Tpcomprovante_contingencia_nc_tela", gxTpr_Tpcomprovante_contingencia_nc_tela, false);
         AddObjectProperty("Tpcomprovante_contingencia_nd_tela", gxTpr_Tpcomprovante_contingencia_nd_tela, false);
         AddObjectProperty("Tpcomprovante_cuentaajena_nc_tela", gxTpr_Tpcomprovante_cuentaajena_nc_tela, false);
         AddObjectProperty("Tpcomprovante_cuentaajena_nd_tela", gxTpr_Tpcomprovante_cuentaajena_nd_tela, false);
         AddObjectProperty("Tpcomprovante_exportacion_nc_tela", gxTpr_Tpcomprovante_exportacion_nc_tela, false);
         AddObjectProperty("Tpcomprovante_exportacion_nd_tela", gxTpr_Tpcomprovante_exportacion_nd_tela, false);
         AddObjectProperty("Tpcomprovante_normal_nc_tela", gxTpr_Tpcomprovante_normal_nc_tela, false);
         AddObjectProperty("Tpcomprovante_normal_nd_tela", gxTpr_Tpcomprovante_normal_nd_tela, false);
         AddObjectProperty("Tpcomprovante_pagocuentater_tela_mf", gxTpr_Tpcomprovante_pagocuentater_tela_mf, false);
         AddObjectProperty("Tpcomprovante_reciboeletronico_tela_mf", gxTpr_Tpcomprovante_reciboeletronico_tela_mf, false);
         AddObjectProperty("Tpcomprovantecontingencia", gxTpr_Tpcomprovantecontingencia, false);
         AddObjectProperty("Tpcomprovantecontingencia_tela", gxTpr_Tpcomprovantecontingencia_tela, false);
         AddObjectProperty("Tpcomprovantecuentaajena", gxTpr_Tpcomprovantecuentaajena, false);
         AddObjectProperty("Tpcomprovantecuentaajena_tela", gxTpr_Tpcomprovantecuentaajena_tela, false);
         AddObjectProperty("Tpcomprovanteeboleta", gxTpr_Tpcomprovanteeboleta, false);
         AddObjectProperty("Tpcomprovanteeboleta_tela", gxTpr_Tpcomprovanteeboleta_tela, false);
         AddObjectProperty("Tpcomprovanteeboletacnt", gxTpr_Tpcomprovanteeboletacnt, false);
         AddObjectProperty("Tpcomprovanteefactura", gxTpr_Tpcomprovanteefactura, false);
         AddObjectProperty("Tpcomprovanteefactura_tela", gxTpr_Tpcomprovanteefactura_tela, false);
         AddObjectProperty("Tpcomprovanteefacturacnt", gxTpr_Tpcomprovanteefacturacnt, false);
         AddObjectProperty("Tpcomprovanteefacturactaaj", gxTpr_Tpcomprovanteefacturactaaj, false);
         AddObjectProperty("Tpcomprovanteefacturactaajcnt", gxTpr_Tpcomprovanteefacturactaajcnt, false);
         AddObjectProperty("Tpcomprovanteefacturaexp", gxTpr_Tpcomprovanteefacturaexp, false);
         AddObjectProperty("Tpcomprovanteefacturaexpcnt", gxTpr_Tpcomprovanteefacturaexpcnt, false);
         AddObjectProperty("Tpcomprovanteeremito", gxTpr_Tpcomprovanteeremito, false);
         AddObjectProperty("Tpcomprovanteeremito_tela", gxTpr_Tpcomprovanteeremito_tela, false);
         AddObjectProperty("Tpcomprovanteeremitocnt", gxTpr_Tpcomprovanteeremitocnt, false);
         AddObjectProperty("Tpcomprovanteeremitoexp", gxTpr_Tpcomprovanteeremitoexp, false);
         AddObjectProperty("Tpcomprovanteeremitoexpcnt", gxTpr_Tpcomprovanteeremitoexpcnt, false);
         AddObjectProperty("Tpcomprovanteeresguardo", gxTpr_Tpcomprovanteeresguardo, false);
         AddObjectProperty("Tpcomprovanteeresguardo_tela", gxTpr_Tpcomprovanteeresguardo_tela, false);
         AddObjectProperty("Tpcomprovanteeresguardocnt", gxTpr_Tpcomprovanteeresguardocnt, false);
         AddObjectProperty("Tpcomprovanteeticket", gxTpr_Tpcomprovanteeticket, false);
         AddObjectProperty("Tpcomprovanteeticket_tela", gxTpr_Tpcomprovanteeticket_tela, false);
         AddObjectProperty("Tpcomprovanteeticketcnt", gxTpr_Tpcomprovanteeticketcnt, false);
         AddObjectProperty("Tpcomprovanteeticketctaaj", gxTpr_Tpcomprovanteeticketctaaj, false);
         AddObjectProperty("Tpcomprovanteeticketctaajcnt", gxTpr_Tpcomprovanteeticketctaajcnt, false);
         AddObjectProperty("Tpcomprovanteexportacion", gxTpr_Tpcomprovanteexportacion, false);
         AddObjectProperty("Tpcomprovanteexportacion_tela", gxTpr_Tpcomprovanteexportacion_tela, false);
         AddObjectProperty("Tpcomprovantenceboleta", gxTpr_Tpcomprovantenceboleta, false);
         AddObjectProperty("Tpcomprovantenceboletacnt", gxTpr_Tpcomprovantenceboletacnt, false);
         AddObjectProperty("Tpcomprovantencefactura", gxTpr_Tpcomprovantencefactura, false);
         AddObjectProperty("Tpcomprovantencefacturacnt", gxTpr_Tpcomprovantencefacturacnt, false);
         AddObjectProperty("Tpcomprovantencefacturactaaj", gxTpr_Tpcomprovantencefacturactaaj, false);
         AddObjectProperty("Tpcomprovantencefacturactaajcnt", gxTpr_Tpcomprovantencefacturactaajcnt, false);
         AddObjectProperty("Tpcomprovantencefacturaexp", gxTpr_Tpcomprovantencefacturaexp, false);
         AddObjectProperty("Tpcomprovantencefacturaexpcnt", gxTpr_Tpcomprovantencefacturaexpcnt, false);
         AddObjectProperty("Tpcomprovantenceticket", gxTpr_Tpcomprovantenceticket, false);
         AddObjectProperty("Tpcomprovantenceticketcnt", gxTpr_Tpcomprovantenceticketcnt, false);
         AddObjectProperty("Tpcomprovantenceticketctaaj", gxTpr_Tpcomprovantenceticketctaaj, false);
         AddObjectProperty("Tpcomprovantenceticketctaajcnt", gxTpr_Tpcomprovantenceticketctaajcnt, false);
         AddObjectProperty("Tpcomprovantendeboleta", gxTpr_Tpcomprovantendeboleta, false);
         AddObjectProperty("Tpcomprovantendeboletacnt", gxTpr_Tpcomprovantendeboletacnt, false);
         AddObjectProperty("Tpcomprovantendefactura", gxTpr_Tpcomprovantendefactura, false);
         AddObjectProperty("Tpcomprovantendefacturacnt", gxTpr_Tpcomprovantendefacturacnt, false);
         AddObjectProperty("Tpcomprovantendefacturactaaj", gxTpr_Tpcomprovantendefacturactaaj, false);
         AddObjectProperty("Tpcomprovantendefacturactaajcnt", gxTpr_Tpcomprovantendefacturactaajcnt, false);
         AddObjectProperty("Tpcomprovantendefacturaexp", gxTpr_Tpcomprovantendefacturaexp, false);
         AddObjectProperty("Tpcomprovantendefacturaexpcnt", gxTpr_Tpcomprovantendefacturaexpcnt, false);
         AddObjectProperty("Tpcomprovantendeticket", gxTpr_Tpcomprovantendeticket, false);
         AddObjectProperty("Tpcomprovantendeticketcnt", gxTpr_Tpcomprovantendeticketcnt, false);
         AddObjectProperty("Tpcomprovantendeticketctaaj", gxTpr_Tpcomprovantendeticketctaaj, false);
         AddObjectProperty("Tpcomprovantendeticketctaajcnt", gxTpr_Tpcomprovantendeticketctaajcnt, false);
         AddObjectProperty("Tpcomprovantenormal", gxTpr_Tpcomprovantenormal, false);
         AddObjectProperty("Tpcomprovantenormal_tela", gxTpr_Tpcomprovantenormal_tela, false);
         AddObjectProperty("Tpcomprovantenotacredito", gxTpr_Tpcomprovantenotacredito, false);
         AddObjectProperty("Tpcomprovantenotacredito_tela", gxTpr_Tpcomprovantenotacredito_tela, false);
         AddObjectProperty("Tpcomprovantenotadebito", gxTpr_Tpcomprovantenotadebito, false);
         AddObjectProperty("Tpcomprovantenotadebito_tela", gxTpr_Tpcomprovantenotadebito_tela, false);
         // Nothing is returned or cleared; the values are only added, so a repeated call adds the
         // same set again through AddObjectProperty.
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// An int holds -2,147,483,648 to 2,147,483,647. A long value must be cast before it is
      /// assigned here. The setter does not compare this value with gxTpr_Cfenumerofim, so a start
      /// of 50 with an end of 10 is stored as given.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFiltros_Cfenumero ;
         }
         // The key passed to SetDirty is Cfenumero, not the element name CFENumero. Like the other
         // setters, the attribute, the JSON literal in ToJSON and this key are three independent
         // strings.
         set {
            gxTv_SdtSDTFiltros_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Has the same int range as gxTpr_Cfenumero. Both start at 0 and initialize leaves them
      /// untouched, so a pair that is never set stays 0 and 0.
      /// </summary>
      [SoapElement(ElementName="CfeNumeroFim" )]
      [XmlElement(ElementName="CfeNumeroFim"  )]
      public int gxTpr_Cfenumerofim
      {
         get {
            return gxTv_SdtSDTFiltros_Cfenumerofim ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfenumerofim = value;
            SetDirty("Cfenumerofim");
         }
      }

      /// <summary>
      /// Stored as a long, unlike the two int numbers above. A value such as 3,000,000,000 fits
      /// here, but it would overflow gxTpr_Cfenumero.
      /// </summary>
      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTFiltros_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// Starts as an empty string after either constructor. Assigning null stores null and the
      /// getter returns it. Because this XmlElement does not set IsNullable, XmlSerializer leaves
      /// out the element when the value is null.
      /// </summary>
      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTFiltros_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      /// <summary>
      /// The setter does no trimming or length check. The exact text given, including leading or
      /// trailing spaces, is what ToJSON and the XML form later read.
      /// </summary>
      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTFiltros_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      /// <summary>
      /// One of the five strings that initialize resets to empty. A value set here is lost on the
      /// next initialize call, while the numeric fields around it are kept.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFiltros_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// The Cfestatusacuse* values are short, with a range of -32,768 to 32,767. An int expression
      /// must be cast before it is assigned, for example (short)5. An unchecked cast of 40,000
      /// wraps to -25,536.
      /// </summary>
      [SoapElement(ElementName="Cfestatusacuseconfirmado" )]
      [XmlElement(ElementName="Cfestatusacuseconfirmado"  )]
      public short gxTpr_Cfestatusacuseconfirmado
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacuseconfirmado ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacuseconfirmado = value;
            // Each Cfestatusacuse* setter passes its own key, spelled with only the first letter
            // upper case. Setting the same value twice still calls SetDirty both times, because
            // the setter does not compare old and new values.
            SetDirty("Cfestatusacuseconfirmado");
         }
      }

      [SoapElement(ElementName="Cfestatusacuseenviado" )]
      [XmlElement(ElementName="Cfestatusacuseenviado"  )]
      public short gxTpr_Cfestatusacuseenviado
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacuseenviado ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacuseenviado = value;
            SetDirty("Cfestatusacuseenviado");
         }
      }

      /// <summary>
      /// This value and gxTpr_Cfestatusacusenaoenviadosememail are separate fields. Setting one
      /// never changes the other.
      /// </summary>
      [SoapElement(ElementName="Cfestatusacusenaoenviado" )]
      [XmlElement(ElementName="Cfestatusacusenaoenviado"  )]
      public short gxTpr_Cfestatusacusenaoenviado
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacusenaoenviado ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacusenaoenviado = value;
            SetDirty("Cfestatusacusenaoenviado");
         }
      }

      [SoapElement(ElementName="Cfestatusacusenaoenviadosememail" )]
      [XmlElement(ElementName="Cfestatusacusenaoenviadosememail"  )]
      public short gxTpr_Cfestatusacusenaoenviadosememail
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacusenaoenviadosememail ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacusenaoenviadosememail = value;
            SetDirty("Cfestatusacusenaoenviadosememail");
         }
      }

      [SoapElement(ElementName="Cfestatusacuserecebidoporreceptor" )]
      [XmlElement(ElementName="Cfestatusacuserecebidoporreceptor"  )]
      public short gxTpr_Cfestatusacuserecebidoporreceptor
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacuserecebidoporreceptor ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacuserecebidoporreceptor = value;
            SetDirty("Cfestatusacuserecebidoporreceptor");
         }
      }

      /// <summary>
      /// The last of the six Cfestatusacuse* values. All six start at 0, and initialize does not
      /// reset them.
      /// </summary>
      [SoapElement(ElementName="Cfestatusacuserejeitado" )]
      [XmlElement(ElementName="Cfestatusacuserejeitado"  )]
      public short gxTpr_Cfestatusacuserejeitado
      {
         get {
            return gxTv_SdtSDTFiltros_Cfestatusacuserejeitado ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfestatusacuserejeitado = value;
            SetDirty("Cfestatusacuserejeitado");
         }
      }

      /// <summary>
      /// A short like the status values. Its key in ToJSON is CFETipo, while its SetDirty key is
      /// Cfetipo.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFiltros_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// A decimal keeps base-10 digits exactly, so 0.1 plus 0.2 stored here compares equal to 0.3.
      /// The field starts at 0, and initialize does not reset it.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTFiltros_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// Independent of gxTpr_Cfetotmntpagar. Nothing here keeps the two in order, so a final value
      /// of 100 with a first value of 500 is stored as given.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagarFinal" )]
      [XmlElement(ElementName="CFETotMntPagarFinal"  )]
      public decimal gxTpr_Cfetotmntpagarfinal
      {
         get {
            return gxTv_SdtSDTFiltros_Cfetotmntpagarfinal ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfetotmntpagarfinal = value;
            SetDirty("Cfetotmntpagarfinal");
         }
      }

      /// <summary>
      /// A string that starts empty and is reset by initialize. Any text is accepted, because the
      /// setter does not compare it against a list.
      /// </summary>
      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTFiltros_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTFiltros_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      /// <summary>
      /// XML and SOAP read and write this string form, because the DateTime property is ignored by
      /// both. DateTime.MinValue, the value after either constructor, reads back as null. With
      /// IsNullable true, XmlSerializer writes null as an element marked xsi:nil instead of leaving
      /// it out.
      /// </summary>
      [SoapElement(ElementName="DataFim" )]
      [XmlElement(ElementName="DataFim" , IsNullable=true )]
      public string gxTpr_Datafim_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltros_Datafim == DateTime.MinValue)
               return null;
            // Any date other than MinValue is converted to text through GxDatetimeString, and its
            // value is returned.
            return new GxDatetimeString(gxTv_SdtSDTFiltros_Datafim).value ;
         }
         // The text is parsed with DateTimeUtil.CToT2 and written straight into the field.
         // SetDirty is not called on this path; only the gxTpr_Datafim setter calls it.
         set {
            gxTv_SdtSDTFiltros_Datafim = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// SoapIgnore and XmlIgnore keep the same field from being serialized a second time next to
      /// the _Nullable string. Program code uses this typed form, and ToJSON reads it.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafim
      {
         get {
            return gxTv_SdtSDTFiltros_Datafim ;
         }
         set {
            gxTv_SdtSDTFiltros_Datafim = value;
            // Passes the key Datafim to SetDirty. The XML path through gxTpr_Datafim_Nullable
            // skips this call.
            SetDirty("Datafim");
         }
      }

      /// <summary>
      /// Uses the same scheme as gxTpr_Datafim_Nullable: a start date left at MinValue reads as
      /// null and goes out as a nil element. Nothing here checks DataIni against DataFim, so a
      /// start date later than the end date is stored as given.
      /// </summary>
      [SoapElement(ElementName="DataIni" )]
      [XmlElement(ElementName="DataIni" , IsNullable=true )]
      public string gxTpr_Dataini_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltros_Dataini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltros_Dataini).value ;
         }
         // Parses with DateTimeUtil.CToT2 and assigns the field directly, without SetDirty, as the
         // Datafim wrapper does.
         set {
            gxTv_SdtSDTFiltros_Dataini = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The typed start date. Assigning DateTime.MinValue here makes the XML wrapper report null
      /// again, because the wrapper getter tests for that exact value.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dataini
      {
         get {
            return gxTv_SdtSDTFiltros_Dataini ;
         }
         set {
            gxTv_SdtSDTFiltros_Dataini = value;
            SetDirty("Dataini");
         }
      }

      /// <summary>
      /// A short, not a bool, so it can hold more than two states within -32,768 to 32,767. It
      /// starts at 0, and initialize leaves it as it is.
      /// </summary>
      [SoapElement(ElementName="FilDatEmiAss" )]
      [XmlElement(ElementName="FilDatEmiAss"  )]
      public short gxTpr_Fildatemiass
      {
         get {
            return gxTv_SdtSDTFiltros_Fildatemiass ;
         }
         set {
            gxTv_SdtSDTFiltros_Fildatemiass = value;
            SetDirty("Fildatemiass");
         }
      }

      /// <summary>
      /// The bool fields start false under both constructors. initialize never touches them, so a
      /// reused instance keeps its earlier flags until each setter is called again.
      /// </summary>
      [SoapElement(ElementName="Filtro_statusemitidos" )]
      [XmlElement(ElementName="Filtro_statusemitidos"  )]
      public bool gxTpr_Filtro_statusemitidos
      {
         get {
            return gxTv_SdtSDTFiltros_Filtro_statusemitidos ;
         }
         set {
            gxTv_SdtSDTFiltros_Filtro_statusemitidos = value;
            SetDirty("Filtro_statusemitidos");
         }
      }

      /// <summary>
      /// Stored separately from gxTpr_Filtro_statusemitidos. Both can be true at the same time,
      /// because neither setter clears the other.
      /// </summary>
      [SoapElement(ElementName="Filtro_statuspendentes" )]
      [XmlElement(ElementName="Filtro_statuspendentes"  )]
      public bool gxTpr_Filtro_statuspendentes
      {
         get {
            return gxTv_SdtSDTFiltros_Filtro_statuspendentes ;
         }
         set {
            gxTv_SdtSDTFiltros_Filtro_statuspendentes = value;
            SetDirty("Filtro_statuspendentes");
         }
      }

      /// <summary>
      /// Isdiaencurso, Isunasemana, Isdossemanas, Isultimos30dias and Ispersonalizado are five
      /// separate bools. Nothing here makes them exclusive, so setting one to true leaves the
      /// others unchanged.
      /// </summary>
      [SoapElement(ElementName="Isdiaencurso" )]
      [XmlElement(ElementName="Isdiaencurso"  )]
      public bool gxTpr_Isdiaencurso
      {
         get {
            return gxTv_SdtSDTFiltros_Isdiaencurso ;
         }
         set {
            gxTv_SdtSDTFiltros_Isdiaencurso = value;
            SetDirty("Isdiaencurso");
         }
      }

      /// <summary>
      /// The element and JSON name is isDocumentosRecentes, starting in lower case, while the
      /// SetDirty key is Isdocumentosrecentes. XmlSerializer matches element names
      /// case-sensitively, so incoming XML must use the lower-case spelling.
      /// </summary>
      [SoapElement(ElementName="isDocumentosRecentes" )]
      [XmlElement(ElementName="isDocumentosRecentes"  )]
      public bool gxTpr_Isdocumentosrecentes
      {
         get {
            return gxTv_SdtSDTFiltros_Isdocumentosrecentes ;
         }
         set {
            gxTv_SdtSDTFiltros_Isdocumentosrecentes = value;
            SetDirty("Isdocumentosrecentes");
         }
      }

      [SoapElement(ElementName="Isdossemanas" )]
      [XmlElement(ElementName="Isdossemanas"  )]
      public bool gxTpr_Isdossemanas
      {
         get {
            return gxTv_SdtSDTFiltros_Isdossemanas ;
         }
         set {
            gxTv_SdtSDTFiltros_Isdossemanas = value;
            SetDirty("Isdossemanas");
         }
      }

      /// <summary>
      /// Like isDocumentosRecentes, the XML and JSON name here starts with a lower-case i. An
      /// element written as IsFiltroData would not bind to this property.
      /// </summary>
      [SoapElement(ElementName="isFiltroData" )]
      [XmlElement(ElementName="isFiltroData"  )]
      public bool gxTpr_Isfiltrodata
      {
         get {
            return gxTv_SdtSDTFiltros_Isfiltrodata ;
         }
         set {
            gxTv_SdtSDTFiltros_Isfiltrodata = value;
            SetDirty("Isfiltrodata");
         }
      }

      /// <summary>
      /// Has no link to the DataIni and DataFim values. Setting it true does not clear or check
      /// either date.
      /// </summary>
      [SoapElement(ElementName="Ispersonalizado" )]
      [XmlElement(ElementName="Ispersonalizado"  )]
      public bool gxTpr_Ispersonalizado
      {
         get {
            return gxTv_SdtSDTFiltros_Ispersonalizado ;
         }
         set {
            gxTv_SdtSDTFiltros_Ispersonalizado = value;
            SetDirty("Ispersonalizado");
         }
      }

      /// <summary>
      /// A plain bool with no date arithmetic behind it. Setting it true does not change DataIni or
      /// DataFim.
      /// </summary>
      [SoapElement(ElementName="Isultimos30dias" )]
      [XmlElement(ElementName="Isultimos30dias"  )]
      public bool gxTpr_Isultimos30dias
      {
         get {
            return gxTv_SdtSDTFiltros_Isultimos30dias ;
         }
         set {
            gxTv_SdtSDTFiltros_Isultimos30dias = value;
            SetDirty("Isultimos30dias");
         }
      }

      [SoapElement(ElementName="Isunasemana" )]
      [XmlElement(ElementName="Isunasemana"  )]
      public bool gxTpr_Isunasemana
      {
         get {
            return gxTv_SdtSDTFiltros_Isunasemana ;
         }
         set {
            gxTv_SdtSDTFiltros_Isunasemana = value;
            SetDirty("Isunasemana");
         }
      }

      /// <summary>
      /// A bool that starts false and is not reset by initialize. Its key in ToJSON and XML is
      /// Necessitainteracao.
      /// </summary>
      [SoapElement(ElementName="Necessitainteracao" )]
      [XmlElement(ElementName="Necessitainteracao"  )]
      public bool gxTpr_Necessitainteracao
      {
         get {
            return gxTv_SdtSDTFiltros_Necessitainteracao ;
         }
         set {
            gxTv_SdtSDTFiltros_Necessitainteracao = value;
            SetDirty("Necessitainteracao");
         }
      }

      /// <summary>
      /// The last of the five strings reset by initialize. Like the others, it accepts null on set
      /// and then returns null.
      /// </summary>
      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtSDTFiltros_Pdeapodo ;
         }
         set {
            gxTv_SdtSDTFiltros_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      /// <summary>
      /// A long, the same width as gxTpr_Cfenumreferencia. It starts at 0, and initialize leaves it
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTFiltros_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTFiltros_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      /// <summary>
      /// The Statuscfe* values are shorts, each with its own field and SetDirty key. A caller that
      /// sets Statuscfe1 to 1 leaves every other Statuscfe value at whatever it held before.
      /// </summary>
      [SoapElement(ElementName="Statuscfe1" )]
      [XmlElement(ElementName="Statuscfe1"  )]
      public short gxTpr_Statuscfe1
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe1 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe1 = value;
            // The SetDirty key Statuscfe1 matches the XmlElement and JSON names exactly, unlike
            // the CFE-prefixed properties, where the casing differs.
            SetDirty("Statuscfe1");
         }
      }

      [SoapElement(ElementName="Statuscfe2" )]
      [XmlElement(ElementName="Statuscfe2"  )]
      public short gxTpr_Statuscfe2
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe2 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe2 = value;
            SetDirty("Statuscfe2");
         }
      }

      [SoapElement(ElementName="Statuscfe3" )]
      [XmlElement(ElementName="Statuscfe3"  )]
      public short gxTpr_Statuscfe3
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe3 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe3 = value;
            SetDirty("Statuscfe3");
         }
      }

      [SoapElement(ElementName="Statuscfe4" )]
      [XmlElement(ElementName="Statuscfe4"  )]
      public short gxTpr_Statuscfe4
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe4 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe4 = value;
            SetDirty("Statuscfe4");
         }
      }

      [SoapElement(ElementName="Statuscfe5" )]
      [XmlElement(ElementName="Statuscfe5"  )]
      public short gxTpr_Statuscfe5
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe5 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe5 = value;
            SetDirty("Statuscfe5");
         }
      }

      [SoapElement(ElementName="Statuscfe6" )]
      [XmlElement(ElementName="Statuscfe6"  )]
      public short gxTpr_Statuscfe6
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe6 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe6 = value;
            SetDirty("Statuscfe6");
         }
      }

      /// <summary>
      /// Statuscfe8 and Statuscfe9 follow Statuscfe6 in the properties, the fields and ToJSON
      /// alike, so those three lists stay in step.
      /// </summary>
      [SoapElement(ElementName="Statuscfe8" )]
      [XmlElement(ElementName="Statuscfe8"  )]
      public short gxTpr_Statuscfe8
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe8 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe8 = value;
            SetDirty("Statuscfe8");
         }
      }

      [SoapElement(ElementName="Statuscfe9" )]
      [XmlElement(ElementName="Statuscfe9"  )]
      public short gxTpr_Statuscfe9
      {
         get {
            return gxTv_SdtSDTFiltros_Statuscfe9 ;
         }
         set {
            gxTv_SdtSDTFiltros_Statuscfe9 = value;
            SetDirty("Statuscfe9");
         }
      }

      /// <summary>
      /// The TipInt* values are shorts that start at 0. Their XML and JSON names use mixed case,
      /// such as TipIntCBD, while every SetDirty key is lower case after the first letter.
      /// </summary>
      [SoapElement(ElementName="TipIntCBD" )]
      [XmlElement(ElementName="TipIntCBD"  )]
      public short gxTpr_Tipintcbd
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintcbd ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintcbd = value;
            SetDirty("Tipintcbd");
         }
      }

      [SoapElement(ElementName="TipIntDigitacao" )]
      [XmlElement(ElementName="TipIntDigitacao"  )]
      public short gxTpr_Tipintdigitacao
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintdigitacao ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintdigitacao = value;
            SetDirty("Tipintdigitacao");
         }
      }

      /// <summary>
      /// A short like the other TipInt* values. Its XML name TipIntEmissaoOffline differs in case
      /// from its SetDirty key Tipintemissaooffline.
      /// </summary>
      [SoapElement(ElementName="TipIntEmissaoOffline" )]
      [XmlElement(ElementName="TipIntEmissaoOffline"  )]
      public short gxTpr_Tipintemissaooffline
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintemissaooffline ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintemissaooffline = value;
            SetDirty("Tipintemissaooffline");
         }
      }

      [SoapElement(ElementName="TipIntImportado" )]
      [XmlElement(ElementName="TipIntImportado"  )]
      public short gxTpr_Tipintimportado
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintimportado ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintimportado = value;
            SetDirty("Tipintimportado");
         }
      }

      /// <summary>
      /// Its element and JSON name is Tipintmobile, lower case after the first letter, unlike
      /// TipIntCBD and the rest of the group. XML input must match that spelling exactly.
      /// </summary>
      [SoapElement(ElementName="Tipintmobile" )]
      [XmlElement(ElementName="Tipintmobile"  )]
      public short gxTpr_Tipintmobile
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintmobile ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintmobile = value;
            SetDirty("Tipintmobile");
         }
      }

      /// <summary>
      /// The last TipInt* value. Its XML and JSON name is TipIntWebService, and its SetDirty key is
      /// Tipintwebservice.
      /// </summary>
      [SoapElement(ElementName="TipIntWebService" )]
      [XmlElement(ElementName="TipIntWebService"  )]
      public short gxTpr_Tipintwebservice
      {
         get {
            return gxTv_SdtSDTFiltros_Tipintwebservice ;
         }
         set {
            gxTv_SdtSDTFiltros_Tipintwebservice = value;
            SetDirty("Tipintwebservice");
         }
      }

      /// <summary>
      /// The Tpcomprovante_*_tela values are bools whose XML, JSON and SetDirty names all match
      /// exactly. Each starts false and is changed only through its own setter.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovante_contingencia_nc_tela" )]
      [XmlElement(ElementName="Tpcomprovante_contingencia_nc_tela"  )]
      public bool gxTpr_Tpcomprovante_contingencia_nc_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nc_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nc_tela = value;
            SetDirty("Tpcomprovante_contingencia_nc_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_contingencia_nd_tela" )]
      [XmlElement(ElementName="Tpcomprovante_contingencia_nd_tela"  )]
      public bool gxTpr_Tpcomprovante_contingencia_nd_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nd_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nd_tela = value;
            SetDirty("Tpcomprovante_contingencia_nd_tela");
         }
      }

      /// <summary>
      /// A separate bool from gxTpr_Tpcomprovantecuentaajena and
      /// gxTpr_Tpcomprovantecuentaajena_tela. Setting this flag does not update either of them.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovante_cuentaajena_nc_tela" )]
      [XmlElement(ElementName="Tpcomprovante_cuentaajena_nc_tela"  )]
      public bool gxTpr_Tpcomprovante_cuentaajena_nc_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nc_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nc_tela = value;
            SetDirty("Tpcomprovante_cuentaajena_nc_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_cuentaajena_nd_tela" )]
      [XmlElement(ElementName="Tpcomprovante_cuentaajena_nd_tela"  )]
      public bool gxTpr_Tpcomprovante_cuentaajena_nd_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nd_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nd_tela = value;
            SetDirty("Tpcomprovante_cuentaajena_nd_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_exportacion_nc_tela" )]
      [XmlElement(ElementName="Tpcomprovante_exportacion_nc_tela"  )]
      public bool gxTpr_Tpcomprovante_exportacion_nc_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nc_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nc_tela = value;
            SetDirty("Tpcomprovante_exportacion_nc_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_exportacion_nd_tela" )]
      [XmlElement(ElementName="Tpcomprovante_exportacion_nd_tela"  )]
      public bool gxTpr_Tpcomprovante_exportacion_nd_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nd_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nd_tela = value;
            SetDirty("Tpcomprovante_exportacion_nd_tela");
         }
      }

      /// <summary>
      /// Independent of gxTpr_Tpcomprovantenormal and gxTpr_Tpcomprovantenormal_tela. All three are
      /// separate bools.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovante_normal_nc_tela" )]
      [XmlElement(ElementName="Tpcomprovante_normal_nc_tela"  )]
      public bool gxTpr_Tpcomprovante_normal_nc_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_normal_nc_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_normal_nc_tela = value;
            SetDirty("Tpcomprovante_normal_nc_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_normal_nd_tela" )]
      [XmlElement(ElementName="Tpcomprovante_normal_nd_tela"  )]
      public bool gxTpr_Tpcomprovante_normal_nd_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_normal_nd_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_normal_nd_tela = value;
            SetDirty("Tpcomprovante_normal_nd_tela");
         }
      }

      /// <summary>
      /// The _mf suffix is part of both the XML and JSON name, so input must include it to bind
      /// here.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovante_pagocuentater_tela_mf" )]
      [XmlElement(ElementName="Tpcomprovante_pagocuentater_tela_mf"  )]
      public bool gxTpr_Tpcomprovante_pagocuentater_tela_mf
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_pagocuentater_tela_mf ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_pagocuentater_tela_mf = value;
            SetDirty("Tpcomprovante_pagocuentater_tela_mf");
         }
      }

      [SoapElement(ElementName="Tpcomprovante_reciboeletronico_tela_mf" )]
      [XmlElement(ElementName="Tpcomprovante_reciboeletronico_tela_mf"  )]
      public bool gxTpr_Tpcomprovante_reciboeletronico_tela_mf
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovante_reciboeletronico_tela_mf ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovante_reciboeletronico_tela_mf = value;
            SetDirty("Tpcomprovante_reciboeletronico_tela_mf");
         }
      }

      /// <summary>
      /// A bool, while the contingency-related counters further down, such as
      /// Tpcomprovanteeboletacnt, are shorts. The two kinds are kept in separate fields, and no
      /// setter links them.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantecontingencia" )]
      [XmlElement(ElementName="Tpcomprovantecontingencia"  )]
      public bool gxTpr_Tpcomprovantecontingencia
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantecontingencia ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantecontingencia = value;
            SetDirty("Tpcomprovantecontingencia");
         }
      }

      /// <summary>
      /// The _tela bool and the plain bool above are stored apart. Setting one leaves the other at
      /// its own value.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantecontingencia_tela" )]
      [XmlElement(ElementName="Tpcomprovantecontingencia_tela"  )]
      public bool gxTpr_Tpcomprovantecontingencia_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantecontingencia_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantecontingencia_tela = value;
            SetDirty("Tpcomprovantecontingencia_tela");
         }
      }

      /// <summary>
      /// A bool that starts false. Its *ctaaj-named short relatives below are separate fields, and
      /// no setter links them.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantecuentaajena" )]
      [XmlElement(ElementName="Tpcomprovantecuentaajena"  )]
      public bool gxTpr_Tpcomprovantecuentaajena
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena = value;
            SetDirty("Tpcomprovantecuentaajena");
         }
      }

      [SoapElement(ElementName="Tpcomprovantecuentaajena_tela" )]
      [XmlElement(ElementName="Tpcomprovantecuentaajena_tela"  )]
      public bool gxTpr_Tpcomprovantecuentaajena_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena_tela = value;
            SetDirty("Tpcomprovantecuentaajena_tela");
         }
      }

      /// <summary>
      /// A short, while its partner gxTpr_Tpcomprovanteeboleta_tela is a bool. The two are set with
      /// different kinds of values and never change each other.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeboleta" )]
      [XmlElement(ElementName="Tpcomprovanteeboleta"  )]
      public short gxTpr_Tpcomprovanteeboleta
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeboleta ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeboleta = value;
            SetDirty("Tpcomprovanteeboleta");
         }
      }

      /// <summary>
      /// A bool partner of the short gxTpr_Tpcomprovanteeboleta. Both are written to JSON one after
      /// the other because of the name order.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeboleta_tela" )]
      [XmlElement(ElementName="Tpcomprovanteeboleta_tela"  )]
      public bool gxTpr_Tpcomprovanteeboleta_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeboleta_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeboleta_tela = value;
            SetDirty("Tpcomprovanteeboleta_tela");
         }
      }

      /// <summary>
      /// The *cnt values are shorts like their base names. For example, Tpcomprovanteeboletacnt and
      /// Tpcomprovanteeboleta can hold different numbers, because each has its own field.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeboletacnt" )]
      [XmlElement(ElementName="Tpcomprovanteeboletacnt"  )]
      public short gxTpr_Tpcomprovanteeboletacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeboletacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeboletacnt = value;
            SetDirty("Tpcomprovanteeboletacnt");
         }
      }

      /// <summary>
      /// A short that starts at 0. Its *cnt, *ctaaj and *exp relatives each have their own field
      /// and SetDirty key.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteefactura" )]
      [XmlElement(ElementName="Tpcomprovanteefactura"  )]
      public short gxTpr_Tpcomprovanteefactura
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefactura ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefactura = value;
            SetDirty("Tpcomprovanteefactura");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteefactura_tela" )]
      [XmlElement(ElementName="Tpcomprovanteefactura_tela"  )]
      public bool gxTpr_Tpcomprovanteefactura_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefactura_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefactura_tela = value;
            SetDirty("Tpcomprovanteefactura_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteefacturacnt" )]
      [XmlElement(ElementName="Tpcomprovanteefacturacnt"  )]
      public short gxTpr_Tpcomprovanteefacturacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefacturacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefacturacnt = value;
            SetDirty("Tpcomprovanteefacturacnt");
         }
      }

      /// <summary>
      /// The *ctaaj values are shorts. An int such as 2 must be cast to short, for example
      /// (short)2, before it is assigned.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteefacturactaaj" )]
      [XmlElement(ElementName="Tpcomprovanteefacturactaaj"  )]
      public short gxTpr_Tpcomprovanteefacturactaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaaj = value;
            SetDirty("Tpcomprovanteefacturactaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteefacturactaajcnt" )]
      [XmlElement(ElementName="Tpcomprovanteefacturactaajcnt"  )]
      public short gxTpr_Tpcomprovanteefacturactaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaajcnt = value;
            SetDirty("Tpcomprovanteefacturactaajcnt");
         }
      }

      /// <summary>
      /// A short. The matching *expcnt value has its own field, so setting one never updates the
      /// other.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteefacturaexp" )]
      [XmlElement(ElementName="Tpcomprovanteefacturaexp"  )]
      public short gxTpr_Tpcomprovanteefacturaexp
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexp ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexp = value;
            SetDirty("Tpcomprovanteefacturaexp");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteefacturaexpcnt" )]
      [XmlElement(ElementName="Tpcomprovanteefacturaexpcnt"  )]
      public short gxTpr_Tpcomprovanteefacturaexpcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexpcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexpcnt = value;
            SetDirty("Tpcomprovanteefacturaexpcnt");
         }
      }

      /// <summary>
      /// A short with a bool _tela partner and short *cnt, *exp and *expcnt relatives. Each is set
      /// through its own setter.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeremito" )]
      [XmlElement(ElementName="Tpcomprovanteeremito"  )]
      public short gxTpr_Tpcomprovanteeremito
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeremito ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeremito = value;
            SetDirty("Tpcomprovanteeremito");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeremito_tela" )]
      [XmlElement(ElementName="Tpcomprovanteeremito_tela"  )]
      public bool gxTpr_Tpcomprovanteeremito_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeremito_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeremito_tela = value;
            SetDirty("Tpcomprovanteeremito_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeremitocnt" )]
      [XmlElement(ElementName="Tpcomprovanteeremitocnt"  )]
      public short gxTpr_Tpcomprovanteeremitocnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeremitocnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeremitocnt = value;
            SetDirty("Tpcomprovanteeremitocnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeremitoexp" )]
      [XmlElement(ElementName="Tpcomprovanteeremitoexp"  )]
      public short gxTpr_Tpcomprovanteeremitoexp
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexp ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexp = value;
            SetDirty("Tpcomprovanteeremitoexp");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeremitoexpcnt" )]
      [XmlElement(ElementName="Tpcomprovanteeremitoexpcnt"  )]
      public short gxTpr_Tpcomprovanteeremitoexpcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexpcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexpcnt = value;
            SetDirty("Tpcomprovanteeremitoexpcnt");
         }
      }

      /// <summary>
      /// A short that starts at 0, with a bool _tela partner and a short *cnt relative stored
      /// separately.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeresguardo" )]
      [XmlElement(ElementName="Tpcomprovanteeresguardo"  )]
      public short gxTpr_Tpcomprovanteeresguardo
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo = value;
            SetDirty("Tpcomprovanteeresguardo");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeresguardo_tela" )]
      [XmlElement(ElementName="Tpcomprovanteeresguardo_tela"  )]
      public bool gxTpr_Tpcomprovanteeresguardo_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo_tela = value;
            SetDirty("Tpcomprovanteeresguardo_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeresguardocnt" )]
      [XmlElement(ElementName="Tpcomprovanteeresguardocnt"  )]
      public short gxTpr_Tpcomprovanteeresguardocnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeresguardocnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeresguardocnt = value;
            SetDirty("Tpcomprovanteeresguardocnt");
         }
      }

      /// <summary>
      /// A short like gxTpr_Tpcomprovanteefactura. Its _tela partner is bool, and its *cnt, *ctaaj
      /// and *ctaajcnt relatives are shorts.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteeticket" )]
      [XmlElement(ElementName="Tpcomprovanteeticket"  )]
      public short gxTpr_Tpcomprovanteeticket
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeticket ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeticket = value;
            SetDirty("Tpcomprovanteeticket");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeticket_tela" )]
      [XmlElement(ElementName="Tpcomprovanteeticket_tela"  )]
      public bool gxTpr_Tpcomprovanteeticket_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeticket_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeticket_tela = value;
            SetDirty("Tpcomprovanteeticket_tela");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeticketcnt" )]
      [XmlElement(ElementName="Tpcomprovanteeticketcnt"  )]
      public short gxTpr_Tpcomprovanteeticketcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeticketcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeticketcnt = value;
            SetDirty("Tpcomprovanteeticketcnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeticketctaaj" )]
      [XmlElement(ElementName="Tpcomprovanteeticketctaaj"  )]
      public short gxTpr_Tpcomprovanteeticketctaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaaj = value;
            SetDirty("Tpcomprovanteeticketctaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteeticketctaajcnt" )]
      [XmlElement(ElementName="Tpcomprovanteeticketctaajcnt"  )]
      public short gxTpr_Tpcomprovanteeticketctaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaajcnt = value;
            SetDirty("Tpcomprovanteeticketctaajcnt");
         }
      }

      /// <summary>
      /// A bool, unlike the short *exp values. gxTpr_Tpcomprovanteefacturaexp, for example, is a
      /// number, while this property is true or false.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovanteexportacion" )]
      [XmlElement(ElementName="Tpcomprovanteexportacion"  )]
      public bool gxTpr_Tpcomprovanteexportacion
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteexportacion ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteexportacion = value;
            SetDirty("Tpcomprovanteexportacion");
         }
      }

      [SoapElement(ElementName="Tpcomprovanteexportacion_tela" )]
      [XmlElement(ElementName="Tpcomprovanteexportacion_tela"  )]
      public bool gxTpr_Tpcomprovanteexportacion_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovanteexportacion_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovanteexportacion_tela = value;
            SetDirty("Tpcomprovanteexportacion_tela");
         }
      }

      /// <summary>
      /// The Tpcomprovantenc* values are shorts that start at 0. None of them is reset by
      /// initialize.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenceboleta" )]
      [XmlElement(ElementName="Tpcomprovantenceboleta"  )]
      public short gxTpr_Tpcomprovantenceboleta
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceboleta ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceboleta = value;
            SetDirty("Tpcomprovantenceboleta");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenceboletacnt" )]
      [XmlElement(ElementName="Tpcomprovantenceboletacnt"  )]
      public short gxTpr_Tpcomprovantenceboletacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceboletacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceboletacnt = value;
            SetDirty("Tpcomprovantenceboletacnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantencefactura" )]
      [XmlElement(ElementName="Tpcomprovantencefactura"  )]
      public short gxTpr_Tpcomprovantencefactura
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefactura ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefactura = value;
            SetDirty("Tpcomprovantencefactura");
         }
      }

      [SoapElement(ElementName="Tpcomprovantencefacturacnt" )]
      [XmlElement(ElementName="Tpcomprovantencefacturacnt"  )]
      public short gxTpr_Tpcomprovantencefacturacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefacturacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefacturacnt = value;
            SetDirty("Tpcomprovantencefacturacnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantencefacturactaaj" )]
      [XmlElement(ElementName="Tpcomprovantencefacturactaaj"  )]
      public short gxTpr_Tpcomprovantencefacturactaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaaj = value;
            SetDirty("Tpcomprovantencefacturactaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovantencefacturactaajcnt" )]
      [XmlElement(ElementName="Tpcomprovantencefacturactaajcnt"  )]
      public short gxTpr_Tpcomprovantencefacturactaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaajcnt = value;
            SetDirty("Tpcomprovantencefacturactaajcnt");
         }
      }

      /// <summary>
      /// A short whose *expcnt relative follows. Each pair member keeps its own value.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantencefacturaexp" )]
      [XmlElement(ElementName="Tpcomprovantencefacturaexp"  )]
      public short gxTpr_Tpcomprovantencefacturaexp
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexp ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexp = value;
            SetDirty("Tpcomprovantencefacturaexp");
         }
      }

      [SoapElement(ElementName="Tpcomprovantencefacturaexpcnt" )]
      [XmlElement(ElementName="Tpcomprovantencefacturaexpcnt"  )]
      public short gxTpr_Tpcomprovantencefacturaexpcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexpcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexpcnt = value;
            SetDirty("Tpcomprovantencefacturaexpcnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenceticket" )]
      [XmlElement(ElementName="Tpcomprovantenceticket"  )]
      public short gxTpr_Tpcomprovantenceticket
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceticket ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceticket = value;
            SetDirty("Tpcomprovantenceticket");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenceticketcnt" )]
      [XmlElement(ElementName="Tpcomprovantenceticketcnt"  )]
      public short gxTpr_Tpcomprovantenceticketcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceticketcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceticketcnt = value;
            SetDirty("Tpcomprovantenceticketcnt");
         }
      }

      /// <summary>
      /// A short. Values outside -32,768 to 32,767 must be brought into range before the cast, or
      /// the unchecked cast wraps.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenceticketctaaj" )]
      [XmlElement(ElementName="Tpcomprovantenceticketctaaj"  )]
      public short gxTpr_Tpcomprovantenceticketctaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaaj = value;
            SetDirty("Tpcomprovantenceticketctaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenceticketctaajcnt" )]
      [XmlElement(ElementName="Tpcomprovantenceticketctaajcnt"  )]
      public short gxTpr_Tpcomprovantenceticketctaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaajcnt = value;
            SetDirty("Tpcomprovantenceticketctaajcnt");
         }
      }

      /// <summary>
      /// The Tpcomprovantend* values mirror the Tpcomprovantenc* group name for name. All of them
      /// are shorts in separate fields, so the two groups never share values.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantendeboleta" )]
      [XmlElement(ElementName="Tpcomprovantendeboleta"  )]
      public short gxTpr_Tpcomprovantendeboleta
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeboleta ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeboleta = value;
            SetDirty("Tpcomprovantendeboleta");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendeboletacnt" )]
      [XmlElement(ElementName="Tpcomprovantendeboletacnt"  )]
      public short gxTpr_Tpcomprovantendeboletacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeboletacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeboletacnt = value;
            SetDirty("Tpcomprovantendeboletacnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendefactura" )]
      [XmlElement(ElementName="Tpcomprovantendefactura"  )]
      public short gxTpr_Tpcomprovantendefactura
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefactura ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefactura = value;
            SetDirty("Tpcomprovantendefactura");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendefacturacnt" )]
      [XmlElement(ElementName="Tpcomprovantendefacturacnt"  )]
      public short gxTpr_Tpcomprovantendefacturacnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefacturacnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefacturacnt = value;
            SetDirty("Tpcomprovantendefacturacnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendefacturactaaj" )]
      [XmlElement(ElementName="Tpcomprovantendefacturactaaj"  )]
      public short gxTpr_Tpcomprovantendefacturactaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaaj = value;
            SetDirty("Tpcomprovantendefacturactaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendefacturactaajcnt" )]
      [XmlElement(ElementName="Tpcomprovantendefacturactaajcnt"  )]
      public short gxTpr_Tpcomprovantendefacturactaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaajcnt = value;
            SetDirty("Tpcomprovantendefacturactaajcnt");
         }
      }

      /// <summary>
      /// A short in the Tpcomprovantend* group. Its XML, JSON and SetDirty names all match exactly.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantendefacturaexp" )]
      [XmlElement(ElementName="Tpcomprovantendefacturaexp"  )]
      public short gxTpr_Tpcomprovantendefacturaexp
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexp ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexp = value;
            SetDirty("Tpcomprovantendefacturaexp");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendefacturaexpcnt" )]
      [XmlElement(ElementName="Tpcomprovantendefacturaexpcnt"  )]
      public short gxTpr_Tpcomprovantendefacturaexpcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexpcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexpcnt = value;
            SetDirty("Tpcomprovantendefacturaexpcnt");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendeticket" )]
      [XmlElement(ElementName="Tpcomprovantendeticket"  )]
      public short gxTpr_Tpcomprovantendeticket
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeticket ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeticket = value;
            SetDirty("Tpcomprovantendeticket");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendeticketcnt" )]
      [XmlElement(ElementName="Tpcomprovantendeticketcnt"  )]
      public short gxTpr_Tpcomprovantendeticketcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeticketcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeticketcnt = value;
            SetDirty("Tpcomprovantendeticketcnt");
         }
      }

      /// <summary>
      /// A short. Its *ctaajcnt relative follows as a separate field and setter.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantendeticketctaaj" )]
      [XmlElement(ElementName="Tpcomprovantendeticketctaaj"  )]
      public short gxTpr_Tpcomprovantendeticketctaaj
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaaj ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaaj = value;
            SetDirty("Tpcomprovantendeticketctaaj");
         }
      }

      [SoapElement(ElementName="Tpcomprovantendeticketctaajcnt" )]
      [XmlElement(ElementName="Tpcomprovantendeticketctaajcnt"  )]
      public short gxTpr_Tpcomprovantendeticketctaajcnt
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaajcnt ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaajcnt = value;
            SetDirty("Tpcomprovantendeticketctaajcnt");
         }
      }

      /// <summary>
      /// A bool that starts false. It is unrelated in code to the short Tpcomprovantend* and
      /// Tpcomprovantenc* values above.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenormal" )]
      [XmlElement(ElementName="Tpcomprovantenormal"  )]
      public bool gxTpr_Tpcomprovantenormal
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenormal ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenormal = value;
            SetDirty("Tpcomprovantenormal");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenormal_tela" )]
      [XmlElement(ElementName="Tpcomprovantenormal_tela"  )]
      public bool gxTpr_Tpcomprovantenormal_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenormal_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenormal_tela = value;
            SetDirty("Tpcomprovantenormal_tela");
         }
      }

      /// <summary>
      /// A bool with a _tela partner. The two are stored and set separately.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenotacredito" )]
      [XmlElement(ElementName="Tpcomprovantenotacredito"  )]
      public bool gxTpr_Tpcomprovantenotacredito
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenotacredito ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenotacredito = value;
            SetDirty("Tpcomprovantenotacredito");
         }
      }

      [SoapElement(ElementName="Tpcomprovantenotacredito_tela" )]
      [XmlElement(ElementName="Tpcomprovantenotacredito_tela"  )]
      public bool gxTpr_Tpcomprovantenotacredito_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenotacredito_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenotacredito_tela = value;
            SetDirty("Tpcomprovantenotacredito_tela");
         }
      }

      /// <summary>
      /// A bool with a _tela partner, which is the last property of the type. ToJSON adds both at
      /// the end of its list.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenotadebito" )]
      [XmlElement(ElementName="Tpcomprovantenotadebito"  )]
      public bool gxTpr_Tpcomprovantenotadebito
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenotadebito ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenotadebito = value;
            SetDirty("Tpcomprovantenotadebito");
         }
      }

      /// <summary>
      /// The last property, matching the final ToJSON entry. A property added after it belongs at
      /// the end of ToJSON only if its name sorts last.
      /// </summary>
      [SoapElement(ElementName="Tpcomprovantenotadebito_tela" )]
      [XmlElement(ElementName="Tpcomprovantenotadebito_tela"  )]
      public bool gxTpr_Tpcomprovantenotadebito_tela
      {
         get {
            return gxTv_SdtSDTFiltros_Tpcomprovantenotadebito_tela ;
         }
         set {
            gxTv_SdtSDTFiltros_Tpcomprovantenotadebito_tela = value;
            SetDirty("Tpcomprovantenotadebito_tela");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the five strings to empty and both dates to DateTime.MinValue, the value the
      /// _Nullable getters turn into null. Every numeric and bool field keeps its current value, so
      /// on a filled instance only text and dates are cleared; a Cfenumero of 10 stays 10.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltros_Cfercpnrodocumento = "";
         gxTv_SdtSDTFiltros_Cfercprazsocial = "";
         gxTv_SdtSDTFiltros_Cfeserie = "";
         gxTv_SdtSDTFiltros_Cfetottipmoeda = "";
         // Writing the fields directly skips SetDirty, so this reset is not reported the way a
         // setter call would be.
         gxTv_SdtSDTFiltros_Datafim = DateTime.MinValue;
         gxTv_SdtSDTFiltros_Dataini = DateTime.MinValue;
         gxTv_SdtSDTFiltros_Pdeapodo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so one map is shared by every SdtSDTFiltros instance. It is created
      /// lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a derived class can read or write them directly
      /// without going through the setters and their SetDirty calls.
      /// </summary>
      protected int gxTv_SdtSDTFiltros_Cfenumero ;
      protected int gxTv_SdtSDTFiltros_Cfenumerofim ;
      protected long gxTv_SdtSDTFiltros_Cfenumreferencia ;
      protected string gxTv_SdtSDTFiltros_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTFiltros_Cfercprazsocial ;
      protected string gxTv_SdtSDTFiltros_Cfeserie ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacuseconfirmado ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacuseenviado ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacusenaoenviado ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacusenaoenviadosememail ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacuserecebidoporreceptor ;
      protected short gxTv_SdtSDTFiltros_Cfestatusacuserejeitado ;
      protected short gxTv_SdtSDTFiltros_Cfetipo ;
      /// <summary>
      /// Two decimal fields that start at 0, because initialize does not set them.
      /// </summary>
      protected decimal gxTv_SdtSDTFiltros_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTFiltros_Cfetotmntpagarfinal ;
      protected string gxTv_SdtSDTFiltros_Cfetottipmoeda ;
      /// <summary>
      /// DateTime fields start at DateTime.MinValue by C# default, which matches what initialize
      /// assigns, so the parameterless constructor needs no explicit line for them.
      /// </summary>
      protected DateTime gxTv_SdtSDTFiltros_Datafim ;
      protected DateTime gxTv_SdtSDTFiltros_Dataini ;
      protected short gxTv_SdtSDTFiltros_Fildatemiass ;
      protected bool gxTv_SdtSDTFiltros_Filtro_statusemitidos ;
      protected bool gxTv_SdtSDTFiltros_Filtro_statuspendentes ;
      protected bool gxTv_SdtSDTFiltros_Isdiaencurso ;
      protected bool gxTv_SdtSDTFiltros_Isdocumentosrecentes ;
      protected bool gxTv_SdtSDTFiltros_Isdossemanas ;
      protected bool gxTv_SdtSDTFiltros_Isfiltrodata ;
      protected bool gxTv_SdtSDTFiltros_Ispersonalizado ;
      protected bool gxTv_SdtSDTFiltros_Isultimos30dias ;
      protected bool gxTv_SdtSDTFiltros_Isunasemana ;
      protected bool gxTv_SdtSDTFiltros_Necessitainteracao ;
      protected string gxTv_SdtSDTFiltros_Pdeapodo ;
      protected long gxTv_SdtSDTFiltros_Pdecodigo ;
      /// <summary>
      /// Eight short Statuscfe fields, each read and written only through its own property.
      /// </summary>
      protected short gxTv_SdtSDTFiltros_Statuscfe1 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe2 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe3 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe4 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe5 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe6 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe8 ;
      protected short gxTv_SdtSDTFiltros_Statuscfe9 ;
      protected short gxTv_SdtSDTFiltros_Tipintcbd ;
      protected short gxTv_SdtSDTFiltros_Tipintdigitacao ;
      protected short gxTv_SdtSDTFiltros_Tipintemissaooffline ;
      protected short gxTv_SdtSDTFiltros_Tipintimportado ;
      protected short gxTv_SdtSDTFiltros_Tipintmobile ;
      protected short gxTv_SdtSDTFiltros_Tipintwebservice ;
      /// <summary>
      /// The bool Tpcomprovante_* fields start false. No method here sets them in bulk.
      /// </summary>
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nc_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_contingencia_nd_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nc_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_cuentaajena_nd_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nc_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_exportacion_nd_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_normal_nc_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_normal_nd_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_pagocuentater_tela_mf ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovante_reciboeletronico_tela_mf ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantecontingencia ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantecontingencia_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantecuentaajena_tela ;
      /// <summary>
      /// From here, short and bool fields alternate by name order, for example eboleta is a short
      /// and eboleta_tela is a bool. A change of field type has to be matched in its property.
      /// </summary>
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeboleta ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteeboleta_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeboletacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefactura ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteefactura_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefacturacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefacturactaajcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexp ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteefacturaexpcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeremito ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteeremito_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeremitocnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexp ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeremitoexpcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteeresguardo_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeresguardocnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeticket ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteeticket_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeticketcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovanteeticketctaajcnt ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteexportacion ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovanteexportacion_tela ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceboleta ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceboletacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefactura ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefacturacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefacturactaajcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexp ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantencefacturaexpcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceticket ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceticketcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantenceticketctaajcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeboleta ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeboletacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefactura ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefacturacnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefacturactaajcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexp ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendefacturaexpcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeticket ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeticketcnt ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaaj ;
      protected short gxTv_SdtSDTFiltros_Tpcomprovantendeticketctaajcnt ;
      /// <summary>
      /// The final six bools start false and are reset only by their own setters.
      /// </summary>
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenormal ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenormal_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenotacredito ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenotacredito_tela ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenotadebito ;
      protected bool gxTv_SdtSDTFiltros_Tpcomprovantenotadebito_tela ;
      #endregion
   }
}
