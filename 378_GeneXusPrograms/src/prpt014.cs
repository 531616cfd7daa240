/*
 * Collects the TRPT001 rows for one RptRucEmi value and hands each one with a nonzero RptSeq to
 * one of two other procedures. It reports how many rows were handled and whether any handled row
 * flagged an error. ExecutePrivate first reads a month count from the first GALRORIO row and turns
 * it into a cutoff date. It then fills one in-memory collection from two queries: rows with status
 * 1, 2 or 5 signed on or after the cutoff, and rows with status 7 regardless of date.
 * prpt014__default supplies the SQL, the run-time WHERE for the dated query and the
 * column-to-buffer mapping, writing into the P00PT* arrays that initialize creates, so initialize
 * must run before any cursor is opened.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a procedure through execute, executeUdp or executeSubmit; the fields below carry
	/// state between the cursor loops and the dispatch loop within one run.
	/// </summary>
	public class prpt014 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and IsMain true
		/// makes cleanup close the context's connections.
		/// </summary>
		public prpt014( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Dashboards");
			dsLogs = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Logs");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, so IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public prpt014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Dashboards");
			dsLogs = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Logs");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore( "Default");
		}

		public void execute( string aP0_RptRucEmi ,
							 out bool aP1_isOcorreuUmErro ,
							 out long aP2_RptConsultados )
		{
			this.AV8RptRucEmi = aP0_RptRucEmi;
			this.AV22isOcorreuUmErro = false ;
			this.AV23RptConsultados = 0 ;
			// initialize must precede ExecutePrivate: it creates the cursor buffers and the
			// DataStoreProvider and sets Gx_date to today, which the cutoff date depends on.
			initialize();
			ExecutePrivate();
			aP1_isOcorreuUmErro=this.AV22isOcorreuUmErro;
			aP2_RptConsultados=this.AV23RptConsultados;
		}

		public long executeUdp( string aP0_RptRucEmi ,
								out bool aP1_isOcorreuUmErro )
		{
			// Same run as execute, returning the count instead of passing it out.
			execute(aP0_RptRucEmi, out aP1_isOcorreuUmErro, out aP2_RptConsultados);
			return AV23RptConsultados ;
		}

		public void executeSubmit( string aP0_RptRucEmi ,
								   out bool aP1_isOcorreuUmErro ,
								   out long aP2_RptConsultados )
		{
			this.AV8RptRucEmi = aP0_RptRucEmi;
			this.AV22isOcorreuUmErro = false ;
			this.AV23RptConsultados = 0 ;
			// The outputs are copied from the fields as soon as SubmitImpl returns.
			SubmitImpl();
			aP1_isOcorreuUmErro=this.AV22isOcorreuUmErro;
			aP2_RptConsultados=this.AV23RptConsultados;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00PT2 */
			pr_default.execute(0);
			// The loop runs until the cursor reports status 101, but the break stops it after the
			// first row; the query itself is TOP 1 ordered by ParCodigo.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2281ParPerEnvConRepDiario = P00PT2_A2281ParPerEnvConRepDiario[0];
				A224ParCodigo = P00PT2_A224ParCodigo[0];
				OV25ParPerEnvConRepDiario = AV25ParPerEnvConRepDiario;
				AV25ParPerEnvConRepDiario = A2281ParPerEnvConRepDiario;
				 
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// An empty table leaves the default 6 set in initialize, and a stored 0 is also
			// replaced by 6, so a zero period never reaches the date math.
			if ( 0 == AV25ParPerEnvConRepDiario )
			{
				AV25ParPerEnvConRepDiario = 6;
			}
			AV15AuxDate = Gx_date;
			// Moves to the first day of the current month, then steps back by the period in
			// months; with period 6 and a day in the ninth month, the cutoff becomes the first day
			// of the third month of the same year.
			AV15AuxDate = context.localUtil.YMDToD( DateTimeUtil.Year( AV15AuxDate), DateTimeUtil.Month( AV15AuxDate), 1);
			AV13Data = DateTimeUtil.AddMth( AV15AuxDate, (int)-(AV25ParPerEnvConRepDiario));
			// These statuses feed the dated query's IN list; P00PT4 separately takes status 7, so
			// the two queries never return the same row.
			AV14CollRptStatus.Clear();
			AV14CollRptStatus.Add((short)(1), 0);
			AV14CollRptStatus.Add((short)(2), 0);
			AV14CollRptStatus.Add((short)(5), 0);
			AV16SDTRPT001Col = new GXBaseCollection<SdtSDTRPT001Col_RPT_Item>( context, "RPT_Item", "");
			// Supplies the constraint values that getDynamicStatement passes to conditional_P00PT3
			// to build cursor 1's statement before execute opens it.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A393RptStatus ,
												 AV14CollRptStatus ,
												 AV8RptRucEmi ,
												 AV13Data ,
												 A388RptRucEmi } ,
												 new int[]{
												 2, 8
												 }
			});
			/* Using cursor P00PT3 */
			pr_default.execute(1, new Object[] {AV8RptRucEmi, AV13Data});
			// Each row is copied into a new item, so the items in the collection are separate
			// objects.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A393RptStatus = P00PT3_A393RptStatus[0];
				A389RptDtaAssinatura = P00PT3_A389RptDtaAssinatura[0];
				A388RptRucEmi = P00PT3_A388RptRucEmi[0];
				A390RptSeq = P00PT3_A390RptSeq[0];
				A439RptRepCodigo = P00PT3_A439RptRepCodigo[0];
				n439RptRepCodigo = P00PT3_n439RptRepCodigo[0];
				AV17SDTRPT001Col_Item = new SdtSDTRPT001Col_RPT_Item(context);
				AV17SDTRPT001Col_Item.gxTpr_Rptseq = A390RptSeq;
				AV17SDTRPT001Col_Item.gxTpr_Rptdtaassinatura = A389RptDtaAssinatura;
				AV17SDTRPT001Col_Item.gxTpr_Rptstatus = A393RptStatus;
				AV17SDTRPT001Col_Item.gxTpr_Rptrepcodigo = A439RptRepCodigo;
				AV16SDTRPT001Col.Add(AV17SDTRPT001Col_Item, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P00PT4 */
			pr_default.execute(2, new Object[] {AV8RptRucEmi});
			// Appends the status 7 rows for the same RptRucEmi after the dated rows, with no date
			// limit.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A393RptStatus = P00PT4_A393RptStatus[0];
				A388RptRucEmi = P00PT4_A388RptRucEmi[0];
				A390RptSeq = P00PT4_A390RptSeq[0];
				A389RptDtaAssinatura = P00PT4_A389RptDtaAssinatura[0];
				A439RptRepCodigo = P00PT4_A439RptRepCodigo[0];
				n439RptRepCodigo = P00PT4_n439RptRepCodigo[0];
				AV17SDTRPT001Col_Item = new SdtSDTRPT001Col_RPT_Item(context);
				AV17SDTRPT001Col_Item.gxTpr_Rptseq = A390RptSeq;
				AV17SDTRPT001Col_Item.gxTpr_Rptdtaassinatura = A389RptDtaAssinatura;
				AV17SDTRPT001Col_Item.gxTpr_Rptstatus = A393RptStatus;
				AV17SDTRPT001Col_Item.gxTpr_Rptrepcodigo = A439RptRepCodigo;
				AV16SDTRPT001Col.Add(AV17SDTRPT001Col_Item, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			AV22isOcorreuUmErro = false;
			AV23RptConsultados = 0;
			// The collection is 1-based, so the index runs from 1 to Count inclusive.
			AV30GXV1 = 1;
			while ( AV30GXV1 <= AV16SDTRPT001Col.Count )
			{
				AV18SDTRPT001Col_ItemNav = ((SdtSDTRPT001Col_RPT_Item)AV16SDTRPT001Col.Item(AV30GXV1));
				// Items whose RptSeq is 0 are skipped and not counted; three items with RptSeq 4,
				// 0 and 9 give RptConsultados 2.
				if ( ! (0==AV18SDTRPT001Col_ItemNav.gxTpr_Rptseq) )
				{
					AV23RptConsultados = (long)(AV23RptConsultados+1);
					AV10RptSeq = AV18SDTRPT001Col_ItemNav.gxTpr_Rptseq;
					AV9RptDtaAssinatura = AV18SDTRPT001Col_ItemNav.gxTpr_Rptdtaassinatura;
					AV19RptRepCodigo = AV18SDTRPT001Col_ItemNav.gxTpr_Rptrepcodigo;
					// Status 1 goes to prpt006 with a leading 0 argument, and its error flag can
					// set the output; every other status goes to pcfe129, which passes nothing
					// back here.
					if ( AV18SDTRPT001Col_ItemNav.gxTpr_Rptstatus == 1 )
					{
						new GeneXus.Programs.prpt006(context ).execute(  0,  AV8RptRucEmi,  AV9RptDtaAssinatura,  AV10RptSeq,  AV19RptRepCodigo, out  AV24StatusReporte, out  AV20isError, out  AV21ErrorDsc) ;
						if ( AV20isError )
						{
							// The flag is never reset inside the loop, so one failing item leaves
							// the output true even if later items succeed.
							AV22isOcorreuUmErro = true;
						}
					}
					else
					{
						new GeneXus.Programs.pcfe129(context ).execute(  AV8RptRucEmi,  AV9RptDtaAssinatura,  AV10RptSeq) ;
					}
				}
				AV30GXV1 = (int)(AV30GXV1+1);
			}
			// Ends the run: cleanup closes the cursors, closes connections only when standalone,
			// then calls ExitApp.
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
			P00PT2_A2281ParPerEnvConRepDiario = new short[1] ;
			P00PT2_A224ParCodigo = new long[1] ;
			// This is the month period used when GALRORIO yields no row.
			AV25ParPerEnvConRepDiario = 6 ;
			AV15AuxDate = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV13Data = (DateTime)(DateTime.MinValue);
			AV14CollRptStatus = new GxSimpleCollection<short>();
			AV16SDTRPT001Col = new GXBaseCollection<SdtSDTRPT001Col_RPT_Item>( context, "RPT_Item", "");
			A388RptRucEmi = "";
			P00PT3_A393RptStatus = new short[1] ;
			P00PT3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00PT3_A388RptRucEmi = new string[] {""} ;
			P00PT3_A390RptSeq = new int[1] ;
			P00PT3_A439RptRepCodigo = new long[1] ;
			P00PT3_n439RptRepCodigo = new bool[] {false} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			AV17SDTRPT001Col_Item = new SdtSDTRPT001Col_RPT_Item(context);
			P00PT4_A393RptStatus = new short[1] ;
			P00PT4_A388RptRucEmi = new string[] {""} ;
			P00PT4_A390RptSeq = new int[1] ;
			P00PT4_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00PT4_A439RptRepCodigo = new long[1] ;
			P00PT4_n439RptRepCodigo = new bool[] {false} ;
			AV18SDTRPT001Col_ItemNav = new SdtSDTRPT001Col_RPT_Item(context);
			AV9RptDtaAssinatura = DateTime.MinValue;
			AV21ErrorDsc = "";
			// The buffer groups are listed in cursor order 0, 1, 2, and each group follows the
			// order in which getResults fills buf, so reordering either side mixes up the columns.
			pr_default = new DataStoreProvider(context, new prpt014__default(),
				new Object[][] {
					new Object[] {
					P00PT2_A2281ParPerEnvConRepDiario, P00PT2_A224ParCodigo
					}
					, new Object[] {
					P00PT3_A393RptStatus, P00PT3_A389RptDtaAssinatura, P00PT3_A388RptRucEmi, P00PT3_A390RptSeq, P00PT3_A439RptRepCodigo, P00PT3_n439RptRepCodigo
					}
					, new Object[] {
					P00PT4_A393RptStatus, P00PT4_A388RptRucEmi, P00PT4_A390RptSeq, P00PT4_A389RptDtaAssinatura, P00PT4_A439RptRepCodigo, P00PT4_n439RptRepCodigo
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
		}

		private short A2281ParPerEnvConRepDiario ;
		private short OV25ParPerEnvConRepDiario ;
		/// <summary>
		/// Month period for the cutoff; it is 6 unless the first GALRORIO row holds a nonzero
		/// value.
		/// </summary>
		private short AV25ParPerEnvConRepDiario ;
		private short A393RptStatus ;
		private short AV24StatusReporte ;
		private int A390RptSeq ;
		private int AV30GXV1 ;
		private int AV10RptSeq ;
		/// <summary>
		/// Count of dispatched items, meaning those with a nonzero RptSeq.
		/// </summary>
		private long AV23RptConsultados ;
		private long A224ParCodigo ;
		private long A439RptRepCodigo ;
		private long AV19RptRepCodigo ;
		private string AV8RptRucEmi ;
		private string A388RptRucEmi ;
		private DateTime AV15AuxDate ;
		private DateTime Gx_date ;
		private DateTime AV13Data ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV9RptDtaAssinatura ;
		/// <summary>
		/// Error output, set only from prpt006 results.
		/// </summary>
		private bool AV22isOcorreuUmErro ;
		private bool n439RptRepCodigo ;
		private bool AV20isError ;
		private string AV21ErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00PT2_A2281ParPerEnvConRepDiario ;
		private long[] P00PT2_A224ParCodigo ;
		private GxSimpleCollection<short> AV14CollRptStatus ;
		/// <summary>
		/// Combined results of both TRPT001 queries, with the dated rows first.
		/// </summary>
		private GXBaseCollection<SdtSDTRPT001Col_RPT_Item> AV16SDTRPT001Col ;
		private short[] P00PT3_A393RptStatus ;
		private DateTime[] P00PT3_A389RptDtaAssinatura ;
		private string[] P00PT3_A388RptRucEmi ;
		private int[] P00PT3_A390RptSeq ;
		private long[] P00PT3_A439RptRepCodigo ;
		private bool[] P00PT3_n439RptRepCodigo ;
		private SdtSDTRPT001Col_RPT_Item AV17SDTRPT001Col_Item ;
		private short[] P00PT4_A393RptStatus ;
		private string[] P00PT4_A388RptRucEmi ;
		private int[] P00PT4_A390RptSeq ;
		private DateTime[] P00PT4_A389RptDtaAssinatura ;
		private long[] P00PT4_A439RptRepCodigo ;
		private bool[] P00PT4_n439RptRepCodigo ;
		private SdtSDTRPT001Col_RPT_Item AV18SDTRPT001Col_ItemNav ;
		private bool aP1_isOcorreuUmErro ;
		private long aP2_RptConsultados ;
	}

	public class prpt014__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds cursor 1's SQL at run time from a fixed SELECT, with the RptRucEmi and cutoff
		/// conditions as parameters and the status list written into an IN clause from the
		/// collection's values. AddWhere joins the conditions. It returns the text together with a
		/// short array.
		/// </summary>
		protected Object[] conditional_P00PT3( IGxContext context ,
											   short A393RptStatus ,
											   GxSimpleCollection<short> AV14CollRptStatus ,
											   string AV8RptRucEmi ,
											   DateTime AV13Data ,
											   string A388RptRucEmi )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf ;
			short[] GXv_int1 ;
			GXv_int1 = new short [2];
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2];
			scmdbuf = "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK)" ;
			AddWhere(sWhereString, "([RptRucEmi] = @AV8RptRucEmi and [RptDtaAssinatura] >= @AV13Data)");
			// With the collection holding 1, 2 and 5, this adds an IN condition on RptStatus
			// listing those three values.
			AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV14CollRptStatus, "[RptStatus] IN (", ")")+")");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [RptRucEmi]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					// Only cursor 1 is built at run time, and every other cursor falls through to
					// the base class; the casts depend on the order of the array passed to
					// dynParam.
					case 1 :
						return conditional_P00PT3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The positions in this array are the cursor numbers used by pr_default.execute, readNext
		/// and close.
		/// </summary>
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
		/// Because def is static, the definitions are built once and shared by every instance, and
		/// the null check makes later calls reuse them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PT2;
				prmP00PT2 = new Object[] {
				};
				Object[] prmP00PT4;
				prmP00PT4 = new Object[] {
				new ParDef("@AV8RptRucEmi",GXType.NChar,12,0)
				};
				Object[] prmP00PT3;
				prmP00PT3 = new Object[] {
				new ParDef("@AV8RptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@AV13Data",GXType.Date,8,0)
				};
				// Parameter lists pair with their cursors by position: P00PT2 takes none, P00PT3
				// takes the RptRucEmi and the cutoff date, and P00PT4 takes only RptRucEmi.
				def= new CursorDef[] {
						new CursorDef("P00PT2", "SELECT TOP 1 [ParPerEnvConRepDiario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PT2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00PT3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PT3,100, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P00PT4", "SELECT [RptStatus], [RptRucEmi], [RptSeq], [RptDtaAssinatura], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8RptRucEmi and [RptStatus] = 7 ORDER BY [RptRucEmi], [RptStatus] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PT4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer array; column indexes are 1-based and
		/// follow each SELECT's column order, which differs between P00PT3 and P00PT4.
		/// </summary>
		public  void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					// Column 5 is read twice, once for its value and once for whether it was NULL.
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
