/*
 * Writes one history record built from an SdtSDTSolicitacionLicencia object through cursor 0 of
 * pnuc677__default, then marks TINH003Hist as updated. executePrivate takes a sequence value from
 * pnuc019 and copies header, general-data and branch old and new values into the A-prefixed
 * fields. It then runs the cursor, and cleanup commits afterwards. Any exception becomes error
 * code 101 with a description from pcfe025 and the exception text appended, and these are returned
 * through the out parameters. initialize has to run before executePrivate, because it creates the
 * data store provider that the write uses.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Search;
using System.Web;
using GeneXus.Programs.extensoes;
namespace GeneXus.Programs {
   public class pnuc677 : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and data stores and sets IsMain, so cleanup
      /// also closes the connections.
      /// </summary>
      public pnuc677( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call. It reuses the caller's context and leaves IsMain false, so the connections
      /// stay open for the caller after cleanup.
      /// </summary>
      public pnuc677( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: resets the outputs, initializes, runs, then copies the resulting fields
      /// to the out parameters. On success the error outputs stay 0 and empty.
      /// </summary>
      public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                           bool aP1_OrigemPersistencia ,
                           out long aP2_LisHistSecuencial ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV8LisHistSecuencial = 0 ;
         this.AV12ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Returns the same text that execute puts in the error-description output. The out argument
      /// it passes lands in the aP4_ErrorDsc field.
      /// </summary>
      public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                bool aP1_OrigemPersistencia ,
                                out long aP2_LisHistSecuencial ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_LisHistSecuencial, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, in a fresh instance that takes its submit
      /// settings from this context. The out values are read from this instance straight away, not
      /// from the queued one, so they hold this object's current fields and not the background
      /// run's results.
      /// </summary>
      public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                 bool aP1_OrigemPersistencia ,
                                 out long aP2_LisHistSecuencial ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pnuc677 objpnuc677;
         objpnuc677 = new pnuc677();
         objpnuc677.AV9SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         objpnuc677.AV10OrigemPersistencia = aP1_OrigemPersistencia;
         objpnuc677.AV8LisHistSecuencial = 0 ;
         objpnuc677.AV12ErrorCode = 0 ;
         objpnuc677.AV11ErrorDsc = "" ;
         objpnuc677.context.SetSubmitInitialConfig(context);
         objpnuc677.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc677);
         aP2_LisHistSecuencial=this.AV8LisHistSecuencial;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point. It writes the exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc677)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // The sequence that pnuc019 returns for the name TINH003Hist becomes both the caller's
            // output and the first value written. If a later step throws, the caller still
            // receives this sequence together with error 101.
            GXt_int1 = AV8LisHistSecuencial;
            new pnuc019(context ).execute(  "TINH003Hist", out  GXt_int1) ;
            AV8LisHistSecuencial = GXt_int1;
            A1814LisHistSecuencial = AV8LisHistSecuencial;
            A1815LicHistFechaHoraAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahoraaccion;
            A1816LicHistFechaHoraRecepcion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datosgenerales.gxTpr_Fechahorarecepcion;
            // The persistence time comes from pnuc140 only when the caller sets the
            // persistence-origin flag. Otherwise DateTime.MinValue is stored as an empty date.
            if ( AV10OrigemPersistencia )
            {
               GXt_dtime2 = A1817LicHistFechaHoraPersistencia;
               new pnuc140(context ).execute( out  GXt_dtime2) ;
               A1817LicHistFechaHoraPersistencia = GXt_dtime2;
            }
            else
            {
               A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue);
            }
            A1825LicHistTipoDorraVia = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem;
            A1818LicHistAccion = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Accion;
            A1819LicHistInsId = AV9SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Insid;
            A1820LicHistRUC = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empruc;
            A1821LicHistEmpCodigo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Empcodigo;
            A1822LicHistNombreSucursal = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nombresucursal;
            A1830LicHistCodDGISuc = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Codigodgisucursal;
            A1826LicHistAmbienteNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente;
            A1823LicHistEstadoLicenciaNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadolicencia;
            A1824LicHistModComNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Siglamodcom;
            // Null indicator that sits just before its value in the parameter array, in the
            // flag-then-value layout the cursor helpers use. It is set false here.
            n1824LicHistModComNuevo = false;
            A1827LicHistEstadoSucursalNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Estadosucursal;
            A1828LicHistClaveSocioNuevo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Clavesocio;
            A1835LicHistAmbienteAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Ambiente;
            A1831LicHistEstadoLicenciaAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadolicencia;
            A1832LicHistModComAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Siglamodcom;
            n1832LicHistModComAntiguo = false;
            A1833LicHistEstadoSucursalAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Estadosucursal;
            A1834LicHistClaveSocioAntiguo = AV9SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Antiguos.gxTpr_Clavesocio;
            // The argument order has to match the parameter order that cursor 0 of
            // pnuc677__default expects, and it differs from the assignment order above. For
            // example, the DGI branch code comes after the new values, and the old environment
            // comes last.
            pr_default.execute(0, new Object[] {A1814LisHistSecuencial, A1815LicHistFechaHoraAccion, A1816LicHistFechaHoraRecepcion, A1817LicHistFechaHoraPersistencia, A1825LicHistTipoDorraVia, A1818LicHistAccion, A1819LicHistInsId, A1820LicHistRUC, A1821LicHistEmpCodigo, A1822LicHistNombreSucursal, A1826LicHistAmbienteNuevo, A1823LicHistEstadoLicenciaNuevo, n1824LicHistModComNuevo, A1824LicHistModComNuevo, A1827LicHistEstadoSucursalNuevo, A1828LicHistClaveSocioNuevo, A1830LicHistCodDGISuc, A1831LicHistEstadoLicenciaAntiguo, n1832LicHistModComAntiguo, A1832LicHistModComAntiguo, A1833LicHistEstadoSucursalAntiguo, A1834LicHistClaveSocioAntiguo, A1835LicHistAmbienteAntiguo});
            pr_default.close(0);
            // Runs whatever the status is, so cached results for TINH003Hist are treated as
            // changed.
            dsDefault.SmartCacheProvider.SetUpdated("TINH003Hist") ;
            // A status of 1 is reported only through context.Gx_err and the GXM_noupdate message,
            // and the error-code output stays 0 in that case.
            if ( (pr_default.getStatus(0) == 1) )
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
         catch ( Exception e )
         {
            // 101 is the code returned for any exception. pcfe025 turns it into a description, and
            // the exception text is appended in brackets, for example "<description>
            // [System.Exception: ...]".
            AV12ErrorCode = 101;
            GXt_char3 = AV11ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char3) ;
            AV11ErrorDsc = GXt_char3;
            AV13AuxErrorDsc = e.ToString();
            AV11ErrorDsc = AV11ErrorDsc + " [" + AV13AuxErrorDsc + "]";
         }
         // Reached after both the success path and the catch path, so the commit in cleanup is
         // attempted either way.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits pending work on pr_default before the cursors are closed and, for a standalone
         // run, before the connections are closed.
         context.CommitDataStores( "pnuc677",pr_default);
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
      /// Resets the working fields to empty values and creates pr_default over pnuc677__default.
      /// execute and executeSubmit call it before executePrivate, which needs pr_default.
      /// </summary>
      public override void initialize( )
      {
         A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
         A1816LicHistFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
         A1817LicHistFechaHoraPersistencia = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A1819LicHistInsId = (Guid)(Guid.Empty);
         A1820LicHistRUC = "";
         A1822LicHistNombreSucursal = "";
         A1824LicHistModComNuevo = "";
         A1828LicHistClaveSocioNuevo = "";
         A1832LicHistModComAntiguo = "";
         A1834LicHistClaveSocioAntiguo = "";
         Gx_emsg = "";
         GXt_char3 = "";
         AV13AuxErrorDsc = "";
         pr_default = new DataStoreProvider(context, new pnuc677__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1825LicHistTipoDorraVia ;
      private short A1818LicHistAccion ;
      private short A1830LicHistCodDGISuc ;
      private short A1826LicHistAmbienteNuevo ;
      private short A1823LicHistEstadoLicenciaNuevo ;
      private short A1827LicHistEstadoSucursalNuevo ;
      private short A1835LicHistAmbienteAntiguo ;
      private short A1831LicHistEstadoLicenciaAntiguo ;
      private short A1833LicHistEstadoSucursalAntiguo ;
      private short AV12ErrorCode ;
      private int GX_INS225 ;
      /// <summary>
      /// Sequence returned to the caller, also copied into A1814LisHistSecuencial for the write.
      /// </summary>
      private long AV8LisHistSecuencial ;
      private long GXt_int1 ;
      private long A1814LisHistSecuencial ;
      private long A1821LicHistEmpCodigo ;
      private string A1820LicHistRUC ;
      private string A1824LicHistModComNuevo ;
      private string A1832LicHistModComAntiguo ;
      private string Gx_emsg ;
      private string GXt_char3 ;
      private DateTime A1815LicHistFechaHoraAccion ;
      private DateTime A1816LicHistFechaHoraRecepcion ;
      private DateTime A1817LicHistFechaHoraPersistencia ;
      private DateTime GXt_dtime2 ;
      private bool AV10OrigemPersistencia ;
      private bool n1824LicHistModComNuevo ;
      private bool n1832LicHistModComAntiguo ;
      private string AV11ErrorDsc ;
      private string A1822LicHistNombreSucursal ;
      private string A1828LicHistClaveSocioNuevo ;
      private string A1834LicHistClaveSocioAntiguo ;
      private string AV13AuxErrorDsc ;
      private Guid A1819LicHistInsId ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long aP2_LisHistSecuencial ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      /// <summary>
      /// Input set by execute or executeSubmit before initialize. executePrivate reads every copied
      /// history value from it.
      /// </summary>
      private SdtSDTSolicitacionLicencia AV9SDTSolicitacionLicencia ;
   }

}
