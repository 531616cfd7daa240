/*
 * Selects rows of TNUC021 whose FilRuc, FilStatus and FilTipoTarefa equal the caller's values,
 * optionally capped at a row count, and returns each row as a
 * SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem in a collection. dp_pnuc081_tarefas_empresa holds the
 * inputs and the one-element row buffers. dp_pnuc081_tarefas_empresa__default supplies the SQL,
 * binds the four parameters by position and maps result columns into the buffers by index. An
 * entry point stores the inputs, creates a fresh collection and calls initialize, which wires the
 * buffers into a DataStoreProvider. executePrivate then walks the cursor, fills one item per row
 * and ends with cleanup.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Cursor = GeneXus.Data.NTier.ADO.Cursor;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Windows;
using com.genexus;
using com.genexus.reports;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds no logic of its own. Its only constructor passes the handle and model context on to
	/// GXJWin.
	/// </summary>
	public class dp_pnuc081_tarefas_empresa_wrapper : GXJWin
	{
		public dp_pnuc081_tarefas_empresa_wrapper( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
	public class dp_pnuc081_tarefas_empresa : GXWinProcedure
	{
		/// <summary>
		/// This constructor and the parameterless one create and own a GxContext (IsMain true), so
		/// cleanup closes its connections after the run.
		/// </summary>
		public dp_pnuc081_tarefas_empresa( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default") ;
		}

		public dp_pnuc081_tarefas_empresa( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// These constructors reuse the caller's context and set IsMain false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public dp_pnuc081_tarefas_empresa( IGxContext context )
			: base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public dp_pnuc081_tarefas_empresa( IGxContext context, int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute(String aP0_EmpRuc,
                           String aP1_StatusTarefa,
                           short aP2_TipoTarefaFila,
                           short aP3_QtdRegistros,
                           out IGxCollection aP4_Gxm2rootcol )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			// A fresh collection on each call keeps rows from an earlier call on this instance out
			// of the result.
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			// initialize has to run first, because executePrivate reads through the pr_default and
			// buffers it creates.
			initialize();
			executePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp(String aP0_EmpRuc,
                                       String aP1_StatusTarefa,
                                       short aP2_TipoTarefaFila,
                                       short aP3_QtdRegistros)
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit(String aP0_EmpRuc,
                                 String aP1_StatusTarefa,
                                 short aP2_TipoTarefaFila,
                                 short aP3_QtdRegistros,
                                 out IGxCollection aP4_Gxm2rootcol )
		{
			// A separate instance with its own context does the work, so the worker thread does
			// not share this instance's buffers or provider.
			dp_pnuc081_tarefas_empresa objdp_pnuc081_tarefas_empresa;
			objdp_pnuc081_tarefas_empresa = new dp_pnuc081_tarefas_empresa();
			objdp_pnuc081_tarefas_empresa.AV8EmpRuc = aP0_EmpRuc;
			objdp_pnuc081_tarefas_empresa.AV5StatusTarefa = aP1_StatusTarefa;
			objdp_pnuc081_tarefas_empresa.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			objdp_pnuc081_tarefas_empresa.AV9QtdRegistros = aP3_QtdRegistros;
			objdp_pnuc081_tarefas_empresa.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			objdp_pnuc081_tarefas_empresa.context.SetSubmitInitialConfig(context);
			objdp_pnuc081_tarefas_empresa.initialize();
			// The new instance fills its own collection on a thread-pool thread. This method
			// returns at once, and the out value is the new instance's collection.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_pnuc081_tarefas_empresa);
         // Because the worker may still be adding rows, the collection can be empty or only partly
         // filled when the caller first reads it.
         aP4_Gxm2rootcol=objdp_pnuc081_tarefas_empresa.Gxm2rootcol;
		}

		/// <summary>
		/// Runs on the worker thread against the queued instance passed in as stateInfo, not
		/// against the instance that owns the delegate.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((dp_pnuc081_tarefas_empresa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and then rethrows it with throw e, which resets the stack
				// trace to this line.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // GXPagingTo2 bounds GX_ROW_NUMBER in the query. A value of 5 keeps rows 1 to 5, and 0
		   // satisfies the @GXPagingTo2 = 0 branch and keeps every match. A negative value such as
		   // -1 fails both tests and returns nothing.
		   GXPagingTo2 = AV9QtdRegistros;
		   /* Using cursor P000I2 */
		   pr_default.execute(0, new Object[] {AV8EmpRuc, AV5StatusTarefa, AV6TipoTarefaFila, GXPagingTo2});
		   // The status is checked before the first row, so no matching rows leaves the collection
		   // empty. Each pass works on the row currently in the P000I2 buffers.
		   while ( (pr_default.getStatus(0) != 101) )
		   {
			   // The buffers are overwritten by readNext, so each value is copied out first. The
			   // order here follows the SELECT's column order.
			   A948FilRuc = P000I2_A948FilRuc[0];
			   n948FilRuc = P000I2_n948FilRuc[0];
			   A848FilStatus = P000I2_A848FilStatus[0];
			   A847FilTipoTarefa = P000I2_A847FilTipoTarefa[0];
			   A1EmpCodigo = P000I2_A1EmpCodigo[0];
			   A849FilTxtEmail = P000I2_A849FilTxtEmail[0];
			   n849FilTxtEmail = P000I2_n849FilTxtEmail[0];
			   A846FilSequencial = P000I2_A846FilSequencial[0];
			   Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			   Gxm2rootcol.Add(Gxm1sdt_pnuc081_filas, 0);
			   Gxm1sdt_pnuc081_filas.gxTpr_Empcodigo = A1EmpCodigo;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filstatus = A848FilStatus;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filtipotarefa = A847FilTipoTarefa;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filruc = A948FilRuc;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filtxtemail = A849FilTxtEmail;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filsequencial = A846FilSequencial;
			   // Loads the next row into the buffers and sets the status checked by the loop.
			   pr_default.readNext(0);
		   }
		   // The cursor is closed before cleanup, which can close the connections of an owned
		   // context and then calls exitApplication.
		   pr_default.close(0);
		   cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// exitApplication runs in either case.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P000I2_A948FilRuc = new String[] {""} ;
			P000I2_n948FilRuc = new bool[] {false} ;
			P000I2_A848FilStatus = new String[] {""} ;
			P000I2_A847FilTipoTarefa = new short[1] ;
			P000I2_A1EmpCodigo = new long[1] ;
			P000I2_A849FilTxtEmail = new String[] {""} ;
			P000I2_n849FilTxtEmail = new bool[] {false} ;
			P000I2_A846FilSequencial = new long[1] ;
			A948FilRuc = "";
			A848FilStatus = "";
			A849FilTxtEmail = "";
			Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			// The inner array is indexed as getResults writes it: 0 FilRuc, 1 its null flag, 2
			// FilStatus, 3 FilTipoTarefa, 4 EmpCodigo, 5 FilTxtEmail, 6 its null flag, 7
			// FilSequencial. Moving an entry without changing getResults makes its casts hit an
			// array of the wrong type and throw.
			pr_default = new DataStoreProvider(context, new dp_pnuc081_tarefas_empresa__default(),
				new Object[][] {
					new Object[] {
					P000I2_A948FilRuc, P000I2_n948FilRuc, P000I2_A848FilStatus, P000I2_A847FilTipoTarefa, P000I2_A1EmpCodigo, P000I2_A849FilTxtEmail, P000I2_n849FilTxtEmail, P000I2_A846FilSequencial
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The row limit, widened from AV9QtdRegistros to match the int parameter.
		/// </summary>
		private int GXPagingTo2 ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private short AV6TipoTarefaFila ;
		private short AV9QtdRegistros ;
		private short A847FilTipoTarefa ;
		private String AV8EmpRuc ;
		private String scmdbuf ;
		private String A948FilRuc ;
		private String AV5StatusTarefa ;
		private String A848FilStatus ;
		/// <summary>
		/// Null flags that getResults fills from wasNull for columns 1 and 5.
		/// </summary>
		private bool n948FilRuc ;
		private bool n849FilTxtEmail ;
		private String A849FilTxtEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P000I2_A948FilRuc ;
		private bool[] P000I2_n948FilRuc ;
		private String[] P000I2_A848FilStatus ;
		private short[] P000I2_A847FilTipoTarefa ;
		private long[] P000I2_A1EmpCodigo ;
		private String[] P000I2_A849FilTxtEmail ;
		private bool[] P000I2_n849FilTxtEmail ;
		private long[] P000I2_A846FilSequencial ;
		private IGxCollection aP4_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem Gxm1sdt_pnuc081_filas ;
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and result mapping that DataStoreProvider calls by
	/// cursor index. Only cursor 0 is defined.
	/// </summary>
	public class dp_pnuc081_tarefas_empresa__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one ForEachCursor over def[0], so cursor 0 in the provider is this query.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the first getCursors call builds the definition and every later instance
		/// reuses it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000I2;
				// Each entry gives a parameter's name, SqlDbType and sizes, in the order
				// setParameters binds them. @AV8EmpRuc is a fixed Char of 12 and @AV5StatusTarefa
				// a VarChar of 1.
				prmP000I2 = new Object[] {
				new Object[] {"@AV8EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV5StatusTarefa",SqlDbType.VarChar,1,0} ,
				new Object[] {"@AV6TipoTarefaFila",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
				} ;
				// The inner query numbers the matching rows with ROW_NUMBER. The outer query keeps
				// those numbered up to @GXPagingTo2, or all of them when it is 0. WITH (NOLOCK)
				// reads TNUC021 without taking shared locks. getResults relies on the column order
				// FilRuc, FilStatus, FilTipoTarefa, EmpCodigo, FilTxtEmail, FilSequencial.
				def= new CursorDef[] {
					new CursorDef("P000I2", "SELECT * FROM (SELECT  [FilRuc], [FilStatus], [FilTipoTarefa], [EmpCodigo], [FilTxtEmail], [FilSequencial], ROW_NUMBER() OVER ( ORDER BY [FilRuc], [FilStatus], [FilTipoTarefa] ) AS GX_ROW_NUMBER FROM [TNUC021] WITH (NOLOCK) WHERE [FilRuc] = @AV8EmpRuc and [FilStatus] = @AV5StatusTarefa and [FilTipoTarefa] = @AV6TipoTarefaFila) AS GX_CTE WHERE GX_ROW_NUMBER <= @GXPagingTo2 OR @GXPagingTo2 = 0",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP000I2,100,0,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers built in initialize, casting each buf slot to
		/// the array type placed there.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are 1-based and buffers 0-based. Column 1 is read as a 12-character
				// string and column 5 as a long varchar, and wasNull on those two columns fills
				// buf[1] and buf[6].
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getVarchar(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((String[]) buf[5])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					return;
			}
		}

		/// <summary>
		/// Binds the values that executePrivate passes. Statement positions are 1-based and the
		/// parms array is 0-based, both in the order of prmP000I2.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Each cast must match the boxed type exactly: the two strings, the short task
					// type and the int row limit.
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}

	}

}
