/*
 * Marks each receptor in a migration batch, then rewrites its stored details from the batch,
 * counting the items processed and reporting failure through output values. executePrivate first
 * walks the receptor list and runs cursor 0 for each item with the batch's company key, the item's
 * code and an EmlArchivos value of 1. Status 1 on any item stops the whole run. After a commit,
 * S111 delegates to S121, which walks the same list again, reads one matching row through cursor 1
 * and writes it back through cursor 2 with the item's values. Failures in that second pass are
 * rolled back and retried, and every path ends in cleanup, which commits and releases the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	#pragma warning disable 162
	public class pmig016 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the context's connections.
		/// </summary>
		public pmig016( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so IsMain stays false and cleanup leaves its
		/// connections open.
		/// </summary>
		public pmig016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: resets the outputs, builds the cursors in initialize, runs the
		/// migration, then copies the fields out. For example, with three items where cursor 0
		/// reports status 1 on the second, countMig is 2 and isReturn is true.
		/// </summary>
		public void execute( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
							 out long aP1_countMig ,
							 out bool aP2_isError ,
							 out string aP3_ErrorDsc ,
							 out bool aP4_isReturn )
		{
			this.AV9SDTMigracionDatosReceptores = aP0_SDTMigracionDatosReceptores;
			this.AV16countMig = 0 ;
			this.AV12isError = false ;
			this.AV13ErrorDsc = "" ;
			this.AV17isReturn = false ;
			initialize();
			executePrivate();
			aP1_countMig=this.AV16countMig;
			aP2_isError=this.AV12isError;
			aP3_ErrorDsc=this.AV13ErrorDsc;
			aP4_isReturn=this.AV17isReturn;
		}

		/// <summary>
		/// Same run as execute, but isReturn is the return value instead of an out parameter.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
								out long aP1_countMig ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			this.AV9SDTMigracionDatosReceptores = aP0_SDTMigracionDatosReceptores;
			this.AV16countMig = 0 ;
			this.AV12isError = false ;
			this.AV13ErrorDsc = "" ;
			this.AV17isReturn = false ;
			initialize();
			executePrivate();
			aP1_countMig=this.AV16countMig;
			aP2_isError=this.AV12isError;
			aP3_ErrorDsc=this.AV13ErrorDsc;
			aP4_isReturn=this.AV17isReturn;
			return AV17isReturn ;
		}

		/// <summary>
		/// Prepares a fresh standalone instance with the same input and queues its run on the
		/// thread pool. The call returns without waiting, and its outputs are taken from this
		/// instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosReceptores aP0_SDTMigracionDatosReceptores ,
								   out long aP1_countMig ,
								   out bool aP2_isError ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isReturn )
		{
			pmig016 objpmig016;
			objpmig016 = new pmig016();
			objpmig016.AV9SDTMigracionDatosReceptores = aP0_SDTMigracionDatosReceptores;
			objpmig016.AV16countMig = 0 ;
			objpmig016.AV12isError = false ;
			objpmig016.AV13ErrorDsc = "" ;
			objpmig016.AV17isReturn = false ;
			objpmig016.context.SetSubmitInitialConfig(context);
			objpmig016.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmig016);
			aP1_countMig=this.AV16countMig;
			aP2_isError=this.AV12isError;
			aP3_ErrorDsc=this.AV13ErrorDsc;
			aP4_isReturn=this.AV17isReturn;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance, writes any exception to the event log,
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig016)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV16countMig = 0;
			AV17isReturn = false;
			AV20GXV1 = 1;
			// First pass over the receptor list, indexed from 1 up to Count. An empty list skips
			// both passes and leaves countMig at 0.
			while ( AV20GXV1 <= AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Count )
			{
				AV8DatosItem = ((SdtSDTMigracionDatosReceptores_DatosReceptorItem)AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Item(AV20GXV1));
				// Key values for cursor 0: the company key comes from the batch, the code from the
				// current item.
				A156EmpRuc = AV9SDTMigracionDatosReceptores.gxTpr_Empruc;
				A531CadRcpCodigo = AV8DatosItem.gxTpr_Cadrcpcodigo;
				// Counted before the cursor runs, so an item that fails is still included in
				// countMig.
				AV16countMig = (long)(AV16countMig+1);
				// EmlArchivos is sent as 1 with its null flag cleared; the second pass later
				// writes the item's own value for this field.
				A978CadRcpEmlArchivos = 1;
				n978CadRcpEmlArchivos = false;
				/* Using cursor P01362 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A531CadRcpCodigo, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos});
				pr_default.close(0);
				// TNUC018 is flagged as updated in the smart cache after every execution of cursor
				// 0, before its status is checked.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC018");
				// Status 1 from cursor 0 sets the GXM_noupdate message and ends the run at once.
				// The remaining items are skipped, the second pass never runs, and cleanup commits
				// whatever earlier items did.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					AV17isReturn = true;
					cleanup();
					if (true) return;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// The inserted rows are committed here, so a rollback in S111 keeps them for the retry.
			context.CommitDataStores("pmig016",pr_default);
			AV14tentativas = 0;
			while ( true )
			{
				try
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					break;
				}
				catch( Exception e )
				{
					// Any exception from the second pass discards its uncommitted updates before
					// the retry decision.
					context.RollbackDataStores("pmig016",pr_default);
					// Counter trace: failures at 0, 1 and 2 raise it to 1, 2 and 3, with a
					// GXUtil.Sleep(1) pause each time. The fourth failure, with the counter at 3,
					// takes the error path, so S111 runs at most four times.
					if ( AV14tentativas < 3 )
					{
						AV14tentativas = (short)(AV14tentativas+1);
						AV15slp = GXUtil.Sleep( 1);
					}
					else
					{
						// After the last retry, the full exception text becomes the error
						// description. It is also passed to plog001 together with the batch's
						// company key and this program's name.
						AV11ExceptionErrorDsc = e.ToString();
						AV12isError = true;
						AV13ErrorDsc = AV11ExceptionErrorDsc;
						new GeneXus.Programs.plog001( context ).execute(  0,  AV9SDTMigracionDatosReceptores.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV11ExceptionErrorDsc,  AV21Pgmname,  1) ;
						// The rollback above has already dropped the failed pass, so this commit
						// does not keep any of its work.
						cleanup();
						if (true) return;
					}
				}
			}
			// Normal end: cleanup commits the updates made by the second pass.
			cleanup();
		}

		/// <summary>
		/// Second-pass wrapper: runs S121 and returns early if returnInSub is set.
		/// </summary>
		protected void S111( )
		{
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// For each item, looks up the stored receptor by the batch's company key and the item's
		/// code and rewrites only the first row found. An item with no matching row is skipped
		/// without error.
		/// </summary>
		protected void S121( )
		{
			AV22GXV2 = 1;
			while ( AV22GXV2 <= AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Count )
			{
				AV8DatosItem = ((SdtSDTMigracionDatosReceptores_DatosReceptorItem)AV9SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Item(AV22GXV2));
				/* Using cursor P01363 */
				pr_default.execute(1, new Object[] {AV9SDTMigracionDatosReceptores.gxTpr_Empruc, AV8DatosItem.gxTpr_Cadrcpcodigo});
				// Status 101 ends the loop without a row. The unconditional break at the bottom
				// limits each item to one updated row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Loads the fetched row into the A fields. Every field except the two keys is
					// then overwritten by the item's values below.
					A531CadRcpCodigo = P01363_A531CadRcpCodigo[0];
					A156EmpRuc = P01363_A156EmpRuc[0];
					A540CadRcpCidade = P01363_A540CadRcpCidade[0];
					n540CadRcpCidade = P01363_n540CadRcpCidade[0];
					A539CadRcpCodPais = P01363_A539CadRcpCodPais[0];
					n539CadRcpCodPais = P01363_n539CadRcpCodPais[0];
					A538CadRcpCodPostal = P01363_A538CadRcpCodPostal[0];
					n538CadRcpCodPostal = P01363_n538CadRcpCodPostal[0];
					A537CadRcpDepartamento = P01363_A537CadRcpDepartamento[0];
					n537CadRcpDepartamento = P01363_n537CadRcpDepartamento[0];
					A536CadRcpEmail = P01363_A536CadRcpEmail[0];
					n536CadRcpEmail = P01363_n536CadRcpEmail[0];
					A978CadRcpEmlArchivos = P01363_A978CadRcpEmlArchivos[0];
					n978CadRcpEmlArchivos = P01363_n978CadRcpEmlArchivos[0];
					A927CadRcpEndDstEntrega = P01363_A927CadRcpEndDstEntrega[0];
					n927CadRcpEndDstEntrega = P01363_n927CadRcpEndDstEntrega[0];
					A535CadRcpEndereco = P01363_A535CadRcpEndereco[0];
					n535CadRcpEndereco = P01363_n535CadRcpEndereco[0];
					A913CadRcpEndPais = P01363_A913CadRcpEndPais[0];
					n913CadRcpEndPais = P01363_n913CadRcpEndPais[0];
					A900CadRcpInfoAdicional = P01363_A900CadRcpInfoAdicional[0];
					n900CadRcpInfoAdicional = P01363_n900CadRcpInfoAdicional[0];
					A534CadRcpNroDocumento = P01363_A534CadRcpNroDocumento[0];
					n534CadRcpNroDocumento = P01363_n534CadRcpNroDocumento[0];
					A532CadRcpRazSocial = P01363_A532CadRcpRazSocial[0];
					A533CadRcpTipDoc = P01363_A533CadRcpTipDoc[0];
					n533CadRcpTipDoc = P01363_n533CadRcpTipDoc[0];
					A992CadRcpTipDocDsc = P01363_A992CadRcpTipDocDsc[0];
					n992CadRcpTipDocDsc = P01363_n992CadRcpTipDocDsc[0];
					A1913CadRcpMigradoInHouse = P01363_A1913CadRcpMigradoInHouse[0];
					n1913CadRcpMigradoInHouse = P01363_n1913CadRcpMigradoInHouse[0];
					// Each item value is paired with its null flag cleared, so the update sends it
					// as a non-null value. RazSocial has no null flag and is always sent as is.
					A540CadRcpCidade = AV8DatosItem.gxTpr_Cadrcpcidade;
					n540CadRcpCidade = false;
					A539CadRcpCodPais = AV8DatosItem.gxTpr_Cadrcpcodpais;
					n539CadRcpCodPais = false;
					A538CadRcpCodPostal = AV8DatosItem.gxTpr_Cadrcpcodpostal;
					n538CadRcpCodPostal = false;
					A537CadRcpDepartamento = AV8DatosItem.gxTpr_Cadrcpdepartamento;
					n537CadRcpDepartamento = false;
					A536CadRcpEmail = AV8DatosItem.gxTpr_Cadrcpemail;
					n536CadRcpEmail = false;
					A978CadRcpEmlArchivos = AV8DatosItem.gxTpr_Cadrcpemlarchivos;
					n978CadRcpEmlArchivos = false;
					A927CadRcpEndDstEntrega = AV8DatosItem.gxTpr_Cadrcpenddstentrega;
					n927CadRcpEndDstEntrega = false;
					A535CadRcpEndereco = AV8DatosItem.gxTpr_Cadrcpendereco;
					n535CadRcpEndereco = false;
					A913CadRcpEndPais = AV8DatosItem.gxTpr_Cadrcpendpais;
					n913CadRcpEndPais = false;
					A900CadRcpInfoAdicional = AV8DatosItem.gxTpr_Cadrcpinfoadicional;
					n900CadRcpInfoAdicional = false;
					A534CadRcpNroDocumento = AV8DatosItem.gxTpr_Cadrcpnrodocumento;
					n534CadRcpNroDocumento = false;
					A532CadRcpRazSocial = AV8DatosItem.gxTpr_Cadrcprazsocial;
					A533CadRcpTipDoc = AV8DatosItem.gxTpr_Cadrcptipdoc;
					n533CadRcpTipDoc = false;
					A992CadRcpTipDocDsc = AV8DatosItem.gxTpr_Cadrcptipdocdsc;
					n992CadRcpTipDocDsc = false;
					// MigradoInHouse is forced to true on every updated row, whatever the item
					// holds.
					A1913CadRcpMigradoInHouse = true;
					n1913CadRcpMigradoInHouse = false;
					/* Using cursor P01364 */
					pr_default.execute(2, new Object[] {n540CadRcpCidade, A540CadRcpCidade, n539CadRcpCodPais, A539CadRcpCodPais, n538CadRcpCodPostal, A538CadRcpCodPostal, n537CadRcpDepartamento, A537CadRcpDepartamento, n536CadRcpEmail, A536CadRcpEmail, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos, n927CadRcpEndDstEntrega, A927CadRcpEndDstEntrega, n535CadRcpEndereco, A535CadRcpEndereco, n913CadRcpEndPais, A913CadRcpEndPais, n900CadRcpInfoAdicional, A900CadRcpInfoAdicional, n534CadRcpNroDocumento, A534CadRcpNroDocumento, A532CadRcpRazSocial, n533CadRcpTipDoc, A533CadRcpTipDoc, n992CadRcpTipDocDsc, A992CadRcpTipDocDsc, n1913CadRcpMigradoInHouse, A1913CadRcpMigradoInHouse, A156EmpRuc, A531CadRcpCodigo});
					// Cursor 2 received each null flag directly before its value, with the company
					// key and code last to select the row. It is closed right after this single
					// execution.
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC018");
					if (true) break;
				}
				// Cursor 1 is closed for each item so the next item can reopen it with new keys.
				pr_default.close(1);
				AV22GXV2 = (int)(AV22GXV2+1);
			}
		}

		/// <summary>
		/// Shared exit for every path: commits pending work, closes connections only for a
		/// standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig016",pr_default);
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

		/// <summary>
		/// Creates the working item, empty defaults and the data store provider whose cursor table
		/// serves all database access in executePrivate and S121.
		/// </summary>
		public override void initialize( )
		{
			AV8DatosItem = new SdtSDTMigracionDatosReceptores_DatosReceptorItem(context);
			A156EmpRuc = "";
			Gx_emsg = "";
			AV11ExceptionErrorDsc = "";
			AV21Pgmname = "";
			scmdbuf = "";
			// One-element buffers that the provider fills on each fetch of cursor 1; S121 reads
			// element 0 of each.
			P01363_A531CadRcpCodigo = new long[1] ;
			P01363_A156EmpRuc = new string[] {""} ;
			P01363_A540CadRcpCidade = new string[] {""} ;
			P01363_n540CadRcpCidade = new bool[] {false} ;
			P01363_A539CadRcpCodPais = new string[] {""} ;
			P01363_n539CadRcpCodPais = new bool[] {false} ;
			P01363_A538CadRcpCodPostal = new int[1] ;
			P01363_n538CadRcpCodPostal = new bool[] {false} ;
			P01363_A537CadRcpDepartamento = new string[] {""} ;
			P01363_n537CadRcpDepartamento = new bool[] {false} ;
			P01363_A536CadRcpEmail = new string[] {""} ;
			P01363_n536CadRcpEmail = new bool[] {false} ;
			P01363_A978CadRcpEmlArchivos = new short[1] ;
			P01363_n978CadRcpEmlArchivos = new bool[] {false} ;
			P01363_A927CadRcpEndDstEntrega = new string[] {""} ;
			P01363_n927CadRcpEndDstEntrega = new bool[] {false} ;
			P01363_A535CadRcpEndereco = new string[] {""} ;
			P01363_n535CadRcpEndereco = new bool[] {false} ;
			P01363_A913CadRcpEndPais = new string[] {""} ;
			P01363_n913CadRcpEndPais = new bool[] {false} ;
			P01363_A900CadRcpInfoAdicional = new string[] {""} ;
			P01363_n900CadRcpInfoAdicional = new bool[] {false} ;
			P01363_A534CadRcpNroDocumento = new string[] {""} ;
			P01363_n534CadRcpNroDocumento = new bool[] {false} ;
			P01363_A532CadRcpRazSocial = new string[] {""} ;
			P01363_A533CadRcpTipDoc = new short[1] ;
			P01363_n533CadRcpTipDoc = new bool[] {false} ;
			P01363_A992CadRcpTipDocDsc = new string[] {""} ;
			P01363_n992CadRcpTipDocDsc = new bool[] {false} ;
			P01363_A1913CadRcpMigradoInHouse = new bool[] {false} ;
			P01363_n1913CadRcpMigradoInHouse = new bool[] {false} ;
			A540CadRcpCidade = "";
			A539CadRcpCodPais = "";
			A537CadRcpDepartamento = "";
			A536CadRcpEmail = "";
			A927CadRcpEndDstEntrega = "";
			A535CadRcpEndereco = "";
			A913CadRcpEndPais = "";
			A900CadRcpInfoAdicional = "";
			A534CadRcpNroDocumento = "";
			A532CadRcpRazSocial = "";
			A992CadRcpTipDocDsc = "";
			// Inner arrays are indexed by cursor number, and cursor 1 is the only one given result
			// buffers because it is the only one whose rows are read.
			pr_default = new DataStoreProvider(context, new pmig016__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P01363_A531CadRcpCodigo, P01363_A156EmpRuc, P01363_A540CadRcpCidade, P01363_n540CadRcpCidade, P01363_A539CadRcpCodPais, P01363_n539CadRcpCodPais, P01363_A538CadRcpCodPostal, P01363_n538CadRcpCodPostal, P01363_A537CadRcpDepartamento, P01363_n537CadRcpDepartamento,
					P01363_A536CadRcpEmail, P01363_n536CadRcpEmail, P01363_A978CadRcpEmlArchivos, P01363_n978CadRcpEmlArchivos, P01363_A927CadRcpEndDstEntrega, P01363_n927CadRcpEndDstEntrega, P01363_A535CadRcpEndereco, P01363_n535CadRcpEndereco, P01363_A913CadRcpEndPais, P01363_n913CadRcpEndPais,
					P01363_A900CadRcpInfoAdicional, P01363_n900CadRcpInfoAdicional, P01363_A534CadRcpNroDocumento, P01363_n534CadRcpNroDocumento, P01363_A532CadRcpRazSocial, P01363_A533CadRcpTipDoc, P01363_n533CadRcpTipDoc, P01363_A992CadRcpTipDocDsc, P01363_n992CadRcpTipDocDsc, P01363_A1913CadRcpMigradoInHouse,
					P01363_n1913CadRcpMigradoInHouse
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to plog001 once the retries are exhausted.
			AV21Pgmname = "PMIG016";
			/* GeneXus formulas. */
			AV21Pgmname = "PMIG016";
			context.Gx_err = 0;
		}

		private short A978CadRcpEmlArchivos ;
		/// <summary>
		/// Retry counter for the second pass, reset to 0 just before its loop.
		/// </summary>
		private short AV14tentativas ;
		private short AV15slp ;
		private short A533CadRcpTipDoc ;
		private int AV20GXV1 ;
		private int GX_INS123;
		private int AV22GXV2 ;
		private int A538CadRcpCodPostal ;
		/// <summary>
		/// Number of receptor items reached by the first pass, returned as countMig.
		/// </summary>
		private long AV16countMig ;
		private long A531CadRcpCodigo ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string AV21Pgmname ;
		private string scmdbuf ;
		private string A539CadRcpCodPais ;
		private bool AV17isReturn ;
		private bool n978CadRcpEmlArchivos ;
		private bool returnInSub ;
		private bool AV12isError ;
		private bool n540CadRcpCidade ;
		private bool n539CadRcpCodPais ;
		private bool n538CadRcpCodPostal ;
		private bool n537CadRcpDepartamento ;
		private bool n536CadRcpEmail ;
		private bool n927CadRcpEndDstEntrega ;
		private bool n535CadRcpEndereco ;
		private bool n913CadRcpEndPais ;
		private bool n900CadRcpInfoAdicional ;
		private bool n534CadRcpNroDocumento ;
		private bool n533CadRcpTipDoc ;
		private bool n992CadRcpTipDocDsc ;
		private bool A1913CadRcpMigradoInHouse ;
		private bool n1913CadRcpMigradoInHouse ;
		private string AV11ExceptionErrorDsc ;
		private string AV13ErrorDsc ;
		private string A540CadRcpCidade ;
		private string A537CadRcpDepartamento ;
		private string A536CadRcpEmail ;
		private string A927CadRcpEndDstEntrega ;
		private string A535CadRcpEndereco ;
		private string A913CadRcpEndPais ;
		private string A900CadRcpInfoAdicional ;
		private string A534CadRcpNroDocumento ;
		private string A532CadRcpRazSocial ;
		private string A992CadRcpTipDocDsc ;
		private long aP1_countMig ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01363_A531CadRcpCodigo ;
		private string[] P01363_A156EmpRuc ;
		private string[] P01363_A540CadRcpCidade ;
		private bool[] P01363_n540CadRcpCidade ;
		private string[] P01363_A539CadRcpCodPais ;
		private bool[] P01363_n539CadRcpCodPais ;
		private int[] P01363_A538CadRcpCodPostal ;
		private bool[] P01363_n538CadRcpCodPostal ;
		private string[] P01363_A537CadRcpDepartamento ;
		private bool[] P01363_n537CadRcpDepartamento ;
		private string[] P01363_A536CadRcpEmail ;
		private bool[] P01363_n536CadRcpEmail ;
		private short[] P01363_A978CadRcpEmlArchivos ;
		private bool[] P01363_n978CadRcpEmlArchivos ;
		private string[] P01363_A927CadRcpEndDstEntrega ;
		private bool[] P01363_n927CadRcpEndDstEntrega ;
		private string[] P01363_A535CadRcpEndereco ;
		private bool[] P01363_n535CadRcpEndereco ;
		private string[] P01363_A913CadRcpEndPais ;
		private bool[] P01363_n913CadRcpEndPais ;
		private string[] P01363_A900CadRcpInfoAdicional ;
		private bool[] P01363_n900CadRcpInfoAdicional ;
		private string[] P01363_A534CadRcpNroDocumento ;
		private bool[] P01363_n534CadRcpNroDocumento ;
		private string[] P01363_A532CadRcpRazSocial ;
		private short[] P01363_A533CadRcpTipDoc ;
		private bool[] P01363_n533CadRcpTipDoc ;
		private string[] P01363_A992CadRcpTipDocDsc ;
		private bool[] P01363_n992CadRcpTipDocDsc ;
		private bool[] P01363_A1913CadRcpMigradoInHouse ;
		private bool[] P01363_n1913CadRcpMigradoInHouse ;
		private SdtSDTMigracionDatosReceptores AV9SDTMigracionDatosReceptores ;
		private SdtSDTMigracionDatosReceptores_DatosReceptorItem AV8DatosItem ;
	}

}
