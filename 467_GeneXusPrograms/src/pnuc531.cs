/*
 * Builds the list of OAuth scope descriptions to request from four access flags. Each scope is
 * added by a small subroutine that gets the description for a fixed key from
 * gxdomainoauthscopelist and adds it to the output collection. userInfo is always added first.
 * After it come the default set, the complete-access scope alone, or the scopes for each flag that
 * is set. A returnInSub check follows every subroutine call and leads to cleanup and an early
 * return.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Security;
namespace GeneXus.Programs {
	public class pnuc531 : GXProcedure
	{
		public pnuc531( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc531( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the flags and runs the selection in ExecutePrivate, then returns the filled
		/// collection through aP4_OAuthScope.
		/// </summary>
		public void execute( bool aP0_isAcessoSMTP ,
							 bool aP1_isAcessoPOP3 ,
							 bool aP2_isAcessoCOmpleto ,
							 bool aP3_IsAcessoLogin ,
							 out GxSimpleCollection<string> aP4_OAuthScope )
		{
			this.AV12isAcessoSMTP = aP0_isAcessoSMTP;
			this.AV13isAcessoPOP3 = aP1_isAcessoPOP3;
			this.AV14isAcessoCOmpleto = aP2_isAcessoCOmpleto;
			this.AV15IsAcessoLogin = aP3_IsAcessoLogin;
			this.AV10OAuthScope = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP4_OAuthScope=this.AV10OAuthScope;
		}

		/// <summary>
		/// Function form of execute: the out value goes to a field and the same collection is
		/// returned.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( bool aP0_isAcessoSMTP ,
													  bool aP1_isAcessoPOP3 ,
													  bool aP2_isAcessoCOmpleto ,
													  bool aP3_IsAcessoLogin )
		{
			execute(aP0_isAcessoSMTP, aP1_isAcessoPOP3, aP2_isAcessoCOmpleto, aP3_IsAcessoLogin, out aP4_OAuthScope);
			return AV10OAuthScope ;
		}

		/// <summary>
		/// Goes through SubmitImpl instead of calling ExecutePrivate directly, and reads the output
		/// field right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( bool aP0_isAcessoSMTP ,
								   bool aP1_isAcessoPOP3 ,
								   bool aP2_isAcessoCOmpleto ,
								   bool aP3_IsAcessoLogin ,
								   out GxSimpleCollection<string> aP4_OAuthScope )
		{
			this.AV12isAcessoSMTP = aP0_isAcessoSMTP;
			this.AV13isAcessoPOP3 = aP1_isAcessoPOP3;
			this.AV14isAcessoCOmpleto = aP2_isAcessoCOmpleto;
			this.AV15IsAcessoLogin = aP3_IsAcessoLogin;
			this.AV10OAuthScope = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP4_OAuthScope=this.AV10OAuthScope;
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// When no flag is set, the default set is modify, send and readyonly on top of
			// userInfo. The login scopes are not part of it, so all four flags false yields four
			// descriptions.
			if ( ! ( AV14isAcessoCOmpleto || AV12isAcessoSMTP || AV13isAcessoPOP3 || AV15IsAcessoLogin ) )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				// Complete access takes precedence: when it is true only modify is added and the
				// SMTP, POP3 and login flags are ignored, so complete plus SMTP gives just
				// userInfo and modify.
				if ( AV14isAcessoCOmpleto )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					// Without complete access, each remaining flag adds its own scopes
					// independently; SMTP and POP3 both true gives userInfo, send and readyonly.
					if ( AV12isAcessoSMTP )
					{
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					if ( AV13isAcessoPOP3 )
					{
						/* Execute user subroutine: S141 */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					if ( AV15IsAcessoLogin )
					{
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Always runs first, so every result contains the userInfo description.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"userInfo"), 0);
		}

		protected void S121( )
		{
			returnInSub = false;
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"modify"), 0);
		}

		protected void S131( )
		{
			returnInSub = false;
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"send"), 0);
		}

		protected void S141( )
		{
			returnInSub = false;
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"readyonly"), 0);
		}

		/// <summary>
		/// Adds userInfo on top of the one S111 already added, plus a profile key. With only the
		/// login flag set, the collection holds userInfo twice and the profile entry.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"userInfo"), 0);
			AV10OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"profileGoogle"), 0);
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Execute creates a collection and this call replaces it, so the collection filled and
			// returned is the one made here.
			AV10OAuthScope = new GxSimpleCollection<string>();
		}

		private bool AV12isAcessoSMTP ;
		private bool AV13isAcessoPOP3 ;
		private bool AV14isAcessoCOmpleto ;
		private bool AV15IsAcessoLogin ;
		/// <summary>
		/// Reset to false at the start of each subroutine and tested after each call in
		/// ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Serves only as the out target when executeUdp calls execute.
		/// </summary>
		private GxSimpleCollection<string> aP4_OAuthScope ;
		private GxSimpleCollection<string> AV10OAuthScope ;
	}

}
