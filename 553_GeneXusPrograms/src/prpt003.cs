/*
 * Parses an XML reply string into a SdtSDT_ReporteDiario_Retorno. When the text holds a Respuestas
 * list instead, it fills a collection of response items and sets isRetornoHomolog. The execute
 * entry points copy their arguments into fields, call initialize and then executePrivate, and
 * return the fields as out values. executeSubmit instead queues a separate instance on the thread
 * pool. executePrivate trims the text around the root element, strips CDATA markers and walks the
 * nodes with a reader that S131 also uses, marking the result V or I. Each outcome builds a
 * message, has S121 append the report keys to it and has S111 write it through prpt012.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class prpt003 : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// Holds a 1-based character position in AV9XMLRetorno while trimming. S131 reads the value
		/// that executePrivate leaves here, so the search must run before that call.
		/// </summary>
		private short AV18Posicao ;
		/// <summary>
		/// Counts the nodes visited by the outer read loop of executePrivate. Nodes consumed inside
		/// a MotivosRechazo block are not counted, and initialize does not reset this field.
		/// </summary>
		private short AV24Contador ;
		private short AV21ErrorCode ;
		/// <summary>
		/// Holds the log type and origin passed to prpt012. Zero means S111 fills in a default, and
		/// S111 sets both back to zero after logging.
		/// </summary>
		private short AV30TipoLog ;
		private short AV31Origem ;
		private int AV35RptSeq ;
		private string AV33RptRucEmi ;
		private string GXt_char2 ;
		/// <summary>
		/// Holds the program name passed to prpt012; initialize sets it to PRPT003.
		/// </summary>
		private string AV41Pgmname ;
		private DateTime AV13DataHr ;
		private DateTime GXt_dtime1 ;
		private DateTime AV34RptDtaAssinatura ;
		private bool AV38isRetornoHomolog ;
		private bool returnInSub ;
		private string AV17pXMLRetorno ;
		private string AV9XMLRetorno ;
		/// <summary>
		/// Returned as Estrura. executePrivate sets it to V at its start, and every 801 error path
		/// switches it to I.
		/// </summary>
		private string AV25Estrura ;
		/// <summary>
		/// Becomes S as soon as any known acknowledgement tag is read. If it stays N, the 801 error
		/// path runs.
		/// </summary>
		private string AV26Existe ;
		private string AV19Soap ;
		private string AV29TagFinal ;
		private string AV20SoapFim ;
		private string AV12DataStr ;
		private string AV22ErrorMessage ;
		private string aP4_Estrura ;
		private SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ;
		private IGxCollection aP6_SDTRespostaReporteDiario ;
		private bool aP7_isRetornoHomolog ;
		/// <summary>
		/// A single reader shared by executePrivate and S131. Each opens it from a string and
		/// closes it when done.
		/// </summary>
		private GXXMLReader AV8XmlReader ;
		/// <summary>
		/// Holds the response items filled by S131 and returned as aP6. It is recreated just before
		/// S131 runs, so it holds only the items of one call.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTRespostaReporteDiario_Respuesta ))]
		private IGxCollection AV36SDTRespostaReporteDiario ;
		private SdtSDT_ReporteDiario_Retorno AV27SDT_ReporteDiario_Retorno ;
		/// <summary>
		/// Holds the rejection reason being filled. After it is added to Motivosrechazo, a new
		/// instance replaces it so later reads cannot change the stored one.
		/// </summary>
		private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV28SDT_ReporteDiario_Retorno_MotivosRechazo ;
		private SdtSDTRespostaReporteDiario_Respuesta AV37SDTRespostaReporteDiario_Item ;
		/// <summary>
		/// Standalone construction: creates its own context and data stores and marks itself main,
		/// so cleanup closes the connections it opened.
		/// </summary>
		public prpt003( int hnd ,			com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public prpt003( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructed with a caller's context: IsMain is false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public prpt003( GeneXus.Application.IGxContext context )
				:base(-1,null)
		{
			this.context = context;
			IsMain = false;
		}

		public prpt003( GeneXus.Application.IGxContext context ,
                        int hnd ,
					   com.genexus.ModelContext jContext)
				:base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, resets the outputs, runs initialize and then
		/// executePrivate on the calling thread, and copies the results back.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           string aP3_pXMLRetorno ,
                           out string aP4_Estrura ,
                           out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                           out IGxCollection aP6_SDTRespostaReporteDiario ,
                           out bool aP7_isRetornoHomolog )
		{
			this.AV33RptRucEmi = aP0_RptRucEmi;
			this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV35RptSeq = aP2_RptSeq;
			this.AV17pXMLRetorno = aP3_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			this.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			this.AV38isRetornoHomolog = false ;
			initialize();
			executePrivate();
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Follows the same flow as execute but returns the isRetornoHomolog flag instead of using
		/// an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_RptRucEmi ,
                                DateTime aP1_RptDtaAssinatura ,
                                int aP2_RptSeq ,
                                string aP3_pXMLRetorno ,
                                out string aP4_Estrura ,
                                out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                                out IGxCollection aP6_SDTRespostaReporteDiario )
		{
			this.AV33RptRucEmi = aP0_RptRucEmi;
			this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV35RptSeq = aP2_RptSeq;
			this.AV17pXMLRetorno = aP3_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			this.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			this.AV38isRetornoHomolog = false ;
			initialize();
			executePrivate();
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			return AV38isRetornoHomolog ;
		}

		public void executeSubmit( string aP0_RptRucEmi ,
                                   DateTime aP1_RptDtaAssinatura ,
                                   int aP2_RptSeq ,
                                   string aP3_pXMLRetorno ,
                                   out string aP4_Estrura ,
                                   out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
                                   out IGxCollection aP6_SDTRespostaReporteDiario ,
                                   out bool aP7_isRetornoHomolog )
		{
			// Sets the arguments on a fresh instance whose context is configured from this one. It
			// then queues that instance's executePrivate on a thread pool thread with the current
			// culture and returns without waiting.
			prpt003 objprpt003;
			objprpt003 = new prpt003();
			objprpt003.AV33RptRucEmi = aP0_RptRucEmi;
			objprpt003.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt003.AV35RptSeq = aP2_RptSeq;
			objprpt003.AV17pXMLRetorno = aP3_pXMLRetorno;
			objprpt003.AV25Estrura = "" ;
			objprpt003.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			objprpt003.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			objprpt003.AV38isRetornoHomolog = false ;
			objprpt003.context.SetSubmitInitialConfig(context);
			objprpt003.initialize();
			System.Threading.WaitCallback executePrivateDelegate =  executePrivateCatch;
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(executePrivateDelegate), objprpt003);
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Thread pool entry point: runs executePrivate on the queued instance, writes any
		/// exception to the event log and then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// Starts by assuming a valid reply with no known tag yet; the error paths below change
			// these values.
			AV25Estrura = "V" ;
			AV26Existe = "N" ;
			AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno) ;
			AV38isRetornoHomolog = false ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno)) )
			{
				// StringSearch is 1-based. Position 1 means the text already begins with the tag,
				// so there is no prefix to remove and control falls to the else branch.
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKRepDiario", 1)) ;
				if ( ( AV18Posicao > 0 ) && ( AV18Posicao > 1 ) )
				{
					// Example: for "<env:Body><ACKRepDiario>..." the tag starts at 11, so the
					// first 10 characters are taken as the prefix and every occurrence of that
					// prefix is removed.
					AV18Posicao = (short)(AV18Posicao-1) ;
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "") ;
				}
				else
				{
					// If no prefixed ACKRepDiario tag is found, the text is checked for a
					// Respuestas list. If neither matches, parsing continues below as an
					// acknowledgement with the text unchanged.
					AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<Respuestas", 1)) ;
					if ( AV18Posicao != 0 )
					{
						AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
						/* Execute user subroutine: S131 */
						S131 ();
						if (returnInSub) { cleanup(); return; }
						// The Respuestas path ends here: it sets the flag and skips the Existe
						// checks and the logging at the end.
						AV38isRetornoHomolog = true;
						cleanup();
						return;
					}
				}
				AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno) ;
				AV29TagFinal = "ACKRepDiario>" ;
				AV29TagFinal = StringUtil.Trim( AV29TagFinal) ;
				// StringSearchRev with -1 finds the last occurrence, and adding the tag length
				// points just past it. Example: in a 100-character text with the tag at 70, 70 +
				// 13 = 83, so the characters from 83 onward are removed. A tag that ends exactly
				// at 100 gives 101, and nothing is removed.
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1)) ;
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal)) ;
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "") ;
				}
				// Removing the CDATA markers makes any markup wrapped in CDATA part of the
				// document, so the reader visits its elements as nodes.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "") ;
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "") ;
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				AV8XmlReader.Read();
				// Matches each node name against the known acknowledgement tags; any match sets
				// Existe to S.
				while ( ! AV8XmlReader.EOF )
				{
					if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value) ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value) ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
					{
						AV12DataStr = StringUtil.Trim( AV8XmlReader.Value) ;
						// pcfe028 turns the trimmed text into a datetime. An empty value leaves
						// Fechrecibido unchanged but still counts as a known tag.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr)) )
						{
							GXt_dtime1 = AV13DataHr ;
							new pcfe028(context, remoteHandle, jContext ).execute(  AV12DataStr,  4, out GXt_dtime1) ;
							AV13DataHr = GXt_dtime1 ;
							AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr ;
						}
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
					{
						// NumberUtil.Val parses the value with . as the decimal separator, and the
						// cast to long drops any fraction; for example "12.9" gives 12.
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Tms") == 0 )
					{
						AV12DataStr = StringUtil.Trim( AV8XmlReader.Value) ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr)) )
						{
							GXt_dtime1 = AV13DataHr ;
							new pcfe028(context, remoteHandle, jContext ).execute(  AV12DataStr,  4, out GXt_dtime1) ;
							AV13DataHr = GXt_dtime1 ;
							AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Tmst = AV13DataHr ;
						}
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value ;
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 )
					{
						AV26Existe = "S" ;
						// Moves past the MotivosRechazo start node before its children are read.
						AV8XmlReader.Read();
						// Reads until the closing MotivosRechazo node. Motivo, Glosa and Detalle
						// are assumed to appear in the same node as their text value. The loop
						// also stops at the end of the input.
						while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) && ! AV8XmlReader.EOF )
						{
							if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value ;
							}
							else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value ;
							}
							else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Detalle") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle = AV8XmlReader.Value ;
							}
							AV8XmlReader.Read();
						}
						// Adds one item per MotivosRechazo block. The new instance keeps the
						// stored item from being changed by the next block.
						AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV28SDT_ReporteDiario_Retorno_MotivosRechazo, 0);
						AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
					}
					// The counter advances once per outer node, so after 9 nodes with no known tag
					// the text is treated as not an acknowledgement.
					AV24Contador = (short)(AV24Contador+1) ;
					AV8XmlReader.Read();
					// Example: nine outer nodes with no known tag give Contador 9 with Existe N,
					// so 801 is reported here and the loop ends. The final check needs Contador <
					// 9, so it is skipped and no second record is written.
					if ( ( AV24Contador >= 9 ) && ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) )
					{
						AV25Estrura = "I" ;
						AV21ErrorCode = 801 ;
						GXt_char2 = AV22ErrorMessage ;
						// pcfe025 supplies the text for code 801. Its second argument is 5 here
						// and 4 on the empty-input path.
						new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  5L, out GXt_char2) ;
						AV22ErrorMessage = GXt_char2 ;
						// Type 1 is passed to prpt012 in place of the default 3 that S111 uses
						// when no type is set.
						AV30TipoLog = 1 ;
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) { cleanup(); return; }
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV8XmlReader.Close();
						if (true) break;
					}
				}
				AV8XmlReader.Close();
			}
			else
			{
				// Handles empty or blank input by reporting 801 straight away. Existe stays N and
				// Contador is 0, so the check after this branch also reports 801 and writes a
				// second record.
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char2 = AV22ErrorMessage ;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  4L, out GXt_char2) ;
				AV22ErrorMessage = GXt_char2 ;
				AV30TipoLog = 1 ;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Runs when parsing ended before 9 nodes without a known tag, and also after the
			// empty-input branch.
			if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
			{
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char2 = AV22ErrorMessage ;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  5L, out GXt_char2) ;
				AV22ErrorMessage = GXt_char2 ;
				AV30TipoLog = 1 ;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV26Existe, "S") == 0 )
			{
				// When any known tag was read, code 2 is logged with the message from pnuc020.
				// TipoLog is still 0 here on a fresh instance, so S111 logs it with type 3.
				AV21ErrorCode = 2 ;
				GXt_char2 = AV22ErrorMessage ;
				new pnuc020(context, remoteHandle, jContext ).execute(  AV21ErrorCode, out GXt_char2) ;
				AV22ErrorMessage = GXt_char2 ;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Writes one log record through prpt012 with the report keys, program name, type, origin,
		/// code and message. It fills in type 3 and origin 4 when they are unset and clears both
		/// afterwards, so each call starts from the defaults.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVARLOG' Routine */
			if ( (0==AV30TipoLog) )
			{
				AV30TipoLog = 3 ;
			}
			if ( (0==AV31Origem) )
			{
				AV31Origem = 4 ;
			}
			new prpt012(context, remoteHandle, jContext ).execute(  AV33RptRucEmi,  AV34RptDtaAssinatura,  AV35RptSeq,  AV41Pgmname,  AV30TipoLog,  AV31Origem,  AV21ErrorCode,  AV22ErrorMessage,  "",  "",  "",  2) ;
			AV30TipoLog = 0 ;
			AV31Origem = 0 ;
		}

		/// <summary>
		/// Appends the report keys to AV22ErrorMessage; for example, RUT 123 and sequence 7 give
		/// "... [RUT: 123, Fecha: &lt;date&gt;, Secuencial: 7]". The sequence is formatted as 5
		/// digits with no decimals and then trimmed.
		/// </summary>
		protected void S121( )
		{
			/* 'MSGLOG' Routine */
			AV22ErrorMessage = AV22ErrorMessage + "[RUT: " + AV33RptRucEmi + ", " ;
			AV22ErrorMessage = AV22ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV34RptDtaAssinatura, 2, "/")) + ", " ;
			AV22ErrorMessage = AV22ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV35RptSeq), 5, 0)) + "]" ;
		}

		/// <summary>
		/// Parses a Respuestas list into AV36SDTRespostaReporteDiario. It removes the text before
		/// the tag position left in AV18Posicao, trims the text after the last Respuestas&gt; tag
		/// and drops the CDATA markers. It then builds one item per Respuesta element from its
		/// codigo, descripcion and detalle nodes.
		/// </summary>
		protected void S131( )
		{
			/* 'ACTRETORNARESPUESTA' Routine */
			if ( AV18Posicao > 1 )
			{
				AV18Posicao = (short)(AV18Posicao-1) ;
				AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao) ;
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "") ;
			}
			AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno) ;
			AV29TagFinal = "Respuestas>" ;
			AV29TagFinal = StringUtil.Trim( AV29TagFinal) ;
			AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1)) ;
			AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal)) ;
			if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
			{
				AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno)) ;
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "") ;
			}
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "") ;
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "") ;
			AV8XmlReader.OpenFromString(AV9XMLRetorno);
			AV8XmlReader.Read();
			while ( ! AV8XmlReader.EOF )
			{
				if ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") == 0 )
				{
					AV8XmlReader.Read();
					// Reads child nodes until the next node named Respuesta, which ends the
					// current item, or until the input runs out.
					while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") != 0 ) && ! AV8XmlReader.EOF )
					{
						if ( StringUtil.StrCmp(AV8XmlReader.Name, "codigo") == 0 )
						{
							// Parses codigo with . as the decimal separator and truncates it to
							// long.
							AV37SDTRespostaReporteDiario_Item.gxTpr_Codigo = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "descripcion") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Descripcion = AV8XmlReader.Value ;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "detalle") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Detalle = AV8XmlReader.Value ;
						}
						AV8XmlReader.Read();
					}
					// Replaces the added item with a new one so the next Respuesta cannot
					// overwrite it.
					AV36SDTRespostaReporteDiario.Add(AV37SDTRespostaReporteDiario_Item, 0);
					AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
				}
				AV8XmlReader.Read();
			}
			AV8XmlReader.Close();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only when this instance created the
		/// context, and then exits.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working fields and creates the reader with the context's physical path. It
		/// runs before each executePrivate, so every call starts with fresh pending items and an
		/// empty message.
		/// </summary>
		public override void initialize( )
		{
			AV26Existe = "" ;
			AV9XMLRetorno = "" ;
			AV19Soap = "" ;
			AV29TagFinal = "" ;
			AV20SoapFim = "" ;
			AV8XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV12DataStr = "" ;
			AV13DataHr = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
			AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
			AV22ErrorMessage = "" ;
			GXt_char2 = "" ;
			AV41Pgmname = "" ;
			AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
			AV41Pgmname = "PRPT003" ;
			/* GeneXus formulas. */
			AV41Pgmname = "PRPT003" ;
			context.Gx_err = 0 ;
		}

	}

}
