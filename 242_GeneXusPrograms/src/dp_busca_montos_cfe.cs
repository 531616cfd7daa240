/*
 * Builds one batch of monetary summaries of CFE rows in TCFE001 for a single company and returns
 * them as a collection of SdtSDTMontosCFE_CFE items. ExecutePrivate turns the batch size and batch
 * number into a row-number window and passes the filter values to the provider through dynParam.
 * The helper class then builds the SQL from them: it adds the status IN list only when the list is
 * non-empty, and each date bound only when it is not DateTime.MinValue. getResults reads each
 * fetched row into single-element buffers, and ExecutePrivate copies it into a new item appended
 * to the root collection. execute creates that collection before initialize and ExecutePrivate
 * run.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class dp_busca_montos_cfe : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context, and IsMain = true makes
      /// cleanup close the connections.
      /// </summary>
      public dp_busca_montos_cfe( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain = false leaves its connections open for the
      /// caller.
      /// </summary>
      public dp_busca_montos_cfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Creates an empty root collection before initialize so ExecutePrivate can append to it, and
      /// hands it back through the out parameter. With no matching rows the caller gets an empty
      /// collection rather than null.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatAssinaturaInicial ,
                           DateTime aP2_CFEDatAssinaturaFinal ,
                           GxSimpleCollection<short> aP3_CFEStatusLista ,
                           long aP4_QtdRegistrosPorLote ,
                           long aP5_NumeroDoLote ,
                           out GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV6CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
         this.AV7CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
         this.AV8CFEStatusLista = aP3_CFEStatusLista;
         this.AV10QtdRegistrosPorLote = aP4_QtdRegistrosPorLote;
         this.AV11NumeroDoLote = aP5_NumeroDoLote;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Function form of execute: the out value goes into the aP6_Gxm2rootcol field, and the
      /// method returns the same Gxm2rootcol collection.
      /// </summary>
      public GXBaseCollection<SdtSDTMontosCFE_CFE> executeUdp( long aP0_EmpCodigo ,
                                                               DateTime aP1_CFEDatAssinaturaInicial ,
                                                               DateTime aP2_CFEDatAssinaturaFinal ,
                                                               GxSimpleCollection<short> aP3_CFEStatusLista ,
                                                               long aP4_QtdRegistrosPorLote ,
                                                               long aP5_NumeroDoLote )
      {
         execute(aP0_EmpCodigo, aP1_CFEDatAssinaturaInicial, aP2_CFEDatAssinaturaFinal, aP3_CFEStatusLista, aP4_QtdRegistrosPorLote, aP5_NumeroDoLote, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Same field setup as execute, but the run is handed to SubmitImpl. The caller receives
      /// whatever Gxm2rootcol holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_CFEDatAssinaturaInicial ,
                                 DateTime aP2_CFEDatAssinaturaFinal ,
                                 GxSimpleCollection<short> aP3_CFEStatusLista ,
                                 long aP4_QtdRegistrosPorLote ,
                                 long aP5_NumeroDoLote ,
                                 out GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV6CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
         this.AV7CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
         this.AV8CFEStatusLista = aP3_CFEStatusLista;
         this.AV10QtdRegistrosPorLote = aP4_QtdRegistrosPorLote;
         this.AV11NumeroDoLote = aP5_NumeroDoLote;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "") ;
         SubmitImpl();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Row-number window for the batch: with 50 rows per batch and batch 3, From = 2*50+1 =
         // 101 and To = 2*50+50 = 150. A batch size of 0 gives From 1 and To 0, which the SQL
         // reads as no upper bound, so every matching row comes back. Batch 0 with size 50 gives
         // From -49 and To 0, and no row number falls in that window.
         GXPagingFrom2 = (int)(((AV11NumeroDoLote-1)*AV10QtdRegistrosPorLote+1));
         GXPagingTo2 = (int)(((AV11NumeroDoLote-1)*AV10QtdRegistrosPorLote+AV10QtdRegistrosPorLote));
         // These values reach conditional_P000V2 through getDynamicStatement in this order, so
         // reordering them here means reordering its parameters too. The list count passed third
         // decides whether the status filter is added.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV8CFEStatusLista ,
                                              AV8CFEStatusLista.Count ,
                                              AV7CFEDatAssinaturaFinal ,
                                              AV6CFEDatAssinaturaInicial ,
                                              A448CFEDatAssinatura ,
                                              AV5EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 3, 8, 8, 8, 4, 4
                                              }
         });
         /* Using cursor P000V2 */
         pr_default.execute(0, new Object[] {AV5EmpCodigo, AV7CFEDatAssinaturaFinal, AV6CFEDatAssinaturaInicial, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // getResults refills the P000V2_ buffers for the current row, and the loop ends at status
         // 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P000V2_A1EmpCodigo[0];
            A448CFEDatAssinatura = P000V2_A448CFEDatAssinatura[0];
            A29CFEStatus = P000V2_A29CFEStatus[0];
            A26CFEtipo = P000V2_A26CFEtipo[0];
            A27CFESerie = P000V2_A27CFESerie[0];
            A28CFENumero = P000V2_A28CFENumero[0];
            A72CFETotMntTotRetido = P000V2_A72CFETotMntTotRetido[0];
            A1189CFETotMntCreditoFiscal = P000V2_A1189CFETotMntCreditoFiscal[0];
            n1189CFETotMntCreditoFiscal = P000V2_n1189CFETotMntCreditoFiscal[0];
            A74CFETotMntPagar = P000V2_A74CFETotMntPagar[0];
            A986CFENSU = P000V2_A986CFENSU[0];
            n986CFENSU = P000V2_n986CFENSU[0];
            // A fresh item is built for every row. It receives the company, type, series, number,
            // status and the three amounts.
            Gxm1sdtmontoscfe = new SdtSDTMontosCFE_CFE(context);
            Gxm2rootcol.Add(Gxm1sdtmontoscfe, 0);
            Gxm1sdtmontoscfe.gxTpr_Empcodigo = A1EmpCodigo;
            Gxm1sdtmontoscfe.gxTpr_Cfetipo = (short)(A26CFEtipo);
            Gxm1sdtmontoscfe.gxTpr_Cfeserie = A27CFESerie;
            Gxm1sdtmontoscfe.gxTpr_Cfenumero = A28CFENumero;
            Gxm1sdtmontoscfe.gxTpr_Cfestatus = (short)(A29CFEStatus);
            Gxm1sdtmontoscfe.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
            Gxm1sdtmontoscfe.gxTpr_Cfetotmntcreditofiscal = A1189CFETotMntCreditoFiscal;
            Gxm1sdtmontoscfe.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup. cleanup also closes cursors and, for a standalone
         // run, the connections.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each P000V2_ array is a one-slot buffer handed to the provider in the same order
      /// getResults indexes buf, 0 through 11. Changing the order of either list would put values
      /// into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         A448CFEDatAssinatura = DateTime.MinValue;
         P000V2_A1EmpCodigo = new long[1] ;
         P000V2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P000V2_A29CFEStatus = new short[1] ;
         P000V2_A26CFEtipo = new short[1] ;
         P000V2_A27CFESerie = new string[] {""} ;
         P000V2_A28CFENumero = new int[1] ;
         P000V2_A72CFETotMntTotRetido = new decimal[1] ;
         P000V2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
         P000V2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
         P000V2_A74CFETotMntPagar = new decimal[1] ;
         P000V2_A986CFENSU = new long[1] ;
         P000V2_n986CFENSU = new bool[] {false} ;
         A27CFESerie = "";
         Gxm1sdtmontoscfe = new SdtSDTMontosCFE_CFE(context);
         pr_default = new DataStoreProvider(context, new dp_busca_montos_cfe__default(),
            new Object[][] {
                new Object[] {
               P000V2_A1EmpCodigo, P000V2_A448CFEDatAssinatura, P000V2_A29CFEStatus, P000V2_A26CFEtipo, P000V2_A27CFESerie, P000V2_A28CFENumero, P000V2_A72CFETotMntTotRetido, P000V2_A1189CFETotMntCreditoFiscal, P000V2_n1189CFETotMntCreditoFiscal, P000V2_A74CFETotMntPagar,
               P000V2_A986CFENSU, P000V2_n986CFENSU
               }
            }
         );
      }

      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV8CFEStatusLista_Count ;
      private int A28CFENumero ;
      private long AV5EmpCodigo ;
      private long AV10QtdRegistrosPorLote ;
      private long AV11NumeroDoLote ;
      private long A1EmpCodigo ;
      private long A986CFENSU ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A1189CFETotMntCreditoFiscal ;
      private decimal A74CFETotMntPagar ;
      private DateTime AV6CFEDatAssinaturaInicial ;
      private DateTime AV7CFEDatAssinaturaFinal ;
      private DateTime A448CFEDatAssinatura ;
      private bool n1189CFETotMntCreditoFiscal ;
      private bool n986CFENSU ;
      private string A27CFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV8CFEStatusLista ;
      private GXBaseCollection<SdtSDTMontosCFE_CFE> aP6_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTMontosCFE_CFE> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private long[] P000V2_A1EmpCodigo ;
      private DateTime[] P000V2_A448CFEDatAssinatura ;
      private short[] P000V2_A29CFEStatus ;
      private short[] P000V2_A26CFEtipo ;
      private string[] P000V2_A27CFESerie ;
      private int[] P000V2_A28CFENumero ;
      private decimal[] P000V2_A72CFETotMntTotRetido ;
      private decimal[] P000V2_A1189CFETotMntCreditoFiscal ;
      private bool[] P000V2_n1189CFETotMntCreditoFiscal ;
      private decimal[] P000V2_A74CFETotMntPagar ;
      private long[] P000V2_A986CFENSU ;
      private bool[] P000V2_n986CFENSU ;
      private SdtSDTMontosCFE_CFE Gxm1sdtmontoscfe ;
   }

   /// <summary>
   /// Builds the SQL for cursor P000V2 from the current filter values and copies each result row
   /// into the caller's buffers.
   /// </summary>
   public class dp_busca_montos_cfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SQL text, plus a flags array for the parameters. The
      /// company filter is always present. A non-empty status list adds "[CFEStatus] IN (...)", and
      /// ValueList writes the list values into the SQL text itself instead of binding them as
      /// parameters.
      /// </summary>
      protected Object[] conditional_P000V2( IGxContext context ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV8CFEStatusLista ,
                                             int AV8CFEStatusLista_Count ,
                                             DateTime AV7CFEDatAssinaturaFinal ,
                                             DateTime AV6CFEDatAssinaturaInicial ,
                                             DateTime A448CFEDatAssinatura ,
                                             long AV5EmpCodigo ,
                                             long A1EmpCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag for each entry of prmP000V2. A 1 marks a parameter whose predicate was not
         // added, at that parameter's index in the list: 1 for @AV7CFEDatAssinaturaFinal and 2 for
         // @AV6CFEDatAssinaturaInicial.
         short[] GXv_int3 = new short[7];
         Object[] GXv_Object4 = new Object[2];
         String sSelectString = " [EmpCodigo], [CFEDatAssinatura], [CFEStatus], [CFEtipo], [CFESerie], [CFENumero], [CFETotMntTotRetido], [CFETotMntCreditoFiscal], [CFETotMntPagar], [CFENSU]";
         String sFromString = " FROM [TCFE001] WITH (NOLOCK)";
         String sOrderString = "";
         AddWhere(sWhereString, "([EmpCodigo] = @AV5EmpCodigo)");
         if ( AV8CFEStatusLista_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV8CFEStatusLista, "[CFEStatus] IN (", ")") + ")");
         }
         // DateTime.MinValue means no bound. A final date of MinValue drops the upper limit, and
         // when both dates are MinValue every signature date for the company matches.
         if ( ! (DateTime.MinValue==AV7CFEDatAssinaturaFinal) )
         {
            AddWhere(sWhereString, "([CFEDatAssinatura] <= @AV7CFEDatAssinaturaFinal)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV6CFEDatAssinaturaInicial) )
         {
            AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV6CFEDatAssinaturaInicial)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // The numbering sorts by company and then by CFENSU descending, and only one company
         // passes the filter, so batch 1 holds that company's highest CFENSU values.
         sOrderString += " ORDER BY [EmpCodigo], [CFENSU] DESC";
         // Rows are numbered inside a derived table, and the outer query keeps the numbers from
         // From to To. When To is below From, the upper bound becomes the largest bigint, so From
         // 1 with To 0 means from row 1 to the end.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Receives the array given to dynParam, whose positions have to match the parameters of
      /// conditional_P000V2. Any other cursor number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P000V2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000V2;
            // Parameters follow the order of their placeholders in the SQL. The paging pair is
            // listed twice because @GXPagingFrom2 and @GXPagingTo2 each appear twice in the paging
            // clause, and ExecutePrivate passes both values twice to match.
            prmP000V2 = new Object[] {
            new ParDef("@AV5EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV7CFEDatAssinaturaFinal",GXType.Date,8,0) ,
            new ParDef("@AV6CFEDatAssinaturaInicial",GXType.Date,8,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            // The SQL for this cursor comes from getDynamicStatement, which calls
            // conditional_P000V2 with the values passed to dynParam.
            def= new CursorDef[] {
                new CursorDef("P000V2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Columns 1 to 10 follow the order of sSelectString, and GX_ROW_NUMBER, which comes after
      /// them, is not read. wasNull(8) and wasNull(10) record whether CFETotMntCreditoFiscal and
      /// CFENSU were NULL in the row just read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(9);
                  ((long[]) buf[10])[0] = rslt.getLong(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  return;
         }
      }

   }

}
