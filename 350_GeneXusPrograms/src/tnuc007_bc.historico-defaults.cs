/*
 * Reads, checks, inserts, updates and deletes rows of a product history level through numbered
 * cursors on pr_default, keyed by company code, product code and history sequence, and moves data
 * between the working A-fields and the nested collections of bcTNUC007. Reads copy cursor result
 * buffers into A-fields and the key into Z-fields, and CheckOptimisticConcurrency07210 later
 * compares Z-values with a fresh read. Insert07210, Update07210 and Delete07210 share one chain:
 * hooks, concurrency check, the write cursor, cache invalidation, then EndLevel07210, each step
 * running only while AnyError is 0. Gx_mode is switched to "DSP" or "DLT" around some calls and
 * then restored from sMode210. The AddRow/ReadRow pairs walk the collections with the nGXsfl_*_idx
 * counters, and history rows sit under the product at nGXsfl_24_idx.
 */
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn {
		/// <summary>
		/// Looks up one history row by its full key through cursor 1 and sets RcdFound210 to 1 if a
		/// row came back, else 0; the non-key fields are reset on both paths, and only the found
		/// path loads them and mirrors the key into Z-fields.
		/// </summary>
		protected void getByPrimaryKey07210()
		{
			
			/* Using cursor BC00073 */
			pr_default.execute(1, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
			// Any status other than 101 is treated as a row found, and its values are read from
			// element 0 of the BC00073 buffers.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM07210( 115) ;
				RcdFound210 = 1;
				InitializeNonKey07210( ) ;
				A1658EmpHistSeq = BC00073_A1658EmpHistSeq[0];
				A1665EmpHistSucStatus = BC00073_A1665EmpHistSucStatus[0];
				A1659EmpHistUsrCodigo = BC00073_A1659EmpHistUsrCodigo[0];
				n1659EmpHistUsrCodigo = BC00073_n1659EmpHistUsrCodigo[0];
				A1661EmpHistAcao = BC00073_A1661EmpHistAcao[0];
				A1662EmpHistDataHora = BC00073_A1662EmpHistDataHora[0];
				A1663EmpHistChaveParceiro = BC00073_A1663EmpHistChaveParceiro[0];
				A1664EmpHistModComercial = BC00073_A1664EmpHistModComercial[0];
				A1666EmpHistAmbiente = BC00073_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = BC00073_A1667EmpHistStatusLicenca[0];
				// The key is kept in the Z-fields so later steps still hold the key of the row
				// that was actually loaded.
				Z1EmpCodigo = A1EmpCodigo;
				Z169ProCodigo = A169ProCodigo;
				Z1658EmpHistSeq = A1658EmpHistSeq;
				// Mode is saved and forced to "DSP" so standaloneModal07210 and Load07210 run as a
				// display; restoring it afterwards means a caller such as Update07210 keeps its
				// own mode.
				sMode210 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal07210( ) ;
				Load07210( ) ;
				Gx_mode = sMode210;
			}
			else
			{
				RcdFound210 = 0;
				InitializeNonKey07210( ) ;
				sMode210 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal07210( ) ;
				Gx_mode = sMode210;
			}
			// In display or delete mode attribute editing is turned off after the lookup.
			if ( ( IsDsp() || IsDlt() ) )
			{
				DisableAttributes07210( ) ;
			}
			// Cursor 1 is closed on both the found and not-found paths.
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in insert mode because there is no stored row to compare yet. Otherwise re-reads
		/// the row through cursor 0 and compares each stored non-key field with its Z-value. Cursor
		/// 0 stays open here; EndLevel07210 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency07210( )
		{
			if ( ! ( IsIns() ) )
			{
				/* Using cursor BC00072 */
				pr_default.execute(0, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
				// Status 103 is reported as a locked record and sets AnyError, so the caller skips
				// its write.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TNUC007ProdutosHistorico"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A missing row (status 101) or a difference in any of the first five fields
					// sets Gx_longc; the partner key string is compared with StrCmp, the others
					// with !=.
					if ( (pr_default.getStatus(0) == 101) || ( Z1665EmpHistSucStatus != BC00072_A1665EmpHistSucStatus[0] ) || ( Z1659EmpHistUsrCodigo != BC00072_A1659EmpHistUsrCodigo[0] ) || ( Z1661EmpHistAcao != BC00072_A1661EmpHistAcao[0] ) || ( Z1662EmpHistDataHora != BC00072_A1662EmpHistDataHora[0] ) || ( StringUtil.StrCmp(Z1663EmpHistChaveParceiro, BC00072_A1663EmpHistChaveParceiro[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					else
					{
						Gx_longc = false;
					}
					// The last three fields are checked on top of Gx_longc. For example, if
					// Z1666EmpHistAmbiente was loaded as 1 and the stored value is now 2,
					// RecordWasChanged is added and AnyError becomes 1.
					if ( Gx_longc || ( Z1664EmpHistModComercial != BC00072_A1664EmpHistModComercial[0] ) || ( Z1666EmpHistAmbiente != BC00072_A1666EmpHistAmbiente[0] ) || ( Z1667EmpHistStatusLicenca != BC00072_A1667EmpHistStatusLicenca[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"TNUC007ProdutosHistorico"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only if every earlier stage left AnyError at 0.
		/// CloseExtendedTableCursors07210 runs in every case, even when validation failed.
		/// </summary>
		protected void Insert07210( )
		{
			BeforeValidate07210( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable07210( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM07210( 0) ;
				CheckOptimisticConcurrency07210( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm07210( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert07210( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 62 takes the key first, then every non-key value, with each
							// null flag (n1EmpCodigo, n1659EmpHistUsrCodigo) placed just before
							// its value.
							pr_default.execute(62, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq, A1665EmpHistSucStatus, n1659EmpHistUsrCodigo, A1659EmpHistUsrCodigo, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca});
							pr_default.close(62);
							// The table is marked updated in the cache before the status is
							// checked, so it is invalidated even when the insert reports a
							// duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(62) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// Reached when BeforeInsert07210 leaves AnyError nonzero.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded into the working
					// fields.
					Load07210( ) ;
				}
				EndLevel07210( ) ;
			}
			CloseExtendedTableCursors07210( ) ;
		}

		/// <summary>
		/// Follows the insert chain, but cursor 63 takes the non-key values first and the key
		/// values last. After a write with no error, the row is re-read so A- and Z-fields reflect
		/// the stored values.
		/// </summary>
		protected void Update07210( )
		{
			BeforeValidate07210( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable07210( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency07210( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm07210( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate07210( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(63, new Object[] {A1665EmpHistSucStatus, n1659EmpHistUsrCodigo, A1659EmpHistUsrCodigo, A1661EmpHistAcao, A1662EmpHistDataHora, A1663EmpHistChaveParceiro, A1664EmpHistModComercial, A1666EmpHistAmbiente, A1667EmpHistStatusLicenca, n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
							pr_default.close(63);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
							// A lock on update is reported, but DeferredUpdate07210 still runs
							// after it.
							if ( (pr_default.getStatus(63) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TNUC007ProdutosHistorico"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate07210( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey07210( ) ;
								}
							}
							else
							{
								// Any nonzero AnyError reaches this branch, including a lock
								// reported just above, so that case adds both messages.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel07210( ) ;
			}
			CloseExtendedTableCursors07210( ) ;
		}

		protected void DeferredUpdate07210( )
		{
		}

		/// <summary>
		/// Mode is forced to "DLT" first so that the concurrency check runs rather than being
		/// skipped as an insert. No extended-table check is made before deleting.
		/// </summary>
		protected void Delete07210( )
		{
			Gx_mode = "DLT";
			BeforeValidate07210( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency07210( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls07210 and AfterConfirm07210 run whenever the concurrency check
				// passed, before the BeforeDelete07210 hook.
				OnDeleteControls07210( ) ;
				AfterConfirm07210( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete07210( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 64 deletes by the full key; its status is not read.
						pr_default.execute(64, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
						pr_default.close(64);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel07210 runs in "DLT" mode even after a failure, so cursor 0 opened by the
			// concurrency check is closed.
			sMode210 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel07210( ) ;
			Gx_mode = sMode210;
		}

		protected void OnDeleteControls07210( )
		{
			standaloneModal07210( ) ;
		}

		/// <summary>
		/// Closes cursor 0 unless in insert mode, matching CheckOptimisticConcurrency07210, which
		/// opens it only outside insert mode.
		/// </summary>
		protected void EndLevel07210( )
		{
			if ( ! ( IsIns() ) )
			{
				pr_default.close(0);
			}
			// On error, context.wjLoc is emptied and context.nUserReturn is set to 0.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 65 over every history row of the current company and product, without the
		/// sequence, and loads the first row. Callers loop on ScanKeyNext07210 while RcdFound210 is
		/// 1, then call ScanKeyEnd07210.
		/// </summary>
		public void ScanKeyStart07210( )
		{
			/* Using cursor BC000767 */
			pr_default.execute(65, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
			// Reset before the status check so an empty result leaves RcdFound210 at 0.
			RcdFound210 = 0;
			if ( (pr_default.getStatus(65) != 101) )
			{
				RcdFound210 = 1;
				A1658EmpHistSeq = BC000767_A1658EmpHistSeq[0];
				A1665EmpHistSucStatus = BC000767_A1665EmpHistSucStatus[0];
				A1659EmpHistUsrCodigo = BC000767_A1659EmpHistUsrCodigo[0];
				n1659EmpHistUsrCodigo = BC000767_n1659EmpHistUsrCodigo[0];
				A1661EmpHistAcao = BC000767_A1661EmpHistAcao[0];
				A1662EmpHistDataHora = BC000767_A1662EmpHistDataHora[0];
				A1663EmpHistChaveParceiro = BC000767_A1663EmpHistChaveParceiro[0];
				A1664EmpHistModComercial = BC000767_A1664EmpHistModComercial[0];
				A1666EmpHistAmbiente = BC000767_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = BC000767_A1667EmpHistStatusLicenca[0];
			}
		}

		/// <summary>
		/// Advances cursor 65 and reloads; RcdFound210 is reset first so the end of the data leaves
		/// it at 0.
		/// </summary>
		protected void ScanKeyNext07210( )
		{
			pr_default.readNext(65);
			RcdFound210 = 0;
			ScanKeyLoad07210( ) ;
		}

		/// <summary>
		/// Unlike ScanKeyStart07210, this load runs under "DSP" mode and then restores the mode. It
		/// overwrites sMode210, which getByPrimaryKey07210 also uses.
		/// </summary>
		protected void ScanKeyLoad07210( )
		{
			sMode210 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(65) != 101) )
			{
				RcdFound210 = 1;
				A1658EmpHistSeq = BC000767_A1658EmpHistSeq[0];
				A1665EmpHistSucStatus = BC000767_A1665EmpHistSucStatus[0];
				A1659EmpHistUsrCodigo = BC000767_A1659EmpHistUsrCodigo[0];
				n1659EmpHistUsrCodigo = BC000767_n1659EmpHistUsrCodigo[0];
				A1661EmpHistAcao = BC000767_A1661EmpHistAcao[0];
				A1662EmpHistDataHora = BC000767_A1662EmpHistDataHora[0];
				A1663EmpHistChaveParceiro = BC000767_A1663EmpHistChaveParceiro[0];
				A1664EmpHistModComercial = BC000767_A1664EmpHistModComercial[0];
				A1666EmpHistAmbiente = BC000767_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = BC000767_A1667EmpHistStatusLicenca[0];
			}
			Gx_mode = sMode210;
		}

		/// <summary>
		/// Must follow a scan so cursor 65 is released.
		/// </summary>
		protected void ScanKeyEnd07210( )
		{
			pr_default.close(65);
		}

		/// <summary>
		/// AfterConfirm07210 and the Before* methods below are the hook points called by the
		/// Insert, Update and Delete chains; a hook that sets AnyError stops the chain at that
		/// point.
		/// </summary>
		protected void AfterConfirm07210( )
		{
		}

		protected void BeforeInsert07210( )
		{
		}

		protected void BeforeUpdate07210( )
		{
		}

		protected void BeforeDelete07210( )
		{
		}

		protected void BeforeComplete07210( )
		{
		}

		protected void BeforeValidate07210( )
		{
		}

		protected void DisableAttributes07210( )
		{
		}

		protected void send_integrity_lvl_hashes07210( )
		{
		}
		protected void send_integrity_lvl_hashes0724( )
		{
		}
		protected void send_integrity_lvl_hashes077( )
		{
		}

		/// <summary>
		/// Copies the company-level working fields into bcTNUC007; ReadRow077 copies the other way.
		/// </summary>
		protected void AddRow077( )
		{
			VarsToRow7( bcTNUC007) ;
		}

		protected void ReadRow077( )
		{
			RowToVars7( bcTNUC007, 1) ;
		}

		/// <summary>
		/// Builds a branch-code item from the working fields and appends it. Mode is then set to
		/// "UPD" and Modified to 0, so the new item is flagged as an unchanged existing row.
		/// </summary>
		protected void AddRow07215( )
		{
			SdtTNUC007_CodigosSucursal obj215;
			obj215 = new SdtTNUC007_CodigosSucursal(context);
			VarsToRow215( obj215) ;
			bcTNUC007.gxTpr_Codigossucursal.Add(obj215, 0);
			obj215.gxTpr_Mode = "UPD";
			obj215.gxTpr_Modified = 0;
		}

		protected void ReadRow07215( )
		{
			// The counter is pre-incremented, so each call reads the next item; a counter at 0
			// reads Item(1) first.
			nGXsfl_215_idx = (int)(nGXsfl_215_idx+1);
			RowToVars215( ((SdtTNUC007_CodigosSucursal)bcTNUC007.gxTpr_Codigossucursal.Item(nGXsfl_215_idx)), 1) ;
		}

		protected void AddRow0781( )
		{
			SdtTNUC007_MeiosPagamento obj81;
			obj81 = new SdtTNUC007_MeiosPagamento(context);
			VarsToRow81( obj81) ;
			bcTNUC007.gxTpr_Meiospagamento.Add(obj81, 0);
			obj81.gxTpr_Mode = "UPD";
			obj81.gxTpr_Modified = 0;
		}

		protected void ReadRow0781( )
		{
			nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
			RowToVars81( ((SdtTNUC007_MeiosPagamento)bcTNUC007.gxTpr_Meiospagamento.Item(nGXsfl_81_idx)), 1) ;
		}

		protected void AddRow0724( )
		{
			SdtTNUC007_Produtos obj24;
			obj24 = new SdtTNUC007_Produtos(context);
			VarsToRow24( obj24) ;
			bcTNUC007.gxTpr_Produtos.Add(obj24, 0);
			obj24.gxTpr_Mode = "UPD";
			obj24.gxTpr_Modified = 0;
		}

		protected void ReadRow0724( )
		{
			nGXsfl_24_idx = (int)(nGXsfl_24_idx+1);
			RowToVars24( ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)), 1) ;
		}

		/// <summary>
		/// The history row goes into the Historico collection of the product at nGXsfl_24_idx, so
		/// that product index must already point at the right product.
		/// </summary>
		protected void AddRow07210( )
		{
			SdtTNUC007_Produtos_Historico obj210;
			obj210 = new SdtTNUC007_Produtos_Historico(context);
			VarsToRow210( obj210) ;
			((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Add(obj210, 0);
			obj210.gxTpr_Mode = "UPD";
			obj210.gxTpr_Modified = 0;
		}

		protected void ReadRow07210( )
		{
			nGXsfl_210_idx = (int)(nGXsfl_210_idx+1);
			// Two counters are used: nGXsfl_24_idx picks the product, and nGXsfl_210_idx, advanced
			// here, picks its history item.
			RowToVars210( ((SdtTNUC007_Produtos_Historico)((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Item(nGXsfl_210_idx)), 1) ;
		}

		/// <summary>
		/// Resets all company-level non-key fields. Nullable fields get empty, zero or
		/// DateTime.MinValue with their null flag false, and the rest get fixed defaults. The
		/// O-copies are then taken and every Z-value is cleared.
		/// </summary>
		protected void InitializeNonKey077( )
		{
			A2EmpNomComercial = "";
			A156EmpRuc = "";
			A560EmpTelefone = "";
			n560EmpTelefone = false;
			A561EmpTelefone2 = "";
			n561EmpTelefone2 = false;
			A157EmpCodDGISucursal = 0;
			n157EmpCodDGISucursal = false;
			A563EmpNomSucursal = "";
			A564EmpCidade = "";
			A565EmpDepartamento = "";
			A566EmpDomFiscal = "";
			A158EmpLimiteCAE = 0;
			n158EmpLimiteCAE = false;
			A159EmpTxtLimiteCAE = "";
			n159EmpTxtLimiteCAE = false;
			A160EmpEmailResponsavel = "";
			n160EmpEmailResponsavel = false;
			A271EmpLogo = 0;
			n271EmpLogo = false;
			A272EmpLogoTipo = 0;
			n272EmpLogoTipo = false;
			A1052EmpWebRepCodLogo = 0;
			n1052EmpWebRepCodLogo = false;
			A1050EmpRepImpLogo = 0;
			n1050EmpRepImpLogo = false;
			A1051EmpRepImpLogoTipo = 0;
			n1051EmpRepImpLogoTipo = false;
			A1053EmpWebRepCodRepImpLogo = 0;
			n1053EmpWebRepCodRepImpLogo = false;
			A1010EmpWebLogo = 0;
			n1010EmpWebLogo = false;
			A1011EmpWebLogoTipo = 0;
			n1011EmpWebLogoTipo = false;
			A1054EmpWebRepCodWebLogo = 0;
			n1054EmpWebRepCodWebLogo = false;
			A387EmpFormaEnvio = "";
			A1538EmpFormaEnvioOld = "";
			n1538EmpFormaEnvioOld = false;
			A507EmpChaveAcesso = "";
			A839EmpImpPadrao = "";
			n839EmpImpPadrao = false;
			A840EmpImpTipo = 0;
			n840EmpImpTipo = false;
			A843EmpDirPDF = "";
			n843EmpDirPDF = false;
			A844EmpGerDirPDF = "";
			n844EmpGerDirPDF = false;
			A865EmpBase64QRCode = "";
			n865EmpBase64QRCode = false;
			A964EmpFrmRetXMLEE = "";
			n964EmpFrmRetXMLEE = false;
			A965EmpDirXML = "";
			n965EmpDirXML = false;
			A1005EmpEndDorraviaWeb = "";
			n1005EmpEndDorraviaWeb = false;
			A1049EmpHstInvWeb = "";
			n1049EmpHstInvWeb = false;
			A1007EmpWebCodigo = 0;
			n1007EmpWebCodigo = false;
			A1080EmpFchHorCambiado = DateTime.MinValue;
			n1080EmpFchHorCambiado = false;
			A1087EmpDtaHraLimpeza = DateTime.MinValue;
			n1087EmpDtaHraLimpeza = false;
			A1199EmpEmiInfAdicional = "";
			n1199EmpEmiInfAdicional = false;
			A1206EmpImpParSoftware = "";
			n1206EmpImpParSoftware = false;
			A1207EmpImpSitio = "";
			n1207EmpImpSitio = false;
			A1208EmpImpEmail = "";
			n1208EmpImpEmail = false;
			A1250EmpUltCodBarCasa = "";
			n1250EmpUltCodBarCasa = false;
			A1251EmpUltCodBarCodEmpresa = "";
			n1251EmpUltCodBarCodEmpresa = false;
			A1252EmpUltCodBarCuenta = 0;
			n1252EmpUltCodBarCuenta = false;
			A1253EmpUltCodBarMora = 0;
			n1253EmpUltCodBarMora = false;
			A1269EmpSucEmlImpressao = "";
			n1269EmpSucEmlImpressao = false;
			A1272EmpHstRetLinks = "";
			n1272EmpHstRetLinks = false;
			A1521EmpSucVerDadLimpeza = 0;
			n1521EmpSucVerDadLimpeza = false;
			A1617EmpImpMedPagamento = "";
			n1617EmpImpMedPagamento = false;
			A1652EmpCerFchVencimiento = DateTime.MinValue;
			n1652EmpCerFchVencimiento = false;
			A1653EmpPersonalizacionAdenda = "";
			n1653EmpPersonalizacionAdenda = false;
			A1654EmpPersonalizacionIDCompra = "";
			n1654EmpPersonalizacionIDCompra = false;
			A1840EmpPersoTpoOperacion = 0;
			n1840EmpPersoTpoOperacion = false;
			A1841EmpPersoMntBruto = 0;
			n1841EmpPersoMntBruto = false;
			A1902EmpMigradaNube = false;
			n1902EmpMigradaNube = false;
			A2105EmpPersonalizacionMoneda = "";
			n2105EmpPersonalizacionMoneda = false;
			// These fields start from set defaults rather than empty, for example
			// A1006EmpWebSincronizar true, A1171EmpImpNvoFormato "3" and A1285EmpSucStatus 1.
			A864EmpBase64PDF = "N";
			n864EmpBase64PDF = false;
			A1006EmpWebSincronizar = true;
			A1012EmpWebSncTicket = true;
			A1013EmpWebSncFactura = false;
			A1014EmpWebSncRemito = false;
			A1015EmpWebSncResguardo = false;
			A1459EmpWebSncBoleta = false;
			A1129EmpCFEDatosAvanzados = "N";
			A1202EmpValidarDadosV15 = "S";
			A1171EmpImpNvoFormato = "3";
			A1172EmpImpColCodigo = "N";
			A1173EmpImpIndFaturacao = "N";
			A1205EmpImpParceiro = "N";
			A1285EmpSucStatus = 1;
			A1407EmpIntXMLAdenda = "I";
			A1437EmpImpDadosEmissor = "N";
			A1694EmpImpDadosEmissorA5 = "S";
			A1449EmpImpCotacao = "N";
			n1449EmpImpCotacao = false;
			A1450EmpImpMontoTotal = "S";
			n1450EmpImpMontoTotal = false;
			A1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false;
			A1520EmpSucVerDados = 1;
			n1520EmpSucVerDados = false;
			A1548EmpImpDesRecItens = "N";
			A1550EmpImpFonte = "P";
			n1550EmpImpFonte = false;
			A1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false;
			A1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false;
			A1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false;
			A1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false;
			A1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			A1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false;
			A1631EmpImpAdendaAbajoTot = "N";
			A1638EmpImpMontoTotalA5 = "S";
			A1639EmpImpSubTotTopoA5 = "N";
			A1640EmpImpDescRecAcimaNetoA5 = "N";
			A2132EmpCasaPrincipal = "N";
			A2187EmpImpValorPesoVuelto = "S";
			// The O-copies take the values just assigned, so a freshly reset record has O equal to
			// A for these five fields.
			O2EmpNomComercial = A2EmpNomComercial;
			O156EmpRuc = A156EmpRuc;
			O157EmpCodDGISucursal = A157EmpCodDGISucursal;
			n157EmpCodDGISucursal = false;
			O160EmpEmailResponsavel = A160EmpEmailResponsavel;
			n160EmpEmailResponsavel = false;
			O387EmpFormaEnvio = A387EmpFormaEnvio;
			// Clearing the Z-values leaves no loaded values from an earlier record behind.
			Z2EmpNomComercial = "";
			Z560EmpTelefone = "";
			Z561EmpTelefone2 = "";
			Z157EmpCodDGISucursal = 0;
			Z563EmpNomSucursal = "";
			Z564EmpCidade = "";
			Z565EmpDepartamento = "";
			Z566EmpDomFiscal = "";
			Z158EmpLimiteCAE = 0;
			Z159EmpTxtLimiteCAE = "";
			Z160EmpEmailResponsavel = "";
			Z1052EmpWebRepCodLogo = 0;
			Z1053EmpWebRepCodRepImpLogo = 0;
			Z1054EmpWebRepCodWebLogo = 0;
			Z387EmpFormaEnvio = "";
			Z1538EmpFormaEnvioOld = "";
			Z507EmpChaveAcesso = "";
			Z840EmpImpTipo = 0;
			Z843EmpDirPDF = "";
			Z844EmpGerDirPDF = "";
			Z864EmpBase64PDF = "";
			Z865EmpBase64QRCode = "";
			Z964EmpFrmRetXMLEE = "";
			Z965EmpDirXML = "";
			Z1005EmpEndDorraviaWeb = "";
			Z1049EmpHstInvWeb = "";
			Z1006EmpWebSincronizar = false;
			Z1007EmpWebCodigo = 0;
			Z1012EmpWebSncTicket = false;
			Z1013EmpWebSncFactura = false;
			Z1014EmpWebSncRemito = false;
			Z1015EmpWebSncResguardo = false;
			Z1459EmpWebSncBoleta = false;
			Z1080EmpFchHorCambiado = DateTime.MinValue;
			Z1087EmpDtaHraLimpeza = DateTime.MinValue;
			Z1129EmpCFEDatosAvanzados = "";
			Z1199EmpEmiInfAdicional = "";
			Z1202EmpValidarDadosV15 = "";
			Z1171EmpImpNvoFormato = "";
			Z1172EmpImpColCodigo = "";
			Z1173EmpImpIndFaturacao = "";
			Z1205EmpImpParceiro = "";
			Z1206EmpImpParSoftware = "";
			Z1207EmpImpSitio = "";
			Z1208EmpImpEmail = "";
			Z1250EmpUltCodBarCasa = "";
			Z1251EmpUltCodBarCodEmpresa = "";
			Z1252EmpUltCodBarCuenta = 0;
			Z1253EmpUltCodBarMora = 0;
			Z1269EmpSucEmlImpressao = "";
			Z1272EmpHstRetLinks = "";
			Z1285EmpSucStatus = 0;
			Z1407EmpIntXMLAdenda = "";
			Z1437EmpImpDadosEmissor = "";
			Z1694EmpImpDadosEmissorA5 = "";
			Z1449EmpImpCotacao = "";
			Z1450EmpImpMontoTotal = "";
			Z1492EmpImpDtaVenCAE = "";
			Z1520EmpSucVerDados = 0;
			Z1521EmpSucVerDadLimpeza = 0;
			Z1548EmpImpDesRecItens = "";
			Z1550EmpImpFonte = "";
			Z1557EmpImpPercIVARollo = "";
			Z1617EmpImpMedPagamento = "";
			Z1618EmpImpSubTotTopoHoja = "";
			Z1619EmpImpDescRecAcimaNetoHoja = "";
			Z1620EmpImpSubTotTopoRollo110 = "";
			Z1621EmpImpDescRecAcimaNetoRollo110 = "";
			Z1626EmpImpDestacarAdenda = "";
			Z1631EmpImpAdendaAbajoTot = "";
			Z1638EmpImpMontoTotalA5 = "";
			Z1639EmpImpSubTotTopoA5 = "";
			Z1640EmpImpDescRecAcimaNetoA5 = "";
			Z1652EmpCerFchVencimiento = DateTime.MinValue;
			Z1654EmpPersonalizacionIDCompra = "";
			Z1840EmpPersoTpoOperacion = 0;
			Z1841EmpPersoMntBruto = 0;
			Z1902EmpMigradaNube = false;
			Z2105EmpPersonalizacionMoneda = "";
			Z2132EmpCasaPrincipal = "";
			Z2187EmpImpValorPesoVuelto = "";
			Z156EmpRuc = "";
			Z271EmpLogo = 0;
			Z272EmpLogoTipo = 0;
			Z1010EmpWebLogo = 0;
			Z1011EmpWebLogoTipo = 0;
			Z1050EmpRepImpLogo = 0;
			Z1051EmpRepImpLogoTipo = 0;
			Z839EmpImpPadrao = "";
		}

		/// <summary>
		/// Also clears A1EmpCodigo and its null flag, which InitializeNonKey077 leaves alone; the
		/// cursors above use A1EmpCodigo as part of their key.
		/// </summary>
		protected void InitAll077( )
		{
			A1EmpCodigo = 0;
			n1EmpCodigo = false;
			InitializeNonKey077( ) ;
		}
	}
}
