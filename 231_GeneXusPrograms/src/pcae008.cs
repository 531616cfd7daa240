/*
 * Inserts one row into table TCAE001 from the fields of an SdtSDTCAE object and returns the key it
 * assigned. The key comes from pnuc019, the row's columns are copied or derived from the input,
 * and the insert runs through the single cursor that pcae008__default defines. After the insert,
 * the procedure sets the error state from the cursor status, calls pnuc245 and pcfe120 with the
 * new key and input fields, and then commits in cleanup. Each entry point must call initialize
 * before executePrivate, because initialize creates the data store provider that the insert uses.
 */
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
	public class pcae008 : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup also
		/// closes the connections.
		/// </summary>
		public pcae008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault =  context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank");
		}

		/// <summary>
		/// Runs inside the caller's context, so cleanup commits but leaves the caller's connections
		/// open.
		/// </summary>
		public pcae008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the key to 0, runs the whole insert synchronously and hands back the key that
		/// executePrivate stored in AV10CAESeq.
		/// </summary>
		public void execute( SdtSDTCAE aP0_SdtCAE ,
			out long aP1_CAESeq )
		{
			this.AV17SdtCAE = aP0_SdtCAE;
			this.AV10CAESeq = 0;
			initialize();
			executePrivate();
			aP1_CAESeq=this.AV10CAESeq;
		}

		/// <summary>
		/// Does the same work as execute but returns the key instead of using an out parameter.
		/// </summary>
		public long executeUdp( SdtSDTCAE aP0_SdtCAE )
		{
			this.AV17SdtCAE = aP0_SdtCAE;
			this.AV10CAESeq = 0;
			initialize();
			executePrivate();
			aP1_CAESeq=this.AV10CAESeq;
			return AV10CAESeq ;
		}

		/// <summary>
		/// Copies the input into a fresh instance with its own context and queues that instance on
		/// the thread pool, so the insert runs after this method returns.
		/// </summary>
		public void executeSubmit( SdtSDTCAE aP0_SdtCAE ,
			out long aP1_CAESeq )
		{
			pcae008 objpcae008;
			objpcae008 = new pcae008();
			objpcae008.AV17SdtCAE = aP0_SdtCAE;
			objpcae008.AV10CAESeq = 0;
			objpcae008.context.SetSubmitInitialConfig(context);
			objpcae008.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcae008);
			aP1_CAESeq=this.AV10CAESeq;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcae008)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and rethrows it, so the failure still
				// surfaces on the worker thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			GXt_int1 = AV10CAESeq;
			// Calls pnuc019 with the table name and stores the value it returns as CAESeq, the key
			// of the row that is about to be inserted.
			new pnuc019(context ).execute(  "TCAE001", out  GXt_int1) ;
			AV10CAESeq = GXt_int1;
			A30CAESeq = AV10CAESeq;
			A469CAERuc = AV17SdtCAE.gxTpr_Ruce;
			A148CAEId = AV17SdtCAE.gxTpr_Na_caeid;
			A149CAESerie = AV17SdtCAE.gxTpr_Serie_serie;
			A150CAENroIni = AV17SdtCAE.gxTpr_Dnro_nroini;
			A151CAENroFim = AV17SdtCAE.gxTpr_Hnro_nrofim;
			A152CAEDtaAutorizacao = AV17SdtCAE.gxTpr_Fa_dtaautorizacao;
			A153CAEDtaVencimento = AV17SdtCAE.gxTpr_Fvd_dtavencimento;
			A155CAETipoCFE = AV17SdtCAE.gxTpr_Tcfe_tipocfe;
			A154CAEPadrao = AV17SdtCAE.gxTpr_Caepadrao;
			// Sets the mail-limit date to one day before Gx_date, which initialize set to today.
			A479CAEDtaEnvMailLimite = DateTimeUtil.DAdd( Gx_date, -1);
			n479CAEDtaEnvMailLimite = false;
			// Counts the numbers in the inclusive range. For example, NroIni 1 and NroFim 100 give
			// 100 - (1 - 1) = 100.
			A1387CAEQtdNroDisponiveis = (int)(AV17SdtCAE.gxTpr_Hnro_nrofim-(AV17SdtCAE.gxTpr_Dnro_nroini-1));
			n1387CAEQtdNroDisponiveis = false;
			A1488CAEEspecial = AV17SdtCAE.gxTpr_Caeespecial;
			n1488CAEEspecial = false;
			A1692CAETipoCAEEspecial = AV17SdtCAE.gxTpr_Caetipocaeespecial;
			n1692CAETipoCAEEspecial = false;
			// Copies the cause code only when the input marks the CAE as special with "S".
			if ( StringUtil.StrCmp(AV17SdtCAE.gxTpr_Caeespecial, "S") == 0 )
			{
				A1489CAECCECodigo = AV17SdtCAE.gxTpr_Causalcaeesp;
				n1489CAECCECodigo = false;
			}
			A2155CAENormaExoneracion = AV17SdtCAE.gxTpr_Caenormaexoneracion;
			n2155CAENormaExoneracion = false;
			// The argument order must match setParameters: ten plain values come first, then one
			// null flag and one value for each of the six nullable columns.
			pr_default.execute(0, new Object[] {A30CAESeq, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A152CAEDtaAutorizacao, A153CAEDtaVencimento, A154CAEPadrao, A155CAETipoCFE, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n2155CAENormaExoneracion, A2155CAENormaExoneracion});
			pr_default.close(0);
			// Marks the table as changed in the smart cache before the status check runs, so this
			// happens whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
			// A status of 1 from the cursor sets Gx_err to 1 with the GXM_noupdate message. Any
			// other status clears the error.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			new pnuc245(context ).execute(  4,  "",  AV10CAESeq) ;
			// Rebuilds the code collection on every run so that it holds exactly 31 and 33 when
			// passed to pcfe120.
			AV21CollectionNotCodigo.Clear();
			AV21CollectionNotCodigo.Add(31, 0);
			AV21CollectionNotCodigo.Add(33, 0);
			// Passes DateTime.MinValue as the date argument to pcfe120.
			AV22EmptyDate = DateTime.MinValue;
			new pcfe120(context ).execute(  AV17SdtCAE.gxTpr_Ruce,  0,  AV17SdtCAE.gxTpr_Tcfe_tipocfe,  AV17SdtCAE.gxTpr_Serie_serie,  0,  3,  0,  AV21CollectionNotCodigo,  AV22EmptyDate) ;
			cleanup();
		}

		private SdtSDTCAE AV17SdtCAE ;
		private long AV10CAESeq ;
		private long aP1_CAESeq ;

		private IDataStoreProvider pr_default ;

		/// <summary>
		/// Commits the data stores for this procedure before the cursors and connections are
		/// closed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcae008",pr_default);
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
		/// Resets the row fields, creates the collection and creates the provider that
		/// executePrivate uses for the insert.
		/// </summary>
		public override void initialize( )
		{
			A469CAERuc = "";
			A149CAESerie = "";
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			A154CAEPadrao = "";
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1488CAEEspecial = "";
			A2155CAENormaExoneracion = "";
			Gx_emsg = "";
			AV21CollectionNotCodigo = new GxSimpleCollection<short>();
			AV22EmptyDate = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pcae008__default(),
				new Object[][] {
					new Object[]{
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A155CAETipoCFE ;
		private bool n479CAEDtaEnvMailLimite ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1488CAEEspecial ;
		private bool n1692CAETipoCAEEspecial ;
		private bool n1489CAECCECodigo ;
		private bool n2155CAENormaExoneracion ;
		private short A1692CAETipoCAEEspecial ;
		private int GX_INS67 ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private int A1387CAEQtdNroDisponiveis ;
		private long GXt_int1 ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A1489CAECCECodigo ;
		private string A469CAERuc ;
		private string A149CAESerie ;
		private string A154CAEPadrao ;
		private string A1488CAEEspecial ;
		private string A2155CAENormaExoneracion ;
		private string Gx_emsg ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime A479CAEDtaEnvMailLimite ;
		private DateTime Gx_date ;
		private DateTime AV22EmptyDate ;
		private GxSimpleCollection<short> AV21CollectionNotCodigo ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Supplies the SQL and parameter binding for the provider. Cursor 0 is the only statement, and
	/// it is the insert.
	/// </summary>
	public class pcae008__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Holds the cursor definitions. The field is static and is built on the first call, so
		/// every instance shares the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP005V2 ;
				 prmP005V2 = new Object[] {
					 new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
					 new Object[] {"@CAERuc",SqlDbType.Char,12,0} ,
					 new Object[] {"@CAEId",SqlDbType.Decimal,11,0} ,
					 new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
					 new Object[] {"@CAENroIni",SqlDbType.Int,7,0} ,
					 new Object[] {"@CAENroFim",SqlDbType.Int,7,0} ,
					 new Object[] {"@CAEDtaAutorizacao",SqlDbType.DateTime,8,0} ,
					 new Object[] {"@CAEDtaVencimento",SqlDbType.DateTime,8,0} ,
					 new Object[] {"@CAEPadrao",SqlDbType.VarChar,1,0} ,
					 new Object[] {"@CAETipoCFE",SqlDbType.SmallInt,3,0} ,
					 new Object[] {"@CAEDtaEnvMailLimite",SqlDbType.DateTime,8,0} ,
					 new Object[] {"@CAEQtdNroDisponiveis",SqlDbType.Int,7,0} ,
					 new Object[] {"@CAEEspecial",SqlDbType.VarChar,1,0} ,
					 new Object[] {"@CAECCECodigo",SqlDbType.Decimal,10,0} ,
					 new Object[] {"@CAETipoCAEEspecial",SqlDbType.SmallInt,1,0} ,
					 new Object[] {"@CAENormaExoneracion",SqlDbType.VarChar,40,0}
				 };
				 // Besides the sixteen bound columns, the insert writes fixed values into four
				 // more columns: a date, two zero integers and a false bit.
				 def = new CursorDef[] {
					 new CursorDef("P005V2", "INSERT INTO [TCAE001]([CAESeq], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAETipoCFE], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAETipoCAEEspecial], [CAENormaExoneracion], [CAEFchHorCambiado], [CAEVerDados], [CAESeqInHouse], [CAEMigradoInHouse]) VALUES(@CAESeq, @CAERuc, @CAEId, @CAESerie, @CAENroIni, @CAENroFim, @CAEDtaAutorizacao, @CAEDtaVencimento, @CAEPadrao, @CAETipoCFE, @CAEDtaEnvMailLimite, @CAEQtdNroDisponiveis, @CAEEspecial, @CAECCECodigo, @CAETipoCAEEspecial, @CAENormaExoneracion, convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP005V2)
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// The insert returns no rows, so no cursor reads results here.
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameters one to ten are always bound from parms[0] to parms[9].
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameter(7, (DateTime)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (short)parms[9]);
					// Each nullable column reads a flag followed by its value. For example, if
					// parms[10] is true, parameter 11 is sent as NULL and parms[11] is ignored.
					if ( (bool)parms[10] )
					{
						stmt.setNull( 11 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(11, (DateTime)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 12 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(12, (int)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 14 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(14, (long)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 15 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(15, (short)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[21]);
					}
					return;
			}
		}
	}

}
