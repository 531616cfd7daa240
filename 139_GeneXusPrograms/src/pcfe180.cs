/*
 * Takes one received mail message for the company identified by AV19EmpRuc and turns each
 * attachment whose XML passes validation into a queued record. ExecutePrivate walks the
 * attachments, decodes and validates each one, logs rejected ones through S121 and hands accepted
 * ones to S111. S111 resolves an environment code, builds a POP3 record, publishes it as JSON when
 * AV30isNuvem is true or inserts it into TNUC040 otherwise, and appends an entry to a shared
 * download summary. After the loop the summary is written as an XML file when AV18EmpEmlEntGravar
 * is "S". initialize must run before ExecutePrivate, because it creates the cursor buffers and the
 * data store provider that S111 reads.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Senders;
	using GeneXus.Mail;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Mail.Model;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using GeneXus.Encryption;
	using GeneXus.Metadata;
	using GeneXus.XMLSerialize;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.WebControls;
	using System.Web.Security;
	/// <summary>
	/// Run state lives in instance fields shared by ExecutePrivate, S111 and S121, so the
	/// subroutines exchange data only through these fields, never through parameters.
	/// </summary>
	public class pcfe180 : GXProcedure
	{
		/// <summary>
		/// Used when called from another program: it reuses the caller's context, and IsMain false
		/// stops cleanup from closing the caller's connections.
		/// </summary>
		public pcfe180( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, so IsMain true
		/// lets cleanup close those connections.
		/// </summary>
		public pcfe180( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Copies the inputs into fields, resets working state through initialize, then runs at
		/// once. aP2 is concatenated directly with the file name, so it needs its own trailing
		/// separator.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_EmpEmlEntGravar ,
							 string aP2_EmpEmlEntDirGravar ,
							 bool aP3_isNuvem ,
							 SdtMessageMicrosoftMail aP4_MessageMicrosoftMail )
		{
			this.AV19EmpRuc = aP0_EmpRuc;
			this.AV18EmpEmlEntGravar = aP1_EmpEmlEntGravar;
			this.AV17EmpEmlEntDirGravar = aP2_EmpEmlEntDirGravar;
			this.AV30isNuvem = aP3_isNuvem;
			this.AV34MessageMicrosoftMail = aP4_MessageMicrosoftMail;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same inputs but passes execution to SubmitImpl instead of running it here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_EmpEmlEntGravar ,
								   string aP2_EmpEmlEntDirGravar ,
								   bool aP3_isNuvem ,
								   SdtMessageMicrosoftMail aP4_MessageMicrosoftMail )
		{
			this.AV19EmpRuc = aP0_EmpRuc;
			this.AV18EmpEmlEntGravar = aP1_EmpEmlEntGravar;
			this.AV17EmpEmlEntDirGravar = aP2_EmpEmlEntDirGravar;
			this.AV30isNuvem = aP3_isNuvem;
			this.AV34MessageMicrosoftMail = aP4_MessageMicrosoftMail;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
		try
		{
			// AV16count rises for every attachment reached, including blank ones, and is quoted in
			// the 802 message to point at the attachment that failed.
			AV16count = 0;
			AV41SDTEmailDescarga = new SdtSDTEmailDescarga(context);
			GXt_dtime1 = AV24FchDescarga;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV24FchDescarga = GXt_dtime1;
			GXt_char2 = AV36ParDirArquivos;
			new pnuc029(context ).execute( out  GXt_char2) ;
			// The returned directory is concatenated directly, so it must end with a separator for
			// XMLPOP3 to become a subfolder of it.
			AV36ParDirArquivos = GXt_char2 + "XMLPOP3\\";
			if ( ! ( System.IO.Directory.Exists(AV36ParDirArquivos)) )
			{
				System.IO.Directory.CreateDirectory(AV36ParDirArquivos);
			}
			if ( AV34MessageMicrosoftMail.gxTpr_Attachments.Count > 0 )
			{
				// Sender address and name are read once per message and copied into every POP3
				// record built from its attachments.
				AV26FleEmail = AV34MessageMicrosoftMail.gxTpr_Sender.gxTpr_Emailaddress.gxTpr_Address;
				AV27FleEmitente = AV34MessageMicrosoftMail.gxTpr_Sender.gxTpr_Emailaddress.gxTpr_Name;
				AV49GXV1 = 1;
				while ( AV49GXV1 <= AV34MessageMicrosoftMail.gxTpr_Attachments.Count )
				{
					AV9Attachment = ((SdtMessageMicrosoftMail_AttachmentsItem)AV34MessageMicrosoftMail.gxTpr_Attachments.Item(AV49GXV1));
					AV16count = (long)(AV16count+1);
					AV46XML = "";
					// An attachment whose content is blank after right-trimming is counted but
					// neither validated nor logged.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Attachment.gxTpr_Contentbytes)) )
					{
						AV35Nomearquivo = StringUtil.Trim( AV9Attachment.gxTpr_Name);
						// Example: "factura.xml" has its last dot at position 8; adding 1 gives 9,
						// and the substring from 9 yields "xml".
						AV38Posicao = (short)(StringUtil.StringSearchRev( AV35Nomearquivo, ".", -1));
						AV38Posicao = (short)(AV38Posicao+1);
						AV23Extensao = StringUtil.Substring( AV35Nomearquivo, AV38Posicao, StringUtil.Len( AV35Nomearquivo));
						// Only this path string is stored in the record and the summary; nothing
						// is written to it here.
						AV35Nomearquivo = AV36ParDirArquivos + AV35Nomearquivo;
						GXt_char2 = AV9Attachment.gxTpr_Contentbytes;
						// Fills AV46XML from the attachment content, which is passed by ref and
						// written back to the attachment afterwards.
						new pnuc098(context ).execute( "", ref  AV46XML, ref  GXt_char2) ;
						AV9Attachment.gxTpr_Contentbytes = GXt_char2;
						AV46XML = StringUtil.Trim( AV46XML);
						// pcfe165 decides validity and supplies the log type, code and description
						// that are used when the XML is rejected.
						new pcfe165(context ).execute(  AV46XML, out  AV31isXMLValido, out  AV48XMLTipo, out  AV14AuxTipoLog, out  AV11AuxLogErrCodigo, out  AV12AuxLogErrDescricao) ;
						if ( ! ( AV31isXMLValido ) )
						{
							AV46XML = "";
							AV45TipoLog = AV14AuxTipoLog;
							AV32LogErrCodigo = AV11AuxLogErrCodigo;
							AV33LogErrDescricao = AV12AuxLogErrDescricao;
							/* Execute user subroutine: 'GRAVARLOG' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// An invalid attachment is logged and then skipped, so any
							// attachments after it in the same e-mail are still processed.
							AV49GXV1 = (int)(AV49GXV1+1);
							continue;
						}
						/* Execute user subroutine: 'XML VALIDO' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					AV49GXV1 = (int)(AV49GXV1+1);
				}
			}
			else
			{
				// A message without attachments is logged as type 2 with code 14, using the text
				// that pnuc020 returns for that code.
				AV45TipoLog = 2;
				AV32LogErrCodigo = 14;
				GXt_char2 = AV33LogErrDescricao;
				new pnuc020(context ).execute(  AV32LogErrCodigo, out  GXt_char2) ;
				AV33LogErrDescricao = GXt_char2;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
		}
		catch(Exception e)
		{
			// Any exception in the loop abandons the remaining attachments; after logging,
			// execution falls through to the summary write below. Example: a failure on the third
			// attachment produces the 802 text followed by "3 - " and the exception text.
			AV10auxErrorDsc = e.ToString();
			AV45TipoLog = 2;
			AV32LogErrCodigo = 802;
			GXt_char2 = AV33LogErrDescricao;
			new pcfe025(context ).execute(  AV32LogErrCodigo,  0, out  GXt_char2) ;
			AV33LogErrDescricao = GXt_char2;
			AV33LogErrDescricao = AV33LogErrDescricao + StringUtil.Trim( StringUtil.Str( (decimal)(AV16count), 10, 0)) + " - " + AV10auxErrorDsc;
			AV33LogErrDescricao = AV33LogErrDescricao + " - El e-mail fue ignorado.";
			/* Execute user subroutine: 'GRAVARLOG' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
		}
		// This block also runs after the 802 catch above, so the summary then lists only the
		// attachments handled before the failure.
		if ( StringUtil.StrCmp(AV18EmpEmlEntGravar, "S") == 0 )
		{
			try
			{
				AV41SDTEmailDescarga.gxTpr_Ruc = AV19EmpRuc;
				AV41SDTEmailDescarga.gxTpr_Fchdescarga = AV24FchDescarga;
				AV41SDTEmailDescarga.gxTpr_Fchemail = AV34MessageMicrosoftMail.gxTpr_Receiveddatetime;
				AV41SDTEmailDescarga.gxTpr_Fromemail = AV34MessageMicrosoftMail.gxTpr_Sender.gxTpr_Emailaddress.gxTpr_Address;
				AV41SDTEmailDescarga.gxTpr_Fromnombre = AV34MessageMicrosoftMail.gxTpr_Sender.gxTpr_Emailaddress.gxTpr_Name;
				AV41SDTEmailDescarga.gxTpr_Assunto = AV34MessageMicrosoftMail.gxTpr_Subject;
				// The message as pnuc711 fetches it carries no body, so the body stays blank.
				AV41SDTEmailDescarga.gxTpr_Cuerpo = GxEmailObject.gxTpr_Body;
				GXt_char2 = "";
				// pnom006 supplies the file base name from the RUC, and ".xml" is appended to it.
				new pnom006(context ).execute(  AV19EmpRuc, out  GXt_char2) ;
				AV13auxNumeric = context.FileIOInstance.dfwopen( AV17EmpEmlEntDirGravar+GXt_char2+".xml", "", "", 0, "UTF-8");
				// Each write step runs only when the step before it returned 0, while dfwclose is
				// called in every case.
				if ( AV13auxNumeric == 0 )
				{
					AV13auxNumeric = context.FileIOInstance.dfwptxt( AV41SDTEmailDescarga.ToXml(false, true, "", ""), 0);
					if ( 0 == AV13auxNumeric )
					{
						AV13auxNumeric = context.FileIOInstance.dfwnext();
					}
				}
				AV13auxNumeric = context.FileIOInstance.dfwclose();
			}
			catch(Exception e)
			{
				AV10auxErrorDsc = e.ToString();
				// A failed summary write is logged as type 1 with code 811; the text looked up for
				// that code is a format string whose first three placeholders get the subject, the
				// received time and the exception text.
				AV45TipoLog = 1;
				AV32LogErrCodigo = 811;
				GXt_char2 = AV33LogErrDescricao;
				new pcfe025(context ).execute(  AV32LogErrCodigo,  0, out  GXt_char2) ;
				AV33LogErrDescricao = GXt_char2;
				AV33LogErrDescricao = StringUtil.Format( AV33LogErrDescricao, AV41SDTEmailDescarga.gxTpr_Assunto, context.localUtil.TToC( AV41SDTEmailDescarga.gxTpr_Fchemail, 10, 8, 0, 3, "/", ":", " "), AV10auxErrorDsc, "", "", "", "", "", "");
				/* Execute user subroutine: 'GRAVARLOG' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
		}
		cleanup();
		}

		protected void S111( )
		{
			/* 'XML VALIDO' Routine */
			returnInSub = false;
			// A line break that directly follows the first 76 characters of the match start is
			// removed, keeping those characters. Example: 76 characters, then "\r\n", then "ABC"
			// become the 76 characters joined to "ABC".
			AV46XML = (string)(GxRegex.Replace(AV46XML,"^(.{76})(\\r\\n|\\r|\\n)","$1"));
			// Produces AV15Base64 from the cleaned XML; that value goes into both the POP3 record
			// and the summary entry.
			new pnuc098(context ).execute( "", ref  AV46XML, ref  AV15Base64) ;
			/* Using cursor P01JV2 */
			pr_default.execute(0, new Object[] {AV19EmpRuc});
			AV50GXLvl137 = 0;
			// Status 101 marks the end of the cursor; each of these loops reads at most the first
			// row and then breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01JV2_A1EmpCodigo[0];
				A1435EmpStatusLicenca = P01JV2_A1435EmpStatusLicenca[0];
				A451EmpAmbiente = P01JV2_A451EmpAmbiente[0];
				A156EmpRuc = P01JV2_A156EmpRuc[0];
				A169ProCodigo = P01JV2_A169ProCodigo[0];
				A156EmpRuc = P01JV2_A156EmpRuc[0];
				AV50GXLvl137 = 1;
				// A row from P01JV2 forces environment 3 regardless of the company's EmpAmbiente;
				// P01JV3 supplies EmpAmbiente only when P01JV2 finds nothing.
				AV8AmbienteLicenca = 3;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV50GXLvl137 == 0 )
			{
				/* Using cursor P01JV3 */
				pr_default.execute(1, new Object[] {AV19EmpRuc});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1EmpCodigo = P01JV3_A1EmpCodigo[0];
					A156EmpRuc = P01JV3_A156EmpRuc[0];
					A451EmpAmbiente = P01JV3_A451EmpAmbiente[0];
					A169ProCodigo = P01JV3_A169ProCodigo[0];
					A156EmpRuc = P01JV3_A156EmpRuc[0];
					AV8AmbienteLicenca = A451EmpAmbiente;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			// If neither cursor returns a row, AV8AmbienteLicenca keeps its value from the
			// previous attachment, or 0 on the first one.
			AV44SDTXMLPop3 = new SdtSDTXMLPop3(context);
			GXt_int3 = 0;
			// pnuc019 supplies the next sequence number for TNUC040, which serves as the record
			// key.
			new pnuc019(context ).execute( "TNUC040", out  GXt_int3) ;
			AV44SDTXMLPop3.gxTpr_Cfepop3recseq = GXt_int3;
			AV44SDTXMLPop3.gxTpr_Cfepop3ruc = AV19EmpRuc;
			AV44SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV15Base64;
			AV44SDTXMLPop3.gxTpr_Cfepop3ambiente = AV8AmbienteLicenca;
			AV44SDTXMLPop3.gxTpr_Nomearquivo = AV35Nomearquivo;
			AV44SDTXMLPop3.gxTpr_Extensao = AV23Extensao;
			AV44SDTXMLPop3.gxTpr_Fleemail = AV26FleEmail;
			AV44SDTXMLPop3.gxTpr_Fleemitente = AV27FleEmitente;
			if ( AV30isNuvem )
			{
				// Publishes the record as JSON to queue "FilaPop3"; a nonzero AV21ErrorCode routes
				// it to the table insert below instead.
				new prabbit001(context ).execute( "FilaPop3", "DorraVia",  AV44SDTXMLPop3.ToJSonString(false, true), out  AV21ErrorCode, out  AV22ErrorDsc) ;
			}
			// The row is written to the table when AV30isNuvem is false or when publishing failed,
			// so a successful publish leaves the record only on the queue.
			if ( AV21ErrorCode != 0 || ( ! AV30isNuvem ) )
			{
				/*
					INSERT RECORD ON TABLE TNUC040

				*/
				A1760CFEPop3RecSeq = AV44SDTXMLPop3.gxTpr_Cfepop3recseq;
				A1767CFEPop3RUC = AV44SDTXMLPop3.gxTpr_Cfepop3ruc;
				// Each n flag set to false marks its column as non-null in the insert.
				n1767CFEPop3RUC = false;
				A1761CFEPop3XMLBase64 = AV44SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
				n1761CFEPop3XMLBase64 = false;
				A1768CFEPop3Ambiente = AV44SDTXMLPop3.gxTpr_Cfepop3ambiente;
				n1768CFEPop3Ambiente = false;
				A1769CFEPop3Nomearquivo = AV44SDTXMLPop3.gxTpr_Nomearquivo;
				n1769CFEPop3Nomearquivo = false;
				A1770CFEPop3Extensao = AV44SDTXMLPop3.gxTpr_Extensao;
				n1770CFEPop3Extensao = false;
				A1771CFEPop3FleEmail = AV44SDTXMLPop3.gxTpr_Fleemail;
				n1771CFEPop3FleEmail = false;
				A1772CFEPop3FleEmitente = AV44SDTXMLPop3.gxTpr_Fleemitente;
				n1772CFEPop3FleEmitente = false;
				// New rows start with the processed flag false.
				A1773CFEPop3Processado = false;
				/* Using cursor P01JV4 */
				pr_default.execute(2, new Object[] {A1760CFEPop3RecSeq, n1761CFEPop3XMLBase64, A1761CFEPop3XMLBase64, n1767CFEPop3RUC, A1767CFEPop3RUC, n1768CFEPop3Ambiente, A1768CFEPop3Ambiente, n1769CFEPop3Nomearquivo, A1769CFEPop3Nomearquivo, n1770CFEPop3Extensao, A1770CFEPop3Extensao, n1771CFEPop3FleEmail, A1771CFEPop3FleEmail, n1772CFEPop3FleEmitente, A1772CFEPop3FleEmitente, A1773CFEPop3Processado});
				pr_default.close(2);
				// Marks TNUC040 as changed so that cached queries against it are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC040");
				// Status 1 from the insert sets the error flag and the noupdate message, draws a
				// fresh sequence number and reloads the column fields.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					GXt_int3 = A1760CFEPop3RecSeq;
					new pnuc019(context ).execute( "TNUC040", out  GXt_int3) ;
					A1760CFEPop3RecSeq = GXt_int3;
					A1767CFEPop3RUC = AV44SDTXMLPop3.gxTpr_Cfepop3ruc;
					n1767CFEPop3RUC = false;
					A1761CFEPop3XMLBase64 = AV44SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
					n1761CFEPop3XMLBase64 = false;
					A1768CFEPop3Ambiente = AV44SDTXMLPop3.gxTpr_Cfepop3ambiente;
					n1768CFEPop3Ambiente = false;
					A1769CFEPop3Nomearquivo = AV44SDTXMLPop3.gxTpr_Nomearquivo;
					n1769CFEPop3Nomearquivo = false;
					A1770CFEPop3Extensao = AV44SDTXMLPop3.gxTpr_Extensao;
					n1770CFEPop3Extensao = false;
					A1771CFEPop3FleEmail = AV44SDTXMLPop3.gxTpr_Fleemail;
					n1771CFEPop3FleEmail = false;
					A1772CFEPop3FleEmitente = AV44SDTXMLPop3.gxTpr_Fleemitente;
					n1772CFEPop3FleEmitente = false;
				}
				else
				{
					// A successful insert clears the error state.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			AV25FirstTag = "";
			AV40RegExMatchCollection.Clear();
			// [^<?]*? lets a prefix such as "ns0:" come before the name and rules out "<?"
			// processing instructions; the optional group allows attributes. Example:
			// "<ns0:ACKSobre version=1>" gives group 1 "ACKSobre".
			AV37PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
			AV40RegExMatchCollection = GxRegex.Matches(AV46XML,AV37PatternRegEx);
			AV52GXV2 = 1;
			while ( AV52GXV2 <= AV40RegExMatchCollection.Count )
			{
				AV39RegExMatch = (GxRegexMatch)((GxRegexMatch)AV40RegExMatchCollection.Item(AV52GXV2));
				if ( AV39RegExMatch.Groups.Count > 0 )
				{
					// Only the first match with groups is used, so the earliest of the four tags
					// in the document decides the type.
					AV25FirstTag = AV39RegExMatch.Groups.Item(1);
					if (true) break;
				}
				AV52GXV2 = (int)(AV52GXV2+1);
			}
			AV42SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
			// If no tag matched, Tipxml keeps the default of the new object.
			if ( StringUtil.StrCmp(AV25FirstTag, "ACKSobre") == 0 )
			{
				AV42SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACUSE";
			}
			else if ( StringUtil.StrCmp(AV25FirstTag, "EnvioCFE_entreEmpresas") == 0 )
			{
				AV42SDTEmailDescarga_Anexo.gxTpr_Tipxml = "CFEEE";
			}
			else if ( StringUtil.StrCmp(AV25FirstTag, "ACKCFE") == 0 )
			{
				AV42SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACK";
			}
			else if ( StringUtil.StrCmp(AV25FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
			{
				AV42SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ANULA";
			}
			AV42SDTEmailDescarga_Anexo.gxTpr_Nomarchivo = AV35Nomearquivo;
			AV42SDTEmailDescarga_Anexo.gxTpr_Archivo = StringUtil.Trim( AV15Base64);
			// The entry builds up in AV41SDTEmailDescarga, which ExecutePrivate writes out after
			// the attachment loop.
			AV41SDTEmailDescarga.gxTpr_Anexos.Add(AV42SDTEmailDescarga_Anexo, 0);
		}

		protected void S121( )
		{
			/* 'GRAVARLOG' Routine */
			returnInSub = false;
			// A type of 0 means none was set and is logged as 3; resetting it to 0 afterwards
			// keeps one log's type from carrying over into the next.
			if ( 0 == AV45TipoLog )
			{
				AV45TipoLog = 3;
			}
			new plog002(context ).execute(  AV19EmpRuc,  16,  AV32LogErrCodigo,  AV33LogErrDescricao,  AV53Pgmname,  AV45TipoLog) ;
			AV45TipoLog = 0;
		}

		public override void cleanup( )
		{
			// Commits the work done through pr_default, including any TNUC040 insert, before the
			// cursors are closed.
			context.CommitDataStores("pcfe180", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV41SDTEmailDescarga = new SdtSDTEmailDescarga(context);
			AV24FchDescarga = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV36ParDirArquivos = "";
			AV26FleEmail = "";
			AV27FleEmitente = "";
			AV9Attachment = new SdtMessageMicrosoftMail_AttachmentsItem(context);
			AV46XML = "";
			AV35Nomearquivo = "";
			AV23Extensao = "";
			AV48XMLTipo = "";
			AV12AuxLogErrDescricao = "";
			AV33LogErrDescricao = "";
			AV10auxErrorDsc = "";
			GxEmailObject = new SdtGxEmailObject(context);
			GXt_char2 = "";
			AV15Base64 = "";
			// One-element buffers receive the current row of cursors 0 and 1. Their order in the
			// provider array must match the cursor definitions in pcfe180__default, and the insert
			// cursor has no outputs.
			P01JV2_A1EmpCodigo = new long[1] ;
			P01JV2_A1435EmpStatusLicenca = new string[] {""} ;
			P01JV2_A451EmpAmbiente = new short[1] ;
			P01JV2_A156EmpRuc = new string[] {""} ;
			P01JV2_A169ProCodigo = new long[1] ;
			A1435EmpStatusLicenca = "";
			A156EmpRuc = "";
			P01JV3_A1EmpCodigo = new long[1] ;
			P01JV3_A156EmpRuc = new string[] {""} ;
			P01JV3_A451EmpAmbiente = new short[1] ;
			P01JV3_A169ProCodigo = new long[1] ;
			AV44SDTXMLPop3 = new SdtSDTXMLPop3(context);
			AV22ErrorDsc = "";
			A1767CFEPop3RUC = "";
			A1761CFEPop3XMLBase64 = "";
			A1769CFEPop3Nomearquivo = "";
			A1770CFEPop3Extensao = "";
			A1771CFEPop3FleEmail = "";
			A1772CFEPop3FleEmitente = "";
			Gx_emsg = "";
			AV25FirstTag = "";
			AV40RegExMatchCollection = new GxUnknownObjectCollection();
			AV37PatternRegEx = "";
			AV39RegExMatch = new GxRegexMatch();
			AV42SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
			AV53Pgmname = "";
			pr_default = new DataStoreProvider(context, new pcfe180__default(),
				new Object[][] {
					new Object[] {
					P01JV2_A1EmpCodigo, P01JV2_A1435EmpStatusLicenca, P01JV2_A451EmpAmbiente, P01JV2_A156EmpRuc, P01JV2_A169ProCodigo
					}
					, new Object[] {
					P01JV3_A1EmpCodigo, P01JV3_A156EmpRuc, P01JV3_A451EmpAmbiente, P01JV3_A169ProCodigo
					}
					, new Object[] {
					}
				}
			);
			// The program name that S121 passes to plog002 with every log entry.
			AV53Pgmname = "PCFE180";
			/* GeneXus formulas. */
			AV53Pgmname = "PCFE180";
		}

		private short AV38Posicao ;
		private short AV14AuxTipoLog ;
		private short AV11AuxLogErrCodigo ;
		private short AV45TipoLog ;
		private short AV32LogErrCodigo ;
		private short AV13auxNumeric ;
		private short AV50GXLvl137 ;
		private short A451EmpAmbiente ;
		private short AV8AmbienteLicenca ;
		private short AV21ErrorCode ;
		private short A1768CFEPop3Ambiente ;
		private int AV49GXV1 ;
		private int GX_INS222 ;
		private int AV52GXV2 ;
		private long AV16count ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A1760CFEPop3RecSeq ;
		private long GXt_int3 ;
		private string AV19EmpRuc ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private string A1767CFEPop3RUC ;
		private string Gx_emsg ;
		private string AV53Pgmname ;
		private DateTime AV24FchDescarga ;
		private DateTime GXt_dtime1 ;
		private bool AV30isNuvem ;
		private bool AV31isXMLValido ;
		/// <summary>
		/// Each subroutine sets this to false on entry, and every caller checks it after the call,
		/// leaving through cleanup when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool n1767CFEPop3RUC ;
		private bool n1761CFEPop3XMLBase64 ;
		private bool n1768CFEPop3Ambiente ;
		private bool n1769CFEPop3Nomearquivo ;
		private bool n1770CFEPop3Extensao ;
		private bool n1771CFEPop3FleEmail ;
		private bool n1772CFEPop3FleEmitente ;
		private bool A1773CFEPop3Processado ;
		private string AV46XML ;
		private string AV15Base64 ;
		private string A1761CFEPop3XMLBase64 ;
		private string AV18EmpEmlEntGravar ;
		private string AV17EmpEmlEntDirGravar ;
		private string AV36ParDirArquivos ;
		private string AV26FleEmail ;
		private string AV27FleEmitente ;
		private string AV35Nomearquivo ;
		private string AV23Extensao ;
		private string AV48XMLTipo ;
		private string AV12AuxLogErrDescricao ;
		private string AV33LogErrDescricao ;
		private string AV10auxErrorDsc ;
		private string A1435EmpStatusLicenca ;
		private string AV22ErrorDsc ;
		private string A1769CFEPop3Nomearquivo ;
		private string A1770CFEPop3Extensao ;
		private string A1771CFEPop3FleEmail ;
		private string A1772CFEPop3FleEmitente ;
		private string AV25FirstTag ;
		private string AV37PatternRegEx ;
		private GxRegexMatch AV39RegExMatch ;
		private GxUnknownObjectCollection AV40RegExMatchCollection ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtMessageMicrosoftMail AV34MessageMicrosoftMail ;
		private SdtSDTEmailDescarga AV41SDTEmailDescarga ;
		private SdtMessageMicrosoftMail_AttachmentsItem AV9Attachment ;
		private SdtGxEmailObject GxEmailObject ;
		private IDataStoreProvider pr_default ;
		private long[] P01JV2_A1EmpCodigo ;
		private string[] P01JV2_A1435EmpStatusLicenca ;
		private short[] P01JV2_A451EmpAmbiente ;
		private string[] P01JV2_A156EmpRuc ;
		private long[] P01JV2_A169ProCodigo ;
		private long[] P01JV3_A1EmpCodigo ;
		private string[] P01JV3_A156EmpRuc ;
		private short[] P01JV3_A451EmpAmbiente ;
		private long[] P01JV3_A169ProCodigo ;
		private SdtSDTXMLPop3 AV44SDTXMLPop3 ;
		private SdtSDTEmailDescarga_Anexo AV42SDTEmailDescarga_Anexo ;
	}

}
