/*
 * Drops and rebuilds SQL Server support objects for the CFE table, but only when pnuc089 reports
 * the database as "sqlserver". executePrivate gets the DBMS name and then runs S111, which sets
 * its working values and a FOR XML EXPLICIT query and calls S121 through S191 in a fixed order.
 * S121, S141, S161 and S181 each put an IF EXISTS … DROP PROCEDURE script into AV11SQL and pass it
 * to S201. The shared returnInSub flag stops the chain as soon as any routine sets it. All entry
 * points report through AV9ErrorDsc, which stays empty on success.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.Reports;
using System.Web.UI;
using System.Net.Mail;

using System.Xml.Serialization;
using System.Threading;
using GeneXus.Xml;
using GeneXus.Data;
namespace GeneXus.Programs {
	public partial class pupd110 : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// Standalone constructors create their own context, load its data stores and set the
		/// "Blank" theme, so the procedure can run as a main program (IsMain true).
		/// </summary>
		public pupd110( int hnd ,com.genexus.ModelContext jContext )
			: base(hnd,jContext)
		{
			IsMain = true;
			context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}
		public pupd110( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructors reuse the caller's context and its "Default" data store instead
		/// of building new ones, and mark the run as not main.
		/// </summary>
		public pupd110( GeneXus.Application.IGxContext context )
			: base(-1,null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pupd110( GeneXus.Application.IGxContext context ,
					   int hnd ,
					   com.genexus.ModelContext jContext )
			: base(hnd,jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Clears the error text before initialize and executePrivate run, so a blank result means
		/// the run raised no error.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Same flow as execute, but it returns the error text as the return value for callers that
		/// cannot take an out parameter.
		/// </summary>
		public string executeUdp( )
		{
			this.AV9ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV9ErrorDsc;
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// The work runs on a thread-pool thread against a fresh instance that takes its submit
		/// settings from this context. The out value is read from this instance, not from the
		/// background one.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd110 objpupd110;
			objpupd110 = new pupd110();
			objpupd110.AV9ErrorDsc = "" ;
			objpupd110.context.SetSubmitInitialConfig(context);
			objpupd110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupd110);
			aP0_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Runs on the worker thread. It logs any exception to the event log under "Design" before
		/// throwing it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pupd110)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Execute user event: Main */
			try
			{
				AV9ErrorDsc = "" ;
				// pnuc089 fills both the DBMS name and an error text. Both are needed before
				// anything else runs.
				new pnuc089(context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV9ErrorDsc) ;
				// Goes on only when no error came back (blank after trimming trailing spaces) and
				// a DBMS name was given.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DBMS)) )
				{
					// Any DBMS other than "sqlserver" skips all work and leaves the error text
					// empty.
					if ( StringUtil.StrCmp(AV8DBMS, "sqlserver") == 0 )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			catch ( Exception ex )
			{
				// Any exception becomes code 101. pcfe025 turns that code into its message text.
				AV13ErrorCode = 101 ;
				GXt_char1 = AV9ErrorDsc ;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
				AV9ErrorDsc = GXt_char1 ;
				AV14AuxErrorDsc = ex.ToString() ;
				// Builds e.g. "[name] 101 - message [ exception text ]". Str with length 3 and 0
				// decimals gives "101".
				AV9ErrorDsc = "[" + StringUtil.Trim( AV24Pgmname) + "] " + StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]" ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'BUSCA_DADOS' Routine */
			AV18ValorQueBloqueiaCFE = 25 ;
			AV17Debug = 0 ;
			AV19NumeroDaPagina = 1 ;
			AV20QtdRegistrosPorPagina = 20 ;
			// The tag, parent and [CFE!1!Column!Element] aliases follow SQL Server's FOR XML
			// EXPLICIT layout. WITH (NOLOCK) reads without taking shared locks.
			AV21SQLBuscaCFE = "SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFEDatEmiss AS [CFE!1!CFEDatEmiss!Element], CFERcpRazSocial AS [CFE!1!CFERcpRazSocial!Element], CFETotTipMoeda AS [CFE!1!CFETotTipMoeda!Element], CFETotMntGrid AS [CFE!1!CFETotMntGrid!Element], CFEEnvIntentos AS [CFE!1!CFEEnvIntentos!Element], CFETpoAnulacao AS [CFE!1!CFETpoAnulacao!Element], CFEProcessamento AS [CFE!1!CFEProcessamento!Element], CFENSU AS [CFE!1!CFENSU!Element] FROM TCFE001 WITH (NOLOCK)" ;
			// The order matters: each routine runs only if the one before it left returnInSub
			// unset.
			S121 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
			S141 ();
			if (returnInSub) return;
			S151 ();
			if (returnInSub) return;
			S161 ();
			if (returnInSub) return;
			S171 ();
			if (returnInSub) return;
			S181 ();
			if (returnInSub) return;
			S191 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'RETURN040' Routine */
			AV11SQL = "" ;
			// In sysobjects, type 'P' marks stored procedures. The guard makes the DROP run only
			// when the procedure exists, so the script does not fail when it is absent. AV11SQL
			// must be filled before S201 is called, because S201 reads it.
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_CFE_EMITIDOS' AND type = 'P') "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "BEGIN "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tDROP PROCEDURE SP_COUNT_CFE_EMITIDOS"+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "END;"+StringUtil.NewLine( ) ;
			S201 ();
			if (returnInSub) return;
		}

		protected void S141( )
		{
			/* 'RETURN050' Routine */
			AV11SQL = "" ;
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_EMITIDOS' AND type = 'P') "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "BEGIN "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tDROP PROCEDURE SP_BUSCA_CFE_EMITIDOS"+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "END;"+StringUtil.NewLine( ) ;
			S201 ();
			if (returnInSub) return;
		}

		protected void S161( )
		{
			/* 'RETURN060' Routine */
			AV11SQL = "" ;
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_MONTOS_CFE' AND type = 'P') "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "BEGIN "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tDROP PROCEDURE SP_BUSCA_MONTOS_CFE"+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "END;"+StringUtil.NewLine( ) ;
			S201 ();
			if (returnInSub) return;
		}

		protected void S181( )
		{
			/* 'RETURN070' Routine */
			AV11SQL = "" ;
			AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_VERSAO' AND type = 'P') "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "BEGIN "+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tDROP PROCEDURE SP_VERSAO"+StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "END;"+StringUtil.NewLine( ) ;
			S201 ();
			if (returnInSub) return;
		}

		private short AV13ErrorCode ;
		private short AV17Debug ;
		private long AV18ValorQueBloqueiaCFE ;
		private long AV19NumeroDaPagina ;
		private long AV20QtdRegistrosPorPagina ;
		private string GXt_char1 ;
		private string AV24Pgmname ;
		private string cmdBuffer ;
		/// <summary>
		/// Set by a routine to end the whole S111 chain. executePrivate then calls cleanup and
		/// returns early.
		/// </summary>
		private bool returnInSub ;
		private string AV11SQL ;
		/// <summary>
		/// Error text shared by all entry points. Empty means success.
		/// </summary>
		private string AV9ErrorDsc ;
		private string AV8DBMS ;
		private string AV14AuxErrorDsc ;
		private string AV21SQLBuscaCFE ;
		GeneXus.Data.IGxDataStore dsDefault;
		GeneXus.Data.ADO.GxCommand RGZ;
		private string aP0_ErrorDsc ;
	}
}
