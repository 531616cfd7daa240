/*
 * Validates a record held in A-prefixed fields, together with the child collections carried by
 * bcTNUC007, before it is saved. CONFIRM_070 checks the header and then walks three collections in
 * a fixed order: Codigossucursal, Meiospagamento and Produtos. Each product's Historico collection
 * is checked inside the Produtos walk. All of these methods share Gx_mode, AnyError and
 * IsConfirmed, so a nested call changes the mode its caller sees unless the caller saves and
 * restores it. ZM077 copies the current A-prefixed values into their Z-prefixed twins, and
 * GetInsDefault and AfterTrn prepare the record for insert or for follow-up update.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Web.Security;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
		/// <summary>
		/// Row cursors for the four child collections. Each CONFIRM_ method resets its own cursor
		/// to 0 before walking its collection.
		/// </summary>
		private int nGXsfl_210_idx=1;
		/// <summary>
		/// Shared between two loops: CONFIRM_0724 moves it over Produtos, and CONFIRM_07210 reads
		/// it to pick which product's Historico to walk.
		/// </summary>
		private int nGXsfl_24_idx=1;
		private int nGXsfl_81_idx=1;
		private int nGXsfl_215_idx=1;

	/// <summary>
	/// Standalone use: builds its own context, marks the instance as main and sets the Blank theme.
	/// </summary>
	public tnuc007_bc( )
	{
		context = (IGxContext) (new GxContext( ));
		// The data stores must be loaded into the new context before the "Default" store can be
		// fetched on the next line.
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Embedded use: shares the caller's context, so it neither loads data stores nor sets a theme,
	/// and IsMain is false.
	/// </summary>
	public tnuc007_bc( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares a fresh insert by reading the row, running the standalone steps, initializing
		/// the non-key fields and adding the row back.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow077( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey077( ) ;
			standaloneModal( ) ;
			AddRow077( ) ;
			// The mode becomes INS only after the calls above, so those calls run under whatever
			// mode was set before.
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs only once per ended transaction, because trnEnded is cleared first and a second
		/// call does nothing.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the new key is copied into Z1EmpCodigo and the mode switches to
				// UPD, so the key snapshot matches the stored row.
				if ( IsIns( )  )
				{
					Z1EmpCodigo = A1EmpCodigo;
					SetMode("UPD");
				}
			}
		}
		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Confirms the whole record. The header is checked first, by delete controls in delete
		/// mode or by extended-table checks otherwise. Each child collection is then checked, and
		/// each step runs only while AnyError is still 0.
		/// </summary>
		protected void CONFIRM_070( )
		{
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls077( ) ;
				}
				else
				{
					CheckExtendedTable077( ) ;
					if ( AnyError == 0 )
					{
						ZM077( 107) ;
						ZM077( 108) ;
						ZM077( 109) ;
						ZM077( 110) ;
						ZM077( 111) ;
					}
					// The extended-table cursors are closed even when the checks above set
					// AnyError.
					CloseExtendedTableCursors077( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The child loops overwrite Gx_mode row by row, so the header mode is saved here.
				sMode7 = Gx_mode ;
				// Order is Codigossucursal, then Meiospagamento, then Produtos. The first one to
				// set AnyError stops the ones after it.
				CONFIRM_07215( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0781( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_0724( ) ;
						if ( AnyError == 0 )
						{
							Gx_mode = sMode7 ;
							// IsConfirmed is set only when the header and all three collections
							// passed.
							IsConfirmed = 1;
						}
					}
				}
				// Restores the header mode on the error path as well, so a failed child row cannot
				// leave its mode behind.
				Gx_mode = sMode7 ;
			}
		}

		/// <summary>
		/// Confirms the Historico rows of the product at nGXsfl_24_idx, so the caller must set that
		/// cursor first. Gx_mode is neither saved nor restored here; CONFIRM_0724 does that around
		/// each call.
		/// </summary>
		protected void CONFIRM_07210( )
		{
			nGXsfl_210_idx = 0;
			while ( nGXsfl_210_idx < ((System.Collections.Generic.List<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)(Object)((GXBaseCollection<SdtTNUC007_Produtos>)bcTNUC007.gxTpr_Produtos).Item(nGXsfl_24_idx)).gxTpr_Historico).Count )
			{
				ReadRow07210( ) ;
				// A row with no mode gets one from the lookup: RcdFound210 == 0 gives INS, and any
				// other value gives UPD.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound210 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Rows in insert mode that were never modified (nIsMod_210 == 0) are skipped: they
				// are not validated and not written back.
				if ( ! IsIns( ) || ( nIsMod_210 != 0 ) )
				{
					GetKey07210( ) ;
					// Insert path. If a row with this key already exists, a DuplicatePrimaryKey
					// error is raised instead of validating.
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound210 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate07210( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable07210( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors07210( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// Update or delete of an existing row. Deletes load the stored row before
						// running the delete controls. Updates are validated only when the row was
						// modified.
						if ( RcdFound210 != 0 )
						{
							if ( IsDlt( )  )
							{
								Gx_mode = "DLT";
								getByPrimaryKey07210( ) ;
								Load07210( ) ;
								BeforeValidate07210( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls07210( ) ;
								}
							}
							else
							{
								if ( nIsMod_210 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate07210( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable07210( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors07210( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The row is no longer stored. Deleting it is tolerated, but updating
							// it raises GXM_recdeleted.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working values back into the Historico item at the current
					// cursor, whatever the outcome of the checks above.
					VarsToRow210( ((SdtTNUC007_Produtos_Historico)((GXBaseCollection<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)(Object)((GXBaseCollection<SdtTNUC007_Produtos>)bcTNUC007.gxTpr_Produtos).Item(nGXsfl_24_idx)).gxTpr_Historico).Item(nGXsfl_210_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms the Produtos collection with the same insert, update and delete rules as the
		/// other collections. For a product that passes its own checks, it also confirms that
		/// product's Historico rows.
		/// </summary>
		protected void CONFIRM_0724( )
		{
			nGXsfl_24_idx = 0;
			while ( nGXsfl_24_idx < ((System.Collections.Generic.List<SdtTNUC007_Produtos>)bcTNUC007.gxTpr_Produtos).Count )
			{
				ReadRow0724( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound24 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_24 != 0 ) )
				{
					GetKey0724( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound24 == 0 )
						{
							// Only a key that is not yet stored can be inserted. For example,
							// RcdFound24 == 1 on an INS row leads to the duplicate-key error
							// below.
							Gx_mode = "INS";
							BeforeValidate0724( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0724( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0724( ) ;
								if ( AnyError == 0 )
								{
									// CONFIRM_07210 rewrites Gx_mode for each Historico row, so
									// the product's mode is saved before the nested walk.
									sMode24 = Gx_mode ;
									CONFIRM_07210( ) ;
									if ( AnyError == 0 )
									{
										Gx_mode = sMode24 ;
										IsConfirmed = 1;
									}
									// Restored even if the nested walk failed, so the product row
									// is written back under its own mode.
									Gx_mode = sMode24 ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound24 != 0 )
						{
							if ( IsDlt( )  )
							{
								// The stored product is loaded before the delete controls run.
								// Historico rows are not walked on this delete path.
								Gx_mode = "DLT";
								getByPrimaryKey0724( ) ;
								Load0724( ) ;
								BeforeValidate0724( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0724( ) ;
								}
							}
							else
							{
								if ( nIsMod_24 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0724( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0724( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0724( ) ;
										if ( AnyError == 0 )
										{
											// Same save, nested walk and restore as the insert
											// path, applied to a modified existing product.
											sMode24 = Gx_mode ;
											CONFIRM_07210( ) ;
											if ( AnyError == 0 )
											{
												Gx_mode = sMode24 ;
												IsConfirmed = 1;
											}
											Gx_mode = sMode24 ;
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the product's working values back into its collection item at
					// nGXsfl_24_idx.
					VarsToRow24( ((SdtTNUC007_Produtos)((GXBaseCollection<SdtTNUC007_Produtos>)bcTNUC007.gxTpr_Produtos).Item(nGXsfl_24_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms the Meiospagamento collection. It has no nested collection, so a row that
		/// passes its checks sets IsConfirmed directly.
		/// </summary>
		protected void CONFIRM_0781( )
		{
			nGXsfl_81_idx = 0;
			while ( nGXsfl_81_idx < ((System.Collections.Generic.List<SdtTNUC007_MeiosPagamento>)bcTNUC007.gxTpr_Meiospagamento).Count )
			{
				ReadRow0781( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound81 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// An INS row with nIsMod_81 == 0 is left untouched and is not written back.
				if ( ! IsIns( ) || ( nIsMod_81 != 0 ) )
				{
					GetKey0781( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound81 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0781( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0781( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0781( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound81 != 0 )
						{
							if ( IsDlt( )  )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0781( ) ;
								Load0781( ) ;
								BeforeValidate0781( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0781( ) ;
								}
							}
							else
							{
								if ( nIsMod_81 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0781( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0781( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0781( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// A stored row that has disappeared is an error unless the row was
							// meant to be deleted.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working values back into the Meiospagamento item at the current
					// cursor.
					VarsToRow81( ((SdtTNUC007_MeiosPagamento)((GXBaseCollection<SdtTNUC007_MeiosPagamento>)bcTNUC007.gxTpr_Meiospagamento).Item(nGXsfl_81_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms the Codigossucursal collection. It is the first collection CONFIRM_070 checks,
		/// so an error here stops the other two collections.
		/// </summary>
		protected void CONFIRM_07215( )
		{
			nGXsfl_215_idx = 0;
			while ( nGXsfl_215_idx < ((System.Collections.Generic.List<SdtTNUC007_CodigosSucursal>)bcTNUC007.gxTpr_Codigossucursal).Count )
			{
				ReadRow07215( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound215 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_215 != 0 ) )
				{
					GetKey07215( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound215 == 0 )
						{
							// The mode is pinned to INS here before validation, even when it was
							// already INS, so the checks below see a consistent mode.
							Gx_mode = "INS";
							BeforeValidate07215( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable07215( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors07215( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound215 != 0 )
						{
							if ( IsDlt( )  )
							{
								Gx_mode = "DLT";
								getByPrimaryKey07215( ) ;
								Load07215( ) ;
								BeforeValidate07215( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls07215( ) ;
								}
							}
							else
							{
								if ( nIsMod_215 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate07215( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable07215( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors07215( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working values back into the Codigossucursal item at the current
					// cursor.
					VarsToRow215( ((SdtTNUC007_CodigosSucursal)((GXBaseCollection<SdtTNUC007_CodigosSucursal>)bcTNUC007.gxTpr_Codigossucursal).Item(nGXsfl_215_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current A-prefixed values into their Z-prefixed twins, with GX_JID choosing which
		/// group to copy. A value of 0 runs every positive group, and -106 takes the fuller copy
		/// below.
		/// </summary>
		protected void ZM077( short GX_JID )
		{
			// This group leaves Z1EmpCodigo and Z1653EmpPersonalizacionAdenda alone. For example,
			// ZM077(106) refreshes every other field but keeps the previous key snapshot.
			if ( ( GX_JID == 106 ) || ( GX_JID == 0 ) )
			{
				Z2EmpNomComercial = A2EmpNomComercial;
				Z560EmpTelefone = A560EmpTelefone;
				Z561EmpTelefone2 = A561EmpTelefone2;
				Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
				Z563EmpNomSucursal = A563EmpNomSucursal;
				Z564EmpCidade = A564EmpCidade;
				Z565EmpDepartamento = A565EmpDepartamento;
				Z566EmpDomFiscal = A566EmpDomFiscal;
				Z158EmpLimiteCAE = A158EmpLimiteCAE;
				Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
				Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
				Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
				Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
				Z387EmpFormaEnvio = A387EmpFormaEnvio;
				Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
				Z507EmpChaveAcesso = A507EmpChaveAcesso;
				Z840EmpImpTipo = A840EmpImpTipo;
				Z843EmpDirPDF = A843EmpDirPDF;
				Z844EmpGerDirPDF = A844EmpGerDirPDF;
				Z864EmpBase64PDF = A864EmpBase64PDF;
				Z865EmpBase64QRCode = A865EmpBase64QRCode;
				Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				Z965EmpDirXML = A965EmpDirXML;
				Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
				Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
				Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
				Z1007EmpWebCodigo = A1007EmpWebCodigo;
				Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
				Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
				Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
				Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
				Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
				Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
				Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
				Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
				Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
				Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
				Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
				Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
				Z1205EmpImpParceiro = A1205EmpImpParceiro;
				Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
				Z1207EmpImpSitio = A1207EmpImpSitio;
				Z1208EmpImpEmail = A1208EmpImpEmail;
				Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
				Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
				Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
				Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
				Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
				Z1285EmpSucStatus = A1285EmpSucStatus;
				Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
				Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
				Z1449EmpImpCotacao = A1449EmpImpCotacao;
				Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
				Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
				Z1520EmpSucVerDados = A1520EmpSucVerDados;
				Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
				Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
				Z1550EmpImpFonte = A1550EmpImpFonte;
				Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
				Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
				Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
				Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
				Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
				Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
				Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
				Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
				Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
				Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
				Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
				Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
				Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
				Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
				Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
				Z1902EmpMigradaNube = A1902EmpMigradaNube;
				Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
				Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
				Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
				Z156EmpRuc = A156EmpRuc;
				Z271EmpLogo = A271EmpLogo;
				Z272EmpLogoTipo = A272EmpLogoTipo;
				Z1010EmpWebLogo = A1010EmpWebLogo;
				Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
				Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
				Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
				Z839EmpImpPadrao = A839EmpImpPadrao;
			}
			if ( ( GX_JID == 107 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 108 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 109 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 110 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 111 ) || ( GX_JID == 0 ) )
			{
			}
			// Full copy: the same fields as group 106 plus the key Z1EmpCodigo and
			// Z1653EmpPersonalizacionAdenda.
			if ( GX_JID == -106 )
			{
				Z1EmpCodigo = A1EmpCodigo;
				Z2EmpNomComercial = A2EmpNomComercial;
				Z560EmpTelefone = A560EmpTelefone;
				Z561EmpTelefone2 = A561EmpTelefone2;
				Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
				Z563EmpNomSucursal = A563EmpNomSucursal;
				Z564EmpCidade = A564EmpCidade;
				Z565EmpDepartamento = A565EmpDepartamento;
				Z566EmpDomFiscal = A566EmpDomFiscal;
				Z158EmpLimiteCAE = A158EmpLimiteCAE;
				Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
				Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
				Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
				Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
				Z387EmpFormaEnvio = A387EmpFormaEnvio;
				Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
				Z507EmpChaveAcesso = A507EmpChaveAcesso;
				Z840EmpImpTipo = A840EmpImpTipo;
				Z843EmpDirPDF = A843EmpDirPDF;
				Z844EmpGerDirPDF = A844EmpGerDirPDF;
				Z864EmpBase64PDF = A864EmpBase64PDF;
				Z865EmpBase64QRCode = A865EmpBase64QRCode;
				Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				Z965EmpDirXML = A965EmpDirXML;
				Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
				Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
				Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
				Z1007EmpWebCodigo = A1007EmpWebCodigo;
				Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
				Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
				Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
				Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
				Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
				Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
				Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
				Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
				Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
				Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
				Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
				Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
				Z1205EmpImpParceiro = A1205EmpImpParceiro;
				Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
				Z1207EmpImpSitio = A1207EmpImpSitio;
				Z1208EmpImpEmail = A1208EmpImpEmail;
				Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
				Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
				Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
				Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
				Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
				Z1285EmpSucStatus = A1285EmpSucStatus;
				Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
				Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
				Z1449EmpImpCotacao = A1449EmpImpCotacao;
				Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
				Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
				Z1520EmpSucVerDados = A1520EmpSucVerDados;
				Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
				Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
				Z1550EmpImpFonte = A1550EmpImpFonte;
				Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
				Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
				Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
				Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
				Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
				Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
				Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
				Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
				Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
				Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
				Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
				Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
				Z1653EmpPersonalizacionAdenda = A1653EmpPersonalizacionAdenda;
				Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
				Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
				Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
				Z1902EmpMigradaNube = A1902EmpMigradaNube;
				Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
				Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
				Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
				Z156EmpRuc = A156EmpRuc;
				Z271EmpLogo = A271EmpLogo;
				Z272EmpLogoTipo = A272EmpLogoTipo;
				Z1010EmpWebLogo = A1010EmpWebLogo;
				Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
				Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
				Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
				Z839EmpImpPadrao = A839EmpImpPadrao;
			}
		}

		/// <summary>
		/// Resets the program name and Gx_BScreen. GetInsDefault and AfterTrn call it before
		/// standaloneModal.
		/// </summary>
		protected void standaloneNotModal( )
		{
			AV13Pgmname = "TNUC007_BC";
			Gx_BScreen = 0;
		}
	}

}
