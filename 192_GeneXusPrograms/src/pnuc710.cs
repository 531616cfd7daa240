/*
 * Builds the list of OAuth scope strings requested for a mail account, each passed through
 * gxdomainoauthscopelist.getDescription. Three scopes, profile, openid and offline_access, are
 * always added first. A flag value of "N" then adds eight short scope names covering IMAP, POP,
 * SMTP sending, user reading and mail access. Any other value, including an empty string, adds
 * only four scopes written as full outlook.office.com addresses. For example, "N" yields 11
 * entries and "S" yields 7. The list is created fresh on each run, so entries never accumulate
 * across calls.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc710 : GXProcedure
	{
		public pnuc710( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc710( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AuthContaOfficeOldAPI ,
							 out GxSimpleCollection<string> aP1_OAuthScope )
		{
			this.AV12AuthContaOfficeOldAPI = aP0_AuthContaOfficeOldAPI;
			// initialize replaces this collection again right away; executeSubmit does not call
			// initialize directly, so this assignment is what gives that path an empty list.
			this.AV11OAuthScope = new GxSimpleCollection<string>( ) ;
			initialize();
			ExecutePrivate();
			aP1_OAuthScope=this.AV11OAuthScope;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_AuthContaOfficeOldAPI )
		{
			// aP1_OAuthScope is a field used only as the out target; the caller gets the list
			// through the return value.
			execute(aP0_AuthContaOfficeOldAPI, out aP1_OAuthScope);
			return AV11OAuthScope ;
		}

		public void executeSubmit( string aP0_AuthContaOfficeOldAPI ,
								   out GxSimpleCollection<string> aP1_OAuthScope )
		{
			this.AV12AuthContaOfficeOldAPI = aP0_AuthContaOfficeOldAPI;
			this.AV11OAuthScope = new GxSimpleCollection<string>( ) ;
			SubmitImpl();
			aP1_OAuthScope=this.AV11OAuthScope;
		}

		protected override void ExecutePrivate( )
		{
			AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"profile"), 0);
			AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"openid"), 0);
			AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"offline_access"), 0);
			// Only "N" selects the short scope names; every other flag value falls through to the
			// else branch.
			if ( StringUtil.StrCmp(AV12AuthContaOfficeOldAPI, "N") == 0 )
			{
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"IMAP.AccessAsUser.All"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"POP.AccessAsUser.All"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"SMTP.Send"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"User.Read"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"Mail.ReadWrite"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"Mail.Read"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"Mail.ReadBasic"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"Mail.Send"), 0);
			}
			else
			{
				// This branch prefixes each scope with the outlook.office.com resource address and
				// leaves out all four Mail scopes, so it adds 4 entries instead of 8.
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"https://outlook.office.com/IMAP.AccessAsUser.All"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"https://outlook.office.com/POP.AccessAsUser.All"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"https://outlook.office.com/SMTP.Send"), 0);
				AV11OAuthScope.Add(gxdomainoauthscopelist.getDescription(context,"https://outlook.office.com/User.Read"), 0);
			}
			cleanup();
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
			// The empty list built here is the one ExecutePrivate appends to.
			AV11OAuthScope = new GxSimpleCollection<string>();
		}

		private string AV12AuthContaOfficeOldAPI ;
		private GxSimpleCollection<string> AV11OAuthScope ;
		private GxSimpleCollection<string> aP1_OAuthScope ;
	}

}
