/*
 * Looks up a support link for a notification. ExecutePrivate reads the notification row by
 * sequence number to get its RUC, company code and action. If that RUC is blank, it fetches the
 * RUC from the company table by code, and then reads EmpNotSuporteLink for that RUC and action.
 * Each read takes at most one row through a cursor that pnuc718__default defines, whose getResults
 * copies the columns into the one-element buffer arrays that initialize registers with the data
 * store provider. If a lookup finds no row, the link returned stays an empty string.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc718 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public pnuc718( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pnuc718( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void execute( long aP0_NotSequencial ,
                           out string aP1_EmpNotSuporteLink )
      {
         this.AV11NotSequencial = aP0_NotSequencial;
         this.AV10EmpNotSuporteLink = "" ;
         // initialize must run before ExecutePrivate because it creates pr_default and the buffers
         // its cursors fill.
         initialize();
         ExecutePrivate();
         aP1_EmpNotSuporteLink=this.AV10EmpNotSuporteLink;
      }

      public string executeUdp( long aP0_NotSequencial )
      {
         execute(aP0_NotSequencial, out aP1_EmpNotSuporteLink);
         return AV10EmpNotSuporteLink ;
      }

      public void executeSubmit( long aP0_NotSequencial ,
                                 out string aP1_EmpNotSuporteLink )
      {
         this.AV11NotSequencial = aP0_NotSequencial;
         this.AV10EmpNotSuporteLink = "" ;
         SubmitImpl();
         aP1_EmpNotSuporteLink=this.AV10EmpNotSuporteLink;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01IM2 */
         pr_default.execute(0, new Object[] {AV11NotSequencial});
         // Cursor 0 is P01IM2. Status 101 ends the loop and the break leaves after the first row,
         // so a missing notification leaves AV8EmpRuc blank and the company lookup below runs with
         // whatever code the field already holds.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1089NotSequencial = P01IM2_A1089NotSequencial[0];
            A444NotEmpRuc = P01IM2_A444NotEmpRuc[0];
            n444NotEmpRuc = P01IM2_n444NotEmpRuc[0];
            A449NotEmpCodigo = P01IM2_A449NotEmpCodigo[0];
            n449NotEmpCodigo = P01IM2_n449NotEmpCodigo[0];
            A427NotAcao = P01IM2_A427NotAcao[0];
            // Copies the row into the variables used as parameters for the next two lookups.
            AV8EmpRuc = A444NotEmpRuc;
            AV15EmpCodigo = A449NotEmpCodigo;
            AV9EmpNotAcao = A427NotAcao;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // A blank RUC on the notification falls back to the company table, looked up by the
         // notification's company code.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) )
         {
            /* Using cursor P01IM3 */
            pr_default.execute(1, new Object[] {AV15EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P01IM3_A1EmpCodigo[0];
               A156EmpRuc = P01IM3_A156EmpRuc[0];
               AV8EmpRuc = A156EmpRuc;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
         }
         /* Using cursor P01IM4 */
         pr_default.execute(2, new Object[] {AV8EmpRuc, AV9EmpNotAcao});
         // Cursor 2 matches both RUC and action. If neither lookup above produced a RUC, the
         // search runs with a blank RUC, and without a match the link stays empty.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1270EmpNotAcao = P01IM4_A1270EmpNotAcao[0];
            A156EmpRuc = P01IM4_A156EmpRuc[0];
            A2301EmpNotSuporteLink = P01IM4_A2301EmpNotSuporteLink[0];
            n2301EmpNotSuporteLink = P01IM4_n2301EmpNotSuporteLink[0];
            // Only the first matching row is used. Its link column may be null, which
            // n2301EmpNotSuporteLink records.
            AV10EmpNotSuporteLink = A2301EmpNotSuporteLink;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Closes all cursors, closes connections only when this procedure created its own context,
      /// then ends the run.
      /// </summary>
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
         AV10EmpNotSuporteLink = "";
         P01IM2_A1089NotSequencial = new long[1] ;
         P01IM2_A444NotEmpRuc = new string[] {""} ;
         P01IM2_n444NotEmpRuc = new bool[] {false} ;
         P01IM2_A449NotEmpCodigo = new long[1] ;
         P01IM2_n449NotEmpCodigo = new bool[] {false} ;
         P01IM2_A427NotAcao = new short[1] ;
         A444NotEmpRuc = "";
         AV8EmpRuc = "";
         P01IM3_A1EmpCodigo = new long[1] ;
         P01IM3_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         P01IM4_A1270EmpNotAcao = new short[1] ;
         P01IM4_A156EmpRuc = new string[] {""} ;
         P01IM4_A2301EmpNotSuporteLink = new string[] {""} ;
         P01IM4_n2301EmpNotSuporteLink = new bool[] {false} ;
         A2301EmpNotSuporteLink = "";
         // The provider binds each inner array to the cursor of the same index, in the column
         // order getResults writes, so reordering either side misroutes values.
         pr_default = new DataStoreProvider(context, new pnuc718__default(),
            new Object[][] {
                new Object[] {
               P01IM2_A1089NotSequencial, P01IM2_A444NotEmpRuc, P01IM2_n444NotEmpRuc, P01IM2_A449NotEmpCodigo, P01IM2_n449NotEmpCodigo, P01IM2_A427NotAcao
               }
               , new Object[] {
               P01IM3_A1EmpCodigo, P01IM3_A156EmpRuc
               }
               , new Object[] {
               P01IM4_A1270EmpNotAcao, P01IM4_A156EmpRuc, P01IM4_A2301EmpNotSuporteLink, P01IM4_n2301EmpNotSuporteLink
               }
            }
         );
      }

      private short A427NotAcao ;
      private short AV9EmpNotAcao ;
      private short A1270EmpNotAcao ;
      private long AV11NotSequencial ;
      private long A1089NotSequencial ;
      private long A449NotEmpCodigo ;
      private long AV15EmpCodigo ;
      private long A1EmpCodigo ;
      private string A444NotEmpRuc ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private bool n444NotEmpRuc ;
      private bool n449NotEmpCodigo ;
      private bool n2301EmpNotSuporteLink ;
      private string AV10EmpNotSuporteLink ;
      private string A2301EmpNotSuporteLink ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01IM2_A1089NotSequencial ;
      private string[] P01IM2_A444NotEmpRuc ;
      private bool[] P01IM2_n444NotEmpRuc ;
      private long[] P01IM2_A449NotEmpCodigo ;
      private bool[] P01IM2_n449NotEmpCodigo ;
      private short[] P01IM2_A427NotAcao ;
      private long[] P01IM3_A1EmpCodigo ;
      private string[] P01IM3_A156EmpRuc ;
      private short[] P01IM4_A1270EmpNotAcao ;
      private string[] P01IM4_A156EmpRuc ;
      private string[] P01IM4_A2301EmpNotSuporteLink ;
      private bool[] P01IM4_n2301EmpNotSuporteLink ;
      private string aP1_EmpNotSuporteLink ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the three cursors and copies each fetched row
   /// into the buffers.
   /// </summary>
   public class pnuc718__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static and built once on first use, so all instances share the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter sizes mirror the columns: sequence and company code as 10-digit decimals,
          // RUC as up to 12 characters, action as a 16-bit integer.
          Object[] prmP01IM2;
          prmP01IM2 = new Object[] {
          new ParDef("@AV11NotSequencial",GXType.Decimal,10,0)
          };
          Object[] prmP01IM3;
          prmP01IM3 = new Object[] {
          new ParDef("@AV15EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP01IM4;
          prmP01IM4 = new Object[] {
          new ParDef("@AV8EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@AV9EmpNotAcao",GXType.Int16,2,0)
          };
          // Cursor order fixes the numbers passed to pr_default: 0 is the notification, 1 the
          // company, 2 the notification link. Each query uses TOP 1 and NOLOCK, so it returns at
          // most one row and reads without waiting on shared locks.
          def= new CursorDef[] {
              new CursorDef("P01IM2", "SELECT TOP 1 [NotSequencial], [NotEmpRuc], [NotEmpCodigo], [NotAcao] FROM [TNUC017] WITH (NOLOCK) WHERE [NotSequencial] = @AV11NotSequencial ORDER BY [NotSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IM2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01IM3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV15EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IM3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01IM4", "SELECT TOP 1 [EmpNotAcao], [EmpRuc], [EmpNotSuporteLink] FROM [TNUC007RUTNotificacoes] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [EmpNotAcao] = @AV9EmpNotAcao ORDER BY [EmpRuc], [EmpNotAcao] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IM4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Writes the current row's column values into buf, whose element positions match the arrays
    /// registered for that cursor in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // RUC is read at a fixed width of 12, and wasNull flags a missing RUC or company
             // code.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // The link column is read with getVarchar rather than at a fixed width, and its null
             // flag comes from the same column.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
