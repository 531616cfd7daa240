/*
 * Synchronises one installation's status report into the database: the installation row, each
 * company under it, each company's branches, monthly document counts, and company extension flags.
 * A caller passes the report object and a persistence flag to execute; ExecutePrivate copies the
 * installation fields into AV variables, then runs S111 before S131. S111 updates or inserts the
 * installation. S131 walks the companies and, per company, upserts the company (S141), then the
 * billing counts (S151), the branches (S161/S191) and the branch counts (S171). It also upserts
 * extensions and records a consumption entry (S181) when an extension becomes active. All routines
 * share the A-prefixed row buffers and the AV working fields, and cleanup commits everything at
 * the end.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Data.ADO;
   using GeneXus.Utils;
   using GeneXus.Http.Client;
   using GeneXus.Search;
   using GeneXus.Resources;
   /// <summary>
   /// Each numbered cursor passed to pr_default.execute has its own slot in the table built in
   /// initialize. The select cursors (0, 4, 8, 12, 16, 20) fill one-element arrays that are copied
   /// into the A fields. The other cursors take their values in the Object[] passed to execute and
   /// return nothing.
   /// </summary>
   public class pnuc410 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores. Because
      /// IsMain is true, cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc410( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and data stores, and IsMain stays false
      /// so cleanup commits but leaves the shared connections open for the caller.
      /// </summary>
      public pnuc410( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Synchronous call. It stores the inputs, clears the error outputs to 0 and "", builds all
      /// buffers and cursors in initialize, and runs ExecutePrivate. On return, AV67ErrorCode is 0
      /// unless the whole run raised an exception, in which case it is 101 with a description.
      /// </summary>
      public void execute( SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                           bool aP1_OrigemPersistencia ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8SDTSincronizaciorenviDex = aP0_SDTSincronizaciorenviDex;
         this.AV9OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV67ErrorCode = 0 ;
         this.AV68ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_ErrorCode=this.AV67ErrorCode;
         aP3_ErrorDsc=this.AV68ErrorDsc;
      }

      /// <summary>
      /// Variant for callers that want the description as the return value. It delegates to
      /// execute, passing the class field aP3_ErrorDsc as the out target, and returns AV68ErrorDsc,
      /// which holds the same text.
      /// </summary>
      public string executeUdp( SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                                bool aP1_OrigemPersistencia ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_SDTSincronizaciorenviDex, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV68ErrorDsc ;
      }

      /// <summary>
      /// Same inputs as execute, but the run goes through the base class SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly. The outputs copied afterwards are whatever
      /// the error fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTSincronizaciorenviDex aP0_SDTSincronizaciorenviDex ,
                                 bool aP1_OrigemPersistencia ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8SDTSincronizaciorenviDex = aP0_SDTSincronizaciorenviDex;
         this.AV9OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV67ErrorCode = 0 ;
         this.AV68ErrorDsc = "" ;
         SubmitImpl();
         aP2_ErrorCode=this.AV67ErrorCode;
         aP3_ErrorDsc=this.AV68ErrorDsc;
      }

      /// <summary>
      /// The order is fixed: the current timestamp first, then the installation fields, then the
      /// installation row (S111), then the companies (S131). Every later routine reads
      /// AV20DataAtual and AV10InsId, so both must be set before any subroutine runs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // pnuc140 fills GXt_dtime1 through an out parameter. The value becomes AV20DataAtual,
            // the single timestamp used in this run for registration and for every
            // last-persistence column.
            GXt_dtime1 = AV20DataAtual;
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            AV20DataAtual = GXt_dtime1;
            // The installation fields are copied once from the report into AV variables. S111 and
            // S121 then read only these copies, and AV10InsId is also the key for every company,
            // branch and billing lookup later on.
            AV10InsId = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insid;
            AV11InsFchHorUltimaSincronizacion = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhorultimasincronizacion;
            AV13InsVerDatabase = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insverdatabase;
            AV14InsFchHorActualizacionVersion = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhoractualizacionversion;
            AV15InsFchHorTarPerComEmitidos = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insfchhortarpercomemitidos;
            AV16InsVersionSQLServer = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Insversionsqlserver;
            AV17InsWinSistemaOperativo = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinsistemaoperativo;
            AV18InsWinNombreServidor = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinnombreservidor;
            AV19InsWinIPInterno = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinipinterno;
            AV12InsWinIPExterno = AV8SDTSincronizaciorenviDex.gxTpr_Datosinstalacion.gxTpr_Inswinipexterno;
            // A subroutine signals an early stop by leaving returnInSub true. Each routine clears
            // the flag on entry, and callers pass it upward, so one true value unwinds through
            // S111 or S131 to this point, runs cleanup and skips the rest.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception in the sync becomes error code 101. pcfe025 turns the code into a base
            // message, and the exception text is appended in brackets. For example, base text "X"
            // gives "X: [<exception text>]".
            AV67ErrorCode = 101;
            GXt_char2 = AV68ErrorDsc;
            new pcfe025(context ).execute(  AV67ErrorCode,  0L, out  GXt_char2) ;
            AV68ErrorDsc = GXt_char2;
            AV69LogErrDescricao = e.ToString();
            AV68ErrorDsc = AV68ErrorDsc + ": " + "[" + AV69LogErrDescricao + "]";
         }
         // cleanup runs on both the normal and the caught-exception path. The commit inside it
         // therefore also covers rows written before the exception.
         cleanup();
      }

      /// <summary>
      /// Reads at most one installation row with the key AV10InsId. If the row exists, it is
      /// rewritten. If no row matched, S121 inserts one.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEINSTALACION' Routine */
         returnInSub = false;
         AV21AchouInstalacao = false;
         /* Using cursor P00ZO2 */
         pr_default.execute(0, new Object[] {AV10InsId});
         // Status 101 from the select cursor means no more rows. The unconditional break after the
         // first row means the loop body runs at most once, so this acts as a "find first" lookup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1714InsId = P00ZO2_A1714InsId[0];
            A1717InsFchHorUltimaSincronizacion = P00ZO2_A1717InsFchHorUltimaSincronizacion[0];
            A1718InsFchHorUltimaPersistencia = P00ZO2_A1718InsFchHorUltimaPersistencia[0];
            A1758InsFchHorTarPerComEmitidos = P00ZO2_A1758InsFchHorTarPerComEmitidos[0];
            n1758InsFchHorTarPerComEmitidos = P00ZO2_n1758InsFchHorTarPerComEmitidos[0];
            A1719InsVerDatabase = P00ZO2_A1719InsVerDatabase[0];
            n1719InsVerDatabase = P00ZO2_n1719InsVerDatabase[0];
            A1720InsFchHorActualizacionVersion = P00ZO2_A1720InsFchHorActualizacionVersion[0];
            n1720InsFchHorActualizacionVersion = P00ZO2_n1720InsFchHorActualizacionVersion[0];
            A1721InsVersionSQLServer = P00ZO2_A1721InsVersionSQLServer[0];
            n1721InsVersionSQLServer = P00ZO2_n1721InsVersionSQLServer[0];
            A1722InsWinSistemaOperativo = P00ZO2_A1722InsWinSistemaOperativo[0];
            n1722InsWinSistemaOperativo = P00ZO2_n1722InsWinSistemaOperativo[0];
            A1723InsWinNombreServidor = P00ZO2_A1723InsWinNombreServidor[0];
            n1723InsWinNombreServidor = P00ZO2_n1723InsWinNombreServidor[0];
            A1724InsWinIPInterno = P00ZO2_A1724InsWinIPInterno[0];
            n1724InsWinIPInterno = P00ZO2_n1724InsWinIPInterno[0];
            A1725InsWinIPExterno = P00ZO2_A1725InsWinIPExterno[0];
            n1725InsWinIPExterno = P00ZO2_n1725InsWinIPExterno[0];
            // The report only replaces the stored data when its last-sync time is strictly later.
            // Example: stored 10:00 and incoming 11:00 overwrites every field; incoming 10:00 or
            // 09:00 keeps the stored values, including the stored persistence time.
            if ( AV11InsFchHorUltimaSincronizacion > A1717InsFchHorUltimaSincronizacion )
            {
               A1717InsFchHorUltimaSincronizacion = AV11InsFchHorUltimaSincronizacion;
               // With AV9OrigemPersistencia true, the persistence column gets this run's
               // timestamp. Otherwise it gets DateTime.MinValue, the minimum the date type holds,
               // which the code uses as its empty value. S121, S141 and the company update follow
               // the same rule.
               A1718InsFchHorUltimaPersistencia = ((AV9OrigemPersistencia) ? AV20DataAtual : DateTime.MinValue);
               A1758InsFchHorTarPerComEmitidos = AV15InsFchHorTarPerComEmitidos;
               n1758InsFchHorTarPerComEmitidos = false;
               A1719InsVerDatabase = AV13InsVerDatabase;
               n1719InsVerDatabase = false;
               A1720InsFchHorActualizacionVersion = AV14InsFchHorActualizacionVersion;
               n1720InsFchHorActualizacionVersion = false;
               A1721InsVersionSQLServer = AV16InsVersionSQLServer;
               n1721InsVersionSQLServer = false;
               A1722InsWinSistemaOperativo = AV17InsWinSistemaOperativo;
               n1722InsWinSistemaOperativo = false;
               A1723InsWinNombreServidor = AV18InsWinNombreServidor;
               n1723InsWinNombreServidor = false;
               A1724InsWinIPInterno = AV19InsWinIPInterno;
               n1724InsWinIPInterno = false;
               A1725InsWinIPExterno = AV12InsWinIPExterno;
               n1725InsWinIPExterno = false;
            }
            // The update cursor 1 runs whether or not the timestamp check passed. In the
            // older-report case it writes back the values just read, so the row is touched but its
            // content stays the same.
            AV21AchouInstalacao = true;
            /* Using cursor P00ZO3 */
            pr_default.execute(1, new Object[] {A1717InsFchHorUltimaSincronizacion, A1718InsFchHorUltimaPersistencia, n1758InsFchHorTarPerComEmitidos, A1758InsFchHorTarPerComEmitidos, n1719InsVerDatabase, A1719InsVerDatabase, n1720InsFchHorActualizacionVersion, A1720InsFchHorActualizacionVersion, n1721InsVersionSQLServer, A1721InsVersionSQLServer, n1722InsWinSistemaOperativo, A1722InsWinSistemaOperativo, n1723InsWinNombreServidor, A1723InsWinNombreServidor, n1724InsWinIPInterno, A1724InsWinIPInterno, n1725InsWinIPExterno, A1725InsWinIPExterno, A1714InsId});
            pr_default.close(1);
            // Marks the installation table as changed in the smart cache, so cached reads of it
            // are refreshed. This is done after each write to the table and mirrored for the other
            // tables in this class.
            pr_default.SmartCacheProvider.SetUpdated("TINH001") ;
            if ( true )
            {
               break;
            }
         }
         pr_default.close(0);
         // The found flag is set only inside the lookup loop. A missing installation is therefore
         // created on the first report that mentions it, with all fields taken from the report.
         if ( ! AV21AchouInstalacao )
         {
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Inserts a new installation row from the AV copies. Unlike the update path, there is no
      /// timestamp comparison here. The registration time and, when persistence is requested, the
      /// persistence time both come from AV20DataAtual.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERTINSTALACION' Routine */
         returnInSub = false;
         A1714InsId = AV10InsId;
         // New installations always start with status "A". The update cursor in S111 does not
         // include the status column, so later reports never change it.
         A1715InsStatus = "A";
         A1716InsFchHorRegistro = AV20DataAtual;
         A1717InsFchHorUltimaSincronizacion = AV11InsFchHorUltimaSincronizacion;
         A1758InsFchHorTarPerComEmitidos = AV15InsFchHorTarPerComEmitidos;
         n1758InsFchHorTarPerComEmitidos = false;
         A1719InsVerDatabase = AV13InsVerDatabase;
         n1719InsVerDatabase = false;
         A1720InsFchHorActualizacionVersion = AV14InsFchHorActualizacionVersion;
         n1720InsFchHorActualizacionVersion = false;
         A1721InsVersionSQLServer = AV16InsVersionSQLServer;
         n1721InsVersionSQLServer = false;
         A1722InsWinSistemaOperativo = AV17InsWinSistemaOperativo;
         n1722InsWinSistemaOperativo = false;
         A1723InsWinNombreServidor = AV18InsWinNombreServidor;
         n1723InsWinNombreServidor = false;
         A1724InsWinIPInterno = AV19InsWinIPInterno;
         n1724InsWinIPInterno = false;
         A1725InsWinIPExterno = AV12InsWinIPExterno;
         n1725InsWinIPExterno = false;
         // The persistence column follows the same flag-or-MinValue rule as the update path, so a
         // newly inserted and an updated installation hold the same value for the same flag.
         A1718InsFchHorUltimaPersistencia = ((AV9OrigemPersistencia) ? AV20DataAtual : DateTime.MinValue);
         /* Using cursor P00ZO5 */
         pr_default.execute(3, new Object[] {A1714InsId, A1715InsStatus, A1716InsFchHorRegistro, A1717InsFchHorUltimaSincronizacion, A1718InsFchHorUltimaPersistencia, n1719InsVerDatabase, A1719InsVerDatabase, n1720InsFchHorActualizacionVersion, A1720InsFchHorActualizacionVersion, n1721InsVersionSQLServer, A1721InsVersionSQLServer, n1722InsWinSistemaOperativo, A1722InsWinSistemaOperativo, n1723InsWinNombreServidor, A1723InsWinNombreServidor, n1724InsWinIPInterno, A1724InsWinIPInterno, n1725InsWinIPExterno, A1725InsWinIPExterno, n1758InsFchHorTarPerComEmitidos, A1758InsFchHorTarPerComEmitidos});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TINH001") ;
         // A status of 1 from the insert cursor sets context.Gx_err to 1 and loads the
         // GXM_noupdate message. Any other status resets both. These values stay in the context
         // and are not copied to AV67ErrorCode.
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
      /// Processes each company in the report in order. It first picks the partner key and
      /// commercial-mode code, then upserts the company. Only when the company row was inserted or
      /// changed does it go on to billing counts, branches, branch counts and extensions.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZAEMPRESAS' Routine */
         returnInSub = false;
         AV84GXV1 = 1;
         // The report collections are 1-based here: the index starts at 1 and runs while it is
         // less than or equal to Count. An empty company list skips the whole routine without
         // touching the database.
         while ( AV84GXV1 <= AV8SDTSincronizaciorenviDex.gxTpr_Datosempresa.Count )
         {
            AV23SDTSincronizaciorenviDex_Empresa = ((SdtSDTSincronizaciorenviDex_DatEmpItem)AV8SDTSincronizaciorenviDex.gxTpr_Datosempresa.Item(AV84GXV1));
            AV22InsEmpRUC = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempruc;
            AV25InsEmpStatus = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempstatus;
            AV24InsEmpFchHorUltimaSincronizacion = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempfchhorultimasincronizacion;
            AV29InsEmpRazSocial = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insemprazsocial;
            AV26InsEmpEmailResponsableRUT = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempemailresponsablerut;
            AV30InsEmpSitioWeb = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempsitioweb;
            AV31InsEmpFechaUltimoReporteDiario = AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempfechaultimoreportediario;
            AV85GXV2 = 1;
            // Scans the branches for the first one whose partner key and commercial-mode code are
            // both non-blank after right-trimming, and keeps those two values for the
            // company-level counts in S151. If no branch qualifies, the loop ends holding the last
            // branch's values. If the company has no branches, the values left from earlier
            // processing remain.
            while ( AV85GXV2 <= AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datossucursal.Count )
            {
               AV33SDTSincronizaciorenviDex_Sucursal = ((SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem)AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datossucursal.Item(AV85GXV2));
               AV45InsSucClaveSocio = "";
               AV46InsSucModComSigla = "";
               AV45InsSucClaveSocio = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucclavesocio;
               AV46InsSucModComSigla = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucmodcomsigla;
               // Both values must be non-blank. Example: key "ABC" with code "  " fails, because
               // RTrim leaves "", so scanning continues to the next branch.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV45InsSucClaveSocio)) || String.IsNullOrEmpty(StringUtil.RTrim( AV46InsSucModComSigla)) ) )
               {
                  if (true) break;
               }
               AV85GXV2 = (int)(AV85GXV2+1);
            }
            // AV50AtualizaDados decides whether the rest of this company's data is processed. It
            // starts false and becomes true only when the stored company row is older than the
            // report, or when the company is newly inserted.
            AV32AchouEmpresa = false;
            AV50AtualizaDados = false;
            /* Using cursor P00ZO6 */
            pr_default.execute(4, new Object[] {AV10InsId, AV22InsEmpRUC});
            // Finds the company row by installation id and company RUC, reading at most one row
            // because of the break below.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1726InsEmpRUC = P00ZO6_A1726InsEmpRUC[0];
               A1714InsId = P00ZO6_A1714InsId[0];
               A1729InsEmpFchHorUltimaSincronizaci = P00ZO6_A1729InsEmpFchHorUltimaSincronizaci[0];
               A1727InsEmpStatus = P00ZO6_A1727InsEmpStatus[0];
               A1731InsEmpRazSocial = P00ZO6_A1731InsEmpRazSocial[0];
               n1731InsEmpRazSocial = P00ZO6_n1731InsEmpRazSocial[0];
               A1732InsEmpEmailResponsableRUT = P00ZO6_A1732InsEmpEmailResponsableRUT[0];
               n1732InsEmpEmailResponsableRUT = P00ZO6_n1732InsEmpEmailResponsableRUT[0];
               A1733InsEmpSitioWeb = P00ZO6_A1733InsEmpSitioWeb[0];
               n1733InsEmpSitioWeb = P00ZO6_n1733InsEmpSitioWeb[0];
               A1734InsEmpFechaUltimoReporteDiario = P00ZO6_A1734InsEmpFechaUltimoReporteDiario[0];
               n1734InsEmpFechaUltimoReporteDiario = P00ZO6_n1734InsEmpFechaUltimoReporteDiario[0];
               A1730InsEmpFchHorUltimaPersistencia = P00ZO6_A1730InsEmpFchHorUltimaPersistencia[0];
               // Same strictly-later rule as for the installation. With an equal or older report
               // time, the row keeps its data, AV50AtualizaDados stays false, and billing,
               // branches and extensions for this company are skipped.
               if ( AV24InsEmpFchHorUltimaSincronizacion > A1729InsEmpFchHorUltimaSincronizaci )
               {
                  A1727InsEmpStatus = AV25InsEmpStatus;
                  A1729InsEmpFchHorUltimaSincronizaci = AV24InsEmpFchHorUltimaSincronizacion;
                  A1731InsEmpRazSocial = AV29InsEmpRazSocial;
                  n1731InsEmpRazSocial = false;
                  A1732InsEmpEmailResponsableRUT = AV26InsEmpEmailResponsableRUT;
                  n1732InsEmpEmailResponsableRUT = false;
                  A1733InsEmpSitioWeb = AV30InsEmpSitioWeb;
                  n1733InsEmpSitioWeb = false;
                  A1734InsEmpFechaUltimoReporteDiario = AV31InsEmpFechaUltimoReporteDiario;
                  n1734InsEmpFechaUltimoReporteDiario = false;
                  A1730InsEmpFchHorUltimaPersistencia = ((AV9OrigemPersistencia) ? AV20DataAtual : DateTime.MinValue);
                  AV50AtualizaDados = true;
               }
               // As with the installation, the update cursor 5 is issued even when nothing
               // changed, writing back the values that were read.
               AV32AchouEmpresa = true;
               /* Using cursor P00ZO7 */
               pr_default.execute(5, new Object[] {A1729InsEmpFchHorUltimaSincronizaci, A1727InsEmpStatus, n1731InsEmpRazSocial, A1731InsEmpRazSocial, n1732InsEmpEmailResponsableRUT, A1732InsEmpEmailResponsableRUT, n1733InsEmpSitioWeb, A1733InsEmpSitioWeb, n1734InsEmpFechaUltimoReporteDiario, A1734InsEmpFechaUltimoReporteDiario, A1730InsEmpFchHorUltimaPersistencia, A1714InsId, A1726InsEmpRUC});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("TINH001Empresas") ;
               if ( true )
               {
                  break;
               }
            }
            pr_default.close(4);
            // A company missing from the database is inserted by S141 and then treated as changed,
            // so all its nested data is processed on this first sync.
            if ( ! AV32AchouEmpresa )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV35AtualizaEmpresa = true;
               AV50AtualizaDados = true;
            }
            // Everything inside this block depends on the company's data being newer. A report
            // whose company timestamp is not later leaves the stored counts, branches and
            // extensions exactly as they are.
            if ( AV50AtualizaDados )
            {
               // Each monthly billing item produces two writes through S151: origin "P" with the
               // daily-report count, then origin "R" with the received-document count. Both carry
               // that item's year, month and integrity flag.
               AV87GXV3 = 1;
               while ( AV87GXV3 <= AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datosfacturacion.Count )
               {
                  AV51SDTSincronizaciorenviDex_DatFacturacion = ((SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem)AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datosfacturacion.Item(AV87GXV3));
                  AV52FacAno = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Ano;
                  AV54FacMes = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Mes;
                  // Company-level counts are stored with branch code 0. S151 uses this value only
                  // when it inserts a new row, because its lookup does not filter on the branch
                  // code.
                  AV66FacCodDGISucursal = 0;
                  AV61FacCantidad = 0;
                  // AV53FacOrigem is part of the lookup key in S151. The origin must therefore be
                  // set before each call, or the count would be written to the other origin's row.
                  AV53FacOrigem = "P";
                  AV61FacCantidad = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Cantidadrepdiarios;
                  AV62FacDatosIntegros = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Datosrepdiariointegros;
                  S151 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  // The count is reset before the second origin is loaded, so the "R" call gets
                  // the received-document count and not the daily-report value left from the "P"
                  // call.
                  AV61FacCantidad = 0;
                  AV53FacOrigem = "R";
                  AV61FacCantidad = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Cantidadcferecebidos;
                  AV62FacDatosIntegros = AV51SDTSincronizaciorenviDex_DatFacturacion.gxTpr_Datosrecebidosintegros;
                  S151 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV87GXV3 = (int)(AV87GXV3+1);
               }
               AV88GXV4 = 1;
               // Second pass over the same branches, this time upserting each one through S161.
               // The branch's partner key and commercial-mode code now overwrite the AV fields
               // picked in the first pass, and S171 uses these per-branch values.
               while ( AV88GXV4 <= AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datossucursal.Count )
               {
                  AV33SDTSincronizaciorenviDex_Sucursal = ((SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem)AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Datossucursal.Item(AV88GXV4));
                  AV34InsSucEmpCodigo = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucempcodigo;
                  AV36InsSucStatus = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucstatus;
                  AV37InsSucCodDGIActual = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssuccoddgiactual;
                  AV38InsSucNomComercial = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucnomcomercial;
                  AV42InsSucNomSucursal = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucnomsucursal;
                  AV39InsSucCiudad = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucciudad;
                  AV43InsSucDepartamento = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucdepartamento;
                  AV44InsSucEmailResponsable = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucemailresponsable;
                  AV45InsSucClaveSocio = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucclavesocio;
                  AV46InsSucModComSigla = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucmodcomsigla;
                  AV47InsSucAmbiente = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucambiente;
                  AV40InsSucStatusSolLicencia = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssucstatussollicencia;
                  AV48InsSucTienePDEEmision = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssuctienepdeemision;
                  AV41InsSucTienePDEImpresion = AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Inssuctienepdeimpresion;
                  // S161 must run before this branch's counts. It stores the branch, and S171
                  // reads AV37InsSucCodDGIActual and the AV45/AV46 values set just above.
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  // Each branch billing item writes the emitted-document count with origin "E"
                  // through S171. The row is keyed by the branch's current DGI code, so two
                  // branches sharing a code would share rows.
                  AV89GXV5 = 1;
                  while ( AV89GXV5 <= AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Datosfacturacionsuc.Count )
                  {
                     AV65SDTSincronizaciorenviDex_DatFactSucursal = ((SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem)AV33SDTSincronizaciorenviDex_Sucursal.gxTpr_Datosfacturacionsuc.Item(AV89GXV5));
                     AV52FacAno = AV65SDTSincronizaciorenviDex_DatFactSucursal.gxTpr_Ano;
                     AV54FacMes = AV65SDTSincronizaciorenviDex_DatFactSucursal.gxTpr_Mes;
                     AV61FacCantidad = 0;
                     AV53FacOrigem = "E";
                     AV61FacCantidad = AV65SDTSincronizaciorenviDex_DatFactSucursal.gxTpr_Cantidadcfeemitidos;
                     AV62FacDatosIntegros = AV65SDTSincronizaciorenviDex_DatFactSucursal.gxTpr_Datosemitidosintegros;
                     // The branch code comes from this branch's current DGI code and is both a
                     // lookup filter and an insert column in S171. For example, a branch with code
                     // 5 only matches existing "E" rows for code 5.
                     AV66FacCodDGISucursal = AV37InsSucCodDGIActual;
                     S171 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     AV89GXV5 = (int)(AV89GXV5+1);
                  }
                  AV88GXV4 = (int)(AV88GXV4+1);
               }
               AV90GXV6 = 1;
               // For each extension item, the current active state is read first and the extension
               // record is written afterwards. A consumption entry is added only when the
               // extension goes from inactive to active.
               while ( AV90GXV6 <= AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempextensoes.Count )
               {
                  AV70InsEmpExtensoes = ((SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem)AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempextensoes.Item(AV90GXV6));
                  GXt_char2 = "";
                  // The lookup has to come before the upsert on the next line, otherwise
                  // AV72isActiva would already hold the newly written state. The lookup always
                  // uses type 3 and the company RUC. Its outputs AV73ExtEntParametros, GXt_char2
                  // and AV71Exception are not read here.
                  new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  3L,  AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempruc, out  AV73ExtEntParametros, out  AV72isActiva, out  GXt_char2, out  AV71Exception) ;
                  new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade(  AV70InsEmpExtensoes.gxTpr_Extintipo,  AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempruc,  "",  AV70InsEmpExtensoes.gxTpr_Extinempativa,  AV70InsEmpExtensoes.gxTpr_Extentinhouse,  AV70InsEmpExtensoes.gxTpr_Extinsocio, out  AV71Exception) ;
                  // The trigger is "was not active, report says active". Example: stored inactive
                  // and report active calls S181. Stored active and report active, or report
                  // inactive, records nothing.
                  if ( ! ( AV72isActiva ) && ( AV70InsEmpExtensoes.gxTpr_Extinempativa ) )
                  {
                     S181 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  AV90GXV6 = (int)(AV90GXV6+1);
               }
            }
            // The next company reuses the shared AV fields. Values not reloaded for it, such as
            // the partner key when it has no branches, carry over from the previous company.
            AV84GXV1 = (int)(AV84GXV1+1);
         }
      }

      /// <summary>
      /// Inserts a company row from the AV fields read in S131. The caller marks it as changed
      /// afterwards, so a failed insert reported through Gx_err does not stop the nested
      /// processing.
      /// </summary>
      protected void S141( )
      {
         /* 'INSERTEMPRESA' Routine */
         returnInSub = false;
         A1714InsId = AV10InsId;
         A1726InsEmpRUC = AV22InsEmpRUC;
         A1727InsEmpStatus = AV25InsEmpStatus;
         // The company's registration time is the installation's last-sync time from the report,
         // not AV20DataAtual as in S121.
         A1728InsEmpFchHorRegistro = AV11InsFchHorUltimaSincronizacion;
         A1729InsEmpFchHorUltimaSincronizaci = AV24InsEmpFchHorUltimaSincronizacion;
         A1730InsEmpFchHorUltimaPersistencia = ((AV9OrigemPersistencia) ? AV20DataAtual : DateTime.MinValue);
         A1731InsEmpRazSocial = AV29InsEmpRazSocial;
         n1731InsEmpRazSocial = false;
         A1732InsEmpEmailResponsableRUT = AV26InsEmpEmailResponsableRUT;
         n1732InsEmpEmailResponsableRUT = false;
         A1733InsEmpSitioWeb = AV30InsEmpSitioWeb;
         n1733InsEmpSitioWeb = false;
         A1734InsEmpFechaUltimoReporteDiario = AV31InsEmpFechaUltimoReporteDiario;
         n1734InsEmpFechaUltimoReporteDiario = false;
         /* Using cursor P00ZO9 */
         pr_default.execute(7, new Object[] {A1714InsId, A1726InsEmpRUC, A1727InsEmpStatus, A1728InsEmpFchHorRegistro, A1729InsEmpFchHorUltimaSincronizaci, A1730InsEmpFchHorUltimaPersistencia, n1731InsEmpRazSocial, A1731InsEmpRazSocial, n1732InsEmpEmailResponsableRUT, A1732InsEmpEmailResponsableRUT, n1733InsEmpSitioWeb, A1733InsEmpSitioWeb, n1734InsEmpFechaUltimoReporteDiario, A1734InsEmpFechaUltimoReporteDiario});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("TINH001Empresas") ;
         // Status 1 from the insert cursor means the insert did not happen: Gx_err becomes 1 with
         // the GXM_noupdate text. Otherwise both are cleared. AV67ErrorCode is left unchanged
         // either way.
         if ( (pr_default.getStatus(7) == 1) )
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
      /// Finds a branch by installation id, company RUC and branch code, reading at most one row.
      /// If found, it overwrites it. If not found, S191 inserts it.
      /// </summary>
      protected void S161( )
      {
         /* 'UPDATESUCURSAL' Routine */
         returnInSub = false;
         AV49AchouSucursal = false;
         /* Using cursor P00ZO10 */
         pr_default.execute(8, new Object[] {AV10InsId, AV22InsEmpRUC, AV34InsSucEmpCodigo});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1735InsSucEmpCodigo = P00ZO10_A1735InsSucEmpCodigo[0];
            A1726InsEmpRUC = P00ZO10_A1726InsEmpRUC[0];
            A1714InsId = P00ZO10_A1714InsId[0];
            A1736InsSucStatus = P00ZO10_A1736InsSucStatus[0];
            A1737InsSucCodDGIActual = P00ZO10_A1737InsSucCodDGIActual[0];
            n1737InsSucCodDGIActual = P00ZO10_n1737InsSucCodDGIActual[0];
            A1738InsSucNomComercial = P00ZO10_A1738InsSucNomComercial[0];
            n1738InsSucNomComercial = P00ZO10_n1738InsSucNomComercial[0];
            A1739InsSucNomSucursal = P00ZO10_A1739InsSucNomSucursal[0];
            n1739InsSucNomSucursal = P00ZO10_n1739InsSucNomSucursal[0];
            A1740InsSucCiudad = P00ZO10_A1740InsSucCiudad[0];
            n1740InsSucCiudad = P00ZO10_n1740InsSucCiudad[0];
            A1741InsSucDepartamento = P00ZO10_A1741InsSucDepartamento[0];
            n1741InsSucDepartamento = P00ZO10_n1741InsSucDepartamento[0];
            A1742InsSucEmailResponsable = P00ZO10_A1742InsSucEmailResponsable[0];
            n1742InsSucEmailResponsable = P00ZO10_n1742InsSucEmailResponsable[0];
            A1743InsSucClaveSocio = P00ZO10_A1743InsSucClaveSocio[0];
            n1743InsSucClaveSocio = P00ZO10_n1743InsSucClaveSocio[0];
            A1744InsSucModComSigla = P00ZO10_A1744InsSucModComSigla[0];
            n1744InsSucModComSigla = P00ZO10_n1744InsSucModComSigla[0];
            A1745InsSucAmbiente = P00ZO10_A1745InsSucAmbiente[0];
            n1745InsSucAmbiente = P00ZO10_n1745InsSucAmbiente[0];
            A1746InsSucStatusSolLicencia = P00ZO10_A1746InsSucStatusSolLicencia[0];
            n1746InsSucStatusSolLicencia = P00ZO10_n1746InsSucStatusSolLicencia[0];
            A1747InsSucTienePDEEmision = P00ZO10_A1747InsSucTienePDEEmision[0];
            n1747InsSucTienePDEEmision = P00ZO10_n1747InsSucTienePDEEmision[0];
            A1748InsSucTienePDEImpresion = P00ZO10_A1748InsSucTienePDEImpresion[0];
            n1748InsSucTienePDEImpresion = P00ZO10_n1748InsSucTienePDEImpresion[0];
            // Unlike the installation and company, a branch has no timestamp check. Every field
            // read from the database is replaced by the report values and all null flags are
            // cleared. The only gate is the company-level AV50AtualizaDados test in S131.
            A1736InsSucStatus = AV36InsSucStatus;
            A1737InsSucCodDGIActual = AV37InsSucCodDGIActual;
            n1737InsSucCodDGIActual = false;
            A1738InsSucNomComercial = AV38InsSucNomComercial;
            n1738InsSucNomComercial = false;
            A1739InsSucNomSucursal = AV42InsSucNomSucursal;
            n1739InsSucNomSucursal = false;
            A1740InsSucCiudad = AV39InsSucCiudad;
            n1740InsSucCiudad = false;
            A1741InsSucDepartamento = AV43InsSucDepartamento;
            n1741InsSucDepartamento = false;
            A1742InsSucEmailResponsable = AV44InsSucEmailResponsable;
            n1742InsSucEmailResponsable = false;
            A1743InsSucClaveSocio = AV45InsSucClaveSocio;
            n1743InsSucClaveSocio = false;
            A1744InsSucModComSigla = AV46InsSucModComSigla;
            n1744InsSucModComSigla = false;
            A1745InsSucAmbiente = AV47InsSucAmbiente;
            n1745InsSucAmbiente = false;
            A1746InsSucStatusSolLicencia = AV40InsSucStatusSolLicencia;
            n1746InsSucStatusSolLicencia = false;
            A1747InsSucTienePDEEmision = AV48InsSucTienePDEEmision;
            n1747InsSucTienePDEEmision = false;
            A1748InsSucTienePDEImpresion = AV41InsSucTienePDEImpresion;
            n1748InsSucTienePDEImpresion = false;
            // The found flag set here is what stops the fallback insert. It is cleared at the
            // start of each call, so the result of one branch never carries over to the next.
            AV49AchouSucursal = true;
            /* Using cursor P00ZO11 */
            pr_default.execute(9, new Object[] {A1736InsSucStatus, n1737InsSucCodDGIActual, A1737InsSucCodDGIActual, n1738InsSucNomComercial, A1738InsSucNomComercial, n1739InsSucNomSucursal, A1739InsSucNomSucursal, n1740InsSucCiudad, A1740InsSucCiudad, n1741InsSucDepartamento, A1741InsSucDepartamento, n1742InsSucEmailResponsable, A1742InsSucEmailResponsable, n1743InsSucClaveSocio, A1743InsSucClaveSocio, n1744InsSucModComSigla, A1744InsSucModComSigla, n1745InsSucAmbiente, A1745InsSucAmbiente, n1746InsSucStatusSolLicencia, A1746InsSucStatusSolLicencia, n1747InsSucTienePDEEmision, A1747InsSucTienePDEEmision, n1748InsSucTienePDEImpresion, A1748InsSucTienePDEImpresion, A1714InsId, A1726InsEmpRUC, A1735InsSucEmpCodigo});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("TINH001EmpresasSucursales") ;
            if ( true )
            {
               break;
            }
         }
         pr_default.close(8);
         // A branch missing from the database is created by S191 with the same report fields that
         // the update path writes.
         if ( ! AV49AchouSucursal )
         {
            S191 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Inserts a branch row from the AV fields loaded by the caller's second branch loop. An
      /// insert failure is only recorded in context.Gx_err and Gx_emsg, and processing continues.
      /// </summary>
      protected void S191( )
      {
         /* 'INSERTSUCURSAL' Routine */
         returnInSub = false;
         A1714InsId = AV10InsId;
         A1726InsEmpRUC = AV22InsEmpRUC;
         A1735InsSucEmpCodigo = AV34InsSucEmpCodigo;
         A1736InsSucStatus = AV36InsSucStatus;
         A1737InsSucCodDGIActual = AV37InsSucCodDGIActual;
         n1737InsSucCodDGIActual = false;
         A1738InsSucNomComercial = AV38InsSucNomComercial;
         n1738InsSucNomComercial = false;
         A1739InsSucNomSucursal = AV42InsSucNomSucursal;
         n1739InsSucNomSucursal = false;
         A1740InsSucCiudad = AV39InsSucCiudad;
         n1740InsSucCiudad = false;
         A1741InsSucDepartamento = AV43InsSucDepartamento;
         n1741InsSucDepartamento = false;
         A1742InsSucEmailResponsable = AV44InsSucEmailResponsable;
         n1742InsSucEmailResponsable = false;
         A1743InsSucClaveSocio = AV45InsSucClaveSocio;
         n1743InsSucClaveSocio = false;
         A1744InsSucModComSigla = AV46InsSucModComSigla;
         n1744InsSucModComSigla = false;
         A1745InsSucAmbiente = AV47InsSucAmbiente;
         n1745InsSucAmbiente = false;
         A1746InsSucStatusSolLicencia = AV40InsSucStatusSolLicencia;
         n1746InsSucStatusSolLicencia = false;
         A1747InsSucTienePDEEmision = AV48InsSucTienePDEEmision;
         n1747InsSucTienePDEEmision = false;
         A1748InsSucTienePDEImpresion = AV41InsSucTienePDEImpresion;
         n1748InsSucTienePDEImpresion = false;
         /* Using cursor P00ZO13 */
         pr_default.execute(11, new Object[] {A1714InsId, A1726InsEmpRUC, A1735InsSucEmpCodigo, A1736InsSucStatus, n1737InsSucCodDGIActual, A1737InsSucCodDGIActual, n1738InsSucNomComercial, A1738InsSucNomComercial, n1739InsSucNomSucursal, A1739InsSucNomSucursal, n1740InsSucCiudad, A1740InsSucCiudad, n1741InsSucDepartamento, A1741InsSucDepartamento, n1742InsSucEmailResponsable, A1742InsSucEmailResponsable, n1743InsSucClaveSocio, A1743InsSucClaveSocio, n1744InsSucModComSigla, A1744InsSucModComSigla, n1745InsSucAmbiente, A1745InsSucAmbiente, n1746InsSucStatusSolLicencia, A1746InsSucStatusSolLicencia, n1747InsSucTienePDEEmision, A1747InsSucTienePDEEmision, n1748InsSucTienePDEImpresion, A1748InsSucTienePDEImpresion});
         pr_default.close(11);
         pr_default.SmartCacheProvider.SetUpdated("TINH001EmpresasSucursales") ;
         if ( (pr_default.getStatus(11) == 1) )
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
      /// Upserts one company-level monthly count keyed by installation, year, month, RUC and
      /// origin. An existing row gets the new count, integrity flag, partner key and
      /// commercial-mode code. A missing row is inserted only when the count is non-zero.
      /// </summary>
      protected void S151( )
      {
         /* 'PROCESSAFACTURACAO' Routine */
         returnInSub = false;
         AV63AchouDadosFat = false;
         /* Using cursor P00ZO14 */
         pr_default.execute(12, new Object[] {AV10InsId, AV52FacAno, AV54FacMes, AV22InsEmpRUC, AV53FacOrigem});
         // Reads at most one matching billing row. Its sequence number A1749FacSeq is the key the
         // update cursor 13 uses to rewrite it.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1754FacOrigem = P00ZO14_A1754FacOrigem[0];
            A1752FacRUC = P00ZO14_A1752FacRUC[0];
            A1751FacMes = P00ZO14_A1751FacMes[0];
            A1750FacAno = P00ZO14_A1750FacAno[0];
            A1714InsId = P00ZO14_A1714InsId[0];
            A1755FacCantidad = P00ZO14_A1755FacCantidad[0];
            A1756FacDatosIntegros = P00ZO14_A1756FacDatosIntegros[0];
            A2218FacChaveParceiro = P00ZO14_A2218FacChaveParceiro[0];
            n2218FacChaveParceiro = P00ZO14_n2218FacChaveParceiro[0];
            A2219FacModComercial = P00ZO14_A2219FacModComercial[0];
            n2219FacModComercial = P00ZO14_n2219FacModComercial[0];
            A1749FacSeq = P00ZO14_A1749FacSeq[0];
            // An existing row is always overwritten, with no comparison to the stored count. A
            // count of 0 in the report therefore sets an existing row to 0 but does not delete it.
            A1755FacCantidad = AV61FacCantidad;
            A1756FacDatosIntegros = AV62FacDatosIntegros;
            AV63AchouDadosFat = true;
            A2218FacChaveParceiro = AV45InsSucClaveSocio;
            n2218FacChaveParceiro = false;
            A2219FacModComercial = AV46InsSucModComSigla;
            n2219FacModComercial = false;
            /* Using cursor P00ZO15 */
            pr_default.execute(13, new Object[] {A1755FacCantidad, A1756FacDatosIntegros, n2218FacChaveParceiro, A2218FacChaveParceiro, n2219FacModComercial, A2219FacModComercial, A1749FacSeq});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("TINH002") ;
            if ( true )
            {
               break;
            }
         }
         pr_default.close(12);
         if ( ! AV63AchouDadosFat )
         {
            // A zero count creates no row. Example: "R" with a count of 0 and no stored row writes
            // nothing, while a count of 7 inserts a new row.
            if ( 0 != AV61FacCantidad )
            {
               GXt_int3 = AV64FacSeq;
               // pnuc019 provides the next sequence for the table named "TINH002". The value is
               // used as the new row's key, so a number is taken only when a row is actually
               // inserted.
               new pnuc019(context ).execute(  "TINH002", out  GXt_int3) ;
               AV64FacSeq = GXt_int3;
               A1749FacSeq = AV64FacSeq;
               A1714InsId = AV10InsId;
               A1750FacAno = AV52FacAno;
               A1751FacMes = AV54FacMes;
               A1752FacRUC = AV22InsEmpRUC;
               A1753FacCodDGISucursal = AV66FacCodDGISucursal;
               A1754FacOrigem = AV53FacOrigem;
               A1755FacCantidad = AV61FacCantidad;
               A1756FacDatosIntegros = AV62FacDatosIntegros;
               A2218FacChaveParceiro = AV45InsSucClaveSocio;
               n2218FacChaveParceiro = false;
               A2219FacModComercial = AV46InsSucModComSigla;
               n2219FacModComercial = false;
               /* Using cursor P00ZO17 */
               pr_default.execute(15, new Object[] {A1749FacSeq, A1714InsId, A1750FacAno, A1751FacMes, A1752FacRUC, A1753FacCodDGISucursal, A1754FacOrigem, A1755FacCantidad, A1756FacDatosIntegros, n2218FacChaveParceiro, A2218FacChaveParceiro, n2219FacModComercial, A2219FacModComercial});
               pr_default.close(15);
               pr_default.SmartCacheProvider.SetUpdated("TINH002") ;
               if ( (pr_default.getStatus(15) == 1) )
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
         }
      }

      /// <summary>
      /// Same upsert as S151 for branch-level emitted counts. The lookup also filters by the branch
      /// DGI code, and the partner key and commercial-mode code come from the branch being
      /// processed rather than from the company-level scan.
      /// </summary>
      protected void S171( )
      {
         /* 'PROCESSAEMITIDOS' Routine */
         returnInSub = false;
         AV63AchouDadosFat = false;
         /* Using cursor P00ZO18 */
         pr_default.execute(16, new Object[] {AV10InsId, AV52FacAno, AV54FacMes, AV22InsEmpRUC, AV66FacCodDGISucursal, AV53FacOrigem});
         // The extra branch-code filter keeps each branch's "E" rows separate. The update cursor
         // 17 still rewrites by sequence number only.
         while ( (pr_default.getStatus(16) != 101) )
         {
            A1754FacOrigem = P00ZO18_A1754FacOrigem[0];
            A1753FacCodDGISucursal = P00ZO18_A1753FacCodDGISucursal[0];
            A1752FacRUC = P00ZO18_A1752FacRUC[0];
            A1751FacMes = P00ZO18_A1751FacMes[0];
            A1750FacAno = P00ZO18_A1750FacAno[0];
            A1714InsId = P00ZO18_A1714InsId[0];
            A1755FacCantidad = P00ZO18_A1755FacCantidad[0];
            A1756FacDatosIntegros = P00ZO18_A1756FacDatosIntegros[0];
            A2218FacChaveParceiro = P00ZO18_A2218FacChaveParceiro[0];
            n2218FacChaveParceiro = P00ZO18_n2218FacChaveParceiro[0];
            A2219FacModComercial = P00ZO18_A2219FacModComercial[0];
            n2219FacModComercial = P00ZO18_n2219FacModComercial[0];
            A1749FacSeq = P00ZO18_A1749FacSeq[0];
            A1755FacCantidad = AV61FacCantidad;
            A1756FacDatosIntegros = AV62FacDatosIntegros;
            AV63AchouDadosFat = true;
            A2218FacChaveParceiro = AV45InsSucClaveSocio;
            n2218FacChaveParceiro = false;
            A2219FacModComercial = AV46InsSucModComSigla;
            n2219FacModComercial = false;
            /* Using cursor P00ZO19 */
            pr_default.execute(17, new Object[] {A1755FacCantidad, A1756FacDatosIntegros, n2218FacChaveParceiro, A2218FacChaveParceiro, n2219FacModComercial, A2219FacModComercial, A1749FacSeq});
            pr_default.close(17);
            pr_default.SmartCacheProvider.SetUpdated("TINH002") ;
            if ( true )
            {
               break;
            }
         }
         pr_default.close(16);
         if ( ! AV63AchouDadosFat )
         {
            // A zero count again creates nothing. A non-zero count takes a new sequence from
            // pnuc019 and inserts the row with this branch's code.
            if ( 0 != AV61FacCantidad )
            {
               GXt_int3 = AV64FacSeq;
               new pnuc019(context ).execute(  "TINH002", out  GXt_int3) ;
               AV64FacSeq = GXt_int3;
               A1749FacSeq = AV64FacSeq;
               A1714InsId = AV10InsId;
               A1750FacAno = AV52FacAno;
               A1751FacMes = AV54FacMes;
               A1752FacRUC = AV22InsEmpRUC;
               A1753FacCodDGISucursal = AV66FacCodDGISucursal;
               A1754FacOrigem = AV53FacOrigem;
               A1755FacCantidad = AV61FacCantidad;
               A1756FacDatosIntegros = AV62FacDatosIntegros;
               A2218FacChaveParceiro = AV45InsSucClaveSocio;
               n2218FacChaveParceiro = false;
               A2219FacModComercial = AV46InsSucModComSigla;
               n2219FacModComercial = false;
               /* Using cursor P00ZO21 */
               pr_default.execute(19, new Object[] {A1749FacSeq, A1714InsId, A1750FacAno, A1751FacMes, A1752FacRUC, A1753FacCodDGISucursal, A1754FacOrigem, A1755FacCantidad, A1756FacDatosIntegros, n2218FacChaveParceiro, A2218FacChaveParceiro, n2219FacModComercial, A2219FacModComercial});
               pr_default.close(19);
               pr_default.SmartCacheProvider.SetUpdated("TINH002") ;
               if ( (pr_default.getStatus(19) == 1) )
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
         }
      }

      /// <summary>
      /// Records one activation consumption for the company whose extension has just become active.
      /// It looks up the internal company code by RUC, builds a hash key, fills the consumption
      /// object and hands it to registraconsumo.
      /// </summary>
      protected void S181( )
      {
         /* 'INSEREREGISTROCONSUMO' Routine */
         returnInSub = false;
         /* Using cursor P00ZO22 */
         pr_default.execute(20, new Object[] {AV23SDTSincronizaciorenviDex_Empresa.gxTpr_Insempruc});
         // Takes the first company row matching the report RUC. If none matches, AV77EmpCodigo
         // keeps its previous value, which starts at 0, and that value is used as the end client.
         while ( (pr_default.getStatus(20) != 101) )
         {
            A156EmpRuc = P00ZO22_A156EmpRuc[0];
            A1EmpCodigo = P00ZO22_A1EmpCodigo[0];
            AV77EmpCodigo = A1EmpCodigo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(20);
         AV74BMSCoreItemProdutoIdExterno = "int_inh";
         // The hash key is the trimmed product id followed by the trimmed AV79RUC. pnuc046 turns
         // it into an MD5 string, which becomes the consumption hash.
         AV78keyHash = StringUtil.Trim( AV74BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV79RUC);
         new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV78keyHash), out  AV80ConsumoHash) ;
         AV81SDTConsumo = new SdtSDTConsumo(context);
         AV81SDTConsumo.gxTpr_Hash = AV80ConsumoHash;
         AV81SDTConsumo.gxTpr_Itemprodutoidexterno = AV74BMSCoreItemProdutoIdExterno;
         AV81SDTConsumo.gxTpr_Unidademedidaidexterno = "ativacao";
         // The long company code is narrowed to short without a range check. Values above 32767
         // wrap around, for example 40000 becomes -25536.
         AV81SDTConsumo.gxTpr_Clientefinal = (short)(AV77EmpCodigo);
         AV81SDTConsumo.gxTpr_Quantidade = 1;
         AV81SDTConsumo.gxTpr_Cobrarrequisicao = true;
         AV81SDTConsumo.gxTpr_Chaveparceiro = AV70InsEmpExtensoes.gxTpr_Extinsocio;
         // The consumption carries quantity 1, the partner key from the triggering extension item,
         // and the program name as the source. The out flag AV82isGravou is not checked
         // afterwards.
         new registraconsumo(context ).execute( ref  AV81SDTConsumo,  AV95Pgmname, out  AV82isGravou) ;
      }

      /// <summary>
      /// Runs exactly once per execution path. It commits the default data store, closes the
      /// cursors, closes connections only for the standalone instance, and ends the program via
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // The commit happens before the cursors are closed. Every insert and update from the
         // subroutines becomes permanent only here.
         context.CommitDataStores( "pnuc410",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field and allocates the one-element receive arrays. It then builds
      /// pr_default, binding those arrays to the select cursors. It must run before ExecutePrivate,
      /// because the subroutines read those arrays right after each execute call.
      /// </summary>
      public override void initialize( )
      {
         AV68ErrorDsc = "";
         AV20DataAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV10InsId = (Guid)(Guid.Empty);
         AV11InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         AV14InsFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
         AV15InsFchHorTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         AV16InsVersionSQLServer = "";
         AV17InsWinSistemaOperativo = "";
         AV18InsWinNombreServidor = "";
         AV19InsWinIPInterno = "";
         AV12InsWinIPExterno = "";
         AV69LogErrDescricao = "";
         // Each select cursor writes its current row into element 0 of these arrays, and the
         // subroutines copy element 0 into the matching A field. The order of arrays in each slot
         // below has to match the column order the cursor returns.
         P00ZO2_A1714InsId = new Guid[] {Guid.Empty} ;
         P00ZO2_A1717InsFchHorUltimaSincronizacion = new DateTime[] {DateTime.MinValue} ;
         P00ZO2_A1718InsFchHorUltimaPersistencia = new DateTime[] {DateTime.MinValue} ;
         P00ZO2_A1758InsFchHorTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
         P00ZO2_n1758InsFchHorTarPerComEmitidos = new bool[] {false} ;
         P00ZO2_A1719InsVerDatabase = new decimal[1] ;
         P00ZO2_n1719InsVerDatabase = new bool[] {false} ;
         P00ZO2_A1720InsFchHorActualizacionVersion = new DateTime[] {DateTime.MinValue} ;
         P00ZO2_n1720InsFchHorActualizacionVersion = new bool[] {false} ;
         P00ZO2_A1721InsVersionSQLServer = new string[] {""} ;
         P00ZO2_n1721InsVersionSQLServer = new bool[] {false} ;
         P00ZO2_A1722InsWinSistemaOperativo = new string[] {""} ;
         P00ZO2_n1722InsWinSistemaOperativo = new bool[] {false} ;
         P00ZO2_A1723InsWinNombreServidor = new string[] {""} ;
         P00ZO2_n1723InsWinNombreServidor = new bool[] {false} ;
         P00ZO2_A1724InsWinIPInterno = new string[] {""} ;
         P00ZO2_n1724InsWinIPInterno = new bool[] {false} ;
         P00ZO2_A1725InsWinIPExterno = new string[] {""} ;
         P00ZO2_n1725InsWinIPExterno = new bool[] {false} ;
         A1714InsId = (Guid)(Guid.Empty);
         A1717InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         A1718InsFchHorUltimaPersistencia = (DateTime)(DateTime.MinValue);
         A1758InsFchHorTarPerComEmitidos = (DateTime)(DateTime.MinValue);
         A1720InsFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
         A1721InsVersionSQLServer = "";
         A1722InsWinSistemaOperativo = "";
         A1723InsWinNombreServidor = "";
         A1724InsWinIPInterno = "";
         A1725InsWinIPExterno = "";
         A1715InsStatus = "";
         A1716InsFchHorRegistro = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV23SDTSincronizaciorenviDex_Empresa = new SdtSDTSincronizaciorenviDex_DatEmpItem(context);
         AV22InsEmpRUC = "";
         // The company and branch statuses start at 1, not 0. The first report item overwrites
         // them, since every status is reassigned from the report before use.
         AV25InsEmpStatus = 1;
         AV24InsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
         AV29InsEmpRazSocial = "";
         AV26InsEmpEmailResponsableRUT = "";
         AV30InsEmpSitioWeb = "";
         AV31InsEmpFechaUltimoReporteDiario = (DateTime)(DateTime.MinValue);
         AV33SDTSincronizaciorenviDex_Sucursal = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem(context);
         AV45InsSucClaveSocio = "";
         AV46InsSucModComSigla = "";
         P00ZO6_A1726InsEmpRUC = new string[] {""} ;
         P00ZO6_A1714InsId = new Guid[] {Guid.Empty} ;
         P00ZO6_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
         P00ZO6_A1727InsEmpStatus = new short[1] ;
         P00ZO6_A1731InsEmpRazSocial = new string[] {""} ;
         P00ZO6_n1731InsEmpRazSocial = new bool[] {false} ;
         P00ZO6_A1732InsEmpEmailResponsableRUT = new string[] {""} ;
         P00ZO6_n1732InsEmpEmailResponsableRUT = new bool[] {false} ;
         P00ZO6_A1733InsEmpSitioWeb = new string[] {""} ;
         P00ZO6_n1733InsEmpSitioWeb = new bool[] {false} ;
         P00ZO6_A1734InsEmpFechaUltimoReporteDiario = new DateTime[] {DateTime.MinValue} ;
         P00ZO6_n1734InsEmpFechaUltimoReporteDiario = new bool[] {false} ;
         P00ZO6_A1730InsEmpFchHorUltimaPersistencia = new DateTime[] {DateTime.MinValue} ;
         A1726InsEmpRUC = "";
         A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
         A1731InsEmpRazSocial = "";
         A1732InsEmpEmailResponsableRUT = "";
         A1733InsEmpSitioWeb = "";
         A1734InsEmpFechaUltimoReporteDiario = (DateTime)(DateTime.MinValue);
         A1730InsEmpFchHorUltimaPersistencia = (DateTime)(DateTime.MinValue);
         AV51SDTSincronizaciorenviDex_DatFacturacion = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem(context);
         AV53FacOrigem = "";
         AV36InsSucStatus = 1;
         AV38InsSucNomComercial = "";
         AV42InsSucNomSucursal = "";
         AV39InsSucCiudad = "";
         AV43InsSucDepartamento = "";
         AV44InsSucEmailResponsable = "";
         AV65SDTSincronizaciorenviDex_DatFactSucursal = new SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem(context);
         AV70InsEmpExtensoes = new SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem(context);
         AV73ExtEntParametros = "";
         GXt_char2 = "";
         AV71Exception = "";
         A1728InsEmpFchHorRegistro = (DateTime)(DateTime.MinValue);
         P00ZO10_A1735InsSucEmpCodigo = new long[1] ;
         P00ZO10_A1726InsEmpRUC = new string[] {""} ;
         P00ZO10_A1714InsId = new Guid[] {Guid.Empty} ;
         P00ZO10_A1736InsSucStatus = new short[1] ;
         P00ZO10_A1737InsSucCodDGIActual = new short[1] ;
         P00ZO10_n1737InsSucCodDGIActual = new bool[] {false} ;
         P00ZO10_A1738InsSucNomComercial = new string[] {""} ;
         P00ZO10_n1738InsSucNomComercial = new bool[] {false} ;
         P00ZO10_A1739InsSucNomSucursal = new string[] {""} ;
         P00ZO10_n1739InsSucNomSucursal = new bool[] {false} ;
         P00ZO10_A1740InsSucCiudad = new string[] {""} ;
         P00ZO10_n1740InsSucCiudad = new bool[] {false} ;
         P00ZO10_A1741InsSucDepartamento = new string[] {""} ;
         P00ZO10_n1741InsSucDepartamento = new bool[] {false} ;
         P00ZO10_A1742InsSucEmailResponsable = new string[] {""} ;
         P00ZO10_n1742InsSucEmailResponsable = new bool[] {false} ;
         P00ZO10_A1743InsSucClaveSocio = new string[] {""} ;
         P00ZO10_n1743InsSucClaveSocio = new bool[] {false} ;
         P00ZO10_A1744InsSucModComSigla = new string[] {""} ;
         P00ZO10_n1744InsSucModComSigla = new bool[] {false} ;
         P00ZO10_A1745InsSucAmbiente = new short[1] ;
         P00ZO10_n1745InsSucAmbiente = new bool[] {false} ;
         P00ZO10_A1746InsSucStatusSolLicencia = new short[1] ;
         P00ZO10_n1746InsSucStatusSolLicencia = new bool[] {false} ;
         P00ZO10_A1747InsSucTienePDEEmision = new bool[] {false} ;
         P00ZO10_n1747InsSucTienePDEEmision = new bool[] {false} ;
         P00ZO10_A1748InsSucTienePDEImpresion = new bool[] {false} ;
         P00ZO10_n1748InsSucTienePDEImpresion = new bool[] {false} ;
         A1738InsSucNomComercial = "";
         A1739InsSucNomSucursal = "";
         A1740InsSucCiudad = "";
         A1741InsSucDepartamento = "";
         A1742InsSucEmailResponsable = "";
         A1743InsSucClaveSocio = "";
         A1744InsSucModComSigla = "";
         P00ZO14_A1754FacOrigem = new string[] {""} ;
         P00ZO14_A1752FacRUC = new string[] {""} ;
         P00ZO14_A1751FacMes = new short[1] ;
         P00ZO14_A1750FacAno = new short[1] ;
         P00ZO14_A1714InsId = new Guid[] {Guid.Empty} ;
         P00ZO14_A1755FacCantidad = new long[1] ;
         P00ZO14_A1756FacDatosIntegros = new bool[] {false} ;
         P00ZO14_A2218FacChaveParceiro = new string[] {""} ;
         P00ZO14_n2218FacChaveParceiro = new bool[] {false} ;
         P00ZO14_A2219FacModComercial = new string[] {""} ;
         P00ZO14_n2219FacModComercial = new bool[] {false} ;
         P00ZO14_A1749FacSeq = new long[1] ;
         A1754FacOrigem = "";
         A1752FacRUC = "";
         A2218FacChaveParceiro = "";
         A2219FacModComercial = "";
         P00ZO18_A1754FacOrigem = new string[] {""} ;
         P00ZO18_A1753FacCodDGISucursal = new short[1] ;
         P00ZO18_A1752FacRUC = new string[] {""} ;
         P00ZO18_A1751FacMes = new short[1] ;
         P00ZO18_A1750FacAno = new short[1] ;
         P00ZO18_A1714InsId = new Guid[] {Guid.Empty} ;
         P00ZO18_A1755FacCantidad = new long[1] ;
         P00ZO18_A1756FacDatosIntegros = new bool[] {false} ;
         P00ZO18_A2218FacChaveParceiro = new string[] {""} ;
         P00ZO18_n2218FacChaveParceiro = new bool[] {false} ;
         P00ZO18_A2219FacModComercial = new string[] {""} ;
         P00ZO18_n2219FacModComercial = new bool[] {false} ;
         P00ZO18_A1749FacSeq = new long[1] ;
         P00ZO22_A156EmpRuc = new string[] {""} ;
         P00ZO22_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         AV74BMSCoreItemProdutoIdExterno = "";
         AV78keyHash = "";
         AV79RUC = "";
         AV80ConsumoHash = "";
         AV81SDTConsumo = new SdtSDTConsumo(context);
         AV95Pgmname = "";
         // Slot positions are the cursor numbers used with pr_default: 0, 4, 8, 12, 16 and 20
         // receive rows, and the empty slots belong to the update and insert cursors that return
         // nothing. Adding a cursor means keeping this list aligned with the cursor definitions in
         // pnuc410__default.
         pr_default = new DataStoreProvider(context, new pnuc410__default(),
            new Object[][] {
                new Object[] {
               P00ZO2_A1714InsId, P00ZO2_A1717InsFchHorUltimaSincronizacion, P00ZO2_A1718InsFchHorUltimaPersistencia, P00ZO2_A1758InsFchHorTarPerComEmitidos, P00ZO2_n1758InsFchHorTarPerComEmitidos, P00ZO2_A1719InsVerDatabase, P00ZO2_n1719InsVerDatabase, P00ZO2_A1720InsFchHorActualizacionVersion, P00ZO2_n1720InsFchHorActualizacionVersion, P00ZO2_A1721InsVersionSQLServer,
               P00ZO2_n1721InsVersionSQLServer, P00ZO2_A1722InsWinSistemaOperativo, P00ZO2_n1722InsWinSistemaOperativo, P00ZO2_A1723InsWinNombreServidor, P00ZO2_n1723InsWinNombreServidor, P00ZO2_A1724InsWinIPInterno, P00ZO2_n1724InsWinIPInterno, P00ZO2_A1725InsWinIPExterno, P00ZO2_n1725InsWinIPExterno
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ZO6_A1726InsEmpRUC, P00ZO6_A1714InsId, P00ZO6_A1729InsEmpFchHorUltimaSincronizaci, P00ZO6_A1727InsEmpStatus, P00ZO6_A1731InsEmpRazSocial, P00ZO6_n1731InsEmpRazSocial, P00ZO6_A1732InsEmpEmailResponsableRUT, P00ZO6_n1732InsEmpEmailResponsableRUT, P00ZO6_A1733InsEmpSitioWeb, P00ZO6_n1733InsEmpSitioWeb,
               P00ZO6_A1734InsEmpFechaUltimoReporteDiario, P00ZO6_n1734InsEmpFechaUltimoReporteDiario, P00ZO6_A1730InsEmpFchHorUltimaPersistencia
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ZO10_A1735InsSucEmpCodigo, P00ZO10_A1726InsEmpRUC, P00ZO10_A1714InsId, P00ZO10_A1736InsSucStatus, P00ZO10_A1737InsSucCodDGIActual, P00ZO10_n1737InsSucCodDGIActual, P00ZO10_A1738InsSucNomComercial, P00ZO10_n1738InsSucNomComercial, P00ZO10_A1739InsSucNomSucursal, P00ZO10_n1739InsSucNomSucursal,
               P00ZO10_A1740InsSucCiudad, P00ZO10_n1740InsSucCiudad, P00ZO10_A1741InsSucDepartamento, P00ZO10_n1741InsSucDepartamento, P00ZO10_A1742InsSucEmailResponsable, P00ZO10_n1742InsSucEmailResponsable, P00ZO10_A1743InsSucClaveSocio, P00ZO10_n1743InsSucClaveSocio, P00ZO10_A1744InsSucModComSigla, P00ZO10_n1744InsSucModComSigla,
               P00ZO10_A1745InsSucAmbiente, P00ZO10_n1745InsSucAmbiente, P00ZO10_A1746InsSucStatusSolLicencia, P00ZO10_n1746InsSucStatusSolLicencia, P00ZO10_A1747InsSucTienePDEEmision, P00ZO10_n1747InsSucTienePDEEmision, P00ZO10_A1748InsSucTienePDEImpresion, P00ZO10_n1748InsSucTienePDEImpresion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ZO14_A1754FacOrigem, P00ZO14_A1752FacRUC, P00ZO14_A1751FacMes, P00ZO14_A1750FacAno, P00ZO14_A1714InsId, P00ZO14_A1755FacCantidad, P00ZO14_A1756FacDatosIntegros, P00ZO14_A2218FacChaveParceiro, P00ZO14_n2218FacChaveParceiro, P00ZO14_A2219FacModComercial,
               P00ZO14_n2219FacModComercial, P00ZO14_A1749FacSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ZO18_A1754FacOrigem, P00ZO18_A1753FacCodDGISucursal, P00ZO18_A1752FacRUC, P00ZO18_A1751FacMes, P00ZO18_A1750FacAno, P00ZO18_A1714InsId, P00ZO18_A1755FacCantidad, P00ZO18_A1756FacDatosIntegros, P00ZO18_A2218FacChaveParceiro, P00ZO18_n2218FacChaveParceiro,
               P00ZO18_A2219FacModComercial, P00ZO18_n2219FacModComercial, P00ZO18_A1749FacSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ZO22_A156EmpRuc, P00ZO22_A1EmpCodigo
               }
            }
         );
         // AV95Pgmname is the source name passed to registraconsumo in S181.
         AV95Pgmname = "PNUC410";
         AV95Pgmname = "PNUC410";
      }

      /// <summary>
      /// Error code returned to the caller. It is 0 on success and 101 when ExecutePrivate catches
      /// an exception.
      /// </summary>
      private short AV67ErrorCode ;
      private short AV25InsEmpStatus ;
      private short A1727InsEmpStatus ;
      private short AV52FacAno ;
      private short AV54FacMes ;
      private short AV66FacCodDGISucursal ;
      private short AV36InsSucStatus ;
      private short AV37InsSucCodDGIActual ;
      private short AV47InsSucAmbiente ;
      private short AV40InsSucStatusSolLicencia ;
      private short A1736InsSucStatus ;
      private short A1737InsSucCodDGIActual ;
      private short A1745InsSucAmbiente ;
      private short A1746InsSucStatusSolLicencia ;
      private short A1751FacMes ;
      private short A1750FacAno ;
      private short A1753FacCodDGISucursal ;
      private int GX_INS217 ;
      /// <summary>
      /// 1-based loop indices over the report collections. GXV1 walks companies, GXV2 and GXV4 walk
      /// branches, GXV3 walks company billing, GXV5 walks branch billing and GXV6 walks extensions.
      /// </summary>
      private int AV84GXV1 ;
      private int AV85GXV2 ;
      private int AV87GXV3 ;
      private int AV88GXV4 ;
      private int AV89GXV5 ;
      private int AV90GXV6 ;
      private int GX_INS218 ;
      private int GX_INS219 ;
      private int GX_INS220 ;
      private long AV61FacCantidad ;
      private long AV34InsSucEmpCodigo ;
      private long A1735InsSucEmpCodigo ;
      private long A1755FacCantidad ;
      private long A1749FacSeq ;
      private long AV64FacSeq ;
      private long GXt_int3 ;
      private long A1EmpCodigo ;
      private long AV77EmpCodigo ;
      private decimal AV13InsVerDatabase ;
      private decimal A1719InsVerDatabase ;
      private string Gx_emsg ;
      private string AV22InsEmpRUC ;
      private string AV46InsSucModComSigla ;
      private string A1726InsEmpRUC ;
      private string GXt_char2 ;
      private string A1744InsSucModComSigla ;
      private string A1752FacRUC ;
      private string A2219FacModComercial ;
      private string A156EmpRuc ;
      private string AV79RUC ;
      private string AV95Pgmname ;
      private DateTime AV20DataAtual ;
      private DateTime GXt_dtime1 ;
      private DateTime AV11InsFchHorUltimaSincronizacion ;
      private DateTime AV14InsFchHorActualizacionVersion ;
      private DateTime AV15InsFchHorTarPerComEmitidos ;
      private DateTime A1717InsFchHorUltimaSincronizacion ;
      private DateTime A1718InsFchHorUltimaPersistencia ;
      private DateTime A1758InsFchHorTarPerComEmitidos ;
      private DateTime A1720InsFchHorActualizacionVersion ;
      private DateTime A1716InsFchHorRegistro ;
      private DateTime AV24InsEmpFchHorUltimaSincronizacion ;
      private DateTime AV31InsEmpFechaUltimoReporteDiario ;
      private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
      private DateTime A1734InsEmpFechaUltimoReporteDiario ;
      private DateTime A1730InsEmpFchHorUltimaPersistencia ;
      private DateTime A1728InsEmpFchHorRegistro ;
      /// <summary>
      /// True when the caller wants persistence times stored. It chooses between AV20DataAtual and
      /// DateTime.MinValue for every persistence column written.
      /// </summary>
      private bool AV9OrigemPersistencia ;
      /// <summary>
      /// Early-stop flag shared by all subroutines. Each clears it on entry, and callers test it
      /// right after every call to unwind.
      /// </summary>
      private bool returnInSub ;
      private bool AV21AchouInstalacao ;
      /// <summary>
      /// Each n-prefixed flag travels with its column value into the cursors. The code sets it
      /// false whenever it assigns a value, so the column is written with that value instead of
      /// being left null.
      /// </summary>
      private bool n1758InsFchHorTarPerComEmitidos ;
      private bool n1719InsVerDatabase ;
      private bool n1720InsFchHorActualizacionVersion ;
      private bool n1721InsVersionSQLServer ;
      private bool n1722InsWinSistemaOperativo ;
      private bool n1723InsWinNombreServidor ;
      private bool n1724InsWinIPInterno ;
      private bool n1725InsWinIPExterno ;
      private bool AV32AchouEmpresa ;
      private bool AV50AtualizaDados ;
      private bool n1731InsEmpRazSocial ;
      private bool n1732InsEmpEmailResponsableRUT ;
      private bool n1733InsEmpSitioWeb ;
      private bool n1734InsEmpFechaUltimoReporteDiario ;
      private bool AV35AtualizaEmpresa ;
      private bool AV62FacDatosIntegros ;
      private bool AV48InsSucTienePDEEmision ;
      private bool AV41InsSucTienePDEImpresion ;
      private bool AV72isActiva ;
      private bool AV49AchouSucursal ;
      private bool n1737InsSucCodDGIActual ;
      private bool n1738InsSucNomComercial ;
      private bool n1739InsSucNomSucursal ;
      private bool n1740InsSucCiudad ;
      private bool n1741InsSucDepartamento ;
      private bool n1742InsSucEmailResponsable ;
      private bool n1743InsSucClaveSocio ;
      private bool n1744InsSucModComSigla ;
      private bool n1745InsSucAmbiente ;
      private bool n1746InsSucStatusSolLicencia ;
      private bool A1747InsSucTienePDEEmision ;
      private bool n1747InsSucTienePDEEmision ;
      private bool A1748InsSucTienePDEImpresion ;
      private bool n1748InsSucTienePDEImpresion ;
      private bool AV63AchouDadosFat ;
      private bool A1756FacDatosIntegros ;
      private bool n2218FacChaveParceiro ;
      private bool n2219FacModComercial ;
      private bool AV82isGravou ;
      private string AV73ExtEntParametros ;
      private string AV68ErrorDsc ;
      private string AV16InsVersionSQLServer ;
      private string AV17InsWinSistemaOperativo ;
      private string AV18InsWinNombreServidor ;
      private string AV19InsWinIPInterno ;
      private string AV12InsWinIPExterno ;
      private string AV69LogErrDescricao ;
      private string A1721InsVersionSQLServer ;
      private string A1722InsWinSistemaOperativo ;
      private string A1723InsWinNombreServidor ;
      private string A1724InsWinIPInterno ;
      private string A1725InsWinIPExterno ;
      private string A1715InsStatus ;
      private string AV29InsEmpRazSocial ;
      private string AV26InsEmpEmailResponsableRUT ;
      private string AV30InsEmpSitioWeb ;
      private string AV45InsSucClaveSocio ;
      private string A1731InsEmpRazSocial ;
      private string A1732InsEmpEmailResponsableRUT ;
      private string A1733InsEmpSitioWeb ;
      private string AV53FacOrigem ;
      private string AV38InsSucNomComercial ;
      private string AV42InsSucNomSucursal ;
      private string AV39InsSucCiudad ;
      private string AV43InsSucDepartamento ;
      private string AV44InsSucEmailResponsable ;
      private string AV71Exception ;
      private string A1738InsSucNomComercial ;
      private string A1739InsSucNomSucursal ;
      private string A1740InsSucCiudad ;
      private string A1741InsSucDepartamento ;
      private string A1742InsSucEmailResponsable ;
      private string A1743InsSucClaveSocio ;
      private string A1754FacOrigem ;
      private string A2218FacChaveParceiro ;
      private string AV74BMSCoreItemProdutoIdExterno ;
      private string AV78keyHash ;
      private string AV80ConsumoHash ;
      /// <summary>
      /// AV10InsId is the installation key from the report, and A1714InsId is the row buffer copy.
      /// Every company, branch and billing lookup filters on AV10InsId.
      /// </summary>
      private Guid AV10InsId ;
      private Guid A1714InsId ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTSincronizaciorenviDex AV8SDTSincronizaciorenviDex ;
      /// <summary>
      /// Provider holding all numbered cursors for the default data store. It is created in
      /// initialize and committed and closed in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffer for the installation select, cursor 0. It is one element wide because each
      /// lookup reads at most one row.
      /// </summary>
      private Guid[] P00ZO2_A1714InsId ;
      private DateTime[] P00ZO2_A1717InsFchHorUltimaSincronizacion ;
      private DateTime[] P00ZO2_A1718InsFchHorUltimaPersistencia ;
      private DateTime[] P00ZO2_A1758InsFchHorTarPerComEmitidos ;
      private bool[] P00ZO2_n1758InsFchHorTarPerComEmitidos ;
      private decimal[] P00ZO2_A1719InsVerDatabase ;
      private bool[] P00ZO2_n1719InsVerDatabase ;
      private DateTime[] P00ZO2_A1720InsFchHorActualizacionVersion ;
      private bool[] P00ZO2_n1720InsFchHorActualizacionVersion ;
      private string[] P00ZO2_A1721InsVersionSQLServer ;
      private bool[] P00ZO2_n1721InsVersionSQLServer ;
      private string[] P00ZO2_A1722InsWinSistemaOperativo ;
      private bool[] P00ZO2_n1722InsWinSistemaOperativo ;
      private string[] P00ZO2_A1723InsWinNombreServidor ;
      private bool[] P00ZO2_n1723InsWinNombreServidor ;
      private string[] P00ZO2_A1724InsWinIPInterno ;
      private bool[] P00ZO2_n1724InsWinIPInterno ;
      private string[] P00ZO2_A1725InsWinIPExterno ;
      private bool[] P00ZO2_n1725InsWinIPExterno ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem AV23SDTSincronizaciorenviDex_Empresa ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem AV33SDTSincronizaciorenviDex_Sucursal ;
      private string[] P00ZO6_A1726InsEmpRUC ;
      private Guid[] P00ZO6_A1714InsId ;
      private DateTime[] P00ZO6_A1729InsEmpFchHorUltimaSincronizaci ;
      private short[] P00ZO6_A1727InsEmpStatus ;
      private string[] P00ZO6_A1731InsEmpRazSocial ;
      private bool[] P00ZO6_n1731InsEmpRazSocial ;
      private string[] P00ZO6_A1732InsEmpEmailResponsableRUT ;
      private bool[] P00ZO6_n1732InsEmpEmailResponsableRUT ;
      private string[] P00ZO6_A1733InsEmpSitioWeb ;
      private bool[] P00ZO6_n1733InsEmpSitioWeb ;
      private DateTime[] P00ZO6_A1734InsEmpFechaUltimoReporteDiario ;
      private bool[] P00ZO6_n1734InsEmpFechaUltimoReporteDiario ;
      private DateTime[] P00ZO6_A1730InsEmpFchHorUltimaPersistencia ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem AV51SDTSincronizaciorenviDex_DatFacturacion ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem AV65SDTSincronizaciorenviDex_DatFactSucursal ;
      private SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem AV70InsEmpExtensoes ;
      private long[] P00ZO10_A1735InsSucEmpCodigo ;
      private string[] P00ZO10_A1726InsEmpRUC ;
      private Guid[] P00ZO10_A1714InsId ;
      private short[] P00ZO10_A1736InsSucStatus ;
      private short[] P00ZO10_A1737InsSucCodDGIActual ;
      private bool[] P00ZO10_n1737InsSucCodDGIActual ;
      private string[] P00ZO10_A1738InsSucNomComercial ;
      private bool[] P00ZO10_n1738InsSucNomComercial ;
      private string[] P00ZO10_A1739InsSucNomSucursal ;
      private bool[] P00ZO10_n1739InsSucNomSucursal ;
      private string[] P00ZO10_A1740InsSucCiudad ;
      private bool[] P00ZO10_n1740InsSucCiudad ;
      private string[] P00ZO10_A1741InsSucDepartamento ;
      private bool[] P00ZO10_n1741InsSucDepartamento ;
      private string[] P00ZO10_A1742InsSucEmailResponsable ;
      private bool[] P00ZO10_n1742InsSucEmailResponsable ;
      private string[] P00ZO10_A1743InsSucClaveSocio ;
      private bool[] P00ZO10_n1743InsSucClaveSocio ;
      private string[] P00ZO10_A1744InsSucModComSigla ;
      private bool[] P00ZO10_n1744InsSucModComSigla ;
      private short[] P00ZO10_A1745InsSucAmbiente ;
      private bool[] P00ZO10_n1745InsSucAmbiente ;
      private short[] P00ZO10_A1746InsSucStatusSolLicencia ;
      private bool[] P00ZO10_n1746InsSucStatusSolLicencia ;
      private bool[] P00ZO10_A1747InsSucTienePDEEmision ;
      private bool[] P00ZO10_n1747InsSucTienePDEEmision ;
      private bool[] P00ZO10_A1748InsSucTienePDEImpresion ;
      private bool[] P00ZO10_n1748InsSucTienePDEImpresion ;
      private string[] P00ZO14_A1754FacOrigem ;
      private string[] P00ZO14_A1752FacRUC ;
      private short[] P00ZO14_A1751FacMes ;
      private short[] P00ZO14_A1750FacAno ;
      private Guid[] P00ZO14_A1714InsId ;
      private long[] P00ZO14_A1755FacCantidad ;
      private bool[] P00ZO14_A1756FacDatosIntegros ;
      private string[] P00ZO14_A2218FacChaveParceiro ;
      private bool[] P00ZO14_n2218FacChaveParceiro ;
      private string[] P00ZO14_A2219FacModComercial ;
      private bool[] P00ZO14_n2219FacModComercial ;
      private long[] P00ZO14_A1749FacSeq ;
      private string[] P00ZO18_A1754FacOrigem ;
      private short[] P00ZO18_A1753FacCodDGISucursal ;
      private string[] P00ZO18_A1752FacRUC ;
      private short[] P00ZO18_A1751FacMes ;
      private short[] P00ZO18_A1750FacAno ;
      private Guid[] P00ZO18_A1714InsId ;
      private long[] P00ZO18_A1755FacCantidad ;
      private bool[] P00ZO18_A1756FacDatosIntegros ;
      private string[] P00ZO18_A2218FacChaveParceiro ;
      private bool[] P00ZO18_n2218FacChaveParceiro ;
      private string[] P00ZO18_A2219FacModComercial ;
      private bool[] P00ZO18_n2219FacModComercial ;
      private long[] P00ZO18_A1749FacSeq ;
      private string[] P00ZO22_A156EmpRuc ;
      private long[] P00ZO22_A1EmpCodigo ;
      private SdtSDTConsumo AV81SDTConsumo ;
      /// <summary>
      /// Targets for the out parameters when executeUdp calls execute. Only aP3_ErrorDsc is passed
      /// as an argument, and its text is also returned through AV68ErrorDsc.
      /// </summary>
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
