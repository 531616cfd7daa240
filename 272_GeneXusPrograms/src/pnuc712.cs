/*
 * Looks up a currency's sale exchange rate and the date it applies to. The history table
 * TCFE003Historico is joined to TCFE003 and searched first, using a WHERE clause built at run
 * time. In retroactive mode it takes the latest row dated on or before the requested date;
 * otherwise it needs a row on exactly that date. If no history row matches and the mode is
 * retroactive, the rate and date are taken from TCFE003 instead. pnuc712__default holds the two
 * cursor definitions, builds the dynamic SQL and copies result columns into the buffer arrays that
 * initialize hands to the data store provider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc712 : GXProcedure {
      public pnuc712( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc712( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs start as 0 and DateTime.MinValue, so a lookup that finds nothing returns
      /// those values. initialize must run before ExecutePrivate because it creates the buffers and
      /// the provider that the cursors use.
      /// </summary>
      public void execute( string aP0_pMdaCodigo ,
                           DateTime aP1_pMdaBCUFecha ,
                           bool aP2_isRetroativo ,
                           out decimal aP3_MdaBCUCotVenta ,
                           out DateTime aP4_MdaBCUFecha )
      {
         this.AV12pMdaCodigo = aP0_pMdaCodigo;
         this.AV11pMdaBCUFecha = aP1_pMdaBCUFecha;
         this.AV14isRetroativo = aP2_isRetroativo;
         this.AV10MdaBCUCotVenta = 0 ;
         this.AV9MdaBCUFecha = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP3_MdaBCUCotVenta=this.AV10MdaBCUCotVenta;
         aP4_MdaBCUFecha=this.AV9MdaBCUFecha;
      }

      /// <summary>
      /// Runs execute, hands back the rate through the out parameter and returns the date as the
      /// result.
      /// </summary>
      public DateTime executeUdp( string aP0_pMdaCodigo ,
                                  DateTime aP1_pMdaBCUFecha ,
                                  bool aP2_isRetroativo ,
                                  out decimal aP3_MdaBCUCotVenta )
      {
         execute(aP0_pMdaCodigo, aP1_pMdaBCUFecha, aP2_isRetroativo, out aP3_MdaBCUCotVenta, out aP4_MdaBCUFecha);
         return AV9MdaBCUFecha ;
      }

      /// <summary>
      /// Sets the same inputs as execute but runs through the base class SubmitImpl. The out values
      /// are whatever the fields hold when that call returns.
      /// </summary>
      public void executeSubmit( string aP0_pMdaCodigo ,
                                 DateTime aP1_pMdaBCUFecha ,
                                 bool aP2_isRetroativo ,
                                 out decimal aP3_MdaBCUCotVenta ,
                                 out DateTime aP4_MdaBCUFecha )
      {
         this.AV12pMdaCodigo = aP0_pMdaCodigo;
         this.AV11pMdaBCUFecha = aP1_pMdaBCUFecha;
         this.AV14isRetroativo = aP2_isRetroativo;
         this.AV10MdaBCUCotVenta = 0 ;
         this.AV9MdaBCUFecha = DateTime.MinValue ;
         SubmitImpl();
         aP3_MdaBCUCotVenta=this.AV10MdaBCUCotVenta;
         aP4_MdaBCUFecha=this.AV9MdaBCUFecha;
      }

      /// <summary>
      /// Some incoming codes are rewritten before querying: "BRL" becomes "R$" and "ARS" becomes
      /// "ARI". Any other code is used as given, so the stored MdaCodigo values must match these
      /// forms.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8MdaCodigo = AV12pMdaCodigo;
         if ( StringUtil.StrCmp(AV12pMdaCodigo, "BRL") == 0 )
         {
            AV8MdaCodigo = "R$";
         }
         if ( StringUtil.StrCmp(AV12pMdaCodigo, "ARS") == 0 )
         {
            AV8MdaCodigo = "ARI";
         }
         AV10MdaBCUCotVenta = 0 ;
         AV9MdaBCUFecha = DateTime.MinValue ;
         // Set to 1 once the history cursor yields a row. It stays 0 otherwise, which is what
         // allows the fallback query.
         AV15GXLvl12 = 0;
         // Passes the retroactive flag and values to getDynamicStatement, which decides through
         // conditional_P01HI2 which date filter goes into the SQL. The execute call still supplies
         // the date twice, once for each possible filter.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV14isRetroativo ,
                                              A2256HistMdaBCUFecha ,
                                              AV11pMdaBCUFecha ,
                                              A816MdaCodigo ,
                                              AV8MdaCodigo } ,
                                              new int[]{
                                              10, 8, 8
                                              }
         });
         /* Using cursor P01HI2 */
         pr_default.execute(0, new Object[] {AV8MdaCodigo, AV11pMdaBCUFecha, AV11pMdaBCUFecha});
         // Only the first row is read, because the loop breaks at once. With TOP 1 and the
         // descending date order, that row is the most recent qualifying history entry.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A815MdaSequencial = P01HI2_A815MdaSequencial[0];
            A816MdaCodigo = P01HI2_A816MdaCodigo[0];
            A2256HistMdaBCUFecha = P01HI2_A2256HistMdaBCUFecha[0];
            A2259HistMdaBCUCotVenta = P01HI2_A2259HistMdaBCUCotVenta[0];
            A816MdaCodigo = P01HI2_A816MdaCodigo[0];
            AV15GXLvl12 = 1;
            AV10MdaBCUCotVenta = A2259HistMdaBCUCotVenta;
            AV9MdaBCUFecha = A2256HistMdaBCUFecha;
            if (true) break;
         }
         pr_default.close(0);
         // The fallback runs only when the history search found nothing and the mode is
         // retroactive. If the mode is not retroactive and no row has the exact date, the result
         // is 0 with DateTime.MinValue.
         if ( AV15GXLvl12 == 0 )
         {
            if ( AV14isRetroativo )
            {
               /* Using cursor P01HI3 */
               pr_default.execute(1, new Object[] {AV8MdaCodigo});
               // Takes the first TCFE003 row for the code and copies its current rate and date. If
               // the code has no row there either, the outputs keep their zero values.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A816MdaCodigo = P01HI3_A816MdaCodigo[0];
                  A2046MdaBCUCotVenta = P01HI3_A2046MdaBCUCotVenta[0];
                  n2046MdaBCUCotVenta = P01HI3_n2046MdaBCUCotVenta[0];
                  A2049MdaBCUFecha = P01HI3_A2049MdaBCUFecha[0];
                  n2049MdaBCUFecha = P01HI3_n2049MdaBCUFecha[0];
                  A815MdaSequencial = P01HI3_A815MdaSequencial[0];
                  AV10MdaBCUCotVenta = A2046MdaBCUCotVenta;
                  AV9MdaBCUFecha = A2049MdaBCUFecha;
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         // Runs on every path out of ExecutePrivate, so cursors are closed after each call.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance built its own context through the
         // parameterless constructor. A context passed in by the caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array that getResults overwrites for every fetched row. The
      /// order of the arrays in each inner group must match the buf indexes used in getResults for
      /// that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV9MdaBCUFecha = DateTime.MinValue;
         AV8MdaCodigo = "";
         P01HI2_A815MdaSequencial = new long[1] ;
         P01HI2_A816MdaCodigo = new string[] {""} ;
         P01HI2_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HI2_A2259HistMdaBCUCotVenta = new decimal[1] ;
         A816MdaCodigo = "";
         A2256HistMdaBCUFecha = (DateTime)(DateTime.MinValue);
         P01HI3_A816MdaCodigo = new string[] {""} ;
         P01HI3_A2046MdaBCUCotVenta = new decimal[1] ;
         P01HI3_n2046MdaBCUCotVenta = new bool[] {false} ;
         P01HI3_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         P01HI3_n2049MdaBCUFecha = new bool[] {false} ;
         P01HI3_A815MdaSequencial = new long[1] ;
         A2049MdaBCUFecha = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc712__default(),
            new Object[][] {
                new Object[] {
               P01HI2_A815MdaSequencial, P01HI2_A816MdaCodigo, P01HI2_A2256HistMdaBCUFecha, P01HI2_A2259HistMdaBCUCotVenta
               }
               , new Object[] {
               P01HI3_A816MdaCodigo, P01HI3_A2046MdaBCUCotVenta, P01HI3_n2046MdaBCUCotVenta, P01HI3_A2049MdaBCUFecha, P01HI3_n2049MdaBCUFecha, P01HI3_A815MdaSequencial
               }
            }
         );
      }

      private short AV15GXLvl12 ;
      private long A815MdaSequencial ;
      private decimal AV10MdaBCUCotVenta ;
      private decimal A2259HistMdaBCUCotVenta ;
      private decimal A2046MdaBCUCotVenta ;
      private DateTime AV11pMdaBCUFecha ;
      private DateTime AV9MdaBCUFecha ;
      private DateTime A2256HistMdaBCUFecha ;
      private DateTime A2049MdaBCUFecha ;
      private bool AV14isRetroativo ;
      private bool n2046MdaBCUCotVenta ;
      private bool n2049MdaBCUFecha ;
      private string AV12pMdaCodigo ;
      private string AV8MdaCodigo ;
      private string A816MdaCodigo ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01HI2_A815MdaSequencial ;
      private string[] P01HI2_A816MdaCodigo ;
      private DateTime[] P01HI2_A2256HistMdaBCUFecha ;
      private decimal[] P01HI2_A2259HistMdaBCUCotVenta ;
      private string[] P01HI3_A816MdaCodigo ;
      private decimal[] P01HI3_A2046MdaBCUCotVenta ;
      private bool[] P01HI3_n2046MdaBCUCotVenta ;
      private DateTime[] P01HI3_A2049MdaBCUFecha ;
      private bool[] P01HI3_n2049MdaBCUFecha ;
      private long[] P01HI3_A815MdaSequencial ;
      private decimal aP3_MdaBCUCotVenta ;
      private DateTime aP4_MdaBCUFecha ;
   }

   /// <summary>
   /// Supplies cursor definitions, dynamic SQL and result mapping to the DataStoreProvider created
   /// in pnuc712.initialize.
   /// </summary>
   public class pnuc712__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01HI2;
          prmP01HI2 = new Object[] {
          new ParDef("@AV8MdaCodigo",GXType.NChar,3,0) ,
          new ParDef("@AV11pMdaBCUFecha",GXType.Date,8,0) ,
          new ParDef("@AV11pMdaBCUFecha",GXType.Date,8,0)
          };
          Object[] prmP01HI3;
          prmP01HI3 = new Object[] {
          new ParDef("@AV8MdaCodigo",GXType.NChar,3,0)
          };
          // The text given for P01HI2 is not the query. That statement comes from
          // conditional_P01HI2 through getDynamicStatement. P01HI3 uses fixed SQL filtered on the
          // currency code.
          def= new CursorDef[] {
              new CursorDef("P01HI2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01HI2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01HI3", "SELECT TOP 1 [MdaCodigo], [MdaBCUCotVenta], [MdaBCUFecha], [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaCodigo] = @AV8MdaCodigo ORDER BY [MdaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01HI3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public override object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   return conditional_P01HI2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Builds the history query from a base SELECT with a join, always filters on currency code,
    /// and adds one date filter. For retroactive lookups it uses HistMdaBCUFecha &lt;= date,
    /// otherwise HistMdaBCUFecha = date. Ordering by date descending with TOP 1 picks the newest
    /// matching row. For example, a retroactive request for a date with no exact entry returns the
    /// closest earlier rate.
    /// </summary>
    protected Object[] conditional_P01HI2(IGxContext context, bool AV14isRetroativo ,
          DateTime A2256HistMdaBCUFecha ,
          DateTime AV11pMdaBCUFecha ,
          string A816MdaCodigo ,
          string AV8MdaCodigo )
    {
       String scmdbuf;
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       short[] GXv_int2;
       // The entries flagged 1 follow the parameter order in prmP01HI2: index 1 is the first date
       // parameter and index 2 the second. Exactly one of them is flagged, the one whose filter
       // was not added.
       GXv_int2 = new short [3];
       Object[] GXv_Object3;
       GXv_Object3 = new Object [2];
       scmdbuf = "SELECT TOP 1 T1.[MdaSequencial], T2.[MdaCodigo], T1.[HistMdaBCUFecha], T1.[HistMdaBCUCotVenta] FROM ([TCFE003Historico] T1 WITH (NOLOCK) INNER JOIN [TCFE003] T2 WITH (NOLOCK) ON T2.[MdaSequencial] = T1.[MdaSequencial])";
       AddWhere(sWhereString, "(T2.[MdaCodigo] = @AV8MdaCodigo)");
       if ( AV14isRetroativo )
       {
          AddWhere(sWhereString, "(T1.[HistMdaBCUFecha] <= @AV11pMdaBCUFecha)");
       }
       else
       {
          GXv_int2[1] = 1;
       }
       if ( ! AV14isRetroativo )
       {
          AddWhere(sWhereString, "(T1.[HistMdaBCUFecha] = @AV11pMdaBCUFecha)");
       }
       else
       {
          GXv_int2[2] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       scmdbuf = scmdbuf + " ORDER BY T1.[HistMdaBCUFecha] DESC";
       // Returns a two-element array: the SQL text first, then the flags array.
       GXv_Object3[0] = scmdbuf;
       GXv_Object3[1] = GXv_int2;
       return GXv_Object3;
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column positions are 1-based and follow each SELECT's column order. Cursor 1 also records
       // whether the rate and date columns were null, using wasNull.
       switch ( cursor )
       {
             case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                   ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                   return;
             case 1 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                   ((bool[]) buf[4])[0] = rslt.wasNull(3);
                   ((long[]) buf[5])[0] = rslt.getLong(4);
                   return;
       }
    }

 }

}
