/*
 * Refreshes a stored access token. executePrivate passes the refresh token to pnuc544. If pnuc544
 * returns no error text, the new access token and its expiry are written to the TAUTH003 row whose
 * AuthContaSeq matches the input, and the work is committed in cleanup. pnuc548__default supplies
 * the SQL and parameter binding for each cursor number that pr_default runs. initialize must run
 * before executePrivate because it creates pr_default and the buffers cursor 0 fills.
 * buscasequencial__default separately defines a locked select, an update and an insert on
 * ExtensionesSeq, all keyed by table name.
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
namespace GeneXus.Programs.extensoes
{
	/// <summary>
	/// Cursor 0 reads an ExtensionesSeq row by table name under UPDLOCK, cursor 1 updates its code,
	/// and cursor 2 inserts a new table-name/code pair.
	/// </summary>
	public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// The array is static, so it is built on first use and then reused by every instance; the
		/// null check skips rebuilding.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01CQ2;
				 prmP01CQ2 = new Object[] {
				new Object[] {"@ExtSeqTabela",SqlDbType.VarChar,4,0}
				};
				 Object[] prmP01CQ3;
				 prmP01CQ3 = new Object[] {
				new Object[] {"@ExtSeqCodigo",SqlDbType.Decimal,18,0} ,
				new Object[] {"@ExtSeqTabela",SqlDbType.VarChar,4,0}
				};
				 Object[] prmP01CQ4;
				 prmP01CQ4 = new Object[] {
				new Object[] {"@ExtSeqTabela",SqlDbType.VarChar,4,0} ,
				new Object[] {"@ExtSeqCodigo",SqlDbType.Decimal,18,0}
				};
				// The array order fixes the cursor numbers: 0 is the select, 1 the update and 2
				// the insert. getCursors, getResults and setParameters switch on these same
				// indexes.
				def = new CursorDef[] {
					new CursorDef("P01CQ2", "SELECT [ExtSeqTabela], [ExtSeqCodigo] FROM [ExtensionesSeq] WITH (UPDLOCK) WHERE [ExtSeqTabela] = @ExtSeqTabela ORDER BY [ExtSeqTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CQ2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01CQ3", "UPDATE [ExtensionesSeq] SET [ExtSeqCodigo]=@ExtSeqCodigo  WHERE [ExtSeqTabela] = @ExtSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CQ3)
					,new CursorDef("P01CQ4", "INSERT INTO [ExtensionesSeq]([ExtSeqTabela], [ExtSeqCodigo]) VALUES(@ExtSeqTabela, @ExtSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CQ4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 returns rows. Each column is read by its 1-based position into element
			// 0 of the caller's buffer arrays.
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Bind positions follow the prm arrays: the update binds the code and then the table
			// name, while the insert binds the table name and then the code.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
namespace GeneXus.Programs {
	public class pnuc548 : GXProcedure
	{
		/// <summary>
		/// AV fields hold the procedure's inputs and outputs, A fields hold the current TAUTH003
		/// row, and the P017M2 arrays are the one-element buffers that cursor 0 fills.
		/// </summary>
		private long AV20AuthContaSeq ;
		private long A1968AuthContaSeq ;
		private string scmdbuf ;
		private DateTime AV18EmailExpireToken ;
		private DateTime A1966AuthContaExpiration ;
		private string AV14OAuthRefreshToken ;
		private string AV19ErrorDsc ;
		private string AV17EmailToken ;
		private string AV16Exception ;
		private string A1965AuthContaToken ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P017M2_A1968AuthContaSeq ;
		private string[] P017M2_A1965AuthContaToken ;
		private DateTime[] P017M2_A1966AuthContaExpiration ;
		private string aP2_EmailToken ;
		private DateTime aP3_EmailExpireToken ;
		private string aP4_ErrorDsc ;
		private SdtSDTOAuthToken AV15SDTOAuthToken ;
		/// <summary>
		/// This standalone constructor creates its own context and sets IsMain, so cleanup closes
		/// the connections.
		/// </summary>
		public pnuc548( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// When called with a caller's context, the instance shares it and leaves IsMain false, so
		/// cleanup commits but keeps the connections open.
		/// </summary>
		public pnuc548( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset first, so a failed run returns an empty token, DateTime.MinValue and
		/// the error text instead of leftover values.
		/// </summary>
		public void execute( long aP0_AuthContaSeq ,
							 string aP1_OAuthRefreshToken ,
							 out string aP2_EmailToken ,
							 out DateTime aP3_EmailExpireToken ,
							 out string aP4_ErrorDsc )
		{
			this.AV20AuthContaSeq = aP0_AuthContaSeq;
			this.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
			this.AV17EmailToken = "" ;
			this.AV18EmailExpireToken = DateTime.MinValue ;
			this.AV19ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_EmailToken=this.AV17EmailToken;
			aP3_EmailExpireToken=this.AV18EmailExpireToken;
			aP4_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// Runs execute and returns the error description as its result; an empty string means the
		/// token was obtained.
		/// </summary>
		public string executeUdp( long aP0_AuthContaSeq ,
								  string aP1_OAuthRefreshToken ,
								  out string aP2_EmailToken ,
								  out DateTime aP3_EmailExpireToken )
		{
			execute(aP0_AuthContaSeq, aP1_OAuthRefreshToken, out aP2_EmailToken, out aP3_EmailExpireToken, out aP4_ErrorDsc );
			return AV19ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread using a new instance that takes its submit
		/// configuration from this context, so the call returns before that work finishes.
		/// </summary>
		public void executeSubmit( long aP0_AuthContaSeq ,
								   string aP1_OAuthRefreshToken ,
								   out string aP2_EmailToken ,
								   out DateTime aP3_EmailExpireToken ,
								   out string aP4_ErrorDsc )
		{
			pnuc548 objpnuc548;
			objpnuc548 = new pnuc548();
			objpnuc548.AV20AuthContaSeq = aP0_AuthContaSeq;
			objpnuc548.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
			objpnuc548.AV17EmailToken = "" ;
			objpnuc548.AV18EmailExpireToken = DateTime.MinValue ;
			objpnuc548.AV19ErrorDsc = "" ;
			objpnuc548.context.SetSubmitInitialConfig(context);
			objpnuc548.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc548);
			aP2_EmailToken=this.AV17EmailToken;
			aP3_EmailExpireToken=this.AV18EmailExpireToken;
			aP4_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// An exception on the pool thread is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc548)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV19ErrorDsc = "" ;
			AV17EmailToken = "" ;
			AV18EmailExpireToken = DateTime.MinValue ;
			try
			{
				// pnuc544 receives the refresh token and fills the token structure and an
				// exception string. A blank exception string, after right-trimming, counts as
				// success.
				new pnuc544(context ).execute( AV14OAuthRefreshToken, out  AV15SDTOAuthToken, out  AV16Exception) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
				{
					AV17EmailToken = AV15SDTOAuthToken.gxTpr_Accesstoken ;
					AV18EmailExpireToken = AV15SDTOAuthToken.gxTpr_Expiresdate ;
					/* Using cursor P017M2 */
					pr_default.execute(0, new Object[] {AV20AuthContaSeq});
					// Status 101 marks the end of the results. With TOP 1 and the break below, at
					// most one row is updated. If no row matches the sequence, nothing is written,
					// but the new token is still returned.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1968AuthContaSeq = P017M2_A1968AuthContaSeq[0] ;
						A1965AuthContaToken = P017M2_A1965AuthContaToken[0] ;
						A1966AuthContaExpiration = P017M2_A1966AuthContaExpiration[0] ;
						// The fetched values are replaced with the new token and expiry so that
						// cursor 1 writes them.
						A1965AuthContaToken = AV17EmailToken ;
						A1966AuthContaExpiration = AV18EmailExpireToken ;
						/* Using cursor P017M3 */
						pr_default.execute(1, new Object[] {A1965AuthContaToken, A1966AuthContaExpiration, A1968AuthContaSeq});
						pr_default.close(1);
						// Marks TAUTH003 as changed so that cached reads of that table are
						// refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("TAUTH003") ;
						if (true) break;
					}
					pr_default.close(0);
				}
				else
				{
					// pnuc544's error text is passed through as is, and the token outputs stay
					// empty.
					AV19ErrorDsc = AV16Exception ;
				}
			}
			catch ( Exception e )
			{
				// Any exception, including a database error, becomes the error description instead
				// of propagating, and cleanup still runs afterwards.
				AV19ErrorDsc = e.ToString();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs on every path, even when no row was updated or an error was caught.
			context.CommitDataStores("pnuc548",pr_default);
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
			// This creates pr_default and the result buffers that cursor 0 writes into;
			// executePrivate depends on both.
			AV15SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV16Exception = "" ;
			scmdbuf = "" ;
			P017M2_A1968AuthContaSeq = new long[1] ;
			P017M2_A1965AuthContaToken = new string[] {""} ;
			P017M2_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
			A1965AuthContaToken = "" ;
			A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
			// The outer array is indexed like the cursors: entry 0 holds the buffers for the
			// select's three columns, and the two update cursors have none.
			pr_default = new DataStoreProvider(context, new pnuc548__default(),
				new Object[][] {
					new Object[] {
					P017M2_A1968AuthContaSeq, P017M2_A1965AuthContaToken, P017M2_A1966AuthContaExpiration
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

	}

	/// <summary>
	/// Cursor 0 selects the single TAUTH003 row for a sequence under UPDLOCK. Cursors 1 and 2 hold
	/// the same update statement with the same binding.
	/// </summary>
	public class pnuc548__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP017M2;
				 prmP017M2 = new Object[] {
				new Object[] {"@AV20AuthContaSeq",SqlDbType.Decimal,18,0}
				};
				 Object[] prmP017M3;
				 prmP017M3 = new Object[] {
				new Object[] {"@AuthContaToken",SqlDbType.VarChar,400,0} ,
				new Object[] {"@AuthContaExpiration",SqlDbType.DateTime,8,5} ,
				new Object[] {"@AuthContaSeq",SqlDbType.Decimal,18,0}
				};
				 Object[] prmP017M4;
				 prmP017M4 = new Object[] {
				new Object[] {"@AuthContaToken",SqlDbType.VarChar,400,0} ,
				new Object[] {"@AuthContaExpiration",SqlDbType.DateTime,8,5} ,
				new Object[] {"@AuthContaSeq",SqlDbType.Decimal,18,0}
				};
				def = new CursorDef[] {
					new CursorDef("P017M2", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaExpiration] FROM [TAUTH003] WITH (UPDLOCK) WHERE [AuthContaSeq] = @AV20AuthContaSeq ORDER BY [AuthContaSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017M2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P017M3", "UPDATE [TAUTH003] SET [AuthContaToken]=@AuthContaToken, [AuthContaExpiration]=@AuthContaExpiration  WHERE [AuthContaSeq] = @AuthContaSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP017M3)
					,new CursorDef("P017M4", "UPDATE [TAUTH003] SET [AuthContaToken]=@AuthContaToken, [AuthContaExpiration]=@AuthContaExpiration  WHERE [AuthContaSeq] = @AuthContaSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP017M4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in select order (sequence, token, expiration), each into
				// element 0 of its buffer.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				// The token, expiration and sequence are bound in the order of the update's
				// placeholders; the expiration uses the datetime setter.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}

	}

}
