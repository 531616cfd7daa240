/*
 * Decides whether a document type code is one of a fixed set of 21 codes in the 201–282 range. It
 * returns true for those codes and false for every other value, including 0 and negative numbers.
 * It does no data access, so cleanup only closes connections when the procedure owns its context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc011 : GXProcedure {
		private short AV10CFETipo ;
		private bool AV9isContingencia ;
		private bool aP1_isContingencia ;

		public pnuc011()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Ignores the extra handle and Java context arguments and uses the shared context as the
		/// plain context constructor does.
		/// </summary>
		public pnuc011( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( short aP0_CFETipo ,
							 out bool aP1_isContingencia )
		{
			this.AV10CFETipo = aP0_CFETipo;
			// The flag is reset before each run, so no earlier result can carry over.
			this.AV9isContingencia = false ;
			initialize();
			executePrivate();
			aP1_isContingencia=this.AV9isContingencia;
		}

		public bool executeUdp( short aP0_CFETipo )
		{
			this.AV10CFETipo = aP0_CFETipo;
			this.AV9isContingencia = false ;
			initialize();
			executePrivate();
			aP1_isContingencia=this.AV9isContingencia;
			return AV9isContingencia ;
		}

		/// <summary>
		/// Runs on a thread-pool thread. The out value is read at once from this instance and does
		/// not wait for the queued result.
		/// </summary>
		public void executeSubmit( short aP0_CFETipo ,
								   out bool aP1_isContingencia )
		{
			pnuc011 objpnuc011;
			objpnuc011 = new pnuc011();
			objpnuc011.AV10CFETipo = aP0_CFETipo;
			objpnuc011.AV9isContingencia = false ;
			objpnuc011.context.SetSubmitInitialConfig(context);
			objpnuc011.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc011);
			aP1_isContingencia=this.AV9isContingencia;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The codes must match exactly. For example, 211 and 253 give true, while 111, 200,
			// 210 and 283 give false.
			if ( ( AV10CFETipo == 211 ) || ( AV10CFETipo == 212 ) || ( AV10CFETipo == 213 ) || ( AV10CFETipo == 201 ) || ( AV10CFETipo == 202 ) || ( AV10CFETipo == 203 ) || ( AV10CFETipo == 281 ) || ( AV10CFETipo == 282 ) || ( AV10CFETipo == 221 ) || ( AV10CFETipo == 222 ) || ( AV10CFETipo == 223 ) || ( AV10CFETipo == 224 ) || ( AV10CFETipo == 241 ) || ( AV10CFETipo == 242 ) || ( AV10CFETipo == 243 ) || ( AV10CFETipo == 231 ) || ( AV10CFETipo == 232 ) || ( AV10CFETipo == 233 ) || ( AV10CFETipo == 251 ) || ( AV10CFETipo == 252 ) || ( AV10CFETipo == 253 ) )
			{
				AV9isContingencia = true;
			}
			else
			{
				AV9isContingencia = false;
			}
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
			context.Gx_err = 0;
		}

	}

}
