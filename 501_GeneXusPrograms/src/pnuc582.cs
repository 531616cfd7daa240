/*
 * Looks up a row of table TNUC017 whose eighteen key columns all equal the eighteen input values,
 * and reports through a boolean whether no such row exists. Each entry point copies the inputs
 * into AV fields, then ExecutePrivate runs S111 to preset the flag to true and S121 to run cursor
 * P01922 and take its first row. When a row is found the flag turns false, S131 raises that row's
 * update count by one up to 9999, and S141 re-reads the row by NotSequencial and writes a new
 * NotDataHora and the count through P01924. The nested pnuc582__default class supplies the SQL
 * text, parameter binding and column reading for those cursors, using one-element arrays that
 * initialize allocates and registers with pr_default. cleanup commits and closes the cursors on
 * every path.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose state lives entirely in fields: AV fields hold the caller's inputs and
   /// working values, A fields hold the current row's columns, n fields their null flags, and
   /// P01922_/P01923_ arrays are the one-row buffers the data store fills.
   /// </summary>
   public class pnuc582 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will also close the connections.
      /// </summary>
      public pnuc582( )
      {
         // The context must exist before LoadDataStores and GetDataStore, which both act on it.
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank"  , false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc582( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: stores the inputs, runs the lookup and returns through
      /// aP18_isCreaNotificacion true when no matching row was found, false when one was found and
      /// refreshed.
      /// </summary>
      public void execute( short aP0_NotAcao ,
                           short aP1_NotCodigo ,
                           string aP2_NotEmpRuc ,
                           long aP3_NotEmpCodigo ,
                           short aP4_NotEmpCodDGISucursal ,
                           string aP5_NotEntRutEmi ,
                           short aP6_NotCFETipo ,
                           string aP7_NotCFESerie ,
                           int aP8_NotCFENumero ,
                           long aP9_NotUsrCodigo ,
                           long aP10_NotPdeCodigo ,
                           long aP11_NotCerSecuencial ,
                           long aP12_NotCAESecuencial ,
                           long aP13_NotCAEFxaSecuencial ,
                           DateTime aP14_NotRptFchFirma ,
                           int aP15_NotRptSecuencial ,
                           decimal aP16_Hash1 ,
                           decimal aP17_Hash2 ,
                           out bool aP18_isCreaNotificacion )
      {
         this.AV24NotAcao = aP0_NotAcao;
         this.AV8NotCodigo = aP1_NotCodigo;
         this.AV9NotEmpRuc = aP2_NotEmpRuc;
         this.AV10NotEmpCodigo = aP3_NotEmpCodigo;
         this.AV11NotEmpCodDGISucursal = aP4_NotEmpCodDGISucursal;
         this.AV12NotEntRutEmi = aP5_NotEntRutEmi;
         this.AV13NotCFETipo = aP6_NotCFETipo;
         this.AV14NotCFESerie = aP7_NotCFESerie;
         this.AV15NotCFENumero = aP8_NotCFENumero;
         this.AV16NotUsrCodigo = aP9_NotUsrCodigo;
         this.AV17NotPdeCodigo = aP10_NotPdeCodigo;
         this.AV18NotCerSecuencial = aP11_NotCerSecuencial;
         this.AV19NotCAESecuencial = aP12_NotCAESecuencial;
         this.AV20NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
         this.AV21NotRptFchFirma = aP14_NotRptFchFirma;
         this.AV22NotRptSecuencial = aP15_NotRptSecuencial;
         this.AV28Hash1 = aP16_Hash1;
         this.AV29Hash2 = aP17_Hash2;
         // Reset before the run so a value left from an earlier call on the same instance cannot
         // leak into the result; S111 then sets it to true.
         this.AV25isCreaNotificacion = false ;
         // initialize must run before ExecutePrivate because it creates pr_default and the buffers
         // the cursors write into.
         initialize();
         ExecutePrivate();
         aP18_isCreaNotificacion=this.AV25isCreaNotificacion;
      }

      /// <summary>
      /// Same work as execute, but the flag is handed back as the return value instead of through
      /// an out parameter.
      /// </summary>
      public bool executeUdp( short aP0_NotAcao ,
                              short aP1_NotCodigo ,
                              string aP2_NotEmpRuc ,
                              long aP3_NotEmpCodigo ,
                              short aP4_NotEmpCodDGISucursal ,
                              string aP5_NotEntRutEmi ,
                              short aP6_NotCFETipo ,
                              string aP7_NotCFESerie ,
                              int aP8_NotCFENumero ,
                              long aP9_NotUsrCodigo ,
                              long aP10_NotPdeCodigo ,
                              long aP11_NotCerSecuencial ,
                              long aP12_NotCAESecuencial ,
                              long aP13_NotCAEFxaSecuencial ,
                              DateTime aP14_NotRptFchFirma ,
                              int aP15_NotRptSecuencial ,
                              decimal aP16_Hash1 ,
                              decimal aP17_Hash2 )
      {
         this.AV24NotAcao = aP0_NotAcao;
         this.AV8NotCodigo = aP1_NotCodigo;
         this.AV9NotEmpRuc = aP2_NotEmpRuc;
         this.AV10NotEmpCodigo = aP3_NotEmpCodigo;
         this.AV11NotEmpCodDGISucursal = aP4_NotEmpCodDGISucursal;
         this.AV12NotEntRutEmi = aP5_NotEntRutEmi;
         this.AV13NotCFETipo = aP6_NotCFETipo;
         this.AV14NotCFESerie = aP7_NotCFESerie;
         this.AV15NotCFENumero = aP8_NotCFENumero;
         this.AV16NotUsrCodigo = aP9_NotUsrCodigo;
         this.AV17NotPdeCodigo = aP10_NotPdeCodigo;
         this.AV18NotCerSecuencial = aP11_NotCerSecuencial;
         this.AV19NotCAESecuencial = aP12_NotCAESecuencial;
         this.AV20NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
         this.AV21NotRptFchFirma = aP14_NotRptFchFirma;
         this.AV22NotRptSecuencial = aP15_NotRptSecuencial;
         this.AV28Hash1 = aP16_Hash1;
         this.AV29Hash2 = aP17_Hash2;
         this.AV25isCreaNotificacion = false ;
         initialize();
         ExecutePrivate();
         // This target is a private field of the same name, not a caller's variable; the caller
         // sees the result only through the return on the next line.
         aP18_isCreaNotificacion=this.AV25isCreaNotificacion;
         return AV25isCreaNotificacion ;
      }

      /// <summary>
      /// Stores the inputs like execute but hands the run to SubmitImpl rather than calling
      /// initialize and ExecutePrivate itself; the flag is copied back once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_NotAcao ,
                                 short aP1_NotCodigo ,
                                 string aP2_NotEmpRuc ,
                                 long aP3_NotEmpCodigo ,
                                 short aP4_NotEmpCodDGISucursal ,
                                 string aP5_NotEntRutEmi ,
                                 short aP6_NotCFETipo ,
                                 string aP7_NotCFESerie ,
                                 int aP8_NotCFENumero ,
                                 long aP9_NotUsrCodigo ,
                                 long aP10_NotPdeCodigo ,
                                 long aP11_NotCerSecuencial ,
                                 long aP12_NotCAESecuencial ,
                                 long aP13_NotCAEFxaSecuencial ,
                                 DateTime aP14_NotRptFchFirma ,
                                 int aP15_NotRptSecuencial ,
                                 decimal aP16_Hash1 ,
                                 decimal aP17_Hash2 ,
                                 out bool aP18_isCreaNotificacion )
      {
         this.AV24NotAcao = aP0_NotAcao;
         this.AV8NotCodigo = aP1_NotCodigo;
         this.AV9NotEmpRuc = aP2_NotEmpRuc;
         this.AV10NotEmpCodigo = aP3_NotEmpCodigo;
         this.AV11NotEmpCodDGISucursal = aP4_NotEmpCodDGISucursal;
         this.AV12NotEntRutEmi = aP5_NotEntRutEmi;
         this.AV13NotCFETipo = aP6_NotCFETipo;
         this.AV14NotCFESerie = aP7_NotCFESerie;
         this.AV15NotCFENumero = aP8_NotCFENumero;
         this.AV16NotUsrCodigo = aP9_NotUsrCodigo;
         this.AV17NotPdeCodigo = aP10_NotPdeCodigo;
         this.AV18NotCerSecuencial = aP11_NotCerSecuencial;
         this.AV19NotCAESecuencial = aP12_NotCAESecuencial;
         this.AV20NotCAEFxaSecuencial = aP13_NotCAEFxaSecuencial;
         this.AV21NotRptFchFirma = aP14_NotRptFchFirma;
         this.AV22NotRptSecuencial = aP15_NotRptSecuencial;
         this.AV28Hash1 = aP16_Hash1;
         this.AV29Hash2 = aP17_Hash2;
         this.AV25isCreaNotificacion = false ;
         SubmitImpl();
         aP18_isCreaNotificacion=this.AV25isCreaNotificacion;
      }

      /// <summary>
      /// Runs the two subroutines in order and calls cleanup exactly once on each path, so the
      /// commit and cursor release happen whether or not S121 finds a row.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         // returnInSub is the subroutines' early-exit signal; S111 always clears it, so this
         // branch is taken only if it is set by some other means.
         if ( returnInSub )
         {
            this.cleanup();
            // Leaves without running S121, after cleanup has already committed and closed.
            if (true) return;
         }
         /* Execute user subroutine: S121 */
         S121 ();
         // S121 sets returnInSub when no row matched; the outcome is the same either way, cleanup
         // then return.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Presets the result to true, meaning "create a notification", so that it stays true when
      /// the lookup below finds nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'INICIALIZA' Routine */
         returnInSub = false;
         AV25isCreaNotificacion = true;
         // Upper bound for the update counter used in S131; it fits the short type of
         // NotQtdUpdates.
         AV32limiteContador = 9999;
      }

      /// <summary>
      /// Searches for the row matching all eighteen inputs; finding one clears the create flag and
      /// triggers the count and timestamp refresh in S131 and S141.
      /// </summary>
      protected void S121( )
      {
         /* 'BUSCA REGISTRO' Routine */
         returnInSub = false;
         // Registers, for cursor 0, the procedure's values, the table attribute fields and an
         // integer array with the data store provider ahead of execute; the SQL itself in
         // cursorDefinitions compares all eighteen columns with equality.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV24NotAcao ,
                                              AV8NotCodigo ,
                                              AV9NotEmpRuc ,
                                              AV10NotEmpCodigo ,
                                              AV11NotEmpCodDGISucursal ,
                                              AV12NotEntRutEmi ,
                                              AV13NotCFETipo ,
                                              AV14NotCFESerie ,
                                              AV15NotCFENumero ,
                                              AV16NotUsrCodigo ,
                                              AV17NotPdeCodigo ,
                                              AV18NotCerSecuencial ,
                                              AV19NotCAESecuencial ,
                                              AV20NotCAEFxaSecuencial ,
                                              AV21NotRptFchFirma ,
                                              AV22NotRptSecuencial ,
                                              AV28Hash1 ,
                                              AV29Hash2 ,
                                              A427NotAcao ,
                                              A426NotCodigo ,
                                              A444NotEmpRuc ,
                                              A449NotEmpCodigo ,
                                              A1090NotEmpCodDGISucursal ,
                                              A1101NotEntRutEmi ,
                                              A1095NotCFEtipo ,
                                              A1096NotCFESerie ,
                                              A1097NotCFENumero ,
                                              A1091NotUsrCodigo ,
                                              A1100NotPdeCodigo ,
                                              A1094NotCerSecuencial ,
                                              A1092NotCAESecuencial ,
                                              A1093NotCAEFxaSecuencial ,
                                              A1098NotRptFchFirma ,
                                              A1099NotRptSecuencial ,
                                              A1995NotDecimallHash ,
                                              A1996NotDecimallHash2 ,
                                              A428NotStatus } ,
                                              new int[]{
                                              2, 2, 4, 2, 2, 3, 4, 4, 4, 4, 4, 8, 3, 9, 9, 2, 2, 10, 4, 10, 2, 10, 10, 2, 10, 10, 3, 10, 4, 10, 4, 10, 4, 10, 4, 10, 4, 10, 8, 10, 3, 10, 9, 10, 9, 10, 2
                                              }
         });
         /* Using cursor P01922 */
         pr_default.execute(0, new Object[] {AV24NotAcao, AV8NotCodigo, AV9NotEmpRuc, AV10NotEmpCodigo, AV11NotEmpCodDGISucursal, AV12NotEntRutEmi, AV13NotCFETipo, AV14NotCFESerie, AV15NotCFENumero, AV16NotUsrCodigo, AV17NotPdeCodigo, AV18NotCerSecuencial, AV19NotCAESecuencial, AV20NotCAEFxaSecuencial, AV21NotRptFchFirma, AV22NotRptSecuencial, AV28Hash1, AV29Hash2});
         // Status 101 is the value this loop treats as "no more rows"; with no matching row the
         // body never runs and the flag stays true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies each column and its null flag from the one-element buffers filled by
            // getResults case 0 into the A and n fields.
            A1996NotDecimallHash2 = P01922_A1996NotDecimallHash2[0] ;
            n1996NotDecimallHash2 = P01922_n1996NotDecimallHash2[0] ;
            A1995NotDecimallHash = P01922_A1995NotDecimallHash[0] ;
            n1995NotDecimallHash = P01922_n1995NotDecimallHash[0] ;
            A1099NotRptSecuencial = P01922_A1099NotRptSecuencial[0] ;
            n1099NotRptSecuencial = P01922_n1099NotRptSecuencial[0] ;
            A1098NotRptFchFirma = P01922_A1098NotRptFchFirma[0] ;
            n1098NotRptFchFirma = P01922_n1098NotRptFchFirma[0] ;
            A1093NotCAEFxaSecuencial = P01922_A1093NotCAEFxaSecuencial[0] ;
            n1093NotCAEFxaSecuencial = P01922_n1093NotCAEFxaSecuencial[0] ;
            A1092NotCAESecuencial = P01922_A1092NotCAESecuencial[0] ;
            n1092NotCAESecuencial = P01922_n1092NotCAESecuencial[0] ;
            A1094NotCerSecuencial = P01922_A1094NotCerSecuencial[0] ;
            n1094NotCerSecuencial = P01922_n1094NotCerSecuencial[0] ;
            A1100NotPdeCodigo = P01922_A1100NotPdeCodigo[0] ;
            n1100NotPdeCodigo = P01922_n1100NotPdeCodigo[0] ;
            A1091NotUsrCodigo = P01922_A1091NotUsrCodigo[0] ;
            n1091NotUsrCodigo = P01922_n1091NotUsrCodigo[0] ;
            A1097NotCFENumero = P01922_A1097NotCFENumero[0] ;
            n1097NotCFENumero = P01922_n1097NotCFENumero[0] ;
            A1096NotCFESerie = P01922_A1096NotCFESerie[0] ;
            n1096NotCFESerie = P01922_n1096NotCFESerie[0] ;
            A1095NotCFEtipo = P01922_A1095NotCFEtipo[0] ;
            n1095NotCFEtipo = P01922_n1095NotCFEtipo[0] ;
            A1101NotEntRutEmi = P01922_A1101NotEntRutEmi[0] ;
            n1101NotEntRutEmi = P01922_n1101NotEntRutEmi[0] ;
            A1090NotEmpCodDGISucursal = P01922_A1090NotEmpCodDGISucursal[0] ;
            n1090NotEmpCodDGISucursal = P01922_n1090NotEmpCodDGISucursal[0] ;
            A449NotEmpCodigo = P01922_A449NotEmpCodigo[0] ;
            n449NotEmpCodigo = P01922_n449NotEmpCodigo[0] ;
            A444NotEmpRuc = P01922_A444NotEmpRuc[0] ;
            n444NotEmpRuc = P01922_n444NotEmpRuc[0] ;
            A428NotStatus = P01922_A428NotStatus[0] ;
            A426NotCodigo = P01922_A426NotCodigo[0] ;
            A427NotAcao = P01922_A427NotAcao[0] ;
            A1089NotSequencial = P01922_A1089NotSequencial[0] ;
            A1997NotQtdUpdates = P01922_A1997NotQtdUpdates[0] ;
            n1997NotQtdUpdates = P01922_n1997NotQtdUpdates[0] ;
            // A matching row exists, so no new notification is needed.
            AV25isCreaNotificacion = false;
            // Keeps the row's key for the re-read in S141 and its current count for S131; AV30
            // takes the value even if the column was null.
            AV26NotSequencial = A1089NotSequencial;
            AV30NotQtdUpdates = A1997NotQtdUpdates;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing cursor 0 ends the read; the UPDLOCK taken by its SELECT stays until the
         // transaction ends in cleanup.
         pr_default.close(0);
         if ( AV25isCreaNotificacion )
         {
            // No row matched: signal ExecutePrivate to clean up and leave with the flag still
            // true.
            returnInSub = true;
            if (true) return;
         }
         else
         {
            /* Execute user subroutine: S131 */
            S131 ();
            // S131 never sets returnInSub, so S141 normally follows.
            if (returnInSub) return;
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               // S141 clears returnInSub at its start, so after it returns this flag is normally
               // false and S121 simply ends.
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Raises the in-memory update count by one unless it has reached AV32limiteContador; nothing
      /// is written here, S141 stores the value.
      /// </summary>
      protected void S131( )
      {
         /* 'ACTUALIZA REGISTRO' Routine */
         returnInSub = false;
         // Saturating increment: 5 becomes 6, 9998 becomes 9999, and 9999 stays 9999, so the short
         // never goes past the limit.
         if ( AV30NotQtdUpdates < AV32limiteContador )
         {
            AV30NotQtdUpdates = (short)(AV30NotQtdUpdates+1);
         }
      }

      /// <summary>
      /// Writes the refreshed count and a new NotDataHora into the row found by S121, identified by
      /// NotSequencial.
      /// </summary>
      protected void S141( )
      {
         /* 'INICIALIZA NOT FCH FIRMA' Routine */
         returnInSub = false;
         // GXt_dtime1 is the temporary passed as the out argument; AV31Now receives the DateTime
         // that pnuc140 produces.
         GXt_dtime1 = AV31Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV31Now = GXt_dtime1;
         /* Using cursor P01923 */
         pr_default.execute(1, new Object[] {AV26NotSequencial});
         // If the row is no longer present the loop body is skipped and nothing is written.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1089NotSequencial = P01923_A1089NotSequencial[0] ;
            A457NotDataHora = P01923_A457NotDataHora[0] ;
            n457NotDataHora = P01923_n457NotDataHora[0] ;
            A1997NotQtdUpdates = P01923_A1997NotQtdUpdates[0] ;
            n1997NotQtdUpdates = P01923_n1997NotQtdUpdates[0] ;
            // Both columns get concrete values and their null flags are cleared, so setParameters
            // case 2 binds values and never NULLs here.
            A457NotDataHora = AV31Now;
            n457NotDataHora = false ;
            A1997NotQtdUpdates = AV30NotQtdUpdates;
            n1997NotQtdUpdates = false ;
            /* Using cursor P01924 */
            pr_default.execute(2, new Object[] {n457NotDataHora, A457NotDataHora, n1997NotQtdUpdates, A1997NotQtdUpdates, A1089NotSequencial});
            pr_default.close(2);
            // Tells the data store's smart cache that TNUC017 changed, so cached reads of that
            // table are not reused after this update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC017") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Commits the work of this procedure on the default store, which also releases the UPDLOCK
      /// locks taken by cursors 0 and 1, then closes the cursors.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc582",pr_default);
         CloseCursors();
         // Only the standalone constructor sets IsMain, so a procedure running inside a caller's
         // context leaves that context's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every attribute and buffer a starting value and then builds pr_default; the buffer
      /// arrays must exist before they are handed to DataStoreProvider.
      /// </summary>
      public override void initialize( )
      {
         A444NotEmpRuc = "";
         A1101NotEntRutEmi = "";
         A1096NotCFESerie = "";
         A1098NotRptFchFirma = (DateTime)(DateTime.MinValue);
         // Each buffer is a one-element array because the cursors return one row at a time and
         // getResults writes into index 0.
         P01922_A1996NotDecimallHash2 = new decimal[1] ;
         P01922_n1996NotDecimallHash2 = new bool[] {false} ;
         P01922_A1995NotDecimallHash = new decimal[1] ;
         P01922_n1995NotDecimallHash = new bool[] {false} ;
         P01922_A1099NotRptSecuencial = new int[1] ;
         P01922_n1099NotRptSecuencial = new bool[] {false} ;
         P01922_A1098NotRptFchFirma = new DateTime[] {DateTime.MinValue} ;
         P01922_n1098NotRptFchFirma = new bool[] {false} ;
         P01922_A1093NotCAEFxaSecuencial = new long[1] ;
         P01922_n1093NotCAEFxaSecuencial = new bool[] {false} ;
         P01922_A1092NotCAESecuencial = new long[1] ;
         P01922_n1092NotCAESecuencial = new bool[] {false} ;
         P01922_A1094NotCerSecuencial = new long[1] ;
         P01922_n1094NotCerSecuencial = new bool[] {false} ;
         P01922_A1100NotPdeCodigo = new long[1] ;
         P01922_n1100NotPdeCodigo = new bool[] {false} ;
         P01922_A1091NotUsrCodigo = new long[1] ;
         P01922_n1091NotUsrCodigo = new bool[] {false} ;
         P01922_A1097NotCFENumero = new int[1] ;
         P01922_n1097NotCFENumero = new bool[] {false} ;
         P01922_A1096NotCFESerie = new string[] {""} ;
         P01922_n1096NotCFESerie = new bool[] {false} ;
         P01922_A1095NotCFEtipo = new short[1] ;
         P01922_n1095NotCFEtipo = new bool[] {false} ;
         P01922_A1101NotEntRutEmi = new string[] {""} ;
         P01922_n1101NotEntRutEmi = new bool[] {false} ;
         P01922_A1090NotEmpCodDGISucursal = new short[1] ;
         P01922_n1090NotEmpCodDGISucursal = new bool[] {false} ;
         P01922_A449NotEmpCodigo = new long[1] ;
         P01922_n449NotEmpCodigo = new bool[] {false} ;
         P01922_A444NotEmpRuc = new string[] {""} ;
         P01922_n444NotEmpRuc = new bool[] {false} ;
         P01922_A428NotStatus = new short[1] ;
         P01922_A426NotCodigo = new short[1] ;
         P01922_A427NotAcao = new short[1] ;
         P01922_A1089NotSequencial = new long[1] ;
         P01922_A1997NotQtdUpdates = new short[1] ;
         P01922_n1997NotQtdUpdates = new bool[] {false} ;
         AV31Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P01923_A1089NotSequencial = new long[1] ;
         P01923_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
         P01923_n457NotDataHora = new bool[] {false} ;
         P01923_A1997NotQtdUpdates = new short[1] ;
         P01923_n1997NotQtdUpdates = new bool[] {false} ;
         A457NotDataHora = (DateTime)(DateTime.MinValue);
         // Binds pnuc582__default to this context; the outer array has one entry per cursor index,
         // and the inner order of cursor 0's buffers must match the buf indexes getResults case 0
         // writes.
         pr_default = new DataStoreProvider(context, new pnuc582__default(),
            new Object[][] {
                new Object[] {
               P01922_A1996NotDecimallHash2, P01922_n1996NotDecimallHash2, P01922_A1995NotDecimallHash, P01922_n1995NotDecimallHash, P01922_A1099NotRptSecuencial, P01922_n1099NotRptSecuencial, P01922_A1098NotRptFchFirma, P01922_n1098NotRptFchFirma, P01922_A1093NotCAEFxaSecuencial, P01922_n1093NotCAEFxaSecuencial,
               P01922_A1092NotCAESecuencial, P01922_n1092NotCAESecuencial, P01922_A1094NotCerSecuencial, P01922_n1094NotCerSecuencial, P01922_A1100NotPdeCodigo, P01922_n1100NotPdeCodigo, P01922_A1091NotUsrCodigo, P01922_n1091NotUsrCodigo, P01922_A1097NotCFENumero, P01922_n1097NotCFENumero,
               P01922_A1096NotCFESerie, P01922_n1096NotCFESerie, P01922_A1095NotCFEtipo, P01922_n1095NotCFEtipo, P01922_A1101NotEntRutEmi, P01922_n1101NotEntRutEmi, P01922_A1090NotEmpCodDGISucursal, P01922_n1090NotEmpCodDGISucursal, P01922_A449NotEmpCodigo, P01922_n449NotEmpCodigo,
               P01922_A444NotEmpRuc, P01922_n444NotEmpRuc, P01922_A428NotStatus, P01922_A426NotCodigo, P01922_A427NotAcao, P01922_A1089NotSequencial, P01922_A1997NotQtdUpdates, P01922_n1997NotQtdUpdates
               }
               , new Object[] {
               P01923_A1089NotSequencial, P01923_A457NotDataHora, P01923_n457NotDataHora, P01923_A1997NotQtdUpdates, P01923_n1997NotQtdUpdates
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV24NotAcao ;
      private short AV8NotCodigo ;
      private short AV11NotEmpCodDGISucursal ;
      private short AV13NotCFETipo ;
      /// <summary>
      /// Cap for NotQtdUpdates, set to 9999 in S111.
      /// </summary>
      private short AV32limiteContador ;
      private short A427NotAcao ;
      private short A426NotCodigo ;
      private short A1090NotEmpCodDGISucursal ;
      private short A1095NotCFEtipo ;
      private short A428NotStatus ;
      private short A1997NotQtdUpdates ;
      /// <summary>
      /// Working copy of the row's update count, read in S121, raised in S131 and written in S141.
      /// </summary>
      private short AV30NotQtdUpdates ;
      private int AV15NotCFENumero ;
      private int AV22NotRptSecuencial ;
      private int A1097NotCFENumero ;
      private int A1099NotRptSecuencial ;
      private long AV10NotEmpCodigo ;
      private long AV16NotUsrCodigo ;
      private long AV17NotPdeCodigo ;
      private long AV18NotCerSecuencial ;
      private long AV19NotCAESecuencial ;
      private long AV20NotCAEFxaSecuencial ;
      private long A449NotEmpCodigo ;
      private long A1091NotUsrCodigo ;
      private long A1100NotPdeCodigo ;
      private long A1094NotCerSecuencial ;
      private long A1092NotCAESecuencial ;
      private long A1093NotCAEFxaSecuencial ;
      private long A1089NotSequencial ;
      /// <summary>
      /// Key of the row found by S121, used as the only parameter of cursor 1.
      /// </summary>
      private long AV26NotSequencial ;
      private decimal AV28Hash1 ;
      private decimal AV29Hash2 ;
      private decimal A1995NotDecimallHash ;
      private decimal A1996NotDecimallHash2 ;
      private string AV9NotEmpRuc ;
      private string AV12NotEntRutEmi ;
      private string A444NotEmpRuc ;
      private string A1101NotEntRutEmi ;
      private DateTime AV31Now ;
      private DateTime GXt_dtime1 ;
      private DateTime A457NotDataHora ;
      private DateTime AV21NotRptFchFirma ;
      private DateTime A1098NotRptFchFirma ;
      /// <summary>
      /// Result of the procedure: true until S121 finds a matching row.
      /// </summary>
      private bool AV25isCreaNotificacion ;
      /// <summary>
      /// Early-exit signal between subroutines; each subroutine clears it at its start.
      /// </summary>
      private bool returnInSub ;
      private bool n1996NotDecimallHash2 ;
      private bool n1995NotDecimallHash ;
      private bool n1099NotRptSecuencial ;
      private bool n1098NotRptFchFirma ;
      private bool n1093NotCAEFxaSecuencial ;
      private bool n1092NotCAESecuencial ;
      private bool n1094NotCerSecuencial ;
      private bool n1100NotPdeCodigo ;
      private bool n1091NotUsrCodigo ;
      private bool n1097NotCFENumero ;
      private bool n1096NotCFESerie ;
      private bool n1095NotCFEtipo ;
      private bool n1101NotEntRutEmi ;
      private bool n1090NotEmpCodDGISucursal ;
      private bool n449NotEmpCodigo ;
      private bool n444NotEmpRuc ;
      private bool n1997NotQtdUpdates ;
      private bool n457NotDataHora ;
      private string AV14NotCFESerie ;
      private string A1096NotCFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the four cursors of pnuc582__default; created in initialize and
      /// committed and closed in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by getResults case 0, paired with bool arrays that record whether the
      /// column read was null.
      /// </summary>
      private decimal[] P01922_A1996NotDecimallHash2 ;
      private bool[] P01922_n1996NotDecimallHash2 ;
      private decimal[] P01922_A1995NotDecimallHash ;
      private bool[] P01922_n1995NotDecimallHash ;
      private int[] P01922_A1099NotRptSecuencial ;
      private bool[] P01922_n1099NotRptSecuencial ;
      private DateTime[] P01922_A1098NotRptFchFirma ;
      private bool[] P01922_n1098NotRptFchFirma ;
      private long[] P01922_A1093NotCAEFxaSecuencial ;
      private bool[] P01922_n1093NotCAEFxaSecuencial ;
      private long[] P01922_A1092NotCAESecuencial ;
      private bool[] P01922_n1092NotCAESecuencial ;
      private long[] P01922_A1094NotCerSecuencial ;
      private bool[] P01922_n1094NotCerSecuencial ;
      private long[] P01922_A1100NotPdeCodigo ;
      private bool[] P01922_n1100NotPdeCodigo ;
      private long[] P01922_A1091NotUsrCodigo ;
      private bool[] P01922_n1091NotUsrCodigo ;
      private int[] P01922_A1097NotCFENumero ;
      private bool[] P01922_n1097NotCFENumero ;
      private string[] P01922_A1096NotCFESerie ;
      private bool[] P01922_n1096NotCFESerie ;
      private short[] P01922_A1095NotCFEtipo ;
      private bool[] P01922_n1095NotCFEtipo ;
      private string[] P01922_A1101NotEntRutEmi ;
      private bool[] P01922_n1101NotEntRutEmi ;
      private short[] P01922_A1090NotEmpCodDGISucursal ;
      private bool[] P01922_n1090NotEmpCodDGISucursal ;
      private long[] P01922_A449NotEmpCodigo ;
      private bool[] P01922_n449NotEmpCodigo ;
      private string[] P01922_A444NotEmpRuc ;
      private bool[] P01922_n444NotEmpRuc ;
      private short[] P01922_A428NotStatus ;
      private short[] P01922_A426NotCodigo ;
      private short[] P01922_A427NotAcao ;
      private long[] P01922_A1089NotSequencial ;
      private short[] P01922_A1997NotQtdUpdates ;
      private bool[] P01922_n1997NotQtdUpdates ;
      /// <summary>
      /// Buffers filled by getResults case 1 for the key, NotDataHora and NotQtdUpdates of the row
      /// re-read in S141.
      /// </summary>
      private long[] P01923_A1089NotSequencial ;
      private DateTime[] P01923_A457NotDataHora ;
      private bool[] P01923_n457NotDataHora ;
      private short[] P01923_A1997NotQtdUpdates ;
      private bool[] P01923_n1997NotQtdUpdates ;
      private bool aP18_isCreaNotificacion ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter binding and column reading for the procedure's cursors,
   /// indexed 0 to 3 in the same order as def.
   /// </summary>
   public class pnuc582__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes here are the ones the procedure passes to execute and close: 0 and 1 read
      /// rows, 2 and 3 run statements without results.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]
         {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: only the first call fills def; later calls reuse it.
         if ( def == null )
         {
            // The WITH (UPDLOCK) hint on both SELECTs takes update locks on the rows read, held
            // until the commit in cleanup; the ? placeholders are filled by setParameters in
            // order.
            def = new CursorDef[] {
                new CursorDef("P01922", "SELECT NotDecimallHash2, NotDecimallHash, NotRptSecuencial, NotRptFchFirma, NotCAEFxaSecuencial, NotCAESecuencial, NotCerSecuencial, NotPdeCodigo, NotUsrCodigo, NotCFENumero, NotCFESerie, NotCFEtipo, NotEntRutEmi, NotEmpCodDGISucursal, NotEmpCodigo, NotEmpRuc, NotStatus, NotCodigo, NotAcao, NotSequencial, NotQtdUpdates FROM TNUC017 WITH (UPDLOCK) WHERE (NotAcao = ?) AND (NotCodigo = ?) AND (NotEmpRuc = ( ?)) AND (NotEmpCodigo = ?) AND (NotEmpCodDGISucursal = ?) AND (NotEntRutEmi = ( ?)) AND (NotCFEtipo = ?) AND (NotCFESerie = ( ?)) AND (NotCFENumero = ?) AND (NotUsrCodigo = ?) AND (NotPdeCodigo = ?) AND (NotCerSecuencial = ?) AND (NotCAESecuencial = ?) AND (NotCAEFxaSecuencial = ?) AND (NotRptFchFirma = ?) AND (NotRptSecuencial = ?) AND (NotDecimallHash = ?) AND (NotDecimallHash2 = ?) ORDER BY NotAcao, NotCodigo, NotEmpRuc, NotEmpCodigo, NotEmpCodDGISucursal, NotEntRutEmi, NotCFEtipo, NotCFESerie, NotCFENumero, NotUsrCodigo, NotPdeCodigo, NotCerSecuencial, NotCAESecuencial, NotCAEFxaSecuencial, NotRptFchFirma, NotRptSecuencial, NotDecimallHash, NotDecimallHash2, NotStatus DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01923", "SELECT NotSequencial, NotDataHora, NotQtdUpdates FROM TNUC017 WITH (UPDLOCK) WHERE NotSequencial = ? ORDER BY NotSequencial ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01924", "UPDATE TNUC017 SET NotDataHora=?, NotQtdUpdates=?  WHERE NotSequencial = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this )
               ,new CursorDef("P01925", "DELETE FROM TNUC017  WHERE NotSequencial = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize; buf indexes follow the
      /// order of the arrays there, and column numbers follow the SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Twenty-one columns go into thirty-eight slots: seventeen nullable columns each
               // take a value slot and a wasNull slot, while NotStatus, NotCodigo, NotAcao and
               // NotSequencial take only a value slot.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull();
                  ((long[]) buf[14])[0] = rslt.getLong(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((long[]) buf[16])[0] = rslt.getLong(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  ((int[]) buf[18])[0] = rslt.getInt(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull();
                  ((string[]) buf[20])[0] = rslt.getString(11, 3);
                  ((bool[]) buf[21])[0] = rslt.wasNull();
                  ((short[]) buf[22])[0] = rslt.getShort(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull();
                  ((string[]) buf[24])[0] = rslt.getString(13, 12);
                  ((bool[]) buf[25])[0] = rslt.wasNull();
                  ((short[]) buf[26])[0] = rslt.getShort(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull();
                  ((long[]) buf[28])[0] = rslt.getLong(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull();
                  ((string[]) buf[30])[0] = rslt.getString(16, 20);
                  ((bool[]) buf[31])[0] = rslt.wasNull();
                  ((short[]) buf[32])[0] = rslt.getShort(17);
                  ((short[]) buf[33])[0] = rslt.getShort(18);
                  ((short[]) buf[34])[0] = rslt.getShort(19);
                  ((long[]) buf[35])[0] = rslt.getLong(20);
                  ((short[]) buf[36])[0] = rslt.getShort(21);
                  ((bool[]) buf[37])[0] = rslt.wasNull();
                  // The three getString calls read NotCFESerie, NotEntRutEmi and NotEmpRuc with
                  // lengths 3, 12 and 20.
                  return;
               // Reads NotSequencial, then NotDataHora and NotQtdUpdates each with its null flag,
               // in the order of the P01923 SELECT list.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
         }
      }

      /// <summary>
      /// No cursor here reads large-object columns, so there is nothing to fill.
      /// </summary>
      public void getResultsBlob( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
      {
      }

      /// <summary>
      /// Binds parms, in the order the procedure passed them, to the ? placeholders of the cursor's
      /// SQL, counting from 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Eighteen parameters in the same order as the WHERE clause of P01922; the casts
                  // must match the object types the procedure passes, or the unboxing throws.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (int)parms[8]);
                  stmt.SetParameter(10, (long)parms[9]);
                  stmt.SetParameter(11, (long)parms[10]);
                  stmt.SetParameter(12, (long)parms[11]);
                  stmt.SetParameter(13, (long)parms[12]);
                  stmt.SetParameter(14, (long)parms[13]);
                  // The signature date is bound through the DateTime-specific setter rather than
                  // the generic SetParameter.
                  stmt.SetParameterDatetime(15, (DateTime)parms[14]);
                  stmt.SetParameter(16, (int)parms[15]);
                  stmt.SetParameter(17, (decimal)parms[16]);
                  stmt.SetParameter(18, (decimal)parms[17]);
                  return;
               case 1 :
                  // Single key parameter for the SELECT by NotSequencial.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 2 :
                  // parms alternate null flag and value: a true flag binds SQL NULL of the column
                  // type, false binds the value that follows it.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[3]);
                  }
                  // The key goes last, matching the WHERE placeholder after the two SET
                  // placeholders.
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 3 :
                  // The DELETE statement takes only the NotSequencial key.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }
   }

}
