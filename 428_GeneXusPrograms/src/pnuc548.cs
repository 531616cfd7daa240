/*
 * Renews an OAuth access token for one stored account and saves the result. S111 reads the
 * account's provider type and OfficeOldAPI value by AuthContaSeq. ExecutePrivate passes those
 * values, the refresh token and EmpRuc to pnuc544. On success it returns the access token and
 * expiry, and it writes the new refresh token, expiry and access token for the same sequence
 * through cursor 0. Any error text from pnuc544, or from an exception, goes to ErrorDsc instead,
 * and cleanup commits in both cases.
 */
using System;
using GeneXus.Core;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Diagnostics;
using GeneXus.Management;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc548 : GXProcedure
	{
		public pnuc548( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc548( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// The outputs are cleared first, so a failed run returns an empty token and
		/// DateTime.MinValue.
		/// </summary>
		public void execute( long aP0_AuthContaSeq ,
							 String aP1_OAuthRefreshToken ,
							 String aP2_EmpRuc ,
							 out String aP3_EmailToken ,
							 out DateTime aP4_EmailExpireToken ,
							 out String aP5_ErrorDsc )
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
		/// The error text is returned as the value, and the out argument goes to the private
		/// aP5_ErrorDsc field.
		/// </summary>
		public String executeUdp( long aP0_AuthContaSeq ,
								  String aP1_OAuthRefreshToken ,
								  String aP2_EmpRuc ,
								  out String aP3_EmailToken ,
								  out DateTime aP4_EmailExpireToken )
		{
			execute(aP0_AuthContaSeq, aP1_OAuthRefreshToken, aP2_EmpRuc, out aP3_EmailToken, out aP4_EmailExpireToken, out aP5_ErrorDsc);
			return AV19ErrorDsc ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the run is handed to the base class's
		/// SubmitImpl.
		/// </summary>
		public void executeSubmit( long aP0_AuthContaSeq ,
								   String aP1_OAuthRefreshToken ,
								   String aP2_EmpRuc ,
								   out String aP3_EmailToken ,
								   out DateTime aP4_EmailExpireToken ,
								   out String aP5_ErrorDsc )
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
			/* GeneXus formulas. */
			AV19ErrorDsc = "";
			// Reset here as well, so the outputs stay empty on the error and exception paths.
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
				// If S111 found no row, the provider type keeps its field value (0 on a new
				// instance) and the OfficeOldAPI value stays as initialize set it.
				new pnuc544(context ).execute(  AV21AuthContaTpProvedorOAuth,  AV14OAuthRefreshToken,  AV9EmpRuc,  AV23AuthContaOfficeOldAPI, out  AV15SDTOAuthToken, out  AV16Exception) ;
				// RTrim makes an exception text of spaces only count as success, just like an
				// empty one.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
				{
					AV17EmailToken = AV15SDTOAuthToken.gxTpr_Accesstoken;
					AV18EmailExpireToken = AV15SDTOAuthToken.gxTpr_Expiresdate;
					AV22EmailRefreshToken = AV15SDTOAuthToken.gxTpr_Refreshtoken;
					// Parameters are passed in the order refresh token, expiry, access token,
					// sequence, followed by a cache flag on TAUTH003.
					pr_default.execute(0, new Object[] {AV22EmailRefreshToken, AV18EmailExpireToken, AV17EmailToken, AV20AuthContaSeq});
					pr_default.close(0);
					pr_default.SmartCacheProvider.SetUpdated("TAUTH003");
					/* End Update */
				}
				else
				{
					AV19ErrorDsc = AV16Exception;
				}
			}
			catch ( Exception e )
			{
				// The full exception text becomes the error output, and execution still falls
				// through to cleanup, which commits.
				AV19ErrorDsc = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Reads only the first row for the sequence and copies its provider type and OfficeOldAPI
		/// value into the AV variables that pnuc544 receives.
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
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Commits, closes the cursors and closes the connections only when this instance created
		/// its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc548",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17EmailToken = "";
			AV18EmailExpireToken = (DateTime)(DateTime.MinValue);
			AV19ErrorDsc = "";
			AV23AuthContaOfficeOldAPI = "";
			AV15SDTOAuthToken = new SdtSDTOAuthToken(context);
			AV16Exception = "";
			AV22EmailRefreshToken = "";
			A1967AuthContaRefreshToken = "";
			A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
			A1965AuthContaToken = "";
			P017M3_A1968AuthContaSeq = new long[1] ;
			P017M3_A2263AuthContaTpProvedorOAuth = new short[1] ;
			P017M3_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
			P017M3_A2360AuthContaOfficeOldAPI = new string[] {""} ;
			P017M3_n2360AuthContaOfficeOldAPI = new bool[] {false} ;
			A2360AuthContaOfficeOldAPI = "";
			// Cursor 0, the write-back, has no result buffers. Cursor 1, the account read, fills
			// the five P017M3 arrays, including their null flags.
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
		private String AV9EmpRuc ;
		private DateTime AV18EmailExpireToken ;
		private DateTime A1966AuthContaExpiration ;
		private bool returnInSub ;
		private bool n2263AuthContaTpProvedorOAuth ;
		private bool n2360AuthContaOfficeOldAPI ;
		private String AV14OAuthRefreshToken ;
		private String AV17EmailToken ;
		private String AV19ErrorDsc ;
		private String AV23AuthContaOfficeOldAPI ;
		private String AV16Exception ;
		private String AV22EmailRefreshToken ;
		private String A1967AuthContaRefreshToken ;
		private String A1965AuthContaToken ;
		private String A2360AuthContaOfficeOldAPI ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTOAuthToken AV15SDTOAuthToken ;
		private IDataStoreProvider pr_default ;
		private long[] P017M3_A1968AuthContaSeq ;
		private short[] P017M3_A2263AuthContaTpProvedorOAuth ;
		private bool[] P017M3_n2263AuthContaTpProvedorOAuth ;
		private String[] P017M3_A2360AuthContaOfficeOldAPI ;
		private bool[] P017M3_n2360AuthContaOfficeOldAPI ;
		private String aP3_EmailToken ;
		private DateTime aP4_EmailExpireToken ;
		private String aP5_ErrorDsc ;
	}

}
