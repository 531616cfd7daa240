/*
 * Parses a daily-report XML string one node at a time into an SdtSDTTRPT001 structure. While
 * parsing, it checks the issuer RUC, the summary date and the send sequence, and returns the first
 * failed check as a code and a text. execute stores the inputs, runs initialize to build the
 * reader and the cursor provider, then runs ExecutePrivate and copies the result fields to the out
 * parameters. All of ExecutePrivate's nested loops move forward through S121, which refreshes the
 * shared current-node fields; S131 fills one totals item and S141 looks for a stored report with
 * the same key. Problems are logged through S111.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	#pragma warning disable 162
	public class pnuc205 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// this context's connections.
		/// </summary>
		public pnuc205( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc205( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The out values hold only the outcome of the RUC, date and sequence checks (codes 411 to
		/// 414). On success they stay 0 and empty, and read failures or exceptions are only logged,
		/// not returned.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_XmlEntrada ,
							 out SdtSDTTRPT001 aP2_SDTTRPT001 ,
							 out short aP3_ErrCodFalhaImport ,
							 out string aP4_ErrFalhaImport )
		{
			this.AV36EmpRuc = aP0_EmpRuc;
			this.AV11XmlEntrada = aP1_XmlEntrada;
			this.AV10SDTTRPT001 = new SdtSDTTRPT001(context) ;
			this.AV47ErrCodFalhaImport = 0 ;
			this.AV37ErrFalhaImport = "" ;
			initialize();
			ExecutePrivate();
			aP2_SDTTRPT001=this.AV10SDTTRPT001;
			aP3_ErrCodFalhaImport=this.AV47ErrCodFalhaImport;
			aP4_ErrFalhaImport=this.AV37ErrFalhaImport;
		}

		/// <summary>
		/// Same as execute, but returns the failure text instead of giving it back through a fifth
		/// out parameter.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_XmlEntrada ,
								  out SdtSDTTRPT001 aP2_SDTTRPT001 ,
								  out short aP3_ErrCodFalhaImport )
		{
			execute(aP0_EmpRuc, aP1_XmlEntrada, out aP2_SDTTRPT001, out aP3_ErrCodFalhaImport, out aP4_ErrFalhaImport);
			return AV37ErrFalhaImport ;
		}

		/// <summary>
		/// Sets the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_XmlEntrada ,
								   out SdtSDTTRPT001 aP2_SDTTRPT001 ,
								   out short aP3_ErrCodFalhaImport ,
								   out string aP4_ErrFalhaImport )
		{
			this.AV36EmpRuc = aP0_EmpRuc;
			this.AV11XmlEntrada = aP1_XmlEntrada;
			this.AV10SDTTRPT001 = new SdtSDTTRPT001(context) ;
			this.AV47ErrCodFalhaImport = 0 ;
			this.AV37ErrFalhaImport = "" ;
			SubmitImpl();
			aP2_SDTTRPT001=this.AV10SDTTRPT001;
			aP3_ErrCodFalhaImport=this.AV47ErrCodFalhaImport;
			aP4_ErrFalhaImport=this.AV37ErrFalhaImport;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV33EntTipo = 0;
			// The entity type, series and number are passed unchanged to every log entry written
			// by S111.
			AV34EntSerie = "";
			AV35EntNumero = 0;
			AV47ErrCodFalhaImport = 0;
			AV37ErrFalhaImport = "";
			AV10SDTTRPT001 = new SdtSDTTRPT001(context) ;
			try
			{
				// pnuc140 supplies the reference "today". Only the date part is kept, so the
				// summary-date checks below compare whole days.
				GXt_dtime1 = DateTimeUtil.ResetTime( AV38DataNow ) ;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV38DataNow = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
				AV9Xml = StringUtil.Trim( AV11XmlEntrada);
				// Removing the ns1 prefix and its namespace declaration lets every tag be matched
				// by its bare local name.
				AV9Xml = StringUtil.StringReplace( AV9Xml, "ns1:", "");
				AV9Xml = StringUtil.StringReplace( AV9Xml, " xmlns:ns1=\"http://cfe.dgi.gub.uy\"", "");
				AV12XMLReader.OpenFromString(AV9Xml);
				// S121 reads the first node here. On the first pass of the loop, this counter
				// makes S121 read once more, so matching starts at the second node read and the
				// counter stops any further extra reads.
				AV31ControleL = 0;
				S121( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// The walk ends at the end of the document, when a read reports an error code, or
				// at the first failed check.
				while ( ( AV14ErrorCode == 0 ) && ( ! AV12XMLReader.EOF ) )
				{
					if ( 0 == AV31ControleL )
					{
						S121( ) ;
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
						AV31ControleL = (short)(AV31ControleL+1);
					}
					// Node type 2 is what every inner loop treats as the closing node of an
					// element, so closing nodes are never matched as data tags.
					if ( ! ( AV17TagNodeType == 2 ) )
					{
						if ( StringUtil.StrCmp(AV16TagNome, "RUCEmisor") == 0 )
						{
							AV10SDTTRPT001.gxTpr_Rptrucemi = StringUtil.Trim( AV12XMLReader.Value);
							// A RUC that differs from the company RUC passed in stops the walk
							// with 411. pcfe025 supplies the text for the code.
							if ( StringUtil.StrCmp(AV36EmpRuc, AV10SDTTRPT001.gxTpr_Rptrucemi) != 0 )
							{
								AV47ErrCodFalhaImport = 411;
								GXt_char2 = AV37ErrFalhaImport;
								new pcfe025(context ).execute(  AV47ErrCodFalhaImport,  0L, out  GXt_char2) ;
								AV37ErrFalhaImport = GXt_char2;
								if (true) break;
							}
						}
						else if ( StringUtil.StrCmp(AV16TagNome, "FechaResumen") == 0 )
						{
							// pcfe028 converts the text with format 1 and the result becomes the
							// signature date.
							GXt_dtime1 = DateTime.MinValue;
							GXt_dtime3 = GXt_dtime1;
							new pcfe028(context ).execute(  AV12XMLReader.Value,  1, out  GXt_dtime3) ;
							GXt_dtime1 = GXt_dtime3;
							AV10SDTTRPT001.gxTpr_Rptdtaassinatura = GXt_dtime1;
							AV39DataResumo = AV10SDTTRPT001.gxTpr_Rptdtaassinatura;
							// The summary date must be strictly before the reference day. If it is
							// the same day the walk stops with 412; if it is a later day it stops
							// with 413.
							if ( DateTimeUtil.ResetTime(AV39DataResumo) == DateTimeUtil.ResetTime(AV38DataNow) )
							{
								AV47ErrCodFalhaImport = 412;
								GXt_char2 = AV37ErrFalhaImport;
								new pcfe025(context ).execute(  AV47ErrCodFalhaImport,  0L, out  GXt_char2) ;
								AV37ErrFalhaImport = GXt_char2;
								if (true) break;
							}
							if ( DateTimeUtil.ResetTime(AV39DataResumo) > DateTimeUtil.ResetTime(AV38DataNow) )
							{
								AV47ErrCodFalhaImport = 413;
								GXt_char2 = AV37ErrFalhaImport;
								new pcfe025(context ).execute(  AV47ErrCodFalhaImport,  0L, out  GXt_char2) ;
								AV37ErrFalhaImport = GXt_char2;
								if (true) break;
							}
						}
						else if ( StringUtil.StrCmp(AV16TagNome, "SecEnvio") == 0 )
						{
							// NumberUtil.Val parses with "." as the decimal separator, and the
							// cast keeps only the integer part, so "7.9" becomes 7.
							AV10SDTTRPT001.gxTpr_Rptseq = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
							AV41RptSeq = AV10SDTTRPT001.gxTpr_Rptseq;
							// The lookup key takes the RUC and signature date already stored in
							// the SDT. If RUCEmisor or FechaResumen appear after SecEnvio, the key
							// holds an empty RUC or DateTime.MinValue instead.
							AV42RptDtaAssinatura = AV10SDTTRPT001.gxTpr_Rptdtaassinatura;
							AV43RptRucEmi = AV10SDTTRPT001.gxTpr_Rptrucemi;
							S141 ();
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
							// A report already stored with the same RUC, date and sequence stops
							// the walk with 414.
							if ( AV44isExite )
							{
								AV47ErrCodFalhaImport = 414;
								GXt_char2 = AV37ErrFalhaImport;
								new pcfe025(context ).execute(  AV47ErrCodFalhaImport,  0L, out  GXt_char2) ;
								AV37ErrFalhaImport = GXt_char2;
								if (true) break;
							}
						}
						else if ( StringUtil.StrCmp(AV16TagNome, "TmstFirmaEnv") == 0 )
						{
							// Format 2 of pcfe028 is used for the signature timestamp, while the
							// summary and emission dates use format 1.
							GXt_dtime3 = DateTime.MinValue;
							new pcfe028(context ).execute(  AV12XMLReader.Value,  2, out  GXt_dtime3) ;
							AV10SDTTRPT001.gxTpr_Rpttmstassreporte = GXt_dtime3;
						}
						// Every non-closing node, including the header tags handled above, is also
						// compared with the descriptions of the report-order domain values. The
						// first match opens a summary section.
						AV30isSaiLoop = false;
						AV49GXV2 = 1;
						// The domain values are scanned by a 1-based index, from 1 to Count.
						AV48GXV1 = gxdomainordemxmlreporte.getValues();
						while ( ! ( AV49GXV2 > AV48GXV1.Count ) )
						{
							AV19TipoReporte = AV48GXV1.GetNumeric(AV49GXV2);
							if ( StringUtil.StrCmp(AV16TagNome, gxdomainordemxmlreporte.getDescription(context,(short)(AV19TipoReporte))) == 0 )
							{
								// The three item counters restart for each section. Item numbers
								// therefore run 1, 2, 3 within a section and start again at 1 in
								// the next one.
								AV24ResUtiSeq = 0;
								AV26ResAnuSeq = 0;
								AV28ResTotSeq = 0;
								AV21SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
								AV21SDTTRPT001_Resumo.gxTpr_Resxmlorden = AV19TipoReporte;
								// Reads on until the closing node of this same section tag, so the
								// reader ends the section positioned on its closing node.
								while ( ( StringUtil.StrCmp(AV16TagNome, gxdomainordemxmlreporte.getDescription(context,(short)(AV19TipoReporte))) != 0 || AV17TagNodeType != 2 ) && ( ! AV12XMLReader.EOF ) )
								{
									if ( ! ( AV17TagNodeType == 2 ) )
									{
										if ( StringUtil.StrCmp(AV16TagNome, "TipoComp") == 0 )
										{
											AV21SDTTRPT001_Resumo.gxTpr_Restipcfe = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
										}
										else if ( StringUtil.StrCmp(AV16TagNome, "RsmnData") == 0 )
										{
											S121 ();
											if ( returnInSub )
											{
												this.cleanup();
												if (true) return;
											}
											// RsmnData is read until its own closing node. Its
											// children are totals items, document counts and used
											// or voided ranges.
											while ( ( StringUtil.StrCmp(AV16TagNome, "RsmnData") != 0 || AV17TagNodeType != 2 ) && ( ! AV12XMLReader.EOF ) )
											{
												if ( ! ( AV17TagNodeType == 2 ) )
												{
													// Each of the five Mnts item kinds is parsed by
													// S131. AV22TipoItem tells S131 which closing node
													// ends the item.
													if ( StringUtil.StrCmp(AV16TagNome, "Mnts_FyT_Item") == 0 )
													{
														AV22TipoItem = "Mnts_FyT_Item";
														S131 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_FExp_Item") == 0 )
													{
														AV22TipoItem = "Mnts_FExp_Item";
														S131 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Rem_Exp_Item") == 0 )
													{
														AV22TipoItem = "Mnts_Rem_Exp_Item";
														S131 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Rem_Item") == 0 )
													{
														AV22TipoItem = "Mnts_Rem_Item";
														S131 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "Mnts_Res_Item") == 0 )
													{
														AV22TipoItem = "Mnts_Res_Item";
														S131 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsUtil") == 0 )
													{
														AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsutil = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsMay_topeUI") == 0 )
													{
														AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsmay_topeui = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsAnulados") == 0 )
													{
														AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsanulados = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "CantDocsEmi") == 0 )
													{
														AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsemi = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "CantCFCEmi") == 0 )
													{
														// CantCFCEmi fills the same field as CantDocsEmi, so
														// whichever of the two appears later in the document
														// is kept.
														AV21SDTTRPT001_Resumo.gxTpr_Rescantdocsemi = (long)(NumberUtil.Val( AV12XMLReader.Value, "."));
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "RDU_Item") == 0 )
													{
														// The number is taken before the item is known to be
														// kept. If the first of two RDU_Item nodes has no
														// series, only the item numbered 2 is added.
														AV24ResUtiSeq = (short)(AV24ResUtiSeq+1);
														AV23SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
														AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq = AV24ResUtiSeq;
														S121 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
														while ( ( StringUtil.StrCmp(AV16TagNome, "RDU_Item") != 0 || AV17TagNodeType != 2 ) && ( ! AV12XMLReader.EOF ) )
														{
															if ( ! ( AV17TagNodeType == 2 ) )
															{
																if ( StringUtil.StrCmp(AV16TagNome, "Serie") == 0 )
																{
																	AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie = AV12XMLReader.Value;
																}
																else if ( StringUtil.StrCmp(AV16TagNome, "NroDesde") == 0 )
																{
																	AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinrode = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
																}
																else if ( StringUtil.StrCmp(AV16TagNome, "NroHasta") == 0 )
																{
																	AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinroate = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
																}
															}
															S121 ();
															if ( returnInSub )
															{
																this.cleanup();
																if (true) return;
															}
														}
														// A used range is added only when its series is not
														// blank after trimming trailing spaces.
														if ( StringUtil.Len( StringUtil.RTrim( AV23SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie)) > 0 )
														{
															AV21SDTTRPT001_Resumo.gxTpr_Utilizados.Add(AV23SDTTRPT001_Resumo_Utilizados, 0);
														}
													}
													else if ( StringUtil.StrCmp(AV16TagNome, "RDA_Item") == 0 )
													{
														AV26ResAnuSeq = (short)(AV26ResAnuSeq+1);
														AV25SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
														AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq = AV26ResAnuSeq;
														S121 ();
														if ( returnInSub )
														{
															this.cleanup();
															if (true) return;
														}
														while ( ( StringUtil.StrCmp(AV16TagNome, "RDA_Item") != 0 || AV17TagNodeType != 2 ) && ( ! AV12XMLReader.EOF ) )
														{
															if ( ! ( AV17TagNodeType == 2 ) )
															{
																if ( StringUtil.StrCmp(AV16TagNome, "Serie") == 0 )
																{
																	AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanuserie = AV12XMLReader.Value;
																}
																else if ( StringUtil.StrCmp(AV16TagNome, "NroDesde") == 0 )
																{
																	AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanunrode = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
																}
																else if ( StringUtil.StrCmp(AV16TagNome, "NroHasta") == 0 )
																{
																	AV25SDTTRPT001_Resumo_Anulados.gxTpr_Resanunroate = (int)(NumberUtil.Val( AV12XMLReader.Value, "."));
																}
															}
															S121 ();
															if ( returnInSub )
															{
																this.cleanup();
																if (true) return;
															}
														}
														// Unlike used ranges, a voided range is added even
														// when its series is blank.
														AV21SDTTRPT001_Resumo.gxTpr_Anulados.Add(AV25SDTTRPT001_Resumo_Anulados, 0);
													}
												}
												// S131 and the range loops leave the reader on the
												// item's closing node. This read moves past it
												// before the loop condition is tested again.
												S121 ();
												if ( returnInSub )
												{
													this.cleanup();
													if (true) return;
												}
											}
										}
									}
									S121 ();
									if ( returnInSub )
									{
										this.cleanup();
										if (true) return;
									}
								}
								// The flag adds the finished section once and stops the domain
								// scan, so a tag matches at most one domain value.
								AV30isSaiLoop = true;
							}
							if ( AV30isSaiLoop )
							{
								AV10SDTTRPT001.gxTpr_Resumo.Add(AV21SDTTRPT001_Resumo, 0);
								if (true) break;
							}
							AV49GXV2 = (int)(AV49GXV2+1);
						}
					}
					// Advances past the node just handled. After a section, that node is the
					// section's closing node.
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// A read error gets a prefixed description and is logged at type 1. S111 then
				// clears the code, so the 409 entry below is still written.
				if ( 0 != AV14ErrorCode )
				{
					AV15ErrorDsc = "Falla en la lectura del XML del Reporte Diario [" + AV15ErrorDsc + "]";
					AV32TipoLog = 1;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// After every way out of the walk, including the validation breaks, the reader is
				// closed and code 409 is logged at type 3 with its text from pcfe025.
				AV12XMLReader.Close();
				AV14ErrorCode = 409;
				GXt_char2 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0L, out  GXt_char2) ;
				AV15ErrorDsc = GXt_char2;
				AV32TipoLog = 3;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception, including one from a failed numeric cast, is logged as code 405
				// at type 1. The out parameters keep whatever the checks had already set.
				AV15ErrorDsc = e.Message;
				AV14ErrorCode = 405;
				AV15ErrorDsc = "Falla al leer archivo del Reporte Diario: " + AV15ErrorDsc;
				AV32TipoLog = 1;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Writes one log entry with the current code, description and log type. The entity fields
		/// are always zero or empty here, 32 is passed unchanged, and the program name comes from
		/// AV50Pgmname.
		/// </summary>
		protected void S111( )
		{
			/* 'ERROR_CICLO' Routine */
			returnInSub = false;
			new plog001(context ).execute(  0L,  AV36EmpRuc,  AV33EntTipo,  AV35EntNumero,  AV34EntSerie,  0L,  0L,  32,  AV14ErrorCode,  AV15ErrorDsc,  AV50Pgmname,  AV32TipoLog) ;
			// Clearing the code and description lets ExecutePrivate go on to write a later log
			// entry without carrying over this one.
			AV14ErrorCode = 0;
			AV15ErrorDsc = "";
		}

		/// <summary>
		/// Advances the reader one node and copies its error code, error description, node type and
		/// local name into fields. Every loop condition in this class reads these fields.
		/// </summary>
		protected void S121( )
		{
			/* 'NEXT' Routine */
			returnInSub = false;
			AV12XMLReader.Read();
			AV15ErrorDsc = "";
			AV14ErrorCode = (short)(AV12XMLReader.ErrCode);
			AV15ErrorDsc = AV12XMLReader.ErrDescription;
			AV17TagNodeType = AV12XMLReader.NodeType;
			AV16TagNome = AV12XMLReader.LocalName;
		}

		protected void S131( )
		{
			/* 'RESUMOTOTAL' Routine */
			returnInSub = false;
			// Numbers this totals item within the current section, even if the item is later
			// dropped.
			AV28ResTotSeq = (short)(AV28ResTotSeq+1);
			AV27SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
			AV27SDTTRPT001_Resumo_Total.gxTpr_Restotseq = AV28ResTotSeq;
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			// Reads fields until the closing node whose name matches AV22TipoItem, which
			// ExecutePrivate set to the tag that opened this item.
			while ( ( StringUtil.StrCmp(AV16TagNome, AV22TipoItem) != 0 || AV17TagNodeType != 2 ) && ( ! AV12XMLReader.EOF ) )
			{
				if ( ! ( AV17TagNodeType == 2 ) )
				{
					if ( StringUtil.StrCmp(AV16TagNome, "Fecha") == 0 )
					{
						GXt_dtime3 = DateTime.MinValue;
						new pcfe028(context ).execute(  AV12XMLReader.Value,  1, out  GXt_dtime3) ;
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotdtaemissao = GXt_dtime3;
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "CodSuc") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntNoGrv") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntnogrv = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntExpyAsim") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntexpyasim = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntImpPerc") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntimpperc = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVATasaMin") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasamin = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVATasaBas") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasabas = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVAOtra") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaotra = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "MntIVATasaMin") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasamin = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "MntIVATasaBas") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasabas = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "MntIVAOtra") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Resmntivaotra = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "IVATasaMin") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Resivatasamin = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "IVATasaBas") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Resivatasabas = (short)(NumberUtil.Val( AV12XMLReader.Value, "."));
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntTotal") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmnttotal = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntCredFisc") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntcreditofiscal = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntRetenido") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntretenido = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
					else if ( StringUtil.StrCmp(AV16TagNome, "TotMntIVAenSusp") == 0 )
					{
						AV27SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaensusp = NumberUtil.Val( AV12XMLReader.Value, ".");
					}
				}
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			// An item whose CodSuc is missing or parses to 0 is dropped. This leaves a gap in the
			// numbering, for example 1 and 3 when item 2 has no CodSuc.
			if ( 0 != AV27SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur )
			{
				AV21SDTTRPT001_Resumo.gxTpr_Totais.Add(AV27SDTTRPT001_Resumo_Total, 0);
			}
		}

		/// <summary>
		/// Runs cursor P00LT2 with the RUC, signature date and sequence. Finding any row sets
		/// AV44isExite, and the loop stops at the first row.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDARSEQUENCIA' Routine */
			returnInSub = false;
			AV44isExite = false;
			/* Using cursor P00LT2 */
			pr_default.execute(0, new Object[] {AV43RptRucEmi, AV42RptDtaAssinatura, AV41RptSeq});
			// Status 101 ends the loop, so a query that returns no rows leaves the flag false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A390RptSeq = P00LT2_A390RptSeq[0];
				A389RptDtaAssinatura = P00LT2_A389RptDtaAssinatura[0];
				A388RptRucEmi = P00LT2_A388RptRucEmi[0];
				AV44isExite = true;
				if (true) break;
			}
			// The cursor is closed on both paths, so the next call can run it again.
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that built its own context closes the connections. One that shares
			// a caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate, because it creates the XML reader and the cursor
		/// provider that ExecutePrivate uses.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTTRPT001 = new SdtSDTTRPT001(context);
			AV37ErrFalhaImport = "";
			AV34EntSerie = "";
			AV38DataNow = (DateTime)(DateTime.MinValue);
			AV9Xml = "";
			// The reader is created with the application's physical path but is given its content
			// through OpenFromString.
			AV12XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV16TagNome = "";
			GXt_dtime1 = DateTime.MinValue;
			AV39DataResumo = (DateTime)(DateTime.MinValue);
			AV42RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV43RptRucEmi = "";
			AV48GXV1 = new GxSimpleCollection<short>();
			AV21SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
			AV22TipoItem = "";
			AV23SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
			AV25SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
			AV15ErrorDsc = "";
			GXt_char2 = "";
			AV50Pgmname = "";
			AV27SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			// One-element buffers that cursor P00LT2 fills with each row's sequence, date and RUC.
			// They are registered with the provider just below.
			P00LT2_A390RptSeq = new int[1] ;
			P00LT2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LT2_A388RptRucEmi = new string[] {""} ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			// Binds the statements defined in pnuc205__default to this context, with the buffers
			// for cursor 0, P00LT2.
			pr_default = new DataStoreProvider(context, new pnuc205__default(),
				new Object[][] {
					new Object[] {
					P00LT2_A390RptSeq, P00LT2_A389RptDtaAssinatura, P00LT2_A388RptRucEmi
					}
				}
			);
			AV50Pgmname = "PNUC205";
			/* GeneXus formulas. */
			AV50Pgmname = "PNUC205";
		}

		private short AV47ErrCodFalhaImport ;
		private short AV33EntTipo ;
		/// <summary>
		/// Nonzero after the first pass of the main loop. It limits the extra initial read to a
		/// single one.
		/// </summary>
		private short AV31ControleL ;
		private short AV14ErrorCode ;
		/// <summary>
		/// Node type of the current node, as set by S121. The value 2 marks a closing node for
		/// every loop in this class.
		/// </summary>
		private short AV17TagNodeType ;
		private short AV19TipoReporte ;
		private short AV24ResUtiSeq ;
		private short AV26ResAnuSeq ;
		private short AV28ResTotSeq ;
		private short AV32TipoLog ;
		private int AV35EntNumero ;
		private int AV41RptSeq ;
		/// <summary>
		/// 1-based index into AV48GXV1 during the scan of the report-order domain.
		/// </summary>
		private int AV49GXV2 ;
		private int A390RptSeq ;
		private string AV36EmpRuc ;
		private string AV43RptRucEmi ;
		private string GXt_char2 ;
		private string AV50Pgmname ;
		private string A388RptRucEmi ;
		private DateTime GXt_dtime1 ;
		private DateTime GXt_dtime3 ;
		private DateTime AV38DataNow ;
		private DateTime AV39DataResumo ;
		private DateTime AV42RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private bool returnInSub ;
		/// <summary>
		/// Set by S141 when a stored report with the same RUC, date and sequence exists.
		/// </summary>
		private bool AV44isExite ;
		/// <summary>
		/// Set once a section has been read to its closing node. It adds the section to the result
		/// and ends the domain scan.
		/// </summary>
		private bool AV30isSaiLoop ;
		private string AV11XmlEntrada ;
		private string AV9Xml ;
		private string AV37ErrFalhaImport ;
		private string AV34EntSerie ;
		private string AV16TagNome ;
		private string AV22TipoItem ;
		private string AV15ErrorDsc ;
		private GXXMLReader AV12XMLReader ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTTRPT001 AV10SDTTRPT001 ;
		private GxSimpleCollection<short> AV48GXV1 ;
		private SdtSDTTRPT001_ResumoItem AV21SDTTRPT001_Resumo ;
		private SdtSDTTRPT001_ResumoItem_UtilizadosItem AV23SDTTRPT001_Resumo_Utilizados ;
		private SdtSDTTRPT001_ResumoItem_AnuladosItem AV25SDTTRPT001_Resumo_Anulados ;
		private SdtSDTTRPT001_ResumoItem_TotaisItem AV27SDTTRPT001_Resumo_Total ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column buffers for cursor P00LT2. S141 only reads them to set the existence flag.
		/// </summary>
		private int[] P00LT2_A390RptSeq ;
		private DateTime[] P00LT2_A389RptDtaAssinatura ;
		private string[] P00LT2_A388RptRucEmi ;
		private SdtSDTTRPT001 aP2_SDTTRPT001 ;
		private short aP3_ErrCodFalhaImport ;
		private string aP4_ErrFalhaImport ;
	}

}
