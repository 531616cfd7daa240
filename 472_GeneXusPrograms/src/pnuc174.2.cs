/*
 * Processes the queued tasks of one company, identified by AV8EmpCodigo. It reads the company row,
 * checks the branch and company status through pnuc152 and pnuc153, checks a flag from pnuc172,
 * loads the email configuration and locates the 7-Zip executable. It then marks the matching queue
 * rows with status "E" and walks them again, sending each row to a subroutine chosen by its task
 * type. Those subroutines share state through the AV fields: the current row's fields and the
 * AV22SDTFila_Email send list. Finally it logs summary counts and writes each row's final status,
 * execution time and error text back to the queue table.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Windows;
using GeneXus.Programs;
using GeneXus.Programs.Common;
namespace GeneXus.Programs {
	public partial class pnuc174 : GXWinProcedure {
		private void executePrivate( )
		{
			// Default log origin. The dispatch loop below replaces it per task type before each
			// subroutine runs.
			AV16LogOrigem = 27;
			// The date-time returned by pnuc140 is kept in AV30Now and later written as the
			// execution date-time on every queue row that is updated at the end.
			GXt_dtime1 = AV30Now;
			new GeneXus.Programs.pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV30Now = GXt_dtime1;
			AV31qtdExportacao = 0;
			AV32qtdImportacao = 0;
			AV104qtdImportacaoRep = 0;
			AV105qtdExportacaoRep = 0;
			AV112qtdExportacaoCfeRec = 0;
			AV113qtdImportacaoCfeRec = 0;
			// Flag set to 1 when the company cursor returns a row. It is tested after the loop to
			// detect an unknown company code.
			AV205GXLvl18 = 0;
			/* Using cursor P00K22 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Loops until the cursor status is 101, which every cursor loop in this method treats
			// as the end of the rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00K22_A1EmpCodigo[0];
				A156EmpRuc = P00K22_A156EmpRuc[0];
				A157EmpCodDGISucursal = P00K22_A157EmpCodDGISucursal[0];
				A1285EmpSucStatus = P00K22_A1285EmpSucStatus[0];
				A2EmpNomComercial = P00K22_A2EmpNomComercial[0];
				// Keeps the branch status held before this read, because the next lines overwrite
				// AV9EmpSucStatus with the stored value.
				OV9EmpSucStatus = AV9EmpSucStatus;
				AV205GXLvl18 = 1;
				AV12EmpRuc = A156EmpRuc;
				AV37EmpCodDGISucursal = A157EmpCodDGISucursal;
				AV9EmpSucStatus = A1285EmpSucStatus;
				AV21NomeEmitente = StringUtil.Trim( A2EmpNomComercial);
				// Only the first matching row is used.
				if (true) break;
			}
			pr_default.close(0);
			// No company row was found. The code logs error 162 with the company code appended and
			// stops.
			if ( AV205GXLvl18 == 0 )
			{
				AV10ErrorCode = 162;
				GXt_char2 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
				// The description gets the trimmed code appended. For example, company 15 gives
				// "<description> Código: 15".
				AV11ErrorDsc = GXt_char2 + " Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0));
				AV23TipoLog = 1;
				S111( ) ;
				this.cleanup();
				if (true) return;
			}
			else
			{
				/* Using cursor P00K23 */
				pr_default.execute(1, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A169ProCodigo = P00K23_A169ProCodigo[0];
					A1EmpCodigo = P00K23_A1EmpCodigo[0];
					A451EmpAmbiente = P00K23_A451EmpAmbiente[0];
					AV128EmpAmbiente = A451EmpAmbiente;
					// Only the first row's environment value is kept in AV128EmpAmbiente.
					if (true) break;
				}
				pr_default.close(1);
				// Checks the branch status with mode 1. Any nonzero error code ends the procedure
				// here without writing a log from this method.
				new GeneXus.Programs.pnuc152(context, remoteHandle, jContext ).execute(  AV8EmpCodigo, ref  AV9EmpSucStatus,  1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
				if ( 0 != AV10ErrorCode )
				{
					this.cleanup();
					if (true) return;
				}
				else
				{
					// Same pattern for the company status, keyed by the RUC instead of the company
					// code.
					new GeneXus.Programs.pnuc153(context, remoteHandle, jContext ).execute(  AV12EmpRuc, ref  AV13EmpStatus,  1, out  AV10ErrorCode, out  AV11ErrorDsc) ;
					if ( 0 != AV10ErrorCode )
					{
						this.cleanup();
						if (true) return;
					}
					else if ( StringUtil.StrCmp(new GeneXus.Programs.pnuc172(context).executeUdp(  AV12EmpRuc,  12), "I") == 0 )
					{
						this.cleanup();
						if (true) return;
					}
					else
					{
						// Fills AV22SDTFila_Email for this RUC. This object later holds the
						// configuration and the send list that all the subroutines append to.
						new GeneXus.Programs.pnuc100(context, remoteHandle, jContext ).execute(  AV12EmpRuc, ref  AV22SDTFila_Email) ;
						// With no mail host configured, error 690 is logged and nothing in the
						// queue is touched.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
						{
							AV10ErrorCode = 690;
							GXt_char2 = AV11ErrorDsc;
							new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
							AV11ErrorDsc = GXt_char2;
							AV23TipoLog = 1;
							S111( ) ;
							this.cleanup();
							if (true) return;
						}
						else
						{
							AV22SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV21NomeEmitente;
							// An empty 7-Zip path does not stop the run. The error is copied to
							// the 7-Zip fields and logged, and processing continues unless
							// returnInSub is set.
							new GeneXus.Programs.pzip001(context, remoteHandle, jContext ).execute( out  AV61Caminho7Zip, out  AV10ErrorCode, out  AV11ErrorDsc) ;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61Caminho7Zip)) )
							{
								Gx7Zip.gxTpr_Exepath = AV61Caminho7Zip;
							}
							else
							{
								AV67ErrorCode7Zip = AV10ErrorCode;
								AV62ErrorDsc7Zip = AV11ErrorDsc;
								AV23TipoLog = 1;
								S111( ) ;
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							// The task types 8, 6, 9, 10, 11 and 12 handled below. Both queue
							// cursors take this collection through dynParam.
							AV114TipoTarefaFilaCollection.Clear();
							AV114TipoTarefaFilaCollection.Add(8, 0);
							AV114TipoTarefaFilaCollection.Add(6, 0);
							AV114TipoTarefaFilaCollection.Add(9, 0);
							AV114TipoTarefaFilaCollection.Add(10, 0);
							AV114TipoTarefaFilaCollection.Add(11, 0);
							AV114TipoTarefaFilaCollection.Add(12, 0);
							AV207GXLvl101 = 0;
							// First pass over the queue: each row returned gets status "E" and is
							// updated at once. The table is then flagged as changed in the smart
							// cache.
							pr_default.dynParam(2, new Object[]{ new Object[]{ A847FilTipoTarefa, AV114TipoTarefaFilaCollection, AV8EmpCodigo, A1EmpCodigo, A848FilStatus }, new int[]{ 2, 4, 4, 7 } });
							/* Using cursor P00K24 */
							pr_default.execute(2, new Object[] {AV8EmpCodigo});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A847FilTipoTarefa = P00K24_A847FilTipoTarefa[0];
								A848FilStatus = P00K24_A848FilStatus[0];
								A1EmpCodigo = P00K24_A1EmpCodigo[0];
								A846FilSequencial = P00K24_A846FilSequencial[0];
								AV207GXLvl101 = 1;
								A848FilStatus = "E";
								/* Using cursor P00K25 */
								pr_default.execute(3, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
								pr_default.close(3);
								// Tells the smart cache that TNUC021 changed, so cached reads of
								// that table are not reused.
								dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
								pr_default.readNext(2);
							}
							pr_default.close(2);
							// No queued row matched, so there is nothing to dispatch or log.
							if ( AV207GXLvl101 == 0 )
							{
								this.cleanup();
								if (true) return;
							}
							// The value from pnuc255 is stored in AV199StatusDGI before dispatch
							// starts.
							GXt_int3 = AV199StatusDGI;
							new GeneXus.Programs.pnuc255(context, remoteHandle, jContext ).execute( out  GXt_int3) ;
							AV199StatusDGI = GXt_int3;
							AV208GXLvl117 = 0;
							pr_default.dynParam(4, new Object[]{ new Object[]{ A847FilTipoTarefa, AV114TipoTarefaFilaCollection, AV8EmpCodigo, A1EmpCodigo, A848FilStatus }, new int[]{ 2, 4, 4, 7 } });
							/* Using cursor P00K26 */
							pr_default.execute(4, new Object[] {AV8EmpCodigo});
							// Second pass over the queue, using the same dynParam filter.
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
								AV208GXLvl117 = 1;
								// Copies the row into AV fields, because the subroutines read the
								// task from these fields rather than from the cursor. S121, for
								// example, parses AV19FilInfoAdicional and tags mails with
								// AV17FilSequencial.
								AV17FilSequencial = A846FilSequencial;
								AV69FilFchHorCreacion = A1325FilFchHorCreacion;
								AV19FilInfoAdicional = A849FilTxtEmail;
								AV20FilUsrCodigo = A1399FilUsrCodigo;
								// Task type chooses the log origin and subroutine: 6→20/S121,
								// 8→27/S151, 9→31/S131, 10→32/S171, 11→33/S141, 12→34/S191. On
								// returnInSub, cursor 4 is closed before cleanup so it is not left
								// open.
								if ( A847FilTipoTarefa == 6 )
								{
									AV16LogOrigem = 20;
									S121( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								else if ( A847FilTipoTarefa == 8 )
								{
									AV16LogOrigem = 27;
									S151( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								else if ( A847FilTipoTarefa == 9 )
								{
									AV16LogOrigem = 31;
									S131( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								else if ( A847FilTipoTarefa == 10 )
								{
									AV16LogOrigem = 32;
									S171( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								else if ( A847FilTipoTarefa == 11 )
								{
									AV16LogOrigem = 33;
									S141( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								else if ( A847FilTipoTarefa == 12 )
								{
									AV16LogOrigem = 34;
									S191( ) ;
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
								}
								pr_default.readNext(4);
							}
							pr_default.close(4);
							// If the second pass found no rows, the procedure ends before the
							// summary logs and status updates.
							if ( AV208GXLvl117 == 0 )
							{
								this.cleanup();
								if (true) return;
							}
							// Summary log of type 3. The template from pnuc020 for code 94 is
							// filled with the export count first, then the import count. For
							// example, 3 exports and 0 imports give the arguments "3" and "0".
							if ( ( AV31qtdExportacao > 0 ) || ( AV32qtdImportacao > 0 ) )
							{
								AV10ErrorCode = 94;
								GXt_char2 = AV11ErrorDsc;
								new GeneXus.Programs.pnuc020(context, remoteHandle, jContext ).execute(  AV10ErrorCode, out  GXt_char2) ;
								AV11ErrorDsc = GXt_char2;
								AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV31qtdExportacao), 10, 0));
								AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV32qtdImportacao), 10, 0));
								AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
								AV23TipoLog = 3;
								S111( ) ;
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							// Same summary for the "Rep" counters under code 415. AV105 fills the
							// first argument and AV104 the second.
							if ( ( AV104qtdImportacaoRep > 0 ) || ( AV105qtdExportacaoRep > 0 ) )
							{
								AV10ErrorCode = 415;
								GXt_char2 = AV11ErrorDsc;
								new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
								AV11ErrorDsc = GXt_char2;
								AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV105qtdExportacaoRep), 10, 0));
								AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV104qtdImportacaoRep), 10, 0));
								AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
								AV23TipoLog = 3;
								S111( ) ;
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							// Same summary for the "CfeRec" counters under code 707.
							if ( ( AV112qtdExportacaoCfeRec > 0 ) || ( AV113qtdImportacaoCfeRec > 0 ) )
							{
								AV10ErrorCode = 707;
								GXt_char2 = AV11ErrorDsc;
								new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
								AV11ErrorDsc = GXt_char2;
								AV33qtdExportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV112qtdExportacaoCfeRec), 10, 0));
								AV34qtdImportacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV113qtdImportacaoCfeRec), 10, 0));
								AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV33qtdExportacaoStr, AV34qtdImportacaoStr, "", "", "", "", "", "", "");
								AV23TipoLog = 3;
								S111( ) ;
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							// Items in AV65RetornosSemEmail are not mailed here. Each one only has
							// its result written back to its queue row.
							if ( AV65RetornosSemEmail.gxTpr_Sending.Count > 0 )
							{
								AV209GXV1 = 1;
								while ( AV209GXV1 <= AV65RetornosSemEmail.gxTpr_Sending.Count )
								{
									AV66RetornoSemEmail = (SdtSDTFila_Email_SendItem)((SdtSDTFila_Email_SendItem)AV65RetornosSemEmail.gxTpr_Sending.Item(AV209GXV1));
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
										A849FilTxtEmail = P00K27_A849FilTxtEmail[0];
										n849FilTxtEmail = P00K27_n849FilTxtEmail[0];
										A847FilTipoTarefa = P00K27_A847FilTipoTarefa[0];
										A848FilStatus = P00K27_A848FilStatus[0];
										// Result code 0 gives status "C". Any other code gives
										// "R", and the error text is built as "<code> -
										// <description>", for example "42 - <description>".
										if ( 0 == AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo )
										{
											A848FilStatus = "C";
										}
										else
										{
											A848FilStatus = "R";
											A850FilErrDesc = StringUtil.Trim( StringUtil.Str( (decimal)(AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)) + " - " + AV66RetornoSemEmail.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
											n850FilErrDesc = false;
										}
										A1326FilFchHorEjecucion = AV30Now;
										n1326FilFchHorEjecucion = false;
										// For type 8 rows, the message text of the item replaces
										// the stored email text.
										if ( A847FilTipoTarefa == 8 )
										{
											A849FilTxtEmail = AV66RetornoSemEmail.gxTpr_Informacoes.gxTpr_Mensagem;
											n849FilTxtEmail = false;
										}
										/* Using cursor P00K28 */
										pr_default.execute(6, new Object[] {n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n849FilTxtEmail, A849FilTxtEmail, A848FilStatus, A1EmpCodigo, A846FilSequencial});
										pr_default.close(6);
										dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
										pr_default.readNext(5);
									}
									pr_default.close(5);
									AV209GXV1 = (int)(AV209GXV1+1);
								}
							}
							// The mail list is sent only when something was queued. Afterwards the
							// result of each item is written back to the queue row with the same
							// sequence number.
							if ( AV22SDTFila_Email.gxTpr_Sending.Count > 0 )
							{
								// pnuc022 takes the list by ref. Each item's Retornosenvio is read
								// after the call.
								new GeneXus.Programs.pnuc022(context, remoteHandle, jContext ).execute( ref  AV22SDTFila_Email,  AV8EmpCodigo,  AV12EmpRuc,  false) ;
								AV211GXV2 = 1;
								while ( AV211GXV2 <= AV22SDTFila_Email.gxTpr_Sending.Count )
								{
									AV24SDTFila_Email_Sending = (SdtSDTFila_Email_SendItem)((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV211GXV2));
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
										A849FilTxtEmail = P00K29_A849FilTxtEmail[0];
										n849FilTxtEmail = P00K29_n849FilTxtEmail[0];
										A847FilTipoTarefa = P00K29_A847FilTipoTarefa[0];
										A848FilStatus = P00K29_A848FilStatus[0];
										// Codes 0, 100 and 351 all count as completed ("C"). Code
										// 351 is also written to the log as type 2 with origin 0.
										if ( ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 0 ) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 ) || ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 ) )
										{
											A848FilStatus = "C";
											if ( AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
											{
												AV10ErrorCode = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
												AV11ErrorDsc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
												AV16LogOrigem = 0;
												AV23TipoLog = 2;
												S111( ) ;
												if ( returnInSub )
												{
													pr_default.close(7);
													this.cleanup();
													if (true) return;
												}
											}
										}
										else
										{
											// Any other code marks the row "R" and stores only the
											// description, without the code prefix used for the
											// items that were not mailed.
											A848FilStatus = "R";
											A850FilErrDesc = AV24SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
											n850FilErrDesc = false;
										}
										A1326FilFchHorEjecucion = AV30Now;
										n1326FilFchHorEjecucion = false;
										if ( A847FilTipoTarefa == 8 )
										{
											A849FilTxtEmail = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem;
											n849FilTxtEmail = false;
										}
										/* Using cursor P00K210 */
										pr_default.execute(8, new Object[] {n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, n849FilTxtEmail, A849FilTxtEmail, A848FilStatus, A1EmpCodigo, A846FilSequencial});
										pr_default.close(8);
										dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
										pr_default.readNext(7);
									}
									pr_default.close(7);
									AV211GXV2 = (int)(AV211GXV2+1);
								}
							}
						}
					}
				}
			}
			// Normal end of the run, reached after both write-back loops.
			this.cleanup();
		}

		/// <summary>
		/// Writes one log entry from the shared fields. Callers set AV16LogOrigem, AV10ErrorCode,
		/// AV11ErrorDsc and AV23TipoLog first, so the entry reflects whatever those fields hold at
		/// the time of the call.
		/// </summary>
		protected void S111( )
		{
			/* 'WRITE-LOG' Routine */
			new GeneXus.Programs.plog004(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV16LogOrigem,  AV10ErrorCode,  AV11ErrorDsc,  AV213Pgmname,  AV23TipoLog) ;
		}

		/// <summary>
		/// Handles task type 6. It reads the XML request from the current row, exports its CFE keys
		/// in batches of up to 2000 through pnuc123, and queues one email with a zip attachment per
		/// batch.
		/// </summary>
		protected void S121( )
		{
			/* 'NUC020EXPORTACAO' Routine */
			AV26SDTCFEExportacao.FromXml(AV19FilInfoAdicional, "");
			AV200ArquivoExportacao = AV26SDTCFEExportacao.gxTpr_Arquivoexportacao;
			AV182count = 0;
			AV196count2 = 0;
			// AV181auxSDTCFE001Chaves collects the keys of the current batch and is emptied after
			// each pnuc123 call.
			AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
			AV214GXV3 = 1;
			while ( AV214GXV3 <= AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count )
			{
				AV180SDTCFE001ChavesItem = (SdtSDTCFE001Chaves_CFEItem)((SdtSDTCFE001Chaves_CFEItem)AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Item(AV214GXV3));
				AV181auxSDTCFE001Chaves.gxTpr_Cfe.Add(AV180SDTCFE001ChavesItem, 0);
				AV182count = (short)(AV182count+1);
				AV196count2 = (long)(AV196count2+1);
				// A batch is flushed at 2000 keys or at the last key. For example, 4500 keys flush
				// at 2000, 4000 and 4500, which makes three pnuc123 calls, three emails, and adds
				// 3 to AV31qtdExportacao. An empty key list queues nothing.
				if ( ( AV182count == 2000 ) || ( AV196count2 == AV26SDTCFEExportacao.gxTpr_Sdtcfe001chaves.gxTpr_Cfe.Count ) )
				{
					AV182count = 0;
					new GeneXus.Programs.pnuc123(context, remoteHandle, jContext ).execute(  AV181auxSDTCFE001Chaves,  AV200ArquivoExportacao, out  AV27DirArqZip, out  AV28ArqZip, out  AV10ErrorCode, out  AV176SDTErros) ;
					AV181auxSDTCFE001Chaves.gxTpr_Cfe.Clear();
					// On code 101, every mail already queued for this row is removed, including
					// those from earlier batches, and the rest of the batches are skipped. The
					// scan runs backwards so that removals do not shift the items not yet checked.
					// The return leaves S121 only, and returnInSub is not set.
					if ( AV10ErrorCode == 101 )
					{
						int AV216RemoveIdx = AV22SDTFila_Email.gxTpr_Sending.Count;
						while ( AV216RemoveIdx >= 1 )
						{
							if ( ((SdtSDTFila_Email_SendItem)AV22SDTFila_Email.gxTpr_Sending.Item(AV216RemoveIdx)).gxTpr_Filsequencial == AV17FilSequencial )
							{
								AV22SDTFila_Email.gxTpr_Sending.RemoveItem(AV216RemoveIdx);
							}
							AV216RemoveIdx = (int)(AV216RemoveIdx-1);
						}
						if (true) return;
					}
					// Builds one email per batch, tied to the queue row by AV17FilSequencial so
					// that the results can be written back after sending.
					AV24SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
					AV24SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV26SDTCFEExportacao.gxTpr_Email;
					AV24SDTFila_Email_Sending.gxTpr_Filsequencial = AV17FilSequencial;
					AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = "Exportación de Sobre";
					AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = "Se adjunta la exportación de los CFE solicitados.<br><br>";
					// When pnuc123 reports errors, their descriptions are appended to the message
					// as an HTML table, one row per error.
					if ( AV176SDTErros.Count > 0 )
					{
						AV75Border = "1px solid #bcbfc3;";
						AV94ThStyle = "background-color: #edeff2; color: #636363;";
						AV70SBTblArquivos = new SdtGxStrBuilder();
						AV70SBTblArquivos.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:"+AV75Border+"\">");
						AV70SBTblArquivos.append("\t<thead>");
						AV70SBTblArquivos.append("\t\t<tr>");
						AV70SBTblArquivos.append("\t\t\t<th style=\""+AV94ThStyle+"\">Errores en la exportación</th>");
						AV70SBTblArquivos.append("\t\t</tr>");
						AV70SBTblArquivos.append("\t</thead>");
						AV70SBTblArquivos.append("\t<tbody>");
						AV215GXV4 = 1;
						while ( AV215GXV4 <= AV176SDTErros.Count )
						{
							AV177SDTErros_Item = (SdtSDTErros_ErrosItem)((SdtSDTErros_ErrosItem)AV176SDTErros.Item(AV215GXV4));
							AV70SBTblArquivos.append("\t<tr>");
							AV70SBTblArquivos.append("\t\t<th style=\"border-top: "+AV75Border+"\">"+AV177SDTErros_Item.gxTpr_Errordsc+"</th>");
							AV70SBTblArquivos.append("\t</tr>");
							AV215GXV4 = (int)(AV215GXV4+1);
						}
						AV70SBTblArquivos.append("\t</tbody>");
						AV70SBTblArquivos.append("</table>");
						AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV24SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem + AV70SBTblArquivos.tostring();
					}
					AV25SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
					// The zip path returned by pnuc123 for this batch becomes the only attachment.
					AV25SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV27DirArqZip;
					AV24SDTFila_Email_Sending.gxTpr_Anexos.Add(AV25SDTFila_Email_Sending_Anexo, 0);
					AV22SDTFila_Email.gxTpr_Sending.Add(AV24SDTFila_Email_Sending, 0);
					// Counts each queued export email. The summary log in executePrivate reports
					// this count.
					AV31qtdExportacao = (long)(AV31qtdExportacao+1);
				}
				AV214GXV3 = (int)(AV214GXV3+1);
			}
		}

	}

}
