/*
 * Processes one interchange queue item whose XML is an acknowledgment, an inter-company invoice
 * submission or an annulment list, and routes it by its first recognised root tag. ExecutePrivate
 * strips whitespace from the XML and normalises it, writes it to a file, and finds the tag. For
 * the two ACK tags it also checks through the database whether the issuing branch is active. It
 * then calls the handler procedure for that tag, writing a log entry through S121 at each outcome.
 * The pint002__default helper defines the five SQL cursors that ExecutePrivate and its
 * S-subroutines run through pr_default by index, and pint002__logs defines none.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Callers pass data in through execute, executeUdp or executeSubmit, which store it in fields.
	/// ExecutePrivate and the S-subroutines then share those fields instead of passing parameters.
	/// Every exit path runs cleanup.
	/// </summary>
	public class pint002 : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public pint002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry point: reuses the caller's context. IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pint002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

		/// <summary>
		/// The queue item is passed by ref because ExecutePrivate may change it, for example by
		/// clearing Intxml or rewriting routing fields. The caller gets back the changed object.
		/// aP1_importacaoXML is stored but not read by the processing shown.
		/// </summary>
		public void execute( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                           string aP1_importacaoXML ,
                           out bool aP2_isErro )
		{
			this.AV19SDTFilaIntercambio = aP0_SDTFilaIntercambio;
			this.AV43importacaoXML = aP1_importacaoXML;
			this.AV13isErro = false ;
			initialize();
			ExecutePrivate();
			aP0_SDTFilaIntercambio=this.AV19SDTFilaIntercambio;
			aP2_isErro=this.AV13isErro;
		}

		/// <summary>
		/// Same as execute, but returns the error flag instead of using an out parameter. true
		/// means the item failed.
		/// </summary>
		public bool executeUdp( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                              string aP1_importacaoXML )
		{
			execute(ref aP0_SDTFilaIntercambio, aP1_importacaoXML, out aP2_isErro);
			return AV13isErro ;
		}

		/// <summary>
		/// Queues the work through SubmitImpl instead of running it inline. The values copied back
		/// right after may not yet reflect the processing.
		/// </summary>
		public void executeSubmit( ref SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ,
                                 string aP1_importacaoXML ,
                                 out bool aP2_isErro )
		{
			this.AV19SDTFilaIntercambio = aP0_SDTFilaIntercambio;
			this.AV43importacaoXML = aP1_importacaoXML;
			this.AV13isErro = false ;
			SubmitImpl();
			aP0_SDTFilaIntercambio=this.AV19SDTFilaIntercambio;
			aP2_isErro=this.AV13isErro;
		}

		/// <summary>
		/// Any exception inside the try, including malformed XML from LoadXml, ends in the catch.
		/// The catch rolls back, logs and sets isErro, so the caller always receives a flag instead
		/// of an exception.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				AV13isErro = false ;
				// pnuc308's out value decides later whether the submission reply is published
				// (true) or stored through pnuc720 (false).
				GXt_boolean1 = AV48isNuvem;
				new pnuc308(context ).execute( out  GXt_boolean1) ;
				AV48isNuvem = GXt_boolean1;
				AV21XML = AV19SDTFilaIntercambio.gxTpr_Intxml;
				// Removes every tab, LF and CR before parsing, for example "<a>\n\t<b/>" becomes
				// "<a><b/>".
				AV21XML = System.Text.RegularExpressions.Regex.Replace(AV21XML, "\\t|\\n|\\r","");
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				// With no resolver, LoadXml fetches no external DTDs or entities while parsing.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(AV21XML);
				// The text is replaced by the parser's own serialisation, so later regexes and
				// handlers see one consistent form of the XML.
				AV21XML = xmlDocument.OuterXml;
				// An empty item skips all processing and logging, and isErro stays false.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21XML)) )
				{
					AV15Nomearquivo = AV19SDTFilaIntercambio.gxTpr_Intnombrearchivo;
					// pnuc098 receives the XML by ref and fills AV42XMLBase64. That text becomes
					// AV8File's content under the item's file name, and its name is passed to the
					// ACK handlers later.
					new pnuc098(context ).execute(  "", ref  AV21XML, ref  AV42XMLBase64) ;
					AV8File.Source = AV15Nomearquivo;
					AV8File.FromBase64(AV42XMLBase64);
					// pcfe165's validation outputs are filled here but not used by the branching
					// below. AV24XMLTipo is passed to pcfe166.
					new pcfe165(context ).execute(  AV21XML, out  AV23isXMLValido, out  AV24XMLTipo, out  AV25AuxTipoLog, out  AV26AuxLogErrCodigo, out  AV27AuxLogErrDescricao) ;
					AV11FirstTag = "";
					// Matches an opening tag that may carry a namespace prefix, for example
					// "<ns0:ACKCFE xmlns:ns0=...>" yields "ACKCFE". The "<?xml" declaration is
					// excluded because '?' may not follow '<'.
					AV16PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
					AV18RegExMatchCollection = GxRegex.Matches(AV21XML, AV16PatternRegEx);
					// GxRegex collections are indexed from 1 here, so the loop runs from 1 to
					// Count inclusive.
					AV67GXV1 = 1;
					while ( AV67GXV1 <= AV18RegExMatchCollection.Count )
					{
						AV17RegExMatch = ((GxRegexMatch)(AV18RegExMatchCollection.Item(AV67GXV1)));
						if ( AV17RegExMatch.Groups.Count > 0 )
						{
							AV11FirstTag = AV17RegExMatch.Groups.Item(1);
							// The first match wins, so the earliest of the four tags in the
							// document decides the branch. If none occurs, AV11FirstTag stays ""
							// and the unknown-tag branch runs.
							if (true) break;
						}
						AV67GXV1 = (int)(AV67GXV1+1);
					}
					// AV10EmpRuc from pcfe166 is the company key used by the cursors, by S151 and
					// by every log entry from S121.
					new pcfe166(context ).execute(  AV24XMLTipo,  AV21XML, out  AV10EmpRuc, out  AV22exception) ;
					// Defaults to active, so submissions and annulments, and ACKs without an
					// emitter ID, always reach their handler.
					AV55IsSucursalAtiva = true;
					if ( ( StringUtil.StrCmp(AV11FirstTag, "ACKSobre") == 0 ) || ( StringUtil.StrCmp(AV11FirstTag, "ACKCFE") == 0 ) )
					{
						// S131 fills AV59CFEIDEmissor from the IDEmisor element, if the XML has
						// one.
						S131 ();
						if (returnInSub) { cleanup(); return; }
						// An ID of 0 means no IDEmisor was read, so the branch lookup is skipped
						// and the item counts as active.
						if ( ! ( 0 == AV59CFEIDEmissor ) )
						{
							/* Using cursor P01IY2 */
							pr_default.execute(0, new Object[] {AV10EmpRuc, AV59CFEIDEmissor});
							// Only the first row is used, taking the company code of the stored
							// document with this company and emitter ID. If no row exists,
							// AV60auxEmpCodigo keeps its previous value.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A452CFEIDEmissor = P01IY2_A452CFEIDEmissor[0];
								A446CFEEmpRuc = P01IY2_A446CFEEmpRuc[0];
								A1EmpCodigo = P01IY2_A1EmpCodigo[0];
								A26CFEtipo = P01IY2_A26CFEtipo[0];
								A27CFESerie = P01IY2_A27CFESerie[0];
								A28CFENumero = P01IY2_A28CFENumero[0];
								AV60auxEmpCodigo = A1EmpCodigo;
								if (true) break;
							}
							pr_default.close(0);
							/* Using cursor P01IY3 */
							pr_default.execute(1, new Object[] {AV60auxEmpCodigo});
							// Reads the branch status for that company code. If no row is found,
							// AV56EmpSucStatus keeps its previous value, starting at 1 from
							// initialize, so the item counts as active.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1EmpCodigo = P01IY3_A1EmpCodigo[0];
								A1285EmpSucStatus = P01IY3_A1285EmpSucStatus[0];
								OV56EmpSucStatus = AV56EmpSucStatus;
								AV56EmpSucStatus = A1285EmpSucStatus;
								if (true) break;
							}
							pr_default.close(1);
							// Only status 1 counts as active. Any other value, for example 3,
							// sends the item to the rejection branch below.
							if ( AV56EmpSucStatus == 1 )
							{
								AV55IsSucursalAtiva = true;
							}
							else
							{
								AV55IsSucursalAtiva = false;
							}
						}
					}
					if ( AV55IsSucursalAtiva )
					{
						if ( StringUtil.StrCmp(AV11FirstTag, "ACKSobre") == 0 )
						{
							// Each branch passes its own message code to pnuc020 and logs the
							// returned text as an informational entry (TipoLog 2) before calling
							// the handler.
							AV9LogErrCodigo = 78;
							GXt_char2 = AV14LogErrDescricao;
							new pnuc020(context ).execute(  AV9LogErrCodigo, out  GXt_char2) ;
							AV14LogErrDescricao = GXt_char2;
							// The file name is added in brackets, for example "text [file.xml]",
							// so the log identifies which file the ACK came from.
							AV14LogErrDescricao = AV14LogErrDescricao+" ["+AV15Nomearquivo+"]";
							AV20TipoLog = 2;
							S121 ();
							if (returnInSub) { cleanup(); return; }
							AV38CFEtipo = 0;
							// pcfe054 gets a CFE type of 0, an empty extension and an empty
							// MailID, since none of these are filled for this path.
							new pcfe054(context ).execute(  0,  AV10EmpRuc,  2, ref  AV21XML,  AV15Nomearquivo,  AV8File.GetName(),  AV39Extensao,  0,  "",  AV38CFEtipo,  AV40MailID) ;
						}
						else if ( StringUtil.StrCmp(AV11FirstTag, "EnvioCFE_entreEmpresas") == 0 )
						{
							AV9LogErrCodigo = 79;
							GXt_char2 = AV14LogErrDescricao;
							new pnuc020(context ).execute(  AV9LogErrCodigo, out  GXt_char2) ;
							AV14LogErrDescricao = GXt_char2;
							AV20TipoLog = 2;
							S121 ();
							if (returnInSub) { cleanup(); return; }
							// pent008 processes the submission and returns a reply XML in
							// AV33XMLRetorno. An empty reply means nothing is sent back and no
							// mail is considered.
							new pent008(context ).execute( ref  AV10EmpRuc,  6,  AV36FleEmail, ref  AV21XML,  0, ref  AV35SDTEnvioCFE_EE,  AV34SDTDadosDorraViaMail, out  AV33XMLRetorno, out  AV32EntEstSobre, out  AV31SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV30NomeAcuseRecibo, out  AV29isAceito, out  AV28ErrorDsc) ;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33XMLRetorno)) )
							{
								// The reply goes the other way, so the roles are swapped. With
								// Intemiempruc "A" and Intrcpempruc "B" on input, the outgoing
								// item gets Intemiempruc "B" and Intrcpempruc "A".
								AV50EmpresaRUC = AV19SDTFilaIntercambio.gxTpr_Intrcpempruc;
								AV51ClienteRUC = AV19SDTFilaIntercambio.gxTpr_Intemiempruc;
								// S111 looks up the counterpart's endpoint URL and technical
								// contact e-mail by AV51ClienteRUC.
								S111 ();
								if (returnInSub) { cleanup(); return; }
								// Here the input item itself is rewritten with the reply XML,
								// state "N" and zero attempts, and the caller sees this through
								// the ref parameter. The published copy also gets action "E" and
								// type "RS".
								if ( AV48isNuvem )
								{
									AV19SDTFilaIntercambio.gxTpr_Intwsvurl = AV52RecWsvURL;
									AV19SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV53RecRespTecEmail;
									AV19SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
									AV19SDTFilaIntercambio.gxTpr_Intemiempruc = AV50EmpresaRUC;
									AV19SDTFilaIntercambio.gxTpr_Intrcpempruc = AV51ClienteRUC;
									GXt_dtime3 = (DateTime)(DateTime.MinValue);
									new pnuc140(context ).execute( out  GXt_dtime3) ;
									AV19SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime3;
									AV19SDTFilaIntercambio.gxTpr_Intxml = AV33XMLRetorno;
									AV19SDTFilaIntercambio.gxTpr_Intintentos = 0;
									// The clone is taken after the original has been rewritten, so
									// it starts from the reply data and only needs its extra
									// fields set.
									AV54auxSDTFilaIntercambio = (SdtSDTFilaIntercambio)(AV19SDTFilaIntercambio.Clone());
									AV54auxSDTFilaIntercambio.gxTpr_Intwsvurl = AV52RecWsvURL;
									AV54auxSDTFilaIntercambio.gxTpr_Inttecnicoemail = AV53RecRespTecEmail;
									AV54auxSDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
									AV54auxSDTFilaIntercambio.gxTpr_Intemiempruc = AV50EmpresaRUC;
									AV54auxSDTFilaIntercambio.gxTpr_Intrcpempruc = AV51ClienteRUC;
									AV54auxSDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
									GXt_dtime3 = (DateTime)(DateTime.MinValue);
									new pnuc140(context ).execute( out  GXt_dtime3) ;
									AV54auxSDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime3;
									AV54auxSDTFilaIntercambio.gxTpr_Inttipo = "RS";
									AV54auxSDTFilaIntercambio.gxTpr_Intxml = AV33XMLRetorno;
									AV54auxSDTFilaIntercambio.gxTpr_Intintentos = 0;
									// A non-zero queue publish error code sets isErro, is logged
									// and stops the mail.
									new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV54auxSDTFilaIntercambio.ToJSonString(false, true), out  AV49ErrorCode, out  AV28ErrorDsc) ;
									if ( AV49ErrorCode != 0 )
									{
										AV13isErro = true;
										AV14LogErrDescricao = AV28ErrorDsc;
										AV20TipoLog = 1;
										S121 ();
										if (returnInSub) { cleanup(); return; }
									}
									// S141 reads the company's EmpInterEnvEmail flag. Only "S"
									// triggers the pnuc076 call.
									S141 ();
									if (returnInSub) { cleanup(); return; }
									// On this path a failed publish also suppresses the mail,
									// unlike the stored path below.
									if ( ! AV13isErro && ( StringUtil.StrCmp(AV66EmpInterEnvEmail, "S") == 0 ) )
									{
										// S151 must run first: it uses the clone's CFE type,
										// series and number to fill AV65FilIdLote, which is passed
										// to pnuc076.
										S151 ();
										if (returnInSub) { cleanup(); return; }
										// Dedicated empty variables are used for the last three
										// arguments, so pnuc076 receives variables instead of
										// literals.
										AV62Empty_EmailEnvio = "";
										AV64Empty_ArquivoExportacao = "";
										AV63Empty_TipoExportacao = 0;
										// Called with action 7 and the swapped RUCs of the reply,
										// so the mail refers to the reply document identified by
										// type, series and number.
										new pnuc076(context ).execute(  0,  AV50EmpresaRUC,  AV51ClienteRUC,  AV54auxSDTFilaIntercambio.gxTpr_Cfenumero,  AV54auxSDTFilaIntercambio.gxTpr_Cfeserie,  AV54auxSDTFilaIntercambio.gxTpr_Cfetipo,  7,  "",  AV65FilIdLote,  0,  0,  AV62Empty_EmailEnvio,  AV64Empty_ArquivoExportacao,  AV63Empty_TipoExportacao) ;
									}
								}
								else
								{
									// Without pnuc308's flag the original item is left unchanged
									// and only the reply copy is built and stored.
									AV54auxSDTFilaIntercambio = (SdtSDTFilaIntercambio)(AV19SDTFilaIntercambio.Clone());
									AV54auxSDTFilaIntercambio.gxTpr_Intwsvurl = AV52RecWsvURL;
									AV54auxSDTFilaIntercambio.gxTpr_Inttecnicoemail = AV53RecRespTecEmail;
									AV54auxSDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
									AV54auxSDTFilaIntercambio.gxTpr_Intemiempruc = AV50EmpresaRUC;
									AV54auxSDTFilaIntercambio.gxTpr_Intrcpempruc = AV51ClienteRUC;
									AV54auxSDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
									GXt_dtime3 = (DateTime)(DateTime.MinValue);
									new pnuc140(context ).execute( out  GXt_dtime3) ;
									AV54auxSDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime3;
									AV54auxSDTFilaIntercambio.gxTpr_Inttipo = "RS";
									AV54auxSDTFilaIntercambio.gxTpr_Intxml = AV33XMLRetorno;
									AV54auxSDTFilaIntercambio.gxTpr_Intintentos = 0;
									// Intcodigo is reset to 0 before the clone is handed to
									// pnuc720. pnuc720 returns a code in AV47IntCodigo, which is
									// not used afterwards.
									AV54auxSDTFilaIntercambio.gxTpr_Intcodigo = 0;
									new pnuc720(context ).execute(  AV54auxSDTFilaIntercambio, out  AV47IntCodigo) ;
									S141 ();
									if (returnInSub) { cleanup(); return; }
									// No error check is made here, because the stored path sets no
									// error flag before the mail.
									if ( StringUtil.StrCmp(AV66EmpInterEnvEmail, "S") == 0 )
									{
										S151 ();
										if (returnInSub) { cleanup(); return; }
										AV62Empty_EmailEnvio = "";
										AV64Empty_ArquivoExportacao = "";
										AV63Empty_TipoExportacao = 0;
										new pnuc076(context ).execute(  0,  AV50EmpresaRUC,  AV51ClienteRUC,  AV54auxSDTFilaIntercambio.gxTpr_Cfenumero,  AV54auxSDTFilaIntercambio.gxTpr_Cfeserie,  AV54auxSDTFilaIntercambio.gxTpr_Cfetipo,  7,  "",  AV65FilIdLote,  0,  0,  AV62Empty_EmailEnvio,  AV64Empty_ArquivoExportacao,  AV63Empty_TipoExportacao) ;
									}
								}
							}
						}
						else if ( StringUtil.StrCmp(AV11FirstTag, "ACKCFE") == 0 )
						{
							AV9LogErrCodigo = 80;
							GXt_char2 = AV14LogErrDescricao;
							new pnuc020(context ).execute(  AV9LogErrCodigo, out  GXt_char2) ;
							AV14LogErrDescricao = GXt_char2;
							AV14LogErrDescricao = AV14LogErrDescricao+" ["+AV15Nomearquivo+"]";
							AV20TipoLog = 2;
							S121 ();
							if (returnInSub) { cleanup(); return; }
							// pcfe053 receives the file's name and the item's file name, and
							// returns an acceptance structure that is not read afterwards.
							new pcfe053(context ).execute(  AV10EmpRuc, ref  AV21XML,  2,  AV8File.GetName(),  AV15Nomearquivo, out  AV41SDTAceitacao_CFE) ;
						}
						else if ( StringUtil.StrCmp(AV11FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
						{
							AV9LogErrCodigo = 89;
							GXt_char2 = AV14LogErrDescricao;
							new pnuc020(context ).execute(  AV9LogErrCodigo, out  GXt_char2) ;
							AV14LogErrDescricao = GXt_char2;
							AV20TipoLog = 2;
							S121 ();
							if (returnInSub) { cleanup(); return; }
							// pent010 parses the annulment XML into AV37SDTCFEsAnuladosRechazoDGI,
							// which is not read afterwards.
							new pent010(context ).execute( ref  AV21XML, out  AV37SDTCFEsAnuladosRechazoDGI) ;
						}
						else
						{
							// This is reached when the ACK branch check passed but the tag is none
							// of the four. It also catches an empty tag, because only the ACK tags
							// can make AV55IsSucursalAtiva false.
							AV13isErro = true;
							AV20TipoLog = 2;
							AV9LogErrCodigo = 75;
							GXt_char2 = AV14LogErrDescricao;
							new pcfe025(context ).execute(  AV9LogErrCodigo,  0, out  GXt_char2) ;
							// The tag is appended in double quotes, for example an empty tag gives
							// the text followed by "".
							AV14LogErrDescricao = GXt_char2+"\""+AV11FirstTag+"\"";
							S121 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					else
					{
						// Status 3 gets its own message code. Any other inactive status, or none
						// found, uses the general one.
						if ( AV56EmpSucStatus == 3 )
						{
							AV9LogErrCodigo = 551;
						}
						else
						{
							AV9LogErrCodigo = 550;
						}
						// The caller's item loses its XML and the entry is logged with TipoLog 1,
						// unlike the informational entries above.
						AV19SDTFilaIntercambio.gxTpr_Intxml = "";
						AV13isErro = true;
						AV20TipoLog = 1;
						GXt_char2 = AV14LogErrDescricao;
						new pcfe025(context ).execute(  AV9LogErrCodigo,  0, out  GXt_char2) ;
						AV14LogErrDescricao = GXt_char2+"\""+AV11FirstTag+"\"";
						AV20TipoLog = 1;
						S121 ();
						if (returnInSub) { cleanup(); return; }
					}
					// Reached only on the normal path. An exception or an early return from a
					// subroutine leaves the file in place.
					AV8File.Delete();
				}
			}
			catch ( Exception e )
			{
				// Any failure marks the item as failed, undoes uncommitted changes on the default
				// store, and logs the full exception text.
				AV13isErro = true;
				context.RollbackDataStores("pint002",pr_default);
				AV14LogErrDescricao = e.ToString() ;
				AV14LogErrDescricao = "Error al registrar datos en la base de datos: "+AV14LogErrDescricao;
				AV20TipoLog = 1;
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			// cleanup runs once here on the normal and catch paths, and at each early return
			// above.
			cleanup();
		}

		/// <summary>
		/// Scans every matching row for the RUC and keeps the last row's values. If there are no
		/// rows, the previous values stay, which are "" after initialize. The null flags are read
		/// but not used.
		/// </summary>
		protected void S111( )
		{
			/* 'DADOS EMPRESA' Routine */
			returnInSub = false;
			/* Using cursor P01IY4 */
			pr_default.execute(2, new Object[] {AV51ClienteRUC});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A258RecRUC = P01IY4_A258RecRUC[0];
				A2316RecWsvURL = P01IY4_A2316RecWsvURL[0];
				n2316RecWsvURL = P01IY4_n2316RecWsvURL[0];
				A2317RecRespTecEmail = P01IY4_A2317RecRespTecEmail[0];
				n2317RecRespTecEmail = P01IY4_n2317RecRespTecEmail[0];
				A257RecCodigo = P01IY4_A257RecCodigo[0];
				// These two fields set the routing of the reply item built by the caller.
				AV52RecWsvURL = A2316RecWsvURL;
				AV53RecRespTecEmail = A2317RecRespTecEmail;
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Writes one log entry from whatever AV14LogErrDescricao and AV10EmpRuc hold at the call.
		/// Callers must set the description first.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVA LOG' Routine */
			returnInSub = false;
			new plog009(context ).execute(  AV19SDTFilaIntercambio,  AV14LogErrDescricao,  AV10EmpRuc) ;
		}

		/// <summary>
		/// Scans every node of the XML and keeps the value of the last node named IDEmisor. If
		/// there is none, AV59CFEIDEmissor keeps its previous value.
		/// </summary>
		protected void S131( )
		{
			/* 'LE CODIGO QUE ESTA NO XML' Routine */
			returnInSub = false;
			AV58auxXML = AV21XML;
			// Removes a single line break that directly follows the first 76 characters. For
			// example, 76 characters then "\r\n" become one unbroken line. Any other breaks are
			// left alone.
			AV58auxXML = GxRegex.Replace( AV58auxXML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
			AV57XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV57XMLReader.OpenFromString(AV58auxXML);
			AV57XMLReader.Read();
			while ( ! ( AV57XMLReader.EOF ) )
			{
				// The comparison also accepts any letter case of the name, for example "idemisor".
				if ( ( StringUtil.StrCmp(AV57XMLReader.LocalName, "IDEmisor") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV57XMLReader.LocalName), "IDEMISOR") == 0 ) )
				{
					// Val parses the value with "." as the decimal separator, and the cast to long
					// drops any fraction.
					AV59CFEIDEmissor = (long)(NumberUtil.Val( AV57XMLReader.Value, "."));
				}
				AV57XMLReader.Read();
			}
		}

		/// <summary>
		/// Reads the first company row for AV50EmpresaRUC. The flag is reset to "" first, so with
		/// no row no mail is sent.
		/// </summary>
		protected void S141( )
		{
			/* 'BUSCOU EMAIL' Routine */
			returnInSub = false;
			AV66EmpInterEnvEmail = "";
			/* Using cursor P01IY5 */
			pr_default.execute(3, new Object[] {AV50EmpresaRUC});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P01IY5_A156EmpRuc[0];
				A2361EmpInterEnvEmail = P01IY5_A2361EmpInterEnvEmail[0];
				n2361EmpInterEnvEmail = P01IY5_n2361EmpInterEnvEmail[0];
				OV66EmpInterEnvEmail = AV66EmpInterEnvEmail;
				AV66EmpInterEnvEmail = A2361EmpInterEnvEmail;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the entry with the highest EntIdRespuesta (DESC ordering, first row) for this
		/// company and document. If no row exists, AV65FilIdLote keeps its previous value.
		/// </summary>
		protected void S151( )
		{
			/* 'BUSCA CFE ID PARA O EMAIL' Routine */
			returnInSub = false;
			/* Using cursor P01IY6 */
			pr_default.execute(4, new Object[] {AV10EmpRuc, AV54auxSDTFilaIntercambio.gxTpr_Cfetipo, AV54auxSDTFilaIntercambio.gxTpr_Cfeserie, AV54auxSDTFilaIntercambio.gxTpr_Cfenumero});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A286EntNumero = P01IY6_A286EntNumero[0];
				A285EntSerie = P01IY6_A285EntSerie[0];
				A284EntTipo = P01IY6_A284EntTipo[0];
				A156EmpRuc = P01IY6_A156EmpRuc[0];
				A835EntIdRespuesta = P01IY6_A835EntIdRespuesta[0];
				n835EntIdRespuesta = P01IY6_n835EntIdRespuesta[0];
				A282EntRutEmi = P01IY6_A282EntRutEmi[0];
				AV65FilIdLote = A835EntIdRespuesta;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Must be the last call on every path. It closes cursors, closes connections only when
		/// this instance owns the context, and then calls ExitApp.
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
		/// Resets all working fields and builds the data store providers. The buffer arrays created
		/// here must be the same objects passed to pr_default below, because getResults writes into
		/// them.
		/// </summary>
		public override void initialize( )
		{
			AV21XML = "";
			AV15Nomearquivo = "";
			AV42XMLBase64 = "";
			AV8File = new GxFile(context.GetPhysicalPath());
			AV24XMLTipo = "";
			AV27AuxLogErrDescricao = "";
			AV11FirstTag = "";
			AV16PatternRegEx = "";
			AV18RegExMatchCollection = new GxUnknownObjectCollection();
			AV17RegExMatch = new GxRegexMatch();
			AV10EmpRuc = "";
			AV22exception = "";
			P01IY2_A452CFEIDEmissor = new long[1] ;
			P01IY2_A446CFEEmpRuc = new string[] {""} ;
			P01IY2_A1EmpCodigo = new long[1] ;
			P01IY2_A26CFEtipo = new short[1] ;
			P01IY2_A27CFESerie = new string[] {""} ;
			P01IY2_A28CFENumero = new int[1] ;
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			P01IY3_A1EmpCodigo = new long[1] ;
			P01IY3_A1285EmpSucStatus = new short[1] ;
			// Starts at 1 so that a failed branch status lookup counts as active.
			AV56EmpSucStatus = 1;
			AV14LogErrDescricao = "";
			AV39Extensao = "";
			AV40MailID = System.Guid.Empty;
			AV36FleEmail = "";
			AV35SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV34SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			AV33XMLRetorno = "";
			AV32EntEstSobre = "";
			AV31SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV30NomeAcuseRecibo = "";
			AV28ErrorDsc = "";
			AV50EmpresaRUC = "";
			AV51ClienteRUC = "";
			AV52RecWsvURL = "";
			AV53RecRespTecEmail = "";
			AV54auxSDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			// This starting value is always overwritten by S141 before it is read.
			AV66EmpInterEnvEmail = "S";
			AV62Empty_EmailEnvio = "";
			AV64Empty_ArquivoExportacao = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV41SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
			AV37SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
			GXt_char2 = "";
			P01IY4_A258RecRUC = new string[] {""} ;
			P01IY4_A2316RecWsvURL = new string[] {""} ;
			P01IY4_n2316RecWsvURL = new bool[] {false} ;
			P01IY4_A2317RecRespTecEmail = new string[] {""} ;
			P01IY4_n2317RecRespTecEmail = new bool[] {false} ;
			P01IY4_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A2316RecWsvURL = "";
			A2317RecRespTecEmail = "";
			AV58auxXML = "";
			AV57XMLReader = new GXXMLReader(context.GetPhysicalPath());
			P01IY5_A156EmpRuc = new string[] {""} ;
			P01IY5_A2361EmpInterEnvEmail = new string[] {""} ;
			P01IY5_n2361EmpInterEnvEmail = new bool[] {false} ;
			A156EmpRuc = "";
			A2361EmpInterEnvEmail = "";
			OV66EmpInterEnvEmail = "";
			P01IY6_A286EntNumero = new int[1] ;
			P01IY6_A285EntSerie = new string[] {""} ;
			P01IY6_A284EntTipo = new short[1] ;
			P01IY6_A156EmpRuc = new string[] {""} ;
			P01IY6_A835EntIdRespuesta = new long[1] ;
			P01IY6_n835EntIdRespuesta = new bool[] {false} ;
			P01IY6_A282EntRutEmi = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			// The logs store has no cursors, so its provider gets an empty buffer list.
			pr_logs = new DataStoreProvider(context, new pint002__logs(),
				new Object[][] {
				}
			);
			// The order of the buffer groups must match the cursor order in pint002__default. The
			// index passed to pr_default.execute (0 to 4) selects both the cursor and its buffers.
			pr_default = new DataStoreProvider(context, new pint002__default(),
				new Object[][] {
					new Object[] {
					P01IY2_A452CFEIDEmissor, P01IY2_A446CFEEmpRuc, P01IY2_A1EmpCodigo, P01IY2_A26CFEtipo, P01IY2_A27CFESerie, P01IY2_A28CFENumero
					}
					, new Object[] {
					P01IY3_A1EmpCodigo, P01IY3_A1285EmpSucStatus
					}
					, new Object[] {
					P01IY4_A258RecRUC, P01IY4_A2316RecWsvURL, P01IY4_n2316RecWsvURL, P01IY4_A2317RecRespTecEmail, P01IY4_n2317RecRespTecEmail, P01IY4_A257RecCodigo
					}
					, new Object[] {
					P01IY5_A156EmpRuc, P01IY5_A2361EmpInterEnvEmail, P01IY5_n2361EmpInterEnvEmail
					}
					, new Object[] {
					P01IY6_A286EntNumero, P01IY6_A285EntSerie, P01IY6_A284EntTipo, P01IY6_A156EmpRuc, P01IY6_A835EntIdRespuesta, P01IY6_n835EntIdRespuesta, P01IY6_A282EntRutEmi
					}
				}
			);
		}

		/// <summary>
		/// AV-prefixed fields are procedure variables and A-prefixed fields hold the current row's
		/// columns. OV fields keep a variable's value from before the row was read, and n-prefixed
		/// fields record whether a nullable column was null.
		/// </summary>
		private short AV25AuxTipoLog ;
		private short AV26AuxLogErrCodigo ;
		private short A26CFEtipo ;
		private short A1285EmpSucStatus ;
		private short OV56EmpSucStatus ;
		private short AV56EmpSucStatus ;
		private short AV9LogErrCodigo ;
		private short AV20TipoLog ;
		private short AV38CFEtipo ;
		private short AV49ErrorCode ;
		private short AV63Empty_TipoExportacao ;
		private short A284EntTipo ;
		private int AV67GXV1 ;
		private int A28CFENumero ;
		private int A286EntNumero ;
		private long AV59CFEIDEmissor ;
		private long A452CFEIDEmissor ;
		private long A1EmpCodigo ;
		private long AV60auxEmpCodigo ;
		private long AV65FilIdLote ;
		private long AV47IntCodigo ;
		private long A257RecCodigo ;
		private long A835EntIdRespuesta ;
		private string AV10EmpRuc ;
		private string A446CFEEmpRuc ;
		private string AV50EmpresaRUC ;
		private string AV51ClienteRUC ;
		private string GXt_char2 ;
		private string A258RecRUC ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private DateTime GXt_dtime3 ;
		private bool AV13isErro ;
		private bool AV48isNuvem ;
		private bool GXt_boolean1 ;
		private bool AV23isXMLValido ;
		private bool AV55IsSucursalAtiva ;
		/// <summary>
		/// Cleared at the start of every subroutine and checked after each call, so the procedure
		/// can stop right after a subroutine returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV29isAceito ;
		private bool n2316RecWsvURL ;
		private bool n2317RecRespTecEmail ;
		private bool n2361EmpInterEnvEmail ;
		private bool n835EntIdRespuesta ;
		private string AV43importacaoXML ;
		private string AV21XML ;
		private string AV42XMLBase64 ;
		private string AV33XMLRetorno ;
		private string AV58auxXML ;
		private string AV15Nomearquivo ;
		private string AV24XMLTipo ;
		private string AV27AuxLogErrDescricao ;
		private string AV11FirstTag ;
		private string AV16PatternRegEx ;
		private string AV22exception ;
		private string A27CFESerie ;
		private string AV14LogErrDescricao ;
		private string AV39Extensao ;
		private string AV36FleEmail ;
		private string AV32EntEstSobre ;
		private string AV30NomeAcuseRecibo ;
		private string AV28ErrorDsc ;
		private string AV52RecWsvURL ;
		private string AV53RecRespTecEmail ;
		private string AV66EmpInterEnvEmail ;
		private string AV62Empty_EmailEnvio ;
		private string AV64Empty_ArquivoExportacao ;
		private string A2316RecWsvURL ;
		private string A2317RecRespTecEmail ;
		private string A2361EmpInterEnvEmail ;
		private string OV66EmpInterEnvEmail ;
		private string A285EntSerie ;
		private System.Guid AV40MailID ;
		private GXXMLReader AV57XMLReader ;
		private GxFile AV8File ;
		private GxRegexMatch AV17RegExMatch ;
		private GxUnknownObjectCollection AV18RegExMatchCollection ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTFilaIntercambio AV19SDTFilaIntercambio ;
		private SdtSDTFilaIntercambio aP0_SDTFilaIntercambio ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: each fetch overwrites element 0, so only the current row is
		/// available.
		/// </summary>
		private long[] P01IY2_A452CFEIDEmissor ;
		private string[] P01IY2_A446CFEEmpRuc ;
		private long[] P01IY2_A1EmpCodigo ;
		private short[] P01IY2_A26CFEtipo ;
		private string[] P01IY2_A27CFESerie ;
		private int[] P01IY2_A28CFENumero ;
		private long[] P01IY3_A1EmpCodigo ;
		private short[] P01IY3_A1285EmpSucStatus ;
		private SdtSDTEnvioCFE_EE AV35SDTEnvioCFE_EE ;
		private SdtSDTDadosDorraViaMail AV34SDTDadosDorraViaMail ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV31SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private SdtSDTFilaIntercambio AV54auxSDTFilaIntercambio ;
		private SdtSDTAceitacao_CFE AV41SDTAceitacao_CFE ;
		private SdtSDTCFEsAnuladosRechazoDGI AV37SDTCFEsAnuladosRechazoDGI ;
		private string[] P01IY4_A258RecRUC ;
		private string[] P01IY4_A2316RecWsvURL ;
		private bool[] P01IY4_n2316RecWsvURL ;
		private string[] P01IY4_A2317RecRespTecEmail ;
		private bool[] P01IY4_n2317RecRespTecEmail ;
		private long[] P01IY4_A257RecCodigo ;
		private string[] P01IY5_A156EmpRuc ;
		private string[] P01IY5_A2361EmpInterEnvEmail ;
		private bool[] P01IY5_n2361EmpInterEnvEmail ;
		private int[] P01IY6_A286EntNumero ;
		private string[] P01IY6_A285EntSerie ;
		private short[] P01IY6_A284EntTipo ;
		private string[] P01IY6_A156EmpRuc ;
		private long[] P01IY6_A835EntIdRespuesta ;
		private bool[] P01IY6_n835EntIdRespuesta ;
		private string[] P01IY6_A282EntRutEmi ;
		private bool aP2_isErro ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Supplies the SQL for cursors 0 to 4 and copies each fetched row into the buffers registered
	/// in initialize.
	/// </summary>
	public class pint002__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances and threads that
		/// use this class.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01IY2;
				prmP01IY2 = new Object[] {
				new ParDef("@AV10EmpRuc",GXType.Char,15,0) ,
				new ParDef("@AV59CFEIDEmissor",GXType.Int64,18,0)
				};
				Object[] prmP01IY3;
				prmP01IY3 = new Object[] {
				new ParDef("@AV60auxEmpCodigo",GXType.Int64,18,0)
				};
				Object[] prmP01IY4;
				prmP01IY4 = new Object[] {
				new ParDef("@AV51ClienteRUC",GXType.VarChar,40,0)
				};
				Object[] prmP01IY5;
				prmP01IY5 = new Object[] {
				new ParDef("@AV50EmpresaRUC",GXType.Char,15,0)
				};
				Object[] prmP01IY6;
				prmP01IY6 = new Object[] {
				new ParDef("@AV10EmpRuc",GXType.Char,15,0) ,
				new ParDef("@AV54auxSDTFilaIntercambio__Cfetipo",GXType.Int16,4,0) ,
				new ParDef("@AV54auxSDTFilaIntercambio__Cfeserie",GXType.Char,10,0) ,
				new ParDef("@AV54auxSDTFilaIntercambio__Cfenumero",GXType.Int32,9,0)
				};
				// P01IY2 reads with UPDLOCK, so the rows it touches stay locked until the
				// transaction ends. The other four read with NOLOCK and may see uncommitted data.
				def = new CursorDef[] {
					new CursorDef("P01IY2", "SELECT CFEIDEmisor, CFEEmpRuc, EmpCodigo, CFEtipo, CFESerie, CFENumero FROM GXCfe039 WITH (UPDLOCK) WHERE (CFEEmpRuc = @AV10EmpRuc) AND (CFEIDEmisor = @AV59CFEIDEmissor) ORDER BY CFEIDEmisor",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IY2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01IY3", "SELECT EmpCodigo, EmpSucStatus FROM GXEmpSuc WITH (NOLOCK) WHERE EmpCodigo = @AV60auxEmpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IY3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01IY4", "SELECT RecRUC, RecWsvURL, RecRespTecEmail, RecCodigo FROM GXRec WITH (NOLOCK) WHERE RecRUC = @AV51ClienteRUC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IY4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01IY5", "SELECT EmpRuc, EmpInterEnvEmail FROM GXEmp WITH (NOLOCK) WHERE EmpRuc = @AV50EmpresaRUC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IY5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01IY6", "SELECT EntNumero, EntSerie, EntTipo, EmpRuc, EntIdRespuesta, EntRutEmi FROM GXEnt WITH (NOLOCK) WHERE EmpRuc = @AV10EmpRuc and EntTipo = @AV54auxSDTFilaIntercambio__Cfetipo and EntSerie = @AV54auxSDTFilaIntercambio__Cfeserie and EntNumero = @AV54auxSDTFilaIntercambio__Cfenumero ORDER BY EntIdRespuesta DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IY6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// The cursor number chooses which columns go into which buffer slots. The order of slots
		/// must match the arrays listed for that cursor in initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 10);
					((int[]) buf[5])[0] = rslt.getInt(6);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				// The VarChar columns are read without a length limit. Each wasNull flag goes into
				// the slot after its value, as a pair for the nullable column.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 50);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 15);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 12);
					break;
			}
		}

	}

	/// <summary>
	/// Helper for the logs data store. It has no cursors, so getResults never has rows to copy.
	/// </summary>
	public class pint002__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

	}

}
