/*
 * Increments the MdaNroUtilizada counter of the TCFE003 row whose MdaCodigo matches the input, as
 * one read-modify-write under an update lock. execute stores the code, or executeSubmit does the
 * same on a pool thread. initialize builds the DataStoreProvider over pcfe067__default.
 * executePrivate runs the locked SELECT (cursor 0), adds one, writes the value back through cursor
 * 1 keyed by MdaSequencial, and ends in cleanup, which commits. The single-element P008D2 arrays
 * are shared buffers: getResults fills them from cursor 0 and executePrivate reads them back.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe067 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and Default data store, and sets IsMain so
      /// cleanup closes the connections.
      /// </summary>
      public pcfe067( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and leaves connections open for the caller.
      /// </summary>
      public pcfe067( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_MdaCodigo )
      {
         this.AV8MdaCodigo = aP0_MdaCodigo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the code onto a fresh instance with its own context and queues it on a thread pool
      /// thread, so this returns before the counter is updated.
      /// </summary>
      public void executeSubmit( string aP0_MdaCodigo )
      {
         pcfe067 objpcfe067;
         objpcfe067 = new pcfe067();
         objpcfe067.AV8MdaCodigo = aP0_MdaCodigo;
         objpcfe067.context.SetSubmitInitialConfig(context);
         objpcfe067.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe067);
      }

      /// <summary>
      /// A failure on the worker thread is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe067)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // RTrim makes an all-blank code count as empty, and then no row is read or written,
         // though cleanup still runs.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8MdaCodigo)) )
         {
            /* Scan cursor P008D2 */
            pr_default.execute(0, new Object[] {AV8MdaCodigo});
            // The loop ends when the cursor reports status 101; the break below stops it after the
            // first row anyway, matching the TOP 1 in the query.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A816MdaCodigo = P008D2_A816MdaCodigo[0];
               A827MdaNroUtilizada = P008D2_A827MdaNroUtilizada[0];
               A815MdaSequencial = P008D2_A815MdaSequencial[0];
               // Example: a stored 41 becomes 42, which cursor 1 writes to the row carrying the
               // MdaSequencial just read.
               A827MdaNroUtilizada = (long)(A827MdaNroUtilizada+1);
               /* Using cursor P008D3 */
               pr_default.execute(1, new Object[] {A827MdaNroUtilizada, A815MdaSequencial});
               pr_default.close(1);
               // Tells the smart cache that TCFE003 has changed.
               dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
               if (true) break;
            }
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit ends the transaction, which releases the UPDLOCK taken by cursor 0; it runs
         // even when no row matched.
         context.CommitDataStores( "pcfe067", pr_default);
         this.CloseOpenCursors();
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
      /// Must run before executePrivate because pr_default is created here. The buffer arrays are
      /// given per cursor in getCursors order: cursor 0 gets the three result arrays and the update
      /// cursors get none.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P008D2_A816MdaCodigo = new string[] {""} ;
         P008D2_A827MdaNroUtilizada = new long[1] ;
         P008D2_A815MdaSequencial = new long[1] ;
         A816MdaCodigo = "";
         pr_default = new DataStoreProvider(context, new pcfe067__default(),
            new Object[][] {
                new Object[] {
               P008D2_A816MdaCodigo, P008D2_A827MdaNroUtilizada, P008D2_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A827MdaNroUtilizada ;
      private long A815MdaSequencial ;
      private string scmdbuf ;
      private string AV8MdaCodigo ;
      private string A816MdaCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008D2_A816MdaCodigo ;
      private long[] P008D2_A827MdaNroUtilizada ;
      private long[] P008D2_A815MdaSequencial ;
   }

   public class pcfe067__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions in this array are the cursor numbers used by pr_default.execute, getResults
         // and setParameters.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on first use and shared by all instances.
         if ( null == def )
         {
            Object[] prmP008D2;
            prmP008D2 = new Object[] {
            new Object[] {"@AV8MdaCodigo",SqlDbType.VarChar,3,0}
            };
            Object[] prmP008D3;
            prmP008D3 = new Object[] {
            new Object[] {"@MdaNroUtilizada",SqlDbType.Decimal,15,0} ,
            new Object[] {"@MdaSequencial",SqlDbType.Decimal,10,0}
            };
            Object[] prmP008D4;
            prmP008D4 = new Object[] {
            new Object[] {"@MdaNroUtilizada",SqlDbType.Decimal,15,0} ,
            new Object[] {"@MdaSequencial",SqlDbType.Decimal,10,0}
            };
            // UPDLOCK makes a second caller's read of the same row wait until the first commits,
            // so two callers cannot both read and increment the same value.
            def= new CursorDef[] {
                new CursorDef("P008D2", "SELECT TOP 1 [MdaCodigo], [MdaNroUtilizada], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = @AV8MdaCodigo ORDER BY [MdaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008D2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P008D3", "UPDATE [TCFE003] SET [MdaNroUtilizada]=@MdaNroUtilizada  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008D3)
               ,new CursorDef("P008D4", "UPDATE [TCFE003] SET [MdaNroUtilizada]=@MdaNroUtilizada  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008D4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column ordinals are 1-based and follow the SELECT list; buf is the array group given
         // for cursor 0 in initialize.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // parms come in the order passed to pr_default.execute: the code for cursor 0, then the
         // new count and the sequential for cursor 1.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }
   }

}
