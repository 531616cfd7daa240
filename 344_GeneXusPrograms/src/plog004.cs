/*
 * Records a log entry for a company by calling plog001 with the company code and five log fields.
 * A caller runs it either inline through execute or on a pool thread through executeSubmit, which
 * loads a fresh instance with the values before queueing it. In both paths initialize clears
 * Gx_err first, and executePrivate makes the single plog001 call and then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Prompts;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services.FileService;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class plog004 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and data stores, and IsMain makes cleanup
		/// close the connections this instance opened.
		/// </summary>
		public plog004( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so cleanup leaves those connections open
		/// for the caller.
		/// </summary>
		public plog004( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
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
			executePrivate();
		}

		/// <summary>
		/// Returns at once. The queued instance has its own context, seeded from the caller's by
		/// SetSubmitInitialConfig, and runs executePrivateCatch on a pool thread.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_LogOrigem ,
								   short aP2_LogErrCodigo ,
								   string aP3_LogErrDescricao ,
								   string aP4_LogObj ,
								   short aP5_LogTipo )
		{
			plog004 objplog004;
			objplog004 = new plog004();
			objplog004.AV20EmpCodigo = aP0_EmpCodigo;
			objplog004.AV14LogOrigem = aP1_LogOrigem;
			objplog004.AV15LogErrCodigo = aP2_LogErrCodigo;
			objplog004.AV16LogErrDescricao = aP3_LogErrDescricao;
			objplog004.AV17LogObj = aP4_LogObj;
			objplog004.AV19LogTipo = aP5_LogTipo;
			objplog004.context.SetSubmitInitialConfig(context);
			objplog004.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplog004);
		}

		/// <summary>
		/// Runs on the pool thread; any exception is written to the event log and then thrown
		/// again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Arguments two to seven of plog001 are fixed as empty string, zero, zero, empty
			// string, zero, zero; only the company code and the last five log values come from the
			// caller.
			new GeneXus.Programs.plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if(IsMain){ context.CloseConnections(); }
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private long AV20EmpCodigo ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
