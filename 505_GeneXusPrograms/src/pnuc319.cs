/*
 * Sets the status of one TNUC021 row, keyed by company code and sequence, and can also clear its
 * retry count, execution time and error text. ExecutePrivate reads the row through cursor 0 under
 * an update lock, changes the copied values and writes them back through cursor 1. The
 * pnuc319__default helper defines the SQL and copies fetched columns into the one-element arrays
 * that initialize registers with the provider. cleanup commits before closing anything.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc319 : GXProcedure {
	public pnuc319( ) : base()
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("Blank", false);
	}

		/// <summary>
		/// Shares the caller's context; with IsMain false cleanup still commits but leaves the
		/// connections open.
		/// </summary>
		public pnuc319(IGxContext context ) : base( context )
		{
			this.context = context;
			IsMain = false;
      dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
		                     long aP1_FilSequencial ,
		                     string aP2_StatusTarefa ,
		                     bool aP3_isResetaExecucao )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV8FilSequencial = aP1_FilSequencial;
			this.AV9StatusTarefa = aP2_StatusTarefa;
			this.AV11isResetaExecucao = aP3_isResetaExecucao;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                        long aP1_FilSequencial ,
		                        string aP2_StatusTarefa ,
		                        bool aP3_isResetaExecucao )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV8FilSequencial = aP1_FilSequencial;
			this.AV9StatusTarefa = aP2_StatusTarefa;
			this.AV11isResetaExecucao = aP3_isResetaExecucao;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P00TK2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo, AV8FilSequencial});
			// Loops until the cursor reports status 101, which the loop treats as no more rows; if
			// no row matches the keys nothing is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A846FilSequencial = P00TK2_A846FilSequencial[0] ;
				A1EmpCodigo = P00TK2_A1EmpCodigo[0] ;
				A848FilStatus = P00TK2_A848FilStatus[0] ;
				A1567FilEnvIntentos = P00TK2_A1567FilEnvIntentos[0] ;
				n1567FilEnvIntentos = P00TK2_n1567FilEnvIntentos[0] ;
				A1326FilFchHorEjecucion = P00TK2_A1326FilFchHorEjecucion[0] ;
				n1326FilFchHorEjecucion = P00TK2_n1326FilFchHorEjecucion[0] ;
				A850FilErrDesc = P00TK2_A850FilErrDesc[0] ;
				n850FilErrDesc = P00TK2_n850FilErrDesc[0] ;
				// The new status replaces the stored one whether or not the reset flag is set.
				A848FilStatus = AV9StatusTarefa;
				if ( AV11isResetaExecucao )
				{
					// Clearing sets the null flags to false, so the columns are written as 0, the
					// minimum date and an empty string rather than NULL.
					A1567FilEnvIntentos = 0;
					n1567FilEnvIntentos = false ;
					A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
					n1326FilFchHorEjecucion = false ;
					A850FilErrDesc = "";
					n850FilErrDesc = false ;
				}
				/* Using cursor P00TK3 */
				pr_default.execute(1, new Object[] {A848FilStatus, n1567FilEnvIntentos, A1567FilEnvIntentos, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n850FilErrDesc, A850FilErrDesc, A1EmpCodigo, A846FilSequencial});
				pr_default.close(1);
				// Tells the smart cache that TNUC021 changed, right after the update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC021") ;
				// The SELECT is TOP 1 and the loop breaks after the first row, so at most one row
				// is updated per call.
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors close and runs whether or not this instance owns
			// the connections.
			context.CommitDataStores("pnuc319",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element arrays act as fetch buffers: getResults writes column values into index
			// 0 and ExecutePrivate copies them out after each fetch.
			P00TK2_A846FilSequencial = new long[1] ;
			P00TK2_A1EmpCodigo = new long[1] ;
			P00TK2_A848FilStatus = new string[] {""} ;
			P00TK2_A1567FilEnvIntentos = new long[1] ;
			P00TK2_n1567FilEnvIntentos = new bool[] {false} ;
			P00TK2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00TK2_n1326FilFchHorEjecucion = new bool[] {false} ;
			P00TK2_A850FilErrDesc = new string[] {""} ;
			P00TK2_n850FilErrDesc = new bool[] {false} ;
			A848FilStatus = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A850FilErrDesc = "";
			// The buffer list for cursor 0 must keep the same order as the buf indexes used in
			// getResults; the two update cursors return nothing and take empty lists.
			pr_default = new DataStoreProvider(context, new pnuc319__default(),
				new Object[][] {
				new Object[] {
				P00TK2_A846FilSequencial, P00TK2_A1EmpCodigo, P00TK2_A848FilStatus, P00TK2_A1567FilEnvIntentos, P00TK2_n1567FilEnvIntentos, P00TK2_A1326FilFchHorEjecucion, P00TK2_n1326FilFchHorEjecucion, P00TK2_A850FilErrDesc, P00TK2_n850FilErrDesc
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}

		private long AV10EmpCodigo ;
		private long AV8FilSequencial ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private long A1567FilEnvIntentos ;
		private DateTime A1326FilFchHorEjecucion ;
		private string AV9StatusTarefa ;
		private bool AV11isResetaExecucao ;
		private string A848FilStatus ;
		private string A850FilErrDesc ;
		private bool n1567FilEnvIntentos ;
		private bool n1326FilFchHorEjecucion ;
		private bool n850FilErrDesc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00TK2_A846FilSequencial ;
		private long[] P00TK2_A1EmpCodigo ;
		private string[] P00TK2_A848FilStatus ;
		private long[] P00TK2_A1567FilEnvIntentos ;
		private bool[] P00TK2_n1567FilEnvIntentos ;
		private DateTime[] P00TK2_A1326FilFchHorEjecucion ;
		private bool[] P00TK2_n1326FilFchHorEjecucion ;
		private string[] P00TK2_A850FilErrDesc ;
		private bool[] P00TK2_n850FilErrDesc ;
	}

	public class pnuc319__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in this array is the cursor number passed to pr_default.execute, so 0 is
		/// the locked SELECT and 1 the UPDATE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // WITH (UPDLOCK) keeps the selected row locked for update until the commit in
				 // cleanup.
				 def = new CursorDef[] {
				new CursorDef("P00TK2", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilEnvIntentos], [FilFchHorEjecucion], [FilErrDesc] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [FilSequencial] = @AV8FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@AV8FilSequencial", GXType.Int64, 10, 0)}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("P00TK3", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilEnvIntentos]=@FilEnvIntentos, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("@FilStatus", GXType.NVarChar, 1, 0) ,new ParDef("@FilEnvIntentos", GXType.Int64, 10, 0){Nullable=true} ,new ParDef("@FilFchHorEjecucion", GXType.DateTime, 8, 8){Nullable=true} ,new ParDef("@FilErrDesc", GXType.NVarChar, 5000, 0){Nullable=true} ,new ParDef("@EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@FilSequencial", GXType.Int64, 10, 0)} )
				,new CursorDef("P00TK4", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilEnvIntentos]=@FilEnvIntentos, [FilFchHorEjecucion]=@FilFchHorEjecucion, [FilErrDesc]=@FilErrDesc  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("@FilStatus", GXType.NVarChar, 1, 0) ,new ParDef("@FilEnvIntentos", GXType.Int64, 10, 0){Nullable=true} ,new ParDef("@FilFchHorEjecucion", GXType.DateTime, 8, 8){Nullable=true} ,new ParDef("@FilErrDesc", GXType.NVarChar, 5000, 0){Nullable=true} ,new ParDef("@EmpCodigo", GXType.Int64, 10, 0) ,new ParDef("@FilSequencial", GXType.Int64, 10, 0)} )
			};
			}
		}

		public void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
    {
      switch ( cursor )
      {
            // Each nullable column is read and then checked with wasNull for the same column
            // index, filling value and flag buffers in pairs; column numbers start at 1 while
            // buffer indexes start at 0.
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  break;
      }
    }

	}

}
