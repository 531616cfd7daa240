/*
 * Runs one database cursor with four caller-supplied values and turns each returned row into a new
 * SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem in a collection handed back to the caller. execute
 * and executeUdp store the inputs in AV fields, create a fresh collection, call initialize to
 * build the row buffers and the provider, and then run executePrivate on the calling thread.
 * executeSubmit does the same setup on a separate instance and runs it on a thread-pool thread.
 * executePrivate copies each row from one-element buffer arrays into A fields and then into an
 * item, and ends by closing the cursor and calling cleanup.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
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
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class dp_pnuc081_tarefas : GXWinProcedure
	{
		/// <summary>
		/// This constructor and the parameterless one build their own GxContext, load its data
		/// stores and set IsMain, so cleanup closes that context's connections when the run ends.
		/// </summary>
		public dp_pnuc081_tarefas( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default") ;
		}

		public dp_pnuc081_tarefas( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructors that take a context share the caller's context and clear IsMain, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public dp_pnuc081_tarefas( IGxContext context )
			: base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public dp_pnuc081_tarefas( IGxContext context, int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute(long aP0_EmpCodigo,
                           String aP1_StatusTarefa,
                           short aP2_TipoTarefaFila,
                           short aP3_QtdRegistros,
                           out IGxCollection aP4_Gxm2rootcol )
		{
			this.AV7EmpCodigo = aP0_EmpCodigo;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			// A new collection on every call means a second execute on the same instance returns
			// only that call's rows, not the rows from earlier calls as well.
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			// initialize must come before executePrivate, because it creates pr_default and the
			// buffer arrays that the loop reads.
			initialize();
			executePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp(long aP0_EmpCodigo,
                                       String aP1_StatusTarefa,
                                       short aP2_TipoTarefaFila,
                                       short aP3_QtdRegistros)
		{
			this.AV7EmpCodigo = aP0_EmpCodigo;
			this.AV5StatusTarefa = aP1_StatusTarefa;
			this.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			this.AV9QtdRegistros = aP3_QtdRegistros;
			this.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit(long aP0_EmpCodigo,
                                 String aP1_StatusTarefa,
                                 short aP2_TipoTarefaFila,
                                 short aP3_QtdRegistros,
                                 out IGxCollection aP4_Gxm2rootcol )
		{
			// The work runs on a separate instance with its own context, so its fields, buffers
			// and provider are not shared with this instance while the worker runs.
			dp_pnuc081_tarefas objdp_pnuc081_tarefas;
			objdp_pnuc081_tarefas = new dp_pnuc081_tarefas();
			objdp_pnuc081_tarefas.AV7EmpCodigo = aP0_EmpCodigo;
			objdp_pnuc081_tarefas.AV5StatusTarefa = aP1_StatusTarefa;
			objdp_pnuc081_tarefas.AV6TipoTarefaFila = aP2_TipoTarefaFila;
			objdp_pnuc081_tarefas.AV9QtdRegistros = aP3_QtdRegistros;
			objdp_pnuc081_tarefas.Gxm2rootcol = new GxObjectCollection( context, "SDT_PNUC081_Filas.SDT_PNUC081_FilasItem", "KB_DorraViaUY", "SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem", "GeneXus.Programs") ;
			objdp_pnuc081_tarefas.context.SetSubmitInitialConfig(context);
			objdp_pnuc081_tarefas.initialize();
			// QueueUserWorkItem returns at once. The callback is wrapped by
			// GXProcedure.PropagateCulture and receives the new instance as its state.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_pnuc081_tarefas);
         aP4_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Runs on the worker thread. It is bound to the queuing instance, but it casts stateInfo
		/// and runs executePrivate of the instance that was queued.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((dp_pnuc081_tarefas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown with throw e, which
				// restarts its stack trace at this line; nothing in this class catches it on the
				// worker thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // The short row limit is widened into the int that goes to the cursor as its fourth
		   // value.
		   GXPagingTo2 = AV9QtdRegistros;
		   /* Using cursor P000H2 */
		   pr_default.execute(0, new Object[] {AV7EmpCodigo, AV5StatusTarefa, AV6TipoTarefaFila, GXPagingTo2});
		   // Each pass handles the row already loaded into the P000H2 buffers. The status is
		   // tested before the first row too, so a query with no rows leaves the collection empty.
		   while ( (pr_default.getStatus(0) != 101) )
		   {
			   // The buffers hold only the current row, so their values are copied out before
			   // readNext overwrites them.
			   A1EmpCodigo = P000H2_A1EmpCodigo[0];
			   A848FilStatus = P000H2_A848FilStatus[0];
			   A847FilTipoTarefa = P000H2_A847FilTipoTarefa[0];
			   A948FilRuc = P000H2_A948FilRuc[0];
			   n948FilRuc = P000H2_n948FilRuc[0];
			   A849FilTxtEmail = P000H2_A849FilTxtEmail[0];
			   n849FilTxtEmail = P000H2_n849FilTxtEmail[0];
			   A846FilSequencial = P000H2_A846FilSequencial[0];
			   // A new item is created for each row instead of reusing the one made in initialize.
			   Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			   Gxm2rootcol.Add(Gxm1sdt_pnuc081_filas, 0);
			   Gxm1sdt_pnuc081_filas.gxTpr_Empcodigo = A1EmpCodigo;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filstatus = A848FilStatus;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filtipotarefa = A847FilTipoTarefa;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filruc = A948FilRuc;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filtxtemail = A849FilTxtEmail;
			   Gxm1sdt_pnuc081_filas.gxTpr_Filsequencial = A846FilSequencial;
			   // readNext refills the buffers and updates the status that the loop tests.
			   pr_default.readNext(0);
		   }
		   // The cursor is closed before cleanup, which may close the context's connections and
		   // always ends with exitApplication.
		   pr_default.close(0);
		   cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context (IsMain), then
		/// calls exitApplication. executePrivate calls it at the end of every run.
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

		/// <summary>
		/// Builds one-element arrays that the provider fills with the current row. Each n-prefixed
		/// bool array sits right after the value array whose null state it carries.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P000H2_A1EmpCodigo = new long[1] ;
			P000H2_A848FilStatus = new String[] {""} ;
			P000H2_A847FilTipoTarefa = new short[1] ;
			P000H2_A948FilRuc = new String[] {""} ;
			P000H2_n948FilRuc = new bool[] {false} ;
			P000H2_A849FilTxtEmail = new String[] {""} ;
			P000H2_n849FilTxtEmail = new bool[] {false} ;
			P000H2_A846FilSequencial = new long[1] ;
			A848FilStatus = "";
			A948FilRuc = "";
			A849FilTxtEmail = "";
			Gxm1sdt_pnuc081_filas = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			// The position of each buffer in the inner array is the index the provider passes to
			// the helper's result mapping, so this order and that mapping must change together.
			pr_default = new DataStoreProvider(context, new dp_pnuc081_tarefas__default(),
				new Object[][] {
					new Object[] {
					P000H2_A1EmpCodigo, P000H2_A848FilStatus, P000H2_A847FilTipoTarefa, P000H2_A948FilRuc, P000H2_n948FilRuc, P000H2_A849FilTxtEmail, P000H2_n849FilTxtEmail, P000H2_A846FilSequencial
					}
				}
			);
			context.Gx_err = 0;
		}

		private int GXPagingTo2 ;
		/// <summary>
		/// AV fields hold the caller's inputs for one run, and A fields hold the columns of the row
		/// being copied.
		/// </summary>
		private long AV7EmpCodigo ;
		private long A1EmpCodigo ;
		private long A846FilSequencial ;
		private short AV6TipoTarefaFila ;
		private short AV9QtdRegistros ;
		private short A847FilTipoTarefa ;
		private String scmdbuf ;
		private String A948FilRuc ;
		private String AV5StatusTarefa ;
		private String A848FilStatus ;
		/// <summary>
		/// Null indicators copied from the P000H2 n-buffers alongside FilRuc and FilTxtEmail.
		/// </summary>
		private bool n948FilRuc ;
		private bool n849FilTxtEmail ;
		private String A849FilTxtEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P000H2_A1EmpCodigo ;
		private String[] P000H2_A848FilStatus ;
		private short[] P000H2_A847FilTipoTarefa ;
		private String[] P000H2_A948FilRuc ;
		private bool[] P000H2_n948FilRuc ;
		private String[] P000H2_A849FilTxtEmail ;
		private bool[] P000H2_n849FilTxtEmail ;
		private long[] P000H2_A846FilSequencial ;
		/// <summary>
		/// Written by executeUdp, whose signature has no parameter of this name, so the assignment
		/// there targets this field.
		/// </summary>
		private IGxCollection aP4_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem Gxm1sdt_pnuc081_filas ;
	}

}
