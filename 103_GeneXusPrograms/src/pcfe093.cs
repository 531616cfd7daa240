/*
 * Turns one SdtSDTCFE001 document structure into a namespaced XML string and returns it together
 * with the name of the document-type element. execute copies the arguments into fields. initialize
 * then resets every working field and creates the XML writer. ExecutePrivate classifies the
 * document type into boolean flags through the pnuc helper procedures and computes the signing
 * timestamp, writing it back into the structure. It then formats the values it needs as trimmed
 * strings and writes elements in one forward pass: header, receptor, totals, detail lines,
 * subtotals, discounts, payments, references, the CAEData block and an optional Compl_Fiscal
 * block. S111 shares the AV67isTagReceptor flag with ExecutePrivate so the Receptor element is
 * opened at most once. When the cuenta-ajena and Cfemndencriptar conditions hold, the finished XML
 * is passed through pfir004 before it is returned.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields, including the writer and the type flags. Two
	/// overlapping calls on one instance would therefore write into the same writer and overwrite
	/// each other's flags.
	/// </summary>
	public class pcfe093 : GXProcedure
	{
		/// <summary>
		/// Stand-alone construction creates its own GxContext, loads the data stores and sets
		/// IsMain. Because IsMain is set, cleanup also closes the context's connections at the end
		/// of the run.
		/// </summary>
		public pcfe093( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction reuses the caller's context and leaves IsMain false. cleanup then
		/// closes only cursors and leaves the caller's connections open.
		/// </summary>
		public pcfe093( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point: inputs are stored in fields, the outputs are blanked, the
		/// document is built, and the fields are copied back into the ref and out parameters. aP5
		/// comes back by ref because the build sets Cfedatassinatura and Cfedathorassinatura on the
		/// structure it received.
		/// </summary>
		public void execute( DateTime aP0_Now ,
						     String aP1_FusoHorarioStr ,
						     String aP2_PubKeyDGIDiretorio ,
						     String aP3_ParFormatoV21 ,
						     String aP4_ParFormatoV221 ,
						     ref SdtSDTCFE001 aP5_SDTCFE001 ,
						     out String aP6_XML ,
						     out String aP7_TpDocumentoAssinar )
		{
			this.AV153Now = aP0_Now;
			this.AV141FusoHorarioStr = aP1_FusoHorarioStr;
			this.AV150PubKeyDGIDiretorio = aP2_PubKeyDGIDiretorio;
			this.AV188ParFormatoV21 = aP3_ParFormatoV21;
			this.AV192ParFormatoV221 = aP4_ParFormatoV221;
			this.AV10SDTCFE001 = aP5_SDTCFE001;
			this.AV8XML = "" ;
			this.AV26TpDocumentoAssinar = "" ;
			// initialize has to run before ExecutePrivate. It creates AV17XMLWriter, which
			// ExecutePrivate opens on its first lines. It also resets every string, flag holder
			// and collection item left from an earlier call on the same instance.
			initialize();
			ExecutePrivate();
			aP5_SDTCFE001=this.AV10SDTCFE001;
			aP6_XML=this.AV8XML;
			aP7_TpDocumentoAssinar=this.AV26TpDocumentoAssinar;
		}

		/// <summary>
		/// Runs execute and returns the document-type tag as the function result instead of as an
		/// out parameter. The eighth out argument lands in the aP7_TpDocumentoAssinar field. The
		/// returned value is read from AV26TpDocumentoAssinar, which holds the same text after
		/// execute.
		/// </summary>
		public String executeUdp( DateTime aP0_Now ,
								  String aP1_FusoHorarioStr ,
								  String aP2_PubKeyDGIDiretorio ,
								  String aP3_ParFormatoV21 ,
								  String aP4_ParFormatoV221 ,
								  ref SdtSDTCFE001 aP5_SDTCFE001 ,
								  out String aP6_XML )
		{
			// The arguments are forwarded unchanged, so results and the side effect on the
			// structure match a direct execute call.
			execute(aP0_Now, aP1_FusoHorarioStr, aP2_PubKeyDGIDiretorio, aP3_ParFormatoV21, aP4_ParFormatoV221, ref aP5_SDTCFE001, out aP6_XML, out aP7_TpDocumentoAssinar);
			return AV26TpDocumentoAssinar ;
		}

		/// <summary>
		/// Takes the same inputs and outputs as execute but runs the body through the base class's
		/// SubmitImpl instead of calling initialize and ExecutePrivate here. The outputs are read
		/// from the fields once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( DateTime aP0_Now ,
								   String aP1_FusoHorarioStr ,
								   String aP2_PubKeyDGIDiretorio ,
								   String aP3_ParFormatoV21 ,
								   String aP4_ParFormatoV221 ,
								   ref SdtSDTCFE001 aP5_SDTCFE001 ,
								   out String aP6_XML ,
								   out String aP7_TpDocumentoAssinar )
		{
			this.AV153Now = aP0_Now;
			this.AV141FusoHorarioStr = aP1_FusoHorarioStr;
			this.AV150PubKeyDGIDiretorio = aP2_PubKeyDGIDiretorio;
			this.AV188ParFormatoV21 = aP3_ParFormatoV21;
			this.AV192ParFormatoV221 = aP4_ParFormatoV221;
			this.AV10SDTCFE001 = aP5_SDTCFE001;
			this.AV8XML = "" ;
			this.AV26TpDocumentoAssinar = "" ;
			SubmitImpl();
			aP5_SDTCFE001=this.AV10SDTCFE001;
			aP6_XML=this.AV8XML;
			aP7_TpDocumentoAssinar=this.AV26TpDocumentoAssinar;
		}

		/// <summary>
		/// The document is produced by one forward-only writer, so the element order in the output
		/// is exactly the statement order below. Every WriteNSStartElement must be matched by a
		/// WriteEndElement at the right depth; moving or deleting an end call shifts all following
		/// elements into the wrong parent.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// EmpCodigo is not written into the XML; it is only handed to pfir004 at the very end.
			// Serie is kept untrimmed here and trimmed when written.
			AV13EmpCodigo = AV10SDTCFE001.gxTpr_Empcodigo;
			AV14CFETipo = (short)(AV10SDTCFE001.gxTpr_Cfetipo);
			AV15CFESerie = AV10SDTCFE001.gxTpr_Cfeserie;
			AV16CFENumero = AV10SDTCFE001.gxTpr_Cfenumero;
			AV190CFENumReferencia = AV10SDTCFE001.gxTpr_Cfenumreferencia;
			// With an empty prefix, elements go into the default namespace given by
			// AV64NameSpaceUri. The prefix also decides the qualified element name passed to
			// pfir004 at the end, bare or prefix-colon-name.
			AV63Prefixo = "";
			AV64NameSpaceUri = "http://cfe.dgi.gub.uy";
			// OpenToString makes the writer collect output in memory. The text is taken from
			// ResultingString only after Close near the end.
			AV17XMLWriter.OpenToString();
			// Four helper procedures turn the numeric type code into flags, and all later
			// branching reads only these flags, never AV14CFETipo itself. pnuc691 also receives
			// the export flag and the V221 parameter and yields AV193isSoloModalidadVenta, which
			// is used for the sale-modality element.
			new pnuc010( context ).execute(  AV14CFETipo, out  AV19isFactura, out  AV20isTicket, out  AV21isRemito, out  AV22isResguardo, out  AV23isExportacion, out  AV143isCuentaAjena, out  AV154isBoleta) ;
			new pnuc011( context ).execute(  AV14CFETipo, out  AV24isContingencia) ;
			new pnuc012( context ).execute(  AV14CFETipo, out  AV173isNotaCredito, out  AV174isNotaDebito) ;
			new pnuc691( context ).execute(  AV14CFETipo,  AV23isExportacion,  AV192ParFormatoV221, out  AV193isSoloModalidadVenta) ;
			// The order of the tests matters. A type flagged as both factura and export must reach
			// this branch before the plain factura one, and likewise for remito. The chosen name
			// serves both as the inner element tag and as the returned type. If no flag is set,
			// both keep the empty value from initialize.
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
			// The signing time starts as the supplied Now. In the zone-parameter branch it may be
			// shifted by whole hours, and the shifted value is what is stored back into the
			// structure.
			AV28CFEDatHorAssinatura = AV153Now;
			// With a blank zone parameter, pcfe010 formats the time with option 2, and pnuc042
			// returns a suffix that is appended to that text. AV142FusoHorario is passed by ref
			// and starts empty here.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV141FusoHorarioStr)) )
			{
				AV142FusoHorario = "";
				GXt_char1 = AV29CFEDatHorAssinaturaStr;
				new pcfe010( context ).execute(  AV28CFEDatHorAssinatura,  2, out  GXt_char1) ;
				AV29CFEDatHorAssinaturaStr = GXt_char1;
				GXt_char1 = AV29CFEDatHorAssinaturaStr;
				new pnuc042( context ).execute(  AV28CFEDatHorAssinatura, ref  AV142FusoHorario, out  GXt_char1) ;
				AV29CFEDatHorAssinaturaStr = AV29CFEDatHorAssinaturaStr + GXt_char1;
			}
			else
			{
				// With a zone parameter, the local offset from pnuc479 and the parameter are both
				// parsed as numbers with '.' as separator. The time is moved only when they
				// differ. Example: local "-3" and parameter "-2" give a difference of 1, so 3600
				// seconds are added by TAdd.
				GXt_char1 = AV183fuso;
				new pnuc479( context ).execute( out  GXt_char1) ;
				AV183fuso = GXt_char1;
				AV180fusoHorarioLocal = NumberUtil.Val( AV183fuso, ".");
				// The parsed parameter is rounded and then cast to short. A value such as "-2"
				// becomes -2 and is compared against the decimal local offset.
				AV185fusoHorarioParDin = (short)(Math.Round(NumberUtil.Val( AV141FusoHorarioStr, "."), 18, MidpointRounding.ToEven));
				if ( AV180fusoHorarioLocal != Convert.ToDecimal( AV185fusoHorarioParDin ) )
				{
					// The hour difference is parameter minus local, so a parameter ahead of the
					// local offset moves the time forward and one behind moves it back. The
					// multiplication by 3600 converts hours to the seconds that TAdd expects.
					AV186FusoHorarioDiferen = (short)(AV185fusoHorarioParDin-AV180fusoHorarioLocal);
					AV28CFEDatHorAssinatura = DateTimeUtil.TAdd( AV28CFEDatHorAssinatura, 3600*(AV186FusoHorarioDiferen));
				}
				GXt_char1 = AV29CFEDatHorAssinaturaStr;
				new pcfe010( context ).execute(  AV28CFEDatHorAssinatura,  2, out  GXt_char1) ;
				AV29CFEDatHorAssinaturaStr = GXt_char1;
				// The raw parameter text, not the parsed number, becomes the zone suffix. Whatever
				// form the caller sends is therefore copied verbatim after the formatted time in
				// TmstFirma.
				AV29CFEDatHorAssinaturaStr = AV29CFEDatHorAssinaturaStr + AV141FusoHorarioStr;
			}
			// Both date fields of the structure receive the possibly shifted time. This is the
			// change the caller sees through the ref parameter.
			AV10SDTCFE001.gxTpr_Cfedatassinatura = AV28CFEDatHorAssinatura;
			AV10SDTCFE001.gxTpr_Cfedathorassinatura = AV28CFEDatHorAssinatura;
			// Numbers are turned into text with StringUtil.Str(value, length, decimals) and then
			// trimmed. For example, 5 with length 3 gives "  5", which trims to "5", and an amount
			// 1500 with 18,2 gives "1500.00".
			AV31CFEtipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfetipo), 3, 0));
			AV30CFENumeroStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfenumero), 7, 0));
			// The reference number is formatted only when it is non-zero. Otherwise its string
			// stays empty from initialize, and that empty string is what keeps NroInterno out of
			// the document.
			if ( ! (0==AV10SDTCFE001.gxTpr_Cfenumreferencia) )
			{
				AV191CFENumReferenciaStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfenumreferencia), 18, 0));
			}
			GXt_char1 = AV32CFEDatEmissStr;
			// Calendar dates have their time part cleared with ResetTime and are formatted by
			// pcfe010 with option 1. The signing timestamp uses option 2 instead.
			GXt_dtime2 = DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfedatemiss ) ;
			new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV32CFEDatEmissStr = GXt_char1;
			GXt_char1 = AV33CFEPerDesdeStr;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfeperdesde ) ;
			new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV33CFEPerDesdeStr = GXt_char1;
			GXt_char1 = AV34CFEPerHastaStr;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfeperhasta ) ;
			new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV34CFEPerHastaStr = GXt_char1;
			// Length 1 with no decimals means these two fields are rendered as a single digit.
			AV35CFEMntBrutoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfemntbruto), 1, 0));
			AV36CFEFmaPagamentoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfefmapagamento), 1, 0));
			GXt_char1 = AV37CFEDtaVencimentoStr;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Cfedtavencimento ) ;
			new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV37CFEDtaVencimentoStr = GXt_char1;
			AV38EmpCodDGISucursalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeempcoddgisucursal), 4, 0));
			// A zero receptor document type becomes an empty string rather than "0". The receptor
			// block may still write this empty TipoDocRecep when the type requires the
			// identification group.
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
			// The exchange rate keeps three decimals, while all monetary totals below keep two.
			// For example, 38.5 gives "38.500".
			AV42CFETotTipCambioStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetottipcambio, 8, 3));
			AV43CFETotMntNaoGravadoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntnaogravado, 18, 2));
			AV44CFETotMntExportacaoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntexportacao, 18, 2));
			AV45CFETotMntImpPercebidoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntimppercebido, 18, 2));
			AV46CFETotMntIVASuspensoStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivasuspenso, 18, 2));
			AV47CFETotMntIVAMinimaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivaminima, 18, 2));
			AV48CFETotMntIVABasicaStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivabasica, 18, 2));
			AV49CFETotMntIVAOutraStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntivaoutra, 18, 2));
			// Tax rates are integers formatted with length 2 and then given a fixed ".000" suffix.
			// For example, a stored 10 becomes "10.000".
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
			AV187CFEIndCompraME = AV10SDTCFE001.gxTpr_Cfeindcomprame;
			AV189CFEFechaValor = AV10SDTCFE001.gxTpr_Cfefechavalor;
			AV60CFEExpClaVentaStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeexpclaventa);
			AV61CFEExpModVentaStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeexpmodventa), 2, 0));
			AV62CFEExpViaTransporteStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeexpviatransporte), 1, 0));
			AV151CFEInfAdicional = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeinfadicional);
			// pcfe145 converts gxTpr_Cfesecretoprofesional into AV159CFESecretoProfesional. Later
			// only the values "1" and "2" produce a SecProf element; initialize starts this field
			// at "0".
			GXt_char1 = AV159CFESecretoProfesional;
			new pcfe145( context ).execute(  AV10SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
			AV159CFESecretoProfesional = GXt_char1;
			AV161CFEIvaAlDia = AV10SDTCFE001.gxTpr_Cfeivaaldia;
			AV162CFEMrcTerceiros = AV10SDTCFE001.gxTpr_Cfemrcterceiros;
			AV171CFEPrmTipDoc = AV10SDTCFE001.gxTpr_Cfeprmtipdoc;
			AV166CFEPrmTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfeprmtipdoc), 2, 0));
			AV167CFEPrmTipDocDscStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmtipdocdsc);
			AV168CFEPrmNumDocStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmnumdoc);
			AV169CFEPrmRznSocStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmrznsoc);
			AV170CFEPrmCodPaisStr = StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeprmcodpais);
			// AV165CFEMrcTerceirosStr is filled only under this flag and is read only inside the
			// same flag's branch in the remito section. It is therefore never written while empty.
			if ( AV162CFEMrcTerceiros )
			{
				AV165CFEMrcTerceirosStr = "1";
			}
			// The root CFE element carries version 1.0. Inside it, the type element named by
			// AV25TagTipoCFE stays open until the last two WriteEndElement calls before Close.
			AV17XMLWriter.WriteNSStartElement("CFE", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteAttribute("version", "1.0");
			AV17XMLWriter.WriteNSStartElement(AV25TagTipoCFE, AV63Prefixo, AV64NameSpaceUri);
			// TmstFirma sits directly under the type element, ahead of Encabezado, and carries the
			// date text built above with its zone suffix.
			AV17XMLWriter.WriteNSElement("TmstFirma", AV64NameSpaceUri, AV29CFEDatHorAssinaturaStr);
			// Encabezado encloses IdDoc, Emisor, the optional Receptor and Totales. It is closed
			// by the second of the two end calls right after the Totales content.
			AV17XMLWriter.WriteNSStartElement("Encabezado", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSStartElement("IdDoc", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("TipoCFE", AV64NameSpaceUri, AV31CFEtipoStr);
			AV17XMLWriter.WriteNSElement("Serie", AV64NameSpaceUri, StringUtil.Trim( AV15CFESerie));
			AV17XMLWriter.WriteNSElement("Nro", AV64NameSpaceUri, AV30CFENumeroStr);
			// NroInterno needs both a non-empty reference string, meaning a non-zero
			// Cfenumreferencia, and the V21 parameter equal to "S".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV191CFENumReferenciaStr))) && ( StringUtil.StrCmp(AV188ParFormatoV21, "S") == 0 ) )
			{
				AV17XMLWriter.WriteNSElement("NroInterno", AV64NameSpaceUri, AV191CFENumReferenciaStr);
			}
			AV17XMLWriter.WriteNSElement("FchEmis", AV64NameSpaceUri, AV32CFEDatEmissStr);
			// FchValor is written only for resguardos under the V21 parameter and only when the
			// date is set. It is formatted by DToC with a "-" separator rather than by pcfe010.
			if ( StringUtil.StrCmp(AV188ParFormatoV21, "S") == 0 )
			{
				if ( AV22isResguardo )
				{
					if ( ! ( DateTime.MinValue==AV189CFEFechaValor) )
					{
						AV17XMLWriter.WriteNSElement("FchValor", AV64NameSpaceUri, context.localUtil.DToC( AV189CFEFechaValor, 0, "-"));
					}
				}
			}
			// Remitos and the factura, ticket and boleta group write different IdDoc extras.
			// Remitos get the transfer type and optional third-party owner data; the group gets
			// period, gross flag, payment form and due date. Resguardos get neither.
			if ( AV21isRemito )
			{
				AV17XMLWriter.WriteNSElement("TipoTraslado", AV64NameSpaceUri, AV57CFETipTransladoStr);
				if ( AV162CFEMrcTerceiros )
				{
					AV17XMLWriter.WriteNSElement("IndPropiedad", AV64NameSpaceUri, AV165CFEMrcTerceirosStr);
					AV17XMLWriter.WriteNSElement("TipoDocProp", AV64NameSpaceUri, AV166CFEPrmTipDocStr);
					AV17XMLWriter.WriteNSElement("CodPaisProp", AV64NameSpaceUri, AV170CFEPrmCodPaisStr);
					// Owner document types 2 and 3 go into DocProp, and every other type goes into
					// DocPropExt. The same number string is written either way.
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
			else if ( ( AV19isFactura ) || ( AV20isTicket ) || ( AV154isBoleta ) )
			{
				// DateTime.MinValue marks an unset date. Such dates are left out entirely instead
				// of being written as a formatted minimum date.
				if ( ! ( DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfeperdesde) )
				{
					AV17XMLWriter.WriteNSElement("PeriodoDesde", AV64NameSpaceUri, AV33CFEPerDesdeStr);
				}
				if ( ! ( DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfeperhasta) )
				{
					AV17XMLWriter.WriteNSElement("PeriodoHasta", AV64NameSpaceUri, AV34CFEPerHastaStr);
				}
				// MntBruto is written only when the stored value is non-zero. Since it was
				// formatted with length 1, the element holds a single digit.
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfemntbruto) )
				{
					AV17XMLWriter.WriteNSElement("MntBruto", AV64NameSpaceUri, AV35CFEMntBrutoStr);
				}
				// FmaPago has no emptiness check, so it is written for every factura, ticket and
				// boleta, even when the stored value is zero.
				AV17XMLWriter.WriteNSElement("FmaPago", AV64NameSpaceUri, AV36CFEFmaPagamentoStr);
				if ( ! ( DateTime.MinValue==AV10SDTCFE001.gxTpr_Cfedtavencimento) )
				{
					AV17XMLWriter.WriteNSElement("FchVenc", AV64NameSpaceUri, AV37CFEDtaVencimentoStr);
				}
			}
			// Exports get sale clause, modality and transport. Non-exports for which pnuc691 set
			// AV193isSoloModalidadVenta get only the modality.
			if ( AV23isExportacion || AV193isSoloModalidadVenta )
			{
				// For an export remito, ClauVenta is written only when a clause is present. For
				// every other export it is written even when empty.
				if ( AV23isExportacion && ( ! AV21isRemito || ! String.IsNullOrEmpty(StringUtil.RTrim( AV60CFEExpClaVentaStr)) ) )
				{
					AV17XMLWriter.WriteNSElement("ClauVenta", AV64NameSpaceUri, AV60CFEExpClaVentaStr);
				}
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfeexpmodventa) )
				{
					AV17XMLWriter.WriteNSElement("ModVenta", AV64NameSpaceUri, AV61CFEExpModVentaStr);
				}
				// ViaTransp also needs the export flag, so the modality-only case never writes it.
				if ( AV23isExportacion && ! (0==AV10SDTCFE001.gxTpr_Cfeexpviatransporte) )
				{
					AV17XMLWriter.WriteNSElement("ViaTransp", AV64NameSpaceUri, AV62CFEExpViaTransporteStr);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151CFEInfAdicional)) )
			{
				AV17XMLWriter.WriteNSElement("InfoAdicionalDoc", AV64NameSpaceUri, AV151CFEInfAdicional);
			}
			// IVAalDia with value "1" is written when the stored field equals "N" and the type is
			// none of remito, resguardo or boleta.
			if ( ! ( AV21isRemito || AV22isResguardo || AV154isBoleta || ( AV21isRemito && AV23isExportacion ) ) )
			{
				if ( StringUtil.StrCmp(AV161CFEIvaAlDia, "N") == 0 )
				{
					AV17XMLWriter.WriteNSElement("IVAalDia", AV64NameSpaceUri, "1");
				}
			}
			// Boletas get SecProf only when the V221 parameter is "S". For every other type, the
			// code from pcfe145 alone decides, and any value other than "1" or "2" writes nothing.
			if ( ! AV154isBoleta || ( StringUtil.StrCmp(AV192ParFormatoV221, "S") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV159CFESecretoProfesional, "1") == 0 )
				{
					AV17XMLWriter.WriteNSElement("SecProf", AV64NameSpaceUri, "1");
				}
				else if ( StringUtil.StrCmp(AV159CFESecretoProfesional, "2") == 0 )
				{
					AV17XMLWriter.WriteNSElement("SecProf", AV64NameSpaceUri, "2");
				}
			}
			// IndCompraMEReventa applies only to boletas under the V21 parameter with a non-zero
			// flag. Str with length 1 leaves a single digit, so no trim is needed.
			if ( StringUtil.StrCmp(AV188ParFormatoV21, "S") == 0 )
			{
				if ( AV154isBoleta )
				{
					if ( ! (0==AV187CFEIndCompraME) )
					{
						AV17XMLWriter.WriteNSElement("IndCompraMEReventa", AV64NameSpaceUri, StringUtil.Str( (decimal)(AV187CFEIndCompraME), 1, 0));
					}
				}
			}
			// IndPagCta3ros is written when its value is non-zero and the type is not remito,
			// resguardo or boleta.
			if ( ! (0==AV10SDTCFE001.gxTpr_Cfepagocuentaterceros) )
			{
				if ( ! AV21isRemito && ! AV22isResguardo && ! AV154isBoleta )
				{
					AV17XMLWriter.WriteNSElement("IndPagCta3ros", AV64NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfepagocuentaterceros), 1, 0)));
				}
			}
			// IndCobPropia appears only for facturas and tickets that are neither credit nor debit
			// notes, and only when the stored value is exactly 1.
			if ( ( AV20isTicket || AV19isFactura ) && ( ! AV173isNotaCredito && ! AV174isNotaDebito ) )
			{
				if ( AV10SDTCFE001.gxTpr_Cfecobranzapropia == 1 )
				{
					AV17XMLWriter.WriteNSElement("IndCobPropia", AV64NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Cfecobranzapropia), 1, 0)));
				}
			}
			// Closes IdDoc; the next start element opens Emisor as its sibling inside Encabezado.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteNSStartElement("Emisor", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("RUCEmisor", AV64NameSpaceUri, AV58EmpRucStr);
			// Emitter texts are trimmed and have every "|" character removed before writing. The
			// RUC and the branch code are written as already formatted, without that replacement.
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
			// A second phone is written as another Telefono element, so Telefono can occur twice
			// in a row.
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
			AV17XMLWriter.WriteNSElement("CdgDGISucur", AV64NameSpaceUri, AV38EmpCodDGISucursalStr);
			AV17XMLWriter.WriteNSElement("DomFiscal", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemidomfiscal), "|", ""));
			AV17XMLWriter.WriteNSElement("Ciudad", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemicidade), "|", ""));
			AV17XMLWriter.WriteNSElement("Departamento", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemidepartamento), "|", ""));
			// For an exonerated emitter ("S"), the text starts with the fixed phrase, adds "/NORMA
			// " and the norm when one is given, then a space and the emitter's extra info.
			// Example: norm "5" and info "X" give "CONTRIBUYENTE EXONERADO/NORMA 5 X".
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
					AV158AuxCFEEmiInfAdicional = AV158AuxCFEEmiInfAdicional + " ";
					AV158AuxCFEEmiInfAdicional = AV158AuxCFEEmiInfAdicional + StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional), "|", "");
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional)) )
				{
					AV158AuxCFEEmiInfAdicional = StringUtil.StringReplace( StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeemiinfadicional), "|", "");
				}
			}
			// InfoAdicionalEmisor is written in every case. It is empty when the emitter is not
			// exonerated and has no extra info.
			AV17XMLWriter.WriteNSElement("InfoAdicionalEmisor", AV64NameSpaceUri, AV158AuxCFEEmiInfAdicional);
			AV17XMLWriter.WriteEndElement();
			// The receptor counts as given when any one of its document type, country code or
			// document number is present.
			if ( ( AV10SDTCFE001.gxTpr_Cfercptipdoc != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpcodpais)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento)) )
			{
				AV66isReceptorInformado = true;
			}
			else
			{
				AV66isReceptorInformado = false;
			}
			// The Receptor-open flag is reset here, before any S111 call. S111 only opens the
			// element when this flag is false.
			AV67isTagReceptor = false;
			// For facturas, resguardos and remitos, or whenever receptor data was given, S111
			// opens Receptor at once. For the other types it opens lazily at the first receptor
			// child.
			if ( AV66isReceptorInformado || AV19isFactura || AV22isResguardo || AV21isRemito )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// This condition implies the one that just called S111, so Receptor is already open
			// here. The three identification elements are written together, with TipoDocRecep
			// possibly empty.
			if ( AV66isReceptorInformado || ( AV19isFactura && ! AV23isExportacion ) )
			{
				AV17XMLWriter.WriteNSElement("TipoDocRecep", AV64NameSpaceUri, AV39CFERcpTipDocStr);
				AV17XMLWriter.WriteNSElement("CodPaisRecep", AV64NameSpaceUri, AV40CFERcpCodPaisStr);
				// && binds tighter than ||, so this reads as (domestic factura) or (type 1, 2 or
				// 3). Any other type of a non-factura goes to DocRecepExt.
				if ( AV19isFactura && ! AV23isExportacion || AV10SDTCFE001.gxTpr_Cfercptipdoc == 2 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 3 || AV10SDTCFE001.gxTpr_Cfercptipdoc == 1 )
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
				// Otherwise each identification element is written only when its own value exists.
				// S111 runs first each time, so Receptor opens at the first one and later calls
				// find the flag set and do nothing.
				if ( ! (0==AV10SDTCFE001.gxTpr_Cfercptipdoc) )
				{
					S111 ();
					// Ends the run through cleanup if S111 flagged a return. S111 resets
					// returnInSub to false on entry.
					if (returnInSub) { cleanup(); return; }
					AV17XMLWriter.WriteNSElement("TipoDocRecep", AV64NameSpaceUri, AV39CFERcpTipDocStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpcodpais)) )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV17XMLWriter.WriteNSElement("CodPaisRecep", AV64NameSpaceUri, AV40CFERcpCodPaisStr);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpnrodocumento)) )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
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
			// RznSocRecep is written for every type except tickets and boletas, and for those two
			// only when a name is present.
			if ( ! ( AV20isTicket || AV154isBoleta ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercprazsocial)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("RznSocRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercprazsocial));
			}
			// DirRecep and CiudadRecep follow the same rule, but resguardos also join the types
			// that may omit them.
			if ( ! ( AV20isTicket || AV22isResguardo || AV154isBoleta ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpendereco)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("DirRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpendereco));
			}
			if ( ! ( AV20isTicket || AV22isResguardo || AV154isBoleta ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpcidade)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("CiudadRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpcidade));
			}
			// Exports always write DeptoRecep and PaisRecep, even empty. Other types write them
			// only when a value exists.
			if ( AV23isExportacion || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpdepartamento)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("DeptoRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpdepartamento));
			}
			if ( AV23isExportacion || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpendpais)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("PaisRecep", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpendpais));
			}
			// The postal code is written only when non-zero. It was formatted with length 5.
			if ( ! (0==AV10SDTCFE001.gxTpr_Cfercpcodpostal) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("CP", AV64NameSpaceUri, AV41CFERcpCodPostalStr);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpinfoadicional)) )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV17XMLWriter.WriteNSElement("InfoAdicional", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpinfoadicional));
			}
			// The delivery place and the purchase ID are never written for resguardos. For other
			// types each needs its own non-empty value.
			if ( ! AV22isResguardo )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfercpenddstentrega)) )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV17XMLWriter.WriteNSElement("LugarDestEnt", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfercpenddstentrega));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfeidcompra)) )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV17XMLWriter.WriteNSElement("CompraID", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfeidcompra));
				}
			}
			// Receptor is closed only if it was opened. No receptor element appears at all for a
			// ticket or boleta with no receptor data.
			if ( AV67isTagReceptor )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// The item count is fixed here from the collection size, before Totales is opened. It
			// is written later as CantLinDet, so it always equals the number of Item elements in
			// Detalle.
			AV69CFENumLimItensStr = StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Itens.Count), 10, 0);
			AV69CFENumLimItensStr = StringUtil.Trim( AV69CFENumLimItensStr);
			AV17XMLWriter.WriteNSStartElement("Totales", AV63Prefixo, AV64NameSpaceUri);
			// TpoMoneda is written for every type except a domestic remito. TpoCambio also
			// requires a non-zero rate.
			if ( ! AV21isRemito || AV23isExportacion )
			{
				AV17XMLWriter.WriteNSElement("TpoMoneda", AV64NameSpaceUri, StringUtil.Trim( AV10SDTCFE001.gxTpr_Cfetottipmoeda));
				if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetottipcambio ) )
				{
					AV17XMLWriter.WriteNSElement("TpoCambio", AV64NameSpaceUri, AV42CFETotTipCambioStr);
				}
			}
			// The amount group runs for every type except resguardos and domestic remitos, and
			// always ends with MntTotal. Inside it, exports write only MntExpoyAsim and skip the
			// domestic tax amounts, while domestic types write each amount that is non-zero.
			if ( ! AV22isResguardo && ( AV23isExportacion || ! AV21isRemito ) )
			{
				if ( ! AV23isExportacion )
				{
					if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntnaogravado ) )
					{
						AV17XMLWriter.WriteNSElement("MntNoGrv", AV64NameSpaceUri, AV43CFETotMntNaoGravadoStr);
					}
				}
				if ( ! AV154isBoleta )
				{
					// MntExpoyAsim is written for exports even when zero, and for domestic
					// non-boleta documents only when non-zero.
					if ( AV23isExportacion || ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntexportacao ) )
					{
						AV17XMLWriter.WriteNSElement("MntExpoyAsim", AV64NameSpaceUri, AV44CFETotMntExportacaoStr);
					}
				}
				if ( ! AV23isExportacion )
				{
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntimppercebido ) )
						{
							AV17XMLWriter.WriteNSElement("MntImpuestoPerc", AV64NameSpaceUri, AV45CFETotMntImpPercebidoStr);
						}
					}
					// MntIVaenSusp is the one domestic amount that boletas also carry.
					if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivasuspenso ) )
					{
						AV17XMLWriter.WriteNSElement("MntIVaenSusp", AV64NameSpaceUri, AV46CFETotMntIVASuspensoStr);
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivaminima ) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIvaTasaMin", AV64NameSpaceUri, AV47CFETotMntIVAMinimaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivabasica ) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIVATasaBasica", AV64NameSpaceUri, AV48CFETotMntIVABasicaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntivaoutra ) )
						{
							AV17XMLWriter.WriteNSElement("MntNetoIVAOtra", AV64NameSpaceUri, AV49CFETotMntIVAOutraStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						// When a rate is zero and the document is not cuenta ajena, a default rate
						// is written instead. 10 and 22 are formatted with length 3 and given
						// ".000", producing "10.000" and "22.000". Cuenta ajena documents with a
						// zero rate omit the element.
						if ( ! (0==AV10SDTCFE001.gxTpr_Cfetotivataxminima) )
						{
							AV17XMLWriter.WriteNSElement("IVATasaMin", AV64NameSpaceUri, AV50CFETotIVATaxMinimaStr);
						}
						else if ( ! AV143isCuentaAjena )
						{
							// The default overwrites the rate string, but this string is not
							// written anywhere else later, so the change only affects this
							// element.
							AV50CFETotIVATaxMinimaStr = StringUtil.Trim( StringUtil.Str( (decimal)(10), 3, 0))+".000";
							AV17XMLWriter.WriteNSElement("IVATasaMin", AV64NameSpaceUri, AV50CFETotIVATaxMinimaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! (0==AV10SDTCFE001.gxTpr_Cfetotivataxbasica) )
						{
							AV17XMLWriter.WriteNSElement("IVATasaBasica", AV64NameSpaceUri, AV51CFETotIVATaxBasicaStr);
						}
						else if ( ! AV143isCuentaAjena )
						{
							AV51CFETotIVATaxBasicaStr = StringUtil.Trim( StringUtil.Str( (decimal)(22), 3, 0))+".000";
							AV17XMLWriter.WriteNSElement("IVATasaBasica", AV64NameSpaceUri, AV51CFETotIVATaxBasicaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivaminima ) )
						{
							AV17XMLWriter.WriteNSElement("MntIVATasaMin", AV64NameSpaceUri, AV52CFETotIVAMinimaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivabasica ) )
						{
							AV17XMLWriter.WriteNSElement("MntIVATasaBasica", AV64NameSpaceUri, AV53CFETotIVABasicaStr);
						}
					}
					if ( ! AV154isBoleta )
					{
						if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotivaoutra ) )
						{
							AV17XMLWriter.WriteNSElement("MntIVAOtra", AV64NameSpaceUri, AV54CFETotIVAOutraStr);
						}
					}
				}
				AV17XMLWriter.WriteNSElement("MntTotal", AV64NameSpaceUri, AV55CFETotMntTotalStr);
			}
			// Facturas and tickets write retained and fiscal-credit totals only when non-zero.
			// Resguardos always write MntTotRetenido, even when zero, and boletas never write
			// MntTotCredFisc.
			if ( ( AV19isFactura ) || ( AV20isTicket ) )
			{
				if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmnttotretido ) )
				{
					AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				}
				if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntcreditofiscal ) )
				{
					AV17XMLWriter.WriteNSElement("MntTotCredFisc", AV64NameSpaceUri, AV152CFETotMntCreditoFiscalStr);
				}
			}
			else if ( AV22isResguardo )
			{
				AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntcreditofiscal ) )
				{
					AV17XMLWriter.WriteNSElement("MntTotCredFisc", AV64NameSpaceUri, AV152CFETotMntCreditoFiscalStr);
				}
			}
			else if ( AV154isBoleta )
			{
				if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmnttotretido ) )
				{
					AV17XMLWriter.WriteNSElement("MntTotRetenido", AV64NameSpaceUri, AV56CFETotMntTotRetidoStr);
				}
			}
			AV17XMLWriter.WriteNSElement("CantLinDet", AV64NameSpaceUri, AV69CFENumLimItensStr);
			// Document-level retention lines are skipped for remitos and exports. The collection
			// is indexed from 1 to Count, so an empty collection writes nothing.
			if ( ! AV21isRemito && ! AV23isExportacion )
			{
				AV194GXV1 = 1;
				while ( AV194GXV1 <= AV10SDTCFE001.gxTpr_Retperc.Count )
				{
					AV70SDTCFE001_RetPerc = ((SdtSDTCFE001_RetPercItem)AV10SDTCFE001.gxTpr_Retperc.Item(AV194GXV1));
					AV71RetPercValStr = StringUtil.Trim( StringUtil.Str( AV70SDTCFE001_RetPerc.gxTpr_Retpercval, 18, 2));
					AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
					AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV70SDTCFE001_RetPerc.gxTpr_Retperccodigo));
					AV17XMLWriter.WriteNSElement("ValRetPerc", AV64NameSpaceUri, AV71RetPercValStr);
					AV17XMLWriter.WriteEndElement();
					AV194GXV1 = (int)(AV194GXV1+1);
				}
			}
			AV73CFETotMntNaoFaturavelStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntnaofaturavel, 18, 2));
			AV74CFETotMntPagarStr = StringUtil.Trim( StringUtil.Str( AV10SDTCFE001.gxTpr_Cfetotmntpagar, 18, 2));
			// MontoNF needs a non-zero amount, while MntPagar is written even when zero. Both are
			// skipped for resguardos and remitos.
			if ( ! ( Convert.ToDecimal(0)==AV10SDTCFE001.gxTpr_Cfetotmntnaofaturavel ) && ! AV22isResguardo && ! AV21isRemito )
			{
				AV17XMLWriter.WriteNSElement("MontoNF", AV64NameSpaceUri, AV73CFETotMntNaoFaturavelStr);
			}
			if ( ! AV22isResguardo && ! AV21isRemito )
			{
				AV17XMLWriter.WriteNSElement("MntPagar", AV64NameSpaceUri, AV74CFETotMntPagarStr);
			}
			// The first end call closes Totales and the second closes Encabezado; Detalle then
			// starts as Encabezado's sibling.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteEndElement();
			// Detalle is always written, so a document with no items still contains an empty
			// Detalle element.
			AV17XMLWriter.WriteNSStartElement("Detalle", AV63Prefixo, AV64NameSpaceUri);
			AV195GXV2 = 1;
			// Every per-item string is recomputed on each pass, so no value from the previous item
			// leaks into the next.
			while ( AV195GXV2 <= AV10SDTCFE001.gxTpr_Itens.Count )
			{
				AV75SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV10SDTCFE001.gxTpr_Itens.Item(AV195GXV2));
				AV77CFEIteIndFaturacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV75SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao), 2, 0));
				// A zero billing indicator becomes empty. Facturas, tickets and boletas still
				// write an empty IndFact, while other types write it only when non-empty.
				if ( StringUtil.StrCmp(AV77CFEIteIndFaturacaoStr, "0") == 0 )
				{
					AV77CFEIteIndFaturacaoStr = "";
				}
				AV81CFEIteQuantidadeStr = StringUtil.Trim( StringUtil.Str( AV75SDTCFE001_Itens.gxTpr_Cfeitequantidade, 18, 3));
				if ( StringUtil.StrCmp(AV81CFEIteQuantidadeStr, "0") == 0 )
				{
					AV81CFEIteQuantidadeStr = "";
				}
				// The written unit price is the sum of Cfeitevalunitario and Cfeiteimesi, kept to
				// six decimals. For example, 100 + 5.5 gives "105.500000".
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
				// Item codes are skipped for resguardos. For other types, every entry of the Codi
				// collection becomes one CodItem element holding its code type and code.
				if ( ! AV22isResguardo )
				{
					AV196GXV3 = 1;
					while ( AV196GXV3 <= AV75SDTCFE001_Itens.gxTpr_Codi.Count )
					{
						AV89SDTCFE001_Itens_Codi = ((SdtSDTCFE001_ItensItem_CodiItem)AV75SDTCFE001_Itens.gxTpr_Codi.Item(AV196GXV3));
						AV17XMLWriter.WriteNSStartElement("CodItem", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("TpoCod", AV64NameSpaceUri, StringUtil.Trim( AV89SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo));
						AV17XMLWriter.WriteNSElement("Cod", AV64NameSpaceUri, StringUtil.Trim( AV89SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo));
						AV17XMLWriter.WriteEndElement();
						AV196GXV3 = (int)(AV196GXV3+1);
					}
				}
				if ( AV19isFactura || AV20isTicket || AV154isBoleta || ! String.IsNullOrEmpty(StringUtil.RTrim( AV77CFEIteIndFaturacaoStr)) )
				{
					AV17XMLWriter.WriteNSElement("IndFact", AV64NameSpaceUri, AV77CFEIteIndFaturacaoStr);
				}
				// Facturas, tickets and boletas get the full item layout: name, optional NCM and
				// description, quantity, unit, price, discounts, surcharges, retentions and
				// MontoItem.
				if ( AV19isFactura || AV20isTicket || AV154isBoleta )
				{
					// IndAgenteResp is written only for domestic documents, and only when the
					// value is neither empty nor "0".
					if ( ! AV23isExportacion && ! String.IsNullOrEmpty(StringUtil.RTrim( AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel)) && StringUtil.StrCmp(AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel, "0") != 0 )
					{
						AV17XMLWriter.WriteNSElement("IndAgenteResp", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel));
					}
					AV17XMLWriter.WriteNSElement("NomItem", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitenome));
					// NCM is written only for exports under the V21 parameter and only when a code
					// is present.
					if ( AV23isExportacion )
					{
						if ( StringUtil.StrCmp(AV188ParFormatoV21, "S") == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitencm))) )
							{
								AV17XMLWriter.WriteNSElement("NCM", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitencm));
							}
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao))) )
					{
						AV17XMLWriter.WriteNSElement("DscItem", AV64NameSpaceUri, StringUtil.StringReplace( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitedescricao), "|", ""));
					}
					// Cantidad and UniMed are written without an emptiness check, so an item
					// missing either still gets the element.
					AV17XMLWriter.WriteNSElement("Cantidad", AV64NameSpaceUri, AV81CFEIteQuantidadeStr);
					AV17XMLWriter.WriteNSElement("UniMed", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeiteunimedida));
					AV17XMLWriter.WriteNSElement("PrecioUnitario", AV64NameSpaceUri, AV82CFEIteValUnitarioStr);
					// The discount percentage and amount appear only when non-zero. They are
					// followed by every SubDescuento entry, and the surcharge fields after that
					// follow the same pattern.
					if ( ! ( Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitepercdesconto ) )
					{
						AV17XMLWriter.WriteNSElement("DescuentoPct", AV64NameSpaceUri, AV83CFEItePercDescontoStr);
					}
					if ( ! ( Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
					{
						AV17XMLWriter.WriteNSElement("DescuentoMonto", AV64NameSpaceUri, AV84CFEIteValDescontoStr);
					}
					AV197GXV4 = 1;
					while ( AV197GXV4 <= AV75SDTCFE001_Itens.gxTpr_Subdesc.Count )
					{
						AV93SDTCFE001_Itens_SubDesc = ((SdtSDTCFE001_ItensItem_SubDescItem)AV75SDTCFE001_Itens.gxTpr_Subdesc.Item(AV197GXV4));
						AV91CFEIteSubDescTipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV93SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo), 1, 0));
						AV92CFEIteSubDescValorStr = StringUtil.Trim( StringUtil.Str( AV93SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor, 18, 2));
						AV17XMLWriter.WriteNSStartElement("SubDescuento", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("DescTipo", AV64NameSpaceUri, AV91CFEIteSubDescTipoStr);
						AV17XMLWriter.WriteNSElement("DescVal", AV64NameSpaceUri, AV92CFEIteSubDescValorStr);
						AV17XMLWriter.WriteEndElement();
						AV197GXV4 = (int)(AV197GXV4+1);
					}
					if ( ! ( Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitepercadicional ) )
					{
						AV17XMLWriter.WriteNSElement("RecargoPct", AV64NameSpaceUri, AV85CFEItePercAdicionalStr);
					}
					if ( ! ( Convert.ToDecimal(0)==AV75SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
					{
						AV17XMLWriter.WriteNSElement("RecargoMnt", AV64NameSpaceUri, AV86CFEIteValAdicionalStr);
					}
					AV198GXV5 = 1;
					while ( AV198GXV5 <= AV75SDTCFE001_Itens.gxTpr_Subadic.Count )
					{
						AV95SDTCFE001_Itens_SubAdic = ((SdtSDTCFE001_ItensItem_SubAdicItem)AV75SDTCFE001_Itens.gxTpr_Subadic.Item(AV198GXV5));
						AV96CFEIteSubAdiTipoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV95SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo), 1, 0));
						AV97CFEIteSubAdiValorStr = StringUtil.Trim( StringUtil.Str( AV95SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor, 18, 2));
						AV17XMLWriter.WriteNSStartElement("SubRecargo", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("RecargoTipo", AV64NameSpaceUri, AV96CFEIteSubAdiTipoStr);
						AV17XMLWriter.WriteNSElement("RecargoVal", AV64NameSpaceUri, AV97CFEIteSubAdiValorStr);
						AV17XMLWriter.WriteEndElement();
						AV198GXV5 = (int)(AV198GXV5+1);
					}
					// Item-level retention lines are written only for domestic documents. Tasa,
					// MntSujetoaRet and InfoAdicionalRet are optional, but ValRetPerc is always
					// written.
					if ( ! AV23isExportacion )
					{
						AV199GXV6 = 1;
						while ( AV199GXV6 <= AV75SDTCFE001_Itens.gxTpr_Itensretperc.Count )
						{
							AV98SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV75SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV199GXV6));
							AV99CFEIteRetPercTaxaStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3));
							AV100CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, 18, 2));
							AV101CFEIteRetPercValRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, 18, 2));
							AV172CFEIteRetPercInfoAdicional = StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional);
							AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
							AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo));
							if ( ! ( Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa ) )
							{
								AV17XMLWriter.WriteNSElement("Tasa", AV64NameSpaceUri, AV99CFEIteRetPercTaxaStr);
							}
							if ( ! ( Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao ) )
							{
								AV17XMLWriter.WriteNSElement("MntSujetoaRet", AV64NameSpaceUri, AV100CFEIteRetPercValSujRetencaoStr);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional)) )
							{
								AV17XMLWriter.WriteNSElement("InfoAdicionalRet", AV64NameSpaceUri, AV172CFEIteRetPercInfoAdicional);
							}
							AV17XMLWriter.WriteNSElement("ValRetPerc", AV64NameSpaceUri, AV101CFEIteRetPercValRetencaoStr);
							AV17XMLWriter.WriteEndElement();
							AV199GXV6 = (int)(AV199GXV6+1);
						}
					}
					// MontoItem closes the full layout and uses the item value formatted with two
					// decimals.
					AV17XMLWriter.WriteNSElement("MontoItem", AV64NameSpaceUri, AV87CFEIteValItemStr);
				}
				else if ( AV21isRemito )
				{
					// Remitos get a shorter item layout. Price and MontoItem appear only for
					// export remitos.
					AV17XMLWriter.WriteNSElement("NomItem", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitenome));
					if ( AV23isExportacion )
					{
						if ( StringUtil.StrCmp(AV188ParFormatoV21, "S") == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitencm))) )
							{
								AV17XMLWriter.WriteNSElement("NCM", AV64NameSpaceUri, StringUtil.Trim( AV75SDTCFE001_Itens.gxTpr_Cfeitencm));
							}
						}
					}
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
					// Resguardo items contain only retention lines. Unlike the full layout,
					// MntSujetoaRet is written here even when zero.
					AV200GXV7 = 1;
					while ( AV200GXV7 <= AV75SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV98SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV75SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV200GXV7));
						AV99CFEIteRetPercTaxaStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa, 7, 3));
						AV100CFEIteRetPercValSujRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalsujretencao, 18, 2));
						AV101CFEIteRetPercValRetencaoStr = StringUtil.Trim( StringUtil.Str( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercvalretencao, 18, 2));
						AV172CFEIteRetPercInfoAdicional = StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercinfoadicional);
						AV17XMLWriter.WriteNSStartElement("RetencPercep", AV63Prefixo, AV64NameSpaceUri);
						AV17XMLWriter.WriteNSElement("CodRet", AV64NameSpaceUri, StringUtil.Trim( AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo));
						if ( ! ( Convert.ToDecimal(0)==AV98SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperctaxa ) )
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
						AV200GXV7 = (int)(AV200GXV7+1);
					}
				}
				// The first end call closes the current Item. After the loop, the next one closes
				// Detalle.
				AV17XMLWriter.WriteEndElement();
				AV195GXV2 = (int)(AV195GXV2+1);
			}
			AV17XMLWriter.WriteEndElement();
			// SubTotInfo is opened lazily on the first entry and closed only if it was opened, so
			// an empty collection produces no wrapper. DscRcgGlobal, MediosPago and Referencia use
			// the same flag pattern.
			AV105isTagSubTot = false;
			AV201GXV8 = 1;
			while ( AV201GXV8 <= AV10SDTCFE001.gxTpr_Subtot.Count )
			{
				AV106SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV10SDTCFE001.gxTpr_Subtot.Item(AV201GXV8));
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
				// The order and the other optional numeric fields are left out when zero. Number
				// and value are always written.
				if ( ! (0==AV106SDTCFE001_SubTot.gxTpr_Cfesubtotordem) )
				{
					AV17XMLWriter.WriteNSElement("OrdenSTI", AV64NameSpaceUri, AV108CFESubTotOrdemStr);
				}
				AV17XMLWriter.WriteNSElement("ValSubtotSTI", AV64NameSpaceUri, AV110CFESubTotValorStr);
				AV17XMLWriter.WriteEndElement();
				AV201GXV8 = (int)(AV201GXV8+1);
			}
			if ( AV105isTagSubTot )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// Global discounts and payment methods are skipped entirely for remitos and
			// resguardos.
			if ( ! AV21isRemito && ! AV22isResguardo )
			{
				AV112isTagDscRcgGlobal = false;
				AV202GXV9 = 1;
				while ( AV202GXV9 <= AV10SDTCFE001.gxTpr_Descadi.Count )
				{
					AV113SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV10SDTCFE001.gxTpr_Descadi.Item(AV202GXV9));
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
					// TpoMovDR is written from the stored text, trimmed, with no emptiness check.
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
					AV202GXV9 = (int)(AV202GXV9+1);
				}
				if ( AV112isTagDscRcgGlobal )
				{
					AV17XMLWriter.WriteEndElement();
				}
				AV111isTagMediosPago = false;
				AV203GXV10 = 1;
				while ( AV203GXV10 <= AV10SDTCFE001.gxTpr_Meiopag.Count )
				{
					AV115SDTCFE001_MeioPag = ((SdtSDTCFE001_MeioPagItem)AV10SDTCFE001.gxTpr_Meiopag.Item(AV203GXV10));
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
					AV203GXV10 = (int)(AV203GXV10+1);
				}
				if ( AV111isTagMediosPago )
				{
					AV17XMLWriter.WriteEndElement();
				}
			}
			// Each reference entry becomes its own Referencia element nested inside an outer
			// Referencia wrapper, which is opened once and closed after the loop.
			AV117isTagReferencia = false;
			AV204GXV11 = 1;
			while ( AV204GXV11 <= AV10SDTCFE001.gxTpr_Refer.Count )
			{
				AV118SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV10SDTCFE001.gxTpr_Refer.Item(AV204GXV11));
				if ( ! AV117isTagReferencia )
				{
					AV17XMLWriter.WriteNSStartElement("Referencia", AV63Prefixo, AV64NameSpaceUri);
					AV117isTagReferencia = true;
				}
				AV134CFERefSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefseq), 3, 0));
				AV135CFERefIndGlobalStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefindglobal), 1, 0));
				AV136CFERefTipDocStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cfereftipdoc), 3, 0));
				AV137CFERefNroStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118SDTCFE001_Refer.gxTpr_Cferefnro), 7, 0));
				// The reference date is formatted before the check, but it is written only when it
				// is not DateTime.MinValue.
				GXt_char1 = AV138CFERefDataStr;
				GXt_dtime2 = DateTimeUtil.ResetTime( AV118SDTCFE001_Refer.gxTpr_Cferefdata ) ;
				new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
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
				if ( ! ( DateTime.MinValue==AV118SDTCFE001_Refer.gxTpr_Cferefdata) )
				{
					AV17XMLWriter.WriteNSElement("FechaCFEref", AV64NameSpaceUri, AV138CFERefDataStr);
				}
				AV17XMLWriter.WriteEndElement();
				AV204GXV11 = (int)(AV204GXV11+1);
			}
			if ( AV117isTagReferencia )
			{
				AV17XMLWriter.WriteEndElement();
			}
			// CAE values are formatted to fixed lengths: the ID to 11 digits and the range bounds
			// to 7.
			AV121CAEIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caeid), 11, 0));
			AV122CAENroIniStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caenroini), 7, 0));
			AV123CAENroFimStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFE001.gxTpr_Caenrofim), 7, 0));
			GXt_char1 = AV124CAEDtaVencimentoStr;
			GXt_dtime2 = DateTimeUtil.ResetTime( AV10SDTCFE001.gxTpr_Caedtavencimento ) ;
			new pcfe010( context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV124CAEDtaVencimentoStr = GXt_char1;
			// AV155CAEEspecial is set only when Caeespecial is "S", and it is read only under the
			// same test further down.
			if ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
			{
				AV155CAEEspecial = (short)(AV10SDTCFE001.gxTpr_Caetipoespecial);
			}
			AV156CausalCAEEsp = AV10SDTCFE001.gxTpr_Caeccecodigo;
			AV17XMLWriter.WriteNSStartElement("CAEData", AV63Prefixo, AV64NameSpaceUri);
			AV17XMLWriter.WriteNSElement("CAE_ID", AV64NameSpaceUri, AV121CAEIdStr);
			AV17XMLWriter.WriteNSElement("DNro", AV64NameSpaceUri, AV122CAENroIniStr);
			AV17XMLWriter.WriteNSElement("HNro", AV64NameSpaceUri, AV123CAENroFimStr);
			AV17XMLWriter.WriteNSElement("FecVenc", AV64NameSpaceUri, AV124CAEDtaVencimentoStr);
			if ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Caeespecial, "S") == 0 )
			{
				AV17XMLWriter.WriteNSElement("CAEEspecial", AV64NameSpaceUri, StringUtil.Str( (decimal)(AV155CAEEspecial), 1, 0));
				// CausalCAEEsp is added only for special type 1. LTrimStr removes the leading
				// padding of the length-10 format.
				if ( AV10SDTCFE001.gxTpr_Caetipoespecial == 1 )
				{
					AV17XMLWriter.WriteNSElement("CausalCAEEsp", AV64NameSpaceUri, StringUtil.LTrimStr( (decimal)(AV156CausalCAEEsp), 10, 0));
				}
			}
			AV17XMLWriter.WriteEndElement();
			// Compl_Fiscal is written only for cuenta ajena documents that carry at least one
			// mandante value: name, number, country or a non-zero type.
			if ( AV143isCuentaAjena )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndrazsocial)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTCFE001.gxTpr_Cfemndcodpais)) || ! ( 0==AV10SDTCFE001.gxTpr_Cfemndtipdoc ) )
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
					// Compl_Fiscal_Data nests inside Compl_Fiscal, and both are closed before the
					// type element.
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
			// These two calls close the type element and then the CFE root. Close has to follow
			// before ResultingString holds the finished text.
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.WriteEndElement();
			AV17XMLWriter.Close();
			AV8XML = StringUtil.Trim( AV17XMLWriter.ResultingString);
			// For cuenta ajena documents with Cfemndencriptar equal to "S", the XML is passed to
			// pfir004 with the element name, EmpCodigo and AV150PubKeyDGIDiretorio, and AV8XML is
			// replaced by its result.
			if ( AV143isCuentaAjena && ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfemndencriptar, "S") == 0 ) )
			{
				// With an empty prefix, the bare element name is passed; otherwise the name is
				// qualified as prefix:Compl_Fiscal_Data so it matches the written element.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Prefixo)) )
				{
					GXt_char1 = AV8XML;
					new pfir004( context ).execute(  AV13EmpCodigo,  AV8XML,  "Compl_Fiscal_Data",  AV150PubKeyDGIDiretorio, out  GXt_char1) ;
					AV8XML = GXt_char1;
				}
				else
				{
					GXt_char1 = AV8XML;
					new pfir004( context ).execute(  AV13EmpCodigo,  AV8XML,  AV63Prefixo + ":Compl_Fiscal_Data",  AV150PubKeyDGIDiretorio, out  GXt_char1) ;
					AV8XML = GXt_char1;
				}
			}
			// cleanup ends the procedure on the normal path. The early returns after S111 reach it
			// as well.
			cleanup();
		}

		/// <summary>
		/// The RECEPTOR routine opens the Receptor element once per build. It depends on
		/// AV67isTagReceptor being reset before the first call and on ExecutePrivate closing
		/// Receptor when the flag is set.
		/// </summary>
		protected void S111( )
		{
			/* 'RECEPTOR' Routine */
			returnInSub = false;
			if ( ! AV67isTagReceptor )
			{
				AV17XMLWriter.WriteNSStartElement("Receptor", AV63Prefixo, AV64NameSpaceUri);
				AV67isTagReceptor = true;
			}
		}

		/// <summary>
		/// CloseCursors always runs. Connections are closed only for a stand-alone instance,
		/// because a nested one shares the caller's context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// IsMain comes from the constructor used: true for the parameterless one, false when a
			// context is passed in.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field so each run starts clean. It also creates a new writer rooted
		/// at the context's physical path, which gives every build its own output buffer.
		/// </summary>
		public override void initialize( )
		{
			AV8XML = "";
			AV26TpDocumentoAssinar = "";
			AV15CFESerie = "";
			AV63Prefixo = "";
			AV64NameSpaceUri = "";
			AV17XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV25TagTipoCFE = "";
			AV28CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV142FusoHorario = "";
			AV29CFEDatHorAssinaturaStr = "";
			AV183fuso = "";
			AV31CFEtipoStr = "";
			AV30CFENumeroStr = "";
			AV191CFENumReferenciaStr = "";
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
			AV189CFEFechaValor = (DateTime)(DateTime.MinValue);
			AV60CFEExpClaVentaStr = "";
			AV61CFEExpModVentaStr = "";
			AV62CFEExpViaTransporteStr = "";
			AV151CFEInfAdicional = "";
			// SecProf later checks only for "1" or "2", so the "0" start value writes nothing if
			// pcfe145 leaves it unchanged.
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
		}

		private short AV14CFETipo ;
		private short AV185fusoHorarioParDin ;
		private short AV186FusoHorarioDiferen ;
		private short AV59CFEImpFormato ;
		private short AV187CFEIndCompraME ;
		private short AV171CFEPrmTipDoc ;
		private short AV155CAEEspecial ;
		private int AV16CFENumero ;
		/// <summary>
		/// The GXV counters are 1-based indexes into the collections, one per loop. They are reset
		/// to 1 just before their loop starts.
		/// </summary>
		private int AV194GXV1 ;
		private int AV195GXV2 ;
		private int AV196GXV3 ;
		private int AV197GXV4 ;
		private int AV198GXV5 ;
		private int AV199GXV6 ;
		private int AV200GXV7 ;
		private int AV201GXV8 ;
		private int AV202GXV9 ;
		private int AV203GXV10 ;
		private int AV204GXV11 ;
		private long AV13EmpCodigo ;
		private long AV190CFENumReferencia ;
		private long AV156CausalCAEEsp ;
		private decimal AV180fusoHorarioLocal ;
		private decimal AV80CFEIteValUnitario ;
		private string AV58EmpRucStr ;
		private string AV148CFEMndRutEmi ;
		private string AV145CFEMndCodPais ;
		private string GXt_char1 ;
		private DateTime AV153Now ;
		private DateTime AV28CFEDatHorAssinatura ;
		private DateTime GXt_dtime2 ;
		private DateTime AV189CFEFechaValor ;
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
		private bool AV193isSoloModalidadVenta ;
		private bool AV162CFEMrcTerceiros ;
		private bool AV66isReceptorInformado ;
		/// <summary>
		/// This flag is set by S111 when Receptor is opened and read before writing Totales to
		/// decide whether to close it.
		/// </summary>
		private bool AV67isTagReceptor ;
		/// <summary>
		/// S111 sets this to false on entry. ExecutePrivate checks it after each S111 call to
		/// decide whether to end the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV105isTagSubTot ;
		private bool AV112isTagDscRcgGlobal ;
		private bool AV111isTagMediosPago ;
		private bool AV117isTagReferencia ;
		private bool AV177isTemMandante ;
		private string AV8XML ;
		private string AV141FusoHorarioStr ;
		private string AV150PubKeyDGIDiretorio ;
		private string AV188ParFormatoV21 ;
		private string AV192ParFormatoV221 ;
		private string AV26TpDocumentoAssinar ;
		private string AV15CFESerie ;
		private string AV63Prefixo ;
		private string AV64NameSpaceUri ;
		private string AV25TagTipoCFE ;
		private string AV142FusoHorario ;
		private string AV29CFEDatHorAssinaturaStr ;
		private string AV183fuso ;
		private string AV31CFEtipoStr ;
		private string AV30CFENumeroStr ;
		private string AV191CFENumReferenciaStr ;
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
		/// <summary>
		/// This is the single writer for the whole document. All elements are appended to it in
		/// order, and its text is read after Close.
		/// </summary>
		private GeneXus.XML.GXXMLWriter AV17XMLWriter ;
		/// <summary>
		/// The input structure, read throughout the build. Its signing date fields are assigned
		/// during the build and handed back through the ref parameter.
		/// </summary>
		private SdtSDTCFE001 AV10SDTCFE001 ;
		/// <summary>
		/// This field has the same name as execute's ref parameter; inside those methods the
		/// parameter hides it.
		/// </summary>
		private SdtSDTCFE001 aP5_SDTCFE001 ;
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
		private string aP6_XML ;
		/// <summary>
		/// executeUdp passes this field as execute's eighth out argument, so it receives the
		/// document-type tag. executeUdp returns AV26TpDocumentoAssinar instead.
		/// </summary>
		private string aP7_TpDocumentoAssinar ;
	}

}
