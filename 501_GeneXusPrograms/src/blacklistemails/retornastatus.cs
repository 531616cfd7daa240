/*
 * Looks up one e-mail address in the BlackList table and returns its BlkEstado value, or "B" when
 * no row matches. The public entry points store the address and call initialize, which sets that
 * "B" default and binds the result buffers to the query helper. ExecutePrivate then runs the
 * query, copies the first row's state into the output, closes the cursor and calls cleanup. The
 * helper class below holds the SQL definition and moves the result columns into those shared
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs.blacklistemails {
	public class retornastatus : GXProcedure
	{
		public retornastatus( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another GeneXus object: it reuses the caller's context, and IsMain
		/// stays false so cleanup leaves the caller's connections open.
		/// </summary>
		public retornastatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
							 out string aP1_BlkEstado )
		{
			// initialize runs after the output is cleared, so it overwrites "" with "B"; when no
			// row is found, the caller gets "B".
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkEstado = "" ;
			initialize();
			ExecutePrivate();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		public string executeUdp( string aP0_BlkEmail )
		{
			// Returns the field rather than the out argument; both hold the same value once
			// execute returns.
			execute(aP0_BlkEmail, out aP1_BlkEstado);
			return AV9BlkEstado ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
								   out string aP1_BlkEstado )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkEstado = "" ;
			SubmitImpl();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01FQ2 */
			pr_default.execute(0, new Object[] {AV8BlkEmail});
			// Status 101 signals end of data, so with no match the loop body never runs and the
			// "B" default stays.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01FQ2_A2068BlkEmail[0];
				A2197BlkEstado = P01FQ2_A2197BlkEstado[0];
				OV9BlkEstado = AV9BlkEstado;
				AV9BlkEstado = A2197BlkEstado;
				// Stops after the first row. The query already returns at most one row through TOP
				// 1.
				if (true) break;
			}
			pr_default.close(0);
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
			// Default result for an address that is not in BlackList.
			AV9BlkEstado = "B";
			P01FQ2_A2068BlkEmail = new string[] {""} ;
			P01FQ2_A2197BlkEstado = new string[] {""} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			OV9BlkEstado = "";
			pr_default = new DataStoreProvider(context, new retornastatus__default(),
				new Object[][] {
					new Object[] {
					P01FQ2_A2068BlkEmail, P01FQ2_A2197BlkEstado
					}
				}
			);
		}

		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FQ2_A2068BlkEmail ;
		private string[] P01FQ2_A2197BlkEstado ;
		private string AV8BlkEmail ;
		private string AV9BlkEstado ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string OV9BlkEstado ;
		private string aP1_BlkEstado ;
	}

	public class retornastatus__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01FQ2;
				prmP01FQ2 = new Object[] {
				new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
				};
				// Cursor 0 compares the address exactly (the parameter is NVarChar(100)), and
				// NOLOCK lets it read rows from transactions that have not committed.
				def= new CursorDef[] {
					new CursorDef("P01FQ2", "SELECT TOP 1 [BlkEmail], [BlkEstado] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FQ2, 1,GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Copies result columns 1 and 2 into element 0 of the arrays registered in
				// initialize, which ExecutePrivate then reads.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public new void setParameters( int cursor ,
										IFieldSetter stmt ,
										Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
