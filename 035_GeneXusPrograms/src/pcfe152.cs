/*
 * Takes one mail-fetched XML document, carried as base64 inside an SdtSDTXMLPop3, and handles it
 * according to its leading element. The content is written to a working file, decoded to text by
 * pnuc098, and a regex picks the first ACKSobre, EnvioCFE_entreEmpresas, ACKCFE or
 * CFEs_Anulados_x_RechazoDGI tag. Each known tag gets its own handler call. Three of the four
 * branches then store the CFE type, series, number and an origin code on the mail row (S131), and
 * the EnvioCFE_entreEmpresas branch can also queue an acknowledgment email (S111). Every step logs
 * through S121, and any exception rolls back, saves an error copy of the content and sets isErro
 * before cleanup commits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.IO;

namespace GeneXus.Programs {
	/// <summary>
	/// The procedure state lives in fields, so one instance handles one call through execute,
	/// executeUdp or executeSubmit, and subroutines S111, S121 and S131 share that state.
	/// </summary>
	public class pcfe152 : GXProcedure {
		/// <summary>
		/// This constructor builds its own context and data stores, and sets IsMain so that cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe152( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor reuses the caller's context, and IsMain is false, so cleanup commits
		/// but leaves the connections open for the caller.
		/// </summary>
		public pcfe152( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The SDT is passed by ref because pnuc098 may rewrite its base64 field, and the caller
		/// receives that rewritten value along with isErro.
		/// </summary>
		public void execute( ref SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
							 short aP1_OrigemCFERecebido ,
							 SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail ,
							 Guid aP3_MailID ,
							 out bool aP4_isErro )
		{
			this.AV51SDTXMLPop3 = aP0_SDTXMLPop3;
			this.AV60OrigemCFERecebido = aP1_OrigemCFERecebido;
			this.AV59SDTDadosDorraViaMail = aP2_SDTDadosDorraViaMail;
			this.AV61MailID = aP3_MailID;
			this.AV53isErro = false ;
			initialize();
			ExecutePrivate();
			aP0_SDTXMLPop3=this.AV51SDTXMLPop3;
			aP4_isErro=this.AV53isErro;
		}

		/// <summary>
		/// This is a wrapper that returns isErro directly; the out value goes into the aP4_isErro
		/// field and is then read back from AV53isErro.
		/// </summary>
		public bool executeUdp( ref SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
								short aP1_OrigemCFERecebido ,
								SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail ,
								Guid aP3_MailID )
		{
			execute(ref aP0_SDTXMLPop3, aP1_OrigemCFERecebido, aP2_SDTDadosDorraViaMail, aP3_MailID, out aP4_isErro);
			return AV53isErro ;
		}

		/// <summary>
		/// It loads the same fields as execute but runs through SubmitImpl, and reads the outputs
		/// back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTXMLPop3 aP0_SDTXMLPop3 ,
								   short aP1_OrigemCFERecebido ,
								   SdtSDTDadosDorraViaMail aP2_SDTDadosDorraViaMail ,
								   Guid aP3_MailID ,
								   out bool aP4_isErro )
		{
			this.AV51SDTXMLPop3 = aP0_SDTXMLPop3;
			this.AV60OrigemCFERecebido = aP1_OrigemCFERecebido;
			this.AV59SDTDadosDorraViaMail = aP2_SDTDadosDorraViaMail;
			this.AV61MailID = aP3_MailID;
			this.AV53isErro = false ;
			SubmitImpl();
			aP0_SDTXMLPop3=this.AV51SDTXMLPop3;
			aP4_isErro=this.AV53isErro;
		}

		protected override void ExecutePrivate( )
		{
			AV53isErro = false;
			AV18EmpRuc = AV51SDTXMLPop3.gxTpr_Cfepop3ruc;
			AV42Nomearquivo = AV51SDTXMLPop3.gxTpr_Nomearquivo;
			AV20Extensao = AV51SDTXMLPop3.gxTpr_Extensao;
			AV21FleEmail = AV51SDTXMLPop3.gxTpr_Fleemail;
			AV40FleEmitente = AV51SDTXMLPop3.gxTpr_Fleemitente;
			// Colons are not valid in Windows file names, so "a:b.xml" becomes "a_b.xml" before it
			// is used as a file path.
			AV42Nomearquivo = StringUtil.StringReplace( AV42Nomearquivo, ":", "_");
			// This is the path used for the error copy, for example "...\XMLPOP3\x.xml" becomes
			// "...\XMLPOP3\ProcErroXML\x.xml"; a name without "XMLPOP3" is left unchanged.
			AV54auxNomearquivo = StringUtil.StringReplace( AV42Nomearquivo, "XMLPOP3", "XMLPOP3\\ProcErroXML");
			GXt_char1 = AV12ParDirArquivos;
			// The directory from pnuc029 is joined by plain concatenation, so it must end with a
			// separator for "XMLPOP3\" to become a subfolder.
			new pnuc029(context ).execute( out  GXt_char1) ;
			AV12ParDirArquivos = GXt_char1 + "XMLPOP3\\";
			if ( ! Directory.Exists(AV12ParDirArquivos) )
			{
				Directory.CreateDirectory(AV12ParDirArquivos);
			}
			try
			{
				// The working file holds the decoded content while the handlers run, and it is
				// deleted at the end of the success path.
				AV19File.Source = AV42Nomearquivo;
				AV19File.FromBase64(AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64);
				AV8XML = "";
				GXt_char1 = AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
				// pnuc098 fills AV8XML from the base64 text and may rewrite the base64 through its
				// ref argument; the rewritten value is stored back into the SDT.
				new pnuc098(context ).execute(  "", ref  AV8XML, ref  GXt_char1) ;
				AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = GXt_char1;
				AV39FirstTag = "";
				// Group 1 captures the bare element name even after a namespace prefix, for
				// example "<ns0:ACKCFE version=\"1.0\">" yields "ACKCFE". Because "?" is excluded
				// before the name, the "<?xml" declaration cannot match.
				AV43PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
				AV13RegExMatchCollection = GxRegex.Matches( AV8XML, AV43PatternRegEx);
				// Matches are indexed from 1 and the loop stops at the first one. With no match,
				// FirstTag stays "" and the final else branch logs it as unrecognised.
				AV68GXV1 = 1;
				while ( AV68GXV1 <= AV13RegExMatchCollection.Count )
				{
					AV14RegExMatch = ((GxRegexMatch)AV13RegExMatchCollection.Item(AV68GXV1));
					if ( AV14RegExMatch.Groups.Count > 0 )
					{
						AV39FirstTag = AV14RegExMatch.Groups.Item(1);
						if (true) break;
					}
					AV68GXV1 = (int)(AV68GXV1+1);
				}
				// These are reset for each call and are given values only in the branches that go
				// on to call S131.
				AV62MailCFEtipo = 0;
				AV63MailCFESerie = "";
				AV64MailCFENumero = 0;
				AV65MailOrigin = 0;
				if ( StringUtil.StrCmp(AV39FirstTag, "ACKSobre") == 0 )
				{
					// Each branch fetches a description for its own code from pnuc020 and appends
					// the file name in brackets before logging.
					AV15LogErrCodigo = 78;
					GXt_char1 = AV16LogErrDescricao;
					new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
					AV16LogErrDescricao = GXt_char1;
					AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV42Nomearquivo + "]";
					S121 ();
					if (returnInSub) { cleanup(); return; }
					AV17CFEtipo = 0;
					// Only this branch passes ref XML to pcfe054, and it does not call S131, so
					// the mail row's CFE fields are not updated for ACKSobre.
					new pcfe054(context ).execute(  0L,  AV18EmpRuc,  2, ref  AV8XML,  AV42Nomearquivo,  AV19File.GetName(),  AV20Extensao,  0,  "",  AV17CFEtipo,  AV61MailID);
				}
				else if ( StringUtil.StrCmp(AV39FirstTag, "EnvioCFE_entreEmpresas") == 0 )
				{
					AV15LogErrCodigo = 79;
					GXt_char1 = AV16LogErrDescricao;
					new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
					AV16LogErrDescricao = GXt_char1;
					AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV42Nomearquivo + "]";
					S121 ();
					if (returnInSub) { cleanup(); return; }
					// pent008 parses and processes the inter-company envelope, returning the
					// parsed SDT, the reply XML, the envelope state, any rejection reasons and the
					// suggested acknowledgment file name.
					new pent008(context ).execute(ref  AV18EmpRuc,  AV60OrigemCFERecebido,  AV21FleEmail, ref  AV8XML,  0L, ref  AV22SDTEnvioCFE_EE,  AV59SDTDadosDorraViaMail, out  AV23XMLRetorno, out  AV24EntEstSobre, out  AV47SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV41NomeAcuseRecibo, out  AV25isAceito, out  AV26ErrorDsc);
					// Type, series and number come from the first adenda entry only, so Item(1)
					// needs at least one entry.
					AV62MailCFEtipo = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1)).gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
					AV63MailCFESerie = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1)).gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
					AV64MailCFENumero = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1)).gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
					AV65MailOrigin = 16;
					S131 ();
					if (returnInSub) { cleanup(); return; }
					// The acknowledgment email is sent only when pent008 produced a reply that is
					// not blank after right-trimming.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLRetorno)) )
					{
						S111 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				else if ( StringUtil.StrCmp(AV39FirstTag, "ACKCFE") == 0 )
				{
					AV15LogErrCodigo = 80;
					GXt_char1 = AV16LogErrDescricao;
					new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
					AV16LogErrDescricao = GXt_char1;
					AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV42Nomearquivo + "]";
					S121 ();
					if (returnInSub) { cleanup(); return; }
					// pcfe053 returns an acceptance SDT, and the stored values are taken from its
					// first detail item.
					new pcfe053(context ).execute(  AV18EmpRuc, ref  AV8XML,  2,  AV19File.GetName(),  AV42Nomearquivo, out  AV66SDTAceitacao_CFE);
					AV62MailCFEtipo = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem)AV66SDTAceitacao_CFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Cfetipo;
					AV63MailCFESerie = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem)AV66SDTAceitacao_CFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Cfeserie;
					AV64MailCFENumero = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem)AV66SDTAceitacao_CFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Cfenumero;
					AV65MailOrigin = 11;
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				else if ( StringUtil.StrCmp(AV39FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
				{
					AV15LogErrCodigo = 89;
					GXt_char1 = AV16LogErrDescricao;
					new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
					AV16LogErrDescricao = GXt_char1;
					AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV42Nomearquivo + "]";
					S121 ();
					if (returnInSub) { cleanup(); return; }
					// pent010 parses the annulment list, and again only the first CFEAnulado item
					// supplies the stored values.
					new pent010(context ).execute(ref  AV8XML, out  AV67SDTCFEsAnuladosRechazoDGI);
					AV62MailCFEtipo = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV67SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(1)).gxTpr_Tipocfe;
					AV63MailCFESerie = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV67SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(1)).gxTpr_Serie;
					AV64MailCFENumero = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV67SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(1)).gxTpr_Nrocfe;
					AV65MailOrigin = 17;
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Setting TipoLog to 2 overrides the default of 3 for this one S121 call. The
					// description comes from pcfe025 with the unknown tag in quotes, for example
					// "...\"Foo\" [file.xml]".
					AV27TipoLog = 2;
					AV15LogErrCodigo = 75;
					GXt_char1 = AV16LogErrDescricao;
					new pcfe025(context ).execute(  AV15LogErrCodigo,  0L, out  GXt_char1) ;
					AV16LogErrDescricao = GXt_char1 + "\"" + AV39FirstTag + "\"";
					AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV42Nomearquivo + "]";
					S121 ();
					if (returnInSub) { cleanup(); return; }
				}
				// The working file is removed only here on the success path; in the catch path the
				// error copy written to ProcErroXML stays on disk.
				AV19File.Delete();
			}
			catch ( Exception e )
			{
				// Any exception from decoding, parsing, the handlers or the database work reaches
				// this block and marks the call as failed for the caller.
				AV53isErro = true;
				GXt_char1 = AV56ParDirArquivosErro;
				new pnuc029(context ).execute( out  GXt_char1) ;
				AV56ParDirArquivosErro = GXt_char1 + "XMLPOP3\\ProcErroXML\\";
				if ( ! Directory.Exists(AV56ParDirArquivosErro) )
				{
					Directory.CreateDirectory(AV56ParDirArquivosErro);
				}
				// The same base64 content is written again under the ProcErroXML path so the
				// failing input is kept for inspection.
				AV19File.Source = AV54auxNomearquivo;
				AV19File.FromBase64(AV51SDTXMLPop3.gxTpr_Cfepop3xmlbase64);
				// The rollback comes before S121, so the log entry written afterwards is not
				// undone, and the commit in cleanup keeps it.
				context.RollbackDataStores("pcfe152",pr_default);
				AV16LogErrDescricao = e.ToString();
				// The whole input SDT is appended as JSON, base64 content included, so the log
				// entry carries the full input.
				AV16LogErrDescricao = AV16LogErrDescricao + " [" + AV51SDTXMLPop3.ToJSonString(false, true) + "]";
				AV16LogErrDescricao = "Error al registrar datos en la base de datos: " + AV16LogErrDescricao;
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// S111 builds one queued email that carries the pent008 reply XML as an attachment, sends
		/// it through pnuc372, then logs either the first reported error or a success code.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV15LogErrCodigo = 76;
			GXt_char1 = AV16LogErrDescricao;
			new pnuc020(context ).execute(  AV15LogErrCodigo, out  GXt_char1) ;
			AV16LogErrDescricao = GXt_char1;
			S121 ();
			if (returnInSub) return;
			AV30SDTFila_Email = new SdtSDTFila_Email(context);
			// For example, "ack:1" becomes "ack_1" and then "ack_1.xml", while a name that is
			// blank after cleaning falls back to "acuse_recibo.xml".
			AV41NomeAcuseRecibo = NomeArquivoLocal(AV41NomeAcuseRecibo);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41NomeAcuseRecibo)) )
			{
				AV41NomeAcuseRecibo = "acuse_recibo.xml";
			}
			else
			{
				// StringSearch is 1-based and returns 0 when the text is not found; it checks for
				// ".xml" anywhere in the lowercased name, not only at the end.
				if ( 0 == StringUtil.StringSearch( StringUtil.Lower( AV41NomeAcuseRecibo), ".xml", 1) )
				{
					AV41NomeAcuseRecibo += ".xml";
				}
			}
			AV48SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
			AV48SDTFila_EmailSendItem.gxTpr_Emailrecebedor = AV21FleEmail;
			AV48SDTFila_EmailSendItem.gxTpr_Nomerecebedor = AV40FleEmitente;
			if ( AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
			{
				AV45SDTEnvioCFE_EE_CFE = (SdtSDTEnvioCFE_EE_CFE_Adenda)AV22SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1);
			}
			else
			{
				AV45SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			}
			/* Using cursor P00WT3 */
			pr_default.execute(1, new Object[] {AV18EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				AV32EmpRazSocial = P00WT3_A810EmpRazSocial[0];
				AV33EmpEmailResponsavelRUT = P00WT3_A869EmpEmailResponsavelRUT[0];
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			AV31SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV31SDTVarEnvioEmailValores.gxTpr_Empruc = AV18EmpRuc;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV40FleEmitente;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV21FleEmail;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV32EmpRazSocial;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV33EmpEmailResponsavelRUT;
			AV31SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV22SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
			AV31SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV24EntEstSobre;
			// Clearing first keeps only the reasons from this call's pent008 result, copied one
			// for one into the template values.
			AV31SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
			AV69GXV2 = 1;
			while ( AV69GXV2 <= AV47SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
			{
				AV46SDTEnvioCFE_EERetorno_Motivo = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV47SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV69GXV2));
				AV50SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
				AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Motivo;
				AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Glosa;
				AV50SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV46SDTEnvioCFE_EERetorno_Motivo.gxTpr_Detalle;
				AV31SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV50SDTVarEnvioEmailValores_Motivo, 0);
				AV69GXV2 = (int)(AV69GXV2+1);
			}
			AV31SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV41NomeAcuseRecibo;
			// pnuc147, using the "ACS" template key, turns the collected values into the email
			// subject and body.
			new pnuc147(context ).execute(  "ACS",  AV31SDTVarEnvioEmailValores, out  AV34AssuntoEmail, out  AV35ConteudoEmail);
			AV48SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Assunto = AV34AssuntoEmail;
			AV48SDTFila_EmailSendItem.gxTpr_Informacoes.gxTpr_Mensagem = AV35ConteudoEmail;
			// The raw reply is written unchanged to a local file so it can be attached by absolute
			// path.
			AV36XMLWriter.Open( AV12ParDirArquivos+AV41NomeAcuseRecibo) ;
			AV36XMLWriter.WriteRawText(AV23XMLRetorno);
			AV36XMLWriter.Close();
			AV37auxFile.Source = AV12ParDirArquivos + AV41NomeAcuseRecibo;
			AV49SDTFila_EmailSendItemAnexo.gxTpr_Arquivo = AV37auxFile.GetAbsoluteName();
			AV48SDTFila_EmailSendItem.gxTpr_Anexos.Add(AV49SDTFila_EmailSendItemAnexo, 0);
			AV30SDTFila_Email.gxTpr_Sending.Add(AV48SDTFila_EmailSendItem, 0);
			GXt_char1 = "";
			new pnuc372(context ).execute(ref  AV30SDTFila_Email,  4,  AV38EmpCodigo,  AV18EmpRuc,  true,  0L,  false,  true, out  AV57isErroAux, out  GXt_char1) ;
			// The attachment file is deleted right after pnuc372 returns, so pnuc372 must finish
			// using it before then.
			AV37auxFile.Delete();
			AV15LogErrCodigo = 0;
			AV16LogErrDescricao = "";
			// A queue-level return error takes precedence. Otherwise each send item is checked,
			// and when several report errors the last one overwrites the earlier ones.
			if ( AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao)) )
			{
				AV15LogErrCodigo = AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo;
				AV16LogErrDescricao = AV30SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
			}
			else
			{
				AV70GXV3 = 1;
				while ( AV70GXV3 <= AV30SDTFila_Email.gxTpr_Sending.Count )
				{
					AV48SDTFila_EmailSendItem = (SdtSDTFila_Email_SendItem)AV30SDTFila_Email.gxTpr_Sending.Item(AV70GXV3);
					if ( AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao)) )
					{
						AV15LogErrCodigo = AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
						AV16LogErrDescricao = AV48SDTFila_EmailSendItem.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
					}
					AV70GXV3 = (int)(AV70GXV3+1);
				}
			}
			// With no error code and no text from any level, code 100 and a success message are
			// logged instead.
			if ( ( AV15LogErrCodigo == 0 ) && ( StringUtil.StrCmp(AV16LogErrDescricao, "") == 0 ) )
			{
				AV15LogErrCodigo = 100;
				AV16LogErrDescricao = "Acuse de recibo enviado correctamente";
			}
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Replaces every character that Path.GetInvalidFileNameChars reports for this platform
		/// with '_', so "../x" becomes ".._x" and the result stays a single name. It returns "" for
		/// null or for names made only of spaces and dots, for example " .. ".
		/// </summary>
		private static string NomeArquivoLocal( string nome )
		{
			if ( nome == null )
			{
				return "";
			}
			foreach ( char c in Path.GetInvalidFileNameChars() )
			{
				nome = nome.Replace(c, '_');
			}
			if ( nome.Trim().Trim('.').Length == 0 )
			{
				return "";
			}
			return nome;
		}

		/// <summary>
		/// S131 updates the mail row identified by AV61MailID with origin, number, series and type,
		/// then marks TNUC049 as updated in the smart cache so that cached reads of it are
		/// refreshed.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// Each null flag is passed just before its value; false means the value is written as
			// non-null.
			n2249MailOrigin = false;
			n2248MailCFENumero = false;
			n2247MailCFESerie = false;
			n2246MailCFEtipo = false;
			pr_default.execute(0, new Object[] {n2249MailOrigin, AV65MailOrigin, n2248MailCFENumero, AV64MailCFENumero, n2247MailCFESerie, AV63MailCFESerie, n2246MailCFEtipo, AV62MailCFEtipo, AV61MailID});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC049") ;
		}

		/// <summary>
		/// S121 writes one log entry through plog002. A TipoLog of 0 becomes 3 here, and resetting
		/// it to 0 afterwards means an override such as 2 applies to one entry only.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			if ( 0 == AV27TipoLog )
			{
				AV27TipoLog = 3;
			}
			new plog002(context ).execute(  AV18EmpRuc,  16,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV72Pgmname,  AV27TipoLog);
			AV27TipoLog = 0;
		}

		/// <summary>
		/// The commit runs on both the success and the error path, after the catch block has rolled
		/// back.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe152",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Every reference field is recreated here, so state from an earlier call on the same
		/// instance does not carry over into the next call.
		/// </summary>
		public override void initialize( )
		{
			AV18EmpRuc = "";
			AV42Nomearquivo = "";
			AV20Extensao = "";
			AV21FleEmail = "";
			AV40FleEmitente = "";
			AV54auxNomearquivo = "";
			AV12ParDirArquivos = "";
			AV19File = new GxFile(context.GetPhysicalPath());
			AV8XML = "";
			AV39FirstTag = "";
			AV43PatternRegEx = "";
			AV13RegExMatchCollection = new GxUnknownObjectCollection();
			AV14RegExMatch = new GxRegexMatch();
			AV63MailCFESerie = "";
			AV16LogErrDescricao = "";
			AV22SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV23XMLRetorno = "";
			AV24EntEstSobre = "";
			AV47SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV41NomeAcuseRecibo = "";
			AV26ErrorDsc = "";
			AV66SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
			AV67SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
			AV56ParDirArquivosErro = "";
			AV30SDTFila_Email = new SdtSDTFila_Email(context);
			AV48SDTFila_EmailSendItem = new SdtSDTFila_Email_SendItem(context);
			AV45SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV31SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV32EmpRazSocial = "";
			AV33EmpEmailResponsavelRUT = "";
			AV46SDTEnvioCFE_EERetorno_Motivo = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV50SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV34AssuntoEmail = "";
			AV35ConteudoEmail = "";
			AV36XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV37auxFile = new GxFile(context.GetPhysicalPath());
			AV49SDTFila_EmailSendItemAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			GXt_char1 = "";
			A2247MailCFESerie = "";
			// The cursor for P00WT3 fills these one-element arrays, and S111 reads them at index
			// 0.
			P00WT3_A810EmpRazSocial = new string[] {""} ;
			P00WT3_A869EmpEmailResponsavelRUT = new string[] {""} ;
			AV72Pgmname = "";
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pcfe152__logs(),
				 new Object[][] {
				 }
			);
			// Cursor 0, the mail update used by S131, has no result buffers, while cursor 1 binds
			// its two result columns to the P00WT3 arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe152__default(),
				 new Object[][] {
					 new Object[] {
					 }
					 , new Object[] {
					 P00WT3_A810EmpRazSocial, P00WT3_A869EmpEmailResponsavelRUT
					 }
				 }
			);
			AV72Pgmname = "PCFE152";
			AV72Pgmname = "PCFE152";
		}

		/// <summary>
		/// These fields hold the procedure variables shared between ExecutePrivate and the
		/// subroutines, and initialize resets them for each call.
		/// </summary>
		private short AV60OrigemCFERecebido ;
		private short AV62MailCFEtipo ;
		private short AV65MailOrigin ;
		private short AV15LogErrCodigo ;
		private short AV17CFEtipo ;
		private short AV27TipoLog ;
		private short A2249MailOrigin ;
		private short A2246MailCFEtipo ;
		private int AV68GXV1 ;
		private int AV64MailCFENumero ;
		private int AV69GXV2 ;
		private int AV70GXV3 ;
		private int A2248MailCFENumero ;
		private long AV38EmpCodigo ;
		private string AV18EmpRuc ;
		private string GXt_char1 ;
		private string AV72Pgmname ;
		private bool AV53isErro ;
		/// <summary>
		/// ExecutePrivate checks this after each subroutine call; S111, S121 and S131 reset it to
		/// false on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV25isAceito ;
		private bool AV57isErroAux ;
		/// <summary>
		/// These are the null indicators paired with the four mail columns sent by cursor 0.
		/// </summary>
		private bool n2249MailOrigin ;
		private bool n2248MailCFENumero ;
		private bool n2247MailCFESerie ;
		private bool n2246MailCFEtipo ;
		private string AV8XML ;
		private string AV23XMLRetorno ;
		private string AV35ConteudoEmail ;
		private string AV42Nomearquivo ;
		private string AV20Extensao ;
		private string AV21FleEmail ;
		private string AV40FleEmitente ;
		private string AV54auxNomearquivo ;
		private string AV12ParDirArquivos ;
		private string AV39FirstTag ;
		private string AV43PatternRegEx ;
		private string AV63MailCFESerie ;
		private string AV16LogErrDescricao ;
		private string AV24EntEstSobre ;
		private string AV41NomeAcuseRecibo ;
		private string AV26ErrorDsc ;
		private string AV56ParDirArquivosErro ;
		private string AV32EmpRazSocial ;
		private string AV33EmpEmailResponsavelRUT ;
		private string AV34AssuntoEmail ;
		private string A2247MailCFESerie ;
		private Guid AV61MailID ;
		private GXXMLWriter AV36XMLWriter ;
		private GxFile AV19File ;
		private GxFile AV37auxFile ;
		private GxRegexMatch AV14RegExMatch ;
		private GxUnknownObjectCollection AV13RegExMatchCollection ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTXMLPop3 AV51SDTXMLPop3 ;
		private SdtSDTXMLPop3 aP0_SDTXMLPop3 ;
		private SdtSDTDadosDorraViaMail AV59SDTDadosDorraViaMail ;
		private SdtSDTEnvioCFE_EE AV22SDTEnvioCFE_EE ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV47SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private SdtSDTAceitacao_CFE AV66SDTAceitacao_CFE ;
		private SdtSDTCFEsAnuladosRechazoDGI AV67SDTCFEsAnuladosRechazoDGI ;
		private IDataStoreProvider pr_default ;
		private SdtSDTFila_Email AV30SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV48SDTFila_EmailSendItem ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV45SDTEnvioCFE_EE_CFE ;
		private SdtSDTVarEnvioEmailValores AV31SDTVarEnvioEmailValores ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV46SDTEnvioCFE_EERetorno_Motivo ;
		private SdtSDTVarEnvioEmailValores_Motivo AV50SDTVarEnvioEmailValores_Motivo ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV49SDTFila_EmailSendItemAnexo ;
		private string[] P00WT3_A810EmpRazSocial ;
		private string[] P00WT3_A869EmpEmailResponsavelRUT ;
		private bool aP4_isErro ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// This is the cursor helper for the "LOGS" data store; it defines no cursors and reads no
	/// results.
	/// </summary>
	public class pcfe152__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The static definition array is created once, on first use, as an empty array.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}
	}

}
