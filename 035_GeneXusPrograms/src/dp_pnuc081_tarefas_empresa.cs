/*
 * Reads rows of table TNUC021 whose FilRuc, FilStatus and FilTipoTarefa equal the three inputs,
 * optionally only those created on or after a given date time, and returns them as a collection of
 * SDT_PNUC081_FilasItem objects, capped at a given count. The procedure class stores its inputs in
 * fields. initialize wires one-element buffers into a DataStoreProvider, and ExecutePrivate opens
 * cursor 0 and copies each fetched row from those buffers into a new collection item. The helper
 * class dp_pnuc081_tarefas_empresa__default supplies that cursor: getDynamicStatement builds the
 * SQL text for each call from the constraint values, and getResults fills the buffers column by
 * column. The order of values in dynParam, in pr_default.execute, in the ParDef list and in the
 * buffer list must line up across both classes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web.Security;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class dp_pnuc081_tarefas_empresa : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the context's connections when the run ends.
		/// </summary>
		public dp_pnuc081_tarefas_empresa( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public dp_pnuc081_tarefas_empresa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and starts an empty result collection. initialize must run
		/// before ExecutePrivate because it creates the buffers and the provider that the query
		/// uses. The filled collection comes back through aP5_Gxm2rootcol.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
					string aP1_StatusTarefa ,
					short aP2_TipoTarefaFila ,
					short aP3_QtdRegistros ,
					DateTime aP4_dataAtual ,
					out GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			this.AV11dataAtual = aP4_dataAtual;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
			initialize();
			ExecutePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection that execute fills, for callers that want a return value
		/// instead of an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> executeUdp( string aP0_EmpRuc ,
																						string aP1_StatusTarefa ,
																						short aP2_TipoTarefaFila ,
																						short aP3_QtdRegistros ,
																						DateTime aP4_dataAtual )
		{
			execute(aP0_EmpRuc, aP1_StatusTarefa, aP2_TipoTarefaFila, aP3_QtdRegistros, aP4_dataAtual, out aP5_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Sets the same fields and empty collection as execute, but runs through SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
									string aP1_StatusTarefa ,
									short aP2_TipoTarefaFila ,
									short aP3_QtdRegistros ,
									DateTime aP4_dataAtual ,
									out GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			this.AV11dataAtual = aP4_dataAtual;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem>( context, "SDT_PNUC081_FilasItem", "");
			SubmitImpl();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// AV9QtdRegistros becomes the row cap. The SQL treats 0 as no cap, and a negative
			// value matches no row number, so nothing is returned.
			GXPagingTo2 = (int)(AV9QtdRegistros);
			// The constraint values are passed in the exact order that conditional_P000I2 reads
			// them through getDynamicStatement, so the first value decides whether the
			// creation-date filter is added.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV11dataAtual ,
												A1325FilFchHorCreacion ,
												AV8EmpRuc ,
												AV5StatusTarefa ,
												AV6TipoTarefaFila ,
												A948FilRuc ,
												A848FilStatus ,
												A847FilTipoTarefa } ,
												new int[]{
												8, 8, 10, 2, 10, 2
												}
			});
			/* Using cursor P000I2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc, AV5StatusTarefa, AV6TipoTarefaFila, AV11dataAtual, GXPagingTo2, GXPagingTo2});
			// The parameter values passed to pr_default.execute follow the ParDef order in
			// cursorDefinitions. GXPagingTo2 is passed twice because the SQL uses @GXPagingTo2
			// twice in its CASE. The loop keeps fetching until the cursor status is 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch refills the one-element buffers that getResults writes, so the values
				// are copied out here before readNext overwrites them.
				A948FilRuc = P000I2_A948FilRuc[0];
				n948FilRuc = P000I2_n948FilRuc[0];
				A848FilStatus = P000I2_A848FilStatus[0];
				A847FilTipoTarefa = P000I2_A847FilTipoTarefa[0];
				A1325FilFchHorCreacion = P000I2_A1325FilFchHorCreacion[0];
				n1325FilFchHorCreacion = P000I2_n1325FilFchHorCreacion[0];
				A1EmpCodigo = P000I2_A1EmpCodigo[0];
				A846FilSequencial = P000I2_A846FilSequencial[0];
				A1605FilEmailEnvio = P000I2_A1605FilEmailEnvio[0];
				n1605FilEmailEnvio = P000I2_n1605FilEmailEnvio[0];
				Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
				// The new item goes into the collection first, and its properties are then set
				// through the same reference.
				Gxm2rootcol.Add(Gxm1sdt_pnuc081_filas, 0);
				Gxm1sdt_pnuc081_filas.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdt_pnuc081_filas.gxTpr_Filstatus = A848FilStatus;
				Gxm1sdt_pnuc081_filas.gxTpr_Filtipotarefa = A847FilTipoTarefa;
				Gxm1sdt_pnuc081_filas.gxTpr_Filruc = A948FilRuc;
				Gxm1sdt_pnuc081_filas.gxTpr_Filsequencial = A846FilSequencial;
				Gxm1sdt_pnuc081_filas.gxTpr_Filemailenvio = A1605FilEmailEnvio;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, and cleanup ends the run through ExitApp.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only for a standalone run (IsMain), while ExitApp is called
			// in both cases.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A948FilRuc = "";
			A848FilStatus = "";
			// Buffers for one row of cursor P000I2, each holding a single element.
			P000I2_A948FilRuc = new string[] {""} ;
			P000I2_n948FilRuc = new bool[] {false} ;
			P000I2_A848FilStatus = new string[] {""} ;
			P000I2_A847FilTipoTarefa = new short[1] ;
			P000I2_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P000I2_n1325FilFchHorCreacion = new bool[] {false} ;
			P000I2_A1EmpCodigo = new long[1] ;
			P000I2_A846FilSequencial = new long[1] ;
			P000I2_A1605FilEmailEnvio = new string[] {""} ;
			P000I2_n1605FilEmailEnvio = new bool[] {false} ;
			A1605FilEmailEnvio = "";
			Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			// The buffers are listed here in the same order that getResults fills buf[0] to
			// buf[9]. Changing one list without the other would put column values into the wrong
			// arrays.
			pr_default = new DataStoreProvider(context, new dp_pnuc081_tarefas_empresa__default(),
				new Object[][] {
				new Object[] {
				P000I2_A948FilRuc, P000I2_n948FilRuc, P000I2_A848FilStatus, P000I2_A847FilTipoTarefa, P000I2_A1325FilFchHorCreacion, P000I2_n1325FilFchHorCreacion, P000I2_A1EmpCodigo, P000I2_A846FilSequencial, P000I2_A1605FilEmailEnvio, P000I2_n1605FilEmailEnvio
				}
			}
			);
		}

		private short AV6TipoTarefaFila ;
		private short AV9QtdRegistros ;
		private short A847FilTipoTarefa ;
		/// <summary>
		/// Row cap handed to the SQL, where 0 lifts the cap.
		/// </summary>
		private int GXPagingTo2 ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private string AV8EmpRuc ;
		private string A948FilRuc ;
		private DateTime A1325FilFchHorCreacion ;
		private DateTime AV11dataAtual ;
		/// <summary>
		/// Null flags filled from wasNull for FilRuc, FilFchHorCreacion and FilEmailEnvio.
		/// </summary>
		private bool n948FilRuc ;
		private bool n1325FilFchHorCreacion ;
		private bool n1605FilEmailEnvio ;
		private string AV5StatusTarefa ;
		private string A848FilStatus ;
		private string A1605FilEmailEnvio ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P000I2_A948FilRuc ;
		private bool[] P000I2_n948FilRuc ;
		private string[] P000I2_A848FilStatus ;
		private short[] P000I2_A847FilTipoTarefa ;
		private DateTime[] P000I2_A1325FilFchHorCreacion ;
		private bool[] P000I2_n1325FilFchHorCreacion ;
		private long[] P000I2_A1EmpCodigo ;
		private long[] P000I2_A846FilSequencial ;
		private string[] P000I2_A1605FilEmailEnvio ;
		private bool[] P000I2_n1605FilEmailEnvio ;
		private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem Gxm1sdt_pnuc081_filas ;
		private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol ;
		private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> Gxm2rootcol ;
	}

	/// <summary>
	/// Describes cursor 0 for the provider: its parameters, its SQL text built at run time, and how
	/// result columns map into the procedure's buffers.
	/// </summary>
	public class dp_pnuc081_tarefas_empresa__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and cursorDefinitions fills it only while it is null, so later calls
			// and other instances reuse the same definition.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000I2;
				 // Parameter order must match the value array passed to pr_default.execute.
				 // @AV8EmpRuc is an NChar of length 12, the same length getResults uses when
				 // reading FilRuc.
				 prmP000I2 = new Object[] {
				 new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
				 new ParDef("@AV5StatusTarefa",GXType.VarChar,1,0) ,
				 new ParDef("@AV6TipoTarefaFila",GXType.Int16,4,0) ,
				 new ParDef("@AV11dataAtual",GXType.DateTime,8,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				 };
				 def = new CursorDef[] {
					new CursorDef("P000I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes 1 to 7 follow the column order in sSelectString, and the
				// GX_ROW_NUMBER column added by the query is not read. Each wasNull call checks
				// the column read just before it.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					return;
			}
		}

		protected Object[] conditional_P000I2( IGxContext context ,
												DateTime AV11dataAtual ,
												DateTime A1325FilFchHorCreacion ,
												string AV8EmpRuc ,
												string AV5StatusTarefa ,
												short AV6TipoTarefaFila ,
												string A948FilRuc ,
												string A848FilStatus ,
												short A847FilTipoTarefa )
		{
			StringBuilder sWhereString = new StringBuilder();
			string sDynamicFilter;
			short[] GXv_int4 = new short[6];
			Object[] GXv_Object5 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " [FilRuc], [FilStatus], [FilTipoTarefa], [FilFchHorCreacion], [EmpCodigo], [FilSequencial], [FilEmailEnvio]";
			sFromString = " FROM [TNUC021] WITH (NOLOCK)";
			sOrderString = "";
			// The three equality filters are always applied; only the creation-date filter is
			// optional.
			AddWhere(sWhereString, "([FilRuc] = @AV8EmpRuc and [FilStatus] = @AV5StatusTarefa and [FilTipoTarefa] = @AV6TipoTarefaFila)");
			// DateTime.MinValue in AV11dataAtual means no date limit, so the >= filter is added
			// only when a real date is given.
			if ( ! (DateTime.MinValue==AV11dataAtual) )
			{
				AddWhere(sWhereString, "([FilFchHorCreacion] >= @AV11dataAtual)");
			}
			else
			{
				// Index 3 matches the position of @AV11dataAtual in the ParDef list, and it is set
				// to 1 when that parameter's condition is left out of the SQL.
				GXv_int4[3] = 1;
			}
			sOrderString += " ORDER BY [FilRuc], [FilStatus], [FilTipoTarefa]";
			// The inner query numbers rows with ROW_NUMBER, and the outer query keeps rows
			// numbered up to @GXPagingTo2. When that value is 0, the CASE substitutes the largest
			// bigint, so every row is kept. Example: @GXPagingTo2 = 50 keeps rows numbered 1 to
			// 50.
			sDynamicFilter = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER <=  (CASE WHEN (@GXPagingTo2 = 0) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			scmdbuf = sDynamicFilter;
			// Returns the SQL text together with the flag array built above.
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Casts dynConstraints back to the types and order passed in dynParam. Any
						// other cursor number goes to the base implementation.
						return conditional_P000I2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

}
