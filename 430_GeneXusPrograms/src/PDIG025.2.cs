/*
 * Replaces the payment lines stored under one TCFE001 key. The input structure supplies a company
 * code, a type, a series, a number and a list of subtotal items. The code locks the matching
 * TCFE001 row, deletes every TCFE001SubTot row under that key, inserts one row per item and
 * commits. execute runs the work on the calling thread, while executeSubmit runs a fresh instance
 * on the thread pool. Steps share state only through instance fields, so initialize must run
 * before executePrivate because it builds pr_default and the fetch buffers. A failure or a missing
 * header becomes a return string through pnuc037 and a log entry through plog001.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pdig025 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pdig025( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank");;
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context and connections. IsMain false stops
		/// cleanup from closing them, but cleanup still commits the shared data stores.
		/// </summary>
		public pdig025( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The return string is reset to empty first, so it stays empty when the header exists and
		/// nothing throws.
		/// </summary>
		public void execute( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG025Entrada = aP0_SDTDIG025Entrada;
			this.AV14Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV14Retorno;
		}

		/// <summary>
		/// Same work as execute, but the return string comes back as the result; the out argument
		/// only fills the aP1_Retorno field.
		/// </summary>
		public String executeUdp( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada )
		{
			execute(aP0_SDTDIG025Entrada, out aP1_Retorno);
			return AV14Retorno ;
		}

		/// <summary>
		/// The work runs on a thread-pool thread in a separate instance, whose context is
		/// configured from this one by SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( SdtSDTDIG025Entrada aP0_SDTDIG025Entrada ,
								   out string aP1_Retorno )
		{
			pdig025 objpdig025;
			objpdig025 = new pdig025();
			objpdig025.AV19SDTDIG025Entrada = aP0_SDTDIG025Entrada;
			objpdig025.AV14Retorno = "" ;
			objpdig025.context.SetSubmitInitialConfig(context);
			objpdig025.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdig025);
			// This value is read from this instance right after queueing, not from the queued
			// instance.
			aP1_Retorno=this.AV14Retorno;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the work is written to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig025)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{


			// This call sits before the try block, so an exception from pnuc041 skips the reply
			// and the log entry below.
			new pnuc041( context ).execute();
			try
			{
				// These four key parts become the select parameters in S111 and also the key
				// values passed to plog001.
				AV11EmpCodigo = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV9CFESerie = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV10CFETipo = AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception raised in S111, database calls included, ends here. The message
				// goes through pnuc037 with 3 to build the return string, and plog001 records it
				// with code 101.
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc,  3,  "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV24Pgmname,  1) ;
			}
			// This runs on both the success path and the caught-failure path.
			this.cleanup();
		}

		/// <summary>
		/// Handles one key. AV25GXLvl36 records whether the header row was fetched. The break ends
		/// the loop after its first pass, so the delete and the inserts run only once for the
		/// single matching row.
		/// </summary>
		protected void S111( )
		{
			AV25GXLvl36 = 0;
			/* Using cursor P007J2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 means no row was fetched. UPDLOCK takes an update lock on the header row,
			// and SQL Server holds it until the transaction ends at the commit below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P007J2_A28CFENumero[0];
				A27CFESerie = P007J2_A27CFESerie[0];
				A26CFEtipo = P007J2_A26CFEtipo[0];
				A1EmpCodigo = P007J2_A1EmpCodigo[0];
				// Setting this flag keeps the not-found reply after the loop from running.
				AV25GXLvl36 = 1;
				/* Optimized DELETE. */
				/* Using cursor P007J3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				// This marks TCFE001SubTot as changed in the data store's smart cache after the
				// delete, and each insert below repeats the mark.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
				/* End optimized DELETE. */
				// Sequences start at 1 for each call. Two items get sequences 1 and 2, whatever
				// their order field holds.
				AV21CFESubTotSeq = 0;
				// AV27GXV1 walks the input list by 1-based position from 1 to Count. With an empty
				// list the body never runs, and the key keeps no subtotal rows after the delete.
				AV27GXV1 = 1;
				while ( AV27GXV1 <= AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Count )
				{
					AV20CFESubTotItem = ((SdtSDTDIG025Entrada_Dados_CFESubTotItem)AV19SDTDIG025Entrada.gxTpr_Dados.gxTpr_Cfesubtot.Item(AV27GXV1));
					// The short cast wraps, so past 32767 items the sequence turns negative.
					AV21CFESubTotSeq = (short)(AV21CFESubTotSeq+1);
					A105CFESubTotSeq = AV21CFESubTotSeq;
					// Number, description, order and value are copied from the item unchanged;
					// only the sequence is generated here.
					A107CFESubTotDescricao = AV20CFESubTotItem.gxTpr_Cfesubtotdescricao;
					A106CFESubTotNumero = AV20CFESubTotItem.gxTpr_Cfesubtotnumero;
					A108CFESubTotOrdem = AV20CFESubTotItem.gxTpr_Cfesubtotordem;
					A109CFESubTotValor = AV20CFESubTotItem.gxTpr_Cfesubtotvalor;
					/* Using cursor P007J4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
					// Status 1 after an insert sets Gx_err to 1 with the GXM_noupdate message. The
					// loop goes on regardless, so both fields end up reflecting only the last
					// item.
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
				// One commit covers the delete and all inserts together and ends the transaction
				// that holds the update lock.
				context.CommitDataStores( "pdig025",pr_default);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Header not found: pcfe025 with 901 supplies the error text, pnuc037 turns it into
			// the return string, and plog001 logs it with code 901.
			if ( AV25GXLvl36 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc,  3,  "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV24Pgmname,  1) ;
			}
		}

		/// <summary>
		/// This commit persists what S111 left pending, such as the lines inserted before a caught
		/// exception.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig025",pr_default);
			CloseOpenCursors();
			// Only a standalone instance closes the connections; a nested one leaves them open for
			// its caller.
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
		/// This must run before executePrivate. It resets the text fields and builds pr_default.
		/// The first buffer group is the four one-element arrays that getResults fills for cursor
		/// 0, and the delete and insert cursors get empty groups.
		/// </summary>
		public override void initialize( )
		{
			AV9CFESerie = "";
			AV12ErrorDsc = "";
			AV24Pgmname = "";
			scmdbuf = "";
			P007J2_A28CFENumero = new int[1] ;
			P007J2_A27CFESerie = new String[] {""} ;
			P007J2_A26CFEtipo = new short[1] ;
			P007J2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV20CFESubTotItem = new SdtSDTDIG025Entrada_Dados_CFESubTotItem(context);
			A107CFESubTotDescricao = "";
			Gx_emsg = "";
			GXt_char1 = "";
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
			// The program name set here is passed to plog001 as the source of each log entry.
			AV24Pgmname = "PDIG025";
			/* GeneXus formulas. */
			AV24Pgmname = "PDIG025";
			context.Gx_err = 0;
		}

		private short AV10CFETipo ;
		/// <summary>
		/// Starts at 0 and becomes 1 once the header row is fetched; S111 checks it after the loop.
		/// </summary>
		private short AV25GXLvl36 ;
		private short A26CFEtipo ;
		private short AV21CFESubTotSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		/// <summary>
		/// 1-based position of the item currently being inserted.
		/// </summary>
		private int AV27GXV1 ;
		private int GX_INS149 ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A109CFESubTotValor ;
		private String AV24Pgmname ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private bool returnInSub ;
		private String AV14Retorno ;
		private String AV9CFESerie ;
		private String AV12ErrorDsc ;
		private String A27CFESerie ;
		private String A107CFESubTotDescricao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that receive the fetched header columns; S111 copies them into the A
		/// fields.
		/// </summary>
		private int[] P007J2_A28CFENumero ;
		private String[] P007J2_A27CFESerie ;
		private short[] P007J2_A26CFEtipo ;
		private long[] P007J2_A1EmpCodigo ;
		private String aP1_Retorno ;
		private SdtSDTDIG025Entrada AV19SDTDIG025Entrada ;
		private SdtSDTDIG025Entrada_Dados_CFESubTotItem AV20CFESubTotItem ;
	}

	/// <summary>
	/// Supplies the SQL for pdig025. Index 0 is the locking select, 1 the delete and 2 the insert,
	/// matching the numbers passed to pr_default.execute.
	/// </summary>
	public class pdig025__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and is rebuilt on every call.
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
			// Each parameter list follows the order of the @ placeholders in its statement. The
			// series is a nullable five-character NChar, and the value is a decimal of 17 digits
			// with 2 decimals.
			Object[] prmP007J2;
			prmP007J2 = new Object[] {
			new ParDef("AV11EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("AV10CFETipo",GXType.Int16,3,0) ,
			new ParDef("AV9CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("AV8CFENumero",GXType.Int32,10,0)
			};
			Object[] prmP007J3;
			prmP007J3 = new Object[] {
			new ParDef("A1EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("A26CFEtipo",GXType.Int16,3,0) ,
			new ParDef("A27CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("A28CFENumero",GXType.Int32,10,0)
			};
			Object[] prmP007J4;
			prmP007J4 = new Object[] {
			new ParDef("A1EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("A26CFEtipo",GXType.Int16,3,0) ,
			new ParDef("A27CFESerie",GXType.NChar,5,0){Nullable=true} ,
			new ParDef("A28CFENumero",GXType.Int32,10,0) ,
			new ParDef("A105CFESubTotSeq",GXType.Int16,4,0) ,
			new ParDef("A106CFESubTotNumero",GXType.Int16,5,0) ,
			new ParDef("A107CFESubTotDescricao",GXType.VarChar,30,0) ,
			new ParDef("A108CFESubTotOrdem",GXType.Int16,2,0) ,
			new ParDef("A109CFESubTotValor",GXType.Decimal,17,2)
			};
			// OPTIMIZE FOR UNKNOWN makes SQL Server build the plan without using the first
			// parameter values it sees.
			def = new CursorDef[] {
			 new CursorDef("P007J2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (OPTIMIZE FOR (@AV11EmpCodigo UNKNOWN,@AV10CFETipo UNKNOWN,@AV9CFESerie UNKNOWN,@AV8CFENumero UNKNOWN ))", true, GxErrorMask.GX_NOMASK, false, this,prmP007J2,1, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P007J3", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @A1EmpCodigo AND [CFEtipo] = @A26CFEtipo AND [CFESerie] = @A27CFESerie AND [CFENumero] = @A28CFENumero", GxErrorMask.GX_NOMASK,prmP007J3)
			,new CursorDef("P007J4", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@A1EmpCodigo, @A26CFEtipo, @A27CFESerie, @A28CFENumero, @A105CFESubTotSeq, @A106CFESubTotNumero, @A107CFESubTotDescricao, @A108CFESubTotOrdem, @A109CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP007J4)
			};
		}

		/// <summary>
		/// Copies the current row of cursor 0 into the buffers in select order, using 1-based
		/// column numbers. The series is read with length 5; the other cursors return no rows.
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
