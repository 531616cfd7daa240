/*
 * Writes one row into the TRPT001Retornos table for a report key made of an issuer code, a signing
 * date and a sequence number, together with the caller's return and error details. execute runs
 * the work on the calling thread, while executeSubmit copies the arguments into a fresh instance
 * and runs it on a thread-pool thread. Both paths call initialize first and then executePrivate,
 * which gathers runtime details from pnuc055 and hands off to S111 for numbering and the insert.
 * cleanup commits the data stores at the end, and the nested helper class supplies the INSERT
 * statement and binds its parameters.
 */
using System;
using System.Threading;
using System.Drawing.Printing;
using System.Data;
using System.Web;
using System.Windows.Forms;
using Cursor = GeneXus.Data.NTier.ADO.Cursor;
using GeneXus.Application;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds no members; its constructor forwards the handle and model context to GXJWin.
	/// </summary>
	public class prpt012_wrapper : GXJWin
	{
		public prpt012_wrapper( int hnd ,
								com.genexus.ModelContext jContext ): base( hnd ,
																	jContext ) {
		}

	}
	public class prpt012 : GXWinProcedure
	{
		public prpt012( int hnd ,
		                 com.genexus.ModelContext jContext ) : base( hnd ,
		                                                             jContext )
		{
			// A standalone instance owns a new context and loads its data stores, so IsMain true
			// lets cleanup close the connections it opened.
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context) ;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public prpt012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public prpt012( IGxContext context ) : base( -1 ,
		                                             null )
		{
			// Shares the caller's context; IsMain false keeps cleanup from closing connections the
			// caller still uses.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public prpt012( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base( hnd ,
		                                                            jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_RptRucEmi ,
		                     DateTime aP1_RptDtaAssinatura ,
		                     int aP2_RptSeq ,
		                     string aP3_RptRetObjeto ,
		                     short aP4_RptRetLogTipo ,
		                     short aP5_RptRetLogOrigem ,
		                     short aP6_RptRetErrCodigo ,
		                     string aP7_RptRetErrDescricao ,
		                     string aP8_RptRetRchMotivo ,
		                     string aP9_RptRetRchGlosa ,
		                     string aP10_RptRetRchDetalle ,
		                     short aP11_RptRetOrigem )
		{
			// Values are kept in fields because executePrivate and S111 take no arguments.
			// initialize runs after the copy but resets none of these fields, only working values
			// and the cursor provider.
			this.A388RptRucEmi = aP0_RptRucEmi;
			this.A389RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.A390RptSeq = aP2_RptSeq;
			this.AV9RptRetObjeto = aP3_RptRetObjeto;
			this.AV10RptRetLogTipo = aP4_RptRetLogTipo;
			this.AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
			this.AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
			this.AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
			this.AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
			this.AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
			this.AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
			this.AV17RptRetOrigem = aP11_RptRetOrigem;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_RptRucEmi ,
		                           DateTime aP1_RptDtaAssinatura ,
		                           int aP2_RptSeq ,
		                           string aP3_RptRetObjeto ,
		                           short aP4_RptRetLogTipo ,
		                           short aP5_RptRetLogOrigem ,
		                           short aP6_RptRetErrCodigo ,
		                           string aP7_RptRetErrDescricao ,
		                           string aP8_RptRetRchMotivo ,
		                           string aP9_RptRetRchGlosa ,
		                           string aP10_RptRetRchDetalle ,
		                           short aP11_RptRetOrigem )
		{
			prpt012 objprpt012;
			// The parameterless constructor gives the background instance its own context and
			// IsMain true, so its cleanup closes only that context's connections.
			objprpt012 = new prpt012();
			objprpt012.A388RptRucEmi = aP0_RptRucEmi;
			objprpt012.A389RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt012.A390RptSeq = aP2_RptSeq;
			objprpt012.AV9RptRetObjeto = aP3_RptRetObjeto;
			objprpt012.AV10RptRetLogTipo = aP4_RptRetLogTipo;
			objprpt012.AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
			objprpt012.AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
			objprpt012.AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
			objprpt012.AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
			objprpt012.AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
			objprpt012.AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
			objprpt012.AV17RptRetOrigem = aP11_RptRetOrigem;
			// Applies initial configuration from the caller's context to the new context before
			// initialize builds the cursor provider on it.
			objprpt012.context.SetSubmitInitialConfig(context);
			objprpt012.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the caller's
			// culture; the new instance arrives as the callback's state.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt012);
		}

		private void executePrivateCatch( object stateInfo )
		{
			// A failure on the pool thread is written to the event log and then rethrown.
			try
			{
				((prpt012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// A row is written only when the trimmed issuer code is non-empty, the signing date is
			// not MinValue and the sequence is nonzero. For example, RptSeq 0 skips straight to
			// cleanup, which still commits.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A388RptRucEmi), "") != 0 ) && ( DateTime.MinValue != A389RptDtaAssinatura ) && ( A390RptSeq != 0 ) )
			{
				// pnuc055 fills the thread id, machine name, memory amount and session id that
				// S111 stores with the row.
				new pnuc055(context, remoteHandle, jContext ).execute( out  AV19RptRetUidThread, out  AV22RptRetNomMaquina, out  AV23RptRetQtdMemoria, out  AV24RptRetSesId) ;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			// cleanup runs on every path, so the insert is committed here and a main instance's
			// connections are closed.
			cleanup();
		}

		protected void S111( )
		{
			// pnuc095 fills the row's sequential from the table name and a composite key. For
			// example, issuer "ABC" with sequence 7 gives "ABC_" plus the date rendered by DToC
			// format 2 with "/" plus "_7".
			GXt_int1 = AV21RptRetSecuencial;
			new pnuc095(context, remoteHandle, jContext ).execute(  "TRPT001Retornos", StringUtil.Trim( A388RptRucEmi) + "_" + StringUtil.Trim( context.localUtil.DToC( A389RptDtaAssinatura, 2, "/")) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(A390RptSeq), 5, 0)), out  GXt_int1) ;
			// The out value lands in the long temporary and is narrowed to the int sequential that
			// goes into the inserted row.
			AV21RptRetSecuencial = (int)(GXt_int1);
			A432RptRetSecuencial = AV21RptRetSecuencial;
			GXt_dtime2 = A951RptRetFchHora;
			// pnuc140 supplies the row's timestamp; clearing n951 makes setParameters bind it
			// instead of NULL.
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			A951RptRetFchHora = GXt_dtime2;
			n951RptRetFchHora = false;
			// Parameters are copied into the column fields. Each n-flag is set false, so the
			// optional columns are bound with values rather than NULL.
			A1162RptRetObjeto = AV9RptRetObjeto;
			A1163RptRetLogTipo = AV10RptRetLogTipo;
			A1164RptRetLogOrigem = AV11RptRetLogOrigem;
			A1165RptRetErrCodigo = AV12RptRetErrCodigo;
			A1166RptRetErrDescricao = AV13RptRetErrDescricao;
			A433RptRetRchMotivo = AV14RptRetRchMotivo;
			A1168RptRetRchGlosa = AV15RptRetRchGlosa;
			A434RptRetRchDetalle = AV16RptRetRchDetalle;
			A1169RptRetOrigem = AV17RptRetOrigem;
			A1167RptRetUidThread = AV19RptRetUidThread;
			n1167RptRetUidThread = false;
			A1280RptRetNomMaquina = AV22RptRetNomMaquina;
			n1280RptRetNomMaquina = false;
			A1281RptRetQtdMemoria = AV23RptRetQtdMemoria;
			n1281RptRetQtdMemoria = false;
			A1282RptRetSesId = AV24RptRetSesId;
			n1282RptRetSesId = false;
			/* Using cursor P00GL2 */
			pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, A433RptRetRchMotivo, A434RptRetRchDetalle, n951RptRetFchHora, A951RptRetFchHora, A1162RptRetObjeto, A1163RptRetLogTipo, A1164RptRetLogOrigem, A1165RptRetErrCodigo, A1166RptRetErrDescricao, n1167RptRetUidThread, A1167RptRetUidThread, A1168RptRetRchGlosa, A1169RptRetOrigem, n1280RptRetNomMaquina, A1280RptRetNomMaquina, n1281RptRetQtdMemoria, A1281RptRetQtdMemoria, n1282RptRetSesId, A1282RptRetSesId});
			// Cursor 0 has just run the INSERT with values ordered for setParameters, each
			// nullable value preceded by its null flag. The status is read after the close.
			pr_default.close(0);
			// The table is flagged as changed in the smart cache whether or not the insert
			// succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("TRPT001Retornos");
			// Status 1 means the insert did not take effect. The error code and GXM_noupdate
			// message are set, and S111 runs again, fetching a new sequential and repeating the
			// insert.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				// A successful insert clears the error state left by any earlier attempt.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			// The commit comes before connections close, so the row written by S111 is persisted.
			// Only a main instance closes connections, because the others share the caller's
			// context.
			context.CommitDataStores( "PRPT012");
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

		public override void initialize( )
		{
			// Resets working strings to empty and dates to MinValue; the key and caller-parameter
			// fields keep the values set by execute or executeSubmit.
			AV22RptRetNomMaquina = "";
			AV24RptRetSesId = "";
			A951RptRetFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A1162RptRetObjeto = "";
			A1166RptRetErrDescricao = "";
			A433RptRetRchMotivo = "";
			A1168RptRetRchGlosa = "";
			A434RptRetRchDetalle = "";
			A1280RptRetNomMaquina = "";
			A1282RptRetSesId = "";
			Gx_emsg = "";
			// Builds the cursor provider over prpt012__default. S111 depends on it, so initialize
			// must run before executePrivate.
			pr_default = new DataStoreProvider(context, new prpt012__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10RptRetLogTipo ;
		private short AV11RptRetLogOrigem ;
		private short AV12RptRetErrCodigo ;
		private short AV17RptRetOrigem ;
		private short A1163RptRetLogTipo ;
		private short A1164RptRetLogOrigem ;
		private short A1165RptRetErrCodigo ;
		private short A1169RptRetOrigem ;
		private int A390RptSeq ;
		private int AV21RptRetSecuencial ;
		private int GX_INS63 ;
		private int A432RptRetSecuencial ;
		private long AV19RptRetUidThread ;
		private long AV23RptRetQtdMemoria ;
		private long GXt_int1 ;
		private long A1167RptRetUidThread ;
		private long A1281RptRetQtdMemoria ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private DateTime A951RptRetFchHora ;
		private DateTime GXt_dtime2 ;
		private DateTime A389RptDtaAssinatura ;
		private bool returnInSub ;
		/// <summary>
		/// When an n-prefixed flag is true, setParameters binds NULL for that flag's column.
		/// </summary>
		private bool n951RptRetFchHora ;
		private bool n1167RptRetUidThread ;
		private bool n1280RptRetNomMaquina ;
		private bool n1281RptRetQtdMemoria ;
		private bool n1282RptRetSesId ;
		private string AV9RptRetObjeto ;
		private string AV13RptRetErrDescricao ;
		private string AV14RptRetRchMotivo ;
		private string AV15RptRetRchGlosa ;
		private string AV16RptRetRchDetalle ;
		private string AV22RptRetNomMaquina ;
		private string AV24RptRetSesId ;
		private string A1162RptRetObjeto ;
		private string A1166RptRetErrDescricao ;
		private string A433RptRetRchMotivo ;
		private string A1168RptRetRchGlosa ;
		private string A434RptRetRchDetalle ;
		private string A1280RptRetNomMaquina ;
		private string A1282RptRetSesId ;

		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class prpt012__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call, when it is still
		/// null.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// There is only one cursor: index 0 is the INSERT that S111 runs.
			return new Cursor[] {
				new UpdateCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00GL2;
				 // Gives the type and size of each parameter in INSERT column order, for example
				 // RptRucEmi as a 12-character Char and RptRetErrDescricao as a VarChar of 5000.
				 prmP00GL2 = new Object[] {
					new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
					new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
					new Object[] {"@RptSeq",SqlDbType.Int,5,0} ,
					new Object[] {"@RptRetSecuencial",SqlDbType.Int,5,0} ,
					new Object[] {"@RptRetRchMotivo",SqlDbType.VarChar,3,0} ,
					new Object[] {"@RptRetRchDetalle",SqlDbType.VarChar,500,0} ,
					new Object[] {"@RptRetFchHora",SqlDbType.DateTime,8,8} ,
					new Object[] {"@RptRetObjeto",SqlDbType.VarChar,100,0} ,
					new Object[] {"@RptRetLogTipo",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@RptRetLogOrigem",SqlDbType.SmallInt,2,0} ,
					new Object[] {"@RptRetErrCodigo",SqlDbType.SmallInt,3,0} ,
					new Object[] {"@RptRetErrDescricao",SqlDbType.VarChar,5000,0} ,
					new Object[] {"@RptRetUidThread",SqlDbType.Decimal,10,0} ,
					new Object[] {"@RptRetRchGlosa",SqlDbType.VarChar,50,0} ,
					new Object[] {"@RptRetOrigem",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@RptRetNomMaquina",SqlDbType.VarChar,200,0} ,
					new Object[] {"@RptRetQtdMemoria",SqlDbType.Decimal,18,0} ,
					new Object[] {"@RptRetSesId",SqlDbType.VarChar,40,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00GL2", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetRchGlosa], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetRchGlosa, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId)", GxErrorMask.GX_NOMASK,prmP00GL2)
				};
			}
		}

		/// <summary>
		/// The INSERT returns no rows, so there is nothing to read.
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
			switch ( cursor )
			{
				case 0 :
					// parms holds values in INSERT order with a null flag before each nullable
					// value, so after the first flag the array index runs ahead of the parameter
					// position. For example, parms[7] binds parameter 7, parms[14] binds parameter
					// 13 and parms[22] binds parameter 18.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					// A true flag binds NULL. S111 always passes false for every flag, so the
					// timestamp and the later optional values are sent.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(7, (DateTime)parms[7]);
					}
					stmt.SetParameter(8, (string)parms[8]);
					stmt.SetParameter(9, (short)parms[9]);
					stmt.SetParameter(10, (short)parms[10]);
					stmt.SetParameter(11, (short)parms[11]);
					stmt.SetParameter(12, (string)parms[12]);
					// The flag at parms[13] governs parameter 13, the thread id, whose value sits
					// at parms[14].
					if ( (bool)parms[13] )
					{
						stmt.setNull( 13 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(13, (long)parms[14]);
					}
					stmt.SetParameter(14, (string)parms[15]);
					stmt.SetParameter(15, (short)parms[16]);
					// From here each parameter reads two places further along: parms[17] and
					// parms[18] feed parameter 16, the machine name.
					if ( (bool)parms[17] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 17 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(17, (long)parms[20]);
					}
					// The last pair, parms[21] and parms[22], feeds parameter 18, the session id,
					// matching the final INSERT column.
					if ( (bool)parms[21] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[22]);
					}
					break;
			}
		}

	}

}
