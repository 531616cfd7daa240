/*
 * Lists the payment methods stored for one company. ExecutePrivate runs pnuc041 first. It then
 * opens cursor P00712 with the company code from the input's Dados, copies each row's code and
 * description into a new item, and places the resulting collection on the output. pdig014__default
 * holds the SQL and copies each fetched column into the one-slot buffer arrays that initialize
 * registers with the provider. An exception becomes message code 101 on the output, is logged
 * through S111, and has its text passed through pnuc037 into the output message.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pdig014 : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context; IsMain false means cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pdig014( IGxContext context )
		{
			this.context = context;

			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// Standalone use: builds and loads its own context, and IsMain true makes cleanup close
		/// its connections.
		/// </summary>
		public pdig014()					 : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// initialize replaces the output object created just before it, so the object handed back
		/// is the one ExecutePrivate filled.
		/// </summary>
		public void execute( SdtSDTDIG014Entrada aP0_SDTDIG014Entrada ,
							 out SdtSDTDIG014Saida aP1_SDTDIG014Saida )
		{
			this.AV9SDTDIG014Entrada = aP0_SDTDIG014Entrada;
			this.AV12SDTDIG014Saida = new SdtSDTDIG014Saida(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTDIG014Saida=this.AV12SDTDIG014Saida;
		}

		/// <summary>
		/// Same as execute, but returns the output directly; the out value lands in the
		/// aP1_SDTDIG014Saida field.
		/// </summary>
		public SdtSDTDIG014Saida executeUdp( SdtSDTDIG014Entrada aP0_SDTDIG014Entrada )
		{
			execute(aP0_SDTDIG014Entrada, out aP1_SDTDIG014Saida);
			return AV12SDTDIG014Saida ;
		}

		public void executeSubmit( SdtSDTDIG014Entrada aP0_SDTDIG014Entrada ,
								   out SdtSDTDIG014Saida aP1_SDTDIG014Saida )
		{
			this.AV9SDTDIG014Entrada = aP0_SDTDIG014Entrada;
			this.AV12SDTDIG014Saida = new SdtSDTDIG014Saida(context) ;
			SubmitImpl();
			aP1_SDTDIG014Saida=this.AV12SDTDIG014Saida;
		}

		protected override void ExecutePrivate( )
		{
			// Runs before the try block, so an exception thrown here is not turned into message
			// code 101.
			new pnuc041(context ).execute( ) ;
			try
			{
				/* Using cursor P00712 */
				pr_default.execute(0, new Object[] {AV9SDTDIG014Entrada.gxTpr_Dados.gxTpr_Empcodigo});
				// Each readNext refills the buffer arrays with the next row; the loop ends once
				// the cursor reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00712_A1EmpCodigo[0];
					A571EmpMeiPagCodigo = P00712_A571EmpMeiPagCodigo[0];
					A572EmpMeiPagDescricao = P00712_A572EmpMeiPagDescricao[0];
					// A fresh item is built for every row, so each appended entry is a separate
					// object.
					AV15SDTDIGMeiosPagamentoItem = new SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem(context);
					AV15SDTDIGMeiosPagamentoItem.gxTpr_Empmeipagcodigo = A571EmpMeiPagCodigo;
					AV15SDTDIGMeiosPagamentoItem.gxTpr_Empmeipagdescricao = A572EmpMeiPagDescricao;
					AV10SDTDIGMeiosPagamento.Add(AV15SDTDIGMeiosPagamentoItem, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The collection reaches the output only when the whole read succeeds; after an
				// exception this assignment is skipped.
				AV12SDTDIG014Saida.gxTpr_Sdtdigmeiospagamento = AV10SDTDIGMeiosPagamento;
			}
			catch ( Exception e )
			{
				// Error path: the code and text are set first, because S111 logs the output's
				// current message code.
				AV14ErrorDsc = e.Message;
				AV12SDTDIG014Saida.gxTpr_Msgcod = 101;
				S111( );
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				GXt_char1 = "";
				// The exception text goes through pnuc037, and its out string becomes the output's
				// message description.
				new pnuc037(context ).execute(  AV14ErrorDsc,  3,  "", out  GXt_char1) ;
				AV12SDTDIG014Saida.gxTpr_Msgdsc = GXt_char1;
			}
			cleanup();
		}

		/// <summary>
		/// Logs the failure through plog004 with the input company code, the output message code,
		/// the error text and the program name.
		/// </summary>
		protected void S111( )
		{
			/* 'ERRORDATA' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV9SDTDIG014Entrada.gxTpr_Dados.gxTpr_Empcodigo,  12,  AV12SDTDIG014Saida.gxTpr_Msgcod,  AV14ErrorDsc,  AV17Pgmname,  1) ;
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this procedure created its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Every buffer has exactly one slot, holding the current row. They are registered in the
		/// same order getResults writes buf[0] to buf[2].
		/// </summary>
		public override void initialize( )
		{
			AV12SDTDIG014Saida = new SdtSDTDIG014Saida(context);
			P00712_A1EmpCodigo = new long[1] ;
			P00712_A571EmpMeiPagCodigo = new long[1] ;
			P00712_A572EmpMeiPagDescricao = new string[] {""} ;
			A572EmpMeiPagDescricao = "";
			AV15SDTDIGMeiosPagamentoItem = new SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem(context);
			AV10SDTDIGMeiosPagamento = new GXBaseCollection<SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem>( context, "SDTDIGMeiosPagamentoItem", "");
			AV14ErrorDsc = "";
			GXt_char1 = "";
			AV17Pgmname = "";
			pr_default = new DataStoreProvider(context, new pdig014__default(),
				new Object[][] {
					new Object[] {
					P00712_A1EmpCodigo, P00712_A571EmpMeiPagCodigo, P00712_A572EmpMeiPagDescricao
					}
				}
			);
			AV17Pgmname = "PDIG014";
			/* GeneXus formulas. */
			AV17Pgmname = "PDIG014";
		}

		private long A1EmpCodigo ;
		private long A571EmpMeiPagCodigo ;
		private string GXt_char1 ;
		private string AV17Pgmname ;
		private bool returnInSub ;
		private string A572EmpMeiPagDescricao ;
		private string AV14ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG014Entrada AV9SDTDIG014Entrada ;
		private SdtSDTDIG014Saida AV12SDTDIG014Saida ;
		private IDataStoreProvider pr_default ;
		private long[] P00712_A1EmpCodigo ;
		private long[] P00712_A571EmpMeiPagCodigo ;
		private string[] P00712_A572EmpMeiPagDescricao ;
		private SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem AV15SDTDIGMeiosPagamentoItem ;
		private GXBaseCollection<SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem> AV10SDTDIGMeiosPagamento ;
		private SdtSDTDIG014Saida aP1_SDTDIG014Saida ;
	}

	public class pdig014__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // One Int64 parameter filters on the company code. The ORDER BY puts rows in
				 // description order within that company.
				 def = new CursorDef[] {
					new CursorDef("P00712", "SELECT [EmpCodigo], [EmpMeiPagCodigo], [EmpMeiPagDescricao] FROM [TNUC007MeiosPagamento] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9SDTDI_1Dados_1Empcodigo ORDER BY [EmpCodigo], [EmpMeiPagDescricao] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9SDTDI_1Dados_1Empcodigo",GXType.Int64,10,0)}, 100, GxCacheFrequency.OFF, false,false)
				};
			}
		}

		/// <summary>
		/// For cursor 0, column n of the row goes into buf[n-1]; any other cursor number writes
		/// nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

	}
}
