/*
 * Builds and queues an e-mail for one CFE row, picked by company code, type, series and number,
 * with its XML and PDF as attachments. The outcome goes back through an error code, a description
 * and an exception text. ExecutePrivate checks the filter and finds the recipient address, from
 * the filter, the CFE row or the rec table. It then checks access with pnuc469, reads the company
 * and CFE rows into an SDTVarEnvioEmailValores and calls S111 to find the files, then builds the
 * message and hands the queue to pcfe056. All working values are instance fields, and cursors 0 to
 * 4 of pr_default are the five queries defined in pnuc478__default, so initialize must run before
 * ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that keeps all inputs, cursor buffers and intermediate results in fields,
	/// so one instance carries the state of one run from execute through cleanup.
	/// </summary>
	public class pnuc478 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is set to
		/// true, so cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc478( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and sets IsMain to false, so cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public pnuc478( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the filter in, resets the three outputs, then calls initialize before
		/// ExecutePrivate. Skipping initialize would leave pr_default and the cursor buffers null
		/// when the queries run.
		/// </summary>
		public void execute( ref SdtSDTFiltrosDetalhesEmitidos aP0_SDTFiltrosDetalhesEmitidos ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc ,
							 out string aP3_Exception )
		{
			// The filter is a class instance, so the field and the caller share one object;
			// ExecutePrivate may write a looked-up address into its Email property.
			this.AV46SDTFiltrosDetalhesEmitidos = aP0_SDTFiltrosDetalhesEmitidos;
			this.AV40ErrorCode = 0 ;
			this.AV41ErrorDsc = "" ;
			this.AV57Exception = "" ;
			initialize();
			ExecutePrivate();
			// Hands the same filter reference back, now possibly carrying the resolved Email,
			// together with the code, description and exception text set during the run.
			aP0_SDTFiltrosDetalhesEmitidos=this.AV46SDTFiltrosDetalhesEmitidos;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV41ErrorDsc;
			aP3_Exception=this.AV57Exception;
		}

		/// <summary>
		/// Variant that returns the exception text instead of giving it as a fourth out parameter;
		/// the class field aP3_Exception takes that slot in the call.
		/// </summary>
		public string executeUdp( ref SdtSDTFiltrosDetalhesEmitidos aP0_SDTFiltrosDetalhesEmitidos ,
								  out short aP1_ErrorCode ,
								  out string aP2_ErrorDsc )
		{
			// After execute, AV57Exception and the value written to aP3_Exception are the same
			// string, so the return value matches what execute reported.
			execute(ref aP0_SDTFiltrosDetalhesEmitidos, out aP1_ErrorCode, out aP2_ErrorDsc, out aP3_Exception);
			return AV57Exception ;
		}

		/// <summary>
		/// Same input and output handling as execute, but the work is started through SubmitImpl,
		/// and the outputs are read from the fields as they stand when it returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTFiltrosDetalhesEmitidos aP0_SDTFiltrosDetalhesEmitidos ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc ,
								   out string aP3_Exception )
		{
			this.AV46SDTFiltrosDetalhesEmitidos = aP0_SDTFiltrosDetalhesEmitidos;
			this.AV40ErrorCode = 0 ;
			this.AV41ErrorDsc = "" ;
			this.AV57Exception = "" ;
			SubmitImpl();
			aP0_SDTFiltrosDetalhesEmitidos=this.AV46SDTFiltrosDetalhesEmitidos;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV41ErrorDsc;
			aP3_Exception=this.AV57Exception;
		}

		/// <summary>
		/// Each early exit calls cleanup and returns with the outputs already set. The order of
		/// checks decides which code the caller sees: missing data 101, no address 101, pnuc469
		/// exception with code 0, no access 870, send results 805.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV40ErrorCode = 0;
			AV41ErrorDsc = "";
			/* GeneXus formulas */
			AV44SDTFila_Email = new SdtSDTFila_Email(context);
			try
			{
				// Every key is required: a zero company, type, number or user code, or a series
				// that is empty after RTrim, gives code 101. Example: series "   " trims to "" and
				// fails, while series "A" with the other values nonzero passes.
				if ( ( AV46SDTFiltrosDetalhesEmitidos.gxTpr_Empcodigo == 0 ) || (AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfetipo==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeserie), "")==0) || (AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfenumero==0) || ( AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeusrcodigo == 0 ) )
				{
					AV40ErrorCode = 101;
					AV41ErrorDsc = "¡Faltan datos obligatorios!";
					cleanup();
					if (true) return;
				}
				// Local copies of the key used later by cursor P014T5, by S111 and by pcfe075 and
				// pcfe047, which all take these values rather than the filter object.
				AV29EmpCodigo = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Empcodigo;
				AV23CFETipo = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfetipo;
				AV22CFESerie = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeserie;
				AV17CFENumero = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfenumero;
				AV51CFEUsrCodigo = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeusrcodigo;
				// The database lookup runs only when the caller sent no address; a non-blank Email
				// in the filter is used as given and both cursors are skipped.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV46SDTFiltrosDetalhesEmitidos.gxTpr_Email), "") == 0 )
				{
					/* Using cursor P014T2 */
					pr_default.execute(0, new Object[] {AV46SDTFiltrosDetalhesEmitidos.gxTpr_Empcodigo, AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfetipo, AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeserie, AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfenumero});
					// The body breaks after copying the first row, so at most one row is used, and
					// the query itself fetches only one.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A28CFENumero = P014T2_A28CFENumero[0];
						A27CFESerie = P014T2_A27CFESerie[0];
						A26CFEtipo = P014T2_A26CFEtipo[0];
						A1EmpCodigo = P014T2_A1EmpCodigo[0];
						A56CFERcpEmail = P014T2_A56CFERcpEmail[0];
						A48CFERcpTipDoc = P014T2_A48CFERcpTipDoc[0];
						n48CFERcpTipDoc = P014T2_n48CFERcpTipDoc[0];
						A446CFEEmpRuc = P014T2_A446CFEEmpRuc[0];
						// A non-empty CFERcpEmail on the CFE row wins. Otherwise the rec table is
						// tried, but only when CFERcpTipDoc equals 2, using the row's CFEEmpRuc
						// value as the key.
						if ( ! P014T2_n56CFERcpEmail[0] && ! ( StringUtil.StrCmp(StringUtil.RTrim( A56CFERcpEmail), "") == 0 ) )
						{
							AV46SDTFiltrosDetalhesEmitidos.gxTpr_Email = A56CFERcpEmail;
						}
						else
						{
							// AV55isRuc is written only on this branch, so on the other branches
							// the flag keeps whatever value the field already held.
							AV55isRuc = false;
							if ( A48CFERcpTipDoc == 2 )
							{
								AV55isRuc = true;
								AV56Ruc = A446CFEEmpRuc;
							}
						}
						break;
					}
					pr_default.close(0);
					// Second lookup: the first rec row whose RecRUC equals AV56Ruc supplies the
					// address, even when RecEmail is empty, and the blank check that follows
					// catches that case.
					if ( AV55isRuc )
					{
						/* Using cursor P014T3 */
						pr_default.execute(1, new Object[] {AV56Ruc});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A258RecRUC = P014T3_A258RecRUC[0];
							A972RecEmail = P014T3_A972RecEmail[0];
							n972RecEmail = P014T3_n972RecEmail[0];
							A257RecCodigo = P014T3_A257RecCodigo[0];
							AV46SDTFiltrosDetalhesEmitidos.gxTpr_Email = A972RecEmail;
							break;
						}
						pr_default.close(1);
					}
				}
				// Reached with the caller's address or the looked-up one. If both routes left it
				// blank, the run ends with code 101 and no access check or queue work is done.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV46SDTFiltrosDetalhesEmitidos.gxTpr_Email), "") == 0 )
				{
					AV40ErrorCode = 101;
					AV41ErrorDsc = "¡El receptor no tiene e-mail!";
					cleanup();
					if (true) return;
				}
				// pnuc469 receives the company and user codes and returns an access flag and an
				// exception text. A non-empty text ends the run with ErrorCode still 0 and that
				// text in the exception output.
				new pnuc469(context ).execute(  AV46SDTFiltrosDetalhesEmitidos.gxTpr_Empcodigo,  AV46SDTFiltrosDetalhesEmitidos.gxTpr_Cfeusrcodigo, out  AV42isTemAcesso, out  AV57Exception) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV57Exception), "") != 0 )
				{
					cleanup();
					if (true) return;
				}
				// Access denied ends with code 870 and a fixed description; the exception output
				// stays empty in this case.
				if ( ! AV42isTemAcesso )
				{
					AV40ErrorCode = 870;
					AV41ErrorDsc = "General error";
					cleanup();
					if (true) return;
				}
				/* Using cursor P014T4 */
				pr_default.execute(2, new Object[] {AV46SDTFiltrosDetalhesEmitidos.gxTpr_Empcodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P014T4_A1EmpCodigo[0];
					A156EmpRuc = P014T4_A156EmpRuc[0];
					A810EmpRazSocial = P014T4_A810EmpRazSocial[0];
					A1005EmpEndDorraviaWeb = P014T4_A1005EmpEndDorraviaWeb[0];
					n1005EmpEndDorraviaWeb = P014T4_n1005EmpEndDorraviaWeb[0];
					// The name is copied twice from the same buffer slot, so the second copy
					// leaves the value unchanged.
					A810EmpRazSocial = P014T4_A810EmpRazSocial[0];
					AV39EmpRuc = A156EmpRuc;
					AV38EmpRazSocial = A810EmpRazSocial;
					AV30EmpEndDorraViaWeb = A1005EmpEndDorraviaWeb;
					break;
				}
				pr_default.close(2);
				// The company name read above becomes the sender name on the queue's
				// configuration, before any send item is added.
				AV44SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV38EmpRazSocial;
				// One send item is built for the resolved address. Its CFE key comes from the
				// filter copies, with Lotcodigo 0, and it is added to Sending only later, once at
				// least one attachment exists.
				AV45SDTFila_EmailSend = new SdtSDTFila_Email_SendItem(context);
				AV45SDTFila_EmailSend.gxTpr_Emailrecebedor = AV46SDTFiltrosDetalhesEmitidos.gxTpr_Email;
				AV45SDTFila_EmailSend.gxTpr_Cfe.gxTpr_Lotcodigo = 0;
				AV45SDTFila_EmailSend.gxTpr_Cfe.gxTpr_Cfetipo = AV23CFETipo;
				AV45SDTFila_EmailSend.gxTpr_Cfe.gxTpr_Cfeserie = AV22CFESerie;
				AV45SDTFila_EmailSend.gxTpr_Cfe.gxTpr_Cfenumero = AV17CFENumero;
				// GXt_char1 is a scratch variable for the out argument. pnuc027 is called with 1
				// and its result is kept in AV37Diretorio, which S111 passes on to pcfe047.
				GXt_char1 = AV37Diretorio;
				new pnuc027(context ).execute(  1, out  GXt_char1) ;
				AV37Diretorio = GXt_char1;
				/* Using cursor P014T5 */
				pr_default.execute(3, new Object[] {AV29EmpCodigo, AV23CFETipo, AV22CFESerie, AV17CFENumero});
				// Reads the full CFE row by the same four keys and packs the columns into a new
				// SDTVarEnvioEmailValores. The company RUC, name and EmpEndDorraviaWeb come from
				// the company row read earlier, not from the CFE row.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A28CFENumero = P014T5_A28CFENumero[0];
					A27CFESerie = P014T5_A27CFESerie[0];
					A26CFEtipo = P014T5_A26CFEtipo[0];
					A1EmpCodigo = P014T5_A1EmpCodigo[0];
					A48CFERcpTipDoc = P014T5_A48CFERcpTipDoc[0];
					n48CFERcpTipDoc = P014T5_n48CFERcpTipDoc[0];
					A50CFERcpNroDocumento = P014T5_A50CFERcpNroDocumento[0];
					n50CFERcpNroDocumento = P014T5_n50CFERcpNroDocumento[0];
					A51CFERcpRazSocial = P014T5_A51CFERcpRazSocial[0];
					A56CFERcpEmail = P014T5_A56CFERcpEmail[0];
					A446CFEEmpRuc = P014T5_A446CFEEmpRuc[0];
					A447CFEEmpCodDGISucursal = P014T5_A447CFEEmpCodDGISucursal[0];
					A43CFEEmiEmail = P014T5_A43CFEEmiEmail[0];
					A452CFEIDEmissor = P014T5_A452CFEIDEmissor[0];
					A71CFETotMntTotal = P014T5_A71CFETotMntTotal[0];
					A72CFETotMntTotRetido = P014T5_A72CFETotMntTotRetido[0];
					A74CFETotMntPagar = P014T5_A74CFETotMntPagar[0];
					A448CFEDatAssinatura = P014T5_A448CFEDatAssinatura[0];
					A273CFEHASH = P014T5_A273CFEHASH[0];
					n273CFEHASH = P014T5_n273CFEHASH[0];
					A1628CFECobranzaPropia = P014T5_A1628CFECobranzaPropia[0];
					n1628CFECobranzaPropia = P014T5_n1628CFECobranzaPropia[0];
					AV47SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
					AV47SDTVarEnvioEmailValores.gxTpr_Empruc = AV39EmpRuc;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfercpemail = A56CFERcpEmail;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeempruc = A446CFEEmpRuc;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV38EmpRazSocial;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = A43CFEEmiEmail;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfetipo = A26CFEtipo;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeserie = A27CFESerie;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfenumero = A28CFENumero;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = A452CFEIDEmissor;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfehash = A273CFEHASH;
					AV47SDTVarEnvioEmailValores.gxTpr_Enddorraviaweb = AV30EmpEndDorraViaWeb;
					AV47SDTVarEnvioEmailValores.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
					break;
				}
				pr_default.close(3);
				// Unpacks the SDT back into the AV fields that S111 and later steps read. If
				// cursor 3 returned no row, these come from the instance created in initialize.
				AV39EmpRuc = AV47SDTVarEnvioEmailValores.gxTpr_Empruc;
				AV21CFERcpTipDoc = AV47SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc;
				AV19CFERcpNroDocumento = AV47SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento;
				AV20CFERcpRazSocial = AV47SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial;
				AV18CFERcpEmail = AV47SDTVarEnvioEmailValores.gxTpr_Cfercpemail;
				AV14CFEEmpRuc = AV47SDTVarEnvioEmailValores.gxTpr_Cfeempruc;
				AV13CFEEmpCodDGISucursal = AV47SDTVarEnvioEmailValores.gxTpr_Cfeempcoddgisucursal;
				AV38EmpRazSocial = AV47SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial;
				AV11CFEEmiEmail = AV47SDTVarEnvioEmailValores.gxTpr_Cfeemiemail;
				AV23CFETipo = AV47SDTVarEnvioEmailValores.gxTpr_Cfetipo;
				AV22CFESerie = AV47SDTVarEnvioEmailValores.gxTpr_Cfeserie;
				AV17CFENumero = AV47SDTVarEnvioEmailValores.gxTpr_Cfenumero;
				AV16CFEIDEmissor = AV47SDTVarEnvioEmailValores.gxTpr_Cfeidemisor;
				AV25CFETotMntTotal = AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal;
				AV26CFETotMntTotRetido = AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido;
				AV24CFETotMntPagar = AV47SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar;
				AV10CFEDatAssinatura = AV47SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura;
				AV15CFEHASH = AV47SDTVarEnvioEmailValores.gxTpr_Cfehash;
				AV30EmpEndDorraViaWeb = AV47SDTVarEnvioEmailValores.gxTpr_Enddorraviaweb;
				AV59CFECobranzaPropia = AV47SDTVarEnvioEmailValores.gxTpr_Cfecobranzapropia;
				// S111 fills the XML name, path and content, the PDF path and the send type. It
				// may also set a description in AV41ErrorDsc.
				S111 ();
				// returnInSub is cleared at the start of S111, so this exit is taken only if that
				// routine sets it again.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// A description set by S111 skips attachments and sending entirely, and the run
				// returns with ErrorCode 0 and that description.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV41ErrorDsc), "") == 0 )
				{
					AV40ErrorCode = 0;
					// A path is used only when the file exists on disk. Because S111 clears the
					// path whenever XML content was returned, inline content takes priority.
					// Example: content present and path "/x.xml" leads to an inline attachment.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV36ArquivoRetorno), "") != 0 )
					{
						// AV33File is reused for both the XML and the PDF checks; setting Source
						// points it at the path to test before Exists is called.
						AV33File.Source = AV36ArquivoRetorno;
						if ( AV33File.Exists() )
						{
							// The XML file name becomes Nombrearchivo for the message template;
							// the PDF name is used only when this is still blank.
							AV47SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV33File.GetName();
							AV48SDTFila_EmailSendAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
							AV48SDTFila_EmailSendAnexo.gxTpr_Arquivo = AV36ArquivoRetorno;
							AV45SDTFila_EmailSend.gxTpr_Anexos.Add(AV48SDTFila_EmailSendAnexo, 0);
						}
					}
					else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV49ArquivoXMLConteudo), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV34NomArquivoXML), "") != 0 ) )
					{
						// Inline attachment: both the content and the file name must be non-blank.
						// A path that exists is handled above, and a path to a missing file
						// produces no XML attachment at all.
						AV48SDTFila_EmailSendAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
						AV48SDTFila_EmailSendAnexo.gxTpr_Conteudoarquivo = AV49ArquivoXMLConteudo;
						AV48SDTFila_EmailSendAnexo.gxTpr_Nomearquivo = AV34NomArquivoXML;
						AV45SDTFila_EmailSend.gxTpr_Anexos.Add(AV48SDTFila_EmailSendAnexo, 0);
					}
					// The PDF path from pcfe075 is attached only when non-blank and present on
					// disk, independently of the XML outcome.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV50ArquivoRetornoPDF), "") != 0 )
					{
						AV33File.Source = AV50ArquivoRetornoPDF;
						if ( AV33File.Exists() )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV47SDTVarEnvioEmailValores.gxTpr_Nombrearchivo), "") == 0 )
							{
								AV47SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV33File.GetName();
							}
							AV48SDTFila_EmailSendAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
							AV48SDTFila_EmailSendAnexo.gxTpr_Arquivo = AV50ArquivoRetornoPDF;
							AV45SDTFila_EmailSend.gxTpr_Anexos.Add(AV48SDTFila_EmailSendAnexo, 0);
						}
					}
					// At least one attachment is required. With none, the else branch builds a
					// description from pcfe025's text for 805 plus both paths, and the XML path
					// there may be empty because S111 cleared it.
					if ( AV45SDTFila_EmailSend.gxTpr_Anexos.Count >= 1 )
					{
						// pnuc147 receives the send type set by S111 and the packed values and
						// returns the subject and body, which go on the send item before it joins
						// Sending.
						new pnuc147(context ).execute(  AV28EmlEnvTipo,  AV47SDTVarEnvioEmailValores, out  AV8AssuntoEmail, out  AV27ConteudoEmail) ;
						AV45SDTFila_EmailSend.gxTpr_Informacoes.gxTpr_Assunto = AV8AssuntoEmail;
						AV45SDTFila_EmailSend.gxTpr_Informacoes.gxTpr_Mensagem = AV27ConteudoEmail;
						AV44SDTFila_Email.gxTpr_Sending.Add(AV45SDTFila_EmailSend, 0);
						/* Using cursor P014T6 */
						pr_default.execute(4);
						// Only the first row of the task configuration query is used; its
						// TarConfQtdIntentos becomes the count passed to pcfe056. With no row,
						// AV35 keeps its prior value.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A860TarTipo = P014T6_A860TarTipo[0];
							A1566TarConfQtdIntentos = P014T6_A1566TarConfQtdIntentos[0];
							n1566TarConfQtdIntentos = P014T6_n1566TarConfQtdIntentos[0];
							A859TarEmpCodigo = P014T6_A859TarEmpCodigo[0];
							AV35TarConfQtdIntentos = A1566TarConfQtdIntentos;
							break;
						}
						pr_default.close(4);
						// pnuc623 receives the company RUC and returns the flag that decides the
						// isDorraViaMail argument below.
						new pnuc623(context ).execute(  AV39EmpRuc, out  AV60isEnvioActivo) ;
						AV61isDorraViaMail = false;
						// isDorraViaMail mirrors isEnvioActivo. It is set to false first, so a
						// false or unset flag never carries over.
						if ( AV60isEnvioActivo )
						{
							AV61isDorraViaMail = true;
						}
						// The queue is passed by ref; pcfe056 writes the per-item results into
						// Sending[i].Retornosenvio and the overall result into Retornos, which the
						// loop below reads.
						new pcfe056(context ).execute(  AV29EmpCodigo,  AV39EmpRuc,  0,  AV35TarConfQtdIntentos,  AV61isDorraViaMail, ref  AV44SDTFila_Email) ;
						// Collection indexes start at 1 here. The body ends with an unconditional
						// break, so only the first send item's result is examined.
						AV67GXV1 = 1;
						while ( AV67GXV1 <= AV44SDTFila_Email.gxTpr_Sending.Count )
						{
							AV45SDTFila_EmailSend = ((SdtSDTFila_Email_SendItem)AV44SDTFila_Email.gxTpr_Sending.Item(AV67GXV1));
							// Log codes 100 and 351 copy the item's own log description into
							// ErrorDsc and leave ErrorCode at 0. Every other branch sets 805 and
							// takes the description from pcfe025.
							if ( AV45SDTFila_EmailSend.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
							{
								AV41ErrorDsc = AV45SDTFila_EmailSend.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
							}
							else if ( AV45SDTFila_EmailSend.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
							{
								AV41ErrorDsc = AV45SDTFila_EmailSend.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
							}
							else if ( ! ( AV45SDTFila_EmailSend.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 0 ) )
							{
								AV40ErrorCode = 805;
								AV41ErrorDsc = "";
								new pcfe025(context ).execute(  AV40ErrorCode,  0, out  AV41ErrorDsc) ;
							}
							else if ( ! ( AV44SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo == 0 ) )
							{
								AV40ErrorCode = 805;
								AV41ErrorDsc = "";
								new pcfe025(context ).execute(  AV40ErrorCode,  0, out  AV41ErrorDsc) ;
							}
							else
							{
								AV40ErrorCode = 805;
								AV41ErrorDsc = "";
								new pcfe025(context ).execute(  AV40ErrorCode,  0, out  AV41ErrorDsc) ;
							}
							break;
						}
					}
					else
					{
						AV41ErrorDsc = "";
						new pcfe025(context ).execute(  805,  0, out  AV41ErrorDsc) ;
						// Builds a description of the form "<text> [No se encontró ningún archivo
						// para anexar. XML: <path>, PDF: <path>]" so the caller sees which paths
						// were tried.
						AV41ErrorDsc = AV41ErrorDsc + " [No se encontró ningún archivo para anexar. ";
						AV41ErrorDsc = AV41ErrorDsc + "XML: " + AV36ArquivoRetorno + ", ";
						AV41ErrorDsc = AV41ErrorDsc + "PDF: " + AV50ArquivoRetornoPDF;
						AV41ErrorDsc = AV41ErrorDsc + "]";
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception in the steps above lands here. ErrorCode becomes 101 and the
				// exception output is pcfe025's text for 101, then ": ", then e.ToString().
				// ErrorDsc keeps whatever it held when the exception was thrown.
				AV40ErrorCode = 101;
				AV57Exception = "";
				new pcfe025(context ).execute(  AV40ErrorCode,  0, out  AV57Exception) ;
				AV58auxException = e.ToString();
				AV57Exception = AV57Exception + ": " + AV58auxException;
				cleanup();
				if (true) return;
			}
			// Normal completion path; every early return above already called cleanup itself, so
			// it runs once per path.
			cleanup();
		}

		/// <summary>
		/// Locates the XML and PDF for the receipt and sets the send type. It writes ErrorDsc only
		/// when both the XML content and the XML file path are empty.
		/// </summary>
		protected void S111( )
		{
			/* 'DADOS DO ENVIO' Routine */
			returnInSub = false;
			// The send type is cleared first, so a value from an earlier run on this instance
			// cannot survive if the calls below fail.
			AV28EmlEnvTipo = "";
			// pcfe047 takes the CFE key, the directory from pnuc027, the issuer id and the company
			// RUC, plus empty strings and false flags in the other slots. It returns the XML file
			// name, a file path and the XML content as separate outputs.
			new pcfe047(context ).execute(  AV29EmpCodigo,  AV23CFETipo,  AV22CFESerie,  AV17CFENumero,  "",  AV37Diretorio,  "",  "",  AV16CFEIDEmissor,  "",  AV39EmpRuc,  false,  false, out  AV34NomArquivoXML, out  AV36ArquivoRetorno, out  AV49ArquivoXMLConteudo) ;
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV49ArquivoXMLConteudo), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV36ArquivoRetorno), "") == 0 ) )
			{
				AV41ErrorDsc = "XML Entre Empresas no encontrado";
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( AV49ArquivoXMLConteudo), "") != 0 )
			{
				// When content came back, the path is blanked, so ExecutePrivate attaches the
				// inline content and never the file.
				AV36ArquivoRetorno = "";
			}
			// Fallback name: pnom003 builds it from the company RUC, today's date and the issuer
			// id, and ".xml" is appended.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV34NomArquivoXML), "") == 0 )
			{
				new pnom003(context ).execute(  AV39EmpRuc,  Gx_date,  AV16CFEIDEmissor, out  AV34NomArquivoXML) ;
				AV34NomArquivoXML = AV34NomArquivoXML + ".xml";
			}
			// CFECobranzaPropia equal to 1 selects the first code of each pair; any other value,
			// including a null column read as 0, selects the second.
			if ( AV59CFECobranzaPropia == 1 )
			{
				AV28EmlEnvTipo = "REX";
			}
			else
			{
				AV28EmlEnvTipo = "XML";
			}
			GXt_int2 = 0;
			GXt_int3 = 0;
			GXt_char1 = "";
			// pcfe075 gets the key in the order company, type, number, series, unlike pcfe047, and
			// returns the PDF path. The other three outputs go to scratch variables and are not
			// used.
			new pcfe075(context ).execute(  AV29EmpCodigo,  AV23CFETipo,  AV17CFENumero,  AV22CFESerie, out  AV50ArquivoRetornoPDF, ref  GXt_int2, out  GXt_int3, out  GXt_char1) ;
			if ( AV59CFECobranzaPropia == 1 )
			{
				AV28EmlEnvTipo = "RXP";
			}
			else
			{
				AV28EmlEnvTipo = "CXP";
			}
		}

		/// <summary>
		/// Closes the cursors in every case and closes connections only when this instance created
		/// its own context, which is the parameterless constructor.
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
		/// Allocates every buffer and object that ExecutePrivate reads, so a run never meets a null
		/// field, then builds pr_default over the cursor helper.
		/// </summary>
		public override void initialize( )
		{
			AV41ErrorDsc = "";
			AV57Exception = "";
			AV44SDTFila_Email = new SdtSDTFila_Email(context);
			AV22CFESerie = "";
			// Each P014Tn array has one slot that getResults fills from the current row. The order
			// of arrays in each inner list below must match the buf indexes used in getResults for
			// that cursor.
			P014T2_A28CFENumero = new int[1] ;
			P014T2_A27CFESerie = new string[] {""} ;
			P014T2_A26CFEtipo = new short[1] ;
			P014T2_A1EmpCodigo = new long[1] ;
			P014T2_A56CFERcpEmail = new string[] {""} ;
			P014T2_A48CFERcpTipDoc = new short[1] ;
			P014T2_n48CFERcpTipDoc = new bool[] {false} ;
			P014T2_A446CFEEmpRuc = new string[] {""} ;
			A27CFESerie = "";
			A56CFERcpEmail = "";
			A446CFEEmpRuc = "";
			P014T2_n56CFERcpEmail = new bool[] {false} ;
			AV56Ruc = "";
			P014T3_A258RecRUC = new string[] {""} ;
			P014T3_A972RecEmail = new string[] {""} ;
			P014T3_n972RecEmail = new bool[] {false} ;
			P014T3_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A972RecEmail = "";
			P014T4_A1EmpCodigo = new long[1] ;
			P014T4_A156EmpRuc = new string[] {""} ;
			P014T4_A810EmpRazSocial = new string[] {""} ;
			P014T4_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P014T4_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A1005EmpEndDorraviaWeb = "";
			AV39EmpRuc = "";
			AV38EmpRazSocial = "";
			AV30EmpEndDorraViaWeb = "";
			AV45SDTFila_EmailSend = new SdtSDTFila_Email_SendItem(context);
			AV37Diretorio = "";
			P014T5_A28CFENumero = new int[1] ;
			P014T5_A27CFESerie = new string[] {""} ;
			P014T5_A26CFEtipo = new short[1] ;
			P014T5_A1EmpCodigo = new long[1] ;
			P014T5_A48CFERcpTipDoc = new short[1] ;
			P014T5_n48CFERcpTipDoc = new bool[] {false} ;
			P014T5_A50CFERcpNroDocumento = new string[] {""} ;
			P014T5_n50CFERcpNroDocumento = new bool[] {false} ;
			P014T5_A51CFERcpRazSocial = new string[] {""} ;
			P014T5_A56CFERcpEmail = new string[] {""} ;
			P014T5_A446CFEEmpRuc = new string[] {""} ;
			P014T5_A447CFEEmpCodDGISucursal = new short[1] ;
			P014T5_A43CFEEmiEmail = new string[] {""} ;
			P014T5_A452CFEIDEmissor = new long[1] ;
			P014T5_A71CFETotMntTotal = new decimal[1] ;
			P014T5_A72CFETotMntTotRetido = new decimal[1] ;
			P014T5_A74CFETotMntPagar = new decimal[1] ;
			P014T5_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P014T5_A273CFEHASH = new string[] {""} ;
			P014T5_n273CFEHASH = new bool[] {false} ;
			P014T5_A1628CFECobranzaPropia = new short[1] ;
			P014T5_n1628CFECobranzaPropia = new bool[] {false} ;
			A50CFERcpNroDocumento = "";
			A51CFERcpRazSocial = "";
			A43CFEEmiEmail = "";
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A273CFEHASH = "";
			AV47SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV19CFERcpNroDocumento = "";
			AV20CFERcpRazSocial = "";
			AV18CFERcpEmail = "";
			AV14CFEEmpRuc = "";
			AV11CFEEmiEmail = "";
			AV10CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			AV15CFEHASH = "";
			AV36ArquivoRetorno = "";
			// One GxFile rooted at the application's physical path, shared by the XML and PDF
			// existence checks.
			AV33File = new GxFile( context.GetPhysicalPath());
			AV48SDTFila_EmailSendAnexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV49ArquivoXMLConteudo = "";
			AV34NomArquivoXML = "";
			AV50ArquivoRetornoPDF = "";
			AV28EmlEnvTipo = "";
			AV8AssuntoEmail = "";
			AV27ConteudoEmail = "";
			P014T6_A860TarTipo = new short[1] ;
			P014T6_A1566TarConfQtdIntentos = new long[1] ;
			P014T6_n1566TarConfQtdIntentos = new bool[] {false} ;
			P014T6_A859TarEmpCodigo = new long[1] ;
			AV58auxException = "";
			Gx_date = DateTime.MinValue;
			GXt_char1 = "";
			// Inner lists 0 to 4 are the buffers for cursors P014T2 to P014T6, in the same order
			// as the CursorDef array; pr_default.execute(n) fills list n.
			pr_default = new DataStoreProvider(context, new pnuc478__default(),
				new Object[][] {
					new Object[] {
					P014T2_A28CFENumero, P014T2_A27CFESerie, P014T2_A26CFEtipo, P014T2_A1EmpCodigo, P014T2_A56CFERcpEmail, P014T2_A48CFERcpTipDoc, P014T2_n48CFERcpTipDoc, P014T2_A446CFEEmpRuc
					}
					, new Object[] {
					P014T3_A258RecRUC, P014T3_A972RecEmail, P014T3_n972RecEmail, P014T3_A257RecCodigo
					}
					, new Object[] {
					P014T4_A1EmpCodigo, P014T4_A156EmpRuc, P014T4_A810EmpRazSocial, P014T4_A1005EmpEndDorraviaWeb, P014T4_n1005EmpEndDorraviaWeb
					}
					, new Object[] {
					P014T5_A28CFENumero, P014T5_A27CFESerie, P014T5_A26CFEtipo, P014T5_A1EmpCodigo, P014T5_A48CFERcpTipDoc, P014T5_n48CFERcpTipDoc, P014T5_A50CFERcpNroDocumento, P014T5_n50CFERcpNroDocumento, P014T5_A51CFERcpRazSocial, P014T5_A56CFERcpEmail,
					P014T5_A446CFEEmpRuc, P014T5_A447CFEEmpCodDGISucursal, P014T5_A43CFEEmiEmail, P014T5_A452CFEIDEmissor, P014T5_A71CFETotMntTotal, P014T5_A72CFETotMntTotRetido, P014T5_A74CFETotMntPagar, P014T5_A448CFEDatAssinatura, P014T5_A273CFEHASH, P014T5_n273CFEHASH,
					P014T5_A1628CFECobranzaPropia, P014T5_n1628CFECobranzaPropia
					}
					, new Object[] {
					P014T6_A860TarTipo, P014T6_A1566TarConfQtdIntentos, P014T6_n1566TarConfQtdIntentos, P014T6_A859TarEmpCodigo
					}
				}
			);
			// Today's date from the context, used by pnom003 when S111 builds a fallback XML name.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// Outputs: ErrorCode is 0 on success or on pnuc469 and S111 failures, and 101, 870 or 805
		/// on the other failure paths.
		/// </summary>
		private short AV40ErrorCode ;
		private short AV23CFETipo ;
		private short A26CFEtipo ;
		private short A48CFERcpTipDoc ;
		private short A447CFEEmpCodDGISucursal ;
		private short A1628CFECobranzaPropia ;
		private short AV21CFERcpTipDoc ;
		private short AV13CFEEmpCodDGISucursal ;
		private short AV59CFECobranzaPropia ;
		private short A860TarTipo ;
		private short GXt_int2 ;
		private int AV17CFENumero ;
		private int A28CFENumero ;
		/// <summary>
		/// 1-based index into the queue's Sending collection for the result loop.
		/// </summary>
		private int AV67GXV1 ;
		private long AV29EmpCodigo ;
		private long AV51CFEUsrCodigo ;
		private long A1EmpCodigo ;
		private long A257RecCodigo ;
		private long A452CFEIDEmissor ;
		private long AV16CFEIDEmissor ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private long AV35TarConfQtdIntentos ;
		private long GXt_int3 ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A74CFETotMntPagar ;
		private decimal AV25CFETotMntTotal ;
		private decimal AV26CFETotMntTotRetido ;
		private decimal AV24CFETotMntPagar ;
		private string A446CFEEmpRuc ;
		private string AV56Ruc ;
		private string A258RecRUC ;
		private string A156EmpRuc ;
		private string AV39EmpRuc ;
		private string AV14CFEEmpRuc ;
		/// <summary>
		/// Scratch variable for the out arguments of pnuc027 and pcfe075.
		/// </summary>
		private string GXt_char1 ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime AV10CFEDatAssinatura ;
		private DateTime Gx_date ;
		/// <summary>
		/// Fields prefixed n hold the null flags that getResults reads with wasNull for the
		/// matching column.
		/// </summary>
		private bool n48CFERcpTipDoc ;
		private bool AV55isRuc ;
		private bool n972RecEmail ;
		private bool AV42isTemAcesso ;
		private bool n1005EmpEndDorraviaWeb ;
		private bool n50CFERcpNroDocumento ;
		private bool n273CFEHASH ;
		private bool n1628CFECobranzaPropia ;
		/// <summary>
		/// Set to false at the start of S111 and tested right after the call to decide an early
		/// return.
		/// </summary>
		private bool returnInSub ;
		private bool n1566TarConfQtdIntentos ;
		private bool AV60isEnvioActivo ;
		private bool AV61isDorraViaMail ;
		private string AV49ArquivoXMLConteudo ;
		private string AV34NomArquivoXML ;
		private string AV27ConteudoEmail ;
		private string AV41ErrorDsc ;
		private string AV57Exception ;
		private string AV22CFESerie ;
		private string A27CFESerie ;
		private string A56CFERcpEmail ;
		private string A972RecEmail ;
		private string A810EmpRazSocial ;
		private string A1005EmpEndDorraviaWeb ;
		private string AV38EmpRazSocial ;
		private string AV30EmpEndDorraViaWeb ;
		private string AV37Diretorio ;
		private string A50CFERcpNroDocumento ;
		private string A51CFERcpRazSocial ;
		private string A43CFEEmiEmail ;
		private string A273CFEHASH ;
		private string AV19CFERcpNroDocumento ;
		private string AV20CFERcpRazSocial ;
		private string AV18CFERcpEmail ;
		private string AV11CFEEmiEmail ;
		private string AV15CFEHASH ;
		private string AV36ArquivoRetorno ;
		private string AV50ArquivoRetornoPDF ;
		private string AV28EmlEnvTipo ;
		private string AV8AssuntoEmail ;
		private string AV58auxException ;
		private GxFile AV33File ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-row fetch buffers per cursor, allocated in initialize and written by getResults.
		/// </summary>
		private int[] P014T2_A28CFENumero ;
		private string[] P014T2_A27CFESerie ;
		private short[] P014T2_A26CFEtipo ;
		private long[] P014T2_A1EmpCodigo ;
		private string[] P014T2_A56CFERcpEmail ;
		private short[] P014T2_A48CFERcpTipDoc ;
		private bool[] P014T2_n48CFERcpTipDoc ;
		private string[] P014T2_A446CFEEmpRuc ;
		private bool[] P014T2_n56CFERcpEmail ;
		private string[] P014T3_A258RecRUC ;
		private string[] P014T3_A972RecEmail ;
		private bool[] P014T3_n972RecEmail ;
		private long[] P014T3_A257RecCodigo ;
		private long[] P014T4_A1EmpCodigo ;
		private string[] P014T4_A156EmpRuc ;
		private string[] P014T4_A810EmpRazSocial ;
		private string[] P014T4_A1005EmpEndDorraviaWeb ;
		private bool[] P014T4_n1005EmpEndDorraviaWeb ;
		private SdtSDTFila_Email_SendItem AV45SDTFila_EmailSend ;
		private int[] P014T5_A28CFENumero ;
		private string[] P014T5_A27CFESerie ;
		private short[] P014T5_A26CFEtipo ;
		private long[] P014T5_A1EmpCodigo ;
		private short[] P014T5_A48CFERcpTipDoc ;
		private bool[] P014T5_n48CFERcpTipDoc ;
		private string[] P014T5_A50CFERcpNroDocumento ;
		private bool[] P014T5_n50CFERcpNroDocumento ;
		private string[] P014T5_A51CFERcpRazSocial ;
		private string[] P014T5_A56CFERcpEmail ;
		private string[] P014T5_A446CFEEmpRuc ;
		private short[] P014T5_A447CFEEmpCodDGISucursal ;
		private string[] P014T5_A43CFEEmiEmail ;
		private long[] P014T5_A452CFEIDEmissor ;
		private decimal[] P014T5_A71CFETotMntTotal ;
		private decimal[] P014T5_A72CFETotMntTotRetido ;
		private decimal[] P014T5_A74CFETotMntPagar ;
		private DateTime[] P014T5_A448CFEDatAssinatura ;
		private string[] P014T5_A273CFEHASH ;
		private bool[] P014T5_n273CFEHASH ;
		private short[] P014T5_A1628CFECobranzaPropia ;
		private bool[] P014T5_n1628CFECobranzaPropia ;
		private SdtSDTVarEnvioEmailValores AV47SDTVarEnvioEmailValores ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV48SDTFila_EmailSendAnexo ;
		private short[] P014T6_A860TarTipo ;
		private long[] P014T6_A1566TarConfQtdIntentos ;
		private bool[] P014T6_n1566TarConfQtdIntentos ;
		private long[] P014T6_A859TarEmpCodigo ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private string aP3_Exception ;
		private SdtSDTFila_Email AV44SDTFila_Email ;
		private SdtSDTFiltrosDetalhesEmitidos AV46SDTFiltrosDetalhesEmitidos ;
		private SdtSDTFiltrosDetalhesEmitidos aP0_SDTFiltrosDetalhesEmitidos ;
	}

	/// <summary>
	/// Cursor helper for pnuc478: holds the SQL and parameter definitions for the five queries and
	/// copies each fetched row into the buffers registered in pnuc478.initialize.
	/// </summary>
	public class pnuc478__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps each in a ForEachCursor, so index n here
		/// is cursor n in pr_default.
		/// </summary>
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

		public bool UseStatementCache( )
		{
			return false;
		}

		/// <summary>
		/// Static, so it is built once on the first call and then shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP014T2;
				// ParDef holds the parameter name, type, length and decimals. The NChar length 15
				// for the series matches the getString(…, 15) read of CFESerie in getResults.
				prmP014T2 = new Object[] {
				new ParDef("AV46SDTFiltrosDetalhesEmitidos__Empcodigo",GXType.Int64,10,0) ,
				new ParDef("AV46SDTFiltrosDetalhesEmitidos__Cfetipo",GXType.Int16,2,0) ,
				new ParDef("AV46SDTFiltrosDetalhesEmitidos__Cfeserie",GXType.NChar,15,0) ,
				new ParDef("AV46SDTFiltrosDetalhesEmitidos__Cfenumero",GXType.Int32,9,0)
				};
				Object[] prmP014T3;
				prmP014T3 = new Object[] {
				new ParDef("AV56Ruc",GXType.NChar,20,0)
				};
				Object[] prmP014T4;
				prmP014T4 = new Object[] {
				new ParDef("AV46SDTFiltrosDetalhesEmitidos__Empcodigo",GXType.Int64,10,0)
				};
				// The values for these four parameters come from pnuc478's fields in this order:
				// company code, type, series, number.
				Object[] prmP014T5;
				prmP014T5 = new Object[] {
				new ParDef("AV355EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("AV356CFETipo",GXType.Int16,2,0) ,
				new ParDef("AV357CFESerie",GXType.NChar,15,0) ,
				new ParDef("AV358CFENumero",GXType.Int32,9,0)
				};
				Object[] prmP014T6;
				prmP014T6 = new Object[] {
				};
				// The first four queries look up one row by key with FETCH FIRST 1 ROWS ONLY. The
				// last one takes no parameters, filters on the constants ConfTarEmpCodigo = 1 and
				// TarStatus = 1, and is sorted by TarEmpCodigo.
				def= new CursorDef[] {
						new CursorDef("P014T2", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFERcpEmail, CFERcpTipDoc, CFEEmpRuc FROM CFE WHERE EmpCodigo = :AV46SDTFiltrosDetalhesEmitidos__Empcodigo and CFEtipo = :AV46SDTFiltrosDetalhesEmitidos__Cfetipo and CFESerie = :AV46SDTFiltrosDetalhesEmitidos__Cfeserie and CFENumero = :AV46SDTFiltrosDetalhesEmitidos__Cfenumero ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero  OPTION(FETCH FIRST 1 ROWS ONLY, OPTIMIZE FOR 1)",false, GxErrorMask.GX_MASKLOOPLOCKQUERY, false, this,prmP014T2,1,0,false,true )
						,new CursorDef("P014T3", "SELECT RecRUC, RecEmail, RecCodigo FROM rec WHERE RecRUC = :AV56Ruc ORDER BY RecRUC  OPTION(FETCH FIRST 1 ROWS ONLY, OPTIMIZE FOR 1)",false, GxErrorMask.GX_MASKLOOPLOCKQUERY, false, this,prmP014T3,1,0,false,true )
						,new CursorDef("P014T4", "SELECT EmpCodigo, EmpRuc, EmpRazSocial, EmpEndDorraviaWeb FROM EMPRESA WHERE EmpCodigo = :AV46SDTFiltrosDetalhesEmitidos__Empcodigo ORDER BY EmpCodigo  OPTION(FETCH FIRST 1 ROWS ONLY, OPTIMIZE FOR 1)",false, GxErrorMask.GX_MASKLOOPLOCKQUERY, false, this,prmP014T4,1,0,false,true )
						,new CursorDef("P014T5", "SELECT t1.CFENumero, t1.CFESerie, t1.CFEtipo, t1.EmpCodigo, t1.CFERcpTipDoc, t1.CFERcpNroDocumento, t1.CFERcpRazSocial, t1.CFERcpEmail, t1.CFEEmpRuc, t1.CFEEmpCodDGISucursal, t1.CFEEmiEmail, t1.CFEIDEmissor, t1.CFETotMntTotal, t1.CFETotMntTotRetido, t1.CFETotMntPagar, t1.CFEDatAssinatura, t1.CFEHASH, t1.CFECobranzaPropia FROM CFE t1 WHERE (t1.EmpCodigo = :AV355EmpCodigo) AND (t1.CFEtipo = :AV356CFETipo) AND (t1.CFESerie = :AV357CFESerie) AND (t1.CFENumero = :AV358CFENumero) ORDER BY t1.EmpCodigo, t1.CFEtipo, t1.CFESerie, t1.CFENumero  OPTION(FETCH FIRST 1 ROWS ONLY, OPTIMIZE FOR 1)",false, GxErrorMask.GX_MASKLOOPLOCKQUERY, false, this,prmP014T5,1,0,false,true )
						,new CursorDef("P014T6", "SELECT COALESCE( T1.TarTipo, 0) AS TarTipo, COALESCE( T1.TarConfQtdIntentos, 0) AS TarConfQtdIntentos, T2.TarEmpCodigo FROM CONFTAREJEC T1 LEFT JOIN TAREJEC T2 ON T2.TarTipo = T1.TarTipo WHERE T1.ConfTarEmpCodigo = 1 AND T2.TarStatus = 1 ORDER BY T2.TarEmpCodigo ",true, GxErrorMask.GX_MASKLOOPLOCKQUERY, false, this,prmP014T6,100,0,false,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row into buf by cursor number. Column numbers start at 1, and each
		/// wasNull call reports on the column read just before it.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 (P014T2): seven columns into eight slots, with slot 6 holding the
					// null flag of CFERcpTipDoc.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1000);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((string[]) buf[7])[0] = rslt.getString(7, 20);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 1000);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((string[]) buf[3])[0] = rslt.getString(4, 250);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					// Cursor 3 (P014T5): 18 columns into 22 slots, with null flags after
					// CFERcpTipDoc, CFERcpNroDocumento, CFEHASH and CFECobranzaPropia.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((string[]) buf[9])[0] = rslt.getVarchar(8);
						((string[]) buf[10])[0] = rslt.getString(9, 20);
						((short[]) buf[11])[0] = rslt.getShort(10);
						((string[]) buf[12])[0] = rslt.getVarchar(11);
						((long[]) buf[13])[0] = rslt.getLong(12);
						((decimal[]) buf[14])[0] = rslt.getDecimal(13);
						((decimal[]) buf[15])[0] = rslt.getDecimal(14);
						((decimal[]) buf[16])[0] = rslt.getDecimal(15);
						((DateTime[]) buf[17])[0] = rslt.getGXDateTime(16);
						((string[]) buf[18])[0] = rslt.getString(17, 100);
						((bool[]) buf[19])[0] = rslt.wasNull(17);
						((short[]) buf[20])[0] = rslt.getShort(18);
						((bool[]) buf[21])[0] = rslt.wasNull(18);
						return;
					// Cursor 4 (P014T6): TarTipo, the retry count with its null flag, and
					// TarEmpCodigo.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

		public void getResultsSd8( int cursor ,
								   IFieldSetter rslt ,
								   Object[] buf )
		{
		}

	}

}
