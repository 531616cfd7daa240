/*
 * Replaces the TCFE001MeioPag rows of one TCFE001 receipt with the payment list carried in the
 * SDTDIG026 input. ExecutePrivate copies the receipt key from the input. S111 reads the receipt
 * with P007K2, deletes its payment rows with P007K3, inserts one P007K4 row per list item and
 * commits. pdig026__default holds those three statements, their parameter types and the reader
 * that fills the buffers registered in initialize. A missing receipt is reported and logged with
 * code 901, and a caught exception is logged with code 101.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class pdig026 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and loads its own context, so IsMain is true.
		/// </summary>
		public pdig026( )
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
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
		/// connections open.
		/// </summary>
		public pdig026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must come before ExecutePrivate because it creates pr_default and the buffers
		/// that S111 reads. Retorno stays empty on success.
		/// </summary>
		public void execute( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG026Entrada = aP0_SDTDIG026Entrada;
			this.AV16Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Returns the text that execute writes to its out parameter, which is stored in the
		/// aP1_Retorno field.
		/// </summary>
		public string executeUdp( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada )
		{
			execute(aP0_SDTDIG026Entrada, out aP1_Retorno);
			return AV16Retorno ;
		}

		/// <summary>
		/// Stores the input and calls SubmitImpl without initialize here; Retorno is read back once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada ,
								   out string aP1_Retorno )
		{
			this.AV19SDTDIG026Entrada = aP0_SDTDIG026Entrada;
			this.AV16Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV16Retorno;
		}

		protected override void ExecutePrivate( )
		{
			// Outside the try block, so an exception from this call is not rolled back or logged
			// here.
			new pnuc041(context ).execute();
			try
			{
				// Copied first so the catch block can log the key. Fields not yet copied when a
				// read throws keep 0 or an empty series.
				AV13EmpCodigo = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV12CFETipo = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfetipo;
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
				// The rollback runs before pnuc037 and plog001 are called, so it cannot undo
				// anything they write.
				context.RollbackDataStores("pdig026",pr_default);
				AV14ErrorDsc = e.Message;
				GXt_char1 = AV16Retorno;
				new pnuc037(context ).execute(  AV14ErrorDsc, 3, "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				new plog001(context ).execute(  AV13EmpCodigo,  "",  AV12CFETipo,  AV8CFENumero,  AV9CFESerie,  0L,  0L,  12,  101,  AV14ErrorDsc,  AV22Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'ESCREVE_REGISTRO' Routine */
			returnInSub = false;
			// Set to 1 only when P007K2 returns the receipt; it decides the branch after the loop.
			AV23GXLvl36 = 0;
			/* Using cursor P007K2 */
			pr_default.execute(0, new Object[] {AV13EmpCodigo, AV12CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 means no further row; the break at the end of the body limits the work to
			// the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Read from index 0 of the buffers that getResults fills for cursor 0.
				A28CFENumero = P007K2_A28CFENumero[0];
				A27CFESerie = P007K2_A27CFESerie[0];
				A26CFEtipo = P007K2_A26CFEtipo[0];
				A1EmpCodigo = P007K2_A1EmpCodigo[0];
				AV23GXLvl36 = 1;
				/* Using cursor P007K3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Because the delete runs even when the list is empty, an empty list leaves the
				// receipt with no payment rows once committed.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
				// The removal of the old payment methods and the new rows are committed together
				// after the loop. A failure mid-loop is rolled back in the catch, so the removal
				// and any rows already inserted are undone.
				AV21CFEMeioPagSeq = 0;
				AV25GXV1 = 1;
				// The collection is 1-based, so the index runs from 1 to Count inclusive.
				while ( AV25GXV1 <= AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Count )
				{
					AV20SDTDIG026Entrada_MeiPg = ((SdtSDTDIG026Entrada_Dados_CFEMeioPagItem)AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Item(AV25GXV1));
					// Sequence numbers follow list order from 1: a list of two items is stored as
					// 1 and 2, while Codigo and Ordem are written as the items carry them.
					AV21CFEMeioPagSeq = (short)(AV21CFEMeioPagSeq+1);
					A117CFEMeioPagSeq = AV21CFEMeioPagSeq;
					A118CFEMeioPagCodigo = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagcodigo;
					A119CFEMeioPagDescricao = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagdescricao;
					A120CFEMeioPagOrdem = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagordem;
					A121CFEMeioPagValor = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagvalor;
					/* Using cursor P007K4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
					// Status 1 sets Gx_err and the GXM_noupdate message, but the loop goes on with
					// the next item; after the loop only the last insert's outcome is kept.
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
				context.CommitDataStores("pdig026",pr_default);
				// Stops after the first receipt row; the commit above runs once for it.
				if ( true ) break;
			}
			pr_default.close(0);
			// Missing receipt: code 901 goes to pcfe025 for the message, which pnuc037 turns into
			// the return text; plog001 logs it with the same code. No rows are deleted or
			// inserted.
			if ( AV23GXLvl36 == 0 )
			{
				new pcfe025(context ).execute(  901L,  0L, out  AV14ErrorDsc) ;
				GXt_char1 = AV16Retorno;
				new pnuc037(context ).execute(  AV14ErrorDsc, 3, "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				new plog001(context ).execute(  AV13EmpCodigo,  "",  AV12CFETipo,  AV8CFENumero,  AV9CFESerie,  0L,  0L,  12,  901,  AV14ErrorDsc,  AV22Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// Commits what is still pending, such as the log of a missing receipt. Connections
			// are closed only when this instance created its own context.
			context.CommitDataStores( "pdig026",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs on every execute call, creating fresh providers and buffers.
		/// </summary>
		public override void initialize( )
		{
			AV16Retorno = "";
			AV9CFESerie = "";
			AV14ErrorDsc = "";
			AV22Pgmname = "";
			// One-element arrays; each fetch of cursor 0 overwrites index 0.
			P007K2_A28CFENumero = new int[1] ;
			P007K2_A27CFESerie = new string[] {""} ;
			P007K2_A26CFEtipo = new short[1] ;
			P007K2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV20SDTDIG026Entrada_MeiPg = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
			A119CFEMeioPagDescricao = "";
			Gx_emsg = "";
			GXt_char1 = "";
			pr_dashboards = new DataStoreProvider(context, new pdig026__dashboards(),new Object[][]{});
			pr_logs = new DataStoreProvider(context, new pdig026__logs(),new Object[][]{});
			// Positional: entry 0 holds the buffers for the SELECT, and the delete and insert get
			// empty lists since nothing is read back from them.
			pr_default = new DataStoreProvider(context, new pdig026__default(),
				new Object[][] {
					new Object[] {
					P007K2_A28CFENumero, P007K2_A27CFESerie, P007K2_A26CFEtipo, P007K2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// plog001 receives this name on both error paths.
			AV22Pgmname = "PDIG026";
			/* GeneXus formulas. */
			AV22Pgmname = "PDIG026";
		}

		private short AV12CFETipo ;
		private short AV23GXLvl36 ;
		private short A26CFEtipo ;
		private short AV21CFEMeioPagSeq ;
		private short A117CFEMeioPagSeq ;
		private short A118CFEMeioPagCodigo ;
		private short A120CFEMeioPagOrdem ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		private int AV25GXV1 ;
		private int GX_INS151 ;
		private long AV13EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A121CFEMeioPagValor ;
		private string AV22Pgmname ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV16Retorno ;
		private string AV9CFESerie ;
		private string AV14ErrorDsc ;
		private string A27CFESerie ;
		private string A119CFEMeioPagDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG026Entrada AV19SDTDIG026Entrada ;
		private IDataStoreProvider pr_default ;
		private int[] P007K2_A28CFENumero ;
		private string[] P007K2_A27CFESerie ;
		private short[] P007K2_A26CFEtipo ;
		private long[] P007K2_A1EmpCodigo ;
		private SdtSDTDIG026Entrada_Dados_CFEMeioPagItem AV20SDTDIG026Entrada_MeiPg ;
		private string aP1_Retorno ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Defines no cursors, so pr_dashboards has no statements to run; only the store name is
	/// reported.
	/// </summary>
	public class pdig026__dashboards : DataStoreHelperBase, IDataStoreHelper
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
			return "DASHBOARDS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
									=> base.setParameters( cursor, stmt, parms);

	}

	/// <summary>
	/// Same empty shape as the Dashboards helper, reporting LOGS as the store name.
	/// </summary>
	public class pdig026__logs : DataStoreHelperBase, IDataStoreHelper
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

	/// <summary>
	/// Holds the three statements that S111 runs on the Default store; their positions in
	/// getCursors are the numbers passed to pr_default.execute.
	/// </summary>
	public class pdig026__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The SELECT is a ForEachCursor because it yields rows; the DELETE and the INSERT are
			// UpdateCursors.
			return new Cursor[ ]
			 {
			  new ForEachCursor(def[0]) ,
			  new UpdateCursor(def[1]) ,
			  new UpdateCursor(def[2])
			 };
		}

		private void cursorDefinitions( )
		{
			// def is static and built on the first getCursors call, so every later instance reuses
			// the same definitions.
			if ( def == null )
			{
				 Object[] prmP007K2;
				 // Matched by position to the arrays S111 passes: company as a 10-digit decimal,
				 // type, series as a 2-character NChar, and number up to 7 digits.
				 prmP007K2 = new Object[] {
				 new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0) ,
				 new ParDef("@AV12CFETipo",GXType.Int16,3,0) ,
				 new ParDef("@AV9CFESerie",GXType.NChar,2,0) ,
				 new ParDef("@AV8CFENumero",GXType.Int32,7,0)
				 };
				 Object[] prmP007K3;
				 prmP007K3 = new Object[] {
				 new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				 new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				 new ParDef("@CFESerie",GXType.NChar,2,0) ,
				 new ParDef("@CFENumero",GXType.Int32,7,0)
				 };
				 Object[] prmP007K4;
				 // Nine parameters in the same order as the INSERT column list; the value keeps 2
				 // decimals within 18 digits.
				 prmP007K4 = new Object[] {
				 new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				 new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				 new ParDef("@CFESerie",GXType.NChar,2,0) ,
				 new ParDef("@CFENumero",GXType.Int32,7,0) ,
				 new ParDef("@CFEMeioPagSeq",GXType.Int16,3,0) ,
				 new ParDef("@CFEMeioPagCodigo",GXType.Int16,3,0) ,
				 new ParDef("@CFEMeioPagDescricao",GXType.NChar,100,0) ,
				 new ParDef("@CFEMeioPagOrdem",GXType.Int16,2,0) ,
				 new ParDef("@CFEMeioPagValor",GXType.Decimal,18,2)
				 };
				 // The SELECT filters on all four key columns and reads WITH (NOLOCK). Its column
				 // order is the index order used by getResults. Caching is turned off for it.
				 def = new CursorDef[] {
					 new CursorDef("P007K2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo and [CFEtipo] = @AV12CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007K2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P007K3", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007K3)
					,new CursorDef("P007K4", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEMeioPagSeq, @CFEMeioPagCodigo, @CFEMeioPagDescricao, @CFEMeioPagOrdem, @CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP007K4)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 yields rows. Columns 1 to 4 go into index 0 of the buffers in SELECT
			// order; for example, column 1 (CFENumero) goes into the int array that S111 reads as
			// P007K2_A28CFENumero[0].
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
			}
		}

		/// <summary>
		/// Binding of the values in parms is left to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
									=> base.setParameters( cursor, stmt, parms);

	}

}
