/*
 * Parses an XML acknowledgment response and fills a receipt-return structure with the emitter RUC,
 * the emitter ID, the returned status and any rejection reasons, logging each outcome. execute
 * copies the inputs into fields, and initialize creates the XML reader and empty buffers.
 * executePrivate then removes text around the acknowledgment element and reads node by node
 * through S121, matching each node's local name. S111 writes a log entry from AV21ErrorCode,
 * AV36ErrorDsc and AV37TipoLog, so callers set those three first. The output flag starts as "V"
 * and becomes "I" when input is empty, when no known tag is seen, or when the reader reports an
 * error.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.PreparedStatements;
using GeneXus.Mime;
using System.Data.SqlTypes;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Fields carry all state between executePrivate and the S111/S121 subroutines, which take no
	/// parameters.
	/// </summary>
	public class pcfe049 : GXProcedure
	{
		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pcfe049( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry: it builds its own context and data stores, and IsMain true makes
		/// cleanup close those connections.
		/// </summary>
		public pcfe049( )      
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Blank" );
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry; the out values are read from the fields only after executePrivate has
		/// finished parsing.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     string aP1_pXMLRetorno ,
		                     out string aP2_Estrura ,
		                     out SdtSDTRecebimento_Retorno aP3_SDTRecebimento_Retorno )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV17pXMLRetorno = aP1_pXMLRetorno;
			this.AV25Estrura = "" ;
			// A new return object on each call, so results from an earlier run are not carried
			// over.
			this.AV33SDTRecebimento_Retorno = new SdtSDTRecebimento_Retorno(context) ;
			initialize();
			executePrivate();
			aP2_Estrura=this.AV25Estrura;
			aP3_SDTRecebimento_Retorno=this.AV33SDTRecebimento_Retorno;
		}

		/// <summary>
		/// Same as execute, but hands the return structure back as the function result.
		/// </summary>
		public SdtSDTRecebimento_Retorno executeUdp( string aP0_EmpRuc ,
		                                             string aP1_pXMLRetorno ,
		                                             out string aP2_Estrura )
		{
			execute(aP0_EmpRuc, aP1_pXMLRetorno, out aP2_Estrura, out aP3_SDTRecebimento_Retorno);
			return AV33SDTRecebimento_Retorno ;
		}

		/// <summary>
		/// Runs a separate instance on the thread pool and returns at once, so the out values come
		/// from this instance's fields, not from the background run.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           string aP1_pXMLRetorno ,
		                           out string aP2_Estrura ,
		                           out SdtSDTRecebimento_Retorno aP3_SDTRecebimento_Retorno )
		{
			pcfe049 objpcfe049;
			objpcfe049 = new pcfe049();
			objpcfe049.AV27EmpRuc = aP0_EmpRuc;
			objpcfe049.AV17pXMLRetorno = aP1_pXMLRetorno;
			objpcfe049.AV25Estrura = "" ;
			objpcfe049.AV33SDTRecebimento_Retorno = new SdtSDTRecebimento_Retorno(context) ;
			objpcfe049.context.SetSubmitInitialConfig(context);
			objpcfe049.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe049);
			aP2_Estrura=this.AV25Estrura;
			aP3_SDTRecebimento_Retorno=this.AV33SDTRecebimento_Retorno;
		}

		/// <summary>
		/// Thread pool callback: an exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe049)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Before any parsing, looks up the description for code 21 through pnuc020 and logs it
			// with type 3.
			AV21ErrorCode = 21;
			GXt_char1 = AV36ErrorDsc;
			new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char1) ;
			AV36ErrorDsc = GXt_char1;
			AV37TipoLog = 3;
			S111();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// "V" stands until a failure path sets "I"; Existe stays "N" until a recognised tag is
			// seen.
			AV44ContadorRechazo = 0;
			AV25Estrura = "V";
			AV26Existe = "N";
			AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno)) )
			{
				// StringSearch is 1-based, and 0 means not found. When the plain tag is missing, a
				// regex looks for a prefixed tag, so "<ns2:ACKSobre>" captures "ns2" and the
				// closing tag becomes "ns2:ACKSobre>".
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKSobre", 1));
				if ( ( AV18Posicao == 0 ) || ( AV18Posicao == StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV38RegExMatchCollection = GeneXus.Utils.GxRegex.Matches(AV9XMLRetorno, "<(?:([^>/]*?):)?ACKSobre(?:\\s|>)");
					if ( AV38RegExMatchCollection.Count > 0 )
					{
						// The whole matched text is searched for again to find where the prefixed
						// opening tag starts.
						AV43RegExMatch = ((GeneXus.Utils.GxRegexMatch)(AV38RegExMatchCollection.Item(1)));
						AV39TagName = AV43RegExMatch.Value;
						AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, AV39TagName, 1));
						if ( AV43RegExMatch.Groups.Count > 0 )
						{
							AV35TagFinal = AV43RegExMatch.Groups.Item(1)+":ACKSobre>" ;
						}
						else
						{
							AV35TagFinal = "ACKSobre>" ;
						}
					}
				}
				else
				{
					AV35TagFinal = "ACKSobre>" ;
				}
				// Removes everything before the opening tag. If the tag starts at position 40, the
				// first 39 characters are cut.
				if ( (AV18Posicao != 0) && ( AV18Posicao != StringUtil.Len( AV9XMLRetorno) ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao = (short)(AV18Posicao-1);
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
				}
				// Reverse search for the last closing tag, then moves just past it; any trailing
				// text from there on is removed.
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV35TagFinal, -1));
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV35TagFinal));
				if ( (AV18Posicao != 0) && ( AV18Posicao < StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
				}
				// CDATA markers are dropped so wrapped content is read as ordinary markup.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
				AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				// The first read fills AV39TagName, AV42TagValue and AV40TagNodeType before the
				// loop inspects them.
				S121();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Each pass checks the current node, then advances with S121. Every recognised
				// name sets Existe to "S", and only some also copy the value into the return
				// structure.
				while ( ! ( AV8XmlReader.EOF ) )
				{
					if ( StringUtil.StrCmp(AV39TagName, "RUCReceptor") == 0 )
					{
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV39TagName, "RUCEmisor") == 0 )
						{
							AV26Existe = "S";
							AV33SDTRecebimento_Retorno.gxTpr_Cfeempruc = AV42TagValue;
						}
						else if ( StringUtil.StrCmp(AV39TagName, "IDRespuesta") == 0 )
							{
								AV26Existe = "S";
							}
							else if ( StringUtil.StrCmp(AV39TagName, "NomArch") == 0 )
								{
									AV26Existe = "S";
								}
								else if ( StringUtil.StrCmp(AV39TagName, "FecHRecibido") == 0 )
									{
										AV26Existe = "S";
									}
									else if ( ( StringUtil.StrCmp(AV39TagName, "IDEmisor") == 0 ) || ( StringUtil.StrCmp(AV39TagName, "IdEmisor") == 0 ) )
										{
											AV26Existe = "S";
											// The value is read as a number with "." as the
											// decimal separator and cast to long, so "123" becomes
											// 123.
											AV33SDTRecebimento_Retorno.gxTpr_Cfeidemissor = (long)(NumberUtil.Val( AV42TagValue, "."));
										}
										else if ( StringUtil.StrCmp(AV39TagName, "IDReceptor") == 0 )
											{
												AV26Existe = "S";
											}
											else if ( StringUtil.StrCmp(AV39TagName, "CantidadCFE") == 0 )
												{
													AV26Existe = "S";
												}
												else if ( StringUtil.StrCmp(AV39TagName, "Estado") == 0 )
													{
														AV26Existe = "S";
														AV33SDTRecebimento_Retorno.gxTpr_Statusretornado = AV42TagValue;
													}
													else if ( StringUtil.StrCmp(AV39TagName, "Token") == 0 )
														{
															AV26Existe = "S";
														}
														else if ( StringUtil.StrCmp(AV39TagName, "Fechahora") == 0 )
															{
																AV26Existe = "S";
															}
															else if ( StringUtil.StrCmp(AV39TagName, "Signature") == 0 )
																{
																	AV26Existe = "S";
																}
																else if ( ( StringUtil.StrCmp(AV39TagName, "MotivosRechazo") == 0 ) && ( AV40TagNodeType != 2 ) )
																	{
																		AV44ContadorRechazo = (short)(AV44ContadorRechazo+1);
																		AV26Existe = "S";
																		// At most 30 rejection blocks are handled; the 31st
																		// leaves the outer loop.
																		if ( AV44ContadorRechazo > 30 )
																		{
																			if (true) break;
																		}
																		S121();
																		if ( returnInSub )
																		{
																			cleanup();
																			return;
																		}
																		AV45ContadorItem = 0;
																		// Reads child nodes until the MotivosRechazo name
																		// appears again, copying Motivo, Glosa and Detalle.
																		// After 3 passes the counter reaches 4 and the loop
																		// stops, and the item is still added with whatever
																		// was filled.
																		while ( StringUtil.StrCmp(AV39TagName, "MotivosRechazo") != 0 )
																		{
																			AV45ContadorItem = (short)(AV45ContadorItem+1);
																			if ( AV45ContadorItem > 3 )
																			{
																				if (true) break;
																			}
																			if ( StringUtil.StrCmp(AV39TagName, "Motivo") == 0 )
																			{
																				AV34SDTRecebimento_Retorno_Motivos.gxTpr_Motivo = AV42TagValue;
																			}
																			else if ( StringUtil.StrCmp(AV39TagName, "Glosa") == 0 )
																			{
																				AV34SDTRecebimento_Retorno_Motivos.gxTpr_Glosa = AV42TagValue;
																			}
																			else if ( StringUtil.StrCmp(AV39TagName, "Detalle") == 0 )
																			{
																				AV34SDTRecebimento_Retorno_Motivos.gxTpr_Detalle = AV42TagValue;
																			}
																			S121();
																			if ( returnInSub )
																			{
																				cleanup();
																				return;
																			}
																		}
																		// The filled item is appended, then replaced with a
																		// new instance so the next block does not overwrite
																		// the object already in the list.
																		AV33SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Add(AV34SDTRecebimento_Retorno_Motivos, 0);
																		AV34SDTRecebimento_Retorno_Motivos = new SdtSDTRecebimento_Retorno_MotivosRechazoItem(context);
																	}
					// Counts processed nodes. From the 9th node on, a reader error or no
					// recognised tag so far ends parsing as invalid.
					AV24Contador = (short)(AV24Contador+1);
					S121();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					if ( ( AV24Contador >= 9 ) && ( ( AV8XmlReader.ErrCode != 0 ) || ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) ) )
					{
						AV25Estrura = "I";
						AV21ErrorCode = 801;
						GXt_char1 = AV36ErrorDsc;
						// Code 801 with second argument 5 gives the invalid-structure description.
						// A reader error then appends its number and text, so code 7 adds " - 7: "
						// followed by the reader's description.
						new pcfe025(context ).execute(  AV21ErrorCode,  5L, out  GXt_char1) ;
						AV36ErrorDsc = GXt_char1;
						if ( ! ( 0 == AV8XmlReader.ErrCode ) )
						{
							AV36ErrorDsc = AV36ErrorDsc+" - "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8XmlReader.ErrCode), 10, 0))+": "+StringUtil.Trim( AV8XmlReader.ErrDescription);
						}
						AV37TipoLog = 1;
						S111();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						if (true) break;
					}
				}
				// Reached when the loop ends by EOF or by a break.
				AV8XmlReader.Close();
			}
			else
			{
				// Empty or blank input is invalid at once; it uses the same code 801 but with
				// second argument 4.
				AV25Estrura = "I";
				AV21ErrorCode = 801;
				GXt_char1 = AV36ErrorDsc;
				new pcfe025(context ).execute(  AV21ErrorCode,  4L, out  GXt_char1) ;
				AV36ErrorDsc = GXt_char1;
				AV37TipoLog = 1;
				S111();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A short document of fewer than 9 nodes with no recognised tag is also marked
			// invalid. Otherwise, once a tag was seen, the description for code 2 is logged with
			// type 3.
			if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
			{
				AV25Estrura = "I";
				AV21ErrorCode = 801;
				GXt_char1 = AV36ErrorDsc;
				new pcfe025(context ).execute(  AV21ErrorCode,  5L, out  GXt_char1) ;
				AV36ErrorDsc = GXt_char1;
				AV37TipoLog = 1;
				S111();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV26Existe, "S") == 0 )
				{
					AV21ErrorCode = 2;
					GXt_char1 = AV36ErrorDsc;
					new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char1) ;
					AV36ErrorDsc = GXt_char1;
					AV37TipoLog = 3;
					S111();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			cleanup();
		}

		/// <summary>
		/// Log type 0 defaults to 3. The entry carries the company RUC, the fixed value 7, the
		/// code, the description and the program name, and the type is reset to 0 so each caller
		/// must set it again.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			if ( AV37TipoLog == 0 )
			{
				AV37TipoLog = 3;
			}
			new plog002(context ).execute(  AV27EmpRuc,  7,  AV21ErrorCode,  AV36ErrorDsc,  AV48Pgmname,  AV37TipoLog) ;
			AV37TipoLog = 0;
		}

		/// <summary>
		/// Advances one node and caches its type, its local name (without prefix) and its trimmed
		/// value; all tag comparisons in executePrivate use these cached fields.
		/// </summary>
		protected void S121( )
		{
			/* 'LERXML' Routine */
			AV8XmlReader.Read();
			AV40TagNodeType = AV8XmlReader.NodeType;
			AV39TagName = AV8XmlReader.LocalName;
			AV42TagValue = StringUtil.Trim( AV8XmlReader.Value);
		}

		/// <summary>
		/// Connections are closed only in standalone mode, then exitApplication ends the procedure.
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
		/// Builds the reader on the application's physical path and clears the buffers; AV48Pgmname
		/// identifies this program in log entries.
		/// </summary>
		public override void initialize( )
		{
			AV36ErrorDsc = "";
			AV26Existe = "";
			AV9XMLRetorno = "";
			AV38RegExMatchCollection = new GeneXus.Utils.GxUnknownObjectCollection();
			AV43RegExMatch = new GeneXus.Utils.GxRegexMatch();
			AV39TagName = "";
			AV35TagFinal = "";
			AV19Soap = "";
			AV8XmlReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV42TagValue = "";
			AV34SDTRecebimento_Retorno_Motivos = new SdtSDTRecebimento_Retorno_MotivosRechazoItem(context);
			GXt_char1 = "";
			AV48Pgmname = "";
			/* GeneXus formulas. */
			AV48Pgmname = "PCFE049";
			AV48Pgmname = "PCFE049";
			context.Gx_err = 0;
		}

		private string AV9XMLRetorno ;
		private string AV42TagValue ;
		private string AV36ErrorDsc ;
		private string AV25Estrura ;
		private string AV26Existe ;
		private string AV39TagName ;
		private string AV35TagFinal ;
		private string AV19Soap ;
		private string aP2_Estrura ;
		private string GXt_char1 ;
		private string AV48Pgmname ;
		private bool returnInSub ;
		private short AV21ErrorCode ;
		private short AV37TipoLog ;
		private short AV44ContadorRechazo ;
		private short AV18Posicao ;
		private short AV40TagNodeType ;
		private short AV45ContadorItem ;
		private short AV24Contador ;
		private string AV27EmpRuc ;
		private string AV17pXMLRetorno ;
		private GeneXus.XML.GXXMLReader AV8XmlReader ;
		private GeneXus.Utils.GxRegexMatch AV43RegExMatch ;
		private GeneXus.Utils.GxUnknownObjectCollection AV38RegExMatchCollection ;
		private SdtSDTRecebimento_Retorno aP3_SDTRecebimento_Retorno ;
		private SdtSDTRecebimento_Retorno AV33SDTRecebimento_Retorno ;
		private SdtSDTRecebimento_Retorno_MotivosRechazoItem AV34SDTRecebimento_Retorno_Motivos ;
	}

}
