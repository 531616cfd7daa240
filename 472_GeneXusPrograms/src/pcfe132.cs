/*
 * Builds a dgi:Consultacferecibidos XML request from a company RUC, a CFE type, series and number,
 * and a date range. It sends the request through pcfe018, naming the
 * WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS operation, and parses the reply into an
 * SdtSDTACKConsultaCFERecibidos that goes back to the caller. Each public entry point copies its
 * arguments into the AV fields, calls initialize to reset working state, and then runs
 * executePrivate, which sends, parses and ends with cleanup. A reply that cannot be parsed is
 * reported through S111 to plog001. executeSubmit runs the same path on a new instance on a
 * thread-pool thread.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
	/// <summary>
	/// Every call writes its inputs and results into these instance fields, so two overlapping
	/// calls on one instance would share them.
	/// </summary>
	public class pcfe132 : GXWinProcedure {
		/// <summary>
		/// Runs as a main program: it creates and owns its GxContext, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public pcfe132( int remoteHandle ,
		                ModelContext context ) : base( remoteHandle ,context)
		{
			IsMain = true;
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores(this.context);
			this.context.SetDefaultTheme("Blank");
		}

		public pcfe132( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Borrows the caller's context; IsMain false makes cleanup leave the caller's connections
		/// open.
		/// </summary>
		public pcfe132( IGxContext context ) : base( -1 , null)
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe132( IGxContext context ,
		                int remoteHandle ,
		                ModelContext ctx ) : base(remoteHandle,ctx)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result object is created before executePrivate so the parse can fill it. It is
		/// returned even when the service reports an error code, because no branch replaces it.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     long aP1_EmpCodigo ,
		                     short aP2_CFETipo ,
		                     string aP3_CFESerie ,
		                     int aP4_CFENumero ,
		                     DateTime aP5_FechaIni ,
		                     DateTime aP6_FechaFin ,
		                     string aP7_RcpRUC ,
		                     out SdtSDTACKConsultaCFERecibidos aP8_SDTACKConsultaCFERecebidos )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV11CFETipo = aP2_CFETipo;
			this.AV12CFESerie = aP3_CFESerie;
			this.AV9CFENumero = aP4_CFENumero;
			this.AV29FechaIni = aP5_FechaIni;
			this.AV28FechaFin = aP6_FechaFin;
			this.AV45RcpRUC = aP7_RcpRUC;
			this.AV30SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			executePrivate();
			aP8_SDTACKConsultaCFERecebidos=this.AV30SDTACKConsultaCFERecebidos;
		}

		/// <summary>
		/// Follows the same path as execute and also returns the filled result directly.
		/// </summary>
		public SdtSDTACKConsultaCFERecibidos executeUdp( string aP0_EmpRuc ,
		                                                 long aP1_EmpCodigo ,
		                                                 short aP2_CFETipo ,
		                                                 string aP3_CFESerie ,
		                                                 int aP4_CFENumero ,
		                                                 DateTime aP5_FechaIni ,
		                                                 DateTime aP6_FechaFin ,
		                                                 string aP7_RcpRUC )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV8EmpCodigo = aP1_EmpCodigo;
			this.AV11CFETipo = aP2_CFETipo;
			this.AV12CFESerie = aP3_CFESerie;
			this.AV9CFENumero = aP4_CFENumero;
			this.AV29FechaIni = aP5_FechaIni;
			this.AV28FechaFin = aP6_FechaFin;
			this.AV45RcpRUC = aP7_RcpRUC;
			this.AV30SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			executePrivate();
			aP8_SDTACKConsultaCFERecebidos=this.AV30SDTACKConsultaCFERecebidos;
			return AV30SDTACKConsultaCFERecebidos ;
		}

		/// <summary>
		/// Fills a fresh instance that owns its own context and copies the caller's submit
		/// configuration into it, then queues that instance's executePrivate and returns without
		/// waiting. The out value is read from this instance's field, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           long aP1_EmpCodigo ,
		                           short aP2_CFETipo ,
		                           string aP3_CFESerie ,
		                           int aP4_CFENumero ,
		                           DateTime aP5_FechaIni ,
		                           DateTime aP6_FechaFin ,
		                           string aP7_RcpRUC ,
		                           out SdtSDTACKConsultaCFERecibidos aP8_SDTACKConsultaCFERecebidos )
		{
			pcfe132 objpcfe132;
			objpcfe132 = new pcfe132();
			objpcfe132.AV10EmpRuc = aP0_EmpRuc;
			objpcfe132.AV8EmpCodigo = aP1_EmpCodigo;
			objpcfe132.AV11CFETipo = aP2_CFETipo;
			objpcfe132.AV12CFESerie = aP3_CFESerie;
			objpcfe132.AV9CFENumero = aP4_CFENumero;
			objpcfe132.AV29FechaIni = aP5_FechaIni;
			objpcfe132.AV28FechaFin = aP6_FechaFin;
			objpcfe132.AV45RcpRUC = aP7_RcpRUC;
			objpcfe132.AV30SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			objpcfe132.context.SetSubmitInitialConfig(context);
			objpcfe132.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe132);
			aP8_SDTACKConsultaCFERecebidos=this.AV30SDTACKConsultaCFERecebidos;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe132)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
	
		}

		void executePrivate( )
		{
			// pcfe010 takes the date and 2 and writes the text that is inserted below as
			// FechaDesde; the end date is converted the same way for FechaHasta.
			new pcfe010(context, remoteHandle, jContext ).execute(  AV29FechaIni,  2, out  AV32FechaIniStr) ;
			new pcfe010(context, remoteHandle, jContext ).execute(  AV28FechaFin,  2, out  AV33FechaFinStr) ;
			AV18XMLEnvio = "<dgi:Consultacferecibidos>" ;
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:RUCEmisor>" + AV10EmpRuc + "</dgi:RUCEmisor>" ;
			// The type is formatted to width 3 with no decimals and then trimmed, so 11 becomes "
			// 11" and then "11".
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>" ;
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:Serie>" + AV12CFESerie + "</dgi:Serie>" ;
			// The number gets width 7 and is trimmed the same way, so 1234 is sent as "1234".
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>" ;
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:FechaDesde>" + AV32FechaIniStr + "</dgi:FechaDesde>" ;
			AV18XMLEnvio = AV18XMLEnvio + "	<dgi:FechaHasta>" + AV33FechaFinStr + "</dgi:FechaHasta>" ;
			AV18XMLEnvio += "</dgi:Consultacferecibidos>" ;
			// Besides the keys and the request XML, pcfe018 gets RcpRUC, two zeros, the empty date
			// and 18. It returns the reply XML, an error collection, a numeric code and a
			// description.
			new pcfe018(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV45RcpRUC,  0,  0,  AV13emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS",  AV18XMLEnvio,  18, out  AV14XMLRetorno, out  AV15SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
			// Only codes 0 and 101 lead to parsing; any other code skips parsing and logging here,
			// and the result stays as it was created.
			if ( ( AV16ErrorCode == 0 ) || ( AV16ErrorCode == 101 ) )
			{
				// A blank or empty reply is not parsed and leaves the result unfilled without an
				// error.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14XMLRetorno)) )
				{
					try
					{
						AV30SDTACKConsultaCFERecebidos.FromXml(AV14XMLRetorno, "");
					}
					catch ( Exception e )
					{
						// The log text joins a fixed message, the exception text in brackets and
						// the trimmed reply, for example "XML en formato inválido. [...] XML
						// Retorno: <...>".
						AV21auxErrorDsc = e.ToString() ;
						AV17ErrorDsc = "XML en formato inválido." ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21auxErrorDsc)) )
						{
							AV17ErrorDsc = AV17ErrorDsc + " [" + AV21auxErrorDsc + "]" ;
						}
						AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV14XMLRetorno) ;
						// Both branches after S111 call cleanup and return, so a parse failure
						// always ends the method here.
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						cleanup();
						return;
					}
				}
			}
			// Reached on success, on a code other than 0 or 101, and on an empty reply.
			cleanup();
		}

		/// <summary>
		/// Passes the company code, RUC, error code, description and program name to plog001, with
		/// 18 matching the value given to pcfe018.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			new plog001(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV10EmpRuc,  0,  0,  "",  0,  0,  18,  AV16ErrorCode,  AV17ErrorDsc,  AV48Pgmname,  1) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// The connections are closed only when this instance owns its context; exitApplication
		/// runs in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working strings and the error collection so a reused instance does not carry
		/// an earlier reply. It also sets the program name used by S111 and clears Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV32FechaIniStr = "";
			AV33FechaFinStr = "";
			AV18XMLEnvio = "";
			// Stays at DateTime.MinValue and is passed to pcfe018 as the empty date.
			AV13emptyDate = DateTime.MinValue;
			AV14XMLRetorno = "";
			AV15SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV17ErrorDsc = "";
			AV21auxErrorDsc = "";
			AV48Pgmname = "";
			AV48Pgmname = "PCFE132";
			AV48Pgmname = "PCFE132";
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		private short AV16ErrorCode ;
		private int AV9CFENumero ;
		private long AV8EmpCodigo ;
		private string AV10EmpRuc ;
		private string AV45RcpRUC ;
		private string AV48Pgmname ;
		private DateTime AV29FechaIni ;
		private DateTime AV28FechaFin ;
		private DateTime AV13emptyDate ;
		private bool returnInSub ;
		private string AV18XMLEnvio ;
		private string AV14XMLRetorno ;
		private string AV12CFESerie ;
		private string AV32FechaIniStr ;
		private string AV33FechaFinStr ;
		private string AV17ErrorDsc ;
		private string AV21auxErrorDsc ;
		private SdtSDTACKConsultaCFERecibidos aP8_SDTACKConsultaCFERecebidos ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV15SDTCFEErroRetornoCollection ;
		private SdtSDTACKConsultaCFERecibidos AV30SDTACKConsultaCFERecebidos ;
	}

}
