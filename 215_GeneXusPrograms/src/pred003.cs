/*
 * Builds a key string by putting the fixed prefix UY: in front of the given key, so abc becomes
 * UY:abc. It reads no data store and keeps no state beyond its two fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pred003 : GXProcedure
	{
		public pred003( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Runs in a caller's context; IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public pred003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChaveRedis ,
                           out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		public string executeUdp( string aP0_ChaveRedis )
		{
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		/// <summary>
		/// SubmitImpl is inherited; the output is read from AV9ChaveStr right after it returns.
		/// </summary>
		public void executeSubmit( string aP0_ChaveRedis ,
                                 out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			SubmitImpl();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		/// <summary>
		/// String concatenation treats a null key as empty, so a null input gives just UY:.
		/// </summary>
		protected override void ExecutePrivate( )
		{
         AV9ChaveStr = "UY:" + AV8ChaveRedis;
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
         AV9ChaveStr = "";
      }

		private string AV8ChaveRedis ;
		private string AV9ChaveStr ;
		private string aP1_ChaveStr ;
	}

}
