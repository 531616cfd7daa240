/*
 * Stores one file's content as a new row in table TNUC009, together with the document data that
 * identifies it: type, CAE sequence, series, number, company, and an optional batch and issuer.
 * Each entry point copies its arguments into the AV fields and runs initialize, then
 * executePrivate. executePrivate rejects blank content and hands over to S111. S111 takes a new
 * key from pnuc019, fills the A/n column pairs and runs the single INSERT cursor defined in
 * pcfe001__default. When the insert reports status 1, S111 calls itself again, for at most 50
 * attempts, and cleanup then commits.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.WebControls;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance serves one call: the AV fields hold the arguments, the A fields and n flags
	/// hold one row's column values and null markers, and pr_default, created in initialize, runs
	/// the insert.
	/// </summary>
	public class pcfe001 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pcfe001( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so cleanup commits through that
		/// context and leaves its connections open because IsMain is false.
		/// </summary>
		public pcfe001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously; aP12_RepCodigo receives the key S111 took from pnuc019 for the last
		/// insert attempt.
		/// </summary>
		public void execute( short aP0_RepTipo ,
							 string aP1_CaminhoArquivo ,
							 string aP2_ConteudoArquivo ,
							 string aP3_RepNomeCompleto ,
							 int aP4_RepCAESeq ,
							 short aP5_RepTipCFE ,
							 string aP6_RepCFESerie ,
							 int aP7_RepCFENumero ,
							 long aP8_EmpCodigo ,
							 string aP9_EmpRuc ,
							 long aP10_RepIdLote ,
							 string aP11_RepEmiRuc ,
							 out long aP12_RepCodigo )
		{
			this.AV9RepTipo = aP0_RepTipo;
			this.AV8CaminhoArquivo = aP1_CaminhoArquivo;
			this.AV23ConteudoArquivo = aP2_ConteudoArquivo;
			this.AV22RepNomeCompleto = aP3_RepNomeCompleto;
			this.AV13RepCAESeq = aP4_RepCAESeq;
			this.AV15RepTipCFE = aP5_RepTipCFE;
			this.AV16RepCFESerie = aP6_RepCFESerie;
			this.AV24RepCFENumero = aP7_RepCFENumero;
			this.AV14EmpCodigo = aP8_EmpCodigo;
			this.AV18EmpRuc = aP9_EmpRuc;
			this.AV29RepIdLote = aP10_RepIdLote;
			this.AV30RepEmiRuc = aP11_RepEmiRuc;
			this.AV19RepCodigo = 0 ;
			initialize();
			executePrivate();
			aP12_RepCodigo=this.AV19RepCodigo;
		}

		/// <summary>
		/// Follows the same flow as execute but returns the key as the method result.
		/// </summary>
		public long executeUdp( short aP0_RepTipo ,
								string aP1_CaminhoArquivo ,
								string aP2_ConteudoArquivo ,
								string aP3_RepNomeCompleto ,
								int aP4_RepCAESeq ,
								short aP5_RepTipCFE ,
								string aP6_RepCFESerie ,
								int aP7_RepCFENumero ,
								long aP8_EmpCodigo ,
								string aP9_EmpRuc ,
								long aP10_RepIdLote ,
								string aP11_RepEmiRuc )
		{
			this.AV9RepTipo = aP0_RepTipo;
			this.AV8CaminhoArquivo = aP1_CaminhoArquivo;
			this.AV23ConteudoArquivo = aP2_ConteudoArquivo;
			this.AV22RepNomeCompleto = aP3_RepNomeCompleto;
			this.AV13RepCAESeq = aP4_RepCAESeq;
			this.AV15RepTipCFE = aP5_RepTipCFE;
			this.AV16RepCFESerie = aP6_RepCFESerie;
			this.AV24RepCFENumero = aP7_RepCFENumero;
			this.AV14EmpCodigo = aP8_EmpCodigo;
			this.AV18EmpRuc = aP9_EmpRuc;
			this.AV29RepIdLote = aP10_RepIdLote;
			this.AV30RepEmiRuc = aP11_RepEmiRuc;
			this.AV19RepCodigo = 0 ;
			initialize();
			executePrivate();
			aP12_RepCodigo=this.AV19RepCodigo;
			return AV19RepCodigo ;
		}

		/// <summary>
		/// Copies the arguments into a new standalone instance that takes the caller's submit
		/// configuration, then queues its executePrivate on the thread pool, so this method returns
		/// before the insert runs.
		/// </summary>
		public void executeSubmit( short aP0_RepTipo ,
								   string aP1_CaminhoArquivo ,
								   string aP2_ConteudoArquivo ,
								   string aP3_RepNomeCompleto ,
								   int aP4_RepCAESeq ,
								   short aP5_RepTipCFE ,
								   string aP6_RepCFESerie ,
								   int aP7_RepCFENumero ,
								   long aP8_EmpCodigo ,
								   string aP9_EmpRuc ,
								   long aP10_RepIdLote ,
								   string aP11_RepEmiRuc ,
								   out long aP12_RepCodigo )
		{
			pcfe001 objpcfe001;
			objpcfe001 = new pcfe001();
			objpcfe001.AV9RepTipo = aP0_RepTipo;
			objpcfe001.AV8CaminhoArquivo = aP1_CaminhoArquivo;
			objpcfe001.AV23ConteudoArquivo = aP2_ConteudoArquivo;
			objpcfe001.AV22RepNomeCompleto = aP3_RepNomeCompleto;
			objpcfe001.AV13RepCAESeq = aP4_RepCAESeq;
			objpcfe001.AV15RepTipCFE = aP5_RepTipCFE;
			objpcfe001.AV16RepCFESerie = aP6_RepCFESerie;
			objpcfe001.AV24RepCFENumero = aP7_RepCFENumero;
			objpcfe001.AV14EmpCodigo = aP8_EmpCodigo;
			objpcfe001.AV18EmpRuc = aP9_EmpRuc;
			objpcfe001.AV29RepIdLote = aP10_RepIdLote;
			objpcfe001.AV30RepEmiRuc = aP11_RepEmiRuc;
			objpcfe001.AV19RepCodigo = 0 ;
			objpcfe001.context.SetSubmitInitialConfig(context);
			objpcfe001.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe001);
			aP12_RepCodigo=this.AV19RepCodigo;
		}

		/// <summary>
		/// Thread-pool entry point: an error from executePrivate is written to the event log with a
		/// fixed label and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe001)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Content that is null, empty or only trailing spaces is rejected before any key is
			// taken or any row is written.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoArquivo)) )
			{
				AV21ErrorDsc = "Error para guardar en repositorio: archivo no valido";
				throw new System.Exception(AV21ErrorDsc) ;
			}
			// The retry counter starts at zero for each run, and S111 increments it on every
			// attempt.
			AV28Count = 0;
			/* Execute user subroutine: S111 */
			S111 ();
			// Both branches end in cleanup, so the commit happens whether S111 inserted a row or
			// gave up after too many attempts.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
			 return  ;
		}

		/// <summary>
		/// Inserts the row and, on status 1 from the insert, calls itself to try again. returnInSub
		/// tells every caller up that recursion chain to stop once the give-up branch has run.
		/// </summary>
		protected void S111( )
		{
			/* 'GUARDARTABLAREPOSITORIO' Routine */
			AV28Count = (short)(AV28Count+1);
			// Gives up on the 51st call, so at most 50 inserts are tried. pcfe025 supplies the
			// message for error code 209, and plog001 logs it with this program's name;
			// AV19RepCodigo keeps the key from the last attempt.
			if ( AV28Count > 50 )
			{
				AV20ErrorCode = 209;
				GXt_char1 = AV21ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char1) ;
				AV21ErrorDsc = GXt_char1;
				new GeneXus.Programs.plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  (short)(25),  (short)(0),  AV21ErrorDsc,  AV33Pgmname,  (short)(1)) ;
				returnInSub = true;
				return;
			}
			// pnuc019 yields a key for table TNUC009; each retry asks pnuc019 again rather than
			// reusing the rejected key.
			GXt_int2 = AV19RepCodigo;
			new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009", out  GXt_int2) ;
			AV19RepCodigo = GXt_int2;
			// Each A field is a column value and its n flag is the null marker passed to
			// setParameters; a true flag writes NULL instead of the value.
			A193RepCodigo = AV19RepCodigo;
			A194RepTipo = AV9RepTipo;
			// ReqArqTipo is always 1 for rows written here.
			A1536ReqArqTipo = 1;
			n1536ReqArqTipo = false;
			A1535ReqArqBase64 = AV23ConteudoArquivo;
			n1535ReqArqBase64 = false;
			// A blank name leaves these fields untouched; n1318RepNomeCompleto is never set true,
			// so on a fresh instance the empty string from initialize is written rather than NULL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) )
			{
				A1318RepNomeCompleto = AV22RepNomeCompleto;
				n1318RepNomeCompleto = false;
			}
			A197RepCAESeq = AV13RepCAESeq;
			n197RepCAESeq = false;
			// The start and end of the number range are both the single document number, e.g.
			// number 1234 gives the range 1234 to 1234.
			A198RepCFENumIni = AV24RepCFENumero;
			n198RepCFENumIni = false;
			A199RepCFENumFim = AV24RepCFENumero;
			n199RepCFENumFim = false;
			A200RepCFESerie = AV16RepCFESerie;
			n200RepCFESerie = false;
			A201RepTipCFE = AV15RepTipCFE;
			n201RepTipCFE = false;
			A1EmpCodigo = AV14EmpCodigo;
			n1EmpCodigo = false;
			A933RepEmpRuc = AV18EmpRuc;
			n933RepEmpRuc = false;
			// The second flag assignment wins, so RepWebCodigo is always written as NULL and the 0
			// is not stored.
			A1004RepWebCodigo = 0;
			n1004RepWebCodigo = false;
			n1004RepWebCodigo = true;
			// pnuc140 supplies the value stored in RepFchHora, and it is fetched again on each
			// retry.
			GXt_dtime3 = A1130RepFchHora;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
			A1130RepFchHora = GXt_dtime3;
			n1130RepFchHora = false;
			// A batch id of 0 means none was given; n1434RepIdLote is never set true, so the
			// field's default 0 is written in that case.
			if ( ! (0==AV29RepIdLote) )
			{
				A1434RepIdLote = AV29RepIdLote;
				n1434RepIdLote = false;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)) )
			{
				A1361RepEmiRuc = AV30RepEmiRuc;
				n1361RepEmiRuc = false;
			}
			/* Using cursor P00442 */
			pr_default.execute(0, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
			// The argument order of the execute call above must match the layout setParameters
			// reads: key, type, then a null flag before each remaining value.
			pr_default.close(0);
			// Marks TNUC009 as changed in the smart cache provider of the default data store.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
			// Status 1 from the insert is treated as a failed write: the error goes to the context
			// and Gx_emsg, and S111 runs again; any other status clears the error.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Commits the default data store under this program's name; only then are cursors
			// closed and, for a standalone instance, the connections.
			context.CommitDataStores( "pcfe001",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and builds pr_default over pcfe001__default, whose cursor 0 is
		/// the insert; this must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV21ErrorDsc = "" ;
			GXt_char1 = "" ;
			AV33Pgmname = "" ;
			A1535ReqArqBase64 = "" ;
			A1318RepNomeCompleto = "" ;
			A200RepCFESerie = "" ;
			A933RepEmpRuc = "" ;
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			A1361RepEmiRuc = "" ;
			Gx_emsg = "" ;
			pr_default = new DataStoreProvider(context, new pcfe001__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// This program name is passed to plog001 when the retry limit is reached.
			AV33Pgmname = "PCFE001";
			/* GeneXus formulas. */
			AV33Pgmname = "PCFE001";
			context.Gx_err = 0;
		}

		private short AV9RepTipo ;
		private short AV15RepTipCFE ;
		private short AV28Count ;
		private short AV20ErrorCode ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short A201RepTipCFE ;
		private int AV13RepCAESeq ;
		private int AV24RepCFENumero ;
		private int GX_INS64 ;
		private int A197RepCAESeq ;
		private int A198RepCFENumIni ;
		private int A199RepCFENumFim ;
		private long AV14EmpCodigo ;
		private long AV29RepIdLote ;
		private long AV19RepCodigo ;
		private long GXt_int2 ;
		private long A193RepCodigo ;
		private long A1EmpCodigo ;
		private long A1004RepWebCodigo ;
		private long A1434RepIdLote ;
		private string AV18EmpRuc ;
		private string AV30RepEmiRuc ;
		private string GXt_char1 ;
		private string AV33Pgmname ;
		private string A933RepEmpRuc ;
		private string A1361RepEmiRuc ;
		private string Gx_emsg ;
		private DateTime A1130RepFchHora ;
		private DateTime GXt_dtime3 ;
		private bool returnInSub ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n1318RepNomeCompleto ;
		private bool n197RepCAESeq ;
		private bool n198RepCFENumIni ;
		private bool n199RepCFENumFim ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n1EmpCodigo ;
		private bool n933RepEmpRuc ;
		private bool n1004RepWebCodigo ;
		private bool n1130RepFchHora ;
		private bool n1434RepIdLote ;
		private bool n1361RepEmiRuc ;
		private string AV23ConteudoArquivo ;
		private string A1535ReqArqBase64 ;
		private string AV8CaminhoArquivo ;
		private string AV22RepNomeCompleto ;
		private string AV16RepCFESerie ;
		private string AV21ErrorDsc ;
		private string A1318RepNomeCompleto ;
		private string A200RepCFESerie ;
		private IDataStoreProvider pr_default ;
		private long aP12_RepCodigo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL text and parameter binding for the one cursor this procedure uses.
	/// </summary>
	public class pcfe001__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 of the returned array is the cursor that pr_default.execute(0, …) runs in S111.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					 new UpdateCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00442;
				 // The parameters are listed in the same order as the VALUES placeholders; each
				 // entry gives a name, an SQL type and two size figures.
				 prmP00442 = new Object[] {
				 new Object[] {"@RepCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@RepTipo",SqlDbType.SmallInt,2,0} ,
				 new Object[] {"@RepCAESeq",SqlDbType.Int,5,0} ,
				 new Object[] {"@RepCFENumIni",SqlDbType.Int,7,0} ,
				 new Object[] {"@RepCFENumFim",SqlDbType.Int,7,0} ,
				 new Object[] {"@RepCFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@RepTipCFE",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@RepEmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@RepWebCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@RepFchHora",SqlDbType.DateTime,8,8} ,
				 new Object[] {"@RepNomeCompleto",SqlDbType.VarChar,120,0} ,
				 new Object[] {"@RepEmiRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@RepIdLote",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@ReqArqBase64",SqlDbType.VarChar,99563648,0} ,
				 new Object[] {"@ReqArqTipo",SqlDbType.SmallInt,2,0}
				};
				// Besides the 16 parameters, the insert fills RepArquivo with an empty varbinary
				// and RepNome and RepExtArquivo with empty strings.
				def= new CursorDef[] {
					new CursorDef("P00442", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepWebCodigo], [RepFchHora], [RepNomeCompleto], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepArquivo], [RepNome], [RepExtArquivo]) VALUES(@RepCodigo, @RepTipo, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @EmpCodigo, @RepEmpRuc, @RepWebCodigo, @RepFchHora, @RepNomeCompleto, @RepEmiRuc, @RepIdLote, @ReqArqBase64, @ReqArqTipo, CONVERT(varbinary(1), ''), '', '')", GxErrorMask.GX_NOMASK, prmP00442)
				};
			}
		}

		/// <summary>
		/// Left empty because an insert returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// parms holds RepCodigo and RepTipo at 0 and 1, then a null flag and a value for each
		/// later column. SQL parameter n reads its flag at parms[2n-4] and its value at
		/// parms[2n-3], e.g. parameter 11 (RepFchHora) uses parms[18] and parms[19].
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			int sMode3 = cursor;
			switch ( cursor )
			{
				case 0 :
					// The key and the type are bound without a null flag, so they are never
					// written as NULL.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(3, (int)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 4 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(4, (int)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(5, (int)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 7 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(7, (short)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 8 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(8, (long)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 9 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(10, (long)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 11 , SqlDbType.DateTime );
					}
					else
					{
						// The timestamp goes through the date-time setter rather than
						// SetParameter.
						stmt.SetParameterDatetime(11, (DateTime)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (string)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 13 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (long)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (string)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 16 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(16, (short)parms[29]);
					}
					break;
			}
		}

	}

}
