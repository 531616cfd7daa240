/*
 * Records one license request as a history row and, in one environment, applies license activation
 * or inactivation for partner keys. An execute entry point copies the request into fields,
 * initialize resets state and wires the cursor buffers, and executePrivate runs the steps in
 * order. S111 unpacks the request, looks up partner sequences and day limits, and works out the
 * billing months. S121 inserts the history row, and then one action handler is chosen by the
 * action code; the handlers call other procedures and copy their error code and text into the
 * shared output fields. cleanup commits the default data store and, for a self-created context,
 * closes connections, while pnuc431__default holds the SQL for the three reads and the insert and
 * binds their parameters and results by position.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for a run lives in instance fields, which is why executeSubmit builds a separate
   /// instance for background work instead of reusing this one.
   /// </summary>
   public class pnuc431 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close the context's connections at the end.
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
      /// Shares the caller's context; IsMain is false, so cleanup commits but leaves the
      /// connections open for the caller.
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
      /// Synchronous entry point. The error code starts at 0 and the description empty, so a caller
      /// sees 0 and "" when no step reports a failure. The outputs are read after executePrivate
      /// returns, including after an exception caught inside it.
      /// </summary>
      public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                           bool aP1_OrigemPersistencia ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV41OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error text comes back as the return value and only the code
      /// is an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                bool aP1_OrigemPersistencia ,
                                out short aP2_ErrorCode )
      {
         this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV41OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on the thread pool and returns without waiting. The worker is a fresh
      /// instance with its own context, configured from the caller's context through
      /// SetSubmitInitialConfig and initialized before queuing.
      /// </summary>
      public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                 bool aP1_OrigemPersistencia ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pnuc431 objpnuc431;
         objpnuc431 = new pnuc431();
         objpnuc431.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         objpnuc431.AV41OrigemPersistencia = aP1_OrigemPersistencia;
         objpnuc431.AV10ErrorCode = 0 ;
         objpnuc431.AV11ErrorDsc = "" ;
         objpnuc431.context.SetSubmitInitialConfig(context);
         objpnuc431.initialize();
         // The new instance is passed as the state object; executePrivateCatch casts it back and
         // runs executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc431);
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry: any exception escaping executePrivate is written to the event log with
      /// a fixed label and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc431)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // Both the public and the auxiliary error fields are reset so a run starts with no
            // error state.
            AV10ErrorCode = 0;
            AV39AuxErrorCode = 0;
            AV11ErrorDsc = "";
            AV40AuxErrorDsc = "";
            // S111 must run first: it fills the action, environment, partner sequences and billing
            // periods that S121 and the action handlers read.
            S111 ();
            // returnInSub is checked after every step; when it is set, cleanup runs and the method
            // stops without the later steps.
            if ( returnInSub )
            {
               cleanup();
               if(true) return;
            }
            // The history row is written for every request before any action handling, so it
            // exists even when the environment is not 3 or the action has no handler.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if(true) return;
            }
            // Action handlers run only when the new environment value is 3, and actions outside 2
            // through 7 do nothing more. Example: Accion 3 with Ambiente 3 runs S141; the same
            // action with Ambiente 1 only records history.
            if ( AV22Ambiente == 3 )
            {
               if ( AV19Accion == 2 )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
               else if ( AV19Accion == 3 )
               {
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
               else if ( AV19Accion == 4 )
               {
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
               else if ( AV19Accion == 5 )
               {
                  S161 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
               else if ( AV19Accion == 6 )
               {
                  S171 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
               else if ( AV19Accion == 7 )
               {
                  S181 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if(true) return;
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception sets code 101, takes the message text for that code from pcfe025, and
            // appends the exception text in brackets, giving "<message> [<exception text>]".
            AV10ErrorCode = 101;
            GXt_char1 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1;
            AV40AuxErrorDsc = e.ToString();
            AV11ErrorDsc = AV11ErrorDsc + " [" + AV40AuxErrorDsc + "]";
         }
         // cleanup runs after both success and a caught failure, so anything already written, such
         // as the history row, is committed as well.
         cleanup();
      }

      /// <summary>
      /// Unpacks the request into fields, reads the partner sequences and day limits, and derives
      /// the month and year to charge for activations and for inactivations.
      /// </summary>
      protected void S111( )
      {
         // pnuc140 supplies the persistence timestamp; S121 stores it only when OrigemPersistencia
         // is true.
         GXt_dtime2 = AV8FechaPersistencia;
         new pnuc140(context ).execute(  out  GXt_dtime2) ;
         AV8FechaPersistencia = GXt_dtime2;
         AV33InsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
         AV32TipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
         AV12FechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
         AV13FechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
         AV14NombreSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Nombresolicitante;
         AV15CorreoSolicitante = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Correosolicitante;
         AV16EspecificacionLicencia = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Especificacionlicencia;
         AV19Accion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
         AV17EmpRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
         AV18EmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
         AV20NombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
         AV51CodigoDGISucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
         // Nuevos holds the new license data and Antiguos the previous data; S131 compares the two
         // sets field by field, and S151 and S161 compare the mode codes.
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
         // Looks up the sequence for the new partner key in TINH017. The loop breaks after the
         // first row, so only one row is read; when no row matches, AV36NuevoSocSequencial keeps
         // its current value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1575SocClaveSocio = P010S2_A1575SocClaveSocio[0];
            A1574SocSequencial = P010S2_A1574SocSequencial[0];
            AV36NuevoSocSequencial = A1574SocSequencial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P010S3 */
         pr_default.execute(1, new Object[] {AV26AntClaveSocio});
         // Same lookup for the old partner key, filling AV34AntSocSequencial, which the
         // inactivation branches of S141 and S151 use.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1575SocClaveSocio = P010S3_A1575SocClaveSocio[0];
            A1574SocSequencial = P010S3_A1574SocSequencial[0];
            AV34AntSocSequencial = A1574SocSequencial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P010S4 */
         pr_default.execute(2);
         // Reads the day limits from the TINH001 row with the lowest ParCodigo, where the SQL
         // turns null limits into -1. When no row comes back, the defaults 5 and 20 set in
         // initialize stay in place.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1836ParDiaLimiteInactivaciones = P010S4_A1836ParDiaLimiteInactivaciones[0];
            A1837ParDiaLimiteActivaciones = P010S4_A1837ParDiaLimiteActivaciones[0];
            A224ParCodigo = P010S4_A224ParCodigo[0];
            // The OV fields keep the limit values held before this row overwrites them.
            OV44ParDiaLimiteInactivaciones = AV44ParDiaLimiteInactivaciones;
            OV45ParDiaLimiteActivaciones = AV45ParDiaLimiteActivaciones;
            AV44ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
            AV45ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // Day-of-month cutoff: a reception on or before the limit day is charged to the
         // reception's own month and year, and a later day lets pnuc436 compute the period from
         // the date. Example with limits 5 and 20: a reception on the 12th sends inactivation to
         // pnuc436 but charges activation to that same month. A limit of -1 sends every date to
         // pnuc436.
         if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV44ParDiaLimiteInactivaciones )
         {
            AV48Ina_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
            AV49Ina_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
         }
         else
         {
            new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV48Ina_SolLicMes, out  AV49Ina_SocLicAno) ;
         }
         // Same rule for activations, using its own limit.
         if ( DateTimeUtil.Day( AV13FechaHoraRecepcion) <= AV45ParDiaLimiteActivaciones )
         {
            AV46Act_SolLicMes = (short)(DateTimeUtil.Month( AV13FechaHoraRecepcion));
            AV47Act_SocLicAno = (short)(DateTimeUtil.Year( AV13FechaHoraRecepcion));
         }
         else
         {
            new pnuc436(context ).execute(  AV13FechaHoraRecepcion, out  AV46Act_SolLicMes, out  AV47Act_SocLicAno) ;
         }
      }

      /// <summary>
      /// Builds one TINH003Hist row from the request's old and new values and inserts it through
      /// cursor 3.
      /// </summary>
      protected void S121( )
      {
         // pnuc019 supplies the next sequence for TINH003Hist. The value is also kept in
         // AV31LisHistSecuencial so the handlers can link license rows to this history row through
         // pnuc435.
         GXt_int3 = AV31LisHistSecuencial;
         new pnuc019(context ).execute(  "TINH003Hist", out  GXt_int3) ;
         AV31LisHistSecuencial = GXt_int3;
         A1814LisHistSecuencial = AV31LisHistSecuencial;
         A1815LicHistFechaHoraAccion = AV12FechaHoraAccion;
         A1816LicHistFechaHoraRecepcion = AV13FechaHoraRecepcion;
         // The persistence time is recorded only when OrigemPersistencia is true; otherwise
         // DateTime.MinValue is stored.
         if ( AV41OrigemPersistencia )
         {
            A1817LicHistFechaHoraPersistencia = AV8FechaPersistencia;
         }
         else
         {
            A1817LicHistFechaHoraPersistencia = DateTime.MinValue;
         }
         A1825LicHistTipoDorraVia = AV32TipoDorraVia;
         A1818LicHistAccion = AV19Accion;
         A1819LicHistInsId = AV33InsId;
         A1820LicHistRUC = AV17EmpRUC;
         A1821LicHistEmpCodigo = AV18EmpCodigo;
         A1822LicHistNombreSucursal = AV20NombreSucursal;
         A1830LicHistCodDGISuc = AV51CodigoDGISucursal;
         A1826LicHistAmbienteNuevo = AV22Ambiente;
         A1823LicHistEstadoLicenciaNuevo = AV24EstadoLicencia;
         A1824LicHistModComNuevo = AV23SiglaModCom;
         // A null indicator of false means the mode code is bound as a value, even when it is an
         // empty string.
         n1824LicHistModComNuevo = false;
         A1827LicHistEstadoSucursalNuevo = AV25EstadoSucursal;
         A1828LicHistClaveSocioNuevo = AV21ClaveSocio;
         A1835LicHistAmbienteAntiguo = AV27AntAmbiente;
         A1831LicHistEstadoLicenciaAntiguo = AV29AntEstadoLicencia;
         A1832LicHistModComAntiguo = AV28AntSiglaModCom;
         n1832LicHistModComAntiguo = false;
         A1833LicHistEstadoSucursalAntiguo = AV30AntEstadoSucursal;
         A1834LicHistClaveSocioAntiguo = AV26AntClaveSocio;
         /* Using cursor P010S5 */
         pr_default.execute(3, new Object[] {A1814LisHistSecuencial, A1815LicHistFechaHoraAccion, A1816LicHistFechaHoraRecepcion, A1817LicHistFechaHoraPersistencia, A1825LicHistTipoDorraVia, A1818LicHistAccion, A1819LicHistInsId, A1820LicHistRUC, A1821LicHistEmpCodigo, A1822LicHistNombreSucursal, A1826LicHistAmbienteNuevo, A1823LicHistEstadoLicenciaNuevo, n1824LicHistModComNuevo, A1824LicHistModComNuevo, A1827LicHistEstadoSucursalNuevo, A1828LicHistClaveSocioNuevo, A1830LicHistCodDGISuc, A1831LicHistEstadoLicenciaAntiguo, n1832LicHistModComAntiguo, A1832LicHistModComAntiguo, A1833LicHistEstadoSucursalAntiguo, A1834LicHistClaveSocioAntiguo, A1835LicHistAmbienteAntiguo});
         pr_default.close(3);
         // Marks TINH003Hist as changed so cached query results for that table are not reused.
         dsDefault.SmartCacheProvider.SetUpdated("TINH003Hist");
         // Insert status 1 sets context.Gx_err and the "GXM_noupdate" message; AV10ErrorCode and
         // AV11ErrorDsc are left as they are.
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
      }

      /// <summary>
      /// Action 2: when any of the five compared fields differ and the new mode code is "LIC", this
      /// registers an activation for the new partner sequence.
      /// </summary>
      protected void S131( )
      {
         AV35DadosLicIguais = false;
         // All five pairs must match, with strings compared through StrCmp. A single difference,
         // for example EstadoSucursal 1 against 2, makes the data count as changed.
         if ( AV22Ambiente == AV27AntAmbiente && AV24EstadoLicencia == AV29AntEstadoLicencia && StringUtil.StrCmp(AV23SiglaModCom, AV28AntSiglaModCom) == 0 && AV25EstadoSucursal == AV30AntEstadoSucursal && StringUtil.StrCmp(AV21ClaveSocio, AV26AntClaveSocio) == 0 )
         {
            AV35DadosLicIguais = true;
         }
         if ( ! AV35DadosLicIguais )
         {
            if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
            {
               // pnuc433 gets the new partner sequence, the channel and the activation year and
               // month, and returns a license sequence plus an error code and text.
               new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
               if ( AV39AuxErrorCode == 0 )
               {
                  // On success pnuc435 links the history row's sequence to the returned license
                  // sequence; on failure the handler's error is copied to the outputs.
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
      /// Action 3 with new mode "LIC" runs an activation for the new partner and then an
      /// inactivation for the old partner. The inactivation runs only if the activation returned
      /// code 0.
      /// </summary>
      protected void S141( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
               // pnuc434 receives the old partner sequence and the inactivation period. Its error
               // code reuses AV39AuxErrorCode, overwriting the first call's result.
               new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
               if ( AV39AuxErrorCode == 0 )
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
      /// Action 4 branches on the mode change. From TAR or TRF to LIC it activates the new partner;
      /// from LIC to TAR or TRF it inactivates the old partner's sequence. Any other pair, for
      /// example LIC to LIC, does nothing.
      /// </summary>
      protected void S151( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 && ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
         else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 )
         {
            // The inactivation uses the old partner sequence and the inactivation period.
            new pnuc434(context ).execute(  AV34AntSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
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
      /// Action 5 uses the same mode-change tests as S151; its inactivation branch passes
      /// AV36NuevoSocSequencial to pnuc434.
      /// </summary>
      protected void S161( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 && ( StringUtil.StrCmp(AV28AntSiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV28AntSiglaModCom, "TRF") == 0 ) )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
            {
               new pnuc435(context ).execute(  AV31LisHistSecuencial,  AV42NuevoSocLicSequencial) ;
            }
            else
            {
               AV10ErrorCode = AV39AuxErrorCode;
               AV11ErrorDsc = AV40AuxErrorDsc;
            }
         }
         else if ( ( StringUtil.StrCmp(AV23SiglaModCom, "TAR") == 0 || StringUtil.StrCmp(AV23SiglaModCom, "TRF") == 0 ) && StringUtil.StrCmp(AV28AntSiglaModCom, "LIC") == 0 )
         {
            new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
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
      /// Action 6 with new mode "LIC": an inactivation through pnuc434 for the new partner
      /// sequence, charged to the inactivation period and linked to the history row on success.
      /// </summary>
      protected void S171( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc434(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV49Ina_SocLicAno,  AV48Ina_SolLicMes, out  AV43AntSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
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
      /// Action 7 with new mode "LIC": an activation through pnuc433 for the new partner sequence,
      /// charged to the activation period and linked to the history row on success.
      /// </summary>
      protected void S181( )
      {
         if ( StringUtil.StrCmp(AV23SiglaModCom, "LIC") == 0 )
         {
            new pnuc433(context ).execute(  AV36NuevoSocSequencial,  AV32TipoDorraVia,  AV47Act_SocLicAno,  AV46Act_SolLicMes, out  AV42NuevoSocLicSequencial, out  AV39AuxErrorCode, out  AV40AuxErrorDsc) ;
            if ( AV39AuxErrorCode == 0 )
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
      /// Commits the default store under this procedure's name, closes the connections only when
      /// the instance created its own context, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc431",pr_default);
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
      /// Resets the fields to empty defaults and builds the data store provider. It must run before
      /// executePrivate, because pr_default is created here.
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
         // Both branch-state fields default to 1, not 0.
         AV25EstadoSucursal = 1;
         AV26AntClaveSocio = "";
         AV28AntSiglaModCom = "";
         AV30AntEstadoSucursal = 1;
         scmdbuf = "";
         P010S2_A1575SocClaveSocio = new string[] {""} ;
         P010S2_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         P010S3_A1575SocClaveSocio = new string[] {""} ;
         P010S3_A1574SocSequencial = new long[1] ;
         P010S4_A1836ParDiaLimiteInactivaciones = new short[1] ;
         P010S4_A1837ParDiaLimiteActivaciones = new short[1] ;
         P010S4_A224ParCodigo = new long[1] ;
         // Day-limit defaults, used when TINH001 returns no row.
         AV44ParDiaLimiteInactivaciones = 5;
         AV45ParDiaLimiteActivaciones = 20;
         A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
         A1816LicHistFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
         A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue);
         A1819LicHistInsId = Guid.Empty;
         A1820LicHistRUC = "";
         A1822LicHistNombreSucursal = "";
         A1824LicHistModComNuevo = "";
         A1828LicHistClaveSocioNuevo = "";
         A1832LicHistModComAntiguo = "";
         A1834LicHistClaveSocioAntiguo = "";
         Gx_emsg = "";
         // Buffer groups are matched to cursors by position. Groups 0 and 1 receive the partner
         // key and sequence, group 2 the two limits and the code, and cursor 3, the insert, has an
         // empty group.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc431__default(),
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
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Output code: 0 means no step reported an error, 101 is set by the catch block, and other
      /// values come from the called handlers.
      /// </summary>
      private short AV10ErrorCode ;
      /// <summary>
      /// Receives the error codes from pnuc433 and pnuc434 before they are copied to AV10ErrorCode.
      /// </summary>
      private short AV39AuxErrorCode ;
      private short AV22Ambiente ;
      /// <summary>
      /// Action code from the request; values 2 through 7 select S131 through S181 when Ambiente is
      /// 3.
      /// </summary>
      private short AV19Accion ;
      private short AV32TipoDorraVia ;
      private short AV51CodigoDGISucursal ;
      private short AV24EstadoLicencia ;
      private short AV25EstadoSucursal ;
      private short AV27AntAmbiente ;
      private short AV29AntEstadoLicencia ;
      private short AV30AntEstadoSucursal ;
      private short A1836ParDiaLimiteInactivaciones ;
      private short A1837ParDiaLimiteActivaciones ;
      private short OV44ParDiaLimiteInactivaciones ;
      /// <summary>
      /// Day limit for inactivations: reception days at or below it keep the reception's own month.
      /// </summary>
      private short AV44ParDiaLimiteInactivaciones ;
      private short OV45ParDiaLimiteActivaciones ;
      private short AV45ParDiaLimiteActivaciones ;
      /// <summary>
      /// Month and year charged for inactivations, taken from the reception date or from pnuc436.
      /// </summary>
      private short AV48Ina_SolLicMes ;
      private short AV49Ina_SocLicAno ;
      /// <summary>
      /// Month and year charged for activations.
      /// </summary>
      private short AV46Act_SolLicMes ;
      private short AV47Act_SocLicAno ;
      private short A1825LicHistTipoDorraVia ;
      private short A1818LicHistAccion ;
      private short A1830LicHistCodDGISuc ;
      private short A1826LicHistAmbienteNuevo ;
      private short A1823LicHistEstadoLicenciaNuevo ;
      private short A1827LicHistEstadoSucursalNuevo ;
      private short A1835LicHistAmbienteAntiguo ;
      private short A1831LicHistEstadoLicenciaAntiguo ;
      private short A1833LicHistEstadoSucursalAntiguo ;
      private int GX_INS225 ;
      private long AV18EmpCodigo ;
      private long A1574SocSequencial ;
      /// <summary>
      /// Sequence found in TINH017 for the new partner key.
      /// </summary>
      private long AV36NuevoSocSequencial ;
      /// <summary>
      /// Sequence found in TINH017 for the old partner key.
      /// </summary>
      private long AV34AntSocSequencial ;
      private long A224ParCodigo ;
      /// <summary>
      /// Key of the history row from pnuc019, passed to pnuc435 to link license rows to it.
      /// </summary>
      private long AV31LisHistSecuencial ;
      private long GXt_int3 ;
      private long A1814LisHistSecuencial ;
      private long A1821LicHistEmpCodigo ;
      private long AV42NuevoSocLicSequencial ;
      private long AV43AntSocLicSequencial ;
      private string GXt_char1 ;
      private string AV17EmpRUC ;
      private string AV23SiglaModCom ;
      private string AV28AntSiglaModCom ;
      private string scmdbuf ;
      private string A1820LicHistRUC ;
      private string A1824LicHistModComNuevo ;
      private string A1832LicHistModComAntiguo ;
      private string Gx_emsg ;
      private DateTime AV8FechaPersistencia ;
      private DateTime GXt_dtime2 ;
      private DateTime AV12FechaHoraAccion ;
      private DateTime AV13FechaHoraRecepcion ;
      private DateTime A1815LicHistFechaHoraAccion ;
      private DateTime A1816LicHistFechaHoraRecepcion ;
      private DateTime A1817LicHistFechaHoraPersistencia ;
      private bool AV41OrigemPersistencia ;
      /// <summary>
      /// Checked after each step of executePrivate; when true the run stops after cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators for the two mode columns: false binds the string value, and true sends SQL
      /// NULL.
      /// </summary>
      private bool n1824LicHistModComNuevo ;
      private bool n1832LicHistModComAntiguo ;
      /// <summary>
      /// True when all five new and old license fields match; S131 then does nothing.
      /// </summary>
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
      private string A1822LicHistNombreSucursal ;
      private string A1828LicHistClaveSocioNuevo ;
      private string A1834LicHistClaveSocioAntiguo ;
      private Guid AV33InsId ;
      private Guid A1819LicHistInsId ;
      /// <summary>
      /// Runs cursors 0 to 3 as defined in pnuc431__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element result buffers that getResults writes into; element 0 holds the current
      /// row's value.
      /// </summary>
      private string[] P010S2_A1575SocClaveSocio ;
      private long[] P010S2_A1574SocSequencial ;
      private string[] P010S3_A1575SocClaveSocio ;
      private long[] P010S3_A1574SocSequencial ;
      private short[] P010S4_A1836ParDiaLimiteInactivaciones ;
      private short[] P010S4_A1837ParDiaLimiteActivaciones ;
      private long[] P010S4_A224ParCodigo ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Describes the four statements and moves values between parameter arrays, result buffers and
   /// the database by position.
   /// </summary>
   public class pnuc431__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call over the shared definitions. Indexes 0 to 2 are
      /// read cursors and 3 is the insert, matching the numbers passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so the first cursorDefinitions call that finds it null builds it, and every
     /// instance shares it afterwards.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP010S2;
           // Keys are bound as Char of length 32, matching the 32-character read in getResults.
           prmP010S2 = new Object[] {
           new ParDef("AV21ClaveSocio",GXType.Char,32,0)
           };
           Object[] prmP010S3;
           prmP010S3 = new Object[] {
           new ParDef("AV26AntClaveSocio",GXType.Char,32,0)
           };
           Object[] prmP010S4;
           // P010S4 takes no parameters.
           prmP010S4 = new Object[] {
           };
           Object[] prmP010S5;
           // The parameter order must match both the VALUES list and setParameters; the two mode
           // columns are nullable Char(3).
           prmP010S5 = new Object[] {
           new ParDef("A1814LisHistSecuencial",GXType.Int64,8,0) ,
           new ParDef("A1815LicHistFechaHoraAccion",GXType.DateTime,10,8) ,
           new ParDef("A1816LicHistFechaHoraRecepcion",GXType.DateTime,10,8) ,
           new ParDef("A1817LicHistFechaHoraPersistencia",GXType.DateTime,10,8) ,
           new ParDef("A1825LicHistTipoDorraVia",GXType.Int16,3,0) ,
           new ParDef("A1818LicHistAccion",GXType.Int16,1,0) ,
           new ParDef("A1819LicHistInsId",GXType.UniqueIdentifier,36,0) ,
           new ParDef("A1820LicHistRUC",GXType.Char,12,0) ,
           new ParDef("A1821LicHistEmpCodigo",GXType.Int64,8,0) ,
           new ParDef("A1822LicHistNombreSucursal",GXType.VarChar,150,0) ,
           new ParDef("A1826LicHistAmbienteNuevo",GXType.Int16,1,0) ,
           new ParDef("A1823LicHistEstadoLicenciaNuevo",GXType.Int16,1,0) ,
           new ParDef("A1824LicHistModComNuevo",GXType.Char,3,0){Nullable=true} ,
           new ParDef("A1827LicHistEstadoSucursalNuevo",GXType.Int16,1,0) ,
           new ParDef("A1828LicHistClaveSocioNuevo",GXType.Char,32,0) ,
           new ParDef("A1830LicHistCodDGISuc",GXType.Int16,4,0) ,
           new ParDef("A1831LicHistEstadoLicenciaAntiguo",GXType.Int16,1,0) ,
           new ParDef("A1832LicHistModComAntiguo",GXType.Char,3,0){Nullable=true} ,
           new ParDef("A1833LicHistEstadoSucursalAntiguo",GXType.Int16,1,0) ,
           new ParDef("A1834LicHistClaveSocioAntiguo",GXType.Char,32,0) ,
           new ParDef("A1835LicHistAmbienteAntiguo",GXType.Int16,1,0)
           };
           // The reads use NOLOCK. P010S4 joins TINH001 with its own minimum ParCodigo, so only
           // that row comes back, with null limits turned into -1.
           def= new CursorDef[] {
               new CursorDef("P010S2", "SELECT SocClaveSocio, SocSequencial FROM TINH017 WITH (NOLOCK) WHERE SocClaveSocio = ( :AV21ClaveSocio) ORDER BY SocClaveSocio DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP010S2,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P010S3", "SELECT SocClaveSocio, SocSequencial FROM TINH017 WITH (NOLOCK) WHERE SocClaveSocio = ( :AV26AntClaveSocio) ORDER BY SocClaveSocio DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP010S3,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P010S4", "SELECT COALESCE( T1.ParDiaLimiteInactivaciones, -1) AS ParDiaLimiteInactivaciones, COALESCE( T1.ParDiaLimiteActivaciones, -1) AS ParDiaLimiteActivaciones, T1.ParCodigo FROM (SELECT MIN(ParCodigo) AS ParCodigo FROM TINH001 WITH (NOLOCK) ) T2 INNER JOIN TINH001 T1 WITH (NOLOCK) ON T1.ParCodigo = T2.ParCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmP010S4,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P010S5", "INSERT INTO TINH003Hist(LisHistSecuencial, LicHistFechaHoraAccion, LicHistFechaHoraRecepcion, LicHistFechaHoraPersistencia, LicHistTipoDorraVia, LicHistAccion, LicHistInsId, LicHistRUC, LicHistEmpCodigo, LicHistNombreSucursal, LicHistAmbienteNuevo, LicHistEstadoLicenciaNuevo, LicHistModComNuevo, LicHistEstadoSucursalNuevo, LicHistClaveSocioNuevo, LicHistCodDGISuc, LicHistEstadoLicenciaAntiguo, LicHistModComAntiguo, LicHistEstadoSucursalAntiguo, LicHistClaveSocioAntiguo, LicHistAmbienteAntiguo) VALUES(:A1814LisHistSecuencial, :A1815LicHistFechaHoraAccion, :A1816LicHistFechaHoraRecepcion, :A1817LicHistFechaHoraPersistencia, :A1825LicHistTipoDorraVia, :A1818LicHistAccion, :A1819LicHistInsId, :A1820LicHistRUC, :A1821LicHistEmpCodigo, :A1822LicHistNombreSucursal, :A1826LicHistAmbienteNuevo, :A1823LicHistEstadoLicenciaNuevo, :A1824LicHistModComNuevo, :A1827LicHistEstadoSucursalNuevo, :A1828LicHistClaveSocioNuevo, :A1830LicHistCodDGISuc, :A1831LicHistEstadoLicenciaAntiguo, :A1832LicHistModComAntiguo, :A1833LicHistEstadoSucursalAntiguo, :A1834LicHistClaveSocioAntiguo, :A1835LicHistAmbienteAntiguo)", GxErrorMask.GX_NOMASK,prmP010S5)
           };
        }
     }

     /// <summary>
     /// Copies the current row's column values into element 0 of the buffer arrays registered in
     /// initialize, by column position.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Cursors 0 and 1 share one layout: the key string first, then the sequence.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 32);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 break;
              case 1 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 32);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 break;
              // Cursor 2 returns the two limits as shorts and the code as a long.
              case 2 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 break;
        }
     }

     /// <summary>
     /// Binds values from the array passed to pr_default.execute to 1-based SQL positions.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(1, (string)parms[0]);
                 break;
              case 1 :
                 stmt.SetParameter(1, (string)parms[0]);
                 break;
              case 2 :
                 break;
              // parms holds 23 entries for 21 SQL positions, because each nullable mode column's
              // value is preceded by its null flag. parms[i] goes to position i+1 before the first
              // flag, to position i between the two flags, and to position i-1 after the second
              // flag; for example, parms[19] goes to position 18.
              case 3 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (DateTime)parms[1]);
                 stmt.SetParameter(3, (DateTime)parms[2]);
                 stmt.SetParameter(4, (DateTime)parms[3]);
                 stmt.SetParameter(5, (short)parms[4]);
                 stmt.SetParameter(6, (short)parms[5]);
                 stmt.SetParameter(7, (Guid)parms[6]);
                 stmt.SetParameter(8, (string)parms[7]);
                 stmt.SetParameter(9, (long)parms[8]);
                 stmt.SetParameter(10, (string)parms[9]);
                 stmt.SetParameter(11, (short)parms[10]);
                 stmt.SetParameter(12, (short)parms[11]);
                 // A true flag sends NULL for the new mode column instead of its string value.
                 if ( (bool)parms[12] )
                 {
                    stmt.setNull( 13 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(13, (string)parms[13]);
                 }
                 stmt.SetParameter(14, (short)parms[14]);
                 stmt.SetParameter(15, (string)parms[15]);
                 stmt.SetParameter(16, (short)parms[16]);
                 stmt.SetParameter(17, (short)parms[17]);
                 // Same rule for the old mode column, with flag parms[18] and value parms[19].
                 if ( (bool)parms[18] )
                 {
                    stmt.setNull( 18 , SqlDbType.Char );
                 }
                 else
                 {
                    stmt.SetParameter(18, (string)parms[19]);
                 }
                 stmt.SetParameter(19, (short)parms[20]);
                 stmt.SetParameter(20, (string)parms[21]);
                 stmt.SetParameter(21, (short)parms[22]);
                 break;
        }
     }

  }

}
