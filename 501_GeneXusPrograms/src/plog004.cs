/*
 * Forwards a log entry for a company identified by a numeric code to plog001. It fills the plog001
 * arguments it has no value for with empty strings and zeros. execute copies its six arguments
 * into fields, then ExecutePrivate makes the single call and cleans up.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class plog004 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a new context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public plog004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain false leaves the connections open for the caller
		/// after cleanup.
		/// </summary>
		public plog004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
				 short aP1_LogOrigem ,
				 short aP2_LogErrCodigo ,
				 String aP3_LogErrDescricao ,
				 String aP4_LogObj ,
				 short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
				 short aP1_LogOrigem ,
				 short aP2_LogErrCodigo ,
				 String aP3_LogErrDescricao ,
				 String aP4_LogObj ,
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
			// The second to seventh plog001 arguments are always empty strings and zeros. Only the
			// company code and the five log values come from the caller.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0, "",  0L,  0L,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private long AV20EmpCodigo ;
		private String AV16LogErrDescricao ;
		private String AV17LogObj ;
	}

}
