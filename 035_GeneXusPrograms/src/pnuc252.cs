/*
 * Reports through one out flag whether table TNUC022 holds at least one row with TarTipo 17 and
 * TarAtiva 'A'. execute clears the flag and calls initialize, which builds the data-store provider
 * around one-element buffer arrays. It then calls ExecutePrivate, which runs the only cursor and
 * sets the flag for each row fetched. pnuc252__default supplies that cursor's SQL and copies each
 * row's three columns into the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pnuc252 : GeneXus.Procedure.GXProcedure {
		private short A860TarTipo ;
		private long A859TarEmpCodigo ;
		private bool AV9isComunicacaoMgtAtiva ;
		private String A861TarAtiva ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00OX2_A861TarAtiva ;
		private short[] P00OX2_A860TarTipo ;
		private long[] P00OX2_A859TarEmpCodigo ;
		private bool aP0_isComunicacaoMgtAtiva ;

		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections it opened.
		/// </summary>
		public pnuc252( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");


			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain =
		/// false leaves the caller's connections open in cleanup.
		/// </summary>
		public pnuc252( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");


		}

		public void execute( out bool aP0_isComunicacaoMgtAtiva )
		{
			this.AV9isComunicacaoMgtAtiva = false ;
			initialize();
			ExecutePrivate();
			aP0_isComunicacaoMgtAtiva=this.AV9isComunicacaoMgtAtiva;
		}

		public bool executeUdp( )
		{
			// The field aP0_isComunicacaoMgtAtiva is the out target, so the result is also kept in
			// that field, and the same value is returned.
			this.execute(out aP0_isComunicacaoMgtAtiva);
			return AV9isComunicacaoMgtAtiva ;
		}

		public void executeSubmit( out bool aP0_isComunicacaoMgtAtiva )
		{
			this.AV9isComunicacaoMgtAtiva = false ;
			SubmitImpl();
			aP0_isComunicacaoMgtAtiva=this.AV9isComunicacaoMgtAtiva;
		}

		protected override void ExecutePrivate( )
		{
			AV9isComunicacaoMgtAtiva = false ;
			/* Using cursor P00OX2 */
			pr_default.execute(0);
			// Status 101 marks the end of the result set, so an empty result leaves the flag
			// false. The copied column values are not read again.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A861TarAtiva = P00OX2_A861TarAtiva[0] ;
				A860TarTipo = P00OX2_A860TarTipo[0] ;
				A859TarEmpCodigo = P00OX2_A859TarEmpCodigo[0] ;
				AV9isComunicacaoMgtAtiva = true ;
				pr_default.readNext(0);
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
			// The buffers must exist before the provider is built, because the provider receives
			// these same arrays and getResults writes each row into element 0.
			P00OX2_A861TarAtiva = new String[] {""} ;
			P00OX2_A860TarTipo = new short[1] ;
			P00OX2_A859TarEmpCodigo = new long[1] ;
			A861TarAtiva = "" ;
			pr_default = new DataStoreProvider(context, new pnuc252__default(),
				new Object[][] {
					new Object[] {
					P00OX2_A861TarAtiva, P00OX2_A860TarTipo, P00OX2_A859TarEmpCodigo
					}
				}
			);
		}

	}

	public class pnuc252__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once, on the first getCursors call, then shared by every instance.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00OX2 ;
				prmP00OX2 = new Object[] {
				};
				def =  new CursorDef[] {
				   new CursorDef("P00OX2", "SELECT [TarAtiva], [TarTipo], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE ([TarTipo] = 17) AND ([TarAtiva] = 'A') ORDER BY [TarEmpCodigo], [TarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00OX2, 100, GxCacheFrequency.OFF, false, false )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals 1 to 3 follow the SELECT list, and the buf slots follow the
				// buffer order passed in initialize.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					return;
			}
		}

	}

}
