/*
				   File: BlackListEmails.blacklistemails.buscasequencial
			Description: Busca Sequencial
		   Program type: Callable routine
			  Main DBMS: SQL Server
*/
using System;
using System.Data;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;

namespace GeneXus.Programs.blacklistemails {
	/// <summary>
	/// Returns the next number for the sequence keyed by the given table name, kept in
	/// BlackListSeq, and writes the new value back in the same transaction.
	/// </summary>
	public class buscasequencial : GXProcedure
	{
		/// <summary>
		/// The buffer arrays handed to DataStoreProvider are filled by getResults for cursor 0, so
		/// their order must match the buf indices used there; cursors 1 and 2 return no rows and
		/// get empty buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P01CK2_A2077BlkSeqTabela = new String[] {""} ;
			P01CK2_A2078BlkSeqCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new buscasequencial__default(),
				new Object[][] {
				    new Object[] {
				   P01CK2_A2077BlkSeqTabela, P01CK2_A2078BlkSeqCodigo
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Creates its own context and marks itself main, so cleanup will also close the
		/// connections.
		/// </summary>
		public buscasequencial( )
	{
		context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Shares the caller's context and leaves its connections open for the caller.
	/// </summary>
	public buscasequencial( IGxContext context )
	{
		this.context = context;
		IsMain = false ;
		dsDefault = context.GetDataStore("Default");
	}

		public void release( )
		{
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Commits the update or insert, which also releases the UPDLOCK taken by cursor 0.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("blacklistemails.buscasequencial",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// The out value is whatever executePrivate leaves in AV8BlkSeqCodigo, for example 42 when
		/// the stored value was 41, or 1 when no row existed.
		/// </summary>
		public void execute( String aP0_BlkSeqTabela ,
			out long aP1_BlkSeqCodigo )
		{
			A2077BlkSeqTabela = aP0_BlkSeqTabela;
			AV8BlkSeqCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
		}

		public long executeUdp( String aP0_BlkSeqTabela )
		{
			execute(aP0_BlkSeqTabela, out aP1_BlkSeqCodigo);
			return AV8BlkSeqCodigo ;
		}

		/// <summary>
		/// Runs a separate instance on the thread pool; initialize is called before queueing so the
		/// worker starts with its cursors ready.
		/// </summary>
		public void executeSubmit( String aP0_BlkSeqTabela ,
			out long aP1_BlkSeqCodigo )
		{
			buscasequencial objbuscasequencial;
			objbuscasequencial = new buscasequencial();
			objbuscasequencial.A2077BlkSeqTabela = aP0_BlkSeqTabela;
			objbuscasequencial.AV8BlkSeqCodigo = 0 ;
			objbuscasequencial.context.SetSubmitInitialConfig(context);
			objbuscasequencial.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objbuscasequencial);
			aP1_BlkSeqCodigo=this.AV8BlkSeqCodigo;
		}

		/// <summary>
		/// Failures in the background run are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((buscasequencial)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Execute Start event if defined. */
			AV11GXLvl2 = 0;
			/* Using cursor P01CK2 */
			pr_default.execute(0, new Object[] {A2077BlkSeqTabela});
			// The break means at most one row is handled, since the table key selects a single
			// sequence.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2078BlkSeqCodigo = P01CK2_A2078BlkSeqCodigo[0];
				AV11GXLvl2 = 1;
				// Example: a stored value of 41 yields 42, which is both returned and written back
				// by cursor 1.
				AV8BlkSeqCodigo = (long)(A2078BlkSeqCodigo+1);
				A2078BlkSeqCodigo = AV8BlkSeqCodigo;
				/* Using cursor P01CK3 */
				pr_default.execute(1, new Object[] {A2078BlkSeqCodigo, A2077BlkSeqTabela});
				pr_default.close(1);
				// Flags BlackListSeq as modified to the smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("BlackListSeq") ;
				break;
			}
			pr_default.close(0);
			// The flag is still 0 only when cursor 0 found no row, so the sequence is started at 1
			// by inserting it.
			if ( AV11GXLvl2 == 0 )
			{
				A2078BlkSeqCodigo = 1;
				/* Using cursor P01CK4 */
				pr_default.execute(2, new Object[] {A2077BlkSeqTabela, A2078BlkSeqCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("BlackListSeq") ;
				// A status of 1 from the insert is recorded as error GXM_noupdate in Gx_err and
				// Gx_emsg, but the result is still set to 1 below.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)((String)context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV8BlkSeqCodigo = 1;
			}
			cleanup();
		}

		/// <summary>
		/// Set to 1 inside the read loop to record that an existing sequence row was found.
		/// </summary>
		private short AV11GXLvl2 ;
		private int GX_INS269 ;
		private long AV8BlkSeqCodigo ;
		private long A2078BlkSeqCodigo ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String A2077BlkSeqTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01CK2_A2077BlkSeqTabela ;
		private long[] P01CK2_A2078BlkSeqCodigo ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private long aP1_BlkSeqCodigo ;
	}

	public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0]) ,
			 new UpdateCursor(def[1]) ,
			 new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP01CK2;
				prmP01CK2 = new Object[] {
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0}
				} ;
				Object[] prmP01CK3;
				prmP01CK3 = new Object[] {
				new Object[] {"@BlkSeqCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0}
				} ;
				Object[] prmP01CK4;
				prmP01CK4 = new Object[] {
				new Object[] {"@BlkSeqTabela",SqlDbType.VarChar,4,0} ,
				new Object[] {"@BlkSeqCodigo",SqlDbType.Decimal,18,0}
				} ;
				// The UPDLOCK on the SELECT keeps the sequence row locked until commit, so
				// concurrent callers wait instead of reading the same value; caching is OFF so the
				// value is always read from the database.
				def= new CursorDef[] {
					new CursorDef("P01CK2", "SELECT [BlkSeqTabela], [BlkSeqCodigo] FROM [BlackListSeq] WITH (UPDLOCK) WHERE [BlkSeqTabela] = @BlkSeqTabela ORDER BY [BlkSeqTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CK2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01CK3", "UPDATE [BlackListSeq] SET [BlkSeqCodigo]=@BlkSeqCodigo  WHERE [BlkSeqTabela] = @BlkSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CK3)
					,new CursorDef("P01CK4", "INSERT INTO [BlackListSeq]([BlkSeqTabela], [BlkSeqCodigo]) VALUES(@BlkSeqTabela, @BlkSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CK4)
				};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
				switch ( cursor )
				{
			case 0 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				break;
		}
	}

		public void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
				// Parameter order follows each statement: the UPDATE binds the number and then the
				// table, while the INSERT binds the table and then the number.
				switch ( cursor )
				{
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				break;
			case 2 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				break;
		}
	}

	}

}
