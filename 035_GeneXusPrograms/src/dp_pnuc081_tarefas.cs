/*
 * Reads rows of table TNUC021 for one company, status and task type, optionally only those created
 * at or after a given date, and returns them as a collection of SDT_PNUC081_FilasItem, capped at a
 * requested count. The procedure class stores its inputs in fields and hands them to the helper
 * class, which builds the SQL text at run time. It then walks the cursor and copies each row into
 * a new item. Rows arrive through single-element buffer arrays that getResults fills and
 * ExecutePrivate reads back after each fetch.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class dp_pnuc081_tarefas : GXProcedure
	{
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes the connections when the
		/// run ends.
		/// </summary>
		public dp_pnuc081_tarefas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public dp_pnuc081_tarefas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the cursor writes into.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_StatusTarefa ,
							 short aP2_TipoTarefaFila ,
							 short aP3_QtdRegistros ,
							 DateTime aP4_dataAtual ,
							 out GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol )
		{
			this.AV7EmpCodigo = aP0_EmpCodigo;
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
		/// Same as execute, but returns the collection; the out value lands in the aP5_Gxm2rootcol
		/// field.
		/// </summary>
		public GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> executeUdp( long aP0_EmpCodigo ,
																						string aP1_StatusTarefa ,
																						short aP2_TipoTarefaFila ,
																						short aP3_QtdRegistros ,
																						DateTime aP4_dataAtual )
		{
			execute(aP0_EmpCodigo, aP1_StatusTarefa, aP2_TipoTarefaFila, aP3_QtdRegistros, aP4_dataAtual, out aP5_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the same inputs and a fresh collection as execute, but runs through SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_StatusTarefa ,
								   short aP2_TipoTarefaFila ,
								   short aP3_QtdRegistros ,
								   DateTime aP4_dataAtual ,
								   out GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol )
		{
			this.AV7EmpCodigo = aP0_EmpCodigo;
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
			// The row cap comes from QtdRegistros: 5 gives at most 5 rows, 0 means no cap (see the
			// CASE in the SQL), and a negative value matches no row, giving an empty collection.
			GXPagingTo2 = AV9QtdRegistros ;
			// The values are passed in the same order that getDynamicStatement casts them, so
			// conditional_P000H2 can decide which WHERE clauses to emit.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV11dataAtual ,
												 A1325FilFchHorCreacion ,
												 AV7EmpCodigo ,
												 AV5StatusTarefa ,
												 AV6TipoTarefaFila ,
												 A1EmpCodigo ,
												 A848FilStatus ,
												 A847FilTipoTarefa } ,
												 new int[]{
												 8, 8, 10, 4, 2, 4, 2
												 }
			});
			/* Using cursor P000H2 */
			pr_default.execute(0, new Object[] {AV7EmpCodigo, AV5StatusTarefa, AV6TipoTarefaFila, AV11dataAtual, GXPagingTo2, GXPagingTo2});
			// Status 101 marks the end of the result set; the execute call above passes values in
			// ParDef order, with GXPagingTo2 twice because the SQL names it twice.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The buffers hold only the current row; getResults overwrites them on each fetch,
				// so values are copied out before readNext.
				A1EmpCodigo = P000H2_A1EmpCodigo[0] ;
				A848FilStatus = P000H2_A848FilStatus[0] ;
				A847FilTipoTarefa = P000H2_A847FilTipoTarefa[0] ;
				A1325FilFchHorCreacion = P000H2_A1325FilFchHorCreacion[0] ;
				n1325FilFchHorCreacion = P000H2_n1325FilFchHorCreacion[0] ;
				A948FilRuc = P000H2_A948FilRuc[0] ;
				n948FilRuc = P000H2_n948FilRuc[0] ;
				A846FilSequencial = P000H2_A846FilSequencial[0] ;
				A1605FilEmailEnvio = P000H2_A1605FilEmailEnvio[0] ;
				n1605FilEmailEnvio = P000H2_n1605FilEmailEnvio[0] ;
				// A new item is built for each row, so the collection ends up with one item per
				// fetched row, in query order.
				Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
				Gxm2rootcol.Add(Gxm1sdt_pnuc081_filas, 0);
				Gxm1sdt_pnuc081_filas.gxTpr_Empcodigo = A1EmpCodigo;
				Gxm1sdt_pnuc081_filas.gxTpr_Filstatus = A848FilStatus;
				Gxm1sdt_pnuc081_filas.gxTpr_Filtipotarefa = A847FilTipoTarefa;
				Gxm1sdt_pnuc081_filas.gxTpr_Filruc = A948FilRuc;
				Gxm1sdt_pnuc081_filas.gxTpr_Filsequencial = A846FilSequencial;
				Gxm1sdt_pnuc081_filas.gxTpr_Filemailenvio = A1605FilEmailEnvio;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup runs.
			pr_default.close(0);
			this.cleanup();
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

		/// <summary>
		/// Each buffer is a one-element array; their order in the Object[][] below must match the
		/// buf indices 0 to 9 used in getResults.
		/// </summary>
		public override void initialize( )
		{
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A848FilStatus = "";
			P000H2_A1EmpCodigo = new long[1] ;
			P000H2_A848FilStatus = new string[] {""} ;
			P000H2_A847FilTipoTarefa = new short[1] ;
			P000H2_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P000H2_n1325FilFchHorCreacion = new bool[] {false} ;
			P000H2_A948FilRuc = new string[] {""} ;
			P000H2_n948FilRuc = new bool[] {false} ;
			P000H2_A846FilSequencial = new long[1] ;
			P000H2_A1605FilEmailEnvio = new string[] {""} ;
			P000H2_n1605FilEmailEnvio = new bool[] {false} ;
			A948FilRuc = "";
			A1605FilEmailEnvio = "";
			Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			pr_default = new DataStoreProvider(context, new dp_pnuc081_tarefas__default(),
				new Object[][] {
					new Object[] {
					P000H2_A1EmpCodigo, P000H2_A848FilStatus, P000H2_A847FilTipoTarefa, P000H2_A1325FilFchHorCreacion, P000H2_n1325FilFchHorCreacion, P000H2_A948FilRuc, P000H2_n948FilRuc, P000H2_A846FilSequencial, P000H2_A1605FilEmailEnvio, P000H2_n1605FilEmailEnvio
					}
				}
			);
		}

		private short AV6TipoTarefaFila ;
		private short AV9QtdRegistros ;
		private short A847FilTipoTarefa ;
		private int GXPagingTo2 ;
		private long AV7EmpCodigo ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private string A948FilRuc ;
		private DateTime A1325FilFchHorCreacion ;
		private DateTime AV11dataAtual ;
		private bool n1325FilFchHorCreacion ;
		private bool n948FilRuc ;
		private bool n1605FilEmailEnvio ;
		private string AV5StatusTarefa ;
		private string A848FilStatus ;
		private string A1605FilEmailEnvio ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P000H2_A1EmpCodigo ;
		private string[] P000H2_A848FilStatus ;
		private short[] P000H2_A847FilTipoTarefa ;
		private DateTime[] P000H2_A1325FilFchHorCreacion ;
		private bool[] P000H2_n1325FilFchHorCreacion ;
		private string[] P000H2_A948FilRuc ;
		private bool[] P000H2_n948FilRuc ;
		private long[] P000H2_A846FilSequencial ;
		private string[] P000H2_A1605FilEmailEnvio ;
		private bool[] P000H2_n1605FilEmailEnvio ;
		private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem Gxm1sdt_pnuc081_filas ;
		private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP5_Gxm2rootcol ;
	}

	/// <summary>
	/// Supplies the SQL text, the parameter definitions and the column reads for the one cursor,
	/// number 0.
	/// </summary>
	public class dp_pnuc081_tarefas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT at run time. omittedParameters has six slots, one per ParDef, and a 1
		/// in a slot drops that parameter when the command runs.
		/// </summary>
		protected Object[] conditional_P000H2( IGxContext context ,
											   DateTime AV11dataAtual ,
											   DateTime A1325FilFchHorCreacion ,
											   long AV7EmpCodigo ,
											   string AV5StatusTarefa ,
											   short AV6TipoTarefaFila ,
											   long A1EmpCodigo ,
											   string A848FilStatus ,
											   short A847FilTipoTarefa )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] omittedParameters = new short[6];
			Object[] statement = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " [EmpCodigo], [FilStatus], [FilTipoTarefa], [FilFchHorCreacion], [FilRuc], [FilSequencial], [FilEmailEnvio]";
			sFromString = " FROM [TNUC021] WITH (NOLOCK)";
			sOrderString = "";
			AddWhere(sWhereString, "([EmpCodigo] = @AV7EmpCodigo and [FilStatus] = @AV5StatusTarefa and [FilTipoTarefa] = @AV6TipoTarefaFila)");
			// DateTime.MinValue means no date given: the date filter is left out and slot 3
			// (@AV11dataAtual) is omitted, so all dates match.
			if ( ! (DateTime.MinValue==AV11dataAtual) )
			{
				AddWhere(sWhereString, "([FilFchHorCreacion] >= @AV11dataAtual)");
			}
			else
			{
				omittedParameters[3] = 1;
			}
			// This ordering decides which rows get the lowest ROW_NUMBER values and so which rows
			// survive the cap.
			sOrderString += " ORDER BY [EmpCodigo], [FilStatus], [FilTipoTarefa]";
			// With @GXPagingTo2 = 0 the limit becomes the largest bigint, returning every row;
			// with 10, only rows numbered 1 to 10 by the ordering above are returned.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER <=  (CASE WHEN (@GXPagingTo2 = 0) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			statement[0] = scmdbuf;
			statement[1] = omittedParameters;
			return statement ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts follow the index order of the dynParam array in ExecutePrivate;
					// changing either side alone breaks the cast.
					return conditional_P000H2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static and built lazily on first use, so every instance shares one definition set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000H2;
				 // The order must match the value array passed to pr_default.execute, and the slot
				 // numbers in omittedParameters.
				 prmP000H2 = new Object[] {
				new ParDef("@AV7EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV5StatusTarefa",GXType.NChar,1,0) ,
				new ParDef("@AV6TipoTarefaFila",GXType.Int16,4,0) ,
				new ParDef("@AV11dataAtual",GXType.DateTime,8,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P000H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals 1 to 7 follow sSelectString. FilRuc is read as a fixed
				// 12-character string. Null flags are kept only for FilFchHorCreacion, FilRuc and
				// FilEmailEnvio.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 12);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					return;
			}
		}

	}

}
