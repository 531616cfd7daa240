/*
 * Overwrites the EmpTarDataInicio date of one row of TNUC007RUTTareasAgendadas, found by RUC and
 * type, with a given date. ExecutePrivate opens a select cursor that reads at most one matching
 * row under an update lock. It writes the new date through an update cursor and marks the table as
 * updated in the smart cache. pnuc684__default supplies the SQL, parameter definitions and result
 * mapping for the DataStoreProvider created in initialize. cleanup commits the data stores before
 * closing; if no row matches, nothing is written.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Media;
using System.Xml.Serialization;
using System.Net.Security;
using System.Data.SqlTypes ;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.SqlClient;

namespace GeneXus.Programs {
   public class pnuc684 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, resolves the three named data stores and sets
      /// IsMain so cleanup closes the connections.
      /// </summary>
      public pnuc684( )
      {
         context = (GeneXus.Application.IGxContext)new GxContext( ) ;
	 DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false cleanup still commits but leaves
      /// connections open.
      /// </summary>
      public pnuc684( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           short aP1_TarTipo ,
                           DateTime aP2_EmpTarDataInicio )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV8TarTipo = aP1_TarTipo;
         this.AV10EmpTarDataInicio = aP2_EmpTarDataInicio;
         // initialize must run before ExecutePrivate, because it creates the result buffers and
         // the provider the cursors use.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_TarTipo ,
                                 DateTime aP2_EmpTarDataInicio )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV8TarTipo = aP1_TarTipo;
         this.AV10EmpTarDataInicio = aP2_EmpTarDataInicio;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01FX2 */
         pr_default.execute(0, new Object[] {AV9EmpRuc, AV8TarTipo});
         // The loop runs while the cursor status is not 101, and the break after the update limits
         // it to one pass; with no matching row the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1364EmpTarTipo = P01FX2_A1364EmpTarTipo[0] ;
            A156EmpRuc = P01FX2_A156EmpRuc[0] ;
            A1559EmpTarDataInicio = P01FX2_A1559EmpTarDataInicio[0] ;
            n1559EmpTarDataInicio = P01FX2_n1559EmpTarDataInicio[0] ;
            // The fetched date is replaced by the input date, and clearing the null flag makes the
            // Nullable date parameter carry that value instead of NULL.
            A1559EmpTarDataInicio = AV10EmpTarDataInicio;
            n1559EmpTarDataInicio = false ;
            /* Using cursor P01FX3 */
            pr_default.execute(1, new Object[] {n1559EmpTarDataInicio, A1559EmpTarDataInicio, A156EmpRuc, A1364EmpTarTipo});
            pr_default.close(1);
            // Marks the table as updated in the smart cache after the write.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit comes before the cursors and connections are closed, so the update is committed
         // and the UPDLOCK lock on the selected row, held until the transaction ends, is released.
         context.CommitDataStores( "pnuc684",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01FX2_A1364EmpTarTipo = new short[1] ;
         P01FX2_A156EmpRuc = new string[] {""} ;
         P01FX2_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
         P01FX2_n1559EmpTarDataInicio = new bool[] {false} ;
         A156EmpRuc = "" ;
         A1559EmpTarDataInicio = DateTime.MinValue ;
         // The first inner array hands the P01FX2_ buffers to cursor 0 so getResults can fill
         // them; the update cursors return no columns and get empty arrays.
         pr_default = new DataStoreProvider(context, new pnuc684__default(),
            new Object[][] {
                new Object[] {
               P01FX2_A1364EmpTarTipo, P01FX2_A156EmpRuc, P01FX2_A1559EmpTarDataInicio, P01FX2_n1559EmpTarDataInicio
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV8TarTipo ;
      private short A1364EmpTarTipo ;
      private string AV9EmpRuc ;
      private string A156EmpRuc ;
      private DateTime AV10EmpTarDataInicio ;
      private DateTime A1559EmpTarDataInicio ;
      private bool n1559EmpTarDataInicio ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01FX2_A1364EmpTarTipo ;
      private string[] P01FX2_A156EmpRuc ;
      private DateTime[] P01FX2_A1559EmpTarDataInicio ;
      private bool[] P01FX2_n1559EmpTarDataInicio ;
   }

   public class pnuc684__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static and built only on first use, so every instance shares the same cursor definitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01FX2;
          // Parameter order matches the @AV9EmpRuc and @AV8TarTipo placeholders and the object
          // array passed to execute(0).
          prmP01FX2 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV8TarTipo",GXType.Int16,4,0)
          };
          Object[] prmP01FX3;
          // The date parameter is Nullable, and in the execute(1) arguments it is preceded by
          // n1559EmpTarDataInicio as its null flag.
          prmP01FX3 = new Object[] {
          new ParDef("@EmpTarDataInicio",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EmpTarTipo",GXType.Int16,4,0)
          };
          Object[] prmP01FX4;
          prmP01FX4 = new Object[] {
          new ParDef("@EmpTarDataInicio",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EmpTarTipo",GXType.Int16,4,0)
          };
          // P01FX2 uses TOP 1 with UPDLOCK so the one matched row is locked for update until
          // commit.
          def= new CursorDef[] {
              new CursorDef("P01FX2", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarDataInicio] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [EmpTarTipo] = @AV8TarTipo ORDER BY [EmpRuc], [EmpTarTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FX2,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P01FX3", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarDataInicio]=@EmpTarDataInicio  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FX3)
             ,new CursorDef("P01FX4", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarDataInicio]=@EmpTarDataInicio  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FX4)
          };
       }
    }

    /// <summary>
    /// Copies a fetched row of cursor 0 into the one-element buffers registered in initialize,
    /// using 1-based column positions; wasNull on column 3 sets the date's null flag, and the other
    /// cursors need no mapping.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 12) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
