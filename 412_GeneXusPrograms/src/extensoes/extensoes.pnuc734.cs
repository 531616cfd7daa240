/*
 * Collects the ExtEntChave value of each row that one database cursor returns for a given ExtSeq,
 * start and end date-time, in-house flag and history state. execute copies the five inputs into
 * fields. initialize allocates one-element buffers and binds them to the data store provider.
 * ExecutePrivate runs cursor 0 with the inputs and appends one string per row read, then cleanup
 * releases the cursor and, when this object owns its context, the connections. The caller gets the
 * strings through the out parameter, or as the executeUdp return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs.extensoes {
	/// <summary>
	/// Each execute call rebuilds the buffers and the result collection through initialize, so one
	/// instance can serve several queries in sequence.
	/// </summary>
	public class buscaativacoesperiodo : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own context and marks the procedure as main, so cleanup later
		/// closes that context's connections.
		/// </summary>
		public buscaativacoesperiodo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false makes cleanup leave those connections open for
		/// the caller.
		/// </summary>
		public buscaativacoesperiodo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
							DateTime aP1_iniDateTime ,
							DateTime aP2_finDateTime ,
							bool aP3_ExtEntInHouse ,
							string aP4_ExtEntHistEstado ,
							out GxSimpleCollection<string> aP5_RUCCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV12iniDateTime = aP1_iniDateTime;
			this.AV11finDateTime = aP2_finDateTime;
			this.AV9ExtEntInHouse = aP3_ExtEntInHouse;
			this.AV10ExtEntHistEstado = aP4_ExtEntHistEstado;
			// The collection is created here and again in initialize, so keys from an earlier call
			// never reach the new result.
			this.AV13RUCCollection = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP5_RUCCollection=this.AV13RUCCollection;
		}

		public GxSimpleCollection<string> executeUdp( long aP0_ExtSeq ,
													DateTime aP1_iniDateTime ,
													DateTime aP2_finDateTime ,
													bool aP3_ExtEntInHouse ,
													string aP4_ExtEntHistEstado )
		{
			// The out argument goes into a field, and the same AV13RUCCollection that execute
			// filled is returned.
			execute(aP0_ExtSeq, aP1_iniDateTime, aP2_finDateTime, aP3_ExtEntInHouse, aP4_ExtEntHistEstado, out aP5_RUCCollection);
			return AV13RUCCollection ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
									DateTime aP1_iniDateTime ,
									DateTime aP2_finDateTime ,
									bool aP3_ExtEntInHouse ,
									string aP4_ExtEntHistEstado ,
									out GxSimpleCollection<string> aP5_RUCCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV12iniDateTime = aP1_iniDateTime;
			this.AV11finDateTime = aP2_finDateTime;
			this.AV9ExtEntInHouse = aP3_ExtEntInHouse;
			this.AV10ExtEntHistEstado = aP4_ExtEntHistEstado;
			this.AV13RUCCollection = new GxSimpleCollection<string>() ;
			// Unlike execute, this path does not call initialize first; the out parameter receives
			// AV13RUCCollection as it stands once SubmitImpl returns.
			SubmitImpl();
			aP5_RUCCollection=this.AV13RUCCollection;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01K52 */
			pr_default.execute(0, new Object[] {AV8ExtSeq, AV12iniDateTime, AV11finDateTime, AV9ExtEntInHouse, AV10ExtEntHistEstado});
			// Status 101 marks the end of the result set; each pass copies the current row out of
			// the one-element buffers, and readNext refills them.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2086ExtEntHistFecha = P01K52_A2086ExtEntHistFecha[0];
				A2085ExtEntHistEstado = P01K52_A2085ExtEntHistEstado[0];
				A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
				n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
				A2026ExtSeq = P01K52_A2026ExtSeq[0];
				A2050ExtEntChave = P01K52_A2050ExtEntChave[0];
				A2348ExtEntInHouse = P01K52_A2348ExtEntInHouse[0];
				n2348ExtEntInHouse = P01K52_n2348ExtEntInHouse[0];
				// One key is added per row read, in the order the cursor returns rows.
				AV13RUCCollection.Add(A2050ExtEntChave, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			AV13RUCCollection = new GxSimpleCollection<string>();
			P01K52_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
			P01K52_A2085ExtEntHistEstado = new string[] {""} ;
			P01K52_A2348ExtEntInHouse = new bool[] {false} ;
			P01K52_n2348ExtEntInHouse = new bool[] {false} ;
			P01K52_A2026ExtSeq = new long[1] ;
			P01K52_A2050ExtEntChave = new string[] {""} ;
			A2086ExtEntHistFecha = DateTime.MinValue;
			A2085ExtEntHistEstado = "";
			A2050ExtEntChave = "";
			// The inner array lists cursor 0's buffers in the order the data-store helper fills
			// them, so changing their order or count breaks the column-to-buffer mapping.
			pr_default = new DataStoreProvider(context, new buscaativacoesperiodo__default(),
				new Object[][] {
					new Object[] {
					P01K52_A2086ExtEntHistFecha, P01K52_A2085ExtEntHistEstado, P01K52_A2348ExtEntInHouse, P01K52_n2348ExtEntInHouse, P01K52_A2026ExtSeq, P01K52_A2050ExtEntChave
					}
				}
			);
		}

		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string AV10ExtEntHistEstado ;
		private string A2085ExtEntHistEstado ;
		private DateTime AV12iniDateTime ;
		private DateTime AV11finDateTime ;
		private DateTime A2086ExtEntHistFecha ;
		private bool AV9ExtEntInHouse ;
		private bool A2348ExtEntInHouse ;
		private bool n2348ExtEntInHouse ;
		private string A2050ExtEntChave ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<string> AV13RUCCollection ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P01K52_A2086ExtEntHistFecha ;
		private string[] P01K52_A2085ExtEntHistEstado ;
		private bool[] P01K52_A2348ExtEntInHouse ;
		private bool[] P01K52_n2348ExtEntInHouse ;
		private long[] P01K52_A2026ExtSeq ;
		private string[] P01K52_A2050ExtEntChave ;
		private GxSimpleCollection<string> aP5_RUCCollection ;
	}

}
