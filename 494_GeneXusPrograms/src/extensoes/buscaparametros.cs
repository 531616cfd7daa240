/*
 * Looks up one row of the Extensiones table by ExtSeq and returns its ExtParametros text, or an
 * empty string when no row matches. execute stores the key and runs initialize, which builds the
 * result buffers and the data-store provider. ExecutePrivate then opens cursor P01BY2, copies the
 * first row into the output and calls cleanup. buscaparametros__default supplies the SQL and maps
 * the fetched columns into the buffers that initialize registered.
 */
namespace GeneXus.Programs.extensoes {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class buscaparametros : GeneXus.Procedure.GXProcedure {
		public buscaparametros( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// When the caller passes its own context, IsMain is false, so cleanup leaves that
		/// context's connections open for the caller.
		/// </summary>
		public buscaparametros( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
		                     out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			initialize();
			ExecutePrivate();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		/// <summary>
		/// The out argument is written to a private field so the result can be returned directly
		/// from AV10ExtParametros.
		/// </summary>
		public string executeUdp( long aP0_ExtSeq )
		{
			execute(aP0_ExtSeq, out aP1_ExtParametros);
			return AV10ExtParametros ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
		                           out string aP1_ExtParametros )
		{
			this.AV9ExtSeq = aP0_ExtSeq;
			this.AV10ExtParametros = "" ;
			SubmitImpl();
			aP1_ExtParametros=this.AV10ExtParametros;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01BY2 */
			pr_default.execute(0, new Object[] {AV9ExtSeq});
			// The loop breaks after its first pass, so at most one row is read; if the query finds
			// nothing, the output keeps the empty string set in execute.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01BY2_A2026ExtSeq[0];
				A2060ExtParametros = P01BY2_A2060ExtParametros[0];
				n2060ExtParametros = P01BY2_n2060ExtParametros[0];
				AV10ExtParametros = A2060ExtParametros;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this procedure created
		/// its own context (IsMain), so a shared context stays usable by its caller.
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
			AV10ExtParametros = "" ;
			P01BY2_A2026ExtSeq = new long[1] ;
			P01BY2_A2060ExtParametros = new string[] {""} ;
			P01BY2_n2060ExtParametros = new bool[] {false} ;
			A2060ExtParametros = "" ;
			// The buffer order here must match the slots getResults fills: buf[0] is the key,
			// buf[1] the text and buf[2] the null flag for the text.
			pr_default = new DataStoreProvider(context, new buscaparametros__default(),
				new Object[][] {
				new Object[] {
				P01BY2_A2026ExtSeq, P01BY2_A2060ExtParametros, P01BY2_n2060ExtParametros
				}
			}
			);
		}

		private long AV9ExtSeq ;
		private long A2026ExtSeq ;
		private bool n2060ExtParametros ;
		private string AV10ExtParametros ;
		private string A2060ExtParametros ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01BY2_A2026ExtSeq ;
		private string[] P01BY2_A2060ExtParametros ;
		private bool[] P01BY2_n2060ExtParametros ;
		private string aP1_ExtParametros ;
	}

	public class buscaparametros__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01BY2;
				 prmP01BY2 = new Object[] {
				new ParDef("@AV9ExtSeq",GXType.Decimal,10,0)
				};
				// TOP 1 with ORDER BY ExtSeq returns at most one row, and the key is passed as a
				// Decimal(10,0) parameter.
				def= new CursorDef[] {
					new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BY2,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals are 1-based: column 1 is ExtSeq, column 2 is ExtParametros, and
				// wasNull(2) records whether that column was null.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
