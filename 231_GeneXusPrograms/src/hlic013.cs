/*
 * Keeps a scheduled-task row in TNUC007RUTTareasAgendadas up to date and cleans free text, as two
 * independent GeneXus procedures. pnuc266 checks its key and date, then runs an UPDATE of the
 * row's start date through the cursors defined in pnuc266__default. When that update reports
 * status 101, it inserts a new row with status "A" and zero attempts instead. Any failure becomes
 * error code 827, with a description taken from pcfe025. pnuc399 runs the input through up to six
 * optional replacement passes in a fixed order and then trims the result. Each procedure offers
 * execute, executeUdp and executeSubmit, and each ends in cleanup, which calls exitApplication.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// All state lives in instance fields: execute copies the arguments in, runs initialize and
	/// executePrivate, then copies the error fields out, so concurrent calls on one instance would
	/// overwrite each other's fields.
	/// </summary>
	public class pnuc266 : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates and owns its own context and data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pnuc266( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup commits on it but leaves its
		/// connections open for the caller.
		/// </summary>
		public pnuc266( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Error outputs are reset to 0 and empty before the run. initialize must run before
		/// executePrivate because it builds pr_default, which the cursors use.
		/// </summary>
		public void execute( string aP0_pEmpRuc ,
							 short aP1_pEmpTarTipo ,
							 DateTime aP2_pDataInicioExecucaoTarefa ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV8pEmpRuc = aP0_pEmpRuc;
			this.AV9pEmpTarTipo = aP1_pEmpTarTipo;
			this.AV13pDataInicioExecucaoTarefa = aP2_pDataInicioExecucaoTarefa;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and passes the code through its out parameter; the
		/// description's out slot is the aP4_ErrorDsc field, and the value returned is read from
		/// AV11ErrorDsc.
		/// </summary>
		public string executeUdp( string aP0_pEmpRuc ,
								  short aP1_pEmpTarTipo ,
								  DateTime aP2_pDataInicioExecucaoTarefa ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_pEmpRuc, aP1_pEmpTarTipo, aP2_pDataInicioExecucaoTarefa, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, configured from this one by
		/// SetSubmitInitialConfig, so the background run does not use the caller's connections.
		/// </summary>
		public void executeSubmit( string aP0_pEmpRuc ,
								   short aP1_pEmpTarTipo ,
								   DateTime aP2_pDataInicioExecucaoTarefa ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc266 objpnuc266;
			objpnuc266 = new pnuc266();
			objpnuc266.AV8pEmpRuc = aP0_pEmpRuc;
			objpnuc266.AV9pEmpTarTipo = aP1_pEmpTarTipo;
			objpnuc266.AV13pDataInicioExecucaoTarefa = aP2_pDataInicioExecucaoTarefa;
			objpnuc266.AV10ErrorCode = 0 ;
			objpnuc266.AV11ErrorDsc = "" ;
			objpnuc266.context.SetSubmitInitialConfig(context);
			objpnuc266.initialize();
			// PropagateCulture wraps the callback so the worker runs with the caller's culture;
			// this call returns without waiting for the worker.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc266);
			// These outputs come from this instance's fields, not from the queued worker, which
			// may still be running.
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log before rethrowing it,
		/// since nothing awaits the worker.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc266)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Validates the inputs, tries the UPDATE, inserts when no row matched, and reaches cleanup
		/// (and its commit) on every path, including the early return.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			// Input is rejected when the RUC is empty or only blanks after the right trim, the
			// task type is 0, or the date equals DateTime.MinValue; for example, RUC "   " with
			// type 2 takes this branch.
			if (String.IsNullOrEmpty(StringUtil.RTrim( AV8pEmpRuc)) || ( AV9pEmpTarTipo == 0 ) || ( DateTime.MinValue == AV13pDataInicioExecucaoTarefa ))
			{
				AV10ErrorCode = 827;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 receives the code and 0 and writes the description into GXt_char1, which
				// is then copied to the output.
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				cleanup();
				return  ;
			}
			try
			{
				/* Using cursor P00PX2 */
				pr_default.execute(0, new Object[] {n1559EmpTarDataInicio, AV13pDataInicioExecucaoTarefa, AV8pEmpRuc, AV9pEmpTarTipo});
				AV16GXLvl20 = 0;
				// Only the first status check matters: any status other than 101 sets the flag to
				// 1 and the loop exits at once, without reading a row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					AV16GXLvl20 = 1;
					if (true) break;
				}
				pr_default.close(0);
				// Signals the smart cache that the table changed after the update attempt.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas" ) ;
				// A flag still at 0 means cursor 0 ended with status 101, which is taken here to
				// mean no row exists for this RUC and type, so one is created.
				if ( AV16GXLvl20 == 0 )
				{
					A156EmpRuc = AV8pEmpRuc;
					A1364EmpTarTipo = AV9pEmpTarTipo;
					A1559EmpTarDataInicio = AV13pDataInicioExecucaoTarefa;
					n1559EmpTarDataInicio = false;
					// New rows start with zero attempts and status "A"; both null flags are
					// cleared so that the values, not NULL, are stored.
					A1565EmpTarQtdIntentos = 0;
					n1565EmpTarQtdIntentos = false;
					A1365EmpTarStatus = "A";
					/* Using cursor P00PX3 */
					pr_default.execute(1, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas" ) ;
					// Status 1 from the insert is recorded in context.Gx_err and Gx_emsg with the
					// GXM_noupdate message, not in the procedure's error outputs.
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
			}
			catch ( Exception )
			{
				// An exception from either cursor gets the same code, 827, and the same
				// description as invalid input.
				AV10ErrorCode = 827;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
			}
			// Still reached after an exception has been caught above, so the commit in cleanup
			// runs in that case too.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pr_default's work under the name pnuc266 before any connection is closed.
			context.CommitDataStores("pnuc266",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the row buffers and builds pr_default with pnuc266__default; the two empty inner
		/// arrays are the result buffers of cursors 0 and 1, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			A156EmpRuc = "";
			A1365EmpTarStatus = "";
			Gx_emsg = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pnuc266__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9pEmpTarTipo ;
		private short AV10ErrorCode ;
		/// <summary>
		/// Set to 1 when the UPDATE cursor reports a status other than 101; a value of 0 selects
		/// the insert branch.
		/// </summary>
		private short AV16GXLvl20 ;
		private short A1364EmpTarTipo ;
		private int GX_INS185 ;
		private long A1565EmpTarQtdIntentos ;
		private string AV8pEmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private DateTime AV13pDataInicioExecucaoTarefa ;
		private DateTime A1559EmpTarDataInicio ;
		/// <summary>
		/// Null flags for the date and attempts columns; a true flag makes setParameters bind NULL
		/// instead of the value.
		/// </summary>
		private bool n1559EmpTarDataInicio ;
		private bool n1565EmpTarQtdIntentos ;
		private string AV11ErrorDsc ;
		private string A1365EmpTarStatus ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private short aP3_ErrorCode ;
		/// <summary>
		/// Receives the description's out value in executeUdp, which returns AV11ErrorDsc instead.
		/// </summary>
		private string aP4_ErrorDsc ;
	}

	/// <summary>
	/// Statement helper for pnuc266: cursor index 0 is the UPDATE of the start date and index 1 is
	/// the INSERT, matching the indices used with pr_default.
	/// </summary>
	public class pnuc266__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before the cursors are wrapped, so def is filled on the first
			// call.
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0]) ,
				new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares one definition array once it is built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built lazily on first use; later calls reuse the existing array.
			if ( def == null ) {
				Object[] prmP00PX2;
				 prmP00PX2 = new Object[] {
				new Object[] {"@EmpTarDataInicio",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV8pEmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV9pEmpTarTipo",SqlDbType.SmallInt,4,0}
				};
				Object[] prmP00PX3;
				 prmP00PX3 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EmpTarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@EmpTarStatus",SqlDbType.VarChar,1,0} ,
				new Object[] {"@EmpTarDataInicio",SqlDbType.DateTime,8,0} ,
				new Object[] {"@EmpTarQtdIntentos",SqlDbType.Decimal,10,0}
				};
				// The UPDATE carries GX_MASKNOTFOUND in addition to GX_NOMASK, while the INSERT
				// has only GX_NOMASK. Each parameter entry gives a name, an SQL type and sizes, in
				// the order the placeholders appear.
				def =  new CursorDef[] {
					new CursorDef("P00PX2", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarDataInicio]=@EmpTarDataInicio  WHERE [EmpRuc] = @AV8pEmpRuc and [EmpTarTipo] = @AV9pEmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00PX2) ,
					new CursorDef("P00PX3", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarDataInicio, @EmpTarQtdIntentos)", GxErrorMask.GX_NOMASK,prmP00PX3)
				 };
			}
		}

		/// <summary>
		/// Empty because neither cursor returns columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Maps each cursor's parms array onto 1-based statement positions; a true null flag binds
		/// NULL and skips its paired value.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms[0] is the date null flag and parms[1] the date; RUC and type follow at
					// positions 2 and 3 for the WHERE clause.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// Position 4 is the start date: with parms[3] true it is bound as NULL and
					// parms[4] is ignored, otherwise parms[4] is bound. Position 5 does the same
					// with parms[5] and the long value in parms[6].
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(5, (long)parms[6]);
					}
					break;
			}
		}

	}

	/// <summary>
	/// Text cleaner with no data access: its cleanup closes connections only for a stand-alone
	/// instance and commits nothing.
	/// </summary>
	public class pnuc399 : GXProcedure
	{
		/// <summary>
		/// No data store is fetched, because this procedure runs no SQL.
		/// </summary>
		public pnuc399( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc399( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Flags and the substitute are copied into fields, and executePrivate reads only those
		/// fields, so the argument order here decides which pass each flag controls.
		/// </summary>
		public void execute( string aP0_textoEntrada ,
							 bool aP1_isTirarEnter ,
							 bool aP2_isTirarAspasSimples ,
							 bool aP3_isTirarAspasDuplas ,
							 bool aP4_isTirarTab ,
							 bool aP5_isTirarNonPritables ,
							 bool aP6_isTirarExtended ,
							 string aP7_caracterSubstituto ,
							 out string aP8_textoFormatado )
		{
			this.AV13textoEntrada = aP0_textoEntrada;
			this.AV9isTirarEnter = aP1_isTirarEnter;
			this.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
			this.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
			this.AV12isTirarTab = aP4_isTirarTab;
			this.AV11isTirarNonPritables = aP5_isTirarNonPritables;
			this.AV10isTirarExtended = aP6_isTirarExtended;
			this.AV17caracterSubstituto = aP7_caracterSubstituto;
			this.AV14textoFormatado = "" ;
			initialize();
			executePrivate();
			aP8_textoFormatado=this.AV14textoFormatado;
		}

		/// <summary>
		/// Returns the cleaned text; the out slot is the aP8_textoFormatado field.
		/// </summary>
		public string executeUdp( string aP0_textoEntrada ,
								  bool aP1_isTirarEnter ,
								  bool aP2_isTirarAspasSimples ,
								  bool aP3_isTirarAspasDuplas ,
								  bool aP4_isTirarTab ,
								  bool aP5_isTirarNonPritables ,
								  bool aP6_isTirarExtended ,
								  string aP7_caracterSubstituto )
		{
			execute(aP0_textoEntrada, aP1_isTirarEnter, aP2_isTirarAspasSimples, aP3_isTirarAspasDuplas, aP4_isTirarTab, aP5_isTirarNonPritables, aP6_isTirarExtended, aP7_caracterSubstituto, out aP8_textoFormatado);
			return AV14textoFormatado ;
		}

		/// <summary>
		/// Queues the cleaning on a separate instance and returns at once; the out value is this
		/// instance's current AV14textoFormatado, not the worker's result.
		/// </summary>
		public void executeSubmit( string aP0_textoEntrada ,
								   bool aP1_isTirarEnter ,
								   bool aP2_isTirarAspasSimples ,
								   bool aP3_isTirarAspasDuplas ,
								   bool aP4_isTirarTab ,
								   bool aP5_isTirarNonPritables ,
								   bool aP6_isTirarExtended ,
								   string aP7_caracterSubstituto ,
								   out string aP8_textoFormatado )
		{
			pnuc399 objpnuc399;
			objpnuc399 = new pnuc399();
			objpnuc399.AV13textoEntrada = aP0_textoEntrada;
			objpnuc399.AV9isTirarEnter = aP1_isTirarEnter;
			objpnuc399.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
			objpnuc399.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
			objpnuc399.AV12isTirarTab = aP4_isTirarTab;
			objpnuc399.AV11isTirarNonPritables = aP5_isTirarNonPritables;
			objpnuc399.AV10isTirarExtended = aP6_isTirarExtended;
			objpnuc399.AV17caracterSubstituto = aP7_caracterSubstituto;
			objpnuc399.AV14textoFormatado = "" ;
			objpnuc399.context.SetSubmitInitialConfig(context);
			objpnuc399.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc399);
			aP8_textoFormatado=this.AV14textoFormatado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc399)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Passes run in a fixed order on a working copy, and each replaces every match with
		/// AV17caracterSubstituto. An empty substitute deletes the matches, so "a&lt;TAB&gt;b" with
		/// the tab pass becomes "ab".
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV15textoFormatar = AV13textoEntrada;
			if ( AV9isTirarEnter )
			{
				// The CR LF pair is replaced before lone CR and LF so that it yields one
				// substitute: "a\r\nb" with "-" gives "a-b", whereas the reverse order would give
				// "a--b".
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\r\\n", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\r", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\n", AV17caracterSubstituto);
				// Matches <br>, <br/>, <br > and <br />, that is, one optional whitespace
				// character and then an optional slash.
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "<br\\s?\\/?>", AV17caracterSubstituto);
			}
			// Quotes are replaced with plain string replacement, not regex, so the characters need
			// no escaping.
			if ( AV8isTirarAspasSimples )
			{
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "'", AV17caracterSubstituto);
			}
			if ( AV16isTirarAspasDuplas )
			{
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\"", AV17caracterSubstituto);
			}
			// Tabs are also caught by the \x09 pattern of the non-printable pass.
			if ( AV12isTirarTab )
			{
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\t", AV17caracterSubstituto);
			}
			if ( AV11isTirarNonPritables )
			{
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\'", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\''", AV17caracterSubstituto);
				// "\\\\" in C# is the regex \\, which matches a single backslash in the text.
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\\\", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\a", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\e", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\v", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\cA", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\cZ", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\x01", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\x1A", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\cM", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\x0D", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\u000D", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\c@", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\c_", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\xA9", AV17caracterSubstituto);
				AV15textoFormatar = GxRegex.Replace(AV15textoFormatar, "\\x09", AV17caracterSubstituto);
			}
			// Runs after every other pass, so it also applies to substitutes inserted earlier if
			// they contain a listed string.
			if ( AV10isTirarExtended )
			{
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "å", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Å", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "æ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Æ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "ø", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "£", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Ø", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "×", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "ƒ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "®", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¬", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "½", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¼", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¡", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "«", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "»", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "©", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¢", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¥", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Ð", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Ì", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "ß", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "µ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "þ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "Þ", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¯", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "´", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "¶", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "§", AV17caracterSubstituto);
				AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "", AV17caracterSubstituto);
			}
			// The result is trimmed at both ends, so substitutes that are spaces vanish at the
			// edges: a leading line break replaced by " " is removed.
			AV14textoFormatado = AV15textoFormatar;
			AV14textoFormatado = StringUtil.Trim( AV14textoFormatado);
			cleanup();
		}

		/// <summary>
		/// Commits nothing, since pnuc399 writes no data.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets only the working copy; the input fields set by execute or executeSubmit are left
		/// untouched.
		/// </summary>
		public override void initialize( )
		{
			AV15textoFormatar = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// One flag per optional pass, read only by executePrivate.
		/// </summary>
		private bool AV9isTirarEnter ;
		private bool AV8isTirarAspasSimples ;
		private bool AV16isTirarAspasDuplas ;
		private bool AV12isTirarTab ;
		private bool AV11isTirarNonPritables ;
		private bool AV10isTirarExtended ;
		private string AV13textoEntrada ;
		private string AV17caracterSubstituto ;
		private string AV14textoFormatado ;
		private string AV15textoFormatar ;
		private string aP8_textoFormatado ;
	}

}
