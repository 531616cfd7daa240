/*
 * Handles the Soluciones child rows (level 292) of the TNUC007RUT business component: it updates
 * and deletes one row through numbered cursors on pr_default, scans the rows that belong to one
 * EmpRuc, and moves values between the class's attribute fields and the SDT collections of levels
 * 100, 185, 167, 250 and 292. Update and Delete run a fixed chain of hook methods, each gated on
 * AnyError being 0, so the first failure skips the later steps but cleanup still runs. Gx_mode
 * ("INS", "UPD", "DLT", "DSP") is shared state that IsIns and the other mode checks read and that
 * several methods change and then restore. The initializer methods reset the A-prefixed fields,
 * their Z-prefixed counterparts and the n-prefixed flags, and the StandaloneModalInsert methods
 * copy i-prefixed values into the A-prefixed fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs validation, the extended-table check, the optimistic concurrency check and the
		/// confirm and before-update hooks in that order. Cursor 55 writes status and inactivation
		/// date for the row keyed by EmpRuc and SolSequencial only when every earlier step left
		/// AnyError at 0.
		/// </summary>
		protected void Update12292( )
		{
			BeforeValidate12292( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12292( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12292( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12292( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate12292( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001257 */
							pr_default.execute(55, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, A156EmpRuc, A2188SolSequencial});
							pr_default.close(55);
							// Called right after the write and before the lock status is checked,
							// so the cache entry for TNUC007RUTSoluciones is marked as changed
							// even when the write hit a lock.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
							// A cursor status of 103 after the update is treated as a lock
							// conflict: it adds the GXM_lock message and sets AnyError.
							if ( (pr_default.getStatus(55) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate12292 has an empty body, so at this point AnyError is
							// non-zero only after the lock branch above. In that case the else
							// branch adds GXM_unexp as well, and the list ends up holding both
							// messages.
							DeferredUpdate12292( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful write, the row is read again by its key
									// into the attribute fields.
									getByPrimaryKey12292( ) ;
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
				// Reached whenever the extended-table check passed, even if a later step failed,
				// so EndLevel12292 can clear navigation state on error.
				EndLevel12292( ) ;
			}
			// Runs on every path, including a failure in BeforeValidate12292.
			CloseExtendedTableCursors12292( ) ;
		}

		protected void DeferredUpdate12292( )
		{
		}

		/// <summary>
		/// Sets Gx_mode to DLT before any checks run. On success, cursor 56 deletes the row matched
		/// by EmpRuc and SolSequencial. OnDeleteControls12292 runs before AfterConfirm12292, and
		/// AnyError is not checked between the two.
		/// </summary>
		protected void Delete12292( )
		{
			Gx_mode = "DLT";
			BeforeValidate12292( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12292( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls12292( ) ;
				AfterConfirm12292( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete12292( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001258 */
						pr_default.execute(56, new Object[] {A156EmpRuc, A2188SolSequencial});
						pr_default.close(56);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode is saved, forced to DLT for EndLevel12292 (so IsIns is false there and
			// cursor 0 is closed), then restored. This holds even if a hook changed Gx_mode.
			sMode292 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel12292( ) ;
			Gx_mode = sMode292;
		}

		/// <summary>
		/// Cursor 57 looks up SolNomSoftware by SolSequencial and copies the first buffered value
		/// into A2189SolNomSoftware without checking the cursor status.
		/// </summary>
		protected void OnDeleteControls12292( )
		{
			standaloneModal12292( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001259 */
				pr_default.execute(57, new Object[] {A2188SolSequencial});
				A2189SolNomSoftware = BC001259_A2189SolNomSoftware[0];
				pr_default.close(57);
			}
		}

		/// <summary>
		/// Cursor 0 is closed in every mode except insert. On error, wjLoc is cleared and
		/// nUserReturn is zeroed.
		/// </summary>
		protected void EndLevel12292( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 58 for the current EmpRuc. Rows come back through the BC001260 buffers.
		/// Status 101 means no row, which leaves RcdFound292 at 0. The expected call order is
		/// ScanKeyStart12292, then ScanKeyNext12292 while RcdFound292 is 1, then ScanKeyEnd12292.
		/// </summary>
		public void ScanKeyStart12292( )
		{
			pr_default.execute(58, new Object[] {A156EmpRuc});
			RcdFound292 = 0;
			if ( (pr_default.getStatus(58) != 101) )
			{
				RcdFound292 = 1;
				A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0];
				A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0];
				A2188SolSequencial = BC001260_A2188SolSequencial[0];
			}
		}

		/// <summary>
		/// Clears RcdFound292 before loading, so a read past the last row ends the loop with
		/// RcdFound292 at 0.
		/// </summary>
		protected void ScanKeyNext12292( )
		{
			pr_default.readNext(58);
			RcdFound292 = 0;
			ScanKeyLoad12292( ) ;
		}

		/// <summary>
		/// Switches Gx_mode to DSP while the fields are loaded and then puts back the previous
		/// mode, so callers see their own mode unchanged.
		/// </summary>
		protected void ScanKeyLoad12292( )
		{
			sMode292 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(58) != 101) )
			{
				RcdFound292 = 1;
				A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0];
				A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0];
				A2188SolSequencial = BC001260_A2188SolSequencial[0];
			}
			Gx_mode = sMode292;
		}

		/// <summary>
		/// Closes cursor 58 and must follow a ScanKeyStart12292.
		/// </summary>
		protected void ScanKeyEnd12292( )
		{
			pr_default.close(58);
		}

		/// <summary>
		/// This hook and the five below have empty bodies; Update12292 and Delete12292 still call
		/// them in their fixed order.
		/// </summary>
		protected void AfterConfirm12292( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert12292( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate12292( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete12292( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete12292( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate12292( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes12292( )
		{
		}

		protected void send_integrity_lvl_hashes12292( )
		{
		}

		protected void send_integrity_lvl_hashes12100( )
		{
		}

		/// <summary>
		/// Copies the level-100 attribute fields into bcTNUC007RUT.
		/// </summary>
		protected void AddRow12100( )
		{
			VarsToRow100( bcTNUC007RUT) ;
		}

		protected void ReadRow12100( )
		{
			RowToVars100( bcTNUC007RUT, 1) ;
		}

		/// <summary>
		/// Builds a new TareasAgendadas item from the current fields and appends it to the
		/// collection. Only after the add are Mode set to UPD and Modified set to 0.
		/// </summary>
		protected void AddRow12185( )
		{
			SdtTNUC007RUT_TareasAgendadas obj185;
			obj185 = new SdtTNUC007RUT_TareasAgendadas(context);
			VarsToRow185( obj185) ;
			bcTNUC007RUT.gxTpr_Tareasagendadas.Add(obj185, 0);
			obj185.gxTpr_Mode = "UPD";
			obj185.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments the index before reading, so a loop that starts with nGXsfl_185_idx at 0
		/// reads Item(1) on its first call. The index must be reset between passes.
		/// </summary>
		protected void ReadRow12185( )
		{
			nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
			RowToVars185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)), 1) ;
		}

		/// <summary>
		/// Same pattern as AddRow12185, for the Notificacoes collection.
		/// </summary>
		protected void AddRow12167( )
		{
			SdtTNUC007RUT_Notificacoes obj167;
			obj167 = new SdtTNUC007RUT_Notificacoes(context);
			VarsToRow167( obj167) ;
			bcTNUC007RUT.gxTpr_Notificacoes.Add(obj167, 0);
			obj167.gxTpr_Mode = "UPD";
			obj167.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Same pre-increment read as ReadRow12185, using nGXsfl_167_idx.
		/// </summary>
		protected void ReadRow12167( )
		{
			nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
			RowToVars167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)), 1) ;
		}

		/// <summary>
		/// Same pattern as AddRow12185, for the Informes collection.
		/// </summary>
		protected void AddRow12250( )
		{
			SdtTNUC007RUT_Informes obj250;
			obj250 = new SdtTNUC007RUT_Informes(context);
			VarsToRow250( obj250) ;
			bcTNUC007RUT.gxTpr_Informes.Add(obj250, 0);
			obj250.gxTpr_Mode = "UPD";
			obj250.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Same pre-increment read, using nGXsfl_250_idx.
		/// </summary>
		protected void ReadRow12250( )
		{
			nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
			RowToVars250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)), 1) ;
		}

		/// <summary>
		/// Same pattern as AddRow12185, for the Soluciones collection.
		/// </summary>
		protected void AddRow12292( )
		{
			SdtTNUC007RUT_Soluciones obj292;
			obj292 = new SdtTNUC007RUT_Soluciones(context);
			VarsToRow292( obj292) ;
			bcTNUC007RUT.gxTpr_Soluciones.Add(obj292, 0);
			obj292.gxTpr_Mode = "UPD";
			obj292.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Same pre-increment read, using nGXsfl_292_idx.
		/// </summary>
		protected void ReadRow12292( )
		{
			nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
			RowToVars292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)), 1) ;
		}

		/// <summary>
		/// Clears the non-key level-100 fields to empty strings, 0, false or DateTime.MinValue and
		/// sets the n flags to false. A few fields get non-blank starting values instead, such as
		/// EmpEmailTimeout 60, EmpEmailArchivos 2, both Estado fields "A", EmpEmlEntAuthMethod 2,
		/// RutWebSincronizar true and EmpIvaAlDia "S". The Z-prefixed fields are then set to
		/// blanks, zeros or false.
		/// </summary>
		protected void InitializeNonKey12100( )
		{
			A810EmpRazSocial = "";
			A276EmpResNumero = 0;
			n276EmpResNumero = false;
			A1558EmpResMes = 0;
			n1558EmpResMes = false;
			A1987EmpEmlTplPDFRecibo = "";
			n1987EmpEmlTplPDFRecibo = false;
			A1988EmpEmlTplXMLPDFRecibo = "";
			n1988EmpEmlTplXMLPDFRecibo = false;
			A277EmpResAno = 0;
			n277EmpResAno = false;
			A1989EmpEmlAssXMLPDFRecibo = "";
			n1989EmpEmlAssXMLPDFRecibo = false;
			A1990EmpEmlAssPDFRecibo = "";
			n1990EmpEmlAssPDFRecibo = false;
			A1064RutResFchHorCambiado = DateTime.MinValue;
			n1064RutResFchHorCambiado = false;
			A1991EmpEmlTplXMLRecibo = "";
			n1991EmpEmlTplXMLRecibo = false;
			A1992EmpEmlAssXMLRecibo = "";
			n1992EmpEmlAssXMLRecibo = false;
			A161EmpEmailUser = "";
			n161EmpEmailUser = false;
			A167EmpEmailRemetente = "";
			n167EmpEmailRemetente = false;
			A162EmpEmailSenha = "";
			n162EmpEmailSenha = false;
			A163EmpEmailHost = "";
			n163EmpEmailHost = false;
			A164EmpEmailSSL = "";
			n164EmpEmailSSL = false;
			A165EmpEmailAutentica = "";
			n165EmpEmailAutentica = false;
			A166EmpEmailPort = 0;
			n166EmpEmailPort = false;
			A1971EmpEmailAuthContaSeq = 0;
			n1971EmpEmailAuthContaSeq = false;
			A869EmpEmailResponsavelRUT = "";
			n869EmpEmailResponsavelRUT = false;
			A459EmpEmlEntUser = "";
			n459EmpEmlEntUser = false;
			A460EmpEmlEntSenha = "";
			n460EmpEmlEntSenha = false;
			A461EmpEmlEntHost = "";
			n461EmpEmlEntHost = false;
			A464EmpEmlEntPort = 0;
			n464EmpEmlEntPort = false;
			A462EmpEmlEntSSL = "";
			n462EmpEmlEntSSL = false;
			A463EmpEmlEntAutentica = "";
			n463EmpEmlEntAutentica = false;
			A974EmpEmlEntGravar = "";
			n974EmpEmlEntGravar = false;
			A975EmpEmlEntDirGravar = "";
			n975EmpEmlEntDirGravar = false;
			A1970EmpEmlAuthContaSeq = 0;
			n1970EmpEmlAuthContaSeq = false;
			A562EmpGirMonEmissor = "";
			n562EmpGirMonEmissor = false;
			A240EmpEsqCodigo = 0;
			n240EmpEsqCodigo = false;
			A255EmpEsqWsvCodigo = 0;
			A456EmpEsqVerCFE = 0;
			A1175EmpSite = "";
			A1256EmpEmlAssCFEEntEmpresas = "";
			n1256EmpEmlAssCFEEntEmpresas = false;
			A1257EmpEmlTplCFEEntEmpresas = "";
			n1257EmpEmlTplCFEEntEmpresas = false;
			A1258EmpEmlAssCFERepImpresa = "";
			n1258EmpEmlAssCFERepImpresa = false;
			A1259EmpEmlTplCFERepImpresa = "";
			n1259EmpEmlTplCFERepImpresa = false;
			A1260EmpEmlAssCFEXMLPDF = "";
			n1260EmpEmlAssCFEXMLPDF = false;
			A1261EmpEmlTplCFEXMLPDF = "";
			n1261EmpEmlTplCFEXMLPDF = false;
			A1262EmpEmlAssAcsRecibo = "";
			n1262EmpEmlAssAcsRecibo = false;
			A1263EmpEmlTplAcsRecibo = "";
			n1263EmpEmlTplAcsRecibo = false;
			A1264EmpEmlAssAceptacion = "";
			n1264EmpEmlAssAceptacion = false;
			A1265EmpEmlTplAceptacion = "";
			n1265EmpEmlTplAceptacion = false;
			A1266EmpEmlAssAnulacion = "";
			n1266EmpEmlAssAnulacion = false;
			A1267EmpEmlTplAnulacion = "";
			n1267EmpEmlTplAnulacion = false;
			A1363EmpCFERecConfirmacao = 0;
			n1363EmpCFERecConfirmacao = false;
			A1433EmpEmlQtdDownload = 0;
			n1433EmpEmlQtdDownload = false;
			A1501EmpNormaExoneracion = "";
			n1501EmpNormaExoneracion = false;
			A1518EmpVOCChave = "";
			n1518EmpVOCChave = false;
			A1908EmpRutMigradoInHouse = false;
			n1908EmpRutMigradoInHouse = false;
			A1930EmpEmisionDigitacion = false;
			A1931EmpEmisionWS = false;
			A1932EmpEmisionConector = false;
			A1933EmpEmisionBD = false;
			A2103EmpEmailNombreRemetente = "";
			n2103EmpEmailNombreRemetente = false;
			// For example, EmpEmailTimeout starts at 60 here while Z981EmpEmailTimeout is set to 0
			// further down, so the two differ right after this method.
			A981EmpEmailTimeout = 60;
			A979EmpEmailArchivos = 2;
			n979EmpEmailArchivos = false;
			A1941EmpEmailEstado = "A";
			A1942EmpEmailIsGoogle = false;
			A1943EmpEmailIsOAuth = false;
			A980EmpEmlEntAuthMethod = 2;
			A2089EmpEmlEntMailKitAuth = 0;
			n2089EmpEmlEntMailKitAuth = false;
			A1947EmpEmlEstado = "A";
			A1948EmpEmlIsGoogle = false;
			A1949EmpEmlIsOAuth = false;
			A997RutWebSincronizar = true;
			A1284EmpVldNumReferencia = "N";
			A1286EmpStatus = 1;
			A1500EmpContriExonerado = "N";
			n1500EmpContriExonerado = false;
			A1507EmpIvaAlDia = "S";
			n1507EmpIvaAlDia = false;
			A1522EmpVerDados = 1;
			n1522EmpVerDados = false;
			A1863EmpResDia = 1;
			n1863EmpResDia = false;
			Z810EmpRazSocial = "";
			Z276EmpResNumero = 0;
			Z1558EmpResMes = 0;
			Z277EmpResAno = 0;
			Z1989EmpEmlAssXMLPDFRecibo = "";
			Z1990EmpEmlAssPDFRecibo = "";
			Z1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z1992EmpEmlAssXMLRecibo = "";
			Z161EmpEmailUser = "";
			Z167EmpEmailRemetente = "";
			Z162EmpEmailSenha = "";
			Z163EmpEmailHost = "";
			Z164EmpEmailSSL = "";
			Z165EmpEmailAutentica = "";
			Z166EmpEmailPort = 0;
			Z981EmpEmailTimeout = 0;
			Z979EmpEmailArchivos = 0;
			Z1941EmpEmailEstado = "";
			Z1942EmpEmailIsGoogle = false;
			Z1943EmpEmailIsOAuth = false;
			Z1971EmpEmailAuthContaSeq = 0;
			Z869EmpEmailResponsavelRUT = "";
			Z459EmpEmlEntUser = "";
			Z460EmpEmlEntSenha = "";
			Z461EmpEmlEntHost = "";
			Z464EmpEmlEntPort = 0;
			Z462EmpEmlEntSSL = "";
			Z980EmpEmlEntAuthMethod = 0;
			Z2089EmpEmlEntMailKitAuth = 0;
			Z463EmpEmlEntAutentica = "";
			Z974EmpEmlEntGravar = "";
			Z975EmpEmlEntDirGravar = "";
			Z1947EmpEmlEstado = "";
			Z1948EmpEmlIsGoogle = false;
			Z1949EmpEmlIsOAuth = false;
			Z1970EmpEmlAuthContaSeq = 0;
			Z562EmpGirMonEmissor = "";
			Z997RutWebSincronizar = false;
			Z1175EmpSite = "";
			Z1284EmpVldNumReferencia = "";
			Z1256EmpEmlAssCFEEntEmpresas = "";
			Z1258EmpEmlAssCFERepImpresa = "";
			Z1260EmpEmlAssCFEXMLPDF = "";
			Z1262EmpEmlAssAcsRecibo = "";
			Z1264EmpEmlAssAceptacion = "";
			Z1266EmpEmlAssAnulacion = "";
			Z1286EmpStatus = 0;
			Z1363EmpCFERecConfirmacao = 0;
			Z1433EmpEmlQtdDownload = 0;
			Z1500EmpContriExonerado = "";
			Z1501EmpNormaExoneracion = "";
			Z1507EmpIvaAlDia = "";
			Z1518EmpVOCChave = "";
			Z1522EmpVerDados = 0;
			Z1863EmpResDia = 0;
			Z1908EmpRutMigradoInHouse = false;
			Z1930EmpEmisionDigitacion = false;
			Z1931EmpEmisionWS = false;
			Z1932EmpEmisionConector = false;
			Z1933EmpEmisionBD = false;
			Z2103EmpEmailNombreRemetente = "";
			Z240EmpEsqCodigo = 0;
		}

		/// <summary>
		/// Clears the key EmpRuc first, then all non-key level-100 fields.
		/// </summary>
		protected void InitAll12100( )
		{
			A156EmpRuc = "";
			InitializeNonKey12100( ) ;
		}

		/// <summary>
		/// Overwrites the listed A-prefixed fields with their i-prefixed values and clears the
		/// matching n flags where a flag exists. Fields not listed keep what InitializeNonKey12100
		/// gave them.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1863EmpResDia = i1863EmpResDia;
			n1863EmpResDia = false;
			A1507EmpIvaAlDia = i1507EmpIvaAlDia;
			n1507EmpIvaAlDia = false;
			A1500EmpContriExonerado = i1500EmpContriExonerado;
			n1500EmpContriExonerado = false;
			A1286EmpStatus = i1286EmpStatus;
			A1284EmpVldNumReferencia = i1284EmpVldNumReferencia;
			A997RutWebSincronizar = i997RutWebSincronizar;
			A1949EmpEmlIsOAuth = i1949EmpEmlIsOAuth;
			A1948EmpEmlIsGoogle = i1948EmpEmlIsGoogle;
			A1947EmpEmlEstado = i1947EmpEmlEstado;
			A2089EmpEmlEntMailKitAuth = i2089EmpEmlEntMailKitAuth;
			n2089EmpEmlEntMailKitAuth = false;
			A980EmpEmlEntAuthMethod = i980EmpEmlEntAuthMethod;
			A1943EmpEmailIsOAuth = i1943EmpEmailIsOAuth;
			A1942EmpEmailIsGoogle = i1942EmpEmailIsGoogle;
			A1941EmpEmailEstado = i1941EmpEmailEstado;
			A979EmpEmailArchivos = i979EmpEmailArchivos;
			n979EmpEmailArchivos = false;
			A981EmpEmailTimeout = i981EmpEmailTimeout;
			A1522EmpVerDados = i1522EmpVerDados;
			n1522EmpVerDados = false;
		}

		/// <summary>
		/// Resets the TareasAgendadas fields. EmpTarStatus starts at "A" while its Z counterpart is
		/// set to an empty string.
		/// </summary>
		protected void InitializeNonKey12185( )
		{
			A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			n1559EmpTarDataInicio = false;
			A1565EmpTarQtdIntentos = 0;
			n1565EmpTarQtdIntentos = false;
			A1365EmpTarStatus = "A";
			Z1365EmpTarStatus = "";
			Z1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			Z1565EmpTarQtdIntentos = 0;
		}

		/// <summary>
		/// Clears the key EmpTarTipo, then the non-key fields.
		/// </summary>
		protected void InitAll12185( )
		{
			A1364EmpTarTipo = 0;
			InitializeNonKey12185( ) ;
		}

		/// <summary>
		/// Replaces EmpTarStatus with the i-prefixed value.
		/// </summary>
		protected void StandaloneModalInsert12185( )
		{
			A1365EmpTarStatus = i1365EmpTarStatus;
		}

		/// <summary>
		/// Notificacoes has one non-key field, EmpNotModo, which is reset to 0 together with its Z
		/// counterpart.
		/// </summary>
		protected void InitializeNonKey12167( )
		{
			A1271EmpNotModo = 0;
			Z1271EmpNotModo = 0;
		}

		protected void InitAll12167( )
		{
			A1270EmpNotAcao = 0;
			InitializeNonKey12167( ) ;
		}

		protected void StandaloneModalInsert12167( )
		{
		}

		/// <summary>
		/// Clears EmpInfEnviar and EmpInfDatUltimo. Only the date has an n flag.
		/// </summary>
		protected void InitializeNonKey12250( )
		{
			A2001EmpInfEnviar = "";
			A2002EmpInfDatUltimo = DateTime.MinValue;
			n2002EmpInfDatUltimo = false;
			Z2001EmpInfEnviar = "";
			Z2002EmpInfDatUltimo = DateTime.MinValue;
		}

		protected void InitAll12250( )
		{
			A2000EmpInfTipo = 0;
			InitializeNonKey12250( ) ;
		}

		protected void StandaloneModalInsert12250( )
		{
		}

		/// <summary>
		/// Clears SolNomSoftware, status and inactivation date. Only status and date have Z
		/// counterparts.
		/// </summary>
		protected void InitializeNonKey12292( )
		{
			A2189SolNomSoftware = "";
			A2195EmpSolStatus = "";
			A2196EmpSolDtaInativacao = DateTime.MinValue;
			Z2195EmpSolStatus = "";
			Z2196EmpSolDtaInativacao = DateTime.MinValue;
		}

		/// <summary>
		/// Zeroing SolSequencial clears the level-292 key before the non-key fields are reset.
		/// </summary>
		protected void InitAll12292( )
		{
			A2188SolSequencial = 0;
			InitializeNonKey12292( ) ;
		}

		protected void StandaloneModalInsert12292( )
		{
		}

		/// <summary>
		/// Each mode check compares Gx_mode with StringUtil.StrCmp, so exactly one of them is true
		/// only when Gx_mode holds one of the four codes.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

	}

}
