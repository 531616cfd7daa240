/*
 * Answers whether the current user may consult, insert, alter or delete a named system object. It
 * first restores the global-variables object from the web session by calling pnuc004 with command
 * 2. It then passes that object and the object name to pnuc006, which decides the four flags. The
 * flags start at 0, so they stay 0 for anything pnuc006 does not set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Artech.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pnuc002 : GXProcedure
	{
		/// <summary>
		/// This constructor is used when the procedure runs on its own. It creates its own context
		/// and loads the data stores, and IsMain = true makes cleanup close the connections.
		/// </summary>
		public pnuc002( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor runs inside a caller's context. IsMain = false leaves that context's
		/// connections open after cleanup.
		/// </summary>
		public pnuc002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// All four outputs are zeroed before initialize and ExecutePrivate run, and they are
		/// copied out only after pnuc006 has written them.
		/// </summary>
		public void execute( string aP0_pSisObjNome ,
							 out short aP1_Consultar ,
							 out short aP2_Incluir ,
							 out short aP3_Alterar ,
							 out short aP4_Excluir )
		{
			this.AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV12Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV10Excluir = 0 ;
			initialize();
			ExecutePrivate();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		/// <summary>
		/// The first three flags come back through out parameters and the delete flag is the return
		/// value. The class field aP4_Excluir only receives the fifth out argument.
		/// </summary>
		public short executeUdp( string aP0_pSisObjNome ,
								 out short aP1_Consultar ,
								 out short aP2_Incluir ,
								 out short aP3_Alterar )
		{
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir);
			return AV10Excluir ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the work runs through SubmitImpl rather than
		/// through a direct call to initialize and ExecutePrivate.
		/// </summary>
		public void executeSubmit( string aP0_pSisObjNome ,
								   out short aP1_Consultar ,
								   out short aP2_Incluir ,
								   out short aP3_Alterar ,
								   out short aP4_Excluir )
		{
			this.AV27pSisObjNome = aP0_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV12Incluir = 0 ;
			this.AV8Alterar = 0 ;
			this.AV10Excluir = 0 ;
			SubmitImpl();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}

		protected override void ExecutePrivate( )
		{
			// Command 2 makes pnuc004 fill AV20VariaveisGlobais from the XML stored in the
			// session. This must happen before pnuc006, which reads the logged user, the user type
			// and the access lists from that object.
			new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
			new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome, out  AV9Consultar, out  AV12Incluir, out  AV8Alterar, out  AV10Excluir) ;
			// cleanup also calls ExitApp after closing cursors and any owned connections.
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
			/* GeneXus formulas. */
			AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
		}

		private short AV9Consultar ;
		private short AV12Incluir ;
		private short AV8Alterar ;
		private short AV10Excluir ;
		private string AV27pSisObjNome ;
		private SdtVariaveisGlobais AV20VariaveisGlobais ;
		private short aP1_Consultar ;
		private short aP2_Incluir ;
		private short aP3_Alterar ;
		private short aP4_Excluir ;
	}

}
