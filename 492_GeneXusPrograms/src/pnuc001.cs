/*
 * Hands out the next sequential code for a company and table pair, kept in table TNUC001. It reads
 * the counter row under an update lock, adds one, writes it back and returns the new value. When
 * no row exists it inserts one starting at 1. If a concurrent insert wins the race, it rereads
 * that row and increments it instead. The changes are committed in cleanup, which ends the locking
 * transaction. Cursor numbers 0, 1 and 2 passed to pr_default match the select, update and insert
 * definitions in pnuc001__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class pnuc001 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and looks up the "Logs" and "Default" data
      /// stores. IsMain makes cleanup close the connections as well.
      /// </summary>
      public pnuc001( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context and transaction, so the commit in cleanup acts on that shared
      /// context.
      /// </summary>
      public pnuc001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The company code and table name form the counter key. The output starts at 0 and stays 0
      /// if no code can be obtained.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_UltTabela ,
                           out long aP2_UltCodigo )
      {
         this.A1EmpCodigo = aP0_EmpCodigo;
         this.A17UltTabela = aP1_UltTabela;
         this.AV8UltCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP2_UltCodigo=this.AV8UltCodigo;
      }

      /// <summary>
      /// Returns the new code directly; the out argument is written to a private field.
      /// </summary>
      public long executeUdp( long aP0_EmpCodigo ,
                              string aP1_UltTabela )
      {
         execute(aP0_EmpCodigo, aP1_UltTabela, out aP2_UltCodigo);
         return AV8UltCodigo ;
      }

      /// <summary>
      /// Runs through SubmitImpl and copies the code from the field once SubmitImpl returns,
      /// without calling initialize here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_UltTabela ,
                                 out long aP2_UltCodigo )
      {
         this.A1EmpCodigo = aP0_EmpCodigo;
         this.A17UltTabela = aP1_UltTabela;
         this.AV8UltCodigo = 0 ;
         SubmitImpl();
         aP2_UltCodigo=this.AV8UltCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // Flag that records whether the select found the counter row; 0 sends control to the
         // insert path below.
         AV9GXLvl4 = 0;
         /* Using cursor P00042 */
         pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
         // Status 101 means no more rows. The loop handles at most the first row and then breaks,
         // since the key identifies a single counter.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15UltCodigo = P00042_A15UltCodigo[0];
            AV9GXLvl4 = 1;
            // For example, a stored value of 41 returns 42, and the same 42 is written back by
            // cursor 1.
            AV8UltCodigo = (long)(A15UltCodigo+1);
            A15UltCodigo = AV8UltCodigo;
            /* Using cursor P00043 */
            pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
            pr_default.close(1);
            // Marks TNUC001 as changed in the smart cache, so cached reads of this table are not
            // served after the update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC001") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the select cursor. The UPDLOCK taken by the select holds until the transaction
         // commits in cleanup.
         pr_default.close(0);
         // No row was found. Insert one with value 1 and UltMaxCodigo 0. When two callers both
         // miss the row, the second insert fails as a duplicate and takes the next code from the
         // winner's row below.
         if ( AV9GXLvl4 == 0 )
         {
            A15UltCodigo = 1;
            /* Using cursor P00044 */
            pr_default.execute(2, new Object[] {A1EmpCodigo, A17UltTabela, A15UltCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC001") ;
            // Status 1 on the insert means the row was created meanwhile, so the code is taken
            // from that row. Only when it still cannot be read is it reported through Gx_err.
            if ( (pr_default.getStatus(2) == 1) )
            {
               // Reruns the same locked select to read the row the other caller inserted.
               pr_default.execute(0, new Object[] {A1EmpCodigo, A17UltTabela});
               if ( (pr_default.getStatus(0) != 101) )
               {
                  A15UltCodigo = P00042_A15UltCodigo[0];
                  AV8UltCodigo = (long)(A15UltCodigo+1);
                  A15UltCodigo = AV8UltCodigo;
                  pr_default.execute(1, new Object[] {A15UltCodigo, A1EmpCodigo, A17UltTabela});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC001") ;
                  // Recovery succeeded, so the duplicate-insert status is cleared from Gx_err and
                  // Gx_emsg.
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               else
               {
                  // The row could not be inserted or found, so the error is recorded and the
                  // caller receives 0.
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               pr_default.close(0);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
               // This caller created the row, so its code is the starting value 1.
               AV8UltCodigo = 1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits before closing cursors and connections, so the counter update and the lock end
      /// together. When the context is shared, the caller's pending changes are committed too.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc001",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element buffers for the three columns, in the order getResults fills them: company
         // code, table name, counter.
         P00042_A1EmpCodigo = new long[1] ;
         P00042_A17UltTabela = new string[] {""} ;
         P00042_A15UltCodigo = new long[1] ;
         Gx_emsg = "";
         // Only cursor 0 gets output buffers, because the update and the insert return no rows.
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
      }

      private short AV9GXLvl4 ;
      private int GX_INS1 ;
      private long A1EmpCodigo ;
      private long AV8UltCodigo ;
      private long A15UltCodigo ;
      private string Gx_emsg ;
      private string A17UltTabela ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00042_A1EmpCodigo ;
      private string[] P00042_A17UltTabela ;
      private long[] P00042_A15UltCodigo ;
      private long aP2_UltCodigo ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the three cursors. The array order in
   /// getCursors is the index used by pr_default.execute.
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
    /// Static, so the definitions are built on the first getCursors call and shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
          if ( def == null )
          {
             Object[] prmP00042;
             prmP00042 = new Object[] {
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@UltTabela",GXType.Char,10,0)
             } ;
             Object[] prmP00043;
             prmP00043 = new Object[] {
             new ParDef("@UltCodigo",GXType.Int64,18,0) ,
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@UltTabela",GXType.Char,10,0)
             } ;
             Object[] prmP00044;
             prmP00044 = new Object[] {
             new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
             new ParDef("@UltTabela",GXType.Char,10,0) ,
             new ParDef("@UltCodigo",GXType.Int64,18,0)
             } ;
             // The select takes UPDLOCK to serialise concurrent increments of the same row. The
             // insert sets UltMaxCodigo to 0.
             def= new CursorDef[] {
                 new CursorDef("P00042", "SELECT [EmpCodigo], [UltTabela], [UltCodigo] FROM [TNUC001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [UltTabela] = @UltTabela ORDER BY [EmpCodigo], [UltTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00042,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("P00043", "UPDATE [TNUC001] SET [UltCodigo]=@UltCodigo  WHERE [EmpCodigo] = @EmpCodigo AND [UltTabela] = @UltTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00043)
                ,new CursorDef("P00044", "INSERT INTO [TNUC001]([EmpCodigo], [UltTabela], [UltCodigo], [UltMaxCodigo]) VALUES(@EmpCodigo, @UltTabela, @UltCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00044)
             };
          }
    }

    /// <summary>
    /// Copies columns 1 to 3 of the current select row into the buffers set up in initialize. The
    /// other cursors have no results to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
