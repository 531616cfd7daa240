// The fields of tnuc007_bc and the members of its top level that no copy of the business component holds
// (the other pieces use them): written from their uses in the pieces beside this one, in their style.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// A row of another table still refers to the company (cursors 20 to 40, one a table): the delete is refused.
		/// </summary>
		protected void OnDeleteControls077( )
		{
			// Runs before any reference check. Each check then reads the pair n1EmpCodigo and
			// A1EmpCodigo, so that pair must already hold the key of the company being deleted
			// when this method is entered.
			standaloneModal( ) ;
			// tables[i] is the name reported for cursor 20+i, so the array order must follow the
			// cursor numbers. For example, i = 0 pairs cursor 20 with TNUC030Empresas and i = 20
			// pairs cursor 40 with TNUC001. Moving a name without moving its cursor would report
			// the wrong table.
			string[] tables = new string[] {"TNUC030Empresas", "TCAE001RangosSucursales", "TCFE006", "TCAE001Empresas", "TNUC010", "TNUC009", "TNUC021", "TNUC031", "TCFE004", "TCFE001RetornosDGI", "TNUC026Empresas", "TCFE001Refer", "TCFE001MeioPag", "TCFE001DescAdi", "TCFE001SubTot", "TCFE001Itens", "TCFE001RetPerc", "TNUC002Empresas", "TNUC007Produtos", "TCFE002", "TNUC001"};
			// AnyError is tested before each cursor, so the first referencing table found ends the
			// loop and at most one message is added. If AnyError is already nonzero on entry, no
			// cursor runs at all.
			for ( int i = 0 ; ( AnyError == 0 ) && ( i < tables.Length ) ; i++ )
			{
				// Every cursor gets the same two parameters: the null flag of the company key
				// first, then the key itself.
				pr_default.execute(20+i, new Object[] {n1EmpCodigo, A1EmpCodigo});
				// Only status 101 counts as a pass. Any other status is treated as a row that
				// refers to the company.
				if ( (pr_default.getStatus(20+i) != 101) )
				{
					// The message is built from the GXM_del text with the table name as its
					// argument. It is tagged CannotDeleteReferencedRecord and given type 1.
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {tables[i]}), "CannotDeleteReferencedRecord", 1, "");
					// Setting AnyError ends the loop after this cursor is closed. It also tells
					// every later step that the delete was refused.
					AnyError = 1;
				}
				// Runs on every pass, including the failing one, so no reference cursor stays open
				// once the loop ends.
				pr_default.close(20+i);
			}
		}

		/// <summary>
		/// Writes the CodigosSucursal rows of bcTNUC007 in two passes. The first pass picks a mode
		/// for each row and inserts, deletes or updates it. The second pass runs only if AnyError
		/// is still 0: it removes deleted rows from the collection and reloads every kept row from
		/// the database. The level's work state is cleared at the end in both cases.
		/// </summary>
		protected void ProcessNestedLevel07215( )
		{
			// Nothing in this loop raises the index, so the loop ends only through what the called
			// methods do to nGXsfl_215_idx. The Item and RemoveElement calls below use the index
			// as it stands after ReadRow07215.
			nGXsfl_215_idx = 0;
			// Count is read on every test. An empty collection skips both passes and leaves only
			// the reset at the end.
			while ( nGXsfl_215_idx < bcTNUC007.gxTpr_Codigossucursal.Count )
			{
				ReadRow07215( ) ;
				// The mode counts as blank after trailing spaces are trimmed. A blank mode is then
				// inferred from RcdFound215: 0 gives INS and any other value gives UPD. A row
				// whose mode is already set keeps it.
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
				// A row in insert mode is written only when nIsMod_215 is nonzero, while rows in
				// update or delete mode always reach the write step. For example, a row with INS
				// and nIsMod_215 = 0 runs neither standaloneNotModal07215 nor Insert07215, and
				// only its keys are copied back below.
				if ( ! IsIns( ) || ( nIsMod_215 != 0 ) )
				{
					// Runs before the write routine for every row that will be written, so
					// anything it sets is in place for the insert, delete or update call.
					standaloneNotModal07215( ) ;
					// Insert is tested first, then delete, and anything else is updated. Gx_mode
					// is written again as the exact three-letter code of the branch taken.
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert07215( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete07215( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update07215( ) ;
						}
					}
				}
				// Runs for every row, written or skipped. It copies the key variables into the
				// collection item at the current index before the next row is read.
				KeyVarsToRow215( ((SdtTNUC007_CodigosSucursal)bcTNUC007.gxTpr_Codigossucursal.Item(nGXsfl_215_idx))) ;
			}
			// AnyError is shared by the parent and all child levels, so an error anywhere,
			// including an earlier level, skips this pass. When skipped, deleted rows stay in the
			// collection and no row is reloaded.
			if ( AnyError == 0 )
			{
				// The index restarts at 0, so the second pass walks the whole collection again.
				// Each row's mode is derived the same way as in the first pass.
				nGXsfl_215_idx = 0;
				// Count is read again on each test because RemoveElement below shrinks the
				// collection during this pass.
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
					// Rows in delete mode leave the collection here, after their delete succeeded
					// in the first pass.
					if ( IsDlt( ) )
					{
						bcTNUC007.gxTpr_Codigossucursal.RemoveElement(nGXsfl_215_idx);
						// Steps back because RemoveElement shifts later rows down. With rows A, B,
						// C and B deleted at index k, C moves to k. The index drops to k-1, so the
						// next step of the index lands on C instead of skipping it.
						nGXsfl_215_idx = (int)(nGXsfl_215_idx-1);
					}
					else
					{
						// Every kept row, inserted ones included, is in UPD mode while it is read
						// back by its key. Its values are then copied into the collection item
						// with VarsToRow215.
						Gx_mode = "UPD";
						getByPrimaryKey07215( ) ;
						VarsToRow215( ((SdtTNUC007_CodigosSucursal)bcTNUC007.gxTpr_Codigossucursal.Item(nGXsfl_215_idx))) ;
					}
				}
			}
			// Runs after both passes, on success and on failure alike. Zeroing nRcdExists_215 and
			// nIsMod_215 means the next call starts with no row counted as existing or modified.
			InitAll07215( ) ;
			nRcdExists_215 = 0;
			nIsMod_215 = 0;
		}

		/// <summary>
		/// Writes the MeiosPagamento rows of bcTNUC007 with the same two passes as the
		/// CodigosSucursal level. First, each changed row is written in its mode. Then, only while
		/// AnyError is 0, deleted rows are dropped and kept rows are reloaded. ProcessLevel077 runs
		/// this level second, so a failure in a CodigosSucursal row skips this level's second pass,
		/// though its first pass still writes.
		/// </summary>
		protected void ProcessNestedLevel0781( )
		{
			// The index is advanced only by the called methods, never in this loop. The item calls
			// below use the index as ReadRow0781 leaves it.
			nGXsfl_81_idx = 0;
			while ( nGXsfl_81_idx < bcTNUC007.gxTpr_Meiospagamento.Count )
			{
				ReadRow0781( ) ;
				// A blank mode is inferred from RcdFound81: 0 gives INS and any other value gives
				// UPD. A row that already carries a mode keeps it.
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
				// An insert-mode row with nIsMod_81 still 0 is skipped entirely. Update and delete
				// rows are always passed on to the write routines.
				if ( ! IsIns( ) || ( nIsMod_81 != 0 ) )
				{
					// Prepares the row before any of the three write routines runs.
					standaloneNotModal0781( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0781( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0781( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0781( ) ;
						}
					}
				}
				// Copies the key variables back into the MeiosPagamento item for every row,
				// skipped ones included.
				KeyVarsToRow81( ((SdtTNUC007_MeiosPagamento)bcTNUC007.gxTpr_Meiospagamento.Item(nGXsfl_81_idx))) ;
			}
			// Skipped when any level, this one or an earlier one, has set AnyError. The collection
			// then keeps its deleted rows and nothing is refreshed.
			if ( AnyError == 0 )
			{
				nGXsfl_81_idx = 0;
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
					// A row in delete mode is removed from the collection. The step back of the
					// index keeps the row that slides into its place from being skipped on the
					// next step.
					if ( IsDlt( ) )
					{
						bcTNUC007.gxTpr_Meiospagamento.RemoveElement(nGXsfl_81_idx);
						nGXsfl_81_idx = (int)(nGXsfl_81_idx-1);
					}
					else
					{
						// Kept rows are read back by key in UPD mode, and the stored values
						// replace the item's values through VarsToRow81.
						Gx_mode = "UPD";
						getByPrimaryKey0781( ) ;
						VarsToRow81( ((SdtTNUC007_MeiosPagamento)bcTNUC007.gxTpr_Meiospagamento.Item(nGXsfl_81_idx))) ;
					}
				}
			}
			// Clears the level's work variables and zeroes the existence and modified flags,
			// whether or not an error occurred.
			InitAll0781( ) ;
			nRcdExists_81 = 0;
			nIsMod_81 = 0;
		}

		/// <summary>
		/// Writes the Produtos rows of bcTNUC007 with the same two passes as the other child
		/// levels. It runs last in ProcessLevel077, so an error from the CodigosSucursal or
		/// MeiosPagamento level skips its second pass but not its first.
		/// </summary>
		protected void ProcessNestedLevel0724( )
		{
			// Starts at the first item. As in the other levels, the index moves only through the
			// called methods, and KeyVarsToRow24, RemoveElement and Item use it as ReadRow0724
			// leaves it.
			nGXsfl_24_idx = 0;
			while ( nGXsfl_24_idx < bcTNUC007.gxTpr_Produtos.Count )
			{
				ReadRow0724( ) ;
				// A blank mode becomes INS when RcdFound24 is 0 and UPD otherwise. A mode already
				// present on the row is kept.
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
				// New rows whose modified flag nIsMod_24 is 0 are neither prepared nor inserted.
				// Rows to update or delete are always written.
				if ( ! IsIns( ) || ( nIsMod_24 != 0 ) )
				{
					// Prepares the row for whichever of the three write routines follows.
					standaloneNotModal0724( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0724( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0724( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0724( ) ;
						}
					}
				}
				// Copies the keys into the Produtos item at the current index after every row.
				KeyVarsToRow24( ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx))) ;
			}
			// AnyError at this point reflects the parent and all three child levels, since every
			// level shares it.
			if ( AnyError == 0 )
			{
				nGXsfl_24_idx = 0;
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
					// A Produtos row in delete mode is taken out of the collection, and the index
					// steps back so the shifted row is still visited.
					if ( IsDlt( ) )
					{
						bcTNUC007.gxTpr_Produtos.RemoveElement(nGXsfl_24_idx);
						nGXsfl_24_idx = (int)(nGXsfl_24_idx-1);
					}
					else
					{
						// Kept rows, including newly inserted ones, are re-read in UPD mode.
						// VarsToRow24 then puts the stored values into the item.
						Gx_mode = "UPD";
						getByPrimaryKey0724( ) ;
						VarsToRow24( ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx))) ;
					}
				}
			}
			// Resets the level, including the existence and modified flags, so no value carries
			// over into the next save.
			InitAll0724( ) ;
			nRcdExists_24 = 0;
			nIsMod_24 = 0;
		}

		/// <summary>
		/// Writes the three child collections of the company, in the order CodigosSucursal,
		/// MeiosPagamento, Produtos. Each nested level overwrites Gx_mode row by row, so the
		/// company's mode is saved first and put back at the end. Without this, any test of the
		/// mode made after this method, such as IsIns() in EndLevel077, would see the last child
		/// row's mode. An error in one level does not stop the next level's first pass, because
		/// only the second passes test AnyError.
		/// </summary>
		protected void ProcessLevel077( )
		{
			/* Save parent mode. */
			sMode7 = Gx_mode;
			ProcessNestedLevel07215( ) ;
			ProcessNestedLevel0781( ) ;
			ProcessNestedLevel0724( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode7;
		}

		/// <summary>
		/// Finishes the company level. It closes cursor 8 when it was opened, and runs
		/// BeforeComplete077 and marks the transaction ended only while AnyError stays 0. Otherwise
		/// it resets the location and user-return state held in context.
		/// </summary>
		protected void EndLevel077( )
		{
			// Cursor 8, the locking read, is opened only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete077( ) ;
			}
			// Tested again rather than merged with the test above, so an error set during
			// BeforeComplete077 keeps trnEnded from becoming 1.
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			// Covers errors from any step, BeforeComplete077 included. The context's location is
			// emptied and its user-return value set to 0.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		protected short IsConfirmed ;
		/// <summary>
		/// Shared error flag for the whole business component: 0 means no error so far, and the
		/// methods above set it only to 1. Every level reads the same flag, so an error in one
		/// place stops the reference checks and skips the second pass of every child level that
		/// runs after it.
		/// </summary>
		protected short AnyError ;
		protected short nKeyPressed ;
		protected short Gx_BScreen ;
		/// <summary>
		/// One found flag per level number: 7 for the company row, 215, 81 and 24 for the three
		/// child collections, and 210 for a further level. In the child loops, a value of 0 turns a
		/// row with a blank mode into an insert and any other value into an update.
		/// </summary>
		protected short RcdFound7 ;
		protected short RcdFound215 ;
		protected short RcdFound81 ;
		protected short RcdFound24 ;
		protected short RcdFound210 ;
		/// <summary>
		/// Per-level modified flags. A child row in insert mode is written only when its level's
		/// flag is nonzero, and each ProcessNestedLevel method zeroes its own flag when it ends.
		/// </summary>
		protected short nIsMod_215 ;
		protected short nIsMod_81 ;
		protected short nIsMod_24 ;
		protected short nIsMod_210 ;
		/// <summary>
		/// Per-level existence flags. Each child level zeroes its own flag at the end so no value
		/// carries over into the next save.
		/// </summary>
		protected short nRcdExists_215 ;
		protected short nRcdExists_81 ;
		protected short nRcdExists_24 ;
		protected short nRcdExists_210 ;
		/// <summary>
		/// Dirty flags, one per level, numbered like the found, modified and existence flags above.
		/// </summary>
		protected short nIsDirty_7 ;
		protected short nIsDirty_215 ;
		protected short nIsDirty_81 ;
		protected short nIsDirty_24 ;
		protected short nIsDirty_210 ;
		protected short Gxremove210 ;
		/// <summary>
		/// Set to 1 by EndLevel077 only when the save, BeforeComplete077 included, left AnyError at
		/// 0. It is an int, unlike the short flags above.
		/// </summary>
		protected int trnEnded ;
		protected bool mustCommit ;
		protected bool Gx_longc ;
		protected string scmdbuf ;
		protected string PreviousTooltip ;
		protected string PreviousCaption ;
		/// <summary>
		/// Current mode: INS, UPD, DLT or blank, and the child loops infer blank from the level's
		/// found flag. It is shared by the parent and every child level and is overwritten for each
		/// child row.
		/// </summary>
		protected string Gx_mode ;
		/// <summary>
		/// Holds the company's mode while ProcessLevel077 runs the child levels. That method writes
		/// it at its start and reads it back at its end.
		/// </summary>
		protected string sMode7 ;
		/// <summary>
		/// Mode save slots for the other levels, one per level number, in the same pattern as
		/// sMode7.
		/// </summary>
		protected string sMode215 ;
		protected string sMode81 ;
		protected string sMode24 ;
		protected string sMode210 ;
		protected string AV13Pgmname ;
		/// <summary>
		/// The business component object whose collections gxTpr_Codigossucursal,
		/// gxTpr_Meiospagamento and gxTpr_Produtos the child levels walk. After a save with no
		/// error, deleted rows are gone from it and kept rows hold the values read back by key.
		/// </summary>
		protected SdtTNUC007 bcTNUC007 ;
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor by number: execute runs it with a parameter array, getStatus reports
		/// its result and close releases it. Cursor numbers are fixed across the class, so
		/// renumbering a cursor means changing every execute, getStatus and close call that uses
		/// that number.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		protected GeneXus.Application.msglist BackMsgLst ;
		protected GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// Current values of the date and time attributes of the company row and its child rows.
		/// Each has a Z field of the same name and type below, so a type change must reach both and
		/// every cursor array that carries the attribute.
		/// </summary>
		protected DateTime A1080EmpFchHorCambiado ;
		protected DateTime A1087EmpDtaHraLimpeza ;
		protected DateTime A1549EmpDatSolLicenca ;
		protected DateTime A1652EmpCerFchVencimiento ;
		protected DateTime A1662EmpHistDataHora ;
		protected DateTime A1688EmpSucFechaVigencia ;
		protected DateTime A2111EmpDatAtivacaoLic ;
		protected DateTime A2112EmpDatInativacaoLic ;
		/// <summary>
		/// Z copies of the date fields above, one for one in name and type.
		/// </summary>
		protected DateTime Z1080EmpFchHorCambiado ;
		protected DateTime Z1087EmpDtaHraLimpeza ;
		protected DateTime Z1549EmpDatSolLicenca ;
		protected DateTime Z1652EmpCerFchVencimiento ;
		protected DateTime Z1662EmpHistDataHora ;
		protected DateTime Z1688EmpSucFechaVigencia ;
		protected DateTime Z2111EmpDatAtivacaoLic ;
		protected DateTime Z2112EmpDatInativacaoLic ;
		/// <summary>
		/// Cursor result arrays, named by group number and then attribute. Groups 10, 11, 17 and 43
		/// carry the same company-row column set, and these three dates are the date columns of
		/// that set. A column added to that set needs an array in all four groups.
		/// </summary>
		protected DateTime[] BC000710_A1080EmpFchHorCambiado ;
		protected DateTime[] BC000710_A1087EmpDtaHraLimpeza ;
		protected DateTime[] BC000710_A1652EmpCerFchVencimiento ;
		protected DateTime[] BC000711_A1080EmpFchHorCambiado ;
		protected DateTime[] BC000711_A1087EmpDtaHraLimpeza ;
		protected DateTime[] BC000711_A1652EmpCerFchVencimiento ;
		protected DateTime[] BC000717_A1080EmpFchHorCambiado ;
		protected DateTime[] BC000717_A1087EmpDtaHraLimpeza ;
		protected DateTime[] BC000717_A1652EmpCerFchVencimiento ;
		/// <summary>
		/// Groups 2, 3, 62 and 67 carry the history columns: EmpHistSeq, ProCodigo, EmpCodigo, the
		/// user code, commercial mode, action, statuses, environment, partner key and this
		/// timestamp. The timestamp has no null flag in any of these groups.
		/// </summary>
		protected DateTime[] BC00072_A1662EmpHistDataHora ;
		protected DateTime[] BC00073_A1662EmpHistDataHora ;
		protected DateTime[] BC000743_A1080EmpFchHorCambiado ;
		protected DateTime[] BC000743_A1087EmpDtaHraLimpeza ;
		protected DateTime[] BC000743_A1652EmpCerFchVencimiento ;
		/// <summary>
		/// Groups 8, 9, 44 and 49 carry EmpCodigo, EmpSucSequencial, EmpSucCodDGI and this date.
		/// Unlike the history timestamp, this date has a null flag in each of those groups.
		/// </summary>
		protected DateTime[] BC000744_A1688EmpSucFechaVigencia ;
		protected DateTime[] BC000749_A1688EmpSucFechaVigencia ;
		/// <summary>
		/// Groups 4, 5, 56 and 61 carry EmpCodigo together with ProCodigo and the licence columns.
		/// These three dates each have a null flag in the same groups.
		/// </summary>
		protected DateTime[] BC00074_A1549EmpDatSolLicenca ;
		protected DateTime[] BC00074_A2111EmpDatAtivacaoLic ;
		protected DateTime[] BC00074_A2112EmpDatInativacaoLic ;
		protected DateTime[] BC000756_A1549EmpDatSolLicenca ;
		protected DateTime[] BC000756_A2111EmpDatAtivacaoLic ;
		protected DateTime[] BC000756_A2112EmpDatInativacaoLic ;
		protected DateTime[] BC00075_A1549EmpDatSolLicenca ;
		protected DateTime[] BC00075_A2111EmpDatAtivacaoLic ;
		protected DateTime[] BC00075_A2112EmpDatInativacaoLic ;
		protected DateTime[] BC000761_A1549EmpDatSolLicenca ;
		protected DateTime[] BC000761_A2111EmpDatAtivacaoLic ;
		protected DateTime[] BC000761_A2112EmpDatInativacaoLic ;
		protected DateTime[] BC000762_A1662EmpHistDataHora ;
		protected DateTime[] BC000767_A1662EmpHistDataHora ;
		protected DateTime[] BC00078_A1688EmpSucFechaVigencia ;
		protected DateTime[] BC00079_A1688EmpSucFechaVigencia ;
		/// <summary>
		/// Current values of the boolean attributes. Of these, only A1902EmpMigradaNube has an n
		/// field, so the others have no null flag anywhere in the class.
		/// </summary>
		protected bool A1006EmpWebSincronizar ;
		protected bool A1012EmpWebSncTicket ;
		protected bool A1013EmpWebSncFactura ;
		protected bool A1014EmpWebSncRemito ;
		protected bool A1015EmpWebSncResguardo ;
		protected bool A1459EmpWebSncBoleta ;
		protected bool A1902EmpMigradaNube ;
		protected bool A2156EmpLicMigradaInHouse ;
		/// <summary>
		/// Z copies of the boolean attributes, same names and types.
		/// </summary>
		protected bool Z1006EmpWebSincronizar ;
		protected bool Z1012EmpWebSncTicket ;
		protected bool Z1013EmpWebSncFactura ;
		protected bool Z1014EmpWebSncRemito ;
		protected bool Z1015EmpWebSncResguardo ;
		protected bool Z1459EmpWebSncBoleta ;
		protected bool Z1902EmpMigradaNube ;
		protected bool Z2156EmpLicMigradaInHouse ;
		/// <summary>
		/// i fields exist for only part of the attributes. Among the booleans they cover the web
		/// sync flags and A2156EmpLicMigradaInHouse, but not A1902EmpMigradaNube, and each has its
		/// A field's type.
		/// </summary>
		protected bool i1006EmpWebSincronizar ;
		protected bool i1012EmpWebSncTicket ;
		protected bool i1013EmpWebSncFactura ;
		protected bool i1014EmpWebSncRemito ;
		protected bool i1015EmpWebSncResguardo ;
		protected bool i1459EmpWebSncBoleta ;
		protected bool i2156EmpLicMigradaInHouse ;
		/// <summary>
		/// Null flags, one per nullable attribute, named after that attribute. An attribute with no
		/// n field, such as A156EmpRuc or A1129EmpCFEDatosAvanzados, has no null flag in any cursor
		/// group either.
		/// </summary>
		protected bool n1005EmpEndDorraviaWeb ;
		protected bool n1007EmpWebCodigo ;
		protected bool n1010EmpWebLogo ;
		protected bool n1011EmpWebLogoTipo ;
		protected bool n1049EmpHstInvWeb ;
		protected bool n1050EmpRepImpLogo ;
		protected bool n1051EmpRepImpLogoTipo ;
		protected bool n1052EmpWebRepCodLogo ;
		protected bool n1053EmpWebRepCodRepImpLogo ;
		protected bool n1054EmpWebRepCodWebLogo ;
		protected bool n1080EmpFchHorCambiado ;
		protected bool n1087EmpDtaHraLimpeza ;
		protected bool n1199EmpEmiInfAdicional ;
		protected bool n1206EmpImpParSoftware ;
		protected bool n1207EmpImpSitio ;
		protected bool n1208EmpImpEmail ;
		protected bool n1250EmpUltCodBarCasa ;
		protected bool n1251EmpUltCodBarCodEmpresa ;
		protected bool n1252EmpUltCodBarCuenta ;
		protected bool n1253EmpUltCodBarMora ;
		protected bool n1269EmpSucEmlImpressao ;
		protected bool n1272EmpHstRetLinks ;
		protected bool n1438EmpWLAtivo ;
		protected bool n1449EmpImpCotacao ;
		protected bool n1450EmpImpMontoTotal ;
		protected bool n1492EmpImpDtaVenCAE ;
		protected bool n1520EmpSucVerDados ;
		protected bool n1521EmpSucVerDadLimpeza ;
		protected bool n1538EmpFormaEnvioOld ;
		protected bool n1549EmpDatSolLicenca ;
		protected bool n1550EmpImpFonte ;
		protected bool n1557EmpImpPercIVARollo ;
		protected bool n157EmpCodDGISucursal ;
		protected bool n1580EmpModComercial ;
		protected bool n158EmpLimiteCAE ;
		protected bool n159EmpTxtLimiteCAE ;
		protected bool n160EmpEmailResponsavel ;
		protected bool n1617EmpImpMedPagamento ;
		protected bool n1618EmpImpSubTotTopoHoja ;
		protected bool n1619EmpImpDescRecAcimaNetoHoja ;
		protected bool n1620EmpImpSubTotTopoRollo110 ;
		protected bool n1621EmpImpDescRecAcimaNetoRollo110 ;
		protected bool n1626EmpImpDestacarAdenda ;
		protected bool n1652EmpCerFchVencimiento ;
		protected bool n1653EmpPersonalizacionAdenda ;
		protected bool n1654EmpPersonalizacionIDCompra ;
		protected bool n1659EmpHistUsrCodigo ;
		protected bool n1688EmpSucFechaVigencia ;
		protected bool n1840EmpPersoTpoOperacion ;
		protected bool n1841EmpPersoMntBruto ;
		protected bool n1902EmpMigradaNube ;
		/// <summary>
		/// Null flag of the company key. OnDeleteControls077 passes it first, ahead of A1EmpCodigo,
		/// to each of its 21 cursors.
		/// </summary>
		protected bool n1EmpCodigo ;
		protected bool n2105EmpPersonalizacionMoneda ;
		protected bool n2111EmpDatAtivacaoLic ;
		protected bool n2112EmpDatInativacaoLic ;
		protected bool n271EmpLogo ;
		protected bool n272EmpLogoTipo ;
		protected bool n455EmpChvLicenca ;
		protected bool n560EmpTelefone ;
		protected bool n561EmpTelefone2 ;
		protected bool n839EmpImpPadrao ;
		protected bool n840EmpImpTipo ;
		protected bool n843EmpDirPDF ;
		protected bool n844EmpGerDirPDF ;
		protected bool n864EmpBase64PDF ;
		protected bool n865EmpBase64QRCode ;
		protected bool n964EmpFrmRetXMLEE ;
		protected bool n965EmpDirXML ;
		/// <summary>
		/// Boolean columns and null flags of group 10. Groups 10, 11, 17 and 43 each list the same
		/// 7 booleans and 60 null flags.
		/// </summary>
		protected bool[] BC000710_A1006EmpWebSincronizar ;
		protected bool[] BC000710_A1012EmpWebSncTicket ;
		protected bool[] BC000710_A1013EmpWebSncFactura ;
		protected bool[] BC000710_A1014EmpWebSncRemito ;
		protected bool[] BC000710_A1015EmpWebSncResguardo ;
		protected bool[] BC000710_A1459EmpWebSncBoleta ;
		protected bool[] BC000710_A1902EmpMigradaNube ;
		protected bool[] BC000710_n1005EmpEndDorraviaWeb ;
		protected bool[] BC000710_n1007EmpWebCodigo ;
		protected bool[] BC000710_n1010EmpWebLogo ;
		protected bool[] BC000710_n1011EmpWebLogoTipo ;
		protected bool[] BC000710_n1049EmpHstInvWeb ;
		protected bool[] BC000710_n1050EmpRepImpLogo ;
		protected bool[] BC000710_n1051EmpRepImpLogoTipo ;
		protected bool[] BC000710_n1052EmpWebRepCodLogo ;
		protected bool[] BC000710_n1053EmpWebRepCodRepImpLogo ;
		protected bool[] BC000710_n1054EmpWebRepCodWebLogo ;
		protected bool[] BC000710_n1080EmpFchHorCambiado ;
		protected bool[] BC000710_n1087EmpDtaHraLimpeza ;
		protected bool[] BC000710_n1199EmpEmiInfAdicional ;
		protected bool[] BC000710_n1206EmpImpParSoftware ;
		protected bool[] BC000710_n1207EmpImpSitio ;
		protected bool[] BC000710_n1208EmpImpEmail ;
		protected bool[] BC000710_n1250EmpUltCodBarCasa ;
		protected bool[] BC000710_n1251EmpUltCodBarCodEmpresa ;
		protected bool[] BC000710_n1252EmpUltCodBarCuenta ;
		protected bool[] BC000710_n1253EmpUltCodBarMora ;
		protected bool[] BC000710_n1269EmpSucEmlImpressao ;
		protected bool[] BC000710_n1272EmpHstRetLinks ;
		protected bool[] BC000710_n1449EmpImpCotacao ;
		protected bool[] BC000710_n1450EmpImpMontoTotal ;
		protected bool[] BC000710_n1492EmpImpDtaVenCAE ;
		protected bool[] BC000710_n1520EmpSucVerDados ;
		protected bool[] BC000710_n1521EmpSucVerDadLimpeza ;
		protected bool[] BC000710_n1538EmpFormaEnvioOld ;
		protected bool[] BC000710_n1550EmpImpFonte ;
		protected bool[] BC000710_n1557EmpImpPercIVARollo ;
		protected bool[] BC000710_n157EmpCodDGISucursal ;
		protected bool[] BC000710_n158EmpLimiteCAE ;
		protected bool[] BC000710_n159EmpTxtLimiteCAE ;
		protected bool[] BC000710_n160EmpEmailResponsavel ;
		protected bool[] BC000710_n1617EmpImpMedPagamento ;
		protected bool[] BC000710_n1618EmpImpSubTotTopoHoja ;
		protected bool[] BC000710_n1619EmpImpDescRecAcimaNetoHoja ;
		protected bool[] BC000710_n1620EmpImpSubTotTopoRollo110 ;
		protected bool[] BC000710_n1621EmpImpDescRecAcimaNetoRollo110 ;
		protected bool[] BC000710_n1626EmpImpDestacarAdenda ;
		protected bool[] BC000710_n1652EmpCerFchVencimiento ;
		protected bool[] BC000710_n1653EmpPersonalizacionAdenda ;
		protected bool[] BC000710_n1654EmpPersonalizacionIDCompra ;
		protected bool[] BC000710_n1840EmpPersoTpoOperacion ;
		protected bool[] BC000710_n1841EmpPersoMntBruto ;
		protected bool[] BC000710_n1902EmpMigradaNube ;
		protected bool[] BC000710_n1EmpCodigo ;
		protected bool[] BC000710_n2105EmpPersonalizacionMoneda ;
		protected bool[] BC000710_n271EmpLogo ;
		protected bool[] BC000710_n272EmpLogoTipo ;
		protected bool[] BC000710_n560EmpTelefone ;
		protected bool[] BC000710_n561EmpTelefone2 ;
		protected bool[] BC000710_n839EmpImpPadrao ;
		protected bool[] BC000710_n840EmpImpTipo ;
		protected bool[] BC000710_n843EmpDirPDF ;
		protected bool[] BC000710_n844EmpGerDirPDF ;
		protected bool[] BC000710_n864EmpBase64PDF ;
		protected bool[] BC000710_n865EmpBase64QRCode ;
		protected bool[] BC000710_n964EmpFrmRetXMLEE ;
		protected bool[] BC000710_n965EmpDirXML ;
		/// <summary>
		/// Group 11 repeats the booleans and null flags of group 10, and the two must be kept in
		/// step.
		/// </summary>
		protected bool[] BC000711_A1006EmpWebSincronizar ;
		protected bool[] BC000711_A1012EmpWebSncTicket ;
		protected bool[] BC000711_A1013EmpWebSncFactura ;
		protected bool[] BC000711_A1014EmpWebSncRemito ;
		protected bool[] BC000711_A1015EmpWebSncResguardo ;
		protected bool[] BC000711_A1459EmpWebSncBoleta ;
		protected bool[] BC000711_A1902EmpMigradaNube ;
		protected bool[] BC000711_n1005EmpEndDorraviaWeb ;
		protected bool[] BC000711_n1007EmpWebCodigo ;
		protected bool[] BC000711_n1010EmpWebLogo ;
		protected bool[] BC000711_n1011EmpWebLogoTipo ;
		protected bool[] BC000711_n1049EmpHstInvWeb ;
		protected bool[] BC000711_n1050EmpRepImpLogo ;
		protected bool[] BC000711_n1051EmpRepImpLogoTipo ;
		protected bool[] BC000711_n1052EmpWebRepCodLogo ;
		protected bool[] BC000711_n1053EmpWebRepCodRepImpLogo ;
		protected bool[] BC000711_n1054EmpWebRepCodWebLogo ;
		protected bool[] BC000711_n1080EmpFchHorCambiado ;
		protected bool[] BC000711_n1087EmpDtaHraLimpeza ;
		protected bool[] BC000711_n1199EmpEmiInfAdicional ;
		protected bool[] BC000711_n1206EmpImpParSoftware ;
		protected bool[] BC000711_n1207EmpImpSitio ;
		protected bool[] BC000711_n1208EmpImpEmail ;
		protected bool[] BC000711_n1250EmpUltCodBarCasa ;
		protected bool[] BC000711_n1251EmpUltCodBarCodEmpresa ;
		protected bool[] BC000711_n1252EmpUltCodBarCuenta ;
		protected bool[] BC000711_n1253EmpUltCodBarMora ;
		protected bool[] BC000711_n1269EmpSucEmlImpressao ;
		protected bool[] BC000711_n1272EmpHstRetLinks ;
		protected bool[] BC000711_n1449EmpImpCotacao ;
		protected bool[] BC000711_n1450EmpImpMontoTotal ;
		protected bool[] BC000711_n1492EmpImpDtaVenCAE ;
		protected bool[] BC000711_n1520EmpSucVerDados ;
		protected bool[] BC000711_n1521EmpSucVerDadLimpeza ;
		protected bool[] BC000711_n1538EmpFormaEnvioOld ;
		protected bool[] BC000711_n1550EmpImpFonte ;
		protected bool[] BC000711_n1557EmpImpPercIVARollo ;
		protected bool[] BC000711_n157EmpCodDGISucursal ;
		protected bool[] BC000711_n158EmpLimiteCAE ;
		protected bool[] BC000711_n159EmpTxtLimiteCAE ;
		protected bool[] BC000711_n160EmpEmailResponsavel ;
		protected bool[] BC000711_n1617EmpImpMedPagamento ;
		protected bool[] BC000711_n1618EmpImpSubTotTopoHoja ;
		protected bool[] BC000711_n1619EmpImpDescRecAcimaNetoHoja ;
		protected bool[] BC000711_n1620EmpImpSubTotTopoRollo110 ;
		protected bool[] BC000711_n1621EmpImpDescRecAcimaNetoRollo110 ;
		protected bool[] BC000711_n1626EmpImpDestacarAdenda ;
		protected bool[] BC000711_n1652EmpCerFchVencimiento ;
		protected bool[] BC000711_n1653EmpPersonalizacionAdenda ;
		protected bool[] BC000711_n1654EmpPersonalizacionIDCompra ;
		protected bool[] BC000711_n1840EmpPersoTpoOperacion ;
		protected bool[] BC000711_n1841EmpPersoMntBruto ;
		protected bool[] BC000711_n1902EmpMigradaNube ;
		protected bool[] BC000711_n1EmpCodigo ;
		protected bool[] BC000711_n2105EmpPersonalizacionMoneda ;
		protected bool[] BC000711_n271EmpLogo ;
		protected bool[] BC000711_n272EmpLogoTipo ;
		protected bool[] BC000711_n560EmpTelefone ;
		protected bool[] BC000711_n561EmpTelefone2 ;
		protected bool[] BC000711_n839EmpImpPadrao ;
		protected bool[] BC000711_n840EmpImpTipo ;
		protected bool[] BC000711_n843EmpDirPDF ;
		protected bool[] BC000711_n844EmpGerDirPDF ;
		protected bool[] BC000711_n864EmpBase64PDF ;
		protected bool[] BC000711_n865EmpBase64QRCode ;
		protected bool[] BC000711_n964EmpFrmRetXMLEE ;
		protected bool[] BC000711_n965EmpDirXML ;
		/// <summary>
		/// Groups 13 to 16 each carry one column with its null flag: EmpLogo, EmpWebLogo,
		/// EmpRepImpLogo and EmpImpPadrao. Group 12, which carries only EmpRuc, has no null flag.
		/// </summary>
		protected bool[] BC000713_n271EmpLogo ;
		protected bool[] BC000714_n1010EmpWebLogo ;
		protected bool[] BC000715_n1050EmpRepImpLogo ;
		protected bool[] BC000716_n839EmpImpPadrao ;
		/// <summary>
		/// Group 17 repeats the company-row booleans and null flags of groups 10 and 11.
		/// </summary>
		protected bool[] BC000717_A1006EmpWebSincronizar ;
		protected bool[] BC000717_A1012EmpWebSncTicket ;
		protected bool[] BC000717_A1013EmpWebSncFactura ;
		protected bool[] BC000717_A1014EmpWebSncRemito ;
		protected bool[] BC000717_A1015EmpWebSncResguardo ;
		protected bool[] BC000717_A1459EmpWebSncBoleta ;
		protected bool[] BC000717_A1902EmpMigradaNube ;
		protected bool[] BC000717_n1005EmpEndDorraviaWeb ;
		protected bool[] BC000717_n1007EmpWebCodigo ;
		protected bool[] BC000717_n1010EmpWebLogo ;
		protected bool[] BC000717_n1011EmpWebLogoTipo ;
		protected bool[] BC000717_n1049EmpHstInvWeb ;
		protected bool[] BC000717_n1050EmpRepImpLogo ;
		protected bool[] BC000717_n1051EmpRepImpLogoTipo ;
		protected bool[] BC000717_n1052EmpWebRepCodLogo ;
		protected bool[] BC000717_n1053EmpWebRepCodRepImpLogo ;
		protected bool[] BC000717_n1054EmpWebRepCodWebLogo ;
		protected bool[] BC000717_n1080EmpFchHorCambiado ;
		protected bool[] BC000717_n1087EmpDtaHraLimpeza ;
		protected bool[] BC000717_n1199EmpEmiInfAdicional ;
		protected bool[] BC000717_n1206EmpImpParSoftware ;
		protected bool[] BC000717_n1207EmpImpSitio ;
		protected bool[] BC000717_n1208EmpImpEmail ;
		protected bool[] BC000717_n1250EmpUltCodBarCasa ;
		protected bool[] BC000717_n1251EmpUltCodBarCodEmpresa ;
		protected bool[] BC000717_n1252EmpUltCodBarCuenta ;
		protected bool[] BC000717_n1253EmpUltCodBarMora ;
		protected bool[] BC000717_n1269EmpSucEmlImpressao ;
		protected bool[] BC000717_n1272EmpHstRetLinks ;
		protected bool[] BC000717_n1449EmpImpCotacao ;
		protected bool[] BC000717_n1450EmpImpMontoTotal ;
		protected bool[] BC000717_n1492EmpImpDtaVenCAE ;
		protected bool[] BC000717_n1520EmpSucVerDados ;
		protected bool[] BC000717_n1521EmpSucVerDadLimpeza ;
		protected bool[] BC000717_n1538EmpFormaEnvioOld ;
		protected bool[] BC000717_n1550EmpImpFonte ;
		protected bool[] BC000717_n1557EmpImpPercIVARollo ;
		protected bool[] BC000717_n157EmpCodDGISucursal ;
		protected bool[] BC000717_n158EmpLimiteCAE ;
		protected bool[] BC000717_n159EmpTxtLimiteCAE ;
		protected bool[] BC000717_n160EmpEmailResponsavel ;
		protected bool[] BC000717_n1617EmpImpMedPagamento ;
		protected bool[] BC000717_n1618EmpImpSubTotTopoHoja ;
		protected bool[] BC000717_n1619EmpImpDescRecAcimaNetoHoja ;
		protected bool[] BC000717_n1620EmpImpSubTotTopoRollo110 ;
		protected bool[] BC000717_n1621EmpImpDescRecAcimaNetoRollo110 ;
		protected bool[] BC000717_n1626EmpImpDestacarAdenda ;
		protected bool[] BC000717_n1652EmpCerFchVencimiento ;
		protected bool[] BC000717_n1653EmpPersonalizacionAdenda ;
		protected bool[] BC000717_n1654EmpPersonalizacionIDCompra ;
		protected bool[] BC000717_n1840EmpPersoTpoOperacion ;
		protected bool[] BC000717_n1841EmpPersoMntBruto ;
		protected bool[] BC000717_n1902EmpMigradaNube ;
		protected bool[] BC000717_n1EmpCodigo ;
		protected bool[] BC000717_n2105EmpPersonalizacionMoneda ;
		protected bool[] BC000717_n271EmpLogo ;
		protected bool[] BC000717_n272EmpLogoTipo ;
		protected bool[] BC000717_n560EmpTelefone ;
		protected bool[] BC000717_n561EmpTelefone2 ;
		protected bool[] BC000717_n839EmpImpPadrao ;
		protected bool[] BC000717_n840EmpImpTipo ;
		protected bool[] BC000717_n843EmpDirPDF ;
		protected bool[] BC000717_n844EmpGerDirPDF ;
		protected bool[] BC000717_n864EmpBase64PDF ;
		protected bool[] BC000717_n865EmpBase64QRCode ;
		protected bool[] BC000717_n964EmpFrmRetXMLEE ;
		protected bool[] BC000717_n965EmpDirXML ;
		/// <summary>
		/// Group 18 carries only the company key and its null flag.
		/// </summary>
		protected bool[] BC000718_n1EmpCodigo ;
		/// <summary>
		/// Groups 28 to 42 each include EmpCodigo with its null flag, next to key columns of
		/// another row.
		/// </summary>
		protected bool[] BC000728_n1EmpCodigo ;
		protected bool[] BC000729_n1EmpCodigo ;
		protected bool[] BC00072_n1659EmpHistUsrCodigo ;
		protected bool[] BC00072_n1EmpCodigo ;
		protected bool[] BC000730_n1EmpCodigo ;
		protected bool[] BC000731_n1EmpCodigo ;
		/// <summary>
		/// Groups 31 and 33 to 38 also carry CFEtipo, CFESerie and CFENumero, each with a null
		/// flag. Those three columns and EmpCodigo appear together in all seven groups.
		/// </summary>
		protected bool[] BC000731_n26CFEtipo ;
		protected bool[] BC000731_n27CFESerie ;
		protected bool[] BC000731_n28CFENumero ;
		protected bool[] BC000732_n1EmpCodigo ;
		protected bool[] BC000733_n1EmpCodigo ;
		protected bool[] BC000733_n26CFEtipo ;
		protected bool[] BC000733_n27CFESerie ;
		protected bool[] BC000733_n28CFENumero ;
		protected bool[] BC000734_n1EmpCodigo ;
		protected bool[] BC000734_n26CFEtipo ;
		protected bool[] BC000734_n27CFESerie ;
		protected bool[] BC000734_n28CFENumero ;
		protected bool[] BC000735_n1EmpCodigo ;
		protected bool[] BC000735_n26CFEtipo ;
		protected bool[] BC000735_n27CFESerie ;
		protected bool[] BC000735_n28CFENumero ;
		protected bool[] BC000736_n1EmpCodigo ;
		protected bool[] BC000736_n26CFEtipo ;
		protected bool[] BC000736_n27CFESerie ;
		protected bool[] BC000736_n28CFENumero ;
		protected bool[] BC000737_n1EmpCodigo ;
		protected bool[] BC000737_n26CFEtipo ;
		protected bool[] BC000737_n27CFESerie ;
		protected bool[] BC000737_n28CFENumero ;
		protected bool[] BC000738_n1EmpCodigo ;
		protected bool[] BC000738_n26CFEtipo ;
		protected bool[] BC000738_n27CFESerie ;
		protected bool[] BC000738_n28CFENumero ;
		protected bool[] BC000739_n1EmpCodigo ;
		protected bool[] BC00073_n1659EmpHistUsrCodigo ;
		protected bool[] BC00073_n1EmpCodigo ;
		protected bool[] BC000740_n1EmpCodigo ;
		protected bool[] BC000741_n1EmpCodigo ;
		protected bool[] BC000742_n1EmpCodigo ;
		/// <summary>
		/// Group 43 repeats the company-row booleans and null flags of groups 10, 11 and 17.
		/// </summary>
		protected bool[] BC000743_A1006EmpWebSincronizar ;
		protected bool[] BC000743_A1012EmpWebSncTicket ;
		protected bool[] BC000743_A1013EmpWebSncFactura ;
		protected bool[] BC000743_A1014EmpWebSncRemito ;
		protected bool[] BC000743_A1015EmpWebSncResguardo ;
		protected bool[] BC000743_A1459EmpWebSncBoleta ;
		protected bool[] BC000743_A1902EmpMigradaNube ;
		protected bool[] BC000743_n1005EmpEndDorraviaWeb ;
		protected bool[] BC000743_n1007EmpWebCodigo ;
		protected bool[] BC000743_n1010EmpWebLogo ;
		protected bool[] BC000743_n1011EmpWebLogoTipo ;
		protected bool[] BC000743_n1049EmpHstInvWeb ;
		protected bool[] BC000743_n1050EmpRepImpLogo ;
		protected bool[] BC000743_n1051EmpRepImpLogoTipo ;
		protected bool[] BC000743_n1052EmpWebRepCodLogo ;
		protected bool[] BC000743_n1053EmpWebRepCodRepImpLogo ;
		protected bool[] BC000743_n1054EmpWebRepCodWebLogo ;
		protected bool[] BC000743_n1080EmpFchHorCambiado ;
		protected bool[] BC000743_n1087EmpDtaHraLimpeza ;
		protected bool[] BC000743_n1199EmpEmiInfAdicional ;
		protected bool[] BC000743_n1206EmpImpParSoftware ;
		protected bool[] BC000743_n1207EmpImpSitio ;
		protected bool[] BC000743_n1208EmpImpEmail ;
		protected bool[] BC000743_n1250EmpUltCodBarCasa ;
		protected bool[] BC000743_n1251EmpUltCodBarCodEmpresa ;
		protected bool[] BC000743_n1252EmpUltCodBarCuenta ;
		protected bool[] BC000743_n1253EmpUltCodBarMora ;
		protected bool[] BC000743_n1269EmpSucEmlImpressao ;
		protected bool[] BC000743_n1272EmpHstRetLinks ;
		protected bool[] BC000743_n1449EmpImpCotacao ;
		protected bool[] BC000743_n1450EmpImpMontoTotal ;
		protected bool[] BC000743_n1492EmpImpDtaVenCAE ;
		protected bool[] BC000743_n1520EmpSucVerDados ;
		protected bool[] BC000743_n1521EmpSucVerDadLimpeza ;
		protected bool[] BC000743_n1538EmpFormaEnvioOld ;
		protected bool[] BC000743_n1550EmpImpFonte ;
		protected bool[] BC000743_n1557EmpImpPercIVARollo ;
		protected bool[] BC000743_n157EmpCodDGISucursal ;
		protected bool[] BC000743_n158EmpLimiteCAE ;
		protected bool[] BC000743_n159EmpTxtLimiteCAE ;
		protected bool[] BC000743_n160EmpEmailResponsavel ;
		protected bool[] BC000743_n1617EmpImpMedPagamento ;
		protected bool[] BC000743_n1618EmpImpSubTotTopoHoja ;
		protected bool[] BC000743_n1619EmpImpDescRecAcimaNetoHoja ;
		protected bool[] BC000743_n1620EmpImpSubTotTopoRollo110 ;
		protected bool[] BC000743_n1621EmpImpDescRecAcimaNetoRollo110 ;
		protected bool[] BC000743_n1626EmpImpDestacarAdenda ;
		protected bool[] BC000743_n1652EmpCerFchVencimiento ;
		protected bool[] BC000743_n1653EmpPersonalizacionAdenda ;
		protected bool[] BC000743_n1654EmpPersonalizacionIDCompra ;
		protected bool[] BC000743_n1840EmpPersoTpoOperacion ;
		protected bool[] BC000743_n1841EmpPersoMntBruto ;
		protected bool[] BC000743_n1902EmpMigradaNube ;
		protected bool[] BC000743_n1EmpCodigo ;
		protected bool[] BC000743_n2105EmpPersonalizacionMoneda ;
		protected bool[] BC000743_n271EmpLogo ;
		protected bool[] BC000743_n272EmpLogoTipo ;
		protected bool[] BC000743_n560EmpTelefone ;
		protected bool[] BC000743_n561EmpTelefone2 ;
		protected bool[] BC000743_n839EmpImpPadrao ;
		protected bool[] BC000743_n840EmpImpTipo ;
		protected bool[] BC000743_n843EmpDirPDF ;
		protected bool[] BC000743_n844EmpGerDirPDF ;
		protected bool[] BC000743_n864EmpBase64PDF ;
		protected bool[] BC000743_n865EmpBase64QRCode ;
		protected bool[] BC000743_n964EmpFrmRetXMLEE ;
		protected bool[] BC000743_n965EmpDirXML ;
		/// <summary>
		/// Groups 44 and 49 carry the full branch column set with null flags for its date and
		/// EmpCodigo. Group 45 carries only EmpSucSequencial and EmpCodigo.
		/// </summary>
		protected bool[] BC000744_n1688EmpSucFechaVigencia ;
		protected bool[] BC000744_n1EmpCodigo ;
		protected bool[] BC000745_n1EmpCodigo ;
		protected bool[] BC000749_n1688EmpSucFechaVigencia ;
		protected bool[] BC000749_n1EmpCodigo ;
		/// <summary>
		/// Licence-group booleans and null flags. Group 4 has one boolean and seven null flags, and
		/// groups 5, 56 and 61 repeat them.
		/// </summary>
		protected bool[] BC00074_A2156EmpLicMigradaInHouse ;
		protected bool[] BC00074_n1438EmpWLAtivo ;
		protected bool[] BC00074_n1549EmpDatSolLicenca ;
		protected bool[] BC00074_n1580EmpModComercial ;
		protected bool[] BC00074_n1EmpCodigo ;
		protected bool[] BC00074_n2111EmpDatAtivacaoLic ;
		protected bool[] BC00074_n2112EmpDatInativacaoLic ;
		protected bool[] BC00074_n455EmpChvLicenca ;
		/// <summary>
		/// Groups 6, 7, 50 and 55 carry EmpCodigo, EmpMeiPagCodigo and EmpMeiPagDescricao, while
		/// group 51 carries only the two codes. All five carry the null flag of EmpCodigo.
		/// </summary>
		protected bool[] BC000750_n1EmpCodigo ;
		protected bool[] BC000751_n1EmpCodigo ;
		protected bool[] BC000755_n1EmpCodigo ;
		protected bool[] BC000756_A2156EmpLicMigradaInHouse ;
		protected bool[] BC000756_n1438EmpWLAtivo ;
		protected bool[] BC000756_n1549EmpDatSolLicenca ;
		protected bool[] BC000756_n1580EmpModComercial ;
		protected bool[] BC000756_n1EmpCodigo ;
		protected bool[] BC000756_n2111EmpDatAtivacaoLic ;
		protected bool[] BC000756_n2112EmpDatInativacaoLic ;
		protected bool[] BC000756_n455EmpChvLicenca ;
		/// <summary>
		/// Group 57 carries only ProCodigo and EmpCodigo, the key columns shared with the licence
		/// groups.
		/// </summary>
		protected bool[] BC000757_n1EmpCodigo ;
		protected bool[] BC00075_A2156EmpLicMigradaInHouse ;
		protected bool[] BC00075_n1438EmpWLAtivo ;
		protected bool[] BC00075_n1549EmpDatSolLicenca ;
		protected bool[] BC00075_n1580EmpModComercial ;
		protected bool[] BC00075_n1EmpCodigo ;
		protected bool[] BC00075_n2111EmpDatAtivacaoLic ;
		protected bool[] BC00075_n2112EmpDatInativacaoLic ;
		protected bool[] BC00075_n455EmpChvLicenca ;
		protected bool[] BC000761_A2156EmpLicMigradaInHouse ;
		protected bool[] BC000761_n1438EmpWLAtivo ;
		protected bool[] BC000761_n1549EmpDatSolLicenca ;
		protected bool[] BC000761_n1580EmpModComercial ;
		protected bool[] BC000761_n1EmpCodigo ;
		protected bool[] BC000761_n2111EmpDatAtivacaoLic ;
		protected bool[] BC000761_n2112EmpDatInativacaoLic ;
		protected bool[] BC000761_n455EmpChvLicenca ;
		protected bool[] BC000762_n1659EmpHistUsrCodigo ;
		protected bool[] BC000762_n1EmpCodigo ;
		/// <summary>
		/// Group 63 carries only EmpHistSeq, ProCodigo and EmpCodigo, the key columns shared with
		/// the history groups.
		/// </summary>
		protected bool[] BC000763_n1EmpCodigo ;
		protected bool[] BC000767_n1659EmpHistUsrCodigo ;
		protected bool[] BC000767_n1EmpCodigo ;
		protected bool[] BC00076_n1EmpCodigo ;
		protected bool[] BC00077_n1EmpCodigo ;
		protected bool[] BC00078_n1688EmpSucFechaVigencia ;
		protected bool[] BC00078_n1EmpCodigo ;
		protected bool[] BC00079_n1688EmpSucFechaVigencia ;
		protected bool[] BC00079_n1EmpCodigo ;
		/// <summary>
		/// Current values of the two int attributes. They are int in groups 10, 11, 17 and 43 as
		/// well, so widening one means changing those arrays and the Z copy too.
		/// </summary>
		protected int A1252EmpUltCodBarCuenta ;
		protected int A158EmpLimiteCAE ;
		protected int Z1252EmpUltCodBarCuenta ;
		protected int Z158EmpLimiteCAE ;
		protected int[] BC000710_A1252EmpUltCodBarCuenta ;
		protected int[] BC000710_A158EmpLimiteCAE ;
		protected int[] BC000711_A1252EmpUltCodBarCuenta ;
		protected int[] BC000711_A158EmpLimiteCAE ;
		protected int[] BC000717_A1252EmpUltCodBarCuenta ;
		protected int[] BC000717_A158EmpLimiteCAE ;
		/// <summary>
		/// CFENumero is int in the seven groups that carry the CFE key columns, while EmpCodigo
		/// beside it is long.
		/// </summary>
		protected int[] BC000731_A28CFENumero ;
		protected int[] BC000733_A28CFENumero ;
		protected int[] BC000734_A28CFENumero ;
		protected int[] BC000735_A28CFENumero ;
		protected int[] BC000736_A28CFENumero ;
		protected int[] BC000737_A28CFENumero ;
		protected int[] BC000738_A28CFENumero ;
		protected int[] BC000743_A1252EmpUltCodBarCuenta ;
		protected int[] BC000743_A158EmpLimiteCAE ;
		/// <summary>
		/// Current values of the long attributes, covering codes and sequence numbers of the
		/// company row and the child rows. Among them are EmpCodigo, EmpSucSequencial,
		/// EmpMeiPagCodigo, ProCodigo and EmpHistSeq.
		/// </summary>
		protected long A1007EmpWebCodigo ;
		protected long A1010EmpWebLogo ;
		protected long A1050EmpRepImpLogo ;
		protected long A1052EmpWebRepCodLogo ;
		protected long A1053EmpWebRepCodRepImpLogo ;
		protected long A1054EmpWebRepCodWebLogo ;
		protected long A1520EmpSucVerDados ;
		protected long A1521EmpSucVerDadLimpeza ;
		protected long A1580EmpModComercial ;
		protected long A1658EmpHistSeq ;
		protected long A1659EmpHistUsrCodigo ;
		protected long A1664EmpHistModComercial ;
		protected long A1691EmpSucSequencial ;
		protected long A169ProCodigo ;
		/// <summary>
		/// The company key. OnDeleteControls077 passes it second, after its null flag, to cursors
		/// 20 to 40.
		/// </summary>
		protected long A1EmpCodigo ;
		protected long A271EmpLogo ;
		protected long A571EmpMeiPagCodigo ;
		/// <summary>
		/// Z copies of the long attributes, one for one.
		/// </summary>
		protected long Z1007EmpWebCodigo ;
		protected long Z1010EmpWebLogo ;
		protected long Z1050EmpRepImpLogo ;
		protected long Z1052EmpWebRepCodLogo ;
		protected long Z1053EmpWebRepCodRepImpLogo ;
		protected long Z1054EmpWebRepCodWebLogo ;
		protected long Z1520EmpSucVerDados ;
		protected long Z1521EmpSucVerDadLimpeza ;
		protected long Z1580EmpModComercial ;
		protected long Z1658EmpHistSeq ;
		protected long Z1659EmpHistUsrCodigo ;
		protected long Z1664EmpHistModComercial ;
		protected long Z1691EmpSucSequencial ;
		protected long Z169ProCodigo ;
		protected long Z1EmpCodigo ;
		protected long Z271EmpLogo ;
		protected long Z571EmpMeiPagCodigo ;
		/// <summary>
		/// Only two long attributes have i fields: EmpSucVerDados and EmpModComercial.
		/// </summary>
		protected long i1520EmpSucVerDados ;
		protected long i1580EmpModComercial ;
		/// <summary>
		/// Long columns of group 10, including the company key. Groups 11, 17 and 43 carry the same
		/// ten.
		/// </summary>
		protected long[] BC000710_A1007EmpWebCodigo ;
		protected long[] BC000710_A1010EmpWebLogo ;
		protected long[] BC000710_A1050EmpRepImpLogo ;
		protected long[] BC000710_A1052EmpWebRepCodLogo ;
		protected long[] BC000710_A1053EmpWebRepCodRepImpLogo ;
		protected long[] BC000710_A1054EmpWebRepCodWebLogo ;
		protected long[] BC000710_A1520EmpSucVerDados ;
		protected long[] BC000710_A1521EmpSucVerDadLimpeza ;
		protected long[] BC000710_A1EmpCodigo ;
		protected long[] BC000710_A271EmpLogo ;
		protected long[] BC000711_A1007EmpWebCodigo ;
		protected long[] BC000711_A1010EmpWebLogo ;
		protected long[] BC000711_A1050EmpRepImpLogo ;
		protected long[] BC000711_A1052EmpWebRepCodLogo ;
		protected long[] BC000711_A1053EmpWebRepCodRepImpLogo ;
		protected long[] BC000711_A1054EmpWebRepCodWebLogo ;
		protected long[] BC000711_A1520EmpSucVerDados ;
		protected long[] BC000711_A1521EmpSucVerDadLimpeza ;
		protected long[] BC000711_A1EmpCodigo ;
		protected long[] BC000711_A271EmpLogo ;
		protected long[] BC000713_A271EmpLogo ;
		protected long[] BC000714_A1010EmpWebLogo ;
		protected long[] BC000715_A1050EmpRepImpLogo ;
		protected long[] BC000717_A1007EmpWebCodigo ;
		protected long[] BC000717_A1010EmpWebLogo ;
		protected long[] BC000717_A1050EmpRepImpLogo ;
		protected long[] BC000717_A1052EmpWebRepCodLogo ;
		protected long[] BC000717_A1053EmpWebRepCodRepImpLogo ;
		protected long[] BC000717_A1054EmpWebRepCodWebLogo ;
		protected long[] BC000717_A1520EmpSucVerDados ;
		protected long[] BC000717_A1521EmpSucVerDadLimpeza ;
		protected long[] BC000717_A1EmpCodigo ;
		protected long[] BC000717_A271EmpLogo ;
		protected long[] BC000718_A1EmpCodigo ;
		/// <summary>
		/// Groups 22 to 27 carry other rows' own codes, and none includes EmpCodigo, unlike groups
		/// 28 to 42. For example, group 23 carries FsuEmpCodigo, CAESeq and FxaCodigo.
		/// </summary>
		protected long[] BC000722_A1409WLbCodigo ;
		protected long[] BC000722_A1590WLbEmpCodigo ;
		protected long[] BC000723_A1382FsuEmpCodigo ;
		protected long[] BC000723_A30CAESeq ;
		protected long[] BC000723_A523FxaCodigo ;
		protected long[] BC000724_A1562CFESequencial ;
		protected long[] BC000725_A30CAESeq ;
		protected long[] BC000725_A523FxaCodigo ;
		protected long[] BC000726_A202LogSequencial ;
		protected long[] BC000727_A193RepCodigo ;
		protected long[] BC000728_A1EmpCodigo ;
		protected long[] BC000728_A846FilSequencial ;
		protected long[] BC000729_A1EmpCodigo ;
		/// <summary>
		/// Long columns of history group 2. EmpHistSeq, ProCodigo and EmpCodigo recur in groups 3,
		/// 62, 63 and 67.
		/// </summary>
		protected long[] BC00072_A1658EmpHistSeq ;
		protected long[] BC00072_A1659EmpHistUsrCodigo ;
		protected long[] BC00072_A1664EmpHistModComercial ;
		protected long[] BC00072_A169ProCodigo ;
		protected long[] BC00072_A1EmpCodigo ;
		protected long[] BC000730_A1288CFEVldCodigo ;
		protected long[] BC000730_A1EmpCodigo ;
		protected long[] BC000731_A1150CFERetSecuencial ;
		protected long[] BC000731_A1EmpCodigo ;
		protected long[] BC000732_A1069PdeCodigo ;
		protected long[] BC000732_A1EmpCodigo ;
		protected long[] BC000733_A1EmpCodigo ;
		protected long[] BC000734_A1EmpCodigo ;
		protected long[] BC000735_A1EmpCodigo ;
		protected long[] BC000736_A1EmpCodigo ;
		protected long[] BC000737_A1EmpCodigo ;
		protected long[] BC000738_A1EmpCodigo ;
		protected long[] BC000739_A1EmpCodigo ;
		protected long[] BC000739_A491UsrCodigo ;
		protected long[] BC00073_A1658EmpHistSeq ;
		protected long[] BC00073_A1659EmpHistUsrCodigo ;
		protected long[] BC00073_A1664EmpHistModComercial ;
		protected long[] BC00073_A169ProCodigo ;
		protected long[] BC00073_A1EmpCodigo ;
		protected long[] BC000740_A169ProCodigo ;
		protected long[] BC000740_A1EmpCodigo ;
		protected long[] BC000741_A133LotCodigo ;
		protected long[] BC000741_A1EmpCodigo ;
		protected long[] BC000742_A1EmpCodigo ;
		protected long[] BC000743_A1007EmpWebCodigo ;
		protected long[] BC000743_A1010EmpWebLogo ;
		protected long[] BC000743_A1050EmpRepImpLogo ;
		protected long[] BC000743_A1052EmpWebRepCodLogo ;
		protected long[] BC000743_A1053EmpWebRepCodRepImpLogo ;
		protected long[] BC000743_A1054EmpWebRepCodWebLogo ;
		protected long[] BC000743_A1520EmpSucVerDados ;
		protected long[] BC000743_A1521EmpSucVerDadLimpeza ;
		protected long[] BC000743_A1EmpCodigo ;
		protected long[] BC000743_A271EmpLogo ;
		protected long[] BC000744_A1691EmpSucSequencial ;
		protected long[] BC000744_A1EmpCodigo ;
		protected long[] BC000745_A1691EmpSucSequencial ;
		protected long[] BC000745_A1EmpCodigo ;
		protected long[] BC000749_A1691EmpSucSequencial ;
		protected long[] BC000749_A1EmpCodigo ;
		/// <summary>
		/// Long columns of licence group 4: EmpModComercial, ProCodigo and EmpCodigo, repeated in
		/// groups 5, 56 and 61.
		/// </summary>
		protected long[] BC00074_A1580EmpModComercial ;
		protected long[] BC00074_A169ProCodigo ;
		protected long[] BC00074_A1EmpCodigo ;
		protected long[] BC000750_A1EmpCodigo ;
		protected long[] BC000750_A571EmpMeiPagCodigo ;
		protected long[] BC000751_A1EmpCodigo ;
		protected long[] BC000751_A571EmpMeiPagCodigo ;
		protected long[] BC000755_A1EmpCodigo ;
		protected long[] BC000755_A571EmpMeiPagCodigo ;
		protected long[] BC000756_A1580EmpModComercial ;
		protected long[] BC000756_A169ProCodigo ;
		protected long[] BC000756_A1EmpCodigo ;
		protected long[] BC000757_A169ProCodigo ;
		protected long[] BC000757_A1EmpCodigo ;
		protected long[] BC00075_A1580EmpModComercial ;
		protected long[] BC00075_A169ProCodigo ;
		protected long[] BC00075_A1EmpCodigo ;
		protected long[] BC000761_A1580EmpModComercial ;
		protected long[] BC000761_A169ProCodigo ;
		protected long[] BC000761_A1EmpCodigo ;
		protected long[] BC000762_A1658EmpHistSeq ;
		protected long[] BC000762_A1659EmpHistUsrCodigo ;
		protected long[] BC000762_A1664EmpHistModComercial ;
		protected long[] BC000762_A169ProCodigo ;
		protected long[] BC000762_A1EmpCodigo ;
		protected long[] BC000763_A1658EmpHistSeq ;
		protected long[] BC000763_A169ProCodigo ;
		protected long[] BC000763_A1EmpCodigo ;
		protected long[] BC000767_A1658EmpHistSeq ;
		protected long[] BC000767_A1659EmpHistUsrCodigo ;
		protected long[] BC000767_A1664EmpHistModComercial ;
		protected long[] BC000767_A169ProCodigo ;
		protected long[] BC000767_A1EmpCodigo ;
		/// <summary>
		/// Groups 6 and 7 carry the payment codes EmpCodigo and EmpMeiPagCodigo, as groups 50, 51
		/// and 55 do.
		/// </summary>
		protected long[] BC00076_A1EmpCodigo ;
		protected long[] BC00076_A571EmpMeiPagCodigo ;
		protected long[] BC00077_A1EmpCodigo ;
		protected long[] BC00077_A571EmpMeiPagCodigo ;
		/// <summary>
		/// Groups 8 and 9 carry the branch codes EmpSucSequencial and EmpCodigo, as groups 44, 45
		/// and 49 do.
		/// </summary>
		protected long[] BC00078_A1691EmpSucSequencial ;
		protected long[] BC00078_A1EmpCodigo ;
		protected long[] BC00079_A1691EmpSucSequencial ;
		protected long[] BC00079_A1EmpCodigo ;
		/// <summary>
		/// Current values of the short attributes: types, statuses, codes and environment values of
		/// the company and child rows.
		/// </summary>
		protected short A1011EmpWebLogoTipo ;
		protected short A1051EmpRepImpLogoTipo ;
		protected short A1253EmpUltCodBarMora ;
		protected short A1285EmpSucStatus ;
		protected short A157EmpCodDGISucursal ;
		protected short A1661EmpHistAcao ;
		protected short A1665EmpHistSucStatus ;
		protected short A1666EmpHistAmbiente ;
		protected short A1667EmpHistStatusLicenca ;
		protected short A1687EmpSucCodDGI ;
		protected short A1840EmpPersoTpoOperacion ;
		protected short A1841EmpPersoMntBruto ;
		protected short A272EmpLogoTipo ;
		protected short A451EmpAmbiente ;
		protected short A840EmpImpTipo ;
		/// <summary>
		/// O fields exist only for this attribute among the shorts and for EmpRuc,
		/// EmpEmailResponsavel, EmpNomComercial and EmpFormaEnvio among the strings. Each has its A
		/// field's type.
		/// </summary>
		protected short O157EmpCodDGISucursal ;
		/// <summary>
		/// Z copies of the short attributes, same names and types.
		/// </summary>
		protected short Z1011EmpWebLogoTipo ;
		protected short Z1051EmpRepImpLogoTipo ;
		protected short Z1253EmpUltCodBarMora ;
		protected short Z1285EmpSucStatus ;
		protected short Z157EmpCodDGISucursal ;
		protected short Z1661EmpHistAcao ;
		protected short Z1665EmpHistSucStatus ;
		protected short Z1666EmpHistAmbiente ;
		protected short Z1667EmpHistStatusLicenca ;
		protected short Z1687EmpSucCodDGI ;
		protected short Z1840EmpPersoTpoOperacion ;
		protected short Z1841EmpPersoMntBruto ;
		protected short Z272EmpLogoTipo ;
		protected short Z451EmpAmbiente ;
		protected short Z840EmpImpTipo ;
		/// <summary>
		/// Only the two status attributes among the shorts have i fields.
		/// </summary>
		protected short i1285EmpSucStatus ;
		protected short i1665EmpHistSucStatus ;
		/// <summary>
		/// Short columns of group 10, repeated in groups 11, 17 and 43.
		/// </summary>
		protected short[] BC000710_A1011EmpWebLogoTipo ;
		protected short[] BC000710_A1051EmpRepImpLogoTipo ;
		protected short[] BC000710_A1253EmpUltCodBarMora ;
		protected short[] BC000710_A1285EmpSucStatus ;
		protected short[] BC000710_A157EmpCodDGISucursal ;
		protected short[] BC000710_A1840EmpPersoTpoOperacion ;
		protected short[] BC000710_A1841EmpPersoMntBruto ;
		protected short[] BC000710_A272EmpLogoTipo ;
		protected short[] BC000710_A840EmpImpTipo ;
		protected short[] BC000711_A1011EmpWebLogoTipo ;
		protected short[] BC000711_A1051EmpRepImpLogoTipo ;
		protected short[] BC000711_A1253EmpUltCodBarMora ;
		protected short[] BC000711_A1285EmpSucStatus ;
		protected short[] BC000711_A157EmpCodDGISucursal ;
		protected short[] BC000711_A1840EmpPersoTpoOperacion ;
		protected short[] BC000711_A1841EmpPersoMntBruto ;
		protected short[] BC000711_A272EmpLogoTipo ;
		protected short[] BC000711_A840EmpImpTipo ;
		protected short[] BC000717_A1011EmpWebLogoTipo ;
		protected short[] BC000717_A1051EmpRepImpLogoTipo ;
		protected short[] BC000717_A1253EmpUltCodBarMora ;
		protected short[] BC000717_A1285EmpSucStatus ;
		protected short[] BC000717_A157EmpCodDGISucursal ;
		protected short[] BC000717_A1840EmpPersoTpoOperacion ;
		protected short[] BC000717_A1841EmpPersoMntBruto ;
		protected short[] BC000717_A272EmpLogoTipo ;
		protected short[] BC000717_A840EmpImpTipo ;
		/// <summary>
		/// Short columns of the reference groups: RepTipo in group 27 and CExTpoProcesso in group
		/// 29.
		/// </summary>
		protected short[] BC000727_A194RepTipo ;
		protected short[] BC000729_A1453CExTpoProcesso ;
		protected short[] BC00072_A1661EmpHistAcao ;
		protected short[] BC00072_A1665EmpHistSucStatus ;
		protected short[] BC00072_A1666EmpHistAmbiente ;
		protected short[] BC00072_A1667EmpHistStatusLicenca ;
		/// <summary>
		/// CFEtipo is short in every group carrying the CFE key. Groups 33 to 38 each add one short
		/// sequence column, for example CFERefSeq in group 33 and CFEIteSeq in group 37.
		/// </summary>
		protected short[] BC000731_A26CFEtipo ;
		protected short[] BC000733_A122CFERefSeq ;
		protected short[] BC000733_A26CFEtipo ;
		protected short[] BC000734_A117CFEMeioPagSeq ;
		protected short[] BC000734_A26CFEtipo ;
		protected short[] BC000735_A110CFEDescAdiSeq ;
		protected short[] BC000735_A26CFEtipo ;
		protected short[] BC000736_A105CFESubTotSeq ;
		protected short[] BC000736_A26CFEtipo ;
		protected short[] BC000737_A26CFEtipo ;
		protected short[] BC000737_A78CFEIteSeq ;
		protected short[] BC000738_A26CFEtipo ;
		protected short[] BC000738_A75RetPercSeq ;
		protected short[] BC00073_A1661EmpHistAcao ;
		protected short[] BC00073_A1665EmpHistSucStatus ;
		protected short[] BC00073_A1666EmpHistAmbiente ;
		protected short[] BC00073_A1667EmpHistStatusLicenca ;
		protected short[] BC000743_A1011EmpWebLogoTipo ;
		protected short[] BC000743_A1051EmpRepImpLogoTipo ;
		protected short[] BC000743_A1253EmpUltCodBarMora ;
		protected short[] BC000743_A1285EmpSucStatus ;
		protected short[] BC000743_A157EmpCodDGISucursal ;
		protected short[] BC000743_A1840EmpPersoTpoOperacion ;
		protected short[] BC000743_A1841EmpPersoMntBruto ;
		protected short[] BC000743_A272EmpLogoTipo ;
		protected short[] BC000743_A840EmpImpTipo ;
		protected short[] BC000744_A1687EmpSucCodDGI ;
		protected short[] BC000749_A1687EmpSucCodDGI ;
		/// <summary>
		/// EmpAmbiente is the only short column of licence groups 4, 5, 56 and 61.
		/// </summary>
		protected short[] BC00074_A451EmpAmbiente ;
		protected short[] BC000756_A451EmpAmbiente ;
		protected short[] BC00075_A451EmpAmbiente ;
		protected short[] BC000761_A451EmpAmbiente ;
		protected short[] BC000762_A1661EmpHistAcao ;
		protected short[] BC000762_A1665EmpHistSucStatus ;
		protected short[] BC000762_A1666EmpHistAmbiente ;
		protected short[] BC000762_A1667EmpHistStatusLicenca ;
		protected short[] BC000767_A1661EmpHistAcao ;
		protected short[] BC000767_A1665EmpHistSucStatus ;
		protected short[] BC000767_A1666EmpHistAmbiente ;
		protected short[] BC000767_A1667EmpHistStatusLicenca ;
		/// <summary>
		/// EmpSucCodDGI is short in branch groups 8, 9, 44 and 49.
		/// </summary>
		protected short[] BC00078_A1687EmpSucCodDGI ;
		protected short[] BC00079_A1687EmpSucCodDGI ;
		/// <summary>
		/// Current values of the string attributes. Most have a Z copy below, and the nullable ones
		/// have an n flag above.
		/// </summary>
		protected string A1005EmpEndDorraviaWeb ;
		protected string A1049EmpHstInvWeb ;
		protected string A1129EmpCFEDatosAvanzados ;
		protected string A1171EmpImpNvoFormato ;
		protected string A1172EmpImpColCodigo ;
		protected string A1173EmpImpIndFaturacao ;
		protected string A1199EmpEmiInfAdicional ;
		protected string A1202EmpValidarDadosV15 ;
		protected string A1205EmpImpParceiro ;
		protected string A1206EmpImpParSoftware ;
		protected string A1207EmpImpSitio ;
		protected string A1208EmpImpEmail ;
		protected string A1250EmpUltCodBarCasa ;
		protected string A1251EmpUltCodBarCodEmpresa ;
		protected string A1269EmpSucEmlImpressao ;
		protected string A1272EmpHstRetLinks ;
		protected string A1407EmpIntXMLAdenda ;
		protected string A1435EmpStatusLicenca ;
		protected string A1437EmpImpDadosEmissor ;
		protected string A1438EmpWLAtivo ;
		protected string A1449EmpImpCotacao ;
		protected string A1450EmpImpMontoTotal ;
		protected string A1492EmpImpDtaVenCAE ;
		protected string A1538EmpFormaEnvioOld ;
		protected string A1548EmpImpDesRecItens ;
		protected string A1550EmpImpFonte ;
		protected string A1557EmpImpPercIVARollo ;
		/// <summary>
		/// EmpRuc has no null flag. Group 12 reads it on its own, and it also has Z and O copies.
		/// </summary>
		protected string A156EmpRuc ;
		protected string A159EmpTxtLimiteCAE ;
		protected string A160EmpEmailResponsavel ;
		protected string A1617EmpImpMedPagamento ;
		protected string A1618EmpImpSubTotTopoHoja ;
		protected string A1619EmpImpDescRecAcimaNetoHoja ;
		protected string A1620EmpImpSubTotTopoRollo110 ;
		protected string A1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string A1626EmpImpDestacarAdenda ;
		protected string A1631EmpImpAdendaAbajoTot ;
		protected string A1638EmpImpMontoTotalA5 ;
		protected string A1639EmpImpSubTotTopoA5 ;
		protected string A1640EmpImpDescRecAcimaNetoA5 ;
		protected string A1653EmpPersonalizacionAdenda ;
		protected string A1654EmpPersonalizacionIDCompra ;
		protected string A1663EmpHistChaveParceiro ;
		protected string A1694EmpImpDadosEmissorA5 ;
		protected string A170EmpChvCript ;
		protected string A171EmpDadRelevantes ;
		protected string A172EmpLic ;
		protected string A2105EmpPersonalizacionMoneda ;
		protected string A2132EmpCasaPrincipal ;
		protected string A2187EmpImpValorPesoVuelto ;
		protected string A2EmpNomComercial ;
		protected string A387EmpFormaEnvio ;
		protected string A455EmpChvLicenca ;
		protected string A507EmpChaveAcesso ;
		protected string A508EmpChaveParceiro ;
		protected string A560EmpTelefone ;
		protected string A561EmpTelefone2 ;
		protected string A563EmpNomSucursal ;
		protected string A564EmpCidade ;
		protected string A565EmpDepartamento ;
		protected string A566EmpDomFiscal ;
		protected string A572EmpMeiPagDescricao ;
		protected string A839EmpImpPadrao ;
		protected string A843EmpDirPDF ;
		protected string A844EmpGerDirPDF ;
		protected string A864EmpBase64PDF ;
		protected string A865EmpBase64QRCode ;
		protected string A964EmpFrmRetXMLEE ;
		protected string A965EmpDirXML ;
		/// <summary>
		/// O copies of four string attributes, each the same type as its A field.
		/// </summary>
		protected string O156EmpRuc ;
		protected string O160EmpEmailResponsavel ;
		protected string O2EmpNomComercial ;
		protected string O387EmpFormaEnvio ;
		/// <summary>
		/// Z copies of the string attributes, one for one with the A fields above.
		/// </summary>
		protected string Z1005EmpEndDorraviaWeb ;
		protected string Z1049EmpHstInvWeb ;
		protected string Z1129EmpCFEDatosAvanzados ;
		protected string Z1171EmpImpNvoFormato ;
		protected string Z1172EmpImpColCodigo ;
		protected string Z1173EmpImpIndFaturacao ;
		protected string Z1199EmpEmiInfAdicional ;
		protected string Z1202EmpValidarDadosV15 ;
		protected string Z1205EmpImpParceiro ;
		protected string Z1206EmpImpParSoftware ;
		protected string Z1207EmpImpSitio ;
		protected string Z1208EmpImpEmail ;
		protected string Z1250EmpUltCodBarCasa ;
		protected string Z1251EmpUltCodBarCodEmpresa ;
		protected string Z1269EmpSucEmlImpressao ;
		protected string Z1272EmpHstRetLinks ;
		protected string Z1407EmpIntXMLAdenda ;
		protected string Z1435EmpStatusLicenca ;
		protected string Z1437EmpImpDadosEmissor ;
		protected string Z1438EmpWLAtivo ;
		protected string Z1449EmpImpCotacao ;
		protected string Z1450EmpImpMontoTotal ;
		protected string Z1492EmpImpDtaVenCAE ;
		protected string Z1538EmpFormaEnvioOld ;
		protected string Z1548EmpImpDesRecItens ;
		protected string Z1550EmpImpFonte ;
		protected string Z1557EmpImpPercIVARollo ;
		protected string Z156EmpRuc ;
		protected string Z159EmpTxtLimiteCAE ;
		protected string Z160EmpEmailResponsavel ;
		protected string Z1617EmpImpMedPagamento ;
		protected string Z1618EmpImpSubTotTopoHoja ;
		protected string Z1619EmpImpDescRecAcimaNetoHoja ;
		protected string Z1620EmpImpSubTotTopoRollo110 ;
		protected string Z1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string Z1626EmpImpDestacarAdenda ;
		protected string Z1631EmpImpAdendaAbajoTot ;
		protected string Z1638EmpImpMontoTotalA5 ;
		protected string Z1639EmpImpSubTotTopoA5 ;
		protected string Z1640EmpImpDescRecAcimaNetoA5 ;
		protected string Z1653EmpPersonalizacionAdenda ;
		protected string Z1654EmpPersonalizacionIDCompra ;
		protected string Z1663EmpHistChaveParceiro ;
		protected string Z1694EmpImpDadosEmissorA5 ;
		protected string Z170EmpChvCript ;
		protected string Z171EmpDadRelevantes ;
		protected string Z172EmpLic ;
		protected string Z2105EmpPersonalizacionMoneda ;
		protected string Z2132EmpCasaPrincipal ;
		protected string Z2187EmpImpValorPesoVuelto ;
		protected string Z2EmpNomComercial ;
		protected string Z387EmpFormaEnvio ;
		protected string Z455EmpChvLicenca ;
		protected string Z507EmpChaveAcesso ;
		protected string Z508EmpChaveParceiro ;
		protected string Z560EmpTelefone ;
		protected string Z561EmpTelefone2 ;
		protected string Z563EmpNomSucursal ;
		protected string Z564EmpCidade ;
		protected string Z565EmpDepartamento ;
		protected string Z566EmpDomFiscal ;
		protected string Z572EmpMeiPagDescricao ;
		protected string Z839EmpImpPadrao ;
		protected string Z843EmpDirPDF ;
		protected string Z844EmpGerDirPDF ;
		protected string Z864EmpBase64PDF ;
		protected string Z865EmpBase64QRCode ;
		protected string Z964EmpFrmRetXMLEE ;
		protected string Z965EmpDirXML ;
		/// <summary>
		/// i fields for part of the string attributes, mostly the printing settings. Each has its A
		/// field's type.
		/// </summary>
		protected string i1129EmpCFEDatosAvanzados ;
		protected string i1171EmpImpNvoFormato ;
		protected string i1172EmpImpColCodigo ;
		protected string i1173EmpImpIndFaturacao ;
		protected string i1202EmpValidarDadosV15 ;
		protected string i1205EmpImpParceiro ;
		protected string i1407EmpIntXMLAdenda ;
		protected string i1437EmpImpDadosEmissor ;
		protected string i1438EmpWLAtivo ;
		protected string i1449EmpImpCotacao ;
		protected string i1450EmpImpMontoTotal ;
		protected string i1492EmpImpDtaVenCAE ;
		protected string i1548EmpImpDesRecItens ;
		protected string i1550EmpImpFonte ;
		protected string i1557EmpImpPercIVARollo ;
		protected string i1618EmpImpSubTotTopoHoja ;
		protected string i1619EmpImpDescRecAcimaNetoHoja ;
		protected string i1620EmpImpSubTotTopoRollo110 ;
		protected string i1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string i1626EmpImpDestacarAdenda ;
		protected string i1631EmpImpAdendaAbajoTot ;
		protected string i1638EmpImpMontoTotalA5 ;
		protected string i1639EmpImpSubTotTopoA5 ;
		protected string i1640EmpImpDescRecAcimaNetoA5 ;
		protected string i1694EmpImpDadosEmissorA5 ;
		protected string i2132EmpCasaPrincipal ;
		protected string i2187EmpImpValorPesoVuelto ;
		protected string i864EmpBase64PDF ;
		/// <summary>
		/// String columns of group 10, the company-row set that groups 11, 17 and 43 repeat in the
		/// same order.
		/// </summary>
		protected string[] BC000710_A1005EmpEndDorraviaWeb ;
		protected string[] BC000710_A1049EmpHstInvWeb ;
		protected string[] BC000710_A1129EmpCFEDatosAvanzados ;
		protected string[] BC000710_A1171EmpImpNvoFormato ;
		protected string[] BC000710_A1172EmpImpColCodigo ;
		protected string[] BC000710_A1173EmpImpIndFaturacao ;
		protected string[] BC000710_A1199EmpEmiInfAdicional ;
		protected string[] BC000710_A1202EmpValidarDadosV15 ;
		protected string[] BC000710_A1205EmpImpParceiro ;
		protected string[] BC000710_A1206EmpImpParSoftware ;
		protected string[] BC000710_A1207EmpImpSitio ;
		protected string[] BC000710_A1208EmpImpEmail ;
		protected string[] BC000710_A1250EmpUltCodBarCasa ;
		protected string[] BC000710_A1251EmpUltCodBarCodEmpresa ;
		protected string[] BC000710_A1269EmpSucEmlImpressao ;
		protected string[] BC000710_A1272EmpHstRetLinks ;
		protected string[] BC000710_A1407EmpIntXMLAdenda ;
		protected string[] BC000710_A1437EmpImpDadosEmissor ;
		protected string[] BC000710_A1449EmpImpCotacao ;
		protected string[] BC000710_A1450EmpImpMontoTotal ;
		protected string[] BC000710_A1492EmpImpDtaVenCAE ;
		protected string[] BC000710_A1538EmpFormaEnvioOld ;
		protected string[] BC000710_A1548EmpImpDesRecItens ;
		protected string[] BC000710_A1550EmpImpFonte ;
		protected string[] BC000710_A1557EmpImpPercIVARollo ;
		protected string[] BC000710_A156EmpRuc ;
		protected string[] BC000710_A159EmpTxtLimiteCAE ;
		protected string[] BC000710_A160EmpEmailResponsavel ;
		protected string[] BC000710_A1617EmpImpMedPagamento ;
		protected string[] BC000710_A1618EmpImpSubTotTopoHoja ;
		protected string[] BC000710_A1619EmpImpDescRecAcimaNetoHoja ;
		protected string[] BC000710_A1620EmpImpSubTotTopoRollo110 ;
		protected string[] BC000710_A1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string[] BC000710_A1626EmpImpDestacarAdenda ;
		protected string[] BC000710_A1631EmpImpAdendaAbajoTot ;
		protected string[] BC000710_A1638EmpImpMontoTotalA5 ;
		protected string[] BC000710_A1639EmpImpSubTotTopoA5 ;
		protected string[] BC000710_A1640EmpImpDescRecAcimaNetoA5 ;
		protected string[] BC000710_A1653EmpPersonalizacionAdenda ;
		protected string[] BC000710_A1654EmpPersonalizacionIDCompra ;
		protected string[] BC000710_A1694EmpImpDadosEmissorA5 ;
		protected string[] BC000710_A2105EmpPersonalizacionMoneda ;
		protected string[] BC000710_A2132EmpCasaPrincipal ;
		protected string[] BC000710_A2187EmpImpValorPesoVuelto ;
		protected string[] BC000710_A2EmpNomComercial ;
		protected string[] BC000710_A387EmpFormaEnvio ;
		protected string[] BC000710_A507EmpChaveAcesso ;
		protected string[] BC000710_A560EmpTelefone ;
		protected string[] BC000710_A561EmpTelefone2 ;
		protected string[] BC000710_A563EmpNomSucursal ;
		protected string[] BC000710_A564EmpCidade ;
		protected string[] BC000710_A565EmpDepartamento ;
		protected string[] BC000710_A566EmpDomFiscal ;
		protected string[] BC000710_A839EmpImpPadrao ;
		protected string[] BC000710_A843EmpDirPDF ;
		protected string[] BC000710_A844EmpGerDirPDF ;
		protected string[] BC000710_A864EmpBase64PDF ;
		protected string[] BC000710_A865EmpBase64QRCode ;
		protected string[] BC000710_A964EmpFrmRetXMLEE ;
		protected string[] BC000710_A965EmpDirXML ;
		/// <summary>
		/// String columns of group 11, matching group 10 column for column.
		/// </summary>
		protected string[] BC000711_A1005EmpEndDorraviaWeb ;
		protected string[] BC000711_A1049EmpHstInvWeb ;
		protected string[] BC000711_A1129EmpCFEDatosAvanzados ;
		protected string[] BC000711_A1171EmpImpNvoFormato ;
		protected string[] BC000711_A1172EmpImpColCodigo ;
		protected string[] BC000711_A1173EmpImpIndFaturacao ;
		protected string[] BC000711_A1199EmpEmiInfAdicional ;
		protected string[] BC000711_A1202EmpValidarDadosV15 ;
		protected string[] BC000711_A1205EmpImpParceiro ;
		protected string[] BC000711_A1206EmpImpParSoftware ;
		protected string[] BC000711_A1207EmpImpSitio ;
		protected string[] BC000711_A1208EmpImpEmail ;
		protected string[] BC000711_A1250EmpUltCodBarCasa ;
		protected string[] BC000711_A1251EmpUltCodBarCodEmpresa ;
		protected string[] BC000711_A1269EmpSucEmlImpressao ;
		protected string[] BC000711_A1272EmpHstRetLinks ;
		protected string[] BC000711_A1407EmpIntXMLAdenda ;
		protected string[] BC000711_A1437EmpImpDadosEmissor ;
		protected string[] BC000711_A1449EmpImpCotacao ;
		protected string[] BC000711_A1450EmpImpMontoTotal ;
		protected string[] BC000711_A1492EmpImpDtaVenCAE ;
		protected string[] BC000711_A1538EmpFormaEnvioOld ;
		protected string[] BC000711_A1548EmpImpDesRecItens ;
		protected string[] BC000711_A1550EmpImpFonte ;
		protected string[] BC000711_A1557EmpImpPercIVARollo ;
		protected string[] BC000711_A156EmpRuc ;
		protected string[] BC000711_A159EmpTxtLimiteCAE ;
		protected string[] BC000711_A160EmpEmailResponsavel ;
		protected string[] BC000711_A1617EmpImpMedPagamento ;
		protected string[] BC000711_A1618EmpImpSubTotTopoHoja ;
		protected string[] BC000711_A1619EmpImpDescRecAcimaNetoHoja ;
		protected string[] BC000711_A1620EmpImpSubTotTopoRollo110 ;
		protected string[] BC000711_A1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string[] BC000711_A1626EmpImpDestacarAdenda ;
		protected string[] BC000711_A1631EmpImpAdendaAbajoTot ;
		protected string[] BC000711_A1638EmpImpMontoTotalA5 ;
		protected string[] BC000711_A1639EmpImpSubTotTopoA5 ;
		protected string[] BC000711_A1640EmpImpDescRecAcimaNetoA5 ;
		protected string[] BC000711_A1653EmpPersonalizacionAdenda ;
		protected string[] BC000711_A1654EmpPersonalizacionIDCompra ;
		protected string[] BC000711_A1694EmpImpDadosEmissorA5 ;
		protected string[] BC000711_A2105EmpPersonalizacionMoneda ;
		protected string[] BC000711_A2132EmpCasaPrincipal ;
		protected string[] BC000711_A2187EmpImpValorPesoVuelto ;
		protected string[] BC000711_A2EmpNomComercial ;
		protected string[] BC000711_A387EmpFormaEnvio ;
		protected string[] BC000711_A507EmpChaveAcesso ;
		protected string[] BC000711_A560EmpTelefone ;
		protected string[] BC000711_A561EmpTelefone2 ;
		protected string[] BC000711_A563EmpNomSucursal ;
		protected string[] BC000711_A564EmpCidade ;
		protected string[] BC000711_A565EmpDepartamento ;
		protected string[] BC000711_A566EmpDomFiscal ;
		protected string[] BC000711_A839EmpImpPadrao ;
		protected string[] BC000711_A843EmpDirPDF ;
		protected string[] BC000711_A844EmpGerDirPDF ;
		protected string[] BC000711_A864EmpBase64PDF ;
		protected string[] BC000711_A865EmpBase64QRCode ;
		protected string[] BC000711_A964EmpFrmRetXMLEE ;
		protected string[] BC000711_A965EmpDirXML ;
		/// <summary>
		/// Group 12 has this single string column and no null flag.
		/// </summary>
		protected string[] BC000712_A156EmpRuc ;
		/// <summary>
		/// The string column of group 16, paired with BC000716_n839EmpImpPadrao.
		/// </summary>
		protected string[] BC000716_A839EmpImpPadrao ;
		/// <summary>
		/// String columns of group 17, matching groups 10 and 11.
		/// </summary>
		protected string[] BC000717_A1005EmpEndDorraviaWeb ;
		protected string[] BC000717_A1049EmpHstInvWeb ;
		protected string[] BC000717_A1129EmpCFEDatosAvanzados ;
		protected string[] BC000717_A1171EmpImpNvoFormato ;
		protected string[] BC000717_A1172EmpImpColCodigo ;
		protected string[] BC000717_A1173EmpImpIndFaturacao ;
		protected string[] BC000717_A1199EmpEmiInfAdicional ;
		protected string[] BC000717_A1202EmpValidarDadosV15 ;
		protected string[] BC000717_A1205EmpImpParceiro ;
		protected string[] BC000717_A1206EmpImpParSoftware ;
		protected string[] BC000717_A1207EmpImpSitio ;
		protected string[] BC000717_A1208EmpImpEmail ;
		protected string[] BC000717_A1250EmpUltCodBarCasa ;
		protected string[] BC000717_A1251EmpUltCodBarCodEmpresa ;
		protected string[] BC000717_A1269EmpSucEmlImpressao ;
		protected string[] BC000717_A1272EmpHstRetLinks ;
		protected string[] BC000717_A1407EmpIntXMLAdenda ;
		protected string[] BC000717_A1437EmpImpDadosEmissor ;
		protected string[] BC000717_A1449EmpImpCotacao ;
		protected string[] BC000717_A1450EmpImpMontoTotal ;
		protected string[] BC000717_A1492EmpImpDtaVenCAE ;
		protected string[] BC000717_A1538EmpFormaEnvioOld ;
		protected string[] BC000717_A1548EmpImpDesRecItens ;
		protected string[] BC000717_A1550EmpImpFonte ;
		protected string[] BC000717_A1557EmpImpPercIVARollo ;
		protected string[] BC000717_A156EmpRuc ;
		protected string[] BC000717_A159EmpTxtLimiteCAE ;
		protected string[] BC000717_A160EmpEmailResponsavel ;
		protected string[] BC000717_A1617EmpImpMedPagamento ;
		protected string[] BC000717_A1618EmpImpSubTotTopoHoja ;
		protected string[] BC000717_A1619EmpImpDescRecAcimaNetoHoja ;
		protected string[] BC000717_A1620EmpImpSubTotTopoRollo110 ;
		protected string[] BC000717_A1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string[] BC000717_A1626EmpImpDestacarAdenda ;
		protected string[] BC000717_A1631EmpImpAdendaAbajoTot ;
		protected string[] BC000717_A1638EmpImpMontoTotalA5 ;
		protected string[] BC000717_A1639EmpImpSubTotTopoA5 ;
		protected string[] BC000717_A1640EmpImpDescRecAcimaNetoA5 ;
		protected string[] BC000717_A1653EmpPersonalizacionAdenda ;
		protected string[] BC000717_A1654EmpPersonalizacionIDCompra ;
		protected string[] BC000717_A1694EmpImpDadosEmissorA5 ;
		protected string[] BC000717_A2105EmpPersonalizacionMoneda ;
		protected string[] BC000717_A2132EmpCasaPrincipal ;
		protected string[] BC000717_A2187EmpImpValorPesoVuelto ;
		protected string[] BC000717_A2EmpNomComercial ;
		protected string[] BC000717_A387EmpFormaEnvio ;
		protected string[] BC000717_A507EmpChaveAcesso ;
		protected string[] BC000717_A560EmpTelefone ;
		protected string[] BC000717_A561EmpTelefone2 ;
		protected string[] BC000717_A563EmpNomSucursal ;
		protected string[] BC000717_A564EmpCidade ;
		protected string[] BC000717_A565EmpDepartamento ;
		protected string[] BC000717_A566EmpDomFiscal ;
		protected string[] BC000717_A839EmpImpPadrao ;
		protected string[] BC000717_A843EmpDirPDF ;
		protected string[] BC000717_A844EmpGerDirPDF ;
		protected string[] BC000717_A864EmpBase64PDF ;
		protected string[] BC000717_A865EmpBase64QRCode ;
		protected string[] BC000717_A964EmpFrmRetXMLEE ;
		protected string[] BC000717_A965EmpDirXML ;
		/// <summary>
		/// The partner key string of the history groups, present in groups 2, 3, 62 and 67.
		/// </summary>
		protected string[] BC00072_A1663EmpHistChaveParceiro ;
		/// <summary>
		/// CFESerie is the string part of the CFE key and appears in the same seven groups as
		/// CFEtipo and CFENumero.
		/// </summary>
		protected string[] BC000731_A27CFESerie ;
		protected string[] BC000733_A27CFESerie ;
		protected string[] BC000734_A27CFESerie ;
		protected string[] BC000735_A27CFESerie ;
		protected string[] BC000736_A27CFESerie ;
		protected string[] BC000737_A27CFESerie ;
		protected string[] BC000738_A27CFESerie ;
		protected string[] BC00073_A1663EmpHistChaveParceiro ;
		/// <summary>
		/// Group 42 carries EmpCodigo and this string column, with the null flag of EmpCodigo.
		/// </summary>
		protected string[] BC000742_A17UltTabela ;
		/// <summary>
		/// String columns of group 43, matching groups 10, 11 and 17.
		/// </summary>
		protected string[] BC000743_A1005EmpEndDorraviaWeb ;
		protected string[] BC000743_A1049EmpHstInvWeb ;
		protected string[] BC000743_A1129EmpCFEDatosAvanzados ;
		protected string[] BC000743_A1171EmpImpNvoFormato ;
		protected string[] BC000743_A1172EmpImpColCodigo ;
		protected string[] BC000743_A1173EmpImpIndFaturacao ;
		protected string[] BC000743_A1199EmpEmiInfAdicional ;
		protected string[] BC000743_A1202EmpValidarDadosV15 ;
		protected string[] BC000743_A1205EmpImpParceiro ;
		protected string[] BC000743_A1206EmpImpParSoftware ;
		protected string[] BC000743_A1207EmpImpSitio ;
		protected string[] BC000743_A1208EmpImpEmail ;
		protected string[] BC000743_A1250EmpUltCodBarCasa ;
		protected string[] BC000743_A1251EmpUltCodBarCodEmpresa ;
		protected string[] BC000743_A1269EmpSucEmlImpressao ;
		protected string[] BC000743_A1272EmpHstRetLinks ;
		protected string[] BC000743_A1407EmpIntXMLAdenda ;
		protected string[] BC000743_A1437EmpImpDadosEmissor ;
		protected string[] BC000743_A1449EmpImpCotacao ;
		protected string[] BC000743_A1450EmpImpMontoTotal ;
		protected string[] BC000743_A1492EmpImpDtaVenCAE ;
		protected string[] BC000743_A1538EmpFormaEnvioOld ;
		protected string[] BC000743_A1548EmpImpDesRecItens ;
		protected string[] BC000743_A1550EmpImpFonte ;
		protected string[] BC000743_A1557EmpImpPercIVARollo ;
		protected string[] BC000743_A156EmpRuc ;
		protected string[] BC000743_A159EmpTxtLimiteCAE ;
		protected string[] BC000743_A160EmpEmailResponsavel ;
		protected string[] BC000743_A1617EmpImpMedPagamento ;
		protected string[] BC000743_A1618EmpImpSubTotTopoHoja ;
		protected string[] BC000743_A1619EmpImpDescRecAcimaNetoHoja ;
		protected string[] BC000743_A1620EmpImpSubTotTopoRollo110 ;
		protected string[] BC000743_A1621EmpImpDescRecAcimaNetoRollo110 ;
		protected string[] BC000743_A1626EmpImpDestacarAdenda ;
		protected string[] BC000743_A1631EmpImpAdendaAbajoTot ;
		protected string[] BC000743_A1638EmpImpMontoTotalA5 ;
		protected string[] BC000743_A1639EmpImpSubTotTopoA5 ;
		protected string[] BC000743_A1640EmpImpDescRecAcimaNetoA5 ;
		protected string[] BC000743_A1653EmpPersonalizacionAdenda ;
		protected string[] BC000743_A1654EmpPersonalizacionIDCompra ;
		protected string[] BC000743_A1694EmpImpDadosEmissorA5 ;
		protected string[] BC000743_A2105EmpPersonalizacionMoneda ;
		protected string[] BC000743_A2132EmpCasaPrincipal ;
		protected string[] BC000743_A2187EmpImpValorPesoVuelto ;
		protected string[] BC000743_A2EmpNomComercial ;
		protected string[] BC000743_A387EmpFormaEnvio ;
		protected string[] BC000743_A507EmpChaveAcesso ;
		protected string[] BC000743_A560EmpTelefone ;
		protected string[] BC000743_A561EmpTelefone2 ;
		protected string[] BC000743_A563EmpNomSucursal ;
		protected string[] BC000743_A564EmpCidade ;
		protected string[] BC000743_A565EmpDepartamento ;
		protected string[] BC000743_A566EmpDomFiscal ;
		protected string[] BC000743_A839EmpImpPadrao ;
		protected string[] BC000743_A843EmpDirPDF ;
		protected string[] BC000743_A844EmpGerDirPDF ;
		protected string[] BC000743_A864EmpBase64PDF ;
		protected string[] BC000743_A865EmpBase64QRCode ;
		protected string[] BC000743_A964EmpFrmRetXMLEE ;
		protected string[] BC000743_A965EmpDirXML ;
		/// <summary>
		/// String columns of licence group 4, repeated in groups 5, 56 and 61.
		/// </summary>
		protected string[] BC00074_A1435EmpStatusLicenca ;
		protected string[] BC00074_A1438EmpWLAtivo ;
		protected string[] BC00074_A170EmpChvCript ;
		protected string[] BC00074_A171EmpDadRelevantes ;
		protected string[] BC00074_A172EmpLic ;
		protected string[] BC00074_A455EmpChvLicenca ;
		protected string[] BC00074_A508EmpChaveParceiro ;
		/// <summary>
		/// EmpMeiPagDescricao is carried by groups 6, 7, 50 and 55, but not by group 51, which has
		/// only the codes.
		/// </summary>
		protected string[] BC000750_A572EmpMeiPagDescricao ;
		protected string[] BC000755_A572EmpMeiPagDescricao ;
		protected string[] BC000756_A1435EmpStatusLicenca ;
		protected string[] BC000756_A1438EmpWLAtivo ;
		protected string[] BC000756_A170EmpChvCript ;
		protected string[] BC000756_A171EmpDadRelevantes ;
		protected string[] BC000756_A172EmpLic ;
		protected string[] BC000756_A455EmpChvLicenca ;
		protected string[] BC000756_A508EmpChaveParceiro ;
		protected string[] BC00075_A1435EmpStatusLicenca ;
		protected string[] BC00075_A1438EmpWLAtivo ;
		protected string[] BC00075_A170EmpChvCript ;
		protected string[] BC00075_A171EmpDadRelevantes ;
		protected string[] BC00075_A172EmpLic ;
		protected string[] BC00075_A455EmpChvLicenca ;
		protected string[] BC00075_A508EmpChaveParceiro ;
		protected string[] BC000761_A1435EmpStatusLicenca ;
		protected string[] BC000761_A1438EmpWLAtivo ;
		protected string[] BC000761_A170EmpChvCript ;
		protected string[] BC000761_A171EmpDadRelevantes ;
		protected string[] BC000761_A172EmpLic ;
		protected string[] BC000761_A455EmpChvLicenca ;
		protected string[] BC000761_A508EmpChaveParceiro ;
		/// <summary>
		/// The history partner key again, for groups 62 and 67.
		/// </summary>
		protected string[] BC000762_A1663EmpHistChaveParceiro ;
		protected string[] BC000767_A1663EmpHistChaveParceiro ;
		/// <summary>
		/// The payment description for groups 6 and 7, matching groups 50 and 55.
		/// </summary>
		protected string[] BC00076_A572EmpMeiPagDescricao ;
		protected string[] BC00077_A572EmpMeiPagDescricao ;
	}
}
