/*
 * Fetches next year's value for the currency code "UYI" from a web service and stores it in table
 * TNUC043, but only when run in December. ExecutePrivate reads the current date from pnuc140 and
 * stops early if next year already has a non-zero value. Otherwise it resolves the currency's
 * service code and group from TCFE003 (S111), loads connection settings from TNUC011 row 26
 * (S151), and calls the web service for 31 December of the current year (S141). A zero value or an
 * error text is logged through plog001 (S121); a good value is updated or inserted (S161/S171).
 * Every subroutine clears the shared returnInSub flag on entry, and only S131 sets it, which sends
 * every caller to cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.integracionbcu;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose subroutines communicate through instance fields rather than parameters, so
	/// they must run in the order ExecutePrivate calls them.
	/// </summary>
	public class pnuc616 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and sets IsMain, so cleanup also closes
		/// the database connections.
		/// </summary>
		public pnuc616( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called with a caller's context; IsMain stays false, so cleanup commits and closes
		/// cursors but leaves the shared connections open.
		/// </summary>
		public pnuc616( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run first because it allocates the fetch buffers and the data store
		/// provider that ExecutePrivate's cursors fill.
		/// </summary>
		public void execute( )
		{
			initialize ();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The value is always requested for the fixed date 31 December (month 12, day 31) of
			// the current year.
			AV22Mes = 12;
			AV31Dia = 31;
			GXt_dtime1 = AV25CurrentDateTime;
			// pnuc140 returns the current date and time through its out parameter, using
			// GXt_dtime1 as the temporary.
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV25CurrentDateTime = GXt_dtime1;
			AV30AuxCurrentMonth = (short)(DateTimeUtil.Month( AV25CurrentDateTime));
			AV26CurrentMonth = AV30AuxCurrentMonth;
			AV27CurrentYear = (short)(DateTimeUtil.Year( AV25CurrentDateTime));
			// Next year is taken from the date plus one year, e.g. 2024-12-15 gives 2025, which is
			// the TNUC043 key read and written below.
			AV28NextYearDateTime = DateTimeUtil.AddYr( AV25CurrentDateTime, 1);
			AV29NextYear = (short)(DateTimeUtil.Year( AV28NextYearDateTime));
			// 26 selects the TNUC011 row holding the web service settings; "UYI" is the TCFE003
			// currency code looked up in S111.
			AV16WsvCodigo = 26;
			AV32MdaCodigo = "UYI";
			// Runs only in December: for 2024-11-03 the month is 11, not 12, so S131 raises
			// returnInSub and the procedure commits and exits without doing anything.
			if ( ! ( AV26CurrentMonth == AV22Mes ) )
			{
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			/* Using cursor P01BX2 */
			pr_default.execute(0, new Object[] {AV29NextYear});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1868CotUIAno = P01BX2_A1868CotUIAno[0];
				A1869CotUIValor = P01BX2_A1869CotUIValor[0];
				// If a non-zero value is already stored, the procedure exits. A missing row or a
				// zero value lets it continue and fetch a new one.
				if ( A1869CotUIValor != Convert.ToDecimal( 0) )
				{
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				if (true) break;
			}
			pr_default.close(0);
			// S111 fills AV8MdaBCUCod and AV9MdaBCUGrupo, which S141 needs, so it must come first;
			// it exits if the currency is missing.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// S141 fills AV14SDTCotizacionDados and AV15ErrorDsc from the web service call.
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// A non-blank error text from the service is logged and the run ends without writing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorDsc)) )
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Only the entry at index 1 of the returned collection is examined; a zero there
				// is logged as an empty value and nothing is saved.
				if ( Convert.ToDecimal(0) == ((SdtSDTCotizacionDados_dato)AV14SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(1)).gxTpr_Tcv )
				{
					AV15ErrorDsc = "¡Valor de la cotización retornada por el BCU está vacío!";
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// S161 writes the value, updating next year's row or inserting one.
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			// Normal end: cleanup commits the update or insert made by S161.
			cleanup();
		}

		/// <summary>
		/// Looks up the currency by AV32MdaCodigo and copies its service code and group into
		/// AV8MdaBCUCod and AV9MdaBCUGrupo. AV34GXLvl60 records whether a row was found.
		/// </summary>
		protected void S111( )
		{
			/* 'FINDMDACODIGO' Routine */
			returnInSub = false;
			AV34GXLvl60 = 0;
			/* Using cursor P01BX3 */
			pr_default.execute(1, new Object[] {AV32MdaCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A816MdaCodigo = P01BX3_A816MdaCodigo[0];
				A2042MdaBCUCod = P01BX3_A2042MdaBCUCod[0];
				n2042MdaBCUCod = P01BX3_n2042MdaBCUCod[0];
				A2044MdaBCUGrupo = P01BX3_A2044MdaBCUGrupo[0];
				n2044MdaBCUGrupo = P01BX3_n2044MdaBCUGrupo[0];
				A815MdaSequencial = P01BX3_A815MdaSequencial[0];
				AV34GXLvl60 = 1;
				AV8MdaBCUCod = A2042MdaBCUCod;
				AV9MdaBCUGrupo = A2044MdaBCUGrupo;
				if (true) break;
			}
			pr_default.close(1);
			// No matching currency: log the message, then S131 raises returnInSub so
			// ExecutePrivate ends. S121 clears the flag itself, which is why S131 must follow it.
			if ( AV34GXLvl60 == 0 )
			{
				AV15ErrorDsc = "¡Moneda \"" + StringUtil.Trim( AV32MdaCodigo) + "\" no encontrada en la aplicación! Verifique si la moneda está "+"registrada.";
				S121 ();
				if (returnInSub) return;
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds a one-element collection with the currency's service code and a single date,
		/// loads the connection settings, then calls the service.
		/// </summary>
		protected void S141( )
		{
			/* 'GET' Routine */
			returnInSub = false;
			AV11CollectionMdaBCUCod.Clear();
			AV11CollectionMdaBCUCod.Add(AV8MdaBCUCod, 0);
			// For current year 2024 this gives 2024-12-31.
			AV12Date = context.localUtil.YMDToD( AV27CurrentYear, AV22Mes, AV31Dia);
			S151 ();
			if (returnInSub) return;
			// The same date is passed as both range bounds, so one day's value is requested;
			// results and error text come back through the two out parameters.
			new GeneXus.Programs.integracionbcu.interfacews(context ).gxep_consomewsbcucotizaciones(  AV11CollectionMdaBCUCod,  AV12Date,  AV12Date,  AV9MdaBCUGrupo,  AV13SDTDadosWS, out  AV14SDTCotizacionDados, out  AV15ErrorDsc) ;
		}

		/// <summary>
		/// Starts from a fresh SdtSDTDadosWS, so if TNUC011 has no row for AV16WsvCodigo the
		/// service call gets an object with default settings.
		/// </summary>
		protected void S151( )
		{
			/* 'GETSDTDADOSWEBSERVICES' Routine */
			returnInSub = false;
			AV13SDTDadosWS = new GeneXus.Programs.integracionbcu.SdtSDTDadosWS(context);
			/* Using cursor P01BX4 */
			pr_default.execute(2, new Object[] {AV16WsvCodigo});
			// Host and URL base are trimmed; protocol, port and timeout are copied as read, with
			// their null indicators ignored.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A214WsvCodigo = P01BX4_A214WsvCodigo[0];
				A217WsvServidor = P01BX4_A217WsvServidor[0];
				A216WsvProtocolo = P01BX4_A216WsvProtocolo[0];
				A219WsvPorta = P01BX4_A219WsvPorta[0];
				n219WsvPorta = P01BX4_n219WsvPorta[0];
				A2595WsvTimeOut = P01BX4_A2595WsvTimeOut[0];
				n2595WsvTimeOut = P01BX4_n2595WsvTimeOut[0];
				A218WsvURLBase = P01BX4_A218WsvURLBase[0];
				AV13SDTDadosWS.gxTpr_Host = StringUtil.Trim( A217WsvServidor);
				AV13SDTDadosWS.gxTpr_Secure = A216WsvProtocolo;
				AV13SDTDadosWS.gxTpr_Port = A219WsvPorta;
				AV13SDTDadosWS.gxTpr_Timeout = A2595WsvTimeOut;
				AV13SDTDadosWS.gxTpr_Urlbase = StringUtil.Trim( A218WsvURLBase);
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Reads next year's row under UPDLOCK, overwrites its value with the service result, and
		/// falls back to S171 when no row exists; AV36GXLvl96 marks whether the row was found.
		/// </summary>
		protected void S161( )
		{
			/* 'SAVE' Routine */
			returnInSub = false;
			AV36GXLvl96 = 0;
			/* Using cursor P01BX5 */
			pr_default.execute(3, new Object[] {AV29NextYear});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1868CotUIAno = P01BX5_A1868CotUIAno[0];
				A1869CotUIValor = P01BX5_A1869CotUIValor[0];
				AV36GXLvl96 = 1;
				A1869CotUIValor = ((SdtSDTCotizacionDados_dato)AV14SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(1)).gxTpr_Tcv;
				/* Using cursor P01BX6 */
				pr_default.execute(4, new Object[] {A1869CotUIValor, A1868CotUIAno});
				pr_default.close(4);
				// Marks TNUC043 as changed in the smart cache so cached reads of the table are
				// refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC043");
				if (true) break;
			}
			pr_default.close(3);
			if ( AV36GXLvl96 == 0 )
			{
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Inserts a new TNUC043 row for next year holding the value at index 1 of the service
		/// result.
		/// </summary>
		protected void S171( )
		{
			/* 'INSERT' Routine */
			returnInSub = false;
			A1868CotUIAno = AV29NextYear;
			A1869CotUIValor = ((SdtSDTCotizacionDados_dato)AV14SDTCotizacionDados.gxTpr_Datoscotizaciones.Item(1)).gxTpr_Tcv;
			/* Using cursor P01BX8 */
			pr_default.execute(6, new Object[] {A1868CotUIAno, A1869CotUIValor});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TNUC043");
			// Status 1 from the insert cursor is reported as GXM_noupdate through context.Gx_err
			// and Gx_emsg; any other status clears both.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Logs AV15ErrorDsc through plog001 under program name AV37Pgmname, along with whatever
		/// AV18CFETipo, AV19CFENumero and AV20CFESerie hold.
		/// </summary>
		protected void S121( )
		{
			/* 'ERROR' Routine */
			returnInSub = false;
			// An unset (zero) error code is logged as 999.
			if ( 0 == AV17ErrorCode )
			{
				AV17ErrorCode = 999;
			}
			new plog001(context ).execute(  0,  "",  AV18CFETipo,  AV19CFENumero,  AV20CFESerie,  0,  0,  50,  AV17ErrorCode,  AV15ErrorDsc,  AV37Pgmname,  1) ;
		}

		/// <summary>
		/// Exit signal: sets returnInSub so the caller returns at once and ExecutePrivate calls
		/// cleanup.
		/// </summary>
		protected void S131( )
		{
			/* 'EXITSTATUS' Routine */
			returnInSub = false;
			returnInSub = true;
		}

		/// <summary>
		/// Commits pending changes on pr_default, closes its cursors, closes connections only for a
		/// standalone run, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc616", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets variables and allocates the one-element arrays each cursor fetch writes into.
		/// </summary>
		public override void initialize( )
		{
			AV25CurrentDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV28NextYearDateTime = (DateTime)(DateTime.MinValue);
			AV32MdaCodigo = "";
			P01BX2_A1868CotUIAno = new short[1] ;
			P01BX2_A1869CotUIValor = new decimal[1] ;
			AV15ErrorDsc = "";
			AV14SDTCotizacionDados = new SdtSDTCotizacionDados(context);
			P01BX3_A816MdaCodigo = new string[] {""} ;
			P01BX3_A2042MdaBCUCod = new short[1] ;
			P01BX3_n2042MdaBCUCod = new bool[] {false} ;
			P01BX3_A2044MdaBCUGrupo = new short[1] ;
			P01BX3_n2044MdaBCUGrupo = new bool[] {false} ;
			P01BX3_A815MdaSequencial = new long[1] ;
			A816MdaCodigo = "";
			AV11CollectionMdaBCUCod = new GxSimpleCollection<short>();
			AV12Date = DateTime.MinValue;
			AV13SDTDadosWS = new SdtSDTDadosWS(context);
			P01BX4_A214WsvCodigo = new long[1] ;
			P01BX4_A217WsvServidor = new string[] {""} ;
			P01BX4_A216WsvProtocolo = new short[1] ;
			P01BX4_A219WsvPorta = new int[1] ;
			P01BX4_n219WsvPorta = new bool[] {false} ;
			P01BX4_A2595WsvTimeOut = new long[1] ;
			P01BX4_n2595WsvTimeOut = new bool[] {false} ;
			P01BX4_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			P01BX5_A1868CotUIAno = new short[1] ;
			P01BX5_A1869CotUIValor = new decimal[1] ;
			Gx_emsg = "";
			AV20CFESerie = "";
			AV37Pgmname = "";
			// Each inner array must match the cursor with the same index in pnuc616__default and
			// the buf positions in getResults. The last three are empty because the update and
			// insert cursors return no rows.
			pr_default = new DataStoreProvider(context, new pnuc616__default(),
				new Object[][] {
					new Object[] {
					P01BX2_A1868CotUIAno, P01BX2_A1869CotUIValor
					}
					, new Object[] {
					P01BX3_A816MdaCodigo, P01BX3_A2042MdaBCUCod, P01BX3_n2042MdaBCUCod, P01BX3_A2044MdaBCUGrupo, P01BX3_n2044MdaBCUGrupo, P01BX3_A815MdaSequencial
					}
					, new Object[] {
					P01BX4_A214WsvCodigo, P01BX4_A217WsvServidor, P01BX4_A216WsvProtocolo, P01BX4_A219WsvPorta, P01BX4_n219WsvPorta, P01BX4_A2595WsvTimeOut, P01BX4_n2595WsvTimeOut, P01BX4_A218WsvURLBase
					}
					, new Object[] {
					P01BX5_A1868CotUIAno, P01BX5_A1869CotUIValor
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					}
			);
			// Program name passed to plog001 in S121.
			AV37Pgmname = "PNUC616";
			AV37Pgmname = "PNUC616";
		}

		/// <summary>
		/// AV22Mes and AV31Dia hold the fixed month and day (12 and 31) of the requested date.
		/// </summary>
		short AV22Mes ;
		short AV31Dia ;
		short AV30AuxCurrentMonth ;
		short AV26CurrentMonth ;
		short AV27CurrentYear ;
		short AV29NextYear ;
		short A1868CotUIAno ;
		/// <summary>
		/// Found flags: set to 1 when their cursor returns a row.
		/// </summary>
		short AV34GXLvl60 ;
		short A2042MdaBCUCod ;
		short A2044MdaBCUGrupo ;
		short AV8MdaBCUCod ;
		short AV9MdaBCUGrupo ;
		short A216WsvProtocolo ;
		short AV36GXLvl96 ;
		short AV17ErrorCode ;
		short AV18CFETipo ;
		int A219WsvPorta ;
		int GX_INS234 ;
		int AV19CFENumero ;
		long AV16WsvCodigo ;
		long A815MdaSequencial ;
		long A214WsvCodigo ;
		long A2595WsvTimeOut ;
		decimal A1869CotUIValor ;
		string Gx_emsg ;
		string AV37Pgmname ;
		DateTime AV25CurrentDateTime ;
		DateTime GXt_dtime1 ;
		DateTime AV28NextYearDateTime ;
		DateTime AV12Date ;
		/// <summary>
		/// Exit signal shared by all subroutines; only S131 sets it to true.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// Null indicators filled from wasNull for the matching nullable columns.
		/// </summary>
		bool n2042MdaBCUCod ;
		bool n2044MdaBCUGrupo ;
		bool n219WsvPorta ;
		bool n2595WsvTimeOut ;
		string AV32MdaCodigo ;
		string AV15ErrorDsc ;
		string A816MdaCodigo ;
		string A217WsvServidor ;
		string A218WsvURLBase ;
		string AV20CFESerie ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01BX2_A1868CotUIAno ;
		private decimal[] P01BX2_A1869CotUIValor ;
		private SdtSDTCotizacionDados AV14SDTCotizacionDados ;
		private string[] P01BX3_A816MdaCodigo ;
		private short[] P01BX3_A2042MdaBCUCod ;
		private bool[] P01BX3_n2042MdaBCUCod ;
		private short[] P01BX3_A2044MdaBCUGrupo ;
		private bool[] P01BX3_n2044MdaBCUGrupo ;
		private long[] P01BX3_A815MdaSequencial ;
		private GxSimpleCollection<short> AV11CollectionMdaBCUCod ;
		private SdtSDTDadosWS AV13SDTDadosWS ;
		private long[] P01BX4_A214WsvCodigo ;
		private string[] P01BX4_A217WsvServidor ;
		private short[] P01BX4_A216WsvProtocolo ;
		private int[] P01BX4_A219WsvPorta ;
		private bool[] P01BX4_n219WsvPorta ;
		private long[] P01BX4_A2595WsvTimeOut ;
		private bool[] P01BX4_n2595WsvTimeOut ;
		private string[] P01BX4_A218WsvURLBase ;
		private short[] P01BX5_A1868CotUIAno ;
		private decimal[] P01BX5_A1869CotUIValor ;
	}

	/// <summary>
	/// Cursor definitions for pnuc616: SQL text, parameter types, and the mapping of result columns
	/// to buffers.
	/// </summary>
	public class pnuc616__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions are the cursor numbers used by pr_default: 0 to 3 read rows and 4 to 6
		/// run updates or the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			, new ForEachCursor(def[3])
			, new UpdateCursor(def[4])
			, new UpdateCursor(def[5])
			, new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built lazily the first time getCursors runs.
			if ( def == null )
			{
				 def = new CursorDef[] {
				new CursorDef("P01BX2", "SELECT [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @AV29NextYear ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV29NextYear",GXType.Int16,4,0)}
				, 1, GxCacheFrequency.OFF, true, true)
				,new CursorDef("P01BX3", "SELECT TOP 1 [MdaCodigo], [MdaBCUCod], [MdaBCUGrupo], [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaCodigo] = @AV32MdaCodigo ORDER BY [MdaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV32MdaCodigo",GXType.NChar,3,0)}
				, 1, GxCacheFrequency.OFF, false, true)
				,new CursorDef("P01BX4", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvTimeOut], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV16WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV16WsvCodigo",GXType.Decimal,10,0)}
				, 1, GxCacheFrequency.OFF, false, true)
				,new CursorDef("P01BX5", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (UPDLOCK) WHERE [CotUIAno] = @AV29NextYear ORDER BY [CotUIAno] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV29NextYear",GXType.Int16,4,0)}
				, 1, GxCacheFrequency.OFF, true, true)
				,new CursorDef("P01BX6", "UPDATE [TNUC043] SET [CotUIValor]=@CotUIValor  WHERE [CotUIAno] = @CotUIAno", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
				new ParDef("@CotUIValor",GXType.Decimal,8,4) ,
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				})
				,new CursorDef("P01BX7", "UPDATE [TNUC043] SET [CotUIValor]=@CotUIValor  WHERE [CotUIAno] = @CotUIAno", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
				new ParDef("@CotUIValor",GXType.Decimal,8,4) ,
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				})
				,new CursorDef("P01BX8", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,new Object[]{
				new ParDef("@CotUIAno",GXType.Int16,4,0) ,
				new ParDef("@CotUIValor",GXType.Decimal,8,4)
				})
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers for cursors 0 to 3, reading columns by 1-based
		/// ordinal. Each wasNull call follows the read of the same column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((decimal[]) buf[1])[0] = rslt.getDecimal(2) ;
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4) ;
					return;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6) ;
					return;
					case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((decimal[]) buf[1])[0] = rslt.getDecimal(2) ;
					return;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, which uses the ParDef lists in def.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                    IFieldSetter stmt ,
		                                    Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
