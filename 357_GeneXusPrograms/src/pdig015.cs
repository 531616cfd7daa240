/*
 * Looks up one CFE by company code, type, series and number, all taken from the input's
 * Dados.Sdtdig001saida. It returns the CFE's payment form, due date and its payment-method lines.
 * Cursor P00722 reads the header row from TCFE001. The key columns of the first row found feed
 * cursor P00723, which reads every matching TCFE001MeioPag row into the output's Cfemeiopag
 * collection. AV16GXLvl12 records whether a header was found; if none was, the output gets code
 * 901 and a fixed not-found message passed through pnuc037. An exception sets code 101, is logged
 * by S111 through plog001, and has its text passed through pnuc037 into the output message.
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
	public class pdig015 : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context; IsMain false means cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pdig015( IGxContext context )
		{
			this.context = context;

			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain true makes cleanup close
		/// its connections.
		/// </summary>
		public pdig015()					 : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// initialize runs after the output is created and replaces it with a new instance, so the
		/// returned object is the one ExecutePrivate filled.
		/// </summary>
		public void execute( SdtSDTDIG015Entrada aP0_SDTDIG015Entrada ,
							 out SdtSDTDIG015Saida aP1_SDTDIG015Saida )
		{
			this.AV9SDTDIG015Entrada = aP0_SDTDIG015Entrada;
			this.AV12SDTDIG015Saida = new SdtSDTDIG015Saida(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTDIG015Saida=this.AV12SDTDIG015Saida;
		}

		/// <summary>
		/// Wraps execute and returns the output directly; the out value is stored in the
		/// aP1_SDTDIG015Saida field.
		/// </summary>
		public SdtSDTDIG015Saida executeUdp( SdtSDTDIG015Entrada aP0_SDTDIG015Entrada )
		{
			execute(aP0_SDTDIG015Entrada, out aP1_SDTDIG015Saida);
			return AV12SDTDIG015Saida ;
		}

		public void executeSubmit( SdtSDTDIG015Entrada aP0_SDTDIG015Entrada ,
								   out SdtSDTDIG015Saida aP1_SDTDIG015Saida )
		{
			this.AV9SDTDIG015Entrada = aP0_SDTDIG015Entrada;
			this.AV12SDTDIG015Saida = new SdtSDTDIG015Saida(context) ;
			SubmitImpl();
			aP1_SDTDIG015Saida=this.AV12SDTDIG015Saida;
		}

		protected override void ExecutePrivate( )
		{
			// Called outside the try, so a failure here skips both the not-found handling and the
			// code-101 handling.
			new pnuc041(context ).execute( ) ;
			try
			{
				// The flag starts at 0 and is set to 1 only inside the header loop. Reading it
				// after the loop therefore tells whether any header row matched.
				AV16GXLvl12 = 0;
				/* Using cursor P00722 */
				pr_default.execute(0, new Object[] {AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo, AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
				// The body runs at most once, because it ends with a break after the first header
				// row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28CFENumero = P00722_A28CFENumero[0];
					A27CFESerie = P00722_A27CFESerie[0];
					A26CFEtipo = P00722_A26CFEtipo[0];
					A1EmpCodigo = P00722_A1EmpCodigo[0];
					A36CFEFmaPagamento = P00722_A36CFEFmaPagamento[0];
					A37CFEDtaVencimento = P00722_A37CFEDtaVencimento[0];
					AV16GXLvl12 = 1;
					// Payment form and due date come straight from the header row into the output.
					AV12SDTDIG015Saida.gxTpr_Cfefmapagamento = A36CFEFmaPagamento;
					AV12SDTDIG015Saida.gxTpr_Cfedtavencimento = A37CFEDtaVencimento;
					/* Using cursor P00723 */
					pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// The child query is keyed on the header row's own columns. Its ORDER BY uses
					// only those four key columns, which are equal on every returned row, so the
					// SQL sets no order among the payment lines.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A119CFEMeioPagDescricao = P00723_A119CFEMeioPagDescricao[0];
						A121CFEMeioPagValor = P00723_A121CFEMeioPagValor[0];
						A117CFEMeioPagSeq = P00723_A117CFEMeioPagSeq[0];
						AV15SDTDIG015Saida_MeioPag.gxTpr_Cfemeiopagdescricao = A119CFEMeioPagDescricao;
						// Only description and value reach the output item; the sequence column is
						// read into A117CFEMeioPagSeq alone.
						AV15SDTDIG015Saida_MeioPag.gxTpr_Cfemeiopagvalor = A121CFEMeioPagValor;
						AV12SDTDIG015Saida.gxTpr_Cfemeiopag.Add(AV15SDTDIG015Saida_MeioPag, 0);
						// A new item is made after each Add, so the next row fills a separate
						// object. initialize provides the item for the first row.
						AV15SDTDIG015Saida_MeioPag = new SdtSDTDIG015Saida_CFEMeioPagItem(context);
						pr_default.readNext(1);
					}
					// The inner cursor is closed before the break leaves the header loop.
					pr_default.close(1);
					/* Only the first record is processed. */
					break;
				}
				pr_default.close(0);
				// Example: an input number with no TCFE001 row means the loop body never runs and
				// the flag stays 0. The output then gets code 901 and the message, with no form,
				// date or payment lines set.
				if ( AV16GXLvl12 == 0 )
				{
					AV12SDTDIG015Saida.gxTpr_Msgcod = 901;
					GXt_char1 = "";
					new pnuc037(context ).execute(  "El CFE en digitación no fue encontrado en el banco de datos.",  3,  "", out  GXt_char1) ;
					AV12SDTDIG015Saida.gxTpr_Msgdsc = GXt_char1;
				}
			}
			catch ( Exception e )
			{
				// Code and text are set before S111, which logs the output's current message code
				// and AV8ErrorDsc.
				AV8ErrorDsc = e.Message;
				AV12SDTDIG015Saida.gxTpr_Msgcod = 101;
				S111( );
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				GXt_char1 = "";
				// The exception text goes through pnuc037, and its out string becomes the output's
				// message description.
				new pnuc037(context ).execute(  AV8ErrorDsc,  3,  "", out  GXt_char1) ;
				AV12SDTDIG015Saida.gxTpr_Msgdsc = GXt_char1;
			}
			cleanup();
		}

		/// <summary>
		/// Logs through plog001 with the input's company, type, number and series (number comes
		/// before series in this call), plus fixed values, the message code, the error text and the
		/// program name.
		/// </summary>
		protected void S111( )
		{
			/* 'ERRORDATA' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo,  "",  AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo,  AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero,  AV9SDTDIG015Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie,  0,  0,  12,  AV12SDTDIG015Saida.gxTpr_Msgcod,  AV8ErrorDsc,  AV18Pgmname,  1) ;
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when IsMain is true; then ExitApp
		/// runs.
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
		/// Creates one-slot buffers for both cursors. Each group is registered in cursor order, and
		/// its array order matches the buf indexes used by getResults.
		/// </summary>
		public override void initialize( )
		{
			AV12SDTDIG015Saida = new SdtSDTDIG015Saida(context);
			P00722_A28CFENumero = new int[1] ;
			P00722_A27CFESerie = new string[] {""} ;
			P00722_A26CFEtipo = new short[1] ;
			P00722_A1EmpCodigo = new long[1] ;
			P00722_A36CFEFmaPagamento = new short[1] ;
			P00722_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			A27CFESerie = "";
			A37CFEDtaVencimento = DateTime.MinValue;
			P00723_A1EmpCodigo = new long[1] ;
			P00723_A26CFEtipo = new short[1] ;
			P00723_A27CFESerie = new string[] {""} ;
			P00723_A28CFENumero = new int[1] ;
			P00723_A119CFEMeioPagDescricao = new string[] {""} ;
			P00723_A121CFEMeioPagValor = new decimal[1] ;
			P00723_A117CFEMeioPagSeq = new short[1] ;
			A119CFEMeioPagDescricao = "";
			AV15SDTDIG015Saida_MeioPag = new SdtSDTDIG015Saida_CFEMeioPagItem(context);
			AV8ErrorDsc = "";
			GXt_char1 = "";
			AV18Pgmname = "";
			pr_default = new DataStoreProvider(context, new pdig015__default(),
				new Object[][] {
					new Object[] {
					P00722_A28CFENumero, P00722_A27CFESerie, P00722_A26CFEtipo, P00722_A1EmpCodigo, P00722_A36CFEFmaPagamento, P00722_A37CFEDtaVencimento
					}
					, new Object[] {
					P00723_A1EmpCodigo, P00723_A26CFEtipo, P00723_A27CFESerie, P00723_A28CFENumero, P00723_A119CFEMeioPagDescricao, P00723_A121CFEMeioPagValor, P00723_A117CFEMeioPagSeq
					}
				}
			);
			AV18Pgmname = "PDIG015";
			/* GeneXus formulas. */
			AV18Pgmname = "PDIG015";
		}

		/// <summary>
		/// Found flag for the header lookup: 0 means no row was read, 1 means one was.
		/// </summary>
		private short AV16GXLvl12 ;
		private short A26CFEtipo ;
		private short A36CFEFmaPagamento ;
		private short A117CFEMeioPagSeq ;
		private int A28CFENumero ;
		private long A1EmpCodigo ;
		private decimal A121CFEMeioPagValor ;
		private string GXt_char1 ;
		private string AV18Pgmname ;
		private DateTime A37CFEDtaVencimento ;
		private bool returnInSub ;
		private string A27CFESerie ;
		private string A119CFEMeioPagDescricao ;
		private string AV8ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG015Entrada AV9SDTDIG015Entrada ;
		private SdtSDTDIG015Saida AV12SDTDIG015Saida ;
		private IDataStoreProvider pr_default ;
		private int[] P00722_A28CFENumero ;
		private string[] P00722_A27CFESerie ;
		private short[] P00722_A26CFEtipo ;
		private long[] P00722_A1EmpCodigo ;
		private short[] P00722_A36CFEFmaPagamento ;
		private DateTime[] P00722_A37CFEDtaVencimento ;
		private long[] P00723_A1EmpCodigo ;
		private short[] P00723_A26CFEtipo ;
		private string[] P00723_A27CFESerie ;
		private int[] P00723_A28CFENumero ;
		private string[] P00723_A119CFEMeioPagDescricao ;
		private decimal[] P00723_A121CFEMeioPagValor ;
		private short[] P00723_A117CFEMeioPagSeq ;
		private SdtSDTDIG015Saida_CFEMeioPagItem AV15SDTDIG015Saida_MeioPag ;
		private SdtSDTDIG015Saida aP1_SDTDIG015Saida ;
	}

	/// <summary>
	/// Holds the two cursor definitions and copies each fetched row into the buffers registered by
	/// pdig015.initialize.
	/// </summary>
	public class pdig015__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00722 matches the full four-part key, with the Int64, Int16, VarChar and Int32
				 // parameters bound in that order. P00723 takes the same four key values from the
				 // header row.
				 def = new CursorDef[] {
					new CursorDef("P00722", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEFmaPagamento], [CFEDtaVencimento] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9SDTDI_4Dados_4Sdtdig001sai and [CFEtipo] = @AV9SDTDI_3Dados_3Sdtdig001sai and [CFESerie] = @AV9SDTDI_2Dados_2Sdtdig001sai and [CFENumero] = @AV9SDTDI_1Dados_1Sdtdig001sai ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9SDTDI_4Dados_4Sdtdig001sai",GXType.Int64,10,0) ,new ParDef("@AV9SDTDI_3Dados_3Sdtdig001sai",GXType.Int16,3,0) ,new ParDef("@AV9SDTDI_2Dados_2Sdtdig001sai",GXType.VarChar,2,0) ,new ParDef("@AV9SDTDI_1Dados_1Sdtdig001sai",GXType.Int32,7,0)}, 1, GxCacheFrequency.OFF, true,true)
					,new CursorDef("P00723", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagDescricao], [CFEMeioPagValor], [CFEMeioPagSeq] FROM [TCFE001MeioPag] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.VarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)}, 100, GxCacheFrequency.OFF, false,false)
				};
			}
		}

		/// <summary>
		/// Column n of the row is copied into buf[n-1]; the getter used for each column matches the
		/// type of that buffer array.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Header cursor: six columns, the last read as a date through getGXDate.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					return;
				// Payment-line cursor: seven columns, with the value read as a decimal.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
			}
		}

	}
}
