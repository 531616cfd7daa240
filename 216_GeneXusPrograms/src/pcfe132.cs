/*
 * Queries received electronic documents. The two bounding dates are formatted by pcfe010 in mode
 * 2, and a query XML is built from the issuer RUC, type, series, number and date range. pcfe018
 * sends that XML together with the company code and receiver RUC. When pcfe018 reports code 0 or
 * 101 and returns non-blank text, the reply is parsed into AV30SDTACKConsultaCFERecebidos, the
 * only value handed back to callers. A reply that fails to parse produces an error description
 * that S111 passes to plog001, and every path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pcfe132 : GXProcedure {
		public pcfe132 (   )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe132( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
			// A fresh result object is created for each call, so the caller gets an empty object
			// back when nothing is parsed.
			this.AV30SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			executePrivate();
			aP8_SDTACKConsultaCFERecebidos=this.AV30SDTACKConsultaCFERecebidos;
		}

		public SdtSDTACKConsultaCFERecibidos executeUdp( string aP0_EmpRuc ,
														 long aP1_EmpCodigo ,
														 short aP2_CFETipo ,
														 string aP3_CFESerie ,
														 int aP4_CFENumero ,
														 DateTime aP5_FechaIni ,
														 DateTime aP6_FechaFin ,
														 string aP7_RcpRUC )
		{
			execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_CFETipo, aP3_CFESerie, aP4_CFENumero, aP5_FechaIni, aP6_FechaFin, aP7_RcpRUC, out aP8_SDTACKConsultaCFERecebidos);
			return this.AV30SDTACKConsultaCFERecebidos ;
		}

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
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe132);
			aP8_SDTACKConsultaCFERecebidos=this.AV30SDTACKConsultaCFERecebidos;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe132)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" ,e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Sharing the context keeps pcfe010 from closing this procedure's connections; mode 2
			// gives text such as 2024-03-05T09:07:03.
			new pcfe010(context ).execute(  AV29FechaIni,  (short)(2), out  AV32FechaIniStr) ;
			new pcfe010(context ).execute(  AV28FechaFin,  (short)(2), out  AV33FechaFinStr) ;
			// Each child element is appended with a leading tab and no line breaks. TipoCFE and
			// Nro are trimmed numeric text, so type 101 gives 101.
			AV18XMLEnvio = "<dgi:Consultacferecibidos>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:RUCEmisor>" + AV10EmpRuc + "</dgi:RUCEmisor>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0)) + "</dgi:TipoCFE>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:Serie>" + AV12CFESerie + "</dgi:Serie>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)) + "</dgi:Nro>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:FechaDesde>" + AV32FechaIniStr + "</dgi:FechaDesde>";
			AV18XMLEnvio = AV18XMLEnvio + "\t<dgi:FechaHasta>" + AV33FechaFinStr + "</dgi:FechaHasta>";
			AV18XMLEnvio += "</dgi:Consultacferecibidos>";
			// Passes zeros, DateTime.MinValue from initialize, the service name and the XML. The
			// reply text, an error collection, an error code and a description come back through
			// the out arguments.
			new pcfe018(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV12CFESerie,  AV9CFENumero,  AV45RcpRUC,  0,  0,  AV13emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS",  AV18XMLEnvio,  18, out  AV14XMLRetorno, out  AV15SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
			// Code 101 is accepted alongside 0 as long as reply text is present. RTrim makes an
			// all-space reply count as empty, so it is not parsed. Any other code returns the
			// empty result without logging.
			if ( ( AV16ErrorCode == 0 || AV16ErrorCode == 101 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14XMLRetorno)) )
			{
				try
				{
					// Parses the reply with Ackconsultacferecibidos as the element name; an
					// exception here moves control to the catch block.
					AV30SDTACKConsultaCFERecebidos.FromXml(AV14XMLRetorno, null, "Ackconsultacferecibidos", "");
				}
				catch ( Exception e )
				{
					// The description becomes the fixed message, then the exception text in
					// brackets when it is present, then the trimmed reply, so the log shows both
					// the cause and the raw XML.
					AV21auxErrorDsc = e.ToString();
					AV17ErrorDsc = "XML en formato inválido.";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21auxErrorDsc)) )
					{
						AV17ErrorDsc = AV17ErrorDsc + " [" + AV21auxErrorDsc + "]";
					}
					AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV14XMLRetorno);
					/* Execute user subroutine: 'LOGEVENTO' */
					S111 ();
					// Returns right after cleanup so the trailing cleanup call is not reached a
					// second time.
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs AV16ErrorCode and AV17ErrorDsc against the company code and RUC under the program
		/// name PCFE132 set in initialize; zeros and empty strings fill the remaining arguments.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGEVENTO' Routine */
			new plog001(context ).execute(  AV8EmpCodigo,  AV10EmpRuc,  0,  0,  "",  (long)(0),  (long)(0),  18,  AV16ErrorCode,  AV17ErrorDsc,  AV48Pgmname,  1) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that created its own context closes connections here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets AV48Pgmname to PCFE132 for the log entry written by S111 and resets context.Gx_err
		/// to 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			AV32FechaIniStr = "";
			AV33FechaFinStr = "";
			AV18XMLEnvio = "";
			AV13emptyDate = DateTime.MinValue;
			AV14XMLRetorno = "";
			AV15SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV17ErrorDsc = "";
			AV21auxErrorDsc = "";
			AV48Pgmname = "";
			AV48Pgmname = "PCFE132" ;
			AV48Pgmname = "PCFE132" ;
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		private short AV16ErrorCode ;
		private int AV9CFENumero ;
		private long AV8EmpCodigo ;
		private string AV10EmpRuc ;
		private string AV45RcpRUC ;
		private string AV48Pgmname ;
		private string AV32FechaIniStr ;
		private string AV33FechaFinStr ;
		private DateTime AV29FechaIni ;
		private DateTime AV28FechaFin ;
		private DateTime AV13emptyDate ;
		private bool returnInSub ;
		private string AV18XMLEnvio ;
		private string AV14XMLRetorno ;
		private string AV12CFESerie ;
		private string AV17ErrorDsc ;
		private string AV21auxErrorDsc ;
		private SdtSDTACKConsultaCFERecibidos aP8_SDTACKConsultaCFERecebidos ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV15SDTCFEErroRetornoCollection ;
		private SdtSDTACKConsultaCFERecibidos AV30SDTACKConsultaCFERecebidos ;
	}

}
