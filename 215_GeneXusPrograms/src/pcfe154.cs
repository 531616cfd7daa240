/*
 * Builds and stores electronic receipt (CFE) records for one company from an envelope returned by
 * pcfe155, then prepares session data that identifies the result by a hash. Callers enter through
 * execute, executeUdp or executeSubmit. Each one copies the inputs into fields before
 * ExecutePrivate runs. ExecutePrivate reads company settings, then loops over the envelope's Cfe
 * collection. For each CFE it gets a series and number from pcae001, and S111 inserts the header
 * row, S121 the item rows and S131 the reference rows. After one commit, S141 writes session
 * entries keyed by the hash from pnuc292 and returns that hash. All routines share state through
 * instance fields and the returnInSub flag.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Objects;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry the inputs, the company settings, the current CFE and the
   /// column values of the row being inserted, so the S-routines take no parameters.
   /// </summary>
   public class pcfe154 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the context's connections.
      /// </summary>
      public pcfe154( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context and sets IsMain
      /// to false, so cleanup leaves the shared connections open.
      /// </summary>
      public pcfe154( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Inputs go into fields and outputs are reset first. initialize
      /// must run before ExecutePrivate because it creates the cursor buffers, pr_default and the
      /// session handle. The hash, error code and description are copied back to the out parameters
      /// afterwards. Error code 0 with an empty description means success.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_pCFETipo ,
                           string aP3_pCFESerie ,
                           int aP4_pCFENumero ,
                           out string aP5_HashCFE ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV36pCFETipo = aP2_pCFETipo;
         this.AV37pCFESerie = aP3_pCFESerie;
         this.AV38pCFENumero = aP4_pCFENumero;
         this.AV42HashCFE = "" ;
         this.AV34ErrorCode = 0 ;
         this.AV35ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP5_HashCFE=this.AV42HashCFE;
         aP6_ErrorCode=this.AV34ErrorCode;
         aP7_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description becomes the return value. The aP7_ErrorDsc
      /// field only receives the out value, so a caller of this overload gets the hash and code
      /// through out parameters and the text through the return.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                long aP1_EmpCodigo ,
                                short aP2_pCFETipo ,
                                string aP3_pCFESerie ,
                                int aP4_pCFENumero ,
                                out string aP5_HashCFE ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_pCFETipo, aP3_pCFESerie, aP4_pCFENumero, out aP5_HashCFE, out aP6_ErrorCode, out aP7_ErrorDsc );
         return AV35ErrorDsc ;
      }

      /// <summary>
      /// Submit variant: sets the same fields and resets the outputs, but runs through SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly. The output fields are read
      /// right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_pCFETipo ,
                                 string aP3_pCFESerie ,
                                 int aP4_pCFENumero ,
                                 out string aP5_HashCFE ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV36pCFETipo = aP2_pCFETipo;
         this.AV37pCFESerie = aP3_pCFESerie;
         this.AV38pCFENumero = aP4_pCFENumero;
         this.AV42HashCFE = "" ;
         this.AV34ErrorCode = 0 ;
         this.AV35ErrorDsc = "" ;
         SubmitImpl();
         aP5_HashCFE=this.AV42HashCFE;
         aP6_ErrorCode=this.AV34ErrorCode;
         aP7_ErrorDsc=this.AV35ErrorDsc;
      }

      /// <summary>
      /// Main flow. Any exception thrown inside the try block rolls back pr_default and reports
      /// code 101. The early returns for code 607 or a routine's returnInSub call cleanup
      /// themselves and skip the commit.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // Outputs are cleared again here, because executeSubmit does not pass through
            // initialize before this point.
            AV34ErrorCode = 0;
            AV35ErrorDsc = "";
            AV42HashCFE = "";
            // pnuc140 supplies one timestamp for the whole run. The same value is stored as
            // processing, inclusion, change and item emission time in every row inserted by this
            // call.
            GXt_dtime1 = AV29DataHoraAgora;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV29DataHoraAgora = GXt_dtime1;
            // pnuc004 with mode 2 fills the global-variables structure. Only the logged user's
            // name and code are taken from it, and they are written into every header row.
            new pnuc004(context ).execute(  2, ref  AV46VariaveisGlobais) ;
            AV47CFEUsrNome = AV46VariaveisGlobais.gxTpr_Nomeusuariologado;
            AV48CFEUsrCodigo = AV46VariaveisGlobais.gxTpr_Usuariologado;
            // pcfe155 turns the five inputs into the envelope AV15SDTEnvioCFE and a receptor code.
            // The envelope's Cfe collection drives the main loop, and the receptor code goes into
            // every header as A568CFERcpCodDorraVia.
            new pcfe155(context ).execute(  AV12EmpRuc,  AV8EmpCodigo,  AV36pCFETipo,  AV37pCFESerie,  AV38pCFENumero, out  AV13CadRcpCodigo, out  AV15SDTEnvioCFE) ;
            /* Using cursor P011I2 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // Cursor 0 is keyed by company code and only its first row is used, because of the
            // break at the end. With no row, the defaults from initialize stay in place: "S" for
            // IVA up to date, "N" for Base64 PDF and an empty print email.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P011I2_A156EmpRuc[0];
               A1EmpCodigo = P011I2_A1EmpCodigo[0];
               A840EmpImpTipo = P011I2_A840EmpImpTipo[0];
               n840EmpImpTipo = P011I2_n840EmpImpTipo[0];
               A1199EmpEmiInfAdicional = P011I2_A1199EmpEmiInfAdicional[0];
               n1199EmpEmiInfAdicional = P011I2_n1199EmpEmiInfAdicional[0];
               A1269EmpSucEmlImpressao = P011I2_A1269EmpSucEmlImpressao[0];
               n1269EmpSucEmlImpressao = P011I2_n1269EmpSucEmlImpressao[0];
               A864EmpBase64PDF = P011I2_A864EmpBase64PDF[0];
               n864EmpBase64PDF = P011I2_n864EmpBase64PDF[0];
               A1507EmpIvaAlDia = P011I2_A1507EmpIvaAlDia[0];
               n1507EmpIvaAlDia = P011I2_n1507EmpIvaAlDia[0];
               A1507EmpIvaAlDia = P011I2_A1507EmpIvaAlDia[0];
               n1507EmpIvaAlDia = P011I2_n1507EmpIvaAlDia[0];
               // The OV fields hold the values from before this read. Nothing else in this
               // procedure reads them.
               OV16EmpIvaAlDia = AV16EmpIvaAlDia;
               OV17EmpBase64PDF = AV17EmpBase64PDF;
               AV20EmpImpTipo = A840EmpImpTipo;
               // Additional issuer information is trimmed when copied. AV20EmpImpTipo and
               // AV19EmpEmiInfAdicional are filled here, but the insert routines do not read them.
               AV19EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
               AV18EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
               AV17EmpBase64PDF = A864EmpBase64PDF;
               AV16EmpIvaAlDia = A1507EmpIvaAlDia;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            /* Using cursor P011I3 */
            pr_default.execute(1, new Object[] {AV12EmpRuc});
            // Cursor 1 is keyed by RUC and reads the exoneration flag and norm from its first row.
            // Without a row, the flag stays "N" from initialize, so S111 never copies a norm.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = P011I3_A156EmpRuc[0];
               A1500EmpContriExonerado = P011I3_A1500EmpContriExonerado[0];
               n1500EmpContriExonerado = P011I3_n1500EmpContriExonerado[0];
               A1501EmpNormaExoneracion = P011I3_A1501EmpNormaExoneracion[0];
               n1501EmpNormaExoneracion = P011I3_n1501EmpNormaExoneracion[0];
               OV21EmpContriExonerado = AV21EmpContriExonerado;
               AV21EmpContriExonerado = A1500EmpContriExonerado;
               AV22EmpNormaExoneracion = A1501EmpNormaExoneracion;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The envelope collection is indexed from 1. For example, with 2 CFEs the loop runs
            // with AV57GXV1 = 1 and then 2, and stops when it reaches 3.
            AV57GXV1 = 1;
            while ( AV57GXV1 <= AV15SDTEnvioCFE.gxTpr_Cfe.Count )
            {
               AV23SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV15SDTEnvioCFE.gxTpr_Cfe.Item(AV57GXV1));
               // Status and CFE type come from the current item's IdDoc part and are written
               // unchanged into the header row.
               AV24CFEStatus = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
               AV11CFETipo = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
               // Series and number are cleared because pcae001 fills them by reference. Clearing
               // makes the check below catch a call that assigned nothing.
               AV10CFESerie = "";
               AV9CFENumero = 0;
               /* Using cursor P011I4 */
               pr_default.execute(2, new Object[] {AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq});
               // Cursor 2 is keyed by the item's CaeSeq and converts the special CAE type to a
               // one-character string. For example, 2 becomes "2". With no matching row,
               // AV49CAETipoCAEEspecial keeps the value from the previous CFE, or "" on the first
               // one.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A30CAESeq = P011I4_A30CAESeq[0];
                  A1692CAETipoCAEEspecial = P011I4_A1692CAETipoCAEEspecial[0];
                  n1692CAETipoCAEEspecial = P011I4_n1692CAETipoCAEEspecial[0];
                  AV49CAETipoCAEEspecial = StringUtil.Str( (decimal)(A1692CAETipoCAEEspecial), 1, 0);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // The special CAE type is placed in the web session under "CAEEspecial" before
               // pcae001 runs, and it is also passed to pcae001 directly.
               AV40WebSession.Set("CAEEspecial", AV49CAETipoCAEEspecial);
               // pcae001 assigns the series and number for this company and CFE type through the
               // two ref arguments. It also returns the CAE sequence and range code, which are
               // stored in the header row.
               new pcae001(context ).execute(  AV8EmpCodigo,  "",  true,  false,  AV11CFETipo, ref  AV10CFESerie, ref  AV9CFENumero,  1,  1,  AV49CAETipoCAEEspecial, out  AV25CaeSeq, out  AV26FxaCodigo,  false) ;
               // A blank series or a zero number means no numbering was assigned. The procedure
               // then sets code 607, takes its text from pcfe025 and appends " Consulte los logs".
               // It returns before the commit at the end of the loop. For example, series "A" with
               // number 0 still fails.
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV10CFESerie)) || ( AV9CFENumero == 0 )) )
               {
                  AV34ErrorCode = 607;
                  GXt_char2 = AV35ErrorDsc;
                  new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char2) ;
                  AV35ErrorDsc = GXt_char2;
                  AV35ErrorDsc += " Consulte los logs";
                  this.cleanup();
                  if (true) return;
               }
               // Every header inserted by this procedure gets numbering type 2.
               AV27CFETpoNumeracion = 2;
               GXt_int3 = AV28CFEIDEmissor;
               // pnuc019 derives the issuer identifier from the trimmed RUC. It is computed once
               // per CFE and stored in the header row.
               new pnuc019(context ).execute(  StringUtil.Trim( AV12EmpRuc), out  GXt_int3) ;
               AV28CFEIDEmissor = GXt_int3;
               // S111 inserts the header and then runs S121 and S131. If returnInSub is set, the
               // procedure stops here and the commit is skipped.
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV57GXV1 = (int)(AV57GXV1+1);
            }
            // One commit covers every header, item and reference row inserted for all CFEs in the
            // envelope.
            context.CommitDataStores("pcfe154",pr_default);
            // S141 runs only after the commit and produces the hash returned in aP5_HashCFE.
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         catch ( Exception ex )
         {
            // Rollback comes first, so rows inserted before the failure are not committed by this
            // call. The description is the pcfe025 text for code 101, then ": ", then the
            // exception's full ToString text.
            context.RollbackDataStores("pcfe154",pr_default);
            AV34ErrorCode = 101;
            GXt_char2 = AV35ErrorDsc;
            new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char2) ;
            AV35ErrorDsc = GXt_char2;
            AV44AuxErrorDsc = ex.ToString();
            AV35ErrorDsc = AV35ErrorDsc+": "+AV44AuxErrorDsc;
         }
         // Reached after a normal run or after the catch. The early-return paths have already
         // called cleanup themselves.
         this.cleanup();
      }

      /// <summary>
      /// Builds the header row for the current CFE (AV23SDTEnvioCFE_CFE) in the A fields and
      /// inserts it into TCFE001 with cursor 3. It then adds the items and references under the
      /// same key: company code, type, series and number.
      /// </summary>
      protected void S111( )
      {
         /* 'INCLUIR CFE' Routine */
         returnInSub = false;
         OV30CFESecretoProfesional = AV30CFESecretoProfesional;
         // These key fields must match the ones S121 and S131 use, so the child rows attach to
         // this header.
         A1EmpCodigo = AV8EmpCodigo;
         A26CFEtipo = AV11CFETipo;
         A27CFESerie = AV10CFESerie;
         A28CFENumero = AV9CFENumero;
         A29CFEStatus = AV24CFEStatus;
         // The n flags set to false mark the paired columns as not null in the insert.
         A1146CFEDatProcesamiento = AV29DataHoraAgora;
         n1146CFEDatProcesamiento = false;
         A1927CFEDatInclusao = AV29DataHoraAgora;
         A1147CFETpoNumeracion = AV27CFETpoNumeracion;
         n1147CFETpoNumeracion = false;
         GXt_int3 = A986CFENSU;
         // pnuc095 receives the table name and a key built from the company code, which it turns
         // into the header's CFENSU value. For example, company 42 gives "CFENSU_42", because Str
         // pads to 10 characters and Trim removes the padding.
         new pnuc095(context ).execute( "TCFE001", "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), out  GXt_int3) ;
         A986CFENSU = GXt_int3;
         n986CFENSU = false;
         // Processing state starts at 1 for every header inserted here.
         A480CFEProcessamento = 1;
         // Dates, gross-amount flag, transfer type and addenda are copied from the item's IdDoc
         // part. The text fields are trimmed.
         A32CFEDatEmiss = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
         A33CFEPerDesde = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde;
         A34CFEPerHasta = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta;
         A35CFEMntBruto = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto;
         A37CFEDtaVencimento = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc;
         A38CFETipTranslado = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado;
         A386CFEAdenda = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
         A1376CFEAdendaImagen = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
         n1376CFEAdendaImagen = false;
         A30CAESeq = AV25CaeSeq;
         A523FxaCodigo = AV26FxaCodigo;
         n523FxaCodigo = false;
         A437CFECambio = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio;
         A435CFEEfectivo = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo;
         A436CFEPesoTotal = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal;
         A813CFECAEFxaApelido = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
         n813CFECAEFxaApelido = false;
         A866CFEImpFormato = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato;
         n866CFEImpFormato = false;
         A919CFEIdCompra = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
         n919CFEIdCompra = false;
         A1176CFEIdCompraApodo = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
         n1176CFEIdCompraApodo = false;
         A953CFEExpClaVenta = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa);
         n953CFEExpClaVenta = false;
         A954CFEExpModVenta = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa;
         n954CFEExpModVenta = false;
         A955CFEExpViaTransporte = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte;
         n955CFEExpViaTransporte = false;
         A855CFEImp = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp;
         n855CFEImp = false;
         A858CFEImpCantidad = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad;
         n858CFEImpCantidad = false;
         A854CFEImpresora = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
         n854CFEImpresora = false;
         A1190CFEInfAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
         n1190CFEInfAdicional = false;
         A1362CFEUsrNome = AV47CFEUsrNome;
         n1362CFEUsrNome = false;
         A1358CFEUsrCodigo = AV48CFEUsrCodigo;
         n1358CFEUsrCodigo = false;
         GXt_char2 = AV30CFESecretoProfesional;
         // pcfe145 converts the item's professional-secrecy value into the stored string.
         // AV30CFESecretoProfesional keeps the result, whose default is "0" from initialize.
         new pcfe145(context ).execute(  AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, out  GXt_char2) ;
         AV30CFESecretoProfesional = GXt_char2;
         A1504CFESecretoProfesional = AV30CFESecretoProfesional;
         n1504CFESecretoProfesional = false;
         // The IVA-up-to-date flag comes from the CFE when it is not blank, and otherwise from the
         // company setting. For example, a blank CFE value with the default "S" stores "S".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
         {
            A1508CFEIvaAlDia = AV16EmpIvaAlDia;
            n1508CFEIvaAlDia = false;
         }
         else
         {
            A1508CFEIvaAlDia = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
            n1508CFEIvaAlDia = false;
         }
         // Third-party payment and own-collection flags come straight from IdDoc, as short values
         // without conversion.
         A1632CFEPagoCuentaTerceros = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros;
         n1632CFEPagoCuentaTerceros = false;
         A1628CFECobranzaPropia = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia;
         n1628CFECobranzaPropia = false;
         // Issuer fields come from the envelope's Emisor part, trimmed, not from the company
         // record read earlier.
         A39CFEEmiRazSocial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
         A40CFEEmiNomComercial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
         A41CFEEmiGiroEmis = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
         A42CFEEmiTelefone = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
         A243CFEEmiTelefone2 = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
         // The issuer email falls back to the company's branch print email when the CFE gives
         // none. That fallback can itself be empty if cursor 0 returned no row or a blank value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor)) )
         {
            A43CFEEmiEmail = AV18EmpSucEmlImpressao;
         }
         else
         {
            A43CFEEmiEmail = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
         }
         A44CFEEmiNomSucursal = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
         A45CFEEmiDomFiscal = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
         A46CFEEmiCidade = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
         A47CFEEmiDepartamento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
         A1188CFEEmiInfAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
         n1188CFEEmiInfAdicional = false;
         // The exoneration flag is copied for every CFE. The norm is copied only when the flag is
         // exactly "S"; otherwise it keeps the empty string from initialize and is still marked
         // not null.
         A1502CFEEmpContriExonerado = AV21EmpContriExonerado;
         n1502CFEEmpContriExonerado = false;
         if ( StringUtil.StrCmp(AV21EmpContriExonerado, "S") == 0 )
         {
            A1503CFEEmpNormaExoneracion = AV22EmpNormaExoneracion;
            n1503CFEEmpNormaExoneracion = false;
         }
         // The receptor code comes from pcfe155, not from the envelope. The remaining receptor
         // fields come from the envelope's Receptor part.
         A568CFERcpCodDorraVia = AV13CadRcpCodigo;
         A48CFERcpTipDoc = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep;
         n48CFERcpTipDoc = false;
         A990CFERcpTipDocDsc = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
         n990CFERcpTipDocDsc = false;
         A49CFERcpCodPais = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
         n49CFERcpCodPais = false;
         A50CFERcpNroDocumento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
         n50CFERcpNroDocumento = false;
         A51CFERcpRazSocial = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
         A52CFERcpEndereco = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
         A53CFERcpCidade = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
         A54CFERcpDepartamento = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
         A55CFERcpCodPostal = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp;
         A56CFERcpEmail = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
         A898CFERcpInfoAdicional = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
         n898CFERcpInfoAdicional = false;
         A912CFERcpEndPais = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
         n912CFERcpEndPais = false;
         A922CFERcpEndDstEntrega = StringUtil.Trim( AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
         n922CFERcpEndDstEntrega = false;
         A976CFEEmlArchivos = AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos;
         n976CFEEmlArchivos = false;
         // Totals come from the Totales part. Amount to pay is stored twice, as TotMntPagar and as
         // TotMntGrid.
         A57CFETotTipMoeda = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
         A58CFETotTipCambio = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio;
         A73CFETotMntNaoFaturavel = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf;
         A74CFETotMntPagar = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
         A1627CFETotMntGrid = AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
         n1627CFETotMntGrid = false;
         // RUC and DGI branch code come from the inputs and from the envelope header, which is
         // shared by all CFEs.
         A446CFEEmpRuc = AV12EmpRuc;
         A447CFEEmpCodDGISucursal = AV15SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal;
         A452CFEIDEmissor = AV28CFEIDEmissor;
         // Fixed values for every header inserted here: acknowledgement status 5, origin 3, no web
         // sync, one send attempt, encryption flag "N" and a zero fiscal-credit amount.
         A453CFEStatusAcuse = 5;
         A812CFEOrigem = 3;
         A998CFEWebSincronizar = false;
         A1065CFEFchHorCambiado = AV29DataHoraAgora;
         n1065CFEFchHorCambiado = false;
         A1082CFETpoOperacion = AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion;
         A1327CFEEnvIntentos = 1;
         n1327CFEEnvIntentos = false;
         A1108CFEMndEncriptar = "N";
         n1108CFEMndEncriptar = false;
         A1189CFETotMntCreditoFiscal = 0;
         n1189CFETotMntCreditoFiscal = false;
         /*
            INSERT RECORD ON TABLE TCFE001

         */
         pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n854CFEImpresora, A854CFEImpresora, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A480CFEProcessamento, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A32CFEDatEmiss, A33CFEPerDesde, A34CFEPerHasta, A35CFEMntBruto, A37CFEDtaVencimento, A38CFETipTranslado, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, A568CFERcpCodDorraVia, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n49CFERcpCodPais, A49CFERcpCodPais, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, A52CFERcpEndereco, A53CFERcpCidade, A54CFERcpDepartamento, A55CFERcpCodPostal, A56CFERcpEmail, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, A57CFETotTipMoeda, A58CFETotTipCambio, A73CFETotMntNaoFaturavel, A74CFETotMntPagar, A386CFEAdenda, A435CFEEfectivo, A436CFEPesoTotal, A437CFECambio, A452CFEIDEmissor, A453CFEStatusAcuse, A812CFEOrigem, n813CFECAEFxaApelido, A813CFECAEFxaApelido, n866CFEImpFormato, A866CFEImpFormato, n919CFEIdCompra, A919CFEIdCompra, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1190CFEInfAdicional, A1190CFEInfAdicional, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1362CFEUsrNome, A1362CFEUsrNome, n1376CFEAdendaImagen, A1376CFEAdendaImagen, n1358CFEUsrCodigo, A1358CFEUsrCodigo, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1627CFETotMntGrid, A1627CFETotMntGrid, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, A1927CFEDatInclusao});
         // The insert runs on the line above. The cursor is closed right away because each call
         // inserts exactly one row.
         pr_default.close(3);
         // Marks TCFE001 as changed in the smart cache, so cached reads of that table are not
         // reused.
         pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
         // Status 1 from the insert sets Gx_err and the "GXM_noupdate" message. The routine
         // carries on to items and references in either case and does not set returnInSub.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Both child routines reset returnInSub to false, so this check and the one after S131
         // only react if a routine sets it again.
         S121 ();
         if (returnInSub) return;
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts one TCFE001Itens row per element of the current CFE's Detalle collection, under
      /// the header key from S111.
      /// </summary>
      protected void S121( )
      {
         /* 'INCLUIR ITENS' Routine */
         returnInSub = false;
         // Item sequence restarts at 0 for every CFE and rises by one per item. For example, three
         // details become sequences 1, 2 and 3, with the same values from the collection index.
         AV32CFEIteSeq = 0;
         AV59GXV2 = 1;
         while ( AV59GXV2 <= AV23SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
         {
            AV31SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV23SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV59GXV2));
            AV32CFEIteSeq = (short)(AV32CFEIteSeq+1);
            // Key fields are set again on every pass because the A fields are shared with S111,
            // S131 and the cursor reads.
            A1EmpCodigo = AV8EmpCodigo;
            A26CFEtipo = AV11CFETipo;
            A27CFESerie = AV10CFESerie;
            A28CFENumero = AV9CFENumero;
            A78CFEIteSeq = AV32CFEIteSeq;
            A79CFEIteIndFaturacao = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
            A80CFEIteAgeResponsavel = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp;
            A81CFEIteNome = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem;
            A82CFEIteDescricao = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem;
            A83CFEIteQuantidade = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad;
            // The number of decimals for the quantity is stored next to the quantity, so the
            // stored amount can be read back with its intended precision.
            A1186CFEIteQtdDecimais = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteqtddecimais;
            A84CFEIteUniMedida = AV31SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed;
            A85CFEIteValUnitario = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario;
            n85CFEIteValUnitario = false;
            A90CFEIteValItem = AV31SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem;
            // Every item gets the run timestamp from pnuc140 as its emission date.
            A1928CFEIteDatEmiss = AV29DataHoraAgora;
            /*
               INSERT RECORD ON TABLE TCFE001Itens

            */
            pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A90CFEIteValItem, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss});
            // Each item is inserted with cursor 4, which is closed right after its single row.
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
            // Same status handling as the header: a failed insert sets Gx_err 1 but the loop goes
            // on to the next item.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV59GXV2 = (int)(AV59GXV2+1);
         }
      }

      /// <summary>
      /// Inserts one TCFE001Refer row per element of the current CFE's Referencia collection, and
      /// logs a message for each one through pcfe005.
      /// </summary>
      protected void S131( )
      {
         /* 'INCLUIR REFERENCIA' Routine */
         returnInSub = false;
         AV60GXV3 = 1;
         while ( AV60GXV3 <= AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
         {
            AV33SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV60GXV3));
            A1EmpCodigo = AV8EmpCodigo;
            A26CFEtipo = AV11CFETipo;
            A27CFESerie = AV10CFESerie;
            A28CFENumero = AV9CFENumero;
            // The reference sequence is the line number given in the envelope, not a counter.
            // Duplicate line numbers within one CFE would give the same key twice.
            A122CFERefSeq = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref;
            A124CFERefTipDoc = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref;
            A125CFERefSerie = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refserie;
            A126CFERefNro = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef;
            A128CFERefData = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
            // Amount, currency and exchange rate are optional, and their flags mark them as
            // present.
            A2380CFERefMonto = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refmontoref;
            n2380CFERefMonto = false;
            A2379CFERefTpoMoneda = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Reftpomonedaref;
            n2379CFERefTpoMoneda = false;
            A2381CFERefTipCambio = AV33SDTEnvioCFE_Referencia_Item.gxTpr_Reftipcambioref;
            n2381CFERefTipCambio = false;
            /*
               INSERT RECORD ON TABLE TCFE001Refer

            */
            pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A128CFERefData, n2379CFERefTpoMoneda, A2379CFERefTpoMoneda, n2380CFERefMonto, A2380CFERefMonto, n2381CFERefTipCambio, A2381CFERefTipCambio});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
            // Insert status handling matches S111 and S121, with no early exit on failure.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Message 705 is built after each reference insert, whatever the insert status was.
            AV45AuxErrorCode = 705;
            GXt_char2 = AV44AuxErrorDsc;
            new pcfe025(context ).execute(  AV45AuxErrorCode,  0, out  GXt_char2) ;
            AV44AuxErrorDsc = GXt_char2;
            // The pcfe025 text is filled with the CFE type description, the trimmed new series and
            // the number. The number is formatted to 7 digits and trimmed, so 123 becomes "123".
            // The six remaining arguments are empty.
            AV44AuxErrorDsc = StringUtil.Format( AV44AuxErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV11CFETipo), StringUtil.Trim( AV10CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)), "", "", "", "", "", "");
            // pcfe005 receives the company, the referenced document's type, series and number, the
            // program name "PCFE154", the fixed codes 2, 1 and 3, and the message.
            new pcfe005(context ).execute(  AV8EmpCodigo,  AV33SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref,  AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refserie,  AV33SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef,  "",  "",  "",  AV61Pgmname,  2,  1,  AV45AuxErrorCode,  AV44AuxErrorDsc,  3) ;
            AV60GXV3 = (int)(AV60GXV3+1);
         }
      }

      /// <summary>
      /// Runs after the commit. It creates the hash returned to the caller and stores three session
      /// entries keyed by that hash, so later steps can find this run's data.
      /// </summary>
      protected void S141( )
      {
         /* 'VAI PARA DIGITA¨ˆO DO CFE' Routine */
         returnInSub = false;
         // The output structure holds the number, series and type from the last CFE processed by
         // the loop. With an empty Cfe collection these are 0, "" and 0.
         AV43SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV43SDTDig001Saida.gxTpr_Cfenumero = AV9CFENumero;
         AV43SDTDig001Saida.gxTpr_Cfeserie = AV10CFESerie;
         AV43SDTDig001Saida.gxTpr_Cfetipo = AV11CFETipo;
         AV43SDTDig001Saida.gxTpr_Empcodigo = AV8EmpCodigo;
         AV43SDTDig001Saida.gxTpr_Empruc = AV12EmpRuc;
         GXt_char2 = AV42HashCFE;
         // pnuc292 produces the hash, which becomes the suffix of every session key below and the
         // aP5_HashCFE output.
         new pnuc292(context ).execute( out  GXt_char2) ;
         AV42HashCFE = GXt_char2;
         // For example, a hash "ab12" gives the keys "isDigitandoab12" (set to "true") and
         // "Digitacao_SDTDig001Saida_ab12" (set to the structure as XML).
         AV39sessionIsDigitando = "isDigitando"+AV42HashCFE;
         AV40WebSession.Set(AV39sessionIsDigitando, "true");
         AV41SessionDig001Saida = "Digitacao_SDTDig001Saida_"+AV42HashCFE;
         AV40WebSession.Set(AV41SessionDig001Saida, AV43SDTDig001Saida.ToXml(false, true, "", ""));
         AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida = AV43SDTDig001Saida;
         AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV53SDTDIG002Saida;
         // A fresh list collects at most one CFE from cursor 6 below.
         AV52auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
         /* Using cursor P011I8 */
         pr_default.execute(6, new Object[] {AV8EmpCodigo, AV36pCFETipo, AV37pCFESerie, AV38pCFENumero});
         // Cursor 6 is keyed by the company code and the original input type, series and number,
         // not by the values pcae001 assigned. Only the first row is used. It is added as a
         // selected item with origin "E". With no row, the list stays empty.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A28CFENumero = P011I8_A28CFENumero[0];
            A27CFESerie = P011I8_A27CFESerie[0];
            A26CFEtipo = P011I8_A26CFEtipo[0];
            A1EmpCodigo = P011I8_A1EmpCodigo[0];
            A32CFEDatEmiss = P011I8_A32CFEDatEmiss[0];
            A51CFERcpRazSocial = P011I8_A51CFERcpRazSocial[0];
            A29CFEStatus = P011I8_A29CFEStatus[0];
            A1443CFETpoAnulacao = P011I8_A1443CFETpoAnulacao[0];
            n1443CFETpoAnulacao = P011I8_n1443CFETpoAnulacao[0];
            A74CFETotMntPagar = P011I8_A74CFETotMntPagar[0];
            A986CFENSU = P011I8_A986CFENSU[0];
            n986CFENSU = P011I8_n986CFENSU[0];
            AV54auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
            AV54auxSDTDIG002Saida_item.gxTpr_Empcodigo = AV8EmpCodigo;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfedatemiss = A32CFEDatEmiss;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfenumero = A28CFENumero;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfeserie = A27CFESerie;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfestatus = A29CFEStatus;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfetipo = A26CFEtipo;
            AV54auxSDTDIG002Saida_item.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
            AV54auxSDTDIG002Saida_item.gxTpr_Origemcomprovante = "E";
            AV54auxSDTDIG002Saida_item.gxTpr_Selecionado = true;
            AV52auxSDTDIG002Saida.gxTpr_Cfes.Add(AV54auxSDTDIG002Saida_item, 0);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // A new entry object is created here and given the collected list. It is serialized to
         // XML under "Digitacao_SDTDIG006Entrada_" plus the hash.
         AV51SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV51SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida = AV52auxSDTDIG002Saida;
         AV50SessionDIG006 = "Digitacao_SDTDIG006Entrada_"+AV42HashCFE;
         AV40WebSession.Set(AV50SessionDIG006, AV51SDTDIG006Entrada.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Closes this procedure's cursors and then exits the procedure. Connections are closed only
      /// when the standalone constructor created the context, so a caller's shared context stays
      /// usable.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets every field to an empty or default value and creates the data-store providers. The
      /// one-element P011I* arrays are the buffers that getResults fills. They must exist before
      /// pr_default is built, because their references are passed to it here.
      /// </summary>
      public override void initialize( )
      {
         AV42HashCFE = "";
         AV35ErrorDsc = "";
         AV29DataHoraAgora = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV46VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV47CFEUsrNome = "";
         AV15SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         P011I2_A156EmpRuc = new string[] {""} ;
         P011I2_A1EmpCodigo = new long[1] ;
         P011I2_A840EmpImpTipo = new short[1] ;
         P011I2_n840EmpImpTipo = new bool[] {false} ;
         P011I2_A1199EmpEmiInfAdicional = new string[] {""} ;
         P011I2_n1199EmpEmiInfAdicional = new bool[] {false} ;
         P011I2_A1269EmpSucEmlImpressao = new string[] {""} ;
         P011I2_n1269EmpSucEmlImpressao = new bool[] {false} ;
         P011I2_A864EmpBase64PDF = new string[] {""} ;
         P011I2_n864EmpBase64PDF = new bool[] {false} ;
         P011I2_A1507EmpIvaAlDia = new string[] {""} ;
         P011I2_n1507EmpIvaAlDia = new bool[] {false} ;
         A156EmpRuc = "";
         A1199EmpEmiInfAdicional = "";
         A1269EmpSucEmlImpressao = "";
         A864EmpBase64PDF = "";
         A1507EmpIvaAlDia = "";
         OV16EmpIvaAlDia = "";
         // These defaults apply when the company cursors return no row. IVA up to date "S", Base64
         // PDF "N", not exonerated "N" and professional secrecy "0".
         AV16EmpIvaAlDia = "S";
         OV17EmpBase64PDF = "";
         AV17EmpBase64PDF = "N";
         AV19EmpEmiInfAdicional = "";
         AV18EmpSucEmlImpressao = "";
         P011I3_A156EmpRuc = new string[] {""} ;
         P011I3_A1500EmpContriExonerado = new string[] {""} ;
         P011I3_n1500EmpContriExonerado = new bool[] {false} ;
         P011I3_A1501EmpNormaExoneracion = new string[] {""} ;
         P011I3_n1501EmpNormaExoneracion = new bool[] {false} ;
         A1500EmpContriExonerado = "";
         A1501EmpNormaExoneracion = "";
         OV21EmpContriExonerado = "";
         AV21EmpContriExonerado = "N";
         AV22EmpNormaExoneracion = "";
         AV23SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV10CFESerie = "";
         P011I4_A30CAESeq = new long[1] ;
         P011I4_A1692CAETipoCAEEspecial = new short[1] ;
         P011I4_n1692CAETipoCAEEspecial = new bool[] {false} ;
         AV49CAETipoCAEEspecial = "";
         // The session handle comes from the context. S141 and the main loop write session entries
         // through it.
         AV40WebSession = context.GetSession();
         AV44AuxErrorDsc = "";
         OV30CFESecretoProfesional = "";
         AV30CFESecretoProfesional = "0";
         A27CFESerie = "";
         A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
         A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
         A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
         A33CFEPerDesde = (DateTime)(DateTime.MinValue);
         A34CFEPerHasta = (DateTime)(DateTime.MinValue);
         A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
         A386CFEAdenda = "";
         A1376CFEAdendaImagen = "";
         A813CFECAEFxaApelido = "";
         A919CFEIdCompra = "";
         A1176CFEIdCompraApodo = "";
         A953CFEExpClaVenta = "";
         A855CFEImp = "";
         A854CFEImpresora = "";
         A1190CFEInfAdicional = "";
         A1362CFEUsrNome = "";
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
         A1502CFEEmpContriExonerado = "";
         A1503CFEEmpNormaExoneracion = "";
         A990CFERcpTipDocDsc = "";
         A49CFERcpCodPais = "";
         A50CFERcpNroDocumento = "";
         A51CFERcpRazSocial = "";
         A52CFERcpEndereco = "";
         A53CFERcpCidade = "";
         A54CFERcpDepartamento = "";
         A56CFERcpEmail = "";
         A898CFERcpInfoAdicional = "";
         A912CFERcpEndPais = "";
         A922CFERcpEndDstEntrega = "";
         A57CFETotTipMoeda = "";
         A446CFEEmpRuc = "";
         A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
         A1108CFEMndEncriptar = "";
         Gx_emsg = "";
         AV31SDTEnvioCFE_Detale_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
         A80CFEIteAgeResponsavel = "";
         A81CFEIteNome = "";
         A82CFEIteDescricao = "";
         A84CFEIteUniMedida = "";
         A1928CFEIteDatEmiss = (DateTime)(DateTime.MinValue);
         AV33SDTEnvioCFE_Referencia_Item = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         A125CFERefSerie = "";
         A128CFERefData = (DateTime)(DateTime.MinValue);
         A2379CFERefTpoMoneda = "";
         AV61Pgmname = "";
         AV43SDTDig001Saida = new SdtSDTDig001Saida(context);
         GXt_char2 = "";
         AV39sessionIsDigitando = "";
         AV41SessionDig001Saida = "";
         AV51SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV53SDTDIG002Saida = new SdtSDTDIG002Saida(context);
         AV52auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
         P011I8_A28CFENumero = new int[1] ;
         P011I8_A27CFESerie = new string[] {""} ;
         P011I8_A26CFEtipo = new short[1] ;
         P011I8_A1EmpCodigo = new long[1] ;
         P011I8_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P011I8_A51CFERcpRazSocial = new string[] {""} ;
         P011I8_A29CFEStatus = new short[1] ;
         P011I8_A1443CFETpoAnulacao = new string[] {""} ;
         P011I8_n1443CFETpoAnulacao = new bool[] {false} ;
         P011I8_A74CFETotMntPagar = new decimal[1] ;
         P011I8_A986CFENSU = new long[1] ;
         P011I8_n986CFENSU = new bool[] {false} ;
         A1443CFETpoAnulacao = "";
         AV54auxSDTDIG002Saida_item = new SdtSDTDIG002Saida_CFEsItem(context);
         AV50SessionDIG006 = "";
         // The Logs store is registered without cursors, so this procedure runs no statements
         // through it.
         pr_logs = new DataStoreProvider(context, new pcfe154__logs(),
             new Object[][] {
             }
         );
         // The order of the buffer groups matches the cursor indices 0 to 6 in pcfe154__default.
         // Groups 3 to 5 are empty because those cursors only insert and return no columns.
         pr_default = new DataStoreProvider(context, new pcfe154__default(),
             new Object[][] {
                 new Object[] {
                P011I2_A156EmpRuc, P011I2_A1EmpCodigo, P011I2_A840EmpImpTipo, P011I2_n840EmpImpTipo, P011I2_A1199EmpEmiInfAdicional, P011I2_n1199EmpEmiInfAdicional, P011I2_A1269EmpSucEmlImpressao, P011I2_n1269EmpSucEmlImpressao, P011I2_A864EmpBase64PDF, P011I2_n864EmpBase64PDF,
                P011I2_A1507EmpIvaAlDia, P011I2_n1507EmpIvaAlDia
                }
                , new Object[] {
                P011I3_A156EmpRuc, P011I3_A1500EmpContriExonerado, P011I3_n1500EmpContriExonerado, P011I3_A1501EmpNormaExoneracion, P011I3_n1501EmpNormaExoneracion
                }
                , new Object[] {
                P011I4_A30CAESeq, P011I4_A1692CAETipoCAEEspecial, P011I4_n1692CAETipoCAEEspecial
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P011I8_A28CFENumero, P011I8_A27CFESerie, P011I8_A26CFEtipo, P011I8_A1EmpCodigo, P011I8_A32CFEDatEmiss, P011I8_A51CFERcpRazSocial, P011I8_A29CFEStatus, P011I8_A1443CFETpoAnulacao, P011I8_n1443CFETpoAnulacao, P011I8_A74CFETotMntPagar,
                P011I8_A986CFENSU, P011I8_n986CFENSU
                }
            }
         );
         /* GeneXus formulas. */
         AV61Pgmname = "PCFE154";
         // The program name is passed to pcfe005 as the source of the reference log messages.
         AV61Pgmname = "PCFE154";
      }

      /// <summary>
      /// Fields prefixed AV hold procedure variables and inputs. Fields prefixed A hold column
      /// values for the current cursor row or the row being inserted. Each n-prefixed flag records
      /// whether its column is null.
      /// </summary>
      private short AV36pCFETipo ;
      private short AV34ErrorCode ;
      private short A840EmpImpTipo ;
      private short AV20EmpImpTipo ;
      private short AV24CFEStatus ;
      private short AV11CFETipo ;
      private short A1692CAETipoCAEEspecial ;
      private short AV27CFETpoNumeracion ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A1147CFETpoNumeracion ;
      private short A480CFEProcessamento ;
      private short A35CFEMntBruto ;
      private short A38CFETipTranslado ;
      private short A866CFEImpFormato ;
      private short A954CFEExpModVenta ;
      private short A955CFEExpViaTransporte ;
      private short A858CFEImpCantidad ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A1628CFECobranzaPropia ;
      private short A48CFERcpTipDoc ;
      private short A976CFEEmlArchivos ;
      private short A447CFEEmpCodDGISucursal ;
      private short A453CFEStatusAcuse ;
      private short A812CFEOrigem ;
      private short A1082CFETpoOperacion ;
      private short AV32CFEIteSeq ;
      private short A78CFEIteSeq ;
      private short A79CFEIteIndFaturacao ;
      private short A1186CFEIteQtdDecimais ;
      private short A122CFERefSeq ;
      private short A124CFERefTipDoc ;
      private short AV45AuxErrorCode ;
      /// <summary>
      /// AV57GXV1, AV59GXV2 and AV60GXV3 are the 1-based loop indexes over the CFE, detail and
      /// reference collections.
      /// </summary>
      private int AV38pCFENumero ;
      private int AV57GXV1 ;
      private int AV9CFENumero ;
      private int GX_INS142 ;
      private int A28CFENumero ;
      private int A55CFERcpCodPostal ;
      private int AV59GXV2 ;
      private int GX_INS144 ;
      private int AV60GXV3 ;
      private int GX_INS152 ;
      private int A126CFERefNro ;
      private long AV8EmpCodigo ;
      private long AV48CFEUsrCodigo ;
      private long AV13CadRcpCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      private long AV25CaeSeq ;
      private long AV26FxaCodigo ;
      private long AV28CFEIDEmissor ;
      private long A986CFENSU ;
      private long GXt_int3 ;
      private long A523FxaCodigo ;
      private long A1358CFEUsrCodigo ;
      private long A568CFERcpCodDorraVia ;
      private long A452CFEIDEmissor ;
      private long A1327CFEEnvIntentos ;
      private decimal A437CFECambio ;
      private decimal A435CFEEfectivo ;
      private decimal A436CFEPesoTotal ;
      private decimal A58CFETotTipCambio ;
      private decimal A73CFETotMntNaoFaturavel ;
      private decimal A74CFETotMntPagar ;
      private decimal A1627CFETotMntGrid ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A83CFEIteQuantidade ;
      private decimal A85CFEIteValUnitario ;
      private decimal A90CFEIteValItem ;
      private decimal A2380CFERefMonto ;
      private decimal A2381CFERefTipCambio ;
      private string AV12EmpRuc ;
      private string A156EmpRuc ;
      private string A49CFERcpCodPais ;
      private string A446CFEEmpRuc ;
      private string Gx_emsg ;
      private string AV61Pgmname ;
      private string GXt_char2 ;
      /// <summary>
      /// One timestamp taken at the start of ExecutePrivate and reused for all rows of the run.
      /// </summary>
      private DateTime AV29DataHoraAgora ;
      private DateTime GXt_dtime1 ;
      private DateTime A1146CFEDatProcesamiento ;
      private DateTime A1927CFEDatInclusao ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime A1928CFEIteDatEmiss ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A33CFEPerDesde ;
      private DateTime A34CFEPerHasta ;
      private DateTime A37CFEDtaVencimento ;
      private DateTime A128CFERefData ;
      private bool n840EmpImpTipo ;
      private bool n1199EmpEmiInfAdicional ;
      private bool n1269EmpSucEmlImpressao ;
      private bool n864EmpBase64PDF ;
      private bool n1507EmpIvaAlDia ;
      private bool n1500EmpContriExonerado ;
      private bool n1501EmpNormaExoneracion ;
      private bool n1692CAETipoCAEEspecial ;
      /// <summary>
      /// Set to false at the start of each S-routine. ExecutePrivate and S111 check it after each
      /// call and stop when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n1146CFEDatProcesamiento ;
      private bool n1147CFETpoNumeracion ;
      private bool n986CFENSU ;
      private bool n1376CFEAdendaImagen ;
      private bool n523FxaCodigo ;
      private bool n813CFECAEFxaApelido ;
      private bool n866CFEImpFormato ;
      private bool n919CFEIdCompra ;
      private bool n1176CFEIdCompraApodo ;
      private bool n953CFEExpClaVenta ;
      private bool n954CFEExpModVenta ;
      private bool n955CFEExpViaTransporte ;
      private bool n855CFEImp ;
      private bool n858CFEImpCantidad ;
      private bool n854CFEImpresora ;
      private bool n1190CFEInfAdicional ;
      private bool n1362CFEUsrNome ;
      private bool n1358CFEUsrCodigo ;
      private bool n1504CFESecretoProfesional ;
      private bool n1508CFEIvaAlDia ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1628CFECobranzaPropia ;
      private bool n1188CFEEmiInfAdicional ;
      private bool n1502CFEEmpContriExonerado ;
      private bool n1503CFEEmpNormaExoneracion ;
      private bool n48CFERcpTipDoc ;
      private bool n990CFERcpTipDocDsc ;
      private bool n49CFERcpCodPais ;
      private bool n50CFERcpNroDocumento ;
      private bool n898CFERcpInfoAdicional ;
      private bool n912CFERcpEndPais ;
      private bool n922CFERcpEndDstEntrega ;
      private bool n976CFEEmlArchivos ;
      private bool n1627CFETotMntGrid ;
      private bool A998CFEWebSincronizar ;
      private bool n1065CFEFchHorCambiado ;
      private bool n1327CFEEnvIntentos ;
      private bool n1108CFEMndEncriptar ;
      private bool n1189CFETotMntCreditoFiscal ;
      private bool n85CFEIteValUnitario ;
      private bool n2380CFERefMonto ;
      private bool n2379CFERefTpoMoneda ;
      private bool n2381CFERefTipCambio ;
      private bool n1443CFETpoAnulacao ;
      private string A386CFEAdenda ;
      private string A1376CFEAdendaImagen ;
      private string AV37pCFESerie ;
      private string AV42HashCFE ;
      private string AV35ErrorDsc ;
      private string AV47CFEUsrNome ;
      private string A1199EmpEmiInfAdicional ;
      private string A1269EmpSucEmlImpressao ;
      private string A864EmpBase64PDF ;
      private string A1507EmpIvaAlDia ;
      private string OV16EmpIvaAlDia ;
      private string AV16EmpIvaAlDia ;
      private string OV17EmpBase64PDF ;
      private string AV17EmpBase64PDF ;
      private string AV19EmpEmiInfAdicional ;
      private string AV18EmpSucEmlImpressao ;
      private string A1500EmpContriExonerado ;
      private string A1501EmpNormaExoneracion ;
      private string OV21EmpContriExonerado ;
      private string AV21EmpContriExonerado ;
      private string AV22EmpNormaExoneracion ;
      private string AV10CFESerie ;
      private string AV49CAETipoCAEEspecial ;
      private string AV44AuxErrorDsc ;
      private string OV30CFESecretoProfesional ;
      private string AV30CFESecretoProfesional ;
      private string A27CFESerie ;
      private string A813CFECAEFxaApelido ;
      private string A919CFEIdCompra ;
      private string A1176CFEIdCompraApodo ;
      private string A953CFEExpClaVenta ;
      private string A855CFEImp ;
      private string A854CFEImpresora ;
      private string A1190CFEInfAdicional ;
      private string A1362CFEUsrNome ;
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
      private string A1502CFEEmpContriExonerado ;
      private string A1503CFEEmpNormaExoneracion ;
      private string A990CFERcpTipDocDsc ;
      private string A50CFERcpNroDocumento ;
      private string A51CFERcpRazSocial ;
      private string A52CFERcpEndereco ;
      private string A53CFERcpCidade ;
      private string A54CFERcpDepartamento ;
      private string A56CFERcpEmail ;
      private string A898CFERcpInfoAdicional ;
      private string A912CFERcpEndPais ;
      private string A922CFERcpEndDstEntrega ;
      private string A57CFETotTipMoeda ;
      private string A1108CFEMndEncriptar ;
      private string A80CFEIteAgeResponsavel ;
      private string A81CFEIteNome ;
      private string A82CFEIteDescricao ;
      private string A84CFEIteUniMedida ;
      private string A125CFERefSerie ;
      private string A2379CFERefTpoMoneda ;
      private string AV39sessionIsDigitando ;
      private string AV41SessionDig001Saida ;
      private string A1443CFETpoAnulacao ;
      private string AV50SessionDIG006 ;
      /// <summary>
      /// Session handle shared by the main loop ("CAEEspecial") and S141 (the entries keyed by the
      /// hash).
      /// </summary>
      private IGxSession AV40WebSession ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV46VariaveisGlobais ;
      private SdtSDTEnvioCFE AV15SDTEnvioCFE ;
      /// <summary>
      /// Provider for the Default store. Its cursors are indexed 0 to 6 as in
      /// pcfe154__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element result buffers. getResults writes row values at index 0 and the procedure
      /// copies them into the A and n fields.
      /// </summary>
      private string[] P011I2_A156EmpRuc ;
      private long[] P011I2_A1EmpCodigo ;
      private short[] P011I2_A840EmpImpTipo ;
      private bool[] P011I2_n840EmpImpTipo ;
      private string[] P011I2_A1199EmpEmiInfAdicional ;
      private bool[] P011I2_n1199EmpEmiInfAdicional ;
      private string[] P011I2_A1269EmpSucEmlImpressao ;
      private bool[] P011I2_n1269EmpSucEmlImpressao ;
      private string[] P011I2_A864EmpBase64PDF ;
      private bool[] P011I2_n864EmpBase64PDF ;
      private string[] P011I2_A1507EmpIvaAlDia ;
      private bool[] P011I2_n1507EmpIvaAlDia ;
      private string[] P011I3_A156EmpRuc ;
      private string[] P011I3_A1500EmpContriExonerado ;
      private bool[] P011I3_n1500EmpContriExonerado ;
      private string[] P011I3_A1501EmpNormaExoneracion ;
      private bool[] P011I3_n1501EmpNormaExoneracion ;
      private SdtSDTEnvioCFE_CFEItem AV23SDTEnvioCFE_CFE ;
      private long[] P011I4_A30CAESeq ;
      private short[] P011I4_A1692CAETipoCAEEspecial ;
      private bool[] P011I4_n1692CAETipoCAEEspecial ;
      private SdtSDTEnvioCFE_CFEItem_Item AV31SDTEnvioCFE_Detale_Item ;
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV33SDTEnvioCFE_Referencia_Item ;
      private SdtSDTDig001Saida AV43SDTDig001Saida ;
      private SdtSDTDIG006Entrada AV51SDTDIG006Entrada ;
      private SdtSDTDIG002Saida AV53SDTDIG002Saida ;
      private SdtSDTDIG002Saida AV52auxSDTDIG002Saida ;
      private int[] P011I8_A28CFENumero ;
      private string[] P011I8_A27CFESerie ;
      private short[] P011I8_A26CFEtipo ;
      private long[] P011I8_A1EmpCodigo ;
      private DateTime[] P011I8_A32CFEDatEmiss ;
      private string[] P011I8_A51CFERcpRazSocial ;
      private short[] P011I8_A29CFEStatus ;
      private string[] P011I8_A1443CFETpoAnulacao ;
      private bool[] P011I8_n1443CFETpoAnulacao ;
      private decimal[] P011I8_A74CFETotMntPagar ;
      private long[] P011I8_A986CFENSU ;
      private bool[] P011I8_n986CFENSU ;
      private SdtSDTDIG002Saida_CFEsItem AV54auxSDTDIG002Saida_item ;
      /// <summary>
      /// Out-parameter holders. executeUdp passes aP7_ErrorDsc to execute to receive the
      /// description, which it also returns.
      /// </summary>
      private string aP5_HashCFE ;
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
      private IDataStoreProvider pr_logs ;
   }

   public partial class pcfe154__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns no cursors, matching the empty buffer list pr_logs is created with.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }
   }

   public partial class pcfe154__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions must match the indices used with pr_default.execute. Positions 0, 1, 2
      /// and 6 read rows. Positions 3, 4 and 5 insert into TCFE001, TCFE001Itens and TCFE001Refer.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Copies the current row of a reading cursor into the buffer arrays registered in
      /// initialize, by position. Each column index follows the select order. The number passed to
      /// getString is the column's maximum length. Each wasNull fills the null flag of the column
      /// just read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Company row for cursor 0: RUC, code, print type, additional info, print email,
               // Base64 PDF flag and the one-character IVA flag.
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 2048);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getString(5, 256);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 50);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getString(7, 1);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               break;
               // Exoneration row for cursor 1: RUC, then the one-character flag and norm, each
               // with its null flag.
               case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 1);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               break;
               // CAE row for cursor 2: the sequence and the special CAE type, which may be null.
               case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               break;
               // CFE summary for cursor 6, read by S141: number, series, type, company, emission
               // date, receptor name, status, cancellation type, amount to pay and CFENSU.
               case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 25);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 120);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((string[]) buf[7])[0] = rslt.getString(8, 1);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
               ((long[]) buf[10])[0] = rslt.getLong(10);
               ((bool[]) buf[11])[0] = rslt.wasNull(10);
               break;
         }
      }

   }

}
