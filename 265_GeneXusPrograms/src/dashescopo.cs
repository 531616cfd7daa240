/*
 * Works out which companies a dashboard should cover, based on one company code and a sampling
 * mode. It first reads the company's RUC and its first non-blank partner key. The trimmed,
 * lowercased mode then decides the scope. "geral" sets only the whole-system flag. "parceiro"
 * gathers every company that shares the partner key. "rut" gathers companies with the same RUC,
 * narrowed to the partner key when one exists. Any other value keeps just the given company. The
 * results come back as three collections plus the flag, all filled through cursors declared in
 * dashescopo__dashboards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dashescopo : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates and owns its own context and data stores, so cleanup
		/// closes the connections.
		/// </summary>
		public dashescopo( )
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
		/// Nested entry point: reuses the caller's context, so its connections are left open at
		/// cleanup.
		/// </summary>
		public dashescopo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run. initialize must precede ExecutePrivate because it creates the data
		/// store provider and the row buffers.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                            string aP1_amostragem ,
                            out GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                            out GxSimpleCollection<string> aP3_RUCCollection ,
                            out GxSimpleCollection<string> aP4_ChaveParceiroCollection ,
                            out string aP5_EmpChaveParceiro ,
                            out bool aP6_isTodoSistema )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9amostragem = aP1_amostragem;
			this.AV10EmpCodigoCollection = new GxSimpleCollection<long>() ;
			this.AV11RUCCollection = new GxSimpleCollection<string>() ;
			this.AV12ChaveParceiroCollection = new GxSimpleCollection<string>() ;
			this.AV13EmpChaveParceiro = "" ;
			this.AV14isTodoSistema = false ;
			initialize();
			ExecutePrivate();
			aP2_EmpCodigoCollection=this.AV10EmpCodigoCollection;
			aP3_RUCCollection=this.AV11RUCCollection;
			aP4_ChaveParceiroCollection=this.AV12ChaveParceiroCollection;
			aP5_EmpChaveParceiro=this.AV13EmpChaveParceiro;
			aP6_isTodoSistema=this.AV14isTodoSistema;
		}

		/// <summary>
		/// Same as execute, but the whole-system flag is the return value rather than an out
		/// parameter.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
                              string aP1_amostragem ,
                              out GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                              out GxSimpleCollection<string> aP3_RUCCollection ,
                              out GxSimpleCollection<string> aP4_ChaveParceiroCollection ,
                              out string aP5_EmpChaveParceiro )
		{
			this.execute(aP0_EmpCodigo, aP1_amostragem, out aP2_EmpCodigoCollection, out aP3_RUCCollection, out aP4_ChaveParceiroCollection, out aP5_EmpChaveParceiro, out aP6_isTodoSistema);
			return AV14isTodoSistema ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_amostragem ,
                                 out GxSimpleCollection<long> aP2_EmpCodigoCollection ,
                                 out GxSimpleCollection<string> aP3_RUCCollection ,
                                 out GxSimpleCollection<string> aP4_ChaveParceiroCollection ,
                                 out string aP5_EmpChaveParceiro ,
                                 out bool aP6_isTodoSistema )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9amostragem = aP1_amostragem;
			this.AV10EmpCodigoCollection = new GxSimpleCollection<long>() ;
			this.AV11RUCCollection = new GxSimpleCollection<string>() ;
			this.AV12ChaveParceiroCollection = new GxSimpleCollection<string>() ;
			this.AV13EmpChaveParceiro = "" ;
			this.AV14isTodoSistema = false ;
			SubmitImpl();
			aP2_EmpCodigoCollection=this.AV10EmpCodigoCollection;
			aP3_RUCCollection=this.AV11RUCCollection;
			aP4_ChaveParceiroCollection=this.AV12ChaveParceiroCollection;
			aP5_EmpChaveParceiro=this.AV13EmpChaveParceiro;
			aP6_isTodoSistema=this.AV14isTodoSistema;
		}

		protected override void ExecutePrivate( )
		{
			// The collections are cleared, so an instance that is reused never carries results
			// over from a previous run.
			AV10EmpCodigoCollection.Clear();
			AV11RUCCollection.Clear();
			AV12ChaveParceiroCollection.Clear();
			AV14isTodoSistema = false ;
			AV17EmpAnterior = 0 ;
			// Trimming and lowercasing let inputs such as " Parceiro " match the mode names
			// compared below.
			AV9amostragem = StringUtil.Lower( StringUtil.Trim( AV9amostragem)) ;
			AV16EmpRuc = "" ;
			// Reads the company's RUC. The loop stops after the first row, and if no row exists
			// AV16EmpRuc stays empty.
			pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2559dempcodigo = P01N52_A2559dempcodigo[0] ;
				A2564dempruc = P01N52_A2564dempruc[0] ;
				AV16EmpRuc = A2564dempruc ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_dashboards.close(0);
			AV13EmpChaveParceiro = "" ;
			// P01N53 skips blank partner keys, so AV13EmpChaveParceiro ends up as the first
			// non-blank key among the company's product rows, or empty if there is none.
			pr_dashboards.execute(1, new Object[] {AV8EmpCodigo});
			while ( (pr_dashboards.getStatus(1) != 101) )
			{
				A2582dempchaveparceiro = P01N53_A2582dempchaveparceiro[0] ;
				A2559dempcodigo = P01N53_A2559dempcodigo[0] ;
				A2572dprocodigo = P01N53_A2572dprocodigo[0] ;
				AV13EmpChaveParceiro = A2582dempchaveparceiro ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_dashboards.close(1);
			// "geral" returns empty collections with the flag set, which the certificate query
			// uses to skip its RUC filter.
			if ( StringUtil.StrCmp(AV9amostragem, "geral") == 0 )
			{
				AV14isTodoSistema = true ;
			}
			else if ( StringUtil.StrCmp(AV9amostragem, "parceiro") == 0 )
			{
				// With no partner key, the "parceiro" mode returns empty collections and a false
				// flag.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpChaveParceiro)) )
				{
					AV12ChaveParceiroCollection.Add(AV13EmpChaveParceiro, 0);
					// One row is returned per product, ordered by company code, so the same
					// company can appear on consecutive rows.
					pr_dashboards.execute(2, new Object[] {AV13EmpChaveParceiro});
					while ( (pr_dashboards.getStatus(2) != 101) )
					{
						A2582dempchaveparceiro = P01N54_A2582dempchaveparceiro[0] ;
						A2564dempruc = P01N54_A2564dempruc[0] ;
						A2559dempcodigo = P01N54_A2559dempcodigo[0] ;
						A2572dprocodigo = P01N54_A2572dprocodigo[0] ;
						A2564dempruc = P01N54_A2564dempruc[0] ;
						// Because rows arrive sorted by company code, comparing with the previous
						// code removes repeats. For example, codes 5, 5, 7 add 5 and 7 only.
						if ( ( A2559dempcodigo != AV17EmpAnterior ) )
						{
							AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
							AV17EmpAnterior = A2559dempcodigo ;
							// A zero index from IndexOf is treated as "not present", so each RUC
							// is added once even when several companies share it.
							if ( AV11RUCCollection.IndexOf(A2564dempruc) == 0 )
							{
								AV11RUCCollection.Add(A2564dempruc, 0);
							}
						}
						pr_dashboards.readNext(2);
					}
					pr_dashboards.close(2);
				}
			}
			else if ( StringUtil.StrCmp(AV9amostragem, "rut") == 0 )
			{
				// If the company has no RUC, the "rut" mode leaves every collection empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) )
				{
					AV11RUCCollection.Add(AV16EmpRuc, 0);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpChaveParceiro)) )
					{
						// With no partner key, every company registered under the same RUC is
						// included.
						pr_dashboards.execute(3, new Object[] {AV16EmpRuc});
						while ( (pr_dashboards.getStatus(3) != 101) )
						{
							A2564dempruc = P01N55_A2564dempruc[0] ;
							A2559dempcodigo = P01N55_A2559dempcodigo[0] ;
							AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
							pr_dashboards.readNext(3);
						}
						pr_dashboards.close(3);
					}
					else
					{
						AV12ChaveParceiroCollection.Add(AV13EmpChaveParceiro, 0);
						// With a partner key, only companies that have both this RUC and a product
						// under this key are included, and the key itself is reported.
						pr_dashboards.execute(4, new Object[] {AV16EmpRuc, AV13EmpChaveParceiro});
						while ( (pr_dashboards.getStatus(4) != 101) )
						{
							A2582dempchaveparceiro = P01N56_A2582dempchaveparceiro[0] ;
							A2564dempruc = P01N56_A2564dempruc[0] ;
							A2559dempcodigo = P01N56_A2559dempcodigo[0] ;
							A2572dprocodigo = P01N56_A2572dprocodigo[0] ;
							A2564dempruc = P01N56_A2564dempruc[0] ;
							// This is the same sorted-order de-duplication as in the "parceiro"
							// branch, because each company may have several matching products.
							if ( ( A2559dempcodigo != AV17EmpAnterior ) )
							{
								AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
								AV17EmpAnterior = A2559dempcodigo ;
							}
							pr_dashboards.readNext(4);
						}
						pr_dashboards.close(4);
					}
				}
			}
			else
			{
				// For any other mode, the scope is the requested company code itself, even if no
				// row was found for it, plus its RUC and key when they are non-blank.
				AV10EmpCodigoCollection.Add(AV8EmpCodigo, 0);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) )
				{
					AV11RUCCollection.Add(AV16EmpRuc, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpChaveParceiro)) )
				{
					AV12ChaveParceiroCollection.Add(AV13EmpChaveParceiro, 0);
				}
			}
			// Closes cursors and, for standalone runs, the connections before ExitApp.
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

		/// <summary>
		/// Each one-element array is a row buffer. The provider overwrites index 0 on every fetch,
		/// and ExecutePrivate copies the values into the A… fields.
		/// </summary>
		public override void initialize( )
		{
			AV10EmpCodigoCollection = new GxSimpleCollection<long>();
			AV11RUCCollection = new GxSimpleCollection<string>();
			AV12ChaveParceiroCollection = new GxSimpleCollection<string>();
			AV13EmpChaveParceiro = "" ;
			AV16EmpRuc = "" ;
			P01N52_A2559dempcodigo = new long[1] ;
			P01N52_A2564dempruc = new string[] {""} ;
			A2564dempruc = "" ;
			P01N53_A2582dempchaveparceiro = new string[] {""} ;
			P01N53_A2559dempcodigo = new long[1] ;
			P01N53_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "" ;
			P01N54_A2582dempchaveparceiro = new string[] {""} ;
			P01N54_A2564dempruc = new string[] {""} ;
			P01N54_A2559dempcodigo = new long[1] ;
			P01N54_A2572dprocodigo = new long[1] ;
			P01N55_A2564dempruc = new string[] {""} ;
			P01N55_A2559dempcodigo = new long[1] ;
			P01N56_A2582dempchaveparceiro = new string[] {""} ;
			P01N56_A2564dempruc = new string[] {""} ;
			P01N56_A2559dempcodigo = new long[1] ;
			P01N56_A2572dprocodigo = new long[1] ;
			// Each inner array lists the buffers for one cursor, in the order
			// dashescopo__dashboards.getResults fills them, so both places must change together.
			pr_dashboards = new DataStoreProvider(context, new dashescopo__dashboards(),
				new Object[][] {
				new Object[] {
				P01N52_A2559dempcodigo, P01N52_A2564dempruc
				}
				, new Object[] {
				P01N53_A2582dempchaveparceiro, P01N53_A2559dempcodigo, P01N53_A2572dprocodigo
				}
				, new Object[] {
				P01N54_A2582dempchaveparceiro, P01N54_A2564dempruc, P01N54_A2559dempcodigo, P01N54_A2572dprocodigo
				}
				, new Object[] {
				P01N55_A2564dempruc, P01N55_A2559dempcodigo
				}
				, new Object[] {
				P01N56_A2582dempchaveparceiro, P01N56_A2564dempruc, P01N56_A2559dempcodigo, P01N56_A2572dprocodigo
				}
				}
			);
		}

		private long AV8EmpCodigo ;
		/// <summary>
		/// Last company code added in the current loop, used to skip consecutive duplicate rows;
		/// reset to 0 at the start of each run.
		/// </summary>
		private long AV17EmpAnterior ;
		private long A2559dempcodigo ;
		private long A2572dprocodigo ;
		private string AV16EmpRuc ;
		private string A2564dempruc ;
		private bool AV14isTodoSistema ;
		private string AV9amostragem ;
		private string AV13EmpChaveParceiro ;
		private string A2582dempchaveparceiro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for cursors 0–4, created in initialize; each execute must be matched by the
		/// close shown after its loop.
		/// </summary>
		private IDataStoreProvider pr_dashboards ;
		private long[] P01N52_A2559dempcodigo ;
		private string[] P01N52_A2564dempruc ;
		private string[] P01N53_A2582dempchaveparceiro ;
		private long[] P01N53_A2559dempcodigo ;
		private long[] P01N53_A2572dprocodigo ;
		private string[] P01N54_A2582dempchaveparceiro ;
		private string[] P01N54_A2564dempruc ;
		private long[] P01N54_A2559dempcodigo ;
		private long[] P01N54_A2572dprocodigo ;
		private string[] P01N55_A2564dempruc ;
		private long[] P01N55_A2559dempcodigo ;
		private string[] P01N56_A2582dempchaveparceiro ;
		private string[] P01N56_A2564dempruc ;
		private long[] P01N56_A2559dempcodigo ;
		private long[] P01N56_A2572dprocodigo ;
		private GxSimpleCollection<long> AV10EmpCodigoCollection ;
		private GxSimpleCollection<string> AV11RUCCollection ;
		private GxSimpleCollection<string> AV12ChaveParceiroCollection ;
		private GxSimpleCollection<long> aP2_EmpCodigoCollection ;
		private GxSimpleCollection<string> aP3_RUCCollection ;
		private GxSimpleCollection<string> aP4_ChaveParceiroCollection ;
		private string aP5_EmpChaveParceiro ;
		private bool aP6_isTodoSistema ;
	}

	/// <summary>
	/// Holds the SQL for the five DASHBOARDS cursors used by dashescopo; a cursor's index here is
	/// the number passed to pr_dashboards.
	/// </summary>
	public class dashescopo__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]) };
		}

		/// <summary>
		/// Static and built lazily on first use, so all instances share one set of definitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01N52;
				 prmP01N52 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01N53;
				 prmP01N53 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01N54;
				 prmP01N54 = new Object[] {
				new ParDef("AV13EmpChaveParceiro",GXType.VarChar,40,0)
				};
				Object[] prmP01N55;
				 prmP01N55 = new Object[] {
				new ParDef("AV16EmpRuc",GXType.Char,12,0)
				};
				Object[] prmP01N56;
				 prmP01N56 = new Object[] {
				new ParDef("AV16EmpRuc",GXType.Char,12,0) ,
				new ParDef("AV13EmpChaveParceiro",GXType.VarChar,40,0)
				};
				// The first two cursors use a fetch size of 1 and read a single row. The other
				// three use a size of 100 and are read to the end with readNext.
				def= new CursorDef[] {
					new CursorDef("P01N52", "SELECT dempcodigo, dempruc FROM dtnuc007 WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N52, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01N53", "SELECT dempchaveparceiro, dempcodigo, dprocodigo FROM dtnuc007produtos WHERE (dempcodigo = :AV8EmpCodigo) AND (Not (char_length(trim(trailing ' ' from dempchaveparceiro))=0)) ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N53, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01N54", "SELECT T1.dempchaveparceiro, T2.dempruc, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE T1.dempchaveparceiro = ( :AV13EmpChaveParceiro) ORDER BY T1.dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N54, 100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01N55", "SELECT dempruc, dempcodigo FROM dtnuc007 WHERE dempruc = ( :AV16EmpRuc) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N55, 100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01N56", "SELECT T1.dempchaveparceiro, T2.dempruc, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T2.dempruc = ( :AV16EmpRuc)) AND (T1.dempchaveparceiro = ( :AV13EmpChaveParceiro)) ORDER BY T1.dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N56, 100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		/// <summary>
		/// Writes the current row into buf following each cursor's SELECT column order; RUC columns
		/// are read as fixed 12-character strings and partner keys as varchars.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 12) ;
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 12) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					((long[]) buf[3])[0] = rslt.getLong(4) ;
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 12) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 12) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					((long[]) buf[3])[0] = rslt.getLong(4) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
