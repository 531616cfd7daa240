/*
 * Passes a log entry keyed by company code on to plog001, filling the parameters it has no data
 * for with empty strings and zeros. execute runs the call at once, while executeSubmit stores the
 * same arguments and hands the run to SubmitImpl.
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
	public class plog004 : GXProcedure
	{
		/// <summary>
		/// Standalone run: the procedure gets its own context with data stores loaded, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public plog004( )
		{
			/* Constructor for standalone run */
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// For calls from another procedure: it shares that procedure's context, so the connections
		/// stay open for the caller.
		/// </summary>
		public plog004(IGxContext context)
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
			/* Execute user subroutines: */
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
			// Only the company code, origin, error code, description, object and type are
			// forwarded; the fixed "" and 0 values fill plog001's other parameters.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
