/*
 * Looks up one row of ExtDadosAdicionais by sequence number and entity key, and returns its
 * parameter text and whether its state is "A". execute copies the inputs into fields. initialize
 * then builds the data store provider over the cursor helper buscadadosentidade__default.
 * executePrivate runs the query, reads the first row's buffers and calls cleanup. An exception
 * raised during the lookup is caught and returned as text rather than thrown, and executeSubmit
 * runs the same lookup for a fresh instance on a thread-pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	public class buscadadosentidade : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs standalone: it creates its own context and sets IsMain, so
		/// cleanup closes the connections it opened.
		/// </summary>
		public buscadadosentidade( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls the procedure: it shares the caller's context, and
		/// cleanup leaves that context's connections open.
		/// </summary>
		public buscadadosentidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All outputs are reset before the query, so a missing row yields empty parameters,
		/// isActiva false and an empty exception.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
							 string aP1_ExtEntChave ,
							 out string aP2_ExtEntParametros ,
							 out bool aP3_isActiva ,
							 out string aP4_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntChave = aP1_ExtEntChave;
			this.AV11ExtEntParametros = "" ;
			this.AV12isActiva = false ;
			this.AV13Exception = "" ;
			initialize();
			executePrivate();
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_Exception=this.AV13Exception;
		}

		public string executeUdp( long aP0_ExtSeq ,
								  string aP1_ExtEntChave ,
								  out string aP2_ExtEntParametros ,
								  out bool aP3_isActiva )
		{
			// The exception text is written to the field passed as the out argument and is also
			// returned.
			execute(aP0_ExtSeq, aP1_ExtEntChave, out aP2_ExtEntParametros, out aP3_isActiva, out aP4_Exception);
			return AV13Exception ;
		}

		/// <summary>
		/// The worker instance gets its own inputs and a context configured from this one.
		/// initialize must run before queueing, because executePrivate reads the provider that it
		/// builds.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
								   string aP1_ExtEntChave ,
								   out string aP2_ExtEntParametros ,
								   out bool aP3_isActiva ,
								   out string aP4_Exception )
		{
			buscadadosentidade objbuscadadosentidade;
			objbuscadadosentidade = new buscadadosentidade();
			objbuscadadosentidade.AV8ExtSeq = aP0_ExtSeq;
			objbuscadadosentidade.AV9ExtEntChave = aP1_ExtEntChave;
			objbuscadadosentidade.AV11ExtEntParametros = "" ;
			objbuscadadosentidade.AV12isActiva = false ;
			objbuscadadosentidade.AV13Exception = "" ;
			objbuscadadosentidade.context.SetSubmitInitialConfig(context);
			objbuscadadosentidade.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch))), objbuscadadosentidade);
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_Exception=this.AV13Exception;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((buscadadosentidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV13Exception = "";
			AV11ExtEntParametros = "";
			AV10ExtEntEstado = "";
			AV12isActiva = false;
			// The try covers opening, reading and closing the cursor, so a database failure
			// becomes AV13Exception text instead of propagating.
			try
			{
				/* Using cursor P01BH2 */
				pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntChave});
				// Status 101 marks the end of the rows. The unconditional break means only the
				// first row is read, which under the ORDER BY is the first match for both filters.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2050ExtEntChave = P01BH2_A2050ExtEntChave[0];
					A2026ExtSeq = P01BH2_A2026ExtSeq[0];
					A2051ExtEntEstado = P01BH2_A2051ExtEntEstado[0];
					A2052ExtEntParametros = P01BH2_A2052ExtEntParametros[0];
					n2052ExtEntParametros = P01BH2_n2052ExtEntParametros[0];
					AV10ExtEntEstado = A2051ExtEntEstado;
					AV11ExtEntParametros = A2052ExtEntParametros;
					if (true) break;
				}
				pr_default.close(0);
				// A missing row leaves AV10ExtEntEstado empty, so isActiva is false; only the
				// state "A" sets it true.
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
				// Parameters are cleared so that a caller never receives partly read data together
				// with an error.
				AV13Exception = e.ToString();
				AV11ExtEntParametros = "";
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10ExtEntEstado = "";
			scmdbuf = "";
			P01BH2_A2050ExtEntChave = new string[] {""} ;
			P01BH2_A2026ExtSeq = new long[1] ;
			P01BH2_A2051ExtEntEstado = new string[] {""} ;
			P01BH2_A2052ExtEntParametros = new string[] {""} ;
			P01BH2_n2052ExtEntParametros = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2051ExtEntEstado = "";
			A2052ExtEntParametros = "";
			// The single inner array lists the output buffers of cursor 0 in the order getResults
			// fills them: key, sequence, state, parameters and the parameters null flag.
			pr_default = new DataStoreProvider(context, new buscadadosentidade__default(),
				new Object[][] {
					new Object[] {
					P01BH2_A2050ExtEntChave, P01BH2_A2026ExtSeq, P01BH2_A2051ExtEntEstado, P01BH2_A2052ExtEntParametros, P01BH2_n2052ExtEntParametros
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV10ExtEntEstado ;
		private string scmdbuf ;
		private string A2051ExtEntEstado ;
		private bool AV12isActiva ;
		private bool n2052ExtEntParametros ;
		private string AV13Exception ;
		private string AV11ExtEntParametros ;
		private string A2052ExtEntParametros ;
		private string AV9ExtEntChave ;
		private string A2050ExtEntChave ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01BH2_A2050ExtEntChave ;
		private long[] P01BH2_A2026ExtSeq ;
		private string[] P01BH2_A2051ExtEntEstado ;
		private string[] P01BH2_A2052ExtEntParametros ;
		private bool[] P01BH2_n2052ExtEntParametros ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string aP2_ExtEntParametros ;
		private bool aP3_isActiva ;
		private string aP4_Exception ;
	}

	/// <summary>
	/// Defines the single cursor used by buscadadosentidade and copies its columns into the
	/// caller's one-element buffers.
	/// </summary>
	public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the cursor definitions are built on the first getCursors call
		/// and reused by later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01BH2;
				 // The sequence is bound as a 64-bit integer of up to 10 digits, and the key as a
				 // 40-character national char.
				 prmP01BH2 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@AV9ExtEntChave",GXType.NChar,40,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01BH2", "SELECT ExtEntChave, ExtSeq, ExtEntEstado, ExtEntParametros FROM ExtDadosAdicionais WHERE ExtSeq = @AV8ExtSeq and ExtEntChave = @AV9ExtEntChave ORDER BY ExtSeq, ExtEntChave ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01BH2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column widths are 40 characters for the key, 1 for the state and up to 1048576
				// for the parameters. buf[4] records whether the parameters column was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1048576);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

}
