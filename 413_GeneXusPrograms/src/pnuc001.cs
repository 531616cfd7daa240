/*
 * Hands out the next sequential code for a company and table pair, kept as a counter row in
 * TNUC001. executePrivate reads the row through cursor 0 under an update lock. It then writes back
 * the value plus one through cursor 1, or, when no row exists, inserts one starting at 1 through
 * cursor 2; cleanup then commits. The pnuc001__default helper supplies the SQL, the parameter
 * layouts and the result mapping. Its getResults fills the P00042 buffers that initialize
 * registers with the data store provider, so initialize must run before executePrivate. For
 * example, a stored 41 becomes 42 and 42 is returned.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pnuc001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pnuc001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so connections stay open for the caller and
      /// the commit in cleanup runs on that shared context.
      /// </summary>
      public pnuc001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call; the out value is whatever executePrivate leaves in AV8UltCodigo.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_UltTabela ,
                           out long aP2_UltCodigo )
      {
         this.A1EmpCodigo = aP0_EmpCodigo;
         this.A17UltTabela = aP1_UltTabela;
         this.AV8UltCodigo = 0 ;
         initialize();
         executePrivate();
         aP2_UltCodigo=this.AV8UltCodigo;
      }

      public long executeUdp( long aP0_EmpCodigo ,
                              string aP1_UltTabela )
      {
         execute(aP0_EmpCodigo, aP1_UltTabela, out aP2_UltCodigo);
         return AV8UltCodigo ;
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread with a separate instance and returns without
      /// waiting, so the out value is read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_UltTabela ,
                                 out long aP2_UltCodigo )
      {
         pnuc001 objpnuc001;
         objpnuc001 = new pnuc001();
         objpnuc001.A1EmpCodigo = aP0_EmpCodigo;
         objpnuc001.A17UltTabela = aP1_UltTabela;
         objpnuc001.AV8UltCodigo = 0 ;
         objpnuc001.context.SetSubmitInitialConfig(context);
         objpnuc001.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc001);
         aP2_UltCodigo=this.AV8UltCodigo;
      }

      /// <summary>
      /// Thread-pool callback: it writes any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV11GXLvl4 = 0;
         /* Using cursor P00042 */
         pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
         // Loops while the read status is not 101, which this loop treats as no more rows; the
         // break below means at most one row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The SELECT takes an update lock, so a second caller reading the same pair waits
            // until this transaction commits in cleanup, and two callers do not get the same
            // value.
            A15UltCodigo = P00042_A15UltCodigo[0];
            // Flags that a row was found, so the insert branch below is skipped.
            AV11GXLvl4 = 1;
            AV8UltCodigo = (long)(A15UltCodigo+1);
            A15UltCodigo = AV8UltCodigo;
            /* Using cursor P00043 */
            pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
            pr_default.close(1);
            // Marks TNUC001 as changed in the data store's smart cache after the write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC001") ;
            /* Exiting from a While/For block */
            if (true) break;
         }
         pr_default.close(0);
         // No row exists for this pair, so the counter starts at 1.
         if ( AV11GXLvl4 == 0 )
         {
            A15UltCodigo = 1;
            /*
               INSERT RECORD ON TABLE TNUC001

            */
            /* Using cursor P00044 */
            pr_default.execute(2, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC001") ;
            // An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; otherwise
            // the error state is cleared. Either way the output below is 1.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV8UltCodigo = 1;
         }
         // cleanup commits, so the update or insert becomes durable only at this point.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing anything; when IsMain is false the connection stays open for the
         // caller.
         context.CommitDataStores("pnuc001",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets state and registers one-slot result buffers for cursor 0 only; cursors 1 and 2
      /// return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00042_A1EmpCodigo = new long[1] ;
         P00042_A17UltTabela = new string[] {""} ;
         P00042_A15UltCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc001__default(),
            new Object[][] {
                new Object[] {
               P00042_A1EmpCodigo, P00042_A17UltTabela, P00042_A15UltCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11GXLvl4 ;
      private int GX_INS1 ;
      private long A1EmpCodigo ;
      private long AV8UltCodigo ;
      private long A15UltCodigo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A17UltTabela ;
      private IDataStoreProvider pr_default ;
      private long[] P00042_A1EmpCodigo ;
      private string[] P00042_A17UltTabela ;
      private long[] P00042_A15UltCodigo ;
      private IGxDataStore dsDefault ;
      private long aP2_UltCodigo ;
   }

   /// <summary>
   /// Describes the three statements in the order executePrivate indexes them: 0 reads with an
   /// update lock, 1 updates, 2 inserts.
   /// </summary>
   public class pnuc001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static and built on first use, then shared by every instance.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP00042;
         prmP00042 = new Object[] {
         new ParDef("@EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("@UltTabela",GXType.NVarChar,200,0)
         };
         Object[] prmP00043;
         prmP00043 = new Object[] {
         new ParDef("@UltCodigo",GXType.Int64,12,0) ,
         new ParDef("@EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("@UltTabela",GXType.NVarChar,200,0)
         };
         Object[] prmP00044;
         prmP00044 = new Object[] {
         new ParDef("@EmpCodigo",GXType.Int64,12,0) ,
         new ParDef("@UltTabela",GXType.NVarChar,200,0) ,
         new ParDef("@UltCodigo",GXType.Int64,12,0)
         };
         // Each statement's @ placeholders bind from its ParDef array, so the values passed to
         // execute must follow that array's order.
         def= new CursorDef[] {
             new CursorDef("P00042", "SELECT [EmpCodigo], [UltTabela], [UltCodigo] FROM [TNUC001] WITH (UPDLOCK) WHERE ([EmpCodigo] = @EmpCodigo) AND ([UltTabela] = @UltTabela) ORDER BY [EmpCodigo], [UltTabela] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00042,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00043", "UPDATE [TNUC001] SET [UltCodigo]=@UltCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [UltTabela] = @UltTabela", GxErrorMask.GX_NOMASK,prmP00043)
             ,new CursorDef("P00044", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo)", GxErrorMask.GX_NOMASK,prmP00044)
          };
       }
    }

    /// <summary>
    /// Copies the three columns of the current row of cursor 0 into slot 0 of each buffer array;
    /// any other cursor number fills nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                return;
       }
    }
 }

}
