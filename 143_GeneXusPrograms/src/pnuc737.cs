/*
 * Looks up a single integer limit for a given EmpRuc and EmpLimCAETipoCFE pair in
 * TNUC007RUTLimitesCAE, and returns 30 when no matching row exists. A caller first sets the inputs
 * through one of the execute methods, and initialize then wires one-element buffers into a
 * DataStoreProvider built on pnuc737__default. ExecutePrivate runs that helper's only cursor,
 * keeps the first row, applies the fallback and calls cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc737 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// A standalone run. It creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections afterwards.
      /// </summary>
      public pnuc737( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore)this.context.GetDataStore("Dashboards");
         dsLogs = (IGxDataStore)this.context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context. With IsMain false, cleanup leaves the shared connections
      /// open.
      /// </summary>
      public pnuc737( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore)this.context.GetDataStore("Dashboards");
         dsLogs = (IGxDataStore)this.context.GetDataStore("Logs");
         dsDefault = (IGxDataStore)this.context.GetDataStore("Default");
      }

      /// <summary>
      /// The output is reset to 0 before the lookup and copied out only after ExecutePrivate has
      /// finished.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_EmpLimCAETipoCFE ,
                           out int aP2_EmpLimCAEValor )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpLimCAETipoCFE = aP1_EmpLimCAETipoCFE;
         this.AV10EmpLimCAEValor = 0 ;
         initialize();
         ExecutePrivate();
         aP2_EmpLimCAEValor=this.AV10EmpLimCAEValor;
      }

      /// <summary>
      /// Writes the out value into a spare field and returns AV10EmpLimCAEValor, which holds the
      /// same result.
      /// </summary>
      public int executeUdp( string aP0_EmpRuc ,
                             short aP1_EmpLimCAETipoCFE )
      {
         execute(aP0_EmpRuc, aP1_EmpLimCAETipoCFE, out aP2_EmpLimCAEValor);
         return AV10EmpLimCAEValor ;
      }

      /// <summary>
      /// Stores the inputs and hands the run to SubmitImpl, then copies whatever AV10EmpLimCAEValor
      /// holds once that call returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_EmpLimCAETipoCFE ,
                                 out int aP2_EmpLimCAEValor )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpLimCAETipoCFE = aP1_EmpLimCAETipoCFE;
         this.AV10EmpLimCAEValor = 0 ;
         SubmitImpl();
         aP2_EmpLimCAEValor=this.AV10EmpLimCAEValor;
      }

      protected override void ExecutePrivate( )
      {
         // Stays 0 unless the cursor yields a row, and it decides whether the fallback applies.
         AV11GXLvl4 = 0;
         /* Using cursor P01MU2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV9EmpLimCAETipoCFE});
         // The loop reads at most one row, because it breaks right after the first one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2623EmpLimCAETipoCFE = P01MU2_A2623EmpLimCAETipoCFE[0];
            A156EmpRuc = P01MU2_A156EmpRuc[0];
            A2624EmpLimCAEValor = P01MU2_A2624EmpLimCAEValor[0];
            AV11GXLvl4 = 1;
            AV10EmpLimCAEValor = A2624EmpLimCAEValor;
            break;
            /* Exiting from a for first loop. */
         }
         pr_default.close(0);
         // When no row was found, the limit becomes 30. When a row was found, for example with
         // EmpLimCAEValor 45, the result stays 45.
         if ( AV11GXLvl4 == 0 )
         {
            AV10EmpLimCAEValor = 30;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer holds one element. getResults overwrites index 0 for every row fetched.
         P01MU2_A2623EmpLimCAETipoCFE = new short[1] ;
         P01MU2_A156EmpRuc = new string[] {""} ;
         P01MU2_A2624EmpLimCAEValor = new int[1] ;
         A156EmpRuc = "";
         // The buffer order here must match the buf indexes that pnuc737__default.getResults
         // writes for cursor 0.
         pr_default = new DataStoreProvider(context, new pnuc737__default(),
            new Object[][] {
                new Object[] {
               P01MU2_A2623EmpLimCAETipoCFE, P01MU2_A156EmpRuc, P01MU2_A2624EmpLimCAEValor
               }
            }
         );
      }

      private short AV9EmpLimCAETipoCFE ;
      private short AV11GXLvl4 ;
      private short A2623EmpLimCAETipoCFE ;
      private int AV10EmpLimCAEValor ;
      private int A2624EmpLimCAEValor ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01MU2_A2623EmpLimCAETipoCFE ;
      private string[] P01MU2_A156EmpRuc ;
      private int[] P01MU2_A2624EmpLimCAEValor ;
      private int aP2_EmpLimCAEValor ;
   }

   public class pnuc737__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A single read-only cursor at index 0, which is the number ExecutePrivate passes to the
         // provider.
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // TOP 1 with ORDER BY returns at most one row. WITH (NOLOCK) reads the table without
            // taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P01MU2", "SELECT TOP 1 [EmpLimCAETipoCFE], [EmpRuc], [EmpLimCAEValor] FROM [TNUC007RUTLimitesCAE] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [EmpLimCAETipoCFE] = @AV9EmpLimCAETipoCFE ORDER BY [EmpRuc], [EmpLimCAETipoCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV8EmpRuc",GXType.Char,12,0) ,new ParDef("@AV9EmpLimCAETipoCFE",GXType.Int16,3,0)}, 1, GxCacheFrequency.OFF ,false ,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The three columns go to buf[0..2] in SELECT order, and EmpRuc is read at its fixed
         // width of 12.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
