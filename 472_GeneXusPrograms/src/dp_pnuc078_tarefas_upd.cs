/*
 * Reads rows of table TNUC021 that match a task type and status, optionally narrowed to one RUC
 * and one company code, and returns them as a collection of
 * SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem items up to a requested count. Each entry point
 * copies its arguments into fields, initialize builds the cursor buffers and data store provider,
 * and executePrivate walks the cursor, copying each row into a new item. The helper class builds
 * the SQL at run time, drops the RUC and company filters when they are blank or zero, binds only
 * the parameters still present, and reads columns into one-element buffers shared with the
 * procedure.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Programs;
using ModelContext = com.genexus.ModelContext;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds nothing to GXJWin; its constructor only forwards the remote handle and execution
	/// context to the base class.
	/// </summary>
	public class dp_pnuc078_tarefas_upd_wrapper : GXJWin {
		public dp_pnuc078_tarefas_upd_wrapper( int remoteHandle ,
		                                       ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
		}

	}

	/// <summary>
	/// Holds one query run: arguments go into the AV fields, the cursor writes each row into the
	/// P000F2 buffers and the A fields, and results accumulate in Gxm2rootcol.
	/// </summary>
	public class dp_pnuc078_tarefas_upd : GXWinProcedure {

		public dp_pnuc078_tarefas_upd( int remoteHandle ,
		                               ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			// A standalone instance owns a fresh GxContext, so IsMain is true and cleanup will
			// close its connections.
			this.IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public dp_pnuc078_tarefas_upd( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// With a caller's context the procedure shares that context's connections, so IsMain is
		/// false and cleanup leaves them open.
		/// </summary>
		public dp_pnuc078_tarefas_upd( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public dp_pnuc078_tarefas_upd( IGxContext context ,
		                               int remoteHandle ,
		                               ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously and hands out, through aP5, the fresh collection that executePrivate
		/// filled.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     string aP1_pEmpRuc ,
		                     string aP2_StatusTarefa ,
		                     short aP3_TipoTarefaFila ,
		                     long aP4_QtdRegistro ,
		                     out IGxCollection aP5_Gxm2rootcol )
		{
			this.AV6EmpCodigo = aP0_EmpCodigo;
			this.AV7pEmpRuc = aP1_pEmpRuc;
			this.AV5StatusTarefa = aP2_StatusTarefa;
			this.AV9TipoTarefaFila = aP3_TipoTarefaFila;
			this.AV10QtdRegistro = aP4_QtdRegistro;
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PCFE078_Filas.SDT_PCFE078_FilasItem", "KB_DorraViaUY", "SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem", "GeneXus.Programs");
			// initialize must come before executePrivate because it creates pr_default and the
			// buffers the cursor writes into.
			initialize();
			executePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same steps as execute, but the collection is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( long aP0_EmpCodigo ,
		                                 string aP1_pEmpRuc ,
		                                 string aP2_StatusTarefa ,
		                                 short aP3_TipoTarefaFila ,
		                                 long aP4_QtdRegistro )
		{
			this.AV6EmpCodigo = aP0_EmpCodigo;
			this.AV7pEmpRuc = aP1_pEmpRuc;
			this.AV5StatusTarefa = aP2_StatusTarefa;
			this.AV9TipoTarefaFila = aP3_TipoTarefaFila;
			this.AV10QtdRegistro = aP4_QtdRegistro;
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PCFE078_Filas.SDT_PCFE078_FilasItem", "KB_DorraViaUY", "SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Prepares a separate instance with its own context, takes this context's submit settings,
		/// and queues that instance's executePrivate on the thread pool, so the call returns before
		/// the query runs.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           string aP1_pEmpRuc ,
		                           string aP2_StatusTarefa ,
		                           short aP3_TipoTarefaFila ,
		                           long aP4_QtdRegistro ,
		                           out IGxCollection aP5_Gxm2rootcol )
		{
			dp_pnuc078_tarefas_upd objdp_pnuc078_tarefas_upd;
			objdp_pnuc078_tarefas_upd = new dp_pnuc078_tarefas_upd();
			objdp_pnuc078_tarefas_upd.AV6EmpCodigo = aP0_EmpCodigo;
			objdp_pnuc078_tarefas_upd.AV7pEmpRuc = aP1_pEmpRuc;
			objdp_pnuc078_tarefas_upd.AV5StatusTarefa = aP2_StatusTarefa;
			objdp_pnuc078_tarefas_upd.AV9TipoTarefaFila = aP3_TipoTarefaFila;
			objdp_pnuc078_tarefas_upd.AV10QtdRegistro = aP4_QtdRegistro;
			objdp_pnuc078_tarefas_upd.Gxm2rootcol = new GxObjectCollection( context, "SDT_PCFE078_Filas.SDT_PCFE078_FilasItem", "KB_DorraViaUY", "SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem", "GeneXus.Programs");
			objdp_pnuc078_tarefas_upd.context.SetSubmitInitialConfig(context);
			objdp_pnuc078_tarefas_upd.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdp_pnuc078_tarefas_upd);
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log under a fixed label and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_pnuc078_tarefas_upd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// QtdRegistro becomes the row cap, and zero turns the cap off because the SQL also
			// accepts @GXPagingTo2 = 0. For example, 50 returns at most the first 50 matching rows
			// in company code and sequence order.
			GXPagingTo2 = (int)(AV10QtdRegistro);
			/* Using cursor P000F2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV7pEmpRuc ,
			                                     AV6EmpCodigo ,
			                                     A948FilRuc ,
			                                     A1EmpCodigo ,
			                                     A847FilTipoTarefa ,
			                                     AV9TipoTarefaFila ,
			                                     A848FilStatus ,
			                                     AV5StatusTarefa } ,
			                                     new int[]{
			                                     7, 4, 7, 10, 4, 2, 2, 7, 7
			                                     }
			});
			// Values follow the parameter order in cursorDefinitions; the paging value appears
			// twice because the SQL refers to it twice.
			pr_default.execute(0, new Object[] {AV9TipoTarefaFila, AV5StatusTarefa, AV7pEmpRuc, AV6EmpCodigo, GXPagingTo2, GXPagingTo2});
			// Status 101 marks the end of the result set; each pass handles the row now in the
			// buffers, and readNext loads the next one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults put the current row in element 0 of each buffer. The n flags and
				// FilRuc and FilStatus are read here but not copied into the item.
				A1EmpCodigo = P000F2_A1EmpCodigo[0];
				A948FilRuc = P000F2_A948FilRuc[0];
				n948FilRuc = P000F2_n948FilRuc[0];
				A848FilStatus = P000F2_A848FilStatus[0];
				A847FilTipoTarefa = P000F2_A847FilTipoTarefa[0];
				A1367FilRucEmisor = P000F2_A1367FilRucEmisor[0];
				n1367FilRucEmisor = P000F2_n1367FilRucEmisor[0];
				A28CFENumero = P000F2_A28CFENumero[0];
				n28CFENumero = P000F2_n28CFENumero[0];
				A27CFESerie = P000F2_A27CFESerie[0];
				n27CFESerie = P000F2_n27CFESerie[0];
				A26CFEtipo = P000F2_A26CFEtipo[0];
				n26CFEtipo = P000F2_n26CFEtipo[0];
				A846FilSequencial = P000F2_A846FilSequencial[0];
				A1374FilIdLote = P000F2_A1374FilIdLote[0];
				n1374FilIdLote = P000F2_n1374FilIdLote[0];
				// Each row gets its own item, which is added to the result before its fields are
				// filled.
				Gxm1sdt_pcfe078_filas = new SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem(context);
				Gxm2rootcol.Add(Gxm1sdt_pcfe078_filas, 0);
				Gxm1sdt_pcfe078_filas.gxTpr_Filrucemisor = A1367FilRucEmisor;
				Gxm1sdt_pcfe078_filas.gxTpr_Cfenumero = A28CFENumero;
				Gxm1sdt_pcfe078_filas.gxTpr_Cfeserie = A27CFESerie;
				Gxm1sdt_pcfe078_filas.gxTpr_Cfetipo = A26CFEtipo;
				Gxm1sdt_pcfe078_filas.gxTpr_Filtipotarefa = A847FilTipoTarefa;
				Gxm1sdt_pcfe078_filas.gxTpr_Filsequencial = A846FilSequencial;
				Gxm1sdt_pcfe078_filas.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdt_pcfe078_filas.gxTpr_Filidlote = A1374FilIdLote;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which may close the connection when IsMain and
			// then calls exitApplication.
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Ends every run: connections close only for a standalone instance, and then
		/// exitApplication is called.
		/// </summary>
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

		/// <summary>
		/// Resets the strings and allocates a one-element array for each selected column and its
		/// NULL flag, then registers them with the provider. Their order in the array passed at the
		/// provider's construction must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A948FilRuc = "";
			A848FilStatus = "";
			P000F2_A1EmpCodigo = new long[1] ;
			P000F2_A948FilRuc = new string[] {""} ;
			P000F2_n948FilRuc = new bool[] {false} ;
			P000F2_A848FilStatus = new string[] {""} ;
			P000F2_A847FilTipoTarefa = new short[1] ;
			P000F2_A1367FilRucEmisor = new string[] {""} ;
			P000F2_n1367FilRucEmisor = new bool[] {false} ;
			P000F2_A28CFENumero = new int[1] ;
			P000F2_n28CFENumero = new bool[] {false} ;
			P000F2_A27CFESerie = new string[] {""} ;
			P000F2_n27CFESerie = new bool[] {false} ;
			P000F2_A26CFEtipo = new short[1] ;
			P000F2_n26CFEtipo = new bool[] {false} ;
			P000F2_A846FilSequencial = new long[1] ;
			P000F2_A1374FilIdLote = new long[1] ;
			P000F2_n1374FilIdLote = new bool[] {false} ;
			A1367FilRucEmisor = "";
			A27CFESerie = "";
			Gxm1sdt_pcfe078_filas = new SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem(context);
			pr_default = new DataStoreProvider(context, new dp_pnuc078_tarefas_upd__default(),
				new Object[][] {
				new Object[] {
				P000F2_A1EmpCodigo, P000F2_A948FilRuc, P000F2_n948FilRuc, P000F2_A848FilStatus, P000F2_A847FilTipoTarefa, P000F2_A1367FilRucEmisor, P000F2_n1367FilRucEmisor, P000F2_A28CFENumero, P000F2_n28CFENumero, P000F2_A27CFESerie,
				P000F2_n27CFESerie, P000F2_A26CFEtipo, P000F2_n26CFEtipo, P000F2_A846FilSequencial, P000F2_A1374FilIdLote, P000F2_n1374FilIdLote
				}
			}
			);
			context.Gx_err = 0;
		}

		private short A847FilTipoTarefa ;
		private short A26CFEtipo ;
		private short AV9TipoTarefaFila ;
		/// <summary>
		/// Row cap for the query, taken from AV10QtdRegistro; zero means no cap.
		/// </summary>
		private int GXPagingTo2 ;
		private int A28CFENumero ;
		private long AV6EmpCodigo ;
		private long AV10QtdRegistro ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private long A1374FilIdLote ;
		private string AV7pEmpRuc ;
		private string scmdbuf ;
		private string A948FilRuc ;
		private string A1367FilRucEmisor ;
		/// <summary>
		/// Each n field is true when the matching column was NULL in the current row.
		/// </summary>
		private bool n948FilRuc ;
		private bool n1367FilRucEmisor ;
		private bool n28CFENumero ;
		private bool n27CFESerie ;
		private bool n26CFEtipo ;
		private bool n1374FilIdLote ;
		private string AV5StatusTarefa ;
		private string A848FilStatus ;
		private string A27CFESerie ;
		private IGxCollection aP5_Gxm2rootcol ;
		/// <summary>
		/// Result returned to the caller; every entry point starts it empty, and it gains one item
		/// per row read.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem ))]
		private IGxCollection Gxm2rootcol ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for the current row; index 0 is the only slot
		/// used.
		/// </summary>
		private long[] P000F2_A1EmpCodigo ;
		private string[] P000F2_A948FilRuc ;
		private bool[] P000F2_n948FilRuc ;
		private string[] P000F2_A848FilStatus ;
		private short[] P000F2_A847FilTipoTarefa ;
		private string[] P000F2_A1367FilRucEmisor ;
		private bool[] P000F2_n1367FilRucEmisor ;
		private int[] P000F2_A28CFENumero ;
		private bool[] P000F2_n28CFENumero ;
		private string[] P000F2_A27CFESerie ;
		private bool[] P000F2_n27CFESerie ;
		private short[] P000F2_A26CFEtipo ;
		private bool[] P000F2_n26CFEtipo ;
		private long[] P000F2_A846FilSequencial ;
		private long[] P000F2_A1374FilIdLote ;
		private bool[] P000F2_n1374FilIdLote ;
		private SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem Gxm1sdt_pcfe078_filas ;
	}

	/// <summary>
	/// Supplies the cursor's SQL, parameter binding and row reading to the DataStoreProvider that
	/// initialize creates.
	/// </summary>
	public class dp_pnuc078_tarefas_upd__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one ForEachCursor for cursor 0, after making sure def is built.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor 0 has dynamic SQL. The dynParam constraints are unpacked in the order they were
		/// passed and handed to conditional_P000F2, and any other cursor goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P000F2(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the SQL text and a six-entry skip-flag array, one flag per parameter in
		/// cursorDefinitions order; a flag of 1 means that parameter's condition was left out.
		/// </summary>
		protected Object[] conditional_P000F2(IGxContext context, string AV7pEmpRuc, long AV6EmpCodigo, string A948FilRuc, long A1EmpCodigo, short A847FilTipoTarefa, short AV9TipoTarefaFila, string A848FilStatus, string AV5StatusTarefa)
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [6];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			scmdbuf = "";
			// ROW_NUMBER over EmpCodigo, FilSequencial numbers the filtered rows so the outer
			// query can keep the first N. NOLOCK lets the read go ahead without shared locks, so
			// it may return uncommitted rows.
			scmdbuf = "SELECT * FROM (SELECT " + " [EmpCodigo], [FilRuc], [FilStatus], [FilTipoTarefa], [FilRucEmisor], [CFENumero], [CFESerie], [CFEtipo], [FilSequencial], [FilIdLote]" + ", ROW_NUMBER() OVER ( ORDER BY [EmpCodigo], [FilSequencial] ) AS GX_ROW_NUMBER FROM [TNUC021] WITH (NOLOCK)";
			// Task type and status are always filtered, so their flags stay 0.
			sWhereString = sWhereString + " WHERE ([FilTipoTarefa] = @AV9TipoTarefaFila)";
			sWhereString = sWhereString + " and ([FilStatus] = @AV5StatusTarefa)";
			// A blank or all-space RUC drops the FilRuc filter and sets flag 2.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7pEmpRuc)) )
			{
				sWhereString = sWhereString + " and ([FilRuc] = @AV7pEmpRuc)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Company code 0 drops the EmpCodigo filter and sets flag 3. For example, a blank RUC
			// with code 0 gives flags [0,0,1,1,0,0], and only type, status and the two paging
			// values are bound.
			if ( ! (0==AV6EmpCodigo) )
			{
				sWhereString = sWhereString + " and ([EmpCodigo] = @AV6EmpCodigo)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Both paging flags stay 0, so the cap parameter is always bound twice.
			scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER <= @GXPagingTo2 OR @GXPagingTo2 = 0";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2;
		}

		protected void cursorDefinitions( )
		{
			// def is static and built on first use, so every instance shares the same definitions.
			if ( def == null )
			{
				 Object[] prmP000F2;
				 // This order must match both the values passed to execute and the skip-flag
				 // indexes used in conditional_P000F2 and setParameters.
				 prmP000F2 = new Object[] {
				 new Object[] {"@AV9TipoTarefaFila",SqlDbType.SmallInt,4,0} ,
				 new Object[] {"@AV5StatusTarefa",SqlDbType.VarChar,1,0} ,
				 new Object[] {"@AV7pEmpRuc",SqlDbType.Char,12,0} ,
				 new Object[] {"@AV6EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
				 new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				 };
				 def = new CursorDef[] {
					 new CursorDef("P000F2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000F2, 100, 0, false, false )
				 };
			}
		}

		/// <summary>
		/// Reads the current row by SELECT column position (1 to 10) into the buffers registered in
		/// initialize; wasNull is checked right after each nullable column.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getString(5, 12);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((int[]) buf[7])[0] = rslt.getInt(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((long[]) buf[13])[0] = rslt.getLong(9);
					((long[]) buf[14])[0] = rslt.getLong(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					return;
			}
		}

		/// <summary>
		/// parms holds the six skip flags followed by the six values. Each parameter whose flag is
		/// 0 is bound to the next position, so positions stay consecutive when filters are dropped;
		/// for example, with only flag 2 set, the company code becomes parameter 3 and the paging
		/// values 4 and 5.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short GXv_int3;
			switch ( cursor )
			{
				case 0 :
					GXv_int3 = 0;
					if ( (short)parms[0] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (short)parms[6]);
					}
					if ( (short)parms[1] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (string)parms[7]);
					}
					if ( (short)parms[2] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (string)parms[8]);
					}
					if ( (short)parms[3] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (long)parms[9]);
					}
					if ( (short)parms[4] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (int)parms[10]);
					}
					if ( (short)parms[5] == 0 )
					{
						GXv_int3 = (short)(GXv_int3+1);
						stmt.SetParameter(GXv_int3, (int)parms[11]);
					}
					return;
			}
		}

		/// <summary>
		/// Built once by cursorDefinitions and shared across instances.
		/// </summary>
		private static CursorDef[] def;
	}

}
