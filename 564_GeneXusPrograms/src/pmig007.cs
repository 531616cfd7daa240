/*
 * Deletes every TNUC019 row for one company tax identifier through repeated passes, and stops when
 * a pass finds no row. Each pass runs the three statements of pmig007__default through pr_default
 * in order. The first reads the lowest remaining key, the second re-reads that key under an update
 * lock, and the third deletes it by key. A counter kept across passes triggers a commit every
 * hundred deletions, and cleanup commits whatever is left. initialize must run before any pass,
 * because it creates pr_default and the buffers that the reads fill.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Deletes every TNUC019 row (the company's items) for one company tax identifier, one row per pass,
   /// committing after each hundred deletions. Written here: it stands in no part; pmig005 submits it
   /// beside pmig008, pmig009 and pmig010, which clear the other three RUC-keyed tables that the in-house
   /// migration fills (TNUC018, TNUC027, TNUC032, each with its MigradoInHouse column, as TNUC019 has).
   /// </summary>
   public class pmig007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public pmig007( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: uses the caller's context, so commits go through the caller's
      /// data stores, and cleanup leaves the connections open.
      /// </summary>
      public pmig007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must precede executePrivate, because it creates pr_default and the read buffers
      /// that executePrivate uses.
      /// </summary>
      public void execute( string aP0_EmpRuc )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, on a fresh instance that takes this context's
      /// submit settings, and returns before any row is deleted.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         pmig007 objpmig007;
         objpmig007 = new pmig007();
         objpmig007.AV9EmpRuc = aP0_EmpRuc;
         objpmig007.context.SetSubmitInitialConfig(context);
         objpmig007.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmig007 );
      }

      /// <summary>
      /// An error in the background run is written to the event log and then rethrown on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig007)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A null, empty or blank identifier deletes nothing, but it still goes through cleanup
         // and its commit.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRuc)) ) )
         {
            cleanup();
            return  ;
         }
         AV12QtdRegistrosParaCommit = 100;
         AV13QtdRegistrosExcluidos = 0;
         AV10isAindaTemRegistros = true;
         while ( AV10isAindaTemRegistros )
         {
            AV11isEncontrouRegistro = false;
            /* Using cursor P012J2 */
            pr_default.execute(0, new Object[] {AV9EmpRuc});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P012J2_A156EmpRuc[0];
               A541CadIteCodigo = P012J2_A541CadIteCodigo[0];
               AV11isEncontrouRegistro = true;
               AV8AuxCodigo = A541CadIteCodigo;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV11isEncontrouRegistro )
            {
               /* Using cursor P012J3 */
               pr_default.execute(1, new Object[] {AV9EmpRuc, AV8AuxCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A541CadIteCodigo = P012J3_A541CadIteCodigo[0];
                  A156EmpRuc = P012J3_A156EmpRuc[0];
                  /* Using cursor P012J4 */
                  pr_default.execute(2, new Object[] {A156EmpRuc, A541CadIteCodigo});
                  pr_default.close(2);
                  // Marks TNUC019 as changed in the data store's smart cache after each deletion.
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC019") ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Counts passes that found a row; each such pass deletes exactly that one row.
               AV13QtdRegistrosExcluidos = (long)(AV13QtdRegistrosExcluidos+1);
            }
            else
            {
               AV10isAindaTemRegistros = false;
            }
            // Example: with 250 rows, commits follow the 100th and 200th deletions, and cleanup
            // commits the last 50.
            if ( AV13QtdRegistrosExcluidos == AV12QtdRegistrosParaCommit )
            {
               AV13QtdRegistrosExcluidos = 0;
               context.CommitDataStores("pmig007",pr_default);
            }
            // Cleared so that the next pass never reuses this pass's key.
            AV8AuxCodigo = 0;
         }
         AV13QtdRegistrosExcluidos = 0;
         cleanup();
      }

      /// <summary>
      /// The final commit runs even when nothing was deleted; connections are closed only for a
      /// standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig007",pr_default);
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
      /// Each inner array lists, in order, the buffers that getResults fills for cursors 0, 1 and
      /// 2; the delete returns no row, so its array is empty.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P012J2_A156EmpRuc = new string[] {""} ;
         P012J2_A541CadIteCodigo = new long[1] ;
         A156EmpRuc = "";
         P012J3_A541CadIteCodigo = new long[1] ;
         P012J3_A156EmpRuc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pmig007__default(),
            new Object[][] {
                new Object[] {
               P012J2_A156EmpRuc, P012J2_A541CadIteCodigo
               }
               , new Object[] {
               P012J3_A541CadIteCodigo, P012J3_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Batch size: the number of deletions between commits, set to 100 on each run.
      /// </summary>
      private long AV12QtdRegistrosParaCommit ;
      private long AV13QtdRegistrosExcluidos ;
      private long A541CadIteCodigo ;
      /// <summary>
      /// Key found in the current pass, and 0 between passes.
      /// </summary>
      private long AV8AuxCodigo ;
      private string AV9EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private bool AV10isAindaTemRegistros ;
      private bool AV11isEncontrouRegistro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P012J2_A156EmpRuc ;
      private long[] P012J2_A541CadIteCodigo ;
      private long[] P012J3_A541CadIteCodigo ;
      private string[] P012J3_A156EmpRuc ;
   }

}
