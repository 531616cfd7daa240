using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001")]
   [XmlType(TypeName="SDTCFE001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001 : GxUserType
   {
      public SdtSDTCFE001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_Cfeadenda = "";
         gxTv_SdtSDTCFE001_Cfeadendaimagen = "";
         gxTv_SdtSDTCFE001_Cfeempruc = "";
         gxTv_SdtSDTCFE001_Cfeexpclaventa = "";
         gxTv_SdtSDTCFE001_Cfeidcompra = "";
         gxTv_SdtSDTCFE001_Cfeidcompraapodo = "";
         gxTv_SdtSDTCFE001_Cfemndcodpais = "";
         gxTv_SdtSDTCFE001_Cfemndencriptar = "";
         gxTv_SdtSDTCFE001_Cfemndnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfemndrazsocial = "";
         gxTv_SdtSDTCFE001_Cfemndtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfercpcidade = "";
         gxTv_SdtSDTCFE001_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001_Cfercpendereco = "";
         gxTv_SdtSDTCFE001_Cfercpendpais = "";
         gxTv_SdtSDTCFE001_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfesecretoprofesional = "";
         gxTv_SdtSDTCFE001_Cfeserie = "";
         gxTv_SdtSDTCFE001_Cfetottipmoeda = "";
      }

      public SdtSDTCFE001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAdendaImagen", gxTpr_Cfeadendaimagen, false);
         AddObjectProperty("CFECambio", gxTpr_Cfecambio, false);
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.DToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.DToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.DToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEEfectivo", gxTpr_Cfeefectivo, false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEIdCompraApodo", gxTpr_Cfeidcompraapodo, false);
         AddObjectProperty("CFEIDEmissor", gxTpr_Cfeidemissor, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEMndCodPais", gxTpr_Cfemndcodpais, false);
         AddObjectProperty("CFEMndEncriptar", gxTpr_Cfemndencriptar, false);
         AddObjectProperty("CFEMndNroDocumento", gxTpr_Cfemndnrodocumento, false);
         AddObjectProperty("CFEMndRazSocial", gxTpr_Cfemndrazsocial, false);
         AddObjectProperty("CFEMndTipDoc", gxTpr_Cfemndtipdoc, false);
         AddObjectProperty("CFEMndTipDocDsc", gxTpr_Cfemndtipdocdsc, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEPesoTotal", gxTpr_Cfepesototal, false);
         AddObjectProperty("CFERcpCidade", gxTpr_Cfercpcidade, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         AddObjectProperty("CFERcpDepartamento", gxTpr_Cfercpdepartamento, false);
         AddObjectProperty("CFERcpEndereco", gxTpr_Cfercpendereco, false);
         AddObjectProperty("CFERcpEndPais", gxTpr_Cfercpendpais, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETipTranslado", gxTpr_Cfetiptranslado, false);
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         if ( gxTv_SdtSDTCFE001_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTCFE001_Descadi, false);
         }
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTCFE001_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTCFE001_Itens, false);
         }
         AddObjectProperty("Pdfvalidacao", gxTpr_Pdfvalidacao, false);
         if ( gxTv_SdtSDTCFE001_Refer != null )
         {
            AddObjectProperty("Refer", gxTv_SdtSDTCFE001_Refer, false);
         }
         if ( gxTv_SdtSDTCFE001_Subtot != null )
         {
            AddObjectProperty("SubTot", gxTv_SdtSDTCFE001_Subtot, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEAdendaImagen" )]
      [XmlElement(ElementName="CFEAdendaImagen"  )]
      public string gxTpr_Cfeadendaimagen
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeadendaimagen ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeadendaimagen = value;
            SetDirty("Cfeadendaimagen");
         }
      }

      [SoapElement(ElementName="CFECambio" )]
      [XmlElement(ElementName="CFECambio"  )]
      public decimal gxTpr_Cfecambio
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecambio ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecambio = value;
            SetDirty("Cfecambio");
         }
      }

      [SoapElement(ElementName="CFEDatAssinatura" )]
      [XmlElement(ElementName="CFEDatAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedatassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfedatassinatura == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFE001_Cfedatassinatura).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedatassinatura = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatassinatura
      {
         get {
            return gxTv_SdtSDTCFE001_Cfedatassinatura ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedatassinatura = value;
            SetDirty("Cfedatassinatura");
         }
      }

      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFE001_Cfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedatemiss = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTCFE001_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedatemiss = value;
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFE001_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedtavencimento = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      [SoapElement(ElementName="CFEEfectivo" )]
      [XmlElement(ElementName="CFEEfectivo"  )]
      public decimal gxTpr_Cfeefectivo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeefectivo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeefectivo = value;
            SetDirty("Cfeefectivo");
         }
      }

      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      [SoapElement(ElementName="CFEIdCompra" )]
      [XmlElement(ElementName="CFEIdCompra"  )]
      public string gxTpr_Cfeidcompra
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeidcompra ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeidcompra = value;
            SetDirty("Cfeidcompra");
         }
      }

      [SoapElement(ElementName="CFEIdCompraApodo" )]
      [XmlElement(ElementName="CFEIdCompraApodo"  )]
      public string gxTpr_Cfeidcompraapodo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeidcompraapodo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeidcompraapodo = value;
            SetDirty("Cfeidcompraapodo");
         }
      }

      [SoapElement(ElementName="CFEIDEmissor" )]
      [XmlElement(ElementName="CFEIDEmissor"  )]
      public long gxTpr_Cfeidemissor
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeidemissor ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeidemissor = value;
            SetDirty("Cfeidemissor");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEMndCodPais" )]
      [XmlElement(ElementName="CFEMndCodPais"  )]
      public string gxTpr_Cfemndcodpais
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndcodpais ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndcodpais = value;
            SetDirty("Cfemndcodpais");
         }
      }

      [SoapElement(ElementName="CFEMndEncriptar" )]
      [XmlElement(ElementName="CFEMndEncriptar"  )]
      public string gxTpr_Cfemndencriptar
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndencriptar ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndencriptar = value;
            SetDirty("Cfemndencriptar");
         }
      }

      [SoapElement(ElementName="CFEMndNroDocumento" )]
      [XmlElement(ElementName="CFEMndNroDocumento"  )]
      public string gxTpr_Cfemndnrodocumento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndnrodocumento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndnrodocumento = value;
            SetDirty("Cfemndnrodocumento");
         }
      }

      [SoapElement(ElementName="CFEMndRazSocial" )]
      [XmlElement(ElementName="CFEMndRazSocial"  )]
      public string gxTpr_Cfemndrazsocial
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndrazsocial ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndrazsocial = value;
            SetDirty("Cfemndrazsocial");
         }
      }

      [SoapElement(ElementName="CFEMndTipDoc" )]
      [XmlElement(ElementName="CFEMndTipDoc"  )]
      public short gxTpr_Cfemndtipdoc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndtipdoc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndtipdoc = value;
            SetDirty("Cfemndtipdoc");
         }
      }

      [SoapElement(ElementName="CFEMndTipDocDsc" )]
      [XmlElement(ElementName="CFEMndTipDocDsc"  )]
      public string gxTpr_Cfemndtipdocdsc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndtipdocdsc = value;
            SetDirty("Cfemndtipdocdsc");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTCFE001_Cfenumero ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFEPagoCuentaTerceros" )]
      [XmlElement(ElementName="CFEPagoCuentaTerceros"  )]
      public short gxTpr_Cfepagocuentaterceros
      {
         get {
            return gxTv_SdtSDTCFE001_Cfepagocuentaterceros ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfepagocuentaterceros = value;
            SetDirty("Cfepagocuentaterceros");
         }
      }

      [SoapElement(ElementName="CFEPesoTotal" )]
      [XmlElement(ElementName="CFEPesoTotal"  )]
      public decimal gxTpr_Cfepesototal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfepesototal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfepesototal = value;
            SetDirty("Cfepesototal");
         }
      }

      [SoapElement(ElementName="CFERcpCidade" )]
      [XmlElement(ElementName="CFERcpCidade"  )]
      public string gxTpr_Cfercpcidade
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpcidade ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpcidade = value;
            SetDirty("Cfercpcidade");
         }
      }

      [SoapElement(ElementName="CFERcpCodPais" )]
      [XmlElement(ElementName="CFERcpCodPais"  )]
      public string gxTpr_Cfercpcodpais
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpcodpais ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpcodpais = value;
            SetDirty("Cfercpcodpais");
         }
      }

      [SoapElement(ElementName="CFERcpDepartamento" )]
      [XmlElement(ElementName="CFERcpDepartamento"  )]
      public string gxTpr_Cfercpdepartamento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpdepartamento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpdepartamento = value;
            SetDirty("Cfercpdepartamento");
         }
      }

      [SoapElement(ElementName="CFERcpEndereco" )]
      [XmlElement(ElementName="CFERcpEndereco"  )]
      public string gxTpr_Cfercpendereco
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpendereco ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpendereco = value;
            SetDirty("Cfercpendereco");
         }
      }

      [SoapElement(ElementName="CFERcpEndPais" )]
      [XmlElement(ElementName="CFERcpEndPais"  )]
      public string gxTpr_Cfercpendpais
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpendpais ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpendpais = value;
            SetDirty("Cfercpendpais");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpnrodocumento = value;
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercptipdoc = value;
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFERcpTipDocDsc" )]
      [XmlElement(ElementName="CFERcpTipDocDsc"  )]
      public string gxTpr_Cfercptipdocdsc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercptipdocdsc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercptipdocdsc = value;
            SetDirty("Cfercptipdocdsc");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTCFE001_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeserie ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFETipTranslado" )]
      [XmlElement(ElementName="CFETipTranslado"  )]
      public short gxTpr_Cfetiptranslado
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetiptranslado ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetiptranslado = value;
            SetDirty("Cfetiptranslado");
         }
      }

      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      [SoapElement(ElementName="CFETotTipCambio" )]
      [XmlElement(ElementName="CFETotTipCambio"  )]
      public decimal gxTpr_Cfetottipcambio
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetottipcambio ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetottipcambio = value;
            SetDirty("Cfetottipcambio");
         }
      }

      [SoapElement(ElementName="CFETotTipMoeda" )]
      [XmlElement(ElementName="CFETotTipMoeda"  )]
      public string gxTpr_Cfetottipmoeda
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetottipmoeda ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetottipmoeda = value;
            SetDirty("Cfetottipmoeda");
         }
      }

      [SoapElement(ElementName="CFETpoOperacion" )]
      [XmlElement(ElementName="CFETpoOperacion"  )]
      public short gxTpr_Cfetpooperacion
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetpooperacion ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetpooperacion = value;
            SetDirty("Cfetpooperacion");
         }
      }

      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_DescAdiItem> gxTpr_Descadi
      {
         get {
            if ( gxTv_SdtSDTCFE001_Descadi == null )
            {
               gxTv_SdtSDTCFE001_Descadi = new GXBaseCollection<SdtSDTCFE001_DescAdiItem>( context, "SDTCFE001.DescAdiItem", "");
            }
            return gxTv_SdtSDTCFE001_Descadi ;
         }
         set {
            gxTv_SdtSDTCFE001_Descadi = value;
            SetDirty("Descadi");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCFE001_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Itens" )]
      [XmlArray(ElementName="Itens"  )]
      [XmlArrayItemAttribute(ElementName="ItensItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ItensItem> gxTpr_Itens
      {
         get {
            if ( gxTv_SdtSDTCFE001_Itens == null )
            {
               gxTv_SdtSDTCFE001_Itens = new GXBaseCollection<SdtSDTCFE001_ItensItem>( context, "SDTCFE001.ItensItem", "");
            }
            return gxTv_SdtSDTCFE001_Itens ;
         }
         set {
            gxTv_SdtSDTCFE001_Itens = value;
            SetDirty("Itens");
         }
      }

      [SoapElement(ElementName="Pdfvalidacao" )]
      [XmlElement(ElementName="Pdfvalidacao"  )]
      public bool gxTpr_Pdfvalidacao
      {
         get {
            return gxTv_SdtSDTCFE001_Pdfvalidacao ;
         }
         set {
            gxTv_SdtSDTCFE001_Pdfvalidacao = value;
            SetDirty("Pdfvalidacao");
         }
      }

      [SoapElement(ElementName="Refer" )]
      [XmlArray(ElementName="Refer"  )]
      [XmlArrayItemAttribute(ElementName="ReferItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_ReferItem> gxTpr_Refer
      {
         get {
            if ( gxTv_SdtSDTCFE001_Refer == null )
            {
               gxTv_SdtSDTCFE001_Refer = new GXBaseCollection<SdtSDTCFE001_ReferItem>( context, "SDTCFE001.ReferItem", "");
            }
            return gxTv_SdtSDTCFE001_Refer ;
         }
         set {
            gxTv_SdtSDTCFE001_Refer = value;
            SetDirty("Refer");
         }
      }

      [SoapElement(ElementName="SubTot" )]
      [XmlArray(ElementName="SubTot"  )]
      [XmlArrayItemAttribute(ElementName="SubTotItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_SubTotItem> gxTpr_Subtot
      {
         get {
            if ( gxTv_SdtSDTCFE001_Subtot == null )
            {
               gxTv_SdtSDTCFE001_Subtot = new GXBaseCollection<SdtSDTCFE001_SubTotItem>( context, "SDTCFE001.SubTotItem", "");
            }
            return gxTv_SdtSDTCFE001_Subtot ;
         }
         set {
            gxTv_SdtSDTCFE001_Subtot = value;
            SetDirty("Subtot");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTCFE001_Cfeadenda = "";
         gxTv_SdtSDTCFE001_Cfeadendaimagen = "";
         gxTv_SdtSDTCFE001_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfeempruc = "";
         gxTv_SdtSDTCFE001_Cfeexpclaventa = "";
         gxTv_SdtSDTCFE001_Cfeidcompra = "";
         gxTv_SdtSDTCFE001_Cfeidcompraapodo = "";
         gxTv_SdtSDTCFE001_Cfemndcodpais = "";
         gxTv_SdtSDTCFE001_Cfemndencriptar = "";
         gxTv_SdtSDTCFE001_Cfemndnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfemndrazsocial = "";
         gxTv_SdtSDTCFE001_Cfemndtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfercpcidade = "";
         gxTv_SdtSDTCFE001_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001_Cfercpendereco = "";
         gxTv_SdtSDTCFE001_Cfercpendpais = "";
         gxTv_SdtSDTCFE001_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfesecretoprofesional = "";
         gxTv_SdtSDTCFE001_Cfeserie = "";
         gxTv_SdtSDTCFE001_Cfetottipmoeda = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001_Cfeadenda ;
      protected string gxTv_SdtSDTCFE001_Cfeadendaimagen ;
      protected decimal gxTv_SdtSDTCFE001_Cfecambio ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedtavencimento ;
      protected decimal gxTv_SdtSDTCFE001_Cfeefectivo ;
      protected short gxTv_SdtSDTCFE001_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTCFE001_Cfeempruc ;
      protected string gxTv_SdtSDTCFE001_Cfeexpclaventa ;
      protected string gxTv_SdtSDTCFE001_Cfeidcompra ;
      protected string gxTv_SdtSDTCFE001_Cfeidcompraapodo ;
      protected long gxTv_SdtSDTCFE001_Cfeidemissor ;
      protected short gxTv_SdtSDTCFE001_Cfeimpformato ;
      protected string gxTv_SdtSDTCFE001_Cfemndcodpais ;
      protected string gxTv_SdtSDTCFE001_Cfemndencriptar ;
      protected string gxTv_SdtSDTCFE001_Cfemndnrodocumento ;
      protected string gxTv_SdtSDTCFE001_Cfemndrazsocial ;
      protected short gxTv_SdtSDTCFE001_Cfemndtipdoc ;
      protected string gxTv_SdtSDTCFE001_Cfemndtipdocdsc ;
      protected int gxTv_SdtSDTCFE001_Cfenumero ;
      protected short gxTv_SdtSDTCFE001_Cfepagocuentaterceros ;
      protected decimal gxTv_SdtSDTCFE001_Cfepesototal ;
      protected string gxTv_SdtSDTCFE001_Cfercpcidade ;
      protected string gxTv_SdtSDTCFE001_Cfercpcodpais ;
      protected string gxTv_SdtSDTCFE001_Cfercpdepartamento ;
      protected string gxTv_SdtSDTCFE001_Cfercpendereco ;
      protected string gxTv_SdtSDTCFE001_Cfercpendpais ;
      protected string gxTv_SdtSDTCFE001_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTCFE001_Cfercprazsocial ;
      protected short gxTv_SdtSDTCFE001_Cfercptipdoc ;
      protected string gxTv_SdtSDTCFE001_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTCFE001_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTCFE001_Cfeserie ;
      protected short gxTv_SdtSDTCFE001_Cfetipo ;
      protected short gxTv_SdtSDTCFE001_Cfetiptranslado ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotivaoutra ;
      protected short gxTv_SdtSDTCFE001_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTCFE001_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmnttotretido ;
      protected decimal gxTv_SdtSDTCFE001_Cfetottipcambio ;
      protected string gxTv_SdtSDTCFE001_Cfetottipmoeda ;
      protected short gxTv_SdtSDTCFE001_Cfetpooperacion ;
      protected GXBaseCollection<SdtSDTCFE001_DescAdiItem> gxTv_SdtSDTCFE001_Descadi=null ;
      protected long gxTv_SdtSDTCFE001_Empcodigo ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem> gxTv_SdtSDTCFE001_Itens=null ;
      protected bool gxTv_SdtSDTCFE001_Pdfvalidacao ;
      protected GXBaseCollection<SdtSDTCFE001_ReferItem> gxTv_SdtSDTCFE001_Refer=null ;
      protected GXBaseCollection<SdtSDTCFE001_SubTotItem> gxTv_SdtSDTCFE001_Subtot=null ;
      #endregion
   }
}
