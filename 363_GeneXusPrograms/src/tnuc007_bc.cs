/*
 * Validates a silent (UI-less) transaction for a header record keyed by EmpCodigo and its child
 * collections: Codigossucursal, Meiospagamento, and Produtos, where each product holds a nested
 * Historico list. CONFIRM_070 checks the header first, then confirms each collection in turn.
 * Every row gets its own insert, update or delete mode and its own validation, and any failure
 * sets AnyError and adds a message to GX_msglist. All of these methods share the Gx_mode field and
 * the row-index fields, so each caller saves the header mode before confirming a collection and
 * restores it afterwards.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Row cursors for the four collections start at 1, but each CONFIRM method resets its own
		/// cursor to 0 before walking the collection.
		/// </summary>
		int nGXsfl_210_idx=1 ;
		/// <summary>
		/// Besides driving the product loop, this index selects which product's Historico list
		/// CONFIRM_07210 walks.
		/// </summary>
		int nGXsfl_24_idx=1 ;
		int nGXsfl_81_idx=1 ;
		int nGXsfl_215_idx=1 ;
		/// <summary>
		/// Standalone construction creates its own context, loads the data stores itself and marks
		/// the object as the main program.
		/// </summary>
		public tnuc007_bc( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded construction reuses the caller's context and does not reload the data stores,
		/// so that context must already have the Logs and Default stores registered.
		/// </summary>
		public tnuc007_bc( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares a fresh row with default values: the row is read and the non-key fields are
		/// initialized between the two standalone passes before the row is added back. Insert mode
		/// is set only at the end, after all the other steps.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow077( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey077( ) ;
			standaloneModal( ) ;
			AddRow077( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs only once a transaction has ended. It posts the pending end message if that message
		/// is not blank, then recomputes the standalone values.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0 ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the current key is copied into Z1EmpCodigo and the mode
				// switches to UPD, so the object is then treated as an existing record.
				if ( IsIns( ) )
				{
					Z1EmpCodigo = A1EmpCodigo;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a message is never shown twice.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Confirms the header first. A delete only runs the delete checks, while inserts and
		/// updates run the extended-table checks.
		/// </summary>
		protected void CONFIRM_070( )
		{
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls077( ) ;
				}
				else
				{
					CheckExtendedTable077( ) ;
					if ( AnyError == 0 )
					{
						// These five ZM077 calls run only when the extended-table checks found no
						// error.
						ZM077( 130) ;
						ZM077( 131) ;
						ZM077( 132) ;
						ZM077( 133) ;
						ZM077( 134) ;
					}
					CloseExtendedTableCursors077( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode7 = Gx_mode;
				// Children are confirmed in this order: branch codes, then payment methods, then
				// products. The chain stops at the first collection that sets AnyError.
				CONFIRM_07215( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_0781( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_0724( ) ;
						if ( AnyError == 0 )
						{
							Gx_mode = sMode7;
						}
					}
				}
				Gx_mode = sMode7;
			}
		}

		/// <summary>
		/// Walks the Historico rows of the product selected by nGXsfl_24_idx. It must therefore run
		/// inside the CONFIRM_0724 loop, after that index points at the current product.
		/// </summary>
		protected void CONFIRM_07210( )
		{
			nGXsfl_210_idx = 0 ;
			while ( nGXsfl_210_idx < ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Count )
			{
				ReadRow07210( ) ;
				// When no mode is set, it is derived from whether a stored row was found. For
				// example, RcdFound210 = 0 gives INS.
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
				// Rows in insert mode that are not flagged as modified are skipped entirely: they
				// are neither validated nor written back.
				if ( ! IsIns( ) || ( nIsMod_210 != 0 ) )
				{
					GetKey07210( ) ;
					// Insert path. The row is validated only if no record with the same key
					// exists; an existing record is reported as DuplicatePrimaryKey.
					if ( IsIns( ) && ! IsDlt( ) )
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
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						// Non-insert path. For a delete, the stored row is loaded before the
						// delete controls run. For an update, validation runs only when the row is
						// flagged as modified.
						if ( RcdFound210 != 0 )
						{
							if ( IsDlt( ) )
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
										}
									}
								}
							}
						}
						else
						{
							// A missing stored row is an error for updates, but is accepted for
							// deletes.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
					// Copies the working variables back into the same Historico item, so any
					// values computed during validation reach the business-component collection.
					VarsToRow210( ((SdtTNUC007_Produtos_Historico)((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Item(nGXsfl_210_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms products using the same per-row decision as the Historico loop. In addition,
		/// for each product that passes its own checks on insert or update, it confirms that
		/// product's Historico rows.
		/// </summary>
		protected void CONFIRM_0724( )
		{
			nGXsfl_24_idx = 0 ;
			while ( nGXsfl_24_idx < bcTNUC007.gxTpr_Produtos.Count )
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
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound24 == 0 )
						{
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
									// The nested Historico loop changes Gx_mode, so the product's
									// mode is saved and then restored whatever the outcome.
									sMode24 = Gx_mode;
									CONFIRM_07210( ) ;
									if ( AnyError == 0 )
									{
										Gx_mode = sMode24;
									}
									Gx_mode = sMode24;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						if ( RcdFound24 != 0 )
						{
							if ( IsDlt( ) )
							{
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
											sMode24 = Gx_mode;
											CONFIRM_07210( ) ;
											if ( AnyError == 0 )
											{
												Gx_mode = sMode24;
											}
											Gx_mode = sMode24;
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
								AnyError = 1 ;
							}
						}
					}
					// Writes the product's working variables back into its collection item.
					VarsToRow24( ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms payment-method rows. The mode decision, duplicate-key error and deleted-record
		/// error follow the same rules as the other collections.
		/// </summary>
		protected void CONFIRM_0781( )
		{
			nGXsfl_81_idx = 0 ;
			while ( nGXsfl_81_idx < bcTNUC007.gxTpr_Meiospagamento.Count )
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
				if ( ! IsIns( ) || ( nIsMod_81 != 0 ) )
				{
					GetKey0781( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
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
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						if ( RcdFound81 != 0 )
						{
							if ( IsDlt( ) )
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
								AnyError = 1 ;
							}
						}
					}
					VarsToRow81( ((SdtTNUC007_MeiosPagamento)bcTNUC007.gxTpr_Meiospagamento.Item(nGXsfl_81_idx))) ;
				}
			}
		}

		/// <summary>
		/// Confirms branch-code rows with the same per-row rules. CONFIRM_070 runs this collection
		/// first.
		/// </summary>
		protected void CONFIRM_07215( )
		{
			nGXsfl_215_idx = 0 ;
			while ( nGXsfl_215_idx < bcTNUC007.gxTpr_Codigossucursal.Count )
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
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound215 == 0 )
						{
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
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						if ( RcdFound215 != 0 )
						{
							if ( IsDlt( ) )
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
								AnyError = 1 ;
							}
						}
					}
					// Writes the branch-code row's working variables back into its collection
					// item.
					VarsToRow215( ((SdtTNUC007_CodigosSucursal)bcTNUC007.gxTpr_Codigossucursal.Item(nGXsfl_215_idx))) ;
				}
			}
		}
	}

}
