/*
 * Produces the inter-company CFE envelope XML (root EnvioCFE_entreEmpresas) for one document,
 * identified by company code, type, series and number, and can also write it to a file. The three
 * entry points copy their arguments into fields, call initialize and then executePrivate.
 * executePrivate either reuses a copy found through the repository cursor or, when none is found
 * or generation is forced, calls S111 to build, store and write a new one. S131 derives the output
 * path and S121 forwards the current error code, description and log type to pcfe005; these
 * routines share state only through the instance fields. initialize must run before
 * executePrivate, because it creates the cursor buffers, the file and XML writer objects and the
 * data store provider.
 */
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe047 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pcfe047( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and its connections, so cleanup leaves them
		/// open.
		/// </summary>
		public pcfe047( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs start as empty strings and are copied back from the fields after
		/// executePrivate returns, so any output no branch assigned comes back empty.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_CerX509Certificate ,
							 string aP5_pDiretorio ,
							 string aP6_ParRutDGI ,
							 string aP7_XMLEnvio ,
							 long aP8_CFEIDEmissor ,
							 string aP9_CFEAdenda ,
							 string aP10_EmpRuc ,
							 bool aP11_ForcaGeracao ,
							 bool aP12_isGerarArquivo ,
							 out string aP13_NomArquivo ,
							 out string aP14_Diretorio ,
							 out string aP15_XMLGerado )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV11CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV9CFENumero = aP3_CFENumero;
			this.AV21CerX509Certificate = aP4_CerX509Certificate;
			this.AV79pDiretorio = aP5_pDiretorio;
			this.AV22ParRutDGI = aP6_ParRutDGI;
			this.AV15XMLEnvio = aP7_XMLEnvio;
			this.AV46CFEIDEmissor = aP8_CFEIDEmissor;
			this.AV35CFEAdenda = aP9_CFEAdenda;
			this.AV20EmpRuc = aP10_EmpRuc;
			this.AV74ForcaGeracao = aP11_ForcaGeracao;
			this.AV77isGerarArquivo = aP12_isGerarArquivo;
			this.AV50NomArquivo = "" ;
			this.AV78Diretorio = "" ;
			this.AV57XMLGerado = "" ;
			initialize();
			executePrivate();
			aP13_NomArquivo=this.AV50NomArquivo;
			aP14_Diretorio=this.AV78Diretorio;
			aP15_XMLGerado=this.AV57XMLGerado;
		}

		/// <summary>
		/// Same flow as execute, but also returns the resulting XML as the function value.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero ,
								  string aP4_CerX509Certificate ,
								  string aP5_pDiretorio ,
								  string aP6_ParRutDGI ,
								  string aP7_XMLEnvio ,
								  long aP8_CFEIDEmissor ,
								  string aP9_CFEAdenda ,
								  string aP10_EmpRuc ,
								  bool aP11_ForcaGeracao ,
								  bool aP12_isGerarArquivo ,
								  out string aP13_NomArquivo ,
								  out string aP14_Diretorio )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV11CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV9CFENumero = aP3_CFENumero;
			this.AV21CerX509Certificate = aP4_CerX509Certificate;
			this.AV79pDiretorio = aP5_pDiretorio;
			this.AV22ParRutDGI = aP6_ParRutDGI;
			this.AV15XMLEnvio = aP7_XMLEnvio;
			this.AV46CFEIDEmissor = aP8_CFEIDEmissor;
			this.AV35CFEAdenda = aP9_CFEAdenda;
			this.AV20EmpRuc = aP10_EmpRuc;
			this.AV74ForcaGeracao = aP11_ForcaGeracao;
			this.AV77isGerarArquivo = aP12_isGerarArquivo;
			this.AV50NomArquivo = "" ;
			this.AV78Diretorio = "" ;
			this.AV57XMLGerado = "" ;
			initialize();
			executePrivate();
			aP13_NomArquivo=this.AV50NomArquivo;
			aP14_Diretorio=this.AV78Diretorio;
			aP15_XMLGerado=this.AV57XMLGerado;
			return AV57XMLGerado ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance that inherits the caller's
		/// submit configuration. The call returns without waiting, and its out values are read from
		/// this instance, not from the worker.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_CerX509Certificate ,
								   string aP5_pDiretorio ,
								   string aP6_ParRutDGI ,
								   string aP7_XMLEnvio ,
								   long aP8_CFEIDEmissor ,
								   string aP9_CFEAdenda ,
								   string aP10_EmpRuc ,
								   bool aP11_ForcaGeracao ,
								   bool aP12_isGerarArquivo ,
								   out string aP13_NomArquivo ,
								   out string aP14_Diretorio ,
								   out string aP15_XMLGerado )
		{
			pcfe047 objpcfe047;
			objpcfe047 = new pcfe047();
			objpcfe047.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe047.AV11CFETipo = aP1_CFETipo;
			objpcfe047.AV10CFESerie = aP2_CFESerie;
			objpcfe047.AV9CFENumero = aP3_CFENumero;
			objpcfe047.AV21CerX509Certificate = aP4_CerX509Certificate;
			objpcfe047.AV79pDiretorio = aP5_pDiretorio;
			objpcfe047.AV22ParRutDGI = aP6_ParRutDGI;
			objpcfe047.AV15XMLEnvio = aP7_XMLEnvio;
			objpcfe047.AV46CFEIDEmissor = aP8_CFEIDEmissor;
			objpcfe047.AV35CFEAdenda = aP9_CFEAdenda;
			objpcfe047.AV20EmpRuc = aP10_EmpRuc;
			objpcfe047.AV74ForcaGeracao = aP11_ForcaGeracao;
			objpcfe047.AV77isGerarArquivo = aP12_isGerarArquivo;
			objpcfe047.AV50NomArquivo = "" ;
			objpcfe047.AV78Diretorio = "" ;
			objpcfe047.AV57XMLGerado = "" ;
			objpcfe047.context.SetSubmitInitialConfig(context);
			objpcfe047.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe047);
			aP13_NomArquivo=this.AV50NomArquivo;
			aP14_Diretorio=this.AV78Diretorio;
			aP15_XMLGerado=this.AV57XMLGerado;
		}

		/// <summary>
		/// Thread-pool entry point: the state object is the instance prepared by executeSubmit, and
		/// any exception is written to the event log under "Design" before it is rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe047)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Version 1 becomes the root version attribute; in S111, Str(1, 5, 1) trimmed gives
			// "1.0".
			AV69Version = 1;
			AV37EmpEsqVerCFEStr = "1.0";
			// Unless generation is forced, look first for a stored copy, using repository type 4,
			// the same value S111 passes to pcfe002 when it stores a new envelope.
			if ( ! AV74ForcaGeracao )
			{
				AV87IsExiste = false;
				AV82TipoRepositorio = 4;
				/* Using cursor P003O2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo, AV82TipoRepositorio, AV9CFENumero, AV10CFESerie, AV11CFETipo});
				// Status 101 ends the cursor. Each row overwrites the AV8x copies, so with several
				// matches the last row read wins; AV87IsExiste records that at least one row
				// matched.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A201RepTipCFE = P003O2_A201RepTipCFE[0];
					n201RepTipCFE = P003O2_n201RepTipCFE[0];
					A200RepCFESerie = P003O2_A200RepCFESerie[0];
					n200RepCFESerie = P003O2_n200RepCFESerie[0];
					A199RepCFENumFim = P003O2_A199RepCFENumFim[0];
					n199RepCFENumFim = P003O2_n199RepCFENumFim[0];
					A198RepCFENumIni = P003O2_A198RepCFENumIni[0];
					n198RepCFENumIni = P003O2_n198RepCFENumIni[0];
					A194RepTipo = P003O2_A194RepTipo[0];
					A1EmpCodigo = P003O2_A1EmpCodigo[0];
					n1EmpCodigo = P003O2_n1EmpCodigo[0];
					A196RepNome = P003O2_A196RepNome[0];
					n196RepNome = P003O2_n196RepNome[0];
					A341RepExtArquivo = P003O2_A341RepExtArquivo[0];
					n341RepExtArquivo = P003O2_n341RepExtArquivo[0];
					A1536ReqArqTipo = P003O2_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P003O2_n1536ReqArqTipo[0];
					A1318RepNomeCompleto = P003O2_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P003O2_n1318RepNomeCompleto[0];
					A1535ReqArqBase64 = P003O2_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P003O2_n1535ReqArqBase64[0];
					A193RepCodigo = P003O2_A193RepCodigo[0];
					A195RepArquivo = P003O2_A195RepArquivo[0];
					n195RepArquivo = P003O2_n195RepArquivo[0];
					AV83ReqArqTipo = A1536ReqArqTipo;
					AV84RepNomeCompleto = A1318RepNomeCompleto;
					AV85ReqArqBase64 = A1535ReqArqBase64;
					AV86RepArquivo = A195RepArquivo;
					AV87IsExiste = true;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV76ErrorCode = 0;
				if ( AV87IsExiste )
				{
					// Type 1 rows carry the XML as base64: pnuc098 receives the stored value and
					// the emptied AV57XMLGerado by reference, and AV57XMLGerado is then returned
					// as the XML. Any other type reads the XML from the file path in
					// AV86RepArquivo.
					if ( AV83ReqArqTipo == 1 )
					{
						// The stored full name becomes the output name, so S131 keeps it instead
						// of generating one.
						AV50NomArquivo = AV84RepNomeCompleto;
						AV57XMLGerado = "";
						new pnuc098(context ).execute(  "", ref  AV57XMLGerado, ref  AV85ReqArqBase64) ;
						if ( AV77isGerarArquivo )
						{
							S131( ) ;
							if (returnInSub) { cleanup(); return; }
							// Any existing file at the target path is deleted before writing.
							AV48File.Source = AV78Diretorio;
							if ( AV48File.Exists() )
							{
								AV48File.Delete();
							}
							// Each write step runs only if the previous one returned 0, so
							// AV73iErro ends as the first nonzero code. pcfe025 turns that code
							// into text, which is logged together with the path.
							AV73iErro = context.FileIOInstance.dfwopen( AV78Diretorio, "", "", 0, "UTF-8");
							if ( 0 == AV73iErro )
							{
								AV73iErro = context.FileIOInstance.dfwptxt( AV57XMLGerado,  0);
								if ( 0 == AV73iErro )
								{
									AV73iErro = context.FileIOInstance.dfwnext();
								}
								if ( 0 == AV73iErro )
								{
									AV73iErro = context.FileIOInstance.dfwclose();
								}
							}
							if ( 0 != AV73iErro )
							{
								AV45TipoLog = 1;
								AV76ErrorCode = AV73iErro;
								GXt_char2 = AV75ErrorDsc;
								new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
								AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2 + " ("+AV78Diretorio+")";
								S121( ) ;
								if (returnInSub) { cleanup(); return; }
							}
						}
					}
					else
					{
						AV57XMLGerado = "";
						// Reads the stored file line by line. Lines are joined with NewLine and
						// the final Trim drops the trailing one, e.g. lines "<a>" and "</a>" give
						// "<a>" + NewLine + "</a>".
						AV73iErro = context.FileIOInstance.dfropen( AV86RepArquivo,  1024, "", "", "");
						if ( 0 == AV73iErro )
						{
							while ( context.FileIOInstance.dfrnext()==0 )
							{
								GXt_int1 = context.FileIOInstance.dfrgtxt(out AV71auxLongvarchar,  0) ;
								AV73iErro = GXt_int1;
								if ( 0 == AV73iErro )
								{
								}
								else
								{
									AV45TipoLog = 2;
									AV76ErrorCode = AV73iErro;
									GXt_char2 = AV75ErrorDsc;
									new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
									AV75ErrorDsc = "[Lectura del XML EE del repositorio] " + GXt_char2;
									S121( ) ;
									if (returnInSub) { cleanup(); return; }
								}
								AV57XMLGerado = AV57XMLGerado + AV71auxLongvarchar + StringUtil.NewLine( );
							}
							AV73iErro = context.FileIOInstance.dfrclose();
							AV57XMLGerado = StringUtil.Trim( AV57XMLGerado);
						}
						else
						{
							// Opening failed: the error is logged and AV57XMLGerado stays empty,
							// but the name and file steps below still run unless returnInSub is
							// set.
							AV45TipoLog = 1;
							AV76ErrorCode = AV73iErro;
							GXt_char2 = AV75ErrorDsc;
							new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
							AV75ErrorDsc = "[Lectura del XML EE del repositorio] " + GXt_char2;
							S121( ) ;
							if (returnInSub) { cleanup(); return; }
						}
						AV50NomArquivo = AV84RepNomeCompleto;
						if ( AV77isGerarArquivo )
						{
							S131( ) ;
							if (returnInSub) { cleanup(); return; }
							AV48File.Source = AV78Diretorio;
							if ( AV48File.Exists() )
							{
								AV48File.Delete();
							}
							// Same write sequence as the type-1 branch, but here an error is
							// logged at the step where it occurs.
							AV73iErro = context.FileIOInstance.dfwopen( AV78Diretorio, "", "", 0, "UTF-8");
							if ( 0 == AV73iErro )
							{
								AV73iErro = context.FileIOInstance.dfwptxt( AV57XMLGerado,  0);
								if ( 0 == AV73iErro )
								{
									AV73iErro = context.FileIOInstance.dfwnext();
								}
								else
								{
									AV45TipoLog = 2;
									AV76ErrorCode = AV73iErro;
									GXt_char2 = AV75ErrorDsc;
									new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
									AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2 + " ("+AV78Diretorio+")";
									S121( ) ;
									if (returnInSub) { cleanup(); return; }
								}
								AV73iErro = context.FileIOInstance.dfwclose();
							}
							else
							{
								AV45TipoLog = 1;
								AV76ErrorCode = AV73iErro;
								GXt_char2 = AV75ErrorDsc;
								new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
								AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2 + " ("+AV78Diretorio+")";
								S121( ) ;
								if (returnInSub) { cleanup(); return; }
							}
						}
					}
				}
				else
				{
					// No stored copy was found, so build a new envelope.
					S111( ) ;
					if (returnInSub) { cleanup(); return; }
				}
			}
			else
			{
				// Forced generation skips the repository lookup and always builds a new envelope.
				S111( ) ;
				if (returnInSub) { cleanup(); return; }
			}
			// Normal completion; each early return calls cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Builds a new envelope. It reads the company's adenda mode and checks that the CFE XML is
		/// present. It then writes the Caratula header and the CFE_Adenda body with GXXMLWriter,
		/// stores the result through pcfe002 and, if asked, writes it to a file.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P003O3 */
			pr_default.execute(1, new Object[] {AV8EmpCodigo});
			// Only the first row for the company is used. With no row, AV80EmpIntXMLAdenda keeps
			// the "I" set in initialize; OV80EmpIntXMLAdenda keeps the value from before this
			// read.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P003O3_A1EmpCodigo[0];
				n1EmpCodigo = P003O3_n1EmpCodigo[0];
				A1407EmpIntXMLAdenda = P003O3_A1407EmpIntXMLAdenda[0];
				OV80EmpIntXMLAdenda = AV80EmpIntXMLAdenda;
				AV80EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				if (true) break;
			}
			pr_default.close(1);
			AV45TipoLog = 3;
			AV76ErrorCode = 0;
			// A null, empty or blank CFE XML is logged with code 0 and nothing is produced, so
			// AV57XMLGerado stays empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15XMLEnvio)) )
			{
				AV45TipoLog = 1;
				AV76ErrorCode = 0;
				AV75ErrorDsc = "XML del CFE no encontrado";
				S121( ) ;
				if (returnInSub) return;
			}
			else
			{
				AV70VersionStr = StringUtil.Trim( StringUtil.Str( AV69Version, 5, 1));
				GXt_dtime3 = AV26LotDtaHoraCriacao;
				// pnuc140 supplies the creation timestamp. pcfe010 formats it with mode 2, and
				// pnuc039's result for the same timestamp is appended to form the Fecha value.
				new pnuc140(context ).execute( out  GXt_dtime3) ;
				AV26LotDtaHoraCriacao = GXt_dtime3;
				AV34LotQtdCFEStr = "1";
				AV23ParRutDGIStr = StringUtil.Trim( AV22ParRutDGI);
				AV24EmpRucStr = StringUtil.Trim( AV20EmpRuc);
				GXt_char2 = AV28LotDtaHoraCriacaoStr;
				new pcfe010(context ).execute(  AV26LotDtaHoraCriacao,  2, out  GXt_char2) ;
				AV28LotDtaHoraCriacaoStr = GXt_char2;
				GXt_char2 = AV28LotDtaHoraCriacaoStr;
				new pnuc039(context ).execute(  AV26LotDtaHoraCriacao, out  GXt_char2) ;
				AV28LotDtaHoraCriacaoStr += GXt_char2;
				// Emitter id as text with no decimals, trimmed, e.g. 42 becomes "42".
				AV47CFEIDEmissorStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV46CFEIDEmissor), 10, 0));
				AV18Prefixo = "DGICFE";
				AV19NameSpaceUri = "http://cfe.dgi.gub.uy";
				// The writer targets a string; ResultingString is read only after Close.
				AV17XMLWriter.OpenToString();
				AV17XMLWriter.WriteStartDocument("UTF-8", 0);
				AV17XMLWriter.WriteNSStartElement("EnvioCFE_entreEmpresas", AV18Prefixo, AV19NameSpaceUri);
				AV17XMLWriter.WriteAttribute("version", AV70VersionStr);
				AV17XMLWriter.WriteAttribute("xsi:schemaLocation", "http://cfe.dgi.gub.uy EnvioCFE_v1.11.xsd");
				AV17XMLWriter.WriteAttribute("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
				AV17XMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				// Caratula carries the scheme version "1.0", the receiver and emitter identifiers,
				// a CFE count fixed at "1", the formatted date and the certificate text as
				// received.
				AV17XMLWriter.WriteNSStartElement("Caratula", "", AV19NameSpaceUri);
				AV17XMLWriter.WriteAttribute("version", AV37EmpEsqVerCFEStr);
				AV17XMLWriter.WriteNSElement("RutReceptor", AV19NameSpaceUri, AV23ParRutDGIStr);
				AV17XMLWriter.WriteNSElement("RUCEmisor", AV19NameSpaceUri, AV24EmpRucStr);
				AV17XMLWriter.WriteNSElement("Idemisor", AV19NameSpaceUri, AV47CFEIDEmissorStr);
				AV17XMLWriter.WriteNSElement("CantCFE", AV19NameSpaceUri, AV34LotQtdCFEStr);
				AV17XMLWriter.WriteNSElement("Fecha", AV19NameSpaceUri, AV28LotDtaHoraCriacaoStr);
				AV17XMLWriter.WriteNSElement("X509Certificate", AV19NameSpaceUri, AV21CerX509Certificate);
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.WriteNSStartElement("CFE_Adenda", "", AV19NameSpaceUri);
				// The CFE XML is inserted raw and unescaped, so it must already be well-formed
				// markup.
				AV17XMLWriter.WriteRawText(AV15XMLEnvio);
				// Mode "A" writes the adenda as raw markup inside a prefixed Adenda element; any
				// other mode writes it as escaped element text.
				if ( StringUtil.StrCmp(AV80EmpIntXMLAdenda, "A") == 0 )
				{
					AV17XMLWriter.WriteNSStartElement("Adenda", AV18Prefixo, AV19NameSpaceUri);
					AV17XMLWriter.WriteRawText(AV35CFEAdenda);
					AV17XMLWriter.WriteEndElement();
				}
				else
				{
					AV17XMLWriter.WriteNSElement("Adenda", AV19NameSpaceUri, AV35CFEAdenda);
				}
				// Closes CFE_Adenda, then the root element.
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.Close();
				AV57XMLGerado = AV17XMLWriter.ResultingString;
				AV57XMLGerado = StringUtil.Trim( AV57XMLGerado);
				GXt_char2 = AV50NomArquivo;
				// The name comes from pnom003, using the emitter RUC, today's date from initialize
				// and the emitter id, plus ".xml". Because it is set here, S131 will not generate
				// it again.
				new pnom003(context ).execute(  AV20EmpRuc,  Gx_date,  AV46CFEIDEmissor, out  GXt_char2) ;
				AV50NomArquivo = GXt_char2 + ".xml";
				try
				{
					// Passes the XML to pnuc098 and stores the resulting AV81Base64 with pcfe002
					// under repository type 4 and the document keys. An exception from either call
					// is logged with code 101 and its text, and S111 then goes on to the file step
					// below.
					new pnuc098(context ).execute(  "", ref  AV57XMLGerado, ref  AV81Base64) ;
					GXt_int4 = 0;
					new pcfe002(context ).execute(  4,  "",  AV81Base64,  AV50NomArquivo,  0,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  AV8EmpCodigo,  "",  0, out  GXt_int4) ;
				}
				catch ( Exception e )
				{
					AV75ErrorDsc = e.ToString();
					AV45TipoLog = 1;
					AV76ErrorCode = 101;
					AV75ErrorDsc = "[Generación del XML EE para guardar en el repositorio] " + AV75ErrorDsc;
					S121( ) ;
					if (returnInSub) return;
				}
				if ( AV77isGerarArquivo )
				{
					S131( ) ;
					if (returnInSub) return;
					// Write steps run only while the code stays 0, so the first failure is the one
					// logged.
					AV73iErro = context.FileIOInstance.dfwopen( AV78Diretorio, "", "", 0, "UTF-8");
					if ( 0 == AV73iErro )
					{
						AV73iErro = context.FileIOInstance.dfwptxt( AV57XMLGerado,  0);
						if ( 0 == AV73iErro )
						{
							AV73iErro = context.FileIOInstance.dfwnext();
						}
						if ( 0 == AV73iErro )
						{
							AV73iErro = context.FileIOInstance.dfwclose();
						}
					}
					if ( ! ( 0 == AV73iErro ) )
					{
						AV45TipoLog = 1;
						AV76ErrorCode = AV73iErro;
						GXt_char2 = AV75ErrorDsc;
						new pcfe025(context ).execute(  AV73iErro,  0, out  GXt_char2) ;
						AV75ErrorDsc = "[Generación del XML EE para guardar en el repositorio] " + GXt_char2;
						S121( ) ;
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// Logs through pcfe005 with the AV76ErrorCode, AV75ErrorDsc and AV45TipoLog values that
		/// the caller set just before, plus the document keys and the program name "PCFE047".
		/// Callers must set those three fields before calling.
		/// </summary>
		protected void S121( )
		{
			new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  "",  "",  "",  AV93Pgmname,  6,  1,  AV76ErrorCode,  AV75ErrorDsc,  AV45TipoLog) ;
		}

		/// <summary>
		/// Builds the full output path into AV78Diretorio. It takes the given directory, or
		/// pnuc027(1) when that is blank, then appends the file name, which pnom003 generates when
		/// AV50NomArquivo is blank. No separator is added, so the directory must already end with
		/// one, e.g. "C:\out\" + "x.xml".
		/// </summary>
		protected void S131( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79pDiretorio)) )
			{
				GXt_char2 = AV78Diretorio;
				new pnuc027(context ).execute(  1, out  GXt_char2) ;
				AV78Diretorio = GXt_char2;
			}
			else
			{
				AV78Diretorio = AV79pDiretorio;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50NomArquivo)) )
			{
				GXt_char2 = AV50NomArquivo;
				new pnom003(context ).execute(  AV20EmpRuc,  Gx_date,  AV46CFEIDEmissor, out  GXt_char2) ;
				AV50NomArquivo = GXt_char2 + ".xml";
			}
			AV78Diretorio += AV50NomArquivo;
			AV78Diretorio = StringUtil.Trim( AV78Diretorio);
		}

		/// <summary>
		/// Connections are closed only by an instance created with the parameterless constructor
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Resets the fields and creates the one-element buffer arrays that the data store provider
		/// fills for cursor 0 (repository lookup) and cursor 1 (company adenda mode). The buffers
		/// must stay in the order listed in the provider setup.
		/// </summary>
		public override void initialize( )
		{
			AV37EmpEsqVerCFEStr = "";
			scmdbuf = "";
			P003O2_A201RepTipCFE = new short[1] ;
			P003O2_n201RepTipCFE = new bool[] {false} ;
			P003O2_A200RepCFESerie = new string[] {""} ;
			P003O2_n200RepCFESerie = new bool[] {false} ;
			P003O2_A199RepCFENumFim = new int[1] ;
			P003O2_n199RepCFENumFim = new bool[] {false} ;
			P003O2_A198RepCFENumIni = new int[1] ;
			P003O2_n198RepCFENumIni = new bool[] {false} ;
			P003O2_A194RepTipo = new short[1] ;
			P003O2_A1EmpCodigo = new long[1] ;
			P003O2_n1EmpCodigo = new bool[] {false} ;
			P003O2_A196RepNome = new string[] {""} ;
			P003O2_n196RepNome = new bool[] {false} ;
			P003O2_A341RepExtArquivo = new string[] {""} ;
			P003O2_n341RepExtArquivo = new bool[] {false} ;
			P003O2_A1536ReqArqTipo = new short[1] ;
			P003O2_n1536ReqArqTipo = new bool[] {false} ;
			P003O2_A1318RepNomeCompleto = new string[] {""} ;
			P003O2_n1318RepNomeCompleto = new bool[] {false} ;
			P003O2_A1535ReqArqBase64 = new string[] {""} ;
			P003O2_n1535ReqArqBase64 = new bool[] {false} ;
			P003O2_A193RepCodigo = new long[1] ;
			P003O2_A195RepArquivo = new string[] {""} ;
			P003O2_n195RepArquivo = new bool[] {false} ;
			A200RepCFESerie = "";
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1318RepNomeCompleto = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV84RepNomeCompleto = "";
			AV85ReqArqBase64 = "";
			AV86RepArquivo = "";
			AV71auxLongvarchar = "";
			AV75ErrorDsc = "";
			// GxFile and GXXMLWriter are both rooted at the context's physical path.
			AV48File = new GxFile(context.GetPhysicalPath());
			P003O3_A1EmpCodigo = new long[1] ;
			P003O3_n1EmpCodigo = new bool[] {false} ;
			P003O3_A1407EmpIntXMLAdenda = new string[] {""} ;
			A1407EmpIntXMLAdenda = "";
			OV80EmpIntXMLAdenda = "";
			// "I" is the adenda mode used when the company query returns no row, which selects
			// escaped-text adenda output.
			AV80EmpIntXMLAdenda = "I";
			AV70VersionStr = "";
			AV26LotDtaHoraCriacao = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV34LotQtdCFEStr = "";
			AV23ParRutDGIStr = "";
			AV24EmpRucStr = "";
			AV28LotDtaHoraCriacaoStr = "";
			AV47CFEIDEmissorStr = "";
			AV18Prefixo = "";
			AV19NameSpaceUri = "";
			AV17XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			Gx_date = DateTime.MinValue;
			AV81Base64 = "";
			AV93Pgmname = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new pcfe047__default(),
				new Object[][] {
					new Object[] {
					P003O2_A201RepTipCFE, P003O2_n201RepTipCFE, P003O2_A200RepCFESerie, P003O2_n200RepCFESerie, P003O2_A199RepCFENumFim, P003O2_n199RepCFENumFim, P003O2_A198RepCFENumIni, P003O2_n198RepCFENumIni, P003O2_A194RepTipo, P003O2_A1EmpCodigo,
					P003O2_n1EmpCodigo, P003O2_A196RepNome, P003O2_n196RepNome, P003O2_A341RepExtArquivo, P003O2_n341RepExtArquivo, P003O2_A1536ReqArqTipo, P003O2_n1536ReqArqTipo, P003O2_A1318RepNomeCompleto, P003O2_n1318RepNomeCompleto, P003O2_A1535ReqArqBase64,
					P003O2_n1535ReqArqBase64, P003O2_A193RepCodigo, P003O2_A195RepArquivo, P003O2_n195RepArquivo
					}
					, new Object[] {
					P003O3_A1EmpCodigo, P003O3_A1407EmpIntXMLAdenda
					}
				}
			);
			// Pgmname is what S121 logs; Gx_date is today's date, used by pnom003 for the file
			// name.
			AV93Pgmname = "PCFE047";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV93Pgmname = "PCFE047";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		private short AV82TipoRepositorio ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short AV83ReqArqTipo ;
		private short AV76ErrorCode ;
		private short AV73iErro ;
		private short GXt_int1 ;
		private short AV45TipoLog ;
		private int AV9CFENumero ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private long AV8EmpCodigo ;
		private long AV46CFEIDEmissor ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private long GXt_int4 ;
		private decimal AV69Version ;
		private string AV22ParRutDGI ;
		private string AV20EmpRuc ;
		private string scmdbuf ;
		private string AV93Pgmname ;
		private string GXt_char2 ;
		private DateTime AV26LotDtaHoraCriacao ;
		private DateTime GXt_dtime3 ;
		private DateTime Gx_date ;
		private bool AV74ForcaGeracao ;
		private bool AV77isGerarArquivo ;
		private bool AV87IsExiste ;
		private bool n201RepTipCFE ;
		private bool n200RepCFESerie ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n1EmpCodigo ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1318RepNomeCompleto ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		/// <summary>
		/// Checked after each subroutine call; when it is set, executePrivate cleans up and returns
		/// at once.
		/// </summary>
		private bool returnInSub ;
		private string AV15XMLEnvio ;
		private string AV35CFEAdenda ;
		private string AV57XMLGerado ;
		private string A1535ReqArqBase64 ;
		private string AV85ReqArqBase64 ;
		private string AV71auxLongvarchar ;
		private string AV81Base64 ;
		private string AV10CFESerie ;
		private string AV21CerX509Certificate ;
		private string AV79pDiretorio ;
		private string AV37EmpEsqVerCFEStr ;
		private string A200RepCFESerie ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A1318RepNomeCompleto ;
		private string AV84RepNomeCompleto ;
		private string AV50NomArquivo ;
		private string AV75ErrorDsc ;
		private string AV78Diretorio ;
		private string A1407EmpIntXMLAdenda ;
		private string OV80EmpIntXMLAdenda ;
		private string AV80EmpIntXMLAdenda ;
		private string AV70VersionStr ;
		private string AV34LotQtdCFEStr ;
		private string AV23ParRutDGIStr ;
		private string AV24EmpRucStr ;
		private string AV28LotDtaHoraCriacaoStr ;
		private string AV47CFEIDEmissorStr ;
		private string AV18Prefixo ;
		private string AV19NameSpaceUri ;
		private string A195RepArquivo ;
		private string AV86RepArquivo ;
		private IGxDataStore dsDefault ;
		private GXXMLWriter AV17XMLWriter ;
		private GxFile AV48File ;
		private IDataStoreProvider pr_default ;
		private short[] P003O2_A201RepTipCFE ;
		private bool[] P003O2_n201RepTipCFE ;
		private string[] P003O2_A200RepCFESerie ;
		private bool[] P003O2_n200RepCFESerie ;
		private int[] P003O2_A199RepCFENumFim ;
		private bool[] P003O2_n199RepCFENumFim ;
		private int[] P003O2_A198RepCFENumIni ;
		private bool[] P003O2_n198RepCFENumIni ;
		private short[] P003O2_A194RepTipo ;
		private long[] P003O2_A1EmpCodigo ;
		private bool[] P003O2_n1EmpCodigo ;
		private string[] P003O2_A196RepNome ;
		private bool[] P003O2_n196RepNome ;
		private string[] P003O2_A341RepExtArquivo ;
		private bool[] P003O2_n341RepExtArquivo ;
		private short[] P003O2_A1536ReqArqTipo ;
		private bool[] P003O2_n1536ReqArqTipo ;
		private string[] P003O2_A1318RepNomeCompleto ;
		private bool[] P003O2_n1318RepNomeCompleto ;
		private string[] P003O2_A1535ReqArqBase64 ;
		private bool[] P003O2_n1535ReqArqBase64 ;
		private long[] P003O2_A193RepCodigo ;
		private string[] P003O2_A195RepArquivo ;
		private bool[] P003O2_n195RepArquivo ;
		private long[] P003O3_A1EmpCodigo ;
		private bool[] P003O3_n1EmpCodigo ;
		private string[] P003O3_A1407EmpIntXMLAdenda ;
		private string aP13_NomArquivo ;
		private string aP14_Diretorio ;
		private string aP15_XMLGerado ;
	}

}
