/*
 * Hands out the next sequence number for a named counter kept in table UNS. ExecutePrivate reads
 * the counter's rows under a row lock, takes the highest UnsCodigo, writes back that value plus
 * one and returns it. When no row exists, it inserts one holding 1 and returns 1. The three SQL
 * statements live in pnuc019__default and are addressed by index 0, 1 and 2 through pr_default,
 * which initialize builds, so initialize must run before ExecutePrivate. cleanup commits the
 * Default store at the end, so the new value and any insert are stored together.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc019 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnuc019( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: the output starts at 0 and receives the number chosen by ExecutePrivate,
      /// e.g. 42 when the stored counter was 41.
      /// </summary>
      public void execute( String aP0_UnsTabela ,
                           out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         initialize();
         ExecutePrivate();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      /// <summary>
      /// Same as execute, but the number comes back as the return value instead of through an out
      /// parameter.
      /// </summary>
      public long executeUdp( String aP0_UnsTabela )
      {
         execute(aP0_UnsTabela, out aP1_UnsCodigo);
         return AV9UnsCodigo ;
      }

      public void executeSubmit( String aP0_UnsTabela ,
                                 out long aP1_UnsCodigo )
      {
         this.A251UnsTabela = aP0_UnsTabela;
         this.AV9UnsCodigo = 0 ;
         SubmitImpl();
         aP1_UnsCodigo=this.AV9UnsCodigo;
      }

      protected override void ExecutePrivate( )
      {
         // Stays 0 unless the read finds a row; it decides whether the insert branch runs.
         AV10GXLvl3 = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {A251UnsTabela});
         // Status 101 ends the cursor. The body breaks after its first row, and the read orders by
         // UnsCodigo descending, so only the highest code for this name is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252UnsCodigo = P001B2_A252UnsCodigo[0];
            AV10GXLvl3 = 1;
            // Example: a stored value of 41 gives 42, which is both returned and written back.
            AV9UnsCodigo = (long)(A252UnsCodigo+1);
            A252UnsCodigo = AV9UnsCodigo;
            /* Using cursor P001B3 */
            pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            if (true) break;
         }
         pr_default.close(0);
         // No row existed for this name: the counter starts at 1 by inserting it.
         if ( AV10GXLvl3 == 0 )
         {
            A252UnsCodigo = 1;
            /* Using cursor P001B4 */
            pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC015");
            // A status of 1 from the insert puts error 1 and the GXM_noupdate message in the
            // context; any other status clears the error state. The output is 1 on either path.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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

      /// <summary>
      /// Commit comes before cursors and connections are closed, so the new counter value is
      /// stored; connections close only when this procedure owns them.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc019",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the one-slot buffers that cursor 0 fills for each row and binds them to the store
      /// provider; the empty arrays belong to the update and insert, which return no columns.
      /// </summary>
      public override void initialize( )
      {
         P001B2_A251UnsTabela = new String[] {""} ;
         P001B2_A252UnsCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc019__default(),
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

      /// <summary>
      /// 1 once the read returned a row, 0 otherwise.
      /// </summary>
      private short AV10GXLvl3 ;
      private int GX_INS36 ;
      private long AV9UnsCodigo ;
      private long A252UnsCodigo ;
      private String Gx_emsg ;
      private String A251UnsTabela ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P001B2_A251UnsTabela ;
      private long[] P001B2_A252UnsCodigo ;
      private long aP1_UnsCodigo ;
   }

   /// <summary>
   /// Supplies SQL text and parameter definitions for pnuc019. The order of cursors returned here
   /// is the index used by pr_default.execute: 0 read, 1 update, 2 insert.
   /// </summary>
   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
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

    private void cursorDefinitions( )
    {
       // Definitions are built on first use and reused afterwards.
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("A251UnsTabela",GXType.VarChar,40,0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("A252UnsCodigo",GXType.Int64,10,0) ,
          new ParDef("A251UnsTabela",GXType.VarChar,40,0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("A251UnsTabela",GXType.VarChar,40,0) ,
          new ParDef("A252UnsCodigo",GXType.Int64,10,0)
          };
          // The read carries FOR UPDATE OF UNS NOWAIT, which asks the database to lock the matched
          // rows and not to wait for a lock already held by another transaction.
          def = new CursorDef[] {
              new CursorDef("P001B2", "SELECT UnsTabela, UnsCodigo FROM UNS WHERE UnsTabela = ( :A251UnsTabela) ORDER BY UnsTabela, UnsCodigo DESC  FOR UPDATE OF UNS NOWAIT ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001B3", "UPDATE UNS SET UnsCodigo=:A252UnsCodigo  WHERE UnsTabela = ( :A251UnsTabela)", GxErrorMask.GX_NOMASK, prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO UNS(UnsTabela, UnsCodigo) VALUES(:A251UnsTabela, :A252UnsCodigo)", GxErrorMask.GX_NOMASK, prmP001B4)
          };
       }
    }

 }

}
