/*
 * Saves an email sending account (nickname, SMTP type, user, sender address and name, password,
 * host, port, SSL, timeout) by updating the row whose key matches the given sequence, or by
 * inserting a new row under a freshly obtained key when no such row exists. Callers enter through
 * execute, executeUdp or executeSubmit, which copy the arguments into AV fields, call initialize
 * to build the cursor provider, and then run executePrivate. executePrivate reads with cursor 0,
 * updates with cursor 1 or inserts with cursor 3, and then calls cleanup, which commits. The
 * stored password is always written as the result of Encrypt64 using a key returned by pnuc005.
 */
using System;
using GeneXus;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc370 : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and marks the procedure as main, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc370( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc370( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output sequence is nonzero only when a row was inserted; an update returns 0. Any
		/// exception text is returned in aP12_ErrorDsc instead of being thrown.
		/// </summary>
		public void execute( long aP0_EmailSeq ,
						 string aP1_EmailApodo ,
						 short aP2_EmailTipoSMTP ,
						 string aP3_EmailUsuario ,
						 string aP4_EmailRemetente ,
						 string aP5_EmailNombreRemetente ,
						 string aP6_EmailSenha ,
						 string aP7_EmailHost ,
						 int aP8_EmailPorta ,
						 string aP9_EmailSSL ,
						 long aP10_EmailTimeOut ,
						 out long aP11_outEmailSeq ,
						 out string aP12_ErrorDsc )
		{
			this.AV16EmailSeq = aP0_EmailSeq;
			this.AV17EmailApodo = aP1_EmailApodo;
			this.AV18EmailTipoSMTP = aP2_EmailTipoSMTP;
			this.AV8EmailUsuario = aP3_EmailUsuario;
			this.AV9EmailRemetente = aP4_EmailRemetente;
			this.AV20EmailNombreRemetente = aP5_EmailNombreRemetente;
			this.AV10EmailSenha = aP6_EmailSenha;
			this.AV11EmailHost = aP7_EmailHost;
			this.AV12EmailPorta = aP8_EmailPorta;
			this.AV13EmailSSL = aP9_EmailSSL;
			this.AV14EmailTimeOut = aP10_EmailTimeOut;
			this.AV19outEmailSeq = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP11_outEmailSeq=this.AV19outEmailSeq;
			aP12_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Same as execute, except that the error description is the return value rather than an
		/// out parameter.
		/// </summary>
		public String executeUdp( long aP0_EmailSeq ,
								  string aP1_EmailApodo ,
								  short aP2_EmailTipoSMTP ,
								  string aP3_EmailUsuario ,
								  string aP4_EmailRemetente ,
								  string aP5_EmailNombreRemetente ,
								  string aP6_EmailSenha ,
								  string aP7_EmailHost ,
								  int aP8_EmailPorta ,
								  string aP9_EmailSSL ,
								  long aP10_EmailTimeOut ,
								  out long aP11_outEmailSeq )
		{
			execute(aP0_EmailSeq, aP1_EmailApodo, aP2_EmailTipoSMTP, aP3_EmailUsuario, aP4_EmailRemetente, aP5_EmailNombreRemetente, aP6_EmailSenha, aP7_EmailHost, aP8_EmailPorta, aP9_EmailSSL, aP10_EmailTimeOut, out aP11_outEmailSeq, out aP12_ErrorDsc);
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Copies the arguments into a new instance with its own context and queues executePrivate
		/// on the thread pool, then returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmailSeq ,
									 string aP1_EmailApodo ,
									 short aP2_EmailTipoSMTP ,
									 string aP3_EmailUsuario ,
									 string aP4_EmailRemetente ,
									 string aP5_EmailNombreRemetente ,
									 string aP6_EmailSenha ,
									 string aP7_EmailHost ,
									 int aP8_EmailPorta ,
									 string aP9_EmailSSL ,
									 long aP10_EmailTimeOut ,
									 out long aP11_outEmailSeq ,
									 out string aP12_ErrorDsc )
		{
			pnuc370 objpnuc370;
			objpnuc370 = new pnuc370();
			objpnuc370.AV16EmailSeq = aP0_EmailSeq;
			objpnuc370.AV17EmailApodo = aP1_EmailApodo;
			objpnuc370.AV18EmailTipoSMTP = aP2_EmailTipoSMTP;
			objpnuc370.AV8EmailUsuario = aP3_EmailUsuario;
			objpnuc370.AV9EmailRemetente = aP4_EmailRemetente;
			objpnuc370.AV20EmailNombreRemetente = aP5_EmailNombreRemetente;
			objpnuc370.AV10EmailSenha = aP6_EmailSenha;
			objpnuc370.AV11EmailHost = aP7_EmailHost;
			objpnuc370.AV12EmailPorta = aP8_EmailPorta;
			objpnuc370.AV13EmailSSL = aP9_EmailSSL;
			objpnuc370.AV14EmailTimeOut = aP10_EmailTimeOut;
			objpnuc370.AV19outEmailSeq = 0 ;
			objpnuc370.AV15ErrorDsc = "" ;
			// Passes this instance's context settings to the new instance's context before it runs
			// on another thread.
			objpnuc370.context.SetSubmitInitialConfig(context);
			objpnuc370.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc370);
			aP11_outEmailSeq=this.AV19outEmailSeq;
			aP12_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point: stateInfo must be a pnuc370 whose fields are already set.
		/// Failures are logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc370)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Upsert keyed on AV16EmailSeq. Example: if seq 5 exists, its columns are overwritten and
		/// outEmailSeq stays 0. If it does not exist, pnuc019 supplies a key such as 12, the row is
		/// inserted as 12 and 12 is returned.
		/// </summary>
		void executePrivate( )
		{
			AV15ErrorDsc = "";
			AV19outEmailSeq = 0;
			try
			{
				// Flag that stays 0 unless cursor 0 yields a row; a value of 0 selects the insert
				// branch below.
				AV23GXLvl8 = 0;
				/* Using cursor P00X32 */
				pr_default.execute(0, new Object[] {AV16EmailSeq});
				// A status of 101 means the cursor has no current row. The break after the update
				// means at most one row is processed.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1669EmailSeq = P00X32_A1669EmailSeq[0] ;
					A1857EmailApodo = P00X32_A1857EmailApodo[0] ;
					n1857EmailApodo = P00X32_n1857EmailApodo[0] ;
					A1856EmailTipoSMTP = P00X32_A1856EmailTipoSMTP[0] ;
					n1856EmailTipoSMTP = P00X32_n1856EmailTipoSMTP[0] ;
					A1670EmailUsuario = P00X32_A1670EmailUsuario[0] ;
					A1671EmailRemetente = P00X32_A1671EmailRemetente[0] ;
					A2101EmailNombreRemetente = P00X32_A2101EmailNombreRemetente[0] ;
					n2101EmailNombreRemetente = P00X32_n2101EmailNombreRemetente[0] ;
					A1672EmailSenha = P00X32_A1672EmailSenha[0] ;
					A1673EmailHost = P00X32_A1673EmailHost[0] ;
					A1674EmailPorta = P00X32_A1674EmailPorta[0] ;
					A1675EmailSSL = P00X32_A1675EmailSSL[0] ;
					A1676EmailTimeOut = P00X32_A1676EmailTimeOut[0] ;
					// Marks that a row was found, so the insert branch is skipped.
					AV23GXLvl8 = 1;
					A1857EmailApodo = AV17EmailApodo;
					// Each n flag is set to false so that the nullable column is written with the
					// new value instead of null.
					n1857EmailApodo = false;
					A1856EmailTipoSMTP = AV18EmailTipoSMTP;
					n1856EmailTipoSMTP = false;
					A1670EmailUsuario = AV8EmailUsuario;
					A1671EmailRemetente = AV9EmailRemetente;
					A2101EmailNombreRemetente = AV20EmailNombreRemetente;
					n2101EmailNombreRemetente = false;
					GXt_char1 = A1672EmailSenha;
					// Gets the key into GXt_char1; the plain password AV10EmailSenha is then
					// encrypted with it before it is stored.
					new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
					A1672EmailSenha = Encrypt64( AV10EmailSenha, GXt_char1);
					A1673EmailHost = AV11EmailHost;
					A1674EmailPorta = AV12EmailPorta;
					A1675EmailSSL = AV13EmailSSL;
					A1676EmailTimeOut = AV14EmailTimeOut;
					/* Using cursor P00X33 */
					pr_default.execute(1, new Object[] {n1857EmailApodo, A1857EmailApodo, n1856EmailTipoSMTP, A1856EmailTipoSMTP, A1670EmailUsuario, A1671EmailRemetente, n2101EmailNombreRemetente, A2101EmailNombreRemetente, A1672EmailSenha, A1673EmailHost, A1674EmailPorta, A1675EmailSSL, A1676EmailTimeOut, A1669EmailSeq});
					pr_default.close(1);
					// Tells the smart cache that TNUC038 data changed, so cached reads of it are
					// refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC038") ;
					break;
				}
				pr_default.close(0);
				if ( AV23GXLvl8 == 0 )
				{
					GXt_int2 = AV19outEmailSeq;
					// Obtains the new key by passing "TNUC038" to pnuc019; this value becomes both
					// the inserted row's key and the returned sequence.
					new GeneXus.Programs.pnuc019(context ).execute( "TNUC038", out  GXt_int2) ;
					AV19outEmailSeq = GXt_int2;
					A1669EmailSeq = AV19outEmailSeq;
					A1857EmailApodo = AV17EmailApodo;
					n1857EmailApodo = false;
					A1856EmailTipoSMTP = AV18EmailTipoSMTP;
					n1856EmailTipoSMTP = false;
					A1670EmailUsuario = AV8EmailUsuario;
					A1671EmailRemetente = AV9EmailRemetente;
					A2101EmailNombreRemetente = AV20EmailNombreRemetente;
					n2101EmailNombreRemetente = false;
					GXt_char1 = A1672EmailSenha;
					new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
					A1672EmailSenha = Encrypt64( AV10EmailSenha, GXt_char1);
					A1673EmailHost = AV11EmailHost;
					A1674EmailPorta = AV12EmailPorta;
					A1675EmailSSL = AV13EmailSSL;
					A1676EmailTimeOut = AV14EmailTimeOut;
					// New rows always start with EmailIsOAuth false.
					A1954EmailIsOAuth = false;
					/* Using cursor P00X35 */
					pr_default.execute(3, new Object[] {A1669EmailSeq, A1670EmailUsuario, A1671EmailRemetente, A1672EmailSenha, A1673EmailHost, A1674EmailPorta, A1675EmailSSL, A1676EmailTimeOut, n1856EmailTipoSMTP, A1856EmailTipoSMTP, n1857EmailApodo, A1857EmailApodo, A1954EmailIsOAuth, n2101EmailNombreRemetente, A2101EmailNombreRemetente});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC038") ;
					// Status 1 from the insert cursor is treated as a failed insert and reported
					// through context.Gx_err and the GXM_noupdate message in Gx_emsg, not through
					// AV15ErrorDsc.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception from the cursors or the called procedures ends up here as text,
				// and cleanup still runs afterwards.
				AV15ErrorDsc = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits whatever was written, including after a caught exception.
			context.CommitDataStores( "pnuc370",pr_default);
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
		/// Must run before executePrivate because it creates pr_default. The one-element arrays are
		/// the buffers that cursor 0 fills for each fetched row.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00X32_A1669EmailSeq = new long[1] ;
			P00X32_A1857EmailApodo = new string[] {""} ;
			P00X32_n1857EmailApodo = new bool[] {false} ;
			P00X32_A1856EmailTipoSMTP = new short[1] ;
			P00X32_n1856EmailTipoSMTP = new bool[] {false} ;
			P00X32_A1670EmailUsuario = new string[] {""} ;
			P00X32_A1671EmailRemetente = new string[] {""} ;
			P00X32_A2101EmailNombreRemetente = new string[] {""} ;
			P00X32_n2101EmailNombreRemetente = new bool[] {false} ;
			P00X32_A1672EmailSenha = new string[] {""} ;
			P00X32_A1673EmailHost = new string[] {""} ;
			P00X32_A1674EmailPorta = new int[1] ;
			P00X32_A1675EmailSSL = new string[] {""} ;
			P00X32_A1676EmailTimeOut = new long[1] ;
			A1857EmailApodo = "";
			A1670EmailUsuario = "";
			A1671EmailRemetente = "";
			A2101EmailNombreRemetente = "";
			A1672EmailSenha = "";
			A1673EmailHost = "";
			A1675EmailSSL = "";
			GXt_char1 = "";
			Gx_emsg = "";
			// Registers four cursor slots in the order used by pr_default.execute. Only slot 0
			// returns columns, so only slot 0 has buffers; the slots for the update and insert
			// have none.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc370__default(),
				new Object[][] {
					new Object[] {
					P00X32_A1669EmailSeq, P00X32_A1857EmailApodo, P00X32_n1857EmailApodo, P00X32_A1856EmailTipoSMTP, P00X32_n1856EmailTipoSMTP, P00X32_A1670EmailUsuario, P00X32_A1671EmailRemetente, P00X32_A2101EmailNombreRemetente, P00X32_n2101EmailNombreRemetente, P00X32_A1672EmailSenha,
					P00X32_A1673EmailHost, P00X32_A1674EmailPorta, P00X32_A1675EmailSSL, P00X32_A1676EmailTimeOut
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		protected short AV18EmailTipoSMTP ;
		/// <summary>
		/// Row-found flag for the read loop in executePrivate.
		/// </summary>
		protected short AV23GXLvl8 ;
		protected short A1856EmailTipoSMTP ;
		protected int AV12EmailPorta ;
		protected int A1674EmailPorta ;
		protected int GX_INS211 ;
		protected long AV16EmailSeq ;
		protected long AV14EmailTimeOut ;
		protected long AV19outEmailSeq ;
		protected long A1669EmailSeq ;
		protected long A1676EmailTimeOut ;
		/// <summary>
		/// Temporary that receives the key generated by pnuc019.
		/// </summary>
		protected long GXt_int2 ;
		protected string scmdbuf ;
		/// <summary>
		/// Temporary that receives the key returned by pnuc005.
		/// </summary>
		protected string GXt_char1 ;
		protected string Gx_emsg ;
		/// <summary>
		/// Null indicators for the nullable columns nickname, SMTP type and sender name; true means
		/// the column is null.
		/// </summary>
		protected bool n1857EmailApodo ;
		protected bool n1856EmailTipoSMTP ;
		protected bool n2101EmailNombreRemetente ;
		protected bool A1954EmailIsOAuth ;
		/// <summary>
		/// AV fields hold the caller's arguments; the matching A fields hold the column values that
		/// are sent to the cursors.
		/// </summary>
		protected string AV17EmailApodo ;
		protected string AV8EmailUsuario ;
		protected string AV9EmailRemetente ;
		protected string AV20EmailNombreRemetente ;
		protected string AV10EmailSenha ;
		protected string AV11EmailHost ;
		protected string AV13EmailSSL ;
		protected string AV15ErrorDsc ;
		protected string A1857EmailApodo ;
		protected string A1670EmailUsuario ;
		protected string A1671EmailRemetente ;
		protected string A2101EmailNombreRemetente ;
		protected string A1672EmailSenha ;
		protected string A1673EmailHost ;
		protected string A1675EmailSSL ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers bound to cursor 0; each array holds the current row's column value at
		/// index 0.
		/// </summary>
		protected long[] P00X32_A1669EmailSeq ;
		protected string[] P00X32_A1857EmailApodo ;
		protected bool[] P00X32_n1857EmailApodo ;
		protected short[] P00X32_A1856EmailTipoSMTP ;
		protected bool[] P00X32_n1856EmailTipoSMTP ;
		protected string[] P00X32_A1670EmailUsuario ;
		protected string[] P00X32_A1671EmailRemetente ;
		protected string[] P00X32_A2101EmailNombreRemetente ;
		protected bool[] P00X32_n2101EmailNombreRemetente ;
		protected string[] P00X32_A1672EmailSenha ;
		protected string[] P00X32_A1673EmailHost ;
		protected int[] P00X32_A1674EmailPorta ;
		protected string[] P00X32_A1675EmailSSL ;
		protected long[] P00X32_A1676EmailTimeOut ;
		protected long aP11_outEmailSeq ;
		protected string aP12_ErrorDsc ;
	}

}
