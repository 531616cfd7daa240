/*
 * Applies one branch-licence request to the branch licence table (TINH003). The request's header
 * and branch fields are copied into fields first. The branch's tax id (RUT) and DGI code are then
 * loaded as keys into an SDT_TINH003 record, and AV9Accion picks one of six action routines. Each
 * routine compares the new and old module codes with "LIC", looks up the row by RUT and DGI code,
 * and updates the first match. When no row matches, it fills the record's main-branch flag and
 * dates and passes it to pnuc670. Errors come back through the code and description outputs, and
 * cleanup commits the data store on every path out of executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the request values copied by S111 in AV* fields. A* fields hold the row currently
   /// fetched or being written, and P01ES* one-element arrays receive the fetched columns. All of
   /// this state belongs to one run, so an instance should not be shared between concurrent
   /// executions.
   /// </summary>
   public class pnuc669 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the configured data stores and marks
      /// the instance as main, so cleanup also closes the connections it opened.
      /// </summary>
      public pnuc669( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and its open connections. IsMain is false,
      /// so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public pnuc669( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Control goes from the parameters into fields, then initialize,
      /// then executePrivate, and the error fields are copied out last. An error code of 0 and an
      /// empty description mean no error was recorded, unless pnuc670 reported one.
      /// </summary>
      public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                           bool aP1_OrigemPersistencia ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV55SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV52OrigemPersistencia = aP1_OrigemPersistencia;
         // The error outputs are reset here rather than in initialize, because initialize never
         // touches them; the reset is what lets a reused instance start clean.
         this.AV30ErrorCode = 0 ;
         this.AV31ErrorDsc = "" ;
         // initialize must run before executePrivate, because it creates the SDT_TINH003 record
         // and the data store provider that binds the fetch buffers to cursor numbers.
         initialize();
         executePrivate();
         // Whatever pnuc670 or the exception handler left in the error fields is returned here.
         aP2_ErrorCode=this.AV30ErrorCode;
         aP3_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the error description as the method result and only the code through
      /// an out parameter. It delegates to execute.
      /// </summary>
      public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                bool aP1_OrigemPersistencia ,
                                out short aP2_ErrorCode )
      {
         // The description out argument is written into the aP3_ErrorDsc field; the returned
         // AV31ErrorDsc holds the same text.
         execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV31ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread with a fresh instance and its own context, so
      /// it commits and closes its own connections. The call returns without waiting for that work
      /// to finish.
      /// </summary>
      public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                 bool aP1_OrigemPersistencia ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pnuc669 objpnuc669;
         // The parameterless constructor gives the worker its own context and makes it a main
         // instance, independent of the caller's transaction.
         objpnuc669 = new pnuc669();
         objpnuc669.AV55SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         objpnuc669.AV52OrigemPersistencia = aP1_OrigemPersistencia;
         objpnuc669.AV30ErrorCode = 0 ;
         objpnuc669.AV31ErrorDsc = "" ;
         // Copies the submit configuration from the caller's context into the worker's new context
         // before the worker is initialized.
         objpnuc669.context.SetSubmitInitialConfig(context);
         objpnuc669.initialize();
         // PropagateCulture wraps the callback so the worker runs with the caller's culture. The
         // worker instance is passed as the callback state.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc669);
         // These outputs are read from this instance, not from the queued worker, so they do not
         // carry the background run's result.
         aP2_ErrorCode=this.AV30ErrorCode;
         aP3_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: casts the state back to the worker instance and runs it. Any
      /// escaping exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc669)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under a fixed source label together with the exception before it propagates.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            // Rethrowing keeps the exception visible to the runtime instead of ending the work
            // item silently.
            throw ;
         }
      }

      /// <summary>
      /// Main flow: S111 copies the request, S121 prepares the record keys, and then at most one
      /// action routine runs. Every exit goes through cleanup, which commits. This holds for early
      /// returns, for normal completion and for a caught exception, so partial writes are committed
      /// too.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            /* Execute user subroutine: 'INICIALIZAR VARIAVEIS' */
            S111 ();
            // returnInSub is the flag a subroutine can raise to stop the flow; when it is set,
            // cleanup still runs before returning.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Dispatch on the request's action: 2→S131, 3→S141, 4→S151, 5→S171, 6→S181, 7→S191.
            // Any other value, including 0 or 1, skips every database step; the run then only
            // commits and returns error code 0.
            if ( AV9Accion == 2 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV9Accion == 3 )
            {
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV9Accion == 4 )
            {
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV9Accion == 5 )
            {
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV9Accion == 6 )
            {
               S181 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV9Accion == 7 )
            {
               S191 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception ex )
         {
            // Any exception from the steps above becomes error code 101. The code and description
            // set by pnuc670 earlier in the run are overwritten.
            AV30ErrorCode = 101;
            GXt_char1 = AV31ErrorDsc;
            // pcfe025 turns error code 101 (with a second argument of 0) into the description
            // text. GXt_char1 is a temporary, because an out argument cannot target a field that
            // must keep its own value until the call returns.
            new pcfe025(context ).execute(  AV30ErrorCode,  0, out  GXt_char1) ;
            AV31ErrorDsc = GXt_char1;
            AV21AuxErrorDsc = ex.ToString();
            // The full exception text is appended in brackets, so the description becomes the
            // pcfe025 text followed by " [" and ex.ToString() and "]".
            AV31ErrorDsc = AV31ErrorDsc + " [" + AV21AuxErrorDsc + "]";
         }
         // Reached after normal completion or after the catch block, so the commit in cleanup also
         // runs when an exception was caught.
         cleanup();
      }

      /// <summary>
      /// Copies the request's header, general data, branch data and the new ("Nuevos") and old
      /// ("Antiguos") licence blocks into fields. Only AV9Accion, the RUT, the DGI code, the
      /// company code, the branch name, the partner key, the action timestamp and the two module
      /// codes are read by the action routines. A null nested block in the request would throw here
      /// and become error 101.
      /// </summary>
      protected void S111( )
      {
         /* 'INICIALIZAR VARIAVEIS' Routine */
         GXt_dtime2 = AV62DataAtual;
         // pnuc140 supplies the timestamp used as the change date (FechaCambio) for every update
         // and insert in this run.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV62DataAtual = GXt_dtime2;
         // The same timestamp is also kept in AV41FechaPersistencia.
         AV41FechaPersistencia = AV62DataAtual;
         AV44InsId = AV55SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
         AV61TipoDorraVia = AV55SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
         AV38FechaHoraAccion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
         AV39FechaHoraRecepcion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
         AV48NombreSolicitante = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante;
         AV25CorreoSolicitante = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante;
         AV32EspecificacionLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia;
         // AV9Accion drives the dispatch in executePrivate.
         AV9Accion = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
         AV29EmpRUC = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
         AV28EmpCodigo = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
         AV49NombreSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
         AV24CodigoDGISucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
         AV23ClaveSocio = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
         AV12Ambiente = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
         // A blank or whitespace-only new module code defaults to "LIC". For example, "   " trims
         // to "", so AV56SiglaModCom becomes "LIC" and the routines treat the request as a licence
         // module.
         if ( String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom)) )
         {
            AV56SiglaModCom = "LIC";
         }
         else
         {
            AV56SiglaModCom = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
         }
         AV33EstadoLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
         AV34EstadoSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
         AV14AntClaveSocio = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
         AV13AntAmbiente = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
         // The old module code gets the same default, so an old block without a code counts as
         // "LIC" when the routines compare old and new codes.
         if ( String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom)) )
         {
            AV17AntSiglaModCom = "LIC";
         }
         else
         {
            AV17AntSiglaModCom = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
         }
         AV15AntEstadoLicencia = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
         AV16AntEstadoSucursal = AV55SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
      }

      /// <summary>
      /// Loads the record passed to pnuc670 with the branch keys (RUT, DGI code), company code,
      /// branch name and partner key. The action routines add only the main-branch flag and the
      /// dates before an insert.
      /// </summary>
      protected void S121( )
      {
         AV63SDT_TINH003.gxTpr_Licempinhrut = AV29EmpRUC;
         AV63SDT_TINH003.gxTpr_Licempinhcoddgi = AV24CodigoDGISucursal;
         AV63SDT_TINH003.gxTpr_Licempinhempcodigo = AV28EmpCodigo;
         AV63SDT_TINH003.gxTpr_Licempinhnombresucursal = AV49NombreSucursal;
         AV63SDT_TINH003.gxTpr_Licempinhchavesocio = AV23ClaveSocio;
      }

      /// <summary>
      /// Action 2. Three blocks keyed on the new/old module codes compared with "LIC"; the
      /// conditions exclude each other, so at most one runs. When neither code is "LIC", nothing is
      /// written. In each block the first row matching RUT and DGI code is updated; when none
      /// matches, a new record goes to pnuc670.
      /// </summary>
      protected void S131( )
      {
         // Both codes are "LIC": only the branch name and company code of the existing row are
         // changed, and its dates are left as they were.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
         {
            // Found flag for this block: 0 until a row is fetched, then 1, which decides between
            // update and insert.
            AV66GXLvl113 = 0;
            /* Using cursor P01ES2 */
            pr_default.execute(0, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            // Status 101 from the provider ends the fetch loop, so an empty result skips the body
            // and the flag stays 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The fetched columns arrive in element 0 of the buffer arrays that initialize
               // bound to cursor 0.
               A2138LicEmpInhCodDGI = P01ES2_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES2_A2137LicEmpInhRUT[0];
               A2140LicEmpInhNombreSucursal = P01ES2_A2140LicEmpInhNombreSucursal[0];
               A2139LicEmpInhEmpCodigo = P01ES2_A2139LicEmpInhEmpCodigo[0];
               AV66GXLvl113 = 1;
               // The incoming values replace the fetched ones before the update, while RUT and DGI
               // code keep the fetched key values that select the row.
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               /* Using cursor P01ES3 */
               pr_default.execute(1, new Object[] {A2140LicEmpInhNombreSucursal, A2139LicEmpInhEmpCodigo, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               // The update cursor is closed right after it runs; it returns no rows.
               pr_default.close(1);
               // Marks TINH003 as changed in the smart cache, so cached reads of the table will
               // not serve the old row.
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing the select cursor is needed whether or not a row was found, because the
            // break leaves it open.
            pr_default.close(0);
            // No row for this RUT and DGI code: S161 decides the main-branch flag, and a full
            // record is passed to pnuc670.
            if ( AV66GXLvl113 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               // AV22CasaPrincipal was just set by S161 to "S" or "N".
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // DateTime.MinValue is the empty date, so the new record has no inactivation date.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               // pnuc670 reports through the error fields; its description and code become this
               // procedure's outputs unless a later exception replaces them.
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
         // New code is "LIC" and old is not: the row is reactivated. The activation date becomes
         // the action timestamp, the inactivation date is cleared, and the change date is set.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
         {
            // Separate found flag for this block, with the same 0/1 meaning as above.
            AV67GXLvl137 = 0;
            /* Using cursor P01ES5 */
            pr_default.execute(3, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES5_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES5_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES5_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES5_A2140LicEmpInhNombreSucursal[0];
               A2142LicEmpInhFechaActivacion = P01ES5_A2142LicEmpInhFechaActivacion[0];
               A2143LicEmpInhFechaInactivacion = P01ES5_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES5_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES5_A2144LicEmpInhFechaCambio[0];
               AV67GXLvl137 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               // The request's action time, not the pnuc140 timestamp, becomes the activation
               // date.
               A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
               // MinValue with the null indicator false writes an empty, non-null inactivation
               // date, clearing any earlier one.
               A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES6 */
               pr_default.execute(4, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(4);
               // Same cache invalidation as every TINH003 write in this class.
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Insert path for a reactivation: the record starts active with the action time as
            // activation date.
            if ( AV67GXLvl137 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
         // Old code is "LIC" and new is not: the row is deactivated. The inactivation date becomes
         // the action timestamp; the activation date is left unchanged.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
         {
            AV68GXLvl164 = 0;
            /* Using cursor P01ES8 */
            pr_default.execute(6, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES8_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES8_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES8_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES8_A2140LicEmpInhNombreSucursal[0];
               A2144LicEmpInhFechaCambio = P01ES8_A2144LicEmpInhFechaCambio[0];
               A2143LicEmpInhFechaInactivacion = P01ES8_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES8_n2143LicEmpInhFechaInactivacion[0];
               AV68GXLvl164 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               // The null indicator is set to false so the inactivation date is written as a
               // value.
               A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
               n2143LicEmpInhFechaInactivacion = false;
               /* Using cursor P01ES9 */
               pr_default.execute(7, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2144LicEmpInhFechaCambio, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            // Insert path for a deactivation: the record is created already inactive.
            if ( AV68GXLvl164 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // Activation and inactivation dates are both the action time, so the new record is
               // closed at the moment it is opened.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Action 3 runs only when the new code is "LIC", whatever the old code is. It updates the
      /// company code, branch name, partner key and change date of the first matching row, or
      /// inserts an active record when none matches.
      /// </summary>
      protected void S141( )
      {
         // Unlike action 2, the old code is not compared here.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
         {
            AV69GXLvl191 = 0;
            /* Using cursor P01ES11 */
            pr_default.execute(9, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES11_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES11_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES11_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES11_A2140LicEmpInhNombreSucursal[0];
               A2141LicEmpInhChaveSocio = P01ES11_A2141LicEmpInhChaveSocio[0];
               A2144LicEmpInhFechaCambio = P01ES11_A2144LicEmpInhFechaCambio[0];
               AV69GXLvl191 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               // The partner key is written only by actions 3 and 4; the other routines leave the
               // stored key unchanged on update.
               A2141LicEmpInhChaveSocio = AV23ClaveSocio;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES12 */
               pr_default.execute(10, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
            // Insert path: active record, empty inactivation date, same shape as the reactivation
            // insert of action 2.
            if ( AV69GXLvl191 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Action 4: like the deactivate and reactivate blocks of action 2, but each update also
      /// writes the partner key. When both codes are "LIC", or neither is, nothing is written.
      /// </summary>
      protected void S151( )
      {
         // Old "LIC", new not: deactivation, with the action time as inactivation date.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
         {
            AV70GXLvl220 = 0;
            /* Using cursor P01ES14 */
            pr_default.execute(12, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES14_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES14_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES14_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES14_A2140LicEmpInhNombreSucursal[0];
               A2141LicEmpInhChaveSocio = P01ES14_A2141LicEmpInhChaveSocio[0];
               A2143LicEmpInhFechaInactivacion = P01ES14_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES14_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES14_A2144LicEmpInhFechaCambio[0];
               AV70GXLvl220 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               A2141LicEmpInhChaveSocio = AV23ClaveSocio;
               // The action time becomes the inactivation date; the activation date is not part of
               // this update.
               A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES15 */
               pr_default.execute(13, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(12);
            if ( AV70GXLvl220 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // The inserted record is created already inactive: activation and inactivation
               // share the action time.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
         // New "LIC", old not: reactivation, with the action time as activation date and the
         // inactivation date cleared.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
         {
            AV71GXLvl249 = 0;
            /* Using cursor P01ES17 */
            pr_default.execute(15, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(15) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES17_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES17_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES17_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES17_A2140LicEmpInhNombreSucursal[0];
               A2141LicEmpInhChaveSocio = P01ES17_A2141LicEmpInhChaveSocio[0];
               A2142LicEmpInhFechaActivacion = P01ES17_A2142LicEmpInhFechaActivacion[0];
               A2143LicEmpInhFechaInactivacion = P01ES17_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES17_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES17_A2144LicEmpInhFechaCambio[0];
               AV71GXLvl249 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               A2141LicEmpInhChaveSocio = AV23ClaveSocio;
               A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
               // MinValue clears the inactivation date, so the row reads as active again.
               A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES18 */
               pr_default.execute(16, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(16);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(15);
            if ( AV71GXLvl249 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Action 5: the same deactivate and reactivate pair as action 4 but without writing the
      /// partner key. Matching "LIC" codes on both sides, or neither being "LIC", write nothing.
      /// </summary>
      protected void S171( )
      {
         // Old "LIC", new not: deactivation.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") != 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") == 0 ) )
         {
            AV72GXLvl283 = 0;
            /* Using cursor P01ES20 */
            pr_default.execute(18, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(18) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES20_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES20_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES20_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES20_A2140LicEmpInhNombreSucursal[0];
               A2143LicEmpInhFechaInactivacion = P01ES20_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES20_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES20_A2144LicEmpInhFechaCambio[0];
               AV72GXLvl283 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               // Inactivation is stamped with the request's action time; the change date uses the
               // pnuc140 timestamp.
               A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES21 */
               pr_default.execute(19, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(19);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(18);
            if ( AV72GXLvl283 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // Insert path for a deactivation: both dates equal the action time.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
         // New "LIC", old not: reactivation.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(AV17AntSiglaModCom, "LIC") != 0 ) )
         {
            AV73GXLvl311 = 0;
            /* Using cursor P01ES23 */
            pr_default.execute(21, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES23_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES23_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES23_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES23_A2140LicEmpInhNombreSucursal[0];
               A2142LicEmpInhFechaActivacion = P01ES23_A2142LicEmpInhFechaActivacion[0];
               A2143LicEmpInhFechaInactivacion = P01ES23_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES23_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES23_A2144LicEmpInhFechaCambio[0];
               AV73GXLvl311 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
               // Clears the inactivation date on the existing row.
               A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES24 */
               pr_default.execute(22, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(22);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(21);
            if ( AV73GXLvl311 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Action 6 deactivates when the new code is "LIC", without looking at the old code. It
      /// stamps the first matching row's inactivation date with the action time, or inserts a
      /// record that is already inactive.
      /// </summary>
      protected void S181( )
      {
         // Only the new module code decides here.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
         {
            AV74GXLvl342 = 0;
            /* Using cursor P01ES26 */
            pr_default.execute(24, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(24) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES26_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES26_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES26_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES26_A2140LicEmpInhNombreSucursal[0];
               A2143LicEmpInhFechaInactivacion = P01ES26_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES26_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES26_A2144LicEmpInhFechaCambio[0];
               AV74GXLvl342 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               // Inactivation date comes from the request's action time.
               A2143LicEmpInhFechaInactivacion = AV38FechaHoraAccion;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES27 */
               pr_default.execute(25, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(25);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(24);
            if ( AV74GXLvl342 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // Activation and inactivation both equal the action time on insert.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV38FechaHoraAccion;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Action 7 activates when the new code is "LIC", without looking at the old code. It sets
      /// the activation date to the action time and clears the inactivation date, or inserts an
      /// active record.
      /// </summary>
      protected void S191( )
      {
         // Only the new module code decides here.
         if ( GeneXus.Utils.StringUtil.StrCmp(AV56SiglaModCom, "LIC") == 0 )
         {
            AV75GXLvl372 = 0;
            /* Using cursor P01ES29 */
            pr_default.execute(27, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A2138LicEmpInhCodDGI = P01ES29_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01ES29_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01ES29_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01ES29_A2140LicEmpInhNombreSucursal[0];
               A2142LicEmpInhFechaActivacion = P01ES29_A2142LicEmpInhFechaActivacion[0];
               A2143LicEmpInhFechaInactivacion = P01ES29_A2143LicEmpInhFechaInactivacion[0];
               n2143LicEmpInhFechaInactivacion = P01ES29_n2143LicEmpInhFechaInactivacion[0];
               A2144LicEmpInhFechaCambio = P01ES29_A2144LicEmpInhFechaCambio[0];
               AV75GXLvl372 = 1;
               A2139LicEmpInhEmpCodigo = AV28EmpCodigo;
               A2140LicEmpInhNombreSucursal = AV49NombreSucursal;
               // The action time becomes the activation date of the existing row.
               A2142LicEmpInhFechaActivacion = AV38FechaHoraAccion;
               A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV62DataAtual;
               /* Using cursor P01ES30 */
               pr_default.execute(28, new Object[] {A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
               pr_default.close(28);
               dsDefault.SmartCacheProvider.SetUpdated("TINH003");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(27);
            if ( AV75GXLvl372 == 0 )
            {
               /* Execute user subroutine: 'BUSCAR CASA PRINCIPAL' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               AV63SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV22CasaPrincipal;
               AV63SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV38FechaHoraAccion;
               // The inserted record has an empty inactivation date, so it starts active.
               AV63SDT_TINH003.gxTpr_Licempinhfechainactivacion = DateTime.MinValue;
               AV63SDT_TINH003.gxTpr_Licempinhfechacambio = AV62DataAtual;
               new pnuc670(context ).execute(  AV63SDT_TINH003, out  AV31ErrorDsc, out  AV30ErrorCode) ;
            }
         }
      }

      /// <summary>
      /// Sets AV22CasaPrincipal, which the callers copy into the record before inserting. It starts
      /// as "S", and becomes "N" if cursor 30, queried with the same RUT and DGI code, returns any
      /// row. It is called only on the insert paths, after the caller's own lookup found no row.
      /// </summary>
      protected void S161( )
      {
         /* 'BUSCAR CASA PRINCIPAL' Routine */
         AV22CasaPrincipal = "S";
         /* Using cursor P01ES32 */
         pr_default.execute(30, new Object[] {AV29EmpRUC, AV24CodigoDGISucursal});
         // One fetched row is enough to decide; the break leaves after it, and an empty result
         // keeps "S".
         while ( (pr_default.getStatus(30) != 101) )
         {
            A2145LicEmpInhCasaPrincipal = P01ES32_A2145LicEmpInhCasaPrincipal[0];
            A2138LicEmpInhCodDGI = P01ES32_A2138LicEmpInhCodDGI[0];
            A2137LicEmpInhRUT = P01ES32_A2137LicEmpInhRUT[0];
            // Any row from cursor 30 means this branch will not be the main one.
            AV22CasaPrincipal = "N";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(30);
      }

      /// <summary>
      /// Runs once at the end of executePrivate on every path. It commits pending changes of this
      /// procedure's data store, then closes connections only when this instance owns its context
      /// (IsMain), and finally calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         // The commit covers every update made by the routines, including those done before an
         // exception was caught.
         context.CommitDataStores("pnuc669",pr_default);
         CloseOpenCursors();
         // A nested instance leaves the connections to the caller that shares the context.
         if (IsMain) context.CloseConnections();
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and creates the record and the data store provider. execute and
      /// executeSubmit call it before executePrivate, because the fetch buffers must exist before
      /// the provider binds them.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         AV21AuxErrorDsc = "";
         AV62DataAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV41FechaPersistencia = (DateTime)(DateTime.MinValue);
         AV44InsId = Guid.Empty;
         AV38FechaHoraAccion = (DateTime)(DateTime.MinValue);
         AV39FechaHoraRecepcion = (DateTime)(DateTime.MinValue);
         AV48NombreSolicitante = "";
         AV25CorreoSolicitante = "";
         AV32EspecificacionLicencia = "";
         AV29EmpRUC = "";
         AV49NombreSucursal = "";
         AV23ClaveSocio = "";
         AV56SiglaModCom = "";
         AV34EstadoSucursal = 1;
         AV14AntClaveSocio = "";
         AV17AntSiglaModCom = "";
         AV16AntEstadoSucursal = 1;
         // A fresh record per run, so no key or date from an earlier run reaches pnuc670.
         AV63SDT_TINH003 = new SdtSDT_TINH003(context);
         scmdbuf = "";
         // One-element fetch buffers: each fetch writes its columns into element 0, and the
         // routines read them right after.
         P01ES2_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES2_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES2_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES2_A2139LicEmpInhEmpCodigo = new long[1] ;
         A2137LicEmpInhRUT = "";
         A2140LicEmpInhNombreSucursal = "";
         AV22CasaPrincipal = "";
         A2143LicEmpInhFechaInactivacion = (DateTime)(DateTime.MinValue);
         P01ES5_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES5_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES5_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES5_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES5_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES5_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES5_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES5_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         A2142LicEmpInhFechaActivacion = (DateTime)(DateTime.MinValue);
         A2144LicEmpInhFechaCambio = (DateTime)(DateTime.MinValue);
         P01ES8_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES8_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES8_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES8_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES8_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES8_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES8_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES11_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES11_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES11_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES11_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES11_A2141LicEmpInhChaveSocio = new string[] {""} ;
         P01ES11_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         A2141LicEmpInhChaveSocio = "";
         P01ES14_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES14_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES14_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES14_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES14_A2141LicEmpInhChaveSocio = new string[] {""} ;
         P01ES14_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES14_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES14_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES17_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES17_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES17_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES17_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES17_A2141LicEmpInhChaveSocio = new string[] {""} ;
         P01ES17_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES17_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES17_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES17_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES20_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES20_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES20_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES20_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES20_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES20_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES20_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES23_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES23_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES23_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES23_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES23_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES23_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES23_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES23_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES26_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES26_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES26_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES26_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES26_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES26_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES26_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES29_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES29_A2137LicEmpInhRUT = new string[] {""} ;
         P01ES29_A2139LicEmpInhEmpCodigo = new long[1] ;
         P01ES29_A2140LicEmpInhNombreSucursal = new string[] {""} ;
         P01ES29_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES29_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
         P01ES29_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
         P01ES29_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01ES32_A2145LicEmpInhCasaPrincipal = new string[] {""} ;
         P01ES32_A2138LicEmpInhCodDGI = new short[1] ;
         P01ES32_A2137LicEmpInhRUT = new string[] {""} ;
         A2145LicEmpInhCasaPrincipal = "";
         // The provider takes one buffer set per cursor number, in order. Select cursors (0, 3, 6,
         // …, 30) have their column arrays; update cursors get empty sets because they return no
         // rows. Changing a cursor's column list requires changing its buffer set here in the same
         // order.
         pr_default = new DataStoreProvider(context, new pnuc669__default(),
            new Object[][] {
                new Object[] {
               P01ES2_A2138LicEmpInhCodDGI, P01ES2_A2137LicEmpInhRUT, P01ES2_A2140LicEmpInhNombreSucursal, P01ES2_A2139LicEmpInhEmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES5_A2138LicEmpInhCodDGI, P01ES5_A2137LicEmpInhRUT, P01ES5_A2139LicEmpInhEmpCodigo, P01ES5_A2140LicEmpInhNombreSucursal, P01ES5_A2142LicEmpInhFechaActivacion, P01ES5_A2143LicEmpInhFechaInactivacion, P01ES5_n2143LicEmpInhFechaInactivacion, P01ES5_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES8_A2138LicEmpInhCodDGI, P01ES8_A2137LicEmpInhRUT, P01ES8_A2139LicEmpInhEmpCodigo, P01ES8_A2140LicEmpInhNombreSucursal, P01ES8_A2144LicEmpInhFechaCambio, P01ES8_A2143LicEmpInhFechaInactivacion, P01ES8_n2143LicEmpInhFechaInactivacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES11_A2138LicEmpInhCodDGI, P01ES11_A2137LicEmpInhRUT, P01ES11_A2139LicEmpInhEmpCodigo, P01ES11_A2140LicEmpInhNombreSucursal, P01ES11_A2141LicEmpInhChaveSocio, P01ES11_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES14_A2138LicEmpInhCodDGI, P01ES14_A2137LicEmpInhRUT, P01ES14_A2139LicEmpInhEmpCodigo, P01ES14_A2140LicEmpInhNombreSucursal, P01ES14_A2141LicEmpInhChaveSocio, P01ES14_A2143LicEmpInhFechaInactivacion, P01ES14_n2143LicEmpInhFechaInactivacion, P01ES14_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES17_A2138LicEmpInhCodDGI, P01ES17_A2137LicEmpInhRUT, P01ES17_A2139LicEmpInhEmpCodigo, P01ES17_A2140LicEmpInhNombreSucursal, P01ES17_A2141LicEmpInhChaveSocio, P01ES17_A2142LicEmpInhFechaActivacion, P01ES17_A2143LicEmpInhFechaInactivacion, P01ES17_n2143LicEmpInhFechaInactivacion, P01ES17_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES20_A2138LicEmpInhCodDGI, P01ES20_A2137LicEmpInhRUT, P01ES20_A2139LicEmpInhEmpCodigo, P01ES20_A2140LicEmpInhNombreSucursal, P01ES20_A2143LicEmpInhFechaInactivacion, P01ES20_n2143LicEmpInhFechaInactivacion, P01ES20_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES23_A2138LicEmpInhCodDGI, P01ES23_A2137LicEmpInhRUT, P01ES23_A2139LicEmpInhEmpCodigo, P01ES23_A2140LicEmpInhNombreSucursal, P01ES23_A2142LicEmpInhFechaActivacion, P01ES23_A2143LicEmpInhFechaInactivacion, P01ES23_n2143LicEmpInhFechaInactivacion, P01ES23_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES26_A2138LicEmpInhCodDGI, P01ES26_A2137LicEmpInhRUT, P01ES26_A2139LicEmpInhEmpCodigo, P01ES26_A2140LicEmpInhNombreSucursal, P01ES26_A2143LicEmpInhFechaInactivacion, P01ES26_n2143LicEmpInhFechaInactivacion, P01ES26_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES29_A2138LicEmpInhCodDGI, P01ES29_A2137LicEmpInhRUT, P01ES29_A2139LicEmpInhEmpCodigo, P01ES29_A2140LicEmpInhNombreSucursal, P01ES29_A2142LicEmpInhFechaActivacion, P01ES29_A2143LicEmpInhFechaInactivacion, P01ES29_n2143LicEmpInhFechaInactivacion, P01ES29_A2144LicEmpInhFechaCambio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01ES32_A2145LicEmpInhCasaPrincipal, P01ES32_A2138LicEmpInhCodDGI, P01ES32_A2137LicEmpInhRUT
               }
            }
         );
         // Clears the context error indicator before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Action code from the request; values 2 to 7 select a routine in executePrivate.
      /// </summary>
      private short AV9Accion ;
      private short AV30ErrorCode ;
      private short AV61TipoDorraVia ;
      private short AV24CodigoDGISucursal ;
      private short AV12Ambiente ;
      private short AV33EstadoLicencia ;
      private short AV34EstadoSucursal ;
      private short AV13AntAmbiente ;
      private short AV15AntEstadoLicencia ;
      private short AV16AntEstadoSucursal ;
      /// <summary>
      /// Found flags, one per lookup block: 0 means no row was fetched and the insert path runs, 1
      /// means the row was updated.
      /// </summary>
      private short AV66GXLvl113 ;
      /// <summary>
      /// A* fields hold the TINH003 row being updated: RUT and DGI code are the key passed last to
      /// each update, and the rest are the columns written.
      /// </summary>
      private short A2138LicEmpInhCodDGI ;
      private short AV67GXLvl137 ;
      private short AV68GXLvl164 ;
      private short AV69GXLvl191 ;
      private short AV70GXLvl220 ;
      private short AV71GXLvl249 ;
      private short AV72GXLvl283 ;
      private short AV73GXLvl311 ;
      private short AV74GXLvl342 ;
      private short AV75GXLvl372 ;
      private long AV28EmpCodigo ;
      private long A2139LicEmpInhEmpCodigo ;
      private string GXt_char1 ;
      private string AV29EmpRUC ;
      private string AV56SiglaModCom ;
      private string AV17AntSiglaModCom ;
      private string scmdbuf ;
      private string A2137LicEmpInhRUT ;
      private DateTime AV62DataAtual ;
      private DateTime GXt_dtime2 ;
      private DateTime AV41FechaPersistencia ;
      private DateTime AV38FechaHoraAccion ;
      private DateTime AV39FechaHoraRecepcion ;
      private DateTime A2143LicEmpInhFechaInactivacion ;
      private DateTime A2142LicEmpInhFechaActivacion ;
      private DateTime A2144LicEmpInhFechaCambio ;
      private bool AV52OrigemPersistencia ;
      /// <summary>
      /// Checked after every subroutine call; a set flag makes executePrivate run cleanup and
      /// return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the inactivation date: false makes each update write the date as a
      /// value, even when it is MinValue.
      /// </summary>
      private bool n2143LicEmpInhFechaInactivacion ;
      private string AV31ErrorDsc ;
      private string AV21AuxErrorDsc ;
      private string AV48NombreSolicitante ;
      private string AV25CorreoSolicitante ;
      private string AV32EspecificacionLicencia ;
      private string AV49NombreSucursal ;
      private string AV23ClaveSocio ;
      private string AV14AntClaveSocio ;
      private string A2140LicEmpInhNombreSucursal ;
      private string AV22CasaPrincipal ;
      private string A2141LicEmpInhChaveSocio ;
      private string A2145LicEmpInhCasaPrincipal ;
      private Guid AV44InsId ;
      /// <summary>
      /// Default data store, used here for smart cache invalidation of TINH003.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the numbered cursors; it is created in initialize and committed through
      /// cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0; each P01ES* group belongs to the select cursor whose number it
      /// was bound to in initialize.
      /// </summary>
      private short[] P01ES2_A2138LicEmpInhCodDGI ;
      private string[] P01ES2_A2137LicEmpInhRUT ;
      private string[] P01ES2_A2140LicEmpInhNombreSucursal ;
      private long[] P01ES2_A2139LicEmpInhEmpCodigo ;
      private short[] P01ES5_A2138LicEmpInhCodDGI ;
      private string[] P01ES5_A2137LicEmpInhRUT ;
      private long[] P01ES5_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES5_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES5_A2142LicEmpInhFechaActivacion ;
      private DateTime[] P01ES5_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES5_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES5_A2144LicEmpInhFechaCambio ;
      private short[] P01ES8_A2138LicEmpInhCodDGI ;
      private string[] P01ES8_A2137LicEmpInhRUT ;
      private long[] P01ES8_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES8_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES8_A2144LicEmpInhFechaCambio ;
      private DateTime[] P01ES8_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES8_n2143LicEmpInhFechaInactivacion ;
      private short[] P01ES11_A2138LicEmpInhCodDGI ;
      private string[] P01ES11_A2137LicEmpInhRUT ;
      private long[] P01ES11_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES11_A2140LicEmpInhNombreSucursal ;
      private string[] P01ES11_A2141LicEmpInhChaveSocio ;
      private DateTime[] P01ES11_A2144LicEmpInhFechaCambio ;
      private short[] P01ES14_A2138LicEmpInhCodDGI ;
      private string[] P01ES14_A2137LicEmpInhRUT ;
      private long[] P01ES14_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES14_A2140LicEmpInhNombreSucursal ;
      private string[] P01ES14_A2141LicEmpInhChaveSocio ;
      private DateTime[] P01ES14_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES14_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES14_A2144LicEmpInhFechaCambio ;
      private short[] P01ES17_A2138LicEmpInhCodDGI ;
      private string[] P01ES17_A2137LicEmpInhRUT ;
      private long[] P01ES17_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES17_A2140LicEmpInhNombreSucursal ;
      private string[] P01ES17_A2141LicEmpInhChaveSocio ;
      private DateTime[] P01ES17_A2142LicEmpInhFechaActivacion ;
      private DateTime[] P01ES17_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES17_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES17_A2144LicEmpInhFechaCambio ;
      private short[] P01ES20_A2138LicEmpInhCodDGI ;
      private string[] P01ES20_A2137LicEmpInhRUT ;
      private long[] P01ES20_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES20_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES20_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES20_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES20_A2144LicEmpInhFechaCambio ;
      private short[] P01ES23_A2138LicEmpInhCodDGI ;
      private string[] P01ES23_A2137LicEmpInhRUT ;
      private long[] P01ES23_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES23_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES23_A2142LicEmpInhFechaActivacion ;
      private DateTime[] P01ES23_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES23_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES23_A2144LicEmpInhFechaCambio ;
      private short[] P01ES26_A2138LicEmpInhCodDGI ;
      private string[] P01ES26_A2137LicEmpInhRUT ;
      private long[] P01ES26_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES26_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES26_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES26_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES26_A2144LicEmpInhFechaCambio ;
      private short[] P01ES29_A2138LicEmpInhCodDGI ;
      private string[] P01ES29_A2137LicEmpInhRUT ;
      private long[] P01ES29_A2139LicEmpInhEmpCodigo ;
      private string[] P01ES29_A2140LicEmpInhNombreSucursal ;
      private DateTime[] P01ES29_A2142LicEmpInhFechaActivacion ;
      private DateTime[] P01ES29_A2143LicEmpInhFechaInactivacion ;
      private bool[] P01ES29_n2143LicEmpInhFechaInactivacion ;
      private DateTime[] P01ES29_A2144LicEmpInhFechaCambio ;
      private string[] P01ES32_A2145LicEmpInhCasaPrincipal ;
      private short[] P01ES32_A2138LicEmpInhCodDGI ;
      private string[] P01ES32_A2137LicEmpInhRUT ;
      /// <summary>
      /// Receives the code only in the executeUdp call; the value returned to callers comes from
      /// AV30ErrorCode.
      /// </summary>
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      /// <summary>
      /// The incoming request, read only by S111.
      /// </summary>
      private SdtSDTSolicitacionLicencia AV55SDTSolicitacionLicencia ;
      /// <summary>
      /// Record handed to pnuc670 on insert: keys from S121, main-branch flag and dates from the
      /// action routine.
      /// </summary>
      private SdtSDT_TINH003 AV63SDT_TINH003 ;
   }

}
