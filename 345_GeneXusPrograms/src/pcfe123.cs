/*
 * Deletes the TCFE005 rows that match a given AuxCFEEmpRuc and AuxCFENumReferencia, then commits.
 * execute runs this inline, while executeSubmit runs it on a thread-pool thread with a new
 * instance. initialize builds pr_default from pcfe123__default, whose single cursor P00JK2 is the
 * parameterized DELETE. executePrivate runs that cursor and marks TCFE005 as updated in the smart
 * cache, and cleanup commits through CommitDataStores. A blank RUC or a zero reference skips the
 * delete, but cleanup still runs.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pcfe123 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context and its "Default" data store, and cleanup
      /// closes its connections.
      /// </summary>
      public pcfe123( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so the connections stay open after cleanup.
      /// </summary>
      public pcfe123( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_AuxCFEEmpRuc ,
                           long aP1_AuxCFENumReferencia )
      {
         this.AV8AuxCFEEmpRuc = aP0_AuxCFEEmpRuc;
         this.AV9AuxCFENumReferencia = aP1_AuxCFENumReferencia;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fills and initializes a fresh instance and queues it; the caller does not wait for the
      /// delete or see its errors.
      /// </summary>
      public void executeSubmit( string aP0_AuxCFEEmpRuc ,
                                 long aP1_AuxCFENumReferencia )
      {
         pcfe123 objpcfe123;
         objpcfe123 = new pcfe123();
         objpcfe123.AV8AuxCFEEmpRuc = aP0_AuxCFEEmpRuc;
         objpcfe123.AV9AuxCFENumReferencia = aP1_AuxCFENumReferencia;
         objpcfe123.context.SetSubmitInitialConfig(context);
         objpcfe123.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe123);
      }

      /// <summary>
      /// Logs any exception from the background run under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe123)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A whitespace-only RUC or a reference of 0 skips the delete; cleanup still commits and
         // releases resources.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8AuxCFEEmpRuc))) || 0 == AV9AuxCFENumReferencia )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P00JK2 */
         pr_default.execute(0, new Object[] {AV8AuxCFEEmpRuc, AV9AuxCFENumReferencia});
         // Cursor 0 is closed right after execution because a DELETE returns no rows to read.
         pr_default.close(0);
         // Marks TCFE005 as changed so cached query results for that table are treated as stale.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE005");
         /* End optimized DELETE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the delete under this program's name before the cursors and connections are
         // closed.
         context.CommitDataStores("pcfe123",pr_default);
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
         // pr_default must exist before executePrivate runs, which is why every execute path calls
         // initialize first; its buffer array is empty because the cursor reads nothing.
         pr_default = new DataStoreProvider(context, new pcfe123__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private string AV8AuxCFEEmpRuc ;
      private long AV9AuxCFENumReferencia ;
      private IDataStoreProvider pr_default ;
   }

   public class pcfe123__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor at index 0, the index that executePrivate passes to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JK2;
            // Declares the RUC as a 12-character Char and the long reference as Decimal(18,0).
            prmP00JK2 = new Object[] {
            new Object[] {"@AV8AuxCFEEmpRuc",SqlDbType.Char,12,0} ,
            new Object[] {"@AV9AuxCFENumReferencia",SqlDbType.Decimal,18,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00JK2", "DELETE FROM [TCFE005]  WHERE [AuxCFEEmpRuc] = @AV8AuxCFEEmpRuc and [AuxCFENumReferencia] = @AV9AuxCFENumReferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JK2)
            };
         }
      }

      /// <summary>
      /// Empty because the only cursor is a DELETE with no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds the values in the order executePrivate passes them: position 1 is the RUC and
      /// position 2 the reference; any other cursor number binds nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
