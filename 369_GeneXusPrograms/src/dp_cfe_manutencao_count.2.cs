/*
 * Runs one filtered database query over CFE rows and turns each returned row into a new
 * SdtSDT_CFE_Manutencao_CFE item in a collection handed back to the caller. The public entry
 * points copy their twelve inputs into fields, build an empty root collection, then call
 * initialize to set up row buffers and the data-store provider, and executePrivate to bind
 * filters, walk the cursor and release resources. These steps share state through fields, so
 * initialize must run before executePrivate. Only the company code of each row is copied into its
 * item.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class dp_cfe_manutencao_count : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: builds its own context and loads the data stores, and marks the
		/// instance as main so cleanup closes the connections it opened.
		/// </summary>
		public dp_cfe_manutencao_count( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: borrows the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public dp_cfe_manutencao_count( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point that fills the out collection. A caller must pass a valid
		/// company code and filter values, since every parameter is bound into the query.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                             string aP1_CFESerie ,
                             short aP2_CFETipo ,
                             long aP3_CFENumeroInicial ,
                             long aP4_CFENumeroFinal ,
                             short aP5_CFEStatus ,
                             DateTime aP6_InicialDate ,
                             DateTime aP7_FinalDate ,
                             bool aP8_isDataEmissao ,
                             bool aP9_isDataFirma ,
                             short aP10_QtdRegistrosPorPagina ,
                             short aP11_NumeroDaPagina ,
                             out IGxCollection aP12_Gxm2rootcol )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV7CFESerie = aP1_CFESerie;
			this.AV9CFETipo = aP2_CFETipo;
			this.AV6CFENumeroInicial = aP3_CFENumeroInicial;
			this.AV5CFENumeroFinal = aP4_CFENumeroFinal;
			this.AV8CFEStatus = aP5_CFEStatus;
			this.AV18InicialDate = aP6_InicialDate;
			this.AV17FinalDate = aP7_FinalDate;
			this.AV13isDataEmissao = aP8_isDataEmissao;
			this.AV14isDataFirma = aP9_isDataFirma;
			this.AV15QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
			this.AV16NumeroDaPagina = aP11_NumeroDaPagina;
			// A fresh empty collection per call, so results from an earlier call on the same
			// instance are not carried over.
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same flow as execute, but returns the filled collection instead of using an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( long aP0_EmpCodigo ,
                                         string aP1_CFESerie ,
                                         short aP2_CFETipo ,
                                         long aP3_CFENumeroInicial ,
                                         long aP4_CFENumeroFinal ,
                                         short aP5_CFEStatus ,
                                         DateTime aP6_InicialDate ,
                                         DateTime aP7_FinalDate ,
                                         bool aP8_isDataEmissao ,
                                         bool aP9_isDataFirma ,
                                         short aP10_QtdRegistrosPorPagina ,
                                         short aP11_NumeroDaPagina )
		{
			AV10EmpCodigo = aP0_EmpCodigo;
			AV7CFESerie = aP1_CFESerie;
			AV9CFETipo = aP2_CFETipo;
			AV6CFENumeroInicial = aP3_CFENumeroInicial;
			AV5CFENumeroFinal = aP4_CFENumeroFinal;
			AV8CFEStatus = aP5_CFEStatus;
			AV18InicialDate = aP6_InicialDate;
			AV17FinalDate = aP7_FinalDate;
			AV13isDataEmissao = aP8_isDataEmissao;
			AV14isDataFirma = aP9_isDataFirma;
			AV15QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
			AV16NumeroDaPagina = aP11_NumeroDaPagina;
			Gxm2rootcol = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
                                   string aP1_CFESerie ,
                                   short aP2_CFETipo ,
                                   long aP3_CFENumeroInicial ,
                                   long aP4_CFENumeroFinal ,
                                   short aP5_CFEStatus ,
                                   DateTime aP6_InicialDate ,
                                   DateTime aP7_FinalDate ,
                                   bool aP8_isDataEmissao ,
                                   bool aP9_isDataFirma ,
                                   short aP10_QtdRegistrosPorPagina ,
                                   short aP11_NumeroDaPagina ,
                                   out IGxCollection aP12_Gxm2rootcol )
		{
			dp_cfe_manutencao_count objdp_cfe_manutencao_count;
			// A separate instance carries the inputs, so the queued work does not share fields
			// with this object.
			objdp_cfe_manutencao_count = new dp_cfe_manutencao_count();
			objdp_cfe_manutencao_count.AV10EmpCodigo = aP0_EmpCodigo;
			objdp_cfe_manutencao_count.AV7CFESerie = aP1_CFESerie;
			objdp_cfe_manutencao_count.AV9CFETipo = aP2_CFETipo;
			objdp_cfe_manutencao_count.AV6CFENumeroInicial = aP3_CFENumeroInicial;
			objdp_cfe_manutencao_count.AV5CFENumeroFinal = aP4_CFENumeroFinal;
			objdp_cfe_manutencao_count.AV8CFEStatus = aP5_CFEStatus;
			objdp_cfe_manutencao_count.AV18InicialDate = aP6_InicialDate;
			objdp_cfe_manutencao_count.AV17FinalDate = aP7_FinalDate;
			objdp_cfe_manutencao_count.AV13isDataEmissao = aP8_isDataEmissao;
			objdp_cfe_manutencao_count.AV14isDataFirma = aP9_isDataFirma;
			objdp_cfe_manutencao_count.AV15QtdRegistrosPorPagina = aP10_QtdRegistrosPorPagina;
			objdp_cfe_manutencao_count.AV16NumeroDaPagina = aP11_NumeroDaPagina;
			objdp_cfe_manutencao_count.Gxm2rootcol = new GxObjectCollection( context, "SDT_CFE_Manutencao.CFE", "", "SdtSDT_CFE_Manutencao_CFE", "GeneXus.Programs");
			// Copies submit settings from the current context onto the new instance's own context
			// before it runs.
			objdp_cfe_manutencao_count.context.SetSubmitInitialConfig(context);
			objdp_cfe_manutencao_count.initialize();
			// Runs executePrivate on a thread-pool thread with the caller's culture, so this
			// method returns before the query runs.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_cfe_manutencao_count);
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo must be the dp_cfe_manutencao_count instance queued by
		/// executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_cfe_manutencao_count)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the failure to the event log before the exception is raised again.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e ;
			}
		}

		/// <summary>
		/// Binds the filters, reads every matching row into the collection, then closes the cursor
		/// and cleans up. Each step depends on pr_default, which initialize creates.
		/// </summary>
		void executePrivate( )
		{
			// Gives the provider the filter values and row columns for cursor 0, with one type
			// code per value (17 of each). Both date flags and both date columns are included, so
			// the statement can be built from whichever filters apply.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A29CFEStatus ,
			                                     AV8CFEStatus ,
			                                     AV14isDataFirma ,
			                                     AV13isDataEmissao ,
			                                     AV5CFENumeroFinal ,
			                                     AV6CFENumeroInicial ,
			                                     AV9CFETipo ,
			                                     AV7CFESerie ,
			                                     A448CFEDatAssinatura ,
			                                     AV17FinalDate ,
			                                     AV18InicialDate ,
			                                     A32CFEDatEmiss ,
			                                     A28CFENumero ,
			                                     A26CFEtipo ,
			                                     A27CFESerie ,
			                                     AV10EmpCodigo ,
			                                     A1EmpCodigo } ,
			                                     new int[]{
			                                     2, 2, 10, 10, 4, 4, 2, 7, 8, 8, 8, 8, 3, 2, 7, 4, 4
			                                     }
			});
			/* Using cursor P00142 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo, AV8CFEStatus, AV17FinalDate, AV18InicialDate, AV17FinalDate, AV18InicialDate, AV5CFENumeroFinal, AV6CFENumeroInicial, AV9CFETipo, AV7CFESerie});
			// Reads rows until the cursor status becomes 101. If no row matches, the loop body
			// never runs and the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider fills these one-element buffers on each fetch, and element 0 holds
				// the current row's columns.
				A1EmpCodigo = P00142_A1EmpCodigo[0];
				A27CFESerie = P00142_A27CFESerie[0];
				A26CFEtipo = P00142_A26CFEtipo[0];
				A28CFENumero = P00142_A28CFENumero[0];
				A32CFEDatEmiss = P00142_A32CFEDatEmiss[0];
				A448CFEDatAssinatura = P00142_A448CFEDatAssinatura[0];
				A29CFEStatus = P00142_A29CFEStatus[0];
				// A new item for each row, so no two entries in the collection are the same
				// object.
				Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
				// The field is set after Add, and the change still shows in the collection because
				// it holds a reference to the same item.
				Gxm2rootcol.Add(Gxm1sdt_cfe_manutencao, 0);
				Gxm1sdt_cfe_manutencao.gxTpr_Empcodigo = A1EmpCodigo;
				// Moves the cursor forward. Without it the loop would keep seeing the same row and
				// never end.
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cleanup, whether or not any rows were read.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a stand-alone instance, then ends the program run through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate. It resets the per-row fields and builds the buffers and
		/// the data-store provider used by the query.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A32CFEDatEmiss = DateTime.MinValue;
			A27CFESerie = "";
			// One-element arrays, one per selected column. Their order here must match the column
			// order that the provider registration below expects.
			P00142_A1EmpCodigo = new long[1] ;
			P00142_A27CFESerie = new String[] {""} ;
			P00142_A26CFEtipo = new short[1] ;
			P00142_A28CFENumero = new int[1] ;
			P00142_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00142_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00142_A29CFEStatus = new short[1] ;
			Gxm1sdt_cfe_manutencao = new SdtSDT_CFE_Manutencao_CFE(context);
			// Connects cursor 0, defined in dp_cfe_manutencao_count__default, to the row buffers
			// above, in the order the rows are read.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_cfe_manutencao_count__default(),
				new Object[][] {
					new Object[] {
					P00142_A1EmpCodigo, P00142_A27CFESerie, P00142_A26CFEtipo, P00142_A28CFENumero, P00142_A32CFEDatEmiss, P00142_A448CFEDatAssinatura, P00142_A29CFEStatus
					}
				}
			);
			// Clears the context error code so an earlier failure is not reported for this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields beginning with AV hold the call's inputs. Those beginning with A hold the current
		/// row's column values.
		/// </summary>
		private short AV9CFETipo ;
		private short AV8CFEStatus ;
		private short AV15QtdRegistrosPorPagina ;
		private short AV16NumeroDaPagina ;
		private short A29CFEStatus ;
		private short A26CFEtipo ;
		private int A28CFENumero ;
		private long AV10EmpCodigo ;
		private long AV6CFENumeroInicial ;
		private long AV5CFENumeroFinal ;
		private long A1EmpCodigo ;
		private string scmdbuf ;
		private DateTime AV18InicialDate ;
		private DateTime AV17FinalDate ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private bool AV13isDataEmissao ;
		private bool AV14isDataFirma ;
		private string AV7CFESerie ;
		private string A27CFESerie ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Receive buffers for cursor P00142, one array per column, refilled on each fetch.
		/// </summary>
		private long[] P00142_A1EmpCodigo ;
		private string[] P00142_A27CFESerie ;
		private short[] P00142_A26CFEtipo ;
		private int[] P00142_A28CFENumero ;
		private DateTime[] P00142_A32CFEDatEmiss ;
		private DateTime[] P00142_A448CFEDatAssinatura ;
		private short[] P00142_A29CFEStatus ;
		private IDataStoreProvider pr_default ;
		private IGxCollection aP12_Gxm2rootcol ;
		/// <summary>
		/// Result collection. Every item in it has the SdtSDT_CFE_Manutencao_CFE type, as the
		/// attribute declares.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDT_CFE_Manutencao_CFE ))]
		private IGxCollection Gxm2rootcol ;
		private SdtSDT_CFE_Manutencao_CFE Gxm1sdt_cfe_manutencao ;
	}

}
