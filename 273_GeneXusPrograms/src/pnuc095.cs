/*
 * Hands out the next number of a counter kept in table TNUC024, one row per pair of table name and
 * key. ExecutePrivate reads the row with an update lock (cursor 0), increments it, writes it back
 * (cursor 1) and returns the new value. When no row exists, it inserts one starting at 1 (cursor
 * 2). If that insert reports a duplicate, the row is read and bumped as on the normal path.
 * cleanup commits, and the result comes back through the out parameter or executeUdp's return
 * value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pnuc095 : GXProcedure
   {
      /// <summary>
      /// Standalone run with its own context; IsMain true lets cleanup close the connections.
      /// </summary>
      public pnuc095( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context and connections, which is how pcfe005 calls it.
      /// </summary>
      public pnuc095( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The counter value is reset to 0 before the run. It is copied to the out parameter only
      /// after ExecutePrivate and cleanup have finished.
      /// </summary>
      public void execute( string aP0_UnrTabela ,
                           string aP1_UnrChvSequencial ,
                           out long aP2_ProxCodigo )
      {
         this.AV10UnrTabela = aP0_UnrTabela;
         this.AV11UnrChvSequencial = aP1_UnrChvSequencial;
         this.AV12ProxCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP2_ProxCodigo=this.AV12ProxCodigo;
      }

      /// <summary>
      /// Function-style form: runs execute, which stores the out value in the aP2_ProxCodigo field,
      /// and returns the same number.
      /// </summary>
      public long executeUdp( string aP0_UnrTabela ,
                              string aP1_UnrChvSequencial )
      {
         execute(aP0_UnrTabela, aP1_UnrChvSequencial, out aP2_ProxCodigo);
         return AV12ProxCodigo ;
      }

      /// <summary>
      /// Like execute, but the run goes through the base class SubmitImpl. The out parameter gets
      /// whatever AV12ProxCodigo holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_UnrTabela ,
                                 string aP1_UnrChvSequencial ,
                                 out long aP2_ProxCodigo )
      {
         this.AV10UnrTabela = aP0_UnrTabela;
         this.AV11UnrChvSequencial = aP1_UnrChvSequencial;
         this.AV12ProxCodigo = 0 ;
         SubmitImpl();
         aP2_ProxCodigo=this.AV12ProxCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // AV13GXLvl6 records whether the locked select found the row: 0 for none, 1 for found.
         AV13GXLvl6 = 0;
         /* Using cursor P00BK2 */
         pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
         // Status 101 means no more rows; the break below limits the loop to one row at most.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A929UnrChvSequencial = P00BK2_A929UnrChvSequencial[0];
            A928UnrTabela = P00BK2_A928UnrTabela[0];
            A930UnrCodigo = P00BK2_A930UnrCodigo[0];
            AV13GXLvl6 = 1;
            // Example: a stored UnrCodigo of 41 yields 42. That value is both returned and written
            // back by cursor 1 to the same table and key.
            AV12ProxCodigo = (long)(A930UnrCodigo+1);
            A930UnrCodigo = AV12ProxCodigo;
            /* Using cursor P00BK3 */
            pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
            break;
         }
         pr_default.close(0);
         // No row exists yet for this pair, so the counter starts at 1 and a new row is inserted
         // with UnrCodigoOld set to 0.
         if ( AV13GXLvl6 == 0 )
         {
            AV12ProxCodigo = 1;
            A928UnrTabela = AV10UnrTabela;
            A929UnrChvSequencial = AV11UnrChvSequencial;
            A930UnrCodigo = AV12ProxCodigo;
            /* Using cursor P00BK4 */
            pr_default.execute(2, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
            // Status 1 means another caller inserted the same key first. The row is then read
            // again under the update lock and bumped, so the returned number is not taken.
            if ( (pr_default.getStatus(2) == 1) )
            {
               /* Using cursor P00BK2 */
               pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
               // The re-read found the row, so it is incremented and updated as in the first loop.
               // A928UnrTabela and A929UnrChvSequencial already hold the inputs set above.
               if ( (pr_default.getStatus(0) != 101) )
               {
                  A930UnrCodigo = P00BK2_A930UnrCodigo[0];
                  AV12ProxCodigo = (long)(A930UnrCodigo+1);
                  A930UnrCodigo = AV12ProxCodigo;
                  /* Using cursor P00BK3 */
                  pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               else
               {
                  // The row is still missing after the duplicate report, so the error is flagged
                  // with the GXM_noupdate message.
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               pr_default.close(0);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits under the name pnuc095 and closes cursors; connections are closed only for a
      /// standalone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc095", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The one-element P00BK2 arrays are the buffers that cursor 0 fills, in the column order of
      /// its SELECT. Cursors 1 and 2 get empty buffer lists.
      /// </summary>
      public override void initialize( )
      {
         P00BK2_A929UnrChvSequencial = new string[] {""} ;
         P00BK2_A928UnrTabela = new string[] {""} ;
         P00BK2_A930UnrCodigo = new long[1] ;
         A929UnrChvSequencial = "";
         A928UnrTabela = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc095__default(),
            new Object[][] {
                new Object[] {
               P00BK2_A929UnrChvSequencial, P00BK2_A928UnrTabela, P00BK2_A930UnrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV13GXLvl6 ;
      private int GX_INS125 ;
      private long AV12ProxCodigo ;
      private long A930UnrCodigo ;
      private String Gx_emsg ;
      private String AV10UnrTabela ;
      private String AV11UnrChvSequencial ;
      private String A929UnrChvSequencial ;
      private String A928UnrTabela ;
      private long aP2_ProxCodigo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00BK2_A929UnrChvSequencial ;
      private String[] P00BK2_A928UnrTabela ;
      private long[] P00BK2_A930UnrCodigo ;
   }

   public class pnuc095__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BK2;
            prmP00BK2 = new Object[] {
            new ParDef("@AV10UnrTabela",GXType.NChar,50,0) ,
            new ParDef("@AV11UnrChvSequencial",GXType.NChar,200,0)
            };
            Object[] prmP00BK3;
            prmP00BK3 = new Object[] {
            new ParDef("@UnrCodigo",GXType.Decimal,18,0) ,
            new ParDef("@UnrTabela",GXType.NChar,50,0) ,
            new ParDef("@UnrChvSequencial",GXType.NChar,200,0)
            };
            Object[] prmP00BK4;
            prmP00BK4 = new Object[] {
            new ParDef("@UnrTabela",GXType.NChar,50,0) ,
            new ParDef("@UnrChvSequencial",GXType.NChar,200,0) ,
            new ParDef("@UnrCodigo",GXType.Decimal,18,0)
            };
            // Cursor 0 reads the counter row WITH (UPDLOCK), cursor 1 updates UnrCodigo, and
            // cursor 2 inserts a new row. The parameter sizes allow at most 50 characters for the
            // table name and 200 for the key.
            def= new CursorDef[] {
                new CursorDef("P00BK2", "SELECT [UnrChvSequencial], [UnrTabela], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV10UnrTabela and [UnrChvSequencial] = @AV11UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BK2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00BK3", "UPDATE [TNUC024] SET [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BK3)
               ,new CursorDef("P00BK4", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo], [UnrCodigoOld]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00BK4)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the three selected columns into the buffers registered in initialize, in
               // SELECT order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
