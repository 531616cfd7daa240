/*
 * Parses an XML acknowledgement whose root is ACKSobre, fills a return structure for one company,
 * and writes each outcome through a log routine. Each public entry copies the inputs into fields,
 * calls initialize and then runs executePrivate. executePrivate strips the envelope text around
 * the ACKSobre element and any CDATA markers, then opens a GXXMLReader. It walks the nodes through
 * S121, which loads the current node's type, name and value into shared fields. Recognised tags
 * mark the input as known, and emitter RUC, emitter ID, status and rejection reasons are copied
 * out; S111 logs each result, and Estrura reports 'V' or 'I'.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs {
	public class pcfe049 : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close this context's connections.
		/// </summary>
		public pcfe049( int hnd ,
						com.genexus.ModelContext jContext )
						:base( hnd , jContext )
		{
			IsMain = true ;
			context = (GxContext) new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Same setup as the handle constructor, without the base handle arguments.
		/// </summary>
		public pcfe049( )
		{
			context = (GxContext) new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves the caller's connections open when
		/// cleanup runs.
		/// </summary>
		public pcfe049( IGxContext context ) : base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe049( IGxContext context ,
						int hnd ,
						com.genexus.ModelContext jContext )
						:base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: Estrura and the return structure are copied to the out parameters
		/// only after executePrivate has finished filling them.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_pXMLRetorno ,
							 out string aP2_Estrura ,
							 out SdtSDTRecebimento_Retorno aP3_SDTRecebimento_Retorno )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV17pXMLRetorno = aP1_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV33SDTRecebimento_Retorno = new SdtSDTRecebimento_Retorno(context) ;
			initialize();
			executePrivate();
			aP2_Estrura=this.AV25Estrura;
			aP3_SDTRecebimento_Retorno=this.AV33SDTRecebimento_Retorno;
		}

		/// <summary>
		/// Same flow as execute, but the structure is returned instead of passed out.
		/// </summary>
		public SdtSDTRecebimento_Retorno executeUdp( string aP0_EmpRuc ,
													  string aP1_pXMLRetorno ,
													  out string aP2_Estrura )
		{
			this.AV27EmpRuc = aP0_EmpRuc;
			this.AV17pXMLRetorno = aP1_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV33SDTRecebimento_Retorno = new SdtSDTRecebimento_Retorno(context) ;
			initialize();
			executePrivate();
			aP2_Estrura=this.AV25Estrura;
			aP3_SDTRecebimento_Retorno=this.AV33SDTRecebimento_Retorno;
			return AV33SDTRecebimento_Retorno ;
		}

		/// <summary>
		/// Queues the work on a fresh instance on the thread pool after copying the caller's submit
		/// configuration into its context, and returns without waiting; the out values are read
		/// from this instance's fields.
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
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe049);
			aP2_Estrura=this.AV25Estrura;
			aP3_SDTRecebimento_Retorno=this.AV33SDTRecebimento_Retorno;
		}

		/// <summary>
		/// Thread-pool body: writes any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe049)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Logs code 21, with its text from pnuc020, at log type 3 before any parsing.
			AV21ErrorCode = 21 ;
			GXt_char1 = AV36ErrorDsc ;
			new GeneXus.Programs.pnuc020(context ,remoteHandle, jContext).execute(  AV21ErrorCode, out  GXt_char1) ;
			AV36ErrorDsc = GXt_char1 ;
			AV37TipoLog = 3 ;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Starts by assuming a valid structure ('V') with no recognised tag ('N'); the failure
			// paths below change these.
			AV25Estrura = "V" ;
			AV26Existe = "N" ;
			AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno)) )
			{
				// StringSearch is 1-based here and a zero result is treated as not found; a match
				// at the very last character is handled the same way.
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKSobre", 1)) ;
				AV35TagFinal = "ACKSobre>";
				if ( ( AV18Posicao == 0 ) || ( AV18Posicao == StringUtil.Len( AV9XMLRetorno) ) )
				{
					// Fallback for a namespace-prefixed element: the regex captures an optional
					// prefix in group 1 and needs whitespace or '>' after the name, so for
					// '<ns2:ACKSobre>' TagName is that text and the closing marker becomes
					// 'ns2:ACKSobre>'.
					AV38RegExMatchCollection = GxRegex.Matches(AV9XMLRetorno, "<(?:([^>/]*?):)?ACKSobre(?:\\s|>)");
					if ( AV38RegExMatchCollection.Count > 0 )
					{
						AV43RegExMatch = ((GeneXus.Utils.GxRegexMatch)(AV38RegExMatchCollection.Item(1)));
						AV39TagName = AV43RegExMatch.Value;
						AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, AV39TagName, 1)) ;
						if ( AV43RegExMatch.Groups.Count > 0 )
						{
							AV35TagFinal = AV43RegExMatch.Groups.Item(1)+":ACKSobre>";
						}
						else
						{
							AV35TagFinal = "ACKSobre>";
						}
					}
				}
				// Drops everything before the opening tag: for '<s:Body><ACKSobre...' the tag
				// starts at 9, so the first 8 characters '<s:Body>' are taken and every occurrence
				// of that text is removed.
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao != StringUtil.Len( AV9XMLRetorno) ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao = (short)(AV18Posicao-1) ;
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, (int)(AV18Posicao)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "")  ;
				}
				// Finds the last closing marker and moves past it: in a 100-character string with
				// 'ACKSobre>' at 80, Posicao becomes 89, so characters 89 to 100 are the trailing
				// text that gets removed.
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV35TagFinal, -1)) ;
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV35TagFinal)) ;
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno)) ;
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "")  ;
				}
				// CDATA markers are stripped so wrapped content is read as ordinary XML nodes.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "")  ;
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "")  ;
				AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno) ;
				// S121 runs right after opening so that a node is already loaded when the loop
				// first tests TagName.
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Each pass inspects the node loaded by the previous S121 call; any recognised tag
				// sets Existe to 'S', but only RUCEmisor, IDEmisor and Estado copy their value
				// into the return structure.
				while ( ! ( AV8XmlReader.EOF ) )
				{
					if ( StringUtil.StrCmp(AV39TagName, "RUCReceptor") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "RUCEmisor") == 0 )
					{
						AV26Existe = "S" ;
						AV33SDTRecebimento_Retorno.gxTpr_Cfeempruc = AV42TagValue;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "IDRespuesta") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "NomArch") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "FecHRecibido") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "IDEmisor") == 0 )
					{
						AV26Existe = "S" ;
						// NumberUtil.Val parses with '.' as the decimal separator before the cast
						// to long.
						AV33SDTRecebimento_Retorno.gxTpr_Cfeidemissor = (long)(NumberUtil.Val( AV42TagValue, "."));
					}
					else if ( StringUtil.StrCmp(AV39TagName, "IDReceptor") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "CantidadCFE") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "Estado") == 0 )
					{
						AV26Existe = "S" ;
						AV33SDTRecebimento_Retorno.gxTpr_Statusretornado = AV42TagValue;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "Token") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "Fechahora") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV39TagName, "Signature") == 0 )
					{
						AV26Existe = "S" ;
					}
					else if ( ( StringUtil.StrCmp(AV39TagName, "MotivosRechazo") == 0 ) && ( AV40TagNodeType != 2 ) )
					{
						// Opens a rejection group for a MotivosRechazo node whose type is not 2;
						// the inner loop then reads forward until the next node named
						// MotivosRechazo or end of file.
						AV26Existe = "S" ;
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						while ( ! ( StringUtil.StrCmp(AV39TagName, "MotivosRechazo") == 0 ) && ! ( AV8XmlReader.EOF ) )
						{
							// Motivo, Glosa and Detalle fill the current item; if one repeats
							// within a group, the later value overwrites the earlier.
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
							/* Execute user subroutine: S121 */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// The group is added once the inner loop ends, and a fresh item replaces
						// the variable so the next group fills a separate object.
						AV33SDTRecebimento_Retorno.gxTpr_Motivosrechazo.Add(AV34SDTRecebimento_Retorno_Motivos, 0);
						AV34SDTRecebimento_Retorno_Motivos = new SdtSDTRecebimento_Retorno_MotivosRechazoItem(context) ;
					}
					// Counts outer passes; the validity check below waits until at least nine have
					// run.
					AV24Contador = (short)(AV24Contador+1) ;
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// After nine or more passes, a reader error or no recognised tag marks the
					// structure invalid, logs code 801 at type 1 and leaves the loop; for ErrCode
					// 12 the text from pcfe025 gets ' - 12: ' and the reader's description
					// appended.
					if ( ( AV24Contador >= 9 ) && ( ( AV8XmlReader.ErrCode != 0 ) || ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) ) )
					{
						AV25Estrura = "I" ;
						AV21ErrorCode = 801 ;
						GXt_char1 = AV36ErrorDsc ;
						new GeneXus.Programs.pcfe025(context ,remoteHandle, jContext).execute(  AV21ErrorCode,  5, out  GXt_char1) ;
						AV36ErrorDsc = GXt_char1 ;
						if ( ! ( 0 == AV8XmlReader.ErrCode ) )
						{
							AV36ErrorDsc = AV36ErrorDsc + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8XmlReader.ErrCode), 10, 0)) + ": " + StringUtil.Trim( AV8XmlReader.ErrDescription) ;
						}
						AV37TipoLog = 1 ;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						if (true) break;
					}
				}
				AV8XmlReader.Close();
			}
			else
			{
				// Empty or blank input: the structure is invalid, and code 801 is logged with the
				// pcfe025 text for variant 4 at log type 1.
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char1 = AV36ErrorDsc ;
				new GeneXus.Programs.pcfe025(context ,remoteHandle, jContext).execute(  AV21ErrorCode,  4, out  GXt_char1) ;
				AV36ErrorDsc = GXt_char1 ;
				AV37TipoLog = 1 ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Catches a short document with no recognised tag, which ended before the nine-pass
			// check could fire; when a tag was found, the run is logged as code 2 at log type 3.
			if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
			{
				AV25Estrura = "I" ;
				AV21ErrorCode = 801 ;
				GXt_char1 = AV36ErrorDsc ;
				new GeneXus.Programs.pcfe025(context ,remoteHandle, jContext).execute(  AV21ErrorCode,  5, out  GXt_char1) ;
				AV36ErrorDsc = GXt_char1 ;
				AV37TipoLog = 1 ;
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
				AV21ErrorCode = 2 ;
				GXt_char1 = AV36ErrorDsc ;
				new GeneXus.Programs.pnuc020(context ,remoteHandle, jContext).execute(  AV21ErrorCode, out  GXt_char1) ;
				AV36ErrorDsc = GXt_char1 ;
				AV37TipoLog = 3 ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Every exit path ends in cleanup.
			cleanup();
		}

		/// <summary>
		/// Writes one entry through plog002 with the company RUC, the fixed value 7, the current
		/// code and text, and the program name. A zero log type defaults to 3, and the type is
		/// reset to 0 afterwards so the next call starts unset.
		/// </summary>
		protected void S111( )
		{
			/* 'CREALOG' Routine */
			if ( 0 == AV37TipoLog )
			{
				AV37TipoLog = 3 ;
			}
			new GeneXus.Programs.plog002(context ,remoteHandle, jContext).execute(  AV27EmpRuc,  7,  AV21ErrorCode,  AV36ErrorDsc,  AV46Pgmname,  AV37TipoLog) ;
			AV37TipoLog = 0 ;
		}

		/// <summary>
		/// Advances the reader by one node and captures its type, local name and trimmed value into
		/// the fields that the parsing loop tests.
		/// </summary>
		protected void S121( )
		{
			/* 'READ' Routine */
			AV8XmlReader.Read();
			AV40TagNodeType = (short)((int)(AV8XmlReader.NodeType)) ;
			AV39TagName = AV8XmlReader.LocalName;
			AV42TagValue = StringUtil.Trim( AV8XmlReader.Value) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it resets the working strings and creates the XML reader
		/// and the first rejection item.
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
			AV46Pgmname = "";
			/* GeneXus formulas. */
			AV46Pgmname = "PCFE049";
			AV46Pgmname = "PCFE049";
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Code passed to the log: 21 at start, then 801 or 2.
		/// </summary>
		private short AV21ErrorCode ;
		/// <summary>
		/// 0 means unset, which S111 treats as 3; the paths above use 1 and 3.
		/// </summary>
		private short AV37TipoLog ;
		/// <summary>
		/// 1-based character position used while trimming the envelope.
		/// </summary>
		private short AV18Posicao ;
		private short AV40TagNodeType ;
		/// <summary>
		/// Outer parsing passes, compared against nine.
		/// </summary>
		private short AV24Contador ;
		private string AV27EmpRuc ;
		private string GXt_char1 ;
		private string AV46Pgmname ;
		private bool returnInSub ;
		private string AV17pXMLRetorno ;
		private string AV9XMLRetorno ;
		private string AV42TagValue ;
		private string AV36ErrorDsc ;
		/// <summary>
		/// 'V' or 'I', handed back to the caller.
		/// </summary>
		private string AV25Estrura ;
		/// <summary>
		/// 'S' once any recognised tag has been read, otherwise 'N'.
		/// </summary>
		private string AV26Existe ;
		private string AV39TagName ;
		/// <summary>
		/// Closing marker searched from the end of the text, with or without a namespace prefix.
		/// </summary>
		private string AV35TagFinal ;
		private string AV19Soap ;
		private string aP2_Estrura ;
		private SdtSDTRecebimento_Retorno aP3_SDTRecebimento_Retorno ;
		private GeneXus.XML.GXXMLReader AV8XmlReader ;
		private GeneXus.Utils.GxRegexMatch AV43RegExMatch ;
		private GeneXus.Utils.GxUnknownObjectCollection AV38RegExMatchCollection ;
		private SdtSDTRecebimento_Retorno AV33SDTRecebimento_Retorno ;
		private SdtSDTRecebimento_Retorno_MotivosRechazoItem AV34SDTRecebimento_Retorno_Motivos ;
	}

}
