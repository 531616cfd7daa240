/*
 * Tells whether TCFE001 already has the receipt with exactly this company, type, series and
 * number. The arguments go into fields, initialize wires four one-element buffers to the provider,
 * and ExecutePrivate runs a TOP 1 query filtered on all four columns. Finding a row sets the flag
 * to true; no row leaves it false. execute, executeUdp and executeSubmit differ only in how the
 * flag is handed back.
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
   /// Tells whether a receipt with this company, type, series and number is already stored in
   /// TCFE001, so the caller does not advance the next number for a receipt sent again.
   /// </summary>
   public class pnuc270 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close connections.
      /// </summary>
      public pnuc270( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnuc270( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           out bool aP4_isExisteCFE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFEtipo = aP1_CFEtipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12isExisteCFE = false ;
         // initialize must run first, since it creates pr_default and the buffers used by
         // ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP4_isExisteCFE=this.AV12isExisteCFE;
      }

      /// <summary>
      /// Value-returning form: the out argument goes to the field aP4_isExisteCFE and the flag
      /// field is returned.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              short aP1_CFEtipo ,
                              string aP2_CFESerie ,
                              int aP3_CFENumero )
      {
         execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFESerie, aP3_CFENumero, out aP4_isExisteCFE);
         return AV12isExisteCFE ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFEtipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 out bool aP4_isExisteCFE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFEtipo = aP1_CFEtipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV12isExisteCFE = false ;
         // SubmitImpl runs in place of the direct initialize and ExecutePrivate calls; the flag is
         // read from the field after it returns.
         SubmitImpl();
         aP4_isExisteCFE=this.AV12isExisteCFE;
      }

      protected override void ExecutePrivate( )
      {
         // Reset so that the flag reflects only this query.
         AV12isExisteCFE = false;
         /* Using cursor P01JZ2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9CFEtipo, AV10CFESerie, AV11CFENumero});
         // The query is TOP 1, so the body runs at most once; entering it already proves the
         // receipt exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The copied columns equal the filter values by construction; only reaching this point
            // matters.
            A1EmpCodigo = P01JZ2_A1EmpCodigo[0];
            A26CFEtipo = P01JZ2_A26CFEtipo[0];
            A27CFESerie = P01JZ2_A27CFESerie[0];
            A28CFENumero = P01JZ2_A28CFENumero[0];
            AV12isExisteCFE = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached both after the break and when no row matched; the cursor is closed in either
         // case.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01JZ2_A1EmpCodigo = new long[1] ;
         P01JZ2_A26CFEtipo = new short[1] ;
         P01JZ2_A27CFESerie = new string[] {""} ;
         P01JZ2_A28CFENumero = new int[1] ;
         // Starting the series field as an empty string avoids a null before any row is read.
         A27CFESerie = "";
         pr_default = new DataStoreProvider(context, new pnuc270__default(),
            new Object[][] {
                new Object[] {
               P01JZ2_A1EmpCodigo, P01JZ2_A26CFEtipo, P01JZ2_A27CFESerie, P01JZ2_A28CFENumero
               }
            }
         );
      }

      private short AV9CFEtipo ;
      private short A26CFEtipo ;
      private int AV11CFENumero ;
      private int A28CFENumero ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private bool AV12isExisteCFE ;
      private string AV10CFESerie ;
      private string A27CFESerie ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01JZ2_A1EmpCodigo ;
      private short[] P01JZ2_A26CFEtipo ;
      private string[] P01JZ2_A27CFESerie ;
      private int[] P01JZ2_A28CFENumero ;
      private bool aP4_isExisteCFE ;
   }

   public class pnuc270__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and built lazily, so every instance shares one set of cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JZ2;
            // Order and types must match the values array in ExecutePrivate: company Int64 (10
            // digits), type Int16 (3), series NVarChar (2), number Int32 (7).
            prmP01JZ2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV9CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,7,0)
            };
            // With all four columns fixed by the WHERE clause, the ORDER BY cannot change which
            // row comes first; NOLOCK means rows not yet committed are also seen.
            def= new CursorDef[] {
                new CursorDef("P01JZ2", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFEtipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV11CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JZ2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 go into buf[0] to buf[3] in the order of the SELECT; the series is
               // read as varchar.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
