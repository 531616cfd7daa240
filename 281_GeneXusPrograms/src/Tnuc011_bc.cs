/*
 * Keeps one web-service configuration row in step between an SdtTNUC011 object (bcTNUC011) and the
 * database. It works through the numbered cursors of pr_default; the row holds a code, address,
 * description, environment, protocol, server, base URL, port and type. Each public entry point
 * copies the object into the A-prefixed fields with RowToVars37, then picks a mode ("INS", "UPD",
 * "DLT" or "DSP") from whether the key is found. It then runs validation, concurrency and
 * reference checks and the write, and copies the fields back with VarsToRow37. Errors live in
 * AnyError, and messages go to LclMsgLst, which each entry point swaps in for the context's list
 * and swaps back at the end. Z-prefixed fields hold the values last read, for the concurrency
 * compare; O-prefixed fields hold earlier values, for change-log messages.
 */
using System;
using System.Diagnostics;
using GeneXus.DB;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Transactions;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Programs.integracionbcu;

namespace GeneXus.Programs {
	/// <summary>
	/// All row state lives in instance fields, so one instance works on one row at a time, and its
	/// methods depend on order: fields are filled from the SDT before any check or write, and
	/// copied back to the SDT afterwards.
	/// </summary>
	public class tnuc011_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads the data stores itself, so IsMain is set and cleanup
		/// closes the connections.
		/// </summary>
		public tnuc011_bc( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public tnuc011_bc(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}
		/// <summary>
		/// Reads the SDT into the fields, resets the non-key fields (the type becomes 4) and writes
		/// them back. Gx_mode becomes "INS" only after AddRow0E37 has copied the mode, so the SDT
		/// keeps the mode it had.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0E37( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0E37( ) ;
			standaloneModal( ) ;
			AddRow0E37( ) ;
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Acts once per finished transaction, because trnEnded is set only by a clean EndLevel0E37
		/// and is cleared here. After an insert it records the new key in Z214WsvCodigo and moves
		/// both the field and the SDT to "UPD", so a later Save updates that row instead of
		/// inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z214WsvCodigo = A214WsvCodigo;
					SetMode( "UPD") ;
				}
			}
		}

		public override string ToString( )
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
		/// Checks without writing: in "DLT" mode it runs the reference checks, otherwise the field
		/// checks. IsConfirmed becomes 1 only when no step raised AnyError.
		/// </summary>
		protected void CONFIRM_0E0( )
		{
			BeforeValidate0E37( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0E37( ) ;
				}
				else
				{
					CheckExtendedTable0E37( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors0E37( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies current values into the Z snapshot. JID 16 and 0 copy the non-key columns; -16
		/// copies the key as well. Insert0E37 uses 0 just before writing, and the load paths use
		/// -16 right after reading.
		/// </summary>
		protected void ZM0E37( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z1000WsvDireccion = A1000WsvDireccion;
				Z268WsvDescricao = A268WsvDescricao;
				Z215WsvAmbiente = A215WsvAmbiente;
				Z216WsvProtocolo = A216WsvProtocolo;
				Z217WsvServidor = A217WsvServidor;
				Z218WsvURLBase = A218WsvURLBase;
				Z219WsvPorta = A219WsvPorta;
				Z872WsvTipo = A872WsvTipo;
			}
			if ( GX_JID == -16 )
			{
				Z214WsvCodigo = A214WsvCodigo;
				Z1000WsvDireccion = A1000WsvDireccion;
				Z268WsvDescricao = A268WsvDescricao;
				Z215WsvAmbiente = A215WsvAmbiente;
				Z216WsvProtocolo = A216WsvProtocolo;
				Z217WsvServidor = A217WsvServidor;
				Z218WsvURLBase = A218WsvURLBase;
				Z219WsvPorta = A219WsvPorta;
				Z872WsvTipo = A872WsvTipo;
			}
		}

		/// <summary>
		/// Sets the program name passed to the log calls, and sets Gx_BScreen to 0, which
		/// standaloneModal needs before it will apply insert defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			AV12Pgmname = "TNUC011_BC";
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Only in "INS" mode with Gx_BScreen 0: a type of 0 becomes 4 and is marked non-null. For
		/// example, a new row sent with WsvTipo 0 is stored with 4; in "DSP" or "UPD" nothing
		/// changes.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A872WsvTipo == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A872WsvTipo = 4;
				n872WsvTipo = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the row for A214WsvCodigo through cursor 2. When nothing is found, the fields and
		/// RcdFound37 stay as they were; a found row also refreshes the Z snapshot.
		/// </summary>
		protected void Load0E37( )
		{
			/* Using cursor BC000E4 */
			pr_default.execute(2, new Object[] {A214WsvCodigo});
			// A status of 101 is treated here and throughout as "no row found".
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound37 = 1;
				A1000WsvDireccion = BC000E4_A1000WsvDireccion[0];
				n1000WsvDireccion = BC000E4_n1000WsvDireccion[0];
				A268WsvDescricao = BC000E4_A268WsvDescricao[0];
				A215WsvAmbiente = BC000E4_A215WsvAmbiente[0];
				A216WsvProtocolo = BC000E4_A216WsvProtocolo[0];
				A217WsvServidor = BC000E4_A217WsvServidor[0];
				A218WsvURLBase = BC000E4_A218WsvURLBase[0];
				A219WsvPorta = BC000E4_A219WsvPorta[0];
				n219WsvPorta = BC000E4_n219WsvPorta[0];
				A872WsvTipo = BC000E4_A872WsvTipo[0];
				n872WsvTipo = BC000E4_n872WsvTipo[0];
				ZM0E37( -16) ;
			}
			pr_default.close(2);
			OnLoadActions0E37( ) ;
		}

		protected void OnLoadActions0E37( )
		{
		}

		/// <summary>
		/// Every failing rule adds its own message and sets AnyError, but the checks carry on, so
		/// one call reports every bad field.
		/// </summary>
		protected void CheckExtendedTable0E37( )
		{
			standaloneModal( ) ;
			// RTrim makes a value of only spaces count as empty, so "   " is rejected like "".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A268WsvDescricao)) )
			{
				GX_msglist.addItem("El nombre del webservice es obligatorio", 1, "");
				AnyError = 1;
			}
			// Environment must be 1, 2 or 3; a value of 0 or 4 gives the out-of-range message.
			if ( ! ( ( A215WsvAmbiente == 1 ) || ( A215WsvAmbiente == 2 ) || ( A215WsvAmbiente == 3 ) ) )
			{
				GX_msglist.addItem("Campo Ambiente fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Protocol accepts only 0 or 1.
			if ( ! ( ( A216WsvProtocolo == 0 ) || ( A216WsvProtocolo == 1 ) ) )
			{
				GX_msglist.addItem("Campo Protocolo fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A217WsvServidor)) )
			{
				GX_msglist.addItem("El servidor del webservice es obligatorio", 1, "");
				AnyError = 1;
			}
			// Type accepts 1 through 7 and also 0, so a row whose type was never defaulted still
			// passes.
			if ( ! ( ( A872WsvTipo == 1 ) || ( A872WsvTipo == 2 ) || ( A872WsvTipo == 3 ) || ( A872WsvTipo == 4 ) || ( A872WsvTipo == 5 ) || ( A872WsvTipo == 6 ) || ( A872WsvTipo == 7 ) || (0==A872WsvTipo) ) )
			{
				GX_msglist.addItem("Campo Tipo fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0E37( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists (cursor 3) and sets RcdFound37 to 1 or 0, without
		/// loading any fields.
		/// </summary>
		protected void GetKey0E37( )
		{
			/* Using cursor BC000E5 */
			pr_default.execute(3, new Object[] {A214WsvCodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound37 = 1;
			}
			else
			{
				RcdFound37 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the full row through cursor 1 into the A fields and copies it into the O fields
		/// and the Z key. Load0E37 then reloads it and sets the whole Z snapshot. If that raises an
		/// error, the row counts as not found and the non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000E3 */
			pr_default.execute(1, new Object[] {A214WsvCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// The snapshot is taken before the A fields are overwritten; the -16 call inside
				// Load0E37 below replaces it with the values read.
				ZM0E37( 16) ;
				RcdFound37 = 1;
				A214WsvCodigo = BC000E3_A214WsvCodigo[0];
				A1000WsvDireccion = BC000E3_A1000WsvDireccion[0];
				n1000WsvDireccion = BC000E3_n1000WsvDireccion[0];
				A268WsvDescricao = BC000E3_A268WsvDescricao[0];
				A215WsvAmbiente = BC000E3_A215WsvAmbiente[0];
				A216WsvProtocolo = BC000E3_A216WsvProtocolo[0];
				A217WsvServidor = BC000E3_A217WsvServidor[0];
				A218WsvURLBase = BC000E3_A218WsvURLBase[0];
				A219WsvPorta = BC000E3_A219WsvPorta[0];
				n219WsvPorta = BC000E3_n219WsvPorta[0];
				A872WsvTipo = BC000E3_A872WsvTipo[0];
				n872WsvTipo = BC000E3_n872WsvTipo[0];
				O268WsvDescricao = A268WsvDescricao;
				O215WsvAmbiente = A215WsvAmbiente;
				O216WsvProtocolo = A216WsvProtocolo;
				O217WsvServidor = A217WsvServidor;
				O218WsvURLBase = A218WsvURLBase;
				O219WsvPorta = A219WsvPorta;
				n219WsvPorta = false;
				Z214WsvCodigo = A214WsvCodigo;
				sMode37 = Gx_mode;
				// "DSP" keeps standaloneModal from defaulting the type, since that only happens in
				// "INS"; the caller's mode is restored right after.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0E37( ) ;
				if ( AnyError == 1 )
				{
					RcdFound37 = 0;
					InitializeNonKey0E37( ) ;
				}
				Gx_mode = sMode37;
			}
			else
			{
				// Not found: the non-key fields are cleared, so the type returns to 4, and the
				// mode the caller set is kept.
				RcdFound37 = 0;
				InitializeNonKey0E37( ) ;
				sMode37 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode37;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from the row's existence ("INS" if absent, "UPD" if present) before the
		/// full load.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0E37( ) ;
			if ( RcdFound37 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the confirmation checks and then clears IsConfirmed, so a Check call never leaves
		/// the row confirmed. update_Check and delete_Check share this path because CONFIRM_0E0
		/// branches on Gx_mode itself.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0E0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}
		/// <summary>
		/// Skipped in "INS" mode. Otherwise it re-reads the row through cursor 0. For example, if
		/// another session changed the port from 8080 to 8443 after this row was read, Z219WsvPorta
		/// 8080 no longer matches and the write is refused. Cursor 0 stays open here; EndLevel0E37
		/// closes it outside "INS" mode.
		/// </summary>
		protected void CheckOptimisticConcurrency0E37( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC000E2 */
				pr_default.execute(0, new Object[] {A214WsvCodigo});
				// Status 103 is reported as a locked row, and the method stops there.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC011"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// A missing row (101) or any column that differs from the Z snapshot counts as
				// changed by someone else.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1000WsvDireccion, BC000E2_A1000WsvDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z268WsvDescricao, BC000E2_A268WsvDescricao[0]) != 0 ) || ( Z215WsvAmbiente != BC000E2_A215WsvAmbiente[0] ) || ( Z216WsvProtocolo != BC000E2_A216WsvProtocolo[0] ) || ( StringUtil.StrCmp(Z217WsvServidor, BC000E2_A217WsvServidor[0]) != 0 ) || ( StringUtil.StrCmp(Z218WsvURLBase, BC000E2_A218WsvURLBase[0]) != 0 ) || ( Z219WsvPorta != BC000E2_A219WsvPorta[0] ) || ( Z872WsvTipo != BC000E2_A872WsvTipo[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC011"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Steps run in order: field checks, then a Z snapshot of the values to insert, then the
		/// concurrency check (a no-op in "INS"), then BeforeInsert0E37, which assigns the key and
		/// the address, and then the insert through cursor 4. Each step runs only while AnyError is
		/// 0.
		/// </summary>
		protected void Insert0E37( )
		{
			BeforeValidate0E37( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0E37( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0E37( 0) ;
				CheckOptimisticConcurrency0E37( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0E37( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0E37( ) ;
						if ( AnyError == 0 )
						{
							// Each null flag is passed right before its value, so the order here
							// has to match the cursor's parameter order.
							pr_default.execute(4, new Object[] {A214WsvCodigo, n1000WsvDireccion, A1000WsvDireccion, A268WsvDescricao, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, n872WsvTipo, A872WsvTipo});
							pr_default.close(4);
							// Tells the data store's smart cache that TNUC011 changed; this
							// happens whatever the insert status is.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
							// A status of 1 from the insert is reported as a duplicate key.
							if ( (pr_default.getStatus(4) == 1) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage("GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is read back into the
					// fields.
					Load0E37( ) ;
				}
				EndLevel0E37( ) ;
			}
			CloseExtendedTableCursors0E37( ) ;
		}

		/// <summary>
		/// Same order of checks as Insert0E37 without the snapshot step. The update through cursor
		/// 5 takes the key as its last parameter.
		/// </summary>
		protected void Update0E37( )
		{
			BeforeValidate0E37( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0E37( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0E37( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0E37( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0E37( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(5, new Object[] {n1000WsvDireccion, A1000WsvDireccion, A268WsvDescricao, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, n872WsvTipo, A872WsvTipo, A214WsvCodigo});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
							// Status 103 from the update is reported as a locked row.
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC011"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0E37( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reading the stored row resets the O fields, so a second
									// update in the same instance logs changes against the values
									// just saved.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage("GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0E37( ) ;
			}
			CloseExtendedTableCursors0E37( ) ;
		}

		protected void DeferredUpdate0E37( )
		{
		}

		/// <summary>
		/// Forces "DLT", checks concurrency, then blocks the delete if any other table refers to
		/// this code, and deletes through cursor 6.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0E37( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0E37( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0E37( ) ;
				AfterConfirm0E37( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0E37( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(6, new Object[] {A214WsvCodigo});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode37 = Gx_mode;
			// EndLevel0E37 closes cursor 0 only outside "INS", so the mode is held at "DLT" for
			// that call and then restored.
			Gx_mode = "DLT";
			EndLevel0E37( ) ;
			Gx_mode = sMode37;
		}

		/// <summary>
		/// Each of cursors 7 to 17 looks up rows in another table that refer to this code. Any hit
		/// (a status other than 101) adds a "cannot delete" message naming that table. Every lookup
		/// runs even after a hit, so the message list names every table that blocks the delete.
		/// </summary>
		protected void OnDeleteControls0E37( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(7, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(7) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Parâmetros Gerais (Web Service_ X_ Parametros_ DorraVia Web)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(7);
				pr_default.execute(8, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(8) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Parâmetros Gerais (Web Service_ X_ Parametros_ DorraVia)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(8);
				pr_default.execute(9, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Parâmetros Gerais (Web Service_ X_ Parametros_ DorraVia Firma)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				pr_default.execute(10, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Web Services del Receptor (Recebimento WS Aceitacao CFE x Web Services)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				pr_default.execute(11, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Web Services del Receptor (Recebedores WS Acuse Envio  X  Web Services)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				pr_default.execute(12, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (Esquema_x_Web Services)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
				pr_default.execute(13, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (Web Service_ X_ Esquema_ Consulta DGI)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (WS_ X_ Esq Firma)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (WS_ X_ Esq Claves)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				pr_default.execute(16, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (WS_ X_ Esq ADM)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				pr_default.execute(17, new Object[] {A214WsvCodigo});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Esquemas (Subtipo de Web Services apra Esquemas)"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
			}
		}

		/// <summary>
		/// Closes the concurrency cursor that was opened outside "INS" mode. It sets trnEnded only
		/// on success, so AfterTrn acts only after a clean transaction. On error it clears the
		/// context's redirect location and return flag.
		/// </summary>
		protected void EndLevel0E37( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0E37( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 18 for the key and loads the fields when a row comes back. The cursor stays
		/// open until ScanKeyEnd0E37, so every Start needs a matching End.
		/// </summary>
		public void ScanKeyStart0E37( )
		{
			/* Scan By routine */
			/* Using cursor BC000E20 */
			pr_default.execute(18, new Object[] {A214WsvCodigo});
			RcdFound37 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound37 = 1;
				A214WsvCodigo = BC000E20_A214WsvCodigo[0];
				A1000WsvDireccion = BC000E20_A1000WsvDireccion[0];
				n1000WsvDireccion = BC000E20_n1000WsvDireccion[0];
				A268WsvDescricao = BC000E20_A268WsvDescricao[0];
				A215WsvAmbiente = BC000E20_A215WsvAmbiente[0];
				A216WsvProtocolo = BC000E20_A216WsvProtocolo[0];
				A217WsvServidor = BC000E20_A217WsvServidor[0];
				A218WsvURLBase = BC000E20_A218WsvURLBase[0];
				A219WsvPorta = BC000E20_A219WsvPorta[0];
				n219WsvPorta = BC000E20_n219WsvPorta[0];
				A872WsvTipo = BC000E20_A872WsvTipo[0];
				n872WsvTipo = BC000E20_n872WsvTipo[0];
			}
		}

		/// <summary>
		/// Moves cursor 18 to the next row, clears the found flag and reloads it through
		/// ScanKeyLoad0E37.
		/// </summary>
		protected void ScanKeyNext0E37( )
		{
			/* Scan next routine */
			pr_default.readNext(18);
			RcdFound37 = 0;
			ScanKeyLoad0E37( ) ;
		}

		/// <summary>
		/// Loads under "DSP" mode and then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad0E37( )
		{
			sMode37 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound37 = 1;
				A214WsvCodigo = BC000E20_A214WsvCodigo[0];
				A1000WsvDireccion = BC000E20_A1000WsvDireccion[0];
				n1000WsvDireccion = BC000E20_n1000WsvDireccion[0];
				A268WsvDescricao = BC000E20_A268WsvDescricao[0];
				A215WsvAmbiente = BC000E20_A215WsvAmbiente[0];
				A216WsvProtocolo = BC000E20_A216WsvProtocolo[0];
				A217WsvServidor = BC000E20_A217WsvServidor[0];
				A218WsvURLBase = BC000E20_A218WsvURLBase[0];
				A219WsvPorta = BC000E20_A219WsvPorta[0];
				n219WsvPorta = BC000E20_n219WsvPorta[0];
				A872WsvTipo = BC000E20_A872WsvTipo[0];
				n872WsvTipo = BC000E20_n872WsvTipo[0];
			}
			Gx_mode = sMode37;
		}

		protected void ScanKeyEnd0E37( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm0E37( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// The key always comes from pnuc019, called with "TNUC011", overwriting any code sent in
		/// the SDT. pnuc052 gets a message with the description and the environment's domain
		/// description. pnuc111 builds WsvDireccion from protocol, server, port and base URL, and
		/// the address is then marked non-null.
		/// </summary>
		protected void BeforeInsert0E37( )
		{
			GXt_int1 = A214WsvCodigo;
			new pnuc019(context ).execute(  "TNUC011", out  GXt_int1) ;
			A214WsvCodigo = GXt_int1;
			new pnuc052(context ).execute(  0, "Fue insertado un nuevo Web Service: "+A268WsvDescricao+" ambiente "+gxdomainambientews.getDescription(context,A215WsvAmbiente),  AV12Pgmname,  0) ;
			GXt_char2 = A1000WsvDireccion;
			new pnuc111(context ).execute(  A216WsvProtocolo,  A217WsvServidor,  A219WsvPorta,  A218WsvURLBase, out  GXt_char2) ;
			A1000WsvDireccion = GXt_char2;
			n1000WsvDireccion = false;
		}

		/// <summary>
		/// Compares each O field with the current value and sends pnuc052 one message per changed
		/// field. For example, environment 1 changed to 2 logs the domain descriptions of both
		/// values.
		/// </summary>
		protected void BeforeUpdate0E37( )
		{
			if ( StringUtil.StrCmp(O268WsvDescricao, A268WsvDescricao) != 0 )
			{
				new pnuc052(context ).execute(  0, "Descripción del Web Service fue cambiado de "+O268WsvDescricao+" para "+A268WsvDescricao,  AV12Pgmname,  0) ;
			}
			if ( O215WsvAmbiente != A215WsvAmbiente )
			{
				new pnuc052(context ).execute(  0, "Ambiente del Web Service fue cambiado de "+gxdomainambientews.getDescription(context,O215WsvAmbiente)+" para "+gxdomainambientews.getDescription(context,A215WsvAmbiente),  AV12Pgmname,  0) ;
			}
			if ( O216WsvProtocolo != A216WsvProtocolo )
			{
				new pnuc052(context ).execute(  0, "Protocolo del Web Service fue cambiado de "+gxdomainprotocolows.getDescription(context,O216WsvProtocolo)+" para "+gxdomainprotocolows.getDescription(context,A216WsvProtocolo),  AV12Pgmname,  0) ;
			}
			if ( StringUtil.StrCmp(O217WsvServidor, A217WsvServidor) != 0 )
			{
				new pnuc052(context ).execute(  0, "El host del Web Service fue cambiado de "+O217WsvServidor+" para "+A217WsvServidor,  AV12Pgmname,  0) ;
			}
			if ( StringUtil.StrCmp(O218WsvURLBase, A218WsvURLBase) != 0 )
			{
				new pnuc052(context ).execute(  0, "La URL base del Web Service fue cambiado de "+O218WsvURLBase+" para "+A218WsvURLBase,  AV12Pgmname,  0) ;
			}
			// The address is rebuilt from its parts on every update, even when none changed, so it
			// always matches the stored protocol, server, port and base URL.
			GXt_char2 = A1000WsvDireccion;
			new pnuc111(context ).execute(  A216WsvProtocolo,  A217WsvServidor,  A219WsvPorta,  A218WsvURLBase, out  GXt_char2) ;
			A1000WsvDireccion = GXt_char2;
			n1000WsvDireccion = false;
			if ( O219WsvPorta != A219WsvPorta )
			{
				new pnuc052(context ).execute(  0, "El puerto del Web Service fue cambiado de "+StringUtil.Trim( StringUtil.Str( (decimal)(O219WsvPorta), 10, 0))+" para "+StringUtil.Trim( StringUtil.Str( (decimal)(A219WsvPorta), 5, 0)),  AV12Pgmname,  0) ;
			}
		}

		protected void BeforeDelete0E37( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0E37( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0E37( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0E37( )
		{
		}

		protected void send_integrity_lvl_hashes0E37( )
		{
		}

		/// <summary>
		/// Copies the fields into the bound SDT.
		/// </summary>
		protected void AddRow0E37( )
		{
			VarsToRow37( bcTNUC011) ;
		}

		/// <summary>
		/// Copies the bound SDT into the fields, key included (forceLoad 1).
		/// </summary>
		protected void ReadRow0E37( )
		{
			RowToVars37( bcTNUC011, 1) ;
		}

		/// <summary>
		/// Clears all non-key fields, with the type defaulting to 4, and sets the O fields to the
		/// same cleared values. The Z snapshot is cleared too, with the type at 0. The key
		/// A214WsvCodigo is left alone.
		/// </summary>
		protected void InitializeNonKey0E37( )
		{
			A1000WsvDireccion = "";
			n1000WsvDireccion = false;
			A268WsvDescricao = "";
			A215WsvAmbiente = 0;
			A216WsvProtocolo = 0;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A219WsvPorta = 0;
			n219WsvPorta = false;
			A872WsvTipo = 4;
			n872WsvTipo = false;
			O268WsvDescricao = A268WsvDescricao;
			O215WsvAmbiente = A215WsvAmbiente;
			O216WsvProtocolo = A216WsvProtocolo;
			O217WsvServidor = A217WsvServidor;
			O218WsvURLBase = A218WsvURLBase;
			O219WsvPorta = A219WsvPorta;
			n219WsvPorta = false;
			Z1000WsvDireccion = "";
			Z268WsvDescricao = "";
			Z215WsvAmbiente = 0;
			Z216WsvProtocolo = 0;
			Z217WsvServidor = "";
			Z218WsvURLBase = "";
			Z219WsvPorta = 0;
			Z872WsvTipo = 0;
		}

		/// <summary>
		/// Clears the key to 0 as well as the non-key fields.
		/// </summary>
		protected void InitAll0E37( )
		{
			A214WsvCodigo = 0;
			InitializeNonKey0E37( ) ;
		}

		/// <summary>
		/// Restores the type to its initial value i872WsvTipo, which initialize sets to 4.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A872WsvTipo = i872WsvTipo;
			n872WsvTipo = false;
		}

		/// <summary>
		/// Writes the current values, the Z snapshot and the null flags (as 0/1 shorts) into the
		/// SDT, so a later RowToVars37 can restore the full state, including the concurrency
		/// baseline.
		/// </summary>
		public void VarsToRow37( SdtTNUC011 obj37 )
		{
			obj37.gxTpr_Mode = Gx_mode;
			obj37.gxTpr_Wsvdireccion = A1000WsvDireccion;
			obj37.gxTpr_Wsvdescricao = A268WsvDescricao;
			obj37.gxTpr_Wsvambiente = A215WsvAmbiente;
			obj37.gxTpr_Wsvprotocolo = A216WsvProtocolo;
			obj37.gxTpr_Wsvservidor = A217WsvServidor;
			obj37.gxTpr_Wsvurlbase = A218WsvURLBase;
			obj37.gxTpr_Wsvporta = A219WsvPorta;
			obj37.gxTpr_Wsvtipo = A872WsvTipo;
			obj37.gxTpr_Wsvcodigo = A214WsvCodigo;
			obj37.gxTpr_Wsvcodigo_Z = Z214WsvCodigo;
			obj37.gxTpr_Wsvdescricao_Z = Z268WsvDescricao;
			obj37.gxTpr_Wsvambiente_Z = Z215WsvAmbiente;
			obj37.gxTpr_Wsvprotocolo_Z = Z216WsvProtocolo;
			obj37.gxTpr_Wsvservidor_Z = Z217WsvServidor;
			obj37.gxTpr_Wsvurlbase_Z = Z218WsvURLBase;
			obj37.gxTpr_Wsvporta_Z = Z219WsvPorta;
			obj37.gxTpr_Wsvtipo_Z = Z872WsvTipo;
			obj37.gxTpr_Wsvdireccion_Z = Z1000WsvDireccion;
			obj37.gxTpr_Wsvporta_N = (short)(Convert.ToInt16(n219WsvPorta));
			obj37.gxTpr_Wsvtipo_N = (short)(Convert.ToInt16(n872WsvTipo));
			obj37.gxTpr_Wsvdireccion_N = (short)(Convert.ToInt16(n1000WsvDireccion));
			obj37.gxTpr_Mode = Gx_mode;
			return  ;
		}

		public void KeyVarsToRow37( SdtTNUC011 obj37 )
		{
			obj37.gxTpr_Wsvcodigo = A214WsvCodigo;
			return  ;
		}

		/// <summary>
		/// The key is taken from the SDT only when forceLoad is 1. Save, Insert, Update,
		/// InsertOrUpdate, Check and Load pass 0 and so keep the key already held in A214WsvCodigo.
		/// The SDT's Z values feed both the Z and the O fields. The null flags are first cleared
		/// and then set from the SDT's _N values, so porta_N 1 ends with n219WsvPorta true.
		/// </summary>
		public void RowToVars37( SdtTNUC011 obj37 ,
                                 int forceLoad )
		{
			Gx_mode = obj37.gxTpr_Mode;
			A1000WsvDireccion = obj37.gxTpr_Wsvdireccion;
			n1000WsvDireccion = false;
			A268WsvDescricao = obj37.gxTpr_Wsvdescricao;
			A215WsvAmbiente = obj37.gxTpr_Wsvambiente;
			A216WsvProtocolo = obj37.gxTpr_Wsvprotocolo;
			A217WsvServidor = obj37.gxTpr_Wsvservidor;
			A218WsvURLBase = obj37.gxTpr_Wsvurlbase;
			A219WsvPorta = obj37.gxTpr_Wsvporta;
			n219WsvPorta = false;
			A872WsvTipo = obj37.gxTpr_Wsvtipo;
			n872WsvTipo = false;
			if ( forceLoad == 1 )
			{
				A214WsvCodigo = obj37.gxTpr_Wsvcodigo;
			}
			Z214WsvCodigo = obj37.gxTpr_Wsvcodigo_Z;
			Z268WsvDescricao = obj37.gxTpr_Wsvdescricao_Z;
			O268WsvDescricao = obj37.gxTpr_Wsvdescricao_Z;
			Z215WsvAmbiente = obj37.gxTpr_Wsvambiente_Z;
			O215WsvAmbiente = obj37.gxTpr_Wsvambiente_Z;
			Z216WsvProtocolo = obj37.gxTpr_Wsvprotocolo_Z;
			O216WsvProtocolo = obj37.gxTpr_Wsvprotocolo_Z;
			Z217WsvServidor = obj37.gxTpr_Wsvservidor_Z;
			O217WsvServidor = obj37.gxTpr_Wsvservidor_Z;
			Z218WsvURLBase = obj37.gxTpr_Wsvurlbase_Z;
			O218WsvURLBase = obj37.gxTpr_Wsvurlbase_Z;
			Z219WsvPorta = obj37.gxTpr_Wsvporta_Z;
			O219WsvPorta = obj37.gxTpr_Wsvporta_Z;
			Z872WsvTipo = obj37.gxTpr_Wsvtipo_Z;
			Z1000WsvDireccion = obj37.gxTpr_Wsvdireccion_Z;
			n219WsvPorta = Convert.ToBoolean(obj37.gxTpr_Wsvporta_N);
			n872WsvTipo = Convert.ToBoolean(obj37.gxTpr_Wsvtipo_N);
			n1000WsvDireccion = Convert.ToBoolean(obj37.gxTpr_Wsvdireccion_N);
			Gx_mode = obj37.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Takes the key from obj[0] and loads that row. The mode becomes "UPD" when the row is
		/// found and "INS" when it is not. Even when it is not found, the cleared fields are still
		/// written to the SDT, and the "key not found" message and AnyError are set.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// getParm reads the first argument and it is cast to long.
			A214WsvCodigo = (long)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0E37( ) ;
			ScanKeyStart0E37( ) ;
			if ( RcdFound37 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z214WsvCodigo = A214WsvCodigo;
				O268WsvDescricao = A268WsvDescricao;
				O215WsvAmbiente = A215WsvAmbiente;
				O216WsvProtocolo = A216WsvProtocolo;
				O217WsvServidor = A217WsvServidor;
				O218WsvURLBase = A218WsvURLBase;
				O219WsvPorta = A219WsvPorta;
				n219WsvPorta = false;
			}
			ZM0E37( -16) ;
			OnLoadActions0E37( ) ;
			AddRow0E37( ) ;
			ScanKeyEnd0E37( ) ;
			if ( RcdFound37 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey, but the key is the one already in A214WsvCodigo, because RowToVars37
		/// is called with 0.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars37( bcTNUC011, 0) ;
			ScanKeyStart0E37( ) ;
			if ( RcdFound37 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z214WsvCodigo = A214WsvCodigo;
				O268WsvDescricao = A268WsvDescricao;
				O215WsvAmbiente = A215WsvAmbiente;
				O216WsvProtocolo = A216WsvProtocolo;
				O217WsvServidor = A217WsvServidor;
				O218WsvURLBase = A218WsvURLBase;
				O219WsvPorta = A219WsvPorta;
				n219WsvPorta = false;
			}
			ZM0E37( -16) ;
			OnLoadActions0E37( ) ;
			AddRow0E37( ) ;
			ScanKeyEnd0E37( ) ;
			if ( RcdFound37 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the action from the mode, the row's existence and whether the key moved from
		/// Z214WsvCodigo. "INS" always inserts. If the row exists, a changed key is an error and
		/// the key is put back; otherwise "DLT" deletes and any other mode updates. If the row is
		/// missing, "DLT" is an error. "UPD" is also an error in that case (duplicate key if the
		/// key moved, record deleted if it did not), and any other mode inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0E37( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Insert0E37( ) ;
			}
			else
			{
				if ( RcdFound37 == 1 )
				{
					if ( A214WsvCodigo != Z214WsvCodigo )
					{
						A214WsvCodigo = Z214WsvCodigo;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						// On a clean delete trnEnded is cleared here, so the AfterTrn call at the
						// end of the method does nothing more.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update0E37( ) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( A214WsvCodigo != Z214WsvCodigo )
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0E37( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0E37( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Copies the SDT into the fields, runs SaveImpl and writes the result back to the SDT.
		/// Callers learn the outcome through Errors and GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars37( bcTNUC011, 0) ;
			SaveImpl( ) ;
			VarsToRow37( bcTNUC011) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Always inserts, whatever mode the SDT carries, and returns true when AnyError is still
		/// 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars37( bcTNUC011, 0) ;
			Gx_mode = "INS";
			Insert0E37( ) ;
			AfterTrn( ) ;
			VarsToRow37( bcTNUC011) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode it goes through SaveImpl. In any other mode it loads a separate SdtTNUC011
		/// by key, copies only the changed fields from the bound SDT into it (UpdateDirties) and
		/// saves it. It then takes over that transaction's messages, error state and mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC011 auxBC = new SdtTNUC011(context);
				auxBC.Load(A214WsvCodigo);
				auxBC.UpdateDirties(bcTNUC011);
				auxBC.Save();
				IGxSilentTrn trn = auxBC.getTransaction();
				// LclMsgLst now refers to the helper transaction's list, so later GetMessages
				// calls return those messages.
				LclMsgLst = trn.GetMessages();
				AnyError = (short)(trn.Errors());
				Gx_mode = trn.GetMode();
				context.GX_msglist = LclMsgLst;
				AfterTrn( ) ;
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars37( bcTNUC011, 0) ;
			UpdateImpl( ) ;
			VarsToRow37( bcTNUC011) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. On any insert error, including validation errors and duplicate
		/// keys, it clears the messages and falls back to UpdateImpl.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars37( bcTNUC011, 0) ;
			Gx_mode = "INS";
			Insert0E37( ) ;
			if ( AnyError == 1 )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow37( bcTNUC011) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Makes the same decisions as SaveImpl but runs only the check methods, then rolls back
		/// the data stores, so nothing is left written. IsConfirmed stays 0.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars37( bcTNUC011, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0E37( ) ;
			if ( RcdFound37 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A214WsvCodigo != Z214WsvCodigo )
				{
					A214WsvCodigo = Z214WsvCodigo;
					GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( A214WsvCodigo != Z214WsvCodigo )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(1);
			// Rolls back whatever the checks did through pr_default.
			context.RollbackDataStores("tnuc011_bc",pr_default);
			VarsToRow37( bcTNUC011) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 for success or 1 for failure.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound SDT and overwrites the field with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC011.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on both the field and the bound SDT, so a later RowToVars37 does not undo
		/// it.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC011.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Binds a different SDT and gives it "INS" when its mode is empty. With sdtToBc 1 the
		/// current fields are written into the new SDT; with any other value the fields are loaded
		/// from it, key included. When the same SDT is passed again, only the empty-mode default
		/// applies.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                            short sdtToBc )
		{
			if ( sdt != bcTNUC011 )
			{
				bcTNUC011 = (SdtTNUC011)(sdt);
				if ( StringUtil.StrCmp(bcTNUC011.gxTpr_Mode, "") == 0 )
				{
					bcTNUC011.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow37( bcTNUC011) ;
				}
				else
				{
					RowToVars37( bcTNUC011, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC011.gxTpr_Mode, "") == 0 )
				{
					bcTNUC011.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars37( bcTNUC011, 1) ;
			return  ;
		}

		public SdtTNUC011 TNUC011_BC
		{
			get {
				return bcTNUC011 ;
			}

		}

		/// <summary>
		/// Only creates the objects and initializes the fields; nothing else is done for a web
		/// request.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
			return  ;
		}

		/// <summary>
		/// Closes only cursor 1 here, and closes the connections only when this instance made its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Allocates the one-element buffers that the cursors fill, builds pr_default, and then
		/// applies the defaults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z1000WsvDireccion = "";
			A1000WsvDireccion = "";
			Z268WsvDescricao = "";
			A268WsvDescricao = "";
			Z217WsvServidor = "";
			A217WsvServidor = "";
			Z218WsvURLBase = "";
			A218WsvURLBase = "";
			AV12Pgmname = "";
			BC000E4_A214WsvCodigo = new long[1] ;
			BC000E4_A1000WsvDireccion = new String[] {""} ;
			BC000E4_n1000WsvDireccion = new bool[] {false} ;
			BC000E4_A268WsvDescricao = new String[] {""} ;
			BC000E4_A215WsvAmbiente = new short[1] ;
			BC000E4_A216WsvProtocolo = new short[1] ;
			BC000E4_A217WsvServidor = new String[] {""} ;
			BC000E4_A218WsvURLBase = new String[] {""} ;
			BC000E4_A219WsvPorta = new int[1] ;
			BC000E4_n219WsvPorta = new bool[] {false} ;
			BC000E4_A872WsvTipo = new short[1] ;
			BC000E4_n872WsvTipo = new bool[] {false} ;
			BC000E5_A214WsvCodigo = new long[1] ;
			BC000E3_A214WsvCodigo = new long[1] ;
			BC000E3_A1000WsvDireccion = new String[] {""} ;
			BC000E3_n1000WsvDireccion = new bool[] {false} ;
			BC000E3_A268WsvDescricao = new String[] {""} ;
			BC000E3_A215WsvAmbiente = new short[1] ;
			BC000E3_A216WsvProtocolo = new short[1] ;
			BC000E3_A217WsvServidor = new String[] {""} ;
			BC000E3_A218WsvURLBase = new String[] {""} ;
			BC000E3_A219WsvPorta = new int[1] ;
			BC000E3_n219WsvPorta = new bool[] {false} ;
			BC000E3_A872WsvTipo = new short[1] ;
			BC000E3_n872WsvTipo = new bool[] {false} ;
			O268WsvDescricao = "";
			O217WsvServidor = "";
			O218WsvURLBase = "";
			sMode37 = "";
			BC000E2_A214WsvCodigo = new long[1] ;
			BC000E2_A1000WsvDireccion = new String[] {""} ;
			BC000E2_n1000WsvDireccion = new bool[] {false} ;
			BC000E2_A268WsvDescricao = new String[] {""} ;
			BC000E2_A215WsvAmbiente = new short[1] ;
			BC000E2_A216WsvProtocolo = new short[1] ;
			BC000E2_A217WsvServidor = new String[] {""} ;
			BC000E2_A218WsvURLBase = new String[] {""} ;
			BC000E2_A219WsvPorta = new int[1] ;
			BC000E2_n219WsvPorta = new bool[] {false} ;
			BC000E2_A872WsvTipo = new short[1] ;
			BC000E2_n872WsvTipo = new bool[] {false} ;
			BC000E9_A224ParCodigo = new long[1] ;
			BC000E10_A224ParCodigo = new long[1] ;
			BC000E11_A224ParCodigo = new long[1] ;
			BC000E12_A156EmpRuc = new String[] {""} ;
			BC000E12_A257RecCodigo = new long[1] ;
			BC000E12_A258RecRUC = new String[] {""} ;
			BC000E13_A156EmpRuc = new String[] {""} ;
			BC000E13_A257RecCodigo = new long[1] ;
			BC000E13_A258RecRUC = new String[] {""} ;
			BC000E14_A184EsqCodigo = new long[1] ;
			BC000E15_A184EsqCodigo = new long[1] ;
			BC000E16_A184EsqCodigo = new long[1] ;
			BC000E17_A184EsqCodigo = new long[1] ;
			BC000E18_A184EsqCodigo = new long[1] ;
			BC000E19_A184EsqCodigo = new long[1] ;
			BC000E20_A214WsvCodigo = new long[1] ;
			BC000E20_A1000WsvDireccion = new String[] {""} ;
			BC000E20_n1000WsvDireccion = new bool[] {false} ;
			BC000E20_A268WsvDescricao = new String[] {""} ;
			BC000E20_A215WsvAmbiente = new short[1] ;
			BC000E20_A216WsvProtocolo = new short[1] ;
			BC000E20_A217WsvServidor = new String[] {""} ;
			BC000E20_A218WsvURLBase = new String[] {""} ;
			BC000E20_A219WsvPorta = new int[1] ;
			BC000E20_n219WsvPorta = new bool[] {false} ;
			BC000E20_A872WsvTipo = new short[1] ;
			BC000E20_n872WsvTipo = new bool[] {false} ;
			GXt_char2 = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// Position n in this array lists the output buffers for cursor n, matching the numbers
			// passed to execute. Cursors 4, 5 and 6 (insert, update, delete) have none, and 7 to
			// 17 return only the referring rows' keys.
			pr_default = new DataStoreProvider(context, new tnuc011_bc__default(),
				new Object[][] {
					new Object[] {
					BC000E2_A214WsvCodigo, BC000E2_A1000WsvDireccion, BC000E2_n1000WsvDireccion, BC000E2_A268WsvDescricao, BC000E2_A215WsvAmbiente, BC000E2_A216WsvProtocolo, BC000E2_A217WsvServidor, BC000E2_A218WsvURLBase, BC000E2_A219WsvPorta, BC000E2_n219WsvPorta,
					BC000E2_A872WsvTipo, BC000E2_n872WsvTipo
					}
					, new Object[] {
					BC000E3_A214WsvCodigo, BC000E3_A1000WsvDireccion, BC000E3_n1000WsvDireccion, BC000E3_A268WsvDescricao, BC000E3_A215WsvAmbiente, BC000E3_A216WsvProtocolo, BC000E3_A217WsvServidor, BC000E3_A218WsvURLBase, BC000E3_A219WsvPorta, BC000E3_n219WsvPorta,
					BC000E3_A872WsvTipo, BC000E3_n872WsvTipo
					}
					, new Object[] {
					BC000E4_A214WsvCodigo, BC000E4_A1000WsvDireccion, BC000E4_n1000WsvDireccion, BC000E4_A268WsvDescricao, BC000E4_A215WsvAmbiente, BC000E4_A216WsvProtocolo, BC000E4_A217WsvServidor, BC000E4_A218WsvURLBase, BC000E4_A219WsvPorta, BC000E4_n219WsvPorta,
					BC000E4_A872WsvTipo, BC000E4_n872WsvTipo
					}
					, new Object[] {
					BC000E5_A214WsvCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000E9_A224ParCodigo
					}
					, new Object[] {
					BC000E10_A224ParCodigo
					}
					, new Object[] {
					BC000E11_A224ParCodigo
					}
					, new Object[] {
					BC000E12_A156EmpRuc, BC000E12_A257RecCodigo, BC000E12_A258RecRUC
					}
					, new Object[] {
					BC000E13_A156EmpRuc, BC000E13_A257RecCodigo, BC000E13_A258RecRUC
					}
					, new Object[] {
					BC000E14_A184EsqCodigo
					}
					, new Object[] {
					BC000E15_A184EsqCodigo
					}
					, new Object[] {
					BC000E16_A184EsqCodigo
					}
					, new Object[] {
					BC000E17_A184EsqCodigo
					}
					, new Object[] {
					BC000E18_A184EsqCodigo
					}
					, new Object[] {
					BC000E19_A184EsqCodigo
					}
					, new Object[] {
					BC000E20_A214WsvCodigo, BC000E20_A1000WsvDireccion, BC000E20_n1000WsvDireccion, BC000E20_A268WsvDescricao, BC000E20_A215WsvAmbiente, BC000E20_A216WsvProtocolo, BC000E20_A217WsvServidor, BC000E20_A218WsvURLBase, BC000E20_A219WsvPorta, BC000E20_n219WsvPorta,
					BC000E20_A872WsvTipo, BC000E20_n872WsvTipo
					}
				}
			);
			AV12Pgmname = "TNUC011_BC";
			// Type 4 becomes the default for the current, snapshot and initial values alike.
			Z872WsvTipo = 4;
			n872WsvTipo = false;
			A872WsvTipo = 4;
			n872WsvTipo = false;
			i872WsvTipo = 4;
			n872WsvTipo = false;
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Lets IGxSilentTrn callers read or replace the context this instance works in.
		/// </summary>
		IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
		  get { return  context ; }
		  set { context = value ;}
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 means no error; any step that fails sets it to 1, and later steps check it before
		/// running.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z215WsvAmbiente ;
		private short A215WsvAmbiente ;
		private short Z216WsvProtocolo ;
		private short A216WsvProtocolo ;
		private short Z872WsvTipo ;
		private short A872WsvTipo ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last lookup found the row, 0 when it did not.
		/// </summary>
		private short RcdFound37 ;
		private short O215WsvAmbiente ;
		private short O216WsvProtocolo ;
		/// <summary>
		/// The initial type value, restored by StandaloneModalInsert.
		/// </summary>
		private short i872WsvTipo ;
		/// <summary>
		/// Set to 1 by a clean EndLevel0E37 and cleared by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private int Z219WsvPorta ;
		private int A219WsvPorta ;
		private int O219WsvPorta ;
		/// <summary>
		/// The key as last read. SaveImpl and Check compare it with A214WsvCodigo to tell whether
		/// the key was changed since loading.
		/// </summary>
		private long Z214WsvCodigo ;
		private long A214WsvCodigo ;
		private long GXt_int1 ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// The current mode: "INS", "UPD", "DLT" or "DSP".
		/// </summary>
		private String Gx_mode ;
		private String AV12Pgmname ;
		private String sMode37 ;
		private String GXt_char2 ;
		/// <summary>
		/// Null flags passed with the nullable columns; true means the value is stored as null.
		/// </summary>
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		private bool n219WsvPorta ;
		private bool Gx_longc ;
		private String Z1000WsvDireccion ;
		private String A1000WsvDireccion ;
		private String Z268WsvDescricao ;
		private String A268WsvDescricao ;
		private String Z217WsvServidor ;
		private String A217WsvServidor ;
		private String Z218WsvURLBase ;
		private String A218WsvURLBase ;
		private String O268WsvDescricao ;
		private String O217WsvServidor ;
		private String O218WsvURLBase ;
		/// <summary>
		/// The SDT this instance reads from and writes to, swapped in by SetSDT.
		/// </summary>
		private SdtTNUC011 bcTNUC011 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that each cursor fills on execute or readNext; the code reads
		/// element 0.
		/// </summary>
		private long[] BC000E4_A214WsvCodigo ;
		private String[] BC000E4_A1000WsvDireccion ;
		private bool[] BC000E4_n1000WsvDireccion ;
		private String[] BC000E4_A268WsvDescricao ;
		private short[] BC000E4_A215WsvAmbiente ;
		private short[] BC000E4_A216WsvProtocolo ;
		private String[] BC000E4_A217WsvServidor ;
		private String[] BC000E4_A218WsvURLBase ;
		private int[] BC000E4_A219WsvPorta ;
		private bool[] BC000E4_n219WsvPorta ;
		private short[] BC000E4_A872WsvTipo ;
		private bool[] BC000E4_n872WsvTipo ;
		private long[] BC000E5_A214WsvCodigo ;
		private long[] BC000E3_A214WsvCodigo ;
		private String[] BC000E3_A1000WsvDireccion ;
		private bool[] BC000E3_n1000WsvDireccion ;
		private String[] BC000E3_A268WsvDescricao ;
		private short[] BC000E3_A215WsvAmbiente ;
		private short[] BC000E3_A216WsvProtocolo ;
		private String[] BC000E3_A217WsvServidor ;
		private String[] BC000E3_A218WsvURLBase ;
		private int[] BC000E3_A219WsvPorta ;
		private bool[] BC000E3_n219WsvPorta ;
		private short[] BC000E3_A872WsvTipo ;
		private bool[] BC000E3_n872WsvTipo ;
		private long[] BC000E2_A214WsvCodigo ;
		private String[] BC000E2_A1000WsvDireccion ;
		private bool[] BC000E2_n1000WsvDireccion ;
		private String[] BC000E2_A268WsvDescricao ;
		private short[] BC000E2_A215WsvAmbiente ;
		private short[] BC000E2_A216WsvProtocolo ;
		private String[] BC000E2_A217WsvServidor ;
		private String[] BC000E2_A218WsvURLBase ;
		private int[] BC000E2_A219WsvPorta ;
		private bool[] BC000E2_n219WsvPorta ;
		private short[] BC000E2_A872WsvTipo ;
		private bool[] BC000E2_n872WsvTipo ;
		private long[] BC000E9_A224ParCodigo ;
		private long[] BC000E10_A224ParCodigo ;
		private long[] BC000E11_A224ParCodigo ;
		private String[] BC000E12_A156EmpRuc ;
		private long[] BC000E12_A257RecCodigo ;
		private String[] BC000E12_A258RecRUC ;
		private String[] BC000E13_A156EmpRuc ;
		private long[] BC000E13_A257RecCodigo ;
		private String[] BC000E13_A258RecRUC ;
		private long[] BC000E14_A184EsqCodigo ;
		private long[] BC000E15_A184EsqCodigo ;
		private long[] BC000E16_A184EsqCodigo ;
		private long[] BC000E17_A184EsqCodigo ;
		private long[] BC000E18_A184EsqCodigo ;
		private long[] BC000E19_A184EsqCodigo ;
		private long[] BC000E20_A214WsvCodigo ;
		private String[] BC000E20_A1000WsvDireccion ;
		private bool[] BC000E20_n1000WsvDireccion ;
		private String[] BC000E20_A268WsvDescricao ;
		private short[] BC000E20_A215WsvAmbiente ;
		private short[] BC000E20_A216WsvProtocolo ;
		private String[] BC000E20_A217WsvServidor ;
		private String[] BC000E20_A218WsvURLBase ;
		private int[] BC000E20_A219WsvPorta ;
		private bool[] BC000E20_n219WsvPorta ;
		private short[] BC000E20_A872WsvTipo ;
		private bool[] BC000E20_n872WsvTipo ;
		/// <summary>
		/// BackMsgLst holds the context's message list while LclMsgLst stands in during a call, and
		/// it is put back before each entry point returns.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
	}

}
