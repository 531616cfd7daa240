/*
 * Builds a file name from a response id, an issuer RUC string, a date and an issuer id, and
 * returns it through an out parameter or as a return value. execute copies the inputs into fields,
 * clears the error state in initialize and then runs executePrivate, which composes the name and
 * calls cleanup. executeSubmit does the same work on a new instance that it queues to the thread
 * pool.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnom004 : GXProcedure
	{
		/// <summary>
		/// This standalone entry point owns a new context with its data stores loaded, so IsMain
		/// lets cleanup close that context's connections.
		/// </summary>
		public pnom004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain stays false so that cleanup does
		/// not close connections the caller still uses.
		/// </summary>
		public pnom004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnom004( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public void release( )
		{
		}

		public void execute( long aP0_IDRespuesta ,
							 string aP1_RUCEmisor ,
							 long aP2_IdEmisor ,
							 DateTime aP3_Data ,
							 out string aP4_Filename )
		{
			this.AV13IDRespuesta = aP0_IDRespuesta;
			this.AV14RUCEmisor = aP1_RUCEmisor;
			this.AV15IdEmisor = aP2_IdEmisor;
			this.AV16Data = aP3_Data;
			this.AV12Filename = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV12Filename;
		}

		public string executeUdp( long aP0_IDRespuesta ,
								  string aP1_RUCEmisor ,
								  long aP2_IdEmisor ,
								  DateTime aP3_Data )
		{
			execute(aP0_IDRespuesta, aP1_RUCEmisor, aP2_IdEmisor, aP3_Data, out aP4_Filename);
			return AV12Filename ;
		}

		/// <summary>
		/// The name is built on a fresh instance in the thread pool, and this method returns at
		/// once without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( long aP0_IDRespuesta ,
								   string aP1_RUCEmisor ,
								   long aP2_IdEmisor ,
								   DateTime aP3_Data ,
								   out string aP4_Filename )
		{
			pnom004 objpnom004;
			objpnom004 = new pnom004();
			objpnom004.AV13IDRespuesta = aP0_IDRespuesta;
			objpnom004.AV14RUCEmisor = aP1_RUCEmisor;
			objpnom004.AV15IdEmisor = aP2_IdEmisor;
			objpnom004.AV16Data = aP3_Data;
			objpnom004.AV12Filename = "" ;
			objpnom004.context.SetSubmitInitialConfig(context);
			objpnom004.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnom004);
			aP4_Filename=this.AV12Filename;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnom004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each number goes through Str with width 10 and then Trim to drop the padding, and
			// month and day are left-padded with zeros to two digits. For example, id 123, RUC
			// 21000, month 3, day 5 and issuer 7 give ME_123_Sob_21000_, then the four-digit year,
			// then 0305_7.
			AV12Filename = "ME_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13IDRespuesta), 10, 0)) + "_Sob_" + StringUtil.Trim( AV14RUCEmisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV16Data)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV16Data)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV16Data)), 10, 0)), 2, "0") + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15IdEmisor), 10, 0)) + "";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long AV13IDRespuesta ;
		private long AV15IdEmisor ;
		private string AV14RUCEmisor ;
		private DateTime AV16Data ;
		private string AV12Filename ;
		private string aP4_Filename ;
	}

}
