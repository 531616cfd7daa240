/*
 * Tracks failed report attempts per RUT and date in TRPT002Omisos and decides whether a
 * notification is due. Without an error, the matching row is deleted and the result is false. With
 * an error, the row is read under an update lock and its attempt count is incremented, or S111
 * inserts it with count 1, stamped with the time pnuc140 returns. The count is then compared with
 * TarConfQtdIntentos from the first TNUC022 row with TarTipo 6. pnuc283__default supplies the SQL
 * for each cursor index used by pr_default, and cleanup commits the changes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc283 : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it owns a new context and its Default data store, so cleanup also
		/// closes connections.
		/// </summary>
		public pnuc283( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; connections stay open after cleanup, though cleanup
		/// still commits.
		/// </summary>
		public pnuc283( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_RUT ,
							 DateTime aP1_Data ,
							 string aP2_ErrDsc ,
							 bool aP3_isGerouErroReporte ,
							 out bool aP4_isGeraNotificacao )
		{
			this.AV11RUT = aP0_RUT;
			this.AV8Data = aP1_Data;
			this.AV9ErrDsc = aP2_ErrDsc;
			this.AV16isGerouErroReporte = aP3_isGerouErroReporte;
			this.AV10isGeraNotificacao = false ;
			initialize();
			executePrivate();
			aP4_isGeraNotificacao=this.AV10isGeraNotificacao;
		}

		public bool executeUdp( string aP0_RUT ,
								DateTime aP1_Data ,
								string aP2_ErrDsc ,
								bool aP3_isGerouErroReporte )
		{
			// aP4_isGeraNotificacao is only the out target; the returned value is
			// AV10isGeraNotificacao.
			execute(aP0_RUT, aP1_Data, aP2_ErrDsc, aP3_isGerouErroReporte, out aP4_isGeraNotificacao);
			return AV10isGeraNotificacao ;
		}

		public void executeSubmit( string aP0_RUT ,
								   DateTime aP1_Data ,
								   string aP2_ErrDsc ,
								   bool aP3_isGerouErroReporte ,
								   out bool aP4_isGeraNotificacao )
		{
			pnuc283 objpnuc283;
			objpnuc283 = new pnuc283();
			objpnuc283.AV11RUT = aP0_RUT;
			objpnuc283.AV8Data = aP1_Data;
			objpnuc283.AV9ErrDsc = aP2_ErrDsc;
			objpnuc283.AV16isGerouErroReporte = aP3_isGerouErroReporte;
			objpnuc283.AV10isGeraNotificacao = false ;
			objpnuc283.context.SetSubmitInitialConfig(context);
			objpnuc283.initialize();
			// The queued work runs on the new instance, and the out value below is read from this
			// instance, not from that run.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc283);
			aP4_isGeraNotificacao=this.AV10isGeraNotificacao;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc283)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A report without error clears any earlier failure record for this RUT and date, and
			// asks for no notification.
			if ( ! AV16isGerouErroReporte )
			{
				/* Using cursor P00RN2 */
				pr_default.execute(0, new Object[] {AV11RUT, AV8Data});
				pr_default.close(0);
				// Tells the data store's smart cache that TRPT002Omisos changed, so cached reads
				// of that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TRPT002Omisos") ;
				AV10isGeraNotificacao = false;
			}
			else
			{
				GXt_dtime1 = AV12Now;
				// The last-execution timestamp comes from pnuc140 through the temporary
				// GXt_dtime1.
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV12Now = GXt_dtime1;
				// AV20GXLvl19 records whether the select found a row; it stays 0 when none
				// matches.
				AV20GXLvl19 = 0;
				/* Using cursor P00RN3 */
				pr_default.execute(1, new Object[] {AV11RUT, AV8Data});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1583OmiRptDtaAssinatura = P00RN3_A1583OmiRptDtaAssinatura[0];
					A1582OmiRptRucEmi = P00RN3_A1582OmiRptRucEmi[0];
					A1584OmiRptErro = P00RN3_A1584OmiRptErro[0];
					A1585OmiRptDtaHoraUltimaExecucao = P00RN3_A1585OmiRptDtaHoraUltimaExecucao[0];
					A1586OmiRptIntentos = P00RN3_A1586OmiRptIntentos[0];
					AV20GXLvl19 = 1;
					A1584OmiRptErro = AV9ErrDsc;
					A1585OmiRptDtaHoraUltimaExecucao = AV12Now;
					// Worked case: a stored count of 2 becomes 3 and is written back by cursor 2
					// together with the new error text and time.
					A1586OmiRptIntentos = (long)(A1586OmiRptIntentos+1);
					AV13OmiRptIntentos = A1586OmiRptIntentos;
					/* Using cursor P00RN4 */
					pr_default.execute(2, new Object[] {A1584OmiRptErro, A1585OmiRptDtaHoraUltimaExecucao, A1586OmiRptIntentos, A1582OmiRptRucEmi, A1583OmiRptDtaAssinatura});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TRPT002Omisos") ;
					// The body runs at most once; cursor 1 returns at most one row anyway.
					if (true) break;
				}
				pr_default.close(1);
				// No existing row was found, so S111 inserts one with count 1.
				if ( AV20GXLvl19 == 0 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				/* Using cursor P00RN6 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A860TarTipo = P00RN6_A860TarTipo[0];
					A1566TarConfQtdIntentos = P00RN6_A1566TarConfQtdIntentos[0];
					n1566TarConfQtdIntentos = P00RN6_n1566TarConfQtdIntentos[0];
					A859TarEmpCodigo = P00RN6_A859TarEmpCodigo[0];
					AV15LimiteIntentos = A1566TarConfQtdIntentos;
					if (true) break;
				}
				pr_default.close(4);
				// With limit 3 and count 3 the flag is set. With no configuration row the limit
				// keeps its earlier value, 0 on a new instance, so any count reaches it.
				if ( AV13OmiRptIntentos >= AV15LimiteIntentos )
				{
					AV10isGeraNotificacao = true;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/*
				INSERT RECORD ON TABLE TRPT002Omisos

			*/
			A1582OmiRptRucEmi = AV11RUT;
			// Inserts the first failure record, with the key taken from the arguments and the time
			// from pnuc140.
			A1583OmiRptDtaAssinatura = AV8Data;
			A1584OmiRptErro = AV9ErrDsc;
			A1585OmiRptDtaHoraUltimaExecucao = AV12Now;
			A1586OmiRptIntentos = 1;
			/* Using cursor P00RN7 */
			pr_default.execute(5, new Object[] {A1582OmiRptRucEmi, A1583OmiRptDtaAssinatura, A1584OmiRptErro, A1585OmiRptDtaHoraUltimaExecucao, A1586OmiRptIntentos});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("TRPT002Omisos") ;
			// Status 1 after the insert is reported through Gx_err and the GXM_noupdate message;
			// AV13OmiRptIntentos is set to 1 either way.
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV13OmiRptIntentos = 1;
		}

		public override void cleanup( )
		{
			// Committing before closing makes the delete, update or insert durable and releases
			// the UPDLOCK taken by cursor 1.
			context.CommitDataStores( "pnuc283",pr_default);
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
		/// Resets the working fields and registers one-element result arrays per cursor index. The
		/// outer array order must match the cursor order in getCursors, with empty entries for
		/// cursors that return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV12Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00RN3_A1583OmiRptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00RN3_A1582OmiRptRucEmi = new string[] {""} ;
			P00RN3_A1584OmiRptErro = new string[] {""} ;
			P00RN3_A1585OmiRptDtaHoraUltimaExecucao = new DateTime[] {DateTime.MinValue} ;
			P00RN3_A1586OmiRptIntentos = new long[1] ;
			A1583OmiRptDtaAssinatura = DateTime.MinValue;
			A1582OmiRptRucEmi = "";
			A1584OmiRptErro = "";
			A1585OmiRptDtaHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
			P00RN6_A860TarTipo = new short[1] ;
			P00RN6_A1566TarConfQtdIntentos = new long[1] ;
			P00RN6_n1566TarConfQtdIntentos = new bool[] {false} ;
			P00RN6_A859TarEmpCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc283__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00RN3_A1583OmiRptDtaAssinatura, P00RN3_A1582OmiRptRucEmi, P00RN3_A1584OmiRptErro, P00RN3_A1585OmiRptDtaHoraUltimaExecucao, P00RN3_A1586OmiRptIntentos
					}, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00RN6_A860TarTipo, P00RN6_A1566TarConfQtdIntentos, P00RN6_n1566TarConfQtdIntentos, P00RN6_A859TarEmpCodigo
					}, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV20GXLvl19 ;
		private short A860TarTipo ;
		private int GX_INS204 ;
		private long A1586OmiRptIntentos ;
		private long AV13OmiRptIntentos ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private long AV15LimiteIntentos ;
		private string AV11RUT ;
		private string scmdbuf ;
		private string A1582OmiRptRucEmi ;
		private string Gx_emsg ;
		private DateTime AV12Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1585OmiRptDtaHoraUltimaExecucao ;
		private DateTime AV8Data ;
		private DateTime A1583OmiRptDtaAssinatura ;
		private bool AV16isGerouErroReporte ;
		private bool AV10isGeraNotificacao ;
		private bool returnInSub ;
		private bool n1566TarConfQtdIntentos ;
		private string AV9ErrDsc ;
		private string A1584OmiRptErro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00RN3_A1583OmiRptDtaAssinatura ;
		private string[] P00RN3_A1582OmiRptRucEmi ;
		private string[] P00RN3_A1584OmiRptErro ;
		private DateTime[] P00RN3_A1585OmiRptDtaHoraUltimaExecucao ;
		private long[] P00RN3_A1586OmiRptIntentos ;
		private short[] P00RN6_A860TarTipo ;
		private long[] P00RN6_A1566TarConfQtdIntentos ;
		private bool[] P00RN6_n1566TarConfQtdIntentos ;
		private long[] P00RN6_A859TarEmpCodigo ;
		private bool aP4_isGeraNotificacao ;
	}

	public class pnuc283__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// An index in this array is the cursor number passed to pr_default.execute: 0 deletes, 1
		/// selects, 2 and 3 update, 4 reads configuration, 5 inserts.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built on the first call, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP00RN2 ;
				// Each parameter entry gives name, SQL type, size and scale, in the order of the
				// statement's placeholders.
				prmP00RN2 = new Object[] {
				new Object[] {"@AV11RUT",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8Data",SqlDbType.DateTime,8,0}
				} ;
				Object[] prmP00RN3 ;
				prmP00RN3 = new Object[] {
				new Object[] {"@AV11RUT",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8Data",SqlDbType.DateTime,8,0}
				} ;
				Object[] prmP00RN4 ;
				prmP00RN4 = new Object[] {
				new Object[] {"@OmiRptErro",SqlDbType.VarChar,1000,0} ,
				new Object[] {"@OmiRptDtaHoraUltimaExecucao",SqlDbType.DateTime,8,5} ,
				new Object[] {"@OmiRptIntentos",SqlDbType.Decimal,10,0} ,
				new Object[] {"@OmiRptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@OmiRptDtaAssinatura",SqlDbType.DateTime,8,0}
				} ;
				Object[] prmP00RN5 ;
				prmP00RN5 = new Object[] {
				new Object[] {"@OmiRptErro",SqlDbType.VarChar,1000,0} ,
				new Object[] {"@OmiRptDtaHoraUltimaExecucao",SqlDbType.DateTime,8,5} ,
				new Object[] {"@OmiRptIntentos",SqlDbType.Decimal,10,0} ,
				new Object[] {"@OmiRptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@OmiRptDtaAssinatura",SqlDbType.DateTime,8,0}
				} ;
				Object[] prmP00RN6 ;
				prmP00RN6 = new Object[] {
				} ;
				Object[] prmP00RN7 ;
				prmP00RN7 = new Object[] {
				new Object[] {"@OmiRptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@OmiRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@OmiRptErro",SqlDbType.VarChar,1000,0} ,
				new Object[] {"@OmiRptDtaHoraUltimaExecucao",SqlDbType.DateTime,8,5} ,
				new Object[] {"@OmiRptIntentos",SqlDbType.Decimal,10,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P00RN2", "DELETE FROM [TRPT002Omisos]  WHERE [OmiRptRucEmi] = @AV11RUT and [OmiRptDtaAssinatura] = @AV8Data", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP00RN2)
					,new CursorDef("P00RN3", "SELECT TOP 1 [OmiRptDtaAssinatura], [OmiRptRucEmi], [OmiRptErro], [OmiRptDtaHoraUltimaExecucao], [OmiRptIntentos] FROM [TRPT002Omisos] WITH (UPDLOCK) WHERE [OmiRptRucEmi] = @AV11RUT and [OmiRptDtaAssinatura] = @AV8Data ORDER BY [OmiRptRucEmi], [OmiRptDtaAssinatura] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00RN4", "UPDATE [TRPT002Omisos] SET [OmiRptErro]=@OmiRptErro, [OmiRptDtaHoraUltimaExecucao]=@OmiRptDtaHoraUltimaExecucao, [OmiRptIntentos]=@OmiRptIntentos  WHERE [OmiRptRucEmi] = @OmiRptRucEmi AND [OmiRptDtaAssinatura] = @OmiRptDtaAssinatura", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP00RN4)
					,new CursorDef("P00RN5", "UPDATE [TRPT002Omisos] SET [OmiRptErro]=@OmiRptErro, [OmiRptDtaHoraUltimaExecucao]=@OmiRptDtaHoraUltimaExecucao, [OmiRptIntentos]=@OmiRptIntentos  WHERE [OmiRptRucEmi] = @OmiRptRucEmi AND [OmiRptDtaAssinatura] = @OmiRptDtaAssinatura", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP00RN5)
					,new CursorDef("P00RN6", "SELECT TOP 1 [TarTipo], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 6 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00RN7", "INSERT INTO [TRPT002Omisos]([OmiRptRucEmi], [OmiRptDtaAssinatura], [OmiRptErro], [OmiRptDtaHoraUltimaExecucao], [OmiRptIntentos]) VALUES(@OmiRptRucEmi, @OmiRptDtaAssinatura, @OmiRptErro, @OmiRptDtaHoraUltimaExecucao, @OmiRptIntentos)", GxErrorMask.GX_NOMASK,prmP00RN7)
				 };
			}
		}

		/// <summary>
		/// Copies the fetched row into the arrays registered in initialize, overwriting element 0
		/// on each fetch; only cursors 1 and 4 return rows, and column numbers start at 1.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 1 :
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
							((long[]) buf[4])[0] = rslt.getLong(5);
							break;
						// For cursor 4, the third buffer receives whether TarConfQtdIntentos was
						// null.
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((long[]) buf[3])[0] = rslt.getLong(3);
							break;
			}
		}

		/// <summary>
		/// Binds parms in the order the execute calls build them. The last-execution time is bound
		/// with SetParameterDatetime, matching its declared scale of 5, while the other dates use
		/// SetParameter.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameter(2, (DateTime)parms[1]);
							break;
						case 1 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameter(2, (DateTime)parms[1]);
							break;
						case 2 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameterDatetime(2, (DateTime)parms[1]);
							stmt.SetParameter(3, (long)parms[2]);
							stmt.SetParameter(4, (string)parms[3]);
							stmt.SetParameter(5, (DateTime)parms[4]);
							break;
						case 3 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameterDatetime(2, (DateTime)parms[1]);
							stmt.SetParameter(3, (long)parms[2]);
							stmt.SetParameter(4, (string)parms[3]);
							stmt.SetParameter(5, (DateTime)parms[4]);
							break;
						// The insert lists its columns in a different order from the updates, so
						// the last-execution time sits at position 4 here.
						case 5 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameter(2, (DateTime)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							stmt.SetParameterDatetime(4, (DateTime)parms[3]);
							stmt.SetParameter(5, (long)parms[4]);
							break;
			}
		}

	}

}
