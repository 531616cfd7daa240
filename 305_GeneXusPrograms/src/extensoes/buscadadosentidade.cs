/*
 * Looks up one activation row in ExtensionesActivaciones by extension sequence and entity key. It
 * returns the row's parameters, its partner key, whether its state is "A", and any exception text.
 * execute resets the outputs and runs initialize to build the result buffers and the data-store
 * provider. It then runs ExecutePrivate, which opens the single-row cursor, copies the row into
 * the AV fields and calls cleanup, and afterwards copies those fields to the out parameters.
 * buscadadosentidade__default supplies the SQL and parameter definitions and fills the buffers at
 * the same positions that initialize registers them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
	public class buscadadosentidade : GXProcedure
	{
		/// <summary>
		/// For standalone use: this creates its own context and sets IsMain, so cleanup closes the
		/// connections.
		/// </summary>
		public buscadadosentidade( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			 dsLogs = context.GetDataStore("Logs");
			 dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// For use from another program: this shares the caller's context, and with IsMain false
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public buscadadosentidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			 dsLogs = context.GetDataStore("Logs");
			 dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
                             string aP1_ExtEntChave ,
                             out string aP2_ExtEntParametros ,
                             out bool aP3_isActiva ,
                             out string aP4_ChaveParceiro ,
                             out string aP5_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntChave = aP1_ExtEntChave;
			this.AV11ExtEntParametros = "" ;
			this.AV12isActiva = false ;
			this.AV14ChaveParceiro = "" ;
			this.AV13Exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_ChaveParceiro=this.AV14ChaveParceiro;
			aP5_Exception=this.AV13Exception;
		}

		/// <summary>
		/// Returns the exception text, where an empty string means the lookup raised nothing.
		/// aP5_Exception is a field that serves only as the out target.
		/// </summary>
		public string executeUdp( long aP0_ExtSeq ,
                                  string aP1_ExtEntChave ,
                                  out string aP2_ExtEntParametros ,
                                  out bool aP3_isActiva ,
                                  out string aP4_ChaveParceiro )
		{
			execute(aP0_ExtSeq, aP1_ExtEntChave, out aP2_ExtEntParametros, out aP3_isActiva, out aP4_ChaveParceiro, out aP5_Exception);
			return AV13Exception ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
                                   string aP1_ExtEntChave ,
                                   out string aP2_ExtEntParametros ,
                                   out bool aP3_isActiva ,
                                   out string aP4_ChaveParceiro ,
                                   out string aP5_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntChave = aP1_ExtEntChave;
			this.AV11ExtEntParametros = "" ;
			this.AV12isActiva = false ;
			this.AV14ChaveParceiro = "" ;
			this.AV13Exception = "" ;
			SubmitImpl();
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_ChaveParceiro=this.AV14ChaveParceiro;
			aP5_Exception=this.AV13Exception;
		}

		/// <summary>
		/// All outputs are reset here, so values from an earlier run on the same instance never
		/// leak into this one.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV13Exception = "";
			AV11ExtEntParametros = "";
			AV10ExtEntEstado = "";
			AV12isActiva = false;
			try
			{
				/* Using cursor P01BH2 */
				pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntChave});
				// Status 101 ends the loop. With no matching row, every output stays empty and
				// isActiva stays false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2050ExtEntChave = P01BH2_A2050ExtEntChave[0];
					A2026ExtSeq = P01BH2_A2026ExtSeq[0];
					A2051ExtEntEstado = P01BH2_A2051ExtEntEstado[0];
					A2052ExtEntParametros = P01BH2_A2052ExtEntParametros[0];
					n2052ExtEntParametros = P01BH2_n2052ExtEntParametros[0];
					A2369ExtEntParceiro = P01BH2_A2369ExtEntParceiro[0];
					n2369ExtEntParceiro = P01BH2_n2369ExtEntParceiro[0];
					AV10ExtEntEstado = A2051ExtEntEstado;
					AV11ExtEntParametros = A2052ExtEntParametros;
					AV14ChaveParceiro = A2369ExtEntParceiro;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Only the exact state "A" activates: "A" gives true, while any other state, or
				// the empty value left when no row matched, gives false.
				if ( StringUtil.StrCmp(AV10ExtEntEstado, "A") == 0 )
				{
					AV12isActiva = true;
				}
				else
				{
					AV12isActiva = false;
				}
			}
			catch ( Exception e )
			{
				// Any failure, including one while opening the cursor, is returned as the full
				// exception text instead of being thrown. The parameters are cleared, and isActiva
				// stays false because it is set to true only after the read succeeds.
				AV13Exception = e.ToString();
				AV11ExtEntParametros = "";
			}
			// This runs after the catch, so cursors are closed whether or not the query failed.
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
			AV11ExtEntParametros = "";
			AV14ChaveParceiro = "";
			AV13Exception = "";
			AV10ExtEntEstado = "";
			// These are one-element arrays: each fetched row is written into element 0, and
			// ExecutePrivate reads it from there.
			P01BH2_A2050ExtEntChave = new string[] {""} ;
			P01BH2_A2026ExtSeq = new long[1] ;
			P01BH2_A2051ExtEntEstado = new string[] {""} ;
			P01BH2_A2052ExtEntParametros = new string[] {""} ;
			P01BH2_n2052ExtEntParametros = new bool[] {false} ;
			P01BH2_A2369ExtEntParceiro = new string[] {""} ;
			P01BH2_n2369ExtEntParceiro = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2051ExtEntEstado = "";
			A2052ExtEntParametros = "";
			A2369ExtEntParceiro = "";
			// The buffer order here must match the buf indexes in
			// buscadadosentidade__default.getResults, from 0 (entity key) to 6 (partner null
			// flag); a mismatch makes the casts there fail.
			pr_default = new DataStoreProvider(context, new buscadadosentidade__default(),
               new Object[][] {
                    new Object[] {
               P01BH2_A2050ExtEntChave, P01BH2_A2026ExtSeq, P01BH2_A2051ExtEntEstado, P01BH2_A2052ExtEntParametros, P01BH2_n2052ExtEntParametros, P01BH2_A2369ExtEntParceiro, P01BH2_n2369ExtEntParceiro
               }
            }
			);
		}

		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string AV10ExtEntEstado ;
		private string A2051ExtEntEstado ;
		private bool AV12isActiva ;
		/// <summary>
		/// Each n field is true when its column was NULL in the row that was read.
		/// </summary>
		private bool n2052ExtEntParametros ;
		private bool n2369ExtEntParceiro ;
		private string AV11ExtEntParametros ;
		private string AV13Exception ;
		private string A2052ExtEntParametros ;
		private string AV9ExtEntChave ;
		private string AV14ChaveParceiro ;
		private string A2050ExtEntChave ;
		private string A2369ExtEntParceiro ;
		private IDataStoreProvider pr_default ;
		private string[] P01BH2_A2050ExtEntChave ;
		private long[] P01BH2_A2026ExtSeq ;
		private string[] P01BH2_A2051ExtEntEstado ;
		private string[] P01BH2_A2052ExtEntParametros ;
		private bool[] P01BH2_n2052ExtEntParametros ;
		private string[] P01BH2_A2369ExtEntParceiro ;
		private bool[] P01BH2_n2369ExtEntParceiro ;
		private string aP2_ExtEntParametros ;
		private bool aP3_isActiva ;
		private string aP4_ChaveParceiro ;
		private string aP5_Exception ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault;
	}

	public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
		 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// TOP 1 with equality on both key columns returns at most one row. The parameters
				// are a 64-bit integer and a varchar of up to 200 characters, bound in this order.
				def = new CursorDef[] {
				new CursorDef("P01BH2", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntParametros], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
			}
			, 1,GxCacheFrequency.OFF,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// ExtEntEstado is read as a single character. Each wasNull call comes
						// right after the read of its own column, and its flag is stored next to
						// that value.
						case 0 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							((bool[]) buf[6])[0] = rslt.wasNull(5);
							return;
			}
		}

	}

}
