/*
 * Finds a partner key and a BMS core client id for a company. If the caller passes a nonzero
 * EmpCodigo, only that company is searched. Otherwise the codes come from every TNUC007 row whose
 * EmpRuc matches and whose EmpSucStatus is 1. For each code in turn, the first TNUC007Produtos row
 * with a non-empty EmpChaveParceiro gives the key. The first TNUC035 row with that key, ordered by
 * SocSequencial, then gives the client id. The search stops at the first company that has a key,
 * and the results go back through execute's ref and out parameters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class retornaparceiroporruc : GXProcedure
	{
		public retornaparceiroporruc()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor shares the calling program's context. Because IsMain is false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public retornaparceiroporruc(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The outputs are reset before the run, so a caller gets an empty key and client id 0 when
		/// nothing matches. EmpCodigo goes both in and out: on a match it comes back as the
		/// matching company's code.
		/// </summary>
		public void execute(string aP0_EmpRuc , ref long aP1_EmpCodigo , out string aP2_EmpChaveParceiro, out long aP3_SocClienteIdBmsCore )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV11EmpChaveParceiro = "" ;
			this.AV14SocClienteIdBmsCore = 0 ;
			initialize();
			ExecutePrivate();
			aP1_EmpCodigo=this.AV8EmpCodigo;
			aP2_EmpChaveParceiro=this.AV11EmpChaveParceiro;
			aP3_SocClienteIdBmsCore=this.AV14SocClienteIdBmsCore;
		}

		/// <summary>
		/// Returns the client id as the return value. The out argument is written into a field and
		/// never given back to the caller.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
								ref long aP1_EmpCodigo ,
								out string aP2_EmpChaveParceiro )
		{
			execute(aP0_EmpRuc, ref aP1_EmpCodigo, out aP2_EmpChaveParceiro, out aP3_SocClienteIdBmsCore);
			return AV14SocClienteIdBmsCore ;
		}

		/// <summary>
		/// Runs through SubmitImpl. The outputs are then copied from the fields, just as execute
		/// does.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   ref long aP1_EmpCodigo ,
								   out string aP2_EmpChaveParceiro ,
								   out long aP3_SocClienteIdBmsCore )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV11EmpChaveParceiro = "" ;
			this.AV14SocClienteIdBmsCore = 0 ;
			SubmitImpl();
			aP1_EmpCodigo=this.AV8EmpCodigo;
			aP2_EmpChaveParceiro=this.AV11EmpChaveParceiro;
			aP3_SocClienteIdBmsCore=this.AV14SocClienteIdBmsCore;
		}

		protected override void ExecutePrivate( )
		{
			// The collection is cleared first, so codes from an earlier run on the same instance
			// are not searched again.
			AV10EmpCodigoCollection.Clear();
			// A nonzero code skips the RUC query entirely. For example, EmpCodigo 42 searches only
			// company 42, even when a RUC is also passed.
			if ( ! ( 0 == AV8EmpCodigo ) )
			{
				AV10EmpCodigoCollection.Add(AV8EmpCodigo, 0);
			}
			else
			{
				/* Using cursor P01MX2 */
				pr_default.execute(0, new Object[] {AV9EmpRuc});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1285EmpSucStatus = P01MX2_A1285EmpSucStatus[0];
					A156EmpRuc = P01MX2_A156EmpRuc[0];
					A1EmpCodigo = P01MX2_A1EmpCodigo[0];
					// All collected rows share one EmpRuc, so the ORDER BY does not decide their
					// order. That order, which the database chooses, decides which company is
					// tried first.
					AV10EmpCodigoCollection.Add(A1EmpCodigo, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			// The collection is read with 1-based indexes here, so the loop runs from 1 to Count.
			AV16GXV1 = 1;
			while ( AV16GXV1 <= AV10EmpCodigoCollection.Count )
			{
				AV12auxEmpCodigo = AV10EmpCodigoCollection.GetNumeric(AV16GXV1);
				// The key is cleared for each company, so a key left from an earlier pass cannot
				// trigger the TNUC035 lookup.
				AV11EmpChaveParceiro = "";
				/* Using cursor P01MX3 */
				pr_default.execute(1, new Object[] {AV12auxEmpCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A508EmpChaveParceiro = P01MX3_A508EmpChaveParceiro[0];
					A1EmpCodigo = P01MX3_A1EmpCodigo[0];
					A169ProCodigo = P01MX3_A169ProCodigo[0];
					// The matching company's code replaces the input, so it goes back to the
					// caller through the ref parameter. When no company has a key, the input value
					// stays, which is 0 when the search was by RUC.
					AV8EmpCodigo = A1EmpCodigo;
					AV11EmpChaveParceiro = A508EmpChaveParceiro;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// After RTrim, a key made only of spaces counts as empty, and the search moves on
				// to the next company.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpChaveParceiro)) )
				{
					/* Using cursor P01MX4 */
					pr_default.execute(2, new Object[] {AV11EmpChaveParceiro});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1575SocClaveSocio = P01MX4_A1575SocClaveSocio[0];
						A2364SocClienteIdBmsCore = P01MX4_A2364SocClienteIdBmsCore[0];
						A1574SocSequencial = P01MX4_A1574SocSequencial[0];
						// If TNUC035 has no row for the key, the client id stays 0.
						AV14SocClienteIdBmsCore = A2364SocClienteIdBmsCore;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
					// This leaves the company loop whether or not a client id was found. The first
					// company with a key wins, and later companies are never checked.
					if (true) break;
				}
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// The procedure only reads data, so cleanup closes cursors and connections without a
		/// commit.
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
			AV11EmpChaveParceiro = "";
			AV10EmpCodigoCollection = new GxSimpleCollection<long>();
			P01MX2_A1285EmpSucStatus = new short[1] ;
			P01MX2_A156EmpRuc = new string[] {""} ;
			P01MX2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			P01MX3_A508EmpChaveParceiro = new string[] {""} ;
			P01MX3_A1EmpCodigo = new long[1] ;
			P01MX3_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			P01MX4_A1575SocClaveSocio = new string[] {""} ;
			P01MX4_A2364SocClienteIdBmsCore = new long[1] ;
			P01MX4_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			pr_default = new DataStoreProvider(context, new retornaparceiroporruc__default(),
				new Object[][] {
					new Object[] {
					P01MX2_A1285EmpSucStatus, P01MX2_A156EmpRuc, P01MX2_A1EmpCodigo
					}
					, new Object[] {
					P01MX3_A508EmpChaveParceiro, P01MX3_A1EmpCodigo, P01MX3_A169ProCodigo
					}
					, new Object[] {
					P01MX4_A1575SocClaveSocio, P01MX4_A2364SocClienteIdBmsCore, P01MX4_A1574SocSequencial
					}
				}
			);
		}

		private short A1285EmpSucStatus ;
		private int AV16GXV1 ;
		private long AV8EmpCodigo ;
		private long AV14SocClienteIdBmsCore ;
		private long A1EmpCodigo ;
		private long AV12auxEmpCodigo ;
		private long A169ProCodigo ;
		private long A2364SocClienteIdBmsCore ;
		private long A1574SocSequencial ;
		private string AV9EmpRuc ;
		private string A156EmpRuc ;
		private string AV11EmpChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string A1575SocClaveSocio ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private long aP1_EmpCodigo ;
		private GxSimpleCollection<long> AV10EmpCodigoCollection ;
		private IDataStoreProvider pr_default ;
		private short[] P01MX2_A1285EmpSucStatus ;
		private string[] P01MX2_A156EmpRuc ;
		private long[] P01MX2_A1EmpCodigo ;
		private string[] P01MX3_A508EmpChaveParceiro ;
		private long[] P01MX3_A1EmpCodigo ;
		private long[] P01MX3_A169ProCodigo ;
		private string[] P01MX4_A1575SocClaveSocio ;
		private long[] P01MX4_A2364SocClienteIdBmsCore ;
		private long[] P01MX4_A1574SocSequencial ;
		private string aP2_EmpChaveParceiro ;
		private long aP3_SocClienteIdBmsCore ;
	}

	public class retornaparceiroporruc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP01MX2;
				 prmP01MX2 = new Object[] {
				new ParDef("@AV9EmpRuc",GXType.VarChar,12,0)
				};
				Object[] prmP01MX3;
				 prmP01MX3 = new Object[] {
				new ParDef("@AV12auxEmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MX4;
				 prmP01MX4 = new Object[] {
				new ParDef("@AV11EmpChaveParceiro",GXType.NChar,40,0)
				};
				// NOLOCK reads take no shared locks and may return rows that are not yet
				// committed. P01MX3 filters out empty and NULL keys in SQL.
				def= new CursorDef[] {
					new CursorDef("P01MX2", "SELECT [EmpSucStatus], [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV9EmpRuc) AND ([EmpSucStatus] = 1) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MX2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01MX3", "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV12auxEmpCodigo) AND (Not ([EmpChaveParceiro] = '') and Not [EmpChaveParceiro] IS NULL) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MX3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01MX4", "SELECT TOP 1 [SocClaveSocio], [SocClienteIdBmsCore], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV11EmpChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MX4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// The width of 12 in getString matches the 12-character EmpRuc parameter of
				// P01MX2.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
