/*
 * Answers whether any TCFE001 row has both the given RUC and the given receiver code, by running
 * one TOP 1 query and setting the out flag from whether a row came back. execute copies the
 * arguments into fields, initialize builds the data store provider over a one-element result
 * buffer, and ExecutePrivate runs the cursor, closes it and calls cleanup. The provider reports
 * status 101 when a cursor has no row, so any other status means the receiver is in use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether a receiver of a RUC is used on any issued receipt (evdevio and the receivers' service refuse to delete one
   /// that is), which no part holds: a TCFE001 row of the RUC (CFEEmpRuc) whose receiver code (CFERcpCodDorraVia) is the
   /// receiver's.
   /// </summary>
   public class pnuc241 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public pnuc241( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain false leaves the connections open for the caller
      /// when cleanup runs.
      /// </summary>
      public pnuc241( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_CadRcpCodigo ,
                           out bool aP2_isUtilizado )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9CadRcpCodigo = aP1_CadRcpCodigo;
         this.AV10isUtilizado = false ;
         // initialize must come before ExecutePrivate, because it creates pr_default, which
         // ExecutePrivate uses at once.
         initialize();
         ExecutePrivate();
         aP2_isUtilizado=this.AV10isUtilizado;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P002412 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV9CadRcpCodigo});
         // Only existence counts: the EmpCodigo placed in the buffer is never read, and status 101
         // (no row) gives false.
         AV10isUtilizado = (pr_default.getStatus(0) != 101);
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseCursors runs in every case, but connections are closed only when this procedure
         // owns the context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P002412_A1EmpCodigo = new long[1] ;
         // The inner array's order is the buf index order that getResults writes to, so
         // P002412_A1EmpCodigo is buf[0].
         pr_default = new DataStoreProvider(context, new pnuc241__default(),
            new Object[][] {
                new Object[] {
               P002412_A1EmpCodigo
               }
            }
         );
      }

      private long AV9CadRcpCodigo ;
      private bool AV10isUtilizado ;
      private string AV8EmpRuc ;
      private IDataStoreProvider pr_default ;
      private long[] P002412_A1EmpCodigo ;
   }

   public class pnuc241__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so all instances share the definitions; cursorDefinitions builds them on first use
      /// only.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002412;
            // Order matches the values array passed in ExecutePrivate: the RUC is a 12-character
            // NChar and the receiver code a 10-digit decimal.
            prmP002412 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9CadRcpCodigo",GXType.Decimal,10,0)
            };
            // TOP 1 stops at the first match, and NOLOCK reads without waiting on locks, so a row
            // not yet committed can still count as a use.
            def= new CursorDef[] {
                new CursorDef("P002412", "SELECT TOP 1 [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEEmpRuc] = @AV8EmpRuc and [CFERcpCodDorraVia] = @AV9CadRcpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002412,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns a single column, copied from column 1 into buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }
   }

}
