/*
 * Gathers one SDTCFE001 document into a GeneXus user type: strings, shorts, ints, longs, decimals,
 * booleans, a Guid, eleven date or date-time fields, and seven lazily created item lists. Program
 * code uses the gxTpr_ properties, whose setters store the value and pass the member name to
 * SetDirty. XmlSerializer and SOAP see each date only through a _Nullable string property, while
 * ToJSON formats dates itself and adds a list only once its field exists. initialize resets
 * strings, dates and the Guid, but not numbers, booleans or lists.
 */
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
      /// <summary>
      /// XmlSerializer uses this constructor. It sets every string field to empty, leaves dates at
      /// the C# default DateTime.MinValue and the Guid at Guid.Empty, and leaves the lists null.
      /// Context is not assigned here, so a list created later by a getter receives whatever
      /// context holds.
      /// </summary>
      public SdtSDTCFE001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_Caeccedescricao = "";
         gxTv_SdtSDTCFE001_Caeespecial = "";
         gxTv_SdtSDTCFE001_Caenormaexoneracion = "";
         gxTv_SdtSDTCFE001_Cfeacimaui = "";
         gxTv_SdtSDTCFE001_Cfeadenda = "";
         gxTv_SdtSDTCFE001_Cfeadendaimagen = "";
         gxTv_SdtSDTCFE001_Cfeanulacao = "";
         gxTv_SdtSDTCFE001_Cfecaefxaapelido = "";
         gxTv_SdtSDTCFE001_Cfecodbarcasa = "";
         gxTv_SdtSDTCFE001_Cfecodbarcodempresa = "";
         gxTv_SdtSDTCFE001_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTCFE001_Cfecodbarprimera = "";
         gxTv_SdtSDTCFE001_Cfecodbarsegunda = "";
         gxTv_SdtSDTCFE001_Cfeemicidade = "";
         gxTv_SdtSDTCFE001_Cfeemidepartamento = "";
         gxTv_SdtSDTCFE001_Cfeemidomfiscal = "";
         gxTv_SdtSDTCFE001_Cfeemiemail = "";
         gxTv_SdtSDTCFE001_Cfeemigiroemis = "";
         gxTv_SdtSDTCFE001_Cfeemiinfadicional = "";
         gxTv_SdtSDTCFE001_Cfeeminomcomercial = "";
         gxTv_SdtSDTCFE001_Cfeeminomsucursal = "";
         gxTv_SdtSDTCFE001_Cfeemirazsocial = "";
         gxTv_SdtSDTCFE001_Cfeemitelefone = "";
         gxTv_SdtSDTCFE001_Cfeemitelefone2 = "";
         gxTv_SdtSDTCFE001_Cfeempcontriexonerado = "";
         gxTv_SdtSDTCFE001_Cfeempnormaexoneracion = "";
         gxTv_SdtSDTCFE001_Cfeempruc = "";
         gxTv_SdtSDTCFE001_Cfeexpclaventa = "";
         gxTv_SdtSDTCFE001_Cfehash = "";
         gxTv_SdtSDTCFE001_Cfeidcompra = "";
         gxTv_SdtSDTCFE001_Cfeidcompraapodo = "";
         gxTv_SdtSDTCFE001_Cfeimp = "";
         gxTv_SdtSDTCFE001_Cfeimportarcbd = "";
         gxTv_SdtSDTCFE001_Cfeimpresora = "";
         gxTv_SdtSDTCFE001_Cfeinfadicional = "";
         gxTv_SdtSDTCFE001_Cfeivaaldia = "";
         gxTv_SdtSDTCFE001_Cfemndcodpais = "";
         gxTv_SdtSDTCFE001_Cfemndencriptar = "";
         gxTv_SdtSDTCFE001_Cfemndnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfemndrazsocial = "";
         gxTv_SdtSDTCFE001_Cfemndrutemi = "";
         gxTv_SdtSDTCFE001_Cfemndtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfenomelogo = "";
         gxTv_SdtSDTCFE001_Cfeomitirseprecio = "";
         gxTv_SdtSDTCFE001_Cfeprmcodpais = "";
         gxTv_SdtSDTCFE001_Cfeprmnumdoc = "";
         gxTv_SdtSDTCFE001_Cfeprmrznsoc = "";
         gxTv_SdtSDTCFE001_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfercpcidade = "";
         gxTv_SdtSDTCFE001_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001_Cfercpemail = "";
         gxTv_SdtSDTCFE001_Cfercpenddstentrega = "";
         gxTv_SdtSDTCFE001_Cfercpendereco = "";
         gxTv_SdtSDTCFE001_Cfercpendpais = "";
         gxTv_SdtSDTCFE001_Cfercpinfoadicional = "";
         gxTv_SdtSDTCFE001_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001_Cferepimpresa = "";
         gxTv_SdtSDTCFE001_Cfesecretoprofesional = "";
         gxTv_SdtSDTCFE001_Cfeserie = "";
         gxTv_SdtSDTCFE001_Cfetottipmoeda = "";
         gxTv_SdtSDTCFE001_Cfetpoanulacao = "";
         gxTv_SdtSDTCFE001_Cfeusrnome = "";
      }

      /// <summary>
      /// Stores the context before initialize runs. Any list later created by a getter is then
      /// built with this context.
      /// </summary>
      public SdtSDTCFE001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in the static mapper after creating it on first use. No code here adds
      /// entries, so the Hashtable indexer returns null for every name.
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
      /// Forwards to the main overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes every scalar unconditionally, so zero, false, empty strings and Guid.Empty all
      /// appear in the output. Only the seven lists are conditional. Output follows the order of
      /// the JSON names, with the lists placed among the scalars where their names fall.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAECCECodigo", gxTpr_Caeccecodigo, false);
         AddObjectProperty("CAECCEDescricao", gxTpr_Caeccedescricao, false);
         // CAEDtaAutorizacao goes through TToC2, the date-time conversion, while CAEDtaVencimento
         // on the next call goes through DToC2. Each matches the helpers its _Nullable property
         // uses for XML.
         AddObjectProperty("CAEDtaAutorizacao", DateTimeUtil.TToC2( gxTpr_Caedtaautorizacao), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.DToC2( gxTpr_Caedtavencimento), false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("CAEId", gxTpr_Caeid, false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("CAENroFim", gxTpr_Caenrofim, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CAETipoEspecial", gxTpr_Caetipoespecial, false);
         AddObjectProperty("CFEAcimaUI", gxTpr_Cfeacimaui, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEAdendaImagen", gxTpr_Cfeadendaimagen, false);
         AddObjectProperty("CFEAnulacao", gxTpr_Cfeanulacao, false);
         AddObjectProperty("CFECAEFxaApelido", gxTpr_Cfecaefxaapelido, false);
         AddObjectProperty("CFECambio", gxTpr_Cfecambio, false);
         AddObjectProperty("CFECerSequencial", gxTpr_Cfecersequencial, false);
         AddObjectProperty("CFECobranzaPropia", gxTpr_Cfecobranzapropia, false);
         AddObjectProperty("CFECodBarCasa", gxTpr_Cfecodbarcasa, false);
         AddObjectProperty("CFECodBarCodEmpresa", gxTpr_Cfecodbarcodempresa, false);
         AddObjectProperty("CFECodBarCuenta", gxTpr_Cfecodbarcuenta, false);
         AddObjectProperty("CFECodBarCuota", gxTpr_Cfecodbarcuota, false);
         // CFECodBarFchVencimiento is handled as a date-time, unlike CFEDtaVencimento further
         // down, which is a date. The two fields are independent.
         AddObjectProperty("CFECodBarFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cfecodbarfchvencimiento), false);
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
         // CFEDatAssinatura (date) and CFEDatHorAssinatura (date-time) are separate fields.
         // Writing one never updates the other, so callers must set both if both should agree.
         AddObjectProperty("CFEDatAssinatura", DateTimeUtil.DToC2( gxTpr_Cfedatassinatura), false);
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.DToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFEDatHorAssinatura", DateTimeUtil.TToC2( gxTpr_Cfedathorassinatura), false);
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.DToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEEfectivo", gxTpr_Cfeefectivo, false);
         AddObjectProperty("CFEEmiCidade", gxTpr_Cfeemicidade, false);
         AddObjectProperty("CFEEmiDepartamento", gxTpr_Cfeemidepartamento, false);
         AddObjectProperty("CFEEmiDomFiscal", gxTpr_Cfeemidomfiscal, false);
         AddObjectProperty("CFEEmiEmail", gxTpr_Cfeemiemail, false);
         AddObjectProperty("CFEEmiGiroEmis", gxTpr_Cfeemigiroemis, false);
         AddObjectProperty("CFEEmiInfAdicional", gxTpr_Cfeemiinfadicional, false);
         AddObjectProperty("CFEEmiNomComercial", gxTpr_Cfeeminomcomercial, false);
         AddObjectProperty("CFEEmiNomSucursal", gxTpr_Cfeeminomsucursal, false);
         AddObjectProperty("CFEEmiRazSocial", gxTpr_Cfeemirazsocial, false);
         AddObjectProperty("CFEEmiTelefone", gxTpr_Cfeemitelefone, false);
         AddObjectProperty("CFEEmiTelefone2", gxTpr_Cfeemitelefone2, false);
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpContriExonerado", gxTpr_Cfeempcontriexonerado, false);
         AddObjectProperty("CFEEmpNormaExoneracion", gxTpr_Cfeempnormaexoneracion, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEEnvIntentos", gxTpr_Cfeenvintentos, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEExpModVenta", gxTpr_Cfeexpmodventa, false);
         AddObjectProperty("CFEExpViaTransporte", gxTpr_Cfeexpviatransporte, false);
         // CFEFchHorCambiado, CFEPerDesde and CFEPerHasta use TToC2. CFEFechaValor, between them,
         // uses DToC2.
         AddObjectProperty("CFEFchHorCambiado", DateTimeUtil.TToC2( gxTpr_Cfefchhorcambiado), false);
         AddObjectProperty("CFEFechaValor", DateTimeUtil.DToC2( gxTpr_Cfefechavalor), false);
         AddObjectProperty("CFEFilSeqOrigem", gxTpr_Cfefilseqorigem, false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("CFEIdCompra", gxTpr_Cfeidcompra, false);
         AddObjectProperty("CFEIdCompraApodo", gxTpr_Cfeidcompraapodo, false);
         AddObjectProperty("CFEIDEmissor", gxTpr_Cfeidemissor, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImportarCBD", gxTpr_Cfeimportarcbd, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFEIndCompraME", gxTpr_Cfeindcomprame, false);
         AddObjectProperty("CFEInfAdicional", gxTpr_Cfeinfadicional, false);
         AddObjectProperty("CFEIvaAlDia", gxTpr_Cfeivaaldia, false);
         AddObjectProperty("CFEMigradoInHouse", gxTpr_Cfemigradoinhouse, false);
         AddObjectProperty("CFEMndCodPais", gxTpr_Cfemndcodpais, false);
         AddObjectProperty("CFEMndEncriptar", gxTpr_Cfemndencriptar, false);
         AddObjectProperty("CFEMndNroDocumento", gxTpr_Cfemndnrodocumento, false);
         AddObjectProperty("CFEMndRazSocial", gxTpr_Cfemndrazsocial, false);
         AddObjectProperty("CFEMndRutEmi", gxTpr_Cfemndrutemi, false);
         AddObjectProperty("CFEMndTipDoc", gxTpr_Cfemndtipdoc, false);
         AddObjectProperty("CFEMndTipDocDsc", gxTpr_Cfemndtipdocdsc, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("CFEMrcTerceiros", gxTpr_Cfemrcterceiros, false);
         AddObjectProperty("CFENomeLogo", gxTpr_Cfenomelogo, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFEOmitirsePrecio", gxTpr_Cfeomitirseprecio, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFEPagoCuentaTerceros", gxTpr_Cfepagocuentaterceros, false);
         AddObjectProperty("CFEPdeCodigo", gxTpr_Cfepdecodigo, false);
         AddObjectProperty("CFEPerDesde", DateTimeUtil.TToC2( gxTpr_Cfeperdesde), false);
         AddObjectProperty("CFEPerHasta", DateTimeUtil.TToC2( gxTpr_Cfeperhasta), false);
         AddObjectProperty("CFEPesoTotal", gxTpr_Cfepesototal, false);
         AddObjectProperty("CFEPrmCodDorraVia", gxTpr_Cfeprmcoddorravia, false);
         AddObjectProperty("CFEPrmCodPais", gxTpr_Cfeprmcodpais, false);
         AddObjectProperty("CFEPrmNumDoc", gxTpr_Cfeprmnumdoc, false);
         AddObjectProperty("CFEPrmRznSoc", gxTpr_Cfeprmrznsoc, false);
         AddObjectProperty("CFEPrmTipDoc", gxTpr_Cfeprmtipdoc, false);
         AddObjectProperty("CFEPrmTipDocDsc", gxTpr_Cfeprmtipdocdsc, false);
         AddObjectProperty("CFEProcessamento", gxTpr_Cfeprocessamento, false);
         AddObjectProperty("CFERcpCidade", gxTpr_Cfercpcidade, false);
         AddObjectProperty("CFERcpCodDorraVia", gxTpr_Cfercpcoddorravia, false);
         AddObjectProperty("CFERcpCodPais", gxTpr_Cfercpcodpais, false);
         AddObjectProperty("CFERcpCodPostal", gxTpr_Cfercpcodpostal, false);
         AddObjectProperty("CFERcpDepartamento", gxTpr_Cfercpdepartamento, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpEndDstEntrega", gxTpr_Cfercpenddstentrega, false);
         AddObjectProperty("CFERcpEndereco", gxTpr_Cfercpendereco, false);
         AddObjectProperty("CFERcpEndPais", gxTpr_Cfercpendpais, false);
         AddObjectProperty("CFERcpInfoAdicional", gxTpr_Cfercpinfoadicional, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFERcpTipDocDsc", gxTpr_Cfercptipdocdsc, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         // The Guid is passed as is. Its text form in JSON is decided by AddObjectProperty.
         AddObjectProperty("CFEReqGUIDEnvio", gxTpr_Cfereqguidenvio, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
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
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("CFETotTipCambio", gxTpr_Cfetottipcambio, false);
         AddObjectProperty("CFETotTipMoeda", gxTpr_Cfetottipmoeda, false);
         AddObjectProperty("CFETpoAnulacao", gxTpr_Cfetpoanulacao, false);
         AddObjectProperty("CFETpoNumeracion", gxTpr_Cfetponumeracion, false);
         AddObjectProperty("CFETpoOperacion", gxTpr_Cfetpooperacion, false);
         AddObjectProperty("CFEUsrNome", gxTpr_Cfeusrnome, false);
         AddObjectProperty("CFEWebSincronizar", gxTpr_Cfewebsincronizar, false);
         AddObjectProperty("CFEXMLOrigem", gxTpr_Cfexmlorigem, false);
         // Tests the backing field rather than gxTpr_Descadi, because reading the getter would
         // create an empty list. A list never read or assigned is therefore left out, while a list
         // read once appears even if empty.
         if ( gxTv_SdtSDTCFE001_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTCFE001_Descadi, false);
         }
         // EmpCodigo is a scalar, so it is written even when no list around it is present.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         // Same rule as DescAdi: Itens appears only after the field has been created by the getter
         // or assigned by the setter.
         if ( gxTv_SdtSDTCFE001_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTCFE001_Itens, false);
         }
         if ( gxTv_SdtSDTCFE001_Meiopag != null )
         {
            AddObjectProperty("MeioPag", gxTv_SdtSDTCFE001_Meiopag, false);
         }
         // Written even when false, since booleans have no absent state here.
         AddObjectProperty("Pdfvalidacao", gxTpr_Pdfvalidacao, false);
         if ( gxTv_SdtSDTCFE001_Refer != null )
         {
            AddObjectProperty("Refer", gxTv_SdtSDTCFE001_Refer, false);
         }
         // RetornosDGI, RetPerc and SubTot follow the same field test, so their presence in JSON
         // depends on earlier reads or assignments, not on item count.
         if ( gxTv_SdtSDTCFE001_Retornosdgi != null )
         {
            AddObjectProperty("RetornosDGI", gxTv_SdtSDTCFE001_Retornosdgi, false);
         }
         if ( gxTv_SdtSDTCFE001_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTCFE001_Retperc, false);
         }
         if ( gxTv_SdtSDTCFE001_Subtot != null )
         {
            AddObjectProperty("SubTot", gxTv_SdtSDTCFE001_Subtot, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Held as a long. No other member reads it, and the constructors leave it at zero.
      /// </summary>
      [SoapElement(ElementName="CAECCECodigo" )]
      [XmlElement(ElementName="CAECCECodigo"  )]
      public long gxTpr_Caeccecodigo
      {
         get {
            return gxTv_SdtSDTCFE001_Caeccecodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_Caeccecodigo = value;
            SetDirty("Caeccecodigo");
         }
      }

      [SoapElement(ElementName="CAECCEDescricao" )]
      [XmlElement(ElementName="CAECCEDescricao"  )]
      public string gxTpr_Caeccedescricao
      {
         get {
            return gxTv_SdtSDTCFE001_Caeccedescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_Caeccedescricao = value;
            SetDirty("Caeccedescricao");
         }
      }

      /// <summary>
      /// XML view of CAEDtaAutorizacao. DateTime.MinValue returns null, so IsNullable=true produces
      /// a nil element; other values go through GxDatetimeString, which keeps the time part.
      /// SdtSDTCAE's Fa_dtaautorizacao uses the date helpers instead.
      /// </summary>
      [SoapElement(ElementName="CAEDtaAutorizacao" )]
      [XmlElement(ElementName="CAEDtaAutorizacao" , IsNullable=true )]
      public string gxTpr_Caedtaautorizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Caedtaautorizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Caedtaautorizacao).value ;
         }
         set {
            // XML input is parsed by CToT2 and written straight to the field. SetDirty is not
            // called on this path.
            gxTv_SdtSDTCFE001_Caedtaautorizacao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program-facing date-time. XmlIgnore keeps it out of XML so the value is serialized once,
      /// through the string property, and only this setter passes the name to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtaautorizacao
      {
         get {
            return gxTv_SdtSDTCFE001_Caedtaautorizacao ;
         }
         set {
            gxTv_SdtSDTCFE001_Caedtaautorizacao = value;
            SetDirty("Caedtaautorizacao");
         }
      }

      /// <summary>
      /// Uses the date helpers (GxDateString and CToD2), so any time part stored through the
      /// DateTime property is not part of the XML text form.
      /// </summary>
      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Caedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Caedtavencimento == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFE001_Caedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Caedtavencimento = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtSDTCFE001_Caedtavencimento ;
         }
         set {
            gxTv_SdtSDTCFE001_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTCFE001_Caeespecial ;
         }
         set {
            gxTv_SdtSDTCFE001_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      /// <summary>
      /// Held as a long. Nothing here ties it to CAESeq or to the CAE number range.
      /// </summary>
      [SoapElement(ElementName="CAEId" )]
      [XmlElement(ElementName="CAEId"  )]
      public long gxTpr_Caeid
      {
         get {
            return gxTv_SdtSDTCFE001_Caeid ;
         }
         set {
            gxTv_SdtSDTCFE001_Caeid = value;
            SetDirty("Caeid");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTCFE001_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTCFE001_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      /// <summary>
      /// CAENroFim and CAENroIni are independent ints. No check keeps the start at or below the
      /// end, and no member derives CFENumero from them.
      /// </summary>
      [SoapElement(ElementName="CAENroFim" )]
      [XmlElement(ElementName="CAENroFim"  )]
      public int gxTpr_Caenrofim
      {
         get {
            return gxTv_SdtSDTCFE001_Caenrofim ;
         }
         set {
            gxTv_SdtSDTCFE001_Caenrofim = value;
            SetDirty("Caenrofim");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTCFE001_Caenroini ;
         }
         set {
            gxTv_SdtSDTCFE001_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      /// <summary>
      /// A long sequence value, written to JSON as a number under CAESeq.
      /// </summary>
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTCFE001_Caeseq ;
         }
         set {
            gxTv_SdtSDTCFE001_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      /// <summary>
      /// A short here, the same type as CAETipoCAEEspecial in SdtSDTCAE, though the element names
      /// differ.
      /// </summary>
      [SoapElement(ElementName="CAETipoEspecial" )]
      [XmlElement(ElementName="CAETipoEspecial"  )]
      public short gxTpr_Caetipoespecial
      {
         get {
            return gxTv_SdtSDTCFE001_Caetipoespecial ;
         }
         set {
            gxTv_SdtSDTCFE001_Caetipoespecial = value;
            SetDirty("Caetipoespecial");
         }
      }

      /// <summary>
      /// Plain string flag-like fields such as CFEAcimaUI start as empty strings, not as any fixed
      /// code. Code testing them must treat the empty string as "not set".
      /// </summary>
      [SoapElement(ElementName="CFEAcimaUI" )]
      [XmlElement(ElementName="CFEAcimaUI"  )]
      public string gxTpr_Cfeacimaui
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeacimaui ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeacimaui = value;
            SetDirty("Cfeacimaui");
         }
      }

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

      /// <summary>
      /// Strings have no length limit in this class. Whatever a caller assigns, such as image text
      /// in CFEAdendaImagen, is serialized in full.
      /// </summary>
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

      [SoapElement(ElementName="CFEAnulacao" )]
      [XmlElement(ElementName="CFEAnulacao"  )]
      public string gxTpr_Cfeanulacao
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeanulacao ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeanulacao = value;
            SetDirty("Cfeanulacao");
         }
      }

      [SoapElement(ElementName="CFECAEFxaApelido" )]
      [XmlElement(ElementName="CFECAEFxaApelido"  )]
      public string gxTpr_Cfecaefxaapelido
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecaefxaapelido ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecaefxaapelido = value;
            SetDirty("Cfecaefxaapelido");
         }
      }

      /// <summary>
      /// Decimal keeps exact fractional values. It is separate from CFETotTipCambio, and nothing
      /// copies one into the other.
      /// </summary>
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

      /// <summary>
      /// Held as a long and never touched by initialize.
      /// </summary>
      [SoapElement(ElementName="CFECerSequencial" )]
      [XmlElement(ElementName="CFECerSequencial"  )]
      public long gxTpr_Cfecersequencial
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecersequencial ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecersequencial = value;
            SetDirty("Cfecersequencial");
         }
      }

      /// <summary>
      /// A short code. Both constructors leave it at zero, so zero is the value for any document
      /// where it was never set.
      /// </summary>
      [SoapElement(ElementName="CFECobranzaPropia" )]
      [XmlElement(ElementName="CFECobranzaPropia"  )]
      public short gxTpr_Cfecobranzapropia
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecobranzapropia ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecobranzapropia = value;
            SetDirty("Cfecobranzapropia");
         }
      }

      /// <summary>
      /// The CFECodBar string fields start empty. Their numeric siblings (Cuenta, Cuota, Moneda,
      /// Mora, NroCliente, NroDocumento, TipDocumento) start at zero.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCasa" )]
      [XmlElement(ElementName="CFECodBarCasa"  )]
      public string gxTpr_Cfecodbarcasa
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarcasa ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarcasa = value;
            SetDirty("Cfecodbarcasa");
         }
      }

      [SoapElement(ElementName="CFECodBarCodEmpresa" )]
      [XmlElement(ElementName="CFECodBarCodEmpresa"  )]
      public string gxTpr_Cfecodbarcodempresa
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarcodempresa = value;
            SetDirty("Cfecodbarcodempresa");
         }
      }

      /// <summary>
      /// An int, so the value is limited to 2147483647 and is written as a number.
      /// </summary>
      [SoapElement(ElementName="CFECodBarCuenta" )]
      [XmlElement(ElementName="CFECodBarCuenta"  )]
      public int gxTpr_Cfecodbarcuenta
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarcuenta ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarcuenta = value;
            SetDirty("Cfecodbarcuenta");
         }
      }

      [SoapElement(ElementName="CFECodBarCuota" )]
      [XmlElement(ElementName="CFECodBarCuota"  )]
      public short gxTpr_Cfecodbarcuota
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarcuota ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarcuota = value;
            SetDirty("Cfecodbarcuota");
         }
      }

      /// <summary>
      /// XML view of CFECodBarFchVencimiento, using the date-time helpers. MinValue is written as
      /// nil, and parsed input goes through CToT2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFECodBarFchVencimiento" )]
      [XmlElement(ElementName="CFECodBarFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cfecodbarfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfecodbarfchvencimiento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento = value;
            SetDirty("Cfecodbarfchvencimiento");
         }
      }

      /// <summary>
      /// The three CFECodBarImp amounts are decimals stored independently. No member checks that
      /// the minimum or the taxable amount stays below the total.
      /// </summary>
      [SoapElement(ElementName="CFECodBarImpImponible" )]
      [XmlElement(ElementName="CFECodBarImpImponible"  )]
      public decimal gxTpr_Cfecodbarimpimponible
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarimpimponible ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarimpimponible = value;
            SetDirty("Cfecodbarimpimponible");
         }
      }

      [SoapElement(ElementName="CFECodBarImpMinimo" )]
      [XmlElement(ElementName="CFECodBarImpMinimo"  )]
      public decimal gxTpr_Cfecodbarimpminimo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarimpminimo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarimpminimo = value;
            SetDirty("Cfecodbarimpminimo");
         }
      }

      [SoapElement(ElementName="CFECodBarImpTotal" )]
      [XmlElement(ElementName="CFECodBarImpTotal"  )]
      public decimal gxTpr_Cfecodbarimptotal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarimptotal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarimptotal = value;
            SetDirty("Cfecodbarimptotal");
         }
      }

      /// <summary>
      /// A short code, while CFETotTipMoeda further down is a string. The two are not linked.
      /// </summary>
      [SoapElement(ElementName="CFECodBarMoneda" )]
      [XmlElement(ElementName="CFECodBarMoneda"  )]
      public short gxTpr_Cfecodbarmoneda
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarmoneda ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarmoneda = value;
            SetDirty("Cfecodbarmoneda");
         }
      }

      [SoapElement(ElementName="CFECodBarMora" )]
      [XmlElement(ElementName="CFECodBarMora"  )]
      public short gxTpr_Cfecodbarmora
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarmora ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarmora = value;
            SetDirty("Cfecodbarmora");
         }
      }

      /// <summary>
      /// CFECodBarNroCliente and CFECodBarNroDocumento are ints, so any leading zeros in a source
      /// value are lost once stored.
      /// </summary>
      [SoapElement(ElementName="CFECodBarNroCliente" )]
      [XmlElement(ElementName="CFECodBarNroCliente"  )]
      public int gxTpr_Cfecodbarnrocliente
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarnrocliente ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarnrocliente = value;
            SetDirty("Cfecodbarnrocliente");
         }
      }

      [SoapElement(ElementName="CFECodBarNroDocumento" )]
      [XmlElement(ElementName="CFECodBarNroDocumento"  )]
      public int gxTpr_Cfecodbarnrodocumento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarnrodocumento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarnrodocumento = value;
            SetDirty("Cfecodbarnrodocumento");
         }
      }

      [SoapElement(ElementName="CFECodBarPagoEletronico" )]
      [XmlElement(ElementName="CFECodBarPagoEletronico"  )]
      public string gxTpr_Cfecodbarpagoeletronico
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarpagoeletronico ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarpagoeletronico = value;
            SetDirty("Cfecodbarpagoeletronico");
         }
      }

      [SoapElement(ElementName="CFECodBarPrimera" )]
      [XmlElement(ElementName="CFECodBarPrimera"  )]
      public string gxTpr_Cfecodbarprimera
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarprimera ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarprimera = value;
            SetDirty("Cfecodbarprimera");
         }
      }

      [SoapElement(ElementName="CFECodBarSegunda" )]
      [XmlElement(ElementName="CFECodBarSegunda"  )]
      public string gxTpr_Cfecodbarsegunda
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbarsegunda ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbarsegunda = value;
            SetDirty("Cfecodbarsegunda");
         }
      }

      [SoapElement(ElementName="CFECodBarTipDocumento" )]
      [XmlElement(ElementName="CFECodBarTipDocumento"  )]
      public short gxTpr_Cfecodbartipdocumento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfecodbartipdocumento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfecodbartipdocumento = value;
            SetDirty("Cfecodbartipdocumento");
         }
      }

      /// <summary>
      /// Date-only XML view. Setting the DateTime property back to DateTime.MinValue makes the next
      /// XML write emit nil again.
      /// </summary>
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

      /// <summary>
      /// Same mapping for the emission date: MinValue becomes null, other values pass through
      /// GxDateString, and XML input is parsed by CToD2.
      /// </summary>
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

      /// <summary>
      /// Date-time XML view of CFEDatHorAssinatura. It is independent of CFEDatAssinatura, so the
      /// two can disagree if only one is set.
      /// </summary>
      [SoapElement(ElementName="CFEDatHorAssinatura" )]
      [XmlElement(ElementName="CFEDatHorAssinatura" , IsNullable=true )]
      public string gxTpr_Cfedathorassinatura_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfedathorassinatura == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Cfedathorassinatura).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedathorassinatura = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedathorassinatura
      {
         get {
            return gxTv_SdtSDTCFE001_Cfedathorassinatura ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfedathorassinatura = value;
            SetDirty("Cfedathorassinatura");
         }
      }

      /// <summary>
      /// Date-only. CFECodBarFchVencimiento and CAEDtaVencimento are separate fields with their own
      /// values.
      /// </summary>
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

      /// <summary>
      /// A decimal amount stored as given. No member computes it from MeioPag or the totals.
      /// </summary>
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

      /// <summary>
      /// The CFEEmi strings describe the emitting side only as far as their names go. All start
      /// empty, and each setter passes its own name to SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEEmiCidade" )]
      [XmlElement(ElementName="CFEEmiCidade"  )]
      public string gxTpr_Cfeemicidade
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemicidade ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemicidade = value;
            SetDirty("Cfeemicidade");
         }
      }

      [SoapElement(ElementName="CFEEmiDepartamento" )]
      [XmlElement(ElementName="CFEEmiDepartamento"  )]
      public string gxTpr_Cfeemidepartamento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemidepartamento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemidepartamento = value;
            SetDirty("Cfeemidepartamento");
         }
      }

      [SoapElement(ElementName="CFEEmiDomFiscal" )]
      [XmlElement(ElementName="CFEEmiDomFiscal"  )]
      public string gxTpr_Cfeemidomfiscal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemidomfiscal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemidomfiscal = value;
            SetDirty("Cfeemidomfiscal");
         }
      }

      [SoapElement(ElementName="CFEEmiEmail" )]
      [XmlElement(ElementName="CFEEmiEmail"  )]
      public string gxTpr_Cfeemiemail
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemiemail ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemiemail = value;
            SetDirty("Cfeemiemail");
         }
      }

      [SoapElement(ElementName="CFEEmiGiroEmis" )]
      [XmlElement(ElementName="CFEEmiGiroEmis"  )]
      public string gxTpr_Cfeemigiroemis
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemigiroemis ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemigiroemis = value;
            SetDirty("Cfeemigiroemis");
         }
      }

      [SoapElement(ElementName="CFEEmiInfAdicional" )]
      [XmlElement(ElementName="CFEEmiInfAdicional"  )]
      public string gxTpr_Cfeemiinfadicional
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemiinfadicional ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemiinfadicional = value;
            SetDirty("Cfeemiinfadicional");
         }
      }

      [SoapElement(ElementName="CFEEmiNomComercial" )]
      [XmlElement(ElementName="CFEEmiNomComercial"  )]
      public string gxTpr_Cfeeminomcomercial
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeeminomcomercial ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeeminomcomercial = value;
            SetDirty("Cfeeminomcomercial");
         }
      }

      [SoapElement(ElementName="CFEEmiNomSucursal" )]
      [XmlElement(ElementName="CFEEmiNomSucursal"  )]
      public string gxTpr_Cfeeminomsucursal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeeminomsucursal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeeminomsucursal = value;
            SetDirty("Cfeeminomsucursal");
         }
      }

      [SoapElement(ElementName="CFEEmiRazSocial" )]
      [XmlElement(ElementName="CFEEmiRazSocial"  )]
      public string gxTpr_Cfeemirazsocial
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemirazsocial ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemirazsocial = value;
            SetDirty("Cfeemirazsocial");
         }
      }

      [SoapElement(ElementName="CFEEmiTelefone" )]
      [XmlElement(ElementName="CFEEmiTelefone"  )]
      public string gxTpr_Cfeemitelefone
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemitelefone ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemitelefone = value;
            SetDirty("Cfeemitelefone");
         }
      }

      /// <summary>
      /// A second telephone string, independent of CFEEmiTelefone, and written even when empty.
      /// </summary>
      [SoapElement(ElementName="CFEEmiTelefone2" )]
      [XmlElement(ElementName="CFEEmiTelefone2"  )]
      public string gxTpr_Cfeemitelefone2
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemitelefone2 ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemitelefone2 = value;
            SetDirty("Cfeemitelefone2");
         }
      }

      /// <summary>
      /// A short, not a bool, so any value from -32768 to 32767 can be stored.
      /// </summary>
      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeemlarchivos = value;
            SetDirty("Cfeemlarchivos");
         }
      }

      /// <summary>
      /// The same short type as Cbdempcoddgisucursal in SdtSDTCBD001_CBDItem, so values copy across
      /// without conversion.
      /// </summary>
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

      [SoapElement(ElementName="CFEEmpContriExonerado" )]
      [XmlElement(ElementName="CFEEmpContriExonerado"  )]
      public string gxTpr_Cfeempcontriexonerado
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeempcontriexonerado ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeempcontriexonerado = value;
            SetDirty("Cfeempcontriexonerado");
         }
      }

      [SoapElement(ElementName="CFEEmpNormaExoneracion" )]
      [XmlElement(ElementName="CFEEmpNormaExoneracion"  )]
      public string gxTpr_Cfeempnormaexoneracion
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeempnormaexoneracion ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeempnormaexoneracion = value;
            SetDirty("Cfeempnormaexoneracion");
         }
      }

      /// <summary>
      /// The element name is CFEEmpRuc, and the member name CFEEmpRuc is passed to SetDirty as
      /// Cfeempruc.
      /// </summary>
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

      /// <summary>
      /// A long counter. Nothing here increments it; callers must assign the new value themselves.
      /// </summary>
      [SoapElement(ElementName="CFEEnvIntentos" )]
      [XmlElement(ElementName="CFEEnvIntentos"  )]
      public long gxTpr_Cfeenvintentos
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeenvintentos ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeenvintentos = value;
            SetDirty("Cfeenvintentos");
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

      /// <summary>
      /// CFEExpModVenta and CFEExpViaTransporte are shorts, while CFEExpClaVenta above is a string.
      /// </summary>
      [SoapElement(ElementName="CFEExpModVenta" )]
      [XmlElement(ElementName="CFEExpModVenta"  )]
      public short gxTpr_Cfeexpmodventa
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeexpmodventa ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeexpmodventa = value;
            SetDirty("Cfeexpmodventa");
         }
      }

      [SoapElement(ElementName="CFEExpViaTransporte" )]
      [XmlElement(ElementName="CFEExpViaTransporte"  )]
      public short gxTpr_Cfeexpviatransporte
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeexpviatransporte ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeexpviatransporte = value;
            SetDirty("Cfeexpviatransporte");
         }
      }

      /// <summary>
      /// Date-time XML view. GxDatetimeString formats any value other than DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName="CFEFchHorCambiado" )]
      [XmlElement(ElementName="CFEFchHorCambiado" , IsNullable=true )]
      public string gxTpr_Cfefchhorcambiado_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfefchhorcambiado == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Cfefchhorcambiado).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefchhorcambiado = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchhorcambiado
      {
         get {
            return gxTv_SdtSDTCFE001_Cfefchhorcambiado ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefchhorcambiado = value;
            SetDirty("Cfefchhorcambiado");
         }
      }

      /// <summary>
      /// Date-only XML view of CFEFechaValor, parsed back through CToD2.
      /// </summary>
      [SoapElement(ElementName="CFEFechaValor" )]
      [XmlElement(ElementName="CFEFechaValor" , IsNullable=true )]
      public string gxTpr_Cfefechavalor_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfefechavalor == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTCFE001_Cfefechavalor).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefechavalor = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefechavalor
      {
         get {
            return gxTv_SdtSDTCFE001_Cfefechavalor ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefechavalor = value;
            SetDirty("Cfefechavalor");
         }
      }

      /// <summary>
      /// Held as a long and written under CFEFilSeqOrigem. Nothing in this class validates it.
      /// </summary>
      [SoapElement(ElementName="CFEFilSeqOrigem" )]
      [XmlElement(ElementName="CFEFilSeqOrigem"  )]
      public long gxTpr_Cfefilseqorigem
      {
         get {
            return gxTv_SdtSDTCFE001_Cfefilseqorigem ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefilseqorigem = value;
            SetDirty("Cfefilseqorigem");
         }
      }

      /// <summary>
      /// A short code that is unrelated to the MeioPag list. Setting one does not change the other.
      /// </summary>
      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      /// <summary>
      /// Stored and serialized exactly as assigned. Nothing here computes or checks it against
      /// other fields.
      /// </summary>
      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTCFE001_Cfehash ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfehash = value;
            SetDirty("Cfehash");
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

      /// <summary>
      /// Held as a long, separate from EmpCodigo and CFEEmpRuc.
      /// </summary>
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

      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeimp ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// CFEImpCantidad and CFEImpFormato are shorts that start at zero. CFEImp and CFEImpresora
      /// around them are strings that start empty.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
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

      [SoapElement(ElementName="CFEImportarCBD" )]
      [XmlElement(ElementName="CFEImportarCBD"  )]
      public string gxTpr_Cfeimportarcbd
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeimportarcbd ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeimportarcbd = value;
            SetDirty("Cfeimportarcbd");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// A short indicator that starts at zero.
      /// </summary>
      [SoapElement(ElementName="CFEIndCompraME" )]
      [XmlElement(ElementName="CFEIndCompraME"  )]
      public short gxTpr_Cfeindcomprame
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeindcomprame ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeindcomprame = value;
            SetDirty("Cfeindcomprame");
         }
      }

      [SoapElement(ElementName="CFEInfAdicional" )]
      [XmlElement(ElementName="CFEInfAdicional"  )]
      public string gxTpr_Cfeinfadicional
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeinfadicional ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeinfadicional = value;
            SetDirty("Cfeinfadicional");
         }
      }

      [SoapElement(ElementName="CFEIvaAlDia" )]
      [XmlElement(ElementName="CFEIvaAlDia"  )]
      public string gxTpr_Cfeivaaldia
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeivaaldia ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeivaaldia = value;
            SetDirty("Cfeivaaldia");
         }
      }

      /// <summary>
      /// A bool that starts false and is never reset by initialize. A reused instance keeps its
      /// previous value.
      /// </summary>
      [SoapElement(ElementName="CFEMigradoInHouse" )]
      [XmlElement(ElementName="CFEMigradoInHouse"  )]
      public bool gxTpr_Cfemigradoinhouse
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemigradoinhouse ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemigradoinhouse = value;
            SetDirty("Cfemigradoinhouse");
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

      /// <summary>
      /// A string stored and written as assigned. Nothing in this class transforms it.
      /// </summary>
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

      [SoapElement(ElementName="CFEMndRutEmi" )]
      [XmlElement(ElementName="CFEMndRutEmi"  )]
      public string gxTpr_Cfemndrutemi
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemndrutemi ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemndrutemi = value;
            SetDirty("Cfemndrutemi");
         }
      }

      /// <summary>
      /// CFEMndTipDoc (short) and CFEMndTipDocDsc (string) are set separately. Changing the code
      /// does not refresh the text.
      /// </summary>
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

      /// <summary>
      /// Stored as a short, unlike the decimal amounts, so it holds whole numbers from -32768 to
      /// 32767.
      /// </summary>
      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      /// <summary>
      /// A bool that starts false. It is written to JSON and XML on every call.
      /// </summary>
      [SoapElement(ElementName="CFEMrcTerceiros" )]
      [XmlElement(ElementName="CFEMrcTerceiros"  )]
      public bool gxTpr_Cfemrcterceiros
      {
         get {
            return gxTv_SdtSDTCFE001_Cfemrcterceiros ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfemrcterceiros = value;
            SetDirty("Cfemrcterceiros");
         }
      }

      [SoapElement(ElementName="CFENomeLogo" )]
      [XmlElement(ElementName="CFENomeLogo"  )]
      public string gxTpr_Cfenomelogo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfenomelogo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfenomelogo = value;
            SetDirty("Cfenomelogo");
         }
      }

      /// <summary>
      /// CFENumero is an int and CFENumReferencia below is a long. Copying the reference into the
      /// number would need a narrowing cast.
      /// </summary>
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

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTCFE001_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// A string, not a bool. Callers compare its text, and it starts empty.
      /// </summary>
      [SoapElement(ElementName="CFEOmitirsePrecio" )]
      [XmlElement(ElementName="CFEOmitirsePrecio"  )]
      public string gxTpr_Cfeomitirseprecio
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeomitirseprecio ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeomitirseprecio = value;
            SetDirty("Cfeomitirseprecio");
         }
      }

      /// <summary>
      /// CFEOrigem, CFEPagoCuentaTerceros and CFEXMLOrigem are shorts that start at zero.
      /// </summary>
      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeorigem = value;
            SetDirty("Cfeorigem");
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

      [SoapElement(ElementName="CFEPdeCodigo" )]
      [XmlElement(ElementName="CFEPdeCodigo"  )]
      public long gxTpr_Cfepdecodigo
      {
         get {
            return gxTv_SdtSDTCFE001_Cfepdecodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfepdecodigo = value;
            SetDirty("Cfepdecodigo");
         }
      }

      /// <summary>
      /// Date-time XML view of CFEPerDesde. Nothing keeps it at or before CFEPerHasta.
      /// </summary>
      [SoapElement(ElementName="CFEPerDesde" )]
      [XmlElement(ElementName="CFEPerDesde" , IsNullable=true )]
      public string gxTpr_Cfeperdesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfeperdesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Cfeperdesde).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeperdesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperdesde
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeperdesde ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeperdesde = value;
            SetDirty("Cfeperdesde");
         }
      }

      /// <summary>
      /// Date-time XML view of CFEPerHasta, with the same MinValue-to-nil rule.
      /// </summary>
      [SoapElement(ElementName="CFEPerHasta" )]
      [XmlElement(ElementName="CFEPerHasta" , IsNullable=true )]
      public string gxTpr_Cfeperhasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTCFE001_Cfeperhasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001_Cfeperhasta).value ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeperhasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfeperhasta
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeperhasta ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeperhasta = value;
            SetDirty("Cfeperhasta");
         }
      }

      /// <summary>
      /// A decimal, not derived from the weights of Itens.
      /// </summary>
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

      /// <summary>
      /// CFEPrmCodDorraVia and CFERcpCodDorraVia are both longs and are stored independently.
      /// </summary>
      [SoapElement(ElementName="CFEPrmCodDorraVia" )]
      [XmlElement(ElementName="CFEPrmCodDorraVia"  )]
      public long gxTpr_Cfeprmcoddorravia
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmcoddorravia ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmcoddorravia = value;
            SetDirty("Cfeprmcoddorravia");
         }
      }

      [SoapElement(ElementName="CFEPrmCodPais" )]
      [XmlElement(ElementName="CFEPrmCodPais"  )]
      public string gxTpr_Cfeprmcodpais
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmcodpais ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmcodpais = value;
            SetDirty("Cfeprmcodpais");
         }
      }

      [SoapElement(ElementName="CFEPrmNumDoc" )]
      [XmlElement(ElementName="CFEPrmNumDoc"  )]
      public string gxTpr_Cfeprmnumdoc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmnumdoc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmnumdoc = value;
            SetDirty("Cfeprmnumdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmRznSoc" )]
      [XmlElement(ElementName="CFEPrmRznSoc"  )]
      public string gxTpr_Cfeprmrznsoc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmrznsoc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmrznsoc = value;
            SetDirty("Cfeprmrznsoc");
         }
      }

      /// <summary>
      /// CFEPrmTipDoc is a short, with its description in the separate string CFEPrmTipDocDsc.
      /// Neither updates the other.
      /// </summary>
      [SoapElement(ElementName="CFEPrmTipDoc" )]
      [XmlElement(ElementName="CFEPrmTipDoc"  )]
      public short gxTpr_Cfeprmtipdoc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmtipdoc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmtipdoc = value;
            SetDirty("Cfeprmtipdoc");
         }
      }

      [SoapElement(ElementName="CFEPrmTipDocDsc" )]
      [XmlElement(ElementName="CFEPrmTipDocDsc"  )]
      public string gxTpr_Cfeprmtipdocdsc
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprmtipdocdsc = value;
            SetDirty("Cfeprmtipdocdsc");
         }
      }

      /// <summary>
      /// A short that starts at zero. Nothing here assigns it apart from the setter.
      /// </summary>
      [SoapElement(ElementName="CFEProcessamento" )]
      [XmlElement(ElementName="CFEProcessamento"  )]
      public short gxTpr_Cfeprocessamento
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeprocessamento ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeprocessamento = value;
            SetDirty("Cfeprocessamento");
         }
      }

      /// <summary>
      /// The CFERcp strings start empty and are written even when empty. Only the caller decides
      /// which ones to fill.
      /// </summary>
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

      [SoapElement(ElementName="CFERcpCodDorraVia" )]
      [XmlElement(ElementName="CFERcpCodDorraVia"  )]
      public long gxTpr_Cfercpcoddorravia
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpcoddorravia ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpcoddorravia = value;
            SetDirty("Cfercpcoddorravia");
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

      /// <summary>
      /// An int, so leading zeros are lost and the value is written as a number in XML and JSON.
      /// </summary>
      [SoapElement(ElementName="CFERcpCodPostal" )]
      [XmlElement(ElementName="CFERcpCodPostal"  )]
      public int gxTpr_Cfercpcodpostal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpcodpostal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpcodpostal = value;
            SetDirty("Cfercpcodpostal");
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

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpEndDstEntrega" )]
      [XmlElement(ElementName="CFERcpEndDstEntrega"  )]
      public string gxTpr_Cfercpenddstentrega
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpenddstentrega ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpenddstentrega = value;
            SetDirty("Cfercpenddstentrega");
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

      [SoapElement(ElementName="CFERcpInfoAdicional" )]
      [XmlElement(ElementName="CFERcpInfoAdicional"  )]
      public string gxTpr_Cfercpinfoadicional
      {
         get {
            return gxTv_SdtSDTCFE001_Cfercpinfoadicional ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfercpinfoadicional = value;
            SetDirty("Cfercpinfoadicional");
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

      /// <summary>
      /// A short paired with CFERcpTipDocDsc only by name. The code does not keep them consistent.
      /// </summary>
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

      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTCFE001_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTCFE001_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      /// <summary>
      /// A Guid written by XmlSerializer in its standard text form. initialize sets Guid.Empty, the
      /// same as the C# default.
      /// </summary>
      [SoapElement(ElementName="CFEReqGUIDEnvio" )]
      [XmlElement(ElementName="CFEReqGUIDEnvio"  )]
      public Guid gxTpr_Cfereqguidenvio
      {
         get {
            return gxTv_SdtSDTCFE001_Cfereqguidenvio ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfereqguidenvio = value;
            SetDirty("Cfereqguidenvio");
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

      /// <summary>
      /// CFEStatus and CFEStatusAcuse are separate shorts. Changing one never touches the other.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTCFE001_Cfestatus ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTCFE001_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfestatusacuse = value;
            SetDirty("Cfestatusacuse");
         }
      }

      /// <summary>
      /// A short type code, the same type as CBDCFEtipo in SdtSDTCBD001_CBDItem and Tcfe_tipocfe in
      /// SdtSDTCAE.
      /// </summary>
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

      /// <summary>
      /// The CFETotIVA amounts are decimals stored as given. Nothing multiplies the CFETotMntIVA
      /// bases by the CFETotIVATax rates to check them.
      /// </summary>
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

      /// <summary>
      /// The two rate fields are shorts, so they hold whole numbers only. A fractional rate would
      /// be truncated by any cast a caller makes to fit it.
      /// </summary>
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

      /// <summary>
      /// No member computes the CFETotMnt totals from Itens, SubTot or the IVA fields. Each one is
      /// set independently and written as stored.
      /// </summary>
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

      /// <summary>
      /// A decimal set by callers. Nothing here keeps it equal to CFETotMntTotal minus
      /// CFETotMntTotRetido or any other formula.
      /// </summary>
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

      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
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

      /// <summary>
      /// A decimal like CFECambio, but a separate field.
      /// </summary>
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

      /// <summary>
      /// A string currency value, unlike the short CFECodBarMoneda.
      /// </summary>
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

      [SoapElement(ElementName="CFETpoAnulacao" )]
      [XmlElement(ElementName="CFETpoAnulacao"  )]
      public string gxTpr_Cfetpoanulacao
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetpoanulacao ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetpoanulacao = value;
            SetDirty("Cfetpoanulacao");
         }
      }

      /// <summary>
      /// CFETpoNumeracion and CFETpoOperacion are shorts that start at zero.
      /// </summary>
      [SoapElement(ElementName="CFETpoNumeracion" )]
      [XmlElement(ElementName="CFETpoNumeracion"  )]
      public short gxTpr_Cfetponumeracion
      {
         get {
            return gxTv_SdtSDTCFE001_Cfetponumeracion ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfetponumeracion = value;
            SetDirty("Cfetponumeracion");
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

      [SoapElement(ElementName="CFEUsrNome" )]
      [XmlElement(ElementName="CFEUsrNome"  )]
      public string gxTpr_Cfeusrnome
      {
         get {
            return gxTv_SdtSDTCFE001_Cfeusrnome ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfeusrnome = value;
            SetDirty("Cfeusrnome");
         }
      }

      /// <summary>
      /// A bool that starts false and is not reset by initialize.
      /// </summary>
      [SoapElement(ElementName="CFEWebSincronizar" )]
      [XmlElement(ElementName="CFEWebSincronizar"  )]
      public bool gxTpr_Cfewebsincronizar
      {
         get {
            return gxTv_SdtSDTCFE001_Cfewebsincronizar ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfewebsincronizar = value;
            SetDirty("Cfewebsincronizar");
         }
      }

      [SoapElement(ElementName="CFEXMLOrigem" )]
      [XmlElement(ElementName="CFEXMLOrigem"  )]
      public short gxTpr_Cfexmlorigem
      {
         get {
            return gxTv_SdtSDTCFE001_Cfexmlorigem ;
         }
         set {
            gxTv_SdtSDTCFE001_Cfexmlorigem = value;
            SetDirty("Cfexmlorigem");
         }
      }

      /// <summary>
      /// The list is created on first read with the context and the item type name
      /// SDTCFE001.DescAdiItem. XML nests each entry as DescAdiItem inside DescAdi.
      /// </summary>
      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_DescAdiItem> gxTpr_Descadi
      {
         get {
            if ( gxTv_SdtSDTCFE001_Descadi == null )
            {
               // Created here rather than in a constructor, so an instance that never reads the
               // list keeps null and ToJSON leaves it out.
               gxTv_SdtSDTCFE001_Descadi = new GXBaseCollection<SdtSDTCFE001_DescAdiItem>( context, "SDTCFE001.DescAdiItem", "");
            }
            return gxTv_SdtSDTCFE001_Descadi ;
         }
         set {
            // Assigning null is accepted. The next read of the getter then builds a new empty
            // list.
            gxTv_SdtSDTCFE001_Descadi = value;
            SetDirty("Descadi");
         }
      }

      /// <summary>
      /// A long identifier, written as a number under EmpCodigo.
      /// </summary>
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

      /// <summary>
      /// Same lazy pattern as DescAdi, with item type name SDTCFE001.ItensItem and XML items named
      /// ItensItem.
      /// </summary>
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

      /// <summary>
      /// Lazy list of SdtSDTCFE001_MeioPagItem entries. XML items are named MeioPagItem.
      /// </summary>
      [SoapElement(ElementName="MeioPag" )]
      [XmlArray(ElementName="MeioPag"  )]
      [XmlArrayItemAttribute(ElementName="MeioPagItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_MeioPagItem> gxTpr_Meiopag
      {
         get {
            if ( gxTv_SdtSDTCFE001_Meiopag == null )
            {
               gxTv_SdtSDTCFE001_Meiopag = new GXBaseCollection<SdtSDTCFE001_MeioPagItem>( context, "SDTCFE001.MeioPagItem", "");
            }
            return gxTv_SdtSDTCFE001_Meiopag ;
         }
         set {
            gxTv_SdtSDTCFE001_Meiopag = value;
            SetDirty("Meiopag");
         }
      }

      /// <summary>
      /// A bool that starts false, written to JSON and XML on every call.
      /// </summary>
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

      /// <summary>
      /// Lazy list of ReferItem entries, created with the type name SDTCFE001.ReferItem on first
      /// read.
      /// </summary>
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

      /// <summary>
      /// Lazy list named RetornosDGI, with items RetornosDGIItem. It is absent from JSON until read
      /// or assigned.
      /// </summary>
      [SoapElement(ElementName="RetornosDGI" )]
      [XmlArray(ElementName="RetornosDGI"  )]
      [XmlArrayItemAttribute(ElementName="RetornosDGIItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_RetornosDGIItem> gxTpr_Retornosdgi
      {
         get {
            if ( gxTv_SdtSDTCFE001_Retornosdgi == null )
            {
               gxTv_SdtSDTCFE001_Retornosdgi = new GXBaseCollection<SdtSDTCFE001_RetornosDGIItem>( context, "SDTCFE001.RetornosDGIItem", "");
            }
            return gxTv_SdtSDTCFE001_Retornosdgi ;
         }
         set {
            gxTv_SdtSDTCFE001_Retornosdgi = value;
            SetDirty("Retornosdgi");
         }
      }

      /// <summary>
      /// Lazy list of RetPercItem entries, following the same null-until-read rule.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTCFE001_Retperc == null )
            {
               gxTv_SdtSDTCFE001_Retperc = new GXBaseCollection<SdtSDTCFE001_RetPercItem>( context, "SDTCFE001.RetPercItem", "");
            }
            return gxTv_SdtSDTCFE001_Retperc ;
         }
         set {
            gxTv_SdtSDTCFE001_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// Lazy list of SubTotItem entries. Nothing here sums its items into the CFETot fields.
      /// </summary>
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

      /// <summary>
      /// Resets every string to empty, every date to DateTime.MinValue and the Guid to Guid.Empty.
      /// The numeric, bool and list fields are left as they are, so reusing an instance keeps their
      /// old values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_Caeccedescricao = "";
         gxTv_SdtSDTCFE001_Caedtaautorizacao = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Caeespecial = "";
         gxTv_SdtSDTCFE001_Caenormaexoneracion = "";
         gxTv_SdtSDTCFE001_Cfeacimaui = "";
         gxTv_SdtSDTCFE001_Cfeadenda = "";
         gxTv_SdtSDTCFE001_Cfeadendaimagen = "";
         gxTv_SdtSDTCFE001_Cfeanulacao = "";
         gxTv_SdtSDTCFE001_Cfecaefxaapelido = "";
         gxTv_SdtSDTCFE001_Cfecodbarcasa = "";
         gxTv_SdtSDTCFE001_Cfecodbarcodempresa = "";
         gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfecodbarpagoeletronico = "";
         gxTv_SdtSDTCFE001_Cfecodbarprimera = "";
         gxTv_SdtSDTCFE001_Cfecodbarsegunda = "";
         gxTv_SdtSDTCFE001_Cfedatassinatura = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfedathorassinatura = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfeemicidade = "";
         gxTv_SdtSDTCFE001_Cfeemidepartamento = "";
         gxTv_SdtSDTCFE001_Cfeemidomfiscal = "";
         gxTv_SdtSDTCFE001_Cfeemiemail = "";
         gxTv_SdtSDTCFE001_Cfeemigiroemis = "";
         gxTv_SdtSDTCFE001_Cfeemiinfadicional = "";
         gxTv_SdtSDTCFE001_Cfeeminomcomercial = "";
         gxTv_SdtSDTCFE001_Cfeeminomsucursal = "";
         gxTv_SdtSDTCFE001_Cfeemirazsocial = "";
         gxTv_SdtSDTCFE001_Cfeemitelefone = "";
         gxTv_SdtSDTCFE001_Cfeemitelefone2 = "";
         gxTv_SdtSDTCFE001_Cfeempcontriexonerado = "";
         gxTv_SdtSDTCFE001_Cfeempnormaexoneracion = "";
         gxTv_SdtSDTCFE001_Cfeempruc = "";
         gxTv_SdtSDTCFE001_Cfeexpclaventa = "";
         gxTv_SdtSDTCFE001_Cfefchhorcambiado = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfefechavalor = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfehash = "";
         gxTv_SdtSDTCFE001_Cfeidcompra = "";
         gxTv_SdtSDTCFE001_Cfeidcompraapodo = "";
         gxTv_SdtSDTCFE001_Cfeimp = "";
         gxTv_SdtSDTCFE001_Cfeimportarcbd = "";
         gxTv_SdtSDTCFE001_Cfeimpresora = "";
         gxTv_SdtSDTCFE001_Cfeinfadicional = "";
         gxTv_SdtSDTCFE001_Cfeivaaldia = "";
         gxTv_SdtSDTCFE001_Cfemndcodpais = "";
         gxTv_SdtSDTCFE001_Cfemndencriptar = "";
         gxTv_SdtSDTCFE001_Cfemndnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfemndrazsocial = "";
         gxTv_SdtSDTCFE001_Cfemndrutemi = "";
         gxTv_SdtSDTCFE001_Cfemndtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfenomelogo = "";
         gxTv_SdtSDTCFE001_Cfeomitirseprecio = "";
         gxTv_SdtSDTCFE001_Cfeperdesde = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfeperhasta = DateTime.MinValue;
         gxTv_SdtSDTCFE001_Cfeprmcodpais = "";
         gxTv_SdtSDTCFE001_Cfeprmnumdoc = "";
         gxTv_SdtSDTCFE001_Cfeprmrznsoc = "";
         gxTv_SdtSDTCFE001_Cfeprmtipdocdsc = "";
         gxTv_SdtSDTCFE001_Cfercpcidade = "";
         gxTv_SdtSDTCFE001_Cfercpcodpais = "";
         gxTv_SdtSDTCFE001_Cfercpdepartamento = "";
         gxTv_SdtSDTCFE001_Cfercpemail = "";
         gxTv_SdtSDTCFE001_Cfercpenddstentrega = "";
         gxTv_SdtSDTCFE001_Cfercpendereco = "";
         gxTv_SdtSDTCFE001_Cfercpendpais = "";
         gxTv_SdtSDTCFE001_Cfercpinfoadicional = "";
         gxTv_SdtSDTCFE001_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE001_Cfercprazsocial = "";
         gxTv_SdtSDTCFE001_Cfercptipdocdsc = "";
         gxTv_SdtSDTCFE001_Cferepimpresa = "";
         gxTv_SdtSDTCFE001_Cfereqguidenvio = Guid.Empty;
         gxTv_SdtSDTCFE001_Cfesecretoprofesional = "";
         gxTv_SdtSDTCFE001_Cfeserie = "";
         gxTv_SdtSDTCFE001_Cfetottipmoeda = "";
         gxTv_SdtSDTCFE001_Cfetpoanulacao = "";
         gxTv_SdtSDTCFE001_Cfeusrnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single static table for all SdtSDTCFE001 instances. JsonMap creates it and never fills
      /// it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields. A subclass that writes them directly skips SetDirty, and for the
      /// dates it also skips the MinValue-to-nil handling in the XML properties.
      /// </summary>
      protected long gxTv_SdtSDTCFE001_Caeccecodigo ;
      protected string gxTv_SdtSDTCFE001_Caeccedescricao ;
      protected DateTime gxTv_SdtSDTCFE001_Caedtaautorizacao ;
      protected DateTime gxTv_SdtSDTCFE001_Caedtavencimento ;
      protected string gxTv_SdtSDTCFE001_Caeespecial ;
      protected long gxTv_SdtSDTCFE001_Caeid ;
      protected string gxTv_SdtSDTCFE001_Caenormaexoneracion ;
      protected int gxTv_SdtSDTCFE001_Caenrofim ;
      protected int gxTv_SdtSDTCFE001_Caenroini ;
      protected long gxTv_SdtSDTCFE001_Caeseq ;
      protected short gxTv_SdtSDTCFE001_Caetipoespecial ;
      protected string gxTv_SdtSDTCFE001_Cfeacimaui ;
      protected string gxTv_SdtSDTCFE001_Cfeadenda ;
      protected string gxTv_SdtSDTCFE001_Cfeadendaimagen ;
      protected string gxTv_SdtSDTCFE001_Cfeanulacao ;
      protected string gxTv_SdtSDTCFE001_Cfecaefxaapelido ;
      protected decimal gxTv_SdtSDTCFE001_Cfecambio ;
      protected long gxTv_SdtSDTCFE001_Cfecersequencial ;
      protected short gxTv_SdtSDTCFE001_Cfecobranzapropia ;
      protected string gxTv_SdtSDTCFE001_Cfecodbarcasa ;
      protected string gxTv_SdtSDTCFE001_Cfecodbarcodempresa ;
      protected int gxTv_SdtSDTCFE001_Cfecodbarcuenta ;
      protected short gxTv_SdtSDTCFE001_Cfecodbarcuota ;
      protected DateTime gxTv_SdtSDTCFE001_Cfecodbarfchvencimiento ;
      protected decimal gxTv_SdtSDTCFE001_Cfecodbarimpimponible ;
      protected decimal gxTv_SdtSDTCFE001_Cfecodbarimpminimo ;
      protected decimal gxTv_SdtSDTCFE001_Cfecodbarimptotal ;
      protected short gxTv_SdtSDTCFE001_Cfecodbarmoneda ;
      protected short gxTv_SdtSDTCFE001_Cfecodbarmora ;
      protected int gxTv_SdtSDTCFE001_Cfecodbarnrocliente ;
      protected int gxTv_SdtSDTCFE001_Cfecodbarnrodocumento ;
      protected string gxTv_SdtSDTCFE001_Cfecodbarpagoeletronico ;
      protected string gxTv_SdtSDTCFE001_Cfecodbarprimera ;
      protected string gxTv_SdtSDTCFE001_Cfecodbarsegunda ;
      protected short gxTv_SdtSDTCFE001_Cfecodbartipdocumento ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedatassinatura ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedatemiss ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedathorassinatura ;
      protected DateTime gxTv_SdtSDTCFE001_Cfedtavencimento ;
      protected decimal gxTv_SdtSDTCFE001_Cfeefectivo ;
      protected string gxTv_SdtSDTCFE001_Cfeemicidade ;
      protected string gxTv_SdtSDTCFE001_Cfeemidepartamento ;
      protected string gxTv_SdtSDTCFE001_Cfeemidomfiscal ;
      protected string gxTv_SdtSDTCFE001_Cfeemiemail ;
      protected string gxTv_SdtSDTCFE001_Cfeemigiroemis ;
      protected string gxTv_SdtSDTCFE001_Cfeemiinfadicional ;
      protected string gxTv_SdtSDTCFE001_Cfeeminomcomercial ;
      protected string gxTv_SdtSDTCFE001_Cfeeminomsucursal ;
      protected string gxTv_SdtSDTCFE001_Cfeemirazsocial ;
      protected string gxTv_SdtSDTCFE001_Cfeemitelefone ;
      protected string gxTv_SdtSDTCFE001_Cfeemitelefone2 ;
      protected short gxTv_SdtSDTCFE001_Cfeemlarchivos ;
      protected short gxTv_SdtSDTCFE001_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTCFE001_Cfeempcontriexonerado ;
      protected string gxTv_SdtSDTCFE001_Cfeempnormaexoneracion ;
      protected string gxTv_SdtSDTCFE001_Cfeempruc ;
      protected long gxTv_SdtSDTCFE001_Cfeenvintentos ;
      protected string gxTv_SdtSDTCFE001_Cfeexpclaventa ;
      protected short gxTv_SdtSDTCFE001_Cfeexpmodventa ;
      protected short gxTv_SdtSDTCFE001_Cfeexpviatransporte ;
      protected DateTime gxTv_SdtSDTCFE001_Cfefchhorcambiado ;
      protected DateTime gxTv_SdtSDTCFE001_Cfefechavalor ;
      protected long gxTv_SdtSDTCFE001_Cfefilseqorigem ;
      protected short gxTv_SdtSDTCFE001_Cfefmapagamento ;
      protected string gxTv_SdtSDTCFE001_Cfehash ;
      protected string gxTv_SdtSDTCFE001_Cfeidcompra ;
      protected string gxTv_SdtSDTCFE001_Cfeidcompraapodo ;
      protected long gxTv_SdtSDTCFE001_Cfeidemissor ;
      protected string gxTv_SdtSDTCFE001_Cfeimp ;
      protected short gxTv_SdtSDTCFE001_Cfeimpcantidad ;
      protected short gxTv_SdtSDTCFE001_Cfeimpformato ;
      protected string gxTv_SdtSDTCFE001_Cfeimportarcbd ;
      protected string gxTv_SdtSDTCFE001_Cfeimpresora ;
      protected short gxTv_SdtSDTCFE001_Cfeindcomprame ;
      protected string gxTv_SdtSDTCFE001_Cfeinfadicional ;
      protected string gxTv_SdtSDTCFE001_Cfeivaaldia ;
      protected bool gxTv_SdtSDTCFE001_Cfemigradoinhouse ;
      protected string gxTv_SdtSDTCFE001_Cfemndcodpais ;
      protected string gxTv_SdtSDTCFE001_Cfemndencriptar ;
      protected string gxTv_SdtSDTCFE001_Cfemndnrodocumento ;
      protected string gxTv_SdtSDTCFE001_Cfemndrazsocial ;
      protected string gxTv_SdtSDTCFE001_Cfemndrutemi ;
      protected short gxTv_SdtSDTCFE001_Cfemndtipdoc ;
      protected string gxTv_SdtSDTCFE001_Cfemndtipdocdsc ;
      protected short gxTv_SdtSDTCFE001_Cfemntbruto ;
      protected bool gxTv_SdtSDTCFE001_Cfemrcterceiros ;
      protected string gxTv_SdtSDTCFE001_Cfenomelogo ;
      protected int gxTv_SdtSDTCFE001_Cfenumero ;
      protected long gxTv_SdtSDTCFE001_Cfenumreferencia ;
      protected string gxTv_SdtSDTCFE001_Cfeomitirseprecio ;
      protected short gxTv_SdtSDTCFE001_Cfeorigem ;
      protected short gxTv_SdtSDTCFE001_Cfepagocuentaterceros ;
      protected long gxTv_SdtSDTCFE001_Cfepdecodigo ;
      protected DateTime gxTv_SdtSDTCFE001_Cfeperdesde ;
      protected DateTime gxTv_SdtSDTCFE001_Cfeperhasta ;
      protected decimal gxTv_SdtSDTCFE001_Cfepesototal ;
      protected long gxTv_SdtSDTCFE001_Cfeprmcoddorravia ;
      protected string gxTv_SdtSDTCFE001_Cfeprmcodpais ;
      protected string gxTv_SdtSDTCFE001_Cfeprmnumdoc ;
      protected string gxTv_SdtSDTCFE001_Cfeprmrznsoc ;
      protected short gxTv_SdtSDTCFE001_Cfeprmtipdoc ;
      protected string gxTv_SdtSDTCFE001_Cfeprmtipdocdsc ;
      protected short gxTv_SdtSDTCFE001_Cfeprocessamento ;
      protected string gxTv_SdtSDTCFE001_Cfercpcidade ;
      protected long gxTv_SdtSDTCFE001_Cfercpcoddorravia ;
      protected string gxTv_SdtSDTCFE001_Cfercpcodpais ;
      protected int gxTv_SdtSDTCFE001_Cfercpcodpostal ;
      protected string gxTv_SdtSDTCFE001_Cfercpdepartamento ;
      protected string gxTv_SdtSDTCFE001_Cfercpemail ;
      protected string gxTv_SdtSDTCFE001_Cfercpenddstentrega ;
      protected string gxTv_SdtSDTCFE001_Cfercpendereco ;
      protected string gxTv_SdtSDTCFE001_Cfercpendpais ;
      protected string gxTv_SdtSDTCFE001_Cfercpinfoadicional ;
      protected string gxTv_SdtSDTCFE001_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTCFE001_Cfercprazsocial ;
      protected short gxTv_SdtSDTCFE001_Cfercptipdoc ;
      protected string gxTv_SdtSDTCFE001_Cfercptipdocdsc ;
      protected string gxTv_SdtSDTCFE001_Cferepimpresa ;
      protected Guid gxTv_SdtSDTCFE001_Cfereqguidenvio ;
      protected string gxTv_SdtSDTCFE001_Cfesecretoprofesional ;
      protected string gxTv_SdtSDTCFE001_Cfeserie ;
      protected short gxTv_SdtSDTCFE001_Cfestatus ;
      protected short gxTv_SdtSDTCFE001_Cfestatusacuse ;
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
      protected decimal gxTv_SdtSDTCFE001_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTCFE001_Cfetotmnttotretido ;
      protected decimal gxTv_SdtSDTCFE001_Cfetottipcambio ;
      protected string gxTv_SdtSDTCFE001_Cfetottipmoeda ;
      protected string gxTv_SdtSDTCFE001_Cfetpoanulacao ;
      protected short gxTv_SdtSDTCFE001_Cfetponumeracion ;
      protected short gxTv_SdtSDTCFE001_Cfetpooperacion ;
      protected string gxTv_SdtSDTCFE001_Cfeusrnome ;
      protected bool gxTv_SdtSDTCFE001_Cfewebsincronizar ;
      protected short gxTv_SdtSDTCFE001_Cfexmlorigem ;
      /// <summary>
      /// The lists start as null here. The getters replace null with an empty list, and ToJSON
      /// relies on the null to omit unused lists.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFE001_DescAdiItem> gxTv_SdtSDTCFE001_Descadi=null ;
      protected long gxTv_SdtSDTCFE001_Empcodigo ;
      protected GXBaseCollection<SdtSDTCFE001_ItensItem> gxTv_SdtSDTCFE001_Itens=null ;
      protected GXBaseCollection<SdtSDTCFE001_MeioPagItem> gxTv_SdtSDTCFE001_Meiopag=null ;
      protected bool gxTv_SdtSDTCFE001_Pdfvalidacao ;
      protected GXBaseCollection<SdtSDTCFE001_ReferItem> gxTv_SdtSDTCFE001_Refer=null ;
      protected GXBaseCollection<SdtSDTCFE001_RetornosDGIItem> gxTv_SdtSDTCFE001_Retornosdgi=null ;
      protected GXBaseCollection<SdtSDTCFE001_RetPercItem> gxTv_SdtSDTCFE001_Retperc=null ;
      protected GXBaseCollection<SdtSDTCFE001_SubTotItem> gxTv_SdtSDTCFE001_Subtot=null ;
      #endregion
   }
}
