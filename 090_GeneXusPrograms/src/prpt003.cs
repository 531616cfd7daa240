/*
 * Parses a daily-report reply held as an XML string into the caller's result structures, marks it
 * valid ("V") or invalid ("I"), and writes a log entry with an error code and message. execute
 * copies the inputs into fields and calls initialize before executePrivate. executePrivate strips
 * text before and after the root element and removes CDATA markers. It then walks the nodes with a
 * GXXMLReader, copying known elements into the header and detail parts of the result. A
 * "<Respuestas" reply goes instead to S131, which fills the answer collection and returns early.
 * The other paths end by building the message in S121 and logging it through S111.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class prpt003 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain is true so
		/// cleanup also closes the connections.
		/// </summary>
		public prpt003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry that reuses the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public prpt003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset to empty values before initialize and executePrivate run, so a path
		/// that returns early still hands back an empty string, an empty result and an empty
		/// collection rather than stale data.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
							 DateTime aP1_RptDtaAssinatura ,
							 int aP2_RptSeq ,
							 string aP3_pXMLRetorno ,
							 out string aP4_Estrura ,
							 out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
							 out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ,
							 out bool aP7_isRetornoHomolog )
		{
			this.AV33RptRucEmi = aP0_RptRucEmi;
			this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV35RptSeq = aP2_RptSeq;
			this.AV17pXMLRetorno = aP3_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			this.AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
			this.AV38isRetornoHomolog = false ;
			initialize();
			executePrivate();
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Same as execute, but returns the homolog flag as the result. The eighth out argument
		/// here is the private field of the same name, not a caller variable.
		/// </summary>
		public bool executeUdp( string aP0_RptRucEmi ,
								DateTime aP1_RptDtaAssinatura ,
								int aP2_RptSeq ,
								string aP3_pXMLRetorno ,
								out string aP4_Estrura ,
								out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
								out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario )
		{
			execute(aP0_RptRucEmi, aP1_RptDtaAssinatura, aP2_RptSeq, aP3_pXMLRetorno, out aP4_Estrura, out aP5_SDT_ReporteDiario_Retorno, out aP6_SDTRespostaReporteDiario, out aP7_isRetornoHomolog);
			return AV38isRetornoHomolog ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread using a fresh instance whose context takes this
		/// context's submit settings. The out parameters are filled at once from this instance's
		/// fields, not from the queued instance, and the call does not wait for the work item.
		/// </summary>
		public void executeSubmit( string aP0_RptRucEmi ,
								   DateTime aP1_RptDtaAssinatura ,
								   int aP2_RptSeq ,
								   string aP3_pXMLRetorno ,
								   out string aP4_Estrura ,
								   out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
								   out GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ,
								   out bool aP7_isRetornoHomolog )
		{
			prpt003 objprpt003;
			objprpt003 = new prpt003();
			objprpt003.AV33RptRucEmi = aP0_RptRucEmi;
			objprpt003.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt003.AV35RptSeq = aP2_RptSeq;
			objprpt003.AV17pXMLRetorno = aP3_pXMLRetorno;
			objprpt003.AV25Estrura = "" ;
			objprpt003.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			objprpt003.AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
			objprpt003.AV38isRetornoHomolog = false ;
			objprpt003.context.SetSubmitInitialConfig(context);
			objprpt003.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt003);
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Thread pool callback: stateInfo must be the queued prpt003 instance. An exception is
		/// written to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Estrura starts as "V" and changes only on the invalid paths. Existe stays "N" until
			// at least one known element name is met.
			AV25Estrura = "V" ;
			AV26Existe = "N" ;
			AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno) ;
			AV38isRetornoHomolog = false ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno)) )
			{
				// StringSearch positions are 1-based and 0 means not found. A position above 1
				// means text precedes the root, and that text is cut off. Example:
				// "<env><ACKRepDiario..." finds the tag at 6, Posicao becomes 5 and the
				// 5-character prefix "<env>" is removed.
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKRepDiario", 1)) ;
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao = (short)(AV18Posicao-1) ;
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "") ;
				}
				else
				{
					// Reached when "<ACKRepDiario" is absent or is already the first character. If
					// "<Respuestas" is found, S131 parses the answer list from that position and
					// the method returns with the homolog flag set, skipping logging. Otherwise
					// parsing continues as an ACKRepDiario reply.
					AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<Respuestas", 1)) ;
					if ( ! ( AV18Posicao == 0 ) )
					{
						AV36SDTRespostaReporteDiario = new GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta>( context, "Respuesta", "") ;
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV38isRetornoHomolog = true ;
						cleanup();
						if (true) return;
					}
				}
				AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno) ;
				// Finds the last closing "ACKRepDiario>" tag and moves past its 13 characters.
				// Anything after it is removed as trailing envelope text. Example: in a
				// 100-character string the tag found at 80 gives 93, so characters 93 to 100 are
				// cut.
				AV29TagFinal = "ACKRepDiario>" ;
				AV29TagFinal = StringUtil.Trim( AV29TagFinal) ;
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1)) ;
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal)) ;
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "") ;
				}
				// CDATA markers are dropped so that wrapped content is read as ordinary XML nodes
				// by the reader.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "") ;
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "") ;
				// Each node is matched by name; a match copies the reader's Value into the result
				// and sets Existe to "S". Nodes with other names are only counted.
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				AV8XmlReader.Read();
				while ( ! AV8XmlReader.EOF )
				{
					if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value) ;
						AV26Existe = "S" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
						{
							AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value) ;
							AV26Existe = "S" ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
							{
								AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value;
								AV26Existe = "S" ;
							}
							else
							{
								if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
								{
									// An empty date text leaves the field unchanged; otherwise
									// pcfe028 converts it, with mode 4, into a date-time.
									// GXt_dtime1 only carries the value in and out of that call.
									AV12DataStr = StringUtil.Trim( AV8XmlReader.Value) ;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr)) )
									{
										GXt_dtime1 = AV13DataHr;
										new pcfe028(context ).execute(  AV12DataStr,  4, out  GXt_dtime1) ;
										AV13DataHr = GXt_dtime1;
										AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr;
									}
									AV26Existe = "S" ;
								}
								else
								{
									if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
									{
										// The identifier text is parsed with "." as the decimal
										// separator and cast to long, so any fractional part is
										// dropped.
										AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
										AV26Existe = "S" ;
									}
									else
									{
										if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
										{
											AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
											AV26Existe = "S" ;
										}
										else
										{
											if ( StringUtil.StrCmp(AV8XmlReader.Name, "Tms") == 0 )
											{
												AV12DataStr = StringUtil.Trim( AV8XmlReader.Value) ;
												if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr)) )
												{
													GXt_dtime1 = AV13DataHr;
													new pcfe028(context ).execute(  AV12DataStr,  4, out  GXt_dtime1) ;
													AV13DataHr = GXt_dtime1;
													AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Tmst = AV13DataHr;
												}
												AV26Existe = "S" ;
											}
											else
											{
												if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
												{
													AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value;
													AV26Existe = "S" ;
												}
												else if ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 )
												{
													// Reads ahead until the next node named
													// MotivosRechazo, taken as the group's end, or until
													// EOF. Motivo, Glosa and Detalle fill one buffered
													// item, which is added to the list. It is then
													// replaced by a new instance so the next group does
													// not change the item already stored.
													AV26Existe = "S" ;
													AV8XmlReader.Read();
													while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) && ! AV8XmlReader.EOF )
													{
														if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
														{
															AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value;
														}
														else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
														{
															AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value;
														}
														else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Detalle") == 0 )
														{
															AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle = AV8XmlReader.Value;
														}
														AV8XmlReader.Read();
													}
													AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV28SDT_ReporteDiario_Retorno_MotivosRechazo, 0);
													AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
												}
											}
										}
									}
								}
							}
						}
					}
					// Contador counts outer-loop nodes. Once 9 nodes have been read without any
					// known element, the reply is judged invalid: code 801 with message variant 5
					// is logged at level 1, and the loop ends.
					AV24Contador = (short)(AV24Contador+1) ;
					AV8XmlReader.Read();
					if ( ( AV24Contador >= 9 ) && ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) )
					{
						AV25Estrura = "I" ;
						AV21ErrorCode = 801 ;
						GXt_char2 = AV22ErrorMessage;
						new pcfe025(context ).execute(  AV21ErrorCode,  5L, out  GXt_char2) ;
						AV22ErrorMessage = GXt_char2;
						AV30TipoLog = 1 ;
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV8XmlReader.Close();
						if (true) break;
					}
				}
				// Closes the reader after the loop. On the break path Close has already been
				// called once.
				AV8XmlReader.Close();
			}
			else
			{
				// Empty or blank input: marked invalid, with code 801 and message variant 4 from
				// pcfe025, and logged at level 1.
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char2 = AV22ErrorMessage;
				new pcfe025(context ).execute(  AV21ErrorCode,  4L, out  GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				AV30TipoLog = 1 ;
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Covers short replies that ended before the 9-node check could trigger inside the
			// loop while no known element was seen. It logs the same invalid outcome as that
			// check.
			if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
			{
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char2 = AV22ErrorMessage;
				new pcfe025(context ).execute(  AV21ErrorCode,  5L, out  GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				AV30TipoLog = 1 ;
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV26Existe, "S") == 0 )
			{
				// At least one known element was read: Estrura stays "V", the message for code 2
				// comes from pnuc020, and TipoLog is still 0, so S111 logs it at level 3.
				AV21ErrorCode = 2 ;
				GXt_char2 = AV22ErrorMessage;
				new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs one entry through prpt012, keyed by the report's RUC, signature date and sequence,
		/// plus the program name, type, origin, code and message. A TipoLog or Origem of 0 is
		/// replaced by its default (3 and 4). Both are reset to 0 afterwards so the next call
		/// applies the defaults again.
		/// </summary>
		protected void S111( )
		{
			/* 'SALVAR_LOG' Routine */
			if ( 0 == AV30TipoLog )
			{
				AV30TipoLog = 3 ;
			}
			if ( 0 == AV31Origem )
			{
				AV31Origem = 4 ;
			}
			new prpt012(context ).execute(  AV33RptRucEmi,  AV34RptDtaAssinatura,  AV35RptSeq,  AV41Pgmname,  AV30TipoLog,  AV31Origem,  AV21ErrorCode,  AV22ErrorMessage,  "",  "",  "",  2) ;
			AV30TipoLog = 0 ;
			AV31Origem = 0 ;
		}

		/// <summary>
		/// Appends the report key to the current message. Example: RUC "123" and sequence 7 add
		/// "[RUT: 123, Fecha: &lt;date&gt;, Secuencial: 7]"; Str pads 7 to width 5 and Trim removes
		/// the padding.
		/// </summary>
		protected void S121( )
		{
			/* 'MONTAR_MENSAGEM' Routine */
			AV22ErrorMessage = AV22ErrorMessage + "[RUT: " + AV33RptRucEmi + ", " ;
			AV22ErrorMessage = AV22ErrorMessage + "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV34RptDtaAssinatura, 2, "/")) + ", " ;
			AV22ErrorMessage = AV22ErrorMessage + "Secuencial: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV35RptSeq), 5, 0)) + "]" ;
		}

		/// <summary>
		/// Expects AV18Posicao to hold the "&lt;Respuestas" position. Text before it is cut, and
		/// text after the last "Respuestas&gt;" (11 characters) is removed, as in the ACKRepDiario
		/// path.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESSA_HOMOLOGACAO' Routine */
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
				// Each Respuesta element yields one item. Its codigo, descripcion and detalle
				// children are read until the next node named Respuesta. The item is then added
				// and the buffer replaced with a new instance.
				if ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") == 0 )
				{
					AV8XmlReader.Read();
					while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") != 0 ) && ! AV8XmlReader.EOF )
					{
						if ( StringUtil.StrCmp(AV8XmlReader.Name, "codigo") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Codigo = (long)(NumberUtil.Val( AV8XmlReader.Value, ".")) ;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "descripcion") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Descripcion = AV8XmlReader.Value;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "detalle") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Detalle = AV8XmlReader.Value;
						}
						AV8XmlReader.Read();
					}
					AV36SDTRespostaReporteDiario.Add(AV37SDTRespostaReporteDiario_Item, 0);
					AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
				}
				AV8XmlReader.Read();
			}
			AV8XmlReader.Close();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance; a nested one shares its caller's
		/// context.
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
		/// Resets the working state used by executePrivate, including a new XML reader rooted at
		/// the physical path and empty item buffers. It leaves the input and output fields set by
		/// execute alone. AV41Pgmname ends as "PRPT003" and is sent to the log as the program name.
		/// </summary>
		public override void initialize( )
		{
			AV26Existe = "" ;
			AV9XMLRetorno = "" ;
			AV19Soap = "" ;
			AV29TagFinal = "" ;
			AV20SoapFim = "" ;
			AV8XmlReader = new GXXMLReader(context.GetPhysicalPath());
			AV12DataStr = "" ;
			AV13DataHr = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = DateTime.MinValue;
			AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
			AV22ErrorMessage = "" ;
			GXt_char2 = "" ;
			AV41Pgmname = "" ;
			AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
			AV41Pgmname = "PRPT003" ;
			AV41Pgmname = "PRPT003" ;
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based character position inside the reply, stored as short; 0 means not found.
		/// </summary>
		private short AV18Posicao ;
		/// <summary>
		/// Node counter that drives the 9-node invalid-structure check.
		/// </summary>
		private short AV24Contador ;
		private short AV21ErrorCode ;
		private short AV30TipoLog ;
		private short AV31Origem ;
		private int AV35RptSeq ;
		private string AV33RptRucEmi ;
		private string GXt_char2 ;
		private string AV41Pgmname ;
		private DateTime AV13DataHr ;
		private DateTime GXt_dtime1 ;
		private DateTime AV34RptDtaAssinatura ;
		private bool AV38isRetornoHomolog ;
		private bool returnInSub ;
		private string AV17pXMLRetorno ;
		private string AV9XMLRetorno ;
		private string AV25Estrura ;
		/// <summary>
		/// "S" once any known element has been read, "N" before that.
		/// </summary>
		private string AV26Existe ;
		private string AV19Soap ;
		private string AV29TagFinal ;
		private string AV20SoapFim ;
		private string AV12DataStr ;
		private string AV22ErrorMessage ;
		private string aP4_Estrura ;
		private GXXMLReader AV8XmlReader ;
		private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP6_SDTRespostaReporteDiario ;
		private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> AV36SDTRespostaReporteDiario ;
		private bool aP7_isRetornoHomolog ;
		private SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ;
		private SdtSDT_ReporteDiario_Retorno AV27SDT_ReporteDiario_Retorno ;
		private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV28SDT_ReporteDiario_Retorno_MotivosRechazo ;
		private SdtSDTRespostaReporteDiario_Respuesta AV37SDTRespostaReporteDiario_Item ;
	}

}
