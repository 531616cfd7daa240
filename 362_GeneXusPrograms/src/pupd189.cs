/*
 * Passes a short input code to a class loaded by name at run time and brings back an error code
 * and description from it. The execute path stores the input, resets both outputs, initializes,
 * makes the call, then cleans up. executeSubmit builds a separate instance that runs the same call
 * through Submit. Connections are closed in cleanup only when the instance created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using com.genexus;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public class pupd189 : GXProcedure
	{
		public pupd189( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
		}

		public pupd189( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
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
			// Returns the description directly and the code through the out parameter.
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV4ErrorDsc;
		}

		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			pupd189 objpupd189;
			objpupd189 = new pupd189();
			objpupd189.AV2TipoDorraVia = aP0_TipoDorraVia;
			objpupd189.AV3ErrorCode = 0 ;
			objpupd189.AV4ErrorDsc = "" ;
			// The submitted instance owns a new context but takes its starting configuration from
			// this one.
			objpupd189.context.SetSubmitInitialConfig(context);
			objpupd189.initialize();
			Submit( executePrivateCatch,objpupd189);
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd189)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.84.0.0 -", e);
				// Logs the exception, then rethrows it unchanged.
				throw;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(short)AV2TipoDorraVia,(short)AV3ErrorCode,(string)AV4ErrorDsc} ;
			// The invoked method gets the args array and may write its outputs into slots 1 and 2.
			ClassLoader.Execute("apupd189","GeneXus.Programs","apupd189", new Object[] {context }, "execute", args);
			// Outputs are read back only if the array still holds three entries; otherwise the
			// reset values stay.
			if ( ( args != null ) && ( args.Length == 3 ) )
			{
				AV3ErrorCode = (short)(args[1]) ;
				AV4ErrorDsc = (string)(args[2]) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			  CloseOpenCursors();
			  // IsMain is set only by the parameterless constructor, so a context passed in by a
			  // caller keeps its connections open.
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
			AV4ErrorDsc = "";
			context.Gx_err = 0;
		}

		private string AV4ErrorDsc ;
		private IGxDataStore dsDefault ;
		private short AV3ErrorCode ;
		private short aP1_ErrorCode ;
		private short AV2TipoDorraVia ;
		private string aP2_ErrorDsc ;
		private object[] args ;
	}

}
