/*
 * Finds a company's DGI branch code for an emission date by querying the EmpresasSucursales table.
 * ExecutePrivate runs the S111 query at most twice: first for the branch with DGI status 1 and the
 * latest validity date on or before the emission date, then, if that gives 0, for a branch whose
 * validity date equals a fixed literal date. S111 sets the filter through dynParam,
 * pnuc389__default builds the matching SQL in conditional_P00YH2, and getResults copies each
 * fetched row into the P00YH2 arrays that initialize registered with the provider. The flag
 * AV11isWhereFecha is the state shared by S111 and the SQL builder.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pnuc389 : GXProcedure
	{
		public pnuc389()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc389( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
                             DateTime aP1_FechaEmision ,
                             out short aP2_EmpSucCodDGI )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10FechaEmision = aP1_FechaEmision;
			this.AV9EmpSucCodDGI = 0 ;
			initialize();
			ExecutePrivate();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
		}

		public short executeUdp( long aP0_EmpCodigo ,
                                 DateTime aP1_FechaEmision )
		{
			execute(aP0_EmpCodigo, aP1_FechaEmision, out aP2_EmpSucCodDGI);
			return AV9EmpSucCodDGI ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
                                   DateTime aP1_FechaEmision ,
                                   out short aP2_EmpSucCodDGI )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10FechaEmision = aP1_FechaEmision;
			this.AV9EmpSucCodDGI = 0 ;
			SubmitImpl();
			aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
		}

		protected override void ExecutePrivate( )
		{
			AV9EmpSucCodDGI = 0;
			AV11isWhereFecha = true;
			// First pass: the SQL sorts by validity date descending and S111 keeps only the first
			// row, so the result is the branch with the latest validity date not after the
			// emission date.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The second pass also runs when the first pass found a row whose code is itself 0,
			// because only the value is tested.
			if ( 0 == AV9EmpSucCodDGI )
			{
				AV11isWhereFecha = false;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// The five values reach getDynamicStatement as dynConstraints in this order, and
			// conditional_P00YH2 reads only the flag to choose the date condition.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV11isWhereFecha ,
			                                     A1688EmpSucFechaVigencia ,
			                                     AV10FechaEmision ,
			                                     AV8EmpCodigo ,
			                                     A1EmpCodigo } ,
			                                     new int[]{
			                                     10, 8, 10, 8, 4, 4
			                                     }
			});
			/* Using cursor P00YH2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
			// The break after the first row makes this a first-match read: at most one row is
			// copied, and when the query returns none AV9EmpSucCodDGI keeps its previous value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1688EmpSucFechaVigencia = P00YH2_A1688EmpSucFechaVigencia[0];
				n1688EmpSucFechaVigencia = P00YH2_n1688EmpSucFechaVigencia[0];
				A1EmpCodigo = P00YH2_A1EmpCodigo[0];
				A1687EmpSucCodDGI = P00YH2_A1687EmpSucCodDGI[0];
				A1691EmpSucSequencial = P00YH2_A1691EmpSucSequencial[0];
				AV9EmpSucCodDGI = A1687EmpSucCodDGI;
				/* Exiting from a For First loop. */
				break;
			}
			// Closing cursor 0 here leaves it free for the second S111 pass, which executes it
			// again with the other WHERE clause.
			pr_default.close(0);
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
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			P00YH2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			P00YH2_n1688EmpSucFechaVigencia = new bool[] {false} ;
			P00YH2_A1EmpCodigo = new long[1] ;
			P00YH2_A1687EmpSucCodDGI = new short[1] ;
			P00YH2_A1691EmpSucSequencial = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc389__default(),
				new Object[][] {
					new Object[] {
					P00YH2_A1688EmpSucFechaVigencia, P00YH2_n1688EmpSucFechaVigencia, P00YH2_A1EmpCodigo, P00YH2_A1687EmpSucCodDGI, P00YH2_A1691EmpSucSequencial
					}
				}
			);
		}

		private short AV9EmpSucCodDGI ;
		private short A1687EmpSucCodDGI ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private DateTime AV10FechaEmision ;
		private DateTime A1688EmpSucFechaVigencia ;
		private bool AV11isWhereFecha ;
		private bool returnInSub ;
		private bool n1688EmpSucFechaVigencia ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00YH2_A1688EmpSucFechaVigencia ;
		private bool[] P00YH2_n1688EmpSucFechaVigencia ;
		private long[] P00YH2_A1EmpCodigo ;
		private short[] P00YH2_A1687EmpSucCodDGI ;
		private long[] P00YH2_A1691EmpSucSequencial ;
		private short aP2_EmpSucCodDGI ;
	}

	public class pnuc389__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		public bool getCacheable( )
		{
			return true;
		}
		protected Object[] conditional_P00YH2( IGxContext context ,
		                                      bool AV11isWhereFecha ,
		                                      DateTime A1688EmpSucFechaVigencia ,
		                                      DateTime AV10FechaEmision ,
		                                      long AV8EmpCodigo ,
		                                      long A1EmpCodigo )
		{
		   System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		   String scmdbuf;
		   short[] GXv_int2;
		   GXv_int2 = new short[2];
		   Object[] GXv_Object3;
		   GXv_Object3 = new Object[2];
		   scmdbuf = "SELECT EmpSucFechaVigencia, EmpCodigo, EmpSucCodDGI, EmpSucSequencial FROM EmpresasSucursales";
		   // Both passes filter on the company code and DGI status 1; only the date condition
		   // differs.
		   AddWhere(sWhereString, "(EmpCodigo = @AV8EmpCodigo)");
		   AddWhere(sWhereString, "(EmpSucDGIStatus = 1)");
		   if ( AV11isWhereFecha )
		   {
		      AddWhere(sWhereString, "(EmpSucFechaVigencia <= @AV10FechaEmision)");
		   }
		   else
		   {
		      // Entry 1 of the flag array lines up with @AV10FechaEmision at index 1 of prmP00YH2,
		      // the parameter this variant's SQL does not reference.
		      GXv_int2[1] = 1;
		      AddWhere(sWhereString, "(EmpSucFechaVigencia = CONVERT(DATETIME, '17530101', 112))");
		   }
		   scmdbuf += sWhereString;
		   // Because the WHERE clause fixes EmpCodigo, the order is in effect by validity date,
		   // newest first.
		   scmdbuf += " ORDER BY EmpCodigo, EmpSucFechaVigencia DESC";
		   GXv_Object3[0] = scmdbuf;
		   GXv_Object3[1] = GXv_int2;
		   return GXv_Object3 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00YH2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected void cursorDefinitions( )
		{
			Object[] prmP00YH2;
			prmP00YH2 = new Object[] {
			new ParDef("AV8EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("AV10FechaEmision",GXType.DateTime,8,5)
			};
			def = new CursorDef[] {
				new CursorDef("P00YH2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YH2,1, GxCacheFrequency.OFF ,false,true )
			};
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 follow the SELECT list; wasNull on column 1 fills the null flag
				// for the validity date, and the buffers are the arrays registered in initialize,
				// in the same order.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
