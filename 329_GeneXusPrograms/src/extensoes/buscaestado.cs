/*
 * Looks up the ExtEstado value of one Extensiones row by its ExtSeq key and returns it as an out
 * string. buscaestado keeps the input and output in fields. initialize binds result buffers to a
 * one-cursor DataStoreProvider backed by buscaestado__default. ExecutePrivate runs that cursor,
 * keeps the first row and cleans up, so execute must call initialize before ExecutePrivate.
 * buscaestado__default supplies the SQL, its single parameter and the mapping from result columns
 * into those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.extensoes {
   public class buscaestado : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public buscaestado()
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
      /// shared connections open.
      /// </summary>
      public buscaestado( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           out string aP1_ExtEstado )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEstado = "" ;
         initialize();
         ExecutePrivate();
         aP1_ExtEstado=this.AV8ExtEstado;
      }

      public string executeUdp( long aP0_ExtSeq )
      {
         // The aP1_ExtEstado field only satisfies the out signature; the value returned is
         // AV8ExtEstado, which holds the same string.
         execute(aP0_ExtSeq, out aP1_ExtEstado);
         return AV8ExtEstado ;
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 out string aP1_ExtEstado )
      {
         // Unlike execute, this path does not call initialize itself; it sets the fields and hands
         // the run to SubmitImpl.
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEstado = "" ;
         SubmitImpl();
         aP1_ExtEstado=this.AV8ExtEstado;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01AE2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The break below makes this a single pass over the first row, in line with the TOP 1
            // in the query. If the body never runs, AV8ExtEstado keeps the empty string set
            // earlier.
            A2026ExtSeq = P01AE2_A2026ExtSeq[0];
            A2029ExtEstado = P01AE2_A2029ExtEstado[0];
            AV8ExtEstado = A2029ExtEstado;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // cleanup runs here rather than in execute, so cursors are already closed when execute
         // copies the field to the out parameter.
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
         AV8ExtEstado = "" ;
         P01AE2_A2026ExtSeq = new long[1] ;
         P01AE2_A2029ExtEstado = new string[] {""} ;
         A2029ExtEstado = "" ;
         // The outer array holds one buffer group per cursor, in cursor order. getResults writes
         // column 1 into the first array and column 2 into the second, so this order must match
         // it.
         pr_default = new DataStoreProvider(context, new buscaestado__default(),
            new Object[][] {
                new Object[] {
               P01AE2_A2026ExtSeq, P01AE2_A2029ExtEstado
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      private String AV8ExtEstado ;
      private String A2029ExtEstado ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P01AE2_A2026ExtSeq ;
      private String[] P01AE2_A2029ExtEstado ;
      private String aP1_ExtEstado ;
   }

   public class buscaestado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, built on the first getCursors call and then reused by every instance.
         if ( def == null )
         {
            Object[] prmP01AE2 ;
            prmP01AE2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0)
            } ;
            // TOP 1 returns at most one row, and NOLOCK reads without taking shared locks. ExtSeq
            // is bound as a decimal of 10 digits with no scale.
            def= new CursorDef[] {
                new CursorDef("P01AE2", "SELECT TOP 1 [ExtSeq], [ExtEstado] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AE2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position; ExtEstado is read as a string of length 1.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
      }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms );
      }

   }

}
