/*
 * Registers a new product item for a company or updates an existing one from an input structure,
 * and reports the outcome in an output structure. ExecutePrivate first copies the company keys
 * into the output. It then runs field validation (S111) and, for a new item (code 0), a
 * duplicate-name check (S121); both append messages and set Erro. If no error was flagged, a new
 * item gets its code from pnuc095 and is written through cursor 0, while an existing item is
 * written through cursor 1 under its given code; each path commits and stores a pnuc037 message.
 * When the electronic receipt flag is on, pnuc442 is then submitted, and any exception becomes an
 * error message plus a plog004 entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pdig010 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own context and loads the data stores, and IsMain
		/// true lets cleanup close the connections it opened.
		/// </summary>
		public pdig010( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pdig010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output object made here is replaced by another fresh one in initialize, and the
		/// caller gets whichever object ExecutePrivate filled.
		/// </summary>
		public void execute( SdtSDTDIG010Entrada aP0_SDTDIG010Entrada ,
                           out SdtSDTDIG010Saida aP1_SDTDIG010Saida )
		{
			this.AV15SDTDIG010Entrada = aP0_SDTDIG010Entrada;
			this.AV16SDTDIG010Saida = new SdtSDTDIG010Saida(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTDIG010Saida=this.AV16SDTDIG010Saida;
		}

		/// <summary>
		/// Wrapper around execute; the out value lands in the aP1 field and the same object is
		/// returned.
		/// </summary>
		public SdtSDTDIG010Saida executeUdp( SdtSDTDIG010Entrada aP0_SDTDIG010Entrada )
		{
			execute(aP0_SDTDIG010Entrada, out aP1_SDTDIG010Saida);
			return AV16SDTDIG010Saida ;
		}

		/// <summary>
		/// Stores the input and a fresh output, then calls SubmitImpl without calling initialize
		/// here; the out argument is the output object held when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTDIG010Entrada aP0_SDTDIG010Entrada ,
                                 out SdtSDTDIG010Saida aP1_SDTDIG010Saida )
		{
			this.AV15SDTDIG010Entrada = aP0_SDTDIG010Entrada;
			this.AV16SDTDIG010Saida = new SdtSDTDIG010Saida(context) ;
			SubmitImpl();
			aP1_SDTDIG010Saida=this.AV16SDTDIG010Saida;
		}

		protected override void ExecutePrivate( )
		{
			try
         {
				// The company code is kept for the error log, and code and RUC are echoed into the
				// output before validation so they are present even when validation fails.
				AV10EmpCodigo = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV17EmpRuc = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Empruc;
				AV16SDTDIG010Saida.gxTpr_Erro = false;
				AV16SDTDIG010Saida.gxTpr_Empcodigo = AV10EmpCodigo;
				AV16SDTDIG010Saida.gxTpr_Empruc = AV17EmpRuc;
				/* Execute user subroutine: 'VALIDAR.CAMPOS' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// A code of 0 marks a new item, and only new items are checked for a duplicate
				// name.
				if ( 0 == AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditecodigo )
				{
					/* Execute user subroutine: 'VERIFICAR.DUPLICIDADE' */
					S121 ();
					if (returnInSub) { cleanup(); return; }
				}
				// Erro now holds the result of S111 and, for new items, S121; any flagged problem
				// skips every write and leaves the accumulated messages in Msgretorno.
				if ( ! AV16SDTDIG010Saida.gxTpr_Erro )
				{
					if ( 0 == AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditecodigo )
					{
						GXt_int1 = 0;
						// pnuc095 is called with the table name and company RUC, and the code it
						// returns becomes both the output code and the key value sent to cursor 0.
						new pnuc095(context ).execute(  "TNUC019", AV17EmpRuc, out  GXt_int1) ;
						AV16SDTDIG010Saida.gxTpr_Caditecodigo = GXt_int1;
						A156EmpRuc = AV17EmpRuc;
						A541CadIteCodigo = AV16SDTDIG010Saida.gxTpr_Caditecodigo;
						A542CadIteAgeResponsavel = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeageresponsavel;
						A543CadIteDescricao = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditedescricao;
						A544CadIteIndFaturacao = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeindfaturacao;
						A545CadIteNome = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditenome;
						A546CadIteUniMedida = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeunimedida;
						A547CadIteValUnitario = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditevalunitario;
						// An n flag set to false tells the cursor that the value after it in the
						// parameter array is not null.
						n547CadIteValUnitario = false;
						A1379CadIteQtdDecimais = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeqtddecimais;
						A1862CadIteReciboElectronico = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditereciboelectronico;
						n1862CadIteReciboElectronico = false;
						A2014CadIteNCM = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditencm;
						n2014CadIteNCM = false;
						/* Using cursor P006U2 */
						pr_default.execute(0, new Object[] {A156EmpRuc, A541CadIteCodigo, A545CadIteNome, A543CadIteDescricao, A542CadIteAgeResponsavel, A544CadIteIndFaturacao, A546CadIteUniMedida, n547CadIteValUnitario, A547CadIteValUnitario, A1379CadIteQtdDecimais, n1862CadIteReciboElectronico, A1862CadIteReciboElectronico, n2014CadIteNCM, A2014CadIteNCM});
						pr_default.close(0);
						// Marks TNUC019 as updated in the smart cache after the write.
						pr_default.SmartCacheProvider.SetUpdated("TNUC019") ;
						// Status 1 from cursor 0 sets Gx_err to 1 and puts the GXM_noupdate text
						// in Gx_emsg; Erro and the confirmation message below are set the same way
						// in either case.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// Commits the write here, and cleanup commits again on exit.
						context.CommitDataStores("pdig010",pr_default);
						GXt_char2 = "";
						new pnuc037(context ).execute(  "Producto registrado correctamente.", 1, "", out GXt_char2) ;
						AV16SDTDIG010Saida.gxTpr_Msgretorno = GXt_char2;
					}
					else
					{
						// An existing item keeps the code it came with; cursor 1 receives every
						// input field plus the RUC and code, with all n flags cleared so no value
						// is sent as null.
						AV16SDTDIG010Saida.gxTpr_Caditecodigo = AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditecodigo;
						n2014CadIteNCM = false;
						n1862CadIteReciboElectronico = false;
						n547CadIteValUnitario = false;
						/* Using cursor P006U3 */
						pr_default.execute(1, new Object[] {n2014CadIteNCM, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditencm, n1862CadIteReciboElectronico, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditereciboelectronico, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeqtddecimais, n547CadIteValUnitario, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditevalunitario, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeunimedida, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditenome, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeindfaturacao, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditedescricao, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeageresponsavel, AV17EmpRuc, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditecodigo});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("TNUC019") ;
						context.CommitDataStores("pdig010",pr_default);
						GXt_char2 = "";
						new pnuc037(context ).execute(  "Producto actualizado correctamente.", 1, "", out GXt_char2) ;
						AV16SDTDIG010Saida.gxTpr_Msgretorno = GXt_char2;
					}
					// Runs after either write, so the code passed is the new one or the given one;
					// pnuc442 is submitted rather than executed.
					if ( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditereciboelectronico )
					{
						new pnuc442(context ).executeSubmit( AV17EmpRuc,  AV16SDTDIG010Saida.gxTpr_Caditecodigo) ;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes a level 3 message in the output and a log entry; Erro is
				// set in this path.
				AV16SDTDIG010Saida.gxTpr_Erro = true;
				// The full exception text, stack trace included, goes both into the formatted
				// output message and to plog004 with the company code and program name.
				AV9ErrorDsc = e.ToString();
				GXt_char2 = "";
				new pnuc037(context ).execute(  AV9ErrorDsc, 3, "", out GXt_char2) ;
				AV16SDTDIG010Saida.gxTpr_Msgretorno = GXt_char2;
				new plog004(context ).execute(  AV10EmpCodigo, 12, 101, AV9ErrorDsc, AV20Pgmname,  1) ;
			}
			// Reached after success or an exception; cleanup commits, closes cursors and exits.
			cleanup();
		}

		/// <summary>
		/// Each failed rule sets Erro and appends its own pnuc037 message, so one call can build up
		/// several messages. For example, billing type 0 with a blank name appends two.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDAR.CAMPOS' Routine */
			returnInSub = false;
			// Clears Erro so that only the checks below can set it before S121 runs.
			AV16SDTDIG010Saida.gxTpr_Erro = false;
			if ( 0 == AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeindfaturacao )
			{
				AV16SDTDIG010Saida.gxTpr_Erro = true;
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Tipo de facturación no puede ser nulo.", 3, "", out GXt_char2) ;
				AV16SDTDIG010Saida.gxTpr_Msgretorno = AV16SDTDIG010Saida.gxTpr_Msgretorno + GXt_char2;
			}
			// RTrim runs first, so a name made only of trailing spaces counts as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditenome)) )
			{
				AV16SDTDIG010Saida.gxTpr_Erro = true;
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Nombre no puede ser nulo.", 3, "", out GXt_char2) ;
				AV16SDTDIG010Saida.gxTpr_Msgretorno = AV16SDTDIG010Saida.gxTpr_Msgretorno + GXt_char2;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeunimedida)) )
			{
				AV16SDTDIG010Saida.gxTpr_Erro = true;
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Unidad de medida no puede ser nulo.", 3, "", out GXt_char2) ;
				AV16SDTDIG010Saida.gxTpr_Msgretorno = AV16SDTDIG010Saida.gxTpr_Msgretorno + GXt_char2;
			}
			// With the electronic receipt flag on, only billing types 6 and 7 pass; for example,
			// type 2 with the flag on fails here.
			if ( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditereciboelectronico )
			{
				if ( ! ( ( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeindfaturacao == 6 ) || ( AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditeindfaturacao == 7 ) ) )
				{
					GXt_char2 = AV18AuxErrorDsc;
					// The text pcfe025 returns for 935 is passed through StringUtil.Format, with
					// the domain descriptions of values 6 and 7 as its first two arguments.
					new pcfe025(context ).execute(  935, 0L, out GXt_char2) ;
					AV18AuxErrorDsc = GXt_char2;
					AV18AuxErrorDsc = StringUtil.Format( AV18AuxErrorDsc, gxdomaintpfaturacao.getDescription(context,6), gxdomaintpfaturacao.getDescription(context,7), "", "", "", "", "", "", "");
					AV16SDTDIG010Saida.gxTpr_Erro = true;
					GXt_char2 = "";
					new pnuc037(context ).execute(  AV18AuxErrorDsc, 3, "", out GXt_char2) ;
					AV16SDTDIG010Saida.gxTpr_Msgretorno = AV16SDTDIG010Saida.gxTpr_Msgretorno + GXt_char2;
				}
			}
		}

		/// <summary>
		/// Cursor 2 looks for an item of the same company with the input name. The loop breaks on
		/// the first row, so one message is added however many rows match, and none if there is no
		/// row.
		/// </summary>
		protected void S121( )
		{
			/* 'VERIFICAR.DUPLICIDADE' Routine */
			returnInSub = false;
			/* Using cursor P006U4 */
			pr_default.execute(2, new Object[] {AV17EmpRuc, AV15SDTDIG010Entrada.gxTpr_Dados.gxTpr_Caditenome});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A545CadIteNome = P006U4_A545CadIteNome[0];
				A156EmpRuc = P006U4_A156EmpRuc[0];
				A541CadIteCodigo = P006U4_A541CadIteCodigo[0];
				AV16SDTDIG010Saida.gxTpr_Erro = true;
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Ya existe un producto registrado con ese nombre.", 3, "", out GXt_char2) ;
				AV16SDTDIG010Saida.gxTpr_Msgretorno = AV16SDTDIG010Saida.gxTpr_Msgretorno + GXt_char2;
				break;
			}
			// Runs on both the match and the no-match path.
			pr_default.close(2);
		}

		/// <summary>
		/// Commits pending work, closes cursors, and closes connections only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig010",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// In each provider the position of a buffer set in the outer array is its cursor number,
		/// so the third entry receives cursor 2's results in the P006U4 arrays.
		/// </summary>
		public override void initialize( )
		{
			AV16SDTDIG010Saida = new SdtSDTDIG010Saida(context);
			AV17EmpRuc = "";
			A156EmpRuc = "";
			A542CadIteAgeResponsavel = "";
			A543CadIteDescricao = "";
			A545CadIteNome = "";
			A546CadIteUniMedida = "";
			A2014CadIteNCM = "";
			Gx_emsg = "";
			AV9ErrorDsc = "";
			AV20Pgmname = "";
			AV18AuxErrorDsc = "";
			P006U4_A545CadIteNome = new string[] {""} ;
			P006U4_A156EmpRuc = new string[] {""} ;
			P006U4_A541CadIteCodigo = new long[1] ;
			GXt_char2 = "";
			// The Logs store has no cursors in this program.
			pr_logs = new DataStoreProvider(context, new pdig010__logs(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pdig010__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P006U4_A545CadIteNome, P006U4_A156EmpRuc, P006U4_A541CadIteCodigo
					}
				}
			);
			// Program name passed to plog004 when an exception is logged.
			AV20Pgmname = "PDIG010";
			/* GeneXus formulas. */
			AV20Pgmname = "PDIG010";
		}

		/// <summary>
		/// Fields beginning with A hold column values passed to or read from cursors; the matching
		/// n fields are their null flags.
		/// </summary>
		private short A544CadIteIndFaturacao ;
		private short A1379CadIteQtdDecimais ;
		private int GX_INS124 ;
		private long AV10EmpCodigo ;
		private long GXt_int1 ;
		private long A541CadIteCodigo ;
		private decimal A547CadIteValUnitario ;
		private string AV17EmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string AV20Pgmname ;
		private string GXt_char2 ;
		private bool returnInSub ;
		private bool n547CadIteValUnitario ;
		private bool A1862CadIteReciboElectronico ;
		private bool n1862CadIteReciboElectronico ;
		private bool n2014CadIteNCM ;
		private string A542CadIteAgeResponsavel ;
		private string A543CadIteDescricao ;
		private string A545CadIteNome ;
		private string A546CadIteUniMedida ;
		private string A2014CadIteNCM ;
		private string AV9ErrorDsc ;
		private string AV18AuxErrorDsc ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTDIG010Entrada AV15SDTDIG010Entrada ;
		private SdtSDTDIG010Saida AV16SDTDIG010Saida ;
		private IDataStoreProvider pr_default ;
		private string[] P006U4_A545CadIteNome ;
		private string[] P006U4_A156EmpRuc ;
		private long[] P006U4_A541CadIteCodigo ;
		private SdtSDTDIG010Saida aP1_SDTDIG010Saida ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Logs store: it defines no cursors, so getCursors returns an empty array and
	/// getResults has nothing to map.
	/// </summary>
	public class pdig010__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		/// <summary>
		/// Static and built once on first use, so all instances share the same empty definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		public pdig010__logs( ) : base()
		{}

		/// <summary>
		/// Parameter binding is left entirely to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
