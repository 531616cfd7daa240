/*
 * Processes one license request for a branch: its action code picks the work, and each resulting
 * license sequential is recorded against a history entry. execute copies the arguments into
 * fields, and initialize wires three single-row cursors to buffer arrays. executePrivate then runs
 * S111 to unpack the request and read lookups, and dispatches on the action code to one of S121 to
 * S171. Those handlers call pnuc433 or pnuc434 with a partner sequential and a month and year,
 * then pass the returned sequential and the history sequential to pnuc435. Errors from these
 * calls, or any exception, end up in the error code and description outputs, and cleanup runs on
 * every path.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds every request value and cursor buffer as an instance field, so one instance serves one
   /// run; executeSubmit builds a separate instance for its queued run.
   /// </summary>
   public class pnuc431 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads its data stores. It sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc431( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this one: it reuses the caller's context. IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pnuc431( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. The error outputs start at 0 and empty, so a code of
      /// 0 after return means no step reported an error.
      /// </summary>
      public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                           bool aP1_OrigemPersistencia ,
                           long aP2_LisHistSecuencial ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV41OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV31LisHistSecuencial = aP2_LisHistSecuencial;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         // initialize must run before executePrivate. It builds pr_default and the buffer arrays
         // that S111 reads, and resets the day limits to their defaults.
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV10ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description comes back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                bool aP1_OrigemPersistencia ,
                                long aP2_LisHistSecuencial ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, aP2_LisHistSecuencial, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues the run on a thread pool thread, using a new instance whose context takes this
      /// one's submit configuration; this method does not wait for that run to finish.
      /// </summary>
      public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                 bool aP1_OrigemPersistencia ,
                                 long aP2_LisHistSecuencial ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pnuc431 objpnuc431;
         objpnuc431 = new pnuc431();
         objpnuc431.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         objpnuc431.AV41OrigemPersistencia = aP1_OrigemPersistencia;
         objpnuc431.AV31LisHistSecuencial = aP2_LisHistSecuencial;
         objpnuc431.AV10ErrorCode = 0 ;
         objpnuc431.AV11ErrorDsc = "" ;
         objpnuc431.context.SetSubmitInitialConfig(context);
         objpnuc431.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs it and not
         // this instance.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc431);
         aP3_ErrorCode=this.AV10ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Worker entry for executeSubmit: writes any exception to the event log, then rethrows it on
      /// the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc431)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// S111 always runs first because every handler reads the fields it fills. The action code
      /// then picks at most one handler, and codes outside 2 to 7 do nothing beyond S111's reads.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // The result pair and the auxiliary pair all start cleared. Handlers copy the
            // auxiliary pair into the result only when a called program reports a nonzero code.
            AV10ErrorCode = 0;
            AV39AuxErrorCode = 0;
            AV11ErrorDsc = "";
            AV40AuxErrorDsc = "";
            S111 ();
            // This check follows every step, so a step that sets returnInSub ends the run here
            // after cleanup.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Example: action 3 runs only S131, while action 1 or 8 matches no branch and leaves
            // the error code at 0.
            if ( AV19Accion == 2 )
            {
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV19Accion == 3 )
            {
               S131 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV19Accion == 4 )
            {
               S141 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV19Accion == 5 )
            {
               S151 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV19Accion == 6 )
            {
               S161 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( AV19Accion == 7 )
            {
               S171 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception from S111 or a handler becomes error 101. pcfe025 supplies the text
            // for that code, and the exception's full text is appended in square brackets after
            // it.
            AV10ErrorCode = 101;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV40AuxErrorDsc = e.ToString();
            AV11ErrorDsc = AV11ErrorDsc + " [" + AV40AuxErrorDsc + "]";
         }
         // Reached after normal completion and after a caught exception alike; connections are
         // closed only for a standalone instance.
         this.cleanup();
      }

      /// <summary>
      /// Copies the request's header, general data and branch data (the Nuevos and Antiguos groups)
      /// into fields. It then looks up the partner sequential for the new and old partner keys,
      /// reads the day limits, and derives three month-and-year pairs for the handlers.
      /// </summary>
      protected void S111( )
      {
         GXt_dtime2 = AV8FechaPersistencia;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV8FechaPersistencia = GXt_dtime2;
         AV33InsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
         AV32TipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
         AV12FechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
         AV13FechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
         AV14NombreSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante;
         AV15CorreoSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante;
         AV16EspecificacionLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia;
         // The action code read here selects the handler in executePrivate.
         AV19Accion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
         AV17EmpRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
         AV18EmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
         AV20NombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
         AV51CodigoDGISucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
         // The Nuevos group fills the plain fields and the Antiguos group the Ant-prefixed ones;
         // S121 compares the two sets field by field.
         AV21ClaveSocio = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
         AV22Ambiente = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
         AV23SiglaModCom = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
         AV24EstadoLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
         AV25EstadoSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
         AV26AntClaveSocio = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
         AV27AntAmbiente = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
         AV28AntSiglaModCom = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
         AV29AntEstadoLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
         AV30AntEstadoSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
         /* Using cursor P010S2 */
         pr_default.execute(0, new Object[] {AV21ClaveSocio});
         // At most one row is read, because the query is TOP 1 and the loop breaks after the first
         // row. When no row matches, status 101 ends the loop at once and AV36NuevoSocSequencial
         // keeps its earlier value, which is 0 on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P010S2_A1575SocClaveSocio[0];
            A1574SocSequencial = P010S2_A1574SocSequencial[0];
            AV36NuevoSocSequencial = A1574SocSequencial;
            break;
         }
         pr_default.close(0);
         /* Using cursor P010S3 */
         pr_default.execute(1, new Object[] {AV26AntClaveSocio});
         // Same lookup for the old partner key. Its sequential is what S131 and S141 pass to
         // pnuc434.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P010S3_A1575SocClaveSocio[0];
            A1574SocSequencial = P010S3_A1574SocSequencial[0];
            AV34AntSocSequencial = A1574SocSequencial;
            break;
         }
         pr_default.close(1);
         /* Using cursor P010S4 */
         pr_default.execute(2);
         // Reads the day limits from the GALRORIO row with the lowest ParCodigo.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1836ParDiaLimiteInactivaciones = P010S4_A1836ParDiaLimiteInactivaciones[0];
            A1837ParDiaLimiteActivaciones = P010S4_A1837ParDiaLimiteActivaciones[0];
            A224ParCodigo = P010S4_A224ParCodigo[0];
            OV44ParDiaLimiteInactivaciones = AV44ParDiaLimiteInactivaciones;
            OV45ParDiaLimiteActivaciones = AV45ParDiaLimiteActivaciones;
            AV44ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
            AV45ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
            break;
         }
         pr_default.close(2);
         // A reception on or before the inactivation limit day counts in its own month; a later
         // day goes to pnuc436 for the month and year. Example with default limits 5 and 20: a
         // reception on day 12 of month 3 uses pnuc436 here, but below, 12 <= 20 gives activation
         // month 3 of the same year.
         if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV44ParDiaLimiteInactivaciones )
         {
            AV48Ina_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
            AV49Ina_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
         }
         else
         {
            new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV48Ina_SolLicMes, out  AV49Ina_SocLicAno) ;
         }
         // Same rule with the activation limit, giving the period used by the pnuc433 calls in
         // S121, S131, S141 and S171.
         if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV45ParDiaLimiteActivaciones )
         {
            AV46Act_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
            AV47Act_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
         }
         else
         {
            new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV46Act_SolLicMes, out  AV47Act_SocLicAno) ;
         }
         // The period for S151 is always the reception's own month and year, whatever the day.
         AV53SolLicMes_CambioModCom = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
         AV54SolLicAno_CambioModCom = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
      }

      /// <summary>
      /// Action 2. When any of ambiente, license state, model code, branch state or partner key
      /// differs from its old value and the new model code is "LIC", pnuc433 gets a sequential for
      /// the activation period and pnuc435 links it to the history entry.
      /// </summary>
      protected void S121( )
      {
         AV35DadosLicIguais = false;
         // Strings are compared with StrCmp and numbers with ==. Only when all five match does the
         // data count as unchanged, and then nothing is called.
         if ( ( AV22Ambiente == AV27AntAmbiente ) && ( AV24EstadoLicencia == AV29AntEstadoLicencia ) && ( StringUtil.StrCmp(AV23SiglaModCom, AV28AntSiglaModCom) == 0 ) && ( AV25EstadoSucursal == AV30AntEstadoSucursal ) && ( StringUtil.StrCmp(AV21ClaveSocio, AV26AntClaveSocio) == 0 ) )
         {
            AV35DadosLicIguais = true;
         }
         if ( ! AV35DadosLicIguais )
         {
            if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
            {
               new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
               // pnuc435 runs only on a zero auxiliary code; otherwise the auxiliary code and text
               // become this procedure's result.
               if ( 0 == AV39AuxErrorCode )
               {
                  new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
               }
               else
               {
                  AV10ErrorCode = AV39AuxErrorCode;
                  AV11ErrorDsc = AV40AuxErrorDsc;
               }
            }
         }
      }

      /// <summary>
      /// Action 3, only for model code "LIC". pnuc433 runs first for the new partner with the
      /// activation period, and only if it succeeds does pnuc434 run for the old partner with the
      /// inactivation period. Each success is passed to pnuc435, so when the second call fails,
      /// pnuc435 has already run for the first sequential.
      /// </summary>
      protected void S131( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
               new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
               if ( 0 == AV39AuxErrorCode )
               {
                  new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
               }
               else
               {
                  AV10ErrorCode = AV39AuxErrorCode;
                  AV11ErrorDsc = AV40AuxErrorDsc;
               }
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
      }

      /// <summary>
      /// Action 4 handles a model-code switch between "LIC" and "TAR" or "TRF", in either
      /// direction. A switch to "LIC" calls pnuc433 for the new partner with the activation period.
      /// A switch away from "LIC" calls pnuc434 for the old partner with the inactivation period.
      /// Any other pair, "LIC" to "LIC" included, does nothing.
      /// </summary>
      protected void S141( )
      {
         if ( ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 ) && ( ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 ) || ( StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) ) )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
         else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && ( StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 ) )
         {
            new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
      }

      /// <summary>
      /// Action 5 follows the same two branches as S141. Here both calls use the reception's own
      /// month and year and both pass AV36NuevoSocSequencial.
      /// </summary>
      protected void S151( )
      {
         if ( ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 ) && ( ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 ) || ( StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) ) )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV54SolLicAno_CambioModCom,  AV53SolLicMes_CambioModCom, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
         else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && ( StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 ) )
         {
            new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV54SolLicAno_CambioModCom,  AV53SolLicMes_CambioModCom, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
      }

      /// <summary>
      /// Action 6, only for model code "LIC": calls pnuc434 with the new partner sequential and the
      /// inactivation period, then links the returned sequential with pnuc435.
      /// </summary>
      protected void S161( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV43AntSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
      }

      /// <summary>
      /// Action 7, only for model code "LIC": makes the same pnuc433 call and pnuc435 link as S121,
      /// without S121's comparison of old and new values.
      /// </summary>
      protected void S171( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( 0 == AV39AuxErrorCode )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
      }

      /// <summary>
      /// IsMain decides whether connections are closed, so a run nested inside another program
      /// leaves the caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each working field its empty or default value and builds pr_default. Each inner
      /// array of the second argument lists one cursor's buffers, in cursor order 0, 1, 2.
      /// </summary>
      public override void initialize( )
      {
         AV40AuxErrorDsc = "";
         GXt_char1 = "";
         AV8FechaPersistencia = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV33InsId = Guid.Empty;
         AV12FechaHoraAccion = (DateTime)(DateTime.MinValue);
         AV13FechaHoraRecepcion = (DateTime)(DateTime.MinValue);
         AV14NombreSolicitante = "";
         AV15CorreoSolicitante = "";
         AV16EspecificacionLicencia = "";
         AV17EmpRUC = "";
         AV20NombreSucursal = "";
         AV21ClaveSocio = "";
         AV23SiglaModCom = "";
         AV25EstadoSucursal = 1;
         AV26AntClaveSocio = "";
         AV28AntSiglaModCom = "";
         AV30AntEstadoSucursal = 1;
         scmdbuf = "";
         // Each buffer is a one-element array: getResults writes slot 0, and S111 reads slot 0
         // after each fetch.
         P010S2_A1575SocClaveSocio = new string[] {""} ;
         P010S2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         P010S3_A1575SocClaveSocio = new string[] {""} ;
         P010S3_A1574SocSequencial = new long[1] ;
         P010S4_A1836ParDiaLimiteInactivaciones = new short[1] ;
         P010S4_A1837ParDiaLimiteActivaciones = new short[1] ;
         P010S4_A224ParCodigo = new long[1] ;
         // These defaults stay in force when GALRORIO has no row, because the cursor loop then
         // never runs.
         AV44ParDiaLimiteInactivaciones = 5;
         AV45ParDiaLimiteActivaciones = 20;
         // The buffer groups must stay in cursor order and in column order, to match the casts in
         // getResults for each cursor number.
         pr_default = new DataStoreProvider(context, new pnuc431__default(),
            new Object[][] {
                new Object[] {
               P010S2_A1575SocClaveSocio, P010S2_A1574SocSequencial
               }
               , new Object[] {
               P010S3_A1575SocClaveSocio, P010S3_A1574SocSequencial
               }
               , new Object[] {
               P010S4_A1836ParDiaLimiteInactivaciones, P010S4_A1837ParDiaLimiteActivaciones, P010S4_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10ErrorCode ;
      private short AV39AuxErrorCode ;
      /// <summary>
      /// Action code from the request; the values 2 to 7 select S121 to S171.
      /// </summary>
      private short AV19Accion ;
      private short AV32TipoDorraVia ;
      private short AV51CodigoDGISucursal ;
      private short AV22Ambiente ;
      private short AV24EstadoLicencia ;
      private short AV25EstadoSucursal ;
      private short AV27AntAmbiente ;
      private short AV29AntEstadoLicencia ;
      private short AV30AntEstadoSucursal ;
      private short A1836ParDiaLimiteInactivaciones ;
      private short A1837ParDiaLimiteActivaciones ;
      private short OV44ParDiaLimiteInactivaciones ;
      /// <summary>
      /// Day-of-month limit: a reception day up to this value counts in its own month for
      /// inactivation.
      /// </summary>
      private short AV44ParDiaLimiteInactivaciones ;
      private short OV45ParDiaLimiteActivaciones ;
      private short AV45ParDiaLimiteActivaciones ;
      private short AV48Ina_SolLicMes ;
      private short AV49Ina_SocLicAno ;
      private short AV46Act_SolLicMes ;
      private short AV47Act_SocLicAno ;
      private short AV53SolLicMes_CambioModCom ;
      private short AV54SolLicAno_CambioModCom ;
      private long AV31LisHistSecuencial ;
      private long AV18EmpCodigo ;
      private long A1574SocSequencial ;
      private long AV36NuevoSocSequencial ;
      private long AV34AntSocSequencial ;
      private long A224ParCodigo ;
      /// <summary>
      /// Sequentials returned by pnuc433 and pnuc434 and handed on to pnuc435.
      /// </summary>
      private long AV42NuevoSocLicSequencial ;
      private long AV43AntSocLicSequencial ;
      private string GXt_char1 ;
      private string AV17EmpRUC ;
      private string AV23SiglaModCom ;
      private string AV28AntSiglaModCom ;
      private string scmdbuf ;
      private DateTime AV8FechaPersistencia ;
      private DateTime GXt_dtime2 ;
      private DateTime AV12FechaHoraAccion ;
      private DateTime AV13FechaHoraRecepcion ;
      private bool AV41OrigemPersistencia ;
      /// <summary>
      /// Checked after each step in executePrivate, to end the run early when set.
      /// </summary>
      private bool returnInSub ;
      private bool AV35DadosLicIguais ;
      private string AV11ErrorDsc ;
      private string AV40AuxErrorDsc ;
      private string AV14NombreSolicitante ;
      private string AV15CorreoSolicitante ;
      private string AV16EspecificacionLicencia ;
      private string AV20NombreSucursal ;
      private string AV21ClaveSocio ;
      private string AV26AntClaveSocio ;
      private string A1575SocClaveSocio ;
      private Guid AV33InsId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P010S2_A1575SocClaveSocio ;
      private long[] P010S2_A1574SocSequencial ;
      private string[] P010S3_A1575SocClaveSocio ;
      private long[] P010S3_A1574SocSequencial ;
      private short[] P010S4_A1836ParDiaLimiteInactivaciones ;
      private short[] P010S4_A1837ParDiaLimiteActivaciones ;
      private long[] P010S4_A224ParCodigo ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
   }

   /// <summary>
   /// Defines the three single-row cursors for pnuc431, binds their parameters and copies their
   /// columns into the caller's buffers.
   /// </summary>
   public class pnuc431__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions fills def once, so every call returns cursors over the same static
         // definitions.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so all instances share the definitions, which are built on first use.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP010S2;
          // Both key parameters are VarChar of length 40. P010S4 takes none, so its parameter
          // array is empty.
          prmP010S2 = new Object[] {
          new Object[] {"@AV21ClaveSocio",SqlDbType.VarChar,40,0}
          };
          Object[] prmP010S3;
          prmP010S3 = new Object[] {
          new Object[] {"@AV26AntClaveSocio",SqlDbType.VarChar,40,0}
          };
          Object[] prmP010S4;
          prmP010S4 = new Object[] {
          };
          // Each query uses TOP 1 with NOLOCK and an ORDER BY, so it returns at most the row with
          // the lowest sequential or code.
          def= new CursorDef[] {
              new CursorDef("P010S2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV21ClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P010S3", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV26AntClaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P010S4", "SELECT TOP 1 [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010S4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column indexes start at 1. Cases 0 and 1 read the same two columns because P010S2
             // and P010S3 differ only in their parameter.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Cursor 2 fills the two short day limits and the long code, matching the types of
             // the P010S4 buffers.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursors 0 and 1 bind a parameter, the partner key at position 1; cursor 2 takes
       // none, so it has no case.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }
 }

}
