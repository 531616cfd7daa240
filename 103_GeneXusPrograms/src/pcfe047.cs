/*
 * Produces the EnvioCFE_entreEmpresas envelope XML for one CFE and returns its file name, full
 * output path and XML text. Unless generation is forced, it first asks pstor013 for a copy already
 * kept in repository type 4 and reuses it. Otherwise S111 builds the XML from the supplied CFE
 * XML, certificate and adenda, and stores a Base64 copy through pcfe002. When file output is
 * requested, S131 resolves the path and the XML is written as UTF-8 text. All state lives in
 * instance fields: execute copies the parameters in, initialize resets the working fields, and
 * S111, S121 and S131 read and write them, signalling through returnInSub.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe047 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pcfe047( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: runs on the caller's context, and IsMain false leaves closing connections
		/// to the caller.
		/// </summary>
		public pcfe047( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it resets the working fields and
		/// creates the cursor provider, file object and XML writer. Outputs are copied back from
		/// fields afterwards, so on an early exit they hold whatever was set so far, e.g. an empty
		/// XML when the CFE XML was blank.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 String aP2_CFESerie ,
							 int aP3_CFENumero ,
							 String aP4_CerX509Certificate ,
							 String aP5_pDiretorio ,
							 String aP6_ParRutDGI ,
							 String aP7_XMLEnvio ,
							 long aP8_CFEIDEmissor ,
							 String aP9_CFEAdenda ,
							 String aP10_EmpRuc ,
							 bool aP11_ForcaGeracao ,
							 bool aP12_isGerarArquivo ,
							 out String aP13_NomArquivo ,
							 out String aP14_Diretorio ,
							 out String aP15_XMLGerado )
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
			ExecutePrivate();
			aP13_NomArquivo=this.AV50NomArquivo;
			aP14_Diretorio=this.AV78Diretorio;
			aP15_XMLGerado=this.AV57XMLGerado;
		}

		/// <summary>
		/// Same as execute but returns the generated XML directly; the third output lands in the
		/// aP15_XMLGerado field.
		/// </summary>
		public String executeUdp( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   String aP2_CFESerie ,
								   int aP3_CFENumero ,
								   String aP4_CerX509Certificate ,
								   String aP5_pDiretorio ,
								   String aP6_ParRutDGI ,
								   String aP7_XMLEnvio ,
								   long aP8_CFEIDEmissor ,
								   String aP9_CFEAdenda ,
								   String aP10_EmpRuc ,
								   bool aP11_ForcaGeracao ,
								   bool aP12_isGerarArquivo ,
								   out String aP13_NomArquivo ,
								   out String aP14_Diretorio )
		{
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_CerX509Certificate, aP5_pDiretorio, aP6_ParRutDGI, aP7_XMLEnvio, aP8_CFEIDEmissor, aP9_CFEAdenda, aP10_EmpRuc, aP11_ForcaGeracao, aP12_isGerarArquivo, out aP13_NomArquivo, out aP14_Diretorio, out aP15_XMLGerado);
			return AV57XMLGerado ;
		}

		/// <summary>
		/// Same parameter handling as execute, but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									 short aP1_CFETipo ,
									 String aP2_CFESerie ,
									 int aP3_CFENumero ,
									 String aP4_CerX509Certificate ,
									 String aP5_pDiretorio ,
									 String aP6_ParRutDGI ,
									 String aP7_XMLEnvio ,
									 long aP8_CFEIDEmissor ,
									 String aP9_CFEAdenda ,
									 String aP10_EmpRuc ,
									 bool aP11_ForcaGeracao ,
									 bool aP12_isGerarArquivo ,
									 out String aP13_NomArquivo ,
									 out String aP14_Diretorio ,
									 out String aP15_XMLGerado )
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
			SubmitImpl();
			aP13_NomArquivo=this.AV50NomArquivo;
			aP14_Diretorio=this.AV78Diretorio;
			aP15_XMLGerado=this.AV57XMLGerado;
		}

		protected override void ExecutePrivate( )
		{
			// Version 1 becomes "1.0" in S111: Str(1,5,1) gives "  1.0", which is then trimmed.
			AV69Version = 1;
			AV37EmpEsqVerCFEStr = "1.0";
			// Forced generation skips the repository lookup and always rebuilds through S111.
			if ( ! AV74ForcaGeracao )
			{
				AV87IsExiste = false;
				AV82TipoRepositorio = 4;
				AV83ReqArqTipo = 1;
				// Asks for a stored envelope with repository type 4, returning a found flag,
				// stored path, full name and Base64 content; S111 also passes 4 as the first
				// argument when storing through pcfe002.
				new pstor013(context ).execute(  0,  AV8EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  AV82TipoRepositorio,  1, out  AV88isAchouArquivo, out  AV86RepArquivo, out  AV84RepNomeCompleto, out  AV85ReqArqBase64) ;
				if ( AV88isAchouArquivo )
				{
					AV87IsExiste = true;
				}
				AV76ErrorCode = 0;
				if ( AV87IsExiste )
				{
					// With type 1 the stored Base64 content is used; the else branch instead reads
					// the file at the stored path as text.
					if ( AV83ReqArqTipo == 1 )
					{
						AV50NomArquivo = AV84RepNomeCompleto;
						AV57XMLGerado = "";
						// The XML is cleared and passed by reference with the stored Base64 text;
						// whatever pnuc098 leaves in AV57XMLGerado is what is returned and
						// written.
						new pnuc098(context ).execute(  "",  ref  AV57XMLGerado,  ref  AV85ReqArqBase64) ;
						if ( AV77isGerarArquivo )
						{
							// S131 sets AV78Diretorio to directory plus AV50NomArquivo, here the
							// stored full name.
							S131 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
							// An existing file at the target path is deleted before the write.
							AV48File.Source = AV78Diretorio;
							if ( AV48File.Exists() )
							{
								AV48File.Delete();
							}
							// Each later step runs only when the previous one returned 0, so
							// AV73iErro holds the first nonzero code, which pcfe025 turns into the
							// text logged below.
							AV73iErro = (short)(context.FileIOInstance.dfwopen(AV78Diretorio, "", "", (short)(0), "UTF-8"));
							if ( AV73iErro == 0 )
							{
								AV73iErro = (short)(context.FileIOInstance.dfwptxt(AV57XMLGerado, 0));
								if ( AV73iErro == 0 )
								{
									AV73iErro = (short)(context.FileIOInstance.dfwnext());
								}
								if ( AV73iErro == 0 )
								{
									AV73iErro = (short)(context.FileIOInstance.dfwclose());
								}
							}
							// Logged with TipoLog 1, the file call's code and a stage-prefixed
							// description that includes the path; S121 clears returnInSub, so flow
							// then reaches cleanup.
							if ( AV73iErro != 0 )
							{
								AV45TipoLog = 1;
								AV76ErrorCode = AV73iErro;
								GXt_char2 = AV75ErrorDsc;
								new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
								AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2+" ("+AV78Diretorio+")";
								S121 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
					}
					else
					{
						AV57XMLGerado = "";
						// Lines are appended one by one, each followed by a newline, and the whole
						// text is trimmed after closing, so the final newline is dropped.
						AV73iErro = (short)(context.FileIOInstance.dfropen(AV86RepArquivo, 1024, "", "", ""));
						if ( AV73iErro == 0 )
						{
							while ( ( context.FileIOInstance.dfrnext() == 0 ) )
							{
								// A failed line read is logged with TipoLog 2 and the loop
								// continues, since S121 leaves returnInSub false.
								GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV71auxLongvarchar, (short)(0)));
								AV73iErro = GXt_int1;
								if ( AV73iErro != 0 )
								{
									AV45TipoLog = 2;
									AV76ErrorCode = AV73iErro;
									GXt_char2 = AV75ErrorDsc;
									new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
									AV75ErrorDsc = "[Lectura del XML EE del repositorio] " + GXt_char2;
									S121 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								AV57XMLGerado = AV57XMLGerado + AV71auxLongvarchar + StringUtil.NewLine( );
							}
							AV73iErro = (short)(context.FileIOInstance.dfrclose());
							AV57XMLGerado = StringUtil.Trim( AV57XMLGerado);
						}
						else
						{
							AV45TipoLog = 1;
							AV76ErrorCode = AV73iErro;
							GXt_char2 = AV75ErrorDsc;
							new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
							AV75ErrorDsc = "[Lectura del XML EE del repositorio] " + GXt_char2;
							S121 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
						// The stored full name becomes both the output name and, through S131, the
						// name of the written copy.
						AV50NomArquivo = AV84RepNomeCompleto;
						if ( AV77isGerarArquivo )
						{
							S131 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
							AV48File.Source = AV78Diretorio;
							if ( AV48File.Exists() )
							{
								AV48File.Delete();
							}
							AV73iErro = (short)(context.FileIOInstance.dfwopen(AV78Diretorio, "", "", (short)(0), "UTF-8"));
							if ( AV73iErro == 0 )
							{
								AV73iErro = (short)(context.FileIOInstance.dfwptxt(AV57XMLGerado, 0));
								if ( AV73iErro == 0 )
								{
									AV73iErro = (short)(context.FileIOInstance.dfwnext());
								}
								else
								{
									AV45TipoLog = 2;
									AV76ErrorCode = AV73iErro;
									GXt_char2 = AV75ErrorDsc;
									new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
									AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2+" ("+AV78Diretorio+")";
									S121 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								// The close still runs after a logged write failure, because S121
								// does not stop the flow.
								AV73iErro = (short)(context.FileIOInstance.dfwclose());
							}
							else
							{
								AV45TipoLog = 1;
								AV76ErrorCode = AV73iErro;
								GXt_char2 = AV75ErrorDsc;
								new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
								AV75ErrorDsc = "[Generación del XML EE para enviar el e-mail] " + GXt_char2+" ("+AV78Diretorio+")";
								S121 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
					}
				}
				else
				{
					// Nothing stored yet, so the envelope is built fresh.
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			else
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Builds the envelope from the inputs, saves a Base64 copy through pcfe002 and optionally
		/// writes it to disk; relies on initialize having created AV17XMLWriter and pr_default.
		/// </summary>
		protected void S111( )
		{
			/* 'PREPARA-RECURSOS' Routine */
			returnInSub = false;
			/* Using cursor P003O2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Takes only the first row for the company: the cursor is TOP 1 and the loop breaks at
			// once. With no row, AV80EmpIntXMLAdenda keeps its initial "I".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P003O2_A1EmpCodigo[0];
				A1407EmpIntXMLAdenda = P003O2_A1407EmpIntXMLAdenda[0];
				OV80EmpIntXMLAdenda = AV80EmpIntXMLAdenda;
				AV80EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV45TipoLog = 3;
			AV76ErrorCode = 0;
			// A blank or whitespace-only CFE XML is logged as an error and nothing is built,
			// leaving the XML and file name empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15XMLEnvio)) )
			{
				AV45TipoLog = 1;
				AV76ErrorCode = 0;
				AV75ErrorDsc = "XML del CFE no encontrado";
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				AV70VersionStr = StringUtil.Trim( StringUtil.Str( AV69Version, 5, 1));
				GXt_dtime3 = AV26LotDtaHoraCriacao;
				new pnuc140(context ).execute( out  GXt_dtime3) ;
				AV26LotDtaHoraCriacao = GXt_dtime3;
				AV34LotQtdCFEStr = "1";
				AV23ParRutDGIStr = StringUtil.Trim( AV22ParRutDGI);
				AV24EmpRucStr = StringUtil.Trim( AV20EmpRuc);
				GXt_char2 = AV28LotDtaHoraCriacaoStr;
				// Fecha is the pcfe010 result (called with 2) followed by the pnuc039 result, both
				// from the single timestamp returned by pnuc140.
				new pcfe010(context ).execute(  AV26LotDtaHoraCriacao,  2, out  GXt_char2) ;
				AV28LotDtaHoraCriacaoStr = GXt_char2;
				GXt_char2 = AV28LotDtaHoraCriacaoStr;
				new pnuc039(context ).execute(  AV26LotDtaHoraCriacao, out  GXt_char2) ;
				AV28LotDtaHoraCriacaoStr = AV28LotDtaHoraCriacaoStr + GXt_char2;
				// Example: emitter id 123 formats to "123", the padding of the 10-wide field being
				// trimmed.
				AV47CFEIDEmissorStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV46CFEIDEmissor), 10, 0));
				AV18Prefixo = "DGICFE";
				AV19NameSpaceUri = "http://cfe.dgi.gub.uy";
				// The writer builds into memory; the root carries the DGICFE prefix and the
				// cfe.dgi.gub.uy namespace, and Caratula is written before CFE_Adenda.
				AV17XMLWriter.OpenToString();
				AV17XMLWriter.WriteStartDocument("UTF-8", 0);
				AV17XMLWriter.WriteNSStartElement("EnvioCFE_entreEmpresas", AV18Prefixo, AV19NameSpaceUri);
				AV17XMLWriter.WriteAttribute("version", AV70VersionStr);
				AV17XMLWriter.WriteAttribute("xsi:schemaLocation", "http://cfe.dgi.gub.uy EnvioCFE_v1.11.xsd");
				AV17XMLWriter.WriteAttribute("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
				AV17XMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				AV17XMLWriter.WriteNSStartElement("Caratula", "", AV19NameSpaceUri);
				AV17XMLWriter.WriteAttribute("version", AV37EmpEsqVerCFEStr);
				AV17XMLWriter.WriteNSElement("RutReceptor", AV19NameSpaceUri, AV23ParRutDGIStr);
				AV17XMLWriter.WriteNSElement("RUCEmisor", AV19NameSpaceUri, AV24EmpRucStr);
				AV17XMLWriter.WriteNSElement("Idemisor", AV19NameSpaceUri, AV47CFEIDEmissorStr);
				// Each envelope carries one CFE, so CantCFE is always "1".
				AV17XMLWriter.WriteNSElement("CantCFE", AV19NameSpaceUri, AV34LotQtdCFEStr);
				AV17XMLWriter.WriteNSElement("Fecha", AV19NameSpaceUri, AV28LotDtaHoraCriacaoStr);
				AV17XMLWriter.WriteNSElement("X509Certificate", AV19NameSpaceUri, AV21CerX509Certificate);
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.WriteNSStartElement("CFE_Adenda", "", AV19NameSpaceUri);
				// The CFE XML is inserted as raw text without escaping, so it must already be
				// well-formed markup.
				AV17XMLWriter.WriteRawText(AV15XMLEnvio);
				// Flag "A" inserts the adenda as raw markup inside a prefixed Adenda element; any
				// other value, including the default "I", writes it as ordinary element text.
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
				// Closes CFE_Adenda, then the root element, before the string is taken.
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.WriteEndElement();
				AV17XMLWriter.Close();
				AV57XMLGerado = AV17XMLWriter.ResultingString;
				AV57XMLGerado = StringUtil.Trim( AV57XMLGerado);
				GXt_char2 = AV50NomArquivo;
				// The name comes from pnom003 with the RUC, today's date and the emitter id, plus
				// ".xml", replacing any name set earlier.
				new pnom003(context ).execute(  AV20EmpRuc,  Gx_date,  AV46CFEIDEmissor, out  GXt_char2) ;
				AV50NomArquivo = GXt_char2 + ".xml";
				// A storage failure is caught and logged with code 101, and processing continues,
				// so the XML is still returned and may still be written to disk.
				try
				{
					new pnuc098(context ).execute(  "",  ref  AV57XMLGerado,  ref  AV81Base64) ;
					GXt_int4 = 0;
					new pcfe002(context ).execute(  4,  "",  AV81Base64,  AV50NomArquivo,  0,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  AV8EmpCodigo,  "",  0L, out  GXt_int4) ;
				}
				catch ( Exception e )
				{
					AV75ErrorDsc = e.ToString();
					AV45TipoLog = 1;
					AV76ErrorCode = 101;
					AV75ErrorDsc = "[Generación del XML EE para guardar en el repositorio] " + AV75ErrorDsc;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV77isGerarArquivo )
				{
					S131 ();
					if (returnInSub) return;
					// Written as UTF-8 with the same stop-at-first-error chain used on the reuse
					// path.
					AV73iErro = (short)(context.FileIOInstance.dfwopen(AV78Diretorio, "", "", (short)(0), "UTF-8"));
					if ( AV73iErro == 0 )
					{
						AV73iErro = (short)(context.FileIOInstance.dfwptxt(AV57XMLGerado, 0));
						if ( AV73iErro == 0 )
						{
							AV73iErro = (short)(context.FileIOInstance.dfwnext());
						}
						if ( AV73iErro == 0 )
						{
							AV73iErro = (short)(context.FileIOInstance.dfwclose());
						}
					}
					if ( AV73iErro != 0 )
					{
						AV45TipoLog = 1;
						AV76ErrorCode = AV73iErro;
						GXt_char2 = AV75ErrorDsc;
						new pcfe025(context ).execute(  AV73iErro,  0L,  out GXt_char2) ;
						AV75ErrorDsc = "[Generación del XML EE para guardar en el repositorio] " + GXt_char2;
						S121 ();
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// Writes one log entry through pcfe005 with the program name, the document keys and the
		/// current AV76ErrorCode, AV75ErrorDsc and AV45TipoLog, so those three must be set before
		/// the call. It resets returnInSub to false, so the checks after each call do not return.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVA-LOG' Routine */
			returnInSub = false;
			new pcfe005(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  "",  "",  "",  AV91Pgmname,  6,  1,  AV76ErrorCode,  AV75ErrorDsc,  AV45TipoLog) ;
		}

		/// <summary>
		/// Uses the given directory if non-blank, otherwise what pnuc027 returns for 1, then
		/// appends the file name, generating one with pnom003 if still empty. No separator is
		/// added: "C:\cfe\" with "abc.xml" gives "C:\cfe\abc.xml", but "C:\cfe" would give
		/// "C:\cfeabc.xml".
		/// </summary>
		protected void S131( )
		{
			/* 'DEFINE-NOME-ARQUIVO' Routine */
			returnInSub = false;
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
			AV78Diretorio = AV78Diretorio + AV50NomArquivo;
			AV78Diretorio = StringUtil.Trim( AV78Diretorio);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then ends
		/// the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields, creates the file and XML writer objects on the physical path,
		/// and binds the cursor's result buffers; also sets the program name used for logging and
		/// Gx_date, which file names use.
		/// </summary>
		public override void initialize( )
		{
			AV50NomArquivo = "";
			AV78Diretorio = "";
			AV57XMLGerado = "";
			AV37EmpEsqVerCFEStr = "";
			AV86RepArquivo = "";
			AV84RepNomeCompleto = "";
			AV85ReqArqBase64 = "";
			AV71auxLongvarchar = "";
			AV75ErrorDsc = "";
			AV48File = new GxFile(context.GetPhysicalPath());
			P003O2_A1EmpCodigo = new long[1] ;
			P003O2_A1407EmpIntXMLAdenda = new String[] {""} ;
			A1407EmpIntXMLAdenda = "";
			OV80EmpIntXMLAdenda = "";
			// Default when the company row is missing, which makes S111 write the adenda as
			// element text.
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
			AV17XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			Gx_date = DateTime.MinValue;
			AV81Base64 = "";
			AV91Pgmname = "";
			GXt_char2 = "";
			// The P003O2 arrays are the buffers that pcfe047__default.getResults fills at index 0
			// when cursor 0 is read.
			pr_default = new DataStoreProvider(context, new pcfe047__default(),
				new Object[][] {
					new Object[] {
					P003O2_A1EmpCodigo, P003O2_A1407EmpIntXMLAdenda
					}
				}
			);
			/* GeneXus formulas. */
			AV91Pgmname = "PCFE047";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV91Pgmname = "PCFE047";
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV11CFETipo ;
		private short AV82TipoRepositorio ;
		private short AV83ReqArqTipo ;
		private short AV76ErrorCode ;
		private short AV73iErro ;
		private short GXt_int1 ;
		private short AV45TipoLog ;
		private int AV9CFENumero ;
		private long AV8EmpCodigo ;
		private long AV46CFEIDEmissor ;
		private long A1EmpCodigo ;
		private long GXt_int4 ;
		private decimal AV69Version ;
		private String AV22ParRutDGI ;
		private String AV20EmpRuc ;
		private String AV91Pgmname ;
		private String GXt_char2 ;
		private DateTime AV26LotDtaHoraCriacao ;
		private DateTime GXt_dtime3 ;
		private DateTime Gx_date ;
		private bool AV74ForcaGeracao ;
		private bool AV77isGerarArquivo ;
		private bool AV87IsExiste ;
		private bool AV88isAchouArquivo ;
		private bool returnInSub ;
		private String AV15XMLEnvio ;
		private String AV35CFEAdenda ;
		private String AV57XMLGerado ;
		private String AV85ReqArqBase64 ;
		private String AV71auxLongvarchar ;
		private String AV81Base64 ;
		private String AV10CFESerie ;
		private String AV21CerX509Certificate ;
		private String AV79pDiretorio ;
		private String AV50NomArquivo ;
		private String AV78Diretorio ;
		private String AV37EmpEsqVerCFEStr ;
		private String AV84RepNomeCompleto ;
		private String AV75ErrorDsc ;
		private String A1407EmpIntXMLAdenda ;
		private String OV80EmpIntXMLAdenda ;
		private String AV80EmpIntXMLAdenda ;
		private String AV70VersionStr ;
		private String AV34LotQtdCFEStr ;
		private String AV23ParRutDGIStr ;
		private String AV24EmpRucStr ;
		private String AV28LotDtaHoraCriacaoStr ;
		private String AV47CFEIDEmissorStr ;
		private String AV18Prefixo ;
		private String AV19NameSpaceUri ;
		private String AV86RepArquivo ;
		private GeneXus.XML.GXXMLWriter AV17XMLWriter ;
		private GxFile AV48File ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P003O2_A1EmpCodigo ;
		private String[] P003O2_A1407EmpIntXMLAdenda ;
		private String aP13_NomArquivo ;
		private String aP14_Diretorio ;
		private String aP15_XMLGerado ;
	}

	/// <summary>
	/// Defines the one SQL cursor used by S111 and copies its columns into the buffers registered
	/// in initialize.
	/// </summary>
	public class pcfe047__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Definitions are built once and cached in a static array shared by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003O2;
				 prmP003O2 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
				};
				// NOLOCK lets the read see uncommitted rows; TOP 1 matches the single-row loop in
				// S111.
				def= new CursorDef[] {
					new CursorDef("P003O2", "SELECT TOP 1 [EmpCodigo], [EmpIntXMLAdenda] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column 1 goes to the long buffer and column 2 to the string buffer, each at index 0;
			// other cursor numbers fill nothing.
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
