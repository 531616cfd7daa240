/*
 * Procedure wrapper that runs apupd221, loaded by name, with a short type value and receives an
 * error code and description back. The parameterless constructor creates its own context and marks
 * itself main. The other constructor reuses the caller's context. Both bind the Dashboards, Logs
 * and Default data stores. execute copies the input into fields, resets the outputs, initializes
 * and runs. executeSubmit resets the same fields but goes through SubmitImpl instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pupd221 : GXProcedure
	{
		public pupd221()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}
		public pupd221( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_TipoDorraVia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV2TipoDorraVia = aP0_TipoDorraVia;
			this.AV3ErrorCode = 0 ;
			this.AV4ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		public String executeUdp( short aP0_TipoDorraVia ,
								  out short aP1_ErrorCode )
		{
			// The class's own aP2_ErrorDsc field takes the out value, and AV4ErrorDsc holds the
			// same text once execute returns.
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out  aP2_ErrorDsc);
			return AV4ErrorDsc ;
		}

		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV2TipoDorraVia = aP0_TipoDorraVia;
			this.AV3ErrorCode = 0 ;
			this.AV4ErrorDsc = "" ;
			SubmitImpl();
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			args = new object[] {(short)(AV2TipoDorraVia),(short)(AV3ErrorCode),(string)(AV4ErrorDsc)} ;
			// The loaded procedure writes its outputs into slots 1 and 2 of args. They are copied
			// back only when the array still holds exactly three entries.
			ClassLoader.Execute("apupd221","GeneXus.Programs","apupd221", new object[]{ context}, "execute", args);
			if (args != null && args.Length == 3)
			{
				AV3ErrorCode = (short)args[1];
				AV4ErrorDsc = (string)args[2];
			}
			this.cleanup();
		}

		public  override void cleanup( )
		{
			CloseCursors();
			// Only an instance that created its own context closes connections, so a context
			// passed in by a caller stays open for it.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public  override void initialize( )
		{
			AV4ErrorDsc = "";
		}

		IGxDataStore dsDashboards;

		IGxDataStore dsLogs;

		IGxDataStore dsDefault;

		private short AV2TipoDorraVia ;
		private short AV3ErrorCode ;
		private String AV4ErrorDsc ;
		private Object[] args ;
		private short aP1_ErrorCode ;
		private String aP2_ErrorDsc ;
	}
}
