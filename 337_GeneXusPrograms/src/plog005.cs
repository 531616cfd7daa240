/*
 * Chooses which logging procedure receives an error entry, based only on whether the company code
 * is zero. execute or executeSubmit stores the arguments in fields. ExecutePrivate branches on
 * them, forwards the remaining six values in the same order and then calls cleanup.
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
	/// Routes an error-log entry. A non-zero company code goes to plog004, which logs by code; a
	/// zero code goes to plog002, which logs by RUC. In each case the other identifier is not
	/// passed on.
	/// </summary>
	public class plog005:GXProcedure
	{
		/// <summary>
		/// Top-level instance: it owns a fresh context, and IsMain lets cleanup close its
		/// connections.
		/// </summary>
		public plog005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one; IsMain stays false, so cleanup keeps the
		/// caller's connections.
		/// </summary>
		public plog005( IGxContext context )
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
			// Example: code 15 with RUC "X" reaches plog004 with 15. Code 0 reaches plog002 with
			// the RUC exactly as given, even an empty one, because the RUC itself is never
			// checked.
			if ( ! (0==AV8EmpCodigo) )
			{
				// Both callees receive this context, so they run nested and leave the connections
				// open for this procedure's own cleanup.
				new plog004(context ).execute(  AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
			}
			else
			{
				new plog002(context ).execute(  AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// There is nothing to reset, because every field is set from the arguments before
		/// ExecutePrivate reads it.
		/// </summary>
		public override void initialize( )
		{
		}

		short AV18LogOrigem ;
		short AV14LogErrCodigo ;
		short AV20LogTipo ;
		long AV8EmpCodigo ;
		string AV21EmpRuc ;
		string AV15LogErrDescricao ;
		string AV17LogObj ;
	}
}
