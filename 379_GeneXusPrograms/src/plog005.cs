/*
 * Routes a log entry by company code. A nonzero code goes to plog004, which logs by company and
 * does not receive the RUC. A code of 0 goes to plog002, which receives the RUC instead. For
 * example, code 0 with a RUC reaches plog002, while code 15 reaches plog004 and the RUC is
 * dropped. Both entry points store the seven arguments first; execute then runs at once, and
 * executeSubmit hands off to SubmitImpl.
 */
using GeneXus.Mime;

namespace GeneXus.Programs
{
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.XML;
	using GeneXus.Procedure;
	public class plog005 : GXProcedure
	{
		public plog005( )
		{
			/* Constructor for standalone run */
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves closing the connections to the caller.
		/// </summary>
		public plog005(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
						 string aP1_EmpRuc ,
						 short aP2_LogOrigem ,
						 short aP3_LogErrCodigo ,
						 string aP4_LogErrDescricao ,
						 string aP5_LogObj ,
						 short aP6_LogTipo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV18LogOrigem = aP2_LogOrigem;
			this.AV14LogErrCodigo = aP3_LogErrCodigo;
			this.AV15LogErrDescricao = aP4_LogErrDescricao;
			this.AV17LogObj = aP5_LogObj;
			this.AV20LogTipo = aP6_LogTipo;
			/* Execute user subroutines: */
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
						 string aP1_EmpRuc ,
						 short aP2_LogOrigem ,
						 short aP3_LogErrCodigo ,
						 string aP4_LogErrDescricao ,
						 string aP5_LogObj ,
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
			// Any nonzero value, including a negative one, takes the company path.
			if ( AV8EmpCodigo != 0 )
			{
				new plog004(context ).execute(  AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
			}
			else
			{
				new plog002(context ).execute(  AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
			}
			// Cleanup closes the cursors, closes the connections only for a standalone run, then
			// calls ExitApp.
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
		private string AV21EmpRuc ;
		private string AV15LogErrDescricao ;
		private string AV17LogObj ;
	}

}
