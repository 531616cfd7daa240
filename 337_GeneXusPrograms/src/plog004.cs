/*
 * Wraps plog001 for callers that have only a company code and log details. Either execute, which
 * runs inline, or executeSubmit, which hands off to SubmitImpl, copies the six arguments into
 * fields. ExecutePrivate then reads those fields, makes the single downstream call and ends with
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// Forwards the entry to plog001, passing the company code and the log fields and filling the
	/// remaining positional arguments with empty strings and zeros.
	/// </summary>
	public class plog004:GXProcedure
	{
		/// <summary>
		/// Top-level constructor: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close those connections.
		/// </summary>
		public plog004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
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
			// Passing this context makes plog001 a nested call, so plog001 does not close the
			// connections this procedure is using.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0L,  0L,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Runs after every ExecutePrivate. Connections are closed only for a top-level
			// instance, because a nested one borrows them from its caller.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		short AV14LogOrigem ;
		short AV15LogErrCodigo ;
		short AV19LogTipo ;
		long AV20EmpCodigo ;
		string AV16LogErrDescricao ;
		string AV17LogObj ;
	}
}
