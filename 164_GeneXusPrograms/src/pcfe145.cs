/*
 * Converts one input code into a numeric output code: "N" gives "0", "S" or "1" gives "1", "2"
 * gives "2", and any other value gives "0". The caller's value is stored, the output is cleared,
 * initialize resets the context error, and executePrivate chooses the result and then calls
 * cleanup. execute returns the result through its out parameter, executeUdp returns it as the
 * method result, and executeSubmit runs the same work on a new instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcfe145 : GXProcedure
{
		public pcfe145( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe145( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pcfe145( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_In_OpeSecProf ,
                           out string aP1_Out_OpeSecProf )
		{
			this.AV11In_OpeSecProf = aP0_In_OpeSecProf;
			this.AV12Out_OpeSecProf = "" ;
			initialize();
			executePrivate();
			aP1_Out_OpeSecProf=this.AV12Out_OpeSecProf;
		}

		public string executeUdp( string aP0_In_OpeSecProf )
		{
			execute(aP0_In_OpeSecProf, out aP1_Out_OpeSecProf);
			return AV12Out_OpeSecProf ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the caller's submit
		/// configuration onto it and queues executePrivateCatch with that instance on the thread
		/// pool.
		/// </summary>
		public void executeSubmit( string aP0_In_OpeSecProf ,
                                 out string aP1_Out_OpeSecProf )
		{
			pcfe145 objpcfe145;
			objpcfe145 = new pcfe145();
			objpcfe145.AV11In_OpeSecProf = aP0_In_OpeSecProf;
			objpcfe145.AV12Out_OpeSecProf = "" ;
			objpcfe145.context.SetSubmitInitialConfig(context);
			objpcfe145.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcfe145);
			aP1_Out_OpeSecProf=this.AV12Out_OpeSecProf;
		}

		/// <summary>
		/// Writes any exception to the event log under a fixed label and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe145)stateInfo).executePrivate();
			}
			catch ( Exception e )
					{
					   GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
					   throw;
					}
		}

		void executePrivate( )
		{
			// Exact codes are matched in order; for example "S" gives "1", while "X" or an empty
			// string falls through to "0".
			if ( StringUtil.StrCmp(AV11In_OpeSecProf, "N") == 0 )
			{
				AV12Out_OpeSecProf = "0";
			}
			else if ( StringUtil.StrCmp(AV11In_OpeSecProf, "S") == 0 )
			{
				AV12Out_OpeSecProf = "1";
			}
			else if ( StringUtil.StrCmp(AV11In_OpeSecProf, "1") == 0 )
			{
				AV12Out_OpeSecProf = "1";
			}
			else if ( StringUtil.StrCmp(AV11In_OpeSecProf, "2") == 0 )
			{
				AV12Out_OpeSecProf = "2";
			}
			else
			{
				AV12Out_OpeSecProf = "0";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain is true, which is the case when the
		/// parameterless constructor created this instance's own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV11In_OpeSecProf ;
		private string AV12Out_OpeSecProf ;
		private string aP1_Out_OpeSecProf ;
	}

}
