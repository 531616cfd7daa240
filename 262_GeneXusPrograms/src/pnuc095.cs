/*
 * Hands out the next number of a counter kept in table TNUC024 for each pair of UnrTabela and
 * UnrChvSequencial. ExecutePrivate reads the pair's row under an update lock, writes back the
 * stored code plus one and returns that value. When no row exists, it inserts one holding 1
 * instead. The SQL and parameter types live in pnuc095__default, which the DataStoreProvider built
 * in initialize uses as cursors 0, 1 and 2. cleanup commits the work at the end of each run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GX;

namespace GeneXus.Programs {
   public class pnuc095 : GXProcedure {

      /// <summary>
      /// Standalone constructor: it builds its own context and sets IsMain, so cleanup also closes
      /// the connections.
      /// </summary>
      public pnuc095( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false leaves the connections open after cleanup.
      /// </summary>
      public pnuc095( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc095( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      /// <summary>
      /// Stores the inputs, resets the result to 0 and builds the provider before running the body.
      /// For example, a stored UnrCodigo of 41 comes back as 42.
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
      /// Returns the number instead of using an out parameter; the field aP2_ProxCodigo only
      /// receives the copy made by execute.
      /// </summary>
      public long executeUdp( string aP0_UnrTabela ,
                              string aP1_UnrChvSequencial )
      {
         execute(aP0_UnrTabela, aP1_UnrChvSequencial, out aP2_ProxCodigo);
         return AV12ProxCodigo ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize; the out value is AV12ProxCodigo as it
      /// stands when SubmitImpl returns.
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
         // Stays 0 only if the select finds no row, which sends control to the insert branch
         // below.
         AV13GXLvl6 = 0;
         /* Using cursor P00BK2 */
         pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
         // Status 101 means no more rows. The break after the first row limits the loop to one
         // pass, since both keys together pick one counter.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A929UnrChvSequencial = P00BK2_A929UnrChvSequencial[0];
            A928UnrTabela = P00BK2_A928UnrTabela[0];
            A930UnrCodigo = P00BK2_A930UnrCodigo[0];
            AV13GXLvl6 = 1;
            // Because the select used UPDLOCK, another caller cannot read the same old value until
            // this run commits. The increment and the write-back therefore happen under that lock.
            AV12ProxCodigo = (long)(A930UnrCodigo+1);
            A930UnrCodigo = AV12ProxCodigo;
            /* Using cursor P00BK3 */
            pr_default.execute(1, new Object[] {A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
            pr_default.close(1);
            // Marks TNUC024 as changed in the smart cache so cached reads of the table are
            // refreshed.
            pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV13GXLvl6 == 0 )
         {
            // A pair seen for the first time starts at 1, and that value is what gets inserted.
            AV12ProxCodigo = 1;
            /*
               INSERT RECORD ON TABLE TNUC024

            */
            A928UnrTabela = AV10UnrTabela;
            A929UnrChvSequencial = AV11UnrChvSequencial;
            A930UnrCodigo = AV12ProxCodigo;
            /* Using cursor P00BK4 */
            pr_default.execute(2, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC024") ;
            // Status 1 from the insert means another caller inserted the same key first: the row
            // is read again under the update lock and bumped, so the returned number is not taken.
            if ( (pr_default.getStatus(2) == 1) )
            {
               /* Using cursor P00BK2 */
               pr_default.execute(0, new Object[] {AV10UnrTabela, AV11UnrChvSequencial});
               // If the re-read finds no row, Gx_err becomes 1 with the GXM_noupdate message,
               // while AV12ProxCodigo still holds the 1 set above.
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
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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

      public override void cleanup( )
      {
         // Committing here, before the cursors close, ends the transaction that holds the update
         // lock.
         context.CommitDataStores("pnuc095",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P00BK2_A929UnrChvSequencial = new string[] {""} ;
         P00BK2_A928UnrTabela = new string[] {""} ;
         // These one-element arrays are filled by getResults for cursor 0; ExecutePrivate reads
         // index 0 after each fetch.
         P00BK2_A930UnrCodigo = new long[1] ;
         A929UnrChvSequencial = "";
         A928UnrTabela = "";
         Gx_emsg = "";
         // The three inner arrays match cursors 0 to 2: only the select has result buffers, while
         // the update and insert return none.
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
      }

      private short AV13GXLvl6 ;
      private long AV12ProxCodigo ;
      private long A930UnrCodigo ;
      private int GX_INS125 ;
      private string Gx_emsg ;
      private string AV10UnrTabela ;
      private string AV11UnrChvSequencial ;
      private string A929UnrChvSequencial ;
      private string A928UnrTabela ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00BK2_A929UnrChvSequencial ;
      private string[] P00BK2_A928UnrTabela ;
      private long[] P00BK2_A930UnrCodigo ;
      private long aP2_ProxCodigo ;
   }

   /// <summary>
   /// Supplies the cursor definitions and maps result columns into the buffers given by pnuc095.
   /// </summary>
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
   /// Static, so the definitions are built once, on the first getCursors call, and then shared by
   /// every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00BK2;
         prmP00BK2 = new Object[] {
         new ParDef("@AV10UnrTabela",GXType.VarChar,50,0) ,
         new ParDef("@AV11UnrChvSequencial",GXType.VarChar,200,0)
         };
         Object[] prmP00BK3;
         prmP00BK3 = new Object[] {
         new ParDef("@UnrCodigo",GXType.Int64,18,0) ,
         new ParDef("@UnrTabela",GXType.VarChar,50,0) ,
         new ParDef("@UnrChvSequencial",GXType.VarChar,200,0)
         };
         Object[] prmP00BK4;
         prmP00BK4 = new Object[] {
         new ParDef("@UnrTabela",GXType.VarChar,50,0) ,
         new ParDef("@UnrChvSequencial",GXType.VarChar,200,0) ,
         new ParDef("@UnrCodigo",GXType.Int64,18,0)
         };
         // The cursor indexes used in ExecutePrivate follow this array's order: 0 is the locked
         // select, 1 is the update and 2 is the insert.
         def= new CursorDef[] {
             new CursorDef("P00BK2", "SELECT [UnrChvSequencial], [UnrTabela], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV10UnrTabela and [UnrChvSequencial] = @AV11UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BK2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00BK3", "UPDATE [TNUC024] SET [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BK3)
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
            // Columns 1 to 3 of the select go to buffers 0 to 2, in the order registered in
            // initialize.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // All three cursors use the base class's default parameter binding.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
