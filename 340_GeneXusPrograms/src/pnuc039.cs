/*
 * Produces a time string for a given moment, using the setting stored in the first GALRORIO row.
 * initialize binds three one-element arrays to pnuc039__default, and its getResults fills them
 * from the P004T2 row. ExecutePrivate reads that row once, passes ParFusoHorario and the moment to
 * pnuc042, and returns pnuc042's output as TempoStr. initialize must run before ExecutePrivate
 * because it creates pr_default.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc039 : GeneXus.Procedure.GXProcedure
   {
      private long A224ParCodigo ;
      private DateTime AV8Now ;
      private bool n552ParFusoHorario ;
      private string AV15TempoStr ;
      private string A552ParFusoHorario ;
      private string AV16FusoHorario ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers: index 0 of each array holds the current row's value, written by getResults in
      /// the order registered in initialize.
      /// </summary>
      private string[] P004T2_A552ParFusoHorario ;
      private bool[] P004T2_n552ParFusoHorario ;
      private long[] P004T2_A224ParCodigo ;
      private string aP1_TempoStr ;
      public pnuc039( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc039( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( DateTime aP0_Now ,
                           out string aP1_TempoStr )
      {
         this.AV8Now = aP0_Now;
         this.AV15TempoStr = "" ;
         initialize();
         ExecutePrivate();
         aP1_TempoStr=this.AV15TempoStr;
      }

      /// <summary>
      /// Function-style entry point: the out value lands in the aP1_TempoStr field, and the same
      /// string is returned.
      /// </summary>
      public string executeUdp( DateTime aP0_Now )
      {
         execute(aP0_Now, out aP1_TempoStr);
         return AV15TempoStr ;
      }

      public void executeSubmit( DateTime aP0_Now ,
                                 out string aP1_TempoStr )
      {
         this.AV8Now = aP0_Now;
         this.AV15TempoStr = "" ;
         SubmitImpl();
         aP1_TempoStr=this.AV15TempoStr;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P004T2 */
         pr_default.execute(0);
         // Reads at most one row, because the unconditional break leaves after the first fetch and
         // the query's TOP 1 limits the result as well. With no rows, AV16FusoHorario keeps the
         // empty string set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A552ParFusoHorario = P004T2_A552ParFusoHorario[0] ;
            n552ParFusoHorario = P004T2_n552ParFusoHorario[0] ;
            A224ParCodigo = P004T2_A224ParCodigo[0] ;
            AV16FusoHorario = A552ParFusoHorario;
            if (true) break;
         }
         // The cursor is closed before pnuc042 is called, so it is not held open during the nested
         // call. AV16FusoHorario goes to pnuc042 by reference, so pnuc042 may change it.
         pr_default.close(0);
         /* Exiting from a For First loop. */
         new pnuc042(context ).execute(  AV8Now, ref  AV16FusoHorario, out  AV15TempoStr) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15TempoStr = "";
         P004T2_A552ParFusoHorario = new string[] {""} ;
         P004T2_n552ParFusoHorario = new bool[] {false} ;
         P004T2_A224ParCodigo = new long[1] ;
         A552ParFusoHorario = "";
         AV16FusoHorario = "";
         // The inner array lists the cursor 0 buffers in the column order getResults writes them:
         // value, null flag, then ParCodigo.
         pr_default = new DataStoreProvider(context, new pnuc039__default(),
            new Object[][] {
                new Object[] {
               P004T2_A552ParFusoHorario, P004T2_n552ParFusoHorario, P004T2_A224ParCodigo
               }
            }
         );
      }

   }

   public class pnuc039__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the first instance builds the cursor definitions and every later instance
      /// reuses them.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004T2;
            prmP004T2 = new Object[] {
            } ;
            // NOLOCK reads without taking shared locks, so the row may show uncommitted changes.
            // ORDER BY ParCodigo with TOP 1 picks the row with the lowest code.
            def= new CursorDef[] {
                new CursorDef("P004T2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004T2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           params object[] buf )
      {
         // The cursor has no parameters, so the base implementation handles the call unchanged.
         base.setParameters(cursor, stmt, buf);
      }
   }
}
