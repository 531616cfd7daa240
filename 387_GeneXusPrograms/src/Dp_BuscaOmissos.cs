/*
 * Loads one page of rows from the TRPT002Omisos table as a collection of SDTReportesOmissos items.
 * ExecutePrivate takes a cutoff date from pnuc140, turns the page number and page size into a row
 * range, and opens cursor P002U2. The SQL text for that cursor is built on each call by
 * dp_buscaomissos__default, depending on which optional filters (date range, RUC) were given. Each
 * fetched row lands in the single-element P002U2 buffers through getResults, is copied into a new
 * item, and is appended to Gxm2rootcol, which execute hands back. initialize must run before
 * ExecutePrivate because it creates those buffers and binds them to pr_default.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class dp_buscaomissos : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the context's connections when the run ends.
      /// </summary>
      public dp_buscaomissos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public dp_buscaomissos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the arguments and starts a fresh empty result collection, which initialize and
      /// ExecutePrivate then fill before it is returned through the out parameter. When no row
      /// matches, the result is an empty collection, not null.
      /// </summary>
      public void execute( string aP0_pOmiRptRucEmi ,
                           DateTime aP1_pIniDate ,
                           DateTime aP2_pFinDate ,
                           short aP3_QtdRegistrosPorPagina ,
                           short aP4_NumeroDaPagina ,
                           out GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> aP5_Gxm2rootcol )
      {
         this.AV5pOmiRptRucEmi = aP0_pOmiRptRucEmi;
         this.AV6pIniDate = aP1_pIniDate;
         this.AV7pFinDate = aP2_pFinDate;
         this.AV8QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
         this.AV9NumeroDaPagina = aP4_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "");
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same work as execute, but the collection is given as the return value, and the out
      /// argument goes to the field aP5_Gxm2rootcol.
      /// </summary>
      public GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> executeUdp( string aP0_pOmiRptRucEmi ,
                                                                                       DateTime aP1_pIniDate ,
                                                                                       DateTime aP2_pFinDate ,
                                                                                       short aP3_QtdRegistrosPorPagina ,
                                                                                       short aP4_NumeroDaPagina )
      {
         execute(aP0_pOmiRptRucEmi, aP1_pIniDate, aP2_pFinDate, aP3_QtdRegistrosPorPagina, aP4_NumeroDaPagina, out aP5_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the same inputs as execute but runs through SubmitImpl and does not call initialize
      /// itself. The collection passed back is the one created here.
      /// </summary>
      public void executeSubmit( string aP0_pOmiRptRucEmi ,
                                 DateTime aP1_pIniDate ,
                                 DateTime aP2_pFinDate ,
                                 short aP3_QtdRegistrosPorPagina ,
                                 short aP4_NumeroDaPagina ,
                                 out GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> aP5_Gxm2rootcol )
      {
         this.AV5pOmiRptRucEmi = aP0_pOmiRptRucEmi;
         this.AV6pIniDate = aP1_pIniDate;
         this.AV7pFinDate = aP2_pFinDate;
         this.AV8QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
         this.AV9NumeroDaPagina = aP4_NumeroDaPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem>( context, "SDTReportesOmissosItem", "") ;
         SubmitImpl();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Cutoff date: only rows whose OmiRptDtaAssinatura is strictly earlier than it are
         // returned, whatever the other filters are.
         AV13Udparg3 = new pnuc140(context ).executeUdp( );
         // Gives a 1-based row range for the page, so page 3 with 10 per page gives rows 21 to 30.
         // With page size 0, From is 1 and To is 0, and the SQL treats the range as open-ended,
         // returning all rows. Page 0 with size 10 gives -9 to 0, which matches no row.
         GXPagingFrom2 = (int)(((AV9NumeroDaPagina-1)*(AV8QtdRegistrosPorPagina))+1);
         GXPagingTo2 = (int)((AV9NumeroDaPagina*(AV8QtdRegistrosPorPagina)));
         // These values decide which WHERE clauses the dynamic SQL gets, and getDynamicStatement
         // reads the first six in exactly this order. The execute call that follows passes values
         // in the ParDef order of cursorDefinitions, with the paging pair repeated because each
         // name appears twice in the SQL.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV7pFinDate ,
                                              AV6pIniDate ,
                                              AV5pOmiRptRucEmi ,
                                              A1583OmiRptDtaAssinatura ,
                                              A1582OmiRptRucEmi ,
                                              AV13Udparg3 } ,
                                              new int[]{
                                              8, 8, 8, 8
                                              }
         });
         /* Using cursor P002U2 */
         pr_default.execute(0, new Object[] {AV13Udparg3, AV7pFinDate, AV6pIniDate, AV5pOmiRptRucEmi, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Reads until the cursor reports status 101, its end-of-data signal, and each pass turns
         // the current row into one new item.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just written the current row into element 0 of each P002U2 buffer,
            // and copying them out here is how each row fetched by readNext is picked up.
            A1582OmiRptRucEmi = P002U2_A1582OmiRptRucEmi[0];
            A1583OmiRptDtaAssinatura = P002U2_A1583OmiRptDtaAssinatura[0];
            A1584OmiRptErro = P002U2_A1584OmiRptErro[0];
            A1585OmiRptDtaHoraUltimaExecucao = P002U2_A1585OmiRptDtaHoraUltimaExecucao[0];
            A1586OmiRptIntentos = P002U2_A1586OmiRptIntentos[0];
            Gxm1sdtreportesomissos = new SdtSDTReportesOmissos_SDTReportesOmissosItem(context);
            Gxm2rootcol.Add(Gxm1sdtreportesomissos, 0);
            Gxm1sdtreportesomissos.gxTpr_Omirptrucemi = A1582OmiRptRucEmi;
            Gxm1sdtreportesomissos.gxTpr_Omirptdtaassinatura = A1583OmiRptDtaAssinatura;
            Gxm1sdtreportesomissos.gxTpr_Omirpterro = A1584OmiRptErro;
            Gxm1sdtreportesomissos.gxTpr_Omirptdtahoraultimaexecucao = A1585OmiRptDtaHoraUltimaExecucao;
            Gxm1sdtreportesomissos.gxTpr_Omirptintentos = A1586OmiRptIntentos;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup ends the run here, closing the cursors and, for a standalone instance, the
         // connections.
         this.cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes the context's connections only when this instance created that
      /// context, then calls ExitApp.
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
      /// Resets working fields to empty defaults and creates the single-element result buffers. The
      /// DataStoreProvider receives these same arrays in the column order that getResults fills, so
      /// the buffer list, getResults and the SELECT column list must stay aligned.
      /// </summary>
      public override void initialize( )
      {
         AV13Udparg3 = (DateTime)(DateTime.MinValue);
         A1583OmiRptDtaAssinatura = (DateTime)(DateTime.MinValue);
         A1582OmiRptRucEmi = "";
         P002U2_A1582OmiRptRucEmi = new string[] {""} ;
         P002U2_A1583OmiRptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P002U2_A1584OmiRptErro = new string[] {""} ;
         P002U2_A1585OmiRptDtaHoraUltimaExecucao = new DateTime[] {DateTime.MinValue} ;
         P002U2_A1586OmiRptIntentos = new long[1] ;
         A1584OmiRptErro = "";
         A1585OmiRptDtaHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
         Gxm1sdtreportesomissos = new SdtSDTReportesOmissos_SDTReportesOmissosItem(context);
         this.pr_default = new DataStoreProvider(context, new dp_buscaomissos__default(),
            new Object[][] {
                new Object[] {
               P002U2_A1582OmiRptRucEmi, P002U2_A1583OmiRptDtaAssinatura, P002U2_A1584OmiRptErro, P002U2_A1585OmiRptDtaHoraUltimaExecucao, P002U2_A1586OmiRptIntentos
               }
            }
         );
      }

      private short AV8QtdRegistrosPorPagina ;
      private short AV9NumeroDaPagina ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long A1586OmiRptIntentos ;
      private string AV5pOmiRptRucEmi ;
      private string A1582OmiRptRucEmi ;
      private DateTime AV13Udparg3 ;
      private DateTime A1585OmiRptDtaHoraUltimaExecucao ;
      private DateTime AV6pIniDate ;
      private DateTime AV7pFinDate ;
      private DateTime A1583OmiRptDtaAssinatura ;
      private string A1584OmiRptErro ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P002U2_A1582OmiRptRucEmi ;
      private DateTime[] P002U2_A1583OmiRptDtaAssinatura ;
      private string[] P002U2_A1584OmiRptErro ;
      private DateTime[] P002U2_A1585OmiRptDtaHoraUltimaExecucao ;
      private long[] P002U2_A1586OmiRptIntentos ;
      private GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> Gxm2rootcol ;
      private SdtSDTReportesOmissos_SDTReportesOmissosItem Gxm1sdtreportesomissos ;
      private GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> aP5_Gxm2rootcol ;
   }

   /// <summary>
   /// Holds the SQL side of the cursor: it builds the statement text, declares its parameters and
   /// maps result columns into the buffers.
   /// </summary>
   public class dp_buscaomissos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a paged SELECT: rows are numbered with ROW_NUMBER ordered by RUC and then by
      /// signing date, filtered, and the outer query keeps only the numbered range.
      /// </summary>
      protected Object[] conditional_P002U2(IGxContext context, DateTime AV7pFinDate, DateTime AV6pIniDate, string AV5pOmiRptRucEmi, DateTime A1583OmiRptDtaAssinatura, string A1582OmiRptRucEmi, DateTime AV13Udparg3 )
      {
         var sWhereString = new System.Text.StringBuilder();
         var scmdbuf = new System.Text.StringBuilder();
         // Returned together with the SQL text. A 1 at index 1, 2 or 3 marks that the end date,
         // start date or RUC parameter, in ParDef order, has no matching clause in the WHERE text.
         short[] GXv_int3 = new short[8];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf.Append("SELECT * FROM (SELECT ");
         scmdbuf.Append(" [OmiRptRucEmi], [OmiRptDtaAssinatura], [OmiRptErro], [OmiRptDtaHoraUltimaExecucao], [OmiRptIntentos]");
         scmdbuf.Append(", ROW_NUMBER() OVER ( ORDER BY [OmiRptRucEmi], [OmiRptDtaAssinatura]");
         // NOLOCK lets SQL Server read without taking shared locks, so rows from uncommitted
         // transactions can appear.
         scmdbuf.Append(" ) AS GX_ROW_NUMBER FROM [TRPT002Omisos] WITH (NOLOCK)");
         // Always applied, unlike the three optional filters below.
         AddWhere(sWhereString, "([OmiRptDtaAssinatura] < @AV13Udparg3)");
         // DateTime.MinValue means no end bound. When an end date is given, the bound is
         // inclusive, and the start date below works the same way.
         if ( ! (DateTime.MinValue==AV7pFinDate) )
         {
            AddWhere(sWhereString, "([OmiRptDtaAssinatura] <= @AV7pFinDate)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV6pIniDate) )
         {
            AddWhere(sWhereString, "([OmiRptDtaAssinatura] >= @AV6pIniDate)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // RTrim runs first, so a RUC made only of spaces counts as empty and no RUC filter is
         // added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5pOmiRptRucEmi)) )
         {
            AddWhere(sWhereString, "([OmiRptRucEmi] = @AV5pOmiRptRucEmi)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         scmdbuf.Append(sWhereString);
         // Pages on GX_ROW_NUMBER. When To is below From, as with page size 0 (From 1, To 0), the
         // upper limit becomes the largest bigint, so every row from From onward is kept.
         scmdbuf.Append(") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)");
         GXv_Object4[0] = scmdbuf.ToString();
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Cursor 0 gets its text from conditional_P002U2, casting dynConstraints in the order
      /// dynParam supplied them, and other cursors fall back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P002U2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances, as it is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002U2;
            // Names and order must match the execute call in ExecutePrivate. The RUC is an
            // NVarChar of length 12, the same length read back in getResults.
            prmP002U2 = new Object[] {
            new ParDef("@AV13Udparg3",GXType.DateTime,8,8) ,
            new ParDef("@AV7pFinDate",GXType.Date,8,0) ,
            new ParDef("@AV6pIniDate",GXType.Date,8,0) ,
            new ParDef("@AV5pOmiRptRucEmi",GXType.NVarChar,12,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P002U2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the five SELECT columns by position, 1 to 5, into element 0 of the buffers
               // in the order initialize registered them.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object [] parms )
         => base.setParameters(cursor, stmt, parms);
   }

}
