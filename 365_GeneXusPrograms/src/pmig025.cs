/*
 * Copies one batch of issued receipts, held in an in-memory structure, into receipt tables under a
 * cloud company code read from a migration record. executePrivate resolves that code, inserts a
 * stub header row for each receipt, commits, and then runs S111, which takes a date-time value and
 * calls S121. S121 reads each stub back and overwrites it with the batch values. Through S134 and
 * S141 to S191 it also looks up two codes and inserts the child rows. The routines pass data
 * through instance fields, not parameters, and initialize must run before executePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Threading;
   /// <summary>
   /// Migrates one batch of issued receipts into the company's cloud database. It runs in two
   /// passes. The first pass inserts a keyed header row with defaults for every receipt. The second
   /// pass reads each of those rows back, fills in the full data, and inserts the child rows.
   /// The header rows are committed after the first pass; the second pass is committed at cleanup.
   /// </summary>
   public class pmig025 : GXProcedure
   {
      /// <summary>
      /// Standalone construction. It builds a context of its own, loads its data stores and sets
      /// IsMain, so cleanup closes the connections when the run ends. executeSubmit creates its
      /// queued instance this way, so the worker thread does its reads, inserts and commits on that
      /// new context, not on the caller's. The theme call only affects the new context.
      /// </summary>
      public pmig025( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction. It reuses the caller's context, so this run's inserts, updates,
      /// commits and rollbacks go through the caller's data stores and are seen by the caller's
      /// transaction. IsMain is false, so cleanup still commits and calls exitApplication but
      /// leaves the connections open for the caller to keep using.
      /// </summary>
      public pmig025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body. Connections are closed in cleanup, and only when IsMain is set, so calling
      /// release frees nothing and changes no state.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. countMig is the number of receipts handed to the header insert. isError
      /// and ErrorDsc are set only after the retries are used up. isReturn is true when a header
      /// insert reports status 1 and the run stops early.
      /// </summary>
      public void execute( SdtSDTMigracionDatosEmitidos aP0_SDTMigracionDatosEmitidos ,
                           long aP1_MigSec ,
                           out long aP2_countMig ,
                           out bool aP3_isError ,
                           out string aP4_ErrorDsc ,
                           out bool aP5_isReturn )
      {
         // The inputs go into fields because executePrivate and the routines it calls read the
         // batch and the migration sequence from there. No parameters are passed between those
         // methods.
         this.AV8SDTMigracionDatosEmitidos = aP0_SDTMigracionDatosEmitidos;
         this.AV12MigSec = aP1_MigSec;
         // The outputs are reset before the run, so a reused instance does not report the previous
         // run's count, error text or early-stop flag if this run ends before it sets them again.
         this.AV30countMig = 0 ;
         this.AV9isError = false ;
         this.AV10ErrorDsc = "" ;
         this.AV31isReturn = false ;
         // initialize has to come before executePrivate. It allocates the one-element cursor
         // buffers, the holders for child elements and pr_default, and executePrivate opens cursor
         // 0 through pr_default at once.
         initialize();
         executePrivate();
         // The out values are copied from the fields only after executePrivate returns, so they
         // show where the run stopped. For example, if the third of five header inserts reports
         // status 1, the count is already 3 when the run returns early, isReturn comes back true
         // and isError stays false.
         aP2_countMig=this.AV30countMig;
         aP3_isError=this.AV9isError;
         aP4_ErrorDsc=this.AV10ErrorDsc;
         aP5_isReturn=this.AV31isReturn;
      }

      /// <summary>
      /// Runs the same migration as execute but without an isReturn out parameter. That value is
      /// written into the aP5_isReturn field and returned as the method's result. The result equals
      /// the field, because execute copies AV31isReturn into it just before this return reads
      /// AV31isReturn.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosEmitidos aP0_SDTMigracionDatosEmitidos ,
                              long aP1_MigSec ,
                              out long aP2_countMig ,
                              out bool aP3_isError ,
                              out string aP4_ErrorDsc )
      {
         execute(aP0_SDTMigracionDatosEmitidos, aP1_MigSec, out aP2_countMig, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
         return AV31isReturn ;
      }

      /// <summary>
      /// Queues the migration on a thread-pool worker and returns without waiting for it. A fresh
      /// instance gets copies of the inputs and zeroed outputs, takes the caller's submit settings
      /// through SetSubmitInitialConfig, and is initialized on the calling thread before it is
      /// queued. The worker then runs only executePrivate.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosEmitidos aP0_SDTMigracionDatosEmitidos ,
                                 long aP1_MigSec ,
                                 out long aP2_countMig ,
                                 out bool aP3_isError ,
                                 out string aP4_ErrorDsc ,
                                 out bool aP5_isReturn )
      {
         pmig025 objpmig025;
         objpmig025 = new pmig025();
         objpmig025.AV8SDTMigracionDatosEmitidos = aP0_SDTMigracionDatosEmitidos;
         objpmig025.AV12MigSec = aP1_MigSec;
         objpmig025.AV30countMig = 0 ;
         objpmig025.AV9isError = false ;
         objpmig025.AV10ErrorDsc = "" ;
         objpmig025.AV31isReturn = false ;
         objpmig025.context.SetSubmitInitialConfig(context);
         objpmig025.initialize();
         // The callback is wrapped by GXProcedure.PropagateCulture before it is queued. The state
         // object handed to executePrivateCatch is the new instance, so the worker reads and
         // writes that instance's fields and cursors, not this one's.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpmig025);
         aP2_countMig=this.AV30countMig;
         aP3_isError=this.AV9isError;
         aP4_ErrorDsc=this.AV10ErrorDsc;
         aP5_isReturn=this.AV31isReturn;
      }

      /// <summary>
      /// Worker entry for executeSubmit. It casts the state back to pmig025 and runs the migration
      /// on it. Any exception that escapes executePrivate is first written to the event log under a
      /// fixed label and then thrown again. That exception includes the one that escapes after the
      /// retries in the second pass, since those end through cleanup rather than by throwing.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmig025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow: resolve the cloud company, insert header stubs, then fill in all receipt data
      /// with retries on exception.
      /// </summary>
      void executePrivate( )
      {
         // Cleared again at the start of the run, so only a status of 1 in this run's first pass
         // can set it. This holds whichever entry point prepared the instance.
         AV31isReturn = false;
         /* Using cursor P01342 */
         pr_default.execute(0, new Object[] {AV12MigSec, AV8SDTMigracionDatosEmitidos.gxTpr_Empcodigoinhouse});
         // Cursor 0 is opened with the migration sequence and the batch's in-house company code.
         // The loop reads only the first row and then breaks. A status of 101 ends the loop, so
         // when no row matches, the body never runs and AV14EmpCodigo is not assigned here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1886MigEmpCodigoInHouse = P01342_A1886MigEmpCodigoInHouse[0];
            A1879MigSec = P01342_A1879MigSec[0];
            A1894MigEmpCodigoNube = P01342_A1894MigEmpCodigoNube[0];
            n1894MigEmpCodigoNube = P01342_n1894MigEmpCodigoNube[0];
            // The cloud company code becomes the company key of every stub insert, of the stub
            // read-back in S121 and of every child row. It is also the company value passed to
            // plog001 when the retries run out.
            AV14EmpCodigo = A1894MigEmpCodigoNube;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The lookup cursor is closed as soon as its first row has been read. This run does not
         // open it again.
         pr_default.close(0);
         // First pass. The batch collection is read with 1-based indices from 1 through Count
         // inclusive. An empty batch skips this loop, commits no stubs and reaches the second
         // pass, which also finds nothing to do.
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV8SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Count )
         {
            AV11DatosEmitidos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem)AV8SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Item(AV36GXV1));
            // A stub's key is company, type, series and number. S121 later finds the stub by the
            // same four values from the same header fields, so the two passes must keep taking the
            // key from the same places.
            A1EmpCodigo = AV14EmpCodigo;
            A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
            A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
            A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
            // The counter goes up before the insert runs, so it counts attempted inserts. With
            // five receipts and a status of 1 on the third insert, countMig ends at 3 even though
            // that third insert did not succeed.
            AV30countMig = (long)(AV30countMig+1);
            // These are placeholder values for the stub row, and each n-prefixed flag is cleared
            // so its value is written rather than left null. The second pass overwrites every one
            // of them except CFEEnvIntentos. P01345 does not write that field, so migrated rows
            // keep the 0 set here.
            A866CFEImpFormato = 0;
            n866CFEImpFormato = false;
            A976CFEEmlArchivos = 1;
            n976CFEEmlArchivos = false;
            A998CFEWebSincronizar = false;
            A1082CFETpoOperacion = 1;
            A1108CFEMndEncriptar = "N";
            n1108CFEMndEncriptar = false;
            A1189CFETotMntCreditoFiscal = 0;
            n1189CFETotMntCreditoFiscal = false;
            A1327CFEEnvIntentos = 0;
            n1327CFEEnvIntentos = false;
            A1504CFESecretoProfesional = "0";
            n1504CFESecretoProfesional = false;
            /* Using cursor P01343 */
            pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n866CFEImpFormato, A866CFEImpFormato, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1504CFESecretoProfesional, A1504CFESecretoProfesional});
            // The insert cursor is closed straight after it runs, and its status is read
            // afterwards with getStatus(1). SetUpdated marks the header table as changed in the
            // smart cache after each stub.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
            // A status of 1 on any stub insert stops the whole run. Gx_emsg takes the context's
            // GXM_noupdate message and isReturn is set. cleanup then commits, which keeps every
            // stub inserted before this point. No second pass runs for any receipt in the batch.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               AV31isReturn = true;
               cleanup();
               if (true) return;
            }
            else
            {
               // Any other status clears the error state, so Gx_err and Gx_emsg describe only the
               // most recent stub insert, not the pass as a whole.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV36GXV1 = (int)(AV36GXV1+1);
         }
         // The header rows are committed here, so a rollback in the second pass keeps them for
         // the next attempt.
         context.CommitDataStores("pmig025",pr_default);
         // Second pass with retries. AV28tentativas counts retries and caps them below 3.
         AV28tentativas = 0;
         // Each failed attempt jumps back here after its rollback, and S111 starts again from the
         // first receipt rather than from the receipt that failed. That restart is consistent
         // because the rollback has discarded every header update and child row of the failed
         // attempt.
         retryS111:
         try
         {
            /* Execute user subroutine: 'DEFINE_EVENTOS' */
            S111 ();
            // If S111 passes an early stop back through returnInSub, cleanup commits what the
            // second pass has written so far and the run ends without the retry logic.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // The rollback runs first on every failure. Neither a retried attempt nor the final
            // error path therefore sees header updates or child rows left half-written by the
            // failed attempt.
            context.RollbackDataStores("pmig025",pr_default);
            // Trace of the retries: attempts fail with tentativas at 0, 1 and 2, and each failure
            // raises it and retries. The fourth failure finds it at 3 and gives up, so S111 runs
            // at most four times with three pauses. GXUtil.Sleep(1) pauses before each retry, and
            // nothing reads its return value in AV29slp.
            if ( AV28tentativas < 3 )
            {
               AV28tentativas = (short)(AV28tentativas+1);
               AV29slp = GXUtil.Sleep( 1);
               goto retryS111;
            }
            else
            {
               // After the last failure, the exception's full ToString text is stored in both
               // AV13ExceptionErrorDsc and the returned ErrorDsc, and isError is set. isReturn
               // stays false on this path, so a caller tells the two endings apart by isError.
               AV13ExceptionErrorDsc = e.ToString();
               AV9isError = true;
               AV10ErrorDsc = AV13ExceptionErrorDsc;
               // plog001 receives the cloud company code, the exception text and the program name
               // PMIG025 set in initialize. Its other arguments are fixed values. cleanup then
               // commits, but the rollback has already removed the second pass, so only the stubs
               // committed earlier remain.
               new plog001(context ).execute(  AV14EmpCodigo,  "",  0,  0,  "",  0,  0,  45,  0,  AV13ExceptionErrorDsc,  AV37Pgmname,  1) ;
               cleanup();
               if (true) return;
            }
         }
         // Normal end: cleanup commits everything the second pass inserted and updated.
         cleanup();
      }

      /// <summary>
      /// Takes one date-time value from pnuc140 for each attempt and then runs S121. Every receipt
      /// in an attempt shares this AV32Now: it stamps each item's CFEIteDatEmiss and fills
      /// CFEDatInclusao where the batch gives none. A retry calls pnuc140 again, so the stamped
      /// value can differ from one attempt to the next.
      /// </summary>
      protected void S111( )
      {
         /* 'DEFINE_EVENTOS' Routine */
         GXt_dtime1 = AV32Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV32Now = GXt_dtime1;
         /* Execute user subroutine: 'DATA_CFE' */
         S121 ();
         // returnInSub is passed upward unchanged, so executePrivate can end the run through
         // cleanup when S121 stops early.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Second pass over the batch, in the same order as the first. For each receipt, cursor 2
      /// reads the stub by its four-part key. The loop handles only the first row and then breaks,
      /// so each receipt is processed at most once. When no stub is found, status 101 skips the
      /// body: no header write and no child rows follow for that receipt, and no error is raised.
      /// </summary>
      protected void S121( )
      {
         /* 'DATA_CFE' Routine */
         AV38GXV2 = 1;
         while ( AV38GXV2 <= AV8SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Count )
         {
            AV11DatosEmitidos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem)AV8SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Item(AV38GXV2));
            /* Using cursor P01344 */
            pr_default.execute(2, new Object[] {AV14EmpCodigo, AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo, AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie, AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // The row is copied from cursor 2's one-element buffers into the shared row fields.
               // The batch overwrites most of these further down. The four key fields keep the
               // values read here until the child routines set them again from AV14EmpCodigo and
               // the receipt header, and P01345 uses them as the row key.
               A68CFETotIVAMinima = P01344_A68CFETotIVAMinima[0];
               A70CFETotIVAOutra = P01344_A70CFETotIVAOutra[0];
               A67CFETotIVATaxBasica = P01344_A67CFETotIVATaxBasica[0];
               A66CFETotIVATaxMinima = P01344_A66CFETotIVATaxMinima[0];
               A1189CFETotMntCreditoFiscal = P01344_A1189CFETotMntCreditoFiscal[0];
               n1189CFETotMntCreditoFiscal = P01344_n1189CFETotMntCreditoFiscal[0];
               A1184CFETotMntExpAnulacao = P01344_A1184CFETotMntExpAnulacao[0];
               n1184CFETotMntExpAnulacao = P01344_n1184CFETotMntExpAnulacao[0];
               A60CFETotMntExportacao = P01344_A60CFETotMntExportacao[0];
               A1627CFETotMntGrid = P01344_A1627CFETotMntGrid[0];
               n1627CFETotMntGrid = P01344_n1627CFETotMntGrid[0];
               A61CFETotMntImpPercebido = P01344_A61CFETotMntImpPercebido[0];
               A64CFETotMntIVABasica = P01344_A64CFETotMntIVABasica[0];
               A63CFETotMntIVAMinima = P01344_A63CFETotMntIVAMinima[0];
               A65CFETotMntIVAOutra = P01344_A65CFETotMntIVAOutra[0];
               A62CFETotMntIVASuspenso = P01344_A62CFETotMntIVASuspenso[0];
               A73CFETotMntNaoFaturavel = P01344_A73CFETotMntNaoFaturavel[0];
               A59CFETotMntNaoGravado = P01344_A59CFETotMntNaoGravado[0];
               A74CFETotMntPagar = P01344_A74CFETotMntPagar[0];
               A71CFETotMntTotal = P01344_A71CFETotMntTotal[0];
               A1201CFETotMntTotCrdFscAnulacao = P01344_A1201CFETotMntTotCrdFscAnulacao[0];
               n1201CFETotMntTotCrdFscAnulacao = P01344_n1201CFETotMntTotCrdFscAnulacao[0];
               A1185CFETotMntTotRetAnulacao = P01344_A1185CFETotMntTotRetAnulacao[0];
               n1185CFETotMntTotRetAnulacao = P01344_n1185CFETotMntTotRetAnulacao[0];
               A72CFETotMntTotRetido = P01344_A72CFETotMntTotRetido[0];
               A58CFETotTipCambio = P01344_A58CFETotTipCambio[0];
               A57CFETotTipMoeda = P01344_A57CFETotTipMoeda[0];
               A1209CFECodBarCasa = P01344_A1209CFECodBarCasa[0];
               n1209CFECodBarCasa = P01344_n1209CFECodBarCasa[0];
               A1221CFECodBarChkDigit = P01344_A1221CFECodBarChkDigit[0];
               n1221CFECodBarChkDigit = P01344_n1221CFECodBarChkDigit[0];
               A1212CFECodBarCodEmpresa = P01344_A1212CFECodBarCodEmpresa[0];
               n1212CFECodBarCodEmpresa = P01344_n1212CFECodBarCodEmpresa[0];
               A1218CFECodBarCuenta = P01344_A1218CFECodBarCuenta[0];
               n1218CFECodBarCuenta = P01344_n1218CFECodBarCuenta[0];
               A1220CFECodBarCuota = P01344_A1220CFECodBarCuota[0];
               n1220CFECodBarCuota = P01344_n1220CFECodBarCuota[0];
               A1214CFECodBarFchVencimiento = P01344_A1214CFECodBarFchVencimiento[0];
               n1214CFECodBarFchVencimiento = P01344_n1214CFECodBarFchVencimiento[0];
               A1216CFECodBarImpMinimo = P01344_A1216CFECodBarImpMinimo[0];
               n1216CFECodBarImpMinimo = P01344_n1216CFECodBarImpMinimo[0];
               A1217CFECodBarImpTotal = P01344_A1217CFECodBarImpTotal[0];
               n1217CFECodBarImpTotal = P01344_n1217CFECodBarImpTotal[0];
               A1215CFECodBarMoneda = P01344_A1215CFECodBarMoneda[0];
               n1215CFECodBarMoneda = P01344_n1215CFECodBarMoneda[0];
               A1219CFECodBarMora = P01344_A1219CFECodBarMora[0];
               n1219CFECodBarMora = P01344_n1219CFECodBarMora[0];
               A1213CFECodBarNroCliente = P01344_A1213CFECodBarNroCliente[0];
               n1213CFECodBarNroCliente = P01344_n1213CFECodBarNroCliente[0];
               A1211CFECodBarNroDocumento = P01344_A1211CFECodBarNroDocumento[0];
               n1211CFECodBarNroDocumento = P01344_n1211CFECodBarNroDocumento[0];
               A1222CFECodBarPrimera = P01344_A1222CFECodBarPrimera[0];
               n1222CFECodBarPrimera = P01344_n1222CFECodBarPrimera[0];
               A1223CFECodBarSegunda = P01344_A1223CFECodBarSegunda[0];
               n1223CFECodBarSegunda = P01344_n1223CFECodBarSegunda[0];
               A1210CFECodBarTipDocumento = P01344_A1210CFECodBarTipDocumento[0];
               n1210CFECodBarTipDocumento = P01344_n1210CFECodBarTipDocumento[0];
               // The receipt key is read back from the stub rather than taken from the batch. If
               // the current receipt has no child elements, these are the key values P01345
               // receives.
               A28CFENumero = P01344_A28CFENumero[0];
               A27CFESerie = P01344_A27CFESerie[0];
               A26CFEtipo = P01344_A26CFEtipo[0];
               A1EmpCodigo = P01344_A1EmpCodigo[0];
               A445CFEAcimaUI = P01344_A445CFEAcimaUI[0];
               A386CFEAdenda = P01344_A386CFEAdenda[0];
               A1376CFEAdendaImagen = P01344_A1376CFEAdendaImagen[0];
               n1376CFEAdendaImagen = P01344_n1376CFEAdendaImagen[0];
               A1183CFEAnulacao = P01344_A1183CFEAnulacao[0];
               n1183CFEAnulacao = P01344_n1183CFEAnulacao[0];
               A813CFECAEFxaApelido = P01344_A813CFECAEFxaApelido[0];
               n813CFECAEFxaApelido = P01344_n813CFECAEFxaApelido[0];
               A437CFECambio = P01344_A437CFECambio[0];
               A1628CFECobranzaPropia = P01344_A1628CFECobranzaPropia[0];
               n1628CFECobranzaPropia = P01344_n1628CFECobranzaPropia[0];
               A448CFEDatAssinatura = P01344_A448CFEDatAssinatura[0];
               A32CFEDatEmiss = P01344_A32CFEDatEmiss[0];
               A2008CFEFechaValor = P01344_A2008CFEFechaValor[0];
               n2008CFEFechaValor = P01344_n2008CFEFechaValor[0];
               A31CFEDatHorAssinatura = P01344_A31CFEDatHorAssinatura[0];
               n31CFEDatHorAssinatura = P01344_n31CFEDatHorAssinatura[0];
               A1146CFEDatProcesamiento = P01344_A1146CFEDatProcesamiento[0];
               n1146CFEDatProcesamiento = P01344_n1146CFEDatProcesamiento[0];
               A37CFEDtaVencimento = P01344_A37CFEDtaVencimento[0];
               A435CFEEfectivo = P01344_A435CFEEfectivo[0];
               A1502CFEEmpContriExonerado = P01344_A1502CFEEmpContriExonerado[0];
               n1502CFEEmpContriExonerado = P01344_n1502CFEEmpContriExonerado[0];
               A1503CFEEmpNormaExoneracion = P01344_A1503CFEEmpNormaExoneracion[0];
               n1503CFEEmpNormaExoneracion = P01344_n1503CFEEmpNormaExoneracion[0];
               A953CFEExpClaVenta = P01344_A953CFEExpClaVenta[0];
               n953CFEExpClaVenta = P01344_n953CFEExpClaVenta[0];
               A954CFEExpModVenta = P01344_A954CFEExpModVenta[0];
               n954CFEExpModVenta = P01344_n954CFEExpModVenta[0];
               A955CFEExpViaTransporte = P01344_A955CFEExpViaTransporte[0];
               n955CFEExpViaTransporte = P01344_n955CFEExpViaTransporte[0];
               A1065CFEFchHorCambiado = P01344_A1065CFEFchHorCambiado[0];
               n1065CFEFchHorCambiado = P01344_n1065CFEFchHorCambiado[0];
               A36CFEFmaPagamento = P01344_A36CFEFmaPagamento[0];
               A273CFEHASH = P01344_A273CFEHASH[0];
               n273CFEHASH = P01344_n273CFEHASH[0];
               A919CFEIdCompra = P01344_A919CFEIdCompra[0];
               n919CFEIdCompra = P01344_n919CFEIdCompra[0];
               A1176CFEIdCompraApodo = P01344_A1176CFEIdCompraApodo[0];
               n1176CFEIdCompraApodo = P01344_n1176CFEIdCompraApodo[0];
               A855CFEImp = P01344_A855CFEImp[0];
               n855CFEImp = P01344_n855CFEImp[0];
               A858CFEImpCantidad = P01344_A858CFEImpCantidad[0];
               n858CFEImpCantidad = P01344_n858CFEImpCantidad[0];
               A866CFEImpFormato = P01344_A866CFEImpFormato[0];
               n866CFEImpFormato = P01344_n866CFEImpFormato[0];
               A854CFEImpresora = P01344_A854CFEImpresora[0];
               n854CFEImpresora = P01344_n854CFEImpresora[0];
               A1190CFEInfAdicional = P01344_A1190CFEInfAdicional[0];
               n1190CFEInfAdicional = P01344_n1190CFEInfAdicional[0];
               A1508CFEIvaAlDia = P01344_A1508CFEIvaAlDia[0];
               n1508CFEIvaAlDia = P01344_n1508CFEIvaAlDia[0];
               A35CFEMntBruto = P01344_A35CFEMntBruto[0];
               A499CFENumReferencia = P01344_A499CFENumReferencia[0];
               A812CFEOrigem = P01344_A812CFEOrigem[0];
               A1632CFEPagoCuentaTerceros = P01344_A1632CFEPagoCuentaTerceros[0];
               n1632CFEPagoCuentaTerceros = P01344_n1632CFEPagoCuentaTerceros[0];
               A33CFEPerDesde = P01344_A33CFEPerDesde[0];
               A34CFEPerHasta = P01344_A34CFEPerHasta[0];
               A436CFEPesoTotal = P01344_A436CFEPesoTotal[0];
               A480CFEProcessamento = P01344_A480CFEProcessamento[0];
               A1504CFESecretoProfesional = P01344_A1504CFESecretoProfesional[0];
               n1504CFESecretoProfesional = P01344_n1504CFESecretoProfesional[0];
               A29CFEStatus = P01344_A29CFEStatus[0];
               A453CFEStatusAcuse = P01344_A453CFEStatusAcuse[0];
               A38CFETipTranslado = P01344_A38CFETipTranslado[0];
               A1443CFETpoAnulacao = P01344_A1443CFETpoAnulacao[0];
               n1443CFETpoAnulacao = P01344_n1443CFETpoAnulacao[0];
               A1147CFETpoNumeracion = P01344_A1147CFETpoNumeracion[0];
               n1147CFETpoNumeracion = P01344_n1147CFETpoNumeracion[0];
               A1082CFETpoOperacion = P01344_A1082CFETpoOperacion[0];
               A1362CFEUsrNome = P01344_A1362CFEUsrNome[0];
               n1362CFEUsrNome = P01344_n1362CFEUsrNome[0];
               A2004CFEIndCompraME = P01344_A2004CFEIndCompraME[0];
               n2004CFEIndCompraME = P01344_n2004CFEIndCompraME[0];
               A1909CFEMigradoInHouse = P01344_A1909CFEMigradoInHouse[0];
               n1909CFEMigradoInHouse = P01344_n1909CFEMigradoInHouse[0];
               A998CFEWebSincronizar = P01344_A998CFEWebSincronizar[0];
               A1068CFEPdeCodigo = P01344_A1068CFEPdeCodigo[0];
               n1068CFEPdeCodigo = P01344_n1068CFEPdeCodigo[0];
               A1927CFEDatInclusao = P01344_A1927CFEDatInclusao[0];
               A30CAESeq = P01344_A30CAESeq[0];
               A523FxaCodigo = P01344_A523FxaCodigo[0];
               n523FxaCodigo = P01344_n523FxaCodigo[0];
               A986CFENSU = P01344_A986CFENSU[0];
               n986CFENSU = P01344_n986CFENSU[0];
               A46CFEEmiCidade = P01344_A46CFEEmiCidade[0];
               A47CFEEmiDepartamento = P01344_A47CFEEmiDepartamento[0];
               A45CFEEmiDomFiscal = P01344_A45CFEEmiDomFiscal[0];
               A43CFEEmiEmail = P01344_A43CFEEmiEmail[0];
               A41CFEEmiGiroEmis = P01344_A41CFEEmiGiroEmis[0];
               A1188CFEEmiInfAdicional = P01344_A1188CFEEmiInfAdicional[0];
               n1188CFEEmiInfAdicional = P01344_n1188CFEEmiInfAdicional[0];
               A40CFEEmiNomComercial = P01344_A40CFEEmiNomComercial[0];
               A44CFEEmiNomSucursal = P01344_A44CFEEmiNomSucursal[0];
               A39CFEEmiRazSocial = P01344_A39CFEEmiRazSocial[0];
               A42CFEEmiTelefone = P01344_A42CFEEmiTelefone[0];
               A243CFEEmiTelefone2 = P01344_A243CFEEmiTelefone2[0];
               A447CFEEmpCodDGISucursal = P01344_A447CFEEmpCodDGISucursal[0];
               A446CFEEmpRuc = P01344_A446CFEEmpRuc[0];
               A976CFEEmlArchivos = P01344_A976CFEEmlArchivos[0];
               n976CFEEmlArchivos = P01344_n976CFEEmlArchivos[0];
               A53CFERcpCidade = P01344_A53CFERcpCidade[0];
               A49CFERcpCodPais = P01344_A49CFERcpCodPais[0];
               n49CFERcpCodPais = P01344_n49CFERcpCodPais[0];
               A55CFERcpCodPostal = P01344_A55CFERcpCodPostal[0];
               A54CFERcpDepartamento = P01344_A54CFERcpDepartamento[0];
               A56CFERcpEmail = P01344_A56CFERcpEmail[0];
               A922CFERcpEndDstEntrega = P01344_A922CFERcpEndDstEntrega[0];
               n922CFERcpEndDstEntrega = P01344_n922CFERcpEndDstEntrega[0];
               A52CFERcpEndereco = P01344_A52CFERcpEndereco[0];
               A912CFERcpEndPais = P01344_A912CFERcpEndPais[0];
               n912CFERcpEndPais = P01344_n912CFERcpEndPais[0];
               A898CFERcpInfoAdicional = P01344_A898CFERcpInfoAdicional[0];
               n898CFERcpInfoAdicional = P01344_n898CFERcpInfoAdicional[0];
               A50CFERcpNroDocumento = P01344_A50CFERcpNroDocumento[0];
               n50CFERcpNroDocumento = P01344_n50CFERcpNroDocumento[0];
               A51CFERcpRazSocial = P01344_A51CFERcpRazSocial[0];
               A48CFERcpTipDoc = P01344_A48CFERcpTipDoc[0];
               n48CFERcpTipDoc = P01344_n48CFERcpTipDoc[0];
               A990CFERcpTipDocDsc = P01344_A990CFERcpTipDocDsc[0];
               n990CFERcpTipDocDsc = P01344_n990CFERcpTipDocDsc[0];
               A2007CFERcpIsEmailInvalido = P01344_A2007CFERcpIsEmailInvalido[0];
               n2007CFERcpIsEmailInvalido = P01344_n2007CFERcpIsEmailInvalido[0];
               A1105CFEMndCodPais = P01344_A1105CFEMndCodPais[0];
               n1105CFEMndCodPais = P01344_n1105CFEMndCodPais[0];
               A1108CFEMndEncriptar = P01344_A1108CFEMndEncriptar[0];
               n1108CFEMndEncriptar = P01344_n1108CFEMndEncriptar[0];
               A1106CFEMndNroDocumento = P01344_A1106CFEMndNroDocumento[0];
               n1106CFEMndNroDocumento = P01344_n1106CFEMndNroDocumento[0];
               A1107CFEMndRazSocial = P01344_A1107CFEMndRazSocial[0];
               n1107CFEMndRazSocial = P01344_n1107CFEMndRazSocial[0];
               A1102CFEMndRutEmi = P01344_A1102CFEMndRutEmi[0];
               n1102CFEMndRutEmi = P01344_n1102CFEMndRutEmi[0];
               A1103CFEMndTipDoc = P01344_A1103CFEMndTipDoc[0];
               n1103CFEMndTipDoc = P01344_n1103CFEMndTipDoc[0];
               A1104CFEMndTipDocDsc = P01344_A1104CFEMndTipDocDsc[0];
               n1104CFEMndTipDocDsc = P01344_n1104CFEMndTipDocDsc[0];
               A1493CFEMrcTerceiros = P01344_A1493CFEMrcTerceiros[0];
               n1493CFEMrcTerceiros = P01344_n1493CFEMrcTerceiros[0];
               A1499CFEPrmCodPais = P01344_A1499CFEPrmCodPais[0];
               n1499CFEPrmCodPais = P01344_n1499CFEPrmCodPais[0];
               A1497CFEPrmNumDoc = P01344_A1497CFEPrmNumDoc[0];
               n1497CFEPrmNumDoc = P01344_n1497CFEPrmNumDoc[0];
               A1498CFEPrmRznSoc = P01344_A1498CFEPrmRznSoc[0];
               n1498CFEPrmRznSoc = P01344_n1498CFEPrmRznSoc[0];
               A1495CFEPrmTipDoc = P01344_A1495CFEPrmTipDoc[0];
               n1495CFEPrmTipDoc = P01344_n1495CFEPrmTipDoc[0];
               A1496CFEPrmTipDocDsc = P01344_A1496CFEPrmTipDocDsc[0];
               n1496CFEPrmTipDocDsc = P01344_n1496CFEPrmTipDocDsc[0];
               A69CFETotIVABasica = P01344_A69CFETotIVABasica[0];
               // Header section. Each value from the batch's Encabezado part replaces the value
               // read from the stub, and each n flag is cleared so P01345 writes the value even
               // when the batch holds an empty string.
               A445CFEAcimaUI = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeacimaui;
               A386CFEAdenda = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeadenda;
               A1376CFEAdendaImagen = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeadendaimagen;
               n1376CFEAdendaImagen = false;
               A1183CFEAnulacao = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeanulacao;
               n1183CFEAnulacao = false;
               A813CFECAEFxaApelido = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecaefxaapelido;
               n813CFECAEFxaApelido = false;
               A437CFECambio = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecambio;
               A1628CFECobranzaPropia = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecobranzapropia;
               n1628CFECobranzaPropia = false;
               A448CFEDatAssinatura = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatassinatura;
               A32CFEDatEmiss = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatemiss;
               A2008CFEFechaValor = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefechavalor;
               n2008CFEFechaValor = false;
               A31CFEDatHorAssinatura = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedathorassinatura;
               n31CFEDatHorAssinatura = false;
               A1146CFEDatProcesamiento = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatprocesamiento;
               n1146CFEDatProcesamiento = false;
               A37CFEDtaVencimento = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedtavencimento;
               A435CFEEfectivo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeefectivo;
               A1502CFEEmpContriExonerado = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeempcontriexonerado;
               n1502CFEEmpContriExonerado = false;
               A1503CFEEmpNormaExoneracion = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeempnormaexoneracion;
               n1503CFEEmpNormaExoneracion = false;
               A953CFEExpClaVenta = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpclaventa;
               n953CFEExpClaVenta = false;
               A954CFEExpModVenta = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpmodventa;
               n954CFEExpModVenta = false;
               A955CFEExpViaTransporte = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpviatransporte;
               n955CFEExpViaTransporte = false;
               A1065CFEFchHorCambiado = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefchhorcambiado;
               n1065CFEFchHorCambiado = false;
               A36CFEFmaPagamento = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefmapagamento;
               A273CFEHASH = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfehash;
               n273CFEHASH = false;
               A919CFEIdCompra = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeidcompra;
               n919CFEIdCompra = false;
               A1176CFEIdCompraApodo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeidcompraapodo;
               n1176CFEIdCompraApodo = false;
               A855CFEImp = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimp;
               n855CFEImp = false;
               A858CFEImpCantidad = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpcantidad;
               n858CFEImpCantidad = false;
               // CFEImpFormato is taken from the batch here, replacing the 0 that was written into
               // the stub during the first pass.
               A866CFEImpFormato = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpformato;
               n866CFEImpFormato = false;
               A854CFEImpresora = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpresora;
               n854CFEImpresora = false;
               A1190CFEInfAdicional = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeinfadicional;
               n1190CFEInfAdicional = false;
               A1508CFEIvaAlDia = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeivaaldia;
               n1508CFEIvaAlDia = false;
               A35CFEMntBruto = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfemntbruto;
               A499CFENumReferencia = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumreferencia;
               A812CFEOrigem = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeorigem;
               A1632CFEPagoCuentaTerceros = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfepagocuentaterceros;
               n1632CFEPagoCuentaTerceros = false;
               A33CFEPerDesde = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeperdesde;
               A34CFEPerHasta = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeperhasta;
               A436CFEPesoTotal = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfepesototal;
               A480CFEProcessamento = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeprocessamento;
               A1504CFESecretoProfesional = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfesecretoprofesional;
               n1504CFESecretoProfesional = false;
               A29CFEStatus = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfestatus;
               A453CFEStatusAcuse = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfestatusacuse;
               A38CFETipTranslado = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetiptranslado;
               A1443CFETpoAnulacao = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetpoanulacao;
               n1443CFETpoAnulacao = false;
               A1147CFETpoNumeracion = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetponumeracion;
               n1147CFETpoNumeracion = false;
               // CFETpoOperacion is taken from the batch here, replacing the 1 the stub was given
               // during the first pass.
               A1082CFETpoOperacion = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetpooperacion;
               A1362CFEUsrNome = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeusrnome;
               n1362CFEUsrNome = false;
               A2004CFEIndCompraME = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeindcomprame;
               n2004CFEIndCompraME = false;
               // These three values do not come from the batch. The row is marked as migrated,
               // CFEWebSincronizar is set to false again and CFEPdeCodigo is set to 0, whatever
               // the stub held.
               A1909CFEMigradoInHouse = true;
               n1909CFEMigradoInHouse = false;
               A998CFEWebSincronizar = false;
               A1068CFEPdeCodigo = 0;
               n1068CFEPdeCodigo = false;
               // CFEDatInclusao falls back to AV32Now when the batch value equals
               // DateTime.MinValue. For example, a header with no inclusion date gets the value
               // pnuc140 returned at the start of this attempt. Another header in the same batch
               // that has a real date keeps its own date.
               if ( ! (DateTime.MinValue==AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao) )
               {
                  A1927CFEDatInclusao = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao;
               }
               else
               {
                  A1927CFEDatInclusao = AV32Now;
               }
               /* Execute user subroutine: 'DEFINE_CASE' */
               S134 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               A30CAESeq = AV15CAESeq;
               A523FxaCodigo = AV16FxaCodigo;
               n523FxaCodigo = false;
               // The CFENSU value comes from pnuc456. The call gets the header table name, a
               // per-company key and the batch's own CFENSU. The key is the cloud company code
               // formatted to 10 digits with no decimals and then trimmed, so company 42 gives
               // "CFENSU_42". GXt_int2 receives the out value, which is then stored.
               GXt_int2 = A986CFENSU;
               new pnuc456(context ).execute( "TCFE001", "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14EmpCodigo), 10, 0)), AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfensu, out  GXt_int2) ;
               A986CFENSU = GXt_int2;
               n986CFENSU = false;
               // Issuer section from the batch's Emisor part. The CFEEmpRuc copied here is the
               // same RUC that S134 has just used for both of its lookups.
               A46CFEEmiCidade = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemicidade;
               A47CFEEmiDepartamento = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemidepartamento;
               A45CFEEmiDomFiscal = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemidomfiscal;
               A43CFEEmiEmail = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemiemail;
               A41CFEEmiGiroEmis = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemigiroemis;
               A1188CFEEmiInfAdicional = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemiinfadicional;
               n1188CFEEmiInfAdicional = false;
               A40CFEEmiNomComercial = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeeminomcomercial;
               A44CFEEmiNomSucursal = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeeminomsucursal;
               A39CFEEmiRazSocial = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemirazsocial;
               A42CFEEmiTelefone = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemitelefone;
               A243CFEEmiTelefone2 = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemitelefone2;
               A447CFEEmpCodDGISucursal = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempcoddgisucursal;
               A446CFEEmpRuc = AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempruc;
               // Receiver section from the Receptor part. CFEEmlArchivos is also taken from here,
               // replacing the 1 written into the stub.
               A976CFEEmlArchivos = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfeemlarchivos;
               n976CFEEmlArchivos = false;
               A53CFERcpCidade = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcidade;
               A49CFERcpCodPais = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcodpais;
               n49CFERcpCodPais = false;
               A55CFERcpCodPostal = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcodpostal;
               A54CFERcpDepartamento = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpdepartamento;
               A56CFERcpEmail = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpemail;
               A922CFERcpEndDstEntrega = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpenddstentrega;
               n922CFERcpEndDstEntrega = false;
               A52CFERcpEndereco = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpendereco;
               A912CFERcpEndPais = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpendpais;
               n912CFERcpEndPais = false;
               A898CFERcpInfoAdicional = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpinfoadicional;
               n898CFERcpInfoAdicional = false;
               A50CFERcpNroDocumento = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpnrodocumento;
               n50CFERcpNroDocumento = false;
               A51CFERcpRazSocial = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercprazsocial;
               A48CFERcpTipDoc = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercptipdoc;
               n48CFERcpTipDoc = false;
               A990CFERcpTipDocDsc = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercptipdocdsc;
               n990CFERcpTipDocDsc = false;
               // An email-invalid value that is empty after trailing spaces are trimmed is written
               // as null. Any other value is written as given. For example, a value of three
               // spaces ends with an empty string and its n flag set to true.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpisemailinvalido)) )
               {
                  A2007CFERcpIsEmailInvalido = "";
                  n2007CFERcpIsEmailInvalido = false;
                  n2007CFERcpIsEmailInvalido = true;
               }
               else
               {
                  A2007CFERcpIsEmailInvalido = AV11DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpisemailinvalido;
                  n2007CFERcpIsEmailInvalido = false;
               }
               // Fields from the Mandante part. CFEMndEncriptar taken here replaces the "N"
               // written into the stub, and the Propietario fields below follow the same pattern.
               A1105CFEMndCodPais = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndcodpais;
               n1105CFEMndCodPais = false;
               A1108CFEMndEncriptar = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndencriptar;
               n1108CFEMndEncriptar = false;
               A1106CFEMndNroDocumento = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndnrodocumento;
               n1106CFEMndNroDocumento = false;
               A1107CFEMndRazSocial = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndrazsocial;
               n1107CFEMndRazSocial = false;
               A1102CFEMndRutEmi = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndrutemi;
               n1102CFEMndRutEmi = false;
               A1103CFEMndTipDoc = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndtipdoc;
               n1103CFEMndTipDoc = false;
               A1104CFEMndTipDocDsc = AV11DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndtipdocdsc;
               n1104CFEMndTipDocDsc = false;
               A1493CFEMrcTerceiros = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfemrcterceiros;
               n1493CFEMrcTerceiros = false;
               A1499CFEPrmCodPais = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmcodpais;
               n1499CFEPrmCodPais = false;
               A1497CFEPrmNumDoc = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmnumdoc;
               n1497CFEPrmNumDoc = false;
               A1498CFEPrmRznSoc = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmrznsoc;
               n1498CFEPrmRznSoc = false;
               A1495CFEPrmTipDoc = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmtipdoc;
               n1495CFEPrmTipDoc = false;
               A1496CFEPrmTipDocDsc = AV11DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmtipdocdsc;
               n1496CFEPrmTipDocDsc = false;
               // Totals from the Totales part overwrite the amounts read from the stub. This
               // includes CFETotMntCreditoFiscal, which the first pass had set to 0.
               A69CFETotIVABasica = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivabasica;
               A68CFETotIVAMinima = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivaminima;
               A70CFETotIVAOutra = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivaoutra;
               A67CFETotIVATaxBasica = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivataxbasica;
               A66CFETotIVATaxMinima = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivataxminima;
               A1189CFETotMntCreditoFiscal = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntcreditofiscal;
               n1189CFETotMntCreditoFiscal = false;
               A1184CFETotMntExpAnulacao = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntexpanulacao;
               n1184CFETotMntExpAnulacao = false;
               A60CFETotMntExportacao = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntexportacao;
               A1627CFETotMntGrid = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntgrid;
               n1627CFETotMntGrid = false;
               A61CFETotMntImpPercebido = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntimppercebido;
               A64CFETotMntIVABasica = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivabasica;
               A63CFETotMntIVAMinima = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivaminima;
               A65CFETotMntIVAOutra = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivaoutra;
               A62CFETotMntIVASuspenso = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivasuspenso;
               A73CFETotMntNaoFaturavel = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntnaofaturavel;
               A59CFETotMntNaoGravado = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntnaogravado;
               A74CFETotMntPagar = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntpagar;
               A71CFETotMntTotal = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotal;
               A1201CFETotMntTotCrdFscAnulacao = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotcrdfscanulacao;
               n1201CFETotMntTotCrdFscAnulacao = false;
               A1185CFETotMntTotRetAnulacao = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotretanulacao;
               n1185CFETotMntTotRetAnulacao = false;
               A72CFETotMntTotRetido = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotretido;
               A58CFETotTipCambio = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetottipcambio;
               A57CFETotTipMoeda = AV11DatosEmitidos.gxTpr_Totales.gxTpr_Cfetottipmoeda;
               // Barcode fields from the Barcode part. Each one is written with its n flag
               // cleared, so a stub that was read with null barcode columns ends up holding the
               // batch's values after P01345.
               A1209CFECodBarCasa = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcasa;
               n1209CFECodBarCasa = false;
               A1221CFECodBarChkDigit = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarchkdigit;
               n1221CFECodBarChkDigit = false;
               A1212CFECodBarCodEmpresa = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcodempresa;
               n1212CFECodBarCodEmpresa = false;
               A1218CFECodBarCuenta = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcuenta;
               n1218CFECodBarCuenta = false;
               A1220CFECodBarCuota = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcuota;
               n1220CFECodBarCuota = false;
               A1214CFECodBarFchVencimiento = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarfchvencimiento;
               n1214CFECodBarFchVencimiento = false;
               A1216CFECodBarImpMinimo = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarimpminimo;
               n1216CFECodBarImpMinimo = false;
               A1217CFECodBarImpTotal = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarimptotal;
               n1217CFECodBarImpTotal = false;
               A1215CFECodBarMoneda = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarmoneda;
               n1215CFECodBarMoneda = false;
               A1219CFECodBarMora = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarmora;
               n1219CFECodBarMora = false;
               A1213CFECodBarNroCliente = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarnrocliente;
               n1213CFECodBarNroCliente = false;
               A1211CFECodBarNroDocumento = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarnrodocumento;
               n1211CFECodBarNroDocumento = false;
               A1222CFECodBarPrimera = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarprimera;
               n1222CFECodBarPrimera = false;
               A1223CFECodBarSegunda = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarsegunda;
               n1223CFECodBarSegunda = false;
               A1210CFECodBarTipDocumento = AV11DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbartipdocumento;
               n1210CFECodBarTipDocumento = false;
               // Child rows are inserted in a fixed order: items with their sub-rows, then
               // payments, discounts and surcharges, retentions, subtotals and references. Each
               // loop reads its collection from 1 through Count, so an empty collection adds
               // nothing. Every one of these inserts runs before P01345 writes the header.
               AV40GXV3 = 1;
               while ( AV40GXV3 <= AV11DatosEmitidos.gxTpr_Items.Count )
               {
                  // The current item goes into the shared field AV17DatosItems because S141 reads
                  // it from there. The other child loops hand their current element to their
                  // routine the same way.
                  AV17DatosItems = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem)AV11DatosEmitidos.gxTpr_Items.Item(AV40GXV3));
                  /* Execute user subroutine: 'DATA_ITEMS' */
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV40GXV3 = (int)(AV40GXV3+1);
               }
               // The loop index is reset to 1 for each receipt, because the index fields keep
               // their values between receipts.
               AV41GXV4 = 1;
               while ( AV41GXV4 <= AV11DatosEmitidos.gxTpr_Mediospago.Count )
               {
                  AV18MediosPago = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem)AV11DatosEmitidos.gxTpr_Mediospago.Item(AV41GXV4));
                  /* Execute user subroutine: 'DATA_MEDIOS' */
                  S151 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV41GXV4 = (int)(AV41GXV4+1);
               }
               AV42GXV5 = 1;
               while ( AV42GXV5 <= AV11DatosEmitidos.gxTpr_Descuentosrecargos.Count )
               {
                  AV19DescuentosRecargos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem)AV11DatosEmitidos.gxTpr_Descuentosrecargos.Item(AV42GXV5));
                  /* Execute user subroutine: 'DATA_DESC_ADIC' */
                  S161 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV42GXV5 = (int)(AV42GXV5+1);
               }
               AV43GXV6 = 1;
               while ( AV43GXV6 <= AV11DatosEmitidos.gxTpr_Retenperccredf.Count )
               {
                  AV20RetenPercCredF = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem)AV11DatosEmitidos.gxTpr_Retenperccredf.Item(AV43GXV6));
                  /* Execute user subroutine: 'DATA_RET_PER' */
                  S171 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV43GXV6 = (int)(AV43GXV6+1);
               }
               AV44GXV7 = 1;
               while ( AV44GXV7 <= AV11DatosEmitidos.gxTpr_Subtotales.Count )
               {
                  AV21SubTotales = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem)AV11DatosEmitidos.gxTpr_Subtotales.Item(AV44GXV7));
                  /* Execute user subroutine: 'DATA_SUBTOT' */
                  S181 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV44GXV7 = (int)(AV44GXV7+1);
               }
               AV45GXV8 = 1;
               while ( AV45GXV8 <= AV11DatosEmitidos.gxTpr_Referencias.Count )
               {
                  AV22Referencias = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem)AV11DatosEmitidos.gxTpr_Referencias.Item(AV45GXV8));
                  /* Execute user subroutine: 'DATA_REFERENCIAS' */
                  S191 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV45GXV8 = (int)(AV45GXV8+1);
               }
               /* Using cursor P01345 */
               pr_default.execute(3, new Object[] {A445CFEAcimaUI, A386CFEAdenda, n1376CFEAdendaImagen, A1376CFEAdendaImagen, n1183CFEAnulacao, A1183CFEAnulacao, n813CFECAEFxaApelido, A813CFECAEFxaApelido, A437CFECambio, n1628CFECobranzaPropia, A1628CFECobranzaPropia, A448CFEDatAssinatura, A32CFEDatEmiss, n2008CFEFechaValor, A2008CFEFechaValor, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, A37CFEDtaVencimento, A435CFEEfectivo, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A36CFEFmaPagamento, n273CFEHASH, A273CFEHASH, n919CFEIdCompra, A919CFEIdCompra, n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, n866CFEImpFormato, A866CFEImpFormato, n854CFEImpresora, A854CFEImpresora, n1190CFEInfAdicional, A1190CFEInfAdicional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, A35CFEMntBruto, A499CFENumReferencia, A812CFEOrigem, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, A33CFEPerDesde, A34CFEPerHasta, A436CFEPesoTotal, A480CFEProcessamento, n1504CFESecretoProfesional, A1504CFESecretoProfesional, A29CFEStatus, A453CFEStatusAcuse, A38CFETipTranslado, n1443CFETpoAnulacao, A1443CFETpoAnulacao, n1147CFETpoNumeracion, A1147CFETpoNumeracion, A1082CFETpoOperacion, n1362CFEUsrNome, A1362CFEUsrNome, n2004CFEIndCompraME, A2004CFEIndCompraME, n1909CFEMigradoInHouse, A1909CFEMigradoInHouse, A998CFEWebSincronizar, n1068CFEPdeCodigo, A1068CFEPdeCodigo, A1927CFEDatInclusao, A30CAESeq, n523FxaCodigo, A523FxaCodigo, n986CFENSU, A986CFENSU, A46CFEEmiCidade, A47CFEEmiDepartamento, A45CFEEmiDomFiscal, A43CFEEmiEmail, A41CFEEmiGiroEmis, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, A40CFEEmiNomComercial, A44CFEEmiNomSucursal, A39CFEEmiRazSocial, A42CFEEmiTelefone, A243CFEEmiTelefone2, A447CFEEmpCodDGISucursal, A446CFEEmpRuc, n976CFEEmlArchivos, A976CFEEmlArchivos, A53CFERcpCidade, n49CFERcpCodPais, A49CFERcpCodPais, A55CFERcpCodPostal, A54CFERcpDepartamento, A56CFERcpEmail, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, A52CFERcpEndereco, n912CFERcpEndPais, A912CFERcpEndPais, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n2007CFERcpIsEmailInvalido, A2007CFERcpIsEmailInvalido, n1105CFEMndCodPais, A1105CFEMndCodPais, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1106CFEMndNroDocumento, A1106CFEMndNroDocumento, n1107CFEMndRazSocial, A1107CFEMndRazSocial, n1102CFEMndRutEmi, A1102CFEMndRutEmi, n1103CFEMndTipDoc, A1103CFEMndTipDoc, n1104CFEMndTipDocDsc, A1104CFEMndTipDocDsc, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1499CFEPrmCodPais, A1499CFEPrmCodPais, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, A69CFETotIVABasica, A68CFETotIVAMinima, A70CFETotIVAOutra, A67CFETotIVATaxBasica, A66CFETotIVATaxMinima, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1184CFETotMntExpAnulacao, A1184CFETotMntExpAnulacao, A60CFETotMntExportacao, n1627CFETotMntGrid, A1627CFETotMntGrid, A61CFETotMntImpPercebido, A64CFETotMntIVABasica, A63CFETotMntIVAMinima, A65CFETotMntIVAOutra, A62CFETotMntIVASuspenso, A73CFETotMntNaoFaturavel, A59CFETotMntNaoGravado, A74CFETotMntPagar, A71CFETotMntTotal, n1201CFETotMntTotCrdFscAnulacao, A1201CFETotMntTotCrdFscAnulacao, n1185CFETotMntTotRetAnulacao, A1185CFETotMntTotRetAnulacao, A72CFETotMntTotRetido, A58CFETotTipCambio, A57CFETotTipMoeda, n1209CFECodBarCasa, A1209CFECodBarCasa, n1221CFECodBarChkDigit, A1221CFECodBarChkDigit, n1212CFECodBarCodEmpresa, A1212CFECodBarCodEmpresa, n1218CFECodBarCuenta, A1218CFECodBarCuenta, n1220CFECodBarCuota, A1220CFECodBarCuota, n1214CFECodBarFchVencimiento, A1214CFECodBarFchVencimiento, n1216CFECodBarImpMinimo, A1216CFECodBarImpMinimo, n1217CFECodBarImpTotal, A1217CFECodBarImpTotal, n1215CFECodBarMoneda, A1215CFECodBarMoneda, n1219CFECodBarMora, A1219CFECodBarMora, n1213CFECodBarNroCliente, A1213CFECodBarNroCliente, n1211CFECodBarNroDocumento, A1211CFECodBarNroDocumento, n1222CFECodBarPrimera, A1222CFECodBarPrimera, n1223CFECodBarSegunda, A1223CFECodBarSegunda, n1210CFECodBarTipDocumento, A1210CFECodBarTipDocumento, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
               // P01345 writes every header field gathered above, with the four key fields placed
               // last in its argument list. The child routines set those key fields from
               // AV14EmpCodigo and the receipt header, so they still name the current receipt when
               // this runs. SetUpdated then marks the header table as changed in the smart cache.
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
               // The break ends the cursor loop after one row, so only the first row cursor 2
               // returns for this key is handled.
               if (true) break;
            }
            // Cursor 2 is closed after each receipt, and the next receipt opens it again with its
            // own key values.
            pr_default.close(2);
            AV38GXV2 = (int)(AV38GXV2+1);
         }
      }

      /// <summary>
      /// Two lookups that must run in this order. Cursor 4 finds CAESeq from the issuer RUC and the
      /// in-house CAE sequence. Cursor 5 then finds FxaCodigo using that CAESeq, the same RUC and
      /// the in-house Fxa code. Each lookup keeps only its first matching row.
      /// </summary>
      protected void S134( )
      {
         /* 'DEFINE_CASE' Routine */
         /* Using cursor P01346 */
         pr_default.execute(4, new Object[] {AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempruc, AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Caeseqinhouse});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1905CAESeqInHouse = P01346_A1905CAESeqInHouse[0];
            n1905CAESeqInHouse = P01346_n1905CAESeqInHouse[0];
            A469CAERuc = P01346_A469CAERuc[0];
            A30CAESeq = P01346_A30CAESeq[0];
            AV15CAESeq = A30CAESeq;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // AV15CAESeq has to be set before cursor 5 opens, because it is the first parameter of
         // that query.
         pr_default.close(4);
         /* Using cursor P01347 */
         pr_default.execute(5, new Object[] {AV15CAESeq, AV11DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempruc, AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Fxacodigoinhouse});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1907FxaCodigoInHouse = P01347_A1907FxaCodigoInHouse[0];
            n1907FxaCodigoInHouse = P01347_n1907FxaCodigoInHouse[0];
            A30CAESeq = P01347_A30CAESeq[0];
            A469CAERuc = P01347_A469CAERuc[0];
            A523FxaCodigo = P01347_A523FxaCodigo[0];
            n523FxaCodigo = P01347_n523FxaCodigo[0];
            A469CAERuc = P01347_A469CAERuc[0];
            // Only FxaCodigo leaves this routine, through AV16FxaCodigo. The other columns read
            // here go into shared row fields, and S121 overwrites A30CAESeq right after this
            // routine returns.
            AV16FxaCodigo = A523FxaCodigo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Inserts one item row and then its four kinds of sub-rows: codes, retentions, sub-discounts
      /// and sub-surcharges. Each sub-row repeats the receipt's four-part key plus the item's
      /// CFEIteSeq, and that shared CFEIteSeq is what ties a sub-row to its item.
      /// </summary>
      protected void S141( )
      {
         /* 'DATA_ITEMS' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A78CFEIteSeq = AV17DatosItems.gxTpr_Cfeiteseq;
         A80CFEIteAgeResponsavel = AV17DatosItems.gxTpr_Cfeiteageresponsavel;
         A82CFEIteDescricao = AV17DatosItems.gxTpr_Cfeitedescricao;
         A876CFEIteIMESI = AV17DatosItems.gxTpr_Cfeiteimesi;
         n876CFEIteIMESI = false;
         A79CFEIteIndFaturacao = AV17DatosItems.gxTpr_Cfeiteindfaturacao;
         A81CFEIteNome = AV17DatosItems.gxTpr_Cfeitenome;
         A573CFEIteOutTaxa = AV17DatosItems.gxTpr_Cfeiteouttaxa;
         A88CFEItePercAdicional = AV17DatosItems.gxTpr_Cfeitepercadicional;
         A86CFEItePercDesconto = AV17DatosItems.gxTpr_Cfeitepercdesconto;
         A1186CFEIteQtdDecimais = AV17DatosItems.gxTpr_Cfeiteqtddecimais;
         A83CFEIteQuantidade = AV17DatosItems.gxTpr_Cfeitequantidade;
         A84CFEIteUniMedida = AV17DatosItems.gxTpr_Cfeiteunimedida;
         A89CFEIteValAdicional = AV17DatosItems.gxTpr_Cfeitevaladicional;
         A87CFEIteValDesconto = AV17DatosItems.gxTpr_Cfeitevaldesconto;
         A90CFEIteValItem = AV17DatosItems.gxTpr_Cfeitevalitem;
         A85CFEIteValUnitario = AV17DatosItems.gxTpr_Cfeitevalunitario;
         n85CFEIteValUnitario = false;
         // Every item gets the attempt's AV32Now as its emission date. The batch item's own data
         // plays no part in this value.
         A1928CFEIteDatEmiss = AV32Now;
         A2011CFEIteNCM = AV17DatosItems.gxTpr_Cfeitencm;
         n2011CFEIteNCM = false;
         /* Using cursor P01348 */
         pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
         // Unlike a stub insert in the first pass, a status of 1 here only records the message in
         // Gx_err and Gx_emsg. The loops carry on with the next row and the run does not stop.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Item codes. Each code row is keyed by the item's CFEIteSeq plus its own CFEIteCodSeq,
         // and the loop index starts at 1 again for every item.
         AV48GXV9 = 1;
         while ( AV48GXV9 <= AV17DatosItems.gxTpr_Itemscodigos.Count )
         {
            AV24ItemCodigos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem)AV17DatosItems.gxTpr_Itemscodigos.Item(AV48GXV9));
            A1EmpCodigo = AV14EmpCodigo;
            A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
            A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
            A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
            A78CFEIteSeq = AV17DatosItems.gxTpr_Cfeiteseq;
            A91CFEIteCodSeq = AV24ItemCodigos.gxTpr_Cfeitecodseq;
            A93CFEIteCodCodigo = AV24ItemCodigos.gxTpr_Cfeitecodcodigo;
            A92CFEIteCodTpoCodigo = AV24ItemCodigos.gxTpr_Cfeitecodtpocodigo;
            /* Using cursor P01349 */
            pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi") ;
            // Each code insert overwrites Gx_err, so after the loop it shows only the status of
            // the last code row.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV48GXV9 = (int)(AV48GXV9+1);
         }
         // Item retention rows. The description, the extra info and CFEIteRetPerc are written with
         // their n flags cleared, so an empty string from the batch is stored as a value and not
         // as null.
         AV49GXV10 = 1;
         while ( AV49GXV10 <= AV17DatosItems.gxTpr_Itemsretperccredf.Count )
         {
            AV25ItemsRetPercCredF = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem)AV17DatosItems.gxTpr_Itemsretperccredf.Item(AV49GXV10));
            A1EmpCodigo = AV14EmpCodigo;
            A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
            A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
            A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
            A78CFEIteSeq = AV17DatosItems.gxTpr_Cfeiteseq;
            A100CFEIteRetPercSeq = AV25ItemsRetPercCredF.gxTpr_Cfeiteretpercseq;
            A966CFEIteRetPerc = AV25ItemsRetPercCredF.gxTpr_Cfeiteretperc;
            n966CFEIteRetPerc = false;
            A101CFEIteRetPercCodigo = AV25ItemsRetPercCredF.gxTpr_Cfeiteretperccodigo;
            A936CFEIteRetPercDescricao = AV25ItemsRetPercCredF.gxTpr_Cfeiteretpercdescricao;
            n936CFEIteRetPercDescricao = false;
            A1527CFEIteRetPercInfoAdicional = AV25ItemsRetPercCredF.gxTpr_Cfeiteretpercinfoadicional;
            n1527CFEIteRetPercInfoAdicional = false;
            A102CFEIteRetPercTaxa = AV25ItemsRetPercCredF.gxTpr_Cfeiteretperctaxa;
            A104CFEIteRetPercValRetencao = AV25ItemsRetPercCredF.gxTpr_Cfeiteretpercvalretencao;
            A103CFEIteRetPercValSujRetencao = AV25ItemsRetPercCredF.gxTpr_Cfeiteretpercvalsujretencao;
            /* Using cursor P01350 */
            pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc") ;
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV49GXV10 = (int)(AV49GXV10+1);
         }
         // Item sub-discounts, keyed by CFEIteSeq and CFEIteSubDescSeq, with the batch's type and
         // value.
         AV50GXV11 = 1;
         while ( AV50GXV11 <= AV17DatosItems.gxTpr_Itemssubdescuentos.Count )
         {
            AV26ItemsSubDescuentos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem)AV17DatosItems.gxTpr_Itemssubdescuentos.Item(AV50GXV11));
            A1EmpCodigo = AV14EmpCodigo;
            A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
            A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
            A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
            A78CFEIteSeq = AV17DatosItems.gxTpr_Cfeiteseq;
            A94CFEIteSubDescSeq = AV26ItemsSubDescuentos.gxTpr_Cfeitesubdescseq;
            A95CFEIteSubDescTipo = AV26ItemsSubDescuentos.gxTpr_Cfeitesubdesctipo;
            A96CFEIteSubDescValor = AV26ItemsSubDescuentos.gxTpr_Cfeitesubdescvalor;
            /* Using cursor P01351 */
            pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc") ;
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV50GXV11 = (int)(AV50GXV11+1);
         }
         // Item sub-surcharges, built the same way as the sub-discounts but keyed by
         // CFEIteSubAdiSeq and written to their own table.
         AV51GXV12 = 1;
         while ( AV51GXV12 <= AV17DatosItems.gxTpr_Itemssubrecargos.Count )
         {
            AV27ItemsSubRecargos = ((SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem)AV17DatosItems.gxTpr_Itemssubrecargos.Item(AV51GXV12));
            A1EmpCodigo = AV14EmpCodigo;
            A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
            A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
            A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
            A78CFEIteSeq = AV17DatosItems.gxTpr_Cfeiteseq;
            A97CFEIteSubAdiSeq = AV27ItemsSubRecargos.gxTpr_Cfeitesubadiseq;
            A98CFEIteSubAdiTipo = AV27ItemsSubRecargos.gxTpr_Cfeitesubaditipo;
            A99CFEIteSubAdiValor = AV27ItemsSubRecargos.gxTpr_Cfeitesubadivalor;
            /* Using cursor P01352 */
            pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic") ;
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV51GXV12 = (int)(AV51GXV12+1);
         }
      }

      /// <summary>
      /// Inserts one payment row from AV18MediosPago, keyed by the receipt key plus CFEMeioPagSeq.
      /// A status of 1 is only recorded in Gx_err and Gx_emsg, and S121 goes on to the next
      /// payment.
      /// </summary>
      protected void S151( )
      {
         /* 'DATA_MEDIOS' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A117CFEMeioPagSeq = AV18MediosPago.gxTpr_Cfemeiopagseq;
         A118CFEMeioPagCodigo = AV18MediosPago.gxTpr_Cfemeiopagcodigo;
         A119CFEMeioPagDescricao = AV18MediosPago.gxTpr_Cfemeiopagdescricao;
         A120CFEMeioPagOrdem = AV18MediosPago.gxTpr_Cfemeiopagordem;
         A121CFEMeioPagValor = AV18MediosPago.gxTpr_Cfemeiopagvalor;
         /* Using cursor P01353 */
         pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts one discount or surcharge row from AV19DescuentosRecargos, keyed by the receipt
      /// key plus CFEDescAdiSeq. The movement type, type, code, description, value and invoicing
      /// indicator all come straight from the batch.
      /// </summary>
      protected void S161( )
      {
         /* 'DATA_DESC_ADIC' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A110CFEDescAdiSeq = AV19DescuentosRecargos.gxTpr_Cfedescadiseq;
         A113CFEDescAdiCodigo = AV19DescuentosRecargos.gxTpr_Cfedescadicodigo;
         A114CFEDescAdiDescricao = AV19DescuentosRecargos.gxTpr_Cfedescadidescricao;
         A116CFEDescAdiIndFaturacao = AV19DescuentosRecargos.gxTpr_Cfedescadiindfaturacao;
         A111CFEDescAdiTipMovimento = AV19DescuentosRecargos.gxTpr_Cfedescaditipmovimento;
         A112CFEDescAdiTipo = AV19DescuentosRecargos.gxTpr_Cfedescaditipo;
         A115CFEDescAdiValor = AV19DescuentosRecargos.gxTpr_Cfedescadivalor;
         /* Using cursor P01354 */
         pr_default.execute(12, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
         if ( (pr_default.getStatus(12) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts one receipt-level retention row from AV20RetenPercCredF, keyed by RetPercSeq.
      /// These rows are separate from the per-item retentions that S141 inserts.
      /// </summary>
      protected void S171( )
      {
         /* 'DATA_RET_PER' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A75RetPercSeq = AV20RetenPercCredF.gxTpr_Retpercseq;
         A76RetPercCodigo = AV20RetenPercCredF.gxTpr_Retperccodigo;
         A77RetPercVal = AV20RetenPercCredF.gxTpr_Retpercval;
         /* Using cursor P01355 */
         pr_default.execute(13, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc") ;
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts one subtotal row from AV21SubTotales, keyed by CFESubTotSeq. Its number,
      /// description, order and value come from the batch unchanged.
      /// </summary>
      protected void S181( )
      {
         /* 'DATA_SUBTOT' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A105CFESubTotSeq = AV21SubTotales.gxTpr_Cfesubtotseq;
         A107CFESubTotDescricao = AV21SubTotales.gxTpr_Cfesubtotdescricao;
         A106CFESubTotNumero = AV21SubTotales.gxTpr_Cfesubtotnumero;
         A108CFESubTotOrdem = AV21SubTotales.gxTpr_Cfesubtotordem;
         A109CFESubTotValor = AV21SubTotales.gxTpr_Cfesubtotvalor;
         /* Using cursor P01356 */
         pr_default.execute(14, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
         if ( (pr_default.getStatus(14) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts one reference row from AV22Referencias, keyed by CFERefSeq. The referenced
      /// document's type, series, number, reason and date are copied as given.
      /// </summary>
      protected void S191( )
      {
         /* 'DATA_REFERENCIAS' Routine */
         A1EmpCodigo = AV14EmpCodigo;
         A26CFEtipo = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo;
         A27CFESerie = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie;
         A28CFENumero = AV11DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero;
         A122CFERefSeq = AV22Referencias.gxTpr_Cferefseq;
         A128CFERefData = AV22Referencias.gxTpr_Cferefdata;
         A123CFERefIndGlobal = AV22Referencias.gxTpr_Cferefindglobal;
         A127CFERefMotivo = AV22Referencias.gxTpr_Cferefmotivo;
         A126CFERefNro = AV22Referencias.gxTpr_Cferefnro;
         A125CFERefSerie = AV22Referencias.gxTpr_Cferefserie;
         A124CFERefTipDoc = AV22Referencias.gxTpr_Cfereftipdoc;
         /* Using cursor P01357 */
         pr_default.execute(15, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
         if ( (pr_default.getStatus(15) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Every path through executePrivate ends here, including the early stop in the first pass
      /// and the final failed retry. It commits, closes cursors, closes the connections only when
      /// IsMain says this instance built its own context, and calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig025",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication( );
      }

      /// <summary>
      /// Has no body. On the normal paths each cursor is closed right after it is used, so nothing
      /// is left open here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that receive each cursor's columns. It sets the row
      /// fields to empty strings or DateTime.MinValue, creates the holders for child elements and
      /// builds pr_default. execute and executeSubmit both call it before the run starts.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Cursor 0 buffers hold one slot each, since only the first row is read.
         P01342_A1886MigEmpCodigoInHouse = new long[1] ;
         P01342_A1879MigSec = new long[1] ;
         P01342_A1894MigEmpCodigoNube = new long[1] ;
         P01342_n1894MigEmpCodigoNube = new bool[] {false} ;
         // A placeholder receipt, so AV11DatosEmitidos is not null before the second-pass loop
         // assigns the real element.
         AV11DatosEmitidos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem(context);
         A27CFESerie = "";
         Gx_emsg = "";
         A1108CFEMndEncriptar = "";
         A1504CFESecretoProfesional = "";
         AV13ExceptionErrorDsc = "";
         AV37Pgmname = "";
         AV32Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // Cursor 2 buffers: one array per column, with each n flag array starting as false.
         P01344_A68CFETotIVAMinima = new decimal[1] ;
         P01344_A70CFETotIVAOutra = new decimal[1] ;
         P01344_A67CFETotIVATaxBasica = new short[1] ;
         P01344_A66CFETotIVATaxMinima = new short[1] ;
         P01344_A1189CFETotMntCreditoFiscal = new decimal[1] ;
         P01344_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
         P01344_A1184CFETotMntExpAnulacao = new decimal[1] ;
         P01344_n1184CFETotMntExpAnulacao = new bool[] {false} ;
         P01344_A60CFETotMntExportacao = new decimal[1] ;
         P01344_A1627CFETotMntGrid = new decimal[1] ;
         P01344_n1627CFETotMntGrid = new bool[] {false} ;
         P01344_A61CFETotMntImpPercebido = new decimal[1] ;
         P01344_A64CFETotMntIVABasica = new decimal[1] ;
         P01344_A63CFETotMntIVAMinima = new decimal[1] ;
         P01344_A65CFETotMntIVAOutra = new decimal[1] ;
         P01344_A62CFETotMntIVASuspenso = new decimal[1] ;
         P01344_A73CFETotMntNaoFaturavel = new decimal[1] ;
         P01344_A59CFETotMntNaoGravado = new decimal[1] ;
         P01344_A74CFETotMntPagar = new decimal[1] ;
         P01344_A71CFETotMntTotal = new decimal[1] ;
         P01344_A1201CFETotMntTotCrdFscAnulacao = new decimal[1] ;
         P01344_n1201CFETotMntTotCrdFscAnulacao = new bool[] {false} ;
         P01344_A1185CFETotMntTotRetAnulacao = new decimal[1] ;
         P01344_n1185CFETotMntTotRetAnulacao = new bool[] {false} ;
         P01344_A72CFETotMntTotRetido = new decimal[1] ;
         P01344_A58CFETotTipCambio = new decimal[1] ;
         P01344_A57CFETotTipMoeda = new string[] {""} ;
         P01344_A1209CFECodBarCasa = new string[] {""} ;
         P01344_n1209CFECodBarCasa = new bool[] {false} ;
         P01344_A1221CFECodBarChkDigit = new short[1] ;
         P01344_n1221CFECodBarChkDigit = new bool[] {false} ;
         P01344_A1212CFECodBarCodEmpresa = new string[] {""} ;
         P01344_n1212CFECodBarCodEmpresa = new bool[] {false} ;
         P01344_A1218CFECodBarCuenta = new int[1] ;
         P01344_n1218CFECodBarCuenta = new bool[] {false} ;
         P01344_A1220CFECodBarCuota = new short[1] ;
         P01344_n1220CFECodBarCuota = new bool[] {false} ;
         P01344_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P01344_n1214CFECodBarFchVencimiento = new bool[] {false} ;
         P01344_A1216CFECodBarImpMinimo = new decimal[1] ;
         P01344_n1216CFECodBarImpMinimo = new bool[] {false} ;
         P01344_A1217CFECodBarImpTotal = new decimal[1] ;
         P01344_n1217CFECodBarImpTotal = new bool[] {false} ;
         P01344_A1215CFECodBarMoneda = new short[1] ;
         P01344_n1215CFECodBarMoneda = new bool[] {false} ;
         P01344_A1219CFECodBarMora = new short[1] ;
         P01344_n1219CFECodBarMora = new bool[] {false} ;
         P01344_A1213CFECodBarNroCliente = new int[1] ;
         P01344_n1213CFECodBarNroCliente = new bool[] {false} ;
         P01344_A1211CFECodBarNroDocumento = new int[1] ;
         P01344_n1211CFECodBarNroDocumento = new bool[] {false} ;
         P01344_A1222CFECodBarPrimera = new string[] {""} ;
         P01344_n1222CFECodBarPrimera = new bool[] {false} ;
         P01344_A1223CFECodBarSegunda = new string[] {""} ;
         P01344_n1223CFECodBarSegunda = new bool[] {false} ;
         P01344_A1210CFECodBarTipDocumento = new short[1] ;
         P01344_n1210CFECodBarTipDocumento = new bool[] {false} ;
         P01344_A28CFENumero = new int[1] ;
         P01344_A27CFESerie = new string[] {""} ;
         P01344_A26CFEtipo = new short[1] ;
         P01344_A1EmpCodigo = new long[1] ;
         P01344_A445CFEAcimaUI = new string[] {""} ;
         P01344_A386CFEAdenda = new string[] {""} ;
         P01344_A1376CFEAdendaImagen = new string[] {""} ;
         P01344_n1376CFEAdendaImagen = new bool[] {false} ;
         P01344_A1183CFEAnulacao = new string[] {""} ;
         P01344_n1183CFEAnulacao = new bool[] {false} ;
         P01344_A813CFECAEFxaApelido = new string[] {""} ;
         P01344_n813CFECAEFxaApelido = new bool[] {false} ;
         P01344_A437CFECambio = new decimal[1] ;
         P01344_A1628CFECobranzaPropia = new short[1] ;
         P01344_n1628CFECobranzaPropia = new bool[] {false} ;
         P01344_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01344_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P01344_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
         P01344_n2008CFEFechaValor = new bool[] {false} ;
         P01344_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P01344_n31CFEDatHorAssinatura = new bool[] {false} ;
         P01344_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
         P01344_n1146CFEDatProcesamiento = new bool[] {false} ;
         P01344_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P01344_A435CFEEfectivo = new decimal[1] ;
         P01344_A1502CFEEmpContriExonerado = new string[] {""} ;
         P01344_n1502CFEEmpContriExonerado = new bool[] {false} ;
         P01344_A1503CFEEmpNormaExoneracion = new string[] {""} ;
         P01344_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
         P01344_A953CFEExpClaVenta = new string[] {""} ;
         P01344_n953CFEExpClaVenta = new bool[] {false} ;
         P01344_A954CFEExpModVenta = new short[1] ;
         P01344_n954CFEExpModVenta = new bool[] {false} ;
         P01344_A955CFEExpViaTransporte = new short[1] ;
         P01344_n955CFEExpViaTransporte = new bool[] {false} ;
         P01344_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P01344_n1065CFEFchHorCambiado = new bool[] {false} ;
         P01344_A36CFEFmaPagamento = new short[1] ;
         P01344_A273CFEHASH = new string[] {""} ;
         P01344_n273CFEHASH = new bool[] {false} ;
         P01344_A919CFEIdCompra = new string[] {""} ;
         P01344_n919CFEIdCompra = new bool[] {false} ;
         P01344_A1176CFEIdCompraApodo = new string[] {""} ;
         P01344_n1176CFEIdCompraApodo = new bool[] {false} ;
         P01344_A855CFEImp = new string[] {""} ;
         P01344_n855CFEImp = new bool[] {false} ;
         P01344_A858CFEImpCantidad = new short[1] ;
         P01344_n858CFEImpCantidad = new bool[] {false} ;
         P01344_A866CFEImpFormato = new short[1] ;
         P01344_n866CFEImpFormato = new bool[] {false} ;
         P01344_A854CFEImpresora = new string[] {""} ;
         P01344_n854CFEImpresora = new bool[] {false} ;
         P01344_A1190CFEInfAdicional = new string[] {""} ;
         P01344_n1190CFEInfAdicional = new bool[] {false} ;
         P01344_A1508CFEIvaAlDia = new string[] {""} ;
         P01344_n1508CFEIvaAlDia = new bool[] {false} ;
         P01344_A35CFEMntBruto = new short[1] ;
         P01344_A499CFENumReferencia = new long[1] ;
         P01344_A812CFEOrigem = new short[1] ;
         P01344_A1632CFEPagoCuentaTerceros = new short[1] ;
         P01344_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
         P01344_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
         P01344_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
         P01344_A436CFEPesoTotal = new decimal[1] ;
         P01344_A480CFEProcessamento = new short[1] ;
         P01344_A1504CFESecretoProfesional = new string[] {""} ;
         P01344_n1504CFESecretoProfesional = new bool[] {false} ;
         P01344_A29CFEStatus = new short[1] ;
         P01344_A453CFEStatusAcuse = new short[1] ;
         P01344_A38CFETipTranslado = new short[1] ;
         P01344_A1443CFETpoAnulacao = new string[] {""} ;
         P01344_n1443CFETpoAnulacao = new bool[] {false} ;
         P01344_A1147CFETpoNumeracion = new short[1] ;
         P01344_n1147CFETpoNumeracion = new bool[] {false} ;
         P01344_A1082CFETpoOperacion = new short[1] ;
         P01344_A1362CFEUsrNome = new string[] {""} ;
         P01344_n1362CFEUsrNome = new bool[] {false} ;
         P01344_A2004CFEIndCompraME = new short[1] ;
         P01344_n2004CFEIndCompraME = new bool[] {false} ;
         P01344_A1909CFEMigradoInHouse = new bool[] {false} ;
         P01344_n1909CFEMigradoInHouse = new bool[] {false} ;
         P01344_A998CFEWebSincronizar = new bool[] {false} ;
         P01344_A1068CFEPdeCodigo = new long[1] ;
         P01344_n1068CFEPdeCodigo = new bool[] {false} ;
         P01344_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
         P01344_A30CAESeq = new long[1] ;
         P01344_A523FxaCodigo = new long[1] ;
         P01344_n523FxaCodigo = new bool[] {false} ;
         P01344_A986CFENSU = new long[1] ;
         P01344_n986CFENSU = new bool[] {false} ;
         P01344_A46CFEEmiCidade = new string[] {""} ;
         P01344_A47CFEEmiDepartamento = new string[] {""} ;
         P01344_A45CFEEmiDomFiscal = new string[] {""} ;
         P01344_A43CFEEmiEmail = new string[] {""} ;
         P01344_A41CFEEmiGiroEmis = new string[] {""} ;
         P01344_A1188CFEEmiInfAdicional = new string[] {""} ;
         P01344_n1188CFEEmiInfAdicional = new bool[] {false} ;
         P01344_A40CFEEmiNomComercial = new string[] {""} ;
         P01344_A44CFEEmiNomSucursal = new string[] {""} ;
         P01344_A39CFEEmiRazSocial = new string[] {""} ;
         P01344_A42CFEEmiTelefone = new string[] {""} ;
         P01344_A243CFEEmiTelefone2 = new string[] {""} ;
         P01344_A447CFEEmpCodDGISucursal = new short[1] ;
         P01344_A446CFEEmpRuc = new string[] {""} ;
         P01344_A976CFEEmlArchivos = new short[1] ;
         P01344_n976CFEEmlArchivos = new bool[] {false} ;
         P01344_A53CFERcpCidade = new string[] {""} ;
         P01344_A49CFERcpCodPais = new string[] {""} ;
         P01344_n49CFERcpCodPais = new bool[] {false} ;
         P01344_A55CFERcpCodPostal = new int[1] ;
         P01344_A54CFERcpDepartamento = new string[] {""} ;
         P01344_A56CFERcpEmail = new string[] {""} ;
         P01344_A922CFERcpEndDstEntrega = new string[] {""} ;
         P01344_n922CFERcpEndDstEntrega = new bool[] {false} ;
         P01344_A52CFERcpEndereco = new string[] {""} ;
         P01344_A912CFERcpEndPais = new string[] {""} ;
         P01344_n912CFERcpEndPais = new bool[] {false} ;
         P01344_A898CFERcpInfoAdicional = new string[] {""} ;
         P01344_n898CFERcpInfoAdicional = new bool[] {false} ;
         P01344_A50CFERcpNroDocumento = new string[] {""} ;
         P01344_n50CFERcpNroDocumento = new bool[] {false} ;
         P01344_A51CFERcpRazSocial = new string[] {""} ;
         P01344_A48CFERcpTipDoc = new short[1] ;
         P01344_n48CFERcpTipDoc = new bool[] {false} ;
         P01344_A990CFERcpTipDocDsc = new string[] {""} ;
         P01344_n990CFERcpTipDocDsc = new bool[] {false} ;
         P01344_A2007CFERcpIsEmailInvalido = new string[] {""} ;
         P01344_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
         P01344_A1105CFEMndCodPais = new string[] {""} ;
         P01344_n1105CFEMndCodPais = new bool[] {false} ;
         P01344_A1108CFEMndEncriptar = new string[] {""} ;
         P01344_n1108CFEMndEncriptar = new bool[] {false} ;
         P01344_A1106CFEMndNroDocumento = new string[] {""} ;
         P01344_n1106CFEMndNroDocumento = new bool[] {false} ;
         P01344_A1107CFEMndRazSocial = new string[] {""} ;
         P01344_n1107CFEMndRazSocial = new bool[] {false} ;
         P01344_A1102CFEMndRutEmi = new string[] {""} ;
         P01344_n1102CFEMndRutEmi = new bool[] {false} ;
         P01344_A1103CFEMndTipDoc = new short[1] ;
         P01344_n1103CFEMndTipDoc = new bool[] {false} ;
         P01344_A1104CFEMndTipDocDsc = new string[] {""} ;
         P01344_n1104CFEMndTipDocDsc = new bool[] {false} ;
         P01344_A1493CFEMrcTerceiros = new bool[] {false} ;
         P01344_n1493CFEMrcTerceiros = new bool[] {false} ;
         P01344_A1499CFEPrmCodPais = new string[] {""} ;
         P01344_n1499CFEPrmCodPais = new bool[] {false} ;
         P01344_A1497CFEPrmNumDoc = new string[] {""} ;
         P01344_n1497CFEPrmNumDoc = new bool[] {false} ;
         P01344_A1498CFEPrmRznSoc = new string[] {""} ;
         P01344_n1498CFEPrmRznSoc = new bool[] {false} ;
         P01344_A1495CFEPrmTipDoc = new short[1] ;
         P01344_n1495CFEPrmTipDoc = new bool[] {false} ;
         P01344_A1496CFEPrmTipDocDsc = new string[] {""} ;
         P01344_n1496CFEPrmTipDocDsc = new bool[] {false} ;
         P01344_A69CFETotIVABasica = new decimal[1] ;
         A57CFETotTipMoeda = "";
         A1209CFECodBarCasa = "";
         A1212CFECodBarCodEmpresa = "";
         A1214CFECodBarFchVencimiento = DateTime.MinValue;
         A1222CFECodBarPrimera = "";
         A1223CFECodBarSegunda = "";
         A445CFEAcimaUI = "";
         A386CFEAdenda = "";
         A1376CFEAdendaImagen = "";
         A1183CFEAnulacao = "";
         A813CFECAEFxaApelido = "";
         A448CFEDatAssinatura = DateTime.MinValue;
         A32CFEDatEmiss = DateTime.MinValue;
         A2008CFEFechaValor = DateTime.MinValue;
         A31CFEDatHorAssinatura = DateTime.MinValue;
         A1146CFEDatProcesamiento = DateTime.MinValue;
         A37CFEDtaVencimento = DateTime.MinValue;
         A1502CFEEmpContriExonerado = "";
         A1503CFEEmpNormaExoneracion = "";
         A953CFEExpClaVenta = "";
         A1065CFEFchHorCambiado = DateTime.MinValue;
         A273CFEHASH = "";
         A919CFEIdCompra = "";
         A1176CFEIdCompraApodo = "";
         A855CFEImp = "";
         A854CFEImpresora = "";
         A1190CFEInfAdicional = "";
         A1508CFEIvaAlDia = "";
         A33CFEPerDesde = DateTime.MinValue;
         A34CFEPerHasta = DateTime.MinValue;
         A1443CFETpoAnulacao = "";
         A1362CFEUsrNome = "";
         A1927CFEDatInclusao = DateTime.MinValue;
         A46CFEEmiCidade = "";
         A47CFEEmiDepartamento = "";
         A45CFEEmiDomFiscal = "";
         A43CFEEmiEmail = "";
         A41CFEEmiGiroEmis = "";
         A1188CFEEmiInfAdicional = "";
         A40CFEEmiNomComercial = "";
         A44CFEEmiNomSucursal = "";
         A39CFEEmiRazSocial = "";
         A42CFEEmiTelefone = "";
         A243CFEEmiTelefone2 = "";
         A446CFEEmpRuc = "";
         A53CFERcpCidade = "";
         A49CFERcpCodPais = "";
         A54CFERcpDepartamento = "";
         A56CFERcpEmail = "";
         A922CFERcpEndDstEntrega = "";
         A52CFERcpEndereco = "";
         A912CFERcpEndPais = "";
         A898CFERcpInfoAdicional = "";
         A50CFERcpNroDocumento = "";
         A51CFERcpRazSocial = "";
         A990CFERcpTipDocDsc = "";
         A2007CFERcpIsEmailInvalido = "";
         A1105CFEMndCodPais = "";
         A1106CFEMndNroDocumento = "";
         A1107CFEMndRazSocial = "";
         A1102CFEMndRutEmi = "";
         A1104CFEMndTipDocDsc = "";
         A1499CFEPrmCodPais = "";
         A1497CFEPrmNumDoc = "";
         A1498CFEPrmRznSoc = "";
         A1496CFEPrmTipDocDsc = "";
         AV17DatosItems = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem(context);
         AV18MediosPago = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem(context);
         AV19DescuentosRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem(context);
         AV20RetenPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem(context);
         AV21SubTotales = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem(context);
         AV22Referencias = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem(context);
         // Buffers for cursors 4 and 5, both used by S134.
         P01346_A1905CAESeqInHouse = new long[1] ;
         P01346_n1905CAESeqInHouse = new bool[] {false} ;
         P01346_A469CAERuc = new string[] {""} ;
         P01346_A30CAESeq = new long[1] ;
         A469CAERuc = "";
         P01347_A1907FxaCodigoInHouse = new long[1] ;
         P01347_n1907FxaCodigoInHouse = new bool[] {false} ;
         P01347_A30CAESeq = new long[1] ;
         P01347_A469CAERuc = new string[] {""} ;
         P01347_A523FxaCodigo = new long[1] ;
         P01347_n523FxaCodigo = new bool[] {false} ;
         A80CFEIteAgeResponsavel = "";
         A82CFEIteDescricao = "";
         A81CFEIteNome = "";
         A84CFEIteUniMedida = "";
         A1928CFEIteDatEmiss = DateTime.MinValue;
         A2011CFEIteNCM = "";
         AV24ItemCodigos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem(context);
         A93CFEIteCodCodigo = "";
         A92CFEIteCodTpoCodigo = "";
         AV25ItemsRetPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem(context);
         A966CFEIteRetPerc = "";
         A101CFEIteRetPercCodigo = "";
         A936CFEIteRetPercDescricao = "";
         A1527CFEIteRetPercInfoAdicional = "";
         AV26ItemsSubDescuentos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem(context);
         AV27ItemsSubRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem(context);
         A119CFEMeioPagDescricao = "";
         A114CFEDescAdiDescricao = "";
         A111CFEDescAdiTipMovimento = "";
         A76RetPercCodigo = "";
         A107CFESubTotDescricao = "";
         A128CFERefData = DateTime.MinValue;
         A127CFERefMotivo = "";
         A125CFERefSerie = "";
         // The provider gets one buffer list per cursor index, in index order. Index 0 is the
         // lookup, 1 the stub insert, 2 the stub read, 3 the header write, 4 and 5 the S134
         // lookups, and 6 to 15 the child inserts. The lists for the write cursors are empty. The
         // lists are positional, so moving an array changes which field receives which column.
         pr_default = new DataStoreProvider(context, new pmig025__default(),
            new Object[][] {
                new Object[] {
               P01342_A1886MigEmpCodigoInHouse, P01342_A1879MigSec, P01342_A1894MigEmpCodigoNube, P01342_n1894MigEmpCodigoNube
               }
               , new Object[] {
               }
               , new Object[] {
               P01344_A68CFETotIVAMinima, P01344_A70CFETotIVAOutra, P01344_A67CFETotIVATaxBasica, P01344_A66CFETotIVATaxMinima, P01344_A1189CFETotMntCreditoFiscal, P01344_n1189CFETotMntCreditoFiscal, P01344_A1184CFETotMntExpAnulacao, P01344_n1184CFETotMntExpAnulacao, P01344_A60CFETotMntExportacao, P01344_A1627CFETotMntGrid,
               P01344_n1627CFETotMntGrid, P01344_A61CFETotMntImpPercebido, P01344_A64CFETotMntIVABasica, P01344_A63CFETotMntIVAMinima, P01344_A65CFETotMntIVAOutra, P01344_A62CFETotMntIVASuspenso, P01344_A73CFETotMntNaoFaturavel, P01344_A59CFETotMntNaoGravado, P01344_A74CFETotMntPagar, P01344_A71CFETotMntTotal,
               P01344_A1201CFETotMntTotCrdFscAnulacao, P01344_n1201CFETotMntTotCrdFscAnulacao, P01344_A1185CFETotMntTotRetAnulacao, P01344_n1185CFETotMntTotRetAnulacao, P01344_A72CFETotMntTotRetido, P01344_A58CFETotTipCambio, P01344_A57CFETotTipMoeda, P01344_A1209CFECodBarCasa, P01344_n1209CFECodBarCasa, P01344_A1221CFECodBarChkDigit,
               P01344_n1221CFECodBarChkDigit, P01344_A1212CFECodBarCodEmpresa, P01344_n1212CFECodBarCodEmpresa, P01344_A1218CFECodBarCuenta, P01344_n1218CFECodBarCuenta, P01344_A1220CFECodBarCuota, P01344_n1220CFECodBarCuota, P01344_A1214CFECodBarFchVencimiento, P01344_n1214CFECodBarFchVencimiento, P01344_A1216CFECodBarImpMinimo,
               P01344_n1216CFECodBarImpMinimo, P01344_A1217CFECodBarImpTotal, P01344_n1217CFECodBarImpTotal, P01344_A1215CFECodBarMoneda, P01344_n1215CFECodBarMoneda, P01344_A1219CFECodBarMora, P01344_n1219CFECodBarMora, P01344_A1213CFECodBarNroCliente, P01344_n1213CFECodBarNroCliente, P01344_A1211CFECodBarNroDocumento,
               P01344_n1211CFECodBarNroDocumento, P01344_A1222CFECodBarPrimera, P01344_n1222CFECodBarPrimera, P01344_A1223CFECodBarSegunda, P01344_n1223CFECodBarSegunda, P01344_A1210CFECodBarTipDocumento, P01344_n1210CFECodBarTipDocumento, P01344_A28CFENumero, P01344_A27CFESerie, P01344_A26CFEtipo,
               P01344_A1EmpCodigo, P01344_A445CFEAcimaUI, P01344_A386CFEAdenda, P01344_A1376CFEAdendaImagen, P01344_n1376CFEAdendaImagen, P01344_A1183CFEAnulacao, P01344_n1183CFEAnulacao, P01344_A813CFECAEFxaApelido, P01344_n813CFECAEFxaApelido, P01344_A437CFECambio,
               P01344_A1628CFECobranzaPropia, P01344_n1628CFECobranzaPropia, P01344_A448CFEDatAssinatura, P01344_A32CFEDatEmiss, P01344_A2008CFEFechaValor, P01344_n2008CFEFechaValor, P01344_A31CFEDatHorAssinatura, P01344_n31CFEDatHorAssinatura, P01344_A1146CFEDatProcesamiento, P01344_n1146CFEDatProcesamiento,
               P01344_A37CFEDtaVencimento, P01344_A435CFEEfectivo, P01344_A1502CFEEmpContriExonerado, P01344_n1502CFEEmpContriExonerado, P01344_A1503CFEEmpNormaExoneracion, P01344_n1503CFEEmpNormaExoneracion, P01344_A953CFEExpClaVenta, P01344_n953CFEExpClaVenta, P01344_A954CFEExpModVenta, P01344_n954CFEExpModVenta,
               P01344_A955CFEExpViaTransporte, P01344_n955CFEExpViaTransporte, P01344_A1065CFEFchHorCambiado, P01344_n1065CFEFchHorCambiado, P01344_A36CFEFmaPagamento, P01344_A273CFEHASH, P01344_n273CFEHASH, P01344_A919CFEIdCompra, P01344_n919CFEIdCompra, P01344_A1176CFEIdCompraApodo,
               P01344_n1176CFEIdCompraApodo, P01344_A855CFEImp, P01344_n855CFEImp, P01344_A858CFEImpCantidad, P01344_n858CFEImpCantidad, P01344_A866CFEImpFormato, P01344_n866CFEImpFormato, P01344_A854CFEImpresora, P01344_n854CFEImpresora, P01344_A1190CFEInfAdicional,
               P01344_n1190CFEInfAdicional, P01344_A1508CFEIvaAlDia, P01344_n1508CFEIvaAlDia, P01344_A35CFEMntBruto, P01344_A499CFENumReferencia, P01344_A812CFEOrigem, P01344_A1632CFEPagoCuentaTerceros, P01344_n1632CFEPagoCuentaTerceros, P01344_A33CFEPerDesde, P01344_A34CFEPerHasta,
               P01344_A436CFEPesoTotal, P01344_A480CFEProcessamento, P01344_A1504CFESecretoProfesional, P01344_n1504CFESecretoProfesional, P01344_A29CFEStatus, P01344_A453CFEStatusAcuse, P01344_A38CFETipTranslado, P01344_A1443CFETpoAnulacao, P01344_n1443CFETpoAnulacao, P01344_A1147CFETpoNumeracion,
               P01344_n1147CFETpoNumeracion, P01344_A1082CFETpoOperacion, P01344_A1362CFEUsrNome, P01344_n1362CFEUsrNome, P01344_A2004CFEIndCompraME, P01344_n2004CFEIndCompraME, P01344_A1909CFEMigradoInHouse, P01344_n1909CFEMigradoInHouse, P01344_A998CFEWebSincronizar, P01344_A1068CFEPdeCodigo,
               P01344_n1068CFEPdeCodigo, P01344_A1927CFEDatInclusao, P01344_A30CAESeq, P01344_A523FxaCodigo, P01344_n523FxaCodigo, P01344_A986CFENSU, P01344_n986CFENSU, P01344_A46CFEEmiCidade, P01344_A47CFEEmiDepartamento, P01344_A45CFEEmiDomFiscal,
               P01344_A43CFEEmiEmail, P01344_A41CFEEmiGiroEmis, P01344_A1188CFEEmiInfAdicional, P01344_n1188CFEEmiInfAdicional, P01344_A40CFEEmiNomComercial, P01344_A44CFEEmiNomSucursal, P01344_A39CFEEmiRazSocial, P01344_A42CFEEmiTelefone, P01344_A243CFEEmiTelefone2, P01344_A447CFEEmpCodDGISucursal,
               P01344_A446CFEEmpRuc, P01344_A976CFEEmlArchivos, P01344_n976CFEEmlArchivos, P01344_A53CFERcpCidade, P01344_A49CFERcpCodPais, P01344_n49CFERcpCodPais, P01344_A55CFERcpCodPostal, P01344_A54CFERcpDepartamento, P01344_A56CFERcpEmail, P01344_A922CFERcpEndDstEntrega,
               P01344_n922CFERcpEndDstEntrega, P01344_A52CFERcpEndereco, P01344_A912CFERcpEndPais, P01344_n912CFERcpEndPais, P01344_A898CFERcpInfoAdicional, P01344_n898CFERcpInfoAdicional, P01344_A50CFERcpNroDocumento, P01344_n50CFERcpNroDocumento, P01344_A51CFERcpRazSocial, P01344_A48CFERcpTipDoc,
               P01344_n48CFERcpTipDoc, P01344_A990CFERcpTipDocDsc, P01344_n990CFERcpTipDocDsc, P01344_A2007CFERcpIsEmailInvalido, P01344_n2007CFERcpIsEmailInvalido, P01344_A1105CFEMndCodPais, P01344_n1105CFEMndCodPais, P01344_A1108CFEMndEncriptar, P01344_n1108CFEMndEncriptar, P01344_A1106CFEMndNroDocumento,
               P01344_n1106CFEMndNroDocumento, P01344_A1107CFEMndRazSocial, P01344_n1107CFEMndRazSocial, P01344_A1102CFEMndRutEmi, P01344_n1102CFEMndRutEmi, P01344_A1103CFEMndTipDoc, P01344_n1103CFEMndTipDoc, P01344_A1104CFEMndTipDocDsc, P01344_n1104CFEMndTipDocDsc, P01344_A1493CFEMrcTerceiros,
               P01344_n1493CFEMrcTerceiros, P01344_A1499CFEPrmCodPais, P01344_n1499CFEPrmCodPais, P01344_A1497CFEPrmNumDoc, P01344_n1497CFEPrmNumDoc, P01344_A1498CFEPrmRznSoc, P01344_n1498CFEPrmRznSoc, P01344_A1495CFEPrmTipDoc, P01344_n1495CFEPrmTipDoc, P01344_A1496CFEPrmTipDocDsc,
               P01344_n1496CFEPrmTipDocDsc, P01344_A69CFETotIVABasica
               }
               , new Object[] {
               }
               , new Object[] {
               P01346_A1905CAESeqInHouse, P01346_n1905CAESeqInHouse, P01346_A469CAERuc, P01346_A30CAESeq
               }
               , new Object[] {
               P01347_A1907FxaCodigoInHouse, P01347_n1907FxaCodigoInHouse, P01347_A30CAESeq, P01347_A469CAERuc, P01347_A523FxaCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               }
            );
         // This program name tags the log entry written when the retries are used up.
         AV37Pgmname = "PMIG025";
         /* GeneXus formulas. */
         AV37Pgmname = "PMIG025";
         // Gx_err starts at 0, so a caller inspecting it after a run with no failed insert finds
         // the cleared state.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row fields named with an A and a number hold one column each and are shared by every
      /// routine. A cursor call sees whatever value the most recent assignment left.
      /// </summary>
      private short A26CFEtipo ;
      private short A866CFEImpFormato ;
      private short A976CFEEmlArchivos ;
      private short A1082CFETpoOperacion ;
      /// <summary>
      /// Retry counter for the second pass. It is set to 0 before the first attempt and raised once
      /// for each failed attempt, up to 3.
      /// </summary>
      private short AV28tentativas ;
      /// <summary>
      /// Receives the return value of GXUtil.Sleep, and nothing else reads it.
      /// </summary>
      private short AV29slp ;
      private short A67CFETotIVATaxBasica ;
      private short A66CFETotIVATaxMinima ;
      private short A1221CFECodBarChkDigit ;
      private short A1220CFECodBarCuota ;
      private short A1215CFECodBarMoneda ;
      private short A1219CFECodBarMora ;
      private short A1210CFECodBarTipDocumento ;
      private short A1628CFECobranzaPropia ;
      private short A954CFEExpModVenta ;
      private short A955CFEExpViaTransporte ;
      private short A36CFEFmaPagamento ;
      private short A858CFEImpCantidad ;
      private short A35CFEMntBruto ;
      private short A812CFEOrigem ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A480CFEProcessamento ;
      private short A29CFEStatus ;
      private short A453CFEStatusAcuse ;
      private short A38CFETipTranslado ;
      private short A1147CFETpoNumeracion ;
      private short A2004CFEIndCompraME ;
      private short A447CFEEmpCodDGISucursal ;
      private short A48CFERcpTipDoc ;
      private short A1103CFEMndTipDoc ;
      private short A1495CFEPrmTipDoc ;
      private short A78CFEIteSeq ;
      private short A79CFEIteIndFaturacao ;
      private short A1186CFEIteQtdDecimais ;
      private short A91CFEIteCodSeq ;
      private short A100CFEIteRetPercSeq ;
      private short A94CFEIteSubDescSeq ;
      private short A95CFEIteSubDescTipo ;
      private short A97CFEIteSubAdiSeq ;
      private short A98CFEIteSubAdiTipo ;
      private short A117CFEMeioPagSeq ;
      private short A118CFEMeioPagCodigo ;
      private short A120CFEMeioPagOrdem ;
      private short A110CFEDescAdiSeq ;
      private short A113CFEDescAdiCodigo ;
      private short A116CFEDescAdiIndFaturacao ;
      private short A112CFEDescAdiTipo ;
      private short A75RetPercSeq ;
      private short A105CFESubTotSeq ;
      private short A106CFESubTotNumero ;
      private short A108CFESubTotOrdem ;
      private short A122CFERefSeq ;
      private short A123CFERefIndGlobal ;
      private short A124CFERefTipDoc ;
      /// <summary>
      /// 1-based index for the first pass over the batch.
      /// </summary>
      private int AV36GXV1 ;
      private int GX_INS142 ;
      private int A28CFENumero ;
      /// <summary>
      /// 1-based index for the second pass. S121 sets it to 1, so every retry starts again from the
      /// first receipt.
      /// </summary>
      private int AV38GXV2 ;
      private int A1218CFECodBarCuenta ;
      private int A1213CFECodBarNroCliente ;
      private int A1211CFECodBarNroDocumento ;
      private int A55CFERcpCodPostal ;
      /// <summary>
      /// 1-based indices for the six child collections of the current receipt. Each one is reset to
      /// 1 before its loop.
      /// </summary>
      private int AV40GXV3 ;
      private int AV41GXV4 ;
      private int AV42GXV5 ;
      private int AV43GXV6 ;
      private int AV44GXV7 ;
      private int AV45GXV8 ;
      private int GX_INS144 ;
      /// <summary>
      /// 1-based indices for an item's codes, retentions, sub-discounts and sub-surcharges. S141
      /// resets each one for every item.
      /// </summary>
      private int AV48GXV9 ;
      private int GX_INS145 ;
      private int AV49GXV10 ;
      private int GX_INS148 ;
      private int AV50GXV11 ;
      private int GX_INS146 ;
      private int AV51GXV12 ;
      private int GX_INS147 ;
      private int GX_INS151 ;
      private int GX_INS150 ;
      private int GX_INS143 ;
      private int GX_INS149 ;
      private int GX_INS152 ;
      private int A126CFERefNro ;
      private long AV12MigSec ;
      private long A1886MigEmpCodigoInHouse ;
      private long A1879MigSec ;
      private long A1894MigEmpCodigoNube ;
      /// <summary>
      /// Cloud company code read by cursor 0 and used as the company key in both passes.
      /// </summary>
      private long AV14EmpCodigo ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Number of stub inserts attempted, returned as countMig.
      /// </summary>
      private long AV30countMig ;
      private long A1327CFEEnvIntentos ;
      private long A499CFENumReferencia ;
      private long A1068CFEPdeCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A986CFENSU ;
      /// <summary>
      /// CAESeq found by S134 for the current receipt, and read by S121 right after S134 returns.
      /// </summary>
      private long AV15CAESeq ;
      /// <summary>
      /// FxaCodigo found by S134 for the current receipt, and copied into A523FxaCodigo by S121.
      /// </summary>
      private long AV16FxaCodigo ;
      /// <summary>
      /// Holds pnuc456's out value until it is stored in A986CFENSU.
      /// </summary>
      private long GXt_int2 ;
      private long A1905CAESeqInHouse ;
      private long A1907FxaCodigoInHouse ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A68CFETotIVAMinima ;
      private decimal A70CFETotIVAOutra ;
      private decimal A1184CFETotMntExpAnulacao ;
      private decimal A60CFETotMntExportacao ;
      private decimal A1627CFETotMntGrid ;
      private decimal A61CFETotMntImpPercebido ;
      private decimal A64CFETotMntIVABasica ;
      private decimal A63CFETotMntIVAMinima ;
      private decimal A65CFETotMntIVAOutra ;
      private decimal A62CFETotMntIVASuspenso ;
      private decimal A73CFETotMntNaoFaturavel ;
      private decimal A59CFETotMntNaoGravado ;
      private decimal A74CFETotMntPagar ;
      private decimal A71CFETotMntTotal ;
      private decimal A1201CFETotMntTotCrdFscAnulacao ;
      private decimal A1185CFETotMntTotRetAnulacao ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A58CFETotTipCambio ;
      private decimal A1216CFECodBarImpMinimo ;
      private decimal A1217CFECodBarImpTotal ;
      private decimal A437CFECambio ;
      private decimal A435CFEEfectivo ;
      private decimal A436CFEPesoTotal ;
      private decimal A69CFETotIVABasica ;
      private decimal A876CFEIteIMESI ;
      private decimal A573CFEIteOutTaxa ;
      private decimal A88CFEItePercAdicional ;
      private decimal A86CFEItePercDesconto ;
      private decimal A83CFEIteQuantidade ;
      private decimal A89CFEIteValAdicional ;
      private decimal A87CFEIteValDesconto ;
      private decimal A90CFEIteValItem ;
      private decimal A85CFEIteValUnitario ;
      private decimal A102CFEIteRetPercTaxa ;
      private decimal A104CFEIteRetPercValRetencao ;
      private decimal A103CFEIteRetPercValSujRetencao ;
      private decimal A96CFEIteSubDescValor ;
      private decimal A99CFEIteSubAdiValor ;
      private decimal A121CFEMeioPagValor ;
      private decimal A115CFEDescAdiValor ;
      private decimal A77RetPercVal ;
      private decimal A109CFESubTotValor ;
      private String scmdbuf ;
      /// <summary>
      /// The message that goes with Gx_err, set after each insert status check.
      /// </summary>
      private String Gx_emsg ;
      private String AV37Pgmname ;
      private String A1183CFEAnulacao ;
      private String A446CFEEmpRuc ;
      private String A49CFERcpCodPais ;
      private String A1105CFEMndCodPais ;
      private String A1102CFEMndRutEmi ;
      private String A1499CFEPrmCodPais ;
      private String A469CAERuc ;
      /// <summary>
      /// Date-time value taken from pnuc140 once per attempt in S111.
      /// </summary>
      private DateTime AV32Now ;
      /// <summary>
      /// Holds pnuc140's out value until it is stored in AV32Now.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime A1146CFEDatProcesamiento ;
      private DateTime A1065CFEFchHorCambiado ;
      private DateTime A1927CFEDatInclusao ;
      private DateTime A1928CFEIteDatEmiss ;
      private DateTime A1214CFECodBarFchVencimiento ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A2008CFEFechaValor ;
      private DateTime A37CFEDtaVencimento ;
      private DateTime A33CFEPerDesde ;
      private DateTime A34CFEPerHasta ;
      private DateTime A128CFERefData ;
      /// <summary>
      /// Set only when a stub insert reports status 1, and returned as isReturn.
      /// </summary>
      private bool AV31isReturn ;
      private bool n1894MigEmpCodigoNube ;
      private bool n866CFEImpFormato ;
      private bool n976CFEEmlArchivos ;
      private bool A998CFEWebSincronizar ;
      private bool n1108CFEMndEncriptar ;
      private bool n1189CFETotMntCreditoFiscal ;
      private bool n1327CFEEnvIntentos ;
      private bool n1504CFESecretoProfesional ;
      /// <summary>
      /// Early-stop flag checked after each routine call. Every check that finds it set passes it
      /// upward and ends the current routine.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set only after the final failed retry, and returned as isError together with the exception
      /// text.
      /// </summary>
      private bool AV9isError ;
      private bool n1184CFETotMntExpAnulacao ;
      private bool n1627CFETotMntGrid ;
      private bool n1201CFETotMntTotCrdFscAnulacao ;
      private bool n1185CFETotMntTotRetAnulacao ;
      private bool n1209CFECodBarCasa ;
      private bool n1221CFECodBarChkDigit ;
      private bool n1212CFECodBarCodEmpresa ;
      private bool n1218CFECodBarCuenta ;
      private bool n1220CFECodBarCuota ;
      private bool n1214CFECodBarFchVencimiento ;
      private bool n1216CFECodBarImpMinimo ;
      private bool n1217CFECodBarImpTotal ;
      private bool n1215CFECodBarMoneda ;
      private bool n1219CFECodBarMora ;
      private bool n1213CFECodBarNroCliente ;
      private bool n1211CFECodBarNroDocumento ;
      private bool n1222CFECodBarPrimera ;
      private bool n1223CFECodBarSegunda ;
      private bool n1210CFECodBarTipDocumento ;
      private bool n1376CFEAdendaImagen ;
      private bool n1183CFEAnulacao ;
      private bool n813CFECAEFxaApelido ;
      private bool n1628CFECobranzaPropia ;
      private bool n2008CFEFechaValor ;
      private bool n31CFEDatHorAssinatura ;
      private bool n1146CFEDatProcesamiento ;
      private bool n1502CFEEmpContriExonerado ;
      private bool n1503CFEEmpNormaExoneracion ;
      private bool n953CFEExpClaVenta ;
      private bool n954CFEExpModVenta ;
      private bool n955CFEExpViaTransporte ;
      private bool n1065CFEFchHorCambiado ;
      private bool n273CFEHASH ;
      private bool n919CFEIdCompra ;
      private bool n1176CFEIdCompraApodo ;
      private bool n855CFEImp ;
      private bool n858CFEImpCantidad ;
      private bool n854CFEImpresora ;
      private bool n1190CFEInfAdicional ;
      private bool n1508CFEIvaAlDia ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1443CFETpoAnulacao ;
      private bool n1147CFETpoNumeracion ;
      private bool n1362CFEUsrNome ;
      private bool n2004CFEIndCompraME ;
      private bool A1909CFEMigradoInHouse ;
      private bool n1909CFEMigradoInHouse ;
      private bool n1068CFEPdeCodigo ;
      private bool n523FxaCodigo ;
      private bool n986CFENSU ;
      private bool n1188CFEEmiInfAdicional ;
      private bool n49CFERcpCodPais ;
      private bool n922CFERcpEndDstEntrega ;
      private bool n912CFERcpEndPais ;
      private bool n898CFERcpInfoAdicional ;
      private bool n50CFERcpNroDocumento ;
      private bool n48CFERcpTipDoc ;
      private bool n990CFERcpTipDocDsc ;
      private bool n2007CFERcpIsEmailInvalido ;
      private bool n1105CFEMndCodPais ;
      private bool n1106CFEMndNroDocumento ;
      private bool n1107CFEMndRazSocial ;
      private bool n1102CFEMndRutEmi ;
      private bool n1103CFEMndTipDoc ;
      private bool n1104CFEMndTipDocDsc ;
      private bool A1493CFEMrcTerceiros ;
      private bool n1493CFEMrcTerceiros ;
      private bool n1499CFEPrmCodPais ;
      private bool n1497CFEPrmNumDoc ;
      private bool n1498CFEPrmRznSoc ;
      private bool n1495CFEPrmTipDoc ;
      private bool n1496CFEPrmTipDocDsc ;
      private bool n1905CAESeqInHouse ;
      private bool n1907FxaCodigoInHouse ;
      private bool n876CFEIteIMESI ;
      private bool n85CFEIteValUnitario ;
      private bool n2011CFEIteNCM ;
      private bool n966CFEIteRetPerc ;
      private bool n936CFEIteRetPercDescricao ;
      private bool n1527CFEIteRetPercInfoAdicional ;
      private String A386CFEAdenda ;
      private String A1376CFEAdendaImagen ;
      private String A27CFESerie ;
      private String A1108CFEMndEncriptar ;
      private String A1504CFESecretoProfesional ;
      private String AV13ExceptionErrorDsc ;
      private String AV10ErrorDsc ;
      private String A57CFETotTipMoeda ;
      private String A1209CFECodBarCasa ;
      private String A1212CFECodBarCodEmpresa ;
      private String A1222CFECodBarPrimera ;
      private String A1223CFECodBarSegunda ;
      private String A445CFEAcimaUI ;
      private String A813CFECAEFxaApelido ;
      private String A1502CFEEmpContriExonerado ;
      private String A1503CFEEmpNormaExoneracion ;
      private String A953CFEExpClaVenta ;
      private String A273CFEHASH ;
      private String A919CFEIdCompra ;
      private String A1176CFEIdCompraApodo ;
      private String A855CFEImp ;
      private String A854CFEImpresora ;
      private String A1190CFEInfAdicional ;
      private String A1508CFEIvaAlDia ;
      private String A1443CFETpoAnulacao ;
      private String A1362CFEUsrNome ;
      private String A46CFEEmiCidade ;
      private String A47CFEEmiDepartamento ;
      private String A45CFEEmiDomFiscal ;
      private String A43CFEEmiEmail ;
      private String A41CFEEmiGiroEmis ;
      private String A1188CFEEmiInfAdicional ;
      private String A40CFEEmiNomComercial ;
      private String A44CFEEmiNomSucursal ;
      private String A39CFEEmiRazSocial ;
      private String A42CFEEmiTelefone ;
      private String A243CFEEmiTelefone2 ;
      private String A53CFERcpCidade ;
      private String A54CFERcpDepartamento ;
      private String A56CFERcpEmail ;
      private String A922CFERcpEndDstEntrega ;
      private String A52CFERcpEndereco ;
      private String A912CFERcpEndPais ;
      private String A898CFERcpInfoAdicional ;
      private String A50CFERcpNroDocumento ;
      private String A51CFERcpRazSocial ;
      private String A990CFERcpTipDocDsc ;
      private String A2007CFERcpIsEmailInvalido ;
      private String A1106CFEMndNroDocumento ;
      private String A1107CFEMndRazSocial ;
      private String A1104CFEMndTipDocDsc ;
      private String A1497CFEPrmNumDoc ;
      private String A1498CFEPrmRznSoc ;
      private String A1496CFEPrmTipDocDsc ;
      private String A80CFEIteAgeResponsavel ;
      private String A82CFEIteDescricao ;
      private String A81CFEIteNome ;
      private String A84CFEIteUniMedida ;
      private String A2011CFEIteNCM ;
      private String A93CFEIteCodCodigo ;
      private String A92CFEIteCodTpoCodigo ;
      private String A966CFEIteRetPerc ;
      private String A101CFEIteRetPercCodigo ;
      private String A936CFEIteRetPercDescricao ;
      private String A1527CFEIteRetPercInfoAdicional ;
      private String A119CFEMeioPagDescricao ;
      private String A114CFEDescAdiDescricao ;
      private String A111CFEDescAdiTipMovimento ;
      private String A76RetPercCodigo ;
      private String A107CFESubTotDescricao ;
      private String A127CFERefMotivo ;
      private String A125CFERefSerie ;
      /// <summary>
      /// Default data store. Its smart cache is told which table changed after each write.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs all 16 cursors by index, with the buffer lists that initialize gave it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers for cursor 0, the migration lookup.
      /// </summary>
      private long[] P01342_A1886MigEmpCodigoInHouse ;
      private long[] P01342_A1879MigSec ;
      private long[] P01342_A1894MigEmpCodigoNube ;
      private bool[] P01342_n1894MigEmpCodigoNube ;
      /// <summary>
      /// Column buffers for cursor 2, the stub read-back. Each value is copied into the matching
      /// row field in S121.
      /// </summary>
      private decimal[] P01344_A68CFETotIVAMinima ;
      private decimal[] P01344_A70CFETotIVAOutra ;
      private short[] P01344_A67CFETotIVATaxBasica ;
      private short[] P01344_A66CFETotIVATaxMinima ;
      private decimal[] P01344_A1189CFETotMntCreditoFiscal ;
      private bool[] P01344_n1189CFETotMntCreditoFiscal ;
      private decimal[] P01344_A1184CFETotMntExpAnulacao ;
      private bool[] P01344_n1184CFETotMntExpAnulacao ;
      private decimal[] P01344_A60CFETotMntExportacao ;
      private decimal[] P01344_A1627CFETotMntGrid ;
      private bool[] P01344_n1627CFETotMntGrid ;
      private decimal[] P01344_A61CFETotMntImpPercebido ;
      private decimal[] P01344_A64CFETotMntIVABasica ;
      private decimal[] P01344_A63CFETotMntIVAMinima ;
      private decimal[] P01344_A65CFETotMntIVAOutra ;
      private decimal[] P01344_A62CFETotMntIVASuspenso ;
      private decimal[] P01344_A73CFETotMntNaoFaturavel ;
      private decimal[] P01344_A59CFETotMntNaoGravado ;
      private decimal[] P01344_A74CFETotMntPagar ;
      private decimal[] P01344_A71CFETotMntTotal ;
      private decimal[] P01344_A1201CFETotMntTotCrdFscAnulacao ;
      private bool[] P01344_n1201CFETotMntTotCrdFscAnulacao ;
      private decimal[] P01344_A1185CFETotMntTotRetAnulacao ;
      private bool[] P01344_n1185CFETotMntTotRetAnulacao ;
      private decimal[] P01344_A72CFETotMntTotRetido ;
      private decimal[] P01344_A58CFETotTipCambio ;
      private String[] P01344_A57CFETotTipMoeda ;
      private String[] P01344_A1209CFECodBarCasa ;
      private bool[] P01344_n1209CFECodBarCasa ;
      private short[] P01344_A1221CFECodBarChkDigit ;
      private bool[] P01344_n1221CFECodBarChkDigit ;
      private String[] P01344_A1212CFECodBarCodEmpresa ;
      private bool[] P01344_n1212CFECodBarCodEmpresa ;
      private int[] P01344_A1218CFECodBarCuenta ;
      private bool[] P01344_n1218CFECodBarCuenta ;
      private short[] P01344_A1220CFECodBarCuota ;
      private bool[] P01344_n1220CFECodBarCuota ;
      private DateTime[] P01344_A1214CFECodBarFchVencimiento ;
      private bool[] P01344_n1214CFECodBarFchVencimiento ;
      private decimal[] P01344_A1216CFECodBarImpMinimo ;
      private bool[] P01344_n1216CFECodBarImpMinimo ;
      private decimal[] P01344_A1217CFECodBarImpTotal ;
      private bool[] P01344_n1217CFECodBarImpTotal ;
      private short[] P01344_A1215CFECodBarMoneda ;
      private bool[] P01344_n1215CFECodBarMoneda ;
      private short[] P01344_A1219CFECodBarMora ;
      private bool[] P01344_n1219CFECodBarMora ;
      private int[] P01344_A1213CFECodBarNroCliente ;
      private bool[] P01344_n1213CFECodBarNroCliente ;
      private int[] P01344_A1211CFECodBarNroDocumento ;
      private bool[] P01344_n1211CFECodBarNroDocumento ;
      private String[] P01344_A1222CFECodBarPrimera ;
      private bool[] P01344_n1222CFECodBarPrimera ;
      private String[] P01344_A1223CFECodBarSegunda ;
      private bool[] P01344_n1223CFECodBarSegunda ;
      private short[] P01344_A1210CFECodBarTipDocumento ;
      private bool[] P01344_n1210CFECodBarTipDocumento ;
      private int[] P01344_A28CFENumero ;
      private String[] P01344_A27CFESerie ;
      private short[] P01344_A26CFEtipo ;
      private long[] P01344_A1EmpCodigo ;
      private String[] P01344_A445CFEAcimaUI ;
      private String[] P01344_A386CFEAdenda ;
      private String[] P01344_A1376CFEAdendaImagen ;
      private bool[] P01344_n1376CFEAdendaImagen ;
      private String[] P01344_A1183CFEAnulacao ;
      private bool[] P01344_n1183CFEAnulacao ;
      private String[] P01344_A813CFECAEFxaApelido ;
      private bool[] P01344_n813CFECAEFxaApelido ;
      private decimal[] P01344_A437CFECambio ;
      private short[] P01344_A1628CFECobranzaPropia ;
      private bool[] P01344_n1628CFECobranzaPropia ;
      private DateTime[] P01344_A448CFEDatAssinatura ;
      private DateTime[] P01344_A32CFEDatEmiss ;
      private DateTime[] P01344_A2008CFEFechaValor ;
      private bool[] P01344_n2008CFEFechaValor ;
      private DateTime[] P01344_A31CFEDatHorAssinatura ;
      private bool[] P01344_n31CFEDatHorAssinatura ;
      private DateTime[] P01344_A1146CFEDatProcesamiento ;
      private bool[] P01344_n1146CFEDatProcesamiento ;
      private DateTime[] P01344_A37CFEDtaVencimento ;
      private decimal[] P01344_A435CFEEfectivo ;
      private String[] P01344_A1502CFEEmpContriExonerado ;
      private bool[] P01344_n1502CFEEmpContriExonerado ;
      private String[] P01344_A1503CFEEmpNormaExoneracion ;
      private bool[] P01344_n1503CFEEmpNormaExoneracion ;
      private String[] P01344_A953CFEExpClaVenta ;
      private bool[] P01344_n953CFEExpClaVenta ;
      private short[] P01344_A954CFEExpModVenta ;
      private bool[] P01344_n954CFEExpModVenta ;
      private short[] P01344_A955CFEExpViaTransporte ;
      private bool[] P01344_n955CFEExpViaTransporte ;
      private DateTime[] P01344_A1065CFEFchHorCambiado ;
      private bool[] P01344_n1065CFEFchHorCambiado ;
      private short[] P01344_A36CFEFmaPagamento ;
      private String[] P01344_A273CFEHASH ;
      private bool[] P01344_n273CFEHASH ;
      private String[] P01344_A919CFEIdCompra ;
      private bool[] P01344_n919CFEIdCompra ;
      private String[] P01344_A1176CFEIdCompraApodo ;
      private bool[] P01344_n1176CFEIdCompraApodo ;
      private String[] P01344_A855CFEImp ;
      private bool[] P01344_n855CFEImp ;
      private short[] P01344_A858CFEImpCantidad ;
      private bool[] P01344_n858CFEImpCantidad ;
      private short[] P01344_A866CFEImpFormato ;
      private bool[] P01344_n866CFEImpFormato ;
      private String[] P01344_A854CFEImpresora ;
      private bool[] P01344_n854CFEImpresora ;
      private String[] P01344_A1190CFEInfAdicional ;
      private bool[] P01344_n1190CFEInfAdicional ;
      private String[] P01344_A1508CFEIvaAlDia ;
      private bool[] P01344_n1508CFEIvaAlDia ;
      private short[] P01344_A35CFEMntBruto ;
      private long[] P01344_A499CFENumReferencia ;
      private short[] P01344_A812CFEOrigem ;
      private short[] P01344_A1632CFEPagoCuentaTerceros ;
      private bool[] P01344_n1632CFEPagoCuentaTerceros ;
      private DateTime[] P01344_A33CFEPerDesde ;
      private DateTime[] P01344_A34CFEPerHasta ;
      private decimal[] P01344_A436CFEPesoTotal ;
      private short[] P01344_A480CFEProcessamento ;
      private String[] P01344_A1504CFESecretoProfesional ;
      private bool[] P01344_n1504CFESecretoProfesional ;
      private short[] P01344_A29CFEStatus ;
      private short[] P01344_A453CFEStatusAcuse ;
      private short[] P01344_A38CFETipTranslado ;
      private String[] P01344_A1443CFETpoAnulacao ;
      private bool[] P01344_n1443CFETpoAnulacao ;
      private short[] P01344_A1147CFETpoNumeracion ;
      private bool[] P01344_n1147CFETpoNumeracion ;
      private short[] P01344_A1082CFETpoOperacion ;
      private String[] P01344_A1362CFEUsrNome ;
      private bool[] P01344_n1362CFEUsrNome ;
      private short[] P01344_A2004CFEIndCompraME ;
      private bool[] P01344_n2004CFEIndCompraME ;
      private bool[] P01344_A1909CFEMigradoInHouse ;
      private bool[] P01344_n1909CFEMigradoInHouse ;
      private bool[] P01344_A998CFEWebSincronizar ;
      private long[] P01344_A1068CFEPdeCodigo ;
      private bool[] P01344_n1068CFEPdeCodigo ;
      private DateTime[] P01344_A1927CFEDatInclusao ;
      private long[] P01344_A30CAESeq ;
      private long[] P01344_A523FxaCodigo ;
      private bool[] P01344_n523FxaCodigo ;
      private long[] P01344_A986CFENSU ;
      private bool[] P01344_n986CFENSU ;
      private String[] P01344_A46CFEEmiCidade ;
      private String[] P01344_A47CFEEmiDepartamento ;
      private String[] P01344_A45CFEEmiDomFiscal ;
      private String[] P01344_A43CFEEmiEmail ;
      private String[] P01344_A41CFEEmiGiroEmis ;
      private String[] P01344_A1188CFEEmiInfAdicional ;
      private bool[] P01344_n1188CFEEmiInfAdicional ;
      private String[] P01344_A40CFEEmiNomComercial ;
      private String[] P01344_A44CFEEmiNomSucursal ;
      private String[] P01344_A39CFEEmiRazSocial ;
      private String[] P01344_A42CFEEmiTelefone ;
      private String[] P01344_A243CFEEmiTelefone2 ;
      private short[] P01344_A447CFEEmpCodDGISucursal ;
      private String[] P01344_A446CFEEmpRuc ;
      private short[] P01344_A976CFEEmlArchivos ;
      private bool[] P01344_n976CFEEmlArchivos ;
      private String[] P01344_A53CFERcpCidade ;
      private String[] P01344_A49CFERcpCodPais ;
      private bool[] P01344_n49CFERcpCodPais ;
      private int[] P01344_A55CFERcpCodPostal ;
      private String[] P01344_A54CFERcpDepartamento ;
      private String[] P01344_A56CFERcpEmail ;
      private String[] P01344_A922CFERcpEndDstEntrega ;
      private bool[] P01344_n922CFERcpEndDstEntrega ;
      private String[] P01344_A52CFERcpEndereco ;
      private String[] P01344_A912CFERcpEndPais ;
      private bool[] P01344_n912CFERcpEndPais ;
      private String[] P01344_A898CFERcpInfoAdicional ;
      private bool[] P01344_n898CFERcpInfoAdicional ;
      private String[] P01344_A50CFERcpNroDocumento ;
      private bool[] P01344_n50CFERcpNroDocumento ;
      private String[] P01344_A51CFERcpRazSocial ;
      private short[] P01344_A48CFERcpTipDoc ;
      private bool[] P01344_n48CFERcpTipDoc ;
      private String[] P01344_A990CFERcpTipDocDsc ;
      private bool[] P01344_n990CFERcpTipDocDsc ;
      private String[] P01344_A2007CFERcpIsEmailInvalido ;
      private bool[] P01344_n2007CFERcpIsEmailInvalido ;
      private String[] P01344_A1105CFEMndCodPais ;
      private bool[] P01344_n1105CFEMndCodPais ;
      private String[] P01344_A1108CFEMndEncriptar ;
      private bool[] P01344_n1108CFEMndEncriptar ;
      private String[] P01344_A1106CFEMndNroDocumento ;
      private bool[] P01344_n1106CFEMndNroDocumento ;
      private String[] P01344_A1107CFEMndRazSocial ;
      private bool[] P01344_n1107CFEMndRazSocial ;
      private String[] P01344_A1102CFEMndRutEmi ;
      private bool[] P01344_n1102CFEMndRutEmi ;
      private short[] P01344_A1103CFEMndTipDoc ;
      private bool[] P01344_n1103CFEMndTipDoc ;
      private String[] P01344_A1104CFEMndTipDocDsc ;
      private bool[] P01344_n1104CFEMndTipDocDsc ;
      private bool[] P01344_A1493CFEMrcTerceiros ;
      private bool[] P01344_n1493CFEMrcTerceiros ;
      private String[] P01344_A1499CFEPrmCodPais ;
      private bool[] P01344_n1499CFEPrmCodPais ;
      private String[] P01344_A1497CFEPrmNumDoc ;
      private bool[] P01344_n1497CFEPrmNumDoc ;
      private String[] P01344_A1498CFEPrmRznSoc ;
      private bool[] P01344_n1498CFEPrmRznSoc ;
      private short[] P01344_A1495CFEPrmTipDoc ;
      private bool[] P01344_n1495CFEPrmTipDoc ;
      private String[] P01344_A1496CFEPrmTipDocDsc ;
      private bool[] P01344_n1496CFEPrmTipDocDsc ;
      private decimal[] P01344_A69CFETotIVABasica ;
      /// <summary>
      /// Column buffers for cursor 4 in S134.
      /// </summary>
      private long[] P01346_A1905CAESeqInHouse ;
      private bool[] P01346_n1905CAESeqInHouse ;
      private String[] P01346_A469CAERuc ;
      private long[] P01346_A30CAESeq ;
      /// <summary>
      /// Column buffers for cursor 5 in S134.
      /// </summary>
      private long[] P01347_A1907FxaCodigoInHouse ;
      private bool[] P01347_n1907FxaCodigoInHouse ;
      private long[] P01347_A30CAESeq ;
      private String[] P01347_A469CAERuc ;
      private long[] P01347_A523FxaCodigo ;
      private bool[] P01347_n523FxaCodigo ;
      private long aP2_countMig ;
      private bool aP3_isError ;
      private String aP4_ErrorDsc ;
      /// <summary>
      /// Receives isReturn when executeUdp calls execute, and executeUdp then returns the same
      /// value.
      /// </summary>
      private bool aP5_isReturn ;
      /// <summary>
      /// The input batch, read by both passes and left unchanged by this code.
      /// </summary>
      private SdtSDTMigracionDatosEmitidos AV8SDTMigracionDatosEmitidos ;
      /// <summary>
      /// The current receipt, shared by S121, S134 and every child routine, which read its header
      /// for the key.
      /// </summary>
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem AV11DatosEmitidos ;
      /// <summary>
      /// The current item, set in S121 and read by S141.
      /// </summary>
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem AV17DatosItems ;
      /// <summary>
      /// The current item sub-element for each of S141's four loops.
      /// </summary>
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem AV24ItemCodigos ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem AV25ItemsRetPercCredF ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem AV26ItemsSubDescuentos ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem AV27ItemsSubRecargos ;
      /// <summary>
      /// The current receipt-level child element that S121 hands to S151 through S191.
      /// </summary>
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem AV18MediosPago ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem AV19DescuentosRecargos ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem AV20RetenPercCredF ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem AV21SubTotales ;
      private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem AV22Referencias ;
   }

}
