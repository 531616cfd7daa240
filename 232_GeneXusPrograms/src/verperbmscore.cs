/*
 * Decides whether a product identifier is allowed by checking whether it appears anywhere in a
 * text of allowed products, and returns the answer through isAllowed. It touches no data store, so
 * initialize is empty and cleanup only closes connections for a standalone run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class verperbmscore : GXProcedure
	{
		public verperbmscore( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public verperbmscore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_SocProdutosBmsCore ,
			string aP1_BMSCoreItemProdutoIdExterno ,
			out bool aP2_isAllowed )
		{
			this.AV12SocProdutosBmsCore = aP0_SocProdutosBmsCore;
			this.AV11BMSCoreItemProdutoIdExterno = aP1_BMSCoreItemProdutoIdExterno;
			// The output starts as false, so any path that does not find a match returns not
			// allowed.
			this.AV13isAllowed = false ;
			initialize();
			ExecutePrivate();
			aP2_isAllowed=this.AV13isAllowed;
		}

		public bool executeUdp( string aP0_SocProdutosBmsCore ,
			string aP1_BMSCoreItemProdutoIdExterno )
		{
			execute(aP0_SocProdutosBmsCore, aP1_BMSCoreItemProdutoIdExterno, out aP2_isAllowed);
			return AV13isAllowed ;
		}

		public void executeSubmit( string aP0_SocProdutosBmsCore ,
			string aP1_BMSCoreItemProdutoIdExterno ,
			out bool aP2_isAllowed )
		{
			this.AV12SocProdutosBmsCore = aP0_SocProdutosBmsCore;
			this.AV11BMSCoreItemProdutoIdExterno = aP1_BMSCoreItemProdutoIdExterno;
			this.AV13isAllowed = false ;
			SubmitImpl();
			aP2_isAllowed=this.AV13isAllowed;
		}

		protected override void ExecutePrivate( )
		{
			// The result is reset here as well as in execute, so a run started through
			// executeSubmit also begins from false.
			AV13isAllowed = false;
			// This is a plain substring test, so a partial match counts. For example, a list
			// 'inv_mail,nfe' allows 'inv_mail' and also 'mail'.
			if (StringUtil.Contains( AV12SocProdutosBmsCore, AV11BMSCoreItemProdutoIdExterno))
			{
				AV13isAllowed = true;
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

		/// <summary>
		/// Nothing to prepare, because the procedure keeps no cursors or buffers.
		/// </summary>
		public override void initialize( )
		{
		}

		private bool AV13isAllowed ;
		private string AV12SocProdutosBmsCore ;
		private string AV11BMSCoreItemProdutoIdExterno ;
		private bool aP2_isAllowed ;
	}

}
