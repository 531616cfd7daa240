/*
 * Queries received CFE for one RUC over a date range only. The request leaves RUCEmisor and Serie
 * empty, sets TipoCFE and Nro to 0, and goes through pcfe018 with a zero company code, type and
 * number. The reply is parsed into an SdtSDTACKConsultaCFERecibidos. Entry points copy their
 * arguments, call initialize and run executePrivate, which ends in cleanup. pcfe134_wrapper only
 * passes its constructor arguments to GXJWin.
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
	/// Declares no members beyond a constructor that passes both arguments to GXJWin.
	/// </summary>
	public class pcfe134_wrapper : GXJWin
	{
		public pcfe134_wrapper( int remoteHandle ,
		                        ModelContext context ) : base( remoteHandle ,context)
		{
		}
	}

	/// <summary>
	/// Every call stores its three inputs and the result in instance fields, so overlapping calls
	/// on one instance would share them.
	/// </summary>
	public class pcfe134 : GXWinProcedure {
		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public pcfe134( int remoteHandle ,
		                ModelContext context ) : base( remoteHandle ,context)
		{
			IsMain = true;
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores(this.context);
			this.context.SetDefaultTheme("Blank");
		}

		public pcfe134( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pcfe134( IGxContext context ) : base( -1 , null)
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe134( IGxContext context ,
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
		/// The result object exists before executePrivate and is returned whatever error code the
		/// service gives.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     DateTime aP1_FechaIni ,
		                     DateTime aP2_FechaFin ,
		                     out SdtSDTACKConsultaCFERecibidos aP3_SDTACKConsultaCFERecebidos )
		{
			this.AV14EmpRuc = aP0_EmpRuc;
			this.AV19FechaIni = aP1_FechaIni;
			this.AV18FechaFin = aP2_FechaFin;
			this.AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			executePrivate();
			aP3_SDTACKConsultaCFERecebidos=this.AV24SDTACKConsultaCFERecebidos;
		}

		public SdtSDTACKConsultaCFERecibidos executeUdp( string aP0_EmpRuc ,
		                                                 DateTime aP1_FechaIni ,
		                                                 DateTime aP2_FechaFin )
		{
			this.AV14EmpRuc = aP0_EmpRuc;
			this.AV19FechaIni = aP1_FechaIni;
			this.AV18FechaFin = aP2_FechaFin;
			this.AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			executePrivate();
			aP3_SDTACKConsultaCFERecebidos=this.AV24SDTACKConsultaCFERecebidos;
			return AV24SDTACKConsultaCFERecebidos ;
		}

		/// <summary>
		/// Queues executePrivate on a separate instance with its own context and returns at once.
		/// The out value is taken from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           DateTime aP1_FechaIni ,
		                           DateTime aP2_FechaFin ,
		                           out SdtSDTACKConsultaCFERecibidos aP3_SDTACKConsultaCFERecebidos )
		{
			pcfe134 objpcfe134;
			objpcfe134 = new pcfe134();
			objpcfe134.AV14EmpRuc = aP0_EmpRuc;
			objpcfe134.AV19FechaIni = aP1_FechaIni;
			objpcfe134.AV18FechaFin = aP2_FechaFin;
			objpcfe134.AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			objpcfe134.context.SetSubmitInitialConfig(context);
			objpcfe134.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe134);
			aP3_SDTACKConsultaCFERecebidos=this.AV24SDTACKConsultaCFERecebidos;
		}

		/// <summary>
		/// Writes any exception to the event log, then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe134)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
	
		}

		void executePrivate( )
		{
			// GXt_char1 receives pcfe010's output and is then copied into AV37FechaIniStr; the
			// same is done for the end date.
			GXt_char1 = AV37FechaIniStr;
			new pcfe010(context, remoteHandle, jContext ).execute(  AV19FechaIni,  2, out  GXt_char1) ;
			AV37FechaIniStr = GXt_char1;
			GXt_char1 = AV38FechaFinStr;
			new pcfe010(context, remoteHandle, jContext ).execute(  AV18FechaFin,  2, out  GXt_char1) ;
			AV38FechaFinStr = GXt_char1;
			AV30XMLEnvio = "<dgi:Consultacferecibidos>" ;
			// Self-closing empty elements together with the zero TipoCFE and Nro leave only the
			// dates as selection values.
			AV30XMLEnvio += "<dgi:RUCEmisor />" ;
			AV30XMLEnvio += "<dgi:TipoCFE>0</dgi:TipoCFE>" ;
			AV30XMLEnvio += "<dgi:Serie />" ;
			AV30XMLEnvio += "<dgi:Nro>0</dgi:Nro>" ;
			// The converted dates are trimmed before insertion.
			AV30XMLEnvio = AV30XMLEnvio + "<dgi:FechaDesde>" + StringUtil.Trim( AV37FechaIniStr) + "</dgi:FechaDesde>" ;
			AV30XMLEnvio = AV30XMLEnvio + "<dgi:FechaHasta>" + StringUtil.Trim( AV38FechaFinStr) + "</dgi:FechaHasta>" ;
			AV30XMLEnvio += "</dgi:Consultacferecibidos>" ;
			// These are reset on every run so pcfe018 always receives zero or empty keys.
			AV15emptyDate = DateTime.MinValue;
			AV44emptyEmpCodigo = 0;
			AV41emptyCFETipo = 0;
			AV43emptyCFESerie = "";
			AV42emptyCFENumero = 0;
			// The RUC is passed in the fifth argument, where pcfe132 passes RcpRUC, and the call
			// passes 13 where pcfe132 passes 18.
			new pcfe018(context, remoteHandle, jContext ).execute(  AV44emptyEmpCodigo,  AV41emptyCFETipo,  AV43emptyCFESerie,  AV42emptyCFENumero,  AV14EmpRuc,  0,  0,  AV15emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS",  AV30XMLEnvio,  13, out  AV31XMLRetorno, out  AV26SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
			// Only codes 0 and 101 lead to parsing; other codes return with the result unfilled.
			if ( ( AV16ErrorCode == 0 ) || ( AV16ErrorCode == 101 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLRetorno)) )
				{
					try
					{
						AV24SDTACKConsultaCFERecebidos.FromXml(AV31XMLRetorno, "");
					}
					catch ( Exception e )
					{
						// The message is built as in pcfe132: a fixed text, the exception text in
						// brackets, then the trimmed reply.
						AV8auxErrorDsc = e.ToString() ;
						AV17ErrorDsc = "XML en formato inválido." ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8auxErrorDsc)) )
						{
							AV17ErrorDsc = AV17ErrorDsc + " [" + AV8auxErrorDsc + "]" ;
						}
						AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV31XMLRetorno) ;
						// After logging, both branches clean up and return.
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
			cleanup();
		}

		/// <summary>
		/// Passes 13, the same value given to pcfe018, along with AV13EmpCodigo, the RUC, the code,
		/// the description and the program name.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			new plog001(context, remoteHandle, jContext ).execute(  AV13EmpCodigo,  AV14EmpRuc,  0,  0,  "",  0,  0,  13,  AV16ErrorCode,  AV17ErrorDsc,  AV48Pgmname,  1) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only when IsMain is set, then calls exitApplication.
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
		/// Clears the working strings and the error collection, sets the program name used in the
		/// log and resets Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV37FechaIniStr = "";
			AV38FechaFinStr = "";
			GXt_char1 = "";
			AV30XMLEnvio = "";
			AV15emptyDate = DateTime.MinValue;
			AV43emptyCFESerie = "";
			AV31XMLRetorno = "";
			AV26SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV17ErrorDsc = "";
			AV8auxErrorDsc = "";
			AV48Pgmname = "";
			AV48Pgmname = "PCFE134";
			AV48Pgmname = "PCFE134";
			context.Gx_err = 0;
		}

		private short AV41emptyCFETipo ;
		private short AV16ErrorCode ;
		private int AV42emptyCFENumero ;
		private long AV44emptyEmpCodigo ;
		private long AV13EmpCodigo ;
		private string AV14EmpRuc ;
		private string GXt_char1 ;
		private string AV48Pgmname ;
		private DateTime AV19FechaIni ;
		private DateTime AV18FechaFin ;
		private DateTime AV15emptyDate ;
		private bool returnInSub ;
		private string AV30XMLEnvio ;
		private string AV31XMLRetorno ;
		private string AV37FechaIniStr ;
		private string AV38FechaFinStr ;
		private string AV43emptyCFESerie ;
		private string AV17ErrorDsc ;
		private string AV8auxErrorDsc ;
		private SdtSDTACKConsultaCFERecibidos aP3_SDTACKConsultaCFERecebidos ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV26SDTCFEErroRetornoCollection ;
		private SdtSDTACKConsultaCFERecibidos AV24SDTACKConsultaCFERecebidos ;
	}

}
