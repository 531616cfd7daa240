/*
 * Loads, validates and saves one user row of table TNUC002 together with its company rows
 * (TNUC002Empresas) through a bound SDT, without a screen. SetSDT binds the SDT. Save, Check and
 * Load copy it into the A fields (current values) and the Z fields (values as read), while LoadKey
 * starts from a key alone; each then picks insert, update or delete from the mode and a key
 * lookup, and copies the result back with VarsToRow12. A write runs in a fixed order: rule checks,
 * a re-read that compares the stored row with Z, the user statement, then each company row. Every
 * failure sets AnyError, which stops the steps after it. All database work goes through numbered
 * cursors of pr_default, whose provider and result buffers are created in initialize, so
 * initialize must have run before any of these calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.SOAPClient.Runtime;
using GeneXus.UI;
using GeneXus.Utils;

	namespace GeneXus.Programs {
		public partial class tnuc002_bc : GXHttpHandler, IGxSilentTrn {
			/// <summary>
			/// Both accessors go straight to the handler's own context, so the interface and the
			/// handler never hold two different contexts.
			/// </summary>
			IGxContext IGxSilentTrn.context
			{
				get {
					return base.context ;
				}

				set {
					base.context = value ;
				}

			}

			/// <summary>
			/// Stand-alone construction: builds a new context, loads its data stores and takes the
			/// Logs and Default stores from it; IsMain is set so cleanup also closes the context's
			/// connections.
			/// </summary>
			public tnuc002_bc( )
			{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				dsLogs = context.GetDataStore("Logs");
				dsDefault = context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("Blank", false);
			}

			/// <summary>
			/// Shares the caller's context and data stores (the SDT's), so cleanup leaves its connections open.
			/// </summary>
			public tnuc002_bc( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsLogs = context.GetDataStore("Logs");
				dsDefault = context.GetDataStore("Default");
			}

			/// <summary>
			/// Empty start hook; initialize calls it once, after the data store providers are
			/// built.
			/// </summary>
			protected void INITTRN( )
			{
			}

			/// <summary>
			/// After a successful insert the key becomes the read key and the mode UPD, so a second Save
			/// of the same SDT updates the user instead of inserting it again.
			/// </summary>
			protected void AfterTrn( )
			{
				// trnEnded is set to 1 only by EndLevel0212 when a user operation ends without
				// error. Clearing it here makes a second call a no-op, which matters on the delete
				// path of Save, where AfterTrn runs right after delete and again at the end.
				if ( trnEnded == 1 )
				{
					trnEnded = 0;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
					// IsIns reads Gx_mode, which is still INS after Insert0212; after an update or
					// a delete the mode is not changed here.
					if ( IsIns( )  )
					{
						// SetMode also writes the new mode into the bound SDT, and in Save the
						// VarsToRow12 that follows copies this Z key into the SDT's key _Z member.
						Z491UsrCodigo = A491UsrCodigo;
						SetMode( "UPD") ;
					}
				}
			}

			/// <summary>
			/// Validation pass of the user and then of each of its companies, without writing. The
			/// parent mode is saved around the companies, which set Gx_mode row by row.
			/// </summary>
			protected void CONFIRM_020( )
			{
				BeforeValidate0212( ) ;
				if ( AnyError == 0 )
				{
					// A delete is only checked through OnDeleteControls0212, which tests nothing
					// at this level; the e-mail and domain rules are skipped, so a user whose
					// stored values break them can still pass the check for deletion.
					if ( IsDlt( ) )
					{
						OnDeleteControls0212( ) ;
					}
					else
					{
						CheckExtendedTable0212( ) ;
						CloseExtendedTableCursors0212( ) ;
					}
				}
				if ( AnyError == 0 )
				{
					/* Save parent mode. */
					sMode12 = Gx_mode;
					// Company rows are checked after the user, each under the mode read from its
					// own SDT row, so the parent's mode does not decide how a row is treated.
					CONFIRM_0213( ) ;
					if ( AnyError == 0 )
					{
						IsConfirmed = 1;
					}
					/* Restore parent mode. */
					Gx_mode = sMode12;
				}
			}

			/// <summary>
			/// Validates each company row of the SDT. A row in INS mode that is not marked modified is
			/// skipped; a new row whose key exists is a duplicate; an update of a row that is gone reports
			/// it deleted; the delete of a missing row is ignored.
			/// </summary>
			protected void CONFIRM_0213( )
			{
				nGXsfl_13_idx = 0;
				while ( nGXsfl_13_idx < bcTNUC002.gxTpr_Empresas.Count )
				{
					ReadRow0213( ) ;
					// A row whose mode is blank takes INS or UPD from RcdFound13 as it stands
					// here; ReadRow0213 does not set it, so it holds the result of the last
					// company lookup made before this row.
					if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
					{
						if ( RcdFound13 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( ! IsIns( ) || ( nIsMod_13 != 0 ) )
					{
						// The lookup uses the parent's current key A491UsrCodigo and the row's
						// company code; only RcdFound13 changes.
						GetKey0213( ) ;
						if ( IsIns( ) )
						{
							if ( RcdFound13 == 0 )
							{
								BeforeValidate0213( ) ;
								if ( AnyError == 0 )
								{
									CheckExtendedTable0213( ) ;
									CloseExtendedTableCursors0213( ) ;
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
							if ( RcdFound13 != 0 )
							{
								if ( IsDlt( ) )
								{
									// A row to delete is first read back from the database, so its
									// variables hold the stored profile and Z values before the
									// reference check runs.
									getByPrimaryKey0213( ) ;
									Load0213( ) ;
									BeforeValidate0213( ) ;
									if ( AnyError == 0 )
									{
										OnDeleteControls0213( ) ;
									}
								}
								else
								{
									// An existing row in UPD mode that is not marked modified gets
									// no validation and raises no error; it is only written back
									// to the SDT below.
									if ( nIsMod_13 != 0 )
									{
										Gx_mode = "UPD";
										BeforeValidate0213( ) ;
										if ( AnyError == 0 )
										{
											CheckExtendedTable0213( ) ;
											CloseExtendedTableCursors0213( ) ;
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
						// Every row that was handled is written back with its mode, so a
						// blank-mode row leaves with the INS or UPD it was given here; rows
						// skipped above keep their SDT values untouched.
						VarsToRow13( ((SdtTNUC002_Empresas)bcTNUC002.gxTpr_Empresas.Item(nGXsfl_13_idx))) ;
					}
				}
			}

			/// <summary>
			/// 1 and 0 keep the non-key values as read, for the concurrency check (after a locking read,
			/// before an insert); -1 keeps the key too, after a plain read.
			/// </summary>
			protected void ZM0212( short GX_JID )
			{
				if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
				{
					Z486UsrEmail = A486UsrEmail;
					Z25UsrSenha = A25UsrSenha;
					Z24UsrNome = A24UsrNome;
					Z18UsrAtivo = A18UsrAtivo;
					Z19UsrAutenticacao = A19UsrAutenticacao;
					Z1002UsrWebCodigo = A1002UsrWebCodigo;
					Z1003UsrWebEliminar = A1003UsrWebEliminar;
					Z1404UsrTipo = A1404UsrTipo;
					Z1405UsrChaveParceiro = A1405UsrChaveParceiro;
					Z2319UsrTpoLogin = A2319UsrTpoLogin;
					Z2320UsrSSORetrato = A2320UsrSSORetrato;
				}
				if ( GX_JID == -1 )
				{
					Z491UsrCodigo = A491UsrCodigo;
					Z486UsrEmail = A486UsrEmail;
					Z25UsrSenha = A25UsrSenha;
					Z24UsrNome = A24UsrNome;
					Z18UsrAtivo = A18UsrAtivo;
					Z19UsrAutenticacao = A19UsrAutenticacao;
					Z1002UsrWebCodigo = A1002UsrWebCodigo;
					Z1003UsrWebEliminar = A1003UsrWebEliminar;
					Z1404UsrTipo = A1404UsrTipo;
					Z1405UsrChaveParceiro = A1405UsrChaveParceiro;
					Z2319UsrTpoLogin = A2319UsrTpoLogin;
					Z2320UsrSSORetrato = A2320UsrSSORetrato;
				}
			}

			protected void standaloneNotModal( )
			{
			}

			protected void standaloneModal( )
			{
			}

			/// <summary>
			/// Reads the full user row for the current key with cursor 6. When it exists, the row
			/// goes into the A fields and, through ZM0212(-1), into Z; status 101 is treated as no
			/// row. On a miss neither the A fields nor RcdFound12 change. getByPrimaryKey calls it
			/// after its own read of the same row.
			/// </summary>
			protected void Load0212( )
			{
				/* Using cursor BC00028 */
				pr_default.execute(6, new Object[] {A491UsrCodigo});
				if ( (pr_default.getStatus(6) != 101) )
				{
					RcdFound12 = 1;
					A486UsrEmail = BC00028_A486UsrEmail[0];
					A25UsrSenha = BC00028_A25UsrSenha[0];
					A24UsrNome = BC00028_A24UsrNome[0];
					A18UsrAtivo = BC00028_A18UsrAtivo[0];
					A19UsrAutenticacao = BC00028_A19UsrAutenticacao[0];
					A1002UsrWebCodigo = BC00028_A1002UsrWebCodigo[0];
					A1003UsrWebEliminar = BC00028_A1003UsrWebEliminar[0];
					A1404UsrTipo = BC00028_A1404UsrTipo[0];
					A1405UsrChaveParceiro = BC00028_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = BC00028_n1405UsrChaveParceiro[0];
					A2319UsrTpoLogin = BC00028_A2319UsrTpoLogin[0];
					n2319UsrTpoLogin = BC00028_n2319UsrTpoLogin[0];
					A2320UsrSSORetrato = BC00028_A2320UsrSSORetrato[0];
					n2320UsrSSORetrato = BC00028_n2320UsrSSORetrato[0];
					ZM0212( -1) ;
				}
				pr_default.close(6);
				OnLoadActions0212( ) ;
			}

			protected void OnLoadActions0212( )
			{
			}

			/// <summary>
			/// The user's rules: the e-mail is unique (index UTNUC002), the type is one of the
			/// TipoUsuario domain (N Normal, P Socio, A Administrador) and the login type, when given, one
			/// of the TipoLogin domain (1 DorraVia, 2 Google).
			/// </summary>
			protected void CheckExtendedTable0212( )
			{
				// Both rule checks below run even after the e-mail check fails, so one call can
				// add several messages; standaloneModal is an empty hook.
				standaloneModal( ) ;
				/* Using cursor BC000210 */
				pr_default.execute(8, new Object[] {A486UsrEmail, A491UsrCodigo});
				// Cursor 8 is passed the e-mail and the current key, and any row it returns is
				// taken as the e-mail being in use.
				if ( (pr_default.getStatus(8) != 101) )
				{
					GX_msglist.addItem("¡Este e-mail ya está siendo utilizado y por eso no está disponible!", 1, "USREMAIL");
					AnyError = 1;
				}
				pr_default.close(8);
				// Exact comparison with each allowed letter; for example "X" or an empty type
				// fails and is reported as out of range.
				if ( ! ( ( StringUtil.StrCmp(A1404UsrTipo, "N") == 0 ) || ( StringUtil.StrCmp(A1404UsrTipo, "P") == 0 ) || ( StringUtil.StrCmp(A1404UsrTipo, "A") == 0 ) ) )
				{
					GX_msglist.addItem("Campo Tipo fuera de rango", "OutOfRange", 1, "");
					AnyError = 1;
				}
				// Zero counts as no login type and passes; 1 and 2 pass, and 3 fails.
				if ( ! ( ( A2319UsrTpoLogin == 1 ) || ( A2319UsrTpoLogin == 2 ) || (0==A2319UsrTpoLogin) ) )
				{
					GX_msglist.addItem("Campo Login fuera de rango", "OutOfRange", 1, "");
					AnyError = 1;
				}
			}

			protected void CloseExtendedTableCursors0212( )
			{
			}

			/// <summary>
			/// Only tests whether a user with the current key exists and sets RcdFound12. Unlike
			/// getByPrimaryKey it loads no fields, so Save and Check keep the SDT's values.
			/// </summary>
			protected void GetKey0212( )
			{
				/* Using cursor BC00029 */
				pr_default.execute(7, new Object[] {A491UsrCodigo});
				if ( (pr_default.getStatus(7) != 101) )
				{
					RcdFound12 = 1;
				}
				else
				{
					RcdFound12 = 0;
				}
				pr_default.close(7);
			}

			/// <summary>
			/// Reads the user by key. Found: the row fills the A fields and Z gets the key. Not found: the
			/// non-key fields are reset. The mode is DSP only while the row loads.
			/// </summary>
			protected void getByPrimaryKey( )
			{
				/* Using cursor BC00027 */
				pr_default.execute(5, new Object[] {A491UsrCodigo});
				if ( (pr_default.getStatus(5) != 101) )
				{
					// ZM0212(1) copies the current A values into Z before they are replaced. The
					// Load0212 call below reads the same row again, and its ZM0212(-1) overwrites
					// Z with the stored values, so a found row ends with Z as read. Example: SDT
					// name "x", stored name "y": Z briefly holds "x", then "y".
					ZM0212( 1) ;
					RcdFound12 = 1;
					A491UsrCodigo = BC00027_A491UsrCodigo[0];
					A486UsrEmail = BC00027_A486UsrEmail[0];
					A25UsrSenha = BC00027_A25UsrSenha[0];
					A24UsrNome = BC00027_A24UsrNome[0];
					A18UsrAtivo = BC00027_A18UsrAtivo[0];
					A19UsrAutenticacao = BC00027_A19UsrAutenticacao[0];
					A1002UsrWebCodigo = BC00027_A1002UsrWebCodigo[0];
					A1003UsrWebEliminar = BC00027_A1003UsrWebEliminar[0];
					A1404UsrTipo = BC00027_A1404UsrTipo[0];
					A1405UsrChaveParceiro = BC00027_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = BC00027_n1405UsrChaveParceiro[0];
					A2319UsrTpoLogin = BC00027_A2319UsrTpoLogin[0];
					n2319UsrTpoLogin = BC00027_n2319UsrTpoLogin[0];
					A2320UsrSSORetrato = BC00027_A2320UsrSSORetrato[0];
					n2320UsrSSORetrato = BC00027_n2320UsrSSORetrato[0];
					Z491UsrCodigo = A491UsrCodigo;
					sMode12 = Gx_mode;
					Gx_mode = "DSP";
					standaloneModal( ) ;
					Load0212( ) ;
					// AnyError is not reset here, so an error left by an earlier step also makes
					// the found row count as missing and clears its non-key fields.
					if ( AnyError == 1 )
					{
						RcdFound12 = 0;
						InitializeNonKey0212( ) ;
					}
					Gx_mode = sMode12;
				}
				else
				{
					RcdFound12 = 0;
					InitializeNonKey0212( ) ;
					sMode12 = Gx_mode;
					Gx_mode = "DSP";
					standaloneModal( ) ;
					Gx_mode = sMode12;
				}
				pr_default.close(5);
			}

			/// <summary>
			/// Update and delete checks run the same confirmation, which branches on the mode. IsConfirmed
			/// is reset afterwards, so a check never counts as a confirmation.
			/// </summary>
			protected void insert_Check( )
			{
				CONFIRM_020( ) ;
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
			/// Outside insert mode the row is read WITH (UPDLOCK): status 103 is a lock held by another
			/// session; a vanished row, or any column that differs from its value as read (Z), means the
			/// user was changed since it was read, and the write is refused.
			/// </summary>
			protected void CheckOptimisticConcurrency0212( )
			{
				if ( ! IsIns( ) )
				{
					/* Using cursor BC00026 */
					pr_default.execute(4, new Object[] {A491UsrCodigo});
					if ( (pr_default.getStatus(4) == 103) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC002"}), "RecordIsLocked", 1, "");
						AnyError = 1;
					}
					else
					{
						// The comparison is split over two conditions; Gx_longc carries the result
						// of the first into the second.
						Gx_longc = false;
						// Status 101 short-circuits the test, so the result buffers, which still
						// hold an earlier read, are not compared when the row is gone.
						if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z486UsrEmail, BC00026_A486UsrEmail[0]) != 0 ) || ( StringUtil.StrCmp(Z25UsrSenha, BC00026_A25UsrSenha[0]) != 0 ) || ( StringUtil.StrCmp(Z24UsrNome, BC00026_A24UsrNome[0]) != 0 ) || ( Z18UsrAtivo != BC00026_A18UsrAtivo[0] ) || ( Z19UsrAutenticacao != BC00026_A19UsrAutenticacao[0] ) )
						{
							Gx_longc = true;
						}
						// Example: the SDT was read with Tipo "N", and another session has since
						// stored "A". Z1404UsrTipo then differs from the re-read row, so the write
						// is refused with RecordWasChanged even if this caller never touched Tipo.
						if ( Gx_longc || ( Z1002UsrWebCodigo != BC00026_A1002UsrWebCodigo[0] ) || ( Z1003UsrWebEliminar != BC00026_A1003UsrWebEliminar[0] ) || ( StringUtil.StrCmp(Z1404UsrTipo, BC00026_A1404UsrTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z1405UsrChaveParceiro, BC00026_A1405UsrChaveParceiro[0]) != 0 ) || ( Z2319UsrTpoLogin != BC00026_A2319UsrTpoLogin[0] ) || ( StringUtil.StrCmp(Z2320UsrSSORetrato, BC00026_A2320UsrSSORetrato[0]) != 0 ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC002"}), "RecordWasChanged", 1, "");
							AnyError = 1;
						}
					}
				}
			}

			/// <summary>
			/// Validate, keep the values as written (Z), write the user, then its companies. Status 1 from
			/// the insert is a key (or e-mail) that already exists.
			/// </summary>
			protected void Insert0212( )
			{
				BeforeValidate0212( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0212( ) ;
				}
				if ( AnyError == 0 )
				{
					// Z takes the values about to be written, so after the insert the SDT's _Z
					// members hold them and a following update compares against them.
					ZM0212( 0) ;
					// Save calls this only in INS mode, so the check neither opens cursor 4 nor
					// raises an error here.
					CheckOptimisticConcurrency0212( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0212( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0212( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000211 */
								pr_default.execute(9, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A18UsrAtivo, A19UsrAutenticacao, A1002UsrWebCodigo, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n2319UsrTpoLogin, A2319UsrTpoLogin, n2320UsrSSORetrato, A2320UsrSSORetrato});
								pr_default.close(9);
								// The table is marked as updated for the smart cache after every
								// insert attempt, including one that returns status 1.
								pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
								if ( (pr_default.getStatus(9) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									/* Load Subordinate Levels */
									ProcessLevel0212( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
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
						Load0212( ) ;
					}
					// EndLevel0212 runs whether or not the insert succeeded; it sets trnEnded only
					// while AnyError is 0, which later lets AfterTrn switch the SDT to UPD.
					EndLevel0212( ) ;
				}
				CloseExtendedTableCursors0212( ) ;
			}

			/// <summary>
			/// Same steps as the insert; on success the user is read again, so the SDT holds what was
			/// stored.
			/// </summary>
			protected void Update0212( )
			{
				BeforeValidate0212( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0212( ) ;
				}
				if ( AnyError == 0 )
				{
					// Unlike the insert, Z is not reset first: it still holds the values the SDT
					// was read with, which is what the comparison needs.
					CheckOptimisticConcurrency0212( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0212( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0212( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000212 */
								pr_default.execute(10, new Object[] {A486UsrEmail, A25UsrSenha, A24UsrNome, A18UsrAtivo, A19UsrAutenticacao, A1002UsrWebCodigo, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n2319UsrTpoLogin, A2319UsrTpoLogin, n2320UsrSSORetrato, A2320UsrSSORetrato, A491UsrCodigo});
								pr_default.close(10);
								pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
								// When the update itself reports a lock, AnyError is set here and
								// the else branch below then adds a second, unexpected-error
								// message.
								if ( (pr_default.getStatus(10) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC002"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Empty hook between the write and the companies.
								DeferredUpdate0212( ) ;
								if ( AnyError == 0 )
								{
									/* Load Subordinate Levels */
									ProcessLevel0212( ) ;
									if ( AnyError == 0 )
									{
										// The user is read back after the companies are written,
										// so the A and Z fields, and through VarsToRow12 the SDT,
										// hold the stored user.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
					EndLevel0212( ) ;
				}
				CloseExtendedTableCursors0212( ) ;
			}

			protected void DeferredUpdate0212( )
			{
			}

			/// <summary>
			/// Deletes the user: its companies first (each refused while accesses hang on it), then the
			/// user. The end step runs in DLT mode whatever the outcome, and the mode is put back.
			/// </summary>
			protected void delete( )
			{
				Gx_mode = "DLT";
				BeforeValidate0212( ) ;
				if ( AnyError == 0 )
				{
					// Cursor 4, opened by this check, stays open through the company deletes until
					// EndLevel0212 closes it.
					CheckOptimisticConcurrency0212( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls0212( ) ;
					AfterConfirm0212( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0212( ) ;
						if ( AnyError == 0 )
						{
							// Companies are scanned with cursor 19, and each one is deleted
							// through Delete0213, which checks references. Once one of them raises
							// AnyError, the later ones skip their check and delete. The rows
							// handled before it have already had their delete statement run.
							ScanKeyStart0213( ) ;
							while ( RcdFound13 != 0 )
							{
								getByPrimaryKey0213( ) ;
								Delete0213( ) ;
								ScanKeyNext0213( ) ;
							}
							ScanKeyEnd0213( ) ;
							// The user row is deleted only if no company raised an error.
							if ( AnyError == 0 )
							{
								/* Using cursor BC000213 */
								pr_default.execute(11, new Object[] {A491UsrCodigo});
								pr_default.close(11);
								pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
				sMode12 = Gx_mode;
				Gx_mode = "DLT";
				EndLevel0212( ) ;
				Gx_mode = sMode12;
			}

			/// <summary>
			/// Only the empty standaloneModal hook runs: no table is checked for rows that refer to
			/// the user, so the user-level delete controls cannot fail.
			/// </summary>
			protected void OnDeleteControls0212( )
			{
				standaloneModal( ) ;
			}

			/// <summary>
			/// Writes the company rows in their modes, then makes a second pass: rows deleted are removed
			/// from the collection and the others read again, so the SDT matches what is stored.
			/// </summary>
			protected void ProcessNestedLevel0213( )
			{
				nGXsfl_13_idx = 0;
				while ( nGXsfl_13_idx < bcTNUC002.gxTpr_Empresas.Count )
				{
					ReadRow0213( ) ;
					if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
					{
						if ( RcdFound13 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( ! IsIns( ) || ( nIsMod_13 != 0 ) )
					{
						standaloneNotModal0213( ) ;
						if ( IsIns( ) )
						{
							Insert0213( ) ;
						}
						else
						{
							if ( IsDlt( ) )
							{
								Delete0213( ) ;
							}
							else
							{
								Gx_mode = "UPD";
								Update0213( ) ;
							}
						}
					}
					// Only the company key is written back in this pass; the row's mode in the SDT
					// stays as it was, which lets the second pass find the DLT rows again.
					KeyVarsToRow13( ((SdtTNUC002_Empresas)bcTNUC002.gxTpr_Empresas.Item(nGXsfl_13_idx))) ;
				}
				// After any error the second pass is skipped: deleted rows stay in the collection
				// and no row is read again.
				if ( AnyError == 0 )
				{
					nGXsfl_13_idx = 0;
					while ( nGXsfl_13_idx < bcTNUC002.gxTpr_Empresas.Count )
					{
						ReadRow0213( ) ;
						if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
						{
							if ( RcdFound13 == 0 )
							{
								Gx_mode = "INS";
							}
							else
							{
								Gx_mode = "UPD";
							}
						}
						// The mode here is the row's own from the SDT, and blank modes are filled
						// as in the first pass.
						if ( IsDlt( ) )
						{
							// ReadRow0213 steps the index before it reads, so it steps back here, else the
							// row that moves into the removed place would be skipped.
							bcTNUC002.gxTpr_Empresas.RemoveItem(nGXsfl_13_idx);
							nGXsfl_13_idx = (short)(nGXsfl_13_idx-1);
						}
						else
						{
							// Each kept row is read again and written back in UPD mode, so a row
							// inserted now is updated, not inserted again, by the next Save.
							Gx_mode = "UPD";
							getByPrimaryKey0213( ) ;
							VarsToRow13( ((SdtTNUC002_Empresas)bcTNUC002.gxTpr_Empresas.Item(nGXsfl_13_idx))) ;
						}
					}
				}
				// Clearing the company variables and flags keeps the last row's values out of
				// later user-level steps.
				InitAll0213( ) ;
				nRcdExists_13 = 0;
				nIsMod_13 = 0;
			}

			/// <summary>
			/// Shared by insert and update; sMode12 is also used by getByPrimaryKey and delete, but
			/// neither of them runs while the companies are processed here.
			/// </summary>
			protected void ProcessLevel0212( )
			{
				/* Save parent mode. */
				sMode12 = Gx_mode;
				ProcessNestedLevel0213( ) ;
				/* Restore parent mode. */
				Gx_mode = sMode12;
			}

			protected void EndLevel0212( )
			{
				// Cursor 4 is opened only by the concurrency check, which is skipped on insert.
				if ( ! IsIns( ) )
				{
					pr_default.close(4);
				}
				// BeforeComplete0212 is an empty hook; the trnEnded set below is what AfterTrn
				// waits for.
				if ( AnyError == 0 )
				{
					BeforeComplete0212( ) ;
				}
				if ( AnyError == 0 )
				{
					trnEnded = 1;
				}
				IsModified = 0;
				if ( AnyError != 0 )
				{
					context.wjLoc = "";
					context.nUserReturn = 0;
				}
			}

			/// <summary>
			/// Reads the user of the current key; the cursor stays open until ScanKeyEnd0212.
			/// </summary>
			public void ScanKeyStart0212( )
			{
				/* Using cursor BC000214 */
				pr_default.execute(12, new Object[] {A491UsrCodigo});
				RcdFound12 = 0;
				if ( (pr_default.getStatus(12) != 101) )
				{
					RcdFound12 = 1;
					A491UsrCodigo = BC000214_A491UsrCodigo[0];
					A486UsrEmail = BC000214_A486UsrEmail[0];
					A25UsrSenha = BC000214_A25UsrSenha[0];
					A24UsrNome = BC000214_A24UsrNome[0];
					A18UsrAtivo = BC000214_A18UsrAtivo[0];
					A19UsrAutenticacao = BC000214_A19UsrAutenticacao[0];
					A1002UsrWebCodigo = BC000214_A1002UsrWebCodigo[0];
					A1003UsrWebEliminar = BC000214_A1003UsrWebEliminar[0];
					A1404UsrTipo = BC000214_A1404UsrTipo[0];
					A1405UsrChaveParceiro = BC000214_A1405UsrChaveParceiro[0];
					n1405UsrChaveParceiro = BC000214_n1405UsrChaveParceiro[0];
					A2319UsrTpoLogin = BC000214_A2319UsrTpoLogin[0];
					n2319UsrTpoLogin = BC000214_n2319UsrTpoLogin[0];
					A2320UsrSSORetrato = BC000214_A2320UsrSSORetrato[0];
					n2320UsrSSORetrato = BC000214_n2320UsrSSORetrato[0];
				}
				/* Load Subordinate Levels */
			}

			/// <summary>
			/// Closes cursor 12, which ScanKeyStart0212 leaves open; LoadKey and Load call this
			/// only after the company scan.
			/// </summary>
			protected void ScanKeyEnd0212( )
			{
				pr_default.close(12);
			}

			/// <summary>
			/// AfterConfirm, BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete and
			/// BeforeValidate are empty hooks called at fixed points of Insert0212, Update0212,
			/// delete, CONFIRM_020 and EndLevel0212; code added to them runs inside those steps,
			/// and an error set there stops the steps that test AnyError.
			/// </summary>
			protected void AfterConfirm0212( )
			{
			}

			protected void BeforeInsert0212( )
			{
			}

			protected void BeforeUpdate0212( )
			{
			}

			protected void BeforeDelete0212( )
			{
			}

			protected void BeforeComplete0212( )
			{
			}

			protected void BeforeValidate0212( )
			{
			}

			/// <summary>
			/// Company row: 2 and 0 keep the profile as read, -2 the key too.
			/// </summary>
			protected void ZM0213( short GX_JID )
			{
				if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
				{
					Z8PerCodigo = A8PerCodigo;
				}
				if ( GX_JID == -2 )
				{
					Z491UsrCodigo = A491UsrCodigo;
					Z8PerCodigo = A8PerCodigo;
					Z1EmpCodigo = A1EmpCodigo;
				}
			}

			protected void standaloneNotModal0213( )
			{
			}

			protected void standaloneModal0213( )
			{
			}

			/// <summary>
			/// Reads the profile of the company row for the current user and company with cursor
			/// 13. When found, ZM0213(-2) gives Z the key and the profile; a miss leaves the
			/// variables and RcdFound13 as they were.
			/// </summary>
			protected void Load0213( )
			{
				/* Using cursor BC000215 */
				pr_default.execute(13, new Object[] {A491UsrCodigo, A1EmpCodigo});
				if ( (pr_default.getStatus(13) != 101) )
				{
					RcdFound13 = 1;
					A8PerCodigo = BC000215_A8PerCodigo[0];
					n8PerCodigo = BC000215_n8PerCodigo[0];
					ZM0213( -2) ;
				}
				pr_default.close(13);
				OnLoadActions0213( ) ;
			}

			protected void OnLoadActions0213( )
			{
			}

			/// <summary>
			/// The company must exist in TNUC007, whose EmpRuc it brings. The profile is optional: an
			/// empty one is stored as null (as the procedures that set it write it), and a given one must
			/// be a profile (TNUC005) of that company's EmpRuc.
			/// </summary>
			protected void CheckExtendedTable0213( )
			{
				// The company lookup runs first because its EmpRuc is a parameter of the profile
				// lookup below.
				standaloneModal0213( ) ;
				/* Using cursor BC00024 */
				pr_default.execute(2, new Object[] {A1EmpCodigo});
				if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de Sucursais'.", "ForeignKeyNotFound", 1, "EMPCODIGO");
					AnyError = 1;
				}
				// EmpRuc is taken from the buffer even when the company was not found; the error
				// has already been raised in that case.
				A156EmpRuc = BC00024_A156EmpRuc[0];
				pr_default.close(2);
				// A zero profile is flagged as null: of the two assignments to n8PerCodigo only
				// the second lasts, so 0 leaves here with n8PerCodigo true.
				if ( (0==A8PerCodigo) )
				{
					A8PerCodigo = 0;
					n8PerCodigo = false;
					n8PerCodigo = true;
				}
				/* Using cursor BC00025 */
				pr_default.execute(3, new Object[] {A156EmpRuc, n8PerCodigo, A8PerCodigo});
				if ( (pr_default.getStatus(3) == 101) )
				{
					// Example: profile 0 with no match passes without error; profile 7 with no
					// match under the company's EmpRuc raises ForeignKeyNotFound on PERCODIGO.
					if ( ! ( (0==A8PerCodigo) ) )
					{
						GX_msglist.addItem("No existe 'TNUC005'.", "ForeignKeyNotFound", 1, "PERCODIGO");
						AnyError = 1;
					}
				}
				pr_default.close(3);
			}

			/// <summary>
			/// Closes cursors 2 and 3, which CheckExtendedTable0213 already closes after each
			/// lookup; it is called after each company check and write.
			/// </summary>
			protected void CloseExtendedTableCursors0213( )
			{
				pr_default.close(2);
				pr_default.close(3);
			}

			/// <summary>
			/// Existence test of the company row for the current user and company; only RcdFound13
			/// changes.
			/// </summary>
			protected void GetKey0213( )
			{
				/* Using cursor BC000216 */
				pr_default.execute(14, new Object[] {A491UsrCodigo, A1EmpCodigo});
				if ( (pr_default.getStatus(14) != 101) )
				{
					RcdFound13 = 1;
				}
				else
				{
					RcdFound13 = 0;
				}
				pr_default.close(14);
			}

			/// <summary>
			/// Reads the company row with cursor 1; the mode is DSP only while the row loads and is
			/// put back before return.
			/// </summary>
			protected void getByPrimaryKey0213( )
			{
				/* Using cursor BC00023 */
				pr_default.execute(1, new Object[] {A491UsrCodigo, A1EmpCodigo});
				if ( (pr_default.getStatus(1) != 101) )
				{
					ZM0213( 2) ;
					RcdFound13 = 1;
					// InitializeNonKey0213 clears Z8PerCodigo right after ZM0213(2) set it.
					// Load0213 below reads the row again, and its ZM0213(-2) sets Z from the
					// stored values, so a found row ends with Z as read. On a miss the profile is
					// cleared to 0, not null.
					InitializeNonKey0213( ) ;
					A8PerCodigo = BC00023_A8PerCodigo[0];
					n8PerCodigo = BC00023_n8PerCodigo[0];
					A1EmpCodigo = BC00023_A1EmpCodigo[0];
					Z491UsrCodigo = A491UsrCodigo;
					Z1EmpCodigo = A1EmpCodigo;
					sMode13 = Gx_mode;
					Gx_mode = "DSP";
					standaloneModal0213( ) ;
					Load0213( ) ;
					Gx_mode = sMode13;
				}
				else
				{
					RcdFound13 = 0;
					InitializeNonKey0213( ) ;
					sMode13 = Gx_mode;
					Gx_mode = "DSP";
					standaloneModal0213( ) ;
					Gx_mode = sMode13;
				}
				pr_default.close(1);
			}

			/// <summary>
			/// Company-level check with cursor 0, skipped in INS mode. Status 103 is a lock held
			/// elsewhere; a vanished row, or a profile that differs from Z8PerCodigo, counts as
			/// changed. The key columns are the lookup itself, so only the profile is compared.
			/// </summary>
			protected void CheckOptimisticConcurrency0213( )
			{
				if ( ! IsIns( ) )
				{
					/* Using cursor BC00022 */
					pr_default.execute(0, new Object[] {A491UsrCodigo, A1EmpCodigo});
					if ( (pr_default.getStatus(0) == 103) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC002Empresas"}), "RecordIsLocked", 1, "");
						AnyError = 1;
					}
					else if ( (pr_default.getStatus(0) == 101) || ( Z8PerCodigo != BC00022_A8PerCodigo[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC002Empresas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}

			protected void Insert0213( )
			{
				BeforeValidate0213( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0213( ) ;
				}
				if ( AnyError == 0 )
				{
					// Z8PerCodigo takes the profile being written; the concurrency check that
					// follows does nothing in INS mode.
					ZM0213( 0) ;
					CheckOptimisticConcurrency0213( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0213( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0213( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000217 */
								pr_default.execute(15, new Object[] {A491UsrCodigo, n8PerCodigo, A8PerCodigo, A1EmpCodigo});
								pr_default.close(15);
								pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
								// Status 1 is reported as a duplicate key; no success message is
								// added for a company row.
								if ( (pr_default.getStatus(15) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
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
						Load0213( ) ;
					}
					// In INS mode EndLevel0213 closes nothing; on error it clears the context's
					// return fields.
					EndLevel0213( ) ;
				}
				CloseExtendedTableCursors0213( ) ;
			}

			/// <summary>
			/// Same steps as Insert0213, but the row is compared with its Z profile before it is
			/// written, and read back after.
			/// </summary>
			protected void Update0213( )
			{
				BeforeValidate0213( ) ;
				if ( AnyError == 0 )
				{
					CheckExtendedTable0213( ) ;
				}
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0213( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0213( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0213( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor BC000218 */
								pr_default.execute(16, new Object[] {n8PerCodigo, A8PerCodigo, A491UsrCodigo, A1EmpCodigo});
								pr_default.close(16);
								pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
								if ( (pr_default.getStatus(16) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC002Empresas"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0213( ) ;
								if ( AnyError == 0 )
								{
									// Read back after the write, so the variables hold the stored
									// profile and Z; the second pass of ProcessNestedLevel0213
									// reads each kept row again as well.
									getByPrimaryKey0213( ) ;
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0213( ) ;
				}
				CloseExtendedTableCursors0213( ) ;
			}

			protected void DeferredUpdate0213( )
			{
			}

			/// <summary>
			/// Deletes one company row of the current user. Its key and Z profile must already be
			/// in the variables: delete() loads them with getByPrimaryKey0213, and
			/// ProcessNestedLevel0213 takes them from the SDT row.
			/// </summary>
			protected void Delete0213( )
			{
				Gx_mode = "DLT";
				BeforeValidate0213( ) ;
				if ( AnyError == 0 )
				{
					// The concurrency check comes before the reference check, so a changed row is
					// reported as changed even if accesses also hang on it.
					CheckOptimisticConcurrency0213( ) ;
				}
				if ( AnyError == 0 )
				{
					OnDeleteControls0213( ) ;
					AfterConfirm0213( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0213( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000219 */
							pr_default.execute(17, new Object[] {A491UsrCodigo, A1EmpCodigo});
							pr_default.close(17);
							pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
						}
					}
				}
				sMode13 = Gx_mode;
				Gx_mode = "DLT";
				EndLevel0213( ) ;
				Gx_mode = sMode13;
			}

			/// <summary>
			/// A user's company is refused deletion while accesses of that user in that company (TNUC004,
			/// keyed by company, user and object) hang on it.
			/// </summary>
			protected void OnDeleteControls0213( )
			{
				standaloneModal0213( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor BC000220 */
					pr_default.execute(18, new Object[] {A1EmpCodigo, A491UsrCodigo});
					if ( (pr_default.getStatus(18) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"TNUC004"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(18);
				}
			}

			/// <summary>
			/// Company-level end step: closes cursor 0 except in INS mode, where it was never
			/// opened; unlike EndLevel0212 it never sets trnEnded.
			/// </summary>
			protected void EndLevel0213( )
			{
				if ( ! IsIns( ) )
				{
					pr_default.close(0);
				}
				if ( AnyError != 0 )
				{
					context.wjLoc = "";
					context.nUserReturn = 0;
				}
			}

			/// <summary>
			/// Opens the scan of the user's companies; RcdFound13 is 0 when there is none.
			/// </summary>
			public void ScanKeyStart0213( )
			{
				/* Using cursor BC000221 */
				pr_default.execute(19, new Object[] {A491UsrCodigo});
				RcdFound13 = 0;
				if ( (pr_default.getStatus(19) != 101) )
				{
					RcdFound13 = 1;
					A8PerCodigo = BC000221_A8PerCodigo[0];
					n8PerCodigo = BC000221_n8PerCodigo[0];
					A1EmpCodigo = BC000221_A1EmpCodigo[0];
				}
			}

			/// <summary>
			/// Steps the scan of cursor 19. RcdFound13 drops to 0 and is set again only if readNext
			/// found a row, which is what ends the loops in delete, LoadKey and Load.
			/// </summary>
			protected void ScanKeyNext0213( )
			{
				pr_default.readNext(19);
				RcdFound13 = 0;
				ScanKeyLoad0213( ) ;
			}

			protected void ScanKeyLoad0213( )
			{
				// DSP only while the row is copied; the mode is back before return.
				sMode13 = Gx_mode;
				Gx_mode = "DSP";
				if ( (pr_default.getStatus(19) != 101) )
				{
					RcdFound13 = 1;
					A8PerCodigo = BC000221_A8PerCodigo[0];
					n8PerCodigo = BC000221_n8PerCodigo[0];
					A1EmpCodigo = BC000221_A1EmpCodigo[0];
				}
				Gx_mode = sMode13;
			}

			/// <summary>
			/// Every loop that opens cursor 19 with ScanKeyStart0213 ends with this call.
			/// </summary>
			protected void ScanKeyEnd0213( )
			{
				pr_default.close(19);
			}

			protected void AfterConfirm0213( )
			{
			}

			protected void BeforeInsert0213( )
			{
			}

			protected void BeforeUpdate0213( )
			{
			}

			protected void BeforeDelete0213( )
			{
			}

			protected void BeforeValidate0213( )
			{
			}

			/// <summary>
			/// Writes the user variables into the bound SDT; LoadKey and Load call it before the
			/// companies are added.
			/// </summary>
			protected void AddRow0212( )
			{
				VarsToRow12( bcTNUC002) ;
			}

			/// <summary>
			/// Company rows read from the database come in UPD mode and not modified, so the checks and
			/// the save skip them unless the caller marks them modified or deleted.
			/// </summary>
			protected void AddRow0213( )
			{
				SdtTNUC002_Empresas obj13 ;
				obj13 = new SdtTNUC002_Empresas(context);
				VarsToRow13( obj13) ;
				bcTNUC002.gxTpr_Empresas.Add(obj13, 0);
				obj13.gxTpr_Mode = "UPD";
				obj13.gxTpr_Modified = 0;
			}

			/// <summary>
			/// The index counts from 1: it is stepped before Item is read, so a loop from 0 reads items 1
			/// to Count.
			/// </summary>
			protected void ReadRow0213( )
			{
				nGXsfl_13_idx = (short)(nGXsfl_13_idx+1);
				RowToVars13( ((SdtTNUC002_Empresas)bcTNUC002.gxTpr_Empresas.Item(nGXsfl_13_idx)), 1) ;
			}

			/// <summary>
			/// Clears every non-key user value and its Z copy and marks the nullable ones not null;
			/// the key A491UsrCodigo and Z491UsrCodigo are left as they are.
			/// </summary>
			protected void InitializeNonKey0212( )
			{
				A486UsrEmail = "";
				A25UsrSenha = "";
				A24UsrNome = "";
				A18UsrAtivo = false;
				A19UsrAutenticacao = 0;
				A1002UsrWebCodigo = 0;
				A1003UsrWebEliminar = false;
				A1404UsrTipo = "";
				A1405UsrChaveParceiro = "";
				n1405UsrChaveParceiro = false;
				A2319UsrTpoLogin = 0;
				n2319UsrTpoLogin = false;
				A2320UsrSSORetrato = "";
				n2320UsrSSORetrato = false;
				Z486UsrEmail = "";
				Z25UsrSenha = "";
				Z24UsrNome = "";
				Z18UsrAtivo = false;
				Z19UsrAutenticacao = 0;
				Z1002UsrWebCodigo = 0;
				Z1003UsrWebEliminar = false;
				Z1404UsrTipo = "";
				Z1405UsrChaveParceiro = "";
				Z2319UsrTpoLogin = 0;
				Z2320UsrSSORetrato = "";
			}

			/// <summary>
			/// Profile to 0, not null, and its Z copy to 0; the company key stays.
			/// </summary>
			protected void InitializeNonKey0213( )
			{
				A8PerCodigo = 0;
				n8PerCodigo = false;
				Z8PerCodigo = 0;
			}

			/// <summary>
			/// Clears the company key as well; used once the nested level has been processed.
			/// </summary>
			protected void InitAll0213( )
			{
				A1EmpCodigo = 0;
				InitializeNonKey0213( ) ;
			}

			/// <summary>
			/// Exact comparison of Gx_mode: DSP, blank or any other value answers false in IsIns,
			/// IsDlt and IsUpd alike.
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

			public void VarsToRow12( SdtTNUC002 obj12 )
			{
				obj12.gxTpr_Mode = Gx_mode;
				obj12.gxTpr_Usremail = A486UsrEmail;
				obj12.gxTpr_Usrsenha = A25UsrSenha;
				obj12.gxTpr_Usrnome = A24UsrNome;
				obj12.gxTpr_Usrativo = A18UsrAtivo;
				obj12.gxTpr_Usrautenticacao = A19UsrAutenticacao;
				obj12.gxTpr_Usrwebcodigo = A1002UsrWebCodigo;
				obj12.gxTpr_Usrwebeliminar = A1003UsrWebEliminar;
				obj12.gxTpr_Usrtipo = A1404UsrTipo;
				obj12.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
				obj12.gxTpr_Usrtpologin = A2319UsrTpoLogin;
				obj12.gxTpr_Usrssoretrato = A2320UsrSSORetrato;
				obj12.gxTpr_Usrcodigo = A491UsrCodigo;
				// The _Z members carry the values as read, so the next Save of the same SDT can
				// compare them with the stored row.
				obj12.gxTpr_Usrcodigo_Z = Z491UsrCodigo;
				obj12.gxTpr_Usremail_Z = Z486UsrEmail;
				obj12.gxTpr_Usrsenha_Z = Z25UsrSenha;
				obj12.gxTpr_Usrnome_Z = Z24UsrNome;
				obj12.gxTpr_Usrativo_Z = Z18UsrAtivo;
				obj12.gxTpr_Usrautenticacao_Z = Z19UsrAutenticacao;
				obj12.gxTpr_Usrwebcodigo_Z = Z1002UsrWebCodigo;
				obj12.gxTpr_Usrwebeliminar_Z = Z1003UsrWebEliminar;
				obj12.gxTpr_Usrtipo_Z = Z1404UsrTipo;
				obj12.gxTpr_Usrchaveparceiro_Z = Z1405UsrChaveParceiro;
				obj12.gxTpr_Usrtpologin_Z = Z2319UsrTpoLogin;
				obj12.gxTpr_Usrssoretrato_Z = Z2320UsrSSORetrato;
				// The null flags travel in the SDT as shorts, 1 for null and 0 for a value.
				obj12.gxTpr_Usrchaveparceiro_N = (short)(Convert.ToInt16(n1405UsrChaveParceiro));
				obj12.gxTpr_Usrtpologin_N = (short)(Convert.ToInt16(n2319UsrTpoLogin));
				obj12.gxTpr_Usrssoretrato_N = (short)(Convert.ToInt16(n2320UsrSSORetrato));
				obj12.gxTpr_Mode = Gx_mode;
			}

			/// <summary>
			/// The null flags are first cleared and then taken from the SDT's _N members, so the SDT's
			/// nullness wins.
			/// </summary>
			public void RowToVars12( SdtTNUC002 obj12 ,
			                         int forceLoad )
			{
				Gx_mode = obj12.gxTpr_Mode;
				A486UsrEmail = obj12.gxTpr_Usremail;
				A25UsrSenha = obj12.gxTpr_Usrsenha;
				A24UsrNome = obj12.gxTpr_Usrnome;
				A18UsrAtivo = obj12.gxTpr_Usrativo;
				A19UsrAutenticacao = obj12.gxTpr_Usrautenticacao;
				A1002UsrWebCodigo = obj12.gxTpr_Usrwebcodigo;
				A1003UsrWebEliminar = obj12.gxTpr_Usrwebeliminar;
				A1404UsrTipo = obj12.gxTpr_Usrtipo;
				A1405UsrChaveParceiro = obj12.gxTpr_Usrchaveparceiro;
				n1405UsrChaveParceiro = false;
				A2319UsrTpoLogin = obj12.gxTpr_Usrtpologin;
				n2319UsrTpoLogin = false;
				A2320UsrSSORetrato = obj12.gxTpr_Usrssoretrato;
				n2320UsrSSORetrato = false;
				A491UsrCodigo = obj12.gxTpr_Usrcodigo;
				// The Z values come from the SDT, not from the database; the concurrency check of
				// a later update or delete compares against these.
				Z491UsrCodigo = obj12.gxTpr_Usrcodigo_Z;
				Z486UsrEmail = obj12.gxTpr_Usremail_Z;
				Z25UsrSenha = obj12.gxTpr_Usrsenha_Z;
				Z24UsrNome = obj12.gxTpr_Usrnome_Z;
				Z18UsrAtivo = obj12.gxTpr_Usrativo_Z;
				Z19UsrAutenticacao = obj12.gxTpr_Usrautenticacao_Z;
				Z1002UsrWebCodigo = obj12.gxTpr_Usrwebcodigo_Z;
				Z1003UsrWebEliminar = obj12.gxTpr_Usrwebeliminar_Z;
				Z1404UsrTipo = obj12.gxTpr_Usrtipo_Z;
				Z1405UsrChaveParceiro = obj12.gxTpr_Usrchaveparceiro_Z;
				Z2319UsrTpoLogin = obj12.gxTpr_Usrtpologin_Z;
				Z2320UsrSSORetrato = obj12.gxTpr_Usrssoretrato_Z;
				n1405UsrChaveParceiro = (bool)(Convert.ToBoolean(obj12.gxTpr_Usrchaveparceiro_N));
				n2319UsrTpoLogin = (bool)(Convert.ToBoolean(obj12.gxTpr_Usrtpologin_N));
				n2320UsrSSORetrato = (bool)(Convert.ToBoolean(obj12.gxTpr_Usrssoretrato_N));
				Gx_mode = obj12.gxTpr_Mode;
			}

			/// <summary>
			/// Copies a company row's variables, mode and modified flag into an SDT row; the user
			/// key is not a member of the row.
			/// </summary>
			public void VarsToRow13( SdtTNUC002_Empresas obj13 )
			{
				obj13.gxTpr_Mode = Gx_mode;
				obj13.gxTpr_Percodigo = A8PerCodigo;
				obj13.gxTpr_Empcodigo = A1EmpCodigo;
				obj13.gxTpr_Empcodigo_Z = Z1EmpCodigo;
				obj13.gxTpr_Percodigo_Z = Z8PerCodigo;
				obj13.gxTpr_Percodigo_N = (short)(Convert.ToInt16(n8PerCodigo));
				obj13.gxTpr_Modified = nIsMod_13;
			}

			/// <summary>
			/// Writes back only the company code and leaves the row's mode and other members as
			/// they were.
			/// </summary>
			public void KeyVarsToRow13( SdtTNUC002_Empresas obj13 )
			{
				obj13.gxTpr_Empcodigo = A1EmpCodigo;
			}

			/// <summary>
			/// Loads one SDT company row into the variables, mode included; the row's Modified flag
			/// becomes nIsMod_13, which decides whether an INS row is processed at all.
			/// </summary>
			public void RowToVars13( SdtTNUC002_Empresas obj13 ,
			                         int forceLoad )
			{
				Gx_mode = obj13.gxTpr_Mode;
				A8PerCodigo = obj13.gxTpr_Percodigo;
				n8PerCodigo = false;
				A1EmpCodigo = obj13.gxTpr_Empcodigo;
				Z1EmpCodigo = obj13.gxTpr_Empcodigo_Z;
				Z8PerCodigo = obj13.gxTpr_Percodigo_Z;
				n8PerCodigo = (bool)(Convert.ToBoolean(obj13.gxTpr_Percodigo_N));
				nIsMod_13 = obj13.gxTpr_Modified;
			}

			/// <summary>
			/// Loads the user of the key obj[0] and its companies into the SDT: mode UPD when it exists,
			/// otherwise INS and a not-found error. The companies are cleared first, so no stale row stays.
			/// Messages go to this component's own list while it runs.
			/// </summary>
			public void LoadKey( Object[] obj )
			{
				BackMsgLst = context.GX_msglist;
				context.GX_msglist = LclMsgLst;
				A491UsrCodigo = (long)getParm(obj,0);
				AnyError = 0;
				// The context's message list is now the local one, so this clears only the
				// messages of this component's previous call.
				context.GX_msglist.removeAllItems();
				InitializeNonKey0212( ) ;
				ScanKeyStart0212( ) ;
				if ( RcdFound12 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
					Z491UsrCodigo = A491UsrCodigo;
				}
				// With the user found, ZM0212(-1) copies the loaded values into Z; with none, Z
				// gets the cleared values, so a following insert has nothing as read.
				ZM0212( -1) ;
				OnLoadActions0212( ) ;
				AddRow0212( ) ;
				bcTNUC002.gxTpr_Empresas.Clear();
				if ( RcdFound12 == 1 )
				{
					ScanKeyStart0213( ) ;
					// The index only counts rows here; AddRow0213 does not read it.
					nGXsfl_13_idx = 1;
					while ( RcdFound13 != 0 )
					{
						// Each row's Z key and profile are the values just scanned, so a later
						// update of that row compares against them.
						Z491UsrCodigo = A491UsrCodigo;
						Z1EmpCodigo = A1EmpCodigo;
						ZM0213( -2) ;
						OnLoadActions0213( ) ;
						nRcdExists_13 = 1;
						nIsMod_13 = 0;
						AddRow0213( ) ;
						nGXsfl_13_idx = (short)(nGXsfl_13_idx+1);
						ScanKeyNext0213( ) ;
					}
					ScanKeyEnd0213( ) ;
				}
				// Cursor 12 is closed only after the companies have been read.
				ScanKeyEnd0212( ) ;
				if ( RcdFound12 == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
					AnyError = 1;
				}
				context.GX_msglist = BackMsgLst;
			}

			/// <summary>
			/// Like LoadKey, with the key taken from the bound SDT.
			/// </summary>
			public void Load( )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				BackMsgLst = context.GX_msglist;
				context.GX_msglist = LclMsgLst;
				// The key comes from the SDT, together with all its other values and its mode; the
				// mode is then replaced by INS or UPD from the lookup.
				RowToVars12( bcTNUC002, 0) ;
				ScanKeyStart0212( ) ;
				if ( RcdFound12 == 0 )
				{
					Gx_mode = "INS";
				}
				else
				{
					Gx_mode = "UPD";
					Z491UsrCodigo = A491UsrCodigo;
				}
				ZM0212( -1) ;
				OnLoadActions0212( ) ;
				AddRow0212( ) ;
				bcTNUC002.gxTpr_Empresas.Clear();
				if ( RcdFound12 == 1 )
				{
					ScanKeyStart0213( ) ;
					nGXsfl_13_idx = 1;
					while ( RcdFound13 != 0 )
					{
						Z491UsrCodigo = A491UsrCodigo;
						Z1EmpCodigo = A1EmpCodigo;
						ZM0213( -2) ;
						OnLoadActions0213( ) ;
						nRcdExists_13 = 1;
						nIsMod_13 = 0;
						AddRow0213( ) ;
						nGXsfl_13_idx = (short)(nGXsfl_13_idx+1);
						ScanKeyNext0213( ) ;
					}
					ScanKeyEnd0213( ) ;
				}
				ScanKeyEnd0212( ) ;
				if ( RcdFound12 == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
					AnyError = 1;
				}
				context.GX_msglist = BackMsgLst;
			}

			/// <summary>
			/// The SDT's mode decides insert, update or delete. A key that differs from the key as read
			/// (Z) in update or delete mode is refused, so a user is never re-keyed.
			/// </summary>
			public void Save( )
			{
				BackMsgLst = context.GX_msglist;
				context.GX_msglist = LclMsgLst;
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				IsConfirmed = 1;
				RowToVars12( bcTNUC002, 0) ;
				nKeyPressed = 1;
				// The lookup uses the SDT's key (A), not the key as read (Z).
				GetKey0212( ) ;
				// An INS request goes straight to the insert; an existing key is caught only by
				// the insert's status 1.
				if ( IsIns( ) )
				{
					/* Insert record */
					Insert0212( ) ;
				}
				else
				{
					// Examples of SDT key and Z key: 5 and 5 with user 5 stored in UPD mode
					// updates. 7 and 5 with user 7 stored sets the key back to 5 and is refused. 7
					// and 5 with no user 7 is refused in DLT or UPD mode, and any other mode
					// inserts user 7.
					if ( RcdFound12 == 1 )
					{
						if ( A491UsrCodigo != Z491UsrCodigo )
						{
							// The key is put back to the one read, so the SDT returned by Save
							// still points at the stored user.
							A491UsrCodigo = Z491UsrCodigo;
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
							AnyError = 1;
						}
						else if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							Update0212( ) ;
						}
					}
					else
					{
						if ( IsDlt( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
							AnyError = 1;
						}
						else
						{
							// No user has this key: a changed key becomes an insert, except in UPD mode;
							// an unchanged one in UPD mode was deleted by someone else.
							if ( A491UsrCodigo != Z491UsrCodigo )
							{
								if ( IsUpd( ) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								else
								{
									Gx_mode = "INS";
									/* Insert record */
									Insert0212( ) ;
								}
							}
							else
							{
								if ( IsUpd( ) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
									AnyError = 1;
								}
								else
								{
									Gx_mode = "INS";
									/* Insert record */
									Insert0212( ) ;
								}
							}
						}
					}
				}
				// After an insert, AfterTrn turns the mode to UPD. VarsToRow12 then copies
				// everything back to the SDT, Z included, and it does so after a failure as well.
				AfterTrn( ) ;
				VarsToRow12( bcTNUC002) ;
				context.GX_msglist = BackMsgLst;
			}

			/// <summary>
			/// Runs the checks of Save without writing, then rolls the data store back, so nothing done
			/// while checking stays.
			/// </summary>
			public void Check( )
			{
				BackMsgLst = context.GX_msglist;
				context.GX_msglist = LclMsgLst;
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				RowToVars12( bcTNUC002, 0) ;
				nKeyPressed = 3;
				IsConfirmed = 0;
				GetKey0212( ) ;
				if ( RcdFound12 == 1 )
				{
					// Unlike Save, Check refuses an INS request for an existing key here instead
					// of leaving it to the insert.
					if ( IsIns( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else if ( A491UsrCodigo != Z491UsrCodigo )
					{
						A491UsrCodigo = Z491UsrCodigo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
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
					if ( A491UsrCodigo != Z491UsrCodigo )
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
					else
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							insert_Check( ) ;
						}
					}
				}
				// Closes cursors 5 and 1, the ones used by getByPrimaryKey and
				// getByPrimaryKey0213, before the data stores are rolled back.
				pr_default.close(5);
				pr_default.close(1);
				context.RollbackDataStores("tnuc002_bc", pr_default);
				VarsToRow12( bcTNUC002) ;
				context.GX_msglist = BackMsgLst;
			}

			/// <summary>
			/// 1 when the last operation left an error, otherwise 0 (no count).
			/// </summary>
			public int Errors( )
			{
				if ( AnyError == 0 )
				{
					return 0 ;
				}
				return 1 ;
			}

			/// <summary>
			/// The local list is cleared at the start of each LoadKey, Save and Check, so it holds
			/// the messages of the last such call.
			/// </summary>
			public msglist GetMessages( )
			{
				return LclMsgLst ;
			}

			/// <summary>
			/// The SDT's mode wins: Gx_mode is overwritten with it before being returned.
			/// </summary>
			public String GetMode( )
			{
				Gx_mode = bcTNUC002.gxTpr_Mode;
				return Gx_mode ;
			}

			/// <summary>
			/// Sets the mode here and in the bound SDT, so the two agree until the next copy in
			/// either direction.
			/// </summary>
			public void SetMode( String lMode )
			{
				Gx_mode = lMode;
				bcTNUC002.gxTpr_Mode = Gx_mode;
			}

			/// <summary>
			/// Binds the SDT (an empty mode becomes INS). 1 copies this component's fields into the SDT,
			/// any other value the SDT's into the component.
			/// </summary>
			public void SetSDT( GxSilentTrnSdt sdt ,
			                    short sdtToBc )
			{
				// Passing the already bound SDT again copies nothing in either direction; only a
				// blank mode is turned into INS.
				if ( sdt != bcTNUC002 )
				{
					bcTNUC002 = (SdtTNUC002)(sdt);
					if ( StringUtil.StrCmp(bcTNUC002.gxTpr_Mode, "") == 0 )
					{
						bcTNUC002.gxTpr_Mode = "INS";
					}
					if ( sdtToBc == 1 )
					{
						VarsToRow12( bcTNUC002) ;
					}
					else
					{
						RowToVars12( bcTNUC002, 1) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(bcTNUC002.gxTpr_Mode, "") == 0 )
					{
						bcTNUC002.gxTpr_Mode = "INS";
					}
				}
			}

			/// <summary>
			/// Closes the component's cursors, and closes the context's connections only when this
			/// object created its own context.
			/// </summary>
			public override void cleanup( )
			{
				CloseCursors();
				if ( IsMain )
				{
					context.CloseConnections();
				}
			}

			/// <summary>
			/// Closes cursors 1 and 5, those of getByPrimaryKey0213 and getByPrimaryKey.
			/// </summary>
			protected override void CloseCursors( )
			{
				pr_default.close(1);
				pr_default.close(5);
			}

			public override void initialize( )
			{
				// Mode and string values start out non-null, so they are set before the first copy
				// from an SDT.
				Gx_mode = "";
				sMode12 = "";
				sMode13 = "";
				Z486UsrEmail = "";
				A486UsrEmail = "";
				Z25UsrSenha = "";
				A25UsrSenha = "";
				Z24UsrNome = "";
				A24UsrNome = "";
				Z1404UsrTipo = "";
				A1404UsrTipo = "";
				Z1405UsrChaveParceiro = "";
				A1405UsrChaveParceiro = "";
				Z2320UsrSSORetrato = "";
				A2320UsrSSORetrato = "";
				A156EmpRuc = "";
				// Each cursor writes its columns into element 0 of these one-element arrays, which
				// is where the code reads them from.
				BC00022_A491UsrCodigo = new long[1] ;
				BC00022_A8PerCodigo = new long[1] ;
				BC00022_n8PerCodigo = new bool[] {false} ;
				BC00022_A1EmpCodigo = new long[1] ;
				BC00023_A491UsrCodigo = new long[1] ;
				BC00023_A8PerCodigo = new long[1] ;
				BC00023_n8PerCodigo = new bool[] {false} ;
				BC00023_A1EmpCodigo = new long[1] ;
				BC00024_A156EmpRuc = new String[] {""} ;
				BC00025_A156EmpRuc = new String[] {""} ;
				BC00026_A491UsrCodigo = new long[1] ;
				BC00026_A486UsrEmail = new String[] {""} ;
				BC00026_A25UsrSenha = new String[] {""} ;
				BC00026_A24UsrNome = new String[] {""} ;
				BC00026_A18UsrAtivo = new bool[] {false} ;
				BC00026_A19UsrAutenticacao = new short[1] ;
				BC00026_A1002UsrWebCodigo = new long[1] ;
				BC00026_A1003UsrWebEliminar = new bool[] {false} ;
				BC00026_A1404UsrTipo = new String[] {""} ;
				BC00026_A1405UsrChaveParceiro = new String[] {""} ;
				BC00026_n1405UsrChaveParceiro = new bool[] {false} ;
				BC00026_A2319UsrTpoLogin = new short[1] ;
				BC00026_n2319UsrTpoLogin = new bool[] {false} ;
				BC00026_A2320UsrSSORetrato = new String[] {""} ;
				BC00026_n2320UsrSSORetrato = new bool[] {false} ;
				BC00027_A491UsrCodigo = new long[1] ;
				BC00027_A486UsrEmail = new String[] {""} ;
				BC00027_A25UsrSenha = new String[] {""} ;
				BC00027_A24UsrNome = new String[] {""} ;
				BC00027_A18UsrAtivo = new bool[] {false} ;
				BC00027_A19UsrAutenticacao = new short[1] ;
				BC00027_A1002UsrWebCodigo = new long[1] ;
				BC00027_A1003UsrWebEliminar = new bool[] {false} ;
				BC00027_A1404UsrTipo = new String[] {""} ;
				BC00027_A1405UsrChaveParceiro = new String[] {""} ;
				BC00027_n1405UsrChaveParceiro = new bool[] {false} ;
				BC00027_A2319UsrTpoLogin = new short[1] ;
				BC00027_n2319UsrTpoLogin = new bool[] {false} ;
				BC00027_A2320UsrSSORetrato = new String[] {""} ;
				BC00027_n2320UsrSSORetrato = new bool[] {false} ;
				BC00028_A491UsrCodigo = new long[1] ;
				BC00028_A486UsrEmail = new String[] {""} ;
				BC00028_A25UsrSenha = new String[] {""} ;
				BC00028_A24UsrNome = new String[] {""} ;
				BC00028_A18UsrAtivo = new bool[] {false} ;
				BC00028_A19UsrAutenticacao = new short[1] ;
				BC00028_A1002UsrWebCodigo = new long[1] ;
				BC00028_A1003UsrWebEliminar = new bool[] {false} ;
				BC00028_A1404UsrTipo = new String[] {""} ;
				BC00028_A1405UsrChaveParceiro = new String[] {""} ;
				BC00028_n1405UsrChaveParceiro = new bool[] {false} ;
				BC00028_A2319UsrTpoLogin = new short[1] ;
				BC00028_n2319UsrTpoLogin = new bool[] {false} ;
				BC00028_A2320UsrSSORetrato = new String[] {""} ;
				BC00028_n2320UsrSSORetrato = new bool[] {false} ;
				BC00029_A491UsrCodigo = new long[1] ;
				BC000210_A491UsrCodigo = new long[1] ;
				BC000214_A491UsrCodigo = new long[1] ;
				BC000214_A486UsrEmail = new String[] {""} ;
				BC000214_A25UsrSenha = new String[] {""} ;
				BC000214_A24UsrNome = new String[] {""} ;
				BC000214_A18UsrAtivo = new bool[] {false} ;
				BC000214_A19UsrAutenticacao = new short[1] ;
				BC000214_A1002UsrWebCodigo = new long[1] ;
				BC000214_A1003UsrWebEliminar = new bool[] {false} ;
				BC000214_A1404UsrTipo = new String[] {""} ;
				BC000214_A1405UsrChaveParceiro = new String[] {""} ;
				BC000214_n1405UsrChaveParceiro = new bool[] {false} ;
				BC000214_A2319UsrTpoLogin = new short[1] ;
				BC000214_n2319UsrTpoLogin = new bool[] {false} ;
				BC000214_A2320UsrSSORetrato = new String[] {""} ;
				BC000214_n2320UsrSSORetrato = new bool[] {false} ;
				BC000215_A491UsrCodigo = new long[1] ;
				BC000215_A8PerCodigo = new long[1] ;
				BC000215_n8PerCodigo = new bool[] {false} ;
				BC000215_A1EmpCodigo = new long[1] ;
				BC000216_A491UsrCodigo = new long[1] ;
				BC000216_A1EmpCodigo = new long[1] ;
				BC000220_A1EmpCodigo = new long[1] ;
				BC000220_A491UsrCodigo = new long[1] ;
				BC000220_A14SisObjNome = new String[] {""} ;
				BC000221_A491UsrCodigo = new long[1] ;
				BC000221_A8PerCodigo = new long[1] ;
				BC000221_n8PerCodigo = new bool[] {false} ;
				BC000221_A1EmpCodigo = new long[1] ;
				BackMsgLst = new msglist();
				// LclMsgLst collects the messages of each public call, while BackMsgLst keeps the
				// caller's list until it is put back.
				LclMsgLst = new msglist();
				pr_logs = new DataStoreProvider(context, new GeneXus.Programs.tnuc002_bc__logs(),
					new Object[][] {
					}
				);
				// The result buffers are listed in cursor-number order, 0 to 19; the inserts, updates and
				// deletes return no columns.
				pr_default = new DataStoreProvider(context, new GeneXus.Programs.tnuc002_bc__default(),
					new Object[][] {
						new Object[] {
						BC00022_A491UsrCodigo, BC00022_A8PerCodigo, BC00022_n8PerCodigo, BC00022_A1EmpCodigo
						}
						, new Object[] {
						BC00023_A491UsrCodigo, BC00023_A8PerCodigo, BC00023_n8PerCodigo, BC00023_A1EmpCodigo
						}
						, new Object[] {
						BC00024_A156EmpRuc
						}
						, new Object[] {
						BC00025_A156EmpRuc
						}
						, new Object[] {
						BC00026_A491UsrCodigo, BC00026_A486UsrEmail, BC00026_A25UsrSenha, BC00026_A24UsrNome, BC00026_A18UsrAtivo, BC00026_A19UsrAutenticacao, BC00026_A1002UsrWebCodigo, BC00026_A1003UsrWebEliminar, BC00026_A1404UsrTipo, BC00026_A1405UsrChaveParceiro,
						BC00026_n1405UsrChaveParceiro, BC00026_A2319UsrTpoLogin, BC00026_n2319UsrTpoLogin, BC00026_A2320UsrSSORetrato, BC00026_n2320UsrSSORetrato
						}
						, new Object[] {
						BC00027_A491UsrCodigo, BC00027_A486UsrEmail, BC00027_A25UsrSenha, BC00027_A24UsrNome, BC00027_A18UsrAtivo, BC00027_A19UsrAutenticacao, BC00027_A1002UsrWebCodigo, BC00027_A1003UsrWebEliminar, BC00027_A1404UsrTipo, BC00027_A1405UsrChaveParceiro,
						BC00027_n1405UsrChaveParceiro, BC00027_A2319UsrTpoLogin, BC00027_n2319UsrTpoLogin, BC00027_A2320UsrSSORetrato, BC00027_n2320UsrSSORetrato
						}
						, new Object[] {
						BC00028_A491UsrCodigo, BC00028_A486UsrEmail, BC00028_A25UsrSenha, BC00028_A24UsrNome, BC00028_A18UsrAtivo, BC00028_A19UsrAutenticacao, BC00028_A1002UsrWebCodigo, BC00028_A1003UsrWebEliminar, BC00028_A1404UsrTipo, BC00028_A1405UsrChaveParceiro,
						BC00028_n1405UsrChaveParceiro, BC00028_A2319UsrTpoLogin, BC00028_n2319UsrTpoLogin, BC00028_A2320UsrSSORetrato, BC00028_n2320UsrSSORetrato
						}
						, new Object[] {
						BC00029_A491UsrCodigo
						}
						, new Object[] {
						BC000210_A491UsrCodigo
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						BC000214_A491UsrCodigo, BC000214_A486UsrEmail, BC000214_A25UsrSenha, BC000214_A24UsrNome, BC000214_A18UsrAtivo, BC000214_A19UsrAutenticacao, BC000214_A1002UsrWebCodigo, BC000214_A1003UsrWebEliminar, BC000214_A1404UsrTipo, BC000214_A1405UsrChaveParceiro,
						BC000214_n1405UsrChaveParceiro, BC000214_A2319UsrTpoLogin, BC000214_n2319UsrTpoLogin, BC000214_A2320UsrSSORetrato, BC000214_n2320UsrSSORetrato
						}
						, new Object[] {
						BC000215_A491UsrCodigo, BC000215_A8PerCodigo, BC000215_n8PerCodigo, BC000215_A1EmpCodigo
						}
						, new Object[] {
						BC000216_A491UsrCodigo, BC000216_A1EmpCodigo
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						BC000220_A1EmpCodigo, BC000220_A491UsrCodigo, BC000220_A14SisObjNome
						}
						, new Object[] {
						BC000221_A491UsrCodigo, BC000221_A8PerCodigo, BC000221_n8PerCodigo, BC000221_A1EmpCodigo
						}
					}
				);
				/* Execute Start event if defined. */
				INITTRN();
				// Empty hook, called once at the end of initialize.
				standaloneNotModal( ) ;
			}

			/// <summary>
			/// 0 or 1: any failing step sets it to 1, and later steps test it; it is reset only at
			/// the start of LoadKey, Load, Save and Check.
			/// </summary>
			private short AnyError ;
			private short IsConfirmed ;
			private short IsModified ;
			private short nKeyPressed ;
			/// <summary>
			/// 1 when the last lookup of the user found the row, else 0; RcdFound13 plays the same
			/// role for the company row.
			/// </summary>
			private short RcdFound12 ;
			private short RcdFound13 ;
			private short nIsMod_13 ;
			private short nRcdExists_13 ;
			/// <summary>
			/// Index of the current company row, counting from 1 as ReadRow0213 uses it.
			/// </summary>
			private short nGXsfl_13_idx=1 ;
			private short Z19UsrAutenticacao ;
			private short A19UsrAutenticacao ;
			private short Z2319UsrTpoLogin ;
			private short A2319UsrTpoLogin ;
			/// <summary>
			/// Set to 1 by EndLevel0212 after an error-free user operation; AfterTrn consumes and
			/// clears it.
			/// </summary>
			private int trnEnded ;
			/// <summary>
			/// Z fields hold each value as read from the database or as last written; the matching
			/// A fields hold the current values to check and write.
			/// </summary>
			private long Z491UsrCodigo ;
			private long A491UsrCodigo ;
			private long Z1002UsrWebCodigo ;
			private long A1002UsrWebCodigo ;
			private long Z1EmpCodigo ;
			private long A1EmpCodigo ;
			private long Z8PerCodigo ;
			private long A8PerCodigo ;
			/// <summary>
			/// INS, UPD, DLT, DSP or blank; copied to and from the SDT and its company rows.
			/// </summary>
			private String Gx_mode ;
			private String sMode12 ;
			private String sMode13 ;
			private String Z486UsrEmail ;
			private String A486UsrEmail ;
			private String Z25UsrSenha ;
			private String A25UsrSenha ;
			private String Z24UsrNome ;
			private String A24UsrNome ;
			private String Z1404UsrTipo ;
			private String A1404UsrTipo ;
			private String Z1405UsrChaveParceiro ;
			private String A1405UsrChaveParceiro ;
			private String Z2320UsrSSORetrato ;
			private String A2320UsrSSORetrato ;
			private String A156EmpRuc ;
			private bool Z18UsrAtivo ;
			private bool A18UsrAtivo ;
			private bool Z1003UsrWebEliminar ;
			private bool A1003UsrWebEliminar ;
			/// <summary>
			/// True when the column is null; each insert and update passes the flag just before its
			/// value.
			/// </summary>
			private bool n1405UsrChaveParceiro ;
			private bool n2319UsrTpoLogin ;
			private bool n2320UsrSSORetrato ;
			private bool n8PerCodigo ;
			/// <summary>
			/// Carries the first half of the user comparison in CheckOptimisticConcurrency0212.
			/// </summary>
			private bool Gx_longc ;
			private IGxDataStore dsLogs ;
			private IGxDataStore dsDefault ;
			private IDataStoreProvider pr_default ;
			private IDataStoreProvider pr_logs ;
			private long[] BC00022_A491UsrCodigo ;
			private long[] BC00022_A8PerCodigo ;
			private bool[] BC00022_n8PerCodigo ;
			private long[] BC00022_A1EmpCodigo ;
			private long[] BC00023_A491UsrCodigo ;
			private long[] BC00023_A8PerCodigo ;
			private bool[] BC00023_n8PerCodigo ;
			private long[] BC00023_A1EmpCodigo ;
			private String[] BC00024_A156EmpRuc ;
			private String[] BC00025_A156EmpRuc ;
			private long[] BC00026_A491UsrCodigo ;
			private String[] BC00026_A486UsrEmail ;
			private String[] BC00026_A25UsrSenha ;
			private String[] BC00026_A24UsrNome ;
			private bool[] BC00026_A18UsrAtivo ;
			private short[] BC00026_A19UsrAutenticacao ;
			private long[] BC00026_A1002UsrWebCodigo ;
			private bool[] BC00026_A1003UsrWebEliminar ;
			private String[] BC00026_A1404UsrTipo ;
			private String[] BC00026_A1405UsrChaveParceiro ;
			private bool[] BC00026_n1405UsrChaveParceiro ;
			private short[] BC00026_A2319UsrTpoLogin ;
			private bool[] BC00026_n2319UsrTpoLogin ;
			private String[] BC00026_A2320UsrSSORetrato ;
			private bool[] BC00026_n2320UsrSSORetrato ;
			private long[] BC00027_A491UsrCodigo ;
			private String[] BC00027_A486UsrEmail ;
			private String[] BC00027_A25UsrSenha ;
			private String[] BC00027_A24UsrNome ;
			private bool[] BC00027_A18UsrAtivo ;
			private short[] BC00027_A19UsrAutenticacao ;
			private long[] BC00027_A1002UsrWebCodigo ;
			private bool[] BC00027_A1003UsrWebEliminar ;
			private String[] BC00027_A1404UsrTipo ;
			private String[] BC00027_A1405UsrChaveParceiro ;
			private bool[] BC00027_n1405UsrChaveParceiro ;
			private short[] BC00027_A2319UsrTpoLogin ;
			private bool[] BC00027_n2319UsrTpoLogin ;
			private String[] BC00027_A2320UsrSSORetrato ;
			private bool[] BC00027_n2320UsrSSORetrato ;
			private long[] BC00028_A491UsrCodigo ;
			private String[] BC00028_A486UsrEmail ;
			private String[] BC00028_A25UsrSenha ;
			private String[] BC00028_A24UsrNome ;
			private bool[] BC00028_A18UsrAtivo ;
			private short[] BC00028_A19UsrAutenticacao ;
			private long[] BC00028_A1002UsrWebCodigo ;
			private bool[] BC00028_A1003UsrWebEliminar ;
			private String[] BC00028_A1404UsrTipo ;
			private String[] BC00028_A1405UsrChaveParceiro ;
			private bool[] BC00028_n1405UsrChaveParceiro ;
			private short[] BC00028_A2319UsrTpoLogin ;
			private bool[] BC00028_n2319UsrTpoLogin ;
			private String[] BC00028_A2320UsrSSORetrato ;
			private bool[] BC00028_n2320UsrSSORetrato ;
			private long[] BC00029_A491UsrCodigo ;
			private long[] BC000210_A491UsrCodigo ;
			private long[] BC000214_A491UsrCodigo ;
			private String[] BC000214_A486UsrEmail ;
			private String[] BC000214_A25UsrSenha ;
			private String[] BC000214_A24UsrNome ;
			private bool[] BC000214_A18UsrAtivo ;
			private short[] BC000214_A19UsrAutenticacao ;
			private long[] BC000214_A1002UsrWebCodigo ;
			private bool[] BC000214_A1003UsrWebEliminar ;
			private String[] BC000214_A1404UsrTipo ;
			private String[] BC000214_A1405UsrChaveParceiro ;
			private bool[] BC000214_n1405UsrChaveParceiro ;
			private short[] BC000214_A2319UsrTpoLogin ;
			private bool[] BC000214_n2319UsrTpoLogin ;
			private String[] BC000214_A2320UsrSSORetrato ;
			private bool[] BC000214_n2320UsrSSORetrato ;
			private long[] BC000215_A491UsrCodigo ;
			private long[] BC000215_A8PerCodigo ;
			private bool[] BC000215_n8PerCodigo ;
			private long[] BC000215_A1EmpCodigo ;
			private long[] BC000216_A491UsrCodigo ;
			private long[] BC000216_A1EmpCodigo ;
			private long[] BC000220_A1EmpCodigo ;
			private long[] BC000220_A491UsrCodigo ;
			private String[] BC000220_A14SisObjNome ;
			private long[] BC000221_A491UsrCodigo ;
			private long[] BC000221_A8PerCodigo ;
			private bool[] BC000221_n8PerCodigo ;
			private long[] BC000221_A1EmpCodigo ;
			/// <summary>
			/// The bound SDT, set by SetSDT; LoadKey, Load, Save, Check and the row helpers
			/// dereference it, so SetSDT must come first.
			/// </summary>
			private SdtTNUC002 bcTNUC002 ;
			private msglist BackMsgLst ;
			private msglist LclMsgLst ;

		}
		/// <summary>
		/// Helper for the Logs data store: it defines no cursors, so getCursors returns an empty
		/// array and getResults reads nothing.
		/// </summary>
		public class tnuc002_bc__logs : DataStoreHelperBase, IDataStoreHelper { 
			/// <summary>
			/// Filled on the first call of cursorDefinitions and, being static, shared by every
			/// instance.
			/// </summary>
			static GeneXus.Data.NTier.ADO.CursorDef[] def;

			public GeneXus.Data.NTier.ICursor[] getCursors()
			{
				cursorDefinitions() ;
				return new GeneXus.Data.NTier.ADO.Cursor[] {};
			}

			private void cursorDefinitions()
			{
				if ( def == null )
				{
					def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
				}
			}

			public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
			{
			}

			public override string getDataStoreName( )
			{
				return "LOGS";
			}

			/// <summary>
			/// Explicit interface member that forwards to the base class.
			/// </summary>
			void IDataStoreHelper.setParameters( int f ,  GeneXus.Data.NTier.IFieldSetter g ,  Object[] h )
			{
				base.setParameters(f, g, h);
			}

		}
	}
