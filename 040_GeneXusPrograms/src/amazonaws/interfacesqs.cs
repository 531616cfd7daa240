/*
 * Deletes one message from an SQS queue by its receipt handle, using connection settings looked up
 * by a caller-supplied service code. gxep_deletemessagequeue fills the queue service object with
 * the keys, region and queue URL, then calls deletemessage. It returns a success flag plus
 * exception text instead of throwing. execute and executeSubmit only run cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws
{
	public class interfacesqs : GXProcedure
	{
		public interfacesqs( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public interfacesqs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			interfacesqs objinterfacesqs;
			objinterfacesqs = new interfacesqs();
			objinterfacesqs.context.SetSubmitInitialConfig(context);
			objinterfacesqs.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objinterfacesqs);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((interfacesqs)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// The service code is passed unchanged to buscadadosconexao. 1 and 3 pick different
		/// queues. A code such as 2 leaves the queue URL unset, so the delete goes to no configured
		/// queue.
		/// </summary>
		public void gxep_deletemessagequeue( short aP0_MigrateAWS ,
                                             string aP1_ReceiptHandle ,
                                             out bool aP2_isSucesso ,
                                             out string aP3_ExceptionDesc )
		{
			this.AV10MigrateAWS = aP0_MigrateAWS;
			this.AV12ReceiptHandle = aP1_ReceiptHandle;
			this.AV8isSucesso = false ;
			this.AV9ExceptionDesc = "" ;
			initialize();
			initialized = 1;
			try
			{
				new buscadadosconexao(context ).execute(  AV10MigrateAWS, out  AV13SDTDadosConexao) ;
				AV15SimpleQueueService.gxTpr_Accesskey = AV13SDTDadosConexao.gxTpr_Accesskey;
				AV15SimpleQueueService.gxTpr_Secretkey = AV13SDTDadosConexao.gxTpr_Secretkey;
				AV15SimpleQueueService.gxTpr_Region = AV13SDTDadosConexao.gxTpr_Regiao;
				AV15SimpleQueueService.gxTpr_Queueurl = AV13SDTDadosConexao.gxTpr_Sqs.gxTpr_Urlfila;
				// The success flag is whatever deletemessage returns.
				AV8isSucesso = AV15SimpleQueueService.deletemessage(AV12ReceiptHandle);
			}
			catch ( Exception e )
			{
				// On failure the flag is forced back to false and the exception text is returned,
				// so callers must check both outputs.
				AV8isSucesso = false;
				AV9ExceptionDesc = e.ToString();
			}
			executePrivate();
			aP2_isSucesso=this.AV8isSucesso;
			aP3_ExceptionDesc=this.AV9ExceptionDesc;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The input fields are assigned before this runs, and initialize does not touch them.
		/// </summary>
		public override void initialize( )
		{
			AV9ExceptionDesc = "" ;
			AV13SDTDadosConexao = new SdtSDTDadosConexao(context) ;
			AV15SimpleQueueService = new SdtSimpleQueueService(context) ;
			context.Gx_err = 0;
		}

		private short AV10MigrateAWS ;
		private short initialized ;
		private bool AV8isSucesso ;
		private string AV12ReceiptHandle ;
		private string AV9ExceptionDesc ;
		private SdtSDTDadosConexao AV13SDTDadosConexao ;
		private SdtSimpleQueueService AV15SimpleQueueService ;
	}

}
