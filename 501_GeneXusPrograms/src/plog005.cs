/*
 * Routes a log entry by how the company is identified. A zero company code sends it to plog002
 * with the EmpRuc string; any other code sends it to plog004 with the code. execute stores the
 * seven arguments in fields before ExecutePrivate picks the route, and both targets run in this
 * object's context.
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
	public class plog005 : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context when run standalone, and cleanup closes its connections only in
		/// this case.
		/// </summary>
		public plog005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
				 String aP1_EmpRuc ,
				 short aP2_LogOrigem ,
				 short aP3_LogErrCodigo ,
				 String aP4_LogErrDescricao ,
				 String aP5_LogObj ,
				 short aP6_LogTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV18LogOrigem = aP2_LogOrigem;
			this.AV14LogErrCodigo = aP3_LogErrCodigo;
			this.AV15LogErrDescricao = aP4_LogErrDescricao;
			this.AV17LogObj = aP5_LogObj;
			this.AV20LogTipo = aP6_LogTipo;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same fields as execute, but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
				 String aP1_EmpRuc ,
				 short aP2_LogOrigem ,
				 short aP3_LogErrCodigo ,
				 String aP4_LogErrDescricao ,
				 String aP5_LogObj ,
				 short aP6_LogTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV18LogOrigem = aP2_LogOrigem;
			this.AV14LogErrCodigo = aP3_LogErrCodigo;
			this.AV15LogErrDescricao = aP4_LogErrDescricao;
			this.AV17LogObj = aP5_LogObj;
			this.AV20LogTipo = aP6_LogTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Zero means no company code was given. With EmpCodigo 0, plog002 gets EmpRuc. With
			// EmpCodigo 42, plog004 gets 42 and EmpRuc is not passed on.
			if ( 0 == AV8EmpCodigo )
			{
				new plog002(context ).execute(  AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
			}
			else
			{
				new plog004(context ).execute(  AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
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
		}

		private short AV18LogOrigem ;
		private short AV14LogErrCodigo ;
		private short AV20LogTipo ;
		private long AV8EmpCodigo ;
		private String AV21EmpRuc ;
		private String AV15LogErrDescricao ;
		private String AV17LogObj ;
	}

}
