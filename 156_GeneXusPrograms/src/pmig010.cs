/*
 * Repeatedly finds one row for a RUC with cursor 0, locates it again through cursor 1 by RUC and
 * code, and runs cursor 2 against it. Work is committed every 100 rows and once more in cleanup.
 * The loop ends only when cursor 0 returns nothing, so it depends on cursor 2 changing what cursor
 * 0 finds. execute or executeSubmit supply the RUC, initialize creates the buffers and provider,
 * and executePrivate does the work.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class pmig010 : GXProcedure
   {
      public pmig010( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pmig010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_EmpRuc )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool and returns immediately. Exceptions are logged
      /// and rethrown in executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc )
      {
         pmig010 objpmig010;
         objpmig010 = new pmig010();
         objpmig010.AV9EmpRuc = aP0_EmpRuc;
         objpmig010.context.SetSubmitInitialConfig(context);
         objpmig010.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpmig010));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A blank RUC goes straight to cleanup, which still issues a commit.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRuc)) )
         {
            cleanup();
            return  ;
         }
         // Batch size: a commit is issued after every 100 processed rows.
         AV12QtdRegistrosParaCommit = 100;
         AV13QtdRegistrosExcluidos = 0;
         AV10isAindaTemRegistros = true;
         // Each pass handles at most one row, then queries cursor 0 again from scratch.
         while ( AV10isAindaTemRegistros )
         {
            AV11isEncontrouRegistro = false;
            /* Using cursor P012M2 */
            pr_default.execute(0, new Object[] {AV9EmpRuc});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P012M2_A156EmpRuc[0];
               A1482PrmCodigo = P012M2_A1482PrmCodigo[0];
               AV11isEncontrouRegistro = true;
               AV8AuxCodigo = A1482PrmCodigo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV11isEncontrouRegistro )
            {
               /* Using cursor P012M3 */
               pr_default.execute(1, new Object[] {AV9EmpRuc, AV8AuxCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1482PrmCodigo = P012M3_A1482PrmCodigo[0];
                  A156EmpRuc = P012M3_A156EmpRuc[0];
                  /* Using cursor P012M4 */
                  pr_default.execute(2, new Object[] {A156EmpRuc, A1482PrmCodigo});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC032") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // The counter rises once per pass in which cursor 0 found a row.
               AV13QtdRegistrosExcluidos = (long)(AV13QtdRegistrosExcluidos+1);
            }
            else
            {
               AV10isAindaTemRegistros = false;
            }
            // Example with 250 rows: commits happen after rows 100 and 200, and the remaining 50
            // are committed by cleanup.
            if ( AV13QtdRegistrosExcluidos == AV12QtdRegistrosParaCommit )
            {
               AV13QtdRegistrosExcluidos = 0;
               context.CommitDataStores( "pmig010", pr_default);
            }
            AV8AuxCodigo = 0;
         }
         AV13QtdRegistrosExcluidos = 0;
         cleanup();
      }

      /// <summary>
      /// Commits unconditionally first, which covers any batch under 100 and the blank-RUC path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmig010", pr_default);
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

      public override void initialize( )
      {
         scmdbuf = "";
         P012M2_A156EmpRuc = new string[] {""} ;
         P012M2_A1482PrmCodigo = new long[1] ;
         A156EmpRuc = "";
         P012M3_A1482PrmCodigo = new long[1] ;
         P012M3_A156EmpRuc = new string[] {""} ;
         // The third buffer array is empty because cursor 2 returns no columns.
         pr_default = new DataStoreProvider(context, new pmig010__default(),
            new Object[][] {
                new Object[] {
               P012M2_A156EmpRuc, P012M2_A1482PrmCodigo
               }
               , new Object[] {
               P012M3_A1482PrmCodigo, P012M3_A156EmpRuc
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV12QtdRegistrosParaCommit ;
      private long AV13QtdRegistrosExcluidos ;
      private long A1482PrmCodigo ;
      private long AV8AuxCodigo ;
      private string AV9EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private bool AV10isAindaTemRegistros ;
      private bool AV11isEncontrouRegistro ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P012M2_A156EmpRuc ;
      private long[] P012M2_A1482PrmCodigo ;
      private long[] P012M3_A1482PrmCodigo ;
      private string[] P012M3_A156EmpRuc ;
   }

}
