/*
 * Returns one page of daily-report rows from table TRPT001 for one taxpayer code, as a collection
 * of SdtSDT_RepDiario_Manutencao_RepDiario items. execute stores the filters and paging inputs in
 * fields. initialize binds one-element result buffers to a DataStoreProvider built over the helper
 * class. ExecutePrivate then computes the row window, lets conditional_P00155 build the SQL text
 * from the filters, and copies each fetched row into a new collection item. The helper's
 * getResults fills the buffers by position, so its order and the order registered in initialize
 * must change together.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class dp_repdiario_manutencao : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its own context, so IsMain is true and cleanup
      /// will close the connections.
      /// </summary>
      public dp_repdiario_manutencao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain false leaves connection closing to
      /// the caller.
      /// </summary>
      public dp_repdiario_manutencao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Results come back only through the out collection, which is created fresh for each call
      /// before the query runs. A status filter of 0 and DateTime.MinValue dates are read as "no
      /// filter" by conditional_P00155.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_FilRptStatus ,
                           DateTime aP2_FilDateInicial ,
                           DateTime aP3_FilDateFinal ,
                           short aP4_QtdRegistrosPorPagina ,
                           short aP5_NumeroDaPagina ,
                           out GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> aP6_Gxm2rootcol )
      {
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV23FilRptStatus = aP1_FilRptStatus;
         this.AV22FilDateInicial = aP2_FilDateInicial;
         this.AV21FilDateFinal = aP3_FilDateFinal;
         this.AV15QtdRegistrosPorPagina = aP4_QtdRegistrosPorPagina;
         this.AV16NumeroDaPagina = aP5_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario>( context, "RepDiario", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Function-style wrapper over execute. The out argument lands in the field aP6_Gxm2rootcol,
      /// and the same collection is returned.
      /// </summary>
      public GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> executeUdp( string aP0_EmpRuc ,
                                                                                 short aP1_FilRptStatus ,
                                                                                 DateTime aP2_FilDateInicial ,
                                                                                 DateTime aP3_FilDateFinal ,
                                                                                 short aP4_QtdRegistrosPorPagina ,
                                                                                 short aP5_NumeroDaPagina )
      {
         execute(aP0_EmpRuc, aP1_FilRptStatus, aP2_FilDateInicial, aP3_FilDateFinal, aP4_QtdRegistrosPorPagina, aP5_NumeroDaPagina, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The out value is the collection created here.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_FilRptStatus ,
                                 DateTime aP2_FilDateInicial ,
                                 DateTime aP3_FilDateFinal ,
                                 short aP4_QtdRegistrosPorPagina ,
                                 short aP5_NumeroDaPagina ,
                                 out GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> aP6_Gxm2rootcol )
      {
         this.AV18EmpRuc = aP0_EmpRuc;
         this.AV23FilRptStatus = aP1_FilRptStatus;
         this.AV22FilDateInicial = aP2_FilDateInicial;
         this.AV21FilDateFinal = aP3_FilDateFinal;
         this.AV15QtdRegistrosPorPagina = aP4_QtdRegistrosPorPagina;
         this.AV16NumeroDaPagina = aP5_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario>( context, "RepDiario", "") ;
         SubmitImpl();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Converts the 1-based page number into an inclusive row window. Page 3 with 20 rows per
         // page gives From = 2*20+1 = 41 and To = 40+20 = 60. With 0 rows per page, From = 1 and
         // To = 0; the SQL treats To below From as no upper limit, so every matching row comes
         // back.
         GXPagingFrom2 = (int)(((AV16NumeroDaPagina-1)*AV15QtdRegistrosPorPagina)+1);
         GXPagingTo2 = (int)(((AV16NumeroDaPagina-1)*AV15QtdRegistrosPorPagina)+AV15QtdRegistrosPorPagina);
         // Passes the filter values toward getDynamicStatement, which hands them to
         // conditional_P00155 in this same order to decide which WHERE clauses enter the
         // statement.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A393RptStatus ,
                                              AV21FilDateFinal ,
                                              AV22FilDateInicial ,
                                              AV23FilRptStatus ,
                                              A389RptDtaAssinatura ,
                                              AV18EmpRuc ,
                                              A388RptRucEmi } ,
                                              new int[]{
                                              2, 8, 8, 2, 8
                                              }
         });
         /* Using cursor P00155 */
         pr_default.execute(0, new Object[] {AV18EmpRuc, AV21FilDateFinal, AV22FilDateInicial, AV23FilRptStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Each pass reads the current row from the buffer arrays filled by getResults. readNext
         // at the end of the body moves on, and the loop stops once the cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A388RptRucEmi = P00155_A388RptRucEmi[0];
            A393RptStatus = P00155_A393RptStatus[0];
            A389RptDtaAssinatura = P00155_A389RptDtaAssinatura[0];
            A390RptSeq = P00155_A390RptSeq[0];
            A391RptQtdComprovantes = P00155_A391RptQtdComprovantes[0];
            n391RptQtdComprovantes = P00155_n391RptQtdComprovantes[0];
            A391RptQtdComprovantes = P00155_A391RptQtdComprovantes[0];
            n391RptQtdComprovantes = P00155_n391RptQtdComprovantes[0];
            // A new item is made for every row, so no two rows share one item.
            Gxm1sdt_repdiario_manutencao = new SdtSDT_RepDiario_Manutencao_RepDiario(context);
            Gxm2rootcol.Add(Gxm1sdt_repdiario_manutencao, 0);
            Gxm1sdt_repdiario_manutencao.gxTpr_Rptrucemi = A388RptRucEmi;
            Gxm1sdt_repdiario_manutencao.gxTpr_Rptstatus = A393RptStatus;
            Gxm1sdt_repdiario_manutencao.gxTpr_Rptdtaassinatura = A389RptDtaAssinatura;
            Gxm1sdt_repdiario_manutencao.gxTpr_Rptseq = A390RptSeq;
            Gxm1sdt_repdiario_manutencao.gxTpr_Rptqtdcomprovantes = A391RptQtdComprovantes;
            pr_default.readNext(0);
         }
         // The cursor is closed here; cleanup runs last and also calls ExitApp.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed in every case, but connections only when this instance created the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The buffers are single-element arrays because getResults writes each column of the
         // current row into index 0 of the matching array.
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         P00155_A388RptRucEmi = new string[] {""} ;
         P00155_A393RptStatus = new short[1] ;
         P00155_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00155_A390RptSeq = new int[1] ;
         P00155_A391RptQtdComprovantes = new long[1] ;
         P00155_n391RptQtdComprovantes = new bool[] {false} ;
         Gxm1sdt_repdiario_manutencao = new SdtSDT_RepDiario_Manutencao_RepDiario(context);
         // The buffer order here must match the buf indices used in getResults: RptRucEmi,
         // RptStatus, RptDtaAssinatura, RptSeq, RptQtdComprovantes, then its null flag.
         pr_default = new DataStoreProvider(context, new dp_repdiario_manutencao__default(),
            new Object[][] {
                new Object[] {
               P00155_A388RptRucEmi, P00155_A393RptStatus, P00155_A389RptDtaAssinatura, P00155_A390RptSeq, P00155_A391RptQtdComprovantes, P00155_n391RptQtdComprovantes
               }
            }
         );
      }

      private short A393RptStatus ;
      private short AV23FilRptStatus ;
      private short AV15QtdRegistrosPorPagina ;
      private short AV16NumeroDaPagina ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int A390RptSeq ;
      private long A391RptQtdComprovantes ;
      private string AV18EmpRuc ;
      private string A388RptRucEmi ;
      private DateTime AV22FilDateInicial ;
      private DateTime AV21FilDateFinal ;
      private DateTime A389RptDtaAssinatura ;
      private bool n391RptQtdComprovantes ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private string[] P00155_A388RptRucEmi ;
      private short[] P00155_A393RptStatus ;
      private DateTime[] P00155_A389RptDtaAssinatura ;
      private int[] P00155_A390RptSeq ;
      private long[] P00155_A391RptQtdComprovantes ;
      private bool[] P00155_n391RptQtdComprovantes ;
      private SdtSDT_RepDiario_Manutencao_RepDiario Gxm1sdt_repdiario_manutencao ;
      private GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> aP6_Gxm2rootcol ;
   }

   /// <summary>
   /// Describes the single cursor used by dp_repdiario_manutencao. It supplies the parameter list,
   /// builds the filtered and paged SQL text, and maps result columns into the caller's buffers.
   /// </summary>
   public class dp_repdiario_manutencao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built once on first use and shared by all instances;
      /// the null check in cursorDefinitions guards that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00155;
            // Parameters follow the order of values in the execute call. Each paging value is
            // listed twice because the statement text uses each of @GXPagingFrom2 and @GXPagingTo2
            // in two places.
            prmP00155 = new Object[] {
            new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV21FilDateFinal",GXType.Date,8,5) ,
            new ParDef("@AV22FilDateInicial",GXType.Date,8,5) ,
            new ParDef("@AV23FilRptStatus",GXType.Int16,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00155", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00155,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions follow the SELECT list in conditional_P00155. Column 5 is read
               // twice, once for its value and once for its null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Unpacks the constraint array in the same order ExecutePrivate packs it in
                     // dynParam.
                     return conditional_P00155(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      protected Object[] conditional_P00155(IGxContext context, short A393RptStatus ,
                                            DateTime AV21FilDateFinal ,
                                            DateTime AV22FilDateInicial ,
                                            short AV23FilRptStatus ,
                                            DateTime A389RptDtaAssinatura ,
                                            string AV18EmpRuc ,
                                            string A388RptRucEmi )
      {
         // Returns a two-element array holding the SQL text and a flag array. A 1 at index i marks
         // that the i-th parameter of prmP00155 is not referenced by any added clause.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int3;
         GXv_int3 = new short [8] ;
         Object[] GXv_Object4;
         GXv_Object4 = new Object [2] ;
         String sSelectString;
         String sFromString;
         String sOrderString;
         // RptQtdComprovantes sums, for each report key, the sizes of the used number ranges in
         // TRPT001ResumoUtilizados. Each range counts as Ate + 1 - De, so 10 to 14 gives 5.
         // Reports with no summary or usage rows get 0 through COALESCE.
         sSelectString = " T1.[RptRucEmi], T1.[RptStatus], T1.[RptDtaAssinatura], T1.[RptSeq], COALESCE( T2.[RptQtdComprovantes], 0) AS RptQtdComprovantes";
         sFromString = " FROM ([TRPT001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM(COALESCE( T4.[ResContUtilizados], 0)) AS RptQtdComprovantes, T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] FROM ([TRPT001Resumo] T3 WITH (NOLOCK) LEFT JOIN (SELECT COALESCE( T6.[GXC1], 0) AS ResContUtilizados, T5.[RptRucEmi], T5.[RptDtaAssinatura], T5.[RptSeq], T5.[ResTipCFE] FROM ([TRPT001Resumo] T5 WITH (NOLOCK) LEFT JOIN (SELECT SUM(( [ResUtiNroAte] + 1) - [ResUtiNroDe]) AS GXC1, [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) GROUP BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ) T6 ON T6.[RptRucEmi] = T5.[RptRucEmi] AND T6.[RptDtaAssinatura] = T5.[RptDtaAssinatura] AND T6.[RptSeq] = T5.[RptSeq] AND T6.[ResTipCFE] = T5.[ResTipCFE]) ) T4 ON T4.[RptRucEmi] = T3.[RptRucEmi] AND T4.[RptDtaAssinatura] = T3.[RptDtaAssinatura] AND T4.[RptSeq] = T3.[RptSeq] AND T4.[ResTipCFE] = T3.[ResTipCFE]) GROUP BY T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] ) T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq])";
         sOrderString = "";
         // The taxpayer filter is added unconditionally, so the WHERE clause is never empty.
         AddWhere(sWhereString, "(T1.[RptRucEmi] = @AV18EmpRuc)");
         // DateTime.MinValue means no end date: the clause is skipped and its parameter is flagged
         // as unused. The start date below follows the same rule.
         if ( ! ( (DateTime.MinValue==AV21FilDateFinal) ) )
         {
            AddWhere(sWhereString, "(T1.[RptDtaAssinatura] <= @AV21FilDateFinal)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV22FilDateInicial) ) )
         {
            AddWhere(sWhereString, "(T1.[RptDtaAssinatura] >= @AV22FilDateInicial)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // A status of 0 does not turn off the status filter. It limits rows to the fixed set of
         // statuses listed, while any other value asks for that exact status.
         if ( 0 == AV23FilRptStatus )
         {
            AddWhere(sWhereString, "(T1.[RptStatus] IN (2,4,5,6,7))");
         }
         if ( ! ( 0 == AV23FilRptStatus ) )
         {
            AddWhere(sWhereString, "(T1.[RptStatus] = @AV23FilRptStatus)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         // Row numbers are ordered by the report key, so page boundaries between rows of the same
         // taxpayer are deterministic.
         sOrderString += " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq]";
         // Row numbers are assigned after filtering, so the window counts only matching rows. When
         // To is below From, the upper bound becomes the largest bigint value, which removes the
         // limit.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

   }

}
