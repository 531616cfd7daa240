/*
 * Turns an XML reply string around an ACKCFE element into an SdtSDTAceitacao_CFE and reports
 * through AV26Estrura whether it could be read ("V") or not ("I"). execute and executeUdp store
 * the inputs, run initialize and then executePrivate, so initialize must come first: it builds the
 * reader and the default closing suffix. executePrivate cuts the text down to the ACKCFE element,
 * strips CDATA markers and walks the nodes, with S121 leaving each node's local name, value and
 * type in shared fields that every loop reads. Failures take code 801, get a description from
 * pcfe025 and are logged by S111 through plog002.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;
using System.Threading;
using System.Xml.Serialization;
using System.Text;
namespace GeneXus.Programs {
	public class pcfe051 : GXWinProcedure {
		/// <summary>
		/// Standalone constructors own a new context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public pcfe051( int hnd ,com.genexus.ModelContext jContext ) : base( hnd, jContext)
		{
			this.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pcfe051()
		{
			this.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pcfe051(IGxContext context) : base( -1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe051(IGxContext context, int hnd, com.genexus.ModelContext jContext) : base( hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(string aP0_EmpRuc, string aP1_pXMLRetorno, out string aP2_Estrura, out SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE )
		{
			this.AV42EmpRuc = aP0_EmpRuc;
			this.AV17pXMLRetorno = aP1_pXMLRetorno;
			this.AV26Estrura = "" ;
			this.AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
			initialize();
			executePrivate();
			aP2_Estrura=this.AV26Estrura;
			aP3_SDTAceitacao_CFE=this.AV29SDTAceitacao_CFE;
		}

		/// <summary>
		/// Same run as execute, but also returns the filled acceptance object.
		/// </summary>
		public SdtSDTAceitacao_CFE executeUdp(string aP0_EmpRuc, string aP1_pXMLRetorno, out string aP2_Estrura )
		{
			this.AV42EmpRuc = aP0_EmpRuc;
			this.AV17pXMLRetorno = aP1_pXMLRetorno;
			this.AV26Estrura = "" ;
			this.AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
			initialize();
			executePrivate();
			aP2_Estrura=this.AV26Estrura;
			aP3_SDTAceitacao_CFE=this.AV29SDTAceitacao_CFE;
			return AV29SDTAceitacao_CFE ;
		}

		/// <summary>
		/// Fills and initializes a separate instance and queues its executePrivate on the thread
		/// pool, returning without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc, string aP1_pXMLRetorno, out string aP2_Estrura, out SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE )
		{
			pcfe051 objpcfe051 = new pcfe051();
			objpcfe051.AV42EmpRuc = aP0_EmpRuc;
			objpcfe051.AV17pXMLRetorno = aP1_pXMLRetorno;
			objpcfe051.AV26Estrura = "" ;
			objpcfe051.AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
			objpcfe051.context.SetSubmitInitialConfig(context);
			objpcfe051.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe051);
			aP2_Estrura=this.AV26Estrura;
			aP3_SDTAceitacao_CFE=this.AV29SDTAceitacao_CFE;
		}

		/// <summary>
		/// Writes any exception from the queued run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe051)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Starts as valid and with no known tag seen; each failure path below turns Estrura to
			// "I".
			this.AV26Estrura = "V" ;
			AV27Existe = "N" ;
			AV16XMLRetorno = StringUtil.Trim( AV17pXMLRetorno) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLRetorno)) )
			{
				// Positions are 1-based and 0 means not found.
				AV18Posicao = (short)(StringUtil.StringSearch( AV16XMLRetorno, "<ACKCFE", 1)) ;
				if ( ( AV18Posicao == 0 ) || ( AV18Posicao == StringUtil.Len( AV16XMLRetorno) ) )
				{
					// Falls back to a regex for a prefixed or spaced opening tag; for example,
					// "<ns:ACKCFE " sets the group to "ns", so the closing suffix becomes
					// "ns:ACKCFE>".
					AV35RegExMatchCollection = GxRegex.Matches(AV16XMLRetorno, "<(?:([^>/]*?):)?ACKCFE(?:\\s|>)");
					if ( AV35RegExMatchCollection.Count > 0 )
					{
						AV36RegExMatch = ((GxRegexMatch)(AV35RegExMatchCollection.Item(1)));
						AV37TagName = AV36RegExMatch.Value;
						AV18Posicao = (short)(StringUtil.StringSearch( AV16XMLRetorno, AV37TagName, 1)) ;
						if ( AV36RegExMatch.Groups.Count > 0 )
						{
							AV34TagFinal = AV36RegExMatch.Groups.Item(1) + ":ACKCFE>" ;
						}
						else
						{
							AV34TagFinal = "ACKCFE>" ;
						}
					}
				}
				// Everything before the opening tag is dropped; for "<soap:Body><ACKCFE>" the tag
				// is at 12, so the first 11 characters go. At position 1 there is nothing to cut.
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao != StringUtil.Len( AV16XMLRetorno) ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao -= 1;
					AV20Soap = StringUtil.Substring( AV16XMLRetorno, 1, AV18Posicao);
					AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, AV20Soap, "");
				}
				// Searches backward for the last closing tag. When no prefixed tag was matched,
				// AV34TagFinal still holds the unprefixed suffix set in initialize.
				AV18Posicao = StringUtil.StringSearchRev( AV16XMLRetorno, AV34TagFinal, -1) ;
				if ( 0 != AV18Posicao )
				{
					// Moves past the suffix to the first character after the closing tag, so
					// whatever follows it is removed next.
					AV18Posicao += (short)(StringUtil.Len( AV34TagFinal));
				}
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV16XMLRetorno) ) )
				{
					AV20Soap = StringUtil.Substring( AV16XMLRetorno, AV18Posicao, StringUtil.Len( AV16XMLRetorno));
					AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, AV20Soap, "");
				}
				// Removing the CDATA markers lets the reader parse the wrapped content as ordinary
				// nodes.
				AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, "<![CDATA[", "");
				AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, "]]>", "");
				AV16XMLRetorno = StringUtil.Trim( AV16XMLRetorno);
				AV15XmlReader.OpenFromString(AV16XMLRetorno);
				// Reads the first node before the loop, since each pass works on the node S121
				// left behind.
				S121 ();
				if (returnInSub) { cleanup(); return; }
				while ( ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
				{
					// Header tags only mark that a known tag was seen; just RUCEmisor and
					// IDReceptor are copied into the result.
					if ( StringUtil.StrCmp(AV37TagName, "RUCReceptor") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "RUCEmisor") == 0 )
					{
						AV27Existe = "S" ;
						AV29SDTAceitacao_CFE.gxTpr_Cfeempruc = AV38TagValue;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "IDRespuesta") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "NomArch") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "FecHRecibido") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "IDEmisor") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "IDReceptor") == 0 )
					{
						AV29SDTAceitacao_CFE.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV38TagValue, "."));
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantenSobre") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantResponden") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantCFEAceptados") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantCFERechazados") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantCFCAceptados") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantCFCObservados") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "CantOtrosRechazados") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( StringUtil.StrCmp(AV37TagName, "Tmst") == 0 )
					{
						AV27Existe = "S" ;
					}
					else if ( ( StringUtil.StrCmp(AV37TagName, "ACKCFE_Det") == 0 ) && ( AV40TagNodeType != 2 ) )
					{
						AV27Existe = "S" ;
						S121 ();
						if (returnInSub) { cleanup(); return; }
						// Reads child nodes until the ACKCFE_Det tag name appears again, which is
						// expected to be its closing tag, or until the input ends or the reader
						// fails.
						while ( ( StringUtil.StrCmp(AV37TagName, "ACKCFE_Det") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
						{
							if ( StringUtil.StrCmp(AV37TagName, "Nro_ordinal") == 0 )
							{
							}
							else if ( StringUtil.StrCmp(AV37TagName, "TipoCFE") == 0 )
							{
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfetipo = (short)(NumberUtil.Val( AV38TagValue, "."));
							}
							else if ( StringUtil.StrCmp(AV37TagName, "Serie") == 0 )
							{
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfeserie = AV38TagValue;
							}
							else if ( StringUtil.StrCmp(AV37TagName, "NroCFE") == 0 )
							{
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfenumero = (int)(NumberUtil.Val( AV38TagValue, "."));
							}
							else if ( StringUtil.StrCmp(AV37TagName, "FechaCFE") == 0 )
							{
							}
							else if ( StringUtil.StrCmp(AV37TagName, "TmstCFE") == 0 )
							{
							}
							else if ( StringUtil.StrCmp(AV37TagName, "Estado") == 0 )
							{
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Statusretorno = AV38TagValue;
							}
							else if ( ( StringUtil.StrCmp(AV37TagName, "MotivosRechazoCF") == 0 ) && ( AV40TagNodeType != 2 ) )
							{
								AV31SDTAceitacao_CFE_ACKCFE_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
								S121 ();
								if (returnInSub) { cleanup(); return; }
								while ( ( StringUtil.StrCmp(AV37TagName, "MotivosRechazoCF") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
								{
									if ( StringUtil.StrCmp(AV37TagName, "Motivo") == 0 )
									{
										AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Motivo = AV38TagValue;
									}
									else if ( StringUtil.StrCmp(AV37TagName, "Glosa") == 0 )
									{
										AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Glosa = AV38TagValue;
									}
									else if ( StringUtil.StrCmp(AV37TagName, "Detalle") == 0 )
									{
										AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Detalle = AV38TagValue;
									}
									S121 ();
									if (returnInSub) { cleanup(); return; }
								}
								// Add with 0 as second argument appends the finished reason to the
								// current detail.
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Motivosrechazocf.Add(AV31SDTAceitacao_CFE_ACKCFE_Motivos, 0);
							}
							else if ( ( StringUtil.StrCmp(AV37TagName, "ObsCFC") == 0 ) && ( AV40TagNodeType != 2 ) )
							{
								AV33SDTAceitacao_CFE_ACKCFE_Observacao = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
								S121 ();
								if (returnInSub) { cleanup(); return; }
								while ( ( StringUtil.StrCmp(AV37TagName, "ObsCFC") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
								{
									if ( StringUtil.StrCmp(AV37TagName, "Motivo") == 0 )
									{
										AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Motivo = AV38TagValue;
									}
									else if ( StringUtil.StrCmp(AV37TagName, "Glosa") == 0 )
									{
										AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Glosa = AV38TagValue;
									}
									else if ( StringUtil.StrCmp(AV37TagName, "Detalle") == 0 )
									{
										AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Detalle = AV38TagValue;
									}
									S121 ();
									if (returnInSub) { cleanup(); return; }
								}
								AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Obscfc.Add(AV33SDTAceitacao_CFE_ACKCFE_Observacao, 0);
							}
							S121 ();
							if (returnInSub) { cleanup(); return; }
						}
						// After storing the finished detail, a new item is made so the next
						// ACKCFE_Det starts empty.
						AV29SDTAceitacao_CFE.gxTpr_Ackcfe_det.Add(AV30SDTAceitacao_CFE_ACKCFE, 0);
						AV30SDTAceitacao_CFE_ACKCFE = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
					}
					// Counts outer nodes read; after nine of them with no known tag the input is
					// taken as not being an acknowledgement.
					AV28Contador = (short)(AV28Contador+1);
					S121 ();
					if (returnInSub) { cleanup(); return; }
					// A reader error fails at once, whatever the count, since the && binds before
					// the ||.
					if ( ( AV28Contador >= 9 ) && ( StringUtil.StrCmp(AV27Existe, "N") == 0 ) || ( AV15XmlReader.ErrCode != 0 ) )
					{
						this.AV26Estrura = "I" ;
						AV24ErrorCode = 801;
						GXt_char1 = AV25ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV24ErrorCode,  5, out  GXt_char1) ;
						AV25ErrorDsc = GXt_char1;
						if ( AV15XmlReader.ErrCode != 0 )
						{
							// Appends the reader's code, formatted with two decimals, and its
							// text, for example " [3.00 - message]".
							AV25ErrorDsc = AV25ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15XmlReader.ErrCode), 10, 2)) + " - " + StringUtil.Trim( AV15XmlReader.ErrDescription) + "]";
						}
						AV41TipoLog = 1;
						S111 ();
						if (returnInSub) { cleanup(); return; }
						break;
					}
				}
				AV15XmlReader.Close();
			}
			else
			{
				// Empty or blank input is invalid at once and its description comes from pcfe025
				// with 4.
				this.AV26Estrura = "I" ;
				AV24ErrorCode = 801;
				GXt_char1 = AV25ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV24ErrorCode,  4, out  GXt_char1) ;
				AV25ErrorDsc = GXt_char1;
				AV41TipoLog = 1;
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Covers input that ended before nine nodes with no known tag; the empty-input branch
			// also reaches this test with Existe "N" and a count of 0, so it logs again with 5.
			if ( ( StringUtil.StrCmp(AV27Existe, "N") == 0 ) && ( AV28Contador < 9 ) )
			{
				this.AV26Estrura = "I" ;
				AV24ErrorCode = 801;
				GXt_char1 = AV25ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV24ErrorCode,  5, out  GXt_char1) ;
				AV25ErrorDsc = GXt_char1;
				AV41TipoLog = 1;
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// A log type of 0 means none was chosen and becomes 3; resetting to 0 afterwards makes
		/// that default apply again on the next call.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			if ( 0 == AV41TipoLog )
			{
				AV41TipoLog = 3;
			}
			new plog002(context, remoteHandle, jContext ).execute(  AV42EmpRuc,  11,  AV24ErrorCode,  AV25ErrorDsc,  AV45Pgmname,  AV41TipoLog) ;
			AV41TipoLog = 0;
		}

		/// <summary>
		/// Advances the reader one node and publishes its type, local name and trimmed value for
		/// the loops in executePrivate.
		/// </summary>
		protected void S121( )
		{
			/* 'READXML' Routine */
			AV15XmlReader.Read();
			AV40TagNodeType = (short)(AV15XmlReader.NodeType);
			AV39auxCharacterCollection = GxRegex.Split(AV15XmlReader.Name,":");
			// The name is split on ":" and the last piece kept, so "ns:Serie" and "Serie" both
			// give "Serie"; the collection is 1-based, so index Count is the last piece.
			AV37TagName = StringUtil.Trim( AV39auxCharacterCollection.GetString(AV39auxCharacterCollection.Count));
			AV38TagValue = StringUtil.Trim( AV15XmlReader.Value);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Connections close only for an instance that owns its context.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV27Existe = "";
			AV16XMLRetorno = "";
			AV35RegExMatchCollection = new GxUnknownObjectCollection();
			AV36RegExMatch = new GxRegexMatch();
			AV37TagName = "";
			// Default suffix for an unprefixed element, kept unless the regex finds a prefix.
			AV34TagFinal = "ACKCFE>";
			AV20Soap = "";
			// The reader is created here, so executePrivate cannot run before initialize.
			AV15XmlReader = new GXXMLReader(context.GetPhysicalPath());
			AV38TagValue = "";
			AV30SDTAceitacao_CFE_ACKCFE = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
			AV31SDTAceitacao_CFE_ACKCFE_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
			AV33SDTAceitacao_CFE_ACKCFE_Observacao = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
			AV25ErrorDsc = "";
			GXt_char1 = "";
			AV45Pgmname = "";
			AV39auxCharacterCollection = new GxSimpleCollection();
			// Program name passed to plog002 with each logged error.
			AV45Pgmname = "PCFE051";
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based position in AV16XMLRetorno, 0 when a search fails.
		/// </summary>
		private int AV18Posicao ;
		/// <summary>
		/// Node type of the current node, set by S121.
		/// </summary>
		private short AV40TagNodeType ;
		/// <summary>
		/// Number of outer nodes read so far, compared with 9 to decide that the input is not an
		/// acknowledgement.
		/// </summary>
		private short AV28Contador ;
		private short AV24ErrorCode ;
		private short AV41TipoLog ;
		private string AV42EmpRuc ;
		/// <summary>
		/// "S" once any recognized tag has been read, else "N".
		/// </summary>
		private string AV27Existe ;
		/// <summary>
		/// Local name of the current node, prefix removed by S121.
		/// </summary>
		private string AV37TagName ;
		private string AV34TagFinal ;
		private string AV20Soap ;
		/// <summary>
		/// Result flag returned to the caller: "V" when read, "I" when not.
		/// </summary>
		private string AV26Estrura ;
		private string AV38TagValue ;
		private string AV25ErrorDsc ;
		private string GXt_char1 ;
		private string AV45Pgmname ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV39auxCharacterCollection ;
		private GxRegexMatch AV36RegExMatch ;
		private GxUnknownObjectCollection AV35RegExMatchCollection ;
		private SdtSDTAceitacao_CFE AV29SDTAceitacao_CFE ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem AV30SDTAceitacao_CFE_ACKCFE ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem AV31SDTAceitacao_CFE_ACKCFE_Motivos ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem AV33SDTAceitacao_CFE_ACKCFE_Observacao ;
		/// <summary>
		/// Working copy of the input that executePrivate trims and cuts down before parsing.
		/// </summary>
		private string AV16XMLRetorno ;
		private string AV17pXMLRetorno ;
		private string aP2_Estrura ;
		private GXXMLReader AV15XmlReader ;
		private bool returnInSub ;
		private SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE ;
	}

	public class pcfe118_wrapper : GXJWin
	{
		public pcfe118_wrapper( int hnd ,com.genexus.ModelContext jContext ) : base( hnd, jContext)
		{
		}
	}

}
