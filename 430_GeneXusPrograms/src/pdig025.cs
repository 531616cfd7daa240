/*
 * Replaces the subtotal rows of one stored receipt with the list carried in the SDTDIG025 input.
 * ExecutePrivate copies the receipt key (company, type, series, number) from the input's Dados.
 * S111 then looks the receipt up with cursor 0 of pr_default, runs cursor 1 with that key, and
 * runs cursor 2 once per list item with a running sequence. A missing receipt and a caught
 * exception both become the return text through pnuc037 and are logged through plog001. cleanup
 * then commits and closes the cursors.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class pdig025 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, so IsMain is true.
		/// </summary>
		public pdig025( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: works inside the caller's context, so IsMain is false and cleanup leaves the
		/// connections open.
		/// </summary>
		public pdig025( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the cursor
		/// buffers that S111 reads. Retorno stays empty when the receipt is found and no exception
		/// occurs.
		/// </summary>
		public void execute( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG025Entrada = aP0_SDTDIG025Entrada;
			this.AV14Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV14Retorno;
		}

		/// <summary>
		/// Returns the same text that execute writes to its out parameter, which is stored in the
		/// aP1_Retorno field.
		/// </summary>
		public string executeUdp( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada )
		{
			execute(aP0_SDTDIG025Entrada, out aP1_Retorno);
			return AV14Retorno ;
		}

		/// <summary>
		/// Stores the input and hands the run to SubmitImpl without calling initialize here; the
		/// return text is read back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada ,
								   out string aP1_Retorno )
		{
			this.AV19SDTDIG025Entrada = aP0_SDTDIG025Entrada;
			this.AV14Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV14Retorno;
		}

		protected override void ExecutePrivate( )
		{
			// This call is outside the try block, so an exception it throws is neither caught nor
			// logged here.
			new pnuc041(context ).execute();
			try
			{
				// The key is copied into fields so the catch block can log it; if these reads
				// throw, the fields not yet copied keep their initial values (0, or an empty
				// series).
				AV11EmpCodigo = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV10CFETipo = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				/* Execute user subroutine: 'ESCREVE_REGISTRO' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch (Exception e)
			{
				// Error path: the exception text becomes the return via pnuc037 and is logged with
				// code 101; pcfe025 is not called here, unlike on the missing-receipt path.
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0L,  0L,  12,  101,  AV12ErrorDsc,  AV22Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'ESCREVE_REGISTRO' Routine */
			returnInSub = false;
			// Stays 0 unless cursor 0 returns a row; after the loop it selects the missing-receipt
			// branch.
			AV23GXLvl36 = 0;
			/* Using cursor P007J2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 ends the loop, and the break at its end means at most the first returned
			// row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch of cursor 0 writes its columns into index 0 of the buffers registered
				// in initialize, so the key is read back from there.
				A28CFENumero = P007J2_A28CFENumero[0];
				A27CFESerie = P007J2_A27CFESerie[0];
				A26CFEtipo = P007J2_A26CFEtipo[0];
				A1EmpCodigo = P007J2_A1EmpCodigo[0];
				AV23GXLvl36 = 1;
				/* Using cursor P007J3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
				// The removal of the old subtotal lines and the new rows are committed together
				// after the loop, so the receipt's row stays locked until both are written.
				AV21CFESubTotSeq = 0;
				// The input list is 1-based: indexes run from 1 to Count inclusive.
				AV25GXV1 = 1;
				// With an empty list no rows are written, but the statement above still runs and
				// is committed after the loop.
				while ( AV25GXV1 <= AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Count )
				{
					AV20CFESubTotItem = ((SdtSDTDIG025Entrada_Dados_CFESubTotItem)AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Item(AV25GXV1));
					// Sequence numbers follow list order and start at 1, whatever the items carry:
					// three items get 1, 2 and 3, while their Numero and Ordem values are written
					// as given.
					AV21CFESubTotSeq = (short)(AV21CFESubTotSeq+1);
					A105CFESubTotSeq = AV21CFESubTotSeq;
					A107CFESubTotDescricao = AV20CFESubTotItem.gxTpr_Cfesubtotdescricao;
					A106CFESubTotNumero = AV20CFESubTotItem.gxTpr_Cfesubtotnumero;
					A108CFESubTotOrdem = AV20CFESubTotItem.gxTpr_Cfesubtotordem;
					A109CFESubTotValor = AV20CFESubTotItem.gxTpr_Cfesubtotvalor;
					/* Using cursor P007J4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
					// Status 1 sets Gx_err and the GXM_noupdate message, but the loop goes on, so
					// after the loop these fields hold only the last insert's outcome.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
				context.CommitDataStores("pdig025",pr_default);
				if ( true ) break;
			}
			pr_default.close(0);
			// Missing receipt: pcfe025 turns code 901 into the message, pnuc037 turns that into
			// the return text, and plog001 logs it with the same 901. No subtotal rows are
			// touched.
			if ( AV23GXLvl36 == 0 )
			{
				new pcfe025(context ).execute(  901L,  0L, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0L,  0L,  12,  901,  AV12ErrorDsc,  AV22Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// Commits what S111 left pending, such as the rows written before a caught exception.
			// Connections are closed only when this instance owns its context.
			context.CommitDataStores( "pdig025",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs on every execute call and recreates the providers and buffers.
		/// </summary>
		public override void initialize( )
		{
			AV14Retorno = "";
			AV9CFESerie = "";
			AV12ErrorDsc = "";
			AV22Pgmname = "";
			// One-element buffers: each fetch of cursor 0 overwrites index 0.
			P007J2_A28CFENumero = new int[1] ;
			P007J2_A27CFESerie = new string[] {""} ;
			P007J2_A26CFEtipo = new short[1] ;
			P007J2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV20CFESubTotItem = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
			A107CFESubTotDescricao = "";
			Gx_emsg = "";
			GXt_char1 = "";
			pr_dashboards = new DataStoreProvider(context, new pdig025__dashboards(),new Object[][]{});
			pr_logs = new DataStoreProvider(context, new pdig025__logs(),new Object[][]{});
			// The buffer list is positional: entry 0 belongs to cursor 0, and cursors 1 and 2 get
			// empty lists because nothing is read back from them.
			pr_default = new DataStoreProvider(context, new pdig025__default(),
				new Object[][] {
					new Object[] {
					P007J2_A28CFENumero, P007J2_A27CFESerie, P007J2_A26CFEtipo, P007J2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// plog001 receives this name on both error paths.
			AV22Pgmname = "PDIG025";
			/* GeneXus formulas. */
			AV22Pgmname = "PDIG025";
		}

		private short AV10CFETipo ;
		private short AV23GXLvl36 ;
		private short A26CFEtipo ;
		private short AV21CFESubTotSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		private int AV25GXV1 ;
		private int GX_INS149 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A109CFESubTotValor ;
		private string AV22Pgmname ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV14Retorno ;
		private string AV9CFESerie ;
		private string AV12ErrorDsc ;
		private string A27CFESerie ;
		private string A107CFESubTotDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG025Entrada AV19SDTDIG025Entrada ;
		private IDataStoreProvider pr_default ;
		private int[] P007J2_A28CFENumero ;
		private string[] P007J2_A27CFESerie ;
		private short[] P007J2_A26CFEtipo ;
		private long[] P007J2_A1EmpCodigo ;
		private SdtSDTDIG025Entrada_Dados_CFESubTotItem AV20CFESubTotItem ;
		private string aP1_Retorno ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Dashboards store. It defines no cursors, so pr_dashboards has no statements
	/// to run.
	/// </summary>
	public class pdig025__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ]
			 {
			 };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty list is built once and shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
									=> base.setParameters( cursor, stmt, parms);

	}

	/// <summary>
	/// Same empty shape as the Dashboards helper, reporting the LOGS store name.
	/// </summary>
	public class pdig025__logs : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ]
			 {
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
									=> base.setParameters( cursor, stmt, parms);

	}

}
