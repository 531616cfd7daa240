/*
 * Builds a DGI query XML for received CFEs from the given filters, sends it through pcfe018, and
 * parses the reply into an SdtSDTACKConsultaCFERecibidos that goes back to the caller. execute or
 * executeSubmit first copies the inputs into fields. ExecutePrivate then builds the request
 * element by element, calls pcfe018, and parses the reply only when the returned error code is 0
 * or 101. If the reply cannot be parsed, the failure is logged through the LOGRETORNO subroutine
 * with plog001. All working state lives in instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe134 : GXProcedure {
		/// <summary>
		/// Stand-alone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pcfe134( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public pcfe134( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry: copies the filters into fields, runs the query and returns the result
		/// object through the out parameter. An empty or "0" issuer RUC or series, a zero type or
		/// number, and DateTime.MinValue dates each become an empty or zero element in the request.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                        string aP1_EmpRucEmisor ,
                        short aP2_TipoCFE ,
                        string aP3_SerieCFE ,
                        int aP4_NumeroCFE ,
                        DateTime aP5_FechaIni ,
                        DateTime aP6_FechaFin ,
                        out SdtSDTACKConsultaCFERecibidos aP7_SDTACKConsultaCFERecebidos )
		{
			this.AV14EmpRuc = aP0_EmpRuc;
			this.AV46EmpRucEmisor = aP1_EmpRucEmisor;
			this.AV47TipoCFE = aP2_TipoCFE;
			this.AV48SerieCFE = aP3_SerieCFE;
			this.AV49NumeroCFE = aP4_NumeroCFE;
			this.AV19FechaIni = aP5_FechaIni;
			this.AV18FechaFin = aP6_FechaFin;
			// initialize, called next, replaces this object with a fresh one, so the object
			// returned is the one created there.
			this.AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			initialize();
			ExecutePrivate();
			aP7_SDTACKConsultaCFERecebidos=this.AV24SDTACKConsultaCFERecebidos;
		}

		/// <summary>
		/// Returns the same AV24 field that execute also copies into the out argument, here
		/// captured in the aP7 field.
		/// </summary>
		public SdtSDTACKConsultaCFERecibidos executeUdp( string aP0_EmpRuc ,
                              string aP1_EmpRucEmisor ,
                              short aP2_TipoCFE ,
                              string aP3_SerieCFE ,
                              int aP4_NumeroCFE ,
                              DateTime aP5_FechaIni ,
                              DateTime aP6_FechaFin )
		{
			execute(aP0_EmpRuc, aP1_EmpRucEmisor, aP2_TipoCFE, aP3_SerieCFE, aP4_NumeroCFE, aP5_FechaIni, aP6_FechaFin, out aP7_SDTACKConsultaCFERecebidos);
			return AV24SDTACKConsultaCFERecebidos ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of initialize and ExecutePrivate; the out parameter
		/// receives whatever AV24 holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EmpRucEmisor ,
                                 short aP2_TipoCFE ,
                                 string aP3_SerieCFE ,
                                 int aP4_NumeroCFE ,
                                 DateTime aP5_FechaIni ,
                                 DateTime aP6_FechaFin ,
                                 out SdtSDTACKConsultaCFERecibidos aP7_SDTACKConsultaCFERecebidos )
		{
			this.AV14EmpRuc = aP0_EmpRuc;
			this.AV46EmpRucEmisor = aP1_EmpRucEmisor;
			this.AV47TipoCFE = aP2_TipoCFE;
			this.AV48SerieCFE = aP3_SerieCFE;
			this.AV49NumeroCFE = aP4_NumeroCFE;
			this.AV19FechaIni = aP5_FechaIni;
			this.AV18FechaFin = aP6_FechaFin;
			this.AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context) ;
			SubmitImpl();
			aP7_SDTACKConsultaCFERecebidos=this.AV24SDTACKConsultaCFERecebidos;
		}

		protected override void ExecutePrivate( )
		{
			// Elements are appended in a fixed order, RUCEmisor, TipoCFE, Serie, Nro, FechaDesde,
			// FechaHasta, and each one is always present, filled or empty.
			AV30XMLEnvio = "<dgi:Consultacferecibidos>";
			// RTrim before the emptiness test makes an all-blank RUC count as empty, and the
			// literal "0" is handled the same way.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46EmpRucEmisor)) || ( StringUtil.StrCmp(AV46EmpRucEmisor, "0") == 0 ) )
			{
				AV30XMLEnvio += "<dgi:RUCEmisor />";
			}
			else
			{
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:RUCEmisor>" + StringUtil.Trim( AV46EmpRucEmisor) + "</dgi:RUCEmisor>";
			}
			// Unlike the string filters, a zero type is sent as an explicit 0 rather than as an
			// empty element.
			if ( 0 == AV47TipoCFE )
			{
				AV30XMLEnvio += "<dgi:TipoCFE>0</dgi:TipoCFE>";
			}
			else
			{
				// Str pads the number to width 3 and Trim strips the padding, so type 111 is sent
				// as "111".
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:TipoCFE>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV47TipoCFE), 3, 0)) + "</dgi:TipoCFE>";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48SerieCFE)) || ( StringUtil.StrCmp(AV48SerieCFE, "0") == 0 ) )
			{
				AV30XMLEnvio += "<dgi:Serie />";
			}
			else
			{
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:Serie>" + StringUtil.Trim( AV48SerieCFE) + "</dgi:Serie>";
			}
			if ( 0 == AV49NumeroCFE )
			{
				AV30XMLEnvio += "<dgi:Nro>0</dgi:Nro>";
			}
			else
			{
				// Same conversion with width 7, so number 4521 is sent as "4521".
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:Nro>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV49NumeroCFE), 7, 0)) + "</dgi:Nro>";
			}
			// DateTime.MinValue counts as no date; a caller giving only a start date gets a filled
			// FechaDesde followed by <dgi:FechaHasta />.
			if ( DateTime.MinValue == AV19FechaIni )
			{
				AV30XMLEnvio += "<dgi:FechaDesde />";
			}
			else
			{
				// pcfe010 turns the date into text using mode 2; the GXt_char1 temporary carries
				// its out value back into AV37FechaIniStr.
				GXt_char1 = AV37FechaIniStr;
				new GeneXus.Programs.pcfe010(context ).execute(  AV19FechaIni,  2, out  GXt_char1) ;
				AV37FechaIniStr = GXt_char1;
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:FechaDesde>" + StringUtil.Trim( AV37FechaIniStr) + "</dgi:FechaDesde>";
			}
			if ( DateTime.MinValue == AV18FechaFin )
			{
				AV30XMLEnvio += "<dgi:FechaHasta />";
			}
			else
			{
				GXt_char1 = AV38FechaFinStr;
				new GeneXus.Programs.pcfe010(context ).execute(  AV18FechaFin,  2, out  GXt_char1) ;
				AV38FechaFinStr = GXt_char1;
				AV30XMLEnvio = AV30XMLEnvio + "<dgi:FechaHasta>" + StringUtil.Trim( AV38FechaFinStr) + "</dgi:FechaHasta>";
			}
			AV30XMLEnvio += "</dgi:Consultacferecibidos>";
			// The CFE key arguments of pcfe018 get zero or empty values, so the company RUC, the
			// operation name and the request XML are what this call supplies.
			AV15emptyDate = DateTime.MinValue;
			AV44emptyEmpCodigo = 0;
			AV41emptyCFETipo = 0;
			AV43emptyCFESerie = "";
			AV42emptyCFENumero = 0;
			// Returns the reply XML, an error collection, a numeric code and a description; the
			// same constant 13 is later passed to plog001.
			new GeneXus.Programs.pcfe018(context ).execute(  AV44emptyEmpCodigo,  AV41emptyCFETipo,  AV43emptyCFESerie,  AV42emptyCFENumero,  AV14EmpRuc,  0,  0,  AV15emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARCFERECIBIDOS",  AV30XMLEnvio,  13, out  AV31XMLRetorno, out  AV26SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
			// Only codes 0 and 101 lead to parsing; with any other code, or an empty reply, the
			// result object stays as initialize created it and nothing is logged here.
			if ( ( AV16ErrorCode == 0 ) || ( AV16ErrorCode == 101 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31XMLRetorno)) )
				{
					try
					{
						AV24SDTACKConsultaCFERecebidos.FromXml(AV31XMLRetorno, null, "", "");
					}
					catch ( Exception e )
					{
						// The description joins a fixed message, the exception text in brackets
						// when non-empty, and the trimmed raw reply, so the log keeps the payload
						// that failed.
						AV8auxErrorDsc = e.ToString();
						AV17ErrorDsc = "XML en formato inválido.";
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8auxErrorDsc)) )
						{
							AV17ErrorDsc = AV17ErrorDsc + " [" + AV8auxErrorDsc + "]";
						}
						AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV31XMLRetorno);
						/* Execute user subroutine: 'LOGRETORNO' */
						S111 ();
						// S111 resets returnInSub to false and never sets it, so both branches end
						// with cleanup and return.
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						cleanup();
						if (true) return;
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOGRETORNO' Routine */
			returnInSub = false;
			// Logs with the company RUC, the constant 13, the current error code and description,
			// and the program name.
			new GeneXus.Programs.plog001(context ).execute(  AV13EmpCodigo,  AV14EmpRuc,  0,  0,  "",  0,  0,  13,  AV16ErrorCode,  AV17ErrorDsc,  AV50Pgmname,  1) ;
		}

		public override void cleanup( )
		{
			// Cursors are always closed; connections only when this instance created its own
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV24SDTACKConsultaCFERecebidos = new SdtSDTACKConsultaCFERecibidos(context);
			AV30XMLEnvio = "";
			AV37FechaIniStr = "";
			AV38FechaFinStr = "";
			GXt_char1 = "";
			AV15emptyDate = DateTime.MinValue;
			AV43emptyCFESerie = "";
			AV31XMLRetorno = "";
			AV26SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV17ErrorDsc = "";
			AV8auxErrorDsc = "";
			AV50Pgmname = "";
			// Program name passed to plog001 by the LOGRETORNO subroutine.
			AV50Pgmname = "PCFE134";
			/* GeneXus formulas. */
			AV50Pgmname = "PCFE134";
		}

		private short AV47TipoCFE ;
		private short AV41emptyCFETipo ;
		private short AV16ErrorCode ;
		private int AV49NumeroCFE ;
		private int AV42emptyCFENumero ;
		private long AV44emptyEmpCodigo ;
		private long AV13EmpCodigo ;
		private string AV14EmpRuc ;
		private string AV46EmpRucEmisor ;
		private string GXt_char1 ;
		private string AV50Pgmname ;
		private DateTime AV19FechaIni ;
		private DateTime AV18FechaFin ;
		private DateTime AV15emptyDate ;
		private bool returnInSub ;
		private string AV30XMLEnvio ;
		private string AV31XMLRetorno ;
		private string AV48SerieCFE ;
		private string AV37FechaIniStr ;
		private string AV38FechaFinStr ;
		private string AV43emptyCFESerie ;
		private string AV17ErrorDsc ;
		private string AV8auxErrorDsc ;
		private SdtSDTACKConsultaCFERecibidos AV24SDTACKConsultaCFERecebidos ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV26SDTCFEErroRetornoCollection ;
		private SdtSDTACKConsultaCFERecibidos aP7_SDTACKConsultaCFERecebidos ;
	}

}
