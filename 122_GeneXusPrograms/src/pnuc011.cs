/*
 * Reports whether a CFETipo code belongs to a fixed list of 21 values, returning true for those
 * and false for every other code, without touching any data store.
 */
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pnuc011 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates its own context; IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc011( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc011( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result starts false and is set by ExecutePrivate; initialize has nothing to prepare.
		/// </summary>
		public void execute( short aP0_CFETipo ,
							 out bool aP1_isContingencia )
		{
			this.AV10CFETipo = aP0_CFETipo;
			this.AV9isContingencia = false ;
			initialize();
			ExecutePrivate();
			aP1_isContingencia=this.AV9isContingencia;
		}

		/// <summary>
		/// Function-style wrapper that returns the out value directly.
		/// </summary>
		public bool executeUdp( short aP0_CFETipo )
		{
			execute(aP0_CFETipo, out aP1_isContingencia);
			return AV9isContingencia ;
		}

		public void executeSubmit( short aP0_CFETipo ,
								   out bool aP1_isContingencia )
		{
			this.AV10CFETipo = aP0_CFETipo;
			this.AV9isContingencia = false ;
			SubmitImpl();
			aP1_isContingencia=this.AV9isContingencia;
		}

		protected override void ExecutePrivate( )
		{
			// The codes are matched exactly; for example 212 gives true, while 210 or 0 gives
			// false.
			if ( ( AV10CFETipo == 211 ) || ( AV10CFETipo == 212 ) || ( AV10CFETipo == 213 ) || ( AV10CFETipo == 201 ) || ( AV10CFETipo == 202 ) || ( AV10CFETipo == 203 ) || ( AV10CFETipo == 281 ) || ( AV10CFETipo == 282 ) || ( AV10CFETipo == 221 ) || ( AV10CFETipo == 222 ) || ( AV10CFETipo == 223 ) || ( AV10CFETipo == 224 ) || ( AV10CFETipo == 241 ) || ( AV10CFETipo == 242 ) || ( AV10CFETipo == 243 ) || ( AV10CFETipo == 231 ) || ( AV10CFETipo == 232 ) || ( AV10CFETipo == 233 ) || ( AV10CFETipo == 251 ) || ( AV10CFETipo == 252 ) || ( AV10CFETipo == 253 ) )
			{
				AV9isContingencia = true ;
			}
			else
			{
				AV9isContingencia = false ;
			}
			cleanup();
		}

		/// <summary>
		/// No cursors are opened here, so cleanup only closes connections for a standalone run and
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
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

		private short AV10CFETipo ;
		private bool AV9isContingencia ;
		private bool aP1_isContingencia ;
	}

}
