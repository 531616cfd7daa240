/*
				   File: pent005
			Description: XXX_SRV/Add Retorno
		   Program type: Callable routine
					Main DBMS: SQL Server
*/
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Inserts one row into TENT001Retornos for a document key made of EmpRuc, EntRutEmi, EntTipo,
	/// EntSerie and EntNumero. When the caller passes sequence 0, it picks the next sequence number
	/// itself, and it returns the sequence it used.
	/// </summary>
	public class pent005 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor with its own context; IsMain makes cleanup close the connections
		/// it opened.
		/// </summary>
		public pent005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Reuses the caller's context and leaves its connections open after cleanup.
		/// </summary>
		public pent005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP8_EntRetSecuencial is in-out. A value of 0 asks for the next free number, and any
		/// other value is inserted as given. On return it holds the number used, or 0 if the insert
		/// reported an error.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							string aP1_EntRutEmi ,
							short aP2_EntTipo ,
							string aP3_EntSerie ,
							int aP4_EntNumero ,
							string aP5_EntRetMotivo ,
							string aP6_EntRetDescripcion ,
							short aP7_EntRetLogTipo ,
							ref long aP8_EntRetSecuencial )
		{
			this.AV16EmpRuc = aP0_EmpRuc;
			this.AV23EntRutEmi = aP1_EntRutEmi;
			this.AV30EntTipo = aP2_EntTipo;
			this.AV31EntSerie = aP3_EntSerie;
			this.AV32EntNumero = aP4_EntNumero;
			this.AV26EntRetMotivo = aP5_EntRetMotivo;
			this.AV27EntRetDescripcion = aP6_EntRetDescripcion;
			this.AV28EntRetLogTipo = aP7_EntRetLogTipo;
			this.AV24EntRetSecuencial = aP8_EntRetSecuencial;
			initialize();
			executePrivate();
			aP8_EntRetSecuencial=this.AV24EntRetSecuencial;
		}

		/// <summary>
		/// Passes the instance field aP8_EntRetSecuencial as the in-out sequence, so on a fresh
		/// instance it starts at 0 and the next number is computed. The result is returned rather
		/// than passed back by ref.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
								string aP1_EntRutEmi ,
								short aP2_EntTipo ,
								string aP3_EntSerie ,
								int aP4_EntNumero ,
								string aP5_EntRetMotivo ,
								string aP6_EntRetDescripcion ,
								short aP7_EntRetLogTipo )
		{
			execute(aP0_EmpRuc, aP1_EntRutEmi, aP2_EntTipo, aP3_EntSerie, aP4_EntNumero, aP5_EntRetMotivo, aP6_EntRetDescripcion, aP7_EntRetLogTipo, ref aP8_EntRetSecuencial);
			return AV24EntRetSecuencial ;
		}

		/// <summary>
		/// Queues the insert on a thread-pool thread, using a separate instance that carries copies
		/// of all the arguments, so the caller does not wait.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
									string aP1_EntRutEmi ,
									short aP2_EntTipo ,
									string aP3_EntSerie ,
									int aP4_EntNumero ,
									string aP5_EntRetMotivo ,
									string aP6_EntRetDescripcion ,
									short aP7_EntRetLogTipo ,
									ref long aP8_EntRetSecuencial )
		{
			pent005 objpent005;
			objpent005 = new pent005();
			objpent005.AV16EmpRuc = aP0_EmpRuc;
			objpent005.AV23EntRutEmi = aP1_EntRutEmi;
			objpent005.AV30EntTipo = aP2_EntTipo;
			objpent005.AV31EntSerie = aP3_EntSerie;
			objpent005.AV32EntNumero = aP4_EntNumero;
			objpent005.AV26EntRetMotivo = aP5_EntRetMotivo;
			objpent005.AV27EntRetDescripcion = aP6_EntRetDescripcion;
			objpent005.AV28EntRetLogTipo = aP7_EntRetLogTipo;
			objpent005.AV24EntRetSecuencial = aP8_EntRetSecuencial;
			objpent005.context.SetSubmitInitialConfig(context);
			objpent005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpent005);
			aP8_EntRetSecuencial=this.AV24EntRetSecuencial;
		}

		/// <summary>
		/// Failures on the worker thread have no caller to report to, so they are logged to the
		/// event log and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pent005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Nothing is inserted unless all five key values are present. A string that is empty
			// or only spaces after RTrim, or a zero type or number, skips straight to cleanup.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23EntRutEmi)) || (0==AV30EntTipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV31EntSerie)) || (0==AV32EntNumero)) )
			{
				GXt_dtime1 = AV25EntRetFchHora;
				// The DateTime that pnuc140 returns becomes the row's EntRefFchHora value.
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV25EntRetFchHora = GXt_dtime1;
				/* Execute user subroutine: 'CHECKSECUENCIAL' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Works out the sequence when needed, inserts the row, and then sets context.Gx_err and
		/// Gx_emsg from the insert's status.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECKSECUENCIAL' Routine */
			if ( 0 == AV24EntRetSecuencial )
			{
				// This flag records whether cursor 0 found any existing row for the key.
				AV41GXLvl23 = 0;
				/* Using cursor P00DG2 */
				pr_default.execute(0, new Object[] {AV16EmpRuc, AV23EntRutEmi, AV30EntTipo, AV31EntSerie, AV32EntNumero});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286EntNumero = P00DG2_A286EntNumero[0];
					A285EntSerie = P00DG2_A285EntSerie[0];
					A284EntTipo = P00DG2_A284EntTipo[0];
					A282EntRutEmi = P00DG2_A282EntRutEmi[0];
					A156EmpRuc = P00DG2_A156EmpRuc[0];
					A907EntRetSecuencial = P00DG2_A907EntRetSecuencial[0];
					AV41GXLvl23 = 1;
					// The next number is the highest plus one: with rows 1, 2 and 3 already stored
					// for the key, this gives 4.
					AV24EntRetSecuencial = (long)(A907EntRetSecuencial+1);
					break;
				}
				pr_default.close(0);
				// If no row exists for the key, the flag stays 0 and numbering starts at 1.
				if ( AV41GXLvl23 == 0 )
				{
					AV24EntRetSecuencial = 1 ;
				}
			}
			// Copies the parameters into the column variables in the order cursor 1 binds them;
			// AV25EntRetFchHora goes into column EntRefFchHora.
			A156EmpRuc = AV16EmpRuc;
			A282EntRutEmi = AV23EntRutEmi;
			A284EntTipo = AV30EntTipo;
			A285EntSerie = AV31EntSerie;
			A286EntNumero = AV32EntNumero;
			A907EntRetSecuencial = AV24EntRetSecuencial;
			A908EntRefFchHora = AV25EntRetFchHora;
			A1141EntRetMotivo = AV26EntRetMotivo;
			A910EntRetDescripcion = AV27EntRetDescripcion;
			A911EntRetLogTipo = AV28EntRetLogTipo;
			/* Using cursor P00DG3 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A907EntRetSecuencial, A908EntRefFchHora, A1141EntRetMotivo, A910EntRetDescripcion, A911EntRetLogTipo});
			pr_default.close(1);
			// Marks TENT001Retornos as changed in the smart cache so cached reads pick up the new
			// row.
			dsDefault.SmartCacheProvider.SetUpdated("TENT001Retornos");
			// A status of 1 after the insert is treated as failure. Gx_err becomes 1, the
			// GXM_noupdate message is loaded, and the returned sequence is reset to 0 so the
			// caller can tell that no row was added.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV24EntRetSecuencial = 0 ;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the insert under this procedure's name; only a stand-alone instance closes the
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pent005", pr_default);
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
		/// Resets the date fields to DateTime.MinValue and allocates the single-element buffers
		/// that cursor 0 fills. The outer array order matches cursors 0 and 1.
		/// </summary>
		public override void initialize( )
		{
			AV25EntRetFchHora = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00DG2_A286EntNumero = new int[1] ;
			P00DG2_A285EntSerie = new string[] {""} ;
			P00DG2_A284EntTipo = new short[1] ;
			P00DG2_A282EntRutEmi = new string[] {""} ;
			P00DG2_A156EmpRuc = new string[] {""} ;
			P00DG2_A907EntRetSecuencial = new long[1] ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A908EntRefFchHora = (DateTime)(DateTime.MinValue);
			A1141EntRetMotivo = "";
			A910EntRetDescripcion = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pent005__default(),
				new Object[][] {
					new Object[] {
					P00DG2_A286EntNumero, P00DG2_A285EntSerie, P00DG2_A284EntTipo, P00DG2_A282EntRutEmi, P00DG2_A156EmpRuc, P00DG2_A907EntRetSecuencial
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV30EntTipo ;
		private short AV28EntRetLogTipo ;
		private short AV41GXLvl23 ;
		private short A284EntTipo ;
		private short A911EntRetLogTipo ;
		private int AV32EntNumero ;
		private int A286EntNumero ;
		private int GX_INS181 ;
		private long AV24EntRetSecuencial ;
		private long A907EntRetSecuencial ;
		private string AV16EmpRuc ;
		private string AV23EntRutEmi ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private DateTime AV25EntRetFchHora ;
		private DateTime GXt_dtime1 ;
		private DateTime A908EntRefFchHora ;
		private bool returnInSub ;
		private string AV31EntSerie ;
		private string AV26EntRetMotivo ;
		private string AV27EntRetDescripcion ;
		private string A285EntSerie ;
		private string A1141EntRetMotivo ;
		private string A910EntRetDescripcion ;
		private IGxDataStore dsDefault ;
		private long aP8_EntRetSecuencial ;
		private IDataStoreProvider pr_default ;
		private int[] P00DG2_A286EntNumero ;
		private string[] P00DG2_A285EntSerie ;
		private short[] P00DG2_A284EntTipo ;
		private string[] P00DG2_A282EntRutEmi ;
		private string[] P00DG2_A156EmpRuc ;
		private long[] P00DG2_A907EntRetSecuencial ;
	}

	public class pent005__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Cursor 0 is the highest-sequence lookup and cursor 1 is the insert, matching the indexes
		/// S111 passes to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DG2 ;
				// Types and sizes follow the key columns: Char(12) for the two identifiers,
				// VarChar(2) for the series, SmallInt for the type and Int for the number.
				prmP00DG2 = new Object[] {
				new Object[] {"@AV16EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV23EntRutEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@AV30EntTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV31EntSerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV32EntNumero",SqlDbType.Int,7,0}
				};
				Object[] prmP00DG3 ;
				// The order must match the INSERT column list, which setParameters case 1 binds by
				// position. The motive is limited to 3 characters and the description to 5000.
				prmP00DG3 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EntRutEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@EntTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@EntSerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@EntNumero",SqlDbType.Int,7,0} ,
				new Object[] {"@EntRetSecuencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntRefFchHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@EntRetMotivo",SqlDbType.VarChar,3,0} ,
				new Object[] {"@EntRetDescripcion",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@EntRetLogTipo",SqlDbType.SmallInt,1,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00DG2", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntRetSecuencial] FROM [TENT001Retornos] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [EntRutEmi] = @AV23EntRutEmi and [EntTipo] = @AV30EntTipo and [EntSerie] = @AV31EntSerie and [EntNumero] = @AV32EntNumero ORDER BY [EmpRuc] DESC, [EntRutEmi] DESC, [EntTipo] DESC, [EntSerie] DESC, [EntNumero] DESC, [EntRetSecuencial] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DG2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DG3", "INSERT INTO [TENT001Retornos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetSecuencial], [EntRefFchHora], [EntRetMotivo], [EntRetDescripcion], [EntRetLogTipo]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRetSecuencial, @EntRefFchHora, @EntRetMotivo, @EntRetDescripcion, @EntRetLogTipo)", GxErrorMask.GX_NOMASK,prmP00DG3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns come back in SELECT order. EntRutEmi and EmpRuc are read as fixed
				// 12-character strings, matching their Char(12) parameters.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((string[]) buf[4])[0] = rslt.getString(5, 12);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the five key values in the order of cursor 0's WHERE clause.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
				// Binds ten values by position in the INSERT column order; the DateTime goes
				// through SetParameterDatetime.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameterDatetime(7, (DateTime)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (short)parms[9]);
					return;
			}
		}

	}

}
