/*
 * Reads rows from the "Logs" data store that match a set of request-log filter values and returns
 * one SDTLlamada item per row, carrying that row's GUID. Callers pass the twelve filters to
 * execute, executeUdp or executeSubmit. These copy them into AV fields and create an empty output
 * collection, and ExecutePrivate then binds the filters to cursor 0 of the provider built in
 * initialize. Each fetched row lands in the one-element P002Y2 arrays, is copied into the A
 * fields, and its GUID goes into a new collection item. cleanup closes the cursors, and closes
 * connections only when this instance created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class dp_logsrequisicoescount : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context, loads its data stores and marks the instance
		/// as main, so cleanup later closes the connections this instance opened.
		/// </summary>
		public dp_logsrequisicoescount( )
		{
			this.context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close connections that belong to the caller; the Logs and Default stores are still
		/// looked up from that context.
		/// </summary>
		public dp_logsrequisicoescount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_LgReqTipo ,
						 short aP1_LgReqMetodoAPI ,
						 long aP2_LgReqEmpresa ,
						 string aP3_LgReqRUC ,
						 long aP4_LgReqPdeCodigo ,
						 Guid aP5_LgReqIdInHouse ,
						 string aP6_LgReqServidor ,
						 DateTime aP7_IniLgReqDtaHraEntrada ,
						 DateTime aP8_FimLgReqDtaHraEntrada ,
						 decimal aP9_LgReqKB ,
						 long aP10_LgReqQtdDocumentos ,
						 long aP11_LgReqTmpProcessamento ,
						 out GXBaseCollection<SdtSDTLlamada_Llamada> aP12_Gxm2rootcol )
		{
			// Parameters are only stored here; nothing is read from the data store until
			// ExecutePrivate passes these fields to the cursor.
			this.AV7LgReqTipo = aP0_LgReqTipo;
			this.AV8LgReqMetodoAPI = aP1_LgReqMetodoAPI;
			this.AV12LgReqEmpresa = aP2_LgReqEmpresa;
			this.AV11LgReqRUC = aP3_LgReqRUC;
			this.AV10LgReqPdeCodigo = aP4_LgReqPdeCodigo;
			this.AV9LgReqIdInHouse = aP5_LgReqIdInHouse;
			this.AV13LgReqServidor = aP6_LgReqServidor;
			this.AV15IniLgReqDtaHraEntrada = aP7_IniLgReqDtaHraEntrada;
			this.AV14FimLgReqDtaHraEntrada = aP8_FimLgReqDtaHraEntrada;
			this.AV20LgReqKB = aP9_LgReqKB;
			this.AV18LgReqQtdDocumentos = aP10_LgReqQtdDocumentos;
			this.AV19LgReqTmpProcessamento = aP11_LgReqTmpProcessamento;
			// A fresh collection per call keeps results from an earlier call on the same instance
			// out of this one; items are appended to it in the order the cursor returns rows.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "") ;
			// initialize must come before ExecutePrivate: it allocates the row buffers and the
			// data store provider that ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			// The out value is the collection ExecutePrivate filled, assigned only after the run
			// finishes.
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Wrapper that returns the collection instead of using an out parameter; the out value
		/// lands in the aP12_Gxm2rootcol field as a side effect.
		/// </summary>
		public GXBaseCollection<SdtSDTLlamada_Llamada> executeUdp( short aP0_LgReqTipo ,
																	 short aP1_LgReqMetodoAPI ,
																	 long aP2_LgReqEmpresa ,
																	 string aP3_LgReqRUC ,
																	 long aP4_LgReqPdeCodigo ,
																	 Guid aP5_LgReqIdInHouse ,
																	 string aP6_LgReqServidor ,
																	 DateTime aP7_IniLgReqDtaHraEntrada ,
																	 DateTime aP8_FimLgReqDtaHraEntrada ,
																	 decimal aP9_LgReqKB ,
																	 long aP10_LgReqQtdDocumentos ,
																	 long aP11_LgReqTmpProcessamento )
		{
			execute(aP0_LgReqTipo, aP1_LgReqMetodoAPI, aP2_LgReqEmpresa, aP3_LgReqRUC, aP4_LgReqPdeCodigo, aP5_LgReqIdInHouse, aP6_LgReqServidor, aP7_IniLgReqDtaHraEntrada, aP8_FimLgReqDtaHraEntrada, aP9_LgReqKB, aP10_LgReqQtdDocumentos, aP11_LgReqTmpProcessamento, out aP12_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Same parameter copying as execute, but the run goes through the base class SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( short aP0_LgReqTipo ,
								   short aP1_LgReqMetodoAPI ,
								   long aP2_LgReqEmpresa ,
								   string aP3_LgReqRUC ,
								   long aP4_LgReqPdeCodigo ,
								   Guid aP5_LgReqIdInHouse ,
								   string aP6_LgReqServidor ,
								   DateTime aP7_IniLgReqDtaHraEntrada ,
								   DateTime aP8_FimLgReqDtaHraEntrada ,
								   decimal aP9_LgReqKB ,
								   long aP10_LgReqQtdDocumentos ,
								   long aP11_LgReqTmpProcessamento ,
								   out GXBaseCollection<SdtSDTLlamada_Llamada> aP12_Gxm2rootcol )
		{
			this.AV7LgReqTipo = aP0_LgReqTipo;
			this.AV8LgReqMetodoAPI = aP1_LgReqMetodoAPI;
			this.AV12LgReqEmpresa = aP2_LgReqEmpresa;
			this.AV11LgReqRUC = aP3_LgReqRUC;
			this.AV10LgReqPdeCodigo = aP4_LgReqPdeCodigo;
			this.AV9LgReqIdInHouse = aP5_LgReqIdInHouse;
			this.AV13LgReqServidor = aP6_LgReqServidor;
			this.AV15IniLgReqDtaHraEntrada = aP7_IniLgReqDtaHraEntrada;
			this.AV14FimLgReqDtaHraEntrada = aP8_FimLgReqDtaHraEntrada;
			this.AV20LgReqKB = aP9_LgReqKB;
			this.AV18LgReqQtdDocumentos = aP10_LgReqQtdDocumentos;
			this.AV19LgReqTmpProcessamento = aP11_LgReqTmpProcessamento;
			// Created before SubmitImpl so there is a collection to hand back through the out
			// parameter once SubmitImpl returns.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "") ;
			SubmitImpl();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// dynParam receives the filter fields, the current A row fields and an int table as
			// the dynamic parameter set for cursor 0; the query itself is defined by the
			// dp_logsrequisicoescount__logs object given to the provider in initialize.
			pr_logs.dynParam(0, new Object[]{ new Object[]{
												 AV7LgReqTipo ,
												 AV8LgReqMetodoAPI ,
												 AV12LgReqEmpresa ,
												 AV11LgReqRUC ,
												 AV10LgReqPdeCodigo ,
												 AV9LgReqIdInHouse ,
												 AV13LgReqServidor ,
												 AV15IniLgReqDtaHraEntrada ,
												 AV14FimLgReqDtaHraEntrada ,
												 AV20LgReqKB ,
												 AV18LgReqQtdDocumentos ,
												 AV19LgReqTmpProcessamento ,
												 A2413LgReqTipo ,
												 A2433LgReqMetodoAPI ,
												 A2414LgReqEmpresa ,
												 A2415LgReqRUC ,
												 A2416LgReqPdeCodigo ,
												 A2426LgReqIdInHouse ,
												 A2417LgReqServidor ,
												 A2412LgReqDtaHraEntrada ,
												 A2421LgReqKBEntrada ,
												 A2423LgReqKBSaida ,
												 A2418LgReqQtdDocumentos ,
												 A2425LgReqTmpProcessamento } ,
												 new int[]{
												 2, 2, 4, 4, 8, 8, 9, 4, 4, 2, 10, 2, 10, 4, 10, 10, 4, 10, 10, 10, 8, 9, 10, 9, 10, 4, 10, 4, 10
												 }
			});
			/* Using cursor P002Y2 */
			pr_logs.execute(0, new Object[] {AV7LgReqTipo, AV8LgReqMetodoAPI, AV12LgReqEmpresa, AV11LgReqRUC, AV10LgReqPdeCodigo, AV9LgReqIdInHouse, AV13LgReqServidor, AV15IniLgReqDtaHraEntrada, AV14FimLgReqDtaHraEntrada, AV20LgReqKB, AV20LgReqKB, AV18LgReqQtdDocumentos, AV19LgReqTmpProcessamento});
			// execute opens cursor 0 with the filter values, the KB filter appearing twice in that
			// list. The loop runs while the cursor status is not 101, and readNext at the bottom
			// advances to the next row. If no row matches, the body never runs and the collection
			// stays empty.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				// Each row's columns arrive at index 0 of the P002Y2 buffers bound in initialize
				// and are copied into the A fields, each value with its paired n flag where one
				// exists.
				A2425LgReqTmpProcessamento = P002Y2_A2425LgReqTmpProcessamento[0];
				n2425LgReqTmpProcessamento = P002Y2_n2425LgReqTmpProcessamento[0];
				A2418LgReqQtdDocumentos = P002Y2_A2418LgReqQtdDocumentos[0];
				n2418LgReqQtdDocumentos = P002Y2_n2418LgReqQtdDocumentos[0];
				A2423LgReqKBSaida = P002Y2_A2423LgReqKBSaida[0];
				n2423LgReqKBSaida = P002Y2_n2423LgReqKBSaida[0];
				A2421LgReqKBEntrada = P002Y2_A2421LgReqKBEntrada[0];
				n2421LgReqKBEntrada = P002Y2_n2421LgReqKBEntrada[0];
				A2412LgReqDtaHraEntrada = P002Y2_A2412LgReqDtaHraEntrada[0];
				A2417LgReqServidor = P002Y2_A2417LgReqServidor[0];
				n2417LgReqServidor = P002Y2_n2417LgReqServidor[0];
				A2426LgReqIdInHouse = P002Y2_A2426LgReqIdInHouse[0];
				n2426LgReqIdInHouse = P002Y2_n2426LgReqIdInHouse[0];
				A2416LgReqPdeCodigo = P002Y2_A2416LgReqPdeCodigo[0];
				n2416LgReqPdeCodigo = P002Y2_n2416LgReqPdeCodigo[0];
				A2415LgReqRUC = P002Y2_A2415LgReqRUC[0];
				n2415LgReqRUC = P002Y2_n2415LgReqRUC[0];
				A2414LgReqEmpresa = P002Y2_A2414LgReqEmpresa[0];
				n2414LgReqEmpresa = P002Y2_n2414LgReqEmpresa[0];
				A2433LgReqMetodoAPI = P002Y2_A2433LgReqMetodoAPI[0];
				n2433LgReqMetodoAPI = P002Y2_n2433LgReqMetodoAPI[0];
				A2413LgReqTipo = P002Y2_A2413LgReqTipo[0];
				n2413LgReqTipo = P002Y2_n2413LgReqTipo[0];
				A2411LgReqGUID = P002Y2_A2411LgReqGUID[0];
				// A new item per row keeps every collection entry a separate object, one GUID per
				// item, in cursor order.
				Gxm1sdtllamada = new SdtSDTLlamada_Llamada(context);
				Gxm2rootcol.Add(Gxm1sdtllamada, 0);
				Gxm1sdtllamada.gxTpr_Reqguid = A2411LgReqGUID;
				pr_logs.readNext(0);
			}
			// The cursor is closed before cleanup, which also closes any remaining cursors and,
			// for a main instance, the connections.
			pr_logs.close(0);
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate; connections are closed only when IsMain is true,
		/// which only the parameterless constructor sets.
		/// </summary>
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
			// Resets the A fields to empty defaults and allocates a one-element buffer for every
			// cursor column; the provider receives these arrays, and the loop reads the current
			// row from index 0.
			A2415LgReqRUC = "";
			A2426LgReqIdInHouse = Guid.Empty;
			A2417LgReqServidor = "";
			A2412LgReqDtaHraEntrada = DateTime.MinValue;
			P002Y2_A2425LgReqTmpProcessamento = new long[1] ;
			P002Y2_n2425LgReqTmpProcessamento = new bool[] {false} ;
			P002Y2_A2418LgReqQtdDocumentos = new long[1] ;
			P002Y2_n2418LgReqQtdDocumentos = new bool[] {false} ;
			P002Y2_A2423LgReqKBSaida = new decimal[1] ;
			P002Y2_n2423LgReqKBSaida = new bool[] {false} ;
			P002Y2_A2421LgReqKBEntrada = new decimal[1] ;
			P002Y2_n2421LgReqKBEntrada = new bool[] {false} ;
			P002Y2_A2412LgReqDtaHraEntrada = new DateTime[] {DateTime.MinValue} ;
			P002Y2_A2417LgReqServidor = new string[] {""} ;
			P002Y2_n2417LgReqServidor = new bool[] {false} ;
			P002Y2_A2426LgReqIdInHouse = new Guid[] {Guid.Empty} ;
			P002Y2_n2426LgReqIdInHouse = new bool[] {false} ;
			P002Y2_A2416LgReqPdeCodigo = new long[1] ;
			P002Y2_n2416LgReqPdeCodigo = new bool[] {false} ;
			P002Y2_A2415LgReqRUC = new string[] {""} ;
			P002Y2_n2415LgReqRUC = new bool[] {false} ;
			P002Y2_A2414LgReqEmpresa = new long[1] ;
			P002Y2_n2414LgReqEmpresa = new bool[] {false} ;
			P002Y2_A2433LgReqMetodoAPI = new short[1] ;
			P002Y2_n2433LgReqMetodoAPI = new bool[] {false} ;
			P002Y2_A2413LgReqTipo = new short[1] ;
			P002Y2_n2413LgReqTipo = new bool[] {false} ;
			P002Y2_A2411LgReqGUID = new Guid[] {Guid.Empty} ;
			A2411LgReqGUID = Guid.Empty;
			Gxm1sdtllamada = new SdtSDTLlamada_Llamada(context);
			// The buffers are listed in the same order the loop reads them: each column's value
			// followed by its flag where it has one, with the GUID last.
			pr_logs = new DataStoreProvider(context, new dp_logsrequisicoescount__logs(),
				new Object[][] {
					new Object[] {P002Y2_A2425LgReqTmpProcessamento, P002Y2_n2425LgReqTmpProcessamento, P002Y2_A2418LgReqQtdDocumentos, P002Y2_n2418LgReqQtdDocumentos, P002Y2_A2423LgReqKBSaida, P002Y2_n2423LgReqKBSaida, P002Y2_A2421LgReqKBEntrada, P002Y2_n2421LgReqKBEntrada, P002Y2_A2412LgReqDtaHraEntrada, P002Y2_A2417LgReqServidor, 
					P002Y2_n2417LgReqServidor, P002Y2_A2426LgReqIdInHouse, P002Y2_n2426LgReqIdInHouse, P002Y2_A2416LgReqPdeCodigo, P002Y2_n2416LgReqPdeCodigo, P002Y2_A2415LgReqRUC, P002Y2_n2415LgReqRUC, P002Y2_A2414LgReqEmpresa, P002Y2_n2414LgReqEmpresa, P002Y2_A2433LgReqMetodoAPI, 
					P002Y2_n2433LgReqMetodoAPI, P002Y2_A2413LgReqTipo, P002Y2_n2413LgReqTipo, P002Y2_A2411LgReqGUID
					}
				}
			);
		}

		/// <summary>
		/// AV fields hold the caller's filter values for the cursor; A fields hold the current
		/// row's column values.
		/// </summary>
		private short AV7LgReqTipo ;
		private short AV8LgReqMetodoAPI ;
		private short A2413LgReqTipo ;
		private short A2433LgReqMetodoAPI ;
		private long AV12LgReqEmpresa ;
		private long AV10LgReqPdeCodigo ;
		private long AV18LgReqQtdDocumentos ;
		private long AV19LgReqTmpProcessamento ;
		private long A2414LgReqEmpresa ;
		private long A2416LgReqPdeCodigo ;
		private long A2418LgReqQtdDocumentos ;
		private long A2425LgReqTmpProcessamento ;
		private decimal AV20LgReqKB ;
		private decimal A2421LgReqKBEntrada ;
		private decimal A2423LgReqKBSaida ;
		private string AV11LgReqRUC ;
		private string A2415LgReqRUC ;
		private DateTime AV15IniLgReqDtaHraEntrada ;
		private DateTime AV14FimLgReqDtaHraEntrada ;
		private DateTime A2412LgReqDtaHraEntrada ;
		/// <summary>
		/// Flags paired with the columns that have one; each is overwritten from its P002Y2 buffer
		/// on every row.
		/// </summary>
		private bool n2425LgReqTmpProcessamento ;
		private bool n2418LgReqQtdDocumentos ;
		private bool n2423LgReqKBSaida ;
		private bool n2421LgReqKBEntrada ;
		private bool n2417LgReqServidor ;
		private bool n2426LgReqIdInHouse ;
		private bool n2416LgReqPdeCodigo ;
		private bool n2415LgReqRUC ;
		private bool n2414LgReqEmpresa ;
		private bool n2433LgReqMetodoAPI ;
		private bool n2413LgReqTipo ;
		private string AV13LgReqServidor ;
		private string A2417LgReqServidor ;
		private Guid AV9LgReqIdInHouse ;
		private Guid A2426LgReqIdInHouse ;
		private Guid A2411LgReqGUID ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// One-element buffers the provider fills for each fetched row.
		/// </summary>
		private long[] P002Y2_A2425LgReqTmpProcessamento ;
		private bool[] P002Y2_n2425LgReqTmpProcessamento ;
		private long[] P002Y2_A2418LgReqQtdDocumentos ;
		private bool[] P002Y2_n2418LgReqQtdDocumentos ;
		private decimal[] P002Y2_A2423LgReqKBSaida ;
		private bool[] P002Y2_n2423LgReqKBSaida ;
		private decimal[] P002Y2_A2421LgReqKBEntrada ;
		private bool[] P002Y2_n2421LgReqKBEntrada ;
		private DateTime[] P002Y2_A2412LgReqDtaHraEntrada ;
		private string[] P002Y2_A2417LgReqServidor ;
		private bool[] P002Y2_n2417LgReqServidor ;
		private Guid[] P002Y2_A2426LgReqIdInHouse ;
		private bool[] P002Y2_n2426LgReqIdInHouse ;
		private long[] P002Y2_A2416LgReqPdeCodigo ;
		private bool[] P002Y2_n2416LgReqPdeCodigo ;
		private string[] P002Y2_A2415LgReqRUC ;
		private bool[] P002Y2_n2415LgReqRUC ;
		private long[] P002Y2_A2414LgReqEmpresa ;
		private bool[] P002Y2_n2414LgReqEmpresa ;
		private short[] P002Y2_A2433LgReqMetodoAPI ;
		private bool[] P002Y2_n2433LgReqMetodoAPI ;
		private short[] P002Y2_A2413LgReqTipo ;
		private bool[] P002Y2_n2413LgReqTipo ;
		private Guid[] P002Y2_A2411LgReqGUID ;
		/// <summary>
		/// Backing field for the out argument that executeUdp passes to execute.
		/// </summary>
		private GXBaseCollection<SdtSDTLlamada_Llamada> aP12_Gxm2rootcol ;
		private GXBaseCollection<SdtSDTLlamada_Llamada> Gxm2rootcol ;
		private SdtSDTLlamada_Llamada Gxm1sdtllamada ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
	}

}
