/*
 * Hands out the next number from a per-table counter row in TNUC015, keyed by the table name
 * passed in. It reads the row under UPDLOCK, adds one and writes it back; if no row exists it
 * inserts one with code 1 and returns 1. The value goes out through the out parameter, or as the
 * return value of executeUdp, and cleanup commits the work, which ends the lock. pnuc019__default
 * supplies the three SQL statements, and their order sets the cursor numbers ExecutePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class pnuc019 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another procedure: shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0L ;
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Returns the counter instead of using an out argument; the value also lands in the
      /// aP1_UnsCodigo field.
      /// </summary>
      public long executeUdp( string aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through SubmitImpl and does not call initialize
      /// here.
      /// </summary>
      public void executeSubmit( string aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0L ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // AV10GXLvl3 flags whether the counter row was found; it stays 0 when the SELECT returns
         // nothing.
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV10GXLvl3 = 1;
            // Example: a stored UnsCodigo of 41 gives 42, which is both written back and returned.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            // Leaves after the first row, so at most one counter row is advanced per call.
            if (true) break;
         }
         pr_default.close(0);
         // No row for this table: start the counter at 1 by inserting it with UnsMaxCodigo 0.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            // Status 1 from the insert becomes Gx_err 1 with the GXM_noupdate message, and any
            // other status clears both; AV9UnsCodigo is 1 either way.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV9UnsCodigo = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before closing cursors and ends the transaction that holds the UPDLOCK
         // taken by P001B2.
         context.CommitDataStores( "pnuc019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P001B2_A251UnsTabela = new string[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         // Buffers are listed per cursor: only cursor 0 returns rows, into P001B2_A251UnsTabela
         // and P001B2_A252UnsCodigo, while the update and insert get empty lists.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pnuc019__default(),
            new Object[][] {
                new Object[] {
               P001B2_A251UnsTabela, P001B2_A252UnsCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private string Gx_emsg ;
      private string A251UnsTabela ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   public class pnuc019__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the statement definitions are built on the first getCursors call and shared by
      /// all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@UnsCodigo",GXType.Int64,18,0) ,
          new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0) ,
          new GeneXus.Data.ADO.ParDef("@UnsCodigo",GXType.Int64,18,0)
          };
          // UPDLOCK keeps two concurrent callers from reading the same counter value before either
          // has written its increment.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP001B3)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP001B4)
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
                ((long[]) buf[1])[0] = rslt.getLong(2);
                break;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
       return;
    }
 }

}
