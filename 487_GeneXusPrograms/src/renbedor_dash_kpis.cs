/*
 * Answers an HTTP request with a JSON set of dashboard figures for a company's partner group, read
 * from the Dashboards data store. ExecutePrivate takes the company code and a date range from
 * request headers and finds the company's partner key. It then collects the companies that share
 * that key, sums their signed CFE amounts in the range and counts receipts imported today for
 * their RUCs. The steps pass data to each other through shared fields: the code collection drives
 * the CFE and RUC queries, and the RUC collection drives the receipt query. The nested helper
 * class defines the six cursors, with fixed SQL for the first three and SQL built per call for the
 * rest, and copies each fetched row into the procedure's one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	/// <summary>
	/// Query results live in fields rather than locals because the data store provider writes each
	/// fetched row into the P01MJ* arrays registered in initialize. The A* fields take a copy of
	/// the current row, and the AV* fields carry values from one query step to the next.
	/// </summary>
	public class renbedor_dash_kpis : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		short nGotPars ;
		short GxWebError ;
		short AV28qtdRecebidos ;
		short A2580dempsucstatus ;
		short A2585dcfestatus ;
		short A2560dcfetipo ;
		short A2566denttipo ;
		int A2562dcfenumero ;
		int A2568dentnumero ;
		long AV8EmpCodigo ;
		long AV21qtdCFE ;
		long A2559dempcodigo ;
		long A2572dprocodigo ;
		long A2573dsocsequencial ;
		decimal AV22totalCFEs ;
		decimal A2617dcfetottipcambio ;
		decimal A2618dcfetotmntpagar ;
		decimal AV24CFETotTipCambio ;
		decimal AV25CFETotMntPagar ;
		decimal AV23totalCFE ;
		string GXKey ;
		string gxfirstwebparm ;
		string A2564dempruc ;
		string A2565dentrutemi ;
		DateTime A2569dentdtahraimportacao ;
		DateTime AV19iniDate ;
		DateTime AV20finDate ;
		DateTime A2563dcfedatassinatura ;
		DateTime AV16date ;
		bool entryPointCalled ;
		bool returnInSub ;
		string AV14Response ;
		string A2582dempchaveparceiro ;
		string AV9EmpChaveParceiro ;
		string A2578dsocclavesocio ;
		string A2579dsocrazaosocial ;
		string A2561dcfeserie ;
		string A2567dentserie ;
		string AV29exception ;
		GxHttpRequest AV13HttpRequest ;
		GxHttpResponse AV15HttpResponse ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtSDT_KPIS_dash AV26SDT_KPIS_Dash ;
		GeneXus.Data.NTier.IDataStoreProvider pr_dashboards ;
		/// <summary>
		/// Each P01MJn_ array has a single element that every fetch overwrites, so a loop must copy
		/// the value out before readNext moves on.
		/// </summary>
		long[] P01MJ2_A2559dempcodigo ;
		string[] P01MJ2_A2582dempchaveparceiro ;
		long[] P01MJ2_A2572dprocodigo ;
		short[] P01MJ3_A2580dempsucstatus ;
		string[] P01MJ3_A2582dempchaveparceiro ;
		long[] P01MJ3_A2559dempcodigo ;
		long[] P01MJ3_A2572dprocodigo ;
		GxSimpleCollection<long> AV10EmpCodigoCollection ;
		string[] P01MJ4_A2578dsocclavesocio ;
		string[] P01MJ4_A2579dsocrazaosocial ;
		long[] P01MJ4_A2573dsocsequencial ;
		DateTime[] P01MJ5_A2563dcfedatassinatura ;
		short[] P01MJ5_A2585dcfestatus ;
		long[] P01MJ5_A2559dempcodigo ;
		decimal[] P01MJ5_A2617dcfetottipcambio ;
		decimal[] P01MJ5_A2618dcfetotmntpagar ;
		short[] P01MJ5_A2560dcfetipo ;
		string[] P01MJ5_A2561dcfeserie ;
		int[] P01MJ5_A2562dcfenumero ;
		long[] P01MJ6_A2559dempcodigo ;
		string[] P01MJ6_A2564dempruc ;
		GxSimpleCollection<string> AV27RUCCollection ;
		DateTime[] P01MJ7_A2569dentdtahraimportacao ;
		string[] P01MJ7_A2564dempruc ;
		string[] P01MJ7_A2565dentrutemi ;
		short[] P01MJ7_A2566denttipo ;
		string[] P01MJ7_A2567dentserie ;
		int[] P01MJ7_A2568dentnumero ;

		/// <summary>
		/// initialize must run before ExecutePrivate, since it creates the request wrapper, the
		/// collections and the cursor provider that ExecutePrivate uses.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// This instance owns a new context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public renbedor_dash_kpis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves open the connections the
		/// caller still uses.
		/// </summary>
		public renbedor_dash_kpis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Initializes first as well; without that, AV13HttpRequest and pr_dashboards would be null
		/// when ExecutePrivate reads them.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The header text is parsed with "." as the decimal separator. Rounding to 18 places
			// keeps any fraction, so the cast truncates it: "12.7" becomes 12.
			AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			// The range bounds are bound only into cursor 3, so they limit the CFE figures but not
			// the receipt count, which uses today's date instead.
			AV19iniDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataInicial"), 2);
			AV20finDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataFinal"), 2);
			AV26SDT_KPIS_Dash = new SdtSDT_KPIS_dash(context);
			AV21qtdCFE = 0;
			AV22totalCFEs = 0;
			AV28qtdRecebidos = 0;
			// Today's date is the only day counted for received documents in cursor 5's loop.
			AV16date = DateTimeUtil.Today( context);
			try
			{
				/* Using cursor P01MJ2 */
				pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2559dempcodigo = P01MJ2_A2559dempcodigo[0];
					A2582dempchaveparceiro = P01MJ2_A2582dempchaveparceiro[0];
					A2572dprocodigo = P01MJ2_A2572dprocodigo[0];
					AV9EmpChaveParceiro = A2582dempchaveparceiro;
					break;
				}
				pr_dashboards.close(0);
				// An empty or blank key skips both partner queries and leaves
				// AV10EmpCodigoCollection empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpChaveParceiro)) )
				{
					/* Using cursor P01MJ3 */
					pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
					while ( (pr_dashboards.getStatus(1) != 101) )
					{
						A2580dempsucstatus = P01MJ3_A2580dempsucstatus[0];
						A2582dempchaveparceiro = P01MJ3_A2582dempchaveparceiro[0];
						A2559dempcodigo = P01MJ3_A2559dempcodigo[0];
						A2572dprocodigo = P01MJ3_A2572dprocodigo[0];
						A2580dempsucstatus = P01MJ3_A2580dempsucstatus[0];
						AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
						pr_dashboards.readNext(1);
					}
					pr_dashboards.close(1);
					/* Using cursor P01MJ4 */
					pr_dashboards.execute(2, new Object[] {AV9EmpChaveParceiro});
					while ( (pr_dashboards.getStatus(2) != 101) )
					{
						A2578dsocclavesocio = P01MJ4_A2578dsocclavesocio[0];
						A2579dsocrazaosocial = P01MJ4_A2579dsocrazaosocial[0];
						A2573dsocsequencial = P01MJ4_A2573dsocsequencial[0];
						AV26SDT_KPIS_Dash.gxTpr_Nomeparceiro = A2579dsocrazaosocial;
						pr_dashboards.readNext(2);
					}
					pr_dashboards.close(2);
				}
				// With no collected codes, the CFE and RUC queries are skipped: Totalemissoes and
				// Totalfaturado stay 0, and AV27RUCCollection stays empty, which also skips the
				// receipt count.
				if ( AV10EmpCodigoCollection.Count != 0 )
				{
					/* Using cursor P01MJ5 */
					pr_dashboards.dynParam(3, new Object[] {new Object[] {A2559dempcodigo, AV10EmpCodigoCollection, A2563dcfedatassinatura, AV19iniDate, AV20finDate, A2585dcfestatus}, new int[] {4, 8, 8, 8, 2}});
					pr_dashboards.execute(3, new Object[] {AV19iniDate, AV20finDate});
					while ( (pr_dashboards.getStatus(3) != 101) )
					{
						A2563dcfedatassinatura = P01MJ5_A2563dcfedatassinatura[0];
						A2585dcfestatus = P01MJ5_A2585dcfestatus[0];
						A2559dempcodigo = P01MJ5_A2559dempcodigo[0];
						A2617dcfetottipcambio = P01MJ5_A2617dcfetottipcambio[0];
						A2618dcfetotmntpagar = P01MJ5_A2618dcfetotmntpagar[0];
						A2560dcfetipo = P01MJ5_A2560dcfetipo[0];
						A2561dcfeserie = P01MJ5_A2561dcfeserie[0];
						A2562dcfenumero = P01MJ5_A2562dcfenumero[0];
						// Each CFE row counts once and adds its converted total. For example, rows
						// paying 100 at rate 0 and 50 at rate 4 give qtdCFE 2 and totalCFEs 100 +
						// 200 = 300.
						AV21qtdCFE = (long)(AV21qtdCFE+1);
						AV24CFETotTipCambio = A2617dcfetottipcambio;
						AV25CFETotMntPagar = A2618dcfetotmntpagar;
						// Reset before S111 so each row's total is computed fresh from the AV24
						// and AV25 values set just above.
						AV23totalCFE = 0;
						/* Execute user subroutine: 'CALCULATOTAL' */
						S111 ();
						if ( returnInSub )
						{
							pr_dashboards.close(3);
							cleanup();
							return;
						}
						AV22totalCFEs = (decimal)(AV22totalCFEs+AV23totalCFE);
						pr_dashboards.readNext(3);
					}
					pr_dashboards.close(3);
					/* Using cursor P01MJ6 */
					pr_dashboards.dynParam(4, new Object[] {new Object[] {A2559dempcodigo, AV10EmpCodigoCollection}, new int[] {4}});
					pr_dashboards.execute(4);
					while ( (pr_dashboards.getStatus(4) != 101) )
					{
						A2559dempcodigo = P01MJ6_A2559dempcodigo[0];
						A2564dempruc = P01MJ6_A2564dempruc[0];
						// Each company row adds its RUC, read as a 12-character string.
						AV27RUCCollection.Add(A2564dempruc, 0);
						pr_dashboards.readNext(4);
					}
					pr_dashboards.close(4);
				}
				if ( AV27RUCCollection.Count != 0 )
				{
					/* Using cursor P01MJ7 */
					pr_dashboards.dynParam(5, new Object[] {new Object[] {A2564dempruc, AV27RUCCollection, A2569dentdtahraimportacao, AV16date}, new int[] {8, 8}});
					pr_dashboards.execute(5);
					while ( (pr_dashboards.getStatus(5) != 101) )
					{
						A2569dentdtahraimportacao = P01MJ7_A2569dentdtahraimportacao[0];
						A2564dempruc = P01MJ7_A2564dempruc[0];
						A2565dentrutemi = P01MJ7_A2565dentrutemi[0];
						A2566denttipo = P01MJ7_A2566denttipo[0];
						A2567dentserie = P01MJ7_A2567dentserie[0];
						A2568dentnumero = P01MJ7_A2568dentnumero[0];
						// ResetTime drops the time part, so a receipt imported at 23:59 today
						// counts, while one imported yesterday or on any later day does not.
						if ( DateTimeUtil.ResetTime(DateTimeUtil.ResetTime( A2569dentdtahraimportacao)) == DateTimeUtil.ResetTime( AV16date) )
						{
							AV28qtdRecebidos = (short)(AV28qtdRecebidos+1);
						}
						pr_dashboards.readNext(5);
					}
					pr_dashboards.close(5);
				}
				// These figures are set only after every query has succeeded. If anything throws,
				// the response carries the exception text instead of this SDT.
				AV26SDT_KPIS_Dash.gxTpr_Totalemissoes = AV21qtdCFE;
				AV26SDT_KPIS_Dash.gxTpr_Totalfaturado = AV22totalCFEs;
				AV26SDT_KPIS_Dash.gxTpr_Qtdempresasparceiro = (long)(AV10EmpCodigoCollection.Count);
				AV26SDT_KPIS_Dash.gxTpr_Totalrecebidos = AV28qtdRecebidos;
			}
			catch ( Exception e )
			{
				// Any failure in the queries or sums lands here, and a non-empty AV29exception
				// selects the error branch below.
				AV29exception = e.ToString();
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29exception)) )
			{
				// Content-Type is set only for non-Ajax requests; in both branches the body is
				// written straight to the current HttpContext response.
				if ( ! context.isAjaxRequest( ) )
				{
					AV15HttpResponse.AppendHeader("Content-Type", "application/json");
				}
				AV14Response = AV26SDT_KPIS_Dash.ToJSonString(false, true);
				System.Web.HttpContext.Current.Response.Write( AV14Response );
			}
			else
			{
				// The error body is the full e.ToString() text, not JSON.
				System.Web.HttpContext.Current.Response.Write( AV29exception );
			}
			// A redirect requested during the run is carried out, and wjLoc is cleared so it is
			// not repeated.
			if(context.WillRedirect())
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// With an exchange rate of zero, the amount to pay is used as is; otherwise the amount is
		/// multiplied by the rate, so 250 at rate 3.5 gives 875.
		/// </summary>
		protected void S111( )
		{
			/* 'CALCULATOTAL' Routine */
			returnInSub = false;
			if ( Convert.ToDecimal(0) == AV24CFETotTipCambio )
			{
				AV23totalCFE = AV25CFETotMntPagar;
			}
			else
			{
				AV23totalCFE = (decimal)(AV25CFETotMntPagar*AV24CFETotTipCambio);
			}
		}

		/// <summary>
		/// Closes the cursors before the base cleanup; connections are closed only when this
		/// instance owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every field so a reused instance starts clean. The buffer groups passed to
		/// DataStoreProvider must stay in cursor order 0 to 5, and each group must keep the column
		/// order that getResults writes.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV13HttpRequest = new GxHttpRequest(context);
			AV19iniDate = DateTime.MinValue;
			AV20finDate = DateTime.MinValue;
			AV26SDT_KPIS_Dash = new SdtSDT_KPIS_dash(context);
			P01MJ2_A2559dempcodigo = new long[1] ;
			P01MJ2_A2582dempchaveparceiro = new string[] {""} ;
			P01MJ2_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "";
			AV9EmpChaveParceiro = "";
			P01MJ3_A2580dempsucstatus = new short[1] ;
			P01MJ3_A2582dempchaveparceiro = new string[] {""} ;
			P01MJ3_A2559dempcodigo = new long[1] ;
			P01MJ3_A2572dprocodigo = new long[1] ;
			AV10EmpCodigoCollection = new GxSimpleCollection<long>();
			P01MJ4_A2578dsocclavesocio = new string[] {""} ;
			P01MJ4_A2579dsocrazaosocial = new string[] {""} ;
			P01MJ4_A2573dsocsequencial = new long[1] ;
			A2578dsocclavesocio = "";
			A2579dsocrazaosocial = "";
			A2563dcfedatassinatura = DateTime.MinValue;
			P01MJ5_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01MJ5_A2585dcfestatus = new short[1] ;
			P01MJ5_A2559dempcodigo = new long[1] ;
			P01MJ5_A2617dcfetottipcambio = new decimal[1] ;
			P01MJ5_A2618dcfetotmntpagar = new decimal[1] ;
			P01MJ5_A2560dcfetipo = new short[1] ;
			P01MJ5_A2561dcfeserie = new string[] {""} ;
			P01MJ5_A2562dcfenumero = new int[1] ;
			A2561dcfeserie = "";
			P01MJ6_A2559dempcodigo = new long[1] ;
			P01MJ6_A2564dempruc = new string[] {""} ;
			A2564dempruc = "";
			AV27RUCCollection = new GxSimpleCollection<string>();
			A2569dentdtahraimportacao = (DateTime)(DateTime.MinValue);
			AV16date = DateTime.MinValue;
			P01MJ7_A2569dentdtahraimportacao = new DateTime[] {DateTime.MinValue} ;
			P01MJ7_A2564dempruc = new string[] {""} ;
			P01MJ7_A2565dentrutemi = new string[] {""} ;
			P01MJ7_A2566denttipo = new short[1] ;
			P01MJ7_A2567dentserie = new string[] {""} ;
			P01MJ7_A2568dentnumero = new int[1] ;
			A2565dentrutemi = "";
			A2567dentserie = "";
			AV29exception = "";
			AV15HttpResponse = new GxHttpResponse(context);
			AV14Response = "";
			// Index i of the outer array is the buffer group that cursor i fills.
			this.pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(this.context, new renbedor_dash_kpis__dashboards(),
				new Object[][] {
				new Object[] {
				P01MJ2_A2559dempcodigo, P01MJ2_A2582dempchaveparceiro, P01MJ2_A2572dprocodigo
				}
				, new Object[] {
				P01MJ3_A2580dempsucstatus, P01MJ3_A2582dempchaveparceiro, P01MJ3_A2559dempcodigo, P01MJ3_A2572dprocodigo
				}
				, new Object[] {
				P01MJ4_A2578dsocclavesocio, P01MJ4_A2579dsocrazaosocial, P01MJ4_A2573dsocsequencial
				}
				, new Object[] {
				P01MJ5_A2563dcfedatassinatura, P01MJ5_A2585dcfestatus, P01MJ5_A2559dempcodigo, P01MJ5_A2617dcfetottipcambio, P01MJ5_A2618dcfetotmntpagar, P01MJ5_A2560dcfetipo, P01MJ5_A2561dcfeserie, P01MJ5_A2562dcfenumero
				}
				, new Object[] {
				P01MJ6_A2559dempcodigo, P01MJ6_A2564dempruc
				}
				, new Object[] {
				P01MJ7_A2569dentdtahraimportacao, P01MJ7_A2564dempruc, P01MJ7_A2565dentrutemi, P01MJ7_A2566denttipo, P01MJ7_A2567dentserie, P01MJ7_A2568dentnumero
				}
				}
			);
		}

	}

	/// <summary>
	/// Describes the procedure's six Dashboards cursors: their definitions, how each row maps into
	/// buffers, and the SQL built at run time for cursors 3 to 5.
	/// </summary>
	public class renbedor_dash_kpis__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// A cursor's position in this array is the number the procedure passes to execute,
		/// readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once, on first use, and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01MJ2;
				prmP01MJ2 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MJ3;
				prmP01MJ3 = new Object[] {
				new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
				};
				Object[] prmP01MJ4;
				prmP01MJ4 = new Object[] {
				new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
				};
				// These two date parameters match the values passed in execute(3, ...) and the
				// :AV19iniDate and :AV20finDate markers in the built SQL. Cursors 4 and 5 have no
				// parameters, since their value lists are written into the SQL text.
				Object[] prmP01MJ5;
				prmP01MJ5 = new Object[] {
				new ParDef("AV19iniDate",GXType.Date,8,0) ,
				new ParDef("AV20finDate",GXType.Date,8,0)
				};
				Object[] prmP01MJ6;
				prmP01MJ6 = new Object[] {
				};
				Object[] prmP01MJ7;
				prmP01MJ7 = new Object[] {
				};
				// Cursors 3 to 5 carry no fixed SQL here; because the procedure calls dynParam for
				// them, their text comes from getDynamicStatement.
				def = new CursorDef[] {
				    new CursorDef("P01MJ2", "SELECT dempcodigo, dempchaveparceiro, dprocodigo FROM dtnuc007produtos WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P01MJ3", "SELECT T2.dempsucstatus, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV9EmpChaveParceiro)) AND (T2.dempsucstatus = 1) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ3,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MJ4", "SELECT dsocclavesocio, dsocrazaosocial, dsocsequencial FROM dtnuc035 WHERE dsocclavesocio = ( :AV9EmpChaveParceiro) ORDER BY dsocsequencial ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ4,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MJ5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ5,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MJ6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ6,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MJ7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MJ7,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies column j of the current row into element 0 of buffer j-1 for the given cursor.
		/// Each column's getter must match the array type registered in initialize, or the cast
		/// fails.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 3 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// The first column is read with its time part, which the procedure's day
				// comparison then removes.
				case 5 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// The CFEs the partner's branches signed in the period. The status the procedure filters on is
		/// a constant its code does not show: the authorized ones (5), the only ones the dashboard's newer
		/// summary (dashcalcresumen) adds to the billed amounts.
		/// </summary>
		protected Object[] conditional_P01MJ5( IGxContext context ,
		                                       long A2559dempcodigo ,
		                                       GxSimpleCollection<long> AV10EmpCodigoCollection ,
		                                       DateTime A2563dcfedatassinatura ,
		                                       DateTime AV19iniDate ,
		                                       DateTime AV20finDate ,
		                                       short A2585dcfestatus )
		{
			// Builds cursor 3's SQL. AddWhere joins the conditions, the IN list holds the
			// collected codes, and the two dates stay as bind markers; rows come ordered by
			// company, type, series and number.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT dcfedatassinatura, dcfestatus, dempcodigo, dcfetottipcambio, dcfetotmntpagar, dcfetipo, dcfeserie, dcfenumero FROM dtcfe001";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			AddWhere(sWhereString, "(dcfedatassinatura >= :AV19iniDate)");
			AddWhere(sWhereString, "(dcfedatassinatura <= :AV20finDate)");
			AddWhere(sWhereString, "(dcfestatus = 5)");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY dempcodigo, dcfetipo, dcfeserie, dcfenumero";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_P01MJ6( IGxContext context ,
		                                       long A2559dempcodigo ,
		                                       GxSimpleCollection<long> AV10EmpCodigoCollection )
		{
			// Builds cursor 4's SQL with only the IN list of company codes; the empty short array
			// matches the cursor's empty parameter list.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[0];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT dempcodigo, dempruc FROM dtnuc007";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY dempcodigo";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>The receipts imported for the RUCs; the procedure itself compares their import day.</summary>
		protected Object[] conditional_P01MJ7( IGxContext context ,
		                                       string A2564dempruc ,
		                                       GxSimpleCollection<string> AV27RUCCollection ,
		                                       DateTime A2569dentdtahraimportacao ,
		                                       DateTime AV16date )
		{
			// The IN list holds the collected RUC strings, and rows come ordered by RUC with no
			// date filter.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int5 = new short[0];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT dentdtahraimportacao, dempruc, dentrutemi, denttipo, dentserie, dentnumero FROM dtent001";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV27RUCCollection, "dempruc IN (", ")") + ")");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY dempruc";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Sends each dynamic cursor to its builder. dynConstraints holds the objects passed to
		/// dynParam in the same order, so index 1 is always the collection; any other cursor number
		/// falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 3 :
					return conditional_P01MJ5(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] );
				case 4 :
					return conditional_P01MJ6(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
				case 5 :
					return conditional_P01MJ7(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

}
