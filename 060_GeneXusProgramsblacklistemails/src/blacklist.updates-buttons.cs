/*
 * Runs the record-level actions of a web form over the BlackList table, keyed by e-mail, with a
 * nested grid of log rows under each entry. Button handlers for enter, delete, get, first,
 * previous, next, last and select call key lookups and write routines. Insert2T267, Update2T267
 * and delete validate, check optimistic concurrency, write the row, handle the log grid, and then
 * reach EndLevel2T267, which commits or rolls back. These methods share several fields: the A
 * fields hold current values, the Z fields hold the values last loaded, RcdFound267 holds the
 * lookup result, AnyError gates each later step, and Gx_mode holds the mode string (INS, UPD, DLT
 * or DSP). pr_default cursors are addressed by index, and each method closes the cursor it opened.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Art.Sockets;
using System.Security.Principal;
using System.Timers;

namespace GeneXus.Programs.blacklistemails
{
	public partial class blacklist : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		#region Level mode
		/// <summary>
		/// Only tests whether a row with the current e-mail key exists, setting RcdFound267 to 1 or
		/// 0; no field values are loaded, so btn_enter and getEqualNoModal can choose a mode before
		/// getByPrimaryKey runs.
		/// </summary>
		protected void GetKey2T267( )
		{
			/* Using cursor T002T7 */
			pr_default.execute(5, new Object[] {A2068BlkEmail});
			// Throughout this class, a cursor status of 101 is treated as no row.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound267 = 1;
			}
			else
			{
				RcdFound267 = 0;
			}
			pr_default.close(5);
		}

	protected void getByPrimaryKey( )
	{
		/* Using cursor T002T5 */
		pr_default.execute(3, new Object[] {A2068BlkEmail});
		if ( (pr_default.getStatus(3) != 101) )
		{
			// Goes through ZM2T267 with argument 6 before the fetched values are copied into the A
			// fields.
			ZM2T267( 6) ;
			RcdFound267 = 1;
			A2068BlkEmail = T002T5_A2068BlkEmail[0];
			AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
			A2069BlkTipo = T002T5_A2069BlkTipo[0];
			AssignAttri("", false, "A2069BlkTipo", StringUtil.Str( (decimal)(A2069BlkTipo), 1, 0));
			// Each n flag records whether the matching nullable column came back null, and later
			// inserts and updates pass it with the value.
			n2069BlkTipo = T002T5_n2069BlkTipo[0];
			A2070BlkCantBloqueos = T002T5_A2070BlkCantBloqueos[0];
			AssignAttri("", false, "A2070BlkCantBloqueos", StringUtil.LTrimStr( (decimal)(A2070BlkCantBloqueos), 10, 0));
			n2070BlkCantBloqueos = T002T5_n2070BlkCantBloqueos[0];
			A2071BlkFechaRegistro = T002T5_A2071BlkFechaRegistro[0];
			// Date-times reach the client as text, using "/" and ":" as separators.
			AssignAttri("", false, "A2071BlkFechaRegistro", context.localUtil.TToC( A2071BlkFechaRegistro, 8, 5, 0, 3, "/", ":", " "));
			A2072BlkFechaLiberacion = T002T5_A2072BlkFechaLiberacion[0];
			AssignAttri("", false, "A2072BlkFechaLiberacion", context.localUtil.TToC( A2072BlkFechaLiberacion, 8, 5, 0, 3, "/", ":", " "));
			n2072BlkFechaLiberacion = T002T5_n2072BlkFechaLiberacion[0];
			// Z2068BlkEmail keeps the key that was actually loaded; btn_enter and btn_delete
			// compare the edited key against it to detect a key typed over a loaded record.
			Z2068BlkEmail = A2068BlkEmail;
			// The mode is switched to DSP only while standaloneModal and Load2T267 run, then
			// restored, so the caller's INS or UPD mode survives the load.
			sMode267 = Gx_mode;
			Gx_mode = "DSP";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			standaloneModal( ) ;
			Load2T267( ) ;
			// If loading reports an error, the record counts as not found and the non-key fields
			// are cleared, so no partial values stay on screen.
			if ( AnyError == 1 )
			{
				RcdFound267 = 0;
				InitializeNonKey2T267( ) ;
			}
			Gx_mode = sMode267;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		else
		{
			// When nothing matches, the non-key fields are cleared while the typed key is kept.
			RcdFound267 = 0;
			InitializeNonKey2T267( ) ;
			sMode267 = Gx_mode;
			Gx_mode = "DSP";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			standaloneModal( ) ;
			Gx_mode = sMode267;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		pr_default.close(3);
	}

	protected void getEqualNoModal( )
	{
		// Picks the mode from existence (missing key gives INS, existing key gives UPD) before the
		// full load, so the form opens ready to insert or edit.
		GetKey2T267( ) ;
		if ( RcdFound267 == 0 )
		{
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		getByPrimaryKey( ) ;
	}

	protected void move_next( )
	{
		// Cleared first, so a failed search leaves A2068BlkEmail untouched and reports not found.
		RcdFound267 = 0;
		/* Using cursor T002T8 */
		pr_default.execute(6, new Object[] {A2068BlkEmail});
		if ( (pr_default.getStatus(6) != 101) )
		{
			// Skips rows whose key sorts below the current key. The next row is accepted only if
			// it is strictly greater. For example, with current "b@x" and rows "a@x", "c@x", it
			// skips "a@x" and moves to "c@x".
			while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T002T8_A2068BlkEmail[0], A2068BlkEmail) < 0 ) )
			{
				pr_default.readNext(6);
			}
			if ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T002T8_A2068BlkEmail[0], A2068BlkEmail) > 0 ) )
			{
				A2068BlkEmail = T002T8_A2068BlkEmail[0];
				AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
				RcdFound267 = 1;
			}
		}
		pr_default.close(6);
	}

	protected void move_previous( )
	{
		// The mirror of move_next: skips rows whose key sorts above the current key, and accepts a
		// row only if its key is strictly smaller.
		RcdFound267 = 0;
		/* Using cursor T002T9 */
		pr_default.execute(7, new Object[] {A2068BlkEmail});
		if ( (pr_default.getStatus(7) != 101) )
		{
			while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T002T9_A2068BlkEmail[0], A2068BlkEmail) > 0 ) )
			{
				pr_default.readNext(7);
			}
			if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T002T9_A2068BlkEmail[0], A2068BlkEmail) < 0 ) )
			{
				A2068BlkEmail = T002T9_A2068BlkEmail[0];
				AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
				RcdFound267 = 1;
			}
		}
		pr_default.close(7);
	}

	protected void btn_enter( )
	{
		// Enter is marked with 1; the navigation buttons below use 2.
		nKeyPressed = 1;
		GetKey2T267( ) ;
		// In insert mode, it inserts without looking at whether the key already exists; a
		// duplicate is caught by the insert's own status check.
		if ( IsIns( )  )
		{
			/* Insert record */
			GX_FocusControl = edtBlkEmail_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			Insert2T267( ) ;
			if ( AnyError == 1 )
			{
				GX_FocusControl = "";
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
		else
		{
			if ( RcdFound267 == 1 )
			{
				// The record exists but the key differs from the one loaded, so the edit is
				// refused and the loaded key is put back rather than updating another row.
				if ( StringUtil.StrCmp(A2068BlkEmail, Z2068BlkEmail) != 0 )
				{
					A2068BlkEmail = Z2068BlkEmail;
					AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "BLKEMAIL");
					AnyError = 1;
					GX_FocusControl = edtBlkEmail_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( IsDlt( ) )
				{
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtBlkEmail_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					Gx_mode = "UPD";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					Update2T267( ) ;
					GX_FocusControl = edtBlkEmail_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// No row has this key and the key was changed, so the edit is taken as a new
				// record.
				if ( StringUtil.StrCmp(A2068BlkEmail, Z2068BlkEmail) != 0 )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtBlkEmail_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert2T267( ) ;
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The same key was loaded in update mode but no longer exists, so it is
					// reported as deleted rather than silently inserted again.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "BLKEMAIL");
						AnyError = 1;
						GX_FocusControl = edtBlkEmail_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtBlkEmail_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert2T267( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
		}
		AfterTrn( ) ;
	}

	protected void btn_delete( )
	{
		// Deletion needs the key on screen to be the loaded one; otherwise the loaded key is
		// restored and an error is shown.
		if ( StringUtil.StrCmp(A2068BlkEmail, Z2068BlkEmail) != 0 )
		{
			A2068BlkEmail = Z2068BlkEmail;
			AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
			GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "BLKEMAIL");
			AnyError = 1;
			GX_FocusControl = edtBlkEmail_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		else
		{
			delete( ) ;
			AfterTrn( ) ;
			GX_FocusControl = edtBlkEmail_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		// On failure, the form stays in update mode on the same record. On success, delete has
		// already moved the key to the next record (or cleared it), and getByPrimaryKey shows that
		// record.
		if ( AnyError != 0 )
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		else
		{
			getByPrimaryKey( ) ;
		}
		CloseOpenCursors();
	}

	protected void btn_get( )
	{
		nKeyPressed = 2;
		// Navigation resets IsConfirmed to 0 and sends it to the client.
		IsConfirmed = 0;
		AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
		getEqualNoModal( ) ;
		if ( RcdFound267 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "BLKEMAIL");
			AnyError = 1;
			GX_FocusControl = edtBlkEmail_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		// Focus ends on the type combo in every case, which replaces the focus set in the
		// not-found branch.
		GX_FocusControl = cmbBlkTipo_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_first( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
		// The scan only positions on the first row. ScanEnd2T267 closes it, and getByPrimaryKey
		// then loads whatever key was left in A2068BlkEmail.
		ScanStart2T267( ) ;
		if ( RcdFound267 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = cmbBlkTipo_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		// Runs in both branches, so the scan cursor is closed even when the table is empty.
		ScanEnd2T267( ) ;
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_previous( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
		move_previous( ) ;
		if ( RcdFound267 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = cmbBlkTipo_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_next( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
		move_next( ) ;
		if ( RcdFound267 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = cmbBlkTipo_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_last( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
		ScanStart2T267( ) ;
		if ( RcdFound267 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
		}
		else
		{
			// Reads forward until the scan reports no more rows; the full load afterwards uses the
			// key the scan left in A2068BlkEmail.
			while ( RcdFound267 != 0 )
			{
				ScanNext2T267( ) ;
			}
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = cmbBlkTipo_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		ScanEnd2T267( ) ;
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_select( )
	{
		getEqualNoModal( ) ;
	}

	protected void CheckOptimisticConcurrency2T267( )
	{
		// Inserts have no stored row to compare, so this check applies only to update and delete.
		// It reads the row through cursor 2 and leaves that cursor for EndLevel2T267 to close.
		if ( ! IsIns( ) )
		{
			/* Using cursor T002T4 */
			pr_default.execute(2, new Object[] {A2068BlkEmail});
			// Status 103 is reported as a lock held by someone else.
			if ( (pr_default.getStatus(2) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"BlackList"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else if ( (pr_default.getStatus(2) == 101) || ( Z2069BlkTipo != T002T4_A2069BlkTipo[0] ) || ( Z2070BlkCantBloqueos != T002T4_A2070BlkCantBloqueos[0] ) || ( Z2071BlkFechaRegistro != T002T4_A2071BlkFechaRegistro[0] ) || ( Z2072BlkFechaLiberacion != T002T4_A2072BlkFechaLiberacion[0] ) )
			{
				if ( Z2069BlkTipo != T002T4_A2069BlkTipo[0] )
				{
					GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkTipo");
					GXUtil.WriteLogRaw("Old: ",Z2069BlkTipo);
					GXUtil.WriteLogRaw("Current: ",T002T4_A2069BlkTipo[0]);
				}
				if ( Z2070BlkCantBloqueos != T002T4_A2070BlkCantBloqueos[0] )
				{
					GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkCantBloqueos");
					GXUtil.WriteLogRaw("Old: ",Z2070BlkCantBloqueos);
					GXUtil.WriteLogRaw("Current: ",T002T4_A2070BlkCantBloqueos[0]);
				}
				if ( Z2071BlkFechaRegistro != T002T4_A2071BlkFechaRegistro[0] )
				{
					GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkFechaRegistro");
					GXUtil.WriteLogRaw("Old: ",Z2071BlkFechaRegistro);
					GXUtil.WriteLogRaw("Current: ",T002T4_A2071BlkFechaRegistro[0]);
				}
				if ( Z2072BlkFechaLiberacion != T002T4_A2072BlkFechaLiberacion[0] )
				{
					GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkFechaLiberacion");
					GXUtil.WriteLogRaw("Old: ",Z2072BlkFechaLiberacion);
					GXUtil.WriteLogRaw("Current: ",T002T4_A2072BlkFechaLiberacion[0]);
				}
				GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"BlackList"}), "RecordWasChanged", 1, "");
				AnyError = 1;
			}
		}
	}

	protected void Insert2T267( )
	{
		// Each stage runs only while AnyError is still 0; the first failure skips the remaining
		// stages but still reaches EndLevel2T267 and the cursor cleanup.
		BeforeValidate2T267( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable2T267( ) ;
		}
		if ( AnyError == 0 )
		{
			// Goes through ZM2T267 with argument 0 before the concurrency check.
			ZM2T267( 0) ;
			CheckOptimisticConcurrency2T267( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm2T267( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert2T267( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T002T10 */
						pr_default.execute(8, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion});
						pr_default.close(8);
						// Marks the BlackList table as changed in the data store's smart cache
						// right after the write.
						dsDefault.SmartCacheProvider.SetUpdated("BlackList");
						// A status of 1 from the insert cursor is reported as a duplicate primary
						// key.
						if ( (pr_default.getStatus(8) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// The log grid rows are written only after the parent row exists.
								ProcessLevel2T267( ) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									ResetCaption2T0( ) ;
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
				// When the concurrency check fails, the record is loaded again.
				Load2T267( ) ;
			}
			// Commits or rolls back depending on AnyError, so a failed insert leaves no parent or
			// child rows.
			EndLevel2T267( ) ;
		}
		CloseExtendedTableCursors2T267( ) ;
	}

	protected void Update2T267( )
	{
		BeforeValidate2T267( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable2T267( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency2T267( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm2T267( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate2T267( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T002T11 */
						pr_default.execute(9, new Object[] {n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2068BlkEmail});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("BlackList");
						// Status 103 from the update is reported as a locked record.
						if ( (pr_default.getStatus(9) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"BlackList"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate2T267( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel2T267( ) ;
								if ( AnyError == 0 )
								{
									// After a successful write, the row is read back so the form
									// and the Z values match what was stored.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									ResetCaption2T0( ) ;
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
			EndLevel2T267( ) ;
		}
		CloseExtendedTableCursors2T267( ) ;
	}

	protected void DeferredUpdate2T267( )
	{
	}

	protected void delete( )
	{
		// DLT mode is set first, so every step below and the concurrency check see a delete.
		Gx_mode = "DLT";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		BeforeValidate2T267( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency2T267( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls2T267( ) ;
			AfterConfirm2T267( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete2T267( ) ;
				if ( AnyError == 0 )
				{
					// Child log rows are deleted one by one, each loaded by key, before the parent
					// row is removed.
					ScanStart2T268( ) ;
					while ( RcdFound268 != 0 )
					{
						getByPrimaryKey2T268( ) ;
						Delete2T268( ) ;
						ScanNext2T268( ) ;
					}
					ScanEnd2T268( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T002T12 */
						pr_default.execute(10, new Object[] {A2068BlkEmail});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("BlackList");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After deleting, it moves to the next key. If there is one, the
								// form shows it in update mode; if not, the form is cleared for a
								// new insert.
								move_next( ) ;
								if ( RcdFound267 == 0 )
								{
									InitAll2T267( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								ResetCaption2T0( ) ;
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
		}
		// EndLevel2T267 runs with the mode forced to DLT, so it closes cursor 2 and commits.
		// Afterwards the INS or UPD mode chosen above is restored.
		sMode267 = Gx_mode;
		Gx_mode = "DLT";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		EndLevel2T267( ) ;
		Gx_mode = sMode267;
		AssignAttri("", false, "Gx_mode", Gx_mode);
	}

	protected void OnDeleteControls2T267( )
	{
		standaloneModal( ) ;
	}

	protected void ProcessNestedLevel2T268( )
	{
		// Walks every posted grid row, from index 0 up to nRC_GXsfl_66.
		nGXsfl_66_idx = 0;
		while ( nGXsfl_66_idx < nRC_GXsfl_66 )
		{
			ReadRow2T268( ) ;
			// Rows that are neither stored nor modified are skipped. For the others, the flags
			// decide the action: not stored and not marked deleted means insert; found and marked
			// deleted means delete; found and stored means update.
			if ( ( nRcdExists_268 != 0 ) || ( nIsMod_268 != 0 ) )
			{
				standaloneNotModal2T268( ) ;
				GetKey2T268( ) ;
				if ( ( nRcdExists_268 == 0 ) && ( nRcdDeleted_268 == 0 ) )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					Insert2T268( ) ;
				}
				else
				{
					if ( RcdFound268 != 0 )
					{
						if ( ( nRcdDeleted_268 != 0 ) && ( nRcdExists_268 != 0 ) )
						{
							Gx_mode = "DLT";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Delete2T268( ) ;
						}
						else
						{
							if ( nRcdExists_268 != 0 )
							{
								Gx_mode = "UPD";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Update2T268( ) ;
							}
						}
					}
					else
					{
						// The row was marked as stored but is no longer in the table, so it is
						// reported against that row's BLKLOGSEQ control, unless it was being
						// deleted anyway.
						if ( nRcdDeleted_268 == 0 )
						{
							GXCCtl = "BLKLOGSEQ_" + sGXsfl_66_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtBlkLogSeq_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// The row's values, Z values and state flags are posted back under per-row names, so
			// the next round trip rebuilds the grid in the same state.
			ChangePostValue(edtBlkLogSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2073BlkLogSeq), 18, 0, ",", "")));
			ChangePostValue(cmbBlkLogTipo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2074BlkLogTipo), 1, 0, ".", "")));
			ChangePostValue(edtBlkLogDesc_Internalname, A2075BlkLogDesc);
			ChangePostValue(edtBlkFechaLog_Internalname, context.localUtil.TToC( A2076BlkFechaLog, 10, 8, 0, 3, "/", ":", " "));
			ChangePostValue("ZT_Z2073BlkLogSeq_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2073BlkLogSeq), 18, 0, ",", "")));
			ChangePostValue("ZT_Z2074BlkLogTipo_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2074BlkLogTipo), 1, 0, ",", "")));
			ChangePostValue("ZT_Z2076BlkFechaLog_"+sGXsfl_66_idx, context.localUtil.TToC( Z2076BlkFechaLog, 10, 8, 0, 0, "/", ":", " "));
			ChangePostValue("nRcdDeleted_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_268), 4, 0, ",", "")));
			ChangePostValue("nRcdExists_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_268), 4, 0, ",", "")));
			ChangePostValue("nIsMod_268_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_268), 4, 0, ",", "")));
			// Enabled states are posted back only for rows the user modified.
			if ( nIsMod_268 != 0 )
			{
				ChangePostValue("BLKLOGSEQ_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogSeq_Enabled), 5, 0, ".", "")));
				ChangePostValue("BLKLOGTIPO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBlkLogTipo.Enabled), 5, 0, ".", "")));
				ChangePostValue("BLKLOGDESC_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkLogDesc_Enabled), 5, 0, ".", "")));
				ChangePostValue("BLKFECHALOG_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBlkFechaLog_Enabled), 5, 0, ".", "")));
			}
		}
		// The grid fields and the row flags are cleared after the loop, so no row state reaches
		// the next use.
		InitAll2T268( ) ;
		nRcdExists_268 = 0;
		nIsMod_268 = 0;
		nRcdDeleted_268 = 0;
	}

	protected void ProcessLevel2T267( )
	{
		/* Save parent mode. */
		sMode267 = Gx_mode;
		ProcessNestedLevel2T268( ) ;
		/* Restore parent mode. */
		Gx_mode = sMode267;
		AssignAttri("", false, "Gx_mode", Gx_mode);
	}

	protected void EndLevel2T267( )
	{
		// Cursor 2 is opened only by the concurrency check, which inserts never run.
		if ( ! IsIns( ) )
		{
			pr_default.close(2);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete2T267( ) ;
		}
		if ( AnyError == 0 )
		{
			// All of this transaction's cursors are closed before the commit or rollback, in both
			// branches.
			pr_default.close(3);pr_default.close(1);pr_default.close(0);
			context.CommitDataStores( "blacklistemails.blacklist",pr_default);
			if ( AnyError == 0 )
			{
				// Runs only if AnyError is still 0 after the commit call.
				ConfirmValues2T0( ) ;
			}
			trnEnded = 1;
		}
		else
		{
			pr_default.close(3);pr_default.close(1);pr_default.close(0);
			context.RollbackDataStores( "blacklistemails.blacklist",pr_default);
		}
		// IsModified is reset whether the transaction committed or rolled back.
		IsModified = 0;
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}
	#endregion
   }

}
