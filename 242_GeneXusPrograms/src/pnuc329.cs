/*
 * Recalculates CFETotMntGrid in table TCFE001 for one company (EmpCodigo) in two passes: first
 * with the caller's signature-date bounds and an empty status list, then with DateTime.MinValue
 * bounds and statuses 3 and 9. Each pass asks pnuc330 for numbered pages of up to 100 CFE rows and
 * derives a grid total for each row. Each total is written with a formatted UPDATE that is
 * committed on its own. Start and end of each pass and failed updates are logged through plog001,
 * and any other exception ends the run with its text in the error output.
 */
using GeneXus.Programs;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc329 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections afterwards.
		/// </summary>
		public pnuc329( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested call: shares the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc329( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the arguments, resets fields through initialize, then runs both passes.
		/// aP3_ErrorDsc receives any caught exception text, or the last error text returned by
		/// pnuc330.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
						  DateTime aP1_CFEDatAssinaturaInicial ,
						  DateTime aP2_CFEDatAssinaturaFinal ,
						  out string aP3_ErrorDsc )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV13CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
			this.AV14CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
			this.AV10ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP3_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( long aP0_EmpCodigo ,
								 DateTime aP1_CFEDatAssinaturaInicial ,
								 DateTime aP2_CFEDatAssinaturaFinal )
		{
			// The out argument goes to a field only so the call compiles; the value is returned
			// from AV10ErrorDsc.
			execute(aP0_EmpCodigo, aP1_CFEDatAssinaturaInicial, aP2_CFEDatAssinaturaFinal, out aP3_ErrorDsc);
			return AV10ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   DateTime aP1_CFEDatAssinaturaInicial ,
								   DateTime aP2_CFEDatAssinaturaFinal ,
								   out string aP3_ErrorDsc )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV13CFEDatAssinaturaInicial = aP1_CFEDatAssinaturaInicial;
			this.AV14CFEDatAssinaturaFinal = aP2_CFEDatAssinaturaFinal;
			this.AV10ErrorDsc = "" ;
			SubmitImpl();
			aP3_ErrorDsc=this.AV10ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Page size passed to pnuc330 on every call of both passes.
			AV18QtdRegistrosPorLote = 100 ;
			try {
				AV22isAindaTemRegistros = true ;
				AV19NumeroDoLote = 1 ;
				AV46TipoCarga = "FECHA" ;
				// Pass one keeps the caller's date bounds in the working fields that S111 passes
				// on, so the originals stay untouched.
				AV47AuxCFEDatAssinaturaInicial = AV13CFEDatAssinaturaInicial ;
				AV48AuxCFEDatAssinaturaFinal = AV14CFEDatAssinaturaFinal ;
				AV38CFEStatusLista.Clear();
				AV43MsgCode = 100 ;
				AV44MsgDsc = "Carga CFETotMntGrid - Empezando proceso [EmpCodigo: %1 Carga por: %2]" ;
				AV44MsgDsc = StringUtil.Format( AV44MsgDsc, StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0), AV46TipoCarga, "", "", "", "", "", "", "");
				S151 ();
				if (returnInSub) { cleanup(); return; }
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV43MsgCode = 100 ;
				AV44MsgDsc = "Carga CFETotMntGrid - Finalizando proceso [EmpCodigo: %1 Carga por: %2]" ;
				AV44MsgDsc = StringUtil.Format( AV44MsgDsc, StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0), AV46TipoCarga, "", "", "", "", "", "", "");
				S151 ();
				if (returnInSub) { cleanup(); return; }
				// The loop flag and page number must be reset here; after pass one the flag is
				// false and S111 would not loop at all.
				AV22isAindaTemRegistros = true ;
				AV19NumeroDoLote = 1 ;
				AV46TipoCarga = "CFE PENDIENTES" ;
				// Pass two clears both date bounds and filters by status instead, adding codes 3
				// and 9 to the list that pass one left empty.
				AV47AuxCFEDatAssinaturaInicial = DateTime.MinValue;
				AV48AuxCFEDatAssinaturaFinal = DateTime.MinValue;
				AV38CFEStatusLista.Add(3, 0);
				AV38CFEStatusLista.Add(9, 0);
				AV43MsgCode = 100 ;
				AV44MsgDsc = "Carga CFETotMntGrid - Empezando proceso  [EmpCodigo: %1 Carga por: %2]" ;
				AV44MsgDsc = StringUtil.Format( AV44MsgDsc, StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0), AV46TipoCarga, "", "", "", "", "", "", "");
				S151 ();
				if (returnInSub) { cleanup(); return; }
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV43MsgCode = 100 ;
				AV44MsgDsc = "Carga CFETotMntGrid - Finalizada proceso [EmpCodigo: %1 Carga por: %2]" ;
				AV44MsgDsc = StringUtil.Format( AV44MsgDsc, StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0), AV46TipoCarga, "", "", "", "", "", "", "");
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			catch(Exception e){
				// Any exception not caught per row ends both passes; its full text becomes the
				// error output.
				AV10ErrorDsc = e.ToString() ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* Subroutine 'CARGAR' */
			returnInSub = false ;
			while ( AV22isAindaTemRegistros )
			{
				// Fetches page AV19NumeroDoLote with the current filters. The call overwrites
				// AV10ErrorDsc and refills AV21SDTMontosCFE, which S121 consumes and clears.
				new GeneXus.Programs.pnuc330(context ).execute( AV11EmpCodigo, AV47AuxCFEDatAssinaturaInicial, AV48AuxCFEDatAssinaturaFinal, AV38CFEStatusLista, AV18QtdRegistrosPorLote, AV19NumeroDoLote, out  AV21SDTMontosCFE, out  AV49SQLFinal, out  AV10ErrorDsc) ;
				S121 ();
				if (returnInSub) return;
				// Paging stops only when a page comes back empty. A page holding only rows skipped
				// by S121 still counts as data and moves on to the next page.
				if ( AV45isTemCFE )
				{
					AV19NumeroDoLote = (long)(AV19NumeroDoLote+1);
				}
				else
				{
					AV22isAindaTemRegistros = false ;
				}
			}
		}

		protected void S121( )
		{
			/* Subroutine 'PROCESSAR' */
			returnInSub = false ;
			// Starts false and becomes true on the first item, whether or not that item passes the
			// key check.
			AV45isTemCFE = false ;
			AV50GXV1 = 1 ;
			// The collection is read with 1-based indexes, so the loop runs while the index is ≤
			// Count.
			while ( AV50GXV1 <= AV21SDTMontosCFE.Count )
			{
				AV24CFE = ((SdtSDTMontosCFE_CFE)AV21SDTMontosCFE.Item(AV50GXV1));
				AV25AuxCFETipo = AV24CFE.gxTpr_Cfetipo;
				AV31AuxCFESerie = AV24CFE.gxTpr_Cfeserie;
				AV30AuxCFENumero = AV24CFE.gxTpr_Cfenumero;
				AV29AuxCFEStatus = AV24CFE.gxTpr_Cfestatus;
				AV26AuxCFETotMntTotRetido = AV24CFE.gxTpr_Cfetotmnttotretido;
				AV27AuxCFETotMntCreditoFiscal = AV24CFE.gxTpr_Cfetotmntcreditofiscal;
				AV28AuxCFETotMntPagar = AV24CFE.gxTpr_Cfetotmntpagar;
				// Rows without a full key (nonzero type, non-blank series, nonzero number) are
				// skipped, since the UPDATE needs all three to find the row.
				if ( ( AV25AuxCFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV31AuxCFESerie)) && ( AV30AuxCFENumero != 0 ) )
				{
					// Types 182 and 282 use withheld amount plus fiscal credit. For example, 10.50
					// + 2.00 gives 12.50. Every other type takes the amount to pay as is.
					if ( ( AV25AuxCFETipo == 182 ) || ( AV25AuxCFETipo == 282 ) )
					{
						AV32AuxCFETotMntGrid = (decimal)(AV26AuxCFETotMntTotRetido+AV27AuxCFETotMntCreditoFiscal);
					}
					else
					{
						AV32AuxCFETotMntGrid = AV28AuxCFETotMntPagar;
					}
					S131 ();
					if (returnInSub) return;
				}
				AV45isTemCFE = true ;
				AV50GXV1 = (int)(AV50GXV1+1);
			}
			AV21SDTMontosCFE.Clear();
		}

		protected void S131( )
		{
			/* Subroutine 'ACTUALIZAR' */
			returnInSub = false ;
			AV33SQL = "UPDATE TCFE001";
			AV33SQL += " SET CFETotMntGrid = %5";
			AV33SQL += " WHERE EmpCodigo = %1 AND CFETipo = %2 AND CFESerie = \'%3\' AND CFENumero = %4";
			// Builds the key from five formatted parts: type at up to 3 digits, number at up to 7,
			// and amount at width 18 with 2 decimals. The series is trimmed and its single quotes
			// doubled, so O'A becomes O''A inside the quoted literal.
			AV33SQL = StringUtil.Format( AV33SQL, StringUtil.LTrimStr( (decimal)(AV11EmpCodigo), 10, 0), StringUtil.LTrimStr( (decimal)(AV25AuxCFETipo), 3, 0), StringUtil.StrReplace( StringUtil.Trim( AV31AuxCFESerie), "'", "''"), StringUtil.LTrimStr( (decimal)(AV30AuxCFENumero), 7, 0), StringUtil.LTrimStr( AV32AuxCFETotMntGrid, 18, 2), "", "", "", "");
			try
			{
				S141 ();
				if (returnInSub) return;
			}
			catch(Exception e)
			{
				// A failed update is logged with code 999 and log type 1 together with its SQL,
				// and processing goes on with the next row.
				AV44MsgDsc = e.ToString() ;
				AV43MsgCode = 999 ;
				AV44MsgDsc = AV44MsgDsc + " SQL: " + StringUtil.Trim( AV33SQL);
				AV39TipoLog = 1 ;
				S151 ();
				if (returnInSub) return;
			}
		}

		protected void S141( )
		{
			returnInSub = false ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33SQL)) )
			{
				// S141 clears AV33SQL only after the statement succeeds. On failure the text is
				// still present for the catch in S131 to log.
				cmdBuffer=" "+AV33SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				// Sets the error mask on this one-off command before running it.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV33SQL = "";
				// Commits after every single UPDATE, so rows written before a later failure stay
				// saved.
				context.CommitDataStores( "pnuc329", pr_default);
			}
		}

		protected void S151( )
		{
			/* Subroutine 'PLOG' */
			returnInSub = false ;
			// A log type of 0 becomes 3. Any other value, such as 1 set in S131's error path, is
			// passed through unchanged on every later call.
			if ( AV39TipoLog == 0 )
			{
				AV39TipoLog = 3 ;
			}
			// Writes one log entry for this company with category 13, the current message code and
			// text, and the program name set in initialize.
			new GeneXus.Programs.plog001(context ).execute( AV11EmpCodigo, "", 0, 0, "", 0, 0, 13, AV43MsgCode, AV44MsgDsc, AV51Pgmname, AV39TipoLog) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure owns the context, which the
			// parameterless constructor signals through IsMain.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10ErrorDsc = "";
			AV46TipoCarga = "";
			AV47AuxCFEDatAssinaturaInicial = (DateTime)(DateTime.MinValue);
			AV48AuxCFEDatAssinaturaFinal = (DateTime)(DateTime.MinValue);
			AV38CFEStatusLista = new GxSimpleCollection<short>();
			AV44MsgDsc = "";
			AV21SDTMontosCFE = new GXBaseCollection<SdtSDTMontosCFE_CFE>( context, "CFE", "");
			AV49SQLFinal = "";
			AV24CFE = new SdtSDTMontosCFE_CFE(context);
			AV31AuxCFESerie = "";
			AV27AuxCFETotMntCreditoFiscal = 0;
			AV33SQL = "";
			cmdBuffer = "" ;
			AV51Pgmname = "";
			// The providers are built with empty cursor tables, because all SQL here runs through
			// the dynamic GxCommand in S141.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.pnuc329__dashboards(),
				 new Object[][] {}
			);
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pnuc329__logs(),
				 new Object[][] {}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc329__default(),
				 new Object[][] {}
			);
			/* GeneXus formulas. */
			AV51Pgmname = "PNUC329" ;
		}

		private short AV43MsgCode ;
		private short AV25AuxCFETipo ;
		private short AV29AuxCFEStatus ;
		private short AV39TipoLog ;
		private int AV50GXV1 ;
		private int AV30AuxCFENumero ;
		private long AV11EmpCodigo ;
		private long AV18QtdRegistrosPorLote ;
		private long AV19NumeroDoLote ;
		private decimal AV26AuxCFETotMntTotRetido ;
		private decimal AV27AuxCFETotMntCreditoFiscal ;
		private decimal AV28AuxCFETotMntPagar ;
		private decimal AV32AuxCFETotMntGrid ;
		private string cmdBuffer ;
		private string AV51Pgmname ;
		private DateTime AV13CFEDatAssinaturaInicial ;
		private DateTime AV14CFEDatAssinaturaFinal ;
		private DateTime AV47AuxCFEDatAssinaturaInicial ;
		private DateTime AV48AuxCFEDatAssinaturaFinal ;
		/// <summary>
		/// Loop flag for S111, cleared when pnuc330 returns an empty page.
		/// </summary>
		private bool AV22isAindaTemRegistros ;
		private bool returnInSub ;
		/// <summary>
		/// Set by S121 when the current page had any item, and read by S111 to decide whether to
		/// request the next page.
		/// </summary>
		private bool AV45isTemCFE ;
		private string AV49SQLFinal ;
		private string AV33SQL ;
		private string AV10ErrorDsc ;
		private string AV46TipoCarga ;
		private string AV44MsgDsc ;
		private string AV31AuxCFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxSimpleCollection<short> AV38CFEStatusLista ;
		private GXBaseCollection<SdtSDTMontosCFE_CFE> AV21SDTMontosCFE ;
		private SdtSDTMontosCFE_CFE AV24CFE ;
		private GxCommand RGZ ;
		private string aP3_ErrorDsc ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Supplies no cursors for the Dashboards store.
	/// </summary>
	public class pnuc329__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] { };
		}
	}

	public class pnuc329__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] { };
		}
	}

	/// <summary>
	/// Has no cursors; the Default store is reached only through commands built in S141.
	/// </summary>
	public class pnuc329__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] { };
		}
	}
}
