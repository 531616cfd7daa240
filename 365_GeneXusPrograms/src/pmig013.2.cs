/*
 * Copies one CAE entry from a migration SDT into the TCAE001 tables within one transaction.
 * executePrivate first inserts a bare TCAE001 row for the given sequence. S111/S121 then lock that
 * row and fill it from the SDT's DatosCAE. They add one TCAE001Empresas row per range, and one
 * TCAE001RangosSucursales row per branch whose in-house company code is found in MIGEMPRESAS for
 * the migration number. Every database step goes through pr_default by cursor index, and
 * pmig013__default supplies the SQL, parameter binding and result reading for those indices. A
 * failing fill step is rolled back and retried up to three more times before the error is logged
 * and returned, and cleanup commits on every return from executePrivate.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The procedure's state lives in instance fields. execute copies its arguments into the AV
   /// fields, the A fields and n null flags hold column values for the current cursor call, and the
   /// P01313/P01317 arrays are the one-row buffers the data store fills on each fetch.
   /// </summary>
   public class pmig013 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds a new context, loads its data stores and marks the instance
      /// as main, so cleanup also closes the connections. executeSubmit uses this constructor for
      /// its background instance.
      /// </summary>
      public pmig013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, so the commit in
      /// cleanup applies to that context's data stores, and IsMain is false so cleanup leaves the
      /// connections open.
      /// </summary>
      public pmig013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It resets the outputs to no error, empty text and not returned, builds
      /// the cursors, runs the migration and copies the three result fields to the out parameters.
      /// initialize must run before executePrivate, because pr_default and the fetch buffers are
      /// created there.
      /// </summary>
      public void execute( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
                           long aP1_CAESeq ,
                           long aP2_MigSec ,
                           out bool aP3_isError ,
                           out string aP4_ErrorDsc ,
                           out bool aP5_isReturn )
      {
         this.AV8SDTMigracionDatosCAE = aP0_SDTMigracionDatosCAE;
         this.AV9CAESeq = aP1_CAESeq;
         this.AV20MigSec = aP2_MigSec;
         this.AV10isError = false ;
         this.AV11ErrorDsc = "" ;
         this.AV21isReturn = false ;
         initialize();
         executePrivate();
         aP3_isError=this.AV10isError;
         aP4_ErrorDsc=this.AV11ErrorDsc;
         aP5_isReturn=this.AV21isReturn;
      }

      /// <summary>
      /// Same run as execute, but it returns the isReturn flag as the method result. That flag is
      /// true only when the first TCAE001 insert reported status 1.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
                              long aP1_CAESeq ,
                              long aP2_MigSec ,
                              out bool aP3_isError ,
                              out string aP4_ErrorDsc )
      {
         // The class field aP5_isReturn receives the extra out value, and the result is read from
         // AV21isReturn after execute has set it.
         execute(aP0_SDTMigracionDatosCAE, aP1_CAESeq, aP2_MigSec, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
         return AV21isReturn ;
      }

      /// <summary>
      /// Runs the migration on a thread-pool thread using a fresh instance whose context takes its
      /// initial configuration from this one. The arguments are copied onto that instance, and
      /// initialize is called here before the work is queued.
      /// </summary>
      public void executeSubmit( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
                                 long aP1_CAESeq ,
                                 long aP2_MigSec ,
                                 out bool aP3_isError ,
                                 out string aP4_ErrorDsc ,
                                 out bool aP5_isReturn )
      {
         pmig013 objpmig013;
         objpmig013 = new pmig013();
         objpmig013.AV8SDTMigracionDatosCAE = aP0_SDTMigracionDatosCAE;
         objpmig013.AV9CAESeq = aP1_CAESeq;
         objpmig013.AV20MigSec = aP2_MigSec;
         objpmig013.AV10isError = false ;
         objpmig013.AV11ErrorDsc = "" ;
         objpmig013.AV21isReturn = false ;
         objpmig013.context.SetSubmitInitialConfig(context);
         objpmig013.initialize();
         // The callback receives the new instance as its state object, and this call returns
         // without waiting for that work to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig013);
         aP3_isError=this.AV10isError;
         aP4_ErrorDsc=this.AV11ErrorDsc;
         aP5_isReturn=this.AV21isReturn;
      }

      /// <summary>
      /// Thread-pool callback that runs executePrivate on the instance passed as state, writing any
      /// exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig013)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Inserts the TCAE001 key row and stops with isReturn when that insert reports status 1;
      /// otherwise it runs S111 inside a retry loop. Each retry follows a rollback, so the key row
      /// is inserted again before S111 runs. Exceptions from the first insert occur outside the try
      /// block and are not retried.
      /// </summary>
      void executePrivate( )
      {
         AV21isReturn = false;
         // A30CAESeq is the only parameter of cursor 0, the plain INSERT of the key column.
         A30CAESeq = AV9CAESeq;
         /* Using cursor P01312 */
         pr_default.execute(0, new Object[] {A30CAESeq});
         pr_default.close(0);
         // Tells the data store's smart cache that TCAE001 was written; each later write does the
         // same for its own table.
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
         // Status 1 from the insert ends the run: Gx_err and the GXM_noupdate message are set,
         // isReturn becomes true, and cleanup still commits before returning. isError stays false
         // in this case.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV21isReturn = true;
            this.cleanup();
            return;
         }
         else
         {
            // Clears the error state left by the insert before the retry loop starts.
            context.Gx_err = 0;
            Gx_emsg = "";
            // Retry counter, 0 for the first attempt. The catch block raises it to at most 3, so
            // S111 runs at most four times.
            AV13tentativas = 0;
            retryS111:
            try
            {
               // A rollback of an earlier attempt also removed the new row, so it is inserted again.
               if ( AV13tentativas > 0 )
               {
                  A30CAESeq = AV9CAESeq;
                  pr_default.execute(0, new Object[] {A30CAESeq});
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
               }
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            catch ( Exception e )
            {
               // Undoes everything written in this attempt, including the key row, before deciding
               // whether to retry.
               context.RollbackDataStores("pmig013",pr_default);
               // Counter values 0, 1 and 2 lead to another try after a pause, while a failure with
               // the counter at 3 ends the loop. For example, four exceptions in a row give
               // attempts 0, 1, 2 and 3 and then the error branch.
               if ( AV13tentativas < 3 )
               {
                  AV13tentativas = (short)(AV13tentativas+1);
                  // GXUtil.Sleep is called with 1 before the jump back to retryS111, so the
                  // attempts are spaced apart.
                  AV16slp = GXUtil.Sleep( 1);
                  goto retryS111;
               }
               else
               {
                  // On final failure, the exception text becomes the description returned to the
                  // caller and isError is set. The failure is also logged through plog001 with the
                  // RUC from the SDT and the program name.
                  AV12ExceptionErrorDsc = e.ToString();
                  AV10isError = true;
                  AV11ErrorDsc = AV12ExceptionErrorDsc;
                  new plog001(context ).execute(  0, AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeruc,  0,  0,  "",  0,  0,  45,  0,  AV12ExceptionErrorDsc,  AV24Pgmname,  1) ;
                  this.cleanup();
                  return;
               }
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Runs S121 and returns when returnInSub is set.
      /// </summary>
      protected void S111( )
      {
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Updates the locked TCAE001 row from DatosCAE, then walks the Rangos list. It inserts one
      /// TCAE001Empresas row per range and, inside that, one TCAE001RangosSucursales row per mapped
      /// branch. Any exception thrown here propagates to the retry logic in executePrivate.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P01313 */
         pr_default.execute(1, new Object[] {AV9CAESeq});
         // For First loop, where status 101 means no row. If the key row is missing, the update is
         // skipped but the range inserts still run. The SELECT takes an update lock on the row,
         // which SQL Server holds until the commit or rollback.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The fetched values are copied into the A fields first, but every one of them is
            // replaced from the SDT below, so the read mainly finds and locks the row.
            A30CAESeq = P01313_A30CAESeq[0];
            A1489CAECCECodigo = P01313_A1489CAECCECodigo[0];
            n1489CAECCECodigo = P01313_n1489CAECCECodigo[0];
            A152CAEDtaAutorizacao = P01313_A152CAEDtaAutorizacao[0];
            A153CAEDtaVencimento = P01313_A153CAEDtaVencimento[0];
            A1488CAEEspecial = P01313_A1488CAEEspecial[0];
            n1488CAEEspecial = P01313_n1488CAEEspecial[0];
            A148CAEId = P01313_A148CAEId[0];
            A151CAENroFim = P01313_A151CAENroFim[0];
            A150CAENroIni = P01313_A150CAENroIni[0];
            A154CAEPadrao = P01313_A154CAEPadrao[0];
            A1387CAEQtdNroDisponiveis = P01313_A1387CAEQtdNroDisponiveis[0];
            n1387CAEQtdNroDisponiveis = P01313_n1387CAEQtdNroDisponiveis[0];
            A469CAERuc = P01313_A469CAERuc[0];
            A1905CAESeqInHouse = P01313_A1905CAESeqInHouse[0];
            n1905CAESeqInHouse = P01313_n1905CAESeqInHouse[0];
            A149CAESerie = P01313_A149CAESerie[0];
            A1692CAETipoCAEEspecial = P01313_A1692CAETipoCAEEspecial[0];
            n1692CAETipoCAEEspecial = P01313_n1692CAETipoCAEEspecial[0];
            A155CAETipoCFE = P01313_A155CAETipoCFE[0];
            A2155CAENormaExoneracion = P01313_A2155CAENormaExoneracion[0];
            n2155CAENormaExoneracion = P01313_n2155CAENormaExoneracion[0];
            A1060CAEFchHorCambiado = P01313_A1060CAEFchHorCambiado[0];
            n1060CAEFchHorCambiado = P01313_n1060CAEFchHorCambiado[0];
            A1523CAEVerDados = P01313_A1523CAEVerDados[0];
            n1523CAEVerDados = P01313_n1523CAEVerDados[0];
            A479CAEDtaEnvMailLimite = P01313_A479CAEDtaEnvMailLimite[0];
            n479CAEDtaEnvMailLimite = P01313_n479CAEDtaEnvMailLimite[0];
            A1906CAEMigradoInHouse = P01313_A1906CAEMigradoInHouse[0];
            n1906CAEMigradoInHouse = P01313_n1906CAEMigradoInHouse[0];
            // From here each column takes its value from DatosCAE and its null flag is cleared, so
            // the UPDATE writes a value rather than NULL to every nullable column.
            A1489CAECCECodigo = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeccecodigo;
            n1489CAECCECodigo = false;
            A152CAEDtaAutorizacao = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtaautorizacao;
            A153CAEDtaVencimento = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtavencimento;
            A1488CAEEspecial = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeespecial;
            n1488CAEEspecial = false;
            A148CAEId = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeid;
            A151CAENroFim = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenrofim;
            A150CAENroIni = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenroini;
            A154CAEPadrao = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caepadrao;
            A1387CAEQtdNroDisponiveis = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeqtdnrodisponiveis;
            n1387CAEQtdNroDisponiveis = false;
            A469CAERuc = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeruc;
            A1905CAESeqInHouse = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeseqinhouse;
            n1905CAESeqInHouse = false;
            A149CAESerie = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeserie;
            A1692CAETipoCAEEspecial = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocaeespecial;
            n1692CAETipoCAEEspecial = false;
            A155CAETipoCFE = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocfe;
            A2155CAENormaExoneracion = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenormaexoneracion;
            n2155CAENormaExoneracion = false;
            // CAEFchHorCambiado takes the value pnuc140 returns through the GXt_dtime1 temporary.
            GXt_dtime1 = A1060CAEFchHorCambiado;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            A1060CAEFchHorCambiado = GXt_dtime1;
            n1060CAEFchHorCambiado = false;
            // These values are fixed rather than taken from the SDT. CAEVerDados is 1, the
            // mail-limit date is one day before Gx_date (today, set in initialize), and
            // CAEMigradoInHouse is true.
            A1523CAEVerDados = 1;
            n1523CAEVerDados = false;
            A479CAEDtaEnvMailLimite = DateTimeUtil.DAdd(Gx_date,-1);
            n479CAEDtaEnvMailLimite = false;
            A1906CAEMigradoInHouse = true;
            n1906CAEMigradoInHouse = false;
            /* Using cursor P01314 */
            pr_default.execute(2, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n1488CAEEspecial, A1488CAEEspecial, A148CAEId, A151CAENroFim, A150CAENroIni, A154CAEPadrao, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A469CAERuc, n1905CAESeqInHouse, A1905CAESeqInHouse, A149CAESerie, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, A155CAETipoCFE, n2155CAENormaExoneracion, A2155CAENormaExoneracion, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, n1523CAEVerDados, A1523CAEVerDados, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, A30CAESeq});
            // Cursor 2 above is the UPDATE, and its parameter array pairs each nullable column's
            // flag with its value in the order setParameters reads them. The break after this
            // leaves the loop after the first row.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
         // AV27GXV1 is a 1-based index into Rangos. An empty list skips every range and branch
         // insert, leaving only the updated TCAE001 row.
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Rangos.Count )
         {
            // Holds the current range item, whose RangosSucursales list drives the inner loop.
            AV14rangos = ((SdtSDTMigracionDatosCAE_DatosCAE_RangosItem)AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Rangos.Item(AV27GXV1));
            GXt_int2 = AV17FxaCodigo;
            // Each range gets a new FxaCodigo from pnuc019 for TCAE001Faixas, and pnom005 maps
            // that code to the FxaApelido stored with it. The same code is reused as the key part
            // of this range's branch rows.
            new pnuc019(context ).execute( "TCAE001Faixas", out  GXt_int2) ;
            AV17FxaCodigo = GXt_int2;
            A30CAESeq = AV9CAESeq;
            A523FxaCodigo = AV17FxaCodigo;
            GXt_char3 = A525FxaApelido;
            new pnom005(context ).execute(  AV17FxaCodigo, out  GXt_char3) ;
            A525FxaApelido = GXt_char3;
            // Range limits, next number, count, emission type and in-house code come straight from
            // the range item; the three nullable ones have their null flags cleared.
            A501EmpCAENroFim = AV14rangos.gxTpr_Empcaenrofim;
            A500EmpCAENroIni = AV14rangos.gxTpr_Empcaenroini;
            A904EmpCAEProxNumUtilizar = AV14rangos.gxTpr_Empcaeproxnumutilizar;
            A1388EmpCAEQtdNroDisponiveis = AV14rangos.gxTpr_Empcaeqtdnrodisponiveis;
            n1388EmpCAEQtdNroDisponiveis = false;
            A1560EmpCAETpoEmissao = AV14rangos.gxTpr_Empcaetpoemissao;
            n1560EmpCAETpoEmissao = false;
            A1907FxaCodigoInHouse = AV14rangos.gxTpr_Fxacodigoinhouse;
            n1907FxaCodigoInHouse = false;
            /* Using cursor P01316 */
            pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
            // Status 1 on the Empresas insert only records GXM_noupdate in Gx_err and Gx_emsg. The
            // loop goes on with the branch rows and the later ranges.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Inner 1-based loop over the current range's RangosSucursales items.
            AV28GXV2 = 1;
            while ( AV28GXV2 <= AV14rangos.gxTpr_Rangossucursales.Count )
            {
               AV15RangosSucursales = ((SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem)AV14rangos.gxTpr_Rangossucursales.Item(AV28GXV2));
               // Reset to 0 so that a branch with no MIGEMPRESAS match is caught below instead of
               // reusing the previous branch's code.
               AV19FsuEmpCodigo = 0;
               /* Using cursor P01317 */
               pr_default.execute(5, new Object[] {AV20MigSec, AV15RangosSucursales.gxTpr_Fsuempcodigo});
               // Looks up MIGEMPRESAS by migration number and the branch's in-house company code,
               // and uses only the first match. Its MigEmpCodigoNube becomes the company code for
               // the new row.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1886MigEmpCodigoInHouse = P01317_A1886MigEmpCodigoInHouse[0];
                  A1879MigSec = P01317_A1879MigSec[0];
                  A1894MigEmpCodigoNube = P01317_A1894MigEmpCodigoNube[0];
                  n1894MigEmpCodigoNube = P01317_n1894MigEmpCodigoNube[0];
                  AV19FsuEmpCodigo = A1894MigEmpCodigoNube;
                  break;
               }
               pr_default.close(5);
               // Only a non-zero mapped code produces a TCAE001RangosSucursales row. For example,
               // a range with two branches, one mapping to 57 and one with no match, yields a
               // single row (CAESeq, FxaCodigo, 57).
               if ( ! (0==AV19FsuEmpCodigo) )
               {
                  A30CAESeq = AV9CAESeq;
                  A523FxaCodigo = AV17FxaCodigo;
                  A1382FsuEmpCodigo = AV19FsuEmpCodigo;
                  /* Using cursor P01318 */
                  pr_default.execute(6, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
                  // As with the Empresas insert, status 1 only records the message, and the loop
                  // continues with the next branch.
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV28GXV2 = (int)(AV28GXV2+1);
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, then closes cursors; only a main
      /// instance also closes the connections before exitApplication. It runs on every return from
      /// executePrivate, including the error path after a rollback.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig013",pr_default);
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string and date field an empty starting value, creates the one-element fetch
      /// buffers and builds pr_default over pmig013__default. Gx_date is set to today here, and
      /// S121 derives the mail-limit date from it.
      /// </summary>
      public override void initialize( )
      {
         Gx_emsg = "";
         AV12ExceptionErrorDsc = "";
         AV24Pgmname = "";
         scmdbuf = "";
         // Each P01313 array has a single slot that the data store overwrites on each fetch. The n
         // arrays receive the wasNull flag of the column before them.
         P01313_A30CAESeq = new long[1] ;
         P01313_A1489CAECCECodigo = new long[1] ;
         P01313_n1489CAECCECodigo = new bool[] {false} ;
         P01313_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
         P01313_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
         P01313_A1488CAEEspecial = new string[] {""} ;
         P01313_n1488CAEEspecial = new bool[] {false} ;
         P01313_A148CAEId = new long[1] ;
         P01313_A151CAENroFim = new int[1] ;
         P01313_A150CAENroIni = new int[1] ;
         P01313_A154CAEPadrao = new string[] {""} ;
         P01313_A1387CAEQtdNroDisponiveis = new int[1] ;
         P01313_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         P01313_A469CAERuc = new string[] {""} ;
         P01313_A1905CAESeqInHouse = new long[1] ;
         P01313_n1905CAESeqInHouse = new bool[] {false} ;
         P01313_A149CAESerie = new string[] {""} ;
         P01313_A1692CAETipoCAEEspecial = new short[1] ;
         P01313_n1692CAETipoCAEEspecial = new bool[] {false} ;
         P01313_A155CAETipoCFE = new short[1] ;
         P01313_A2155CAENormaExoneracion = new string[] {""} ;
         P01313_n2155CAENormaExoneracion = new bool[] {false} ;
         P01313_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         P01313_n1060CAEFchHorCambiado = new bool[] {false} ;
         P01313_A1523CAEVerDados = new long[1] ;
         P01313_n1523CAEVerDados = new bool[] {false} ;
         P01313_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
         P01313_n479CAEDtaEnvMailLimite = new bool[] {false} ;
         P01313_A1906CAEMigradoInHouse = new bool[] {false} ;
         P01313_n1906CAEMigradoInHouse = new bool[] {false} ;
         A152CAEDtaAutorizacao = DateTime.MinValue;
         A153CAEDtaVencimento = DateTime.MinValue;
         A1488CAEEspecial = "";
         A154CAEPadrao = "";
         A469CAERuc = "";
         A149CAESerie = "";
         A2155CAENormaExoneracion = "";
         A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
         A479CAEDtaEnvMailLimite = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV14rangos = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem(context);
         A525FxaApelido = "";
         GXt_char3 = "";
         AV15RangosSucursales = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem(context);
         P01317_A1886MigEmpCodigoInHouse = new long[1] ;
         P01317_A1879MigSec = new long[1] ;
         P01317_A1894MigEmpCodigoNube = new long[1] ;
         P01317_n1894MigEmpCodigoNube = new bool[] {false} ;
         // The outer array has one entry per cursor index, 0 to 6, but only indices 1 and 5 carry
         // buffers. These are listed in the order getResults writes buf[0], buf[1] and so on, so
         // reordering either list would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pmig013__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01313_A30CAESeq, P01313_A1489CAECCECodigo, P01313_n1489CAECCECodigo, P01313_A152CAEDtaAutorizacao, P01313_A153CAEDtaVencimento, P01313_A1488CAEEspecial, P01313_n1488CAEEspecial, P01313_A148CAEId, P01313_A151CAENroFim, P01313_A150CAENroIni,
               P01313_A154CAEPadrao, P01313_A1387CAEQtdNroDisponiveis, P01313_n1387CAEQtdNroDisponiveis, P01313_A469CAERuc, P01313_A1905CAESeqInHouse, P01313_n1905CAESeqInHouse, P01313_A149CAESerie, P01313_A1692CAETipoCAEEspecial, P01313_n1692CAETipoCAEEspecial, P01313_A155CAETipoCFE,
               P01313_A2155CAENormaExoneracion, P01313_n2155CAENormaExoneracion, P01313_A1060CAEFchHorCambiado, P01313_n1060CAEFchHorCambiado, P01313_A1523CAEVerDados, P01313_n1523CAEVerDados, P01313_A479CAEDtaEnvMailLimite, P01313_n479CAEDtaEnvMailLimite, P01313_A1906CAEMigradoInHouse, P01313_n1906CAEMigradoInHouse
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01317_A1886MigEmpCodigoInHouse, P01317_A1879MigSec, P01317_A1894MigEmpCodigoNube, P01317_n1894MigEmpCodigoNube
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         AV24Pgmname = "PMIG013";
         Gx_date = DateTimeUtil.Today( context);
         AV24Pgmname = "PMIG013";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Retry count for S111, ranging from 0 to 3.
      /// </summary>
      private short AV13tentativas ;
      private short AV16slp ;
      private short A1692CAETipoCAEEspecial ;
      private short A155CAETipoCFE ;
      private short A1560EmpCAETpoEmissao ;
      private int GX_INS67 ;
      private int A151CAENroFim ;
      private int A150CAENroIni ;
      private int A1387CAEQtdNroDisponiveis ;
      private int AV27GXV1 ;
      private int GX_INS77 ;
      private int A501EmpCAENroFim ;
      private int A500EmpCAENroIni ;
      private int A904EmpCAEProxNumUtilizar ;
      private int A1388EmpCAEQtdNroDisponiveis ;
      private int AV28GXV2 ;
      private int GX_INS188 ;
      /// <summary>
      /// Input CAE sequence; A30CAESeq is set from it before each statement that needs the key.
      /// </summary>
      private long AV9CAESeq ;
      private long AV20MigSec ;
      private long A30CAESeq ;
      private long A1489CAECCECodigo ;
      private long A148CAEId ;
      private long A1905CAESeqInHouse ;
      private long A1523CAEVerDados ;
      private long AV17FxaCodigo ;
      private long GXt_int2 ;
      private long A523FxaCodigo ;
      private long A1907FxaCodigoInHouse ;
      private long AV19FsuEmpCodigo ;
      private long A1886MigEmpCodigoInHouse ;
      private long A1879MigSec ;
      private long A1894MigEmpCodigoNube ;
      private long A1382FsuEmpCodigo ;
      private string Gx_emsg ;
      private string AV24Pgmname ;
      private string scmdbuf ;
      private string A469CAERuc ;
      private string GXt_char3 ;
      private DateTime A1060CAEFchHorCambiado ;
      private DateTime GXt_dtime1 ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private DateTime A479CAEDtaEnvMailLimite ;
      private DateTime Gx_date ;
      private bool AV21isReturn ;
      private bool returnInSub ;
      private bool AV10isError ;
      /// <summary>
      /// Null flags: a true value makes setParameters send NULL for the matching column instead of
      /// the A value.
      /// </summary>
      private bool n1489CAECCECodigo ;
      private bool n1488CAEEspecial ;
      private bool n1387CAEQtdNroDisponiveis ;
      private bool n1905CAESeqInHouse ;
      private bool n1692CAETipoCAEEspecial ;
      private bool n2155CAENormaExoneracion ;
      private bool n1060CAEFchHorCambiado ;
      private bool n1523CAEVerDados ;
      private bool n479CAEDtaEnvMailLimite ;
      private bool A1906CAEMigradoInHouse ;
      private bool n1906CAEMigradoInHouse ;
      private bool n1388EmpCAEQtdNroDisponiveis ;
      private bool n1560EmpCAETpoEmissao ;
      private bool n1907FxaCodigoInHouse ;
      private bool n1894MigEmpCodigoNube ;
      private string AV12ExceptionErrorDsc ;
      private string AV11ErrorDsc ;
      private string A1488CAEEspecial ;
      private string A154CAEPadrao ;
      private string A149CAESerie ;
      private string A2155CAENormaExoneracion ;
      private string A525FxaApelido ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Executes cursors by index against the definitions in pmig013__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P01313_A30CAESeq ;
      private long[] P01313_A1489CAECCECodigo ;
      private bool[] P01313_n1489CAECCECodigo ;
      private DateTime[] P01313_A152CAEDtaAutorizacao ;
      private DateTime[] P01313_A153CAEDtaVencimento ;
      private string[] P01313_A1488CAEEspecial ;
      private bool[] P01313_n1488CAEEspecial ;
      private long[] P01313_A148CAEId ;
      private int[] P01313_A151CAENroFim ;
      private int[] P01313_A150CAENroIni ;
      private string[] P01313_A154CAEPadrao ;
      private int[] P01313_A1387CAEQtdNroDisponiveis ;
      private bool[] P01313_n1387CAEQtdNroDisponiveis ;
      private string[] P01313_A469CAERuc ;
      private long[] P01313_A1905CAESeqInHouse ;
      private bool[] P01313_n1905CAESeqInHouse ;
      private string[] P01313_A149CAESerie ;
      private short[] P01313_A1692CAETipoCAEEspecial ;
      private bool[] P01313_n1692CAETipoCAEEspecial ;
      private short[] P01313_A155CAETipoCFE ;
      private string[] P01313_A2155CAENormaExoneracion ;
      private bool[] P01313_n2155CAENormaExoneracion ;
      private DateTime[] P01313_A1060CAEFchHorCambiado ;
      private bool[] P01313_n1060CAEFchHorCambiado ;
      private long[] P01313_A1523CAEVerDados ;
      private bool[] P01313_n1523CAEVerDados ;
      private DateTime[] P01313_A479CAEDtaEnvMailLimite ;
      private bool[] P01313_n479CAEDtaEnvMailLimite ;
      private bool[] P01313_A1906CAEMigradoInHouse ;
      private bool[] P01313_n1906CAEMigradoInHouse ;
      private long[] P01317_A1886MigEmpCodigoInHouse ;
      private long[] P01317_A1879MigSec ;
      private long[] P01317_A1894MigEmpCodigoNube ;
      private bool[] P01317_n1894MigEmpCodigoNube ;
      private bool aP3_isError ;
      private string aP4_ErrorDsc ;
      private bool aP5_isReturn ;
      private SdtSDTMigracionDatosCAE AV8SDTMigracionDatosCAE ;
      private SdtSDTMigracionDatosCAE_DatosCAE_RangosItem AV14rangos ;
      private SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem AV15RangosSucursales ;
   }

   /// <summary>
   /// Cursor definitions for pmig013. getCursors fixes each statement's index, setParameters binds
   /// the values pmig013 passes for that index, and getResults copies fetched columns into
   /// pmig013's buffers.
   /// </summary>
   public class pmig013__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This index order is what the pr_default.execute calls rely on: 0 key insert, 1 locked
      /// select, 2 and 3 updates, 4 Empresas insert, 5 MIGEMPRESAS lookup, 6 branch insert.
      /// ForEachCursor wraps the two SELECTs and UpdateCursor wraps the rest.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built by the first cursorDefinitions call that
    /// finds it null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter entry gives a name, a SqlDbType and two size numbers. setParameters
          // fills them by 1-based position in the same order.
          Object[] prmP01312 ;
          prmP01312 = new Object[] {
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP01313 ;
          prmP01313 = new Object[] {
          new Object[] {"@AV9CAESeq",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP01314 ;
          prmP01314 = new Object[] {
          new Object[] {"@CAECCECodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CAEDtaAutorizacao",SqlDbType.DateTime,8,0} ,
          new Object[] {"@CAEDtaVencimento",SqlDbType.DateTime,8,0} ,
          new Object[] {"@CAEEspecial",SqlDbType.VarChar,40,0} ,
          new Object[] {"@CAEId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CAENroFim",SqlDbType.Int,9,0} ,
          new Object[] {"@CAENroIni",SqlDbType.Int,9,0} ,
          new Object[] {"@CAEPadrao",SqlDbType.Char,4,0} ,
          new Object[] {"@CAEQtdNroDisponiveis",SqlDbType.Int,9,0} ,
          new Object[] {"@CAERuc",SqlDbType.VarChar,40,0} ,
          new Object[] {"@CAESeqInHouse",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CAESerie",SqlDbType.VarChar,40,0} ,
          new Object[] {"@CAETipoCAEEspecial",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@CAETipoCFE",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@CAENormaExoneracion",SqlDbType.VarChar,40,0} ,
          new Object[] {"@CAEFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@CAEVerDados",SqlDbType.Decimal,10,0} ,
          new Object[] {"@CAEDtaEnvMailLimite",SqlDbType.DateTime,8,0} ,
          new Object[] {"@CAEMigradoInHouse",SqlDbType.Bit,4,0} ,
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP01315 ;
          // The second UPDATE has the same SQL text, so it reuses the same parameter list.
          prmP01315 = prmP01314 ;
          Object[] prmP01316 ;
          prmP01316 = new Object[] {
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
          new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@EmpCAENroIni",SqlDbType.Int,9,0} ,
          new Object[] {"@EmpCAENroFim",SqlDbType.Int,9,0} ,
          new Object[] {"@FxaApelido",SqlDbType.VarChar,40,0} ,
          new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,9,0} ,
          new Object[] {"@EmpCAEQtdNroDisponiveis",SqlDbType.Int,9,0} ,
          new Object[] {"@EmpCAETpoEmissao",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@FxaCodigoInHouse",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP01317 ;
          prmP01317 = new Object[] {
          new Object[] {"@MigSec",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV15RangosSucursal_Fsuempcodigo",SqlDbType.Decimal,10,0}
          } ;
          Object[] prmP01318 ;
          prmP01318 = new Object[] {
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
          new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@FsuEmpCodigo",SqlDbType.Decimal,10,0}
          } ;
          // P01313 reads the row WITH (UPDLOCK), so no other transaction can take an update or
          // exclusive lock on it until this one ends. P01317 reads MIGEMPRESAS WITH (NOLOCK)
          // without waiting on writers, and COALESCE turns NULL parameters into 0 for that lookup.
          def = new CursorDef[] {
              new CursorDef("P01312", "INSERT INTO TCAE001(CAESeq) VALUES(@CAESeq)", GxErrorMask.GX_NOMASK,prmP01312)
             ,new CursorDef("P01313", "SELECT CAESeq, CAECCECodigo, CAEDtaAutorizacao, CAEDtaVencimento, CAEEspecial, CAEId, CAENroFim, CAENroIni, CAEPadrao, CAEQtdNroDisponiveis, CAERuc, CAESeqInHouse, CAESerie, CAETipoCAEEspecial, CAETipoCFE, CAENormaExoneracion, CAEFchHorCambiado, CAEVerDados, CAEDtaEnvMailLimite, CAEMigradoInHouse FROM TCAE001 WITH (UPDLOCK) WHERE CAESeq = @AV9CAESeq ORDER BY CAESeq ",true, GxErrorMask.GX_NOMASK, false, this,prmP01313,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01314", "UPDATE TCAE001 SET CAECCECodigo=@CAECCECodigo, CAEDtaAutorizacao=@CAEDtaAutorizacao, CAEDtaVencimento=@CAEDtaVencimento, CAEEspecial=@CAEEspecial, CAEId=@CAEId, CAENroFim=@CAENroFim, CAENroIni=@CAENroIni, CAEPadrao=@CAEPadrao, CAEQtdNroDisponiveis=@CAEQtdNroDisponiveis, CAERuc=@CAERuc, CAESeqInHouse=@CAESeqInHouse, CAESerie=@CAESerie, CAETipoCAEEspecial=@CAETipoCAEEspecial, CAETipoCFE=@CAETipoCFE, CAENormaExoneracion=@CAENormaExoneracion, CAEFchHorCambiado=@CAEFchHorCambiado, CAEVerDados=@CAEVerDados, CAEDtaEnvMailLimite=@CAEDtaEnvMailLimite, CAEMigradoInHouse=@CAEMigradoInHouse  WHERE CAESeq = @CAESeq", GxErrorMask.GX_NOMASK,prmP01314)
             ,new CursorDef("P01315", "UPDATE TCAE001 SET CAECCECodigo=@CAECCECodigo, CAEDtaAutorizacao=@CAEDtaAutorizacao, CAEDtaVencimento=@CAEDtaVencimento, CAEEspecial=@CAEEspecial, CAEId=@CAEId, CAENroFim=@CAENroFim, CAENroIni=@CAENroIni, CAEPadrao=@CAEPadrao, CAEQtdNroDisponiveis=@CAEQtdNroDisponiveis, CAERuc=@CAERuc, CAESeqInHouse=@CAESeqInHouse, CAESerie=@CAESerie, CAETipoCAEEspecial=@CAETipoCAEEspecial, CAETipoCFE=@CAETipoCFE, CAENormaExoneracion=@CAENormaExoneracion, CAEFchHorCambiado=@CAEFchHorCambiado, CAEVerDados=@CAEVerDados, CAEDtaEnvMailLimite=@CAEDtaEnvMailLimite, CAEMigradoInHouse=@CAEMigradoInHouse  WHERE CAESeq = @CAESeq", GxErrorMask.GX_NOMASK,prmP01315)
             ,new CursorDef("P01316", "INSERT INTO TCAE001Empresas(CAESeq, FxaCodigo, EmpCAENroIni, EmpCAENroFim, FxaApelido, EmpCAEProxNumUtilizar, EmpCAEQtdNroDisponiveis, EmpCAETpoEmissao, FxaCodigoInHouse) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao, @FxaCodigoInHouse)", GxErrorMask.GX_NOMASK,prmP01316)
             ,new CursorDef("P01317", "SELECT MigEmpCodigoInHouse, MigSec, MigEmpCodigoNube FROM MIGEMPRESAS WITH (NOLOCK) WHERE (MigSec = COALESCE( @MigSec, 0)) AND (MigEmpCodigoInHouse = COALESCE( @AV15RangosSucursal_Fsuempcodigo, 0)) ORDER BY MigSec, MigEmpCodigoInHouse ",true, GxErrorMask.GX_NOMASK, false, this,prmP01317,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01318", "INSERT INTO TCAE001RangosSucursales(CAESeq, FxaCodigo, FsuEmpCodigo) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmP01318)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column ordinals are
    /// 1-based, and each nullable column uses two slots: its value, then its wasNull flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 1 maps 20 columns into 30 slots. For example, column 2, CAECCECodigo, goes
             // to buf[1] and its null flag to buf[2], matching P01313_A1489CAECCECodigo and
             // P01313_n1489CAECCECodigo.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((int[]) buf[8])[0] = rslt.getInt(7);
                ((int[]) buf[9])[0] = rslt.getInt(8);
                ((string[]) buf[10])[0] = rslt.getString(9, 4);
                ((int[]) buf[11])[0] = rslt.getInt(10);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((string[]) buf[13])[0] = rslt.getVarchar(11);
                ((long[]) buf[14])[0] = rslt.getLong(12);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                ((string[]) buf[16])[0] = rslt.getVarchar(13);
                ((short[]) buf[17])[0] = rslt.getShort(14);
                ((bool[]) buf[18])[0] = rslt.wasNull(14);
                ((short[]) buf[19])[0] = rslt.getShort(15);
                ((string[]) buf[20])[0] = rslt.getVarchar(16);
                ((bool[]) buf[21])[0] = rslt.wasNull(16);
                ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(17);
                ((bool[]) buf[23])[0] = rslt.wasNull(17);
                ((long[]) buf[24])[0] = rslt.getLong(18);
                ((bool[]) buf[25])[0] = rslt.wasNull(18);
                ((DateTime[]) buf[26])[0] = rslt.getGXDate(19);
                ((bool[]) buf[27])[0] = rslt.wasNull(19);
                ((bool[]) buf[28])[0] = rslt.getBool(20);
                ((bool[]) buf[29])[0] = rslt.wasNull(20);
                return;
             // Cursor 5 reads MigEmpCodigoInHouse, MigSec and MigEmpCodigoNube, with a null flag
             // for the last column only.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

    /// <summary>
    /// Binds the parms for each cursor index to 1-based statement positions in the order of the SQL
    /// text.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursors 0 and 1 each take only the CAE sequence.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // Cursor 2, the UPDATE: for nullable columns, parms holds a flag followed by the
             // value, so parms indexes run ahead of positions. For example, parms[0] decides
             // whether position 1 is NULL, otherwise parms[1] is sent. Position 20, the WHERE key,
             // comes from parms[29].
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                stmt.SetParameter(2, (DateTime)parms[2]);
                stmt.SetParameter(3, (DateTime)parms[3]);
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(4, (String)parms[5]);
                }
                stmt.SetParameter(5, (long)parms[6]);
                stmt.SetParameter(6, (int)parms[7]);
                stmt.SetParameter(7, (int)parms[8]);
                stmt.SetParameter(8, (String)parms[9]);
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 9 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(9, (int)parms[11]);
                }
                stmt.SetParameter(10, (String)parms[12]);
                if ( (bool)parms[13] )
                {
                   stmt.setNull( 11 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(11, (long)parms[14]);
                }
                stmt.SetParameter(12, (String)parms[15]);
                if ( (bool)parms[16] )
                {
                   stmt.setNull( 13 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(13, (short)parms[17]);
                }
                stmt.SetParameter(14, (short)parms[18]);
                if ( (bool)parms[19] )
                {
                   stmt.setNull( 15 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(15, (String)parms[20]);
                }
                if ( (bool)parms[21] )
                {
                   stmt.setNull( 16 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(16, (DateTime)parms[22]);
                }
                if ( (bool)parms[23] )
                {
                   stmt.setNull( 17 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(17, (long)parms[24]);
                }
                if ( (bool)parms[25] )
                {
                   stmt.setNull( 18 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(18, (DateTime)parms[26]);
                }
                if ( (bool)parms[27] )
                {
                   stmt.setNull( 19 , SqlDbType.Bit );
                }
                else
                {
                   stmt.SetParameter(19, (bool)parms[28]);
                }
                stmt.SetParameter(20, (long)parms[29]);
                return;
             // Cursor 4, the Empresas insert: positions 1 to 6 are always values, while positions
             // 7 to 9 use flag/value pairs from parms[6] to parms[11].
             case 4 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 7 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(7, (int)parms[7]);
                }
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 8 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(8, (short)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 9 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(9, (long)parms[11]);
                }
                return;
             // Cursor 5 takes the migration number and the branch's in-house company code for the
             // MIGEMPRESAS lookup.
             case 5 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // Cursor 6 takes the three key columns of the branch row: CAESeq, FxaCodigo and
             // FsuEmpCodigo.
             case 6 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
       }
    }

 }

}
