/*
 * Builds an outgoing CFE envelope from a stored CFE identified by company code, type, series and
 * number. ExecutePrivate reads that document's header row and copies its issue data, issuer and
 * totals into a new CFE item, and S121 then appends the item lines it reads from a second cursor.
 * The receiver is staged from the stored receiver columns and passed through pnuc661 in S111; the
 * CFE receiver block and the receiver code that execute returns are both read from what pnuc661
 * leaves in that staging object. The new item takes its issue date from pnuc140, gets fixed origin
 * and status values, and gets one reference line pointing back to the source document, which
 * carries amounts only when pcfe187 answers "S". Entry points, subroutines and initialize all
 * share state through instance fields, so initialize must run before ExecutePrivate to bind the
 * cursor buffers, and cleanup closes the cursors and, for a top-level instance, the connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry every value between the entry points, ExecutePrivate, the
   /// S111 and S121 subroutines and initialize; each run ends in cleanup, which closes the cursors
   /// and calls ExitApp.
   /// </summary>
   public class pcfe179 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Top-level constructor: creates its own context and loads its data stores, and sets IsMain
      /// so that cleanup also closes this context's connections.
      /// </summary>
      public pcfe179( )
      {
         context = new GeneXus.Application.GxContext();
         // Loads the data stores into the new context before the two lookups below fetch them by
         // name.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this constructor sets a theme; the constructor that takes a context does not touch
         // the caller's theme.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context, and IsMain false keeps cleanup from
      /// closing that shared context's connections.
      /// </summary>
      public pcfe179( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Main entry: stores the five keys in fields, runs initialize and then ExecutePrivate, and
      /// copies the receiver code and the envelope out. If no stored CFE matches the keys, the
      /// receiver code stays 0 and the returned envelope has an empty CFE list and a header this
      /// procedure never filled.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           string aP3_CFESerie ,
                           int aP4_CFENumero ,
                           out long aP5_CadRcpCodigo ,
                           out SdtSDTEnvioCFE aP6_SDTEnvioCFE )
      {
         this.AV17EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV9CFETipo = aP2_CFETipo;
         this.AV10CFESerie = aP3_CFESerie;
         this.AV11CFENumero = aP4_CFENumero;
         // Reset before the run so that a missing source row yields 0 instead of a value from an
         // earlier call on the same instance.
         this.AV19CadRcpCodigo = 0 ;
         // initialize replaces this object with a new SdtSDTEnvioCFE, so the envelope handed back
         // is the one created there, not this one.
         this.AV12SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         // Must come before ExecutePrivate: it allocates the cursor buffers and creates
         // pr_default, which both cursors read through.
         initialize();
         ExecutePrivate();
         // Read only after ExecutePrivate has finished; ExecutePrivate takes the value from the
         // receiver SDT after pnuc661 has run.
         aP5_CadRcpCodigo=this.AV19CadRcpCodigo;
         aP6_SDTEnvioCFE=this.AV12SDTEnvioCFE;
      }

      /// <summary>
      /// Function-style wrapper over execute: it returns the envelope and still yields the receiver
      /// code as an out value. The envelope's out target is the aP6_SDTEnvioCFE field, so that
      /// field and the returned AV12SDTEnvioCFE refer to the same object.
      /// </summary>
      public SdtSDTEnvioCFE executeUdp( string aP0_EmpRuc ,
                                        long aP1_EmpCodigo ,
                                        short aP2_CFETipo ,
                                        string aP3_CFESerie ,
                                        int aP4_CFENumero ,
                                        out long aP5_CadRcpCodigo )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_CFETipo, aP3_CFESerie, aP4_CFENumero, out aP5_CadRcpCodigo, out aP6_SDTEnvioCFE);
         return AV12SDTEnvioCFE ;
      }

      /// <summary>
      /// Submit entry: stores the same inputs but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself; the outputs are copied from the fields as soon as
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_CFETipo ,
                                 string aP3_CFESerie ,
                                 int aP4_CFENumero ,
                                 out long aP5_CadRcpCodigo ,
                                 out SdtSDTEnvioCFE aP6_SDTEnvioCFE )
      {
         this.AV17EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV9CFETipo = aP2_CFETipo;
         this.AV10CFESerie = aP3_CFESerie;
         this.AV11CFENumero = aP4_CFENumero;
         this.AV19CadRcpCodigo = 0 ;
         this.AV12SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         SubmitImpl();
         aP5_CadRcpCodigo=this.AV19CadRcpCodigo;
         aP6_SDTEnvioCFE=this.AV12SDTEnvioCFE;
      }

      /// <summary>
      /// Reads at most one stored CFE and turns it into one outgoing CFE item. The steps run in
      /// this order: type flags, issue date, header row, branch code, issue data, issuer, receiver
      /// through S111, totals, item lines through S121, reference line, and finally adding the item
      /// to the envelope. S111 must run before the receiver fields are copied, and S121 must run
      /// after AV15SDTEnvioCFE_CFE is created, because it adds lines to that object.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Sorts the input CFE type into seven flags; of these, only isTicket, isFactura and
         // isBoleta change the output, through the collection field further down.
         new pnuc010(context ).execute(  AV9CFETipo, out  AV38isFactura, out  AV39isTicket, out  AV42isRemito, out  AV43isResguardo, out  AV44isExportacion, out  AV45isCuentaAjena, out  AV46isBoleta) ;
         // pnuc140 fills an out DateTime. The temporary is seeded with the current value and then
         // copied back, so AV13FechaEmision holds whatever pnuc140 returns. It is used both for
         // the branch lookup and as the new issue date.
         GXt_dtime1 = AV13FechaEmision ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV13FechaEmision = GXt_dtime1 ;
         /* Using cursor P01JD2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         // Status 101 means the cursor has no current row; if the source CFE is missing, the body
         // never runs and nothing is added to the envelope.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the one-element buffers into the A fields, each nullable
            // value together with its n indicator.
            A28CFENumero = P01JD2_A28CFENumero[0] ;
            A27CFESerie = P01JD2_A27CFESerie[0] ;
            A26CFEtipo = P01JD2_A26CFEtipo[0] ;
            A1EmpCodigo = P01JD2_A1EmpCodigo[0] ;
            A156EmpRuc = P01JD2_A156EmpRuc[0] ;
            A1380CFECerSequencial = P01JD2_A1380CFECerSequencial[0] ;
            n1380CFECerSequencial = P01JD2_n1380CFECerSequencial[0] ;
            A854CFEImpresora = P01JD2_A854CFEImpresora[0] ;
            n854CFEImpresora = P01JD2_n854CFEImpresora[0] ;
            A855CFEImp = P01JD2_A855CFEImp[0] ;
            n855CFEImp = P01JD2_n855CFEImp[0] ;
            A858CFEImpCantidad = P01JD2_A858CFEImpCantidad[0] ;
            n858CFEImpCantidad = P01JD2_n858CFEImpCantidad[0] ;
            A33CFEPerDesde = P01JD2_A33CFEPerDesde[0] ;
            A34CFEPerHasta = P01JD2_A34CFEPerHasta[0] ;
            A35CFEMntBruto = P01JD2_A35CFEMntBruto[0] ;
            A36CFEFmaPagamento = P01JD2_A36CFEFmaPagamento[0] ;
            A37CFEDtaVencimento = P01JD2_A37CFEDtaVencimento[0] ;
            A38CFETipTranslado = P01JD2_A38CFETipTranslado[0] ;
            A386CFEAdenda = P01JD2_A386CFEAdenda[0] ;
            A1376CFEAdendaImagen = P01JD2_A1376CFEAdendaImagen[0] ;
            n1376CFEAdendaImagen = P01JD2_n1376CFEAdendaImagen[0] ;
            A435CFEEfectivo = P01JD2_A435CFEEfectivo[0] ;
            A436CFEPesoTotal = P01JD2_A436CFEPesoTotal[0] ;
            A437CFECambio = P01JD2_A437CFECambio[0] ;
            A445CFEAcimaUI = P01JD2_A445CFEAcimaUI[0] ;
            A866CFEImpFormato = P01JD2_A866CFEImpFormato[0] ;
            n866CFEImpFormato = P01JD2_n866CFEImpFormato[0] ;
            A919CFEIdCompra = P01JD2_A919CFEIdCompra[0] ;
            n919CFEIdCompra = P01JD2_n919CFEIdCompra[0] ;
            A1176CFEIdCompraApodo = P01JD2_A1176CFEIdCompraApodo[0] ;
            n1176CFEIdCompraApodo = P01JD2_n1176CFEIdCompraApodo[0] ;
            A953CFEExpClaVenta = P01JD2_A953CFEExpClaVenta[0] ;
            n953CFEExpClaVenta = P01JD2_n953CFEExpClaVenta[0] ;
            A954CFEExpModVenta = P01JD2_A954CFEExpModVenta[0] ;
            n954CFEExpModVenta = P01JD2_n954CFEExpModVenta[0] ;
            A955CFEExpViaTransporte = P01JD2_A955CFEExpViaTransporte[0] ;
            n955CFEExpViaTransporte = P01JD2_n955CFEExpViaTransporte[0] ;
            A1082CFETpoOperacion = P01JD2_A1082CFETpoOperacion[0] ;
            A2388CFEOmitirsePrecio = P01JD2_A2388CFEOmitirsePrecio[0] ;
            n2388CFEOmitirsePrecio = P01JD2_n2388CFEOmitirsePrecio[0] ;
            A1190CFEInfAdicional = P01JD2_A1190CFEInfAdicional[0] ;
            n1190CFEInfAdicional = P01JD2_n1190CFEInfAdicional[0] ;
            A1504CFESecretoProfesional = P01JD2_A1504CFESecretoProfesional[0] ;
            n1504CFESecretoProfesional = P01JD2_n1504CFESecretoProfesional[0] ;
            A1508CFEIvaAlDia = P01JD2_A1508CFEIvaAlDia[0] ;
            n1508CFEIvaAlDia = P01JD2_n1508CFEIvaAlDia[0] ;
            A1632CFEPagoCuentaTerceros = P01JD2_A1632CFEPagoCuentaTerceros[0] ;
            n1632CFEPagoCuentaTerceros = P01JD2_n1632CFEPagoCuentaTerceros[0] ;
            A1628CFECobranzaPropia = P01JD2_A1628CFECobranzaPropia[0] ;
            n1628CFECobranzaPropia = P01JD2_n1628CFECobranzaPropia[0] ;
            A30CAESeq = P01JD2_A30CAESeq[0] ;
            A39CFEEmiRazSocial = P01JD2_A39CFEEmiRazSocial[0] ;
            A40CFEEmiNomComercial = P01JD2_A40CFEEmiNomComercial[0] ;
            A41CFEEmiGiroEmis = P01JD2_A41CFEEmiGiroEmis[0] ;
            A42CFEEmiTelefone = P01JD2_A42CFEEmiTelefone[0] ;
            A243CFEEmiTelefone2 = P01JD2_A243CFEEmiTelefone2[0] ;
            A43CFEEmiEmail = P01JD2_A43CFEEmiEmail[0] ;
            A44CFEEmiNomSucursal = P01JD2_A44CFEEmiNomSucursal[0] ;
            A45CFEEmiDomFiscal = P01JD2_A45CFEEmiDomFiscal[0] ;
            A46CFEEmiCidade = P01JD2_A46CFEEmiCidade[0] ;
            A47CFEEmiDepartamento = P01JD2_A47CFEEmiDepartamento[0] ;
            A1188CFEEmiInfAdicional = P01JD2_A1188CFEEmiInfAdicional[0] ;
            n1188CFEEmiInfAdicional = P01JD2_n1188CFEEmiInfAdicional[0] ;
            A51CFERcpRazSocial = P01JD2_A51CFERcpRazSocial[0] ;
            A48CFERcpTipDoc = P01JD2_A48CFERcpTipDoc[0] ;
            n48CFERcpTipDoc = P01JD2_n48CFERcpTipDoc[0] ;
            A990CFERcpTipDocDsc = P01JD2_A990CFERcpTipDocDsc[0] ;
            n990CFERcpTipDocDsc = P01JD2_n990CFERcpTipDocDsc[0] ;
            A50CFERcpNroDocumento = P01JD2_A50CFERcpNroDocumento[0] ;
            n50CFERcpNroDocumento = P01JD2_n50CFERcpNroDocumento[0] ;
            A52CFERcpEndereco = P01JD2_A52CFERcpEndereco[0] ;
            A56CFERcpEmail = P01JD2_A56CFERcpEmail[0] ;
            A54CFERcpDepartamento = P01JD2_A54CFERcpDepartamento[0] ;
            A55CFERcpCodPostal = P01JD2_A55CFERcpCodPostal[0] ;
            A49CFERcpCodPais = P01JD2_A49CFERcpCodPais[0] ;
            n49CFERcpCodPais = P01JD2_n49CFERcpCodPais[0] ;
            A53CFERcpCidade = P01JD2_A53CFERcpCidade[0] ;
            A898CFERcpInfoAdicional = P01JD2_A898CFERcpInfoAdicional[0] ;
            n898CFERcpInfoAdicional = P01JD2_n898CFERcpInfoAdicional[0] ;
            A912CFERcpEndPais = P01JD2_A912CFERcpEndPais[0] ;
            n912CFERcpEndPais = P01JD2_n912CFERcpEndPais[0] ;
            A922CFERcpEndDstEntrega = P01JD2_A922CFERcpEndDstEntrega[0] ;
            n922CFERcpEndDstEntrega = P01JD2_n922CFERcpEndDstEntrega[0] ;
            A976CFEEmlArchivos = P01JD2_A976CFEEmlArchivos[0] ;
            n976CFEEmlArchivos = P01JD2_n976CFEEmlArchivos[0] ;
            A57CFETotTipMoeda = P01JD2_A57CFETotTipMoeda[0] ;
            A58CFETotTipCambio = P01JD2_A58CFETotTipCambio[0] ;
            A73CFETotMntNaoFaturavel = P01JD2_A73CFETotMntNaoFaturavel[0] ;
            A74CFETotMntPagar = P01JD2_A74CFETotMntPagar[0] ;
            A67CFETotIVATaxBasica = P01JD2_A67CFETotIVATaxBasica[0] ;
            A69CFETotIVABasica = P01JD2_A69CFETotIVABasica[0] ;
            A64CFETotMntIVABasica = P01JD2_A64CFETotMntIVABasica[0] ;
            A66CFETotIVATaxMinima = P01JD2_A66CFETotIVATaxMinima[0] ;
            A68CFETotIVAMinima = P01JD2_A68CFETotIVAMinima[0] ;
            A63CFETotMntIVAMinima = P01JD2_A63CFETotMntIVAMinima[0] ;
            A65CFETotMntIVAOutra = P01JD2_A65CFETotMntIVAOutra[0] ;
            A70CFETotIVAOutra = P01JD2_A70CFETotIVAOutra[0] ;
            A59CFETotMntNaoGravado = P01JD2_A59CFETotMntNaoGravado[0] ;
            A1189CFETotMntCreditoFiscal = P01JD2_A1189CFETotMntCreditoFiscal[0] ;
            n1189CFETotMntCreditoFiscal = P01JD2_n1189CFETotMntCreditoFiscal[0] ;
            A61CFETotMntImpPercebido = P01JD2_A61CFETotMntImpPercebido[0] ;
            A60CFETotMntExportacao = P01JD2_A60CFETotMntExportacao[0] ;
            A71CFETotMntTotal = P01JD2_A71CFETotMntTotal[0] ;
            A72CFETotMntTotRetido = P01JD2_A72CFETotMntTotRetido[0] ;
            // The stored issue date is kept for the reference line further down; the new document
            // does not use it as its own date.
            A32CFEDatEmiss = P01JD2_A32CFEDatEmiss[0] ;
            A156EmpRuc = P01JD2_A156EmpRuc[0] ;
            // The envelope header takes the company code from the argument and the RUC from the
            // stored row, not from the AV17EmpRuc argument.
            AV12SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
            AV12SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = A156EmpRuc;
            // Same temp-and-copy pattern for pnuc391's out short: the branch code is looked up
            // from the company and the issue date and written back into the header, and the
            // lookup's error flag goes to AV14isErrorCodDGI.
            GXt_int2 = AV12SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal;
            new pnuc391(context ).execute(  AV8EmpCodigo,  AV13FechaEmision, out  GXt_int2, out  AV14isErrorCodDGI) ;
            AV12SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal = GXt_int2;
            // A new item object per source row, so nothing from the instance created in initialize
            // reaches the result.
            AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            // The new document gets fixed control values: origin 3, zero send attempts, numbering
            // kind 2 and acknowledgment status 5, whatever the source row held.
            AV15SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 3;
            AV15SDTEnvioCFE_CFE.gxTpr_Cfeenvintentos = 0;
            AV15SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
            AV15SDTEnvioCFE_CFE.gxTpr_Cfestatusacuse = 5;
            // The certificate sequence, type, printer fields and most of the Iddoc block are
            // copied unchanged from the stored row.
            AV15SDTEnvioCFE_CFE.gxTpr_Cfecersequencial = A1380CFECerSequencial;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = A26CFEtipo;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora = A854CFEImpresora;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = A855CFEImp;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = A858CFEImpCantidad;
            // The document status is set to 9 here, regardless of the status the source document
            // had.
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 9;
            // The issue date comes from pnuc140 with its time part cleared; the stored CFEDatEmiss
            // goes into the reference line instead.
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis = DateTimeUtil.ResetTime(AV13FechaEmision);
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde = A33CFEPerDesde;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta = A34CFEPerHasta;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto = A35CFEMntBruto;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago = A36CFEFmaPagamento;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc = A37CFEDtaVencimento;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado = A38CFETipTranslado;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda = A386CFEAdenda;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = A1376CFEAdendaImagen;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo = A435CFEEfectivo;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal = A436CFEPesoTotal;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio = A437CFECambio;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui = A445CFEAcimaUI;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato = A866CFEImpFormato;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra = A919CFEIdCompra;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo = A1176CFEIdCompraApodo;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa = A953CFEExpClaVenta;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa = A954CFEExpModVenta;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte = A955CFEExpViaTransporte;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion = A1082CFETpoOperacion;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirseprecio = A2388CFEOmitirsePrecio;
            // Cfeorigem is written twice with the same value 3: once on the item and once in its
            // Iddoc block.
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeorigem = 3;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional = A1190CFEInfAdicional;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional = A1504CFESecretoProfesional;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia = A1508CFEIvaAlDia;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
            // The collection field is 0 when pnuc010 marked the type as ticket, factura or boleta,
            // and the stored value otherwise. Example: a stored value of 1 on a type flagged
            // isTicket is sent as 0; the same value on a type flagged only isRemito is sent as 1.
            AV47CFECobranzaPropia = 0;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia = ( AV39isTicket || AV38isFactura || AV46isBoleta) ? AV47CFECobranzaPropia : A1628CFECobranzaPropia;
            AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
            // Issuer block: the issuer's name, trade name, line of business, phones, email, branch
            // and address fields come straight from the stored document.
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc = A39CFEEmiRazSocial;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial = A40CFEEmiNomComercial;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis = A41CFEEmiGiroEmis;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono = A42CFEEmiTelefone;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2 = A243CFEEmiTelefone2;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor = A43CFEEmiEmail;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal = A44CFEEmiNomSucursal;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal = A45CFEEmiDomFiscal;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad = A46CFEEmiCidade;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento = A47CFEEmiDepartamento;
            AV15SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional = A1188CFEEmiInfAdicional;
            // Receiver details are staged in their own SDT from the stored receiver columns,
            // because S111 passes this object by reference to pnuc661 and the CFE receiver block
            // is filled from what comes back.
            AV36SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = A51CFERcpRazSocial;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = A48CFERcpTipDoc;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = A990CFERcpTipDocDsc;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = A50CFERcpNroDocumento;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = A52CFERcpEndereco;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = A56CFERcpEmail;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = A54CFERcpDepartamento;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = A55CFERcpCodPostal;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = A49CFERcpCodPais;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = A53CFERcpCidade;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = A898CFERcpInfoAdicional;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = A912CFERcpEndPais;
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = A922CFERcpEndDstEntrega;
            // The attachment setting is part of the staged receiver as well, so it too passes
            // through pnuc661 before it reaches the CFE receiver block.
            AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos = A976CFEEmlArchivos;
            // Resolves the receiver through pnuc661; it must run before the receiver code and the
            // receiver block are read from AV36SDT_Detalhes_Receptor.
            S111 ();
            // An exit flagged by a subroutine closes cursor 0 and runs cleanup before returning,
            // so execute still copies out whatever the envelope and receiver code held at that
            // point.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // The receiver code is not set anywhere in this procedure before S111, so it holds
            // whatever pnuc661 left in the staging SDT.
            AV19CadRcpCodigo = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
            // Every receiver field of the CFE is read back from the staging SDT rather than from
            // the A fields, so any change pnuc661 made to it is what gets sent.
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
            AV15SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos = AV36SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos;
            // Totals block copied field for field from the header row: currency, exchange rate,
            // non-billable amount, amount to pay, the basic and minimum IVA rates with their tax
            // and net amounts, other IVA, non-taxed, credit, perceived tax, export, total and
            // retained amounts.
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda = A57CFETotTipMoeda;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio = A58CFETotTipCambio;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf = A73CFETotMntNaoFaturavel;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar = A74CFETotMntPagar;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica = A67CFETotIVATaxBasica;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica = A69CFETotIVABasica;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica = A64CFETotMntIVABasica;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin = A66CFETotIVATaxMinima;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin = A68CFETotIVAMinima;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin = A63CFETotMntIVAMinima;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra = A65CFETotMntIVAOutra;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra = A70CFETotIVAOutra;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv = A59CFETotMntNaoGravado;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal = A1189CFETotMntCreditoFiscal;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc = A61CFETotMntImpPercebido;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim = A60CFETotMntExportacao;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal = A71CFETotMntTotal;
            AV15SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido = A72CFETotMntTotRetido;
            // Appends the item lines. AV15SDTEnvioCFE_CFE must already hold the new item here,
            // because S121 adds the lines to its Detalle collection.
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // Builds one reference line, numbered 1, that points back to the source document by
            // the input type, series and number and by the stored issue date.
            AV28CFEReferencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
            AV28CFEReferencia.gxTpr_Refnrolinref = 1;
            AV28CFEReferencia.gxTpr_Reftpodocref = AV9CFETipo;
            AV28CFEReferencia.gxTpr_Refserie = AV10CFESerie;
            AV28CFEReferencia.gxTpr_Refnrocferef = AV11CFENumero;
            AV28CFEReferencia.gxTpr_Reffechacferef = A32CFEDatEmiss;
            // pcfe187 returns a flag string. Only an exact "S" adds the amount to pay, the
            // currency and the exchange rate to the reference. Any other answer, such as "N" or an
            // empty string, leaves those three at the new reference object's defaults.
            if ( StringUtil.StrCmp(new pcfe187(context).executeUdp(), "S") == 0 )
            {
               AV28CFEReferencia.gxTpr_Refmontoref = A74CFETotMntPagar;
               AV28CFEReferencia.gxTpr_Reftpomonedaref = A57CFETotTipMoeda;
               AV28CFEReferencia.gxTpr_Reftipcambioref = A58CFETotTipCambio;
            }
            // The reference goes into the item before the item goes into the envelope, so the
            // envelope's CFE list ends up with one item carrying its lines and its single
            // reference.
            AV15SDTEnvioCFE_CFE.gxTpr_Referencia.Add(AV28CFEReferencia, 0);
            AV12SDTEnvioCFE.gxTpr_Cfe.Add(AV15SDTEnvioCFE_CFE, 0);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Normal exit: closes cursor 0 and runs cleanup, the same two steps the early-exit
         // branches take.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Receiver subroutine: clears returnInSub and then calls pnuc661 with the AV17EmpRuc
      /// argument, a flag set to true and the staging SDT by reference. pnuc661 may change that SDT
      /// in place, and ExecutePrivate reads its result from the SDT afterwards.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // Set to true on every call, just before pnuc661 receives it by value.
         AV37isCadastrarSenaoExistente = true;
         new pnuc661(context ).execute(  AV17EmpRuc,  AV37isCadastrarSenaoExistente, ref  AV36SDT_Detalhes_Receptor) ;
      }

      /// <summary>
      /// Item-line subroutine: opens cursor 1 with the same four keys as cursor 0 and appends one
      /// Detalle entry per row, in the order the cursor returns the rows. With no rows, the Detalle
      /// list stays as it was.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         /* Using cursor P01JD3 */
         pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CFETipo, AV10CFESerie, AV11CFENumero});
         // Unlike the header loop, this loop walks every row, advancing with readNext until status
         // 101.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The key columns go into the same A fields the header row used and overwrite them;
            // ExecutePrivate reads only non-key fields from the header after S121 returns.
            A28CFENumero = P01JD3_A28CFENumero[0] ;
            A27CFESerie = P01JD3_A27CFESerie[0] ;
            A26CFEtipo = P01JD3_A26CFEtipo[0] ;
            A1EmpCodigo = P01JD3_A1EmpCodigo[0] ;
            // Item fields are copied one to one: billing indicator, responsible agent, name,
            // description, quantity and its decimals, unit, unit price, line amount, discount
            // percent and amount, and NCM.
            A79CFEIteIndFaturacao = P01JD3_A79CFEIteIndFaturacao[0] ;
            A80CFEIteAgeResponsavel = P01JD3_A80CFEIteAgeResponsavel[0] ;
            A81CFEIteNome = P01JD3_A81CFEIteNome[0] ;
            A82CFEIteDescricao = P01JD3_A82CFEIteDescricao[0] ;
            A83CFEIteQuantidade = P01JD3_A83CFEIteQuantidade[0] ;
            A1186CFEIteQtdDecimais = P01JD3_A1186CFEIteQtdDecimais[0] ;
            A84CFEIteUniMedida = P01JD3_A84CFEIteUniMedida[0] ;
            A85CFEIteValUnitario = P01JD3_A85CFEIteValUnitario[0] ;
            n85CFEIteValUnitario = P01JD3_n85CFEIteValUnitario[0] ;
            A90CFEIteValItem = P01JD3_A90CFEIteValItem[0] ;
            A86CFEItePercDesconto = P01JD3_A86CFEItePercDesconto[0] ;
            A87CFEIteValDesconto = P01JD3_A87CFEIteValDesconto[0] ;
            A2011CFEIteNCM = P01JD3_A2011CFEIteNCM[0] ;
            n2011CFEIteNCM = P01JD3_n2011CFEIteNCM[0] ;
            A78CFEIteSeq = P01JD3_A78CFEIteSeq[0] ;
            // A fresh item object for every row; Add stores the object itself, so reusing one
            // instance would fill Detalle with copies of the same entry.
            AV20ItemCFE = new SdtSDTEnvioCFE_CFEItem_Item(context);
            AV20ItemCFE.gxTpr_Iteindfact = A79CFEIteIndFaturacao;
            AV20ItemCFE.gxTpr_Iteindagenteresp = A80CFEIteAgeResponsavel;
            AV20ItemCFE.gxTpr_Itenomitem = A81CFEIteNome;
            AV20ItemCFE.gxTpr_Itedscitem = A82CFEIteDescricao;
            AV20ItemCFE.gxTpr_Itecantidad = A83CFEIteQuantidade;
            AV20ItemCFE.gxTpr_Iteqtddecimais = A1186CFEIteQtdDecimais;
            AV20ItemCFE.gxTpr_Iteunimed = A84CFEIteUniMedida;
            AV20ItemCFE.gxTpr_Itepreciounitario = A85CFEIteValUnitario;
            AV20ItemCFE.gxTpr_Itemontoitem = A90CFEIteValItem;
            AV20ItemCFE.gxTpr_Itedescuentopct = A86CFEItePercDesconto;
            AV20ItemCFE.gxTpr_Itedescuentomonto = A87CFEIteValDesconto;
            AV20ItemCFE.gxTpr_Itencm = A2011CFEIteNCM;
            AV15SDTEnvioCFE_CFE.gxTpr_Detalle.Add(AV20ItemCFE, 0);
            // Moves cursor 1 to the next row; without this call the loop would keep reading the
            // same row.
            pr_default.readNext(1);
         }
         // Closes cursor 1 on the normal path; cursor 0 stays open until ExecutePrivate closes it
         // after S121 returns.
         pr_default.close(1);
      }

      /// <summary>
      /// Closes all cursors through CloseCursors, closes connections only for an instance made with
      /// the parameterless constructor, and then calls ExitApp; every return path of ExecutePrivate
      /// reaches it.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs for nested instances too, after the cursors are closed.
         ExitApp();
      }

      /// <summary>
      /// Allocates the envelope, the staging SDTs and a one-element buffer array for each cursor
      /// column, then creates pr_default over those buffers. execute calls it before
      /// ExecutePrivate; without it, the cursors would have neither buffers nor a provider to read
      /// through.
      /// </summary>
      public override void initialize( )
      {
         // Replaces the envelope created by execute, so anything put on AV12SDTEnvioCFE before
         // initialize does not survive.
         AV12SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         // Dates start at DateTime.MinValue and strings at empty, so the fields hold defined
         // values before the first row is read.
         AV13FechaEmision = (DateTime)(DateTime.MinValue) ;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         // Each cursor column gets a one-element array; the provider writes the current row into
         // index 0, where ExecutePrivate and S121 read it.
         P01JD2_A28CFENumero = new int[1] ;
         P01JD2_A27CFESerie = new string[] {""} ;
         P01JD2_A26CFEtipo = new short[1] ;
         P01JD2_A1EmpCodigo = new long[1] ;
         P01JD2_A156EmpRuc = new string[] {""} ;
         P01JD2_A1380CFECerSequencial = new long[1] ;
         // Null-indicator arrays paired with the nullable columns; they are filled together with
         // their value buffers.
         P01JD2_n1380CFECerSequencial = new bool[] {false} ;
         P01JD2_A854CFEImpresora = new string[] {""} ;
         P01JD2_n854CFEImpresora = new bool[] {false} ;
         P01JD2_A855CFEImp = new string[] {""} ;
         P01JD2_n855CFEImp = new bool[] {false} ;
         P01JD2_A858CFEImpCantidad = new short[1] ;
         P01JD2_n858CFEImpCantidad = new bool[] {false} ;
         P01JD2_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
         P01JD2_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
         P01JD2_A35CFEMntBruto = new short[1] ;
         P01JD2_A36CFEFmaPagamento = new short[1] ;
         P01JD2_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P01JD2_A38CFETipTranslado = new short[1] ;
         P01JD2_A386CFEAdenda = new string[] {""} ;
         P01JD2_A1376CFEAdendaImagen = new string[] {""} ;
         P01JD2_n1376CFEAdendaImagen = new bool[] {false} ;
         P01JD2_A435CFEEfectivo = new decimal[1] ;
         P01JD2_A436CFEPesoTotal = new decimal[1] ;
         P01JD2_A437CFECambio = new decimal[1] ;
         P01JD2_A445CFEAcimaUI = new string[] {""} ;
         P01JD2_A866CFEImpFormato = new short[1] ;
         P01JD2_n866CFEImpFormato = new bool[] {false} ;
         P01JD2_A919CFEIdCompra = new string[] {""} ;
         P01JD2_n919CFEIdCompra = new bool[] {false} ;
         P01JD2_A1176CFEIdCompraApodo = new string[] {""} ;
         P01JD2_n1176CFEIdCompraApodo = new bool[] {false} ;
         P01JD2_A953CFEExpClaVenta = new string[] {""} ;
         P01JD2_n953CFEExpClaVenta = new bool[] {false} ;
         P01JD2_A954CFEExpModVenta = new short[1] ;
         P01JD2_n954CFEExpModVenta = new bool[] {false} ;
         P01JD2_A955CFEExpViaTransporte = new short[1] ;
         P01JD2_n955CFEExpViaTransporte = new bool[] {false} ;
         P01JD2_A1082CFETpoOperacion = new short[1] ;
         P01JD2_A2388CFEOmitirsePrecio = new string[] {""} ;
         P01JD2_n2388CFEOmitirsePrecio = new bool[] {false} ;
         P01JD2_A1190CFEInfAdicional = new string[] {""} ;
         P01JD2_n1190CFEInfAdicional = new bool[] {false} ;
         P01JD2_A1504CFESecretoProfesional = new string[] {""} ;
         P01JD2_n1504CFESecretoProfesional = new bool[] {false} ;
         P01JD2_A1508CFEIvaAlDia = new string[] {""} ;
         P01JD2_n1508CFEIvaAlDia = new bool[] {false} ;
         P01JD2_A1632CFEPagoCuentaTerceros = new short[1] ;
         P01JD2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
         P01JD2_A1628CFECobranzaPropia = new short[1] ;
         P01JD2_n1628CFECobranzaPropia = new bool[] {false} ;
         P01JD2_A30CAESeq = new long[1] ;
         P01JD2_A39CFEEmiRazSocial = new string[] {""} ;
         P01JD2_A40CFEEmiNomComercial = new string[] {""} ;
         P01JD2_A41CFEEmiGiroEmis = new string[] {""} ;
         P01JD2_A42CFEEmiTelefone = new string[] {""} ;
         P01JD2_A243CFEEmiTelefone2 = new string[] {""} ;
         P01JD2_A43CFEEmiEmail = new string[] {""} ;
         P01JD2_A44CFEEmiNomSucursal = new string[] {""} ;
         P01JD2_A45CFEEmiDomFiscal = new string[] {""} ;
         P01JD2_A46CFEEmiCidade = new string[] {""} ;
         P01JD2_A47CFEEmiDepartamento = new string[] {""} ;
         P01JD2_A1188CFEEmiInfAdicional = new string[] {""} ;
         P01JD2_n1188CFEEmiInfAdicional = new bool[] {false} ;
         P01JD2_A51CFERcpRazSocial = new string[] {""} ;
         P01JD2_A48CFERcpTipDoc = new short[1] ;
         P01JD2_n48CFERcpTipDoc = new bool[] {false} ;
         P01JD2_A990CFERcpTipDocDsc = new string[] {""} ;
         P01JD2_n990CFERcpTipDocDsc = new bool[] {false} ;
         P01JD2_A50CFERcpNroDocumento = new string[] {""} ;
         P01JD2_n50CFERcpNroDocumento = new bool[] {false} ;
         P01JD2_A52CFERcpEndereco = new string[] {""} ;
         P01JD2_A56CFERcpEmail = new string[] {""} ;
         P01JD2_A54CFERcpDepartamento = new string[] {""} ;
         P01JD2_A55CFERcpCodPostal = new int[1] ;
         P01JD2_A49CFERcpCodPais = new string[] {""} ;
         P01JD2_n49CFERcpCodPais = new bool[] {false} ;
         P01JD2_A53CFERcpCidade = new string[] {""} ;
         P01JD2_A898CFERcpInfoAdicional = new string[] {""} ;
         P01JD2_n898CFERcpInfoAdicional = new bool[] {false} ;
         P01JD2_A912CFERcpEndPais = new string[] {""} ;
         P01JD2_n912CFERcpEndPais = new bool[] {false} ;
         P01JD2_A922CFERcpEndDstEntrega = new string[] {""} ;
         P01JD2_n922CFERcpEndDstEntrega = new bool[] {false} ;
         P01JD2_A976CFEEmlArchivos = new short[1] ;
         P01JD2_n976CFEEmlArchivos = new bool[] {false} ;
         P01JD2_A57CFETotTipMoeda = new string[] {""} ;
         P01JD2_A58CFETotTipCambio = new decimal[1] ;
         P01JD2_A73CFETotMntNaoFaturavel = new decimal[1] ;
         P01JD2_A74CFETotMntPagar = new decimal[1] ;
         P01JD2_A67CFETotIVATaxBasica = new short[1] ;
         P01JD2_A69CFETotIVABasica = new decimal[1] ;
         P01JD2_A64CFETotMntIVABasica = new decimal[1] ;
         P01JD2_A66CFETotIVATaxMinima = new short[1] ;
         P01JD2_A68CFETotIVAMinima = new decimal[1] ;
         P01JD2_A63CFETotMntIVAMinima = new decimal[1] ;
         P01JD2_A65CFETotMntIVAOutra = new decimal[1] ;
         P01JD2_A70CFETotIVAOutra = new decimal[1] ;
         P01JD2_A59CFETotMntNaoGravado = new decimal[1] ;
         P01JD2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
         P01JD2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
         P01JD2_A61CFETotMntImpPercebido = new decimal[1] ;
         P01JD2_A60CFETotMntExportacao = new decimal[1] ;
         P01JD2_A71CFETotMntTotal = new decimal[1] ;
         P01JD2_A72CFETotMntTotRetido = new decimal[1] ;
         P01JD2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         A27CFESerie = "";
         A156EmpRuc = "";
         A854CFEImpresora = "";
         A855CFEImp = "";
         A33CFEPerDesde = DateTime.MinValue;
         A34CFEPerHasta = DateTime.MinValue;
         A37CFEDtaVencimento = DateTime.MinValue;
         A386CFEAdenda = "";
         A1376CFEAdendaImagen = "";
         A445CFEAcimaUI = "";
         A919CFEIdCompra = "";
         A1176CFEIdCompraApodo = "";
         A953CFEExpClaVenta = "";
         A2388CFEOmitirsePrecio = "";
         A1190CFEInfAdicional = "";
         A1504CFESecretoProfesional = "";
         A1508CFEIvaAlDia = "";
         A39CFEEmiRazSocial = "";
         A40CFEEmiNomComercial = "";
         A41CFEEmiGiroEmis = "";
         A42CFEEmiTelefone = "";
         A243CFEEmiTelefone2 = "";
         A43CFEEmiEmail = "";
         A44CFEEmiNomSucursal = "";
         A45CFEEmiDomFiscal = "";
         A46CFEEmiCidade = "";
         A47CFEEmiDepartamento = "";
         A1188CFEEmiInfAdicional = "";
         A51CFERcpRazSocial = "";
         A990CFERcpTipDocDsc = "";
         A50CFERcpNroDocumento = "";
         A52CFERcpEndereco = "";
         A56CFERcpEmail = "";
         A54CFERcpDepartamento = "";
         A49CFERcpCodPais = "";
         A53CFERcpCidade = "";
         A898CFERcpInfoAdicional = "";
         A912CFERcpEndPais = "";
         A922CFERcpEndDstEntrega = "";
         A57CFETotTipMoeda = "";
         A32CFEDatEmiss = DateTime.MinValue;
         // These staging objects are replaced per row in ExecutePrivate and S121, so they serve
         // only as starting values until a row is read.
         AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV36SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
         AV28CFEReferencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         // Buffers for the item-line cursor, in the same one-element layout as the header cursor's
         // buffers.
         P01JD3_A28CFENumero = new int[1] ;
         P01JD3_A27CFESerie = new string[] {""} ;
         P01JD3_A26CFEtipo = new short[1] ;
         P01JD3_A1EmpCodigo = new long[1] ;
         P01JD3_A79CFEIteIndFaturacao = new short[1] ;
         P01JD3_A80CFEIteAgeResponsavel = new string[] {""} ;
         P01JD3_A81CFEIteNome = new string[] {""} ;
         P01JD3_A82CFEIteDescricao = new string[] {""} ;
         P01JD3_A83CFEIteQuantidade = new decimal[1] ;
         P01JD3_A1186CFEIteQtdDecimais = new short[1] ;
         P01JD3_A84CFEIteUniMedida = new string[] {""} ;
         P01JD3_A85CFEIteValUnitario = new decimal[1] ;
         P01JD3_n85CFEIteValUnitario = new bool[] {false} ;
         P01JD3_A90CFEIteValItem = new decimal[1] ;
         P01JD3_A86CFEItePercDesconto = new decimal[1] ;
         P01JD3_A87CFEIteValDesconto = new decimal[1] ;
         P01JD3_A2011CFEIteNCM = new string[] {""} ;
         P01JD3_n2011CFEIteNCM = new bool[] {false} ;
         P01JD3_A78CFEIteSeq = new short[1] ;
         A80CFEIteAgeResponsavel = "";
         A81CFEIteNome = "";
         A82CFEIteDescricao = "";
         A84CFEIteUniMedida = "";
         A2011CFEIteNCM = "";
         AV20ItemCFE = new SdtSDTEnvioCFE_CFEItem_Item(context);
         // The provider takes pcfe179__default together with one buffer list per cursor. Index 0
         // holds the header cursor's buffers and index 1 the item-line cursor's, which matches the
         // cursor numbers passed to execute, getStatus, readNext and close. Within each list the
         // buffers are handed over by position, so their order here decides which field each
         // column lands in.
         pr_default = new DataStoreProvider(context, new pcfe179__default(),
            new Object[][] {
                new Object[] {
               P01JD2_A28CFENumero, P01JD2_A27CFESerie, P01JD2_A26CFEtipo, P01JD2_A1EmpCodigo, P01JD2_A156EmpRuc, P01JD2_A1380CFECerSequencial, P01JD2_n1380CFECerSequencial, P01JD2_A854CFEImpresora, P01JD2_n854CFEImpresora, P01JD2_A855CFEImp,
               P01JD2_n855CFEImp, P01JD2_A858CFEImpCantidad, P01JD2_n858CFEImpCantidad, P01JD2_A33CFEPerDesde, P01JD2_A34CFEPerHasta, P01JD2_A35CFEMntBruto, P01JD2_A36CFEFmaPagamento, P01JD2_A37CFEDtaVencimento, P01JD2_A38CFETipTranslado, P01JD2_A386CFEAdenda,
               P01JD2_A1376CFEAdendaImagen, P01JD2_n1376CFEAdendaImagen, P01JD2_A435CFEEfectivo, P01JD2_A436CFEPesoTotal, P01JD2_A437CFECambio, P01JD2_A445CFEAcimaUI, P01JD2_A866CFEImpFormato, P01JD2_n866CFEImpFormato, P01JD2_A919CFEIdCompra, P01JD2_n919CFEIdCompra,
               P01JD2_A1176CFEIdCompraApodo, P01JD2_n1176CFEIdCompraApodo, P01JD2_A953CFEExpClaVenta, P01JD2_n953CFEExpClaVenta, P01JD2_A954CFEExpModVenta, P01JD2_n954CFEExpModVenta, P01JD2_A955CFEExpViaTransporte, P01JD2_n955CFEExpViaTransporte, P01JD2_A1082CFETpoOperacion, P01JD2_A2388CFEOmitirsePrecio,
               P01JD2_n2388CFEOmitirsePrecio, P01JD2_A1190CFEInfAdicional, P01JD2_n1190CFEInfAdicional, P01JD2_A1504CFESecretoProfesional, P01JD2_n1504CFESecretoProfesional, P01JD2_A1508CFEIvaAlDia, P01JD2_n1508CFEIvaAlDia, P01JD2_A1632CFEPagoCuentaTerceros, P01JD2_n1632CFEPagoCuentaTerceros, P01JD2_A1628CFECobranzaPropia,
               P01JD2_n1628CFECobranzaPropia, P01JD2_A30CAESeq, P01JD2_A39CFEEmiRazSocial, P01JD2_A40CFEEmiNomComercial, P01JD2_A41CFEEmiGiroEmis, P01JD2_A42CFEEmiTelefone, P01JD2_A243CFEEmiTelefone2, P01JD2_A43CFEEmiEmail, P01JD2_A44CFEEmiNomSucursal, P01JD2_A45CFEEmiDomFiscal,
               P01JD2_A46CFEEmiCidade, P01JD2_A47CFEEmiDepartamento, P01JD2_A1188CFEEmiInfAdicional, P01JD2_n1188CFEEmiInfAdicional, P01JD2_A51CFERcpRazSocial, P01JD2_A48CFERcpTipDoc, P01JD2_n48CFERcpTipDoc, P01JD2_A990CFERcpTipDocDsc, P01JD2_n990CFERcpTipDocDsc, P01JD2_A50CFERcpNroDocumento,
               P01JD2_n50CFERcpNroDocumento, P01JD2_A52CFERcpEndereco, P01JD2_A56CFERcpEmail, P01JD2_A54CFERcpDepartamento, P01JD2_A55CFERcpCodPostal, P01JD2_A49CFERcpCodPais, P01JD2_n49CFERcpCodPais, P01JD2_A53CFERcpCidade, P01JD2_A898CFERcpInfoAdicional, P01JD2_n898CFERcpInfoAdicional,
               P01JD2_A912CFERcpEndPais, P01JD2_n912CFERcpEndPais, P01JD2_A922CFERcpEndDstEntrega, P01JD2_n922CFERcpEndDstEntrega, P01JD2_A976CFEEmlArchivos, P01JD2_n976CFEEmlArchivos, P01JD2_A57CFETotTipMoeda, P01JD2_A58CFETotTipCambio, P01JD2_A73CFETotMntNaoFaturavel, P01JD2_A74CFETotMntPagar,
               P01JD2_A67CFETotIVATaxBasica, P01JD2_A69CFETotIVABasica, P01JD2_A64CFETotMntIVABasica, P01JD2_A66CFETotIVATaxMinima, P01JD2_A68CFETotIVAMinima, P01JD2_A63CFETotMntIVAMinima, P01JD2_A65CFETotMntIVAOutra, P01JD2_A70CFETotIVAOutra, P01JD2_A59CFETotMntNaoGravado, P01JD2_A1189CFETotMntCreditoFiscal,
               P01JD2_n1189CFETotMntCreditoFiscal, P01JD2_A61CFETotMntImpPercebido, P01JD2_A60CFETotMntExportacao, P01JD2_A71CFETotMntTotal, P01JD2_A72CFETotMntTotRetido, P01JD2_A32CFEDatEmiss
               }
               , new Object[] {
               P01JD3_A28CFENumero, P01JD3_A27CFESerie, P01JD3_A26CFEtipo, P01JD3_A1EmpCodigo, P01JD3_A79CFEIteIndFaturacao, P01JD3_A80CFEIteAgeResponsavel, P01JD3_A81CFEIteNome, P01JD3_A82CFEIteDescricao, P01JD3_A83CFEIteQuantidade, P01JD3_A1186CFEIteQtdDecimais,
               P01JD3_A84CFEIteUniMedida, P01JD3_A85CFEIteValUnitario, P01JD3_n85CFEIteValUnitario, P01JD3_A90CFEIteValItem, P01JD3_A86CFEItePercDesconto, P01JD3_A87CFEIteValDesconto, P01JD3_A2011CFEIteNCM, P01JD3_n2011CFEIteNCM, P01JD3_A78CFEIteSeq
               }
            }
         );
      }

      /// <summary>
      /// AV-prefixed fields hold procedure inputs and variables; AV9CFETipo is the type argument,
      /// used both as a cursor key and as the reference line's document type.
      /// </summary>
      private short AV9CFETipo ;
      /// <summary>
      /// A-prefixed fields hold the current cursor row. ExecutePrivate fills them from the P01JD2
      /// buffers and S121 from the P01JD3 buffers, and key names such as A26CFEtipo are shared by
      /// both.
      /// </summary>
      private short A26CFEtipo ;
      private short A858CFEImpCantidad ;
      private short A35CFEMntBruto ;
      private short A36CFEFmaPagamento ;
      private short A38CFETipTranslado ;
      private short A866CFEImpFormato ;
      private short A954CFEExpModVenta ;
      private short A955CFEExpViaTransporte ;
      private short A1082CFETpoOperacion ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A1628CFECobranzaPropia ;
      private short A48CFERcpTipDoc ;
      private short A976CFEEmlArchivos ;
      private short A67CFETotIVATaxBasica ;
      private short A66CFETotIVATaxMinima ;
      /// <summary>
      /// Temporary for pnuc391's out branch code, seeded from the header before the call and copied
      /// back after it.
      /// </summary>
      private short GXt_int2 ;
      /// <summary>
      /// Stays 0; it is the value the collection field takes for ticket, factura and boleta types.
      /// </summary>
      private short AV47CFECobranzaPropia ;
      private short A79CFEIteIndFaturacao ;
      private short A1186CFEIteQtdDecimais ;
      private short A78CFEIteSeq ;
      private int AV11CFENumero ;
      private int A28CFENumero ;
      private int A55CFERcpCodPostal ;
      private long AV8EmpCodigo ;
      /// <summary>
      /// Receiver code output; 0 until ExecutePrivate reaches the receiver step.
      /// </summary>
      private long AV19CadRcpCodigo ;
      private long A1EmpCodigo ;
      private long A1380CFECerSequencial ;
      private long A30CAESeq ;
      private decimal A435CFEEfectivo ;
      private decimal A436CFEPesoTotal ;
      private decimal A437CFECambio ;
      private decimal A58CFETotTipCambio ;
      private decimal A73CFETotMntNaoFaturavel ;
      private decimal A74CFETotMntPagar ;
      private decimal A69CFETotIVABasica ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A68CFETotIVAMinima ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A70CFETotIVAOutra ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A60CFETotMntExportacao ;
      private decimal A71CFETotMntTotal ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A83CFEIteQuantidade ;
      private decimal A85CFEIteValUnitario ;
      private decimal A90CFEIteValItem ;
      private decimal A86CFEItePercDesconto ;
      private decimal A87CFEIteValDesconto ;
      private string AV17EmpRuc ;
      private string A156EmpRuc ;
      private string A49CFERcpCodPais ;
      /// <summary>
      /// Issue date returned by pnuc140; DateTime.MinValue until ExecutePrivate sets it.
      /// </summary>
      private DateTime AV13FechaEmision ;
      private DateTime GXt_dtime1 ;
      private DateTime A33CFEPerDesde ;
      private DateTime A34CFEPerHasta ;
      private DateTime A37CFEDtaVencimento ;
      private DateTime A32CFEDatEmiss ;
      /// <summary>
      /// Type flags returned by pnuc010 for the input CFE type.
      /// </summary>
      private bool AV38isFactura ;
      private bool AV39isTicket ;
      private bool AV42isRemito ;
      private bool AV43isResguardo ;
      private bool AV44isExportacion ;
      private bool AV45isCuentaAjena ;
      private bool AV46isBoleta ;
      /// <summary>
      /// Null indicators copied from the cursor buffers together with their columns.
      /// </summary>
      private bool n1380CFECerSequencial ;
      private bool n854CFEImpresora ;
      private bool n855CFEImp ;
      private bool n858CFEImpCantidad ;
      private bool n1376CFEAdendaImagen ;
      private bool n866CFEImpFormato ;
      private bool n919CFEIdCompra ;
      private bool n1176CFEIdCompraApodo ;
      private bool n953CFEExpClaVenta ;
      private bool n954CFEExpModVenta ;
      private bool n955CFEExpViaTransporte ;
      private bool n2388CFEOmitirsePrecio ;
      private bool n1190CFEInfAdicional ;
      private bool n1504CFESecretoProfesional ;
      private bool n1508CFEIvaAlDia ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1628CFECobranzaPropia ;
      private bool n1188CFEEmiInfAdicional ;
      private bool n48CFERcpTipDoc ;
      private bool n990CFERcpTipDocDsc ;
      private bool n50CFERcpNroDocumento ;
      private bool n49CFERcpCodPais ;
      private bool n898CFERcpInfoAdicional ;
      private bool n912CFERcpEndPais ;
      private bool n922CFERcpEndDstEntrega ;
      private bool n976CFEEmlArchivos ;
      private bool n1189CFETotMntCreditoFiscal ;
      /// <summary>
      /// Error flag that pnuc391 returns along with the branch code.
      /// </summary>
      private bool AV14isErrorCodDGI ;
      /// <summary>
      /// Early-exit flag: S111 and S121 clear it at their start, and ExecutePrivate checks it after
      /// each of them.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Passed to pnuc661 as true on every call.
      /// </summary>
      private bool AV37isCadastrarSenaoExistente ;
      private bool n85CFEIteValUnitario ;
      private bool n2011CFEIteNCM ;
      private string A386CFEAdenda ;
      private string A1376CFEAdendaImagen ;
      private string AV10CFESerie ;
      private string A27CFESerie ;
      private string A854CFEImpresora ;
      private string A855CFEImp ;
      private string A445CFEAcimaUI ;
      private string A919CFEIdCompra ;
      private string A1176CFEIdCompraApodo ;
      private string A953CFEExpClaVenta ;
      private string A2388CFEOmitirsePrecio ;
      private string A1190CFEInfAdicional ;
      private string A1504CFESecretoProfesional ;
      private string A1508CFEIvaAlDia ;
      private string A39CFEEmiRazSocial ;
      private string A40CFEEmiNomComercial ;
      private string A41CFEEmiGiroEmis ;
      private string A42CFEEmiTelefone ;
      private string A243CFEEmiTelefone2 ;
      private string A43CFEEmiEmail ;
      private string A44CFEEmiNomSucursal ;
      private string A45CFEEmiDomFiscal ;
      private string A46CFEEmiCidade ;
      private string A47CFEEmiDepartamento ;
      private string A1188CFEEmiInfAdicional ;
      private string A51CFERcpRazSocial ;
      private string A990CFERcpTipDocDsc ;
      private string A50CFERcpNroDocumento ;
      private string A52CFERcpEndereco ;
      private string A56CFERcpEmail ;
      private string A54CFERcpDepartamento ;
      private string A53CFERcpCidade ;
      private string A898CFERcpInfoAdicional ;
      private string A912CFERcpEndPais ;
      private string A922CFERcpEndDstEntrega ;
      private string A57CFETotTipMoeda ;
      private string A80CFEIteAgeResponsavel ;
      private string A81CFEIteNome ;
      private string A82CFEIteDescricao ;
      private string A84CFEIteUniMedida ;
      private string A2011CFEIteNCM ;
      /// <summary>
      /// Data stores fetched by name in both constructors; the cursors in this procedure go through
      /// pr_default.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Envelope returned by execute; initialize recreates it, and after a run it holds at most
      /// one CFE item.
      /// </summary>
      private SdtSDTEnvioCFE AV12SDTEnvioCFE ;
      /// <summary>
      /// Provider for both cursors, created in initialize.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Header cursor buffers, one element each, filled by cursor 0.
      /// </summary>
      private int[] P01JD2_A28CFENumero ;
      private string[] P01JD2_A27CFESerie ;
      private short[] P01JD2_A26CFEtipo ;
      private long[] P01JD2_A1EmpCodigo ;
      private string[] P01JD2_A156EmpRuc ;
      private long[] P01JD2_A1380CFECerSequencial ;
      private bool[] P01JD2_n1380CFECerSequencial ;
      private string[] P01JD2_A854CFEImpresora ;
      private bool[] P01JD2_n854CFEImpresora ;
      private string[] P01JD2_A855CFEImp ;
      private bool[] P01JD2_n855CFEImp ;
      private short[] P01JD2_A858CFEImpCantidad ;
      private bool[] P01JD2_n858CFEImpCantidad ;
      private DateTime[] P01JD2_A33CFEPerDesde ;
      private DateTime[] P01JD2_A34CFEPerHasta ;
      private short[] P01JD2_A35CFEMntBruto ;
      private short[] P01JD2_A36CFEFmaPagamento ;
      private DateTime[] P01JD2_A37CFEDtaVencimento ;
      private short[] P01JD2_A38CFETipTranslado ;
      private string[] P01JD2_A386CFEAdenda ;
      private string[] P01JD2_A1376CFEAdendaImagen ;
      private bool[] P01JD2_n1376CFEAdendaImagen ;
      private decimal[] P01JD2_A435CFEEfectivo ;
      private decimal[] P01JD2_A436CFEPesoTotal ;
      private decimal[] P01JD2_A437CFECambio ;
      private string[] P01JD2_A445CFEAcimaUI ;
      private short[] P01JD2_A866CFEImpFormato ;
      private bool[] P01JD2_n866CFEImpFormato ;
      private string[] P01JD2_A919CFEIdCompra ;
      private bool[] P01JD2_n919CFEIdCompra ;
      private string[] P01JD2_A1176CFEIdCompraApodo ;
      private bool[] P01JD2_n1176CFEIdCompraApodo ;
      private string[] P01JD2_A953CFEExpClaVenta ;
      private bool[] P01JD2_n953CFEExpClaVenta ;
      private short[] P01JD2_A954CFEExpModVenta ;
      private bool[] P01JD2_n954CFEExpModVenta ;
      private short[] P01JD2_A955CFEExpViaTransporte ;
      private bool[] P01JD2_n955CFEExpViaTransporte ;
      private short[] P01JD2_A1082CFETpoOperacion ;
      private string[] P01JD2_A2388CFEOmitirsePrecio ;
      private bool[] P01JD2_n2388CFEOmitirsePrecio ;
      private string[] P01JD2_A1190CFEInfAdicional ;
      private bool[] P01JD2_n1190CFEInfAdicional ;
      private string[] P01JD2_A1504CFESecretoProfesional ;
      private bool[] P01JD2_n1504CFESecretoProfesional ;
      private string[] P01JD2_A1508CFEIvaAlDia ;
      private bool[] P01JD2_n1508CFEIvaAlDia ;
      private short[] P01JD2_A1632CFEPagoCuentaTerceros ;
      private bool[] P01JD2_n1632CFEPagoCuentaTerceros ;
      private short[] P01JD2_A1628CFECobranzaPropia ;
      private bool[] P01JD2_n1628CFECobranzaPropia ;
      private long[] P01JD2_A30CAESeq ;
      private string[] P01JD2_A39CFEEmiRazSocial ;
      private string[] P01JD2_A40CFEEmiNomComercial ;
      private string[] P01JD2_A41CFEEmiGiroEmis ;
      private string[] P01JD2_A42CFEEmiTelefone ;
      private string[] P01JD2_A243CFEEmiTelefone2 ;
      private string[] P01JD2_A43CFEEmiEmail ;
      private string[] P01JD2_A44CFEEmiNomSucursal ;
      private string[] P01JD2_A45CFEEmiDomFiscal ;
      private string[] P01JD2_A46CFEEmiCidade ;
      private string[] P01JD2_A47CFEEmiDepartamento ;
      private string[] P01JD2_A1188CFEEmiInfAdicional ;
      private bool[] P01JD2_n1188CFEEmiInfAdicional ;
      private string[] P01JD2_A51CFERcpRazSocial ;
      private short[] P01JD2_A48CFERcpTipDoc ;
      private bool[] P01JD2_n48CFERcpTipDoc ;
      private string[] P01JD2_A990CFERcpTipDocDsc ;
      private bool[] P01JD2_n990CFERcpTipDocDsc ;
      private string[] P01JD2_A50CFERcpNroDocumento ;
      private bool[] P01JD2_n50CFERcpNroDocumento ;
      private string[] P01JD2_A52CFERcpEndereco ;
      private string[] P01JD2_A56CFERcpEmail ;
      private string[] P01JD2_A54CFERcpDepartamento ;
      private int[] P01JD2_A55CFERcpCodPostal ;
      private string[] P01JD2_A49CFERcpCodPais ;
      private bool[] P01JD2_n49CFERcpCodPais ;
      private string[] P01JD2_A53CFERcpCidade ;
      private string[] P01JD2_A898CFERcpInfoAdicional ;
      private bool[] P01JD2_n898CFERcpInfoAdicional ;
      private string[] P01JD2_A912CFERcpEndPais ;
      private bool[] P01JD2_n912CFERcpEndPais ;
      private string[] P01JD2_A922CFERcpEndDstEntrega ;
      private bool[] P01JD2_n922CFERcpEndDstEntrega ;
      private short[] P01JD2_A976CFEEmlArchivos ;
      private bool[] P01JD2_n976CFEEmlArchivos ;
      private string[] P01JD2_A57CFETotTipMoeda ;
      private decimal[] P01JD2_A58CFETotTipCambio ;
      private decimal[] P01JD2_A73CFETotMntNaoFaturavel ;
      private decimal[] P01JD2_A74CFETotMntPagar ;
      private short[] P01JD2_A67CFETotIVATaxBasica ;
      private decimal[] P01JD2_A69CFETotIVABasica ;
      private decimal[] P01JD2_A64CFETotMntIVABasica ;
      private short[] P01JD2_A66CFETotIVATaxMinima ;
      private decimal[] P01JD2_A68CFETotIVAMinima ;
      private decimal[] P01JD2_A63CFETotMntIVAMinima ;
      private decimal[] P01JD2_A65CFETotMntIVAOutra ;
      private decimal[] P01JD2_A70CFETotIVAOutra ;
      private decimal[] P01JD2_A59CFETotMntNaoGravado ;
      private decimal[] P01JD2_A1189CFETotMntCreditoFiscal ;
      private bool[] P01JD2_n1189CFETotMntCreditoFiscal ;
      private decimal[] P01JD2_A61CFETotMntImpPercebido ;
      private decimal[] P01JD2_A60CFETotMntExportacao ;
      private decimal[] P01JD2_A71CFETotMntTotal ;
      private decimal[] P01JD2_A72CFETotMntTotRetido ;
      private DateTime[] P01JD2_A32CFEDatEmiss ;
      /// <summary>
      /// The CFE item under construction; it is replaced for each source row and then added to the
      /// envelope.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem AV15SDTEnvioCFE_CFE ;
      /// <summary>
      /// Receiver staging SDT, shared with S111 and passed by reference to pnuc661.
      /// </summary>
      private SdtSDT_Detalhes_Receptor AV36SDT_Detalhes_Receptor ;
      /// <summary>
      /// The single reference line that is added to the item.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV28CFEReferencia ;
      /// <summary>
      /// Item-line cursor buffers, filled by cursor 1 for each row S121 reads.
      /// </summary>
      private int[] P01JD3_A28CFENumero ;
      private string[] P01JD3_A27CFESerie ;
      private short[] P01JD3_A26CFEtipo ;
      private long[] P01JD3_A1EmpCodigo ;
      private short[] P01JD3_A79CFEIteIndFaturacao ;
      private string[] P01JD3_A80CFEIteAgeResponsavel ;
      private string[] P01JD3_A81CFEIteNome ;
      private string[] P01JD3_A82CFEIteDescricao ;
      private decimal[] P01JD3_A83CFEIteQuantidade ;
      private short[] P01JD3_A1186CFEIteQtdDecimais ;
      private string[] P01JD3_A84CFEIteUniMedida ;
      private decimal[] P01JD3_A85CFEIteValUnitario ;
      private bool[] P01JD3_n85CFEIteValUnitario ;
      private decimal[] P01JD3_A90CFEIteValItem ;
      private decimal[] P01JD3_A86CFEItePercDesconto ;
      private decimal[] P01JD3_A87CFEIteValDesconto ;
      private string[] P01JD3_A2011CFEIteNCM ;
      private bool[] P01JD3_n2011CFEIteNCM ;
      private short[] P01JD3_A78CFEIteSeq ;
      /// <summary>
      /// Current item line; S121 creates a new instance for every row.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem_Item AV20ItemCFE ;
      /// <summary>
      /// Out targets for the call inside executeUdp; aP6_SDTEnvioCFE ends up as the same object
      /// that executeUdp returns.
      /// </summary>
      private long aP5_CadRcpCodigo ;
      private SdtSDTEnvioCFE aP6_SDTEnvioCFE ;
   }

}
