/*
 * Builds a CFE XML document from an SdtSDTCFE001 structure and reports which document-type element
 * is to be signed. Each public entry point copies its arguments into fields, calls initialize to
 * reset state and create the XML writer, then runs executePrivate. That method classifies the type
 * code through pnuc010, pnuc011 and pnuc012, turns SDT values into strings, and writes elements in
 * a fixed order: type wrapper, Encabezado with IdDoc, Emisor, Receptor and Totales, Detalle,
 * optional subtotal, discount, payment and reference groups, CAEData and an optional Compl_Fiscal
 * block. All working state lives in instance fields shared by every step.
 */
using System;
using System.Threading;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus procedure whose instance fields carry the inputs, every intermediate string and the
	/// XML writer between execute, initialize, executePrivate and cleanup, so one instance should
	/// serve one generation at a time.
	/// </summary>
	public class pcfe093 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone constructor: creates and owns a fresh context, loads its data stores and sets
		/// IsMain so that cleanup closes this context's connections when the run ends.
		/// </summary>
		public pcfe093()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context; IsMain false keeps cleanup from closing
		/// connections that the caller still owns and may keep using.
		/// </summary>
		public pcfe093( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Nothing is held that needs releasing here; the XML writer is closed inside
		/// executePrivate once the document is complete.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run after the arguments are stored and before
		/// executePrivate: it creates the XML writer and resets every working field but leaves the
		/// argument fields alone. The SDT goes back through ref after executePrivate has stamped
		/// its signature date fields.
		/// </summary>
		public void execute( DateTime aP0_Now ,
							 string aP1_FusoHorarioStr ,
							 string aP2_PubKeyDGIDiretorio ,
							 ref SdtSDTCFE001 aP3_SDTCFE001 ,
							 string aP4_ParmParFormatov19 ,
							 out string aP5_XML ,
							 out string aP6_TpDocumentoAssinar )
		{
			this.AV153Now = aP0_Now;
			this.AV141FusoHorarioStr = aP1_FusoHorarioStr;
			this.AV150PubKeyDGIDiretorio = aP2_PubKeyDGIDiretorio;
			this.AV10SDTCFE001 = aP3_SDTCFE001;
			this.AV176ParmParFormatov19 = aP4_ParmParFormatov19;
			// Outputs start empty; AV26TpDocumentoAssinar stays empty if the type code matches
			// none of the type branches in executePrivate.
			this.AV8XML = "" ;
			this.AV26TpDocumentoAssinar = "" ;
			initialize();
			executePrivate();
			aP3_SDTCFE001=this.AV10SDTCFE001;
			aP5_XML=this.AV8XML;
			aP6_TpDocumentoAssinar=this.AV26TpDocumentoAssinar;
		}

		/// <summary>
		/// Same run as execute, but the tag name to sign comes back as the function result instead
		/// of an out parameter.
		/// </summary>
		public string executeUdp( DateTime aP0_Now ,
								   string aP1_FusoHorarioStr ,
								   string aP2_PubKeyDGIDiretorio ,
								   ref SdtSDTCFE001 aP3_SDTCFE001 ,
								   string aP4_ParmParFormatov19 ,
								   out string aP5_XML )
		{
			this.AV153Now = aP0_Now;
			this.AV141FusoHorarioStr = aP1_FusoHorarioStr;
			this.AV150PubKeyDGIDiretorio = aP2_PubKeyDGIDiretorio;
			this.AV10SDTCFE001 = aP3_SDTCFE001;
			this.AV176ParmParFormatov19 = aP4_ParmParFormatov19;
			this.AV8XML = "" ;
			this.AV26TpDocumentoAssinar = "" ;
			initialize();
			executePrivate();
			aP3_SDTCFE001=this.AV10SDTCFE001;
			aP5_XML=this.AV8XML;
			// This overload has no aP6 parameter, so this assignment targets the class field of
			// that name.
			aP6_TpDocumentoAssinar=this.AV26TpDocumentoAssinar;
			return AV26TpDocumentoAssinar ;
		}

		/// <summary>
		/// Asynchronous entry point: builds a separate instance whose context is configured from
		/// this one through SetSubmitInitialConfig, loads the inputs into it, initializes it, then
		/// queues its run on the thread pool and returns without waiting for the document to be
		/// built.
		/// </summary>
		public void executeSubmit( DateTime aP0_Now ,
								   string aP1_FusoHorarioStr ,
								   string aP2_PubKeyDGIDiretorio ,
								   ref SdtSDTCFE001 aP3_SDTCFE001 ,
								   string aP4_ParmParFormatov19 ,
								   out string aP5_XML ,
								   out string aP6_TpDocumentoAssinar )
		{
			pcfe093 objpcfe093;
			objpcfe093 = new pcfe093();
			objpcfe093.AV153Now = aP0_Now;
			objpcfe093.AV141FusoHorarioStr = aP1_FusoHorarioStr;
			objpcfe093.AV150PubKeyDGIDiretorio = aP2_PubKeyDGIDiretorio;
			objpcfe093.AV10SDTCFE001 = aP3_SDTCFE001;
			objpcfe093.AV176ParmParFormatov19 = aP4_ParmParFormatov19;
			objpcfe093.AV8XML = "" ;
			objpcfe093.AV26TpDocumentoAssinar = "" ;
			objpcfe093.context.SetSubmitInitialConfig(context);
			objpcfe093.initialize();
			// The new instance travels as the callback state; executePrivateCatch casts it back
			// and runs it on a pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe093);
			aP3_SDTCFE001=this.AV10SDTCFE001;
			aP5_XML=this.AV8XML;
			aP6_TpDocumentoAssinar=this.AV26TpDocumentoAssinar;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance and, if it throws, records the exception
		/// in the event log with the "Design" argument before rethrowing it unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe093)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design",e);
				throw;
			}
		}

		/// <summary>
		/// Writes the whole document in one pass. Element nesting follows the order of writer
		/// calls, so every WriteNSStartElement must be matched by a WriteEndElement at the same
		/// depth. Most optional elements are chosen by the type flags set below and by zero, blank
		/// or DateTime.MinValue checks on SDT fields, which stand for a value that was not given.
		/// </summary>
		private void executePrivate( )
		{
			// A blank format parameter falls back to "N". Only the exact value "S" turns on the
			// elements guarded by StrCmp against "S"; any other value, such as "N" or "X", leaves
			// them off.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV176ParmParFormatov19)) )
			{
				AV175ParFormatov19 = "N";
			}
			else
			{
				AV175ParFormatov19 = AV176ParmParFormatov19;
			}
			// Document keys copied into fields: AV13EmpCodigo is later passed to pfir004,
			// AV15CFESerie goes into Serie and AV14CFETipo drives the type lookups.
			AV13EmpCodigo = AV10SDTCFE001.gxTpr_Empcodigo;
			AV14CFETipo = AV10SDTCFE001.gxTpr_Cfetipo;
			AV15CFESerie = AV10SDTCFE001.gxTpr_Cfeserie;
			AV16CFENumero = AV10SDTCFE001.gxTpr_Cfenumero;
			// Empty prefix with a fixed namespace: every element is written unprefixed in that
			// namespace, and the pfir004 step at the end therefore takes the branch that passes
			// the bare Compl_Fiscal_Data name.
			AV63Prefixo = "";
			AV64NameSpaceUri = "http://cfe.dgi.gub.uy";
			// Writer output goes to an in-memory string, read back through ResultingString once
			// the writer is closed.
			AV17XMLWriter.OpenToString();
			// Type flags come from the type code alone; the wrapper tag, most optional elements
			// and the item layout below depend only on these flags.
			new pnuc010(context ).execute(  AV14CFETipo, out  AV19isFactura, out  AV20isTicket, out  AV21isRemito, out  AV22isResguardo, out  AV23isExportacion, out  AV143isCuentaAjena, out  AV154isBoleta) ;
			new pnuc011(context ).execute(  AV14CFETipo, out  AV24isContingencia) ;
			new pnuc012(context ).execute(  AV14CFETipo, out  AV173isNotaCredito, out  AV174isNotaDebito) ;
			// Order matters: the export checks come first so an export invoice becomes eFact_Exp
			// rather than eFact. A code matching no branch leaves both the tag and the returned
			// name empty, as set by initialize and the entry point.
			if ( AV19isFactura && AV23isExportacion )
			{
				AV25TagTipoCFE = "eFact_Exp";
				AV26TpDocumentoAssinar = "eFact_Exp";
			}
			else if ( AV21isRemito && AV23isExportacion )
			{
				AV25TagTipoCFE = "eRem_Exp";
				AV26TpDocumentoAssinar = "eRem_Exp";
			}
			else if ( AV19isFactura )
			{
				AV25TagTipoCFE = "eFact";
				AV26TpDocumentoAssinar = "eFact";
			}
			else if ( AV20isTicket )
			{
				AV25TagTipoCFE = "eTck";
				AV26TpDocumentoAssinar = "eTck";
			}
			else if ( AV21isRemito )
			{
				AV25TagTipoCFE = "eRem";
				AV26TpDocumentoAssinar = "eRem";
			}
			else if ( AV22isResguardo )
			{
				AV25TagTipoCFE = "eResg";
				AV26TpDocumentoAssinar = "eResg";
			}
			else if ( AV154isBoleta )
			{
				AV25TagTipoCFE = "eBoleta";
				AV26TpDocumentoAssinar = "eBoleta";
			}
			// The supplied Now is stamped on the SDT as both signature date and signature
			// date-time, so the caller sees it through the ref parameter.
			AV28CFEDatHorAssinatura = AV153Now;
			AV10SDTCFE001.gxTpr_Cfedatassinatura = AV28CFEDatHorAssinatura;
			AV10SDTCFE001.gxTpr_Cfedathorassinatura = AV28CFEDatHorAssinatura;
			// GXt_char1 is a scratch buffer: seeded from the target field, filled by the out
			// parameter and copied back. pcfe010's second argument selects the output format; 2 is
			// used for this full timestamp, 1 below for dates whose time part ResetTime cleared.
			GXt_char1 = AV29CFEDatHorAssinaturaStr;
			new pcfe010(context ).execute(  AV28CFEDatHorAssinatura,  2, out  GXt_char1) ;
			AV29CFEDatHorAssinaturaStr = GXt_char1;
			// Zone suffix: with no caller value, pnuc042 derives one from the signature time and
			// its result is appended; otherwise the caller's text is appended as is, e.g. the
			// formatted stamp followed by "-03:00".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV141FusoHorarioStr)) )
			{
				AV142FusoHorario = "";
				GXt_char1 = AV29CFEDatHorAssinaturaStr;
				new pnuc042(context ).execute(  AV28CFEDatHorAssinatura, ref  AV142FusoHorario, out  GXt_char1) ;
				AV29CFEDatHorAssinaturaStr = AV29CFEDatHorAssinaturaStr + GXt_char1;
			}
			else
			{
				AV29CFEDatHorAssinaturaStr = AV29CFEDatHorAssinaturaStr + AV141FusoHorarioStr;
			}
			// Numbers are rendered with StringUtil.Str(value, length, decimals) and then trimmed,
			// e.g. type 101 with length 3 gives "101" and number 42 with length 7 gives "42" once
			// the left padding is removed.
			AV31CFEtipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfetipo), 3, 0));
			AV30CFENumeroStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfenumero), 7, 0));
			GXt_char1 = AV32CFEDatEmissStr;
			// ResetTime drops the time of day so date-only elements are formatted from midnight;
			// an unset MinValue date is still formatted here, but each later write is guarded by
			// its own MinValue check.
			GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfedatemiss);
			new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV32CFEDatEmissStr = GXt_char1;
			GXt_char1 = AV33CFEPerDesdeStr;
			GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfeperdesde);
			new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV33CFEPerDesdeStr = GXt_char1;
			GXt_char1 = AV34CFEPerHastaStr;
			GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfeperhasta);
			new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV34CFEPerHastaStr = GXt_char1;
			// These two codes are formatted with room for one digit and no decimals, e.g. a
			// payment form of 2 gives "2".
			AV35CFEMntBrutoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfemntbruto), 1, 0));
			AV36CFEFmaPagamentoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfefmapagamento), 1, 0));
			GXt_char1 = AV37CFEDtaVencimentoStr;
			GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfedtavencimento);
			new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV37CFEDtaVencimentoStr = GXt_char1;
			AV38EmpCodDGISucursalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeempcoddgisucursal), 4, 0));
			// A zero receptor document type becomes empty text rather than "0", so TipoDocRecep is
			// written empty when the domestic-invoice path forces the receptor identity.
			if ( 0 == AV10SDTCFE001.gxTpr_Cfercptipdoc )
			{
				AV39CFERcpTipDocStr = "";
			}
			else
			{
				AV39CFERcpTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfercptipdoc), 2, 0));
			}
			AV40CFERcpCodPaisStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpcodpais);
			AV41CFERcpCodPostalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfercpcodpostal), 5, 0));
			// The exchange rate keeps 3 decimals, e.g. 39.5 becomes "39.500"; the amounts below
			// keep 2 decimals, e.g. 1234.5 becomes "1234.50".
			AV42CFETotTipCambioStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetottipcambio, 8, 3));
			AV43CFETotMntNaoGravadoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntnaogravado, 18, 2));
			AV44CFETotMntExportacaoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntexportacao, 18, 2));
			AV45CFETotMntImpPercebidoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntimppercebido, 18, 2));
			AV46CFETotMntIVASuspensoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivasuspenso, 18, 2));
			AV47CFETotMntIVAMinimaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivaminima, 18, 2));
			AV48CFETotMntIVABasicaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivabasica, 18, 2));
			AV49CFETotMntIVAOutraStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivaoutra, 18, 2));
			// Rates are rendered as whole numbers with ".000" appended, e.g. 15 gives "15.000";
			// with 0 decimals in Str, any fractional part of the rate is not carried into the
			// text.
			AV50CFETotIVATaxMinimaStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfetotivataxminima), 2, 0))+".000";
			AV51CFETotIVATaxBasicaStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfetotivataxbasica), 2, 0))+".000";
			AV52CFETotIVAMinimaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotivaminima, 18, 2));
			AV53CFETotIVABasicaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotivabasica, 18, 2));
			AV54CFETotIVAOutraStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotivaoutra, 18, 2));
			AV55CFETotMntTotalStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmnttotal, 18, 2));
			AV56CFETotMntTotRetidoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmnttotretido, 18, 2));
			AV152CFETotMntCreditoFiscalStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntcreditofiscal, 18, 2));
			AV57CFETipTransladoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfetiptranslado), 2, 0));
			AV58EmpRucStr = AV10SDTCFE001.gxTpr_Cfeempruc;
			AV59CFEImpFormato = AV10SDTCFE001.gxTpr_Cfeimpformato;
			AV60CFEExpClaVentaStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeexpclaventa);
			AV61CFEExpModVentaStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeexpmodventa), 2, 0));
			AV62CFEExpViaTransporteStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeexpviatransporte), 1, 0));
			AV151CFEInfAdicional = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeinfadicional);
			// pcfe145 maps the SDT's Cfesecretoprofesional value to the code string that is later
			// compared against "1" and "2" when deciding on SecProf.
			GXt_char1 = AV159CFESecretoProfesional;
			new pcfe145(context ).execute(  AV10SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
			AV159CFESecretoProfesional = GXt_char1;
			AV161CFEIvaAlDia = AV10SDTCFE001.gxTpr_Cfeivaaldia;
			AV162CFEMrcTerceiros = AV10SDTCFE001.gxTpr_Cfemrcterceiros;
			// The owner document type is kept both as a number, used to choose between DocProp and
			// DocPropExt, and as text for TipoDocProp.
			AV171CFEPrmTipDoc = AV10SDTCFE001.gxTpr_Cfeprmtipdoc;
			AV166CFEPrmTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeprmtipdoc), 2, 0));
			AV167CFEPrmTipDocDscStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmtipdocdsc);
			AV168CFEPrmNumDocStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmnumdoc);
			AV169CFEPrmRznSocStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmrznsoc);
			AV170CFEPrmCodPaisStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmcodpais);
			// IndPropiedad text is "1" only when the Cfemrcterceiros flag is set, and that element
			// is written only under the same flag, so the empty default never reaches the XML.
			if ( AV162CFEMrcTerceiros )
			{
				AV165CFEMrcTerceirosStr = "1";
			}
			// Root CFE element with version 1.0, then the type wrapper named by AV25TagTipoCFE;
			// both stay open until the last two end-element calls of the method.
			AV17XMLWriter.WriteNSStartElement("CFE", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteAttribute("version", "1.0");
			AV17XMLWriter.WriteNSStartElement(AV25TagTipoCFE, AV63Prefixo, AV64NameSpaceUri);
			// TmstFirma carries the formatted signature timestamp with its zone suffix, followed
			// by Encabezado and its first child IdDoc.
			AV17XMLWriter.WriteNSElement("TmstFirma", AV64NameSpaceUri, AV29CFEDatHorAssinaturaStr);
			AV17XMLWriter.WriteNSStartElement("Encabezado", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSStartElement("IdDoc", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("TipoCFE", AV64NameSpaceUri, AV31CFEtipoStr);
			AV17XMLWriter.WriteNSElement("Serie", AV64NameSpaceUri, StringUtil.Trim( AV15CFESerie));
			AV17XMLWriter.WriteNSElement("Nro", AV64NameSpaceUri, AV30CFENumeroStr);
			AV17XMLWriter.WriteNSElement("FchEmis", AV64NameSpaceUri, AV32CFEDatEmissStr);
			// isRemito documents carry transfer data and, when Cfemrcterceiros is set, owner
			// identification; invoices, tickets and boletas instead carry period dates, MntBruto,
			// FmaPago and due date.
			if ( AV21isRemito )
			{
				AV17XMLWriter.WriteNSElement("TipoTraslado", AV64NameSpaceUri, AV57CFETipTransladoStr);
				if ( AV162CFEMrcTerceiros )
				{
					AV17XMLWriter.WriteNSElement("IndPropiedad", AV64NameSpaceUri, AV165CFEMrcTerceirosStr);
					AV17XMLWriter.WriteNSElement("TipoDocProp", AV64NameSpaceUri, AV166CFEPrmTipDocStr);
					AV17XMLWriter.WriteNSElement("CodPaisProp", AV64NameSpaceUri, AV170CFEPrmCodPaisStr);
					// Owner document types 2 and 3 go in DocProp; every other type, e.g. 4, goes
					// in DocPropExt.
					if ( AV171CFEPrmTipDoc == 3 || AV171CFEPrmTipDoc == 2 )
					{
						AV17XMLWriter.WriteNSElement("DocProp", AV64NameSpaceUri, AV168CFEPrmNumDocStr);
					}
					else
					{
						AV17XMLWriter.WriteNSElement("DocPropExt", AV64NameSpaceUri, AV168CFEPrmNumDocStr);
					}
					AV17XMLWriter.WriteNSElement("RznSocProp", AV64NameSpaceUri, AV169CFEPrmRznSocStr);
				}
			}
			else if ( AV19isFactura || AV20isTicket || AV154isBoleta )
			{
				// Dates equal to DateTime.MinValue count as unset and are omitted, as is a zero
				// MntBruto; FmaPago is written every time on this path.
				if ( ! (DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfeperdesde) )
				{
					AV17XMLWriter.WriteNSElement("PeriodoDesde", AV64NameSpaceUri, AV33CFEPerDesdeStr);
				}
				if ( ! (DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfeperhasta) )
				{
					AV17XMLWriter.WriteNSElement("PeriodoHasta", AV64NameSpaceUri, AV34CFEPerHastaStr);
				}
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfemntbruto) )
				{
					AV17XMLWriter.WriteNSElement("MntBruto", AV64NameSpaceUri, AV35CFEMntBrutoStr);
				}
				AV17XMLWriter.WriteNSElement("FmaPago", AV64NameSpaceUri, AV36CFEFmaPagamentoStr);
				if ( ! (DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfedtavencimento) )
				{
					AV17XMLWriter.WriteNSElement("FchVenc", AV64NameSpaceUri, AV37CFEDtaVencimentoStr);
				}
			}
			if ( AV23isExportacion )
			{
				// ClauVenta is skipped only for an export remito with an empty clause; other
				// export types write it even when empty.
				if ( ! (AV21isRemito && String.IsNullOrEmpty(StringUtil.RTrim( AV60CFEExpClaVentaStr))) )
				{
					AV17XMLWriter.WriteNSElement("ClauVenta", AV64NameSpaceUri, AV60CFEExpClaVentaStr);
				}
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfeexpmodventa) )
				{
					AV17XMLWriter.WriteNSElement("ModVenta", AV64NameSpaceUri, AV61CFEExpModVentaStr);
				}
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfeexpviatransporte) )
				{
					AV17XMLWriter.WriteNSElement("ViaTransp", AV64NameSpaceUri, AV62CFEExpViaTransporteStr);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151CFEInfAdicional)) )
			{
				AV17XMLWriter.WriteNSElement("InfoAdicionalDoc", AV64NameSpaceUri, AV151CFEInfAdicional);
			}
			// IVAalDia is written as "1" only when the SDT holds "N" and the type is not remito,
			// resguardo or boleta; any other value omits it.
			if ( ! ( AV21isRemito || AV22isResguardo || AV154isBoleta || ( AV21isRemito && AV23isExportacion ) ) )
			{
				if ( StringUtil.StrCmp(AV161CFEIvaAlDia, "N") == 0 )
				{
					AV17XMLWriter.WriteNSElement("IVAalDia", AV64NameSpaceUri, "1");
				}
			}
			// Boletas never get SecProf. Code "1" writes it on every other type; code "2" writes
			// it only when the format value is "S"; any other code writes nothing.
			if ( ! ( AV154isBoleta ) )
			{
				if ( StringUtil.StrCmp(AV159CFESecretoProfesional, "1") == 0 )
				{
					AV17XMLWriter.WriteNSElement("SecProf", AV64NameSpaceUri, "1");
				}
				else if ( StringUtil.StrCmp(AV159CFESecretoProfesional, "2") == 0 )
				{
					if ( StringUtil.StrCmp(AV175ParFormatov19, "S") == 0 )
					{
						AV17XMLWriter.WriteNSElement("SecProf", AV64NameSpaceUri, "2");
					}
				}
			}
			// Elements gated by format "S": IndPagCta3ros when the indicator is nonzero and the
			// type is not remito, resguardo or boleta; IndCobPropia only for invoices or tickets
			// for which pnuc012 set neither note flag and whose indicator equals 1.
			if ( StringUtil.StrCmp(AV175ParFormatov19, "S") == 0 )
			{
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfepagocuentaterceros) )
				{
					if ( ! ( AV21isRemito || AV22isResguardo || AV154isBoleta ) )
					{
						AV17XMLWriter.WriteNSElement("IndPagCta3ros", AV64NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfepagocuentaterceros), 1, 0)));
					}
				}
				if ( ( AV20isTicket || AV19isFactura ) && ( ! AV173isNotaCredito && ! AV174isNotaDebito ) )
				{
					if ( AV10SDTCFE001.gxTpr_Cfecobranzapropia == 1 )
					{
						AV17XMLWriter.WriteNSElement("IndCobPropia", AV64NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfecobranzapropia), 1, 0)));
					}
				}
			}
			// Closes IdDoc; Emisor follows as its sibling inside Encabezado.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteNSStartElement("Emisor", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("RUCEmisor", AV64NameSpaceUri, AV58EmpRucStr);
			// Emisor text fields are trimmed and then stripped of every "|" character, e.g. "A|B"
			// becomes "AB"; trimming happens first, so spaces around an inner pipe stay.
			AV17XMLWriter.WriteNSElement("RznSoc", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemirazsocial), "|", ""));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeeminomcomercial)) )
			{
				AV17XMLWriter.WriteNSElement("NomComercial", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeeminomcomercial), "|", ""));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemigiroemis)) )
			{
				AV17XMLWriter.WriteNSElement("GiroEmis", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemigiroemis), "|", ""));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemitelefone)) )
			{
				AV17XMLWriter.WriteNSElement("Telefono", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemitelefone), "|", ""));
			}
			// A second phone number is written as another Telefono element right after the first.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemitelefone2)) )
			{
				AV17XMLWriter.WriteNSElement("Telefono", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemitelefone2), "|", ""));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemiemail)) )
			{
				AV17XMLWriter.WriteNSElement("CorreoEmisor", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemiemail), "|", ""));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeeminomsucursal)) )
			{
				AV17XMLWriter.WriteNSElement("EmiSucursal", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeeminomsucursal), "|", ""));
			}
			// Branch code, fiscal address, city and department are written even when empty.
			AV17XMLWriter.WriteNSElement("CdgDGISucur", AV64NameSpaceUri, AV38EmpCodDGISucursalStr);
			AV17XMLWriter.WriteNSElement("DomFiscal", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemidomfiscal), "|", ""));
			AV17XMLWriter.WriteNSElement("Ciudad", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemicidade), "|", ""));
			AV17XMLWriter.WriteNSElement("Departamento", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemidepartamento), "|", ""));
			// Issuers flagged "S" get a fixed text, extended with "/NORMA " plus the norm when one
			// is given and with the additional info after a space; e.g. norm "123" and info "X"
			// yield "CONTRIBUYENTE EXONERADO/NORMA 123 X". Other issuers use the info alone.
			if ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfeempcontriexonerado, "S") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeempnormaexoneracion)) )
				{
					AV158AuxCFEEmiInfAdicional = "CONTRIBUYENTE EXONERADO";
				}
				else
				{
					AV158AuxCFEEmiInfAdicional = "CONTRIBUYENTE EXONERADO/NORMA " + StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeempnormaexoneracion);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional)) )
				{
					AV158AuxCFEEmiInfAdicional += " ";
					AV158AuxCFEEmiInfAdicional += StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional), "|", "");
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional)) )
				{
					AV158AuxCFEEmiInfAdicional = StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional), "|", "");
				}
			}
			// InfoAdicionalEmisor is written every time, empty when neither branch assigned text.
			AV17XMLWriter.WriteNSElement("InfoAdicionalEmisor", AV64NameSpaceUri, AV158AuxCFEEmiInfAdicional);
			AV17XMLWriter.WriteEndElement();
			// The receptor counts as given when any of document type, country code or document
			// number is present.
			if ( AV10SDTCFE001.gxTpr_Cfercptipdoc != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpcodpais)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento)) )
			{
				AV66isReceptorInformado = true;
			}
			else
			{
				AV66isReceptorInformado = false;
			}
			// Receptor is opened up front for given receptors, invoices, resguardos and remitos;
			// each later receptor element calls S111 too, which opens the wrapper only if it is
			// still closed.
			AV67isTagReceptor = false;
			if ( AV66isReceptorInformado || AV19isFactura || AV22isResguardo || AV21isRemito )
			{
				S111 ();
				// returnInSub is checked after every S111 call; when set, cleanup runs and the
				// method returns before the XML is finished.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Domestic invoices always write receptor identity, even with empty values. DocRecep
			// is used for document types 1, 2 and 3 or any domestic invoice; other types, e.g. 4
			// on a ticket, go to DocRecepExt. Only this path trims the document number.
			if ( AV66isReceptorInformado || ( AV19isFactura && ! ( AV23isExportacion ) ) )
			{
				AV17XMLWriter.WriteNSElement("TipoDocRecep", AV64NameSpaceUri, AV39CFERcpTipDocStr);
				AV17XMLWriter.WriteNSElement("CodPaisRecep", AV64NameSpaceUri, AV40CFERcpCodPaisStr);
				if ( ( AV19isFactura && ! ( AV23isExportacion ) ) || ( AV10SDTCFE001.gxTpr_Cfercptipdoc == 2 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 3 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 1 ) )
				{
					AV17XMLWriter.WriteNSElement("DocRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento));
				}
				else
				{
					AV17XMLWriter.WriteNSElement("DocRecepExt", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento));
				}
			}
			else
			{
				// Otherwise each identity element is written only when its own value is present,
				// opening Receptor first.
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfercptipdoc) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17XMLWriter.WriteNSElement("TipoDocRecep", AV64NameSpaceUri, AV39CFERcpTipDocStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpcodpais)) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17XMLWriter.WriteNSElement("CodPaisRecep", AV64NameSpaceUri, AV40CFERcpCodPaisStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento)) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( AV10SDTCFE001.gxTpr_Cfercptipdoc == 2 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 3 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 1 )
					{
						AV17XMLWriter.WriteNSElement("DocRecep", AV64NameSpaceUri, AV10SDTCFE001.gxTpr_Cfercpnrodocumento);
					}
					else
					{
						AV17XMLWriter.WriteNSElement("DocRecepExt", AV64NameSpaceUri, AV10SDTCFE001.gxTpr_Cfercpnrodocumento);
					}
				}
			}
			// RznSocRecep is written for every non-ticket type, and for tickets only when a name
			// is given.
			if ( ! AV20isTicket || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercprazsocial)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("RznSocRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercprazsocial));
			}
			// Address and city share one condition: written for types other than ticket and
			// resguardo, or whenever an address is given, so the city follows the address check
			// rather than its own value.
			if ( ! AV20isTicket && ! AV22isResguardo || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpendereco)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("DirRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpendereco));
			}
			if ( ! AV20isTicket && ! AV22isResguardo || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpendereco)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("CiudadRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpcidade));
			}
			// Department and country are forced for exports and otherwise written only when
			// present.
			if ( AV23isExportacion || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpdepartamento)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("DeptoRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpdepartamento));
			}
			if ( AV23isExportacion || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpendpais)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("PaisRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpendpais));
			}
			// A postal code of 0 counts as absent; otherwise it is formatted with room for five
			// digits.
			if ( ! (0==AV10SDTCFE001.gxTpr_Cfercpcodpostal) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("CP", AV64NameSpaceUri, AV41CFERcpCodPostalStr);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpinfoadicional)) )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV17XMLWriter.WriteNSElement("InfoAdicional", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpinfoadicional));
			}
			// Resguardos never get delivery place or purchase ID; other types write each only when
			// nonblank.
			if ( ! AV22isResguardo )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpenddstentrega)) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17XMLWriter.WriteNSElement("LugarDestEnt", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpenddstentrega));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeidcompra)) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV17XMLWriter.WriteNSElement("CompraID", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeidcompra));
				}
			}
			// Closes Receptor only if some step opened it, keeping start and end elements paired.
			if ( AV67isTagReceptor )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// The line count for CantLinDet comes from the item list size, e.g. 3 items give "3";
			// it is computed before Totales opens but written after the totals.
			AV69CFENumLimItensStr = StringUtil.Str( (decimal)(((System.Collections.Generic.List<SdtSDTCFE001_ItensItem>)AV10SDTCFE001.gxTpr_Itens).Count), 10, 0);
			AV69CFENumLimItensStr = StringUtil.Trim( AV69CFENumLimItensStr);
			// Totales is the last child of Encabezado. Currency and exchange rate are skipped only
			// for domestic remitos, and a zero rate is omitted.
			AV17XMLWriter.WriteNSStartElement("Totales", AV63Prefixo, AV64NameSpaceUri);
			if ( ! ( AV21isRemito ) || ( AV23isExportacion ) )
			{
				AV17XMLWriter.WriteNSElement("TpoMoneda", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfetottipmoeda));
				if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetottipcambio) )
				{
					AV17XMLWriter.WriteNSElement("TpoCambio", AV64NameSpaceUri, AV42CFETotTipCambioStr);
				}
			}
			// Amount block for every type except resguardos and domestic remitos. Exports write
			// MntExpoyAsim even when zero and skip the IVA amounts; domestic documents write each
			// amount only when nonzero, and boletas skip most of them.
			if ( ! AV22isResguardo && ( AV23isExportacion || ! AV21isRemito ) )
			{
				if ( ! (AV23isExportacion ) )
				{
					if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntnaogravado) )
					{
						AV17XMLWriter.WriteNSElement("MntNoGrv", AV64NameSpaceUri, AV43CFETotMntNaoGravadoStr);
					}
				}
				if ( ! AV154isBoleta )
				{
					if ( ( AV23isExportacion || ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntexportacao) ) )
					{
						AV17XMLWriter.WriteNSElement("MntExpoyAsim", AV64NameSpaceUri, AV44CFETotMntExportacaoStr);
					}
				}
				if ( ! AV23isExportacion )
				{
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntimppercebido) )
						{
							AV17XMLWriter.WriteNSElement("MntImpuestoPerc", AV64NameSpaceUri, AV45CFETotMntImpPercebidoStr);
						}
					}
					if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivasuspenso) )
					{
						AV17XMLWriter.WriteNSElement("MntIVaenSusp", AV64NameSpaceUri, AV46CFETotMntIVASuspensoStr);
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivaminima) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIvaTasaMin", AV64NameSpaceUri, AV47CFETotMntIVAMinimaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivabasica) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIVATasaBasica", AV64NameSpaceUri, AV48CFETotMntIVABasicaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivaoutra) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIVAOtra", AV64NameSpaceUri, AV49CFETotMntIVAOutraStr);
						}
					}
					// When a rate is zero, documents without the isCuentaAjena flag still get a
					// default rate text, 10 giving "10.000" for IVATasaMin and 22 giving "22.000"
					// for IVATasaBasica; isCuentaAjena documents omit the element.
					if ( ! AV154isBoleta )
					{
						if ( ! (0==AV10SDTCFE001.gxTpr_Cfetotivataxminima) )
						{
							AV17XMLWriter.WriteNSElement("IVATasaMin", AV64NameSpaceUri, AV50CFETotIVATaxMinimaStr);
						}
						else
						{
							if ( ! AV143isCuentaAjena )
							{
								AV50CFETotIVATaxMinimaStr = StringUtil.Trim( StringUtil.Str( 10m, 3, 0))+".000";
								AV17XMLWriter.WriteNSElement("IVATasaMin", AV64NameSpaceUri, AV50CFETotIVATaxMinimaStr);
							}
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (0==AV10SDTCFE001.gxTpr_Cfetotivataxbasica) )
						{
							AV17XMLWriter.WriteNSElement("IVATasaBasica", AV64NameSpaceUri, AV51CFETotIVATaxBasicaStr);
						}
						else
						{
							if ( ! AV143isCuentaAjena )
							{
								AV51CFETotIVATaxBasicaStr = StringUtil.Trim( StringUtil.Str( 22m, 3, 0))+".000";
								AV17XMLWriter.WriteNSElement("IVATasaBasica", AV64NameSpaceUri, AV51CFETotIVATaxBasicaStr);
							}
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivaminima) )
						{
							AV17XMLWriter.WriteNSElement("MntIVATasaMin", AV64NameSpaceUri, AV52CFETotIVAMinimaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivabasica) )
						{
							AV17XMLWriter.WriteNSElement("MntIVATasaBasica", AV64NameSpaceUri, AV53CFETotIVABasicaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivaoutra) )
						{
							AV17XMLWriter.WriteNSElement("MntIVAOtra", AV64NameSpaceUri, AV54CFETotIVAOutraStr);
						}
					}
				}
				// MntTotal closes the amount block and is written even when zero.
				AV17XMLWriter.WriteNSElement("MntTotal", AV64NameSpaceUri, AV55CFETotMntTotalStr);
			}
			// Withheld and fiscal-credit totals: invoices and tickets write each only when
			// nonzero, resguardos always write MntTotRetenido, and boletas write only a nonzero
			// withheld total.
			if ( AV19isFactura || AV20isTicket )
			{
				if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmnttotretido) )
				{
					AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				}
				if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntcreditofiscal) )
				{
					AV17XMLWriter.WriteNSElement("MntTotCredFisc", AV64NameSpaceUri, AV152CFETotMntCreditoFiscalStr);
				}
			}
			else if ( AV22isResguardo )
			{
				AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntcreditofiscal) )
				{
					AV17XMLWriter.WriteNSElement("MntTotCredFisc", AV64NameSpaceUri, AV152CFETotMntCreditoFiscalStr);
				}
			}
			else if ( AV154isBoleta )
			{
				if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmnttotretido) )
				{
					AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				}
			}
			// CantLinDet is written for every type.
			AV17XMLWriter.WriteNSElement("CantLinDet", AV64NameSpaceUri, AV69CFENumLimItensStr);
			// Document-level RetencPercep entries are written for domestic non-remito types only,
			// one element per entry in list order; the index runs from 1 to Count, matching
			// 1-based Item access.
			if ( ! AV21isRemito && ! AV23isExportacion )
			{
				AV180GXV1 = 1;
				while ( AV180GXV1 <= ((System.Collections.Generic.List<SdtSDTCFE001_RetPercItem>)AV10SDTCFE001.gxTpr_Retperc).Count )
				{
					AV70SDTCFE001_RetPerc = ((SdtSDTCFE001_RetPercItem)AV10SDTCFE001.gxTpr_Retperc.Item(AV180GXV1));
					AV71RetPercValStr = StringUtil.Trim( StringUtil.Str( AV70SDTCFE001_RetPerc.gxTpr_Retpercval, 18, 2));
					AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
					AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV70SDTCFE001_RetPerc.gxTpr_Retperccodigo));
					AV17XMLWriter.WriteNSElement("ValRetPerc", AV64NameSpaceUri, AV71RetPercValStr);
					AV17XMLWriter.WriteEndElement();
					AV180GXV1 = (int)(AV180GXV1+1);
				}
			}
			AV73CFETotMntNaoFaturavelStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntnaofaturavel, 18, 2));
			AV74CFETotMntPagarStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntpagar, 18, 2));
			// MontoNF is written only when nonzero and the type is neither resguardo nor remito;
			// MntPagar goes to every non-resguardo type except domestic remitos, even when zero.
			if ( ! (System.Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntnaofaturavel) && ! AV22isResguardo && ! AV21isRemito )
			{
				AV17XMLWriter.WriteNSElement("MontoNF", AV64NameSpaceUri, AV73CFETotMntNaoFaturavelStr);
			}
			if ( ! AV22isResguardo && ( ! ( AV21isRemito ) || ( AV23isExportacion ) ) )
			{
				AV17XMLWriter.WriteNSElement("MntPagar", AV64NameSpaceUri, AV74CFETotMntPagarStr);
			}
			// The first end closes Totales, the second closes Encabezado.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteEndElement();
			// Detalle holds one Item per SDT item in list order; NroLinDet is the item's own
			// sequence value, not the loop position.
			AV17XMLWriter.WriteNSStartElement("Detalle", AV63Prefixo, AV64NameSpaceUri);
			AV181GXV2 = 1;
			while ( AV181GXV2 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem>)AV10SDTCFE001.gxTpr_Itens).Count )
			{
				AV75SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV10SDTCFE001.gxTpr_Itens.Item(AV181GXV2));
				// An indicator of 0 renders as "0" and is cleared, so IndFact is then written
				// empty for invoice-like types and skipped for the others.
				AV77CFEIteIndFaturacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV75SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0));
				if ( StringUtil.StrCmp(AV77CFEIteIndFaturacaoStr, "0") == 0 )
				{
					AV77CFEIteIndFaturacaoStr = "";
				}
				// Quantity keeps 3 decimals, e.g. 2 becomes "2.000".
				AV81CFEIteQuantidadeStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitequantidade, 18, 3));
				if ( StringUtil.StrCmp(AV81CFEIteQuantidadeStr, "0") == 0 )
				{
					AV81CFEIteQuantidadeStr = "";
				}
				// The unit price adds the item's Cfeiteimesi amount to its unit value and keeps 6
				// decimals, e.g. 100 plus 2.5 gives "102.500000".
				AV80CFEIteValUnitario = (decimal)(AV75SDTCFE001_Itens.gxTpr_Cfeitevalunitario+AV75SDTCFE001_Itens.gxTpr_Cfeiteimesi);
				AV82CFEIteValUnitarioStr = StringUtil.Trim( StringUtil.Str( AV80CFEIteValUnitario, 22, 6));
				AV83CFEItePercDescontoStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitepercdesconto, 7, 3));
				AV84CFEIteValDescontoStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitevaldesconto, 18, 2));
				AV85CFEItePercAdicionalStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitepercadicional, 7, 3));
				AV86CFEIteValAdicionalStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitevaladicional, 18, 2));
				AV87CFEIteValItemStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitevalitem, 18, 2));
				AV17XMLWriter.WriteNSStartElement("Item", AV63Prefixo, AV64NameSpaceUri);
				AV88CFEIteSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV75SDTCFE001_Itens.gxTpr_Cfeiteseq), 3, 0));
				AV17XMLWriter.WriteNSElement("NroLinDet", AV64NameSpaceUri, AV88CFEIteSeqStr);
				// Item codes, one CodItem per entry, are written for every type except resguardo.
				if ( ! ( AV22isResguardo ) )
				{
					AV182GXV3 = 1;
					while ( AV182GXV3 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_CodiItem>)AV75SDTCFE001_Itens.gxTpr_Codi).Count )
					{
						AV89SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV75SDTCFE001_Itens.gxTpr_Codi.Item(AV182GXV3));
						AV17XMLWriter.WriteNSStartElement("CodItem", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("TpoCod", AV64NameSpaceUri, StringUtil.Trim( AV89SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo));
						AV17XMLWriter.WriteNSElement("Cod", AV64NameSpaceUri, StringUtil.Trim( AV89SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo));
						AV17XMLWriter.WriteEndElement();
						AV182GXV3 = (int)(AV182GXV3+1);
					}
				}
				// IndFact is forced for invoices, tickets and boletas and written elsewhere only
				// when nonblank.
				if ( AV19isFactura || AV20isTicket || AV154isBoleta || ! String.IsNullOrEmpty(StringUtil.RTrim( AV77CFEIteIndFaturacaoStr)) )
				{
					AV17XMLWriter.WriteNSElement("IndFact", AV64NameSpaceUri, AV77CFEIteIndFaturacaoStr);
				}
				// Priced layout for invoices, tickets and boletas; remitos and resguardos use the
				// shorter branches below.
				if ( AV19isFactura || AV20isTicket || AV154isBoleta )
				{
					// IndAgenteResp only for domestic documents with a nonblank code other than
					// "0".
					if ( ! AV23isExportacion && ! String.IsNullOrEmpty(StringUtil.RTrim( AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel)) && StringUtil.StrCmp(AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel, "0") != 0 )
					{
						AV17XMLWriter.WriteNSElement("IndAgenteResp", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel));
					}
					AV17XMLWriter.WriteNSElement("NomItem", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitenome));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao))) )
					{
						AV17XMLWriter.WriteNSElement("DscItem", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao), "|", ""));
					}
					AV17XMLWriter.WriteNSElement("Cantidad", AV64NameSpaceUri, AV81CFEIteQuantidadeStr);
					AV17XMLWriter.WriteNSElement("UniMed", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeiteunimedida));
					AV17XMLWriter.WriteNSElement("PrecioUnitario", AV64NameSpaceUri, AV82CFEIteValUnitarioStr);
					// Discount and surcharge percent and amount are each omitted when zero; their
					// breakdowns follow as SubDescuento and SubRecargo entries in list order.
					if ( ! (System.Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitepercdesconto) )
					{
						AV17XMLWriter.WriteNSElement("DescuentoPct", AV64NameSpaceUri, AV83CFEItePercDescontoStr);
					}
					if ( ! (System.Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitevaldesconto) )
					{
						AV17XMLWriter.WriteNSElement("DescuentoMonto", AV64NameSpaceUri, AV84CFEIteValDescontoStr);
					}
					AV183GXV4 = 1;
					while ( AV183GXV4 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_SubDescItem>)AV75SDTCFE001_Itens.gxTpr_Subdesc).Count )
					{
						AV93SDTCFE001_Itens_SubDesc = ((SdtSDTCFE001_ItensItem_SubDescItem)AV75SDTCFE001_Itens.gxTpr_Subdesc.Item(AV183GXV4));
						AV91CFEIteSubDescTipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV93SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo), 1, 0));
						AV92CFEIteSubDescValorStr = StringUtil.Trim( StringUtil.Str( AV93SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor, 18, 2));
						AV17XMLWriter.WriteNSStartElement("SubDescuento", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("DescTipo", AV64NameSpaceUri, AV91CFEIteSubDescTipoStr);
						AV17XMLWriter.WriteNSElement("DescVal", AV64NameSpaceUri, AV92CFEIteSubDescValorStr);
						AV17XMLWriter.WriteEndElement();
						AV183GXV4 = (int)(AV183GXV4+1);
					}
					if ( ! (System.Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitepercadicional) )
					{
						AV17XMLWriter.WriteNSElement("RecargoPct", AV64NameSpaceUri, AV85CFEItePercAdicionalStr);
					}
					if ( ! (System.Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitevaladicional) )
					{
						AV17XMLWriter.WriteNSElement("RecargoMnt", AV64NameSpaceUri, AV86CFEIteValAdicionalStr);
					}
					AV184GXV5 = 1;
					while ( AV184GXV5 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_SubAdicItem>)AV75SDTCFE001_Itens.gxTpr_Subadic).Count )
					{
						AV95SDTCFE001_Itens_SubAdic = ((SdtSDTCFE001_ItensItem_SubAdicItem)AV75SDTCFE001_Itens.gxTpr_Subadic.Item(AV184GXV5));
						AV96CFEIteSubAdiTipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV95SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo), 1, 0));
						AV97CFEIteSubAdiValorStr = StringUtil.Trim( StringUtil.Str( AV95SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor, 18, 2));
						AV17XMLWriter.WriteNSStartElement("SubRecargo", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("RecargoTipo", AV64NameSpaceUri, AV96CFEIteSubAdiTipoStr);
						AV17XMLWriter.WriteNSElement("RecargoVal", AV64NameSpaceUri, AV97CFEIteSubAdiValorStr);
						AV17XMLWriter.WriteEndElement();
						AV184GXV5 = (int)(AV184GXV5+1);
					}
					// Item-level retentions are skipped for exports; Tasa and MntSujetoaRet are
					// omitted when zero, while ValRetPerc is always written.
					if ( ! AV23isExportacion )
					{
						AV185GXV6 = 1;
						while ( AV185GXV6 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_ItensRetPercItem>)AV75SDTCFE001_Itens.gxTpr_Itensretperc).Count )
						{
							AV98SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV75SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV185GXV6));
							AV99CFEIteRetPercTaxaStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3));
							AV100CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, 18, 2));
							AV101CFEIteRetPercValRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, 18, 2));
							AV172CFEIteRetPercInfoAdicional = StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional);
							AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
							AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo));
							if ( ! (System.Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa) )
							{
								AV17XMLWriter.WriteNSElement("Tasa", AV64NameSpaceUri, AV99CFEIteRetPercTaxaStr);
							}
							if ( ! (System.Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao) )
							{
								AV17XMLWriter.WriteNSElement("MntSujetoaRet", AV64NameSpaceUri, AV100CFEIteRetPercValSujRetencaoStr);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) )
							{
								AV17XMLWriter.WriteNSElement("InfoAdicionalRet", AV64NameSpaceUri, AV172CFEIteRetPercInfoAdicional);
							}
							AV17XMLWriter.WriteNSElement("ValRetPerc", AV64NameSpaceUri, AV101CFEIteRetPercValRetencaoStr);
							AV17XMLWriter.WriteEndElement();
							AV185GXV6 = (int)(AV185GXV6+1);
						}
					}
					// MontoItem closes the priced layout and is written even when zero.
					AV17XMLWriter.WriteNSElement("MontoItem", AV64NameSpaceUri, AV87CFEIteValItemStr);
				}
				else if ( AV21isRemito )
				{
					// Remito items carry name, description, quantity and unit; price and item
					// amount appear only when exporting.
					AV17XMLWriter.WriteNSElement("NomItem", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitenome));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao))) )
					{
						AV17XMLWriter.WriteNSElement("DscItem", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao), "|", ""));
					}
					AV17XMLWriter.WriteNSElement("Cantidad", AV64NameSpaceUri, AV81CFEIteQuantidadeStr);
					AV17XMLWriter.WriteNSElement("UniMed", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeiteunimedida));
					if ( AV23isExportacion )
					{
						AV17XMLWriter.WriteNSElement("PrecioUnitario", AV64NameSpaceUri, AV82CFEIteValUnitarioStr);
						AV17XMLWriter.WriteNSElement("MontoItem", AV64NameSpaceUri, AV87CFEIteValItemStr);
					}
				}
				else if ( AV22isResguardo )
				{
					// Resguardo items hold only retention entries, and here MntSujetoaRet is
					// written even when zero.
					AV186GXV7 = 1;
					while ( AV186GXV7 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_ItensRetPercItem>)AV75SDTCFE001_Itens.gxTpr_Itensretperc).Count )
					{
						AV98SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV75SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV186GXV7));
						AV99CFEIteRetPercTaxaStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3));
						AV100CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, 18, 2));
						AV101CFEIteRetPercValRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, 18, 2));
						AV172CFEIteRetPercInfoAdicional = StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional);
						AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo));
						if ( ! (System.Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa) )
						{
							AV17XMLWriter.WriteNSElement("Tasa", AV64NameSpaceUri, AV99CFEIteRetPercTaxaStr);
						}
						AV17XMLWriter.WriteNSElement("MntSujetoaRet", AV64NameSpaceUri, AV100CFEIteRetPercValSujRetencaoStr);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) )
						{
							AV17XMLWriter.WriteNSElement("InfoAdicionalRet", AV64NameSpaceUri, AV172CFEIteRetPercInfoAdicional);
						}
						AV17XMLWriter.WriteNSElement("ValRetPerc", AV64NameSpaceUri, AV101CFEIteRetPercValRetencaoStr);
						AV17XMLWriter.WriteEndElement();
						AV186GXV7 = (int)(AV186GXV7+1);
					}
				}
				// Closes Item; the end after the loop closes Detalle.
				AV17XMLWriter.WriteEndElement();
				AV181GXV2 = (int)(AV181GXV2+1);
			}
			AV17XMLWriter.WriteEndElement();
			// The optional groups below open their wrapper lazily on the first entry and close it
			// only if opened, so an empty list writes nothing.
			AV105isTagSubTot = false;
			AV187GXV8 = 1;
			while ( AV187GXV8 <= ((System.Collections.Generic.List<SdtSDTCFE001_SubTotItem>)AV10SDTCFE001.gxTpr_Subtot).Count )
			{
				AV106SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV10SDTCFE001.gxTpr_Subtot.Item(AV187GXV8));
				if ( ! AV105isTagSubTot )
				{
					AV17XMLWriter.WriteNSStartElement("SubTotInfo", AV63Prefixo, AV64NameSpaceUri);
					AV105isTagSubTot = true;
				}
				AV109CFESubTotNumeroStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV106SDTCFE001_SubTot.gxTpr_Cfesubtotnumero), 2, 0));
				AV108CFESubTotOrdemStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV106SDTCFE001_SubTot.gxTpr_Cfesubtotordem), 2, 0));
				AV110CFESubTotValorStr = StringUtil.Trim( StringUtil.Str( AV106SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, 18, 2));
				AV17XMLWriter.WriteNSStartElement("STI_Item", AV63Prefixo, AV64NameSpaceUri);
				AV17XMLWriter.WriteNSElement("NroSTI", AV64NameSpaceUri, AV109CFESubTotNumeroStr);
				AV17XMLWriter.WriteNSElement("GlosaSTI", AV64NameSpaceUri, StringUtil.Trim( AV106SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
				// OrdenSTI is omitted when the order is 0; number, description and value are
				// always written.
				if ( ! (0==AV106SDTCFE001_SubTot.gxTpr_Cfesubtotordem) )
				{
					AV17XMLWriter.WriteNSElement("OrdenSTI", AV64NameSpaceUri, AV108CFESubTotOrdemStr);
				}
				AV17XMLWriter.WriteNSElement("ValSubtotSTI", AV64NameSpaceUri, AV110CFESubTotValorStr);
				AV17XMLWriter.WriteEndElement();
				AV187GXV8 = (int)(AV187GXV8+1);
			}
			if ( AV105isTagSubTot )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// Global discount or surcharge lines and payment methods are written only for types
			// other than remito and resguardo.
			if ( ! AV21isRemito && ! AV22isResguardo )
			{
				AV112isTagDscRcgGlobal = false;
				AV188GXV9 = 1;
				while ( AV188GXV9 <= ((System.Collections.Generic.List<SdtSDTCFE001_DescAdiItem>)AV10SDTCFE001.gxTpr_Descadi).Count )
				{
					AV113SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV10SDTCFE001.gxTpr_Descadi.Item(AV188GXV9));
					if ( ! AV112isTagDscRcgGlobal )
					{
						AV17XMLWriter.WriteNSStartElement("DscRcgGlobal", AV63Prefixo, AV64NameSpaceUri);
						AV112isTagDscRcgGlobal = true;
					}
					AV126CFEDescAdiSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113SDTCFE001_DescAdi.gxTpr_Cfedescadiseq), 3, 0));
					AV125CFEDescAdiTipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113SDTCFE001_DescAdi.gxTpr_Cfedescaditipo), 1, 0));
					AV127CFEDescAdiCodigoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo), 3, 0));
					AV128CFEDescAdiValorStr = StringUtil.Trim( StringUtil.Str( AV113SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, 18, 2));
					AV129CFEDescAdiIndFaturacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao), 2, 0));
					AV17XMLWriter.WriteNSStartElement("DRG_Item", AV63Prefixo, AV64NameSpaceUri);
					AV17XMLWriter.WriteNSElement("NroLinDR", AV64NameSpaceUri, AV126CFEDescAdiSeqStr);
					// TpoMovDR is written trimmed as given; type, code, description and billing
					// indicator are omitted when zero or blank.
					AV17XMLWriter.WriteNSElement("TpoMovDR", AV64NameSpaceUri, StringUtil.Trim( AV113SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento));
					if ( ! (0==AV113SDTCFE001_DescAdi.gxTpr_Cfedescaditipo) )
					{
						AV17XMLWriter.WriteNSElement("TpoDR", AV64NameSpaceUri, AV125CFEDescAdiTipoStr);
					}
					if ( ! (0==AV113SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo) )
					{
						AV17XMLWriter.WriteNSElement("CodDR", AV64NameSpaceUri, AV127CFEDescAdiCodigoStr);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao)) )
					{
						AV17XMLWriter.WriteNSElement("GlosaDR", AV64NameSpaceUri, StringUtil.Trim( AV113SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
					}
					AV17XMLWriter.WriteNSElement("ValorDR", AV64NameSpaceUri, AV128CFEDescAdiValorStr);
					if ( ! (0==AV113SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao) )
					{
						AV17XMLWriter.WriteNSElement("IndFactDR", AV64NameSpaceUri, AV129CFEDescAdiIndFaturacaoStr);
					}
					AV17XMLWriter.WriteEndElement();
					AV188GXV9 = (int)(AV188GXV9+1);
				}
				if ( AV112isTagDscRcgGlobal )
				{
					AV17XMLWriter.WriteEndElement();
				}
				AV111isTagMediosPago = false;
				AV189GXV10 = 1;
				while ( AV189GXV10 <= ((System.Collections.Generic.List<SdtSDTCFE001_MeioPagItem>)AV10SDTCFE001.gxTpr_Meiopag).Count )
				{
					AV115SDTCFE001_MeioPag = ((SdtSDTCFE001_MeioPagItem)AV10SDTCFE001.gxTpr_Meiopag.Item(AV189GXV10));
					if ( ! AV111isTagMediosPago )
					{
						AV17XMLWriter.WriteNSStartElement("MediosPago", AV63Prefixo, AV64NameSpaceUri);
						AV111isTagMediosPago = true;
					}
					AV130CFEMeioPagSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq), 3, 0));
					AV131CFEMeioPagCodigoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo), 3, 0));
					AV132CFEMeioPagOrdemStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem), 2, 0));
					AV133CFEMeioPagValorStr = StringUtil.Trim( StringUtil.Str( AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor, 18, 2));
					AV17XMLWriter.WriteNSStartElement("MedioPago", AV63Prefixo, AV64NameSpaceUri);
					// NroLinMP, GlosaMP and ValorPago are always written; code and order are
					// omitted when 0.
					AV17XMLWriter.WriteNSElement("NroLinMP", AV64NameSpaceUri, AV130CFEMeioPagSeqStr);
					if ( ! (0==AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo) )
					{
						AV17XMLWriter.WriteNSElement("CodMP", AV64NameSpaceUri, AV131CFEMeioPagCodigoStr);
					}
					AV17XMLWriter.WriteNSElement("GlosaMP", AV64NameSpaceUri, StringUtil.Trim( AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao));
					if ( ! (0==AV115SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem) )
					{
						AV17XMLWriter.WriteNSElement("OrdenMP", AV64NameSpaceUri, AV132CFEMeioPagOrdemStr);
					}
					AV17XMLWriter.WriteNSElement("ValorPago", AV64NameSpaceUri, AV133CFEMeioPagValorStr);
					AV17XMLWriter.WriteEndElement();
					AV189GXV10 = (int)(AV189GXV10+1);
				}
				if ( AV111isTagMediosPago )
				{
					AV17XMLWriter.WriteEndElement();
				}
			}
			// References use an outer Referencia wrapper holding one inner Referencia element per
			// entry.
			AV117isTagReferencia = false;
			AV190GXV11 = 1;
			while ( AV190GXV11 <= ((System.Collections.Generic.List<SdtSDTCFE001_ReferItem>)AV10SDTCFE001.gxTpr_Refer).Count )
			{
				AV118SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV10SDTCFE001.gxTpr_Refer.Item(AV190GXV11));
				if ( ! AV117isTagReferencia )
				{
					AV17XMLWriter.WriteNSStartElement("Referencia", AV63Prefixo, AV64NameSpaceUri);
					AV117isTagReferencia = true;
				}
				AV134CFERefSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefseq), 3, 0));
				AV135CFERefIndGlobalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefindglobal), 1, 0));
				AV136CFERefTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cfereftipdoc), 3, 0));
				AV137CFERefNroStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefnro), 7, 0));
				// The reference date is formatted before the MinValue check, but FechaCFEref is
				// written only for a set date.
				GXt_char1 = AV138CFERefDataStr;
				GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV118SDTCFE001_Refer.gxTpr_Cferefdata);
				new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
				AV138CFERefDataStr = GXt_char1;
				AV17XMLWriter.WriteNSStartElement("Referencia", AV63Prefixo, AV64NameSpaceUri);
				AV17XMLWriter.WriteNSElement("NroLinRef", AV64NameSpaceUri, AV134CFERefSeqStr);
				if ( ! (0==AV118SDTCFE001_Refer.gxTpr_Cferefindglobal) )
				{
					AV17XMLWriter.WriteNSElement("IndGlobal", AV64NameSpaceUri, AV135CFERefIndGlobalStr);
				}
				if ( ! (0==AV118SDTCFE001_Refer.gxTpr_Cfereftipdoc) )
				{
					AV17XMLWriter.WriteNSElement("TpoDocRef", AV64NameSpaceUri, AV136CFERefTipDocStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118SDTCFE001_Refer.gxTpr_Cferefserie)) )
				{
					AV17XMLWriter.WriteNSElement("Serie", AV64NameSpaceUri, StringUtil.Trim( AV118SDTCFE001_Refer.gxTpr_Cferefserie));
				}
				if ( ! (0==AV118SDTCFE001_Refer.gxTpr_Cferefnro) )
				{
					AV17XMLWriter.WriteNSElement("NroCFERef", AV64NameSpaceUri, AV137CFERefNroStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118SDTCFE001_Refer.gxTpr_Cferefmotivo)) )
				{
					AV17XMLWriter.WriteNSElement("RazonRef", AV64NameSpaceUri, StringUtil.Trim( AV118SDTCFE001_Refer.gxTpr_Cferefmotivo));
				}
				if ( ! (DateTime.MinValue==AV118SDTCFE001_Refer.gxTpr_Cferefdata) )
				{
					AV17XMLWriter.WriteNSElement("FechaCFEref", AV64NameSpaceUri, AV138CFERefDataStr);
				}
				AV17XMLWriter.WriteEndElement();
				AV190GXV11 = (int)(AV190GXV11+1);
			}
			if ( AV117isTagReferencia )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// CAE identifier and number range use widths 11 and 7, e.g. a range from 1 to 5000
			// gives DNro "1" and HNro "5000".
			AV121CAEIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caeid), 11, 0));
			AV122CAENroIniStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caenroini), 7, 0));
			AV123CAENroFimStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caenrofim), 7, 0));
			GXt_char1 = AV124CAEDtaVencimentoStr;
			GXt_dtime2 = GeneXus.Utils.DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Caedtavencimento);
			new pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV124CAEDtaVencimentoStr = GXt_char1;
			// AV155CAEEspecial is assigned only when Caeespecial is "S", the same condition that
			// guards its write below, so its default value never reaches the XML.
			if ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
			{
				AV155CAEEspecial = AV10SDTCFE001.gxTpr_Caetipoespecial;
			}
			AV156CausalCAEEsp = AV10SDTCFE001.gxTpr_Caeccecodigo;
			AV17XMLWriter.WriteNSStartElement("CAEData", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("CAE_ID", AV64NameSpaceUri, AV121CAEIdStr);
			AV17XMLWriter.WriteNSElement("DNro", AV64NameSpaceUri, AV122CAENroIniStr);
			AV17XMLWriter.WriteNSElement("HNro", AV64NameSpaceUri, AV123CAENroFimStr);
			AV17XMLWriter.WriteNSElement("FecVenc", AV64NameSpaceUri, AV124CAEDtaVencimentoStr);
			if ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
			{
				// CAEEspecial is written without trimming in a one-character width; CausalCAEEsp
				// is added only for special type 1 and is left-trimmed from a 10-wide field.
				AV17XMLWriter.WriteNSElement("CAEEspecial", AV64NameSpaceUri, StringUtil.Str( (decimal)(AV155CAEEspecial), 1, 0));
				if ( AV10SDTCFE001.gxTpr_Caetipoespecial == 1 )
				{
					AV17XMLWriter.WriteNSElement("CausalCAEEsp", AV64NameSpaceUri, StringUtil.LTrim( StringUtil.Str( (decimal)(AV156CausalCAEEsp), 10, 0)));
				}
			}
			AV17XMLWriter.WriteEndElement();
			// For isCuentaAjena documents, Compl_Fiscal is written when any of name, document
			// number, country code or document type is present; its five children are then written
			// even if some are empty.
			if ( AV143isCuentaAjena )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndrazsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndcodpais)) || 0 != AV10SDTCFE001.gxTpr_Cfemndtipdoc )
				{
					AV177isTemMandante = true;
				}
				else
				{
					AV177isTemMandante = false;
				}
				if ( AV177isTemMandante )
				{
					AV148CFEMndRutEmi = AV10SDTCFE001.gxTpr_Cfemndrutemi;
					AV144CFEMndTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfemndtipdoc), 2, 0));
					AV145CFEMndCodPais = AV10SDTCFE001.gxTpr_Cfemndcodpais;
					AV146CFEMndNroDocumento = AV10SDTCFE001.gxTpr_Cfemndnrodocumento;
					AV147CFEMndRazSocial = AV10SDTCFE001.gxTpr_Cfemndrazsocial;
					AV17XMLWriter.WriteNSStartElement("Compl_Fiscal", AV63Prefixo, AV64NameSpaceUri);
					AV17XMLWriter.WriteNSStartElement("Compl_Fiscal_Data", AV63Prefixo, AV64NameSpaceUri);
					AV17XMLWriter.WriteNSElement("RUCEmisor", AV64NameSpaceUri, AV148CFEMndRutEmi);
					AV17XMLWriter.WriteNSElement("TipoDocMdte", AV64NameSpaceUri, AV144CFEMndTipDocStr);
					AV17XMLWriter.WriteNSElement("Pais", AV64NameSpaceUri, AV145CFEMndCodPais);
					AV17XMLWriter.WriteNSElement("DocMdte", AV64NameSpaceUri, AV146CFEMndNroDocumento);
					AV17XMLWriter.WriteNSElement("NombreMdte", AV64NameSpaceUri, AV147CFEMndRazSocial);
					AV17XMLWriter.WriteEndElement();
					AV17XMLWriter.WriteEndElement();
				}
			}
			// Closes the type wrapper and then the root CFE element; Close finishes the writer
			// before its string is read and trimmed.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.Close();
			AV8XML = StringUtil.Trim( AV17XMLWriter.ResultingString);
			// For isCuentaAjena documents with Cfemndencriptar "S", the finished XML goes through
			// pfir004 with the company code, the Compl_Fiscal_Data element name and the
			// key-directory argument, and its output replaces AV8XML. With the empty prefix set
			// earlier, the bare element name is used.
			if ( AV143isCuentaAjena && StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Prefixo)) )
				{
					GXt_char1 = AV8XML;
					new pfir004(context ).execute(  AV13EmpCodigo,  AV8XML,  "Compl_Fiscal_Data",  AV150PubKeyDGIDiretorio, out  GXt_char1) ;
					AV8XML = GXt_char1;
				}
				else
				{
					GXt_char1 = AV8XML;
					new pfir004(context ).execute(  AV13EmpCodigo,  AV8XML,  AV63Prefixo+":Compl_Fiscal_Data",  AV150PubKeyDGIDiretorio, out  GXt_char1) ;
					AV8XML = GXt_char1;
				}
			}
			// Success path ends here; the early returns after S111 run the same cleanup.
			cleanup();
		}

		/// <summary>
		/// Opens the Receptor element at most once per document; AV67isTagReceptor records that it
		/// is open so receptor handling can close it exactly once.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( AV67isTagReceptor ) )
			{
				AV17XMLWriter.WriteNSStartElement("Receptor", AV63Prefixo, AV64NameSpaceUri);
				AV67isTagReceptor = true;
			}
		}

		/// <summary>
		/// Ends the run: closes cursors, closes connections only for an instance that created its
		/// own context, then calls exitApplication.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field to empty, zero or a fresh item object and creates the XML
		/// writer from the context's physical path; argument fields are left untouched, so callers
		/// must store arguments first.
		/// </summary>
		public override void initialize( )
		{
			AV175ParFormatov19 = "N";
			AV15CFESerie = "";
			AV63Prefixo = "";
			AV64NameSpaceUri = "";
			// A new writer per run, so each generation starts from an empty document.
			AV17XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV25TagTipoCFE = "";
			AV28CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV29CFEDatHorAssinaturaStr = "";
			AV142FusoHorario = "";
			AV31CFEtipoStr = "";
			AV30CFENumeroStr = "";
			AV32CFEDatEmissStr = "";
			AV33CFEPerDesdeStr = "";
			AV34CFEPerHastaStr = "";
			AV35CFEMntBrutoStr = "";
			AV36CFEFmaPagamentoStr = "";
			AV37CFEDtaVencimentoStr = "";
			AV38EmpCodDGISucursalStr = "";
			AV39CFERcpTipDocStr = "";
			AV40CFERcpCodPaisStr = "";
			AV41CFERcpCodPostalStr = "";
			AV42CFETotTipCambioStr = "";
			AV43CFETotMntNaoGravadoStr = "";
			AV44CFETotMntExportacaoStr = "";
			AV45CFETotMntImpPercebidoStr = "";
			AV46CFETotMntIVASuspensoStr = "";
			AV47CFETotMntIVAMinimaStr = "";
			AV48CFETotMntIVABasicaStr = "";
			AV49CFETotMntIVAOutraStr = "";
			AV50CFETotIVATaxMinimaStr = "";
			AV51CFETotIVATaxBasicaStr = "";
			AV52CFETotIVAMinimaStr = "";
			AV53CFETotIVABasicaStr = "";
			AV54CFETotIVAOutraStr = "";
			AV55CFETotMntTotalStr = "";
			AV56CFETotMntTotRetidoStr = "";
			AV152CFETotMntCreditoFiscalStr = "";
			AV57CFETipTransladoStr = "";
			AV58EmpRucStr = "";
			AV59CFEImpFormato = 0;
			AV60CFEExpClaVentaStr = "";
			AV61CFEExpModVentaStr = "";
			AV62CFEExpViaTransporteStr = "";
			AV151CFEInfAdicional = "";
			// Starts at "0", a code that writes no SecProf if pcfe145 left it unchanged.
			AV159CFESecretoProfesional = "0";
			AV161CFEIvaAlDia = "";
			AV166CFEPrmTipDocStr = "";
			AV167CFEPrmTipDocDscStr = "";
			AV168CFEPrmNumDocStr = "";
			AV169CFEPrmRznSocStr = "";
			AV170CFEPrmCodPaisStr = "";
			AV165CFEMrcTerceirosStr = "";
			AV158AuxCFEEmiInfAdicional = "";
			AV69CFENumLimItensStr = "";
			AV70SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
			AV71RetPercValStr = "";
			AV73CFETotMntNaoFaturavelStr = "";
			AV74CFETotMntPagarStr = "";
			AV75SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV77CFEIteIndFaturacaoStr = "";
			AV81CFEIteQuantidadeStr = "";
			AV82CFEIteValUnitarioStr = "";
			AV83CFEItePercDescontoStr = "";
			AV84CFEIteValDescontoStr = "";
			AV85CFEItePercAdicionalStr = "";
			AV86CFEIteValAdicionalStr = "";
			AV87CFEIteValItemStr = "";
			AV88CFEIteSeqStr = "";
			AV89SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			AV93SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
			AV91CFEIteSubDescTipoStr = "";
			AV92CFEIteSubDescValorStr = "";
			AV95SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
			AV96CFEIteSubAdiTipoStr = "";
			AV97CFEIteSubAdiValorStr = "";
			AV98SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV99CFEIteRetPercTaxaStr = "";
			AV100CFEIteRetPercValSujRetencaoStr = "";
			AV101CFEIteRetPercValRetencaoStr = "";
			AV172CFEIteRetPercInfoAdicional = "";
			AV106SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV109CFESubTotNumeroStr = "";
			AV108CFESubTotOrdemStr = "";
			AV110CFESubTotValorStr = "";
			AV113SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			AV126CFEDescAdiSeqStr = "";
			AV125CFEDescAdiTipoStr = "";
			AV127CFEDescAdiCodigoStr = "";
			AV128CFEDescAdiValorStr = "";
			AV129CFEDescAdiIndFaturacaoStr = "";
			AV115SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
			AV130CFEMeioPagSeqStr = "";
			AV131CFEMeioPagCodigoStr = "";
			AV132CFEMeioPagOrdemStr = "";
			AV133CFEMeioPagValorStr = "";
			AV118SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			AV134CFERefSeqStr = "";
			AV135CFERefIndGlobalStr = "";
			AV136CFERefTipDocStr = "";
			AV137CFERefNroStr = "";
			AV138CFERefDataStr = "";
			AV121CAEIdStr = "";
			AV122CAENroIniStr = "";
			AV123CAENroFimStr = "";
			AV124CAEDtaVencimentoStr = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV148CFEMndRutEmi = "";
			AV144CFEMndTipDocStr = "";
			AV145CFEMndCodPais = "";
			AV146CFEMndNroDocumento = "";
			AV147CFEMndRazSocial = "";
			GXt_char1 = "";
			// Clears the context error code before executePrivate runs.
			context.Gx_err = 0;
		}

		private short AV155CAEEspecial ;
		private short AV14CFETipo ;
		private short AV59CFEImpFormato ;
		private short AV171CFEPrmTipDoc ;
		private int AV16CFENumero ;
		/// <summary>
		/// 1-based loop positions, one per list walked in executePrivate.
		/// </summary>
		private int AV180GXV1 ;
		private int AV181GXV2 ;
		private int AV182GXV3 ;
		private int AV183GXV4 ;
		private int AV184GXV5 ;
		private int AV185GXV6 ;
		private int AV186GXV7 ;
		private int AV187GXV8 ;
		private int AV188GXV9 ;
		private int AV189GXV10 ;
		private int AV190GXV11 ;
		private long AV13EmpCodigo ;
		private long AV156CausalCAEEsp ;
		private decimal AV80CFEIteValUnitario ;
		private string AV58EmpRucStr ;
		private string AV148CFEMndRutEmi ;
		private string AV145CFEMndCodPais ;
		/// <summary>
		/// Scratch buffers seeded before, and read after, calls that return through out parameters.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV153Now ;
		private DateTime AV28CFEDatHorAssinatura ;
		private DateTime GXt_dtime2 ;
		private bool AV19isFactura ;
		private bool AV20isTicket ;
		private bool AV21isRemito ;
		private bool AV22isResguardo ;
		private bool AV23isExportacion ;
		private bool AV143isCuentaAjena ;
		private bool AV154isBoleta ;
		private bool AV24isContingencia ;
		private bool AV173isNotaCredito ;
		private bool AV174isNotaDebito ;
		private bool AV162CFEMrcTerceiros ;
		private bool AV66isReceptorInformado ;
		/// <summary>
		/// Tracks whether Receptor is open; set by S111 and reset before receptor handling.
		/// </summary>
		private bool AV67isTagReceptor ;
		/// <summary>
		/// Checked after each S111 call to stop generation early.
		/// </summary>
		private bool returnInSub ;
		private bool AV105isTagSubTot ;
		private bool AV112isTagDscRcgGlobal ;
		private bool AV111isTagMediosPago ;
		private bool AV117isTagReferencia ;
		private bool AV177isTemMandante ;
		/// <summary>
		/// Finished XML text returned to the caller.
		/// </summary>
		private string AV8XML ;
		private string AV141FusoHorarioStr ;
		private string AV150PubKeyDGIDiretorio ;
		private string AV176ParmParFormatov19 ;
		private string AV26TpDocumentoAssinar ;
		private string AV175ParFormatov19 ;
		private string AV15CFESerie ;
		private string AV63Prefixo ;
		private string AV64NameSpaceUri ;
		private string AV25TagTipoCFE ;
		private string AV29CFEDatHorAssinaturaStr ;
		private string AV142FusoHorario ;
		private string AV31CFEtipoStr ;
		private string AV30CFENumeroStr ;
		private string AV32CFEDatEmissStr ;
		private string AV33CFEPerDesdeStr ;
		private string AV34CFEPerHastaStr ;
		private string AV35CFEMntBrutoStr ;
		private string AV36CFEFmaPagamentoStr ;
		private string AV37CFEDtaVencimentoStr ;
		private string AV38EmpCodDGISucursalStr ;
		private string AV39CFERcpTipDocStr ;
		private string AV40CFERcpCodPaisStr ;
		private string AV41CFERcpCodPostalStr ;
		private string AV42CFETotTipCambioStr ;
		private string AV43CFETotMntNaoGravadoStr ;
		private string AV44CFETotMntExportacaoStr ;
		private string AV45CFETotMntImpPercebidoStr ;
		private string AV46CFETotMntIVASuspensoStr ;
		private string AV47CFETotMntIVAMinimaStr ;
		private string AV48CFETotMntIVABasicaStr ;
		private string AV49CFETotMntIVAOutraStr ;
		private string AV50CFETotIVATaxMinimaStr ;
		private string AV51CFETotIVATaxBasicaStr ;
		private string AV52CFETotIVAMinimaStr ;
		private string AV53CFETotIVABasicaStr ;
		private string AV54CFETotIVAOutraStr ;
		private string AV55CFETotMntTotalStr ;
		private string AV56CFETotMntTotRetidoStr ;
		private string AV152CFETotMntCreditoFiscalStr ;
		private string AV57CFETipTransladoStr ;
		private string AV60CFEExpClaVentaStr ;
		private string AV61CFEExpModVentaStr ;
		private string AV62CFEExpViaTransporteStr ;
		private string AV151CFEInfAdicional ;
		private string AV159CFESecretoProfesional ;
		private string AV161CFEIvaAlDia ;
		private string AV166CFEPrmTipDocStr ;
		private string AV167CFEPrmTipDocDscStr ;
		private string AV168CFEPrmNumDocStr ;
		private string AV169CFEPrmRznSocStr ;
		private string AV170CFEPrmCodPaisStr ;
		private string AV165CFEMrcTerceirosStr ;
		private string AV158AuxCFEEmiInfAdicional ;
		private string AV69CFENumLimItensStr ;
		private string AV71RetPercValStr ;
		private string AV73CFETotMntNaoFaturavelStr ;
		private string AV74CFETotMntPagarStr ;
		private string AV77CFEIteIndFaturacaoStr ;
		private string AV81CFEIteQuantidadeStr ;
		private string AV82CFEIteValUnitarioStr ;
		private string AV83CFEItePercDescontoStr ;
		private string AV84CFEIteValDescontoStr ;
		private string AV85CFEItePercAdicionalStr ;
		private string AV86CFEIteValAdicionalStr ;
		private string AV87CFEIteValItemStr ;
		private string AV88CFEIteSeqStr ;
		private string AV91CFEIteSubDescTipoStr ;
		private string AV92CFEIteSubDescValorStr ;
		private string AV96CFEIteSubAdiTipoStr ;
		private string AV97CFEIteSubAdiValorStr ;
		private string AV99CFEIteRetPercTaxaStr ;
		private string AV100CFEIteRetPercValSujRetencaoStr ;
		private string AV101CFEIteRetPercValRetencaoStr ;
		private string AV172CFEIteRetPercInfoAdicional ;
		private string AV109CFESubTotNumeroStr ;
		private string AV108CFESubTotOrdemStr ;
		private string AV110CFESubTotValorStr ;
		private string AV126CFEDescAdiSeqStr ;
		private string AV125CFEDescAdiTipoStr ;
		private string AV127CFEDescAdiCodigoStr ;
		private string AV128CFEDescAdiValorStr ;
		private string AV129CFEDescAdiIndFaturacaoStr ;
		private string AV130CFEMeioPagSeqStr ;
		private string AV131CFEMeioPagCodigoStr ;
		private string AV132CFEMeioPagOrdemStr ;
		private string AV133CFEMeioPagValorStr ;
		private string AV134CFERefSeqStr ;
		private string AV135CFERefIndGlobalStr ;
		private string AV136CFERefTipDocStr ;
		private string AV137CFERefNroStr ;
		private string AV138CFERefDataStr ;
		private string AV121CAEIdStr ;
		private string AV122CAENroIniStr ;
		private string AV123CAENroFimStr ;
		private string AV124CAEDtaVencimentoStr ;
		private string AV144CFEMndTipDocStr ;
		private string AV146CFEMndNroDocumento ;
		private string AV147CFEMndRazSocial ;
		private SdtSDTCFE001 aP3_SDTCFE001 ;
		private string aP5_XML ;
		private string aP6_TpDocumentoAssinar ;
		/// <summary>
		/// Single writer shared by executePrivate and S111; all elements go through it.
		/// </summary>
		private GeneXus.XML.GXXMLWriter AV17XMLWriter ;
		/// <summary>
		/// Input structure read throughout and stamped with the signature date fields.
		/// </summary>
		private SdtSDTCFE001 AV10SDTCFE001 ;
		private SdtSDTCFE001_RetPercItem AV70SDTCFE001_RetPerc ;
		private SdtSDTCFE001_ItensItem AV75SDTCFE001_Itens ;
		private SdtSDTCFE001_ItensItem_CodiItem AV89SDTCFE001_Itens_Codi ;
		private SdtSDTCFE001_ItensItem_SubDescItem AV93SDTCFE001_Itens_SubDesc ;
		private SdtSDTCFE001_ItensItem_SubAdicItem AV95SDTCFE001_Itens_SubAdic ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV98SDTCFE001_Itens_RetPerc ;
		private SdtSDTCFE001_SubTotItem AV106SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV113SDTCFE001_DescAdi ;
		private SdtSDTCFE001_MeioPagItem AV115SDTCFE001_MeioPag ;
		private SdtSDTCFE001_ReferItem AV118SDTCFE001_Refer ;
	}

}
