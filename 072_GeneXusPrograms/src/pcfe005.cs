/*
 * Writes one row to TCFE001RetornosDGI, keyed by a document (company, type, series, number) plus a
 * computed sequence number, recording a return, rejection or error for that document. A caller
 * passes the values in through execute, or through executeSubmit to run on the thread pool.
 * executePrivate checks the key, gathers host values from pnuc055 and calls S111. S111 builds the
 * column values and their null flags and runs the insert through pr_default. pcfe005__default
 * defines the INSERT and binds the flat parameter array, so the field order in S111's array must
 * match its indexes.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe005 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a fresh context and loads its data stores, so cleanup
		/// later closes the connections because IsMain is true.
		/// </summary>
		public pcfe005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and transaction, so cleanup commits but leaves
		/// the connections open for the caller.
		/// </summary>
		public pcfe005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into the AV fields, then runs synchronously on this instance;
		/// initialize must come before executePrivate because it creates pr_default.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_CFERetRchMotivo ,
							 string aP5_CFERetRchGlosa ,
							 string aP6_CFERetRchDetalle ,
							 string aP7_CFERetObjeto ,
							 short aP8_CFERetLogOrigem ,
							 short aP9_CFERetOrigem ,
							 short aP10_ErrorCode ,
							 string aP11_ErrorDsc ,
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
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Sets up a separate instance with its own context and runs it on a thread pool thread, so
		/// the caller does not wait for the insert.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_CFERetRchMotivo ,
								   string aP5_CFERetRchGlosa ,
								   string aP6_CFERetRchDetalle ,
								   string aP7_CFERetObjeto ,
								   short aP8_CFERetLogOrigem ,
								   short aP9_CFERetOrigem ,
								   short aP10_ErrorCode ,
								   string aP11_ErrorDsc ,
								   short aP12_CFERetLogTipo )
		{
			pcfe005 oprocpcfe005 = new pcfe005();
			oprocpcfe005.AV8EmpCodigo = aP0_EmpCodigo;
			oprocpcfe005.AV11CFETipo = aP1_CFETipo;
			oprocpcfe005.AV12CFESerie = aP2_CFESerie;
			oprocpcfe005.AV14CFENumero = aP3_CFENumero;
			oprocpcfe005.AV25CFERetRchMotivo = aP4_CFERetRchMotivo;
			oprocpcfe005.AV26CFERetRchGlosa = aP5_CFERetRchGlosa;
			oprocpcfe005.AV27CFERetRchDetalle = aP6_CFERetRchDetalle;
			oprocpcfe005.AV18CFERetObjeto = aP7_CFERetObjeto;
			oprocpcfe005.AV19CFERetLogOrigem = aP8_CFERetLogOrigem;
			oprocpcfe005.AV28CFERetOrigem = aP9_CFERetOrigem;
			oprocpcfe005.AV22ErrorCode = aP10_ErrorCode;
			oprocpcfe005.AV23ErrorDsc = aP11_ErrorDsc;
			oprocpcfe005.AV13CFERetLogTipo = aP12_CFERetLogTipo;
			// Copies the submit configuration from the calling context into the new instance's own
			// context before it is queued.
			oprocpcfe005.context.SetSubmitInitialConfig(context);
			oprocpcfe005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),oprocpcfe005);
		}

		/// <summary>
		/// Thread pool entry point: logs any exception to the event log and rethrows it, so a
		/// failure still propagates on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw ;
			}
		}

		/// <summary>
		/// Runs the insert only when the document key is complete; every exit path goes through
		/// cleanup, so the transaction is committed either way.
		/// </summary>
		void executePrivate( )
		{
			// Returns without writing when any key part is missing; a series of only spaces counts
			// as blank because of RTrim, so "  " stops the call just as "" does.
			if ( (0==AV8EmpCodigo) || (AV11CFETipo==0) || String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) || (0==AV14CFENumero) )
			{
				cleanup();
				return  ;
			}
			// Fills four AV fields from pnuc055; S111 copies them into the thread, machine, memory
			// and session columns.
			new pnuc055(context ).execute(  out  AV10CFERetUidThread,  out  AV29CFERetNomMaquina,  out  AV30CFERetQtdMemoria,  out  AV31CFERetSesId) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Builds the row and inserts it; A fields hold column values and the matching n fields say
		/// whether that column is sent as NULL.
		/// </summary>
		protected void S111 ( )
		{
			/* 'INSERT' Routine */
			GXt_int1 = AV9CFERetSecuencial;
			// Gets the sequence number from pnuc095, passing the table name and a key joined with
			// underscores; for company 12, type 101, series "A" and number 345 the key is
			// "12_101_A_345", since Trim removes the padding that Str adds.
			new pnuc095(context ).execute(  "TCFE001RetornosDGI",  StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0))+"_"+StringUtil.Trim( AV12CFESerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)), out  GXt_int1) ;
			AV9CFERetSecuencial = GXt_int1;
			A1EmpCodigo = AV8EmpCodigo;
			A26CFEtipo = AV11CFETipo;
			A27CFESerie = AV12CFESerie;
			A28CFENumero = AV14CFENumero;
			A1150CFERetSecuencial = AV9CFERetSecuencial;
			// Gets the timestamp from pnuc140 through the temporary GXt_dtime2, which is needed
			// because an out argument cannot be a field that is then copied into the column.
			GXt_dtime2 = A1151CFERetFchHora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A1151CFERetFchHora = GXt_dtime2;
			A1152CFERetObjeto = AV18CFERetObjeto;
			A1153CFERetLogTipo = AV13CFERetLogTipo;
			A1154CFERetLogOrigem = AV19CFERetLogOrigem;
			// The log origin, thread id, machine name, memory and session columns are never null
			// here: their flags are always set to false.
			n1154CFERetLogOrigem = false;
			// An error code of 0 means no error, so the column is written as NULL rather than 0.
			if ( (0==AV22ErrorCode) )
			{
				A1155CFERetErrCodigo = 0;
				n1155CFERetErrCodigo = true;
			}
			else
			{
				A1155CFERetErrCodigo = AV22ErrorCode;
				n1155CFERetErrCodigo = false;
			}
			// Each optional text column follows the same rule: an empty or all-space value sets
			// its null flag and is stored as NULL, otherwise the text is stored unchanged.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
			{
				A1156CFERetErrDescricao = "";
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
				n1160CFERetRchDetalle = true;
			}
			else
			{
				A1160CFERetRchDetalle = AV27CFERetRchDetalle;
				n1160CFERetRchDetalle = false;
			}
			// The return origin has no null flag; the INSERT always binds it as a value.
			A1161CFERetOrigem = AV28CFERetOrigem;
			A1157CFERetUidThread = AV10CFERetUidThread;
			n1157CFERetUidThread = false;
			A1277CFERetNomMaquina = AV29CFERetNomMaquina;
			n1277CFERetNomMaquina = false;
			A1278CFERetQtdMemoria = AV30CFERetQtdMemoria;
			n1278CFERetQtdMemoria = false;
			A1279CFERetSesId = AV31CFERetSesId;
			n1279CFERetSesId = false;
			// Runs cursor 0 with 29 entries for 19 SQL parameters: each of the ten nullable
			// columns takes two slots, its flag and then its value, in the order setParameters
			// reads them.
			pr_default.execute(0, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A1150CFERetSecuencial, A1151CFERetFchHora, A1152CFERetObjeto, A1153CFERetLogTipo, n1154CFERetLogOrigem, A1154CFERetLogOrigem, n1155CFERetErrCodigo, A1155CFERetErrCodigo, n1156CFERetErrDescricao, A1156CFERetErrDescricao, n1157CFERetUidThread, A1157CFERetUidThread, n1158CFERetRchMotivo, A1158CFERetRchMotivo, n1159CFERetRchGlosa, A1159CFERetRchGlosa, n1160CFERetRchDetalle, A1160CFERetRchDetalle, A1161CFERetOrigem, n1277CFERetNomMaquina, A1277CFERetNomMaquina, n1278CFERetQtdMemoria, A1278CFERetQtdMemoria, n1279CFERetSesId, A1279CFERetSesId});
			pr_default.close(0);
			// Marks the table as changed in the smart cache; this runs before the status check, so
			// it happens whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
			// When the cursor reports status 1, sets error 1 with the GXM_noupdate message and
			// calls S111 again, which fetches a new sequence number from pnuc095 and repeats the
			// insert.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the work done through pr_default, then ends the procedure; connections are
		/// closed only by an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.context.CommitDataStores( "pcfe005", pr_default);
			CloseOpenCursors();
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
		/// Resets the text and date fields and creates pr_default over pcfe005__default; S111 uses
		/// pr_default, so this must run before executePrivate.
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe005__default(),
				new Object[][] {
					new Object[]{
					}
				}
			);
			context.Gx_err = 0;
		}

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
		private long AV8EmpCodigo ;
		private long AV10CFERetUidThread ;
		private long AV30CFERetQtdMemoria ;
		private long AV9CFERetSecuencial ;
		private long GXt_int1 ;
		private long A1EmpCodigo ;
		private long A1150CFERetSecuencial ;
		private long A1157CFERetUidThread ;
		private long A1278CFERetQtdMemoria ;
		private string Gx_emsg ;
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
		private string AV12CFESerie ;
		private string AV25CFERetRchMotivo ;
		private string AV26CFERetRchGlosa ;
		private string AV27CFERetRchDetalle ;
		private string AV18CFERetObjeto ;
		private string AV23ErrorDsc ;
		private string AV29CFERetNomMaquina ;
		private string AV31CFERetSesId ;
		private string A27CFESerie ;
		private string A1152CFERetObjeto ;
		private string A1156CFERetErrDescricao ;
		private string A1158CFERetRchMotivo ;
		private string A1159CFERetRchGlosa ;
		private string A1160CFERetRchDetalle ;
		private string A1277CFERetNomMaquina ;
		private string A1279CFERetSesId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the SQL text and parameter binding for pr_default; cursor 0 is the only cursor and
	/// performs the insert.
	/// </summary>
	public class pcfe005__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps definition 0 in an UpdateCursor, because the statement changes data and returns no
		/// rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and then shared by every instance
		/// in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000N2;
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
				} ;
				def= new CursorDef[] {
					new CursorDef("P000N2", "INSERT INTO [TCFE001RetornosDGI]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERetSecuencial, @CFERetFchHora, @CFERetObjeto, @CFERetLogTipo, @CFERetLogOrigem, @CFERetErrCodigo, @CFERetErrDescricao, @CFERetUidThread, @CFERetRchMotivo, @CFERetRchGlosa, @CFERetRchDetalle, @CFERetOrigem, @CFERetNomMaquina, @CFERetQtdMemoria, @CFERetSesId)", GxErrorMask.GX_NOMASK,prmP000N2)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds parms to the 1-based SQL parameters for cursor 0; for a nullable column the slot
		/// before the value is its flag, and true sends a typed NULL in place of the value.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameterDatetime(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					// Example: an error code of 0 makes parms[10] true in S111, so parameter 10 is
					// bound as a NULL SmallInt and parms[11] is ignored.
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(9, (short)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 10 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(10, (short)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 12 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(12, (long)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 14 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(14, (string)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (string)parms[21]);
					}
					// Parameter 16 has no flag slot, so after this line the value indexes shift:
					// parms[23] is the flag for parameter 17.
					stmt.SetParameter(16, (short)parms[22]);
					if ( (bool)parms[23] )
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (string)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 18 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(18, (long)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 19 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(19, (string)parms[28]);
					}
					break;
			}
		}

	}

}
