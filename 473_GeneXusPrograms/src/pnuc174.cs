/*
 * Runs one pass over the export task queue for the company in AV8EmpCodigo. It loads the company
 * row, checks branch and company status, loads mail settings and the 7-Zip path, then marks each
 * matching queue row "E" and reads the rows again to hand each one to the routine for its task
 * type. Those routines share state through the AV fields: they append send items to
 * AV22SDTFila_Email and raise the counters. At the end the procedure logs the counters, writes a
 * "C" or "R" status and the run timestamp back to the rows for both send lists, and calls
 * cleanup(). S111 logs whatever AV10ErrorCode, AV11ErrorDsc, AV16LogOrigem and AV23TipoLog hold,
 * so callers set those first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public partial class pnuc174 : GXWinProcedure {
		/// <summary>
		/// Main body, run in order as guarded stages. Every stage that fails calls cleanup() and
		/// returns, so a later stage only runs once all earlier checks have passed. After each
		/// subroutine, returnInSub is tested so that a subroutine can stop the whole procedure.
		/// </summary>
		private void executePrivate( )
		{
			// Default log origin, used by any log written before a queue row is dispatched. The
			// dispatch loop overwrites it for each task type.
			AV16LogOrigem = 27;
			// The value pnuc140 returns is later stamped as the execution time on every queue row
			// updated in this run, so all rows share one time.
			GXt_dtime1 = AV30Now;
			new pnuc140(context, remoteHandle, jContext).execute( out  GXt_dtime1) ;
			AV30Now = GXt_dtime1;
			// Counters feed the summary logs near the end. They must start at zero because the
			// task routines only ever add to them.
			AV31qtdExportacao = 0;
			AV32qtdImportacao = 0;
			AV104qtdImportacaoRep = 0;
			AV105qtdExportacaoRep = 0;
			AV112qtdExportacaoCfeRec = 0;
			AV113qtdImportacaoCfeRec = 0;
			// Found flag for the company cursor: it stays 0 when no row is returned, which
			// triggers the error path below.
			AV218GXLvl17 = 0;
			/* Using cursor P00K22 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Only the first company row is used, because the unconditional break leaves the loop
			// after one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00K22_A1EmpCodigo[0];
				A156EmpRuc = P00K22_A156EmpRuc[0];
				A157EmpCodDGISucursal = P00K22_A157EmpCodDGISucursal[0];
				A1285EmpSucStatus = P00K22_A1285EmpSucStatus[0];
				A2EmpNomComercial = P00K22_A2EmpNomComercial[0];
				OV9EmpSucStatus = AV9EmpSucStatus;
				AV218GXLvl17 = 1;
				AV12EmpRuc = A156EmpRuc;
				AV37EmpCodDGISucursal = A157EmpCodDGISucursal;
				AV9EmpSucStatus = A1285EmpSucStatus;
				AV21NomeEmitente = StringUtil.Trim( A2EmpNomComercial);
				if (true) break;
			}
			pr_default.close(0);
			// No company row was found: error 162 is logged with the company code appended, and
			// the procedure ends. For example, company 7 gives "<text from pcfe025> Código: 7".
			if ( AV218GXLvl17 == 0 )
			{
				AV10ErrorCode = 162;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context, remoteHandle, jContext).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2+" Código: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0));
				AV23TipoLog = 1;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			/* Using cursor P00K23 */
			pr_default.execute(1, new Object[] {AV8EmpCodigo});
			// Takes the environment value from the first row only. The field keeps its initial
			// value of 1 when the cursor returns nothing.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A169ProCodigo = P00K23_A169ProCodigo[0];
				A1EmpCodigo = P00K23_A1EmpCodigo[0];
				A451EmpAmbiente = P00K23_A451EmpAmbiente[0];
				AV128EmpAmbiente = A451EmpAmbiente;
				if (true) break;
			}
			pr_default.close(1);
			// pnuc152 may update AV9EmpSucStatus through ref. A nonzero error code ends the run
			// here without a log call, so any log entry is left to pnuc152 itself.
			new pnuc152(context, remoteHandle, jContext).execute( AV8EmpCodigo, ref  AV9EmpSucStatus, 1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			if ( 0 != AV10ErrorCode )
			{
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			// Same pattern for the company status keyed by RUC: a nonzero AV10ErrorCode stops the
			// run.
			new pnuc153(context, remoteHandle, jContext).execute( AV12EmpRuc, ref  AV13EmpStatus, 1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			if ( 0 != AV10ErrorCode )
			{
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			// If pnuc172 answers "I" for this RUC, the run ends quietly with no log and no queue
			// change.
			if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( AV12EmpRuc,  12), "I") == 0 )
			{
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			// If S251 sets returnInSub, the procedure stops before any queue row is touched.
			S251 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Fills AV22SDTFila_Email with the mail settings for this RUC. An empty SMTP host
			// counts as fatal: error 690 is logged with type 1 and the run ends.
			new pnuc100(context, remoteHandle, jContext).execute( AV12EmpRuc, ref  AV22SDTFila_Email) ;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV22SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
			{
				AV10ErrorCode = 690;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context, remoteHandle, jContext).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV23TipoLog = 1;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			// The issuer name is trimmed from the company row and copied into the mail settings
			// that all later send items use.
			AV22SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV21NomeEmitente;
			// A missing 7-Zip path does not stop the run. It is logged with the error code and
			// text that pzip001 returned, which are still in AV10ErrorCode and AV11ErrorDsc, and
			// processing continues without setting Gx7Zip's exe path.
			new pzip001(context, remoteHandle, jContext).execute( out  AV61Caminho7Zip, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
			{
				Gx7Zip.gxTpr_Exepath = AV61Caminho7Zip;
			}
			else
			{
				AV67ErrorCode7Zip = AV10ErrorCode;
				AV62ErrorDsc7Zip = AV11ErrorDsc;
				AV23TipoLog = 1;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// The task-type list is passed to both dynamic cursors below, so only these six types
			// are selected. The list must be rebuilt before each dynParam call that uses it.
			AV114TipoTarefaFilaCollection.Clear();
			AV114TipoTarefaFilaCollection.Add(8, 0);
			AV114TipoTarefaFilaCollection.Add(6, 0);
			AV114TipoTarefaFilaCollection.Add(9, 0);
			AV114TipoTarefaFilaCollection.Add(10, 0);
			AV114TipoTarefaFilaCollection.Add(11, 0);
			AV114TipoTarefaFilaCollection.Add(12, 0);
			AV220GXLvl102 = 0;
			// dynParam passes the current attribute values and the type list to build cursor 2's
			// conditions. Cursor 4 below repeats the same call.
			pr_default.dynParam(2, new Object[]{ new Object[]{
			                                     A847FilTipoTarefa ,
			                                     AV114TipoTarefaFilaCollection ,
			                                     AV8EmpCodigo ,
			                                     A1EmpCodigo ,
			                                     A848FilStatus } ,
			                                     new int[]{
			                                     2, 4, 4, 7
			                                     }
			});
			/* Using cursor P00K24 */
			pr_default.execute(2, new Object[] {AV8EmpCodigo});
			// First pass: each selected row is set to status "E" through update cursor 3 before
			// any work starts. AV220GXLvl102 records whether any row was seen.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A847FilTipoTarefa = P00K24_A847FilTipoTarefa[0];
				A848FilStatus = P00K24_A848FilStatus[0];
				A1EmpCodigo = P00K24_A1EmpCodigo[0];
				A846FilSequencial = P00K24_A846FilSequencial[0];
				AV220GXLvl102 = 1;
				A848FilStatus = "E";
				/* Using cursor P00K25 */
				pr_default.execute(3, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
				pr_default.close(3);
				// Marks table TNUC021 as changed in the smart cache after each write, so later
				// cached reads of it are not served from old data.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// No matching queue rows means there is nothing to send, so the run ends without
			// logging.
			if ( AV220GXLvl102 == 0 )
			{
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			GXt_int3 = AV199StatusDGI;
			new pnuc255(context, remoteHandle, jContext).execute( out  GXt_int3) ;
			AV199StatusDGI = GXt_int3;
			AV221GXLvl118 = 0;
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     A847FilTipoTarefa ,
			                                     AV114TipoTarefaFilaCollection ,
			                                     AV8EmpCodigo ,
			                                     A1EmpCodigo ,
			                                     A848FilStatus } ,
			                                     new int[]{
			                                     2, 4, 4, 7
			                                     }
			});
			/* Using cursor P00K26 */
			pr_default.execute(4, new Object[] {AV8EmpCodigo});
			// Second pass over the rows. Each row's columns are copied into AV fields because the
			// task routines read those fields, not the cursor buffers. Cursor 4 is closed before
			// every early return so that it is not left open.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A847FilTipoTarefa = P00K26_A847FilTipoTarefa[0];
				A848FilStatus = P00K26_A848FilStatus[0];
				A1EmpCodigo = P00K26_A1EmpCodigo[0];
				A846FilSequencial = P00K26_A846FilSequencial[0];
				A1325FilFchHorCreacion = P00K26_A1325FilFchHorCreacion[0];
				n1325FilFchHorCreacion = P00K26_n1325FilFchHorCreacion[0];
				A849FilTxtEmail = P00K26_A849FilTxtEmail[0];
				n849FilTxtEmail = P00K26_n849FilTxtEmail[0];
				A1399FilUsrCodigo = P00K26_A1399FilUsrCodigo[0];
				n1399FilUsrCodigo = P00K26_n1399FilUsrCodigo[0];
				A1606FilTipoExportacao = P00K26_A1606FilTipoExportacao[0];
				n1606FilTipoExportacao = P00K26_n1606FilTipoExportacao[0];
				A1604FilArquivoExportacao = P00K26_A1604FilArquivoExportacao[0];
				n1604FilArquivoExportacao = P00K26_n1604FilArquivoExportacao[0];
				A1605FilEmailEnvio = P00K26_A1605FilEmailEnvio[0];
				n1605FilEmailEnvio = P00K26_n1605FilEmailEnvio[0];
				AV221GXLvl118 = 1;
				AV17FilSequencial = A846FilSequencial;
				AV69FilFchHorCreacion = A1325FilFchHorCreacion;
				AV19FilInfoAdicional = A849FilTxtEmail;
				AV20FilUsrCodigo = A1399FilUsrCodigo;
				AV203TipoExportacao = A1606FilTipoExportacao;
				AV200ArquivoExportacao = A1604FilArquivoExportacao;
				AV205FilEmailEnvio = A1605FilEmailEnvio;
				AV215FilTipoTarefa = A847FilTipoTarefa;
				// Each task type sets its own log origin before its routine runs, so any S111 call
				// inside that routine is tagged with it. Types outside the six listed are skipped,
				// and the loop just moves to the next row.
				if ( AV215FilTipoTarefa == 6 )
				{
					AV16LogOrigem = 20;
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				else if ( AV215FilTipoTarefa == 8 )
				{
					AV16LogOrigem = 27;
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				else if ( AV215FilTipoTarefa == 9 )
				{
					AV16LogOrigem = 31;
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				else if ( AV215FilTipoTarefa == 10 )
				{
					AV16LogOrigem = 32;
					S171 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				else if ( AV215FilTipoTarefa == 11 )
				{
					AV16LogOrigem = 33;
					S141 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				else if ( AV215FilTipoTarefa == 12 )
				{
					AV16LogOrigem = 34;
					S191 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			if ( AV221GXLvl118 == 0 )
			{
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				cleanup();
				if (true) return;
			}
			// Summary logs use type 3. Each one loads a message template, formats the two counts
			// into it as text, and logs it. For example, 3 exports and 0 imports fill the template
			// with "3" and "0".
			if ( ( AV31qtdExportacao > 0 ) || ( AV32qtdImportacao > 0 ) )
			{
				AV10ErrorCode = 94;
				GXt_char2 = AV11ErrorDsc;
				new pnuc020(context, remoteHandle, jContext).execute( AV10ErrorCode, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV31qtdExportacao), 10, 0));
				AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV32qtdImportacao), 10, 0));
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Same summary step for the second pair of counters, using message 415 from pcfe025.
			// Exports come first in the format arguments.
			if ( ( AV104qtdImportacaoRep > 0 ) || ( AV105qtdExportacaoRep > 0 ) )
			{
				AV10ErrorCode = 415;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context, remoteHandle, jContext).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV105qtdExportacaoRep), 10, 0));
				AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV104qtdImportacaoRep), 10, 0));
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Same summary step for the third pair of counters, using message 707.
			if ( ( AV112qtdExportacaoCfeRec > 0 ) || ( AV113qtdImportacaoCfeRec > 0 ) )
			{
				AV10ErrorCode = 707;
				GXt_char2 = AV11ErrorDsc;
				new pcfe025(context, remoteHandle, jContext).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
				AV11ErrorDsc = GXt_char2;
				AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV112qtdExportacaoCfeRec), 10, 0));
				AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113qtdImportacaoCfeRec), 10, 0));
				AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Writes results back for items in AV65RetornosSemEmail, which are not passed to
			// pnuc022. The loop is 1-based, and each item is matched to its queue row by company
			// and sequence.
			if ( AV65RetornosSemEmail.gxTpr_Sending.Count > 0 )
			{
				AV222GXV1 = 1;
				while ( AV222GXV1 <= AV65RetornosSemEmail.gxTpr_Sending.Count )
				{
					AV66RetornoSemEmail = ((SdtSDTFila_Email_SendItem)AV65RetornosSemEmail.gxTpr_Sending.Item(AV222GXV1));
					/* Using cursor P00K27 */
					pr_default.execute(5, new Object[] {AV8EmpCodigo, AV66RetornoSemEmail.gxTpr_Filsequencial});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A846FilSequencial = P00K27_A846FilSequencial[0];
						A1EmpCodigo = P00K27_A1EmpCodigo[0];
						A850FilErrDesc = P00K27_A850FilErrDesc[0];
						n850FilErrDesc = P00K27_n850FilErrDesc[0];
						A1326FilFchHorEjecucion = P00K27_A1326FilFchHorEjecucion[0];
						n1326FilFchHorEjecucion = P00K27_n1326FilFchHorEjecucion[0];
						A847FilTipoTarefa = P00K27_A847FilTipoTarefa[0];
						A848FilStatus = P00K27_A848FilStatus[0];
						// Return code 0 gives status "C". For task type 8 the returned message is
						// stored in the row's error-description column. Any other code gives "R".
						if ( AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 0 )
						{
							A848FilStatus = "C";
							if ( A847FilTipoTarefa == 8 )
							{
								A850FilErrDesc = AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem;
								n850FilErrDesc = false;
							}
						}
						else
						{
							A848FilStatus = "R";
							// The description is the code, trimmed from a width-3 format, followed
							// by " - " and the text. For example, code 42 with "timeout" gives "42
							// - timeout".
							A850FilErrDesc = StringUtil.Trim( StringUtil.Str( (decimal)(AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0))+" - "+AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
							n850FilErrDesc = false;
						}
						// The null flag is cleared with each assigned value, and both are passed
						// to update cursor 6, so the column is written as non-null.
						A1326FilFchHorEjecucion = AV30Now;
						n1326FilFchHorEjecucion = false;
						/* Using cursor P00K28 */
						pr_default.execute(6, new Object[] {n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A848FilStatus, A1EmpCodigo, A846FilSequencial});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
						pr_default.readNext(5);
					}
					pr_default.close(5);
					AV222GXV1 = (int)(AV222GXV1+1);
				}
			}
			// Items gathered from the task routines are handed to pnuc022 by ref, and the return
			// code of each item is then read back to update its queue row.
			if ( AV22SDTFila_Email.gxTpr_Sending.Count > 0 )
			{
				new pnuc022(context, remoteHandle, jContext).execute( ref  AV22SDTFila_Email, AV8EmpCodigo, AV12EmpRuc, false, 0L, false) ;
				AV224GXV2 = 1;
				while ( AV224GXV2 <= AV22SDTFila_Email.gxTpr_Sending.Count )
				{
					AV24SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV224GXV2));
					/* Using cursor P00K29 */
					pr_default.execute(7, new Object[] {AV8EmpCodigo, AV24SDTFila_Email_Sending.gxTpr_Filsequencial});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A846FilSequencial = P00K29_A846FilSequencial[0];
						A1EmpCodigo = P00K29_A1EmpCodigo[0];
						A850FilErrDesc = P00K29_A850FilErrDesc[0];
						n850FilErrDesc = P00K29_n850FilErrDesc[0];
						A1326FilFchHorEjecucion = P00K29_A1326FilFchHorEjecucion[0];
						n1326FilFchHorEjecucion = P00K29_n1326FilFchHorEjecucion[0];
						A847FilTipoTarefa = P00K29_A847FilTipoTarefa[0];
						A848FilStatus = P00K29_A848FilStatus[0];
						// Codes 0, 100 and 351 all count as success ("C"). Only 351 also writes a
						// type 2 log, with origin 0 and the returned code and text.
						if ( (0==AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 ) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 ) )
						{
							A848FilStatus = "C";
							if ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
							{
								AV10ErrorCode = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
								AV11ErrorDsc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
								AV16LogOrigem = 0;
								AV23TipoLog = 2;
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(7);
									cleanup();
									if (true) return;
								}
							}
							if ( A847FilTipoTarefa == 8 )
							{
								A850FilErrDesc = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem;
								n850FilErrDesc = false;
							}
						}
						else
						{
							A848FilStatus = "R";
							// Unlike the earlier loop, a failure here stores only the returned
							// description, without a code prefix.
							A850FilErrDesc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
							n850FilErrDesc = false;
						}
						A1326FilFchHorEjecucion = AV30Now;
						n1326FilFchHorEjecucion = false;
						/* Using cursor P00K210 */
						pr_default.execute(8, new Object[] {n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A848FilStatus, A1EmpCodigo, A846FilSequencial});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
						pr_default.readNext(7);
					}
					pr_default.close(7);
					AV224GXV2 = (int)(AV224GXV2+1);
				}
			}
			// Normal end: cleanup() runs once after both result loops.
			cleanup();
		}

		/// <summary>
		/// Writes one log entry from the shared error fields, origin, type and program name.
		/// Callers must assign those fields immediately before calling.
		/// </summary>
		protected void S111( )
		{
			/* 'GRABALOG' Routine */
			new plog004(context, remoteHandle, jContext).execute( AV8EmpCodigo, AV16LogOrigem, AV10ErrorCode, AV11ErrorDsc, AV226Pgmname, AV23TipoLog) ;
		}

		/// <summary>
		/// Handles task type 6. The row's XML text is parsed into AV26SDTCFEExportacao, whose key
		/// list drives pnuc123, which returns a zip directory, a file name, an error code and an
		/// error list. Each successful pnuc123 call leads to one pnuc313 call, whose send item is
		/// appended to AV22SDTFila_Email and counted in AV31qtdExportacao.
		/// </summary>
		protected void S121( )
		{
			/* 'DISPARAREXPORTACAO_CFE' Routine */
			((GeneXus.Utils.GxUserType)(AV26SDTCFEExportacao)).FromXml( AV19FilInfoAdicional, "");
			// Values in the row's own columns take priority. The XML values are used only when a
			// column is blank after right-trimming.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV205FilEmailEnvio)) )
			{
				AV205FilEmailEnvio = AV26SDTCFEExportacao.gxTpr_Email;
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV200ArquivoExportacao)) )
			{
				AV200ArquivoExportacao = AV26SDTCFEExportacao.gxTpr_Arquivoexportacao;
			}
			// Export types 3 and 1 send all keys in one pnuc123 call. Error code 101 means no send
			// item is made and nothing is counted.
			if ( AV203TipoExportacao == 3 )
			{
				new pnuc123(context, remoteHandle, jContext).execute( AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
				if ( ! (AV10ErrorCode==101) )
				{
					GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
					new pnuc313(context, remoteHandle, jContext).execute( AV8EmpCodigo, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
					AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
					AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
					AV31qtdExportacao = (long)(AV31qtdExportacao+1);
				}
			}
			else if ( AV203TipoExportacao == 1 )
			{
				new pnuc123(context, remoteHandle, jContext).execute( AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
				if ( ! (AV10ErrorCode==101) )
				{
					GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
					new pnuc313(context, remoteHandle, jContext).execute( AV8EmpCodigo, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
					AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
					AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
					GXt_boolean5 = false;
					// Only type 1 also passes the zip directory and file name by ref to pnuc317
					// after queuing the item, so either may be changed by that call.
					new pnuc317(context, remoteHandle, jContext).execute( AV8EmpCodigo, AV17FilSequencial, false, ref  AV27DirArqZip, ref  AV28ArqZip, out  GXt_boolean5) ;
					AV31qtdExportacao = (long)(AV31qtdExportacao+1);
				}
			}
			else
			{
				// Any other export type sends the keys in batches of up to 2000, and each batch
				// makes its own send item. For example, 4500 keys give batches of 2000, 2000 and
				// 500; the last batch is sent because AV196count2 reaches the total. An empty key
				// list makes no pnuc123 call and adds no item.
				AV182count = 0;
				AV196count2 = 0;
				AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
				AV227GXV3 = 1;
				while ( AV227GXV3 <= AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count )
				{
					AV180SDTCFE001ChavesItem = ((SdtSDTCFE001Chaves_CFEItem)AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Item(AV227GXV3));
					AV181auxSDTCFE001Chaves.gxTpr_Cfe.Add(AV180SDTCFE001ChavesItem, 0);
					AV182count = (short)(AV182count+1);
					AV196count2 = (long)(AV196count2+1);
					// AV182count resets after every batch, while AV196count2 keeps running so that
					// it can detect the final, partial batch.
					if ( ( AV182count == 2000 ) || ( AV196count2 == AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count ) )
					{
						AV182count = 0;
						new pnuc123(context, remoteHandle, jContext).execute( AV181auxSDTCFE001Chaves, AV200ArquivoExportacao, AV203TipoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
						AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
						if ( ! (AV10ErrorCode==101) )
						{
							GXt_SdtSDTFila_Email_SendItem4 = AV24SDTFila_Email_Sending;
							new pnuc313(context, remoteHandle, jContext).execute( AV8EmpCodigo, AV203TipoExportacao, AV205FilEmailEnvio, AV17FilSequencial, AV69FilFchHorCreacion, AV215FilTipoTarefa, AV209WsvDireccion, AV28ArqZip, AV27DirArqZip, AV176SDTErros, out  GXt_SdtSDTFila_Email_SendItem4) ;
							AV24SDTFila_Email_Sending = GXt_SdtSDTFila_Email_SendItem4;
							AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
							AV31qtdExportacao = (long)(AV31qtdExportacao+1);
						}
						else
						{
							// On error 101 this task's queued sends are removed, and the remaining
							// batches of this task are skipped.
							int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
							// Walks the send list backwards so that removing an item does not
							// shift the items still to be checked.
							while ( AV216RemoveIdx >= 1 )
							{
								if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
								{
									AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
								}
								AV216RemoveIdx = (int)(AV216RemoveIdx-1);
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
					}
					AV227GXV3 = (int)(AV227GXV3+1);
				}
			}
		}

		/// <summary>
		/// Prepares the data store for the current thread before returning store 0. It is used here
		/// only for smart-cache updates.
		/// </summary>
		protected IGxDataStore dsDefault
		{
			get {
				pr_default.initializeThreadData(Thread) ;
				return pr_default.getDataStore(0);
			}
		}

		/// <summary>
		/// Sets every field to an empty or default value, then builds the data store provider. The
		/// buffer groups are listed in cursor-number order, 0 to 8, and must stay aligned with the
		/// indexes used in execute and readNext. Groups 3, 6 and 8 are empty because those cursors
		/// are updates with no result columns. Each buffer array has one slot, which each fetch
		/// overwrites at index 0.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			AV30Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00K22_A1EmpCodigo = new short[1] ;
			P00K22_A156EmpRuc = new string[] {""} ;
			P00K22_A157EmpCodDGISucursal = new string[] {""} ;
			P00K22_A1285EmpSucStatus = new string[] {""} ;
			P00K22_A2EmpNomComercial = new string[] {""} ;
			A156EmpRuc = "";
			A157EmpCodDGISucursal = "";
			A1285EmpSucStatus = "";
			A2EmpNomComercial = "";
			OV9EmpSucStatus = "";
			AV12EmpRuc = "";
			AV37EmpCodDGISucursal = "";
			AV9EmpSucStatus = "";
			AV21NomeEmitente = "";
			GXt_char2 = "";
			AV11ErrorDsc = "";
			P00K23_A169ProCodigo = new System.Guid[] {System.Guid.Empty} ;
			P00K23_A1EmpCodigo = new short[1] ;
			P00K23_A451EmpAmbiente = new short[1] ;
			A169ProCodigo = (Guid)(System.Guid.Empty);
			// Default environment value, kept if cursor 1 returns no row.
			AV128EmpAmbiente = 1;
			A451EmpAmbiente = 1;
			AV10ErrorCode = 0;
			AV13EmpStatus = "";
			AV22SDTFila_Email = new SdtSDTFila_Email(context);
			AV61Caminho7Zip = "";
			AV62ErrorDsc7Zip = "";
			AV67ErrorCode7Zip = 0;
			AV114TipoTarefaFilaCollection = new GxSimpleCollection();
			P00K24_A847FilTipoTarefa = new short[1] ;
			P00K24_A848FilStatus = new string[] {""} ;
			P00K24_A1EmpCodigo = new short[1] ;
			P00K24_A846FilSequencial = new long[1] ;
			A848FilStatus = "";
			GXt_int3 = 0;
			P00K26_A847FilTipoTarefa = new short[1] ;
			P00K26_A848FilStatus = new string[] {""} ;
			P00K26_A1EmpCodigo = new short[1] ;
			P00K26_A846FilSequencial = new long[1] ;
			P00K26_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00K26_n1325FilFchHorCreacion = new bool[] {false} ;
			P00K26_A849FilTxtEmail = new string[] {""} ;
			P00K26_n849FilTxtEmail = new bool[] {false} ;
			P00K26_A1399FilUsrCodigo = new System.Guid[] {System.Guid.Empty} ;
			P00K26_n1399FilUsrCodigo = new bool[] {false} ;
			P00K26_A1606FilTipoExportacao = new short[1] ;
			P00K26_n1606FilTipoExportacao = new bool[] {false} ;
			P00K26_A1604FilArquivoExportacao = new string[] {""} ;
			P00K26_n1604FilArquivoExportacao = new bool[] {false} ;
			P00K26_A1605FilEmailEnvio = new string[] {""} ;
			P00K26_n1605FilEmailEnvio = new bool[] {false} ;
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			A849FilTxtEmail = "";
			A1399FilUsrCodigo = (Guid)(System.Guid.Empty);
			A1604FilArquivoExportacao = "";
			A1605FilEmailEnvio = "";
			AV19FilInfoAdicional = "";
			AV20FilUsrCodigo = (Guid)(System.Guid.Empty);
			AV200ArquivoExportacao = "";
			AV205FilEmailEnvio = "";
			AV26SDTCFEExportacao = new SdtSDTCFEExportacao(context);
			AV27DirArqZip = "";
			AV28ArqZip = "";
			AV176SDTErros = new GxObjectCollection( context, "SDTErro", "GalroNix", "WService");
			GXt_SdtSDTFila_Email_SendItem4 = new SdtSDTFila_Email_SendItem(context);
			AV181auxSDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
			AV180SDTCFE001ChavesItem = new SdtSDTCFE001Chaves_CFEItem(context);
			P00K27_A846FilSequencial = new long[1] ;
			P00K27_A1EmpCodigo = new short[1] ;
			P00K27_A850FilErrDesc = new string[] {""} ;
			P00K27_n850FilErrDesc = new bool[] {false} ;
			P00K27_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00K27_n1326FilFchHorEjecucion = new bool[] {false} ;
			P00K27_A847FilTipoTarefa = new short[1] ;
			P00K27_A848FilStatus = new string[] {""} ;
			A850FilErrDesc = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			AV66RetornoSemEmail = new SdtSDTFila_Email_SendItem(context);
			AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			P00K29_A846FilSequencial = new long[1] ;
			P00K29_A1EmpCodigo = new short[1] ;
			P00K29_A850FilErrDesc = new string[] {""} ;
			P00K29_n850FilErrDesc = new bool[] {false} ;
			P00K29_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00K29_n1326FilFchHorEjecucion = new bool[] {false} ;
			P00K29_A847FilTipoTarefa = new short[1] ;
			P00K29_A848FilStatus = new string[] {""} ;
			AV33qtdExportacaoStr = "";
			AV34qtdImportacaoStr = "";
			AV65RetornosSemEmail = new SdtSDTFila_Email(context);
			Gx7Zip = new FPGX7ZipLibrary.Gx7Zip();
			// The provider binds the cursor definitions in pnuc174__default to the buffer arrays
			// listed below. E23K22 is called only after it exists.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc174__default(),
				new Object[][] {
					new Object[] {
					P00K22_A1EmpCodigo, P00K22_A156EmpRuc, P00K22_A157EmpCodDGISucursal, P00K22_A1285EmpSucStatus, P00K22_A2EmpNomComercial
					}
					, new Object[] {
					P00K23_A169ProCodigo, P00K23_A1EmpCodigo, P00K23_A451EmpAmbiente
					}
					, new Object[] {
					P00K24_A847FilTipoTarefa, P00K24_A848FilStatus, P00K24_A1EmpCodigo, P00K24_A846FilSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00K26_A847FilTipoTarefa, P00K26_A848FilStatus, P00K26_A1EmpCodigo, P00K26_A846FilSequencial, P00K26_A1325FilFchHorCreacion, P00K26_n1325FilFchHorCreacion, P00K26_A849FilTxtEmail, P00K26_n849FilTxtEmail, P00K26_A1399FilUsrCodigo, P00K26_n1399FilUsrCodigo,
					P00K26_A1606FilTipoExportacao, P00K26_n1606FilTipoExportacao, P00K26_A1604FilArquivoExportacao, P00K26_n1604FilArquivoExportacao, P00K26_A1605FilEmailEnvio, P00K26_n1605FilEmailEnvio
					}
					, new Object[] {
					P00K27_A846FilSequencial, P00K27_A1EmpCodigo, P00K27_A850FilErrDesc, P00K27_n850FilErrDesc, P00K27_A1326FilFchHorEjecucion, P00K27_n1326FilFchHorEjecucion, P00K27_A847FilTipoTarefa, P00K27_A848FilStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P00K29_A846FilSequencial, P00K29_A1EmpCodigo, P00K29_A850FilErrDesc, P00K29_n850FilErrDesc, P00K29_A1326FilFchHorEjecucion, P00K29_n1326FilFchHorEjecucion, P00K29_A847FilTipoTarefa, P00K29_A848FilStatus
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E23K22 ();
		}

		private short AV10ErrorCode ;
		private short AV128EmpAmbiente ;
		private short A451EmpAmbiente ;
		private short AV67ErrorCode7Zip ;
		private short GXt_int3 ;
		private short AV182count ;
		/// <summary>
		/// Found flags: each is set to 1 inside its cursor loop and tested afterward to detect an
		/// empty result.
		/// </summary>
		private int AV218GXLvl17 ;
		private int AV220GXLvl102 ;
		private int AV221GXLvl118 ;
		/// <summary>
		/// 1-based indexes for the loops over the two send lists and the export key list.
		/// </summary>
		private int AV222GXV1 ;
		private int AV227GXV3 ;
		/// <summary>
		/// Per-run counters. Each is reset at the start of executePrivate and reported by the
		/// summary logs.
		/// </summary>
		private long AV31qtdExportacao ;
		private long AV32qtdImportacao ;
		private long AV104qtdImportacaoRep ;
		private long AV105qtdExportacaoRep ;
		private long AV112qtdExportacaoCfeRec ;
		private long AV113qtdImportacaoCfeRec ;
		/// <summary>
		/// Origin and type passed to S111. Both are overwritten before most log calls, so each
		/// holds only the value from the most recent assignment.
		/// </summary>
		private long AV16LogOrigem ;
		private long AV23TipoLog ;
		private long AV203TipoExportacao ;
		private long AV196count2 ;
		private string Gx_mode ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A157EmpCodDGISucursal ;
		private string A1285EmpSucStatus ;
		private string OV9EmpSucStatus ;
		private string AV13EmpStatus ;
		private string A848FilStatus ;
		private string A849FilTxtEmail ;
		private string A1604FilArquivoExportacao ;
		private string A1605FilEmailEnvio ;
		private string AV19FilInfoAdicional ;
		private string AV200ArquivoExportacao ;
		private string AV205FilEmailEnvio ;
		private string AV28ArqZip ;
		private DateTime AV30Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1325FilFchHorCreacion ;
		private DateTime AV69FilFchHorCreacion ;
		private DateTime A1326FilFchHorEjecucion ;
		/// <summary>
		/// Null indicators paired with the nullable columns. They are read from the cursors, and
		/// for the update cursors they are passed next to each value.
		/// </summary>
		private bool n1325FilFchHorCreacion ;
		private bool n849FilTxtEmail ;
		private bool n1399FilUsrCodigo ;
		private bool n1606FilTipoExportacao ;
		private bool n1604FilArquivoExportacao ;
		private bool n1605FilEmailEnvio ;
		private bool n850FilErrDesc ;
		private bool n1326FilFchHorEjecucion ;
		private bool GXt_boolean5 ;
		private string A2EmpNomComercial ;
		private string AV12EmpRuc ;
		private string AV37EmpCodDGISucursal ;
		private string AV9EmpSucStatus ;
		private string AV21NomeEmitente ;
		private string GXt_char2 ;
		private string AV11ErrorDsc ;
		private string AV61Caminho7Zip ;
		private string AV62ErrorDsc7Zip ;
		private string A850FilErrDesc ;
		private string AV33qtdExportacaoStr ;
		private string AV34qtdImportacaoStr ;
		private string AV27DirArqZip ;
		private Guid A169ProCodigo ;
		private Guid AV20FilUsrCodigo ;
		private Guid A1399FilUsrCodigo ;
		/// <summary>
		/// Single-slot fetch buffers, one array per selected column, filled by the provider on each
		/// read.
		/// </summary>
		private short[] P00K22_A1EmpCodigo ;
		private string[] P00K22_A156EmpRuc ;
		private string[] P00K22_A157EmpCodDGISucursal ;
		private string[] P00K22_A1285EmpSucStatus ;
		private string[] P00K22_A2EmpNomComercial ;
		private Guid[] P00K23_A169ProCodigo ;
		private short[] P00K23_A1EmpCodigo ;
		private short[] P00K23_A451EmpAmbiente ;
		private short[] P00K24_A847FilTipoTarefa ;
		private string[] P00K24_A848FilStatus ;
		private short[] P00K24_A1EmpCodigo ;
		private long[] P00K24_A846FilSequencial ;
		private short[] P00K26_A847FilTipoTarefa ;
		private string[] P00K26_A848FilStatus ;
		private short[] P00K26_A1EmpCodigo ;
		private long[] P00K26_A846FilSequencial ;
		private DateTime[] P00K26_A1325FilFchHorCreacion ;
		private bool[] P00K26_n1325FilFchHorCreacion ;
		private string[] P00K26_A849FilTxtEmail ;
		private bool[] P00K26_n849FilTxtEmail ;
		private Guid[] P00K26_A1399FilUsrCodigo ;
		private bool[] P00K26_n1399FilUsrCodigo ;
		private short[] P00K26_A1606FilTipoExportacao ;
		private bool[] P00K26_n1606FilTipoExportacao ;
		private string[] P00K26_A1604FilArquivoExportacao ;
		private bool[] P00K26_n1604FilArquivoExportacao ;
		private string[] P00K26_A1605FilEmailEnvio ;
		private bool[] P00K26_n1605FilEmailEnvio ;
		private long[] P00K27_A846FilSequencial ;
		private short[] P00K27_A1EmpCodigo ;
		private string[] P00K27_A850FilErrDesc ;
		private bool[] P00K27_n850FilErrDesc ;
		private DateTime[] P00K27_A1326FilFchHorEjecucion ;
		private bool[] P00K27_n1326FilFchHorEjecucion ;
		private short[] P00K27_A847FilTipoTarefa ;
		private string[] P00K27_A848FilStatus ;
		private long[] P00K29_A846FilSequencial ;
		private short[] P00K29_A1EmpCodigo ;
		private string[] P00K29_A850FilErrDesc ;
		private bool[] P00K29_n850FilErrDesc ;
		private DateTime[] P00K29_A1326FilFchHorEjecucion ;
		private bool[] P00K29_n1326FilFchHorEjecucion ;
		private short[] P00K29_A847FilTipoTarefa ;
		private string[] P00K29_A848FilStatus ;
		/// <summary>
		/// Task types used as the filter for cursors 2 and 4.
		/// </summary>
		private GxSimpleCollection AV114TipoTarefaFilaCollection ;
		/// <summary>
		/// Mail settings plus the send items queued in this run. Send items are added by the task
		/// routines, filtered by sequence on error 101, and passed to pnuc022.
		/// </summary>
		private SdtSDTFila_Email AV22SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV24SDTFila_Email_Sending ;
		private SdtSDTCFEExportacao AV26SDTCFEExportacao ;
		private GxObjectCollection AV176SDTErros ;
		private SdtSDTFila_Email_SendItem GXt_SdtSDTFila_Email_SendItem4 ;
		private SdtSDTCFE001Chaves AV181auxSDTCFE001Chaves ;
		private SdtSDTCFE001Chaves_CFEItem AV180SDTCFE001ChavesItem ;
		private SdtSDTFila_Email_SendItem AV66RetornoSemEmail ;
		/// <summary>
		/// Second send list: its items are written back to the queue with their return codes but
		/// are not passed to pnuc022.
		/// </summary>
		private SdtSDTFila_Email AV65RetornosSemEmail ;
		private FPGX7ZipLibrary.Gx7Zip Gx7Zip ;
	}
}
