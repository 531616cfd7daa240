/*
 * Returns a fixed text through its single output parameter. execute clears that output, calls
 * initialize and then ExecutePrivate, which sets the text and calls cleanup, and only then copies
 * the field out, so the text is always set before the copy.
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
	public class pnuc115 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself main, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public pnuc115( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Shares the caller's context and is not main, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pnuc115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			initialize();
			ExecutePrivate();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		public string executeUdp( )
		{
			// The private field only serves as the out target; the value returned is read from
			// AV8SisObjNome.
			execute(out aP0_SisObjNome);
			return AV8SisObjNome ;
		}

		public void executeSubmit( out string aP0_SisObjNome )
		{
			this.AV8SisObjNome = "" ;
			SubmitImpl();
			aP0_SisObjNome=this.AV8SisObjNome;
		}

		/// <summary>
		/// Always returns the same fixed text; it reads no data.
		/// </summary>
		protected override void ExecutePrivate( )
		{
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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
         AV8SisObjNome = "";
      }

		private string AV8SisObjNome ;
		private string aP0_SisObjNome ;
	}

}
