/*
 * Forwards six log values to plog001, filling plog001's other six positions with zeros and one
 * empty string. execute stores the arguments in fields and runs ExecutePrivate directly.
 * executeSubmit stores the same fields and hands off to SubmitImpl instead. The fields are set
 * before initialize, which is empty, so nothing resets them before the call.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class plog002 : GXProcedure
	{

		public plog002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
		{
			this.AV21EmpRuc = aP0_EmpRuc;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
		{
			this.AV21EmpRuc = aP0_EmpRuc;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Argument positions: 1, 3, 4, 6 and 7 are 0 and 5 is an empty string. EmpRuc goes in
			// position 2, and origin, error code, error description, object and type fill
			// positions 8 to 12 in that order.
			new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
		/// Left empty on purpose: execute assigns the parameter fields before this runs, so
		/// resetting them here would erase the caller's values.
		/// </summary>
		public override void initialize( )
		{
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private string AV21EmpRuc ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
