/*
 * Runs one filtered query over the TCFE001 table and returns one SdtSDT_CFE_Manutencao_CFE item
 * per matching row, with only the company code filled in. execute copies the filter arguments into
 * fields and creates an empty result collection. initialize then builds the row buffers and a
 * DataStoreProvider backed by dp_cfe_manutencao_count__default, and ExecutePrivate runs the query.
 * ExecutePrivate hands the filter values to dynParam, so conditional_P00142 builds the WHERE
 * clause for this call. It then reads each row through getResults into the one-element buffers and
 * copies it into a new collection item.
 */
using System.Runtime;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Procedure;

namespace GeneXus.Programs {

/// <summary>
/// Procedure that fills a collection from the dynamic cursor defined in
/// dp_cfe_manutencao_count__default; every public entry point returns the collection through
/// Gxm2rootcol.
/// </summary>
public class dp_cfe_manutencao_count : GXProcedure {
    /// <summary>
    /// Standalone constructor: creates and owns a new context, so IsMain is true and cleanup will
    /// close that context's connections.
    /// </summary>
    public dp_cfe_manutencao_count()
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores(context);
       dsDashboards = context.GetDataStore("Dashboards");
       dsLogs = context.GetDataStore("Logs");
       dsDefault = context.GetDataStore("Default");
       IsMain = true ;
       context.SetDefaultTheme("Blank", false);
    }

    /// <summary>
    /// Nested-call constructor: reuses the caller's context and sets IsMain false, so cleanup
    /// leaves the caller's connections open.
    /// </summary>
    public dp_cfe_manutencao_count( IGxContext context )
    {
       this.context = context;
       IsMain = false ;
       dsDashboards = context.GetDataStore("Dashboards");
       dsLogs = context.GetDataStore("Logs");
       dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Parameters must be stored in fields before initialize and ExecutePrivate run, because
    /// ExecutePrivate reads only the fields. initialize must run before ExecutePrivate, since it
    /// creates pr_default and the row buffers the loop reads.
    /// </summary>
    public void execute( long aP0_EmpCodigo ,
                         string aP1_CFESerie ,
                         short aP2_CFETipo ,
                         long aP3_CFENumeroInicial ,
                         long aP4_CFENumeroFinal ,
                         short aP5_CFEStatus ,
                         DateTime aP6_InicialDate ,
                         DateTime aP7_FinalDate ,
                         bool aP8_isDataEmissao ,
                         bool aP9_isDataFirma ,
                         short aP10_QtdRegistrosPorPagina ,
                         short aP11_NumeroDaPagina ,
                         out GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol )
    {
       this.AV10EmpCodigo = aP0_EmpCodigo;
       this.AV7CFESerie = aP1_CFESerie;
       this.AV9CFETipo = aP2_CFETipo;
       this.AV6CFENumeroInicial = aP3_CFENumeroInicial;
       this.AV5CFENumeroFinal = aP4_CFENumeroFinal;
       this.AV8CFEStatus = aP5_CFEStatus;
       this.AV18InicialDate = aP6_InicialDate;
       this.AV17FinalDate = aP7_FinalDate;
       this.AV13isDataEmissao = aP8_isDataEmissao;
       this.AV14isDataFirma = aP9_isDataFirma;
       this.AV15QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
       this.AV16NumeroDaPagina = aP11_NumeroDaPagina;
       // A fresh collection is created on every call, so a query with no matching rows returns an
       // empty collection rather than null or a previous result.
       this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "") ;
       initialize();
       ExecutePrivate();
       aP12_Gxm2rootcol=this.Gxm2rootcol;
    }

    /// <summary>
    /// Same as execute, but returns the collection instead of using an out parameter; the private
    /// aP12_Gxm2rootcol field only receives the out value here.
    /// </summary>
    public GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> executeUdp( long aP0_EmpCodigo ,
                                                         string aP1_CFESerie ,
                                                         short aP2_CFETipo ,
                                                         long aP3_CFENumeroInicial ,
                                                         long aP4_CFENumeroFinal ,
                                                         short aP5_CFEStatus ,
                                                         DateTime aP6_InicialDate ,
                                                         DateTime aP7_FinalDate ,
                                                         bool aP8_isDataEmissao ,
                                                         bool aP9_isDataFirma ,
                                                         short aP10_QtdRegistrosPorPagina ,
                                                         short aP11_NumeroDaPagina )
    {
       execute(aP0_EmpCodigo, aP1_CFESerie, aP2_CFETipo, aP3_CFENumeroInicial, aP4_CFENumeroFinal, aP5_CFEStatus, aP6_InicialDate, aP7_FinalDate, aP8_isDataEmissao, aP9_isDataFirma, aP10_QtdRegistrosPorPagina, aP11_NumeroDaPagina, out aP12_Gxm2rootcol);
       return Gxm2rootcol ;
    }

    /// <summary>
    /// Sets the same fields as execute but calls SubmitImpl instead of initialize and
    /// ExecutePrivate. The out value is whatever Gxm2rootcol holds when SubmitImpl returns.
    /// </summary>
    public void executeSubmit( long aP0_EmpCodigo ,
                               string aP1_CFESerie ,
                               short aP2_CFETipo ,
                               long aP3_CFENumeroInicial ,
                               long aP4_CFENumeroFinal ,
                               short aP5_CFEStatus ,
                               DateTime aP6_InicialDate ,
                               DateTime aP7_FinalDate ,
                               bool aP8_isDataEmissao ,
                               bool aP9_isDataFirma ,
                               short aP10_QtdRegistrosPorPagina ,
                               short aP11_NumeroDaPagina ,
                               out GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol )
    {
       this.AV10EmpCodigo = aP0_EmpCodigo;
       this.AV7CFESerie = aP1_CFESerie;
       this.AV9CFETipo = aP2_CFETipo;
       this.AV6CFENumeroInicial = aP3_CFENumeroInicial;
       this.AV5CFENumeroFinal = aP4_CFENumeroFinal;
       this.AV8CFEStatus = aP5_CFEStatus;
       this.AV18InicialDate = aP6_InicialDate;
       this.AV17FinalDate = aP7_FinalDate;
       this.AV13isDataEmissao = aP8_isDataEmissao;
       this.AV14isDataFirma = aP9_isDataFirma;
       this.AV15QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
       this.AV16NumeroDaPagina = aP11_NumeroDaPagina;
       this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_Manutencao_CFE>( context, "CFE", "") ;
       SubmitImpl();
       aP12_Gxm2rootcol=this.Gxm2rootcol;
    }

    protected override void ExecutePrivate( )
    {
       // The object array's order must match the parameter list of conditional_P00142, because
       // getDynamicStatement casts each slot by index; for example, slot 0 is cast to short as
       // A29CFEStatus. The execute call below passes its ten values in the order of the ParDef
       // list in cursorDefinitions. The two date arguments appear twice, once for the
       // signature-date range and once for the emission-date range.
       pr_default.dynParam(0, new Object[]{ new Object[]{
                                            A29CFEStatus ,
                                            AV9CFETipo ,
                                            AV7CFESerie ,
                                            AV5CFENumeroFinal ,
                                            AV6CFENumeroInicial ,
                                            AV14isDataFirma ,
                                            AV13isDataEmissao ,
                                            AV8CFEStatus ,
                                            A26CFEtipo ,
                                            A27CFESerie ,
                                            A28CFENumero ,
                                            A448CFEDatAssinatura ,
                                            AV17FinalDate ,
                                            AV18InicialDate ,
                                            A32CFEDatEmiss ,
                                            AV10EmpCodigo ,
                                            A1EmpCodigo } ,
                                            new int[]{
                                            2, 2, 4, 4, 10, 10, 2, 2, 3, 8, 8, 8, 8, 4, 4
                                            }
       });
       /* Using cursor P00142 */
       pr_default.execute(0, new Object[] {AV10EmpCodigo, AV9CFETipo, AV7CFESerie, AV5CFENumeroFinal, AV6CFENumeroInicial, AV17FinalDate, AV18InicialDate, AV17FinalDate, AV18InicialDate, AV8CFEStatus});
       // Loops until the cursor status reads 101, which ends the loop after the last row;
       // getResults refreshes the P00142 buffers on each readNext.
       while ( (pr_default.getStatus(0) != 101) )
       {
          // Copies the current row from the one-element buffers into the A fields; of these, only
          // A1EmpCodigo is written into the result item.
          A1EmpCodigo = P00142_A1EmpCodigo[0];
          A29CFEStatus = P00142_A29CFEStatus[0];
          A32CFEDatEmiss = P00142_A32CFEDatEmiss[0];
          A448CFEDatAssinatura = P00142_A448CFEDatAssinatura[0];
          A28CFENumero = P00142_A28CFENumero[0];
          A27CFESerie = P00142_A27CFESerie[0];
          A26CFEtipo = P00142_A26CFEtipo[0];
          // One new item is created and added per row, so the collection's count equals the number
          // of rows the WHERE clause matched.
          Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
          Gxm2rootcol.Add(Gxm1sdt_cfe_manutencao, 0);
          Gxm1sdt_cfe_manutencao.gxTpr_Empcodigo = A1EmpCodigo ;
          pr_default.readNext(0);
       }
       // The cursor is closed before cleanup, which also calls ExitApp, so nothing after this
       // point in the method runs.
       pr_default.close(0);
       cleanup();
    }

    /// <summary>
    /// Closes open cursors, and closes the context's connections only when this instance created
    /// its own context (IsMain); ExitApp runs in both cases.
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

    /// <summary>
    /// Each P00142 array holds one element that getResults overwrites per row. Their order in the
    /// DataStoreProvider array (EmpCodigo, Status, DatEmiss, DatAssinatura, Numero, Serie, tipo)
    /// must match the buf indexes 0 to 6 used in getResults.
    /// </summary>
    public override void initialize( )
    {
       A27CFESerie = "";
       A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
       A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
       P00142_A1EmpCodigo = new long[1] ;
       P00142_A29CFEStatus = new short[1] ;
       P00142_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
       P00142_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
       P00142_A28CFENumero = new int[1] ;
       P00142_A27CFESerie = new string[] {""} ;
       P00142_A26CFEtipo = new short[1] ;
       Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
       pr_default = new DataStoreProvider(context, new dp_cfe_manutencao_count__default(),
          new Object[][] {
              new Object[] {
             P00142_A1EmpCodigo, P00142_A29CFEStatus, P00142_A32CFEDatEmiss, P00142_A448CFEDatAssinatura, P00142_A28CFENumero, P00142_A27CFESerie, P00142_A26CFEtipo
             }
          }
       );
    }

    private short A29CFEStatus ;
    private short A26CFEtipo ;
    private short AV9CFETipo ;
    private short AV8CFEStatus ;
    private short AV15QtdRegistrosPorPagina ;
    private short AV16NumeroDaPagina ;
    private int A28CFENumero ;
    private long AV10EmpCodigo ;
    private long AV6CFENumeroInicial ;
    private long AV5CFENumeroFinal ;
    private long A1EmpCodigo ;
    private string A27CFESerie ;
    private string AV7CFESerie ;
    private DateTime AV18InicialDate ;
    private DateTime AV17FinalDate ;
    private DateTime A448CFEDatAssinatura ;
    private DateTime A32CFEDatEmiss ;
    private bool AV13isDataEmissao ;
    private bool AV14isDataFirma ;
    private IGxDataStore dsDashboards ;
    private IGxDataStore dsLogs ;
    private IGxDataStore dsDefault ;
    private GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> aP12_Gxm2rootcol ;
    private GXBaseCollection<SdtSDT_CFE_Manutencao_CFE> Gxm2rootcol ;
    private IDataStoreProvider pr_default ;
    private long[] P00142_A1EmpCodigo ;
    private short[] P00142_A29CFEStatus ;
    private DateTime[] P00142_A32CFEDatEmiss ;
    private DateTime[] P00142_A448CFEDatAssinatura ;
    private int[] P00142_A28CFENumero ;
    private string[] P00142_A27CFESerie ;
    private short[] P00142_A26CFEtipo ;
    private SdtSDT_CFE_Manutencao_CFE Gxm1sdt_cfe_manutencao ;
 }

/// <summary>
/// Data store helper for the procedure: it defines the single cursor P00142, builds its SQL text
/// per call and maps result columns into the procedure's buffers.
/// </summary>
public class dp_cfe_manutencao_count__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds the shared cursor definitions on first use, then exposes them as a single for-each
   /// cursor at index 0.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// For cursor 0, unpacks the dynParam array by position and casts each slot to its expected
   /// type; any other cursor number falls through to the base implementation.
   /// </summary>
   public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
   {
      int cursorEnum = cursor ;
      switch ( cursorEnum )
      {
            case 0 :
                  return conditional_P00142(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (bool)dynConstraints[5] , (bool)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// Builds the SQL text plus a flag array GXv_int2. In GXv_int2, a 1 at an index means the
   /// condition for that ParDef slot was left out. For example, EmpCodigo 5, Tipo 0, Serie "A",
   /// both numbers 0, both date flags false and Status 0 gives a WHERE clause on EmpCodigo,
   /// CFESerie and CFEStatus IN (2,4,5,6), with flags [0,1,0,1,1,1,1,1,1,1].
   /// </summary>
   protected Object[] conditional_P00142( IGxContext context ,
                                          short A29CFEStatus ,
                                          short AV9CFETipo ,
                                          string AV7CFESerie ,
                                          long AV5CFENumeroFinal ,
                                          long AV6CFENumeroInicial ,
                                          bool AV14isDataFirma ,
                                          bool AV13isDataEmissao ,
                                          short AV8CFEStatus ,
                                          short A26CFEtipo ,
                                          string A27CFESerie ,
                                          int A28CFENumero ,
                                          DateTime A448CFEDatAssinatura ,
                                          DateTime AV17FinalDate ,
                                          DateTime AV18InicialDate ,
                                          DateTime A32CFEDatEmiss ,
                                          long AV10EmpCodigo ,
                                          long A1EmpCodigo )
   {
      StringBuilder sWhereString = new StringBuilder();
      String scmdbuf;
      short[] GXv_int2 = new short[10];
      Object[] GXv_Object3 = new Object[2];
      // The NOLOCK table hint makes SQL Server read without taking shared locks, so rows from
      // uncommitted transactions can be returned.
      scmdbuf = "SELECT [EmpCodigo], [CFEStatus], [CFEDatEmiss], [CFEDatAssinatura], [CFENumero], [CFESerie], [CFEtipo] FROM [TCFE001] WITH (NOLOCK)";
      // The company filter is always added, so GXv_int2[0] is never set and the first parameter is
      // always bound.
      AddWhere(sWhereString, "([EmpCodigo] = @AV10EmpCodigo)");
      // A type of 0 means no type filter.
      if ( ! ( (0==AV9CFETipo) ) )
      {
         AddWhere(sWhereString, "([CFEtipo] = @AV9CFETipo)");
      }
      else
      {
         GXv_int2[1] = 1;
      }
      // A series that is empty or only trailing spaces (after RTrim) means no series filter.
      if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CFESerie)) ) )
      {
         AddWhere(sWhereString, "([CFESerie] = @AV7CFESerie)");
      }
      else
      {
         GXv_int2[2] = 1;
      }
      // A value of 0 leaves that end of the number range open; when both ends are nonzero, the
      // range is inclusive, e.g. 100 to 200 keeps numbers 100 through 200.
      if ( ! ( (0==AV5CFENumeroFinal) ) )
      {
         AddWhere(sWhereString, "([CFENumero] <= @AV5CFENumeroFinal)");
      }
      else
      {
         GXv_int2[3] = 1;
      }
      if ( ! ( (0==AV6CFENumeroInicial) ) )
      {
         AddWhere(sWhereString, "([CFENumero] >= @AV6CFENumeroInicial)");
      }
      else
      {
         GXv_int2[4] = 1;
      }
      // The signature-date range uses both bounds together. If isDataFirma and isDataEmissao are
      // both true, a row must fall inside the same range on both date columns.
      if ( AV14isDataFirma )
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] <= @AV17FinalDate)");
      }
      else
      {
         GXv_int2[5] = 1;
      }
      if ( AV14isDataFirma )
      {
         AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV18InicialDate)");
      }
      else
      {
         GXv_int2[6] = 1;
      }
      // The emission-date range applies the same InicialDate and FinalDate values, bound through
      // the second pair of date parameters.
      if ( AV13isDataEmissao )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] <= @AV17FinalDate)");
      }
      else
      {
         GXv_int2[7] = 1;
      }
      if ( AV13isDataEmissao )
      {
         AddWhere(sWhereString, "([CFEDatEmiss] >= @AV18InicialDate)");
      }
      else
      {
         GXv_int2[8] = 1;
      }
      // A status of 0 switches to a fixed set of status codes written directly into the SQL, so no
      // status parameter is bound and flag 9 is set.
      if ( (0==AV8CFEStatus) )
      {
         AddWhere(sWhereString, "([CFEStatus] IN (2,4,5,6))");
      }
      // A nonzero status filters on that exact value instead of the fixed set.
      if ( ! ( (0==AV8CFEStatus) ) )
      {
         AddWhere(sWhereString, "([CFEStatus] = @AV8CFEStatus)");
      }
      else
      {
         GXv_int2[9] = 1;
      }
      scmdbuf = scmdbuf + sWhereString;
      // Every returned row already matches the single EmpCodigo parameter, so this ordering does
      // not fix the order of rows within the result.
      scmdbuf = scmdbuf + " ORDER BY [EmpCodigo]";
      GXv_Object3[0] = scmdbuf;
      GXv_Object3[1] = GXv_int2;
      return GXv_Object3 ;
   }

   /// <summary>
   /// Reads the seven columns in the SELECT order (1-based) into the buffers created in initialize;
   /// the buf index and column position must stay in step with both.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
      }
   }

   /// <summary>
   /// Static, so the cursor definitions are built once and shared by all helper instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null ) {
         Object[] prmP00142;
         // Parameter names and order must match the placeholders used in conditional_P00142 and
         // the positional values passed to pr_default.execute. The two date parameters each appear
         // twice because the signature-date and emission-date ranges both use them.
         prmP00142 = new Object[] {new ParDef("@AV10EmpCodigo",GXType.Int64,10,0) ,new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,new ParDef("@AV7CFESerie",GXType.VarChar,2,0) ,new ParDef("@AV5CFENumeroFinal",GXType.Int64,10,0) ,new ParDef("@AV6CFENumeroInicial",GXType.Int64,10,0) ,new ParDef("@AV17FinalDate",GXType.Date,8,0) ,new ParDef("@AV18InicialDate",GXType.Date,8,0) ,new ParDef("@AV17FinalDate",GXType.Date,8,0) ,new ParDef("@AV18InicialDate",GXType.Date,8,0) ,new ParDef("@AV8CFEStatus",GXType.Int16,2,0)};
         // The actual SQL text for P00142 is supplied per call by conditional_P00142 through
         // getDynamicStatement.
         def = new CursorDef[] {
         new CursorDef("P00142", "scmdbuf", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00142,100,GxCacheFrequency.OFF,false,false )
         };
      }
   }

   /// <summary>
   /// Binding is left entirely to the base class, which receives the positional parameter values.
   /// </summary>
   void IDataStoreHelper.setParameters( int cachedInd ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      base.setParameters(cachedInd, stmt, parms);
   }
}
}
