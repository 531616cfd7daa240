/*
 * Wraps plog001 for callers that only have a company identifier and log details. execute and
 * executeSubmit copy the six arguments into fields; ExecutePrivate passes them on to plog001 and
 * fills every other plog001 parameter with zero or an empty string, then calls cleanup. initialize
 * is empty because all state comes straight from the arguments.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;

namespace GeneXus.Programs
{

	public class plog002 : GXProcedure
	{
		public plog002( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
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
			// Of plog001's twelve arguments, positions 1, 3, 4, 6 and 7 get 0 and position 5 gets
			// ""; EmpRuc goes second and the five log fields take positions 8 to 12 in order.
			new plog001(context ).execute( 0,  AV21EmpRuc, 0, 0, "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Nothing to reset: every field is overwritten from the arguments before ExecutePrivate
		/// runs.
		/// </summary>
		public override void initialize( )
		{
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private String AV21EmpRuc ;
		private String AV16LogErrDescricao ;
		private String AV17LogObj ;
	}

}
