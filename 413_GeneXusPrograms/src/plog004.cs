/*
 * Forwards a log entry to plog001. The six arguments are stored in fields and then passed on, with
 * fixed empty strings and zeros filling the other positions. An instance built without a context
 * creates and loads its own, and closes its connections in cleanup. An instance given the caller's
 * context leaves those connections open. execute runs the call at once, while executeSubmit stores
 * the same fields and hands control to SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class plog004 : GXProcedure
	{
		public plog004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Marking the instance as main makes cleanup close the connections of the context this
			// constructor created.
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
							 short aP1_LogOrigem ,
							 short aP2_LogErrCodigo ,
							 string aP3_LogErrDescricao ,
							 string aP4_LogObj ,
							 short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			// initialize has nothing to reset here, so the stored arguments reach ExecutePrivate
			// unchanged.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_LogOrigem ,
								   short aP2_LogErrCodigo ,
								   string aP3_LogErrDescricao ,
								   string aP4_LogObj ,
								   short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Positions two to seven get fixed blanks and zeros; only the company code and the
			// last five log values come from the caller.
			new plog001(context ).execute( AV20EmpCodigo, "", 0, 0, "", 0, 0, AV14LogOrigem, AV15LogErrCodigo, AV16LogErrDescricao, AV17LogObj, AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// A borrowed context keeps its connections open for the caller that supplied it.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private long AV20EmpCodigo ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
