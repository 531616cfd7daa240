/*
 * Handles server-side reads and writes for a web form over the Esquema table, keyed by
 * A184EsqCodigo. The gxLoad methods answer client lookups of referenced rows by running a cursor
 * and writing a small bracketed reply, with 101 appended when no row comes back. GetKey0B26,
 * getByPrimaryKey and the move methods locate a record by key and set RcdFound26, which btn_enter
 * reads to choose between insert, update and delete. getByPrimaryKey keeps the loaded key in
 * Z184EsqCodigo, and btn_enter and btn_delete compare the current key with it, so a record has to
 * be fetched before it can be changed or removed. Failures set AnyError, add a message to
 * GX_msglist and move focus to the related field.
 */
using GeneXus ;
using GeneXus .Data .NTier ;
using GeneXus .Http ;
using GeneXus .Utils ;
using Artech .Architecture .UI .Framework .Services ;
using System ;
using System .ComponentModel ;
using System .Web ;
using System .Web .Caching ;
using System .Web .SessionState ;
using System .Web .Security ;
using System .Xml .Serialization ;
using System .Web .Services ;
using System .Data ;
using System .Web .UI ;
using System .IO ;
namespace GeneXus.Programs {
	public partial class tnuc008 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks that the A465WsvAssAdmin reference exists using cursor 11, which takes the null
		/// flag and then the value. It writes the description back to the client as a nested array.
		/// A getStatus of 101 is treated as no matching row.
		/// </summary>
		protected void gxLoad_32( long A465WsvAssAdmin )
		{
			/* Using cursor T000B13 */
			pr_default.execute(11, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
			if ( (pr_default.getStatus(11) == 101) )
			{
				// A key of 0 means no reference is set, so a missing row with key 0 raises no
				// error. Only a nonzero key that is not found adds the ForeignKeyNotFound message
				// and sets AnyError.
				if ( ! ( (0==A465WsvAssAdmin) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq ADM'.", "ForeignKeyNotFound", 1, "WSVASSADMIN");
					AnyError = 1;
					GX_FocusControl = dynWsvAssAdmin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The description is read from the cursor buffer whether or not a row was found.
			A516WsvAssAdminDescricao = T000B13_A516WsvAssAdminDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The value is right-trimmed and JS-encoded, so a stored "Admin   " is sent as
			// [["Admin"]].
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A516WsvAssAdminDescricao)) + "\"");
			AddString( "]" );
			// When the row is missing, ",101" goes before the closing bracket, giving
			// [["..."],101], so the client can tell a missing row from a found one.
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( "," );
				AddString( "101" );
			}
			AddString( "]" );
			pr_default.close(11);
		}

		/// <summary>
		/// Same check-and-reply pattern as gxLoad_32, for A466WsvAssGestao on cursor 12, returning
		/// A517WsvAssGestaoDescricao.
		/// </summary>
		protected void gxLoad_33( long A466WsvAssGestao )
		{
			/* Using cursor T000B14 */
			pr_default.execute(12, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( (0==A466WsvAssGestao) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq Claves'.", "ForeignKeyNotFound", 1, "WSVASSGESTAO");
					AnyError = 1;
					GX_FocusControl = dynWsvAssGestao_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A517WsvAssGestaoDescricao = T000B14_A517WsvAssGestaoDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A517WsvAssGestaoDescricao)) + "\"");
			AddString( "]" );
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( "," );
				AddString( "101" );
			}
			AddString( "]" );
			pr_default.close(12);
		}

		/// <summary>
		/// Same check-and-reply pattern as gxLoad_32, for A467WsvAssFirma on cursor 13, returning
		/// A518WsvAssFirmaDescricao.
		/// </summary>
		protected void gxLoad_34( long A467WsvAssFirma )
		{
			/* Using cursor T000B15 */
			pr_default.execute(13, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( (0==A467WsvAssFirma) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq Firma'.", "ForeignKeyNotFound", 1, "WSVASSFIRMA");
					AnyError = 1;
					GX_FocusControl = dynWsvAssFirma_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A518WsvAssFirmaDescricao = T000B15_A518WsvAssFirmaDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A518WsvAssFirmaDescricao)) + "\"");
			AddString( "]" );
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( "," );
				AddString( "101" );
			}
			AddString( "]" );
			pr_default.close(13);
		}

		/// <summary>
		/// Checks only that A1366EsqDgiCnRWsvCodigo exists, using cursor 14. It sends no columns,
		/// so the reply is [[]] when found and [[],101] when missing.
		/// </summary>
		protected void gxLoad_36( long A1366EsqDgiCnRWsvCodigo )
		{
			/* Using cursor T000B16 */
			pr_default.execute(14, new Object[] {n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
			if ( (pr_default.getStatus(14) == 101) )
			{
				if ( ! ( (0==A1366EsqDgiCnRWsvCodigo) ) )
				{
					GX_msglist.addItem("No existe 'Esquema_x_Web Services'.", "ForeignKeyNotFound", 1, "ESQDGICNRWSVCODIGO");
					AnyError = 1;
					GX_FocusControl = dynEsqDgiCnRWsvCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]" );
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( "," );
				AddString( "101" );
			}
			AddString( "]" );
			pr_default.close(14);
		}

		/// <summary>
		/// Sets RcdFound26 to 1 if cursor 15 returns a row for the current A184EsqCodigo, otherwise
		/// 0. It does not load any columns.
		/// </summary>
		protected void GetKey0B26( )
		{
			/* Using cursor T000B17 */
			pr_default.execute(15, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Loads every column of the record with key A184EsqCodigo into the A fields and pushes
		/// each one to the client with AssignAttri. When no row is found it clears the non-key
		/// fields instead.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000B3 */
			pr_default.execute(1, new Object[] {A184EsqCodigo});
			// Both a row and an exact key match are required before the buffer is trusted.
			if ( (pr_default.getStatus(1) != 101) && ( ( T000B3_A184EsqCodigo[0] == A184EsqCodigo ) ) )
			{
				ZM0B26( 30) ;
				RcdFound26 = 1;
				A187EsqVerCFE = T000B3_A187EsqVerCFE[0];
				// Decimal fields are sent as text with a fixed width and decimal count, such as
				// width 3 with 1 decimal here and width 5 with 2 for the next version fields.
				AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
				A185EsqAtivoInativo = T000B3_A185EsqAtivoInativo[0];
				AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
				A450EsqDescricao = T000B3_A450EsqDescricao[0];
				AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
				A497EsqAmbiente = T000B3_A497EsqAmbiente[0];
				AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
				A186EsqVerSobre = T000B3_A186EsqVerSobre[0];
				AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
				A188EsqVerConsulta = T000B3_A188EsqVerConsulta[0];
				AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
				A189EsqVerReporte = T000B3_A189EsqVerReporte[0];
				AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
				A559EsqVerAnulacao = T000B3_A559EsqVerAnulacao[0];
				AssignAttri("", false, "A559EsqVerAnulacao", StringUtil.LTrimStr( A559EsqVerAnulacao, 3, 1));
				A190EsqArquivoSobre = T000B3_A190EsqArquivoSobre[0];
				AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
				A191EsqArquivoReporte = T000B3_A191EsqArquivoReporte[0];
				AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
				A192EsqArquivoCFE = T000B3_A192EsqArquivoCFE[0];
				AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
				A489EsqArquivoCAE = T000B3_A489EsqArquivoCAE[0];
				AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
				A558EsqArquivoAnulacao = T000B3_A558EsqArquivoAnulacao[0];
				AssignAttri("", false, "A558EsqArquivoAnulacao", A558EsqArquivoAnulacao);
				A826EsqArquivoAceitacao = T000B3_A826EsqArquivoAceitacao[0];
				AssignAttri("", false, "A826EsqArquivoAceitacao", A826EsqArquivoAceitacao);
				A250EsqWsvCodigo = T000B3_A250EsqWsvCodigo[0];
				AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
				A465WsvAssAdmin = T000B3_A465WsvAssAdmin[0];
				// The n flags carry the null state that the cursor returned for each nullable
				// reference.
				n465WsvAssAdmin = T000B3_n465WsvAssAdmin[0];
				AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
				A466WsvAssGestao = T000B3_A466WsvAssGestao[0];
				n466WsvAssGestao = T000B3_n466WsvAssGestao[0];
				AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
				A467WsvAssFirma = T000B3_A467WsvAssFirma[0];
				n467WsvAssFirma = T000B3_n467WsvAssFirma[0];
				AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
				A1177EsqDgiCnsWsvCodigo = T000B3_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = T000B3_n1177EsqDgiCnsWsvCodigo[0];
				AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
				A1366EsqDgiCnRWsvCodigo = T000B3_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = T000B3_n1366EsqDgiCnRWsvCodigo[0];
				AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
				// The O fields keep a snapshot of the values as loaded, alongside the A fields
				// that the form may edit.
				O189EsqVerReporte = A189EsqVerReporte;
				AssignAttri("", false, "A189EsqVerReporte", StringUtil.LTrimStr( A189EsqVerReporte, 5, 1));
				O188EsqVerConsulta = A188EsqVerConsulta;
				AssignAttri("", false, "A188EsqVerConsulta", StringUtil.LTrimStr( A188EsqVerConsulta, 5, 2));
				O187EsqVerCFE = A187EsqVerCFE;
				AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
				O186EsqVerSobre = A186EsqVerSobre;
				AssignAttri("", false, "A186EsqVerSobre", StringUtil.LTrimStr( A186EsqVerSobre, 5, 2));
				O185EsqAtivoInativo = A185EsqAtivoInativo;
				AssignAttri("", false, "A185EsqAtivoInativo", A185EsqAtivoInativo);
				O450EsqDescricao = A450EsqDescricao;
				AssignAttri("", false, "A450EsqDescricao", A450EsqDescricao);
				O497EsqAmbiente = A497EsqAmbiente;
				AssignAttri("", false, "A497EsqAmbiente", StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
				O190EsqArquivoSobre = A190EsqArquivoSobre;
				AssignAttri("", false, "A190EsqArquivoSobre", A190EsqArquivoSobre);
				O191EsqArquivoReporte = A191EsqArquivoReporte;
				AssignAttri("", false, "A191EsqArquivoReporte", A191EsqArquivoReporte);
				O192EsqArquivoCFE = A192EsqArquivoCFE;
				AssignAttri("", false, "A192EsqArquivoCFE", A192EsqArquivoCFE);
				O489EsqArquivoCAE = A489EsqArquivoCAE;
				AssignAttri("", false, "A489EsqArquivoCAE", A489EsqArquivoCAE);
				O250EsqWsvCodigo = A250EsqWsvCodigo;
				AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
				O465WsvAssAdmin = A465WsvAssAdmin;
				// After the snapshot, the three reference null flags are set to false.
				n465WsvAssAdmin = false;
				AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
				O466WsvAssGestao = A466WsvAssGestao;
				n466WsvAssGestao = false;
				AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
				O467WsvAssFirma = A467WsvAssFirma;
				n467WsvAssFirma = false;
				AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
				// Z184EsqCodigo records which key was loaded. btn_enter and btn_delete compare it
				// against A184EsqCodigo.
				Z184EsqCodigo = A184EsqCodigo;
				// The current mode is saved and Load0B26 runs in display mode ("DSP"). The saved
				// mode is restored afterwards, so the caller's insert, update or delete mode
				// survives the load.
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0B26( ) ;
				// If the load reported an error, the record is treated as not found and its
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound26 = 0;
					InitializeNonKey0B26( ) ;
				}
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are reset and standaloneModal runs in
				// display mode before the mode is restored.
				RcdFound26 = 0;
				InitializeNonKey0B26( ) ;
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches of the RcdFound26 test are empty, so the method always calls GetKey0B26
		/// and then getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0B26( ) ;
			if ( RcdFound26 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Uses cursor 16 to look for a row whose key differs from the current A184EsqCodigo.
		/// RcdFound26 ends at 1 only if such a row is reached.
		/// </summary>
		protected void move_next( )
		{
			RcdFound26 = 0;
			/* Using cursor T000B18 */
			pr_default.execute(16, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(16) != 101) )
			{
				// Rows that still carry the current key are skipped. For example, with current key
				// 5, a row keyed 5 is passed over and a row keyed 6 stops the loop.
				while ( (pr_default.getStatus(16) != 101) && ( ( T000B18_A184EsqCodigo[0] == A184EsqCodigo ) ) )
				{
					pr_default.readNext(16);
				}
				if ( (pr_default.getStatus(16) != 101) && ( ( T000B18_A184EsqCodigo[0] != A184EsqCodigo ) ) )
				{
					RcdFound26 = 1;
				}
			}
			// RcdFound26 is the only result set here; A184EsqCodigo itself is not changed by this
			// method.
			pr_default.close(16);
		}

		/// <summary>
		/// Mirrors move_next using cursor 17, skipping rows equal to the current key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound26 = 0;
			/* Using cursor T000B19 */
			pr_default.execute(17, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(17) != 101) )
			{
				while ( (pr_default.getStatus(17) != 101) && ( ( T000B19_A184EsqCodigo[0] == A184EsqCodigo ) ) )
				{
					pr_default.readNext(17);
				}
				if ( (pr_default.getStatus(17) != 101) && ( ( T000B19_A184EsqCodigo[0] != A184EsqCodigo ) ) )
				{
					RcdFound26 = 1;
				}
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Update table Esquema.
		/// </summary>
		protected void btn_enter( )
		{
			// Marks that the user pressed Enter, then refreshes RcdFound26 for the current key.
			nKeyPressed = 1;
			GetKey0B26( ) ;
			// Insert mode always attempts an insert. On failure, focus is cleared.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtEsqDescricao_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0B26( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound26 == 1 )
				{
					// The key now on the form is not the key that was loaded. For example, if key
					// 5 was loaded and 7 was typed while 7 exists, the update is refused until 7
					// is fetched.
					if ( A184EsqCodigo != Z184EsqCodigo )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ESQCODIGO");
						AnyError = 1;
						GX_FocusControl = edtEsqCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// In delete mode with the same key, the record is deleted and AfterTrn
						// runs here; it runs again at the end of the method.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtEsqDescricao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0B26( ) ;
						GX_FocusControl = edtEsqDescricao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// A key that is not in the table and differs from the loaded key is taken as a
					// new record and inserted.
					if ( A184EsqCodigo != Z184EsqCodigo )
					{
						/* Insert record */
						GX_FocusControl = edtEsqDescricao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0B26( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The loaded key no longer finds a row. In update mode this is reported as
						// a deleted record; in other modes the record is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ESQCODIGO");
							AnyError = 1;
							GX_FocusControl = edtEsqCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtEsqDescricao_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0B26( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path after the chosen action.
			AfterTrn( ) ;
			// context.nUserReturn is set to 1 only when the mode is insert, update or delete and
			// no error occurred.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record only if the key on the form still equals the key last loaded
		/// into Z184EsqCodigo.
		/// </summary>
		protected void btn_delete( )
		{
			// A changed key means the record to delete was never fetched, so an error is raised
			// instead.
			if ( A184EsqCodigo != Z184EsqCodigo )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ESQCODIGO");
				AnyError = 1;
				GX_FocusControl = edtEsqCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtEsqDescricao_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Has no effect: the success branch is empty.
			if ( AnyError == 0 )
			{
			}
		}

	}
}
