/*
 * Renews the OAuth access token of one account row in TAUTH003. S111 reads that row without
 * locking to get its provider type and its AuthContaOfficeOldAPI value. ExecutePrivate passes
 * those values, the caller's refresh token and EmpRuc to pnuc544, which returns a token object and
 * an error text. If the error text is empty, the new access token, expiry and refresh token are
 * written back to the row and returned; otherwise the error text is returned and nothing is
 * written. Any exception thrown along the way is returned as text, and cleanup runs on every path.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc548 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context, and IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc548( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context and leaves the connections open.
		/// </summary>
		public pnuc548( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Results come back through out parameters. Each one is reset first, so a failed run
		/// returns empty text and DateTime.MinValue for the token fields.
		/// </summary>
		public void execute( long aP0_AuthContaSeq ,
							 string aP1_OAuthRefreshToken ,
							 string aP2_EmpRuc ,
							 out string aP3_EmailToken ,
							 out DateTime aP4_EmailExpireToken ,
							 out string aP5_ErrorDsc )
		{
			this.AV20AuthContaSeq = aP0_AuthContaSeq;
			this.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
			this.AV9EmpRuc = aP2_EmpRuc;
			this.AV17EmailToken = "" ;
			this.AV18EmailExpireToken = DateTime.MinValue ;
			this.AV19ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP3_EmailToken=this.AV17EmailToken;
			aP4_EmailExpireToken=this.AV18EmailExpireToken;
			aP5_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// Function form that returns the error text; an empty string means the token was renewed.
		/// </summary>
		public string executeUdp( long aP0_AuthContaSeq ,
								  string aP1_OAuthRefreshToken ,
								  string aP2_EmpRuc ,
								  out string aP3_EmailToken ,
								  out DateTime aP4_EmailExpireToken )
		{
			// The error output lands in the field aP5_ErrorDsc, and the same text is returned from
			// AV19ErrorDsc.
			execute(aP0_AuthContaSeq, aP1_OAuthRefreshToken, aP2_EmpRuc, out aP3_EmailToken, out aP4_EmailExpireToken, out aP5_ErrorDsc);
			return AV19ErrorDsc ;
		}

		public void executeSubmit( long aP0_AuthContaSeq ,
								   string aP1_OAuthRefreshToken ,
								   string aP2_EmpRuc ,
								   out string aP3_EmailToken ,
								   out DateTime aP4_EmailExpireToken ,
								   out string aP5_ErrorDsc )
		{
			this.AV20AuthContaSeq = aP0_AuthContaSeq;
			this.AV14OAuthRefreshToken = aP1_OAuthRefreshToken;
			this.AV9EmpRuc = aP2_EmpRuc;
			this.AV17EmailToken = "" ;
			this.AV18EmailExpireToken = DateTime.MinValue ;
			this.AV19ErrorDsc = "" ;
			SubmitImpl();
			aP3_EmailToken=this.AV17EmailToken;
			aP4_EmailExpireToken=this.AV18EmailExpireToken;
			aP5_ErrorDsc=this.AV19ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Resetting the outputs here keeps them empty when the run fails partway.
			AV19ErrorDsc = "";
			AV17EmailToken = "";
			AV18EmailExpireToken = DateTime.MinValue;
			try
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// If S111 found no row, the provider type keeps the default 0 of a new instance
				// and the old-API value stays empty from initialize, and pnuc544 is still called.
				new GeneXus.Programs.pnuc544(context ).execute(  AV21AuthContaTpProvedorOAuth,  AV14OAuthRefreshToken,  AV9EmpRuc,  AV23AuthContaOfficeOldAPI, out  AV15SDTOAuthToken, out  AV16Exception) ;
				// The text is trimmed first, so an error text made only of spaces counts as
				// success.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
				{
					AV17EmailToken = AV15SDTOAuthToken.gxTpr_Accesstoken;
					AV18EmailExpireToken = AV15SDTOAuthToken.gxTpr_Expiresdate;
					// The refresh token saved is the one pnuc544 returned, not the one passed in,
					// so it replaces whatever the row held.
					AV22EmailRefreshToken = AV15SDTOAuthToken.gxTpr_Refreshtoken;
					/* Using cursor P017M2 */
					pr_default.execute(0, new Object[] {AV22EmailRefreshToken, AV18EmailExpireToken, AV17EmailToken, AV20AuthContaSeq});
					pr_default.close(0);
					pr_default.SmartCacheProvider.SetUpdated("TAUTH003") ;
				}
				else
				{
					AV19ErrorDsc = AV16Exception;
				}
			}
			catch ( Exception e )
			{
				// ToString keeps the exception type, message and stack trace in the returned text.
				AV19ErrorDsc = e.ToString() ;
			}
			// Runs after both success and failure, so a completed update is committed and the
			// connections are handled the same way either way.
			cleanup();
		}

		/// <summary>
		/// Reads the account at most once, because the SELECT asks for TOP 1 and the loop breaks
		/// after the first row. The two values it needs are left in AV21 and AV23.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P017M3 */
			pr_default.execute(1, new Object[] {AV20AuthContaSeq});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1968AuthContaSeq = P017M3_A1968AuthContaSeq[0];
				A2263AuthContaTpProvedorOAuth = P017M3_A2263AuthContaTpProvedorOAuth[0];
				n2263AuthContaTpProvedorOAuth = P017M3_n2263AuthContaTpProvedorOAuth[0];
				A2360AuthContaOfficeOldAPI = P017M3_A2360AuthContaOfficeOldAPI[0];
				n2360AuthContaOfficeOldAPI = P017M3_n2360AuthContaOfficeOldAPI[0];
				AV21AuthContaTpProvedorOAuth = A2263AuthContaTpProvedorOAuth;
				AV23AuthContaOfficeOldAPI = A2360AuthContaOfficeOldAPI;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		public override void cleanup( )
		{
			// Commits the UPDATE when it ran, closes the cursors, and only the standalone instance
			// closes the connections.
			context.CommitDataStores("pnuc548", pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17EmailToken = "";
			AV18EmailExpireToken = DateTime.MinValue;
			AV19ErrorDsc = "";
			AV23AuthContaOfficeOldAPI = "";
			AV15SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV16Exception = "";
			AV22EmailRefreshToken = "";
			A1967AuthContaRefreshToken = "";
			A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
			A1965AuthContaToken = "";
			// These buffers receive the SELECT columns, in the same order that getResults writes
			// buf indexes 0 to 4.
			P017M3_A1968AuthContaSeq = new long[1] ;
			P017M3_A2263AuthContaTpProvedorOAuth = new short[1] ;
			P017M3_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
			P017M3_A2360AuthContaOfficeOldAPI = new string[] {""} ;
			P017M3_n2360AuthContaOfficeOldAPI = new bool[] {false} ;
			A2360AuthContaOfficeOldAPI = "";
			// Index 0, the UPDATE, has no buffers; index 1 gets the five SELECT buffers.
			pr_default = new DataStoreProvider(context, new pnuc548__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P017M3_A1968AuthContaSeq, P017M3_A2263AuthContaTpProvedorOAuth, P017M3_n2263AuthContaTpProvedorOAuth, P017M3_A2360AuthContaOfficeOldAPI, P017M3_n2360AuthContaOfficeOldAPI
					}
				}
			);
		}

		private short AV21AuthContaTpProvedorOAuth ;
		private short A2263AuthContaTpProvedorOAuth ;
		private long AV20AuthContaSeq ;
		private long A1968AuthContaSeq ;
		private string AV9EmpRuc ;
		private DateTime AV18EmailExpireToken ;
		private DateTime A1966AuthContaExpiration ;
		private bool returnInSub ;
		private bool n2263AuthContaTpProvedorOAuth ;
		private bool n2360AuthContaOfficeOldAPI ;
		private string AV14OAuthRefreshToken ;
		private string AV17EmailToken ;
		private string AV19ErrorDsc ;
		private string AV23AuthContaOfficeOldAPI ;
		private string AV16Exception ;
		private string AV22EmailRefreshToken ;
		private string A1967AuthContaRefreshToken ;
		private string A1965AuthContaToken ;
		private string A2360AuthContaOfficeOldAPI ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTOAuthToken AV15SDTOAuthToken ;
		private IDataStoreProvider pr_default ;
		private long[] P017M3_A1968AuthContaSeq ;
		private short[] P017M3_A2263AuthContaTpProvedorOAuth ;
		private bool[] P017M3_n2263AuthContaTpProvedorOAuth ;
		private string[] P017M3_A2360AuthContaOfficeOldAPI ;
		private bool[] P017M3_n2360AuthContaOfficeOldAPI ;
		private string aP3_EmailToken ;
		private DateTime aP4_EmailExpireToken ;
		private string aP5_ErrorDsc ;
	}

	public class pnuc548__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The field is static, so the definitions are built once for all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP017M2;
			 prmP017M2 = new Object[] {
			 new ParDef("@AuthContaRefreshToken",GXType.VarChar,4000,0) ,
			 new ParDef("@AuthContaExpiration",GXType.DateTime,8,5) ,
			 new ParDef("@AuthContaToken",GXType.VarChar,4000,0) ,
			 new ParDef("@AV20AuthContaSeq",GXType.Decimal,18,0)
			 };
			 Object[] prmP017M3;
			 prmP017M3 = new Object[] {
			 new ParDef("@AV20AuthContaSeq",GXType.Decimal,18,0)
			 };
			 // The SELECT uses NOLOCK, so it can read a row that another transaction has not yet
			 // committed.
			 def = new CursorDef[] {
					new CursorDef("P017M2", "UPDATE [TAUTH003] SET [AuthContaRefreshToken]=@AuthContaRefreshToken, [AuthContaExpiration]=@AuthContaExpiration, [AuthContaToken]=@AuthContaToken  WHERE [AuthContaSeq] = @AV20AuthContaSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP017M2)
					,new CursorDef("P017M3", "SELECT TOP 1 [AuthContaSeq], [AuthContaTpProvedorOAuth], [AuthContaOfficeOldAPI] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV20AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017M3,1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 1 returns rows. The null flags record whether the provider type
					// and old-API columns were NULL.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
			}
		}

	}

}
