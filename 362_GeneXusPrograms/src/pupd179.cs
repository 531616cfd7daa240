/*
 * Runs an update step by passing a short type code to a class loaded by name at run time, and
 * returns the error code and description that class writes back. Each entry point sets the fields,
 * resets them in initialize and then runs executePrivate. executePrivate packs the fields into an
 * argument array, invokes the loaded class's execute method and copies the results back before
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pupd179 : GXProcedure
	{
		public pupd179( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pupd179( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_TipoDorraVia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV2TipoDorraVia = aP0_TipoDorraVia;
			this.AV3ErrorCode = 0 ;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		public string executeUdp( short aP0_TipoDorraVia ,
								  out short aP1_ErrorCode )
		{
			// The description comes back through the return value rather than through an out
			// parameter.
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV4ErrorDsc ;
		}

		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pupd179 objpupd179;
			objpupd179 = new pupd179();
			objpupd179.AV2TipoDorraVia = aP0_TipoDorraVia;
			objpupd179.AV3ErrorCode = 0 ;
			objpupd179.AV4ErrorDsc = "" ;
			objpupd179.context.SetSubmitInitialConfig(context);
			objpupd179.initialize();
			// The work runs on a separate instance with its own context, so the out values set
			// below come from this instance's fields, not from the queued run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpupd179);
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupd179)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.76.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			this.args = new Object[] {(short)AV2TipoDorraVia,(short)AV3ErrorCode,(string)AV4ErrorDsc} ;
			ClassLoader.Execute("apupd179","GeneXus.Programs","apupd179", new Object[] {context } , "execute", args);
			// Results are read back only while the array still holds three slots: slot 1 is the
			// error code and slot 2 the description.
			if ( ( this.args != null ) && ( this.args.Length == 3 ) )
			{
				AV3ErrorCode = (short) this.args[1];
				AV4ErrorDsc = (string) this.args[2];
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections, so a context
			// passed in by a caller stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV4ErrorDsc = "" ;
			context.Gx_err = 0;
		}

		private short AV2TipoDorraVia ;
		private short AV3ErrorCode ;
		private string AV4ErrorDsc ;
		private Object[] args ;
		private IGxDataStore dsDefault ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

}
