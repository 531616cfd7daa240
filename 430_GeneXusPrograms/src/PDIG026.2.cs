/*
 * Rebuilds the payment-method lines of one TCFE001 key from an input structure. The input holds
 * the key parts and a list of payment items. The code locks the header row, deletes every
 * TCFE001MeioPag row for that key, inserts one row per item with a generated sequence and commits
 * them together. Callers use execute synchronously, executeUdp to get the return string as a
 * result, or executeSubmit for a background instance. The return string stays empty on success;
 * otherwise pnuc037 builds it and plog001 logs the event. initialize must precede executePrivate,
 * since the cursor provider and its buffers exist only after it runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pdig026 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores and marks itself main, so cleanup closes the
		/// connections.
		/// </summary>
		public pdig026( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank");;
		}

		/// <summary>
		/// Shares the caller's context, so its commits and rollbacks act on the caller's data
		/// stores, and it leaves the connections open.
		/// </summary>
		public pdig026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Input and return are stored in fields before initialize and executePrivate run; the out
		/// value is copied back at the end.
		/// </summary>
		public void execute( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG026Entrada = aP0_SDTDIG026Entrada;
			this.AV16Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Wraps execute and returns the same string it writes to the out argument.
		/// </summary>
		public String executeUdp( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada )
		{
			execute(aP0_SDTDIG026Entrada, out aP1_Retorno);
			return AV16Retorno ;
		}

		/// <summary>
		/// The queued instance gets its own copy of the input reference and its own initialize call
		/// before it is queued.
		/// </summary>
		public void executeSubmit( SdtSDTDIG026Entrada aP0_SDTDIG026Entrada ,
								   out string aP1_Retorno )
		{
			pdig026 objpdig026;
			objpdig026 = new pdig026();
			objpdig026.AV19SDTDIG026Entrada = aP0_SDTDIG026Entrada;
			objpdig026.AV16Retorno = "" ;
			objpdig026.context.SetSubmitInitialConfig(context);
			objpdig026.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdig026);
			// This value is taken from this object immediately after queueing, not from the queued
			// instance.
			aP1_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Thread-pool callback that saves any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig026)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{


			// Runs outside the try block, so an exception from pnuc041 produces no reply and no
			// log entry here.
			new pnuc041( context ).execute();
			try
			{
				// The key fields come from the Dados part of the input; S111 passes them as select
				// parameters and plog001 receives them too.
				AV13EmpCodigo = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV12CFETipo = AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// The rollback runs first, so a delete or inserts made before the failure are
				// discarded instead of being committed by cleanup.
				context.RollbackDataStores("pdig026",pr_default);
				AV14ErrorDsc = e.Message;
				GXt_char1 = AV16Retorno;
				// pnuc037 turns the exception message into the return string, and plog001 logs it
				// with code 101.
				new pnuc037(context ).execute(  AV14ErrorDsc,  3,  "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				new plog001(context ).execute(  AV13EmpCodigo,  "",  AV12CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV14ErrorDsc,  AV24Pgmname,  1) ;
			}
			// This is reached after success and after a caught failure alike.
			this.cleanup();
		}

		/// <summary>
		/// Processes one key. The loop fetches at most one header row because of the break, and
		/// AV25GXLvl36 tells the code after the loop whether any row came back.
		/// </summary>
		protected void S111( )
		{
			AV25GXLvl36 = 0;
			/* Using cursor P007K2 */
			pr_default.execute(0, new Object[] {AV13EmpCodigo, AV12CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 marks the end of the rows. The UPDLOCK hint keeps the header row locked
			// until the commit, so other writers of this key wait.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P007K2_A28CFENumero[0];
				A27CFESerie = P007K2_A27CFESerie[0];
				A26CFEtipo = P007K2_A26CFEtipo[0];
				A1EmpCodigo = P007K2_A1EmpCodigo[0];
				// With the flag set, the not-found reply below is skipped.
				AV25GXLvl36 = 1;
				/* Optimized DELETE. */
				/* Using cursor P007K3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				// This flags TCFE001MeioPag as changed in the smart cache so that cached reads of
				// it are not reused; each insert repeats the flag.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
				/* End optimized DELETE. */
				// Sequence numbers restart at 1 for each call. For three input items the stored
				// sequences are 1, 2 and 3, and each item keeps its own order value.
				AV21CFEMeioPagSeq = 0;
				// Positions start at 1 and run through Count inclusive. An empty list inserts
				// nothing, so the key ends with no payment rows.
				AV27GXV1 = 1;
				while ( AV27GXV1 <= AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Count )
				{
					AV20SDTDIG026Entrada_MeiPg = ((SdtSDTDIG026Entrada_Dados_CFEMeioPagItem)AV19SDTDIG026Entrada.gxTpr_Dados.gxTpr_Cfemeiopag.Item(AV27GXV1));
					// The counter is a short, so beyond 32767 items the cast wraps it to negative
					// values.
					AV21CFEMeioPagSeq = (short)(AV21CFEMeioPagSeq+1);
					A117CFEMeioPagSeq = AV21CFEMeioPagSeq;
					// Code, description, order and value pass through from the item as they are.
					A118CFEMeioPagCodigo = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagcodigo;
					A119CFEMeioPagDescricao = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagdescricao;
					A120CFEMeioPagOrdem = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagordem;
					A121CFEMeioPagValor = AV20SDTDIG026Entrada_MeiPg.gxTpr_Cfemeiopagvalor;
					/* Using cursor P007K4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
					// Status 1 sets Gx_err and the GXM_noupdate message, but the loop keeps
					// inserting. Each item overwrites the previous status, so only the last item's
					// outcome remains.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV27GXV1 = (int)(AV27GXV1+1);
				}
				// A single commit makes the delete and all inserts durable together and ends the
				// lock taken by the select.
				context.CommitDataStores( "pdig026",pr_default);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No header row matched: pcfe025 called with 901 fills the error text, pnuc037 builds
			// the return string from it, and plog001 logs it with code 901.
			if ( AV25GXLvl36 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV14ErrorDsc) ;
				GXt_char1 = AV16Retorno;
				new pnuc037(context ).execute(  AV14ErrorDsc,  3,  "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				new plog001(context ).execute(  AV13EmpCodigo,  "",  AV12CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV14ErrorDsc,  AV24Pgmname,  1) ;
			}
		}

		/// <summary>
		/// The commit here covers what was written after the commit in S111.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig026",pr_default);
			CloseOpenCursors();
			// Closing connections is left to the caller unless this instance created them.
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
		/// Must run before executePrivate because it creates pr_default. Cursor 0 is bound to the
		/// four one-element arrays that getResults fills, and cursors 1 and 2 have no buffers.
		/// </summary>
		public override void initialize( )
		{
			AV9CFESerie = "";
			AV14ErrorDsc = "";
			AV24Pgmname = "";
			scmdbuf = "";
			P007K2_A28CFENumero = new int[1] ;
			P007K2_A27CFESerie = new String[] {""} ;
			P007K2_A26CFEtipo = new short[1] ;
			P007K2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV20SDTDIG026Entrada_MeiPg = new SdtSDTDIG026Entrada_Dados_CFEMeioPagItem(context);
			A119CFEMeioPagDescricao = "";
			Gx_emsg = "";
			GXt_char1 = "";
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
			// plog001 receives this program name in every log call.
			AV24Pgmname = "PDIG026";
			/* GeneXus formulas. */
			AV24Pgmname = "PDIG026";
			context.Gx_err = 0;
		}

		private short AV12CFETipo ;
		/// <summary>
		/// 0 means no header row was fetched; S111 sets it to 1 inside the loop.
		/// </summary>
		private short AV25GXLvl36 ;
		private short A26CFEtipo ;
		private short AV21CFEMeioPagSeq ;
		private short A117CFEMeioPagSeq ;
		private short A118CFEMeioPagCodigo ;
		private short A120CFEMeioPagOrdem ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		/// <summary>
		/// Current 1-based position in the payment list.
		/// </summary>
		private int AV27GXV1 ;
		private int GX_INS151 ;
		private long AV13EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A121CFEMeioPagValor ;
		private String AV24Pgmname ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private bool returnInSub ;
		private String AV16Retorno ;
		private String AV9CFESerie ;
		private String AV14ErrorDsc ;
		private String A27CFESerie ;
		private String A119CFEMeioPagDescricao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot arrays that getResults overwrites for each fetched row; S111 reads slot 0.
		/// </summary>
		private int[] P007K2_A28CFENumero ;
		private String[] P007K2_A27CFESerie ;
		private short[] P007K2_A26CFEtipo ;
		private long[] P007K2_A1EmpCodigo ;
		private String aP1_Retorno ;
		private SdtSDTDIG026Entrada AV19SDTDIG026Entrada ;
		private SdtSDTDIG026Entrada_Dados_CFEMeioPagItem AV20SDTDIG026Entrada_MeiPg ;
	}

	/// <summary>
	/// Holds the three statements for pdig026. Position 0 is the locking select, 1 the delete and 2
	/// the insert, matching the cursor numbers S111 uses.
	/// </summary>
	public class pdig026__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The static def array is rebuilt on each call before the cursors are wrapped.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Each parameter list matches its statement's @ placeholders in order. The series is a
			// nullable NChar of 5, and the value is a decimal with 17 digits, 2 after the point.
			Object[] prmP007K2;
			prmP007K2 = new Object[] {
			new ParDef("AV13EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("AV12CFETipo",GXType.Int16,3,0) ,
			new ParDef("AV9CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("AV8CFENumero",GXType.Int32,10,0)
			};
			Object[] prmP007K3;
			prmP007K3 = new Object[] {
			new ParDef("A1EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("A26CFEtipo",GXType.Int16,3,0) ,
			new ParDef("A27CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("A28CFENumero",GXType.Int32,10,0)
			};
			Object[] prmP007K4;
			prmP007K4 = new Object[] {
			new ParDef("A1EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("A26CFEtipo",GXType.Int16,3,0) ,
			new ParDef("A27CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("A28CFENumero",GXType.Int32,10,0) ,
			new ParDef("A117CFEMeioPagSeq",GXType.Int16,4,0) ,
			new ParDef("A118CFEMeioPagCodigo",GXType.Int16,2,0) ,
			new ParDef("A119CFEMeioPagDescricao",GXType.VarChar,30,0) ,
			new ParDef("A120CFEMeioPagOrdem",GXType.Int16,2,0) ,
			new ParDef("A121CFEMeioPagValor",GXType.Decimal,17,2)
			};
			// The select filters on the full key, so it returns at most the one row S111 needs.
			// OPTIMIZE FOR UNKNOWN keeps SQL Server from fitting the plan to the first parameter
			// values.
			def = new CursorDef[] {
			 new CursorDef("P007K2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo and [CFEtipo] = @AV12CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (OPTIMIZE FOR (@AV13EmpCodigo UNKNOWN,@AV12CFETipo UNKNOWN,@AV9CFESerie UNKNOWN,@AV8CFENumero UNKNOWN ))", true, GxErrorMask.GX_NOMASK, false, this,prmP007K2,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P007K3", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @A1EmpCodigo AND [CFEtipo] = @A26CFEtipo AND [CFESerie] = @A27CFESerie AND [CFENumero] = @A28CFENumero", GxErrorMask.GX_NOMASK,prmP007K3)
			,new CursorDef("P007K4", "INSERT INTO [TCFE001MeioPag]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq], [CFEMeioPagCodigo], [CFEMeioPagDescricao], [CFEMeioPagOrdem], [CFEMeioPagValor]) VALUES(@A1EmpCodigo, @A26CFEtipo, @A27CFESerie, @A28CFENumero, @A117CFEMeioPagSeq, @A118CFEMeioPagCodigo, @A119CFEMeioPagDescricao, @A120CFEMeioPagOrdem, @A121CFEMeioPagValor)", GxErrorMask.GX_NOMASK,prmP007K4)
			};
		}

		/// <summary>
		/// Fills the buffers for cursor 0 in select order, using 1-based column numbers and reading
		/// the series with length 5. No other cursor produces rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 5);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
			}
		}

	}

}
