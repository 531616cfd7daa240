/*
 * Runs the write side of a form for the TNUC016 record, which is keyed by A257RecCodigo and
 * A258RecRUC. Insert, update and delete each follow the same path: validation hooks, an
 * optimistic-concurrency check, a write through an indexed cursor on pr_default, and then
 * EndLevel0K300, which commits or rolls back. The shared AnyError flag gates every step. Once any
 * step sets it to 1, the later steps are skipped, the transaction is rolled back and the
 * user-return state is cleared. ScanStart0K300, ScanNext0K300 and ScanEnd0K300 must be called in
 * that order to walk cursor 15, with RcdFound300 showing whether the last step found a row.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Server.WebHandler;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tnuc016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rereads the stored row through cursor 0 and compares it with the Z-prefixed values held
		/// since the record was loaded. It stops the write when the row is locked or differs.
		/// Insert mode skips the check entirely, because there is no earlier row to compare with.
		/// </summary>
		protected void CheckOptimisticConcurrency0K300( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000K2 */
				pr_default.execute(0, new Object[] {A257RecCodigo, A258RecRUC});
				// The code treats status 103 as a locked row and reports it as RecordIsLocked.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC016"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the "something differs" result through a chain of separate
					// if statements. Each later condition starts with Gx_longc, so a difference
					// found in an earlier group keeps the flag true. Status 101 from the reread
					// also counts as changed.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( Z264RecTipoLayout != T000K2_A264RecTipoLayout[0] ) || ( StringUtil.StrCmp(Z261WsvAcuseEnvioMetodo, T000K2_A261WsvAcuseEnvioMetodo[0]) != 0 ) || ( StringUtil.StrCmp(Z263WsvAceitacaoCFEMetodo, T000K2_A263WsvAceitacaoCFEMetodo[0]) != 0 ) || ( StringUtil.StrCmp(Z265RecAtivo, T000K2_A265RecAtivo[0]) != 0 ) || ( Z494RecVerAcuse != T000K2_A494RecVerAcuse[0] ) )
					{
						Gx_longc = true;
					}
					// Date fields are compared after ResetTime, so only the calendar day counts.
					// For example, 10:00 and 15:30 on the same day compare equal and do not block
					// the write.
					if ( Gx_longc || ( Z495RecVerAceptacion != T000K2_A495RecVerAceptacion[0] ) || ( Z557RecVerAcuseAnulacao != T000K2_A557RecVerAcuseAnulacao[0] ) || ( StringUtil.StrCmp(Z973RecRazSocial, T000K2_A973RecRazSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z972RecEmail, T000K2_A972RecEmail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1179RecFchInicio ) != DateTimeUtil.ResetTime ( T000K2_A1179RecFchInicio[0] ) ) )
					{
						Gx_longc = true;
					}
					// RecDatHorActualizacionCorreo is compared without ResetTime, so a difference
					// in its time part alone marks the row as changed.
					if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z2065RecFchFinTransicion ) != DateTimeUtil.ResetTime ( T000K2_A2065RecFchFinTransicion[0] ) ) || ( DateTimeUtil.ResetTime ( Z1593RecFchFin ) != DateTimeUtil.ResetTime ( T000K2_A1593RecFchFin[0] ) ) || ( Z1596RecDatHorActualizacionCorreo != T000K2_A1596RecDatHorActualizacionCorreo[0] ) || ( StringUtil.StrCmp(Z2316RecWsvURL, T000K2_A2316RecWsvURL[0]) != 0 ) || ( StringUtil.StrCmp(Z2317RecRespTecEmail, T000K2_A2317RecRespTecEmail[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// From here on, every compared attribute whose stored value differs is written
					// to the log with its old and current values. The method then raises
					// RecordWasChanged. Several lines can be logged for one conflict.
					if ( Gx_longc || ( Z260WsvAcuseEnvio != T000K2_A260WsvAcuseEnvio[0] ) || ( Z262WsvAceitacaoCFE != T000K2_A262WsvAceitacaoCFE[0] ) )
					{
						if ( Z264RecTipoLayout != T000K2_A264RecTipoLayout[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecTipoLayout");
							GXUtil.WriteLogRaw("Old: ",Z264RecTipoLayout);
							GXUtil.WriteLogRaw("Current: ",T000K2_A264RecTipoLayout[0]);
						}
						if ( StringUtil.StrCmp(Z261WsvAcuseEnvioMetodo, T000K2_A261WsvAcuseEnvioMetodo[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"WsvAcuseEnvioMetodo");
							GXUtil.WriteLogRaw("Old: ",Z261WsvAcuseEnvioMetodo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A261WsvAcuseEnvioMetodo[0]);
						}
						if ( StringUtil.StrCmp(Z263WsvAceitacaoCFEMetodo, T000K2_A263WsvAceitacaoCFEMetodo[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"WsvAceitacaoCFEMetodo");
							GXUtil.WriteLogRaw("Old: ",Z263WsvAceitacaoCFEMetodo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A263WsvAceitacaoCFEMetodo[0]);
						}
						if ( StringUtil.StrCmp(Z265RecAtivo, T000K2_A265RecAtivo[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecAtivo");
							GXUtil.WriteLogRaw("Old: ",Z265RecAtivo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A265RecAtivo[0]);
						}
						if ( Z494RecVerAcuse != T000K2_A494RecVerAcuse[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecVerAcuse");
							GXUtil.WriteLogRaw("Old: ",Z494RecVerAcuse);
							GXUtil.WriteLogRaw("Current: ",T000K2_A494RecVerAcuse[0]);
						}
						if ( Z495RecVerAceptacion != T000K2_A495RecVerAceptacion[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecVerAceptacion");
							GXUtil.WriteLogRaw("Old: ",Z495RecVerAceptacion);
							GXUtil.WriteLogRaw("Current: ",T000K2_A495RecVerAceptacion[0]);
						}
						if ( Z557RecVerAcuseAnulacao != T000K2_A557RecVerAcuseAnulacao[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecVerAcuseAnulacao");
							GXUtil.WriteLogRaw("Old: ",Z557RecVerAcuseAnulacao);
							GXUtil.WriteLogRaw("Current: ",T000K2_A557RecVerAcuseAnulacao[0]);
						}
						if ( StringUtil.StrCmp(Z973RecRazSocial, T000K2_A973RecRazSocial[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecRazSocial");
							GXUtil.WriteLogRaw("Old: ",Z973RecRazSocial);
							GXUtil.WriteLogRaw("Current: ",T000K2_A973RecRazSocial[0]);
						}
						if ( StringUtil.StrCmp(Z972RecEmail, T000K2_A972RecEmail[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecEmail");
							GXUtil.WriteLogRaw("Old: ",Z972RecEmail);
							GXUtil.WriteLogRaw("Current: ",T000K2_A972RecEmail[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1179RecFchInicio ) != DateTimeUtil.ResetTime ( T000K2_A1179RecFchInicio[0] ) )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecFchInicio");
							GXUtil.WriteLogRaw("Old: ",Z1179RecFchInicio);
							GXUtil.WriteLogRaw("Current: ",T000K2_A1179RecFchInicio[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z2065RecFchFinTransicion ) != DateTimeUtil.ResetTime ( T000K2_A2065RecFchFinTransicion[0] ) )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecFchFinTransicion");
							GXUtil.WriteLogRaw("Old: ",Z2065RecFchFinTransicion);
							GXUtil.WriteLogRaw("Current: ",T000K2_A2065RecFchFinTransicion[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1593RecFchFin ) != DateTimeUtil.ResetTime ( T000K2_A1593RecFchFin[0] ) )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecFchFin");
							GXUtil.WriteLogRaw("Old: ",Z1593RecFchFin);
							GXUtil.WriteLogRaw("Current: ",T000K2_A1593RecFchFin[0]);
						}
						if ( Z1596RecDatHorActualizacionCorreo != T000K2_A1596RecDatHorActualizacionCorreo[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecDatHorActualizacionCorreo");
							GXUtil.WriteLogRaw("Old: ",Z1596RecDatHorActualizacionCorreo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A1596RecDatHorActualizacionCorreo[0]);
						}
						if ( StringUtil.StrCmp(Z2316RecWsvURL, T000K2_A2316RecWsvURL[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecWsvURL");
							GXUtil.WriteLogRaw("Old: ",Z2316RecWsvURL);
							GXUtil.WriteLogRaw("Current: ",T000K2_A2316RecWsvURL[0]);
						}
						if ( StringUtil.StrCmp(Z2317RecRespTecEmail, T000K2_A2317RecRespTecEmail[0]) != 0 )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"RecRespTecEmail");
							GXUtil.WriteLogRaw("Old: ",Z2317RecRespTecEmail);
							GXUtil.WriteLogRaw("Current: ",T000K2_A2317RecRespTecEmail[0]);
						}
						if ( Z260WsvAcuseEnvio != T000K2_A260WsvAcuseEnvio[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"WsvAcuseEnvio");
							GXUtil.WriteLogRaw("Old: ",Z260WsvAcuseEnvio);
							GXUtil.WriteLogRaw("Current: ",T000K2_A260WsvAcuseEnvio[0]);
						}
						if ( Z262WsvAceitacaoCFE != T000K2_A262WsvAceitacaoCFE[0] )
						{
							GXUtil.WriteLog("tnuc016:[seudo value changed for attri]"+"WsvAceitacaoCFE");
							GXUtil.WriteLogRaw("Old: ",Z262WsvAceitacaoCFE);
							GXUtil.WriteLogRaw("Current: ",T000K2_A262WsvAceitacaoCFE[0]);
						}
						// Setting AnyError here makes the calling Insert, Update or delete skip
						// its write and go on to roll back in EndLevel0K300.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC016"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new row. Validation, the extended-table check, ZM0K300(0) and the concurrency
		/// check must all pass before BeforeInsert0K300 assigns the key and cursor 10 writes the
		/// row. CloseExtendedTableCursors0K300 runs on every path, including failures.
		/// </summary>
		protected void Insert0K300( )
		{
			BeforeValidate0K300( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0K300( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0K300( 0) ;
				CheckOptimisticConcurrency0K300( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0K300( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0K300( ) ;
						// Cursor 10 takes the key first, then the attributes in table order. Each
						// nullable value is preceded by its n-prefixed null flag; RecTipoLayout
						// and RecAtivo have none.
						if ( AnyError == 0 )
						{
							/* Using cursor T000K10 */
							pr_default.execute(10, new Object[] {A257RecCodigo, A258RecRUC, A264RecTipoLayout, n261WsvAcuseEnvioMetodo, A261WsvAcuseEnvioMetodo, n263WsvAceitacaoCFEMetodo, A263WsvAceitacaoCFEMetodo, A265RecAtivo, n494RecVerAcuse, A494RecVerAcuse, n495RecVerAceptacion, A495RecVerAceptacion, n557RecVerAcuseAnulacao, A557RecVerAcuseAnulacao, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail, n260WsvAcuseEnvio, A260WsvAcuseEnvio, n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
							pr_default.close(10);
							// The table is marked as updated in the smart cache right after the
							// write, before the status is checked.
							pr_default.SmartCacheProvider.SetUpdated("TNUC016");
							// The code treats status 1 from the insert cursor as a duplicate
							// primary key and stops the insert.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											// nUserReturn = 1 marks a successful write.
											// EndLevel0K300 resets it to 0 if an error is present
											// by the time it runs.
											context.nUserReturn = 1;
										}
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is reloaded so the form shows
					// the values now stored.
					Load0K300( ) ;
				}
				// EndLevel0K300 runs only when validation passed. It commits or rolls back
				// depending on AnyError at that moment.
				EndLevel0K300( ) ;
			}
			CloseExtendedTableCursors0K300();
		}

		/// <summary>
		/// Updates an existing row, using the same gate sequence as Insert0K300 but without
		/// ZM0K300. Cursor 11 takes the new attribute values first and the two key fields last.
		/// </summary>
		protected void Update0K300( )
		{
			BeforeValidate0K300( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0K300( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0K300( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0K300( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0K300( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000K11 */
							pr_default.execute(11, new Object[] {A264RecTipoLayout, n261WsvAcuseEnvioMetodo, A261WsvAcuseEnvioMetodo, n263WsvAceitacaoCFEMetodo, A263WsvAceitacaoCFEMetodo, A265RecAtivo, n494RecVerAcuse, A494RecVerAcuse, n495RecVerAceptacion, A495RecVerAceptacion, n557RecVerAcuseAnulacao, A557RecVerAcuseAnulacao, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail, n260WsvAcuseEnvio, A260WsvAcuseEnvio, n262WsvAceitacaoCFE, A262WsvAceitacaoCFE, A257RecCodigo, A258RecRUC});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("TNUC016");
							// A lock reported by the update cursor sets AnyError, so the branch
							// below adds the unexpected-error message as well.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC016"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0K300 runs after the write whether or not the lock
							// status was raised.
							DeferredUpdate0K300( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0K300( ) ;
			}
			CloseExtendedTableCursors0K300();
		}

		protected void DeferredUpdate0K300( )
		{
		}

		/// <summary>
		/// Deletes the row identified by A257RecCodigo and A258RecRUC through cursor 12. The
		/// concurrency check must pass first, so a row changed by someone else since it was loaded
		/// is not removed.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0K300( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0K300( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0K300 refreshes control visibility and looks up the two
				// descriptions before the delete hooks run. Any error it sets stops the delete at
				// the check that follows.
				OnDeleteControls0K300( ) ;
				AfterConfirm0K300( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0K300( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000K12 */
						pr_default.execute(12, new Object[] {A257RecCodigo, A258RecRUC});
						pr_default.close(12);
						pr_default.SmartCacheProvider.SetUpdated("TNUC016");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0K300 is run with Gx_mode forced to "DLT", and the previous mode is restored
			// afterwards. Both changes are pushed to the client through AssignAttri, so the page
			// sees the final mode.
			sMode300 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0K300( ) ;
			Gx_mode = sMode300;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Prepares the form for a delete. It sets the program name, hides date fields and their
		/// labels that have no value, and reads the two related descriptions. It does nothing
		/// beyond standaloneModal when that call reports an error.
		/// </summary>
		protected void OnDeleteControls0K300( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV27Pgmname = "TNUC016";
				AssignAttri("", false, "AV27Pgmname", AV27Pgmname);
				// A date counts as empty when it equals DateTime.MinValue or when the null flag
				// from cursor T000K3 is set. In either case its label and its edit control are
				// hidden by the separate checks below.
				if ( ( DateTime.MinValue == A2065RecFchFinTransicion ) || T000K3_n2065RecFchFinTransicion[0] )
				{
					lblTxbrecfchfintransicion_Visible = 0;
					AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
				}
				if ( ( DateTime.MinValue == A2065RecFchFinTransicion ) || T000K3_n2065RecFchFinTransicion[0] )
				{
					edtRecFchFinTransicion_Visible = 0;
					AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
				}
				if ( ( DateTime.MinValue == A1593RecFchFin ) || T000K3_n1593RecFchFin[0] )
				{
					edtRecFchFin_Visible = 0;
					AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
				}
				if ( ( DateTime.MinValue == A1593RecFchFin ) || T000K3_n1593RecFchFin[0] )
				{
					lblTxbrecfchfin_Visible = 0;
					AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
				}
				if ( ( DateTime.MinValue == A1596RecDatHorActualizacionCorreo ) || T000K3_n1596RecDatHorActualizacionCorreo[0] )
				{
					edtRecDatHorActualizacionCorreo_Visible = 0;
					AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
				}
				if ( ( DateTime.MinValue == A1596RecDatHorActualizacionCorreo ) || T000K3_n1596RecDatHorActualizacionCorreo[0] )
				{
					lblTxbrecdathoractualizacioncorreo_Visible = 0;
					AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
				}
				/* Using cursor T000K15 */
				pr_default.execute(13, new Object[] {n260WsvAcuseEnvio, A260WsvAcuseEnvio});
				// Cursors 13 and 14 read descriptions keyed by WsvAcuseEnvio and WsvAceitacaoCFE,
				// each passing its null flag. They are closed immediately after the first value is
				// copied.
				A269WsvAcuseEnvioDescricao = T000K15_A269WsvAcuseEnvioDescricao[0];
				pr_default.close(13);
				/* Using cursor T000K16 */
				pr_default.execute(14, new Object[] {n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
				A270WsvAceitacaoCFEDescricao = T000K16_A270WsvAceitacaoCFEDescricao[0];
				pr_default.close(14);
			}
		}

		/// <summary>
		/// Ends the transaction level. The reread cursor 0 is closed unless the mode is insert,
		/// cursors 1, 13 and 14 are closed on both paths, and the data stores are committed or
		/// rolled back according to AnyError.
		/// </summary>
		protected void EndLevel0K300( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0K300( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(13);
				pr_default.close(14);
				// BeforeComplete0K300 can still set AnyError, which is why the commit path checks
				// the flag again after it.
				context.CommitDataStores("tnuc016",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0K0( ) ;
				}
				// trnEnded is set only on the commit path.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(13);
				pr_default.close(14);
				context.RollbackDataStores("tnuc016",pr_default);
			}
			// On any error, wjLoc is cleared and nUserReturn reset, undoing the success value that
			// Insert0K300, Update0K300 or delete may have set.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 15 for the current key pair and sets RcdFound300 to 1 unless the status is
		/// 101, which the code treats as no row.
		/// </summary>
		public void ScanStart0K300( )
		{
			/* Using cursor T000K17 */
			pr_default.execute(15, new Object[] {A257RecCodigo, A258RecRUC});
			RcdFound300 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound300 = 1;
			}
		}

		/// <summary>
		/// Advances cursor 15 and applies the same status-101 test. It needs ScanStart0K300 to have
		/// opened the cursor first.
		/// </summary>
		protected void ScanNext0K300( )
		{
			pr_default.readNext(15);
			RcdFound300 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound300 = 1;
			}
		}

		/// <summary>
		/// Closes cursor 15, ending a scan begun by ScanStart0K300.
		/// </summary>
		protected void ScanEnd0K300( )
		{
			pr_default.close(15);
		}

		protected void AfterConfirm0K300( )
		{
		}

		/// <summary>
		/// Replaces A257RecCodigo with the out value from pnuc095 before the insert cursor runs, so
		/// the row is written under that code. It then calls pnuc052 with a message that includes
		/// the trimmed RUC and AV27Pgmname.
		/// </summary>
		protected void BeforeInsert0K300( )
		{
			// GXt_int2 receives the out parameter, because a field cannot be passed by out
			// directly here.
			GXt_int2 = A257RecCodigo;
			new pnuc095(context ).execute(  "TNUC016",  "", out  GXt_int2) ;
			A257RecCodigo = GXt_int2;
			AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
			new pnuc052(context ).execute(  0, "Fue insertado un nuevo Web Services de Recepción para el RUT "+StringUtil.Trim( A258RecRUC),  AV27Pgmname,  0) ;
		}

		protected void BeforeUpdate0K300( )
		{
		}

		protected void BeforeDelete0K300( )
		{
		}

		protected void BeforeComplete0K300( )
		{
		}

		protected void BeforeValidate0K300( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on each edit control and on the RecAtivo combo, and pushes each change
		/// to the client. LTrimStr formats the 0 as text with length 5 and no decimals.
		/// </summary>
		protected void DisableAttributes0K300( )
		{
			edtRecRUC_Enabled = 0;
			AssignProp("", false, edtRecRUC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRUC_Enabled), 5, 0), true);
			edtRecFchInicio_Enabled = 0;
			AssignProp("", false, edtRecFchInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchInicio_Enabled), 5, 0), true);
			edtRecRazSocial_Enabled = 0;
			AssignProp("", false, edtRecRazSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRazSocial_Enabled), 5, 0), true);
			edtRecFchFinTransicion_Enabled = 0;
			AssignProp("", false, edtRecFchFinTransicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Enabled), 5, 0), true);
			edtRecEmail_Enabled = 0;
			AssignProp("", false, edtRecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecEmail_Enabled), 5, 0), true);
			edtRecFchFin_Enabled = 0;
			AssignProp("", false, edtRecFchFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Enabled), 5, 0), true);
			edtRecWsvURL_Enabled = 0;
			AssignProp("", false, edtRecWsvURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecWsvURL_Enabled), 5, 0), true);
			edtRecRespTecEmail_Enabled = 0;
			AssignProp("", false, edtRecRespTecEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecRespTecEmail_Enabled), 5, 0), true);
			cmbRecAtivo.Enabled = 0;
			AssignProp("", false, cmbRecAtivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbRecAtivo.Enabled), 5, 0), true);
			edtRecCodigo_Enabled = 0;
			AssignProp("", false, edtRecCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecCodigo_Enabled), 5, 0), true);
			edtRecDatHorActualizacionCorreo_Enabled = 0;
			AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0K300( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0K0( )
		{
		}

		/// <summary>
		/// Writes the page's HTML headers from the form's meta and meta-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false) ;
		}
	}
}
