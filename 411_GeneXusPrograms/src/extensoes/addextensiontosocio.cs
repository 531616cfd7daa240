/*
 * Adds a row to ExtensionesSocios for a given extension. It first checks that an Extensiones row
 * with the given ExtSeq exists. Only then does S111 insert ExtSeq, ExtSocSequencial, the screen
 * parameters text and an empty ExtSocHash. The values set by execute or executeSubmit are copied
 * into the insert fields by S111. The helper class at the end supplies the select cursor (index 0)
 * and the insert cursor (index 1). cleanup commits whether or not the insert succeeded.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Tasks;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
	public class addextensiontosocio : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public addextensiontosocio( )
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
		/// Constructor for calls from another program: it shares the caller's context, and its
		/// connections stay open after cleanup.
		/// </summary>
		public addextensiontosocio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSocSequencial ,
							 long aP1_ExtSeq ,
							 string aP2_ExtParametrosTela )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			// initialize must come first, because it creates pr_default and the cursor buffer that
			// ExecutePrivate reads.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_ExtSocSequencial ,
								   long aP1_ExtSeq ,
								   string aP2_ExtParametrosTela )
		{
			this.AV9ExtSocSequencial = aP0_ExtSocSequencial;
			this.AV8ExtSeq = aP1_ExtSeq;
			this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
			// This path stores the parameters but does not call initialize before SubmitImpl.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01B32 */
			pr_default.execute(0, new Object[] {AV8ExtSeq});
			// Status 101 means there are no rows. The loop breaks after the first row, so it works
			// as an existence check: with no matching Extensiones row, nothing is inserted and no
			// error is set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01B32_A2026ExtSeq[0];
				S111 ();
				if ( returnInSub )
				{
					// The select cursor is closed before cleanup commits and exits.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			/* 'UPDATE' Routine */
			returnInSub = false;
			// The inserted ExtSeq is the parameter, which equals the value the select just found.
			A2026ExtSeq = AV8ExtSeq;
			A2040ExtSocSequencial = AV9ExtSocSequencial;
			A2104ExtParametrosTela = AV10ExtParametrosTela;
			// With the null flag false, the parameters text is sent as a value, never NULL, even
			// when it is empty.
			n2104ExtParametrosTela = false;
			/* Using cursor P01B33 */
			pr_default.execute(1, new Object[] {A2026ExtSeq, A2040ExtSocSequencial, n2104ExtParametrosTela, A2104ExtParametrosTela});
			pr_default.close(1);
			// Marks ExtensionesSocios as changed, so cached reads of that table are not reused.
			pr_default.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
			// The status is read after the cursor is closed. A status of 1 sets Gx_err to 1 with
			// the GXM_noupdate message; any other status resets both.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// The commit runs even when Gx_err is 1, so any earlier work in a shared context is
			// committed too.
			context.CommitDataStores("extensoes.addextensiontosocio",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This one-element buffer is where getResults writes the selected ExtSeq for cursor 0.
			P01B32_A2026ExtSeq = new long[1] ;
			A2104ExtParametrosTela = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.extensoes.addextensiontosocio__default(),
				new Object[][] {
					new Object[] {
					P01B32_A2026ExtSeq
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			/* Output parameters initialization */
		}

		private int GX_INS260 ;
		private long AV9ExtSocSequencial ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private long A2040ExtSocSequencial ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private bool n2104ExtParametrosTela ;
		private string AV10ExtParametrosTela ;
		private string A2104ExtParametrosTela ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01B32_A2026ExtSeq ;
	}

	public class addextensiontosocio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			Object[] prmP01B32;
			prmP01B32 = new Object[] {
			new ParDef("@AV8ExtSeq",GXType.Int64,10,0)
			} ;
			Object[] prmP01B33;
			prmP01B33 = new Object[] {
			new ParDef("@ExtSeq",GXType.Int64,10,0) ,
			new ParDef("@ExtSocSequencial",GXType.Int64,10,0) ,
			new ParDef("@ExtParametrosTela",GXType.NVarChar,2097152,0){Nullable=true}
			} ;
			// The select reads with NOLOCK and TOP 1, and the insert always stores '' as
			// ExtSocHash.
			def = new CursorDef[] {
				new CursorDef("P01B32", "SELECT TOP 1 [ExtSeq] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",  false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01B32,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01B33", "INSERT INTO [ExtensionesSocios]([ExtSeq], [ExtSocSequencial], [ExtParametrosTela], [ExtSocHash]) VALUES(@ExtSeq, @ExtSocSequencial, @ExtParametrosTela, '')", GxErrorMask.GX_NOMASK,prmP01B33)
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Only the select returns data: column 1 goes into buf[0][0], which is
				// P01B32_A2026ExtSeq.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
