/*
 * Looks up the ExtParametros text of the Extensiones row whose ExtSeq equals the given key, and
 * returns it, or an empty string when no row matches. execute stores the key and calls initialize,
 * which creates one-element result buffers and binds them to cursor 0 of buscaparametros__default.
 * It then runs executePrivate, which opens the cursor, copies the first row into the output field
 * and calls cleanup. The helper class supplies the SQL, binds the key as its only parameter and
 * fills the buffers from each fetched row.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs.extensoes {
   public class buscaparametros : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and IsMain makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public buscaparametros( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public buscaparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts as an empty string and is overwritten only when a matching row is
      /// fetched. initialize must run before executePrivate because it creates pr_default.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           out string aP1_ExtParametros )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         initialize();
         executePrivate();
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      /// <summary>
      /// Gives the text that execute produced as a return value instead of an out parameter.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq )
      {
         execute(aP0_ExtSeq, out aP1_ExtParametros);
         return AV10ExtParametros ;
      }

      /// <summary>
      /// Runs the lookup on the thread pool with a separate instance whose context is set up from
      /// this one, and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 out string aP1_ExtParametros )
      {
         buscaparametros objbuscaparametros;
         objbuscaparametros = new buscaparametros();
         objbuscaparametros.AV9ExtSeq = aP0_ExtSeq;
         objbuscaparametros.AV10ExtParametros = "" ;
         objbuscaparametros.context.SetSubmitInitialConfig(context);
         objbuscaparametros.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objbuscaparametros));
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      /// <summary>
      /// Thread pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            buscaparametros stateInfoAsProc = (buscaparametros)stateInfo;
            stateInfoAsProc.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Example: key 42 with a matching row whose ExtParametros is "a=1" yields "a=1". With no
      /// matching row the loop body never runs and the output stays "".
      /// </summary>
      private void executePrivate( )
      {
         pr_default.execute(0, new Object[] {AV9ExtSeq});
         // Loops until getStatus reports 101. The query returns at most one row, and the break
         // below stops after the first one in any case.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01BY2_A2026ExtSeq[0];
            A2060ExtParametros = P01BY2_A2060ExtParametros[0];
            // Records whether the column was NULL; this flag is not consulted when the output is
            // set.
            n2060ExtParametros = P01BY2_n2060ExtParametros[0];
            AV10ExtParametros = A2060ExtParametros;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Reached at the end of executePrivate. Connections are closed only for an instance that
      /// owns its context.
      /// </summary>
      public override void cleanup( )
      {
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
         P01BY2_A2026ExtSeq = new long[1] ;
         P01BY2_A2060ExtParametros = new string[] {""} ;
         P01BY2_n2060ExtParametros = new bool[] {false} ;
         A2060ExtParametros = "";
         // Binds the three buffers to cursor 0 in the same order that getResults fills them, so
         // indexes 0 to 2 must stay aligned.
         pr_default = new DataStoreProvider(context, new buscaparametros__default(),
            new Object[][] {
                new Object[] {
               P01BY2_A2026ExtSeq, P01BY2_A2060ExtParametros, P01BY2_n2060ExtParametros
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      private string scmdbuf ;
      private bool n2060ExtParametros ;
      private string AV10ExtParametros ;
      private string A2060ExtParametros ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01BY2_A2026ExtSeq ;
      private string[] P01BY2_A2060ExtParametros ;
      private bool[] P01BY2_n2060ExtParametros ;
      private string aP1_ExtParametros ;
   }

   /// <summary>
   /// Describes cursor 0 for the data store provider: its SQL, the parameter type, and how each
   /// result column maps into the procedure's buffers.
   /// </summary>
   public class buscaparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01BY2;
            prmP01BY2 = new Object[] {
            new Object[] {"@AV9ExtSeq",SqlDbType.Decimal,10,0}
            };
            // TOP 1 with an equality test on ExtSeq returns at most one row. WITH (NOLOCK) reads
            // without shared locks, so uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BY2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 fills the key buffer, column 2 fills the text buffer, and column 2's
               // NULL test fills the bool buffer.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The key is bound as the only parameter, at position 1, matching @AV9ExtSeq in
                  // the SQL.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
