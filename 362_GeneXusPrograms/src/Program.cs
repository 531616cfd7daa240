/*
 * Looks up which database engine the application uses and, only when the answer is "sqlserver",
 * runs a fixed chain of steps over SQL Server stored procedures, where each step shown here drops
 * one named procedure if it exists. Callers enter through execute, executeUdp or executeSubmit,
 * and all of them report back through an error code and a description, where 0 and empty mean
 * success. ExecutePrivate gets the engine name from pnuc089, then S111 calls the steps in order.
 * Each step shown writes a drop script into the shared AV11SQL and passes it on to S281, and the
 * shared returnInSub flag lets any step end the whole chain early.
 */
using System;
using System.Security.Cryptography;
using System.Net.Security;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;

namespace GeneXus.Programs
{
	public partial class pupd110 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores before looking up
		/// "Logs" and "Default", and marks the run as the main program.
		/// </summary>
		public pupd110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so this run is
		/// not the main program.
		/// </summary>
		public pupd110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// The outputs are reset before initialize, so a run that does nothing reports 0 and an
		/// empty description.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV13ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_ErrorCode=this.AV13ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		public string executeUdp( out short aP0_ErrorCode )
		{
			// The description reaches the aP1_ErrorDsc field only to satisfy the out parameter;
			// the returned value is read from AV9ErrorDsc, which holds the same text.
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			this.AV13ErrorCode = 0 ;
			this.AV9ErrorDsc = "" ;
			// Unlike execute, this does not call initialize; the run goes through the base class's
			// SubmitImpl, and the outputs are read as soon as it returns.
			SubmitImpl();
			aP0_ErrorCode=this.AV13ErrorCode;
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV13ErrorCode = 0 ;
				AV9ErrorDsc = "" ;
				// pnuc089 fills both the engine name and an error description. Any description
				// that is not blank after RTrim counts as a failure.
				new pnuc089(context ).execute( out  AV8DBMS, out  AV9ErrorDsc) ;
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc))) )
				{
					// When the engine cannot be learned, the code is 101 and pnuc089's text stays
					// as the description. cleanup runs here because returning skips the call at
					// the end.
					AV13ErrorCode = 101 ;
					cleanup();
					if (true) return;
				}
				// The error test repeats what the branch above already guarantees. A blank engine
				// name, or any name other than "sqlserver", leaves the run a success with nothing
				// done.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8DBMS))) )
				{
					if ( StringUtil.StrCmp(AV8DBMS, "sqlserver") == 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			catch(System.Exception e)
			{
				// Any exception, including one from the chain, becomes code 101. pcfe025 supplies
				// a description for that code, which is then wrapped with the program name and the
				// exception text. Example: 101 formats as "101" (width 3, no decimals), giving
				// "[name] 101 - description [ exception text ]".
				AV13ErrorCode = 101 ;
				GXt_char1 = AV9ErrorDsc;
				new pcfe025(context).execute( AV13ErrorCode, 0, out  GXt_char1) ;
				AV9ErrorDsc = GXt_char1;
				AV14AuxErrorDsc = e.ToString();
				AV9ErrorDsc = "[" + StringUtil.Trim( AV22Pgmname) + "] " + StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]";
			}
			// Reached after normal completion and after the catch.
			cleanup();
		}

		protected void S111( )
		{
			// Every subroutine clears returnInSub on entry. The check after each call ends the
			// chain as soon as a step leaves the flag true, so the later steps never run.
			returnInSub = false;
			// These values and the query below are set before the first step runs.
			AV18ValorQueBloqueiaCFE = 25 ;
			AV17Debug = 0 ;
			AV19NumeroDaPagina = 1 ;
			AV20QtdRegistrosPorPagina = 50 ;
			// The column aliases follow the tag, parent and [CFE!1!Column!Element] shape used by
			// SQL Server's FOR XML EXPLICIT. NOLOCK reads TCFE001 without taking shared locks.
			AV21SQLBuscaCFE = "SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFEDatEmiss AS [CFE!1!CFEDatEmiss!Element], CFEDatAssinatura AS [CFE!1!CFEDatAssinatura!Element], CFERcpRazSocial AS [CFE!1!CFERcpRazSocial!Element], CFETotTipMoeda AS [CFE!1!CFETotTipMoeda!Element], CFETotMntGrid AS [CFE!1!CFETotMntGrid!Element], CFEEnvIntentos AS [CFE!1!CFEEnvIntentos!Element], CFETpoAnulacao AS [CFE!1!CFETpoAnulacao!Element], CFEProcessamento AS [CFE!1!CFEProcessamento!Element], CFENSU AS [CFE!1!CFENSU!Element], CFEDatInclusao AS [CFE!1!CFEDatInclusao!Element], CFERcpEmail AS [CFE!1!CFERcpEmail!Element], CFECobranzaPropia AS [CFE!1!CFECobranzaPropia!Element] FROM TCFE001 WITH (NOLOCK)";
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S131 */
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S141 */
			S141 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S151 */
			S151 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S161 */
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S171 */
			S171 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S181 */
			S181 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S191 */
			S191 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S201 */
			S201 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S211 */
			S211 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S221 */
			S221 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S231 */
			S231 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S221 */
			S221 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S231 */
			S231 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S241 */
			S241 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S251 */
			S251 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S261 */
			S261 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: S271 */
			S271 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Same pattern as the other drop steps: the script looks in sysobjects for a stored
		/// procedure (type 'P') with this name and drops it only if it is found, so running it when
		/// the procedure is absent is not an error.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_COUNT_CFE_EMITIDOS" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			// S281 receives the script only through AV11SQL, so the text must be complete before
			// this call.
			if ( returnInSub )
			{
				return;
			}
		}

		protected void S141( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_BUSCA_CFE_EMITIDOS" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		protected void S161( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_MONTOS_CFE' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_BUSCA_MONTOS_CFE" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		protected void S181( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_FECHAS_CFE' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_BUSCA_FECHAS_CFE" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// S111 calls this step twice, and each call drops whatever exists under that name at that
		/// moment.
		/// </summary>
		protected void S221( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_VERSAO' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_VERSAO" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		protected void S241( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_LLAMADAS' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_COUNT_LLAMADAS" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		protected void S261( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_LLAMADAS' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_BUSCA_LLAMADAS" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Although declared after S261, this runs before it: the order of calls in S111, not the
		/// position in the class, sets the sequence.
		/// </summary>
		protected void S201( )
		{
			returnInSub = false;
			AV11SQL = "";
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_PENDENTES' AND type = 'P') " + StringUtil.NewLine( );
			AV11SQL += "BEGIN " + StringUtil.NewLine( );
			AV11SQL += "\tDROP PROCEDURE SP_BUSCA_CFE_PENDENTES" + StringUtil.NewLine( );
			AV11SQL += "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S281 */
			S281 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Holds 0 on success and 101 on every failure path shown.
		/// </summary>
		private short AV13ErrorCode ;
		private short AV17Debug ;
		private long AV18ValorQueBloqueiaCFE ;
		private long AV19NumeroDaPagina ;
		private long AV20QtdRegistrosPorPagina ;
		private string GXt_char1 ;
		/// <summary>
		/// Read only to prefix the error message built in the catch.
		/// </summary>
		private string AV22Pgmname ;
		private string cmdBuffer ;
		/// <summary>
		/// Shared stop flag: a step that leaves it true makes every caller up the chain return at
		/// once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Shared script buffer: each drop step replaces its whole content, never appending to the
		/// previous step's text.
		/// </summary>
		private string AV11SQL ;
		private string AV9ErrorDsc ;
		private string AV8DBMS ;
		private string AV14AuxErrorDsc ;
		private string AV21SQLBuscaCFE ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		/// <summary>
		/// Out targets for executeUdp's call to execute. executeUdp's own caller gets the code
		/// through its parameter and the description as the return value.
		/// </summary>
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

}
