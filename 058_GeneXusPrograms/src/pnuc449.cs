/*
 * Looks up CotUIValor for the current year, falling back one year at a time over at most five
 * years, and returns 0 if no row is found. The year comes from the date that pnuc140 returns. Each
 * year is queried through cursor P01202, defined in pnuc449__default, and its results arrive in
 * the P01202_ arrays created in initialize.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc449 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// The standalone constructor owns its context, so cleanup closes its connections. Both
		/// constructors fetch the "Logs" and "Default" data stores.
		/// </summary>
		public pnuc449( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc449( IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out decimal aP0_CotUIValor )
		{
			this.AV9CotUIValor = 0 ;
			initialize();
			ExecutePrivate();
			aP0_CotUIValor=this.AV9CotUIValor;
		}

		public decimal executeUdp( )
		{
			execute(out aP0_CotUIValor);
			return AV9CotUIValor ;
		}

		public void executeSubmit( out decimal aP0_CotUIValor )
		{
			this.AV9CotUIValor = 0 ;
			SubmitImpl();
			aP0_CotUIValor=this.AV9CotUIValor;
		}

		protected override void ExecutePrivate( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
			AV8anoAtual = (short)(DateTimeUtil.Year( GXt_dtime1));
			AV11i = 5;
			// AV11i counts down from 5, so when no row exists, years Y, Y-1 and down to Y-4 are
			// tried.
			while ( AV11i > 0 )
			{
				AV11i = (short)(AV11i-1);
				/* Using cursor P01202 */
				pr_default.execute(0, new Object[] {AV8anoAtual});
				// Status 101 means the cursor returned no row. On the first row the value is taken
				// and AV11i is set to 0, so the outer loop ends after this year.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1868CotUIAno = P01202_A1868CotUIAno[0];
					A1869CotUIValor = P01202_A1869CotUIValor[0];
					AV9CotUIValor = A1869CotUIValor;
					AV11i = 0;
					break;
				}
				// The cursor is closed on each pass before it is reopened with the earlier year.
				pr_default.close(0);
				AV8anoAtual = (short)(AV8anoAtual-1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P01202_A1868CotUIAno = new short[1] ;
			P01202_A1869CotUIValor = new decimal[1] ;
			// Binds the cursor helper to the buffer arrays; getResults writes the year and value
			// into their first slots.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc449__default(),
				new Object[][] {
					new Object[] {
					P01202_A1868CotUIAno, P01202_A1869CotUIValor
					}
				}
			);
		}

		private short AV8anoAtual ;
		private short AV11i ;
		private short A1868CotUIAno ;
		private decimal AV9CotUIValor ;
		private decimal A1869CotUIValor ;
		private DateTime GXt_dtime1 ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P01202_A1868CotUIAno ;
		private decimal[] P01202_A1869CotUIValor ;
		private decimal aP0_CotUIValor ;
	}

}
