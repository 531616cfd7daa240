/*
 * Reads a received CFE response XML held in AV54XML and records it in the repository through
 * pcfe001. It then links the returned repository code to matching TENT001 rows, and appends HTML
 * result rows to AV76SBTblCFE. S211 drives the whole job. S241 advances the shared XML reader and
 * copies the current node's name, value state and error into fields that S211's loop tests. S231
 * passes log fields, which callers must set just before calling it, to plog002. S211 first tries
 * the keys in AV130SDTChavesCFERecebido and uses cursors 13 and 14; only if nothing was linked
 * does it search by the values read from the XML, using cursors 15 and 16.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pnuc174 : GXWinProcedure
	{
		/// <summary>
		/// Reads no arguments of its own: it forwards AV125LogErrCodigo, AV126LogErrDescricao,
		/// AV23TipoLog and AV127Origem, with the company RUC and program name, so those fields must
		/// be set before each call.
		/// </summary>
		protected void S231( )
		{
			new plog002(context, remoteHandle, jContext ).execute(  AV12EmpRuc,  AV127Origem,  AV125LogErrCodigo,  AV126LogErrDescricao,  AV213Pgmname,  AV23TipoLog) ;
		}

		/// <summary>
		/// Parses the XML, then links the stored file to TENT001 rows, first through the expected
		/// keys and otherwise through the RUCs and emitter ID taken from the file.
		/// </summary>
		protected void S211( )
		{
			/* 'IDENTIFICAOCFERECEBIDO' Routine */
			AV167EntIDEmisor = 0;
			// The first two characters of the file name decide the kind of response; the branches
			// below act only on "ME" and "M_".
			AV115tipoDocumento = StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2));
			AV14XMLReader.OpenFromString(AV54XML);
			// Primes the reader: the loop condition and the tag checks depend on the fields S241
			// fills, so the first node must be read before the loop starts.
			S241 ();
			if (returnInSub) return;
			// Zero means no state was found; later updates write the state column only when this
			// is nonzero.
			AV148EntEstRespuesta = 0;
			AV174isFim = false;
			// The loop stops when an "Estado" tag is reached, at end of file or on a read error,
			// so tags after "Estado" are never read. RUCReceptor, RUCEmisor and IDEmisor must
			// come before it in the file, or they stay empty or 0.
			while ( ! ( AV174isFim ) && ( AV175ReadOk > 0 ) && ( AV10ErrorCode == 0 ) )
			{
				if ( StringUtil.StrCmp(AV163TagName, "RUCReceptor") == 0 )
				{
					AV12EmpRuc = AV14XMLReader.Value;
				}
				else if ( StringUtil.StrCmp(AV163TagName, "RUCEmisor") == 0 )
				{
					AV139RUCEmisor = AV14XMLReader.Value;
				}
				else if ( StringUtil.StrCmp(AV163TagName, "IDEmisor") == 0 )
				{
					// Any fractional part is dropped by the cast to long, and a missing tag leaves
					// the 0 set above.
					AV167EntIDEmisor = (long)(NumberUtil.Val( AV14XMLReader.Value, "."));
				}
				else if ( StringUtil.StrCmp(AV163TagName, "Estado") == 0 )
				{
					// Only "ME" files map Estado: "AE" becomes 1, "BE" becomes 2, and any other
					// value leaves 0.
					if ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 )
					{
						if ( StringUtil.StrCmp(AV14XMLReader.Value, "AE") == 0 )
						{
							AV148EntEstRespuesta = 1;
						}
						else
						{
							if ( StringUtil.StrCmp(AV14XMLReader.Value, "BE") == 0 )
							{
								AV148EntEstRespuesta = 2;
							}
						}
					}
					// Ends the scan on the first Estado, whatever the document kind.
					AV174isFim = true;
				}
				S241 ();
				if (returnInSub) return;
			}
			/* 
								* Gravando na tabela do repositório para determinar se o CFE já foi gravado na base 
								* */
			AV168isGravouRepositorio = false;
			// The collection is read by a 1-based index, from 1 up to Count inclusive.
			AV245GXV32 = 1;
			while ( AV245GXV32 <= AV130SDTChavesCFERecebido.Count )
			{
				AV131SDTChavesCFERecebido_ChavesItem = ((SdtSDTChavesCFERecebido_ChavesItem)AV130SDTChavesCFERecebido.Item(AV245GXV32));
				// Only keys whose emitter ID equals the one read from the XML are handled; with no
				// IDEmisor tag the ID is 0 and only keys holding 0 match.
				if ( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor == AV167EntIDEmisor )
				{
					/* Try/Catch para reportar erro caso ocorra */
					try
					{
						AV115tipoDocumento = StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2));
						if ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 )
						{
							// Repository type 12 for "ME" and 8 for "M_"; for any other prefix the
							// field keeps whatever value it already held.
							AV171auxTipoRepositorio = 12;
						}
						else if ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 )
						{
							AV171auxTipoRepositorio = 8;
						}
						// pnuc098 receives AV54XML and AV198Base64 by reference, and AV198Base64
						// as it leaves that call is what pcfe001 stores.
						new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
						GXt_int6 = AV124RepCodigo;
						// pcfe001 returns the new repository code through GXt_int6, which is then
						// copied to AV124RepCodigo for the row updates below.
						new pcfe001(context, remoteHandle, jContext ).execute(  AV171auxTipoRepositorio,  "",  AV198Base64,  AV63FileName,  0,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero,  0,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc,  0,  AV202EmptyRepEmiRuc, out  GXt_int6) ;
						AV124RepCodigo = GXt_int6;
						/* Using cursor P00K215 */
						pr_default.execute(13, new Object[] {AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor});
						// Walks the TENT001 rows for the key's company RUC, emitter RUT and
						// emitter ID; status 101 means no more rows.
						while ( (pr_default.getStatus(13) != 101) )
						{
							A836EntIdEmisor = P00K215_A836EntIdEmisor[0];
							n836EntIdEmisor = P00K215_n836EntIdEmisor[0];
							A282EntRutEmi = P00K215_A282EntRutEmi[0];
							A156EmpRuc = P00K215_A156EmpRuc[0];
							A1369EntAckCFERepCodigo = P00K215_A1369EntAckCFERepCodigo[0];
							n1369EntAckCFERepCodigo = P00K215_n1369EntAckCFERepCodigo[0];
							A932EntEstRespuesta = P00K215_A932EntEstRespuesta[0];
							n932EntEstRespuesta = P00K215_n932EntEstRespuesta[0];
							A1375EntAcuRepCodigo = P00K215_A1375EntAcuRepCodigo[0];
							n1375EntAcuRepCodigo = P00K215_n1375EntAcuRepCodigo[0];
							A284EntTipo = P00K215_A284EntTipo[0];
							A285EntSerie = P00K215_A285EntSerie[0];
							A286EntNumero = P00K215_A286EntNumero[0];
							// An existing acknowledgement link is never overwritten: the code is
							// written only when the column is 0 or null, and the state only when
							// one was read.
							if ( ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 ) && ( ( 0 == A1369EntAckCFERepCodigo ) || P00K215_n1369EntAckCFERepCodigo[0] ) )
							{
								A1369EntAckCFERepCodigo = AV124RepCodigo;
								n1369EntAckCFERepCodigo = false;
								if ( ! ( 0 == AV148EntEstRespuesta ) )
								{
									A932EntEstRespuesta = AV148EntEstRespuesta;
									n932EntEstRespuesta = false;
								}
								AV168isGravouRepositorio = true;
							}
							else if ( ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 ) && ( ( 0 == A1375EntAcuRepCodigo ) || P00K215_n1375EntAcuRepCodigo[0] ) )
							{
								// For "M_" files the code goes into the second link column, under
								// the same empty-only rule, and the state is left unchanged.
								A1375EntAcuRepCodigo = AV124RepCodigo;
								n1375EntAcuRepCodigo = false;
								AV168isGravouRepositorio = true;
							}
							/* Using cursor P00K216 */
							pr_default.execute(14, new Object[] {n1369EntAckCFERepCodigo, A1369EntAckCFERepCodigo, n932EntEstRespuesta, A932EntEstRespuesta, n1375EntAcuRepCodigo, A1375EntAcuRepCodigo, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
							// Cursor 14, run just above, writes both link columns and the state
							// back by company, RUT, type, series and number; it runs for each row,
							// so rows neither branch changed are rewritten with their read values.
							pr_default.close(14);
							// Marks TENT001 as changed so cached reads of that table are
							// refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("TENT001");
							pr_default.readNext(13);
						}
						pr_default.close(13);
						// The flag is not reset between keys, so after the first link every later
						// matching key also adds a row.
						if ( AV168isGravouRepositorio )
						{
							AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
							AV76SBTblCFE.append("<tr>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo)+"</td>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie)+"</td>");
							// Formats the number 7 wide with no decimals and then trims it, so 123
							// prints as "123".
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero), 7, 0))+"</td>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi+"</td>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">Archivo importado correctamente.</td>");
							AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"center\">"+AV91BtnImprimirInativo+"</td>");
							AV76SBTblCFE.append("</tr>");
						}
					}
					catch ( Exception e )
					{
						// A failure on one key is logged with code 101, origin 34 and type 1, and
						// the loop moves on to the next key unless S231 asked to return.
						AV126LogErrDescricao = e.ToString();
						AV125LogErrCodigo = 101;
						AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
						AV23TipoLog = 1;
						AV127Origem = 34;
						S231 ();
						if (returnInSub) return;
					}
				}
				AV245GXV32 = (int)(AV245GXV32+1);
			}
			/*
				* Caso não tenha encontrado o CFE Emitido, com finalidade de fazer vínculo cadastra no repositório e atualiza o CFE Emitido
				* */
			if ( ! AV168isGravouRepositorio )
			{
				AV115tipoDocumento = StringUtil.Substring( AV63FileName, 1, 2);
				/* Using cursor P00K217 */
				pr_default.execute(15, new Object[] {AV12EmpRuc, AV139RUCEmisor, AV167EntIDEmisor});
				// Each row that matches may store the XML again, because every qualifying row
				// calls pcfe001 separately.
				while ( (pr_default.getStatus(15) != 101) )
				{
					A836EntIdEmisor = P00K217_A836EntIdEmisor[0];
					n836EntIdEmisor = P00K217_n836EntIdEmisor[0];
					A282EntRutEmi = P00K217_A282EntRutEmi[0];
					A156EmpRuc = P00K217_A156EmpRuc[0];
					A284EntTipo = P00K217_A284EntTipo[0];
					A285EntSerie = P00K217_A285EntSerie[0];
					A286EntNumero = P00K217_A286EntNumero[0];
					A1369EntAckCFERepCodigo = P00K217_A1369EntAckCFERepCodigo[0];
					n1369EntAckCFERepCodigo = P00K217_n1369EntAckCFERepCodigo[0];
					A932EntEstRespuesta = P00K217_A932EntEstRespuesta[0];
					n932EntEstRespuesta = P00K217_n932EntEstRespuesta[0];
					A1375EntAcuRepCodigo = P00K217_A1375EntAcuRepCodigo[0];
					n1375EntAcuRepCodigo = P00K217_n1375EntAcuRepCodigo[0];
					// Kept in AV fields so the result row written after the cursor closes shows
					// the last row read; with no rows they keep their earlier values.
					AV166EntTipo = A284EntTipo;
					AV165EntSerie = A285EntSerie;
					AV164EntNumero = A286EntNumero;
					// "ME" rows with no acknowledgement link get a new repository entry of type
					// 12, and the state is set when one was read.
					if ( ( ( 0 == A1369EntAckCFERepCodigo ) || P00K217_n1369EntAckCFERepCodigo[0] ) && ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 ) )
					{
						/* Try/Catch para reportar erro caso ocorra */
						try
						{
							new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
							GXt_int6 = A1369EntAckCFERepCodigo;
							new pcfe001(context, remoteHandle, jContext ).execute(  12,  "",  AV198Base64,  AV63FileName,  0,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0,  A156EmpRuc,  0,  AV202EmptyRepEmiRuc, out  GXt_int6) ;
							A1369EntAckCFERepCodigo = GXt_int6;
							n1369EntAckCFERepCodigo = false;
							if ( ! ( 0 == AV148EntEstRespuesta ) )
							{
								A932EntEstRespuesta = AV148EntEstRespuesta;
								n932EntEstRespuesta = false;
							}
							AV168isGravouRepositorio = true;
						}
						catch ( Exception e )
						{
							AV126LogErrDescricao = e.ToString();
							AV125LogErrCodigo = 101;
							AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
							AV23TipoLog = 1;
							AV127Origem = 34;
							S231 ();
							// If logging requested a return, cursor 15 is closed first so it is
							// not left open.
							if (returnInSub)
							{
								pr_default.close(15);
								returnInSub = true;
								return;
							}
						}
					}
					else if ( ( ( 0 == A1375EntAcuRepCodigo ) || P00K217_n1375EntAcuRepCodigo[0] ) && ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 ) )
					{
						/* Try/Catch para reportar erro caso ocorra */
						try
						{
							new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
							GXt_int6 = A1375EntAcuRepCodigo;
							new pcfe001(context, remoteHandle, jContext ).execute(  8,  "",  AV198Base64,  AV63FileName,  0,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0,  A156EmpRuc,  0,  AV202EmptyRepEmiRuc, out  GXt_int6) ;
							A1375EntAcuRepCodigo = GXt_int6;
							n1375EntAcuRepCodigo = false;
							AV168isGravouRepositorio = true;
						}
						catch ( Exception e )
						{
							AV126LogErrDescricao = e.ToString();
							AV125LogErrCodigo = 101;
							AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
							AV23TipoLog = 1;
							AV127Origem = 34;
							S231 ();
							if (returnInSub)
							{
								pr_default.close(15);
								returnInSub = true;
								return;
							}
						}
					}
					/* Using cursor P00K218 */
					pr_default.execute(16, new Object[] {n1369EntAckCFERepCodigo, A1369EntAckCFERepCodigo, n932EntEstRespuesta, A932EntEstRespuesta, n1375EntAcuRepCodigo, A1375EntAcuRepCodigo, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
					// Cursor 16, run just above, writes the row back the same way cursor 14 does,
					// even when no branch changed it.
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001");
					pr_default.readNext(15);
				}
				pr_default.close(15);
				// The counter rises for a linked file and also for one with no match, so in the
				// fallback it counts files handled rather than files linked.
				if ( AV168isGravouRepositorio )
				{
					AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
					AV76SBTblCFE.append("<tr>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV166EntTipo)+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( AV165EntSerie)+"</td>");
					// Uses the number from the last row read, or the earlier value of
					// A286EntNumero if no row was read.
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0))+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+AV139RUCEmisor+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">Archivo importado correctamente.</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"center\">"+AV91BtnImprimirInativo+"</td>");
					AV76SBTblCFE.append("</tr>");
				}
				else
				{
					AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
					AV76SBTblCFE.append("<tr>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"\">"+AV63FileName+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+gxdomaintpcomprovante.getDescription(context,AV166EntTipo)+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+StringUtil.Trim( AV165EntSerie)+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"right\">"+StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0))+"</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">"+AV139RUCEmisor+"</td>");
					// Each file that links to no issued CFE still gets a row, but with this
					// message.
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\">No fue encontrado ningún CFE emitido para hacer la vinculación al archivo.</td>");
					AV76SBTblCFE.append( "	<td style=\"border-top: "+AV75Border+"border-left: "+AV75Border+"\" align=\"center\">"+AV91BtnImprimirInativo+"</td>");
					AV76SBTblCFE.append("</tr>");
				}
			}
		}

		/// <summary>
		/// Advances the shared reader one node; S211's loop stops when Read returns 0 or ErrCode is
		/// nonzero.
		/// </summary>
		protected void S241( )
		{
			AV175ReadOk = (short)(AV14XMLReader.Read());
			AV10ErrorCode = AV14XMLReader.ErrCode;
			AV11ErrorDsc = AV14XMLReader.ErrDescription;
			AV162TagNodeType = AV14XMLReader.NodeType;
			// S211 matches tags on LocalName alone, so namespace prefixes do not affect the
			// comparisons.
			AV163TagName = AV14XMLReader.LocalName;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits before closing, and closes connections only when this procedure is the main
		/// program, so a caller's connection is left open.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PNUC174");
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
		/// Nonzero after any read ends the XML scan.
		/// </summary>
		private short AV10ErrorCode ;
		/// <summary>
		/// Result of the last Read; the scan continues only while it is greater than 0.
		/// </summary>
		private short AV175ReadOk ;
		private short AV23TipoLog ;
		private short AV135qtdImpCFERecProcessados ;
		/// <summary>
		/// State read from Estado: 0 for none, 1 for "AE", 2 for "BE".
		/// </summary>
		private short AV148EntEstRespuesta ;
		private short AV125LogErrCodigo ;
		private short AV127Origem ;
		private short AV171auxTipoRepositorio ;
		private short A932EntEstRespuesta ;
		private short A284EntTipo ;
		private short AV166EntTipo ;
		private short AV162TagNodeType ;
		/// <summary>
		/// 1-based index into AV130SDTChavesCFERecebido.
		/// </summary>
		private int AV245GXV32 ;
		private int A286EntNumero ;
		private int AV164EntNumero ;
		private long AV124RepCodigo ;
		private long AV167EntIDEmisor ;
		private long A836EntIdEmisor ;
		private long A1369EntAckCFERepCodigo ;
		private long A1375EntAcuRepCodigo ;
		/// <summary>
		/// Temporary that receives pcfe001's out repository code.
		/// </summary>
		private long GXt_int6 ;
		private string A156EmpRuc ;
		private string AV12EmpRuc ;
		private string AV213Pgmname ;
		private string AV139RUCEmisor ;
		private string AV202EmptyRepEmiRuc ;
		private string A282EntRutEmi ;
		private bool returnInSub ;
		private bool AV174isFim ;
		/// <summary>
		/// True once any row was linked; it decides whether the fallback search runs.
		/// </summary>
		private bool AV168isGravouRepositorio ;
		/// <summary>
		/// Null flags paired with the A fields; false means the column holds a value, and they are
		/// sent with the values in the cursor updates.
		/// </summary>
		private bool n836EntIdEmisor ;
		private bool n1369EntAckCFERepCodigo ;
		private bool n932EntEstRespuesta ;
		private bool n1375EntAcuRepCodigo ;
		private string AV91BtnImprimirInativo ;
		private string AV54XML ;
		private string AV198Base64 ;
		private string AV11ErrorDsc ;
		private string AV75Border ;
		private string AV63FileName ;
		private string AV115tipoDocumento ;
		private string AV126LogErrDescricao ;
		private string AV163TagName ;
		private string A285EntSerie ;
		private string AV165EntSerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Filled by the cursor with the current row's columns at index 0.
		/// </summary>
		private long[] P00K215_A836EntIdEmisor ;
		private bool[] P00K215_n836EntIdEmisor ;
		private string[] P00K215_A282EntRutEmi ;
		private string[] P00K215_A156EmpRuc ;
		private long[] P00K215_A1369EntAckCFERepCodigo ;
		private bool[] P00K215_n1369EntAckCFERepCodigo ;
		private short[] P00K215_A932EntEstRespuesta ;
		private bool[] P00K215_n932EntEstRespuesta ;
		private long[] P00K215_A1375EntAcuRepCodigo ;
		private bool[] P00K215_n1375EntAcuRepCodigo ;
		private short[] P00K215_A284EntTipo ;
		private string[] P00K215_A285EntSerie ;
		private int[] P00K215_A286EntNumero ;
		private long[] P00K217_A836EntIdEmisor ;
		private bool[] P00K217_n836EntIdEmisor ;
		private string[] P00K217_A282EntRutEmi ;
		private string[] P00K217_A156EmpRuc ;
		private short[] P00K217_A284EntTipo ;
		private string[] P00K217_A285EntSerie ;
		private int[] P00K217_A286EntNumero ;
		private long[] P00K217_A1369EntAckCFERepCodigo ;
		private bool[] P00K217_n1369EntAckCFERepCodigo ;
		private short[] P00K217_A932EntEstRespuesta ;
		private bool[] P00K217_n932EntEstRespuesta ;
		private long[] P00K217_A1375EntAcuRepCodigo ;
		private bool[] P00K217_n1375EntAcuRepCodigo ;
		/// <summary>
		/// Shared by S211 and S241; S241 must be called after OpenFromString.
		/// </summary>
		private GXXMLReader AV14XMLReader ;
		[ObjectCollection(ItemType=typeof( SdtSDTChavesCFERecebido_ChavesItem ))]
		private IGxCollection AV130SDTChavesCFERecebido ;
		/// <summary>
		/// Collects the HTML rows for every handled file across calls.
		/// </summary>
		private SdtGxStrBuilder AV76SBTblCFE ;
		private SdtSDTChavesCFERecebido_ChavesItem AV131SDTChavesCFERecebido_ChavesItem ;
	}

}
