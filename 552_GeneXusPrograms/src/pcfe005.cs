/*
 * Writes one log row to table TCFE001RetornosDGI for a document identified by company code, type,
 * series and number. The run is either synchronous through execute or on a thread-pool thread
 * through executeSubmit. Both entry points copy the thirteen arguments into AV fields and call
 * initialize, which builds the data store provider, before executePrivate runs. executePrivate
 * does nothing unless the four key values are set, gathers runtime details from pnuc055, and hands
 * off to S111, which fills the A fields and their n null flags and runs the single INSERT cursor
 * defined in pcfe005__default. cleanup then commits and, for a top-level instance, closes
 * connections.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pcfe005 : GXWinProcedure
	{
		/// <summary>
		/// Gives the procedure framework the report-viewer output type; no code in this class
		/// writes report output.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Top-level constructor: it builds its own GxContext and loads the data stores, so IsMain
		/// is true and cleanup will close that context's connections.
		/// </summary>
		public pcfe005( int remoteHandle ,
				   com.genexus.ModelContext context ) : base( remoteHandle ,
		 context )
		{
			IsMain = true;
			this.context = new GxContext(  );
			DataStoreUtil.LoadDataStores( this.context);
			this.context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Parameterless top-level constructor, also used by executeSubmit to get a separate
		/// instance with its own context for the background run.
		/// </summary>
		public pcfe005( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context, so IsMain is false and cleanup
		/// commits but leaves the connections open for the caller.
		/// </summary>
		public pcfe005( IGxContext context ) : base( -1 ,
		 (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the previous constructor, but it also passes the remote handle and model context
		/// to the base class.
		/// </summary>
		public pcfe005( IGxContext context ,
				   int remoteHandle ,
				   com.genexus.ModelContext jContext ) : base( remoteHandle ,
		 jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; the arguments are only stored here, and executePrivate decides
		/// whether a row is written.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 String aP2_CFESerie ,
							 int aP3_CFENumero ,
							 String aP4_CFERetRchMotivo ,
							 String aP5_CFERetRchGlosa ,
							 String aP6_CFERetRchDetalle ,
							 String aP7_CFERetObjeto ,
							 short aP8_CFERetLogOrigem ,
							 short aP9_CFERetOrigem ,
							 short aP10_ErrorCode ,
							 String aP11_ErrorDsc ,
							 short aP12_CFERetLogTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV11CFETipo = aP1_CFETipo;
			this.AV12CFESerie = aP2_CFESerie;
			this.AV14CFENumero = aP3_CFENumero;
			this.AV25CFERetRchMotivo = aP4_CFERetRchMotivo;
			this.AV26CFERetRchGlosa = aP5_CFERetRchGlosa;
			this.AV27CFERetRchDetalle = aP6_CFERetRchDetalle;
			this.AV18CFERetObjeto = aP7_CFERetObjeto;
			this.AV19CFERetLogOrigem = aP8_CFERetLogOrigem;
			this.AV28CFERetOrigem = aP9_CFERetOrigem;
			this.AV22ErrorCode = aP10_ErrorCode;
			this.AV23ErrorDsc = aP11_ErrorDsc;
			this.AV13CFERetLogTipo = aP12_CFERetLogTipo;
			// initialize must run before executePrivate because it creates pr_default, which S111
			// uses for the insert.
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   String aP2_CFESerie ,
								   int aP3_CFENumero ,
								   String aP4_CFERetRchMotivo ,
								   String aP5_CFERetRchGlosa ,
								   String aP6_CFERetRchDetalle ,
								   String aP7_CFERetObjeto ,
								   short aP8_CFERetLogOrigem ,
								   short aP9_CFERetOrigem ,
								   short aP10_ErrorCode ,
								   String aP11_ErrorDsc ,
								   short aP12_CFERetLogTipo )
		{
			pcfe005 objpcfe005;
			// A new instance keeps the background run's fields and context apart from this
			// object's.
			objpcfe005 = new pcfe005();
			objpcfe005.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe005.AV11CFETipo = aP1_CFETipo;
			objpcfe005.AV12CFESerie = aP2_CFESerie;
			objpcfe005.AV14CFENumero = aP3_CFENumero;
			objpcfe005.AV25CFERetRchMotivo = aP4_CFERetRchMotivo;
			objpcfe005.AV26CFERetRchGlosa = aP5_CFERetRchGlosa;
			objpcfe005.AV27CFERetRchDetalle = aP6_CFERetRchDetalle;
			objpcfe005.AV18CFERetObjeto = aP7_CFERetObjeto;
			objpcfe005.AV19CFERetLogOrigem = aP8_CFERetLogOrigem;
			objpcfe005.AV28CFERetOrigem = aP9_CFERetOrigem;
			objpcfe005.AV22ErrorCode = aP10_ErrorCode;
			objpcfe005.AV23ErrorDsc = aP11_ErrorDsc;
			objpcfe005.AV13CFERetLogTipo = aP12_CFERetLogTipo;
			// Copies submit settings from the calling context into the new instance's own context
			// before the work is queued.
			objpcfe005.context.SetSubmitInitialConfig(context);
			objpcfe005.initialize();
			// Returns without waiting; the thread-pool callback runs executePrivate on the new
			// instance with the caller's culture propagated.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe005);
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				pcfe005 stateInfoCast = (pcfe005) stateInfo;
				stateInfoCast.executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the background thread are written to the event log and then
				// rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// All four key values must be set: for example EmpCodigo 0, or a series of only
			// spaces, skips both pnuc055 and the insert, though cleanup still runs and commits.
			if ( ! (0==AV8EmpCodigo) && ! (0==AV11CFETipo) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) && ! (0==AV14CFENumero) )
			{
				// S111 copies the four outputs of pnuc055 into the row's thread, machine, memory
				// and session columns.
				new GeneXus.Programs.pnuc055(context, remoteHandle, jContext ).execute( out  AV10CFERetUidThread, out  AV29CFERetNomMaquina, out  AV30CFERetQtdMemoria, out  AV31CFERetSesId );
				S111 ();
				// Both branches end in cleanup, so this check only decides whether to leave early.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// GXt_int1 is a temporary for the out argument. pnuc095 receives the table name and a
			// key string made of the four key values, trimmed and joined by underscores: EmpCodigo
			// 12, type 101, series "A" and number 345 give "12_101_A_345". Its output becomes the
			// row's CFERetSecuencial.
			GXt_int1 = AV9CFERetSecuencial;
			new GeneXus.Programs.pnuc095(context, remoteHandle, jContext ).execute( "TCFE001RetornosDGI", StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0))+"_"+StringUtil.Trim( AV12CFESerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)), out  GXt_int1) ;
			AV9CFERetSecuencial = GXt_int1;
			A1EmpCodigo = AV8EmpCodigo;
			A26CFEtipo = AV11CFETipo;
			A27CFESerie = AV12CFESerie;
			A28CFENumero = AV14CFENumero;
			A1150CFERetSecuencial = AV9CFERetSecuencial;
			GXt_dtime2 = A1151CFERetFchHora;
			// The row's timestamp comes from pnuc140, not from a local clock read.
			new GeneXus.Programs.pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			A1151CFERetFchHora = GXt_dtime2;
			A1152CFERetObjeto = AV18CFERetObjeto;
			A1153CFERetLogTipo = AV13CFERetLogTipo;
			A1154CFERetLogOrigem = AV19CFERetLogOrigem;
			// LogOrigem, and below it the thread, machine, memory and session columns, always go
			// out as values because their null flags are set false.
			n1154CFERetLogOrigem = false;
			// A zero error code is stored as NULL: the flag's final value true makes setParameters
			// call setNull for that column. A nonzero code is stored as given.
			if ( (0==AV22ErrorCode) )
			{
				A1155CFERetErrCodigo = 0;
				n1155CFERetErrCodigo = false;
				n1155CFERetErrCodigo = true;
			}
			else
			{
				A1155CFERetErrCodigo = AV22ErrorCode;
				n1155CFERetErrCodigo = false;
			}
			// A description that is empty or holds only trailing spaces is sent as NULL rather
			// than as an empty string. The three rejection texts below follow the same rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				A1156CFERetErrDescricao = "";
				n1156CFERetErrDescricao = false;
				n1156CFERetErrDescricao = true;
			}
			else
			{
				A1156CFERetErrDescricao = AV23ErrorDsc;
				n1156CFERetErrDescricao = false;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25CFERetRchMotivo)) )
			{
				A1158CFERetRchMotivo = "";
				n1158CFERetRchMotivo = false;
				n1158CFERetRchMotivo = true;
			}
			else
			{
				A1158CFERetRchMotivo = AV25CFERetRchMotivo;
				n1158CFERetRchMotivo = false;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26CFERetRchGlosa)) )
			{
				A1159CFERetRchGlosa = "";
				n1159CFERetRchGlosa = false;
				n1159CFERetRchGlosa = true;
			}
			else
			{
				A1159CFERetRchGlosa = AV26CFERetRchGlosa;
				n1159CFERetRchGlosa = false;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27CFERetRchDetalle)) )
			{
				A1160CFERetRchDetalle = "";
				n1160CFERetRchDetalle = false;
				n1160CFERetRchDetalle = true;
			}
			else
			{
				A1160CFERetRchDetalle = AV27CFERetRchDetalle;
				n1160CFERetRchDetalle = false;
			}
			// CFERetOrigem and CFERetLogTipo have no null flag, so they are always written with
			// the given value, zero included.
			A1161CFERetOrigem = AV28CFERetOrigem;
			A1157CFERetUidThread = AV10CFERetUidThread;
			n1157CFERetUidThread = false;
			A1277CFERetNomMaquina = AV29CFERetNomMaquina;
			n1277CFERetNomMaquina = false;
			A1278CFERetQtdMemoria = AV30CFERetQtdMemoria;
			n1278CFERetQtdMemoria = false;
			A1279CFERetSesId = AV31CFERetSesId;
			n1279CFERetSesId = false;
			/* Using cursor P000N2 */
			pr_default.execute(0, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A1150CFERetSecuencial, A1151CFERetFchHora, A1152CFERetObjeto, A1153CFERetLogTipo, n1154CFERetLogOrigem, A1154CFERetLogOrigem, n1155CFERetErrCodigo, A1155CFERetErrCodigo, n1156CFERetErrDescricao, A1156CFERetErrDescricao, n1157CFERetUidThread, A1157CFERetUidThread, n1158CFERetRchMotivo, A1158CFERetRchMotivo, n1159CFERetRchGlosa, A1159CFERetRchGlosa, n1160CFERetRchDetalle, A1160CFERetRchDetalle, A1161CFERetOrigem, n1277CFERetNomMaquina, A1277CFERetNomMaquina, n1278CFERetQtdMemoria, A1278CFERetQtdMemoria, n1279CFERetSesId, A1279CFERetSesId});
			// The table is marked updated in the smart cache right after the insert and before its
			// status is checked, so this also happens when the status is 1.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
			// A status of 1 counts as a failed write: Gx_err is set to 1 with the GXM_noupdate
			// message, and S111 runs again, calling pnuc095 again for the sequence value and
			// retrying the insert. Any other status clears Gx_err and the message.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Commits the data stores whether or not a row was inserted.
			context.CommitDataStores( "PCFE005");
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections; a nested call
			// leaves them to its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets string and date fields and builds pr_default over pcfe005__default; execute and
		/// executeSubmit each call it once before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV29CFERetNomMaquina = "";
			AV31CFERetSesId = "";
			A27CFESerie = "";
			A1151CFERetFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A1152CFERetObjeto = "";
			A1156CFERetErrDescricao = "";
			A1158CFERetRchMotivo = "";
			A1159CFERetRchGlosa = "";
			A1160CFERetRchDetalle = "";
			A1277CFERetNomMaquina = "";
			A1279CFERetSesId = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pcfe005__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the column values passed to the insert cursor, and AV fields hold
		/// arguments and locals. Each n-prefixed flag, when true, sends its column as SQL NULL.
		/// </summary>
		private short AV11CFETipo ;
		private short AV19CFERetLogOrigem ;
		private short AV28CFERetOrigem ;
		private short AV22ErrorCode ;
		private short AV13CFERetLogTipo ;
		private short A26CFEtipo ;
		private short A1153CFERetLogTipo ;
		private short A1154CFERetLogOrigem ;
		private short A1155CFERetErrCodigo ;
		private short A1161CFERetOrigem ;
		private int AV14CFENumero ;
		private int GX_INS164 ;
		private int A28CFENumero ;
		/// <summary>
		/// GXt_int1 and GXt_dtime2 carry the out-argument values from pnuc095 and pnuc140 into the
		/// A fields.
		/// </summary>
		private long GXt_int1 ;
		private long AV8EmpCodigo ;
		private long AV10CFERetUidThread ;
		private long AV30CFERetQtdMemoria ;
		private long AV9CFERetSecuencial ;
		private long A1EmpCodigo ;
		private long A1150CFERetSecuencial ;
		private long A1157CFERetUidThread ;
		private long A1278CFERetQtdMemoria ;
		private String Gx_emsg ;
		private DateTime A1151CFERetFchHora ;
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		private bool n1154CFERetLogOrigem ;
		private bool n1155CFERetErrCodigo ;
		private bool n1156CFERetErrDescricao ;
		private bool n1158CFERetRchMotivo ;
		private bool n1159CFERetRchGlosa ;
		private bool n1160CFERetRchDetalle ;
		private bool n1157CFERetUidThread ;
		private bool n1277CFERetNomMaquina ;
		private bool n1278CFERetQtdMemoria ;
		private bool n1279CFERetSesId ;
		private String AV12CFESerie ;
		private String AV25CFERetRchMotivo ;
		private String AV26CFERetRchGlosa ;
		private String AV27CFERetRchDetalle ;
		private String AV18CFERetObjeto ;
		private String AV23ErrorDsc ;
		private String AV29CFERetNomMaquina ;
		private String AV31CFERetSesId ;
		private String A27CFESerie ;
		private String A1152CFERetObjeto ;
		private String A1156CFERetErrDescricao ;
		private String A1158CFERetRchMotivo ;
		private String A1159CFERetRchGlosa ;
		private String A1160CFERetRchDetalle ;
		private String A1277CFERetNomMaquina ;
		private String A1279CFERetSesId ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the single parameterized INSERT cursor used by pcfe005 and binds its nineteen
	/// parameters.
	/// </summary>
	public class pcfe005__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The returned array holds one UpdateCursor, so cursor index 0 in pcfe005 is this
			// INSERT.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built on first use and then shared by all instances through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000N2 ;
				// Each entry gives parameter name, SQL type, length and scale, in the same order
				// as the INSERT columns.
				prmP000N2 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
				new Object[] {"@CFERetSecuencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFERetFchHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@CFERetObjeto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CFERetLogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CFERetLogOrigem",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@CFERetErrCodigo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CFERetErrDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@CFERetUidThread",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFERetRchMotivo",SqlDbType.VarChar,3,0} ,
				new Object[] {"@CFERetRchGlosa",SqlDbType.VarChar,50,0} ,
				new Object[] {"@CFERetRchDetalle",SqlDbType.VarChar,500,0} ,
				new Object[] {"@CFERetOrigem",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CFERetNomMaquina",SqlDbType.VarChar,200,0} ,
				new Object[] {"@CFERetQtdMemoria",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CFERetSesId",SqlDbType.VarChar,40,0}
				};
				def = new CursorDef[] {
					new CursorDef("P000N2", "INSERT INTO [TCFE001RetornosDGI]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERetSecuencial, @CFERetFchHora, @CFERetObjeto, @CFERetLogTipo, @CFERetLogOrigem, @CFERetErrCodigo, @CFERetErrDescricao, @CFERetUidThread, @CFERetRchMotivo, @CFERetRchGlosa, @CFERetRchDetalle, @CFERetOrigem, @CFERetNomMaquina, @CFERetQtdMemoria, @CFERetSesId)", GxErrorMask.GX_NOMASK,prmP000N2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
		}

		public void setParameters( int cursor ,
										IFieldSetter stmt ,
										Object[] parms )
		{
			// parms follows the array built in S111, where each nullable column takes two slots,
			// flag then value. Indexes therefore drift from parameter numbers: parameter 10 reads
			// its flag from parms[10] and its value from parms[11]. A true flag binds NULL.
			if (cursor == 0)
			{
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				stmt.SetParameter(4, (int)parms[3]);
				stmt.SetParameter(5, (long)parms[4]);
				stmt.SetParameterDatetime(6, (DateTime)parms[5]);
				stmt.SetParameter(7, (String)parms[6]);
				stmt.SetParameter(8, (short)parms[7]);
				if ((bool)parms[8])
				{
					stmt.setNull( 9 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(9, (short)parms[9]);
				}
				if ((bool)parms[10])
				{
					stmt.setNull( 10 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(10, (short)parms[11]);
				}
				if ((bool)parms[12])
				{
					stmt.setNull( 11 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(11, (String)parms[13]);
				}
				if ((bool)parms[14])
				{
					stmt.setNull( 12 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(12, (long)parms[15]);
				}
				if ((bool)parms[16])
				{
					stmt.setNull( 13 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(13, (String)parms[17]);
				}
				if ((bool)parms[18])
				{
					stmt.setNull( 14 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(14, (String)parms[19]);
				}
				if ((bool)parms[20])
				{
					stmt.setNull( 15 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(15, (String)parms[21]);
				}
				// CFERetOrigem has no flag slot, so its value is read straight from parms[22].
				stmt.SetParameter(16, (short)parms[22]);
				if ((bool)parms[23])
				{
					stmt.setNull( 17 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(17, (String)parms[24]);
				}
				if ((bool)parms[25])
				{
					stmt.setNull( 18 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(18, (long)parms[26]);
				}
				if ((bool)parms[27])
				{
					stmt.setNull( 19 , SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(19, (String)parms[28]);
				}
				return;
			}
		}

	}

}
