/*
 * Reads the status of one task for one RUC and returns it through an out parameter or a return
 * value. execute stores the inputs in fields, and initialize allocates the one-element row buffers
 * and a provider that ties them to the pnuc172__default cursor. ExecutePrivate first sets the
 * status to "A", opens the cursor and overwrites the status with the stored one if a row exists,
 * then closes the cursor and cleans up. Only after that does execute copy the field to its out
 * parameter.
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
   /// Returns the status of one scheduled task of a company (TNUC007RUTTareasAgendadas): "A" active
   /// or "I" inactive. A task with no row for the RUC is active, since pnuc171 creates the row only
   /// when a task is switched off.
   /// </summary>
   public class pnuc172 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and sets IsMain, so that cleanup also closes
      /// the connections.
      /// </summary>
      public pnuc172( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public pnuc172( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The result is "A" when no row matches; otherwise it is whatever EmpTarStatus holds for
      /// that RUC and task type.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_EmpTarTipo ,
                           out string aP2_EmpTarStatus )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpTarTipo = aP1_EmpTarTipo;
         this.AV10EmpTarStatus = "" ;
         // initialize must come before ExecutePrivate, because it creates pr_default and the
         // buffers the cursor writes into.
         initialize();
         ExecutePrivate();
         aP2_EmpTarStatus=this.AV10EmpTarStatus;
      }

      /// <summary>
      /// Runs execute with the aP2_EmpTarStatus field as the out target, then returns
      /// AV10EmpTarStatus, which holds the same value.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                short aP1_EmpTarTipo )
      {
         execute(aP0_EmpRuc, aP1_EmpTarTipo, out aP2_EmpTarStatus);
         return AV10EmpTarStatus ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_EmpTarTipo ,
                                 out string aP2_EmpTarStatus )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpTarTipo = aP1_EmpTarTipo;
         this.AV10EmpTarStatus = "" ;
         SubmitImpl();
         aP2_EmpTarStatus=this.AV10EmpTarStatus;
      }

      protected override void ExecutePrivate( )
      {
         // Set before the query because, when no row exists, the loop body never runs and this
         // default is the answer.
         AV10EmpTarStatus = "A";
         /* Using cursor P01K02 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV9EmpTarTipo});
         // The loop runs while the cursor status is not 101, the end-of-data status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The cursor has just written the row into element 0 of the P01K02 arrays registered
            // in initialize.
            A156EmpRuc = P01K02_A156EmpRuc[0];
            A1364EmpTarTipo = P01K02_A1364EmpTarTipo[0];
            A1365EmpTarStatus = P01K02_A1365EmpTarStatus[0];
            // Only the first row is used: the break leaves the loop after one pass, and the SQL
            // already limits the result to TOP 1.
            AV10EmpTarStatus = A1365EmpTarStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by the instance that opened its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10EmpTarStatus = "";
         // Each buffer holds one element, which receives the current row. Their order in the
         // provider's list below matches getResults: slot 0 is EmpRuc, slot 1 is EmpTarTipo and
         // slot 2 is EmpTarStatus.
         P01K02_A156EmpRuc = new string[] {""} ;
         P01K02_A1364EmpTarTipo = new short[1] ;
         P01K02_A1365EmpTarStatus = new string[] {""} ;
         A156EmpRuc = "";
         A1365EmpTarStatus = "";
         // The outer array is indexed by cursor number, so its only entry serves cursor 0
         // (P01K02).
         pr_default = new DataStoreProvider(context, new pnuc172__default(),
            new Object[][] {
                new Object[] {
               P01K02_A156EmpRuc, P01K02_A1364EmpTarTipo, P01K02_A1365EmpTarStatus
               }
            }
         );
      }

      private short AV9EmpTarTipo ;
      private short A1364EmpTarTipo ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private string AV10EmpTarStatus ;
      private string A1365EmpTarStatus ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01K02_A156EmpRuc ;
      private short[] P01K02_A1364EmpTarTipo ;
      private string[] P01K02_A1365EmpTarStatus ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private string aP2_EmpTarStatus ;
   }

   /// <summary>
   /// Holds the single P01K02 definition and unpacks its row into pnuc172's buffers.
   /// </summary>
   public class pnuc172__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, built once on the first getCursors call and then shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K02;
            // The RUC is bound as NChar(12) and the task type as Int16, matching the two key
            // columns of the WHERE clause.
            prmP01K02 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9EmpTarTipo",GXType.Int16,4,0)
            };
            // TOP 1 with a fetch size of 1 over the full key returns at most one row.
            def= new CursorDef[] {
                new CursorDef("P01K02", "SELECT TOP 1 [EmpRuc], [EmpTarTipo], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [EmpTarTipo] = @AV9EmpTarTipo ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K02,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The RUC is read as a 12-character string, and EmpTarStatus is read without a null
               // flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
