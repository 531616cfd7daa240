/*
 * Reports whether the CAE record with a given sequence is marked special with 'S' and has a
 * special type of 2, 3 or 4. ExecutePrivate fills a collection with those three types and passes
 * it, together with the current field values, to dynParam so that pcfe149__default can build the
 * WHERE clause. It then runs cursor 0 with the sequence as its only bound parameter. Finding any
 * row sets the result to true; nothing else read from the row is used.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pcfe149 : GXProcedure
	{
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes the connections it opened.
		/// </summary>
		public pcfe149( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain stays false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcfe149( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
							 out bool aP1_isCAEEspecial )
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9isCAEEspecial = false ;
			initialize();
			ExecutePrivate();
			aP1_isCAEEspecial=this.AV9isCAEEspecial;
		}

		/// <summary>
		/// Returns the flag directly; the out value is written into a field and not handed to the
		/// caller.
		/// </summary>
		public bool executeUdp( long aP0_CAESeq )
		{
			execute(aP0_CAESeq, out aP1_isCAEEspecial);
			return AV9isCAEEspecial ;
		}

		public void executeSubmit( long aP0_CAESeq ,
								   out bool aP1_isCAEEspecial )
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9isCAEEspecial = false ;
			SubmitImpl();
			aP1_isCAEEspecial=this.AV9isCAEEspecial;
		}

		protected override void ExecutePrivate( )
		{
			// Clearing first keeps the list at exactly these three types even when the same
			// collection is filled again.
			AV10Coll_TipoCAEEspecial.Clear();
			AV10Coll_TipoCAEEspecial.Add(2, 0);
			AV10Coll_TipoCAEEspecial.Add(3, 0);
			AV10Coll_TipoCAEEspecial.Add(4, 0);
			AV9isCAEEspecial = false;
			// These objects are passed by position and cast back in getDynamicStatement in the
			// same order, so reordering them breaks the casts. Only the collection changes the
			// generated SQL text.
			pr_default.dynParam(0, new Object[]{ new Object[]{
											A1692CAETipoCAEEspecial ,
											AV10Coll_TipoCAEEspecial ,
											A1488CAEEspecial ,
											AV8CAESeq ,
											A30CAESeq } ,
											new int[]{
											2, 10, 10, 4, 4
											}
			});
			/* Using cursor P00YR2 */
			pr_default.execute(0, new Object[] {AV8CAESeq});
			// Example: sequence 500 with type 3 and special 'S' returns true. If the type is 1 or
			// special is 'N', no row matches and the flag stays false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1692CAETipoCAEEspecial = P00YR2_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = P00YR2_n1692CAETipoCAEEspecial[0];
				A1488CAEEspecial = P00YR2_A1488CAEEspecial[0];
				n1488CAEEspecial = P00YR2_n1488CAEEspecial[0];
				A30CAESeq = P00YR2_A30CAESeq[0];
				AV9isCAEEspecial = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Coll_TipoCAEEspecial = new GxSimpleCollection<short>();
			A1488CAEEspecial = "";
			P00YR2_A1692CAETipoCAEEspecial = new short[1] ;
			P00YR2_n1692CAETipoCAEEspecial = new bool[] {false} ;
			P00YR2_A1488CAEEspecial = new string[] {""} ;
			P00YR2_n1488CAEEspecial = new bool[] {false} ;
			P00YR2_A30CAESeq = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcfe149__default(),
				new Object[][] {
					new Object[] {
					P00YR2_A1692CAETipoCAEEspecial, P00YR2_n1692CAETipoCAEEspecial, P00YR2_A1488CAEEspecial, P00YR2_n1488CAEEspecial, P00YR2_A30CAESeq
					}
				}
			);
		}

		private short A1692CAETipoCAEEspecial ;
		private long AV8CAESeq ;
		private long A30CAESeq ;
		private bool AV9isCAEEspecial ;
		private bool n1692CAETipoCAEEspecial ;
		private bool n1488CAEEspecial ;
		private string A1488CAEEspecial ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<short> AV10Coll_TipoCAEEspecial ;
		private IDataStoreProvider pr_default ;
		private short[] P00YR2_A1692CAETipoCAEEspecial ;
		private bool[] P00YR2_n1692CAETipoCAEEspecial ;
		private string[] P00YR2_A1488CAEEspecial ;
		private bool[] P00YR2_n1488CAEEspecial ;
		private long[] P00YR2_A30CAESeq ;
		private bool aP1_isCAEEspecial ;
	}
}
