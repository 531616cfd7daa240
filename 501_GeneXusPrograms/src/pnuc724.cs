/*
 * Overwrites the UsrSSORetrato text of one user in TNUC002. ExecutePrivate opens the select cursor
 * P01J52, which reads at most one row for the user code and places an update lock on it. If a row
 * is found, the caller's text replaces the fetched value and update P01J53 writes it, keyed by the
 * fetched code. If no row is found, nothing is written. cleanup then commits, which ends the
 * transaction holding the lock. pnuc724__default defines the cursors, and its getResults fills the
 * single-element buffers that initialize registers for the select.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc724 : GXProcedure
	{
		public pnuc724( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc724( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// No result comes back: an unknown user code leaves the table unchanged and gives no sign
		/// of it.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
                          string aP1_UsrSSORetrato )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9UsrSSORetrato = aP1_UsrSSORetrato;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Does not call initialize itself, unlike execute.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
                                string aP1_UsrSSORetrato )
		{
			this.AV8UsrCodigo = aP0_UsrCodigo;
			this.AV9UsrSSORetrato = aP1_UsrSSORetrato;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01J52 */
			pr_default.execute(0, new Object[] {AV8UsrCodigo});
			// Status 101 means no row was found, so an unknown user code skips the loop entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched values are copied out of the buffers that getResults filled.
				A491UsrCodigo = P01J52_A491UsrCodigo[0];
				A2320UsrSSORetrato = P01J52_A2320UsrSSORetrato[0];
				n2320UsrSSORetrato = P01J52_n2320UsrSSORetrato[0];
				// The stored text is discarded and replaced by the caller's value.
				A2320UsrSSORetrato = AV9UsrSSORetrato;
				// The null flag false binds the new text as a value rather than NULL.
				n2320UsrSSORetrato = false;
				/* Using cursor P01J53 */
				pr_default.execute(1, new Object[] {n2320UsrSSORetrato, A2320UsrSSORetrato, A491UsrCodigo});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
				// The loop always stops after the first row, which matches the TOP 1 select.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit ends the transaction that holds the UPDLOCK taken by the select.
			context.CommitDataStores( "pnuc724",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// These single-element arrays are the buffers getResults writes for cursor 0, in the
			// order code, text, then text-was-null.
			P01J52_A491UsrCodigo = new long[1] ;
			P01J52_A2320UsrSSORetrato = new string[] {""} ;
			P01J52_n2320UsrSSORetrato = new bool[] {false} ;
			A2320UsrSSORetrato = "";
			// There is one entry per cursor. Only the select has result buffers, because the
			// updates return no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc724__default(),
				new Object[][] {
					new Object[] {
					P01J52_A491UsrCodigo, P01J52_A2320UsrSSORetrato, P01J52_n2320UsrSSORetrato
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV8UsrCodigo ;
		private long A491UsrCodigo ;
		private bool n2320UsrSSORetrato ;
		private string AV9UsrSSORetrato ;
		private string A2320UsrSSORetrato ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01J52_A491UsrCodigo ;
		private string[] P01J52_A2320UsrSSORetrato ;
		private bool[] P01J52_n2320UsrSSORetrato ;
	}

	public class pnuc724__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				 Object[] prmP01J52;
				 prmP01J52 = new Object[] {
				 new ParDef("@AV8UsrCodigo",GXType.Int64,10,0)
				 };
				 Object[] prmP01J53;
				 prmP01J53 = new Object[] {
				 new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Int64,10,0)
				 };
				 Object[] prmP01J54;
				 prmP01J54 = new Object[] {
				 new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true} ,
				 new ParDef("@UsrCodigo",GXType.Int64,10,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P01J52", "SELECT TOP 1 [UsrCodigo], [UsrSSORetrato] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV8UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J52,1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P01J53", "UPDATE [TNUC002] SET [UsrSSORetrato]=@UsrSSORetrato  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01J53)
					 ,new CursorDef("P01J54", "UPDATE [TNUC002] SET [UsrSSORetrato]=@UsrSSORetrato  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01J54)
			 };
			 }
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				// Reads column 1 as a long and column 2 as text, and records whether column 2 was
				// NULL.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
